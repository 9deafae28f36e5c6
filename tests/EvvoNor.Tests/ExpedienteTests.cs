/*
 * Drives the pet record window against the database for two record kinds, vaccines and surgeries.
 * For each kind it opens the window on a freshly created owner and pet, creates a record through
 * the kind's modal dialog, and compares the single grid row with the highest folio stored for that
 * pet. It then reopens the record and checks that the dialog shows the same folio and text, and
 * finally cancels it until the grid is empty again. Private grid handlers are called by
 * reflection, and a polling timer answers confirmation boxes.
 */
using DevExpress.XtraEditors;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static EvvoNor.Formularios.Propietarios_Mascotas.frmRegistroMascotas;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Expediente de la mascota (frmRegistroMascotas): un registro nuevo desde su boton, la lista que
    /// arma su carga, la edicion que abre el registro por su folio y la cancelacion que lo quita.
    /// Las consultas no se prueban aqui: frmRegistroConsultas usa cajas WPF, que no corren en mono.
    /// </summary>
    public class ExpedienteTests
    {
        /// <summary>
        /// Keys of the owner and pet created in the constructor; the window and the folio query
        /// both use them.
        /// </summary>
        private readonly long atrPropietario;
        private readonly long atrMascota;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own owner and pet and
        /// its grid starts without records.
        /// </summary>
        public ExpedienteTests()
        {
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // ExecuteScalar returns the first column of the first result row of the batch,
                // here the key read after the insert.
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno) VALUES ('Luis', 'Expediente'); SELECT LAST_INSERT_ID();", cnn);
                atrPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            E_Mascotas mascota = new E_Mascotas { nPorpietario = atrPropietario, cNombreMascota = "Firulais", nEspecie = 1, nRaza = 1, nSexoMascota = 1, dFechaNacimiento = new DateTime(2020, 1, 1), nPeso = 12m, bActivo = true };
            // GuardarMascota returns a table, and the new pet key is read from column nMascota of
            // its first row.
            atrMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(mascota, 1).Rows[0]["nMascota"]);
        }

        private frmRegistroMascotas FlRegistro(eRegistroMascotas eRegistro, string cNombreRegistro)
        {
            // The pet name passed here matches the one saved in the constructor; the other
            // trailing arguments are fixed values.
            frmRegistroMascotas frm = new frmRegistroMascotas(atrMascota, atrPropietario, cNombreRegistro, eRegistro, null, 1, 1, "Firulais");
            // Shown non-modally so the test can keep driving it while modal dialogs open from it.
            frm.Show();
            return frm;
        }

        /// <summary>Contesta "Si" a cada cuadro de mensaje de la accion; da el texto del ultimo.</summary>
        private static string FlResponderSi(Action accion)
        {
            // Stays null if no message box appeared while the action ran.
            string cMensaje = null;
            // A Windows Forms timer only ticks while a message loop runs, which the modal boxes
            // opened by the action provide; every 100 ms it looks for an open box.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    // Other open forms, such as the record window itself, are skipped.
                    if (frm.GetType().Name != "MessageBoxForm") continue;
                    cMensaje = (string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    // Setting DialogResult closes the modal box with Yes, so a confirmation and
                    // the notice after it are both answered, and cMensaje keeps the last text
                    // seen.
                    frm.DialogResult = DialogResult.Yes;
                    break;
                }
            };
            reloj.Start();
            // DoEvents lets pending messages run after the action returns; the timer is stopped
            // and disposed even when the action throws.
            try { accion(); Application.DoEvents(); } finally { reloj.Stop(); reloj.Dispose(); }
            return cMensaje;
        }

        private static void PlClicCelda(frmRegistroMascotas frm, int nColumna)
        {
            // Calls the private click handler directly for row 0 and the given column, with a null
            // sender; the tests use column 0 to open the record and column 1 to cancel it.
            typeof(frmRegistroMascotas).GetMethod("dgvTransacciones_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(frm, new object[] { null, new DataGridViewCellEventArgs(nColumna, 0) });
        }

        private long FlUltimoFolio(string cTabla, string cFolio)
        {
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // The pet is new to this test instance, so the highest folio is the record the
                // test just created.
                SqlCommand cmd = new SqlCommand("SELECT MAX(" + cFolio + ") FROM " + cTabla + " WHERE nMascota = @nMascota", cnn);
                cmd.Parameters.AddWithValue("@nMascota", atrMascota);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void VacunaRegistradaSeListaSeAbreConSuFolioYSeCancela()
        {
            // Finds the vaccine's product key by its display name among the products listed for
            // the arguments 1, 1; First throws if no product has that name.
            long nProducto = N_Productos.ObtenerListadoProductosPorTipo(1, 1).Rows.Cast<DataRow>().Where(r => r["cNombre"].ToString() == "Vacuna antirrábica").Select(r => Convert.ToInt64(r["nProducto"])).First();
            Pantalla.Ejecutar(() =>
            {
                frmRegistroMascotas frm = FlRegistro(eRegistroMascotas.Vacunas, "Vacunas");
                DataGridView dgv = Pantalla.Control<DataGridView>(frm, "dgvTransacciones");
                // With no records, the label shows an empty-list message built from the record
                // name given to the window.
                Assert.Equal("No hay registros de Vacunas", Pantalla.Control<Label>(frm, "lblRegistro").Text);

                // The dialog actions come first and the action that opens the dialog comes second;
                // inside, a vaccine and observations are chosen and saved.
                Pantalla.Modal("frmVacunas", frmVacuna =>
                {
                    Pantalla.Control<SearchLookUpEdit>(frmVacuna, "cbVacuna").EditValue = nProducto;
                    Pantalla.Control<MemoEdit>(frmVacuna, "meObservaciones").Text = "Sin reacción";
                    Pantalla.Clic(frmVacuna, "btnGuardar_Click");
                }, () => Pantalla.Clic(frm, "btnNuevoRegistro_Click"));

                // Read after the dialog closes, so the saved vaccine is the newest folio of this
                // pet.
                long nVacuna = FlUltimoFolio("Vacunas", "nVacuna");
                // Assert.Single checks that the grid holds exactly one row and returns that row.
                DataGridViewRow drVacuna = Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.Equal(nVacuna, Convert.ToInt64(drVacuna.Cells["nVacuna"].Value));
                Assert.Equal("Vacuna antirrábica", drVacuna.Cells["cVacuna"].Value);
                Assert.Equal("Vacuna", dgv.Columns["cVacuna"].HeaderText);

                long nFolioAbierto = 0;
                string cObservaciones = null;
                Pantalla.Modal("frmVacunas", frmVacuna =>
                {
                    // The dialog's atrVacuna member shows which folio it was opened on, which must
                    // be the clicked row's folio.
                    nFolioAbierto = Pantalla.Control<long>(frmVacuna, "atrVacuna");
                    cObservaciones = Pantalla.Control<MemoEdit>(frmVacuna, "meObservaciones").Text;
                    // Closing without saving leaves the record as it was for the cancellation that
                    // follows.
                    frmVacuna.Close();
                }, () => PlClicCelda(frm, 0));
                Assert.Equal(nVacuna, nFolioAbierto);
                Assert.Equal("Sin reacción", cObservaciones);

                // A click on column 1 asks for confirmation; the helper answers Yes and returns
                // the final notice.
                Assert.Equal("Movimiento eliminado correctamente", FlResponderSi(() => PlClicCelda(frm, 1)));
                // After cancelling, the grid reloads empty and the label goes back to the
                // empty-list message.
                Assert.Empty(dgv.Rows);
                Assert.Equal("No hay registros de Vacunas", Pantalla.Control<Label>(frm, "lblRegistro").Text);
                frm.Close();
            });
        }

        [Fact]
        public void CirugiaRegistradaSeListaSeAbreConEnterYSeCancela()
        {
            Pantalla.Ejecutar(() =>
            {
                frmRegistroMascotas frm = FlRegistro(eRegistroMascotas.Cirugias, "Cirugías");
                DataGridView dgv = Pantalla.Control<DataGridView>(frm, "dgvTransacciones");

                Pantalla.Modal("frmCirugias", frmCirugia =>
                {
                    // The surgery type key chosen here must appear on the grid row under the name
                    // asserted below.
                    Pantalla.Control<SearchLookUpEdit>(frmCirugia, "cbTipoCirugia").EditValue = 2;
                    Pantalla.Control<MemoEdit>(frmCirugia, "meDescripcionQuirurgica").Text = "Sin incidentes";
                    Pantalla.Clic(frmCirugia, "btnGuardar_Click");
                }, () => Pantalla.Clic(frm, "btnNuevoRegistro_Click"));

                // Taken before reading the grid, from the pet's newest surgery folio.
                long nCirugia = FlUltimoFolio("Cirugias", "nCirugia");
                DataGridViewRow drCirugia = Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Orquiectomía", drCirugia.Cells["cTipoCirugia"].Value);
                Assert.Equal("Tipo de cirugía", dgv.Columns["cTipoCirugia"].HeaderText);

                long nFolioAbierto = 0;
                string cDescripcion = null;
                // This time the record opens through the private KeyDown handler with Enter
                // instead of a cell click, again with a null sender.
                Pantalla.Modal("frmCirugias", frmCirugia =>
                {
                    nFolioAbierto = Pantalla.Control<long>(frmCirugia, "atrCirugia");
                    cDescripcion = Pantalla.Control<MemoEdit>(frmCirugia, "meDescripcionQuirurgica").Text;
                    frmCirugia.Close();
                }, () => typeof(frmRegistroMascotas).GetMethod("dgvTransacciones_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Enter) }));
                Assert.Equal(nCirugia, nFolioAbierto);
                Assert.Equal("Sin incidentes", cDescripcion);

                // Cancellation works the same way as for vaccines: column 1, confirmation answered
                // Yes.
                Assert.Equal("Movimiento eliminado correctamente", FlResponderSi(() => PlClicCelda(frm, 1)));
                Assert.Empty(dgv.Rows);
                frm.Close();
            });
        }
    }
}
