/*
 * Wraps SQL Server stored procedures for owner data: seven parameterless listings, a filtered
 * owner search, an owner save, and a pair of methods that save and list notes tied to an owner and
 * a pet. Each method gets its own SqlConnection from Conexion.ObtenerInstancia().CrearConexion(),
 * runs one procedure, loads its rows into a new DataTable and closes the connection in finally, so
 * no connection or state is shared between calls. Reads run without a transaction. The two saves
 * open the connection first and start a local transaction, commit only after the returned rows are
 * loaded, and roll back on any exception before rethrowing it.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Propietarios
    {
        /// <summary>
        /// Every parameterless listing below follows this pattern. conexion starts as an unopened
        /// placeholder so the finally block can read State even when CrearConexion throws; in that
        /// case State is Closed and nothing needs closing. The connection is opened only after the
        /// command is built.
        /// </summary>
        public DataTable ObtenTiposDocumentosPropietario()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ListarTiposDocumentosPropietario", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                // Load reads the whole result set before finally closes the connection, so the
                // returned table stays usable afterwards; a procedure that selects no rows yields
                // an empty table rather than an error.
                result.Load(leer);
            }
            catch (Exception ex){ throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// Same read pattern as ObtenTiposDocumentosPropietario; the column set is whatever
        /// SP_ListarCatalogoPropietarios selects.
        /// </summary>
        public DataTable ObtenListadoCatalogoPropietarios()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ListarCatalogoPropietarios", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex){ throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable ObtenSexosPropietario()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ListarSexos", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// This method and the next three differ only in the procedure name; each returns that
        /// procedure's rows unchanged.
        /// </summary>
        public DataTable ObtenerRegimenFiscalesSAT()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_Listar_SAT_RegimenFiscales", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable ObtenerUsoCFDISAT()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_Listar_SAT_UsoCFDI", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable ObteneFormasPagoSAT()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_Listar_SAT_FormasPago", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable ObtenMetodosPagoSAT()
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_Listar_SAT_MetodosPago", conexion);
                command.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// All five filters are sent on every call, including empty strings and zero. AddWithValue
        /// infers the SQL types from the CLR types, so nPropietario goes as bigint, FiltroActivo as
        /// smallint and the strings as nvarchar. How an empty filter or a given FiltroActivo value
        /// narrows the list is decided inside SP_ObtenListadoPropietarios.
        /// </summary>
        public DataTable ObtenPropietarios(string cNombreCompleto, string cTelefonoMovil, long nPropietario, string cDireccion, short FiltroActivo)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ObtenListadoPropietarios", conexion);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@cNombreCompleto", cNombreCompleto);
                command.Parameters.AddWithValue("@cTelefonoMovil", cTelefonoMovil);
                command.Parameters.AddWithValue("@nPropietario", nPropietario);
                command.Parameters.AddWithValue("@cDireccion", cDireccion);
                command.Parameters.AddWithValue("@bActivo",FiltroActivo);
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex){ throw ex; }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        public DataTable GuardarPropietario(E_Propietarios Propietario)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // The connection is opened before BeginTransaction because a transaction can only
                // be started on an open connection.
                conexion.Open();
                SqlCommand command = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                command.Connection = conexion;
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command's Transaction is set, so this assignment is
                // required.
                command.Transaction = transaccion;
                command.CommandText = "SP_GuardaPropietario";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@nPropietario", Propietario.nPropietario);
                command.Parameters.AddWithValue("@cNombre", Propietario.cNombre);
                command.Parameters.AddWithValue("@cApellidoPaterno", Propietario.cApellidoPaterno);
                command.Parameters.AddWithValue("@cApellidoMaterno", Propietario.cApellidoMaterno);
                command.Parameters.AddWithValue("@cNombre_Completo", Propietario.cNombre_Completo);
                command.Parameters.AddWithValue("@nTipoDocumento", Propietario.nTipoDocumento);
                // @cDocumento gets the owner's document number, cDocumento.
                command.Parameters.AddWithValue("@cDocumento", Propietario.cDocumento);
                command.Parameters.AddWithValue("@nSexo", Propietario.nSexo);
                command.Parameters.AddWithValue("@dFechaNacimiento", Propietario.dFechaNacimiento);
                command.Parameters.AddWithValue("@cDireccion", Propietario.cDireccion);
                // When cFotoPropietario is null the parameter is left out entirely, so the
                // procedure gets no value for it and uses its own default for that parameter, if
                // it declares one.
                if (Propietario.cFotoPropietario != null) { command.Parameters.AddWithValue("@cFotoPropietario", Propietario.cFotoPropietario); }
                command.Parameters.AddWithValue("@cEmail", Propietario.cEmail);
                command.Parameters.AddWithValue("@cTelefonoMovil", Propietario.cTelefonoMovil);
                command.Parameters.AddWithValue("@cTelefonoMovilAdicional", Propietario.cTelefonoMovilAdicional);
                command.Parameters.AddWithValue("@bActivo", Propietario.bActivo);
                command.Parameters.AddWithValue("@cRazonSocial", Propietario.cRazonSocial);
                command.Parameters.AddWithValue("@cCodigoPostal", Propietario.cCodigoPostal);
                command.Parameters.AddWithValue("@cDomicilioFiscal", Propietario.cDomicilioFiscal);
                command.Parameters.AddWithValue("@cRFC", Propietario.cRFC);
                command.Parameters.AddWithValue("@nRegimenFiscal", Propietario.nRegimenFiscal);
                // The result is read and loaded before Commit, so a failure while loading still
                // reaches the catch and rolls the save back.
                leer = command.ExecuteReader();
                result.Load(leer);
                transaccion.Commit();
            }
            catch (Exception ex){
                // transaccion stays null if CrearConexion, Open or BeginTransaction throws, and
                // then the transaction is null and there is nothing to roll back, so the first
                // error reaches the caller.
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// Saves one note for the owner and pet given by nPropietario and nMascota. It uses the
        /// same open, begin-transaction, load and commit sequence as GuardarPropietario, and always
        /// sends all four arguments.
        /// </summary>
        public DataTable GuardaNotasPropietarioMascota(long nNota, string cNota, long nPropietario, long nMascota)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            SqlTransaction transaccion = null;
            try {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                conexion.Open();
                SqlCommand command = conexion.CreateCommand();
                transaccion = conexion.BeginTransaction();
                command.Connection = conexion;
                command.Transaction = transaccion;
                command.CommandText = "SP_GuardaNotasPropietarioMascota";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@nNota", nNota);
                command.Parameters.AddWithValue("@cNota", cNota);
                command.Parameters.AddWithValue("@nPropietario", nPropietario);
                command.Parameters.AddWithValue("@nMascota", nMascota);
                leer = command.ExecuteReader();
                result.Load(leer);
                transaccion.Commit();
            }
            catch (Exception ex){
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally { if(conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }

        /// <summary>
        /// Lists notes filtered by both nPropietario and nMascota without a transaction; how a zero
        /// in either id is treated is left to SP_ListarNotasPropietarioMascota.
        /// </summary>
        public DataTable ObtenListadoNotasPropietarioMascotas(long nPropietario, long nMascota)
        {
            SqlDataReader leer;
            DataTable result = new DataTable();
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand command = new SqlCommand("SP_ListarNotasPropietarioMascota", conexion);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@nPropietario", nPropietario);
                command.Parameters.AddWithValue("@nMascota", nMascota);
                conexion.Open();
                leer = command.ExecuteReader();
                result.Load(leer);
            }
            catch (Exception ex) { throw ex; }
            finally { if (conexion.State == ConnectionState.Open) { conexion.Close(); } }

            return result;
        }
    }
}
