using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmVacunas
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
            this.label1 = new Label();
            this.cbVacuna = new SearchLookUpEdit();
            this.cbVacunaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new Label();
            this.dtpFechaVacuna = new DateEdit();
            this.label3 = new Label();
            this.meObservaciones = new MemoEdit();
            this.chkProximaVacuna = new Guna2CheckBox();
            this.label4 = new Label();
            this.cbVacunaProxima = new SearchLookUpEdit();
            this.cbVacunaProximaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new Label();
            this.dtpFechaProximaVacuna = new DateEdit();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.cbVacuna.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbVacunaView)).BeginInit();
            ((ISupportInitialize)(this.dtpFechaVacuna.Properties)).BeginInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbVacunaProxima.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbVacunaProximaView)).BeginInit();
            ((ISupportInitialize)(this.dtpFechaProximaVacuna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vacuna aplicada";
            // 
            // cbVacuna
            // 
            this.cbVacuna.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbVacuna.Properties.Appearance.Options.UseFont = true;
            this.cbVacuna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbVacuna.Properties.PopupView = this.cbVacunaView;
            this.cbVacuna.Location = new Point(12, 32);
            this.cbVacuna.Name = "cbVacuna";
            this.cbVacuna.Size = new Size(480, 22);
            this.cbVacuna.TabIndex = 1;
            // 
            // cbVacunaView
            // 
            this.cbVacunaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbVacunaView.Name = "cbVacunaView";
            this.cbVacunaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbVacunaView.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(129, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha de aplicación";
            // 
            // dtpFechaVacuna
            // 
            this.dtpFechaVacuna.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFechaVacuna.Properties.Appearance.Options.UseFont = true;
            this.dtpFechaVacuna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaVacuna.EditValue = null;
            this.dtpFechaVacuna.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaVacuna.Location = new Point(12, 86);
            this.dtpFechaVacuna.Name = "dtpFechaVacuna";
            this.dtpFechaVacuna.Size = new Size(200, 22);
            this.dtpFechaVacuna.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(12, 120);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Observaciones";
            // 
            // meObservaciones
            // 
            this.meObservaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.MaxLength = 1000;
            this.meObservaciones.Location = new Point(12, 140);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Size = new Size(480, 80);
            this.meObservaciones.TabIndex = 5;
            // 
            // chkProximaVacuna
            // 
            this.chkProximaVacuna.AutoSize = true;
            this.chkProximaVacuna.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.chkProximaVacuna.CheckedState.BorderRadius = 2;
            this.chkProximaVacuna.CheckedState.BorderThickness = 0;
            this.chkProximaVacuna.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.chkProximaVacuna.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkProximaVacuna.ForeColor = Color.DimGray;
            this.chkProximaVacuna.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.chkProximaVacuna.UncheckedState.BorderRadius = 2;
            this.chkProximaVacuna.UncheckedState.BorderThickness = 0;
            this.chkProximaVacuna.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.chkProximaVacuna.UseVisualStyleBackColor = true;
            this.chkProximaVacuna.Location = new Point(12, 234);
            this.chkProximaVacuna.Name = "chkProximaVacuna";
            this.chkProximaVacuna.Size = new Size(190, 19);
            this.chkProximaVacuna.TabIndex = 6;
            this.chkProximaVacuna.Text = "¿Programar próxima vacuna?";
            this.chkProximaVacuna.CheckedChanged += new System.EventHandler(this.chkProximaVacuna_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(12, 262);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Próxima vacuna";
            // 
            // cbVacunaProxima
            // 
            this.cbVacunaProxima.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbVacunaProxima.Properties.Appearance.Options.UseFont = true;
            this.cbVacunaProxima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbVacunaProxima.Properties.PopupView = this.cbVacunaProximaView;
            this.cbVacunaProxima.Location = new Point(12, 282);
            this.cbVacunaProxima.Name = "cbVacunaProxima";
            this.cbVacunaProxima.Size = new Size(300, 22);
            this.cbVacunaProxima.TabIndex = 8;
            // 
            // cbVacunaProximaView
            // 
            this.cbVacunaProximaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbVacunaProximaView.Name = "cbVacunaProximaView";
            this.cbVacunaProximaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbVacunaProximaView.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(324, 262);
            this.label5.Name = "label5";
            this.label5.Size = new Size(136, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Fecha próxima vacuna";
            // 
            // dtpFechaProximaVacuna
            // 
            this.dtpFechaProximaVacuna.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFechaProximaVacuna.Properties.Appearance.Options.UseFont = true;
            this.dtpFechaProximaVacuna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaProximaVacuna.EditValue = null;
            this.dtpFechaProximaVacuna.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaProximaVacuna.Location = new Point(324, 282);
            this.dtpFechaProximaVacuna.Name = "dtpFechaProximaVacuna";
            this.dtpFechaProximaVacuna.Size = new Size(168, 22);
            this.dtpFechaProximaVacuna.TabIndex = 10;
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
            this.btnCancelar.Location = new Point(300, 326);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 11;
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
            this.btnGuardar.Location = new Point(379, 326);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(113, 35);
            this.btnGuardar.TabIndex = 12;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmVacunas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(506, 374);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.dtpFechaProximaVacuna);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbVacunaProxima);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkProximaVacuna);
            this.Controls.Add(this.meObservaciones);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFechaVacuna);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbVacuna);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVacunas";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vacuna";
            this.Load += new System.EventHandler(this.frmVacunas_Load);
            ((ISupportInitialize)(this.cbVacuna.Properties)).EndInit();
            ((ISupportInitialize)(this.cbVacunaView)).EndInit();
            ((ISupportInitialize)(this.dtpFechaVacuna.Properties)).EndInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((ISupportInitialize)(this.cbVacunaProxima.Properties)).EndInit();
            ((ISupportInitialize)(this.cbVacunaProximaView)).EndInit();
            ((ISupportInitialize)(this.dtpFechaProximaVacuna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private SearchLookUpEdit cbVacuna;
        private DevExpress.XtraGrid.Views.Grid.GridView cbVacunaView;
        private Label label2;
        private DateEdit dtpFechaVacuna;
        private Label label3;
        private MemoEdit meObservaciones;
        private Guna2CheckBox chkProximaVacuna;
        private Label label4;
        private SearchLookUpEdit cbVacunaProxima;
        private DevExpress.XtraGrid.Views.Grid.GridView cbVacunaProximaView;
        private Label label5;
        private DateEdit dtpFechaProximaVacuna;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
