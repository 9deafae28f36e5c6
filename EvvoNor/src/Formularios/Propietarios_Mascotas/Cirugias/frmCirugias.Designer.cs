using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Cirugias
{
    partial class frmCirugias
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
            this.cbTipoCirugia = new SearchLookUpEdit();
            this.cbTipoCirugiaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label4 = new Label();
            this.meDescripcionQuirurgica = new MemoEdit();
            this.label5 = new Label();
            this.txtPreanestesico = new TextEdit();
            this.label6 = new Label();
            this.txtAnestesico = new TextEdit();
            this.label7 = new Label();
            this.meComplicaciones = new MemoEdit();
            this.label8 = new Label();
            this.meNotas = new MemoEdit();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.dtpFecha.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbTipoCirugia.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbTipoCirugiaView)).BeginInit();
            ((ISupportInitialize)(this.meDescripcionQuirurgica.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPreanestesico.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAnestesico.Properties)).BeginInit();
            ((ISupportInitialize)(this.meComplicaciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.meNotas.Properties)).BeginInit();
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
            this.label3.Size = new Size(103, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tipo de cirugía";
            // 
            // cbTipoCirugia
            // 
            this.cbTipoCirugia.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbTipoCirugia.Properties.Appearance.Options.UseFont = true;
            this.cbTipoCirugia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbTipoCirugia.Properties.PopupView = this.cbTipoCirugiaView;
            this.cbTipoCirugia.Location = new Point(276, 60);
            this.cbTipoCirugia.Name = "cbTipoCirugia";
            this.cbTipoCirugia.Size = new Size(216, 22);
            this.cbTipoCirugia.TabIndex = 6;
            // 
            // cbTipoCirugiaView
            // 
            this.cbTipoCirugiaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbTipoCirugiaView.Name = "cbTipoCirugiaView";
            this.cbTipoCirugiaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbTipoCirugiaView.OptionsView.ShowGroupPanel = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(149, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Descripción quirúrgica";
            // 
            // meDescripcionQuirurgica
            // 
            this.meDescripcionQuirurgica.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meDescripcionQuirurgica.Properties.Appearance.Options.UseFont = true;
            this.meDescripcionQuirurgica.Properties.MaxLength = 2000;
            this.meDescripcionQuirurgica.Location = new Point(12, 114);
            this.meDescripcionQuirurgica.Name = "meDescripcionQuirurgica";
            this.meDescripcionQuirurgica.Size = new Size(480, 80);
            this.meDescripcionQuirurgica.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(12, 206);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Preanestésico";
            // 
            // txtPreanestesico
            // 
            this.txtPreanestesico.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtPreanestesico.Properties.Appearance.Options.UseFont = true;
            this.txtPreanestesico.Properties.MaxLength = 1000;
            this.txtPreanestesico.Location = new Point(12, 226);
            this.txtPreanestesico.Name = "txtPreanestesico";
            this.txtPreanestesico.Size = new Size(234, 22);
            this.txtPreanestesico.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(258, 206);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Anestésico";
            // 
            // txtAnestesico
            // 
            this.txtAnestesico.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtAnestesico.Properties.Appearance.Options.UseFont = true;
            this.txtAnestesico.Properties.MaxLength = 1000;
            this.txtAnestesico.Location = new Point(258, 226);
            this.txtAnestesico.Name = "txtAnestesico";
            this.txtAnestesico.Size = new Size(234, 22);
            this.txtAnestesico.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.DimGray;
            this.label7.Location = new Point(12, 260);
            this.label7.Name = "label7";
            this.label7.Size = new Size(96, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "Complicaciones";
            // 
            // meComplicaciones
            // 
            this.meComplicaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meComplicaciones.Properties.Appearance.Options.UseFont = true;
            this.meComplicaciones.Properties.MaxLength = 1000;
            this.meComplicaciones.Location = new Point(12, 280);
            this.meComplicaciones.Name = "meComplicaciones";
            this.meComplicaciones.Size = new Size(480, 60);
            this.meComplicaciones.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DimGray;
            this.label8.Location = new Point(12, 352);
            this.label8.Name = "label8";
            this.label8.Size = new Size(37, 15);
            this.label8.TabIndex = 15;
            this.label8.Text = "Notas";
            // 
            // meNotas
            // 
            this.meNotas.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 2000;
            this.meNotas.Location = new Point(12, 372);
            this.meNotas.Name = "meNotas";
            this.meNotas.Size = new Size(480, 60);
            this.meNotas.TabIndex = 16;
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
            this.btnCancelar.Location = new Point(300, 446);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 17;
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
            this.btnGuardar.Location = new Point(379, 446);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(113, 35);
            this.btnGuardar.TabIndex = 18;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmCirugias
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(506, 494);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.meNotas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.meComplicaciones);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAnestesico);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPreanestesico);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.meDescripcionQuirurgica);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbTipoCirugia);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpHora);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMascota);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCirugias";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cirugía";
            this.Load += new System.EventHandler(this.frmCirugias_Load);
            ((ISupportInitialize)(this.dtpFecha.Properties)).EndInit();
            ((ISupportInitialize)(this.cbTipoCirugia.Properties)).EndInit();
            ((ISupportInitialize)(this.cbTipoCirugiaView)).EndInit();
            ((ISupportInitialize)(this.meDescripcionQuirurgica.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPreanestesico.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAnestesico.Properties)).EndInit();
            ((ISupportInitialize)(this.meComplicaciones.Properties)).EndInit();
            ((ISupportInitialize)(this.meNotas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMascota;
        private Label label1;
        private DateEdit dtpFecha;
        private Label label2;
        private Guna2DateTimePicker dtpHora;
        private Label label3;
        private SearchLookUpEdit cbTipoCirugia;
        private DevExpress.XtraGrid.Views.Grid.GridView cbTipoCirugiaView;
        private Label label4;
        private MemoEdit meDescripcionQuirurgica;
        private Label label5;
        private TextEdit txtPreanestesico;
        private Label label6;
        private TextEdit txtAnestesico;
        private Label label7;
        private MemoEdit meComplicaciones;
        private Label label8;
        private MemoEdit meNotas;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
