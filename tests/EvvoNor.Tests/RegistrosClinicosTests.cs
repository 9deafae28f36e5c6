/*
 * Each test saves one record of a pet's file through its form, after first checking that an empty
 * required field is refused with a message. The stored row is then read back through the business
 * layer, and the form is reopened with the folio. The constructor gives every test its own owner
 * and pet, and FlUltimoFolio turns that pet into the folio just saved. Products are found by name
 * prefix, so the tests depend on the vaccines and dewormer already present in the list FlProducto
 * reads.
 */
using DevExpress.XtraEditors;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Formularios.Propietarios_Mascotas.Cirugias;
using EvvoNor.Formularios.Propietarios_Mascotas.Desparasitaciones;
using EvvoNor.Formularios.Propietarios_Mascotas.FormulasMedicas;
using EvvoNor.Formularios.Propietarios_Mascotas.Remisiones;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Registros del expediente de una mascota: cada pantalla guarda con su propio boton, el
    /// registro vuelve por su Obten... y la pantalla lo muestra otra vez al abrirla con su folio.
    /// </summary>
    public class RegistrosClinicosTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the constructor runs again
        /// and every test gets its own owner and pet.
        /// </summary>
        private readonly long atrPropietario;
        private readonly long atrMascota;

        /// <summary>Un propietario (insert directo: aun no hay procedimiento) y su mascota por N_Mascotas.</summary>
        public RegistrosClinicosTests()
        {
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // The insert and the id query run as one batch, so ExecuteScalar returns the new
                // owner's id from the SELECT.
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno) VALUES (@cNombre, @cApellido); SELECT LAST_INSERT_ID();", cnn);
                cmd.Parameters.AddWithValue("@cNombre", "Ana");
                cmd.Parameters.AddWithValue("@cApellido", "Expediente");
                atrPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            E_Mascotas mascota = new E_Mascotas { nPorpietario = atrPropietario, cNombreMascota = "Firulais", cNHC = "", cColorMascota = "Café", nEspecie = 1, nRaza = 1, nSexoMascota = 1, dFechaNacimiento = new DateTime(2020, 1, 1), nPeso = 12m, bActivo = true, cUsuarioModificacion = 1 };
            // The pet's id comes from the nMascota column of the row GuardarMascota returns.
            atrMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(mascota, 1).Rows[0]["nMascota"]);
        }

        private static long FlProducto(string cNombre)
        {
            // Returns the first product whose name starts with the text, so Desparasitante oral
            // matches Desparasitante oral 10 kg. If no name matches, it throws with the text as
            // the message.
            foreach (DataRow r in N_Productos.ObtenerListadoProductosPorTipo(1, 1).Rows)
                if (r["cNombre"].ToString().StartsWith(cNombre)) return Convert.ToInt64(r["nProducto"]);
            throw new InvalidOperationException(cNombre);
        }

        /// <summary>El folio del ultimo registro de la mascota en la tabla (el formulario no lo expone).</summary>
        private long FlUltimoFolio(string cTabla, string cFolio)
        {
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // Table and column names are concatenated into the SQL; only the pet id is a
                // parameter.
                SqlCommand cmd = new SqlCommand("SELECT MAX(" + cFolio + ") FROM " + cTabla + " WHERE nMascota = @nMascota", cnn);
                cmd.Parameters.AddWithValue("@nMascota", atrMascota);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void VacunaSeGuardaSeObtieneYSeMuestraConSuFolio()
        {
            Pantalla.Ejecutar(() =>
            {
                frmVacunas frm = new frmVacunas(atrMascota, atrPropietario, 1, 1);
                frm.Show();
                // Nothing is selected yet, so the save is refused and the form stays visible.
                Assert.Equal("Favor de seleccionar la vacuna aplicada", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Assert.True(frm.Visible);

                // EditValue takes the product id, found by name prefix.
                Pantalla.Control<SearchLookUpEdit>(frm, "cbVacuna").EditValue = FlProducto("Vacuna antirrábica");
                Pantalla.Control<DateEdit>(frm, "dtpFechaVacuna").DateTime = new DateTime(2025, 3, 10);
                Pantalla.Control<MemoEdit>(frm, "meObservaciones").Text = "Sin reacción";
                // With this box checked, the next vaccine and its date are stored, and both come
                // back on reopen.
                Pantalla.Control<CheckBox>(frm, "chkProximaVacuna").Checked = true;
                Pantalla.Control<SearchLookUpEdit>(frm, "cbVacunaProxima").EditValue = FlProducto("Vacuna múltiple");
                Pantalla.Control<DateEdit>(frm, "dtpFechaProximaVacuna").DateTime = new DateTime(2026, 3, 10);
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            long nVacuna = FlUltimoFolio("Vacunas", "nVacuna");
            DataRow drVacuna = N_Vacunas.ObtenVacunaMascota(nVacuna).Rows[0];
            // cProducto is the name of the applied vaccine, not the next one.
            Assert.Equal("Vacuna antirrábica", drVacuna["cProducto"]);
            Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(drVacuna["dFechaProximaVacuna"]));
            Assert.Equal(1, Convert.ToInt32(drVacuna["nEstablecimiento"]));

            Pantalla.Ejecutar(() =>
            {
                frmVacunas frm = new frmVacunas(atrMascota, atrPropietario, 1, 1, nVacuna);
                frm.Show();
                Assert.Equal("Sin reacción", Pantalla.Control<MemoEdit>(frm, "meObservaciones").Text);
                // The editor returns its id as an object, which is converted to long for the
                // comparison.
                Assert.Equal(FlProducto("Vacuna múltiple"), Convert.ToInt64(Pantalla.Control<SearchLookUpEdit>(frm, "cbVacunaProxima").EditValue));
                Assert.True(Pantalla.Control<CheckBox>(frm, "chkProximaVacuna").Checked);
                frm.Close();
            });
        }

        [Fact]
        public void FormulaMedicaSeGuardaConSusMedicamentosYSeMuestraConSuFolio()
        {
            Pantalla.Ejecutar(() =>
            {
                frmFormulasMedicas frm = new frmFormulasMedicas(atrMascota, atrPropietario, 1, 1);
                frm.Show();
                // Without a diagnosis, the save is refused.
                Assert.Equal("Favor de teclear el diagnóstico", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));

                Pantalla.Control<MemoEdit>(frm, "meDiagnostico").Text = "Otitis externa";
                Pantalla.Control<SearchLookUpEdit>(frm, "cbMedicamento").EditValue = FlProducto("Desparasitante oral");
                Pantalla.Control<TextEdit>(frm, "txtCantidad").Text = "1";
                Pantalla.Control<ComboBox>(frm, "cbViaAdmin").SelectedIndex = 0;
                Pantalla.Control<TextEdit>(frm, "txtIndicaciones").Text = "Con alimento";
                // The medicine is added to the grid before saving, and the save stores that one
                // row.
                Pantalla.Clic(frm, "btnAgregarMedicamento_Click");
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            long nFormulaMedica = FlUltimoFolio("FormulasMedicas", "nFormulaMedica");
            DataSet dsFormula = new N_FormulasMedicas().ObtenInformacionFormulaMedica(nFormulaMedica);
            Assert.Equal("Otitis externa", dsFormula.Tables[0].Rows[0]["cDiagnostico"]);
            Assert.Equal("Con alimento", Assert.Single(dsFormula.Tables[1].Rows.Cast<DataRow>())["Formula Medica"]);
            // Frecuencia is not set by the test, so Cada 8 horas is what the form holds when it
            // opens.
            Assert.Equal("Cada 8 horas", dsFormula.Tables[1].Rows[0]["Frecuencia"]);

            Pantalla.Ejecutar(() =>
            {
                frmFormulasMedicas frm = new frmFormulasMedicas(atrMascota, atrPropietario, 1, 1, nFormulaMedica);
                frm.Show();
                Assert.Equal("Otitis externa", Pantalla.Control<MemoEdit>(frm, "meDiagnostico").Text);
                DataGridView dgv = Pantalla.Control<DataGridView>(frm, "dgvMedicamentos");
                // The grid shows the full product name that FlProducto matched by prefix.
                Assert.Equal("Desparasitante oral 10 kg", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["colMedicamento"].Value);
                frm.Close();
            });
        }

        [Fact]
        public void DesparasitacionSeGuardaSeObtieneYSeMuestraConSuFolio()
        {
            Pantalla.Ejecutar(() =>
            {
                frmDesparasitaciones frm = new frmDesparasitaciones(atrMascota, atrPropietario, 1, 1);
                frm.Show();
                Assert.Equal("Favor de seleccionar el desparasitante aplicado", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));

                Pantalla.Control<SearchLookUpEdit>(frm, "cbProducto").EditValue = FlProducto("Desparasitante oral");
                Pantalla.Control<TextEdit>(frm, "txtDosis").Text = "1 tableta";
                // Only the last-deworming box is checked. So no next date is stored, and
                // chkProximaDesparasitacion is unchecked on reopen.
                Pantalla.Control<CheckBox>(frm, "chkUltimaDesparasitacion").Checked = true;
                Pantalla.Control<DateEdit>(frm, "dtpFechaUltima").DateTime = new DateTime(2024, 12, 1);
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            // The folio column is named nDesparisitacion in this table.
            long nDesparasitacion = FlUltimoFolio("Desparasitaciones", "nDesparisitacion");
            DataRow drDesparasitacion = N_Desparasitacion.ObtenDesparasitacionMascota(nDesparasitacion).Rows[0];
            Assert.Equal("1 tableta", drDesparasitacion["cDosis"]);
            Assert.Equal(new DateTime(2024, 12, 1), Convert.ToDateTime(drDesparasitacion["dFechaUltimaDesparasitacion"]));
            Assert.Equal(DBNull.Value, drDesparasitacion["dFechaProximaAplicacion"]);

            Pantalla.Ejecutar(() =>
            {
                frmDesparasitaciones frm = new frmDesparasitaciones(atrMascota, atrPropietario, 1, 1, nDesparasitacion);
                frm.Show();
                Assert.Equal("1 tableta", Pantalla.Control<TextEdit>(frm, "txtDosis").Text);
                Assert.True(Pantalla.Control<CheckBox>(frm, "chkUltimaDesparasitacion").Checked);
                Assert.False(Pantalla.Control<CheckBox>(frm, "chkProximaDesparasitacion").Checked);
                frm.Close();
            });
        }

        [Fact]
        public void CirugiaSeGuardaSeObtieneYSeMuestraConSuFolio()
        {
            Pantalla.Ejecutar(() =>
            {
                frmCirugias frm = new frmCirugias(atrMascota, atrPropietario, 1, 1, "Firulais");
                frm.Show();
                Assert.Equal("Favor de seleccionar el tipo de cirugía", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));

                // Type id 2 reads back as Orquiectomía.
                Pantalla.Control<SearchLookUpEdit>(frm, "cbTipoCirugia").EditValue = 2;
                // Only the time part is checked afterwards: 09:30.
                Pantalla.Control<DateTimePicker>(frm, "dtpHora").Value = new DateTime(2025, 3, 10, 9, 30, 0);
                Pantalla.Control<MemoEdit>(frm, "meDescripcionQuirurgica").Text = "Sin incidentes";
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            long nCirugia = FlUltimoFolio("Cirugias", "nCirugia");
            DataRow drCirugia = N_Cirugias.ObtenCirugiaMascota(nCirugia).Rows[0];
            Assert.Equal("Orquiectomía", drCirugia["cTipoCirugia"]);
            Assert.Equal("09:30", Convert.ToDateTime(drCirugia["dHora"]).ToString("HH:mm"));

            Pantalla.Ejecutar(() =>
            {
                frmCirugias frm = new frmCirugias(atrMascota, atrPropietario, 1, 1, "Firulais", nCirugia);
                frm.Show();
                Assert.Equal("Sin incidentes", Pantalla.Control<MemoEdit>(frm, "meDescripcionQuirurgica").Text);
                Assert.Equal(2, Convert.ToInt32(Pantalla.Control<SearchLookUpEdit>(frm, "cbTipoCirugia").EditValue));
                frm.Close();
            });
        }

        [Fact]
        public void RemisionSeGuardaSeObtieneYSeMuestraConSuFolio()
        {
            Pantalla.Ejecutar(() =>
            {
                frmRemisiones frm = new frmRemisiones(atrMascota, atrPropietario, 1, 1, "Firulais");
                frm.Show();
                // Without a receiving unit, the save is refused.
                Assert.Equal("Favor de teclear la unidad receptora", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));

                Pantalla.Control<TextEdit>(frm, "txtUnidadReceptora").Text = "Hospital Veterinario Central";
                Pantalla.Control<MemoEdit>(frm, "meRazon").Text = "Tomografía";
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            long nRemision = FlUltimoFolio("Remisiones", "nRemision");
            DataRow drRemision = N_Remisiones.ObtenRemisionMascota(nRemision).Rows[0];
            // The responsible user is expected to be Administrador del Sistema, the name the login
            // tests get for nUsuario 1.
            Assert.Equal("Administrador del Sistema", drRemision["cUsuarioResponsable"]);
            Assert.Equal("Tomografía", drRemision["cRazon"]);

            Pantalla.Ejecutar(() =>
            {
                frmRemisiones frm = new frmRemisiones(atrMascota, atrPropietario, 1, 1, "Firulais", nRemision);
                frm.Show();
                Assert.Equal("Hospital Veterinario Central", Pantalla.Control<TextEdit>(frm, "txtUnidadReceptora").Text);
                frm.Close();
            });
        }
    }
}
