/*
 * Builds a product card that shows one product's name, short name, type, price text and picture,
 * and keeps the product id in atrProducto. The background turns gray (224,224,224) on focus or
 * mouse hover. It returns to light blue (232,244,252) when focus or the mouse leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace EvvoNor.Controles
{
    public partial class ctrlProductoDetalle : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlProductoDetalle(long nProducto, string cNombre, string cNombreCorto, string cTipo_SubTipo, string cPrecioPublico, Image cImagenProducto)
        {
            // InitializeComponent must run first, because it creates the labels and picture edited
            // below.
            InitializeComponent();
            atrProducto = nProducto;
            lblNombre.Text = cNombre;
            lblNombreCorto.Text = cNombreCorto;
            lblTipo_SubTipo.Text = cTipo_SubTipo;
            lblPrecioPublico.Text = cPrecioPublico;
            pbProducto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // The control name becomes the id's decimal text; for example, 42 gives "42".
            this.Name = atrProducto.ToString();
            // A null image keeps the designer's default picture from resources.
            if (cImagenProducto != null)
            {
                pbProducto.Image = cImagenProducto;
            }
        }

        private void ctrlProductoDetalle_Enter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(224, 224, 224);
        }

        private void ctrlProductoDetalle_Leave(object sender, EventArgs e)
        {
            // This is the same light blue the designer sets as the starting back color.
            this.BackColor = Color.FromArgb(232, 244, 252);
        }

        private void ctrlProductoDetalle_MouseHover(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(224, 224, 224);
        }

        private void ctrlProductoDetalle_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(232, 244, 252);
        }
    }
}
