-- Procedimientos y funciones que llama EvvoNor.Datos/src/D_Usuarios.cs
DELIMITER //

CREATE OR REPLACE FUNCTION FUN_EncriptaClave(cClave VARCHAR(100)) RETURNS VARBINARY(64) DETERMINISTIC
RETURN UNHEX(SHA2(cClave, 256))//

CREATE OR REPLACE PROCEDURE SP_ObtenListadoUsuarios(IN cBusqueda VARCHAR(200), IN nLimite INT)
BEGIN
  SELECT u.nUsuario, u.cUsuario, u.cNombreYApellidos, r.cDescripcion AS cRol, u.cEmail, u.cTelefonoMovil, u.bActivo
  FROM CTL_Usuarios u JOIN CTL_Roles r ON r.nRol = u.nRol
  WHERE u.cUsuario LIKE CONCAT('%', IFNULL(cBusqueda, ''), '%') OR u.cNombreYApellidos LIKE CONCAT('%', IFNULL(cBusqueda, ''), '%')
  ORDER BY u.cNombreYApellidos LIMIT nLimite;
END//

-- Usuarios activos sin caja en operacion.
CREATE OR REPLACE PROCEDURE SP_ObtenListadoUsuarioCajaSinOperar()
BEGIN
  SELECT u.nUsuario, u.cNombreYApellidos AS Nombre FROM CTL_Usuarios u
  WHERE u.bActivo = 1 AND NOT EXISTS (SELECT 1 FROM Cajeros c WHERE c.nUsuario = u.nUsuario AND c.bOperando = 1)
  ORDER BY u.cNombreYApellidos;
END//

CREATE OR REPLACE PROCEDURE SP_ListardoUsuarios()
BEGIN
  SELECT u.nUsuario, u.cNombreYApellidos AS Nombre FROM CTL_Usuarios u WHERE u.bActivo = 1 ORDER BY u.cNombreYApellidos;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenUsuario(IN nUsuario INT)
BEGIN
  SELECT u.nUsuario, u.cUsuario, u.nRol, u.cNombreYApellidos, u.cEmail, u.cTelefonoMovil, u.cFotoUsuario, u.cFirma,
         u.cCedulaProfecional, u.cNumeroIdentificacion, u.nEstablecimiento, u.bActivo
  FROM CTL_Usuarios u WHERE u.nUsuario = nUsuario;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaRolUsuario(IN nUsuario INT, IN nRol INT)
BEGIN
  UPDATE CTL_Usuarios u SET u.nRol = nRol WHERE u.nUsuario = nUsuario;
  SELECT ROW_COUNT() > 0;
END//

CREATE OR REPLACE PROCEDURE SP_InactivarUsuario(IN nUsuario INT, IN nUsuarioMovimiento INT)
BEGIN
  UPDATE CTL_Usuarios u SET u.bActivo = 0 WHERE u.nUsuario = nUsuario;
  SELECT ROW_COUNT() > 0;
END//

CREATE OR REPLACE PROCEDURE SP_EsUsuarioAdministrador(IN nUsuario INT)
BEGIN
  SELECT EXISTS (SELECT 1 FROM CTL_Usuarios u JOIN CTL_Roles r ON r.nRol = u.nRol WHERE u.nUsuario = nUsuario AND r.cDescripcion = 'Administrador');
END//

-- nUsuario 0: usuario nuevo, en el primer establecimiento. Sin clave (NULL o vacia) conserva la que tenga.
CREATE OR REPLACE PROCEDURE SP_GuardaUsuario(IN nUsuario INT, IN nRol INT, IN cNombreYApellidos VARCHAR(200), IN cEmail VARCHAR(150),
  IN cTelefonoMovil VARCHAR(30), IN cFotoUsuario LONGBLOB, IN cCedulaProfecional VARCHAR(50), IN cNumeroIdentificacion VARCHAR(50),
  IN cClave VARBINARY(64), IN cUsuario VARCHAR(50), IN cFirma LONGBLOB)
