/*
 * Saves, reads and deletes the per-register detail of a hospitalization: a header with temperature
 * and other readings, plus a list of medications, with stock kept in step through inventory
 * procedures. GuardarHospitalizacionesDetalle and BorrarHospitalizacionesDetalleEncabezado run
 * every procedure on one connection and one SqlTransaction, so the header, the medication rows and
 * the stock entries commit or roll back together. Both match the caller's earlier medication table
 * against new or removed rows by nMedicamento. Both also turn quantities written as fractions,
 * such as "1/2", into two-decimal numbers before sending them. The read methods each open a
 * connection, load one procedure's result and close it.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvvoNor.Datos
{
    public class D_HospitalizacionesDetalleEncabezado
    {
        /// <summary>
        /// Fill puts each result set of the procedure into its own table of the returned DataSet.
        /// </summary>
        public DataSet ObtenHospitalizacionesDetalle(long nHospitalizacion, int nRegistro)
        {
            DataSet dsInformacion = new DataSet();
            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                // The two numbers are written into the command text, which keeps the default Text
                // type. For example, nHospitalizacion 15 and nRegistro 3 give
                // "SP_ObtenInformacionHospitalizacionesDetalle 15,3", and the procedure receives
                // both by position.
                SqlDataAdapter verReader = new SqlDataAdapter("SP_ObtenInformacionHospitalizacionesDetalle " + nHospitalizacion.ToString() + "," +
                                                          nRegistro.ToString(), cnn);
                cnn.Open();
                verReader.Fill(dsInformacion);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dsInformacion;
        }

        public DataTable ObtenInformacionHospitalizacionesDetalleEncabezado(long nHospitalizacion)
        {
            SqlDataReader oResultado; DataTable dtInformacion = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand oCommand = new SqlCommand("SP_ObtenInformacionHospitalizacionesDetalleEncabezado", cnn);
                oCommand.Parameters.AddWithValue("@nHospitalizacion", nHospitalizacion);
                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                dtInformacion.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtInformacion;
        }

        /// <summary>
        /// Deletes one register, then returns to stock every medication of the earlier prescription
        /// that the caller lists as removed, and returns the delete's result set.
        /// dtMedicacionAnterior must not be null and needs nMedicamento and cCantidad columns.
        /// dtMedicamentosBorrados needs nMedicamento and cLote, and it is read only when the
        /// earlier table has rows.
        /// </summary>
        public DataTable BorrarHospitalizacionesDetalleEncabezado(Int64 nHospitalizacion, int nRegistro, Int32 nEstablecimiento, DataTable dtMedicacionAnterior,
                                                                  DataTable dtMedicamentosBorrados)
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
                oCommand.CommandText = "SP_BorrarHospitalizacionesDetalleEncabezado";
                oCommand.Parameters.AddWithValue("@nHospitalizacion", nHospitalizacion);
                oCommand.Parameters.AddWithValue("@nRegistro", nRegistro);

                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oResultado = oCommand.ExecuteReader();
                result.Load(oResultado);

                // With an empty earlier table no stock entry is made, but the register is still
                // deleted.
                if (dtMedicacionAnterior.Rows.Count > 0)
                {
                    foreach (DataRow row in dtMedicacionAnterior.Rows)
                    {
                        // Each matching pair produces one entry. With one earlier row and two
                        // removed rows for the same medication, two entries are sent, each with
                        // its own removed row's cLote.
                        foreach (DataRow rowBorrados in dtMedicamentosBorrados.Rows)
                        {
                            if (Convert.ToInt64(row["nMedicamento"]) == Convert.ToInt64(rowBorrados["nMedicamento"]))
                            {
                                // Both the inline conversion and Convert.ToDecimal use the current
                                // culture. For example, "3/4" gives 0.75, and "1/3" gives 0.3333…
                                // which N2 rounds to "0.33", so 0.33 is returned to stock. Text
                                // without a slash, such as "2", is parsed unchanged.
                                string fraction = Convert.ToString(row["cCantidad"]);
                                if (fraction.Contains("/"))
                                {
                                    string[] fractionDecimalParts = row["cCantidad"].ToString().Split('/');
                                    var numerator = Convert.ToDecimal(fractionDecimalParts[0]);
                                    var denominator = Convert.ToDecimal(fractionDecimalParts[1]);
                                    var decimalResult = numerator / denominator;
                                    fraction = decimalResult.ToString("N2");
                                }

                                // Clear drops the delete's @nHospitalizacion and @nRegistro, and
                                // on later matches the previous entry's parameters. The command
                                // stays a stored-procedure call on the same transaction.
                                oCommand.Parameters.Clear();
                                oCommand.CommandText = "SP_EntradaInventarioMedicacion";
                                oCommand.Parameters.AddWithValue("@nMedicamento", Convert.ToInt64(rowBorrados["nMedicamento"]));
                                oCommand.Parameters.AddWithValue("@nCantidadEntrada", Convert.ToDecimal(fraction));
                                oCommand.Parameters.AddWithValue("@nEstablecimiento", nEstablecimiento);
                                oCommand.Parameters.AddWithValue("@cLote", Convert.ToString(rowBorrados["cLote"]));
                                oCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Commit comes only after every stock entry has run, so a failed entry also undoes
                // the delete.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
            }
            return result;
        }

        /// <summary>
        /// Turns "a/b" into a divided by b, formatted with N2 in the current culture. For example,
        /// "1/2" gives "0.50" and "3/2" gives "1.50" where the decimal separator is a dot. Text
        /// without a slash is returned unchanged and unparsed. Empty or whitespace input throws
        /// ArgumentException, "1/2/3" or a non-numeric side throws FormatException, and "5/0"
        /// throws DivideByZeroException.
        /// </summary>
        private static string FlConvertirFraccion(string fraction)
        {
            if (string.IsNullOrWhiteSpace(fraction))
                throw new ArgumentException("La fracción no puede estar vacía.");

            if (!fraction.Contains("/"))
                return fraction;

            string[] parts = fraction.Split('/');
            if (parts.Length != 2)
                throw new FormatException("Formato inválido. Debe ser 'numerador/denominador'.");

            if (!decimal.TryParse(parts[0], out decimal numerator))
                throw new FormatException("Numerador inválido.");

            if (!decimal.TryParse(parts[1], out decimal denominator))
                throw new FormatException("Denominador inválido.");

            if (denominator == 0)
                throw new DivideByZeroException("El denominador no puede ser cero.");

            return (numerator / denominator).ToString("N2");
        }

        /// <summary>
        /// Saves one register in four steps: the header procedure, the removal of that register's
        /// existing medication rows, one insert per row of dtHospitalizadoDetalle with the stock
        /// change it implies, and finally a stock entry for each medication listed as removed. All
        /// steps share oCommand and the transaction. The header's result table is what is returned.
        /// </summary>
        public DataTable GuardarHospitalizacionesDetalle(E_HospitalizacionesDetalleEncabezado e_HospitalizacionesDetalle, DataTable dtHospitalizadoDetalle,
                                                         DataTable dtRecetaAnterior, DataTable dtMedicamentosBorrados)
        {
            SqlDataReader oResultado; DataTable result = new DataTable(); SqlConnection cnn = new SqlConnection();
            SqlTransaction transaction = null;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open(); 
                string fraction;
                SqlCommand oCommand = cnn.CreateCommand();
                oCommand.CommandType = CommandType.StoredProcedure;
                transaction = cnn.BeginTransaction();
                oCommand.Connection = cnn; oCommand.Transaction = transaction;
                oCommand.CommandText = "SP_GuardaHospitalizacionesDetalleEncabezado";
                oCommand.Parameters.AddWithValue("@nHospitalizacion", e_HospitalizacionesDetalle.nHospitalizacion);
                oCommand.Parameters.AddWithValue("@nRegistro", e_HospitalizacionesDetalle.nRegistro);
                oCommand.Parameters.AddWithValue("@nTemperatura", e_HospitalizacionesDetalle.nTemperatura);
                oCommand.Parameters.AddWithValue("@nFC", e_HospitalizacionesDetalle.nFC);
                oCommand.Parameters.AddWithValue("@nFR", e_HospitalizacionesDetalle.nFR);
                oCommand.Parameters.AddWithValue("@bDiarrea", e_HospitalizacionesDetalle.bDiarrea);
                oCommand.Parameters.AddWithValue("@bAnorexia", e_HospitalizacionesDetalle.bAnorexia);
                oCommand.Parameters.AddWithValue("@bVomito", e_HospitalizacionesDetalle.bVomito);
                oCommand.Parameters.AddWithValue("@nUsuarioMovimiento", e_HospitalizacionesDetalle.nUsuarioMovimiento);
                oResultado = oCommand.ExecuteReader();
                result.Load(oResultado);

                //Si ya existen los medicamentos se le borran
                int nRegistroRegresar = Convert.ToInt32(result.Rows[0][1]);
                oCommand.Parameters.Clear();
                oCommand.CommandText = "SP_BorrarHospitalizacionesDetalle";
                oCommand.Parameters.AddWithValue("@nHospitalizacion", e_HospitalizacionesDetalle.nHospitalizacion);
                oCommand.Parameters.AddWithValue("@nRegistro", nRegistroRegresar);
                oCommand.ExecuteNonQuery();

                oCommand.Parameters.Clear();
                oCommand.CommandText = "SP_GuardaHospitalizacionDetalle";
                // Parameters are cleared at the end of each iteration, which is why
                // @nEstablecimiento is added again at the top of the loop. The CommandText set
                // above is reused unchanged.
                foreach (DataRow row in dtHospitalizadoDetalle.Rows)
                {
                    oCommand.Parameters.AddWithValue("@nEstablecimiento", e_HospitalizacionesDetalle.nEstablecimiento);

                    fraction = Convert.ToString(row["Cantidad"]);
                    decimal diferencia;
                    short nTipoMovimiento;
                    bool bCambioLote;
                    string cLoteViejo;
                    // Same inline conversion as in BorrarHospitalizacionesDetalleEncabezado: "1/4"
                    // becomes "0.25", while "1" stays "1". The converted text feeds only the stock
                    // difference, and @cCantidad still sends the row's original text.
                    if (fraction.Contains("/"))
                    {
                        string[] fractionParts = Convert.ToString(row["Cantidad"]).Split('/');
                        var numerator = Convert.ToDecimal(fractionParts[0]);
                        var denominator = Convert.ToDecimal(fractionParts[1]);
                        var decimalResult = numerator / denominator;
                        fraction = decimalResult.ToString("N2");
                    }

                    // These values stay when an earlier row for this medication exists but none
                    // qualifies below, so an unchanged line is sent with a difference of 0 and
                    // type 2.
                    diferencia = new decimal();
                    nTipoMovimiento = 2; //Indica si es salida o entrada
                    bCambioLote = false;
                    cLoteViejo = string.Empty; //Esta informacion se manda cuando existe un cambio de lote

                    // With no earlier row for this medication the whole dose counts as a new
                    // outflow, for example "1/2" gives 0.50.
                    if (!dtRecetaAnterior.Rows.Cast<DataRow>().Any(r => r["nMedicamento"].ToString() == row["nMedicamento"].ToString()))
                    {
                        diferencia = Convert.ToDecimal(fraction);
                    }
                    // Every earlier row is checked, and the last one that qualifies sets the
                    // movement. A row qualifies when it has the same medication with a different
                    // dose or a different lot.
                    foreach (DataRow rowAnterior in dtRecetaAnterior.Rows)
                    {
                        // The dose test compares text, and only fractions pass through N2. An
                        // earlier "1" and a new "1.00" therefore differ and qualify with a
                        // resultado of 0 on the same lot, so the line is sent as type 1 with a
                        // difference of 0.
                        if (rowAnterior["nMedicamento"].ToString() == row["nMedicamento"].ToString() &&
                            (fraction != FlConvertirFraccion(rowAnterior["cCantidad"].ToString()) || row["cLote"].ToString() != rowAnterior["cLote"].ToString()))
                        {
                            // resultado is the earlier dose minus the new dose; with an earlier
                            // "1/2" (0.50) and a new "1" it is -0.50.
                            decimal resultado = Convert.ToDecimal(FlConvertirFraccion(rowAnterior["cCantidad"].ToString())) - Convert.ToDecimal(fraction);

                            // A larger dose on the same lot: with the numbers above, diferencia
                            // becomes 0.50 and the type stays 2.
                            if (resultado < 0 && row["cLote"].ToString() == rowAnterior["cLote"].ToString())
                            {
                                diferencia = resultado * -1;
                                nTipoMovimiento = 2;
                            }
                            else if (row["cLote"].ToString() != rowAnterior["cLote"].ToString())
                            {
                                // On a lot change, diferencia is the whole earlier dose, sent with
                                // the old lot, whatever the new dose is. nTipoMovimiento keeps its
                                // current value, which is 2 unless an earlier qualifying row set
                                // 1.
                                diferencia = Convert.ToDecimal(FlConvertirFraccion(rowAnterior["cCantidad"].ToString()));
                                bCambioLote = true;
                                cLoteViejo = rowAnterior["cLote"].ToString();
                            }
                            else
                            {
                                // Same lot with a smaller or equal value: an earlier "2" and a new
                                // "1/2" give 1.50 with type 1.
                                diferencia = resultado;
                                nTipoMovimiento = 1;
                            }
                        }
                    }

                    oCommand.Parameters.AddWithValue("@nHospitalizacion", e_HospitalizacionesDetalle.nHospitalizacion);
                    oCommand.Parameters.AddWithValue("@nRegistro", nRegistroRegresar);
                    oCommand.Parameters.AddWithValue("@nMedicamento", Convert.ToInt32(row["nMedicamento"]));
                    oCommand.Parameters.AddWithValue("@cInstrucciones", Convert.ToString(row["Receta"]));
                    oCommand.Parameters.AddWithValue("@cCantidad", Convert.ToString(row["Cantidad"]));
                    oCommand.Parameters.AddWithValue("@nUnidades", Convert.ToInt32(row["nUnidades"]));
                    oCommand.Parameters.AddWithValue("@nViaAdmin", Convert.ToInt32(row["nViaAdmin"]));
                    oCommand.Parameters.AddWithValue("@nFrecuencia", Convert.ToInt32(row["nFrecuencia"]));
                    oCommand.Parameters.AddWithValue("@cFrecuencia", Convert.ToString(row["Frecuencia"]));
                    oCommand.Parameters.AddWithValue("@nDuracion", Convert.ToInt32(row["nDuracion"]));
                    oCommand.Parameters.AddWithValue("@cDuracion", Convert.ToString(row["Duracion"]));
                    oCommand.Parameters.AddWithValue("@cComentario", Convert.ToString(row["Comentario"]));
                    oCommand.Parameters.AddWithValue("@nTipoMovimiento", nTipoMovimiento);
                    oCommand.Parameters.AddWithValue("@bCambioLote", bCambioLote);
                    oCommand.Parameters.AddWithValue("@cLoteViejo", cLoteViejo);
                    oCommand.Parameters.AddWithValue("@cLote", Convert.ToString(row["cLote"]));                                
                    oCommand.Parameters.AddWithValue("@nCantidadExistencia", diferencia); //Aqui mando la diferencia de la cantidad
                    oCommand.ExecuteNonQuery();

                    oCommand.Parameters.Clear();
                }

                oCommand.Parameters.Clear();
                // Stock for removed medications is returned after all inserts, using the full
                // earlier quantity through FlConvertirFraccion, so a malformed earlier quantity
                // throws here and rolls back everything above. Matching works by pairs as in
                // BorrarHospitalizacionesDetalleEncabezado, with the lot taken from the removed
                // row.
                if (dtRecetaAnterior.Rows.Count > 0)
                {
                    foreach (DataRow row in dtRecetaAnterior.Rows)
                    {
                        foreach (DataRow rowBorrados in dtMedicamentosBorrados.Rows)
                        {
                            if (Convert.ToInt64(row["nMedicamento"]) == Convert.ToInt64(rowBorrados["nMedicamento"]))
                            {
                                oCommand.Parameters.Clear();
                                oCommand.CommandText = "SP_EntradaInventarioMedicacion";
                                oCommand.Parameters.AddWithValue("@nMedicamento", Convert.ToInt64(rowBorrados["nMedicamento"]));
                                oCommand.Parameters.AddWithValue("@nCantidadEntrada", Convert.ToDecimal(FlConvertirFraccion(row["cCantidad"].ToString())));
                                oCommand.Parameters.AddWithValue("@nEstablecimiento", e_HospitalizacionesDetalle.nEstablecimiento);
                                oCommand.Parameters.AddWithValue("@cLote", Convert.ToString(rowBorrados["cLote"]));
                                oCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Nothing is committed until the header, the deletion, every insert and every
                // stock entry have run.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) { cnn.Close(); }
            }
            return result;
        }

        /// <summary>
        /// Opens its own connection with no transaction and returns the procedure's first result
        /// set for one register.
        /// </summary>
        public DataTable ObtenMedicacionHospitalizacion(Int64 nHospitalizacion, int nRegistro)
        {
            SqlDataReader oResultado; DataTable result = new DataTable(); SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                cnn.Open(); SqlCommand oCommand = cnn.CreateCommand();
                oCommand.CommandType = CommandType.StoredProcedure;

                oCommand.Connection = cnn;
                oCommand.CommandText = "SP_ObtenMedicacionHospitalizacion";
                oCommand.Parameters.AddWithValue("@nHospitalizacion", nHospitalizacion);
                oCommand.Parameters.AddWithValue("@nRegistro", nRegistro);
                oResultado = oCommand.ExecuteReader();
                result.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return result;
        }
    }
}
