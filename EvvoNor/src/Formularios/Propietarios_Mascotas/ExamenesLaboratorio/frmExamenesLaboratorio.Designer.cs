using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.ExamenesLaboratorio
{
    partial class frmExamenesLaboratorio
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
            this.lblLaboratorio = new Label();
            this.cbLaboratorio = new Guna2ComboBox();
            this.lblExamen = new Label();
            this.cbExamen = new Guna2ComboBox();
            this.lblFecha = new Label();
            this.dtpFecha = new Guna2DateTimePicker();
            this.lblHora = new Label();
            this.dtpHora = new Guna2DateTimePicker();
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
            // lblLaboratorio
            // 
            this.lblLaboratorio.AutoSize = true;
            this.lblLaboratorio.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLaboratorio.ForeColor = Color.DimGray;
            this.lblLaboratorio.Location = new Point(12, 45);
            this.lblLaboratorio.Name = "lblLaboratorio";
            this.lblLaboratorio.Text = "Laboratorio";
            this.lblLaboratorio.TabIndex = 1;
            // 
            // cbLaboratorio
            // 
            this.cbLaboratorio.BackColor = Color.Transparent;
            this.cbLaboratorio.BorderRadius = 3;
            this.cbLaboratorio.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbLaboratorio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLaboratorio.FocusedColor = Color.Empty;
            this.cbLaboratorio.Font = new Font("Segoe UI", 10F);
            this.cbLaboratorio.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbLaboratorio.FormattingEnabled = true;
            this.cbLaboratorio.ItemHeight = 30;
            this.cbLaboratorio.Location = new Point(12, 65);
            this.cbLaboratorio.Name = "cbLaboratorio";
            this.cbLaboratorio.Size = new Size(290, 36);
            this.cbLaboratorio.TabIndex = 2;
            // 
            // lblExamen
            // 
            this.lblExamen.AutoSize = true;
            this.lblExamen.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblExamen.ForeColor = Color.DimGray;
            this.lblExamen.Location = new Point(316, 45);
            this.lblExamen.Name = "lblExamen";
            this.lblExamen.Text = "Examen";
            this.lblExamen.TabIndex = 3;
            // 
            // cbExamen
            // 
            this.cbExamen.BackColor = Color.Transparent;
            this.cbExamen.BorderRadius = 3;
            this.cbExamen.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbExamen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbExamen.FocusedColor = Color.Empty;
            this.cbExamen.Font = new Font("Segoe UI", 10F);
            this.cbExamen.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbExamen.FormattingEnabled = true;
            this.cbExamen.ItemHeight = 30;
            this.cbExamen.Location = new Point(316, 65);
            this.cbExamen.Name = "cbExamen";
            this.cbExamen.Size = new Size(290, 36);
            this.cbExamen.TabIndex = 4;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.ForeColor = Color.DimGray;
            this.lblFecha.Location = new Point(12, 110);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Text = "Fecha";
            this.lblFecha.TabIndex = 5;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new Font("Segoe UI", 10F);
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(12, 130);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(150, 25);
            this.dtpFecha.TabIndex = 6;
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.ForeColor = Color.DimGray;
            this.lblHora.Location = new Point(176, 110);
            this.lblHora.Name = "lblHora";
            this.lblHora.Text = "Hora";
            this.lblHora.TabIndex = 7;
            // 
            // dtpHora
            // 
            this.dtpHora.Font = new Font("Segoe UI", 10F);
            this.dtpHora.Format = DateTimePickerFormat.Time;
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Location = new Point(176, 130);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.Size = new Size(120, 25);
            this.dtpHora.TabIndex = 8;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 170);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TabIndex = 9;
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
            this.txtObservaciones.Location = new Point(12, 190);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(594, 90);
            this.txtObservaciones.TabIndex = 10;
            // 
            // lblArchivos
            // 
            this.lblArchivos.AutoSize = true;
            this.lblArchivos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblArchivos.ForeColor = Color.DimGray;
            this.lblArchivos.Location = new Point(12, 295);
            this.lblArchivos.Name = "lblArchivos";
            this.lblArchivos.Text = "Archivos";
            this.lblArchivos.TabIndex = 11;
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
            this.dgvArchivos.Location = new Point(12, 315);
            this.dgvArchivos.Name = "dgvArchivos";
            this.dgvArchivos.Size = new Size(594, 110);
            this.dgvArchivos.TabIndex = 12;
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
            this.btnAgregarArchivo.Location = new Point(12, 431);
            this.btnAgregarArchivo.Name = "btnAgregarArchivo";
            this.btnAgregarArchivo.Size = new Size(110, 30);
            this.btnAgregarArchivo.Text = "Agregar archivo";
            this.btnAgregarArchivo.TabIndex = 13;
            this.btnAgregarArchivo.Click += new System.EventHandler(this.btnAgregarArchivo_Click);
            // 
            // btnQuitarArchivo
            // 
            this.btnQuitarArchivo.BorderRadius = 3;
            this.btnQuitarArchivo.Cursor = Cursors.Hand;
            this.btnQuitarArchivo.FillColor = Color.FromArgb(232, 244, 252);
            this.btnQuitarArchivo.Font = new Font("Segoe UI", 9F);
            this.btnQuitarArchivo.ForeColor = Color.Gray;
            this.btnQuitarArchivo.Location = new Point(128, 431);
            this.btnQuitarArchivo.Name = "btnQuitarArchivo";
            this.btnQuitarArchivo.Size = new Size(110, 30);
            this.btnQuitarArchivo.Text = "Quitar archivo";
            this.btnQuitarArchivo.TabIndex = 14;
            this.btnQuitarArchivo.Click += new System.EventHandler(this.btnQuitarArchivo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(408, 475);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(487, 475);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TabIndex = 16;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmExamenesLaboratorio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(618, 522);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnQuitarArchivo);
            this.Controls.Add(this.btnAgregarArchivo);
            this.Controls.Add(this.dgvArchivos);
            this.Controls.Add(this.lblArchivos);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.dtpHora);
            this.Controls.Add(this.lblHora);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.cbExamen);
            this.Controls.Add(this.lblExamen);
            this.Controls.Add(this.cbLaboratorio);
            this.Controls.Add(this.lblLaboratorio);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExamenesLaboratorio";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Exámenes de laboratorio";
            this.Load += new System.EventHandler(this.frmExamenesLaboratorio_Load);
            ((ISupportInitialize)(this.dgvArchivos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label lblLaboratorio;
        private Guna2ComboBox cbLaboratorio;
        private Label lblExamen;
        private Guna2ComboBox cbExamen;
        private Label lblFecha;
        private Guna2DateTimePicker dtpFecha;
        private Label lblHora;
        private Guna2DateTimePicker dtpHora;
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
