/*
 * Drives the owner-and-pet form by invoking its event handlers and reading its controls by name.
 * Data is saved to the database through the business layer, and the tests then check both what the
 * form shows and what the database returns. Each test creates its own owner and pet, either with
 * FlMascota or through the form itself. All form work runs inside Pantalla.Ejecutar, and each form
 * is created, shown and closed there. Handler messages are captured with Pantalla.Mensaje, and
 * modal child forms are answered with Pantalla.Modal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Negocio;
using Guna.UI2.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Pantalla del propietario y sus mascotas (frmGestionPropietariosMascotas): alta del propietario y
    /// de su mascota leidos por la carga de la pantalla, el dato obligatorio, las notas, el expediente
    /// y el certificado de salud.
    /// </summary>
    public class PropietariosTests
    {
        /// <summary>
        /// Fetches a named member of a form as T. It serves for controls and also for plain fields,
        /// since atrMascota is read as a long and eRegistro as an enum.
        /// </summary>
        private static T C<T>(object frm, string cNombre) => Pantalla.Control<T>(frm, cNombre);

        /// <summary>Un propietario y su mascota guardados por la capa de negocio.</summary>
        private static long FlMascota(out long nPropietario)
        {
            // Reads the new owner id from the nPropietario column of the first row
            // GuardarPropietario returns, and links the pet to it through nPorpietario. Every call
            // creates a fresh pair, so tests share no rows; the timeline test calls it twice to
            // get two separate owners.
            E_Propietarios propietario = new E_Propietarios { cNombre = "Ana", cApellidoPaterno = "Notas", cNombre_Completo = "Ana Notas", nTipoDocumento = 1, nSexo = 1, dFechaNacimiento = new DateTime(1990, 1, 1), bActivo = true, nRegimenFiscal = 616 };
            nPropietario = Convert.ToInt64(new N_Propietarios().GuardarPropietario(propietario).Rows[0]["nPropietario"]);
            E_Mascotas mascota = new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = "Canelo", nEspecie = 1, nRaza = 1, nSexoMascota = 2, nTamaño = 2, dFechaNacimiento = new DateTime(2020, 1, 1), nPeso = 12m, bActivo = true };
            return Convert.ToInt64(new N_Mascotas().GuardarMascota(mascota, 1).Rows[0]["nMascota"]);
        }

        [Fact]
        public void ElPropietarioYSuMascotaNuevosSeLeenConLaCargaDeLaPantalla()
        {
            // The Ticks suffix gives each run a surname not saved by earlier runs.
            string cApellido = "Alta" + DateTime.Now.Ticks;
            // Captured by the lambda so the id can move from the creating form to the reopened
            // form and to the database check after Ejecutar.
            long nPropietario = 0;
            Pantalla.Ejecutar(() =>
            {
                // Opened with true and owner id 0, the creation case that the missing-name test
                // also uses. The reopening below passes false, the saved id and an extra true
                // instead.
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(true, 1, 0, 1, 1))
                {
                    frm.Show();
                    C<Guna2TextBox>(frm, "txtNombre").Text = "Rosa";
                    C<Guna2TextBox>(frm, "txtApPaterno").Text = cApellido;
                    C<Guna2TextBox>(frm, "txtTelefono1").Text = "5512345678";
                    Assert.Contains("guardó", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                    // Read only after the save message confirms success; the pet saved next is
                    // attached to this owner.
                    nPropietario = frm.atrPropietario;

                    Pantalla.Clic(frm, "btnNuevaMascota_Click");
                    C<Guna2TextBox>(frm, "txtNombreMascota").Text = "Bombón";
                    C<Guna2ComboBox>(frm, "cbEcpecie").SelectedValue = 1;
                    // WinForms raises SelectionChangeCommitted only on user action, not when
                    // SelectedValue is set in code. The handler is therefore called directly,
                    // before the breed is chosen, in the order a user would follow.
                    Pantalla.Clic(frm, "cbEcpecie_SelectionChangeCommitted");
                    C<SearchLookUpEdit>(frm, "cbRaza").EditValue = 2;
                    C<Guna2ComboBox>(frm, "cbSexoMascota").SelectedValue = 1;
                    C<DateEdit>(frm, "dtpFNacimientoMascotas").EditValue = new DateTime(2021, 5, 1);
                    C<TextEdit>(frm, "txtPeso").Text = "8.5";
                    // The new pet is saved through the modify handler after btnNuevaMascota_Click,
                    // and it reports the same "guardó" message as the owner.
                    Assert.Contains("guardó", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnModificarMascota_Click")));
                    frm.Close();
                }

                // Opening the form on the saved owner checks the load path: owner fields, the pet
                // in cbMascotas and its details, breed 2 shown as "Labrador", and the
                // "Consultando" status.
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, 1, nPropietario, 1, 1, true))
                {
                    frm.Show();
                    Assert.Equal("Rosa", C<Guna2TextBox>(frm, "txtNombre").Text);
                    Assert.Equal("5512345678", C<Guna2TextBox>(frm, "txtTelefono1").Text);
                    Assert.Equal("Bombón", C<Guna2ComboBox>(frm, "cbMascotas").Text);
                    Assert.Equal("Bombón", C<Guna2TextBox>(frm, "txtNombreMascota").Text);
                    Assert.Equal("Labrador", C<SearchLookUpEdit>(frm, "cbRaza").Text);
                    Assert.Equal(8.5m, Convert.ToDecimal(C<TextEdit>(frm, "txtPeso").Text));
                    Assert.Equal("Consultando", C<Label>(frm, "lblStatus").Text);
                    frm.Close();
                }
            });

            // Una mascota sin fecha de nacimiento no queda nacida en el futuro.
            E_Mascotas mascota = new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = "Sin fecha", nEspecie = 1, nRaza = 1, nSexoMascota = 1, bActivo = true };
            // Saved without dFechaNacimiento, so the date comes from whatever the save path
            // supplies; the assertion only requires it not to be after today.
            long nMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(mascota, 1).Rows[0]["nMascota"]);
            Assert.True(Convert.ToDateTime(N_Mascotas.ObtenMascotaPropietario(nPropietario, nMascota).Rows[0]["dFechaNacimiento"]) <= DateTime.Today);
        }

        [Fact]
        public void UnPropietarioSinNombreNoSeGuarda()
        {
            Pantalla.Ejecutar(() =>
            {
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(true, 1, 0, 1, 1))
                {
                    frm.Show();
                    C<Guna2TextBox>(frm, "txtApPaterno").Text = "SinNombre";
                    // Without txtNombre the save handler shows this exact prompt, and
                    // atrPropietario stays 0, the value a new owner starts with.
                    Assert.Equal("Favor de capturar el nombre del propietario", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                    Assert.Equal(0L, frm.atrPropietario);
                    frm.Close();
                }
            });
        }

        [Fact]
        public void LaNotaGuardadaSeListaEnLaPantalla()
        {
            long nMascota = FlMascota(out long nPropietario);
            Pantalla.Ejecutar(() =>
            {
                // Passing nMascota as the last argument opens the form directly on an existing
                // owner and pet.
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, 1, nPropietario, 1, 1, true, nMascota))
                {
                    frm.Show();
                    Pantalla.Clic(frm, "btnNotas_Click");
                    C<MemoEdit>(frm, "meNota").Text = "Alergico al pollo";
                    Pantalla.Clic(frm, "btnGuardarNota_Click");
                    // A listed note's Text ends with the note body, so EndsWith is used rather
                    // than equality. Because the pair is new, the first row of the database note
                    // list is this note.
                    Assert.Contains(C<FlowLayoutPanel>(frm, "flpNotas").Controls.Cast<Control>(), c => c.Text.EndsWith("Alergico al pollo"));
                    frm.Close();
                }
            });
            Assert.Equal("Alergico al pollo", N_Propietarios.ObtenListadoNotasPropietarioMascotas(nPropietario, nMascota).Rows[0]["cNota"]);
        }

        [Fact]
        public void ElBotonDeVacunasAbreElExpedienteDeLaMascota()
        {
            long nMascota = FlMascota(out long nPropietario);
            Pantalla.Ejecutar(() =>
            {
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, 1, nPropietario, 1, 1, true, nMascota))
                {
                    frm.Show();
                    Pantalla.Clic(frm, "btnVacunaciones_Click");
                    // The record opens inside the form rather than as its own window. The first
                    // control of pnlContenedor must be a frmRegistroMascotas bound to this pet in
                    // Vacunas mode, and tcDatos must switch to tpContenedor.
                    frmRegistroMascotas frmRegistro = Assert.IsType<frmRegistroMascotas>(C<Control>(frm, "pnlContenedor").Controls[0]);
                    Assert.Equal(nMascota, C<long>(frmRegistro, "atrMascota"));
                    Assert.Equal(frmRegistroMascotas.eRegistroMascotas.Vacunas, C<frmRegistroMascotas.eRegistroMascotas>(frmRegistro, "eRegistro"));
                    Assert.Same(C<TabPage>(frm, "tpContenedor"), C<TabControl>(frm, "tcDatos").SelectedTab);
                    frm.Close();
                }
            });
        }

        [Fact]
        public void LaLineaDeTiempoAcompanaLosDatosDeLaMascotaYElExpedienteActualizaSusConteos()
        {
            long nMascota = FlMascota(out long nPropietario);
            long nOtraMascota = FlMascota(out long nOtroPropietario);
            // First throws if the catalog lacks "Vacuna antirrábica", which fails the test before
            // any form opens.
            long nVacuna = Convert.ToInt64(N_Productos.ObtenerListadoProductosPorTipo(1, 1).Rows.Cast<DataRow>().First(r => r["cNombre"].ToString() == "Vacuna antirrábica")["nProducto"]);
            Pantalla.Ejecutar(() =>
            {
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, 1, nPropietario, 1, 1, true, nMascota))
                {
                    frm.Show();
                    FlowLayoutPanel flpMascota = C<FlowLayoutPanel>(frm, "flpMascota");
                    Assert.True(flpMascota.Visible);
                    // Before any record is added, the pet panel holds a single entry.
                    Assert.Single(flpMascota.Controls);

                    // Con el expediente de vacunas abierto, su boton "Registrar" es lo que hay en su punto.
                    Pantalla.Clic(frm, "btnVacunaciones_Click");
                    frmRegistroMascotas frmRegistro = (frmRegistroMascotas)C<Control>(frm, "pnlContenedor").Controls[0];
                    Guna2Button btnNuevoRegistro = C<Guna2Button>(frmRegistro, "btnNuevoRegistro");
                    // Starts a hit test at the centre of the button in screen coordinates.
                    Point pCentro = btnNuevoRegistro.PointToScreen(new Point(btnNuevoRegistro.Width / 2, btnNuevoRegistro.Height / 2));
                    Control cEnPunto = frm;
                    // Descends from frm through GetChildAtPoint, skipping invisible controls,
                    // until no deeper child exists. If the deepest control is the button itself,
                    // nothing visible covers it.
                    for (Control cHijo; (cHijo = cEnPunto.GetChildAtPoint(cEnPunto.PointToClient(pCentro), GetChildAtPointSkip.Invisible)) != null;) cEnPunto = cHijo;
                    Assert.Same(btnNuevoRegistro, cEnPunto);

                    // The second lambda opens frmVacunas through btnNuevoRegistro_Click, and the
                    // first lambda answers that dialog by choosing the vaccine and saving. The
                    // vaccine count label then reads "1".
                    Pantalla.Modal("frmVacunas", frmVacuna =>
                    {
                        C<SearchLookUpEdit>(frmVacuna, "cbVacuna").EditValue = nVacuna;
                        Pantalla.Clic(frmVacuna, "btnGuardar_Click");
                    }, () => Pantalla.Clic(frmRegistro, "btnNuevoRegistro_Click"));
                    Assert.Equal("1", frm.lblConteoVacunas.Text);

                    // Otra pantalla abierta con otra mascota no cambia la que muestra la primera.
                    frmGestionPropietariosMascotas frmOtra = new frmGestionPropietariosMascotas(false, 1, nOtroPropietario, 1, 1, true, nOtraMascota);
                    frmOtra.Show();
                    frmOtra.Close();

                    // De vuelta a los datos de la mascota: el alta y la vacuna.
                    Pantalla.Clic(frm, "btnDatosGenerales_Click");
                    Assert.True(flpMascota.Visible);
                    // Two entries now: the pet's registration and the vaccine.
                    Assert.Equal(2, flpMascota.Controls.Count);
                    Pantalla.Clic(frm, "btnPropietario_Click");
                    // The owner view hides the pet panel.
                    Assert.False(flpMascota.Visible);
                    frm.Close();
                }
            });
        }

        [Fact]
        public void ElCertificadoDeSaludSeExportaAPdfConElNombreDeLaMascota()
        {
            long nMascota = FlMascota(out long nPropietario);
            string cRuta = Path.Combine(Path.GetTempPath(), "EvvoNor_Certificado_" + nMascota + ".pdf");
            Pantalla.Ejecutar(() =>
            {
                using (frmGestionPropietariosMascotas frm = new frmGestionPropietariosMascotas(false, 1, nPropietario, 1, 1, true, nMascota))
                {
                    frm.Show();
                    // The timer must find the preview while the click is still running, because it
                    // is disposed as soon as the click returns. It polls every 100 ms for an open
                    // form whose type name is VistaPrevia.
                    Timer reloj = new Timer { Interval = 100 };
                    reloj.Tick += (s, e) =>
                    {
                        Form frmVista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "VistaPrevia");
                        if (frmVista == null) return;
                        reloj.Stop();
                        // The private visor field of the preview holds the DocumentViewer. Its
                        // DocumentSource report is exported to a temp path named with the pet id,
                        // and closing the preview lets the click finish.
                        DocumentViewer visor = (DocumentViewer)frmVista.GetType().GetField("visor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmVista);
                        ((XtraReport)visor.DocumentSource).ExportToPdf(cRuta);
                        frmVista.Close();
                    };
                    reloj.Start();
                    try { Pantalla.Clic(frm, "btnCertificadoDeSalud_Click"); } finally { reloj.Dispose(); }
                    frm.Close();
                }
            });
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
            {
                // The certificate must contain FlMascota's pet name "Canelo" in capitals.
                Assert.Contains("CANELO", string.Join("\n", pdf.GetPages().Select(p => p.Text)));
            }
        }
    }
}
