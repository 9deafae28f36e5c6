/*
 * Stores one backup configuration as plain settable values. Its strings stay null and
 * bEnviarNotificacion stays false until they are assigned.
 */
namespace EvvoNor.Entidades
{
    public class E_ConfiguracionRespaldo
    {
        public int nRespaldo { get; set; }
        public string cNombre { get; set; }
        public string cRutaDestino { get; set; }
        public string cNombreCarpetaTemporal { get; set; }
        public bool bEnviarNotificacion { get; set; }
        public string cTelefonoNotificacion { get; set; }
        public int nUsuario { get; set; }
    }
}
