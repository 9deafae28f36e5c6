/*
 * Front for D_Mascotas covering pets, owners, appointments, weight, hospitalization search,
 * catalogs and pet reports. Each method creates a new D_Mascotas, forwards its arguments and
 * returns the result without changing it; no state is shared between calls. Several methods pass
 * their arguments in a different order from their own signature, or call a data method with a
 * different name. When adding or moving a parameter, check the data call as well as the signature.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Mascotas
    {
        /// <summary>
        /// The signature puts nRegistros second, but the data call receives it last, after the name
        /// filter and bActivo. Callers that leave out the last two arguments send the default
        /// values shown in the signature.
        /// </summary>
        public static DataTable ObtenerListadoMascotas(long nPropietario, int nRegistros, string cNombreMascota = "", short bActivo = 2 )
        {
            D_Mascotas dMascotas = new D_Mascotas();

            return dMascotas.ObtenListadoMascotas( nPropietario, cNombreMascota, bActivo, nRegistros);
        }

        /// <summary>
        /// cPropietarios is forwarded as one string; it is not split or checked here.
        /// </summary>
        public static DataTable ObtenerListadoMascotasPorPropietarios(string cPropietarios)
        {
            D_Mascotas dMascotas = new D_Mascotas();

            return dMascotas.ObtenListadoMascotasPorPropietarios(cPropietarios);
        }

        /// <summary>
        /// Lists one pet's transactions of type nTransaccion. ObtenConteoTransaccionesMascotas
        /// below takes the same owner and pet pair, but no type.
        /// </summary>
        public static DataTable ObtenListadoTransaccionesMascotas(int nTransaccion, long nPropietario, long nMascota)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoTransaccionesMascotas(nTransaccion, nPropietario, nMascota);
        }

        public static DataTable ObtenMascotaPropietario(long nPropietario, long nMascota)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenMascotaPropietario(nPropietario, nMascota);
        }

        /// <summary>
        /// The history is looked up by the owner and pet pair, in that order, as with the other
        /// per-pet reads in this class.
        /// </summary>
        public static DataTable ObtenHistoricoMascota(long nPropietario, long nMascota)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenHistoricoMascota(nPropietario,nMascota);
        }

        public static DataTable ObtenerMascotasPropietarios()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoMascotasPropietarios();
        }

        public static DataTable ObtenerListadoEspecies()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoEspeciesMascotas();
        }

        public static DataTable ObtenerListadoRazas(int nEspecie)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoRazasMascotas(nEspecie);
        }

        public static DataTable ObtenerSexoMascotas()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenSexosMascotas();
        }

        public DataTable GuardarMascota(E_Mascotas mascota, int UsuarioMovimiento)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.GuardarMascota(mascota,  UsuarioMovimiento);
        }

        public static DataTable ObtenerListadoEstadosExamenFisico()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoEstadosExamenFisico();
        }

        public static DataTable ObtenConteoTransaccionesMascotas(long nPropietario, long nMascota)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenConteoTransaccionesMascotas(nPropietario, nMascota);
        }

        public static DataTable ObtenerListadoTiposMembranasMucosas()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenListadoTiposMembranasMucosas();
        }

        /// <summary>
        /// Takes a single cMascotaPropietario string instead of separate ids. The two name lookups
        /// and ObtenInformacionFiscalPropietario below take the same kind of string.
        /// </summary>
        public static DataTable ObtenInformacionConsultaMascotaPropietario(string cMascotaPropietario)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenInformacionConsultaMascotaPropietario(cMascotaPropietario);
        }

        /// <summary>
        /// Returns a plain string, not a table. It calls ObtenMascotaPropietario_NombreCita, whose
        /// name differs from this method's.
        /// </summary>
        public static string ObtenNombreMascotaNomenclatura(string cMascotaPropietario)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenMascotaPropietario_NombreCita(cMascotaPropietario);
        }

        public static string ObtenPropietario_NombreCita(string cMascotaPropietario)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenPropietario_NombreCita(cMascotaPropietario);
        }

        /// <summary>
        /// Saves an appointment and reports success as a bool. Date and time arrive as two DateTime
        /// values, and nFolioTransaccion is 0 when the caller leaves it out; it is forwarded as is.
        /// </summary>
        public bool GuardarCita(long nCita, int nTransaccion, long nPropietario, long nMascota, DateTime dFecha, DateTime cHora, int nEstatus, int UsuarioMovimiento, long nFolioTransaccion = 0)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.GuardarCita(nCita, nTransaccion, nPropietario, nMascota, dFecha, cHora, nEstatus, UsuarioMovimiento, nFolioTransaccion);
        }

        /// <summary>
        /// Keeps the SP_ name of the data call it forwards to and returns a string for the given
        /// appointment number.
        /// </summary>
        public static string SP_ObtenIDNomenclaturaCita(long nCita)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.SP_ObtenIDNomenclaturaCita(nCita);
        }

        /// <summary>
        /// The six filters go to the data layer in signature order; nEstado is a short, not a bool.
        /// </summary>
        public static DataTable ObtenHistorialMovimientos(DateTime dFechaInicial, DateTime dFechaFinal, string cMovimiento,  string cPropietario, string cMascota, short nEstado)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenHistorialMovimientos(  dFechaInicial,  dFechaFinal,  cMovimiento,   cPropietario,   cMascota,  nEstado);
        }

        /// <summary>
        /// The MySQL connection string for the web agenda is a parameter: the caller supplies it
        /// and it is forwarded unchanged.
        /// </summary>
        public static DataTable ObtenCitasAgendadasWEB(string cCadenaConexionMySQL)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenCitasAgendadasWEB(cCadenaConexionMySQL);
        }

        /// <summary>
        /// Forwards the caller's connection string and id_param to SincronizaCitasAgendadasWEB and
        /// returns its table.
        /// </summary>
        public static DataTable SincronizaWEB_Agenda(string cCadenaConexionMySQL, long id_param)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.SincronizaCitasAgendadasWEB(cCadenaConexionMySQL,  id_param);
        }


        /// <summary>
        /// Takes the time as a TimeSpan, unlike GuardarCita, which takes a DateTime. It calls
        /// GuardaCitaAgendadaWEB without passing any connection string.
        /// </summary>
        public bool GuardarCitaWEB(string cNombrePropietario, string cTelefono, string cNombreMascota, DateTime dFecha, TimeSpan dHora)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.GuardaCitaAgendadaWEB(cNombrePropietario, cTelefono, cNombreMascota, dFecha, dHora);
        }

        public static DataTable ObtenInformacionTransaccionMascotaPropietario(long nPropietario, long nMascota, int nTransaccion, long nFolioTransaccion)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenInformacionTransaccionMascotaPropietario(nPropietario, nMascota, nTransaccion, nFolioTransaccion);
        }

        /// <summary>
        /// The three flags go as separate bools in the order bAlta, bDefuncion, bTodos; this method
        /// does not combine them.
        /// </summary>
        public static DataTable ObtenerHospitalizaciones(string cBusqueda, bool bAlta , bool bDefuncion, bool bTodos )
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenerHospitalizaciones(cBusqueda,  bAlta,  bDefuncion,  bTodos);
        }

        public static DataTable ObtenInformacionFiscalPropietario(string cMascotaPropietario)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenInformacionFiscalPropietario(cMascotaPropietario);
        }

        /// <summary>
        /// Records a new decimal weight for the owner and pet pair and returns the bool from the
        /// data call.
        /// </summary>
        public bool GuardarNuevoPesoMascota(long nPropietario, long nMascota, decimal nPesoNuevo, int nUsuarioMovimiento)
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.GuardaNuevoPesoMascota(nPropietario,  nMascota,  nPesoNuevo,  nUsuarioMovimiento);
        }


        public static DataTable ObtenerTamañoMascota()
        {
            D_Mascotas mascotas = new D_Mascotas();
            return mascotas.ObtenerTamañoMascota();
        }

        /// <summary>
        /// Both pet reports return a DataSet. The responsible letter that follows also takes the
        /// owner as a string.
        /// </summary>
        public DataSet RPT_CertificadoSalud(long nMascota, int nUsuarioMovimiento, int nEstablecimiento)
        {
            D_Mascotas dMascotas = new D_Mascotas();
            return dMascotas.RPT_CertificadoSalud(nMascota, nUsuarioMovimiento, nEstablecimiento);
        }

        public DataSet RPT_CartaResponsiva(long nMascota, int nUsuarioMovimiento, int nEstablecimiento, string cPropietario)
        {
            D_Mascotas dMascotas = new D_Mascotas();
            return dMascotas.RPT_CartaResponsiva(nMascota, nUsuarioMovimiento, nEstablecimiento, cPropietario);
        }

    }

}
