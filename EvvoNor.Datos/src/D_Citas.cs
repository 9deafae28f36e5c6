/*
 * Runs stored procedures through a connection from Conexion.ObtenerInstancia().CrearConexion().
 * One method loads the whole result set into a DataTable, and the other reads a single folio for a
 * given cita number. Each method opens its own connection and closes it in finally, and any
 * exception propagates to the caller.
 */
using System;
using EvvoNor.Entidades;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Citas
    {
        public DataTable ObtenerCitasEstatus()
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            // A placeholder connection is created so that finally can read State even if
            // CrearConexion throws; a closed placeholder is simply skipped.
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ListarCitasEstatus", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leerFilas = comando.ExecuteReader();
                // Load pulls every row from the reader into the table before the connection is
                // closed in finally.
                datos.Load(leerFilas);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }
            return datos;
        }

        /// <summary>
        /// Returns the first column of the first row; no row or a NULL value gives 0 because
        /// null and DBNull are both mapped to 0, so 0 also means "no folio".
        /// </summary>
        public long ObtenFolioTransaccionCita(long nCita) 
        {
            long folio = 0;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ObtenFolioTransaccionCita", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.AddWithValue("@nCita", nCita);
                conexion.Open();
                object resultado = comando.ExecuteScalar();
                // ExecuteScalar may return any numeric type, so Convert.ToInt64 widens it; for
                // example an int 42 becomes 42L.
                folio = resultado is DBNull ? 0 : Convert.ToInt64(resultado);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }
            return folio;
        }
    }
}
