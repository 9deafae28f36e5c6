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

DELIMITER ;
