namespace EvvoNor.Controles
{
    partial class ctrlCajaTotales
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlCajaTotales));
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.lblTotalMetodoPagos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalEfectivo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTarjeta = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.geTotales = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.btnEfectivo = new Guna.UI2.WinForms.Guna2Button();
            this.btnTarjeta = new Guna.UI2.WinForms.Guna2Button();
            this.btnTransferencia = new Guna.UI2.WinForms.Guna2Button();
            this.btnCredito = new Guna.UI2.WinForms.Guna2Button();
            this.lblTotalCredito = new DevExpress.XtraEditors.LabelControl();
            this.pnlfooter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlfooter.Controls.Add(this.lblTotalMetodoPagos);
            this.pnlfooter.Controls.Add(this.labelControl3);
            this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfooter.Location = new System.Drawing.Point(0, 391);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(788, 59);
            this.pnlfooter.TabIndex = 0;
            // 
            // lblTotalMetodoPagos
            // 
            this.lblTotalMetodoPagos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMetodoPagos.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalMetodoPagos.Appearance.Options.UseFont = true;
            this.lblTotalMetodoPagos.Appearance.Options.UseForeColor = true;
            this.lblTotalMetodoPagos.Location = new System.Drawing.Point(663, 25);
            this.lblTotalMetodoPagos.Name = "lblTotalMetodoPagos";
            this.lblTotalMetodoPagos.Size = new System.Drawing.Size(40, 20);
            this.lblTotalMetodoPagos.TabIndex = 2;
            this.lblTotalMetodoPagos.Text = "$0.00";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(14, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 28);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Total";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 58);
            this.panel1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(663, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Total Esperado";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Metodo de pago";
            // 
            // lblTotalEfectivo
            // 
            this.lblTotalEfectivo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalEfectivo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTotalEfectivo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.lblTotalEfectivo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalEfectivo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalEfectivo.Appearance.Options.UseBackColor = true;
            this.lblTotalEfectivo.Appearance.Options.UseBorderColor = true;
            this.lblTotalEfectivo.Appearance.Options.UseFont = true;
            this.lblTotalEfectivo.Appearance.Options.UseForeColor = true;
            this.lblTotalEfectivo.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalEfectivo.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalEfectivo.AppearanceDisabled.Options.UseBackColor = true;
            this.lblTotalEfectivo.AppearanceDisabled.Options.UseForeColor = true;
            this.lblTotalEfectivo.Enabled = false;
            this.lblTotalEfectivo.Location = new System.Drawing.Point(663, 89);
            this.lblTotalEfectivo.Name = "lblTotalEfectivo";
            this.lblTotalEfectivo.Size = new System.Drawing.Size(40, 20);
            this.lblTotalEfectivo.TabIndex = 3;
            this.lblTotalEfectivo.Text = "$0.00";
            // 
            // lblTotalTarjeta
            // 
            this.lblTotalTarjeta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTarjeta.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalTarjeta.Appearance.Options.UseFont = true;
            this.lblTotalTarjeta.Appearance.Options.UseForeColor = true;
            this.lblTotalTarjeta.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalTarjeta.AppearanceDisabled.Options.UseForeColor = true;
            this.lblTotalTarjeta.Enabled = false;
            this.lblTotalTarjeta.Location = new System.Drawing.Point(663, 168);
            this.lblTotalTarjeta.Name = "lblTotalTarjeta";
            this.lblTotalTarjeta.Size = new System.Drawing.Size(40, 20);
            this.lblTotalTarjeta.TabIndex = 4;
            this.lblTotalTarjeta.Text = "$0.00";
            // 
            // lblTotalTransferencia
            // 
            this.lblTotalTransferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTransferencia.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalTransferencia.Appearance.Options.UseFont = true;
            this.lblTotalTransferencia.Appearance.Options.UseForeColor = true;
            this.lblTotalTransferencia.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalTransferencia.AppearanceDisabled.Options.UseForeColor = true;
            this.lblTotalTransferencia.Enabled = false;
            this.lblTotalTransferencia.Location = new System.Drawing.Point(663, 256);
            this.lblTotalTransferencia.Name = "lblTotalTransferencia";
            this.lblTotalTransferencia.Size = new System.Drawing.Size(40, 20);
            this.lblTotalTransferencia.TabIndex = 5;
            this.lblTotalTransferencia.Text = "$0.00";
            // 
            // geTotales
            // 
            this.geTotales.BorderRadius = 18;
            this.geTotales.TargetControl = this;
            // 
            // btnEfectivo
            // 
            this.btnEfectivo.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnEfectivo.BorderThickness = 1;
            this.btnEfectivo.CheckedState.Parent = this.btnEfectivo;
            this.btnEfectivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEfectivo.CustomImages.Parent = this.btnEfectivo;
            this.btnEfectivo.FillColor = System.Drawing.Color.White;
            this.btnEfectivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnEfectivo.ForeColor = System.Drawing.Color.DimGray;
            this.btnEfectivo.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btnEfectivo.HoverState.Parent = this.btnEfectivo;
            this.btnEfectivo.Image = ((System.Drawing.Image)(resources.GetObject("btnEfectivo.Image")));
            this.btnEfectivo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnEfectivo.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEfectivo.Location = new System.Drawing.Point(0, 58);
            this.btnEfectivo.Name = "btnEfectivo";
            this.btnEfectivo.PressedColor = System.Drawing.Color.White;
            this.btnEfectivo.PressedDepth = 0;
            this.btnEfectivo.ShadowDecoration.Parent = this.btnEfectivo;
            this.btnEfectivo.Size = new System.Drawing.Size(787, 84);
            this.btnEfectivo.TabIndex = 6;
            this.btnEfectivo.Text = "Efectivo";
            this.btnEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnEfectivo.Click += new System.EventHandler(this.btnEfectivo_Click);
            this.btnEfectivo.MouseEnter += new System.EventHandler(this.btnEfectivo_MouseEnter);
            this.btnEfectivo.MouseLeave += new System.EventHandler(this.btnEfectivo_MouseLeave);
            // 
            // btnTarjeta
            // 
            this.btnTarjeta.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnTarjeta.BorderThickness = 1;
            this.btnTarjeta.CheckedState.Parent = this.btnTarjeta;
            this.btnTarjeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarjeta.CustomImages.Parent = this.btnTarjeta;
            this.btnTarjeta.FillColor = System.Drawing.Color.White;
            this.btnTarjeta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnTarjeta.ForeColor = System.Drawing.Color.DimGray;
            this.btnTarjeta.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btnTarjeta.HoverState.Parent = this.btnTarjeta;
            this.btnTarjeta.Image = ((System.Drawing.Image)(resources.GetObject("btnTarjeta.Image")));
            this.btnTarjeta.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnTarjeta.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTarjeta.Location = new System.Drawing.Point(0, 141);
            this.btnTarjeta.Name = "btnTarjeta";
            this.btnTarjeta.PressedColor = System.Drawing.Color.White;
            this.btnTarjeta.PressedDepth = 0;
            this.btnTarjeta.ShadowDecoration.Parent = this.btnTarjeta;
            this.btnTarjeta.Size = new System.Drawing.Size(787, 84);
            this.btnTarjeta.TabIndex = 7;
            this.btnTarjeta.Text = "Tarjeta";
            this.btnTarjeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnTarjeta.Click += new System.EventHandler(this.btnTarjeta_Click);
            this.btnTarjeta.MouseEnter += new System.EventHandler(this.btnTarjeta_MouseEnter);
            this.btnTarjeta.MouseLeave += new System.EventHandler(this.btnTarjeta_MouseLeave);
            // 
            // btnTransferencia
            // 
            this.btnTransferencia.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnTransferencia.BorderThickness = 1;
            this.btnTransferencia.CheckedState.Parent = this.btnTransferencia;
            this.btnTransferencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferencia.CustomImages.Parent = this.btnTransferencia;
            this.btnTransferencia.FillColor = System.Drawing.Color.White;
            this.btnTransferencia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnTransferencia.ForeColor = System.Drawing.Color.DimGray;
            this.btnTransferencia.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btnTransferencia.HoverState.Parent = this.btnTransferencia;
            this.btnTransferencia.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferencia.Image")));
            this.btnTransferencia.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnTransferencia.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTransferencia.Location = new System.Drawing.Point(0, 224);
            this.btnTransferencia.Name = "btnTransferencia";
            this.btnTransferencia.PressedColor = System.Drawing.Color.White;
            this.btnTransferencia.PressedDepth = 0;
            this.btnTransferencia.ShadowDecoration.Parent = this.btnTransferencia;
            this.btnTransferencia.Size = new System.Drawing.Size(787, 84);
            this.btnTransferencia.TabIndex = 8;
            this.btnTransferencia.Text = "Transferencia";
            this.btnTransferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnTransferencia.Click += new System.EventHandler(this.btnTransferencia_Click);
            this.btnTransferencia.MouseEnter += new System.EventHandler(this.btnTransferencia_MouseEnter);
            this.btnTransferencia.MouseLeave += new System.EventHandler(this.btnTransferencia_MouseLeave);
            // 
            // btnCredito
            // 
            this.btnCredito.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCredito.BorderThickness = 1;
            this.btnCredito.CheckedState.Parent = this.btnCredito;
            this.btnCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredito.CustomImages.Parent = this.btnCredito;
            this.btnCredito.FillColor = System.Drawing.Color.White;
            this.btnCredito.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCredito.ForeColor = System.Drawing.Color.DimGray;
            this.btnCredito.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btnCredito.HoverState.Parent = this.btnCredito;
            this.btnCredito.Image = ((System.Drawing.Image)(resources.GetObject("btnCredito.Image")));
            this.btnCredito.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCredito.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCredito.Location = new System.Drawing.Point(0, 307);
            this.btnCredito.Name = "btnCredito";
            this.btnCredito.PressedColor = System.Drawing.Color.White;
            this.btnCredito.PressedDepth = 0;
            this.btnCredito.ShadowDecoration.Parent = this.btnCredito;
            this.btnCredito.Size = new System.Drawing.Size(787, 84);
            this.btnCredito.TabIndex = 9;
            this.btnCredito.Text = "Crédito";
            this.btnCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCredito.Click += new System.EventHandler(this.btnCredito_Click);
            this.btnCredito.MouseEnter += new System.EventHandler(this.btnCredito_MouseEnter);
            this.btnCredito.MouseLeave += new System.EventHandler(this.btnCredito_MouseLeave);
            // 
            // lblTotalCredito
            // 
            this.lblTotalCredito.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCredito.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalCredito.Appearance.Options.UseFont = true;
            this.lblTotalCredito.Appearance.Options.UseForeColor = true;
            this.lblTotalCredito.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalCredito.AppearanceDisabled.Options.UseForeColor = true;
            this.lblTotalCredito.Enabled = false;
            this.lblTotalCredito.Location = new System.Drawing.Point(663, 339);
            this.lblTotalCredito.Name = "lblTotalCredito";
            this.lblTotalCredito.Size = new System.Drawing.Size(40, 20);
            this.lblTotalCredito.TabIndex = 10;
            this.lblTotalCredito.Text = "$0.00";
            // 
            // ctrlCajaTotales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTotalCredito);
            this.Controls.Add(this.lblTotalTransferencia);
            this.Controls.Add(this.lblTotalTarjeta);
            this.Controls.Add(this.btnTransferencia);
            this.Controls.Add(this.btnTarjeta);
            this.Controls.Add(this.lblTotalEfectivo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlfooter);
            this.Controls.Add(this.btnEfectivo);
            this.Controls.Add(this.btnCredito);
            this.Name = "ctrlCajaTotales";
            this.Size = new System.Drawing.Size(788, 450);
            this.Load += new System.EventHandler(this.ctrlCajaTotales_Load);
            this.pnlfooter.ResumeLayout(false);
            this.pnlfooter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlfooter;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTotalMetodoPagos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTotalEfectivo;
        private DevExpress.XtraEditors.LabelControl lblTotalTarjeta;
        private DevExpress.XtraEditors.LabelControl lblTotalTransferencia;
        private Guna.UI2.WinForms.Guna2Elipse geTotales;
        private Guna.UI2.WinForms.Guna2Button btnEfectivo;
        private Guna.UI2.WinForms.Guna2Button btnTransferencia;
        private Guna.UI2.WinForms.Guna2Button btnTarjeta;
        private DevExpress.XtraEditors.LabelControl lblTotalCredito;
        private Guna.UI2.WinForms.Guna2Button btnCredito;
    }
}
