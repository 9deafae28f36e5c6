using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EvvoNor
{
    /// <summary>
    /// Cifrado AES (CBC, PKCS7) con la llave y el vector dados como texto; el texto cifrado va en
    /// Base64. Lo usan Conexion y xrRecetaReducida para leer la Clave de la configuracion.
    /// </summary>
    public class AesEncryption
    {
        private readonly byte[] atrLlave;
        private readonly byte[] atrVector;

        public AesEncryption(string cLlave, string cVector)
        {
            atrLlave = Encoding.UTF8.GetBytes(cLlave);
            atrVector = Encoding.UTF8.GetBytes(cVector);
        }

        public string Encrypt(string cTexto)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform cifrador = aes.CreateEncryptor(atrLlave, atrVector))
            {
                byte[] datos = Encoding.UTF8.GetBytes(cTexto);
                return Convert.ToBase64String(cifrador.TransformFinalBlock(datos, 0, datos.Length));
            }
        }

        public string Decrypt(string cTextoCifrado)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform descifrador = aes.CreateDecryptor(atrLlave, atrVector))
            {
                byte[] datos = Convert.FromBase64String(cTextoCifrado);
                return Encoding.UTF8.GetString(descifrador.TransformFinalBlock(datos, 0, datos.Length));
            }
        }
    }
}
