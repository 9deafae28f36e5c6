/*
 * Holds one pet profile: owner number, name, int descriptive codes, birth date, photo bytes,
 * decimal weight and boolean flags.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Mascotas
    {
        public long nMascota { get; set; }
        public long nPorpietario { get; set; }
        public string cNombreMascota { get; set; }
        public string cNHC { get; set; }
        public string cColorMascota { get; set; }
        public int nTamaño { get; set; }
        public int nEspecie { get; set; }
        public int nRaza { get; set; }
        public int nSexoMascota { get; set; }
        /// <summary>
        /// dFechaNacimiento is not nullable, so an unknown birth date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime dFechaNacimiento { get; set; }
        public byte[] cFotoMascota { get; set; }
        public decimal nPeso { get; set; }
        public bool bPedigri { get; set; }
        public bool bAptoAlimento { get; set; }
        /// <summary>
        /// bActivo starts false on a new instance.
        /// </summary>
        public bool bActivo { get; set; }
        public bool Esterilizado { get; set; }
        public int cUsuarioModificacion { get; set; }
    }
}
