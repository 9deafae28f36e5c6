/*
 * Shows one quotation and lets the user preview it, save it as PDF or send a link to it over
 * WhatsApp. On Load, PlCargarDetalleCotizacion fetches a DataSet for the quotation id given to the
 * constructor. It fills the labels and several fields from the first row of table 0, and adds one
 * product control per row of table 1. The buttons then reuse those fields: preview and save build
 * a report from the establishment and quotation ids, while the WhatsApp path exports a reduced
 * report to a temporary PDF, uploads it by FTP and puts the resulting link in a message. Editing
 * the client refreshes the names and re-reads the owner's phone.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using FluentFTP;
using EvvoNor.Clases;
using EvvoNor.Controles;
using EvvoNor.Entidades;
using EvvoNor.Formularios;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Negocio;
using EvvoNor.Reportes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    public partial class frmDetalleCotizacion : Form
    {
        long atrCotizacion;
        /// <summary>
        /// Zero-padded quotation id set during load, used only to build the suggested PDF file
        /// name.
        /// </summary>
        string atrcFolioCotizacion;
        string atrcNombreMascota;
        long atrPropietario;
        string atrPropietarioMascota;
        int atrEstablecimiento;
        int atrUsuarioMovimiento;
        /// <summary>
        /// Phone as stored, possibly formatted or empty; LimpiarTelefono strips it to digits before
        /// it is passed to the WhatsApp dialog.
        /// </summary>
        string atrTelefonoPropietario;
        /// <summary>
        /// Set only after a successful upload to the base URL plus "/" plus the remote file name;
        /// the WhatsApp message reads it right after FlSubiCotizacion returns true.
        /// </summary>
        string atrNombreCotizacion;
        /// <summary>
        /// Only stores the ids; no data is read until the Load event calls
        /// PlCargarDetalleCotizacion.
        /// </summary>
        public frmDetalleCotizacion(long nCotizacion, int nEstablecimiento, int nUsuario)
        {
            InitializeComponent();
            atrCotizacion = nCotizacion;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuario;
        }
        public static string FlGenerarFolio(long numero)
        {
            // Pads to at least 14 characters, e.g. 125 gives "00000000000125"; longer numbers are
            // returned unchanged.
            return numero.ToString().PadLeft(14, '0');
        }
        internal void PlCargarDetalleCotizacion()
        {
            N_Cotizaciones datos = new N_Cotizaciones();
            DataSet ds = datos.ObtenDetalleCotizacion(atrCotizacion);

            // Table 0 is the header, and only its first row is read; table 1 holds the product
            // lines.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se encontró la cotización, favor de verificar", "Cotización", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The form is closed once its Load handler ends, and nothing else is filled.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // Maestro
            lblFechaExpiracion.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dFechaExpiracion"]).ToString("dd/MM/yyyy");
            // The shown folio comes from the cCotizacion column, while atrcFolioCotizacion on the
            // next line is built from the numeric id, so the label and the file name can differ.
            lblFolio.Text = "Folio: " + ds.Tables[0].Rows[0]["cCotizacion"].ToString();
            atrcFolioCotizacion = FlGenerarFolio(atrCotizacion);
            lblNombreCliente.Text = ds.Tables[0].Rows[0]["cNombreCliente"].ToString();
            lblNotas.Text = ds.Tables[0].Rows[0]["cNotas"].ToString();
            lblCajero.Text = ds.Tables[0].Rows[0]["cCajero"].ToString();
            atrcNombreMascota = ds.Tables[0].Rows[0]["cMascota"].ToString();
            lblNombreMascota.Text = atrcNombreMascota;
            // "c2" formats with the current culture's currency symbol and two decimals.
            lblMontoTotal.Text = Convert.ToDecimal(ds.Tables[0].Rows[0]["nMontoTotal"]).ToString("c2");
            atrPropietario = Convert.ToInt64(ds.Tables[0].Rows[0]["nPropietario"]);
            // PgEsNull is applied to this column and the phone column, but not to the name and
            // note columns above.
            atrPropietarioMascota = Convert.ToString(ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["Propietario_Mascota"]));
            atrTelefonoPropietario = Convert.ToString(ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["cTelefonoPropietario"]));

            string estatus = Convert.ToString(ds.Tables[0].Rows[0]["cEstatusCotizacion"]);
            lblStatus.Text = "ESTADO: " + estatus;

            // Any status not listed here keeps the designer's orange-on-light-orange styling.
            switch (estatus)
            {
                case "CANCELADA":
                    lblStatus.ForeColor = Color.FromArgb(107, 114, 128);
                    lblStatus.BackColor = Color.FromArgb(209, 212, 218);
                    break;
                case "ACEPTADA":
                    lblStatus.ForeColor = Color.FromArgb(7, 95, 71);
                    lblStatus.BackColor = Color.FromArgb(209, 250, 229);
                    break;
                case "BORRADOR":
                    lblStatus.ForeColor = Color.FromArgb(113, 63, 18);
                    lblStatus.BackColor = Color.FromArgb(255, 249, 194);
                    break;
                case "VENCIDA":
                    lblStatus.ForeColor = Color.FromArgb(137, 56, 28);
                    lblStatus.BackColor = Color.FromArgb(254, 215, 170);
                    break;
            }

            // Detalle
            flpProductos.Controls.Clear();
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                Image imagen = null;
                // Convert.ToString turns DBNull into an empty string, so rows without image bytes
                // get a null image rather than a failed cast.
                if (Convert.ToString(dr["cImagen"]) != "")
                {
                    imagen = Image.FromStream(new MemoryStream((byte[])dr["cImagen"]));
                }
                ctlProductoVentaDetalle ctl = new ctlProductoVentaDetalle(dr["cDescripcion"].ToString(), Convert.ToDecimal(dr["nCantidad"]), Convert.ToDecimal(dr["nPrecioUnitario"]), Convert.ToDecimal(dr["nTotal"]), imagen);
                flpProductos.Controls.Add(ctl);
            }
        }
        private void frmDetalleCotizacion_Load(object sender, EventArgs e)
        {
            PlCargarDetalleCotizacion();
        }
        private void btnEditarCliente_Click(object sender, EventArgs e)
        {
            // The quotation id is passed so the client dialog can work on this quotation's client.
            frmCliente frmCliente = new frmCliente(atrCotizacion, atrEstablecimiento, atrPropietario, atrPropietarioMascota, atrUsuarioMovimiento, frmCliente.eTipoPantalla.Cotizaciones);
            frmCliente.ShowDialog();
            frmCliente.Dispose();
            // REFRESCAR EL FORMULARIO CON LA INFORMACION ACTUALIZADA
            if (frmCliente.DialogResult == DialogResult.OK)
            {
                // The labels, atrPropietarioMascota and the phone used for WhatsApp are refreshed.
                // atrcNombreMascota, used in the saved file name, keeps the value loaded when the
                // form opened.
                lblNombreCliente.Text = frmCliente.atrcPropietario;
                lblNombreMascota.Text = frmCliente.atrcMascota;
                atrPropietarioMascota = frmCliente.atrPropietarioMascota;
                // If the quotation row is no longer found, the previous phone number stays in
                // place.
                DataSet dsCliente = new N_Cotizaciones().ObtenDetalleCotizacion(atrCotizacion);
                if (dsCliente.Tables[0].Rows.Count > 0)
                    atrTelefonoPropietario = Convert.ToString(ClsHerramientas.PgEsNull(dsCliente.Tables[0].Rows[0]["cTelefonoPropietario"]));
            }
        }
        public static string LimpiarTelefono(string telefono)
        {
            // Null, empty or blank input returns an empty string, which the WhatsApp dialog then
            // receives as the number.
            if (string.IsNullOrWhiteSpace(telefono))
                return string.Empty;

            // 1) Eliminar espacios al inicio y final
            telefono = telefono.Trim();

            // 2) Quedarse solo con los números
            return new string(telefono.Where(char.IsDigit).ToArray());
        }
        /// <summary>
        /// Returns true only when the upload reports Success, and only then sets
        /// atrNombreCotizacion; a connection or upload error shows a warning and returns false.
        /// </summary>
        private bool FlSubiCotizacion(string cRutaArchivo)
        {
            string cFtpHost = clsLeer.PgObtenParametroAdministrado("FTP_hostname_cotizaciones");
            string cUsuarioFTP = clsLeer.PgObtenParametroAdministrado("username_FTP_cotizaciones");
            string cPasswordFTP = clsLeer.PgObtenParametroAdministrado("password_FTP");
            string cRuta = clsLeer.PgObtenParametroAdministrado("url_documentos_cotizaciones");

            FtpClient ftp = new FtpClient(cFtpHost);
            ftp.Credentials = new NetworkCredential(cUsuarioFTP, cPasswordFTP);
            try
            {
                ftp.Connect();

                // The remote name comes from a transaction-based naming call keyed by the
                // point-of-sale value and the establishment, with the local extension (".pdf")
                // appended.
                string cNombreArchivo = clsLeer.PgObtenNombreArchivoTransaccion(Convert.ToInt32(EvvoNor.Formularios.Propietarios_Mascotas.frmRegistroMascotas.eRegistroMascotas.PuntoDeVenta), atrEstablecimiento) + Path.GetExtension(cRutaArchivo);


                // FtpRemoteExists.Skip leaves an existing remote file untouched, and the status is
                // then not Success, so the method returns false with no message; true creates
                // missing remote folders.
                FtpStatus statusReporte = ftp.UploadFile(cRutaArchivo, cNombreArchivo, FtpRemoteExists.Skip, true, FtpVerify.Retry);

                if (statusReporte == FtpStatus.Success)
                {
                    atrNombreCotizacion = cRuta + "/" + cNombreArchivo;
                    return true;
                }

            }
            catch (Exception ex)
            {
                // The wait form is closed here before the warning, because otherwise it would stay
                // over the message box.
                SplashScreenManager.CloseForm();
                if (ftp.IsConnected)
                {
                    ftp.Disconnect();
                }
                MessageBox.Show("No se pudo subir uno de los archivos, favor de intentarlo de nuevo más tarde\n\n\n\n" + ex.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                // Runs on every path, including after the catch block has already disconnected.
                ftp.Disconnect();
            }
            return false;
        }
        internal void PlEnviarCotizacionWhatsApp()
        {
            // The wait form stays up through export and upload, and FlSubiCotizacion closes it on
            // error.
            SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);

            // A GUID folder gives each export its own temporary path, so repeated sends do not
            // overwrite each other's PDF.
            string rutaBase = Path.Combine(Path.GetTempPath(), "EvvoNor_Temp_" + Guid.NewGuid().ToString());
            Directory.CreateDirectory(rutaBase);

            string rutaTicket = Path.Combine(rutaBase, "Cotizacion.pdf");

            try
            {
                xrDetalleCotizacionReducida cotizacion = new xrDetalleCotizacionReducida();
                cotizacion.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
                cotizacion.Parameters["nCotizacion"].Value = atrCotizacion;
                cotizacion.RequestParameters = false;
                // Any export exception propagates to the caller after the finally block cleans up.
                cotizacion.ExportToPdf(rutaTicket);

                // When the upload fails, no message is built and the user sees only the warning
                // from FlSubiCotizacion or nothing at all.
                if(FlSubiCotizacion(rutaTicket)==true)
                {
                    // Closed before the modal WhatsApp dialog so the wait form does not cover it.
                    SplashScreenManager.CloseForm();
                    string mensaje = $"Buen día.\r\n" +
                        $"Le enviamos la cotización correspondiente.\r\n" +
                        $"Si requiere algún ajuste o desea aclarar cualquier detalle, con gusto estamos para apoyarle.\r\n\r\n" +
                        $"➜ {atrNombreCotizacion}";

                    frmEnviarWhatsAppPropietario frmenviar = new frmEnviarWhatsAppPropietario(LimpiarTelefono(atrTelefonoPropietario), frmEnviarWhatsAppPropietario.tipoMensaje.Otro, mensaje);
                    frmenviar.ShowDialog();
                    frmenviar.Dispose();
                }
            }
            finally
            {
                // The false argument keeps this call from throwing when the wait form was already
                // closed on the success or error path.
                SplashScreenManager.CloseForm(false);

                try
                {
                    // The temporary PDF is deleted whether or not the upload worked; delete errors
                    // are ignored, so a locked file does not interrupt the user.
                    if (Directory.Exists(rutaBase))
                        Directory.Delete(rutaBase, true);
                }
                catch (Exception)
                {

                }
            }
        }
        public static string FlFormatearNombreMascota(string nombreMascota)
        {
            if (string.IsNullOrWhiteSpace(nombreMascota))
                return string.Empty;

            // For example, "Max Jr" becomes "_Max_Jr", which joins the folio in
            // "Cotizacion_00000000000125_Max_Jr.pdf".
            string resultado = nombreMascota.Replace(" ", "_");

            if (resultado != string.Empty)
                resultado = "_" + resultado;

            return resultado;
        }
        private void btnVerDetalle_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);
            xrDetalleCotizacion reporte = new xrDetalleCotizacion();
            reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            reporte.Parameters["nCotizacion"].Value = atrCotizacion;
            reporte.RequestParameters = false;
            ReportPrintTool printTool = new ReportPrintTool(reporte, false);
            // Hides the Open command in the preview's toolbar.
            printTool.Report.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Open, false);
            reporte.BringToFront();
            // The wait form is closed before ShowPreviewDialog because that call is modal and
            // would keep it open.
            SplashScreenManager.CloseForm();
            reporte.ShowPreviewDialog();
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);
            xrDetalleCotizacion reporte = new xrDetalleCotizacion();
            reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            reporte.Parameters["nCotizacion"].Value = atrCotizacion;
            reporte.RequestParameters = false;
            // Closed before the save dialog; if the user cancels, the report is never exported.
            SplashScreenManager.CloseForm();
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Archivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Guardar reporte";
                sfd.FileName = "Cotizacion_" + atrcFolioCotizacion + FlFormatearNombreMascota(atrcNombreMascota) + ".pdf";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    reporte.ExportToPdf(sfd.FileName);
                    MessageBox.Show("Documento guardado en: " + sfd.FileName, "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void btnEnviarWhatsApp_Click(object sender, EventArgs e)
        {
            PlEnviarCotizacionWhatsApp();
        }
    }
}
