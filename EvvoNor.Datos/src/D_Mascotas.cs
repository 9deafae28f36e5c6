/*
 * Runs one stored procedure per call against the clinic's databases and hands the result back as a
 * DataTable, a DataSet, a bool or a string. Each method gets its own connection from the shared
 * Conexion factory, opens it, runs the procedure and closes the connection in finally. Reads run
 * with no transaction. The four save methods open a local transaction, commit after the procedure
 * returns and roll back on any exception. Most methods rethrow errors, but the three string
 * readers turn any error into text that starts with "Error". The two MySQL methods take their
 * connection string from the caller.
 */
using MySql.Data.MySqlClient;
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Declares no fields, so an instance carries no state between calls and methods can be called
    /// in any order; every call builds, opens and closes its own connection.
    /// </summary>
    public class D_Mascotas
    {
        /// <summary>
        /// Loads the rows that SP_ObtenMascotaPropietario returns for one owner id and one pet id;
        /// when nothing matches, the table comes back with columns but no rows.
        /// </summary>
        public DataTable ObtenMascotaPropietario(long nPropietario, long nMascota)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            // Starting with an empty, unopened connection keeps conexion non-null, so the State
            // check in finally still works when CrearConexion itself throws.
            SqlConnection conexion = new SqlConnection();
            try
            {
                // The factory hands back a connection that is not yet open; it is opened only
                // after the command and its parameters are ready, just before execution.
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenMascotaPropietario", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers the SQL type from the .NET value, so both long ids go out as
                // bigint; parameters bind by name because CommandType is StoredProcedure.
                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                conexion.Open();
                reader = cmd.ExecuteReader();
                // Load creates the table's columns from the reader's schema and then copies every
                // row, so the caller receives the rows after the connection is closed.
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                // The exception goes on to the caller; the finally block below still runs first
                // and closes the connection.
                throw localException;
            }
            finally
            {
                // If the factory or Open failed, the connection is not Open and Close is skipped;
                // otherwise it is closed whether or not the read succeeded.
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Same read pattern as ObtenMascotaPropietario, but calls SP_ListarHistorialMascota with
        /// the same owner and pet ids; the rows and columns are whatever that procedure returns.
        /// </summary>
        public DataTable ObtenHistoricoMascota(long nPropietario, long nMascota)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarHistorialMascota", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Sends the owner/pet pair to SP_ObtenConteoTodasTransacciones and returns its result
        /// unchanged; the method does no counting itself.
        /// </summary>
        public DataTable ObtenConteoTransaccionesMascotas(long nPropietario, long nMascota)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenConteoTodasTransacciones", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Lists an owner's pets through SP_ListarMascotasPropietario, passing a name filter, an
        /// active flag and a row count through unchanged.
        /// </summary>
        public DataTable ObtenListadoMascotas(long nPropietario, string cNombreMascota, short bActivo, int nRegistros)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarMascotasPropietario", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                // A null name is not turned into DBNull.Value; SqlClient sends a parameter whose
                // Value is null as not supplied, so the procedure then needs its own default for
                // it.
                cmd.Parameters.AddWithValue("@cNombreMascota", cNombreMascota);
                // The short flag goes out as smallint and nRegistros as int; no range check is
                // made here, so 0 or negative values reach the procedure unchanged.
                cmd.Parameters.AddWithValue("@bActivo", bActivo);
                cmd.Parameters.AddWithValue("@nRegistros", nRegistros);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        public DataTable ObtenListadoMascotasPorPropietarios(string cPropietarios)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarCatalogoMascotasPorPropietario", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cPropietario", cPropietarios);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Adds a transaction id to the owner/pet pair and returns the rows of
        /// SP_ListarTransacciones; all three values are sent even when they are zero.
        /// </summary>
        public DataTable ObtenListadoTransaccionesMascotas(int nTransaccion, long nPropietario, long nMascota)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarTransacciones", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Builds a movement history filter from a date range, three text filters and a state, and
        /// returns whatever SP_ObtenHistorialMovimientos selects.
        /// </summary>
        public DataTable ObtenHistorialMovimientos(DateTime dFechaInicial, DateTime dFechaFinal, string cMovimiento, string cPropietario, string cMascota, short nEstado)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenHistorialMovimientos", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                // Both DateTime values are sent with their time of day, so a caller who passes a
                // bare date sends midnight for that day.
                cmd.Parameters.AddWithValue("@dFechaInicial", dFechaInicial);
                cmd.Parameters.AddWithValue("@dFechaFinal", dFechaFinal);
                cmd.Parameters.AddWithValue("@cMovimiento", cMovimiento);
                cmd.Parameters.AddWithValue("@cPropietario", cPropietario);
                cmd.Parameters.AddWithValue("@cMascota", cMascota);
                // The short state is inferred as smallint; the three text filters above follow the
                // same null rule as the other string parameters.
                cmd.Parameters.AddWithValue("@nEstado", nEstado);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads from a MySQL database through SP_ObtenCitasPendientes, using the connection string
        /// the caller provides rather than the SQL Server connection the other reads use.
        /// </summary>
        public DataTable ObtenCitasAgendadasWEB(string cCadenaConexionMySQL)
        {
            MySqlDataReader reader;
            DataTable dataTable = new DataTable();
            MySqlConnection conexion = new MySqlConnection();
            try
            {
                // The factory builds an unopened MySqlConnection from the caller's string; a bad
                // string fails here or at Open and is rethrown after finally runs.
                conexion = Conexion.ObtenerInstancia().CrearConexionMySql(cCadenaConexionMySQL);
                // The procedure takes no parameters, so the rows it returns depend only on the
                // MySQL data.
                MySqlCommand cmd = new MySqlCommand("SP_ObtenCitasPendientes", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Runs SP_Actualiza_sync on the caller's MySQL connection for one id and returns any rows
        /// it produces; an empty table is returned when the procedure selects nothing.
        /// </summary>
        public DataTable SincronizaCitasAgendadasWEB(string cCadenaConexionMySQL, long id_param)
        {
            MySqlDataReader reader;
            DataTable dataTable = new DataTable();
            MySqlConnection conexion = new MySqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexionMySql(cCadenaConexionMySQL);
                MySqlCommand cmd = new MySqlCommand("SP_Actualiza_sync", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                // The parameter name is passed as written, without an @ prefix, to the MySQL
                // provider.
                cmd.Parameters.AddWithValue("id_param", id_param);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Saves one pet record through SP_GuardaMascota inside a local transaction and returns the
        /// rows the procedure selects, committing only after they are read.
        /// </summary>
        public DataTable GuardarMascota(E_Mascotas Mascota, int UsuarioMovimiento)
        {
            SqlConnection conexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, which lets the catch block tell whether
            // there is anything to roll back.
            SqlTransaction transaccion = null;
            SqlDataReader reader;
            DataTable dataTable = new DataTable();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The connection is opened before BeginTransaction because SqlClient can only
                // start a transaction on an open connection.
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set to it, so this assignment
                // must come before execution.
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardaMascota";
                cmd.CommandType = CommandType.StoredProcedure;

                // Every field is mapped to a named parameter; since binding is by name, the order
                // of these lines does not matter to the procedure.
                cmd.Parameters.AddWithValue("@nMascota", Mascota.nMascota);
                cmd.Parameters.AddWithValue("@nPropietario", Mascota.nPorpietario);
                cmd.Parameters.AddWithValue("@cNHC", Mascota.cNHC);
                cmd.Parameters.AddWithValue("@cNombreMascota", Mascota.cNombreMascota);
                cmd.Parameters.AddWithValue("@nEspecie", Mascota.nEspecie);
                cmd.Parameters.AddWithValue("@nRaza", Mascota.nRaza);
                cmd.Parameters.AddWithValue("@nSexoMascota", Mascota.nSexoMascota);
                // An unset birth date is DateTime.MinValue, which is year 1. SQL Server's datetime
                // type starts in 1753, so that value cannot be sent; today's date is stored
                // instead, as the owner screen does for an owner without one.
                if (Mascota.dFechaNacimiento == DateTime.MinValue)
                    cmd.Parameters.AddWithValue("@dFechaNacimiento", DateTime.Now.Date);
                else
                    cmd.Parameters.AddWithValue("@dFechaNacimiento", Mascota.dFechaNacimiento);

                // When the photo is null, no @cFotoMascota parameter is added at all, so the
                // procedure call carries no photo argument in that case.
                if (Mascota.cFotoMascota != null)
                    cmd.Parameters.AddWithValue("@cFotoMascota", Mascota.cFotoMascota);
                // Weight, the flags, size, colour and modifying user are sent as the entity holds
                // them, with types inferred from their .NET types.
                cmd.Parameters.AddWithValue("@nPeso", Mascota.nPeso);
                cmd.Parameters.AddWithValue("@bPedigri", Mascota.bPedigri);
                cmd.Parameters.AddWithValue("@bAptoAlimento", Mascota.bAptoAlimento);
                cmd.Parameters.AddWithValue("@bActivo", Mascota.bActivo);
                cmd.Parameters.AddWithValue("@bEsterilizado", Mascota.Esterilizado);

                cmd.Parameters.AddWithValue("@nTamaño", Mascota.nTamaño);
                cmd.Parameters.AddWithValue("@cColorMascota", Mascota.cColorMascota);
                cmd.Parameters.AddWithValue("@cUsuarioModificacion", Mascota.cUsuarioModificacion);
                reader = cmd.ExecuteReader();
                // The result rows are read while the transaction is still open, so an error raised
                // while reading them still reaches the catch block and triggers a rollback.
                dataTable.Load(reader);

                // Commit runs only after both execution and Load finish without throwing.
                transaccion.Commit();
            }
            catch (Exception exe)
            {
                // When the failure came before BeginTransaction, transaccion is still null and no
                // rollback is tried; the exception is rethrown either way.
                if (transaccion != null)
                    transaccion.Rollback();
                throw exe;
            }
            finally
            {
                // Runs after commit or rollback; the connection is closed only if it reached the
                // Open state.
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Updates a pet's weight through SP_ActualizaPesoMascota inside a transaction and returns
        /// the procedure's first returned value as a bool.
        /// </summary>
        public bool GuardaNuevoPesoMascota(long nPropietario, long nMascota, decimal nPesoNuevo, int nUsuarioMovimiento)
        {
            bool guardado;
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_ActualizaPesoMascota";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                // The decimal weight is sent as a SQL decimal; no sign or range check is made
                // here.
                cmd.Parameters.AddWithValue("@nPesoNuevo", nPesoNuevo);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                // ExecuteScalar reads the first column of the first row. For example, 1 becomes
                // true and 0 becomes false. If no row comes back, null becomes false and the
                // transaction is still committed. A DBNull value makes Convert throw, which
                // triggers the rollback.
                guardado = Convert.ToBoolean(cmd.ExecuteScalar());
                transaccion.Commit();
            }
            catch (Exception exe)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw exe;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return guardado;
        }

        /// <summary>
        /// Records one appointment in the SQL Server database through SP_SincronizaRegistraCita,
        /// using the owner name, phone, pet name, date and time passed in, and returns the
        /// procedure's scalar result as a bool.
        /// </summary>
        public bool GuardaCitaAgendadaWEB(string cNombrePropietario, string cTelefono, string cNombreMascota, DateTime dFecha, TimeSpan dHora)
        {
            bool guardado;
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try
            {
                // Uses the SQL Server factory, not the MySQL one, so the appointment is stored in
                // the same database as the other save methods.
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_SincronizaRegistraCita";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cNombrePropietario", cNombrePropietario);
                cmd.Parameters.AddWithValue("@cTelefono", cTelefono);
                cmd.Parameters.AddWithValue("@cNombreMascota", cNombreMascota);
                cmd.Parameters.AddWithValue("@dFecha", dFecha);
                // A TimeSpan parameter is inferred by SqlClient as the SQL time type, separate
                // from the date sent just above.
                cmd.Parameters.AddWithValue("@dHora", dHora);


                // Uses the same conversion as the weight update: 1 or true gives true, no row
                // gives false, and DBNull throws and rolls back.
                guardado = Convert.ToBoolean(cmd.ExecuteScalar());
                transaccion.Commit();
            }
            catch (Exception exe)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw exe;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return guardado;
        }

        /// <summary>
        /// Saves an appointment through SP_GuardarCita in a transaction; nFolioTransaccion is
        /// optional and defaults to 0 when a caller leaves it out.
        /// </summary>
        public bool GuardarCita(long nCita, int nTransaccion, long nPropietario, long nMascota, DateTime dFecha, DateTime cHora,  int nEstatus, int UsuarioMovimiento, long nFolioTransaccion = 0)
        {
            bool guardado;
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardarCita";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nCita", nCita);
                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                // These parameters are added in a different order from the method's own argument
                // list; this is harmless because stored procedure parameters bind by name.
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@dFecha", dFecha);
                // cHora is a full DateTime, so both its date and time parts are sent under @cHora.
                cmd.Parameters.AddWithValue("@cHora", cHora);
                cmd.Parameters.AddWithValue("@nEstatus", nEstatus);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", UsuarioMovimiento);
                // The folio is always sent, so callers that omit it pass 0 rather than leaving the
                // argument out.
                cmd.Parameters.AddWithValue("@nFolioTransaccion", nFolioTransaccion);
                

                // A false result is committed like a true one; only an exception rolls the
                // transaction back.
                guardado = Convert.ToBoolean(cmd.ExecuteScalar());
                transaccion.Commit();
            }
            catch (Exception exe)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw exe;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return guardado;
        }

        /// <summary>
        /// Returns every row of SP_ListarMascotasPropietarios with no filter parameters.
        /// </summary>
        public DataTable ObtenListadoMascotasPropietarios()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarMascotasPropietarios", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads the list of pet sizes from SP_ListarTamañosMascota; this method and the other
        /// parameterless catalog readers below share the same open-read-close pattern.
        /// </summary>
        public DataTable ObtenerTamañoMascota()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarTamañosMascota", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads the species list from SP_ListarEspecies; a species id from it is what
        /// ObtenListadoRazasMascotas expects.
        /// </summary>
        public DataTable ObtenListadoEspeciesMascotas()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarEspecies", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads the list of physical examination states from SP_ListarEstadosExamenFisico, with no
        /// parameters.
        /// </summary>
        public DataTable ObtenListadoEstadosExamenFisico()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarEstadosExamenFisico", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads the mucous membrane types from SP_ListarTiposMembranasMucosas, with no parameters.
        /// </summary>
        public DataTable ObtenListadoTiposMembranasMucosas()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarTiposMembranasMucosas", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Returns the breeds for one species id; an id with no breeds yields a table with no rows
        /// rather than an error.
        /// </summary>
        public DataTable ObtenListadoRazasMascotas(int nEspecie)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarRazas", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEspecie", nEspecie);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads the pet sex list from SP_ListarSexosMascotas, with no parameters.
        /// </summary>
        public DataTable ObtenSexosMascotas()
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarSexosMascotas", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Sends one text key to SP_ObtenerInformacionFiscalPropietario and returns its rows; the
        /// key is passed through unchanged.
        /// </summary>
        public DataTable ObtenInformacionFiscalPropietario(string cMascotaPropietario)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenerInformacionFiscalPropietario", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cMascotaPropietario", cMascotaPropietario);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Uses the same single text key as the tax-data read but calls SP_ObtenerInformacionCita.
        /// </summary>
        public DataTable ObtenInformacionConsultaMascotaPropietario(string cMascotaPropietario)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenerInformacionCita", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cMascotaPropietario", cMascotaPropietario);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Unlike the table readers, this method never throws for database errors: it returns the
        /// procedure's scalar as text, or an error text instead.
        /// </summary>
        public string ObtenMascotaPropietario_NombreCita(string cMascotaPropietario)
        {
            string nReferencia = "";
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conexion;
                cmd.CommandText = "SP_ObtenerMascotaCita";
                cmd.Parameters.AddWithValue("@cMascotaPropietario", SqlDbType.VarChar).Value = cMascotaPropietario;

                // If the procedure returns no row, ExecuteScalar gives null and ToString throws,
                // so the method ends in the catch branch; a DBNull value instead becomes an empty
                // string.
                nReferencia = cmd.ExecuteScalar().ToString();
            }
            catch (Exception exe)
            {
                // The exception's full text, including its stack trace, is returned after the
                // prefix "Error\n", so callers must check for that prefix to tell a failure from a
                // real value.
                nReferencia = "Error\n" + exe.ToString();
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return nReferencia;
        }

        /// <summary>
        /// Same scalar-or-error pattern as the pet lookup, but calls SP_ObtenerPropietarioCita with
        /// the same text key.
        /// </summary>
        public string ObtenPropietario_NombreCita(string cMascotaPropietario)
        {
            string nReferencia = "";
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conexion;
                cmd.CommandText = "SP_ObtenerPropietarioCita";
                cmd.Parameters.AddWithValue("@cMascotaPropietario", SqlDbType.VarChar).Value = cMascotaPropietario;

                nReferencia = cmd.ExecuteScalar().ToString();
            }
            catch (Exception exe)
            {
                nReferencia = "Error\n" + exe.ToString();
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return nReferencia;
        }

        /// <summary>
        /// Looks up one text value for an appointment id and returns it as a string; on any failure
        /// it returns the "Error\n" text instead of throwing.
        /// </summary>
        public string SP_ObtenIDNomenclaturaCita(long nCita)
        {
            string nIDNomenclatura = "";

            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conexion;
                cmd.CommandText = "SP_ObtenIDNomenclaturaCita";
                cmd.Parameters.AddWithValue("@nCita", SqlDbType.BigInt).Value = nCita;

                // A missing row again goes through the catch branch, because calling ToString on a
                // null scalar throws.
                nIDNomenclatura = cmd.ExecuteScalar().ToString();
            }
            catch (Exception exe)
            {
                nIDNomenclatura = "Error\n" + exe.ToString();
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return nIDNomenclatura;
        }

        /// <summary>
        /// Returns the details of one transaction identified by type, owner, pet and folio, all
        /// four sent to SP_ObtenDatosTransaccion by name.
        /// </summary>
        public DataTable ObtenInformacionTransaccionMascotaPropietario(long nPropietario, long nMascota, int nTransaccion, long nFolioTransaccion)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenDatosTransaccion", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nTransaccion", nTransaccion);
                cmd.Parameters.AddWithValue("@nPropietario", nPropietario);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                cmd.Parameters.AddWithValue("@nFolioTransaccion", nFolioTransaccion);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Searches hospitalisations by text plus three bool filters; how the filters combine is
        /// decided by SP_ObtenHospitalizaciones.
        /// </summary>
        public DataTable ObtenerHospitalizaciones(string cBusqueda, bool bAlta, bool bDefuncion, bool bTodos)
        {
            SqlDataReader reader;
            DataTable dataTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenHospitalizaciones", conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@cBusqueda", cBusqueda);
                cmd.Parameters.AddWithValue("@bAlta", bAlta);
                cmd.Parameters.AddWithValue("@bDefuncion", bDefuncion);
                // Each bool is inferred as a SQL bit, so true and false arrive as 1 and 0.
                cmd.Parameters.AddWithValue("@bTodos", bTodos);
                conexion.Open();
                reader = cmd.ExecuteReader();
                dataTable.Load(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Fills a DataSet for the health certificate report, so every result set the procedure
        /// returns lands in its own table.
        /// </summary>
        public DataSet RPT_CertificadoSalud(long nMascota, int nUsuarioMovimiento, int nEstablecimiento)
        {
            DataSet reader = new DataSet();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();

                // The command is plain text rather than CommandType.StoredProcedure. A batch that
                // starts with a procedure name runs it with positional arguments, so pet 15, user
                // 3 and establishment 1 give "SP_RPT_CertificadoSalud 15,3,1".
                SqlDataAdapter cmd = new SqlDataAdapter("SP_RPT_CertificadoSalud " +nMascota.ToString() + "," + nUsuarioMovimiento.ToString() + "," + nEstablecimiento.ToString(), conexion);
                conexion.Open();
                // Fill names the tables Table, Table1 and so on, in the order the procedure
                // returns its result sets; it leaves the already opened connection open for
                // finally to close.
                cmd.Fill(reader);               
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return reader;
        }

        /// <summary>
        /// Builds the responsibility letter report the same way as the health certificate, with the
        /// owner text added as a fourth argument.
        /// </summary>
        public DataSet RPT_CartaResponsiva(long nMascota, int nUsuarioMovimiento, int nEstablecimiento, String cPropietario)
        {
            DataSet reader = new DataSet();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();


                // The three numbers are written into the command text in order, while the fourth
                // argument is the named placeholder @cPropietario and is filled in by the
                // parameter below.
                SqlDataAdapter cmd = new SqlDataAdapter("SP_RPT_CartaResponsiva " + nMascota.ToString() + "," + nUsuarioMovimiento.ToString() + "," + nEstablecimiento.ToString() + ",@cPropietario", conexion);
                // A null cPropietario makes ToString throw before the connection is opened; that
                // exception is rethrown like any other.
                cmd.SelectCommand.Parameters.AddWithValue("@cPropietario", cPropietario.ToString());
                conexion.Open();
                cmd.Fill(reader);
            }
            catch (Exception localException)
            {
                throw localException;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return reader;
        }
    }
}
