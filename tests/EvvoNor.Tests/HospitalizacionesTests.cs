/*
 * Tests hospital stays through their screens and their report. The first test opens the management
 * form for a new pet and saves a stay. It then adds a review record with vital signs and medicines
 * through the modal medicine dialog, and checks the saved values and the stock of three products
 * created for it. The second test saves a stay through N_Hospitalizaciones and checks that the
 * report form lists it only for a date range that contains its admission. It then exports
 * xrHospitalizaciones to PDF and reads its text. Forms are driven through Pantalla by control and
 * handler names, and shown messages are compared as strings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;
using EvvoNor.Controles;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Formularios.Propietarios_Mascotas.Hospitalizaciones;
using EvvoNor.Negocio;
using EvvoNor.Reportes;
using EvvoNor.Reportes.Formularios;
using Guna.UI2.WinForms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Hospitalizaciones: la estancia con sus registros de revision y medicacion
    /// (frmGestionHospitalizaciones, ctrlRegistroHospitalizacion, frmAgregarMedicamento) y el
    /// reporte frm_RPT_Hospitalizacion con xrHospitalizaciones.
    /// </summary>
    public class HospitalizacionesTests
    {
        /// <summary>Propietario por insercion directa y su mascota por N_Mascotas; da (propietario, mascota).</summary>
        private static Tuple<long, long> FlMascota(string cNombreMascota)
        {
            long nPropietario;
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // The owner row is inserted with a fixed surname, and LAST_INSERT_ID() in the same
                // batch returns its id.
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno) VALUES (@cNombre, 'Pruebas'); SELECT LAST_INSERT_ID();", cnn);
                cmd.Parameters.AddWithValue("@cNombre", "Dueño de " + cNombreMascota);
                nPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            E_Mascotas eMascota = new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = cNombreMascota, dFechaNacimiento = new DateTime(2020, 5, 1), nPeso = 12m, bActivo = true };
            // The pet id is read from the nMascota column of the first row GuardarMascota returns.
            long nMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(eMascota, 1).Rows[0]["nMascota"]);
            return Tuple.Create(nPropietario, nMascota);
        }

        [Fact]
        public void HospitalizacionConRegistroYMedicamentoSeGuardaYSeDescuentaDelInventario()
        {
            Tuple<long, long> mascota = FlMascota("Rocky");
            // Medicamento propio sin lotes: otras pruebas agregan lotes al producto 1 y el dialogo elegiria uno.
            E_Productos eProducto = new E_Productos { cNombre = "Metronidazol Rocky", cNombreCorto = "Metronidazol", cCodigoBarras = string.Empty, nTipo = 1, nSubTipo = 1,
                cInstruccionesProducto = string.Empty, nUnidadMedida = 1, bActivo = true, nEstablecimiento = 1, nExistencia = 10m, nUsuarioMovmiento = 1, cSAT_ClaveProdServ = "51101800", cSAT_Unidad = "H87" };
            // GuardarProducto returns the new product id in the second column of the first row.
            // Each product starts with 10 in stock.
            long nProducto = Convert.ToInt64(N_Productos.GuardarProducto(eProducto, new DataTable()).Rows[0][1]);
            // Renaming the same entity before each save creates a separate product every time.
            eProducto.cNombre = "Omeprazol Rocky";
            long nProductoAgregado = Convert.ToInt64(N_Productos.GuardarProducto(eProducto, new DataTable()).Rows[0][1]);
            eProducto.cNombre = "Ranitidina Rocky";
            long nProductoLotes = Convert.ToInt64(N_Productos.GuardarProducto(eProducto, new DataTable()).Rows[0][1]);
            // Lot names include the product id, so they are new on every run.
            string cLote1 = "R1-" + nProductoLotes, cLote2 = "R2-" + nProductoLotes;
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // One insert adds two lots of 10 units each for the third product.
                SqlCommand cmd = new SqlCommand("INSERT INTO ProductosLotes (nProducto, nEstablecimiento, cLote, cDescripcion, nExistenciaInicial, nExistenciaActual) VALUES (@nProducto, 1, @cLote1, @cLote1, 10, 10), (@nProducto, 1, @cLote2, @cLote2, 10, 10)", cnn);
                cmd.Parameters.AddWithValue("@nProducto", nProductoLotes);
                cmd.Parameters.AddWithValue("@cLote1", cLote1);
                cmd.Parameters.AddWithValue("@cLote2", cLote2);
                cmd.ExecuteNonQuery();
            }
            // Set inside the UI block and checked against the database after it.
            long nHospitalizacion = 0;
            int nRegistro = 0;

            Pantalla.Ejecutar(() =>
            {
                frmGestionHospitalizaciones frm = new frmGestionHospitalizaciones(mascota.Item2, mascota.Item1, 1, 1);
                frm.Show();
                // Saving with an empty reason is refused with a message that mentions the reason.
                Assert.Contains("motivo", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Pantalla.Control<TextBox>(frm, "txtMotivo").Text = "Gastroenteritis";
                Assert.Equal("Información guardada correctamente", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                // After the save the form's atrHospitalizacion field holds the new stay's id.
                nHospitalizacion = Pantalla.Control<long>(frm, "atrHospitalizacion");

                Pantalla.Clic(frm, "btnAgregarRegistro_Click");
                // The record added by the click is the first control in flpRegistros.
                ctrlRegistroHospitalizacion ctrl = (ctrlRegistroHospitalizacion)Pantalla.Control<FlowLayoutPanel>(frm, "flpRegistros").Controls[0];
                Pantalla.Control<TextEdit>(ctrl, "txtTemperatura").Text = "38.5";
                Pantalla.Control<TextEdit>(ctrl, "txtFrecuenciaCardiaca").Text = "120";
                Pantalla.Control<TextEdit>(ctrl, "txtFrecuenciaRespiratoria").Text = "30";
                Pantalla.Control<CheckBox>(ctrl, "checkVomito").Checked = true;

                // El dialogo modal de medicamento se llena mientras esta abierto.
                Pantalla.Modal("frmAgregarMedicamento", frmMedicamento =>
                {
                    // The first lambda fills the dialog while it is open; the second, clicking
                    // btnAgregarMedicamento, opens it. Quantity 2, every 8 hours for 3 days,
                    // produces the instruction checked at the end.
                    Pantalla.Control<SearchLookUpEdit>(frmMedicamento, "slueMedicamento").EditValue = nProducto;
                    Pantalla.Control<TextBox>(frmMedicamento, "txtCantidad").Text = "2";
                    Pantalla.Control<NumericUpDown>(frmMedicamento, "nudFrecuencia").Value = 8;
                    Pantalla.Control<NumericUpDown>(frmMedicamento, "nudDuracion").Value = 3;
                    Pantalla.Clic(frmMedicamento, "btnAgregar_Click");
                }, () => Pantalla.Clic(ctrl, "btnAgregarMedicamento_Click"));

                // Saving the record takes the 2 units from the first product: 10 − 2 = 8.
                Assert.Equal("Información guardada correctamente", Pantalla.Mensaje(() => Pantalla.Clic(ctrl, "btnGuardar_Click")));
                // atrRegistro holds the saved record's number, which the final query needs along
                // with the stay id.
                nRegistro = Pantalla.Control<int>(ctrl, "atrRegistro");

                // Un medicamento que se agrega al registro ya guardado tambien sale del inventario.
                Pantalla.Modal("frmAgregarMedicamento", frmMedicamento =>
                {
                    // This medicine is added after the record was saved; the next save takes 1
                    // unit: 10 − 1 = 9.
                    Pantalla.Control<SearchLookUpEdit>(frmMedicamento, "slueMedicamento").EditValue = nProductoAgregado;
                    Pantalla.Control<TextBox>(frmMedicamento, "txtCantidad").Text = "1";
                    Pantalla.Clic(frmMedicamento, "btnAgregar_Click");
                }, () => Pantalla.Clic(ctrl, "btnAgregarMedicamento_Click"));
                Assert.Equal("Información guardada correctamente", Pantalla.Mensaje(() => Pantalla.Clic(ctrl, "btnGuardar_Click")));

                // Con otro lote y mas cantidad, lo anterior regresa a su lote y lo nuevo sale del otro.
                foreach (string[] cLoteCantidad in new[] { new[] { cLote1, "1" }, new[] { cLote2, "3" } })
                {
                    Pantalla.Modal("frmAgregarMedicamento", frmMedicamento =>
                    {
                        Pantalla.Control<SearchLookUpEdit>(frmMedicamento, "slueMedicamento").EditValue = nProductoLotes;
                        // The lot is chosen by its name, which is the combo box's value.
                        Pantalla.Control<Guna2ComboBox>(frmMedicamento, "cbLote").SelectedValue = cLoteCantidad[0];
                        Pantalla.Control<TextBox>(frmMedicamento, "txtCantidad").Text = cLoteCantidad[1];
                        Pantalla.Clic(frmMedicamento, "btnAgregar_Click");
                    }, () => Pantalla.Mensaje(() => Pantalla.Clic(ctrl, "btnAgregarMedicamento_Click")));
                    // The first pass takes 1 from lot 1. The second moves the line to lot 2 with 3
                    // units, so lot 1 gets its 1 back and lot 2 gives 3.
                    Assert.Equal("Información guardada correctamente", Pantalla.Mensaje(() => Pantalla.Clic(ctrl, "btnGuardar_Click")));
                }
                frm.Close();
                // Closing after the saves leaves DialogResult as OK.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            DataTable dtHospitalizacion = N_Hospitalizaciones.ObtenHospitalizacionMascota(nHospitalizacion);
            Assert.Equal("Gastroenteritis", dtHospitalizacion.Rows[0]["cMotivo"]);
            DataSet dsRegistro = N_HospitalizacionesDetalleEncabezado.ObtenHospitalizacionesDetalleEncabezado(nHospitalizacion, nRegistro);
            Assert.Equal(38.5m, Convert.ToDecimal(dsRegistro.Tables[0].Rows[0]["nTemperatura"]));
            Assert.Equal(120m, Convert.ToDecimal(dsRegistro.Tables[0].Rows[0]["nFC"]));
            Assert.True(Convert.ToBoolean(dsRegistro.Tables[0].Rows[0]["bVomito"]));
            // There are three lines, not four, because the lot change left one line for the third
            // product.
            Assert.Equal(3, dsRegistro.Tables[1].Rows.Count);
            DataRow drMedicamento = dsRegistro.Tables[1].Rows.Cast<DataRow>().First();
            Assert.Equal(nProducto, Convert.ToInt64(drMedicamento["nMedicamento"]));
            // The instruction is built from the dialog's values: 2 units, every 8 hours, for 3
            // days.
            Assert.Equal("2 TABLETA VIA ORAL CADA 8 HORAS DURANTE 3 DÍAS.", drMedicamento["cInstrucciones"]);
            Assert.Equal(8m, N_Productos.ObtenerExistenciaProducto(nProducto, 1, ""));
            Assert.Equal(9m, N_Productos.ObtenerExistenciaProducto(nProductoAgregado, 1, ""));
            // Lot 1 is back to 10 after 10 − 1 + 1.
            Assert.Equal(10m, N_Productos.ObtenerExistenciaProducto(nProductoLotes, 1, cLote1));
            // Lot 2 gave the 3 units of the changed line: 10 − 3 = 7.
            Assert.Equal(7m, N_Productos.ObtenerExistenciaProducto(nProductoLotes, 1, cLote2));
        }

        [Fact]
        public void ElReporteListaLaHospitalizacionSoloEnUnRangoQueLaContiene()
        {
            Tuple<long, long> mascota = FlMascota("Canela");
            E_Hospitalizaciones eHospitalizacion = new E_Hospitalizaciones
            {
                Propietario = mascota.Item1, Mascota = mascota.Item2, Establecimiento = 1, FechaIngreso = new DateTime(2023, 2, 10, 9, 30, 0),
                TipoHospitalizacion = 1, NivelAtencionHospitalizacion = 2, Motivo = "Fractura", Observaciones = "", UsuarioMovimiento = 1
            };
            // GuardarHospitalizacion returns the new stay's id in the nHospitalizacion column.
            long nHospitalizacion = Convert.ToInt64(new N_Hospitalizaciones().GuardarHospitalizacion(eHospitalizacion).Rows[0]["nHospitalizacion"]);

            Pantalla.Ejecutar(() =>
            {
                frm_RPT_Hospitalizacion frm = new frm_RPT_Hospitalizacion(1, 1);
                frm.Show();
                Pantalla.Control<RadioButton>(frm, "rbTodos").Checked = true;
                // Sets both date navigators and applies the filter. Returns true only when the
                // grid's DataSource is a DataTable with a row whose Folio equals this stay's id.
                bool FlListada(DateTime dInicio, DateTime dFinal)
                {
                    Pantalla.Control<DateNavigator>(frm, "dnFechaInicio").DateTime = dInicio;
                    Pantalla.Control<DateNavigator>(frm, "dnFechaFinal").DateTime = dFinal;
                    Pantalla.Clic(frm, "btnAplicar_Click");
                    return Pantalla.Control<GridControl>(frm, "dgvRPT_Hospitalizaciones").DataSource is DataTable dt
                        && dt.Rows.Cast<DataRow>().Any(r => Convert.ToInt64(r["Folio"]) == nHospitalizacion);
                }
                // February contains the 10 February admission; March does not.
                Assert.True(FlListada(new DateTime(2023, 2, 1), new DateTime(2023, 2, 28)));
                Assert.False(FlListada(new DateTime(2023, 3, 1), new DateTime(2023, 3, 31)));
                frm.Close();
            });

            string cRuta = Path.Combine(Path.GetTempPath(), "EvvoNor_Hospitalizaciones_" + nHospitalizacion + ".pdf");
            xrHospitalizaciones reporte = new xrHospitalizaciones();
            // A one-day range of 10 February still lists an admission at 09:30 that day.
            reporte.Parameters["dFechaInicio"].Value = new DateTime(2023, 2, 10);
            reporte.Parameters["dFechaFinal"].Value = new DateTime(2023, 2, 10);
            // The value is passed as a short, the type used for this parameter here.
            reporte.Parameters["nEstatus"].Value = (short)2;
            reporte.Parameters["cUsuarios"].Value = "1";
            reporte.Parameters["nUsuarioMovimiento"].Value = 1;
            reporte.Parameters["nEstablecimiento"].Value = 1;
            reporte.ExportToPdf(cRuta);
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
            {
                string cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
                Assert.Contains("REPORTE DE HOSPITALIZACIONES", cTexto);
                Assert.Contains("Canela", cTexto);
                // The admission is printed as day/month/year with hours and minutes.
                Assert.Contains("10/02/2023 09:30", cTexto);
            }
        }
    }
}
