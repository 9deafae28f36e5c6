-- Procedimientos y funciones que llama EvvoNor.Datos/src/D_Caja.cs (menos SP_AplicaPagoVenta,
-- SP_ObtenDetallePagoVenta y SP_ListarMetodosPago, del punto de venta).
-- Una asignacion es una apertura de caja de un cajero con su fondo; esta abierta mientras no tiene dFechaCierre.
-- Los metodos de pago de los totales son los de frmTotalEsperadoCaja.eMetodosPago: 1 efectivo,
-- 2 tarjeta, 3 transferencia, 4 credito.
DELIMITER //

-- Uso interno: la asignacion abierta del cajero (NULL si no esta operando).
CREATE OR REPLACE FUNCTION FN_CAJ_ObtenAsignacionAbierta(nCajero INT) RETURNS BIGINT NOT DETERMINISTIC
RETURN (SELECT MAX(a.nAsignacion) FROM AsignacionesCaja a WHERE a.nCajero = nCajero AND a.dFechaCierre IS NULL)//

CREATE OR REPLACE PROCEDURE SP_ObtenAsignacionCajero(IN nUsuario INT, IN nEstablecimiento INT)
BEGIN
  SELECT c.nCajero, c.nCaja, k.cDescripcion AS cCaja, c.nRolCaja, r.cDescripcion AS cRolCaja, c.nTopeEfectivoCaja, c.bOperando
  FROM Cajeros c
  INNER JOIN CTL_Cajas k ON k.nCaja = c.nCaja
  LEFT JOIN CTL_RolesCaja r ON r.nRolCaja = c.nRolCaja
  WHERE c.nUsuario = nUsuario AND c.nEstablecimiento = nEstablecimiento AND c.bActivo = 1;
END//

-- Las cajas activas del establecimiento que el usuario no tiene asignadas como cajero.
CREATE OR REPLACE PROCEDURE SP_ObtenCajasNoAsignadasUsuario(IN nUsuario INT, IN nEstablecimiento INT)
BEGIN
  SELECT k.nCaja, k.cDescripcion
  FROM CTL_Cajas k
  WHERE k.nEstablecimiento = nEstablecimiento AND k.bActivo = 1
    AND NOT EXISTS (SELECT 1 FROM Cajeros c WHERE c.nCaja = k.nCaja AND c.nUsuario = nUsuario AND c.bActivo = 1)
  ORDER BY k.cDescripcion;
END//

-- Abre la caja del cajero con nImporte de fondo (bOperando 1) o la cierra (bOperando 0).
CREATE OR REPLACE PROCEDURE SP_AsignarOperandoCajero(IN nEstablecimiento INT, IN nCajero INT, IN bOperando TINYINT(1), IN nUsuarioMovimiento INT, IN nImporte DECIMAL(18,2))
BEGIN
  IF bOperando THEN
    IF FN_CAJ_ObtenAsignacionAbierta(nCajero) IS NULL THEN
      INSERT INTO AsignacionesCaja (nCajero, nCaja, nEstablecimiento, nFondoInicial, nUsuarioMovimiento)
      SELECT c.nCajero, c.nCaja, nEstablecimiento, IFNULL(nImporte, 0), nUsuarioMovimiento FROM Cajeros c WHERE c.nCajero = nCajero;
    END IF;
  ELSE
    UPDATE AsignacionesCaja a SET a.dFechaCierre = NOW() WHERE a.nCajero = nCajero AND a.dFechaCierre IS NULL;
  END IF;
  UPDATE Cajeros c SET c.bOperando = bOperando, c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW() WHERE c.nCajero = nCajero;
  SELECT c.nCajero, c.bOperando, FN_CAJ_ObtenAsignacionAbierta(c.nCajero) AS nAsignacion FROM Cajeros c WHERE c.nCajero = nCajero;
END//

CREATE OR REPLACE PROCEDURE SP_AsignaDesasignaCajero(IN nEstablecimiento INT, IN nCajero INT, IN bOperando TINYINT(1), IN nUsuarioMovimiento INT)
BEGIN
  CALL SP_AsignarOperandoCajero(nEstablecimiento, nCajero, bOperando, nUsuarioMovimiento, 0);
END//

