using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Business-layer entry point for cash registers, cashiers, cash movements and payments. Every
    /// method creates a new D_Caja per call and returns its result unchanged, so no state is kept
    /// between calls.
    /// </summary>
    public class N_Caja
    {
        /// <summary>
        /// BUSCA SI EXISTE INFORMACIÓN DE CAJEROS ASIGNADOS
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public static DataTable ObtenInformacionAsignacionCaja(int nUsuario, int nEstablecimiento)
        {
            // The caller reads "no cashier assigned" from the rows of this table. Nothing is
            // checked or filtered here.
            return new D_Caja().ObtenAsignacionCajero(nUsuario, nEstablecimiento);
        }
        /// <summary>
        /// OBTINE LA INFORMACIÓN DEL USUARIO ADMINISTRADOR
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nEstablecimiento"></param>
        static public DataSet ObtenInformacionCaja(int nUsuario, int nEstablecimiento)
        {
            // Returns a DataSet, so the caller gets more than one result table in a single round
            // trip.
            return new D_Caja().ObtenInformacionCaja(nEstablecimiento, nUsuario);
        }
        /// <summary>
        /// OBTIENE LAS CAJAS NO ASIGNADAS AL USUARIO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public static DataTable ObtenCajasNoAsignadasUsuario(int nEstablecimiento, int nUsuario)
        {
            return new D_Caja().ObtenCajasNoAsignadasUsuario(nEstablecimiento, nUsuario);
        }
        /// <summary>
        /// ASIGNA O DESASIGNA UN CAJERO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="bOperando"></param>
        /// <param name="nUsuario"></param>
        /// <returns></returns>
        public static DataTable AsignaDesasignaCajero(int nEstablecimiento, int nCajero, bool bOperando, int nUsuario)
        {
            // The single flag bOperando picks assign or unassign. The data layer decides which one
            // happens.
            return new D_Caja().AsignaDesasignaCajero(nEstablecimiento, nCajero, bOperando, nUsuario);
        }
        /// <summary>
        /// OBTIENE EL TIPO DE MOVIMIENTO PARA ENTRADAS DE EFECTIVO
        /// </summary>
        /// <returns></returns>
        public static short ObtenTipoMovimientoCajaEntrada()
        {
            // The movement type id is read from the data layer, not fixed in code. Callers pass it
            // on to GuardarMovimientosCaja and the save methods.
            return new D_Caja().ObtenTipoMovimientoCajaEntrada();
        }
        /// <summary>
        /// VERIFICA SI LA CAJA ESTÁ OPERANDO
        /// </summary>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public static bool ValidaCajeroOperando(int nCajero)
        {
            // The answer comes only from the data layer. Nothing is cached, so each call reflects
            // the current state.
            return new D_Caja().ValidaCajeroOperando(nCajero);
        }
        /// <summary>
        /// OBTIENE EL TIPO DE MOVIMIENTO PARA SALIDAS DE EFECTIVO
        /// </summary>
        /// <returns></returns>
        public static short ObtenTipoMovimientoCajaSalida()
        {
            // This is the exit counterpart of ObtenTipoMovimientoCajaEntrada. Callers pick between
            // the two ids to tell withdrawals from cash entries.
            return new D_Caja().ObtenTipoMovimientoCajaSalida();
        }
        /// <summary>
        /// OBTIENE EL DINERO EN CAJA OPERANDO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="nMetodoRetiro">METODO DE RETIRO 1: EFECTIVO, 2: DISTINTO AL EFECTIVO, 0: TODOS</param>
        /// <returns></returns>
        public static decimal ObtenDineroEnCajaOperando(int nEstablecimiento, int nCajero, int nMetodoRetiro)
        {
            // nMetodoRetiro follows the documented codes: 1 is cash only, 2 is every method except
            // cash, and 0 is all methods. Values outside these codes are passed on unchecked.
            return new D_Caja().ObtenDineroEnCajaOperando(nEstablecimiento, nCajero, nMetodoRetiro);
        }
        /// <summary>
        /// OBTIENE EL NOMBRE DEL CAJEROA PARTIR DE SU ID
        /// </summary>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public static string ObtenNombreCajero(int nCajero)
        {
            // The business name differs from the data-layer name ObteNombreCajero. Search for both
            // when tracing calls.
            return new D_Caja().ObteNombreCajero(nCajero);
        }
        /// <summary>
        /// OBTIENE LAS CAJAS DISPONIBLES
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public static DataTable ObtenCajasDisponibles(int nEstablecimiento)
        {
            return new D_Caja().ObtenCajasDisponibles(nEstablecimiento);
        }
        /// <summary>
        /// OBTIENE LOS ROLES QUE PUEDEN SER OCUPADOS
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenRolesCaja()
        {
            return new D_Caja().ObtenRolesCaja();
        }
        /// <summary>
        /// OBTIENE LOS MOTIVOS DE RETIRO DE CAJA
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenMotivosRetirosCaja()
        {
            return new D_Caja().ObtenMotivosRetirosCaja();
        }
        /// <summary>
        /// OBTIENE LOS MOTIVOS DE INGRESO EN EFECTIVO A CAJA
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenMotivosIngresoEfectivoCaja()
        {
            return new D_Caja().ObtenMotivosIngresoEfectivoCaja();
        }
        /// <summary>
        /// GUARDAR ASIGNACIÓN DE CAJERO
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nRolCaja"></param>
        /// <param name="nCaja"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nTopeEfectivoCaja"></param>
        /// <returns></returns>
        public static DataTable GuardarCajero(int nUsuario, int nRolCaja, int nCaja, int nEstablecimiento, decimal nTopeEfectivoCaja, int nUsuarioMovimiento)
        {
            // This method is named Guardar but calls AsignarCajero. nTopeEfectivoCaja is the cash
            // ceiling for the register and is passed as a decimal so amounts keep their exact
            // cents.
            return new D_Caja().AsignarCajero(nUsuario, nRolCaja,nCaja, nEstablecimiento, nTopeEfectivoCaja, nUsuarioMovimiento);
        }
        /// <summary>
        /// GUARDA INGRESOS o RETIROS DE CAJA
        /// </summary>
        /// <param name="nCajero"></param>
        /// <param name="nTipoMovimientoCaja"></param>
        /// <param name="dtMovmimientoCaja"></param>
        /// <returns></returns>
        public static DataTable GuardarMovimientosCaja(int nCajero, int nEstablecimiento, short nTipoMovimientoCaja, DataTable dtMovmimientoCaja)
        {
            // The whole DataTable of movements is handed over in one call. Its column layout must
            // match what D_Caja.GuardarMovimientosCaja expects.
            return new D_Caja().GuardarMovimientosCaja(nCajero, nEstablecimiento, nTipoMovimientoCaja, dtMovmimientoCaja);
        }
        /// <summary>
        /// GUARDA RETIRO DE CAJA
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="nMotivoRetiroCaja"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="cMotivoRetiro"></param>
        /// <returns></returns>
        public static DataTable GuardaRetiroCaja(int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMotivoRetiroCaja, int nMetodoPago, decimal nImporte, int nConceptoPago, string cMotivoRetiro)
        {
            // nTipoMovimiento is expected to come from ObtenTipoMovimientoCajaSalida.
            return new D_Caja().GuardarRetiroCaja(nEstablecimiento, nCajero, nTipoMovimiento, nMotivoRetiroCaja, nMetodoPago, nImporte, nConceptoPago, cMotivoRetiro);
        }
        /// <summary>
        /// GUARDA EL INGRESO DE EFECTIVO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="nMotivoRetiroCaja"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="cMotivoIngresoMotivo"></param>
        /// <returns></returns>
        public static DataTable GuardaIngresoEfectivoCaja(int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMotivoRetiroCaja, int nMetodoPago, decimal nImporte, int nConceptoPago, string cMotivoIngresoMotivo)
        {
            // This takes the same parameter shape as GuardaRetiroCaja. Here the motive argument
            // named nMotivoRetiroCaja carries the reason for the cash entry.
            return new D_Caja().GuardarIngresoEfectivoCaja(nEstablecimiento, nCajero, nTipoMovimiento, nMotivoRetiroCaja, nMetodoPago, nImporte, nConceptoPago, cMotivoIngresoMotivo);
        }
        /// <summary>
        /// GUARDA CAJERO OPERANDO
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="bOperando"></param>
        /// <param name="nUsuarioMovimiento"></param>
        /// <param name="nImporte"></param>
        /// <returns></returns>
        public static DataTable GuardarOperandoCajero(int nEstablecimiento, int nCajero, bool bOperando, int nUsuarioMovimiento, decimal nImporte)
        {
            // nImporte is the amount that goes with the change in operating state. bOperando is
            // true when the register starts operating and false when it stops.
            return new D_Caja().AsignarOperandoCajero(nEstablecimiento, nCajero, bOperando, nUsuarioMovimiento, nImporte);
        }
        /// <summary>
        /// OBTIENE EL HISTORIAL DE CORTES DE CAJA
        /// </summary>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="cCaja"></param>
        /// <param name="cCajero"></param>
        /// <returns></returns>
        public static DataTable ObtenHistorialCortesCaja(DateTime dFechaInicial, DateTime dFechaFinal, string cCaja, string cCajero)
        {
            // The register and the cashier are passed as strings, so they act as text filters
            // rather than ids.
            return new D_Caja().ObtenHistorialCorteCaja(dFechaInicial, dFechaFinal, cCaja, cCajero);
        }
        /// <summary>
        /// GUARDA EL PAGO A ASOCIADO A UNA VENTA
        /// </summary>
        /// <param name="nCajero"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="nVenta"></param>
        /// <param name="cReferencia"></param>
        /// <returns></returns>
        public static DataTable GuardarPago(int nCajero, int nMetodoPago, int nEstablecimiento, decimal nImporte, int nConceptoPago, long nVenta, string cReferencia)
        {
            // nVenta is a long, the same width as the other sale and folio ids in this layer.
            return new D_Caja().GuardarPago(nCajero, nMetodoPago, nEstablecimiento, nImporte, nConceptoPago, nVenta, cReferencia);
        }
        /// <summary>
        /// LISTA LOS MÉTODOS DE PAGO PARA EL REGISTRO DE PAGO
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenMetodosPagoRegistro()
        {
            return new D_Caja().ObtenMetodosPagoRegistroPago();
        }
        /// <summary>
        /// OBTIENE INFORMACIÓN DEL INGRESO O RETIROS DE CAJA
        /// </summary>
        /// <param name="nAsignacion"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <returns></returns>
        public static DataTable ObtenMovimientosCajaIngresoRetiros(long nAsignacion, short nTipoMovimiento)
        {
            // nAsignacion is the cashier-assignment id. nTipoMovimiento picks whether cash entries
            // or withdrawals are listed.
            return new D_Caja().ObtenMovimientosCajaIngresoRetiros(nAsignacion, nTipoMovimiento);
        }
        /// <summary>
        /// CANCELA EL INGRESO O RETIRO DE CAJA
        /// </summary>
        /// <param name="nFolio"></param>
        /// <param name="nMovimientoCaja"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nUsuarioMovmiento"></param>
        /// <returns></returns>
        public static DataTable CancelaMovimientoCaja(long nFolio, long nMovimientoCaja, short nTipoMovimiento, int nEstablecimiento, int nUsuarioMovmiento)
        {
            // The movement is identified by both the folio and the movement id. The user is
            // recorded so the cancellation can be attributed.
            return new D_Caja().CancelaMovimientoCaja(nFolio, nMovimientoCaja,nTipoMovimiento,nEstablecimiento,nUsuarioMovmiento);
        }
        /// <summary>
        /// LISTA LOS USUARIOS CAJEROS
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public static DataTable ListarUsuariosCajeros(int nEstablecimiento)
        {
            return new D_Caja().ListarUsuariosCajeros(nEstablecimiento);
        }
        /// <summary>
        /// OBTIENE LOS DATOS DE LOS REPORTES DE CAJA
        /// </summary>
        /// <param name="nAsignacion"></param>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="nTipo"></param>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public static DataSet ObtenReporteIngresosRetiros(long nAsignacion, DateTime dFechaInicial, DateTime dFechaFinal, string nTipo, string nCajero)
        {
            // Despite their n prefix, nTipo and nCajero are strings and are passed through as
            // text.
            return new D_Caja().ObtenIngresosRetiros(nAsignacion, dFechaInicial, dFechaFinal, nTipo, nCajero);
        }
        /// <summary>
        /// LISTA LOS TIPOS DE MOVIMIENTOS PARA LA CAJA
        /// </summary>
        /// <returns></returns>
        public static DataTable ListarTiposMovimientoCaja()
        {
            return new D_Caja().ListarTiposMovimientoCaja();
        }
        /// <summary>
        /// OBTIENE LOS MOVIMIENTOS DE PAGO DE LA VENTA
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nVenta"></param>
        /// <returns></returns>
        public static DataTable ObtenerMovimientosPagoVenta(int nEstablecimiento, long nVenta)
        {
            // Lists the payments already recorded against one sale in the given establishment.
            return new D_Caja().ObtenerMovimientosPagoVenta(nEstablecimiento, nVenta);
        }
    }
}
