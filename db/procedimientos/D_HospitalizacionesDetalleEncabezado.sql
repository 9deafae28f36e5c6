-- Procedimientos que llama EvvoNor.Datos/src/D_HospitalizacionesDetalleEncabezado.cs
DELIMITER //

-- Texto del boton de cada registro (ctrlRegistroHospitalizacion).
CREATE OR REPLACE FUNCTION FN_DetalleRegistroHospitalizacion(nRegistro INT, dFechaRegistro DATETIME, nTemperatura DECIMAL(18,2), nFC DECIMAL(18,2), nFR DECIMAL(18,2))
RETURNS VARCHAR(300) DETERMINISTIC
RETURN CONCAT('Registro ', nRegistro, '   ', DATE_FORMAT(dFechaRegistro, '%d/%m/%Y %H:%i'), '   Temp. ', nTemperatura, ' °C   FC ', nFC, '   FR ', nFR)//

CREATE OR REPLACE PROCEDURE SP_ObtenInformacionHospitalizacionesDetalle(IN nHospitalizacion BIGINT, IN nRegistro INT)
BEGIN
  SELECT e.nTemperatura, e.nFC, e.nFR, e.bDiarrea, e.bAnorexia, e.bVomito,
         FN_DetalleRegistroHospitalizacion(e.nRegistro, e.dFechaRegistro, e.nTemperatura, e.nFC, e.nFR) AS cDetalleRegistro
  FROM HospitalizacionesDetalleEncabezado e
  WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = nRegistro;
  SELECT d.nMedicamento, IFNULL(p.cNombreCorto, p.cNombre) AS cNombreCorto, d.cInstrucciones, d.cCantidad, d.nUnidades, d.nViaAdmin,
         d.nFrecuencia, d.cFrecuencia, d.nDuracion, d.cDuracion, d.cComentario, d.cLote
  FROM HospitalizacionesDetalle d
  INNER JOIN CTL_Productos p ON p.nProducto = d.nMedicamento
  WHERE d.nHospitalizacion = nHospitalizacion AND d.nRegistro = nRegistro
  ORDER BY d.nHospitalizacionDetalle;
END//

-- Registros de la estancia, el mas reciente primero.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionHospitalizacionesDetalleEncabezado(IN nHospitalizacion BIGINT)
BEGIN
  SELECT e.nRegistro, FN_DetalleRegistroHospitalizacion(e.nRegistro, e.dFechaRegistro, e.nTemperatura, e.nFC, e.nFR) AS cDetalleRegistro, e.dFechaRegistro
  FROM HospitalizacionesDetalleEncabezado e
  WHERE e.nHospitalizacion = nHospitalizacion
  ORDER BY e.nRegistro DESC;
END//

