/*
 * Lets the user view, edit, save and cancel one hospitalization record: temperature, heart rate,
 * respiratory rate, three symptom flags and a grid of prescribed medicines. The constructor stores
 * the establishment, hospitalization, record and user ids. For an existing record (record id not
 * 0), Load also prepares dtBorrados, fills the fields through the business layer and collapses the
 * panel. Adding, editing and deleting medicines change only the grid and dtBorrados until Guardar
 * sends the grid, the stored medication and dtBorrados to the business layer. Cancelar moves every
 * grid row into dtBorrados, asks the business layer to delete the record, then disposes the
 * control.
 */
using EvvoNor.Clases;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvvoNor.Controles
{
    public partial class ctrlRegistroHospitalizacion : UserControl
    {

        #region Public y Privated Vars
        /// <summary>
        /// Passed to the medicine dialog and to the save and delete business calls.
        /// </summary>
        private int atrEstablecimiento;
        private long atrHospitalizacion;
        /// <summary>
        /// Record id, where 0 means a record not yet saved. Load, FlValidaAntesDeCancelar and the
        /// delete path branch on it, and FlGuardar replaces it with the id returned after a
        /// successful save.
        /// </summary>
        private int atrRegistro;
        /// <summary>
        /// Sent only inside the entity built by FlGuardar.
        /// </summary>
        private int atrUsuarioMovimiento;

        /// <summary>
        /// Medicines removed from the grid, one row per medicine id, each with its quantity as a
        /// decimal and its lot. Its columns are added in PlConfiguracionInicial, so it has no
        /// schema before Load. It is sent with both the save and the delete calls, and nothing in
        /// this class clears it.
        /// </summary>
        DataTable dtBorrados = new DataTable();
        #endregion


        /// <summary>
        /// nRegistro 0 opens the control for a new record; any other value makes Load fetch that
        /// record.
        /// </summary>
        public ctrlRegistroHospitalizacion(int nEstablecimiento, long nHospitalizacion, int nRegistro, int nUsuarioMovimiento)
        {
            // Builds the designer controls first; the id fields are read later, by Load and by the
            // button handlers.
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrHospitalizacion = nHospitalizacion;
            atrRegistro = nRegistro;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }



        /// <summary>
        /// Expands or collapses the details panel below the header button, whose text holds the
        /// record's detail line.
        /// </summary>
        private void btnMostrarDetalle_Click(object sender, EventArgs e)
        {
            if (pnlMedicamentos.Visible == true)
            {
                pnlMedicamentos.Visible = false;
            }
            else
            {
                pnlMedicamentos.Visible = true;
            }
        }

        /// <summary>
        /// The grid fills its width, so each visible column gets a fixed width and is taken out of
        /// fill mode. The five visible columns add up to 200 + 435 + 350 + 35 + 35 = 1055 pixels,
        /// the grid's designed width. All other columns stay hidden.
        /// </summary>
        private void ConfigurarColumnas()
        {
            //Importante: Solo deje en auto las descripciones 
            //si tiene poca información en la columna, 
            //si tiene información detallada es mejor que 
            //siempre tenga un tamaño.

            if (dgvMedicamento.Columns.Contains("cMedicamento"))
            {
                dgvMedicamento.Columns["cMedicamento"].Width = 200;
                dgvMedicamento.Columns["cMedicamento"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }


            if (dgvMedicamento.Columns.Contains("InstruccionesReceta"))
            {
                dgvMedicamento.Columns["InstruccionesReceta"].Width = 435;
                dgvMedicamento.Columns["InstruccionesReceta"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            if (dgvMedicamento.Columns.Contains("cComentario"))
            {
                dgvMedicamento.Columns["cComentario"].Width = 350;
                dgvMedicamento.Columns["cComentario"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            if (dgvMedicamento.Columns.Contains("colcEditar"))
            {
                dgvMedicamento.Columns["colcEditar"].Width = 35;
            }
            dgvMedicamento.Columns["colcEditar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            if (dgvMedicamento.Columns.Contains("colBorrar"))
            {
                dgvMedicamento.Columns["colBorrar"].Width = 35;
            }
            dgvMedicamento.Columns["colBorrar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }
        private void btnAgregarMedicamento_Click(object sender, EventArgs e)
        {
            // Opens the medicine dialog blank, apart from the establishment id. On OK, a medicine
            // whose id already has a row replaces that row's fields once the user confirms, and
            // answering No discards the dialog's data. Any other medicine is appended as a new
            // row, which shows the grid and sets its column widths.
            Formularios.Propietarios_Mascotas.frmAgregarMedicamento frmAgregarMedicamento = new Formularios.Propietarios_Mascotas.frmAgregarMedicamento(atrEstablecimiento, 0, "", 0, 0, "", "", "", "", "", "");
            frmAgregarMedicamento.BringToFront();
            frmAgregarMedicamento.ShowDialog();
            frmAgregarMedicamento.Dispose();
            if (frmAgregarMedicamento.DialogResult == DialogResult.OK)
            {


                int n;
                // Rows are matched by medicine id. The first match ends the method either way, so
                // at most one row is changed.
                foreach (DataGridViewRow r in dgvMedicamento.Rows)
                {
                    if (Convert.ToInt32(r.Cells["nMedicamento"].Value) == frmAgregarMedicamento.atrMedicamento)
                    {
                        DialogResult result = MessageBox.Show("¿El medicamento ya existe en la receta, ¿desea remplazar las indicaciones?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                        else
                        {
                            // The replace branch copies every detail field but leaves the row's
                            // medicine id and displayed name as they are.
                            r.Cells["InstruccionesReceta"].Value = frmAgregarMedicamento.atrInstrucciones;
                            r.Cells["cCantidad"].Value = frmAgregarMedicamento.atrcCantidad;
                            r.Cells["nUnidades"].Value = frmAgregarMedicamento.atrnUnidades;
                            r.Cells["cUnidades"].Value = frmAgregarMedicamento.atrcUnidades;
                            r.Cells["nViaAdmin"].Value = frmAgregarMedicamento.atrViaAdmin;
                            r.Cells["cViaAdmin"].Value = frmAgregarMedicamento.atrcViaAdmin;
                            r.Cells["nFrecuencia"].Value = frmAgregarMedicamento.atrFrecuencia;
                            r.Cells["cFrecuencia"].Value = frmAgregarMedicamento.atrcFrecuencia;
                            r.Cells["nDuracion"].Value = frmAgregarMedicamento.atrDuracion;
                            r.Cells["cDuracion"].Value = frmAgregarMedicamento.atrcDuracion;
                            r.Cells["cComentario"].Value = frmAgregarMedicamento.atrComentario;
                            r.Cells["cLote"].Value = frmAgregarMedicamento.atrLote;
                            return;
                        }
                    }
                }

                // Rows.Add returns the new row's index, which is then used to fill its cells by
                // column name.
                n = dgvMedicamento.Rows.Add();

                dgvMedicamento.Rows[n].Cells["nMedicamento"].Value = frmAgregarMedicamento.atrMedicamento;
                dgvMedicamento.Rows[n].Cells["cMedicamento"].Value = frmAgregarMedicamento.atrcMedicamento;
                dgvMedicamento.Rows[n].Cells["cCantidad"].Value = frmAgregarMedicamento.atrcCantidad;
                dgvMedicamento.Rows[n].Cells["nUnidades"].Value = frmAgregarMedicamento.atrnUnidades;
                dgvMedicamento.Rows[n].Cells["cUnidades"].Value = frmAgregarMedicamento.atrcUnidades;
                dgvMedicamento.Rows[n].Cells["nViaAdmin"].Value = frmAgregarMedicamento.atrViaAdmin;
                dgvMedicamento.Rows[n].Cells["cViaAdmin"].Value = frmAgregarMedicamento.atrcViaAdmin;
                dgvMedicamento.Rows[n].Cells["nDuracion"].Value = frmAgregarMedicamento.atrDuracion;
                dgvMedicamento.Rows[n].Cells["cDuracion"].Value = frmAgregarMedicamento.atrcDuracion;
                dgvMedicamento.Rows[n].Cells["nFrecuencia"].Value = frmAgregarMedicamento.atrFrecuencia;
                dgvMedicamento.Rows[n].Cells["cFrecuencia"].Value = frmAgregarMedicamento.atrcFrecuencia;
                dgvMedicamento.Rows[n].Cells["InstruccionesReceta"].Value = frmAgregarMedicamento.atrInstrucciones;
                dgvMedicamento.Rows[n].Cells["cComentario"].Value = frmAgregarMedicamento.atrComentario;
                dgvMedicamento.Rows[n].Cells["cLote"].Value = frmAgregarMedicamento.atrLote;

                // Always true after the add; it makes the grid, hidden by the designer, visible
                // once a first medicine exists.
                if (dgvMedicamento.Rows.Count > 0)
                {
                    dgvMedicamento.Visible = true;
                    ConfigurarColumnas();

                }


            }
        }



        /// <summary>
        /// Reads the record through the business layer: table 0 holds the header in its first row,
        /// and table 1 holds the medicines. The header fills the vital-sign fields, the three
        /// checkboxes and the header button's text. Each medicine row becomes a grid row with every
        /// value converted to a string. The unit and route description columns are not filled by
        /// this method.
        /// </summary>
        private void PlCargarInformacionRegistroHospitalizacion()
        {
            DataSet ds = Negocio.N_HospitalizacionesDetalleEncabezado.ObtenHospitalizacionesDetalleEncabezado(atrHospitalizacion, atrRegistro);

            // Vital signs go through ToString, so a DBNull gives an empty field. The flags use
            // Convert.ToBoolean, which needs a non-null value.
            txtTemperatura.Text = ds.Tables[0].Rows[0]["nTemperatura"].ToString();
            txtFrecuenciaCardiaca.Text = ds.Tables[0].Rows[0]["nFC"].ToString();
            txtFrecuenciaRespiratoria.Text = ds.Tables[0].Rows[0]["nFR"].ToString();

            checkDiarrea.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["bDiarrea"]); ;
            checkAnorexia.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["bAnorexia"]);
            checkVomito.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["bVomito"]);
            btnMostrarDetalle.Text = ds.Tables[0].Rows[0]["cDetalleRegistro"].ToString();
            // With no medicines the grid keeps its designer state, hidden.
            if (ds.Tables[1].Rows.Count == 0) { return; }
            foreach (DataRow r in ds.Tables[1].Rows)
            {
                #region Agregar Medicamentos
                int n;

                n = dgvMedicamento.Rows.Add();

                dgvMedicamento.Rows[n].Cells["nMedicamento"].Value = Convert.ToString(r["nMedicamento"]);
                dgvMedicamento.Rows[n].Cells["cMedicamento"].Value = Convert.ToString(r["cNombreCorto"]);
                dgvMedicamento.Rows[n].Cells["InstruccionesReceta"].Value = Convert.ToString(r["cInstrucciones"]);
                dgvMedicamento.Rows[n].Cells["cCantidad"].Value = Convert.ToString(r["cCantidad"]);
                dgvMedicamento.Rows[n].Cells["nUnidades"].Value = Convert.ToString(r["nUnidades"]);
                dgvMedicamento.Rows[n].Cells["nViaAdmin"].Value = Convert.ToString(r["nViaAdmin"]);
                dgvMedicamento.Rows[n].Cells["nFrecuencia"].Value = Convert.ToString(r["nFrecuencia"]);
                dgvMedicamento.Rows[n].Cells["cFrecuencia"].Value = Convert.ToString(r["cFrecuencia"]);
                dgvMedicamento.Rows[n].Cells["nDuracion"].Value = Convert.ToString(r["nDuracion"]);
                dgvMedicamento.Rows[n].Cells["cDuracion"].Value = Convert.ToString(r["cDuracion"]);
                dgvMedicamento.Rows[n].Cells["cComentario"].Value = Convert.ToString(r["cComentario"]);
                dgvMedicamento.Rows[n].Cells["cLote"].Value = Convert.ToString(r["cLote"]);
                #endregion
            }
            if (dgvMedicamento.Rows.Count > 0)
            {
                dgvMedicamento.Visible = true;
            }
        }

        /// <summary>
        /// Must run once before any medicine is deleted or the record is saved or cancelled, since
        /// those add rows to dtBorrados or pass it on. A second run would throw, because the column
        /// names would repeat.
        /// </summary>
        private void PlConfiguracionInicial()
        {
            txtTemperatura.Focus();

            //En este DataTable se guardarán todos los registros que el 
            //usuario quiera eliminar
            dtBorrados.Columns.Add("nMedicamento", typeof(Int64));
            // Rows are added positionally as (id, quantity, lot), so this order must match those
            // calls. The Int64 type matches the Field<long> lookups used to skip duplicates.
            dtBorrados.Columns.Add("nCantidad", typeof(Decimal));
            dtBorrados.Columns.Add("cLote", typeof(string));
        }
        /// <summary>
        /// A new record (id 0) stops after setup, leaving the panel open for entry with an empty,
        /// hidden grid. An existing record is loaded, collapsed to the header button and given its
        /// column widths.
        /// </summary>
        private void ctrlRegistroHospitalizacion_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();

            if (atrRegistro == 0) { return; }
            PlCargarInformacionRegistroHospitalizacion();
            pnlMedicamentos.Visible = false;
            ConfigurarColumnas();


        }



        /// <summary>
        /// Cancelling reaches the business layer only for a record that has an id.
        /// </summary>
        private bool FlValidaAntesDeCancelar()
        {
            if (atrRegistro == 0) { return false; }
            return true;
        }

        /// <summary>
        /// Loads the medication stored for this record, sends it with dtBorrados to the delete call
        /// and returns the bOK value from the first result row. It returns false without any call
        /// when the record has no id.
        /// </summary>
        private bool FlBorrarRegistroHospitalizacion()
        {
            if (FlValidaAntesDeCancelar() == false) { return false; }

            DataTable dtMedicacion = new DataTable();
            dtMedicacion = new Negocio.N_HospitalizacionesDetalleEncabezado().ObtenMedicacionHospitalizacion(atrHospitalizacion, atrRegistro);

            // The returned table's first row must carry a bOK column; its value becomes the
            // method's result.
            bool bOK = Convert.ToBoolean(Negocio.N_HospitalizacionesDetalleEncabezado.BorrarHospitalizacionesDetalleEncabezado(atrHospitalizacion, atrRegistro, atrEstablecimiento, dtMedicacion, dtBorrados).Rows[0]["bOK"]);
            return bOK;
        }
        /// <summary>
        /// After confirmation, every remaining grid row is added to dtBorrados, so the delete call
        /// receives all of the record's medicines and not only those removed earlier. The control
        /// then disposes itself whatever FlBorrarRegistroHospitalizacion returns.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Deseas cancelar el registro de hospitalización?"
                                                 , "Confirmar Borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                try
                {
                    foreach (DataGridViewRow r in dgvMedicamento.Rows)
                    {
                        string sCantidad = Convert.ToString(r.Cells["cCantidad"].Value);
                        // Fractional quantities become decimals: "1/4" gives 1 / 4 = 0.25, which
                        // is formatted with N2 in the current culture and written back into the
                        // cell before being stored. A value without "/" goes straight to
                        // Convert.ToDecimal, so an empty or non-numeric quantity throws.
                        if (sCantidad.Contains("/"))
                        {
                            string[] results = r.Cells["cCantidad"].Value.ToString().Split('/');
                            decimal numero1 = Convert.ToDecimal(results[0]);
                            decimal numero2 = Convert.ToDecimal(results[1]);
                            sCantidad = (numero1 / numero2).ToString("N2");
                            r.Cells["cCantidad"].Value = sCantidad;
                        }
                        long nMedicamento = Convert.ToInt64(r.Cells["nMedicamento"].Value);
                        string cLote = Convert.ToString(r.Cells["cLote"].Value);

                        //Es para verificar que no se repitan los medicamentos que se eliminarán
                        if (!dtBorrados.AsEnumerable().Any(row => row.Field<long>("nMedicamento") == nMedicamento))
                        {
                            // A medicine already recorded by an earlier grid delete keeps its
                            // first entry.
                            dtBorrados.Rows.Add(nMedicamento, Convert.ToDecimal(sCantidad), cLote);
                        }
                    }

                }
                catch (Exception)
                {

                    // The exception is rethrown unchanged, so a bad quantity stops the cancel
                    // before the delete call and Dispose.
                    throw;
                }

                FlBorrarRegistroHospitalizacion();
                Dispose();
            }
        }


        /// <summary>
        /// Builds the header entity from the fields, passing each vital sign's trimmed text through
        /// ClsHerramientas.PgEsNull before Convert.ToDecimal. It sends that entity with the grid
        /// converted to a DataTable, the medication currently stored for the record and dtBorrados.
        /// The first result row carries the success flag in column 0, the record id in column 1 and
        /// the detail text in column 2.
        /// </summary>
        private bool FlGuardar()
        {
            DataTable dt;
            Entidades.E_HospitalizacionesDetalleEncabezado r = new Entidades.E_HospitalizacionesDetalleEncabezado
            {
                nHospitalizacion = atrHospitalizacion,
                nRegistro = atrRegistro,
                nTemperatura = Convert.ToDecimal(ClsHerramientas.PgEsNull(txtTemperatura.Text.Trim())),
                nFR = Convert.ToDecimal(ClsHerramientas.PgEsNull(txtFrecuenciaRespiratoria.Text.Trim())),
                nFC = Convert.ToDecimal(ClsHerramientas.PgEsNull(txtFrecuenciaCardiaca.Text.Trim())),
                bDiarrea = checkDiarrea.Checked,
                bAnorexia = checkAnorexia.Checked,
                bVomito = checkVomito.Checked,
                nUsuarioMovimiento = atrUsuarioMovimiento,
                nEstablecimiento = atrEstablecimiento
            };
            Negocio.N_HospitalizacionesDetalleEncabezado nr = new Negocio.N_HospitalizacionesDetalleEncabezado();

            DataTable dtMedicacion = new DataTable();

            dtMedicacion = nr.ObtenMedicacionHospitalizacion(atrHospitalizacion, atrRegistro);


            dt = nr.GuardarHospitalizacionesDetalleEncabezado(r, ClsHerramientas.ConvertirDataGridViewToDataTable(dgvMedicamento), dtMedicacion, dtBorrados);
            // On success the returned id replaces atrRegistro, so later saves and a later cancel
            // use the stored record's id, and the header button shows the returned detail text.
            if (Convert.ToBoolean(dt.Rows[0][0]) == true)
            {
                btnMostrarDetalle.Text = dt.Rows[0][2].ToString();
                atrRegistro = Convert.ToInt32(dt.Rows[0][1]);
            }
            return Convert.ToBoolean(dt.Rows[0][0]);
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A message appears only on success; a false flag returns silently.
            bool isRecipeSaved = FlGuardar();
            if (isRecipeSaved)
            {
                MessageBox.Show("Información guardada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows a hand cursor over the edit and delete icon columns and the default cursor over
        /// every other column.
        /// </summary>
        private void dgvMedicamento_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMedicamento.Columns[e.ColumnIndex].Name == "colcEditar" || dgvMedicamento.Columns[e.ColumnIndex].Name == "colBorrar")
            {
                dgvMedicamento.Cursor = Cursors.Hand;
            }
            else
            {
                dgvMedicamento.Cursor = Cursors.Default;
            }
        }

        private void dgvMedicamento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on an empty grid or on the header row (index -1) are ignored. The edit and
            // delete branches read their values from CurrentRow.
            if (dgvMedicamento.Rows.Count == 0) { return; }
            if (e.RowIndex < 0) { return; }

            //Editar receta
            if (e.ColumnIndex == dgvMedicamento.Columns["colcEditar"].Index)
            {
                // Opens the dialog prefilled from the current row's id and detail columns.
                // nDuracion and cDuracion are passed before nFrecuencia and cFrecuencia, so the
                // argument order differs from the grid's column order.
                Formularios.Propietarios_Mascotas.frmAgregarMedicamento frmAgregarMedicamento = new Formularios.Propietarios_Mascotas.frmAgregarMedicamento(atrEstablecimiento, Convert.ToInt64(dgvMedicamento.CurrentRow.Cells["nMedicamento"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["cCantidad"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToInt32(dgvMedicamento.CurrentRow.Cells["nUnidades"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToInt32(dgvMedicamento.CurrentRow.Cells["nViaAdmin"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["nDuracion"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["cDuracion"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["nFrecuencia"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["cFrecuencia"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["cComentario"].Value)
                                                                                                                                                                                                                                                                  , Convert.ToString(dgvMedicamento.CurrentRow.Cells["cLote"].Value));
                frmAgregarMedicamento.BringToFront();
                frmAgregarMedicamento.ShowDialog();
                frmAgregarMedicamento.Dispose();

                if (frmAgregarMedicamento.DialogResult == DialogResult.OK)
                {


                    int n;
                    // If the medicine id is unchanged, its own row matches here: the user is asked
                    // before that row is overwritten, and No discards the edit. If a different
                    // medicine is chosen in the dialog, a new row is appended and the original row
                    // stays in place.
                    foreach (DataGridViewRow r in dgvMedicamento.Rows)
                    {
                        if (Convert.ToInt32(r.Cells["nMedicamento"].Value) == frmAgregarMedicamento.atrMedicamento)
                        {
                            DialogResult result = MessageBox.Show("¿El medicamento ya existe en la receta, ¿desea remplazar las indicaciones?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                r.Cells["InstruccionesReceta"].Value = frmAgregarMedicamento.atrInstrucciones;
                                r.Cells["cCantidad"].Value = frmAgregarMedicamento.atrcCantidad;
                                r.Cells["nUnidades"].Value = frmAgregarMedicamento.atrnUnidades;
                                r.Cells["cUnidades"].Value = frmAgregarMedicamento.atrcUnidades;
                                r.Cells["nViaAdmin"].Value = frmAgregarMedicamento.atrViaAdmin;
                                r.Cells["cViaAdmin"].Value = frmAgregarMedicamento.atrcViaAdmin;
                                r.Cells["nFrecuencia"].Value = frmAgregarMedicamento.atrFrecuencia;
                                r.Cells["cFrecuencia"].Value = frmAgregarMedicamento.atrcFrecuencia;
                                r.Cells["nDuracion"].Value = frmAgregarMedicamento.atrDuracion;
                                r.Cells["cDuracion"].Value = frmAgregarMedicamento.atrcDuracion;
                                r.Cells["cComentario"].Value = frmAgregarMedicamento.atrComentario;
                                r.Cells["cLote"].Value = frmAgregarMedicamento.atrLote;
                                
                                return;
                            }
                        }
                    }

                    n = dgvMedicamento.Rows.Add();

                    dgvMedicamento.Rows[n].Cells["nMedicamento"].Value = frmAgregarMedicamento.atrMedicamento;
                    dgvMedicamento.Rows[n].Cells["cMedicamento"].Value = frmAgregarMedicamento.atrcMedicamento;
                    dgvMedicamento.Rows[n].Cells["cCantidad"].Value = frmAgregarMedicamento.atrcCantidad;
                    dgvMedicamento.Rows[n].Cells["nUnidades"].Value = frmAgregarMedicamento.atrnUnidades;
                    dgvMedicamento.Rows[n].Cells["cUnidades"].Value = frmAgregarMedicamento.atrcUnidades;
                    dgvMedicamento.Rows[n].Cells["nViaAdmin"].Value = frmAgregarMedicamento.atrViaAdmin;
                    dgvMedicamento.Rows[n].Cells["cViaAdmin"].Value = frmAgregarMedicamento.atrcViaAdmin;
                    dgvMedicamento.Rows[n].Cells["nDuracion"].Value = frmAgregarMedicamento.atrDuracion;
                    dgvMedicamento.Rows[n].Cells["cDuracion"].Value = frmAgregarMedicamento.atrcDuracion;
                    dgvMedicamento.Rows[n].Cells["nFrecuencia"].Value = frmAgregarMedicamento.atrFrecuencia;
                    dgvMedicamento.Rows[n].Cells["cFrecuencia"].Value = frmAgregarMedicamento.atrcFrecuencia;
                    dgvMedicamento.Rows[n].Cells["InstruccionesReceta"].Value = frmAgregarMedicamento.atrInstrucciones;
                    dgvMedicamento.Rows[n].Cells["cComentario"].Value = frmAgregarMedicamento.atrComentario;
                    dgvMedicamento.Rows[n].Cells["cLote"].Value = frmAgregarMedicamento.atrLote;
                    if (dgvMedicamento.Rows.Count > 0)
                    {
                        dgvMedicamento.Visible = true;
                    }

                }
            }
            //Borrar receta
            else if (e.ColumnIndex == dgvMedicamento.Columns["colBorrar"].Index)
            {

                DialogResult result = MessageBox.Show("¿Desea borrar el medicamento seleccionado?", "Confirmación",
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                if (result == DialogResult.Yes)
                {
                    // The removed medicine is recorded in dtBorrados with its quantity as a
                    // decimal (for "3/4", 3 / 4 = 0.75) and its lot before the row leaves the
                    // grid, so the next save or cancel still sees it.
                    long nMedicamento = Convert.ToInt64(dgvMedicamento.CurrentRow.Cells["nMedicamento"].Value);
                    string sCantidad = Convert.ToString(dgvMedicamento.CurrentRow.Cells["cCantidad"].Value);
                    decimal nCantidad;
                    if (sCantidad.Contains("/"))
                    {
                        string[] results = sCantidad.Split('/');
                        nCantidad = Convert.ToDecimal(results[0]) / Convert.ToDecimal(results[1]);
                    }
                    else
                    {
                        nCantidad = Convert.ToDecimal(dgvMedicamento.CurrentRow.Cells["cCantidad"].Value);
                    }
                    //Es para verificar que no se repitan los medicamentos que se eliminarán
                    if (!dtBorrados.AsEnumerable().Any(row => row.Field<long>("nMedicamento") == nMedicamento))
                    {
                        dtBorrados.Rows.Add(nMedicamento, nCantidad, Convert.ToString(dgvMedicamento.CurrentRow.Cells["cLote"].Value));
                    }
                    // Removes the clicked row by its index. The grid stays visible even when this
                    // removes its last row.
                    dgvMedicamento.Rows.RemoveAt(e.RowIndex);
                }
            }
        }
    }
}
