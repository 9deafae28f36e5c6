/*
 * Reads and saves consultations and their receta (prescription) lines. The readers return a
 * DataSet, DataTable or bool from a stored procedure or scalar function, each on its own
 * connection. GuardaConsulta does the main work in one transaction: it saves the consultation
 * header, deletes and re-registers every receta line, and compares each line with the previous
 * receta to get the stock quantity, movement type and lot change for that line. It then returns
 * stock for deleted medicines. The dtRecetaAnterior it receives must have nMedicamento, cCantidad
 * and cLote columns, since those are the columns it reads.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Has no fields. Each method manages its own connection, and GuardaConsulta is the only one
    /// that uses a transaction.
    /// </summary>
    public class D_Consultas
    {
        public DataSet ObtenConsulta(Int64 nConsulta)
        {
            DataSet ds = new DataSet();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter da = new SqlDataAdapter("SP_ObtenInformacionConsulta @nConsulta", cnx);
                da.SelectCommand.Parameters.AddWithValue("@nConsulta", nConsulta);
                cnx.Open();
                da.Fill(ds);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return ds;
        }
        /// <summary>
        /// Follows the ObtenConsulta pattern for SP_RPT_ObtenRecetaConsulta. Each result set
        /// becomes one table of the returned DataSet.
        /// </summary>
        public DataSet RPT_ObtenRecetaConsulta(Int64 nConsulta)
        {
            DataSet ds = new DataSet();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlDataAdapter da = new SqlDataAdapter("SP_RPT_ObtenRecetaConsulta @nConsulta", cnx);
                da.SelectCommand.Parameters.AddWithValue("@nConsulta", nConsulta);
                cnx.Open();
                da.Fill(ds);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return ds;
        }
        /// <summary>
        /// Returns the bool from FN_ManejaLoteProducto for one medicine. Exceptions are rethrown,
        /// so a false result comes only from the function's value or from a missing scalar
        /// converted by Convert.ToBoolean(null).
        /// </summary>
        public Boolean ValidaLote(Int64 nMedicamento)
        {
            Boolean bResultado = false;
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand cmd = new SqlCommand("SELECT dbo.FN_ManejaLoteProducto(@nMedicamento)", cnx);
                cmd.Parameters.AddWithValue("@nMedicamento", nMedicamento);
                cnx.Open();
                bResultado = Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return bResultado;
        }

        /// <summary>
        /// Saves the header first, because the receta lines and stock movements need the
        /// consultation id from its result. Every step runs on one command and one transaction, so
        /// a failure at any point rolls back the header, the receta and all stock movements
        /// together. The returned table is the header procedure's result.
        /// </summary>
        public DataTable GuardaConsulta(E_Consultas Consulta, DataTable dtReceta,DataTable dtRecetaAnterior,Boolean CitaAbierta,DataTable dtMedicamentosBorrados)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            SqlTransaction sqltra = null;
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                // Holds the quantity as text. A fraction is replaced by its decimal value before
                // the text is compared and stored.
                string cCantidad;
                SqlCommand cmd = cnx.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                sqltra = cnx.BeginTransaction();
                cmd.Connection = cnx;
                cmd.Transaction = sqltra;

                cmd.CommandText = "SP_GuardaConsulta";
                cmd.Parameters.AddWithValue("@nConsulta", Consulta.Consulta);
                cmd.Parameters.AddWithValue("@nMascota", Consulta.Mascota);
                cmd.Parameters.AddWithValue("@nPropietario", Consulta.Propietario);
                cmd.Parameters.AddWithValue("@nEstablecimiento", Consulta.Establecimiento);
                cmd.Parameters.AddWithValue("@nPeso", Consulta.Peso);
                cmd.Parameters.AddWithValue("@cICC", Consulta.ICC);
                cmd.Parameters.AddWithValue("@nTemperatura", Consulta.Temperatura);
                cmd.Parameters.AddWithValue("@nMotivo", Consulta.Motivo);
                cmd.Parameters.AddWithValue("@cMotivo", Consulta.MotivoDescipcion);
                cmd.Parameters.AddWithValue("@cDetallesExamen", Consulta.DetallesExamen);
                cmd.Parameters.AddWithValue("@cListadoDeProblemas", Consulta.ListadoDeProblemas);
                cmd.Parameters.AddWithValue("@cDiagnosticoDiferencial", Consulta.DiagnosticoDiferencial);
                cmd.Parameters.AddWithValue("@cDiagnosticoPresuntivo", Consulta.DiagnosticoPresuntivo);
                cmd.Parameters.AddWithValue("@cDiagnosticoFinal", Consulta.DiagnosticoFinal);
                cmd.Parameters.AddWithValue("@cIndicaciones", Consulta.Indicaciones);
                cmd.Parameters.AddWithValue("@nTLLC", Consulta.TLLC);
                cmd.Parameters.AddWithValue("@nFrecuenciaCardiaca", Consulta.FrecuenciaCardiaca);
                cmd.Parameters.AddWithValue("@nFrecuenciaRespiratoria", Consulta.FrecuenciaRespiratoria);
                cmd.Parameters.AddWithValue("@cReflejos", Consulta.Reflejos);
                cmd.Parameters.AddWithValue("@nSaturacion", Consulta.Saturacion);
                cmd.Parameters.AddWithValue("@nPresionArterial", Consulta.PresionArterial);
                cmd.Parameters.AddWithValue("@nMucosasGeneral", Consulta.MucosasGeneral);
                cmd.Parameters.AddWithValue("@cPalpacion", Consulta.Palpacion);
                cmd.Parameters.AddWithValue("@cObservaciones", Consulta.Observaciones);
                cmd.Parameters.AddWithValue("@nActitud", Consulta.Actitud);
                cmd.Parameters.AddWithValue("@nHidratacion", Consulta.Hidratacion);
                cmd.Parameters.AddWithValue("@nEstadoNutricional", Consulta.EstadoNutricional);
                cmd.Parameters.AddWithValue("@nNodulosLinfaticosSuperficiales", Consulta.NodulosLinfaticosSuperficiales);
                cmd.Parameters.AddWithValue("@nMucosasEspecial", Consulta.MucosasEspecial);
                cmd.Parameters.AddWithValue("@nSisCardiovascular", Consulta.SisCardiovascular);
                cmd.Parameters.AddWithValue("@nSisRespiratorio", Consulta.SisRespiratorio);
                cmd.Parameters.AddWithValue("@nSisDigestivo", Consulta.SisDigestivo);
                cmd.Parameters.AddWithValue("@nSisUrinario", Consulta.SisUrinario);
                cmd.Parameters.AddWithValue("@nSisReproductivo", Consulta.SisReproductivo);
                cmd.Parameters.AddWithValue("@nSisMusculoesqueletico", Consulta.SisMusculoesqueletico);
                cmd.Parameters.AddWithValue("@nSisNervioso", Consulta.SisNervioso);
                cmd.Parameters.AddWithValue("@nPielAnexos", Consulta.PielAnexos);
                cmd.Parameters.AddWithValue("@nOjos", Consulta.Ojos);
                cmd.Parameters.AddWithValue("@nOidos", Consulta.Oidos);
                cmd.Parameters.AddWithValue("@nCavidadOral", Consulta.CavidadOral);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", Consulta.UsuarioMovimiento);
                cmd.Parameters.AddWithValue("@dFecha", Consulta.Fecha);
                // The SqlDbType.Time argument is only an initial value; the .Value assignment on
                // the same line replaces it with Consulta.Hora.
                cmd.Parameters.AddWithValue("@dHora", SqlDbType.Time).Value = Consulta.Hora;
                cmd.Parameters.AddWithValue("@bActualizarPeso", Consulta.ActualizarPeso);
                // The next-control date and time are sent only when CitaAbierta is true. Otherwise
                // the procedure receives neither parameter.
                if (CitaAbierta)
                {
                    cmd.Parameters.AddWithValue("@dFechaProximoControl", Consulta.FechaProximoControl);
                    cmd.Parameters.AddWithValue("@dHoraProximoControl", SqlDbType.Time).Value = Consulta.HoraProximoControl;
                }

                sdr = cmd.ExecuteReader();
                dt.Load(sdr);

                // Column 1 of the first header row is used as the consultation id in every later
                // step, instead of Consulta.Consulta. If the result is empty, this line throws and
                // everything rolls back.
                long nConsulta = Convert.ToInt64(dt.Rows[0][1]);

                //Se borra la receta de la consulta que se esta guardando.
                cmd.Parameters.Clear();
                // Clearing the saved lines first means the lines re-registered from dtReceta
                // become the complete receta. A line that is not in dtReceta is gone after the
                // save.
                cmd.CommandText = "SP_BorrarReceta";
                cmd.Parameters.AddWithValue("@nConsulta", nConsulta);
                cmd.ExecuteNonQuery();

                // Se rescatan los datos de las recetas y se guardan nuevamente
                cmd.CommandText = "SP_RegistraReceta";
                // CommandText is set once before the loop. Each row clears the parameters and adds
                // its own, so nothing from the previous line carries over.
                foreach (DataRow row in dtReceta.Rows)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@nConsulta", nConsulta);
                    cmd.Parameters.AddWithValue("@nMedicamento", Convert.ToInt32(row["nMedicamento"]));
                    cmd.Parameters.AddWithValue("@cInstrucciones", Convert.ToString(row["Receta"]));
                    cCantidad = Convert.ToString(row["Cantidad"]);
                    //Si la cantidad que se agrega es con fraccion (3/2) se divide el resultado con la fraccion (caso de las orejeras).
                    if (cCantidad.Contains("/"))
                    {
                        // Example: "3/2" splits into 3 and 2, gives 1.5, and is stored as "1.50".
                        // Text with more than one slash uses only its first two parts. A zero
                        // denominator throws DivideByZeroException and rolls back the whole save.
                        // N2 formats with the current culture, and Convert.ToDecimal below parses
                        // with that same culture.
                        string[] cCantidadDividida = Convert.ToString(row["Cantidad"]).Split('/');
                        decimal cantidad1 = Convert.ToDecimal(cCantidadDividida[0]);
                        decimal cantidad2 = Convert.ToDecimal(cCantidadDividida[1]);
                        decimal Dcantidad = cantidad1 / cantidad2;
                        cCantidad = Dcantidad.ToString("N2"); // N2 indica que trabaja hasta 2 decimales.
                    }
                    // Defaults: quantity 0, operation 2, no lot change; a line whose medicine is in
                    // the previous receta keeps these unless a matching row changes them.
                    decimal nNuevaCantidad = 0;
                    short nOperacion = 2;
                    bool bCambioLote = false;
                    string cLoteViejo = string.Empty;


                    // Se valida lo que hay guardado en base de datos contra los datos que se encuentran en la receta anterior
                    // Evitando regsitrar de más al movimiento de inventario. 
                    // 1.- Comparar si el mismo producto existe en ambas tablas, si es así, verifica si el nuevo valor es mayor o menor al anterior.

                    if (!dtRecetaAnterior.Rows.Cast<DataRow>().Any(r => r["nMedicamento"].ToString() == row["nMedicamento"].ToString()))
                    {
                        // With no previous line for this medicine the full quantity is the stock movement.
                        nNuevaCantidad = Convert.ToDecimal(cCantidad);
                    }

                    // Every previous row is scanned, so when several previous lines have this
                    // medicine, the last one that differs sets the values. Quantities are compared
                    // as text: "3" against "3.00" counts as different even though resultado is 0
                    // in the same lot. That case takes the decrease branch and sends quantity 0
                    // with operation 1.
                    foreach (DataRow row2 in dtRecetaAnterior.Rows)
                    {

                        // Only a previous line of the same medicine with another quantity or lot counts.
                        if (row["nMedicamento"].ToString() == row2["nMedicamento"].ToString() && (cCantidad != row2["cCantidad"].ToString() || row["cLote"].ToString() != row2["cLote"].ToString()))
                        {

                            // Si los números fueran 3(Base de datos) y 5(tabla temporal) se obtiene -2 por la resta. 
                            // Si lo que hay en bd fuera 5 y lo nuevo fuera 3, se obtiene 2 por la resta.  
                            decimal resultado = Convert.ToDecimal(row2["cCantidad"]) - Convert.ToDecimal(cCantidad);

                            //ERES MAYOR AL ANTERIOR, en el mismo lote
                            if (resultado < 0 && row["cLote"].ToString() == row2["cLote"].ToString())
                            {
                                // Negating the difference gives the added amount as a positive
                                // number, which is sent with operation 2.
                                nNuevaCantidad = resultado * -1;
                                nOperacion = 2;
                            }
                            else
                            {
                                // SON DIFERENTES LOS LOTES 
                                if (row["cLote"].ToString() != row2["cLote"].ToString())
                                {
                                    // On a lot change, the previous line's full quantity and its
                                    // old lot are sent whatever the new quantity is. nOperacion
                                    // keeps the value it already had.
                                    nNuevaCantidad = Convert.ToDecimal(row2["cCantidad"]);
                                    bCambioLote = true;
                                    cLoteViejo = row2["cLote"].ToString();
                                }
                                else
                                {
                                    // ERES MENOR AL ANTERIOR
                                    nNuevaCantidad = resultado;
                                    // Example: previous 5 and new 3 in the same lot gives
                                    // resultado 2, sent as 2 units with operation 1.
                                    nOperacion = 1;
                                }
                            }
                        }
                    }

                    // These parameters come after the comparison because nNuevaCantidad,
                    // nOperacion, bCambioLote and cLoteViejo are only known at this point. The
                    // stored quantity is the normalized cCantidad, not the raw cell.
                    cmd.Parameters.AddWithValue("@cCantidad", cCantidad);
                    cmd.Parameters.AddWithValue("@nUnidades", Convert.ToInt32(row["nUnidades"]));
                    cmd.Parameters.AddWithValue("@nViaAdmin", Convert.ToInt32(row["nViaAdmin"]));
                    cmd.Parameters.AddWithValue("@nFrecuencia", Convert.ToInt32(row["nFrecuencia"]));
                    cmd.Parameters.AddWithValue("@cFrecuencia", Convert.ToString(row["Frecuencia"]));
                    cmd.Parameters.AddWithValue("@nDuracion", Convert.ToInt32(row["nDuracion"]));
                    cmd.Parameters.AddWithValue("@cDuracion", Convert.ToString(row["Duracion"]));
                    cmd.Parameters.AddWithValue("@cComentario", Convert.ToString(row["Nota medicamento"]));
                    cmd.Parameters.AddWithValue("@cLote", Convert.ToString(row["cLote"]));
                    cmd.Parameters.AddWithValue("@nEstablecimiento", Consulta.Establecimiento);       // Se ingresa el establecimiento en el procedimiento para evitar problemas con la session en visual studio.
                    cmd.Parameters.AddWithValue("@nCantidadExistencia", nNuevaCantidad);        // A este procedimiento se le envia las modificaciones del tab de medicaciones contra la receta anterior
                    cmd.Parameters.AddWithValue("@nTipoMovimiento", nOperacion);                // Se indica lo si es una entrada 2 o salida 1.
                    cmd.Parameters.AddWithValue("@bCambioLote", bCambioLote);
                    cmd.Parameters.AddWithValue("@cLoteViejo", cLoteViejo);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Los medicamentos de la receta anterior que fueron borrados deben regresar a su estado inicial. Por medio de movimiento de inventario
                if (dtRecetaAnterior.Rows.Count > 0)
                {
                    // Se obtiene la información de la receta anterior para realizar el movimiento de inventario.
                    foreach (DataRow row in dtRecetaAnterior.Rows)
                    {
                        // The nested loops pair each previous line with each deleted medicine by
                        // id. A medicine that appears twice in either table produces one stock
                        // entry per pair. The quantity comes from the previous line, and the lot
                        // comes from the deleted row.
                        foreach (DataRow row2 in dtMedicamentosBorrados.Rows)
                        {
                            if (Convert.ToInt64(row["nMedicamento"]) == Convert.ToInt64(row2["nMedicamento"]))
                            {
                                cmd.Parameters.Clear();

                                cmd.CommandText = "SP_EntradaInventarioReceta";                         // SE LIMPIA Y SE VUELVE A LLAMAR EL PROCEDIMIENTO DE ENTRADA DE PRODUCTOS.
                                cmd.Parameters.AddWithValue("@nMedicamento", Convert.ToInt64(row2["nMedicamento"]));
                                cmd.Parameters.AddWithValue("@nCantidadEntrada", Convert.ToDecimal(row["cCantidad"]));
                                cmd.Parameters.AddWithValue("@nEstablecimiento", Consulta.Establecimiento);
                                cmd.Parameters.AddWithValue("@cLote", Convert.ToString(row2["cLote"]));

                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    cmd.Parameters.Clear();
                }

                // Commit runs only after the header, all receta lines and all stock entries have
                // succeeded.
                sqltra.Commit();
            }
            catch (Exception ex) { if (sqltra != null) sqltra.Rollback(); throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }
        /// <summary>
        /// Reads the saved lines of a consultation through SP_ObtenReceta, with no transaction. The
        /// table is loaded before the connection closes in finally.
        /// </summary>
        public DataTable ObtenRecetaAnterior(long nConsulta)
        {
            SqlDataReader sdr;
            DataTable dt = new DataTable();
            SqlConnection cnx = new SqlConnection();
            try
            {
                cnx = Conexion.ObtenerInstancia().CrearConexion();
                cnx.Open();
                SqlCommand cmd = cnx.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnx;
                cmd.CommandText = "SP_ObtenReceta";
                cmd.Parameters.AddWithValue("@nConsulta", nConsulta);
                sdr = cmd.ExecuteReader();
                dt.Load(sdr);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnx.State == ConnectionState.Open) cnx.Close(); }
            return dt;
        }
    }
}
