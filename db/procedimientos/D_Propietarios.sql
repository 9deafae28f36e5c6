-- Procedimientos que llama EvvoNor.Datos/src/D_Propietarios.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarTiposDocumentosPropietario()
BEGIN
  SELECT t.nTipoDocumento, t.cDescripcion FROM CTL_TiposDocumentos t ORDER BY t.nTipoDocumento;
END//

CREATE OR REPLACE PROCEDURE SP_ListarSexos()
BEGIN
  SELECT s.nSexo, s.cDescripcion FROM CTL_Sexos s ORDER BY s.nSexo;
END//

CREATE OR REPLACE PROCEDURE SP_ListarCatalogoPropietarios()
BEGIN
  SELECT p.nPropietario, p.cNombre_Completo FROM CTL_Propietarios p WHERE p.bActivo = 1 ORDER BY p.cNombre_Completo;
END//

CREATE OR REPLACE PROCEDURE SP_Listar_SAT_RegimenFiscales()
BEGIN
  SELECT r.regimen_fiscal, r.nombre FROM SAT_RegimenFiscal r ORDER BY r.regimen_fiscal;
END//

CREATE OR REPLACE PROCEDURE SP_Listar_SAT_UsoCFDI()
BEGIN
  SELECT u.clave, u.nombre FROM SAT_UsoCFDI u ORDER BY u.clave;
END//

CREATE OR REPLACE PROCEDURE SP_Listar_SAT_FormasPago()
BEGIN
  SELECT f.clave, f.nombre FROM SAT_FormasPago f ORDER BY f.clave;
END//

CREATE OR REPLACE PROCEDURE SP_Listar_SAT_MetodosPago()
BEGIN
  SELECT m.clave, m.nombre FROM SAT_MetodosPago m ORDER BY m.clave;
END//

-- Con nPropietario: ese propietario; si no, los que contienen el nombre, telefono y direccion dados.
-- bActivo 1: activos, 0: inactivos, otro valor: todos.
CREATE OR REPLACE PROCEDURE SP_ObtenListadoPropietarios(IN cNombreCompleto VARCHAR(300), IN cTelefonoMovil VARCHAR(30), IN nPropietario BIGINT,
  IN cDireccion VARCHAR(300), IN bActivo SMALLINT)
BEGIN
  SELECT p.nPropietario, p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno, p.cNombre_Completo, p.nTipoDocumento, p.cDocumento, p.nSexo,
         p.dFechaNacimiento, p.cDireccion, p.cFotoPropietario, p.cEmail, p.cTelefonoMovil, p.cTelefonoMovilAdicional, p.bActivo,
         p.cRazonSocial, p.cCodigoPostal, p.cDomicilioFiscal, p.cRFC, p.nRegimenFiscal, p.dFechaRegistro, p.dFechaModificacion
  FROM CTL_Propietarios p
  WHERE (bActivo NOT IN (0, 1) OR p.bActivo = bActivo)
    AND (IFNULL(nPropietario, 0) = 0 OR p.nPropietario = nPropietario)
    AND IFNULL(p.cNombre_Completo, '') LIKE CONCAT('%', IFNULL(cNombreCompleto, ''), '%')
    AND CONCAT(IFNULL(p.cTelefonoMovil, ''), ' ', IFNULL(p.cTelefonoMovilAdicional, '')) LIKE CONCAT('%', IFNULL(cTelefonoMovil, ''), '%')
    AND IFNULL(p.cDireccion, '') LIKE CONCAT('%', IFNULL(cDireccion, ''), '%')
  ORDER BY p.cNombre_Completo;
END//

