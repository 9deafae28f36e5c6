/*
 * Saves a vaccination for a pet and reads one back. GuardaVacunaMascota runs the save procedure
 * inside its own transaction, loads the rows it selects, and commits only after they are loaded.
 * ObtenVacunaMascota runs the read procedure with no transaction. Each call opens and closes its
 * own connection, so the two share no state.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Vacunas
    {

        public DataTable GuardaVacunaMascota(E_Vacunas Vacuna, bool bProximaVacuna)
        {
            SqlDataReader rd;
            DataTable dt = new DataTable();

            // cnn starts unconnected rather than null, so finally can check its State even if
            // CrearConexion throws.
            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                // CommandType is set before the transaction exists. Both only need to be in place
                // before ExecuteReader runs.
                cmd.CommandType = CommandType.StoredProcedure;
                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardarVacunaMascota";
                cmd.Parameters.AddWithValue("@nVacuna", Vacuna.Vacuna);
                cmd.Parameters.AddWithValue("@dFechaVacuna", Vacuna.FechaAplicacion);
                cmd.Parameters.AddWithValue("@nPropietario", Vacuna.Propietario);
                cmd.Parameters.AddWithValue("@nMascota", Vacuna.Mascota);
                cmd.Parameters.AddWithValue("@cObservaciones", Vacuna.Observaciones);
                cmd.Parameters.AddWithValue("@nProducto", Vacuna.Producto);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Vacuna.UsuarioMovimiento);
                // When bProximaVacuna is false, the next-vaccine date and product are not sent at
                // all and the procedure is called without those parameters. FechaProximaVacuna and
                // ProductoProximaVacuna on the entity are then ignored.
                if (bProximaVacuna)
                {
                    cmd.Parameters.AddWithValue("@dFechaProximaVacuna", Vacuna.FechaProximaVacuna);
                    cmd.Parameters.AddWithValue("@nProductoProximaVacuna", Vacuna.ProductoProximaVacuna);
                }
                rd = cmd.ExecuteReader();
                // The rows are loaded before Commit, so an error while reading them still rolls
                // back the save.
                dt.Load(rd);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null) transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }
        public DataTable ObtenVacunaMascota(long nVacuna)
        {
            SqlDataReader rd;
            DataTable dt = new DataTable();

            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SP_ObtenerVacunaMascota", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // nVacuna is a long, so AddWithValue sends it as a bigint parameter.
                cmd.Parameters.AddWithValue("@nVacuna", nVacuna);
               
                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);
            }
            catch (Exception ex)
            {
                // The finally block closes the connection before the rethrown exception reaches
                // the caller.
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }
    }
}
