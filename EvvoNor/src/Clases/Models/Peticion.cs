/*
 * Newtonsoft.Json serializes these classes into a WhatsApp template message request: Peticion
 * holds product, recipient and type, Template holds name, language and components, and each
 * Componente holds a type and free-form parameter objects. The lowercase property names become the
 * JSON keys unchanged.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvvoNor.Clases.Models
{
    class Peticion
    {
        public string messaging_product { get; set; }
        public string to { get; set; }
        public string type { get; set; }
        public Template template { get; set; }
    }
    public class Template
    {
        public string name { get; set; }

        public dynamic language { get; set; }   // "language": { "code": "es_MX" }

        public List<Componente> components { get; set; }
    }

    // Define explícitamente la clase "component"
    public class Componente
    {
        public string type { get; set; }
        public List<dynamic> parameters { get; set; }
    }

}
