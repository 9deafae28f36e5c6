-- Procedimientos que llama 002_EvvoNorDatos/src/D_Caja.cs
DELIMITER //

-- Pago de una venta: una entrada en la caja abierta del cajero; la venta pasa a pago parcial o pagada.
CREATE OR REPLACE PROCEDURE SP_AplicaPagoVenta(IN nVenta BIGINT, IN nCajero INT, IN nMetodoPago INT, IN nImporte DECIMAL(18,2),
  IN nConceptoPago INT, IN nEstablecimiento INT, IN cReferencia VARCHAR(300))
BEGIN
  DECLARE vAsignacion BIGINT;
  DECLARE vUsuario INT;
  SELECT a.nAsignacion INTO vAsignacion FROM AsignacionesCaja a WHERE a.nCajero = nCajero AND a.dFechaCierre IS NULL ORDER BY a.nAsignacion DESC LIMIT 1;
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no tiene una caja abierta';
  END IF;
  SELECT c.nUsuario INTO vUsuario FROM Cajeros c WHERE c.nCajero = nCajero;
  INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nImporte, nVenta, cReferencia, nUsuarioMovimiento)
  VALUES (vAsignacion, nCajero, nEstablecimiento, 1, nMetodoPago, IFNULL(nConceptoPago, 0), nImporte, nVenta, cReferencia, vUsuario);
  CALL SP_ActualizaEstatusVenta(nVenta);
  SELECT LAST_INSERT_ID() AS nMovimientoCaja;
END//

-- frmHistorialPagos: los movimientos de caja de una venta (pagos y reembolsos).
CREATE OR REPLACE PROCEDURE SP_ObtenDetallePagoVenta(IN nEstablecimiento INT, IN nVenta BIGINT)
BEGIN
  SELECT m.dFechaMovimiento, t.cDescripcion AS cTipoMovimiento, mp.cDescripcion AS cMetodoPago, m.nImporte,
         IFNULL(m.cReferencia, '') AS cReferencia, IFNULL(u.cNombreYApellidos, '') AS cCajero
  FROM MovimientosCaja m
  INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
  INNER JOIN CTL_MetodosPago mp ON mp.nMetodoPago = m.nMetodoPago
  LEFT JOIN Cajeros c ON c.nCajero = m.nCajero
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  WHERE m.nVenta = nVenta AND m.nEstablecimiento = nEstablecimiento AND m.bCancelado = 0
  ORDER BY m.nMovimientoCaja;
END//

CREATE OR REPLACE PROCEDURE SP_ListarMetodosPago()
BEGIN
  SELECT mp.nMetodoPago, mp.cDescripcion FROM CTL_MetodosPago mp WHERE mp.bActivo = 1 ORDER BY mp.nMetodoPago;
END//

-- De la caja (issue 15), escritos aqui para que el punto de venta corra: el cajero del usuario y
-- la apertura y cierre de su caja.
CREATE OR REPLACE PROCEDURE SP_ObtenAsignacionCajero(IN nUsuario INT, IN nEstablecimiento INT)
BEGIN
  SELECT c.nCajero, c.nCaja, cj.cDescripcion AS cCaja, c.bOperando
  FROM Cajeros c
  INNER JOIN CTL_Cajas cj ON cj.nCaja = c.nCaja
  WHERE c.nUsuario = nUsuario AND c.nEstablecimiento = nEstablecimiento AND c.bActivo = 1;
END//

CREATE OR REPLACE PROCEDURE SP_AsignarOperandoCajero(IN nEstablecimiento INT, IN nCajero INT, IN bOperando TINYINT, IN nUsuarioMovimiento INT, IN nImporte DECIMAL(18,2))
BEGIN
  UPDATE Cajeros c SET c.bOperando = bOperando, c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW() WHERE c.nCajero = nCajero;
  IF bOperando = 1 THEN
    INSERT INTO AsignacionesCaja (nCajero, nCaja, nEstablecimiento, nFondoInicial)
    SELECT c.nCajero, c.nCaja, nEstablecimiento, IFNULL(nImporte, 0) FROM Cajeros c WHERE c.nCajero = nCajero;
  ELSE
    UPDATE AsignacionesCaja a SET a.dFechaCierre = NOW() WHERE a.nCajero = nCajero AND a.dFechaCierre IS NULL;
  END IF;
  SELECT 1 AS bRealizado;
END//

DELIMITER ;
