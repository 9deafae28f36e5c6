/*
 * Saves and reads deworming records for a pet through stored procedures.
 * GuardaDesparasitacionMascota sends an E_Desparasitacion inside a transaction, adding the
 * optional last- and next-application parameters only when the caller's flags ask for them.
 * ObtenDesparasitacionMascota loads one record by id without a transaction. Each call uses and
 * closes its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvvoNor.Entidades;

namespace EvvoNor.Datos
{
    public class D_Desparasitacion
    {
        /// <summary>
        /// Both flags default to false, and in that case only the eight base parameters are sent;
        /// the procedure then receives nothing for the optional dates or the next product. The
        /// procedure's result rows are read before Commit and returned, and any error rolls back
        /// and rethrows.
        /// </summary>
        public DataTable GuardaDesparasitacionMascota(E_Desparasitacion Desparasitacion, bool bProximaDesparasitacion = false, bool bUltimaDesparasitacion = false)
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
                Comando.CommandType = CommandType.StoredProcedure;
                trans = Sql.BeginTransaction();

                Comando.Connection = Sql;
                Comando.Transaction = trans;
                Comando.CommandText = "SP_GuardarDesparasitacionMascota";
                Comando.Parameters.AddWithValue("@nDesparisitacion", Desparasitacion.Desparasitacion);
                Comando.Parameters.AddWithValue("@nPropietario", Desparasitacion.Propietario);
                Comando.Parameters.AddWithValue("@nMascota", Desparasitacion.Mascota);
                Comando.Parameters.AddWithValue("@nProducto", Desparasitacion.Producto);
                Comando.Parameters.AddWithValue("@cDosis", Desparasitacion.Dosis);
                Comando.Parameters.AddWithValue("@dFechaAplicacion", Desparasitacion.FechaAplicacion);
                Comando.Parameters.AddWithValue("@cObservaciones", Desparasitacion.Observaciones);
                Comando.Parameters.AddWithValue("@nUsuarioMovimiento", Desparasitacion.UsuarioMovimiento);
                // FechaUltimaAplicacion goes out under the name @dFechaUltimaDesparasitacion, so
                // the entity property and the parameter names differ.
                if (bUltimaDesparasitacion)
                {
                    Comando.Parameters.AddWithValue("@dFechaUltimaDesparasitacion", Desparasitacion.FechaUltimaAplicacion);
                }
                // The next date and its product travel together: one flag adds both, so a next
                // date cannot be sent without a product value.
                if (bProximaDesparasitacion)
                {
                    Comando.Parameters.AddWithValue("@dFechaProximaAplicacion", Desparasitacion.FechaProximaAplicacion);
                    Comando.Parameters.AddWithValue("@nProductoProximaAplicacion", Desparasitacion.ProductoProximaAplicacion);
                }

                Datos = Comando.ExecuteReader();
                Dt.Load(Datos);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // If the failure happened before BeginTransaction, trans is null and there is
                // nothing to roll back.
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
        public DataTable ObtenDesparasitacionMascota(long nDesparisitacion)
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand Comando = new SqlCommand("SP_ObtenerDesparasitacionMascota", Sql);
                Comando.CommandType = CommandType.StoredProcedure;
                Comando.Parameters.AddWithValue("@nDesparisitacion", nDesparisitacion);
                // The connection is opened just before execution. If opening fails, State is not
                // Open and finally skips Close.
                Sql.Open();
                Datos = Comando.ExecuteReader();
                Dt.Load(Datos);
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
            return Dt;
        }
    }
}
