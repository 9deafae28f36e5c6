/*
 * Wraps the cash-register stored procedures and a few direct catalogue queries behind one method
 * per operation, each returning a DataTable, a DataSet or a single value. Every method follows the
 * same path: get a connection from Conexion.ObtenerInstancia().CrearConexion(), build a command
 * with named parameters, open it, execute it, copy the results into memory, and close the
 * connection in finally whether or not an error occurred. Seven methods (AsignarCajero,
 * AsignarOperandoCajero, GuardarMovimientosCaja, GuardarRetiroCaja, GuardarIngresoEfectivoCaja,
 * GuardarPago and CancelaMovimientoCaja) also wrap their work in a local SqlTransaction. That
 * transaction is committed only after the results are loaded and is rolled back in catch before
 * the exception is rethrown. The short codes returned by ObtenTipoMovimientoCajaEntrada and
 * ObtenTipoMovimientoCajaSalida have the same type as the nTipoMovimiento argument taken by the
 * save and cancel methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Holds no fields: each method builds, uses and closes its own connection and command, so no
    /// state carries over between calls and the methods can be called in any order.
    /// </summary>
    public class D_Caja
    {
  
        /// <summary>
        /// Regresa el cajero asignado a un usuario
        /// </summary>
        /// <param name="nUsuario">Usuario</param>
        /// <param name="nEstablecimiento">Establecimiento</param>
        /// <returns>Regrasa una tabla con la información de asignación</returns>
        public DataTable ObtenAsignacionCajero(int nUsuario, int nEstablecimiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            // Starts as an unopened placeholder rather than null, so the finally block can read
            // State even when CrearConexion throws; the placeholder reports Closed and is left
            // alone.
            SqlConnection conexion = new SqlConnection();

            try
            {
                // The real connection replaces the placeholder here; the command is attached to it
                // before it is opened, and opening waits until every parameter is in place.
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ObtenAsignacionCajero", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type: int goes as Int, bool as
                // Bit, decimal as Decimal, long as BigInt, short as SmallInt and string as
                // NVarChar. A stored procedure binds these by name, so each name must match the
                // procedure's parameter exactly.
                SQLComand.Parameters.AddWithValue("@nUsuario", nUsuario);
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                // Load builds the columns from the reader's schema and copies the rows of the
                // first result set; when the procedure returns no rows, the table still has its
                // columns but Rows.Count is 0.
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                // The finally block runs as the exception propagates, so the connection is already
                // closed when the caller catches it.
                throw ex;
            }
            finally
            {
                // Closes only a connection that actually reached Open; if CrearConexion or Open
                // failed, the state is Closed and nothing is done.
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            // Returned after finally, so the caller receives a table filled in memory with no live
            // connection behind it.
            return dtTable;
        }

        /// <summary>
        /// Obtiene las cajas de un establecimiento que no están asignadas al usuario
        /// </summary>
        /// <param name="nEstablecimiento">Establecimiento</param>
        /// <param name="nUsuario">Usuario</param>
        /// <returns></returns>
        public DataTable ObtenCajasNoAsignadasUsuario(int nEstablecimiento, int nUsuario)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                // No transaction is opened for this read; the procedure runs under the
                // connection's default autocommit behaviour.
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ObtenCajasNoAsignadasUsuario", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                // The parameters are added in the opposite order to the method signature, which
                // makes no difference because stored-procedure parameters bind by name.
                SQLComand.Parameters.AddWithValue("@nUsuario", nUsuario);
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Asigna o desasigna a un cajero
        /// </summary>
        /// <param name="nEstablecimiento">Establecimiento</param>
        /// <param name="nCajero">Cajero</param>
        /// <param name="bOperando">Operando</param>
        /// <param name="nUsuario">Usuario</param>
        /// <returns></returns>
        public DataTable AsignaDesasignaCajero(int nEstablecimiento, int nCajero, bool bOperando, int nUsuario)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                // Unlike AsignarOperandoCajero, which sends the same establishment, cashier and
                // bOperando values plus nImporte, this call opens no SqlTransaction, so any undo
                // on failure is left to the procedure itself.
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_AsignaDesasignaCajero", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                // bOperando travels as a Bit, 1 for true and 0 for false.
                SQLComand.Parameters.AddWithValue("@bOperando", bOperando);
                // The method's nUsuario is sent under the name @nUsuarioMovimiento, so renaming
                // either side must keep this mapping intact.
                SQLComand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuario);

                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                // The returned table has whatever columns the procedure selects; nothing here
                // checks its shape.
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene información de la caja del usuario
        /// </summary>
        /// <param name="nEstablecimiento">Establecimiento</param>
        /// <param name="nUsuario">Usuario</param>
        /// <returns></returns>
        public DataSet ObtenInformacionCaja(int nEstablecimiento, int nUsuario)
        {
            // A DataSet is used rather than a DataTable because Fill creates one table per result
            // set the procedure returns, named Table, Table1, Table2 and so on in result order.
            DataSet dtDatos = new DataSet();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The adapter's command is plain text, not CommandType.StoredProcedure. The batch
                // starts with the procedure name, which SQL Server runs without EXEC, and the
                // placeholders pass the values by position, so their order in this string must
                // match the procedure's parameter order.
                SqlDataAdapter SQLComand = new SqlDataAdapter("SP_ObtenInformacionCaja @nEstablecimiento,@nUsuario", conexion);
                SQLComand.SelectCommand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.SelectCommand.Parameters.AddWithValue("@nUsuario", nUsuario);
                // Fill would open and close the connection by itself; because it is opened first,
                // Fill leaves it open and the finally block closes it.
                conexion.Open();
                SQLComand.Fill(dtDatos);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtDatos;
        }

        /// <summary>
        /// Obtiene las cajas disponibles (sin asignar)
        /// </summary>
        /// <param name="nEstablecimiento">Establecimiento</param>
        /// <returns></returns>
        public DataTable ObtenCajasDisponibles(int nEstablecimiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The procedure called is SP_ObtenCajasSinAsignar, so the method name and the
                // procedure name do not match when searching for either.
                SqlCommand SQLComand = new SqlCommand("SP_ObtenCajasSinAsignar", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                // Only the establishment is sent; unlike ObtenCajasNoAsignadasUsuario, no user is
                // passed.
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene los roles de cajeros
        /// </summary>
        /// <returns></returns>
        public DataTable ObtenRolesCaja()
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // No parameters are sent, so within this call the list does not depend on
                // establishment or user.
                SqlCommand SQLComand = new SqlCommand("SP_ListarRolesCaja", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene los motivos de retiro disponibles
        /// </summary>
        /// <returns></returns>
        public DataTable ObtenMotivosRetirosCaja()
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // This is a parameterless list read, following the same open, load and close
                // sequence as ObtenRolesCaja.
                SqlCommand SQLComand = new SqlCommand("SP_ListarMotivosRetirosCaja", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Reads the parameterless list from SP_ListarMotivosIngresosEfectivoCaja into a DataTable,
        /// using the same open, load and close sequence as ObtenMotivosRetirosCaja.
        /// </summary>
        public DataTable ObtenMotivosIngresoEfectivoCaja()
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ListarMotivosIngresosEfectivoCaja", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Realiza la asignación del cajero
        /// </summary>
        /// <param name="nUsuario"></param>
        /// <param name="nRolCaja"></param>
        /// <param name="nCaja"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nTopeEfectivoCaja"></param>
        /// <returns></returns>
        public DataTable AsignarCajero(int nUsuario, int nRolCaja, int nCaja, int nEstablecimiento, decimal nTopeEfectivoCaja, int nUsuarioMovimiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, so the catch block rolls back only a
            // transaction that exists; a failure in CrearConexion or Open skips the rollback.
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The connection must be open before BeginTransaction, which is why this method
                // opens it before building the command instead of just before executing.
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                // While this local transaction is pending, SqlCommand refuses to execute on the
                // connection unless its Transaction property refers to it, hence the assignment
                // two lines below.
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                SQLComand.CommandText = "SP_AsignarCajero";
                SQLComand.CommandType = CommandType.StoredProcedure;
                // The signature lists nRolCaja before nCaja but the values are sent in a different
                // order; binding by name keeps that harmless.
                SQLComand.Parameters.AddWithValue("@nUsuario", nUsuario);
                SQLComand.Parameters.AddWithValue("@nCaja", nCaja);
                SQLComand.Parameters.AddWithValue("@nRolCaja", nRolCaja);
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // The cash cap is a decimal and goes as Decimal, with its precision taken from the
                // value passed in.
                SQLComand.Parameters.AddWithValue("@nTopeEfectivoCaja", nTopeEfectivoCaja);
                SQLComand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                // Commit runs only after Load has read the results, so an error raised while the
                // procedure's output is being read still lands in catch and undoes the work.
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes everything SP_AsignarCajero did inside this transaction before
                // ex is rethrown.
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Transactional version of the operando switch. It sends establishment, cashier,
        /// bOperando, the acting user and the amount nImporte to SP_AsignarOperandoCajero, commits
        /// after the result rows are loaded, and rolls back on any error.
        /// </summary>
        public DataTable AsignarOperandoCajero(int nEstablecimiento, int nCajero, bool bOperando, int nUsuarioMovimiento, decimal nImporte)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                SQLComand.CommandText = "SP_AsignarOperandoCajero";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                SQLComand.Parameters.AddWithValue("@bOperando", bOperando);
                SQLComand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                // nImporte goes as Decimal and is passed straight through, so zero or negative
                // amounts reach the procedure unchanged.
                SQLComand.Parameters.AddWithValue("@nImporte", nImporte);
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene el tipo de movimiento de entrada
        /// </summary>
        /// <returns></returns>
        public short ObtenTipoMovimientoCajaEntrada()
        {
            short nTipo;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                SQLComand.Connection = conexion;
                // A direct query rather than a procedure, relying on a catalogue row whose
                // cDescripcion matches 'Entrada'. WITH (NOLOCK) reads without waiting on other
                // transactions' locks, so rows they have not yet committed can be seen.
                SQLComand.CommandText = "SELECT nTipo FROM CTL_TiposMovimientosCaja WITH (NOLOCK) WHERE cDescripcion='Entrada'";
                SQLComand.CommandType = CommandType.Text;
                // ExecuteScalar returns the first column of the first row. With no matching row it
                // returns null and Convert.ToInt16 yields 0; a NULL nTipo arrives as DBNull and
                // the conversion throws InvalidCastException; a value outside -32768..32767 throws
                // OverflowException.
                nTipo = Convert.ToInt16(SQLComand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return nTipo;
        }

        /// <summary>
        /// Valida si el cajero ya está asignado
        /// </summary>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public bool ValidaCajeroOperando(int nCajero)
        {
            Boolean bOperando;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                SQLComand.Connection = conexion;
                // Reads the bOperando flag stored for one cashier, with nCajero passed as a
                // parameter rather than pasted into the SQL text.
                SQLComand.CommandText = "SELECT bOperando FROM Cajeros WITH (NOLOCK) WHERE nCajero=@nCajero";
                SQLComand.CommandType = CommandType.Text;
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                // An unknown cashier gives no row, so ExecuteScalar returns null and
                // Convert.ToBoolean gives false, the same answer as a cashier who is not
                // operating; a NULL column value throws InvalidCastException instead.
                bOperando = Convert.ToBoolean(SQLComand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return bOperando;
        }

        /// <summary>
        /// Obtiene el tipo de movimiento de salida
        /// </summary>
        /// <returns></returns>
        public short ObtenTipoMovimientoCajaSalida()
        {
            short nTipo;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                SQLComand.Connection = conexion;
                // Same lookup as ObtenTipoMovimientoCajaEntrada but for the 'Salida' row: no
                // matching row gives 0 and a NULL value throws.
                SQLComand.CommandText = "SELECT nTipo FROM CTL_TiposMovimientosCaja WITH (NOLOCK) WHERE cDescripcion='Salida'";
                SQLComand.CommandType = CommandType.Text;
                nTipo = Convert.ToInt16(SQLComand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return nTipo;
        }

        /// <summary>
        /// Obtiene el dinero del cajero operando
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public decimal ObtenDineroEnCajaOperando(int nEstablecimiento, int nCajero, int nMetodoRetiro)
        {
            decimal nTotalMonto;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                SQLComand.Connection = conexion;
                SQLComand.CommandText = "SP_ObtenDineroCajeroOperando";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                // nMetodoRetiro is sent as an Int alongside the establishment and cashier; how it
                // affects the total is decided inside the procedure.
                SQLComand.Parameters.AddWithValue("@nMetodoRetiro", nMetodoRetiro);
                // Convert.ToDecimal turns a null result (no row) into 0, so an empty total and a
                // cashier the procedure does not find both report 0; a NULL total throws
                // InvalidCastException.
                nTotalMonto = Convert.ToDecimal(SQLComand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return nTotalMonto;
        }

        /// <summary>
        /// Obtien nombre de cajero
        /// </summary>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public string ObteNombreCajero(int nCajero)
        {
            string cNombreCajero;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                SQLComand.Connection = conexion;
                SQLComand.CommandText = "SP_ObtenNombreCajero";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                // Convert.ToString returns an empty string both when no row comes back and when
                // the column is NULL, so callers get "" rather than null for an unknown cashier.
                cNombreCajero = Convert.ToString(SQLComand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return cNombreCajero;
        }

        /// <summary>
        /// Guarda los movimientos de caja, tanto entrada como salida
        /// </summary>
        /// <param name="nCajero"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="dtMovimientosCaja"></param>
        /// <returns></returns>
        public DataTable GuardarMovimientosCaja(int nCajero, int nEstablecimiento, short nTipoMovimiento, DataTable dtMovimientosCaja)
        {
            // The result table is built here with one Boolean column, bOk. When the method returns
            // normally it carries exactly one row: true after a commit, or false when there was
            // nothing to save.
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("bOk", typeof(Boolean));
            // This row is used only on the save path; the empty-input branch creates a fresh row
            // instead, so only one row is ever added.
            DataRow drResult = dtResult.NewRow();

            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                // An empty input table skips the database entirely: no connection is opened and
                // the method returns bOk false. A null table throws NullReferenceException here,
                // which is rethrown.
                if(dtMovimientosCaja.Rows.Count > 0)
                {
                    conexion = Conexion.ObtenerInstancia().CrearConexion();
                    conexion.Open();

                    SqlCommand SQLComand = conexion.CreateCommand();
                    // CommandType, Connection, Transaction and CommandText are set once outside
                    // the loop and reused for every row.
                    SQLComand.CommandType = CommandType.StoredProcedure;
                    transaccion = conexion.BeginTransaction();
                    SQLComand.Connection = conexion;
                    SQLComand.Transaction = transaccion;
                    SQLComand.CommandText = "SP_GuardaMovimientoCaja";
                    // Each row becomes one SP_GuardaMovimientoCaja call inside the same
                    // transaction. For example, three rows mean three executions and one Commit,
                    // and if the second call fails the first is rolled back too.
                    foreach (DataRow dr in dtMovimientosCaja.Rows)
                    {
                        // Clearing is needed because the same command is reused; without it each
                        // pass would add a second copy of every parameter name.
                        SQLComand.Parameters.Clear();
                        SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                        SQLComand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                        // Each row must have nMetodoPago, nImporte and nConceptoPago columns. A
                        // missing column throws ArgumentException and a DBNull value makes the
                        // conversion throw, and either rolls back the rows already sent.
                        // nMetodoPago is converted to long here, so it goes as BigInt, while the
                        // other methods send it as Int.
                        SQLComand.Parameters.AddWithValue("@nMetodoPago", Convert.ToInt64(dr["nMetodoPago"]));
                        SQLComand.Parameters.AddWithValue("@nImporte", Convert.ToDecimal(dr["nImporte"]));
                        SQLComand.Parameters.AddWithValue("@nConceptoPago", Convert.ToInt32(dr["nConceptoPago"]));
                        // Cashier, movement type and establishment come from the arguments and are
                        // the same for every row; only the method, amount and concept vary per
                        // row.
                        SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                        SQLComand.ExecuteNonQuery();
                    }
                    // Reached only after every row has executed without error, so the batch is
                    // saved all together or not at all.
                    transaccion.Commit();
                    drResult["bOk"] = true;
                    dtResult.Rows.Add(drResult);
                }
                else
                {
                    drResult = dtResult.NewRow();
                    drResult["bOk"] = false;
                    dtResult.Rows.Add(drResult);
                }
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtResult;
        }

        /// <summary>
        /// Guarda el movimiento de retiro de caja
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="nMotivoRetiroCaja"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="cMotivoRetiro"></param>
        /// <returns></returns>
        public DataTable GuardarRetiroCaja(int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMotivoRetiroCaja, 
            int nMetodoPago, decimal nImporte, int nConceptoPago, string cMotivoRetiro)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                SQLComand.CommandText = "SP_GuardaRetiroCaja";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                SQLComand.Parameters.AddWithValue("@nMotivoRetiroCaja", nMotivoRetiroCaja);
                // nTipoMovimiento is a short and goes as SmallInt, the same type
                // ObtenTipoMovimientoCajaSalida returns.
                SQLComand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                SQLComand.Parameters.AddWithValue("@nMetodoPago", nMetodoPago);
                SQLComand.Parameters.AddWithValue("@nImporte", nImporte);
                SQLComand.Parameters.AddWithValue("@nConceptoPago", nConceptoPago);
                // The comparison is against string.Empty only: an empty reason leaves
                // @cMotivoRetiro off the call altogether, while whitespace text is sent as it is.
                if(cMotivoRetiro != string.Empty)
                    SQLComand.Parameters.AddWithValue("@cMotivoRetiro", cMotivoRetiro);

                // ExecuteReader is used even for this save so that any rows the procedure selects
                // come back to the caller in the returned table.
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Guarda el movimiento de ingreso de efectivo de caja
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nCajero"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <param name="nMotivoIngresoEfectivoCaja"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="cMotivoIngresoMotivo"></param>
        /// <returns></returns>
        public DataTable GuardarIngresoEfectivoCaja(int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMotivoIngresoEfectivoCaja,
            int nMetodoPago, decimal nImporte, int nConceptoPago, string cMotivoIngresoMotivo)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                // Follows GuardarRetiroCaja step for step; only the procedure and the names of the
                // reason parameters differ.
                SQLComand.CommandText = "SP_GuardaIngresoEfectivoCaja";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                // The reason id is sent as Int under @nMotivoIngresoEfectivoCaja.
                SQLComand.Parameters.AddWithValue("@nMotivoIngresoEfectivoCaja", nMotivoIngresoEfectivoCaja);
                SQLComand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                SQLComand.Parameters.AddWithValue("@nMetodoPago", nMetodoPago);
                SQLComand.Parameters.AddWithValue("@nImporte", nImporte);
                SQLComand.Parameters.AddWithValue("@nConceptoPago", nConceptoPago);
                // Same optional-parameter rule as GuardarRetiroCaja: an empty cMotivoIngresoMotivo
                // leaves @cMotivoIngresoMotivo off the call.
                if (cMotivoIngresoMotivo != string.Empty)
                    SQLComand.Parameters.AddWithValue("@cMotivoIngresoMotivo", cMotivoIngresoMotivo);

                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene el corte de caja
        /// </summary>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="cCaja"></param>
        /// <param name="cCajero"></param>
        /// <returns></returns>
        public DataTable ObtenHistorialCorteCaja(DateTime dFechaInicial, DateTime dFechaFinal, string cCaja, string cCajero)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ObtenHistorialCortesCaja", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                // Date drops the time of day, so a value taken at 17:45 is sent as midnight of the
                // same day; both ends of the range are truncated this way.
                SQLComand.Parameters.AddWithValue("@dFechaInicial", dFechaInicial.Date);
                SQLComand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.Date);
                // The cashbox and cashier filters are passed as text (NVarChar), not as numeric
                // ids.
                SQLComand.Parameters.AddWithValue("@cCaja", cCaja);
                SQLComand.Parameters.AddWithValue("@cCajero", cCajero);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Guarda el pago de una venta
        /// </summary>
        /// <param name="nCajero"></param>
        /// <param name="nMetodoPago"></param>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nImporte"></param>
        /// <param name="nConceptoPago"></param>
        /// <param name="nVenta"></param>
        /// <param name="cReferencia"></param>
        /// <returns></returns>
        public DataTable GuardarPago(int nCajero, int nMetodoPago, int nEstablecimiento, decimal nImporte, int nConceptoPago, long nVenta, string cReferencia)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();

                SqlCommand SQLComand = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                // The payment is applied through SP_AplicaPagoVenta inside a transaction: it is
                // committed only after the result rows are loaded, and any error rolls it back.
                SQLComand.CommandText = "SP_AplicaPagoVenta";
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nCajero", nCajero);
                SQLComand.Parameters.AddWithValue("@nMetodoPago", nMetodoPago);
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                SQLComand.Parameters.AddWithValue("@nImporte", nImporte);
                SQLComand.Parameters.AddWithValue("@nConceptoPago", nConceptoPago);
                // nVenta is a long and goes as BigInt.
                SQLComand.Parameters.AddWithValue("@nVenta", nVenta);
                // cReferencia is always added, unlike the optional reason text in
                // GuardarRetiroCaja.
                SQLComand.Parameters.AddWithValue("@cReferencia", cReferencia);

                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene los métodos de pago a aplicar en registrar pago
        /// </summary>
        /// <returns></returns>
        public DataTable ObtenMetodosPagoRegistroPago()
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // SP_ListarMetodosPago is called with no parameters, so the list does not depend
                // on establishment within this call.
                SqlCommand SQLComand = new SqlCommand("SP_ListarMetodosPago", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Regresa los movimientos de caja del tipo Ingreso o Retiro
        /// </summary>
        /// <param name="nAsignacion"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <returns></returns>
        public DataTable ObtenMovimientosCajaIngresoRetiros(long nAsignacion, short nTipoMovimiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ObtenMovimientosCajaIngresoRetiros", conexion);
                // The movement type is a short sent as SmallInt and the assignment id is a long
                // sent as BigInt.
                SQLComand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                SQLComand.Parameters.AddWithValue("@nAsignacion", nAsignacion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Cancela un movimiento de caja
        /// </summary>
        /// <param name="nFolio"></param>
        /// <param name="nMovimientoCaja"></param>
        /// <param name="nTipoMovimiento"></param>
        /// <returns></returns>
        public DataTable CancelaMovimientoCaja(long nFolio, long nMovimientoCaja, short nTipoMovimiento, int nEstablecimiento, int nUsuarioMovmiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand SQLComand = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                SQLComand.Connection = conexion;
                SQLComand.Transaction = transaccion;
                // The cancellation's changes become permanent only at Commit, after the
                // procedure's rows are loaded; on error the catch block rolls them back.
                SQLComand.CommandText = "SP_CancelaMovimientoCaja";
                SQLComand.Parameters.AddWithValue("@nFolio", nFolio);
                SQLComand.Parameters.AddWithValue("@nMovimientoCaja", nMovimientoCaja);
                SQLComand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // The name @nUsuarioMovmiento is spelled the same as the method argument. Since a
                // stored procedure binds by name, it must keep matching the procedure's parameter
                // exactly.
                SQLComand.Parameters.AddWithValue("@nUsuarioMovmiento", nUsuarioMovmiento);
                // CommandType is set after the parameters but before execution, which is all
                // SqlCommand requires.
                SQLComand.CommandType = CommandType.StoredProcedure;
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Listas los usuarios de los cajeros
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <returns></returns>
        public DataTable ListarUsuariosCajeros(int nEstablecimiento)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand SQLComand = new SqlCommand("SP_ListarUsuariosCajeros", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                // The establishment is the only filter sent to SP_ListarUsuariosCajeros.
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene el retorno de caja de ingresos y retiros
        /// </summary>
        /// <param name="nAsignacion"></param>
        /// <param name="dFechaInicial"></param>
        /// <param name="dFechaFinal"></param>
        /// <param name="nTipo"></param>
        /// <param name="nCajero"></param>
        /// <returns></returns>
        public DataSet ObtenIngresosRetiros(long nAsignacion, DateTime dFechaInicial, DateTime dFechaFinal, string nTipo, string nCajero)
        {
            DataSet dtDatos = new DataSet();
            SqlConnection conexion = new SqlConnection();
            // A text batch with positional placeholders, run through a data adapter like
            // ObtenInformacionCaja, so the placeholder order must match the procedure's parameter
            // order.
            string cConsultaSQL = "SP_ObtenIngresosRetiros @nAsignacion,@dFechaInicial,@dFechaFinal,@nTipo,@nCajero";

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter SQLComand = new SqlDataAdapter(cConsultaSQL, conexion);
                // An nAsignacion of 0 is sent as SQL NULL instead of 0; any other value, for
                // example 57, is sent as BigInt 57.
                if (nAsignacion == 0)
                    SQLComand.SelectCommand.Parameters.AddWithValue("@nAsignacion", DBNull.Value);
                else
                    SQLComand.SelectCommand.Parameters.AddWithValue("@nAsignacion", nAsignacion);
                // Both dates are sent as eight-character yyyyMMdd strings with no separators, so
                // any time of day is dropped and the parameters are NVarChar text rather than
                // DateTime.
                SQLComand.SelectCommand.Parameters.AddWithValue("@dFechaInicial", dFechaInicial.ToString("yyyyMMdd"));
                SQLComand.SelectCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.ToString("yyyyMMdd"));
                // A null nTipo or nCajero becomes an empty string, so the procedure always
                // receives a value for both; despite the n prefix, both are strings.
                SQLComand.SelectCommand.Parameters.AddWithValue("@nTipo", nTipo ?? string.Empty);
                SQLComand.SelectCommand.Parameters.AddWithValue("@nCajero", nCajero ?? string.Empty);
                conexion.Open();
                // Each result set of SP_ObtenIngresosRetiros becomes its own table in dtDatos, in
                // the order the procedure returns them.
                SQLComand.Fill(dtDatos);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtDatos;
        }

        /// <summary>
        /// Lista los tipos de movimiento de caja
        /// </summary>
        /// <returns></returns>
        public DataTable ListarTiposMovimientoCaja()
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // Returns every movement type row from SP_ListarTiposMovimientoCaja, whereas
                // ObtenTipoMovimientoCajaEntrada and ObtenTipoMovimientoCajaSalida each fetch one
                // code by description.
                SqlCommand SQLComand = new SqlCommand("SP_ListarTiposMovimientoCaja", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }

        /// <summary>
        /// Obtiene los movimientos de caja de una venta
        /// </summary>
        /// <param name="nEstablecimiento"></param>
        /// <param name="nVenta"></param>
        /// <returns></returns>
        public DataTable ObtenerMovimientosPagoVenta(int nEstablecimiento, long nVenta)
        {
            SqlDataReader sqlRead;
            DataTable dtTable = new DataTable();
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The procedure called is SP_ObtenDetallePagoVenta, so the method name and the
                // procedure name do not match.
                SqlCommand SQLComand = new SqlCommand("SP_ObtenDetallePagoVenta", conexion);
                SQLComand.CommandType = CommandType.StoredProcedure;
                SQLComand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // nVenta is a long sent as BigInt, the same type GuardarPago takes for its sale
                // id.
                SQLComand.Parameters.AddWithValue("@nVenta", nVenta);
                conexion.Open();
                sqlRead = SQLComand.ExecuteReader();
                dtTable.Load(sqlRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();
            }

            return dtTable;
        }
    }
}
