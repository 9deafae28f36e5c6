/*
 * Fills a customer's sale-detail report when printing starts. The BeforePrint handler reads the
 * establishment and sale numbers from the report parameters and asks N_Ventas for a DataSet. It
 * copies the first row of that DataSet's first table into the header labels and the optional logo.
 * Each row of the second table becomes a new row of xrProductosServicios, laid out like that
 * table's first row. If the first table is empty, printing is cancelled.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using EvvoNor.Negocio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Reportes
{
    /// <summary>
    /// Detalle de una venta para el cliente: se llena en su BeforePrint con nEstablecimiento y nVenta.
    /// </summary>
    public partial class xrDetalleVenta : DevExpress.XtraReports.UI.XtraReport
    {
        public xrDetalleVenta()
        {
            InitializeComponent();
        }

        private void xrDetalleVenta_BeforePrint(object sender, CancelEventArgs e)
        {
            // The parameter values are read at each print, so they must be set before the report
            // is generated. Table 0 holds the sale header and table 1 the line items.
            DataSet dsDetalleVenta = new N_Ventas().RPT_ObtenDetalleVentaCliente(Convert.ToInt32(nEstablecimiento.Value), Convert.ToInt64(nVenta.Value));

            //Validando si se encontró información
            if (dsDetalleVenta.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Detalle venta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cancelling stops this print. The return keeps Rows[0] from being read on an
                // empty table, which would throw.
                e.Cancel = true;
                return;
            }

            DataRow drVenta = dsDetalleVenta.Tables[0].Rows[0];
            lblEstablecimiento.Text = drVenta["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drVenta["cDomicilio"].ToString();
            lblTelefono.Text = drVenta["cTelefono"].ToString();
            lblFolioVenta.Text = "Folio: " + drVenta["cVenta"].ToString();
            lblPropietario.Text = drVenta["cNombreCliente"].ToString();
            lblMascota.Text = drVenta["cMascota"].ToString();
            lblFechaVenta.Text = drVenta["cFechaVenta"].ToString();
            lblEstatusVenta.Text = drVenta["cEstatusVenta"].ToString();
            // "c2" formats with the current culture's currency and two decimals, e.g. 150 becomes
            // "$150.00" in a culture that uses the dollar sign. A DBNull amount throws on
            // conversion.
            lblMontoTotal.Text = Convert.ToDecimal(drVenta["nMontoTotal"]).ToString("c2");
            lblMontoPagado.Text = Convert.ToDecimal(drVenta["nMontoPagado"]).ToString("c2");
            lblFechaImpresionDocumento.Text = "Generado: " + drVenta["cFechaGeneracion"].ToString();

            //Asignando logo
            if (drVenta["cLogoEmpresa"] != DBNull.Value)
            {
                // The column value is read as raw image bytes.
                xrpbLogo.ImageSource = new ImageSource(new Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])drVenta["cLogoEmpresa"]))));
            }

            // Agregando filas: concepto, cantidad, precio y subtotal
            XRTableRow filaPrincipal = xrProductosServicios.Rows[0];
            // Called before any rows are appended. Row 0 was captured above to serve as the layout
            // template.
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrProductosServicios);
            foreach (DataRow filaDatos in dsDetalleVenta.Tables[1].Rows)
            {
                XRTableRow newRow = new XRTableRow();
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    XRTableCell cell = new XRTableCell();
                    // Column 0 is printed as text. Every other column must convert to decimal and
                    // uses "n", e.g. 2.5 gives "2.50" where the culture uses two decimals.
                    cell.Text = index == 0 ? filaDatos[index].ToString() : Convert.ToDecimal(filaDatos[index]).ToString("n");
                    // Copying each width from the template row keeps the new cells aligned with
                    // its columns.
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 8f, FontStyle.Regular);
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cell.BorderColor = Color.FromArgb(240, 245, 248);
                    cell.BorderWidth = 1f;
                    cell.TextAlignment = (index == 0 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                    newRow.Cells.Add(cell);
                }
                xrProductosServicios.Rows.Add(newRow);
            }
        }
    }
}
