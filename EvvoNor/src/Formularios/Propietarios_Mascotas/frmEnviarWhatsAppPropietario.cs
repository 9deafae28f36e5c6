/*
 * Shows a phone number, filled in on load from the constructor's value and editable by the user.
 * On the send click it checks the number, then passes it and the stored message to
 * ClsHerramientas.PlEnviarMensajeWhatsAppWEB and copies the message to the clipboard. The message
 * and its kind are fixed at construction; only the phone text can change before sending.
 */
using EvvoNor.Clases;
using System;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmEnviarWhatsAppPropietario : Form
    {
        private String atrTelefonoPropietario = String.Empty;
        String atrMsg = String.Empty;
        tipoMensaje atrTipoMensaje;


        private enum TipoEnvio
        {
            Mensaje = 1,
            Imagen = 2,
            PDF = 3
        }

        /// <summary>
        /// Chooses the branch in btnEnviar_Click; any value other than these two does nothing once
        /// validation passes.
        /// </summary>
        public enum tipoMensaje
        {
            RecetaConsulta = 1,
            Otro = 10
        }

        public frmEnviarWhatsAppPropietario(String cTelefonoPropietario, tipoMensaje tipoMensaje, String Msg)
        {
            InitializeComponent();
            atrTelefonoPropietario = cTelefonoPropietario;
            atrTipoMensaje = tipoMensaje;
            atrMsg = Msg;
        }
        
        void PlConfiguracionInicial()
        {
            txtTelefono.Text = atrTelefonoPropietario;
        }

        /// <summary>
        /// Only the trimmed length is checked, so separators count: "55 123 456" is 10 characters
        /// and passes, while "5512345" is 7 and shows the warning.
        /// </summary>
        Boolean FlValidaAntesDeEnviar()
        {
            //Validaciones
            if (txtTelefono.Text.Trim().Length < 10)
            {
                MessageBox.Show("El número telefónico es inválido, favor de verificar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        void frmEnviarWhatsAppPropietario_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        void btnEnviar_Click(object sender, EventArgs e)
        {
            if (!FlValidaAntesDeEnviar())
                return;
            switch (atrTipoMensaje)
            {
                // Both values send and copy the same trimmed text.
                case tipoMensaje.RecetaConsulta:
                    //Envío de mensaje whatsapp personal
                    ClsHerramientas.PlEnviarMensajeWhatsAppWEB(txtTelefono.Text.Trim(), atrMsg.Trim());
                    //Se copia mensaje
                    Clipboard.SetText(atrMsg.Trim());
                    break;
                case tipoMensaje.Otro:
                    //Envío de mensaje whatsapp personal
                    ClsHerramientas.PlEnviarMensajeWhatsAppWEB(txtTelefono.Text.Trim(), atrMsg.Trim());
                    //Se copia mensaje
                    Clipboard.SetText(atrMsg.Trim());
                    break;
            } 
        }
    }
}
