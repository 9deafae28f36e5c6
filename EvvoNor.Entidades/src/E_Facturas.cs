/*
 * Holds one stamped invoice: serie, folio and UUID; issuer and receiver data; decimal amounts;
 * payment and currency codes; the XML path; the timbrado date; seals and certificates; and a QR
 * image as bytes.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Facturas
    {
        public long nFactura { get; set; }
        public int nEstatus { get; set; }
        public string cUUID { get; set; }
        public string cSerie { get; set; }
        public string cFolio { get; set; }
        public DateTime dFecha { get; set; }
        public string cRFCEmisor { get; set; }
        public string cNombreEmisor { get; set; }
        public string cRFCReceptor { get; set; }
        public string cNombreReceptor { get; set; }
        public string cUsoCFDI { get; set; }
        /// <summary>
        /// nSubtotal, nIVA and nTotal are set independently. Nothing checks that 100 plus 16 of
        /// nIVA really gives a total of 116.
        /// </summary>
        public decimal nSubtotal { get; set; }
        public decimal nIVA { get; set; }
        public decimal nTotal { get; set; }
        public string cMetodoPago { get; set; }
        public string cFormaPago { get; set; }
        public string cMoneda { get; set; }
        public string cTipoComprobante { get; set; }
        public string cRutaXML { get; set; }
        public DateTime dFechaTimbrado { get; set; }
        public string cSelloCFDI { get; set; }
        public string cSelloSAT { get; set; }
        public string cCertificadoSAT { get; set; }
        public string cCertificadoCFDI { get; set; }

        public int UsuarioMovimiento { get; set; }

        /// <summary>
        /// cQR holds raw bytes by reference and stays null until it is assigned.
        /// </summary>
        public byte[] cQR { get; set; }

        public string cRfcProvCertif { get; set; }
        public string cCodigoPostalReceptor { get; set; }
        public string cDomicilioFiscalReceptor { get; set; }
        public int nRegimenFiscalReceptor { get; set; }
    }
}
