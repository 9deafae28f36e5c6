using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.Desparasitaciones
{
    partial class frmDesparasitaciones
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
            this.cbProducto = new SearchLookUpEdit();
            this.cbProductoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new Label();
            this.txtDosis = new TextEdit();
            this.label3 = new Label();
            this.dtpFechaAplicacion = new DateEdit();
            this.chkUltimaDesparasitacion = new Guna2CheckBox();
            this.dtpFechaUltima = new DateEdit();
            this.label4 = new Label();
            this.meObservaciones = new MemoEdit();
            this.chkProximaDesparasitacion = new Guna2CheckBox();
            this.label5 = new Label();
            this.cbProductoProximo = new SearchLookUpEdit();
            this.cbProductoProximoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label6 = new Label();
            this.dtpFechaProxima = new DateEdit();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.cbProducto.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbProductoView)).BeginInit();
            ((ISupportInitialize)(this.txtDosis.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtpFechaAplicacion.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtpFechaUltima.Properties)).BeginInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbProductoProximo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbProductoProximoView)).BeginInit();
            ((ISupportInitialize)(this.dtpFechaProxima.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Desparasitante";
            // 
            // cbProducto
            // 
            this.cbProducto.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbProducto.Properties.Appearance.Options.UseFont = true;
            this.cbProducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbProducto.Properties.PopupView = this.cbProductoView;
            this.cbProducto.Location = new Point(12, 32);
            this.cbProducto.Name = "cbProducto";
            this.cbProducto.Size = new Size(300, 22);
            this.cbProducto.TabIndex = 1;
            // 
            // cbProductoView
            // 
            this.cbProductoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbProductoView.Name = "cbProductoView";
            this.cbProductoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbProductoView.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(324, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Dosis";
            // 
            // txtDosis
            // 
            this.txtDosis.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtDosis.Properties.Appearance.Options.UseFont = true;
            this.txtDosis.Properties.MaxLength = 100;
            this.txtDosis.Location = new Point(324, 32);
            this.txtDosis.Name = "txtDosis";
            this.txtDosis.Size = new Size(168, 22);
            this.txtDosis.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new Size(129, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Fecha de aplicación";
            // 
            // dtpFechaAplicacion
            // 
            this.dtpFechaAplicacion.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFechaAplicacion.Properties.Appearance.Options.UseFont = true;
            this.dtpFechaAplicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaAplicacion.EditValue = null;
            this.dtpFechaAplicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaAplicacion.Location = new Point(12, 86);
            this.dtpFechaAplicacion.Name = "dtpFechaAplicacion";
            this.dtpFechaAplicacion.Size = new Size(200, 22);
            this.dtpFechaAplicacion.TabIndex = 5;
            // 
            // chkUltimaDesparasitacion
            // 
            this.chkUltimaDesparasitacion.AutoSize = true;
            this.chkUltimaDesparasitacion.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.chkUltimaDesparasitacion.CheckedState.BorderRadius = 2;
            this.chkUltimaDesparasitacion.CheckedState.BorderThickness = 0;
            this.chkUltimaDesparasitacion.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.chkUltimaDesparasitacion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkUltimaDesparasitacion.ForeColor = Color.DimGray;
            this.chkUltimaDesparasitacion.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.chkUltimaDesparasitacion.UncheckedState.BorderRadius = 2;
            this.chkUltimaDesparasitacion.UncheckedState.BorderThickness = 0;
            this.chkUltimaDesparasitacion.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.chkUltimaDesparasitacion.UseVisualStyleBackColor = true;
            this.chkUltimaDesparasitacion.Location = new Point(230, 66);
            this.chkUltimaDesparasitacion.Name = "chkUltimaDesparasitacion";
            this.chkUltimaDesparasitacion.Size = new Size(200, 19);
            this.chkUltimaDesparasitacion.TabIndex = 6;
            this.chkUltimaDesparasitacion.Text = "¿Última desparasitación?";
            this.chkUltimaDesparasitacion.CheckedChanged += new System.EventHandler(this.chkDesparasitacion_CheckedChanged);
            // 
            // dtpFechaUltima
            // 
            this.dtpFechaUltima.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFechaUltima.Properties.Appearance.Options.UseFont = true;
            this.dtpFechaUltima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaUltima.EditValue = null;
            this.dtpFechaUltima.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaUltima.Location = new Point(230, 86);
            this.dtpFechaUltima.Name = "dtpFechaUltima";
            this.dtpFechaUltima.Size = new Size(200, 22);
            this.dtpFechaUltima.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(12, 120);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Observaciones";
            // 
            // meObservaciones
            // 
            this.meObservaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.MaxLength = 1000;
            this.meObservaciones.Location = new Point(12, 140);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Size = new Size(480, 80);
            this.meObservaciones.TabIndex = 9;
            // 
            // chkProximaDesparasitacion
            // 
            this.chkProximaDesparasitacion.AutoSize = true;
            this.chkProximaDesparasitacion.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.chkProximaDesparasitacion.CheckedState.BorderRadius = 2;
            this.chkProximaDesparasitacion.CheckedState.BorderThickness = 0;
            this.chkProximaDesparasitacion.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.chkProximaDesparasitacion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkProximaDesparasitacion.ForeColor = Color.DimGray;
            this.chkProximaDesparasitacion.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.chkProximaDesparasitacion.UncheckedState.BorderRadius = 2;
            this.chkProximaDesparasitacion.UncheckedState.BorderThickness = 0;
            this.chkProximaDesparasitacion.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.chkProximaDesparasitacion.UseVisualStyleBackColor = true;
            this.chkProximaDesparasitacion.Location = new Point(12, 234);
            this.chkProximaDesparasitacion.Name = "chkProximaDesparasitacion";
            this.chkProximaDesparasitacion.Size = new Size(230, 19);
            this.chkProximaDesparasitacion.TabIndex = 10;
            this.chkProximaDesparasitacion.Text = "¿Programar próxima desparasitación?";
            this.chkProximaDesparasitacion.CheckedChanged += new System.EventHandler(this.chkDesparasitacion_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(12, 262);
            this.label5.Name = "label5";
            this.label5.Size = new Size(149, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Próximo desparasitante";
            // 
            // cbProductoProximo
            // 
            this.cbProductoProximo.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbProductoProximo.Properties.Appearance.Options.UseFont = true;
            this.cbProductoProximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbProductoProximo.Properties.PopupView = this.cbProductoProximoView;
            this.cbProductoProximo.Location = new Point(12, 282);
            this.cbProductoProximo.Name = "cbProductoProximo";
            this.cbProductoProximo.Size = new Size(300, 22);
            this.cbProductoProximo.TabIndex = 12;
            // 
            // cbProductoProximoView
            // 
            this.cbProductoProximoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbProductoProximoView.Name = "cbProductoProximoView";
            this.cbProductoProximoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbProductoProximoView.OptionsView.ShowGroupPanel = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(324, 262);
            this.label6.Name = "label6";
            this.label6.Size = new Size(162, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "Fecha próxima aplicación";
            // 
            // dtpFechaProxima
            // 
            this.dtpFechaProxima.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFechaProxima.Properties.Appearance.Options.UseFont = true;
            this.dtpFechaProxima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaProxima.EditValue = null;
            this.dtpFechaProxima.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFechaProxima.Location = new Point(324, 282);
            this.dtpFechaProxima.Name = "dtpFechaProxima";
            this.dtpFechaProxima.Size = new Size(168, 22);
            this.dtpFechaProxima.TabIndex = 14;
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
            this.btnCancelar.TabIndex = 15;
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
            this.btnGuardar.TabIndex = 16;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmDesparasitaciones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(506, 374);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.dtpFechaProxima);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbProductoProximo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkProximaDesparasitacion);
            this.Controls.Add(this.meObservaciones);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpFechaUltima);
            this.Controls.Add(this.chkUltimaDesparasitacion);
            this.Controls.Add(this.dtpFechaAplicacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDosis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbProducto);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDesparasitaciones";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Desparasitación";
            this.Load += new System.EventHandler(this.frmDesparasitaciones_Load);
            ((ISupportInitialize)(this.cbProducto.Properties)).EndInit();
            ((ISupportInitialize)(this.cbProductoView)).EndInit();
            ((ISupportInitialize)(this.txtDosis.Properties)).EndInit();
            ((ISupportInitialize)(this.dtpFechaAplicacion.Properties)).EndInit();
            ((ISupportInitialize)(this.dtpFechaUltima.Properties)).EndInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((ISupportInitialize)(this.cbProductoProximo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbProductoProximoView)).EndInit();
            ((ISupportInitialize)(this.dtpFechaProxima.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private SearchLookUpEdit cbProducto;
        private DevExpress.XtraGrid.Views.Grid.GridView cbProductoView;
        private Label label2;
        private TextEdit txtDosis;
        private Label label3;
        private DateEdit dtpFechaAplicacion;
        private Guna2CheckBox chkUltimaDesparasitacion;
        private DateEdit dtpFechaUltima;
        private Label label4;
        private MemoEdit meObservaciones;
        private Guna2CheckBox chkProximaDesparasitacion;
        private Label label5;
        private SearchLookUpEdit cbProductoProximo;
        private DevExpress.XtraGrid.Views.Grid.GridView cbProductoProximoView;
        private Label label6;
        private DateEdit dtpFechaProxima;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
