/*
 * Holds one hospitalization detail row with nHospitalizacion and nRegistro numbers, decimal
 * readings and three boolean flags. The flags start false.
 */
namespace EvvoNor.Entidades
{
    public class E_HospitalizacionesDetalleEncabezado
    {
        public long nHospitalizacion { get; set; }
        public int nEstablecimiento { get; set; }
        public int nRegistro { get; set; }
        public decimal nTemperatura { get; set; }
        public decimal nFC { get; set; }
        public decimal nFR { get; set; }
        public bool bDiarrea { get; set; }
        public bool bAnorexia { get; set; }
        public bool bVomito { get; set; }
        public int nUsuarioMovimiento { get; set; }
    }
}
