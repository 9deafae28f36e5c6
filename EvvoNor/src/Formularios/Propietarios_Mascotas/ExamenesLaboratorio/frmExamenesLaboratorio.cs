/*
 * Edits one laboratory exam of a pet together with its attached files. The constructor only stores
 * the ids. Load fills the laboratory and exam catalogs, then asks N_ExamenesLaboratorio for a
 * DataSet whose first table holds the exam header and whose second holds the files. The grid and
 * the add, remove and open handlers all work on that second table. Save validates the form, builds
 * an E_ExamenesLaboratorio from the controls and hands it to the business layer together with the
 * same file table.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.ExamenesLaboratorio
{
    /// <summary>
    /// Examen de laboratorio de una mascota con sus archivos: sin folio registra uno nuevo, con
    /// folio carga el guardado y guarda sus cambios.
    /// </summary>
    public partial class frmExamenesLaboratorio : Form
    {
        // Los examenes son los estudios del tipo de orden de laboratorio clinico.
        private const int TIPO_ORDEN_LABORATORIO = 1;

        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Folio of the exam; 0 is the default and makes the form work on a new record.
        /// </summary>
        private readonly long atrExamenLaboratorio;
        /// <summary>
        /// Set in Load and shared by the grid and every file handler, so no file action may run
        /// before Load.
        /// </summary>
        private DataTable atrdtArchivos;

        public frmExamenesLaboratorio(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            InitializeComponent();
            // Without this the grid would add a column for every table column besides the
            // designer's two bound ones.
            dgvArchivos.AutoGenerateColumns = false;

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrExamenLaboratorio = nFolio;
            lblMascota.Text = cMascota;
        }

        private void frmExamenesLaboratorio_Load(object sender, EventArgs e)
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbLaboratorio, N_Ordenes.ObtenerListadoLaboratorios(), "nLaboratorio", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbExamen, N_Ordenes.ObtenerListadoSubTipoOrden(TIPO_ORDEN_LABORATORIO), "nSubTipoOrden", "cDescripcion");

            // Sin folio la consulta trae sus tablas vacias, con las columnas que pide el guardado.
            DataSet dsExamen = new N_ExamenesLaboratorio().ObtenInformacionExamenLaboratorio(atrExamenLaboratorio);
            // The grid is bound to this same table, so adding or removing rows here updates the
            // grid directly.
            atrdtArchivos = dsExamen.Tables[1];
            dgvArchivos.DataSource = atrdtArchivos;

            // An empty header table means a new exam, so the controls keep their default values.
            if (dsExamen.Tables[0].Rows.Count == 0)
            {
                return;
            }

            DataRow drExamen = dsExamen.Tables[0].Rows[0];
            cbLaboratorio.SelectedValue = Convert.ToInt32(drExamen["nLaboratorio"]);
            cbExamen.SelectedValue = Convert.ToInt32(drExamen["nSubTipoOrden"]);
            dtpFecha.Value = Convert.ToDateTime(drExamen["dFecha"]);
            // The stored time is a TimeSpan; adding it to today's date gives the picker a full
            // DateTime, e.g. 09:15 becomes today at 09:15.
            dtpHora.Value = DateTime.Today.Add((TimeSpan)drExamen["dHora"]);
            txtObservaciones.Text = drExamen["cObservaciones"].ToString();
        }

        private void btnAgregarArchivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofdArchivo = new OpenFileDialog())
            {
                if (ofdArchivo.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Values go in by column position, so the table's first column gets the full path
                // and the second gets the file name.
                atrdtArchivos.Rows.Add(ofdArchivo.FileName, Path.GetFileName(ofdArchivo.FileName));
            }
        }

        private void btnQuitarArchivo_Click(object sender, EventArgs e)
        {
            if (dgvArchivos.CurrentRow != null)
            {
                // Assumes the grid row index matches the row's position in the table.
                atrdtArchivos.Rows.RemoveAt(dgvArchivos.CurrentRow.Index);
            }
        }

        private void dgvArchivos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no file.
            if (e.RowIndex >= 0)
            {
                // Opens the stored path with the program Windows associates with that file type.
                Process.Start(atrdtArchivos.Rows[e.RowIndex]["cRutaDocumento"].ToString());
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            // SelectedValue stays null while a combo has no item selected.
            if (cbLaboratorio.SelectedValue == null || cbExamen.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar el laboratorio y el examen", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Whitespace alone counts as empty, matching the trimmed text that gets saved.
            if (txtObservaciones.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear las observaciones del examen", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

            // El guardado suma el año en curso a la hora, por eso la hora parte del año 1.
            E_ExamenesLaboratorio examen = new E_ExamenesLaboratorio
            {
                ExamenLaboratorio = atrExamenLaboratorio,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Fecha = dtpFecha.Value.Date,
                Hora = DateTime.MinValue.Add(dtpHora.Value.TimeOfDay),
                Laboratorio = Convert.ToInt32(cbLaboratorio.SelectedValue),
                SubTipoOrden = Convert.ToInt32(cbExamen.SelectedValue),
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            try
            {
                new N_ExamenesLaboratorio().GuardarExamenLaboratorio(examen, atrdtArchivos);
            }
            catch (Exception ex)
            {
                // The form stays open with its data intact, so the user can correct the input and
                // save again.
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The caller can read OK as a successful save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so nothing is reported as saved.
            this.Close();
        }
    }
}
