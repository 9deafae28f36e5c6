/*
 * Describes one establishment as plain settable values: contact data, a logo as a byte array, and
 * fiscal, certificate, key-path and timbrado API settings.
 */
namespace EvvoNor.Entidades
{
    public class E_Establecimientos
    {
        public int nEstablecimiento { get; set; }
        public string cNombre { get; set; }
        public string cAbreviatura { get; set; }
        public string cCorreoElectronico { get; set; }
        public string cTelefono { get; set; }
        public string cNumeroIdentificacionEstab { get; set; }
        public string cDomicilio { get; set; }
        public string cCorreoElectronicoNotificaciones { get; set; }
        /// <summary>
        /// The byte array is stored by reference. Changing the array after assigning it changes
        /// what this object holds.
        /// </summary>
        public byte[] cLogoEmpresa { get; set; }
        public string cRedesSociales { get; set; }
        public int nRegimenFiscal { get; set; }
        public string cRazonSocial { get; set; }
        public string cRFC { get; set; }
        /// <summary>
        /// Certificate and key locations are only path strings. Nothing here checks that the files
        /// exist.
        /// </summary>
        public string cRutaCertificado { get; set; }
        public string cRutaKey { get; set; }
        public string cClaveCertificado { get; set; }
        public string cRutaGuardadoXML { get; set;}
        public string cCodigoPostal { get; set; }
        public string cUsuarioAPI_Timbrado { get; set; }
        public string cClaveAPI_Timbrado { get; set; }
        public string cNoCertificado { get; set; }
        public string cDomicilioFiscal { get; set; }
    }
}