-- Primera tabla: la ultima asignacion del cajero del usuario; segunda: sus totales; tercera: sus
-- movimientos por metodo de pago (el fondo inicial como primera entrada en efectivo).
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionCaja(IN nEstablecimiento INT, IN nUsuario INT)
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT (SELECT MAX(a.nAsignacion) FROM AsignacionesCaja a INNER JOIN Cajeros c ON c.nCajero = a.nCajero
    WHERE c.nUsuario = nUsuario AND c.nEstablecimiento = nEstablecimiento AND c.bActivo = 1);
  DECLARE vFondo DECIMAL(18,2) DEFAULT IFNULL((SELECT a.nFondoInicial FROM AsignacionesCaja a WHERE a.nAsignacion = vAsignacion), 0);

  SELECT a.nAsignacion, a.nCajero, a.nCaja, k.cDescripcion AS cCaja, u.cNombreYApellidos AS cNombre_Completo, a.nFondoInicial,
         a.dFechaApertura AS dFechaAsignacion, IF(a.dFechaCierre IS NULL, 'ABIERTO', 'CERRADO') AS cEstatusCaja
  FROM AsignacionesCaja a
  INNER JOIN Cajeros c ON c.nCajero = a.nCajero
  INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  INNER JOIN CTL_Cajas k ON k.nCaja = a.nCaja
  WHERE a.nAsignacion = vAsignacion;

  SELECT IFNULL(SUM(CASE WHEN m.nVenta > 0 AND t.cDescripcion = 'Entrada' AND m.nMetodoPago = 1 THEN m.nImporte END), 0) AS nTotalVentasEfectivo,
         IFNULL(SUM(CASE WHEN m.nVenta > 0 AND t.cDescripcion = 'Entrada' AND m.nMetodoPago = 2 THEN m.nImporte END), 0) AS nTotalVentasTarjeta,
         IFNULL(SUM(CASE WHEN m.nVenta > 0 AND t.cDescripcion = 'Entrada' AND m.nMetodoPago = 3 THEN m.nImporte END), 0) AS nTotalVentasTransferencia,
         IFNULL(SUM(CASE WHEN m.nVenta > 0 AND t.cDescripcion = 'Entrada' AND m.nMetodoPago = 4 THEN m.nImporte END), 0) AS nTotalVentasCredito,
         IFNULL(SUM(CASE WHEN m.nVenta > 0 AND t.cDescripcion = 'Salida' THEN m.nImporte END), 0) AS nDevolucionesVenta,
         vFondo + IFNULL(SUM(CASE WHEN m.nMetodoPago = 1 THEN IF(t.cDescripcion = 'Entrada', m.nImporte, -m.nImporte) END), 0) AS nTotalEfectivo,
         IFNULL(SUM(CASE WHEN m.nMetodoPago = 2 THEN IF(t.cDescripcion = 'Entrada', m.nImporte, -m.nImporte) END), 0) AS nTotalTarjeta,
         IFNULL(SUM(CASE WHEN m.nMetodoPago = 3 THEN IF(t.cDescripcion = 'Entrada', m.nImporte, -m.nImporte) END), 0) AS nTotalTransferencia,
         IFNULL(SUM(CASE WHEN m.nMetodoPago = 4 THEN IF(t.cDescripcion = 'Entrada', m.nImporte, -m.nImporte) END), 0) AS nTotalCredito,
         IFNULL(SUM(CASE WHEN m.nVenta = 0 AND t.cDescripcion = 'Entrada' THEN m.nImporte END), 0) AS nTotalIngresos,
         IFNULL(SUM(CASE WHEN m.nVenta = 0 AND t.cDescripcion = 'Salida' THEN m.nImporte END), 0) AS nTotalEgreso
  FROM MovimientosCaja m
  INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
  WHERE m.nAsignacion = vAsignacion AND m.bCancelado = 0;

  SELECT x.nMetodoPago, x.nTipo, x.cDescripcion, x.nImporte, x.dFechaMovimiento
  FROM (
    SELECT 1 AS nMetodoPago, t.nTipo, 'Fondo inicial' AS cDescripcion, a.nFondoInicial AS nImporte, a.dFechaApertura AS dFechaMovimiento, 0 AS nMovimientoCaja
    FROM AsignacionesCaja a INNER JOIN CTL_TiposMovimientosCaja t ON t.cDescripcion = 'Entrada'
    WHERE a.nAsignacion = vAsignacion
    UNION ALL
    SELECT m.nMetodoPago, m.nTipoMovimiento,
           CASE WHEN m.nVenta > 0 THEN CONCAT(IF(t.cDescripcion = 'Entrada', 'Pago de venta ', 'Devolución de venta '), m.nVenta)
                ELSE IFNULL(NULLIF(m.cReferencia, ''), IFNULL(IF(t.cDescripcion = 'Entrada', mi.cDescripcion, mr.cDescripcion), t.cDescripcion)) END,
           m.nImporte, m.dFechaMovimiento, m.nMovimientoCaja
    FROM MovimientosCaja m
    INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
    LEFT JOIN CTL_MotivosIngresosEfectivoCaja mi ON mi.nMotivoIngresoEfectivoCaja = m.nMotivo
    LEFT JOIN CTL_MotivosRetirosCaja mr ON mr.nMotivoRetiroCaja = m.nMotivo
    WHERE m.nAsignacion = vAsignacion AND m.bCancelado = 0
  ) x
  ORDER BY x.dFechaMovimiento, x.nMovimientoCaja;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenCajasSinAsignar(IN nEstablecimiento INT)
