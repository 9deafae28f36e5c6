-- Procedimientos que llama EvvoNor.Datos/src/D_PeluqueriaSpa.cs
DELIMITER //

-- nPeluqueriaSpa 0: visita nueva. La proxima cita solo llega cuando se agenda (si no, NULL).
-- Devuelve el folio y el numero (columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaPeluqueriaSpa(IN nPeluqueriaSpa BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN nEstablecimiento INT, IN dFechaCita DATETIME, IN dHoraCita DATETIME, IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT,
  IN dFechaProximaCita DATETIME, IN dHoraProximaCita DATETIME)
BEGIN
  DECLARE vPeluqueriaSpa BIGINT DEFAULT nPeluqueriaSpa;
  IF EXISTS (SELECT 1 FROM PeluqueriaSpa s WHERE s.nPeluqueriaSpa = nPeluqueriaSpa) THEN
    UPDATE PeluqueriaSpa s
    SET s.dFechaCita = dFechaCita, s.dHoraCita = TIME(dHoraCita), s.cObservaciones = cObservaciones,
        s.dFechaProximaCita = dFechaProximaCita, s.dHoraProximaCita = TIME(dHoraProximaCita),
        s.nUsuarioMovimiento = nUsuarioMovimiento, s.dFechaMovimiento = NOW()
    WHERE s.nPeluqueriaSpa = nPeluqueriaSpa;
  ELSE
    INSERT INTO PeluqueriaSpa (nPropietario, nMascota, nEstablecimiento, dFechaCita, dHoraCita, cObservaciones,
      dFechaProximaCita, dHoraProximaCita, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, dFechaCita, TIME(dHoraCita), cObservaciones,
      dFechaProximaCita, TIME(dHoraProximaCita), nUsuarioMovimiento);
    SET vPeluqueriaSpa = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vPeluqueriaSpa, 14, '0') AS cPeluqueriaSpa, vPeluqueriaSpa AS nPeluqueriaSpa;
END//

CREATE OR REPLACE PROCEDURE SP_BorraPeluqueriaSpaDetalle(IN nPeluqueriaSpa BIGINT)
BEGIN
  DELETE d FROM PeluqueriaSpaDetalle d WHERE d.nPeluqueriaSpa = nPeluqueriaSpa;
END//

CREATE OR REPLACE PROCEDURE SP_RegistraPeluqueriaSpaDetalle(IN nPeluqueriaSpa BIGINT, IN nServicio BIGINT, IN nUsuarioAplicacion INT,
  IN cComentario VARCHAR(500), IN nUsuarioMovimiento INT, IN nPerfume INT)
BEGIN
  INSERT INTO PeluqueriaSpaDetalle (nPeluqueriaSpa, nServicio, nUsuarioAplicacion, cComentario, nPerfume, nUsuarioMovimiento)
  VALUES (nPeluqueriaSpa, nServicio, nUsuarioAplicacion, cComentario, nPerfume, nUsuarioMovimiento);
END//

-- nPerfume 0: perfume nuevo. Devuelve su numero.
CREATE OR REPLACE PROCEDURE SP_GuardaPerfume(IN nPerfume INT, IN cNombrePerfume VARCHAR(150), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vPerfume INT DEFAULT nPerfume;
  IF EXISTS (SELECT 1 FROM CTL_Perfumes p WHERE p.nPerfume = nPerfume) THEN
    UPDATE CTL_Perfumes p
    SET p.cNombrePerfume = cNombrePerfume, p.nUsuarioMovimiento = nUsuarioMovimiento, p.dFechaMovimiento = NOW()
    WHERE p.nPerfume = nPerfume;
  ELSE
    INSERT INTO CTL_Perfumes (cNombrePerfume, nUsuarioMovimiento) VALUES (cNombrePerfume, nUsuarioMovimiento);
    SET vPerfume = LAST_INSERT_ID();
  END IF;
  SELECT vPerfume AS nPerfume;
END//

CREATE OR REPLACE PROCEDURE SP_ListarPerfumes()
BEGIN
  SELECT p.nPerfume, p.cNombrePerfume FROM CTL_Perfumes p WHERE p.bActivo = 1 ORDER BY p.nPerfume;
END//

-- La visita (una fila) y sus servicios, con las columnas de la rejilla de frmPeluqueria_Spa.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionPeluqueriaSpa(IN nPeluqueriaSpa BIGINT)
BEGIN
  SELECT s.nPeluqueriaSpa, s.dFechaCita, s.dHoraCita, s.cObservaciones, s.dFechaProximaCita, s.dHoraProximaCita, s.bActivo
  FROM PeluqueriaSpa s WHERE s.nPeluqueriaSpa = nPeluqueriaSpa;
  SELECT d.nServicio, pr.cNombre AS cServicio, d.nUsuarioAplicacion AS nUsuario, d.nPerfume, p.cNombrePerfume, d.cComentario AS Comentario
  FROM PeluqueriaSpaDetalle d
  JOIN CTL_Productos pr ON pr.nProducto = d.nServicio
  JOIN CTL_Perfumes p ON p.nPerfume = d.nPerfume
  WHERE d.nPeluqueriaSpa = nPeluqueriaSpa ORDER BY d.nPeluqueriaSpaDetalle;
END//

DELIMITER ;
