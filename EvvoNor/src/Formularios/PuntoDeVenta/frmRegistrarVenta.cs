/*
 * A Windows Forms point-of-sale screen that builds a sale in two in-memory DataTables, one for
 * item lines and one for payments, each bound to a grid so that grid edits write straight into the
 * rows. Products come in through the product cards, the code box (barcode first, then numeric
 * product id) or a name search. Every addition, removal or cell edit recomputes the line totals
 * and the paid and pending labels. Payments are capped at the pending balance except cash, whose
 * excess becomes change. Saving needs at least one item and an operating cashier, and passes both
 * tables to N_Ventas.GuardarVenta; the same item table can instead be saved as a quotation.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Controles;
using EvvoNor.Entidades;
using EvvoNor.Formularios.PuntoDeVenta.Cotizacion;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    /// <summary>
    /// Punto de venta: productos por codigo, codigo de barras o busqueda, el cliente y los pagos;
    /// lo que no se paga queda pendiente. Se cobra en la caja abierta del cajero del usuario.
    /// </summary>
    public partial class frmRegistrarVenta : Form
    {
        /// <summary>
        /// Los numeros son los de CTL_MetodosPago.
        /// </summary>
        public enum eMetodosPago
        {
            Efectivo = 1,
            Tarjeta = 2,
            Transferencia = 3,
            Credito = 4
        }

        int atrUsuarioMovimiento;
        int atrEstablecimiento;
        /// <summary>
        /// Set in Load from the user's cash-register assignment; 0 means no assignment, and saving
        /// a sale is then refused.
        /// </summary>
        int atrCajero;
        /// <summary>
        /// Starts from the constructor and is overwritten by PlClienteElegido just before saving,
        /// when a client is selected.
        /// </summary>
        long atrPropietario;
        long atrMascota;
        /// <summary>
        /// Bound to dgvVenta, so edits to quantity, price or discount in the grid change these rows
        /// directly.
        /// </summary>
        DataTable atrdtVentaDetalle;
        /// <summary>
        /// Only nImporte is summed for the paid and pending amounts; nConceptoPago is always 1.
        /// </summary>
        DataTable atrdtPagos;

        /// <summary>
        /// With the default 0 for nPropietario, no client is preselected in Load.
        /// </summary>
        public frmRegistrarVenta(int nUsuarioMovimiento, int nEstablecimiento, long nPropietario = 0, long nMascota = 0)
        {
            InitializeComponent();
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrEstablecimiento = nEstablecimiento;
            atrPropietario = nPropietario;
            atrMascota = nMascota;
        }

        private void frmRegistrarVenta_Load(object sender, EventArgs e)
        {
            // El cajero es el del usuario en este establecimiento; 0 si no tiene caja.
            DataTable dtCajero = N_Caja.ObtenInformacionAsignacionCaja(atrUsuarioMovimiento, atrEstablecimiento);
            // With no assignment row the cashier stays 0, which btnGuardarVenta checks before
            // anything else.
            atrCajero = dtCajero.Rows.Count == 0 ? 0 : Convert.ToInt32(dtCajero.Rows[0]["nCajero"]);

            // Las columnas son las que lee N_Ventas.GuardarVenta.
            atrdtVentaDetalle = new DataTable();
            // Column order matters because PlAgregarProducto adds rows by position with Rows.Add.
            atrdtVentaDetalle.Columns.Add("Código", typeof(long));
            atrdtVentaDetalle.Columns.Add("Descripción", typeof(string));
            atrdtVentaDetalle.Columns.Add("Lote", typeof(string));
            atrdtVentaDetalle.Columns.Add("Cant.", typeof(decimal));
            atrdtVentaDetalle.Columns.Add("Precio", typeof(decimal));
            atrdtVentaDetalle.Columns.Add("( % ) Descuento", typeof(decimal));
            atrdtVentaDetalle.Columns.Add("Total", typeof(decimal));
            dgvVenta.DataSource = atrdtVentaDetalle;
            dgvVenta.Columns["Código"].ReadOnly = true;
            dgvVenta.Columns["Descripción"].ReadOnly = true;
            // Total stays read-only because PlCalcularTotales rewrites it on every recalculation.
            dgvVenta.Columns["Total"].ReadOnly = true;
            // Lote is always added as an empty string by PlAgregarProducto.
            dgvVenta.Columns["Lote"].Visible = false;

            atrdtPagos = new DataTable();
            atrdtPagos.Columns.Add("nMetodoPago", typeof(int));
            atrdtPagos.Columns.Add("Método de pago", typeof(string));
            atrdtPagos.Columns.Add("nImporte", typeof(decimal));
            atrdtPagos.Columns.Add("nConceptoPago", typeof(int));
            dgvPagos.DataSource = atrdtPagos;
            dgvPagos.Columns["nMetodoPago"].Visible = false;
            dgvPagos.Columns["nConceptoPago"].Visible = false;
            dgvPagos.Columns["nImporte"].HeaderText = "Importe";

            clsLeer.PgLlenarComboboxCatalogoDataTable(cbMetodoPago, N_Caja.ObtenMetodosPagoRegistro(), "nMetodoPago", "cDescripcion");
            clsLeer.PgLlenarSearchLookUpEditDataTable(slueCliente, N_Mascotas.ObtenerMascotasPropietarios(), "Propietario_Mascota", "Propietario", false);
            // Abierta desde el expediente, la venta ya trae al propietario y su mascota.
            if (atrPropietario != 0)
            {
                // Written in the '<propietario>-<mascota>' form that PlClienteElegido splits, e.g.
                // 15 and 3 give "15-3".
                slueCliente.EditValue = atrPropietario + "-" + atrMascota;
            }

            // First load of the cards, with an empty name filter.
            PlCargarProductos(string.Empty);
        }

        /// <summary>
        /// Una tarjeta ctrlProductoDetalle por producto encontrado; un clic la agrega a la venta.
        /// </summary>
        void PlCargarProductos(string cNombre)
        {
            // Removes the previous search's cards before adding the new ones.
            flpProductos.Controls.Clear();
            foreach (DataRow dr in N_Productos.ObtenerListadoProductosPuntoVenta(atrEstablecimiento, cNombre, string.Empty, "0", "0", string.Empty).Rows)
            {
                Image imgProducto = null;
                // Convert.ToString turns DBNull into an empty string, so rows with no image keep a
                // null image; a byte array converts to a non-empty type name and is decoded.
                if (Convert.ToString(dr["cImagen"]) != "")
                {
                    imgProducto = Image.FromStream(new MemoryStream((byte[])dr["cImagen"]));
                }
                // The card shows the price formatted as currency with two decimals in the current
                // culture.
                ctrlProductoDetalle ctrlProducto = new ctrlProductoDetalle(Convert.ToInt64(dr["nProducto"]), dr["cNombre"].ToString(), dr["cNombreCorto"].ToString(), dr["cTipo_SubTipo"].ToString(), Convert.ToDecimal(dr["nPrecioPublico"]).ToString("c2"), imgProducto);
                ctrlProducto.Click += ctrlProducto_Click;
                flpProductos.Controls.Add(ctrlProducto);
            }
        }

        private void ctrlProducto_Click(object sender, EventArgs e)
        {
            // Looks the product up again by the card's id, so the line gets the price from the
            // returned row, not from the card's text.
            PlAgregarProducto(N_Productos.ObtenerProductoPuntoVentaCodigoProducto(((ctrlProductoDetalle)sender).atrProducto, atrEstablecimiento));
        }

        /// <summary>
        /// Agrega el producto (primer renglon de dtProducto) o suma uno a su cantidad si ya esta en la venta.
        /// </summary>
        void PlAgregarProducto(DataTable dtProducto)
        {
            // An empty result covers an unknown code as well as text that was neither a barcode
            // nor a number.
            if (dtProducto.Rows.Count == 0)
            {
                MessageBox.Show("No se encontró el producto, favor de verificar", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRow drProducto = dtProducto.Rows[0];
            long nProducto = Convert.ToInt64(drProducto["nProducto"]);
            // Lines are matched by product id, so scanning the same product twice gives one line
            // with quantity 2 rather than two lines.
            foreach (DataRow dr in atrdtVentaDetalle.Rows)
            {
                if (Convert.ToInt64(dr["Código"]) == nProducto)
                {
                    dr["Cant."] = Convert.ToDecimal(dr["Cant."]) + 1;
                    PlCalcularTotales();
                    return;
                }
            }
            // Values follow the column order: id, name, empty lot, quantity 1, public price, 0%
            // discount and a 0 total that PlCalcularTotales fills in right after.
            atrdtVentaDetalle.Rows.Add(nProducto, drProducto["cNombre"].ToString(), string.Empty, 1m, Convert.ToDecimal(drProducto["nPrecioPublico"]), 0m, 0m);
            PlCalcularTotales();
        }

        /// <summary>
        /// Total de cada renglon (cantidad por precio menos el descuento en %), total de la venta,
        /// lo pagado, lo pendiente y el cambio.
        /// </summary>
        void PlCalcularTotales()
        {
            decimal nTotalVenta = 0;
            foreach (DataRow dr in atrdtVentaDetalle.Rows)
            {
                // The discount cell is DBNull when the user clears it, and then counts as 0%.
                decimal nDescuento = dr["( % ) Descuento"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["( % ) Descuento"]);
                // Example: 3 × 45.50 with 10% gives 136.50 × 0.9 = 122.85; Math.Round with no mode
                // rounds exact halves to even.
                decimal nTotal = Math.Round(Convert.ToDecimal(dr["Cant."]) * Convert.ToDecimal(dr["Precio"]) * (1 - nDescuento / 100), 2);
                dr["Total"] = nTotal;
                nTotalVenta += nTotal;
            }
            decimal nPagado = 0;
            foreach (DataRow dr in atrdtPagos.Rows)
            {
                nPagado += Convert.ToDecimal(dr["nImporte"]);
            }
            // Only total, paid and pending are shown here; the change label is set in
            // btnAgregarPago.
            lblTotal.Text = nTotalVenta.ToString("c2");
            lblMontoPagado.Text = nPagado.ToString("c2");
            // Floored at zero, so an overpayment never shows a negative pending amount, unlike
            // FlPendiente.
            lblMontoPendiente.Text = Math.Max(nTotalVenta - nPagado, 0).ToString("c2");
        }

        /// <summary>
        /// El cliente elegido es '<propietario>-<mascota>'.
        /// </summary>
        void PlClienteElegido()
        {
            // Convert.ToString of a null value gives an empty string, which has no dash, so the
            // fields keep their previous values.
            string cCliente = Convert.ToString(slueCliente.EditValue);
            if (cCliente.Contains("-"))
            {
                // "15-3" splits into owner 15 and pet 3; only the first two parts are read.
                atrPropietario = Convert.ToInt64(cCliente.Split('-')[0]);
                atrMascota = Convert.ToInt64(cCliente.Split('-')[1]);
            }
        }

        /// <summary>
        /// Sums the Total column as last written by PlCalcularTotales, so it reflects the grid only
        /// after a recalculation.
        /// </summary>
        decimal FlTotalVenta()
        {
            decimal nTotalVenta = 0;
            foreach (DataRow dr in atrdtVentaDetalle.Rows)
            {
                nTotalVenta += Convert.ToDecimal(dr["Total"]);
            }
            return nTotalVenta;
        }

        decimal FlPendiente()
        {
            // Unlike the pending label, this can go negative when payments exceed the total, e.g.
            // after a line is removed once paid; save and payment checks rely on that sign.
            decimal nPendiente = FlTotalVenta();
            foreach (DataRow dr in atrdtPagos.Rows)
            {
                nPendiente -= Convert.ToDecimal(dr["nImporte"]);
            }
            return nPendiente;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter on non-blank text triggers a lookup.
            if (e.KeyCode != Keys.Enter || txtCodigo.Text.Trim() == string.Empty) return;

            // Primero por codigo de barras; si no existe y es un numero, por codigo de producto.
            DataTable dtProducto = N_Productos.ObtenerProductoPuntoVentaCodigoBarras(txtCodigo.Text.Trim(), atrEstablecimiento);
            long nProducto;
            // The numeric product-id lookup runs only when the barcode lookup found nothing and
            // the text parses as a long.
            if (dtProducto.Rows.Count == 0 && long.TryParse(txtCodigo.Text.Trim(), out nProducto))
            {
                dtProducto = N_Productos.ObtenerProductoPuntoVentaCodigoProducto(nProducto, atrEstablecimiento);
            }
            PlAgregarProducto(dtProducto);
            // Clears the box so the next scan starts empty; suppressing the key press keeps Enter
            // from reaching the text box.
            txtCodigo.Clear();
            e.SuppressKeyPress = true;
        }

        private void txtBuscarProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PlCargarProductos(txtBuscarProducto.Text.Trim());
                e.SuppressKeyPress = true;
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            PlCargarProductos(txtBuscarProducto.Text.Trim());
        }

        private void btnQuitarProducto_Click(object sender, EventArgs e)
        {
            if (dgvVenta.CurrentRow == null) return;
            // Payments are not touched here, so removing a paid line can leave payments above the
            // total.
            atrdtVentaDetalle.Rows.RemoveAt(dgvVenta.CurrentRow.Index);
            PlCalcularTotales();
        }

        private void dgvVenta_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates after a quantity, price or discount edit is committed.
            PlCalcularTotales();
        }

        /// <summary>
        /// Solo numeros y un punto decimal.
        /// </summary>
        private void txtImporte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so Backspace and similar keys still work.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // Blocks a second decimal point when the text already has one.
            if (e.KeyChar == '.' && txtImporte.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Un pago por el metodo elegido. En efectivo lo que pasa de lo pendiente es cambio; con los
        /// demas metodos no se puede pagar de mas.
        /// </summary>
        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            decimal nImporte;
            // Rejects text that does not parse as a decimal, and zero or negative amounts.
            if (!decimal.TryParse(txtImporte.Text, out nImporte) || nImporte <= 0)
            {
                MessageBox.Show("Teclea un importe válido", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal nPendiente = FlPendiente();
            // No payment can be added once the sale is fully covered.
            if (nPendiente <= 0)
            {
                MessageBox.Show("La venta no tiene saldo pendiente", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int nMetodoPago = Convert.ToInt32(cbMetodoPago.SelectedValue);
            decimal nCambio = 0;
            // Example: pending 80 and cash 100 records 80 and shows change 20; the same 100 by
            // card is rejected.
            if (nImporte > nPendiente)
            {
                if (nMetodoPago != (int)eMetodosPago.Efectivo)
                {
                    MessageBox.Show("El importe no puede ser mayor al pendiente", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                nCambio = nImporte - nPendiente;
                nImporte = nPendiente;
            }
            // The stored amount is the capped one, the description is the combo box's text and the
            // concept is fixed at 1.
            atrdtPagos.Rows.Add(nMetodoPago, cbMetodoPago.Text, nImporte, 1);
            // Resets the change to 0 when this payment did not exceed the pending amount.
            lblMontoCambio.Text = nCambio.ToString("c2");
            txtImporte.Clear();
            PlCalcularTotales();
        }

        private void btnGuardarVenta_Click(object sender, EventArgs e)
        {
            if (atrdtVentaDetalle.Rows.Count == 0)
            {
                MessageBox.Show("Agrega al menos un producto a la venta", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A cashier of 0 short-circuits before asking the service whether the cashier is
            // operating.
            if (atrCajero == 0 || !N_Caja.ValidaCajeroOperando(atrCajero))
            {
                MessageBox.Show("No se puede registrar una venta si no hay un cajero operando", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Lo pagado de mas (un precio que bajo despues del pago) no se cobra.
            if (FlPendiente() < 0)
            {
                // The message covers a negative FlPendiente; a positive remainder is allowed, and
                // the sale is saved with that amount unpaid.
                MessageBox.Show("Los pagos son mayores al total de la venta", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reads the client only now, so the last selection in the lookup wins.
            PlClienteElegido();

            E_Ventas eVenta = new E_Ventas
            {
                Venta = 0,
                Cotizacion = 0,
                Cajero = atrCajero,
                FechaVenta = clsLeer.PgObtenFechaActualServidor(),
                Establecimiento = atrEstablecimiento,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                // Los pagos la pasan a pago parcial o pagada.
                Estatus = 1,
                Total = FlTotalVenta(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };
            // Sends the item and payment tables; the returned first row carries the folio shown to
            // the user.
            DataTable dtVenta = new N_Ventas().GuardarVenta(eVenta, atrdtVentaDetalle, new DataTable(), atrdtPagos);
            MessageBox.Show("Venta guardada con el folio " + dtVenta.Rows[0]["cVenta"].ToString(), "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // OK tells the caller that a sale was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Los productos de la venta quedan como cotizacion del cliente elegido, con las notas y la
        /// vigencia de frmConfirmarCotizacion; si ahi se pide, se envia por WhatsApp como lo hace
        /// frmDetalleCotizacion.
        /// </summary>
        private void btnGuardarCotizacion_Click(object sender, EventArgs e)
        {
            if (atrdtVentaDetalle.Rows.Count == 0)
            {
                MessageBox.Show("Agrega al menos un producto a la cotización", "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The quotation needs the notes, expiry date and WhatsApp choice from this dialog;
            // cancelling leaves this form open with its items.
            frmConfirmarCotizacion frmConfirmar = new frmConfirmarCotizacion(string.Empty);
            using (frmConfirmar) if (frmConfirmar.ShowDialog(this) != DialogResult.OK) return;

            PlClienteElegido();
            E_Cotizaciones eCotizacion = new E_Cotizaciones
            {
                nCotizacion = 0,
                Establecimiento = atrEstablecimiento,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                FechaExpiracion = frmConfirmar.atrFechaExpiracion,
                Notas = frmConfirmar.atrNotas,
                // Pendiente (CTL_EstatusCotizaciones).
                Estatus = 1,
                Total = FlTotalVenta(),
                UsuarioMovimiento = atrUsuarioMovimiento
            };
            // Only the items are stored; payments added on this screen are not part of the
            // quotation.
            DataTable dtCotizacion = new N_Cotizaciones().GuardarCotizacion(eCotizacion, atrdtVentaDetalle);
            if (frmConfirmar.atrEnviarWhatsApp)
            {
                // The new quotation's id is read by position from the first returned row, while
                // the folio below is read by column name.
                using (frmDetalleCotizacion frmDetalle = new frmDetalleCotizacion(Convert.ToInt64(dtCotizacion.Rows[0][1]), atrEstablecimiento, atrUsuarioMovimiento))
                {
                    // The detail form is never shown: its detail is loaded first and then sent.
                    frmDetalle.PlCargarDetalleCotizacion();
                    frmDetalle.PlEnviarCotizacionWhatsApp();
                }
            }
            MessageBox.Show("Cotización guardada con el folio " + dtCotizacion.Rows[0]["cCotizacion"].ToString(), "Punto de venta", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form closes after saving the quotation, so its items are not kept for a sale.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
