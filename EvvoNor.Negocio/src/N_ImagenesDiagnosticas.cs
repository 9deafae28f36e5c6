/*
 * Forwards diagnostic imaging work to D_ImagenesDiagnosticas, creating a new data object for each
 * call and returning its result unchanged. Saving sends the exam entity together with a table of
 * its files, and reading one exam returns a DataSet.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;
using System.Runtime.Remoting.Contexts;

namespace EvvoNor.Negocio
{
    public class N_ImagenesDiagnosticas
    {
        /// <summary>
        /// The entity and its files table go to GuardaImagenDiagnostica in a single call.
        /// </summary>
        public DataTable GuardarImagenDiagnostica(E_ImagenesDiagnosticas imageneDiagnostica, DataTable dtArchivosImagenesDiagnosticas)
        {
            D_ImagenesDiagnosticas imagenDiagnosticaDatos = new D_ImagenesDiagnosticas();
            return imagenDiagnosticaDatos.GuardaImagenDiagnostica(imageneDiagnostica, dtArchivosImagenesDiagnosticas);
        }

        public DataSet ObtenInformacionImagenDiagnostica(long nImagenDiagnostica)
        {
            D_ImagenesDiagnosticas imagenDiagnosticaDatos = new D_ImagenesDiagnosticas();
            return imagenDiagnosticaDatos.ObtenExamenImagenDiagnostica(nImagenDiagnostica);
        }

        public static DataTable ObtenerListadoCentrosDiagnosticos()
        {
            D_ImagenesDiagnosticas imagenDiagnosticaDatos = new D_ImagenesDiagnosticas();
            return imagenDiagnosticaDatos.ObtenListadoCentrosDiagnosticos();
        }

    }
}
