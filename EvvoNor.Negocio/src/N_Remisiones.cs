/*
 * Forwards remissions to D_Remisiones: saving an entity, reading one by number and producing its
 * report. Each call uses a new data object and returns the result unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;
using System.Security.Cryptography;

namespace EvvoNor.Negocio
{
    public class N_Remisiones
    {
        public DataTable GuardarRemision(E_Remisiones remision)
        {
            D_Remisiones remisionesDatos = new D_Remisiones();
            return remisionesDatos.GuardaRemision(remision);
        }

        public static DataTable ObtenRemisionMascota(long nRemision)
        {
            D_Remisiones dRemisiones = new D_Remisiones();
            return dRemisiones.ObtenRemisionMascota(nRemision);
        }

        /// <summary>
        /// Unlike the other RPT_ methods in these classes, this one returns a DataTable rather than
        /// a DataSet.
        /// </summary>
        public DataTable RPT_ObtenRemision(long nRemision)
        {
            D_Remisiones dRemisiones = new D_Remisiones();
            return dRemisiones.RPT_ObtenRemision( nRemision);
        }
    }
}
