/*
 * Holds one E_Desparasitacion record with the last and current application, dose text and the
 * planned next application.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Desparasitacion
    {
        public long Desparasitacion { get; set; }
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public DateTime FechaUltimaAplicacion { get; set; }
        public long Producto { get; set; }
        public string Dosis { get; set; }
        public DateTime FechaAplicacion{ get; set; }
        public string Observaciones { get; set; }
        public bool Activo { get; set; }
        /// <summary>
        /// Only the next product is nullable, so null can mark that none was chosen. An unset
        /// FechaProximaAplicacion still reads as DateTime.MinValue.
        /// </summary>
        public long? ProductoProximaAplicacion { get; set; }
        public DateTime FechaProximaAplicacion { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
