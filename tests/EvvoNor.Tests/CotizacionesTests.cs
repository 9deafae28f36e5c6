/*
 * Tests quotations along their whole path, from the sales screen through the history to the detail
 * window, against the database and the file server. FlMascota and FlCotizacion create the data in
 * the database. FlCotizacionDesdeVenta builds a quotation through the sales screen. FlAtender
 * answers the modal windows that each step opens, using a timer, and collects the message-box
 * texts. The collected texts are how the tests read results such as the quotation folio and the
 * saved path.
 */
using DevExpress.XtraEditors;
using EvvoNor.Controles;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Formularios.PuntoDeVenta;
using EvvoNor.Formularios.PuntoDeVenta.Cotizacion;
using EvvoNor.Negocio;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Cotizaciones: se hacen en el punto de venta con frmConfirmarCotizacion (guardar o enviar por
    /// WhatsApp: PDF reducido al FTP y liga en el mensaje), se encuentran en el historial de la ventana
    /// principal y se trabajan en frmDetalleCotizacion (PDF de xrDetalleCotizacion, cambio de cliente).
    /// </summary>
    public class CotizacionesTests
    {
        /// <summary>Propietario (con telefono) y mascota nuevos; regresa (propietario, mascota, nombre del propietario).</summary>
        private static Tuple<long, long, string> FlMascota(string cNombre)
        {
            // Six hex digits from a GUID make the owner's name unique. The name is returned as
            // Item3 and later compared with labels and with PDF text.
            string cPropietario = "Propietario de " + cNombre + " " + Guid.NewGuid().ToString("N").Substring(0, 6);
            long nPropietario;
            using (SqlConnection cnx = Conexion.ObtenerInstancia().CrearConexion())
            {
                // The phone is stored with spaces as "55 1234 5678". The WhatsApp test expects it
                // without spaces, as "5512345678".
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cNombre_Completo, cTelefonoMovil) VALUES (@p0, @p0, '55 1234 5678'); SELECT LAST_INSERT_ID();", cnx);
                cmd.Parameters.AddWithValue("@p0", cPropietario);
                cnx.Open();
                nPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            E_Mascotas eMascota = new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = cNombre, nPeso = 8m, bActivo = true, dFechaNacimiento = new DateTime(2021, 2, 1) };
            // The new pet's id is taken from the first column of the first row that GuardarMascota
            // returns.
            return Tuple.Create(nPropietario, Convert.ToInt64(new N_Mascotas().GuardarMascota(eMascota, 1).Rows[0][0]), cPropietario);
        }

        /// <summary>Una cotizacion guardada como la guarda el punto de venta: dos desparasitantes y un concepto libre.</summary>
        private static long FlCotizacion(Tuple<long, long, string> mascota)
        {
            // The detail columns use the same headers as the sales screen's grid, including
            // accents and symbols, because GuardarCotizacion receives it in that shape.
            DataTable dtDetalle = new DataTable();
            dtDetalle.Columns.Add("Código", typeof(long));
            dtDetalle.Columns.Add("Descripción");
            dtDetalle.Columns.Add("Lote");
            dtDetalle.Columns.Add("Cant.", typeof(decimal));
            dtDetalle.Columns.Add("Precio", typeof(decimal));
            dtDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            dtDetalle.Columns.Add("Total", typeof(decimal));
            // Code 1 with an empty description, 2 units at 150, total 300. The detail PDF test
            // expects the product's own description to appear for it.
            dtDetalle.Rows.Add(1L, "", "", 2m, 150m, 0m, 300m);
            // Code 0 is a free concept with its own text, 1 unit at 400. Together with the first
            // row it makes the Total of 700 below.
            dtDetalle.Rows.Add(0L, "Consulta a domicilio", "", 1m, 400m, 0m, 400m);
            E_Cotizaciones eCotizacion = new E_Cotizaciones { Establecimiento = 1, Propietario = mascota.Item1, Mascota = mascota.Item2, FechaExpiracion = DateTime.Today.AddDays(15), Notas = "Precio sujeto a existencias", Estatus = 1, Total = 700m, UsuarioMovimiento = 1 };
            // The folio is read from the second column of the first returned row.
            return Convert.ToInt64(new N_Cotizaciones().GuardarCotizacion(eCotizacion, dtDetalle).Rows[0][1]);
        }

        /// <summary>
        /// Corre la accion atendiendo cada ventana que se abra: los mensajes se cierran (da sus textos); a las
        /// demas, lo que regrese atender (null: no es de la prueba), fuera del reloj para que pueda abrir otras.
        /// </summary>
        private static List<string> FlAtender(Action accion, Func<Form, Action> atender)
        {
            // Message texts are collected in the order in which the boxes are closed.
            List<string> lstMensajes = new List<string>();
            // Tracks forms that have already been handled, so that a window that stays open across
            // several ticks is answered only once.
            HashSet<Form> atendidas = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread. It keeps firing while a modal dialog
            // runs its own message loop, which is what lets it reach windows opened by accion.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // Copies the open forms to a list first, because closing a form during the loop
                // would change Application.OpenForms.
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!frm.Visible || atendidas.Contains(frm)) continue;
                    // Message boxes are matched by their type name, and their text is read from a
                    // private field, because no public property exposes it.
                    if (frm.GetType().Name == "MessageBoxForm")
                    {
                        lstMensajes.Add((string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
                        atendidas.Add(frm);
                        frm.Close();
                        continue;
                    }
                    Action respuesta = atender(frm);
                    // Forms without a response are left unmarked, so they are offered to atender
                    // again on the next tick.
                    if (respuesta == null) continue;
                    // The form is marked before its response is queued. Otherwise a tick that
                    // fires while the response runs would answer the same form again.
                    atendidas.Add(frm);
                    frm.BeginInvoke(respuesta);
                }
            };
            reloj.Start();
            // DoEvents lets queued responses and closes finish before the timer is stopped and
            // disposed. The finally block stops the timer even if accion throws.
            try { accion(); Application.DoEvents(); } finally { reloj.Stop(); reloj.Dispose(); }
            return lstMensajes;
        }

        /// <summary>
        /// En el punto de venta del propietario: un desparasitante por codigo de barras y las croquetas por su
        /// tarjeta, y Guardar cotizacion, con cNotas y el boton cBoton de frmConfirmarCotizacion; da el folio.
        /// </summary>
        private static long FlCotizacionDesdeVenta(Tuple<long, long, string> mascota, string cNotas, string cBoton, Func<Form, Action> atender)
        {
            // Opens the sales screen for the given owner and pet. The two products are then added
            // the same way a user would add them.
            frmRegistrarVenta frm = new frmRegistrarVenta(1, 1, mascota.Item1, mascota.Item2);
            frm.Show();
            Pantalla.Control<Guna2TextBox>(frm, "txtCodigo").Text = "7501000000011";
            // The private KeyDown handler is called with Enter directly, which searches for the
            // typed barcode without sending real keystrokes.
            frm.GetType().GetMethod("txtCodigo_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Enter) });
            // The product card is found by its atrProducto value among the cards shown in
            // flpProductos. Single fails if the card is missing or repeated.
            ctrlProductoDetalle ctrlCroquetas = Pantalla.Control<FlowLayoutPanel>(frm, "flpProductos").Controls.OfType<ctrlProductoDetalle>().Single(c => c.atrProducto == 2);
            frm.GetType().GetMethod("ctrlProducto_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { ctrlCroquetas, EventArgs.Empty });

            List<string> lstMensajes = FlAtender(() => Pantalla.Clic(frm, "btnGuardarCotizacion_Click"), f =>
            {
                // The confirmation dialog gets the notes and then the chosen button. Every other
                // window is passed to the caller's atender.
                if (f is frmConfirmarCotizacion) return () =>
                {
                    Pantalla.Control<MemoEdit>(f, "txtNotas").Text = cNotas;
                    Pantalla.Clic(f, cBoton);
                };
                return atender(f);
            });
            // A completed quotation closes and disposes the sales screen. A screen that is still
            // open means the flow stopped early.
            Assert.True(frm.IsDisposed);
            string cMensaje = lstMensajes.Single(m => m.StartsWith("Cotización guardada con el folio "));
            // The folio is the text after the fixed prefix of the message, so "Cotización guardada
            // con el folio 57" gives 57.
            return long.Parse(cMensaje.Substring("Cotización guardada con el folio ".Length));
        }

        [Fact]
        public void LaCotizacionDelPuntoDeVentaApareceEnElHistorialYEnSuDetalle()
        {
            Tuple<long, long, string> mascota = FlMascota("Canela");
            Pantalla.Ejecutar(() =>
            {
                // Saves without sending, and answers no other window.
                long nCotizacion = FlCotizacionDesdeVenta(mascota, "Incluye aplicación", "btnGuardar_Click", f => null);

                // Desde la ventana principal: el historial encuentra la cotizacion y la abre con doble clic.
                object[] cFila = null;
                string[] cDetalle = null;
                EvvoNor.Formularios.frmPrincipal frmPrincipal = new EvvoNor.Formularios.frmPrincipal(1, 1, "Administrador del Sistema", "Clinica Veterinaria EvvoNor");
                frmPrincipal.Show();
                FlAtender(() => Pantalla.Clic(frmPrincipal, "btnHistorialCotizaciones_Click"), f =>
                {
                    if (f is frmHistorialCotizaciones) return () =>
                    {
                        // The history search is given the folio as 14 digits padded with zeros, so
                        // folio 57 becomes "00000000000057".
                        Pantalla.Control<Guna2TextBox>(f, "txtBusqueda").Text = nCotizacion.ToString("D14");
                        Pantalla.Control<Guna2ComboBox>(f, "cbEstado").SelectedIndex = 1;
                        Pantalla.Clic(f, "btnBuscar_Click");
                        // The search must return exactly this one quotation. Its status and total
                        // are captured before the detail window opens.
                        DataGridViewRow drCotizacion = Pantalla.Control<Guna2DataGridView>(f, "dgvCotizaciones").Rows.Cast<DataGridViewRow>().Single();
                        cFila = new[] { drCotizacion.Cells["cEstatusCotizacion"].Value, drCotizacion.Cells["nTotal"].Value };
                        // Calls the private double-click handler on column 1, row 0, which opens
                        // frmDetalleCotizacion. FlAtender answers that window from the same tick
                        // loop.
                        f.GetType().GetMethod("dgvCotizaciones_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                        f.Close();
                    };
                    if (f is frmDetalleCotizacion) return () =>
                    {
                        // Reads the header labels in a fixed order and then each product's
                        // description from the detail cards, so the whole window is compared as
                        // one array.
                        cDetalle = new[] { "lblNotas", "lblFechaExpiracion", "lblNombreCliente", "lblNombreMascota", "lblMontoTotal", "lblStatus" }
                            .Select(c => Pantalla.Control<Control>(f, c).Text)
                            .Concat(Pantalla.Control<FlowLayoutPanel>(f, "flpProductos").Controls.OfType<ctlProductoVentaDetalle>().Select(c => Pantalla.Control<LabelControl>(c, "lblDescripcion").Text))
                            .ToArray();
                        f.Close();
                    };
                    // Returning null leaves frmPrincipal and other forms to the test itself.
                    return null;
                });
                frmPrincipal.Close();

                // cFila and cDetalle are only set if both windows opened. If either window did not
                // open, the array stays null and these assertions fail.
                Assert.Equal("PENDIENTE", cFila[0]);
                Assert.Equal(499.90m, Convert.ToDecimal(cFila[1]));
                // The detail must show the notes and an expiry 30 days from today in dd/MM/yyyy.
                // It must also show the owner, the pet, the total in currency format, the status
                // and both product descriptions, in that order.
                Assert.Equal(new[] { "Incluye aplicación", DateTime.Today.AddDays(30).ToString("dd/MM/yyyy"), mascota.Item3, "Canela", 499.90m.ToString("c2"), "ESTADO: PENDIENTE",
                    "Desparasitante oral 10 kg", "Croquetas adulto 2 kg" }, cDetalle);
            });
        }

        [Fact]
        public void ElPdfQueGuardaElDetalleTieneLosProductosDeLaCotizacion()
        {
            long nCotizacion = FlCotizacion(FlMascota("Rocco"));
            // The PDF is written to a known temporary path, so it can be opened after the window
            // closes.
            string cRuta = Path.Combine(Path.GetTempPath(), "Cotizacion_" + nCotizacion + ".pdf");
            // Removes a file left by an earlier run, so that only a PDF written by this run can
            // pass the text checks.
            File.Delete(cRuta);
            Pantalla.Ejecutar(() =>
            {
                frmDetalleCotizacion frm = new frmDetalleCotizacion(nCotizacion, 1, 1);
                frm.Show();
                List<string> lstMensajes = FlAtender(() => Pantalla.Clic(frm, "btnGuardar_Click"), f =>
                {
                    // Only the save-file dialog is answered, and it is matched by the name of its
                    // form type.
                    if (f.GetType().Name != "DialogForm") return null;
                    return () =>
                    {
                        // The FileDialog that owns the form is read from a private field, so its
                        // proposed name and its controls can be reached.
                        FileDialog dialogo = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        // The proposed file name joins the 14-digit folio and the pet's name, for
                        // example "Cotizacion_00000000000057_Rocco.pdf".
                        Assert.Equal("Cotizacion_" + nCotizacion.ToString("D14") + "_Rocco.pdf", dialogo.FileName);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = cRuta;
                        // Pressing the dialog's save button through its private handler accepts
                        // the path typed into the file-name box.
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialogo, new object[] { null, EventArgs.Empty });
                    };
                });
                // Exactly one message must appear, and it must report the chosen path. A second
                // message, such as an error, fails the comparison.
                Assert.Equal(new[] { "Documento guardado en: " + cRuta }, lstMensajes);
                frm.Close();
            });
            string cTexto;
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
                cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            Assert.Contains("Folio: " + nCotizacion.ToString("D14"), cTexto);
            Assert.Contains("Desparasitante oral 10 kg", cTexto);
            Assert.Contains("Consulta a domicilio", cTexto);
            Assert.Contains("Rocco", cTexto);
            Assert.Contains("Precio sujeto a existencias", cTexto);
            // 700 is the 300 + 400 of the two detail rows, formatted as currency the same way the
            // report formats it.
            Assert.Contains(700m.ToString("c2"), cTexto);
        }

        [Fact]
        public void EnviarPorWhatsAppSubeElPdfReducidoAlFtpYPoneSuLigaEnElMensaje()
        {
            Tuple<long, long, string> mascota = FlMascota("Nala");
            string cTelefono = null, cMensaje = null;
            // Sends the quotation through the WhatsApp button of the confirmation dialog. The send
            // window is read and closed without sending anything.
            Pantalla.Ejecutar(() => FlCotizacionDesdeVenta(mascota, "Vigencia de 30 días", "btnEnviarWhatsApp_Click", f =>
            {
                if (!(f is frmEnviarWhatsAppPropietario)) return null;
                return () =>
                {
                    cTelefono = Pantalla.Control<Guna2TextBox>(f, "txtTelefono").Text;
                    // atrMsg is the message text the window prepared, and Pantalla.Control reads
                    // it by name.
                    cMensaje = Pantalla.Control<string>(f, "atrMsg");
                    f.Close();
                };
            }));
            // The owner's phone "55 1234 5678" must reach the send window with its spaces removed.
            Assert.Equal("5512345678", cTelefono);
            // The link is whatever follows the "➜ " marker in the message. Index 1 throws if the
            // marker is absent.
            string cLiga = cMensaje.Split(new[] { "➜ " }, StringSplitOptions.None)[1];
            // The link must point under the quotations URL set in the managed parameters.
            Assert.StartsWith(EvvoNor.Clases.clsLeer.PgObtenParametroAdministrado("url_documentos_cotizaciones") + "/", cLiga);

            string cTexto;
            using (WebClient cliente = new WebClient())
            using (PdfDocument pdf = PdfDocument.Open(cliente.DownloadData(cLiga)))
                cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            Assert.Contains("Croquetas adulto 2 kg", cTexto);
            Assert.Contains("Vigencia de 30 días", cTexto);
            Assert.Contains(mascota.Item3, cTexto);
        }

        [Fact]
        public void ElClienteCambiadoConFrmClienteSeGuardaEnLaCotizacion()
        {
            long nCotizacion = FlCotizacion(FlMascota("Toby"));
            Tuple<long, long, string> nueva = FlMascota("Luna");
            Pantalla.Ejecutar(() =>
            {
                frmDetalleCotizacion frm = new frmDetalleCotizacion(nCotizacion, 1, 1);
                frm.Show();
                FlAtender(() => Pantalla.Clic(frm, "btnEditarCliente_Click"), f =>
                {
                    if (!(f is frmCliente)) return null;
                    return () =>
                    {
                        // The customer lookup takes a key of owner id and pet id joined by a dash.
                        // For owner 12 and pet 34 it is "12-34".
                        Pantalla.Control<SearchLookUpEdit>(f, "slueCliente").EditValue = nueva.Item1 + "-" + nueva.Item2;
                        Pantalla.Clic(f, "btnGuardar_Click");
                    };
                });
                // The detail window must show the new owner and pet right after saving, without
                // reopening.
                Assert.Equal(nueva.Item3, Pantalla.Control<LabelControl>(frm, "lblNombreCliente").Text);
                Assert.Equal("Luna", Pantalla.Control<LabelControl>(frm, "lblNombreMascota").Text);
                frm.Close();
            });
            // Reads the quotation back from the database to check that the change was saved and
            // not only displayed.
            DataRow drCotizacion = new N_Cotizaciones().ObtenDetalleCotizacion(nCotizacion).Tables[0].Rows[0];
            Assert.Equal(nueva.Item1, Convert.ToInt64(drCotizacion["nPropietario"]));
            Assert.Equal("Luna", drCotizacion["cMascota"]);
        }
    }
}
