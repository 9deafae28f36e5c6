/*
 * Holds one E_ImagenesDiagnosticas record: date, owner, pet, establishment, center code, clinical
 * text, study type and an int selector.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_ImagenesDiagnosticas
    {
        public long ImagenDiagnostica { get; set; }
        public DateTime Fecha { get; set; } 
        public long Propietario { get; set; }
        public long Mascota { get; set; }
        public int Establecimiento { get; set; }
        public int CentroDiagnostico { get; set; }
        public string SignosClinicos { get; set; }
        public string DiagnosticoPresuntivo { get; set; }
        public string TipoEstudio { get; set; }
        /// <summary>
        /// OtraAyudaDiagnostica is free text beside the int AyudaDiagnostica code. The class does
        /// not link one to the other.
        /// </summary>
        public int AyudaDiagnostica { get; set; }
        public string OtraAyudaDiagnostica { get; set; }
        public string Observaciones { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
