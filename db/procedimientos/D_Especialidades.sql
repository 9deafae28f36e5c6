-- Procedimientos que llama EvvoNor.Datos/src/D_Especialidades.cs
DELIMITER //

-- Sin nombre: todas; con nombre: la que se llama asi (D_Especialidades lee la primera columna).
CREATE OR REPLACE PROCEDURE SP_ListarEspecialidades(IN cNombreEspecialidad VARCHAR(100))
BEGIN
  SELECT s.nEspecialidad, s.cDescripcion FROM CTL_Especialidades s
  WHERE s.bActivo = 1 AND (cNombreEspecialidad IS NULL OR s.cDescripcion = cNombreEspecialidad) ORDER BY s.cDescripcion;
END//

-- Especialidades de un usuario; nTipoMovimiento dice que se hace (listar y limpiar llegan con los mismos datos):
-- 1 las lista, 2 agrega nEspecialidad, 3 las borra.
CREATE OR REPLACE PROCEDURE SP_EspecialidadesUsuario(IN nUsuario INT, IN nTipoMovimiento INT, IN nEspecialidad INT)
BEGIN
  IF nTipoMovimiento = 2 THEN
    INSERT IGNORE INTO UsuariosEspecialidades (nUsuario, nEspecialidad) VALUES (nUsuario, nEspecialidad);
  ELSEIF nTipoMovimiento = 3 THEN
    DELETE ue FROM UsuariosEspecialidades ue WHERE ue.nUsuario = nUsuario;
  ELSE
    SELECT s.nEspecialidad, s.cDescripcion FROM UsuariosEspecialidades ue JOIN CTL_Especialidades s ON s.nEspecialidad = ue.nEspecialidad
    WHERE ue.nUsuario = nUsuario ORDER BY s.cDescripcion;
  END IF;
END//

DELIMITER ;
