/*
 * Builds a pet's order of studies. Load fills the laboratory and order-type catalogs, then the
 * subtype list for the selected type, and binds the grid to the second table returned for the
 * folio. The add and remove buttons edit that shared DataTable directly. Saving checks for a
 * laboratory and at least one row, then hands the header entity and the table together to
 * N_Ordenes.GuardarOrden. A new laboratory can be created inline and is selected once the catalog
 * reloads. DialogResult becomes OK only after a save that throws nothing.
 */
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Ordenes
{
    /// <summary>
    /// Orden de estudios de una mascota: sin folio registra una nueva, con folio carga la guardada
    /// y guarda sus cambios.
    /// </summary>
    public partial class frmOrdenes : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Zero, the constructor default, means a new order; any other value is the folio loaded in
        /// Load and sent back on save.
        /// </summary>
        private readonly long atrOrden;
        /// <summary>
        /// Grid source and save detail at once; rows added here rely on the columns the loaded
        /// table already has, such as nTipoOrden and "Cant.".
        /// </summary>
        private DataTable atrdtOrdenes;

        public frmOrdenes(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            InitializeComponent();
            // Keeps the grid to the three designer columns bound by DataPropertyName, so id
            // columns in the table stay hidden.
            dgvOrdenes.AutoGenerateColumns = false;

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrOrden = nFolio;
            lblMascota.Text = cMascota;
        }

        private void frmOrdenes_Load(object sender, EventArgs e)
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbLaboratorio, N_Ordenes.ObtenerListadoLaboratorios(), "nLaboratorio", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbTipoOrden, N_Ordenes.ObtenerListadoTiposOrdenes(), "nTipoOrden", "cDescripcion");
            // Must follow filling cbTipoOrden, since it reads that combo's SelectedValue; with
            // nothing selected Convert.ToInt32(null) passes 0.
            PlCargarSubTiposOrden();

            // Sin folio la consulta trae sus tablas vacias, con las columnas que pide el guardado.
            DataSet dsOrden = new N_Ordenes().ObtenInformacionOrden(atrOrden);
            // Table 0 is the order header and table 1 its studies.
            atrdtOrdenes = dsOrden.Tables[1];
            dgvOrdenes.DataSource = atrdtOrdenes;

            if (dsOrden.Tables[0].Rows.Count == 0)
            {
                return;
            }

            DataRow drOrden = dsOrden.Tables[0].Rows[0];
            cbLaboratorio.SelectedValue = Convert.ToInt32(drOrden["nLaboratorio"]);
            dtpFechaOrden.Value = Convert.ToDateTime(drOrden["dFechaOrden"]);
            txtObservaciones.Text = drOrden["cObservaciones"].ToString();
        }

        private void PlCargarSubTiposOrden()
        {
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbSubTipoOrden, N_Ordenes.ObtenerListadoSubTipoOrden(Convert.ToInt32(cbTipoOrden.SelectedValue)), "nSubTipoOrden", "cDescripcion");
        }

        /// <summary>
        /// SelectionChangeCommitted fires on user picks, not on code setting SelectedValue, so
        /// subtypes reload only when the user changes the type.
        /// </summary>
        private void cbTipoOrden_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PlCargarSubTiposOrden();
        }

        private void btnAgregarLaboratorio_Click(object sender, EventArgs e)
        {
            if (txtLaboratorio.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear el nombre del laboratorio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Laboratorio 0 goes with the new description; the first row of the result carries the
            // id that is selected after the reload.
            DataTable dtLaboratorio = new N_Laboratorios().GuardaLaboratorios(new E_Laboratorios { Laboratorio = 0, Descripcion = txtLaboratorio.Text.Trim() }, atrUsuarioMovimiento);
            // Reloaded before selecting because the new id is not in the list filled at load.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbLaboratorio, N_Ordenes.ObtenerListadoLaboratorios(), "nLaboratorio", "cDescripcion");
            cbLaboratorio.SelectedValue = Convert.ToInt32(dtLaboratorio.Rows[0]["nLaboratorio"]);
            txtLaboratorio.Text = string.Empty;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // An empty subtype list leaves nothing to add and no message is shown; picking the
            // same study twice adds two separate rows.
            if (cbSubTipoOrden.SelectedValue == null)
            {
                return;
            }

            DataRow drEstudio = atrdtOrdenes.NewRow();
            drEstudio["nTipoOrden"] = cbTipoOrden.SelectedValue;
            drEstudio["nSubTipoOrden"] = cbSubTipoOrden.SelectedValue;
            drEstudio["cTipoOrden"] = cbTipoOrden.Text;
            drEstudio["cSubTipoOrden"] = cbSubTipoOrden.Text;
            drEstudio["Cant."] = nudCantidad.Value;
            atrdtOrdenes.Rows.Add(drEstudio);
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dgvOrdenes.CurrentRow != null)
            {
                // Removes by the grid's current row index, and the grid refreshes through its
                // binding to the table.
                atrdtOrdenes.Rows.RemoveAt(dgvOrdenes.CurrentRow.Index);
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            if (cbLaboratorio.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar el laboratorio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (atrdtOrdenes.Rows.Count == 0)
            {
                MessageBox.Show("Favor de agregar al menos un estudio a la orden", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            // Orden carries atrOrden, so a new order is sent with 0 and an edited one with its
            // folio.
            E_Ordenes orden = new E_Ordenes
            {
                Orden = atrOrden,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Laboratorio = Convert.ToInt32(cbLaboratorio.SelectedValue),
                FechaOrden = dtpFechaOrden.Value,
                Observaciones = txtObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            try
            {
                new N_Ordenes().GuardarOrden(orden, atrdtOrdenes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
