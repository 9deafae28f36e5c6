using System.Data;
using EvvoNor.Datos;
using EvvoNor.Entidades;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps appointment lookups.
    /// </summary>
    public class N_Citas
    {
        /// <summary>
        /// OBTIENE LA LISTA DE LOS TIPOS DE ESTATUS DE LAS CITAS
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenerCitasEstatus()
        {
            return new D_Citas().ObtenerCitasEstatus();
        }
        /// <summary>
        /// OBTIENE EL FOLIO DE LA TRANSACCIÓN DE LA CITA
        /// </summary>
        /// <param name="nCita"></param>
        /// <returns></returns>
        public static long ObtenFolioTransaccionCita(long nCita)
        {
            // Returns the transaction folio as a long for the given appointment.
            return new D_Citas().ObtenFolioTransaccionCita(nCita);
        }
    }
}
