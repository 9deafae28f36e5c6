using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps invoices and fiscal folios.
    /// </summary>
    public class N_Facturas
    {
        /// <summary>
        /// GUARDA UN FOLIO FISCAL PARA UNA VENAT
        /// </summary>
        /// <param name="e_Factura"></param>
        /// <returns></returns>
        public DataTable GuardarFactura(E_Facturas e_Factura, long nVenta)
        {
            // Links the fiscal folio to the sale given by nVenta.
            return new D_Facturas().GuardarFactura(e_Factura, nVenta);
        }
        /// <summary>
        /// OBTIENE LAS CREDENCIALES DE TIMBRADO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public DataTable ObtenCredencialesTimbrado(int nEstablecimiento)
        {
            // Reads the stamping credentials for each establishment. The data-layer method is
            // FlObtenCredencialesTimbre.
            return new D_Facturas().FlObtenCredencialesTimbre(nEstablecimiento);
        }

        /// <summary>
        /// OBTIENE EL DETALLE DE LA FACTURA  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nVenta"></param>
        /// <returns></returns>
        public DataSet RPT_ObtenInformacionFactura(long nVenta)
        {
            return new D_Facturas().RPT_ObtenInformacionFactura(nVenta);
        }
        /// <summary>
        /// OBTIENE LAS VENTAS FACTURADAS
        /// </summary>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public static DataTable ObtenVentasFacturadas(DateTime dFechaInicial, DateTime dFechaFinal, int nEstablecimiento)
        {
            // Lists invoiced sales within the date range for one establishment.
            return new D_Facturas().ObtenerVentasFacturadas(dFechaInicial, dFechaFinal, nEstablecimiento);
        }
        /// <summary>
        /// OBTIENE EL DETALLE DE LA FACTURA
        /// </summary>
        /// <param name="nVenta"></param>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public DataTable ObtenDetalleFactura(long nVenta, int nEstablecimiento)
        {
            // The detail is selected by both the sale and the establishment.
            return new D_Facturas().ObtenFacturasDetalle(nVenta, nEstablecimiento);
        }



        /// <summary>
        /// OBTIENE LA INFROMACIÓN BÁSICA DEL ESTABLECIMIENTO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public DataTable ObtenInformacionBasicaEstablecimiento(int nEstablecimiento)
        {
            // Provides the establishment data used on invoices.
            return new D_Facturas().FlObtenInformacionBasicaEstablecimiento(nEstablecimiento);
        }
    }
}
