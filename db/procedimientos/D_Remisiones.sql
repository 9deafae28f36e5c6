-- Procedimientos que llama EvvoNor.Datos/src/D_Remisiones.cs
DELIMITER //

-- nRemision 0: remision nueva.
CREATE OR REPLACE PROCEDURE SP_GuardarRemisionMascota(IN nRemision BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nEstablecimiento INT,
  IN dFecha DATETIME, IN dHora DATETIME, IN nUsuarioResponsable INT, IN cUnidadReceptora VARCHAR(300), IN cRazon VARCHAR(2000),
  IN cObservaciones VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vRemision BIGINT DEFAULT nRemision;
  IF EXISTS (SELECT 1 FROM Remisiones r WHERE r.nRemision = nRemision) THEN
    UPDATE Remisiones r
    SET r.dFecha = DATE(dFecha), r.dHora = dHora, r.nUsuarioResponsable = nUsuarioResponsable, r.cUnidadReceptora = cUnidadReceptora,
        r.cRazon = cRazon, r.cObservaciones = cObservaciones, r.nUsuarioMovimiento = nUsuarioMovimiento, r.dFechaMovimiento = NOW()
    WHERE r.nRemision = nRemision;
  ELSE
    INSERT INTO Remisiones (nMascota, nPropietario, nEstablecimiento, dFecha, dHora, nUsuarioResponsable, cUnidadReceptora, cRazon, cObservaciones, nUsuarioMovimiento)
    VALUES (nMascota, nPropietario, nEstablecimiento, DATE(dFecha), dHora, nUsuarioResponsable, cUnidadReceptora, cRazon, cObservaciones, nUsuarioMovimiento);
    SET vRemision = LAST_INSERT_ID();
  END IF;
  SELECT vRemision AS nRemision;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerRemisionMascota(IN nRemision BIGINT)
BEGIN
  SELECT r.nRemision, r.nMascota, r.nPropietario, r.nEstablecimiento, r.dFecha, r.dHora, r.nUsuarioResponsable, u.cNombreYApellidos AS cUsuarioResponsable,
         r.cUnidadReceptora, r.cRazon, r.cObservaciones, r.bActivo
  FROM Remisiones r
  INNER JOIN CTL_Usuarios u ON u.nUsuario = r.nUsuarioResponsable
  WHERE r.nRemision = nRemision;
END//

-- Para imprimir la remision: establecimiento, propietario, mascota, responsable y la remision.
CREATE OR REPLACE PROCEDURE SP_RPT_ObtenRemision(IN nRemision BIGINT)
BEGIN
  SELECT e.cNombre AS cEstablecimiento, e.cDomicilio, e.cTelefono, e.cLogoEmpresa,
         LPAD(r.nRemision, 10, '0') AS cFolio, DATE_FORMAT(r.dFecha, '%d/%m/%Y') AS cFecha, DATE_FORMAT(r.dHora, '%H:%i') AS cHora,
         TRIM(IFNULL(p.cNombre_Completo, CONCAT_WS(' ', p.cNombre, p.cApellidoPaterno, p.cApellidoMaterno))) AS cPropietario,
         m.cNombreMascota, u.cNombreYApellidos AS cUsuarioResponsable, u.cCedulaProfecional,
         r.cUnidadReceptora, r.cRazon, r.cObservaciones
  FROM Remisiones r
  INNER JOIN CTL_Establecimientos e ON e.nEstablecimiento = r.nEstablecimiento
  INNER JOIN CTL_Propietarios p ON p.nPropietario = r.nPropietario
  INNER JOIN CTL_Mascotas m ON m.nMascota = r.nMascota
  INNER JOIN CTL_Usuarios u ON u.nUsuario = r.nUsuarioResponsable
  WHERE r.nRemision = nRemision;
END//

DELIMITER ;
