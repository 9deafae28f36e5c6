using EvvoNor.Formularios.Productos;
using EvvoNor.Formularios.PuntoDeVenta;
using System;
using System.Windows.Forms;

namespace EvvoNor.Formularios
{
    /// <summary>
    /// Ventana principal: abre cada pantalla con el usuario y el establecimiento de la sesion.
    /// </summary>
    public partial class frmPrincipal : Form
    {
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
            lblUsuario.Text = atrNombreUsuario;
            lblEstablecimiento.Text = atrNombreEstablecimiento;
        }

        private void btnCostosPreciosMasivo_Click(object sender, EventArgs e)
        {
            new frmCostosPreciosMasivo(atrEstablecimiento, atrUsuarioMovimiento).ShowDialog(this);
        }

        private void btnHistorialVentas_Click(object sender, EventArgs e)
        {
            new frmHistorialVentas(atrUsuarioMovimiento, atrEstablecimiento).ShowDialog(this);
        }
    }
}
