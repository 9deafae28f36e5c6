using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps establishments, licensing and system information.
    /// </summary>
    public class N_Establecimientos
    {
        /// <summary>
        /// OBTIENE LOS ESTABLECIMIENTOS
        /// </summary>
        /// <returns></returns>
        public DataTable ListarEstablecimientos(int nEstablecimiento = 0)
        {
            // The default value of 0 is passed through to the data layer as is.
            return new D_Establecimientos().ObtenEstablecimientos(nEstablecimiento);
        }

        /// <summary>
        /// OBTIENE LOS NOMBRES DE LOS ESTABLECIMIENTOS
        /// </summary>
        /// <returns></returns>
        public DataTable ListarNombresEstablecimientos()
        {
            return new D_Establecimientos().ObtenNombresEstablecimientos();
        }


        /// <summary>
        /// GUARDA UN NUEVO ESTABLECIMIENTO O ACTUALIZA EL REGISTRO EXISTENTE
        /// </summary>
        /// <param name="establecimiento"></param>
        /// <returns></returns>
        public static string GuardarEstablecimiento(int eTipoMovimiento, E_Establecimientos establecimiento)
        {
            // eTipoMovimiento tells the data layer whether to insert or update. The result is a
            // string, not a table.
            return new D_Establecimientos().GuardarEstablecimiento(eTipoMovimiento, establecimiento);
        }
        /// <summary>
        /// OBTIENE LA INFROMACIÓN BÁSICA PARA GENERAR LA FACTURA  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nVenta"></param>
        /// <returns></returns>
        public static DataSet ObtenInformacionFactura(long nVenta)
        {
            // Returns the establishment and sale data needed to print the invoice.
            return new D_Establecimientos().ObtenInformacionFactura(nVenta);
        }
        /// <summary>
        /// VALIDA SI EXITE O NO UN REGISTRO EN UNA TABLA
        /// </summary>
        /// <param name="Valor"></param>
        /// <param name="NombreTabla"></param>
        /// <param name="NombreColumna"></param>
        /// <returns></returns>
        public static bool ExisteDatoTabla(dynamic Valor, string NombreTabla, string NombreColumna)
        {
            // Valor is dynamic, so the call is resolved at run time through Microsoft.CSharp. This
            // call goes to D_Catalogos, not to D_Establecimientos.
            return new D_Catalogos().ExisteValorTabla(Valor, NombreTabla, NombreColumna);
        }
        /// <summary>
        /// GUARDA LA ACTUALIZACIÓN DE LA LICENCIA DE USO DEL SISTEMA
        /// </summary>
        /// <param name="cClaveLicencia"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nUsuarioMovimiento"></param>
        /// <returns></returns>
        public static DataTable GuardarLS(string cClaveLicencia, int nEstablecimiento, int nUsuarioMovimiento)
        {
            // Saves the license key for the establishment and records who made the change.
            return new D_Establecimientos().GuardarLS(cClaveLicencia, nEstablecimiento, nUsuarioMovimiento);
        }
        /// <summary>
        /// OBTIENE LA INFORMACION DEL SISTEMA SEGÚN EL USUARIO Y EL ESTABLECIMIENTO ASIGNADO
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public DataTable ObtenInformacionSistema(int nUsuario, int nEstablecimiento)
        {
            // The result depends on both the user and the establishment.
            return new D_Establecimientos().ObtenInformacionSistema(nUsuario, nEstablecimiento);
        }
    }
}
