/*
 * Shows one sale in a fixed dialog and drives the follow-up actions on it: registering payments,
 * refund, cancellation, invoicing, ticket reprint, report preview or PDF export, and XML download.
 * The constructor only stores the ids and status it receives. The Load handler calls
 * PlCargarDetalleVenta, which reads a two-table DataSet from N_Ventas. It fills the labels and
 * fields from the first row of table 0, enables or hides actions by the sale's status and invoice,
 * and rebuilds the product list from table 1. The invoicing and payment dialogs trigger that same
 * reload when they return OK, while refund and cancellation close this form with DialogResult.OK
 * instead. The validation methods and later actions read the fields this reload fills, so it must
 * run before them.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Caja;
using EvvoNor.Formularios.Configuracion;
using EvvoNor.Formularios.Facturacion;
using EvvoNor.Negocio;
using EvvoNor.Reportes;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Exception = System.Exception;
using Path = System.IO.Path;
using DevExpress.XtraPrinting;
using EvvoNor.Formularios.PuntoDeVenta;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    public partial class frmDetalleVenta : Form
    {
        /// <summary>
        /// Sale id; passed to every query, report and child dialog, and padded into the export file
        /// name.
        /// </summary>
        long atrVenta;
        /// <summary>
        /// Cashier id; 0 means no cashier, and every validation method rejects the action on 0
        /// before asking N_Caja.
        /// </summary>
        int atrCajero;
        int atrEstablecimiento;
        /// <summary>
        /// User recorded on refunds, cancellations, invoices and client edits, and checked for the
        /// refund permission.
        /// </summary>
        int atrUsuarioMovimiento;
        /// <summary>
        /// Paid amount from the last reload; a refund returns this whole amount, and a value of 0
        /// or less blocks it.
        /// </summary>
        decimal atrTotalPagado;
        /// <summary>
        /// Status given to the constructor and compared with "Cancelada" by the validation methods;
        /// PlCargarDetalleVenta does not overwrite it, so it keeps the value the form was opened
        /// with.
        /// </summary>
        string atrEstatus;
        /// <summary>
        /// Loaded from bDiponibleRembolsoEfectivo; false blocks the refund with the cash-only
        /// warning.
        /// </summary>
        bool atrDisponibleParaRembolso;
        /// <summary>
        /// Path of the invoice XML; while it is empty the XML download returns without doing
        /// anything.
        /// </summary>
        string atrRutaXML = string.Empty;
        long atrPropietario;
        string atrPropietarioMascota;
        /// <summary>
        /// Invoice id; 0 selects the not-invoiced branch in PlCargarDetalleVenta.
        /// </summary>
        long atrFactura;
        /// <summary>
        /// Pending amount handed to the payment dialog.
        /// </summary>
        decimal atrCantidadPendiente;
        /// <summary>
        /// Pet name used to build the PDF file name suffix.
        /// </summary>
        string atrcNombreMascota = string.Empty;
        /// <summary>
        /// Zero-padded folio built from atrVenta, used only for the PDF file name; the folio label
        /// shows cVenta from the database instead.
        /// </summary>
        string atrcFolioVenta = string.Empty;

        /// <summary>
        /// Only stores the arguments; nothing is read from the database until Load.
        /// </summary>
        public frmDetalleVenta(long nVenta, int nCajero, int nEstablecimiento, int nUsuario, string cEstatus)
        {
            InitializeComponent();
            atrVenta = nVenta;
            atrCajero = nCajero;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuario;
            atrEstatus = cEstatus;
        }

        /// <summary>
        /// Saves a refund of the whole atrTotalPagado as an outgoing cash movement with the cash
        /// payment method, and reads the first cell of the first returned row as the success flag;
        /// an empty result table makes Rows[0] throw.
        /// </summary>
        bool FlGuardaRembolsoVenta() {
            return Convert.ToBoolean(N_Ventas.GuardaRembolsoVenta(atrVenta, atrEstablecimiento, atrCajero, N_Caja.ObtenTipoMovimientoCajaSalida(), Convert.ToInt32(frmRegistrarVenta.eMetodosPago.Efectivo), atrTotalPagado, atrUsuarioMovimiento).Rows[0][0]);
        }
        /// <summary>
        /// Uses the same result convention as FlGuardaRembolsoVenta: the first cell of the first
        /// row is the success flag.
        /// </summary>
        bool FlCancelaVenta() {
            return Convert.ToBoolean(N_Ventas.CancelaVenta(atrVenta,atrEstablecimiento,atrUsuarioMovimiento).Rows[0][0]);
        }

        /// <summary>
        /// Turns a pet name into a file name suffix: spaces become underscores and a leading
        /// underscore is added, so "Max Rex" gives "_Max_Rex". Null, empty or blank input gives an
        /// empty string, so the file name gets no suffix.
        /// </summary>
        public static string FlFormatearNombreMascota(string nombreMascota)
        {
            if (string.IsNullOrWhiteSpace(nombreMascota)) return string.Empty;

            string temp = nombreMascota.Replace(" ", "_");
            if (temp != string.Empty)
                temp = "_" + temp;

            return temp;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own warning. A zero
        /// cashier id is rejected before N_Caja.ValidaCajeroOperando is asked, and then a sale
        /// opened as "Cancelada" is refused.
        /// </summary>
        bool PlValidaAntesDeCancelar()
        {
            if (atrCajero == 0)
            {
                MessageBox.Show("No se puede cancelar una venta si no hay un cajero operando", "Cancelar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!N_Caja.ValidaCajeroOperando(atrCajero))
            {
                MessageBox.Show("No se puede cancelar una venta si no hay un cajero operando", "Cancelar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (atrEstatus == "Cancelada")
            {
                MessageBox.Show("La venta ya esta cancelada", "Cancelar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }          

            return true;
        }

        /// <summary>
        /// Applies the same three checks as PlValidaAntesDeCancelar, in the same order, with
        /// payment-specific messages.
        /// </summary>
        bool PlValidaAntesRegistrarPago()
        {
            if (atrCajero == 0)
            {
                MessageBox.Show("No se puede registrar pago a una venta si no hay un cajero operando", "Registrar pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!N_Caja.ValidaCajeroOperando(atrCajero))
            {
                MessageBox.Show("No se puede registrar pago una venta si no hay un cajero operando", "Registrar pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (atrEstatus == "Cancelada")
            {
                MessageBox.Show("La venta ya esta cancelada", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds two checks after the cashier and status checks: some amount must already be paid,
        /// and the sale must be flagged as refundable in cash.
        /// </summary>
        bool PlValidaAntesDeRembolsar()
        {
            if (atrCajero == 0)
            {
                MessageBox.Show("No se puede rembolsar una venta si no hay un cajero operando", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!N_Caja.ValidaCajeroOperando(atrCajero))
            {
                MessageBox.Show("No se puede rembolsar una venta si no hay un cajero operando", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (atrEstatus == "Cancelada")
            {
                MessageBox.Show("La venta ya esta cancelada", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (atrTotalPagado <= 0) {
                MessageBox.Show("La venta no tiene pagos aplicados", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!atrDisponibleParaRembolso)
            {
                MessageBox.Show("Los reembolsos solo están disponibles para pagos en efectivo.", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hides the payment button and the paid and pending rows. pnlEstatusPago is AutoSize with
        /// GrowAndShrink, so it shrinks to the remaining controls. pnlDetalleVenta is then moved to
        /// 8 pixels below it and resized to the form's client height minus that panel's new height.
        /// </summary>
        void PlOcultarRegistrarPago()
        {
            btnRegistrarPago.Visible = false;
            lblEncAbonado.Visible = false;
            lblEncPendiente.Visible = false;
            lblMontoPendiente.Visible = false;
            lblMontoAbonado.Visible = false;
            pnlDetalleVenta.Top = pnlEstatusPago.Bottom + 8;
            pnlDetalleVenta.Height = this.ClientSize.Height - pnlEstatusPago.Height;
        }
        

        /// <summary>
        /// Limits a TextBox to a decimal amount with at most two decimals; control keys such as
        /// backspace pass every test. With "12.5" in the box, typing 7 is allowed and gives
        /// "12.57", after which another digit is blocked; a second dot is blocked at any time.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (txt != null)
            {
                // Acepta números, punto y permitir teclas de control (backspace, delete, etc.)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true; // Bloquea si no es número ni punto
                }

                // Permitir solo un punto decimal
                if (e.KeyChar == '.' && txt.Text.IndexOf('.') > -1)
                {
                    e.Handled = true; // Bloquea si ya existe un punto
                }

                // Limitar a 2 decimales después del punto
                if (char.IsDigit(e.KeyChar) && txt.Text.Contains("."))
                {
                    // When the whole text is selected it is emptied first, so the check below sees
                    // no dot and the digit replaces the selection instead of being blocked.
                    if (txt.SelectionLength == txt.TextLength)
                    {
                        // Si el usuario selecciona TODO el texto, se limpia para escribir de nuevo.
                        txt.Text = "";
                    }

                    // Obtenemos parte decimal
                    string[] partes = txt.Text.Split('.');
                    // partes[1] is the text after the first dot; two or more characters there
                    // means the limit is reached.
                    if (partes.Length > 1 && partes[1].Length >= 2)
                    {
                        // Ya hay 2 decimales, no permitimos más dígitos
                        e.Handled = true;
                    }
                }     
            }
        }

        /// <summary>
        /// Left-pads the id with zeros to 14 characters, so 1234 becomes "00000000001234"; an id
        /// with more than 14 digits comes back unpadded.
        /// </summary>
        public static string FlGenerarFolio(long numero)
        {
            return numero.ToString().PadLeft(14, '0');
        }
        /// <summary>
        /// Runs on Load and again after the invoice or payment dialog returns OK, so it clears the
        /// product list and rewrites the labels from the new row each time.
        /// </summary>
        void PlCargarDetalleVenta() {
            DataSet ds = new N_Ventas().ObtenDetalleVenta(atrVenta);
            // When the sale is not found, the form is closed and nothing else is filled.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se encontró la venta, favor de verificar", "Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is queued with BeginInvoke rather than called directly, so it runs after
                // the current handler, such as Load, has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // Every value below comes from row 0 of table 0; table 1 holds the product lines.
            lblFechaVenta.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dFechaVenta"]).ToString("dd/MM/yyyy hh:mm tt");
            lblFolioVenta.Text = "Folio: " + ds.Tables[0].Rows[0]["cVenta"].ToString();
            // Built from the sale id, not from cVenta, and kept only for the PDF file name.
            atrcFolioVenta = FlGenerarFolio(atrVenta);
            lblCajero.Text = ds.Tables[0].Rows[0]["cCajero"].ToString();
            lblNombreCaja.Text = ds.Tables[0].Rows[0]["cCaja"].ToString();
            lblNombreCliente.Text = ds.Tables[0].Rows[0]["cNombreCliente"].ToString();
            atrcNombreMascota = ds.Tables[0].Rows[0]["cMascota"].ToString();
            lblNombreMascota.Text = atrcNombreMascota;
            lblTotal.Text = Convert.ToDecimal(ds.Tables[0].Rows[0]["nMontoTotal"]).ToString("c2");
            lblMontoTotal.Text = Convert.ToDecimal(ds.Tables[0].Rows[0]["nMontoTotal"]).ToString("c2");
            lblMetodoPago.Text = Convert.ToString(ds.Tables[0].Rows[0]["cMetodoPago"]);
            // Money columns go through ClsHerramientas.PgEsNull before Convert. The paid and
            // pending values are displayed, and are also kept in fields for the refund check and
            // the payment dialog.
            atrTotalPagado = Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["nMontoPagado"]));
            atrDisponibleParaRembolso = Convert.ToBoolean(ds.Tables[0].Rows[0]["bDiponibleRembolsoEfectivo"]);
            atrCantidadPendiente = Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["nMontoPendiente"]));
            atrPropietario = Convert.ToInt64(ds.Tables[0].Rows[0]["nPropietario"]);
            lblMontoAbonado.Text = Convert.ToString(Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["nMontoPagado"])).ToString("c2"));
            lblMontoPendiente.Text = Convert.ToString(Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["nMontoPendiente"])).ToString("c2"));
            // A zero invoice id after PgEsNull selects the not-invoiced branch below.
            atrFactura = Convert.ToInt64(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["nFactura"]));
            atrRutaXML = Convert.ToString(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["cRutaXML"]));
            atrPropietarioMascota = Convert.ToString(EvvoNor.Clases.ClsHerramientas.PgEsNull(ds.Tables[0].Rows[0]["Propietario_Mascota"]));
            string cEstatusVenta = Convert.ToString(ds.Tables[0].Rows[0]["cEstatusVenta"]);
            lblStatusVenta.Text = cEstatusVenta;
            // Not invoiced: neutral colours and the PDF and XML items hidden. Invoiced: green
            // label, the PDF and XML items shown only when the bPlanFacturacion parameter is true,
            // and the invoice button disabled.
            if (atrFactura == 0) {
                lblStatusFacturacion.ForeColor = System.Drawing.Color.FromArgb(24, 24, 27);
                lblStatusFacturacion.BackColor = System.Drawing.Color.FromArgb(246, 246, 247);
                lblStatusFacturacion.Text = "No facturada";
                descargarXMLFacturaToolStripMenuItem.Visible = false;
                generarPDFFacturaToolStripMenuItem.Visible = false;
            }
            else
            {
                lblStatusFacturacion.ForeColor = System.Drawing.Color.Black;
                lblStatusFacturacion.BackColor = System.Drawing.Color.PaleGreen;
                lblStatusFacturacion.Text = "Facturada";
                bool bPlanFacturacion = Convert.ToBoolean(clsLeer.PgObtenParametroAdministrado("bPlanFacturacion"));
                generarPDFFacturaToolStripMenuItem.Visible = bPlanFacturacion;
                descargarXMLFacturaToolStripMenuItem.Visible = bPlanFacturacion;
                generarPDFFacturaToolStripMenuItem.Enabled = true;
                descargarXMLFacturaToolStripMenuItem.Enabled = true;
                cancelarFacturaToolStripMenuItem.Enabled = true;
                btnFacturarVenta.Enabled = false;
            }

            // The paid amount is compared as formatted currency text; any other text gives the
            // label a link style. lblMontoAbonado_Click checks the DodgerBlue colour set here to
            // decide whether to open the payment history.
            if (lblMontoAbonado.Text != "$0.00")
            {
                lblMontoAbonado.Cursor = Cursors.Hand;
                lblMontoAbonado.ForeColor = Color.DodgerBlue;
                lblMontoAbonado.Appearance.Font = new Font(lblMontoAbonado.Font, FontStyle.Underline);
            }
     
            // The payment history button under Pago is shown for every status except "Pendiente de
            // pago".
            if (cEstatusVenta != "Pendiente de pago") {
                pnlVerDetallesPago.Visible = true;
            }

            // The status text decides the colours and which actions stay enabled. "Cancelada" and
            // "Pagada" also hide the payment block through PlOcultarRegistrarPago, and "Cancelada"
            // disables invoicing; a status not listed here keeps the designer defaults.
            switch (cEstatusVenta)
            {
                case "Cancelada":
                    lblStatusVenta.ForeColor = Color.FromArgb(107, 114, 128);
                    lblStatusVenta.BackColor = Color.FromArgb(209, 212, 218);
                    devoluciónToolStripMenuItem.Enabled = false;
                    PlOcultarRegistrarPago();
                    cancelarVentaToolStripMenuItem.Enabled = false;
                    reimprimirTicketToolStripMenuItem.Enabled = false;
                    btnFacturarVenta.Enabled = false;

                    break;
                case "Pagada":
                    lblStatusVenta.ForeColor = Color.FromArgb(7, 95, 71);
                    lblStatusVenta.BackColor = Color.FromArgb(209, 250, 229);
                    PlOcultarRegistrarPago();
                    reimprimirTicketToolStripMenuItem.Enabled = true;
                    devoluciónToolStripMenuItem.Enabled = true;

                    break;
                case "Pendiente de pago":
                    lblStatusVenta.ForeColor = Color.FromArgb(113, 63, 18);
                    lblStatusVenta.BackColor = Color.FromArgb(255, 249, 194);
                    cancelarVentaToolStripMenuItem.Enabled = true;
                    reimprimirTicketToolStripMenuItem.Enabled = false;
                    devoluciónToolStripMenuItem.Enabled = false;

                    break;
                case "Pago Parcial":
                    lblStatusVenta.ForeColor = Color.FromArgb(137, 56, 28);
                    lblStatusVenta.BackColor = Color.FromArgb(254, 215, 170);
                    devoluciónToolStripMenuItem.Enabled = true;
                    cancelarVentaToolStripMenuItem.Enabled = false;

                    break;
            }


            // Cleared first so a reload does not append a second copy of the lines.
            flpProductos.Controls.Clear();
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                Image imgVenta = null;
                // Convert.ToString of a DBNull cell is an empty string, so rows without an image
                // get a null image; otherwise the cell is cast to a byte array and decoded.
                if (Convert.ToString(dr["cImagen"]) != "") {
                    imgVenta = Image.FromStream(new MemoryStream((byte[])dr["cImagen"]));
                }
                
                // Adds one control per product row, built from its description, quantity, unit
                // price, line total and image.
                Controles.ctlProductoVentaDetalle ctlProductoVenta = new Controles.ctlProductoVentaDetalle(dr["cDescripcion"].ToString(), Convert.ToDecimal(dr["nCantidad"]), Convert.ToDecimal(dr["nPrecioUnitario"]), Convert.ToDecimal(dr["nTotal"]), imgVenta);
                flpProductos.Controls.Add(ctlProductoVenta);
            }
        }

        /// <summary>
        /// Loads the sale first. Then, when the bPlanFacturacion parameter is false, it hides the
        /// invoice button, the billing menu items and the billing status label, overriding what the
        /// load set.
        /// </summary>
        private void frmDetalleVenta_Load(object sender, EventArgs e)
        {
            PlCargarDetalleVenta();
            bool DisponiblePlan = Convert.ToBoolean(clsLeer.PgObtenParametroAdministrado("bPlanFacturacion"));
            if (!DisponiblePlan)
            {
                btnFacturarVenta.Visible = DisponiblePlan;
                cancelarFacturaToolStripMenuItem.Visible = DisponiblePlan;
                descargarXMLFacturaToolStripMenuItem.Visible = DisponiblePlan;
                generarPDFFacturaToolStripMenuItem.Visible = DisponiblePlan;
                lblStatusFacturacion.Visible = DisponiblePlan;
            }

        }

        /// <summary>
        /// Prints the ticket report for this sale straight to the printer, with the parameter
        /// prompt and the print status dialog turned off, then disposes the report.
        /// </summary>
        void PlImprimirVenta() {
            xrTicketVenta xrVenta = new xrTicketVenta();
            xrVenta.Parameters["nVenta"].Value = atrVenta;           
            xrVenta.RequestParameters = false;
            xrVenta.ShowPrintStatusDialog = false;
            xrVenta.Print();
            xrVenta.Dispose();
        }

        /// <summary>
        /// Opens the invoicing dialog with the current owner-pet value and reloads the sale when it
        /// returns OK, which refreshes the billing state shown.
        /// </summary>
        private void btnFacturarVenta_Click(object sender, EventArgs e)
        {
            frmFacturar frmFacturar = new frmFacturar(atrVenta, atrUsuarioMovimiento, atrPropietarioMascota, 0);
            frmFacturar.ShowDialog();
            frmFacturar.Dispose();
            if (frmFacturar.DialogResult == DialogResult.OK)
                PlCargarDetalleVenta();
        }

        private void btnDescargarXML_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds the invoice report for this sale behind a wait splash; the splash is closed
        /// before the modal preview opens, so it does not stay up during the preview.
        /// </summary>
        void PlVisualizar()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            xrFactura reporte = new xrFactura();
            reporte.Parameters["nVenta"].Value = atrVenta;
            reporte.RequestParameters = false;
            reporte.BringToFront();

            SplashScreenManager.CloseForm(false);
            reporte.ShowPreviewDialog();
        }

        /// <summary>
        /// Clicking the billing status label opens the invoice detail dialog for this sale and
        /// establishment.
        /// </summary>
        private void lblStatusFacturacion_Click(object sender, EventArgs e)
        {
            frmDetalleFactura frm = new frmDetalleFactura(atrVenta, atrEstablecimiento);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Previews the same detail report that the Descargar button exports. The ReportPrintTool
        /// is used only to hide the Print command in the report's printing system before the
        /// preview opens.
        /// </summary>
        private void btnVerDetalle_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            xrDetalleVenta xrTicketVenta = new xrDetalleVenta();
            xrTicketVenta.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            xrTicketVenta.Parameters["nVenta"].Value = atrVenta;
            xrTicketVenta.RequestParameters = false;
            
            ReportPrintTool tool = new ReportPrintTool(xrTicketVenta, false);
            tool.Report.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Print, false);

            xrTicketVenta.BringToFront();
            SplashScreenManager.CloseForm(false);
            xrTicketVenta.ShowPreviewDialog();
        }

        /// <summary>
        /// Asks for confirmation before sending the ticket to the printer.
        /// </summary>
        private void reimprimirTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("¿Deseas imprimir el ticket?", "Ticket Venta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes) {
                PlImprimirVenta();
            }
        }

        /// <summary>
        /// Runs in this order: validation, then permission 3 for the user, then confirmation, then
        /// the refund. Only a true result closes the form with DialogResult.OK; a false result
        /// leaves it open without any message.
        /// </summary>
        private void devoluciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PlValidaAntesDeRembolsar()) return;

            if (!N_Usuarios.TienePermiso(atrUsuarioMovimiento, 3)) {
                MessageBox.Show("No tienes permiso para hacer devoluciones.", "Acceso denegado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dlgResult = MessageBox.Show("¿Deseas rembolsar el total de la venta?", "Rembolsar Venta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes) {
                if (FlGuardaRembolsoVenta()) {
                    MessageBox.Show("Venta rembolsada con éxito", "Rembolsar Venta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Validates, confirms, then cancels; a true result closes the form with DialogResult.OK,
        /// and a false one leaves it open without any message.
        /// </summary>
        private void cancelarVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PlValidaAntesDeCancelar()) return;

            DialogResult dlgResult = MessageBox.Show("¿Deseas cancelar la venta?", "Cancelar Venta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes) {
                if (FlCancelaVenta()) {
                    MessageBox.Show("Venta canceladada con éxito", "Cancelar Venta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void generarPDFFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }

        /// <summary>
        /// Copies the stored invoice XML to a path the user chooses, suggesting the original file
        /// name and overwriting an existing file; a copy error is shown in a message box.
        /// </summary>
        private void descargarXMLFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (atrRutaXML == string.Empty) return;
                        
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Archivos XML (*.xml)|*.xml|Todos los archivos (*.*)|*.*";
                saveFileDialog.Title = "Guardar archivo XML";
                saveFileDialog.FileName = Path.GetFileName(atrRutaXML);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string destino = saveFileDialog.FileName;

                    try
                    {
                        File.Copy(atrRutaXML, destino, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al guardar el archivo: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the menu aligned with the button's left edge, just below its bottom.
        /// </summary>
        private void btnMasOpciones_Click(object sender, EventArgs e)
        {
            cmsMasOpciones.Show(btnMasOpciones, new System.Drawing.Point(0,btnMasOpciones.Height));
        }       

        /// <summary>
        /// Exports the detail report to a PDF the user chooses. The suggested name joins the padded
        /// folio and the pet suffix: sale 1234 with pet "Max" gives "Venta_00000000001234_Max.pdf",
        /// and with no pet "Venta_00000000001234.pdf".
        /// </summary>
        private void btnGuardarVenta_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            xrDetalleVenta xrTicketVenta = new xrDetalleVenta();
            xrTicketVenta.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            xrTicketVenta.Parameters["nVenta"].Value = atrVenta;
            xrTicketVenta.RequestParameters = false;

            // The splash is closed before the save dialog opens, so it does not cover the dialog.
            SplashScreenManager.CloseForm(false);

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Archivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Guardar reporte";
                string nombreMascota = FlFormatearNombreMascota(atrcNombreMascota);
                saveFileDialog.FileName = $"Venta_{atrcFolioVenta}{nombreMascota}.pdf";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    xrTicketVenta.ExportToPdf(saveFileDialog.FileName);

                    MessageBox.Show($"Documento guardado en: {saveFileDialog.FileName}",
                                    "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Opens the payment history dialog for this sale; both the Detalles button and the
        /// paid-amount label call it.
        /// </summary>
        void PlHistorialPagos() {
            frmHistorialPagos frmPagos = new frmHistorialPagos(atrVenta, atrEstablecimiento);
            frmPagos.ShowDialog();
            frmPagos.Dispose();
        }

        /// <summary>
        /// Opens the history only while the label has the DodgerBlue link colour that
        /// PlCargarDetalleVenta sets for a non-zero paid amount.
        /// </summary>
        private void lblMontoAbonado_Click(object sender, EventArgs e)
        {
            if (lblMontoAbonado.ForeColor == Color.DodgerBlue) {
                PlHistorialPagos();
            }
        }

        /// <summary>
        /// After validation, passes the pending amount to the payment dialog and reloads on OK, so
        /// the paid and pending figures and the status are refreshed.
        /// </summary>
        private void btnRegistrarPago_Click(object sender, EventArgs e)
        {
            if (!PlValidaAntesRegistrarPago()) return;

            frmRegistrarPago frmRegistrarPago = new frmRegistrarPago(atrCajero, atrEstablecimiento, atrVenta, atrCantidadPendiente);
            frmRegistrarPago.ShowDialog();
            frmRegistrarPago.Dispose();
            if (frmRegistrarPago.DialogResult == DialogResult.OK) {
                PlCargarDetalleVenta();
            }
        }

        private void pnlVerDetallesPago_Click(object sender, EventArgs e)
        {
            PlHistorialPagos();
        }

        /// <summary>
        /// The form has KeyPreview on, so Escape closes it even while a child control has focus.
        /// </summary>
        private void frmDetalleVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// Opens the client editor in its sales mode. On OK it updates only the client and pet
        /// labels and atrPropietarioMascota, without reloading, so later invoicing uses the new
        /// owner-pet value.
        /// </summary>
        private void btnEditarCliente_Click(object sender, EventArgs e)
        {
            frmCliente frmCliente = new frmCliente(atrVenta, atrEstablecimiento, atrPropietario, atrPropietarioMascota, atrUsuarioMovimiento, frmCliente.eTipoPantalla.Ventas);
            frmCliente.ShowDialog();
            frmCliente.Dispose();
            if (frmCliente.DialogResult == DialogResult.OK) { 
                lblNombreCliente.Text = frmCliente.atrcPropietario;
                lblNombreMascota.Text = frmCliente.atrcMascota;
                atrPropietarioMascota = frmCliente.atrPropietarioMascota;
            }
        }
    }

}
