using System.Drawing;

namespace EvvoNor.Controles
{
    /// <summary>
    /// Renglon de un producto vendido o cotizado: imagen, descripcion, precio unitario, cantidad y total.
    /// </summary>
    public partial class ctlProductoVentaDetalle : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlProductoVentaDetalle(string cDescripcion, decimal nCantidad, decimal nPrecioUnitario, decimal nTotal, Image imgProducto)
        {
            InitializeComponent();
            lblDescripcion.Text = cDescripcion;
            lblPrecioUnitario.Text = nPrecioUnitario.ToString("c2") + " c/u";
            lblCantidad.Text = nCantidad.ToString("n2");
            lblTotal.Text = nTotal.ToString("c2");
            // Sin imagen se queda el cuadro en blanco.
            if (imgProducto != null)
            {
                pbProducto.Image = imgProducto;
            }
        }
    }
}
