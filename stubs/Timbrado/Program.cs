// Stand-in for the CFDI stamping web service (PAC) used on this machine because the real service can't be had.
// Sustituto del servicio de timbrado (WSCFDI33) en 127.0.0.1:5082 (TIMBRADO_PORT), SOAP 1.1, con las dos
// operaciones que llama el programa:
//  - TimbrarCFDI(usuario, password, cadenaXML, referencia): revisa el CFDI 4.0 (XML bien formado, Sello,
//    Certificado y NoCertificado, sello valido con la llave publica del certificado sobre la cadena original
//    que calcula con cadenaoriginal_4_0.xslt, sin timbre previo, fecha dentro de 72 horas) y le agrega el
//    tfd:TimbreFiscalDigital 1.1 sellado con su propia llave (generada al arrancar); o responde el error.
//  - ConsultarCreditos(usuario, password): un paquete de 100 timbres por usuario, que baja con cada timbre.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace TimbradoStub;

/// <summary>
/// Serves SOAP requests one at a time: Main loads the XSLT, then Atender takes the first child of
/// the Body, runs Timbrar or Creditos under a lock on Usados, renames the result to the operation
/// name plus "Result" and wraps it in the matching Response element. Timbrar returns the first
/// failing check as an error element and counts a credit only after stamping; Creditos reports from
/// the same counts. Any exception gives a bare HTTP 500. Unlike the real service, SelloSAT comes
/// from an RSA key made fresh at each start, so no SAT certificate verifies it and NoCertificadoSAT
/// names no real certificate. Any non-empty user and password is accepted, with its own in-memory
/// count of 100 that starts over on restart, where the real service checks accounts.
/// </summary>
static class Program
{
    const string NsServicio = "http://tempuri.org/";
    const string NsDatos = "http://schemas.datacontract.org/2004/07/ServicioTimbrado";
    const string NsCfdi = "http://www.sat.gob.mx/cfd/4";
    const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
    const string RfcProvCertif = "AAA010101AAA";
    const string NoCertificadoSAT = "00001000000500000001";
    const int TimbresPaquete = 100;

    static readonly RSA LlaveSAT = RSA.Create(2048);
    static readonly XslCompiledTransform Cadena = new XslCompiledTransform();
    static readonly Dictionary<string, int> Usados = new Dictionary<string, int>();
    static readonly DateTime Activacion = DateTime.Today;

    static void Main()
    {
        Cadena.Load(Path.Combine(AppContext.BaseDirectory, "cadenaoriginal_4_0.xslt"));
        string port = Environment.GetEnvironmentVariable("TIMBRADO_PORT") ?? "5082";
        var http = new HttpListener();
        http.Prefixes.Add($"http://127.0.0.1:{port}/");
        http.Start();
        Console.WriteLine($"CFDI stamping service stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var ctx = http.GetContext();
            try { Atender(ctx); }
            catch (Exception ex) { Console.WriteLine(ex); ctx.Response.StatusCode = 500; ctx.Response.Close(); }
        }
    }

    static void Atender(HttpListenerContext ctx)
    {
        XElement op;
        using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            op = XDocument.Parse(r.ReadToEnd()).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        string Arg(string n) => op.Elements().FirstOrDefault(e => e.Name.LocalName == n)?.Value ?? "";
        XElement resultado;
        lock (Usados)
        {
            resultado = op.Name.LocalName switch
            {
                "TimbrarCFDI" => Timbrar(Arg("usuario"), Arg("password"), Arg("cadenaXML")),
                "ConsultarCreditos" => Creditos(Arg("usuario"), Arg("password")),
                _ => throw new InvalidOperationException("Operacion desconocida: " + op.Name.LocalName),
            };
        }
        XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/";
        XNamespace svc = NsServicio;
        string nombre = op.Name.LocalName;
        resultado.Name = svc + (nombre + "Result");
        resultado.Add(new XAttribute(XNamespace.Xmlns + "a", NsDatos), new XAttribute(XNamespace.Xmlns + "i", "http://www.w3.org/2001/XMLSchema-instance"));
        var sobre = new XElement(s + "Envelope", new XAttribute(XNamespace.Xmlns + "s", s.NamespaceName),
            new XElement(s + "Body", new XElement(svc + (nombre + "Response"), resultado)));
        byte[] datos = Encoding.UTF8.GetBytes(sobre.ToString(SaveOptions.DisableFormatting));
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        ctx.Response.ContentLength64 = datos.Length;
        ctx.Response.OutputStream.Write(datos);
        ctx.Response.Close();
    }

