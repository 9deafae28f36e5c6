-- Procedimientos y funciones que llama EvvoNor.Datos/src/D_Productos.cs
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

-- Productos (nProducto 0: nuevo). La existencia inicial de un producto nuevo sin lotes entra por el kardex;
-- al editar, la existencia no cambia aqui (se mueve con ajustes y entradas). Regresa bOk y el producto.
CREATE OR REPLACE PROCEDURE SP_GuardaProducto(IN nProducto BIGINT, IN cNombre VARCHAR(200), IN cNombreCorto VARCHAR(100), IN cCodigoBarras VARCHAR(60),
  IN nTipo INT, IN nSubTipo INT, IN cInstruccionesProducto VARCHAR(1000), IN nPrecioPublico DECIMAL(18,2), IN nUnidadMedida INT,
  IN bActivo TINYINT(1), IN cImagen LONGBLOB, IN nEstablecimiento INT, IN nExistencia DECIMAL(18,2), IN nUsuarioMovimiento INT,
  IN nStockMinimo DECIMAL(18,2), IN bManejaLote TINYINT(1), IN bExentoIva TINYINT(1), IN cSAT_ClaveProdServ VARCHAR(10), IN cSAT_Unidad VARCHAR(10))
BEGIN
  DECLARE vProducto BIGINT DEFAULT IFNULL(nProducto, 0);
  IF EXISTS (SELECT 1 FROM CTL_Productos p WHERE p.nProducto = vProducto) THEN
    UPDATE CTL_Productos p
    SET p.cNombre = cNombre, p.cNombreCorto = cNombreCorto, p.cCodigoBarras = cCodigoBarras, p.nTipo = nTipo, p.nSubTipo = nSubTipo,
        p.cInstruccionesProducto = cInstruccionesProducto, p.nUnidadMedida = nUnidadMedida, p.bActivo = bActivo,
        p.cImagen = IFNULL(cImagen, p.cImagen), p.nStockMinimo = nStockMinimo, p.bManejaLote = bManejaLote, p.bExentoIva = bExentoIva,
        p.cSAT_ClaveProdServ = cSAT_ClaveProdServ, p.cSAT_Unidad = cSAT_Unidad
    WHERE p.nProducto = vProducto;
    INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nPrecioPublico) VALUES (vProducto, nEstablecimiento, nPrecioPublico)
    ON DUPLICATE KEY UPDATE nPrecioPublico = VALUES(nPrecioPublico);
  ELSE
    INSERT INTO CTL_Productos (cNombre, cNombreCorto, cCodigoBarras, nTipo, nSubTipo, cInstruccionesProducto, nUnidadMedida, bActivo, cImagen,
      nStockMinimo, bManejaLote, bExentoIva, cSAT_ClaveProdServ, cSAT_Unidad)
    VALUES (cNombre, cNombreCorto, cCodigoBarras, nTipo, nSubTipo, cInstruccionesProducto, nUnidadMedida, bActivo, cImagen,
      nStockMinimo, bManejaLote, bExentoIva, cSAT_ClaveProdServ, cSAT_Unidad);
    SET vProducto = LAST_INSERT_ID();
    INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nPrecioPublico) VALUES (vProducto, nEstablecimiento, nPrecioPublico);
    IF IFNULL(nExistencia, 0) <> 0 AND NOT bManejaLote THEN
      CALL SP_INV_RegistraMovimiento(nEstablecimiento, vProducto, '', nExistencia, 'Existencia inicial', nUsuarioMovimiento);
    END IF;
  END IF;
  SELECT 1 AS bOk, vProducto AS nProducto;
END//

-- GuardarProducto borra los lotes y vuelve a guardar los de la pantalla: la existencia de cada lote
-- se compara con la ultima del kardex y la diferencia entra por SP_INV_RegistraMovimiento.
CREATE OR REPLACE PROCEDURE SP_BorrarLoteProducto(IN nProducto BIGINT, IN nUsuarioMovimiento INT)
BEGIN
  DELETE FROM ProductosLotes WHERE ProductosLotes.nProducto = nProducto;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaLoteProducto(IN nProducto BIGINT, IN cLote VARCHAR(60), IN cDescripcion VARCHAR(300), IN nEstablecimiento INT,
  IN dFechaExpiracion DATE, IN nExistenciaInicial DECIMAL(18,2), IN nExistenciaActual DECIMAL(18,2), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vAnterior DECIMAL(18,2) DEFAULT IFNULL((SELECT m.nExistenciaNueva FROM MovimientosInventario m
    WHERE m.nProducto = nProducto AND m.nEstablecimiento = nEstablecimiento AND m.cLote = cLote
    ORDER BY m.nMovimientoInventario DESC LIMIT 1), 0);
  INSERT INTO ProductosLotes (nProducto, nEstablecimiento, cLote, cDescripcion, dFechaExpiracion, nExistenciaInicial, nExistenciaActual)
  VALUES (nProducto, nEstablecimiento, cLote, cDescripcion, dFechaExpiracion, nExistenciaInicial, vAnterior);
  IF nExistenciaActual <> vAnterior THEN
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLote, nExistenciaActual - vAnterior, 'Registro de lote', nUsuarioMovimiento);
  END IF;
