/*
 * Reads and writes establishment data through SQL Server stored procedures. Each method gets its
 * own connection from Conexion.ObtenerInstancia().CrearConexion(), opens it and closes it in a
 * finally block, so calls share no connection or state. The two write methods,
 * GuardarEstablecimiento and GuardarLS, run inside a transaction that is committed after the
 * procedure's result is read and rolled back on any exception. GuardarEstablecimiento reports
 * failure through the string it returns, while every other method rethrows, so callers must handle
 * the two styles differently. Reads return a DataTable, except the invoice lookup, which returns a
 * DataSet holding every result set.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Establecimientos
    {
        public string GuardarEstablecimiento(int TipoMovimiento, E_Establecimientos establecimiento)
        {
            string resultado = "";
            // Starts as an unopened instance so the finally block can read State even when
            // CrearConexion throws before the real connection is assigned.
            SqlConnection objConexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, which lets the catch skip Rollback when
            // opening the connection or starting the transaction fails.
            SqlTransaction trans = null;
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                // The connection must be open before BeginTransaction. The command must also be
                // given the transaction, because SqlClient refuses to run a command on a
                // connection with a pending transaction unless the command is enlisted in it.
                trans = objConexion.BeginTransaction();
                objComando.Connection = objConexion;
                objComando.Transaction = trans;
                objComando.CommandText = "SP_GuardaEstablecimientos";

                // Every parameter name must match one the procedure declares; a mismatch makes
                // ExecuteScalar throw, which ends in the error string below and a rollback.
                objComando.Parameters.AddWithValue("@nTipoMovimiento", System.Data.SqlDbType.Int).Value = TipoMovimiento;
                objComando.Parameters.AddWithValue("@nEstablecimiento", System.Data.SqlDbType.Int).Value = establecimiento.nEstablecimiento;
                objComando.Parameters.AddWithValue("@cNombre", System.Data.SqlDbType.VarChar).Value = establecimiento.cNombre;
                objComando.Parameters.AddWithValue("@cAbreviatura", System.Data.SqlDbType.VarChar).Value = establecimiento.cAbreviatura;
                objComando.Parameters.AddWithValue("@cNumeroIdentificacionEstab", System.Data.SqlDbType.VarChar).Value = establecimiento.cNumeroIdentificacionEstab;
                objComando.Parameters.AddWithValue("@cTelefono", System.Data.SqlDbType.VarChar).Value = establecimiento.cTelefono;
                objComando.Parameters.AddWithValue("@cCorreoElectronico", System.Data.SqlDbType.VarChar).Value = establecimiento.cCorreoElectronico;
                objComando.Parameters.AddWithValue("@cCorreoElectronicoNotificaciones", System.Data.SqlDbType.VarChar).Value = establecimiento.cCorreoElectronicoNotificaciones;
                objComando.Parameters.AddWithValue("@cDomicilio", System.Data.SqlDbType.VarChar).Value = establecimiento.cDomicilio;
                objComando.Parameters.AddWithValue("@cLogoEmpresa", System.Data.SqlDbType.VarBinary).Value = establecimiento.cLogoEmpresa;
                // The entity field cRedesSociales is sent under the name @cCuentaRedSocial, so
                // renaming either side must keep this pairing.
                objComando.Parameters.AddWithValue("@cCuentaRedSocial", System.Data.SqlDbType.VarChar).Value = establecimiento.cRedesSociales;
                objComando.Parameters.AddWithValue("@cRFC", System.Data.SqlDbType.VarChar).Value = establecimiento.cRFC;
                objComando.Parameters.AddWithValue("@cRazonSocial", System.Data.SqlDbType.VarChar).Value = establecimiento.cRazonSocial;
                objComando.Parameters.AddWithValue("@nRegimenFiscal", System.Data.SqlDbType.Int).Value = establecimiento.nRegimenFiscal;
                objComando.Parameters.AddWithValue("@cRutaCertificado", System.Data.SqlDbType.VarChar).Value = establecimiento.cRutaCertificado;
                objComando.Parameters.AddWithValue("@cRutaKey", System.Data.SqlDbType.VarChar).Value = establecimiento.cRutaKey;
                objComando.Parameters.AddWithValue("@cClaveCertificado", System.Data.SqlDbType.VarChar).Value = establecimiento.cClaveCertificado;
                objComando.Parameters.AddWithValue("@cRutaGuardadoXML", System.Data.SqlDbType.VarChar).Value = establecimiento.cRutaGuardadoXML;
                objComando.Parameters.AddWithValue("@cCodigoPostal", System.Data.SqlDbType.VarChar).Value = establecimiento.cCodigoPostal;
                objComando.Parameters.AddWithValue("@cUsuarioAPI_Timbrado", System.Data.SqlDbType.VarChar).Value = establecimiento.cUsuarioAPI_Timbrado;
                objComando.Parameters.AddWithValue("@cClaveAPI_Timbrado", System.Data.SqlDbType.VarChar).Value = establecimiento.cClaveAPI_Timbrado;
                objComando.Parameters.AddWithValue("@cNoCertificado", System.Data.SqlDbType.VarChar).Value = establecimiento.cNoCertificado;
                objComando.Parameters.AddWithValue("@cDomicilioFiscal", System.Data.SqlDbType.VarChar).Value = establecimiento.cDomicilioFiscal;

                // ExecuteScalar reads only the first column of the first row. If the procedure
                // returns no rows, it yields null and ToString throws, which the catch turns into
                // an "Error" result and a rollback.
                resultado = objComando.ExecuteScalar().ToString();
                // A failing Commit also lands in the catch and overwrites resultado, so a result
                // without the "Error" prefix means the change was committed.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, so the
                // returned text can run to many lines after the first "Error" line.
                resultado = "Error\n" + ex.ToString();
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                // Checking State skips Close for a connection that never opened, including the
                // unopened instance from the declaration.
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Loads every result set of SP_ObtenInformacionFactura for one sale into a DataSet, one
        /// DataTable per result set. The id is appended to the command text, so nVenta 1234 runs
        /// the text batch "SP_ObtenInformacionFactura 1234", and the default 0 runs it with 0.
        /// </summary>
        public DataSet ObtenInformacionFactura(long nVenta = 0)
        {
            DataSet dsReporteFactura = new DataSet();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlAdap = new SqlDataAdapter("SP_ObtenInformacionFactura " + nVenta.ToString(), objConexion);
                // Because the connection is opened before Fill, Fill leaves it open afterwards,
                // and the finally block is what closes it.
                objConexion.Open();

                sqlAdap.Fill(dsReporteFactura);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller, and the finally block still closes the
                // connection.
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
        /// Returns the rows SP_ObtenCredencialesTimbrado gives for one establishment.
        /// D_Facturas.FlObtenCredencialesTimbre calls the same procedure with the same parameter.
        /// </summary>
        public DataTable ObtenCredencialesTimbrado(int nEstablecimiento)
        {
            DataTable tabla = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ObtenCredencialesTimbrado", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                objConexion.Open();
                SqlDataReader resultado = objComando.ExecuteReader();
                // DataTable.Load takes the reader's first result set and builds the columns from
                // it, so the table's schema is set by the procedure, not here.
                tabla.Load(resultado);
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
            return tabla;
        }

        public DataTable ObtenEstablecimientos(int nEstablecimiento = 0)
        {
            DataTable tabla = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ListarEstablecimientos", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                objConexion.Open();
                SqlDataReader resultado = objComando.ExecuteReader();
                tabla.Load(resultado);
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
            return tabla;
        }

        /// <summary>
        /// Takes no parameters and returns the first result set of SP_ListarNombreEstablecimientos
        /// as one table.
        /// </summary>
        public DataTable ObtenNombresEstablecimientos()
        {
            DataTable tabla = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ListarNombreEstablecimientos", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;

                objConexion.Open();
                SqlDataReader resultado = objComando.ExecuteReader();
                tabla.Load(resultado);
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
            return tabla;
        }

        /// <summary>
        /// Registers a license key for an establishment through SP_InsertarLS inside a transaction
        /// and returns the procedure's rows. Unlike GuardarEstablecimiento, it rethrows after
        /// rolling back, so a failure reaches the caller as an exception rather than as a string.
        /// </summary>
        public DataTable GuardarLS(string cClaveLicencia, int nEstablecimiento, int nUsuarioMovimiento)
        {
            DataTable resultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            SqlTransaction trans = null;
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                trans = objConexion.BeginTransaction();
                objComando.Connection = objConexion;
                objComando.Transaction = trans;
                objComando.CommandText = "SP_InsertarLS";
                objComando.Parameters.AddWithValue("@cClaveLicencia", cClaveLicencia);
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // The caller's nUsuarioMovimiento is sent under the name @nUsuarioRegistro.
                objComando.Parameters.AddWithValue("@nUsuarioRegistro", nUsuarioMovimiento);
                SqlDataReader registroLS = objComando.ExecuteReader();
                resultado.Load(registroLS);
                // Load reads the whole first result set before the commit, so the returned table
                // is complete by the time the transaction ends.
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
            return resultado;
        }

        /// <summary>
        /// Runs SP_ObtenInformacionSistema for one user and establishment pair without a
        /// transaction and returns its first result set.
        /// </summary>
        public DataTable ObtenInformacionSistema(int nUsuario, int nEstablecimiento)
        {
            DataTable resultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ObtenInformacionSistema", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                objComando.Parameters.AddWithValue("@nUsuario", nUsuario);
                objComando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                objConexion.Open();
                SqlDataReader registroLS = objComando.ExecuteReader();
                resultado.Load(registroLS);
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
            return resultado;
        }
    }
}
