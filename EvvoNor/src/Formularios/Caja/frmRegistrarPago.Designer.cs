namespace EvvoNor.Formularios.Caja
{
    partial class frmRegistrarPago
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
            this.lblEncPendiente = new System.Windows.Forms.Label();
            this.lblMontoPendiente = new System.Windows.Forms.Label();
            this.cbMetodoPago = new Guna.UI2.WinForms.Guna2ComboBox();
            this.txtImporte = new Guna.UI2.WinForms.Guna2TextBox();
            this.txtReferencia = new Guna.UI2.WinForms.Guna2TextBox();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            this.SuspendLayout();
            // 
            // lblEncPendiente
            // 
            this.lblEncPendiente.AutoSize = true;
            this.lblEncPendiente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncPendiente.ForeColor = System.Drawing.Color.DimGray;
            this.lblEncPendiente.Location = new System.Drawing.Point(12, 16);
            this.lblEncPendiente.Name = "lblEncPendiente";
            this.lblEncPendiente.Size = new System.Drawing.Size(120, 20);
            this.lblEncPendiente.TabIndex = 0;
            this.lblEncPendiente.Text = "Pendiente";
            // 
            // lblMontoPendiente
            // 
            this.lblMontoPendiente.AutoSize = true;
            this.lblMontoPendiente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoPendiente.ForeColor = System.Drawing.Color.Black;
            this.lblMontoPendiente.Location = new System.Drawing.Point(200, 12);
            this.lblMontoPendiente.Name = "lblMontoPendiente";
            this.lblMontoPendiente.Size = new System.Drawing.Size(200, 25);
            this.lblMontoPendiente.TabIndex = 1;
            this.lblMontoPendiente.Text = "$0.00";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.BackColor = System.Drawing.Color.Transparent;
            this.cbMetodoPago.BorderRadius = 3;
            this.cbMetodoPago.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMetodoPago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbMetodoPago.ItemHeight = 30;
            this.cbMetodoPago.Location = new System.Drawing.Point(12, 56);
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new System.Drawing.Size(396, 36);
            this.cbMetodoPago.TabIndex = 2;
            // 
            // txtImporte
            // 
            this.txtImporte.BorderRadius = 3;
            this.txtImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtImporte.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporte.PlaceholderText = "Importe";
            this.txtImporte.Location = new System.Drawing.Point(12, 104);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(396, 36);
            this.txtImporte.TabIndex = 3;
            this.txtImporte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImporte_KeyPress);
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderRadius = 3;
            this.txtReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReferencia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.PlaceholderText = "Referencia (opcional)";
            this.txtReferencia.Location = new System.Drawing.Point(12, 152);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(396, 36);
            this.txtReferencia.TabIndex = 4;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardar.Location = new System.Drawing.Point(156, 248);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(252, 36);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "Registrar pago";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmRegistrarPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.cbMetodoPago);
            this.Controls.Add(this.lblMontoPendiente);
            this.Controls.Add(this.lblEncPendiente);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmRegistrarPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrar pago";
            this.Load += new System.EventHandler(this.frmRegistrarPago_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEncPendiente;
        private System.Windows.Forms.Label lblMontoPendiente;
        private Guna.UI2.WinForms.Guna2ComboBox cbMetodoPago;
        private Guna.UI2.WinForms.Guna2TextBox txtImporte;
        private Guna.UI2.WinForms.Guna2TextBox txtReferencia;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
    }
}
