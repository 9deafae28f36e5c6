-- Procedimientos que llama EvvoNor.Datos/src/D_Ventas.cs
DELIMITER //

-- Lo pagado de una venta: sus entradas de caja menos sus salidas (reembolsos), sin las canceladas.
CREATE OR REPLACE FUNCTION FN_ObtenMontoPagadoVenta(nVenta BIGINT) RETURNS DECIMAL(18,2) NOT DETERMINISTIC
RETURN (SELECT IFNULL(SUM(IF(m.nTipoMovimiento = 1, m.nImporte, -m.nImporte)), 0) FROM MovimientosCaja m
        WHERE m.nVenta = nVenta AND m.bCancelado = 0)//

-- Uso interno: el estatus de una venta no cancelada sigue a lo pagado (1 pendiente, 2 parcial, 3 pagada).
CREATE OR REPLACE PROCEDURE SP_ActualizaEstatusVenta(IN nVenta BIGINT)
BEGIN
  UPDATE Ventas v
  SET v.nEstatus = CASE WHEN FN_ObtenMontoPagadoVenta(v.nVenta) >= v.nTotal THEN 3
                        WHEN FN_ObtenMontoPagadoVenta(v.nVenta) > 0 THEN 2 ELSE 1 END
  WHERE v.nVenta = nVenta AND v.nEstatus <> 4;
END//

-- Uso interno: los productos de la venta regresan al inventario (cancelacion y reembolso).
CREATE OR REPLACE PROCEDURE SP_RegresaInventarioVenta(IN nVenta BIGINT, IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vFin INT DEFAULT 0;
  DECLARE vEstablecimiento INT;
  DECLARE vProducto BIGINT;
  DECLARE vLote VARCHAR(60);
  DECLARE vCantidad DECIMAL(18,2);
  DECLARE curDetalle CURSOR FOR
    SELECT d.nEstablecimiento, d.nProducto, d.cLote, d.nCantidad FROM VentasDetalle d WHERE d.nVenta = nVenta AND d.nProducto <> 0;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET vFin = 1;
  OPEN curDetalle;
  leer: LOOP
    FETCH curDetalle INTO vEstablecimiento, vProducto, vLote, vCantidad;
    IF vFin = 1 THEN LEAVE leer; END IF;
    CALL SP_INV_RegistraMovimiento(vEstablecimiento, vProducto, vLote, vCantidad, CONCAT('Devolución de la venta ', LPAD(nVenta, 14, '0')), nUsuarioMovimiento);
  END LOOP;
  CLOSE curDetalle;
END//

-- nVenta 0: venta nueva. Devuelve el folio y el numero (D_Ventas lee la columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaVenta(IN nVenta BIGINT, IN dFechaVenta DATETIME, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN nEstablecimiento INT, IN nTotal DECIMAL(18,2), IN nEstatus SMALLINT, IN nUsuarioMovimiento INT, IN nCajero INT, IN nCotizacion BIGINT)
BEGIN
  DECLARE vVenta BIGINT DEFAULT nVenta;
  IF EXISTS (SELECT 1 FROM Ventas v WHERE v.nVenta = nVenta) THEN
    UPDATE Ventas v
    SET v.nPropietario = IFNULL(nPropietario, 0), v.nMascota = IFNULL(nMascota, 0), v.nTotal = nTotal,
        v.nUsuarioMovimiento = nUsuarioMovimiento, v.dFechaMovimiento = NOW()
    WHERE v.nVenta = nVenta;
  ELSE
    INSERT INTO Ventas (nEstablecimiento, nCotizacion, nCajero, dFechaVenta, nPropietario, nMascota, nEstatus, nTotal, nUsuarioMovimiento)
    VALUES (nEstablecimiento, IFNULL(nCotizacion, 0), nCajero, IFNULL(dFechaVenta, NOW()), IFNULL(nPropietario, 0), IFNULL(nMascota, 0),
            nEstatus, nTotal, nUsuarioMovimiento);
    SET vVenta = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vVenta, 14, '0') AS cVenta, vVenta AS nVenta;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarVentaDetalle(IN nVenta BIGINT)
BEGIN
  DELETE d FROM VentasDetalle d WHERE d.nVenta = nVenta;
END//

-- Un renglon de la venta. nCantidadExistencia es lo que mueve el inventario: sale con nTipoMovimiento 2,
-- regresa con 1; con bCambioLote regresa al lote viejo y sale la cantidad del lote nuevo.
-- cProducto llega solo para los conceptos libres (nProducto 0), que no mueven inventario.
CREATE OR REPLACE PROCEDURE SP_RegistraVentaDetalle(IN nVenta BIGINT, IN nEstablecimiento INT, IN nProducto BIGINT, IN cProducto VARCHAR(300),
  IN cLote VARCHAR(60), IN nCantidad DECIMAL(18,2), IN nPrecioUnitario DECIMAL(18,2), IN nTotal DECIMAL(18,2),
  IN nCantidadExistencia DECIMAL(18,2), IN nTipoMovimiento SMALLINT, IN bCambioLote TINYINT, IN cLoteViejo VARCHAR(60), IN nDescuento DECIMAL(18,2))
BEGIN
  DECLARE vUsuario INT;
  DECLARE vDescripcion VARCHAR(300) DEFAULT CONCAT('Venta ', LPAD(nVenta, 14, '0'));
  SELECT v.nUsuarioMovimiento INTO vUsuario FROM Ventas v WHERE v.nVenta = nVenta;
  INSERT INTO VentasDetalle (nVenta, nEstablecimiento, nProducto, cProducto, cLote, nCantidad, nPrecioUnitario, nDescuento, nTotal)
  VALUES (nVenta, nEstablecimiento, nProducto, cProducto, IFNULL(cLote, ''), nCantidad, nPrecioUnitario, IFNULL(nDescuento, 0), nTotal);
  IF nProducto <> 0 AND nCantidadExistencia <> 0 THEN
    IF bCambioLote = 1 THEN
      CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLoteViejo, nCantidadExistencia, vDescripcion, vUsuario);
      CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLote, -nCantidad, vDescripcion, vUsuario);
    ELSE
      CALL SP_INV_RegistraMovimiento(nEstablecimiento, nProducto, cLote, IF(nTipoMovimiento = 1, nCantidadExistencia, -nCantidadExistencia), vDescripcion, vUsuario);
    END IF;
  END IF;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenVentaDetalle(IN nVenta BIGINT)
