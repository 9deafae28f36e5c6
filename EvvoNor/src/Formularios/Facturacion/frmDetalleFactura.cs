/*
 * Shows the invoice detail for one sale and establishment passed in by the caller.
 */
using System;
using System.Windows.Forms;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Facturacion
{
    /// <summary>
    /// Los datos de la factura de una venta.
    /// </summary>
    public partial class frmDetalleFactura : Form
    {
        long atrVenta;
        int atrEstablecimiento;

        public frmDetalleFactura(long nVenta, int nEstablecimiento)
        {
            InitializeComponent();
            atrVenta = nVenta;
            atrEstablecimiento = nEstablecimiento;
        }

        private void frmDetalleFactura_Load(object sender, EventArgs e)
        {
            // Runs one query per opening with no refresh, and the grid takes its columns from the
            // returned source.
            dgvFactura.DataSource = new N_Facturas().ObtenDetalleFactura(atrVenta, atrEstablecimiento);
        }
    }
}
