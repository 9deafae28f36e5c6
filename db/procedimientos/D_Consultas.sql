-- Procedimientos y funciones que llama EvvoNor.Datos/src/D_Consultas.cs
DELIMITER //

-- nConsulta 0: consulta nueva. Sin proxima cita (@dFechaProximoControl no llega) la deja en NULL.
-- bActualizarPeso pasa el peso de la consulta a la mascota. Regresa (exito, nConsulta).
CREATE OR REPLACE PROCEDURE SP_GuardaConsulta(IN nConsulta BIGINT, IN nMascota BIGINT, IN nPropietario BIGINT, IN nEstablecimiento INT,
  IN nPeso DECIMAL(18,2), IN cICC VARCHAR(60), IN nTemperatura DECIMAL(18,2), IN nMotivo BIGINT, IN cMotivo TEXT, IN cDetallesExamen TEXT,
  IN cListadoDeProblemas TEXT, IN cDiagnosticoDiferencial TEXT, IN cDiagnosticoPresuntivo TEXT, IN cDiagnosticoFinal TEXT, IN cIndicaciones TEXT,
  IN nTLLC VARCHAR(60), IN nFrecuenciaCardiaca VARCHAR(60), IN nFrecuenciaRespiratoria VARCHAR(60), IN cReflejos VARCHAR(300),
  IN nSaturacion VARCHAR(60), IN nPresionArterial VARCHAR(60), IN nMucosasGeneral INT, IN cPalpacion VARCHAR(1000), IN cObservaciones VARCHAR(1000),
  IN nActitud INT, IN nHidratacion INT, IN nEstadoNutricional INT, IN nNodulosLinfaticosSuperficiales INT, IN nMucosasEspecial INT,
  IN nSisCardiovascular INT, IN nSisRespiratorio INT, IN nSisDigestivo INT, IN nSisUrinario INT, IN nSisReproductivo INT,
  IN nSisMusculoesqueletico INT, IN nSisNervioso INT, IN nPielAnexos INT, IN nOjos INT, IN nOidos INT, IN nCavidadOral INT,
  IN nUsuarioMovimiento INT, IN dFecha DATE, IN dHora TIME, IN bActualizarPeso TINYINT(1), IN dFechaProximoControl DATE, IN dHoraProximoControl TIME)
BEGIN
  DECLARE vConsulta BIGINT DEFAULT nConsulta;
  IF EXISTS (SELECT 1 FROM Consultas c WHERE c.nConsulta = nConsulta) THEN
    UPDATE Consultas c
    SET c.nPeso = nPeso, c.cICC = cICC, c.nTemperatura = nTemperatura, c.nMotivo = nMotivo, c.cMotivo = cMotivo,
        c.cDetallesExamen = cDetallesExamen, c.cListadoDeProblemas = cListadoDeProblemas, c.cDiagnosticoDiferencial = cDiagnosticoDiferencial,
        c.cDiagnosticoPresuntivo = cDiagnosticoPresuntivo, c.cDiagnosticoFinal = cDiagnosticoFinal, c.cIndicaciones = cIndicaciones,
        c.nTLLC = nTLLC, c.nFrecuenciaCardiaca = nFrecuenciaCardiaca, c.nFrecuenciaRespiratoria = nFrecuenciaRespiratoria,
        c.cReflejos = cReflejos, c.nSaturacion = nSaturacion, c.nPresionArterial = nPresionArterial, c.nMucosasGeneral = nMucosasGeneral,
        c.cPalpacion = cPalpacion, c.cObservaciones = cObservaciones, c.nActitud = nActitud, c.nHidratacion = nHidratacion,
        c.nEstadoNutricional = nEstadoNutricional, c.nNodulosLinfaticosSuperficiales = nNodulosLinfaticosSuperficiales,
        c.nMucosasEspecial = nMucosasEspecial, c.nSisCardiovascular = nSisCardiovascular, c.nSisRespiratorio = nSisRespiratorio,
        c.nSisDigestivo = nSisDigestivo, c.nSisUrinario = nSisUrinario, c.nSisReproductivo = nSisReproductivo,
        c.nSisMusculoesqueletico = nSisMusculoesqueletico, c.nSisNervioso = nSisNervioso, c.nPielAnexos = nPielAnexos, c.nOjos = nOjos,
        c.nOidos = nOidos, c.nCavidadOral = nCavidadOral, c.dFecha = dFecha, c.dHora = dHora,
        c.dFechaProximoControl = dFechaProximoControl, c.dHoraProximoControl = dHoraProximoControl,
        c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW()
    WHERE c.nConsulta = nConsulta;
  ELSE
    INSERT INTO Consultas (nMascota, nPropietario, nEstablecimiento, dFecha, dHora, nPeso, cICC, nTemperatura, nMotivo, cMotivo, cDetallesExamen,
      cListadoDeProblemas, cDiagnosticoDiferencial, cDiagnosticoPresuntivo, cDiagnosticoFinal, cIndicaciones, nTLLC, nFrecuenciaCardiaca,
      nFrecuenciaRespiratoria, cReflejos, nSaturacion, nPresionArterial, nMucosasGeneral, cPalpacion, cObservaciones, nActitud, nHidratacion,
      nEstadoNutricional, nNodulosLinfaticosSuperficiales, nMucosasEspecial, nSisCardiovascular, nSisRespiratorio, nSisDigestivo, nSisUrinario,
      nSisReproductivo, nSisMusculoesqueletico, nSisNervioso, nPielAnexos, nOjos, nOidos, nCavidadOral, dFechaProximoControl,
      dHoraProximoControl, nUsuarioMovimiento)
    VALUES (nMascota, nPropietario, nEstablecimiento, dFecha, dHora, nPeso, cICC, nTemperatura, nMotivo, cMotivo, cDetallesExamen,
      cListadoDeProblemas, cDiagnosticoDiferencial, cDiagnosticoPresuntivo, cDiagnosticoFinal, cIndicaciones, nTLLC, nFrecuenciaCardiaca,
      nFrecuenciaRespiratoria, cReflejos, nSaturacion, nPresionArterial, nMucosasGeneral, cPalpacion, cObservaciones, nActitud, nHidratacion,
      nEstadoNutricional, nNodulosLinfaticosSuperficiales, nMucosasEspecial, nSisCardiovascular, nSisRespiratorio, nSisDigestivo, nSisUrinario,
      nSisReproductivo, nSisMusculoesqueletico, nSisNervioso, nPielAnexos, nOjos, nOidos, nCavidadOral, dFechaProximoControl,
      dHoraProximoControl, nUsuarioMovimiento);
    SET vConsulta = LAST_INSERT_ID();
  END IF;
  IF bActualizarPeso = 1 THEN
    UPDATE CTL_Mascotas m SET m.nPeso = nPeso, m.nUsuarioMovimiento = nUsuarioMovimiento WHERE m.nMascota = nMascota;
  END IF;
  SELECT 1 AS bResultado, vConsulta AS nConsulta;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarReceta(IN nConsulta BIGINT)
