/*
 * Lists food types, saves one record for an owner and pet, and reads one record back by its
 * nGuarderia id, all through stored procedures. Each method opens its own connection from
 * Conexion.ObtenerInstancia().CrearConexion() and closes it in finally. Only the save runs inside
 * a transaction, and every failure is rethrown to the caller after any rollback.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Guarderia
    {
        /// <summary>
        /// Returns the full first result set of SP_ListarTiposAlimentosGuarderia and takes no
        /// parameters.
        /// </summary>
        public DataTable ListarTiposAlimentosGuarderia()
        {
            SqlDataReader resultado;
            DataTable tablaResultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ListarTiposAlimentosGuarderia", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                objConexion.Open();
                resultado = objComando.ExecuteReader();
                tablaResultado.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Checking State skips Close when the connection never opened, such as when
                // CrearConexion or Open throws.
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return tablaResultado;
        }

        /// <summary>
        /// Saves one record through SP_GuardarGuarderiaMascota inside a transaction and returns the
        /// procedure's rows; an error rolls back and is rethrown. Entry and exit dates and times
        /// are sent as four separate parameters, each typed by AddWithValue from its property's
        /// .NET type.
        /// </summary>
        public DataTable GuardaGuarderia(E_Guarderia guarderia)
        {
            SqlDataReader resultado;
            DataTable dtResultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            // Stays null until BeginTransaction succeeds, so the catch rolls back only a
            // transaction that exists.
            SqlTransaction trans = null;
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                objConexion.Open();
                SqlCommand objComando = objConexion.CreateCommand();
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                trans = objConexion.BeginTransaction();
                objComando.Connection = objConexion;
                objComando.Transaction = trans;
                objComando.CommandText = "SP_GuardarGuarderiaMascota";

                objComando.Parameters.AddWithValue("@nGuarderia", guarderia.Guarderia);
                objComando.Parameters.AddWithValue("@nPropietario", guarderia.Propietario);
                objComando.Parameters.AddWithValue("@nMascota", guarderia.Mascota);
                objComando.Parameters.AddWithValue("@nEstablecimiento", guarderia.Establecimiento);
                objComando.Parameters.AddWithValue("@dFechaIngreso", guarderia.FechaIngreso);
                objComando.Parameters.AddWithValue("@dHoraIngreso", guarderia.HoraIngreso);
                objComando.Parameters.AddWithValue("@dFechaSalida", guarderia.FechaSalida);
                objComando.Parameters.AddWithValue("@dHoraSalida", guarderia.HoraSalida);
                objComando.Parameters.AddWithValue("@nTipoAlimentoGuarderia", guarderia.TipoAlimentoGuarderia);
                objComando.Parameters.AddWithValue("@cAlimento", guarderia.Alimento);
                objComando.Parameters.AddWithValue("@cCantidad", guarderia.Cantidad);
                objComando.Parameters.AddWithValue("@cMedicamentos", guarderia.Medicamentos);
                objComando.Parameters.AddWithValue("@cObjetosPropietario", guarderia.ObjetosPropietario);
                objComando.Parameters.AddWithValue("@cObservaciones", guarderia.Observaciones);
                // Every property is sent as it is, with no checks here, so any rule on the order
                // of entry and exit is left to the caller or the procedure.
                objComando.Parameters.AddWithValue("@nUsuarioMovimiento", guarderia.UsuarioMovimiento);

                resultado = objComando.ExecuteReader();
                dtResultado.Load(resultado);
                // The rows are loaded before Commit, so the returned table was read inside the
                // transaction that is then committed.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return dtResultado;
        }

        /// <summary>
        /// Returns the rows of SP_ObtenerGuarderiaMascota for the record id nGuarderia, read
        /// without a transaction.
        /// </summary>
        public DataTable ObtenGuarderiaMascota(long nGuarderia)
        {
            SqlDataReader resultado;
            DataTable dtResultados = new DataTable();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand objComando = new SqlCommand("SP_ObtenerGuarderiaMascota", objConexion);
                objComando.CommandType = System.Data.CommandType.StoredProcedure;
                objComando.Parameters.AddWithValue("@nGuarderia", nGuarderia);

                objConexion.Open();
                resultado = objComando.ExecuteReader();
                dtResultados.Load(resultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConexion.State == System.Data.ConnectionState.Open)
                    objConexion.Close();
            }
            return dtResultados;
        }
    }
}
