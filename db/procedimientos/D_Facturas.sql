-- Procedimientos que llama EvvoNor.Datos/src/D_Facturas.cs (SP_ObtenCredencialesTimbrado esta en
-- D_Establecimientos.sql, que lo llama tambien).
DELIMITER //

-- La factura timbrada de la venta (frmFacturar); da 1 y el numero de la factura.
CREATE OR REPLACE PROCEDURE SP_GuardaFacturas(IN nVenta BIGINT, IN nFactura BIGINT, IN cUUID VARCHAR(40), IN cSerie VARCHAR(25), IN cFolio VARCHAR(40),
  IN dFecha DATETIME, IN cRFCEmisor VARCHAR(13), IN cNombreEmisor VARCHAR(300), IN cRFCReceptor VARCHAR(13), IN cNombreReceptor VARCHAR(300),
  IN cCodigoPostalReceptor VARCHAR(10), IN cDomicilioFiscalReceptor VARCHAR(300), IN nRegimenFiscalReceptor INT, IN cUsoCFDI VARCHAR(5),
  IN nSubtotal DECIMAL(18,2), IN nIVA DECIMAL(18,2), IN nTotal DECIMAL(18,2), IN cMetodoPago VARCHAR(3), IN cFormaPago VARCHAR(3), IN cMoneda VARCHAR(3),
  IN cTipoComprobante VARCHAR(1), IN cRutaXML VARCHAR(500), IN dFechaTimbrado DATETIME, IN cSelloCFDI TEXT, IN cSelloSAT TEXT,
  IN cCertificadoCFDI VARCHAR(30), IN cCertificadoSAT VARCHAR(30), IN nUsuarioMovimiento INT, IN cQR LONGBLOB, IN cRfcProvCertif VARCHAR(13))
BEGIN
  INSERT INTO Facturas (nVenta, cUUID, cSerie, cFolio, dFecha, cRFCEmisor, cNombreEmisor, cRFCReceptor, cNombreReceptor, cCodigoPostalReceptor,
    cDomicilioFiscalReceptor, nRegimenFiscalReceptor, cUsoCFDI, nSubtotal, nIVA, nTotal, cMetodoPago, cFormaPago, cMoneda, cTipoComprobante, cRutaXML,
    dFechaTimbrado, cSelloCFDI, cSelloSAT, cCertificadoCFDI, cCertificadoSAT, cQR, cRfcProvCertif, nUsuarioMovimiento)
  VALUES (nVenta, cUUID, cSerie, cFolio, dFecha, cRFCEmisor, cNombreEmisor, cRFCReceptor, cNombreReceptor, cCodigoPostalReceptor,
    cDomicilioFiscalReceptor, nRegimenFiscalReceptor, cUsoCFDI, nSubtotal, nIVA, nTotal, cMetodoPago, cFormaPago, cMoneda, cTipoComprobante, cRutaXML,
    dFechaTimbrado, cSelloCFDI, cSelloSAT, cCertificadoCFDI, cCertificadoSAT, cQR, cRfcProvCertif, nUsuarioMovimiento);
  SELECT 1 AS bGuardado, LAST_INSERT_ID() AS nFactura;
END//

-- xrFactura: el XML de la factura vigente de la venta.
CREATE OR REPLACE PROCEDURE SP_RPT_Factura(IN nVenta BIGINT)
BEGIN
  SELECT f.cRutaXML FROM Facturas f WHERE f.nVenta = nVenta AND f.nEstatus = 1 ORDER BY f.nFactura DESC LIMIT 1;
END//

-- Ventas facturadas del establecimiento entre dos fechas (dias completos).
CREATE OR REPLACE PROCEDURE SP_ObtenFacturas(IN dFechaInicio DATE, IN dFechaFinal DATE, IN nEstablecimiento INT)
BEGIN
  SELECT f.nFactura, f.nVenta, f.cSerie, f.cFolio, f.cUUID, f.dFecha, f.cRFCReceptor, f.cNombreReceptor, f.nSubtotal, f.nIVA, f.nTotal, f.cRutaXML
  FROM Facturas f INNER JOIN Ventas v ON v.nVenta = f.nVenta
  WHERE v.nEstablecimiento = nEstablecimiento AND f.nEstatus = 1 AND DATE(f.dFecha) BETWEEN dFechaInicio AND dFechaFinal
  ORDER BY f.nFactura;
END//

-- frmDetalleFactura: los datos de la factura de la venta.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionFacturaDetalle(IN nVenta BIGINT, IN nEstablecimiento INT)
BEGIN
  SELECT f.cSerie AS Serie, f.cFolio AS Folio, f.cUUID AS UUID, f.dFechaTimbrado AS `Fecha de timbrado`, f.cRFCReceptor AS RFC,
         f.cNombreReceptor AS `Razón social`, f.cUsoCFDI AS `Uso CFDI`, f.cFormaPago AS `Forma de pago`, f.cMetodoPago AS `Método de pago`,
         f.nSubtotal AS Subtotal, f.nIVA AS IVA, f.nTotal AS Total
  FROM Facturas f INNER JOIN Ventas v ON v.nVenta = f.nVenta
  WHERE f.nVenta = nVenta AND v.nEstablecimiento = nEstablecimiento AND f.nEstatus = 1;
END//

-- Los datos del establecimiento que lleva la factura.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionBasicaEstablecimientos(IN nEstablecimiento INT)
BEGIN
  SELECT e.cNombre, e.cRazonSocial, e.cRFC, e.nRegimenFiscal, e.cCodigoPostal, e.cDomicilioFiscal, e.cTelefono, e.cCorreoElectronico, e.cLogoEmpresa
  FROM CTL_Establecimientos e WHERE e.nEstablecimiento = nEstablecimiento;
END//

DELIMITER ;
