-- Procedimientos que llama EvvoNor.Datos/src/D_Hospitalizaciones.cs
DELIMITER //

-- nHospitalizacion 0: estancia nueva.
CREATE OR REPLACE PROCEDURE SP_GuardarHospitalizacionMascota(IN nHospitalizacion BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nEstablecimiento INT,
  IN dFechaIngreso DATETIME, IN dFechaSalida DATETIME, IN bAlta TINYINT(1), IN bDefuncion TINYINT(1), IN nTipoHospitalizacion INT,
  IN nNivelAtencionHospitalizacion INT, IN cMotivo VARCHAR(1000), IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vHospitalizacion BIGINT DEFAULT nHospitalizacion;
  IF EXISTS (SELECT 1 FROM Hospitalizaciones h WHERE h.nHospitalizacion = nHospitalizacion) THEN
    UPDATE Hospitalizaciones h
    SET h.dFechaIngreso = dFechaIngreso, h.dFechaSalida = dFechaSalida, h.bAlta = bAlta, h.bDefuncion = bDefuncion,
        h.nTipoHospitalizacion = nTipoHospitalizacion, h.nNivelAtencionHospitalizacion = nNivelAtencionHospitalizacion,
        h.cMotivo = cMotivo, h.cObservaciones = cObservaciones, h.nUsuarioMovimiento = nUsuarioMovimiento
    WHERE h.nHospitalizacion = nHospitalizacion;
  ELSE
    INSERT INTO Hospitalizaciones (nPropietario, nMascota, nEstablecimiento, dFechaIngreso, dFechaSalida, bAlta, bDefuncion, nTipoHospitalizacion,
      nNivelAtencionHospitalizacion, cMotivo, cObservaciones, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, dFechaIngreso, dFechaSalida, bAlta, bDefuncion, nTipoHospitalizacion,
      nNivelAtencionHospitalizacion, cMotivo, cObservaciones, nUsuarioMovimiento);
    SET vHospitalizacion = LAST_INSERT_ID();
  END IF;
  SELECT 1 AS bOK, vHospitalizacion AS nHospitalizacion;
END//

-- Alta o defuncion cierran la estancia con su fecha de salida; sin ninguna queda abierta.
CREATE OR REPLACE PROCEDURE SP_ActualizaStatusHospitalizacion(IN nHospitalizacion BIGINT, IN dFechaSalida DATETIME, IN bAlta TINYINT(1), IN bDefuncion TINYINT(1),
  IN nUsuarioMovimiento INT)
BEGIN
  UPDATE Hospitalizaciones h
  SET h.bAlta = bAlta, h.bDefuncion = bDefuncion, h.dFechaSalida = IF(bAlta = 1 OR bDefuncion = 1, dFechaSalida, NULL),
      h.nUsuarioMovimiento = nUsuarioMovimiento
  WHERE h.nHospitalizacion = nHospitalizacion;
  SELECT ROW_COUNT() > 0 AS bOK;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTiposHospitalizaciones()
BEGIN
  SELECT t.nTipoHospitalizacion, t.cDescripcion FROM CTL_TiposHospitalizaciones t WHERE t.bActivo = 1 ORDER BY t.nTipoHospitalizacion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarNivelAtencionHospitalizaciones()
BEGIN
  SELECT n.nNivelAtencionHospitalizacion, n.cDescripcion FROM CTL_NivelesAtencionHospitalizaciones n WHERE n.bActivo = 1 ORDER BY n.nNivelAtencionHospitalizacion;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerHospitalizacionMascota(IN nHospitalizacion BIGINT)
BEGIN
  SELECT h.nHospitalizacion, h.nPropietario, h.nMascota, m.cNombreMascota, h.dFechaIngreso, h.dFechaSalida, h.bAlta, h.bDefuncion,
         h.nTipoHospitalizacion, h.nNivelAtencionHospitalizacion, h.cMotivo, h.cObservaciones
  FROM Hospitalizaciones h
  INNER JOIN CTL_Mascotas m ON m.nMascota = h.nMascota
  WHERE h.nHospitalizacion = nHospitalizacion;
END//

-- Filtros de los reportes: nEstatus 0 defuncion, 1 alta, 2 en observacion, 3 todos; cUsuarios es la
-- lista "1, 2" de los usuarios que registraron la estancia; fechas de ingreso en dias completos.
CREATE OR REPLACE FUNCTION FN_FiltroHospitalizacion(bAlta TINYINT(1), bDefuncion TINYINT(1), nUsuario INT, nEstatus SMALLINT, cUsuarios VARCHAR(2000)) RETURNS TINYINT(1) DETERMINISTIC
RETURN (nEstatus = 3 OR (nEstatus = 0 AND bDefuncion = 1) OR (nEstatus = 1 AND bAlta = 1 AND bDefuncion = 0) OR (nEstatus = 2 AND bAlta = 0 AND bDefuncion = 0))
  AND FIND_IN_SET(nUsuario, REPLACE(IFNULL(cUsuarios, ''), ' ', '')) > 0//

-- Estancias por dia de ingreso y estatus (una linea por estatus en la grafica).
CREATE OR REPLACE PROCEDURE SP_CHARTS_HospitalizacionPacientes(IN dFechaInicio DATE, IN dFechaFinal DATE, IN nEstatus SMALLINT, IN cUsuarios VARCHAR(2000))
BEGIN
  SELECT CASE WHEN h.bDefuncion = 1 THEN 'Defunción' WHEN h.bAlta = 1 THEN 'Dado de alta' ELSE 'En observación' END AS cEstatus,
         DATE(h.dFechaIngreso) AS dFechaIngreso, COUNT(*) AS nHospitalizaciones
  FROM Hospitalizaciones h
  WHERE h.bActivo = 1 AND DATE(h.dFechaIngreso) BETWEEN dFechaInicio AND dFechaFinal
    AND FN_FiltroHospitalizacion(h.bAlta, h.bDefuncion, h.nUsuarioMovimiento, nEstatus, cUsuarios)
  GROUP BY 1, 2
  ORDER BY 2, 1;
END//

CREATE OR REPLACE PROCEDURE SP_HospitalizacionPacientes(IN dFechaInicio DATE, IN dFechaFinal DATE, IN nEstatus SMALLINT, IN cUsuarios VARCHAR(2000))
BEGIN
  SELECT h.nHospitalizacion AS Folio, m.cNombreMascota AS Mascota,
         IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) AS Propietario,
         h.dFechaIngreso AS `Fecha ingreso`, h.dFechaSalida AS `Fecha salida`, t.cDescripcion AS Tipo, n.cDescripcion AS `Nivel de atención`,
         CASE WHEN h.bDefuncion = 1 THEN 'Defunción' WHEN h.bAlta = 1 THEN 'Dado de alta' ELSE 'En observación' END AS Estatus,
         h.cMotivo AS Motivo, u.cNombreYApellidos AS Responsable
  FROM Hospitalizaciones h
  INNER JOIN CTL_Mascotas m ON m.nMascota = h.nMascota
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = h.nPropietario
  LEFT JOIN CTL_TiposHospitalizaciones t ON t.nTipoHospitalizacion = h.nTipoHospitalizacion
  LEFT JOIN CTL_NivelesAtencionHospitalizaciones n ON n.nNivelAtencionHospitalizacion = h.nNivelAtencionHospitalizacion
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = h.nUsuarioMovimiento
  WHERE h.bActivo = 1 AND DATE(h.dFechaIngreso) BETWEEN dFechaInicio AND dFechaFinal
    AND FN_FiltroHospitalizacion(h.bAlta, h.bDefuncion, h.nUsuarioMovimiento, nEstatus, cUsuarios)
  ORDER BY h.dFechaIngreso DESC;
