-- Procedimientos que llama 002_EvvoNorDatos/src/D_Mascotas.cs
DELIMITER //

-- nMascota 0: mascota nueva. Sin foto (@cFotoMascota no llega) conserva la que tenga.
CREATE OR REPLACE PROCEDURE SP_GuardaMascota(IN nMascota BIGINT, IN nPropietario BIGINT, IN cNHC VARCHAR(60), IN cNombreMascota VARCHAR(150),
  IN nEspecie INT, IN nRaza INT, IN nSexoMascota INT, IN dFechaNacimiento DATE, IN cFotoMascota LONGBLOB, IN nPeso DECIMAL(18,2),
  IN bPedigri TINYINT(1), IN bAptoAlimento TINYINT(1), IN bActivo TINYINT(1), IN bEsterilizado TINYINT(1), IN nTamaño INT,
  IN cColorMascota VARCHAR(60), IN cUsuarioModificacion INT)
BEGIN
  DECLARE vMascota BIGINT DEFAULT nMascota;
  IF EXISTS (SELECT 1 FROM CTL_Mascotas m WHERE m.nMascota = nMascota) THEN
    UPDATE CTL_Mascotas m
    SET m.nPropietario = nPropietario, m.cNHC = cNHC, m.cNombreMascota = cNombreMascota, m.nEspecie = nEspecie, m.nRaza = nRaza,
        m.nSexoMascota = nSexoMascota, m.dFechaNacimiento = dFechaNacimiento, m.cFotoMascota = IFNULL(cFotoMascota, m.cFotoMascota),
        m.nPeso = nPeso, m.bPedigri = bPedigri, m.bAptoAlimento = bAptoAlimento, m.bActivo = bActivo, m.bEsterilizado = bEsterilizado,
        m.nTamaño = nTamaño, m.cColorMascota = cColorMascota, m.nUsuarioMovimiento = cUsuarioModificacion
    WHERE m.nMascota = nMascota;
  ELSE
    INSERT INTO CTL_Mascotas (nPropietario, cNHC, cNombreMascota, nEspecie, nRaza, nSexoMascota, dFechaNacimiento, cFotoMascota, nPeso,
      bPedigri, bAptoAlimento, bActivo, bEsterilizado, nTamaño, cColorMascota, nUsuarioMovimiento)
    VALUES (nPropietario, cNHC, cNombreMascota, nEspecie, nRaza, nSexoMascota, dFechaNacimiento, cFotoMascota, nPeso,
      bPedigri, bAptoAlimento, bActivo, bEsterilizado, nTamaño, cColorMascota, cUsuarioModificacion);
    SET vMascota = LAST_INSERT_ID();
  END IF;
  SELECT vMascota AS nMascota;
END//

DELIMITER ;

-- Estancias de hospitalizacion buscadas por mascota o propietario (issue 10). bTodos: sin filtro de
-- estatus; si no, las de ese alta y esa defuncion.
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenHospitalizaciones(IN cBusqueda VARCHAR(200), IN bAlta TINYINT(1), IN bDefuncion TINYINT(1), IN bTodos TINYINT(1))
BEGIN
  SELECT h.nHospitalizacion, h.nMascota, m.cNombreMascota, h.nPropietario,
         IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) AS cPropietario,
         h.dFechaIngreso, h.dFechaSalida, h.bAlta, h.bDefuncion, h.cMotivo
  FROM Hospitalizaciones h
  INNER JOIN CTL_Mascotas m ON m.nMascota = h.nMascota
  LEFT JOIN CTL_Propietarios p ON p.nPropietario = h.nPropietario
  WHERE h.bActivo = 1
    AND (bTodos = 1 OR (h.bAlta = bAlta AND h.bDefuncion = bDefuncion))
    AND (IFNULL(cBusqueda, '') = '' OR m.cNombreMascota LIKE CONCAT('%', cBusqueda, '%')
         OR CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) LIKE CONCAT('%', cBusqueda, '%'))
  ORDER BY h.dFechaIngreso DESC;
END//

DELIMITER ;
