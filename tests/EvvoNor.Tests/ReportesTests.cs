using EvvoNor.Entidades;
using EvvoNor.Negocio;
using EvvoNor.Reportes;
using System;
using System.Data;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Reportes con el sustituto de DevExpress (stubs/DevExpress/Reportes): la cotizacion reducida
    /// llena su encabezado y su tabla en su BeforePrint con los datos de la base y se exporta a PDF.
    /// </summary>
    public class ReportesTests
    {
        [Fact]
        public void LaCotizacionReducidaSeExportaAPdfConLosDatosDeLaBase()
        {
            // La cotizacion se guarda como la guarda el programa: un producto del catalogo y un concepto libre.
            DataTable dtDetalle = new DataTable();
            dtDetalle.Columns.Add("Cant.", typeof(decimal));
            dtDetalle.Columns.Add("Código", typeof(long));
            dtDetalle.Columns.Add("Descripción");
            dtDetalle.Columns.Add("Lote");
            dtDetalle.Columns.Add("Precio", typeof(decimal));
            dtDetalle.Columns.Add("Total", typeof(decimal));
            dtDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            dtDetalle.Rows.Add(2m, 2L, "Croquetas adulto 2 kg", "", 349.90m, 699.80m, 0m);
            dtDetalle.Rows.Add(1m, 0L, "Consulta de valoración", "", 250m, 250m, DBNull.Value);
            E_Cotizaciones eCotizacion = new E_Cotizaciones
            {
                Establecimiento = 1, FechaExpiracion = new DateTime(2026, 12, 31), Notas = "Precios sujetos a cambio sin previo aviso",
                Total = 949.80m, Estatus = 1, UsuarioMovimiento = 1
            };
            long nCotizacion = Convert.ToInt64(new N_Cotizaciones().GuardarCotizacion(eCotizacion, dtDetalle).Rows[0][1]);

            string cRuta = Path.Combine(Path.GetTempPath(), "EvvoNor_Cotizacion_" + nCotizacion + ".pdf");
            xrDetalleCotizacionReducida reporte = new xrDetalleCotizacionReducida();
            reporte.Parameters["nEstablecimiento"].Value = 1;
            reporte.Parameters["nCotizacion"].Value = nCotizacion;
            reporte.RequestParameters = false;
            // El documento se vuelve a crear, como al enviar de nuevo los parametros en la vista previa.
            reporte.CreateDocument();
            reporte.CreateDocument();
            reporte.ExportToPdf(cRuta);

            string cTexto;
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
            {
                Assert.Equal(1, pdf.NumberOfPages);
                cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            }
            Assert.Contains("Clinica Veterinaria EvvoNor", cTexto);
            Assert.Contains(nCotizacion.ToString("D14"), cTexto);
            Assert.Contains("31/12/2026", cTexto);
            Assert.Contains("PUBLICO EN GENERAL", cTexto);
            // Los renglones que agrega BeforePrint: concepto, cantidad, precio y subtotal con formato "n".
            Assert.Contains("Croquetas adulto 2 kg2.00349.90699.80", cTexto);
            Assert.Equal(1, cTexto.Split(new[] { "Croquetas adulto 2 kg" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Consulta de valoración1.00250.00250.00", cTexto);
            Assert.Contains("949.80", cTexto);
            Assert.Contains("Precios sujetos a cambio sin previo aviso", cTexto);
        }
    }
}