BEGIN
  SELECT d.nProducto, d.nCantidad, d.cLote FROM VentasDetalle d WHERE d.nVenta = nVenta ORDER BY d.nVentaDetalle;
END//

-- frmDetalleVenta: el encabezado (una fila) y los renglones, con la factura vigente de la venta
-- (nFactura 0 y sin XML si no esta facturada).
CREATE OR REPLACE PROCEDURE SP_ObtenDetalleVenta(IN nVenta BIGINT)
BEGIN
  SELECT v.dFechaVenta, LPAD(v.nVenta, 14, '0') AS cVenta, IFNULL(u.cNombreYApellidos, '') AS cCajero, IFNULL(cj.cDescripcion, '') AS cCaja,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         IFNULL(m.cNombreMascota, '') AS cMascota, v.nTotal AS nMontoTotal,
         IFNULL((SELECT GROUP_CONCAT(DISTINCT mp.cDescripcion ORDER BY mp.nMetodoPago SEPARATOR ', ') FROM MovimientosCaja mc
                 INNER JOIN CTL_MetodosPago mp ON mp.nMetodoPago = mc.nMetodoPago
                 WHERE mc.nVenta = v.nVenta AND mc.nTipoMovimiento = 1 AND mc.bCancelado = 0), '') AS cMetodoPago,
         FN_ObtenMontoPagadoVenta(v.nVenta) AS nMontoPagado,
         NOT EXISTS (SELECT 1 FROM MovimientosCaja mc WHERE mc.nVenta = v.nVenta AND mc.nTipoMovimiento = 1 AND mc.bCancelado = 0 AND mc.nMetodoPago <> 1) AS bDiponibleRembolsoEfectivo,
         IF(v.nEstatus = 4, 0, v.nTotal - FN_ObtenMontoPagadoVenta(v.nVenta)) AS nMontoPendiente,
         v.nPropietario, IFNULL(f.nFactura, 0) AS nFactura, f.cRutaXML,
         CONCAT(v.nPropietario, '-', v.nMascota) AS Propietario_Mascota,
         ev.cDescripcion AS cEstatusVenta
  FROM Ventas v
  INNER JOIN CTL_EstatusVentas ev ON ev.nEstatus = v.nEstatus
  LEFT JOIN Cajeros c ON c.nCajero = v.nCajero
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  LEFT JOIN CTL_Cajas cj ON cj.nCaja = c.nCaja
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = v.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = v.nMascota
  LEFT JOIN Facturas f ON f.nVenta = v.nVenta AND f.nEstatus = 1
  WHERE v.nVenta = nVenta;

  SELECT pr.cImagen, IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cDescripcion, d.nCantidad, d.nPrecioUnitario, d.nTotal
  FROM VentasDetalle d
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE d.nVenta = nVenta
  ORDER BY d.nVentaDetalle;
