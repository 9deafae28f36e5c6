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

-- Propietarios con cada una de sus mascotas (y solos, mascota 0) para elegir el cliente de una venta,
-- cotizacion o factura: la clave es '<propietario>-<mascota>'.
DELIMITER //
CREATE OR REPLACE PROCEDURE SP_ListarMascotasPropietarios()
BEGIN
  SELECT CONCAT(p.nPropietario, '-', IFNULL(m.nMascota, 0)) AS Propietario_Mascota,
         CONCAT_WS(' - ', IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)), m.cNombreMascota) AS Propietario,
         IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) AS cPropietario,
         IFNULL(m.cNombreMascota, '') AS cMascota
  FROM CTL_Propietarios p
  LEFT JOIN CTL_Mascotas m ON m.nPropietario = p.nPropietario AND m.bActivo = 1
  WHERE p.bActivo = 1
  ORDER BY cPropietario, cMascota;
END//
DELIMITER ;
