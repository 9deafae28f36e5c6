/*
 * Prints a narrow quote using the layout built in the designer part, filling it in BeforePrint:
 * the handler fetches a DataSet for the report parameters nEstablecimiento and nCotizacion, copies
 * header fields from row 0 of table 0 into labels, then appends one item row per record of table 1
 * under the header row. RequestParameters is false, so callers must set both parameters before the
 * document is created or the lookup runs with their default of 0.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Guna.UI2.WinForms;
using EvvoNor.Negocio;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvvoNor.Reportes
{
    public partial class xrDetalleCotizacionReducida : DevExpress.XtraReports.UI.XtraReport
    {
        public xrDetalleCotizacionReducida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the report prints. It fills the header from row 0 of the first result
        /// table and appends one table row per record of the second table, after removing the
        /// detail rows left by an earlier print.
        /// </summary>
        private void xrDetalleCotizacion_BeforePrint(object sender, CancelEventArgs e)
        {
            N_Cotizaciones nVentaTitulo = new N_Cotizaciones();
            // Table 0 holds the quote header and table 1 its item lines; both parameters are read
            // at print time, not at construction.
            System.Data.DataSet dtDetalleCotizacion = nVentaTitulo.RPT_ObtenDetalleCotizacionCliente(Convert.ToInt32(nEstablecimiento.Value), Convert.ToInt64(nCotizacion.Value));

            //Validando si se encontró información
            if (dtDetalleCotizacion.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Detalle venta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cancelling BeforePrint ends the report without printing an empty quote.
                // Header labels then keep their designer defaults.
                e.Cancel = true;
                return;
            }

            lblEstablecimiento.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cEstablecimiento"].ToString();
            lblFechaExpiracion.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cFechaExpiracion"].ToString();
            // The "c2" format uses the current culture's currency symbol with two decimals, e.g.
            // 1234.5 prints as "$1,234.50" in a dollar culture; a DBNull total would make
            // Convert.ToDecimal throw.
            lblMontoTotal.Text = Convert.ToDecimal(dtDetalleCotizacion.Tables[0].Rows[0]["nMontoTotal"]).ToString("c2");
            lblFechaImpresionDocumento.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cFechaGeneracion"].ToString();
            lblDomicilioEstablecimiento.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cDomicilio"].ToString();
            lblFolioVenta.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cCotizacion"].ToString();
            lblTelefono.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cTelefono"].ToString();
            lblNotas.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cNotas"].ToString();
            lblPropietario.Text = dtDetalleCotizacion.Tables[0].Rows[0]["cNombreCliente"].ToString();


            //Asignando logo
            if (dtDetalleCotizacion.Tables[0].Rows[0]["cLogoEmpresa"] != DBNull.Value)
            {
                // The stored bytes are decoded into an image and copied into a new Bitmap before
                // wrapping; when the column is DBNull the picture box keeps whatever image it
                // already had.
                ImageSource imagenSource = new ImageSource(new
                System.Drawing.Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])dtDetalleCotizacion.Tables[0].Rows[0]["cLogoEmpresa"]))));
                xrpbLogo.ImageSource = imagenSource;
            }

            // Agregando filas
            XRTableRow filaPrincipal = xrProductosServicios.Rows[0];
            // Row 0 is captured first because it serves as the template for cell count and column
            // widths of every added row.
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrProductosServicios);
            for (int row = 0; row < dtDetalleCotizacion.Tables[1].Rows.Count; row++)
            {
                DataRow filaDatos = dtDetalleCotizacion.Tables[1].Rows[row];
                XRTableRow newRow = new XRTableRow();

                // Each new row gets exactly as many cells as the header row; a data row with fewer
                // columns leaves the trailing cells blank, and extra data columns are ignored.
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    XRTableCell cell = new XRTableCell();
                    if (index < filaDatos.ItemArray.Length)
                    {
                        if (index > 0)
                        {
                            // Every column after the first is treated as numeric and formatted
                            // with "n", e.g. 2.5 becomes "2.50"; a non-numeric value here throws.
                            cell.Text = Convert.ToDecimal(filaDatos[index]).ToString("n");
                        }
                        else
                        {
                            cell.Text = filaDatos[index].ToString();
                        }
                    }

                    //Asignando estilos
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 10f, FontStyle.Regular);
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cell.BorderColor = Color.FromArgb(240, 245, 248);
                    cell.BorderWidth = 1f;
                    // Matches the header alignment: left for the product name, centered for the
                    // quantity, price and subtotal columns.
                    cell.TextAlignment = (index == 0 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleCenter);

                    newRow.Cells.Add(cell);
                }

                // Rows are appended after the header in the same order as table 1.
                xrProductosServicios.Rows.Add(newRow);
            }
        }
    }
}
