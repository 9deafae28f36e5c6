/*
 * Reads and saves orders in SQL Server through stored procedures. Each method opens its own
 * connection from Conexion and closes it in a finally block. Read methods return a DataTable
 * loaded from a reader, or a DataSet filled with every result set of an EXEC statement.
 * GuardaOrden writes the header and then rewrites the detail rows inside one transaction, so
 * either all of those writes commit or none do.
 */
using EvvoNor.Entidades;
using System;
using System.Data.SqlClient;
using System.Data;

namespace EvvoNor.Datos
{
    public class D_Ordenes
    {
        /// <summary>
        /// Runs SP_ObtenInformacionOrden as a text EXEC with nOrden bound as a parameter. Each
        /// result set the procedure returns becomes its own table in the DataSet, in the order the
        /// sets arrive (Table, Table1, …).
        /// </summary>
        public DataSet ObtenOrden(Int64 nOrden)
        {
            DataSet dr = new DataSet();
            // The placeholder connection keeps conexion non-null, so the finally block can read
            // State even if CrearConexion throws.
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("EXEC SP_ObtenInformacionOrden @nOrden", conexion);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@nOrden", nOrden);
                conexion.Open();
                // The connection is already open, so Fill leaves it open afterwards, and the
                // finally block closes it.
                sqlDataAdapter.Fill(dr);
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

            return dr;
        }

        /// <summary>
        /// Returns the first result set of SP_GuardaOrden. The first row of that set must hold the
        /// saved order number in its second column. dtOrdenes must expose the columns nTipoOrden,
        /// nSubTipoOrden and "Cant."; each of its rows becomes one detail record.
        /// </summary>
        public DataTable GuardaOrden(E_Ordenes ordenes, DataTable dtOrdenes)
        {
            SqlDataReader registros;
            DataTable dt = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction sqlTransaccion = null;
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();


                SqlCommand cmd = conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                sqlTransaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                // A command on a connection with a pending local transaction must have its
                // Transaction set, or SqlClient refuses to execute it.
                cmd.Transaction = sqlTransaccion;

                cmd.CommandText = "SP_GuardaOrden";
                cmd.Parameters.AddWithValue("@nOrden", ordenes.Orden);
                cmd.Parameters.AddWithValue("@nPropietario", ordenes.Propietario);
                cmd.Parameters.AddWithValue("@nMascota", ordenes.Mascota);
                cmd.Parameters.AddWithValue("@nEstablecimiento", ordenes.Establecimiento);
                cmd.Parameters.AddWithValue("@nLaboratorio", ordenes.Laboratorio);
                cmd.Parameters.AddWithValue("@dFechaOrden", ordenes.FechaOrden);
                cmd.Parameters.AddWithValue("@cObservaciones", ordenes.Observaciones);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", ordenes.UsuarioMovimiento);

                registros = cmd.ExecuteReader();
                dt.Load(registros);

                // Reads column index 1 of the first row; a result row (…, 1050) gives Orden = 1050
                // for every detail insert. If no row comes back, this throws and the header is
                // rolled back.
                Int64 Orden = Convert.ToInt64(dt.Rows[0][1]);
                // When dtOrdenes is empty, the whole detail step is skipped and any existing
                // detail rows stay as they are.
                if (dtOrdenes.Rows.Count > 0)
                {
                    cmd.Parameters.Clear();
                    // Existing details are deleted first, so the save fully replaces them. This
                    // delete passes ordenes.Orden, while the inserts below pass the Orden value
                    // returned by SP_GuardaOrden.
                    cmd.CommandText = "SP_BorraOrdenesDetalle";
                    cmd.Parameters.AddWithValue("@nOrden", ordenes.Orden);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "SP_RegistraOrdenesaDetalle";
                    foreach (DataRow dr in dtOrdenes.Rows)
                    {
                        cmd.Parameters.Clear();
                        // Parameters are cleared for each row, so each call carries one row's
                        // values. Convert.ToString turns a DBNull cell into an empty string, while
                        // a DBNull nTipoOrden makes Convert.ToInt32 throw.
                        cmd.Parameters.AddWithValue("@nOrden", Orden);
                        cmd.Parameters.AddWithValue("@nTipoOrden", Convert.ToInt32(dr["nTipoOrden"]));
                        cmd.Parameters.AddWithValue("@nSubTipoOrden", Convert.ToString(dr["nSubTipoOrden"]));
                        cmd.Parameters.AddWithValue("@nCantidad", Convert.ToString(dr["Cant."]));
                        cmd.ExecuteNonQuery();
                    }
                }

                // Reached only after the header and every detail row have succeeded.
                sqlTransaccion.Commit();
            }
            catch (Exception ex)
            {
                // If the failure came before BeginTransaction, sqlTransaccion is still null and
                // there is nothing to roll back, so the original exception is rethrown.
                if (sqlTransaccion != null)
                    sqlTransaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                    conexion.Close();

            }

            return dt;
        }


        public DataTable ObtenTiposOrdenes()
        {
            SqlDataReader registros;
            DataTable dt = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarTiposOrdenes", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                registros = cmd.ExecuteReader();
                dt.Load(registros);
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

            return dt;
        }

        public DataTable ObtenListadoLaboratorios()
        {
            SqlDataReader registros;
            DataTable dt = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarLaboratorios", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                registros = cmd.ExecuteReader();
                dt.Load(registros);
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

            return dt;
        }

        public DataTable ObtenListadoSubTiposOrden(int nTipoOrden)
        {
            SqlDataReader registros;
            DataTable dt = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ListarSubTiposOrdenes", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nTipoOrden", nTipoOrden);
                conexion.Open();
                registros = cmd.ExecuteReader();
                dt.Load(registros);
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

            return dt;
        }

        /// <summary>
        /// Same flow as ObtenOrden, but runs SP_RPT_ObtenOrden.
        /// </summary>
        public DataSet RPT_ObtenOrden(Int64 nOrden)
        {
            DataSet dr = new DataSet();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("EXEC SP_RPT_ObtenOrden @nOrden", conexion);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@nOrden", nOrden);
                conexion.Open();
                sqlDataAdapter.Fill(dr);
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

            return dr;
        }
    }
}
