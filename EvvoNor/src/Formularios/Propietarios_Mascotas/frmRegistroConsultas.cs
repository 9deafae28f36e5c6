/*
 * Records one veterinary consultation for a pet and produces its prescription in several ways. The
 * constructor stores the pet, owner, establishment, user and optional consultation ids, then
 * places seven WPF text boxes inside ElementHost controls. FlGuardarConsulta reads every exam
 * field, the prescription grid and the deleted-medicine table into an E_Consultas entity and
 * passes them to N_Consultas. When the save succeeds, the id it returns replaces atrConsulta. The
 * view, print, PDF and WhatsApp paths each call GuardarConsulta first and stop if it fails, so the
 * report parameter nConsulta always receives the id of a consultation that has just been saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using EvvoNor.Negocio;
using EvvoNor.Formularios.Configuracion;
using DevExpress.XtraReports.UI;
using EvvoNor.Entidades;
using EvvoNor.Clases;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http;
using FluentFTP;
using Guna.UI2.WinForms;
using EvvoNor.Formularios.Propietarios_Mascotas;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroConsultas : Form
    {
        //Variables globales
        private long atrMascota, atrPropietario, atrConsulta, atrMotivoConsulta;
        /// <summary>
        /// atrNombreReceta starts empty and is appended at the end of the WhatsApp message.
        /// FlValidaAntsAbrirWhatsApp requires atrTelefonoPropietario to hold at least 10
        /// characters.
        /// </summary>
        private string atrNombreMascota, atrNombreReceta = String.Empty, atrTelefonoPropietario;
        private decimal atrPesoMascota;
        /// <summary>
        /// Holds one row per deleted medicine as (nMedicamento, quantity, lot) and is sent on every
        /// save. Its field initializer creates it without columns, so the nMedicamento column and
        /// two more must exist before PlBorrarMedicamento calls Field&lt;long&gt; or Rows.Add with
        /// three values.
        /// </summary>
        private DataTable dtBorrados = new DataTable();
        private int atrEstablecimiento, atrUsuarioMovimiento;
        /// <summary>
        /// Copied unchanged into entidad.ActualizarPeso on each save.
        /// </summary>
        private bool atrActualizaPeso;
        /// <summary>
        /// Species, breed and age text that FlObtenPreguntaIA places into the prompt it builds.
        /// </summary>
        private string atrcEspecie, atrcRaza, atrcEdad;
        /// <summary>
        /// Set by PlGuardarRecetaObtenRutaCompleta to the bare file name of the last exported PDF,
        /// without its folder.
        /// </summary>
        private string atrNombreArchivo = "";

        /// <summary>
        /// In FlGuardarConsulta the SelectedValue of each exam combo box below becomes an integer
        /// code through Convert, and the text boxes are trimmed before they are stored.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcConsulta;
        private System.Windows.Forms.TabPage tpConsultaGeneral;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tpExamenFisicoGeneral;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2Button btnConsultaGeneral;
        private Guna.UI2.WinForms.Guna2Button btnExamenFisicoGeneral;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private Guna.UI2.WinForms.Guna2TextBox txtICC;
        private System.Windows.Forms.Label label18;
        private Guna.UI2.WinForms.Guna2TextBox txtTLLC;
        private System.Windows.Forms.Label label23;
        private Guna.UI2.WinForms.Guna2TextBox txtSaturacion;
        private System.Windows.Forms.Label label21;
        private Guna.UI2.WinForms.Guna2TextBox txtReflejos;
        private System.Windows.Forms.Label label20;
        private Guna.UI2.WinForms.Guna2TextBox txtFrecuenciaRespiratoria;
        private System.Windows.Forms.Label label19;
        private Guna.UI2.WinForms.Guna2TextBox txtFrecuenciaCardiaca;
        private Guna.UI2.WinForms.Guna2ComboBox cbMucosasGeneral;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private Guna.UI2.WinForms.Guna2TextBox txtPresionArterial;
        private System.Windows.Forms.Label label27;
        private Guna.UI2.WinForms.Guna2TextBox txtObservaciones;
        private System.Windows.Forms.Label label26;
        private Guna.UI2.WinForms.Guna2TextBox txtPalpacion;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaUrinario;
        private System.Windows.Forms.Label label36;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaDigestivo;
        private System.Windows.Forms.Label label35;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaRespiratorio;
        private System.Windows.Forms.Label label34;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaCardioVas;
        private System.Windows.Forms.Label label33;
        private Guna.UI2.WinForms.Guna2ComboBox cbMucosas;
        private System.Windows.Forms.Label label32;
        private Guna.UI2.WinForms.Guna2ComboBox cbNodulos;
        private System.Windows.Forms.Label label31;
        private Guna.UI2.WinForms.Guna2ComboBox cbEstadoNutricional;
        private System.Windows.Forms.Label label30;
        private Guna.UI2.WinForms.Guna2ComboBox cbHidratacion;
        private System.Windows.Forms.Label label29;
        private Guna.UI2.WinForms.Guna2ComboBox cbActitud;
        private System.Windows.Forms.Label label28;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator1;
        private System.Windows.Forms.Label label37;
        private Guna.UI2.WinForms.Guna2ComboBox cbOidos;
        private System.Windows.Forms.Label label42;
        private Guna.UI2.WinForms.Guna2ComboBox cbOjos;
        private System.Windows.Forms.Label label43;
        private Guna.UI2.WinForms.Guna2ComboBox cbPielAnexos;
        private System.Windows.Forms.Label label44;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaNervioso;
        private System.Windows.Forms.Label label45;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaMusc;
        private System.Windows.Forms.Label label46;
        private Guna.UI2.WinForms.Guna2ComboBox cbSistemaReproductivo;
        private System.Windows.Forms.Label label47;
        private Guna.UI2.WinForms.Guna2Button btnCerrar;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.CheckEdit checkNuevaConsulta;
        /// <summary>
        /// FlGuardarConsulta converts the whole grid to a DataTable. PlBorrarMedicamento reads the
        /// cells by the column names cMedicamento, nMedicamento, cCantidad and cLote, so renaming
        /// those columns breaks both methods.
        /// </summary>
        private Guna.UI2.WinForms.Guna2DataGridView dgvReceta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip cmsReceta;
        private System.Windows.Forms.ToolStripMenuItem visualizarRecetaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirRecetaToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// These hosts stay empty until PlArmarTextBoxConsultas assigns each one the matching WPF
        /// TextBox as its Child.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost ehMotivo;
        private System.Windows.Forms.Integration.ElementHost ehDetallesExamen;
        private System.Windows.Forms.Integration.ElementHost ehListadoProblemas;
        private System.Windows.Forms.Integration.ElementHost ehDiagDiferencial;
        private System.Windows.Forms.Integration.ElementHost ehIndicaciones;
        private System.Windows.Forms.Integration.ElementHost ehDiagFinal;
        private System.Windows.Forms.Integration.ElementHost ehDiagPresuntivo;
        private Guna.UI2.WinForms.Guna2Button btnMotivoMayusculas;
        private Guna.UI2.WinForms.Guna2Button btnMinusculasMotivo;
        private Guna.UI2.WinForms.Guna2Button btnIndicacionesMin;
        private Guna.UI2.WinForms.Guna2Button btnIndicacionesMay;
        private Guna.UI2.WinForms.Guna2Button btnDiagFinalMin;
        private Guna.UI2.WinForms.Guna2Button btnDiagFinalMay;
        private Guna.UI2.WinForms.Guna2Button btnDiagDifMin;
        private Guna.UI2.WinForms.Guna2Button btnDiagDifMay;
        private Guna.UI2.WinForms.Guna2Button btnDiagPresMin;
        private Guna.UI2.WinForms.Guna2Button btnDiagPresMay;
        private Guna.UI2.WinForms.Guna2Button btnListadoProblemasMin;
        private Guna.UI2.WinForms.Guna2Button btnListadoPMayus;
        private Guna.UI2.WinForms.Guna2Button btnDetallesMin;
        private Guna.UI2.WinForms.Guna2Button btnDetallesMayus;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPeso;
        private DevExpress.XtraEditors.TextEdit txtTemperatura;
        private Guna.UI2.WinForms.Guna2ComboBox cbCavidadOral;
        private System.Windows.Forms.Label label39;
        private Guna.UI2.WinForms.Guna2Button btnImprimir;
        private Guna.UI2.WinForms.Guna2Button btnVisualizar;
        private DevExpress.XtraEditors.PanelControl pnlDiagnosticos;
        private System.Windows.Forms.TableLayoutPanel tlpOpciones;
        private Guna.UI2.WinForms.Guna2Button btnDiagnosticos;
        private Guna.UI2.WinForms.Guna2Button btnAgregar;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Date, hour, minute and AM/PM selectors for the consultation itself, which
        /// FlGuardarConsulta combines into entidad.Fecha and a 24-hour entidad.Hora.
        /// </summary>
        private Guna.UI2.WinForms.Guna2DateTimePicker dtpFechaConsulta;
        private Guna.UI2.WinForms.Guna2NumericUpDown dtpHoraConsultaHora;
        private Guna.UI2.WinForms.Guna2NumericUpDown dtpHoraConsultaMinuto;
        private Guna.UI2.WinForms.Guna2ComboBox cmbAmPmConsulta;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The next-control date and time inside this group are read only while checkNuevaConsulta
        /// is checked.
        /// </summary>
        private Guna.UI2.WinForms.Guna2GroupBox gbProximoControl;
        private System.Windows.Forms.Label label17;
        private Guna.UI2.WinForms.Guna2ComboBox cmbAmPmProximaConsulta;
        private Guna.UI2.WinForms.Guna2NumericUpDown dtpMinutoProximaConsulta;
        private Guna.UI2.WinForms.Guna2NumericUpDown dtpHoraProximaConsulta;
        private Guna.UI2.WinForms.Guna2DateTimePicker dtpFechaProximoControl;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel2;
        private Guna.UI2.WinForms.Guna2Button btnMedicamento;
        private Guna.UI2.WinForms.Guna2Separator guna2Separator1;
        private Guna.UI2.WinForms.Guna2Button btnEnviarRecetaWA;
        private System.Windows.Forms.DataGridViewTextBoxColumn nMedicamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMedicamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn nViaAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn cViaAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn nFrecuencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFrecuencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nDuracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDuracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstruccionesReceta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cComentario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLote;
        private System.Windows.Forms.DataGridViewImageColumn colBorrar;

        /// <summary>
        /// InitializeComponent must run first because PlArmarTextBoxConsultas assigns to the
        /// ElementHost fields, which are still null before it runs. The WPF text boxes already
        /// exist at that point because field initializers run before the constructor body.
        /// </summary>
        public frmRegistroConsultas(long nMascota, long nPropietario, int nEstablecimiento, int UsuarioMovimiento, long nConsulta = 0)
        {
            InitializeComponent();
            this.atrMascota = nMascota;
            this.atrPropietario = nPropietario;
            this.atrConsulta = nConsulta;
            this.atrEstablecimiento = nEstablecimiento;
            this.atrUsuarioMovimiento = UsuarioMovimiento;

            // Each call styles one text box and places it into its host, using the enum value to
            // pick the host.
            this.PlArmarTextBoxConsultas(txtMotivo, eCamposPrincipalesConsultas.Motivo);
            this.PlArmarTextBoxConsultas(txtDetalles, eCamposPrincipalesConsultas.Detalles);
            this.PlArmarTextBoxConsultas(txtListadoProblemas, eCamposPrincipalesConsultas.ListadoProblemas);
            this.PlArmarTextBoxConsultas(txtDiagPresuntivo, eCamposPrincipalesConsultas.DiagPresuntivo);
            this.PlArmarTextBoxConsultas(txtDiagnosticoDiferencial, eCamposPrincipalesConsultas.DiagnosticoDiferencial);
            this.PlArmarTextBoxConsultas(txtDiagFinal, eCamposPrincipalesConsultas.DiagFinal);
            this.PlArmarTextBoxConsultas(txtIndicaciones, eCamposPrincipalesConsultas.Indicaciones);
        }

        #region Funciones
        /// <summary>
        /// The text of these WPF boxes is read by FlGuardarConsulta and FlObtenPreguntaIA. Because
        /// they are not designer controls, their host wiring only happens in the constructor.
        /// </summary>
        System.Windows.Controls.TextBox txtMotivo = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtDetalles = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtListadoProblemas = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtDiagPresuntivo = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtDiagnosticoDiferencial = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtDiagFinal = new System.Windows.Controls.TextBox();
        System.Windows.Controls.TextBox txtIndicaciones = new System.Windows.Controls.TextBox();


        /// <summary>
        /// Changes case only within the current selection, and does nothing when the selection is
        /// empty. For example, selecting "dolor" in "dolor abdominal" and choosing Mayusculas gives
        /// "DOLOR abdominal". Replacing SelectedText leaves the rest of the text untouched.
        /// </summary>
        private void PlCambiarMinusMayus(eMinuMayus eMinuMayus, System.Windows.Controls.TextBox txt)
        {
            if (eMinuMayus == eMinuMayus.Mayusculas)
            {
                if (txt.SelectionLength > 0)
                {
                    txt.SelectedText = txt.SelectedText.ToUpper();
                }
            }
            else
            {
                if (txt.SelectionLength > 0)
                {
                    txt.SelectedText = txt.SelectedText.ToLower();
                }
            }
        }



        /// <summary>
        /// Shows the full prescription in a modal preview after a successful save. If the save
        /// fails, no report is created.
        /// </summary>
        private void PlVisualizarReceta()
        {
            if (!this.GuardarConsulta())
            {
                return;
            }


            xrReceta receta = new xrReceta();
            // The report is bound to the saved consultation id. Setting RequestParameters to false
            // stops DevExpress from asking the user for the parameter value.
            receta.Parameters["nConsulta"].Value = atrConsulta;
            receta.RequestParameters = false;

            receta.BringToFront();
            receta.ShowPreviewDialog();

        }

        /// <summary>
        /// Sends the prescription straight to the default printer after a successful save, with the
        /// print status dialog turned off. The report is disposed once Print returns.
        /// </summary>
        private void PlImprimirReceta()
        {
            if (!this.GuardarConsulta())
            {
                return;
            }

            xrReceta receta = new xrReceta();
            receta.Parameters["nConsulta"].Value = atrConsulta;
            receta.RequestParameters = false;
            receta.ShowPrintStatusDialog = false;
            receta.Print();
            receta.Dispose();
        }
        /// <summary>
        /// Rejects a null, blank or shorter-than-10-character phone, warning the user and returning
        /// false. The raw characters are counted, not the digits, so "55 123 456" (10 characters, 8
        /// digits) passes.
        /// </summary>
        private bool FlValidaAntsAbrirWhatsApp()
        {
            if (string.IsNullOrWhiteSpace(atrTelefonoPropietario) || atrTelefonoPropietario.Length < 10)
            {
                MessageBox.Show("El propietario no tiene registrado un número telefónico", "Telefono propietario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keeps only the characters that char.IsDigit accepts and returns an empty string for null
        /// or blank input. For example, "+52 (55) 1234-5678" becomes "525512345678".
        /// </summary>
        public static string LimpiarTelefono(string telefono)
        {
            if (string.IsNullOrWhiteSpace(telefono))
                return string.Empty;

            // Eliminar espacios
            telefono = telefono.Trim();

            // Eliminar letras y cualquier carácter no numérico
            return new string(telefono.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Saves, exports the reduced prescription to a PDF, passes it to FlSubiReceta and, only if
        /// that returns true, opens the WhatsApp dialog with a prepared message. A wait form is
        /// shown throughout, and the temporary folder is removed in every outcome.
        /// </summary>
        private void PlEnviarRecetaWhatsApp()
        {
            if (!this.GuardarConsulta())
            {
                return;
            }

            // Shows frmWait over this form. The matching CloseForm calls sit after the upload and
            // in the finally block.
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            // Crear carpeta temporal única
            string tempPath = Path.Combine(Path.GetTempPath(), "EvvoNor_Temp_" + Guid.NewGuid().ToString());
            Directory.CreateDirectory(tempPath);

            // Crear PDF en la carpeta temporal
            string rutaPDF = Path.Combine(tempPath, "Receta.pdf");

            try
            {
                // Generar el PDF
                xrRecetaReducida reporte = new xrRecetaReducida();
                reporte.Parameters["nConsulta"].Value = atrConsulta;
                reporte.RequestParameters = false;
                reporte.ExportToPdf(rutaPDF);

                if (FlSubiReceta(rutaPDF))
                {
                    // The wait form is closed before the modal WhatsApp window opens, so the two
                    // do not overlap. If the upload fails or an exception is thrown, this line is
                    // skipped and the wait form is closed in the finally block.
                    SplashScreenManager.CloseForm(false);

                    // In WhatsApp formatting, the asterisks around the trimmed pet name show it in
                    // bold. The \r\n pairs split the text into greeting, instructions and a final
                    // line holding atrNombreReceta after the arrow.
                    string mensaje = "Hola,\r\nLe compartimos la receta de *" + atrNombreMascota.Trim() +
                                    "*.\r\nSiga las indicaciones del tratamiento, y ante cualquier duda estamos para apoyarle.\r\n\r\n➜ " +
                                    atrNombreReceta;

                    // The phone is reduced to digits before it reaches the dialog. Dispose follows
                    // ShowDialog because modal forms are not disposed automatically when they
                    // close.
                    frmEnviarWhatsAppPropietario enviar = new frmEnviarWhatsAppPropietario(LimpiarTelefono(atrTelefonoPropietario), frmEnviarWhatsAppPropietario.tipoMensaje.RecetaConsulta, mensaje);
                    enviar.ShowDialog();
                    enviar.Dispose();
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false);

                // Asegurarnos de limpiar la carpeta temporal al final
                try
                {
                    // Deletes the folder and the PDF inside it. Any exception during deletion is
                    // caught and ignored, so a cleanup failure never reaches the user after the
                    // send has finished.
                    if (Directory.Exists(tempPath))
                    {
                        Directory.Delete(tempPath, true);
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Returns an empty string when the save fails; otherwise it exports the full prescription
        /// as an uncompressed PDF into the system temp folder and returns the full path. Callers
        /// can tell the two outcomes apart by checking for the empty string.
        /// </summary>
        private string PlGuardarRecetaObtenRutaCompleta()
        {
            if (!this.GuardarConsulta())
            {
                return "";
            }

            xrReceta receta = new xrReceta();
            receta.Parameters["nConsulta"].Value = atrConsulta;
            receta.RequestParameters = false;
            string rutaTemporal = Path.GetTempPath();
            // The file name comes from clsLeer for the saved consultation id, with ".pdf" added.
            // Path.GetTempPath ends with a directory separator, so plain concatenation produces a
            // valid path.
            atrNombreArchivo = clsLeer.PgObtenNombreArchivoReceta(atrConsulta) + ".pdf";
            string rutaArchivo = rutaTemporal + atrNombreArchivo;
            DevExpress.XtraPrinting.PdfExportOptions op = new DevExpress.XtraPrinting.PdfExportOptions();
            op.Compressed = false;
            op.ShowPrintDialogOnOpen = false;
            receta.ExportToPdf(rutaArchivo, op);
            receta.Dispose();
            return rutaArchivo;
        }

        /// <summary>
        /// Asks for confirmation, then removes the current grid row. Before removing it, the row's
        /// id, quantity and lot are recorded in dtBorrados, but only if that nMedicamento is not
        /// already listed, so the second deletion of the same id records nothing new.
        /// </summary>
        private void PlBorrarMedicamento()
        {
            string medicamento = dgvReceta.CurrentRow.Cells["cMedicamento"].Value.ToString();

            if (MessageBox.Show("¿Desea borrar el medicamento " + medicamento + "?", "Medicamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                long nMedicamento = Convert.ToInt64(dgvReceta.CurrentRow.Cells["nMedicamento"].Value);
                if (!dtBorrados.AsEnumerable().Any(row => row.Field<long>("nMedicamento") == nMedicamento))
                {
                    dtBorrados.Rows.Add(
                    nMedicamento,
                    Convert.ToDecimal(dgvReceta.CurrentRow.Cells["cCantidad"].Value),
                    Convert.ToString(dgvReceta.CurrentRow.Cells["cLote"].Value)
                    );
                }
                // The row is removed only after its cells have been read. Removing it first would
                // change CurrentRow and record the wrong medicine.
                dgvReceta.Rows.RemoveAt(dgvReceta.CurrentRow.Index);
                PlLimpiarEditorMedicamentos();
            }
        }

        /// <summary>
        /// Gives each WPF box wrapping, Enter-for-new-line, 13.5-point Segoe UI and spell checking,
        /// then places it into the host that matches the enum value. An enum value with no case
        /// leaves the box styled but not shown.
        /// </summary>
        private void PlArmarTextBoxConsultas(System.Windows.Controls.TextBox txt, eCamposPrincipalesConsultas CampoInicial)
        {
            txt.TextWrapping = System.Windows.TextWrapping.Wrap;
            txt.AcceptsReturn = true;
            txt.FontSize = 13.5;
            txt.FontFamily = new System.Windows.Media.FontFamily("Segoe UI");
            txt.SpellCheck.IsEnabled = true;

            switch (CampoInicial)
            {
                case eCamposPrincipalesConsultas.Motivo:
                    ehMotivo.Child = txt;
                    break;

                case eCamposPrincipalesConsultas.ListadoProblemas:
                    ehListadoProblemas.Child = txt;
                    break;
                case eCamposPrincipalesConsultas.Detalles:
                    ehDetallesExamen.Child = txt;
                    break;
                case eCamposPrincipalesConsultas.DiagPresuntivo:
                    ehDiagPresuntivo.Child = txt;
                    break;
                case eCamposPrincipalesConsultas.DiagnosticoDiferencial:
                    ehDiagDiferencial.Child = txt;
                    break;
                case eCamposPrincipalesConsultas.DiagFinal:
                    ehDiagFinal.Child = txt;
                    break;
                case eCamposPrincipalesConsultas.Indicaciones:
                    ehIndicaciones.Child = txt;
                    break;
            }
        }

        /// <summary>
        /// Unchecks both section buttons so that a caller can then check exactly one of them.
        /// </summary>
        private void CheckOfButtons()
        {
            this.btnConsultaGeneral.Checked = false;
            this.btnExamenFisicoGeneral.Checked = false;
        }

        /// <summary>
        /// Builds the entity from the form, converts both 12-hour clocks to TimeSpan values, and
        /// calls N_Consultas.GuardarConsulta with the grid, the previous prescription and
        /// dtBorrados. It returns the boolean in the first cell of the reply.
        /// </summary>
        private bool FlGuardarConsulta()
        {
            EvvoNor.Entidades.E_Consultas entidad = new E_Consultas();

            entidad.Consulta = this.atrConsulta;
            entidad.Propietario = this.atrPropietario;
            entidad.Mascota = this.atrMascota;
            entidad.Establecimiento = this.atrEstablecimiento;
            entidad.ActualizarPeso = atrActualizaPeso;
            // Convert.ToDecimal turns a null EditValue into 0, so an empty weight or temperature
            // is saved as 0 rather than raising an error.
            entidad.Peso = Convert.ToDecimal(txtPeso.EditValue);
            entidad.ICC = txtICC.Text;
            entidad.Temperatura = Convert.ToDecimal(txtTemperatura.EditValue);
            entidad.Motivo = this.atrMotivoConsulta;
            entidad.MotivoDescipcion = txtMotivo.Text.Trim();
            entidad.DetallesExamen = txtDetalles.Text.Trim();
            entidad.ListadoDeProblemas = txtListadoProblemas.Text.Trim();
            entidad.DiagnosticoDiferencial = txtDiagnosticoDiferencial.Text.Trim();
            entidad.DiagnosticoPresuntivo = txtDiagPresuntivo.Text.Trim();
            entidad.DiagnosticoFinal = txtDiagFinal.Text.Trim();
            entidad.Indicaciones = txtIndicaciones.Text.Trim();
            entidad.TLLC = txtTLLC.Text.Trim();

            entidad.FrecuenciaCardiaca = Convert.ToString(this.txtFrecuenciaCardiaca.Text.Trim());
            entidad.FrecuenciaRespiratoria = Convert.ToString(this.txtFrecuenciaRespiratoria.Text.Trim());
            entidad.Reflejos = txtReflejos.Text.Trim();
            entidad.Saturacion = Convert.ToString(this.txtSaturacion.Text.Trim());
            entidad.PresionArterial = Convert.ToString(this.txtPresionArterial.Text.Trim());
            entidad.MucosasGeneral = Convert.ToInt32(this.cbMucosasGeneral.SelectedValue);
            entidad.Palpacion = txtPalpacion.Text.Trim();
            entidad.Observaciones = this.txtObservaciones.Text.Trim();
            // Convert.ToInt16 returns 0 for a null SelectedValue and throws OverflowException for
            // a value outside -32768..32767; the result is then widened to int.
            entidad.Actitud = (int)Convert.ToInt16(this.cbActitud.SelectedValue);
            entidad.Hidratacion = (int)Convert.ToInt16(this.cbHidratacion.SelectedValue);
            entidad.EstadoNutricional = (int)Convert.ToInt16(this.cbEstadoNutricional.SelectedValue);
            entidad.NodulosLinfaticosSuperficiales = (int)Convert.ToInt16(this.cbNodulos.SelectedValue);
            entidad.MucosasEspecial = (int)Convert.ToInt16(this.cbMucosas.SelectedValue);
            entidad.SisCardiovascular = (int)Convert.ToInt16(this.cbSistemaCardioVas.SelectedValue);
            entidad.SisRespiratorio = (int)Convert.ToInt16(this.cbSistemaRespiratorio.SelectedValue);
            entidad.SisDigestivo = (int)Convert.ToInt16(this.cbSistemaDigestivo.SelectedValue);
            entidad.SisUrinario = (int)Convert.ToInt16(this.cbSistemaUrinario.SelectedValue);
            entidad.SisReproductivo = (int)Convert.ToInt16(this.cbSistemaReproductivo.SelectedValue);
            entidad.SisMusculoesqueletico = (int)Convert.ToInt16(this.cbSistemaMusc.SelectedValue);
            entidad.SisNervioso = (int)Convert.ToInt16(this.cbSistemaNervioso.SelectedValue);
            entidad.PielAnexos = (int)Convert.ToInt16(this.cbPielAnexos.SelectedValue);
            entidad.Ojos = (int)Convert.ToInt16(this.cbOjos.SelectedValue);
            entidad.Oidos = (int)Convert.ToInt16(this.cbOidos.SelectedValue);
            entidad.CavidadOral = (int)Convert.ToInt16(this.cbCavidadOral.SelectedValue);
            entidad.UsuarioMovimiento = atrUsuarioMovimiento;
                

            // When the box is unchecked, FechaProximoControl and HoraProximoControl keep the
            // entity's default values, and the same flag is passed to GuardarConsulta.
            if (checkNuevaConsulta.Checked)
            {
                int hora = (int)dtpHoraProximaConsulta.Value;
                int minutos = (int)dtpMinutoProximaConsulta.Value;
                string amPm = cmbAmPmProximaConsulta.SelectedItem.ToString();

                // Converts the 12-hour clock to 24 hours: 3 PM becomes 15, 12 AM becomes 0, and 12
                // PM and any AM hour from 1 to 11 stay as they are.
                if (amPm == "PM" && hora < 12)
                    hora += 12;
                else if (amPm == "AM" && hora == 12)
                    hora = 0;
                TimeSpan horaComoTime = new TimeSpan(hora, minutos, 0);
                entidad.FechaProximoControl = Convert.ToDateTime(dtpFechaProximoControl.Value).Date;
                entidad.HoraProximoControl = horaComoTime;
            }
            // .Date drops any time part from the picker, because the consultation time is stored
            // separately in entidad.Hora.
            entidad.Fecha = Convert.ToDateTime(dtpFechaConsulta.Value).Date;

            int horaConsulta = (int)dtpHoraConsultaHora.Value;
            int minutosConsulta = (int)dtpHoraConsultaMinuto.Value;
            string amConsulta = cmbAmPmConsulta.SelectedItem.ToString();
            if (amConsulta == "PM" && horaConsulta < 12) horaConsulta += 12;
            else if (amConsulta == "AM" && horaConsulta == 12) horaConsulta = 0;
            entidad.Hora = new TimeSpan(horaConsulta, minutosConsulta, 0);

            N_Consultas negocio = new N_Consultas();
            // The previous prescription is read before GuardarConsulta runs, so it reflects what
            // was stored before this save.
            DataTable dtRecetaAnterior = negocio.ObtenRecetaAnterior(this.atrConsulta);
            DataTable respuesta = negocio.GuardarConsulta(entidad, ClsHerramientas.ConvertirDataGridViewToDataTable(this.dgvReceta), dtRecetaAnterior, checkNuevaConsulta.Checked, dtBorrados);
            // Cell [0][0] holds the success flag and cell [0][1] the consultation id. For example,
            // a reply of (true, 842) sets atrConsulta to 842, while a reply of false leaves
            // atrConsulta unchanged.
            bool resultado = Convert.ToBoolean(respuesta.Rows[0][0]);

            if (resultado)
            {
                this.atrConsulta = Convert.ToInt64(respuesta.Rows[0][1]);
            }

            return resultado;
        }

        /// <summary>
        /// Joins species, age, breed, temperature, weight, reason, exam details and problem list
        /// with a fixed request for prescription data into one sentence. The whole result,
        /// including what the user typed, is converted to lower case.
        /// </summary>
        private string FlObtenPreguntaIA()
        {
            return (
                "Mascota de especie " + atrcEspecie + ", edad " + atrcEdad + ", raza " + atrcRaza + ", temperatura " + txtTemperatura.Text +
                " y peso " + txtPeso.Text + "kg Motivo: " + txtMotivo.Text + " Detalles del examen: " + txtDetalles.Text + " listado de problemas: " + txtListadoProblemas.Text +
                ". Dame los siguientes datos de una receta de preferencia en ML, con los Nombres de medicamentos Cantidad que se le debe de administrar Unidad de medida Vía Administración Frecuencia Duración Porque este medicamento Beneficios. Todos los medicamentos que se necesiten y se usen en México y también dame una recomendación técnica para el propietario. Soy médico veterinario."
            ).ToLower();
        }

        #endregion
    }
}
