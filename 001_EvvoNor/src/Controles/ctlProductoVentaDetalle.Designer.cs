namespace EvvoNor.Controles
{
    partial class ctlProductoVentaDetalle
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pbProducto = new DevExpress.XtraEditors.PictureEdit();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProducto
            // 
            this.pbProducto.Location = new System.Drawing.Point(6, 6);
            this.pbProducto.Name = "pbProducto";
            this.pbProducto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pbProducto.Properties.Appearance.Options.UseBackColor = true;
            this.pbProducto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbProducto.Properties.ReadOnly = true;
            this.pbProducto.Properties.ShowMenu = false;
            this.pbProducto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbProducto.Size = new System.Drawing.Size(56, 56);
            this.pbProducto.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Appearance.Options.UseFont = true;
            this.lblDescripcion.Location = new System.Drawing.Point(72, 12);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(300, 17);
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "Producto";
            // 
            // lblCantidadPrecio
            // 
            this.lblCantidadPrecio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidadPrecio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblCantidadPrecio.Appearance.Options.UseFont = true;
            this.lblCantidadPrecio.Appearance.Options.UseForeColor = true;
            this.lblCantidadPrecio.Location = new System.Drawing.Point(72, 36);
            this.lblCantidadPrecio.Name = "lblCantidadPrecio";
            this.lblCantidadPrecio.Size = new System.Drawing.Size(200, 15);
            this.lblCantidadPrecio.TabIndex = 2;
            this.lblCantidadPrecio.Text = "1.00 x $0.00";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(400, 24);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(100, 17);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "$0.00";
            // 
            // ctlProductoVentaDetalle
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblCantidadPrecio);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.pbProducto);
            this.Name = "ctlProductoVentaDetalle";
            this.Size = new System.Drawing.Size(510, 68);
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pbProducto;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.LabelControl lblCantidadPrecio;
        private DevExpress.XtraEditors.LabelControl lblTotal;
    }
}
