/*
 * Builds and sends a WhatsApp template message whose header carries either text parameters or a
 * document link, with text parameters in the body. The constructor stores the template name,
 * parameter lists, document file name and prefixed phone number. Each send method turns the
 * strings into parameter objects, serializes a Peticion to JSON and posts it with dbApi.Post to a
 * URL using a token. Both the URL and the token come from administered parameters. Each method
 * returns true only when the response's error member is null.
 */
using Newtonsoft.Json;
using EvvoNor.Clases;
using System.Collections.Generic;
using System.Dynamic;
namespace EvvoNor.Clases.Models
{
    public class clsEnviarWhatsAppDocumento
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both values are read once per
        /// instance.
        /// </summary>
        string url = clsLeer.PgObtenParametroAdministrado("urlWhatsApp");
        string token = clsLeer.PgObtenParametroAdministrado("tokenWhatsapp");
        public string atrNombreTemplante = "";
        public string atrNombreDocumento = "";
        public string atrNumeroTelefono = "";
        /// <summary>
        /// The plain string lists hold caller values; the dynamic lists hold the wrapped objects
        /// built at send time.
        /// </summary>
        List<string> atrParametrosEncabezado = new List<string>();
        List<string> atrParametrosCuerpo = new List<string>();
        List<dynamic> atr_dynamic_ParametrosEncabezado = new List<dynamic>();
        List<dynamic> atr_dynamic_ParametrosCuerpo = new List<dynamic>();
        public clsEnviarWhatsAppDocumento(string NombreTemplante, List<string> lstParametrosEncabezado, List<string> lstParametrosCuerpo, string NombreDocumento, string cNumeroTelefonoDestino)
        {
            atrNombreTemplante = NombreTemplante;
            // Only the list references are stored, so later changes the caller makes to these
            // lists show up in the message.
            atrParametrosEncabezado = lstParametrosEncabezado;
            atrParametrosCuerpo = lstParametrosCuerpo;
            atrNombreDocumento = NombreDocumento;
            // The "52" prefix is concatenated as text, so a ten-digit input becomes a twelve-digit
            // string starting with 52.
            atrNumeroTelefono = "52" + cNumeroTelefonoDestino;
        }
        public bool FlEnviarTexto()
        {
            string jsonstring;
            dynamic respuestafinal;
            dynamic json;
            // Newtonsoft writes an ExpandoObject as a plain object, so a header value "A" becomes
            // {"type":"text","text":"A"}; a null list throws in this loop.
            foreach (var param in atrParametrosEncabezado)
            {
                dynamic hdrExpando1 = new ExpandoObject();
                hdrExpando1.type = "text";
                hdrExpando1.text = param;
                atr_dynamic_ParametrosEncabezado.Add(hdrExpando1);
            }
            foreach (var param in atrParametrosCuerpo)
            {
                dynamic hdrExpando1 = new ExpandoObject();
                hdrExpando1.type = "text";
                hdrExpando1.text = param;
                atr_dynamic_ParametrosCuerpo.Add(hdrExpando1);
            }
            // Produces JSON such as
            // {"messaging_product":"whatsapp","to":...,"type":"template","template":{"name":...,"language":{"code":"es_MX"},"components":[header,
            // body]}}.
            jsonstring = JsonConvert.SerializeObject(new Peticion()
            {
                messaging_product = "whatsapp",
                to = atrNumeroTelefono,
                type = "template",
                template = new Template()
                {
                    name = atrNombreTemplante,
                    language = new { code = "es_MX" },
                    components = new List<Componente>{
                        new Componente()
                        {
                            type = "header",
                            parameters = atr_dynamic_ParametrosEncabezado
                        },
                         new Componente()
                        {
                            type = "body",
                            parameters =  atr_dynamic_ParametrosCuerpo
                        },
                    }
                }
            });
            respuestafinal = EvvoNor.Clases.Resources.dbApi.Post(url, jsonstring, token);
            // The response is read as dynamic, so this member lookup is resolved at run time.
            json = respuestafinal.error;
            // Any non-null error value, whatever its content, makes the method return false.
            if (json == null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sends the same template request as FlEnviarTexto, but the header holds one document
        /// parameter instead of text parameters.
        /// </summary>
        public bool FlEnviarDocumento()
        {
            string jsonstring;
            dynamic respuestafinal;
            dynamic json;
            foreach (var param in atrParametrosEncabezado)
            {
                dynamic hdrExpando1 = new ExpandoObject();
                hdrExpando1.type = "text";
                hdrExpando1.text = param;
                atr_dynamic_ParametrosEncabezado.Add(hdrExpando1);
            }
            foreach (var param in atrParametrosCuerpo)
            {
                dynamic hdrExpando1 = new ExpandoObject();
                hdrExpando1.type = "text";
                hdrExpando1.text = param;
                atr_dynamic_ParametrosCuerpo.Add(hdrExpando1);
            }
            jsonstring = JsonConvert.SerializeObject(new Peticion()
            {
                messaging_product = "whatsapp",
                to = atrNumeroTelefono,
                type = "template",
                template = new Template()
                {
                    name = atrNombreTemplante,
                    language = new { code = "es_MX" },
                    components = new List<Componente>{
                        new Componente()
                        {
                            type = "header",
                            parameters =new List<dynamic>{ new { type = "document" ,
                                document = new
                                {
                                    link=atrParametrosEncabezado[0],
                                    filename = atrNombreDocumento
                                }
                            } }
                    },
                        new Componente()
                        {
                            type = "body",
                            parameters =  atr_dynamic_ParametrosCuerpo
                        },
                    }
                }
            });

            respuestafinal = EvvoNor.Clases.Resources.dbApi.Post(url, jsonstring, token);
            json = respuestafinal.error;

            // Success uses the same rule as FlEnviarTexto: only a null error value returns true.
            if (json == null)
            {
                return true;
            }
            return false;
        }
    }
}
