-- Procedimientos que llama EvvoNor.Datos/src/D_Ordenes.cs
DELIMITER //

-- nOrden 0: orden nueva. Devuelve el folio y el numero (D_Ordenes lee la columna 1).
CREATE OR REPLACE PROCEDURE SP_GuardaOrden(IN nOrden BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nEstablecimiento INT,
  IN nLaboratorio INT, IN dFechaOrden DATETIME, IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vOrden BIGINT DEFAULT nOrden;
  IF EXISTS (SELECT 1 FROM Ordenes o WHERE o.nOrden = nOrden) THEN
    UPDATE Ordenes o
    SET o.nLaboratorio = nLaboratorio, o.dFechaOrden = dFechaOrden, o.cObservaciones = cObservaciones,
        o.nUsuarioMovimiento = nUsuarioMovimiento, o.dFechaMovimiento = NOW()
    WHERE o.nOrden = nOrden;
  ELSE
    INSERT INTO Ordenes (nPropietario, nMascota, nEstablecimiento, nLaboratorio, dFechaOrden, cObservaciones, nUsuarioMovimiento)
    VALUES (nPropietario, nMascota, nEstablecimiento, nLaboratorio, dFechaOrden, cObservaciones, nUsuarioMovimiento);
    SET vOrden = LAST_INSERT_ID();
  END IF;
  SELECT LPAD(vOrden, 14, '0') AS cOrden, vOrden AS nOrden;
END//

CREATE OR REPLACE PROCEDURE SP_BorraOrdenesDetalle(IN nOrden BIGINT)
BEGIN
  DELETE d FROM OrdenesDetalle d WHERE d.nOrden = nOrden;
END//

CREATE OR REPLACE PROCEDURE SP_RegistraOrdenesaDetalle(IN nOrden BIGINT, IN nTipoOrden INT, IN nSubTipoOrden INT, IN nCantidad INT)
BEGIN
  INSERT INTO OrdenesDetalle (nOrden, nTipoOrden, nSubTipoOrden, nCantidad) VALUES (nOrden, nTipoOrden, nSubTipoOrden, nCantidad);
END//

CREATE OR REPLACE PROCEDURE SP_ListarTiposOrdenes()
BEGIN
  SELECT t.nTipoOrden, t.cDescripcion FROM CTL_TiposOrdenes t WHERE t.bActivo = 1 ORDER BY t.nTipoOrden;
END//

CREATE OR REPLACE PROCEDURE SP_ListarLaboratorios()
BEGIN
  SELECT l.nLaboratorio, l.cDescripcion FROM CTL_Laboratorios l WHERE l.bActivo = 1 ORDER BY l.cDescripcion;
END//

CREATE OR REPLACE PROCEDURE SP_ListarSubTiposOrdenes(IN nTipoOrden INT)
BEGIN
  SELECT s.nSubTipoOrden, s.cDescripcion FROM CTL_SubTiposOrdenes s
  WHERE s.nTipoOrden = nTipoOrden AND s.bActivo = 1 ORDER BY s.nSubTipoOrden;
END//

-- El encabezado (una fila) y sus estudios, con las columnas de la rejilla de frmOrdenes.
CREATE OR REPLACE PROCEDURE SP_ObtenInformacionOrden(IN nOrden BIGINT)
BEGIN
  SELECT o.nOrden, o.nLaboratorio, o.dFechaOrden, o.cObservaciones, o.bActivo FROM Ordenes o WHERE o.nOrden = nOrden;
  SELECT d.nTipoOrden, d.nSubTipoOrden, t.cDescripcion AS cTipoOrden, s.cDescripcion AS cSubTipoOrden, d.nCantidad AS `Cant.`
  FROM OrdenesDetalle d
  JOIN CTL_TiposOrdenes t ON t.nTipoOrden = d.nTipoOrden
  JOIN CTL_SubTiposOrdenes s ON s.nSubTipoOrden = d.nSubTipoOrden
  WHERE d.nOrden = nOrden ORDER BY d.nOrdenDetalle;
END//

-- Para el documento de la orden: encabezado con establecimiento, propietario, mascota y
-- laboratorio, y los estudios.
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenOrden(IN nOrden BIGINT)
BEGIN
  SELECT LPAD(o.nOrden, 14, '0') AS cOrden, e.cNombre AS cEstablecimiento, p.cNombre_Completo AS cPropietario,
         m.cNombreMascota, l.cDescripcion AS cLaboratorio, o.dFechaOrden, o.cObservaciones
  FROM Ordenes o
  JOIN CTL_Establecimientos e ON e.nEstablecimiento = o.nEstablecimiento
  JOIN CTL_Propietarios p ON p.nPropietario = o.nPropietario
  JOIN CTL_Mascotas m ON m.nMascota = o.nMascota
  JOIN CTL_Laboratorios l ON l.nLaboratorio = o.nLaboratorio
  WHERE o.nOrden = nOrden;
  SELECT t.cDescripcion AS cTipoOrden, s.cDescripcion AS cSubTipoOrden, d.nCantidad
  FROM OrdenesDetalle d
  JOIN CTL_TiposOrdenes t ON t.nTipoOrden = d.nTipoOrden
  JOIN CTL_SubTiposOrdenes s ON s.nSubTipoOrden = d.nSubTipoOrden
  WHERE d.nOrden = nOrden ORDER BY d.nOrdenDetalle;
END//

DELIMITER ;
