namespace EvvoNor.Formularios.Caja
{
    partial class frmCorteCaja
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
            this.lblTopCorteCaja = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblTituloFondoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblFondoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloIngresos = new DevExpress.XtraEditors.LabelControl();
            this.lblIngresos = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloEgresos = new DevExpress.XtraEditors.LabelControl();
            this.lblEgresos = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloDevoluciones = new DevExpress.XtraEditors.LabelControl();
            this.lblDevoluciones = new DevExpress.XtraEditors.LabelControl();
            this.lblEncabezadoMetodoPago = new DevExpress.XtraEditors.LabelControl();
            this.lblEncabezadoEsperado = new DevExpress.XtraEditors.LabelControl();
            this.lblEncabezadoContado = new DevExpress.XtraEditors.LabelControl();
            this.lblEncabezadoDiferencia = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodoEfectivo = new DevExpress.XtraEditors.LabelControl();
            this.lblEsperadoEfectivo = new DevExpress.XtraEditors.LabelControl();
            this.txtContadoEfectivo = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblDiferenciaEfectivo = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodoTarjeta = new DevExpress.XtraEditors.LabelControl();
            this.lblEsperadoTarjeta = new DevExpress.XtraEditors.LabelControl();
            this.txtContadoTarjeta = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblDiferenciaTarjeta = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodoTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.lblEsperadoTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.txtContadoTransferencia = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblDiferenciaTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodoCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblEsperadoCredito = new DevExpress.XtraEditors.LabelControl();
            this.txtContadoCredito = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblDiferenciaCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblObservaciones = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new Guna.UI2.WinForms.Guna2TextBox();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btnCancelar = new Guna.UI2.WinForms.Guna2Button();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.pnlfooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTopCorteCaja
            // 
            this.lblTopCorteCaja.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopCorteCaja.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTopCorteCaja.Appearance.Options.UseFont = true;
            this.lblTopCorteCaja.Appearance.Options.UseForeColor = true;
            this.lblTopCorteCaja.Location = new System.Drawing.Point(12, 4);
            this.lblTopCorteCaja.Name = "lblTopCorteCaja";
            this.lblTopCorteCaja.Size = new System.Drawing.Size(140, 30);
            this.lblTopCorteCaja.TabIndex = 1;
            this.lblTopCorteCaja.Text = "Corte de caja";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(-1, 36);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(622, 23);
            this.separatorControl1.TabIndex = 2;
            // 
            // lblTituloFondoInicial
            // 
            this.lblTituloFondoInicial.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFondoInicial.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTituloFondoInicial.Appearance.Options.UseFont = true;
            this.lblTituloFondoInicial.Appearance.Options.UseForeColor = true;
            this.lblTituloFondoInicial.Location = new System.Drawing.Point(14, 62);
            this.lblTituloFondoInicial.Name = "lblTituloFondoInicial";
            this.lblTituloFondoInicial.Size = new System.Drawing.Size(140, 20);
            this.lblTituloFondoInicial.TabIndex = 3;
            this.lblTituloFondoInicial.Text = "Fondo inicial";
            // 
            // lblFondoInicial
            // 
            this.lblFondoInicial.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFondoInicial.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFondoInicial.Appearance.Options.UseFont = true;
            this.lblFondoInicial.Appearance.Options.UseForeColor = true;
            this.lblFondoInicial.Location = new System.Drawing.Point(14, 87);
            this.lblFondoInicial.Name = "lblFondoInicial";
            this.lblFondoInicial.Size = new System.Drawing.Size(140, 20);
            this.lblFondoInicial.TabIndex = 4;
            this.lblFondoInicial.Text = "$0.00";
            // 
            // lblTituloIngresos
            // 
            this.lblTituloIngresos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloIngresos.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTituloIngresos.Appearance.Options.UseFont = true;
            this.lblTituloIngresos.Appearance.Options.UseForeColor = true;
            this.lblTituloIngresos.Location = new System.Drawing.Point(164, 62);
            this.lblTituloIngresos.Name = "lblTituloIngresos";
            this.lblTituloIngresos.Size = new System.Drawing.Size(140, 20);
            this.lblTituloIngresos.TabIndex = 5;
            this.lblTituloIngresos.Text = "Ingresos";
            // 
            // lblIngresos
            // 
            this.lblIngresos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIngresos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIngresos.Appearance.Options.UseFont = true;
            this.lblIngresos.Appearance.Options.UseForeColor = true;
            this.lblIngresos.Location = new System.Drawing.Point(164, 87);
            this.lblIngresos.Name = "lblIngresos";
            this.lblIngresos.Size = new System.Drawing.Size(140, 20);
            this.lblIngresos.TabIndex = 6;
            this.lblIngresos.Text = "$0.00";
            // 
            // lblTituloEgresos
            // 
            this.lblTituloEgresos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloEgresos.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTituloEgresos.Appearance.Options.UseFont = true;
            this.lblTituloEgresos.Appearance.Options.UseForeColor = true;
            this.lblTituloEgresos.Location = new System.Drawing.Point(314, 62);
            this.lblTituloEgresos.Name = "lblTituloEgresos";
            this.lblTituloEgresos.Size = new System.Drawing.Size(140, 20);
            this.lblTituloEgresos.TabIndex = 7;
            this.lblTituloEgresos.Text = "Retiros";
            // 
            // lblEgresos
            // 
            this.lblEgresos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEgresos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEgresos.Appearance.Options.UseFont = true;
            this.lblEgresos.Appearance.Options.UseForeColor = true;
            this.lblEgresos.Location = new System.Drawing.Point(314, 87);
            this.lblEgresos.Name = "lblEgresos";
            this.lblEgresos.Size = new System.Drawing.Size(140, 20);
            this.lblEgresos.TabIndex = 8;
            this.lblEgresos.Text = "$0.00";
            // 
            // lblTituloDevoluciones
            // 
            this.lblTituloDevoluciones.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloDevoluciones.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTituloDevoluciones.Appearance.Options.UseFont = true;
            this.lblTituloDevoluciones.Appearance.Options.UseForeColor = true;
            this.lblTituloDevoluciones.Location = new System.Drawing.Point(464, 62);
            this.lblTituloDevoluciones.Name = "lblTituloDevoluciones";
            this.lblTituloDevoluciones.Size = new System.Drawing.Size(140, 20);
            this.lblTituloDevoluciones.TabIndex = 9;
            this.lblTituloDevoluciones.Text = "Devoluciones";
            // 
            // lblDevoluciones
            // 
            this.lblDevoluciones.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevoluciones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDevoluciones.Appearance.Options.UseFont = true;
            this.lblDevoluciones.Appearance.Options.UseForeColor = true;
            this.lblDevoluciones.Location = new System.Drawing.Point(464, 87);
            this.lblDevoluciones.Name = "lblDevoluciones";
            this.lblDevoluciones.Size = new System.Drawing.Size(140, 20);
            this.lblDevoluciones.TabIndex = 10;
            this.lblDevoluciones.Text = "$0.00";
            // 
            // lblEncabezadoMetodoPago
            // 
            this.lblEncabezadoMetodoPago.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezadoMetodoPago.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEncabezadoMetodoPago.Appearance.Options.UseFont = true;
            this.lblEncabezadoMetodoPago.Appearance.Options.UseForeColor = true;
            this.lblEncabezadoMetodoPago.Location = new System.Drawing.Point(14, 127);
            this.lblEncabezadoMetodoPago.Name = "lblEncabezadoMetodoPago";
            this.lblEncabezadoMetodoPago.Size = new System.Drawing.Size(150, 20);
            this.lblEncabezadoMetodoPago.TabIndex = 11;
            this.lblEncabezadoMetodoPago.Text = "Método de pago";
            // 
            // lblEncabezadoEsperado
            // 
            this.lblEncabezadoEsperado.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezadoEsperado.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEncabezadoEsperado.Appearance.Options.UseFont = true;
            this.lblEncabezadoEsperado.Appearance.Options.UseForeColor = true;
            this.lblEncabezadoEsperado.Appearance.Options.UseTextOptions = true;
            this.lblEncabezadoEsperado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEncabezadoEsperado.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEncabezadoEsperado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEncabezadoEsperado.Location = new System.Drawing.Point(190, 127);
            this.lblEncabezadoEsperado.Name = "lblEncabezadoEsperado";
            this.lblEncabezadoEsperado.Size = new System.Drawing.Size(130, 20);
            this.lblEncabezadoEsperado.TabIndex = 12;
            this.lblEncabezadoEsperado.Text = "Esperado";
            // 
            // lblEncabezadoContado
            // 
            this.lblEncabezadoContado.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezadoContado.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEncabezadoContado.Appearance.Options.UseFont = true;
            this.lblEncabezadoContado.Appearance.Options.UseForeColor = true;
            this.lblEncabezadoContado.Location = new System.Drawing.Point(345, 127);
            this.lblEncabezadoContado.Name = "lblEncabezadoContado";
            this.lblEncabezadoContado.Size = new System.Drawing.Size(130, 20);
            this.lblEncabezadoContado.TabIndex = 13;
            this.lblEncabezadoContado.Text = "Contado";
            // 
            // lblEncabezadoDiferencia
            // 
            this.lblEncabezadoDiferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezadoDiferencia.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEncabezadoDiferencia.Appearance.Options.UseFont = true;
            this.lblEncabezadoDiferencia.Appearance.Options.UseForeColor = true;
            this.lblEncabezadoDiferencia.Appearance.Options.UseTextOptions = true;
            this.lblEncabezadoDiferencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEncabezadoDiferencia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEncabezadoDiferencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEncabezadoDiferencia.Location = new System.Drawing.Point(470, 127);
            this.lblEncabezadoDiferencia.Name = "lblEncabezadoDiferencia";
            this.lblEncabezadoDiferencia.Size = new System.Drawing.Size(130, 20);
            this.lblEncabezadoDiferencia.TabIndex = 14;
            this.lblEncabezadoDiferencia.Text = "Diferencia";
            // 
            // lblMetodoEfectivo
            // 
            this.lblMetodoEfectivo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetodoEfectivo.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMetodoEfectivo.Appearance.Options.UseFont = true;
            this.lblMetodoEfectivo.Appearance.Options.UseForeColor = true;
            this.lblMetodoEfectivo.Location = new System.Drawing.Point(14, 170);
            this.lblMetodoEfectivo.Name = "lblMetodoEfectivo";
            this.lblMetodoEfectivo.Size = new System.Drawing.Size(150, 20);
            this.lblMetodoEfectivo.TabIndex = 15;
            this.lblMetodoEfectivo.Text = "Efectivo";
            // 
            // lblEsperadoEfectivo
            // 
            this.lblEsperadoEfectivo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsperadoEfectivo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEsperadoEfectivo.Appearance.Options.UseFont = true;
            this.lblEsperadoEfectivo.Appearance.Options.UseForeColor = true;
            this.lblEsperadoEfectivo.Appearance.Options.UseTextOptions = true;
            this.lblEsperadoEfectivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsperadoEfectivo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEsperadoEfectivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsperadoEfectivo.Location = new System.Drawing.Point(200, 170);
            this.lblEsperadoEfectivo.Name = "lblEsperadoEfectivo";
            this.lblEsperadoEfectivo.Size = new System.Drawing.Size(120, 20);
            this.lblEsperadoEfectivo.TabIndex = 16;
            this.lblEsperadoEfectivo.Text = "$0.00";
            // 
            // txtContadoEfectivo
            // 
            this.txtContadoEfectivo.BorderRadius = 5;
            this.txtContadoEfectivo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContadoEfectivo.DefaultText = "";
            this.txtContadoEfectivo.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtContadoEfectivo.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtContadoEfectivo.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoEfectivo.DisabledState.Parent = this.txtContadoEfectivo;
            this.txtContadoEfectivo.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoEfectivo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoEfectivo.FocusedState.Parent = this.txtContadoEfectivo;
            this.txtContadoEfectivo.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtContadoEfectivo.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoEfectivo.HoverState.Parent = this.txtContadoEfectivo;
            this.txtContadoEfectivo.Location = new System.Drawing.Point(340, 162);
            this.txtContadoEfectivo.Name = "txtContadoEfectivo";
            this.txtContadoEfectivo.PasswordChar = '\0';
            this.txtContadoEfectivo.PlaceholderText = "$0.00";
            this.txtContadoEfectivo.SelectedText = "";
            this.txtContadoEfectivo.ShadowDecoration.Parent = this.txtContadoEfectivo;
            this.txtContadoEfectivo.Size = new System.Drawing.Size(120, 36);
            this.txtContadoEfectivo.TabIndex = 17;
            this.txtContadoEfectivo.TextChanged += new System.EventHandler(this.txtContado_TextChanged);
            // 
            // lblDiferenciaEfectivo
            // 
            this.lblDiferenciaEfectivo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaEfectivo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaEfectivo.Appearance.Options.UseFont = true;
            this.lblDiferenciaEfectivo.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaEfectivo.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaEfectivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaEfectivo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDiferenciaEfectivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaEfectivo.Location = new System.Drawing.Point(470, 170);
            this.lblDiferenciaEfectivo.Name = "lblDiferenciaEfectivo";
            this.lblDiferenciaEfectivo.Size = new System.Drawing.Size(130, 20);
            this.lblDiferenciaEfectivo.TabIndex = 18;
            this.lblDiferenciaEfectivo.Text = "$0.00";
            // 
            // lblMetodoTarjeta
            // 
            this.lblMetodoTarjeta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetodoTarjeta.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMetodoTarjeta.Appearance.Options.UseFont = true;
            this.lblMetodoTarjeta.Appearance.Options.UseForeColor = true;
            this.lblMetodoTarjeta.Location = new System.Drawing.Point(14, 216);
            this.lblMetodoTarjeta.Name = "lblMetodoTarjeta";
            this.lblMetodoTarjeta.Size = new System.Drawing.Size(150, 20);
            this.lblMetodoTarjeta.TabIndex = 19;
            this.lblMetodoTarjeta.Text = "Tarjeta";
            // 
            // lblEsperadoTarjeta
            // 
            this.lblEsperadoTarjeta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsperadoTarjeta.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEsperadoTarjeta.Appearance.Options.UseFont = true;
            this.lblEsperadoTarjeta.Appearance.Options.UseForeColor = true;
            this.lblEsperadoTarjeta.Appearance.Options.UseTextOptions = true;
            this.lblEsperadoTarjeta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsperadoTarjeta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEsperadoTarjeta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsperadoTarjeta.Location = new System.Drawing.Point(200, 216);
            this.lblEsperadoTarjeta.Name = "lblEsperadoTarjeta";
            this.lblEsperadoTarjeta.Size = new System.Drawing.Size(120, 20);
            this.lblEsperadoTarjeta.TabIndex = 20;
            this.lblEsperadoTarjeta.Text = "$0.00";
            // 
            // txtContadoTarjeta
            // 
            this.txtContadoTarjeta.BorderRadius = 5;
            this.txtContadoTarjeta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContadoTarjeta.DefaultText = "";
            this.txtContadoTarjeta.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtContadoTarjeta.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtContadoTarjeta.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoTarjeta.DisabledState.Parent = this.txtContadoTarjeta;
            this.txtContadoTarjeta.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoTarjeta.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoTarjeta.FocusedState.Parent = this.txtContadoTarjeta;
            this.txtContadoTarjeta.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtContadoTarjeta.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoTarjeta.HoverState.Parent = this.txtContadoTarjeta;
            this.txtContadoTarjeta.Location = new System.Drawing.Point(340, 208);
            this.txtContadoTarjeta.Name = "txtContadoTarjeta";
            this.txtContadoTarjeta.PasswordChar = '\0';
            this.txtContadoTarjeta.PlaceholderText = "$0.00";
            this.txtContadoTarjeta.SelectedText = "";
            this.txtContadoTarjeta.ShadowDecoration.Parent = this.txtContadoTarjeta;
            this.txtContadoTarjeta.Size = new System.Drawing.Size(120, 36);
            this.txtContadoTarjeta.TabIndex = 21;
            this.txtContadoTarjeta.TextChanged += new System.EventHandler(this.txtContado_TextChanged);
            // 
            // lblDiferenciaTarjeta
            // 
            this.lblDiferenciaTarjeta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaTarjeta.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaTarjeta.Appearance.Options.UseFont = true;
            this.lblDiferenciaTarjeta.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaTarjeta.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaTarjeta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaTarjeta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDiferenciaTarjeta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaTarjeta.Location = new System.Drawing.Point(470, 216);
            this.lblDiferenciaTarjeta.Name = "lblDiferenciaTarjeta";
            this.lblDiferenciaTarjeta.Size = new System.Drawing.Size(130, 20);
            this.lblDiferenciaTarjeta.TabIndex = 22;
            this.lblDiferenciaTarjeta.Text = "$0.00";
            // 
            // lblMetodoTransferencia
            // 
            this.lblMetodoTransferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetodoTransferencia.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMetodoTransferencia.Appearance.Options.UseFont = true;
            this.lblMetodoTransferencia.Appearance.Options.UseForeColor = true;
            this.lblMetodoTransferencia.Location = new System.Drawing.Point(14, 262);
            this.lblMetodoTransferencia.Name = "lblMetodoTransferencia";
            this.lblMetodoTransferencia.Size = new System.Drawing.Size(150, 20);
            this.lblMetodoTransferencia.TabIndex = 23;
            this.lblMetodoTransferencia.Text = "Transferencia";
            // 
            // lblEsperadoTransferencia
            // 
            this.lblEsperadoTransferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsperadoTransferencia.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEsperadoTransferencia.Appearance.Options.UseFont = true;
            this.lblEsperadoTransferencia.Appearance.Options.UseForeColor = true;
            this.lblEsperadoTransferencia.Appearance.Options.UseTextOptions = true;
            this.lblEsperadoTransferencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsperadoTransferencia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEsperadoTransferencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsperadoTransferencia.Location = new System.Drawing.Point(200, 262);
            this.lblEsperadoTransferencia.Name = "lblEsperadoTransferencia";
            this.lblEsperadoTransferencia.Size = new System.Drawing.Size(120, 20);
            this.lblEsperadoTransferencia.TabIndex = 24;
            this.lblEsperadoTransferencia.Text = "$0.00";
            // 
            // txtContadoTransferencia
            // 
            this.txtContadoTransferencia.BorderRadius = 5;
            this.txtContadoTransferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContadoTransferencia.DefaultText = "";
            this.txtContadoTransferencia.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtContadoTransferencia.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtContadoTransferencia.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoTransferencia.DisabledState.Parent = this.txtContadoTransferencia;
            this.txtContadoTransferencia.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoTransferencia.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoTransferencia.FocusedState.Parent = this.txtContadoTransferencia;
            this.txtContadoTransferencia.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtContadoTransferencia.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoTransferencia.HoverState.Parent = this.txtContadoTransferencia;
            this.txtContadoTransferencia.Location = new System.Drawing.Point(340, 254);
            this.txtContadoTransferencia.Name = "txtContadoTransferencia";
            this.txtContadoTransferencia.PasswordChar = '\0';
            this.txtContadoTransferencia.PlaceholderText = "$0.00";
            this.txtContadoTransferencia.SelectedText = "";
            this.txtContadoTransferencia.ShadowDecoration.Parent = this.txtContadoTransferencia;
            this.txtContadoTransferencia.Size = new System.Drawing.Size(120, 36);
            this.txtContadoTransferencia.TabIndex = 25;
            this.txtContadoTransferencia.TextChanged += new System.EventHandler(this.txtContado_TextChanged);
            // 
            // lblDiferenciaTransferencia
            // 
            this.lblDiferenciaTransferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaTransferencia.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaTransferencia.Appearance.Options.UseFont = true;
            this.lblDiferenciaTransferencia.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaTransferencia.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaTransferencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaTransferencia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDiferenciaTransferencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaTransferencia.Location = new System.Drawing.Point(470, 262);
            this.lblDiferenciaTransferencia.Name = "lblDiferenciaTransferencia";
            this.lblDiferenciaTransferencia.Size = new System.Drawing.Size(130, 20);
            this.lblDiferenciaTransferencia.TabIndex = 26;
            this.lblDiferenciaTransferencia.Text = "$0.00";
            // 
            // lblMetodoCredito
            // 
            this.lblMetodoCredito.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetodoCredito.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMetodoCredito.Appearance.Options.UseFont = true;
            this.lblMetodoCredito.Appearance.Options.UseForeColor = true;
            this.lblMetodoCredito.Location = new System.Drawing.Point(14, 308);
            this.lblMetodoCredito.Name = "lblMetodoCredito";
            this.lblMetodoCredito.Size = new System.Drawing.Size(150, 20);
            this.lblMetodoCredito.TabIndex = 27;
            this.lblMetodoCredito.Text = "Crédito";
            // 
            // lblEsperadoCredito
            // 
            this.lblEsperadoCredito.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsperadoCredito.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEsperadoCredito.Appearance.Options.UseFont = true;
            this.lblEsperadoCredito.Appearance.Options.UseForeColor = true;
            this.lblEsperadoCredito.Appearance.Options.UseTextOptions = true;
            this.lblEsperadoCredito.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsperadoCredito.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEsperadoCredito.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsperadoCredito.Location = new System.Drawing.Point(200, 308);
            this.lblEsperadoCredito.Name = "lblEsperadoCredito";
            this.lblEsperadoCredito.Size = new System.Drawing.Size(120, 20);
            this.lblEsperadoCredito.TabIndex = 28;
            this.lblEsperadoCredito.Text = "$0.00";
            // 
            // txtContadoCredito
            // 
            this.txtContadoCredito.BorderRadius = 5;
            this.txtContadoCredito.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContadoCredito.DefaultText = "";
            this.txtContadoCredito.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtContadoCredito.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtContadoCredito.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoCredito.DisabledState.Parent = this.txtContadoCredito;
            this.txtContadoCredito.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtContadoCredito.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoCredito.FocusedState.Parent = this.txtContadoCredito;
            this.txtContadoCredito.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtContadoCredito.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtContadoCredito.HoverState.Parent = this.txtContadoCredito;
            this.txtContadoCredito.Location = new System.Drawing.Point(340, 300);
            this.txtContadoCredito.Name = "txtContadoCredito";
            this.txtContadoCredito.PasswordChar = '\0';
            this.txtContadoCredito.PlaceholderText = "$0.00";
            this.txtContadoCredito.SelectedText = "";
            this.txtContadoCredito.ShadowDecoration.Parent = this.txtContadoCredito;
            this.txtContadoCredito.Size = new System.Drawing.Size(120, 36);
            this.txtContadoCredito.TabIndex = 29;
            this.txtContadoCredito.TextChanged += new System.EventHandler(this.txtContado_TextChanged);
            // 
            // lblDiferenciaCredito
            // 
            this.lblDiferenciaCredito.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaCredito.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaCredito.Appearance.Options.UseFont = true;
            this.lblDiferenciaCredito.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaCredito.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaCredito.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaCredito.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDiferenciaCredito.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaCredito.Location = new System.Drawing.Point(470, 308);
            this.lblDiferenciaCredito.Name = "lblDiferenciaCredito";
            this.lblDiferenciaCredito.Size = new System.Drawing.Size(130, 20);
            this.lblDiferenciaCredito.TabIndex = 30;
            this.lblDiferenciaCredito.Text = "$0.00";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblObservaciones.Appearance.Options.UseFont = true;
            this.lblObservaciones.Appearance.Options.UseForeColor = true;
            this.lblObservaciones.Location = new System.Drawing.Point(14, 352);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(150, 20);
            this.lblObservaciones.TabIndex = 31;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BorderRadius = 5;
            this.txtObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtObservaciones.DefaultText = "";
            this.txtObservaciones.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtObservaciones.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtObservaciones.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtObservaciones.DisabledState.Parent = this.txtObservaciones;
            this.txtObservaciones.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtObservaciones.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtObservaciones.FocusedState.Parent = this.txtObservaciones;
            this.txtObservaciones.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtObservaciones.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtObservaciones.HoverState.Parent = this.txtObservaciones;
            this.txtObservaciones.Location = new System.Drawing.Point(14, 377);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.PasswordChar = '\0';
            this.txtObservaciones.PlaceholderText = "";
            this.txtObservaciones.SelectedText = "";
            this.txtObservaciones.ShadowDecoration.Parent = this.txtObservaciones;
            this.txtObservaciones.Size = new System.Drawing.Size(592, 60);
            this.txtObservaciones.TabIndex = 32;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BorderColor = System.Drawing.Color.Silver;
            this.btnCancelar.BorderRadius = 6;
            this.btnCancelar.BorderThickness = 1;
            this.btnCancelar.CheckedState.Parent = this.btnCancelar;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.CustomImages.Parent = this.btnCancelar;
            this.btnCancelar.FillColor = System.Drawing.Color.White;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.DimGray;
            this.btnCancelar.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelar.HoverState.Parent = this.btnCancelar;
            this.btnCancelar.Location = new System.Drawing.Point(340, 6);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Size = new System.Drawing.Size(130, 47);
            this.btnCancelar.TabIndex = 34;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BorderColor = System.Drawing.Color.Silver;
            this.btnGuardar.BorderRadius = 6;
            this.btnGuardar.BorderThickness = 1;
            this.btnGuardar.CheckedState.Parent = this.btnGuardar;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.CustomImages.Parent = this.btnGuardar;
            this.btnGuardar.FillColor = System.Drawing.Color.DodgerBlue;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.HoverState.FillColor = System.Drawing.Color.DeepSkyBlue;
            this.btnGuardar.HoverState.Parent = this.btnGuardar;
            this.btnGuardar.Location = new System.Drawing.Point(476, 6);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new System.Drawing.Size(130, 47);
            this.btnGuardar.TabIndex = 35;
            this.btnGuardar.Text = "Realizar corte";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlfooter
            // 
            this.pnlfooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlfooter.Controls.Add(this.btnCancelar);
            this.pnlfooter.Controls.Add(this.btnGuardar);
            this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfooter.Location = new System.Drawing.Point(0, 456);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(620, 58);
            this.pnlfooter.TabIndex = 35;
            // 
            // frmCorteCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 514);
            this.Controls.Add(this.pnlfooter);
            this.Controls.Add(this.lblTopCorteCaja);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.lblTituloFondoInicial);
            this.Controls.Add(this.lblFondoInicial);
            this.Controls.Add(this.lblTituloIngresos);
            this.Controls.Add(this.lblIngresos);
            this.Controls.Add(this.lblTituloEgresos);
            this.Controls.Add(this.lblEgresos);
            this.Controls.Add(this.lblTituloDevoluciones);
            this.Controls.Add(this.lblDevoluciones);
            this.Controls.Add(this.lblEncabezadoMetodoPago);
            this.Controls.Add(this.lblEncabezadoEsperado);
            this.Controls.Add(this.lblEncabezadoContado);
            this.Controls.Add(this.lblEncabezadoDiferencia);
            this.Controls.Add(this.lblMetodoEfectivo);
            this.Controls.Add(this.lblEsperadoEfectivo);
            this.Controls.Add(this.txtContadoEfectivo);
            this.Controls.Add(this.lblDiferenciaEfectivo);
            this.Controls.Add(this.lblMetodoTarjeta);
            this.Controls.Add(this.lblEsperadoTarjeta);
            this.Controls.Add(this.txtContadoTarjeta);
            this.Controls.Add(this.lblDiferenciaTarjeta);
            this.Controls.Add(this.lblMetodoTransferencia);
            this.Controls.Add(this.lblEsperadoTransferencia);
            this.Controls.Add(this.txtContadoTransferencia);
            this.Controls.Add(this.lblDiferenciaTransferencia);
            this.Controls.Add(this.lblMetodoCredito);
            this.Controls.Add(this.lblEsperadoCredito);
            this.Controls.Add(this.txtContadoCredito);
            this.Controls.Add(this.lblDiferenciaCredito);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.txtObservaciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCorteCaja";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corte de caja";
            this.Load += new System.EventHandler(this.frmCorteCaja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.pnlfooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblTopCorteCaja;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblTituloFondoInicial;
        private DevExpress.XtraEditors.LabelControl lblFondoInicial;
        private DevExpress.XtraEditors.LabelControl lblTituloIngresos;
        private DevExpress.XtraEditors.LabelControl lblIngresos;
        private DevExpress.XtraEditors.LabelControl lblTituloEgresos;
        private DevExpress.XtraEditors.LabelControl lblEgresos;
        private DevExpress.XtraEditors.LabelControl lblTituloDevoluciones;
        private DevExpress.XtraEditors.LabelControl lblDevoluciones;
        private DevExpress.XtraEditors.LabelControl lblEncabezadoMetodoPago;
        private DevExpress.XtraEditors.LabelControl lblEncabezadoEsperado;
        private DevExpress.XtraEditors.LabelControl lblEncabezadoContado;
        private DevExpress.XtraEditors.LabelControl lblEncabezadoDiferencia;
        private DevExpress.XtraEditors.LabelControl lblMetodoEfectivo;
        private DevExpress.XtraEditors.LabelControl lblEsperadoEfectivo;
        private Guna.UI2.WinForms.Guna2TextBox txtContadoEfectivo;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaEfectivo;
        private DevExpress.XtraEditors.LabelControl lblMetodoTarjeta;
        private DevExpress.XtraEditors.LabelControl lblEsperadoTarjeta;
        private Guna.UI2.WinForms.Guna2TextBox txtContadoTarjeta;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaTarjeta;
        private DevExpress.XtraEditors.LabelControl lblMetodoTransferencia;
        private DevExpress.XtraEditors.LabelControl lblEsperadoTransferencia;
        private Guna.UI2.WinForms.Guna2TextBox txtContadoTransferencia;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaTransferencia;
        private DevExpress.XtraEditors.LabelControl lblMetodoCredito;
        private DevExpress.XtraEditors.LabelControl lblEsperadoCredito;
        private Guna.UI2.WinForms.Guna2TextBox txtContadoCredito;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaCredito;
        private DevExpress.XtraEditors.LabelControl lblObservaciones;
        private Guna.UI2.WinForms.Guna2TextBox txtObservaciones;
        private System.Windows.Forms.Panel pnlfooter;
        private Guna.UI2.WinForms.Guna2Button btnCancelar;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
    }
}
