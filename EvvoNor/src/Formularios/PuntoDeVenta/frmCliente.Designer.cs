namespace EvvoNor.Formularios.PuntoDeVenta
{
    partial class frmCliente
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCliente = new System.Windows.Forms.Label();
            this.slueCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slueClienteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.slueCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.DimGray;
            this.lblCliente.Location = new System.Drawing.Point(12, 16);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(200, 20);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Propietario y mascota";
            // 
            // slueCliente
            // 
            this.slueCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.slueCliente.Properties.Appearance.Options.UseFont = true;
            this.slueCliente.Properties.NullText = "Seleccione";
            this.slueCliente.Properties.PopupView = this.slueClienteView;
            this.slueClienteView.Name = "slueClienteView";
            this.slueClienteView.OptionsView.ShowGroupPanel = false;
            this.slueCliente.Location = new System.Drawing.Point(12, 44);
            this.slueCliente.Name = "slueCliente";
            this.slueCliente.Size = new System.Drawing.Size(496, 28);
            this.slueCliente.TabIndex = 1;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardar.Location = new System.Drawing.Point(256, 102);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(252, 36);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 150);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.slueCliente);
            this.Controls.Add(this.lblCliente);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.frmCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.slueCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit slueCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView slueClienteView;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
    }
}
