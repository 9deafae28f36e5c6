/*
 * Static helpers for a Windows Forms application. The largest builds a CFDI 4.0 invoice from a
 * DataSet: it serializes the invoice to disk, runs an XSLT over that file to get the original
 * chain, signs it, and writes the file again with the seal and certificate. Other helpers open a
 * WhatsApp web link, read and clear DevExpress controls, copy a DataGridView into a DataTable,
 * turn an image into bytes, upload and delete files over FTP, and query stamping credits from a
 * web service. PgEsNull normalizes blank database values before numeric conversion.
 */
using EvvoNor.WS_TimbradoFacturas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;

namespace EvvoNor.Clases
{
    public class ClsHerramientas
    {
        /// <summary>
        /// Each member has an explicit value (1 through 14), so the numbers stay fixed even if
        /// members are reordered or inserted.
        /// </summary>
        public enum eTransacciones
        {
            Consultas = 1,
            Vacunas = 2,
            Formulas_Medicas = 3,
            Desparasitaciones = 4,
            Hospitalizaciones = 5,
            Ordenes = 6,
            Examenes_De_Laboratorio = 7,
            Imagenes_Diagnosticas = 8,
            PeluqueriaYSpa = 9,
            Guarderia = 10,
            Cita_domingo = 11,
            Registros_Mascota = 12,
            Cirugias = 13,
            Remisiones = 14,
        }

