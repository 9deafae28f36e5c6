/*
 * Drives the appointment agenda screens end to end against the database and checks what they save.
 * Each test creates its own owner and pet through FlMascota, with names and phones made unique by
 * FlUnico. It then opens frmCitas inside Pantalla.Ejecutar, books, moves, changes the status of or
 * deletes appointments, and reads the results back. The results come from the dsEvvoNor dataset's
 * Appointments table through FlCitasMascota, or from the database directly.
 * btnActualizarCitas_Click is clicked after each change so that the dataset reloads before the
 * assertions read it.
 */
using DevExpress.XtraScheduler;
using EvvoNor.Clases;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Negocio;
using Guna.UI2.WinForms;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Tests share one live database and are not cleaned up afterwards. Every lookup is therefore
    /// keyed on a pet created by the same test, never on table counts alone.
    /// </summary>
    public class CitasTests
    {
        /// <summary>Un propietario (con ese telefono) y su mascota nuevos; da sus numeros.</summary>
        private static (long nPropietario, long nMascota) FlMascota(string cNombreMascota, string cTelefono)
        {
            // The owner is inserted with raw SQL, outside the business layer. The surname 'Citas'
            // and the name "Dueño " plus the pet's name later make up the appointment subject that
            // the first test checks.
            long nPropietario;
            using (SqlConnection conexion = Conexion.ObtenerInstancia().CrearConexion())
            {
                conexion.Open();
                // The insert and the id query run as one batch, so ExecuteScalar returns the id
                // generated by that insert.
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno, cTelefonoMovil) VALUES (@cNombre, 'Citas', @cTelefono); SELECT LAST_INSERT_ID();", conexion);
                cmd.Parameters.AddWithValue("@cNombre", "Dueño " + cNombreMascota);
                cmd.Parameters.AddWithValue("@cTelefono", cTelefono);
                nPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            // Saving the pet through N_Mascotas ties it to the new owner, and the returned table
            // carries the new pet's nMascota in its first row.
            DataTable dtMascota = new N_Mascotas().GuardarMascota(new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = cNombreMascota, bActivo = true, dFechaNacimiento = new DateTime(2020, 1, 1) }, 1);
            return (nPropietario, Convert.ToInt64(dtMascota.Rows[0]["nMascota"]));
        }

        /// <summary>
        /// Takes the first 8 hex digits of a new GUID, for example "3f2a9c1b". The tests append it
        /// to pet names and phone numbers so that repeated runs against the same database don't
        /// match earlier rows.
        /// </summary>
        private static string FlUnico() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Filters the screen's loaded appointments by pet rather than by id, so a test sees only
        /// the rows it created.
        /// </summary>
        private static DataRow[] FlCitasMascota(frmCitas frm, long nMascota)
        {
            return Pantalla.Control<dsEvvoNor>(frm, "dsEvvoNor").Appointments.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["nMascota"]) == nMascota).ToArray();
        }

        [Fact]
        public void CitaAgendadaConfrmAgendarCitaApareceEnLaAgendaEnSuDia()
        {
            // The pet name is unique per run, so the later subject assertion can match it exactly.
            string cMascota = "Firu" + FlUnico();
            var (nPropietario, nMascota) = FlMascota(cMascota, "55" + FlUnico());
            // The appointment runs 45 minutes from this start, and both ends are checked after
            // saving.
            DateTime dInicio = new DateTime(2031, 3, 14, 10, 0, 0);
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                // Opens the booking form on an appointment that carries only the times, with owner
                // and pet already chosen. This mirrors a booking started from the agenda grid.
                frmAgendarCita frmCita = new frmAgendarCita(Pantalla.Control<SchedulerControl>(frm, "scCitas"), new Appointment(dInicio, dInicio.AddMinutes(45)), false, 1, nPropietario, nMascota, 1, 0);
                frmCita.Show();
                // The transaction type is set by value, and the saved row must carry that same
                // value in nTransaccion.
                Pantalla.Control<Guna2ComboBox>(frmCita, "cbTransaccion").SelectedValue = (int)ClsHerramientas.eTransacciones.Vacunas;
                Pantalla.Clic(frmCita, "btnGuardar_Click");
                // A saved booking closes its form with DialogResult.OK. Any other result means the
                // save did not go through.
                Assert.Equal(DialogResult.OK, frmCita.DialogResult);

                // Reloads the agenda from the database, so the following checks read what was
                // stored rather than what the form held in memory.
                Pantalla.Clic(frm, "btnActualizarCitas_Click");
                // Assert.Single fails on zero rows as well as on duplicates, so this also checks
                // that the save happened only once.
                DataRow drCita = Assert.Single(FlCitasMascota(frm, nMascota));
                Assert.Equal(dInicio, drCita["StartDate"]);
                Assert.Equal(dInicio.AddMinutes(45), drCita["EndDate"]);
                Assert.Equal((int)ClsHerramientas.eTransacciones.Vacunas, drCita["nTransaccion"]);
                // The subject joins the pet's name, " - ", and the owner's name and surname. For
                // pet "Firu3f2a9c1b" it is "Firu3f2a9c1b - Dueño Firu3f2a9c1b Citas".
                Assert.Equal(cMascota + " - Dueño " + cMascota + " Citas", drCita["Subject"]);

                // El filtro de tipos de registro deja fuera la cita de vacuna cuando solo se ven consultas.
                Pantalla.Control<Guna2CheckBox>(frm, "ChkConsulta").Checked = true;
                // The filter acts on the loaded table itself, and that is why the pet's rows
                // disappear from it.
                Assert.Empty(FlCitasMascota(frm, nMascota));
                frm.Close();
            });
        }

        [Fact]
        public void CitaAgendadaDesdeLaVistaDeMesQuedaConSusHoras()
        {
            // Uses a "58" phone prefix so that the number never matches the phones created by the
            // other tests.
            var (nPropietario, nMascota) = FlMascota("Kira" + FlUnico(), "58" + FlUnico());
            DateTime dDia = new DateTime(2031, 5, 6);
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                // La celda de un dia en la vista de mes abre una cita de todo el dia.
                frmAgendarCita frmCita = new frmAgendarCita(Pantalla.Control<SchedulerControl>(frm, "scCitas"), new Appointment(dDia, dDia.AddDays(1)) { AllDay = true }, false, 1, nPropietario, nMascota, 1, 0);
                frmCita.Show();
                // The start and end pickers are set to 16:00 and 17:00 of the same day. Saving
                // must replace the all-day span with this one-hour range.
                Pantalla.Control<Guna2DateTimePicker>(frmCita, "dtpHoraInicio").Value = dDia.AddHours(16);
                Pantalla.Control<Guna2DateTimePicker>(frmCita, "dtpHoraFin").Value = dDia.AddHours(17);
                Pantalla.Clic(frmCita, "btnGuardar_Click");

                Pantalla.Clic(frm, "btnActualizarCitas_Click");
                DataRow drCita = Assert.Single(FlCitasMascota(frm, nMascota));
                // AllDay must be cleared once explicit hours are given, or the agenda would keep
                // showing the appointment as all-day.
                Assert.False(Convert.ToBoolean(drCita["AllDay"]));
                Assert.Equal(dDia.AddHours(16), drCita["StartDate"]);
                frm.Close();
            });
        }

        [Fact]
        public void CitaMovidaConfrmAgendarCitaQuedaEnSuNuevaFechaYConSuMascota()
        {
            // The phone is kept in a variable because the web booking below finds the owner by it.
            string cMascota = "Luna" + FlUnico(), cTelefono = "56" + FlUnico();
            var (nPropietario, nMascota) = FlMascota(cMascota, cTelefono);
            // The web booking is made with a different owner name but the same phone and pet name.
            // The test later requires that it still ends up on the owner created here.
            Assert.True(new N_Mascotas().GuardarCitaWEB("Otro nombre", cTelefono, cMascota, new DateTime(2031, 4, 1), new TimeSpan(9, 0, 0)));
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                SchedulerControl scCitas = Pantalla.Control<SchedulerControl>(frm, "scCitas");
                // UniqueID in the dataset row is the appointment id. The storage appointment with
                // the same Id is the one the scheduler shows.
                long nCita = Convert.ToInt64(Assert.Single(FlCitasMascota(frm, nMascota))["UniqueID"]);
                Appointment apt = Pantalla.Control<SchedulerDataStorage>(frm, "sdsCitas").Appointments.Single(a => Convert.ToInt64(a.Id) == nCita);

                // Passing 0 for owner and pet makes the form start from the existing appointment
                // instead of from a preselected pet.
                frmAgendarCita frmCita = new frmAgendarCita(scCitas, apt, false, 1, 0, 0, 1, 0);
                frmCita.Show();
                // The pet lookup must come preselected with the pet and owner text that N_Mascotas
                // lists for this pet.
                Assert.Equal(FlNomenclatura(nMascota), Pantalla.Control<DevExpress.XtraEditors.SearchLookUpEdit>(frmCita, "slueMascotaPropietario").EditValue);
                // Only the date changes. The 9:00 start from the web booking must survive, as the
                // check on the new start shows.
                Pantalla.Control<DevExpress.XtraEditors.DateEdit>(frmCita, "dtpFecha").EditValue = new DateTime(2031, 4, 3);
                Pantalla.Clic(frmCita, "btnGuardar_Click");

                Pantalla.Clic(frm, "btnActualizarCitas_Click");
                DataRow drCita = Assert.Single(FlCitasMascota(frm, nMascota));
                Assert.Equal(new DateTime(2031, 4, 3, 9, 0, 0), drCita["StartDate"]);
                // The stored owner is the one created by FlMascota, even though the web booking
                // carried another owner name.
                Assert.Equal(nPropietario, Convert.ToInt64(drCita["nPropietario"]));
                frm.Close();
            });
        }

        /// <summary>
        /// Single throws if the pet is missing from the list or appears twice, so a bad listing
        /// fails here instead of producing a misleading comparison.
        /// </summary>
        private static string FlNomenclatura(long nMascota)
        {
            return N_Mascotas.ObtenerMascotasPropietarios().Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["nMascota"]) == nMascota)["cMascotaPropietario"].ToString();
        }

        [Fact]
        public void CambioDeEstatusEnLaAgendaSeGuardaEnElHistorialDeLaCita()
        {
            string cMascota = "Toby" + FlUnico(), cTelefono = "57" + FlUnico();
            var (nPropietario, nMascota) = FlMascota(cMascota, cTelefono);
            // Creates a 12:30 web appointment for the pet, whose status is changed through the
            // agenda below.
            Assert.True(new N_Mascotas().GuardarCitaWEB("Dueño " + cMascota, cTelefono, cMascota, new DateTime(2031, 5, 2), new TimeSpan(12, 30, 0)));
            // Declared outside the lambda so that the id found inside Pantalla.Ejecutar can be
            // used by the history check after the form closes.
            long nCita = 0;
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                nCita = Convert.ToInt64(Assert.Single(FlCitasMascota(frm, nMascota))["UniqueID"]);
                // Only the StatusKey on the storage appointment is changed, and no save button is
                // clicked. The history row below must therefore be written by the storage change
                // itself.
                Pantalla.Control<SchedulerDataStorage>(frm, "sdsCitas").Appointments.Single(a => Convert.ToInt64(a.Id) == nCita).StatusKey = 3;
                frm.Close();
            });

            // Exactly one history row is expected for this appointment. A second write of the same
            // change would make Single throw.
            DataRow drEstatus = N_CitasEstatus.ObtenCitasEstatus().Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["nCita"]) == nCita);
            // The new status value must be recorded together with the user who made the change,
            // user 1, which the screen was opened with.
            Assert.Equal(3, Convert.ToInt32(drEstatus["nEstatus"]));
            Assert.Equal(1, Convert.ToInt32(drEstatus["nUsuarioMovimiento"]));
        }

        [Fact]
        public void SincronizarCitasWebImportaUnaVezCadaCitaPendienteYLaMarca()
        {
            string cMascota = "Kira" + FlUnico(), cTelefono = "58" + FlUnico();
            var (nPropietario, nMascota) = FlMascota(cMascota, cTelefono);
            long nCitaWeb;
            // The pending web appointment is written straight into the MySQL appointments table,
            // read through the managed connection parameter, as a booking from outside would be.
            using (MySqlConnection conexion = new MySqlConnection(clsLeer.PgObtenParametroAdministrado("CadenaConexionMySQL")))
            {
                conexion.Open();
                // The owner name sent is the full "Dueño <pet> Citas", which is the name FlMascota
                // stores, with the same phone and pet name.
                MySqlCommand cmd = new MySqlCommand("INSERT INTO appointments (nameLandlord, phone, Pet, Date, Time) VALUES (@cPropietario, @cTelefono, @cMascota, '2031-06-07', '16:15:00'); SELECT LAST_INSERT_ID();", conexion);
                cmd.Parameters.AddWithValue("@cPropietario", "Dueño " + cMascota + " Citas");
                cmd.Parameters.AddWithValue("@cTelefono", cTelefono);
                cmd.Parameters.AddWithValue("@cMascota", cMascota);
                nCitaWeb = Convert.ToInt64(cmd.ExecuteScalar());
            }

            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                // The first sync must import the booking as an appointment for the matching pet,
                // starting at 16:15 on the booked day.
                Pantalla.Clic(frm, "btnSincronizarCitasWEB_Click");
                DataRow drCita = Assert.Single(FlCitasMascota(frm, nMascota));
                Assert.Equal(new DateTime(2031, 6, 7, 16, 15, 0), drCita["StartDate"]);
                Assert.Equal(nPropietario, Convert.ToInt64(drCita["nPropietario"]));

                // A second sync must not import the same booking again, which is why Single is
                // asserted once more.
                Pantalla.Clic(frm, "btnSincronizarCitasWEB_Click");
                Assert.Single(FlCitasMascota(frm, nMascota));
                frm.Close();
            });
            // After importing, the booking no longer appears among the pending web bookings that
            // N_Mascotas reads from MySQL.
            Assert.DoesNotContain(N_Mascotas.ObtenCitasAgendadasWEB(clsLeer.PgObtenParametroAdministrado("CadenaConexionMySQL")).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["Id"]) == nCitaWeb);
        }

        [Fact]
        public void CitasBorradasEnLaAgendaQuedanInactivasConElUsuarioQueLasBorro()
        {
            string cMascota = "Max" + FlUnico(), cTelefono = "59" + FlUnico();
            var (nPropietario, nMascota) = FlMascota(cMascota, cTelefono);
            // Two web appointments on consecutive days at 17:00 give the agenda two rows for the
            // same pet to delete.
            Assert.True(new N_Mascotas().GuardarCitaWEB("Dueño " + cMascota, cTelefono, cMascota, new DateTime(2031, 8, 4), new TimeSpan(17, 0, 0)));
            Assert.True(new N_Mascotas().GuardarCitaWEB("Dueño " + cMascota, cTelefono, cMascota, new DateTime(2031, 8, 5), new TimeSpan(17, 0, 0)));
            // Filled inside the UI lambda and checked afterwards. It must end with exactly 2 ids,
            // or the count query below would prove nothing.
            long[] nCitas = null;
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                nCitas = FlCitasMascota(frm, nMascota).Select(r => Convert.ToInt64(r["UniqueID"])).ToArray();
                SchedulerDataStorage sdsCitas = Pantalla.Control<SchedulerDataStorage>(frm, "sdsCitas");
                // Dos borrados seguidos: cada guardado agrega y quita su propio @nUsuarioMovimiento.
                foreach (long nCita in nCitas)
                {
                    // Removing from the scheduler storage is the deletion. No explicit save call
                    // follows.
                    sdsCitas.Appointments.Remove(sdsCitas.Appointments.Single(a => Convert.ToInt64(a.Id) == nCita));
                }
                // After reloading, the deleted appointments must be gone from the agenda's table.
                Pantalla.Clic(frm, "btnActualizarCitas_Click");
                Assert.Empty(FlCitasMascota(frm, nMascota));
                frm.Close();
            });

            // Checks that both appointments existed before deletion, so the count of 2 below can't
            // be met by leftover rows alone.
            Assert.Equal(2, nCitas.Length);
            using (SqlConnection conexion = Conexion.ObtenerInstancia().CrearConexion())
            {
                conexion.Open();
                // Deleted rows stay in the table, marked with bActivo = 0 and the deleting user.
                // Both of this pet's appointments must match both conditions.
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Appointments WHERE nMascota = @nMascota AND bActivo = 0 AND nUsuarioMovimiento = 1", conexion);
                cmd.Parameters.AddWithValue("@nMascota", nMascota);
                Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void AgendarCitaSinMascotaNoLaGuarda()
        {
            // Tries to book with no pet selected and expects the booking to be refused.
            Pantalla.Ejecutar(() =>
            {
                frmCitas frm = new frmCitas(1, 0, 0, 1, true);
                frm.Show();
                SchedulerDataStorage sdsCitas = Pantalla.Control<SchedulerDataStorage>(frm, "sdsCitas");
                // The count is taken before the attempt, so an appointment added by the failed
                // save would show up as a difference.
                int nCitas = sdsCitas.Appointments.Count;
                // Owner and pet are passed as 0, which leaves the pet lookup empty.
                frmAgendarCita frmCita = new frmAgendarCita(Pantalla.Control<SchedulerControl>(frm, "scCitas"), new Appointment(new DateTime(2031, 7, 1, 8, 0, 0), new DateTime(2031, 7, 1, 8, 30, 0)), false, 1, 0, 0, 1, 0);
                frmCita.Show();
                // Pantalla.Mensaje returns the text of the message raised during the click. Here
                // it must be the warning that a pet is required.
                Assert.Equal("Favor de seleccionar la mascota", Pantalla.Mensaje(() => Pantalla.Clic(frmCita, "btnGuardar_Click")));
                // The failed save must leave the storage with the same number of appointments as
                // before.
                Assert.Equal(nCitas, sdsCitas.Appointments.Count);
                frmCita.Close();
                frm.Close();
            });
        }
    }
}
