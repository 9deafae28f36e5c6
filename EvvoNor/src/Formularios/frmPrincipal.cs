/*
 * Acts as the hub of a session. The constructor keeps the user id, the establishment id and their
 * display names in read-only fields, and the Load handler shows the names. Each button handler
 * opens one screen as a modal dialog owned by this window. The two ids go into each screen's
 * constructor, so every screen works on the same user and establishment this window was built
 * with.
 */
using EvvoNor.Formularios.Caja;
using EvvoNor.Formularios.Facturacion;
using EvvoNor.Formularios.Inventario;
using EvvoNor.Formularios.Productos;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Formularios.PuntoDeVenta;
using EvvoNor.Reportes.Formularios;
using System;
using System.Windows.Forms;

namespace EvvoNor.Formularios
{
    /// <summary>
    /// Ventana principal: abre cada pantalla con el usuario y el establecimiento de la sesion.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Id of the session user, handed to every screen; it is set once in the constructor and
        /// never changes afterwards.
        /// </summary>
        private readonly int atrUsuarioMovimiento;
        private readonly int atrEstablecimiento;
        private readonly string atrNombreUsuario;
        private readonly string atrNombreEstablecimiento;

        public frmPrincipal(int nUsuarioMovimiento, int nEstablecimiento, string cNombreUsuario, string cEstablecimiento)
        {
            InitializeComponent();

            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrEstablecimiento = nEstablecimiento;
            atrNombreUsuario = cNombreUsuario;
            atrNombreEstablecimiento = cEstablecimiento;
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so the designer labels already exist and the read-only
            // fields already hold both names.
            lblUsuario.Text = atrNombreUsuario;
            lblEstablecimiento.Text = atrNombreEstablecimiento;
        }

        private void btnPropietariosMascotas_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the screen closes. The using block then disposes it, because
            // closing a form shown with ShowDialog hides it rather than disposing it.
            using (frmBuscarPropietarios frm = new frmBuscarPropietarios(atrUsuarioMovimiento, atrEstablecimiento)) frm.ShowDialog(this);
        }

        private void btnCostosPreciosMasivo_Click(object sender, EventArgs e)
        {
            // This screen takes the establishment first and the user second, the reverse of the
            // owner search above. Both arguments are int, so a swapped call would still compile.
            using (frmCostosPreciosMasivo frm = new frmCostosPreciosMasivo(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnXML_PDF_Click(object sender, EventArgs e)
        {
            using (frmXML_PDF frm = new frmXML_PDF(atrEstablecimiento)) frm.ShowDialog(this);
        }

        private void btnInventario_Click(object sender, EventArgs e)
        {
            using (frmInventario frm = new frmInventario(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnAgregarProductoMasivo_Click(object sender, EventArgs e)
        {
            using (frmAgregarProductoMasivo frm = new frmAgregarProductoMasivo(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnCaja_Click(object sender, EventArgs e)
        {
            using (frmCaja frm = new frmCaja(atrUsuarioMovimiento, atrEstablecimiento)) frm.ShowDialog(this);
        }

        private void btnHospitalizaciones_Click(object sender, EventArgs e)
        {
            // The report screens all take the establishment first and the user second.
            using (frm_RPT_Hospitalizacion frm = new frm_RPT_Hospitalizacion(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnVentasDia_Click(object sender, EventArgs e)
        {
            using (frm_RPT_Ventas_Dia frm = new frm_RPT_Ventas_Dia(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnVentasMes_Click(object sender, EventArgs e)
        {
            using (frm_RPT_Ventas_Mes frm = new frm_RPT_Ventas_Mes(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnVentasProducto_Click(object sender, EventArgs e)
        {
            using (frm_RPT_Ventas_Producto frm = new frm_RPT_Ventas_Producto(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        private void btnProductosStockBajo_Click(object sender, EventArgs e)
        {
            using (frm_RPT_ProducosStockBajo frm = new frm_RPT_ProducosStockBajo(atrEstablecimiento, atrUsuarioMovimiento)) frm.ShowDialog(this);
        }

        /// <summary>
        /// La agenda general (todas las citas). frmCitas no trae borde ni botones de ventana; aqui
        /// se le dan para poder cerrarla.
        /// </summary>
        private void btnCitas_Click(object sender, EventArgs e)
        {
            // The two zero arguments and the final true are passed as they stand. This is the only
            // screen built without a using block, so Dispose is called by hand once the modal
            // dialog returns.
            frmCitas frm = new frmCitas(atrEstablecimiento, 0, 0, atrUsuarioMovimiento, true);
            frm.FormBorderStyle = FormBorderStyle.Sizable;
            frm.ControlBox = true;
            frm.Text = "Citas";
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btnHistorialVentas_Click(object sender, EventArgs e)
        {
            // The history screens take the user first, like the owner search and the cash screen.
            using (frmHistorialVentas frm = new frmHistorialVentas(atrUsuarioMovimiento, atrEstablecimiento)) frm.ShowDialog(this);
        }

        private void btnHistorialCotizaciones_Click(object sender, EventArgs e)
        {
            using (frmHistorialCotizaciones frm = new frmHistorialCotizaciones(atrUsuarioMovimiento, atrEstablecimiento)) frm.ShowDialog(this);
        }
    }
}
