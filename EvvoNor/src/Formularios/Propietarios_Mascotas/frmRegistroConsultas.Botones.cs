/*
 * Handles the button and grid events of the consultation form, and uploads a prescription file
 * over FTP. FlSubiReceta reads the host, credentials and public base URL from administered
 * parameters. It uploads the file under a transaction-generated name and, on success, stores the
 * public path in atrNombreReceta for other form code to use. The case buttons pass a text box and
 * a direction to PlCambiarMinusMayus. btnAgregar_Click and dgvReceta_CellDoubleClick open
 * frmAgregarMedicamento modally, then either overwrite the dgvReceta row with the same
 * nMedicamento after confirmation or append a new row.
 */
using DevExpress.XtraSplashScreen;
using FluentFTP;
using EvvoNor.Clases;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroConsultas : Form
    {
        /* Metodos */
        private bool FlSubiReceta(string cRutaArchivo)
        {
            //Obtener variables de validación de acceso ftp
            string cszServidorFTP = clsLeer.PgObtenParametroAdministrado("FTP_hostname");
            string cszUsuarioFTP = clsLeer.PgObtenParametroAdministrado("username_FTP_recetas");
            string cszPasswordFTP = clsLeer.PgObtenParametroAdministrado("password_FTP");
            // cURL is the public base location that the uploaded file name is appended to once the
            // upload succeeds.
            string cURL = clsLeer.PgObtenParametroAdministrado("url_documentos_recetas");

            //Creamos el objeto FTP
            FtpClient clienteFTP = new FtpClient(cszServidorFTP);
            // The credentials must be set before Connect is called inside the try block.
            clienteFTP.Credentials = new NetworkCredential(cszUsuarioFTP, cszPasswordFTP);

            try
            {

                // Connecting inside the try sends connection and login failures to the catch,
                // which shows the warning and returns false.
                clienteFTP.Connect();
                // The remote name is the transaction name for the FormulasMedicas transaction type
                // and this establishment, plus the local extension with its dot. For example, a
                // local "receta.pdf" keeps ".pdf" after the generated name.
                string cNombreArchivo = clsLeer.PgObtenNombreArchivoTransaccion(Convert.ToInt32(frmRegistroMascotas.eRegistroMascotas.FormulasMedicas), atrEstablecimiento) + Path.GetExtension(cRutaArchivo);
                // FtpRemoteExists.Skip leaves an existing remote file untouched and reports a
                // non-Success status, which falls through to the final return false. The true
                // argument creates missing remote directories, and FtpVerify.Retry checks the
                // transfer and retries when the check fails.
                if (clienteFTP.UploadFile(cRutaArchivo, cNombreArchivo, FtpRemoteExists.Skip, true, FtpVerify.Retry) == FtpStatus.Success)
                {
                    // atrNombreReceta changes only on success, so a failed upload leaves any
                    // earlier value in place. The stored value is cURL, a slash and the remote
                    // name.
                    atrNombreReceta = cURL + "/" + cNombreArchivo;
                    return true;
                }

            }
            catch (Exception e)
            {

                // Closes the loading screen first so the warning box is not left behind it.
                SplashScreenManager.CloseForm(false); //Cierra el loading
                // Disconnect is called only when a connection exists, because the failure may have
                // happened during Connect.
                if (clienteFTP.IsConnected)
                {
                    clienteFTP.Disconnect();
                }
                System.Windows.Forms.MessageBox.Show("No se pudo subir uno de los archivos, favor de intentarlo de nuevo más tarde\n\n\n\n" + e.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                // Runs on every exit path, including after the return true and the catch's return
                // false, so the session is always closed.
                clienteFTP.Disconnect();
            }

            // Reached when UploadFile returns without an exception but with a status other than
            // Success, such as a skipped upload.
            return false;
        }

        /// <summary>
        /// This handler and the ones after it come in upper and lower pairs for each text box:
        /// motive, details, problem list, presumptive, differential and final diagnosis, and
        /// indications. All case conversion happens in PlCambiarMinusMayus.
        /// </summary>
        private void btnMotivoMayusculas_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtMotivo);
        }

        private void btnMinusculasMotivo_Click(object sender, EventArgs e)
        {

            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtMotivo);
        }

        private void btnDetallesMayus_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtDetalles);
        }

        private void btnDetallesMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtDetalles);
        }

        private void btnListadoPMayus_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtListadoProblemas);
        }

        private void btnListadoProblemasMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtListadoProblemas);
        }

        private void btnDiagPresMay_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtDiagPresuntivo);
        }

        private void btnDiagPresMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtDiagPresuntivo);
        }

        private void btnDiagDifMay_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtDiagnosticoDiferencial);
        }

        private void btnDiagDifMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtDiagnosticoDiferencial);
        }

        private void btnDiagFinalMay_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtDiagFinal);
        }

        private void btnDiagFinalMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtDiagFinal);
        }

        private void btnIndicacionesMay_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Mayusculas, txtIndicaciones);
        }

        private void btnIndicacionesMin_Click(object sender, EventArgs e)
        {
            PlCambiarMinusMayus(eMinuMayus.Minusculas, txtIndicaciones);
        }

        private void btnAyudaIA_Click(object sender, EventArgs e)
        {
            // Stops before building the question when FlValidaAntesDeConsultaIA rejects the
            // current data.
            if (!FlValidaAntesDeConsultaIA())
            {
                return;
            }

            // Opens non-modally, so the user can keep editing the consultation while the chat
            // window is open. The form caption is passed as the second argument, and a null
            // caption becomes an empty string.
            Formularios.ChatGPT.frmChatGPT frmChatGPT = new Formularios.ChatGPT.frmChatGPT(FlObtenPreguntaIA(), Text ?? "");
            frmChatGPT.Show();
        }

        private void lblProgramarConsulta_Click(object sender, EventArgs e)
        {
            // Clicking the label has the same effect as ticking checkNuevaConsulta, so any
            // CheckedChanged handler on that box also runs.
            checkNuevaConsulta.Checked = true;
        }

        private void lueTratamiento_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbCavidadOral_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-runs the border painting for the oral cavity combo once the user commits a
            // selection.
            PlPintarBordes(cbCavidadOral);
        }

        private void btnLote_Click(object sender, EventArgs e)
        {

        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Preview and print are delegated entirely to PlVisualizarReceta and PlImprimirReceta.
            PlVisualizarReceta();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlImprimirReceta();
        }

        private void panelOpciones_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnDiagnosticos_Click(object sender, EventArgs e)
        {
            // Toggles the diagnostics panel. Row 0 of tlpOpciones is 116 high when the panel is
            // shown and 0 when it is collapsed, and the arrow points up while the panel is open.
            bool Visible = !pnlDiagnosticos.Visible;
            pnlDiagnosticos.Visible = Visible;
            tlpOpciones.RowStyles[0].Height = Visible ? 116 : 0;
            if (Visible) btnDiagnosticos.Image = EvvoNor.Properties.Resources.flecha_hacia_arriba;
            else btnDiagnosticos.Image = EvvoNor.Properties.Resources.flecha_hacia_abajo;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Zero IDs and empty strings open the dialog blank for a new medication.
            var frmCambios = new frmAgregarMedicamento(atrEstablecimiento, 0, "", 0, 0, "", "", "", "", "", "");
            frmCambios.BringToFront();
            frmCambios.ShowDialog();
            frmCambios.Dispose();
            // The results are read from the dialog's atr fields only when the user confirmed with
            // OK.
            if (frmCambios.DialogResult == DialogResult.OK)
            {
                // Rows are matched on nMedicamento. An empty cell converts to 0, so it matches
                // only a dialog result of 0.
                foreach (DataGridViewRow row in dgvReceta.Rows)
                {
                    if (Convert.ToInt32(row.Cells["nMedicamento"].Value) == frmCambios.atrMedicamento)
                    {
                        // Answering No leaves the grid unchanged and adds no row.
                        if (MessageBox.Show("¿El medicamento ya existe en la receta, ¿desea remplazar las indicaciones?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        // Every field except nMedicamento and cMedicamento is overwritten, so the
                        // medicine identity of the row stays the same.
                        row.Cells["InstruccionesReceta"].Value = frmCambios.atrInstrucciones;
                        row.Cells["cCantidad"].Value = frmCambios.atrcCantidad;
                        row.Cells["nUnidades"].Value = frmCambios.atrnUnidades;
                        row.Cells["cUnidades"].Value = frmCambios.atrcUnidades;
                        row.Cells["nViaAdmin"].Value = frmCambios.atrViaAdmin;
                        row.Cells["cViaAdmin"].Value = frmCambios.atrcViaAdmin;
                        row.Cells["nFrecuencia"].Value = frmCambios.atrFrecuencia;
                        row.Cells["cFrecuencia"].Value = frmCambios.atrcFrecuencia;
                        row.Cells["nDuracion"].Value = frmCambios.atrDuracion;
                        row.Cells["cDuracion"].Value = frmCambios.atrcDuracion;
                        row.Cells["cComentario"].Value = frmCambios.atrComentario;
                        row.Cells["cLote"].Value = frmCambios.atrLote;
                        // Returning here prevents a second row for the same medicine.
                        return;
                    }
                }
                // Rows.Add returns the index of the new row, which is used to fill its cells by
                // column name.
                var fila = dgvReceta.Rows.Add();
                dgvReceta.Rows[fila].Cells["nMedicamento"].Value = frmCambios.atrMedicamento;
                dgvReceta.Rows[fila].Cells["cMedicamento"].Value = frmCambios.atrcMedicamento;
                dgvReceta.Rows[fila].Cells["cCantidad"].Value = frmCambios.atrcCantidad;
                dgvReceta.Rows[fila].Cells["nUnidades"].Value = frmCambios.atrnUnidades;
                dgvReceta.Rows[fila].Cells["cUnidades"].Value = frmCambios.atrcUnidades;
                dgvReceta.Rows[fila].Cells["nViaAdmin"].Value = frmCambios.atrViaAdmin;
                dgvReceta.Rows[fila].Cells["cViaAdmin"].Value = frmCambios.atrcViaAdmin;
                dgvReceta.Rows[fila].Cells["nDuracion"].Value = frmCambios.atrDuracion;
                dgvReceta.Rows[fila].Cells["cDuracion"].Value = frmCambios.atrcDuracion;
                dgvReceta.Rows[fila].Cells["nFrecuencia"].Value = frmCambios.atrFrecuencia;
                dgvReceta.Rows[fila].Cells["cFrecuencia"].Value = frmCambios.atrcFrecuencia;
                dgvReceta.Rows[fila].Cells["InstruccionesReceta"].Value = frmCambios.atrInstrucciones;
                dgvReceta.Rows[fila].Cells["cComentario"].Value = frmCambios.atrComentario;
                dgvReceta.Rows[fila].Cells["cLote"].Value = frmCambios.atrLote;
                // Shows the grid after an add, expands row 2 of tlpOpciones to 70 so the new row
                // is visible, and sets the up arrow.
                dgvReceta.Visible = true;
                tlpOpciones.RowStyles[2].Height = dgvReceta.Visible ? 70 : 0;
                if (dgvReceta.Visible)
                {
                    btnMedicamento.Image = EvvoNor.Properties.Resources.flecha_hacia_arriba;
                    dgvReceta.Enabled = true;
                }
                else btnMedicamento.Image = EvvoNor.Properties.Resources.flecha_hacia_abajo;

            }
        }

        private void btnMedicamento_Click(object sender, EventArgs e)
        {
            // Toggles the medication grid. Row 2 is 70 high when the grid is shown and 0 when it
            // is collapsed, matching the arrow image.
            bool Visible = !dgvReceta.Visible;
            dgvReceta.Visible = Visible;
            tlpOpciones.RowStyles[2].Height = Visible ? 70 : 0;
            if (Visible) btnMedicamento.Image = EvvoNor.Properties.Resources.flecha_hacia_arriba;
            else btnMedicamento.Image = EvvoNor.Properties.Resources.flecha_hacia_abajo;
        }

        private void dgvReceta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on an empty grid and on the header row, which has RowIndex -1.
            if (dgvReceta.Rows.Count == 0) { return; }
            if (e.RowIndex < 0) { return; }
            // Pre-fills the dialog from the current row, not from e.RowIndex. The arguments are,
            // in order: establishment, medicine id, quantity, unit, route, duration number and
            // text, frequency number and text, comment and lot.
            var frmCambios = new frmAgregarMedicamento(atrEstablecimiento, Convert.ToInt64(dgvReceta.CurrentRow.Cells["nMedicamento"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["cCantidad"].Value), Convert.ToInt32(dgvReceta.CurrentRow.Cells["nUnidades"].Value), Convert.ToInt32(dgvReceta.CurrentRow.Cells["nViaAdmin"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["nDuracion"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["cDuracion"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["nFrecuencia"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["cFrecuencia"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["cComentario"].Value), Convert.ToString(dgvReceta.CurrentRow.Cells["cLote"].Value));
            frmCambios.BringToFront();
            frmCambios.ShowDialog();
            frmCambios.Dispose();
            if (frmCambios.DialogResult == DialogResult.OK)
            {
                foreach (DataGridViewRow row in dgvReceta.Rows)
                {
                    // If the medicine is unchanged, the edited row matches itself, so the user is
                    // still asked to confirm the overwrite. If a different medicine not already in
                    // the grid was chosen, a new row is appended and the original row stays.
                    if (Convert.ToInt32(row.Cells["nMedicamento"].Value) == frmCambios.atrMedicamento)
                    {
                        if (MessageBox.Show("¿El medicamento ya existe en la receta, ¿desea remplazar las indicaciones?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        row.Cells["InstruccionesReceta"].Value = frmCambios.atrInstrucciones;
                        row.Cells["cCantidad"].Value = frmCambios.atrcCantidad;
                        row.Cells["nUnidades"].Value = frmCambios.atrnUnidades;
                        row.Cells["cUnidades"].Value = frmCambios.atrcUnidades;
                        row.Cells["nViaAdmin"].Value = frmCambios.atrViaAdmin;
                        row.Cells["cViaAdmin"].Value = frmCambios.atrcViaAdmin;
                        row.Cells["nFrecuencia"].Value = frmCambios.atrFrecuencia;
                        row.Cells["cFrecuencia"].Value = frmCambios.atrcFrecuencia;
                        row.Cells["nDuracion"].Value = frmCambios.atrDuracion;
                        row.Cells["cDuracion"].Value = frmCambios.atrcDuracion;
                        row.Cells["cComentario"].Value = frmCambios.atrComentario;
                        row.Cells["cLote"].Value = frmCambios.atrLote;
                        return;
                    }
                }
                var fila = dgvReceta.Rows.Add();
                dgvReceta.Rows[fila].Cells["nMedicamento"].Value = frmCambios.atrMedicamento;
                dgvReceta.Rows[fila].Cells["cMedicamento"].Value = frmCambios.atrcMedicamento;
                dgvReceta.Rows[fila].Cells["cCantidad"].Value = frmCambios.atrcCantidad;
                dgvReceta.Rows[fila].Cells["nUnidades"].Value = frmCambios.atrnUnidades;
                dgvReceta.Rows[fila].Cells["cUnidades"].Value = frmCambios.atrcUnidades;
                dgvReceta.Rows[fila].Cells["nViaAdmin"].Value = frmCambios.atrViaAdmin;
                dgvReceta.Rows[fila].Cells["cViaAdmin"].Value = frmCambios.atrcViaAdmin;
                dgvReceta.Rows[fila].Cells["nDuracion"].Value = frmCambios.atrDuracion;
                dgvReceta.Rows[fila].Cells["cDuracion"].Value = frmCambios.atrcDuracion;
                dgvReceta.Rows[fila].Cells["nFrecuencia"].Value = frmCambios.atrFrecuencia;
                dgvReceta.Rows[fila].Cells["cFrecuencia"].Value = frmCambios.atrcFrecuencia;
                dgvReceta.Rows[fila].Cells["InstruccionesReceta"].Value = frmCambios.atrInstrucciones;
                dgvReceta.Rows[fila].Cells["cComentario"].Value = frmCambios.atrComentario;
                dgvReceta.Rows[fila].Cells["cLote"].Value = frmCambios.atrLote;
                // Makes the grid visible after the append, but unlike btnAgregar_Click it does not
                // change the height of row 2.
                if (dgvReceta.Rows.Count > 0)
                {
                    dgvReceta.Visible = true;
                }

            }
            return;
        }

        private void btnEnviarRecetaWA_Click(object sender, EventArgs e)
        {
            // Sending the prescription by WhatsApp is handled entirely by PlEnviarRecetaWhatsApp.
            PlEnviarRecetaWhatsApp();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
