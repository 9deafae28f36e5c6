/*
 * Records one more payment against a sale that still has a balance, for the cashier and
 * establishment passed in by the caller. On load it shows the pending amount, prefills the amount
 * box with it and fills the payment-method combo. On save it checks the typed amount, passes it to
 * N_Caja.GuardarPago as concept 1 and closes with DialogResult.OK, so the caller can tell a
 * payment was stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Caja
{
    /// <summary>
    /// Un pago mas a una venta con saldo pendiente, en la caja del cajero.
    /// </summary>
    public partial class frmRegistrarPago : Form
    {
        int atrCajero;
        int atrEstablecimiento;
        long atrVenta;
        decimal atrCantidadPendiente;

        public frmRegistrarPago(int nCajero, int nEstablecimiento, long nVenta, decimal nCantidadPendiente)
        {
            InitializeComponent();
            atrCajero = nCajero;
            atrEstablecimiento = nEstablecimiento;
            atrVenta = nVenta;
            atrCantidadPendiente = nCantidadPendiente;
        }

        private void frmRegistrarPago_Load(object sender, EventArgs e)
        {
            lblMontoPendiente.Text = atrCantidadPendiente.ToString("c2");
            // The box starts at the full pending amount, so saving without editing it pays off the
            // whole balance.
            txtImporte.Text = atrCantidadPendiente.ToString("0.00");
            // The combo's values are nMetodoPago, which the save reads back through SelectedValue.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbMetodoPago, N_Caja.ObtenMetodosPagoRegistro(), "nMetodoPago", "cDescripcion");
        }

        private void txtImporte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys such as Backspace, digits and the dot get through. Pasted text
            // skips this filter, which is why the save still parses the text.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // A second dot is swallowed; with "12.5" already typed, another '.' is ignored.
            if (e.KeyChar == '.' && txtImporte.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal nImporte;
            // Rejects empty or non-numeric text, and zero or negative amounts.
            if (!decimal.TryParse(txtImporte.Text, out nImporte) || nImporte <= 0)
            {
                MessageBox.Show("Teclea un importe válido", "Registrar pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The amount may equal the balance but not exceed it: with 150.00 pending, 150 is
            // accepted and 200 is refused.
            if (nImporte > atrCantidadPendiente)
            {
                MessageBox.Show("El importe no puede ser mayor al pendiente", "Registrar pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Concepto 1: pago de venta.
            N_Caja.GuardarPago(atrCajero, Convert.ToInt32(cbMetodoPago.SelectedValue), atrEstablecimiento, nImporte, 1, atrVenta, txtReferencia.Text.Trim());
            MessageBox.Show("Pago registrado con éxito", "Registrar pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
