/*
 * Captures a referral for one pet and saves it through N_Remisiones. On load it fills the
 * responsible-user list and the server date and hour. When a nonzero folio was given, it then
 * replaces those defaults with the stored record. Saving requires a non-blank receiving unit. It
 * builds an E_Remisiones from the controls and the constructor ids, calls GuardarRemision, and
 * closes with DialogResult.OK. Cancelar closes without setting OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Remisiones
{
    public partial class frmRemisiones : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Folio of the referral; 0 means new. It is sent back as Remision on save, so an edited
        /// record keeps the folio it was loaded with.
        /// </summary>
        private readonly long atrRemision;

        /// <summary>
        /// Sin folio registra una remision nueva; con folio carga la guardada y guarda sus cambios.
        /// </summary>
        public frmRemisiones(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrRemision = nFolio;
            lblMascota.Text = "Mascota: " + cMascota;
        }

        private void PlConfiguracionInicial()
        {
            // El responsable es, de inicio, el usuario que registra.
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbUsuarioResponsable, N_Usuarios.ObtenUsuariosNombre(), "nUsuario", "Nombre");
            // Assigned after the list is filled so the value can match an item in it.
            cbUsuarioResponsable.SelectedValue = atrUsuarioMovimiento;
            dtpFecha.DateTime = clsLeer.PgObtenFechaActualServidor();
            // The hour picker takes the same server timestamp, so date and hour agree on a new
            // referral.
            dtpHora.Value = dtpFecha.DateTime;

            if (atrRemision == 0)
            {
                return;
            }
            DataTable dtRemision = N_Remisiones.ObtenRemisionMascota(atrRemision);
            // An unknown folio leaves the new-referral defaults on screen, but the nonzero folio
            // is still sent on save.
            if (dtRemision.Rows.Count == 0)
            {
                return;
            }
            DataRow drRemision = dtRemision.Rows[0];
            // The stored row needs non-null dFecha and dHora, since Convert.ToDateTime throws on
            // DBNull.
            dtpFecha.DateTime = Convert.ToDateTime(drRemision["dFecha"]);
            dtpHora.Value = Convert.ToDateTime(drRemision["dHora"]);
            cbUsuarioResponsable.SelectedValue = Convert.ToInt32(drRemision["nUsuarioResponsable"]);
            txtUnidadReceptora.Text = drRemision["cUnidadReceptora"].ToString();
            meRazon.Text = drRemision["cRazon"].ToString();
            meObservaciones.Text = drRemision["cObservaciones"].ToString();
        }

        private bool FlValidaAntesDeGuardar()
        {
            // Only the receiving unit is required. Whitespace alone counts as empty because of
            // Trim, while razon and observaciones may stay blank.
            if (txtUnidadReceptora.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear la unidad receptora", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

            // The text fields are trimmed here, matching the trimmed check in
            // FlValidaAntesDeGuardar.
            E_Remisiones remision = new E_Remisiones
            {
                Remision = atrRemision,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Fecha = dtpFecha.DateTime,
                Hora = dtpHora.Value,
                UsuarioResponsable = Convert.ToInt32(cbUsuarioResponsable.SelectedValue),
                UnidadReceptora = txtUnidadReceptora.Text.Trim(),
                Razon = meRazon.Text.Trim(),
                Observaciones = meObservaciones.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // No try block surrounds the call, so if GuardarRemision throws, the dialog stays open
            // and OK is not set.
            new N_Remisiones().GuardarRemision(remision);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmRemisiones_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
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