BEGIN
  DECLARE vUsuario INT DEFAULT nUsuario;
  IF EXISTS (SELECT 1 FROM CTL_Usuarios u WHERE u.nUsuario = nUsuario) THEN
    UPDATE CTL_Usuarios u
    SET u.nRol = nRol, u.cNombreYApellidos = cNombreYApellidos, u.cEmail = cEmail, u.cTelefonoMovil = cTelefonoMovil,
        u.cFotoUsuario = cFotoUsuario, u.cCedulaProfecional = cCedulaProfecional, u.cNumeroIdentificacion = cNumeroIdentificacion,
        u.cClave = IF(IFNULL(LENGTH(cClave), 0) = 0, u.cClave, cClave), u.cUsuario = cUsuario, u.cFirma = cFirma
    WHERE u.nUsuario = nUsuario;
  ELSE
    INSERT INTO CTL_Usuarios (cUsuario, cClave, nRol, nEstablecimiento, cNombreYApellidos, cEmail, cTelefonoMovil, cFotoUsuario, cFirma,
      cCedulaProfecional, cNumeroIdentificacion)
    VALUES (cUsuario, cClave, nRol, (SELECT MIN(e.nEstablecimiento) FROM CTL_Establecimientos e), cNombreYApellidos, cEmail, cTelefonoMovil,
      cFotoUsuario, cFirma, cCedulaProfecional, cNumeroIdentificacion);
    SET vUsuario = LAST_INSERT_ID();
  END IF;
  SELECT vUsuario AS nUsuario;
END//

CREATE OR REPLACE PROCEDURE SP_ListarUsuarios()
BEGIN
  SELECT u.nUsuario, u.cUsuario, u.cNombreYApellidos, r.cDescripcion AS cRol, u.cEmail, u.cTelefonoMovil, u.bActivo
  FROM CTL_Usuarios u JOIN CTL_Roles r ON r.nRol = u.nRol ORDER BY u.cNombreYApellidos;
END//

-- Cada usuario con cada permiso del catalogo y si lo tiene.
CREATE OR REPLACE PROCEDURE SP_ListarUsuariosPermisos()
BEGIN
  SELECT u.nUsuario, u.cNombreYApellidos, p.nPermisoID, p.cDescripcion, IFNULL(up.bActivo, 0) AS bActivo
  FROM CTL_Usuarios u CROSS JOIN CTL_Permisos p
  LEFT JOIN UsuariosPermisos up ON up.nUsuario = u.nUsuario AND up.nPermisoID = p.nPermisoID
  WHERE u.bActivo = 1 ORDER BY u.cNombreYApellidos, p.nPermisoID;
END//

CREATE OR REPLACE PROCEDURE SP_GuardaPermisoUsuario(IN nUsuario INT, IN nPermisoID INT, IN bActivo TINYINT(1), IN nUsuarioMovimiento INT)
BEGIN
  INSERT INTO UsuariosPermisos (nUsuario, nPermisoID, bActivo, nUsuarioMovimiento) VALUES (nUsuario, nPermisoID, bActivo, nUsuarioMovimiento)
  ON DUPLICATE KEY UPDATE bActivo = VALUES(bActivo), nUsuarioMovimiento = VALUES(nUsuarioMovimiento), dFechaMovimiento = NOW();
  SELECT 1;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenPermisoUsuario(IN nUsuario INT)
BEGIN
  SELECT p.nPermisoID, p.cDescripcion, IFNULL(up.bActivo, 0) AS bActivo
  FROM CTL_Permisos p LEFT JOIN UsuariosPermisos up ON up.nPermisoID = p.nPermisoID AND up.nUsuario = nUsuario
  ORDER BY p.nPermisoID;
END//

CREATE OR REPLACE PROCEDURE SP_TienePermiso(IN nUsuario INT, IN nPermisoID INT)
BEGIN
  SELECT EXISTS (SELECT 1 FROM UsuariosPermisos up WHERE up.nUsuario = nUsuario AND up.nPermisoID = nPermisoID AND up.bActivo = 1);
END//

DELIMITER ;

