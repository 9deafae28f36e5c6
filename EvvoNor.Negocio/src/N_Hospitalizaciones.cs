/*
 * Forwards hospitalization requests to D_Hospitalizaciones. Each method builds a new data object,
 * passes its arguments through unchanged and returns that object's DataTable or DataSet as is. No
 * state is kept between calls, so the methods can be called in any order. The static methods need
 * no instance, while GuardarHospitalizacion and RPT_ObtenHospitalizacion must be called on an
 * N_Hospitalizaciones object.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Hospitalizaciones
    {
        /// <summary>
        /// Saves the E_Hospitalizaciones entity through GuardaHospitalizacionMascota without
        /// checking it first; the returned table is exactly what that call produces.
        /// </summary>
        public DataTable GuardarHospitalizacion(E_Hospitalizaciones formulasMedicas)
        {
            D_Hospitalizaciones hospitalizacionesDatos = new D_Hospitalizaciones();
            return hospitalizacionesDatos.GuardaHospitalizacionMascota(formulasMedicas);
        }

        public static DataTable ListarTiposHospitalizacion()
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.ListarTiposHospitalizaciones();
        }

        /// <summary>
        /// Records how a stay ended: the hospitalization number, both flags, the exit date and the
        /// acting user go to the data layer unchecked and in the same order.
        /// </summary>
        public static DataTable GuardarEstatusHospitalizacion(long nHospitalizacion, bool bAlta, bool bDefuncion, DateTime dFechaSalida, int nUsuarioMovimiento)
        {
            D_Hospitalizaciones hospitalizacionesDatos = new D_Hospitalizaciones();
            return hospitalizacionesDatos.GuardaEstatusHospitalizacionMascota(nHospitalizacion, bAlta, bDefuncion, dFechaSalida, nUsuarioMovimiento);
        }

        public static DataTable ListarNivelAtencionHospitalizacion()
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.ListarNivelAtencionHospitalizaciones();
        }

        public static DataTable ObtenHospitalizacionMascota(long nHospitalizacion)
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.ObtenHospitalizacionMascota(nHospitalizacion);
        }

        /// <summary>
        /// This method and ObtenReporteHospitalizacionPacientes take the same four filters and
        /// forward them in the same order. nUsuariosResponsables is a string and is passed whole.
        /// </summary>
        public static DataTable CHARTS_HospitalizacionPacientes(DateTime dtFechaInicial, DateTime dtFechaFinal, short nEstatus, string nUsuariosResponsables)
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.CHARTS_HospitalizacionPacientes(dtFechaInicial, dtFechaFinal, nEstatus, nUsuariosResponsables);
        }

        public static DataTable ObtenReporteHospitalizacionPacientes( DateTime dFechaInicial, DateTime dFechaFinal, short nEstatus, string nUsuariosResponsables)
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.ObtenReporteHospitalizacionPacientes( dFechaInicial, dFechaFinal, nEstatus, nUsuariosResponsables);
        }

        /// <summary>
        /// Takes the same filters as the two queries above, plus the requesting user and the
        /// establishment, and returns a DataSet, which can hold more than one table.
        /// </summary>
        public DataSet RPT_ObtenHospitalizacion(DateTime dFechaInicial, DateTime dFechaFinal, short nEstatus, string nUsuariosResponsables, int nUsuariosMovimiento, int nEstablecimiento)
        {
            D_Hospitalizaciones dHospitalizaciones = new D_Hospitalizaciones();
            return dHospitalizaciones.RPT_ObtenHospitalizacion(dFechaInicial, dFechaFinal, nEstatus, nUsuariosResponsables, nUsuariosMovimiento, nEstablecimiento);
        }
    }
}
