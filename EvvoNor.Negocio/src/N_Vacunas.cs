/*
 * Sends pet vaccine saves and lookups to a new D_Vacunas made on each call, returning its tables
 * unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Vacunas
    {
        /// <summary>
        /// bProximaVacuna defaults to false and is passed on to GuardaVacunaMascota.
        /// </summary>
        public DataTable GuardarVacunaMascota(E_Vacunas VacunaMascota, bool bProximaVacuna = false)
        {
            return new D_Vacunas().GuardaVacunaMascota(VacunaMascota, bProximaVacuna);
        }

        public static DataTable ObtenVacunaMascota(long nVacuna)
        {
            return new D_Vacunas().ObtenVacunaMascota(nVacuna);
        }
    }
}
