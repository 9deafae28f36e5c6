/*
 * Lets the user choose a product and, when it has lots, one of its lots, shows its current stock
 * and saves an adjustment that sets the stock to the typed value. Load reads the product/lot table
 * once into atrProductosLotes. Picking a product filters that table into the lot combo, and a
 * change in either combo reloads the stock label. The save button validates first, then passes
 * product, establishment, lot, new stock and description to N_Productos, and closes with OK only
 * if the returned flag is true.
 */
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Inventario
{
    public partial class frmAjusteDeInventario : Form
    {
        /// <summary>
        /// Set once by the constructor and sent with every N_Productos query and save.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;
        /// <summary>
        /// Loaded in Load and filtered per product, so it must be filled before any product is
        /// selected.
        /// </summary>
        private DataTable atrProductosLotes;

        /// <summary>
        /// Ajusta la existencia de un producto (o de uno de sus lotes) en el establecimiento a la
        /// cantidad que se captura.
        /// </summary>
        public frmAjusteDeInventario(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        private void frmAjusteDeInventario_Load(object sender, EventArgs e)
        {
            // Un renglon por producto sin lotes y uno por lote; el combo de productos toma cada
            // producto una vez y el de lotes los renglones del producto elegido.
            atrProductosLotes = N_Productos.ObtenProductosConLotesExistencia(atrEstablecimiento);
            // The distinct projection lists each product once, however many lot rows it has.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbProducto, atrProductosLotes.DefaultView.ToTable(true, "nProducto", "cProducto"), "nProducto", "cProducto");
        }

        private void cbProducto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores events fired during binding, when SelectedValue may still be the
            // DataRowView.
            if (cbProducto.SelectedValue == null || cbProducto.SelectedValue is DataRowView)
                return;

            // For product 7 the filter is "nProducto = 7", with the rows sorted by cLote.
            DataView dvLotes = new DataView(atrProductosLotes, "nProducto = " + Convert.ToInt64(cbProducto.SelectedValue), "cLote", DataViewRowState.CurrentRows);
            // Enabled only if at least one row exists and the first row's bManejaLote is true, so
            // a product without lots leaves the combo disabled.
            cbLote.Enabled = dvLotes.Count > 0 && Convert.ToBoolean(dvLotes[0]["bManejaLote"]);
            // Keeps duplicates and the view order, one item per filtered row.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbLote, dvLotes.ToTable(false, "cLote"), "cLote", "cLote");
            PlMostrarExistencia();
        }

        private void cbLote_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlMostrarExistencia();
        }

        /// <summary>
        /// Shows the stock for the chosen product, establishment and lot formatted with "N2", for
        /// example 4 as 4.00 in a culture that uses the period.
        /// </summary>
        private void PlMostrarExistencia()
        {
            // Also waits until the lot combo holds a real value rather than a DataRowView.
            if (cbProducto.SelectedValue == null || cbProducto.SelectedValue is DataRowView || cbLote.SelectedValue is DataRowView)
                return;

            lblExistencia.Text = N_Productos.ObtenerExistenciaProducto(Convert.ToInt64(cbProducto.SelectedValue), atrEstablecimiento,
                Convert.ToString(cbLote.SelectedValue)).ToString("N2");
        }

        /// <summary>
        /// Key filter for the new stock field. Backspace passes, letters are dropped, and a second
        /// period after "10." is refused.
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
                // Handled = true stops the character from being inserted.
                e.Handled = true;
                return;
            }

            // Solo permitir un punto decimal
            if ((e.KeyChar == '.') && txtBox.Text.Contains("."))
                e.Handled = true;
        }

        /// <summary>
        /// Checks, in order, the selected product, non-blank text, a decimal that parses under the
        /// current culture, and a value not below zero. It stops at the first failure with a
        /// warning.
        /// </summary>
        private bool FlValidaAntesDeGuardar()
        {
            decimal nNuevaExistencia;

            if (cbProducto.SelectedValue == null)
            {
                MessageBox.Show("Selecciona un producto.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtNuevaExistencia.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Captura la nueva existencia.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!decimal.TryParse(txtNuevaExistencia.Text.Trim(), out nNuevaExistencia))
            {
                MessageBox.Show("El campo 'Nueva existencia' tiene un formato inválido. Por favor, verifica los datos.", "Atención",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Unlike the entry form, zero is accepted here, so "0" sets the stock to zero while -1
            // is refused.
            if (nNuevaExistencia < 0)
            {
                MessageBox.Show("No se puede asignar una cantidad menor a 0, favor de revisar.", "Atención",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesDeGuardar())
                return;

            // A motive of "conteo" produces "Ajuste de inventario (conteo)".
            string cDescripcionMovimiento = "Ajuste de inventario";

            if (txtDescripcionMovimiento.Text.Trim() != string.Empty)
            {
                cDescripcionMovimiento += " (" + txtDescripcionMovimiento.Text.Trim() + ")";
            }

            // The value passed is the target stock, not a difference. It was already parsed during
            // validation, so the conversion succeeds.
            DataTable dtResultado = N_Productos.GuardaAjusteInventario(Convert.ToInt64(cbProducto.SelectedValue), atrEstablecimiento,
                Convert.ToString(cbLote.SelectedValue), Convert.ToDecimal(txtNuevaExistencia.Text.Trim()), cDescripcionMovimiento);

            // Reads the success flag from the first cell of the first row. When it is false a
            // warning is shown and the form stays open.
            if (!Convert.ToBoolean(dtResultado.Rows[0][0]))
            {
                MessageBox.Show("El ajuste no se guardo favor de verificar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            MessageBox.Show("Ajuste de inventario guardado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // OK tells the caller that the adjustment was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
