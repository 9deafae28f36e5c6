/*
 * Records a vaccine applied to a pet and, optionally, the next one to schedule, saving through
 * N_Vacunas. On load it fills both product lookups from one table and sets the application date to
 * the server date, with the next date one year later. For a nonzero folio it then loads the stored
 * record. The check box decides whether the next-vaccine controls are enabled. Saving requires a
 * selected vaccine and passes the entity together with the check-box state to
 * GuardarVacunaMascota.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmVacunas : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        /// <summary>
        /// Used only to filter the product list; E_Vacunas carries no establishment.
        /// </summary>
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Folio of the vaccine record; 0 means new.
        /// </summary>
        private readonly long atrVacuna;

        /// <summary>
        /// Sin folio registra una vacuna nueva; con folio carga la guardada y guarda sus cambios.
        /// </summary>
        public frmVacunas(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrVacuna = nFolio;
        }

        private void PlConfiguracionInicial()
        {
            // Las vacunas son medicamentos (tipo 1) del establecimiento.
            DataTable dtVacunas = N_Productos.ObtenerListadoProductosPorTipo(1, atrEstablecimiento);
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbVacuna, dtVacunas, "nProducto", "cNombre", true);
            // Both lookups share the same DataTable, so each offers the same products.
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbVacunaProxima, dtVacunas, "nProducto", "cNombre", true);
            // 0 stands for no selection, which FlValidaAntesDeGuardar rejects.
            cbVacuna.EditValue = 0;
            cbVacunaProxima.EditValue = 0;
            dtpFechaVacuna.DateTime = clsLeer.PgObtenFechaActualServidor();
            // AddYears keeps day and month, so 15 March becomes 15 March of the next year, while
            // 29 February becomes 28 February.
            dtpFechaProximaVacuna.DateTime = dtpFechaVacuna.DateTime.AddYears(1);

            if (atrVacuna != 0)
            {
                DataTable dtVacuna = N_Vacunas.ObtenVacunaMascota(atrVacuna);
                if (dtVacuna.Rows.Count > 0)
                {
                    DataRow drVacuna = dtVacuna.Rows[0];
                    cbVacuna.EditValue = Convert.ToInt64(drVacuna["nProducto"]);
                    dtpFechaVacuna.DateTime = Convert.ToDateTime(drVacuna["dFechaVacuna"]);
                    meObservaciones.Text = drVacuna["cObservaciones"].ToString();
                    // A stored next vaccine is recognised by a non-null dFecha Proxima Vacuna
                    // date; nNoductoProximaVacuna is read only in that case.
                    chkProximaVacuna.Checked = drVacuna["dFechaProximaVacuna"] != DBNull.Value;
                    if (chkProximaVacuna.Checked)
                    {
                        cbVacunaProxima.EditValue = Convert.ToInt64(drVacuna["nProductoProximaVacuna"]);
                        dtpFechaProximaVacuna.DateTime = Convert.ToDateTime(drVacuna["dFechaProximaVacuna"]);
                    }
                }
            }
            // Called explicitly because CheckedChanged fires only when the value changes. A new
            // record, or one without a next date, leaves the box unchecked and raises no event.
            PlHabilitarProximaVacuna();
        }

        private void PlHabilitarProximaVacuna()
        {
            cbVacunaProxima.Enabled = chkProximaVacuna.Checked;
            dtpFechaProximaVacuna.Enabled = chkProximaVacuna.Checked;
        }

        private bool FlValidaAntesDeGuardar()
        {
            // The ?? turns a null EditValue into 0, so both an empty lookup and the 0 default are
            // rejected.
            if (Convert.ToInt64(cbVacuna.EditValue ?? 0) == 0)
            {
                MessageBox.Show("Favor de seleccionar la vacuna aplicada", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

            // The next-vaccine product and date are filled even when the box is unchecked. The
            // flag passed to GuardarVacunaMascota is what tells the two cases apart.
            E_Vacunas Vacuna = new E_Vacunas
            {
                Vacuna = atrVacuna,
                Mascota = atrMascota,
                Propietario = atrPropietario,
                Producto = Convert.ToInt64(cbVacuna.EditValue),
                FechaAplicacion = dtpFechaVacuna.DateTime,
                Observaciones = meObservaciones.Text.Trim(),
                ProductoProximaVacuna = Convert.ToInt64(cbVacunaProxima.EditValue ?? 0),
                FechaProximaVacuna = dtpFechaProximaVacuna.DateTime,
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // No try block surrounds the call, so an exception keeps the dialog open without
            // setting OK.
            new N_Vacunas().GuardarVacunaMascota(Vacuna, chkProximaVacuna.Checked);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmVacunas_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        /// <summary>
        /// Keeps the next-vaccine controls enabled only while the box is checked.
        /// </summary>
        private void chkProximaVacuna_CheckedChanged(object sender, EventArgs e)
        {
            PlHabilitarProximaVacuna();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
