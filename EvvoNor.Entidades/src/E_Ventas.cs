/*
 * Holds one sale header with a Cotizacion number, cashier, establishment, owner, pet, a short
 * Estatus and a decimal Total. The class never recalculates the Total.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Ventas
    {
        public long Venta { get; set; }
        public long Cotizacion { get; set; }
        public int Cajero { get; set; }
        public DateTime FechaVenta { get; set; }
        public int Establecimiento { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public short Estatus { get; set; }
        public decimal Total { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
