/*
 * Saves one laboratory record by running the SP_GuardaLaboratorio stored procedure inside a
 * transaction, and returns whatever rows that procedure selects as a DataTable. The connection
 * comes from the shared Conexion instance and is opened before the transaction starts. It is
 * closed in finally whether the call succeeds or fails.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Laboratorios
    {
        public DataTable GuardaLaboratorios(E_Laboratorios laboratorio, int nUsuarioMovimiento)
        {
            SqlDataReader resultado;
            DataTable tabla = new DataTable();
            // This placeholder connection gives finally an object whose State it can check even
            // when CrearConexion throws.
            SqlConnection cn = new SqlConnection();
            SqlTransaction GuardaLaboratoriosTransaction = null;
            try
            {

                cn = Conexion.ObtenerInstancia().CrearConexion();
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();

                cmd.CommandType = CommandType.StoredProcedure;
                GuardaLaboratoriosTransaction = cn.BeginTransaction();
                cmd.Connection = cn;
                cmd.Transaction = GuardaLaboratoriosTransaction;
                cmd.CommandText = "SP_GuardaLaboratorio";
                cmd.Parameters.AddWithValue("@nLaboratorio", laboratorio.Laboratorio);
                cmd.Parameters.AddWithValue("@cDescripcion", laboratorio.Descripcion);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                resultado = cmd.ExecuteReader();
                // The rows are read into the table before Commit, so the procedure's result is
                // captured while the transaction is still open.
                tabla.Load(resultado);

                GuardaLaboratoriosTransaction.Commit();


            }
            catch (Exception ex)
            {
                // If opening the connection failed, no transaction exists yet and there is
                // nothing to roll back.
                GuardaLaboratoriosTransaction?.Rollback();
                // The exception is rethrown after rollback, so callers get an exception rather
                // than a table.
                throw ex;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            // The table can be empty if the procedure selects no rows.
            return tabla;
        }
    }
}
