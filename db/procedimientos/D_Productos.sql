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

-- Medicamentos y catalogos de la receta que usa frmAgregarMedicamento (issue 10).
DELIMITER //

-- nSubTipo 0: todos los subtipos del tipo.
CREATE OR REPLACE PROCEDURE SP_ListarProductosPorTipo(IN nTipo INT, IN nEstablecimiento INT, IN nSubTipo INT)
BEGIN
  SELECT p.nProducto, IFNULL(p.cNombreCorto, p.cNombre) AS cNombreCorto, p.cNombre, IFNULL(pe.nExistencia, 0) AS nExistencia
  FROM CTL_Productos p
  LEFT JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.bActivo = 1 AND p.nTipo = nTipo AND (IFNULL(nSubTipo, 0) = 0 OR p.nSubTipo = nSubTipo)
  ORDER BY p.cNombre;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenLotesProducto(IN nEstablecimiento INT, IN nProducto BIGINT)
BEGIN
  SELECT l.cLote,
         CONCAT(l.cLote, ' - Cad. ', IFNULL(DATE_FORMAT(l.dFechaExpiracion, '%d/%m/%Y'), 'S/F'), ' - Exist. ', l.nExistenciaActual) AS cDescripcion,
         l.dFechaExpiracion, l.nExistenciaActual
  FROM ProductosLotes l
  WHERE l.nEstablecimiento = nEstablecimiento AND l.nProducto = nProducto
  ORDER BY l.dFechaExpiracion, l.cLote;
END//

CREATE OR REPLACE PROCEDURE SP_ListarUnidadesDeMedidaReceta()
BEGIN
  SELECT u.nUnidadMedida, u.cDescripcion FROM CTL_UnidadesMedidaReceta u WHERE u.bActivo = 1 ORDER BY u.nUnidadMedida;
END//

CREATE OR REPLACE PROCEDURE SP_ListaViasAdministracion()
BEGIN
  SELECT v.nViaAdministracion, v.cDescripcion FROM CTL_ViasAdministracion v WHERE v.bActivo = 1 ORDER BY v.nViaAdministracion;
END//

DELIMITER ;
