/*
 * Holds one E_Vacunas application with its product, date, Activo flag and the next planned product
 * and date.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Vacunas
    {
        public long Vacuna { get; set; }
        public long Mascota { get; set; }
        public long Propietario { get; set; }
        public string Observaciones { get; set; }
        public long Producto { get; set; }
        public DateTime FechaAplicacion { get; set; }        
        public bool Activo { get; set; }
        /// <summary>
        /// Unlike E_Desparasitacion, the next product is a plain long, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public long ProductoProximaVacuna { get; set; }
        public DateTime FechaProximaVacuna { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
