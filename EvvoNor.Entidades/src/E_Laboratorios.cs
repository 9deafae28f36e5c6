/*
 * Pairs a Laboratorio number with its Descripcion text.
 */
namespace EvvoNor.Entidades
{
    public class E_Laboratorios
    {
        public long Laboratorio { get; set; }
        public string Descripcion { get; set; }
    }
}
