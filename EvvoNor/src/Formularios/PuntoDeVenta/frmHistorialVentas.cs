/*
 * Lists sales filtered by date range, search text and status, and opens a sale's detail or a new
 * sale as modal dialogs, reloading the grid afterwards. Load first looks up the user's cash
 * register assignment to get a cashier id, which only the detail form receives. Optional owner and
 * pet ids, 0 by default, narrow every query and are handed to the new-sale form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    /// <summary>
    /// Historial de ventas por fechas, busqueda y estatus; abre el detalle de una venta y el punto de venta.
    /// </summary>
    public partial class frmHistorialVentas : Form
    {
        int atrUsuarioMovimiento;
        int atrEstablecimiento;
        int atrCajero;
        long atrPropietario;
        long atrMascota;

        /// <summary>
        /// Con nPropietario y nMascota (desde la pantalla del propietario) solo lista las ventas de ellos.
        /// </summary>
        public frmHistorialVentas(int nUsuarioMovimiento, int nEstablecimiento, long nPropietario = 0, long nMascota = 0)
        {
            InitializeComponent();
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrEstablecimiento = nEstablecimiento;
            atrPropietario = nPropietario;
            atrMascota = nMascota;
        }

        private void frmHistorialVentas_Load(object sender, EventArgs e)
        {
            // El cajero del usuario cobra, cancela y reembolsa desde el detalle; 0 si no tiene caja.
            DataTable dtCajero = N_Caja.ObtenInformacionAsignacionCaja(atrUsuarioMovimiento, atrEstablecimiento);
            // No assignment row gives 0; otherwise the first row's nCajero is used, so a user with
            // several rows gets only the first.
            atrCajero = dtCajero.Rows.Count == 0 ? 0 : Convert.ToInt32(dtCajero.Rows[0]["nCajero"]);

            dtpFechaInicial.Value = clsLeer.PgObtenFechaActualServidor().Date;
            dtpFechaFinal.Value = dtpFechaInicial.Value;
            // Must be set before the first load, or -1 would be cast and sent as the status.
            cbEstado.SelectedIndex = 0;
            PlCargarVentas();
        }

        /// <summary>
        /// El indice del estatus es el numero de CTL_EstatusVentas (0 todos).
        /// </summary>
        void PlCargarVentas()
        {
            // Owner and pet are passed as 0 when the form was opened without them. Headers and
            // formats are reapplied because rebinding rebuilds the columns; any name missing from
            // the result makes its line throw.
            DataTable dtVentas = N_Ventas.ObtenHistorialVentas(dtpFechaInicial.Value, dtpFechaFinal.Value, txtBusqueda.Text.Trim(), (short)cbEstado.SelectedIndex, atrPropietario, atrMascota).Tables[0];
            dgvVentas.DataSource = dtVentas;
            // Hidden, but the double-click handler reads the sale id from it.
            dgvVentas.Columns["nVenta"].Visible = false;
            dgvVentas.Columns["cVenta"].HeaderText = "Folio";
            dgvVentas.Columns["dFechaVenta"].HeaderText = "Fecha";
            dgvVentas.Columns["cNombreCliente"].HeaderText = "Cliente";
            dgvVentas.Columns["cMascota"].HeaderText = "Mascota";
            dgvVentas.Columns["nTotal"].HeaderText = "Total";
            dgvVentas.Columns["nTotal"].DefaultCellStyle.Format = "c2";
            dgvVentas.Columns["nMontoPagado"].HeaderText = "Pagado";
            dgvVentas.Columns["nMontoPagado"].DefaultCellStyle.Format = "c2";
            dgvVentas.Columns["cEstatusVenta"].HeaderText = "Estatus";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            PlCargarVentas();
        }

        private void txtBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PlCargarVentas();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvVentas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow dr = dgvVentas.Rows[e.RowIndex];
            // The cashier id may be 0 when the user has no register; the current status text is
            // passed along with it.
            frmDetalleVenta frmDetalle = new frmDetalleVenta(Convert.ToInt64(dr.Cells["nVenta"].Value), atrCajero, atrEstablecimiento, atrUsuarioMovimiento, dr.Cells["cEstatusVenta"].Value.ToString());
            frmDetalle.ShowDialog(this);
            frmDetalle.Dispose();
            // Reloads whatever the dialog result, so changes made in the detail appear.
            PlCargarVentas();
        }

        private void btnNuevaVenta_Click(object sender, EventArgs e)
        {
            frmRegistrarVenta frmVenta = new frmRegistrarVenta(atrUsuarioMovimiento, atrEstablecimiento, atrPropietario, atrMascota);
            // Reloads only when the dialog returns OK; the form is disposed in either case.
            if (frmVenta.ShowDialog(this) == DialogResult.OK)
            {
                PlCargarVentas();
            }
            frmVenta.Dispose();
        }
    }
}