END//

-- Historial de ventas: entre dos fechas (dias completos), por folio, cliente o mascota, por estatus
-- (0 todos), propietario y mascota (0 todos).
CREATE OR REPLACE PROCEDURE SP_ObtenHistorialVentas(IN dFechaInicial DATE, IN dFechaFinal DATE, IN cBusqueda VARCHAR(200), IN nEstado SMALLINT,
  IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  SELECT v.nVenta, LPAD(v.nVenta, 14, '0') AS cVenta, v.dFechaVenta,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         IFNULL(m.cNombreMascota, '') AS cMascota, v.nTotal, FN_ObtenMontoPagadoVenta(v.nVenta) AS nMontoPagado, ev.cDescripcion AS cEstatusVenta
  FROM Ventas v
  INNER JOIN CTL_EstatusVentas ev ON ev.nEstatus = v.nEstatus
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = v.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = v.nMascota
  WHERE DATE(v.dFechaVenta) BETWEEN dFechaInicial AND dFechaFinal
    AND (IFNULL(nEstado, 0) = 0 OR v.nEstatus = nEstado)
    AND (IFNULL(nPropietario, 0) = 0 OR v.nPropietario = nPropietario)
    AND (IFNULL(nMascota, 0) = 0 OR v.nMascota = nMascota)
    AND (IFNULL(cBusqueda, '') = '' OR LPAD(v.nVenta, 14, '0') LIKE CONCAT('%', cBusqueda, '%')
         OR CONCAT_WS(' ', p.cNombre_Completo, p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) LIKE CONCAT('%', cBusqueda, '%')
         OR m.cNombreMascota LIKE CONCAT('%', cBusqueda, '%'))
  ORDER BY v.nVenta DESC;
END//

-- Reembolso de lo pagado: una salida de caja del cajero, los productos regresan al inventario y la
-- venta queda cancelada.
CREATE OR REPLACE PROCEDURE SP_GuardaDevolucionVenta(IN nVenta BIGINT, IN nEstablecimiento INT, IN nCajero INT, IN nTipoMovimiento SMALLINT,
  IN nMetodoPago INT, IN nImporte DECIMAL(18,2), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vAsignacion BIGINT;
  SELECT a.nAsignacion INTO vAsignacion FROM AsignacionesCaja a WHERE a.nCajero = nCajero AND a.dFechaCierre IS NULL ORDER BY a.nAsignacion DESC LIMIT 1;
  IF vAsignacion IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El cajero no tiene una caja abierta';
  END IF;
  INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nImporte, nVenta, cReferencia, nUsuarioMovimiento)
  VALUES (vAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, 1, nImporte, nVenta, CONCAT('Reembolso de la venta ', LPAD(nVenta, 14, '0')), nUsuarioMovimiento);
  CALL SP_RegresaInventarioVenta(nVenta, nUsuarioMovimiento);
  UPDATE Ventas v SET v.nEstatus = 4, v.nUsuarioMovimiento = nUsuarioMovimiento, v.dFechaMovimiento = NOW() WHERE v.nVenta = nVenta;
  SELECT 1 AS bRealizado;
END//

CREATE OR REPLACE PROCEDURE SP_CancelaVenta(IN nVenta BIGINT, IN nEstablecimiento INT, IN nUsuarioMovimiento INT)
BEGIN
  CALL SP_RegresaInventarioVenta(nVenta, nUsuarioMovimiento);
  UPDATE Ventas v SET v.nEstatus = 4, v.nUsuarioMovimiento = nUsuarioMovimiento, v.dFechaMovimiento = NOW()
  WHERE v.nVenta = nVenta AND v.nEstablecimiento = nEstablecimiento;
  SELECT 1 AS bRealizado;
END//

-- nPropietarioMascota llega como '<propietario>-<mascota>' (la clave de SP_ListarMascotasPropietarios).
CREATE OR REPLACE PROCEDURE SP_ActualizaPropietarioMascotaVenta(IN nVenta BIGINT, IN cPropietarioMascota VARCHAR(60), IN nEstablecimiento INT, IN nUsuarioMovimiento INT)
BEGIN
  UPDATE Ventas v
  SET v.nPropietario = CAST(SUBSTRING_INDEX(cPropietarioMascota, '-', 1) AS INTEGER),
      v.nMascota = CAST(SUBSTRING_INDEX(cPropietarioMascota, '-', -1) AS INTEGER),
      v.nUsuarioMovimiento = nUsuarioMovimiento, v.dFechaMovimiento = NOW()
  WHERE v.nVenta = nVenta AND v.nEstablecimiento = nEstablecimiento;
  SELECT 1 AS bRealizado;
END//

-- xrDetalleVenta: el encabezado (una fila) y los renglones (concepto, cantidad, precio unitario, subtotal).
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenDetalleVentaCliente(IN nEstablecimiento INT, IN nVenta BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, DATE_FORMAT(v.dFechaVenta, '%d/%m/%Y %H:%i') AS cFechaVenta, v.nTotal AS nMontoTotal,
         FN_ObtenMontoPagadoVenta(v.nVenta) AS nMontoPagado, DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i') AS cFechaGeneracion,
         e.cDomicilio, LPAD(v.nVenta, 14, '0') AS cVenta, e.cTelefono,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         IFNULL(m.cNombreMascota, '') AS cMascota, ev.cDescripcion AS cEstatusVenta, e.cLogoEmpresa
  FROM Ventas v
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = v.nEstablecimiento
  INNER JOIN CTL_EstatusVentas ev ON ev.nEstatus = v.nEstatus
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = v.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = v.nMascota
  WHERE v.nVenta = nVenta AND v.nEstablecimiento = nEstablecimiento;

  SELECT IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cDescripcion, d.nCantidad, d.nPrecioUnitario, d.nTotal
  FROM VentasDetalle d
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE d.nVenta = nVenta AND d.nEstablecimiento = nEstablecimiento
  ORDER BY d.nVentaDetalle;
END//

-- xrTicketVenta: el encabezado (una fila), los renglones y los pagos.
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenTicketVenta(IN nVenta BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, LPAD(v.nVenta, 14, '0') AS cVenta,
         DATE_FORMAT(v.dFechaVenta, '%d/%m/%Y %H:%i') AS cFechaVenta, IFNULL(u.cNombreYApellidos, '') AS cCajero,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         v.nTotal AS nMontoTotal, FN_ObtenMontoPagadoVenta(v.nVenta) AS nMontoPagado,
         IF(v.nEstatus = 4, 0, v.nTotal - FN_ObtenMontoPagadoVenta(v.nVenta)) AS nMontoPendiente
  FROM Ventas v
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = v.nEstablecimiento
  LEFT JOIN Cajeros c ON c.nCajero = v.nCajero
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuario
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = v.nPropietario
  WHERE v.nVenta = nVenta;

  SELECT IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cDescripcion, d.nCantidad, d.nTotal
  FROM VentasDetalle d
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE d.nVenta = nVenta
  ORDER BY d.nVentaDetalle;

  SELECT mp.cDescripcion AS cMetodoPago, m.nImporte
  FROM MovimientosCaja m
  INNER JOIN CTL_MetodosPago mp ON mp.nMetodoPago = m.nMetodoPago
  WHERE m.nVenta = nVenta AND m.nTipoMovimiento = 1 AND m.bCancelado = 0
  ORDER BY m.nMovimientoCaja;
END//

-- Reportes de ventas (frm_RPT_Ventas_Dia, _Mes y _Producto): las ventas no canceladas del establecimiento
-- entre dos fechas (dias completos), por dia, por mes y por producto.
CREATE OR REPLACE PROCEDURE SP_ObtenReporteVentas(IN FechaInicio DATETIME, IN FechaFin DATETIME, IN nEstablecimiento INT)
BEGIN
  SELECT DATE(v.dFechaVenta) AS Fecha, COUNT(*) AS Ventas, SUM(v.nTotal) AS Total
  FROM Ventas v
  WHERE v.nEstablecimiento = nEstablecimiento AND v.nEstatus <> 4
    AND DATE(v.dFechaVenta) BETWEEN DATE(FechaInicio) AND DATE(FechaFin)
  GROUP BY DATE(v.dFechaVenta)
  ORDER BY Fecha;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenReporteVentasPorMes(IN FechaInicio DATETIME, IN FechaFin DATETIME, IN nEstablecimiento INT)
BEGIN
  SELECT YEAR(v.dFechaVenta) AS `Año`,
         ELT(MONTH(v.dFechaVenta), 'Enero', 'Febrero', 'Marzo', 'Abril', 'Mayo', 'Junio', 'Julio', 'Agosto',
             'Septiembre', 'Octubre', 'Noviembre', 'Diciembre') AS Mes,
         COUNT(*) AS Ventas, SUM(v.nTotal) AS Total
  FROM Ventas v
  WHERE v.nEstablecimiento = nEstablecimiento AND v.nEstatus <> 4
    AND DATE(v.dFechaVenta) BETWEEN DATE(FechaInicio) AND DATE(FechaFin)
  GROUP BY YEAR(v.dFechaVenta), MONTH(v.dFechaVenta)
  ORDER BY YEAR(v.dFechaVenta), MONTH(v.dFechaVenta);
END//

-- Los conceptos libres (nProducto 0) se agrupan por su descripcion.
CREATE OR REPLACE PROCEDURE SP_ObtenReporteVentasProductos(IN dFechaInicio DATETIME, IN dFechaFinal DATETIME, IN nEstablecimiento INT)
BEGIN
  SELECT d.nProducto AS `Código`, IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS Producto,
         SUM(d.nCantidad) AS Cantidad, SUM(d.nTotal) AS Total
  FROM VentasDetalle d
  INNER JOIN Ventas v ON v.nVenta = d.nVenta
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE v.nEstablecimiento = nEstablecimiento AND v.nEstatus <> 4
    AND DATE(v.dFechaVenta) BETWEEN DATE(dFechaInicio) AND DATE(dFechaFinal)
  GROUP BY d.nProducto, IF(d.nProducto = 0, d.cProducto, pr.cNombre)
  ORDER BY Total DESC, Producto;
END//

-- xrVentasPorDia, xrVentasPorMes y xrVentasPorProducto. Las fechas llegan como texto "yyyy-MM-dd".
-- Tabla 0: encabezado del reporte (uso interno: SP_RPT_EncabezadoReporteVentas); tabla 1: los renglones de la pantalla.
CREATE OR REPLACE PROCEDURE SP_RPT_EncabezadoReporteVentas(IN nEstablecimiento INT, IN vInicio DATE, IN vFinal DATE, IN nUsuarioMovimiento INT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa,
         CONCAT(DATE_FORMAT(vInicio, '%d/%m/%Y'), ' - ', DATE_FORMAT(vFinal, '%d/%m/%Y')) AS cPeriodo,
         (SELECT u.cNombreYApellidos FROM CTL_Usuarios u WHERE u.nUsuario = nUsuarioMovimiento) AS cUsuario,
         DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i') AS cFechaGeneracion
  FROM CTL_Establecimientos e
  WHERE e.nEstablecimiento = nEstablecimiento;
END//

CREATE OR REPLACE PROCEDURE SP_RPT_ObtenReporteVentasPorDia(IN nEstablecimiento INT, IN dFechaInicio DATE, IN dFechaFinal DATE, IN nUsuarioMovimiento INT)
BEGIN
  CALL SP_RPT_EncabezadoReporteVentas(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
  CALL SP_ObtenReporteVentas(dFechaInicio, dFechaFinal, nEstablecimiento);
END//

CREATE OR REPLACE PROCEDURE SP_RPT_ObtenReporteVentasPorMes(IN nEstablecimiento INT, IN dFechaInicio DATE, IN dFechaFinal DATE, IN nUsuarioMovimiento INT)
BEGIN
  CALL SP_RPT_EncabezadoReporteVentas(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
  CALL SP_ObtenReporteVentasPorMes(dFechaInicio, dFechaFinal, nEstablecimiento);
END//

CREATE OR REPLACE PROCEDURE SP_RPT_ObtenReporteVentasProductos(IN nEstablecimiento INT, IN dFechaInicio DATE, IN dFechaFinal DATE, IN nUsuarioMovimiento INT)
BEGIN
  CALL SP_RPT_EncabezadoReporteVentas(nEstablecimiento, dFechaInicio, dFechaFinal, nUsuarioMovimiento);
  CALL SP_ObtenReporteVentasProductos(dFechaInicio, dFechaFinal, nEstablecimiento);
END//

DELIMITER ;
