/*
 * Holds one user account: login name, role code and contact data, plus photo, signature and cClave
 * as byte arrays stored by reference. It has no behavior.
 */
namespace EvvoNor.Entidades
{
    public class E_Usuarios
    {
        public int nUsuario { get; set; }
        public string cUsuario { get; set; }
        public int nRol { get; set; }
        public string cNombreYApellidos { get; set; }
        public string cEmail { get; set; }
        public string cTelefonoMovil { get; set; }
        public byte[] cFotoUsuario { get; set; }
        public byte[] cFirma { get; set; }
        public string cCedulaProfecional { get; set; }
        public string cNumeroIdentificacion { get; set; }
        public byte[] cClave { get; set; }
    }
}
