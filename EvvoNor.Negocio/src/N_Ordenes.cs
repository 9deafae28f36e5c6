/*
 * Forwards lab and exam orders to D_Ordenes, with one new data object per call, and returns each
 * result unchanged. Saving takes the order entity plus a table of its rows. Reading one order and
 * its report return DataSets, while the catalogs return DataTables.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Ordenes
    {
        /// <summary>
        /// The order entity and its rows table go to GuardaOrden together in one call.
        /// </summary>
        public DataTable GuardarOrden(E_Ordenes ordenes, DataTable dtOrdenes)
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.GuardaOrden(ordenes, dtOrdenes);
        }

        public static DataTable ObtenerListadoTiposOrdenes()
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.ObtenTiposOrdenes();
        }

        public static DataTable ObtenerListadoLaboratorios()
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.ObtenListadoLaboratorios();
        }

        public DataSet ObtenInformacionOrden(long nOrden)
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.ObtenOrden(nOrden);
        }

        /// <summary>
        /// Filters order subtypes by nTipoOrden, which is forwarded unchanged.
        /// </summary>
        public static DataTable ObtenerListadoSubTipoOrden(int nTipoOrden)
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.ObtenListadoSubTiposOrden(nTipoOrden);
        }

        public DataSet RPT_ObtenOrden(long nOrden)
        {
            D_Ordenes datosOrdenes = new D_Ordenes();
            return datosOrdenes.RPT_ObtenOrden(nOrden);
        }
    }
}
