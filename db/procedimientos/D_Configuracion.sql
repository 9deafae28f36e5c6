-- Procedimientos y funciones que llama 002_EvvoNorDatos/src/D_Configuracion.cs
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_ObtenValorParametroAdministrado(IN cNombreParametroAdministrado VARCHAR(100))
BEGIN
  SELECT p.cValor FROM CONFIG_ParametrosAdministrados p
  WHERE p.cNombreParametro = cNombreParametroAdministrado AND p.bActivo = 1;
END//

CREATE OR REPLACE PROCEDURE SP_ObtenConfiguracionGrid(IN nGrid INT)
BEGIN
  SELECT g.nColumna, g.nLongigutdColumna, g.cNombreColumna, g.nAnchoDivisor, g.bColumnaVisible
  FROM CONFIG_ColumnasGrid g WHERE g.nGrid = nGrid ORDER BY g.nColumna;
END//

CREATE OR REPLACE FUNCTION Fun_ObtenNombreReceta(nConsulta BIGINT) RETURNS VARCHAR(100) NOT DETERMINISTIC
RETURN CONCAT('Receta_', LPAD(nConsulta, 8, '0'), '_', DATE_FORMAT(NOW(), '%Y%m%d%H%i%s'))//

CREATE OR REPLACE FUNCTION Fun_ObtenNombreDocumentoTransaccion(nTransaccion INT, nEstablecimiento INT) RETURNS VARCHAR(100) NOT DETERMINISTIC
RETURN CONCAT((SELECT IFNULL(e.cAbreviatura, 'EST') FROM CTL_Establecimientos e WHERE e.nEstablecimiento = nEstablecimiento),
              '_', LPAD(nTransaccion, 2, '0'), '_', DATE_FORMAT(NOW(), '%Y%m%d%H%i%s'))//

DELIMITER ;
