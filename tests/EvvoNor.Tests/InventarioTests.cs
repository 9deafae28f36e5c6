/*
 * Inventory tests open the screens on the shared UI thread, press their handlers by reflection and
 * then check stock, cost and price through N_Productos. Each test creates its own products with a
 * random eight-character suffix in the name, so rows left by earlier runs never match.
 * FlPantallaModal turns each button that opens a dialog into the Name of the form it showed. The
 * data tests end by reading the stored existence after the screens have saved.
 */
using EvvoNor.Entidades;
using EvvoNor.Formularios;
using EvvoNor.Formularios.Inventario;
using EvvoNor.Formularios.Productos;
using EvvoNor.Negocio;
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    public class InventarioTests
    {
        /// <summary>
        /// Saves a product with only the fields these tests fill in and an empty lot table. The new
        /// id is taken from column 1 of the first row that GuardarProducto returns.
        /// </summary>
        private static long FlProductoNuevo(string cNombre)
        {
            E_Productos producto = new E_Productos
            {
                cNombre = cNombre, cNombreCorto = cNombre, cCodigoBarras = string.Empty, nTipo = 1, nSubTipo = 1,
                cInstruccionesProducto = string.Empty, nUnidadMedida = 1, bActivo = true, nEstablecimiento = 1,
                nUsuarioMovmiento = 1, cSAT_ClaveProdServ = "51101800", cSAT_Unidad = "H87"
            };
            return Convert.ToInt64(N_Productos.GuardarProducto(producto, new DataTable()).Rows[0][1]);
        }

        /// <summary>
        /// Corre la accion cerrando la primera pantalla modal que abra; da su nombre. La accion la
        /// desecha al cerrarse: si no, bajo Mono su finalizador la vuelve a acomodar fuera de su hilo.
        /// </summary>
        private static string FlPantallaModal(Action accion)
        {
            // Set by the tick handler once a modal form appears. If the action never shows one it
            // stays null, and the assertion below then throws a NullReferenceException.
            Form frmModal = null;
            // A Windows Forms timer ticks on this UI thread, so it can only fire while the action
            // sits inside a modal loop such as ShowDialog. Every 100 ms it looks for an open form
            // with Modal set.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (frm == null) return;
                frmModal = frm;
                // Closing the dialog ends its modal loop, which lets the action return.
                frm.Close();
            };
            reloj.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot close a
            // dialog during a later step.
            try { accion(); } finally { reloj.Stop(); reloj.Dispose(); }
            // The form's Name is passed as the failure message, so a failure shows which dialog
            // was left undisposed.
            Assert.True(frmModal.IsDisposed, frmModal.Name);
            return frmModal.Name;
        }

        [Fact]
        public void PrincipalAbreInventarioYCargaMasivaEInventarioAbreSusCuatroPantallas()
        {
            Pantalla.Ejecutar(() =>
            {
                frmPrincipal principal = new frmPrincipal(1, 1, "Administrador del Sistema", "Clinica");
                principal.Show();
                // Each handler is invoked as a click. FlPantallaModal closes the dialog it opens
                // and returns that dialog's Name, which must match the expected form.
                Assert.Equal("frmInventario", FlPantallaModal(() => Pantalla.Clic(principal, "btnInventario_Click")));
                Assert.Equal("frmAgregarProductoMasivo", FlPantallaModal(() => Pantalla.Clic(principal, "btnAgregarProductoMasivo_Click")));
                principal.Close();

                // frmInventario is opened on its own to reach its four buttons, each expected to
                // open a different modal.
                frmInventario inventario = new frmInventario(1, 1);
                inventario.Show();
                Assert.Equal("frmAjusteDeInventario", FlPantallaModal(() => Pantalla.Clic(inventario, "btnAjusteDeInventario_Click")));
                Assert.Equal("frmAgregarInventarioPorProducto", FlPantallaModal(() => Pantalla.Clic(inventario, "btnAgregarInventarioPorProducto_Click")));
                Assert.Equal("frmAjusteDeInventarioMasivo", FlPantallaModal(() => Pantalla.Clic(inventario, "btnAjusteInventarioMasivo_Click")));
                Assert.Equal("frmAgregarInventarioMasivo", FlPantallaModal(() => Pantalla.Clic(inventario, "btnAgregarInventarioMasivo_Click")));
                inventario.Close();
            });
        }

        [Fact]
        public void ProductosDeUnExcelSeImportanGuardanYListanConSuExistenciaYCosto()
        {
            // The random suffix marks both products of this run. It is also the search text used
            // later to list them.
            string cMarca = "Excel " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string cArchivo = Path.Combine(Path.GetTempPath(), cMarca + ".xlsx");
            // Each dictionary is one row, and its keys become the header row of the sheet that
            // LeerExcelADataTable reads.
            MiniExcel.SaveAs(cArchivo, new[]
            {
                new Dictionary<string, object> { ["Descripción"] = cMarca + " collar", ["Clave SAT"] = "10121500", ["UDM SAT"] = "H87", ["Existencia Actual"] = 12, ["Costo"] = 40.5, ["Precio Público"] = 99.9 },
                new Dictionary<string, object> { ["Descripción"] = cMarca + " correa", ["Clave SAT"] = "10121500", ["UDM SAT"] = "H87", ["Existencia Actual"] = 3, ["Costo"] = 20, ["Precio Público"] = 45 },
            });

            Pantalla.Ejecutar(() =>
            {
                frmAgregarProductoMasivo frm = new frmAgregarProductoMasivo(1, 1);
                frm.Show();
                // Lo que hace btnImportarArchivoExcel_Click con el archivo elegido en su dialogo.
                DataTable dt = (DataTable)frm.GetType().GetMethod("LeerExcelADataTable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { cArchivo });
                // The read table is bound to gridControl1, as the dialog step would leave it,
                // before the import is clicked.
                Pantalla.Control<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource = dt;
                Assert.Equal("Productos Guardados Correctamente.", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnImportar_Click")));
                frm.Close();
            });
            // The temp file is removed only after Ejecutar returns; if the screen step throws, the
            // file stays.
            File.Delete(cArchivo);

            // Sorting by name puts collar before correa, because 'l' sorts before 'r'. So
            // productos[0] is the collar row, with 12 units, cost 40.5 and price 99.9.
            DataRow[] productos = N_Productos.ObtenerListadoProductos(0, 1, false, 0, cMarca).Rows.Cast<DataRow>().OrderBy(r => r["cNombre"].ToString()).ToArray();
            Assert.Equal(new[] { cMarca + " collar", cMarca + " correa" }, productos.Select(r => r["cNombre"].ToString()));
            long nCollar = Convert.ToInt64(productos[0]["nProducto"]);
            Assert.Equal(12m, N_Productos.ObtenerExistenciaProducto(nCollar, 1, null));
            // Single fails if the collar appears zero or several times in the list returned for 1.
            DataRow costo = N_Productos.ObtenCostosPreciosProductos(1).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["nProducto"]) == nCollar);
            Assert.Equal(40.5m, Convert.ToDecimal(costo["nCosto"]));
            Assert.Equal(99.9m, Convert.ToDecimal(costo["nPrecioPublico"]));
        }

        [Fact]
        public void AgregarInventarioRechazaCantidadVaciaYSumaALaExistencia()
        {
            // A fresh product starts with no stock, so the final existence is just the sum of the
            // two entries.
            long nProducto = FlProductoNuevo("Agregar " + Guid.NewGuid().ToString("N").Substring(0, 8));

            Pantalla.Ejecutar(() =>
            {
                frmAgregarInventarioPorProducto frm = new frmAgregarInventarioPorProducto(1, 1);
                frm.Show();
                Pantalla.Control<ComboBox>(frm, "cbProducto").SelectedValue = nProducto;
                // With a product chosen but no quantity, the save is refused with a message.
                Assert.Equal("Captura la cantidad a agregar.", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Pantalla.Control<TextBox>(frm, "txtCantidadAgregar").Text = "7.5";
                Assert.Equal("Inventario agregado correctamente", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                // A successful save sets DialogResult to OK.
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                frmAgregarInventarioMasivo masivo = new frmAgregarInventarioMasivo(1, 1);
                masivo.Show();
                DataGridView dgv = Pantalla.Control<DataGridView>(masivo, "dgvAgregarInventarioMasivo");
                // The masivo grid lists products by their nProducto cell. Only the new product's
                // row gets a quantity, given as text.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nProducto"].Value.ToString() == nProducto.ToString()).Cells["nCantidadAgregar"].Value = "2.5";
                Assert.Equal("Inventario agregado correctamente", Pantalla.Mensaje(() => Pantalla.Clic(masivo, "btnGuardar_Click")));
            });

            // 7.5 from the single-product form plus 2.5 from the masivo grid gives 10.
            Assert.Equal(10m, N_Productos.ObtenerExistenciaProducto(nProducto, 1, null));
        }

        [Fact]
        public void AjusteDeInventarioRechazaFormatoInvalidoYDejaLaExistenciaCapturada()
        {
            long nProducto = FlProductoNuevo("Ajuste " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Starting at 10 units shows that adjustments replace the existence rather than add to
            // it: 10 becomes 4, then 1.
            N_Productos.GuardaAgregarInventario(nProducto, 1, string.Empty, 10m, "Entrada de prueba");

            Pantalla.Ejecutar(() =>
            {
                frmAjusteDeInventarioMasivo masivo = new frmAjusteDeInventarioMasivo(1, 1);
                masivo.Show();
                DataGridView dgv = Pantalla.Control<DataGridView>(masivo, "dgvAjusteInventarioMasivo");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nProducto"].Value.ToString() == nProducto.ToString());
                // 4.x is not a number, so the save is refused with a message containing formato
                // inválido.
                fila.Cells["nNuevaExistencia"].Value = "4.x";
                Assert.Contains("formato inválido", Pantalla.Mensaje(() => Pantalla.Clic(masivo, "btnGuardar_Click")));
                fila.Cells["nNuevaExistencia"].Value = "4";
                Assert.Equal("Ajuste de inventario guardado correctamente", Pantalla.Mensaje(() => Pantalla.Clic(masivo, "btnGuardar_Click")));
                Assert.Equal(DialogResult.OK, masivo.DialogResult);
            });
            // The existence is now the captured 4, not 10 changed by some amount.
            Assert.Equal(4m, N_Productos.ObtenerExistenciaProducto(nProducto, 1, null));

            Pantalla.Ejecutar(() =>
            {
                frmAjusteDeInventario frm = new frmAjusteDeInventario(1, 1);
                frm.Show();
                Pantalla.Control<ComboBox>(frm, "cbProducto").SelectedValue = nProducto;
                // Selecting the product shows its current existence with two decimals.
                Assert.Equal("4.00", Pantalla.Control<Label>(frm, "lblExistencia").Text);
                Pantalla.Control<TextBox>(frm, "txtNuevaExistencia").Text = "1";
                Assert.Equal("Ajuste de inventario guardado correctamente", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
            });
            // The single-product adjustment also sets the value outright: 4 becomes 1.
            Assert.Equal(1m, N_Productos.ObtenerExistenciaProducto(nProducto, 1, null));
        }
    }
}