END//

CREATE OR REPLACE PROCEDURE SP_ListarUnidadesDeMedidaProducto()
BEGIN
  SELECT u.nUnidadMedida, u.cDescripcion FROM CTL_UnidadesMedidaProducto u WHERE u.bActivo = 1 ORDER BY u.nUnidadMedida;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTiposProducto()
BEGIN
  SELECT t.nTipo, t.cDescripcion FROM CTL_TiposProductos t WHERE t.bActivo = 1 ORDER BY t.nTipo;
END//

CREATE OR REPLACE PROCEDURE SP_ListarSubTiposProducto()
BEGIN
  SELECT s.nSubTipo, s.nTipo, s.cDescripcion FROM CTL_SubTiposProductos s WHERE s.bActivo = 1 AND s.nSubTipo <> 0 ORDER BY s.nTipo, s.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenListadoSubTipoProducto(IN nClasificacion SMALLINT)
BEGIN
  SELECT s.nSubTipo, s.cDescripcion FROM CTL_SubTiposProductos s
  WHERE s.nTipo = nClasificacion AND s.bActivo = 1 AND s.nSubTipo <> 0 ORDER BY s.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenHistorialCosto(IN nProducto BIGINT)
BEGIN
  SELECT h.dFechaCambio, e.cNombre AS cEstablecimiento, h.nCostoAnterior, h.nCostoNuevo, h.cMotivoCambio, u.cNombreYApellidos AS cUsuario
  FROM HistorialCostos h
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = h.nEstablecimiento
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = h.nUsuarioCambio
  WHERE h.nProducto = nProducto
  ORDER BY h.dFechaCambio DESC, h.nHistorialCosto DESC;
END//

-- nTipo 0: todos los tipos; nRegistros 0: todos; cBusqueda en nombre, nombre corto o codigo de barras.
CREATE OR REPLACE PROCEDURE SP_ListarProductos(IN nTipo INT, IN nEstablecimiento INT, IN bMostrarInactivos TINYINT(1), IN nRegistros INT, IN cBusqueda VARCHAR(200))
BEGIN
  DECLARE vRegistros BIGINT UNSIGNED DEFAULT IF(IFNULL(nRegistros, 0) > 0, nRegistros, 18446744073709551615);
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre, p.cNombreCorto, t.cDescripcion AS cTipo, s.cDescripcion AS cSubTipo,
         pe.nPrecioPublico, FN_ObtenExistenciaTotalProducto(nEstablecimiento, p.nProducto) AS nExistencia, p.bActivo
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  INNER JOIN CTL_TiposProductos t ON t.nTipo = p.nTipo
  INNER JOIN CTL_SubTiposProductos s ON s.nSubTipo = p.nSubTipo
  WHERE (IFNULL(nTipo, 0) = 0 OR p.nTipo = nTipo)
    AND (p.bActivo = 1 OR bMostrarInactivos = 1)
    AND (IFNULL(cBusqueda, '') = '' OR p.cNombre LIKE CONCAT('%', cBusqueda, '%') OR p.cNombreCorto LIKE CONCAT('%', cBusqueda, '%')
         OR p.cCodigoBarras LIKE CONCAT('%', cBusqueda, '%'))
  ORDER BY p.cNombre
  LIMIT vRegistros;
END//

CREATE OR REPLACE PROCEDURE SP_ListarProductosPorTipo(IN nTipo INT, IN nEstablecimiento INT, IN nSubTipo INT)
BEGIN
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre, p.cNombreCorto, pe.nPrecioPublico,
         FN_ObtenExistenciaTotalProducto(nEstablecimiento, p.nProducto) AS nExistencia, p.bManejaLote
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.nTipo = nTipo AND (IFNULL(nSubTipo, 0) = 0 OR p.nSubTipo = nSubTipo) AND p.bActivo = 1
  ORDER BY p.cNombre;
