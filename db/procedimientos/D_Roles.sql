-- Procedimientos que llama EvvoNor.Datos/src/D_Roles.cs (su consulta de administrador va como texto).
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarRoles()
BEGIN
  SELECT r.nRol, r.cDescripcion FROM CTL_Roles r WHERE r.bActivo = 1 ORDER BY r.nRol;
END//

DELIMITER ;