END//

-- Las fechas llegan como texto "yyyy-MM-dd". Tabla 0: encabezado del reporte; tabla 1: renglones.
CREATE OR REPLACE PROCEDURE SP_RPT_HospitalizacionPacientes(IN dFechaInicio DATE, IN dFechaFinal DATE, IN nEstatus SMALLINT, IN cUsuarios VARCHAR(2000),
  IN nUsuarioMovimiento INT, IN nEstablecimiento INT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa,
         CONCAT(DATE_FORMAT(dFechaInicio, '%d/%m/%Y'), ' - ', DATE_FORMAT(dFechaFinal, '%d/%m/%Y')) AS cPeriodo,
         CASE nEstatus WHEN 0 THEN 'Defunción' WHEN 1 THEN 'Dado de alta' WHEN 2 THEN 'En observación' ELSE 'Todos' END AS cEstatus,
         (SELECT u.cNombreYApellidos FROM CTL_Usuarios u WHERE u.nUsuario = nUsuarioMovimiento) AS cUsuario,
         DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i') AS cFechaGeneracion
  FROM CTL_Establecimientos e
  WHERE e.nEstablecimiento = nEstablecimiento;
  CALL SP_HospitalizacionPacientes(dFechaInicio, dFechaFinal, nEstatus, cUsuarios);
END//

DELIMITER ;
