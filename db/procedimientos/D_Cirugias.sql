-- Procedimientos que llama EvvoNor.Datos/src/D_Cirugias.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ListarTiposCirugias()
BEGIN
  SELECT t.nTipoCirugia, t.cDescripcion FROM CTL_TiposCirugias t WHERE t.bActivo = 1 ORDER BY t.cDescripcion;
END//

-- nCirugia 0: cirugia nueva.
CREATE OR REPLACE PROCEDURE SP_GuardarCirugiaMascota(IN nCirugia BIGINT, IN nPropietario BIGINT, IN nMascota BIGINT, IN nEstablecimiento INT,
  IN dFecha DATETIME, IN dHora DATETIME, IN nTipoCirugia INT, IN cDescripcionQuirurgica VARCHAR(2000), IN cPreanestesico VARCHAR(1000),
  IN cAnestesico VARCHAR(1000), IN cComplicaciones VARCHAR(1000), IN cNotas VARCHAR(2000), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vCirugia BIGINT DEFAULT nCirugia;
  IF EXISTS (SELECT 1 FROM Cirugias c WHERE c.nCirugia = nCirugia) THEN
    UPDATE Cirugias c
    SET c.dFecha = DATE(dFecha), c.dHora = dHora, c.nTipoCirugia = nTipoCirugia, c.cDescripcionQuirurgica = cDescripcionQuirurgica,
        c.cPreanestesico = cPreanestesico, c.cAnestesico = cAnestesico, c.cComplicaciones = cComplicaciones, c.cNotas = cNotas,
        c.nUsuarioMovimiento = nUsuarioMovimiento, c.dFechaMovimiento = NOW()
    WHERE c.nCirugia = nCirugia;
  ELSE
    INSERT INTO Cirugias (nMascota, nPropietario, nEstablecimiento, dFecha, dHora, nTipoCirugia, cDescripcionQuirurgica, cPreanestesico,
      cAnestesico, cComplicaciones, cNotas, nUsuarioMovimiento)
    VALUES (nMascota, nPropietario, nEstablecimiento, DATE(dFecha), dHora, nTipoCirugia, cDescripcionQuirurgica, cPreanestesico,
      cAnestesico, cComplicaciones, cNotas, nUsuarioMovimiento);
    SET vCirugia = LAST_INSERT_ID();
  END IF;
  SELECT vCirugia AS nCirugia;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenerCirugiaMascota(IN nCirugia BIGINT)
BEGIN
  SELECT c.nCirugia, c.nMascota, c.nPropietario, c.nEstablecimiento, c.dFecha, c.dHora, c.nTipoCirugia, t.cDescripcion AS cTipoCirugia,
         c.cDescripcionQuirurgica, c.cPreanestesico, c.cAnestesico, c.cComplicaciones, c.cNotas, c.bActivo
  FROM Cirugias c
  INNER JOIN CTL_TiposCirugias t ON t.nTipoCirugia = c.nTipoCirugia
  WHERE c.nCirugia = nCirugia;
END//

DELIMITER ;
