-- Procedimientos que llama EvvoNor.Datos/src/D_Cotizaciones.cs
DELIMITER //

-- nCotizacion 0: cotizacion nueva. Devuelve el folio y el numero (D_Cotizaciones lee la columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaCotizacion(IN nCotizacion BIGINT, IN nEstablecimiento INT, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN dFechaExpiracion DATETIME, IN cNotas VARCHAR(1000), IN nTotal DECIMAL(18,2), IN nEstatus SMALLINT, IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vCotizacion BIGINT DEFAULT nCotizacion;
  IF EXISTS (SELECT 1 FROM Cotizaciones c WHERE c.nCotizacion = nCotizacion) THEN
    UPDATE Cotizaciones c
    SET c.nEstablecimiento = nEstablecimiento, c.nPropietario = IFNULL(nPropietario, 0), c.nMascota = IFNULL(nMascota, 0),
        c.dFechaExpiracion = dFechaExpiracion, c.cNotas = cNotas, c.nTotal = nTotal, c.nEstatus = nEstatus,
        c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW()
    WHERE c.nCotizacion = nCotizacion;
  ELSE
    INSERT INTO Cotizaciones (nEstablecimiento, nPropietario, nMascota, dFechaExpiracion, cNotas, nTotal, nEstatus, nUsuarioMovimiento)
    VALUES (nEstablecimiento, IFNULL(nPropietario, 0), IFNULL(nMascota, 0), dFechaExpiracion, cNotas, nTotal, nEstatus, nUsuarioMovimiento);
    SET vCotizacion = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vCotizacion, 14, '0') AS cCotizacion, vCotizacion AS nCotizacion;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarCotizacionDetalle(IN nCotizacion BIGINT)
BEGIN
  DELETE d FROM CotizacionesDetalle d WHERE d.nCotizacion = nCotizacion;
END//

-- cProducto llega solo para los conceptos libres (nProducto 0).
CREATE OR REPLACE PROCEDURE SP_RegistraCotizacionDetalle(IN nCotizacion BIGINT, IN nEstablecimiento INT, IN nProducto BIGINT, IN cProducto VARCHAR(300),
  IN cLote VARCHAR(60), IN nCantidad DECIMAL(18,2), IN nPrecioUnitario DECIMAL(18,2), IN nTotal DECIMAL(18,2), IN nDescuento DECIMAL(18,2))
BEGIN
  INSERT INTO CotizacionesDetalle (nCotizacion, nEstablecimiento, nProducto, cProducto, cLote, nCantidad, nPrecioUnitario, nTotal, nDescuento)
  VALUES (nCotizacion, nEstablecimiento, nProducto, cProducto, cLote, nCantidad, nPrecioUnitario, nTotal, IFNULL(nDescuento, 0));
END//

-- Para xrDetalleCotizacionReducida y xrDetalleCotizacion: el encabezado (una fila) y los renglones (concepto, cantidad,
-- precio unitario, subtotal).
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenDetalleCotizacionCliente(IN nEstablecimiento INT, IN nCotizacion BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento,
         DATE_FORMAT(c.dFechaExpiracion, '%d/%m/%Y') AS cFechaExpiracion,
         c.nTotal AS nMontoTotal,
         DATE_FORMAT(c.dFechaRegistro, '%d/%m/%Y %H:%i') AS cFechaGeneracion,
         e.cDomicilio,
         LPAD(c.nCotizacion, 14, '0') AS cCotizacion,
         e.cTelefono,
         IFNULL(c.cNotas, '') AS cNotas,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         e.cLogoEmpresa,
         IFNULL(m.cNombreMascota, '') AS cMascota
  FROM Cotizaciones c
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = c.nEstablecimiento
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = c.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = c.nMascota
  WHERE c.nCotizacion = nCotizacion AND c.nEstablecimiento = nEstablecimiento;

  SELECT IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cDescripcion, d.nCantidad, d.nPrecioUnitario, d.nTotal
  FROM CotizacionesDetalle d
  INNER JOIN Cotizaciones c ON c.nCotizacion = d.nCotizacion
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE d.nCotizacion = nCotizacion AND c.nEstablecimiento = nEstablecimiento
  ORDER BY d.nCotizacionDetalle;
END//

DELIMITER ;

-- cPropietarioMascota llega como '<propietario>-<mascota>' (la clave de SP_ListarMascotasPropietarios).
DELIMITER //
CREATE OR REPLACE PROCEDURE SP_ActualizaPropietarioMascotaCotizacion(IN nCotizacion BIGINT, IN cPropietarioMascota VARCHAR(60), IN nEstablecimiento INT, IN nUsuarioMovimiento INT)
BEGIN
  UPDATE Cotizaciones c
  SET c.nPropietario = CAST(SUBSTRING_INDEX(cPropietarioMascota, '-', 1) AS INTEGER),
      c.nMascota = CAST(SUBSTRING_INDEX(cPropietarioMascota, '-', -1) AS INTEGER),
      c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW()
  WHERE c.nCotizacion = nCotizacion AND c.nEstablecimiento = nEstablecimiento;
  SELECT 1 AS bRealizado;
END//
DELIMITER ;

DELIMITER //
-- frmDetalleCotizacion: el encabezado (una fila) y los renglones con la imagen del producto.
CREATE OR REPLACE PROCEDURE SP_ObtenDetalleCotizacion(IN nCotizacion BIGINT)
BEGIN
  SELECT c.dFechaExpiracion, LPAD(c.nCotizacion, 14, '0') AS cCotizacion,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         IFNULL(c.cNotas, '') AS cNotas, IFNULL(u.cNombreYApellidos, '') AS cCajero, IFNULL(m.cNombreMascota, '') AS cMascota,
         c.nTotal AS nMontoTotal, c.nPropietario, CONCAT(c.nPropietario, '-', c.nMascota) AS Propietario_Mascota,
         p.cTelefonoMovil AS cTelefonoPropietario, ec.cDescripcion AS cEstatusCotizacion
  FROM Cotizaciones c
  INNER JOIN CTL_EstatusCotizaciones ec ON ec.nEstatus = IF(c.nEstatus = 1 AND c.dFechaExpiracion < CURDATE(), 4, c.nEstatus)
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuarioMovimiento
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = c.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = c.nMascota
  WHERE c.nCotizacion = nCotizacion;

  SELECT pr.cImagen, IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cDescripcion, d.nCantidad, d.nPrecioUnitario, d.nTotal
  FROM CotizacionesDetalle d
  LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
  WHERE d.nCotizacion = nCotizacion
  ORDER BY d.nCotizacionDetalle;
END//

-- Historial de cotizaciones de todos los establecimientos: entre dos fechas de registro (dias
-- completos), por folio, cliente o mascota, por estatus (0 todos).
CREATE OR REPLACE PROCEDURE SP_ObtenHistorialCotizaciones(IN dFechaInicial DATE, IN dFechaFinal DATE, IN cBusqueda VARCHAR(200), IN nEstado SMALLINT)
BEGIN
  SELECT c.nCotizacion, LPAD(c.nCotizacion, 14, '0') AS cCotizacion, c.dFechaRegistro, c.dFechaExpiracion,
         IFNULL(NULLIF(TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))), ''), 'PUBLICO EN GENERAL') AS cNombreCliente,
         IFNULL(m.cNombreMascota, '') AS cMascota, c.nTotal, ec.cDescripcion AS cEstatusCotizacion
  FROM Cotizaciones c
  INNER JOIN CTL_EstatusCotizaciones ec ON ec.nEstatus = IF(c.nEstatus = 1 AND c.dFechaExpiracion < CURDATE(), 4, c.nEstatus)
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = c.nPropietario
  LEFT JOIN CTL_Mascotas m ON m.nMascota = c.nMascota
  WHERE DATE(c.dFechaRegistro) BETWEEN dFechaInicial AND dFechaFinal
    AND (IFNULL(nEstado, 0) = 0 OR ec.nEstatus = nEstado)
    AND (IFNULL(cBusqueda, '') = '' OR LPAD(c.nCotizacion, 14, '0') LIKE CONCAT('%', cBusqueda, '%')
         OR CONCAT_WS(' ', p.cNombre_Completo, p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) LIKE CONCAT('%', cBusqueda, '%')
         OR m.cNombreMascota LIKE CONCAT('%', cBusqueda, '%'))
  ORDER BY c.nCotizacion DESC;
END//
DELIMITER ;
