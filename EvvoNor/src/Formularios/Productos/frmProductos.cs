namespace EvvoNor.Formularios.Productos
{
    /// <summary>
    /// Del catalogo de productos aqui solo esta lo que usan otras pantallas: el orden de las
    /// columnas de un renglon de configuracion de rejilla (clsLeer.PgObtenColumnasArmaGrid).
    /// </summary>
    public partial class frmProductos
    {
        public enum eConfiguracionGrid
        {
            nColumna = 0,
            nLongigutdColumna = 1,
            cNombreColumna = 2,
            nAnchoDivisor = 3,
            bColumnaVisible = 4
        }
    }
}
