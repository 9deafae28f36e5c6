/*
 * Wraps three stored procedures: one saves a backup configuration, one reads a configuration back
 * by its number, and one runs a backup to a given path. Each method gets its own connection from
 * the shared Conexion instance. It loads the procedure's result set into a new DataTable and
 * closes the connection in finally, so calls share no state and need no order. GenerarRespaldo is
 * the only method that turns SQL errors into a returned row instead of throwing.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_ConfiguracionRespaldo
    {
        public DataTable GuardarConfiguracionRespaldo(E_ConfiguracionRespaldo Configuracion)
        {
            // cnn starts as an unconnected SqlConnection so it is never null. The State check in
            // finally then works even when CrearConexion throws.
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_GuardaConfiguracionRespaldo", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                // Each entity field is passed through unchanged. The returned table holds whatever
                // rows the procedure selects, and it is empty if the procedure selects none.
                cmd.Parameters.AddWithValue("@nRespaldo", Configuracion.nRespaldo);
                cmd.Parameters.AddWithValue("@cNombre", Configuracion.cNombre);
                cmd.Parameters.AddWithValue("@cRutaDestino", Configuracion.cRutaDestino);
                cmd.Parameters.AddWithValue("@cNombreCarpetaTemporal", Configuracion.cNombreCarpetaTemporal);
                cmd.Parameters.AddWithValue("@bEnviarNotificacion", Configuracion.bEnviarNotificacion);
                cmd.Parameters.AddWithValue("@nUsuario", Configuracion.nUsuario);



                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                // The finally block still runs before the exception reaches the caller, so the
                // connection is closed either way.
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

        public DataTable GenerarRespaldo(String cRutaRespaldo)
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_GenerarRespaldo", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue first receives the enum as its value, but the trailing Value
                // assignment replaces it, so the parameter carries cRutaRespaldo.
                cmd.Parameters.AddWithValue("@cRutaRespaldo", SqlDbType.VarChar).Value= cRutaRespaldo;

                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. A SQL failure comes back as a table with a
                // single column named error and one row: "No se genero" followed by the exception
                // text. Callers must look for that column to detect failure, and any other
                // exception type still propagates.
                dt.Columns.Add("error");
                dt.Rows.Add("No se genero" + ex.ToString());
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
        public DataTable ObtenConfiguracionRespaldo(int nRespaldo)
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ObtenDatosConfiguracionRespaldo", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // The table has one row per row the procedure selects for nRespaldo, so callers
                // must handle zero rows.
                cmd.Parameters.AddWithValue("@nRespaldo", nRespaldo);

                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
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
