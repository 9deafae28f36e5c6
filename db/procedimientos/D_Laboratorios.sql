-- Procedimientos que llama EvvoNor.Datos/src/D_Laboratorios.cs
DELIMITER //

-- nLaboratorio 0: laboratorio nuevo. Devuelve su numero.
CREATE OR REPLACE PROCEDURE SP_GuardaLaboratorio(IN nLaboratorio BIGINT, IN cDescripcion VARCHAR(150), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vLaboratorio BIGINT DEFAULT nLaboratorio;
  IF EXISTS (SELECT 1 FROM CTL_Laboratorios l WHERE l.nLaboratorio = nLaboratorio) THEN
    UPDATE CTL_Laboratorios l
    SET l.cDescripcion = cDescripcion, l.nUsuarioMovimiento = nUsuarioMovimiento, l.dFechaMovimiento = NOW()
    WHERE l.nLaboratorio = nLaboratorio;
  ELSE
    INSERT INTO CTL_Laboratorios (cDescripcion, nUsuarioMovimiento) VALUES (cDescripcion, nUsuarioMovimiento);
    SET vLaboratorio = LAST_INSERT_ID();
  END IF;
  SELECT vLaboratorio AS nLaboratorio;
END//

DELIMITER ;
