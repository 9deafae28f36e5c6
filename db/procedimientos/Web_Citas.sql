-- Base de citas web (EvvoNorWeb, la que da el parametro CadenaConexionMySQL): las citas que se
-- agendan en la pagina y los procedimientos que llama D_Mascotas (ObtenCitasAgendadasWEB y
-- SincronizaCitasAgendadasWEB). sync = 1 cuando la cita ya paso a la agenda de la clinica.
CREATE TABLE IF NOT EXISTS appointments (
  Id BIGINT AUTO_INCREMENT PRIMARY KEY,
  nameLandlord VARCHAR(300) NOT NULL,
  phone VARCHAR(30),
  Pet VARCHAR(150) NOT NULL,
  Date DATE NOT NULL,
  Time TIME NOT NULL,
  sync TINYINT(1) NOT NULL DEFAULT 0,
  created_at DATETIME NOT NULL DEFAULT NOW()
);

DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenCitasPendientes()
BEGIN
  SELECT a.Id, a.nameLandlord, a.phone, a.Pet, a.Date, a.Time FROM appointments a WHERE a.sync = 0 ORDER BY a.Id;
END//

CREATE OR REPLACE PROCEDURE SP_Actualiza_sync(IN id_param BIGINT)
BEGIN
  UPDATE appointments a SET a.sync = 1 WHERE a.Id = id_param AND a.sync = 0;
  SELECT ROW_COUNT() > 0 AS bSincronizada;
END//

DELIMITER ;
