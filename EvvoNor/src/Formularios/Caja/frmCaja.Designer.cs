namespace EvvoNor.Formularios.Caja
{
    partial class frmCaja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaja));
            this.pnlCaja = new DevExpress.XtraEditors.PanelControl();
            this.pnlEfectivoInicial = new System.Windows.Forms.Panel();
            this.lblFondoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblFondoEncabezado = new DevExpress.XtraEditors.LabelControl();
            this.lblEfecitivoInicial = new DevExpress.XtraEditors.LabelControl();
            this.geFondoInicial = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.geCaja = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.btnCorteCaja = new Guna.UI2.WinForms.Guna2Button();
            this.lblCajero = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaCaja = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusCaja = new System.Windows.Forms.Label();
            this.pnlFechaCaja = new System.Windows.Forms.Panel();
            this.geFechaCaja = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaja)).BeginInit();
            this.pnlEfectivoInicial.SuspendLayout();
            this.pnlFechaCaja.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCaja
            // 
            this.pnlCaja.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCaja.Appearance.Options.UseBackColor = true;
            this.pnlCaja.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCaja.Location = new System.Drawing.Point(12, 70);
            this.pnlCaja.Name = "pnlCaja";
            this.pnlCaja.Padding = new System.Windows.Forms.Padding(25);
            this.pnlCaja.Size = new System.Drawing.Size(839, 501);
            this.pnlCaja.TabIndex = 0;
            // 
            // pnlEfectivoInicial
            // 
            this.pnlEfectivoInicial.BackColor = System.Drawing.Color.White;
            this.pnlEfectivoInicial.Controls.Add(this.lblFondoInicial);
            this.pnlEfectivoInicial.Controls.Add(this.lblFondoEncabezado);
            this.pnlEfectivoInicial.Controls.Add(this.lblEfecitivoInicial);
            this.pnlEfectivoInicial.Location = new System.Drawing.Point(12, 5);
            this.pnlEfectivoInicial.Name = "pnlEfectivoInicial";
            this.pnlEfectivoInicial.Size = new System.Drawing.Size(325, 63);
            this.pnlEfectivoInicial.TabIndex = 211;
            // 
            // lblFondoInicial
            // 
            this.lblFondoInicial.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFondoInicial.Appearance.Options.UseFont = true;
            this.lblFondoInicial.Appearance.Options.UseTextOptions = true;
            this.lblFondoInicial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFondoInicial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFondoInicial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFondoInicial.Location = new System.Drawing.Point(115, 32);
            this.lblFondoInicial.Name = "lblFondoInicial";
            this.lblFondoInicial.Size = new System.Drawing.Size(181, 20);
            this.lblFondoInicial.TabIndex = 2;
            this.lblFondoInicial.Text = "$0.00";
            // 
            // lblFondoEncabezado
            // 
            this.lblFondoEncabezado.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFondoEncabezado.Appearance.Options.UseFont = true;
            this.lblFondoEncabezado.Location = new System.Drawing.Point(24, 32);
            this.lblFondoEncabezado.Name = "lblFondoEncabezado";
            this.lblFondoEncabezado.Size = new System.Drawing.Size(85, 20);
            this.lblFondoEncabezado.TabIndex = 1;
            this.lblFondoEncabezado.Text = "Fondo inicial";
            // 
            // lblEfecitivoInicial
            // 
            this.lblEfecitivoInicial.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEfecitivoInicial.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblEfecitivoInicial.Appearance.Options.UseFont = true;
            this.lblEfecitivoInicial.Appearance.Options.UseForeColor = true;
            this.lblEfecitivoInicial.Location = new System.Drawing.Point(24, 6);
            this.lblEfecitivoInicial.Name = "lblEfecitivoInicial";
            this.lblEfecitivoInicial.Size = new System.Drawing.Size(56, 20);
            this.lblEfecitivoInicial.TabIndex = 0;
            this.lblEfecitivoInicial.Text = "Efectivo";
            // 
            // geFondoInicial
            // 
            this.geFondoInicial.BorderRadius = 18;
            this.geFondoInicial.TargetControl = this.pnlEfectivoInicial;
            // 
            // geCaja
            // 
            this.geCaja.BorderRadius = 18;
            this.geCaja.TargetControl = this.pnlCaja;
            // 
            // btnCorteCaja
            // 
            this.btnCorteCaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCorteCaja.BackColor = System.Drawing.Color.Transparent;
            this.btnCorteCaja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCorteCaja.BorderColor = System.Drawing.Color.Silver;
            this.btnCorteCaja.BorderRadius = 6;
            this.btnCorteCaja.BorderThickness = 1;
            this.btnCorteCaja.CheckedState.Parent = this.btnCorteCaja;
            this.btnCorteCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCorteCaja.CustomImages.Parent = this.btnCorteCaja;
            this.btnCorteCaja.FillColor = System.Drawing.Color.DodgerBlue;
            this.btnCorteCaja.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCorteCaja.ForeColor = System.Drawing.Color.White;
            this.btnCorteCaja.HoverState.FillColor = System.Drawing.Color.DeepSkyBlue;
            this.btnCorteCaja.HoverState.Parent = this.btnCorteCaja;
            this.btnCorteCaja.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCorteCaja.Location = new System.Drawing.Point(1206, 5);
            this.btnCorteCaja.Name = "btnCorteCaja";
            this.btnCorteCaja.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCorteCaja.ShadowDecoration.Parent = this.btnCorteCaja;
            this.btnCorteCaja.Size = new System.Drawing.Size(115, 47);
            this.btnCorteCaja.TabIndex = 212;
            this.btnCorteCaja.Text = "Generar corte";
            this.btnCorteCaja.Click += new System.EventHandler(this.btnCorteCaja_Click);
            // 
            // lblCajero
            // 
            this.lblCajero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCajero.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCajero.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCajero.Appearance.Options.UseFont = true;
            this.lblCajero.Appearance.Options.UseForeColor = true;
            this.lblCajero.Location = new System.Drawing.Point(17, 31);
            this.lblCajero.Name = "lblCajero";
            this.lblCajero.Size = new System.Drawing.Size(8, 25);
            this.lblCajero.TabIndex = 214;
            this.lblCajero.Text = "-";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(17, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 20);
            this.labelControl4.TabIndex = 213;
            this.labelControl4.Text = "Cajero";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(245, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 20);
            this.labelControl1.TabIndex = 215;
            this.labelControl1.Text = "Fecha de caja";
            // 
            // lblFechaCaja
            // 
            this.lblFechaCaja.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lblFechaCaja.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFechaCaja.Appearance.Options.UseFont = true;
            this.lblFechaCaja.Appearance.Options.UseForeColor = true;
            this.lblFechaCaja.Location = new System.Drawing.Point(245, 32);
            this.lblFechaCaja.Name = "lblFechaCaja";
            this.lblFechaCaja.Size = new System.Drawing.Size(6, 20);
            this.lblFechaCaja.TabIndex = 216;
            this.lblFechaCaja.Text = "-";
            // 
            // lblStatusCaja
            // 
            this.lblStatusCaja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(240)))));
            this.lblStatusCaja.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusCaja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(122)))), ((int)(((byte)(136)))));
            this.lblStatusCaja.Location = new System.Drawing.Point(425, 18);
            this.lblStatusCaja.Name = "lblStatusCaja";
            this.lblStatusCaja.Size = new System.Drawing.Size(70, 25);
            this.lblStatusCaja.TabIndex = 218;
            this.lblStatusCaja.Text = "Cerrada";
            this.lblStatusCaja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFechaCaja
            // 
            this.pnlFechaCaja.BackColor = System.Drawing.Color.White;
            this.pnlFechaCaja.Controls.Add(this.labelControl1);
            this.pnlFechaCaja.Controls.Add(this.lblCajero);
            this.pnlFechaCaja.Controls.Add(this.labelControl4);
            this.pnlFechaCaja.Controls.Add(this.lblStatusCaja);
            this.pnlFechaCaja.Controls.Add(this.lblFechaCaja);
            this.pnlFechaCaja.Location = new System.Drawing.Point(340, 5);
            this.pnlFechaCaja.Name = "pnlFechaCaja";
            this.pnlFechaCaja.Size = new System.Drawing.Size(511, 63);
            this.pnlFechaCaja.TabIndex = 219;
            // 
            // geFechaCaja
            // 
            this.geFechaCaja.BorderRadius = 18;
            this.geFechaCaja.TargetControl = this.pnlFechaCaja;
            // 
            // frmCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1333, 629);
            this.Controls.Add(this.pnlFechaCaja);
            this.Controls.Add(this.btnCorteCaja);
            this.Controls.Add(this.pnlEfectivoInicial);
            this.Controls.Add(this.pnlCaja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Caja";
            this.Load += new System.EventHandler(this.frmCaja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaja)).EndInit();
            this.pnlEfectivoInicial.ResumeLayout(false);
            this.pnlEfectivoInicial.PerformLayout();
            this.pnlFechaCaja.ResumeLayout(false);
            this.pnlFechaCaja.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlCaja;
        private System.Windows.Forms.Panel pnlEfectivoInicial;
        private DevExpress.XtraEditors.LabelControl lblEfecitivoInicial;
        private DevExpress.XtraEditors.LabelControl lblFondoInicial;
        private DevExpress.XtraEditors.LabelControl lblFondoEncabezado;
        private Guna.UI2.WinForms.Guna2Elipse geFondoInicial;
        private Guna.UI2.WinForms.Guna2Elipse geCaja;
        private Guna.UI2.WinForms.Guna2Button btnCorteCaja;
        private DevExpress.XtraEditors.LabelControl lblCajero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblFechaCaja;
        private System.Windows.Forms.Label lblStatusCaja;
        private System.Windows.Forms.Panel pnlFechaCaja;
        private Guna.UI2.WinForms.Guna2Elipse geFechaCaja;
    }
}