BEGIN
  SELECT k.nCaja, k.cDescripcion
  FROM CTL_Cajas k
  WHERE k.nEstablecimiento = nEstablecimiento AND k.bActivo = 1
    AND NOT EXISTS (SELECT 1 FROM Cajeros c WHERE c.nCaja = k.nCaja AND c.bActivo = 1)
  ORDER BY k.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarRolesCaja()
BEGIN
  SELECT r.nRolCaja, r.cDescripcion FROM CTL_RolesCaja r WHERE r.bActivo = 1 ORDER BY r.nRolCaja;
END//

CREATE OR REPLACE PROCEDURE SP_ListarMotivosRetirosCaja()
BEGIN
  SELECT r.nMotivoRetiroCaja, r.cDescripcion FROM CTL_MotivosRetirosCaja r WHERE r.bActivo = 1 ORDER BY r.nMotivoRetiroCaja;
END//

CREATE OR REPLACE PROCEDURE SP_ListarMotivosIngresosEfectivoCaja()
BEGIN
  SELECT i.nMotivoIngresoEfectivoCaja, i.cDescripcion FROM CTL_MotivosIngresosEfectivoCaja i WHERE i.bActivo = 1 ORDER BY i.nMotivoIngresoEfectivoCaja;
END//

-- Hace cajero al usuario en la caja (o cambia su caja, rol y tope si ya lo es).
CREATE OR REPLACE PROCEDURE SP_AsignarCajero(IN nUsuario INT, IN nCaja INT, IN nRolCaja INT, IN nEstablecimiento INT, IN nTopeEfectivoCaja DECIMAL(18,2), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vCajero INT DEFAULT (SELECT MAX(c.nCajero) FROM Cajeros c WHERE c.nUsuario = nUsuario AND c.nEstablecimiento = nEstablecimiento AND c.bActivo = 1);
  IF vCajero IS NULL THEN
    INSERT INTO Cajeros (nUsuario, nCaja, nEstablecimiento, nRolCaja, nTopeEfectivoCaja, nUsuarioMovimiento)
    VALUES (nUsuario, nCaja, nEstablecimiento, nRolCaja, IFNULL(nTopeEfectivoCaja, 0), nUsuarioMovimiento);
    SET vCajero = LAST_INSERT_ID();
  ELSE
    UPDATE Cajeros c SET c.nCaja = nCaja, c.nRolCaja = nRolCaja, c.nTopeEfectivoCaja = IFNULL(nTopeEfectivoCaja, 0),
      c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW()
    WHERE c.nCajero = vCajero;
  END IF;
  SELECT vCajero AS nCajero;
END//

-- nMetodoRetiro: 1 efectivo (con el fondo), 2 los demas metodos, 0 todos.
CREATE OR REPLACE PROCEDURE SP_ObtenDineroCajeroOperando(IN nEstablecimiento INT, IN nCajero INT, IN nMetodoRetiro INT)
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT FN_CAJ_ObtenAsignacionAbierta(nCajero);
  SELECT IF(nMetodoRetiro = 2, 0, IFNULL((SELECT a.nFondoInicial FROM AsignacionesCaja a WHERE a.nAsignacion = vAsignacion), 0))
         + IFNULL((SELECT SUM(IF(t.cDescripcion = 'Entrada', m.nImporte, -m.nImporte))
                   FROM MovimientosCaja m INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
                   WHERE m.nAsignacion = vAsignacion AND m.bCancelado = 0
                     AND (nMetodoRetiro = 0 OR (nMetodoRetiro = 1 AND m.nMetodoPago = 1) OR (nMetodoRetiro = 2 AND m.nMetodoPago <> 1))), 0) AS nTotalMonto;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenNombreCajero(IN nCajero INT)
BEGIN
  SELECT u.cNombreYApellidos FROM Cajeros c INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario WHERE c.nCajero = nCajero;
END//

-- Un ingreso o retiro en la caja abierta del cajero.
CREATE OR REPLACE PROCEDURE SP_GuardaMovimientoCaja(IN nCajero INT, IN nTipoMovimiento SMALLINT, IN nMetodoPago INT, IN nImporte DECIMAL(18,2), IN nConceptoPago INT, IN nEstablecimiento INT)
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT FN_CAJ_ObtenAsignacionAbierta(nCajero);
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no esta operando en ninguna caja';
  END IF;
  INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nImporte)
  VALUES (vAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, IFNULL(nConceptoPago, 0), nImporte);
