/*
 * Reads and writes hospitalization records by calling SQL Server stored procedures on connections
 * from Conexion.ObtenerInstancia().CrearConexion(). Each method opens its own connection, runs one
 * procedure, loads what comes back into a DataTable or DataSet, and closes the connection in a
 * finally block, so calls share no connection or state. The two save methods run their procedure
 * inside a transaction. That transaction is committed only after the result has been loaded, and
 * it is rolled back on any exception before the exception is rethrown. The other methods read
 * catalogs, one record, chart data and report data without a transaction.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Hospitalizaciones
    {
        public DataTable GuardaHospitalizacionMascota(E_Hospitalizaciones hospitalizacion) 
        {
            // The connection starts as an empty, unopened SqlConnection so the finally block can
            // read its State even when CrearConexion or Open throws; if it started as null, that
            // check would raise a NullReferenceException that replaces the first error.
            SqlDataReader oResultado; DataTable result = new DataTable(); SqlConnection cnn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open(); SqlCommand oCommand = cnn.CreateCommand();
                oCommand.CommandType = CommandType.StoredProcedure;
                // BeginTransaction needs an open connection, so it follows Open. The command is
                // then given the transaction because SqlClient will not run a command on a
                // connection with a pending local transaction unless the command is enlisted in
                // it.
                transaction = cnn.BeginTransaction();
                oCommand.Connection = cnn; oCommand.Transaction = transaction;
                oCommand.CommandText = "SP_GuardarHospitalizacionMascota";
                // Each entity property goes through AddWithValue, so each parameter's SQL type is
                // inferred from the .NET type of its value.
                oCommand.Parameters.AddWithValue("@nHospitalizacion", hospitalizacion.Hospitalizacion);
                oCommand.Parameters.AddWithValue("@nPropietario", hospitalizacion.Propietario);
                oCommand.Parameters.AddWithValue("@nMascota", hospitalizacion.Mascota);
                oCommand.Parameters.AddWithValue("@nEstablecimiento", hospitalizacion.Establecimiento);
                oCommand.Parameters.AddWithValue("@dFechaIngreso", hospitalizacion.FechaIngreso);
                oCommand.Parameters.AddWithValue("@dFechaSalida", hospitalizacion.FechaSalida);
                oCommand.Parameters.AddWithValue("@bAlta", hospitalizacion.Alta);
                oCommand.Parameters.AddWithValue("@bDefuncion", hospitalizacion.Defuncion);
                oCommand.Parameters.AddWithValue("@nTipoHospitalizacion", hospitalizacion.TipoHospitalizacion);
                oCommand.Parameters.AddWithValue("@nNivelAtencionHospitalizacion", hospitalizacion.NivelAtencionHospitalizacion);
                oCommand.Parameters.AddWithValue("@cMotivo", hospitalizacion.Motivo);
                oCommand.Parameters.AddWithValue("@cObservaciones", hospitalizacion.Observaciones);
                oCommand.Parameters.AddWithValue("@nUsuarioMovimiento", hospitalizacion.UsuarioMovimiento);

                oResultado = oCommand.ExecuteReader();
                // The caller gets the procedure's first result set. Commit runs only after it has
                // been read in full, so a failure while loading still rolls the save back.
                result.Load(oResultado);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // transaction is still null when the failure comes before BeginTransaction, for
                // example when Open fails, and then there is nothing to roll back.
                if (transaction != null) { transaction.Rollback(); }
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
            }
            return  result; 
        }
        /// <summary>
        /// Sends only the record number, dFechaSalida, the two flags and the user to
        /// SP_ActualizaStatusHospitalizacion, with the same commit-after-load and rollback-on-error
        /// pattern as GuardaHospitalizacionMascota.
        /// </summary>
        public DataTable GuardaEstatusHospitalizacionMascota(Int64 nHospitalizacion, bool bAlta, bool bDefuncion, DateTime dFechaSalida, int nUsuarioMovimiento)
        {
            SqlDataReader oResultado; DataTable result = new DataTable(); SqlConnection cnn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open(); SqlCommand oCommand = cnn.CreateCommand();
                oCommand.CommandType = CommandType.StoredProcedure;
                transaction = cnn.BeginTransaction();
                oCommand.Connection = cnn; oCommand.Transaction = transaction;
                oCommand.CommandText = "SP_ActualizaStatusHospitalizacion";
                oCommand.Parameters.AddWithValue("@nHospitalizacion", nHospitalizacion);
                oCommand.Parameters.AddWithValue("@dFechaSalida", dFechaSalida);
                oCommand.Parameters.AddWithValue("@bAlta", bAlta);
                oCommand.Parameters.AddWithValue("@bDefuncion", bDefuncion);
                oCommand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                oResultado = oCommand.ExecuteReader();
                result.Load(oResultado);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null) { transaction.Rollback(); }
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
            }
            return result;
        }
        /// <summary>
        /// The command is bound to the connection in its constructor, has no parameters, and the
        /// connection is opened just before execution.
        /// </summary>
        public DataTable ListarTiposHospitalizaciones()
        {
            SqlDataReader oResultado; DataTable dtListado = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_ListarTiposHospitalizaciones", cnn);
                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtListado.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtListado;
        }

        public DataTable ObtenHospitalizacionMascota(long nHospitalizacion)
        {
            SqlDataReader oResultado; DataTable dtInformacion = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_ObtenerHospitalizacionMascota", cnn) { CommandType = CommandType.StoredProcedure };
                oCommand.Parameters.AddWithValue("@nHospitalizacion", nHospitalizacion);
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtInformacion.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtInformacion;
        }
        /// <summary>
        /// This method and ObtenReporteHospitalizacionPacientes send the same four parameters under
        /// the same names and differ only in the procedure they call, so a change to the filter has
        /// to be made in both.
        /// </summary>
        public DataTable CHARTS_HospitalizacionPacientes(DateTime dtFechaInicio, DateTime dtFechaFinal, short nEstatus, string cUsuarios)
        {
            SqlDataReader oResultado; DataTable dtInformacion = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_CHARTS_HospitalizacionPacientes", cnn) { CommandType = System.Data.CommandType.StoredProcedure };
                oCommand.Parameters.AddWithValue("@dFechaInicio", dtFechaInicio);
                oCommand.Parameters.AddWithValue("@dFechaFinal", dtFechaFinal);
                // nEstatus is a short, so AddWithValue sends it as smallint. cUsuarios is passed
                // as given here, whereas RPT_ObtenHospitalizacion replaces null with an empty
                // string.
                oCommand.Parameters.AddWithValue("@nEstatus", nEstatus);
                oCommand.Parameters.AddWithValue("@cUsuarios", cUsuarios);
                cnn.Open(); 
                oResultado = oCommand.ExecuteReader();
                dtInformacion.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtInformacion;
        }
        public DataTable ListarNivelAtencionHospitalizaciones()
        {
            SqlDataReader oResultado; DataTable dtListado = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_ListarNivelAtencionHospitalizaciones", cnn);
                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtListado.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtListado;
        }
        public DataTable ObtenReporteHospitalizacionPacientes(DateTime dFechaInicio, DateTime dFechaFinal, short nEstatus, string cUsuarios)
        {
            SqlDataReader oResultado; DataTable dtInformacion = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_HospitalizacionPacientes", cnn) { CommandType = System.Data.CommandType.StoredProcedure };
                oCommand.Parameters.AddWithValue("@dFechaInicio", dFechaInicio);
                oCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal);
                oCommand.Parameters.AddWithValue("@nEstatus", nEstatus);
                oCommand.Parameters.AddWithValue("@cUsuarios", cUsuarios);
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtInformacion.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtInformacion;
        }
        /// <summary>
        /// Returns a DataSet because Fill adds one table per result set, named Table, Table1 and so
        /// on; a procedure with three result sets yields three tables.
        /// </summary>
        public DataSet RPT_ObtenHospitalizacion(DateTime dFechaInicio, DateTime dFechaFinal, short nEstatus, string cUsuarios, int nUsuarioMovimiento, int nEstablecimiento)
        {
            DataSet dsHospitalizacion = new DataSet(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                // The command keeps the default Text type and calls the procedure as the first
                // statement of the batch, passing arguments by position. Every @ name written in
                // the text must also be added below, or SQL Server reports it as undeclared.
                SqlDataAdapter verReader = new SqlDataAdapter("SP_RPT_HospitalizacionPacientes @dFechaInicio, @dFechaFinal, @nEstatus, @cUsuarios, @nUsuarioMovimiento, @nEstablecimiento", cnn);
                // Both dates are sent as ISO text (yyyy-MM-dd), not as date values. The time of
                // day is dropped.
                verReader.SelectCommand.Parameters.AddWithValue("@dFechaInicio", dFechaInicio.ToString("yyyy-MM-dd"));
                verReader.SelectCommand.Parameters.AddWithValue("@dFechaFinal", dFechaFinal.ToString("yyyy-MM-dd"));
                verReader.SelectCommand.Parameters.AddWithValue("@nEstatus", nEstatus);
                // A parameter whose value is null is not sent at all, which would leave @cUsuarios
                // undeclared in the batch, so null becomes an empty string.
                verReader.SelectCommand.Parameters.AddWithValue("@cUsuarios", (object)cUsuarios ?? string.Empty);
                verReader.SelectCommand.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);
                verReader.SelectCommand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                // Because the connection is opened here, Fill finds it open and leaves it open, so
                // the finally block is what closes it.
                cnn.Open();
                verReader.Fill(dsHospitalizacion);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dsHospitalizacion;
        }
    }
}
