using EvvoNor.Datos;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps medical specialties and how they are assigned to users.
    /// </summary>
    public class N_Especialidades
    {
        /// <summary>
        /// OBTIENE TODOS LOS DATOS DE LAS ESPECIALIDADES
        /// </summary>
        /// <returns></returns>
        public DataTable ListarEspecialidades()
        {
            return new D_Especialidades().ObtenListadoEspecialidades();
        }
        /// <summary>
        /// OBTIENE LAS ESPECIALIDADES ASOCIADAS AL USUARIO
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <returns></returns>
        public DataTable ObtenEspecialidadesUsuario(int nUsuario, int TipoMovimiento)
        {
            // TipoMovimiento is passed along with the user, so the same user can have different
            // specialty sets for different movement types.
            return new D_Especialidades().ObtenEspecialidadesUsuario(nUsuario, TipoMovimiento);
        }

        /// <summary>
        /// OBTIENE EL ID DE LA ESPECIALIDAD SEGÚNEL NOMBRE
        /// </summary>
        /// <param name="cNombreEspecialidad"></param>
        /// <returns></returns>
        public string ListarEspecialidades(string cNombreEspecialidad)
        {
            // This overload takes a name and returns a string id. It shares its name with the list
            // overload above.
            return new D_Especialidades().ObtenEspecialidad(cNombreEspecialidad);
        }
        /// <summary>
        /// GUARDA LAS ESPECIALIDADES DEL USUARIO
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nEspecialidad"></param>
        /// <returns></returns>
        public bool GuardaEspecialidadUsuario(int nUsuario, int TipoMovimiento, int nEspecialidad)
        {
            // Saves one specialty per call. To replace a user's set, call
            // LimpiarEspecialidadUsuario first.
            return new D_Especialidades().GuardarEspecialidadesUsuario(nUsuario, TipoMovimiento, nEspecialidad);
        }


        /// <summary>
        /// LIMPIAR LA ESPECIALIDAD DEL USUARIO
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="TipoMovimiento"></param>
        /// <returns></returns>
        public bool LimpiarEspecialidadUsuario(int nUsuario, int TipoMovimiento)
        {
            // Clears only the specialties for the given user and movement type.
            return new D_Especialidades().LimpiarEspecialidadesUsuario(nUsuario, TipoMovimiento);
        }
    }
}
