/*
 * Shows a cash register cut. The caller passes every expected total through the constructor. Load
 * prints those totals and the per-method differences, and the TextChanged handler recomputes the
 * differences as the counted boxes change. Saving parses the four counted amounts and builds one
 * E_CorteCaja from the stored totals plus the counted-minus-expected differences. It then hands
 * that record to N_CorteCaja.GuardarCorteCaja, and the form closes with DialogResult.OK only after
 * a save that does not throw.
 */
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Caja
{
    /// <summary>
    /// Corte de caja: muestra lo esperado por método de pago contra lo que cuenta el cajero y guarda
    /// el corte; cierra con DialogResult.OK cuando queda guardado.
    /// </summary>
    public partial class frmCorteCaja : Form
    {
        int atrEstablecimiento;
        int atrUsuarioMovimiento;
        int atrCajero;
        int atrCaja;
        decimal atrFondoInicial;
        decimal atrTotalIngresos;
        decimal atrTotalEgresos;
        /// <summary>
        /// Sales totals per method are only copied into the saved record; Load does not display or
        /// compare them.
        /// </summary>
        decimal atrTotalVentasEfectivo;
        decimal atrTotalVentasTarjeta;
        decimal atrTotalVentasTransferencia;
        decimal atrTotalVentasCredito;
        /// <summary>
        /// Expected amount per payment method: the counted boxes are compared against these, and
        /// every difference is measured from them.
        /// </summary>
        decimal atrTotalEfectivo;
        decimal atrTotalTarjeta;
        decimal atrTotalTransferencia;
        decimal atrTotalCredito;
        decimal atrDevolucionesVenta;
        /// <summary>
        /// Identifier copied unchanged into the saved record's CorteCaja field.
        /// </summary>
        long atrCorteCaja;

        public frmCorteCaja(int nEstablecimiento, int nUsuarioMovimiento, int nCajero, int nCaja, decimal nFondoInicial, decimal nTotalIngresos, decimal nTotalEgresos,
            decimal nTotalVentasEfectivo, decimal nTotalVentasTarjeta, decimal nTotalVentasTransferencia, decimal nTotalVentasCredito,
            decimal nTotalEfectivo, decimal nTotalTarjeta, decimal nTotalTransferencia, decimal nTotalCredito, decimal nDevolucionesVenta, long nCorteCaja)
        {
            // InitializeComponent runs first so the designer controls exist; the values are then
            // stored without checks and read later by Load and the save handler.
            InitializeComponent();
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrCajero = nCajero;
            atrCaja = nCaja;
            atrFondoInicial = nFondoInicial;
            atrTotalIngresos = nTotalIngresos;
            atrTotalEgresos = nTotalEgresos;
            atrTotalVentasEfectivo = nTotalVentasEfectivo;
            atrTotalVentasTarjeta = nTotalVentasTarjeta;
            atrTotalVentasTransferencia = nTotalVentasTransferencia;
            atrTotalVentasCredito = nTotalVentasCredito;
            atrTotalEfectivo = nTotalEfectivo;
            atrTotalTarjeta = nTotalTarjeta;
            atrTotalTransferencia = nTotalTransferencia;
            atrTotalCredito = nTotalCredito;
            atrDevolucionesVenta = nDevolucionesVenta;
            atrCorteCaja = nCorteCaja;
        }

        private void frmCorteCaja_Load(object sender, EventArgs e)
        {
            // Every amount uses the "c2" format, the current culture's currency with two decimals.
            lblFondoInicial.Text = atrFondoInicial.ToString("c2");
            lblIngresos.Text = atrTotalIngresos.ToString("c2");
            lblEgresos.Text = atrTotalEgresos.ToString("c2");
            lblDevoluciones.Text = atrDevolucionesVenta.ToString("c2");
            lblEsperadoEfectivo.Text = atrTotalEfectivo.ToString("c2");
            lblEsperadoTarjeta.Text = atrTotalTarjeta.ToString("c2");
            lblEsperadoTransferencia.Text = atrTotalTransferencia.ToString("c2");
            lblEsperadoCredito.Text = atrTotalCredito.ToString("c2");
            // Differences are computed once here so they show before anything is typed; with empty
            // boxes each equals minus its expected amount, e.g. expected 500 shows -500 in red.
            PlCalcularDiferencias();
        }

        /// <summary>
        /// Cantidad contada de un método; vacío cuenta como 0. Da false si el texto no es un número.
        /// </summary>
        bool FlObtenContado(Guna.UI2.WinForms.Guna2TextBox txtContado, out decimal nContado)
        {
            nContado = 0;
            // Trimmed empty text returns true with 0; otherwise the result is TryParse's, so text
            // like "abc" returns false.
            return txtContado.Text.Trim() == string.Empty || decimal.TryParse(txtContado.Text, out nContado);
        }

        void PlMostrarDiferencia(Guna.UI2.WinForms.Guna2TextBox txtContado, decimal nEsperado, DevExpress.XtraEditors.LabelControl lblDiferencia)
        {
            decimal nContado;
            // The parse result is ignored here: TryParse sets nContado to 0 on failure, so
            // unparsable text is displayed as a count of 0.
            FlObtenContado(txtContado, out nContado);
            decimal nDiferencia = nContado - nEsperado;
            lblDiferencia.Text = nDiferencia.ToString("c2");
            // A negative result (less counted than expected) is red; zero or a surplus is green.
            // Example: expected 500, counted 480 gives -20 in red.
            lblDiferencia.Appearance.ForeColor = nDiferencia < 0 ? Color.Firebrick : Color.FromArgb(30, 125, 34);
        }

        void PlCalcularDiferencias()
        {
            PlMostrarDiferencia(txtContadoEfectivo, atrTotalEfectivo, lblDiferenciaEfectivo);
            PlMostrarDiferencia(txtContadoTarjeta, atrTotalTarjeta, lblDiferenciaTarjeta);
            PlMostrarDiferencia(txtContadoTransferencia, atrTotalTransferencia, lblDiferenciaTransferencia);
            PlMostrarDiferencia(txtContadoCredito, atrTotalCredito, lblDiferenciaCredito);
        }

        /// <summary>
        /// Recomputes all four differences on any change, whichever box raised the event.
        /// </summary>
        private void txtContado_TextChanged(object sender, EventArgs e)
        {
            PlCalcularDiferencias();
        }

        /// <summary>
        /// MontoFinal is the sum of all four counted amounts, credit included: 1000 cash + 200 card
        /// + 0 + 0 gives 1200. Each Diferencia is counted minus expected.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal nContadoEfectivo, nContadoTarjeta, nContadoTransferencia, nContadoCredito;
            // Unlike the live display, saving refuses unparsable text; the checks short-circuit,
            // so the warning appears at the first bad box and nothing is saved.
            if (!FlObtenContado(txtContadoEfectivo, out nContadoEfectivo) || !FlObtenContado(txtContadoTarjeta, out nContadoTarjeta)
                || !FlObtenContado(txtContadoTransferencia, out nContadoTransferencia) || !FlObtenContado(txtContadoCredito, out nContadoCredito))
            {
                MessageBox.Show("Las cantidades contadas tienen un formato inválido. Por favor, verifica los datos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // D_CorteCaja lee el total de transferencia de Totaltransferencia.
            E_CorteCaja CorteCaja = new E_CorteCaja
            {
                CorteCaja = atrCorteCaja,
                Establecimiento = atrEstablecimiento,
                Cajero = atrCajero,
                Caja = atrCaja,
                FechaCorte = DateTime.Now,
                TotalVentasEfectivo = atrTotalVentasEfectivo,
                TotalVentasTarjeta = atrTotalVentasTarjeta,
                TotalVentasTransferencia = atrTotalVentasTransferencia,
                TotalVentasCredito = atrTotalVentasCredito,
                TotalEfectivo = atrTotalEfectivo,
                TotalTarjeta = atrTotalTarjeta,
                Totaltransferencia = atrTotalTransferencia,
                TotalCredito = atrTotalCredito,
                DiferenciaEfectivo = nContadoEfectivo - atrTotalEfectivo,
                DiferenciaTarjeta = nContadoTarjeta - atrTotalTarjeta,
                DiferenciaTransferencia = nContadoTransferencia - atrTotalTransferencia,
                DiferenciaCredito = nContadoCredito - atrTotalCredito,
                MontoInicial = atrFondoInicial,
                Ingresos = atrTotalIngresos,
                Egresos = atrTotalEgresos,
                MontoFinal = nContadoEfectivo + nContadoTarjeta + nContadoTransferencia + nContadoCredito,
                Observaciones = txtObservaciones.Text.Trim(),
                nDevolucionesVenta = atrDevolucionesVenta,
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // If saving throws, its message is shown and the form stays open with DialogResult
            // unchanged, so the cashier can correct and retry.
            try
            {
                N_CorteCaja.GuardarCorteCaja(CorteCaja, atrUsuarioMovimiento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MessageBox.Show("Corte de caja guardado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // DialogResult.OK is set before Close so the caller can tell a saved cut from a
            // cancelled one.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller never sees OK and nothing is
            // saved.
            this.Close();
        }
    }
}
