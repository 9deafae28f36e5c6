using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmAgendarCita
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
            this.lblMascotaPropietario = new Label();
            this.lblTransaccion = new Label();
            this.lblEstatus = new Label();
            this.lblFecha = new Label();
            this.lblHoraInicio = new Label();
            this.lblHoraFin = new Label();
            this.lblNotas = new Label();
            this.slueMascotaPropietario = new SearchLookUpEdit();
            this.slueMascotaPropietarioView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbTransaccion = new Guna2ComboBox();
            this.cbEstatus = new Guna2ComboBox();
            this.dtpFecha = new DateEdit();
            this.dtpHoraInicio = new Guna2DateTimePicker();
            this.dtpHoraFin = new Guna2DateTimePicker();
            this.txtNotas = new Guna2TextBox();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.slueMascotaPropietario.Properties)).BeginInit();
            ((ISupportInitialize)(this.slueMascotaPropietarioView)).BeginInit();
            ((ISupportInitialize)(this.dtpFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMascotaPropietario
            // 
            this.lblMascotaPropietario.AutoSize = true;
            this.lblMascotaPropietario.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMascotaPropietario.ForeColor = Color.DimGray;
            this.lblMascotaPropietario.Location = new Point(12, 12);
            this.lblMascotaPropietario.Name = "lblMascotaPropietario";
            this.lblMascotaPropietario.TabIndex = 20;
            this.lblMascotaPropietario.Text = "Mascota - Propietario";
            // 
            // lblTransaccion
            // 
            this.lblTransaccion.AutoSize = true;
            this.lblTransaccion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTransaccion.ForeColor = Color.DimGray;
            this.lblTransaccion.Location = new Point(12, 72);
            this.lblTransaccion.Name = "lblTransaccion";
            this.lblTransaccion.TabIndex = 21;
            this.lblTransaccion.Text = "Tipo de cita";
            // 
            // lblEstatus
            // 
            this.lblEstatus.AutoSize = true;
            this.lblEstatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEstatus.ForeColor = Color.DimGray;
            this.lblEstatus.Location = new Point(232, 72);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.TabIndex = 22;
            this.lblEstatus.Text = "Estatus";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.ForeColor = Color.DimGray;
            this.lblFecha.Location = new Point(12, 140);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.TabIndex = 23;
            this.lblFecha.Text = "Fecha";
            // 
            // lblHoraInicio
            // 
            this.lblHoraInicio.AutoSize = true;
            this.lblHoraInicio.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraInicio.ForeColor = Color.DimGray;
            this.lblHoraInicio.Location = new Point(172, 140);
            this.lblHoraInicio.Name = "lblHoraInicio";
            this.lblHoraInicio.TabIndex = 24;
            this.lblHoraInicio.Text = "Hora inicio";
            // 
            // lblHoraFin
            // 
            this.lblHoraFin.AutoSize = true;
            this.lblHoraFin.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraFin.ForeColor = Color.DimGray;
            this.lblHoraFin.Location = new Point(312, 140);
            this.lblHoraFin.Name = "lblHoraFin";
            this.lblHoraFin.TabIndex = 25;
            this.lblHoraFin.Text = "Hora fin";
            // 
            // lblNotas
            // 
            this.lblNotas.AutoSize = true;
            this.lblNotas.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotas.ForeColor = Color.DimGray;
            this.lblNotas.Location = new Point(12, 204);
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.TabIndex = 26;
            this.lblNotas.Text = "Notas";
            // 
            // slueMascotaPropietario
            // 
            this.slueMascotaPropietario.Location = new Point(12, 32);
            this.slueMascotaPropietario.Name = "slueMascotaPropietario";
            this.slueMascotaPropietario.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.slueMascotaPropietario.Properties.Appearance.Options.UseFont = true;
            this.slueMascotaPropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.slueMascotaPropietario.Properties.PopupView = this.slueMascotaPropietarioView;
            this.slueMascotaPropietario.Size = new Size(436, 22);
            this.slueMascotaPropietario.TabIndex = 0;
            // 
            // slueMascotaPropietarioView
            // 
            this.slueMascotaPropietarioView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slueMascotaPropietarioView.Name = "slueMascotaPropietarioView";
            this.slueMascotaPropietarioView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slueMascotaPropietarioView.OptionsView.ShowGroupPanel = false;
            // 
            // cbTransaccion
            // 
            this.cbTransaccion.BackColor = Color.Transparent;
            this.cbTransaccion.BorderRadius = 3;
            this.cbTransaccion.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbTransaccion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTransaccion.FocusedColor = Color.Empty;
            this.cbTransaccion.FocusedState.Parent = this.cbTransaccion;
            this.cbTransaccion.Font = new Font("Segoe UI", 10F);
            this.cbTransaccion.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbTransaccion.FormattingEnabled = true;
            this.cbTransaccion.HoverState.Parent = this.cbTransaccion;
            this.cbTransaccion.ItemHeight = 30;
            this.cbTransaccion.ItemsAppearance.Parent = this.cbTransaccion;
            this.cbTransaccion.Location = new Point(12, 92);
            this.cbTransaccion.Name = "cbTransaccion";
            this.cbTransaccion.ShadowDecoration.Parent = this.cbTransaccion;
            this.cbTransaccion.Size = new Size(206, 36);
            this.cbTransaccion.TabIndex = 1;
            // 
            // cbEstatus
            // 
            this.cbEstatus.BackColor = Color.Transparent;
            this.cbEstatus.BorderRadius = 3;
            this.cbEstatus.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbEstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEstatus.FocusedColor = Color.Empty;
            this.cbEstatus.FocusedState.Parent = this.cbEstatus;
            this.cbEstatus.Font = new Font("Segoe UI", 10F);
            this.cbEstatus.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbEstatus.FormattingEnabled = true;
            this.cbEstatus.HoverState.Parent = this.cbEstatus;
            this.cbEstatus.ItemHeight = 30;
            this.cbEstatus.ItemsAppearance.Parent = this.cbEstatus;
            this.cbEstatus.Location = new Point(232, 92);
            this.cbEstatus.Name = "cbEstatus";
            this.cbEstatus.ShadowDecoration.Parent = this.cbEstatus;
            this.cbEstatus.Size = new Size(216, 36);
            this.cbEstatus.TabIndex = 2;
            // 
            // dtpFecha
            // 
            this.dtpFecha.EditValue = null;
            this.dtpFecha.Location = new Point(12, 160);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFecha.Properties.Appearance.Options.UseFont = true;
            this.dtpFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFecha.Size = new Size(146, 22);
            this.dtpFecha.TabIndex = 3;
            // 
            // dtpHoraInicio
            // 
            this.dtpHoraInicio.CustomFormat = "HH:mm";
            this.dtpHoraInicio.Font = new Font("Segoe UI", 9F);
            this.dtpHoraInicio.Format = DateTimePickerFormat.Custom;
            this.dtpHoraInicio.Location = new Point(172, 160);
            this.dtpHoraInicio.Name = "dtpHoraInicio";
            this.dtpHoraInicio.ShowUpDown = true;
            this.dtpHoraInicio.Size = new Size(126, 22);
            this.dtpHoraInicio.TabIndex = 4;
            // 
            // dtpHoraFin
            // 
            this.dtpHoraFin.CustomFormat = "HH:mm";
            this.dtpHoraFin.Font = new Font("Segoe UI", 9F);
            this.dtpHoraFin.Format = DateTimePickerFormat.Custom;
            this.dtpHoraFin.Location = new Point(312, 160);
            this.dtpHoraFin.Name = "dtpHoraFin";
            this.dtpHoraFin.ShowUpDown = true;
            this.dtpHoraFin.Size = new Size(136, 22);
            this.dtpHoraFin.TabIndex = 5;
            // 
            // txtNotas
            // 
            this.txtNotas.BorderRadius = 3;
            this.txtNotas.Cursor = Cursors.IBeam;
            this.txtNotas.Font = new Font("Segoe UI", 9F);
            this.txtNotas.Location = new Point(12, 224);
            this.txtNotas.MaxLength = 2000;
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.PlaceholderText = "Motivo de la cita";
            this.txtNotas.Size = new Size(436, 90);
            this.txtNotas.TabIndex = 6;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.CheckedState.Parent = this.btnCancelar;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.CustomImages.Parent = this.btnCancelar;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.HoverState.Parent = this.btnCancelar;
            this.btnCancelar.ImageAlign = HorizontalAlignment.Left;
            this.btnCancelar.Location = new Point(250, 326);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.CheckedState.Parent = this.btnGuardar;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.CustomImages.Parent = this.btnGuardar;
            this.btnGuardar.FillColor = SystemColors.Highlight;
            this.btnGuardar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.White;
            this.btnGuardar.HoverState.Parent = this.btnGuardar;
            this.btnGuardar.ImageAlign = HorizontalAlignment.Left;
            this.btnGuardar.Location = new Point(329, 326);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.Text = "Guardar cita";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAgendarCita
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 373);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.dtpHoraFin);
            this.Controls.Add(this.dtpHoraInicio);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.cbEstatus);
            this.Controls.Add(this.cbTransaccion);
            this.Controls.Add(this.slueMascotaPropietario);
            this.Controls.Add(this.lblMascotaPropietario);
            this.Controls.Add(this.lblTransaccion);
            this.Controls.Add(this.lblEstatus);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblHoraInicio);
            this.Controls.Add(this.lblHoraFin);
            this.Controls.Add(this.lblNotas);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgendarCita";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Agendar cita";
            this.Load += new System.EventHandler(this.frmAgendarCita_Load);
            ((ISupportInitialize)(this.slueMascotaPropietario.Properties)).EndInit();
            ((ISupportInitialize)(this.slueMascotaPropietarioView)).EndInit();
            ((ISupportInitialize)(this.dtpFecha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascotaPropietario;
        private Label lblTransaccion;
        private Label lblEstatus;
        private Label lblFecha;
        private Label lblHoraInicio;
        private Label lblHoraFin;
        private Label lblNotas;
        private SearchLookUpEdit slueMascotaPropietario;
        private DevExpress.XtraGrid.Views.Grid.GridView slueMascotaPropietarioView;
        private Guna2ComboBox cbTransaccion;
        private Guna2ComboBox cbEstatus;
        private DateEdit dtpFecha;
        private Guna2DateTimePicker dtpHoraInicio;
        private Guna2DateTimePicker dtpHoraFin;
        private Guna2TextBox txtNotas;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