-- nRegistro 0: registro nuevo, con el siguiente numero de la estancia.
CREATE OR REPLACE PROCEDURE SP_GuardaHospitalizacionesDetalleEncabezado(IN nHospitalizacion BIGINT, IN nRegistro INT, IN nTemperatura DECIMAL(18,2),
  IN nFC DECIMAL(18,2), IN nFR DECIMAL(18,2), IN bDiarrea TINYINT(1), IN bAnorexia TINYINT(1), IN bVomito TINYINT(1), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vRegistro INT DEFAULT nRegistro;
  IF EXISTS (SELECT 1 FROM HospitalizacionesDetalleEncabezado e WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = nRegistro) THEN
    UPDATE HospitalizacionesDetalleEncabezado e
    SET e.nTemperatura = nTemperatura, e.nFC = nFC, e.nFR = nFR, e.bDiarrea = bDiarrea, e.bAnorexia = bAnorexia, e.bVomito = bVomito,
        e.nUsuarioMovimiento = nUsuarioMovimiento
    WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = nRegistro;
  ELSE
    SELECT IFNULL(MAX(e.nRegistro), 0) + 1 INTO vRegistro FROM HospitalizacionesDetalleEncabezado e WHERE e.nHospitalizacion = nHospitalizacion;
    INSERT INTO HospitalizacionesDetalleEncabezado (nHospitalizacion, nRegistro, nTemperatura, nFC, nFR, bDiarrea, bAnorexia, bVomito, nUsuarioMovimiento)
    VALUES (nHospitalizacion, vRegistro, nTemperatura, nFC, nFR, bDiarrea, bAnorexia, bVomito, nUsuarioMovimiento);
  END IF;
  SELECT 1 AS bOK, e.nRegistro, FN_DetalleRegistroHospitalizacion(e.nRegistro, e.dFechaRegistro, e.nTemperatura, e.nFC, e.nFR) AS cDetalleRegistro
  FROM HospitalizacionesDetalleEncabezado e
  WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = vRegistro;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarHospitalizacionesDetalle(IN nHospitalizacion BIGINT, IN nRegistro INT)
BEGIN
  DELETE d FROM HospitalizacionesDetalle d WHERE d.nHospitalizacion = nHospitalizacion AND d.nRegistro = nRegistro;
END//

-- Guarda un medicamento del registro y mueve el inventario por la diferencia que calcula la capa de
-- datos: tipo 2 salida, tipo 1 entrada; con cambio de lote la cantidad anterior vuelve al lote viejo y la
-- nueva (cCantidad, quizá fracción como 1/2) sale del nuevo.
CREATE OR REPLACE PROCEDURE SP_GuardaHospitalizacionDetalle(IN nEstablecimiento INT, IN nHospitalizacion BIGINT, IN nRegistro INT, IN nMedicamento BIGINT,
  IN cInstrucciones VARCHAR(1000), IN cCantidad VARCHAR(20), IN nUnidades INT, IN nViaAdmin INT, IN nFrecuencia INT, IN cFrecuencia VARCHAR(30),
  IN nDuracion INT, IN cDuracion VARCHAR(30), IN cComentario VARCHAR(1000), IN nTipoMovimiento SMALLINT, IN bCambioLote TINYINT(1),
  IN cLoteViejo VARCHAR(60), IN cLote VARCHAR(60), IN nCantidadExistencia DECIMAL(18,2))
BEGIN
  DECLARE vUsuario INT;
  DECLARE vDescripcion VARCHAR(300) DEFAULT CONCAT('Medicación hospitalización ', nHospitalizacion, ' registro ', nRegistro);
  SELECT e.nUsuarioMovimiento INTO vUsuario FROM HospitalizacionesDetalleEncabezado e WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = nRegistro;
  INSERT INTO HospitalizacionesDetalle (nHospitalizacion, nRegistro, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia,
    cFrecuencia, nDuracion, cDuracion, cComentario, cLote)
  VALUES (nHospitalizacion, nRegistro, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia,
    cFrecuencia, nDuracion, cDuracion, cComentario, IFNULL(cLote, ''));
  IF bCambioLote = 1 THEN
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLoteViejo, nCantidadExistencia, vDescripcion, vUsuario);
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote,
      -IF(LOCATE('/', cCantidad) > 0, SUBSTRING_INDEX(cCantidad, '/', 1) / SUBSTRING_INDEX(cCantidad, '/', -1), cCantidad), vDescripcion, vUsuario);
  ELSEIF nCantidadExistencia <> 0 THEN
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote, IF(nTipoMovimiento = 1, nCantidadExistencia, -nCantidadExistencia), vDescripcion, vUsuario);
  END IF;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarHospitalizacionesDetalleEncabezado(IN nHospitalizacion BIGINT, IN nRegistro INT)
BEGIN
  DELETE d FROM HospitalizacionesDetalle d WHERE d.nHospitalizacion = nHospitalizacion AND d.nRegistro = nRegistro;
  DELETE e FROM HospitalizacionesDetalleEncabezado e WHERE e.nHospitalizacion = nHospitalizacion AND e.nRegistro = nRegistro;
  SELECT ROW_COUNT() > 0 AS bOK;
END//

-- Devuelve al inventario un medicamento quitado de un registro.
CREATE OR REPLACE PROCEDURE SP_EntradaInventarioMedicacion(IN nMedicamento BIGINT, IN nCantidadEntrada DECIMAL(18,2), IN nEstablecimiento INT, IN cLote VARCHAR(60))
BEGIN
  CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote, nCantidadEntrada, 'Entrada por medicación retirada de hospitalización', NULL);
END//

CREATE OR REPLACE PROCEDURE SP_ObtenMedicacionHospitalizacion(IN nHospitalizacion BIGINT, IN nRegistro INT)
BEGIN
  SELECT d.nMedicamento, d.cCantidad, d.cLote
  FROM HospitalizacionesDetalle d
  WHERE d.nHospitalizacion = nHospitalizacion AND d.nRegistro = nRegistro;
END//

DELIMITER ;
