using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps backup settings and the running of backups.
    /// </summary>
    public class N_ConfiguracionRespaldo
    {
        /// <summary>
        /// GUARDA EL REGISTRO DE CONFIGURACION
        /// </summary>
        /// <param name="Configuracion"></param>
        /// <returns></returns>
        public static DataTable GuardarConfiguracionRespaldo(E_ConfiguracionRespaldo Configuracion)
        {
            return new D_ConfiguracionRespaldo().GuardarConfiguracionRespaldo(Configuracion);
        }
        /// <summary>
        /// GENERA EL RESPALDO DEL SISTEMA
        /// </summary>
        /// <param name="cRutaRespaldo"></param>
        /// <returns></returns>
        public static DataTable GeneraRespaldo(string cRutaRespaldo)
        {
            // The path is passed as given. Whether it can be reached is up to the data layer.
            return new D_ConfiguracionRespaldo().GenerarRespaldo(cRutaRespaldo);
        }
        /// <summary>
        /// OBTIENE LA CONFIGURACIÓN DE LA PROGRAMACIÓN DEL RESPALDO
        /// </summary>
        /// <param name="nRespaldo"></param>
        /// <returns></returns>
        public static DataTable ObtenConfiguracionRespaldo(int nRespaldo)
        {
            // Reads the schedule for one backup id.
            return new D_ConfiguracionRespaldo().ObtenConfiguracionRespaldo(nRespaldo);
        }
    }
}