    static XElement D(string nombre, object valor)
    {
        XNamespace a = NsDatos;
        if (valor == null) return new XElement(a + nombre, new XAttribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance"), "true"));
        if (valor is bool b) valor = b ? "true" : "false";
        if (valor is DateTime f) valor = f.ToString("yyyy-MM-ddTHH:mm:ss");
        return new XElement(a + nombre, valor);
    }

    static XElement Error(string codigo, string mensaje, string detalle) => new XElement("r",
        D("CodigoRespuesta", codigo), D("MensajeError", mensaje), D("MensajeErrorDetallado", detalle),
        D("OperacionExitosa", false), D("Timbre", null), D("XMLResultado", null));

    static XElement Timbrar(string usuario, string password, string cadenaXML)
    {
        if (usuario == "" || password == "") return Error("100", "Usuario o contraseña no válidos", "");
        Usados.TryGetValue(usuario, out int usados);
        if (usados >= TimbresPaquete) return Error("101", "Sin créditos disponibles", "El paquete de " + TimbresPaquete + " timbres está agotado");

        var doc = new XmlDocument { PreserveWhitespace = true };
        try { doc.LoadXml(cadenaXML); }
        catch (XmlException ex) { return Error("301", "XML mal formado", ex.Message); }
        XmlElement raiz = doc.DocumentElement;
        if (raiz.LocalName != "Comprobante" || raiz.NamespaceURI != NsCfdi || raiz.GetAttribute("Version") != "4.0")
            return Error("301", "XML mal formado", "No es un CFDI 4.0 (cfdi:Comprobante Version=\"4.0\")");
        string sello = raiz.GetAttribute("Sello"), certificado = raiz.GetAttribute("Certificado");
        if (sello == "" || certificado == "" || raiz.GetAttribute("NoCertificado") == "")
            return Error("302", "Sello mal formado o inválido", "Faltan Sello, Certificado o NoCertificado");
        if (raiz.GetElementsByTagName("TimbreFiscalDigital", NsTfd).Count > 0)
            return Error("307", "El CFDI contiene un timbre previo", "");

        X509Certificate2 cert;
        try { cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certificado)); }
        catch (Exception ex) { return Error("308", "Certificado no válido", ex.Message); }
        if (NumeroCertificado(cert) != raiz.GetAttribute("NoCertificado"))
            return Error("303", "Sello no corresponde a emisor", "NoCertificado no es el número del certificado");
        if (!DateTime.TryParse(raiz.GetAttribute("Fecha"), out DateTime fecha) || fecha > DateTime.Now.AddMinutes(10) || fecha < DateTime.Now.AddHours(-72))
            return Error("401", "Fecha y hora de generación fuera de rango", raiz.GetAttribute("Fecha"));

        var sw = new StringWriter();
        Cadena.Transform(doc, null, sw);
        string cadena = sw.ToString();
        bool valido;
        try
        {
            using RSA llave = cert.GetRSAPublicKey();
            valido = llave.VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String(sello), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
        catch (FormatException) { valido = false; }
        if (!valido) return Error("302", "Sello mal formado o inválido", "El sello no corresponde a la cadena original " + cadena);

        string uuid = Guid.NewGuid().ToString().ToUpperInvariant();
        DateTime fechaTimbrado = DateTime.Now;
        string cFecha = fechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss");
        string cadenaTfd = "||1.1|" + uuid + "|" + cFecha + "|" + RfcProvCertif + "|" + sello + "|" + NoCertificadoSAT + "||";
        string selloSAT = Convert.ToBase64String(LlaveSAT.SignData(Encoding.UTF8.GetBytes(cadenaTfd), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

        string prefijo = raiz.Prefix;
        XmlElement complemento = (XmlElement)raiz.GetElementsByTagName("Complemento", NsCfdi)[0];
        if (complemento == null) complemento = (XmlElement)raiz.AppendChild(doc.CreateElement(prefijo, "Complemento", NsCfdi));
        XmlElement tfd = (XmlElement)complemento.AppendChild(doc.CreateElement("tfd", "TimbreFiscalDigital", NsTfd));
        tfd.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance",
            NsTfd + " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd");
        tfd.SetAttribute("Version", "1.1");
        tfd.SetAttribute("UUID", uuid);
        tfd.SetAttribute("FechaTimbrado", cFecha);
        tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
        tfd.SetAttribute("SelloCFD", sello);
        tfd.SetAttribute("NoCertificadoSAT", NoCertificadoSAT);
        tfd.SetAttribute("SelloSAT", selloSAT);
        Usados[usuario] = usados + 1;
        Console.WriteLine($"Timbrado {uuid} para {usuario} ({usados + 1}/{TimbresPaquete})");

        XNamespace a = NsDatos;
        return new XElement("r", D("CodigoRespuesta", "0"), D("MensajeError", ""), D("MensajeErrorDetallado", ""),
            D("OperacionExitosa", true),
            new XElement(a + "Timbre", D("FechaTimbrado", fechaTimbrado), D("NumeroCertificadoSAT", NoCertificadoSAT),
                D("SelloCFD", sello), D("SelloSAT", selloSAT), D("UUID", uuid)),
            D("XMLResultado", doc.OuterXml));
    }

    /// <summary>Numero de certificado al estilo del SAT: el numero de serie leido como texto ASCII.</summary>
    static string NumeroCertificado(X509Certificate2 cert) => Encoding.ASCII.GetString(Convert.FromHexString(cert.SerialNumber));

    static XElement Creditos(string usuario, string password)
    {
        XNamespace a = NsDatos;
        if (usuario == "" || password == "") return new XElement("r", D("OperacionExitosa", false), D("Paquetes", null));
        Usados.TryGetValue(usuario, out int usados);
        return new XElement("r", D("OperacionExitosa", true), new XElement(a + "Paquetes", new XElement(a + "DetallesPaqueteCreditos",
            D("EnUso", true), D("FechaActivacion", Activacion), D("FechaVencimiento", Activacion.AddYears(1)),
            D("Paquete", "Paquete " + TimbresPaquete + " timbres"), D("Timbres", TimbresPaquete),
            D("TimbresRestantes", TimbresPaquete - usados), D("TimbresUsados", usados), D("Vigente", usados < TimbresPaquete))));
    }
}
