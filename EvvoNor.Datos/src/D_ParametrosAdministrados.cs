/*
 * Saves one administered parameter by calling SP_GuardaParametroAdministrado inside a transaction,
 * and returns the procedure's first result set as a DataTable. The connection comes from Conexion
 * and is closed in the finally block whether the call succeeds or fails.
 */
using EvvoNor.Entidades;
using System;
using System.Data.SqlClient;
using System.Data;

namespace EvvoNor.Datos
{
    public class D_ParametrosAdministrados
    {
        /// <summary>
        /// Each field of the entity maps to one procedure parameter. Whatever rows the procedure
        /// returns end up in dt. That result is only returned after the commit succeeds.
        /// </summary>
        public DataTable GuardarParametroAdministrado(E_ParametrosAdministrados parametroAdministrado)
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
                sqlTransaccion = conexion.BeginTransaction();
                cmd.Connection = conexion;
                cmd.Transaction = sqlTransaccion;

                cmd.CommandText = "SP_GuardaParametroAdministrado";
                // Setting CommandType after the transaction is attached is fine, because nothing
                // runs until ExecuteReader.
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nParametroAdministrado", parametroAdministrado.ParametroAdministrado);
                cmd.Parameters.AddWithValue("@cNombreParametro", parametroAdministrado.NombreParametro);
                cmd.Parameters.AddWithValue("@cValor", parametroAdministrado.Valor);
                cmd.Parameters.AddWithValue("@cDescripcion", parametroAdministrado.Descripcion);
                cmd.Parameters.AddWithValue("@bValorNumerico", parametroAdministrado.ValorNumerico);
                cmd.Parameters.AddWithValue("@bActivo", parametroAdministrado.Activo);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", parametroAdministrado.UsuarioMovimiento);

                registros = cmd.ExecuteReader();
                dt.Load(registros);

                sqlTransaccion.Commit();

            }
            catch (Exception ex)
            {
                // A failure opening the connection leaves sqlTransaccion null, so there is nothing
                // to roll back and the first error is rethrown.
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
    }
}
