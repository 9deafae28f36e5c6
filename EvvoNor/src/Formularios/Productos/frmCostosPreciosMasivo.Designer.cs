namespace EvvoNor.Formularios.Productos
{
    partial class frmCostosPreciosMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostosPreciosMasivo));
            this.label5 = new System.Windows.Forms.Label();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            this.txtDescripcionMovimiento = new DevExpress.XtraEditors.TextEdit();
            this.dgvCostosPreciosMasivos = new Guna.UI2.WinForms.Guna2DataGridView();
            this.nProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCodigoBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSubTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nPrecioPublico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nCostoNuevo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nPrecioPublicoNuevo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostosPreciosMasivos)).BeginInit();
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
            // dgvCostosPreciosMasivos
            // 
            this.dgvCostosPreciosMasivos.AllowUserToAddRows = false;
            this.dgvCostosPreciosMasivos.AllowUserToDeleteRows = false;
            this.dgvCostosPreciosMasivos.AllowUserToResizeColumns = false;
            this.dgvCostosPreciosMasivos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvCostosPreciosMasivos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCostosPreciosMasivos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCostosPreciosMasivos.BackgroundColor = System.Drawing.Color.White;
            this.dgvCostosPreciosMasivos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCostosPreciosMasivos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvCostosPreciosMasivos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCostosPreciosMasivos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCostosPreciosMasivos.ColumnHeadersHeight = 50;
            this.dgvCostosPreciosMasivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCostosPreciosMasivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nProducto,
            this.cCodigoBarras,
            this.cTipo,
            this.cSubTipo,
            this.cProducto,
            this.nCosto,
            this.nPrecioPublico,
            this.nCostoNuevo,
            this.nPrecioPublicoNuevo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCostosPreciosMasivos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCostosPreciosMasivos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCostosPreciosMasivos.EnableHeadersVisualStyles = false;
            this.dgvCostosPreciosMasivos.GridColor = System.Drawing.SystemColors.Window;
            this.dgvCostosPreciosMasivos.Location = new System.Drawing.Point(6, 12);
            this.dgvCostosPreciosMasivos.MultiSelect = false;
            this.dgvCostosPreciosMasivos.Name = "dgvCostosPreciosMasivos";
            this.dgvCostosPreciosMasivos.RowHeadersVisible = false;
            this.dgvCostosPreciosMasivos.RowTemplate.Height = 42;
            this.dgvCostosPreciosMasivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCostosPreciosMasivos.Size = new System.Drawing.Size(1338, 602);
            this.dgvCostosPreciosMasivos.TabIndex = 132;
            this.dgvCostosPreciosMasivos.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvCostosPreciosMasivos.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvCostosPreciosMasivos.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dgvCostosPreciosMasivos.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgvCostosPreciosMasivos.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgvCostosPreciosMasivos.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgvCostosPreciosMasivos.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvCostosPreciosMasivos.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCostosPreciosMasivos.ThemeStyle.HeaderStyle.Height = 50;
            this.dgvCostosPreciosMasivos.ThemeStyle.ReadOnly = false;
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.Height = 42;
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvCostosPreciosMasivos.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvCostosPreciosMasivos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCostosPreciosMasivos_CellBeginEdit);
            this.dgvCostosPreciosMasivos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCostosPreciosMasivos_CellEndEdit);
            this.dgvCostosPreciosMasivos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCostosPreciosMasivos_EditingControlShowing);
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
            // cTipo
            // 
            this.cTipo.HeaderText = "Tipo de producto";
            this.cTipo.Name = "cTipo";
            this.cTipo.ReadOnly = true;
            this.cTipo.Width = 191;
            // 
            // cSubTipo
            // 
            this.cSubTipo.HeaderText = "Sub tipo de producto";
            this.cSubTipo.Name = "cSubtipo";
            this.cSubTipo.ReadOnly = true;
            this.cSubTipo.Width = 191;
            // 
            // cProducto
            // 
            this.cProducto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProducto.HeaderText = "Nombre del producto";
            this.cProducto.Name = "cProducto";
            this.cProducto.ReadOnly = true;
            // 
            // nCosto
            // 
            this.nCosto.HeaderText = "Costo actual";
            this.nCosto.Name = "nCosto";
            this.nCosto.ReadOnly = true;
            // 
            // nPrecioPublico
            // 
            this.nPrecioPublico.DividerWidth = 1;
            this.nPrecioPublico.HeaderText = "Precio actual";
            this.nPrecioPublico.Name = "nPrecioPublico";
            this.nPrecioPublico.ReadOnly = true;
            this.nPrecioPublico.Width = 191;
            // 
            // nCostoNuevo
            // 
            this.nCostoNuevo.DividerWidth = 1;
            this.nCostoNuevo.HeaderText = "Costo nuevo";
            this.nCostoNuevo.Name = "nCostoNuevo";
            // 
            // nPrecioPublicoNuevo
            // 
            this.nPrecioPublicoNuevo.HeaderText = "Precio nuevo";
            this.nPrecioPublicoNuevo.Name = "nPrecioPublicoNuevo";
            // 
            // frmCostosPreciosMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.dgvCostosPreciosMasivos);
            this.Controls.Add(this.txtDescripcionMovimiento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGuardar);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmCostosPreciosMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modificacion de costos y precios";
            this.Load += new System.EventHandler(this.frmCostosPreciosMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostosPreciosMasivos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtDescripcionMovimiento;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private Guna.UI2.WinForms.Guna2DataGridView dgvCostosPreciosMasivos;
        private System.Windows.Forms.DataGridViewTextBoxColumn nProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigoBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nPrecioPublico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nCostoNuevo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nPrecioPublicoNuevo;
    }
}
