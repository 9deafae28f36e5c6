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
            this.lblPrecioUnitario = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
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
            this.lblDescripcion.Size = new System.Drawing.Size(270, 17);
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "Producto";
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioUnitario.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblPrecioUnitario.Appearance.Options.UseFont = true;
            this.lblPrecioUnitario.Appearance.Options.UseForeColor = true;
            this.lblPrecioUnitario.Location = new System.Drawing.Point(72, 36);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(200, 15);
            this.lblPrecioUnitario.TabIndex = 2;
            this.lblPrecioUnitario.Text = "$0.00 c/u";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Appearance.Options.UseFont = true;
            this.lblCantidad.Location = new System.Drawing.Point(350, 24);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(80, 17);
            this.lblCantidad.TabIndex = 4;
            this.lblCantidad.Text = "1.00";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(436, 24);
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
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblPrecioUnitario);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.pbProducto);
            this.Name = "ctlProductoVentaDetalle";
            this.Size = new System.Drawing.Size(536, 68);
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pbProducto;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.LabelControl lblPrecioUnitario;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraEditors.LabelControl lblTotal;
    }
}
