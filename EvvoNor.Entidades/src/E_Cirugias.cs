/*
 * Holds one E_Cirugias record as plain auto-properties with no logic or validation. Fecha and Hora
 * are separate DateTime values, and either one left unset reads as DateTime.MinValue.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Cirugias
    {
        public long Cirugia { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public long Establecimiento { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime Hora { get; set; }
        public int TipoCirugia { get; set; }
        public string DescripcionQuirurgica { get; set; }
        public string Preanestesico { get; set; }
        public string Anestesico { get; set; }
        public string Complicaciones { get; set; }
        public string Notas { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
