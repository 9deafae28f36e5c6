/*
 * Shows every product and lot of one establishment with its current stock in a grid, so the user
 * can type a quantity to add on as many rows as needed. On load it sets fixed column widths and
 * fills the grid from N_Productos.ObtenProductosConLotesExistencia. While a quantity cell is
 * edited, a key filter lets through only digits, one dot and control keys. Saving first validates
 * the whole grid, then sends each filled row to N_Productos.GuardaAgregarInventario with one
 * shared description. The dialog closes with DialogResult.OK only when every call reports success,
 * and blank rows are skipped in both passes.
 */
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Inventario
{
    public partial class frmAgregarInventarioMasivo : Form
    {
        /// <summary>
        /// Establishment id, used both for the load query and for every save call.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;

        /// <summary>
        /// Agrega a la vez la cantidad capturada a la existencia de cada producto (o lote).
        /// </summary>
        public frmAgregarInventarioMasivo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        /// <summary>
        /// Un renglon por producto sin lotes y uno por lote; la cantidad a agregar empieza vacia,
        /// que FlGuardar toma como sin cambio.
        /// </summary>
        public void LlenarDataGridView(DataTable dtProductosLotes)
        {
            // Clearing first makes a repeated call replace the rows instead of appending to them.
            dgvAgregarInventarioMasivo.Rows.Clear();

            foreach (DataRow r in dtProductosLotes.Rows)
            {
                int rowIndex = dgvAgregarInventarioMasivo.Rows.Add();

                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["nProducto"].Value = r["nProducto"].ToString();
                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["cCodigoBarras"].Value = r["cCodigoBarras"].ToString();
                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["cProducto"].Value = r["cProducto"].ToString();
                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["cLote"].Value = r["cLote"].ToString();
                // N2 formats with the current culture and two decimals, so 1234.5 shows as
                // "1,234.50" in an en-US culture.
                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["nExistencia"].Value = Convert.ToDecimal(r["nExistencia"]).ToString("N2");
                dgvAgregarInventarioMasivo.Rows[rowIndex].Cells["nCantidadAgregar"].Value = string.Empty;
            }
        }

        private void frmAgregarInventarioMasivo_Load(object sender, EventArgs e)
        {
            // Auto-sizing must be off for the fixed widths below to take effect.
            dgvAgregarInventarioMasivo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvAgregarInventarioMasivo.Columns["cCodigoBarras"].Width = 220;
            dgvAgregarInventarioMasivo.Columns["cProducto"].Width = 480;
            dgvAgregarInventarioMasivo.Columns["cLote"].Width = 175;
            dgvAgregarInventarioMasivo.Columns["nExistencia"].Width = 175;
            dgvAgregarInventarioMasivo.Columns["nCantidadAgregar"].Width = 175;
            LlenarDataGridView(N_Productos.ObtenProductosConLotesExistencia(atrEstablecimiento));
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = sender as TextBox;

            // Las teclas de control siempre se permiten
            if (char.IsControl(e.KeyChar))
                return;

            // Solo permitir números y un punto decimal
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                // Marking the key handled drops it, so a letter never reaches the cell text.
                e.Handled = true;
                return;
            }

            // Solo permitir un punto decimal
            if ((e.KeyChar == '.') && txtBox.Text.Contains("."))
                e.Handled = true;
        }

        private void dgvAgregarInventarioMasivo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The filter is attached only when a cell of the quantity column starts editing.
            if (dgvAgregarInventarioMasivo.CurrentCell.OwningColumn.Name == "nCantidadAgregar")
            {
                TextBox editingTextBox = e.Control as TextBox;

                if (editingTextBox != null)
                {
                    // The grid can reuse the same editing TextBox across edits, so removing before
                    // adding keeps a single subscription and the handler runs once per key.
                    editingTextBox.KeyPress -= new KeyPressEventHandler(TextBox_KeyPress);
                    editingTextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                }
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            bool bCapturado = false;

            foreach (DataGridViewRow row in dgvAgregarInventarioMasivo.Rows)
            {
                // Convert.ToString gives an empty string for a null value, so a cell that was
                // never edited counts as blank.
                string cCantidadAgregar = Convert.ToString(row.Cells["nCantidadAgregar"].Value).Trim();
                decimal nCantidadAgregar;

                if (cCantidadAgregar == string.Empty)
                    continue;

                // TryParse follows the current culture; a value such as "." passes the key filter
                // but fails here.
                if (!decimal.TryParse(cCantidadAgregar, out nCantidadAgregar))
                {
                    MessageBox.Show("El campo 'Cantidad a agregar' tiene un formato inválido. Por favor, verifica los datos. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                    "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // "0" and "0.00" parse fine but are rejected here because a zero addition is not
                // allowed.
                if (nCantidadAgregar <= 0)
                {
                    MessageBox.Show("La cantidad a agregar debe ser mayor a 0, favor de revisar. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                    "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Set only after a row passes both checks; if every row is blank it stays false
                // and the message below is shown.
                bCapturado = true;
            }

            if (!bCapturado)
            {
                MessageBox.Show("Captura la cantidad a agregar de al menos un producto.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private bool FlGuardar()
        {
            // With "Compra" typed in the reason box, the description becomes "Entrada de
            // inventario masiva (Compra)".
            string cDescripcionMovimiento = "Entrada de inventario masiva";

            if (txtDescripcionMovimiento.Text.Trim() != string.Empty)
            {
                cDescripcionMovimiento += " (" + txtDescripcionMovimiento.Text.Trim() + ")";
            }

            foreach (DataGridViewRow row in dgvAgregarInventarioMasivo.Rows)
            {
                if (Convert.ToString(row.Cells["nCantidadAgregar"].Value).Trim() == string.Empty)
                    continue;

                // Se guarda renglon por renglon y se detiene en el primero que falle.
                DataTable dtResultado = N_Productos.GuardaAgregarInventario(Convert.ToInt64(row.Cells["nProducto"].Value), atrEstablecimiento,
                    Convert.ToString(row.Cells["cLote"].Value), Convert.ToDecimal(row.Cells["nCantidadAgregar"].Value.ToString().Trim()), cDescripcionMovimiento);

                // The first column of the first returned row is read as the success flag. Rows
                // processed before a failing one have already been sent.
                if (!Convert.ToBoolean(dtResultado.Rows[0][0]))
                {
                    MessageBox.Show("La entrada no se guardo favor de verificar. (" + row.Cells["cProducto"].Value.ToString() + ")", "Advertencia",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Validation covers the whole grid before any save call, so one bad value anywhere
            // prevents every call.
            if (!FlValidaAntesDeGuardar())
                return;

            if (!FlGuardar())
                return;

            MessageBox.Show("Inventario agregado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Tells the caller that the stock was changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvAgregarInventarioMasivo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Switching to single-cell selection while editing keeps the whole row from
            // highlighting over the edited cell.
            dgvAgregarInventarioMasivo.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private void dgvAgregarInventarioMasivo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Full-row selection comes back once the edit ends.
            dgvAgregarInventarioMasivo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
