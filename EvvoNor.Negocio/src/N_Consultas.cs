using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps consultations and their prescriptions.
    /// </summary>
    public class N_Consultas
    {
        /// <summary>
        /// GUARDA LA CONSULTA
        /// </summary>
        /// <param name="consulta"></param>
        /// <returns></returns>
        public DataTable GuardarConsulta(E_Consultas consulta, DataTable dtReceta, DataTable dtRecetaAnterior, bool bCitaAbierta, DataTable dtMedicamentosBorrrados)
        {
            //INVOCA AL GUARDADO DE LA CONSULTA
            return new D_Consultas().GuardaConsulta(consulta, dtReceta, dtRecetaAnterior, bCitaAbierta, dtMedicamentosBorrrados);
        }

        /// <summary>
        /// OBTIENE LA ÚLTIMA RECETA DE LA CONSULTA
        /// </summary>
        /// <param name="nConsulta"></param>
        /// <returns></returns>
        public DataTable ObtenRecetaAnterior(long nConsulta)
        {
            return new D_Consultas().ObtenRecetaAnterior(nConsulta);
        }

        /// <summary>
        /// INFORMACIÓN DE UNA CONSULTA
        /// </summary>
        /// <param name="nConsulta"></param>
        /// <returns></returns>
        public DataSet ObtenInformacionConsulta(long nConsulta)
        {
            return new D_Consultas().ObtenConsulta(nConsulta);
        }

        /// <summary>
        /// VALIDACIÓN DE LOTE DEL MEDICAMENTO
        /// </summary>
        /// <param name="nMedicamento"></param>
        /// <returns></returns>
        public static bool ManejaLote(long nMedicamento)
        {
            // A true result means the medicine is tracked by lot.
            return new D_Consultas().ValidaLote(nMedicamento);
        }

        /// <summary>
        /// DETALLE DE LAL RECETA DE LA CONSULTA  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nConsulta"></param>
        /// <returns></returns>
        public DataSet RPT_ObtenRecetaConsulta(long nConsulta)
        {
            // Returns the data set that feeds the printed prescription.
            return new D_Consultas().RPT_ObtenRecetaConsulta(nConsulta);
        }
    }
}
