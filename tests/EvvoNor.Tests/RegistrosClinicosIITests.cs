/*
 * Each test makes its own owner and pet and saves one clinical record through the matching form on
 * the UI thread. It then takes the record's folio as the highest id for that pet in the table. The
 * stored values are checked through the business class's query. Finally the form is opened again
 * with the folio, and the same values must show in its controls. Because the pet is new, the
 * highest folio is the record this test saved.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas.ExamenesLaboratorio;
using EvvoNor.Formularios.Propietarios_Mascotas.Guarderia;
using EvvoNor.Formularios.Propietarios_Mascotas.ImagenesDiagnosticas;
using EvvoNor.Formularios.Propietarios_Mascotas.Ordenes;
using EvvoNor.Formularios.Propietarios_Mascotas.Peluqueria_Spa;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Ordenes, examenes de laboratorio, imagenes diagnosticas, peluqueria y guarderia: cada uno se
    /// guarda desde su pantalla, vuelve por su consulta y se muestra al abrirlo con su folio.
    /// </summary>
    public class RegistrosClinicosIITests
    {
        /// <summary>
        /// Runs one scalar query on a new connection, with nValor as its only parameter; the
        /// connection closes when the using block ends.
        /// </summary>
        private static object FlEscalar(string cSql, long nValor)
        {
            using (SqlConnection cn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(cSql, cn);
                cmd.Parameters.AddWithValue("@nValor", nValor);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Propietario nuevo y su mascota: { nPropietario, nMascota }.</summary>
        private static long[] FlMascota()
        {
            long nPropietario;
            using (SqlConnection cn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cn.Open();
                // The owner is inserted with plain SQL. Its id is read by SELECT LAST_INSERT_ID()
                // on the same open connection, right after the insert.
                new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cNombre_Completo) VALUES ('Ana', 'Ana Ruiz')", cn).ExecuteNonQuery();
                nPropietario = Convert.ToInt64(new SqlCommand("SELECT LAST_INSERT_ID()", cn).ExecuteScalar());
            }
            // The pet is saved through N_Mascotas, and its id is read from the nMascota column of
            // the returned row.
            DataTable dt = new N_Mascotas().GuardarMascota(new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = "Firulais", dFechaNacimiento = new DateTime(2020, 5, 1), bActivo = true }, 1);
            return new[] { nPropietario, Convert.ToInt64(dt.Rows[0]["nMascota"]) };
        }

        private static long FlFolio(string cTabla, string cFolio, long nMascota)
        {
            // Table and column names go straight into the SQL; only the pet id is a parameter. For
            // a pet with no rows MAX returns DBNull, and Convert.ToInt64 then throws.
            return Convert.ToInt64(FlEscalar($"SELECT MAX({cFolio}) FROM {cTabla} WHERE nMascota = @nValor", nMascota));
        }

        private static void PlGuardar(Form frm)
        {
            Pantalla.Clic(frm, "btnGuardar_Click");
            // Each successful save is expected to set DialogResult to OK.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void OrdenSeGuardaConSusEstudiosYVuelveConSuFolio()
        {
            long[] m = FlMascota();
            Pantalla.Ejecutar(() =>
            {
                frmOrdenes frm = new frmOrdenes(m[1], m[0], 1, 1, "Firulais");
                frm.Show();
                // The quantity is set to 2 before adding, so the study row added by the click
                // carries Cant. 2. The study choice is left as the form has it, which is expected
                // to be Hemograma completo.
                Pantalla.Control<NumericUpDown>(frm, "nudCantidad").Value = 2;
                Pantalla.Clic(frm, "btnAgregar_Click");
                Pantalla.Control<TextBox>(frm, "txtObservaciones").Text = "En ayunas";
                PlGuardar(frm);
            });

            long nOrden = FlFolio("Ordenes", "nOrden", m[1]);
            // Table 0 of the returned set holds the order header and table 1 its studies.
            DataSet ds = new N_Ordenes().ObtenInformacionOrden(nOrden);
            Assert.Equal("En ayunas", ds.Tables[0].Rows[0]["cObservaciones"]);
            Assert.Equal("Hemograma completo", ds.Tables[1].Rows[0]["cSubTipoOrden"]);
            Assert.Equal(2, Convert.ToInt32(ds.Tables[1].Rows[0]["Cant."]));

            Pantalla.Ejecutar(() =>
            {
                frmOrdenes frm = new frmOrdenes(m[1], m[0], 1, 1, "Firulais", nOrden);
                frm.Show();
                Assert.Equal("En ayunas", Pantalla.Control<TextBox>(frm, "txtObservaciones").Text);
                // Reopening with the folio fills the grid with the single saved study.
                Assert.Equal(1, Pantalla.Control<DataGridView>(frm, "dgvOrdenes").Rows.Count);
                frm.Close();
            });
        }

        [Fact]
        public void ExamenDeLaboratorioSeGuardaConSusArchivosYVuelveConSuFolio()
        {
            long[] m = FlMascota();
            Pantalla.Ejecutar(() =>
            {
                frmExamenesLaboratorio frm = new frmExamenesLaboratorio(m[1], m[0], 1, 1, "Firulais");
                frm.Show();
                ((DataTable)Pantalla.Control<DataGridView>(frm, "dgvArchivos").DataSource).Rows.Add("/tmp/hemograma.pdf", "hemograma.pdf");
                // 9.5 hours after midnight is 09:30, which comes back in dHora as a TimeSpan of
                // 9:30:00.
                Pantalla.Control<DateTimePicker>(frm, "dtpHora").Value = DateTime.Today.AddHours(9.5);
                Pantalla.Control<TextBox>(frm, "txtObservaciones").Text = "Valores normales";
                PlGuardar(frm);
            });

            long nExamen = FlFolio("ExamenesLaboratorio", "nExamenLaboratorio", m[1]);
            DataSet ds = new N_ExamenesLaboratorio().ObtenInformacionExamenLaboratorio(nExamen);
            Assert.Equal("Valores normales", ds.Tables[0].Rows[0]["cObservaciones"]);
            Assert.Equal(new TimeSpan(9, 30, 0), (TimeSpan)ds.Tables[0].Rows[0]["dHora"]);
            Assert.Equal("hemograma.pdf", ds.Tables[1].Rows[0]["cNombreArchivo"]);

            Pantalla.Ejecutar(() =>
            {
                frmExamenesLaboratorio frm = new frmExamenesLaboratorio(m[1], m[0], 1, 1, "Firulais", nExamen);
                frm.Show();
                Assert.Equal("Valores normales", Pantalla.Control<TextBox>(frm, "txtObservaciones").Text);
                Assert.Equal(1, Pantalla.Control<DataGridView>(frm, "dgvArchivos").Rows.Count);
                frm.Close();
            });
        }

        [Fact]
        public void ImagenDiagnosticaSeGuardaYVuelveConSuFolio()
        {
            long[] m = FlMascota();
            Pantalla.Ejecutar(() =>
            {
                frmImagenesDiagnosticas frm = new frmImagenesDiagnosticas(m[1], m[0], 1, 1, "Firulais");
                frm.Show();
                // Index 1 is the item that reads back as Ecografía when the form is reopened.
                Pantalla.Control<ComboBox>(frm, "cbAyudaDiagnostica").SelectedIndex = 1;
                Pantalla.Control<TextBox>(frm, "txtTipoEstudio").Text = "Abdominal";
                Pantalla.Control<TextBox>(frm, "txtSignosClinicos").Text = "Vómito";
                PlGuardar(frm);
            });

            long nImagen = FlFolio("ImagenesDiagnosticas", "nImagenDiagnostica", m[1]);
            DataRow dr = new N_ImagenesDiagnosticas().ObtenInformacionImagenDiagnostica(nImagen).Tables[0].Rows[0];
            Assert.Equal("Abdominal", dr["cTipoEstudio"]);
            Assert.Equal("Vómito", dr["cSignosClinicos"]);

            Pantalla.Ejecutar(() =>
            {
                frmImagenesDiagnosticas frm = new frmImagenesDiagnosticas(m[1], m[0], 1, 1, "Firulais", nImagen);
                frm.Show();
                Assert.Equal("Ecografía", Pantalla.Control<ComboBox>(frm, "cbAyudaDiagnostica").Text);
                Assert.Equal("Abdominal", Pantalla.Control<TextBox>(frm, "txtTipoEstudio").Text);
                frm.Close();
            });
        }

        [Fact]
        public void PeluqueriaSeGuardaConSusServiciosYProximaCitaYVuelveConSuFolio()
        {
            long[] m = FlMascota();
            // A date with no time part, so it compares exactly with the stored next-appointment
            // date.
            DateTime dProxima = DateTime.Today.AddDays(30);
            Pantalla.Ejecutar(() =>
            {
                frmPeluqueria_Spa frm = new frmPeluqueria_Spa(m[1], m[0], 1, 1, "Firulais", 0, 0, 3);
                frm.Show();
                Pantalla.Control<TextBox>(frm, "txtComentario").Text = "Corte corto";
                // One service is added with the comment typed above. Its service and perfume, Baño
                // y corte and Coco, are not set by the test, so they are whatever the form has
                // selected when it opens.
                Pantalla.Clic(frm, "btnAgregarServicio_Click");
                Pantalla.Control<CheckBox>(frm, "chkProximaCita").Checked = true;
                Pantalla.Control<DateTimePicker>(frm, "dtpFechaProximaCita").Value = dProxima;
                PlGuardar(frm);
            });

            long nPeluqueria = FlFolio("PeluqueriaSpa", "nPeluqueriaSpa", m[1]);
            DataSet ds = new N_PeluqueriaSpa().ObtenInformacionPeluqueriaSpa(nPeluqueria);
            Assert.Equal(dProxima, Convert.ToDateTime(ds.Tables[0].Rows[0]["dFechaProximaCita"]));
            Assert.Equal("Baño y corte", ds.Tables[1].Rows[0]["cServicio"]);
            Assert.Equal("Coco", ds.Tables[1].Rows[0]["cNombrePerfume"]);
            Assert.Equal("Corte corto", ds.Tables[1].Rows[0]["Comentario"]);

            Pantalla.Ejecutar(() =>
            {
                frmPeluqueria_Spa frm = new frmPeluqueria_Spa(m[1], m[0], 1, 1, "Firulais", nPeluqueria, 0, 0);
                frm.Show();
                Assert.True(Pantalla.Control<CheckBox>(frm, "chkProximaCita").Checked);
                Assert.Equal(1, Pantalla.Control<DataGridView>(frm, "dgvServicios").Rows.Count);
                frm.Close();
            });
        }

        [Fact]
        public void GuarderiaRechazaElAlimentoVacioYSeGuardaYVuelveConSuFolio()
        {
            long[] m = FlMascota();
            Pantalla.Ejecutar(() =>
            {
                frmGuarderia frm = new frmGuarderia(m[1], m[0], 1, 1, "Firulais");
                frm.Show();
                // With no food entered, the save is refused and the form stays open.
                Assert.Equal("Favor de seleccionar el tipo de alimento y teclear el alimento", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Assert.True(frm.Visible);

                // 10.5 hours gives an intake time of 10:30, which is checked again on reopen.
                Pantalla.Control<DateTimePicker>(frm, "dtpHoraIngreso").Value = DateTime.Today.AddHours(10.5);
                Pantalla.Control<TextBox>(frm, "txtAlimento").Text = "Croquetas";
                Pantalla.Control<TextBox>(frm, "txtObjetosPropietario").Text = "Cobija";
                PlGuardar(frm);
            });
            // Exactly one row for the pet shows that the refused click saved nothing.
            Assert.Equal(1L, Convert.ToInt64(FlEscalar("SELECT COUNT(*) FROM Guarderias WHERE nMascota = @nValor", m[1])));

            long nGuarderia = FlFolio("Guarderias", "nGuarderia", m[1]);
            DataRow dr = N_Guarderia.ObtenGuarderiaMascota(nGuarderia).Rows[0];
            Assert.Equal("Croquetas", dr["cAlimento"]);
            // No exit was recorded, so dFechaSalida is null and chkSalida stays unchecked on
            // reopen.
            Assert.Equal(DBNull.Value, dr["dFechaSalida"]);

            Pantalla.Ejecutar(() =>
            {
                frmGuarderia frm = new frmGuarderia(m[1], m[0], 1, 1, "Firulais", nGuarderia);
                frm.Show();
                Assert.Equal("Cobija", Pantalla.Control<TextBox>(frm, "txtObjetosPropietario").Text);
                Assert.Equal(new TimeSpan(10, 30, 0), Pantalla.Control<DateTimePicker>(frm, "dtpHoraIngreso").Value.TimeOfDay);
                Assert.False(Pantalla.Control<CheckBox>(frm, "chkSalida").Checked);
                frm.Close();
            });
        }
    }
}
