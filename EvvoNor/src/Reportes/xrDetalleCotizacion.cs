/*
 * Fills a quote report just before it prints. It loads a DataSet using the nEstablecimiento and
 * nCotizacion parameter values. If the first table has no rows, it cancels printing with a
 * message. Otherwise it copies the header fields from that table's first row into labels and loads
 * an optional logo. It then adds one table row per row of the second table, sizing each new row
 * from the template row at index 0.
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
    /// La cotizacion completa (hoja carta) para visualizar, imprimir o guardar en PDF: se llena en su
    /// BeforePrint con nEstablecimiento y nCotizacion, como xrDetalleCotizacionReducida.
    /// </summary>
    public partial class xrDetalleCotizacion : DevExpress.XtraReports.UI.XtraReport
    {
        public xrDetalleCotizacion()
        {
            InitializeComponent();
        }

        private void xrDetalleCotizacion_BeforePrint(object sender, CancelEventArgs e)
        {
            DataSet dsDetalleCotizacion = new N_Cotizaciones().RPT_ObtenDetalleCotizacionCliente(Convert.ToInt32(nEstablecimiento.Value), Convert.ToInt64(nCotizacion.Value));

            //Validando si se encontró información
            if (dsDetalleCotizacion.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Detalle cotización", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Cancel stops the report from being generated, and the return skips
                // filling the labels.
                e.Cancel = true;
                return;
            }

            DataRow drCotizacion = dsDetalleCotizacion.Tables[0].Rows[0];
            lblEstablecimiento.Text = drCotizacion["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drCotizacion["cDomicilio"].ToString();
            lblTelefono.Text = drCotizacion["cTelefono"].ToString();
            lblFolioCotizacion.Text = "Folio: " + drCotizacion["cCotizacion"].ToString();
            lblPropietario.Text = drCotizacion["cNombreCliente"].ToString();
            lblMascota.Text = drCotizacion["cMascota"].ToString();
            lblFechaGeneracion.Text = drCotizacion["cFechaGeneracion"].ToString();
            lblFechaExpiracion.Text = drCotizacion["cFechaExpiracion"].ToString();
            // c2 uses the current culture's currency format with two decimals, so 1234.5 becomes
            // $1,234.50 where the symbol is $.
            lblMontoTotal.Text = Convert.ToDecimal(drCotizacion["nMontoTotal"]).ToString("c2");
            lblNotas.Text = drCotizacion["cNotas"].ToString();
            lblFechaImpresionDocumento.Text = "Generado: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            //Asignando logo
            if (drCotizacion["cLogoEmpresa"] != DBNull.Value)
            {
                // Runs only when the logo column is not DBNull; otherwise the picture box keeps
                // whatever image it already had.
                xrpbLogo.ImageSource = new ImageSource(new Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])drCotizacion["cLogoEmpresa"]))));
            }

            // Agregando filas: concepto, cantidad, precio y subtotal
            XRTableRow filaPrincipal = xrProductosServicios.Rows[0];
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrProductosServicios);
            foreach (DataRow filaDatos in dsDetalleCotizacion.Tables[1].Rows)
            {
                XRTableRow newRow = new XRTableRow();
                // Columns are matched by position, so the second table needs at least as many
                // columns as the template row has cells. Column 0 is written as text and every
                // other column is parsed as a decimal.
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    XRTableCell cell = new XRTableCell();
                    // The "n" format adds group separators and two decimals, so 1500 becomes
                    // 1,500.00 in en-US.
                    cell.Text = index == 0 ? filaDatos[index].ToString() : Convert.ToDecimal(filaDatos[index]).ToString("n");
                    // Copying the template widths keeps each new row's cells lined up with the
                    // header cells above them.
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 9f, FontStyle.Regular);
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
