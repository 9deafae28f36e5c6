/*
 * Persists and queries quotes, their line items and their owner and pet data through stored
 * procedures. GuardarCotizacion saves the header, takes the quote id from the header procedure's
 * result, and then replaces the lines from a grid-shaped DataTable, all in one transaction. The
 * read methods fill DataSets, so each result set a procedure returns becomes a separate table.
 * ActualizaPropietarioMascotaCotizacion updates one quote inside a transaction. Every method opens
 * its own connection and closes it in finally, and nothing is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvvoNor.Entidades;

namespace EvvoNor.Datos
{
    public class D_Cotizaciones
    {
        /// <summary>
        /// dtCotizacionDetalle must carry the columns Cant., Código, Descripción, Lote, Precio,
        /// Total and ( % ) Descuento. A missing column throws, and the whole save, header included,
        /// is rolled back. The method returns the header procedure's result table.
        /// </summary>
        public DataTable GuardarCotizacion(E_Cotizaciones Cotizaciones, DataTable dtCotizacionDetalle)
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();
            SqlTransaction trans = null;

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                Sql.Open();
                SqlCommand Comando = Sql.CreateCommand();
                // Setting CommandType once is enough because the same command object is reused for
                // every procedure below, and it keeps its transaction as well.
                Comando.CommandType = CommandType.StoredProcedure;
                trans = Sql.BeginTransaction();

                Comando.Connection = Sql;
                Comando.Transaction = trans;
                Comando.CommandText = "SP_GuardaCotizacion";
                Comando.Parameters.AddWithValue("@nCotizacion", Cotizaciones.nCotizacion);
                Comando.Parameters.AddWithValue("@nEstablecimiento", Cotizaciones.Establecimiento);
                Comando.Parameters.AddWithValue("@nPropietario", Cotizaciones.Propietario);
                Comando.Parameters.AddWithValue("@nMascota", Cotizaciones.Mascota);
                Comando.Parameters.AddWithValue("@dFechaExpiracion", Cotizaciones.FechaExpiracion);
                Comando.Parameters.AddWithValue("@cNotas", Cotizaciones.Notas);
                Comando.Parameters.AddWithValue("@nTotal", Cotizaciones.Total);
                Comando.Parameters.AddWithValue("@nEstatus", Cotizaciones.Estatus);
                Comando.Parameters.AddWithValue("@nUsuarioMovimiento", Cotizaciones.UsuarioMovimiento);

                Datos = Comando.ExecuteReader();
                Dt.Load(Datos);

                // The quote id is read from the second column of the first result row. An empty
                // result throws here and rolls back the header write.
                long nCotizacion = Convert.ToInt64(Dt.Rows[0][1]);
                // With no detail rows the existing lines are left untouched. Otherwise they are
                // deleted and rewritten, so the table must contain the complete set of lines.
                if (dtCotizacionDetalle.Rows.Count > 0)
                {
                    Comando.Parameters.Clear();
                    Comando.CommandText = "SP_BorrarCotizacionDetalle";
                    Comando.Parameters.AddWithValue("@nCotizacion", nCotizacion);
                    Comando.ExecuteNonQuery();

                    Comando.CommandText = "SP_RegistraCotizacionDetalle";
                    foreach (DataRow renglon in dtCotizacionDetalle.Rows)
                    {
                        decimal nCantidad = Convert.ToDecimal(renglon["Cant."]);
                        // AddWithValue appends to the list, so it is cleared for each row; without
                        // this the second row would send duplicate parameter names.
                        Comando.Parameters.Clear();
                        Comando.Parameters.AddWithValue("@nCotizacion", nCotizacion);
                        Comando.Parameters.AddWithValue("@nEstablecimiento", Cotizaciones.Establecimiento);
                        Comando.Parameters.AddWithValue("@nProducto", Convert.ToInt64(renglon["Código"]));
                        // Código 0 marks a line with no catalogue product, and only then is its
                        // free-text description sent as @cProducto. For every other line that
                        // parameter is not sent at all.
                        if(Convert.ToInt64(renglon["Código"]) == 0)
                        {
                            Comando.Parameters.AddWithValue("@cProducto", Convert.ToString(renglon["Descripción"]));
                        }
                        Comando.Parameters.AddWithValue("@cLote", Convert.ToString(renglon["Lote"]));
                        Comando.Parameters.AddWithValue("@nCantidad", nCantidad);
                        Comando.Parameters.AddWithValue("@nPrecioUnitario", Convert.ToDecimal(renglon["Precio"]));
                        Comando.Parameters.AddWithValue("@nTotal", Convert.ToDecimal(renglon["Total"]));
                        // A null discount cell is sent as 0. For example, a row with Cant. 2,
                        // Precio 50 and no discount sends @nDescuento 0, and Total is passed as
                        // stored in the row without being recomputed here.
                        Comando.Parameters.AddWithValue("@nDescuento", renglon["( % ) Descuento"] == DBNull.Value ? 0 : Convert.ToDecimal(renglon["( % ) Descuento"]));
                        Comando.ExecuteNonQuery();
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is null if the failure came before BeginTransaction. Rollback is then
                // skipped so the real error reaches the caller.
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return Dt;
        }

        /// <summary>
        /// The procedure call is plain command text with named placeholders, so the parameters bind
        /// by name. Dates are sent as yyyy-MM-dd strings, so any time of day in the arguments is
        /// discarded.
        /// </summary>
        public DataSet ObtenHistorialCotizaciones(DateTime dFechaInicial, DateTime dFechaFinal, string cBusqueda, short nEstado)
        {
            DataSet dat = new DataSet();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenHistorialCotizaciones @dFechaInicial, @dFechaFinal, @cBusqueda, @nEstado", Sql);
                da.SelectCommand.Parameters.AddWithValue("@dFechaInicial", dFechaInicial.ToString("yyyy-MM-dd"));
                da.SelectCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.ToString("yyyy-MM-dd"));
                // A null search becomes an empty string, because a parameter whose value is null
                // is treated as not supplied.
                da.SelectCommand.Parameters.AddWithValue("@cBusqueda", (object)cBusqueda ?? string.Empty);
                da.SelectCommand.Parameters.AddWithValue("@nEstado", nEstado);
                Sql.Open();
                da.Fill(dat);
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return dat;
        }
        public DataSet ObtenDetalleCotizacion(long nCotizacion)
        {
            DataSet dat = new DataSet();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                // The id is concatenated into the text, so the call is positional: id 42 gives
                // 'SP_ObtenDetalleCotizacion 42'.
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenDetalleCotizacion " + nCotizacion.ToString(),Sql);
                Sql.Open();
                da.Fill(dat);
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return dat;
        }
        /// <summary>
        /// Wraps a single procedure call in a transaction so that a failure inside it rolls back.
        /// cPropietarioMascota is passed as one string, and the procedure interprets it.
        /// </summary>
        public DataTable ActualizaPropietarioMascotaCotizacion(long nCotizacion, int nEstablecimiento, string cPropietarioMascota, int nUsuarioMovimiento)
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();
            SqlTransaction trans = null;

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                Sql.Open();
                SqlCommand Comando = Sql.CreateCommand();
                trans = Sql.BeginTransaction();

                Comando.Connection = Sql;
                Comando.Transaction = trans;
                Comando.CommandText = "SP_ActualizaPropietarioMascotaCotizacion";
                Comando.CommandType = CommandType.StoredProcedure;
                Comando.Parameters.AddWithValue("@nCotizacion", nCotizacion);
                Comando.Parameters.AddWithValue("@cPropietarioMascota", cPropietarioMascota);
                Comando.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                Comando.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                
                Datos = Comando.ExecuteReader();
                Dt.Load(Datos);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return Dt;
        }

        public DataSet RPT_ObtenDetalleCotizacionCliente(int nEstablecimiento, long nCotizacion)
        {
            DataSet dat = new DataSet();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                // Arguments are positional with the establishment first: establishment 1 and quote
                // 42 give 'SP_RPT_ObtenDetalleCotizacionCliente 1, 42'.
                SqlDataAdapter da = new SqlDataAdapter("SP_RPT_ObtenDetalleCotizacionCliente "+nEstablecimiento.ToString()+", "+nCotizacion.ToString(), Sql);
                Sql.Open();
                da.Fill(dat);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return dat;
        }
    }
}
