/*
 * Reads and writes configuration, printer, message and lookup values in SQL Server. Each method
 * gets a new connection from Conexion.ObtenerInstancia().CrearConexion(), runs one stored
 * procedure, scalar function or text query, and closes the connection in a finally block. Read
 * methods load rows into a DataTable or convert a scalar to a string, bool or DateTime. Write
 * methods run their single stored procedure inside a SqlTransaction that commits on success and
 * rolls back before rethrowing on error. The class has no fields, so nothing is shared between
 * calls and they can run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace EvvoNor.Datos
{
    /// <summary>
    /// Has no fields. Every method creates, opens and closes its own connection, so one instance
    /// can serve any number of calls in a row.
    /// </summary>
    public class D_Configuracion
    {
        /// <summary>
        /// Returns the rows of SP_ListarConfiguracionAdministrada. The type, inactive flag, row
        /// count and search text go to the procedure unchanged. The method adds no filtering, limit
        /// or default of its own, so an empty cBusqueda or a zero nRegistros reaches the procedure
        /// as given.
        /// </summary>
        public DataTable ObtenListadoConfiguracionAdministrada(int nTipoConfiguracionAdministrada, Boolean bMostrarInactivos, int nRegistros, string cBusqueda)
        {
            // Cuando se construye la consulta y la tabla muestra el menú fisico (dígito) y no el nombre del parámetro se debe meter a cBusqueda para buscar por dígito.
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            // An unopened connection is assigned first so the finally block can still read State
            // when CrearConexion or a later step throws before the connection opens.
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarConfiguracionAdministrada", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nTipoConfiguracionAdministrada", nTipoConfiguracionAdministrada);
                cmd.Parameters.AddWithValue("@bMostrarInactivos", bMostrarInactivos);
                cmd.Parameters.AddWithValue("@nRegistros", nRegistros);
                cmd.Parameters.AddWithValue("@cBusqueda", cBusqueda);
                // The connection opens only after the command and all its parameters are built,
                // which keeps it open no longer than the query needs.
                cnx.Open();
                sdr = cmd.ExecuteReader();
                // Load copies the reader's first result set into the table. The returned DataTable
                // therefore stays usable after the connection is closed in finally.
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        /// <summary>
        /// Takes no parameters and loads whatever SP_ObtenCONFIG_Impresoras returns. An empty table
        /// means the procedure produced no rows.
        /// </summary>
        public DataTable ObtenListadoConfiguracionImpresoras()
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenCONFIG_Impresoras", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cnx.Open();
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        /// <summary>
        /// Loads the rows returned for one parameter id. The caller picks the columns it needs from
        /// the table.
        /// </summary>
        public DataTable ObtenInformacionParametroAdministrado(int nParametroAdministrado)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenInformacionParametroAdministrado", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nParametroAdministrado", nParametroAdministrado);
                cnx.Open();
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        /// <summary>
        /// ExecuteScalar keeps only the first column of the first row. When the procedure returns
        /// no row (null) or a NULL value (DBNull), Convert.ToString gives an empty string in both
        /// cases. A missing parameter and an empty value therefore look the same to the caller.
        /// </summary>
        public string ObtenParametroAdministrado(string cNombreParametroAdministrado)
        {
            string Valor;
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenValorParametroAdministrado", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cNombreParametroAdministrado", cNombreParametroAdministrado);
                cnx.Open();
                Valor = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return Valor;
        }

        /// <summary>
        /// Calls the scalar function Fun_ObtenNombreReceta through a parameterized SELECT in text
        /// mode, not a stored procedure. A null or NULL result becomes an empty string, as in
        /// ObtenParametroAdministrado.
        /// </summary>
        public string ObtenNombreReceta(long nConsulta)
        {
            string Receta;
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SELECT dbo.Fun_ObtenNombreReceta(@nConsulta)", cnx);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@nConsulta", nConsulta);
                cnx.Open();
                Receta = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return Receta;
        }

        /// <summary>
        /// Uses the same text-mode scalar pattern with two arguments. Parameters are matched to the
        /// @ placeholders in the SELECT by name, and the placeholders carry the function's argument
        /// order.
        /// </summary>
        public string ObtenNombreDocumentoTransaccion(int nTransaccion, int nEstablecimiento)
        {
            string Documento;
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SELECT dbo.Fun_ObtenNombreDocumentoTransaccion(@nTransaccion,@nEstablecimiento)", cnx);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cnx.Open();
                Documento = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return Documento;
        }

        /// <summary>
        /// Sends a table name, key column name and key value to SP_DesactivaRegistro as parameter
        /// values, not as concatenated SQL. Returns the scalar as bool. When no row comes back,
        /// Convert.ToBoolean(null) gives false. A NULL or non-boolean text value throws, and the
        /// catch block then rolls back.
        /// </summary>
        public Boolean DesactivaRegistro(String cNombreTabla, String cNombreCampoPrimario, Int64 nValorPrimario)
        {
            bool bResultado;
            SqlConnection cnx = new SqlConnection();
            SqlTransaction sqltra = null;
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                SqlCommand cmd = cnx.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // BeginTransaction needs an open connection, so it follows Open. The command must
                // also get the transaction through cmd.Transaction, because SqlClient refuses to
                // run a command without it on a connection that has a pending local transaction.
                sqltra = cnx.BeginTransaction();
                cmd.Connection = cnx;
                cmd.Transaction = sqltra;
                cmd.CommandText = "SP_DesactivaRegistro";
                cmd.Parameters.AddWithValue("@cNombreTabla", cNombreTabla);
                cmd.Parameters.AddWithValue("@cNombreCampoPrimario", cNombreCampoPrimario);
                cmd.Parameters.AddWithValue("@nValorPrimario", nValorPrimario);
                bResultado = Convert.ToBoolean(cmd.ExecuteScalar());
                // Commit happens only after the scalar has been read and converted. A conversion
                // error therefore still rolls the change back.
                sqltra.Commit();
            }
            catch (Exception ex) { if (sqltra != null) sqltra.Rollback(); throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return bResultado;
        }
        /// <summary>
        /// Runs SP_DesactivarTransaccion_Historico inside a transaction and returns the rows the
        /// procedure produces. The rows are loaded before Commit, so the changes and the returned
        /// rows come from the same transaction, and an error in either step rolls back both.
        /// </summary>
        public DataTable DesactivarTransaccion_Historico(int nTransaccion,Int64 nFolio,int nUsuarioMovimiento)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            SqlTransaction sqltra = null;
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                SqlCommand cmd = cnx.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                sqltra = cnx.BeginTransaction();
                cmd.Connection = cnx;
                cmd.Transaction = sqltra;
                cmd.CommandText = "SP_DesactivarTransaccion_Historico";
                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cmd.Parameters.AddWithValue("@nFolio",nFolio);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento",nUsuarioMovimiento);
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
                sqltra.Commit();
            }
            catch (Exception ex) { if (sqltra != null) sqltra.Rollback(); throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close();  }
            return dt;
        }
        /// <summary>
        /// GETDATE() returns the database server's local date and time. Callers get the server's
        /// clock instead of the workstation's.
        /// </summary>
        public DateTime ObtenFechaActualServidor()
        {
            DateTime fechaActual;
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SELECT GETDATE()", cnx);
                cmd.CommandType = CommandType.Text;
                cnx.Open();
                fechaActual = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return fechaActual;
        }
        // Obtiene la fecha de registro de la primera venta de un cliente o de una mascota específica
        public DateTime? ObtenFechaPrimeraVentaMascota(long nPropietario, long nMascota)
        {
            // Stays null when no sale matches, because MIN over zero rows yields NULL and
            // ExecuteScalar returns it as DBNull.Value.
            DateTime? fechaPrimeraVenta = null;
            SqlConnection cnx = new SqlConnection();
            try
            {
                // NOLOCK reads Ventas without taking shared locks, so the minimum can include rows
                // that other sessions have not committed yet.
                string cSQLConsulta = "SELECT MIN(dFechaRegistro) FROM Ventas WITH (NOLOCK) WHERE nPropietario = @nPropietario";
                
                cnx = Conexion.ObtenerInstancia().CrearConexion();

                // nMascota 0 means no pet filter. For example, nPropietario 15 with nMascota 0
                // gives that owner's earliest sale across all pets, while nMascota 7 appends the
                // pet condition.
                if (nMascota != 0)
                    cSQLConsulta += " AND nMascota = @nMascota";

                SqlCommand cmd = new SqlCommand(cSQLConsulta, cnx);

                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                // The @nMascota parameter is added under the same condition as the SQL text, so
                // the placeholder and the parameter are always present together or absent
                // together.
                if (nMascota != 0)
                    cmd.Parameters.AddWithValue("@nMascota", nMascota);

                cnx.Open();
                object oValor = cmd.ExecuteScalar();

                // Both checks are needed: DBNull.Value covers MIN over no rows, and null covers a
                // scalar with no row at all.
                if (oValor != DBNull.Value && oValor != null)
                    fechaPrimeraVenta = Convert.ToDateTime(oValor);

            }
            catch (Exception) { throw; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return fechaPrimeraVenta;
        }

        /// <summary>
        /// Loads the rows SP_ObtenConfiguracionGrid returns for the grid id nGrid. The method does
        /// not check for an empty result.
        /// </summary>
        public DataTable ObtenConfiguracionColumnasGrid(int nGrid)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenConfiguracionGrid", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nGrid", nGrid);
                cnx.Open();
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        /// <summary>
        /// Saves five printer names in one SP_GuardaCONFIG_Impresoras call inside a transaction and
        /// returns the scalar as bool. All five are strings passed by position, so the compiler
        /// cannot catch callers that swap two of them.
        /// </summary>
        public Boolean GuardarConfiguracionInformesImpresoras(String cNombreImpFormulaMedica, String cNombreImpOrdenes, String cNombreImpRecetaConsulta, String cNombreImpTicketCorte, String cNombreImpTicketVenta)
        {
            bool bResultado;
            SqlConnection cnx = new SqlConnection();
            SqlTransaction sqltra = null;
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                SqlCommand cmd = cnx.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                sqltra = cnx.BeginTransaction();
                cmd.Connection = cnx;
                cmd.Transaction = sqltra;
                cmd.CommandText = "SP_GuardaCONFIG_Impresoras";
                cmd.Parameters.AddWithValue("@cNombreImpFormulaMedica", cNombreImpFormulaMedica);
                cmd.Parameters.AddWithValue("@cNombreImpOrdenes", cNombreImpOrdenes);
                cmd.Parameters.AddWithValue("@cNombreImpRecetaConsulta", cNombreImpRecetaConsulta);
                cmd.Parameters.AddWithValue("@cNombreImpTicketCorte", cNombreImpTicketCorte);
                cmd.Parameters.AddWithValue("@cNombreImpTicketVenta", cNombreImpTicketVenta);
                bResultado = Convert.ToBoolean(cmd.ExecuteScalar());
                sqltra.Commit();
            }
            catch (Exception ex) { if (sqltra != null) sqltra.Rollback(); throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return bResultado;
        }

        /// <summary>
        /// Takes no parameters and loads every row SP_ObtenerAccesosRapidosProductos returns.
        /// </summary>
        public DataTable ObtenerListadoConfiguracionAccesosRapidos()
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenerAccesosRapidosProductos", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cnx.Open();
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        /// <summary>
        /// Loads the message rows for one transaction id. GuardarMensajePersonalizadoTransaccion
        /// writes the two message texts for the same id.
        /// </summary>
        public DataTable ObtenMensajePersonalizadoTransaccion(int nTransaccion)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenMensajesPersonalizados", cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cnx.Open();
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }

        public Boolean GuardarMensajePersonalizadoTransaccion(int nTransaccion, string cRecordatorio, string cRecordatorioAnticipado)
        {
            bool bResultado;
            SqlConnection cnx = new SqlConnection();
            SqlTransaction sqltra = null;
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                SqlCommand cmd = cnx.CreateCommand();
                sqltra = cnx.BeginTransaction();
                cmd.Connection = cnx;
                cmd.Transaction = sqltra;
                cmd.CommandText = "SP_ActualizaMensajesPersonalizados";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cmd.Parameters.AddWithValue("@cMensajeRecordatorio", cRecordatorio);
                cmd.Parameters.AddWithValue("@cMensajeRecordatorioAnticipado", cRecordatorioAnticipado);
                bResultado = Convert.ToBoolean(cmd.ExecuteScalar());
                sqltra.Commit();
            }
            catch (Exception ex) { if (sqltra != null) sqltra.Rollback(); throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return bResultado;
        }
    }
}
