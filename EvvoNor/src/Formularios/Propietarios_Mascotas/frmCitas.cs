/*
 * Shows clinic appointments in a DevExpress scheduler whose storage is bound to the typed
 * dataset's Appointments, CTL_Transacciones (labels), Resources and CTL_Citas_Estatus (statuses)
 * tables. Loading fills the lookup tables first, then PlCargarCitas fills appointments with an
 * empty type filter. Ticking any type checkbox refills only the appointments, using a comma-joined
 * list of transaction ids from FlObtenTransaccionesFiltro. Every insert, change or delete in the
 * storage writes the dataset back through the table adapter, records status changes, then accepts
 * the changes. Opening an appointment replaces the built-in editor with frmAgendarCita, which
 * receives the values stored by the constructor.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using EvvoNor;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmCitas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Constructor values kept for the form's life: the establishment, pet and owner ids go
        /// only to frmAgendarCita, while the user id and atrGeneral are also passed to every
        /// appointment Fill.
        /// </summary>
        private int atrEstablecimiento;
        private Int64 atrMascota;
        private Int64 atrPropietario;
        private int atrUsuarioMovimiento;
        private bool atrGeneral;

        /// <summary>
        /// All parameters are optional; a zero pet id opens the normal scheduler, and the month
        /// view is chosen only after InitializeComponent has created scCitas.
        /// </summary>
        public frmCitas(int nEstablecimiento = 0, Int64 nMascota = 0, Int64 nPropietario = 0, int nUsuarioMovimiento = 0, bool bGeneral = true)
        {
            InitializeComponent();
            scCitas.ActiveViewType = SchedulerViewType.Month;
            atrEstablecimiento = nEstablecimiento;
            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrGeneral = bGeneral;
        }

        /// <summary>
        /// Builds the type filter in the fixed order of the checks below, joined by commas with no
        /// spaces; for example, with only Vacuna and Guarderia ticked it returns the Vacunas value,
        /// a comma, then the Guarderia value. With nothing ticked it returns an empty string, the
        /// same value PlCargarCitas passes.
        /// </summary>
        String FlObtenTransaccionesFiltro()
        {
            List<int> DtFiltroTransacciones = new List<int>();
            if (ChkConsulta.Checked)
            {
                // Convert.ToInt16 turns the enum value into a short, which is widened back to int
                // when added; a value outside the short range would throw OverflowException.
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Consultas));
            }
            if (ChkVacuna.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Vacunas));
            }
            if (ChkFormulaMedica.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Formulas_Medicas));
            }
            if (ChkDesparasitacion.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Desparasitaciones));
            }
            if (ChkHospitalizacion.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Hospitalizaciones));
            }
            if (ChkOrdenes.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Ordenes));
            }
            if (ChkExamenesDeLaboratorio.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Examenes_De_Laboratorio));
            }
            if (ChkImagenesDiagnosticas.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Imagenes_Diagnosticas));
            }
            if (ChkPeluqueriaYSpa.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.PeluqueriaYSpa));
            }
            if (ChkGuarderia.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Guarderia));
            }
            if (ChkAgendadoDomingo.Checked)
            {
                DtFiltroTransacciones.Add(Convert.ToInt16(ClsHerramientas.eTransacciones.Cita_domingo));
            }
            return string.Join(",", DtFiltroTransacciones);
        }

        void PlPintarContadorTransacciones()
        {
            DataTable dtCitas = dsEvvoNor.Tables["Appointments"];
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Consultas));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Vacunas));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Formulas_Medicas));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Desparasitaciones));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Hospitalizaciones));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Ordenes));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Examenes_De_Laboratorio));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Imagenes_Diagnosticas));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.PeluqueriaYSpa));
            dtCitas.AsEnumerable().Count(row => row.Field<int>("nTransaccion") == Convert.ToInt16(ClsHerramientas.eTransacciones.Guarderia));
        }

        /// <summary>
        /// Refills only Appointments, using the current checkbox state; ClearBeforeFill is set in
        /// the designer, so the table's previous rows are replaced.
        /// </summary>
        void PlFiltrarCita()
        {
            AppointmentsTableAdapter.Fill(this.dsEvvoNor.Appointments, atrGeneral, atrUsuarioMovimiento, FlObtenTransaccionesFiltro());
        }

        /// <summary>
        /// Reloads all three lookup tables and then every appointment with an empty filter, so
        /// checkbox choices are not applied until a box changes again.
        /// </summary>
        void PlCargarCitas()
        {
            this.CTL_Citas_Estatus_TableAdapter.Fill(this.dsEvvoNor.CTL_Citas_Estatus);
            this.CTL_TransaccionesTableAdapter.Fill(this.dsEvvoNor.CTL_Transacciones);
            this.ResourcesTableAdapter.Fill(this.dsEvvoNor.Resources);
            AppointmentsTableAdapter.Fill(this.dsEvvoNor.Appointments, atrGeneral, atrUsuarioMovimiento, string.Empty);
            // Moves the scheduler's visible start to the server's current date, not the local
            // clock.
            this.scCitas.Start = clsLeer.PgObtenFechaActualServidor();
            // When a pet id was given, the scheduler's new-appointment editor is opened, which the
            // EditAppointmentFormShowing handler replaces with frmAgendarCita, and the form closes
            // once that dialog returns.
            if(atrMascota != 0) {
                scCitas.CreateNewAppointment();
                this.Close();
            }
        }

        private void frmCita_Load(object sender, EventArgs e)
        {
            this.CTL_TransaccionesTableAdapter.Fill(this.dsEvvoNor.CTL_Transacciones);
            this.ResourcesTableAdapter.Fill(this.dsEvvoNor.Resources);
            this.CTL_Citas_Estatus_TableAdapter.Fill(this.dsEvvoNor.CTL_Citas_Estatus);

            // If no status rows come back, loading stops here: appointments stay empty and the
            // scheduler keeps the default look and feel.
            if (N_Citas.ObtenerCitasEstatus().Rows.Count == 0)
            {
                return;
            }

            PlCargarCitas();
            scCitas.LookAndFeel.UseDefaultLookAndFeel = false;
        }

        /// <summary>
        /// Runs over every appointment row, not just edited ones: for each status record whose
        /// nCita matches the row's UniqueID and whose nEstatus differs from the row's Status, the
        /// new status is saved. For example, row UniqueID 15 with Status 3 against a record nCita
        /// 15, nEstatus 2 calls GuardarEstatusCita(15, 3, user).
        /// </summary>
        void PlCambiarStatusCita(DataSet DS_Actualizado)
        {
            DataSet dsCitasEstatus = N_CitasEstatus.ObtenCitasEstatus();
            foreach (DataRow drow in DS_Actualizado.Tables["Appointments"].Rows)
            {
                int nCitaStatus = Convert.ToInt32(drow["UniqueID"]);
                DataRow[] EstatusModificado = dsCitasEstatus.Tables[0].Select("nCita = " + nCitaStatus.ToString());
                if (EstatusModificado.Length > 0)
                {
                    foreach (DataRow drows in EstatusModificado)
                    {
                        if (drows["nCita"].ToString() == drow["UniqueID"].ToString() && drows["nEstatus"].ToString() != drow["Status"].ToString())
                        {
                            N_CitasEstatus.GuardarEstatusCita(Convert.ToInt64(drows["nCita"]), Convert.ToInt32(drow["Status"]), atrUsuarioMovimiento);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Setting Handled stops the scheduler from showing its own editor, and the dialog result
        /// is handed back so the scheduler knows whether the edit was confirmed; the dialog is
        /// disposed even if ShowDialog throws.
        /// </summary>
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            frmAgendarCita f = new frmAgendarCita(
                (SchedulerControl)sender, 
                e.Appointment, 
                e.OpenRecurrenceForm, 
                atrUsuarioMovimiento, 
                atrPropietario, 
                atrMascota,
                atrEstablecimiento,
                0);
            try
            {
                e.DialogResult = f.ShowDialog();
                e.Handled = true;
            }
            finally
            {
                f.Dispose();
            }
        }       

        /// <summary>
        /// Flips the button's checked state; with bDesactivarTodas the new state is copied to the
        /// type checkboxes, and each box whose state changes raises CheckedChanged and so triggers
        /// its own appointment refill.
        /// </summary>
        void PlActivarFiltro(Guna.UI2.WinForms.Guna2Button BotonesFiltroCita, bool bDesactivarTodas = false) 
        {
            BotonesFiltroCita.Checked = !BotonesFiltroCita.Checked;
            if (bDesactivarTodas) 
            {
                ChkConsulta.Checked = BotonesFiltroCita.Checked;
                ChkVacuna.Checked = BotonesFiltroCita.Checked;
                ChkFormulaMedica.Checked = BotonesFiltroCita.Checked;
                ChkDesparasitacion.Checked = BotonesFiltroCita.Checked;
                ChkOrdenes.Checked = BotonesFiltroCita.Checked;
                ChkHospitalizacion.Checked = BotonesFiltroCita.Checked;
                ChkExamenesDeLaboratorio.Checked = BotonesFiltroCita.Checked;
                ChkImagenesDiagnosticas.Checked = BotonesFiltroCita.Checked;
                ChkPeluqueriaYSpa.Checked = BotonesFiltroCita.Checked;
                ChkGuarderia.Checked = BotonesFiltroCita.Checked;
                ChkConsulta.Checked = BotonesFiltroCita.Checked;
                ChkAgendadoDomingo.Checked = BotonesFiltroCita.Checked;
            }
        }

        /// <summary>
        /// The button starts hidden in the designer. Appointments are read from the web database
        /// via a stored connection string; each one saved locally is then marked as synced there. A
        /// row whose local save returns false is skipped without marking, while the first failed
        /// mark shows a warning and stops the loop. The Time column must hold a TimeSpan or the
        /// cast throws.
        /// </summary>
        private void btnSincronizarCitasWEB_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            string DbMySQL = clsLeer.PgObtenParametroAdministrado("CadenaConexionMySQL");
            DataTable dtCitas = N_Mascotas.ObtenCitasAgendadasWEB(DbMySQL);
            N_Mascotas nMascotas = new N_Mascotas();
            foreach (DataRow Row in dtCitas.Rows)
            {
                if (nMascotas.GuardarCitaWEB(Row["nameLandlord"].ToString(),Row["phone"].ToString(),Row["Pet"].ToString(),Convert.ToDateTime(Row["Date"].ToString()),(TimeSpan)Row["Time"] ) == true) 
                {
                    if (Convert.ToBoolean(N_Mascotas.SincronizaWEB_Agenda(DbMySQL, Convert.ToInt64(Row["Id"])).Rows[0][0]) == false)
                    {
                        MessageBox.Show("No se han sincronizado todos las citas favor de verificar", "Sincronizacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                }
            }
            // Reloads the scheduler after the loop, whether or not it stopped early, before the
            // wait form is closed.
            PlCargarCitas();
            SplashScreenManager.CloseForm(false);
        }

        private void btnActualizarCitas_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            PlCargarCitas();
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// dnCitas is linked to scCitas in the designer, so changing its date also moves the
        /// scheduler to the server's current date.
        /// </summary>
        private void btnCitasHoy_Click(object sender, EventArgs e)
        {
            dnCitas.EditValue = clsLeer.PgObtenFechaActualServidor();
        }

        private void btnVistaDia_Click(object sender, EventArgs e)
        {
            scCitas.ActiveViewType = SchedulerViewType.Day;
        }

        private void btnVistaSemana_Click(object sender, EventArgs e)
        {
            // FullWeek is used because WeekView and WorkWeekView are disabled in the designer.
            scCitas.ActiveViewType = SchedulerViewType.FullWeek;
        }

        private void btnVistaMes_Click(object sender, EventArgs e)
        {
            scCitas.ActiveViewType = SchedulerViewType.Month;
        }

        private void btnVistaAgendados_Click(object sender, EventArgs e)
        {
            scCitas.ActiveViewType = SchedulerViewType.Agenda;
        }

        private void btnVistaAnual_Click(object sender, EventArgs e) {
            scCitas.ActiveViewType = SchedulerViewType.Year;   
        }

        /// <summary>
        /// Wired to the storage's inserted, changed and deleted events, so every edit from the
        /// scheduler or from frmAgendarCita is saved immediately.
        /// </summary>
        private void sdsCitas_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                // The delete command gets the user id only for this Update and loses it
                // afterwards, because AddWithValue would otherwise add a second parameter with the
                // same name on the next call.
                this.AppointmentsTableAdapter.Adapter.DeleteCommand.Parameters.AddWithValue("@nUsuarioMovimiento", atrUsuarioMovimiento);
                this.AppointmentsTableAdapter.Update(dsEvvoNor);
                // Status changes are recorded after the rows are written but before AcceptChanges,
                // while the dataset still holds this edit's values.
                PlCambiarStatusCita(dsEvvoNor);
                this.dsEvvoNor.AcceptChanges();
                this.AppointmentsTableAdapter.Adapter.DeleteCommand.Parameters.RemoveAt("@nUsuarioMovimiento");
            }
            catch (Exception ex)
            {
                // On failure AcceptChanges is skipped, so the rows keep their pending state and
                // are sent again by the next Update; the temporary parameter is removed only if it
                // was added.
                MessageBox.Show(ex.Message);
                if (this.AppointmentsTableAdapter.Adapter.DeleteCommand.Parameters.Contains("@nUsuarioMovimiento"))
                    this.AppointmentsTableAdapter.Adapter.DeleteCommand.Parameters.RemoveAt("@nUsuarioMovimiento");
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all twelve type checkboxes, as wired in the designer;
        /// each toggle causes one database refill.
        /// </summary>
        private void ChkAgendadoDomingo_CheckedChanged(object sender, EventArgs e)
        {
            PlFiltrarCita();
        }
    }
}
