-- Procedimientos y funciones que llama 002_EvvoNorDatos/src/D_Productos.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenCostosPreciosEstablecimiento(IN nEstablecimiento INT)
BEGIN
  SELECT p.nProducto, p.cCodigoBarras, t.cDescripcion AS cTipo, s.cDescripcion AS cSubtipo, p.cNombre AS cProducto,
         pe.nCosto, pe.nPrecioPublico
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  INNER JOIN CTL_TiposProductos t ON t.nTipo = p.nTipo
  INNER JOIN CTL_SubTiposProductos s ON s.nSubTipo = p.nSubTipo
  WHERE p.bActivo = 1
  ORDER BY p.cNombre;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaHistorialCosto(IN nProducto BIGINT, IN nEstablecimiento INT, IN nCostoNuevo DECIMAL(18,2), IN nUsuarioCambio INT, IN cMotivoCambio VARCHAR(300))
BEGIN
  INSERT INTO HistorialCostos (nProducto, nEstablecimiento, nCostoAnterior, nCostoNuevo, cMotivoCambio, nUsuarioCambio)
  SELECT nProducto, nEstablecimiento,
         (SELECT pe.nCosto FROM ProductosEstablecimientos pe WHERE pe.nProducto = nProducto AND pe.nEstablecimiento = nEstablecimiento),
         nCostoNuevo, cMotivoCambio, nUsuarioCambio;
  INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nCosto) VALUES (nProducto, nEstablecimiento, nCostoNuevo)
  ON DUPLICATE KEY UPDATE nCosto = nCostoNuevo;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaPrecioProducto(IN nEstablecimiento INT, IN nProducto BIGINT, IN nPrecioNuevo DECIMAL(18,2), IN nUsuarioMovimiento INT)
BEGIN
  INSERT INTO HistorialPrecios (nProducto, nEstablecimiento, nPrecioAnterior, nPrecioNuevo, nUsuarioMovimiento)
  SELECT nProducto, nEstablecimiento,
         (SELECT pe.nPrecioPublico FROM ProductosEstablecimientos pe WHERE pe.nProducto = nProducto AND pe.nEstablecimiento = nEstablecimiento),
         nPrecioNuevo, nUsuarioMovimiento;
  INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nPrecioPublico) VALUES (nProducto, nEstablecimiento, nPrecioNuevo)
  ON DUPLICATE KEY UPDATE nPrecioPublico = nPrecioNuevo;
END//

-- Existencia de un producto: la del lote cuando llega cLote, si no la del producto en el establecimiento.
CREATE OR REPLACE FUNCTION FN_ObtenExistenciaActualProducto(nEstablecimiento INT, nProducto BIGINT, cLote VARCHAR(60)) RETURNS DECIMAL(18,2) NOT DETERMINISTIC
RETURN IF(IFNULL(cLote, '') = '',
  (SELECT IFNULL(SUM(pe.nExistencia), 0) FROM ProductosEstablecimientos pe WHERE pe.nEstablecimiento = nEstablecimiento AND pe.nProducto = nProducto),
  (SELECT IFNULL(SUM(l.nExistenciaActual), 0) FROM ProductosLotes l WHERE l.nEstablecimiento = nEstablecimiento AND l.nProducto = nProducto AND l.cLote = cLote))//

-- Uso interno de los procedimientos que mueven inventario (ajustes, entradas, ventas, recetas):
-- suma nCantidad (negativa para salidas) a la existencia del lote o del producto y lo anota en el kardex.
CREATE OR REPLACE PROCEDURE SP_INV_RegistraMovimiento(IN nEstablecimiento INT, IN nProducto BIGINT, IN cLote VARCHAR(60), IN nCantidad DECIMAL(18,2),
  IN cDescripcionMovimiento VARCHAR(300), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vAnterior DECIMAL(18,2) DEFAULT FN_ObtenExistenciaActualProducto(nEstablecimiento, nProducto, cLote);
  IF IFNULL(cLote, '') = '' THEN
    INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nExistencia) VALUES (nProducto, nEstablecimiento, nCantidad)
    ON DUPLICATE KEY UPDATE nExistencia = nExistencia + nCantidad;
  ELSE
    UPDATE ProductosLotes l SET l.nExistenciaActual = l.nExistenciaActual + nCantidad
    WHERE l.nEstablecimiento = nEstablecimiento AND l.nProducto = nProducto AND l.cLote = cLote;
  END IF;
  INSERT INTO MovimientosInventario (nProducto, nEstablecimiento, cLote, cDescripcionMovimiento, nCantidad, nExistenciaAnterior, nExistenciaNueva, nUsuarioMovimiento)
  VALUES (nProducto, nEstablecimiento, IFNULL(cLote, ''), cDescripcionMovimiento, nCantidad, vAnterior, vAnterior + nCantidad, nUsuarioMovimiento);
