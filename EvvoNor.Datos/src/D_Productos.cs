/*
 * Reads and writes product data in SQL Server through stored procedures and returns the results as
 * DataTable or DataSet objects. Every method gets a new connection from
 * Conexion.ObtenerInstancia().CrearConexion(), opens it only for its own work and closes it in a
 * finally block, so the class keeps no state between calls and the calls may come in any order.
 * Read methods bind their arguments as parameters, run one procedure and load its rows. The write
 * methods, apart from GuardaHistorialCosto, run all their procedure calls on one SqlTransaction
 * and commit only after the last step. Errors go back to the caller as exceptions, except in
 * GuardarProductosMasivos, which reports them only through the table it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvvoNor.Entidades;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Holds no fields; each method builds its own connection and commands, so an instance can be
    /// shared or created per call without carrying anything from one call to the next.
    /// </summary>
    public class D_Productos
    {
        /// <summary>
        /// Saves the product through SP_GuardaProducto and then replaces all of its lots with the
        /// rows in dtLotes, in one transaction. Returns the table produced by SP_GuardaProducto.
        /// When the procedure reports failure, that table comes back unchanged after a rollback.
        /// </summary>
        public DataTable GuardarProducto(E_Productos Producto, DataTable dtLotes)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            // Starts as an unopened connection so the finally block can read Conexion.State even
            // when CrearConexion or Open throws; the real connection replaces it inside the try.
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;

            try
            {
                // The connection is opened before BeginTransaction because a transaction can only
                // be started on an open connection.
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                // SqlClient will not run a command on a connection with a pending local
                // transaction unless the command's Transaction is set, so setting it here puts the
                // product save, the lot delete and every lot insert, which all reuse cmd, inside
                // this one transaction.
                cmd.Transaction = transaction;

                // The same cmd object is reused for the delete and for each lot insert below;
                // CommandType stays StoredProcedure for all of them, so only the text and
                // parameters change.
                cmd.CommandText = "SP_GuardaProducto";
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameter names must match the procedure's parameter names exactly; AddWithValue
                // infers each SQL type from the .NET type of the entity property.
                cmd.Parameters.AddWithValue("@nProducto", Producto.nProducto);
                cmd.Parameters.AddWithValue("@cNombre", Producto.cNombre);
                cmd.Parameters.AddWithValue("@cNombreCorto", Producto.cNombreCorto);
                cmd.Parameters.AddWithValue("@cCodigoBarras", Producto.cCodigoBarras);
                cmd.Parameters.AddWithValue("@nTipo", Producto.nTipo);
                cmd.Parameters.AddWithValue("@nSubTipo", Producto.nSubTipo);
                cmd.Parameters.AddWithValue("@cInstruccionesProducto", Producto.cInstruccionesProducto);
                cmd.Parameters.AddWithValue("@nPrecioPublico", Producto.nPrecioPublico);
                cmd.Parameters.AddWithValue("@nUnidadMedida", Producto.nUnidadMedida);
                cmd.Parameters.AddWithValue("@bActivo", Producto.bActivo);
                cmd.Parameters.AddWithValue("@cImagen", Producto.cImagen);
                cmd.Parameters.AddWithValue("@nEstablecimiento", Producto.nEstablecimiento);
                cmd.Parameters.AddWithValue("@nExistencia", Producto.nExistencia);
                // The same user id is sent again to the lot delete and to every lot insert below.
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Producto.nUsuarioMovmiento);
                cmd.Parameters.AddWithValue("@nStockMinimo", Producto.nStockMinimo);
                cmd.Parameters.AddWithValue("@bManejaLote", Producto.bManejaLote);
                cmd.Parameters.AddWithValue("@bExentoIva", Producto.bExentoIva);
                cmd.Parameters.AddWithValue("@cSAT_ClaveProdServ", Producto.cSAT_ClaveProdServ);
                cmd.Parameters.AddWithValue("@cSAT_Unidad", Producto.cSAT_Unidad);

                // ExecuteReader is used because the outcome comes back as a result row, read
                // below, rather than through a return code.
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);

                // Row 0 holds the outcome: column 0 is the success flag and column 1 is the
                // product id. An empty result throws here, and the catch below rolls the
                // transaction back.
                if(!Convert.ToBoolean(dResultado.Rows[0][0]))
                {
                    // The rollback undoes anything the procedure wrote before it reported failure;
                    // returning from inside the try still runs the finally block, which closes the
                    // connection.
                    transaction.Rollback();
                    // Failure and success return a table of the same shape, so callers must check
                    // column 0 of row 0 to learn whether the save went through.
                    return dResultado;
                }

                // Uses the id returned by the procedure rather than Producto.nProducto, so the
                // lots of a newly created product attach to the id just assigned.
                long nUltProducto = Convert.ToInt64(dResultado.Rows[0][1]);

                //Borramos todos los lotes de este Producto
                cmd.Parameters.Clear();
                // Deleting every lot and then inserting dtLotes again makes dtLotes the complete
                // list. An empty dtLotes leaves the product with no lots. DataTable.Load has
                // already closed the first reader, which is why this command can run next on the
                // same connection.
                cmd.CommandText = "SP_BorrarLoteProducto";
                // Making the call.
                cmd.Parameters.AddWithValue("@nProducto", nUltProducto);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Producto.nUsuarioMovmiento);
                cmd.ExecuteNonQuery();

                //Ahora insertaremos los lotes agregados a este Producto
                if(dtLotes.Rows.Count > 0)
                {
                    // Worked example: three rows in dtLotes give one delete followed by three
                    // SP_GuardaLoteProducto calls in the same transaction; if the third call
                    // throws, the first two inserts, the delete and the product save are all
                    // rolled back.
                    foreach (DataRow dtRow in dtLotes.Rows)
                    {
                        cmd.CommandText = "SP_GuardaLoteProducto";
                        // Clearing is needed because the delete's parameters, or the previous
                        // row's, would otherwise stay on the shared command and be sent again with
                        // this call.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nProducto", nUltProducto);
                        // Convert.ToString turns DBNull into an empty string, so a missing lot
                        // code or description is sent as empty text instead of failing.
                        cmd.Parameters.AddWithValue("@cLote", Convert.ToString(dtRow["cLote"]));
                        cmd.Parameters.AddWithValue("@cDescripcion", Convert.ToString(dtRow["cDescripcion"]));
                        // The establishment comes from the product entity, not from the lot row,
                        // so every lot is stored under the product's establishment.
                        cmd.Parameters.AddWithValue("@nEstablecimiento", Producto.nEstablecimiento);
                        // Each lot row must have cLote, cDescripcion, dFechaExpiracion,
                        // nExistenciaInicial and nExistenciaActual. A DBNull date or quantity
                        // makes Convert throw, and the catch then rolls back the product save as
                        // well.
                        cmd.Parameters.AddWithValue("@dFechaExpiracion", Convert.ToDateTime(dtRow["dFechaExpiracion"]));
                        // Both quantities are taken from the row as given; this method neither
                        // compares them nor derives one from the other.
                        cmd.Parameters.AddWithValue("@nExistenciaInicial", Convert.ToDecimal(dtRow["nExistenciaInicial"]));
                        cmd.Parameters.AddWithValue("@nExistenciaActual", Convert.ToDecimal(dtRow["nExistenciaActual"]));
                        cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Producto.nUsuarioMovmiento);
                        cmd.ExecuteNonQuery();
                    }
                }

                //Si todo lo anterior salio bien lo enviamos a la base de datos
                transaction.Commit();
            }
            catch(Exception ex)
            {
                // The transaction is null only when the failure happened before BeginTransaction,
                // for example while opening the connection.
                if (transaction != null)
                    transaction.Rollback();
                // The exception goes on to the caller after the rollback; the finally block still
                // closes the connection first.
                throw ex;
            }
            finally
            {
                // This runs after the commit, after the early failure return and after an
                // exception, so no path leaves the connection open.
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            // On success the table is still the one SP_GuardaProducto returned, so row 0 holds the
            // true flag and the product id the lots were saved under.
            return dResultado;
        }

        /// <summary>
        /// Saves each row of dtProductos through SP_GuardaProducto and records its cost through
        /// SP_GuardaHistorialCosto, all in one transaction. The whole batch is stored or none of it
        /// is. Errors are written to the console and not rethrown, so callers find out about a
        /// failure only from the returned table.
        /// </summary>
        public DataTable GuardarProductosMasivos(DataTable dtProductos, int nEstablecimiento, int nUsuarioCambio, string cMotivoCambio)
        {
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;

            // Gets one row per processed product: true and its id on success. If any row fails,
            // the table holds a single row with false and 0, since the rollback undid them all.
            DataTable dtSalida = new DataTable("Respuesta");
            // The columns are defined before the try so the catch can add its failure row even
            // when the connection never opened.
            dtSalida.Columns.Add("bOk", typeof(bool));
            dtSalida.Columns.Add("nProducto", typeof(long)); // nuevo campo


            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                cmd.Transaction = transaction;
                // Set once before the loop; the cost history uses its own command, so cmd keeps
                // this procedure name for every row.
                cmd.CommandText = "SP_GuardaProducto";
                cmd.CommandType = CommandType.StoredProcedure;

                // Holds the id of the current row after SP_GuardaProducto runs, so the cost
                // history that follows goes to that same product, including one the procedure has
                // just created.
                long _nProducto = 0;
                // 2. Recorremos cada producto y llamamos al SP
                foreach (DataRow row in dtProductos.Rows)
                {
                    // Parameters are cleared on every pass because the same command is reused for
                    // each row.
                    cmd.Parameters.Clear();
                    // The id is sent as text and the procedure does the conversion.
                    cmd.Parameters.AddWithValue("@nProducto", row["nProducto"].ToString());
                    cmd.Parameters.AddWithValue("@cNombre", row["cNombre"].ToString());
                    cmd.Parameters.AddWithValue("@cNombreCorto", row["cNombreCorto"].ToString());
                    // Bulk rows have no barcode and no image, so fixed values are sent for those
                    // columns.
                    cmd.Parameters.AddWithValue("@cCodigoBarras", string.Empty);
                    // Numeric and boolean columns go through Convert, so a DBNull in nTipo,
                    // nSubTipo, nPrecioPublico, nUnidadMedida, bActivo, nExistencia, nStockMinimo,
                    // bManejaLote or bExentoIva throws and fails the whole batch; the text columns
                    // use ToString, which turns DBNull into empty text.
                    cmd.Parameters.AddWithValue("@nTipo", Convert.ToInt32(row["nTipo"]));
                    cmd.Parameters.AddWithValue("@nSubTipo", Convert.ToInt32(row["nSubTipo"]));
                    cmd.Parameters.AddWithValue("@cInstruccionesProducto", row["cInstruccionesProducto"].ToString());
                    cmd.Parameters.AddWithValue("@nPrecioPublico", Convert.ToDecimal(row["nPrecioPublico"]));
                    cmd.Parameters.AddWithValue("@nUnidadMedida", Convert.ToInt32(row["nUnidadMedida"]));
                    cmd.Parameters.AddWithValue("@bActivo", Convert.ToBoolean(row["bActivo"]));
                    cmd.Parameters.AddWithValue("@cImagen", null);
                    // Establishment and user come from the method arguments, not from the row, so
                    // every product in the batch is saved under the same establishment and user.
                    cmd.Parameters.AddWithValue("@nEstablecimiento", Convert.ToInt32(nEstablecimiento));
                    cmd.Parameters.AddWithValue("@nExistencia", Convert.ToDecimal(row["nExistencia"]));
                    cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Convert.ToInt32(nUsuarioCambio));
                    cmd.Parameters.AddWithValue("@nStockMinimo", Convert.ToDecimal(row["nStockMinimo"]));
                    cmd.Parameters.AddWithValue("@bManejaLote", Convert.ToBoolean(row["bManejaLote"]));
                    cmd.Parameters.AddWithValue("@bExentoIva", Convert.ToBoolean(row["bExentoIva"]));
                    cmd.Parameters.AddWithValue("@cSAT_ClaveProdServ", row["cSAT_ClaveProdServ"].ToString());
                    cmd.Parameters.AddWithValue("@cSAT_Unidad", row["cSAT_Unidad"].ToString());
                    // 3. Ejecutar
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        DataTable dResultado = new DataTable();
                        dResultado.Load(dr);

                        // Row 0 has the same layout as in GuardarProducto: column 0 is the success
                        // flag and column 1 is the id.
                        if (dResultado.Rows.Count > 0)
                        {
                             // The id is read before the flag is checked, so it is taken even on
                             // failure, but it reaches the history call only when the flag is
                             // true, since the false branch throws.
                             bool resp = Convert.ToBoolean(dResultado.Rows[0][0]);
                            _nProducto = Convert.ToInt64(dResultado.Rows[0][1]);
                            if (resp)
                            {
                                dtSalida.Rows.Add(true, _nProducto);
                            }
                            else
                            {
                                // El SP devolvió 'false', entonces dispara rollback
                                transaction.Rollback();
                                // This row does not reach the caller: the catch clears the table
                                // and adds its own (false, 0) row.
                                dtSalida.Rows.Add(false, 0);
                                // Throwing carries control to the catch. The transaction is
                                // already rolled back, so its Connection is null there and the
                                // catch skips a second Rollback, which would throw on a finished
                                // transaction.
                                throw new Exception("El SP no devolvió datos válidos.");
                            }
                          
                        }
                        else
                        {
                            // An empty result is handled like a false flag: the batch is rolled
                            // back, marked failed and aborted by the throw below.
                            transaction.Rollback();
                            dtSalida.Rows.Add(false, 0);
                            throw new Exception("El SP no devolvió filas.");
                        }

                    }


                    // The history command is given the same connection and transaction, so the
                    // cost of each product commits or rolls back together with the product itself.
                    // Each row must have an nCosto column.
                    using (SqlCommand cmdHist = new SqlCommand("SP_GuardaHistorialCosto", Conexion, transaction))
                    {
                        cmdHist.CommandType = CommandType.StoredProcedure;
                        cmdHist.Parameters.AddWithValue("@nProducto", _nProducto);
                        cmdHist.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                        // A DBNull in nCosto throws here after the product row was already saved;
                        // the catch's rollback removes that save along with all earlier rows.
                        cmdHist.Parameters.AddWithValue("@nCostoNuevo", Convert.ToDecimal(row["nCosto"]));
                        cmdHist.Parameters.AddWithValue("@nUsuarioCambio", nUsuarioCambio);
                        cmdHist.Parameters.AddWithValue("@cMotivoCambio", cMotivoCambio);
                        cmdHist.ExecuteNonQuery();
                    }
                }


                // Commit runs only after every row has both its product save and its cost history,
                // so nothing from the batch becomes permanent before the last row is done.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Si hubo excepción, hacemos rollback
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();
                // Clear drops the true rows added for earlier products, whose saves the rollback
                // has undone, leaving only the failure row.
                dtSalida.Rows.Clear();
                dtSalida.Rows.Add(false, 0);
                // Only the message text is written; the exception type, stack trace and any inner
                // exception are not kept anywhere.
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }
            // Reached on both success and failure, since the catch does not rethrow.
            return dtSalida;
        }

        /// <summary>
        /// Returns the rows of SP_ListarUnidadesDeMedidaProducto, which takes no parameters. Like
        /// most read methods here, it builds the command first, opens the connection just before
        /// running it and closes it in finally once the rows are in the table.
        /// </summary>
        public DataTable ObtenUnidadesDeMedidaProducto()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarUnidadesDeMedidaProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                // Load reads every row into the table and closes the reader, so the data stays
                // usable after the connection is closed in finally.
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Obtiene la lista de subtipos por nClasificacion
        /// </summary>
        public DataTable ObtenSubTipoProducto(short nClasificacion)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenListadoSubTipoProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;

                // A short argument makes AddWithValue send @nClasificacion as a smallint
                // parameter.
                cmd.Parameters.AddWithValue("@nClasificacion", nClasificacion);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Returns the cost history of one product from SP_ObtenHistorialCosto; the only filter
        /// sent is the product id, with no establishment argument.
        /// </summary>
        public DataTable ObtenerHistorialCosto(long nProducto)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenHistorialCosto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nProducto", nProducto);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Obtiene Listado de Productos por establecimiento 
        /// </summary>
        public DataTable ObtenListadoProductos(int nTipoProducto, int nEstablecimiento, bool bMostrarInactivos, int nRegistros, string cBusqueda)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarProductos", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                // The caller's nTipoProducto is sent under the name @nTipo.
                cmd.Parameters.AddWithValue("@nTipo", nTipoProducto);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@bMostrarInactivos", bMostrarInactivos);
                // nRegistros and cBusqueda are passed through unchanged; any limit on row count or
                // any text matching is left to the procedure.
                cmd.Parameters.AddWithValue("@nRegistros", nRegistros);
                cmd.Parameters.AddWithValue("@cBusqueda", cBusqueda);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Returns the rows of SP_ListarUnidadesDeMedidaReceta, which takes no parameters.
        /// </summary>
        public DataTable ObtenListadoUnidadMedidaReceta()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarUnidadesDeMedidaReceta", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Returns the rows of SP_ListaViasAdministracion, which takes no parameters.
        /// </summary>
        public DataTable ObtenListadoViasAdministracion()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListaViasAdministracion", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtiene Listado de Productos por establecimiento y filtrado por un tipo de producto
        /// </summary>
        public DataTable ObtenListadoProductosPorTipo(int nTipoProducto, int nEstablecimiento, int nSubTipo = 0)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarProductosPorTipo", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nTipo", nTipoProducto);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // nSubTipo defaults to 0 and is always sent, so callers that leave it out pass 0
                // to the procedure.
                cmd.Parameters.AddWithValue("@nSubTipo", nSubTipo);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Obteniene la información básica del Producto
        /// </summary>
        public DataTable ObtenInformacionProducto(int nEstablecimiento, long nProducto)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenInformacionProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                // Sends the establishment and product id and returns the rows of
                // SP_ObtenInformacionProducto unchanged.
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtenemos el listado de lotes filtrado por el nProducto
        /// </summary>
        public DataTable ObtenenLotesProducto(int nEstablecimiento, long nProducto)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenLotesProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                // Lots are looked up by establishment and product, the same pair GuardarProducto
                // uses when it stores lots.
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtenemos el listado de lotes filtrado por el nProducto
        /// </summary>
        public DataTable ObtenerLotesKardexProducto(int nEstablecimiento, long nProducto)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // Takes the same arguments as ObtenenLotesProducto, but the rows come from
                // SP_ObtenLotesKardexProducto.
                SqlCommand cmd = new SqlCommand("SP_ObtenLotesKardexProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtiene el listado de Tipos de Producto del Sistema
        /// </summary>
        public DataTable ObtenerListadoTiposProducto()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // SP_ListarTiposProducto takes no parameters; the table comes back as the
                // procedure returns it.
                SqlCommand cmd = new SqlCommand("SP_ListarTiposProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtiene el listado de SubTipos de Producto del Sistema
        /// </summary>
        public DataTable ObtenerListadoSubTiposProducto()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // Unlike ObtenSubTipoProducto, this calls SP_ListarSubTiposProducto with no
                // classification filter.
                SqlCommand cmd = new SqlCommand("SP_ListarSubTiposProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Type and subtype are passed as text, just as the caller supplied them.
        /// </summary>
        public DataTable ObtenerListadoProductosPuntoVenta(int nEstablecimiento, string cNombre, string cNombreCorto, string nTipo, string nSubTipo, string cCodigoBarras)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenProductosPuntoVenta", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                // All six values are sent as given; this method filters nothing itself and returns
                // whatever rows SP_ObtenProductosPuntoVenta produces.
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@cNombre", cNombre);
                cmd.Parameters.AddWithValue("@cNombreCorto", cNombreCorto);
                cmd.Parameters.AddWithValue("@nTipo", nTipo);
                cmd.Parameters.AddWithValue("@nSubTipo", nSubTipo);
                cmd.Parameters.AddWithValue("@cCodigoBarras", cCodigoBarras);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Looks up point-of-sale rows by barcode within one establishment. With a stored procedure
        /// command, parameters are bound by name, so the order they are added in does not matter.
        /// </summary>
        public DataTable ObtenerProductoPuntoVentaCodigoBarras(string cCodigoBarras, int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenProductoPuntoVentaCodigoBarras", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cCodigoBarras", cCodigoBarras);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }


        /// <summary>
        /// Does the same lookup as ObtenerProductoPuntoVentaCodigoBarras, keyed by product id
        /// instead of barcode.
        /// </summary>
        public DataTable ObtenerProductoPuntoVentaCodigoProducto(long nProducto, int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenProductoPuntoVentaCodigoProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Gets the data for one sale as a DataSet. Worked example: nEstablecimiento 2 and nVenta
        /// 1500 produce the command text SP_ObtenVenta 2,1500, which SQL Server runs without EXEC
        /// because the procedure name is the first statement of the batch.
        /// </summary>
        public DataSet ObtenerProductosVenta(int nEstablecimiento, long nVenta)
        {
            DataSet dsDatosImpresionVenta = new DataSet();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // The procedure and its arguments are passed as command text. The argument order,
                // establishment first and then sale, must match the procedure's parameter order.
                // Fill adds one table to the DataSet for each result set.
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenVenta " + nEstablecimiento.ToString() + "," + nVenta.ToString(), Conexion);
                // Opening before Fill makes Fill leave the connection open when it finishes, so
                // the finally block is what closes it.
                Conexion.Open();
                da.Fill(dsDatosImpresionVenta);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }
            return dsDatosImpresionVenta;
        }

        /// <summary>
        /// Follows ObtenerProductosVenta for a quote: nEstablecimiento 2 and nCotizacion 87 give
        /// the text SP_ObtenCotizacion 2,87, and each result set becomes its own table in the
        /// DataSet.
        /// </summary>
        public DataSet ObtenerProductosCotizacion(int nEstablecimiento, long nCotizacion)
        {
            DataSet dsDatosImpresionVenta = new DataSet();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // Arguments are positional, establishment first and then quote, so the order must
                // match SP_ObtenCotizacion.
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenCotizacion " + nEstablecimiento.ToString() + "," + nCotizacion.ToString(), Conexion);
                Conexion.Open();
                da.Fill(dsDatosImpresionVenta);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }
            return dsDatosImpresionVenta;
        }

        /// <summary>
        /// Reads kardex rows for one product and lot between two dates through
        /// SP_RPT_INV_KardexProducto. The dates go as DateTime parameters, not as text as in
        /// RPT_ObtenKardexProductoDocumento, so they are not cut to whole seconds here.
        /// </summary>
        public DataTable ObtenerKardexProducto(int nEstablecimiento, long nProducto, string cLote, DateTime dFechaInicio, DateTime dFechaFinal)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_RPT_INV_KardexProducto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@cLote", cLote);
                cmd.Parameters.AddWithValue("@dFechaInicio", dFechaInicio);
                cmd.Parameters.AddWithValue("@dFechaFinal", dFechaFinal);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Returns the rows of SP_ListarProductosEstablecimiento for one establishment, with no
        /// type, status or search filter sent.
        /// </summary>
        public DataTable ObtenListadoProductosEstablecimiento(int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarProductosEstablecimiento", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Reads kardex information for one product and lot in an establishment through
        /// SP_ObtenInformacionKardexProductoEstablecimiento; unlike ObtenerKardexProducto, no date
        /// range is sent.
        /// </summary>
        public DataTable ObtenerInformacionKardexProducto(int nEstablecimiento, long nProducto, string cLote)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenInformacionKardexProductoEstablecimiento", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@cLote", cLote);
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        public DataSet RPT_ObtenKardexProductoDocumento(int nEstablecimiento, long nProducto, string cLote, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            DataSet dsDatosImpresionKardex = new DataSet();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // The named placeholders in the command text are bound to the parameters added
                // below. The call has to list them in the procedure's order.
                SqlDataAdapter da = new SqlDataAdapter("SP_RPT_INV_KardexProducto_Documento @nEstablecimiento,@nProducto,@cLote,@dFechaInicio,@dFechaFinal,@nUsuarioMovimiento", Conexion);
                da.SelectCommand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                da.SelectCommand.Parameters.AddWithValue("@nProducto", nProducto);
                // ToString is called on cLote, so a null lot throws NullReferenceException before
                // the query runs; ObtenExistenciaProducto, by contrast, turns a null lot into
                // empty text.
                da.SelectCommand.Parameters.AddWithValue("@cLote", cLote.ToString());
                // Dates are sent as text at whole-second precision, so fractions of a second are
                // dropped. For example, 2:05:07.900 is sent as 2:05:07.
                da.SelectCommand.Parameters.AddWithValue("@dFechaInicio", dFechaInicio.ToString("yyyy-MM-dd HH:mm:ss"));
                da.SelectCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.ToString("yyyy-MM-dd HH:mm:ss"));
                da.SelectCommand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                Conexion.Open();
                da.Fill(dsDatosImpresionKardex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }
            return dsDatosImpresionKardex;
        }

        /// <summary>
        /// Returns the rows of SP_Listar_UnidadesSAT, which takes no parameters.
        /// </summary>
        public DataTable ObtenerUnidadesSAT()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_Listar_UnidadesSAT", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }


        /// <summary>
        /// Returns the rows of SP_Listar_ClaveProdServSAT, which takes no parameters.
        /// </summary>
        public DataTable ObtenerClaveProdServSAT()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_Listar_ClaveProdServSAT", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Records the cost on its own connection, outside any transaction, unlike
        /// GuardarCostoPrecioPorProducto.
        /// </summary>
        public DataTable GuardaHistorialCosto(int nEstablecimiento, long nProducto, decimal nCostoNuevo, int nUsuarioCambio, string cMotivoCambio)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_GuardaHistorialCosto", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nCostoNuevo", nCostoNuevo);
                cmd.Parameters.AddWithValue("@nUsuarioCambio", nUsuarioCambio);
                cmd.Parameters.AddWithValue("@cMotivoCambio", cMotivoCambio);

                Conexion.Open();
                // ExecuteReader is used so any rows the procedure returns come back to the caller;
                // with no transaction, the procedure's writes stay in the database as soon as it
                // finishes, even if reading the result later fails.
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Returns the low-stock rows for one establishment from SP_ObtenProductosBajoStock as a
        /// single table, while RPT_ObtenReporteProductoStockBajo fills a DataSet from a different
        /// procedure.
        /// </summary>
        public DataTable ObtenReporteProductosBajoStock(int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ObtenProductosBajoStock", Conexion);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Fills a DataSet from SP_RPT_ObtenProductosBajoStock. Worked example: nEstablecimiento 4
        /// and nUsuarioMovimiento 9 produce the text SP_RPT_ObtenProductosBajoStock 9,4.
        /// </summary>
        public DataSet RPT_ObtenReporteProductoStockBajo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            DataSet dsDatosImpresionKardex = new DataSet();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // The argument order here is user first and then establishment, which is the
                // opposite of the method's own parameter order.
                SqlDataAdapter da = new SqlDataAdapter("SP_RPT_ObtenProductosBajoStock " + nUsuarioMovimiento.ToString() + "," + nEstablecimiento.ToString(), Conexion);
                Conexion.Open();
                da.Fill(dsDatosImpresionKardex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }
            return dsDatosImpresionKardex;
        }


        /// <summary>
        /// Returns the current stock from the scalar function FN_ObtenExistenciaActualProducto.
        /// </summary>
        public decimal ObtenExistenciaProducto(long nProducto, int nEstablecimiento, string cLote)
        {
            decimal nExistencia;
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // SQL Server requires a scalar function to be called with its schema name, so the
                // dbo prefix cannot be dropped; the arguments follow the function's order:
                // establishment, product, lot.
                SqlCommand cmd = new SqlCommand("SELECT dbo.FN_ObtenExistenciaActualProducto(@nEstablecimiento,@nProducto,@cLote)", Conexion);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                // A null lot is sent as an empty string.
                cmd.Parameters.AddWithValue("@cLote", cLote ?? string.Empty);
                Conexion.Open();
                // Convert.ToDecimal throws on DBNull, so if the function returns NULL the call
                // throws instead of returning 0.
                nExistencia = Convert.ToDecimal(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return nExistencia;

        }


        /// <summary>
        /// Guarda la información de un ajuste de inventario y el movimiento
        /// </summary>
        public DataTable GuardarAjusteInventario(long nProducto, string cLote, int nEstablecimiento, decimal NuevaExistencia, string cDescripcionMovimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;

            try
            {

                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                // StoredProcedure makes the command text be taken as a procedure name with its
                // parameters bound by name.
                cmd.CommandType = CommandType.StoredProcedure;
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                cmd.Transaction = transaction;
                cmd.CommandText = "SP_INV_AjusteInventario";
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@cLote", cLote);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@NuevaExistencia", NuevaExistencia);
                cmd.Parameters.AddWithValue("@cDescripcionMovimiento", cDescripcionMovimiento);
                dr = cmd.ExecuteReader();
                // The rows are loaded before Commit, so an error the procedure raises while its
                // results are read still lands in the catch and is rolled back; the procedure's
                // writes are kept only when the whole call succeeded.
                dResultado.Load(dr);
                transaction.Commit();

            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Guarda la información de un agregado de inventario y el movimiento
        /// </summary>
        public DataTable GuardaAgregarInventario(long nProducto, string cLote, int nEstablecimiento, decimal nCantidadAgregar, string cDescripcionMovimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;

            try
            {

                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                cmd.Transaction = transaction;
                // Same transaction pattern as GuardarAjusteInventario; only the procedure name and
                // the quantity parameter differ.
                cmd.CommandText = "SP_INV_AgregarInventario";
                cmd.Parameters.AddWithValue("@nProducto", nProducto);
                cmd.Parameters.AddWithValue("@cLote", cLote);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nCantidadAgregar", nCantidadAgregar);
                cmd.Parameters.AddWithValue("@cDescripcionMovimiento", cDescripcionMovimiento);
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
                transaction.Commit();

            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Obtiene Listado de Productos con lotes y existencia por establecimiento
        /// </summary>
        public DataTable ObtenProductosConLotesExistencia(int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // Opens the connection before building the command, unlike most read methods; no
                // transaction is started, since this method only reads.
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conexion;
                cmd.CommandText = "SP_ObtenProductosConLotesExistencia";
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Returns the cost and price rows for one establishment from
        /// SP_ObtenCostosPreciosEstablecimiento.
        /// </summary>
        public DataTable ObtenCostosPreciosProductos(int nEstablecimiento)
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conexion;
                cmd.CommandText = "SP_ObtenCostosPreciosEstablecimiento";
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Writes a new cost and/or a new price in one transaction, so if one part fails neither is
        /// stored. Cost is written before price. When both flags are false, nothing is written but
        /// the success row is still returned.
        /// </summary>
        public DataTable GuardarCostoPrecioPorProducto(long nProducto, int nEstablecimiento, decimal nNuevoCosto, decimal nNuevoPrecio, string cDescripcionMovimiento, int nUsuarioMovimiento, bool ModCosto, bool ModPrecio)
        {
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                // The transaction starts before either flag is checked, so when both flags are
                // false an empty transaction is opened and committed.
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                cmd.Transaction = transaction;

                // The cost goes through the same procedure as GuardaHistorialCosto, but here it
                // runs inside the transaction and any rows it returns are discarded by
                // ExecuteNonQuery. Worked example: ModCosto true and ModPrecio false run only this
                // call, then commit and return the row (true, Registrado correctamente).
                if (ModCosto == true)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SP_GuardaHistorialCosto";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@nProducto", nProducto);
                    cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                    cmd.Parameters.AddWithValue("@nCostoNuevo", nNuevoCosto);
                    cmd.Parameters.AddWithValue("@nUsuarioCambio", nUsuarioMovimiento);
                    cmd.Parameters.AddWithValue("@cMotivoCambio", cDescripcionMovimiento);
                    cmd.ExecuteNonQuery();
                }

                if (ModPrecio == true)
                {
                    // Clearing removes the five cost parameters; if they stayed,
                    // SP_GuardaPrecioProducto would receive arguments it does not declare and the
                    // call would fail.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SP_GuardaPrecioProducto";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                    cmd.Parameters.AddWithValue("@nProducto", nProducto);
                    cmd.Parameters.AddWithValue("@nPrecioNuevo", nNuevoPrecio);
                    cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                    cmd.ExecuteNonQuery();

                }

                // The commit covers whichever of the two writes ran; a failure in the price call
                // also undoes the cost written just before it.
                transaction.Commit();

                // The result columns are created only after the commit, so a table with bOk true
                // means both writes succeeded.
                dResultado.Columns.Add("bOk", typeof(bool));
                dResultado.Columns.Add("cMsg", typeof(string));
                dResultado.Rows.Add(new object[] { true, "Registrado correctamente" });

            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();

                // Builds the failure table before rethrowing.
                dResultado.Columns.Add("bOk", typeof(bool));
                dResultado.Columns.Add("cMsg", typeof(string));
                dResultado.Rows.Add(new object[] { false, "No se guardo el cambio" });
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;

        }

        /// <summary>
        /// Obtiene Listado de Productos de acceso rápido del sistema
        /// </summary>
        public DataTable ObtenerTransaccionesSistema()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                // Runs SP_ProductosAccesoRapidoSistema with no parameters and no transaction; the
                // connection is opened before the command is built.
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conexion;
                cmd.CommandText = "SP_ProductosAccesoRapidoSistema";
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Returns the rows of SP_ObtenerAccesosRapidosProductos, which takes no parameters.
        /// </summary>
        public DataTable ObtenerConfiguracionAccesoRapido()
        {
            SqlDataReader dr;
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenerAccesosRapidosProductos", Conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                dResultado.Load(dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

        /// <summary>
        /// Saves each (nTransaccion, nProducto) pair in one transaction. Any bad row undoes them
        /// all. Always returns an empty table; failures are thrown.
        /// </summary>
        public DataTable GuardarAccesosRapidoProductos(DataTable dtAccesosRapidos, int nUsuarioMovimiento)
        {
            DataTable dResultado = new DataTable();
            SqlConnection Conexion = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                Conexion = Datos.Conexion.ObtenerInstancia().CrearConexion();
                Conexion.Open();
                SqlCommand cmd = Conexion.CreateCommand();
                transaction = Conexion.BeginTransaction();
                cmd.Connection = Conexion;
                cmd.Transaction = transaction;
                // Set once before the loop; every row calls the same procedure, so only the
                // parameters change from row to row.
                cmd.CommandType = CommandType.StoredProcedure;

                // An empty table skips the loop, commits an empty transaction and returns
                // normally.
                if (dtAccesosRapidos.Rows.Count > 0)
                {
                    foreach (DataRow dtRow in dtAccesosRapidos.Rows)
                    {
                        cmd.CommandText = "SP_ActualizarAccesoRapidoProducto";
                        cmd.Parameters.Clear();
                        // Every row must have nTransaccion and nProducto columns that can be
                        // converted to numbers.
                        cmd.Parameters.AddWithValue("@nTransaccion", Convert.ToInt32(dtRow["nTransaccion"]));
                        cmd.Parameters.AddWithValue("@nProducto", Convert.ToInt64(dtRow["nProducto"]));
                        cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                        // Worked example: rows (1, 50) and (2, 51) make two calls; if the second
                        // throws, the first is rolled back and no assignment changes.
                        cmd.ExecuteNonQuery();
                    }
                }

                //Si todo lo anterior salio bien lo enviamos a la base de datos
                transaction.Commit();

            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (Conexion.State == ConnectionState.Open)
                    Conexion.Close();
            }

            return dResultado;
        }

    }
}
