/*
 * Reads and writes sales through SQL Server stored procedures, using a connection from
 * Conexion.ObtenerInstancia().CrearConexion(). Every method opens its own connection and closes it
 * in a finally block, so no connection or state is shared between calls. The four methods that
 * change data (saving a sale, saving a return, cancelling, and updating the owner and pet) run
 * inside a local transaction. That transaction commits only after every call succeeds, and on any
 * exception it rolls back before rethrowing. GuardarVenta does the most work: it saves the header,
 * reads back the sale id, rewrites the detail lines with stock movement values worked out against
 * the earlier detail, and then applies payments.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Ventas
    {
        /// <summary>
        /// Saves a whole sale as one unit: header, detail lines and payments all commit together or
        /// not at all. It reads the detail grid's columns "Cant.", "Código", "Lote", "Descripción",
        /// "Precio", "Total" and "( % ) Descuento". From the earlier detail it reads nProducto,
        /// nCantidad and cLote, and from the payments nMetodoPago, nImporte and nConceptoPago. A
        /// missing column or a value that cannot be converted throws, which rolls back the header
        /// as well.
        /// </summary>
        public DataTable GuardarVenta(E_Ventas Venta, DataTable dtVentaDetalle, DataTable dtVentaAnterior, DataTable dtPagos)
        {
            DataTable dtVenta = new DataTable();
            // The placeholder connection keeps the finally block working if CrearConexion throws:
            // its State is Closed, so nothing is closed.
            SqlConnection cn = new SqlConnection();
            // Left null so that a failure before BeginTransaction skips the rollback through the
            // null-conditional call.
            SqlTransaction transaction = null;
            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                transaction = cn.BeginTransaction();
                cmd.Connection = cn;
                // The command must carry the transaction, because a SqlCommand on a connection
                // with a pending local transaction refuses to execute without it.
                cmd.Transaction = transaction;
                cmd.CommandText = "SP_GuardaVenta";

                cmd.Parameters.AddWithValue("@nVenta",Venta.Venta);
                cmd.Parameters.AddWithValue("@dFechaVenta", Venta.FechaVenta);
                cmd.Parameters.AddWithValue("@nPropietario", Venta.Propietario);
                cmd.Parameters.AddWithValue("@nMascota", Venta.Mascota);
                cmd.Parameters.AddWithValue("@nEstablecimiento", Venta.Establecimiento);
                cmd.Parameters.AddWithValue("@nTotal", Venta.Total);
                cmd.Parameters.AddWithValue("@nEstatus", Venta.Estatus);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Venta.UsuarioMovimiento);
                cmd.Parameters.AddWithValue("@nCajero", Venta.Cajero);
                cmd.Parameters.AddWithValue("@nCotizacion", Venta.Cotizacion);

                SqlDataReader reader = cmd.ExecuteReader();
                dtVenta.Load(reader);
                // The sale id is the second column of the first returned row, and every later call
                // uses it. If the procedure returns no rows this throws, and the whole save is
                // rolled back.
                long nVenta = Convert.ToInt64(dtVenta.Rows[0][1]);

                // The delete sits inside this branch, so an empty detail grid leaves the stored
                // lines of the sale untouched.
                if (dtVentaDetalle.Rows.Count > 0)
                {
                    // The command object is reused for each procedure, so the header parameters
                    // must be removed; otherwise they would be sent to the next procedure.
                    cmd.Parameters.Clear();

                    // All stored lines of the sale are deleted and every grid row is inserted
                    // again. The per-line movement values below carry the difference from the
                    // earlier detail.
                    cmd.CommandText = "SP_BorrarVentaDetalle";
                    cmd.Parameters.AddWithValue("@nVenta", nVenta);

                    cmd.ExecuteNonQuery();

                    // The procedure name is set once for the loop; only the parameters are rebuilt
                    // for each row.
                    cmd.CommandText = "SP_RegistraVentaDetalle";
                    foreach (DataRow item in dtVentaDetalle.Rows)
                    {
                        decimal nCantidad = Convert.ToDecimal(item["Cant."]);
                        decimal nCantidadHistorial;

                        // The defaults mean no stock change with movement type 2. Unless a
                        // matching earlier row is found below, an edited sale keeps 0 for this
                        // line, including a product that was not in the earlier detail.
                        nCantidadHistorial = 0;
                        short nTipoMovimiento = 2;
                        bool bCambioLote = false;
                        string cLoteViejo = string.Empty;

                        // With no earlier detail the sale is new, so the whole line quantity
                        // moves.
                        if (dtVentaAnterior.Rows.Count == 0)
                        {
                            nCantidadHistorial = nCantidad;
                        }

                        // Every earlier row is checked and later matches overwrite earlier ones,
                        // so when several rows match, the last one decides the values.
                        foreach (DataRow item2 in dtVentaAnterior.Rows)
                        {
                            // A row matches when it is the same product with a different quantity
                            // or with a lot that differs from this line's lot.
                            if(    item2["nProducto"].ToString() == item["Código"].ToString() 
                                && (nCantidad != Convert.ToDecimal(item2["nCantidad"])
                                || item["Lote"].ToString() != item2["cLote"].ToString()))
                            {
                                decimal nTotalAnterior = Convert.ToDecimal(item2["nCantidad"]) - nCantidad;
                                if (nTotalAnterior < 0 && item["Lote"].ToString() == item2["cLote"].ToString())
                                {
                                    // The new quantity is larger on the same lot, so only the
                                    // extra units move.
                                    nCantidadHistorial = nTotalAnterior * -1;
                                    nTipoMovimiento = 2;
                                }
                                else
                                {
                                    // A different lot takes precedence whatever the quantities:
                                    // the full earlier quantity is moved and the
                                    // old lot is passed on, and the movement type stays 2.
                                    if (item["Lote"].ToString() != item2["cLote"].ToString()) 
                                    {
                                        // For example, earlier 5 on lot A and now 8 on lot B sends
                                        // 5, the change flag true, and A as the old lot.
                                        nCantidadHistorial = Convert.ToDecimal(item2["nCantidad"]);
                                        bCambioLote = true;
                                        cLoteViejo = item2["cLote"].ToString();
                                    }
                                    else
                                    {
                                        // The quantity went down on the same lot, so the positive
                                        // difference is sent with movement type 1. For example, 5
                                        // down to 3 sends 2.
                                        nCantidadHistorial = nTotalAnterior;
                                        nTipoMovimiento = 1;
                                    }
                                }
                            }
                        }

                        // Parameters are cleared for each row so that the optional @cProducto of
                        // one line does not carry over to the next.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nVenta", nVenta);
                        cmd.Parameters.AddWithValue("@nEstablecimiento", Venta.Establecimiento);
                        cmd.Parameters.AddWithValue("@nProducto", Convert.ToInt64(item["Código"]));
                        // A product code of 0 marks a line with no catalog product, and only then
                        // is the description sent as @cProducto. For any other code that parameter
                        // is not added at all.
                        if (Convert.ToInt64(item["Código"]) == 0)
                        {
                            cmd.Parameters.AddWithValue("@cProducto", Convert.ToString(item["Descripción"]));
                        }
                        cmd.Parameters.AddWithValue("@cLote", Convert.ToString(item["Lote"]));
                        cmd.Parameters.AddWithValue("@nCantidad", nCantidad);
                        cmd.Parameters.AddWithValue("@nPrecioUnitario", Convert.ToDecimal(item["Precio"]));
                        cmd.Parameters.AddWithValue("@nTotal", Convert.ToDecimal(item["Total"]));
                        // This sends the computed movement quantity, not the line quantity. The
                        // two differ when an edited sale changes the amount or the lot.
                        cmd.Parameters.AddWithValue("@nCantidadExistencia", nCantidadHistorial);
                        cmd.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                        cmd.Parameters.AddWithValue("@bCambioLote", bCambioLote);
                        cmd.Parameters.AddWithValue("@cLoteViejo", cLoteViejo);
                        // A null discount sends 0. The int 0 is widened to decimal by the
                        // conditional expression, so the parameter is decimal in both branches.
                        cmd.Parameters.AddWithValue("@nDescuento", item["( % ) Descuento"] == DBNull.Value ? 0 : Convert.ToDecimal(item["( % ) Descuento"]));

                        cmd.ExecuteNonQuery();
                    }
                }

                // Payments are applied whether or not the detail branch ran, and each payment row
                // is a separate call under the same sale id and transaction.
                if(dtPagos.Rows.Count > 0)
                {
                    cmd.CommandText = "SP_AplicaPagoVenta";

                    foreach (DataRow item3 in dtPagos.Rows)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nVenta", nVenta);
                        cmd.Parameters.AddWithValue("@nCajero", Venta.Cajero);
                        cmd.Parameters.AddWithValue("@nMetodoPago", Convert.ToInt64(item3["nMetodoPago"]));
                        cmd.Parameters.AddWithValue("@nImporte", Convert.ToDecimal(item3["nImporte"]));
                        cmd.Parameters.AddWithValue("@nConceptoPago", Convert.ToDecimal(item3["nConceptoPago"]));
                        cmd.Parameters.AddWithValue("@nEstablecimiento", Venta.Establecimiento);
                        // The reference is always sent as empty text.
                        cmd.Parameters.AddWithValue("@cReferencia", string.Empty);

                        cmd.ExecuteNonQuery();
                    }
                }
                // The commit is reached only after the header, all detail lines and all payments
                // have succeeded.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Undoes the header, detail and payment work done so far, then passes the
                // exception to the caller.
                transaction?.Rollback();
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            // Returns the first result set of SP_GuardaVenta, the same table the sale id was read
            // from.
            return dtVenta;
        }


        /// <summary>
        /// Reads the stored detail lines of one sale through SP_ObtenVentaDetalle without a
        /// transaction. The procedure's first result set is loaded into the returned table.
        /// </summary>
        public DataTable ObtenVentasDetalleAnterior(long nVenta)
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;                
                cmd.Connection = cn;
                cmd.CommandText = "SP_ObtenVentaDetalle";

                cmd.Parameters.AddWithValue("@nVenta",nVenta);

                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);              
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Fetches the ticket data for one sale. Fill adds one table to the DataSet for each result
        /// set the procedure returns.
        /// </summary>
        public DataSet RPT_ObtenTicketVenta(long nVenta)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                // The command is a text batch that starts with the procedure name, which SQL
                // Server runs as a procedure call without EXEC. The long sale id is written into
                // the text as its digits.
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_RPT_ObtenTicketVenta {nVenta}", cn);
                cn.Open();
                // The connection was opened before Fill, and Fill leaves a connection in the state
                // it found it, so the finally block closes it.
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }
        
        /// <summary>
        /// Same pattern as the ticket query: SP_ObtenDetalleVenta is called with the sale id in the
        /// batch text, and every result set becomes a table in the DataSet.
        /// </summary>
        public DataSet ObtenDetalleVenta(long nVenta)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_ObtenDetalleVenta {nVenta}", cn);
                cn.Open();
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Searches sale history by date range, search text, state, owner and pet. Owner and pet
        /// default to 0 when the caller omits them.
        /// </summary>
        public DataSet ObtenHistorialVentas(DateTime dFechaInicial, DateTime dFechaFinal, string cBusqueda, short nEstado, long nProipietario = 0, long nMascota = 0)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                // The parameter names in the batch text must match the names added below, since
                // the values are bound by name and then passed by position to the procedure.
                SqlDataAdapter adapter = new SqlDataAdapter("SP_ObtenHistorialVentas @dFechaInicial,@dFechaFinal,@cBusqueda,@nEstado,@nPropietario,@nMascota", cn);
                // The dates are sent as year-month-day text, so any time of day on either DateTime
                // is dropped.
                adapter.SelectCommand.Parameters.AddWithValue("@dFechaInicial", dFechaInicial.ToString("yyyy-MM-dd"));
                adapter.SelectCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.ToString("yyyy-MM-dd"));
                // A null search string is sent as empty text rather than as a null parameter
                // value.
                adapter.SelectCommand.Parameters.AddWithValue("@cBusqueda", (object)cBusqueda ?? string.Empty);
                adapter.SelectCommand.Parameters.AddWithValue("@nEstado", nEstado);
                // The argument nProipietario is bound to @nPropietario.
                adapter.SelectCommand.Parameters.AddWithValue("@nPropietario", nProipietario);
                adapter.SelectCommand.Parameters.AddWithValue("@nMascota", nMascota);
                cn.Open();
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Records a return for a sale with one procedure call inside a transaction, and returns
        /// that procedure's first result set. Setting CommandType after CommandText is fine,
        /// because both are read only when the command executes.
        /// </summary>
        public DataTable GuardarDevolucionVenta(long nVenta, int nEstablecimiento, int nCajero, short nTipoMovimiento, int nMetodoPago, decimal nImporte, int nUsuarioMovimiento)
        {
            DataTable dtDevolucion = new DataTable();
            SqlConnection cn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();                
                transaction = cn.BeginTransaction();
                cmd.Connection = cn;
                cmd.Transaction = transaction;
                cmd.CommandText = "SP_GuardaDevolucionVenta";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nVenta", nVenta);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nCajero", nCajero);
                cmd.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                cmd.Parameters.AddWithValue("@nMetodoPago", nMetodoPago);
                cmd.Parameters.AddWithValue("@nImporte", nImporte);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);                

                SqlDataReader reader = cmd.ExecuteReader();
                dtDevolucion.Load(reader);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction?.Rollback();
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dtDevolucion;
        }

        /// <summary>
        /// Cancels a sale through SP_CancelaVenta inside a transaction. On success it returns the
        /// procedure's first result set; on failure it rolls back and rethrows.
        /// </summary>
        public DataTable CancelarVenta(long nVenta, int nEstablecimiento, int nUsuarioMovimiento)
        {
            DataTable dtDevolucion = new DataTable();
            SqlConnection cn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                transaction = cn.BeginTransaction();
                cmd.Connection = cn;
                cmd.Transaction = transaction;
                cmd.CommandText = "SP_CancelaVenta";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nVenta", nVenta);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                SqlDataReader reader = cmd.ExecuteReader();
                dtDevolucion.Load(reader);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction?.Rollback();
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dtDevolucion;
        }


        /// <summary>
        /// Loads the per-product sales report into a DataTable from the first result set. The dates
        /// are sent as DateTime values with their time kept, unlike the RPT_ report methods.
        /// </summary>
        public DataTable ObtenReporteVentaPorProducto(DateTime dFechaInicio, DateTime dFechaFinal, int nEstablecimiento)
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenReporteVentasProductos", cn);
                cmd.CommandType = CommandType.StoredProcedure;

                // This procedure takes @dFechaInicio and @dFechaFinal, whereas the per-day and
                // per-month reports use @FechaInicio and @FechaFin. Each name must match its own
                // procedure.
                cmd.Parameters.AddWithValue("@dFechaInicio", dFechaInicio);
                cmd.Parameters.AddWithValue("@dFechaFinal", dFechaFinal);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                
                cn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Loads the per-day sales report for one establishment and date range from the first
        /// result set of SP_ObtenReporteVentas.
        /// </summary>
        public DataTable ObtenReporteVentaPorDia(DateTime dFechaInicio, DateTime dFechaFinal, int nEstablecimiento)
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenReporteVentas", cn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@FechaInicio", dFechaInicio);
                cmd.Parameters.AddWithValue("@FechaFin", dFechaFinal);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                cn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Loads the per-month sales report with the same parameters and flow as the per-day
        /// report, through SP_ObtenReporteVentasPorMes.
        /// </summary>
        public DataTable ObtenReporteVentaPorMes(DateTime dFechaInicio, DateTime dFechaFinal, int nEstablecimiento)
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenReporteVentasPorMes", cn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@FechaInicio", dFechaInicio);
                cmd.Parameters.AddWithValue("@FechaFin", dFechaFinal);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);

                cn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// The dates are put into the command text with the format "yyyy-MM-dd", so the
        /// procedure gets text such as '2024-03-05' and not a date value.
        /// </summary>
        public DataSet RPT_ObtenReporteVentaPorProducto(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                // The arguments are positional: establishment, start date, end date, user. Their
                // order must follow the procedure's parameter list, and each result set becomes a
                // table in the DataSet.
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_RPT_ObtenReporteVentasProductos {nEstablecimiento}, '{dFechaInicio.ToString("yyyy-MM-dd")}', '{dFechaFinal.ToString("yyyy-MM-dd")}', {nUsuarioMovimiento}", cn);
                cn.Open();
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds the per-day report data set with the same positional batch as the per-product
        /// report: establishment, quoted start and end dates as year-month-day text, and user.
        /// </summary>
        public DataSet RPT_ObtenReporteVentaPorDia(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_RPT_ObtenReporteVentasPorDia {nEstablecimiento}, '{dFechaInicio.ToString("yyyy-MM-dd")}', '{dFechaFinal.ToString("yyyy-MM-dd")}', {nUsuarioMovimiento}", cn);
                cn.Open();
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds the per-month report data set. The arguments are in the same positional order,
        /// and the dates keep only year, month and day.
        /// </summary>
        public DataSet RPT_ObtenReporteVentaPorMes(int nEstablecimiento, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_RPT_ObtenReporteVentasPorMes {nEstablecimiento}, '{dFechaInicio.ToString("yyyy-MM-dd")}', '{dFechaFinal.ToString("yyyy-MM-dd")}', {nUsuarioMovimiento}", cn);
                cn.Open();
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        public DataSet RPT_ObtenDetalleVentaCliente(int nEstablecimiento, long nVenta)
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection();

            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                // The arguments are positional, establishment first and then the sale id, both
                // written into the batch as digits.
                SqlDataAdapter ventaDA = new SqlDataAdapter($"SP_RPT_ObtenDetalleVentaCliente {nEstablecimiento}, {nVenta}", cn);
                cn.Open();
                ventaDA.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Changes the owner and pet text on a saved sale inside a transaction. It returns the
        /// first result set of the procedure, or rolls back and rethrows on failure.
        /// </summary>
        public DataTable ActualizaPropietarioMascotaVenta(long nVenta, int nEstablecimiento,string cPropietarioMascota, int nUsuarioMovimiento)
        {
            DataTable dtDevolucion = new DataTable();
            SqlConnection cn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                transaction = cn.BeginTransaction();
                cmd.Connection = cn;
                cmd.Transaction = transaction;
                cmd.CommandText = "SP_ActualizaPropietarioMascotaVenta";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nVenta", nVenta);
                // The owner and pet value is passed as received, in a single text parameter.
                cmd.Parameters.AddWithValue("@cPropietarioMascota", cPropietarioMascota);
                cmd.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                SqlDataReader reader = cmd.ExecuteReader();
                dtDevolucion.Load(reader);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction?.Rollback();
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }

            return dtDevolucion;
        }
    }
}
