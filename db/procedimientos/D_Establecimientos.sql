-- Procedimientos que llama EvvoNor.Datos/src/D_Establecimientos.cs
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

-- frmFacturar: los datos de facturacion del establecimiento de la venta (con el folio siguiente) y sus
-- renglones con las claves del SAT. Los precios llevan el IVA (16 %, o 0 si el producto esta exento).
-- Sin RFC del establecimiento no hay nada que facturar: no da tablas.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionFactura(IN nVenta BIGINT)
BEGIN
  IF EXISTS (SELECT 1 FROM Ventas v INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = v.nEstablecimiento
             WHERE v.nVenta = nVenta AND IFNULL(e.cRFC, '') <> '') THEN
    SELECT (SELECT IFNULL(MAX(f.nFactura), 0) + 1 FROM Facturas f) AS nFolioFacturacion, e.cAbreviatura AS cSerie, e.cRutaGuardadoXML,
           e.cRutaCertificado, e.cRutaKey, e.cClaveCertificado,
           SUM(ROUND(d.nTotal / (1 + IF(IFNULL(pr.bExentoIva, 0) = 1, 0, 0.16)), 2)) AS nSubTotal, SUM(d.nTotal) AS nTotal,
           CAST(0.16 AS DECIMAL(7,6)) AS nTasaOCuota, e.cCodigoPostal, e.cRFC, e.cRazonSocial, e.nRegimenFiscal,
           e.cUsuarioAPI_Timbrado, e.cClaveAPI_Timbrado, e.cNoCertificado, CAST(NULL AS BINARY) AS cQR, CAST(NULL AS CHAR(13)) AS cRfcProvCertif
    FROM Ventas v
    INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = v.nEstablecimiento
    INNER JOIN VentasDetalle d ON d.nVenta = v.nVenta
    LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
    WHERE v.nVenta = nVenta
    GROUP BY e.nEstablecimiento;

    SELECT r.cSAT_ClaveProdServ, r.cSAT_Unidad, r.cNombre, r.nCantidad,
           CAST(ROUND(r.nImporte / (1 + r.nTasa) / r.nCantidad, 6) AS DECIMAL(18,6)) AS nPrecioUnitario,
           ROUND(r.nImporte / (1 + r.nTasa), 2) AS nTotal, CAST(r.nTasa AS DECIMAL(7,6)) AS nTasaOCuota,
           r.nImporte - ROUND(r.nImporte / (1 + r.nTasa), 2) AS nIva
    FROM (SELECT d.nVentaDetalle, pr.cSAT_ClaveProdServ, pr.cSAT_Unidad, IF(d.nProducto = 0, d.cProducto, pr.cNombre) AS cNombre, d.nCantidad,
                 d.nTotal AS nImporte, IF(IFNULL(pr.bExentoIva, 0) = 1, 0, 0.16) AS nTasa
          FROM VentasDetalle d LEFT JOIN CTL_Productos pr ON pr.nProducto = d.nProducto
          WHERE d.nVenta = nVenta) r
    ORDER BY r.nVentaDetalle;
  END IF;
END//

-- Usuario y clave de la API de timbrado del establecimiento (D_Establecimientos y D_Facturas).
CREATE OR REPLACE PROCEDURE SP_ObtenCredencialesTimbrado(IN nEstablecimiento INT)
BEGIN
  SELECT e.cUsuarioAPI_Timbrado, e.cClaveAPI_Timbrado FROM CTL_Establecimientos e WHERE e.nEstablecimiento = nEstablecimiento;
END//

DELIMITER ;
