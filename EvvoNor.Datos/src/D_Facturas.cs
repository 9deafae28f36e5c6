/*
 * Saves invoices and reads invoice, credential and establishment data, each method through its own
 * connection from Conexion.ObtenerInstancia().CrearConexion(), closed in finally. Only
 * GuardarFactura writes; it does so inside a transaction that is rolled back before the exception
 * is rethrown. The readers rethrow without a transaction. The sale id nVenta links the saved
 * invoice, the report DataSet from SP_RPT_Factura and the detail rows from
 * SP_ObtenInformacionFacturaDetalle, while the credential and basic-establishment lookups are
 * keyed by establishment.
 */
using System;
using EvvoNor.Entidades;
using System.Data.SqlClient;
using System.Data;

namespace EvvoNor.Datos
{
    public class D_Facturas
    {
        /// <summary>
        /// Saves one invoice linked to the sale nVenta through SP_GuardaFacturas and returns the
        /// rows the procedure selects. Each property of factura is sent as its own parameter
        /// alongside the sale id.
        /// </summary>
        public DataTable GuardarFactura(E_Facturas factura, long nVenta)
        {
            SqlDataReader resultado;
            DataTable tablaResultados = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, so a failure while opening the
            // connection skips Rollback.
            SqlTransaction trans = null;
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = CommandType.StoredProcedure;
                trans = objConexion.BeginTransaction();
                objComando.Connection = objConexion;
                objComando.Transaction = trans;
                objComando.CommandText = "SP_GuardaFacturas";

                // AddWithValue infers each SQL type from the value's .NET type; for example, a
                // long becomes bigint and a DateTime becomes datetime.
                objComando.Parameters.AddWithValue("@nVenta", nVenta);
                objComando.Parameters.AddWithValue("@nFactura", factura.nFactura);
                objComando.Parameters.AddWithValue("@cUUID", factura.cUUID);
                objComando.Parameters.AddWithValue("@cSerie", factura.cSerie);
                objComando.Parameters.AddWithValue("@cFolio", factura.cFolio);
                objComando.Parameters.AddWithValue("@dFecha", factura.dFecha);
                objComando.Parameters.AddWithValue("@cRFCEmisor", factura.cRFCEmisor);
                objComando.Parameters.AddWithValue("@cNombreEmisor", factura.cNombreEmisor);
                objComando.Parameters.AddWithValue("@cRFCReceptor", factura.cRFCReceptor);
                objComando.Parameters.AddWithValue("@cNombreReceptor", factura.cNombreReceptor);
                objComando.Parameters.AddWithValue("@cCodigoPostalReceptor", factura.cCodigoPostalReceptor);
                objComando.Parameters.AddWithValue("@cDomicilioFiscalReceptor", factura.cDomicilioFiscalReceptor);
                objComando.Parameters.AddWithValue("@nRegimenFiscalReceptor", factura.nRegimenFiscalReceptor);
                objComando.Parameters.AddWithValue("@cUsoCFDI", factura.cUsoCFDI);
                objComando.Parameters.AddWithValue("@nSubtotal", factura.nSubtotal);
                objComando.Parameters.AddWithValue("@nIVA", factura.nIVA);
                objComando.Parameters.AddWithValue("@nTotal", factura.nTotal);
                objComando.Parameters.AddWithValue("@cMetodoPago", factura.cMetodoPago);
                objComando.Parameters.AddWithValue("@cFormaPago", factura.cFormaPago);
                objComando.Parameters.AddWithValue("@cMoneda", factura.cMoneda);
                objComando.Parameters.AddWithValue("@cTipoComprobante", factura.cTipoComprobante);
                objComando.Parameters.AddWithValue("@cRutaXML", factura.cRutaXML);
                objComando.Parameters.AddWithValue("@dFechaTimbrado", factura.dFechaTimbrado);
                objComando.Parameters.AddWithValue("@cSelloCFDI", factura.cSelloCFDI);
                objComando.Parameters.AddWithValue("@cSelloSAT", factura.cSelloSAT);
                objComando.Parameters.AddWithValue("@cCertificadoCFDI", factura.cCertificadoCFDI);
                objComando.Parameters.AddWithValue("@cCertificadoSAT", factura.cCertificadoSAT);
                // The entity property UsuarioMovimiento has no prefix but is sent as
                // @nUsuarioMovimiento.
                objComando.Parameters.AddWithValue("@nUsuarioMovimiento", factura.UsuarioMovimiento);
                // @cQR and @cRfcProvCertif use the chained Value form, so the value sent is the
                // property assigned after AddWithValue returns.
                objComando.Parameters.AddWithValue("@cQR", System.Data.SqlDbType.VarBinary).Value = factura.cQR;
                objComando.Parameters.AddWithValue("@cRfcProvCertif", System.Data.SqlDbType.VarChar).Value = factura.cRfcProvCertif;

                resultado = objComando.ExecuteReader();
                tablaResultados.Load(resultado);
                // Commit comes after Load, so the returned rows were read inside the transaction
                // that is then committed.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultados;
        }

