/*
 * Modal form that records a new surgery for one pet or edits a saved one. The constructor stores
 * the pet, owner, establishment, user and folio IDs. Load fills the surgery-type lookup and sets
 * the date and time from the server clock. If the folio is nonzero, Load then overwrites every
 * field from the stored row. Saving requires a surgery type, copies the stored IDs and trimmed
 * texts into an E_Cirugias, and passes it to N_Cirugias.GuardarCirugia. The form then closes with
 * DialogResult.OK; Cancel closes without setting OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Cirugias
{
    public partial class frmCirugias : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        /// <summary>
        /// Folio of the surgery being edited; 0 means a new record, and the value is copied
        /// unchanged into the saved entity.
        /// </summary>
        private readonly long atrCirugia;

        /// <summary>
        /// Sin folio registra una cirugia nueva; con folio carga la guardada y guarda sus cambios.
        /// </summary>
        public frmCirugias(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, string cMascota, long nFolio = 0)
        {
            // Must run first, because it creates lblMascota and the other controls used below.
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrCirugia = nFolio;
            lblMascota.Text = "Mascota: " + cMascota;
        }

        private void PlConfiguracionInicial()
        {
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbTipoCirugia, N_Cirugias.ObtenerListadoTipoCirugias(), "nTipoCirugia", "cDescripcion", true);
            // 0 stands for "no type chosen", which FlValidaAntesDeGuardar rejects, so the user
            // must pick one.
            cbTipoCirugia.EditValue = 0;
            // dtpHora copies the same server instant, so a new record's date and time agree.
            dtpFecha.DateTime = clsLeer.PgObtenFechaActualServidor();
            dtpHora.Value = dtpFecha.DateTime;

            if (atrCirugia == 0)
            {
                return;
            }
            DataTable dtCirugia = N_Cirugias.ObtenCirugiaMascota(atrCirugia);
            // A folio with no stored row keeps the new-record defaults, yet saving still sends
            // that folio.
            if (dtCirugia.Rows.Count == 0)
            {
                return;
            }
            DataRow drCirugia = dtCirugia.Rows[0];
            dtpFecha.DateTime = Convert.ToDateTime(drCirugia["dFecha"]);
            dtpHora.Value = Convert.ToDateTime(drCirugia["dHora"]);
            cbTipoCirugia.EditValue = Convert.ToInt32(drCirugia["nTipoCirugia"]);
            meDescripcionQuirurgica.Text = drCirugia["cDescripcionQuirurgica"].ToString();
            txtPreanestesico.Text = drCirugia["cPreanestesico"].ToString();
            txtAnestesico.Text = drCirugia["cAnestesico"].ToString();
            meComplicaciones.Text = drCirugia["cComplicaciones"].ToString();
            meNotas.Text = drCirugia["cNotas"].ToString();
        }

        private bool FlValidaAntesDeGuardar()
        {
            // A cleared lookup yields null; ?? 0 treats it the same as the default 0.
            if (Convert.ToInt32(cbTipoCirugia.EditValue ?? 0) == 0)
            {
                MessageBox.Show("Favor de seleccionar el tipo de cirugía", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

            E_Cirugias cirugia = new E_Cirugias
            {
                Cirugia = atrCirugia,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Fecha = dtpFecha.DateTime,
                Hora = dtpHora.Value,
                TipoCirugia = Convert.ToInt32(cbTipoCirugia.EditValue),
                DescripcionQuirurgica = meDescripcionQuirurgica.Text.Trim(),
                Preanestesico = txtPreanestesico.Text.Trim(),
                Anestesico = txtAnestesico.Text.Trim(),
                Complicaciones = meComplicaciones.Text.Trim(),
                Notas = meNotas.Text.Trim(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            new N_Cirugias().GuardarCirugia(cirugia);

            // Reached only after GuardarCirugia returns without throwing, so OK tells the caller a
            // save happened.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmCirugias_Load(object sender, EventArgs e)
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
