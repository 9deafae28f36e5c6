/*
 * Acts as a menu form: it keeps the establishment and user numbers given to its constructor and
 * passes both unchanged to whichever of four inventory dialogs a button opens. Each click handler
 * builds a fresh dialog, shows it modally and disposes it once it closes.
 */
using System;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Inventario
{
    public partial class frmInventario : Form
    {
        /// <summary>
        /// Set once in the constructor and read by every click handler below.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;

        public frmInventario(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        private void btnAjusteDeInventario_Click(object sender, EventArgs e)
        { 
            frmAjusteDeInventario ajusteInventario =
                new frmAjusteDeInventario(atrEstablecimiento, atrUsuarioMovimiento);
            // ShowDialog blocks this handler until the user closes the dialog.
            ajusteInventario.ShowDialog();
            // A form closed after ShowDialog is hidden rather than disposed, so it is released
            // here; the other handlers do the same.
            ajusteInventario.Dispose();
        }

        private void btnAgregarInventarioPorProducto_Click(object sender, EventArgs e)
        {
            frmAgregarInventarioPorProducto agregarInventarioPorProducto =
                 new frmAgregarInventarioPorProducto(atrEstablecimiento, atrUsuarioMovimiento);
            agregarInventarioPorProducto.ShowDialog();
            agregarInventarioPorProducto.Dispose();
        }

        private void btnAjusteInventarioMasivo_Click(object sender, EventArgs e)
        {
            frmAjusteDeInventarioMasivo ajusteInventarioMasivo =
                                new frmAjusteDeInventarioMasivo(atrEstablecimiento, atrUsuarioMovimiento);
            ajusteInventarioMasivo.ShowDialog();
            ajusteInventarioMasivo.Dispose();
        }

        private void btnAgregarInventarioMasivo_Click(object sender, EventArgs e)
        {
            frmAgregarInventarioMasivo agregarInventarioMasivo =
                                new frmAgregarInventarioMasivo(atrEstablecimiento, atrUsuarioMovimiento);
            agregarInventarioMasivo.ShowDialog();
            agregarInventarioMasivo.Dispose();
        }
    }
}
