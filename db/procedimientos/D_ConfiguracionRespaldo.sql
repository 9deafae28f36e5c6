-- Procedimientos que llama EvvoNor.Datos/src/D_ConfiguracionRespaldo.cs
DELIMITER //

-- nRespaldo 0: configuracion nueva. Devuelve la configuracion guardada.
CREATE OR REPLACE PROCEDURE SP_GuardaConfiguracionRespaldo(IN nRespaldo INT, IN cNombre VARCHAR(150), IN cRutaDestino VARCHAR(300),
  IN cNombreCarpetaTemporal VARCHAR(150), IN bEnviarNotificacion TINYINT(1), IN nUsuario INT)
BEGIN
  DECLARE vRespaldo INT DEFAULT nRespaldo;
  IF EXISTS (SELECT 1 FROM CONFIG_Respaldos r WHERE r.nRespaldo = nRespaldo) THEN
    UPDATE CONFIG_Respaldos r SET r.cNombre = cNombre, r.cRutaDestino = cRutaDestino, r.cNombreCarpetaTemporal = cNombreCarpetaTemporal,
      r.bEnviarNotificacion = bEnviarNotificacion, r.nUsuario = nUsuario
    WHERE r.nRespaldo = nRespaldo;
  ELSE
    INSERT INTO CONFIG_Respaldos (cNombre, cRutaDestino, cNombreCarpetaTemporal, bEnviarNotificacion, nUsuario)
    VALUES (cNombre, cRutaDestino, cNombreCarpetaTemporal, bEnviarNotificacion, nUsuario);
    SET vRespaldo = LAST_INSERT_ID();
  END IF;
  CALL SP_ObtenDatosConfiguracionRespaldo(vRespaldo);
END//

CREATE OR REPLACE PROCEDURE SP_ObtenDatosConfiguracionRespaldo(IN nRespaldo INT)
BEGIN
  SELECT r.nRespaldo, r.cNombre, r.cRutaDestino, r.cNombreCarpetaTemporal, r.bEnviarNotificacion, r.nUsuario
  FROM CONFIG_Respaldos r WHERE r.nRespaldo = nRespaldo;
END//

-- Escribe los datos de cada tabla de la base en cRutaRespaldo (un archivo <tabla>.txt por tabla, en el
-- formato de LOAD DATA INFILE) y devuelve la lista de archivos. La carpeta la escribe el servidor de MariaDB.
CREATE OR REPLACE PROCEDURE SP_GenerarRespaldo(IN cRutaRespaldo VARCHAR(300))
BEGIN
  DECLARE vFin INT DEFAULT 0;
  DECLARE vTabla VARCHAR(100);
  DECLARE vSello VARCHAR(20) DEFAULT DATE_FORMAT(NOW(), '%Y%m%d%H%i%s');
  DECLARE cTablas CURSOR FOR SELECT t.TABLE_NAME FROM information_schema.TABLES t WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_TYPE = 'BASE TABLE';
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET vFin = 1;
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpArchivosRespaldo (cArchivo VARCHAR(500));
  DELETE FROM tmpArchivosRespaldo;
  OPEN cTablas;
  leer: LOOP
    FETCH cTablas INTO vTabla;
    IF vFin = 1 THEN LEAVE leer; END IF;
    SET @vArchivo = CONCAT(TRIM(TRAILING '/' FROM cRutaRespaldo), '/', DATABASE(), '_', vSello, '_', vTabla, '.txt');
    SET @vSql = CONCAT('SELECT * FROM `', vTabla, '` INTO OUTFILE ', QUOTE(@vArchivo));
    PREPARE vSentencia FROM @vSql;
    EXECUTE vSentencia;
    DEALLOCATE PREPARE vSentencia;
    INSERT INTO tmpArchivosRespaldo VALUES (@vArchivo);
  END LOOP;
  CLOSE cTablas;
  SELECT cArchivo FROM tmpArchivosRespaldo;
  DROP TEMPORARY TABLE tmpArchivosRespaldo;
END//

DELIMITER ;
