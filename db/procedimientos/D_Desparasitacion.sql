-- Procedimientos que llama EvvoNor.Datos/src/D_Desparasitacion.cs
DELIMITER //

-- nDesparisitacion 0: desparasitacion nueva. La ultima fecha y la proxima aplicacion (fecha y
-- producto) llegan solo si se capturan. El establecimiento es el del usuario que registra.
CREATE OR REPLACE PROCEDURE SP_GuardarDesparasitacionMascota(IN nDesparisitacion BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nProducto BIGINT,
  IN cDosis VARCHAR(100), IN dFechaAplicacion DATETIME, IN cObservaciones VARCHAR(1000), IN nUsuarioMovimiento INT,
  IN dFechaUltimaDesparasitacion DATETIME, IN dFechaProximaAplicacion DATETIME, IN nProductoProximaAplicacion BIGINT)
BEGIN
  DECLARE vDesparasitacion BIGINT DEFAULT nDesparisitacion;
  IF EXISTS (SELECT 1 FROM Desparasitaciones d WHERE d.nDesparisitacion = nDesparisitacion) THEN
    UPDATE Desparasitaciones d
    SET d.nProducto = nProducto, d.cDosis = cDosis, d.dFechaAplicacion = dFechaAplicacion, d.cObservaciones = cObservaciones,
        d.dFechaUltimaDesparasitacion = dFechaUltimaDesparasitacion, d.dFechaProximaAplicacion = dFechaProximaAplicacion,
        d.nProductoProximaAplicacion = NULLIF(nProductoProximaAplicacion, 0), d.nUsuarioMovimiento = nUsuarioMovimiento, d.dFechaMovimiento = NOW()
    WHERE d.nDesparisitacion = nDesparisitacion;
  ELSE
    INSERT INTO Desparasitaciones (nMascota, nPropietario, nEstablecimiento, nProducto, cDosis, dFechaAplicacion, dFechaUltimaDesparasitacion,
      nProductoProximaAplicacion, dFechaProximaAplicacion, cObservaciones, nUsuarioMovimiento)
    SELECT nMascota, nPropietario, u.nEstablecimiento, nProducto, cDosis, dFechaAplicacion, dFechaUltimaDesparasitacion,
      NULLIF(nProductoProximaAplicacion, 0), dFechaProximaAplicacion, cObservaciones, nUsuarioMovimiento
    FROM CTL_Usuarios u WHERE u.nUsuario = nUsuarioMovimiento;
    SET vDesparasitacion = LAST_INSERT_ID();
  END IF;
  SELECT vDesparasitacion AS nDesparisitacion;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerDesparasitacionMascota(IN nDesparisitacion BIGINT)
BEGIN
  SELECT d.nDesparisitacion, d.nMascota, d.nPropietario, d.nEstablecimiento, d.nProducto, p.cNombre AS cProducto, d.cDosis, d.dFechaAplicacion,
         d.dFechaUltimaDesparasitacion, IFNULL(d.nProductoProximaAplicacion, 0) AS nProductoProximaAplicacion, d.dFechaProximaAplicacion,
         d.cObservaciones, d.bActivo
  FROM Desparasitaciones d
  INNER JOIN CTL_Productos p ON p.nProducto = d.nProducto
  WHERE d.nDesparisitacion = nDesparisitacion;
END//

DELIMITER ;
