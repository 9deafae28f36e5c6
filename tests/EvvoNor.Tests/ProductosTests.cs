/*
 * Tests the product cost and price screen and lot totals. The screen test relies on products the
 * database already holds: one with barcode 7501000000028 and one with SERV-0001. FlProducto reads
 * a product's stored cost and price by barcode, so each check made after the screen closes shows
 * what the save actually wrote.
 */
using EvvoNor.Entidades;
using EvvoNor.Formularios.Productos;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    public class ProductosTests
    {
        private static DataRow FlProducto(string cCodigoBarras)
        {
            // Single fails unless exactly one row in the list for 1 has that barcode.
            return N_Productos.ObtenCostosPreciosProductos(1).Rows.Cast<DataRow>().Single(r => r["cCodigoBarras"].ToString() == cCodigoBarras);
        }

        [Fact]
        public void CostosPreciosMasivoGuardaSoloLoCapturadoYRechazaUnFormatoInvalido()
        {
            Pantalla.Ejecutar(() =>
            {
                frmCostosPreciosMasivo frm = new frmCostosPreciosMasivo(1, 1);
                frm.Show();
                DataGridView dgv = Pantalla.Control<DataGridView>(frm, "dgvCostosPreciosMasivos");
                DataGridViewRow FlFila(string cCodigo) => dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cCodigoBarras"].Value.ToString() == cCodigo);

                // 1O0 contains a letter O, so the save is refused and the stored cost stays 220.
                FlFila("7501000000028").Cells["nCostoNuevo"].Value = "1O0";
                Assert.Contains("formato inválido", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Assert.Equal(220m, Convert.ToDecimal(FlProducto("7501000000028")["nCosto"]));

                // Only these two cells are captured, and the other new-value cells stay empty. So
                // the price of 7501000000028 stays 349.90 and the cost of SERV-0001 stays 0.
                FlFila("7501000000028").Cells["nCostoNuevo"].Value = "230.50";
                FlFila("SERV-0001").Cells["nPrecioPublicoNuevo"].Value = "275";
                Assert.Equal("Costos y precios guardados correctamente", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                frm.Close();
            });

            Assert.Equal(230.50m, Convert.ToDecimal(FlProducto("7501000000028")["nCosto"]));
            Assert.Equal(349.90m, Convert.ToDecimal(FlProducto("7501000000028")["nPrecioPublico"]));
            Assert.Equal(0m, Convert.ToDecimal(FlProducto("SERV-0001")["nCosto"]));
            Assert.Equal(275m, Convert.ToDecimal(FlProducto("SERV-0001")["nPrecioPublico"]));
        }

        [Fact]
        public void LaInformacionDeUnProductoConLotesDaLaExistenciaDeSusLotes()
        {
            // The lot table holds the columns passed to GuardarProducto together with bManejaLote.
            // Its two lots start with 5 and 7 units.
            DataTable dtLotes = new DataTable();
            dtLotes.Columns.Add("cLote");
            dtLotes.Columns.Add("cDescripcion");
            dtLotes.Columns.Add("dFechaExpiracion", typeof(DateTime));
            dtLotes.Columns.Add("nExistenciaInicial", typeof(decimal));
            dtLotes.Columns.Add("nExistenciaActual", typeof(decimal));
            dtLotes.Rows.Add("L-A", "", new DateTime(2031, 1, 1), 5m, 5m);
            dtLotes.Rows.Add("L-B", "", new DateTime(2031, 6, 1), 7m, 7m);
            E_Productos producto = new E_Productos
            {
                cNombre = "Vacuna con lotes", cNombreCorto = "Vacuna", cCodigoBarras = string.Empty, nTipo = 1, nSubTipo = 1,
                cInstruccionesProducto = string.Empty, nUnidadMedida = 1, bActivo = true, bManejaLote = true, nEstablecimiento = 1,
                nUsuarioMovmiento = 1, cSAT_ClaveProdServ = "51101800", cSAT_Unidad = "H87"
            };
            long nProducto = Convert.ToInt64(N_Productos.GuardarProducto(producto, dtLotes).Rows[0][1]);

            // The product's existence is the sum over its lots: 5 + 7 = 12.
            Assert.Equal(12m, Convert.ToDecimal(N_Productos.ObtenInformacionProducto(1, nProducto).Rows[0]["nExistencia"]));
        }
    }
}
