/*
 * Front for D_Productos covering product records, lots, inventory movements, costs and prices,
 * point-of-sale lookups, kardex reports, SAT catalogs and quick-access settings. Each method
 * builds a new D_Productos, forwards its arguments and returns the result unchanged; nothing is
 * cached or shared between calls. Several methods pass their arguments in a different order from
 * their own signature, such as establishment before product. Any change to a parameter list must
 * be matched at the data call.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Productos
    {
        /// <summary>
        /// Saves the product entity and its lots table in one call to GuardarProducto.
        /// </summary>
        public static DataTable GuardarProducto(E_Productos producto, DataTable dtLotes)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardarProducto(producto, dtLotes);
        }

        public static DataTable ObtenerUnidadesDeMedidaProducto()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenUnidadesDeMedidaProducto();
        }

        /// <summary>
        /// Filters subtypes by nClasificacion, a short forwarded as is.
        /// ObtenerListadoSubTiposProducto below takes no filter.
        /// </summary>
        public static DataTable ObtenerSubTiposProducto( short nClasificacion )
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenSubTipoProducto( nClasificacion);
        }

        /// <summary>
        /// Forwarded in signature order: type, establishment, active flag, row count, then search
        /// text.
        /// </summary>
        public static DataTable ObtenerListadoProductos(int nTipoProducto, int nEstablecimiento, bool bActivo, int nRegistros, string cBusqueda)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenListadoProductos(nTipoProducto, nEstablecimiento, bActivo, nRegistros, cBusqueda);
        }

        public static DataTable ObtenerListadoUnidadMedidaReceta()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenListadoUnidadMedidaReceta();
        }

        public static DataTable ObtenerViasAdministracion()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenListadoViasAdministracion();
        }

        /// <summary>
        /// nSubTipo is 0 when left out and is forwarded as is.
        /// </summary>
        public static DataTable ObtenerListadoProductosPorTipo(int nTipoProducto, int nEstablecimiento, int nSubTipo = 0)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenListadoProductosPorTipo(nTipoProducto, nEstablecimiento,nSubTipo);
        }

        public static DataTable ObtenInformacionProducto(int nEstablecimiento, long nProducto)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenInformacionProducto(nEstablecimiento, nProducto);
        }

        public static DataTable ObtenenLotesProducto(int nEstablecimiento, long nProducto)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenenLotesProducto(nEstablecimiento, nProducto);
        }

        public static DataTable ObtenerListadoTiposProducto()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerListadoTiposProducto();
        }

        public static DataTable ObtenerListadoSubTiposProducto()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerListadoSubTiposProducto();
        }


        /// <summary>
        /// Every filter except the establishment is a string, including nTipo and nSubTipo, and
        /// each is forwarded without conversion.
        /// </summary>
        public static DataTable ObtenerListadoProductosPuntoVenta(int nEstablecimiento, string cNombre, string cNombreCorto, string nTipo, string nSubTipo, string cCodigoBarras)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerListadoProductosPuntoVenta(nEstablecimiento, cNombre, cNombreCorto, nTipo, nSubTipo, cCodigoBarras);
        }

        /// <summary>
        /// Looks up one point-of-sale product by barcode string. The next method looks one up by
        /// product number; both also take the establishment.
        /// </summary>
        public static DataTable ObtenerProductoPuntoVentaCodigoBarras(string cCodigoBarras, int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerProductoPuntoVentaCodigoBarras(cCodigoBarras, nEstablecimiento);
        }

        public static DataTable ObtenerProductoPuntoVentaCodigoProducto(long nProducto, int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerProductoPuntoVentaCodigoProducto(nProducto, nEstablecimiento);
        }


        /// <summary>
        /// Returns a DataSet for one sale, so the result can carry more than one table.
        /// </summary>
        public static DataSet ObtenerProductosVenta(int nEstablecimiento, long nVenta)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerProductosVenta(nEstablecimiento, nVenta);
        }


        /// <summary>
        /// Kardex query for one product lot over a date range. This method is named
        /// ObtenerKardexsProducto, while the data call is ObtenerKardexProducto.
        /// </summary>
        public static DataTable ObtenerKardexsProducto(int nEstablecimiento, long nProducto, string cLote, DateTime dFechaInicial, DateTime dFechaFinal)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerKardexProducto(nEstablecimiento, nProducto, cLote, dFechaInicial, dFechaFinal);
        }

        public static DataTable ObtenerListadoProductosEstablecimiento(int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenListadoProductosEstablecimiento(nEstablecimiento);
        }

        /// <summary>
        /// Lists a product's kardex lots by establishment only. The next method adds cLote to
        /// narrow the lookup to a single lot.
        /// </summary>
        public static DataTable ObtenerLotesKardexProducto(int nEstablecimiento, long nProducto)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerLotesKardexProducto(nEstablecimiento, nProducto);
        }

        public static DataTable ObtenerInformacionKardexProducto(int nEstablecimiento, long nProducto, string cLote)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerInformacionKardexProducto(nEstablecimiento, nProducto, cLote);
        }
        /// <summary>
        /// Takes the same filters as ObtenerKardexsProducto plus the acting user, and returns a
        /// DataSet for the report.
        /// </summary>
        public DataSet RPT_ObtenKardexProductoDocumento(int nEstablecimiento, long nProducto, string cLote, DateTime dFechaInicio, DateTime dFechaFinal, int nUsuarioMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.RPT_ObtenKardexProductoDocumento(nEstablecimiento, nProducto, cLote, dFechaInicio,dFechaFinal,nUsuarioMovimiento);
        }

        public static DataTable ObtenerUnidadesSAT()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerUnidadesSAT();
        }

        public static DataTable ObtenerClaveProdServSAT()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerClaveProdServSAT();
        }


        /// <summary>
        /// The signature takes the product first, but GuardaHistorialCosto receives the
        /// establishment first. For product 10 in establishment 2, the call is
        /// GuardaHistorialCosto(2, 10, cost, user, reason).
        /// </summary>
        public static DataTable GuardarCostoProducto(long nProducto, int nEstablecimiento, decimal nCosto,int nUsuarioMovimiento, string cMotivo)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardaHistorialCosto(nEstablecimiento, nProducto,nCosto, nUsuarioMovimiento, cMotivo);
        }

        /// <summary>
        /// Reads cost history by product alone, with no establishment, although
        /// GuardarCostoProducto writes it per establishment.
        /// </summary>
        public DataTable ObtenerHistorialCosto(long nProducto)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerHistorialCosto(nProducto);
        }

        public static DataTable ObtenReporteProductosBajoStock(int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenReporteProductosBajoStock(nEstablecimiento);
        }

        /// <summary>
        /// Report form of ObtenReporteProductosBajoStock. It adds the acting user, returns a
        /// DataSet and calls RPT_ObtenReporteProductoStockBajo.
        /// </summary>
        public DataSet RPT_ObtenReporteProductosSockBajo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.RPT_ObtenReporteProductoStockBajo(nEstablecimiento, nUsuarioMovimiento);
        }

        /// <summary>
        /// Returns one decimal stock figure for a product, establishment and lot, rather than a
        /// table.
        /// </summary>
        public static decimal ObtenerExistenciaProducto(long nProducto, int nEstablecimiento, string cLote)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenExistenciaProducto(nProducto, nEstablecimiento, cLote);
        }

        /// <summary>
        /// Passes nNuevaExistencia, where the next method passes nCantidadAgregar. The data call
        /// receives product, lot, then establishment, so product 10, establishment 2, lot A becomes
        /// GuardarAjusteInventario(10, A, 2, ...).
        /// </summary>
        public static DataTable GuardaAjusteInventario(long nProducto, int nEstablecimiento, string cLote, decimal nNuevaExistencia, string cDescripcionMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardarAjusteInventario(nProducto,cLote,nEstablecimiento,nNuevaExistencia,cDescripcionMovimiento);
        }

        /// <summary>
        /// Uses the same reordering as GuardaAjusteInventario: product, then lot, then
        /// establishment.
        /// </summary>
        public static DataTable GuardaAgregarInventario(long nProducto, int nEstablecimiento, string cLote,  decimal nCantidadAgregar, string cDescripcionMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardaAgregarInventario(nProducto, cLote, nEstablecimiento, nCantidadAgregar, cDescripcionMovimiento);
        }


        public static DataTable ObtenProductosConLotesExistencia(int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenProductosConLotesExistencia(nEstablecimiento);
        }

        public static DataTable ObtenCostosPreciosProductos(int nEstablecimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenCostosPreciosProductos(nEstablecimiento);
        }

        /// <summary>
        /// bModificarCosto and bModificarPrecio are passed with both new values, so the data layer decides which
        /// of the two values to apply.
        /// </summary>
        public DataTable GuardarCostoPrecioPorProducto(long nProducto, int nEstablecimiento, decimal nCostoNuevo, decimal nPrecioNuevo, string cMotivo, int nUsuarioMov,  bool bModificarCosto,  bool bModificarPrecio)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardarCostoPrecioPorProducto(nProducto, nEstablecimiento, nCostoNuevo, nPrecioNuevo,  cMotivo,  nUsuarioMov, bModificarCosto, bModificarPrecio);
        }


        /// <summary>
        /// Sends a whole table of products in one call. The establishment, the user and a single
        /// movement description are passed once for the whole table.
        /// </summary>
        public static DataTable GuardarProductosMasivos(DataTable dtProductos, int nEstablecimiento, int nUsuarioMovimiento, string cDescripcionMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardarProductosMasivos(dtProductos, nEstablecimiento, nUsuarioMovimiento, cDescripcionMovimiento);
        }

        public static DataTable ObtenerTransaccionesSistema()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerTransaccionesSistema();
        }

        public static DataTable ObtenerConfiguracionAccesoRapido()
        {
            D_Productos productos = new D_Productos();
            return productos.ObtenerConfiguracionAccesoRapido();
        }

        /// <summary>
        /// Saves the quick-access table together with the acting user.
        /// ObtenerConfiguracionAccesoRapido above returns the configuration without taking any
        /// parameter.
        /// </summary>
        public static DataTable GuardarAccesosRapidoProductos(DataTable dtAccesosRapidos, int nUsuarioMovimiento)
        {
            D_Productos productos = new D_Productos();
            return productos.GuardarAccesosRapidoProductos(dtAccesosRapidos, nUsuarioMovimiento);
        }

    }
}
