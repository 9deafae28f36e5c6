using EvvoNor.Clases;
using EvvoNor.WS_TimbradoFacturas;
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Factura CFDI 4.0 de ClsHerramientas con el CSD de prueba (CSD/EKU9003173C9.cer y .key del programa,
    /// clave 12345678a) y el sustituto del servicio de timbrado (stubs/Timbrado, 127.0.0.1:5082).
    /// </summary>
    public class FacturacionTests
    {
        private static readonly string cDatos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CSD");

        /// <summary>Arma el DataSet como lo da SP_ObtenInformacionFactura y genera el XML sellado.</summary>
        private static string FlGeneraFactura()
        {
            // La transformacion de la cadena original se busca junto al programa, como al correrlo.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string cCarpeta = Path.Combine(Path.GetTempPath(), "EvvoNorFacturas");
            Directory.CreateDirectory(cCarpeta);

            DataSet dsComprobante = new DataSet();
            DataTable dtEncabezado = dsComprobante.Tables.Add();
            foreach (string cColumna in new[] { "nFolioFacturacion", "cSerie", "cRutaGuardadoXML", "cRutaCertificado", "cRutaKey", "cClaveCertificado",
                "nSubTotal", "nTotal", "nTasaOCuota", "cCodigoPostal", "cRFC", "cRazonSocial", "nRegimenFiscal" })
            {
                dtEncabezado.Columns.Add(cColumna, cColumna.StartsWith("n") ? typeof(decimal) : typeof(string));
            }
            dtEncabezado.Rows.Add(120, "A", cCarpeta, Path.Combine(cDatos, "EKU9003173C9.cer"), Path.Combine(cDatos, "EKU9003173C9.key"), "12345678a",
                300.00m, 348.00m, 0.160000m, "26015", "EKU9003173C9", "ESCUELA KEMPER URGATE", 601);

            DataTable dtConceptos = dsComprobante.Tables.Add();
            dtConceptos.Columns.Add("cSAT_ClaveProdServ");
            dtConceptos.Columns.Add("cSAT_Unidad");
            dtConceptos.Columns.Add("cNombre");
            foreach (string cColumna in new[] { "nCantidad", "nPrecioUnitario", "nTotal", "nTasaOCuota", "nIva" })
            {
                dtConceptos.Columns.Add(cColumna, typeof(decimal));
            }
            dtConceptos.Rows.Add("85121800", "E48", "Consulta  general", 1m, 200.00m, 200.00m, 0.160000m, 32.00m);
            dtConceptos.Rows.Add("10121800", "H87", "Alimento para perro", 2m, 50.00m, 100.00m, 0.160000m, 16.00m);

            string cRutaXML = ClsHerramientas.PgGeneraXML_CFDI40("01", "PUE", "XAXX010101000", "PUBLICO EN GENERAL", "616", "26015", "S01", dsComprobante);
            Assert.True(File.Exists(cRutaXML), cRutaXML);
            return cRutaXML;
        }

        [Fact]
        public void LaFacturaSelladaVerificaConElCertificadoYSeTimbra()
        {
            string cRutaXML = FlGeneraFactura();
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(cRutaXML);
            XmlElement xRaiz = xDoc.DocumentElement;
            Assert.Equal("30001000000500003416", xRaiz.GetAttribute("NoCertificado"));

            string cCadena = ClsHerramientas.FlObtenerCadenaOriginal(cRutaXML);
            Assert.StartsWith("||4.0|A|120|", cCadena);
            Assert.Contains("|Consulta general|200.00|200.00|02|200.00|002|Tasa|0.160000|32.00|", cCadena);
            Assert.EndsWith("|300.00|002|Tasa|0.160000|48.00|48.00||", cCadena);
            using (X509Certificate2 xCertificado = new X509Certificate2(Path.Combine(cDatos, "EKU9003173C9.cer")))
            {
                Assert.True(xCertificado.GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(cCadena),
                    Convert.FromBase64String(xRaiz.GetAttribute("Sello")), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }

            int nUsados = Convert.ToInt32(ClsHerramientas.FlObtenInformacionPAC("evvonor", "clave").Rows[0]["TimbresUsados"]);
            RespuestaTFD33 ret = new WSCFDI33Client().TimbrarCFDI("evvonor", "clave", xDoc.OuterXml, "0001");
            Assert.True(ret.OperacionExitosa, ret.MensajeError + " " + ret.MensajeErrorDetallado);
            Assert.Equal(xRaiz.GetAttribute("Sello"), ret.Timbre.SelloCFD);
            Assert.Contains("UUID=\"" + ret.Timbre.UUID + "\"", ret.XMLResultado);
            Assert.Equal((nUsados + 1).ToString(), ClsHerramientas.FlObtenInformacionPAC("evvonor", "clave").Rows[0]["TimbresUsados"]);

            // Como frmFacturar.MetodoDeserialize: el XML timbrado se lee y da su QR en PNG.
            Comprobante xComprobante = (Comprobante)new XmlSerializer(typeof(Comprobante)).Deserialize(new StringReader(ret.XMLResultado));
            xComprobante.cUUID = ret.Timbre.UUID;
            Assert.Equal(348.00m, xComprobante.Total);
            Assert.Equal(0x89, Convert.FromBase64String(xComprobante.QR.Substring(22))[0]);
        }

        [Fact]
        public void LaFacturaConSelloAlteradoSeRechaza()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(FlGeneraFactura());
            byte[] aSello = Convert.FromBase64String(xDoc.DocumentElement.GetAttribute("Sello"));
            aSello[10] ^= 1;
            xDoc.DocumentElement.SetAttribute("Sello", Convert.ToBase64String(aSello));

            RespuestaTFD33 ret = new WSCFDI33Client().TimbrarCFDI("evvonor", "clave", xDoc.OuterXml, "0001");
            Assert.False(ret.OperacionExitosa);
            Assert.Equal("302", ret.CodigoRespuesta);
            Assert.Null(ret.Timbre);
        }
    }
}
