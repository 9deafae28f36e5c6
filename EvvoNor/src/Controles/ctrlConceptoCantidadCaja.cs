using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Controles
{
    /// <summary>
    /// Renglón del total esperado en caja: el concepto y su importe; las salidas (nTipo distinto de
    /// 1) se muestran restando.
    /// </summary>
    public partial class ctrlConceptoCantidadCaja : UserControl
    {
        public ctrlConceptoCantidadCaja(string cConcepto, decimal nCantidad, short nTipo)
        {
            InitializeComponent();
            lblConcepto.Text = cConcepto;
            if (nTipo == 1)
            {
                lblCantidad.Text = nCantidad.ToString("c2");
            }
            else
            {
                lblCantidad.Text = "-" + nCantidad.ToString("c2");
                lblCantidad.Appearance.ForeColor = Color.Firebrick;
            }
        }
    }
}
