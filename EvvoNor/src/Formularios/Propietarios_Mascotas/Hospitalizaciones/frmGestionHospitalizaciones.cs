/*
 * Edits one pet's hospitalization and its review records. On load, the type and care-level combos
 * are filled and both dates are set to the server's date. A nonzero folio then loads the saved
 * header and adds one ctrlRegistroHospitalizacion per record to flpRegistros. Guardar validates
 * the form, sends an E_Hospitalizaciones and keeps the folio that comes back. Records and status
 * can only be added or changed after that folio exists. Any successful save or status update is
 * remembered so that closing reports DialogResult.OK.
 */
using EvvoNor.Clases;
using EvvoNor.Controles;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Hospitalizaciones
{
    /// <summary>
    /// Abre (nFolio) o inicia (nFolio 0) la hospitalización de una mascota y muestra sus registros
    /// de revisión, uno por ctrlRegistroHospitalizacion. Cierra con DialogResult.OK si se guardó.
    /// </summary>
    public partial class frmGestionHospitalizaciones : Form
    {
        #region Public y Privated Vars
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Holds 0 until the first successful save, then the returned folio. Later saves, status
        /// updates and new records use this value.
        /// </summary>
        private long atrHospitalizacion;
        /// <summary>
        /// Set by a successful PlGuardar or PlActualizarEstatus. Read only in FormClosing.
        /// </summary>
        private bool atrGuardado;
        #endregion

        /// <summary>
        /// nFolio 0 (the default) opens an empty form for a new hospitalization.
        /// </summary>
        public frmGestionHospitalizaciones(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrHospitalizacion = nFolio;
        }

        private void PlConfiguracionInicial()
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbTipoHospitalizacion, N_Hospitalizaciones.ListarTiposHospitalizacion(), "nTipoHospitalizacion", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbNivelAtencion, N_Hospitalizaciones.ListarNivelAtencionHospitalizacion(), "nNivelAtencionHospitalizacion", "cDescripcion");
            // Uses the server clock, not the local one. For an existing folio,
            // PlCargarHospitalizacion overwrites the entry date, and overwrites the exit date only
            // when it is not null.
            dtpFechaIngreso.Value = clsLeer.PgObtenFechaActualServidor();
            dtpFechaSalida.Value = dtpFechaIngreso.Value;

            // Una hospitalización nueva no tiene registros ni estatus hasta que se guarda.
            if (atrHospitalizacion == 0)
            {
                btnAgregarRegistro.Enabled = false;
                btnActualizarEstatus.Enabled = false;
                return;
            }
            PlCargarHospitalizacion();
        }

        private void PlCargarHospitalizacion()
        {
            DataTable dtHospitalizacion = N_Hospitalizaciones.ObtenHospitalizacionMascota(atrHospitalizacion);
            // An unknown folio leaves the defaults in place and loads no records, but both buttons
            // stay enabled with that folio.
            if (dtHospitalizacion.Rows.Count == 0) { return; }

            DataRow r = dtHospitalizacion.Rows[0];
            // Appends to the title rather than replacing it. This runs once per form, since Load
            // is its only caller.
            this.Text += " - " + r["cNombreMascota"].ToString();
            dtpFechaIngreso.Value = Convert.ToDateTime(r["dFechaIngreso"]);
            cbTipoHospitalizacion.SelectedValue = Convert.ToInt32(r["nTipoHospitalizacion"]);
            cbNivelAtencion.SelectedValue = Convert.ToInt32(r["nNivelAtencionHospitalizacion"]);
            txtMotivo.Text = r["cMotivo"].ToString();
            txtObservaciones.Text = r["cObservaciones"].ToString();
            checkAlta.Checked = Convert.ToBoolean(r["bAlta"]);
            checkDefuncion.Checked = Convert.ToBoolean(r["bDefuncion"]);
            // A null exit date keeps the server date set earlier, so the picker never stays blank.
            if (r["dFechaSalida"] != DBNull.Value) dtpFechaSalida.Value = Convert.ToDateTime(r["dFechaSalida"]);

            // Los registros llegan del más reciente al más antiguo, en el orden en que se apilan.
            foreach (DataRow registro in N_HospitalizacionesDetalleEncabezado.ObtenHospitalizacionesDetalleEncabezado(atrHospitalizacion).Rows)
            {
                // Each control gets the saved record number. The number 0 is used only by
                // PlAgregarRegistro for an unsaved record.
                flpRegistros.Controls.Add(new ctrlRegistroHospitalizacion(atrEstablecimiento, atrHospitalizacion, Convert.ToInt32(registro["nRegistro"]), atrUsuarioMovimiento));
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            // SelectedValue is null when nothing is chosen or the catalog came back empty.
            if (cbTipoHospitalizacion.SelectedValue == null || cbNivelAtencion.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar el tipo y el nivel de atención", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The text is trimmed first, so a motive made only of spaces is rejected.
            if (txtMotivo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de introducir un motivo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMotivo.Focus();
                return false;
            }
            return true;
        }

        private void PlGuardar()
        {
            if (!FlValidaAntesDeGuardar()) { return; }

            // Hospitalizacion is 0 on the first save and the stored folio on later saves. Example:
            // with neither box checked, FechaSalida goes as null even though the picker shows a
            // date.
            E_Hospitalizaciones hospitalizacion = new E_Hospitalizaciones
            {
                Hospitalizacion = atrHospitalizacion,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                FechaIngreso = dtpFechaIngreso.Value,
                // Solo el alta o la defunción cierran la estancia con fecha de salida.
                FechaSalida = (checkAlta.Checked || checkDefuncion.Checked) ? dtpFechaSalida.Value : (DateTime?)null,
                Alta = checkAlta.Checked,
                Defuncion = checkDefuncion.Checked,
                TipoHospitalizacion = Convert.ToInt32(cbTipoHospitalizacion.SelectedValue),
                NivelAtencionHospitalizacion = Convert.ToInt32(cbNivelAtencion.SelectedValue),
                Motivo = txtMotivo.Text.Trim(),
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // Reads bOK and nHospitalizacion from the first row of the result.
            DataTable dt = new N_Hospitalizaciones().GuardarHospitalizacion(hospitalizacion);
            if (!Convert.ToBoolean(dt.Rows[0]["bOK"]))
            {
                MessageBox.Show("La hospitalización no se guardó, intente de nuevo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Keeping the returned folio means a second click on Guardar sends it instead of 0. It
            // is also the folio PlAgregarRegistro and PlActualizarEstatus pass on.
            atrHospitalizacion = Convert.ToInt64(dt.Rows[0]["nHospitalizacion"]);
            atrGuardado = true;
            btnAgregarRegistro.Enabled = true;
            btnActualizarEstatus.Enabled = true;
            MessageBox.Show("Información guardada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void PlActualizarEstatus()
        {
            // Unlike PlGuardar, this sends the picker's exit date whatever the two boxes say.
            DataTable dt = N_Hospitalizaciones.GuardarEstatusHospitalizacion(atrHospitalizacion, checkAlta.Checked, checkDefuncion.Checked, dtpFechaSalida.Value, atrUsuarioMovimiento);
            // A failed update returns with no message and leaves atrGuardado unchanged.
            if (!Convert.ToBoolean(dt.Rows[0]["bOK"])) { return; }

            atrGuardado = true;
            MessageBox.Show("Estatus de la hospitalización actualizado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Un registro nuevo (nRegistro 0) queda arriba de los guardados; se guarda desde su propio control.
        /// </summary>
        private void PlAgregarRegistro()
        {
            // The control receives the current folio. This is why the button stays disabled until
            // a new hospitalization has been saved.
            ctrlRegistroHospitalizacion ctrlRegistro = new ctrlRegistroHospitalizacion(atrEstablecimiento, atrHospitalizacion, 0, atrUsuarioMovimiento);
            flpRegistros.Controls.Add(ctrlRegistro);
            // Moving the new control to index 0 puts it first in the panel, above the saved
            // records.
            flpRegistros.Controls.SetChildIndex(ctrlRegistro, 0);
        }

        private void frmGestionHospitalizaciones_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void frmGestionHospitalizaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After any successful save, even closing from the window's box reports OK. Otherwise
            // the result is left as it is.
            if (atrGuardado) this.DialogResult = DialogResult.OK;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        private void btnActualizarEstatus_Click(object sender, EventArgs e)
        {
            PlActualizarEstatus();
        }

        private void btnAgregarRegistro_Click(object sender, EventArgs e)
        {
            PlAgregarRegistro();
        }
    }
}
