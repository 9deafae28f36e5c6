-- Procedimientos que llama EvvoNor.Datos/src/D_ExamenesLaboratorio.cs
DELIMITER //

-- nExamenLaboratorio 0: examen nuevo. Devuelve el folio y el numero (columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaExamenesLaboratorio(IN nExamenLaboratorio BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN nEstablecimiento INT, IN dFecha DATETIME, IN dHora DATETIME, IN nLaboratorio INT, IN nSubTipoOrden INT,
  IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vExamen BIGINT DEFAULT nExamenLaboratorio;
  IF EXISTS (SELECT 1 FROM ExamenesLaboratorio x WHERE x.nExamenLaboratorio = nExamenLaboratorio) THEN
    UPDATE ExamenesLaboratorio x
    SET x.dFecha = dFecha, x.dHora = TIME(dHora), x.nLaboratorio = nLaboratorio, x.nSubTipoOrden = nSubTipoOrden,
        x.cObservaciones = cObservaciones, x.nUsuarioMovimiento = nUsuarioMovimiento, x.dFechaMovimiento = NOW()
    WHERE x.nExamenLaboratorio = nExamenLaboratorio;
  ELSE
    INSERT INTO ExamenesLaboratorio (nPropietario, nMascota, nEstablecimiento, dFecha, dHora, nLaboratorio, nSubTipoOrden, cObservaciones, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, dFecha, TIME(dHora), nLaboratorio, nSubTipoOrden, cObservaciones, nUsuarioMovimiento);
    SET vExamen = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vExamen, 14, '0') AS cExamenLaboratorio, vExamen AS nExamenLaboratorio;
END//

CREATE OR REPLACE PROCEDURE SP_BorraExamenesLaboratorioDocumentos(IN nExamenLaboratorio BIGINT)
BEGIN
  DELETE d FROM ExamenesLaboratorioDocumentos d WHERE d.nExamenLaboratorio = nExamenLaboratorio;
END//

CREATE OR REPLACE PROCEDURE SP_RegistraExamenesLaboratorioDocumentos(IN nExamenLaboratorio BIGINT, IN cRutaDocumento VARCHAR(500), IN cNombreArchivo VARCHAR(260))
BEGIN
  INSERT INTO ExamenesLaboratorioDocumentos (nExamenLaboratorio, cRutaDocumento, cNombreArchivo)
  VALUES (nExamenLaboratorio, cRutaDocumento, cNombreArchivo);
END//

-- El examen (una fila) y sus archivos.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionExamenLaboratorio(IN nExamenLaboratorio BIGINT)
BEGIN
  SELECT x.nExamenLaboratorio, x.dFecha, x.dHora, x.nLaboratorio, x.nSubTipoOrden, x.cObservaciones, x.bActivo
  FROM ExamenesLaboratorio x WHERE x.nExamenLaboratorio = nExamenLaboratorio;
  SELECT d.cRutaDocumento, d.cNombreArchivo FROM ExamenesLaboratorioDocumentos d
  WHERE d.nExamenLaboratorio = nExamenLaboratorio ORDER BY d.nExamenLaboratorioDocumento;
END//

DELIMITER ;
