/*
 * Exercises the sales and low-stock report screens and their printed reports against one product
 * that is created and sold once and then shared by every test. Each screen test sets a date range,
 * clicks the apply handler, reads the rows bound to the grid, exports them to xlsx through the
 * save dialog, and reads the file back. Each report test fills the report's parameters, exports it
 * to PDF and checks its extracted text. The file dialog and the message box are answered by a
 * WinForms timer that reads private fields through reflection, because both block the calling code
 * while they are open.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using EvvoNor.Entidades;
using EvvoNor.Formularios;
using EvvoNor.Negocio;
using EvvoNor.Reportes;
using EvvoNor.Reportes.Formularios;
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Reportes de ventas y de stock bajo: un producto nuevo (stock minimo 5, existencia 8) vendido el
    /// 14/06/2021 (2 piezas) y el 15/06/2021 (3 y 1 piezas, a 100): cada pantalla carga sus renglones
    /// para el rango, nada para un rango sin ventas, exporta a xlsx y su reporte a PDF.
    /// </summary>
    public class ReportesVentasTests
    {
        /// <summary>
        /// The factory runs once, on first use of Value, so the product and its three sales are
        /// saved once for all four tests. The random 8-character mark keeps the name and barcode
        /// apart from products saved by earlier runs. The sales total 6 pieces, which leaves 8 - 6
        /// = 2 in stock, below the minimum of 5. The counts asserted below, such as a single month
        /// or product row, assume these are the only June 2021 sales of establishment 1.
        /// </summary>
        private static readonly Lazy<Tuple<long, string, string>> atrProducto = new Lazy<Tuple<long, string, string>>(() =>
        {
            string cMarca = Guid.NewGuid().ToString("N").Substring(0, 8);
            string cNombre = "Producto reporte " + cMarca;
            E_Productos producto = new E_Productos
            {
                cNombre = cNombre, cNombreCorto = cNombre, cCodigoBarras = "RPT-" + cMarca, nTipo = 1, nSubTipo = 1, cInstruccionesProducto = string.Empty,
                nUnidadMedida = 1, bActivo = true, nPrecioPublico = 100m, nEstablecimiento = 1, nExistencia = 8m, nStockMinimo = 5m,
                nUsuarioMovmiento = 1, cSAT_ClaveProdServ = "51101800", cSAT_Unidad = "H87"
            };
            // The first row's second column of the result is taken as the new product's code.
            long nProducto = Convert.ToInt64(N_Productos.GuardarProducto(producto, new DataTable()).Rows[0][1]);
            // Sale days: one sale on 14/06 (2 × 100 = 200) and two on 15/06 (300 + 100 = 400), so
            // June totals 3 sales, 6 pieces and 600.
            PlVenta(nProducto, 2m, new DateTime(2021, 6, 14, 10, 0, 0));
            PlVenta(nProducto, 3m, new DateTime(2021, 6, 15, 11, 0, 0));
            PlVenta(nProducto, 1m, new DateTime(2021, 6, 15, 17, 30, 0));
            return Tuple.Create(nProducto, cNombre, "RPT-" + cMarca);
        });

        /// <summary>
        /// Range shared by the screen loads and the reports; every sale falls inside it.
        /// </summary>
        private static readonly DateTime atrInicio = new DateTime(2021, 6, 1), atrFinal = new DateTime(2021, 6, 30);

        /// <summary>Una venta sin pagos guardada como la guarda el punto de venta.</summary>
        private static void PlVenta(long nProducto, decimal nCantidad, DateTime dFecha)
        {
            // Opens cashier 1's shift only when it is not already operating, so each sale after
            // the first reuses the open shift.
            if (!N_Caja.ValidaCajeroOperando(1)) N_Caja.GuardarOperandoCajero(1, 1, true, 1, 0m);
            DataTable dtDetalle = new DataTable();
            dtDetalle.Columns.Add("Código", typeof(long));
            dtDetalle.Columns.Add("Descripción");
            dtDetalle.Columns.Add("Lote");
            dtDetalle.Columns.Add("Cant.", typeof(decimal));
            dtDetalle.Columns.Add("Precio", typeof(decimal));
            dtDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            dtDetalle.Columns.Add("Total", typeof(decimal));
            dtDetalle.Rows.Add(nProducto, "", "", nCantidad, 100m, 0m, nCantidad * 100m);
            // The payments table has its columns but no rows, so each sale is saved with nothing
            // paid.
            DataTable dtPagos = new DataTable();
            dtPagos.Columns.Add("nMetodoPago", typeof(int));
            dtPagos.Columns.Add("nImporte", typeof(decimal));
            dtPagos.Columns.Add("nConceptoPago", typeof(int));
            E_Ventas eVenta = new E_Ventas { Cajero = 1, FechaVenta = dFecha, Establecimiento = 1, Estatus = 1, Total = nCantidad * 100m, UsuarioMovimiento = 1 };
            new N_Ventas().GuardarVenta(eVenta, dtDetalle, new DataTable(), dtPagos);
        }

        /// <summary>Aplica un rango personalizado en la pantalla y da los renglones de su rejilla (null si no hay).</summary>
        private static DataTable FlCargar(Form frm, string cRejilla, DateTime dInicio, DateTime dFinal)
        {
            // The dates go into the two date navigators the form reads when the apply handler
            // runs.
            Pantalla.Control<DateNavigator>(frm, "dnFechaInicio").DateTime = dInicio;
            Pantalla.Control<DateNavigator>(frm, "dnFechaFinal").DateTime = dFinal;
            Pantalla.Clic(frm, "btnAplicar_Click");
            // The cast with as gives null when the grid's DataSource is not a DataTable, which the
            // empty-range assertions depend on.
            return Pantalla.Control<GridControl>(frm, cRejilla).DataSource as DataTable;
        }

        /// <summary>
        /// Exportar de la pantalla: guarda en cRuta desde el cuadro de guardar de Mono y cierra el aviso
        /// (sin abrir el archivo); da las filas del xlsx, cada una con sus celdas unidas por '|' (sin las vacias del final).
        /// </summary>
        private static List<string> FlExportarExcel(Form frm, string cRuta)
        {
            // The old file is deleted first, so the rows read below can only come from this
            // export.
            File.Delete(cRuta);
            string cMensaje = null;
            // Ticks arrive on the UI thread while the modal dialog or message box runs its own
            // message loop. The export click does not return until both are closed.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form abierta in Application.OpenForms)
                {
                    // The visible save dialog form keeps its FileDialog in the private field
                    // owner. The handler writes the path into the file name box and calls the
                    // handler of the Save button, as a user would.
                    if (abierta.GetType().Name == "DialogForm" && abierta.Visible)
                    {
                        FileDialog dialogo = (FileDialog)abierta.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(abierta);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = cRuta;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialogo, new object[] { null, EventArgs.Empty });
                        // Only one window is handled per tick; the loop stops before the open
                        // forms change under it.
                        break;
                    }
                    if (abierta.GetType().Name == "MessageBoxForm")
                    {
                        // The text is kept for the assertion below. Close answers the "open it?"
                        // question without Yes, so the file is not opened.
                        cMensaje = (string)abierta.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(abierta);
                        abierta.Close();
                        break;
                    }
                }
            };
            reloj.Start();
            // The finally block stops and disposes the timer even if the click throws, so no ticks
            // reach later tests.
            try { Pantalla.Clic(frm, "btnExportarExcel_Click"); Application.DoEvents(); } finally { reloj.Stop(); reloj.Dispose(); }
            Assert.Equal("El archivo se exportó exitosamente. ¿Desea abrirlo?", cMensaje);
            // Example: cells "15/06/2021", 2, 400 and two empty cells join to
            // "15/06/2021|2|400||"; TrimEnd turns this into "15/06/2021|2|400".
            return MiniExcel.Query(cRuta).Cast<IDictionary<string, object>>().Select(f => string.Join("|", f.Values.Select(v => Convert.ToString(v))).TrimEnd('|')).ToList();
        }

        /// <summary>Exporta el reporte a PDF y da su texto.</summary>
        private static string FlTextoPdf(XtraReport reporte, string cNombre)
        {
            // The file goes to the temp folder under the caller's name and is overwritten on the
            // next run. The assertions expect the cell texts run together with no separator, such
            // as "14/06/2021" + "1" + "200.00".
            string cRuta = Path.Combine(Path.GetTempPath(), cNombre + ".pdf");
            reporte.ExportToPdf(cRuta);
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
            {
                return string.Join("\n", pdf.GetPages().Select(p => p.Text));
            }
        }

        private static XtraReport FlReporteVentas(XtraReport reporte)
        {
            reporte.Parameters["nEstablecimiento"].Value = 1;
            reporte.Parameters["dFechaInicio"].Value = atrInicio;
            reporte.Parameters["dFechaFinal"].Value = atrFinal;
            reporte.Parameters["nUsuarioMovimiento"].Value = 1;
            // With RequestParameters off, the report builds its document from the values set here
            // rather than asking for parameters.
            reporte.RequestParameters = false;
            return reporte;
        }

        [Fact]
        public void VentasPorDiaDaUnRenglonPorDiaConSuTotalYSeExporta()
        {
            long nProducto = atrProducto.Value.Item1;
            List<string> lstFilas = null;
            Pantalla.Ejecutar(() =>
            {
                frm_RPT_Ventas_Dia frm = new frm_RPT_Ventas_Dia(1, 1);
                frm.Show();
                // 1–13 June has no sales, so the grid gets no table.
                Assert.Null(FlCargar(frm, "dgvRPT_Ventas_Dias", new DateTime(2021, 6, 1), new DateTime(2021, 6, 13)));
                DataTable dt = FlCargar(frm, "dgvRPT_Ventas_Dias", atrInicio, atrFinal);
                // One row per day: 14/06 has 1 sale for 200.00, and 15/06 has 2 sales for 300 +
                // 100 = 400.00.
                Assert.Equal(new[] { "14/06/2021 1 200.00", "15/06/2021 2 400.00" },
                    dt.Rows.Cast<DataRow>().Select(r => $"{r["Fecha"]:dd/MM/yyyy} {r["Ventas"]} {r["Total"]:n2}"));
                lstFilas = FlExportarExcel(frm, Path.Combine(Path.GetTempPath(), "EvvoNor_VentasDia_" + nProducto + ".xlsx"));
                frm.Close();
            });
            Assert.Contains("15/06/2021|2|400", lstFilas);
            // The exported sheet adds a total row: 1 + 2 = 3 sales and 200 + 400 = 600.
            Assert.Contains("Total|3|600", lstFilas);

            string cTexto = FlTextoPdf(FlReporteVentas(new xrVentasPorDia()), "EvvoNor_VentasDia_" + nProducto);
            Assert.Contains("REPORTE DE VENTAS POR DÍA", cTexto);
            Assert.Contains("01/06/2021 - 30/06/2021", cTexto);
            Assert.Contains("14/06/20211200.00", cTexto);
            Assert.Contains("Total3600.00", cTexto);
        }

        [Fact]
        public void VentasPorMesSumaLasVentasDelMesYSeExporta()
        {
            long nProducto = atrProducto.Value.Item1;
            List<string> lstFilas = null;
            Pantalla.Ejecutar(() =>
            {
                frm_RPT_Ventas_Mes frm = new frm_RPT_Ventas_Mes(1, 1);
                frm.Show();
                // January to May has no sales: the grid gets no table and lblRegistro becomes
                // visible.
                Assert.Null(FlCargar(frm, "dgvRPT_Ventas_Mes", new DateTime(2021, 1, 1), new DateTime(2021, 5, 31)));
                Assert.True(Pantalla.Control<Label>(frm, "lblRegistro").Visible);
                DataRow dr = FlCargar(frm, "dgvRPT_Ventas_Mes", atrInicio, atrFinal).Rows.Cast<DataRow>().Single();
                // The month's three sales add up to 600.00; the month name is given in Spanish.
                Assert.Equal("2021 Junio 3 600.00", $"{dr["Año"]} {dr["Mes"]} {dr["Ventas"]} {dr["Total"]:n2}");
                lstFilas = FlExportarExcel(frm, Path.Combine(Path.GetTempPath(), "EvvoNor_VentasMes_" + nProducto + ".xlsx"));
                frm.Close();
            });
            Assert.Contains("2021|Junio|3|600", lstFilas);

            string cTexto = FlTextoPdf(FlReporteVentas(new xrVentasPorMes()), "EvvoNor_VentasMes_" + nProducto);
            Assert.Contains("2021Junio3600.00", cTexto);
            Assert.Contains("Total3600.00", cTexto);
        }

        [Fact]
        public void VentasPorProductoSumaCantidadYTotalDelProductoYSeExporta()
        {
            long nProducto = atrProducto.Value.Item1;
            string cNombre = atrProducto.Value.Item2;
            List<string> lstFilas = null;
            Pantalla.Ejecutar(() =>
            {
                frm_RPT_Ventas_Producto frm = new frm_RPT_Ventas_Producto(1, 1);
                frm.Show();
                // 16–30 June falls after the last sale day, so nothing is loaded.
                Assert.Null(FlCargar(frm, "dgvRPT_Ventas_Producto", new DateTime(2021, 6, 16), new DateTime(2021, 6, 30)));
                DataRow dr = FlCargar(frm, "dgvRPT_Ventas_Producto", atrInicio, atrFinal).Rows.Cast<DataRow>().Single();
                // Quantity adds up the pieces, 2 + 3 + 1 = 6.00, and Total adds up the sales, 200
                // + 300 + 100 = 600.00.
                Assert.Equal($"{nProducto} {cNombre} 6.00 600.00", $"{dr["Código"]} {dr["Producto"]} {dr["Cantidad"]:n2} {dr["Total"]:n2}");
                lstFilas = FlExportarExcel(frm, Path.Combine(Path.GetTempPath(), "EvvoNor_VentasProducto_" + nProducto + ".xlsx"));
                frm.Close();
            });
            Assert.Contains($"{nProducto}|{cNombre}|6|600", lstFilas);

            string cTexto = FlTextoPdf(FlReporteVentas(new xrVentasPorProducto()), "EvvoNor_VentasProducto_" + nProducto);
            Assert.Contains($"{nProducto}{cNombre}6.00600.00", cTexto);
            Assert.Contains("Total6.00600.00", cTexto);
        }

        [Fact]
        public void ElPrincipalAbreLosCuatroReportesYStockBajoListaElProductoBajoSuMinimo()
        {
            long nProducto = atrProducto.Value.Item1;
            string cNombre = atrProducto.Value.Item2;
            string cCodigoBarras = atrProducto.Value.Item3;
            List<string> lstFilas = null;
            Pantalla.Ejecutar(() =>
            {
                frmPrincipal principal = new frmPrincipal(1, 1, "Administrador del Sistema", "Clinica");
                principal.Show();
                List<string> lstAbiertas = new List<string>();
                // Each click opens its report form modally and does not return until the tick
                // closes it, so the recorded names follow the order of the buttons.
                Timer reloj = new Timer { Interval = 100 };
                reloj.Tick += (s, e) =>
                {
                    Form frmModal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (frmModal == null) return;
                    lstAbiertas.Add(frmModal.Name);
                    frmModal.Close();
                };
                reloj.Start();
                foreach (string cBoton in new[] { "btnVentasDia_Click", "btnVentasMes_Click", "btnVentasProducto_Click", "btnProductosStockBajo_Click" })
                {
                    Pantalla.Clic(principal, cBoton);
                }
                reloj.Stop();
                reloj.Dispose();
                principal.Close();
                // The names are compared as the forms carry them, including
                // frm_RPT_ProducosStockBajo.
                Assert.Equal(new[] { "frm_RPT_Ventas_Dia", "frm_RPT_Ventas_Mes", "frm_RPT_Ventas_Producto", "frm_RPT_ProducosStockBajo" }, lstAbiertas);

                frm_RPT_ProducosStockBajo frm = new frm_RPT_ProducosStockBajo(1, 1);
                frm.Show();
                DataRow dr = (Pantalla.Control<GridControl>(frm, "dgvRPT_ProductosBajoStock").DataSource as DataTable).Rows.Cast<DataRow>()
                    .Single(r => Convert.ToInt64(r["Código"]) == nProducto);
                // Stock is 8 - 6 = 2.00 against a minimum of 5.00.
                Assert.Equal($"{cNombre} 2.00 5.00", $"{dr["Producto"]} {dr["Existencia"]:n2} {dr["Stock mínimo"]:n2}");
                lstFilas = FlExportarExcel(frm, Path.Combine(Path.GetTempPath(), "EvvoNor_StockBajo_" + nProducto + ".xlsx"));
                frm.Close();
            });
            // Export columns: code, barcode, name, stock, minimum.
            Assert.Contains($"{nProducto}|{cCodigoBarras}|{cNombre}|2|5", lstFilas);

            // This report gets only the establishment and user; no date range applies to stock.
            xrProductosStockBajo reporte = new xrProductosStockBajo();
            reporte.Parameters["nEstablecimiento"].Value = 1;
            reporte.Parameters["nUsuarioMovimiento"].Value = 1;
            string cTexto = FlTextoPdf(reporte, "EvvoNor_StockBajo_" + nProducto);
            Assert.Contains("REPORTE DE PRODUCTOS CON STOCK BAJO", cTexto);
            Assert.Contains($"{nProducto}{cCodigoBarras}{cNombre}2.005.00", cTexto);
        }
    }
}
