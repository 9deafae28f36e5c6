/*
 * Passes user, role and permission requests straight to a new D_Usuarios made on each call, and
 * returns its DataTable, bool or byte array unchanged. The class holds no fields, so no call
 * depends on an earlier one having run. Static and instance methods differ only in whether the
 * caller must first create an N_Usuarios object. The int constants give names to permission
 * numbers.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Usuarios
    {
        /// <summary>
        /// Permission numbers as plain ints, grouped by prefix, that fit the int nPermisoID
        /// parameter of TienePermiso and GuardarPermisoUsuario; for example, CAJA_COBRAR sends 2,
        /// so renumbering changes what is stored or checked.
        /// </summary>
        public const int CAJA_ACCEDER = 1;
        public const int CAJA_COBRAR = 2;
        public const int CAJA_DEVOLUCIONES = 3;
        public const int PRECIOS_MODIFICAR = 4;
        public const int PRECIOS_DESCUENTOS = 5;
        public const int INV_AGREGAR = 6;
        public const int INV_EDITAR = 7;
        public const int INV_ELIMINAR = 8;
        public const int INV_AJUSTES = 9;
        /// <summary>
        /// Obten Listado Usuario Inicio Sesión
        /// </summary>
        public static DataTable ObtenUsuarioInicioSesion(string cBusqueda, int nLimite)
        {
            // Forwards to ListadoUsuarios, not a same-named method, with the search text and limit
            // passed as given.
            return new D_Usuarios().ListadoUsuarios(cBusqueda, nLimite);
        }
        /// <summary>
        /// Obten Usuarios que no han operado
        /// </summary>
        public static DataTable ObtenUsuariosNombreSinOperar()
        {
            return new D_Usuarios().ObtenUsuariosNombreSinOperar();
        }

        /// <summary>
        /// Obten Usuarios por Nombre
        /// </summary>
        public static DataTable ObtenUsuariosNombre()
        {
            return new D_Usuarios().ObtenUsuariosNombre();
        }
        /// <summary>
        /// Obten Usuario
        /// </summary>
        public DataTable ObtenUsuario(int Usuario)
        {
            return new D_Usuarios().ObtenUsuario(Usuario);
        }
        /// <summary>
        /// Obten Clave Encriptada Usuario
        /// </summary>
        public byte[] ObtenClaveEncriptada(string Usuario)
        {
            // The stored key is returned as raw bytes and no comparison happens here, so checking
            // an entered key is left to the caller.
            return new D_Usuarios().ObtenClaveEncriptadaUsuario(Usuario);
        }

        public DataTable GuardarUsuario(E_Usuarios usuario)
        {
            return new D_Usuarios().GuardarUsuario(usuario);
        }

        public bool EsUsuarioAdministrador(int nUsuario)
        {
            return new D_Usuarios().EsUsuarioAdministrador(nUsuario);
        }

        public bool GuardarRolUsuario(int nUsuario, int nRol)
        {
            return new D_Usuarios().GuardarRolUsuario(nUsuario, nRol);
        }

        public bool InactivarUsuario(int nUsuario, int nUsuarioMovimiento)
        {
            // Forwards to InactivarlUsuario; nUsuarioMovimiento is passed along beside the
            // affected user.
            return new D_Usuarios().InactivarlUsuario(nUsuario, nUsuarioMovimiento);
        }

        public static DataTable ObtenUsuarios()
        {
            return new D_Usuarios().ObtenUsuarios();
        }

        public static DataTable ObtenUsuariosPermisos()
        {
            return new D_Usuarios().ObtenUsuariosPermisos();
        }

        public bool GuardarPermisoUsuario(int nUsuario, int nPermisoID, bool bActivo, int nUsuarioMovimiento)
        {
            // bActivo is forwarded as given, so one call can either grant or withdraw the
            // permission.
            return new D_Usuarios().GuardarPermisoUsuario(nUsuario, nPermisoID, bActivo, nUsuarioMovimiento);
        }

        public static DataTable ObtenPermisosUsuario(int nUsuario)
        {
            return new D_Usuarios().ObtenPermisosUsuario(nUsuario);
        }

        public static bool TienePermiso(int nUsuario, int nPermisoID)
        {
            return new D_Usuarios().TienePermiso(nUsuario, nPermisoID);
        }
    }
}
