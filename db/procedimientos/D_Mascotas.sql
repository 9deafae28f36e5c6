-- Procedimientos que llama EvvoNor.Datos/src/D_Mascotas.cs

-- Todos los registros del expediente de las mascotas: tipo (numero de frmRegistroMascotas.eRegistroMascotas
-- y la clave que lee frmGestionPropietariosMascotas), folio, mascota, propietario, fecha y si sigue activo.
CREATE OR REPLACE VIEW VW_TransaccionesMascotas AS
          SELECT 1 AS nTransaccion, 'Consultas' AS cTransaccion, t.nConsulta AS nFolio, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Consultas t
UNION ALL SELECT 2, 'Vacunas', t.nVacuna, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Vacunas t
UNION ALL SELECT 3, 'FormulasMedicas', t.nFormulaMedica, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM FormulasMedicas t
UNION ALL SELECT 4, 'Desparasitaciones', t.nDesparisitacion, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Desparasitaciones t
UNION ALL SELECT 5, 'Hospitalizaciones', t.nHospitalizacion, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Hospitalizaciones t
UNION ALL SELECT 6, 'Ordenes', t.nOrden, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Ordenes t
UNION ALL SELECT 7, 'ExamenesLaboratorio', t.nExamenLaboratorio, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM ExamenesLaboratorio t
UNION ALL SELECT 8, 'ImagenesDiagnosticas', t.nImagenDiagnostica, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM ImagenesDiagnosticas t
UNION ALL SELECT 9, 'PeluqueriaSpa', t.nPeluqueriaSpa, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM PeluqueriaSpa t
UNION ALL SELECT 10, 'Guarderia', t.nGuarderia, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Guarderias t
UNION ALL SELECT 13, 'Cirugias', t.nCirugia, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Cirugias t
UNION ALL SELECT 14, 'Remisiones', t.nRemision, t.nMascota, t.nPropietario, t.nEstablecimiento, t.dFechaRegistro, t.bActivo FROM Remisiones t;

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
        m.nTamaño = nTamaño, m.cColorMascota = cColorMascota, m.nUsuarioMovimiento = cUsuarioModificacion, m.dFechaModificacion = NOW()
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