END//

CREATE OR REPLACE PROCEDURE SP_ListarProductosEstablecimiento(IN nEstablecimiento INT)
BEGIN
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre, p.cNombreCorto, p.bManejaLote
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.bActivo = 1
  ORDER BY p.cNombre;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenInformacionProducto(IN nEstablecimiento INT, IN nProducto BIGINT)
BEGIN
  SELECT p.nProducto, p.cNombre, p.cNombreCorto, p.nTipo, p.nSubTipo, p.cCodigoBarras, p.cInstruccionesProducto, p.nUnidadMedida,
         p.bActivo, p.bManejaLote, pe.nPrecioPublico, pe.nEstablecimiento, FN_ObtenExistenciaTotalProducto(nEstablecimiento, p.nProducto) AS nExistencia, p.nStockMinimo, p.cImagen,
         p.cSAT_Unidad, p.cSAT_ClaveProdServ, p.bExentoIva, pe.nCosto
  FROM CTL_Productos p
  LEFT JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.nProducto = nProducto;
END//

-- Lotes del producto en el establecimiento, con las columnas que GuardarProducto vuelve a guardar.
CREATE OR REPLACE PROCEDURE SP_ObtenLotesProducto(IN nEstablecimiento INT, IN nProducto BIGINT)
BEGIN
  SELECT l.cLote, l.cDescripcion, l.dFechaExpiracion, l.nExistenciaInicial, l.nExistenciaActual
  FROM ProductosLotes l
  WHERE l.nEstablecimiento = nEstablecimiento AND l.nProducto = nProducto
  ORDER BY l.dFechaExpiracion, l.cLote;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenLotesKardexProducto(IN nEstablecimiento INT, IN nProducto BIGINT)
BEGIN
  SELECT DISTINCT m.cLote FROM MovimientosInventario m
  WHERE m.nEstablecimiento = nEstablecimiento AND m.nProducto = nProducto
  ORDER BY m.cLote;
END//

CREATE OR REPLACE PROCEDURE SP_RPT_INV_KardexProducto(IN nEstablecimiento INT, IN nProducto BIGINT, IN cLote VARCHAR(60), IN dFechaInicio DATETIME, IN dFechaFinal DATETIME)
BEGIN
  SELECT m.nMovimientoInventario, m.dFechaMovimiento, m.cLote, m.cDescripcionMovimiento, m.nExistenciaAnterior, m.nCantidad,
         m.nExistenciaNueva, u.cNombreYApellidos AS cUsuario
  FROM MovimientosInventario m
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = m.nUsuarioMovimiento
  WHERE m.nEstablecimiento = nEstablecimiento AND m.nProducto = nProducto AND m.cLote = IFNULL(cLote, '')
    AND m.dFechaMovimiento BETWEEN dFechaInicio AND dFechaFinal
  ORDER BY m.nMovimientoInventario;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenInformacionKardexProductoEstablecimiento(IN nEstablecimiento INT, IN nProducto BIGINT, IN cLote VARCHAR(60))
BEGIN
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre AS cProducto, IFNULL(cLote, '') AS cLote,
         FN_ObtenExistenciaActualProducto(nEstablecimiento, p.nProducto, cLote) AS nExistencia, pe.nCosto, pe.nPrecioPublico
  FROM CTL_Productos p
  LEFT JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.nProducto = nProducto;
END//

