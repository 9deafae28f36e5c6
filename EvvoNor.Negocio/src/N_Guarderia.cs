/*
 * Passes daycare requests to a new D_Guarderia created on each call and returns its DataTable as
 * is. Listing food types and loading a stay are static; saving needs an instance.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Guarderia
    {
        //LISTAR TIPOS DE ALIMENTOS EN GUARDERÍA
        public static DataTable ListarTiposAlimentosGuarderia()
        {
            return new D_Guarderia().ListarTiposAlimentosGuarderia();
        }
        public DataTable GuardarGuarderia(E_Guarderia guarderia)
        {
            return new D_Guarderia().GuardaGuarderia(guarderia);
        }
        /// <summary>
        /// The id is passed on unchecked, so a zero or unknown value reaches the data layer as
        /// given.
        /// </summary>
        public static DataTable ObtenGuarderiaMascota(long nGuarderia)
        {
            return new D_Guarderia().ObtenGuarderiaMascota(nGuarderia);
        }
    }
}
