namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmRegistroMascotas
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroMascotas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.pbRegistro = new System.Windows.Forms.PictureBox();
            this.btnNuevoRegistro = new Guna.UI2.WinForms.Guna2Button();
            this.dgvTransacciones = new Guna.UI2.WinForms.Guna2DataGridView();
            this.colEditar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBorrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.geRegistroMascotas = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransacciones)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegistro
            // 
            this.lblRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegistro.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.Location = new System.Drawing.Point(12, 89);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(839, 403);
            this.lblRegistro.TabIndex = 1;
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRegistro.Visible = false;
            // 
            // pbRegistro
            // 
            this.pbRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRegistro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRegistro.Location = new System.Drawing.Point(6, 57);
            this.pbRegistro.Name = "pbRegistro";
            this.pbRegistro.Size = new System.Drawing.Size(845, 30);
            this.pbRegistro.TabIndex = 2;
            this.pbRegistro.TabStop = false;
            this.pbRegistro.Visible = false;
            // 
            // btnNuevoRegistro
            // 
            this.btnNuevoRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevoRegistro.BorderRadius = 3;
            this.btnNuevoRegistro.CheckedState.Parent = this.btnNuevoRegistro;
            this.btnNuevoRegistro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoRegistro.CustomImages.Parent = this.btnNuevoRegistro;
            this.btnNuevoRegistro.FillColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnNuevoRegistro.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoRegistro.ForeColor = System.Drawing.Color.Black;
            this.btnNuevoRegistro.HoverState.Parent = this.btnNuevoRegistro;
            this.btnNuevoRegistro.Image = ((System.Drawing.Image)(resources.GetObject("btnNuevoRegistro.Image")));
            this.btnNuevoRegistro.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnNuevoRegistro.Location = new System.Drawing.Point(536, 16);
            this.btnNuevoRegistro.Name = "btnNuevoRegistro";
            this.btnNuevoRegistro.ShadowDecoration.Parent = this.btnNuevoRegistro;
            this.btnNuevoRegistro.Size = new System.Drawing.Size(309, 33);
            this.btnNuevoRegistro.TabIndex = 3;
            this.btnNuevoRegistro.Text = "Registrar";
            this.btnNuevoRegistro.Click += new System.EventHandler(this.btnNuevoRegistro_Click);
            // 
            // dgvTransacciones
            // 
            this.dgvTransacciones.AllowUserToAddRows = false;
            this.dgvTransacciones.AllowUserToDeleteRows = false;
            this.dgvTransacciones.AllowUserToResizeColumns = false;
            this.dgvTransacciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvTransacciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransacciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTransacciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvTransacciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTransacciones.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvTransacciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransacciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTransacciones.ColumnHeadersHeight = 40;
            this.dgvTransacciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTransacciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEditar,
            this.colBorrar});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransacciones.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTransacciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTransacciones.EnableHeadersVisualStyles = false;
            this.dgvTransacciones.GridColor = System.Drawing.SystemColors.Window;
            this.dgvTransacciones.Location = new System.Drawing.Point(6, 68);
            this.dgvTransacciones.MultiSelect = false;
            this.dgvTransacciones.Name = "dgvTransacciones";
            this.dgvTransacciones.RowHeadersVisible = false;
            this.dgvTransacciones.RowTemplate.Height = 42;
            this.dgvTransacciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransacciones.Size = new System.Drawing.Size(845, 421);
            this.dgvTransacciones.TabIndex = 5;
            this.dgvTransacciones.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvTransacciones.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvTransacciones.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dgvTransacciones.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgvTransacciones.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgvTransacciones.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgvTransacciones.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvTransacciones.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvTransacciones.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvTransacciones.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTransacciones.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTransacciones.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvTransacciones.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTransacciones.ThemeStyle.HeaderStyle.Height = 40;
            this.dgvTransacciones.ThemeStyle.ReadOnly = false;
            this.dgvTransacciones.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvTransacciones.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvTransacciones.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTransacciones.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvTransacciones.ThemeStyle.RowsStyle.Height = 42;
            this.dgvTransacciones.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvTransacciones.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvTransacciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransacciones_CellClick);
            this.dgvTransacciones.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransacciones_CellMouseEnter);
            this.dgvTransacciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTransacciones_KeyDown);
            // 
            // colEditar
            // 
            this.colEditar.HeaderText = "";
            this.colEditar.Image = ((System.Drawing.Image)(resources.GetObject("colEditar.Image")));
            this.colEditar.Name = "colEditar";
            this.colEditar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colBorrar
            // 
            this.colBorrar.HeaderText = "";
            this.colBorrar.Image = ((System.Drawing.Image)(resources.GetObject("colBorrar.Image")));
            this.colBorrar.Name = "colBorrar";
            // 
            // geRegistroMascotas
            // 
            this.geRegistroMascotas.BorderRadius = 16;
            this.geRegistroMascotas.TargetControl = this.dgvTransacciones;
            // 
            // frmRegistroMascotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(857, 496);
            this.Controls.Add(this.btnNuevoRegistro);
            this.Controls.Add(this.pbRegistro);
            this.Controls.Add(this.lblRegistro);
            this.Controls.Add(this.dgvTransacciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRegistroMascotas";
            this.Text = "frmRegistroMascotas";
            this.Load += new System.EventHandler(this.frmRegistroMascotas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransacciones)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblRegistro;
        private System.Windows.Forms.PictureBox pbRegistro;
        private Guna.UI2.WinForms.Guna2Button btnNuevoRegistro;
        private Guna.UI2.WinForms.Guna2DataGridView dgvTransacciones;
        private System.Windows.Forms.DataGridViewImageColumn colEditar;
        private System.Windows.Forms.DataGridViewImageColumn colBorrar;
        private Guna.UI2.WinForms.Guna2Elipse geRegistroMascotas;
    }
}
