/*
 * Integration tests for the cash-register forms and N_Caja against the shared database. Each test
 * inserts its own user with a GUID-based login and makes it a cashier with N_Caja. Sale payments
 * are written directly into MovimientosCaja. Form checks run inside Pantalla.Ejecutar and find
 * controls by name, and the tests then read the resulting state back through N_Caja or SQL. No
 * rows are removed afterwards.
 */
using EvvoNor.Datos;
using EvvoNor.Formularios.Caja;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Caja: cada prueba hace su propio usuario cajero y le abre una caja con su fondo.
    /// </summary>
    public class CajaTests
    {
        private static object FlEjecutar(string cSql, params object[] aValores)
        {
            using (SqlConnection conexion = Conexion.ObtenerInstancia().CrearConexion())
            {
                SqlCommand comando = new SqlCommand(cSql, conexion);
                for (int i = 0; i < aValores.Length; i++) comando.Parameters.AddWithValue("@p" + i, aValores[i]);
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        private static int FlNuevoUsuario(string cNombre)
        {
            // Twelve hex digits of a new GUID keep the login distinct across tests and repeated
            // runs; the next lines look the key up by that login.
            string cUsuario = "caja" + Guid.NewGuid().ToString("N").Substring(0, 12);
            FlEjecutar("INSERT INTO CTL_Usuarios (cUsuario, cClave, nRol, nEstablecimiento, cNombreYApellidos) VALUES (@p0, UNHEX(SHA2('x', 256)), 3, 1, @p1)", cUsuario, cNombre);
            return Convert.ToInt32(FlEjecutar("SELECT nUsuario FROM CTL_Usuarios WHERE cUsuario = @p0", cUsuario));
        }

        /// <summary>El usuario queda como cajero de la Caja 1 y la abre con el fondo dado.</summary>
        private static int FlCajeroOperando(int nUsuario, decimal nFondo)
        {
            // The new cashier's id is read from the first row of the table GuardarCajero returns.
            int nCajero = Convert.ToInt32(N_Caja.GuardarCajero(nUsuario, 1, 1, 1, 0m, 1).Rows[0]["nCajero"]);
            // Opens the caja with nFondo as the opening cash; the totals test expects that fondo
            // as one of the cash movements.
            N_Caja.GuardarOperandoCajero(1, nCajero, true, 1, nFondo);
            return nCajero;
        }

        /// <summary>Un pago de venta como lo deja el punto de venta: una entrada con nVenta en la caja abierta.</summary>
        private static void PlPagoVenta(int nCajero, int nMetodoPago, decimal nImporte, long nVenta)
        {
            // The INSERT…SELECT copies nAsignacion from the cashier's open assignment
            // (dFechaCierre IS NULL). If no caja is open, nothing is inserted and no error is
            // raised. The movement type and the payment concept are fixed at 1.
            FlEjecutar("INSERT INTO MovimientosCaja (nAsignacion, nCajero, nEstablecimiento, nTipoMovimiento, nMetodoPago, nConceptoPago, nImporte, nVenta) " +
                "SELECT a.nAsignacion, a.nCajero, 1, 1, @p1, 1, @p2, @p3 FROM AsignacionesCaja a WHERE a.nCajero = @p0 AND a.dFechaCierre IS NULL",
                nCajero, nMetodoPago, nImporte, nVenta);
        }

        /// <summary>
        /// Cash should be fondo 300 + payment 250 − withdrawal 100 = 450. Card (method 2) should be
        /// 80. The total of all methods should be 450 + 80 = 530.
        /// </summary>
        [Fact]
        public void LaCajaMuestraElFondoYLosTotalesDeUnPagoDeVentaYUnRetiro()
        {
            int nUsuario = FlNuevoUsuario("Cajera de Totales");
            int nCajero = FlCajeroOperando(nUsuario, 300m);
            PlPagoVenta(nCajero, 1, 250m, 9001);
            PlPagoVenta(nCajero, 2, 80m, 9002);
            N_Caja.GuardaRetiroCaja(1, nCajero, N_Caja.ObtenTipoMovimientoCajaSalida(), 1, 1, 100m, 0, "");

            Pantalla.Ejecutar(() =>
            {
                frmCaja frm = new frmCaja(nUsuario, 1);
                frm.Show();
                Assert.Equal(300m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frm, "lblFondoInicial").Text);
                Assert.Equal("Cajera de Totales", Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frm, "lblCajero").Text);
                Assert.Equal("ABIERTO", Pantalla.Control<Label>(frm, "lblStatusCaja").Text);
                Assert.True(Pantalla.Control<Guna.UI2.WinForms.Guna2Button>(frm, "btnCorteCaja").Enabled);
                // The totals view is taken as the first child of pnlCaja, so the test depends on
                // it being added there first.
                Control ctrlTotales = Pantalla.Control<DevExpress.XtraEditors.PanelControl>(frm, "pnlCaja").Controls[0];
                Assert.Equal(450m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(ctrlTotales, "lblTotalEfectivo").Text);
                Assert.Equal(80m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(ctrlTotales, "lblTotalTarjeta").Text);
                Assert.Equal(530m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(ctrlTotales, "lblTotalMetodoPagos").Text);
                frm.Close();

                // El detalle del efectivo: fondo, pago y retiro, un renglon cada uno.
                DataTable dtMovimientos = N_Caja.ObtenInformacionCaja(nUsuario, 1).Tables[2];
                // Tables[2] holds the cash movements: fondo 300, payment 250 and withdrawal 100.
                // That gives three rows whose total is 450.
                frmTotalEsperadoCaja frmDetalle = new frmTotalEsperadoCaja("Efectivo", dtMovimientos, frmTotalEsperadoCaja.eMetodosPago.Efectivo);
                frmDetalle.Show();
                Assert.Equal(3, Pantalla.Control<FlowLayoutPanel>(frmDetalle, "flpEsperadoEnCaja").Controls.Count);
                Assert.Equal(450m.ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frmDetalle, "lblTotalMetodoPagos").Text);
                frmDetalle.Close();
            });
        }

        [Fact]
        public void UnUsuarioSinCajaRecibeElAvisoDeLaCaja()
        {
            // This user never gets a cajero row, so showing the form must produce the notice, and
            // the corte button must stay hidden.
            int nUsuario = FlNuevoUsuario("Usuario sin Caja");
            Pantalla.Ejecutar(() =>
            {
                frmCaja frm = new frmCaja(nUsuario, 1);
                Assert.Equal("El cajero no esta operando en ninguna caja", Pantalla.Mensaje(() => frm.Show()));
                Assert.False(Pantalla.Control<Guna.UI2.WinForms.Guna2Button>(frm, "btnCorteCaja").Visible);
                frm.Close();
            });
        }

        [Fact]
        public void ElCorteGuardadoDesdeFrmCorteCajaCierraLaCaja()
        {
            // Fondo 200 plus a 150 cash payment makes 350 expected. Counting 340 gives 340 − 350 =
            // −10, which must appear on the dialog and be stored in CortesCaja.
            int nUsuario = FlNuevoUsuario("Cajero del Corte");
            int nCajero = FlCajeroOperando(nUsuario, 200m);
            PlPagoVenta(nCajero, 1, 150m, 9003);
            string cFormatoInvalido = null, cGuardado = null;

            Pantalla.Ejecutar(() =>
            {
                frmCaja frm = new frmCaja(nUsuario, 1);
                frm.Show();
                // frmCorteCaja se abre con ShowDialog: se llena mientras esta abierta.
                Pantalla.Modal("frmCorteCaja", frmCorte =>
                {
                    Guna.UI2.WinForms.Guna2TextBox txtEfectivo = Pantalla.Control<Guna.UI2.WinForms.Guna2TextBox>(frmCorte, "txtContadoEfectivo");
                    // "3O0" contains a letter O, so the first save must fail with the
                    // invalid-format message. The test then corrects the text in the same dialog.
                    txtEfectivo.Text = "3O0";
                    cFormatoInvalido = Pantalla.Mensaje(() => Pantalla.Clic(frmCorte, "btnGuardar_Click"));
                    txtEfectivo.Text = "340";
                    Assert.Equal((-10m).ToString("c2"), Pantalla.Control<DevExpress.XtraEditors.LabelControl>(frmCorte, "lblDiferenciaEfectivo").Text);
                    cGuardado = Pantalla.Mensaje(() => Pantalla.Clic(frmCorte, "btnGuardar_Click"));
                }, () => Pantalla.Clic(frm, "btnCorteCaja_Click"));
                Assert.Equal("CERRADO", Pantalla.Control<Label>(frm, "lblStatusCaja").Text);
                Assert.False(Pantalla.Control<Guna.UI2.WinForms.Guna2Button>(frm, "btnCorteCaja").Enabled);
                frm.Close();
            });

            // The messages are kept in locals and checked once Ejecutar has returned.
            Assert.Contains("formato inválido", cFormatoInvalido);
            Assert.Equal("Corte de caja guardado correctamente", cGuardado);
            // The close is also checked in the database: the cashier is no longer operating, and
            // the caja status reads CERRADO.
            Assert.False(N_Caja.ValidaCajeroOperando(nCajero));
            Assert.Equal("CERRADO", N_Caja.ObtenInformacionCaja(nUsuario, 1).Tables[0].Rows[0]["cEstatusCaja"].ToString());
            Assert.Equal(-10m, Convert.ToDecimal(FlEjecutar("SELECT nDiferenciaEfectivo FROM CortesCaja WHERE nCajero = @p0", nCajero)));
        }

        [Fact]
        public void LasCajasNoAsignadasAlUsuarioSonLasDelEstablecimientoQueNoTiene()
        {
            int nUsuario = FlNuevoUsuario("Cajera de una caja");
            N_Caja.GuardarCajero(nUsuario, 1, 1, 1, 0m, 1);
            // Two statements run in one command; ExecuteScalar yields the LAST_INSERT_ID value,
            // which is the new caja's key.
            int nCaja = Convert.ToInt32(FlEjecutar("INSERT INTO CTL_Cajas (nEstablecimiento, cDescripcion) VALUES (1, 'Caja sin cajera'); SELECT LAST_INSERT_ID();"));

            // With the user assigned only to Caja 1, the list for establishment 1 must include the
            // new caja and leave out Caja 1.
            DataRow[] drCajas = N_Caja.ObtenCajasNoAsignadasUsuario(1, nUsuario).Rows.Cast<DataRow>().ToArray();
            Assert.Contains(drCajas, r => Convert.ToInt32(r["nCaja"]) == nCaja);
            Assert.DoesNotContain(drCajas, r => Convert.ToInt32(r["nCaja"]) == 1);
        }
    }
}