END//

CREATE OR REPLACE PROCEDURE SP_GuardaRetiroCaja(IN nEstablecimiento INT, IN nCajero INT, IN nMotivoRetiroCaja INT, IN nTipoMovimiento SMALLINT,
  IN nMetodoPago INT, IN nImporte DECIMAL(18,2), IN nConceptoPago INT, IN cMotivoRetiro VARCHAR(300))
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT FN_CAJ_ObtenAsignacionAbierta(nCajero);
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no esta operando en ninguna caja';
  END IF;
  INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nMotivo, nImporte, cReferencia)
  VALUES (vAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, IFNULL(nConceptoPago, 0), nMotivoRetiroCaja, nImporte, cMotivoRetiro);
  SELECT LAST_INSERT_ID() AS nMovimientoCaja;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaIngresoEfectivoCaja(IN nEstablecimiento INT, IN nCajero INT, IN nMotivoIngresoEfectivoCaja INT, IN nTipoMovimiento SMALLINT,
  IN nMetodoPago INT, IN nImporte DECIMAL(18,2), IN nConceptoPago INT, IN cMotivoIngresoMotivo VARCHAR(300))
BEGIN
  DECLARE vAsignacion BIGINT DEFAULT FN_CAJ_ObtenAsignacionAbierta(nCajero);
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no esta operando en ninguna caja';
  END IF;
  INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nMotivo, nImporte, cReferencia)
  VALUES (vAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, IFNULL(nConceptoPago, 0), nMotivoIngresoEfectivoCaja, nImporte, cMotivoIngresoMotivo);
  SELECT LAST_INSERT_ID() AS nMovimientoCaja;
END//

-- Cortes entre dos fechas; cCaja y cCajero filtran por texto (vacio: todos).
CREATE OR REPLACE PROCEDURE SP_ObtenHistorialCortesCaja(IN dFechaInicial DATE, IN dFechaFinal DATE, IN cCaja VARCHAR(100), IN cCajero VARCHAR(200))
BEGIN
  SELECT cc.nCorteCaja, k.cDescripcion AS cCaja, u.cNombreYApellidos AS cCajero, cc.dFechaCorte, cc.nMontoInicial, cc.nIngresos, cc.nEgresos,
         cc.nTotalEfectivo, cc.nTotalTarjeta, cc.nTotalTransferencia, cc.nTotalCredito, cc.nDiferenciaEfectivo, cc.nDiferenciaTarjeta,
         cc.nDiferenciaTransferencia, cc.nDiferenciaCredito, cc.nMontoFinal, cc.cObservaciones
  FROM CortesCaja cc
  INNER JOIN CTL_Cajas k ON k.nCaja = cc.nCaja
  INNER JOIN Cajeros c ON c.nCajero = cc.nCajero
  INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  WHERE DATE(cc.dFechaCorte) BETWEEN dFechaInicial AND dFechaFinal
    AND (IFNULL(cCaja, '') = '' OR k.cDescripcion LIKE CONCAT('%', cCaja, '%'))
    AND (IFNULL(cCajero, '') = '' OR u.cNombreYApellidos LIKE CONCAT('%', cCajero, '%'))
  ORDER BY cc.dFechaCorte DESC;
END//