-- Documento del kardex: establecimiento y usuario que lo imprime, el producto y sus movimientos.
CREATE OR REPLACE PROCEDURE SP_RPT_INV_KardexProducto_Documento(IN nEstablecimiento INT, IN nProducto BIGINT, IN cLote VARCHAR(60),
  IN dFechaInicio DATETIME, IN dFechaFinal DATETIME, IN nUsuarioMovimiento INT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa, u.cNombreYApellidos AS cUsuario,
         dFechaInicio AS dFechaInicio, dFechaFinal AS dFechaFinal, NOW() AS dFechaImpresion
  FROM CTL_Establecimientos e
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = nUsuarioMovimiento
  WHERE e.nEstablecimiento = nEstablecimiento;
  CALL SP_ObtenInformacionKardexProductoEstablecimiento(nEstablecimiento, nProducto, cLote);
  CALL SP_RPT_INV_KardexProducto(nEstablecimiento, nProducto, cLote, dFechaInicio, dFechaFinal);
END//

CREATE OR REPLACE PROCEDURE SP_Listar_UnidadesSAT()
BEGIN
  SELECT u.cClave, CONCAT(u.cClave, ' - ', u.cDescripcion) AS cDescripcion FROM CTL_SAT_Unidades u ORDER BY u.cClave;
END//

CREATE OR REPLACE PROCEDURE SP_Listar_ClaveProdServSAT()
BEGIN
  SELECT c.cClave, CONCAT(c.cClave, ' - ', c.cDescripcion) AS cDescripcion FROM CTL_SAT_ClaveProdServ c ORDER BY c.cClave;
END//

-- Un renglon por producto sin lotes y uno por lote de los productos que manejan lote, con su existencia.
CREATE OR REPLACE PROCEDURE SP_ObtenProductosConLotesExistencia(IN nEstablecimiento INT)
BEGIN
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre AS cProducto, p.bManejaLote, '' AS cLote, pe.nExistencia
  FROM CTL_Productos p
  INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto AND pe.nEstablecimiento = nEstablecimiento
  WHERE p.bActivo = 1 AND p.bManejaLote = 0
  UNION ALL
  SELECT p.nProducto, p.cCodigoBarras, p.cNombre, p.bManejaLote, l.cLote, l.nExistenciaActual
  FROM CTL_Productos p
  INNER JOIN ProductosLotes l ON l.nProducto = p.nProducto AND l.nEstablecimiento = nEstablecimiento
  WHERE p.bActivo = 1 AND p.bManejaLote = 1
  ORDER BY cProducto, cLote;
END//

-- Ajuste: NuevaExistencia es la existencia que queda; entra por el kardex la diferencia.
CREATE OR REPLACE PROCEDURE SP_INV_AjusteInventario(IN nProducto BIGINT, IN cLote VARCHAR(60), IN nEstablecimiento INT,
  IN NuevaExistencia DECIMAL(18,2), IN cDescripcionMovimiento VARCHAR(300))
BEGIN
  CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLote,
    NuevaExistencia - FN_ObtenExistenciaActualProducto(nEstablecimiento, nProducto, cLote), cDescripcionMovimiento, NULL);
  SELECT 1 AS bOk, 'Ajuste registrado' AS cMsg;
END//

CREATE OR REPLACE PROCEDURE SP_INV_AgregarInventario(IN nProducto BIGINT, IN cLote VARCHAR(60), IN nEstablecimiento INT,
  IN nCantidadAgregar DECIMAL(18,2), IN cDescripcionMovimiento VARCHAR(300))
BEGIN
  CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLote, nCantidadAgregar, cDescripcionMovimiento, NULL);
  SELECT 1 AS bOk, 'Inventario agregado' AS cMsg;
END//

-- Acceso rapido: el producto que cada tipo de registro del expediente agrega de un clic (nProducto 0: ninguno).
CREATE OR REPLACE PROCEDURE SP_ProductosAccesoRapidoSistema()
BEGIN
  SELECT t.nTransaccion, t.cDescripcion FROM CTL_Transacciones t WHERE t.bActivo = 1 ORDER BY t.nTransaccion;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerAccesosRapidosProductos()
BEGIN
  SELECT t.nTransaccion, t.cDescripcion AS cTransaccion, IFNULL(a.nProducto, 0) AS nProducto, p.cNombre AS cProducto
  FROM CTL_Transacciones t
  LEFT JOIN ProductosAccesoRapido a ON a.nTransaccion = t.nTransaccion
  LEFT JOIN CTL_Productos p ON p.nProducto = a.nProducto
  WHERE t.bActivo = 1
  ORDER BY t.nTransaccion;
END//

CREATE OR REPLACE PROCEDURE SP_ActualizarAccesoRapidoProducto(IN nTransaccion INT, IN nProducto BIGINT, IN nUsuarioMovimiento INT)
BEGIN
  INSERT INTO ProductosAccesoRapido (nTransaccion, nProducto, nUsuarioMovimiento) VALUES (nTransaccion, nProducto, nUsuarioMovimiento)
  ON DUPLICATE KEY UPDATE nProducto = VALUES(nProducto), nUsuarioMovimiento = VALUES(nUsuarioMovimiento), dFechaMovimiento = NOW();
END//

