/*
 * Issues an electronic invoice for one sale and stores it. On load the form fills the client
 * lookup and four SAT catalog combos, reads the sale's invoicing data into dsComprobante, and
 * notes any products missing SAT codes. Picking a client fills the receptor fields from that
 * client's stored fiscal data. The invoice button runs a fixed sequence: validation, XML
 * generation by ClsHerramientas, stamping through the web service, overwriting the file with the
 * stamped XML, deserializing it to put the QR and provider RFC into dsComprobante, and finally
 * saving the record through N_Facturas. dsComprobante is the shared state: Load fills it, and the
 * later steps both read it and write to its first row, so the click path depends on Load having
 * completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Guna.UI2.WinForms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Formularios;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    /// <summary>
    /// This form issues the electronic invoice for one sale: it loads the client and establishment
    /// data, validates them, generates and stamps the XML, and stores the result.
    /// </summary>
    public class frmFacturar : Form
    {
        /// <summary>
        /// These lists are filled only in frmFacturar_Load and read only by FlValidaAntesFacturar.
        /// </summary>
        private readonly List<string> lstProductosSinUDM_SAT = new List<string>();
        private readonly List<string> lstProductosSinClaveProdServ_SAT = new List<string>();

        /// <summary>
        /// The sale id. It selects the data loaded into dsComprobante and is passed again to
        /// GuardarFactura along with the invoice entity.
        /// </summary>
        private long atrVenta;
        private long atrFactura;
        /// <summary>
        /// Saved as UsuarioMovimiento on the invoice record.
        /// </summary>
        private int atrUsuarioMovimiento;

        private string atrRutaXML_Timbrado;
        /// <summary>
        /// The certificate path, key path and certificate password come from Table 0 at load. In
        /// the shown code they are only checked by FlValidaAntesFacturar and are not passed on from
        /// here.
        /// </summary>
        private string atrRutaCER_Timbrado;
        private string atrRutaKEY_Timbrado;
        private string atrClaveCER_Timbrado;
        /// <summary>
        /// The client key given by the caller. It becomes the lookup's EditValue at the end of
        /// Load.
        /// </summary>
        private string atrPropietarioMascota;

        /// <summary>
        /// Table 0 row 0 is read by the XML generator, by the stamping call (the
        /// cUsuarioAPI_Timbrado and cClaveAPI_Timbrado columns) and by FlGuardarFactura.
        /// MetodoDeserialize writes cQR and cRfcProvCertif into that same row.
        /// </summary>
        private DataSet dsComprobante;

        private IContainer components;
        private Label label3;
        private Guna2TextBox txtRFC;
        private Label label2;
        private Guna2TextBox txtRazonSocial;
        private Label label1;
        private Label label4;
        private Label label5;
        private Guna2Button btnFacturar;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Its EditValue is the client key that sluePropietarioMascota_TextChanged sends to
        /// ObtenInformacionFiscalPropietario. It is also the first check in FlValidaAntesFacturar.
        /// </summary>
        private SearchLookUpEdit sluePropietarioMascota;
        private GridView searchLookUpEdit1View;
        private Guna2ComboBox cbRegimenFiscal;
        private Guna2ComboBox cbFormaDePago;
        private Guna2ComboBox cbMetodoPago;
        private Guna2ComboBox cbUsoCFDI;
        private Label label8;
        private Guna2TextBox txtCodigoPostal;
        private Label label9;
        private Guna2TextBox txtDomicilioFiscalReceptor;

        /// <summary>
        /// nFactura defaults to 0 and is passed unchanged into the saved invoice record.
        /// </summary>
        public frmFacturar(long nVenta, int nUsuarioMovimiento, string cPropietarioMascota, long nFactura = 0)
        {
            InitializeComponent();
            atrVenta = nVenta;
            atrFactura = nFactura;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrPropietarioMascota = cPropietarioMascota;
        }

        private void frmFacturar_Load(object sender, EventArgs e)
        {
            // The lookup's value column, Propietario_Mascota, is the key later read from
            // EditValue. Propietario is the text shown to the user.
            clsLeer.PgLlenarSearchLookUpEditDataTable(sluePropietarioMascota, N_Mascotas.ObtenerMascotasPropietarios(), "Propietario_Mascota", "Propietario", false);

            // The value column is regimen_fiscal. The TextChanged handler later sets SelectedValue
            // to an Int32 taken from nRegimenFiscal, and that value has to match an entry in this
            // column.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbRegimenFiscal, N_Propietarios.ObtenerRegimenFiscalesSAT(), "regimen_fiscal", "nombre");

            clsLeer.PgLlenarComboboxCatalogoDataTable(cbUsoCFDI, N_Propietarios.ObtenerUsoCFDISAT(), "clave", "nombre");

            clsLeer.PgLlenarComboboxCatalogoDataTable(cbFormaDePago, N_Propietarios.ObteneFormasPagoSAT(), "clave", "nombre");

            clsLeer.PgLlenarComboboxCatalogoDataTable(cbMetodoPago, N_Propietarios.ObtenMetodosPagoSAT(), "clave", "nombre");

            // Everything needed to build the invoice for atrVenta comes back in one DataSet. No
            // further query for sale data is made after this point.
            dsComprobante = N_Establecimientos.ObtenInformacionFactura(atrVenta);

            // Table 0 row 0 holds the establishment's invoicing setup and Table 1 holds the sale's
            // products; with fewer than two tables there is nothing to invoice.
            if (dsComprobante.Tables.Count < 2)
            {
                MessageBox.Show("[Configuración establecimiento]\n\nNo existen datos de facturación del establecimiento", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is followed by return because the code below indexes Tables[1] and
                // Tables[0].Rows[0], and both would fail on this short result.
                Close();
                return;
            }

            // Products missing SAT codes are collected once at load, and FlValidaAntesFacturar
            // blocks invoicing while either list has entries.
            foreach (DataRow dr in dsComprobante.Tables[1].Rows)
            {
                // ToString turns both DBNull and an empty value into an empty string, so either
                // one lists the product. One product can land in both lists, and a name appears
                // once for each row it has.
                if (dr["cSAT_Unidad"].ToString() == string.Empty)
                {
                    lstProductosSinUDM_SAT.Add(dr["cNombre"].ToString());
                }

                if (dr["cSAT_ClaveProdServ"].ToString() == string.Empty)
                {
                    lstProductosSinClaveProdServ_SAT.Add(dr["cNombre"].ToString());
                }
            }

            // A DBNull value turns into an empty string here, which is what the empty checks in
            // FlValidaAntesFacturar test for.
            atrRutaXML_Timbrado = dsComprobante.Tables[0].Rows[0]["cRutaGuardadoXML"]?.ToString();
            atrRutaCER_Timbrado = dsComprobante.Tables[0].Rows[0]["cRutaCertificado"]?.ToString();
            atrRutaKEY_Timbrado = dsComprobante.Tables[0].Rows[0]["cRutaKey"]?.ToString();
            atrClaveCER_Timbrado = dsComprobante.Tables[0].Rows[0]["cClaveCertificado"]?.ToString();

            // This is set last because the fiscal data loaded on text change selects
            // cbRegimenFiscal by value, and that only matches once the catalogs above are bound.
            sluePropietarioMascota.EditValue = atrPropietarioMascota;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending field where
        /// there is one. Setup and product checks come after the client fields.
        /// </summary>
        private bool FlValidaAntesFacturar()
        {
            // Both a selected value and visible text are required.
            if (sluePropietarioMascota.EditValue == null || sluePropietarioMascota.Text == string.Empty)
            {
                MessageBox.Show("favor de seleccionar un cliente", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sluePropietarioMascota.Focus();
                return false;
            }

            // These text checks compare the raw Text without trimming. The XML call and
            // FlGuardarFactura both use the trimmed values.
            if (txtRFC.Text == string.Empty)
            {
                MessageBox.Show("Por favor, teclee el RFC.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtRFC.Focus();
                return false;
            }

            if (txtRazonSocial.Text == string.Empty)
            {
                MessageBox.Show("Por favor, teclee una razón social.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtRazonSocial.Focus();
                return false;
            }

            if (txtCodigoPostal.Text == string.Empty)
            {
                MessageBox.Show("Por favor, teclee el codigo postal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCodigoPostal.Focus();
                return false;
            }

            if (txtDomicilioFiscalReceptor.Text == string.Empty)
            {
                MessageBox.Show("Por favor, teclee el domicilio fiscal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDomicilioFiscalReceptor.Focus();
                return false;
            }

            // SelectedValue is null when nothing bound is selected. This is the only combo checked
            // here; the other three go to the XML generator as Convert.ToString of whatever they
            // hold.
            if (cbRegimenFiscal.SelectedValue == null)
            {
                MessageBox.Show("Por favor, seleccione un Régimen fiscal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbRegimenFiscal.Focus();
                return false;
            }

            // A missing path column arrives as an empty string, and File.Exists also returns false
            // for it, so either test rejects it.
            if (atrRutaCER_Timbrado == string.Empty || !File.Exists(atrRutaCER_Timbrado))
            {
                MessageBox.Show("[Configuración establecimiento]\n\nEl archivo .CER no se encuentra en la ruta guardada.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (atrRutaKEY_Timbrado == string.Empty || !File.Exists(atrRutaKEY_Timbrado))
            {
                MessageBox.Show("[Configuración establecimiento]\n\nEl archivo .KEY no se encuentra en la ruta guardada.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (atrClaveCER_Timbrado == string.Empty)
            {
                MessageBox.Show("[Configuración establecimiento]\n\nNo existe la clave para el certificado", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Both sections are always printed once either list has entries, even if one of them
            // is empty.
            if (lstProductosSinUDM_SAT.Count > 0 || lstProductosSinClaveProdServ_SAT.Count > 0)
            {
                string cMsj = "Los siguientes productos no cuentan con unidad de medida SAT:\n";
                foreach (string cProducto in lstProductosSinUDM_SAT)
                {
                    cMsj += "- " + cProducto + "\n";
                }

                cMsj += "\n\nLos siguientes productos no cuentan con Clave SAT:\n";
                foreach (string cProducto in lstProductosSinClaveProdServ_SAT)
                {
                    cMsj += "- " + cProducto + "\n";
                }

                MessageBox.Show(cMsj, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This sends the generated XML to the stamping service. On success it rewrites the file,
        /// pulls QR and provider RFC, and saves the invoice. On failure it shows the service's code
        /// and messages and returns false.
        /// </summary>
        private bool FlTimbrarFactura(string cRutaXML)
        {
            EvvoNor.WS_TimbradoFacturas.WSCFDI33Client wsCfdi = new EvvoNor.WS_TimbradoFacturas.WSCFDI33Client();
            EvvoNor.WS_TimbradoFacturas.RespuestaTFD33 ret = new EvvoNor.WS_TimbradoFacturas.RespuestaTFD33();

            //LEO EL XML EN UN OBJETO CONTENEDOR DE XML
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.Load(cRutaXML);
            string xml = null;

            // OuterXml turns the whole loaded document into one string, and that string is what
            // the stamping service receives.
            xml = xDoc.OuterXml;

            //TIMBRADO FACTURA
            ret = wsCfdi.TimbrarCFDI(dsComprobante.Tables[0].Rows[0]["cUsuarioAPI_Timbrado"]?.ToString(), dsComprobante.Tables[0].Rows[0]["cClaveAPI_Timbrado"]?.ToString(), xml, "0001");

            // OperacionExitosa alone decides the branch. Every value used on the success path is
            // read from this same response.
            if (ret.OperacionExitosa)
            {
                // The stamped XML returned by the service replaces the file at the same path, so
                // the path saved with the invoice and the later deserialization both see the
                // stamped version.
                xDoc.LoadXml(ret.XMLResultado);
                // The file is overwritten in place. A failure after this line leaves the stamped
                // XML on disk even when no invoice record is saved.
                xDoc.Save(cRutaXML);

                // The local time is kept only when the response carries no Timbre.
                DateTime fechaTimbrado = DateTime.Now;
                if (ret.Timbre != null)
                {
                    fechaTimbrado = ret.Timbre.FechaTimbrado;
                }

                // This must run before FlGuardarFactura, because it writes cQR and cRfcProvCertif
                // into the first row of dsComprobante, and the save reads both from there.
                MetodoDeserialize(cRutaXML);
                //GUARDAR FACTURA
                if (!FlGuardarFactura(cRutaXML,
                                    ret.Timbre?.NumeroCertificadoSAT,
                                    ret.Timbre?.SelloCFD,
                                    ret.Timbre?.SelloSAT,
                                    ret.Timbre?.UUID,
                                    ClsHerramientas.PgEsNull(fechaTimbrado)))
                {
                    // When the save returns false, only the wait form is closed and no message is
                    // shown here. The method then returns false, so btnFacturar_Click leaves the
                    // form open. When Timbre is null, the certificate number, seals and UUID
                    // passed to the save are all null.
                    SplashScreenManager.CloseForm(false);
                    return false;
                }

                SplashScreenManager.CloseForm(false);
                // Success is announced only after both the stamped file and the saved record
                // exist.
                MessageBox.Show("¡Factura generada correctamente!", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The message joins the response code, the short error and the detailed error, one
                // per line.
                string cMsj = "Codigo: (" + ret.CodigoRespuesta + ")" + Environment.NewLine;
                cMsj += ret.MensajeError + Environment.NewLine;
                cMsj += ret.MensajeErrorDetallado + Environment.NewLine;

                SplashScreenManager.CloseForm(false);

                MessageBox.Show("Error al intentar timbrar la factura.\n\n+" + cMsj, "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // Only the success branch reaches this line; the error branch has already returned
            // false.
            return true;
        }

        /// <summary>
        /// This is a plain text search. It returns the value of the first occurrence of name="
        /// anywhere in the string, so it also matches when the searched name ends a longer
        /// attribute name. It returns null when the attribute is absent or its value is empty, for
        /// example UUID="" gives null.
        /// </summary>
        public static string ExtraerValorDeAtributo(string xml, string atributo)
        {
            string buscar = atributo + "=\"";
            int inicio = xml.IndexOf(buscar);
            if (inicio >= 0)
            {
                inicio += buscar.Length;
                // The closing quote is searched for from just after the opening quote. For
                // example, with UUID=" found at index 10, the search string is 6 characters long,
                // so inicio is 16. A closing quote at 19 then returns Substring(16, 3). If no
                // closing quote exists, fin is -1, which fails fin > inicio, and the method
                // returns null.
                int fin = xml.IndexOf("\"", inicio);
                if (fin > inicio)
                {
                    return xml.Substring(inicio, fin - inicio);
                }
            }

            return null; // Valor no encontrado en el XML
        }

        /// <summary>
        /// Reads the stamped file at the given path and stores its QR image and provider RFC in the
        /// first row of dsComprobante. The file is opened twice: once as an XmlDocument for the
        /// plain-text attribute search, and once through the StreamReader for XmlSerializer.
        /// FlTimbrarFactura calls it after writing the stamped XML and before FlGuardarFactura.
        /// </summary>
        public void MetodoDeserialize(string cUbicacionXMLTimbrado)
        {
            // Crear una instancia del serializador XML
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));

            // Cargar el archivo XML
            using (StreamReader reader = new StreamReader(cUbicacionXMLTimbrado))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(cUbicacionXMLTimbrado);

                // The search in ExtraerValorDeAtributo runs on the serialized text of this root
                // element, so attributes in nested elements are found as well.
                XmlNode root = xmlDoc.DocumentElement;

                // Deserializar el objeto desde el XML
                Comprobante comprobante = (Comprobante)serializer.Deserialize(reader);

                // Acceder a los campos deserializados
                comprobante.cUUID = ExtraerValorDeAtributo(root.OuterXml, "UUID"); // Valor cUUID deserializado

                //OBTENER QR DESDE BASE64
                System.Drawing.Image QR = Base64ToImage(comprobante.QR.ToString().Substring(22));

                // The QR was taken from the comprobante's QR text with its first 22 characters
                // skipped, decoded from Base64, and is re-encoded here as PNG bytes for the cQR
                // column.
                MemoryStream stream = new MemoryStream();
                // The Image from Base64ToImage is written back out as PNG, whatever format it was
                // decoded from.
                QR.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

                //GUARDAMOS LA IMAGEN EN EL DATATABLE
                dsComprobante.Tables[0].Rows[0]["cQR"] = (byte[])stream.GetBuffer();

                if (root != null)
                {
                    // The first RfcProvCertif=" anywhere in the document supplies the value. When
                    // it is absent or empty, null is stored in the column.
                    dsComprobante.Tables[0].Rows[0]["cRfcProvCertif"] = ExtraerValorDeAtributo(root.OuterXml, "RfcProvCertif");
                }
            }
        }


        //Para QR
        public static System.Drawing.Image Base64ToImage(string base64String)
        {
            // Convierte la cadena de Base64 a una matriz de bytes
            byte[] imageBytes = Convert.FromBase64String(base64String);

            // Crea un flujo de memoria a partir de la matriz de bytes
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            // Invalid Base64 raises a FormatException in the conversion above. Nothing in
            // MetodoDeserialize or FlTimbrarFactura catches it.
            ms.Write(imageBytes, 0, imageBytes.Length);

            // Convierte el flujo de memoria a una imagen y la devuelve
            return System.Drawing.Image.FromStream(ms, true);
        }

        /// <summary>
        /// Receptor data comes from the form fields and emitter data from dsComprobante, while the
        /// stamp values arrive as parameters.
        /// </summary>
        private bool FlGuardarFactura(string cRutaXML, string NoCertificadoSAT, string SelloCFD, string SelloSAT, string UUID, DateTime dFechaTimbrado)
        {
            E_Facturas oFacturas = new E_Facturas();
            // atrFactura comes from the constructor argument, which is 0 unless the caller passes
            // an id.
            oFacturas.nFactura = atrFactura;
            oFacturas.UsuarioMovimiento = atrUsuarioMovimiento;
            oFacturas.cUUID = UUID;
            oFacturas.cSerie = dsComprobante.Tables[0].Rows[0]["cSerie"]?.ToString();
            // The folio is stored as the text form of the nFolioFacturacion column.
            oFacturas.cFolio = dsComprobante.Tables[0].Rows[0]["nFolioFacturacion"]?.ToString();

            // The date comes from the server through clsLeer rather than from this machine's
            // clock.
            DateTime dfechaServidor = clsLeer.PgObtenFechaActualServidor();
            // Server time is moved back five hours, then formatted to whole seconds and parsed
            // back, which drops the fractional part; for example 14:30:45.678 becomes 09:30:45.
            dfechaServidor = dfechaServidor.AddHours(-5);
            // The round trip through the string keeps only year through seconds.
            oFacturas.dFecha = Convert.ToDateTime(dfechaServidor.ToString("yyyy-MM-ddTHH:mm:ss"));

            oFacturas.cRFCEmisor = dsComprobante.Tables[0].Rows[0]["cRFC"]?.ToString();
            oFacturas.cNombreEmisor = dsComprobante.Tables[0].Rows[0]["cRazonSocial"]?.ToString();

            // The receptor values are trimmed here, the same way they were trimmed when passed to
            // the XML generator.
            oFacturas.cRFCReceptor = txtRFC.Text.Trim();
            oFacturas.cNombreReceptor = txtRazonSocial.Text.Trim();
            oFacturas.cCodigoPostalReceptor = txtCodigoPostal.Text.Trim();
            oFacturas.cDomicilioFiscalReceptor = txtDomicilioFiscalReceptor.Text.Trim();
            // The regimen is stored as an integer here but is passed as a string when building the
            // XML.
            oFacturas.nRegimenFiscalReceptor = Convert.ToInt32(ClsHerramientas.PgEsNull(cbRegimenFiscal.SelectedValue));
            oFacturas.cUsoCFDI = Convert.ToString(cbUsoCFDI.SelectedValue);

            oFacturas.nSubtotal = Convert.ToDecimal(ClsHerramientas.PgEsNull(dsComprobante.Tables[0].Rows[0]["nSubTotal"]));
            oFacturas.nTotal = Convert.ToDecimal(ClsHerramientas.PgEsNull(dsComprobante.Tables[0].Rows[0]["nTotal"]));
            // IVA is not read from the data; it is total minus subtotal. For example, subtotal
            // 100.00 and total 116.00 give 16.00.
            oFacturas.nIVA = Convert.ToDecimal(ClsHerramientas.PgEsNull(dsComprobante.Tables[0].Rows[0]["nTotal"])) - Convert.ToDecimal(ClsHerramientas.PgEsNull(dsComprobante.Tables[0].Rows[0]["nSubTotal"]));

            oFacturas.cMetodoPago = Convert.ToString(cbMetodoPago.SelectedValue);
            oFacturas.cFormaPago = Convert.ToString(cbFormaDePago.SelectedValue);

            // The currency and the comprobante type are fixed for every invoice saved by this
            // form.
            oFacturas.cMoneda = "MXN";
            oFacturas.cTipoComprobante = "I";
            // This is the same path whose file FlTimbrarFactura overwrote with the stamped XML.
            oFacturas.cRutaXML = cRutaXML;
            oFacturas.dFechaTimbrado = dFechaTimbrado;

            oFacturas.cSelloCFDI = SelloCFD;
            oFacturas.cSelloSAT = SelloSAT;
            oFacturas.cCertificadoCFDI = dsComprobante.Tables[0].Rows[0]["cNoCertificado"]?.ToString();
            oFacturas.cCertificadoSAT = NoCertificadoSAT;
            // The direct cast has no DBNull handling. It relies on MetodoDeserialize having
            // already put a byte array in cQR.
            oFacturas.cQR = (byte[])dsComprobante.Tables[0].Rows[0]["cQR"];
            oFacturas.cRfcProvCertif = dsComprobante.Tables[0].Rows[0]["cRfcProvCertif"]?.ToString();

            N_Facturas oNFacturas = new N_Facturas();
            // The entity and the sale id are passed together, and the returned table carries the
            // success flag.
            DataTable dt = oNFacturas.GuardarFactura(oFacturas, atrVenta);

            // The save result is the first column of the first returned row, converted to bool.
            return Convert.ToBoolean(dt.Rows[0][0]);
        }

        /// <summary>
        /// Validation runs before the wait form appears, so a failed check never shows it. Every
        /// exit after ShowForm closes the wait form, either here or inside FlTimbrarFactura.
        /// </summary>
        private void btnFacturar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesFacturar())
            {
                return;
            }

            // The wait form stays up through XML generation, the stamping call and the save.
            SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);

            // An empty path means XML generation failed. The wait form is closed here because no
            // stamping follows, while FlTimbrarFactura closes it itself on its success and error
            // paths.
            string cRutaXML = ClsHerramientas.PgGeneraXML_CFDI40(Convert.ToString(cbFormaDePago.SelectedValue),
                                                                 Convert.ToString(cbMetodoPago.SelectedValue),
                                                                 txtRFC.Text.Trim(),
                                                                 txtRazonSocial.Text.Trim(),
                                                                 Convert.ToString(cbRegimenFiscal.SelectedValue),
                                                                 txtCodigoPostal.Text.Trim(),
                                                                 Convert.ToString(cbUsoCFDI.SelectedValue),
                                                                 dsComprobante);

            if (cRutaXML == string.Empty)
            {
                SplashScreenManager.CloseForm(false);
                return;
            }

            // On failure the dialog stays open with its fields intact. Clicking again regenerates
            // the XML and repeats the stamping call from the start.
            if (!FlTimbrarFactura(cRutaXML))
            {
                return;
            }

            // OK is returned only after stamping and saving both succeeded.
            DialogResult = DialogResult.OK;
            // The caller can read DialogResult.OK as a sign that a stamped, saved invoice exists
            // for atrVenta.
            Close();
        }

        /// <summary>
        /// This fills the receptor fields from the selected client's stored fiscal data. A null
        /// EditValue is ignored.
        /// </summary>
        private void sluePropietarioMascota_TextChanged(object sender, EventArgs e)
        {
            if (sluePropietarioMascota.EditValue == null)
            {
                return;
            }

            // This runs on every text change that has a non-null EditValue, including the
            // assignment made at the end of frmFacturar_Load. Each run queries the fiscal data
            // again.
            DataTable dt = N_Mascotas.ObtenInformacionFiscalPropietario(sluePropietarioMascota.EditValue.ToString());

            // When no fiscal data exists, the fields keep whatever they held before. The value "0"
            // gets no warning.
            if (dt.Rows.Count == 0)
            {
                // EditValue is compared as the string "0".
                if (sluePropietarioMascota.EditValue.ToString() != "0")
                {
                    MessageBox.Show("El cliente no tiene información fiscal. Por favor, edita su perfil.", "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            txtRFC.Text = Convert.ToString(dt.Rows[0]["cRFC"]);
            txtRazonSocial.Text = Convert.ToString(dt.Rows[0]["cRazonSocial"]);
            // Setting SelectedValue selects the matching catalog entry by the regimen_fiscal value
            // bound in Load. The value is converted to Int32 first, so it is compared as a number.
            cbRegimenFiscal.SelectedValue = Convert.ToInt32(ClsHerramientas.PgEsNull(dt.Rows[0]["nRegimenFiscal"]));
            txtCodigoPostal.Text = Convert.ToString(dt.Rows[0]["cCodigoPostal"]);
            txtDomicilioFiscalReceptor.Text = Convert.ToString(dt.Rows[0]["cDomicilioFiscal"]);
        }

        /// <summary>
        /// Releases the designer container when disposing, then defers to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Load, Click and TextChanged handlers. The
        /// TextChanged handler is attached after the designer assigns the placeholder EditValue, so
        /// that assignment does not trigger the fiscal data lookup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFacturar));
            label3 = new Label();
            txtRFC = new Guna2TextBox();
            label2 = new Label();
            txtRazonSocial = new Guna2TextBox();
            label1 = new Label();
            label4 = new Label();
            label5 = new Label();
            btnFacturar = new Guna2Button();
            label6 = new Label();
            label7 = new Label();
            sluePropietarioMascota = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            cbRegimenFiscal = new Guna2ComboBox();
            cbFormaDePago = new Guna2ComboBox();
            cbMetodoPago = new Guna2ComboBox();
            cbUsoCFDI = new Guna2ComboBox();
            label8 = new Label();
            txtCodigoPostal = new Guna2TextBox();
            label9 = new Label();
            txtDomicilioFiscalReceptor = new Guna2TextBox();
            ((ISupportInitialize)sluePropietarioMascota.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            label3.ForeColor = Color.DimGray;
            label3.Location = new Point(49, 100);
            label3.Name = "label3";
            label3.Size = new Size(96, 20);
            label3.TabIndex = 53;
            label3.Text = "Razón Social";
            // 
            // txtRFC
            // 
            txtRFC.BorderRadius = 5;
            txtRFC.Cursor = Cursors.IBeam;
            txtRFC.DefaultText = "";
            txtRFC.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtRFC.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtRFC.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtRFC.DisabledState.Parent = txtRFC;
            txtRFC.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtRFC.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRFC.FocusedState.Parent = txtRFC;
            txtRFC.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRFC.HoverState.Parent = txtRFC;
            txtRFC.Location = new Point(149, 46);
            txtRFC.Margin = new Padding(4, 5, 4, 5);
            txtRFC.Name = "txtRFC";
            txtRFC.PasswordChar = '\0';
            txtRFC.PlaceholderText = "";
            txtRFC.SelectedText = "";
            txtRFC.ShadowDecoration.Parent = txtRFC;
            txtRFC.Size = new Size(445, 36);
            txtRFC.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            label2.ForeColor = Color.DimGray;
            label2.Location = new Point(109, 53);
            label2.Name = "label2";
            label2.Size = new Size(36, 20);
            label2.TabIndex = 52;
            label2.Text = "RFC";
            // 
            // txtRazonSocial
            // 
            txtRazonSocial.BorderRadius = 5;
            txtRazonSocial.Cursor = Cursors.IBeam;
            txtRazonSocial.DefaultText = "";
            txtRazonSocial.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtRazonSocial.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtRazonSocial.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtRazonSocial.DisabledState.Parent = txtRazonSocial;
            txtRazonSocial.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtRazonSocial.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRazonSocial.FocusedState.Parent = txtRazonSocial;
            txtRazonSocial.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRazonSocial.HoverState.Parent = txtRazonSocial;
            txtRazonSocial.Location = new Point(149, 92);
            txtRazonSocial.Margin = new Padding(4, 5, 4, 5);
            txtRazonSocial.Name = "txtRazonSocial";
            txtRazonSocial.PasswordChar = '\0';
            txtRazonSocial.PlaceholderText = "";
            txtRazonSocial.SelectedText = "";
            txtRazonSocial.ShadowDecoration.Parent = txtRazonSocial;
            txtRazonSocial.Size = new Size(445, 36);
            txtRazonSocial.TabIndex = 2;
            // 
            // label1
            // 
            label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.DimGray;
            label1.Location = new Point(20, 272);
            label1.Name = "label1";
            label1.Size = new Size(126, 36);
            label1.TabIndex = 189;
            label1.Text = "Régimen Fiscal";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.DimGray;
            label4.Location = new Point(20, 314);
            label4.Name = "label4";
            label4.Size = new Size(126, 36);
            label4.TabIndex = 190;
            label4.Text = "Forma de pago";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.DimGray;
            label5.Location = new Point(6, 356);
            label5.Name = "label5";
            label5.Size = new Size(140, 36);
            label5.TabIndex = 192;
            label5.Text = "Método de Pago";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnFacturar
            // 
            btnFacturar.BorderRadius = 3;
            btnFacturar.CheckedState.Parent = btnFacturar;
            btnFacturar.CustomImages.Parent = btnFacturar;
            btnFacturar.FillColor = Color.DodgerBlue;
            btnFacturar.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFacturar.ForeColor = Color.White;
            btnFacturar.HoverState.Parent = btnFacturar;
            btnFacturar.ImageSize = new Size(16, 16);
            btnFacturar.Location = new Point(395, 440);
            btnFacturar.Name = "btnFacturar";
            btnFacturar.ShadowDecoration.Parent = btnFacturar;
            btnFacturar.Size = new Size(202, 36);
            btnFacturar.TabIndex = 8;
            btnFacturar.Text = "Generar factura";
            btnFacturar.Click += new EventHandler(btnFacturar_Click);
            // 
            // label6
            // 
            label6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.DimGray;
            label6.Location = new Point(4, 398);
            label6.Name = "label6";
            label6.Size = new Size(140, 36);
            label6.TabIndex = 250;
            label6.Text = "Uso del CFDI";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.DimGray;
            label7.Location = new Point(86, 15);
            label7.Name = "label7";
            label7.Size = new Size(57, 20);
            label7.TabIndex = 253;
            label7.Text = "Cliente";
            // 
            // sluePropietarioMascota
            // 
            sluePropietarioMascota.Cursor = Cursors.Hand;
            sluePropietarioMascota.EditValue = "Ejemplo";
            sluePropietarioMascota.Location = new Point(150, 8);
            sluePropietarioMascota.Name = "sluePropietarioMascota";
            sluePropietarioMascota.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sluePropietarioMascota.Properties.Appearance.Options.UseFont = true;
            sluePropietarioMascota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sluePropietarioMascota.Properties.NullText = "<Click aqui para buscar>";
            sluePropietarioMascota.Properties.PopupView = searchLookUpEdit1View;
            sluePropietarioMascota.Size = new Size(445, 28);
            sluePropietarioMascota.TabIndex = 0;
            sluePropietarioMascota.TextChanged += new EventHandler(sluePropietarioMascota_TextChanged);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // cbRegimenFiscal
            // 
            cbRegimenFiscal.BackColor = Color.Transparent;
            cbRegimenFiscal.BorderRadius = 3;
            cbRegimenFiscal.DrawMode = DrawMode.OwnerDrawFixed;
            cbRegimenFiscal.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegimenFiscal.FocusedColor = Color.Empty;
            cbRegimenFiscal.FocusedState.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Font = new Font("Segoe UI", 10F);
            cbRegimenFiscal.ForeColor = Color.FromArgb(68, 88, 112);
            cbRegimenFiscal.FormattingEnabled = true;
            cbRegimenFiscal.HoverState.Parent = cbRegimenFiscal;
            cbRegimenFiscal.ItemHeight = 30;
            cbRegimenFiscal.Items.AddRange(new object[] { "Seleccione" });
            cbRegimenFiscal.ItemsAppearance.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Location = new Point(150, 272);
            cbRegimenFiscal.Name = "cbRegimenFiscal";
            cbRegimenFiscal.ShadowDecoration.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Size = new Size(445, 36);
            cbRegimenFiscal.TabIndex = 4;
            // 
            // cbFormaDePago
            // 
            cbFormaDePago.BackColor = Color.Transparent;
            cbFormaDePago.BorderRadius = 3;
            cbFormaDePago.DrawMode = DrawMode.OwnerDrawFixed;
            cbFormaDePago.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFormaDePago.FocusedColor = Color.Empty;
            cbFormaDePago.FocusedState.Parent = cbFormaDePago;
            cbFormaDePago.Font = new Font("Segoe UI", 10F);
            cbFormaDePago.ForeColor = Color.FromArgb(68, 88, 112);
            cbFormaDePago.FormattingEnabled = true;
            cbFormaDePago.HoverState.Parent = cbFormaDePago;
            cbFormaDePago.ItemHeight = 30;
            cbFormaDePago.Items.AddRange(new object[] { "Seleccione" });
            cbFormaDePago.ItemsAppearance.Parent = cbFormaDePago;
            cbFormaDePago.Location = new Point(150, 314);
            cbFormaDePago.Name = "cbFormaDePago";
            cbFormaDePago.ShadowDecoration.Parent = cbFormaDePago;
            cbFormaDePago.Size = new Size(445, 36);
            cbFormaDePago.TabIndex = 5;
            // 
            // cbMetodoPago
            // 
            cbMetodoPago.BackColor = Color.Transparent;
            cbMetodoPago.BorderRadius = 3;
            cbMetodoPago.DrawMode = DrawMode.OwnerDrawFixed;
            cbMetodoPago.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMetodoPago.FocusedColor = Color.Empty;
            cbMetodoPago.FocusedState.Parent = cbMetodoPago;
            cbMetodoPago.Font = new Font("Segoe UI", 10F);
            cbMetodoPago.ForeColor = Color.FromArgb(68, 88, 112);
            cbMetodoPago.FormattingEnabled = true;
            cbMetodoPago.HoverState.Parent = cbMetodoPago;
            cbMetodoPago.ItemHeight = 30;
            cbMetodoPago.Items.AddRange(new object[] { "Seleccione" });
            cbMetodoPago.ItemsAppearance.Parent = cbMetodoPago;
            cbMetodoPago.Location = new Point(150, 356);
            cbMetodoPago.Name = "cbMetodoPago";
            cbMetodoPago.ShadowDecoration.Parent = cbMetodoPago;
            cbMetodoPago.Size = new Size(445, 36);
            cbMetodoPago.TabIndex = 6;
            // 
            // cbUsoCFDI
            // 
            cbUsoCFDI.BackColor = Color.Transparent;
            cbUsoCFDI.BorderRadius = 3;
            cbUsoCFDI.DrawMode = DrawMode.OwnerDrawFixed;
            cbUsoCFDI.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUsoCFDI.FocusedColor = Color.Empty;
            cbUsoCFDI.FocusedState.Parent = cbUsoCFDI;
            cbUsoCFDI.Font = new Font("Segoe UI", 10F);
            cbUsoCFDI.ForeColor = Color.FromArgb(68, 88, 112);
            cbUsoCFDI.FormattingEnabled = true;
            cbUsoCFDI.HoverState.Parent = cbUsoCFDI;
            cbUsoCFDI.ItemHeight = 30;
            cbUsoCFDI.Items.AddRange(new object[] { "Seleccione" });
            cbUsoCFDI.ItemsAppearance.Parent = cbUsoCFDI;
            cbUsoCFDI.Location = new Point(152, 398);
            cbUsoCFDI.Name = "cbUsoCFDI";
            cbUsoCFDI.ShadowDecoration.Parent = cbUsoCFDI;
            cbUsoCFDI.Size = new Size(445, 36);
            cbUsoCFDI.TabIndex = 7;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            label8.ForeColor = Color.DimGray;
            label8.Location = new Point(28, 194);
            label8.Name = "label8";
            label8.Size = new Size(117, 20);
            label8.TabIndex = 259;
            label8.Text = "Domicilio Fiscal";
            // 
            // txtCodigoPostal
            // 
            txtCodigoPostal.BorderRadius = 5;
            txtCodigoPostal.Cursor = Cursors.IBeam;
            txtCodigoPostal.DefaultText = "";
            txtCodigoPostal.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtCodigoPostal.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtCodigoPostal.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtCodigoPostal.DisabledState.Parent = txtCodigoPostal;
            txtCodigoPostal.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtCodigoPostal.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCodigoPostal.FocusedState.Parent = txtCodigoPostal;
            txtCodigoPostal.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCodigoPostal.HoverState.Parent = txtCodigoPostal;
            txtCodigoPostal.Location = new Point(149, 138);
            txtCodigoPostal.Margin = new Padding(4, 5, 4, 5);
            txtCodigoPostal.Name = "txtCodigoPostal";
            txtCodigoPostal.PasswordChar = '\0';
            txtCodigoPostal.PlaceholderText = "";
            txtCodigoPostal.SelectedText = "";
            txtCodigoPostal.ShadowDecoration.Parent = txtCodigoPostal;
            txtCodigoPostal.Size = new Size(445, 36);
            txtCodigoPostal.TabIndex = 3;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            label9.ForeColor = Color.DimGray;
            label9.Location = new Point(37, 147);
            label9.Name = "label9";
            label9.Size = new Size(105, 20);
            label9.TabIndex = 261;
            label9.Text = "Codigo Postal";
            // 
            // txtDomicilioFiscalReceptor
            // 
            txtDomicilioFiscalReceptor.BorderRadius = 5;
            txtDomicilioFiscalReceptor.Cursor = Cursors.IBeam;
            txtDomicilioFiscalReceptor.DefaultText = "";
            txtDomicilioFiscalReceptor.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtDomicilioFiscalReceptor.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtDomicilioFiscalReceptor.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilioFiscalReceptor.DisabledState.Parent = txtDomicilioFiscalReceptor;
            txtDomicilioFiscalReceptor.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilioFiscalReceptor.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilioFiscalReceptor.FocusedState.Parent = txtDomicilioFiscalReceptor;
            txtDomicilioFiscalReceptor.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilioFiscalReceptor.HoverState.Parent = txtDomicilioFiscalReceptor;
            txtDomicilioFiscalReceptor.Location = new Point(149, 184);
            txtDomicilioFiscalReceptor.Margin = new Padding(4, 5, 4, 5);
            txtDomicilioFiscalReceptor.Multiline = true;
            txtDomicilioFiscalReceptor.Name = "txtDomicilioFiscalReceptor";
            txtDomicilioFiscalReceptor.PasswordChar = '\0';
            txtDomicilioFiscalReceptor.PlaceholderText = "";
            txtDomicilioFiscalReceptor.SelectedText = "";
            txtDomicilioFiscalReceptor.ShadowDecoration.Parent = txtDomicilioFiscalReceptor;
            txtDomicilioFiscalReceptor.Size = new Size(445, 80);
            txtDomicilioFiscalReceptor.TabIndex = 260;
            // 
            // frmFacturar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(607, 532);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(txtCodigoPostal);
            Controls.Add(cbUsoCFDI);
            Controls.Add(cbMetodoPago);
            Controls.Add(cbFormaDePago);
            Controls.Add(cbRegimenFiscal);
            Controls.Add(label7);
            Controls.Add(sluePropietarioMascota);
            Controls.Add(label6);
            Controls.Add(btnFacturar);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(txtRFC);
            Controls.Add(label2);
            Controls.Add(txtRazonSocial);
            Controls.Add(txtDomicilioFiscalReceptor);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFacturar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Facturación";
            Load += new EventHandler(frmFacturar_Load);
            ((ISupportInitialize)sluePropietarioMascota.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
