/*
 * Loads the cashier's current cash-register session into the form and hands its totals to the
 * register-closing dialog. On load, PlCargarCaja asks N_Caja.ObtenInformacionCaja for a DataSet.
 * Table 0 holds the session header: fund, cashier, register, assignment time and status. Table 1
 * holds the sales and payment totals. The values are shown in the labels, stored in fields, and
 * the whole DataSet goes to a ctrlCajaTotales docked in pnlCaja. The close button reloads this
 * data first, then passes the stored fields to frmCorteCaja.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Caja
{
    public partial class frmCaja : Form
    {
        /// <summary>
        /// Filled only by PlCargarCaja and passed unchanged to frmCorteCaja, so they reflect the
        /// most recent reload.
        /// </summary>
        int atrEstablecimiento;
        int atrUsuarioMovimiento;
        decimal atrTotalIngresos;
        decimal atrTotalEgresos;
        decimal atrTotalEfectivo;
        decimal atrTotalTarjeta;
        decimal atrTotalTransferencia;
        decimal atrTotalCredito;
        decimal atrDevolucionesVenta;
        decimal atrTotalVentasEfectivo;
        decimal atrTotalVentasTarjeta;
        decimal atrTotalVentasTranferencia;
        decimal atrTotalVentasCredito;
        decimal atrFondoInicial;
        int atrCajero;
        int atrCaja;


        /// <summary>
        /// Both ids default to 0 and are only stored here; the data lookup happens when the form
        /// loads.
        /// </summary>
        public frmCaja(int nUsuarioMovimiento = 0, int nEstablecimiento = 0)
        {
            this.InitializeComponent();
            this.atrEstablecimiento = nEstablecimiento;
            this.atrUsuarioMovimiento = nUsuarioMovimiento;
        }
        void PlCargarCaja()
        {
            DataSet RsCajaCobro = EvvoNor.Negocio.N_Caja.ObtenInformacionCaja(atrUsuarioMovimiento, atrEstablecimiento);
            // An empty header table means no session, so the method stops before any field is set.
            // Nothing in this form sets the button visible again.
            if (RsCajaCobro.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("El cajero no esta operando en ninguna caja", "Caja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnCorteCaja.Visible = false;
                return;
            }

            // Past this point table 0 and table 1 must each have at least one row. The columns
            // must also be convertible, or Convert throws.
            atrFondoInicial = Convert.ToDecimal(RsCajaCobro.Tables[0].Rows[0]["nFondoInicial"]);
            // "c2" formats with the current culture's currency pattern and two decimals, so 1500
            // becomes something like "$1,500.00".
            lblFondoInicial.Text = atrFondoInicial.ToString("c2");
            lblCajero.Text = RsCajaCobro.Tables[0].Rows[0]["cNombre_Completo"].ToString();
            atrCaja = Convert.ToInt32(RsCajaCobro.Tables[0].Rows[0]["nCaja"]);
            // Uses the invariant culture and 12-hour "hh" with "tt", so a time of 14:05 shows as
            // "02:05 PM".
            lblFechaCaja.Text = Convert.ToDateTime(RsCajaCobro.Tables[0].Rows[0]["dFechaAsignacion"]).ToString("dd/MM/yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
            atrTotalVentasEfectivo = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalVentasEfectivo"]);
            atrTotalVentasTarjeta = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalVentasTarjeta"]);
            atrTotalVentasTranferencia = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalVentasTransferencia"]);
            atrTotalVentasCredito = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalVentasCredito"]);
            atrDevolucionesVenta = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nDevolucionesVenta"]);
            atrTotalEfectivo = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalEfectivo"]);
            atrTotalTarjeta = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalTarjeta"]);
            atrTotalTransferencia = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalTransferencia"]);
            atrTotalCredito = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalCredito"]);
            atrTotalIngresos = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalIngresos"]);
            atrTotalEgresos = Convert.ToDecimal(RsCajaCobro.Tables[1].Rows[0]["nTotalEgreso"]);
            atrCajero = Convert.ToInt32(RsCajaCobro.Tables[0].Rows[0]["nCajero"]);

            string strEstatusCaja = RsCajaCobro.Tables[0].Rows[0]["cEstatusCaja"].ToString();
            lblStatusCaja.Text = strEstatusCaja;
            // The comparison is exact and case-sensitive. Any other value, including an empty one,
            // shows the grey style and disables closing.
            if (strEstatusCaja == "ABIERTO")
            {
                lblStatusCaja.ForeColor = Color.FromArgb(30, 125, 34); ;
                lblStatusCaja.BackColor = Color.FromArgb(215, 246, 195);
                btnCorteCaja.Enabled = true;
            }
            else
            {
                lblStatusCaja.ForeColor = Color.FromArgb(118, 122, 136);
                lblStatusCaja.BackColor = Color.FromArgb(234, 238, 240);
                btnCorteCaja.Enabled = false;
            }



            // Clearing first keeps repeated reloads from stacking several totals controls in the
            // panel.
            pnlCaja.Controls.Clear();
            EvvoNor.Controles.ctrlCajaTotales ctrlCajaTotales = new EvvoNor.Controles.ctrlCajaTotales(RsCajaCobro);
            ctrlCajaTotales.Dock = DockStyle.Fill;
            pnlCaja.Controls.Add(ctrlCajaTotales);


        }
        void PlConfiguracionInicial()
        {
            this.PlCargarCaja();
        }
        private void frmCaja_Load(object sender, EventArgs e)
        {
            this.PlConfiguracionInicial();
        }

        private void btnCorteCaja_Click(object sender, EventArgs e)
        {
            // Reloading first means the guard below and the values passed to the dialog use the
            // current session state rather than what was loaded when the form opened.
            PlCargarCaja();
            if (!btnCorteCaja.Visible || !btnCorteCaja.Enabled)
                return;
            // The arguments follow frmCorteCaja's parameter order, so reordering either side
            // silently swaps amounts.
            Caja.frmCorteCaja frmResumen = new Caja.frmCorteCaja(atrEstablecimiento, atrUsuarioMovimiento, atrCajero, atrCaja, atrFondoInicial, atrTotalIngresos, atrTotalEgresos, atrTotalVentasEfectivo, atrTotalVentasTarjeta, atrTotalVentasTranferencia, atrTotalVentasCredito, atrTotalEfectivo, atrTotalTarjeta, atrTotalTransferencia, atrTotalCredito, atrDevolucionesVenta, 0L);
            frmResumen.ShowDialog();
            frmResumen.Dispose();
            if (frmResumen.DialogResult == DialogResult.OK)
            {
                // On a confirmed close the form shows the closed state locally instead of
                // reloading.
                lblStatusCaja.Text = "CERRADO";
                lblStatusCaja.ForeColor = Color.FromArgb(118, 122, 136);
                lblStatusCaja.BackColor = Color.FromArgb(234, 238, 240);
                btnCorteCaja.Enabled = false;
            }
        }
    }
}
