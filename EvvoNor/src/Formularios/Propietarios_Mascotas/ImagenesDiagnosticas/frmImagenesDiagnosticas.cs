/*
 * Registers or edits one imaging study for a pet, along with its attached files. Load fills the
 * centre and diagnostic-aid combos and fetches a DataSet: table 0 is the study header and table 1
 * is the file list. The file list is kept in atrdtArchivos and bound to the grid. The add and
 * remove buttons edit that table directly, and double-clicking a row opens its path. Guardar
 * validates the form, then sends the study and the whole file table in one call. On success it
 * closes with DialogResult.OK; on an exception it shows the message and stays open.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.ImagenesDiagnosticas
{
    /// <summary>
    /// Estudio de imagen diagnostica de una mascota con sus archivos: sin folio registra uno
    /// nuevo, con folio carga el guardado y guarda sus cambios.
    /// </summary>
    public partial class frmImagenesDiagnosticas : Form
    {
        // Las ayudas diagnosticas son los estudios del tipo de orden de imagenologia.
        private const int TIPO_ORDEN_IMAGENOLOGIA = 2;

        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Readonly: a new study keeps 0 here even after saving, because the form closes on
        /// success.
        /// </summary>
        private readonly long atrImagenDiagnostica;
        /// <summary>
        /// Assigned in Load. The file buttons, the grid double-click and Guardar all use it, so
        /// they depend on Load having run.
        /// </summary>
        private DataTable atrdtArchivos;

        public frmImagenesDiagnosticas(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            InitializeComponent();
            // Turning off auto-generation leaves only the two designer columns, bound through
            // cNombreArchivo and cRutaDocumento.
            dgvArchivos.AutoGenerateColumns = false;

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrImagenDiagnostica = nFolio;
            lblMascota.Text = cMascota;
        }

        private void frmImagenesDiagnosticas_Load(object sender, EventArgs e)
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbCentroDiagnostico, N_ImagenesDiagnosticas.ObtenerListadoCentrosDiagnosticos(), "nCentroDiagnostico", "cDescripcion");
            // The list is limited to order subtypes of TIPO_ORDEN_IMAGENOLOGIA.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbAyudaDiagnostica, N_Ordenes.ObtenerListadoSubTipoOrden(TIPO_ORDEN_IMAGENOLOGIA), "nSubTipoOrden", "cDescripcion");

            // Sin folio la consulta trae sus tablas vacias, con las columnas que pide el guardado.
            DataSet dsImagen = new N_ImagenesDiagnosticas().ObtenInformacionImagenDiagnostica(atrImagenDiagnostica);
            // The grid is bound to the same table that Guardar later sends, so edits in the grid
            // go straight into the save.
            atrdtArchivos = dsImagen.Tables[1];
            dgvArchivos.DataSource = atrdtArchivos;

            // No header row means a new study. The controls keep their designer defaults and the
            // file list starts empty.
            if (dsImagen.Tables[0].Rows.Count == 0)
            {
                return;
            }

            DataRow drImagen = dsImagen.Tables[0].Rows[0];
            cbCentroDiagnostico.SelectedValue = Convert.ToInt32(drImagen["nCentroDiagnostico"]);
            cbAyudaDiagnostica.SelectedValue = Convert.ToInt32(drImagen["nSubTipoOrden"]);
            dtpFecha.Value = Convert.ToDateTime(drImagen["dFecha"]);
            txtOtraAyudaDiagnostica.Text = drImagen["cOtraAyudaDiagnostica"].ToString();
            txtTipoEstudio.Text = drImagen["cTipoEstudio"].ToString();
            txtSignosClinicos.Text = drImagen["cSignosClinicos"].ToString();
            txtDiagnosticoPresuntivo.Text = drImagen["cDiagnosticoPresuntivo"].ToString();
            txtObservaciones.Text = drImagen["cObservaciones"].ToString();
        }

        private void btnAgregarArchivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofdArchivo = new OpenFileDialog())
            {
                if (ofdArchivo.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Values are assigned by column position, full path first and bare name second.
                // They land in the right columns only if the returned table lists its columns in
                // that order.
                atrdtArchivos.Rows.Add(ofdArchivo.FileName, Path.GetFileName(ofdArchivo.FileName));
            }
        }

        private void btnQuitarArchivo_Click(object sender, EventArgs e)
        {
            if (dgvArchivos.CurrentRow != null)
            {
                // The grid's row index is used as the table's row index. This matches while the
                // grid shows the table's rows in their own order.
                atrdtArchivos.Rows.RemoveAt(dgvArchivos.CurrentRow.Index);
            }
        }

        private void dgvArchivos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Process.Start hands the stored path to the shell, which opens it with the
                // program associated with that file type.
                Process.Start(atrdtArchivos.Rows[e.RowIndex]["cRutaDocumento"].ToString());
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            if (cbCentroDiagnostico.SelectedValue == null || cbAyudaDiagnostica.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar el centro de diagnóstico y la ayuda diagnóstica", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The study type is required; the other text fields may be left empty.
            if (txtTipoEstudio.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear el tipo de estudio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            E_ImagenesDiagnosticas imagen = new E_ImagenesDiagnosticas
            {
                ImagenDiagnostica = atrImagenDiagnostica,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Fecha = dtpFecha.Value.Date,
                CentroDiagnostico = Convert.ToInt32(cbCentroDiagnostico.SelectedValue),
                SignosClinicos = txtSignosClinicos.Text.Trim(),
                DiagnosticoPresuntivo = txtDiagnosticoPresuntivo.Text.Trim(),
                TipoEstudio = txtTipoEstudio.Text.Trim(),
                AyudaDiagnostica = Convert.ToInt32(cbAyudaDiagnostica.SelectedValue),
                OtraAyudaDiagnostica = txtOtraAyudaDiagnostica.Text.Trim(),
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            try
            {
                // The file table goes exactly as edited, including rows added or removed in this
                // session.
                new N_ImagenesDiagnosticas().GuardarImagenDiagnostica(imagen, atrdtArchivos);
            }
            catch (Exception ex)
            {
                // Any exception from the save is shown as its message, and the form stays open
                // with its data intact.
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Setting DialogResult before Close lets the caller of ShowDialog see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
