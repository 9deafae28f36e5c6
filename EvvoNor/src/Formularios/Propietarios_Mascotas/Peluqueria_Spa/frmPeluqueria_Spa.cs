/*
 * Records or edits one grooming and spa visit and its list of services. Load fills both combos and
 * reads a two-table DataSet: the row in table 0 fills the header controls, and table 1 becomes
 * atrdtServicios, bound to the grid. The add and remove buttons then edit that same table. The
 * add-perfume button stores a new perfume and selects it. Save checks that at least one service
 * exists, builds E_PeluqueriaSpa from the controls and hands it with the table to N_PeluqueriaSpa,
 * closing with OK only if that call succeeds.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Peluqueria_Spa
{
    /// <summary>
    /// Visita de peluqueria y spa de una mascota con sus servicios: sin folio registra una nueva,
    /// con folio carga la guardada y guarda sus cambios. nServicio y nPerfume, cuando llegan,
    /// quedan elegidos para el primer servicio.
    /// </summary>
    public partial class frmPeluqueria_Spa : Form
    {
        // Los servicios de peluqueria son los productos del tipo Servicio.
        private const int TIPO_PRODUCTO_SERVICIO = 3;

        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        private readonly long atrPeluqueriaSpa;
        private readonly long atrServicio;
        private readonly int atrPerfume;
        /// <summary>
        /// Assigned only in Load, so the service buttons and save depend on Load having run first.
        /// </summary>
        private DataTable atrdtServicios;

        public frmPeluqueria_Spa(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0, long nServicio = 0, int nPerfume = 0)
        {
            InitializeComponent();
            // With this off, the grid shows only its designer columns and not every column of the
            // bound table, such as the id columns.
            dgvServicios.AutoGenerateColumns = false;

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrPeluqueriaSpa = nFolio;
            atrServicio = nServicio;
            atrPerfume = nPerfume;
            lblMascota.Text = cMascota;
        }

        private void frmPeluqueria_Spa_Load(object sender, EventArgs e)
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbServicio, N_Productos.ObtenerListadoProductosPorTipo(TIPO_PRODUCTO_SERVICIO, atrEstablecimiento), "nProducto", "cNombre");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbPerfume, N_PeluqueriaSpa.ObtenPerfumes(), "nPerfume", "cNombrePerfume");
            // Zero means no value was passed, so the combo keeps its default. These selections
            // must come after the combos are filled, or the ids would match no item.
            if (atrServicio != 0) cbServicio.SelectedValue = atrServicio;
            if (atrPerfume != 0) cbPerfume.SelectedValue = atrPerfume;

            // Sin folio la consulta trae sus tablas vacias, con las columnas que pide el guardado.
            DataSet dsPeluqueria = new N_PeluqueriaSpa().ObtenInformacionPeluqueriaSpa(atrPeluqueriaSpa);
            // The table itself is bound, not a copy, so rows added or removed here are exactly the
            // rows save sends.
            atrdtServicios = dsPeluqueria.Tables[1];
            dgvServicios.DataSource = atrdtServicios;

            // No header row means a new visit, so the date pickers and text keep their defaults.
            if (dsPeluqueria.Tables[0].Rows.Count == 0)
            {
                return;
            }

            DataRow drPeluqueria = dsPeluqueria.Tables[0].Rows[0];
            dtpFechaCita.Value = Convert.ToDateTime(drPeluqueria["dFechaCita"]);
            // The stored hour is a TimeSpan; adding it to today only gives the picker a DateTime.
            // For example, 10:30 shows as today at 10:30.
            dtpHoraCita.Value = DateTime.Today.Add((TimeSpan)drPeluqueria["dHoraCita"]);
            txtObservaciones.Text = drPeluqueria["cObservaciones"].ToString();
            // A null next date leaves the checkbox unchecked. When the date is present, the hour
            // is also cast to TimeSpan, so that column is expected to be filled too.
            if (drPeluqueria["dFechaProximaCita"] != DBNull.Value)
            {
                chkProximaCita.Checked = true;
                dtpFechaProximaCita.Value = Convert.ToDateTime(drPeluqueria["dFechaProximaCita"]);
                dtpHoraProximaCita.Value = DateTime.Today.Add((TimeSpan)drPeluqueria["dHoraProximaCita"]);
            }
        }

        private void chkProximaCita_CheckedChanged(object sender, EventArgs e)
        {
            // Save still reads these pickers when they are disabled; the checkbox state passed to
            // save decides whether they count.
            dtpFechaProximaCita.Enabled = chkProximaCita.Checked;
            dtpHoraProximaCita.Enabled = chkProximaCita.Checked;
        }

        private void btnAgregarPerfume_Click(object sender, EventArgs e)
        {
            if (txtPerfume.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear el nombre del perfume", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The returned table's first row carries the new perfume's id. The combo is refilled
            // before that id is selected so the new item is in the list.
            DataTable dtPerfume = new N_PeluqueriaSpa().GuardaPerfume(txtPerfume.Text.Trim(), atrUsuarioMovimiento);
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbPerfume, N_PeluqueriaSpa.ObtenPerfumes(), "nPerfume", "cNombrePerfume");
            cbPerfume.SelectedValue = Convert.ToInt32(dtPerfume.Rows[0]["nPerfume"]);
            txtPerfume.Text = string.Empty;
        }

        private void btnAgregarServicio_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, for example in an empty list.
            if (cbServicio.SelectedValue == null || cbPerfume.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar el servicio y el perfume", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // El servicio queda aplicado por el usuario que lo registra.
            DataRow drServicio = atrdtServicios.NewRow();
            // Both the id and the shown text are stored: ids for saving, text for the grid's
            // columns.
            drServicio["nServicio"] = cbServicio.SelectedValue;
            drServicio["cServicio"] = cbServicio.Text;
            drServicio["nUsuario"] = atrUsuarioMovimiento;
            drServicio["nPerfume"] = cbPerfume.SelectedValue;
            drServicio["cNombrePerfume"] = cbPerfume.Text;
            drServicio["Comentario"] = txtComentario.Text.Trim();
            atrdtServicios.Rows.Add(drServicio);
            txtComentario.Text = string.Empty;
        }

        private void btnQuitarServicio_Click(object sender, EventArgs e)
        {
            if (dgvServicios.CurrentRow != null)
            {
                // The current grid row's index is used directly as the index of the table row.
                atrdtServicios.Rows.RemoveAt(dgvServicios.CurrentRow.Index);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (atrdtServicios.Rows.Count == 0)
            {
                MessageBox.Show("Favor de agregar al menos un servicio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // El guardado suma el año en curso a las horas, por eso parten del año 1.
            E_PeluqueriaSpa peluqueriaSpa = new E_PeluqueriaSpa
            {
                PeluqueriaSpa = atrPeluqueriaSpa,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                dFechaCita = dtpFechaCita.Value.Date,
                dHoraCita = DateTime.MinValue.Add(dtpHoraCita.Value.TimeOfDay),
                dFechaProximaCita = dtpFechaProximaCita.Value.Date,
                dHoraProximaCita = DateTime.MinValue.Add(dtpHoraProximaCita.Value.TimeOfDay),
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // The next-appointment values are always taken from their pickers. Save gets
            // chkProximaCita.Checked to tell whether they apply. On error, the message is shown
            // and the form stays open with its data, so the user can retry.
            try
            {
                new N_PeluqueriaSpa().GuardarPeluqueriaSpa(peluqueriaSpa, atrdtServicios, chkProximaCita.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // OK is set only after a successful save, so the caller can tell a save from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