        /// <summary>
        /// Returns the rows of SP_ObtenCredencialesTimbrado for one establishment. This is the same
        /// procedure and parameter that D_Establecimientos.ObtenCredencialesTimbrado uses, though
        /// here the connection is opened before the command is built.
        /// </summary>
        public DataTable FlObtenCredencialesTimbre(int nEstablecimiento)
        {
            SqlDataReader resultado;
            DataTable tablaResultados = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = CommandType.StoredProcedure;
                objComando.Connection = objConexion;
                objComando.CommandText = "SP_ObtenCredencialesTimbrado";

                objComando.Parameters.AddWithValue("@nEstablecimiento", System.Data.SqlDbType.Int).Value = nEstablecimiento;

                resultado = objComando.ExecuteReader();
                tablaResultados.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultados;
        }

        /// <summary>
        /// Fills a DataSet with every result set of SP_RPT_Factura for one sale, one table each.
        /// The long id is appended to the text, so nVenta 1234 runs "SP_RPT_Factura 1234" as a text
        /// batch.
        /// </summary>
        public DataSet RPT_ObtenInformacionFactura(long nVenta)
        {
            DataSet dsReporteFactura = new DataSet();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlAdap = new SqlDataAdapter("SP_RPT_Factura " + nVenta.ToString(), objConexion);
                // Because the connection is already open, Fill leaves it open, and the finally
                // block closes it.
                objConexion.Open();

                sqlAdap.Fill(dsReporteFactura);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return dsReporteFactura;
        }

        /// <summary>
        /// Lists the invoices of one establishment between two dates through SP_ObtenFacturas,
        /// without a transaction.
        /// </summary>
        public DataTable ObtenerVentasFacturadas(DateTime dFechaInicial, DateTime dFechaFinal, int nEstablecimiento)
        {
            SqlDataReader resultado;
            DataTable tablaResultados = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ObtenFacturas", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                // .Date drops the time of day from both bounds, so an input of 18:40 on some day
                // is sent as midnight of that day. The procedure decides whether the final day is
                // included.
                objComando.Parameters.AddWithValue("@dFechaInicio", dFechaInicial.Date);
                objComando.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.Date);
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                objConexion.Open();
                resultado = objComando.ExecuteReader();
                tablaResultados.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultados;
        }

        /// <summary>
        /// Returns the detail rows of SP_ObtenInformacionFacturaDetalle for one sale within one
        /// establishment.
        /// </summary>
        public DataTable ObtenFacturasDetalle(long nVenta, int nEstablecimiento)
        {
            SqlDataReader resultado;
            DataTable tablaResultados = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = CommandType.StoredProcedure;
                objComando.Connection = objConexion;
                objComando.CommandText = "SP_ObtenInformacionFacturaDetalle";

                objComando.Parameters.AddWithValue("@nVenta", nVenta);
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                resultado = objComando.ExecuteReader();
                tablaResultados.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultados;
        }

        /// <summary>
        /// Returns the rows of SP_ObtenInformacionBasicaEstablecimientos for one establishment;
        /// unlike the sale-keyed readers, it takes only the establishment id.
        /// </summary>
        public DataTable FlObtenInformacionBasicaEstablecimiento(int nEstablecimiento)
        {
            SqlDataReader resultado;
            DataTable tablaResultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = CommandType.StoredProcedure;
                objComando.Connection = objConexion;
                objComando.CommandText = "SP_ObtenInformacionBasicaEstablecimientos";

                objComando.Parameters.AddWithValue("@nEstablecimiento", System.Data.SqlDbType.Int).Value = nEstablecimiento;

                resultado = objComando.ExecuteReader();
                // Load takes only the first result set, so any further result sets the procedure
                // returns are not read into the table.
                tablaResultado.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultado;
        }
    }
}
