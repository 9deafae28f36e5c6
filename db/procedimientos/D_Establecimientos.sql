-- Procedimientos que llama 002_EvvoNorDatos/src/D_Establecimientos.cs
DELIMITER //

-- Alta (establecimiento que no existe) o cambio; devuelve el numero de establecimiento.
CREATE OR REPLACE PROCEDURE SP_GuardaEstablecimientos(IN nTipoMovimiento INT, IN nEstablecimiento INT, IN cNombre VARCHAR(150), IN cAbreviatura VARCHAR(20),
  IN cNumeroIdentificacionEstab VARCHAR(50), IN cTelefono VARCHAR(30), IN cCorreoElectronico VARCHAR(150), IN cCorreoElectronicoNotificaciones VARCHAR(150),
  IN cDomicilio VARCHAR(300), IN cLogoEmpresa LONGBLOB, IN cCuentaRedSocial VARCHAR(300), IN cRFC VARCHAR(13), IN cRazonSocial VARCHAR(300),
  IN nRegimenFiscal INT, IN cRutaCertificado VARCHAR(300), IN cRutaKey VARCHAR(300), IN cClaveCertificado VARCHAR(100), IN cRutaGuardadoXML VARCHAR(300),
  IN cCodigoPostal VARCHAR(10), IN cUsuarioAPI_Timbrado VARCHAR(100), IN cClaveAPI_Timbrado VARCHAR(100), IN cNoCertificado VARCHAR(30),
  IN cDomicilioFiscal VARCHAR(300))
BEGIN
  DECLARE vEstablecimiento INT DEFAULT nEstablecimiento;
  IF EXISTS (SELECT 1 FROM CTL_Establecimientos e WHERE e.nEstablecimiento = nEstablecimiento) THEN
    UPDATE CTL_Establecimientos e
    SET e.cNombre = cNombre, e.cAbreviatura = cAbreviatura, e.cNumeroIdentificacionEstab = cNumeroIdentificacionEstab, e.cTelefono = cTelefono,
        e.cCorreoElectronico = cCorreoElectronico, e.cCorreoElectronicoNotificaciones = cCorreoElectronicoNotificaciones, e.cDomicilio = cDomicilio,
        e.cLogoEmpresa = cLogoEmpresa, e.cRedesSociales = cCuentaRedSocial, e.cRFC = cRFC, e.cRazonSocial = cRazonSocial, e.nRegimenFiscal = nRegimenFiscal,
        e.cRutaCertificado = cRutaCertificado, e.cRutaKey = cRutaKey, e.cClaveCertificado = cClaveCertificado, e.cRutaGuardadoXML = cRutaGuardadoXML,
        e.cCodigoPostal = cCodigoPostal, e.cUsuarioAPI_Timbrado = cUsuarioAPI_Timbrado, e.cClaveAPI_Timbrado = cClaveAPI_Timbrado,
        e.cNoCertificado = cNoCertificado, e.cDomicilioFiscal = cDomicilioFiscal
    WHERE e.nEstablecimiento = nEstablecimiento;
  ELSE
    INSERT INTO CTL_Establecimientos (cNombre, cAbreviatura, cNumeroIdentificacionEstab, cTelefono, cCorreoElectronico, cCorreoElectronicoNotificaciones,
      cDomicilio, cLogoEmpresa, cRedesSociales, cRFC, cRazonSocial, nRegimenFiscal, cRutaCertificado, cRutaKey, cClaveCertificado, cRutaGuardadoXML,
      cCodigoPostal, cUsuarioAPI_Timbrado, cClaveAPI_Timbrado, cNoCertificado, cDomicilioFiscal)
    VALUES (cNombre, cAbreviatura, cNumeroIdentificacionEstab, cTelefono, cCorreoElectronico, cCorreoElectronicoNotificaciones,
      cDomicilio, cLogoEmpresa, cCuentaRedSocial, cRFC, cRazonSocial, nRegimenFiscal, cRutaCertificado, cRutaKey, cClaveCertificado, cRutaGuardadoXML,
      cCodigoPostal, cUsuarioAPI_Timbrado, cClaveAPI_Timbrado, cNoCertificado, cDomicilioFiscal);
    SET vEstablecimiento = LAST_INSERT_ID();
  END IF;
  SELECT vEstablecimiento;
END//

-- nEstablecimiento 0: todos.
CREATE OR REPLACE PROCEDURE SP_ListarEstablecimientos(IN nEstablecimiento INT)
BEGIN
  SELECT e.nEstablecimiento, e.cNombre, e.cAbreviatura, e.cNumeroIdentificacionEstab, e.cTelefono, e.cCorreoElectronico,
         e.cCorreoElectronicoNotificaciones, e.cDomicilio, e.cLogoEmpresa, e.cRedesSociales, e.cRFC, e.cRazonSocial, e.nRegimenFiscal,
         e.cCodigoPostal, e.cDomicilioFiscal, e.bActivo
  FROM CTL_Establecimientos e WHERE IFNULL(nEstablecimiento, 0) = 0 OR e.nEstablecimiento = nEstablecimiento;
END//

CREATE OR REPLACE PROCEDURE SP_ListarNombreEstablecimientos()
BEGIN
  SELECT e.nEstablecimiento, e.cNombre FROM CTL_Establecimientos e WHERE e.bActivo = 1 ORDER BY e.cNombre;
END//

-- Guarda la clave de licencia tal como llega; no la valida ni desbloquea nada.
CREATE OR REPLACE PROCEDURE SP_InsertarLS(IN cClaveLicencia VARCHAR(500), IN nEstablecimiento INT, IN nUsuarioRegistro INT)
BEGIN
  INSERT INTO LicenciasSistema (cClaveLicencia, nEstablecimiento, nUsuarioRegistro) VALUES (cClaveLicencia, nEstablecimiento, nUsuarioRegistro);
  SELECT l.nLicencia, l.cClaveLicencia, l.dFechaRegistro FROM LicenciasSistema l WHERE l.nLicencia = LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE SP_ObtenInformacionSistema(IN nUsuario INT, IN nEstablecimiento INT)
BEGIN
  SELECT u.cNombreYApellidos, r.cDescripcion AS cRol, e.cNombre AS cEstablecimiento,
         (SELECT l.cClaveLicencia FROM LicenciasSistema l WHERE l.nEstablecimiento = e.nEstablecimiento ORDER BY l.nLicencia DESC LIMIT 1) AS cClaveLicencia,
         VERSION() AS cVersionBaseDatos
  FROM CTL_Usuarios u JOIN CTL_Roles r ON r.nRol = u.nRol JOIN CTL_Establecimientos e ON e.nEstablecimiento = nEstablecimiento
  WHERE u.nUsuario = nUsuario;
END//

DELIMITER ;
