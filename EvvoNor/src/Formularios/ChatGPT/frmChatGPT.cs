/*
 * Sends a question and a context to a chat service and shows the reply. The service's URL, bearer
 * token and model are administered parameters read through clsLeer. The caller supplies both
 * texts; the question can be edited before sending, but the context is fixed. The request blocks
 * the UI thread until the reply arrives. The first choice's text fills the answer box, any error
 * is shown in a warning box, and the cursor is restored in every case.
 */
using EvvoNor.Clases;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;

namespace EvvoNor.Formularios.ChatGPT
{
    /// <summary>
    /// Muestra la pregunta armada en la consulta, la envia al servicio de chat de IA de los
    /// parametros (urlChatGPT, tokenChatGPT, modeloChatGPT) y muestra la respuesta.
    /// </summary>
    public partial class frmChatGPT : Form
    {
        /// <summary>
        /// atrContexto is both the label text and the system message of every query.
        /// </summary>
        private string atrPregunta, atrContexto;

        public frmChatGPT(string cPregunta, string cContexto)
        {
            InitializeComponent();
            atrPregunta = cPregunta;
            atrContexto = cContexto;
        }

        private void frmChatGPT_Load(object sender, EventArgs e)
        {
            txtPregunta.Text = atrPregunta;
            lblContexto.Text = atrContexto;
        }

        /// <summary>
        /// Envia el contexto (mensaje system) y la pregunta (mensaje user) y regresa el texto de la
        /// primera respuesta; si el servicio responde un error, lanza su mensaje.
        /// </summary>
        private string FlConsultarIA(string cPregunta)
        {
            // The question sent is the text passed in from the box, not atrPregunta, so edits made
            // on screen are what is asked.
            string cJson = JsonConvert.SerializeObject(new
            {
                model = clsLeer.PgObtenParametroAdministrado("modeloChatGPT"),
                messages = new[]
                {
                    new { role = "system", content = atrContexto },
                    new { role = "user", content = cPregunta }
                }
            });
            // A new client is created for each query and disposed when the query ends.
            using (HttpClient cliente = new HttpClient())
            {
                cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", clsLeer.PgObtenParametroAdministrado("tokenChatGPT"));
                // GetResult blocks until the service answers. The status code is not checked, so
                // the body is parsed either way.
                HttpResponseMessage respuesta = cliente.PostAsync(clsLeer.PgObtenParametroAdministrado("urlChatGPT"), new StringContent(cJson, Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
                JObject json = JObject.Parse(respuesta.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                // An "error" object in the body becomes an exception carrying its message, which
                // btnConsultar_Click shows.
                if (json["error"] != null)
                {
                    throw new Exception(Convert.ToString(json["error"]["message"]));
                }
                // If the body has no choices, indexing the missing token throws, and the click
                // handler reports that as well.
                return Convert.ToString(json["choices"][0]["message"]["content"]);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (txtPregunta.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de escribir la pregunta", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // The multiline box needs CRLF to break lines, so "a\nb" becomes "a\r\nb". On
                // failure the previous answer stays in the box.
                txtRespuesta.Text = FlConsultarIA(txtPregunta.Text.Trim()).Replace("\n", Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo obtener la respuesta, favor de intentarlo de nuevo más tarde\n\n" + ex.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
