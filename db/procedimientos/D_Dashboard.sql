-- Procedimientos que llama EvvoNor.Datos/src/D_Dashboard.cs (graficas del tablero). Las ventas canceladas
-- (nEstatus 4) no cuentan.
DELIMITER //

-- Mascotas atendidas en el periodo: consultas, desparasitaciones, vacunas, cirugias y guarderia.
CREATE OR REPLACE PROCEDURE SP_CHARTS_HistorialMascotas(IN dFechaInicial DATE, IN dFechaFinal DATE)
BEGIN
  SELECT c.cDescripcion AS cTransaccion, COUNT(t.nFolio) AS nRegistros
  FROM CTL_Transacciones c
  LEFT JOIN VW_TransaccionesMascotas t ON t.nTransaccion = c.nTransaccion AND t.bActivo = 1
    AND DATE(t.dFechaRegistro) BETWEEN dFechaInicial AND dFechaFinal
  WHERE c.nTransaccion IN (1, 2, 4, 10, 13)
  GROUP BY c.nTransaccion, c.cDescripcion ORDER BY c.nTransaccion;
END//

-- Totales del periodo: citas, mascotas nuevas, ventas e importe vendido, cotizaciones.
CREATE OR REPLACE PROCEDURE SP_CHARTS_Totales(IN dFechaInicial DATE, IN dFechaFinal DATE)
BEGIN
  SELECT (SELECT COUNT(*) FROM Appointments a WHERE DATE(a.StartDate) BETWEEN dFechaInicial AND dFechaFinal) AS nCitas,
         (SELECT COUNT(*) FROM CTL_Mascotas m WHERE DATE(m.dFechaRegistro) BETWEEN dFechaInicial AND dFechaFinal) AS nMascotas,
         (SELECT COUNT(*) FROM Ventas v WHERE v.nEstatus <> 4 AND DATE(v.dFechaVenta) BETWEEN dFechaInicial AND dFechaFinal) AS nVentas,
         (SELECT IFNULL(SUM(v.nTotal), 0) FROM Ventas v WHERE v.nEstatus <> 4 AND DATE(v.dFechaVenta) BETWEEN dFechaInicial AND dFechaFinal) AS nTotalVentas,
         (SELECT COUNT(*) FROM Cotizaciones c WHERE DATE(c.dFechaRegistro) BETWEEN dFechaInicial AND dFechaFinal) AS nCotizaciones;
END//

-- Importe vendido en cada mes del año.
CREATE OR REPLACE PROCEDURE SP_CHARTS_VentasAnuales(IN nAnio INT)
BEGIN
  SELECT MONTH(v.dFechaVenta) AS nMes, SUM(v.nTotal) AS nTotal
  FROM Ventas v WHERE v.nEstatus <> 4 AND YEAR(v.dFechaVenta) = nAnio
  GROUP BY MONTH(v.dFechaVenta) ORDER BY nMes;
END//

-- El mes: su numero de ventas e importe, y lo vendido por producto.
CREATE OR REPLACE PROCEDURE SP_CHARTS_VentasPorMesAño(IN nAnio INT, IN nMes INT)
BEGIN
  SELECT COUNT(*) AS nVentas, IFNULL(SUM(v.nTotal), 0) AS nTotal
  FROM Ventas v WHERE v.nEstatus <> 4 AND YEAR(v.dFechaVenta) = nAnio AND MONTH(v.dFechaVenta) = nMes;
  SELECT IFNULL(p.cNombre, d.cProducto) AS cProducto, SUM(d.nCantidad) AS nCantidad, SUM(d.nTotal) AS nTotal
  FROM Ventas v JOIN VentasDetalle d ON d.nVenta = v.nVenta LEFT JOIN CTL_Productos p ON p.nProducto = d.nProducto
  WHERE v.nEstatus <> 4 AND YEAR(v.dFechaVenta) = nAnio AND MONTH(v.dFechaVenta) = nMes
  GROUP BY IFNULL(p.cNombre, d.cProducto) ORDER BY nTotal DESC;
END//

CREATE OR REPLACE PROCEDURE SP_CHARTS_ObtenListadoAñosVentas()
BEGIN
  SELECT DISTINCT YEAR(v.dFechaVenta) AS nAnio FROM Ventas v ORDER BY nAnio DESC;
END//

-- Importe vendido en cada dia del mes.
CREATE OR REPLACE PROCEDURE SP_CHARTS_VentasPorDia(IN nAnio INT, IN nMes INT)
BEGIN
  SELECT DAY(v.dFechaVenta) AS nDia, SUM(v.nTotal) AS nTotal
  FROM Ventas v WHERE v.nEstatus <> 4 AND YEAR(v.dFechaVenta) = nAnio AND MONTH(v.dFechaVenta) = nMes
  GROUP BY DAY(v.dFechaVenta) ORDER BY nDia;
END//

DELIMITER ;
