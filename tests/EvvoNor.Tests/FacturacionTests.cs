/*
 * Checks invoicing end to end. A hand-built DataSet, shaped like the invoice stored procedure's
 * output, becomes a sealed CFDI 4.0 XML. Its seal is verified against the test certificate, and
 * the XML is then stamped through the timbrado service client, or rejected once a bit of the seal
 * is flipped. Other tests save a client, pet and sale through the business layer and drive
 * frmFacturar, frmDetalleVenta and frmXML_PDF through their private handlers. Several steps read
 * files relative to the process working directory, so the helpers set it to the program folder
 * before each use. Generated XML files go to a temporary folder that the tests share.
 */
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Formularios.PuntoDeVenta;
using EvvoNor.Negocio;
using EvvoNor.WS_TimbradoFacturas;
using Guna.UI2.WinForms;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Factura CFDI 4.0 de ClsHerramientas con el CSD de prueba (CSD/EKU9003173C9.cer y .key del programa,
    /// clave 12345678a) y el sustituto del servicio de timbrado (stubs/Timbrado, 127.0.0.1:5082);
    /// frmFacturar factura una venta con los datos del establecimiento y frmXML_PDF la lleva a PDF.
    /// </summary>
    public class FacturacionTests
    {
        /// <summary>
        /// Folder holding the test certificate and key next to the test binaries.
        /// </summary>
        private static readonly string cDatos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CSD");

        /// <summary>Arma el DataSet como lo da SP_ObtenInformacionFactura y genera el XML sellado.</summary>
        private static string FlGeneraFactura()
        {
            // La transformacion de la cadena original se busca junto al programa, como al correrlo.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Shared output folder for the XML files; CreateDirectory does nothing when the folder
            // already exists.
            string cCarpeta = Path.Combine(Path.GetTempPath(), "EvvoNorFacturas");
            Directory.CreateDirectory(cCarpeta);

            DataSet dsComprobante = new DataSet();
            DataTable dtEncabezado = dsComprobante.Tables.Add();
            foreach (string cColumna in new[] { "nFolioFacturacion", "cSerie", "cRutaGuardadoXML", "cRutaCertificado", "cRutaKey", "cClaveCertificado",
                "nSubTotal", "nTotal", "nTasaOCuota", "cCodigoPostal", "cRFC", "cRazonSocial", "nRegimenFiscal" })
            {
                // The name prefix decides the type: names starting with n become decimal and the
                // rest become string, so folio and regime are decimals too.
                dtEncabezado.Columns.Add(cColumna, cColumna.StartsWith("n") ? typeof(decimal) : typeof(string));
            }
            // Values follow the column order above: folio 120, series A, paths, certificate
            // password, subtotal 300, total 348, rate 0.16, then the issuer data; 300 plus 16 %
            // (48) gives 348.
            dtEncabezado.Rows.Add(120, "A", cCarpeta, Path.Combine(cDatos, "EKU9003173C9.cer"), Path.Combine(cDatos, "EKU9003173C9.key"), "12345678a",
                300.00m, 348.00m, 0.160000m, "26015", "EKU9003173C9", "ESCUELA KEMPER URGATE", 601);

            DataTable dtConceptos = dsComprobante.Tables.Add();
            dtConceptos.Columns.Add("cSAT_ClaveProdServ");
            dtConceptos.Columns.Add("cSAT_Unidad");
            dtConceptos.Columns.Add("cNombre");
            foreach (string cColumna in new[] { "nCantidad", "nPrecioUnitario", "nTotal", "nTasaOCuota", "nIva" })
            {
                dtConceptos.Columns.Add(cColumna, typeof(decimal));
            }
            // The two concepts add up to the header: 1 × 200 = 200 with 32 tax, and 2 × 50 = 100
            // with 16 tax, for 300 and 48. The double space in the first name shows up as a single
            // space in the original chain asserted later.
            dtConceptos.Rows.Add("85121800", "E48", "Consulta  general", 1m, 200.00m, 200.00m, 0.160000m, 32.00m);
            dtConceptos.Rows.Add("10121800", "H87", "Alimento para perro", 2m, 50.00m, 100.00m, 0.160000m, 16.00m);

            // Passes payment form, payment method, receiver RFC, name, regime, postal code and
            // CFDI use (the same form, method and use that FlFacturar selects) and returns the
            // path of the written file.
            string cRutaXML = ClsHerramientas.PgGeneraXML_CFDI40("01", "PUE", "XAXX010101000", "PUBLICO EN GENERAL", "616", "26015", "S01", dsComprobante);
            Assert.True(File.Exists(cRutaXML), cRutaXML);
            return cRutaXML;
        }

        [Fact]
        public void LaFacturaSelladaVerificaConElCertificadoYSeTimbra()
        {
            string cRutaXML = FlGeneraFactura();
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(cRutaXML);
            XmlElement xRaiz = xDoc.DocumentElement;
            // The certificate number in the XML must be the serial of the test certificate.
            Assert.Equal("30001000000500003416", xRaiz.GetAttribute("NoCertificado"));

            // The original chain is rebuilt from the written XML using the transformation found in
            // the working directory set by FlGeneraFactura.
            string cCadena = ClsHerramientas.FlObtenerCadenaOriginal(cRutaXML);
            // The chain starts with version, series and folio taken from the header row.
            Assert.StartsWith("||4.0|A|120|", cCadena);
            Assert.Contains("|Consulta general|200.00|200.00|02|200.00|002|Tasa|0.160000|32.00|", cCadena);
            // It ends with the tax summary: base 300, rate 0.16, and 48 of tax.
            Assert.EndsWith("|300.00|002|Tasa|0.160000|48.00|48.00||", cCadena);
            using (X509Certificate2 xCertificado = new X509Certificate2(Path.Combine(cDatos, "EKU9003173C9.cer")))
            {
                // The Sello must be an RSA PKCS#1 v1.5 SHA-256 signature of the UTF-8 chain under
                // the certificate's public key, which shows that the key and password from the
                // header row were used.
                Assert.True(xCertificado.GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(cCadena),
                    Convert.FromBase64String(xRaiz.GetAttribute("Sello")), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }

            // Stamp counter before stamping; a successful stamp raises it by one, as checked after
            // the call.
            int nUsados = Convert.ToInt32(ClsHerramientas.FlObtenInformacionPAC("evvonor", "clave").Rows[0]["TimbresUsados"]);
            RespuestaTFD33 ret = new WSCFDI33Client().TimbrarCFDI("evvonor", "clave", xDoc.OuterXml, "0001");
            Assert.True(ret.OperacionExitosa, ret.MensajeError + " " + ret.MensajeErrorDetallado);
            // The stamp repeats the document's seal, and the returned XML carries the stamp's
            // UUID.
            Assert.Equal(xRaiz.GetAttribute("Sello"), ret.Timbre.SelloCFD);
            Assert.Contains("UUID=\"" + ret.Timbre.UUID + "\"", ret.XMLResultado);
            Assert.Equal((nUsados + 1).ToString(), ClsHerramientas.FlObtenInformacionPAC("evvonor", "clave").Rows[0]["TimbresUsados"]);

            // Como frmFacturar.MetodoDeserialize: el XML timbrado se lee y da su QR en PNG.
            Comprobante xComprobante = (Comprobante)new XmlSerializer(typeof(Comprobante)).Deserialize(new StringReader(ret.XMLResultado));
            // cUUID is filled from the stamp response after deserializing.
            xComprobante.cUUID = ret.Timbre.UUID;
            Assert.Equal(348.00m, xComprobante.Total);
            // The QR value is a data URI; the first 22 characters are the "data:image/png;base64,"
            // prefix, and 0x89 is the first byte of the PNG signature.
            Assert.Equal(0x89, Convert.FromBase64String(xComprobante.QR.Substring(22))[0]);
        }

        [Fact]
        public void LaFacturaConSelloAlteradoSeRechaza()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(FlGeneraFactura());
            byte[] aSello = Convert.FromBase64String(xDoc.DocumentElement.GetAttribute("Sello"));
            // Flipping one bit keeps the Base64 valid but breaks the signature, so stamping must
            // fail with code 302 and return no stamp.
            aSello[10] ^= 1;
            xDoc.DocumentElement.SetAttribute("Sello", Convert.ToBase64String(aSello));

            RespuestaTFD33 ret = new WSCFDI33Client().TimbrarCFDI("evvonor", "clave", xDoc.OuterXml, "0001");
            Assert.False(ret.OperacionExitosa);
            Assert.Equal("302", ret.CodigoRespuesta);
            Assert.Null(ret.Timbre);
        }

        /// <summary>Un cliente con datos fiscales y su mascota; da la clave propietario-mascota.</summary>
        private static string FlClienteFiscal()
        {
            // The new owner key comes from column nPropietario of the first returned row; the
            // fiscal fields are the receiver data that frmFacturar shows and stamps.
            long nPropietario = Convert.ToInt64(new N_Propietarios().GuardarPropietario(new E_Propietarios
            {
                cNombre = "Cliente", cApellidoPaterno = "Factura", cNombre_Completo = "Cliente Factura", dFechaNacimiento = new DateTime(1990, 1, 1), bActivo = true,
                cRFC = "XAXX010101000", cRazonSocial = "PUBLICO EN GENERAL", cCodigoPostal = "26015", cDomicilioFiscal = "Calle 1, Centro", nRegimenFiscal = 616
            }).Rows[0]["nPropietario"]);
            long nMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = "Kira", bActivo = true, dFechaNacimiento = new DateTime(2020, 1, 1) }, 1).Rows[0]["nMascota"]);
            // Owner and pet keys joined by a dash, the form that frmFacturar receives and FlVenta
            // splits.
            return nPropietario + "-" + nMascota;
        }

        /// <summary>Una venta de un renglon guardada como la guarda el punto de venta, sin pagos.</summary>
        private static long FlVenta(int nEstablecimiento, string cPropietarioMascota, long nProducto, decimal nPrecio)
        {
            // Column names and types follow the sale detail table that GuardarVenta takes.
            DataTable dtDetalle = new DataTable();
            dtDetalle.Columns.Add("Código", typeof(long));
            dtDetalle.Columns.Add("Descripción");
            dtDetalle.Columns.Add("Lote");
            dtDetalle.Columns.Add("Cant.", typeof(decimal));
            dtDetalle.Columns.Add("Precio", typeof(decimal));
            dtDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            dtDetalle.Columns.Add("Total", typeof(decimal));
            // A single line with quantity 1 and no discount, so its total equals the price.
            dtDetalle.Rows.Add(nProducto, "Consulta general", "", 1m, nPrecio, 0m, nPrecio);
            // The payments table has columns but no rows, which leaves the sale unpaid.
            DataTable dtPagos = new DataTable();
            dtPagos.Columns.Add("nMetodoPago", typeof(int));
            dtPagos.Columns.Add("nImporte", typeof(decimal));
            dtPagos.Columns.Add("nConceptoPago", typeof(int));
            string[] aClave = cPropietarioMascota.Split('-');
            E_Ventas eVenta = new E_Ventas { Cajero = 1, FechaVenta = DateTime.Now, Establecimiento = nEstablecimiento, Estatus = 1, Total = nPrecio, UsuarioMovimiento = 1,
                Propietario = long.Parse(aClave[0]), Mascota = long.Parse(aClave[1]) };
            // The new sale key is read from the second column of the first returned row.
            return Convert.ToInt64(new N_Ventas().GuardarVenta(eVenta, dtDetalle, new DataTable(), dtPagos).Rows[0][1]);
        }

        /// <summary>Abre frmFacturar de la venta, elige forma, metodo y uso, y da el mensaje de "Generar factura".</summary>
        private static string FlFacturar(long nVenta, string cPropietarioMascota, out bool bCerrada)
        {
            // Las rutas del establecimiento (CSD/, Facturas/) son relativas a la carpeta del programa.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Captured inside the UI run and copied to the out parameter and the return value once
            // it finishes.
            string cMensaje = null;
            bool bCerradaFrm = false;
            Pantalla.Ejecutar(() =>
            {
                frmFacturar frm = new frmFacturar(nVenta, 1, cPropietarioMascota);
                frm.Show();
                // The RFC box is filled on load from the client's fiscal data saved by
                // FlClienteFiscal.
                Assert.Equal("XAXX010101000", Pantalla.Control<Guna2TextBox>(frm, "txtRFC").Text);
                Pantalla.Control<Guna2ComboBox>(frm, "cbFormaDePago").SelectedValue = "01";
                Pantalla.Control<Guna2ComboBox>(frm, "cbMetodoPago").SelectedValue = "PUE";
                Pantalla.Control<Guna2ComboBox>(frm, "cbUsoCFDI").SelectedValue = "S01";
                cMensaje = Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnFacturar_Click"));
                // Read before any close here: a disposed form means the handler closed itself
                // after a successful invoice.
                bCerradaFrm = frm.IsDisposed;
                if (!frm.IsDisposed) frm.Close();
            });
            bCerrada = bCerradaFrm;
            return cMensaje;
        }

        [Fact]
        public void FrmFacturarTimbraLaVentaYLaVentaQuedaFacturada()
        {
            string cCliente = FlClienteFiscal();
            // Sale at establishment 1 for product 3 at 250, an amount that already includes tax.
            long nVenta = FlVenta(1, cCliente, 3, 250.00m);

            Assert.Equal("¡Factura generada correctamente!", FlFacturar(nVenta, cCliente, out bool bCerrada));
            Assert.True(bCerrada);

            DataRow drVenta = new N_Ventas().ObtenDetalleVenta(nVenta).Tables[0].Rows[0];
            // A nonzero nFactura marks the sale as invoiced.
            Assert.NotEqual(0L, Convert.ToInt64(drVenta["nFactura"]));
            // The stored path may be relative; it resolves against the program folder, which
            // FlFacturar made the working directory.
            string cRutaXML = Path.GetFullPath(drVenta["cRutaXML"].ToString());
            Assert.Equal(drVenta["cRutaXML"], new N_Facturas().RPT_ObtenInformacionFactura(nVenta).Tables[0].Rows[0]["cRutaXML"]);
            DataRow drFactura = new N_Facturas().ObtenDetalleFactura(nVenta, 1).Rows[0];
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(cRutaXML);
            // The UUID stored for the invoice must equal the one in the saved XML's stamp node.
            Assert.Equal(drFactura["UUID"], ((XmlElement)xDoc.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            Assert.Equal("250.00", xDoc.DocumentElement.GetAttribute("Total"));
            // The price includes tax: 250 / 1.16 = 215.517…, rounded to 215.52, and 250 − 215.52 =
            // 34.48 of tax.
            Assert.Equal("215.52", xDoc.DocumentElement.GetAttribute("SubTotal"));
            Assert.Equal(34.48m, Convert.ToDecimal(drFactura["IVA"]));

            Pantalla.Ejecutar(() =>
            {
                frmDetalleVenta frm = new frmDetalleVenta(nVenta, 1, 1, 1, "Pendiente de pago");
                frm.Show();
                Assert.Equal("Facturada", Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frm, "lblStatusFacturacion").Text);
                frm.Close();
            });
        }

        [Fact]
        public void FrmFacturarRechazaUnCertificadoQueNoEstaEnSuRuta()
        {
            // A new establishment whose certificate path does not exist while key, password and
            // stamping credentials are the working ones, so only the .cer check can fail; the new
            // key comes back as a string.
            int nEstablecimiento = int.Parse(N_Establecimientos.GuardarEstablecimiento(1, new E_Establecimientos
            {
                cNombre = "Sucursal sin CSD", cAbreviatura = "SSC", cRFC = "EKU9003173C9", cRazonSocial = "ESCUELA KEMPER URGATE", nRegimenFiscal = 601, cCodigoPostal = "26015",
                cRutaCertificado = "CSD/NoExiste.cer", cRutaKey = "CSD/EKU9003173C9.key", cClaveCertificado = "12345678a", cRutaGuardadoXML = "Facturas",
                cUsuarioAPI_Timbrado = "evvonor", cClaveAPI_Timbrado = "clave"
            }));
            string cCliente = FlClienteFiscal();
            long nVenta = FlVenta(nEstablecimiento, cCliente, 0, 300.00m);

            // The handler reports the missing .cer and the window stays open.
            Assert.Equal("[Configuración establecimiento]\n\nEl archivo .CER no se encuentra en la ruta guardada.", FlFacturar(nVenta, cCliente, out bool bCerrada));
            Assert.False(bCerrada);
            // No invoice is linked to the sale, so nFactura stays 0.
            Assert.Equal(0L, Convert.ToInt64(new N_Ventas().ObtenDetalleVenta(nVenta).Tables[0].Rows[0]["nFactura"]));
        }

        [Fact]
        public void FrmXML_PDFLlevaLaFacturaTimbradaAUnPdfConSuUUIDYTotal()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(FlGeneraFactura());
            // Stamped directly and then saved in the shared temp folder as FAC_ followed by the
            // UUID.
            RespuestaTFD33 ret = new WSCFDI33Client().TimbrarCFDI("evvonor", "clave", xDoc.OuterXml, "0001");
            Assert.True(ret.OperacionExitosa, ret.MensajeError);
            string cRutaXML = Path.Combine(Path.GetTempPath(), "EvvoNorFacturas", "FAC_" + ret.Timbre.UUID + ".xml");
            File.WriteAllText(cRutaXML, ret.XMLResultado);

            string cRutaPDF = Path.ChangeExtension(cRutaXML, ".pdf");
            string cArchivo = null;
            Pantalla.Ejecutar(() =>
            {
                // Se abre con el boton "XML a PDF" de la ventana principal.
                EvvoNor.Formularios.frmPrincipal frmPrincipal = new EvvoNor.Formularios.frmPrincipal(1, 1, "Administrador del Sistema", "Clinica Veterinaria EvvoNor");
                frmPrincipal.Show();
                // The main window's click handler opens the XML-to-PDF window; this timer runs
                // inside that window's loop, loads the file there, exports the report and closes
                // it.
                Timer reloj = new Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    Form frm = Pantalla.Abierta("frmXML_PDF");
                    // Keeps polling until the window appears; the first tick that finds it stops
                    // the timer, so the work runs once.
                    if (frm == null) return;
                    reloj.Stop();
                    // Builds the FileDrop data that the drop handler reads, as if the file had
                    // been dragged onto the button.
                    DataObject datos = new DataObject(DataFormats.FileDrop, new[] { cRutaXML });
                    frm.GetType().GetMethod("btnSubirArchivo_DragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { null, new DragEventArgs(datos, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
                    cArchivo = Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frm, "lblNombreArchivo").Text;
                    // Lo que hace "Guardar documento" con el reporte del visor.
                    ((XtraReport)Pantalla.Control<DocumentViewer>(frm, "dvFactura").DocumentSource).ExportToPdf(cRutaPDF);
                    frm.Close();
                };
                reloj.Start();
                Pantalla.Clic(frmPrincipal, "btnXML_PDF_Click");
                // Reached after the XML window closes; it also stops the timer if the window never
                // appeared.
                reloj.Stop();
                frmPrincipal.Close();
            });
            // The label shows the dropped file's name.
            Assert.Equal(Path.GetFileName(cRutaXML), cArchivo);

            string cTexto;
            using (PdfDocument pdf = PdfDocument.Open(cRutaPDF))
                cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            Assert.Contains(ret.Timbre.UUID, cTexto);
            // The expected total uses the current culture's currency format with two decimals.
            Assert.Contains(348.00m.ToString("c2"), cTexto);
            Assert.Contains("ESCUELA KEMPER URGATE", cTexto);
        }
    }
}
