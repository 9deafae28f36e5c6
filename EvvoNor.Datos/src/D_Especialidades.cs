/*
 * Reads specialties and links them to users through SQL Server stored procedures. Each method gets
 * a new connection from Conexion, opens it just before running its command and closes it in
 * finally if it is still open, and none uses a transaction. The three user methods all call
 * SP_EspecialidadesUsuario, and the caller's TipoMovimiento selects the action. The two catalog
 * readers call SP_ListarEspecialidades, and one of them adds a name filter. Errors are rethrown to
 * the caller.
 */
using System;
using EvvoNor.Entidades;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls.
    /// </summary>
    public class D_Especialidades
    {
        /// <summary>
        /// Uses the listing procedure with a name filter and returns the first column of the first
        /// row as a string.
        /// </summary>
        public string ObtenEspecialidad(string cNombreEspecialidad)
        {
            // This is assigned on every path that reaches the return, because catch always
            // rethrows.
            string nEspecialidad;
            // This placeholder keeps Sql non-null, so the State check in finally still works if
            // CrearConexion throws before the real connection is assigned.
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand Comando = new SqlCommand("SP_ListarEspecialidades", Sql);
                Comando.CommandType = CommandType.StoredProcedure;
                Comando.Parameters.AddWithValue("@cNombreEspecialidad", cNombreEspecialidad);
                Sql.Open();
                // If the procedure returns no rows, ExecuteScalar gives null and the method
                // returns null.
                object oResultado = Comando.ExecuteScalar();
                // Only the first column of the first row is used. For example, if the first column
                // of the first row holds 7, the method returns "7".
                nEspecialidad = oResultado == null ? null : oResultado.ToString();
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
            return nEspecialidad;
        }
        public DataTable ObtenListadoEspecialidades()
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                // Unlike ObtenEspecialidad, no @cNombreEspecialidad is sent, so this returns the
                // procedure's unfiltered result.
                SqlCommand Comando = new SqlCommand("SP_ListarEspecialidades", Sql);
                Comando.CommandType = CommandType.StoredProcedure;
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
        /// <summary>
        /// Returns true once the call completes. On failure it rethrows, so the false assigned in
        /// catch never reaches a caller.
        /// </summary>
        public bool LimpiarEspecialidadesUsuario(int nUsuario, int TipoMovimiento)
        {
            bool bRespuesta;
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand Comando = new SqlCommand("SP_EspecialidadesUsuario", Sql);
                // Only @nUsuario and @nTipoMovimiento are sent, with no @nEspecialidad. The action
                // therefore depends entirely on the TipoMovimiento value the caller passes.
                Comando.Parameters.AddWithValue("@nUsuario", nUsuario);
                Comando.Parameters.AddWithValue("@nTipoMovimiento", TipoMovimiento);
                Comando.CommandType = CommandType.StoredProcedure;
                Sql.Open();
                Comando.ExecuteNonQuery();
                // The affected-row count is ignored here, unlike GuardarEspecialidadesUsuario, so
                // clearing nothing still returns true.
                bRespuesta = true;
            }
            catch (Exception ex)
            {
                bRespuesta = false;
                throw ex;
            }
            finally
            {
                if (Sql.State == ConnectionState.Open)
                {
                    Sql.Close();
                }
            }
            return bRespuesta;
        }
        public bool GuardarEspecialidadesUsuario(int nUsuario, int TipoMovimiento, int nEspecialidad)
        {
            bool bRespuesta;
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand Comando = new SqlCommand("SP_EspecialidadesUsuario", Sql);
                Comando.Parameters.AddWithValue("@nUsuario", nUsuario);
                Comando.Parameters.AddWithValue("@nTipoMovimiento", TipoMovimiento);
                // Each call sends one specialty id, so a caller that saves several ids calls this
                // once per id.
                Comando.Parameters.AddWithValue("@nEspecialidad", nEspecialidad);
                Comando.CommandType = CommandType.StoredProcedure;
                Sql.Open();
                // ExecuteNonQuery gives the affected-row count. Any non-zero count becomes true,
                // and 0 becomes false. If the procedure uses SET NOCOUNT ON, the count is -1,
                // which also gives true.
                bRespuesta = Convert.ToBoolean(Comando.ExecuteNonQuery());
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
            return bRespuesta;
        }
        /// <summary>
        /// Lists a user's specialties. It uses the same procedure as the save and clear methods,
        /// and TipoMovimiento selects the action.
        /// </summary>
        public DataTable ObtenEspecialidadesUsuario(int nUsuario, int TipoMovimiento)
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand Comando = new SqlCommand("SP_EspecialidadesUsuario", Sql);
                Comando.Parameters.AddWithValue("@nUsuario", nUsuario);
                Comando.Parameters.AddWithValue("@nTipoMovimiento", TipoMovimiento);
                Comando.CommandType = CommandType.StoredProcedure;
                Sql.Open();
                // Each row the procedure returns for this user and TipoMovimiento becomes one row
                // in the table, and an empty result gives an empty table.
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