BEGIN
  DELETE FROM RecetasConsultas WHERE RecetasConsultas.nConsulta = nConsulta;
END//

-- Un renglon de la receta. nCantidadExistencia es lo que cambia contra la receta anterior: con
-- nTipoMovimiento 2 sale del lote (o del producto), con 1 regresa. Con bCambioLote esa cantidad regresa
-- a cLoteViejo y la cantidad del renglon sale de cLote.
CREATE OR REPLACE PROCEDURE SP_RegistraReceta(IN nConsulta BIGINT, IN nMedicamento BIGINT, IN cInstrucciones VARCHAR(1000), IN cCantidad VARCHAR(30),
  IN nUnidades INT, IN nViaAdmin INT, IN nFrecuencia INT, IN cFrecuencia VARCHAR(60), IN nDuracion INT, IN cDuracion VARCHAR(60),
  IN cComentario VARCHAR(1000), IN cLote VARCHAR(60), IN nEstablecimiento INT, IN nCantidadExistencia DECIMAL(18,2), IN nTipoMovimiento SMALLINT,
  IN bCambioLote TINYINT(1), IN cLoteViejo VARCHAR(60))
BEGIN
  DECLARE vUsuario INT DEFAULT (SELECT c.nUsuarioMovimiento FROM Consultas c WHERE c.nConsulta = nConsulta);
  DECLARE vDescripcion VARCHAR(300) DEFAULT CONCAT('Receta de la consulta ', nConsulta);
  INSERT INTO RecetasConsultas (nConsulta, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia, cFrecuencia,
    nDuracion, cDuracion, cComentario, cLote)
  VALUES (nConsulta, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia, cFrecuencia,
    nDuracion, cDuracion, cComentario, IFNULL(cLote, ''));
  IF bCambioLote = 1 THEN
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLoteViejo, nCantidadExistencia, vDescripcion, vUsuario);
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote, -CAST(REPLACE(cCantidad, ',', '') AS DECIMAL(18,2)), vDescripcion, vUsuario);
  ELSEIF nCantidadExistencia <> 0 THEN
    CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote,
      IF(nTipoMovimiento = 2, -nCantidadExistencia, nCantidadExistencia), vDescripcion, vUsuario);
  END IF;
END//

-- Un medicamento borrado de la receta regresa su cantidad al lote del que salio.
CREATE OR REPLACE PROCEDURE SP_EntradaInventarioReceta(IN nMedicamento BIGINT, IN nCantidadEntrada DECIMAL(18,2), IN nEstablecimiento INT, IN cLote VARCHAR(60))
BEGIN
  CALL SP_INV_RegistraMovimiento(nEstablecimiento, nMedicamento, cLote, nCantidadEntrada, 'Medicamento borrado de una receta', NULL);
