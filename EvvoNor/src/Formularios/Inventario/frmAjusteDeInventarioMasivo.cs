/*
 * Lets the user type a new stock count for many products or lots of one establishment at once, and
 * saves each changed row as an inventory adjustment. On load the grid is filled from
 * N_Productos.ObtenProductosConLotesExistencia with the current stock and an empty new-stock cell
 * for each row. While a new-stock cell is being edited, a key filter lets through only digits, one
 * decimal point and control keys. On save, FlValidaAntesDeGuardar checks every typed value first.
 * Only if all of them pass does FlGuardar send the rows one at a time to
 * N_Productos.GuardaAjusteInventario, using the establishment given to the constructor.
 */
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Inventario
{
    public partial class frmAjusteDeInventarioMasivo : Form
    {
        /// <summary>
        /// Establishment whose stock is listed on load and is also the one adjusted on save.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;

        /// <summary>
        /// Ajusta a la vez la existencia de cada producto (o lote) en el que se captura una nueva.
        /// </summary>
        public frmAjusteDeInventarioMasivo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        /// <summary>
        /// Un renglon por producto sin lotes y uno por lote; la nueva existencia empieza vacia,
        /// que FlGuardar toma como sin cambio.
        /// </summary>
        public void LlenarDataGridView(DataTable dtProductosLotes)
        {
            // Clearing first lets this method be called again without duplicating rows.
            dgvAjusteInventarioMasivo.Rows.Clear();

            foreach (DataRow r in dtProductosLotes.Rows)
            {
                int rowIndex = dgvAjusteInventarioMasivo.Rows.Add();

                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["nProducto"].Value = r["nProducto"].ToString();
                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["cCodigoBarras"].Value = r["cCodigoBarras"].ToString();
                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["cProducto"].Value = r["cProducto"].ToString();
                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["cLote"].Value = r["cLote"].ToString();
                // Shown with two decimals and the current culture's separators. For example,
                // 1234.5 shows as 1,234.50 under en-US. This cell is only displayed and is never
                // read back when saving.
                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["nExistencia"].Value = Convert.ToDecimal(r["nExistencia"]).ToString("N2");
                // An empty cell means "no change" both to the validation and to the save loop.
                dgvAjusteInventarioMasivo.Rows[rowIndex].Cells["nNuevaExistencia"].Value = string.Empty;
            }
        }

        private void frmAjusteDeInventarioMasivo_Load(object sender, EventArgs e)
        {
            // Autosizing is switched off so that the fixed widths set below take effect.
            dgvAjusteInventarioMasivo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvAjusteInventarioMasivo.Columns["cCodigoBarras"].Width = 220;
            dgvAjusteInventarioMasivo.Columns["cProducto"].Width = 480;
            dgvAjusteInventarioMasivo.Columns["cLote"].Width = 175;
            dgvAjusteInventarioMasivo.Columns["nExistencia"].Width = 175;
            dgvAjusteInventarioMasivo.Columns["nNuevaExistencia"].Width = 175;
            LlenarDataGridView(N_Productos.ObtenProductosConLotesExistencia(atrEstablecimiento));
        }

        /// <summary>
        /// Setting e.Handled discards the key. For example, with "12." already typed, a second "."
        /// is dropped, while "3" and Backspace pass.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = sender as TextBox;

            // Las teclas de control siempre se permiten
            if (char.IsControl(e.KeyChar))
                return;

            // Solo permitir números y un punto decimal
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
                return;
            }

            // Solo permitir un punto decimal
            if ((e.KeyChar == '.') && txtBox.Text.Contains("."))
                e.Handled = true;
        }

        private void dgvAjusteInventarioMasivo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvAjusteInventarioMasivo.CurrentCell.OwningColumn.Name == "nNuevaExistencia")
            {
                TextBox editingTextBox = e.Control as TextBox;

                if (editingTextBox != null)
                {
                    // The grid can hand back the same editing TextBox on later edits. Removing the
                    // handler before adding it keeps exactly one copy attached, so each key is not
                    // checked twice or more.
                    editingTextBox.KeyPress -= new KeyPressEventHandler(TextBox_KeyPress);
                    editingTextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                }
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            bool bCapturado = false;

            foreach (DataGridViewRow row in dgvAjusteInventarioMasivo.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, so untouched cells
                // count as empty.
                string cNuevaExistencia = Convert.ToString(row.Cells["nNuevaExistencia"].Value).Trim();
                decimal nNuevaExistencia;

                if (cNuevaExistencia == string.Empty)
                    continue;

                // Parsed with the current culture. The check stops at the first bad row and names
                // its product in the message.
                if (!decimal.TryParse(cNuevaExistencia, out nNuevaExistencia))
                {
                    MessageBox.Show("El campo 'Nueva existencia' tiene un formato inválido. Por favor, verifica los datos. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                    "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (nNuevaExistencia < 0)
                {
                    MessageBox.Show("No se puede asignar una cantidad menor a 0, favor de revisar. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                    "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                bCapturado = true;
            }

            // This fails when every row was left blank, so saving with nothing typed writes
            // nothing.
            if (!bCapturado)
            {
                MessageBox.Show("Captura la nueva existencia de al menos un producto.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private bool FlGuardar()
        {
            // With "conteo" typed as the description, the text becomes "Ajuste de inventario
            // masivo (conteo)". All rows in the batch share this description.
            string cDescripcionMovimiento = "Ajuste de inventario masivo";

            if (txtDescripcionMovimiento.Text.Trim() != string.Empty)
            {
                cDescripcionMovimiento += " (" + txtDescripcionMovimiento.Text.Trim() + ")";
            }

            foreach (DataGridViewRow row in dgvAjusteInventarioMasivo.Rows)
            {
                // Uses the same emptiness test as the validation, so exactly the validated rows
                // are sent.
                if (Convert.ToString(row.Cells["nNuevaExistencia"].Value).Trim() == string.Empty)
                    continue;

                // Se guarda renglon por renglon y se detiene en el primero que falle.
                DataTable dtResultado = N_Productos.GuardaAjusteInventario(Convert.ToInt64(row.Cells["nProducto"].Value), atrEstablecimiento,
                    Convert.ToString(row.Cells["cLote"].Value), Convert.ToDecimal(row.Cells["nNuevaExistencia"].Value.ToString().Trim()), cDescripcionMovimiento);

                // The first column of the first result row is read as the success flag. On false
                // the loop stops. Rows sent before that one are not undone by this method.
                if (!Convert.ToBoolean(dtResultado.Rows[0][0]))
                {
                    MessageBox.Show("El ajuste no se guardo favor de verificar. (" + row.Cells["cProducto"].Value.ToString() + ")", "Advertencia",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Every row is validated before any row is written, so a bad value in the last row
            // blocks the whole batch.
            if (!FlValidaAntesDeGuardar())
                return;

            if (!FlGuardar())
                return;

            MessageBox.Show("Ajuste de inventario guardado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // OK tells the caller that at least one adjustment was saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvAjusteInventarioMasivo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Switches to single-cell selection while a cell is being edited. CellEndEdit below
            // restores full-row selection.
            dgvAjusteInventarioMasivo.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private void dgvAjusteInventarioMasivo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvAjusteInventarioMasivo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
