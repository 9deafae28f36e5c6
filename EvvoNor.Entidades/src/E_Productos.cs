/*
 * Describes one product with type codes, barcode, unit, price, stock and minimum, image bytes,
 * cSAT codes and flags. Nothing here compares nExistencia with nStockMinimo.
 */
namespace EvvoNor.Entidades
{
    public class E_Productos
    {
        public long nProducto { get; set; }
        public string cNombre { get; set; }
        public string cNombreCorto { get; set; }
        public int nTipo { get; set; }
        public int nSubTipo { get; set; }
        public string cCodigoBarras { get; set; }
        public string cInstruccionesProducto { get; set; }
        public int nUnidadMedida { get; set; }
        public bool bActivo { get; set; }
        public bool bManejaLote { get; set; }
        /// <summary>
        /// Price, existence and minimum stock are decimal, so a fractional quantity such as 2.5 is
        /// representable.
        /// </summary>
        public decimal nPrecioPublico { get; set; }
        public int nEstablecimiento { get; set; }
        public decimal nExistencia { get; set; }
        public int nUsuarioMovmiento { get; set; }
        public decimal nStockMinimo { get; set; }
        public byte[] cImagen { get; set; }
        public string cSAT_Unidad { get; set; }
        public string cSAT_ClaveProdServ { get; set; }
        public bool bExentoIva { get; set; }
    }
}
