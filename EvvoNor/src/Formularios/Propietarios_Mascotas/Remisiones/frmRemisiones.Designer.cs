using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Remisiones
{
    partial class frmRemisiones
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
            this.label1 = new Label();
            this.dtpFecha = new DateEdit();
            this.label2 = new Label();
            this.dtpHora = new Guna2DateTimePicker();
            this.label3 = new Label();
            this.cbUsuarioResponsable = new Guna2ComboBox();
            this.label4 = new Label();
            this.txtUnidadReceptora = new TextEdit();
            this.label5 = new Label();
            this.meRazon = new MemoEdit();
            this.label6 = new Label();
            this.meObservaciones = new MemoEdit();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.dtpFecha.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtUnidadReceptora.Properties)).BeginInit();
            ((ISupportInitialize)(this.meRazon.Properties)).BeginInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMascota
            // 
            this.lblMascota.AutoSize = true;
            this.lblMascota.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMascota.ForeColor = Color.DimGray;
            this.lblMascota.Location = new Point(12, 12);
            this.lblMascota.Name = "lblMascota";
            this.lblMascota.Size = new Size(50, 15);
            this.lblMascota.TabIndex = 0;
            this.lblMascota.Text = "Mascota";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFecha.Properties.Appearance.Options.UseFont = true;
            this.dtpFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFecha.EditValue = null;
            this.dtpFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFecha.Location = new Point(12, 60);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(150, 22);
            this.dtpFecha.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(174, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hora";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "HH:mm";
            this.dtpHora.Font = new Font("Segoe UI", 9F);
            this.dtpHora.Format = DateTimePickerFormat.Custom;
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Location = new Point(174, 60);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.Size = new Size(90, 22);
            this.dtpHora.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(276, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(122, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Médico responsable";
            // 
            // cbUsuarioResponsable
            // 
            this.cbUsuarioResponsable.BackColor = Color.Transparent;
            this.cbUsuarioResponsable.BorderRadius = 3;
            this.cbUsuarioResponsable.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbUsuarioResponsable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUsuarioResponsable.FocusedColor = Color.Empty;
            this.cbUsuarioResponsable.FocusedState.Parent = this.cbUsuarioResponsable;
            this.cbUsuarioResponsable.Font = new Font("Segoe UI", 10F);
            this.cbUsuarioResponsable.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbUsuarioResponsable.FormattingEnabled = true;
            this.cbUsuarioResponsable.HoverState.Parent = this.cbUsuarioResponsable;
            this.cbUsuarioResponsable.ItemHeight = 30;
            this.cbUsuarioResponsable.ItemsAppearance.Parent = this.cbUsuarioResponsable;
            this.cbUsuarioResponsable.ShadowDecoration.Parent = this.cbUsuarioResponsable;
            this.cbUsuarioResponsable.Location = new Point(276, 54);
            this.cbUsuarioResponsable.Name = "cbUsuarioResponsable";
            this.cbUsuarioResponsable.Size = new Size(216, 36);
            this.cbUsuarioResponsable.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(109, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Unidad receptora";
            // 
            // txtUnidadReceptora
            // 
            this.txtUnidadReceptora.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtUnidadReceptora.Properties.Appearance.Options.UseFont = true;
            this.txtUnidadReceptora.Properties.MaxLength = 300;
            this.txtUnidadReceptora.Location = new Point(12, 120);
            this.txtUnidadReceptora.Name = "txtUnidadReceptora";
            this.txtUnidadReceptora.Size = new Size(480, 22);
            this.txtUnidadReceptora.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(12, 154);
            this.label5.Name = "label5";
            this.label5.Size = new Size(136, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Razón de la remisión";
            // 
            // meRazon
            // 
            this.meRazon.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meRazon.Properties.Appearance.Options.UseFont = true;
            this.meRazon.Properties.MaxLength = 2000;
            this.meRazon.Location = new Point(12, 174);
            this.meRazon.Name = "meRazon";
            this.meRazon.Size = new Size(480, 80);
            this.meRazon.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(12, 266);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Observaciones";
            // 
            // meObservaciones
            // 
            this.meObservaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.MaxLength = 2000;
            this.meObservaciones.Location = new Point(12, 286);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Size = new Size(480, 80);
            this.meObservaciones.TabIndex = 12;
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
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Location = new Point(300, 380);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 13;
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
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Location = new Point(379, 380);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(113, 35);
            this.btnGuardar.TabIndex = 14;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmRemisiones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(506, 428);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.meObservaciones);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.meRazon);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUnidadReceptora);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbUsuarioResponsable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpHora);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRemisiones";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Remisión";
            this.Load += new System.EventHandler(this.frmRemisiones_Load);
            ((ISupportInitialize)(this.dtpFecha.Properties)).EndInit();
            ((ISupportInitialize)(this.txtUnidadReceptora.Properties)).EndInit();
            ((ISupportInitialize)(this.meRazon.Properties)).EndInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label label1;
        private DateEdit dtpFecha;
        private Label label2;
        private Guna2DateTimePicker dtpHora;
        private Label label3;
        private Guna2ComboBox cbUsuarioResponsable;
        private Label label4;
        private TextEdit txtUnidadReceptora;
        private Label label5;
        private MemoEdit meRazon;
        private Label label6;
        private MemoEdit meObservaciones;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
