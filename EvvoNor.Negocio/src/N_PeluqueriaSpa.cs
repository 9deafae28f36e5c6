/*
 * Forwards grooming and spa records to D_PeluqueriaSpa and also handles the perfume catalog. Each
 * call creates a new data object and returns its result unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_PeluqueriaSpa
    {

        /// <summary>
        /// The entity, its services table and bCitaAbierta go to GuardaPeluqueriaSpa together in
        /// one call.
        /// </summary>
        public DataTable GuardarPeluqueriaSpa(E_PeluqueriaSpa peluqueriaSpa, DataTable dtServicios, bool bCitaAbierta)
        {
            D_PeluqueriaSpa peluqueriaSpaDatos = new D_PeluqueriaSpa();
            return peluqueriaSpaDatos.GuardaPeluqueriaSpa(peluqueriaSpa, dtServicios,   bCitaAbierta);
        }


        /// <summary>
        /// nPerfume is 0 when omitted and is forwarded as is, together with the name and the acting
        /// user.
        /// </summary>
        public DataTable GuardaPerfume(string cNombrePerfume, int nUsuarioMovimiento, int nPerfume = 0)
        {
            D_PeluqueriaSpa peluqueriaSpaDatos = new D_PeluqueriaSpa();
            return peluqueriaSpaDatos.GuardaPerfume(cNombrePerfume,   nUsuarioMovimiento,  nPerfume);
        }

        /// <summary>
        /// Reading one grooming record returns a DataSet, so it can carry more than one table.
        /// </summary>
        public DataSet ObtenInformacionPeluqueriaSpa(long nPeluqueriaSpa)
        {
            D_PeluqueriaSpa peluqueriaSpaDatos = new D_PeluqueriaSpa();
            return peluqueriaSpaDatos.ObtenPeluqueriaSpa(nPeluqueriaSpa);
        }

        public static DataTable ObtenPerfumes()
        {
            D_PeluqueriaSpa peluqueriaSpaDatos = new D_PeluqueriaSpa();
            return peluqueriaSpaDatos.ObtenPerfumes();
        }

    }
}
