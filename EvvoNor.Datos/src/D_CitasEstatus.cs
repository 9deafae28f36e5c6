/*
 * Saves appointment status definitions, changes the status of a single appointment and lists
 * appointments, each on its own connection from the Conexion singleton. The two write methods run
 * one stored procedure inside a local transaction, commit it after the result is read and roll it
 * back on failure. GuardarCitaEstatus rethrows the error, while GuardarEstatusCita reports it only
 * through its return value. ObtenCitaEstatus fills a DataSet, so a procedure that returns several
 * result sets yields several tables.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_CitasEstatus
    {
        public DataTable GuardarCitaEstatus(E_CitasEstatus CitaEstatus)
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                // The command is enlisted in the transaction below before it runs, because ADO.NET
                // requires this once a local transaction is pending on the connection.
                SqlCommand comand = conexion.CreateCommand();

                transaccion = conexion.BeginTransaction();

                comand.Connection = conexion;
                comand.Transaction = transaccion;

                comand.CommandText = "SP_GuardaCitaEstatusPersonalizado";
                comand.CommandType = CommandType.StoredProcedure;
                comand.Parameters.AddWithValue("@nCitaEstatus", CitaEstatus.CitaEstatus);
                comand.Parameters.AddWithValue("@cDescripcion", CitaEstatus.Descripcion);
                comand.Parameters.AddWithValue("@cMenuDescripcion", CitaEstatus.MenuDescripcion);
                comand.Parameters.AddWithValue("@cColor", CitaEstatus.Color);
                comand.Parameters.AddWithValue("@bActivo", CitaEstatus.Activo);
                comand.Parameters.AddWithValue("@nUsuarioMovimiento", CitaEstatus.UsuarioMovmiento);

                leerFilas = comand.ExecuteReader();
                datos.Load(leerFilas);
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                transaccion?.Rollback();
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
        /// Returns true only when SP_ModificarCita ran and the transaction committed. Any
        /// exception, including a failure to connect, is caught, rolled back if a transaction had
        /// begun, and turned into false, so callers get no error details; the rows loaded into
        /// datos are not returned.
        /// </summary>
        public bool GuardarEstatusCita(long nCita, int nEstatus, int nUsuarioMovimiento)
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand comand = conexion.CreateCommand();

                transaccion = conexion.BeginTransaction();

                comand.Connection = conexion;
                comand.Transaction = transaccion;

                comand.CommandText = "SP_ModificarCita";
                comand.CommandType = CommandType.StoredProcedure;
                comand.Parameters.AddWithValue("@nCita", nCita);
                comand.Parameters.AddWithValue("@nEstatus", nEstatus);
                comand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);

                leerFilas = comand.ExecuteReader();
                datos.Load(leerFilas);
                transaccion.Commit();
            }
            catch (Exception)
            {
                transaccion?.Rollback();
                return false;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return true;
        }

        public DataSet ObtenCitaEstatus()
        {
            DataSet datos = new DataSet();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The adapter's command keeps the default CommandType.Text, so the procedure name
                // is sent as a one-statement batch, which SQL Server runs as a procedure call
                // because it is the first statement.
                SqlDataAdapter comando = new SqlDataAdapter("SP_ListarTodasCitas", conexion);
                // Fill leaves a connection it did not open itself still open, so the finally block
                // is what closes it.
                conexion.Open();
                // Each result set becomes its own table in the DataSet, named Table, Table1 and so
                // on.
                comando.Fill(datos);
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
    }
}
