/*
 * Collects a quote's expiry date and notes in a dialog, and the caller reads the result from
 * public fields. On load the calendar is set 30 days ahead. Each later date change refreshes the
 * label and, after the first change, offers to replace the notes with the remaining days. Save and
 * send both copy the date and notes into the fields and return OK, and send also sets
 * atrEnviarWhatsApp; cancel closes without filling them.
 */
using System;
using System.Windows.Forms;

namespace EvvoNor.Formularios.PuntoDeVenta.Cotizacion
{
    public partial class frmConfirmarCotizacion : Form
    {
        public String atrNotas = String.Empty;
        public DateTime atrFechaExpiracion;
        /// <summary>
        /// Set only after a date change has been handled, so the first change never prompts to
        /// overwrite the notes.
        /// </summary>
        bool atrEditado = false;
        public bool atrEnviarWhatsApp = false;


        public frmConfirmarCotizacion(String cNota)
        {
            InitializeComponent();
            atrNotas = cNota;
            txtNotas.Text = cNota;
        }

        void btnGuardar_Click(object sender, EventArgs e)
        {

            atrFechaExpiracion = dnFechaExpiracion.DateTime.Date;
            atrNotas = txtNotas.Text.Trim();  
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        void CalcularDiasVigencia()
        {
            DateTime fechaSeleccionada = dnFechaExpiracion.DateTime;
            DateTime fechaHoy = DateTime.Today;

            // Days drops partial days: a date 30 days and some hours after today gives 30.
            int diasVigencia = (fechaSeleccionada - fechaHoy).Days;

            // A past date would give a negative count, so it is shown as 0 in the notes.
            if (diasVigencia < 0)
                diasVigencia = 0;

            lblFechaExpiracion.Text = fechaSeleccionada.ToString("dd 'de' MMMM 'de' yyyy");

            if (txtNotas.Text != string.Empty && atrEditado == true)
            {
                if (MessageBox.Show("El texto actual contiene notas. ¿Desea sobrescribirlo? ",
                                   "Confirmar",
                                   MessageBoxButtons.YesNo,  
                                   MessageBoxIcon.Question
                                       ) == DialogResult.Yes)
                {
                    txtNotas.Text = String.Format("La cotización tiene una vigencia de {0}" +
                                                  " días naturales a partir de la fecha de emisión.",
                                                  diasVigencia);
                }
            }
        }

        void dnFechaExpiracion_EditValueChanged(object sender, EventArgs e)
        {
            CalcularDiasVigencia();
            atrEditado = true;
        }

        void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void PlConfiguracionInicial()
        {
            // Includes the current time of day; btnGuardar_Click keeps only the date part.
            dnFechaExpiracion.DateTime = DateTime.Now.AddDays(30); 
            lblFechaExpiracion.Text = dnFechaExpiracion.DateTime.ToString("dd 'de' MMMM 'de' yyyy");
        }

        void frmSeleccionarFechaExpiracion_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        void btnEnviarWhatsApp_Click(object sender, EventArgs e)
        {
            atrFechaExpiracion = dnFechaExpiracion.DateTime.Date;
            atrNotas = txtNotas.Text.Trim();
            atrEnviarWhatsApp = true;
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
    }
}
