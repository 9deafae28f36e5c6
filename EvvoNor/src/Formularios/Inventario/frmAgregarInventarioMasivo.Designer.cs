namespace EvvoNor.Formularios.Inventario
{
    partial class frmAgregarInventarioMasivo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            this.txtDescripcionMovimiento = new DevExpress.XtraEditors.TextEdit();
            this.dgvAgregarInventarioMasivo = new Guna.UI2.WinForms.Guna2DataGridView();
            this.nProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigoBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nCantidadAgregar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgregarInventarioMasivo)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(24, 621);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 20);
            this.label5.TabIndex = 130;
            this.label5.Text = "Motivo (Opcional)";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.CheckedState.Parent = this.btnGuardar;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.CustomImages.Parent = this.btnGuardar;
            this.btnGuardar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardar.HoverState.Parent = this.btnGuardar;
            this.btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardar.Location = new System.Drawing.Point(1075, 676);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new System.Drawing.Size(252, 36);
            this.btnGuardar.TabIndex = 129;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtDescripcionMovimiento
            // 
            this.txtDescripcionMovimiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcionMovimiento.Location = new System.Drawing.Point(28, 644);
            this.txtDescripcionMovimiento.Name = "txtDescripcionMovimiento";
            this.txtDescripcionMovimiento.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtDescripcionMovimiento.Properties.Appearance.Options.UseFont = true;
            this.txtDescripcionMovimiento.Properties.MaxLength = 15;
            this.txtDescripcionMovimiento.Size = new System.Drawing.Size(1299, 26);
            this.txtDescripcionMovimiento.TabIndex = 131;
            // 
            // dgvAgregarInventarioMasivo
            // 
            this.dgvAgregarInventarioMasivo.AllowUserToAddRows = false;
            this.dgvAgregarInventarioMasivo.AllowUserToDeleteRows = false;
            this.dgvAgregarInventarioMasivo.AllowUserToResizeColumns = false;
            this.dgvAgregarInventarioMasivo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvAgregarInventarioMasivo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAgregarInventarioMasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAgregarInventarioMasivo.BackgroundColor = System.Drawing.Color.White;
            this.dgvAgregarInventarioMasivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAgregarInventarioMasivo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvAgregarInventarioMasivo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgregarInventarioMasivo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAgregarInventarioMasivo.ColumnHeadersHeight = 50;
            this.dgvAgregarInventarioMasivo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAgregarInventarioMasivo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nProducto,
            this.cCodigoBarras,
            this.cProducto,
            this.cLote,
            this.nExistencia,
            this.nCantidadAgregar});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAgregarInventarioMasivo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAgregarInventarioMasivo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAgregarInventarioMasivo.EnableHeadersVisualStyles = false;
            this.dgvAgregarInventarioMasivo.GridColor = System.Drawing.SystemColors.Window;
            this.dgvAgregarInventarioMasivo.Location = new System.Drawing.Point(6, 12);
            this.dgvAgregarInventarioMasivo.MultiSelect = false;
            this.dgvAgregarInventarioMasivo.Name = "dgvAgregarInventarioMasivo";
            this.dgvAgregarInventarioMasivo.RowHeadersVisible = false;
            this.dgvAgregarInventarioMasivo.RowTemplate.Height = 42;
            this.dgvAgregarInventarioMasivo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAgregarInventarioMasivo.Size = new System.Drawing.Size(1338, 602);
            this.dgvAgregarInventarioMasivo.TabIndex = 132;
            this.dgvAgregarInventarioMasivo.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvAgregarInventarioMasivo.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvAgregarInventarioMasivo.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dgvAgregarInventarioMasivo.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgvAgregarInventarioMasivo.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgvAgregarInventarioMasivo.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgvAgregarInventarioMasivo.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvAgregarInventarioMasivo.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAgregarInventarioMasivo.ThemeStyle.HeaderStyle.Height = 50;
            this.dgvAgregarInventarioMasivo.ThemeStyle.ReadOnly = false;
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.Height = 42;
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvAgregarInventarioMasivo.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvAgregarInventarioMasivo.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAgregarInventarioMasivo_CellBeginEdit);
            this.dgvAgregarInventarioMasivo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgregarInventarioMasivo_CellEndEdit);
            this.dgvAgregarInventarioMasivo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAgregarInventarioMasivo_EditingControlShowing);
            // 
            // nProducto
            // 
            this.nProducto.HeaderText = "nProducto";
            this.nProducto.Name = "nProducto";
            this.nProducto.ReadOnly = true;
            this.nProducto.Visible = false;
            // 
            // cCodigoBarras
            // 
            this.cCodigoBarras.HeaderText = "Código de barras";
            this.cCodigoBarras.Name = "cCodigoBarras";
            this.cCodigoBarras.ReadOnly = true;
            this.cCodigoBarras.Width = 191;
            // 
            // cLote
            // 
            this.cLote.HeaderText = "Lote";
            this.cLote.Name = "cLote";
            this.cLote.ReadOnly = true;
            this.cLote.Width = 191;
            // 
            // cProducto
            // 
            this.cProducto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProducto.HeaderText = "Nombre del producto";
            this.cProducto.Name = "cProducto";
            this.cProducto.ReadOnly = true;
            // 
            // nExistencia
            // 
            this.nExistencia.HeaderText = "Existencia actual";
            this.nExistencia.Name = "nExistencia";
            this.nExistencia.ReadOnly = true;
            // 
            // nCantidadAgregar
            // 
            this.nCantidadAgregar.DividerWidth = 1;
            this.nCantidadAgregar.HeaderText = "Cantidad a agregar";
            this.nCantidadAgregar.Name = "nCantidadAgregar";
            // 
            // frmAgregarInventarioMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.dgvAgregarInventarioMasivo);
            this.Controls.Add(this.txtDescripcionMovimiento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGuardar);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmAgregarInventarioMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar inventario masivo";
            this.Load += new System.EventHandler(this.frmAgregarInventarioMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgregarInventarioMasivo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtDescripcionMovimiento;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private Guna.UI2.WinForms.Guna2DataGridView dgvAgregarInventarioMasivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigoBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nCantidadAgregar;
    }
}
