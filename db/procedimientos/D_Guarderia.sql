-- Procedimientos que llama EvvoNor.Datos/src/D_Guarderia.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarTiposAlimentosGuarderia()
BEGIN
  SELECT t.nTipoAlimentoGuarderia, t.cDescripcion FROM CTL_TiposAlimentosGuarderia t WHERE t.bActivo = 1 ORDER BY t.nTipoAlimentoGuarderia;
END//

-- nGuarderia 0: estancia nueva. Sin salida, su fecha y hora llegan en NULL. Devuelve el folio y
-- el numero.
CREATE OR REPLACE PROCEDURE SP_GuardarGuarderiaMascota(IN nGuarderia BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN nEstablecimiento INT, IN dFechaIngreso DATETIME, IN dHoraIngreso DATETIME, IN dFechaSalida DATETIME, IN dHoraSalida DATETIME,
  IN nTipoAlimentoGuarderia INT, IN cAlimento VARCHAR(300), IN cCantidad VARCHAR(100), IN cMedicamentos VARCHAR(1000),
  IN cObjetosPropietario VARCHAR(1000), IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vGuarderia BIGINT DEFAULT nGuarderia;
  IF EXISTS (SELECT 1 FROM Guarderias g WHERE g.nGuarderia = nGuarderia) THEN
    UPDATE Guarderias g
    SET g.dFechaIngreso = dFechaIngreso, g.dHoraIngreso = TIME(dHoraIngreso), g.dFechaSalida = dFechaSalida,
        g.dHoraSalida = TIME(dHoraSalida), g.nTipoAlimentoGuarderia = nTipoAlimentoGuarderia, g.cAlimento = cAlimento,
        g.cCantidad = cCantidad, g.cMedicamentos = cMedicamentos, g.cObjetosPropietario = cObjetosPropietario,
        g.cObservaciones = cObservaciones, g.nUsuarioMovimiento = nUsuarioMovimiento, g.dFechaMovimiento = NOW()
    WHERE g.nGuarderia = nGuarderia;
  ELSE
    INSERT INTO Guarderias (nPropietario, nMascota, nEstablecimiento, dFechaIngreso, dHoraIngreso, dFechaSalida, dHoraSalida,
      nTipoAlimentoGuarderia, cAlimento, cCantidad, cMedicamentos, cObjetosPropietario, cObservaciones, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, dFechaIngreso, TIME(dHoraIngreso), dFechaSalida, TIME(dHoraSalida),
      nTipoAlimentoGuarderia, cAlimento, cCantidad, cMedicamentos, cObjetosPropietario, cObservaciones, nUsuarioMovimiento);
    SET vGuarderia = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vGuarderia, 14, '0') AS cGuarderia, vGuarderia AS nGuarderia;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerGuarderiaMascota(IN nGuarderia BIGINT)
BEGIN
  SELECT g.nGuarderia, g.dFechaIngreso, g.dHoraIngreso, g.dFechaSalida, g.dHoraSalida, g.nTipoAlimentoGuarderia, g.cAlimento,
         g.cCantidad, g.cMedicamentos, g.cObjetosPropietario, g.cObservaciones, g.bActivo
  FROM Guarderias g WHERE g.nGuarderia = nGuarderia;
END//

DELIMITER ;
