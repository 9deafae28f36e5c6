-- Procedimientos y funciones que llama EvvoNor.Datos/src/D_Configuracion.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenValorParametroAdministrado(IN cNombreParametroAdministrado VARCHAR(100))
BEGIN
  SELECT p.cValor FROM CONFIG_ParametrosAdministrados p
  WHERE p.cNombreParametro = cNombreParametroAdministrado AND p.bActivo = 1;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenConfiguracionGrid(IN nGrid INT)
BEGIN
  SELECT g.nColumna, g.nLongigutdColumna, g.cNombreColumna, g.nAnchoDivisor, g.bColumnaVisible
  FROM CONFIG_ColumnasGrid g WHERE g.nGrid = nGrid ORDER BY g.nColumna;
END//

CREATE OR REPLACE FUNCTION Fun_ObtenNombreReceta(nConsulta BIGINT) RETURNS VARCHAR(100) NOT DETERMINISTIC
RETURN CONCAT('Receta_', LPAD(nConsulta, 8, '0'), '_', DATE_FORMAT(NOW(), '%Y%m%d%H%i%s'))//

CREATE OR REPLACE FUNCTION Fun_ObtenNombreDocumentoTransaccion(nTransaccion INT, nEstablecimiento INT) RETURNS VARCHAR(100) NOT DETERMINISTIC
RETURN CONCAT((SELECT IFNULL(e.cAbreviatura, 'EST') FROM CTL_Establecimientos e WHERE e.nEstablecimiento = nEstablecimiento),
              '_', LPAD(nTransaccion, 2, '0'), '_', DATE_FORMAT(NOW(), '%Y%m%d%H%i%s'))//

-- Configuracion administrada: los parametros, filtrados por nombre o descripcion; sin bMostrarInactivos solo los activos.
CREATE OR REPLACE PROCEDURE SP_ListarConfiguracionAdministrada(IN nTipoConfiguracionAdministrada INT, IN bMostrarInactivos TINYINT(1), IN nRegistros INT, IN cBusqueda VARCHAR(200))
BEGIN
  SELECT p.nParametroAdministrado, p.cNombreParametro, p.cValor, p.cDescripcion, p.bValorNumerico, p.bActivo
  FROM CONFIG_ParametrosAdministrados p
  WHERE (bMostrarInactivos = 1 OR p.bActivo = 1)
    AND (p.cNombreParametro LIKE CONCAT('%', IFNULL(cBusqueda, ''), '%') OR p.cDescripcion LIKE CONCAT('%', IFNULL(cBusqueda, ''), '%'))
  ORDER BY p.cNombreParametro LIMIT nRegistros;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenInformacionParametroAdministrado(IN nParametroAdministrado INT)
BEGIN
  SELECT p.nParametroAdministrado, p.cNombreParametro, p.cValor, p.cDescripcion, p.bValorNumerico, p.bActivo
  FROM CONFIG_ParametrosAdministrados p WHERE p.nParametroAdministrado = nParametroAdministrado;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenCONFIG_Impresoras()
BEGIN
  SELECT i.cNombreImpFormulaMedica, i.cNombreImpOrdenes, i.cNombreImpRecetaConsulta, i.cNombreImpTicketCorte, i.cNombreImpTicketVenta
  FROM CONFIG_Impresoras i;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaCONFIG_Impresoras(IN cNombreImpFormulaMedica VARCHAR(200), IN cNombreImpOrdenes VARCHAR(200),
  IN cNombreImpRecetaConsulta VARCHAR(200), IN cNombreImpTicketCorte VARCHAR(200), IN cNombreImpTicketVenta VARCHAR(200))
BEGIN
  DELETE FROM CONFIG_Impresoras;
  INSERT INTO CONFIG_Impresoras VALUES (cNombreImpFormulaMedica, cNombreImpOrdenes, cNombreImpRecetaConsulta, cNombreImpTicketCorte, cNombreImpTicketVenta);
  SELECT 1;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenMensajesPersonalizados(IN nTransaccion INT)
BEGIN
  SELECT m.nTransaccion, m.cMensajeRecordatorio, m.cMensajeRecordatorioAnticipado FROM CONFIG_MensajesPersonalizados m WHERE m.nTransaccion = nTransaccion;
