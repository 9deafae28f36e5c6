-- Procedimientos que llama EvvoNor.Datos/src/D_CitasEstatus.cs
DELIMITER //

-- nCitaEstatus 0: estatus nuevo del catalogo.
CREATE OR REPLACE PROCEDURE SP_GuardaCitaEstatusPersonalizado(IN nCitaEstatus INT, IN cDescripcion VARCHAR(100), IN cMenuDescripcion VARCHAR(100),
  IN cColor VARCHAR(20), IN bActivo TINYINT(1), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vCitaEstatus INT DEFAULT nCitaEstatus;
  IF EXISTS (SELECT 1 FROM CTL_Citas_Estatus e WHERE e.nCitaEstatus = nCitaEstatus) THEN
    UPDATE CTL_Citas_Estatus e
    SET e.cDescripcion = cDescripcion, e.cMenuDescripcion = cMenuDescripcion, e.cColor = cColor, e.bActivo = bActivo,
        e.nUsuarioMovimiento = nUsuarioMovimiento, e.dFechaMovimiento = NOW()
    WHERE e.nCitaEstatus = nCitaEstatus;
  ELSE
    INSERT INTO CTL_Citas_Estatus (cDescripcion, cMenuDescripcion, cColor, bActivo, nUsuarioMovimiento)
    VALUES (cDescripcion, cMenuDescripcion, cColor, bActivo, nUsuarioMovimiento);
    SET vCitaEstatus = LAST_INSERT_ID();
  END IF;
  SELECT vCitaEstatus AS nCitaEstatus;
END//

-- Cambio de estatus de una cita: queda en la cita y en su historial.
CREATE OR REPLACE PROCEDURE SP_ModificarCita(IN nCita BIGINT, IN nEstatus INT, IN nUsuarioMovimiento INT)
BEGIN
  UPDATE Appointments a SET a.Status = nEstatus, a.dFechaMovimiento = NOW() WHERE a.UniqueID = nCita;
  INSERT INTO CitasEstatusHistorial (nCita, nEstatus, nUsuarioMovimiento) VALUES (nCita, nEstatus, nUsuarioMovimiento);
END//

-- El ultimo estatus guardado de cada cita activa.
CREATE OR REPLACE PROCEDURE SP_ListarTodasCitas()
BEGIN
  SELECT h.nCita, h.nEstatus, h.nUsuarioMovimiento, h.dFechaMovimiento
  FROM CitasEstatusHistorial h
  JOIN Appointments a ON a.UniqueID = h.nCita AND a.bActivo = 1
  WHERE h.nCitaEstatusHistorial = (SELECT MAX(u.nCitaEstatusHistorial) FROM CitasEstatusHistorial u WHERE u.nCita = h.nCita);
END//

DELIMITER ;
