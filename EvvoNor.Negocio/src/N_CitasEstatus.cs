using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Handles the status of appointments.
    /// </summary>
    public class N_CitasEstatus
    {
        /// <summary>
        /// GUARDA EL ESTATUS DE LA CITA
        /// </summary>
        /// <param name="CitaEstatus"></param>
        /// <returns></returns>
        public static DataTable GuardarEstatusCita(E_CitasEstatus CitaEstatus)
        {
            // This overload saves a whole entity and returns a DataTable.
            return new D_CitasEstatus().GuardarCitaEstatus(CitaEstatus);
        }
        /// <summary>
        /// GUARDA EL ESTATUS DE LA CITA
        /// </summary>
        /// <param name="nCita"></param>
        /// <param name="nEstatus"></param>
        /// <param name="nUsuarioMovimiento"></param>
        /// <returns></returns>
        public static bool GuardarEstatusCita(long nCita, int nEstatus, int nUsuarioMovimiento)
        {
            // This overload takes only the ids and returns a bool. Choose it when just success or
            // failure is needed.
            return new D_CitasEstatus().GuardarEstatusCita(nCita, nEstatus, nUsuarioMovimiento);
        }
        /// <summary>
        /// OBTIENE EL STATUS DE LA CITA
        /// </summary>
        /// <returns></returns>
        public static DataSet ObtenCitasEstatus()
        {
            return new D_CitasEstatus().ObtenCitaEstatus();
        }

    }
}
