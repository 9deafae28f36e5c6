-- Procedimientos que llama EvvoNor.Datos/src/D_CorteCaja.cs
DELIMITER //

-- Guarda el corte de la caja abierta del cajero y la cierra.
CREATE OR REPLACE PROCEDURE SP_GuardaCorteCaja(IN nCorteCaja BIGINT, IN nEstablecimiento INT, IN nCajero INT, IN nCaja INT, IN dFechaCorte DATETIME,
  IN nDevolucionesVenta DECIMAL(18,2), IN nTotalVentasEfectivo DECIMAL(18,2), IN nTotalVentasTarjeta DECIMAL(18,2), IN nTotalVentasTransferencia DECIMAL(18,2),
  IN nTotalVentasCredito DECIMAL(18,2), IN nTotalEfectivo DECIMAL(18,2), IN nTotalTarjeta DECIMAL(18,2), IN nTotalTransferencia DECIMAL(18,2),
  IN nTotalCredito DECIMAL(18,2), IN nDiferenciaEfectivo DECIMAL(18,2), IN nDiferenciaTarjeta DECIMAL(18,2), IN nDiferenciaTransferencia DECIMAL(18,2),
  IN nDiferenciaCredito DECIMAL(18,2), IN nMontoInicial DECIMAL(18,2), IN nIngresos DECIMAL(18,2), IN nEgresos DECIMAL(18,2), IN nMontoFinal DECIMAL(18,2),
  IN cObservaciones VARCHAR(1000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT FN_CAJ_ObtenAsignacionAbierta(nCajero);
  DECLARE vCorteCaja BIGINT;
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no esta operando en ninguna caja';
  END IF;
  INSERT INTO CortesCaja (nAsignacion, nEstablecimiento, nCajero, nCaja, dFechaCorte, nDevolucionesVenta, nTotalVentasEfectivo, nTotalVentasTarjeta,
    nTotalVentasTransferencia, nTotalVentasCredito, nTotalEfectivo, nTotalTarjeta, nTotalTransferencia, nTotalCredito, nDiferenciaEfectivo,
    nDiferenciaTarjeta, nDiferenciaTransferencia, nDiferenciaCredito, nMontoInicial, nIngresos, nEgresos, nMontoFinal, cObservaciones, nUsuarioMovimiento)
  VALUES (vAsignacion, nEstablecimiento, nCajero, nCaja, dFechaCorte, nDevolucionesVenta, nTotalVentasEfectivo, nTotalVentasTarjeta,
    nTotalVentasTransferencia, nTotalVentasCredito, nTotalEfectivo, nTotalTarjeta, nTotalTransferencia, nTotalCredito, nDiferenciaEfectivo,
    nDiferenciaTarjeta, nDiferenciaTransferencia, nDiferenciaCredito, nMontoInicial, nIngresos, nEgresos, nMontoFinal, cObservaciones, nUsuarioMovimiento);
  SET vCorteCaja = LAST_INSERT_ID();
  UPDATE AsignacionesCaja a SET a.dFechaCierre = dFechaCorte, a.nCorteCaja = vCorteCaja WHERE a.nAsignacion = vAsignacion;
  UPDATE Cajeros c SET c.bOperando = 0, c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW() WHERE c.nCajero = nCajero;
  SELECT vCorteCaja AS nCorteCaja;
END//

CREATE OR REPLACE PROCEDURE SP_RPT_ObtenCorteCaja(IN nCorteCaja BIGINT)
BEGIN
  SELECT cc.nCorteCaja, e.cNombre AS cEstablecimiento, k.cDescripcion AS cCaja, u.cNombreYApellidos AS cCajero, a.dFechaApertura, cc.dFechaCorte,
         cc.nMontoInicial, cc.nIngresos, cc.nEgresos, cc.nDevolucionesVenta,
         cc.nTotalVentasEfectivo, cc.nTotalVentasTarjeta, cc.nTotalVentasTransferencia, cc.nTotalVentasCredito,
         cc.nTotalEfectivo, cc.nTotalTarjeta, cc.nTotalTransferencia, cc.nTotalCredito,
         cc.nDiferenciaEfectivo, cc.nDiferenciaTarjeta, cc.nDiferenciaTransferencia, cc.nDiferenciaCredito,
         cc.nMontoFinal, cc.cObservaciones
  FROM CortesCaja cc
  INNER JOIN AsignacionesCaja a ON a.nAsignacion = cc.nAsignacion
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = cc.nEstablecimiento
  INNER JOIN CTL_Cajas k ON k.nCaja = cc.nCaja
  INNER JOIN Cajeros c ON c.nCajero = cc.nCajero
  INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  WHERE cc.nCorteCaja = nCorteCaja;
END//

DELIMITER ;
