/*
 * Loads one consultation record into this form, or prepares the form for a new one, and routes the
 * form's clicks, key presses and combo changes. The Load handler runs PlConfiguracionInicial,
 * which sets ranges, AM/PM items, the current date and time and the catalog combos before
 * PlCargarConsulta fills them from stored data. Shared state is the field atrConsulta, where 0
 * means a new consultation, plus atrMotivoConsulta and the dtBorrados table. Times are stored as
 * 24-hour TimeSpan values but shown as an hour, a minute and an AM/PM choice. Saving goes through
 * GuardarConsulta: validation first, then the save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Formularios.Configuracion;
using EvvoNor.Negocio;
using DevExpress.XtraReports.UI;
using EvvoNor.Formularios.Facturacion;
using EvvoNor.Negocio;
using System.Linq.Expressions;
using System.Security.Authentication;
using System.Security.Policy;
using System.Reflection.Emit;
using static EvvoNor.Formularios.Propietarios_Mascotas.frmRegistroConsultas;
using System.Data.SqlTypes;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroConsultas : Form
    {       
        /// <summary>
        /// Reads the consultation header from table 0, row 0 of the returned DataSet and the
        /// prescribed medicines from table 1. It relies on PlConfiguracionInicial having already
        /// bound the combos and added the AM/PM items, because it only assigns SelectedValue and
        /// SelectedItem.
        /// </summary>
        private void PlCargarConsulta()
        {
            // Table 0 is indexed before any count check, so the DataSet must contain at least this
            // table; table 1 is read later for the medicines.
            DataSet dsInformacionConsulta = new N_Consultas().ObtenInformacionConsulta(atrConsulta);
            // When no header row comes back, the user is warned and the form keeps the defaults
            // already set by PlConfiguracionInicial.
            if (dsInformacionConsulta.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se encontró la información de la consulta", "Advertencia");
                return;
            }

            // Kept in the form field rather than only shown, so the reason id is available to
            // other methods of the form after loading.
            atrMotivoConsulta = Convert.ToInt64(dsInformacionConsulta.Tables[0].Rows[0]["nMotivo"]);
            txtMotivo.Text = dsInformacionConsulta.Tables[0].Rows[0]["cMotivo"].ToString();
            // The cast unboxes the column value directly to the enum, so the stored type must
            // match the enum's underlying type or an InvalidCastException is thrown.
            if ((eTiposMotivosConsultas)dsInformacionConsulta.Tables[0].Rows[0]["nTipoMotivoConsulta"] == eTiposMotivosConsultas.Generico)
            {
                PlAsignarMotivo(dsInformacionConsulta.Tables[0].Rows[0]["cMotivo"].ToString(), atrConsulta);
            }
            // Convert.ToString turns DBNull into an empty string, so text columns that are null in
            // the database show as blank boxes instead of throwing.
            txtDetalles.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cDetallesExamen"]);
            txtListadoProblemas.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cListadoDeProblemas"]);
            txtDiagPresuntivo.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cDiagnosticoPresuntivo"]);
            txtDiagnosticoDiferencial.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cDiagnosticoDiferencial"]);
            txtDiagFinal.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cDiagnosticoFinal"]);
            txtIndicaciones.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cIndicaciones"]);
            // True when any of the three diagnosis boxes has non-blank text. For example, only a
            // final diagnosis filled in gives true, so the panel is shown, row 0 opens to 116 and
            // the arrow points up; all three blank leaves the row at 0.
            bool FlCambiarColorDiagnosticos = !string.IsNullOrWhiteSpace(txtDiagPresuntivo.Text) || !string.IsNullOrWhiteSpace(txtDiagnosticoDiferencial.Text) || !string.IsNullOrWhiteSpace(txtDiagFinal.Text);
            pnlDiagnosticos.Visible = FlCambiarColorDiagnosticos;
            tlpOpciones.RowStyles[0].Height = FlCambiarColorDiagnosticos ? 116 : 0;
            if (FlCambiarColorDiagnosticos)
            {
                btnDiagnosticos.Image = global::EvvoNor.Properties.Resources.flecha_hacia_arriba;
            }

                       
            // Convert.ToDecimal throws InvalidCastException on DBNull, so temperature and weight
            // must be present in the stored row.
            txtTemperatura.EditValue = Convert.ToDecimal(dsInformacionConsulta.Tables[0].Rows[0]["nTemperatura"]);
            txtPeso.EditValue = Convert.ToDecimal(dsInformacionConsulta.Tables[0].Rows[0]["nPeso"]);
            txtICC.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cICC"]);
            txtTLLC.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nTLLC"]);

            txtTemperatura.EditValue = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nTemperatura"]);
            txtFrecuenciaCardiaca.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nFrecuenciaCardiaca"]);
            txtFrecuenciaRespiratoria.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nFrecuenciaRespiratoria"]);
            txtReflejos.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cReflejos"]);
            txtSaturacion.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nSaturacion"]);
            txtPresionArterial.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["nPresionArterial"]);

            // Each Int16 value has to match an item of the catalog bound in PlConfiguracionInicial
            // for the combo to show it.
            cbMucosasGeneral.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nMucosasGeneral"]);
            txtPalpacion.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cPalpacion"]);
            txtObservaciones.Text = Convert.ToString(dsInformacionConsulta.Tables[0].Rows[0]["cObservaciones"]);
            cbActitud.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nActitud"]);
            cbHidratacion.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nHidratacion"]);
            cbEstadoNutricional.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nEstadoNutricional"]);
            cbNodulos.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nNodulosLinfaticosSuperficiales"]);
            cbMucosas.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nMucosasEspecial"]);
            cbSistemaCardioVas.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisCardiovascular"]);
            cbSistemaRespiratorio.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisRespiratorio"]);
            cbSistemaDigestivo.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisDigestivo"]);
            cbSistemaUrinario.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisUrinario"]);
            cbSistemaReproductivo.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisReproductivo"]);
            cbSistemaMusc.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisMusculoesqueletico"]);
            cbSistemaNervioso.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nSisNervioso"]);
            cbPielAnexos.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nPielAnexos"]);
            cbOjos.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nOjos"]);
            cbOidos.SelectedValue = Convert.ToInt16(dsInformacionConsulta.Tables[0].Rows[0]["nOidos"]);
            // Only this column passes through ClsHerramientas.PgEsNull before the Int16
            // conversion; the other combo columns are converted directly.
            cbCavidadOral.SelectedValue = Convert.ToInt16(EvvoNor.Clases.ClsHerramientas.PgEsNull(dsInformacionConsulta.Tables[0].Rows[0]["nCavidadOral"]));


            dtpFechaConsulta.Value = Convert.ToDateTime(dsInformacionConsulta.Tables[0].Rows[0]["dFecha"]);
            // The hour column is unboxed straight to TimeSpan, so it must be a time value, not
            // DBNull.
            TimeSpan ts = (TimeSpan)dsInformacionConsulta.Tables[0].Rows[0]["dHora"];
            // Converts the 24-hour hour to a 1–12 display hour: 13:05 gives 1, 05, PM; 00:30 gives
            // 0, changed to 12, AM; 12:00 gives 0, changed to 12, PM.
            int hours = ts.Hours % 12;
            if (hours == 0)
                hours = 12;

            dtpHoraConsultaHora.Value = hours;
            dtpHoraConsultaMinuto.Value = ts.Minutes;
            cmbAmPmConsulta.SelectedItem = ts.Hours >= 12 ? "PM" : "AM";

            // The next-control date and time are loaded only when a date is stored. Its time
            // column is then unboxed without a null check, so both must be stored together.
            if (dsInformacionConsulta.Tables[0].Rows[0]["dFechaProximoControl"] != DBNull.Value)
            {
                // Checking the box programmatically still raises CheckedChanged, so, when that
                // handler is attached, the next-control group box becomes enabled the same way it
                // does when the user checks it.
                checkNuevaConsulta.Checked = true;
                dtpFechaProximoControl.Value = Convert.ToDateTime(dsInformacionConsulta.Tables[0].Rows[0]["dFechaProximoControl"]);
                TimeSpan tsProxCosulta = (TimeSpan)dsInformacionConsulta.Tables[0].Rows[0]["dHoraProximoControl"];
                int hoursProxConsulta = tsProxCosulta.Hours, minProxConsulta = tsProxCosulta.Minutes;
                // AM/PM is taken from the full 24-hour value before the modulo, so 18:00 gives PM
                // and a display hour of 6.
                string strAmPm = hoursProxConsulta >= 12 ? "PM" : "AM";
                int hoursProximaConsulta = hoursProxConsulta % 12;
                if (hoursProximaConsulta == 0)
                    hoursProximaConsulta = 12;

                dtpHoraProximaConsulta.Value = hoursProximaConsulta;
                dtpMinutoProximaConsulta.Value = minProxConsulta;
                cmbAmPmProximaConsulta.SelectedItem = strAmPm;
            }

            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the border
            // painting that the combo handlers do for user changes is repeated here for all 17
            // combos.
            PlPintarBordes(cbActitud);
            PlPintarBordes(cbHidratacion);
            PlPintarBordes(cbEstadoNutricional);
            PlPintarBordes(cbNodulos);
            PlPintarBordes(cbMucosas);
            PlPintarBordes(cbSistemaCardioVas);
            PlPintarBordes(cbSistemaRespiratorio);
            PlPintarBordes(cbSistemaDigestivo);
            PlPintarBordes(cbSistemaUrinario);
            PlPintarBordes(cbSistemaReproductivo);
            PlPintarBordes(cbSistemaMusc);
            PlPintarBordes(cbSistemaNervioso);
            PlPintarBordes(cbPielAnexos);
            PlPintarBordes(cbOjos);
            PlPintarBordes(cbOidos);
            PlPintarBordes(cbCavidadOral);
            PlPintarBordes(cbMucosasGeneral);

            // With no medicine rows the method ends here, and the grid keeps the disabled state
            // given to it in PlConfiguracionInicial.
            if (dsInformacionConsulta.Tables[1].Rows.Count == 0) //No se tienen medicamentos asignados a la consulta
                return;

            foreach (DataRow drMedicamento in dsInformacionConsulta.Tables[1].Rows)
            {
                // Rows.Add() returns the index of the new empty row, which is then filled cell by
                // cell by column name; every value is stored as a string.
                int rowIndex = dgvReceta.Rows.Add();

                dgvReceta.Rows[rowIndex].Cells["nMedicamento"].Value = Convert.ToString(drMedicamento["nMedicamento"]);
                dgvReceta.Rows[rowIndex].Cells["cMedicamento"].Value = Convert.ToString(drMedicamento["cNombreCorto"]);
                dgvReceta.Rows[rowIndex].Cells["InstruccionesReceta"].Value = Convert.ToString(drMedicamento["cInstrucciones"]);
                dgvReceta.Rows[rowIndex].Cells["cCantidad"].Value = Convert.ToString(drMedicamento["cCantidad"]);
                dgvReceta.Rows[rowIndex].Cells["nUnidades"].Value = Convert.ToString(drMedicamento["nUnidades"]);
                dgvReceta.Rows[rowIndex].Cells["nViaAdmin"].Value = Convert.ToString(drMedicamento["nViaAdmin"]);
                dgvReceta.Rows[rowIndex].Cells["nFrecuencia"].Value = Convert.ToString(drMedicamento["nFrecuencia"]);
                dgvReceta.Rows[rowIndex].Cells["cFrecuencia"].Value = Convert.ToString(drMedicamento["cFrecuencia"]);
                dgvReceta.Rows[rowIndex].Cells["nDuracion"].Value = Convert.ToString(drMedicamento["nDuracion"]);
                dgvReceta.Rows[rowIndex].Cells["cDuracion"].Value = Convert.ToString(drMedicamento["cDuracion"]);
                dgvReceta.Rows[rowIndex].Cells["cComentario"].Value = Convert.ToString(drMedicamento["cComentario"]);
                dgvReceta.Rows[rowIndex].Cells["cLote"].Value = Convert.ToString(drMedicamento["cLote"]);

            }
            // The early return above ensures at least one row was added, so the index is not
            // negative and the last medicine scrolls into view.
            dgvReceta.FirstDisplayedScrollingRowIndex = dgvReceta.Rows.Count - 1;
            dgvReceta.Enabled = true;
            dgvReceta.Visible = true;
            // Opens the medicines row of the options layout and flips its arrow icon, the same way
            // the diagnostics row is opened when it has content.
            tlpOpciones.RowStyles[2].Height = 70;
            btnMedicamento.Image = global::EvvoNor.Properties.Resources.flecha_hacia_arriba;

        }       
        /// <summary>
        /// Runs once from Load. It sets the spinner ranges, AM/PM items, default dates and times,
        /// catalog combos, grid column widths and the dtBorrados schema, and then loads stored data
        /// only when atrConsulta is not 0.
        /// </summary>
        private void PlConfiguracionInicial()
        {
            
            // The hour spinners are limited to 1–12 and the minute spinners to 0–59 to match the
            // 12-hour display. Each Value is assigned after its limits, so it falls inside the
            // range.
            dtpHoraConsultaHora.Minimum = 1;
            dtpHoraConsultaHora.Maximum = 12;
            dtpHoraConsultaHora.Value = 12;
            dtpHoraConsultaHora.DecimalPlaces = 0;
            dtpHoraConsultaHora.Increment = 1;

            dtpHoraConsultaMinuto.Minimum = 0;
            dtpHoraConsultaMinuto.Maximum = 59;
            dtpHoraConsultaMinuto.Value = 0;
            dtpHoraConsultaMinuto.DecimalPlaces = 0;
            dtpHoraConsultaMinuto.Increment = 1;
            
            dtpHoraProximaConsulta.Minimum = 1;
            dtpHoraProximaConsulta.Maximum = 12;
            dtpHoraProximaConsulta.Value = 12;
            dtpHoraProximaConsulta.DecimalPlaces = 0;
            dtpHoraProximaConsulta.Increment = 1;

            dtpMinutoProximaConsulta.Minimum = 0;
            dtpMinutoProximaConsulta.Maximum = 59;
            dtpMinutoProximaConsulta.Value = 0;
            dtpMinutoProximaConsulta.DecimalPlaces = 0;
            dtpMinutoProximaConsulta.Increment = 1;
                       
            // These items must exist before SelectedItem is assigned, both below and in
            // PlCargarConsulta.
            cmbAmPmConsulta.Items.Add("AM");
            cmbAmPmConsulta.Items.Add("PM");

            cmbAmPmProximaConsulta.Items.Add("AM");
            cmbAmPmProximaConsulta.Items.Add("PM");
            // Both date pickers start from the date and time returned by
            // clsLeer.PgObtenFechaActualServidor, and the next control defaults to one day later.
            System.DateTime FechaActual = EvvoNor.Clases.clsLeer.PgObtenFechaActualServidor();
            // The diagnostics row starts collapsed; PlCargarConsulta reopens it only when a
            // diagnosis is stored.
            tlpOpciones.RowStyles[0].Height = 0;
            dtpFechaConsulta.Value = FechaActual;
            dtpFechaProximoControl.Value = FechaActual.AddDays(1);


            // The same 12-hour conversion as in PlCargarConsulta. For example, 18:40 gives 6, 40,
            // PM, and both the consultation and next-control time controls get that value.
            int hours = FechaActual.Hour;
            int minutes = FechaActual.Minute;
            string strAmPm = hours >= 12 ? "PM" : "AM";
            int hoursMostar = hours % 12;
            if (hoursMostar == 0)
                hoursMostar = 12;


            dtpHoraConsultaHora.Value = hoursMostar;
            dtpHoraConsultaMinuto.Value = minutes;
            cmbAmPmConsulta.SelectedItem = strAmPm;

            dtpHoraProximaConsulta.Value = hoursMostar;
            dtpMinutoProximaConsulta.Value = minutes;
            cmbAmPmProximaConsulta.SelectedItem = strAmPm;

            // The general mucous membrane combo uses its own catalog. The 16 combos that follow
            // all use the same examination-state catalog, fetched again for each combo, with
            // nEstadoExFi as value and cDescripcion as text.
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbMucosasGeneral, N_Mascotas.ObtenerListadoTiposMembranasMucosas(), "nTipoMembranaMucosa", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbActitud, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbHidratacion, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbEstadoNutricional, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbNodulos, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbMucosas, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaCardioVas, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaRespiratorio, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaDigestivo, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaUrinario, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaReproductivo, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaMusc, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbSistemaNervioso, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbPielAnexos, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbOjos, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbOidos, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");
            EvvoNor.Clases.clsLeer.PgLlenarComboboxCatalogoDataTable(cbCavidadOral, N_Mascotas.ObtenerListadoEstadosExamenFisico(), "nEstadoExFi", "cDescripcion");


            PlCargarInformacionMascota();
            dgvReceta.Enabled = false;
            // Column widths are set by column name, so these names must match the grid's designer
            // columns, including the delete column colBorrar.
            dgvReceta.Columns["cMedicamento"].Width = 150;
            dgvReceta.Columns["InstruccionesReceta"].Width = 400;
            dgvReceta.Columns["cComentario"].Width = 400;
            dgvReceta.Columns["colBorrar"].Width = 35;
            // Defines the dtBorrados columns: medicine id as long, quantity as decimal and lot as
            // string.
            dtBorrados.Columns.Add("nMedicamento", typeof(long));
            dtBorrados.Columns.Add("nCantidad", typeof(decimal));
            dtBorrados.Columns.Add("cLote", typeof(string));


            // A zero id means a new consultation, so the defaults above stay. Any other id loads
            // the stored data over them, including the date and time controls.
            if (atrConsulta == 0) //Guardar
                return;

            PlCargarConsulta();
            txtMotivo.Focus();
        } //Fin PlConfiguracionInicial


        private void frmConsultas_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }
              
        /// <summary>
        /// Switches the tab to the first page. The button's Checked flag is set after
        /// CheckOfButtons, so it is the last state written for it.
        /// </summary>
        private void btnConsultaGeneral_Click(object sender, EventArgs e)
        {
            tcConsulta.SelectedIndex = 0;
            CheckOfButtons();
            btnConsultaGeneral.Checked = true;
        }
        
        private void btnExamenFisicoGeneral_Click(object sender, EventArgs e)
        {
            tcConsulta.SelectedIndex = 1;
            CheckOfButtons();
            btnExamenFisicoGeneral.Checked = true;
            // Moves focus to the first examination field once the second tab page is selected.
            txtTemperatura.Focus();
        }

        private void btnExamenFisicoEspecial_Click(object sender, EventArgs e)
        {
            tcConsulta.SelectedIndex = 2;
            CheckOfButtons();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Returns OK to the caller and closes without saving anything.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Validation must pass before the save runs. A false result from either step stops the
        /// process and is passed back, so the caller only sees true when both succeed.
        /// </summary>
        private bool GuardarConsulta()
        {
            if (!FlValidaAntesDeGuardar())
                return false;

            if (!FlGuardarConsulta())
                return false;

            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // On a false result nothing is shown here and the form stays open with its data
            // intact.
            if (GuardarConsulta()) //Si no hubo error al guardar              
            {
                MessageBox.Show("Información guardada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                this.Close();
            }                
        }

        private void btnAgregarMedicamento_Click(object sender, EventArgs e)
        {
        } 

        private void dgvTransacciones_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReceta.Rows.Count == 0)
                return;
            var valor = dgvReceta.CurrentCell?.Value; //?. lo usamos para solo continuar si no es null, en caso que sea null es null
        }

        /// <summary>
        /// Repaints the border when the user commits a new hydration choice. The other
        /// SelectionChangeCommitted handlers below do the same for their own combos.
        /// </summary>
        private void cbHidratacion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbHidratacion);
        }

        private void cbActitud_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbActitud);
        }

        private void cbEstadoNutricional_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbEstadoNutricional);
        }

        private void cbNodulos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbNodulos);
        }

        private void cbMucosas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbMucosas);
        }

        private void cbSistemaCardioVas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaCardioVas);
        }

        private void cbSistemaRespiratorio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaRespiratorio);
        }

        private void cbSistemaDigestivo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaDigestivo);
        }

        private void cbSistemaUrinario_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaUrinario);
        }

        private void cbSistemaReproductivo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaReproductivo);
        }

        private void cbSistemaMusc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaMusc);
        }

        private void cbSistemaNervioso_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbSistemaNervioso);
        }

        private void cbPielAnexos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbPielAnexos);
        }

        private void cbOjos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbOjos);
        }

        private void cbOidos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbOidos);
        }

        /// <summary>
        /// Checking the box enables the next-control group and moves focus to its date; unchecking
        /// only disables the group, leaving its values as they are.
        /// </summary>
        private void checkNuevaConsulta_CheckedChanged(object sender, EventArgs e)
        {
            if (checkNuevaConsulta.Checked)
            {
                gbProximoControl.Enabled = true;
                dtpFechaProximoControl.Focus();
                return;
            }
            gbProximoControl.Enabled = false;
        }

        private void PlAsignarMotivo(string Descripcion, long CampoPrimario)
        {
        }

        /// <summary>
        /// Intercepts Escape before the focused control handles it; every other key goes to the
        /// base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) //Cerrar formulario con ESC
            {
                // Asks for confirmation only if at least one of the six text boxes has text.
                // Because of short-circuit evaluation, when all six are empty no dialog appears
                // and the form closes directly.
                if ((txtDetalles.Text != string.Empty || txtDiagFinal.Text != string.Empty
                    || txtDiagnosticoDiferencial.Text != string.Empty || txtDiagPresuntivo.Text != string.Empty
                    || txtListadoProblemas.Text != string.Empty || txtIndicaciones.Text != string.Empty) &&
                    MessageBox.Show("La consulta contiene ya información, ¿Desea cerrar?", "Cerrar Consulta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // The user answered No, so the form is not closed.
                    return false;//No cerrar el formulario, hay información        

                }
                this.Close();
                // Returning true marks Escape as handled after the form is closed.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvTransacciones_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete always removes a medicine, while Backspace does so only when the grid has
            // rows.
            if (e.KeyCode == Keys.Delete || (e.KeyCode == Keys.Back && dgvReceta.Rows.Count > 0))
            {
                PlBorrarMedicamento();
            }
        }

        /// <summary>
        /// Shows a hand cursor only over the colBorrar column, marking it as the clickable delete
        /// column; every other column gets the default cursor.
        /// </summary>
        private void dgvTransacciones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReceta.Columns[e.ColumnIndex].Name != "colBorrar")
            {
                dgvReceta.Cursor = Cursors.Default;
                return;
            }

            dgvReceta.Cursor = Cursors.Hand;
        }

        private void dgvTransacciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in any cell of the colBorrar column removes a medicine through the same
            // method that the Delete key uses.
            if (e.ColumnIndex == dgvReceta.Columns["colBorrar"].Index)
            {
                PlBorrarMedicamento();
            }
        }

        private void cbMucosasGeneral_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlPintarBordes(cbMucosasGeneral);
        }

        /// <summary>
        /// Both prescription menu items only hand off to PlVisualizarReceta and PlImprimirReceta.
        /// </summary>
        private void visualizarRecetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlVisualizarReceta();
        }

        private void imprimirRecetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlImprimirReceta();
        }
    }




}
