using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.ImagenesDiagnosticas
{
    partial class frmImagenesDiagnosticas
    {
        private IContainer components = null;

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
            this.lblMascota = new Label();
            this.lblCentroDiagnostico = new Label();
            this.cbCentroDiagnostico = new Guna2ComboBox();
            this.lblFecha = new Label();
            this.dtpFecha = new Guna2DateTimePicker();
            this.lblAyudaDiagnostica = new Label();
            this.cbAyudaDiagnostica = new Guna2ComboBox();
            this.lblOtraAyudaDiagnostica = new Label();
            this.txtOtraAyudaDiagnostica = new Guna2TextBox();
            this.lblTipoEstudio = new Label();
            this.txtTipoEstudio = new Guna2TextBox();
            this.lblSignosClinicos = new Label();
            this.txtSignosClinicos = new Guna2TextBox();
            this.lblDiagnosticoPresuntivo = new Label();
            this.txtDiagnosticoPresuntivo = new Guna2TextBox();
            this.lblObservaciones = new Label();
            this.txtObservaciones = new Guna2TextBox();
            this.lblArchivos = new Label();
            this.dgvArchivos = new Guna2DataGridView();
            this.colNombreArchivo = new DataGridViewTextBoxColumn();
            this.colRutaDocumento = new DataGridViewTextBoxColumn();
            this.btnAgregarArchivo = new Guna2Button();
            this.btnQuitarArchivo = new Guna2Button();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.dgvArchivos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMascota
            // 
            this.lblMascota.AutoSize = true;
            this.lblMascota.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMascota.ForeColor = Color.FromArgb(68, 88, 112);
            this.lblMascota.Location = new Point(12, 9);
            this.lblMascota.Name = "lblMascota";
            this.lblMascota.TabIndex = 0;
            // 
            // lblCentroDiagnostico
            // 
            this.lblCentroDiagnostico.AutoSize = true;
            this.lblCentroDiagnostico.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroDiagnostico.ForeColor = Color.DimGray;
            this.lblCentroDiagnostico.Location = new Point(12, 45);
            this.lblCentroDiagnostico.Name = "lblCentroDiagnostico";
            this.lblCentroDiagnostico.Text = "Centro de diagnóstico";
            this.lblCentroDiagnostico.TabIndex = 1;
            // 
            // cbCentroDiagnostico
            // 
            this.cbCentroDiagnostico.BackColor = Color.Transparent;
            this.cbCentroDiagnostico.BorderRadius = 3;
            this.cbCentroDiagnostico.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbCentroDiagnostico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCentroDiagnostico.FocusedColor = Color.Empty;
            this.cbCentroDiagnostico.Font = new Font("Segoe UI", 10F);
            this.cbCentroDiagnostico.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbCentroDiagnostico.FormattingEnabled = true;
            this.cbCentroDiagnostico.ItemHeight = 30;
            this.cbCentroDiagnostico.Location = new Point(12, 65);
            this.cbCentroDiagnostico.Name = "cbCentroDiagnostico";
            this.cbCentroDiagnostico.Size = new Size(290, 36);
            this.cbCentroDiagnostico.TabIndex = 2;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.ForeColor = Color.DimGray;
            this.lblFecha.Location = new Point(316, 45);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Text = "Fecha";
            this.lblFecha.TabIndex = 3;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new Font("Segoe UI", 10F);
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(316, 70);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(150, 25);
            this.dtpFecha.TabIndex = 4;
            // 
            // lblAyudaDiagnostica
            // 
            this.lblAyudaDiagnostica.AutoSize = true;
            this.lblAyudaDiagnostica.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAyudaDiagnostica.ForeColor = Color.DimGray;
            this.lblAyudaDiagnostica.Location = new Point(12, 110);
            this.lblAyudaDiagnostica.Name = "lblAyudaDiagnostica";
            this.lblAyudaDiagnostica.Text = "Ayuda diagnóstica";
            this.lblAyudaDiagnostica.TabIndex = 5;
            // 
            // cbAyudaDiagnostica
            // 
            this.cbAyudaDiagnostica.BackColor = Color.Transparent;
            this.cbAyudaDiagnostica.BorderRadius = 3;
            this.cbAyudaDiagnostica.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbAyudaDiagnostica.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAyudaDiagnostica.FocusedColor = Color.Empty;
            this.cbAyudaDiagnostica.Font = new Font("Segoe UI", 10F);
            this.cbAyudaDiagnostica.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbAyudaDiagnostica.FormattingEnabled = true;
            this.cbAyudaDiagnostica.ItemHeight = 30;
            this.cbAyudaDiagnostica.Location = new Point(12, 130);
            this.cbAyudaDiagnostica.Name = "cbAyudaDiagnostica";
            this.cbAyudaDiagnostica.Size = new Size(290, 36);
            this.cbAyudaDiagnostica.TabIndex = 6;
            // 
            // lblOtraAyudaDiagnostica
            // 
            this.lblOtraAyudaDiagnostica.AutoSize = true;
            this.lblOtraAyudaDiagnostica.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtraAyudaDiagnostica.ForeColor = Color.DimGray;
            this.lblOtraAyudaDiagnostica.Location = new Point(316, 110);
            this.lblOtraAyudaDiagnostica.Name = "lblOtraAyudaDiagnostica";
            this.lblOtraAyudaDiagnostica.Text = "Otra ayuda diagnóstica";
            this.lblOtraAyudaDiagnostica.TabIndex = 7;
            // 
            // txtOtraAyudaDiagnostica
            // 
            this.txtOtraAyudaDiagnostica.BorderRadius = 5;
            this.txtOtraAyudaDiagnostica.Cursor = Cursors.IBeam;
            this.txtOtraAyudaDiagnostica.DefaultText = "";
            this.txtOtraAyudaDiagnostica.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtOtraAyudaDiagnostica.Font = new Font("Segoe UI", 9F);
            this.txtOtraAyudaDiagnostica.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtOtraAyudaDiagnostica.Location = new Point(316, 130);
            this.txtOtraAyudaDiagnostica.Name = "txtOtraAyudaDiagnostica";
            this.txtOtraAyudaDiagnostica.Size = new Size(290, 36);
            this.txtOtraAyudaDiagnostica.TabIndex = 8;
            // 
            // lblTipoEstudio
            // 
            this.lblTipoEstudio.AutoSize = true;
            this.lblTipoEstudio.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoEstudio.ForeColor = Color.DimGray;
            this.lblTipoEstudio.Location = new Point(12, 175);
            this.lblTipoEstudio.Name = "lblTipoEstudio";
            this.lblTipoEstudio.Text = "Tipo de estudio";
            this.lblTipoEstudio.TabIndex = 9;
            // 
            // txtTipoEstudio
            // 
            this.txtTipoEstudio.BorderRadius = 5;
            this.txtTipoEstudio.Cursor = Cursors.IBeam;
            this.txtTipoEstudio.DefaultText = "";
            this.txtTipoEstudio.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtTipoEstudio.Font = new Font("Segoe UI", 9F);
            this.txtTipoEstudio.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtTipoEstudio.Location = new Point(12, 195);
            this.txtTipoEstudio.Name = "txtTipoEstudio";
            this.txtTipoEstudio.Size = new Size(594, 36);
            this.txtTipoEstudio.TabIndex = 10;
            // 
            // lblSignosClinicos
            // 
            this.lblSignosClinicos.AutoSize = true;
            this.lblSignosClinicos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSignosClinicos.ForeColor = Color.DimGray;
            this.lblSignosClinicos.Location = new Point(12, 240);
            this.lblSignosClinicos.Name = "lblSignosClinicos";
            this.lblSignosClinicos.Text = "Signos clínicos";
            this.lblSignosClinicos.TabIndex = 11;
            // 
            // txtSignosClinicos
            // 
            this.txtSignosClinicos.BorderRadius = 5;
            this.txtSignosClinicos.Cursor = Cursors.IBeam;
            this.txtSignosClinicos.DefaultText = "";
            this.txtSignosClinicos.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtSignosClinicos.Font = new Font("Segoe UI", 9F);
            this.txtSignosClinicos.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtSignosClinicos.Multiline = true;
            this.txtSignosClinicos.Location = new Point(12, 260);
            this.txtSignosClinicos.Name = "txtSignosClinicos";
            this.txtSignosClinicos.Size = new Size(290, 60);
            this.txtSignosClinicos.TabIndex = 12;
            // 
            // lblDiagnosticoPresuntivo
            // 
            this.lblDiagnosticoPresuntivo.AutoSize = true;
            this.lblDiagnosticoPresuntivo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDiagnosticoPresuntivo.ForeColor = Color.DimGray;
            this.lblDiagnosticoPresuntivo.Location = new Point(316, 240);
            this.lblDiagnosticoPresuntivo.Name = "lblDiagnosticoPresuntivo";
            this.lblDiagnosticoPresuntivo.Text = "Diagnóstico presuntivo";
            this.lblDiagnosticoPresuntivo.TabIndex = 13;
            // 
            // txtDiagnosticoPresuntivo
            // 
            this.txtDiagnosticoPresuntivo.BorderRadius = 5;
            this.txtDiagnosticoPresuntivo.Cursor = Cursors.IBeam;
            this.txtDiagnosticoPresuntivo.DefaultText = "";
            this.txtDiagnosticoPresuntivo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtDiagnosticoPresuntivo.Font = new Font("Segoe UI", 9F);
            this.txtDiagnosticoPresuntivo.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtDiagnosticoPresuntivo.Multiline = true;
            this.txtDiagnosticoPresuntivo.Location = new Point(316, 260);
            this.txtDiagnosticoPresuntivo.Name = "txtDiagnosticoPresuntivo";
            this.txtDiagnosticoPresuntivo.Size = new Size(290, 60);
            this.txtDiagnosticoPresuntivo.TabIndex = 14;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 330);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TabIndex = 15;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BorderRadius = 5;
            this.txtObservaciones.Cursor = Cursors.IBeam;
            this.txtObservaciones.DefaultText = "";
            this.txtObservaciones.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtObservaciones.Font = new Font("Segoe UI", 9F);
            this.txtObservaciones.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Location = new Point(12, 350);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(594, 60);
            this.txtObservaciones.TabIndex = 16;
            // 
            // lblArchivos
            // 
            this.lblArchivos.AutoSize = true;
            this.lblArchivos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblArchivos.ForeColor = Color.DimGray;
            this.lblArchivos.Location = new Point(12, 420);
            this.lblArchivos.Name = "lblArchivos";
            this.lblArchivos.Text = "Archivos";
            this.lblArchivos.TabIndex = 17;
            // 
            // dgvArchivos
            // 
            this.dgvArchivos.Columns.AddRange(new DataGridViewColumn[] { this.colNombreArchivo, this.colRutaDocumento });
            this.dgvArchivos.AllowUserToAddRows = false;
            this.dgvArchivos.AllowUserToDeleteRows = false;
            this.dgvArchivos.AllowUserToResizeRows = false;
            this.dgvArchivos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArchivos.BackgroundColor = Color.White;
            this.dgvArchivos.ColumnHeadersHeight = 30;
            this.dgvArchivos.ReadOnly = true;
            this.dgvArchivos.RowHeadersVisible = false;
            this.dgvArchivos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvArchivos.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvArchivos.Location = new Point(12, 440);
            this.dgvArchivos.Name = "dgvArchivos";
            this.dgvArchivos.Size = new Size(594, 110);
            this.dgvArchivos.TabIndex = 18;
            this.dgvArchivos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvArchivos_CellDoubleClick);
            // 
            // colNombreArchivo
            // 
            this.colNombreArchivo.DataPropertyName = "cNombreArchivo";
            this.colNombreArchivo.HeaderText = "Archivo";
            this.colNombreArchivo.Name = "colNombreArchivo";
            this.colNombreArchivo.ReadOnly = true;
            // 
            // colRutaDocumento
            // 
            this.colRutaDocumento.DataPropertyName = "cRutaDocumento";
            this.colRutaDocumento.HeaderText = "Ruta";
            this.colRutaDocumento.Name = "colRutaDocumento";
            this.colRutaDocumento.ReadOnly = true;
            // 
            // btnAgregarArchivo
            // 
            this.btnAgregarArchivo.BorderRadius = 3;
            this.btnAgregarArchivo.Cursor = Cursors.Hand;
            this.btnAgregarArchivo.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregarArchivo.Font = new Font("Segoe UI", 9F);
            this.btnAgregarArchivo.ForeColor = Color.Gray;
            this.btnAgregarArchivo.Location = new Point(12, 556);
            this.btnAgregarArchivo.Name = "btnAgregarArchivo";
            this.btnAgregarArchivo.Size = new Size(110, 30);
            this.btnAgregarArchivo.Text = "Agregar archivo";
            this.btnAgregarArchivo.TabIndex = 19;
            this.btnAgregarArchivo.Click += new System.EventHandler(this.btnAgregarArchivo_Click);
            // 
            // btnQuitarArchivo
            // 
            this.btnQuitarArchivo.BorderRadius = 3;
            this.btnQuitarArchivo.Cursor = Cursors.Hand;
            this.btnQuitarArchivo.FillColor = Color.FromArgb(232, 244, 252);
            this.btnQuitarArchivo.Font = new Font("Segoe UI", 9F);
            this.btnQuitarArchivo.ForeColor = Color.Gray;
            this.btnQuitarArchivo.Location = new Point(128, 556);
            this.btnQuitarArchivo.Name = "btnQuitarArchivo";
            this.btnQuitarArchivo.Size = new Size(110, 30);
            this.btnQuitarArchivo.Text = "Quitar archivo";
            this.btnQuitarArchivo.TabIndex = 20;
            this.btnQuitarArchivo.Click += new System.EventHandler(this.btnQuitarArchivo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(408, 600);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TabIndex = 21;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(487, 600);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TabIndex = 22;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmImagenesDiagnosticas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(618, 647);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnQuitarArchivo);
            this.Controls.Add(this.btnAgregarArchivo);
            this.Controls.Add(this.dgvArchivos);
            this.Controls.Add(this.lblArchivos);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.txtDiagnosticoPresuntivo);
            this.Controls.Add(this.lblDiagnosticoPresuntivo);
            this.Controls.Add(this.txtSignosClinicos);
            this.Controls.Add(this.lblSignosClinicos);
            this.Controls.Add(this.txtTipoEstudio);
            this.Controls.Add(this.lblTipoEstudio);
            this.Controls.Add(this.txtOtraAyudaDiagnostica);
            this.Controls.Add(this.lblOtraAyudaDiagnostica);
            this.Controls.Add(this.cbAyudaDiagnostica);
            this.Controls.Add(this.lblAyudaDiagnostica);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.cbCentroDiagnostico);
            this.Controls.Add(this.lblCentroDiagnostico);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImagenesDiagnosticas";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Imágenes diagnósticas";
            this.Load += new System.EventHandler(this.frmImagenesDiagnosticas_Load);
            ((ISupportInitialize)(this.dgvArchivos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label lblCentroDiagnostico;
        private Guna2ComboBox cbCentroDiagnostico;
        private Label lblFecha;
        private Guna2DateTimePicker dtpFecha;
        private Label lblAyudaDiagnostica;
        private Guna2ComboBox cbAyudaDiagnostica;
        private Label lblOtraAyudaDiagnostica;
        private Guna2TextBox txtOtraAyudaDiagnostica;
        private Label lblTipoEstudio;
        private Guna2TextBox txtTipoEstudio;
        private Label lblSignosClinicos;
        private Guna2TextBox txtSignosClinicos;
        private Label lblDiagnosticoPresuntivo;
        private Guna2TextBox txtDiagnosticoPresuntivo;
        private Label lblObservaciones;
        private Guna2TextBox txtObservaciones;
        private Label lblArchivos;
        private Guna2DataGridView dgvArchivos;
        private Guna2Button btnAgregarArchivo;
        private Guna2Button btnQuitarArchivo;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
        private DataGridViewTextBoxColumn colNombreArchivo;
        private DataGridViewTextBoxColumn colRutaDocumento;
    }
}
