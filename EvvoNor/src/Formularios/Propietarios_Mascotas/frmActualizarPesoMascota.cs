/*
 * Collects a new weight for one pet of one owner and saves it. The owner, pet and user ids come in
 * through the constructor. On load, the form fills the weight box with the pet's current weight.
 * Both the save button and the Enter key run the same save path: it validates, calls the business
 * layer, and closes with an OK result only if the save succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmActualizarPesoMascota : Form
    {
        /// <summary>
        /// These ids are fixed for the life of the dialog, so every load and save works on the same
        /// owner and pet.
        /// </summary>
        private readonly long atrPropietario;
        private readonly long atrMascota;
        private readonly int atrUsuarioMovimiento;

        public frmActualizarPesoMascota(long nPropietario, long nMascota, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrPropietario = nPropietario;
            atrMascota = nMascota;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool FlValidaAntesDeGuardar()
        {
            // The empty check comes first and short-circuits, so an empty box never reaches
            // Convert.ToDecimal. Zero input such as "0.00" is rejected too.
            if (txtPeso.Text.Trim() == string.Empty ||
                Convert.ToDecimal(txtPeso.Text.Trim()) == 0m)
            {
                MessageBox.Show(
                    "Favor de teclear un peso válido",
                    "Atención",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);

                return false;
            }

            return true;
        }

        private void PlGuardar()
        {
            // On a failed check the dialog stays open so the user can correct the value.
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            N_Mascotas objMascota = new N_Mascotas();

            if (!objMascota.GuardarNuevoPesoMascota(
                atrPropietario,
                atrMascota,
                Convert.ToDecimal(ClsHerramientas.PgEsNull(txtPeso.Text.Trim())),
                atrUsuarioMovimiento))
            {
                // On a failed save no DialogResult is set and the form stays open.
                MessageBox.Show(
                    "El peso no se actualizó correctamente. Por favor, modifícalo manualmente desde el perfil de la mascota.",
                    "Atención",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            // Set before Close so a caller can tell a saved weight from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        private void PlConfiguracionInicial()
        {
            DataTable dtDatosMascota;

            dtDatosMascota = N_Mascotas.ObtenMascotaPropietario(atrPropietario, atrMascota);

            // With no row, the box keeps its "0.00" default.
            if (dtDatosMascota.Rows.Count == 0)
            {
                return;
            }

            txtPeso.Text = dtDatosMascota.Rows[0]["nPeso"].ToString();
        }

        private void frmActualizarPesoMascota_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void txtPeso_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves directly, the same as clicking Actualizar Peso.
            if (e.KeyCode == Keys.Enter)
            {
                // lo mandamos al boton de guardar como si le hubieran dado click
                PlGuardar();
            }
        }
    }
}
