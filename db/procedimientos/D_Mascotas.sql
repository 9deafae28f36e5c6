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

-- Citas (issue 14). La nomenclatura de una cita (cMascotaPropietario) es "Mascota - Propietario (nMascota)":
-- la lista de mascotas de frmAgendarCita la muestra y las consultas de abajo la leen.
CREATE OR REPLACE FUNCTION FN_NomenclaturaMascotaCita(nMascota BIGINT) RETURNS VARCHAR(500)
READS SQL DATA
BEGIN
  RETURN (SELECT CONCAT(m.cNombreMascota, ' - ', CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno), ' (', m.nMascota, ')')
          FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
          WHERE m.nMascota = nMascota);
END//

CREATE OR REPLACE PROCEDURE SP_ListarMascotasPropietarios()
BEGIN
  SELECT m.nMascota, m.nPropietario, FN_NomenclaturaMascotaCita(m.nMascota) AS cMascotaPropietario, m.cNombreMascota,
         CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) AS cNombrePropietario
  FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
  WHERE m.bActivo = 1 AND p.bActivo = 1
  ORDER BY m.cNombreMascota;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerInformacionCita(IN cMascotaPropietario VARCHAR(500))
BEGIN
  SELECT m.nMascota, m.nPropietario, m.cNombreMascota, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) AS cNombrePropietario,
         p.cTelefonoMovil
  FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
  WHERE FN_NomenclaturaMascotaCita(m.nMascota) = cMascotaPropietario;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerMascotaCita(IN cMascotaPropietario VARCHAR(500))
BEGIN
  SELECT m.cNombreMascota FROM CTL_Mascotas m WHERE FN_NomenclaturaMascotaCita(m.nMascota) = cMascotaPropietario;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerPropietarioCita(IN cMascotaPropietario VARCHAR(500))
BEGIN
  SELECT CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) AS cNombrePropietario
  FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
  WHERE FN_NomenclaturaMascotaCita(m.nMascota) = cMascotaPropietario;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenIDNomenclaturaCita(IN nCita BIGINT)
BEGIN
  SELECT FN_NomenclaturaMascotaCita(a.nMascota) AS cMascotaPropietario FROM Appointments a WHERE a.UniqueID = nCita;
END//

-- Datos de la clinica de una cita de la agenda (nCita es su UniqueID): tipo de registro, propietario,
-- mascota, folio y estatus; la fecha es dFecha con la hora de cHora y la cita conserva su duracion.
-- El estatus pasa al historial cuando cambia. Devuelve 1 si la cita existe.
CREATE OR REPLACE PROCEDURE SP_GuardarCita(IN nCita BIGINT, IN nTransaccion INT, IN nMascota BIGINT, IN nPropietario BIGINT,
  IN dFecha DATETIME, IN cHora DATETIME, IN nEstatus INT, IN nUsuarioMovimiento INT, IN nFolioTransaccion BIGINT)
BEGIN
  DECLARE vInicio DATETIME DEFAULT TIMESTAMP(DATE(dFecha), TIME(cHora));
  IF NOT EXISTS (SELECT 1 FROM Appointments a WHERE a.UniqueID = nCita) THEN
    SELECT 0 AS bGuardado;
  ELSE
    UPDATE Appointments a
    SET a.EndDate = vInicio + INTERVAL TIMESTAMPDIFF(SECOND, a.StartDate, a.EndDate) SECOND, a.StartDate = vInicio,
        a.nTransaccion = nTransaccion, a.nMascota = nMascota, a.nPropietario = nPropietario, a.Status = nEstatus,
        a.nFolioTransaccion = IFNULL(nFolioTransaccion, 0), a.nUsuarioMovimiento = nUsuarioMovimiento, a.dFechaMovimiento = NOW()
    WHERE a.UniqueID = nCita;
    IF IFNULL((SELECT h.nEstatus FROM CitasEstatusHistorial h WHERE h.nCita = nCita ORDER BY h.nCitaEstatusHistorial DESC LIMIT 1), -1) <> nEstatus THEN
      INSERT INTO CitasEstatusHistorial (nCita, nEstatus, nUsuarioMovimiento) VALUES (nCita, nEstatus, nUsuarioMovimiento);
    END IF;
    SELECT 1 AS bGuardado;
  END IF;
END//

-- Cita agendada en la web: el propietario se busca por telefono o por nombre y la mascota por
-- nombre entre las suyas (0 si no se encuentran); queda como consulta pendiente de 30 minutos.
CREATE OR REPLACE PROCEDURE SP_SincronizaRegistraCita(IN cNombrePropietario VARCHAR(300), IN cTelefono VARCHAR(30),
  IN cNombreMascota VARCHAR(150), IN dFecha DATETIME, IN dHora TIME)
BEGIN
  DECLARE vInicio DATETIME DEFAULT TIMESTAMP(DATE(dFecha), dHora);
  DECLARE vPropietario BIGINT DEFAULT IFNULL((SELECT p.nPropietario FROM CTL_Propietarios p
    WHERE p.bActivo = 1 AND (p.cTelefonoMovil = cTelefono OR CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) = cNombrePropietario)
    ORDER BY p.cTelefonoMovil = cTelefono DESC, p.nPropietario LIMIT 1), 0);
  DECLARE vMascota BIGINT DEFAULT IFNULL((SELECT m.nMascota FROM CTL_Mascotas m
    WHERE m.nPropietario = vPropietario AND m.cNombreMascota = cNombreMascota AND m.bActivo = 1 ORDER BY m.nMascota LIMIT 1), 0);
  INSERT INTO Appointments (StartDate, EndDate, Subject, Description, Status, nTransaccion, nPropietario, nMascota)
  VALUES (vInicio, vInicio + INTERVAL 30 MINUTE, CONCAT(cNombreMascota, ' - ', cNombrePropietario),
    CONCAT('Cita agendada en la web. Teléfono: ', IFNULL(cTelefono, '')), 1, 1, vPropietario, vMascota);
  INSERT INTO CitasEstatusHistorial (nCita, nEstatus) VALUES (LAST_INSERT_ID(), 1);
  SELECT 1 AS bGuardado;
END//

DELIMITER ;
