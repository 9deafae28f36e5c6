/*
 * Forwards a login attempt to D_InicioSesion.InicioSesion, passing the name and key unchanged and
 * returning its DataTable as is.
 */
using EvvoNor.Datos;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_InicioSesion
    {
        public DataTable ObtenUsuarioInicioSesion(string cDescripcion, string cClave)
        {
            D_InicioSesion dInicioSesion = new D_InicioSesion();

            return dInicioSesion.InicioSesion(cDescripcion, cClave);
        }
    }
}
