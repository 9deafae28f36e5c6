-- Procedimientos y funciones que llama 002_EvvoNorDatos/src/D_Usuarios.cs
DELIMITER //

CREATE OR REPLACE FUNCTION FUN_EncriptaClave(cClave VARCHAR(100)) RETURNS VARBINARY(64) DETERMINISTIC
RETURN UNHEX(SHA2(cClave, 256))//

DELIMITER ;

-- Usuarios para las listas de seleccion (frm_RPT_Hospitalizacion); igual al de issue 22.
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListardoUsuarios()
BEGIN
  SELECT u.nUsuario, u.cNombreYApellidos AS Nombre FROM CTL_Usuarios u WHERE u.bActivo = 1 ORDER BY u.cNombreYApellidos;
END//

DELIMITER ;
