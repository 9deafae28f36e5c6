-- Procedimientos que llama EvvoNor.Datos/src/D_FormulasMedicas.cs
DELIMITER //

-- nFormulaMedica 0: formula nueva. Devuelve el folio y el numero (D_FormulasMedicas lee la columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaFormulaMedica(IN nFormulaMedica BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nEstablecimiento INT,
  IN cDiagnostico VARCHAR(2000), IN cObservaciones VARCHAR(2000), IN dFechaFormulaMedica DATETIME, IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vFormulaMedica BIGINT DEFAULT nFormulaMedica;
  IF EXISTS (SELECT 1 FROM FormulasMedicas f WHERE f.nFormulaMedica = nFormulaMedica) THEN
    UPDATE FormulasMedicas f
    SET f.cDiagnostico = cDiagnostico, f.cObservaciones = cObservaciones, f.dFechaFormulaMedica = dFechaFormulaMedica,
        f.nUsuarioMovimiento = nUsuarioMovimiento, f.dFechaMovimiento = NOW()
    WHERE f.nFormulaMedica = nFormulaMedica;
  ELSE
    INSERT INTO FormulasMedicas (nMascota, nPropietario, nEstablecimiento, cDiagnostico, cObservaciones, dFechaFormulaMedica, nUsuarioMovimiento)
    VALUES (nMascota, nPropietario, nEstablecimiento, cDiagnostico, cObservaciones, dFechaFormulaMedica, nUsuarioMovimiento);
    SET vFormulaMedica = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vFormulaMedica, 10, '0') AS cFolio, vFormulaMedica AS nFormulaMedica;
END//

CREATE OR REPLACE PROCEDURE SP_BorrarFormulasMedicas(IN nFormulaMedica BIGINT)
BEGIN
  DELETE d FROM FormulasMedicasDetalle d WHERE d.nFormulaMedica = nFormulaMedica;
END//

CREATE OR REPLACE PROCEDURE SP_RegistraMedicamentoFormulaMedica(IN nFormulaMedica BIGINT, IN nMedicamento BIGINT, IN cInstrucciones VARCHAR(1000),
  IN cCantidad VARCHAR(60), IN nUnidades INT, IN nViaAdmin INT, IN nFrecuencia INT, IN cFrecuencia VARCHAR(100), IN nDuracion INT, IN cDuracion VARCHAR(100))
BEGIN
  INSERT INTO FormulasMedicasDetalle (nFormulaMedica, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia, cFrecuencia, nDuracion, cDuracion)
  VALUES (nFormulaMedica, nMedicamento, cInstrucciones, cCantidad, nUnidades, nViaAdmin, nFrecuencia, cFrecuencia, nDuracion, cDuracion);
END//

-- Dos tablas: el encabezado y los medicamentos, con los nombres de columna de la rejilla de
-- frmFormulasMedicas (los que lee D_FormulasMedicas al guardar).
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionFormulaMedica(IN nFormulaMedica BIGINT)
BEGIN
  SELECT f.nFormulaMedica, f.nMascota, f.nPropietario, f.nEstablecimiento, f.cDiagnostico, f.cObservaciones, f.dFechaFormulaMedica, f.bActivo
  FROM FormulasMedicas f
  WHERE f.nFormulaMedica = nFormulaMedica;

  SELECT d.nMedicamento, p.cNombre AS Medicamento, d.cInstrucciones AS `Formula Medica`, d.cCantidad AS Cantidad,
         d.nUnidades, u.cDescripcion AS Unidades, d.nViaAdmin, v.cDescripcion AS `Via Administracion`,
         d.nFrecuencia, d.cFrecuencia AS Frecuencia, d.nDuracion, d.cDuracion AS Duracion
  FROM FormulasMedicasDetalle d
  INNER JOIN CTL_Productos p ON p.nProducto = d.nMedicamento
  INNER JOIN CTL_UnidadesMedidaReceta u ON u.nUnidadMedidaReceta = d.nUnidades
  INNER JOIN CTL_ViasAdministracion v ON v.nViaAdministracion = d.nViaAdmin
  WHERE d.nFormulaMedica = nFormulaMedica
  ORDER BY d.nFormulaMedicaDetalle;
END//

-- Para imprimir la formula: el encabezado (establecimiento, propietario, mascota, medico) y los
-- medicamentos con sus indicaciones.
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenFormulaMedica(IN nFormulaMedica BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa,
         LPAD(f.nFormulaMedica, 10, '0') AS cFolio, DATE_FORMAT(f.dFechaFormulaMedica, '%d/%m/%Y') AS cFecha,
         TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))) AS cPropietario,
         m.cNombreMascota, m.nPeso, u.cNombreYApellidos AS cMedico, u.cCedulaProfecional, f.cDiagnostico, f.cObservaciones
  FROM FormulasMedicas f
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = f.nEstablecimiento
  INNER JOIN CTL_Propietarios p ON p.nPropietario = f.nPropietario
  INNER JOIN CTL_Mascotas m ON m.nMascota = f.nMascota
  INNER JOIN CTL_Usuarios u ON u.nUsuario = f.nUsuarioMovimiento
  WHERE f.nFormulaMedica = nFormulaMedica;

  SELECT p.cNombre AS cMedicamento, d.cInstrucciones, CONCAT_WS(' ', d.cCantidad, u.cDescripcion) AS cCantidad, v.cDescripcion AS cViaAdministracion,
         d.cFrecuencia, d.cDuracion
  FROM FormulasMedicasDetalle d
  INNER JOIN CTL_Productos p ON p.nProducto = d.nMedicamento
  INNER JOIN CTL_UnidadesMedidaReceta u ON u.nUnidadMedidaReceta = d.nUnidades
  INNER JOIN CTL_ViasAdministracion v ON v.nViaAdministracion = d.nViaAdmin
  WHERE d.nFormulaMedica = nFormulaMedica
  ORDER BY d.nFormulaMedicaDetalle;
END//

DELIMITER ;