-- La mascota del propietario, con su ultima visita (1900-01-01 si no tiene registros).
CREATE OR REPLACE PROCEDURE SP_ObtenMascotaPropietario(IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  SELECT m.nMascota, m.nPropietario, m.cNombreMascota, m.cNHC, m.nEspecie, m.nRaza, m.nSexoMascota, m.dFechaNacimiento, m.nPeso,
         m.cColorMascota AS cColor, m.nTamaño, m.bPedigri, m.bAptoAlimento, m.bActivo, m.bEsterilizado, m.cFotoMascota,
         m.dFechaRegistro, m.dFechaModificacion,
         IFNULL((SELECT MAX(t.dFechaRegistro) FROM VW_TransaccionesMascotas t WHERE t.nMascota = m.nMascota AND t.bActivo = 1), '1900-01-01') AS dFechaUltimaVisita
  FROM CTL_Mascotas m WHERE m.nPropietario = nPropietario AND m.nMascota = nMascota;
END//

-- Cuantos registros activos tiene la mascota de cada tipo.
CREATE OR REPLACE PROCEDURE SP_ObtenConteoTodasTransacciones(IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  SELECT t.cTransaccion, COUNT(*) AS nRegistros FROM VW_TransaccionesMascotas t
  WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1
  GROUP BY t.nTransaccion, t.cTransaccion;
END//

-- Mascotas del propietario por nombre; bActivo 1: activas, 0: inactivas, otro valor: todas.
CREATE OR REPLACE PROCEDURE SP_ListarMascotasPropietario(IN nPropietario BIGINT, IN cNombreMascota VARCHAR(150), IN bActivo SMALLINT, IN nRegistros INT)
BEGIN
  SELECT m.nMascota, m.cNombreMascota, e.cDescripcion AS cEspecie, r.cDescripcion AS cRaza, m.bActivo
  FROM CTL_Mascotas m LEFT JOIN CTL_Especies e ON e.nEspecie = m.nEspecie LEFT JOIN CTL_Razas r ON r.nRaza = m.nRaza
  WHERE m.nPropietario = nPropietario AND m.cNombreMascota LIKE CONCAT('%', IFNULL(cNombreMascota, ''), '%')
    AND (bActivo NOT IN (0, 1) OR m.bActivo = bActivo)
  ORDER BY m.cNombreMascota LIMIT nRegistros;
END//

-- Mascotas activas de los propietarios cuyo nombre contiene cPropietario.
CREATE OR REPLACE PROCEDURE SP_ListarCatalogoMascotasPorPropietario(IN cPropietario VARCHAR(300))
BEGIN
  SELECT m.nMascota, m.cNombreMascota, p.nPropietario, p.cNombre_Completo AS cPropietario
  FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
  WHERE m.bActivo = 1 AND p.cNombre_Completo LIKE CONCAT('%', IFNULL(cPropietario, ''), '%')
  ORDER BY p.cNombre_Completo, m.cNombreMascota;
END//

-- Guarda el peso nuevo y su historial; devuelve si se guardo.
CREATE OR REPLACE PROCEDURE SP_ActualizaPesoMascota(IN nPropietario BIGINT, IN nMascota BIGINT, IN nPesoNuevo DECIMAL(18,2), IN nUsuarioMovimiento INT)
BEGIN
  INSERT INTO HistorialPesosMascotas (nMascota, nPesoAnterior, nPesoNuevo, nUsuarioMovimiento)
  SELECT m.nMascota, m.nPeso, nPesoNuevo, nUsuarioMovimiento FROM CTL_Mascotas m WHERE m.nPropietario = nPropietario AND m.nMascota = nMascota;
  UPDATE CTL_Mascotas m SET m.nPeso = nPesoNuevo, m.dFechaModificacion = NOW() WHERE m.nPropietario = nPropietario AND m.nMascota = nMascota;
  SELECT ROW_COUNT() > 0;
END//

CREATE OR REPLACE PROCEDURE SP_ListarEspecies()
BEGIN
  SELECT e.nEspecie, e.cDescripcion FROM CTL_Especies e ORDER BY e.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarRazas(IN nEspecie INT)
BEGIN
  SELECT r.nRaza, r.cDescripcion FROM CTL_Razas r WHERE r.nEspecie = nEspecie ORDER BY r.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarSexosMascotas()
BEGIN
  SELECT s.nSexoMascota, s.cDescripcion FROM CTL_SexosMascotas s ORDER BY s.nSexoMascota;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTamañosMascota()
BEGIN
  SELECT t.nTamaño, t.cDescripcion FROM CTL_TamañosMascota t ORDER BY t.nTamaño;
END//

-- Datos fiscales del propietario de la clave "propietario-mascota".
CREATE OR REPLACE PROCEDURE SP_ObtenerInformacionFiscalPropietario(IN cMascotaPropietario VARCHAR(50))
BEGIN
  SELECT p.nPropietario, p.cNombre_Completo, p.cRazonSocial, p.cRFC, p.cCodigoPostal, p.cDomicilioFiscal, p.nRegimenFiscal, p.cEmail
  FROM CTL_Propietarios p WHERE p.nPropietario = CAST(SUBSTRING_INDEX(cMascotaPropietario, '-', 1) AS UNSIGNED);
END//

-- Datos del establecimiento, propietario, mascota y medico que firma los documentos de la mascota.
CREATE OR REPLACE PROCEDURE SP_RPT_DocumentoMascota(IN nMascota BIGINT, IN nUsuarioMovimiento INT, IN nEstablecimiento INT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, DATE_FORMAT(NOW(), '%d/%m/%Y') AS cFechaRegistro, e.cTelefono, e.cCorreoElectronico,
         p.cNombre_Completo AS cPropietario, p.cDireccion, p.cTelefonoMovil, es.cDescripcion AS cEspecie, r.cDescripcion AS cRaza,
         m.cNombreMascota, s.cDescripcion AS cSexo, m.cColorMascota AS cColor, m.dFechaNacimiento, u.cNombreYApellidos AS cFirmaUsuario,
         u.cCedulaProfecional, m.cFotoMascota, e.cLogoEmpresa, u.cFirma
  FROM CTL_Mascotas m JOIN CTL_Propietarios p ON p.nPropietario = m.nPropietario
  JOIN CTL_Establecimientos e ON e.nEstablecimiento = nEstablecimiento JOIN CTL_Usuarios u ON u.nUsuario = nUsuarioMovimiento
  LEFT JOIN CTL_Especies es ON es.nEspecie = m.nEspecie LEFT JOIN CTL_Razas r ON r.nRaza = m.nRaza
  LEFT JOIN CTL_SexosMascotas s ON s.nSexoMascota = m.nSexoMascota
  WHERE m.nMascota = nMascota;
END//

-- Certificado de salud: los datos, las vacunas y las desparasitaciones de la mascota.
CREATE OR REPLACE PROCEDURE SP_RPT_CertificadoSalud(IN nMascota BIGINT, IN nUsuarioMovimiento INT, IN nEstablecimiento INT)
BEGIN
  CALL SP_RPT_DocumentoMascota(nMascota, nUsuarioMovimiento, nEstablecimiento);
  SELECT CONCAT(DATE_FORMAT(v.dFechaVacuna, '%d/%m/%Y'), '  ', pr.cNombre) AS cVacuna
  FROM Vacunas v JOIN CTL_Productos pr ON pr.nProducto = v.nProducto WHERE v.nMascota = nMascota AND v.bActivo = 1 ORDER BY v.dFechaVacuna;
  SELECT CONCAT(DATE_FORMAT(d.dFechaAplicacion, '%d/%m/%Y'), '  ', pr.cNombre) AS cDesparasitacion
  FROM Desparasitaciones d JOIN CTL_Productos pr ON pr.nProducto = d.nProducto WHERE d.nMascota = nMascota AND d.bActivo = 1 ORDER BY d.dFechaAplicacion;
END//

CREATE OR REPLACE PROCEDURE SP_RPT_CartaResponsiva(IN nMascota BIGINT, IN nUsuarioMovimiento INT, IN nEstablecimiento INT, IN cPropietario VARCHAR(300))
BEGIN
  CALL SP_RPT_DocumentoMascota(nMascota, nUsuarioMovimiento, nEstablecimiento);
END//

DELIMITER ;

-- Estancias de hospitalizacion buscadas por mascota o propietario. bTodos: sin filtro de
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

-- Citas. La nomenclatura de una cita (cMascotaPropietario) es "Mascota - Propietario (nMascota)":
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
  SELECT CONCAT(p.nPropietario, '-', IFNULL(m.nMascota, 0)) AS Propietario_Mascota,
         CONCAT_WS(' - ', IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)), m.cNombreMascota) AS Propietario,
         IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) AS cPropietario,
         IFNULL(m.cNombreMascota, '') AS cMascota, m.nMascota, p.nPropietario,
         FN_NomenclaturaMascotaCita(m.nMascota) AS cMascotaPropietario, m.cNombreMascota,
         CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno) AS cNombrePropietario
  FROM CTL_Propietarios p
  LEFT JOIN CTL_Mascotas m ON m.nPropietario = p.nPropietario AND m.bActivo = 1
  WHERE p.bActivo = 1
  ORDER BY cPropietario, cMascota;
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

