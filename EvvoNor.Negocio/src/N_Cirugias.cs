/*
 * Passes surgery work to a new D_Cirugias created on each call and returns its result as is.
 * Listing surgery types and loading one surgery are static; saving is not.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Cirugias
    {
        public static DataTable ObtenerListadoTipoCirugias()
        {
            return new D_Cirugias().ObtenListadoTiposCirugias();
        }
        /// <summary>
        /// This is an instance method, so callers must create an N_Cirugias before saving.
        /// </summary>
        public DataTable GuardarCirugia(E_Cirugias cirugia)
        {
            return new D_Cirugias().GuardaCirugia(cirugia);
        }
        public static DataTable ObtenCirugiaMascota(long nCirugia)
        {
            return new D_Cirugias().ObtenCirugiaMascota(nCirugia);
        }
    }
}
