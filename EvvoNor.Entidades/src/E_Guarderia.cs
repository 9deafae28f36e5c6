/*
 * Holds one E_Guarderia stay with entry and exit date and time, food data and free-text notes.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Guarderia
    {
        public long Guarderia { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public long Establecimiento { get; set; }
        public DateTime FechaIngreso { get; set; }
        public DateTime HoraIngreso { get; set; }
        /// <summary>
        /// Exit date and time are nullable, so null can mark a stay without an exit. Unset entry
        /// values instead read as DateTime.MinValue.
        /// </summary>
        public DateTime? FechaSalida { get; set; }
        public DateTime? HoraSalida { get; set; }
        public int TipoAlimentoGuarderia { get; set; }
        public string Alimento { get; set; }
        /// <summary>
        /// Cantidad is a string, so an amount can carry any text.
        /// </summary>
        public string Cantidad { get; set; }
        public string ObjetosPropietario { get; set; }
        public string Medicamentos { get; set; }
        public string Observaciones { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
