/*
 * Carries one status entry with Descripcion, MenuDescripcion, a Color string and an Activo flag.
 * No property is validated or computed.
 */
namespace EvvoNor.Entidades
{
    public class E_CitasEstatus
    {
        public int CitaEstatus { get; set; }
        public string Descripcion { get; set; }
        public string MenuDescripcion { get; set; }
        public string Color { get; set; }
        public bool Activo { get; set; }
        public int UsuarioMovmiento { get; set; }
    }
}
