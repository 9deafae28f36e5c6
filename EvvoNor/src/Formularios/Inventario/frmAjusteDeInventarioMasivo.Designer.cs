namespace EvvoNor.Formularios.Inventario
{
    partial class frmAjusteDeInventarioMasivo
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
            this.dgvAjusteInventarioMasivo = new Guna.UI2.WinForms.Guna2DataGridView();
            this.nProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigoBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nNuevaExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAjusteInventarioMasivo)).BeginInit();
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
            // dgvAjusteInventarioMasivo
            // 
            this.dgvAjusteInventarioMasivo.AllowUserToAddRows = false;
            this.dgvAjusteInventarioMasivo.AllowUserToDeleteRows = false;
            this.dgvAjusteInventarioMasivo.AllowUserToResizeColumns = false;
            this.dgvAjusteInventarioMasivo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvAjusteInventarioMasivo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAjusteInventarioMasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAjusteInventarioMasivo.BackgroundColor = System.Drawing.Color.White;
            this.dgvAjusteInventarioMasivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAjusteInventarioMasivo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvAjusteInventarioMasivo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAjusteInventarioMasivo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAjusteInventarioMasivo.ColumnHeadersHeight = 50;
            this.dgvAjusteInventarioMasivo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAjusteInventarioMasivo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nProducto,
            this.cCodigoBarras,
            this.cProducto,
            this.cLote,
            this.nExistencia,
            this.nNuevaExistencia});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAjusteInventarioMasivo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAjusteInventarioMasivo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAjusteInventarioMasivo.EnableHeadersVisualStyles = false;
            this.dgvAjusteInventarioMasivo.GridColor = System.Drawing.SystemColors.Window;
            this.dgvAjusteInventarioMasivo.Location = new System.Drawing.Point(6, 12);
            this.dgvAjusteInventarioMasivo.MultiSelect = false;
            this.dgvAjusteInventarioMasivo.Name = "dgvAjusteInventarioMasivo";
            this.dgvAjusteInventarioMasivo.RowHeadersVisible = false;
            this.dgvAjusteInventarioMasivo.RowTemplate.Height = 42;
            this.dgvAjusteInventarioMasivo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAjusteInventarioMasivo.Size = new System.Drawing.Size(1338, 602);
            this.dgvAjusteInventarioMasivo.TabIndex = 132;
            this.dgvAjusteInventarioMasivo.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvAjusteInventarioMasivo.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvAjusteInventarioMasivo.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dgvAjusteInventarioMasivo.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgvAjusteInventarioMasivo.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgvAjusteInventarioMasivo.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgvAjusteInventarioMasivo.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvAjusteInventarioMasivo.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAjusteInventarioMasivo.ThemeStyle.HeaderStyle.Height = 50;
            this.dgvAjusteInventarioMasivo.ThemeStyle.ReadOnly = false;
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.Height = 42;
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvAjusteInventarioMasivo.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvAjusteInventarioMasivo.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAjusteInventarioMasivo_CellBeginEdit);
            this.dgvAjusteInventarioMasivo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAjusteInventarioMasivo_CellEndEdit);
            this.dgvAjusteInventarioMasivo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAjusteInventarioMasivo_EditingControlShowing);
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
            // nNuevaExistencia
            // 
            this.nNuevaExistencia.DividerWidth = 1;
            this.nNuevaExistencia.HeaderText = "Nueva existencia";
            this.nNuevaExistencia.Name = "nNuevaExistencia";
            // 
            // frmAjusteDeInventarioMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.dgvAjusteInventarioMasivo);
            this.Controls.Add(this.txtDescripcionMovimiento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGuardar);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmAjusteDeInventarioMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuste de inventario masivo";
            this.Load += new System.EventHandler(this.frmAjusteDeInventarioMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAjusteInventarioMasivo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtDescripcionMovimiento;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private Guna.UI2.WinForms.Guna2DataGridView dgvAjusteInventarioMasivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigoBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nNuevaExistencia;
    }
}
