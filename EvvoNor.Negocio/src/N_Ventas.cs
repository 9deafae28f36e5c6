/*
 * Forwards sales work (saving, cancelling, refunds, owner updates, history, and daily, monthly and
 * per-product reports) to a new D_Ventas made on every call, returning its DataTable or DataSet
 * unchanged. No state is kept between calls, so they need no set order. Static methods and
 * instance methods differ only in whether a N_Ventas object is needed.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Ventas
    {
        /// <summary>
        /// Guarda la venta
        /// </summary>
        public DataTable GuardarVenta(E_Ventas Venta, DataTable dtVentaDetalle, DataTable dtVentaAnterior, DataTable dtPagos)
        {
            // The sale header and its detail, previous-sale and payment tables go to the data
            // layer together in one call; nothing here checks for null or empty tables.
            return new D_Ventas().GuardarVenta(Venta, dtVentaDetalle, dtVentaAnterior, dtPagos);
        }
        /// <summary>
        /// Obten Venta Detalle Anterior
        /// </summary>
        public DataTable ObtenVentasDetalleAnterior(long nVenta)
        {
            return new D_Ventas().ObtenVentasDetalleAnterior(nVenta);
        }
        /// <summary>
        /// RPT_ObtenTicketVenta
        /// </summary>
        public DataSet RPT_ObtenTicketVenta(long nVenta)
        {
            return new D_Ventas().RPT_ObtenTicketVenta(nVenta);
        }
        /// <summary>
        /// Obten Detalle Venta
        /// </summary>
        public DataSet ObtenDetalleVenta(long nVenta)
        {
            return new D_Ventas().ObtenDetalleVenta(nVenta);
        }

        public static DataSet ObtenHistorialVentas(DateTime dFechaInicial, DateTime dFechaFinal, string cBusqueda, short nEstado, long nPropietario = 0, long nMascota = 0)
        {
            // When nPropietario and nMascota are omitted they reach the data layer as 0; the
            // meaning of 0 is decided there.
            return new D_Ventas().ObtenHistorialVentas(dFechaInicial, dFechaFinal, cBusqueda, nEstado, nPropietario, nMascota);
        }

        public static DataTable GuardaRembolsoVenta(long nVenta, int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMetodoPago, Decimal nImporte, int nUsuarioMovimiento)
        {
            // The public name says Rembolso, but the call goes to GuardarDevolucionVenta, with all
            // seven arguments passed in the same order.
            return new D_Ventas().GuardarDevolucionVenta(nVenta, nEstablecimiento, nCajero, nTipoMovimiento, nMetodoPago, nImporte, nUsuarioMovimiento);
        }

        public static DataTable CancelaVenta(long nVenta, int nEstablecimiento, int nUsuarioMovimiento)
        {
            // Forwards to CancelarVenta and returns its table unchanged.
            return new D_Ventas().CancelarVenta(nVenta, nEstablecimiento, nUsuarioMovimiento);
        }

        public static DataTable ObtenReporteVentaPorDia(DateTime dFechaInicial, DateTime dFechaFinal, int nEstablecimiento)
        {
            // Report methods that return a DataTable take the dates first and the establishment
            // last, and none of them takes a user.
            return new D_Ventas().ObtenReporteVentaPorDia(dFechaInicial, dFechaFinal, nEstablecimiento);
        }

        public static DataTable ObtenReporteVentaPorMes(DateTime dFechaInicial, DateTime dFechaFinal, int nEstablecimiento)
        {
            return new D_Ventas().ObtenReporteVentaPorMes(dFechaInicial, dFechaFinal, nEstablecimiento);
        }

        public DataSet RPT_ObtenReporteVentaPorDia(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            // The RPT variants put the establishment first and add nUsuarioMovimiento; because int
            // and DateTime differ, a call with the wrong order fails to compile.
            return new D_Ventas().RPT_ObtenReporteVentaPorDia(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
        }

        public DataSet RPT_ObtenReporteVentaPorMes(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            return new D_Ventas().RPT_ObtenReporteVentaPorMes(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
        }

        public static DataTable ObtenReporteVentaPorProducto(DateTime dFechaInicial, DateTime dFechaFinal, int nEstablecimiento)
        {
            return new D_Ventas().ObtenReporteVentaPorProducto(dFechaInicial, dFechaFinal, nEstablecimiento);
        }

        public DataSet RPT_ObtenReporteVentaPorProducto(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            return new D_Ventas().RPT_ObtenReporteVentaPorProducto(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
        }
        public DataSet RPT_ObtenDetalleVentaCliente(int nEstablecimiento, long nVenta)
        {
            // Takes the establishment together with the sale number and returns the DataSet built
            // by D_Ventas.
            return new D_Ventas().RPT_ObtenDetalleVentaCliente(nEstablecimiento, nVenta);
        }

        public static DataTable GuardaPropietarioMascotaVenta(long nVenta, int nEstablecimiento, string cPropietarioMascota, int nUsuarioMovimiento)
        {
            // Forwards to ActualizaPropietarioMascotaVenta, passing the owner-and-pet text
            // unchanged.
            return new D_Ventas().ActualizaPropietarioMascotaVenta(nVenta, nEstablecimiento, cPropietarioMascota, nUsuarioMovimiento);
        }
    }
}
