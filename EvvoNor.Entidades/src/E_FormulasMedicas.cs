/*
 * Holds one E_FormulasMedicas record for an owner and pet with diagnosis, observations, date and
 * an Activo flag. A new instance starts with Activo false.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_FormulasMedicas
    {
        public long FormulaMedica { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public int Establecimiento { get; set; }
        public string Diagnostico { get; set; }
        public string Observaciones { get; set; }
        public DateTime FechaFormulaMedica { get; set; }
        public bool Activo { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
