namespace EvvoNor.Controles
{
    partial class ctrlConceptoCantidadCaja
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
            this.lblConcepto = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblConcepto
            // 
            this.lblConcepto.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConcepto.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblConcepto.Appearance.Options.UseFont = true;
            this.lblConcepto.Appearance.Options.UseForeColor = true;
            this.lblConcepto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConcepto.Location = new System.Drawing.Point(14, 9);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(300, 20);
            this.lblConcepto.TabIndex = 0;
            this.lblConcepto.Text = "-";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCantidad.Appearance.Options.UseFont = true;
            this.lblCantidad.Appearance.Options.UseForeColor = true;
            this.lblCantidad.Appearance.Options.UseTextOptions = true;
            this.lblCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCantidad.Location = new System.Drawing.Point(320, 9);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(140, 20);
            this.lblCantidad.TabIndex = 1;
            this.lblCantidad.Text = "$0.00";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(0, 30);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(475, 10);
            this.separatorControl1.TabIndex = 2;
            // 
            // ctrlConceptoCantidadCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblConcepto);
            this.Name = "ctrlConceptoCantidadCaja";
            this.Size = new System.Drawing.Size(475, 40);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblConcepto;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
