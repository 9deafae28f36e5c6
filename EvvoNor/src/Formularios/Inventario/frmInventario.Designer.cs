namespace EvvoNor.Formularios.Inventario
{
    partial class frmInventario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventario));
            this.btnAjusteDeInventario = new Guna.UI2.WinForms.Guna2Button();
            this.btnAgregarInventarioPorProducto = new Guna.UI2.WinForms.Guna2Button();
            this.btnAjusteInventarioMasivo = new Guna.UI2.WinForms.Guna2Button();
            this.btnAgregarInventarioMasivo = new Guna.UI2.WinForms.Guna2Button();
            this.SuspendLayout();
            // 
            // btnAjusteDeInventario
            // 
            this.btnAjusteDeInventario.BorderRadius = 3;
            this.btnAjusteDeInventario.CheckedState.Parent = this.btnAjusteDeInventario;
            this.btnAjusteDeInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjusteDeInventario.CustomImages.Parent = this.btnAjusteDeInventario;
            this.btnAjusteDeInventario.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAjusteDeInventario.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAjusteDeInventario.ForeColor = System.Drawing.Color.Gray;
            this.btnAjusteDeInventario.HoverState.Parent = this.btnAjusteDeInventario;
            this.btnAjusteDeInventario.Image = ((System.Drawing.Image)(resources.GetObject("btnAjusteDeInventario.Image")));
            this.btnAjusteDeInventario.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAjusteDeInventario.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAjusteDeInventario.Location = new System.Drawing.Point(12, 12);
            this.btnAjusteDeInventario.Name = "btnAjusteDeInventario";
            this.btnAjusteDeInventario.ShadowDecoration.Parent = this.btnAjusteDeInventario;
            this.btnAjusteDeInventario.Size = new System.Drawing.Size(316, 36);
            this.btnAjusteDeInventario.TabIndex = 111;
            this.btnAjusteDeInventario.Text = "Ajuste de inventario por producto";
            this.btnAjusteDeInventario.Click += new System.EventHandler(this.btnAjusteDeInventario_Click);
            // 
            // btnAgregarInventarioPorProducto
            // 
            this.btnAgregarInventarioPorProducto.BorderRadius = 3;
            this.btnAgregarInventarioPorProducto.CheckedState.Parent = this.btnAgregarInventarioPorProducto;
            this.btnAgregarInventarioPorProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarInventarioPorProducto.CustomImages.Parent = this.btnAgregarInventarioPorProducto;
            this.btnAgregarInventarioPorProducto.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAgregarInventarioPorProducto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarInventarioPorProducto.ForeColor = System.Drawing.Color.Gray;
            this.btnAgregarInventarioPorProducto.HoverState.Parent = this.btnAgregarInventarioPorProducto;
            this.btnAgregarInventarioPorProducto.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarInventarioPorProducto.Image")));
            this.btnAgregarInventarioPorProducto.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarInventarioPorProducto.Location = new System.Drawing.Point(12, 54);
            this.btnAgregarInventarioPorProducto.Name = "btnAgregarInventarioPorProducto";
            this.btnAgregarInventarioPorProducto.ShadowDecoration.Parent = this.btnAgregarInventarioPorProducto;
            this.btnAgregarInventarioPorProducto.Size = new System.Drawing.Size(316, 36);
            this.btnAgregarInventarioPorProducto.TabIndex = 110;
            this.btnAgregarInventarioPorProducto.Text = "Agregar inventario por producto";
            this.btnAgregarInventarioPorProducto.Click += new System.EventHandler(this.btnAgregarInventarioPorProducto_Click);
            // 
            // btnAjusteInventarioMasivo
            // 
            this.btnAjusteInventarioMasivo.BorderRadius = 3;
            this.btnAjusteInventarioMasivo.CheckedState.Parent = this.btnAjusteInventarioMasivo;
            this.btnAjusteInventarioMasivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjusteInventarioMasivo.CustomImages.Parent = this.btnAjusteInventarioMasivo;
            this.btnAjusteInventarioMasivo.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAjusteInventarioMasivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAjusteInventarioMasivo.ForeColor = System.Drawing.Color.Gray;
            this.btnAjusteInventarioMasivo.HoverState.Parent = this.btnAjusteInventarioMasivo;
            this.btnAjusteInventarioMasivo.Image = ((System.Drawing.Image)(resources.GetObject("btnAjusteInventarioMasivo.Image")));
            this.btnAjusteInventarioMasivo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAjusteInventarioMasivo.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAjusteInventarioMasivo.Location = new System.Drawing.Point(12, 169);
            this.btnAjusteInventarioMasivo.Name = "btnAjusteInventarioMasivo";
            this.btnAjusteInventarioMasivo.ShadowDecoration.Parent = this.btnAjusteInventarioMasivo;
            this.btnAjusteInventarioMasivo.Size = new System.Drawing.Size(316, 36);
            this.btnAjusteInventarioMasivo.TabIndex = 113;
            this.btnAjusteInventarioMasivo.Text = "Ajuste de inventario masivo";
            this.btnAjusteInventarioMasivo.Click += new System.EventHandler(this.btnAjusteInventarioMasivo_Click);
            // 
            // btnAgregarInventarioMasivo
            // 
            this.btnAgregarInventarioMasivo.BorderRadius = 3;
            this.btnAgregarInventarioMasivo.CheckedState.Parent = this.btnAgregarInventarioMasivo;
            this.btnAgregarInventarioMasivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarInventarioMasivo.CustomImages.Parent = this.btnAgregarInventarioMasivo;
            this.btnAgregarInventarioMasivo.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAgregarInventarioMasivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarInventarioMasivo.ForeColor = System.Drawing.Color.Gray;
            this.btnAgregarInventarioMasivo.HoverState.Parent = this.btnAgregarInventarioMasivo;
            this.btnAgregarInventarioMasivo.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarInventarioMasivo.Image")));
            this.btnAgregarInventarioMasivo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarInventarioMasivo.Location = new System.Drawing.Point(12, 211);
            this.btnAgregarInventarioMasivo.Name = "btnAgregarInventarioMasivo";
            this.btnAgregarInventarioMasivo.ShadowDecoration.Parent = this.btnAgregarInventarioMasivo;
            this.btnAgregarInventarioMasivo.Size = new System.Drawing.Size(316, 36);
            this.btnAgregarInventarioMasivo.TabIndex = 112;
            this.btnAgregarInventarioMasivo.Text = "Agregar inventario masivo";
            this.btnAgregarInventarioMasivo.Click += new System.EventHandler(this.btnAgregarInventarioMasivo_Click);
            // 
            // frmInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnAjusteInventarioMasivo);
            this.Controls.Add(this.btnAgregarInventarioMasivo);
            this.Controls.Add(this.btnAjusteDeInventario);
            this.Controls.Add(this.btnAgregarInventarioPorProducto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventario";
            this.ResumeLayout(false);

        }

        #endregion

        private Guna.UI2.WinForms.Guna2Button btnAjusteDeInventario;
        private Guna.UI2.WinForms.Guna2Button btnAgregarInventarioPorProducto;
        private Guna.UI2.WinForms.Guna2Button btnAjusteInventarioMasivo;
        private Guna.UI2.WinForms.Guna2Button btnAgregarInventarioMasivo;
    }
}
