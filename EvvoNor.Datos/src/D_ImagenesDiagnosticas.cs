/*
 * Saves diagnostic imaging orders with their attached files and reads them back. The save method
 * runs the order procedure, then rewrites the file list on the same command, connection and
 * transaction, so the order and its files are stored or undone together. The listing and detail
 * readers open their own connection, take no transaction and return what the procedures produce.
 * Each method closes its connection in finally when it is open and rethrows any error to the
 * caller.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Diagnostic imaging orders and their attached file paths.
    /// </summary>
    public class D_ImagenesDiagnosticas
    {
        /// <summary>
        /// Saves the order and, in the same transaction, replaces its attached file list.
        /// </summary>
        public DataTable GuardaImagenDiagnostica(E_ImagenesDiagnosticas imagenDiagnostica, DataTable dtArchivosImagenesDiagnosticas)
        {
            SqlDataReader oResultado; DataTable result = new DataTable(); SqlConnection cnn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open(); SqlCommand oCommand = cnn.CreateCommand();
                oCommand.CommandType = CommandType.StoredProcedure;
                // Every command below is bound to this transaction, including the delete and the
                // inserts of file rows, so none of them can commit on its own.
                transaction = cnn.BeginTransaction();
                oCommand.Connection = cnn; oCommand.Transaction = transaction;
                oCommand.CommandText = "SP_GuardaImagenDiagnostica";
                oCommand.Parameters.AddWithValue("@nImagenDiagnostica", imagenDiagnostica.ImagenDiagnostica);
                oCommand.Parameters.AddWithValue("@nPropietario", imagenDiagnostica.Propietario);
                oCommand.Parameters.AddWithValue("@nMascota", imagenDiagnostica.Mascota);
                oCommand.Parameters.AddWithValue("@nEstablecimiento", imagenDiagnostica.Establecimiento);
                oCommand.Parameters.AddWithValue("@dFecha", imagenDiagnostica.Fecha);
                oCommand.Parameters.AddWithValue("@nCentroDiagnostico", imagenDiagnostica.CentroDiagnostico);
                oCommand.Parameters.AddWithValue("@cSignosClinicos", imagenDiagnostica.SignosClinicos);
                oCommand.Parameters.AddWithValue("@cDiagnosticoPresuntivo", imagenDiagnostica.DiagnosticoPresuntivo);
                oCommand.Parameters.AddWithValue("@cTipoEstudio", imagenDiagnostica.TipoEstudio);
                oCommand.Parameters.AddWithValue("@nSubTipoOrden", imagenDiagnostica.AyudaDiagnostica);
                oCommand.Parameters.AddWithValue("@cOtraAyudaDiagnostica", imagenDiagnostica.OtraAyudaDiagnostica);
                oCommand.Parameters.AddWithValue("@cObservaciones", imagenDiagnostica.Observaciones);
                oCommand.Parameters.AddWithValue("@nUsuarioMovimiento", imagenDiagnostica.UsuarioMovimiento);
                oResultado = oCommand.ExecuteReader();
                // The reader has to be loaded to the end here, because the same command and
                // connection are reused for the next procedures. The new order id is then taken
                // from the second column of the first returned row, so a result with no rows
                // throws and rolls back the save.
                result.Load(oResultado);

                //Ahora guardamos las imagenes
                Int64 nImagenDiagnostica = Convert.ToInt64(result.Rows[0][1]);
                // An empty file table leaves the files already stored untouched. Only a non-empty
                // table replaces them.
                if (dtArchivosImagenesDiagnosticas.Rows.Count > 0)
                {
                    // The save parameters are still on the command, so they are cleared before it
                    // is switched to the delete procedure.
                    oCommand.Parameters.Clear();
                    //Eliminamos
                    oCommand.CommandText = "SP_BorraImagenesDiagnosticasDocumentos";
                    oCommand.Parameters.AddWithValue("@nImagenDiagnostica", (Int64)nImagenDiagnostica);
                    oCommand.ExecuteNonQuery();
                    //Volvemos a registrar
                    oCommand.CommandText = "SP_RegistraImagenesDiagnosticasDocumentos";
                    // CommandText is set once before the loop, while the parameters are cleared
                    // and added again for each row, since every file row needs its own path and
                    // name.
                    foreach (DataRow row in dtArchivosImagenesDiagnosticas.Rows)
                    {
                        oCommand.Parameters.Clear();
                        oCommand.Parameters.AddWithValue("@nImagenDiagnostica", (Int64)nImagenDiagnostica);
                        oCommand.Parameters.AddWithValue("@cRutaDocumento", Convert.ToString(row["cRutaDocumento"]));
                        oCommand.Parameters.AddWithValue("@cNombreArchivo", Convert.ToString(row["cNombreArchivo"]));
                        oCommand.ExecuteNonQuery();
                    }
                }

                // Commit comes only after every file row has been registered, so a failure on any
                // row undoes the order save and the delete of the earlier files.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is still null only when creating or opening the connection
                // threw, and then there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                // If CrearConexion or Open threw, the connection never opened and is left as it
                // is.
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
            }
            return result;
        }
        /// <summary>
        /// Despite its name, this calls the imaging listing procedure.
        /// </summary>
        public DataTable ObtenListadoCentrosDiagnosticos()
        {
            SqlDataReader oResultado; DataTable dtListado = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                // A plain read with no parameters and no transaction; the table holds whatever
                // rows the procedure returns.
                SqlCommand oCommand = new SqlCommand("SP_ListarImagenesDiagnosticas", cnn);
                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtListado.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtListado;
        }

        /// <summary>
        /// Returns a DataSet rather than a table, so callers can reach each result set of the
        /// procedure by its index.
        /// </summary>
        public DataSet ObtenExamenImagenDiagnostica(long nImagenDiagnostica)
        {
            DataSet dsInformacion = new DataSet();
            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                // The id is written into the command text. Fill returns one table for each result
                // set.
                SqlDataAdapter verReader = new SqlDataAdapter("SP_ObtenInformacionImagenDiagnostica " + nImagenDiagnostica.ToString(), cnn);
                cnn.Open();
                verReader.Fill(dsInformacion);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dsInformacion;
        }
    }
}
