namespace EvvoNor.Formularios.PuntoDeVenta
{
    partial class frmDetalleVenta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleVenta));
            this.flpProductos = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.gepnlProductos = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.pnlProductos = new System.Windows.Forms.Panel();
            this.lblStatusFacturacion = new DevExpress.XtraEditors.LabelControl();
            this.lblFolioVenta = new DevExpress.XtraEditors.LabelControl();
            this.geProductoDetalle = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.pnlPago = new System.Windows.Forms.Panel();
            this.pnlVerDetallesPago = new Guna.UI2.WinForms.Guna2Button();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodoPago = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gePago = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.pnlEstatusPago = new System.Windows.Forms.Panel();
            this.btnRegistrarPago = new Guna.UI2.WinForms.Guna2Button();
            this.lblMontoPendiente = new DevExpress.XtraEditors.LabelControl();
            this.lblEncPendiente = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoAbonado = new DevExpress.XtraEditors.LabelControl();
            this.lblEncAbonado = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblStatusVenta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.geEstatusPago = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.pnlDetalleVenta = new System.Windows.Forms.Panel();
            this.btnEditarCliente = new Guna.UI2.WinForms.Guna2Button();
            this.lblNombreCaja = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl5 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreMascota = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblCajero = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaVenta = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.geDetalleVenta = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.geFacturado = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.cmsMasOpciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reimprimirTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devoluciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarPDFFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descargarXMLFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGuardarVenta = new Guna.UI2.WinForms.Guna2Button();
            this.btnMasOpciones = new Guna.UI2.WinForms.Guna2Button();
            this.btnVerDetalle = new Guna.UI2.WinForms.Guna2Button();
            this.btnFacturarVenta = new Guna.UI2.WinForms.Guna2Button();
            this.pnlHeader.SuspendLayout();
            this.pnlProductos.SuspendLayout();
            this.pnlPago.SuspendLayout();
            this.pnlEstatusPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.pnlDetalleVenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.cmsMasOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpProductos
            // 
            this.flpProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpProductos.AutoScroll = true;
            this.flpProductos.BackColor = System.Drawing.Color.White;
            this.flpProductos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpProductos.Location = new System.Drawing.Point(7, 102);
            this.flpProductos.Name = "flpProductos";
            this.flpProductos.Size = new System.Drawing.Size(562, 373);
            this.flpProductos.TabIndex = 0;
            this.flpProductos.WrapContents = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 25);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Productos";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 20);
            this.labelControl2.TabIndex = 230;
            this.labelControl2.Text = "Producto";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(394, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 20);
            this.labelControl3.TabIndex = 231;
            this.labelControl3.Text = "Cantidad";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(475, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 20);
            this.labelControl4.TabIndex = 232;
            this.labelControl4.Text = "Total";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.pnlHeader.Controls.Add(this.labelControl4);
            this.pnlHeader.Controls.Add(this.labelControl3);
            this.pnlHeader.Controls.Add(this.labelControl2);
            this.pnlHeader.Location = new System.Drawing.Point(7, 68);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(553, 39);
            this.pnlHeader.TabIndex = 233;
            // 
            // gepnlProductos
            // 
            this.gepnlProductos.BorderRadius = 7;
            this.gepnlProductos.TargetControl = this.pnlHeader;
            // 
            // pnlProductos
            // 
            this.pnlProductos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlProductos.BackColor = System.Drawing.Color.White;
            this.pnlProductos.Controls.Add(this.flpProductos);
            this.pnlProductos.Controls.Add(this.pnlHeader);
            this.pnlProductos.Controls.Add(this.lblStatusFacturacion);
            this.pnlProductos.Controls.Add(this.labelControl1);
            this.pnlProductos.Controls.Add(this.lblFolioVenta);
            this.pnlProductos.Location = new System.Drawing.Point(12, 50);
            this.pnlProductos.Name = "pnlProductos";
            this.pnlProductos.Size = new System.Drawing.Size(583, 497);
            this.pnlProductos.TabIndex = 0;
            // 
            // lblStatusFacturacion
            // 
            this.lblStatusFacturacion.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.lblStatusFacturacion.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusFacturacion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStatusFacturacion.Appearance.Options.UseBackColor = true;
            this.lblStatusFacturacion.Appearance.Options.UseFont = true;
            this.lblStatusFacturacion.Appearance.Options.UseForeColor = true;
            this.lblStatusFacturacion.Appearance.Options.UseTextOptions = true;
            this.lblStatusFacturacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusFacturacion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStatusFacturacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblStatusFacturacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatusFacturacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatusFacturacion.Location = new System.Drawing.Point(423, 12);
            this.lblStatusFacturacion.Name = "lblStatusFacturacion";
            this.lblStatusFacturacion.Size = new System.Drawing.Size(137, 32);
            this.lblStatusFacturacion.TabIndex = 235;
            this.lblStatusFacturacion.Text = "No facturado";
            this.lblStatusFacturacion.Click += new System.EventHandler(this.lblStatusFacturacion_Click);
            // 
            // lblFolioVenta
            // 
            this.lblFolioVenta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolioVenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFolioVenta.Appearance.Options.UseFont = true;
            this.lblFolioVenta.Appearance.Options.UseForeColor = true;
            this.lblFolioVenta.Location = new System.Drawing.Point(7, 8);
            this.lblFolioVenta.Name = "lblFolioVenta";
            this.lblFolioVenta.Size = new System.Drawing.Size(86, 20);
            this.lblFolioVenta.TabIndex = 236;
            this.lblFolioVenta.Text = "Folio venta: -";
            // 
            // geProductoDetalle
            // 
            this.geProductoDetalle.BorderRadius = 7;
            this.geProductoDetalle.TargetControl = this.pnlProductos;
            // 
            // pnlPago
            // 
            this.pnlPago.BackColor = System.Drawing.Color.White;
            this.pnlPago.Controls.Add(this.pnlVerDetallesPago);
            this.pnlPago.Controls.Add(this.lblTotal);
            this.pnlPago.Controls.Add(this.lblMetodoPago);
            this.pnlPago.Controls.Add(this.labelControl8);
            this.pnlPago.Controls.Add(this.labelControl7);
            this.pnlPago.Controls.Add(this.labelControl5);
            this.pnlPago.Location = new System.Drawing.Point(12, 549);
            this.pnlPago.Name = "pnlPago";
            this.pnlPago.Size = new System.Drawing.Size(583, 82);
            this.pnlPago.TabIndex = 1;
            // 
            // pnlVerDetallesPago
            // 
            this.pnlVerDetallesPago.BorderRadius = 3;
            this.pnlVerDetallesPago.CheckedState.Parent = this.pnlVerDetallesPago;
            this.pnlVerDetallesPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVerDetallesPago.CustomImages.Parent = this.pnlVerDetallesPago;
            this.pnlVerDetallesPago.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.pnlVerDetallesPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlVerDetallesPago.ForeColor = System.Drawing.Color.Black;
            this.pnlVerDetallesPago.HoverState.Parent = this.pnlVerDetallesPago;
            this.pnlVerDetallesPago.Image = ((System.Drawing.Image)(resources.GetObject("pnlVerDetallesPago.Image")));
            this.pnlVerDetallesPago.ImageAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pnlVerDetallesPago.ImageSize = new System.Drawing.Size(24, 24);
            this.pnlVerDetallesPago.Location = new System.Drawing.Point(465, 4);
            this.pnlVerDetallesPago.Name = "pnlVerDetallesPago";
            this.pnlVerDetallesPago.ShadowDecoration.Parent = this.pnlVerDetallesPago;
            this.pnlVerDetallesPago.Size = new System.Drawing.Size(104, 23);
            this.pnlVerDetallesPago.TabIndex = 255;
            this.pnlVerDetallesPago.Text = "Detalles";
            this.pnlVerDetallesPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlVerDetallesPago.Visible = false;
            this.pnlVerDetallesPago.Click += new System.EventHandler(this.pnlVerDetallesPago_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseTextOptions = true;
            this.lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Location = new System.Drawing.Point(112, 55);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(444, 20);
            this.lblTotal.TabIndex = 240;
            this.lblTotal.Text = "-";
            // 
            // lblMetodoPago
            // 
            this.lblMetodoPago.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetodoPago.Appearance.Options.UseFont = true;
            this.lblMetodoPago.Appearance.Options.UseTextOptions = true;
            this.lblMetodoPago.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMetodoPago.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMetodoPago.Location = new System.Drawing.Point(149, 28);
            this.lblMetodoPago.Name = "lblMetodoPago";
            this.lblMetodoPago.Size = new System.Drawing.Size(407, 20);
            this.lblMetodoPago.TabIndex = 239;
            this.lblMetodoPago.Text = "-";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(7, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 20);
            this.labelControl8.TabIndex = 236;
            this.labelControl8.Text = "Total";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 20);
            this.labelControl7.TabIndex = 235;
            this.labelControl7.Text = "Metodo de pago";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(7, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 20);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "Pago";
            // 
            // gePago
            // 
            this.gePago.BorderRadius = 7;
            this.gePago.TargetControl = this.pnlPago;
            // 
            // pnlEstatusPago
            // 
            this.pnlEstatusPago.AutoSize = true;
            this.pnlEstatusPago.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEstatusPago.BackColor = System.Drawing.Color.White;
            this.pnlEstatusPago.Controls.Add(this.btnRegistrarPago);
            this.pnlEstatusPago.Controls.Add(this.lblMontoPendiente);
            this.pnlEstatusPago.Controls.Add(this.lblEncPendiente);
            this.pnlEstatusPago.Controls.Add(this.lblMontoAbonado);
            this.pnlEstatusPago.Controls.Add(this.lblEncAbonado);
            this.pnlEstatusPago.Controls.Add(this.lblMontoTotal);
            this.pnlEstatusPago.Controls.Add(this.labelControl14);
            this.pnlEstatusPago.Controls.Add(this.separatorControl1);
            this.pnlEstatusPago.Controls.Add(this.lblStatusVenta);
            this.pnlEstatusPago.Controls.Add(this.labelControl18);
            this.pnlEstatusPago.Location = new System.Drawing.Point(598, 50);
            this.pnlEstatusPago.Name = "pnlEstatusPago";
            this.pnlEstatusPago.Size = new System.Drawing.Size(340, 198);
            this.pnlEstatusPago.TabIndex = 241;
            // 
            // btnRegistrarPago
            // 
            this.btnRegistrarPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRegistrarPago.BackColor = System.Drawing.Color.Transparent;
            this.btnRegistrarPago.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRegistrarPago.BorderColor = System.Drawing.Color.Silver;
            this.btnRegistrarPago.BorderRadius = 6;
            this.btnRegistrarPago.BorderThickness = 1;
            this.btnRegistrarPago.CheckedState.Parent = this.btnRegistrarPago;
            this.btnRegistrarPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegistrarPago.CustomImages.Parent = this.btnRegistrarPago;
            this.btnRegistrarPago.FillColor = System.Drawing.Color.DodgerBlue;
            this.btnRegistrarPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegistrarPago.ForeColor = System.Drawing.Color.White;
            this.btnRegistrarPago.HoverState.FillColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRegistrarPago.HoverState.Parent = this.btnRegistrarPago;
            this.btnRegistrarPago.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnRegistrarPago.Location = new System.Drawing.Point(15, 165);
            this.btnRegistrarPago.Name = "btnRegistrarPago";
            this.btnRegistrarPago.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRegistrarPago.ShadowDecoration.Parent = this.btnRegistrarPago;
            this.btnRegistrarPago.Size = new System.Drawing.Size(311, 30);
            this.btnRegistrarPago.TabIndex = 248;
            this.btnRegistrarPago.Text = "Registrar pago";
            this.btnRegistrarPago.Click += new System.EventHandler(this.btnRegistrarPago_Click);
            // 
            // lblMontoPendiente
            // 
            this.lblMontoPendiente.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoPendiente.Appearance.Options.UseFont = true;
            this.lblMontoPendiente.Appearance.Options.UseTextOptions = true;
            this.lblMontoPendiente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMontoPendiente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMontoPendiente.Location = new System.Drawing.Point(144, 134);
            this.lblMontoPendiente.Name = "lblMontoPendiente";
            this.lblMontoPendiente.Size = new System.Drawing.Size(182, 20);
            this.lblMontoPendiente.TabIndex = 246;
            this.lblMontoPendiente.Text = "-";
            // 
            // lblEncPendiente
            // 
            this.lblEncPendiente.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncPendiente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEncPendiente.Appearance.Options.UseFont = true;
            this.lblEncPendiente.Appearance.Options.UseForeColor = true;
            this.lblEncPendiente.Location = new System.Drawing.Point(15, 134);
            this.lblEncPendiente.Name = "lblEncPendiente";
            this.lblEncPendiente.Size = new System.Drawing.Size(123, 20);
            this.lblEncPendiente.TabIndex = 245;
            this.lblEncPendiente.Text = "Monto Pendiente:";
            // 
            // lblMontoAbonado
            // 
            this.lblMontoAbonado.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoAbonado.Appearance.Options.UseFont = true;
            this.lblMontoAbonado.Appearance.Options.UseTextOptions = true;
            this.lblMontoAbonado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMontoAbonado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMontoAbonado.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblMontoAbonado.Location = new System.Drawing.Point(138, 97);
            this.lblMontoAbonado.Name = "lblMontoAbonado";
            this.lblMontoAbonado.Size = new System.Drawing.Size(188, 20);
            this.lblMontoAbonado.TabIndex = 244;
            this.lblMontoAbonado.Text = "-";
            this.lblMontoAbonado.Click += new System.EventHandler(this.lblMontoAbonado_Click);
            // 
            // lblEncAbonado
            // 
            this.lblEncAbonado.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncAbonado.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEncAbonado.Appearance.Options.UseFont = true;
            this.lblEncAbonado.Appearance.Options.UseForeColor = true;
            this.lblEncAbonado.Location = new System.Drawing.Point(15, 97);
            this.lblEncAbonado.Name = "lblEncAbonado";
            this.lblEncAbonado.Size = new System.Drawing.Size(117, 20);
            this.lblEncAbonado.TabIndex = 243;
            this.lblEncAbonado.Text = "Monto Abonado:";
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoTotal.Appearance.Options.UseFont = true;
            this.lblMontoTotal.Appearance.Options.UseTextOptions = true;
            this.lblMontoTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMontoTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMontoTotal.Location = new System.Drawing.Point(109, 57);
            this.lblMontoTotal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Size = new System.Drawing.Size(217, 20);
            this.lblMontoTotal.TabIndex = 242;
            this.lblMontoTotal.Text = "-";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(15, 57);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(88, 20);
            this.labelControl14.TabIndex = 241;
            this.labelControl14.Text = "Monto Total:";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(3, 38);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(334, 23);
            this.separatorControl1.TabIndex = 235;
            // 
            // lblStatusVenta
            // 
            this.lblStatusVenta.Appearance.BackColor = System.Drawing.Color.SeaGreen;
            this.lblStatusVenta.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusVenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatusVenta.Appearance.Options.UseBackColor = true;
            this.lblStatusVenta.Appearance.Options.UseFont = true;
            this.lblStatusVenta.Appearance.Options.UseForeColor = true;
            this.lblStatusVenta.Appearance.Options.UseTextOptions = true;
            this.lblStatusVenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusVenta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStatusVenta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblStatusVenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatusVenta.Location = new System.Drawing.Point(150, 6);
            this.lblStatusVenta.Name = "lblStatusVenta";
            this.lblStatusVenta.Size = new System.Drawing.Size(176, 31);
            this.lblStatusVenta.TabIndex = 234;
            this.lblStatusVenta.Text = "Pago Parcial";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(15, 12);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(105, 20);
            this.labelControl18.TabIndex = 233;
            this.labelControl18.Text = "Estado de pago";
            // 
            // geEstatusPago
            // 
            this.geEstatusPago.BorderRadius = 7;
            this.geEstatusPago.TargetControl = this.pnlEstatusPago;
            // 
            // pnlDetalleVenta
            // 
            this.pnlDetalleVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetalleVenta.BackColor = System.Drawing.Color.White;
            this.pnlDetalleVenta.Controls.Add(this.btnEditarCliente);
            this.pnlDetalleVenta.Controls.Add(this.lblNombreCaja);
            this.pnlDetalleVenta.Controls.Add(this.separatorControl5);
            this.pnlDetalleVenta.Controls.Add(this.labelControl27);
            this.pnlDetalleVenta.Controls.Add(this.lblNombreMascota);
            this.pnlDetalleVenta.Controls.Add(this.labelControl23);
            this.pnlDetalleVenta.Controls.Add(this.lblNombreCliente);
            this.pnlDetalleVenta.Controls.Add(this.separatorControl4);
            this.pnlDetalleVenta.Controls.Add(this.labelControl21);
            this.pnlDetalleVenta.Controls.Add(this.lblCajero);
            this.pnlDetalleVenta.Controls.Add(this.separatorControl3);
            this.pnlDetalleVenta.Controls.Add(this.labelControl16);
            this.pnlDetalleVenta.Controls.Add(this.lblFechaVenta);
            this.pnlDetalleVenta.Controls.Add(this.separatorControl2);
            this.pnlDetalleVenta.Controls.Add(this.labelControl19);
            this.pnlDetalleVenta.Location = new System.Drawing.Point(598, 269);
            this.pnlDetalleVenta.Name = "pnlDetalleVenta";
            this.pnlDetalleVenta.Size = new System.Drawing.Size(340, 362);
            this.pnlDetalleVenta.TabIndex = 243;
            // 
            // btnEditarCliente
            // 
            this.btnEditarCliente.BorderRadius = 3;
            this.btnEditarCliente.CheckedState.Parent = this.btnEditarCliente;
            this.btnEditarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditarCliente.CustomImages.Parent = this.btnEditarCliente;
            this.btnEditarCliente.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.btnEditarCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditarCliente.ForeColor = System.Drawing.Color.Black;
            this.btnEditarCliente.HoverState.Parent = this.btnEditarCliente;
            this.btnEditarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnEditarCliente.Image")));
            this.btnEditarCliente.ImageSize = new System.Drawing.Size(16, 16);
            this.btnEditarCliente.Location = new System.Drawing.Point(314, 239);
            this.btnEditarCliente.Name = "btnEditarCliente";
            this.btnEditarCliente.ShadowDecoration.Parent = this.btnEditarCliente;
            this.btnEditarCliente.Size = new System.Drawing.Size(23, 23);
            this.btnEditarCliente.TabIndex = 256;
            this.btnEditarCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnEditarCliente.Click += new System.EventHandler(this.btnEditarCliente_Click);
            // 
            // lblNombreCaja
            // 
            this.lblNombreCaja.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCaja.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNombreCaja.Appearance.Options.UseFont = true;
            this.lblNombreCaja.Appearance.Options.UseForeColor = true;
            this.lblNombreCaja.Location = new System.Drawing.Point(15, 182);
            this.lblNombreCaja.Name = "lblNombreCaja";
            this.lblNombreCaja.Size = new System.Drawing.Size(6, 20);
            this.lblNombreCaja.TabIndex = 255;
            this.lblNombreCaja.Text = "-";
            // 
            // separatorControl5
            // 
            this.separatorControl5.Location = new System.Drawing.Point(3, 203);
            this.separatorControl5.Name = "separatorControl5";
            this.separatorControl5.Size = new System.Drawing.Size(334, 23);
            this.separatorControl5.TabIndex = 254;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(15, 156);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(29, 20);
            this.labelControl27.TabIndex = 253;
            this.labelControl27.Text = "Caja";
            // 
            // lblNombreMascota
            // 
            this.lblNombreMascota.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreMascota.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNombreMascota.Appearance.Options.UseFont = true;
            this.lblNombreMascota.Appearance.Options.UseForeColor = true;
            this.lblNombreMascota.Location = new System.Drawing.Point(15, 328);
            this.lblNombreMascota.Name = "lblNombreMascota";
            this.lblNombreMascota.Size = new System.Drawing.Size(6, 20);
            this.lblNombreMascota.TabIndex = 252;
            this.lblNombreMascota.Text = "-";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(15, 302);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(57, 20);
            this.labelControl23.TabIndex = 250;
            this.labelControl23.Text = "Mascota";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNombreCliente.Appearance.Options.UseFont = true;
            this.lblNombreCliente.Appearance.Options.UseForeColor = true;
            this.lblNombreCliente.Location = new System.Drawing.Point(15, 251);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(6, 20);
            this.lblNombreCliente.TabIndex = 249;
            this.lblNombreCliente.Text = "-";
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(3, 283);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(334, 23);
            this.separatorControl4.TabIndex = 248;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(15, 228);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(47, 20);
            this.labelControl21.TabIndex = 247;
            this.labelControl21.Text = "Cliente";
            // 
            // lblCajero
            // 
            this.lblCajero.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCajero.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCajero.Appearance.Options.UseFont = true;
            this.lblCajero.Appearance.Options.UseForeColor = true;
            this.lblCajero.Location = new System.Drawing.Point(15, 114);
            this.lblCajero.Name = "lblCajero";
            this.lblCajero.Size = new System.Drawing.Size(6, 20);
            this.lblCajero.TabIndex = 246;
            this.lblCajero.Text = "-";
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(3, 136);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(334, 23);
            this.separatorControl3.TabIndex = 245;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(15, 87);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 20);
            this.labelControl16.TabIndex = 244;
            this.labelControl16.Text = "Cajero";
            // 
            // lblFechaVenta
            // 
            this.lblFechaVenta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaVenta.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFechaVenta.Appearance.Options.UseFont = true;
            this.lblFechaVenta.Appearance.Options.UseForeColor = true;
            this.lblFechaVenta.Location = new System.Drawing.Point(15, 38);
            this.lblFechaVenta.Name = "lblFechaVenta";
            this.lblFechaVenta.Size = new System.Drawing.Size(6, 20);
            this.lblFechaVenta.TabIndex = 243;
            this.lblFechaVenta.Text = "-";
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(3, 63);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(334, 23);
            this.separatorControl2.TabIndex = 235;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(15, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(40, 20);
            this.labelControl19.TabIndex = 233;
            this.labelControl19.Text = "Fecha";
            // 
            // geDetalleVenta
            // 
            this.geDetalleVenta.BorderRadius = 7;
            this.geDetalleVenta.TargetControl = this.pnlDetalleVenta;
            // 
            // geFacturado
            // 
            this.geFacturado.BorderRadius = 19;
            this.geFacturado.TargetControl = this.lblStatusFacturacion;
            // 
            // cmsMasOpciones
            // 
            this.cmsMasOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reimprimirTicketToolStripMenuItem,
            this.devoluciónToolStripMenuItem,
            this.cancelarVentaToolStripMenuItem,
            this.generarPDFFacturaToolStripMenuItem,
            this.descargarXMLFacturaToolStripMenuItem,
            this.cancelarFacturaToolStripMenuItem});
            this.cmsMasOpciones.Name = "cmsMasOpciones";
            this.cmsMasOpciones.Size = new System.Drawing.Size(194, 158);
            // 
            // reimprimirTicketToolStripMenuItem
            // 
            this.reimprimirTicketToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reimprimirTicketToolStripMenuItem.Image")));
            this.reimprimirTicketToolStripMenuItem.Name = "reimprimirTicketToolStripMenuItem";
            this.reimprimirTicketToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.reimprimirTicketToolStripMenuItem.Text = "Reimprimir Ticket";
            this.reimprimirTicketToolStripMenuItem.Click += new System.EventHandler(this.reimprimirTicketToolStripMenuItem_Click);
            // 
            // devoluciónToolStripMenuItem
            // 
            this.devoluciónToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("devoluciónToolStripMenuItem.Image")));
            this.devoluciónToolStripMenuItem.Name = "devoluciónToolStripMenuItem";
            this.devoluciónToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.devoluciónToolStripMenuItem.Text = "Devolución";
            this.devoluciónToolStripMenuItem.Click += new System.EventHandler(this.devoluciónToolStripMenuItem_Click);
            // 
            // cancelarVentaToolStripMenuItem
            // 
            this.cancelarVentaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cancelarVentaToolStripMenuItem.Image")));
            this.cancelarVentaToolStripMenuItem.Name = "cancelarVentaToolStripMenuItem";
            this.cancelarVentaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.cancelarVentaToolStripMenuItem.Text = "Cancelar venta";
            this.cancelarVentaToolStripMenuItem.Visible = false;
            this.cancelarVentaToolStripMenuItem.Click += new System.EventHandler(this.cancelarVentaToolStripMenuItem_Click);
            // 
            // generarPDFFacturaToolStripMenuItem
            // 
            this.generarPDFFacturaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("generarPDFFacturaToolStripMenuItem.Image")));
            this.generarPDFFacturaToolStripMenuItem.Name = "generarPDFFacturaToolStripMenuItem";
            this.generarPDFFacturaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.generarPDFFacturaToolStripMenuItem.Text = "Generar PDF factura";
            this.generarPDFFacturaToolStripMenuItem.Click += new System.EventHandler(this.generarPDFFacturaToolStripMenuItem_Click);
            // 
            // descargarXMLFacturaToolStripMenuItem
            // 
            this.descargarXMLFacturaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("descargarXMLFacturaToolStripMenuItem.Image")));
            this.descargarXMLFacturaToolStripMenuItem.Name = "descargarXMLFacturaToolStripMenuItem";
            this.descargarXMLFacturaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.descargarXMLFacturaToolStripMenuItem.Text = "Descargar XML factura";
            this.descargarXMLFacturaToolStripMenuItem.Click += new System.EventHandler(this.descargarXMLFacturaToolStripMenuItem_Click);
            // 
            // cancelarFacturaToolStripMenuItem
            // 
            this.cancelarFacturaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cancelarFacturaToolStripMenuItem.Image")));
            this.cancelarFacturaToolStripMenuItem.Name = "cancelarFacturaToolStripMenuItem";
            this.cancelarFacturaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.cancelarFacturaToolStripMenuItem.Text = "Cancelar factura";
            // 
            // btnGuardarVenta
            // 
            this.btnGuardarVenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardarVenta.BorderColor = System.Drawing.Color.Silver;
            this.btnGuardarVenta.BorderRadius = 3;
            this.btnGuardarVenta.BorderThickness = 1;
            this.btnGuardarVenta.CheckedState.Parent = this.btnGuardarVenta;
            this.btnGuardarVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarVenta.CustomImages.Parent = this.btnGuardarVenta;
            this.btnGuardarVenta.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.btnGuardarVenta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarVenta.ForeColor = System.Drawing.Color.Black;
            this.btnGuardarVenta.HoverState.Parent = this.btnGuardarVenta;
            this.btnGuardarVenta.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarVenta.Image")));
            this.btnGuardarVenta.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardarVenta.ImageSize = new System.Drawing.Size(16, 16);
            this.btnGuardarVenta.Location = new System.Drawing.Point(12, 8);
            this.btnGuardarVenta.Name = "btnGuardarVenta";
            this.btnGuardarVenta.ShadowDecoration.Depth = 1;
            this.btnGuardarVenta.ShadowDecoration.Parent = this.btnGuardarVenta;
            this.btnGuardarVenta.Size = new System.Drawing.Size(135, 36);
            this.btnGuardarVenta.TabIndex = 254;
            this.btnGuardarVenta.Text = "Descargar";
            this.btnGuardarVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnGuardarVenta.Click += new System.EventHandler(this.btnGuardarVenta_Click);
            // 
            // btnMasOpciones
            // 
            this.btnMasOpciones.BorderRadius = 3;
            this.btnMasOpciones.CheckedState.Parent = this.btnMasOpciones;
            this.btnMasOpciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMasOpciones.CustomImages.Parent = this.btnMasOpciones;
            this.btnMasOpciones.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.btnMasOpciones.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMasOpciones.ForeColor = System.Drawing.Color.Black;
            this.btnMasOpciones.HoverState.Parent = this.btnMasOpciones;
            this.btnMasOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnMasOpciones.Image")));
            this.btnMasOpciones.ImageAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnMasOpciones.Location = new System.Drawing.Point(727, 8);
            this.btnMasOpciones.Name = "btnMasOpciones";
            this.btnMasOpciones.ShadowDecoration.Parent = this.btnMasOpciones;
            this.btnMasOpciones.Size = new System.Drawing.Size(208, 36);
            this.btnMasOpciones.TabIndex = 253;
            this.btnMasOpciones.Text = "Más opciones";
            this.btnMasOpciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnMasOpciones.Click += new System.EventHandler(this.btnMasOpciones_Click);
            // 
            // btnVerDetalle
            // 
            this.btnVerDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnVerDetalle.BorderColor = System.Drawing.Color.Silver;
            this.btnVerDetalle.BorderRadius = 3;
            this.btnVerDetalle.BorderThickness = 1;
            this.btnVerDetalle.CheckedState.Parent = this.btnVerDetalle;
            this.btnVerDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerDetalle.CustomImages.Parent = this.btnVerDetalle;
            this.btnVerDetalle.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.btnVerDetalle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerDetalle.ForeColor = System.Drawing.Color.Black;
            this.btnVerDetalle.HoverState.Parent = this.btnVerDetalle;
            this.btnVerDetalle.Image = ((System.Drawing.Image)(resources.GetObject("btnVerDetalle.Image")));
            this.btnVerDetalle.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVerDetalle.Location = new System.Drawing.Point(153, 8);
            this.btnVerDetalle.Name = "btnVerDetalle";
            this.btnVerDetalle.ShadowDecoration.Depth = 1;
            this.btnVerDetalle.ShadowDecoration.Parent = this.btnVerDetalle;
            this.btnVerDetalle.Size = new System.Drawing.Size(101, 36);
            this.btnVerDetalle.TabIndex = 252;
            this.btnVerDetalle.Text = "Visualizar";
            this.btnVerDetalle.Click += new System.EventHandler(this.btnVerDetalle_Click);
            // 
            // btnFacturarVenta
            // 
            this.btnFacturarVenta.BorderColor = System.Drawing.Color.Silver;
            this.btnFacturarVenta.BorderRadius = 3;
            this.btnFacturarVenta.BorderThickness = 1;
            this.btnFacturarVenta.CheckedState.Parent = this.btnFacturarVenta;
            this.btnFacturarVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturarVenta.CustomImages.Parent = this.btnFacturarVenta;
            this.btnFacturarVenta.FillColor = System.Drawing.SystemColors.Highlight;
            this.btnFacturarVenta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturarVenta.ForeColor = System.Drawing.Color.White;
            this.btnFacturarVenta.HoverState.Parent = this.btnFacturarVenta;
            this.btnFacturarVenta.Image = ((System.Drawing.Image)(resources.GetObject("btnFacturarVenta.Image")));
            this.btnFacturarVenta.ImageSize = new System.Drawing.Size(16, 16);
            this.btnFacturarVenta.Location = new System.Drawing.Point(260, 8);
            this.btnFacturarVenta.Name = "btnFacturarVenta";
            this.btnFacturarVenta.ShadowDecoration.Parent = this.btnFacturarVenta;
            this.btnFacturarVenta.Size = new System.Drawing.Size(335, 36);
            this.btnFacturarVenta.TabIndex = 248;
            this.btnFacturarVenta.Text = "Facturar venta";
            this.btnFacturarVenta.Click += new System.EventHandler(this.btnFacturarVenta_Click);
            // 
            // frmDetalleVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 639);
            this.Controls.Add(this.btnGuardarVenta);
            this.Controls.Add(this.btnMasOpciones);
            this.Controls.Add(this.btnVerDetalle);
            this.Controls.Add(this.btnFacturarVenta);
            this.Controls.Add(this.pnlDetalleVenta);
            this.Controls.Add(this.pnlEstatusPago);
            this.Controls.Add(this.pnlPago);
            this.Controls.Add(this.pnlProductos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetalleVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle venta";
            this.Load += new System.EventHandler(this.frmDetalleVenta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDetalleVenta_KeyDown);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlProductos.ResumeLayout(false);
            this.pnlProductos.PerformLayout();
            this.pnlPago.ResumeLayout(false);
            this.pnlPago.PerformLayout();
            this.pnlEstatusPago.ResumeLayout(false);
            this.pnlEstatusPago.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.pnlDetalleVenta.ResumeLayout(false);
            this.pnlDetalleVenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.cmsMasOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flpProductos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel pnlHeader;
        private Guna.UI2.WinForms.Guna2Elipse gepnlProductos;
        private System.Windows.Forms.Panel pnlProductos;
        private Guna.UI2.WinForms.Guna2Elipse geProductoDetalle;
        private System.Windows.Forms.Panel pnlPago;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblMetodoPago;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Guna.UI2.WinForms.Guna2Elipse gePago;
        private System.Windows.Forms.Panel pnlEstatusPago;
        private DevExpress.XtraEditors.LabelControl lblMontoTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblStatusVenta;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Guna.UI2.WinForms.Guna2Elipse geEstatusPago;
        private System.Windows.Forms.Panel pnlDetalleVenta;
        private DevExpress.XtraEditors.LabelControl lblNombreMascota;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblCajero;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblFechaVenta;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblFolioVenta;
        private Guna.UI2.WinForms.Guna2Elipse geDetalleVenta;
        private DevExpress.XtraEditors.LabelControl lblNombreCaja;
        private DevExpress.XtraEditors.SeparatorControl separatorControl5;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl lblMontoPendiente;
        private DevExpress.XtraEditors.LabelControl lblEncPendiente;
        private DevExpress.XtraEditors.LabelControl lblMontoAbonado;
        private DevExpress.XtraEditors.LabelControl lblEncAbonado;
        private Guna.UI2.WinForms.Guna2Button btnFacturarVenta;
        private DevExpress.XtraEditors.LabelControl lblStatusFacturacion;
        private Guna.UI2.WinForms.Guna2Elipse geFacturado;
        private Guna.UI2.WinForms.Guna2Button btnVerDetalle;
        private Guna.UI2.WinForms.Guna2Button btnMasOpciones;
        private Guna.UI2.WinForms.Guna2Button btnGuardarVenta;
        private System.Windows.Forms.ContextMenuStrip cmsMasOpciones;
        private System.Windows.Forms.ToolStripMenuItem reimprimirTicketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devoluciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarPDFFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descargarXMLFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarFacturaToolStripMenuItem;
        private Guna.UI2.WinForms.Guna2Button pnlVerDetallesPago;
        private Guna.UI2.WinForms.Guna2Button btnRegistrarPago;
        private Guna.UI2.WinForms.Guna2Button btnEditarCliente;
    }
}
