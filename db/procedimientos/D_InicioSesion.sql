-- Procedimientos que llama EvvoNor.Datos/src/D_InicioSesion.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_InicioSesion(IN cDescripcion VARCHAR(50), IN cClave VARCHAR(100))
BEGIN
  SELECT u.nUsuario, u.cNombreYApellidos, u.nRol, u.nEstablecimiento, e.cNombre AS cEstablecimiento
  FROM CTL_Usuarios u
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = u.nEstablecimiento
  WHERE u.cUsuario = cDescripcion AND u.cClave = FUN_EncriptaClave(cClave) AND u.bActivo = 1;
END//

DELIMITER ;
