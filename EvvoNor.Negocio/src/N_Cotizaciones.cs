using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps quotes.
    /// </summary>
    public class N_Cotizaciones
    {
        /// <summary>
        /// GUARDA LA CABECERA DE LA COTIZACIÓN
        /// </summary>
        /// <param name="cotizacion"></param>
        /// <returns></returns>
        public DataTable GuardarCotizacion(E_Cotizaciones cotizacion, DataTable dtCotizacionDetalle)
        {
            // Saves the quote header together with its detail table in one call.
            return new D_Cotizaciones().GuardarCotizacion(cotizacion, dtCotizacionDetalle);
        }
        /// <summary>
        /// OBTIENE LAS COTIZACIONES DE CUALQUIER ESTABLECIMIENTO
        /// </summary>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="cBusqueda"></param>
        /// <param name="nEstado"></param>
        /// <returns></returns>
        public static DataSet ObtenHistorialCotizaciones(DateTime dFechaInicial, DateTime dFechaFinal, string cBusqueda, short nEstado)
        {
            // Covers every establishment, because no establishment is passed. nEstado filters by
            // state.
            return new D_Cotizaciones().ObtenHistorialCotizaciones(dFechaInicial, dFechaFinal, cBusqueda, nEstado);
        }
        /// <summary>
        /// OBTIENE LA TOTALIDAD DE LOS PRODUCTOS DE LA COTIZACION
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCotizacion"></param>
        public static DataSet ObtenerProductosCotizacion(int nEstablecimiento, long nCotizacion)
        {
            // This method reads from D_Productos rather than D_Cotizaciones.
            return new D_Productos().ObtenerProductosCotizacion(nEstablecimiento, nCotizacion);
        }
        /// <summary>
        /// OBTIENE EL DETALLE DE LA COTIZACIÓN
        /// </summary>
        /// <param name="nCotizacion"></param>
        /// <returns></returns>
        public DataSet ObtenDetalleCotizacion(long nCotizacion)
        {
            return new D_Cotizaciones().ObtenDetalleCotizacion(nCotizacion);
        }
        /// <summary>
        /// GUARDA UN NUEVO PROPIETARIO, O ACTUALIZA LA MASCOTA DE LA COTIZACIÓN, CUANDO SE GUARDA LA VENTA
        /// </summary>
        /// <param name="nCotizacion"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="cPropietarioMascota"></param>
        /// <returns></returns>
        public static DataTable GuardaPropietarioMascotaCotizacion(long nCotizacion, int nEstablecimiento, string cPropietarioMascota, int nUsuarioMovimiento)
        {
            // When the sale is saved, this either creates a new owner or updates the pet on the
            // quote, with both owner and pet described by one string.
            return new D_Cotizaciones().ActualizaPropietarioMascotaCotizacion(nCotizacion, nEstablecimiento, cPropietarioMascota, nUsuarioMovimiento);
        }
        /// <summary>
        /// DETALLE DE LA COTIZACIÓN PARA EL CLIENTE  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCotizacion"></param>
        /// <returns></returns>
        public DataSet RPT_ObtenDetalleCotizacionCliente(int nEstablecimiento, long nCotizacion)
        {
            // This is the client-facing detail of a quote, used for printing.
            return new D_Cotizaciones().RPT_ObtenDetalleCotizacionCliente(nEstablecimiento, nCotizacion);
        }
    }
}
