/*
 * Builds a sale ticket at print time. BeforePrint reads one DataSet for the sale id in nVenta. It
 * fills the header labels from table 0, a payments text from table 2 and the product rows from
 * table 1. When table 0 is empty, printing is cancelled with a warning. Otherwise all three tables
 * must exist.
 */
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
    /// Ticket de una venta: se llena en su BeforePrint con nVenta (encabezado, renglones y pagos).
    /// </summary>
    public partial class xrTicketVenta : DevExpress.XtraReports.UI.XtraReport
    {
        public xrTicketVenta()
        {
            InitializeComponent();
        }

        private void xrTicketVenta_BeforePrint(object sender, CancelEventArgs e)
        {
            // The whole ticket comes from this single call, keyed by the parameter value converted
            // to a 64-bit id.
            DataSet dsTicket = new N_Ventas().RPT_ObtenTicketVenta(Convert.ToInt64(nVenta.Value));

            if (dsTicket.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Ticket venta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting e.Cancel stops the report from printing, and the return keeps the code
                // below from reading row 0 of an empty table.
                e.Cancel = true;
                return;
            }

            DataRow drVenta = dsTicket.Tables[0].Rows[0];
            lblEstablecimiento.Text = drVenta["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drVenta["cDomicilio"].ToString();
            lblTelefono.Text = drVenta["cTelefono"].ToString();
            lblFolioVenta.Text = "Folio: " + drVenta["cVenta"].ToString();
            lblFechaVenta.Text = "Fecha: " + drVenta["cFechaVenta"].ToString();
            lblCajero.Text = "Cajero: " + drVenta["cCajero"].ToString();
            lblCliente.Text = "Cliente: " + drVenta["cNombreCliente"].ToString();
            // Amounts use the current culture's currency format with two decimals, and a DBNull
            // amount makes Convert.ToDecimal throw.
            lblMontoTotal.Text = Convert.ToDecimal(drVenta["nMontoTotal"]).ToString("c2");
            lblMontoPendiente.Text = Convert.ToDecimal(drVenta["nMontoPendiente"]).ToString("c2");

            // Un renglon por pago: metodo e importe
            string cPagos = string.Empty;
            foreach (DataRow drPago in dsTicket.Tables[2].Rows)
            {
                // Each payment adds a line ending in a newline, so two payments give two lines
                // plus a trailing break, and no payments leave the label empty.
                cPagos += drPago["cMetodoPago"].ToString() + ": " + Convert.ToDecimal(drPago["nImporte"]).ToString("c2") + Environment.NewLine;
            }
            lblPagos.Text = cPagos;

            // Agregando filas: producto, cantidad e importe
            XRTableRow filaPrincipal = xrProductos.Rows[0];
            // filaPrincipal, captured just before, is the template for every added row. Its cell
            // count decides how many columns of table 1 are read per product, so that table needs
            // at least that many, in order.
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrProductos);
            foreach (DataRow filaDatos in dsTicket.Tables[1].Rows)
            {
                XRTableRow newRow = new XRTableRow();
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    XRTableCell cell = new XRTableCell();
                    // Column 0 is copied as text, and later columns are parsed as decimals and
                    // shown with "n". So, with a two-decimal culture, a row (Refresco, 2, 30)
                    // prints Refresco, 2.00, 30.00.
                    cell.Text = index == 0 ? filaDatos[index].ToString() : Convert.ToDecimal(filaDatos[index]).ToString("n");
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 7f, FontStyle.Regular);
                    // The product text aligns left and the numeric columns align right, matching
                    // the formatting chosen above.
                    cell.TextAlignment = (index == 0 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    newRow.Cells.Add(cell);
                }
                xrProductos.Rows.Add(newRow);
            }
        }
    }
}
