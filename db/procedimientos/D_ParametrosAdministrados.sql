-- Procedimientos que llama EvvoNor.Datos/src/D_ParametrosAdministrados.cs
DELIMITER //

-- nParametroAdministrado 0: parametro nuevo. Devuelve el renglon guardado.
CREATE OR REPLACE PROCEDURE SP_GuardaParametroAdministrado(IN nParametroAdministrado INT, IN cNombreParametro VARCHAR(100), IN cValor VARCHAR(1000),
  IN cDescripcion VARCHAR(300), IN bValorNumerico TINYINT(1), IN bActivo TINYINT(1), IN nUsuarioMovimiento INT)
BEGIN
  DECLARE vParametro INT DEFAULT nParametroAdministrado;
  IF EXISTS (SELECT 1 FROM CONFIG_ParametrosAdministrados p WHERE p.nParametroAdministrado = nParametroAdministrado) THEN
    UPDATE CONFIG_ParametrosAdministrados p
    SET p.cNombreParametro = cNombreParametro, p.cValor = cValor, p.cDescripcion = cDescripcion, p.bValorNumerico = bValorNumerico,
        p.bActivo = bActivo, p.nUsuarioMovimiento = nUsuarioMovimiento, p.dFechaMovimiento = NOW()
    WHERE p.nParametroAdministrado = nParametroAdministrado;
  ELSE
    INSERT INTO CONFIG_ParametrosAdministrados (cNombreParametro, cValor, cDescripcion, bValorNumerico, bActivo, nUsuarioMovimiento)
    VALUES (cNombreParametro, cValor, cDescripcion, bValorNumerico, bActivo, nUsuarioMovimiento);
    SET vParametro = LAST_INSERT_ID();
  END IF;
  SELECT p.nParametroAdministrado, p.cNombreParametro, p.cValor FROM CONFIG_ParametrosAdministrados p WHERE p.nParametroAdministrado = vParametro;
END//

DELIMITER ;
