using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace EvvoNor.Clases
{
    /// <summary>
    /// Certificado de sello digital (CSD) del SAT: lectura del .cer (DER) y sello de la cadena
    /// original con la llave privada del .key (PKCS#8 DER cifrado con contraseña), RSA con SHA-256.
    /// </summary>
    public class SelloDigital
    {
        /// <summary>
        /// Version, numero de certificado, numero de serie y el .cer en Base64. El numero de
        /// certificado es el de serie leido como texto ASCII, como lo publica el SAT (20 digitos);
        /// el numero de serie va en hexadecimal, como lo trae el certificado.
        /// </summary>
        public static void leerCER(string cRutaCER, out string cVersion, out string cNoCertificado, out string cNoSerie, out string cBase64)
        {
            using (X509Certificate2 xCertificado = new X509Certificate2(cRutaCER))
            {
                cVersion = xCertificado.Version.ToString();
                cNoSerie = xCertificado.SerialNumber;
                cBase64 = Convert.ToBase64String(xCertificado.RawData);

                StringBuilder sbNumero = new StringBuilder();
                for (int i = 0; i + 1 < cNoSerie.Length; i += 2)
                {
                    sbNumero.Append((char)Convert.ToByte(cNoSerie.Substring(i, 2), 16));
                }
                cNoCertificado = sbNumero.ToString();
            }
        }

        /// <summary>El .cer completo en Base64, para el atributo Certificado del comprobante.</summary>
        public string Certificado(string cRutaCER)
        {
            return Convert.ToBase64String(File.ReadAllBytes(cRutaCER));
        }

        /// <summary>Sello en Base64 de la cadena original (UTF-8) con la llave del .key.</summary>
        public string Sellar(string cCadenaOriginal, string cRutaKEY, string cClave)
        {
            AsymmetricKeyParameter xLlave = PrivateKeyFactory.DecryptKey(cClave.ToCharArray(), File.ReadAllBytes(cRutaKEY));
            ISigner xFirma = SignerUtilities.GetSigner("SHA256withRSA");
            xFirma.Init(true, xLlave);
            byte[] aCadena = Encoding.UTF8.GetBytes(cCadenaOriginal);
            xFirma.BlockUpdate(aCadena, 0, aCadena.Length);
            return Convert.ToBase64String(xFirma.GenerateSignature());
        }
    }
}
