using System;
using System.Globalization;
using System.Xml.Serialization;

/// <summary>
/// CFDI 4.0 (esquema cfdv40.xsd del SAT) con solo los nodos y atributos que escribe
/// ClsHerramientas.PgGeneraXML_CFDI40: ingreso en MXN con traslados de IVA. Los catalogos que el
/// programa llena con su clave van como texto; Exportacion sale siempre "01".
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sat.gob.mx/cfd/4", IsNullable = false)]
public partial class Comprobante
{
    [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
    public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/4 http://www.sat.gob.mx/sitio_internet/cfd/4/cfdv40.xsd";

    public ComprobanteEmisor Emisor { get; set; }
    public ComprobanteReceptor Receptor { get; set; }
    [XmlArrayItem("Concepto", IsNullable = false)]
    public ComprobanteConcepto[] Conceptos { get; set; }
    public ComprobanteImpuestos Impuestos { get; set; }

    [XmlAttribute] public string Version { get; set; }
    [XmlAttribute] public string Serie { get; set; }
    [XmlAttribute] public string Folio { get; set; }
    /// <summary>Sin zona horaria (t_FechaH): el llamador la da sin Kind y sin fracciones.</summary>
    [XmlAttribute] public DateTime Fecha { get; set; }
    [XmlAttribute] public string Sello { get; set; }
    [XmlAttribute] public string FormaPago { get; set; }
    [XmlAttribute] public string NoCertificado { get; set; }
    [XmlAttribute] public string Certificado { get; set; }
    [XmlAttribute] public decimal SubTotal { get; set; }
    [XmlAttribute] public decimal Descuento { get; set; }
    [XmlIgnore] public bool DescuentoSpecified { get; set; }
    [XmlAttribute] public string Moneda { get; set; }
    [XmlAttribute] public decimal Total { get; set; }
    [XmlAttribute] public string TipoDeComprobante { get; set; }
    [XmlAttribute] public c_Exportacion Exportacion { get; set; }
    [XmlAttribute] public string MetodoPago { get; set; }
    [XmlAttribute] public string LugarExpedicion { get; set; }

    /// <summary>UUID del timbre; lo llena quien lee el XML timbrado.</summary>
    [XmlIgnore] public string cUUID { get; set; }

    /// <summary>
    /// Codigo QR de verificacion del SAT (Anexo 20) como "data:image/png;base64,...": liga con
    /// cUUID, RFC emisor y receptor, total y los ultimos 8 caracteres del sello.
    /// </summary>
    [XmlIgnore]
    public string QR
    {
        get
        {
            string cSello = Sello ?? "";
            string cLiga = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + cUUID
                + "&re=" + Emisor?.Rfc + "&rr=" + Receptor?.Rfc + "&tt=" + Total.ToString(CultureInfo.InvariantCulture)
                + "&fe=" + cSello.Substring(Math.Max(0, cSello.Length - 8));
            using (QRCoder.QRCodeGenerator xGenerador = new QRCoder.QRCodeGenerator())
            using (QRCoder.QRCodeData xDatos = xGenerador.CreateQrCode(cLiga, QRCoder.QRCodeGenerator.ECCLevel.M))
            {
                return "data:image/png;base64," + Convert.ToBase64String(new QRCoder.PngByteQRCode(xDatos).GetGraphic(4));
            }
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteEmisor
{
    [XmlAttribute] public string Rfc { get; set; }
    [XmlAttribute] public string Nombre { get; set; }
    [XmlAttribute] public string RegimenFiscal { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteReceptor
{
    [XmlAttribute] public string Rfc { get; set; }
    [XmlAttribute] public string Nombre { get; set; }
    [XmlAttribute] public string DomicilioFiscalReceptor { get; set; }
    [XmlAttribute] public string RegimenFiscalReceptor { get; set; }
    [XmlAttribute] public string UsoCFDI { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteConcepto
{
    public ComprobanteConceptoImpuestos Impuestos { get; set; }
    [XmlAttribute] public string ClaveProdServ { get; set; }
    [XmlAttribute] public decimal Cantidad { get; set; }
    [XmlAttribute] public string ClaveUnidad { get; set; }
    [XmlAttribute] public string Descripcion { get; set; }
    [XmlAttribute] public decimal ValorUnitario { get; set; }
    [XmlAttribute] public decimal Importe { get; set; }
    [XmlAttribute] public string ObjetoImp { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteConceptoImpuestos
{
    [XmlArrayItem("Traslado", IsNullable = false)]
    public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteConceptoImpuestosTraslado
{
    [XmlAttribute] public decimal Base { get; set; }
    [XmlAttribute] public string Impuesto { get; set; }
    [XmlAttribute] public string TipoFactor { get; set; }
    [XmlAttribute] public decimal TasaOCuota { get; set; }
    [XmlAttribute] public decimal Importe { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteImpuestos
{
    [XmlArrayItem("Traslado", IsNullable = false)]
    public ComprobanteImpuestosTraslado[] Traslados { get; set; }
    [XmlAttribute] public decimal TotalImpuestosTrasladados { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
public partial class ComprobanteImpuestosTraslado
{
    [XmlAttribute] public decimal Base { get; set; }
    [XmlAttribute] public string Impuesto { get; set; }
    [XmlAttribute] public string TipoFactor { get; set; }
    [XmlAttribute] public decimal TasaOCuota { get; set; }
    [XmlAttribute] public decimal Importe { get; set; }
}