-- nPropietario 0: propietario nuevo. Sin foto conserva la que tenga. Devuelve el numero de propietario.
CREATE OR REPLACE PROCEDURE SP_GuardaPropietario(IN nPropietario BIGINT, IN cNombre VARCHAR(100), IN cApellidoPaterno VARCHAR(100), IN cApellidoMaterno VARCHAR(100),
  IN cNombre_Completo VARCHAR(300), IN nTipoDocumento INT, IN cDocumento VARCHAR(60), IN nSexo INT, IN dFechaNacimiento DATE, IN cDireccion VARCHAR(300),
  IN cFotoPropietario LONGBLOB, IN cEmail VARCHAR(150), IN cTelefonoMovil VARCHAR(30), IN cTelefonoMovilAdicional VARCHAR(30), IN bActivo TINYINT(1),
  IN cRazonSocial VARCHAR(300), IN cCodigoPostal VARCHAR(10), IN cDomicilioFiscal VARCHAR(300), IN cRFC VARCHAR(13), IN nRegimenFiscal INT)
BEGIN
  DECLARE vPropietario BIGINT DEFAULT nPropietario;
  IF EXISTS (SELECT 1 FROM CTL_Propietarios p WHERE p.nPropietario = nPropietario) THEN
    UPDATE CTL_Propietarios p
    SET p.cNombre = cNombre, p.cApellidoPaterno = cApellidoPaterno, p.cApellidoMaterno = cApellidoMaterno, p.cNombre_Completo = cNombre_Completo,
        p.nTipoDocumento = nTipoDocumento, p.cDocumento = cDocumento, p.nSexo = nSexo, p.dFechaNacimiento = dFechaNacimiento, p.cDireccion = cDireccion,
        p.cFotoPropietario = IFNULL(cFotoPropietario, p.cFotoPropietario), p.cEmail = cEmail, p.cTelefonoMovil = cTelefonoMovil,
        p.cTelefonoMovilAdicional = cTelefonoMovilAdicional, p.bActivo = bActivo, p.cRazonSocial = cRazonSocial, p.cCodigoPostal = cCodigoPostal,
        p.cDomicilioFiscal = cDomicilioFiscal, p.cRFC = cRFC, p.nRegimenFiscal = nRegimenFiscal, p.dFechaModificacion = NOW()
    WHERE p.nPropietario = nPropietario;
  ELSE
    INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno, cApellidoMaterno, cNombre_Completo, nTipoDocumento, cDocumento, nSexo, dFechaNacimiento,
      cDireccion, cFotoPropietario, cEmail, cTelefonoMovil, cTelefonoMovilAdicional, bActivo, cRazonSocial, cCodigoPostal, cDomicilioFiscal, cRFC, nRegimenFiscal)
    VALUES (cNombre, cApellidoPaterno, cApellidoMaterno, cNombre_Completo, nTipoDocumento, cDocumento, nSexo, dFechaNacimiento,
      cDireccion, cFotoPropietario, cEmail, cTelefonoMovil, cTelefonoMovilAdicional, bActivo, cRazonSocial, cCodigoPostal, cDomicilioFiscal, cRFC, nRegimenFiscal);
    SET vPropietario = LAST_INSERT_ID();
  END IF;
  SELECT vPropietario AS nPropietario;
END//

-- nNota 0: nota nueva; otra: cambia su texto.
CREATE OR REPLACE PROCEDURE SP_GuardaNotasPropietarioMascota(IN nNota BIGINT, IN cNota VARCHAR(2000), IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  DECLARE vNota BIGINT DEFAULT nNota;
  IF EXISTS (SELECT 1 FROM NotasPropietariosMascotas n WHERE n.nNota = nNota) THEN
    UPDATE NotasPropietariosMascotas n SET n.cNota = cNota WHERE n.nNota = nNota;
  ELSE
    INSERT INTO NotasPropietariosMascotas (nPropietario, nMascota, cNota) VALUES (nPropietario, IFNULL(nMascota, 0), cNota);
    SET vNota = LAST_INSERT_ID();
  END IF;
  SELECT vNota AS nNota;
END//

CREATE OR REPLACE PROCEDURE SP_ListarNotasPropietarioMascota(IN nPropietario BIGINT, IN nMascota BIGINT)
BEGIN
  SELECT n.nNota, n.cNota, n.dFechaRegistro FROM NotasPropietariosMascotas n
  WHERE n.nPropietario = nPropietario AND n.nMascota = IFNULL(nMascota, 0) ORDER BY n.dFechaRegistro DESC, n.nNota DESC;
END//

DELIMITER ;