END//

CREATE OR REPLACE PROCEDURE SP_ObtenReceta(IN nConsulta BIGINT)
BEGIN
  SELECT r.nMedicamento, r.cCantidad, r.cLote FROM RecetasConsultas r WHERE r.nConsulta = nConsulta ORDER BY r.nReceta;
END//

-- La consulta (nTipoMotivoConsulta 1 generico si viene de un motivo del catalogo, 2 escrito a mano) y su receta.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionConsulta(IN nConsulta BIGINT)
BEGIN
  SELECT c.nMotivo, c.cMotivo, CAST(IF(c.nMotivo = 0, 2, 1) AS INT) AS nTipoMotivoConsulta, c.cDetallesExamen, c.cListadoDeProblemas,
    c.cDiagnosticoPresuntivo, c.cDiagnosticoDiferencial, c.cDiagnosticoFinal, c.cIndicaciones, c.nTemperatura, c.nPeso, c.cICC, c.nTLLC,
    c.nFrecuenciaCardiaca, c.nFrecuenciaRespiratoria, c.cReflejos, c.nSaturacion, c.nPresionArterial, c.nMucosasGeneral, c.cPalpacion,
    c.cObservaciones, c.nActitud, c.nHidratacion, c.nEstadoNutricional, c.nNodulosLinfaticosSuperficiales, c.nMucosasEspecial,
    c.nSisCardiovascular, c.nSisRespiratorio, c.nSisDigestivo, c.nSisUrinario, c.nSisReproductivo, c.nSisMusculoesqueletico,
    c.nSisNervioso, c.nPielAnexos, c.nOjos, c.nOidos, c.nCavidadOral, c.dFecha, c.dHora, c.dFechaProximoControl, c.dHoraProximoControl
  FROM Consultas c WHERE c.nConsulta = nConsulta;
  SELECT r.nMedicamento, p.cNombreCorto, r.cInstrucciones, r.cCantidad, r.nUnidades, r.nViaAdmin, r.nFrecuencia, r.cFrecuencia,
    r.nDuracion, r.cDuracion, r.cComentario, r.cLote
  FROM RecetasConsultas r JOIN CTL_Productos p ON p.nProducto = r.nMedicamento
  WHERE r.nConsulta = nConsulta ORDER BY r.nReceta;
END//

-- Receta impresa: encabezado (clinica, medico, mascota, propietario) solo si la consulta tiene medicamentos,
-- y un renglon por medicamento (nombre, instrucciones, nota).
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenRecetaConsulta(IN nConsulta BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, u.cNombreYApellidos AS cNombre_Completo, e.cTelefono, m.cNombreMascota,
    IFNULL(es.cDescripcion, '') AS cEspecie, c.nPeso, IFNULL(ra.cDescripcion, '') AS cRaza,
    IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) AS cPropietario,
    c.cIndicaciones, c.nTemperatura, IFNULL(DATE_FORMAT(c.dFechaProximoControl, '%d/%m/%Y'), '-') AS dFechaProximoControl,
    u.cNombreYApellidos AS cFirmaUsuario, DATE_FORMAT(TIMESTAMP(c.dFecha, c.dHora), '%d/%m/%Y %H:%i') AS cFechaRegistro,
    LPAD(c.nConsulta, 8, '0') AS cConsulta, IFNULL(u.cCedulaProfecional, '') AS cCedulaProfecional, e.cLogoEmpresa, u.cFirma
  FROM Consultas c
  JOIN CTL_Establecimientos e ON e.nEstablecimiento = c.nEstablecimiento
  JOIN CTL_Mascotas m ON m.nMascota = c.nMascota
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = c.nPropietario
  LEFT JOIN CTL_Usuarios u ON u.nUsuario = c.nUsuarioMovimiento
  LEFT JOIN CTL_Especies es ON es.nEspecie = m.nEspecie
  LEFT JOIN CTL_Razas ra ON ra.nRaza = m.nRaza
  WHERE c.nConsulta = nConsulta AND EXISTS (SELECT 1 FROM RecetasConsultas r WHERE r.nConsulta = c.nConsulta);
  SELECT IFNULL(p.cNombreCorto, p.cNombre) AS cMedicamento, r.cInstrucciones, r.cComentario
  FROM RecetasConsultas r JOIN CTL_Productos p ON p.nProducto = r.nMedicamento
  WHERE r.nConsulta = nConsulta ORDER BY r.nReceta;
END//

-- 1 si el producto se maneja por lote.
CREATE OR REPLACE FUNCTION FN_ManejaLoteProducto(nMedicamento BIGINT) RETURNS TINYINT(1) NOT DETERMINISTIC
RETURN (SELECT p.bManejaLote FROM CTL_Productos p WHERE p.nProducto = nMedicamento)//

DELIMITER ;
