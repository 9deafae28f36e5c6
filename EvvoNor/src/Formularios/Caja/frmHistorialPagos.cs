/*
 * Loads the cash movements of one sale from N_Caja into a read-only grid. It then relabels the
 * grid's columns and formats the amount column as currency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Caja
{
    /// <summary>
    /// Los movimientos de caja de una venta: pagos y reembolsos.
    /// </summary>
    public partial class frmHistorialPagos : Form
    {
        long atrVenta;
        int atrEstablecimiento;

        public frmHistorialPagos(long nVenta, int nEstablecimiento)
        {
            InitializeComponent();
            atrVenta = nVenta;
            atrEstablecimiento = nEstablecimiento;
        }

        private void frmHistorialPagos_Load(object sender, EventArgs e)
        {
            // Every column name below must exist in the returned data; a missing name makes the
            // indexer return null and the property assignment throw.
            dgvPagos.DataSource = N_Caja.ObtenerMovimientosPagoVenta(atrEstablecimiento, atrVenta);
            dgvPagos.Columns["dFechaMovimiento"].HeaderText = "Fecha";
            dgvPagos.Columns["cTipoMovimiento"].HeaderText = "Movimiento";
            dgvPagos.Columns["cMetodoPago"].HeaderText = "Método de pago";
            dgvPagos.Columns["nImporte"].HeaderText = "Importe";
            dgvPagos.Columns["nImporte"].DefaultCellStyle.Format = "c2";
            dgvPagos.Columns["cReferencia"].HeaderText = "Referencia";
            dgvPagos.Columns["cCajero"].HeaderText = "Cajero";
        }
    }
}
