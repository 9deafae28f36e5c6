[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
public enum c_Exportacion
{

    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,

    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,

    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,

    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
}
