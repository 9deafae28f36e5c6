/*
 * Holds one order header for an owner and pet at an establishment, with an int Laboratorio code,
 * observations and the order date.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Ordenes
    {
        public long Orden { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public int Establecimiento { get; set; }
        public int Laboratorio { get; set; }
        public string Observaciones { get; set; }
        public DateTime FechaOrden { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
