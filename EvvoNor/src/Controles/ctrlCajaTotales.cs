/*
 * Shows a cash register's expected totals for each payment method, taken from a DataSet given to
 * the constructor. On Load, the first row of Tables[1] fills the cash, card, transfer and credit
 * labels and a footer sum. Each payment button opens a modal detail form, passing it Tables[2] and
 * the matching method. Hover handlers recolor the amount label beside each button.
 */
using EvvoNor.Entidades;
using EvvoNor.Formularios.Caja;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Controles
{
    public partial class ctrlCajaTotales : UserControl
    {
        /// <summary>
        /// Tables[1] is read once on Load for the summary row, and Tables[2] is handed to every
        /// detail form.
        /// </summary>
        private DataSet atrTotales;

        /// <summary>
        /// Only stores the reference, so a DataSet with fewer than three tables fails later, on
        /// Load or on a button click, not here.
        /// </summary>
        public ctrlCajaTotales(DataSet dsTotales)
        {
            InitializeComponent();
            atrTotales = dsTotales;
        }

        private void PlConfiguracionInicial()
        {
            // With no summary row, the method returns early and every label keeps its "$0.00" text
            // from the designer.
            if (atrTotales.Tables[1].Rows.Count == 0)
            {
                return;
            }

            // Convert.ToDecimal throws on DBNull, so the query must return a value in each of
            // these four columns.
            decimal nTotalEfectivo = Convert.ToDecimal(atrTotales.Tables[1].Rows[0]["nTotalEfectivo"]);
            decimal nTotalTarjeta = Convert.ToDecimal(atrTotales.Tables[1].Rows[0]["nTotalTarjeta"]);
            decimal nTotalTransferencia = Convert.ToDecimal(atrTotales.Tables[1].Rows[0]["nTotalTransferencia"]);
            decimal nTotalCredito = Convert.ToDecimal(atrTotales.Tables[1].Rows[0]["nTotalCredito"]);

            // The "c2" format uses the current culture's currency symbol with two decimals.
            lblTotalEfectivo.Text = nTotalEfectivo.ToString("c2");
            lblTotalTarjeta.Text = nTotalTarjeta.ToString("c2");
            lblTotalTransferencia.Text = nTotalTransferencia.ToString("c2");
            lblTotalCredito.Text = nTotalCredito.ToString("c2");
            // Negative cash is clamped to zero only after its label is set, so it still appears
            // negative but adds nothing to the sum. For example, with cash -50, card 100, transfer
            // 20 and credit 0, the footer shows 120, not 70.
            if (nTotalEfectivo < 0) nTotalEfectivo = 0;
            decimal nTotalEsperado = nTotalEfectivo + nTotalTarjeta + nTotalTransferencia + nTotalCredito;
            lblTotalMetodoPagos.Text = nTotalEsperado.ToString("c2");
        }

        #region event Mouse

        /// <summary>
        /// The amount labels are disabled in the designer, so AppearanceDisabled is what actually
        /// draws them. WhiteSmoke matches the button's hover fill.
        /// </summary>
        private void btnEfectivo_MouseEnter(object sender, EventArgs e)
        {
            lblTotalEfectivo.AppearanceDisabled.ForeColor = System.Drawing.Color.DodgerBlue;
            lblTotalEfectivo.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        private void btnEfectivo_MouseLeave(object sender, EventArgs e)
        {
            lblTotalEfectivo.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            lblTotalEfectivo.AppearanceDisabled.BackColor = System.Drawing.Color.White;
        }

        private void btnTarjeta_MouseEnter(object sender, EventArgs e)
        {
            lblTotalTarjeta.AppearanceDisabled.ForeColor = System.Drawing.Color.DodgerBlue;
            lblTotalTarjeta.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        private void btnTarjeta_MouseLeave(object sender, EventArgs e)
        {
            lblTotalTarjeta.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            lblTotalTarjeta.AppearanceDisabled.BackColor = System.Drawing.Color.White;
        }

        private void btnTransferencia_MouseEnter(object sender, EventArgs e)
        {
            lblTotalTransferencia.AppearanceDisabled.ForeColor = System.Drawing.Color.DodgerBlue;
            lblTotalTransferencia.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        private void btnTransferencia_MouseLeave(object sender, EventArgs e)
        {
            lblTotalTransferencia.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            lblTotalTransferencia.AppearanceDisabled.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
        /// the dialog returns.
        /// </summary>
        private void btnEfectivo_Click(object sender, EventArgs e)
        {
            frmTotalEsperadoCaja frm = new frmTotalEsperadoCaja("Efectivo", atrTotales.Tables[2], frmTotalEsperadoCaja.eMetodosPago.Efectivo);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnTarjeta_Click(object sender, EventArgs e)
        {
            frmTotalEsperadoCaja frm = new frmTotalEsperadoCaja("Tarjeta", atrTotales.Tables[2], frmTotalEsperadoCaja.eMetodosPago.Tarjeta);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            frmTotalEsperadoCaja frm = new frmTotalEsperadoCaja("Transferencia", atrTotales.Tables[2], frmTotalEsperadoCaja.eMetodosPago.Transferencia);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        /// <summary>
        /// Filling the labels waits for Load, which runs before the control first appears.
        /// </summary>
        private void ctrlCajaTotales_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void btnCredito_MouseEnter(object sender, EventArgs e)
        {
            lblTotalCredito.AppearanceDisabled.ForeColor = System.Drawing.Color.DodgerBlue;
            lblTotalCredito.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        private void btnCredito_MouseLeave(object sender, EventArgs e)
        {
            lblTotalCredito.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            lblTotalCredito.AppearanceDisabled.BackColor = System.Drawing.Color.White;
        }

        private void btnCredito_Click(object sender, EventArgs e)
        {
            frmTotalEsperadoCaja frm = new frmTotalEsperadoCaja("Credito", atrTotales.Tables[2], frmTotalEsperadoCaja.eMetodosPago.Credito);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
