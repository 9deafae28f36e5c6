/*
 * Holds one E_Remisiones record with a separate DateTime date and time, a responsible user number,
 * and UnidadReceptora, Razon and Observaciones as text.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Remisiones
    {
        public long Remision { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public long Establecimiento { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime Hora { get; set; }
        /// <summary>
        /// UsuarioResponsable and UsuarioMovimiento are separate ints.
        /// </summary>
        public int UsuarioResponsable { get; set; }
        public string UnidadReceptora { get; set; }        
        public string Razon { get; set; }
        public string Observaciones { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
