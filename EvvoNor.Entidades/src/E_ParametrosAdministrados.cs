/*
 * Holds one named parameter whose Valor is always a string. ValorNumerico is a separate flag and
 * converts nothing.
 */
namespace EvvoNor.Entidades
{
    public class E_ParametrosAdministrados
    {
        public int ParametroAdministrado { get; set; }
        public string NombreParametro { get; set; }
        public string Valor { get; set; }
        public string Descripcion { get; set; }
        public bool ValorNumerico { get; set; }
        public bool Activo { get; set; }
        public int UsuarioMovimiento { get; set; }
    }
}
