/*
 * Handles grooming and spa appointments and their perfume catalog through stored procedures, with
 * one connection per call that is closed in a finally block. GuardaPeluqueriaSpa saves the
 * appointment header and then replaces its service rows inside one transaction. GuardaPerfume
 * saves one perfume in a transaction. The two read methods return the appointment as a DataSet and
 * the perfume list as a DataTable.
 */
using EvvoNor.Entidades;
using System;
using System.Data.SqlClient;
using System.Data;

namespace EvvoNor.Datos
{
    public class D_PeluqueriaSpa
    {

        /// <summary>
        /// The first result row must carry the saved appointment number in its second column.
        /// dtServicios must expose the columns nServicio, nUsuario, Comentario and nPerfume.
        /// </summary>
        public DataTable GuardaPeluqueriaSpa(E_PeluqueriaSpa peluqueriaSpa, DataTable dtServicios, bool CitaAbierta)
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
                cmd.Transaction = sqlTransaccion;

                cmd.CommandText = "SP_GuardaPeluqueriaSpa";

                cmd.Parameters.AddWithValue("@nPeluqueriaSpa", peluqueriaSpa.PeluqueriaSpa);
                cmd.Parameters.AddWithValue("@nPropietario", peluqueriaSpa.Propietario);
                cmd.Parameters.AddWithValue("@nMascota", peluqueriaSpa.Mascota);
                cmd.Parameters.AddWithValue("@nEstablecimiento", peluqueriaSpa.Establecimiento);
                cmd.Parameters.AddWithValue("@dFechaCita", peluqueriaSpa.dFechaCita);
                cmd.Parameters.AddWithValue("@dHoraCita", peluqueriaSpa.dHoraCita.AddYears(DateTime.Now.Year));
                cmd.Parameters.AddWithValue("@cObservaciones", peluqueriaSpa.Observaciones);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", peluqueriaSpa.UsuarioMovimiento);


                // When CitaAbierta is false, the next-appointment parameters are not added at all,
                // so the procedure receives no value for them.
                if (CitaAbierta == true)
                {
                    cmd.Parameters.AddWithValue("@dFechaProximaCita", peluqueriaSpa.dFechaProximaCita);
                    // The entry is created through AddWithValue and its Value is then replaced by
                    // the adjusted time.
                    cmd.Parameters.AddWithValue("@dHoraProximaCita", SqlDbType.Time).Value = peluqueriaSpa.dHoraProximaCita.AddYears(DateTime.Now.Year);
                }

                registros = cmd.ExecuteReader();
                dt.Load(registros);

                // For a result row (…, 77), PeluqueriaSpa = 77. This value keys both the delete
                // and every service insert below. If no row comes back, this throws and the header
                // is rolled back.
                Int64 PeluqueriaSpa = Convert.ToInt64(dt.Rows[0][1]);

                // An empty dtServicios skips the whole detail step, so existing services remain
                // untouched.
                if (dtServicios.Rows.Count > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SP_BorraPeluqueriaSpaDetalle";
                    cmd.Parameters.AddWithValue("@nPeluqueriaSpa", PeluqueriaSpa);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "SP_RegistraPeluqueriaSpaDetalle";
                    foreach (DataRow dr in dtServicios.Rows)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nPeluqueriaSpa", PeluqueriaSpa);
                        cmd.Parameters.AddWithValue("@nServicio", Convert.ToInt32(dr["nServicio"]));
                        // The applying user is sent as a string read from the row's nUsuario
                        // column. The movement user below comes from the entity, not from the row.
                        cmd.Parameters.AddWithValue("@nUsuarioAplicacion", Convert.ToString(dr["nUsuario"]));
                        cmd.Parameters.AddWithValue("@cComentario", Convert.ToString(dr["Comentario"]));
                        cmd.Parameters.AddWithValue("@nUsuarioMovimiento", peluqueriaSpa.UsuarioMovimiento);
                        cmd.Parameters.AddWithValue("@nPerfume", Convert.ToInt32(dr["nPerfume"]));
                        cmd.ExecuteNonQuery();
                    }
                }

                // Both the header and all service rows commit together, or every one of them is
                // rolled back in the catch.
                sqlTransaccion.Commit();
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// When the caller omits nPerfume, 0 is sent. The procedure's result set is returned after
        /// the commit.
        /// </summary>
        public DataTable GuardaPerfume(string cNombrePerfume, int nUsuarioMovimiento, int nPerfume = 0)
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
                cmd.Transaction = sqlTransaccion;

                cmd.CommandText = "SP_GuardaPerfume";

                cmd.Parameters.AddWithValue("@nPerfume", nPerfume);
                cmd.Parameters.AddWithValue("@cNombrePerfume", cNombrePerfume);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                registros = cmd.ExecuteReader();
                dt.Load(registros);


                sqlTransaccion.Commit();
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// The result sets of SP_ObtenInformacionPeluqueriaSpa become DataSet tables in the order
        /// they arrive.
        /// </summary>
        public DataSet ObtenPeluqueriaSpa(Int64 nPeluqueriaSpa)
        {
            DataSet dr = new DataSet();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("EXEC SP_ObtenInformacionPeluqueriaSpa @nPeluqueriaSpa", conexion);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@nPeluqueriaSpa", nPeluqueriaSpa);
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

        /// <summary>
        /// Runs SP_ListarPerfumes with no parameters. Here the connection is opened before the
        /// command is created.
        /// </summary>
        public DataTable ObtenPerfumes()
        {
            SqlDataReader registros;
            DataTable dt = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand cmd = conexion.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conexion;
                cmd.CommandText = "SP_ListarPerfumes";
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

    }
}
