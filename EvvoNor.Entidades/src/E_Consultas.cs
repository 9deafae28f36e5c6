/*
 * Carries the fields of one consultation: ids, measurements, free-text exam and diagnosis notes,
 * vital signs, int selector codes, and the date and time of the visit and of the next control.
 * Nothing inside the class is derived. Each property is an independent auto-property, so keeping
 * the fields consistent with each other is left to the code that fills and reads them.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Consultas
    {
        public long Consulta { get; set; }
        public long Mascota { get; set; }
        public long Propietario { get; set; }
        public int Establecimiento { get; set; }
        /// <summary>
        /// Peso and Temperatura are decimal, so a value such as 12.35 keeps its exact digits. Left
        /// unset, each reads as 0.
        /// </summary>
        public decimal Peso { get; set; }
        public string ICC { get; set; }
        public decimal Temperatura { get; set; }
        public long Motivo { get; set; }
        public string MotivoDescipcion { get; set; }
        public string DetallesExamen { get; set; }
        public string ListadoDeProblemas { get; set; }        
        public string DiagnosticoDiferencial { get; set; }
        public string DiagnosticoPresuntivo { get; set; }
        public string Indicaciones { get; set; }
        public string DiagnosticoFinal { get; set; }

        // SIGNOS VITALES
        public string TLLC { get; set; }
        /// <summary>
        /// These vital signs, like TLLC above, are strings. They take any text and have no numeric
        /// range check, and only MucosasGeneral is an int.
        /// </summary>
        public string FrecuenciaCardiaca { get; set; }
        public string FrecuenciaRespiratoria { get; set; }
        public string Reflejos { get; set; }
        public string Saturacion { get; set; }
        public string PresionArterial { get; set; }
        public int MucosasGeneral { get; set; }
        public string Palpacion { get; set; }
        public string Observaciones { get; set; }

        // SELECTORES PRESENCIA/AUSENCIA
        public int Actitud { get; set; }
        /// <summary>
        /// Each selector, Actitud included, is an int code whose meanings are not defined here. An
        /// unset selector reads as 0.
        /// </summary>
        public int Hidratacion { get; set; }
        public int EstadoNutricional { get; set; }
        public int NodulosLinfaticosSuperficiales { get; set; }
        public int MucosasEspecial { get; set; }
        public int SisCardiovascular { get; set; }
        public int SisRespiratorio { get; set; }
        public int SisDigestivo { get; set; }
        public int SisUrinario { get; set; }
        public int SisReproductivo { get; set; }
        public int SisMusculoesqueletico { get; set; }
        public int SisNervioso { get; set; }
        public int PielAnexos { get; set; }
        public int Ojos { get; set; }
        public int Oidos { get; set; }
        public int CavidadOral { get; set; }

        public bool Activo { get; set; }
        /// <summary>
        /// Fecha is a DateTime while Hora is a TimeSpan, so the visit time is kept apart from the
        /// date. FechaProximoControl and HoraProximoControl follow the same split.
        /// </summary>
        public DateTime Fecha { get; set; }
        public TimeSpan Hora { get; set; }

        public bool ActualizarPeso { get; set; }
        public DateTime FechaProximoControl { get; set; }
        public TimeSpan HoraProximoControl { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
