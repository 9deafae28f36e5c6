/*
 * Passes hospitalization detail records between callers and D_HospitalizacionesDetalleEncabezado.
 * Each method creates a new data object, forwards its arguments unchanged and returns the result.
 * Saving and deleting both take the previous medication and the removed medicines as DataTables,
 * so the caller has to build those tables before either call. Nothing is kept here between calls.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_HospitalizacionesDetalleEncabezado
    {
        /// <summary>
        /// Sends the header entity and three tables to GuardarHospitalizacionesDetalle in this
        /// order: detail rows, previous prescription, then removed medicines. The tables go as
        /// given, whether or not they hold rows.
        /// </summary>
        public DataTable GuardarHospitalizacionesDetalleEncabezado(E_HospitalizacionesDetalleEncabezado hospitalizacionesDetalleEncabezado, DataTable dtHospitalizadoDetalle, DataTable dtRecetaAnterior, DataTable dtMedicamentosBorrados)
        {
            D_HospitalizacionesDetalleEncabezado dHospitalizacionesDetalleEncabezado = new D_HospitalizacionesDetalleEncabezado();
            return dHospitalizacionesDetalleEncabezado.GuardarHospitalizacionesDetalle(hospitalizacionesDetalleEncabezado, dtHospitalizadoDetalle, dtRecetaAnterior,dtMedicamentosBorrados);
        }

        public static DataTable ObtenHospitalizacionesDetalleEncabezado(long nHospitalizacion)
        {
            D_HospitalizacionesDetalleEncabezado dHospitalizacionesDetalleEncabezado = new D_HospitalizacionesDetalleEncabezado();
            return dHospitalizacionesDetalleEncabezado.ObtenInformacionHospitalizacionesDetalleEncabezado(nHospitalizacion);
        }

        /// <summary>
        /// Deletes one record, identified by the hospitalization number and nRegistro within an
        /// establishment, and forwards the same two kinds of medication tables that the save path
        /// uses.
        /// </summary>
        public static DataTable BorrarHospitalizacionesDetalleEncabezado(long nHospitalizacion, int nRegistro, int nEstablecimiento, DataTable dtMedicacionAnterior, DataTable dtMedicamentosBorrados)
        {
            D_HospitalizacionesDetalleEncabezado dHospitalizacionesDetalleEncabezado = new D_HospitalizacionesDetalleEncabezado();
            return dHospitalizacionesDetalleEncabezado.BorrarHospitalizacionesDetalleEncabezado(nHospitalizacion, nRegistro, nEstablecimiento, dtMedicacionAnterior,dtMedicamentosBorrados);
        }

        /// <summary>
        /// This overload differs from the one above only by nRegistro. Calling with one argument
        /// returns the header DataTable; calling with two returns a DataSet from
        /// ObtenHospitalizacionesDetalle.
        /// </summary>
        public static DataSet ObtenHospitalizacionesDetalleEncabezado( long nHospitalizacion, int nRegistro)
        {
            D_HospitalizacionesDetalleEncabezado dHospitalizacionesDetalleEncabezado = new D_HospitalizacionesDetalleEncabezado();
            return dHospitalizacionesDetalleEncabezado.ObtenHospitalizacionesDetalle( nHospitalizacion, nRegistro);
        }

        public DataTable ObtenMedicacionHospitalizacion( long nHospitalizacion, int nRegistro )
        {
            D_HospitalizacionesDetalleEncabezado dHospitalizacionesDetalleEncabezado = new D_HospitalizacionesDetalleEncabezado();
            return dHospitalizacionesDetalleEncabezado.ObtenMedicacionHospitalizacion( nHospitalizacion, nRegistro);
        }
    }
}
