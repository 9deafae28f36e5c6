/*
 * Fills the sales-by-product report just before it prints. It asks N_Ventas for a DataSet using
 * the report's own parameter values, where table 0 is read as a single header row and table 1 as
 * the product lines. The header values go into the labels, and the logo is loaded only when it is
 * present. The xrtVentas table is then rebuilt with one row per product and a closing totals row.
 * If table 1 is empty, a message box appears and the print is cancelled before any label is
 * touched.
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
    /// Ventas por producto del establecimiento entre dFechaInicio y dFechaFinal: se llena en su BeforePrint
    /// con los mismos parámetros que frm_RPT_Ventas_Producto; termina con la fila de totales.
    /// </summary>
    public partial class xrVentasPorProducto : DevExpress.XtraReports.UI.XtraReport
    {
        public xrVentasPorProducto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting e.Cancel stops the report from being generated. Table 0 is read only after the
        /// empty check on table 1, and Rows[0] assumes the header row exists.
        /// </summary>
        private void xrVentasPorProducto_BeforePrint(object sender, CancelEventArgs e)
        {
            DataSet dsVentas = new N_Ventas().RPT_ObtenReporteVentaPorProducto(Convert.ToInt32(nEstablecimiento.Value), Convert.ToDateTime(dFechaInicio.Value),
                Convert.ToDateTime(dFechaFinal.Value), Convert.ToInt32(nUsuarioMovimiento.Value));

            //Validando si se encontró información
            if (dsVentas.Tables[1].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Ventas por producto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }

            DataRow drEncabezado = dsVentas.Tables[0].Rows[0];
            lblEstablecimiento.Text = drEncabezado["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drEncabezado["cDomicilio"].ToString();
            lblTelefono.Text = drEncabezado["cTelefono"].ToString();
            lblPeriodo.Text = drEncabezado["cPeriodo"].ToString();
            lblUsuario.Text = drEncabezado["cUsuario"].ToString();
            lblFechaImpresionDocumento.Text = drEncabezado["cFechaGeneracion"].ToString();

            //Asignando logo
            if (drEncabezado["cLogoEmpresa"] != DBNull.Value)
            {
                // The logo column holds raw image bytes. They are decoded from a memory stream and
                // copied into a new Bitmap before being wrapped in an ImageSource.
                xrpbLogo.ImageSource = new ImageSource(new Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])drEncabezado["cLogoEmpresa"]))));
            }

            lblTotalRegistros.Text = $"Número de productos: {dsVentas.Tables[1].Rows.Count}";

            // Agregando filas: código, producto, cantidad vendida y total.
            DataTable dtVentas = dsVentas.Tables[1];
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrtVentas);
            foreach (DataRow filaDatos in dtVentas.Rows)
            {
                PlAgregarFila(false, filaDatos["Código"].ToString(), filaDatos["Producto"].ToString(), Convert.ToDecimal(filaDatos["Cantidad"]).ToString("n2"), Convert.ToDecimal(filaDatos["Total"]).ToString("n2"));
            }
            // With an empty filter, Compute sums the whole table. For example, quantities 2 and
            // 3.5 give 5.5, printed as "5.50". The "n2" format follows the current culture, so
            // 1234.5 prints as "1,234.50" where a comma groups thousands.
            PlAgregarFila(true, "", "Total", Convert.ToDecimal(dtVentas.Compute("SUM(Cantidad)", "")).ToString("n2"), Convert.ToDecimal(dtVentas.Compute("SUM(Total)", "")).ToString("n2"));
        }

        /// <summary>
        /// Agrega un renglón a la tabla con una celda por columna del encabezado; el de totales va en negritas.
        /// </summary>
        private void PlAgregarFila(bool bTotal, params string[] cTextos)
        {
            // Row 0 serves as the template. Its cell count decides how many texts are read, so
            // cTextos needs at least that many entries or indexing throws.
            XRTableRow filaPrincipal = xrtVentas.Rows[0];
            XRTableRow newRow = new XRTableRow();
            for (int index = 0; index < filaPrincipal.Cells.Count; index++)
            {
                XRTableCell cell = new XRTableCell();
                cell.Text = cTextos[index];

                //Asignando estilos
                cell.WidthF = filaPrincipal.Cells[index].WidthF;
                cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 8f, bTotal ? FontStyle.Bold : FontStyle.Regular);
                cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                cell.BorderColor = Color.FromArgb(240, 245, 248);
                cell.BorderWidth = 1f;
                // The first two columns, code and product, are left-aligned. Quantity and total
                // are right-aligned so the numbers line up.
                cell.TextAlignment = index < 2 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                newRow.Cells.Add(cell);
            }
            xrtVentas.Rows.Add(newRow);
        }
    }
}
