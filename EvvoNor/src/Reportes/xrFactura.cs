/*
 * Fills the invoice printout just before it prints, using a stamped XML file. The file path comes
 * from the cRutaXML parameter, unless nVenta is nonzero. In that case the path stored for that
 * sale replaces it. The XML is read twice. Deserializing it into Comprobante supplies the header,
 * the totals and the concepts. Loading it as an XDocument locates the TimbreFiscalDigital element,
 * which holds the UUID and the SAT seal. One table row is appended per concept, shaped after the
 * table's first row.
 */
using DevExpress.XtraReports.UI;
using EvvoNor.Negocio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EvvoNor.Reportes
{
    /// <summary>
    /// Representacion impresa de una factura (CFDI 4.0) leida de su XML timbrado. El XML llega en
    /// cRutaXML (frmXML_PDF) o es el de la factura de la venta nVenta (frmDetalleVenta).
    /// </summary>
    public partial class xrFactura : DevExpress.XtraReports.UI.XtraReport
    {
        public xrFactura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the BeforePrint handler, so setting e.Cancel stops the whole report rather than
        /// printing it half-filled.
        /// </summary>
        private void xrFactura_BeforePrint(object sender, CancelEventArgs e)
        {
            string cRuta = Convert.ToString(cRutaXML.Value);
            // Con una venta, el XML es el que se guardó al facturarla.
            if (Convert.ToInt64(nVenta.Value) != 0)
            {
                DataSet dsFactura = new N_Facturas().RPT_ObtenInformacionFactura(Convert.ToInt64(nVenta.Value));
                // An empty DataSet and a first table with no rows both cancel the report.
                // Otherwise only the first row's cRutaXML is used.
                if (dsFactura.Tables.Count == 0 || dsFactura.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show($"No existe información para mostrar, favor de revisar", "Factura", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                cRuta = dsFactura.Tables[0].Rows[0]["cRutaXML"].ToString();
            }

            Comprobante comprobante;
            // The same path is opened again just below as an XDocument, so it must stay readable
            // for both reads.
            using (StreamReader lector = new StreamReader(cRuta))
            {
                comprobante = (Comprobante)new XmlSerializer(typeof(Comprobante)).Deserialize(lector);
            }
            // El UUID y los sellos del timbre estan en el complemento TimbreFiscalDigital.
            XElement timbre = XDocument.Load(cRuta).Descendants().FirstOrDefault(x => x.Name.LocalName == "TimbreFiscalDigital");

            lblEmisor.Text = comprobante.Emisor.Nombre;
            lblRfcEmisor.Text = "RFC: " + comprobante.Emisor.Rfc;
            lblRegimenEmisor.Text = "Régimen fiscal: " + comprobante.Emisor.RegimenFiscal;
            lblSerieFolio.Text = "Factura " + comprobante.Serie + " " + comprobante.Folio;
            lblFecha.Text = comprobante.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lblLugarExpedicion.Text = "Lugar de expedición: " + comprobante.LugarExpedicion;
            lblReceptor.Text = comprobante.Receptor.Nombre;
            lblRfcReceptor.Text = "RFC: " + comprobante.Receptor.Rfc + "   C.P.: " + comprobante.Receptor.DomicilioFiscalReceptor + "   Régimen: " + comprobante.Receptor.RegimenFiscalReceptor;
            lblUsoCFDI.Text = "Uso CFDI: " + comprobante.Receptor.UsoCFDI;
            lblFormaMetodoPago.Text = "Forma de pago: " + comprobante.FormaPago + "   Método de pago: " + comprobante.MetodoPago + "   Moneda: " + comprobante.Moneda;
            lblSubTotal.Text = comprobante.SubTotal.ToString("c2");
            // When the Impuestos node is absent, the amount prints as zero currency. "c2" follows
            // the current culture, so 0 shows as "$0.00" under es-MX.
            lblImpuestos.Text = (comprobante.Impuestos != null ? comprobante.Impuestos.TotalImpuestosTrasladados : 0).ToString("c2");
            lblTotal.Text = comprobante.Total.ToString("c2");
            lblNoCertificado.Text = "No. certificado: " + comprobante.NoCertificado;
            // Without a timbre element, the UUID and seal lines show only their captions. A
            // missing attribute casts to null, which concatenates as empty text.
            lblUUID.Text = "Folio fiscal (UUID): " + (timbre != null ? (string)timbre.Attribute("UUID") : string.Empty);
            lblSello.Text = "Sello digital del SAT: " + (timbre != null ? (string)timbre.Attribute("SelloSAT") : string.Empty);

            // Agregando filas: un renglon por concepto
            XRTableRow filaPrincipal = xrConceptos.Rows[0];
            // filaPrincipal is captured before this call. Its cell count and widths shape every
            // new row.
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrConceptos);
            foreach (ComprobanteConcepto concepto in comprobante.Conceptos)
            {
                // The values are in column order. Indexing by the template's cell count requires
                // that row to have no more than these six cells. "n" gives two decimals with group
                // separators, so 1234.5 becomes "1,234.50" under es-MX.
                string[] valores = { concepto.Descripcion, concepto.ClaveProdServ, concepto.ClaveUnidad, concepto.Cantidad.ToString("n"), concepto.ValorUnitario.ToString("n"), concepto.Importe.ToString("n") };
                XRTableRow newRow = new XRTableRow();
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    XRTableCell cell = new XRTableCell();
                    cell.Text = valores[index];
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    // A new font is built for each cell, so no style is shared with the template
                    // row.
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 8f, FontStyle.Regular);
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cell.BorderColor = Color.FromArgb(240, 245, 248);
                    cell.BorderWidth = 1f;
                    // The first column, the description, is left-aligned. The codes and amounts
                    // are centered.
                    cell.TextAlignment = (index == 0 ? DevExpress.XtraPrinting.TextAlignment.MiddleLeft : DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                    newRow.Cells.Add(cell);
                }
                // Rows are appended after any existing rows, in the order the concepts appear in
                // the XML.
                xrConceptos.Rows.Add(newRow);
            }
        }
    }
}
