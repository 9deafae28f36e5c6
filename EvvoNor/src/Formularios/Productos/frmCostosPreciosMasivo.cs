/*
 * Shows the current cost and public price of every product of one establishment in a grid and lets
 * the user type a new cost and/or new price per row, then saves the changed rows one by one
 * through N_Productos. On load, PlConfiguracionInicial sets column widths and calls PlCargarGrid,
 * which fills the grid through LlenarDataGridView. On save, FlValidaAntesDeGuardar checks every
 * row before FlGuardar sends each changed row to FlGuardarCostoPrecioPorProducto; the grid is then
 * reloaded and the motive box cleared. The establishment and user ids given to the constructor are
 * used both by the load query and by every save.
 */
using DevExpress.XtraEditors;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Productos
{
    public partial class frmCostosPreciosMasivo : Form
    {
        /// <summary>
        /// Establishment whose products are listed and updated.
        /// </summary>
        private int atrEstablecimiento;
        /// <summary>
        /// User recorded with every saved change.
        /// </summary>
        private int atrUsuarioMovimiento;

        /// <summary>
        /// The ids are only stored here; the grid is filled later by the Load event.
        /// </summary>
        public frmCostosPreciosMasivo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        /// <summary>
        /// Clears only the motive box; the grid is reset separately by PlCargarGrid.
        /// </summary>
        private void PlLimpiar()
        {
            txtDescripcionMovimiento.Text = string.Empty;
        }

        /// <summary>
        /// Reloading replaces every row, so any new values typed but not saved are discarded.
        /// </summary>
        private void PlCargarGrid()
        {
            LlenarDataGridView(N_Productos.ObtenCostosPreciosProductos(atrEstablecimiento));
        }

        /// <summary>
        /// Key filter for the editing TextBox of the two new-value columns. Control keys such as
        /// Backspace pass, other keys must be a digit or '.', only one '.' is allowed, and at most
        /// two digits may follow it.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = sender as TextBox;

            // Las teclas de control siempre se permiten
            if (char.IsControl(e.KeyChar))
                return;

            // Solo permitir números y un punto decimal
            if (!char.IsDigit(e.KeyChar)
            && (e.KeyChar != '.'))
            {
                e.Handled = true;
                return;
            }

            // Solo permitir un punto decimal
            if ((e.KeyChar == '.') && txtBox.Text.Contains("."))
            {
                e.Handled = true;
                return;
            }

            // Permitir solo dos decimales después del punto
            if (txtBox.Text.Contains("."))
            {
                int decimalIndex = txtBox.Text.IndexOf('.');
                // Blocks a key only when the caret is after the dot, nothing is selected and two
                // decimals already exist. With "12.34" and the caret at the end, typing '5' is
                // rejected, but with the caret before the dot it gives "125.34", and selecting a
                // decimal lets it be replaced.
                if (txtBox.SelectionStart > decimalIndex
                    && txtBox.SelectionLength == 0
                    && txtBox.Text.Substring(decimalIndex + 1).Length >= 2)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the DataTable, one grid row per data row. Cells are indexed by
        /// column Name, so "cSubtipo" must match the designer Name even though the field is called
        /// cSubTipo.
        /// </summary>
        public void LlenarDataGridView(DataTable dtCostosPrecios)
        {
            dgvCostosPreciosMasivos.Rows.Clear();

            foreach (DataRow r in dtCostosPrecios.Rows)
            {
                int rowIndex = dgvCostosPreciosMasivos.Rows.Add();

                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["nProducto"].Value = r["nProducto"].ToString();
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["cCodigoBarras"].Value = r["cCodigoBarras"].ToString();
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["cTipo"].Value = r["cTipo"].ToString();
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["cSubtipo"].Value = r["cSubtipo"].ToString();
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["cProducto"].Value = r["cProducto"].ToString();
                // Current cost and price are shown as currency text with two decimals in the
                // current culture (12.5 becomes "$12.50" where the symbol is $). They are display
                // only and are never read back when saving.
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["nCosto"].Value = Convert.ToDecimal(r["nCosto"]).ToString("c2");
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["nPrecioPublico"].Value = Convert.ToDecimal(r["nPrecioPublico"]).ToString("c2");
                // New-value cells start as empty strings, which both validation and FlGuardar
                // treat as "no change".
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["nCostoNuevo"].Value = string.Empty;
                dgvCostosPreciosMasivos.Rows[rowIndex].Cells["nPrecioPublicoNuevo"].Value = string.Empty;
            }
        }

        /// <summary>
        /// These widths override the designer widths because automatic column sizing is turned off
        /// first. Runs once on load and ends by loading the data.
        /// </summary>
        private void PlConfiguracionInicial()
        {
            dgvCostosPreciosMasivos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvCostosPreciosMasivos.Columns["cCodigoBarras"].Width = 220;
            dgvCostosPreciosMasivos.Columns["cTipo"].Width = 175;
            dgvCostosPreciosMasivos.Columns["cSubtipo"].Width = 175;
            dgvCostosPreciosMasivos.Columns["cProducto"].Width = 380;
            dgvCostosPreciosMasivos.Columns["nCosto"].Width = 80;
            dgvCostosPreciosMasivos.Columns["nPrecioPublico"].Width = 80;
            dgvCostosPreciosMasivos.Columns["nCostoNuevo"].Width = 80;
            dgvCostosPreciosMasivos.Columns["nPrecioPublicoNuevo"].Width = 80;
            PlCargarGrid();
        }

        private void frmCostosPreciosMasivo_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        /// <summary>
        /// The grid reuses the same editing TextBox across cells, so the handler is removed before
        /// being added to keep a single subscription and avoid running the filter twice per key.
        /// </summary>
        private void dgvCostosPreciosMasivos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvCostosPreciosMasivos.CurrentCell.OwningColumn.Name == "nCostoNuevo" || dgvCostosPreciosMasivos.CurrentCell.OwningColumn.Name == "nPrecioPublicoNuevo")
            {
                TextBox editingTextBox = e.Control as TextBox;

                if (editingTextBox != null)
                {
                    editingTextBox.KeyPress -= new KeyPressEventHandler(TextBox_KeyPress);
                    editingTextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// Returns false at the first row with an unparsable or negative new value, after a message
        /// naming that product. Rows whose two new-value cells are both empty are skipped. Any
        /// exception is shown and then rethrown to the caller.
        /// </summary>
        private bool FlValidaAntesDeGuardar()
        {
            foreach (DataGridViewRow row in dgvCostosPreciosMasivos.Rows)
            {
                try
                {
                    // Convert.ToString turns a null cell value into an empty string, so null and
                    // empty cells are both seen as unchanged.
                    if (Convert.ToString(row.Cells["nCostoNuevo"].Value) != string.Empty
                        || Convert.ToString(row.Cells["nPrecioPublicoNuevo"].Value) != string.Empty)
                    {
                        // Both start at 0, so a blank field parses to nothing and passes the
                        // negative checks below.
                        decimal nCantidadAgregar = 0;
                        decimal nPrecioNuevo = 0;
                        //validaciones
                        string cantidadTexto = row.Cells["nCostoNuevo"].Value.ToString();

                        // Verificar si el texto de la cantidad es válido
                        if (!string.IsNullOrWhiteSpace(cantidadTexto) && !decimal.TryParse(cantidadTexto, out nCantidadAgregar))
                        {
                            MessageBox.Show("El campo 'Nuevo costo' tiene un formato inválido. Por favor, verifica los datos. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                            "Atención",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        string precioNuevoTexto = row.Cells["nPrecioPublicoNuevo"].Value.ToString();

                        if (!string.IsNullOrWhiteSpace(precioNuevoTexto) && !decimal.TryParse(precioNuevoTexto, out nPrecioNuevo))
                        {
                            MessageBox.Show("El campo 'Nuevo precio' tiene un formato inválido. Por favor, verifica los datos. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                            "Atención",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        //validaciones
                        if (nCantidadAgregar < 0)
                        {
                            MessageBox.Show("No se puede asignar una cantidad menor a 0, favor de revisar. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                            "Atención",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        // Same rule as the cost check just above, applied to the new price.
                        if (nPrecioNuevo < 0)
                        {
                            MessageBox.Show("No se puede asignar una cantidad menor a 0, favor de revisar. (" + row.Cells["cProducto"].Value.ToString() + ")",
                                            "Atención",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves one product. A non-blank motive is trimmed and wrapped in parentheses, so "ajuste"
        /// is sent as "(ajuste)"; a blank one is sent as an empty string. Both values are always
        /// passed, and the two flags mark which of them the user actually changed.
        /// </summary>
        private bool FlGuardarCostoPrecioPorProducto(Int64 nProducto, decimal nCosto, decimal nPrecio, bool bModCosto, bool bModPrecio)
        {
            string cMotivo = string.Empty;

            if (txtDescripcionMovimiento.Text.Trim() != string.Empty)
            {
                cMotivo = "(" + txtDescripcionMovimiento.Text.Trim() + ")";
            }

            N_Productos oN_Productos = new N_Productos();
            DataTable dtValida = oN_Productos.GuardarCostoPrecioPorProducto(
                                    nProducto: nProducto,
                                    nEstablecimiento: atrEstablecimiento,
                                    nCostoNuevo: nCosto,
                                    nPrecioNuevo: nPrecio,
                                    cMotivo: cMotivo,
                                    nUsuarioMov: atrUsuarioMovimiento,
                                    bModificarCosto: bModCosto,
                                    bModificarPrecio: bModPrecio
                                    );

            // The outcome is the first column of the first row of the returned table, converted to
            // bool.
            return Convert.ToBoolean(dtValida.Rows[0][0]);
        }

        /// <summary>
        /// A row counts as changed when its new cost or new price cell holds non-blank text. Each
        /// changed row is saved with its own call, so when one returns false the loop stops and the
        /// earlier rows have already been sent.
        /// </summary>
        private bool FlGuardar()
        {
            foreach (DataGridViewRow row in dgvCostosPreciosMasivos.Rows)
            {
                bool bModPrecio = false;
                bool bModCosto = false;

                object nCostoNuevo = row.Cells["nCostoNuevo"].Value;
                object nPrecioPublicoNuevo = row.Cells["nPrecioPublicoNuevo"].Value;

                // Verifica si el valor no es nulo, no está vacío y no consiste en solo espacios en blanco.
                if (nCostoNuevo != null && !string.IsNullOrWhiteSpace(nCostoNuevo.ToString()) && nCostoNuevo.ToString().Trim() != String.Empty)
                {
                    bModCosto = true;
                }

                if (nPrecioPublicoNuevo != null && !string.IsNullOrWhiteSpace(nPrecioPublicoNuevo.ToString()) && nPrecioPublicoNuevo.ToString().Trim() != String.Empty)
                {
                    bModPrecio = true;
                }

                if (bModCosto || bModPrecio)
                {
                    if (!FlGuardarCostoPrecioPorProducto(nProducto: Convert.ToInt64(row.Cells["nProducto"].Value),
                                                      nCosto: Convert.ToDecimal(ClsHerramientas.PgEsNull(row.Cells["nCostoNuevo"].Value)),
                                                      nPrecio: Convert.ToDecimal(ClsHerramientas.PgEsNull(row.Cells["nPrecioPublicoNuevo"].Value)),
                                                      bModCosto: bModCosto,
                                                      bModPrecio: bModPrecio))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validation must pass before anything is sent. After a successful save the grid is
        /// reloaded, which shows the updated current values and empties the new-value columns; if
        /// saving fails, the grid and motive are kept as they were.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesDeGuardar())
                return;

            if (!FlGuardar())
                return;

            PlCargarGrid();

            MessageBox.Show("Costos y precios guardados correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

            PlLimpiar();
        }

        /// <summary>
        /// While a cell is being edited, selection switches to single cells so only the edited cell
        /// is highlighted.
        /// </summary>
        private void dgvCostosPreciosMasivos_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvCostosPreciosMasivos.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>
        /// Restores the full-row selection set in the designer once editing ends.
        /// </summary>
        private void dgvCostosPreciosMasivos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvCostosPreciosMasivos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
