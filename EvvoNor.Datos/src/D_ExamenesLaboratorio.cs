/*
 * Saves a lab exam and its list of attached documents in one transaction, and reads an exam back
 * as a DataSet. GuardaExamenLaboratorio runs the save procedure and takes the exam code from the
 * first row returned. It then replaces the stored documents for that code and commits only after
 * every step succeeds. ObtenExamenLaboratorio fills one DataSet table for each result set the read
 * procedure produces.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_ExamenesLaboratorio
    {
        public DataTable GuardaExamenLaboratorio(E_ExamenesLaboratorio examenLaboratorio,DataTable dtArchivosExamenLaboratorio)
        {
            SqlDataReader rd;
            DataTable dt = new DataTable();

            // cnn starts unconnected rather than null, so finally can read its State even if
            // CrearConexion throws.
            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // The transaction is begun on the open connection and attached to the one command
                // reused for every call. The header save, the delete and each document insert
                // therefore commit or roll back together.
                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardaExamenesLaboratorio";
                cmd.Parameters.AddWithValue("@nExamenLaboratorio", examenLaboratorio.ExamenLaboratorio);
                cmd.Parameters.AddWithValue("@nPropietario", examenLaboratorio.Propietario);
                cmd.Parameters.AddWithValue("@nMascota", examenLaboratorio.Mascota);
                cmd.Parameters.AddWithValue("@nEstablecimiento", examenLaboratorio.Establecimiento);
                cmd.Parameters.AddWithValue("@dFecha", examenLaboratorio.Fecha);
                // Hora is moved forward by as many years as the current year number, keeping its
                // time of day, before it is sent as @dHora.
                cmd.Parameters.AddWithValue("@dHora", examenLaboratorio.Hora.AddYears(DateTime.Now.Year));
                cmd.Parameters.AddWithValue("@nLaboratorio", examenLaboratorio.Laboratorio);
                cmd.Parameters.AddWithValue("@nSubTipoOrden", examenLaboratorio.SubTipoOrden);                
                cmd.Parameters.AddWithValue("@cObservaciones", examenLaboratorio.Observaciones);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", examenLaboratorio.UsuarioMovimiento);
                
                
                rd = cmd.ExecuteReader();
                dt.Load(rd);

                // The value in column index 1 of the first returned row is used as the exam code
                // for the documents. If the procedure returns no rows, this line throws and the
                // catch rolls back the header save.
                long nCodigoActualizado = Convert.ToInt64(dt.Rows[0][1]);
                // When the document table is empty, the stored documents are left untouched. When
                // it has rows, every stored document for the code is deleted first and the table's
                // rows are inserted in order, so the table replaces the whole set. A null table
                // throws here and rolls everything back.
                if (dtArchivosExamenLaboratorio.Rows.Count > 0) {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SP_BorraExamenesLaboratorioDocumentos";
                    cmd.Parameters.AddWithValue("@nExamenLaboratorio", nCodigoActualizado);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "SP_RegistraExamenesLaboratorioDocumentos";
                    foreach (DataRow fila in dtArchivosExamenLaboratorio.Rows) {
                        // The command is reused, so its parameters are cleared for each row;
                        // otherwise each AddWithValue would add a duplicate name.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nExamenLaboratorio", nCodigoActualizado);
                        cmd.Parameters.AddWithValue("@cRutaDocumento", Convert.ToString(fila["cRutaDocumento"]));
                        cmd.Parameters.AddWithValue("@cNombreArchivo", Convert.ToString(fila["cNombreArchivo"]));
                        cmd.ExecuteNonQuery();

                    }
                }
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                // transaccion is still null when Open or BeginTransaction failed, and in that case
                // there is nothing to roll back.
                if (transaccion != null)
                    transaccion.Rollback();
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
        public DataSet ObtenExamenLaboratorio(long nExamenLaboratorio)
        {
            DataSet ds = new DataSet();
            SqlConnection cnn = new SqlConnection();

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                // The command keeps CommandType.Text, so the string runs as a batch whose first
                // statement is the procedure name followed by its parameter.
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenInformacionExamenLaboratorio @nExamenLaboratorio", cnn);
                da.SelectCommand.Parameters.AddWithValue("@nExamenLaboratorio", nExamenLaboratorio);
                cnn.Open();
                // Fill adds one DataTable to ds for each result set, in the order the procedure
                // returns them.
                da.Fill(ds);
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

            return ds;
        }
    }
}
