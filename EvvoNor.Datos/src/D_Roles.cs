/*
 * Answers two role questions against the database. It checks, with an inline parameterized query,
 * whether a user id holds the role described as 'Administrador', and it lists the roles from a
 * stored procedure. Each call opens and closes its own connection.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Roles
    {
        public bool ValidaUsuarioAdministrador(int nUsuario)
        {
            bool result;
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The subquery picks one nRol whose cDescripcion is 'Administrador'. If none
                // exists it yields NULL, the equality fails and the query returns bit 0. For
                // example, user 7 whose nRol equals that role gets bit 1, which Convert.ToBoolean
                // turns into true.
                string consultaQuery = "IF EXISTS(SELECT 1 FROM CTL_Usuarios WITH (NOLOCK) WHERE nUsuario=@nUsuario AND nRol=(SELECT TOP 1 nRol FROM CTL_Roles WITH (NOLOCK) WHERE cDescripcion='Administrador')) SELECT CAST(1 AS bit ) ELSE SELECT CAST(0 AS bit)";
                SqlCommand command = new SqlCommand(consultaQuery, conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@nUsuario", nUsuario);
                conexion.Open();
                result = Convert.ToBoolean(command.ExecuteScalar());
            }
            catch(Exception ex) { throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable ObtenerRoles()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ListarRoles", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }catch(Exception ex) { throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }
    }
}
