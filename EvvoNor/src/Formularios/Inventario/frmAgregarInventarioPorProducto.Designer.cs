namespace EvvoNor.Formularios.Inventario
{
    partial class frmAgregarInventarioPorProducto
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbProducto = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbLote = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblExistencia = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCantidadAgregar = new Guna.UI2.WinForms.Guna2TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescripcionMovimiento = new DevExpress.XtraEditors.TextEdit();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitulo.Location = new System.Drawing.Point(24, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(250, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Agregar inventario por producto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(24, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Producto";
            // 
            // cbProducto
            // 
            this.cbProducto.BackColor = System.Drawing.Color.Transparent;
            this.cbProducto.BorderRadius = 3;
            this.cbProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbProducto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProducto.FocusedColor = System.Drawing.Color.Empty;
            this.cbProducto.FocusedState.Parent = this.cbProducto;
            this.cbProducto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cbProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(88)))), ((int)(((byte)(112)))));
            this.cbProducto.FormattingEnabled = true;
            this.cbProducto.HoverState.Parent = this.cbProducto;
            this.cbProducto.ItemHeight = 30;
            this.cbProducto.ItemsAppearance.Parent = this.cbProducto;
            this.cbProducto.Location = new System.Drawing.Point(28, 75);
            this.cbProducto.Name = "cbProducto";
            this.cbProducto.ShadowDecoration.Parent = this.cbProducto;
            this.cbProducto.Size = new System.Drawing.Size(500, 36);
            this.cbProducto.TabIndex = 2;
            this.cbProducto.SelectedIndexChanged += new System.EventHandler(this.cbProducto_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(24, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Lote";
            // 
            // cbLote
            // 
            this.cbLote.BackColor = System.Drawing.Color.Transparent;
            this.cbLote.BorderRadius = 3;
            this.cbLote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbLote.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLote.FocusedColor = System.Drawing.Color.Empty;
            this.cbLote.FocusedState.Parent = this.cbLote;
            this.cbLote.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cbLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(88)))), ((int)(((byte)(112)))));
            this.cbLote.FormattingEnabled = true;
            this.cbLote.HoverState.Parent = this.cbLote;
            this.cbLote.ItemHeight = 30;
            this.cbLote.ItemsAppearance.Parent = this.cbLote;
            this.cbLote.Location = new System.Drawing.Point(28, 145);
            this.cbLote.Name = "cbLote";
            this.cbLote.ShadowDecoration.Parent = this.cbLote;
            this.cbLote.Size = new System.Drawing.Size(240, 36);
            this.cbLote.TabIndex = 4;
            this.cbLote.SelectedIndexChanged += new System.EventHandler(this.cbLote_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(284, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Existencia actual";
            // 
            // lblExistencia
            // 
            this.lblExistencia.AutoSize = true;
            this.lblExistencia.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExistencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExistencia.Location = new System.Drawing.Point(284, 148);
            this.lblExistencia.Name = "lblExistencia";
            this.lblExistencia.Size = new System.Drawing.Size(50, 25);
            this.lblExistencia.TabIndex = 6;
            this.lblExistencia.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(24, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cantidad a agregar";
            // 
            // txtCantidadAgregar
            // 
            this.txtCantidadAgregar.BorderRadius = 3;
            this.txtCantidadAgregar.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCantidadAgregar.DefaultText = "";
            this.txtCantidadAgregar.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.txtCantidadAgregar.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.txtCantidadAgregar.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.txtCantidadAgregar.DisabledState.Parent = this.txtCantidadAgregar;
            this.txtCantidadAgregar.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.txtCantidadAgregar.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.txtCantidadAgregar.FocusedState.Parent = this.txtCantidadAgregar;
            this.txtCantidadAgregar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtCantidadAgregar.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.txtCantidadAgregar.HoverState.Parent = this.txtCantidadAgregar;
            this.txtCantidadAgregar.Location = new System.Drawing.Point(28, 215);
            this.txtCantidadAgregar.Name = "txtCantidadAgregar";
            this.txtCantidadAgregar.PasswordChar = '\0';
            this.txtCantidadAgregar.PlaceholderText = "0.00";
            this.txtCantidadAgregar.SelectedText = "";
            this.txtCantidadAgregar.ShadowDecoration.Parent = this.txtCantidadAgregar;
            this.txtCantidadAgregar.Size = new System.Drawing.Size(240, 36);
            this.txtCantidadAgregar.TabIndex = 8;
            this.txtCantidadAgregar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(24, 262);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Motivo (Opcional)";
            // 
            // txtDescripcionMovimiento
            // 
            this.txtDescripcionMovimiento.Location = new System.Drawing.Point(28, 285);
            this.txtDescripcionMovimiento.Name = "txtDescripcionMovimiento";
            this.txtDescripcionMovimiento.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtDescripcionMovimiento.Properties.Appearance.Options.UseFont = true;
            this.txtDescripcionMovimiento.Properties.MaxLength = 100;
            this.txtDescripcionMovimiento.Size = new System.Drawing.Size(500, 26);
            this.txtDescripcionMovimiento.TabIndex = 10;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.CheckedState.Parent = this.btnGuardar;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.CustomImages.Parent = this.btnGuardar;
            this.btnGuardar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardar.HoverState.Parent = this.btnGuardar;
            this.btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardar.Location = new System.Drawing.Point(276, 330);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new System.Drawing.Size(252, 36);
            this.btnGuardar.TabIndex = 11;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAgregarInventarioPorProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(556, 384);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtDescripcionMovimiento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCantidadAgregar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblExistencia);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbLote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbProducto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgregarInventarioPorProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar inventario por producto";
            this.Load += new System.EventHandler(this.frmAgregarInventarioPorProducto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2ComboBox cbProducto;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2ComboBox cbLote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblExistencia;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2TextBox txtCantidadAgregar;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtDescripcionMovimiento;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
    }
}
