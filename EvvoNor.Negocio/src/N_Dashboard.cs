using EvvoNor.Datos;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps the data for the dashboard charts. Every method is static, and the date-range methods
    /// pass their bounds on unchanged.
    /// </summary>
    public class N_Dashboard
    {
        /// <summary>
        /// OBTIENE EL HISTORIAL DE LAS MASCOTAS ATENDIDAS EN EL ESTABLECIMIENTO ( CONSULTAS, DESPARASITACION, VACUNACION, CIRUGIA, GUARDERIA )
        /// </summary>
        /// <param name="dtFechaInicial"></param>
        /// <param name="dtFechaFinal"></param>
        /// <returns></returns>
        public static DataTable CHARTS_HistorialMascotas(DateTime dtFechaInicial, DateTime dtFechaFinal)
        {
            // Covers consultations, deworming, vaccination, surgery and boarding within the date
            // range.
            return new D_Dashboard().CHARTS_HistorialMascotas(dtFechaInicial, dtFechaFinal);
        }
        /// <summary>
        /// OBTIENE LOS TOTALES DE LAS CITAS, MASCOTAS, VENTAS, COTIZACIONES
        /// </summary>
        /// <param name="dtFechaInicial"></param>
        /// <param name="dtFechaFinal"></param>
        /// <returns></returns>
        public static DataTable CHARTS_Totales(DateTime dtFechaInicial, DateTime dtFechaFinal)
        {
            return new D_Dashboard().CHARTS_Totales(dtFechaInicial, dtFechaFinal);
        }
        /// <summary>
        /// OBTIENE LAS VENTAS ANUALES
        /// </summary>
        /// <param name="nAnio"></param>
        /// <returns></returns>
        public static DataTable CHARTS_VentasAnuales(int nAnio)
        {
            // Calls the year-based overload of D_Dashboard.CHARTS_Totales.
            return new D_Dashboard().CHARTS_Totales(nAnio);
        }
        /// <summary>
        /// OBTIENE LAS VENTAS DEL MES POR DIA
        /// </summary>
        /// <param name="nAnio"></param>
        /// <param name="nMes"></param>
        /// <returns></returns>
        public static DataSet CHARTS_VentasMensuales(int nAnio, int nMes)
        {
            // Returns a DataSet, so the monthly view can come with more than one table.
            return new D_Dashboard().CHARTS_VentasMensuales(nAnio, nMes);
        }

        /// <summary>
        /// LISTADO DE AÑOS QUE HAY EN LAS VENTAS
        /// </summary>
        /// <returns></returns>
        public static DataTable CHARTS_ObtenListadoAñosVentas()
        {
            // Supplies the list of years for the year selector.
            return new D_Dashboard().CHARTS_ObtenListadoAñosVentas();
        }
        /// <summary>
        /// OBTIENE LAS VENTAS POR DIA
        /// </summary>
        /// <param name="nAnio"></param>
        /// <param name="nMes"></param>
        /// <returns></returns>
        public static DataTable CHARTS_VentasPorDia(int nAnio, int nMes)
        {
            return new D_Dashboard().CHARTS_VentasPorDia(nAnio, nMes);
        }
    }
}