END//

CREATE OR REPLACE PROCEDURE SP_ActualizaMensajesPersonalizados(IN nTransaccion INT, IN cMensajeRecordatorio VARCHAR(1000), IN cMensajeRecordatorioAnticipado VARCHAR(1000))
BEGIN
  INSERT INTO CONFIG_MensajesPersonalizados VALUES (nTransaccion, cMensajeRecordatorio, cMensajeRecordatorioAnticipado)
  ON DUPLICATE KEY UPDATE cMensajeRecordatorio = VALUES(cMensajeRecordatorio), cMensajeRecordatorioAnticipado = VALUES(cMensajeRecordatorioAnticipado);
  SELECT 1;
END//

-- Pone bActivo = 0 en el renglon de cualquier tabla; tabla y campo deben existir en esta base.
CREATE OR REPLACE PROCEDURE SP_DesactivaRegistro(IN cNombreTabla VARCHAR(100), IN cNombreCampoPrimario VARCHAR(100), IN nValorPrimario BIGINT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = cNombreTabla AND c.COLUMN_NAME = cNombreCampoPrimario) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La tabla o el campo no existen.';
  END IF;
  SET @vValorPrimario = nValorPrimario;
  SET @vSql = CONCAT('UPDATE `', cNombreTabla, '` SET bActivo = 0 WHERE `', cNombreCampoPrimario, '` = ?');
  PREPARE vSentencia FROM @vSql;
  EXECUTE vSentencia USING @vValorPrimario;
  SELECT ROW_COUNT() > 0;
  DEALLOCATE PREPARE vSentencia;
END//

-- Expediente: cancela un registro de la mascota (bActivo = 0) segun su tipo
-- (frmRegistroMascotas.eRegistroMascotas). Regresa si se cancelo y el mensaje que muestra la pantalla.
CREATE OR REPLACE PROCEDURE SP_DesactivarTransaccion_Historico(IN nTransaccion INT, IN nFolio BIGINT, IN nUsuarioMovimiento INT)
BEGIN
  CASE nTransaccion
  WHEN 1 THEN UPDATE Consultas t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nConsulta = nFolio AND t.bActivo = 1;
  WHEN 2 THEN UPDATE Vacunas t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nVacuna = nFolio AND t.bActivo = 1;
  WHEN 3 THEN UPDATE FormulasMedicas t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nFormulaMedica = nFolio AND t.bActivo = 1;
  WHEN 4 THEN UPDATE Desparasitaciones t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nDesparisitacion = nFolio AND t.bActivo = 1;
  WHEN 5 THEN UPDATE Hospitalizaciones t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento WHERE t.nHospitalizacion = nFolio AND t.bActivo = 1;
  WHEN 6 THEN UPDATE Ordenes t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nOrden = nFolio AND t.bActivo = 1;
  WHEN 7 THEN UPDATE ExamenesLaboratorio t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nExamenLaboratorio = nFolio AND t.bActivo = 1;
  WHEN 8 THEN UPDATE ImagenesDiagnosticas t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nImagenDiagnostica = nFolio AND t.bActivo = 1;
  WHEN 9 THEN UPDATE PeluqueriaSpa t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nPeluqueriaSpa = nFolio AND t.bActivo = 1;
  WHEN 10 THEN UPDATE Guarderias t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nGuarderia = nFolio AND t.bActivo = 1;
  WHEN 13 THEN UPDATE Cirugias t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nCirugia = nFolio AND t.bActivo = 1;
  WHEN 14 THEN UPDATE Remisiones t SET t.bActivo = 0, t.nUsuarioMovimiento = nUsuarioMovimiento, t.dFechaMovimiento = NOW() WHERE t.nRemision = nFolio AND t.bActivo = 1;
  ELSE DO 0;
  END CASE;
  IF ROW_COUNT() > 0 THEN
    SELECT 1 AS bResultado, 'Movimiento eliminado correctamente' AS cMensaje;
  ELSE
    SELECT 0 AS bResultado, 'No se encontró el movimiento o ya estaba eliminado' AS cMensaje;
  END IF;
END//

DELIMITER ;
