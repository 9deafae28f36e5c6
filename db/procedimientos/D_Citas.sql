-- Procedimientos que llama EvvoNor.Datos/src/D_Citas.cs y los adaptadores de dsEvvoNor
-- (EvvoNor/src/dsEvvoNor.cs) de la agenda de frmCitas.
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarCitasEstatus()
BEGIN
  SELECT e.nCitaEstatus, e.cDescripcion, e.cMenuDescripcion, e.cColor
  FROM CTL_Citas_Estatus e
  WHERE e.bActivo = 1
  ORDER BY e.nCitaEstatus;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenFolioTransaccionCita(IN nCita BIGINT)
BEGIN
  SELECT a.nFolioTransaccion FROM Appointments a WHERE a.UniqueID = nCita;
END//

-- Agenda: con bGeneral todas las citas, si no solo las del usuario; cTransacciones es la lista de
-- tipos de registro separados por coma (vacia = todos).
CREATE OR REPLACE PROCEDURE SP_ListarCitas(IN bGeneral TINYINT(1), IN nUsuarioMovimiento INT, IN cTransacciones VARCHAR(200))
BEGIN
  SELECT a.UniqueID, a.Type, a.StartDate, a.EndDate, a.AllDay, a.Subject, a.Location, a.Description, a.Status,
         a.nTransaccion AS Label, a.ResourceID, a.ReminderInfo, a.RecurrenceInfo, a.TimeZoneId,
         a.nTransaccion, a.nPropietario, a.nMascota
  FROM Appointments a
  WHERE a.bActivo = 1
    AND (bGeneral = 1 OR a.nUsuarioMovimiento = nUsuarioMovimiento)
    AND (IFNULL(cTransacciones, '') = '' OR FIND_IN_SET(a.nTransaccion, cTransacciones) > 0)
  ORDER BY a.StartDate;
END//

-- Devuelve el UniqueID que la agenda toma para la fila nueva.
CREATE OR REPLACE PROCEDURE SP_InsertaCita(IN Type INT, IN StartDate DATETIME, IN EndDate DATETIME, IN AllDay TINYINT(1),
  IN Subject VARCHAR(300), IN Location VARCHAR(300), IN Description VARCHAR(2000), IN Status INT, IN Label INT, IN ResourceID INT,
  IN ReminderInfo TEXT, IN RecurrenceInfo TEXT, IN TimeZoneId VARCHAR(100))
BEGIN
  INSERT INTO Appointments (Type, StartDate, EndDate, AllDay, Subject, Location, Description, Status, nTransaccion, ResourceID,
    ReminderInfo, RecurrenceInfo, TimeZoneId)
  VALUES (IFNULL(Type, 0), StartDate, EndDate, IFNULL(AllDay, 0), Subject, Location, Description, IFNULL(Status, 1), IFNULL(Label, 1),
    ResourceID, ReminderInfo, RecurrenceInfo, TimeZoneId);
  SELECT LAST_INSERT_ID() AS UniqueID;
END//

CREATE OR REPLACE PROCEDURE SP_ActualizaCita(IN Original_UniqueID INT, IN Type INT, IN StartDate DATETIME, IN EndDate DATETIME,
  IN AllDay TINYINT(1), IN Subject VARCHAR(300), IN Location VARCHAR(300), IN Description VARCHAR(2000), IN Status INT, IN Label INT,
  IN ResourceID INT, IN ReminderInfo TEXT, IN RecurrenceInfo TEXT, IN TimeZoneId VARCHAR(100))
BEGIN
  UPDATE Appointments a
  SET a.Type = IFNULL(Type, 0), a.StartDate = StartDate, a.EndDate = EndDate, a.AllDay = IFNULL(AllDay, 0), a.Subject = Subject,
      a.Location = Location, a.Description = Description, a.Status = IFNULL(Status, a.Status), a.nTransaccion = IFNULL(Label, a.nTransaccion),
      a.ResourceID = ResourceID, a.ReminderInfo = ReminderInfo, a.RecurrenceInfo = RecurrenceInfo, a.TimeZoneId = TimeZoneId,
      a.dFechaMovimiento = NOW()
  WHERE a.UniqueID = Original_UniqueID;
END//

-- La cita borrada en la agenda queda inactiva, con el usuario que la borro.
CREATE OR REPLACE PROCEDURE SP_EliminaCita(IN Original_UniqueID INT, IN nUsuarioMovimiento INT)
BEGIN
  UPDATE Appointments a
  SET a.bActivo = 0, a.nUsuarioMovimiento = nUsuarioMovimiento, a.dFechaMovimiento = NOW()
  WHERE a.UniqueID = Original_UniqueID;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTransaccionesCitas()
BEGIN
  SELECT t.nTransaccion, t.cDescripcion, t.Color FROM CTL_Transacciones t WHERE t.bActivo = 1 ORDER BY t.nTransaccion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarRecursosCitas()
BEGIN
  SELECT r.ResourceID, r.ResourceName, r.Color, r.Image FROM Resources r WHERE r.bActivo = 1 ORDER BY r.ResourceID;
END//

DELIMITER ;
