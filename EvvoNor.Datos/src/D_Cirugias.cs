/*
 * Stores and reads pet surgery records through stored procedures and returns the result rows as
 * DataTables. The two read methods open a connection, run one procedure and close it.
 * GuardaCirugia runs its save procedure inside a local transaction, commits it only after the
 * returned rows are loaded, and rolls it back on any error before rethrowing. Each call gets its
 * own connection from the Conexion singleton, so no state is kept between calls.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Cirugias
    {
        public DataTable ObtenListadoTiposCirugias()
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ListarTiposCirugias", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leerFilas = comando.ExecuteReader();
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
        /// Sends every field of the E_Cirugias entity in one procedure call and returns the rows
        /// the procedure selects, which are loaded before the commit.
        /// </summary>
        public DataTable GuardaCirugia(E_Cirugias cirugia)
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, which lets the catch block skip Rollback
            // when the failure came from creating or opening the connection.
            SqlTransaction transaccion = null;

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The connection must be open before BeginTransaction can be called on it.
                conexion.Open();
                SqlCommand comand = conexion.CreateCommand();
                comand.CommandType = CommandType.StoredProcedure;

                transaccion = conexion.BeginTransaction();

                comand.Connection = conexion;
                // ADO.NET refuses to execute a command on a connection with a pending local
                // transaction unless the command is enlisted in that transaction.
                comand.Transaction = transaccion;

                comand.CommandText = "SP_GuardarCirugiaMascota";
                comand.Parameters.AddWithValue("@nCirugia", cirugia.Cirugia);
                comand.Parameters.AddWithValue("@nPropietario", cirugia.Propietario);
                comand.Parameters.AddWithValue("@nMascota", cirugia.Mascota);
                comand.Parameters.AddWithValue("@nEstablecimiento", cirugia.Establecimiento);
                comand.Parameters.AddWithValue("@dFecha", cirugia.Fecha);
                comand.Parameters.AddWithValue("@dHora", cirugia.Hora);
                comand.Parameters.AddWithValue("@nTipoCirugia", cirugia.TipoCirugia);
                comand.Parameters.AddWithValue("@cDescripcionQuirurgica", cirugia.DescripcionQuirurgica);
                comand.Parameters.AddWithValue("@cPreanestesico", cirugia.Preanestesico);
                comand.Parameters.AddWithValue("@cAnestesico", cirugia.Anestesico);
                comand.Parameters.AddWithValue("@cComplicaciones", cirugia.Complicaciones);
                comand.Parameters.AddWithValue("@cNotas", cirugia.Notas);
                comand.Parameters.AddWithValue("@nUsuarioMovimiento", cirugia.UsuarioMovimiento);

                leerFilas = comand.ExecuteReader();
                datos.Load(leerFilas);
                // Commit follows Load, so a failure while reading the results still reaches the
                // catch block and undoes the save.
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
        /// Takes a long id and returns the procedure's rows for that surgery; if the procedure
        /// returns no rows, the table is empty rather than null.
        /// </summary>
        public DataTable ObtenCirugiaMascota(long nCirugia)
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ObtenerCirugiaMascota", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.AddWithValue("@nCirugia", nCirugia);
                conexion.Open();
                leerFilas = comando.ExecuteReader();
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
    }
}
