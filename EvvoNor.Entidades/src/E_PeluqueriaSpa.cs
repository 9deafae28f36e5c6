/*
 * Holds one E_PeluqueriaSpa appointment with date and time pairs for this visit and the next.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_PeluqueriaSpa
    {
        public long PeluqueriaSpa { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public int Establecimiento { get; set; }
        public string Observaciones { get; set; }
        
        public DateTime dFechaCita { get; set; }
        public DateTime dHoraCita { get; set; }

        /// <summary>
        /// The next-appointment fields are not nullable, so an unset next visit reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dFechaProximaCita { get; set; }
        public DateTime dHoraProximaCita { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
