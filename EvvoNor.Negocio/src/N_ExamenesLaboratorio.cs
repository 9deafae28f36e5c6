using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps lab exams.
    /// </summary>
    public class N_ExamenesLaboratorio
    {
        /// <summary>
        /// GUARDA EL EXAMEN DE LABORATORIO
        /// </summary>
        /// <param name="examenesLaboratorio"></param>
        /// <param name="dtArchivosExamenLaboratorio"></param>
        /// <returns></returns>
        public DataTable GuardarExamenLaboratorio(E_ExamenesLaboratorio examenesLaboratorio, DataTable dtArchivosExamenLaboratorio)
        {
            // The exam and the table of its attached files are saved in one call.
            return new D_ExamenesLaboratorio().GuardaExamenLaboratorio(examenesLaboratorio, dtArchivosExamenLaboratorio);
        }
        /// <summary>
        /// OBTIENE LA INFORMACIÓN DEL EXAMEN DE LABORATORIO
        /// </summary>
        /// <param name="nExamenLaboratorio"></param>
        /// <returns></returns>
        public DataSet ObtenInformacionExamenLaboratorio(long nExamenLaboratorio)
        {
            // Returns a DataSet, so the exam and its related tables come back together.
            return new D_ExamenesLaboratorio().ObtenExamenLaboratorio(nExamenLaboratorio);
        }
      
    }
}
