/*
 * Stores and fetches remision records through three stored procedures. GuardaRemision copies an
 * E_Remisiones object's properties into parameters and runs its procedure inside a local
 * transaction. That transaction commits after the returned rows are loaded and rolls back on any
 * exception. The two readers take a single nRemision id and run without a transaction. Each method
 * opens its own connection from Conexion, closes it in finally and returns the result as a new
 * DataTable.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Remisiones
    {
        public DataTable GuardaRemision(E_Remisiones remision){
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try{
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand command = conexion.CreateCommand();
                // Setting CommandType before BeginTransaction has no effect on the order;
                // CommandText, Transaction and the parameters only need to be in place before
                // ExecuteReader.
                command.CommandType = CommandType.StoredProcedure;
                transaccion = conexion.BeginTransaction();
                command.Connection = conexion;
                // The connection has a pending local transaction, so the command must carry it or
                // ExecuteReader throws.
                command.Transaction = transaccion;
                command.CommandText = "SP_GuardarRemisionMascota";
                command.Parameters.AddWithValue("@nRemision", remision.Remision);
                command.Parameters.AddWithValue("@nPropietario", remision.Propietario);
                command.Parameters.AddWithValue("@nMascota", remision.Mascota);
                command.Parameters.AddWithValue("@nEstablecimiento", remision.Establecimiento);
                command.Parameters.AddWithValue("@dFecha", remision.Fecha);
                command.Parameters.AddWithValue("@dHora", remision.Hora);
                command.Parameters.AddWithValue("@nUsuarioResponsable", remision.UsuarioResponsable);
                command.Parameters.AddWithValue("@cUnidadReceptora", remision.UnidadReceptora);
                command.Parameters.AddWithValue("@cRazon", remision.Razon);
                command.Parameters.AddWithValue("@cObservaciones", remision.Observaciones);
                // UsuarioResponsable and UsuarioMovimiento are separate properties and are sent
                // independently, each to its own parameter.
                command.Parameters.AddWithValue("@nUsuarioMovimiento", remision.UsuarioMovimiento);
                leer = command.ExecuteReader();
                result.Load(leer);
                transaccion.Commit();
            } catch (Exception ex) { if (transaccion != null) transaccion.Rollback(); throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// Returns the rows SP_ObtenerRemisionMascota selects for one nRemision; an id with no
        /// match gives an empty table unless the procedure itself raises an error.
        /// </summary>
        public DataTable ObtenRemisionMascota(long nRemision)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ObtenerRemisionMascota", conexion);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@nRemision", nRemision);
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// Runs the same single-id lookup against SP_RPT_ObtenRemision; only the procedure, and so
        /// the shape of the returned columns, differs from ObtenRemisionMascota.
        /// </summary>
        public DataTable RPT_ObtenRemision(long nRemision)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try{
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_RPT_ObtenRemision", conexion);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@nRemision", nRemision);
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex){ throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }
    }
}
