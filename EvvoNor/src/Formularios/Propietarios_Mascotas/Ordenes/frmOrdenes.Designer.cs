using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Ordenes
{
    partial class frmOrdenes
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
            this.lblFechaOrden = new Label();
            this.dtpFechaOrden = new Guna2DateTimePicker();
            this.txtLaboratorio = new Guna2TextBox();
            this.btnAgregarLaboratorio = new Guna2Button();
            this.lblTipoOrden = new Label();
            this.cbTipoOrden = new Guna2ComboBox();
            this.lblSubTipoOrden = new Label();
            this.cbSubTipoOrden = new Guna2ComboBox();
            this.lblCantidad = new Label();
            this.nudCantidad = new Guna2NumericUpDown();
            this.btnAgregar = new Guna2Button();
            this.dgvOrdenes = new Guna2DataGridView();
            this.colTipoOrden = new DataGridViewTextBoxColumn();
            this.colSubTipoOrden = new DataGridViewTextBoxColumn();
            this.colCantidad = new DataGridViewTextBoxColumn();
            this.btnQuitar = new Guna2Button();
            this.lblObservaciones = new Label();
            this.txtObservaciones = new Guna2TextBox();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.nudCantidad)).BeginInit();
            ((ISupportInitialize)(this.dgvOrdenes)).BeginInit();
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
            this.cbLaboratorio.Size = new Size(300, 36);
            this.cbLaboratorio.TabIndex = 2;
            // 
            // lblFechaOrden
            // 
            this.lblFechaOrden.AutoSize = true;
            this.lblFechaOrden.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaOrden.ForeColor = Color.DimGray;
            this.lblFechaOrden.Location = new Point(330, 45);
            this.lblFechaOrden.Name = "lblFechaOrden";
            this.lblFechaOrden.Text = "Fecha de la orden";
            this.lblFechaOrden.TabIndex = 3;
            // 
            // dtpFechaOrden
            // 
            this.dtpFechaOrden.Font = new Font("Segoe UI", 10F);
            this.dtpFechaOrden.Format = DateTimePickerFormat.Short;
            this.dtpFechaOrden.Location = new Point(330, 70);
            this.dtpFechaOrden.Name = "dtpFechaOrden";
            this.dtpFechaOrden.Size = new Size(150, 25);
            this.dtpFechaOrden.TabIndex = 4;
            // 
            // txtLaboratorio
            // 
            this.txtLaboratorio.BorderRadius = 5;
            this.txtLaboratorio.Cursor = Cursors.IBeam;
            this.txtLaboratorio.DefaultText = "";
            this.txtLaboratorio.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtLaboratorio.Font = new Font("Segoe UI", 9F);
            this.txtLaboratorio.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtLaboratorio.Location = new Point(12, 107);
            this.txtLaboratorio.Name = "txtLaboratorio";
            this.txtLaboratorio.Size = new Size(220, 36);
            this.txtLaboratorio.PlaceholderText = "Nuevo laboratorio";
            this.txtLaboratorio.TabIndex = 5;
            // 
            // btnAgregarLaboratorio
            // 
            this.btnAgregarLaboratorio.BorderRadius = 3;
            this.btnAgregarLaboratorio.Cursor = Cursors.Hand;
            this.btnAgregarLaboratorio.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregarLaboratorio.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarLaboratorio.ForeColor = Color.Gray;
            this.btnAgregarLaboratorio.Location = new Point(238, 107);
            this.btnAgregarLaboratorio.Name = "btnAgregarLaboratorio";
            this.btnAgregarLaboratorio.Size = new Size(74, 36);
            this.btnAgregarLaboratorio.Text = "Agregar";
            this.btnAgregarLaboratorio.TabIndex = 6;
            this.btnAgregarLaboratorio.Click += new System.EventHandler(this.btnAgregarLaboratorio_Click);
            // 
            // lblTipoOrden
            // 
            this.lblTipoOrden.AutoSize = true;
            this.lblTipoOrden.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoOrden.ForeColor = Color.DimGray;
            this.lblTipoOrden.Location = new Point(12, 150);
            this.lblTipoOrden.Name = "lblTipoOrden";
            this.lblTipoOrden.Text = "Tipo de orden";
            this.lblTipoOrden.TabIndex = 7;
            // 
            // cbTipoOrden
            // 
            this.cbTipoOrden.BackColor = Color.Transparent;
            this.cbTipoOrden.BorderRadius = 3;
            this.cbTipoOrden.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbTipoOrden.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoOrden.FocusedColor = Color.Empty;
            this.cbTipoOrden.Font = new Font("Segoe UI", 10F);
            this.cbTipoOrden.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbTipoOrden.FormattingEnabled = true;
            this.cbTipoOrden.ItemHeight = 30;
            this.cbTipoOrden.Location = new Point(12, 170);
            this.cbTipoOrden.Name = "cbTipoOrden";
            this.cbTipoOrden.Size = new Size(200, 36);
            this.cbTipoOrden.TabIndex = 8;
            this.cbTipoOrden.SelectionChangeCommitted += new System.EventHandler(this.cbTipoOrden_SelectionChangeCommitted);
            // 
            // lblSubTipoOrden
            // 
            this.lblSubTipoOrden.AutoSize = true;
            this.lblSubTipoOrden.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTipoOrden.ForeColor = Color.DimGray;
            this.lblSubTipoOrden.Location = new Point(220, 150);
            this.lblSubTipoOrden.Name = "lblSubTipoOrden";
            this.lblSubTipoOrden.Text = "Estudio";
            this.lblSubTipoOrden.TabIndex = 9;
            // 
            // cbSubTipoOrden
            // 
            this.cbSubTipoOrden.BackColor = Color.Transparent;
            this.cbSubTipoOrden.BorderRadius = 3;
            this.cbSubTipoOrden.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbSubTipoOrden.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSubTipoOrden.FocusedColor = Color.Empty;
            this.cbSubTipoOrden.Font = new Font("Segoe UI", 10F);
            this.cbSubTipoOrden.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbSubTipoOrden.FormattingEnabled = true;
            this.cbSubTipoOrden.ItemHeight = 30;
            this.cbSubTipoOrden.Location = new Point(220, 170);
            this.cbSubTipoOrden.Name = "cbSubTipoOrden";
            this.cbSubTipoOrden.Size = new Size(220, 36);
            this.cbSubTipoOrden.TabIndex = 10;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.ForeColor = Color.DimGray;
            this.lblCantidad.Location = new Point(448, 150);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cant.";
            this.lblCantidad.TabIndex = 11;
            // 
            // nudCantidad
            // 
            this.nudCantidad.Font = new Font("Segoe UI", 10F);
            this.nudCantidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCantidad.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCantidad.Location = new Point(448, 175);
            this.nudCantidad.Name = "nudCantidad";
            this.nudCantidad.Size = new Size(60, 25);
            this.nudCantidad.TabIndex = 12;
            // 
            // btnAgregar
            // 
            this.btnAgregar.BorderRadius = 3;
            this.btnAgregar.Cursor = Cursors.Hand;
            this.btnAgregar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnAgregar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregar.ForeColor = Color.Gray;
            this.btnAgregar.Location = new Point(516, 170);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new Size(90, 36);
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.TabIndex = 13;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // dgvOrdenes
            // 
            this.dgvOrdenes.Columns.AddRange(new DataGridViewColumn[] { this.colTipoOrden, this.colSubTipoOrden, this.colCantidad });
            this.dgvOrdenes.AllowUserToAddRows = false;
            this.dgvOrdenes.AllowUserToDeleteRows = false;
            this.dgvOrdenes.AllowUserToResizeRows = false;
            this.dgvOrdenes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOrdenes.BackgroundColor = Color.White;
            this.dgvOrdenes.ColumnHeadersHeight = 30;
            this.dgvOrdenes.ReadOnly = true;
            this.dgvOrdenes.RowHeadersVisible = false;
            this.dgvOrdenes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrdenes.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvOrdenes.Location = new Point(12, 214);
            this.dgvOrdenes.Name = "dgvOrdenes";
            this.dgvOrdenes.Size = new Size(594, 180);
            this.dgvOrdenes.TabIndex = 14;
            // 
            // colTipoOrden
            // 
            this.colTipoOrden.DataPropertyName = "cTipoOrden";
            this.colTipoOrden.HeaderText = "Tipo";
            this.colTipoOrden.Name = "colTipoOrden";
            this.colTipoOrden.ReadOnly = true;
            // 
            // colSubTipoOrden
            // 
            this.colSubTipoOrden.DataPropertyName = "cSubTipoOrden";
            this.colSubTipoOrden.HeaderText = "Estudio";
            this.colSubTipoOrden.Name = "colSubTipoOrden";
            this.colSubTipoOrden.ReadOnly = true;
            // 
            // colCantidad
            // 
            this.colCantidad.DataPropertyName = "Cant.";
            this.colCantidad.HeaderText = "Cant.";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            // 
            // btnQuitar
            // 
            this.btnQuitar.BorderRadius = 3;
            this.btnQuitar.Cursor = Cursors.Hand;
            this.btnQuitar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnQuitar.Font = new Font("Segoe UI", 9F);
            this.btnQuitar.ForeColor = Color.Gray;
            this.btnQuitar.Location = new Point(12, 400);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new Size(90, 30);
            this.btnQuitar.Text = "Quitar";
            this.btnQuitar.TabIndex = 15;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = Color.DimGray;
            this.lblObservaciones.Location = new Point(12, 440);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TabIndex = 16;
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
            this.txtObservaciones.Location = new Point(12, 460);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(594, 70);
            this.txtObservaciones.TabIndex = 17;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(408, 545);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.Location = new Point(487, 545);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TabIndex = 19;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmOrdenes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(618, 592);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.dgvOrdenes);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.nudCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.cbSubTipoOrden);
            this.Controls.Add(this.lblSubTipoOrden);
            this.Controls.Add(this.cbTipoOrden);
            this.Controls.Add(this.lblTipoOrden);
            this.Controls.Add(this.btnAgregarLaboratorio);
            this.Controls.Add(this.txtLaboratorio);
            this.Controls.Add(this.dtpFechaOrden);
            this.Controls.Add(this.lblFechaOrden);
            this.Controls.Add(this.cbLaboratorio);
            this.Controls.Add(this.lblLaboratorio);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrdenes";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Órdenes";
            this.Load += new System.EventHandler(this.frmOrdenes_Load);
            ((ISupportInitialize)(this.nudCantidad)).EndInit();
            ((ISupportInitialize)(this.dgvOrdenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label lblLaboratorio;
        private Guna2ComboBox cbLaboratorio;
        private Label lblFechaOrden;
        private Guna2DateTimePicker dtpFechaOrden;
        private Guna2TextBox txtLaboratorio;
        private Guna2Button btnAgregarLaboratorio;
        private Label lblTipoOrden;
        private Guna2ComboBox cbTipoOrden;
        private Label lblSubTipoOrden;
        private Guna2ComboBox cbSubTipoOrden;
        private Label lblCantidad;
        private Guna2NumericUpDown nudCantidad;
        private Guna2Button btnAgregar;
        private Guna2DataGridView dgvOrdenes;
        private Guna2Button btnQuitar;
        private Label lblObservaciones;
        private Guna2TextBox txtObservaciones;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
        private DataGridViewTextBoxColumn colTipoOrden;
        private DataGridViewTextBoxColumn colSubTipoOrden;
        private DataGridViewTextBoxColumn colCantidad;
    }
}
