using EvvoNor.Negocio;
using System.Data;

namespace EvvoNor.Clases
{
    /// <summary>
    /// Escrituras comunes de las pantallas.
    /// </summary>
    public static class clsEscribir
    {
        /// <summary>
        /// Desactiva un registro del historial de la mascota. La fila 0 trae en la columna 0 si se
        /// desactivo y en la columna 1 el mensaje.
        /// </summary>
        public static DataTable PgDesactivarTransaccion_Historico(int nTransaccion, long nFolio, int nUsuarioMovimiento)
        {
            return new N_Configuracion().DesactivarTransaccion_Historico(nTransaccion, nFolio, nUsuarioMovimiento);
        }
    }
}
