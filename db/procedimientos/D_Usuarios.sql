-- Procedimientos y funciones que llama 002_EvvoNorDatos/src/D_Usuarios.cs
DELIMITER //

CREATE OR REPLACE FUNCTION FUN_EncriptaClave(cClave VARCHAR(100)) RETURNS VARBINARY(64) DETERMINISTIC
RETURN UNHEX(SHA2(cClave, 256))//

DELIMITER ;