-- Expediente: los registros activos de la mascota de un tipo (frmRegistroMascotas.eRegistroMascotas).
-- La primera columna es el folio con el nombre que lee la edicion de cada tipo; las demas son las que
-- nombra la configuracion de rejilla del tipo (CONFIG_ColumnasGrid).
CREATE OR REPLACE PROCEDURE SP_ListarTransacciones(IN nTransaccion INT, IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  CASE nTransaccion
  WHEN 1 THEN
    SELECT t.nConsulta, DATE_FORMAT(t.dFecha, '%d/%m/%Y') AS cFecha, TIME_FORMAT(t.dHora, '%H:%i') AS cHora, t.cMotivo, t.cDiagnosticoPresuntivo
    FROM Consultas t WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nConsulta DESC;
  WHEN 2 THEN
    SELECT t.nVacuna, DATE_FORMAT(t.dFechaVacuna, '%d/%m/%Y') AS cFecha, p.cNombre AS cVacuna, DATE_FORMAT(t.dFechaProximaVacuna, '%d/%m/%Y') AS cFechaProxima, t.cObservaciones
    FROM Vacunas t JOIN CTL_Productos p ON p.nProducto = t.nProducto
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nVacuna DESC;
  WHEN 3 THEN
    SELECT t.nFormulaMedica, DATE_FORMAT(t.dFechaFormulaMedica, '%d/%m/%Y') AS cFecha, t.cDiagnostico, t.cObservaciones
    FROM FormulasMedicas t WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nFormulaMedica DESC;
  WHEN 4 THEN
    SELECT t.nDesparisitacion, DATE_FORMAT(t.dFechaAplicacion, '%d/%m/%Y') AS cFecha, p.cNombre AS cProducto, t.cDosis, DATE_FORMAT(t.dFechaProximaAplicacion, '%d/%m/%Y') AS cFechaProxima
    FROM Desparasitaciones t JOIN CTL_Productos p ON p.nProducto = t.nProducto
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nDesparisitacion DESC;
  WHEN 5 THEN
    SELECT t.nHospitalizacion, DATE_FORMAT(t.dFechaIngreso, '%d/%m/%Y %H:%i') AS cFechaIngreso, DATE_FORMAT(t.dFechaSalida, '%d/%m/%Y %H:%i') AS cFechaSalida,
           h.cDescripcion AS cTipoHospitalizacion, t.cMotivo
    FROM Hospitalizaciones t LEFT JOIN CTL_TiposHospitalizaciones h ON h.nTipoHospitalizacion = t.nTipoHospitalizacion
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nHospitalizacion DESC;
  WHEN 6 THEN
    SELECT t.nOrden, DATE_FORMAT(t.dFechaOrden, '%d/%m/%Y') AS cFecha, l.cDescripcion AS cLaboratorio, t.cObservaciones
    FROM Ordenes t LEFT JOIN CTL_Laboratorios l ON l.nLaboratorio = t.nLaboratorio
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nOrden DESC;
  WHEN 7 THEN
    SELECT t.nExamenLaboratorio, DATE_FORMAT(t.dFecha, '%d/%m/%Y') AS cFecha, TIME_FORMAT(t.dHora, '%H:%i') AS cHora, l.cDescripcion AS cLaboratorio,
           s.cDescripcion AS cExamen, t.cObservaciones
    FROM ExamenesLaboratorio t LEFT JOIN CTL_Laboratorios l ON l.nLaboratorio = t.nLaboratorio LEFT JOIN CTL_SubTiposOrdenes s ON s.nSubTipoOrden = t.nSubTipoOrden
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nExamenLaboratorio DESC;
  WHEN 8 THEN
    SELECT t.nImagenDiagnostica, DATE_FORMAT(t.dFecha, '%d/%m/%Y') AS cFecha, c.cDescripcion AS cCentroDiagnostico, s.cDescripcion AS cEstudio, t.cObservaciones
    FROM ImagenesDiagnosticas t LEFT JOIN CTL_CentrosDiagnosticos c ON c.nCentroDiagnostico = t.nCentroDiagnostico LEFT JOIN CTL_SubTiposOrdenes s ON s.nSubTipoOrden = t.nSubTipoOrden
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nImagenDiagnostica DESC;
  WHEN 9 THEN
    SELECT t.nPeluqueriaSpa, DATE_FORMAT(t.dFechaCita, '%d/%m/%Y') AS cFecha, TIME_FORMAT(t.dHoraCita, '%H:%i') AS cHora,
           DATE_FORMAT(t.dFechaProximaCita, '%d/%m/%Y') AS cFechaProxima, t.cObservaciones
    FROM PeluqueriaSpa t WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nPeluqueriaSpa DESC;
  WHEN 10 THEN
    SELECT t.nGuarderia, DATE_FORMAT(TIMESTAMP(t.dFechaIngreso, t.dHoraIngreso), '%d/%m/%Y %H:%i') AS cFechaIngreso,
           DATE_FORMAT(TIMESTAMP(t.dFechaSalida, t.dHoraSalida), '%d/%m/%Y %H:%i') AS cFechaSalida, a.cDescripcion AS cTipoAlimento, t.cObservaciones
    FROM Guarderias t LEFT JOIN CTL_TiposAlimentosGuarderia a ON a.nTipoAlimentoGuarderia = t.nTipoAlimentoGuarderia
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nGuarderia DESC;
  WHEN 13 THEN
    SELECT t.nCirugia, DATE_FORMAT(t.dFecha, '%d/%m/%Y') AS cFecha, DATE_FORMAT(t.dHora, '%H:%i') AS cHora, c.cDescripcion AS cTipoCirugia, t.cDescripcionQuirurgica
    FROM Cirugias t JOIN CTL_TiposCirugias c ON c.nTipoCirugia = t.nTipoCirugia
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nCirugia DESC;
  WHEN 14 THEN
    SELECT t.nRemision, DATE_FORMAT(t.dFecha, '%d/%m/%Y') AS cFecha, t.cUnidadReceptora, t.cRazon, u.cNombreYApellidos AS cResponsable
    FROM Remisiones t LEFT JOIN CTL_Usuarios u ON u.nUsuario = t.nUsuarioResponsable
    WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.bActivo = 1 ORDER BY t.nRemision DESC;
  ELSE
    SELECT NULL AS nFolio FROM DUAL WHERE 1 = 0;
  END CASE;
END//

-- Historial de la mascota para sus tarjetas (ctrlHistoriaConsulta): cada registro, activo o cancelado, y el
-- alta de la mascota (tipo 12), del mas reciente al mas antiguo.
CREATE OR REPLACE PROCEDURE SP_ListarHistorialMascota(IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  SELECT h.nTransaccion, h.cTransaccion, h.nFolio, h.cTexto, h.dFechaRegistro, DATE_FORMAT(h.dFechaRegistro, '%d/%m/%Y %H:%i') AS cFecha, h.bActivo
  FROM (SELECT t.nTransaccion, c.cDescripcion AS cTransaccion, t.nFolio, CONCAT('Folio: <b>', t.nFolio, '</b>') AS cTexto, t.dFechaRegistro, t.bActivo
        FROM VW_TransaccionesMascotas t JOIN CTL_Transacciones c ON c.nTransaccion = t.nTransaccion
        WHERE t.nPropietario = nPropietario AND t.nMascota = nMascota
        UNION ALL
        SELECT 12, 'Registro de mascota', m.nMascota, CONCAT('Alta de <b>', m.cNombreMascota, '</b>'), m.dFechaRegistro, m.bActivo
        FROM CTL_Mascotas m WHERE m.nPropietario = nPropietario AND m.nMascota = nMascota) h
  ORDER BY h.dFechaRegistro DESC, h.nFolio DESC;
END//

-- Un registro del expediente con su mascota y su propietario.
CREATE OR REPLACE PROCEDURE SP_ObtenDatosTransaccion(IN nTransaccion INT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nFolioTransaccion BIGINT)
BEGIN
  SELECT t.nTransaccion, c.cDescripcion AS cTransaccion, t.nFolio, t.dFechaRegistro, t.bActivo, t.nEstablecimiento,
         t.nPropietario, TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))) AS cPropietario,
         p.cTelefonoMovil, t.nMascota, m.cNombreMascota
  FROM VW_TransaccionesMascotas t JOIN CTL_Transacciones c ON c.nTransaccion = t.nTransaccion
  JOIN CTL_Propietarios p ON p.nPropietario = t.nPropietario JOIN CTL_Mascotas m ON m.nMascota = t.nMascota
  WHERE t.nTransaccion = nTransaccion AND t.nPropietario = nPropietario AND t.nMascota = nMascota AND t.nFolio = nFolioTransaccion;
