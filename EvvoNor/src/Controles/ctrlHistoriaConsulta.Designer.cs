namespace EvvoNor.Controles
{
    partial class ctrlHistoriaConsulta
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
            this.lblTransaccion = new System.Windows.Forms.Label();
            this.lblFechaHistorial = new System.Windows.Forms.Label();
            this.lblTextoCuerpo = new DevExpress.XtraEditors.LabelControl();
            this.geHistorial = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.gsHeader = new Guna.UI2.WinForms.Guna2Separator();
            this.gsLineaTiempo = new Guna.UI2.WinForms.Guna2VSeparator();
            this.lblStatusCancelado = new System.Windows.Forms.Label();
            this.pbImagenTransaccion = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenTransaccion)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTransaccion
            // 
            this.lblTransaccion.AutoSize = true;
            this.lblTransaccion.BackColor = System.Drawing.Color.Transparent;
            this.lblTransaccion.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransaccion.ForeColor = System.Drawing.Color.Gray;
            this.lblTransaccion.Location = new System.Drawing.Point(213, 2);
            this.lblTransaccion.Name = "lblTransaccion";
            this.lblTransaccion.Size = new System.Drawing.Size(184, 20);
            this.lblTransaccion.TabIndex = 58;
            this.lblTransaccion.Text = "Examenes De Laboratorio";
            // 
            // lblFechaHistorial
            // 
            this.lblFechaHistorial.AutoSize = true;
            this.lblFechaHistorial.BackColor = System.Drawing.Color.Transparent;
            this.lblFechaHistorial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaHistorial.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblFechaHistorial.Location = new System.Drawing.Point(30, 5);
            this.lblFechaHistorial.Name = "lblFechaHistorial";
            this.lblFechaHistorial.Size = new System.Drawing.Size(145, 17);
            this.lblFechaHistorial.TabIndex = 59;
            this.lblFechaHistorial.Text = "2024-02-13 10:33 a.m. ";
            // 
            // lblTextoCuerpo
            // 
            this.lblTextoCuerpo.AllowHtmlString = true;
            this.lblTextoCuerpo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextoCuerpo.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblTextoCuerpo.Appearance.Options.UseFont = true;
            this.lblTextoCuerpo.Appearance.Options.UseForeColor = true;
            this.lblTextoCuerpo.Appearance.Options.UseTextOptions = true;
            this.lblTextoCuerpo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTextoCuerpo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTextoCuerpo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTextoCuerpo.Location = new System.Drawing.Point(33, 28);
            this.lblTextoCuerpo.Name = "lblTextoCuerpo";
            this.lblTextoCuerpo.Size = new System.Drawing.Size(449, 68);
            this.lblTextoCuerpo.TabIndex = 113;
            this.lblTextoCuerpo.Text = "V. 123 (12) #13213.\r\n<b>Fecha consulta:</b> 2024-03-20 06:51 p. m.\r\n<b>Motivo:</b> t\r\n<b>Detalles del examen:</b> t.";
            // 
            // geHistorial
            // 
            this.geHistorial.BorderRadius = 16;
            this.geHistorial.TargetControl = this;
            // 
            // gsHeader
            // 
            this.gsHeader.Location = new System.Drawing.Point(24, 20);
            this.gsHeader.Name = "gsHeader";
            this.gsHeader.Size = new System.Drawing.Size(470, 10);
            this.gsHeader.TabIndex = 120;
            // 
            // gsLineaTiempo
            // 
            this.gsLineaTiempo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gsLineaTiempo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.gsLineaTiempo.FillColor = System.Drawing.SystemColors.MenuHighlight;
            this.gsLineaTiempo.FillThickness = 3;
            this.gsLineaTiempo.Location = new System.Drawing.Point(506, 1);
            this.gsLineaTiempo.Name = "gsLineaTiempo";
            this.gsLineaTiempo.Size = new System.Drawing.Size(10, 97);
            this.gsLineaTiempo.TabIndex = 121;
            // 
            // lblStatusCancelado
            // 
            this.lblStatusCancelado.AutoSize = true;
            this.lblStatusCancelado.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusCancelado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblStatusCancelado.Location = new System.Drawing.Point(401, 1);
            this.lblStatusCancelado.Name = "lblStatusCancelado";
            this.lblStatusCancelado.Size = new System.Drawing.Size(99, 20);
            this.lblStatusCancelado.TabIndex = 122;
            this.lblStatusCancelado.Text = "CANCELADO";
            this.lblStatusCancelado.Visible = false;
            // 
            // pbImagenTransaccion
            // 
            this.pbImagenTransaccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbImagenTransaccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImagenTransaccion.Location = new System.Drawing.Point(488, 20);
            this.pbImagenTransaccion.Name = "pbImagenTransaccion";
            this.pbImagenTransaccion.Size = new System.Drawing.Size(46, 46);
            this.pbImagenTransaccion.TabIndex = 123;
            this.pbImagenTransaccion.TabStop = false;
            this.pbImagenTransaccion.Click += new System.EventHandler(this.pbImagenTransaccion_Click);
            // 
            // ctrlHistoriaConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.Controls.Add(this.lblTransaccion);
            this.Controls.Add(this.pbImagenTransaccion);
            this.Controls.Add(this.lblStatusCancelado);
            this.Controls.Add(this.gsLineaTiempo);
            this.Controls.Add(this.lblTextoCuerpo);
            this.Controls.Add(this.lblFechaHistorial);
            this.Controls.Add(this.gsHeader);
            this.Name = "ctrlHistoriaConsulta";
            this.Size = new System.Drawing.Size(537, 99);
            ((System.ComponentModel.ISupportInitialize)(this.pbImagenTransaccion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTransaccion;
        private System.Windows.Forms.Label lblFechaHistorial;
        private DevExpress.XtraEditors.LabelControl lblTextoCuerpo;
        private Guna.UI2.WinForms.Guna2Elipse geHistorial;
        private Guna.UI2.WinForms.Guna2Separator gsHeader;
        private Guna.UI2.WinForms.Guna2VSeparator gsLineaTiempo;
        private System.Windows.Forms.Label lblStatusCancelado;
        private System.Windows.Forms.PictureBox pbImagenTransaccion;
    }
}