        /// <summary>
        /// Explicit values 0 to 3 keep each movement's number fixed regardless of declaration
        /// order.
        /// </summary>
        public enum eTiposMovimientos
        {
            Cancelar = 0,
            Registrar = 1,
            Modificar = 2,
            Consultar = 3,
        }
        /// <summary>
        /// Returns the full path of the signed XML on success. If anything inside the try fails, it
        /// returns the exception message instead, so callers must tell the two apart by content.
        /// Header data comes from the first row of table 0 and one concept per row from table 1.
        /// </summary>
        public static string PgGeneraXML_CFDI40(
            string cFormaPago,
            string cMetodoPago,
            string cRFC_Receptor,
            string cRazonSocial_Receptor,
            string cRegimenFiscal_Receptor,
            string cCodigoPostal_Receptor,
            string cUsoCFDI,
            DataSet dsComprobante)
        {
            // These reads sit outside the try, so a missing table, row or column here throws to
            // the caller instead of returning a message.
            string cFolioFactura = dsComprobante.Tables[0].Rows[0]["nFolioFacturacion"]?.ToString();
            // The leading backslash means the save folder must not end in one. For example, folder
            // "C:\Out" with folio 120 gives "C:\Out\FAC_120.xml".
            string cNombreArchivo = "\\FAC_" + cFolioFactura + ".xml";

            string cVersion;
            string cNoCertificadoEmisor;
            string cNoCertificadoEmisorSAT;
            string cbase64Cert;
            string cRutaGuardadoXML = dsComprobante.Tables[0].Rows[0]["cRutaGuardadoXML"]?.ToString();
            string cRutaCertificado = dsComprobante.Tables[0].Rows[0]["cRutaCertificado"]?.ToString();
            try
            {
                string cRutaKey = dsComprobante.Tables[0].Rows[0]["cRutaKey"]?.ToString();
                string cClaveCertificado = dsComprobante.Tables[0].Rows[0]["cClaveCertificado"]?.ToString();

                // Of the certificate data read here, only the certificate number goes into the
                // invoice; the certificate text itself is set later through Sello.Certificado.
                SelloDigital.leerCER(cRutaCertificado, out cVersion, out cNoCertificadoEmisor,
                    out cNoCertificadoEmisorSAT, out cbase64Cert);

                Comprobante xComprobante = new Comprobante()
                {
                    Version = "4.0",
                    Serie = dsComprobante.Tables[0].Rows[0]["cSerie"]?.ToString().Trim(),
                    Folio = cFolioFactura,
                    Fecha = Convert.ToDateTime(clsLeer.PgObtenFechaActualServidor().AddHours(-5).ToString("yyyy-MM-ddTHH:mm:ss")),
                    NoCertificado = cNoCertificadoEmisor,
                    SubTotal = Convert.ToDecimal(PgEsNull(dsComprobante.Tables[0].Rows[0]["nSubTotal"])),
                    Total = Convert.ToDecimal(PgEsNull(dsComprobante.Tables[0].Rows[0]["nTotal"])),
                    Descuento = 0,
                    TipoDeComprobante = "I",
                    Moneda = "MXN",
                    FormaPago = cFormaPago,
                    MetodoPago = cMetodoPago,
                    LugarExpedicion = dsComprobante.Tables[0].Rows[0]["cCodigoPostal"]?.ToString().Trim()
                };

                ComprobanteEmisor xEmisor = new ComprobanteEmisor
                {
                    Rfc = dsComprobante.Tables[0].Rows[0]["cRFC"]?.ToString().Trim(),
                    Nombre = dsComprobante.Tables[0].Rows[0]["cRazonSocial"]?.ToString().Trim(),
                    RegimenFiscal = dsComprobante.Tables[0].Rows[0]["nRegimenFiscal"]?.ToString().Trim(),
                };

                ComprobanteReceptor xReceptor = new ComprobanteReceptor()
                {
                    Rfc = cRFC_Receptor.Trim(),
                    Nombre = cRazonSocial_Receptor.Trim(),
                    DomicilioFiscalReceptor = cCodigoPostal_Receptor.Trim(),
                    RegimenFiscalReceptor = cRegimenFiscal_Receptor.Trim(),
                };
                xComprobante.Emisor = xEmisor;
                xComprobante.Receptor = xReceptor;
                xReceptor.UsoCFDI = cUsoCFDI.Trim();

                List<ComprobanteConcepto> xConceptos = new List<ComprobanteConcepto>();
                List<ComprobanteConceptoImpuestosTraslado> xTraslados = new List<ComprobanteConceptoImpuestosTraslado>();
                List<ComprobanteImpuestosTraslado> xImpTraslados = new List<ComprobanteImpuestosTraslado>();
                ComprobanteConcepto xConcepto = new ComprobanteConcepto();

                decimal _ImporteTotalImpuestosRetenidos = 0;
                // Each detail row becomes one concept with exactly one tax transfer whose base is
                // the row's nTotal. The row's nIva is added to the running tax total.
                foreach (DataRow row in dsComprobante.Tables[1].Rows)
                {
                    xConcepto = new ComprobanteConcepto()
                    {
                        ClaveProdServ = Convert.ToString(row["cSAT_ClaveProdServ"]),
                        Cantidad = Convert.ToDecimal(row["nCantidad"]),
                        ClaveUnidad = Convert.ToString(row["cSAT_Unidad"]),
                        Descripcion = Convert.ToString(row["cNombre"]),
                        ValorUnitario = Convert.ToDecimal(row["nPrecioUnitario"]),
                        Importe = Convert.ToDecimal(row["nTotal"]),
                        ObjetoImp = "02",
                        Impuestos = new ComprobanteConceptoImpuestos(),
                    };
                    xConceptos.Add(xConcepto);
                    ComprobanteConceptoImpuestosTraslado xTraslado = new ComprobanteConceptoImpuestosTraslado()
                    {
                        Base = Convert.ToDecimal(row["nTotal"]),
                        TasaOCuota = Convert.ToDecimal(row["nTasaOCuota"]),
                        TipoFactor = "Tasa",
                        Impuesto = "002",
                        Importe = Convert.ToDecimal(row["nIva"]),
                    };
                    // The list is reused for every row, so it is cleared first; ToArray then gives
                    // each concept its own one-element array. Without the clear, every concept
                    // would carry all earlier rows' transfers too.
                    xTraslados.Clear();
                    xTraslados.Add(xTraslado);
                    xConcepto.Impuestos.Traslados = xTraslados.ToArray();
                    _ImporteTotalImpuestosRetenidos += Convert.ToDecimal(row["nIva"]);
                }
                xComprobante.Conceptos = xConceptos.ToArray();

                // A single summary transfer is built: the base is the header subtotal, the amount
                // is the sum of line nIva values, and the rate comes from the header row, not from
                // the lines. For example, lines with nIva 16 and 8 give a total of 24.
                ComprobanteImpuestos xImpuestos = new ComprobanteImpuestos();
                ComprobanteImpuestosTraslado xImpTraslado = new ComprobanteImpuestosTraslado();
                xImpuestos.TotalImpuestosTrasladados = _ImporteTotalImpuestosRetenidos;
                xImpTraslado.Base = Convert.ToDecimal(PgEsNull(dsComprobante.Tables[0].Rows[0]["nSubTotal"]));
                xImpTraslado.Importe = _ImporteTotalImpuestosRetenidos;
                xImpTraslado.Impuesto = "002";
                xImpTraslado.TipoFactor = "Tasa";
                xImpTraslado.TasaOCuota = Convert.ToDecimal(PgEsNull(dsComprobante.Tables[0].Rows[0]["nTasaOCuota"]));
                xImpTraslados.Add(xImpTraslado);
                xImpuestos.Traslados = xImpTraslados.ToArray();
                xComprobante.Impuestos = xImpuestos;

                cRutaGuardadoXML = cRutaGuardadoXML + cNombreArchivo;
                // The unsigned invoice is written first because FlObtenerCadenaOriginal reads the
                // XML from this path. The seal is computed from that file, and then the file is
                // overwritten with Certificado and Sello filled in.
                PlCrearXML(cRutaGuardadoXML, xComprobante);

                SelloDigital Sello = new SelloDigital();
                xComprobante.Certificado = Sello.Certificado(cRutaCertificado);
                xComprobante.Sello = Sello.Sellar(FlObtenerCadenaOriginal(cRutaGuardadoXML), cRutaKey, cClaveCertificado);

                PlCrearXML(cRutaGuardadoXML, xComprobante);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return cRutaGuardadoXML;
        }
        /// <summary>
        /// Opens a wa.me link through the shell, which hands it to the default handler. The number
        /// gets "52" prepended, and the message is URL-escaped so spaces and symbols survive in the
        /// query string.
        /// </summary>
        public static void PlEnviarMensajeWhatsAppWEB(string cTelefono, string cMsg)
        {
            string SaludoTelefonico = "52" + cTelefono;
            string Telefono = SaludoTelefonico;
            string MsgCodigo = Uri.EscapeDataString(cMsg);
            string linkWhatsApp = $"https://wa.me/{Telefono}?text={MsgCodigo}";
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = linkWhatsApp,
                UseShellExecute = true,
            });

