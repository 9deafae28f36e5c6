-- Procedimientos que llama EvvoNor.Datos/src/D_Vacunas.cs
DELIMITER //

-- nVacuna 0: vacuna nueva. La proxima vacuna (fecha y producto) llega solo si se programa.
-- El establecimiento es el del usuario que registra.
CREATE OR REPLACE PROCEDURE SP_GuardarVacunaMascota(IN nVacuna BIGINT, IN dFechaVacuna DATETIME, IN nPropietario BIGINT, IN nMascota BIGINT,
  IN cObservaciones VARCHAR(1000), IN nProducto BIGINT, IN nUsuarioMovimiento INT, IN dFechaProximaVacuna DATETIME, IN nProductoProximaVacuna BIGINT)
BEGIN
  DECLARE vVacuna BIGINT DEFAULT nVacuna;
  IF EXISTS (SELECT 1 FROM Vacunas v WHERE v.nVacuna = nVacuna) THEN
    UPDATE Vacunas v
    SET v.dFechaVacuna = dFechaVacuna, v.cObservaciones = cObservaciones, v.nProducto = nProducto,
        v.dFechaProximaVacuna = dFechaProximaVacuna, v.nProductoProximaVacuna = NULLIF(nProductoProximaVacuna, 0),
        v.nUsuarioMovimiento = nUsuarioMovimiento, v.dFechaMovimiento = NOW()
    WHERE v.nVacuna = nVacuna;
  ELSE
    INSERT INTO Vacunas (nMascota, nPropietario, nEstablecimiento, nProducto, dFechaVacuna, cObservaciones, nProductoProximaVacuna, dFechaProximaVacuna, nUsuarioMovimiento)
    SELECT nMascota, nPropietario, u.nEstablecimiento, nProducto, dFechaVacuna, cObservaciones, NULLIF(nProductoProximaVacuna, 0), dFechaProximaVacuna, nUsuarioMovimiento
    FROM CTL_Usuarios u WHERE u.nUsuario = nUsuarioMovimiento;
    SET vVacuna = LAST_INSERT_ID();
  END IF;
  SELECT vVacuna AS nVacuna;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerVacunaMascota(IN nVacuna BIGINT)
BEGIN
  SELECT v.nVacuna, v.nMascota, v.nPropietario, v.nEstablecimiento, v.nProducto, p.cNombre AS cProducto, v.dFechaVacuna, v.cObservaciones,
         IFNULL(v.nProductoProximaVacuna, 0) AS nProductoProximaVacuna, v.dFechaProximaVacuna, v.bActivo
  FROM Vacunas v
  INNER JOIN CTL_Productos p ON p.nProducto = v.nProducto
  WHERE v.nVacuna = nVacuna;
END//

DELIMITER ;
