/*
 * Searches owners by name, phone, address and the active filter, and shows the matches in a grid.
 * The search runs on Load, on Buscar, on Enter in any search box, and again after each
 * owner-management dialog closes, so edits made there appear in the list. A double-click opens the
 * chosen owner and Nuevo opens an empty one; both dialogs are modal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    /// <summary>
    /// Busqueda de propietarios por nombre, telefono, domicilio y activos; abre la pantalla del
    /// propietario elegido o la de un propietario nuevo.
    /// </summary>
    public partial class frmBuscarPropietarios : Form
    {
        int atrUsuarioMovimiento;
        int atrEstablecimiento;

        public frmBuscarPropietarios(int nUsuarioMovimiento, int nEstablecimiento)
        {
            InitializeComponent();
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrEstablecimiento = nEstablecimiento;
        }

        private void frmBuscarPropietarios_Load(object sender, EventArgs e)
        {
            PlCargarPropietarios();
        }

        /// <summary>
        /// Activos 1: solo los activos; 2: todos.
        /// </summary>
        void PlCargarPropietarios()
        {
            DataTable dtPropietarios = N_Propietarios.ObtenerPropietarios(txtNombre.Text.Trim(), txtTelefono.Text.Trim(), 0, txtDireccion.Text.Trim(), FlFiltroActivo());
            dgvPropietarios.DataSource = dtPropietarios;
            // All returned columns are hidden first and then three are shown, so the result must
            // contain these three names or the lookups below fail.
            foreach (DataGridViewColumn columna in dgvPropietarios.Columns)
            {
                columna.Visible = false;
            }
            dgvPropietarios.Columns["cNombre_Completo"].Visible = true;
            dgvPropietarios.Columns["cNombre_Completo"].HeaderText = "Propietario";
            dgvPropietarios.Columns["cTelefonoMovil"].Visible = true;
            dgvPropietarios.Columns["cTelefonoMovil"].HeaderText = "Teléfono";
            dgvPropietarios.Columns["cDireccion"].Visible = true;
            dgvPropietarios.Columns["cDireccion"].HeaderText = "Domicilio";
        }

        /// <summary>
        /// Returns 1 when Activos is checked and 2 otherwise.
        /// </summary>
        short FlFiltroActivo()
        {
            return (short)(checkActivos.Checked ? 1 : 2);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            PlCargarPropietarios();
        }

        private void txtBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PlCargarPropietarios();
                // Stops Enter from reaching the text box once the search has run.
                e.SuppressKeyPress = true;
            }
        }

        private void dgvPropietarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives RowIndex -1, which has no owner.
            if (e.RowIndex < 0) return;
            // nPropietario is hidden but still in the row, so it can be read here.
            long nPropietario = Convert.ToInt64(dgvPropietarios.Rows[e.RowIndex].Cells["nPropietario"].Value);
            // Opens the existing owner with the grid's current active filter, then reloads once
            // the dialog closes.
            using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, atrEstablecimiento, nPropietario, FlFiltroActivo(), atrUsuarioMovimiento)) frm.ShowDialog(this);
            PlCargarPropietarios();
        }

        private void btnNuevoPropietario_Click(object sender, EventArgs e)
        {
            // A new owner starts with id 0 and filter 1.
            using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(true, atrEstablecimiento, 0, 1, atrUsuarioMovimiento)) frm.ShowDialog(this);
            PlCargarPropietarios();
        }
    }
}
