/*
 * Holds one quotation header with its expiry, owner, pet, a short Estatus code and a decimal
 * Total. Total is stored as set and never summed here.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Cotizaciones
    {
        public long nCotizacion { get; set; }
        public DateTime FechaExpiracion { get; set; }
        public string Notas { get; set; }
        public int Establecimiento { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public short Estatus { get; set; }
        public decimal Total { get; set; }
        public int UsuarioMovimiento { get; set; }

    }
}
