/*
 * Saves a prescription header and its medication lines in one transaction, and reads a
 * prescription back as DataSets. GuardarFormulasMedicas first saves the header, takes the id the
 * procedure returns, then deletes and re-inserts the lines under that id. The header and lines
 * therefore commit or roll back together. The two readers append the numeric id to a procedure
 * call that runs as a text batch.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_FormulasMedicas
    {
        /// <summary>
        /// Returns the table produced by SP_GuardaFormulaMedica. The medication lines are rewritten
        /// only when dtMedicamentos has at least one row; with an empty table, this method runs no
        /// delete or insert for them.
        /// </summary>
        public DataTable GuardarFormulasMedicas(E_FormulasMedicas formulasMedicas, DataTable dtMedicamentos)
        {
            SqlDataReader resultado;
            DataTable dtResultado = new DataTable();
            SqlConnection objConexion = new SqlConnection();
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
                objComando.CommandText = "SP_GuardaFormulaMedica";
                objComando.Parameters.AddWithValue("@nFormulaMedica", formulasMedicas.FormulaMedica);
                objComando.Parameters.AddWithValue("@nPropietario", formulasMedicas.Propietario);
                objComando.Parameters.AddWithValue("@nMascota", formulasMedicas.Mascota);
                objComando.Parameters.AddWithValue("@nEstablecimiento", formulasMedicas.Establecimiento);
                objComando.Parameters.AddWithValue("@cDiagnostico", formulasMedicas.Diagnostico);
                objComando.Parameters.AddWithValue("@cObservaciones", formulasMedicas.Observaciones);
                objComando.Parameters.AddWithValue("@dFechaFormulaMedica", formulasMedicas.FechaFormulaMedica);
                objComando.Parameters.AddWithValue("@nUsuarioMovimiento", formulasMedicas.UsuarioMovimiento);

                // The header result is read into a table before the same command object is reused
                // for the line procedures.
                resultado = objComando.ExecuteReader();
                dtResultado.Load(resultado);

                // The id comes from the second column of the first row, so the procedure must
                // return it there. An empty result throws IndexOutOfRangeException, which rolls
                // back the whole save. The lines are keyed by this returned id rather than by
                // formulasMedicas.FormulaMedica.
                long lng_nFormulaMedica = Convert.ToInt64(dtResultado.Rows[0][1]);

                if (dtMedicamentos.Rows.Count > 0)
                {
                    // The header's parameters are cleared because SP_BorrarFormulasMedicas takes
                    // only @nFormulaMedica.
                    objComando.Parameters.Clear();
                    // Existing lines are deleted first so the inserts below replace them. With
                    // three rows in dtMedicamentos, the method runs one delete and then
                    // SP_RegistraMedicamentoFormulaMedica three times.
                    objComando.CommandText = "SP_BorrarFormulasMedicas";
                    objComando.Parameters.AddWithValue("@nFormulaMedica", lng_nFormulaMedica);
                    objComando.ExecuteNonQuery();

                    // CommandText is set once, and each iteration clears and rebuilds the
                    // parameters so every call carries only that row's values.
                    objComando.CommandText = "SP_RegistraMedicamentoFormulaMedica";
                    foreach (DataRow fila in dtMedicamentos.Rows)
                    {
                        objComando.Parameters.Clear();
                        objComando.Parameters.AddWithValue("@nFormulaMedica", lng_nFormulaMedica);
                        // Rows must use these exact column names, including "Formula Medica" with
                        // a space. A missing column throws ArgumentException, and DBNull in an
                        // integer column makes Convert.ToInt32 throw; either way everything saved
                        // so far is rolled back. Convert.ToString turns DBNull into an empty
                        // string instead.
                        objComando.Parameters.AddWithValue("@nMedicamento", Convert.ToInt32(fila["nMedicamento"]));
                        objComando.Parameters.AddWithValue("@cInstrucciones", Convert.ToString(fila["Formula Medica"]));
                        objComando.Parameters.AddWithValue("@cCantidad", Convert.ToString(fila["Cantidad"]));
                        objComando.Parameters.AddWithValue("@nUnidades", Convert.ToInt32(fila["nUnidades"]));
                        objComando.Parameters.AddWithValue("@nViaAdmin", Convert.ToInt32(fila["nViaAdmin"]));
                        objComando.Parameters.AddWithValue("@nFrecuencia", Convert.ToInt32(fila["nFrecuencia"]));
                        objComando.Parameters.AddWithValue("@cFrecuencia", Convert.ToString(fila["Frecuencia"]));
                        objComando.Parameters.AddWithValue("@nDuracion", Convert.ToInt32(fila["nDuracion"]));
                        objComando.Parameters.AddWithValue("@cDuracion", Convert.ToString(fila["Duracion"]));
                        objComando.ExecuteNonQuery();
                    }
                }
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
        /// Fills a DataSet with every result set of SP_ObtenInformacionFormulaMedica; id 57 runs
        /// the text "SP_ObtenInformacionFormulaMedica 57".
        /// </summary>
        public DataSet ObtenFormulaMedica(long nFormulaMedica)
        {
            DataSet dsFormulaMedica = new DataSet();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlAdap = new SqlDataAdapter("SP_ObtenInformacionFormulaMedica " + nFormulaMedica.ToString(), objConexion);
                objConexion.Open();

                sqlAdap.Fill(dsFormulaMedica);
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
            return dsFormulaMedica;
        }

        /// <summary>
        /// Follows the same pattern as ObtenFormulaMedica but runs SP_RPT_ObtenFormulaMedica, so
        /// the two differ only in the result sets each procedure returns.
        /// </summary>
        public DataSet RPT_ObtenFormulaMedica(long nFormulaMedica)
        {
            DataSet dsFormulaMedica = new DataSet();
            SqlConnection objConexion = new SqlConnection();
            try
            {
                objConexion = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter sqlAdap = new SqlDataAdapter("SP_RPT_ObtenFormulaMedica " + nFormulaMedica.ToString(), objConexion);
                objConexion.Open();

                sqlAdap.Fill(dsFormulaMedica);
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
            return dsFormulaMedica;
        }
    }
}