            // The link opens even with empty input; the clipboard is filled only when both phone
            // and message are non-empty, so the user can paste the text if needed.
            if (cMsg != string.Empty && cTelefono != string.Empty)
            {
                Clipboard.SetText(cMsg);
            }
        }
        /// <summary>
        /// Loads the XSLT whose path is the administered parameter "RutaCadenaOriginal40", applies
        /// it to the XML file at cRutaXML, and returns the transform output as one string. The
        /// XSLT's own output settings control the writer.
        /// </summary>
        public static string FlObtenerCadenaOriginal(string cRutaXML)
        {
            string cRutaCadenaOriginal = clsLeer.PgObtenParametroAdministrado("RutaCadenaOriginal40");

            XslCompiledTransform xsl = new XslCompiledTransform(true);
            xsl.Load(cRutaCadenaOriginal);

            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(sw, xsl.OutputSettings))
                {
                    xsl.Transform(cRutaXML, xw);
                    return sw.ToString();
                }
            }

        }
        /// <summary>
        /// Serializes the invoice to a string and overwrites the file at cRutaXML. The cfdi, xsi
        /// and tfd prefixes are registered so the elements use them instead of generated prefixes.
        /// </summary>
        private static void PlCrearXML(string cRutaXML, Comprobante comprobante)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/4");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");

            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            string cArchivoXML = "";
            // A plain StringWriter reports UTF-16, which XmlWriter would put in the declaration;
            // this writer is given UTF-8 instead.
            using (StringWriterWithEncoding sw = new StringWriterWithEncoding(System.Text.Encoding.UTF8))
            {
                using (XmlWriter xw = XmlWriter.Create(sw))
                {
                    serializer.Serialize(xw, comprobante, ns);
                    cArchivoXML = sw.ToString();
                }
            }

            File.WriteAllText(cRutaXML, cArchivoXML);
        }
        /// <summary>
        /// Collects the Value text of items whose state is exactly Checked; indeterminate items are
        /// skipped. The result is in list order.
        /// </summary>
        private static List<string> GetCheckedItems(DevExpress.XtraEditors.CheckedComboBoxEdit checkcombo)
        {
            var x = checkcombo;
            List<string> items = new List<string>();
            
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in x.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    items.Add(item.Value.ToString());
                }
            }
            return items;
        }
        /// <summary>
        /// Quita de la tabla de un reporte los renglones que agrego una impresion anterior, para que al
        /// volver a crear el documento cada registro salga una sola vez. Queda el renglon del encabezado.
        /// </summary>
        public static void PlQuitarRenglonesAgregados(DevExpress.XtraReports.UI.XRTable tabla)
        {
            // Removes from the end until only the first row is left. A table with zero or one row
            // is left unchanged.
            while (tabla.Rows.Count > 1)
            {
                tabla.Rows.Remove(tabla.Rows[tabla.Rows.Count - 1]);
            }
        }
        /// <summary>
        /// Joins the checked values with ", "; with nothing checked the result is an empty string.
        /// </summary>
        public static string PgObtenValoresCheckedComboBoxEdit(DevExpress.XtraEditors.CheckedComboBoxEdit checkcombo)
        {
            return string.Join(", ", GetCheckedItems(checkcombo));
        }

        /// <summary>
        /// Columns are named by header text, so two columns with the same header make Columns.Add
        /// throw. A column with no value type becomes a string column.
        /// </summary>
        public static DataTable ConvertirDataGridViewToDataTable(DataGridView dataGridView)
        {
            DataTable dataTable = new DataTable();

            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                dataTable.Columns.Add(column.HeaderText, column.ValueType ?? typeof(string));
            }

            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                DataRow dataRow = dataTable.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells are placed by column index, which matches the order the DataTable
                    // columns were added above.
                    dataRow[cell.ColumnIndex] = cell.Value;
                }
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }
        
        public static byte[] ImagenToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            // ImageConverter produces the encoded image bytes of the whole Image.
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        /// <summary>
        /// Deletes ftpServerUrl + "/" + ftpFileName. Only a WebException, such as a missing file or
        /// refused login, gives false; any other exception reaches the caller.
        /// </summary>
        public static bool PgBorrarArchivoFTP(string ftpServerUrl, string ftpUserName, string ftpPassword, string ftpFileName)
        {
            string ftpFilePath = ftpServerUrl + "/" + ftpFileName;

            try
            {
                var request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ftpFilePath);

                request.Method = System.Net.WebRequestMethods.Ftp.DeleteFile;
                request.Credentials = new System.Net.NetworkCredential(ftpUserName, ftpPassword);

                System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)request.GetResponse();
                response.Close();
            }
            catch (System.Net.WebException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always returns a table with the eight string columns. It is empty when the service
        /// reports failure, and gets one row per credit package on success. Exceptions from the
        /// service call are not caught.
        /// </summary>
        public static DataTable FlObtenInformacionPAC(string cUsuarioAPI_Timbrado, string cClaveAPI_Timbrado)
        {
            DataTable dtInformacionPAC = new DataTable("Timbres");
            dtInformacionPAC.Columns.Add("EnUso", typeof(string));
            dtInformacionPAC.Columns.Add("FechaActivacion", typeof(string));
            dtInformacionPAC.Columns.Add("FechaVencimiento", typeof(string));
            dtInformacionPAC.Columns.Add("Paquete", typeof(string));
            dtInformacionPAC.Columns.Add("Timbres", typeof(string));
            dtInformacionPAC.Columns.Add("TimbresRestantes", typeof(string));
            dtInformacionPAC.Columns.Add("TimbresUsados", typeof(string));
            dtInformacionPAC.Columns.Add("Vigente", typeof(string));

            EvvoNor.WS_TimbradoFacturas.WSCFDI33Client _Svr= new EvvoNor.WS_TimbradoFacturas.WSCFDI33Client();
            EvvoNor.WS_TimbradoFacturas.RespuestaCreditos _Respuesta= new EvvoNor.WS_TimbradoFacturas.RespuestaCreditos();
            List<EvvoNor.WS_TimbradoFacturas.DetallesPaqueteCreditos> lista = new List<EvvoNor.WS_TimbradoFacturas.DetallesPaqueteCreditos>();

            _Respuesta = _Svr.ConsultarCreditos(cUsuarioAPI_Timbrado, cClaveAPI_Timbrado);
            if (_Respuesta.OperacionExitosa)
            {
                lista = _Respuesta.Paquetes.ToList();
                foreach (var row in lista.ToList())
                {
                    // Values are passed in the same order as the columns were added above; the
                    // order must match.
                    dtInformacionPAC.Rows.Add(row.EnUso, row.FechaActivacion, row.FechaVencimiento, row.Paquete, row.Timbres, row.TimbresRestantes, row.TimbresUsados, row.Vigente);
                }
            }

            return dtInformacionPAC;
        }
        /// <summary>
        /// Streams the local file to ftpServerUrl + "/" + ftpFileName. Any exception, including a
        /// missing local file, is shown in a message box and gives false.
        /// </summary>
        public static bool PgSubirArchivoFTP(string ftpServerUrl, string ftpUserName, string ftpPassword, string filePath, string ftpFileName)
        {
            string ftpFilePath = ftpServerUrl + "/" + ftpFileName;

            try {
                var request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ftpFilePath);

                request.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new System.Net.NetworkCredential(ftpUserName, ftpPassword);

                using (var fs = File.OpenRead(filePath))
                {
                    using (var reqStream = request.GetRequestStream())
                    {
                        fs.CopyTo(reqStream);
                        fs.Dispose();
                        reqStream.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns 0 for null, empty, "*" or "0", judged by ToString; any other value comes back
        /// unchanged. Null is first replaced by "" so ToString can be called, and DBNull also
        /// prints as "". For example, DBNull gives 0 while "15.5" stays the string "15.5" for
        /// Convert.ToDecimal to parse.
        /// </summary>
        public static dynamic PgEsNull(dynamic Variable)
        {
            if (Variable == null)
            {
                Variable = "";
            }
            string _variable = Variable.ToString();
            if (_variable == null || _variable == "" || _variable == "*" || _variable == "0")
            {
                Variable = 0;
            }
            return Variable;
        }
    }
}