-- Existencia de todo el producto en el establecimiento: la suma de sus lotes si maneja lote.
CREATE OR REPLACE FUNCTION FN_ObtenExistenciaTotalProducto(nEstablecimiento INT, nProducto BIGINT) RETURNS DECIMAL(18,2) NOT DETERMINISTIC
RETURN IF((SELECT p.bManejaLote FROM CTL_Productos p WHERE p.nProducto = nProducto) = 1,
  (SELECT IFNULL(SUM(l.nExistenciaActual), 0) FROM ProductosLotes l WHERE l.nEstablecimiento = nEstablecimiento AND l.nProducto = nProducto),
  FN_ObtenExistenciaActualProducto(nEstablecimiento, nProducto, ''))//

CREATE OR REPLACE PROCEDURE SP_ListarUnidadesDeMedidaReceta()
BEGIN
  SELECT u.nUnidadMedidaReceta, u.cDescripcion FROM CTL_UnidadesMedidaReceta u WHERE u.bActivo = 1 ORDER BY u.nUnidadMedidaReceta;
END//

CREATE OR REPLACE PROCEDURE SP_ListaViasAdministracion()
BEGIN
  SELECT v.nViaAdministracion, v.cDescripcion FROM CTL_ViasAdministracion v WHERE v.bActivo = 1 ORDER BY v.nViaAdministracion;
END//

DELIMITER ;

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

-- frm_RPT_ProducosStockBajo: los productos activos del establecimiento con menos existencia (la de sus
-- lotes si los maneja) que su stock minimo.
CREATE OR REPLACE PROCEDURE SP_ObtenProductosBajoStock(IN nEstablecimiento INT)
BEGIN
  SELECT x.nProducto AS `Código`, x.cCodigoBarras AS `Código de barras`, x.cNombre AS Producto,
         x.nExistencia AS Existencia, x.nStockMinimo AS `Stock mínimo`
  FROM (SELECT p.nProducto, p.cCodigoBarras, p.cNombre, p.nStockMinimo,
               IF(p.bManejaLote = 1,
                  (SELECT IFNULL(SUM(l.nExistenciaActual), 0) FROM ProductosLotes l WHERE l.nEstablecimiento = pe.nEstablecimiento AND l.nProducto = p.nProducto),
                  pe.nExistencia) AS nExistencia
        FROM CTL_Productos p
        INNER JOIN ProductosEstablecimientos pe ON pe.nProducto = p.nProducto
        WHERE pe.nEstablecimiento = nEstablecimiento AND p.bActivo = 1) x
  WHERE x.nExistencia < x.nStockMinimo
  ORDER BY x.cNombre;
END//

-- xrProductosStockBajo. Tabla 0: encabezado del reporte; tabla 1: los renglones de la pantalla.
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenProductosBajoStock(IN nUsuarioMovimiento INT, IN nEstablecimiento INT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa,
         (SELECT u.cNombreYApellidos FROM CTL_Usuarios u WHERE u.nUsuario = nUsuarioMovimiento) AS cUsuario,
         DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i') AS cFechaGeneracion
  FROM CTL_Establecimientos e
  WHERE e.nEstablecimiento = nEstablecimiento;
  CALL SP_ObtenProductosBajoStock(nEstablecimiento);
END//

DELIMITER ;

DELIMITER //
-- Una cotizacion guardada: el encabezado y sus renglones con las columnas de la venta (como SP_ObtenVenta).
CREATE OR REPLACE PROCEDURE SP_ObtenCotizacion(IN nEstablecimiento INT, IN nCotizacion BIGINT)
BEGIN
  SELECT c.nCotizacion, c.nPropietario, c.nMascota, c.nTotal, c.nEstatus, c.dFechaExpiracion, c.cNotas
  FROM Cotizaciones c WHERE c.nCotizacion = nCotizacion AND c.nEstablecimiento = nEstablecimiento;

  SELECT d.nCantidad AS `Cant.`, d.nProducto AS `Código`, IF(d.nProducto = 0, d.cProducto, p.cNombre) AS `Descripción`, d.cLote AS Lote,
         d.nPrecioUnitario AS Precio, d.nDescuento AS `( % ) Descuento`, d.nTotal AS Total
  FROM CotizacionesDetalle d
  LEFT JOIN CTL_Productos p ON p.nProducto = d.nProducto
  WHERE d.nCotizacion = nCotizacion AND d.nEstablecimiento = nEstablecimiento
  ORDER BY d.nCotizacionDetalle;
END//
DELIMITER ;