END//

DELIMITER ;

-- Punto de venta: productos activos con precio en el establecimiento, por nombre, nombre corto,
-- tipo y subtipo ('0' o vacio: todos) y codigo de barras; o uno por su codigo de barras o su numero.
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenProductosPuntoVenta(IN nEstablecimiento INT, IN cNombre VARCHAR(200), IN cNombreCorto VARCHAR(60),
  IN nTipo VARCHAR(10), IN nSubTipo VARCHAR(10), IN cCodigoBarras VARCHAR(60))
BEGIN
  SELECT p.nProducto, p.cNombre, IFNULL(p.cNombreCorto, '') AS cNombreCorto, CONCAT(t.cDescripcion, ' / ', s.cDescripcion) AS cTipo_SubTipo,
         pe.nPrecioPublico, FN_ObtenExistenciaActualProducto(nEstablecimiento, p.nProducto, '') AS nExistencia, p.cCodigoBarras, p.cImagen
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  INNER JOIN CTL_TiposProductos t ON t.nTipo = p.nTipo
  INNER JOIN CTL_SubTiposProductos s ON s.nSubTipo = p.nSubTipo
  WHERE p.bActivo = 1
    AND p.cNombre LIKE CONCAT('%', IFNULL(cNombre, ''), '%')
    AND IFNULL(p.cNombreCorto, '') LIKE CONCAT('%', IFNULL(cNombreCorto, ''), '%')
    AND (IFNULL(nTipo, '') IN ('', '0') OR p.nTipo = nTipo)
    AND (IFNULL(nSubTipo, '') IN ('', '0') OR p.nSubTipo = nSubTipo)
    AND IFNULL(p.cCodigoBarras, '') LIKE CONCAT('%', IFNULL(cCodigoBarras, ''), '%')
  ORDER BY p.cNombre;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenProductoPuntoVentaCodigoBarras(IN cCodigoBarras VARCHAR(60), IN nEstablecimiento INT)
BEGIN
  SELECT p.nProducto, p.cNombre, IFNULL(p.cNombreCorto, '') AS cNombreCorto, CONCAT(t.cDescripcion, ' / ', s.cDescripcion) AS cTipo_SubTipo,
         pe.nPrecioPublico, FN_ObtenExistenciaActualProducto(nEstablecimiento, p.nProducto, '') AS nExistencia, p.cCodigoBarras, p.cImagen
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  INNER JOIN CTL_TiposProductos t ON t.nTipo = p.nTipo
  INNER JOIN CTL_SubTiposProductos s ON s.nSubTipo = p.nSubTipo
  WHERE p.bActivo = 1 AND p.cCodigoBarras = cCodigoBarras;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenProductoPuntoVentaCodigoProducto(IN nProducto BIGINT, IN nEstablecimiento INT)
BEGIN
  SELECT p.nProducto, p.cNombre, IFNULL(p.cNombreCorto, '') AS cNombreCorto, CONCAT(t.cDescripcion, ' / ', s.cDescripcion) AS cTipo_SubTipo,
         pe.nPrecioPublico, FN_ObtenExistenciaActualProducto(nEstablecimiento, p.nProducto, '') AS nExistencia, p.cCodigoBarras, p.cImagen
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  INNER JOIN CTL_TiposProductos t ON t.nTipo = p.nTipo
  INNER JOIN CTL_SubTiposProductos s ON s.nSubTipo = p.nSubTipo
  WHERE p.bActivo = 1 AND p.nProducto = nProducto;
END//

-- Una venta guardada: el encabezado y sus renglones con las columnas de la venta.
CREATE OR REPLACE PROCEDURE SP_ObtenVenta(IN nEstablecimiento INT, IN nVenta BIGINT)
BEGIN
  SELECT v.nVenta, v.nPropietario, v.nMascota, v.nTotal, v.nEstatus, v.nCotizacion
  FROM Ventas v WHERE v.nVenta = nVenta AND v.nEstablecimiento = nEstablecimiento;

  SELECT d.nCantidad AS `Cant.`, d.nProducto AS `Código`, IF(d.nProducto = 0, d.cProducto, p.cNombre) AS `Descripción`, d.cLote AS Lote,
         d.nPrecioUnitario AS Precio, d.nDescuento AS `( % ) Descuento`, d.nTotal AS Total
  FROM VentasDetalle d
  LEFT JOIN CTL_Productos p ON p.nProducto = d.nProducto
  WHERE d.nVenta = nVenta AND d.nEstablecimiento = nEstablecimiento
  ORDER BY d.nVentaDetalle;
END//

DELIMITER ;
