-- Procedimientos y funciones que llama 002_EvvoNorDatos/src/D_Usuarios.cs
DELIMITER //

CREATE OR REPLACE FUNCTION FUN_EncriptaClave(cClave VARCHAR(100)) RETURNS VARBINARY(64) DETERMINISTIC
RETURN UNHEX(SHA2(cClave, 256))//

DELIMITER ;

-- El permiso lo da el rol del usuario (RolesPermisos).
DELIMITER //
CREATE OR REPLACE PROCEDURE SP_TienePermiso(IN nUsuario INT, IN nPermisoID INT)
BEGIN
  SELECT EXISTS (SELECT 1 FROM CTL_Usuarios u INNER JOIN RolesPermisos rp ON rp.nRol = u.nRol
                 WHERE u.nUsuario = nUsuario AND rp.nPermiso = nPermisoID AND u.bActivo = 1) AS bTienePermiso;
END//
DELIMITER ;