-- Ingresos (Entrada) o retiros (Salida) de una asignacion; nFolio es la asignacion del movimiento.
CREATE OR REPLACE PROCEDURE SP_ObtenMovimientosCajaIngresoRetiros(IN nTipoMovimiento SMALLINT, IN nAsignacion BIGINT)
BEGIN
  SELECT m.nAsignacion AS nFolio, m.nMovimientoCaja, m.dFechaMovimiento,
         IF(t.cDescripcion = 'Entrada', mi.cDescripcion, mr.cDescripcion) AS cMotivo, m.cReferencia, mp.cDescripcion AS cMetodoPago, m.nImporte
  FROM MovimientosCaja m
  INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
  LEFT JOIN CTL_MotivosIngresosEfectivoCaja mi ON mi.nMotivoIngresoEfectivoCaja = m.nMotivo
  LEFT JOIN CTL_MotivosRetirosCaja mr ON mr.nMotivoRetiroCaja = m.nMotivo
  LEFT JOIN CTL_MetodosPago mp ON mp.nMetodoPago = m.nMetodoPago
  WHERE m.nAsignacion = nAsignacion AND m.nTipoMovimiento = nTipoMovimiento AND m.nVenta = 0 AND m.bCancelado = 0
  ORDER BY m.dFechaMovimiento;
END//

CREATE OR REPLACE PROCEDURE SP_CancelaMovimientoCaja(IN nFolio BIGINT, IN nMovimientoCaja BIGINT, IN nTipoMovimiento SMALLINT, IN nEstablecimiento INT, IN nUsuarioMovmiento INT)
BEGIN
  UPDATE MovimientosCaja m SET m.bCancelado = 1, m.nUsuarioMovimiento = nUsuarioMovmiento
  WHERE m.nMovimientoCaja = nMovimientoCaja AND m.nAsignacion = nFolio AND m.nTipoMovimiento = nTipoMovimiento
    AND m.nEstablecimiento = nEstablecimiento AND m.nVenta = 0;
  SELECT ROW_COUNT() > 0 AS bOk;
END//

CREATE OR REPLACE PROCEDURE SP_ListarUsuariosCajeros(IN nEstablecimiento INT)
BEGIN
  SELECT c.nCajero, c.nUsuario, u.cNombreYApellidos AS cNombre, k.cDescripcion AS cCaja, c.bOperando
  FROM Cajeros c
  INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  INNER JOIN CTL_Cajas k ON k.nCaja = c.nCaja
  WHERE c.nEstablecimiento = nEstablecimiento AND c.bActivo = 1
  ORDER BY u.cNombreYApellidos;
END//

-- Ingresos y retiros (sin pagos de ventas) entre dos fechas; nAsignacion NULL y nTipo/nCajero vacios: todos.
CREATE OR REPLACE PROCEDURE SP_ObtenIngresosRetiros(IN nAsignacion BIGINT, IN dFechaInicial DATE, IN dFechaFinal DATE, IN nTipo VARCHAR(10), IN nCajero VARCHAR(10))
BEGIN
  SELECT m.nMovimientoCaja, m.nAsignacion, m.dFechaMovimiento, t.cDescripcion AS cTipo, u.cNombreYApellidos AS cCajero, k.cDescripcion AS cCaja,
         IF(t.cDescripcion = 'Entrada', mi.cDescripcion, mr.cDescripcion) AS cMotivo, m.cReferencia, mp.cDescripcion AS cMetodoPago, m.nImporte
  FROM MovimientosCaja m
  INNER JOIN CTL_TiposMovimientosCaja t ON t.nTipo = m.nTipoMovimiento
  INNER JOIN AsignacionesCaja a ON a.nAsignacion = m.nAsignacion
  INNER JOIN CTL_Cajas k ON k.nCaja = a.nCaja
  INNER JOIN Cajeros c ON c.nCajero = m.nCajero
  INNER JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  LEFT JOIN CTL_MotivosIngresosEfectivoCaja mi ON mi.nMotivoIngresoEfectivoCaja = m.nMotivo
  LEFT JOIN CTL_MotivosRetirosCaja mr ON mr.nMotivoRetiroCaja = m.nMotivo
  LEFT JOIN CTL_MetodosPago mp ON mp.nMetodoPago = m.nMetodoPago
  WHERE m.nVenta = 0 AND m.bCancelado = 0
    AND (nAsignacion IS NULL OR m.nAsignacion = nAsignacion)
    AND DATE(m.dFechaMovimiento) BETWEEN dFechaInicial AND dFechaFinal
    AND (IFNULL(nTipo, '') = '' OR m.nTipoMovimiento = nTipo)
    AND (IFNULL(nCajero, '') = '' OR m.nCajero = nCajero)
  ORDER BY m.dFechaMovimiento;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTiposMovimientoCaja()
BEGIN
  SELECT t.nTipo, t.cDescripcion FROM CTL_TiposMovimientosCaja t ORDER BY t.nTipo;
END//

DELIMITER ;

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

DELIMITER ;
