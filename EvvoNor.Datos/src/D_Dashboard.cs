/*
 * Supplies the data behind the dashboard charts: pet history and totals for a date range, sales by
 * year, by month and by day, and the list of years that have sales. Each method makes a read-only
 * call to one stored procedure on a fresh connection, loads the result into a DataTable (or a
 * DataSet for the monthly query), returns it, and closes the connection in finally. The two
 * CHARTS_Totales overloads call different procedures, chosen by argument types: two DateTimes
 * reach SP_CHARTS_Totales, while an int year reaches SP_CHARTS_VentasAnuales.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace EvvoNor.Datos
{
    public class D_Dashboard
    {
        public DataTable CHARTS_HistorialMascotas(DateTime dtFechaInicio, DateTime dtFechaFinal)
        {
            SqlDataReader dat;
            DataTable dt = new DataTable();
            // Starts as an unopened connection so the finally block can check State even when
            // CrearConexion throws.
            SqlConnection sql = new SqlConnection();

            try
            {
                sql = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_CHARTS_HistorialMascotas", sql) { CommandType = CommandType.StoredProcedure };

                // Dates go as DateTime parameters and keep their time part, unlike the quote
                // history, which sends date strings.
                command.Parameters.AddWithValue("@dFechaInicial", dtFechaInicio);
                command.Parameters.AddWithValue("@dFechaFinal", dtFechaFinal);

                sql.Open();
                dat = command.ExecuteReader();
                dt.Load(dat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sql.State == ConnectionState.Open)
                {
                    sql.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Follows the same pattern as CHARTS_HistorialMascotas, with the same two parameters,
        /// against SP_CHARTS_Totales.
        /// </summary>
        public DataTable CHARTS_Totales(DateTime dtFechaInicio, DateTime dtFechaFinal)
        {
            SqlDataReader dat;
            DataTable dt = new DataTable();
            SqlConnection sql = new SqlConnection();

            try
            {
                sql = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand command = new SqlCommand("SP_CHARTS_Totales", sql) { CommandType = CommandType.StoredProcedure };

                command.Parameters.AddWithValue("@dFechaInicial", dtFechaInicio);
                command.Parameters.AddWithValue("@dFechaFinal", dtFechaFinal);

                sql.Open();
                dat = command.ExecuteReader();
                dt.Load(dat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sql.State == ConnectionState.Open)
                {
                    sql.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns a DataSet so that every result set of the procedure is kept, one table each,
        /// named Table, Table1 and so on in order.
        /// </summary>
        public DataSet CHARTS_VentasMensuales(int Anio, int nMes)
        {
            DataSet Dat = new DataSet();
            SqlConnection Sql = new SqlConnection();

            try
            {
                Sql = Conexion.ObtenerInstancia().CrearConexion();
                // Year and month are concatenated positionally: Anio 2000 and nMes 3 produce
                // 'SP_CHARTS_VentasPorMesAño 2000,3'.
                SqlDataAdapter Da = new SqlDataAdapter("SP_CHARTS_VentasPorMesAño "+Anio.ToString()+","+nMes.ToString(), Sql);
                Sql.Open();
                Da.Fill(Dat);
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
            return Dat;
        }
        /// <summary>
        /// Overload taking a single year. Despite the shared name it runs SP_CHARTS_VentasAnuales,
        /// so callers passing an int never reach SP_CHARTS_Totales.
        /// </summary>
        public DataTable CHARTS_Totales(int Anio)
        {
            SqlDataReader dat;
            DataTable dt = new DataTable();
            SqlConnection sql = new SqlConnection();

            try
            {
                sql = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand command = new SqlCommand("SP_CHARTS_VentasAnuales", sql) { CommandType = CommandType.StoredProcedure };

                command.Parameters.AddWithValue("@nAnio", Anio);

                sql.Open();
                dat = command.ExecuteReader();
                dt.Load(dat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sql.State == ConnectionState.Open)
                {
                    sql.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Takes no parameters and returns the procedure's first result set as it comes.
        /// </summary>
        public DataTable CHARTS_ObtenListadoAñosVentas()
        {
            SqlDataReader dat;
            DataTable dt = new DataTable();
            SqlConnection sql = new SqlConnection();

            try
            {
                sql = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand command = new SqlCommand("SP_CHARTS_ObtenListadoAñosVentas", sql);
                command.CommandType = CommandType.StoredProcedure;

                sql.Open();
                dat = command.ExecuteReader();
                dt.Load(dat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sql.State == ConnectionState.Open)
                {
                    sql.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Both values go as typed int parameters with no range check here, so a month of 13
        /// reaches the procedure unchanged.
        /// </summary>
        public DataTable CHARTS_VentasPorDia(int nAnio, int nMes)
        {
            SqlDataReader dat;
            DataTable dt = new DataTable();
            SqlConnection sql = new SqlConnection();

            try
            {
                sql = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand command = new SqlCommand("SP_CHARTS_VentasPorDia", sql) { CommandType = CommandType.StoredProcedure };

                command.Parameters.AddWithValue("@nAnio", nAnio);
                command.Parameters.AddWithValue("@nMes", nMes);

                // The connection opens only after the command is built, so it stays open just for
                // the read.
                sql.Open();
                dat = command.ExecuteReader();
                dt.Load(dat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sql.State == ConnectionState.Open)
                {
                    sql.Close();
                }
            }
            return dt;
        }
    }
}
