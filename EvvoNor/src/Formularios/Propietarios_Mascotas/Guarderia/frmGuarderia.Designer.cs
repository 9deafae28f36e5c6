using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Guarderia
{
    partial class frmGuarderia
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
            this.lblIngreso = new Label();
            this.dtpFechaIngreso = new Guna2DateTimePicker();
            this.dtpHoraIngreso = new Guna2DateTimePicker();
            this.chkSalida = new Guna2CheckBox();
            this.dtpFechaSalida = new Guna2DateTimePicker();
            this.dtpHoraSalida = new Guna2DateTimePicker();
            this.lblTipoAlimento = new Label();
            this.cbTipoAlimento = new Guna2ComboBox();
            this.lblAlimento = new Label();
            this.txtAlimento = new Guna2TextBox();
            this.lblCantidad = new Label();
            this.txtCantidad = new Guna2TextBox();
            this.lblMedicamentos = new Label();
            this.txtMedicamentos = new Guna2TextBox();
            this.lblObjetosPropietario = new Label();
            this.txtObjetosPropietario = new Guna2TextBox();
            this.lblObservaciones = new Label();
            this.txtObservaciones = new Guna2TextBox();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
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
            // lblIngreso
            // 
            this.lblIngreso.AutoSize = true;
            this.lblIngreso.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIngreso.ForeColor = Color.DimGray;
            this.lblIngreso.Location = new Point(12, 45);
            this.lblIngreso.Name = "lblIngreso";
            this.lblIngreso.Text = "Ingreso";
            this.lblIngreso.TabIndex = 1;
            // 
            // dtpFechaIngreso
            // 
            this.dtpFechaIngreso.Font = new Font("Segoe UI", 10F);
            this.dtpFechaIngreso.Format = DateTimePickerFormat.Short;
            this.dtpFechaIngreso.Location = new Point(12, 65);
            this.dtpFechaIngreso.Name = "dtpFechaIngreso";
            this.dtpFechaIngreso.Size = new Size(150, 25);
            this.dtpFechaIngreso.TabIndex = 2;
            // 
            // dtpHoraIngreso
            // 
            this.dtpHoraIngreso.Font = new Font("Segoe UI", 10F);
            this.dtpHoraIngreso.Format = DateTimePickerFormat.Time;
            this.dtpHoraIngreso.ShowUpDown = true;
            this.dtpHoraIngreso.Location = new Point(176, 65);
            this.dtpHoraIngreso.Name = "dtpHoraIngreso";
            this.dtpHoraIngreso.Size = new Size(120, 25);
            this.dtpHoraIngreso.TabIndex = 3;
            // 
            // chkSalida
            // 
            this.chkSalida.AutoSize = true;
            this.chkSalida.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.chkSalida.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.chkSalida.Cursor = Cursors.Hand;
            this.chkSalida.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSalida.ForeColor = Color.DimGray;
            this.chkSalida.Location = new Point(316, 45);
            this.chkSalida.Name = "chkSalida";
            this.chkSalida.Text = "Salida";
            this.chkSalida.TabIndex = 4;
            this.chkSalida.CheckedChanged += new System.EventHandler(this.chkSalida_CheckedChanged);
            // 
            // dtpFechaSalida
            // 
            this.dtpFechaSalida.Font = new Font("Segoe UI", 10F);
            this.dtpFechaSalida.Format = DateTimePickerFormat.Short;
            this.dtpFechaSalida.Enabled = false;
            this.dtpFechaSalida.Location = new Point(316, 65);
            this.dtpFechaSalida.Name = "dtpFechaSalida";
            this.dtpFechaSalida.Size = new Size(150, 25);
            this.dtpFechaSalida.TabIndex = 5;
            // 
            // dtpHoraSalida
            // 
            this.dtpHoraSalida.Font = new Font("Segoe UI", 10F);
            this.dtpHoraSalida.Format = DateTimePickerFormat.Time;
            this.dtpHoraSalida.ShowUpDown = true;
            this.dtpHoraSalida.Enabled = false;
            this.dtpHoraSalida.Location = new Point(480, 65);
            this.dtpHoraSalida.Name = "dtpHoraSalida";
            this.dtpHoraSalida.Size = new Size(120, 25);
            this.dtpHoraSalida.TabIndex = 6;
            // 
            // lblTipoAlimento
            // 
            this.lblTipoAlimento.AutoSize = true;
            this.lblTipoAlimento.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoAlimento.ForeColor = Color.DimGray;
            this.lblTipoAlimento.Location = new Point(12, 105);
            this.lblTipoAlimento.Name = "lblTipoAlimento";
            this.lblTipoAlimento.Text = "Tipo de alimento";
            this.lblTipoAlimento.TabIndex = 7;
            // 
            // cbTipoAlimento
            // 
            this.cbTipoAlimento.BackColor = Color.Transparent;
            this.cbTipoAlimento.BorderRadius = 3;
            this.cbTipoAlimento.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbTipoAlimento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoAlimento.FocusedColor = Color.Empty;
            this.cbTipoAlimento.Font = new Font("Segoe UI", 10F);
            this.cbTipoAlimento.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbTipoAlimento.FormattingEnabled = true;
            this.cbTipoAlimento.ItemHeight = 30;
            this.cbTipoAlimento.Location = new Point(12, 125);
            this.cbTipoAlimento.Name = "cbTipoAlimento";
            this.cbTipoAlimento.Size = new Size(290, 36);
            this.cbTipoAlimento.TabIndex = 8;
            // 
            // lblAlimento
            // 
            this.lblAlimento.AutoSize = true;
            this.lblAlimento.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlimento.ForeColor = Color.DimGray;
            this.lblAlimento.Location = new Point(316, 105);
            this.lblAlimento.Name = "lblAlimento";
            this.lblAlimento.Text = "Alimento";
            this.lblAlimento.TabIndex = 9;
            // 
            // txtAlimento
            // 
            this.txtAlimento.BorderRadius = 5;
            this.txtAlimento.Cursor = Cursors.IBeam;
            this.txtAlimento.DefaultText = "";
            this.txtAlimento.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtAlimento.Font = new Font("Segoe UI", 9F);
            this.txtAlimento.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtAlimento.Location = new Point(316, 125);
            this.txtAlimento.Name = "txtAlimento";
            this.txtAlimento.Size = new Size(180, 36);
            this.txtAlimento.TabIndex = 10;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.ForeColor = Color.DimGray;
            this.lblCantidad.Location = new Point(502, 105);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cantidad";
            this.lblCantidad.TabIndex = 11;
            // 
            // txtCantidad
            // 
            this.txtCantidad.BorderRadius = 5;
            this.txtCantidad.Cursor = Cursors.IBeam;
            this.txtCantidad.DefaultText = "";
            this.txtCantidad.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtCantidad.Font = new Font("Segoe UI", 9F);
            this.txtCantidad.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtCantidad.Location = new Point(502, 125);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Size(104, 36);
            this.txtCantidad.TabIndex = 12;
            // 
            // lblMedicamentos
            // 
            this.lblMedicamentos.AutoSize = true;
            this.lblMedicamentos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMedicamentos.ForeColor = Color.DimGray;
            this.lblMedicamentos.Location = new Point(12, 170);
            this.lblMedicamentos.Name = "lblMedicamentos";
            this.lblMedicamentos.Text = "Medicamentos";
            this.lblMedicamentos.TabIndex = 13;
            // 
            // txtMedicamentos
            // 
            this.txtMedicamentos.BorderRadius = 5;
            this.txtMedicamentos.Cursor = Cursors.IBeam;
            this.txtMedicamentos.DefaultText = "";
            this.txtMedicamentos.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtMedicamentos.Font = new Font("Segoe UI", 9F);
            this.txtMedicamentos.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtMedicamentos.Multiline = true;
            this.txtMedicamentos.Location = new Point(12, 190);
            this.txtMedicamentos.Name = "txtMedicamentos";
            this.txtMedicamentos.Size = new Size(290, 60);
            this.txtMedicamentos.TabIndex = 14;
            // 
            // lblObjetosPropietario
            // 
            this.lblObjetosPropietario.AutoSize = true;
            this.lblObjetosPropietario.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObjetosPropietario.ForeColor = Color.DimGray;
            this.lblObjetosPropietario.Location = new Point(316, 170);
            this.lblObjetosPropietario.Name = "lblObjetosPropietario";
            this.lblObjetosPropietario.Text = "Objetos del propietario";
            this.lblObjetosPropietario.TabIndex = 15;
            // 
            // txtObjetosPropietario
            // 
            this.txtObjetosPropietario.BorderRadius = 5;
            this.txtObjetosPropietario.Cursor = Cursors.IBeam;
            this.txtObjetosPropietario.DefaultText = "";
            this.txtObjetosPropietario.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtObjetosPropietario.Font = new Font("Segoe UI", 9F);
            this.txtObjetosPropietario.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtObjetosPropietario.Multiline = true;
            this.txtObjetosPropietario.Location = new Point(316, 190);
            this.txtObjetosPropietario.Name = "txtObjetosPropietario";
            this.txtObjetosPropietario.Size = new Size(290, 60);
            this.txtObjetosPropietario.TabIndex = 16;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 260);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TabIndex = 17;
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
            this.txtObservaciones.Location = new Point(12, 280);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(594, 70);
            this.txtObservaciones.TabIndex = 18;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(408, 365);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TabIndex = 19;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(487, 365);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TabIndex = 20;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmGuarderia
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(618, 412);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.txtObjetosPropietario);
            this.Controls.Add(this.lblObjetosPropietario);
            this.Controls.Add(this.txtMedicamentos);
            this.Controls.Add(this.lblMedicamentos);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.txtAlimento);
            this.Controls.Add(this.lblAlimento);
            this.Controls.Add(this.cbTipoAlimento);
            this.Controls.Add(this.lblTipoAlimento);
            this.Controls.Add(this.dtpHoraSalida);
            this.Controls.Add(this.dtpFechaSalida);
            this.Controls.Add(this.chkSalida);
            this.Controls.Add(this.dtpHoraIngreso);
            this.Controls.Add(this.dtpFechaIngreso);
            this.Controls.Add(this.lblIngreso);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGuarderia";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Guardería";
            this.Load += new System.EventHandler(this.frmGuarderia_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label lblIngreso;
        private Guna2DateTimePicker dtpFechaIngreso;
        private Guna2DateTimePicker dtpHoraIngreso;
        private Guna2CheckBox chkSalida;
        private Guna2DateTimePicker dtpFechaSalida;
        private Guna2DateTimePicker dtpHoraSalida;
        private Label lblTipoAlimento;
        private Guna2ComboBox cbTipoAlimento;
        private Label lblAlimento;
        private Guna2TextBox txtAlimento;
        private Label lblCantidad;
        private Guna2TextBox txtCantidad;
        private Label lblMedicamentos;
        private Guna2TextBox txtMedicamentos;
        private Label lblObjetosPropietario;
        private Guna2TextBox txtObjetosPropietario;
        private Label lblObservaciones;
        private Guna2TextBox txtObservaciones;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
