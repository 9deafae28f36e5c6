-- Procedimientos que llama EvvoNor.Datos/src/D_Catalogos.cs (ExisteValorTabla y el alias van como texto).
DELIMITER //

-- nCatalogo 0: la lista de catalogos; otro: los renglones de su tabla.
CREATE OR REPLACE PROCEDURE SP_ObtenDatosCatalogos(IN nCatalogo INT)
BEGIN
  CALL SP_ObtenDatosCatalogosLista(nCatalogo, '', '');
END//

-- Renglones del catalogo cuyo campo cCampoBusqueda contiene Busqueda (sin campo: todos).
CREATE OR REPLACE PROCEDURE SP_ObtenDatosCatalogosLista(IN nCatalogo INT, IN cCampoBusqueda VARCHAR(100), IN Busqueda VARCHAR(200))
BEGIN
  DECLARE vTabla VARCHAR(100) DEFAULT (SELECT c.cNombreTabla FROM CONFIG_Catalogos c WHERE c.nCatalogo = nCatalogo);
  IF vTabla IS NULL THEN
    SELECT c.nCatalogo, c.cAliasCatalogo FROM CONFIG_Catalogos c WHERE c.bActivo = 1 ORDER BY c.cAliasCatalogo;
  ELSE
    IF IFNULL(cCampoBusqueda, '') <> '' AND NOT EXISTS (SELECT 1 FROM information_schema.COLUMNS c
        WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = vTabla AND c.COLUMN_NAME = cCampoBusqueda) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El campo de busqueda no existe en el catalogo.';
    END IF;
    SET @vBusqueda = CONCAT('%', IFNULL(Busqueda, ''), '%');
    SET @vSql = CONCAT('SELECT * FROM `', vTabla, '`', IF(IFNULL(cCampoBusqueda, '') = '', ' WHERE ? IS NOT NULL', CONCAT(' WHERE `', cCampoBusqueda, '` LIKE ?')));
    PREPARE vSentencia FROM @vSql;
    EXECUTE vSentencia USING @vBusqueda;
    DEALLOCATE PREPARE vSentencia;
  END IF;
END//

CREATE OR REPLACE PROCEDURE SP_ListarCatalogoTransacciones()
BEGIN
  SELECT t.nTransaccion, t.cDescripcion FROM CTL_Transacciones t WHERE t.bActivo = 1 ORDER BY t.nTransaccion;
END//

DELIMITER ;
