using DevExpress.XtraScheduler;
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    /// <summary>
    /// Agenda o modifica una cita de la agenda de frmCitas: mascota y propietario, tipo de registro,
    /// fecha, horas, estatus y notas. Una cita nueva entra a la agenda (que la guarda y le da su
    /// numero) y despues se guardan sus datos de la clinica con N_Mascotas.GuardarCita.
    /// </summary>
    public partial class frmAgendarCita : Form
    {
        private readonly SchedulerControl atrAgenda;
        private readonly Appointment atrCita;
        private readonly int atrUsuarioMovimiento;
        private readonly int atrEstablecimiento;
        private readonly int atrTransaccion;
        private long atrPropietario;
        private long atrMascota;

        /// <summary>
        /// nPropietario y nMascota distintos de cero eligen la mascota de una cita nueva;
        /// nTransaccion distinto de cero, su tipo de registro.
        /// </summary>
        public frmAgendarCita(SchedulerControl scAgenda, Appointment apt, bool openRecurrenceForm, int nUsuarioMovimiento, long nPropietario, long nMascota, int nEstablecimiento, int nTransaccion)
        {
            InitializeComponent();

            atrAgenda = scAgenda;
            atrCita = apt;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrPropietario = nPropietario;
            atrMascota = nMascota;
            atrEstablecimiento = nEstablecimiento;
            atrTransaccion = nTransaccion;
        }

        private void PlConfiguracionInicial()
        {
            DataTable dtMascotas = N_Mascotas.ObtenerMascotasPropietarios();
            clsLeer.PgLlenarSearchLookUpEditDataTable(slueMascotaPropietario, dtMascotas, "cMascotaPropietario", "cMascotaPropietario", false);

            dsEvvoNor.CTL_TransaccionesDataTable dtTransacciones = new dsEvvoNor.CTL_TransaccionesDataTable();
            new dsEvvoNorTableAdapters.CTL_TransaccionesTableAdapter().Fill(dtTransacciones);
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbTransaccion, dtTransacciones, "nTransaccion", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbEstatus, N_Citas.ObtenerCitasEstatus(), "nCitaEstatus", "cDescripcion");

            dtpFecha.EditValue = atrCita.Start.Date;
            dtpHoraInicio.Value = atrCita.Start;
            dtpHoraFin.Value = atrCita.End;
            txtNotas.Text = atrCita.Description;

            // Una cita que ya esta en la agenda trae su mascota, tipo y estatus; una nueva toma los
            // que se le dieron.
            if (atrCita.Id != null)
            {
                slueMascotaPropietario.EditValue = N_Mascotas.SP_ObtenIDNomenclaturaCita(Convert.ToInt64(atrCita.Id));
                cbTransaccion.SelectedValue = Convert.ToInt32(atrCita.LabelKey);
                cbEstatus.SelectedValue = Convert.ToInt32(atrCita.StatusKey);
                return;
            }

            DataRow[] drMascota = dtMascotas.Select("nMascota = " + atrMascota.ToString());
            if (drMascota.Length > 0)
            {
                slueMascotaPropietario.EditValue = drMascota[0]["cMascotaPropietario"];
            }
            if (atrTransaccion != 0)
            {
                cbTransaccion.SelectedValue = atrTransaccion;
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            if (Convert.ToString(slueMascotaPropietario.EditValue) == string.Empty)
            {
                MessageBox.Show("Favor de seleccionar la mascota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (dtpFecha.EditValue == null)
            {
                MessageBox.Show("Favor de seleccionar la fecha de la cita", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (dtpHoraFin.Value.TimeOfDay <= dtpHoraInicio.Value.TimeOfDay)
            {
                MessageBox.Show("La hora de fin debe ser mayor a la hora de inicio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void PlGuardar()
        {
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            string cMascotaPropietario = slueMascotaPropietario.EditValue.ToString();
            DataTable dtInformacion = N_Mascotas.ObtenInformacionConsultaMascotaPropietario(cMascotaPropietario);
            atrMascota = Convert.ToInt64(dtInformacion.Rows[0]["nMascota"]);
            atrPropietario = Convert.ToInt64(dtInformacion.Rows[0]["nPropietario"]);
            DateTime dFecha = dtpFecha.DateTime.Date;
            DateTime dInicio = dFecha + dtpHoraInicio.Value.TimeOfDay;

            atrCita.BeginUpdate();
            atrCita.Start = dInicio;
            atrCita.End = dFecha + dtpHoraFin.Value.TimeOfDay;
            // Las horas las da el usuario, tambien en una cita que la vista de mes abre como de todo el dia.
            atrCita.AllDay = false;
            atrCita.Subject = N_Mascotas.ObtenNombreMascotaNomenclatura(cMascotaPropietario) + " - " + N_Mascotas.ObtenPropietario_NombreCita(cMascotaPropietario);
            atrCita.Description = txtNotas.Text.Trim();
            atrCita.LabelKey = cbTransaccion.SelectedValue;
            atrCita.StatusKey = cbEstatus.SelectedValue;
            atrCita.EndUpdate();

            // La agenda guarda la cita nueva al recibirla y le da su numero.
            if (atrCita.Id == null)
            {
                atrAgenda.DataStorage.Appointments.Add(atrCita);
            }

            long nCita = Convert.ToInt64(atrCita.Id);
            N_Mascotas objMascota = new N_Mascotas();
            if (!objMascota.GuardarCita(nCita, Convert.ToInt32(cbTransaccion.SelectedValue), atrPropietario, atrMascota, dFecha, dInicio,
                Convert.ToInt32(cbEstatus.SelectedValue), atrUsuarioMovimiento, N_Citas.ObtenFolioTransaccionCita(nCita)))
            {
                MessageBox.Show("La cita no se guardó correctamente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmAgendarCita_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
