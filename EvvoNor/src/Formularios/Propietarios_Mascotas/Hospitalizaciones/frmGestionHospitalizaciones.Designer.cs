using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Hospitalizaciones
{
    partial class frmGestionHospitalizaciones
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
            this.pnlEncabezado = new Panel();
            this.flpRegistros = new FlowLayoutPanel();
            this.dtpFechaIngreso = new Guna2DateTimePicker();
            this.dtpFechaSalida = new Guna2DateTimePicker();
            this.cbTipoHospitalizacion = new Guna2ComboBox();
            this.cbNivelAtencion = new Guna2ComboBox();
            this.txtMotivo = new Guna2TextBox();
            this.txtObservaciones = new Guna2TextBox();
            this.checkAlta = new Guna2CheckBox();
            this.checkDefuncion = new Guna2CheckBox();
            this.btnGuardar = new Guna2Button();
            this.btnActualizarEstatus = new Guna2Button();
            this.btnAgregarRegistro = new Guna2Button();
            this.lblFechaIngreso = new Label();
            this.lblTipoHospitalizacion = new Label();
            this.lblNivelAtencion = new Label();
            this.lblMotivo = new Label();
            this.lblObservaciones = new Label();
            this.lblFechaSalida = new Label();
            this.pnlEncabezado.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.lblFechaSalida);
            this.pnlEncabezado.Controls.Add(this.lblObservaciones);
            this.pnlEncabezado.Controls.Add(this.lblMotivo);
            this.pnlEncabezado.Controls.Add(this.lblNivelAtencion);
            this.pnlEncabezado.Controls.Add(this.lblTipoHospitalizacion);
            this.pnlEncabezado.Controls.Add(this.lblFechaIngreso);
            this.pnlEncabezado.Controls.Add(this.btnAgregarRegistro);
            this.pnlEncabezado.Controls.Add(this.btnActualizarEstatus);
            this.pnlEncabezado.Controls.Add(this.btnGuardar);
            this.pnlEncabezado.Controls.Add(this.checkDefuncion);
            this.pnlEncabezado.Controls.Add(this.checkAlta);
            this.pnlEncabezado.Controls.Add(this.txtObservaciones);
            this.pnlEncabezado.Controls.Add(this.txtMotivo);
            this.pnlEncabezado.Controls.Add(this.cbNivelAtencion);
            this.pnlEncabezado.Controls.Add(this.cbTipoHospitalizacion);
            this.pnlEncabezado.Controls.Add(this.dtpFechaSalida);
            this.pnlEncabezado.Controls.Add(this.dtpFechaIngreso);
            this.pnlEncabezado.Dock = DockStyle.Top;
            this.pnlEncabezado.Location = new Point(0, 0);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new Size(1264, 226);
            this.pnlEncabezado.TabIndex = 0;
            // 
            // flpRegistros
            // 
            this.flpRegistros.AutoScroll = true;
            this.flpRegistros.BackColor = Color.FromArgb(240, 245, 248);
            this.flpRegistros.Dock = DockStyle.Fill;
            this.flpRegistros.FlowDirection = FlowDirection.TopDown;
            this.flpRegistros.Location = new Point(0, 226);
            this.flpRegistros.Name = "flpRegistros";
            this.flpRegistros.Size = new Size(1264, 535);
            this.flpRegistros.TabIndex = 1;
            this.flpRegistros.WrapContents = false;
            // 
            // lblFechaIngreso
            // 
            this.lblFechaIngreso.AutoSize = true;
            this.lblFechaIngreso.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIngreso.ForeColor = Color.DimGray;
            this.lblFechaIngreso.Location = new Point(12, 10);
            this.lblFechaIngreso.Name = "lblFechaIngreso";
            this.lblFechaIngreso.Text = "Fecha de ingreso";
            // 
            // dtpFechaIngreso
            // 
            this.dtpFechaIngreso.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpFechaIngreso.Font = new Font("Segoe UI", 11.25F);
            this.dtpFechaIngreso.Format = DateTimePickerFormat.Custom;
            this.dtpFechaIngreso.Location = new Point(12, 32);
            this.dtpFechaIngreso.Name = "dtpFechaIngreso";
            this.dtpFechaIngreso.Size = new Size(206, 27);
            this.dtpFechaIngreso.TabIndex = 1;
            // 
            // lblTipoHospitalizacion
            // 
            this.lblTipoHospitalizacion.AutoSize = true;
            this.lblTipoHospitalizacion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoHospitalizacion.ForeColor = Color.DimGray;
            this.lblTipoHospitalizacion.Location = new Point(230, 10);
            this.lblTipoHospitalizacion.Name = "lblTipoHospitalizacion";
            this.lblTipoHospitalizacion.Text = "Tipo de hospitalización";
            // 
            // cbTipoHospitalizacion
            // 
            this.cbTipoHospitalizacion.BackColor = Color.Transparent;
            this.cbTipoHospitalizacion.BorderRadius = 3;
            this.cbTipoHospitalizacion.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbTipoHospitalizacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoHospitalizacion.FocusedColor = Color.Empty;
            this.cbTipoHospitalizacion.Font = new Font("Segoe UI", 10F);
            this.cbTipoHospitalizacion.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbTipoHospitalizacion.ItemHeight = 30;
            this.cbTipoHospitalizacion.Location = new Point(230, 30);
            this.cbTipoHospitalizacion.Name = "cbTipoHospitalizacion";
            this.cbTipoHospitalizacion.Size = new Size(254, 36);
            this.cbTipoHospitalizacion.TabIndex = 2;
            // 
            // lblNivelAtencion
            // 
            this.lblNivelAtencion.AutoSize = true;
            this.lblNivelAtencion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNivelAtencion.ForeColor = Color.DimGray;
            this.lblNivelAtencion.Location = new Point(496, 10);
            this.lblNivelAtencion.Name = "lblNivelAtencion";
            this.lblNivelAtencion.Text = "Nivel de atención";
            // 
            // cbNivelAtencion
            // 
            this.cbNivelAtencion.BackColor = Color.Transparent;
            this.cbNivelAtencion.BorderRadius = 3;
            this.cbNivelAtencion.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbNivelAtencion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNivelAtencion.FocusedColor = Color.Empty;
            this.cbNivelAtencion.Font = new Font("Segoe UI", 10F);
            this.cbNivelAtencion.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbNivelAtencion.ItemHeight = 30;
            this.cbNivelAtencion.Location = new Point(496, 30);
            this.cbNivelAtencion.Name = "cbNivelAtencion";
            this.cbNivelAtencion.Size = new Size(254, 36);
            this.cbNivelAtencion.TabIndex = 3;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivo.ForeColor = Color.DimGray;
            this.lblMotivo.Location = new Point(12, 76);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Text = "Motivo";
            // 
            // txtMotivo
            // 
            this.txtMotivo.BorderRadius = 3;
            this.txtMotivo.Cursor = Cursors.IBeam;
            this.txtMotivo.DefaultText = "";
            this.txtMotivo.Font = new Font("Segoe UI", 10F);
            this.txtMotivo.Location = new Point(12, 96);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new Size(738, 50);
            this.txtMotivo.TabIndex = 4;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 150);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BorderRadius = 3;
            this.txtObservaciones.Cursor = Cursors.IBeam;
            this.txtObservaciones.DefaultText = "";
            this.txtObservaciones.Font = new Font("Segoe UI", 10F);
            this.txtObservaciones.Location = new Point(12, 170);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(738, 50);
            this.txtObservaciones.TabIndex = 5;
            // 
            // checkAlta
            // 
            this.checkAlta.AutoSize = true;
            this.checkAlta.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkAlta.CheckedState.BorderRadius = 2;
            this.checkAlta.CheckedState.BorderThickness = 0;
            this.checkAlta.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkAlta.Cursor = Cursors.Hand;
            this.checkAlta.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkAlta.ForeColor = Color.DimGray;
            this.checkAlta.Location = new Point(780, 36);
            this.checkAlta.Name = "checkAlta";
            this.checkAlta.Size = new Size(120, 24);
            this.checkAlta.TabIndex = 6;
            this.checkAlta.Text = "Dado de alta";
            this.checkAlta.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkAlta.UncheckedState.BorderRadius = 2;
            this.checkAlta.UncheckedState.BorderThickness = 0;
            this.checkAlta.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.checkAlta.UseVisualStyleBackColor = true;
            // 
            // checkDefuncion
            // 
            this.checkDefuncion.AutoSize = true;
            this.checkDefuncion.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkDefuncion.CheckedState.BorderRadius = 2;
            this.checkDefuncion.CheckedState.BorderThickness = 0;
            this.checkDefuncion.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkDefuncion.Cursor = Cursors.Hand;
            this.checkDefuncion.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkDefuncion.ForeColor = Color.DimGray;
            this.checkDefuncion.Location = new Point(920, 36);
            this.checkDefuncion.Name = "checkDefuncion";
            this.checkDefuncion.Size = new Size(110, 24);
            this.checkDefuncion.TabIndex = 7;
            this.checkDefuncion.Text = "Defunción";
            this.checkDefuncion.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkDefuncion.UncheckedState.BorderRadius = 2;
            this.checkDefuncion.UncheckedState.BorderThickness = 0;
            this.checkDefuncion.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.checkDefuncion.UseVisualStyleBackColor = true;
            // 
            // lblFechaSalida
            // 
            this.lblFechaSalida.AutoSize = true;
            this.lblFechaSalida.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaSalida.ForeColor = Color.DimGray;
            this.lblFechaSalida.Location = new Point(780, 76);
            this.lblFechaSalida.Name = "lblFechaSalida";
            this.lblFechaSalida.Text = "Fecha de salida";
            // 
            // dtpFechaSalida
            // 
            this.dtpFechaSalida.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpFechaSalida.Font = new Font("Segoe UI", 11.25F);
            this.dtpFechaSalida.Format = DateTimePickerFormat.Custom;
            this.dtpFechaSalida.Location = new Point(780, 98);
            this.dtpFechaSalida.Name = "dtpFechaSalida";
            this.dtpFechaSalida.Size = new Size(206, 27);
            this.dtpFechaSalida.TabIndex = 8;
            // 
            // btnActualizarEstatus
            // 
            this.btnActualizarEstatus.BorderRadius = 3;
            this.btnActualizarEstatus.Cursor = Cursors.Hand;
            this.btnActualizarEstatus.FillColor = Color.FromArgb(232, 244, 252);
            this.btnActualizarEstatus.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnActualizarEstatus.ForeColor = Color.Gray;
            this.btnActualizarEstatus.Location = new Point(780, 170);
            this.btnActualizarEstatus.Name = "btnActualizarEstatus";
            this.btnActualizarEstatus.Size = new Size(250, 39);
            this.btnActualizarEstatus.TabIndex = 9;
            this.btnActualizarEstatus.Text = "Actualizar estatus";
            this.btnActualizarEstatus.Click += new System.EventHandler(this.btnActualizarEstatus_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(1090, 30);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(160, 39);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAgregarRegistro
            // 
            this.btnAgregarRegistro.BorderRadius = 3;
            this.btnAgregarRegistro.Cursor = Cursors.Hand;
            this.btnAgregarRegistro.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregarRegistro.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarRegistro.ForeColor = Color.Gray;
            this.btnAgregarRegistro.Location = new Point(1090, 170);
            this.btnAgregarRegistro.Name = "btnAgregarRegistro";
            this.btnAgregarRegistro.Size = new Size(160, 39);
            this.btnAgregarRegistro.TabIndex = 11;
            this.btnAgregarRegistro.Text = "Agregar registro";
            this.btnAgregarRegistro.Click += new System.EventHandler(this.btnAgregarRegistro_Click);
            // 
            // frmGestionHospitalizaciones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1264, 761);
            this.Controls.Add(this.flpRegistros);
            this.Controls.Add(this.pnlEncabezado);
            this.MinimizeBox = false;
            this.Name = "frmGestionHospitalizaciones";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hospitalización";
            this.FormClosing += new FormClosingEventHandler(this.frmGestionHospitalizaciones_FormClosing);
            this.Load += new System.EventHandler(this.frmGestionHospitalizaciones_Load);
            this.pnlEncabezado.ResumeLayout(false);
            this.pnlEncabezado.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel pnlEncabezado;
        private FlowLayoutPanel flpRegistros;
        private Guna2DateTimePicker dtpFechaIngreso;
        private Guna2DateTimePicker dtpFechaSalida;
        private Guna2ComboBox cbTipoHospitalizacion;
        private Guna2ComboBox cbNivelAtencion;
        private Guna2TextBox txtMotivo;
        private Guna2TextBox txtObservaciones;
        private Guna2CheckBox checkAlta;
        private Guna2CheckBox checkDefuncion;
        private Guna2Button btnGuardar;
        private Guna2Button btnActualizarEstatus;
        private Guna2Button btnAgregarRegistro;
        private Label lblFechaIngreso;
        private Label lblTipoHospitalizacion;
        private Label lblNivelAtencion;
        private Label lblMotivo;
        private Label lblObservaciones;
        private Label lblFechaSalida;
    }
}
