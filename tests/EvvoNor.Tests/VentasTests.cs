/*
 * Drives the point-of-sale forms for cashier 1 and checks what the business layer then reports for
 * each sale: status, amounts paid and pending, payment movements and product stock. Sales are
 * built either through the registration form or directly through N_Ventas with detail and payment
 * tables shaped like the form's. Every path first makes sure the cashier's shift is open. Message
 * boxes are read or answered by a WinForms timer, since they block the click that opens them.
 */
using EvvoNor.Controles;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Caja;
using EvvoNor.Formularios.PuntoDeVenta;
using EvvoNor.Negocio;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Punto de venta: la venta se hace en frmRegistrarVenta, se encuentra en el historial y se
    /// trabaja en frmDetalleVenta (pagos, reembolso, cancelacion) con el cajero 1 (admin).
    /// </summary>
    public class VentasTests
    {
        /// <summary>El cajero 1 con su caja abierta, como la deja la apertura de caja.</summary>
        private static void PlAbreCaja()
        {
            // The shift is opened only when cashier 1 is not already operating, so repeated calls
            // do not open another one.
            if (!N_Caja.ValidaCajeroOperando(1)) N_Caja.GuardarOperandoCajero(1, 1, true, 1, 0m);
        }

        /// <summary>Una venta guardada como la guarda el punto de venta, con un pago opcional.</summary>
        private static long FlVenta(long nProducto, decimal nCantidad, decimal nPrecio, int nMetodoPago, decimal nPago)
        {
            // The shift is opened first, before the sale is saved.
            PlAbreCaja();
            DataTable dtDetalle = new DataTable();
            dtDetalle.Columns.Add("Código", typeof(long));
            dtDetalle.Columns.Add("Descripción");
            dtDetalle.Columns.Add("Lote");
            dtDetalle.Columns.Add("Cant.", typeof(decimal));
            dtDetalle.Columns.Add("Precio", typeof(decimal));
            dtDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            dtDetalle.Columns.Add("Total", typeof(decimal));
            dtDetalle.Rows.Add(nProducto, "", "", nCantidad, nPrecio, 0m, nCantidad * nPrecio);
            DataTable dtPagos = new DataTable();
            dtPagos.Columns.Add("nMetodoPago", typeof(int));
            dtPagos.Columns.Add("nImporte", typeof(decimal));
            dtPagos.Columns.Add("nConceptoPago", typeof(int));
            // Only a positive amount adds a payment row, with concept 1. With 0 the sale keeps
            // nothing paid, which the tests treat as "Pendiente de pago".
            if (nPago > 0) dtPagos.Rows.Add(nMetodoPago, nPago, 1);
            E_Ventas eVenta = new E_Ventas { Cajero = 1, FechaVenta = DateTime.Now, Establecimiento = 1, Estatus = 1, Total = nCantidad * nPrecio, UsuarioMovimiento = 1 };
            // The sale's folio is read from the second column of the first result row.
            return Convert.ToInt64(new N_Ventas().GuardarVenta(eVenta, dtDetalle, new DataTable(), dtPagos).Rows[0][1]);
        }

        private static DataRow FlDetalleVenta(long nVenta)
        {
            // The first row of the first table carries cEstatusVenta, nMontoPagado and
            // nMontoPendiente for the sale.
            return new N_Ventas().ObtenDetalleVenta(nVenta).Tables[0].Rows[0];
        }

        private static decimal FlExistencia(long nProducto)
        {
            // Stock of the product in establishment 1, read through the point-of-sale lookup.
            return Convert.ToDecimal(N_Productos.ObtenerProductoPuntoVentaCodigoProducto(nProducto, 1).Rows[0]["nExistencia"]);
        }

        /// <summary>Corre la accion contestando "Si" a cada cuadro de mensaje; da sus textos.</summary>
        private static List<string> FlResponderSi(Action accion)
        {
            List<string> lstMensajes = new List<string>();
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    // Setting DialogResult on the modal message box closes it with Yes, so
                    // confirmation boxes continue into the action. The texts are collected in the
                    // order they appear, one box per tick.
                    if (frm.GetType().Name != "MessageBoxForm") continue;
                    lstMensajes.Add((string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
                    frm.DialogResult = DialogResult.Yes;
                    break;
                }
            };
            reloj.Start();
            try { accion(); Application.DoEvents(); } finally { reloj.Stop(); reloj.Dispose(); }
            return lstMensajes;
        }

        [Fact]
        public void VentaDeDosProductosPagadaEnEfectivoApareceEnElHistorialYEnSuDetalle()
        {
            PlAbreCaja();
            // Stock is read before the sale, so the final check measures only this sale's effect.
            decimal nExistencia = FlExistencia(1);
            long nVenta = 0;
            Pantalla.Ejecutar(() =>
            {
                frmRegistrarVenta frm = new frmRegistrarVenta(1, 1);
                frm.Show();
                // Uno por codigo de barras y otro por su tarjeta.
                Pantalla.Control<Guna2TextBox>(frm, "txtCodigo").Text = "7501000000011";
                // The KeyDown handler is called directly with Enter to add the product typed in
                // the barcode box.
                frm.GetType().GetMethod("txtCodigo_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Enter) });
                ctrlProductoDetalle ctrlCroquetas = Pantalla.Control<FlowLayoutPanel>(frm, "flpProductos").Controls.OfType<ctrlProductoDetalle>().Single(c => c.atrProducto == 2);
                frm.GetType().GetMethod("ctrlProducto_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { ctrlCroquetas, EventArgs.Empty });
                // The expected text uses the current culture's currency format, the same as the
                // label.
                Assert.Equal(499.90m.ToString("c2"), Pantalla.Control<Label>(frm, "lblTotal").Text);

                Pantalla.Control<Guna2ComboBox>(frm, "cbMetodoPago").SelectedValue = (int)frmRegistrarVenta.eMetodosPago.Efectivo;
                Pantalla.Control<Guna2TextBox>(frm, "txtImporte").Text = "600";
                Pantalla.Clic(frm, "btnAgregarPago_Click");
                // 600 paid in cash on a 499.90 total gives 100.10 in change.
                Assert.Equal(100.10m.ToString("c2"), Pantalla.Control<Label>(frm, "lblMontoCambio").Text);

                string cMensaje = Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardarVenta_Click"));
                Assert.StartsWith("Venta guardada con el folio ", cMensaje);
                // The folio is whatever follows the fixed prefix of the message.
                nVenta = long.Parse(cMensaje.Substring("Venta guardada con el folio ".Length));
                Assert.True(frm.IsDisposed);

                frmHistorialVentas frmHistorial = new frmHistorialVentas(1, 1);
                frmHistorial.Show();
                // The history is searched by the folio padded to 14 digits.
                Pantalla.Control<Guna2TextBox>(frmHistorial, "txtBusqueda").Text = nVenta.ToString("D14");
                Pantalla.Control<Guna2ComboBox>(frmHistorial, "cbEstado").SelectedIndex = 3;
                Pantalla.Clic(frmHistorial, "btnBuscar_Click");
                DataGridViewRow drVenta = Pantalla.Control<Guna2DataGridView>(frmHistorial, "dgvVentas").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Pagada", drVenta.Cells["cEstatusVenta"].Value);
                Assert.Equal(499.90m, Convert.ToDecimal(drVenta.Cells["nTotal"].Value));
                frmHistorial.Close();

                frmDetalleVenta frmDetalle = new frmDetalleVenta(nVenta, 1, 1, 1, "Pagada");
                frmDetalle.Show();
                Assert.Equal(499.90m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frmDetalle, "lblTotal").Text);
                Assert.Equal("Efectivo", Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frmDetalle, "lblMetodoPago").Text);
                Assert.Equal(2, Pantalla.Control<FlowLayoutPanel>(frmDetalle, "flpProductos").Controls.OfType<ctlProductoVentaDetalle>().Count());
                frmDetalle.Close();
            });
            // The amount paid recorded for the sale is the 499.90 total, not the 600 tendered.
            Assert.Equal(499.90m, Convert.ToDecimal(FlDetalleVenta(nVenta)["nMontoPagado"]));
            // The assertion expects the sale to take exactly one unit of product 1.
            Assert.Equal(nExistencia - 1, FlExistencia(1));
        }

        [Fact]
        public void UnPagoParcialYOtroConRegistrarPagoLiquidanLaVenta()
        {
            // 1 × 349.90 with 100 paid leaves 249.90 pending, so the sale is a partial payment.
            long nVenta = FlVenta(2, 1m, 349.90m, (int)frmRegistrarVenta.eMetodosPago.Efectivo, 100m);
            Assert.Equal("Pago Parcial", FlDetalleVenta(nVenta)["cEstatusVenta"]);
            Pantalla.Ejecutar(() =>
            {
                frmRegistrarPago frm = new frmRegistrarPago(1, 1, nVenta, Convert.ToDecimal(FlDetalleVenta(nVenta)["nMontoPendiente"]));
                frm.Show();
                // The amount box starts with the pending 249.90.
                Assert.Equal("249.90", Pantalla.Control<Guna2TextBox>(frm, "txtImporte").Text);
                Pantalla.Control<Guna2ComboBox>(frm, "cbMetodoPago").SelectedValue = (int)frmRegistrarVenta.eMetodosPago.Tarjeta;
                Pantalla.Control<Guna2TextBox>(frm, "txtImporte").Text = "300";
                // 300 exceeds the 249.90 pending and is rejected with the form left open. The
                // exact pending amount is then accepted.
                Assert.Equal("El importe no puede ser mayor al pendiente", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Pantalla.Control<Guna2TextBox>(frm, "txtImporte").Text = "249.90";
                Assert.Equal("Pago registrado con éxito", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });
            DataRow drVenta = FlDetalleVenta(nVenta);
            Assert.Equal("Pagada", drVenta["cEstatusVenta"]);
            Assert.Equal(0m, Convert.ToDecimal(drVenta["nMontoPendiente"]));
            // Two payment movements are expected: the first 100 and the 249.90 by card.
            Assert.Equal(2, N_Caja.ObtenerMovimientosPagoVenta(1, nVenta).Rows.Count);
        }

        [Fact]
        public void ReembolsoYCancelacionDesdeElDetalleCancelanLaVentaYRegresanElInventario()
        {
            long nPagadaConTarjeta = FlVenta(1, 1m, 150m, (int)frmRegistrarVenta.eMetodosPago.Tarjeta, 150m);
            long nPagada = FlVenta(1, 2m, 150m, (int)frmRegistrarVenta.eMetodosPago.Efectivo, 300m);
            long nPendiente = FlVenta(1, 1m, 150m, 0, 0m);
            // Stock is read after all three sales, so the final check counts only what is
            // returned.
            decimal nExistencia = FlExistencia(1);
            Pantalla.Ejecutar(() =>
            {
                frmDetalleVenta frm = new frmDetalleVenta(nPagadaConTarjeta, 1, 1, 1, "Pagada");
                frm.Show();
                // A card-paid sale is refused a refund, so its status stays "Pagada".
                Assert.Equal("Los reembolsos solo están disponibles para pagos en efectivo.", Pantalla.Mensaje(() => Pantalla.Clic(frm, "devoluciónToolStripMenuItem_Click")));
                frm.Close();

                frm = new frmDetalleVenta(nPagada, 1, 1, 1, "Pagada");
                frm.Show();
                // The refund asks for confirmation and then confirms success; the form is disposed
                // afterwards.
                Assert.Equal(new[] { "¿Deseas rembolsar el total de la venta?", "Venta rembolsada con éxito" }, FlResponderSi(() => Pantalla.Clic(frm, "devoluciónToolStripMenuItem_Click")));
                Assert.True(frm.IsDisposed);

                frm = new frmDetalleVenta(nPendiente, 1, 1, 1, "Pendiente de pago");
                frm.Show();
                Assert.Equal(new[] { "¿Deseas cancelar la venta?", "Venta canceladada con éxito" }, FlResponderSi(() => Pantalla.Clic(frm, "cancelarVentaToolStripMenuItem_Click")));
                Assert.True(frm.IsDisposed);
            });
            Assert.Equal("Pagada", FlDetalleVenta(nPagadaConTarjeta)["cEstatusVenta"]);
            Assert.Equal("Cancelada", FlDetalleVenta(nPagada)["cEstatusVenta"]);
            Assert.Equal(0m, Convert.ToDecimal(FlDetalleVenta(nPagada)["nMontoPagado"]));
            Assert.Equal("Cancelada", FlDetalleVenta(nPendiente)["cEstatusVenta"]);
            // The refunded 2 units and the cancelled 1 return, 2 + 1 = 3. The unit of the card
            // sale does not.
            Assert.Equal(nExistencia + 3, FlExistencia(1));
        }

        [Fact]
        public void LaVentanaPrincipalAbreElHistorialDeVentas()
        {
            string cAbierta = null;
            Pantalla.Ejecutar(() =>
            {
                EvvoNor.Formularios.frmPrincipal frmPrincipal = new EvvoNor.Formularios.frmPrincipal(1, 1, "Administrador del Sistema", "Clinica Veterinaria EvvoNor");
                frmPrincipal.Show();
                Timer reloj = new Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    // The history form is found by name once it is open. The tick records and
                    // closes it, which lets the click return.
                    Form frmHistorial = Pantalla.Abierta("frmHistorialVentas");
                    if (frmHistorial == null) return;
                    cAbierta = frmHistorial.Name;
                    frmHistorial.Close();
                };
                reloj.Start();
                Pantalla.Clic(frmPrincipal, "btnHistorialVentas_Click");
                reloj.Stop();
                frmPrincipal.Close();
            });
            Assert.Equal("frmHistorialVentas", cAbierta);
        }

        [Fact]
        public void UnaVentaSinProductosSeRechaza()
        {
            Pantalla.Ejecutar(() =>
            {
                frmRegistrarVenta frm = new frmRegistrarVenta(1, 1);
                frm.Show();
                // Saving with no products only shows the message; the form stays open instead of
                // being disposed.
                Assert.Equal("Agrega al menos un producto a la venta", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardarVenta_Click")));
                Assert.False(frm.IsDisposed);
                frm.Close();
            });
        }
    }
}
