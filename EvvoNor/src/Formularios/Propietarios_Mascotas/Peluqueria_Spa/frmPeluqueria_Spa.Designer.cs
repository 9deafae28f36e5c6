using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Peluqueria_Spa
{
    partial class frmPeluqueria_Spa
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
            this.lblFechaCita = new Label();
            this.dtpFechaCita = new Guna2DateTimePicker();
            this.lblHoraCita = new Label();
            this.dtpHoraCita = new Guna2DateTimePicker();
            this.chkProximaCita = new Guna2CheckBox();
            this.dtpFechaProximaCita = new Guna2DateTimePicker();
            this.dtpHoraProximaCita = new Guna2DateTimePicker();
            this.lblServicio = new Label();
            this.cbServicio = new Guna2ComboBox();
            this.lblPerfume = new Label();
            this.cbPerfume = new Guna2ComboBox();
            this.txtComentario = new Guna2TextBox();
            this.txtPerfume = new Guna2TextBox();
            this.btnAgregarPerfume = new Guna2Button();
            this.btnAgregarServicio = new Guna2Button();
            this.btnQuitarServicio = new Guna2Button();
            this.dgvServicios = new Guna2DataGridView();
            this.colServicio = new DataGridViewTextBoxColumn();
            this.colPerfume = new DataGridViewTextBoxColumn();
            this.colComentario = new DataGridViewTextBoxColumn();
            this.lblObservaciones = new Label();
            this.txtObservaciones = new Guna2TextBox();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.dgvServicios)).BeginInit();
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
            // lblFechaCita
            // 
            this.lblFechaCita.AutoSize = true;
            this.lblFechaCita.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaCita.ForeColor = Color.DimGray;
            this.lblFechaCita.Location = new Point(12, 45);
            this.lblFechaCita.Name = "lblFechaCita";
            this.lblFechaCita.Text = "Fecha";
            this.lblFechaCita.TabIndex = 1;
            // 
            // dtpFechaCita
            // 
            this.dtpFechaCita.Font = new Font("Segoe UI", 10F);
            this.dtpFechaCita.Format = DateTimePickerFormat.Short;
            this.dtpFechaCita.Location = new Point(12, 65);
            this.dtpFechaCita.Name = "dtpFechaCita";
            this.dtpFechaCita.Size = new Size(150, 25);
            this.dtpFechaCita.TabIndex = 2;
            // 
            // lblHoraCita
            // 
            this.lblHoraCita.AutoSize = true;
            this.lblHoraCita.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraCita.ForeColor = Color.DimGray;
            this.lblHoraCita.Location = new Point(176, 45);
            this.lblHoraCita.Name = "lblHoraCita";
            this.lblHoraCita.Text = "Hora";
            this.lblHoraCita.TabIndex = 3;
            // 
            // dtpHoraCita
            // 
            this.dtpHoraCita.Font = new Font("Segoe UI", 10F);
            this.dtpHoraCita.Format = DateTimePickerFormat.Time;
            this.dtpHoraCita.ShowUpDown = true;
            this.dtpHoraCita.Location = new Point(176, 65);
            this.dtpHoraCita.Name = "dtpHoraCita";
            this.dtpHoraCita.Size = new Size(120, 25);
            this.dtpHoraCita.TabIndex = 4;
            // 
            // chkProximaCita
            // 
            this.chkProximaCita.AutoSize = true;
            this.chkProximaCita.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.chkProximaCita.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.chkProximaCita.Cursor = Cursors.Hand;
            this.chkProximaCita.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkProximaCita.ForeColor = Color.DimGray;
            this.chkProximaCita.Location = new Point(316, 45);
            this.chkProximaCita.Name = "chkProximaCita";
            this.chkProximaCita.Text = "Próxima cita";
            this.chkProximaCita.TabIndex = 5;
            this.chkProximaCita.CheckedChanged += new System.EventHandler(this.chkProximaCita_CheckedChanged);
            // 
            // dtpFechaProximaCita
            // 
            this.dtpFechaProximaCita.Font = new Font("Segoe UI", 10F);
            this.dtpFechaProximaCita.Format = DateTimePickerFormat.Short;
            this.dtpFechaProximaCita.Enabled = false;
            this.dtpFechaProximaCita.Location = new Point(316, 65);
            this.dtpFechaProximaCita.Name = "dtpFechaProximaCita";
            this.dtpFechaProximaCita.Size = new Size(150, 25);
            this.dtpFechaProximaCita.TabIndex = 6;
            // 
            // dtpHoraProximaCita
            // 
            this.dtpHoraProximaCita.Font = new Font("Segoe UI", 10F);
            this.dtpHoraProximaCita.Format = DateTimePickerFormat.Time;
            this.dtpHoraProximaCita.ShowUpDown = true;
            this.dtpHoraProximaCita.Enabled = false;
            this.dtpHoraProximaCita.Location = new Point(480, 65);
            this.dtpHoraProximaCita.Name = "dtpHoraProximaCita";
            this.dtpHoraProximaCita.Size = new Size(120, 25);
            this.dtpHoraProximaCita.TabIndex = 7;
            // 
            // lblServicio
            // 
            this.lblServicio.AutoSize = true;
            this.lblServicio.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblServicio.ForeColor = Color.DimGray;
            this.lblServicio.Location = new Point(12, 105);
            this.lblServicio.Name = "lblServicio";
            this.lblServicio.Text = "Servicio";
            this.lblServicio.TabIndex = 8;
            // 
            // cbServicio
            // 
            this.cbServicio.BackColor = Color.Transparent;
            this.cbServicio.BorderRadius = 3;
            this.cbServicio.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbServicio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbServicio.FocusedColor = Color.Empty;
            this.cbServicio.Font = new Font("Segoe UI", 10F);
            this.cbServicio.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbServicio.FormattingEnabled = true;
            this.cbServicio.ItemHeight = 30;
            this.cbServicio.Location = new Point(12, 125);
            this.cbServicio.Name = "cbServicio";
            this.cbServicio.Size = new Size(290, 36);
            this.cbServicio.TabIndex = 9;
            // 
            // lblPerfume
            // 
            this.lblPerfume.AutoSize = true;
            this.lblPerfume.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPerfume.ForeColor = Color.DimGray;
            this.lblPerfume.Location = new Point(316, 105);
            this.lblPerfume.Name = "lblPerfume";
            this.lblPerfume.Text = "Perfume";
            this.lblPerfume.TabIndex = 10;
            // 
            // cbPerfume
            // 
            this.cbPerfume.BackColor = Color.Transparent;
            this.cbPerfume.BorderRadius = 3;
            this.cbPerfume.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbPerfume.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPerfume.FocusedColor = Color.Empty;
            this.cbPerfume.Font = new Font("Segoe UI", 10F);
            this.cbPerfume.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbPerfume.FormattingEnabled = true;
            this.cbPerfume.ItemHeight = 30;
            this.cbPerfume.Location = new Point(316, 125);
            this.cbPerfume.Name = "cbPerfume";
            this.cbPerfume.Size = new Size(290, 36);
            this.cbPerfume.TabIndex = 11;
            // 
            // txtComentario
            // 
            this.txtComentario.BorderRadius = 5;
            this.txtComentario.Cursor = Cursors.IBeam;
            this.txtComentario.DefaultText = "";
            this.txtComentario.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtComentario.Font = new Font("Segoe UI", 9F);
            this.txtComentario.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtComentario.Location = new Point(12, 170);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new Size(290, 36);
            this.txtComentario.PlaceholderText = "Comentario";
            this.txtComentario.TabIndex = 12;
            // 
            // txtPerfume
            // 
            this.txtPerfume.BorderRadius = 5;
            this.txtPerfume.Cursor = Cursors.IBeam;
            this.txtPerfume.DefaultText = "";
            this.txtPerfume.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtPerfume.Font = new Font("Segoe UI", 9F);
            this.txtPerfume.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtPerfume.Location = new Point(316, 170);
            this.txtPerfume.Name = "txtPerfume";
            this.txtPerfume.Size = new Size(200, 36);
            this.txtPerfume.PlaceholderText = "Nuevo perfume";
            this.txtPerfume.TabIndex = 13;
            // 
            // btnAgregarPerfume
            // 
            this.btnAgregarPerfume.BorderRadius = 3;
            this.btnAgregarPerfume.Cursor = Cursors.Hand;
            this.btnAgregarPerfume.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregarPerfume.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarPerfume.ForeColor = Color.Gray;
            this.btnAgregarPerfume.Location = new Point(522, 170);
            this.btnAgregarPerfume.Name = "btnAgregarPerfume";
            this.btnAgregarPerfume.Size = new Size(84, 36);
            this.btnAgregarPerfume.Text = "Agregar";
            this.btnAgregarPerfume.TabIndex = 14;
            this.btnAgregarPerfume.Click += new System.EventHandler(this.btnAgregarPerfume_Click);
            // 
            // btnAgregarServicio
            // 
            this.btnAgregarServicio.BorderRadius = 3;
            this.btnAgregarServicio.Cursor = Cursors.Hand;
            this.btnAgregarServicio.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregarServicio.Font = new Font("Segoe UI", 9F);
            this.btnAgregarServicio.ForeColor = Color.Gray;
            this.btnAgregarServicio.Location = new Point(12, 214);
            this.btnAgregarServicio.Name = "btnAgregarServicio";
            this.btnAgregarServicio.Size = new Size(130, 30);
            this.btnAgregarServicio.Text = "Agregar servicio";
            this.btnAgregarServicio.TabIndex = 15;
            this.btnAgregarServicio.Click += new System.EventHandler(this.btnAgregarServicio_Click);
            // 
            // btnQuitarServicio
            // 
            this.btnQuitarServicio.BorderRadius = 3;
            this.btnQuitarServicio.Cursor = Cursors.Hand;
            this.btnQuitarServicio.FillColor = Color.FromArgb(232, 244, 252);
            this.btnQuitarServicio.Font = new Font("Segoe UI", 9F);
            this.btnQuitarServicio.ForeColor = Color.Gray;
            this.btnQuitarServicio.Location = new Point(148, 214);
            this.btnQuitarServicio.Name = "btnQuitarServicio";
            this.btnQuitarServicio.Size = new Size(130, 30);
            this.btnQuitarServicio.Text = "Quitar servicio";
            this.btnQuitarServicio.TabIndex = 16;
            this.btnQuitarServicio.Click += new System.EventHandler(this.btnQuitarServicio_Click);
            // 
            // dgvServicios
            // 
            this.dgvServicios.Columns.AddRange(new DataGridViewColumn[] { this.colServicio, this.colPerfume, this.colComentario });
            this.dgvServicios.AllowUserToAddRows = false;
            this.dgvServicios.AllowUserToDeleteRows = false;
            this.dgvServicios.AllowUserToResizeRows = false;
            this.dgvServicios.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServicios.BackgroundColor = Color.White;
            this.dgvServicios.ColumnHeadersHeight = 30;
            this.dgvServicios.ReadOnly = true;
            this.dgvServicios.RowHeadersVisible = false;
            this.dgvServicios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvServicios.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvServicios.Location = new Point(12, 252);
            this.dgvServicios.Name = "dgvServicios";
            this.dgvServicios.Size = new Size(594, 160);
            this.dgvServicios.TabIndex = 17;
            // 
            // colServicio
            // 
            this.colServicio.DataPropertyName = "cServicio";
            this.colServicio.HeaderText = "Servicio";
            this.colServicio.Name = "colServicio";
            this.colServicio.ReadOnly = true;
            // 
            // colPerfume
            // 
            this.colPerfume.DataPropertyName = "cNombrePerfume";
            this.colPerfume.HeaderText = "Perfume";
            this.colPerfume.Name = "colPerfume";
            this.colPerfume.ReadOnly = true;
            // 
            // colComentario
            // 
            this.colComentario.DataPropertyName = "Comentario";
            this.colComentario.HeaderText = "Comentario";
            this.colComentario.Name = "colComentario";
            this.colComentario.ReadOnly = true;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 420);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TabIndex = 18;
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
            this.txtObservaciones.Location = new Point(12, 440);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(594, 60);
            this.txtObservaciones.TabIndex = 19;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(408, 515);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(487, 515);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TabIndex = 21;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmPeluqueria_Spa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(618, 562);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.dgvServicios);
            this.Controls.Add(this.btnQuitarServicio);
            this.Controls.Add(this.btnAgregarServicio);
            this.Controls.Add(this.btnAgregarPerfume);
            this.Controls.Add(this.txtPerfume);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.cbPerfume);
            this.Controls.Add(this.lblPerfume);
            this.Controls.Add(this.cbServicio);
            this.Controls.Add(this.lblServicio);
            this.Controls.Add(this.dtpHoraProximaCita);
            this.Controls.Add(this.dtpFechaProximaCita);
            this.Controls.Add(this.chkProximaCita);
            this.Controls.Add(this.dtpHoraCita);
            this.Controls.Add(this.lblHoraCita);
            this.Controls.Add(this.dtpFechaCita);
            this.Controls.Add(this.lblFechaCita);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPeluqueria_Spa";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Peluquería y spa";
            this.Load += new System.EventHandler(this.frmPeluqueria_Spa_Load);
            ((ISupportInitialize)(this.dgvServicios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label lblFechaCita;
        private Guna2DateTimePicker dtpFechaCita;
        private Label lblHoraCita;
        private Guna2DateTimePicker dtpHoraCita;
        private Guna2CheckBox chkProximaCita;
        private Guna2DateTimePicker dtpFechaProximaCita;
        private Guna2DateTimePicker dtpHoraProximaCita;
        private Label lblServicio;
        private Guna2ComboBox cbServicio;
        private Label lblPerfume;
        private Guna2ComboBox cbPerfume;
        private Guna2TextBox txtComentario;
        private Guna2TextBox txtPerfume;
        private Guna2Button btnAgregarPerfume;
        private Guna2Button btnAgregarServicio;
        private Guna2Button btnQuitarServicio;
        private Guna2DataGridView dgvServicios;
        private Label lblObservaciones;
        private Guna2TextBox txtObservaciones;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
        private DataGridViewTextBoxColumn colServicio;
        private DataGridViewTextBoxColumn colPerfume;
        private DataGridViewTextBoxColumn colComentario;
    }
}
