/*
 * Fills the low-stock product report just before it prints. The data comes from a business call
 * that returns a two-table DataSet. Table 0 supplies one header row for the establishment labels
 * and the optional logo, and table 1 supplies one row per product. If table 1 is empty, printing
 * is cancelled. Otherwise each product becomes a table row built by PlAgregarFila, which sizes its
 * cells from the table's first row.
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
    /// Productos del establecimiento con existencia menor a su stock mínimo: se llena en su BeforePrint
    /// con los mismos parámetros que frm_RPT_ProducosStockBajo.
    /// </summary>
    public partial class xrProductosStockBajo : DevExpress.XtraReports.UI.XtraReport
    {
        public xrProductosStockBajo()
        {
            InitializeComponent();
        }

        private void xrProductosStockBajo_BeforePrint(object sender, CancelEventArgs e)
        {
            // Both report parameters are converted to Int32 before the query.
            DataSet dsProductos = new N_Productos().RPT_ObtenReporteProductosSockBajo(Convert.ToInt32(nEstablecimiento.Value), Convert.ToInt32(nUsuarioMovimiento.Value));

            //Validando si se encontró información
            if (dsProductos.Tables[1].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Productos con stock bajo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Cancel stops the report from being generated, and the return skips
                // filling any labels.
                e.Cancel = true;
                return;
            }

            // Only the first row of table 0 is read; the code expects that row to exist whenever
            // table 1 has products.
            DataRow drEncabezado = dsProductos.Tables[0].Rows[0];
            lblEstablecimiento.Text = drEncabezado["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drEncabezado["cDomicilio"].ToString();
            lblTelefono.Text = drEncabezado["cTelefono"].ToString();
            lblUsuario.Text = drEncabezado["cUsuario"].ToString();
            lblFechaImpresionDocumento.Text = drEncabezado["cFechaGeneracion"].ToString();

            //Asignando logo
            if (drEncabezado["cLogoEmpresa"] != DBNull.Value)
            {
                // The logo column holds raw image bytes, which are decoded through a MemoryStream
                // into a Bitmap. When the column is DBNull, the designer's image is kept.
                xrpbLogo.ImageSource = new ImageSource(new Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])drEncabezado["cLogoEmpresa"]))));
            }

            lblTotalRegistros.Text = $"Número de productos: {dsProductos.Tables[1].Rows.Count}";

            // Agregando filas: código, código de barras, producto, existencia y stock mínimo.
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrtProductos);
            foreach (DataRow filaDatos in dsProductos.Tables[1].Rows)
            {
                // The five texts must follow the header's column order. Quantities use "n2", so a
                // stock of 5 prints as "5.00".
                PlAgregarFila(false, filaDatos["Código"].ToString(), filaDatos["Código de barras"].ToString(), filaDatos["Producto"].ToString(),
                    Convert.ToDecimal(filaDatos["Existencia"]).ToString("n2"), Convert.ToDecimal(filaDatos["Stock mínimo"]).ToString("n2"));
            }
        }

        /// <summary>
        /// Agrega un renglón a la tabla con una celda por columna del encabezado; el de totales va en negritas.
        /// </summary>
        private void PlAgregarFila(bool bTotal, params string[] cTextos)
        {
            // Row 0 is the header and serves as the template. One cell is made per header cell, so
            // cTextos needs at least that many entries or indexing throws; any extra entries are
            // ignored.
            XRTableRow filaPrincipal = xrtProductos.Rows[0];
            XRTableRow newRow = new XRTableRow();
            for (int index = 0; index < filaPrincipal.Cells.Count; index++)
            {
                XRTableCell cell = new XRTableCell();
                cell.Text = cTextos[index];

                //Asignando estilos
                cell.WidthF = filaPrincipal.Cells[index].WidthF;
                // bTotal only switches the font to bold; this report's loop always passes false.
                cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 8f, bTotal ? FontStyle.Bold : FontStyle.Regular);
                cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                cell.BorderColor = Color.FromArgb(240, 245, 248);
                cell.BorderWidth = 1f;
                // Columns 0–2 (codes and product name) align left, and the numeric columns from
                // index 3 on align right.
                cell.TextAlignment = index < 3 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                newRow.Cells.Add(cell);
            }
            xrtProductos.Rows.Add(newRow);
        }
    }
}
