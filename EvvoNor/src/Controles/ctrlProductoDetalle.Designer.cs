namespace EvvoNor.Controles
{
    partial class ctrlProductoDetalle
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProductoDetalle));
            this.pbProducto = new DevExpress.XtraEditors.PictureEdit();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCorto = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecioPublico = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo_SubTipo = new DevExpress.XtraEditors.LabelControl();
            this.geProductoDetalle = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProducto
            // 
            this.pbProducto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbProducto.BackgroundImage")));
            this.pbProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProducto.EditValue = ((object)(resources.GetObject("pbProducto.EditValue")));
            this.pbProducto.Enabled = false;
            this.pbProducto.Location = new System.Drawing.Point(0, 0);
            this.pbProducto.Name = "pbProducto";
            this.pbProducto.Properties.AllowFocused = false;
            this.pbProducto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pbProducto.Properties.Appearance.Options.UseBackColor = true;
            this.pbProducto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbProducto.Properties.ReadOnly = true;
            this.pbProducto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbProducto.Properties.ShowMenu = false;
            this.pbProducto.Properties.UseDisabledStatePainter = false;
            this.pbProducto.Size = new System.Drawing.Size(229, 93);
            this.pbProducto.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Appearance.Options.UseFont = true;
            this.lblNombre.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.lblNombre.AppearanceDisabled.Options.UseForeColor = true;
            this.lblNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNombre.Enabled = false;
            this.lblNombre.Location = new System.Drawing.Point(6, 97);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(222, 15);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "HYDRO-SKIN JABÓN DERMATOLÓGICO";
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCorto.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblNombreCorto.Appearance.Options.UseFont = true;
            this.lblNombreCorto.Appearance.Options.UseForeColor = true;
            this.lblNombreCorto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNombreCorto.Enabled = false;
            this.lblNombreCorto.Location = new System.Drawing.Point(6, 115);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.Size = new System.Drawing.Size(70, 15);
            this.lblNombreCorto.TabIndex = 2;
            this.lblNombreCorto.Text = "HYDRO-SKIN";
            // 
            // lblPrecioPublico
            // 
            this.lblPrecioPublico.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioPublico.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPrecioPublico.Appearance.Options.UseFont = true;
            this.lblPrecioPublico.Appearance.Options.UseForeColor = true;
            this.lblPrecioPublico.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPrecioPublico.AppearanceDisabled.Options.UseForeColor = true;
            this.lblPrecioPublico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrecioPublico.Enabled = false;
            this.lblPrecioPublico.Location = new System.Drawing.Point(6, 152);
            this.lblPrecioPublico.Name = "lblPrecioPublico";
            this.lblPrecioPublico.Size = new System.Drawing.Size(36, 15);
            this.lblPrecioPublico.TabIndex = 3;
            this.lblPrecioPublico.Text = "$19.99";
            // 
            // lblTipo_SubTipo
            // 
            this.lblTipo_SubTipo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo_SubTipo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTipo_SubTipo.Appearance.Options.UseFont = true;
            this.lblTipo_SubTipo.Appearance.Options.UseForeColor = true;
            this.lblTipo_SubTipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTipo_SubTipo.Enabled = false;
            this.lblTipo_SubTipo.Location = new System.Drawing.Point(6, 133);
            this.lblTipo_SubTipo.Name = "lblTipo_SubTipo";
            this.lblTipo_SubTipo.Size = new System.Drawing.Size(164, 15);
            this.lblTipo_SubTipo.TabIndex = 4;
            this.lblTipo_SubTipo.Text = "Medicamentos - Medicamento";
            // 
            // geProductoDetalle
            // 
            this.geProductoDetalle.BorderRadius = 7;
            this.geProductoDetalle.TargetControl = this;
            // 
            // ctrlProductoDetalle
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 244, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblTipo_SubTipo);
            this.Controls.Add(this.lblPrecioPublico);
            this.Controls.Add(this.lblNombreCorto);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.pbProducto);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ctrlProductoDetalle";
            this.Size = new System.Drawing.Size(232, 173);
            this.Enter += new System.EventHandler(this.ctrlProductoDetalle_Enter);
            this.Leave += new System.EventHandler(this.ctrlProductoDetalle_Leave);
            this.MouseLeave += new System.EventHandler(this.ctrlProductoDetalle_MouseLeave);
            this.MouseHover += new System.EventHandler(this.ctrlProductoDetalle_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pbProducto;
        public DevExpress.XtraEditors.LabelControl lblNombre;
        public DevExpress.XtraEditors.LabelControl lblNombreCorto;
        public DevExpress.XtraEditors.LabelControl lblPrecioPublico;
        public DevExpress.XtraEditors.LabelControl lblTipo_SubTipo;
        private Guna.UI2.WinForms.Guna2Elipse geProductoDetalle;

        public long atrProducto;
    }
}
