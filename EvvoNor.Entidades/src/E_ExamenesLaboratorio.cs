/*
 * Holds one lab exam record for an owner and pet. Fecha and Hora are separate DateTime fields, and
 * the laboratory and subtype are int codes.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_ExamenesLaboratorio
    {
        public long ExamenLaboratorio { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public int Establecimiento { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime Hora { get; set; }
        public int Laboratorio { get; set; }
        public int SubTipoOrden { get; set; }
        public string Observaciones { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
