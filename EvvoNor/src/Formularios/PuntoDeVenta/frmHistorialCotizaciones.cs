/*
 * Lists quotes filtered by date range, search text and status, querying N_Cotizaciones on load, on
 * the search button, on Enter in the search box and after a quote's detail dialog closes. The user
 * and establishment ids from the constructor are only passed on to the detail form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    /// <summary>
    /// Historial de cotizaciones por fechas, busqueda y estado; abre el detalle de una cotizacion.
    /// </summary>
    public partial class frmHistorialCotizaciones : Form
    {
        int atrUsuarioMovimiento;
        int atrEstablecimiento;

        public frmHistorialCotizaciones(int nUsuarioMovimiento, int nEstablecimiento)
        {
            InitializeComponent();
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrEstablecimiento = nEstablecimiento;
        }

        private void frmHistorialCotizaciones_Load(object sender, EventArgs e)
        {
            // The date comes from the server, not the workstation clock, with the time part
            // dropped; the final date starts equal to it.
            dtpFechaInicial.Value = clsLeer.PgObtenFechaActualServidor().Date;
            dtpFechaFinal.Value = dtpFechaInicial.Value;
            // Must be set before the first load: with nothing selected SelectedIndex is -1, and
            // that value would be cast and sent as the status.
            cbEstado.SelectedIndex = 0;
            PlCargarCotizaciones();
        }

        /// <summary>
        /// El indice del estado es el numero de CTL_EstatusCotizaciones (0 todos).
        /// </summary>
        void PlCargarCotizaciones()
        {
            // Each call rebinds to the first table of the result, so headers and formats are set
            // again on the columns built from it; a column name missing from the result makes its
            // line throw.
            DataTable dtCotizaciones = N_Cotizaciones.ObtenHistorialCotizaciones(dtpFechaInicial.Value, dtpFechaFinal.Value, txtBusqueda.Text.Trim(), (short)cbEstado.SelectedIndex).Tables[0];
            dgvCotizaciones.DataSource = dtCotizaciones;
            // Hidden, but the double-click handler reads the quote id from it.
            dgvCotizaciones.Columns["nCotizacion"].Visible = false;
            dgvCotizaciones.Columns["cCotizacion"].HeaderText = "Folio";
            dgvCotizaciones.Columns["dFechaRegistro"].HeaderText = "Fecha";
            dgvCotizaciones.Columns["dFechaExpiracion"].HeaderText = "Vigencia";
            dgvCotizaciones.Columns["dFechaExpiracion"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dgvCotizaciones.Columns["cNombreCliente"].HeaderText = "Cliente";
            dgvCotizaciones.Columns["cMascota"].HeaderText = "Mascota";
            dgvCotizaciones.Columns["nTotal"].HeaderText = "Total";
            dgvCotizaciones.Columns["nTotal"].DefaultCellStyle.Format = "c2";
            dgvCotizaciones.Columns["cEstatusCotizacion"].HeaderText = "Estado";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            PlCargarCotizaciones();
        }

        private void txtBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PlCargarCotizaciones();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvCotizaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives -1.
            if (e.RowIndex < 0) return;
            frmDetalleCotizacion frmDetalle = new frmDetalleCotizacion(Convert.ToInt64(dgvCotizaciones.Rows[e.RowIndex].Cells["nCotizacion"].Value), atrEstablecimiento, atrUsuarioMovimiento);
            frmDetalle.ShowDialog(this);
            // ShowDialog leaves the form undisposed; the reload afterwards shows any change made
            // in the detail.
            frmDetalle.Dispose();
            PlCargarCotizaciones();
        }
    }
}
