using System.IO;
using System.Text;

namespace EvvoNor.Clases
{
    /// <summary>
    /// StringWriter que informa la codificacion que se le da, para que la declaracion del XML que
    /// se escribe en el diga esa codificacion (un StringWriter comun dice utf-16).
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        private readonly Encoding atrEncoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            atrEncoding = encoding;
        }

        public override Encoding Encoding
        {
            get { return atrEncoding; }
        }
    }
}
