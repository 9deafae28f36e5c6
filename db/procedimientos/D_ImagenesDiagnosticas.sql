-- Procedimientos que llama EvvoNor.Datos/src/D_ImagenesDiagnosticas.cs
DELIMITER //

-- nImagenDiagnostica 0: estudio nuevo. Devuelve el folio y el numero (columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaImagenDiagnostica(IN nImagenDiagnostica BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN nEstablecimiento INT, IN dFecha DATETIME, IN nCentroDiagnostico INT, IN cSignosClinicos VARCHAR(2000),
  IN cDiagnosticoPresuntivo VARCHAR(2000), IN cTipoEstudio VARCHAR(300), IN nSubTipoOrden INT, IN cOtraAyudaDiagnostica VARCHAR(300),
  IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vImagen BIGINT DEFAULT nImagenDiagnostica;
  IF EXISTS (SELECT 1 FROM ImagenesDiagnosticas i WHERE i.nImagenDiagnostica = nImagenDiagnostica) THEN
    UPDATE ImagenesDiagnosticas i
    SET i.dFecha = dFecha, i.nCentroDiagnostico = nCentroDiagnostico, i.cSignosClinicos = cSignosClinicos,
        i.cDiagnosticoPresuntivo = cDiagnosticoPresuntivo, i.cTipoEstudio = cTipoEstudio, i.nSubTipoOrden = nSubTipoOrden,
        i.cOtraAyudaDiagnostica = cOtraAyudaDiagnostica, i.cObservaciones = cObservaciones,
        i.nUsuarioMovimiento = nUsuarioMovimiento, i.dFechaMovimiento = NOW()
    WHERE i.nImagenDiagnostica = nImagenDiagnostica;
  ELSE
    INSERT INTO ImagenesDiagnosticas (nPropietario, nMascota, nEstablecimiento, dFecha, nCentroDiagnostico, cSignosClinicos,
      cDiagnosticoPresuntivo, cTipoEstudio, nSubTipoOrden, cOtraAyudaDiagnostica, cObservaciones, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, dFecha, nCentroDiagnostico, cSignosClinicos,
      cDiagnosticoPresuntivo, cTipoEstudio, nSubTipoOrden, cOtraAyudaDiagnostica, cObservaciones, nUsuarioMovimiento);
    SET vImagen = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vImagen, 14, '0') AS cImagenDiagnostica, vImagen AS nImagenDiagnostica;
END//

CREATE OR REPLACE PROCEDURE SP_BorraImagenesDiagnosticasDocumentos(IN nImagenDiagnostica BIGINT)
BEGIN
  DELETE d FROM ImagenesDiagnosticasDocumentos d WHERE d.nImagenDiagnostica = nImagenDiagnostica;
END//

CREATE OR REPLACE PROCEDURE SP_RegistraImagenesDiagnosticasDocumentos(IN nImagenDiagnostica BIGINT, IN cRutaDocumento VARCHAR(500), IN cNombreArchivo VARCHAR(260))
BEGIN
  INSERT INTO ImagenesDiagnosticasDocumentos (nImagenDiagnostica, cRutaDocumento, cNombreArchivo)
  VALUES (nImagenDiagnostica, cRutaDocumento, cNombreArchivo);
END//

-- Lista los centros de diagnostico (D_ImagenesDiagnosticas.ObtenListadoCentrosDiagnosticos).
CREATE OR REPLACE PROCEDURE SP_ListarImagenesDiagnosticas()
BEGIN
  SELECT c.nCentroDiagnostico, c.cDescripcion FROM CTL_CentrosDiagnosticos c WHERE c.bActivo = 1 ORDER BY c.cDescripcion;
END//

-- El estudio (una fila) y sus archivos.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionImagenDiagnostica(IN nImagenDiagnostica BIGINT)
BEGIN
  SELECT i.nImagenDiagnostica, i.dFecha, i.nCentroDiagnostico, i.cSignosClinicos, i.cDiagnosticoPresuntivo, i.cTipoEstudio,
         i.nSubTipoOrden, i.cOtraAyudaDiagnostica, i.cObservaciones, i.bActivo
  FROM ImagenesDiagnosticas i WHERE i.nImagenDiagnostica = nImagenDiagnostica;
  SELECT d.cRutaDocumento, d.cNombreArchivo FROM ImagenesDiagnosticasDocumentos d
  WHERE d.nImagenDiagnostica = nImagenDiagnostica ORDER BY d.nImagenDiagnosticaDocumento;
END//

DELIMITER ;
