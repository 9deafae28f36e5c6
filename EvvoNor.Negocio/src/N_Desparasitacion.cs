/*
 * Passes deworming saves and lookups to a new D_Desparasitacion created on each call. It adds no
 * checks of its own and returns the data layer's DataTable unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Desparasitacion
    {
        /// <summary>
        /// Both flags default to false and are passed through untouched. Callers that leave them
        /// out get whatever the data layer does for false.
        /// </summary>
        public DataTable GuardarDesparasitacionMascota(E_Desparasitacion desparasitacion, bool bProximaDesparasitacion = false, bool bUltimaDesparasitacion = false)
        {
            return new D_Desparasitacion().GuardaDesparasitacionMascota(desparasitacion, bProximaDesparasitacion, bUltimaDesparasitacion);
        }
        public static DataTable ObtenDesparasitacionMascota(long nDesparisitacion)
        {
            return new D_Desparasitacion().ObtenDesparasitacionMascota(nDesparisitacion);
        }
    }
}
