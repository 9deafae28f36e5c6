using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps settings, administered parameters, printers, quick access and custom messages.
    /// </summary>
    public class N_Configuracion
    {
        /// <summary>
        /// OBTIENE LA CONFIGURACIÓN DE COLUMNAS DE LOS GRID SEGÚN EL USUARIO
        /// </summary>
        /// <param name="nGrid"></param>
        /// <returns></returns>
        public DataTable ObtenConfiguracionColumnasGrid(int nGrid)
        {
            // Per the summary, the column layout returned depends on the user.
            return new D_Configuracion().ObtenConfiguracionColumnasGrid(nGrid);
        }
        /// <summary>
        /// OBTIENE LA FECHA ACTUAL DEL SERVIDOR
        /// </summary>
        /// <returns></returns>
        public static DateTime ObtenFechaActualServidor()
        {
            // Uses the server clock, not the local machine, so dates agree across workstations.
            return new D_Configuracion().ObtenFechaActualServidor();
        }
        /// <summary>
        /// OBTIENE LA FECHA DE LA PRIMERA VENTA
        /// </summary>
        /// <param name="nPropietario"></param>
        /// <param name="nMascota"></param>
        /// <returns></returns>
        public static DateTime? ObtenFechaVentaMascota(long nPropietario, long nMascota)
        {
            // The result is nullable and is null when the data layer returns no date. Callers must
            // handle null.
            return new D_Configuracion().ObtenFechaPrimeraVentaMascota(nPropietario, nMascota);
        }

        /// <summary>
        /// OBTENIMIENTO DE LA CONFIGURACIÓN DE PARAMETROS ADMINISTRADOS
        /// </summary>
        /// <param name="cNombreParametroAdministrado"></param>
        /// <returns></returns>
        public string ObtenValorParametroAdministrado(string cNombreParametroAdministrado)
        {
            // Looks up a value by the parameter's name, so renaming a parameter breaks its
            // callers.
            return new D_Configuracion().ObtenParametroAdministrado(cNombreParametroAdministrado);
        }

        #region OBTENCION DE INFORMACION DE LOS ARCHIVOS ASOCIADOS A UNA TRANSACCIÓN
        /// <summary>
        /// OBTIENE EL NOMBRE DEL DOCUMENTO DE LA RECETA DE LA CONSULTA
        /// </summary>
        /// <param name="nConsulta"></param>
        /// <returns></returns>
        public string ObtenNombreReceta(long nConsulta)
        {
            return new D_Configuracion().ObtenNombreReceta(nConsulta);
        }
        /// <summary>
        /// OBTIENE EL NOMBRE DEL DOCUMENTO DE LA FÓRMULA
        /// </summary>
        /// <param name="nTransaccion"></param>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public string ObtenNombreArchivoTransaccion(int nTransaccion, int nEstablecimiento)
        {
            // The document name depends on both the transaction and the establishment.
            return new D_Configuracion().ObtenNombreDocumentoTransaccion(nTransaccion, nEstablecimiento);
        }
        #endregion

        #region OBTENCIÓN LISTADO DE CONFIGURACIONES ADMINISTRADAS
        /// <summary>
        /// OBTIENE LA LISTA DE CONFIGURACIONES ADMINISTRADAS
        /// </summary>
        /// <param name="nTipoConfiguracionAdministrada"></param>
        /// <param name="bActivo"></param>
        /// <param name="nRegistros"></param>
        /// <param name="cBusqueda"></param>
        /// <returns></returns>
        public static DataTable ObtenerListadoConfiguracionAdministrada(int nTipoConfiguracionAdministrada,  bool bActivo, int nRegistros, string cBusqueda)
        {
            // nRegistros and cBusqueda limit and filter the list. Their exact meaning is set by
            // the data layer.
            return new D_Configuracion().ObtenListadoConfiguracionAdministrada(nTipoConfiguracionAdministrada, bActivo, nRegistros, cBusqueda);
        }

        /// <summary>
        /// OBTIENE EL LISTADO DE CONFIGURACIONES DE IMPRESORAS
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenerListadoConfiguracionImpresoras()
        {
            return new D_Configuracion().ObtenListadoConfiguracionImpresoras();
        }

        /// <summary>
        /// OBTIENE LA LISTA DE PARAMETROS ADMINISTRADOS SEGÚN ID
        /// </summary>
        /// <param name="nParametroAdministrado"></param>
        /// <returns></returns>
        public static DataTable ObtenenInformacionParametroAdministrado(int nParametroAdministrado)
        {
            return new D_Configuracion().ObtenInformacionParametroAdministrado(nParametroAdministrado);
        }
        #endregion

        #region DESACTIVAR REGISTROS
        /// <summary>
        /// DESACTIVA EL REGISTRO
        /// </summary>
        /// <param name="cNombreTabla"></param>
        /// <param name="cNombreCampoPrimario"></param>
        /// <param name="nValorPrimario"></param>
        /// <returns></returns>
        public bool DesactivaRegistro(string cNombreTabla, string cNombreCampoPrimario, long nValorPrimario)
        {
            // The table and key column names are passed as strings to the data layer, so they must
            // match the database exactly.
            return new D_Configuracion().DesactivaRegistro(cNombreTabla, cNombreCampoPrimario, nValorPrimario);
        }
        /// <summary>
        /// DESACTIVA UNA TRANSACCIÓN HISTÓRICA
        /// </summary>
        /// <param name="nTransaccion"></param>
        /// <param name="nFolio"></param>
        /// <param name="nUsuarioMovimiento"></param>
        /// <returns></returns>
        public DataTable DesactivarTransaccion_Historico(int nTransaccion, long nFolio, int nUsuarioMovimiento)
        {
            // Uses the transaction and folio together to find the historical record.
            // nUsuarioMovimiento records who made the change.
            return new D_Configuracion().DesactivarTransaccion_Historico(nTransaccion, nFolio,nUsuarioMovimiento);
        }
        #endregion
        #region CONFIGURACIÓN DE LOS INFROMES A IMPRIMIR
        /// <summary>
        /// GUARDA CONFIGURACIÓN DE IMPRESIÓN
        /// </summary>
        /// <param name="cNombreImpFormulaMedica"></param>
        /// <param name="cNombreImpOrdenes"></param>
        /// <param name="cNombreImpRecetaConsulta"></param>
        /// <param name="cNombreImpTicketCorte"></param>
        /// <param name="cNombreImpTicketVenta"></param>
        /// <returns></returns>
        public static bool GuardarConfiguracionInformesImpresoras (string cNombreImpFormulaMedica, string cNombreImpOrdenes, string cNombreImpRecetaConsulta, string cNombreImpTicketCorte, string cNombreImpTicketVenta)
        {
            // Saves the five printer names in one call, and each one is tied to its own report or
            // ticket. Keep the argument order aligned with the data layer.
            return new D_Configuracion().GuardarConfiguracionInformesImpresoras(cNombreImpFormulaMedica, cNombreImpOrdenes, cNombreImpRecetaConsulta, cNombreImpTicketCorte, cNombreImpTicketVenta);
        }
        #endregion


        #region CONFIGURACIONES DE ACCESOS RAPIDOS
        /// <summary>
        /// OBTIENE EL LISTADO DE LA CONFIGURACIÓN DE LOS ACCESOS RAPIDOS
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenerListadoConfiguracionAccesosRapidos()
        {
            return new D_Configuracion().ObtenerListadoConfiguracionAccesosRapidos();
        }
        #endregion

        #region CONFIGURACION DE MENSAJES PERSONALIZADOS
        /// <summary>
        /// OBTIENE EL MENSAJE PERSONALIZADO DE LA TRANSACCIÓN
        /// </summary>
        /// <param name="nTransaccion"></param>
        /// <returns></returns>
        public static DataTable ObtenMensajePersonalizadoTransaccion(int nTransaccion)
        {
            return new D_Configuracion().ObtenMensajePersonalizadoTransaccion(nTransaccion);
        }

        /// <summary>
        /// GUARDA O ACTUALIZA LOS MENSAJES PERSONALIZADOS
        /// </summary>
        /// <param name="nTransaccion"></param>
        /// <param name="cRecordatorio"></param>
        /// <param name="cRecordatorioAnticipado"></param>
        /// <returns></returns>
        public bool GuardarMensajePersonalizadoTransaccion(int nTransaccion, string cRecordatorio, string cRecordatorioAnticipado)
        {
            // Writes both the regular reminder text and the early reminder text in one call, for
            // one transaction.
            return new D_Configuracion().GuardarMensajePersonalizadoTransaccion(nTransaccion, cRecordatorio, cRecordatorioAnticipado);
        }
        #endregion
    }
}
