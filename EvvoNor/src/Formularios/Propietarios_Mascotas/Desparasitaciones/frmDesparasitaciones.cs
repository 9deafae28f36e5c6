/*
 * Modal form that records a deworming for one pet or edits a saved one. Load runs one product
 * query and binds the result to both product lookups. It defaults the application and last dates
 * to server today and the next date to three months later. When a folio is given, Load overwrites
 * those fields from the stored row and sets each checkbox by whether its stored date is null.
 * PlHabilitarFechas makes the optional fields follow the checkboxes; it runs at the end of Load
 * and on every checkbox change. Saving requires a product, builds an E_Desparasitacion, and passes
 * it with both checkbox states to N_Desparasitacion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Desparasitaciones
{
    public partial class frmDesparasitaciones : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Folio of the record being edited; 0 means a new deworming.
        /// </summary>
        private readonly long atrDesparasitacion;

        /// <summary>
        /// Sin folio registra una desparasitacion nueva; con folio carga la guardada y guarda sus cambios.
        /// </summary>
        public frmDesparasitaciones(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrDesparasitacion = nFolio;
        }

        private void PlConfiguracionInicial()
        {
            // The same table feeds both lookups, so the current and next product lists are always
            // identical.
            DataTable dtProductos = N_Productos.ObtenerListadoProductosPorTipo(1, atrEstablecimiento);
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbProducto, dtProductos, "nProducto", "cNombre", true);
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbProductoProximo, dtProductos, "nProducto", "cNombre", true);
            cbProducto.EditValue = 0;
            cbProductoProximo.EditValue = 0;
            dtpFechaAplicacion.DateTime = clsLeer.PgObtenFechaActualServidor();
            dtpFechaUltima.DateTime = dtpFechaAplicacion.DateTime;
            // AddMonths keeps the day number, clamping to the last day of the target month when
            // that month is shorter.
            dtpFechaProxima.DateTime = dtpFechaAplicacion.DateTime.AddMonths(3);

            if (atrDesparasitacion != 0)
            {
                DataTable dtDesparasitacion = N_Desparasitacion.ObtenDesparasitacionMascota(atrDesparasitacion);
                // A folio with no stored row keeps the defaults set above.
                if (dtDesparasitacion.Rows.Count > 0)
                {
                    DataRow drDesparasitacion = dtDesparasitacion.Rows[0];
                    cbProducto.EditValue = Convert.ToInt64(drDesparasitacion["nProducto"]);
                    txtDosis.Text = drDesparasitacion["cDosis"].ToString();
                    dtpFechaAplicacion.DateTime = Convert.ToDateTime(drDesparasitacion["dFechaAplicacion"]);
                    meObservaciones.Text = drDesparasitacion["cObservaciones"].ToString();
                    // A null stored date leaves the checkbox clear and the picker on today's
                    // default.
                    chkUltimaDesparasitacion.Checked = drDesparasitacion["dFechaUltimaDesparasitacion"] != DBNull.Value;
                    if (chkUltimaDesparasitacion.Checked)
                    {
                        dtpFechaUltima.DateTime = Convert.ToDateTime(drDesparasitacion["dFechaUltimaDesparasitacion"]);
                    }
                    // The next product and date are read only when the next date is stored.
                    chkProximaDesparasitacion.Checked = drDesparasitacion["dFechaProximaAplicacion"] != DBNull.Value;
                    if (chkProximaDesparasitacion.Checked)
                    {
                        cbProductoProximo.EditValue = Convert.ToInt64(drDesparasitacion["nProductoProximaAplicacion"]);
                        dtpFechaProxima.DateTime = Convert.ToDateTime(drDesparasitacion["dFechaProximaAplicacion"]);
                    }
                }
            }
            // New records never assign the checkboxes, so this call sets the initial enabled state
            // of the optional fields.
            PlHabilitarFechas();
        }

        private void PlHabilitarFechas()
        {
            // Only the Enabled state changes; disabled fields keep their values, and those values
            // are still copied when saving.
            dtpFechaUltima.Enabled = chkUltimaDesparasitacion.Checked;
            cbProductoProximo.Enabled = chkProximaDesparasitacion.Checked;
            dtpFechaProxima.Enabled = chkProximaDesparasitacion.Checked;
        }

        private bool FlValidaAntesDeGuardar()
        {
            // A cleared lookup gives null, and ?? 0 treats it the same as the default 0.
            if (Convert.ToInt64(cbProducto.EditValue ?? 0) == 0)
            {
                MessageBox.Show("Favor de seleccionar el desparasitante aplicado", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

            // Both optional dates and the next product are copied whether or not their checkboxes
            // are set. ProductoProximaAplicacion falls back to 0 when its lookup is null.
            E_Desparasitacion Desparasitacion = new E_Desparasitacion
            {
                Desparasitacion = atrDesparasitacion,
                Mascota = atrMascota,
                Propietario = atrPropietario,
                Producto = Convert.ToInt64(cbProducto.EditValue),
                Dosis = txtDosis.Text.Trim(),
                FechaAplicacion = dtpFechaAplicacion.DateTime,
                FechaUltimaAplicacion = dtpFechaUltima.DateTime,
                ProductoProximaAplicacion = Convert.ToInt64(cbProductoProximo.EditValue ?? 0),
                FechaProximaAplicacion = dtpFechaProxima.DateTime,
                Observaciones = meObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // The checkbox states are passed as separate arguments, the next-date flag before the
            // last-date flag, so the save receives whether each optional date applies.
            new N_Desparasitacion().GuardarDesparasitacionMascota(Desparasitacion, chkProximaDesparasitacion.Checked, chkUltimaDesparasitacion.Checked);

            // OK is set only after the save returns without throwing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmDesparasitaciones_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        /// <summary>
        /// Both checkboxes are wired to this handler, so either change refreshes all three optional
        /// fields.
        /// </summary>
        private void chkDesparasitacion_CheckedChanged(object sender, EventArgs e)
        {
            PlHabilitarFechas();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        /// <summary>
        /// Closes without saving and without setting DialogResult to OK.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
