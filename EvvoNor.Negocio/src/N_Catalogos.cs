using EvvoNor.Datos;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps catalog lookups. Most of its methods are instance methods, so callers must create an
    /// N_Catalogos object.
    /// </summary>
    public class N_Catalogos
    {
        /// <summary>
        /// OBTENENCIÓN DE LOS DATOS DE UN ENCABEZADO DE CATÁLOGO
        /// </summary>
        /// <param name="nCatalogo"></param>
        /// <returns></returns>
        public DataTable ObtenEncabezadoCatalogo(int nCatalogo)
        {
            return new D_Catalogos().ObtenDatosCatalogos(nCatalogo);
        }
        /// <summary>
        /// OBTIENE EL NOMBRE DEL CATÁLOGO
        /// </summary>
        /// <param name="nCatalogo"></param>
        /// <returns></returns>
        public string ObtenNombreCatalogo(int nCatalogo)
        {
            return new D_Catalogos().ObtenNombreCatalogo(nCatalogo);
        }
        /// <summary>
        /// OBTENCIÓN DE LISTADO DEL CATÁLOGO
        /// </summary>
        /// <param name="nCatalogo"></param>
        /// <param name="cCampoBusqueda"></param>
        /// <param name="cBusqueda"></param>
        /// <returns></returns>
        public DataTable ObtenListaCatalogoDatos(int nCatalogo, string cCampoBusqueda,  string cBusqueda)
        {
            // The search field and the search text are both passed on unchanged. Which column is
            // searched is chosen by the caller.
            return new D_Catalogos().ObtenDatosCatalogosBusqueda(nCatalogo, cCampoBusqueda,  cBusqueda);
        }

        /// <summary>
        /// OBTIENE EL LISTADO DE CATALOGOS DE TRANSACCIONES
        /// </summary>
        /// <returns></returns>
        public static DataTable ObtenListaCatalogoTransacciones()
        {
            // This is a static method, unlike the other members of this class.
            return new D_Catalogos().ObtenDatosCatalogoTransacciones();
        }


    }
}
