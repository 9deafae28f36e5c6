/*
 * Holds one hospitalization with an entry date, an optional exit date, Alta and Defuncion flags,
 * int type and care-level codes, and free-text motive.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Hospitalizaciones
    {
        public long Hospitalizacion { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public long Establecimiento { get; set; }
        public DateTime FechaIngreso { get; set; }
        /// <summary>
        /// FechaSalida stays null until it is set. Alta and Defuncion are independent booleans, so
        /// nothing here stops both being true.
        /// </summary>
        public DateTime? FechaSalida { get; set; }
        public bool Alta { get; set; }
        public bool Defuncion { get; set; }
        public int TipoHospitalizacion { get; set; }
        public int NivelAtencionHospitalizacion { get; set; }
        public string Motivo { get; set; }
        public string Observaciones { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
