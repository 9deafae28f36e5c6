/*
 * Reads roles and checks whether a user number belongs to an administrator by forwarding to a new
 * D_Roles per call. ObtenerRoles needs an instance; ValidaUsuarioAdministrador is static and
 * returns a bool.
 */
using EvvoNor.Datos;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Roles
    {
        public DataTable ObtenerRoles()
        {
            D_Roles dRoles = new D_Roles();

            return dRoles.ObtenerRoles();
        }

        public static bool ValidaUsuarioAdministrador(int nUsuario)
        {
            D_Roles roles = new D_Roles();
            return roles.ValidaUsuarioAdministrador(nUsuario);
        }

    }
}
