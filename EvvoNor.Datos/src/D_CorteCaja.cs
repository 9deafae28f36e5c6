/*
 * Writes and reads cash register closings in SQL Server through stored procedures.
 * GuardarCorteCaja sends every field of an E_CorteCaja, plus the acting user's id, to
 * SP_GuardaCorteCaja inside a transaction and returns whatever rows the procedure selects.
 * RPT_ObtenCorteCaja reads one closing by its id for a report, without a transaction. Each method
 * gets its own connection from Conexion.ObtenerInstancia().CrearConexion(), opens it and closes it
 * in finally, so no connection or state is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvvoNor.Entidades;

namespace EvvoNor.Datos
{
    public class D_CorteCaja
    {
        /// <summary>
        /// Returns the procedure's result rows as a DataTable, committing only after they are
        /// loaded. On any error the transaction is rolled back and the exception rethrown, so a
        /// failed call leaves no partly saved closing. The user id comes as a separate argument
        /// rather than from the entity.
        /// </summary>
        public DataTable GuardarCorteCaja(E_CorteCaja CorteCaja, int nUsuarioMovimiento)
        {
            SqlDataReader Datos;
            DataTable Dt = new DataTable();
            // Starting with an unopened placeholder connection keeps the finally block's State
            // check from dereferencing null when CrearConexion itself throws.
            SqlConnection Sql = new SqlConnection();
            SqlTransaction trans = null;

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                Sql.Open();
                SqlCommand Comando = Sql.CreateCommand();
                trans = Sql.BeginTransaction();

                Comando.Connection = Sql;
                // The command has to be enlisted in the transaction explicitly, because SqlClient
                // rejects a command on a connection with a pending local transaction unless its
                // Transaction property is set.
                Comando.Transaction = trans;
                Comando.CommandText = "SP_GuardaCorteCaja";
                Comando.CommandType = CommandType.StoredProcedure;
                Comando.Parameters.AddWithValue("@nCorteCaja", CorteCaja.CorteCaja);
                Comando.Parameters.AddWithValue("@nEstablecimiento", CorteCaja.Establecimiento);
                Comando.Parameters.AddWithValue("@nCajero", CorteCaja.Cajero);
                Comando.Parameters.AddWithValue("@nCaja", CorteCaja.Caja);
                Comando.Parameters.AddWithValue("@dFechaCorte", CorteCaja.FechaCorte);
                Comando.Parameters.AddWithValue("@nDevolucionesVenta", CorteCaja.nDevolucionesVenta);
                Comando.Parameters.AddWithValue("@nTotalVentasEfectivo", CorteCaja.TotalVentasEfectivo);
                Comando.Parameters.AddWithValue("@nTotalVentasTarjeta", CorteCaja.TotalVentasTarjeta);
                Comando.Parameters.AddWithValue("@nTotalVentasTransferencia", CorteCaja.TotalVentasTransferencia);
                Comando.Parameters.AddWithValue("@nTotalVentasCredito", CorteCaja.TotalVentasCredito);
                Comando.Parameters.AddWithValue("@nTotalEfectivo", CorteCaja.TotalEfectivo);
                Comando.Parameters.AddWithValue("@nTotalTarjeta", CorteCaja.TotalTarjeta);
                Comando.Parameters.AddWithValue("@nTotalTransferencia", CorteCaja.Totaltransferencia);
                Comando.Parameters.AddWithValue("@nTotalCredito", CorteCaja.TotalCredito);
                Comando.Parameters.AddWithValue("@nDiferenciaEfectivo", CorteCaja.DiferenciaEfectivo);
                Comando.Parameters.AddWithValue("@nDiferenciaTarjeta", CorteCaja.DiferenciaTarjeta);
                Comando.Parameters.AddWithValue("@nDiferenciaTransferencia", CorteCaja.DiferenciaTransferencia);
                Comando.Parameters.AddWithValue("@nDiferenciaCredito", CorteCaja.DiferenciaCredito);
                Comando.Parameters.AddWithValue("@nMontoInicial", CorteCaja.MontoInicial);
                Comando.Parameters.AddWithValue("@nIngresos", CorteCaja.Ingresos);
                Comando.Parameters.AddWithValue("@nEgresos", CorteCaja.Egresos);
                Comando.Parameters.AddWithValue("@nMontoFinal", CorteCaja.MontoFinal);
                Comando.Parameters.AddWithValue("@cObservaciones", CorteCaja.Observaciones);
                Comando.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                // Rows are read before Commit, so the returned results come from inside the same
                // transaction that did the write.
                Datos = Comando.ExecuteReader();
                Dt.Load(Datos);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is still null if CrearConexion, Open or BeginTransaction threw. In that
                // case the rollback is skipped, so the original exception reaches the caller.
                if (trans != null)
                {
                    trans.Rollback();
                }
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
        /// Read-only lookup by closing id for reporting, with no transaction opened; the table
        /// holds the first result set that SP_RPT_ObtenCorteCaja returns.
        /// </summary>
        public DataTable RPT_ObtenCorteCaja(long nCorteCaja)
        {
            DataTable Dt = new DataTable();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                Sql.Open();
                SqlCommand Comando = Sql.CreateCommand();
                Comando.CommandText = "SP_RPT_ObtenCorteCaja";
                Comando.Parameters.AddWithValue("@nCorteCaja", nCorteCaja);
                // CommandType only has to be set before ExecuteReader, so setting it after the
                // parameters makes no difference.
                Comando.CommandType = CommandType.StoredProcedure;
                SqlDataReader Datos = Comando.ExecuteReader();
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
