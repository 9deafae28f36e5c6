/*
 * Forwards owner records, owner notes and owner catalogs to D_Propietarios, creating a new data
 * object per call and returning its result unchanged; no state is kept. The SAT catalog methods
 * for tax regimes, CFDI uses, payment forms and payment methods take no parameters and return
 * tables.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Propietarios
    {
        public DataTable GuardarPropietario(E_Propietarios propietario)
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.GuardarPropietario(propietario);
        }

        public static DataTable ObtenerTiposDocumentos()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenTiposDocumentosPropietario();
        }

        public static DataTable ObtenerSexosPropietarios()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenSexosPropietario();
        }

        public static DataTable ObtenerListadoCatalogoPropietarios()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenListadoCatalogoPropietarios();
        }

        /// <summary>
        /// All five filters are forwarded in signature order. FiltroActivo is a short, not a bool,
        /// and is passed unchanged.
        /// </summary>
        public static DataTable ObtenerPropietarios(string cNombreCompleto, string cTelefonoMovil, long nPropietario,string cDireccion, short FiltroActivo)
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenPropietarios( cNombreCompleto,  cTelefonoMovil,  nPropietario, cDireccion, FiltroActivo);
        }

        /// <summary>
        /// Passes the note number, the text, the owner and the pet in that order, and returns the
        /// data layer's table.
        /// </summary>
        public static DataTable GuardaNotasPropietarioMascota(long nNota, string cNota, long nPropietario, long nMascota)
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.GuardaNotasPropietarioMascota(nNota, cNota, nPropietario, nMascota);
        }

        /// <summary>
        /// Notes are listed by the owner and pet pair, in the same order that
        /// GuardaNotasPropietarioMascota takes them.
        /// </summary>
        public static DataTable ObtenListadoNotasPropietarioMascotas(long nPropietario, long nMascota)
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenListadoNotasPropietarioMascotas(nPropietario, nMascota);
        }

        public static DataTable ObtenerRegimenFiscalesSAT()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenerRegimenFiscalesSAT();
        }

        public static DataTable ObtenerUsoCFDISAT()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenerUsoCFDISAT();
        }

        public static DataTable ObteneFormasPagoSAT()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObteneFormasPagoSAT();
        }

        public static DataTable ObtenMetodosPagoSAT()
        {
            D_Propietarios propietarios = new D_Propietarios();
            return propietarios.ObtenMetodosPagoSAT();
        }
    }
}
