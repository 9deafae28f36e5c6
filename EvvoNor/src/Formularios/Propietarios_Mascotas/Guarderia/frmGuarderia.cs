/*
 * Edits one pet's daycare stay in a dialog. The constructor stores the pet, owner, establishment,
 * user and folio ids in read-only fields. Load fills the food-type list and, when the folio is
 * nonzero and a row comes back, copies that row into the controls. Save checks the food fields,
 * builds an E_Guarderia from the ids and controls, passes it to N_Guarderia.GuardarGuarderia, and
 * closes with OK only if that call does not throw.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Guarderia
{
    /// <summary>
    /// Estancia de una mascota en guarderia: sin folio registra una nueva, con folio carga la
    /// guardada y guarda sus cambios. La salida se registra solo cuando se marca.
    /// </summary>
    public partial class frmGuarderia : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Zero means no saved stay. The same value is the load key and the Guarderia id sent on
        /// save.
        /// </summary>
        private readonly long atrGuarderia;

        public frmGuarderia(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrGuarderia = nFolio;
            lblMascota.Text = cMascota;
        }

        private void frmGuarderia_Load(object sender, EventArgs e)
        {
            // The catalog is loaded first so that the SelectedValue taken from the saved row can
            // find its item.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbTipoAlimento, N_Guarderia.ListarTiposAlimentosGuarderia(), "nTipoAlimentoGuarderia", "cDescripcion");

            if (atrGuarderia == 0)
            {
                return;
            }

            DataTable dtGuarderia = N_Guarderia.ObtenGuarderiaMascota(atrGuarderia);
            // With no row for the folio, the controls keep their defaults, and saving still sends
            // the nonzero folio.
            if (dtGuarderia.Rows.Count == 0)
            {
                return;
            }

            DataRow drGuarderia = dtGuarderia.Rows[0];
            dtpFechaIngreso.Value = Convert.ToDateTime(drGuarderia["dFechaIngreso"]);
            // The hour column is a TimeSpan added to today's date so the picker holds a full
            // DateTime. For example, 14:30 becomes today at 14:30.
            dtpHoraIngreso.Value = DateTime.Today.Add((TimeSpan)drGuarderia["dHoraIngreso"]);
            // The exit hour is read only when the exit date is not null. A null exit leaves the
            // checkbox unchecked and the exit pickers at their defaults.
            if (drGuarderia["dFechaSalida"] != DBNull.Value)
            {
                chkSalida.Checked = true;
                dtpFechaSalida.Value = Convert.ToDateTime(drGuarderia["dFechaSalida"]);
                dtpHoraSalida.Value = DateTime.Today.Add((TimeSpan)drGuarderia["dHoraSalida"]);
            }
            cbTipoAlimento.SelectedValue = Convert.ToInt32(drGuarderia["nTipoAlimentoGuarderia"]);
            txtAlimento.Text = drGuarderia["cAlimento"].ToString();
            txtCantidad.Text = drGuarderia["cCantidad"].ToString();
            txtMedicamentos.Text = drGuarderia["cMedicamentos"].ToString();
            txtObjetosPropietario.Text = drGuarderia["cObjetosPropietario"].ToString();
            txtObservaciones.Text = drGuarderia["cObservaciones"].ToString();
        }

        private void chkSalida_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking keeps the picker values, but save sends null exit fields whenever the box
            // is unchecked.
            dtpFechaSalida.Enabled = chkSalida.Checked;
            dtpHoraSalida.Enabled = chkSalida.Checked;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Food text made only of spaces counts as empty. The other text fields may be blank.
            if (cbTipoAlimento.SelectedValue == null || txtAlimento.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de seleccionar el tipo de alimento y teclear el alimento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Date pickers give only their Date part. Hour pickers pass their whole DateTime,
            // including the date part set on load or by the picker.
            E_Guarderia guarderia = new E_Guarderia
            {
                Guarderia = atrGuarderia,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                FechaIngreso = dtpFechaIngreso.Value.Date,
                HoraIngreso = dtpHoraIngreso.Value,
                FechaSalida = chkSalida.Checked ? dtpFechaSalida.Value.Date : (DateTime?)null,
                HoraSalida = chkSalida.Checked ? dtpHoraSalida.Value : (DateTime?)null,
                TipoAlimentoGuarderia = Convert.ToInt32(cbTipoAlimento.SelectedValue),
                Alimento = txtAlimento.Text.Trim(),
                Cantidad = txtCantidad.Text.Trim(),
                Medicamentos = txtMedicamentos.Text.Trim(),
                ObjetosPropietario = txtObjetosPropietario.Text.Trim(),
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // On failure the message is shown and the form stays open with the typed data, so the
            // user can retry.
            try
            {
                new N_Guarderia().GuardarGuarderia(guarderia);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The DialogResult lets the caller of ShowDialog tell a completed save from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // On a modal form, closing this way leaves the DialogResult as Cancel, so nothing is
            // saved.
            this.Close();
        }
    }
}
