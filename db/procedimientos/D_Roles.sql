-- Procedimientos que llama 002_EvvoNorDatos/src/D_Roles.cs (su consulta de administrador va como texto).
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarRoles()
BEGIN
  SELECT r.nRol, r.cDescripcion FROM CTL_Roles r WHERE r.bActivo = 1 ORDER BY r.nRol;
END//

DELIMITER ;