END//

-- Registros del expediente de todas las mascotas entre dos fechas (ambas incluidas), por tipo, propietario y
-- mascota (texto contenido); nEstado 1: activos, 0: cancelados, otro valor: todos.
CREATE OR REPLACE PROCEDURE SP_ObtenHistorialMovimientos(IN dFechaInicial DATETIME, IN dFechaFinal DATETIME, IN cMovimiento VARCHAR(100),
  IN cPropietario VARCHAR(300), IN cMascota VARCHAR(150), IN nEstado SMALLINT)
BEGIN
  SELECT t.nTransaccion, c.cDescripcion AS cMovimiento, t.nFolio, t.dFechaRegistro,
         t.nPropietario, TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))) AS cPropietario,
         t.nMascota, m.cNombreMascota AS cMascota, t.bActivo
  FROM VW_TransaccionesMascotas t JOIN CTL_Transacciones c ON c.nTransaccion = t.nTransaccion
  JOIN CTL_Propietarios p ON p.nPropietario = t.nPropietario JOIN CTL_Mascotas m ON m.nMascota = t.nMascota
  WHERE DATE(t.dFechaRegistro) BETWEEN DATE(dFechaInicial) AND DATE(dFechaFinal)
    AND c.cDescripcion LIKE CONCAT('%', IFNULL(cMovimiento, ''), '%')
    AND IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno)) LIKE CONCAT('%', IFNULL(cPropietario, ''), '%')
    AND m.cNombreMascota LIKE CONCAT('%', IFNULL(cMascota, ''), '%')
    AND (nEstado NOT IN (0, 1) OR t.bActivo = nEstado)
  ORDER BY t.dFechaRegistro DESC;
END//

-- Catalogos del examen fisico de la consulta.
CREATE OR REPLACE PROCEDURE SP_ListarEstadosExamenFisico()
BEGIN
  SELECT e.nEstadoExFi, e.cDescripcion FROM CTL_EstadosExamenFisico e WHERE e.bActivo = 1 ORDER BY e.nEstadoExFi;
END//

CREATE OR REPLACE PROCEDURE SP_ListarTiposMembranasMucosas()
BEGIN
  SELECT t.nTipoMembranaMucosa, t.cDescripcion FROM CTL_TiposMembranasMucosas t WHERE t.bActivo = 1 ORDER BY t.nTipoMembranaMucosa;
END//

DELIMITER ;
