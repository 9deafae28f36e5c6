using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas.FormulasMedicas
{
    partial class frmFormulasMedicas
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
            this.dtpFecha = new DateEdit();
            this.label2 = new Label();
            this.meDiagnostico = new MemoEdit();
            this.label3 = new Label();
            this.meObservaciones = new MemoEdit();
            this.label4 = new Label();
            this.cbMedicamento = new SearchLookUpEdit();
            this.cbMedicamentoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new Label();
            this.txtCantidad = new TextEdit();
            this.label6 = new Label();
            this.cbUnidades = new Guna2ComboBox();
            this.label7 = new Label();
            this.cbViaAdmin = new Guna2ComboBox();
            this.label8 = new Label();
            this.nudFrecuencia = new Guna2NumericUpDown();
            this.label9 = new Label();
            this.nudDuracion = new Guna2NumericUpDown();
            this.label10 = new Label();
            this.txtIndicaciones = new TextEdit();
            this.btnAgregarMedicamento = new Guna2Button();
            this.btnQuitarMedicamento = new Guna2Button();
            this.dgvMedicamentos = new Guna2DataGridView();
            this.colMedicamento = new DataGridViewTextBoxColumn();
            this.colFormulaMedica = new DataGridViewTextBoxColumn();
            this.colCantidad = new DataGridViewTextBoxColumn();
            this.colUnidades = new DataGridViewTextBoxColumn();
            this.colViaAdministracion = new DataGridViewTextBoxColumn();
            this.colFrecuencia = new DataGridViewTextBoxColumn();
            this.colDuracion = new DataGridViewTextBoxColumn();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((ISupportInitialize)(this.dtpFecha.Properties)).BeginInit();
            ((ISupportInitialize)(this.meDiagnostico.Properties)).BeginInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbMedicamento.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbMedicamentoView)).BeginInit();
            ((ISupportInitialize)(this.txtCantidad.Properties)).BeginInit();
            ((ISupportInitialize)(this.nudFrecuencia)).BeginInit();
            ((ISupportInitialize)(this.nudDuracion)).BeginInit();
            ((ISupportInitialize)(this.txtIndicaciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.dgvMedicamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.dtpFecha.Properties.Appearance.Options.UseFont = true;
            this.dtpFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFecha.EditValue = null;
            this.dtpFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtpFecha.Location = new Point(12, 32);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(150, 22);
            this.dtpFecha.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Diagnóstico";
            // 
            // meDiagnostico
            // 
            this.meDiagnostico.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meDiagnostico.Properties.Appearance.Options.UseFont = true;
            this.meDiagnostico.Properties.MaxLength = 2000;
            this.meDiagnostico.Location = new Point(12, 86);
            this.meDiagnostico.Name = "meDiagnostico";
            this.meDiagnostico.Size = new Size(676, 50);
            this.meDiagnostico.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(12, 148);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Observaciones";
            // 
            // meObservaciones
            // 
            this.meObservaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.MaxLength = 2000;
            this.meObservaciones.Location = new Point(12, 168);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Size = new Size(676, 40);
            this.meObservaciones.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(12, 220);
            this.label4.Name = "label4";
            this.label4.Size = new Size(76, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Medicamento";
            // 
            // cbMedicamento
            // 
            this.cbMedicamento.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.cbMedicamento.Properties.Appearance.Options.UseFont = true;
            this.cbMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbMedicamento.Properties.PopupView = this.cbMedicamentoView;
            this.cbMedicamento.Location = new Point(12, 240);
            this.cbMedicamento.Name = "cbMedicamento";
            this.cbMedicamento.Size = new Size(280, 22);
            this.cbMedicamento.TabIndex = 7;
            // 
            // cbMedicamentoView
            // 
            this.cbMedicamentoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbMedicamentoView.Name = "cbMedicamentoView";
            this.cbMedicamentoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbMedicamentoView.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(300, 220);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Cantidad";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtCantidad.Properties.Appearance.Options.UseFont = true;
            this.txtCantidad.Properties.MaxLength = 60;
            this.txtCantidad.Location = new Point(300, 240);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Size(72, 22);
            this.txtCantidad.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(380, 220);
            this.label6.Name = "label6";
            this.label6.Size = new Size(43, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "Unidad";
            // 
            // cbUnidades
            // 
            this.cbUnidades.BackColor = Color.Transparent;
            this.cbUnidades.BorderRadius = 3;
            this.cbUnidades.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbUnidades.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnidades.FocusedColor = Color.Empty;
            this.cbUnidades.FocusedState.Parent = this.cbUnidades;
            this.cbUnidades.Font = new Font("Segoe UI", 10F);
            this.cbUnidades.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbUnidades.FormattingEnabled = true;
            this.cbUnidades.HoverState.Parent = this.cbUnidades;
            this.cbUnidades.ItemHeight = 30;
            this.cbUnidades.ItemsAppearance.Parent = this.cbUnidades;
            this.cbUnidades.ShadowDecoration.Parent = this.cbUnidades;
            this.cbUnidades.Location = new Point(380, 234);
            this.cbUnidades.Name = "cbUnidades";
            this.cbUnidades.Size = new Size(112, 36);
            this.cbUnidades.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.DimGray;
            this.label7.Location = new Point(500, 220);
            this.label7.Name = "label7";
            this.label7.Size = new Size(142, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "Vía de administración";
            // 
            // cbViaAdmin
            // 
            this.cbViaAdmin.BackColor = Color.Transparent;
            this.cbViaAdmin.BorderRadius = 3;
            this.cbViaAdmin.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbViaAdmin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbViaAdmin.FocusedColor = Color.Empty;
            this.cbViaAdmin.FocusedState.Parent = this.cbViaAdmin;
            this.cbViaAdmin.Font = new Font("Segoe UI", 10F);
            this.cbViaAdmin.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbViaAdmin.FormattingEnabled = true;
            this.cbViaAdmin.HoverState.Parent = this.cbViaAdmin;
            this.cbViaAdmin.ItemHeight = 30;
            this.cbViaAdmin.ItemsAppearance.Parent = this.cbViaAdmin;
            this.cbViaAdmin.ShadowDecoration.Parent = this.cbViaAdmin;
            this.cbViaAdmin.Location = new Point(500, 234);
            this.cbViaAdmin.Name = "cbViaAdmin";
            this.cbViaAdmin.Size = new Size(188, 36);
            this.cbViaAdmin.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DimGray;
            this.label8.Location = new Point(12, 280);
            this.label8.Name = "label8";
            this.label8.Size = new Size(83, 15);
            this.label8.TabIndex = 14;
            this.label8.Text = "Cada (horas)";
            // 
            // nudFrecuencia
            // 
            this.nudFrecuencia.Font = new Font("Segoe UI", 9F);
            this.nudFrecuencia.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFrecuencia.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudFrecuencia.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.nudFrecuencia.Location = new Point(12, 300);
            this.nudFrecuencia.Name = "nudFrecuencia";
            this.nudFrecuencia.Size = new Size(76, 22);
            this.nudFrecuencia.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.DimGray;
            this.label9.Location = new Point(100, 280);
            this.label9.Name = "label9";
            this.label9.Size = new Size(96, 15);
            this.label9.TabIndex = 16;
            this.label9.Text = "Durante (días)";
            // 
            // nudDuracion
            // 
            this.nudDuracion.Font = new Font("Segoe UI", 9F);
            this.nudDuracion.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDuracion.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDuracion.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudDuracion.Location = new Point(100, 300);
            this.nudDuracion.Name = "nudDuracion";
            this.nudDuracion.Size = new Size(76, 22);
            this.nudDuracion.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.DimGray;
            this.label10.Location = new Point(200, 280);
            this.label10.Name = "label10";
            this.label10.Size = new Size(83, 15);
            this.label10.TabIndex = 18;
            this.label10.Text = "Indicaciones";
            // 
            // txtIndicaciones
            // 
            this.txtIndicaciones.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            this.txtIndicaciones.Properties.Appearance.Options.UseFont = true;
            this.txtIndicaciones.Properties.MaxLength = 1000;
            this.txtIndicaciones.Location = new Point(200, 300);
            this.txtIndicaciones.Name = "txtIndicaciones";
            this.txtIndicaciones.Size = new Size(318, 22);
            this.txtIndicaciones.TabIndex = 19;
            // 
            // btnAgregarMedicamento
            // 
            this.btnAgregarMedicamento.BorderRadius = 3;
            this.btnAgregarMedicamento.CheckedState.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.Cursor = Cursors.Hand;
            this.btnAgregarMedicamento.CustomImages.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.FillColor = SystemColors.Highlight;
            this.btnAgregarMedicamento.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarMedicamento.ForeColor = Color.White;
            this.btnAgregarMedicamento.HoverState.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.ImageAlign = HorizontalAlignment.Left;
            this.btnAgregarMedicamento.ShadowDecoration.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.Location = new Point(530, 294);
            this.btnAgregarMedicamento.Name = "btnAgregarMedicamento";
            this.btnAgregarMedicamento.Size = new Size(76, 32);
            this.btnAgregarMedicamento.TabIndex = 20;
            this.btnAgregarMedicamento.Text = "Agregar";
            this.btnAgregarMedicamento.Click += new System.EventHandler(this.btnAgregarMedicamento_Click);
            // 
            // btnQuitarMedicamento
            // 
            this.btnQuitarMedicamento.BorderRadius = 3;
            this.btnQuitarMedicamento.CheckedState.Parent = this.btnQuitarMedicamento;
            this.btnQuitarMedicamento.Cursor = Cursors.Hand;
            this.btnQuitarMedicamento.CustomImages.Parent = this.btnQuitarMedicamento;
            this.btnQuitarMedicamento.FillColor = Color.FromArgb(232, 244, 252);
            this.btnQuitarMedicamento.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitarMedicamento.ForeColor = Color.Gray;
            this.btnQuitarMedicamento.HoverState.Parent = this.btnQuitarMedicamento;
            this.btnQuitarMedicamento.ImageAlign = HorizontalAlignment.Left;
            this.btnQuitarMedicamento.ShadowDecoration.Parent = this.btnQuitarMedicamento;
            this.btnQuitarMedicamento.Location = new Point(612, 294);
            this.btnQuitarMedicamento.Name = "btnQuitarMedicamento";
            this.btnQuitarMedicamento.Size = new Size(76, 32);
            this.btnQuitarMedicamento.TabIndex = 21;
            this.btnQuitarMedicamento.Text = "Quitar";
            this.btnQuitarMedicamento.Click += new System.EventHandler(this.btnQuitarMedicamento_Click);
            // 
            // dgvMedicamentos
            // 
            this.dgvMedicamentos.AllowUserToAddRows = false;
            this.dgvMedicamentos.AllowUserToDeleteRows = false;
            this.dgvMedicamentos.AutoGenerateColumns = false;
            this.dgvMedicamentos.BackgroundColor = Color.White;
            this.dgvMedicamentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedicamentos.Columns.AddRange(new DataGridViewColumn[] { this.colMedicamento, this.colFormulaMedica, this.colCantidad, this.colUnidades, this.colViaAdministracion, this.colFrecuencia, this.colDuracion });
            this.dgvMedicamentos.MultiSelect = false;
            this.dgvMedicamentos.ReadOnly = true;
            this.dgvMedicamentos.RowHeadersVisible = false;
            this.dgvMedicamentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedicamentos.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvMedicamentos.Location = new Point(12, 340);
            this.dgvMedicamentos.Name = "dgvMedicamentos";
            this.dgvMedicamentos.Size = new Size(676, 180);
            this.dgvMedicamentos.TabIndex = 22;
            // 
            // colMedicamento
            // 
            this.colMedicamento.DataPropertyName = "Medicamento";
            this.colMedicamento.HeaderText = "Medicamento";
            this.colMedicamento.Name = "colMedicamento";
            this.colMedicamento.ReadOnly = true;
            this.colMedicamento.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colFormulaMedica
            // 
            this.colFormulaMedica.DataPropertyName = "Formula Medica";
            this.colFormulaMedica.HeaderText = "Indicaciones";
            this.colFormulaMedica.Name = "colFormulaMedica";
            this.colFormulaMedica.ReadOnly = true;
            this.colFormulaMedica.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colCantidad
            // 
            this.colCantidad.DataPropertyName = "Cantidad";
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            // 
            // colUnidades
            // 
            this.colUnidades.DataPropertyName = "Unidades";
            this.colUnidades.HeaderText = "Unidad";
            this.colUnidades.Name = "colUnidades";
            this.colUnidades.ReadOnly = true;
            // 
            // colViaAdministracion
            // 
            this.colViaAdministracion.DataPropertyName = "Via Administracion";
            this.colViaAdministracion.HeaderText = "Vía";
            this.colViaAdministracion.Name = "colViaAdministracion";
            this.colViaAdministracion.ReadOnly = true;
            // 
            // colFrecuencia
            // 
            this.colFrecuencia.DataPropertyName = "Frecuencia";
            this.colFrecuencia.HeaderText = "Frecuencia";
            this.colFrecuencia.Name = "colFrecuencia";
            this.colFrecuencia.ReadOnly = true;
            // 
            // colDuracion
            // 
            this.colDuracion.DataPropertyName = "Duracion";
            this.colDuracion.HeaderText = "Duración";
            this.colDuracion.Name = "colDuracion";
            this.colDuracion.ReadOnly = true;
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
            this.btnCancelar.Location = new Point(494, 534);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 23;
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
            this.btnGuardar.Location = new Point(573, 534);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(115, 35);
            this.btnGuardar.TabIndex = 24;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmFormulasMedicas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(700, 582);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.dgvMedicamentos);
            this.Controls.Add(this.btnQuitarMedicamento);
            this.Controls.Add(this.btnAgregarMedicamento);
            this.Controls.Add(this.txtIndicaciones);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.nudDuracion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.nudFrecuencia);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbViaAdmin);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbUnidades);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbMedicamento);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.meObservaciones);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.meDiagnostico);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormulasMedicas";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fórmula médica";
            this.Load += new System.EventHandler(this.frmFormulasMedicas_Load);
            ((ISupportInitialize)(this.dtpFecha.Properties)).EndInit();
            ((ISupportInitialize)(this.meDiagnostico.Properties)).EndInit();
            ((ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((ISupportInitialize)(this.cbMedicamento.Properties)).EndInit();
            ((ISupportInitialize)(this.cbMedicamentoView)).EndInit();
            ((ISupportInitialize)(this.txtCantidad.Properties)).EndInit();
            ((ISupportInitialize)(this.nudFrecuencia)).EndInit();
            ((ISupportInitialize)(this.nudDuracion)).EndInit();
            ((ISupportInitialize)(this.txtIndicaciones.Properties)).EndInit();
            ((ISupportInitialize)(this.dgvMedicamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private DateEdit dtpFecha;
        private Label label2;
        private MemoEdit meDiagnostico;
        private Label label3;
        private MemoEdit meObservaciones;
        private Label label4;
        private SearchLookUpEdit cbMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView cbMedicamentoView;
        private Label label5;
        private TextEdit txtCantidad;
        private Label label6;
        private Guna2ComboBox cbUnidades;
        private Label label7;
        private Guna2ComboBox cbViaAdmin;
        private Label label8;
        private Guna2NumericUpDown nudFrecuencia;
        private Label label9;
        private Guna2NumericUpDown nudDuracion;
        private Label label10;
        private TextEdit txtIndicaciones;
        private Guna2Button btnAgregarMedicamento;
        private Guna2Button btnQuitarMedicamento;
        private Guna2DataGridView dgvMedicamentos;
        private DataGridViewTextBoxColumn colMedicamento;
        private DataGridViewTextBoxColumn colFormulaMedica;
        private DataGridViewTextBoxColumn colCantidad;
        private DataGridViewTextBoxColumn colUnidades;
        private DataGridViewTextBoxColumn colViaAdministracion;
        private DataGridViewTextBoxColumn colFrecuencia;
        private DataGridViewTextBoxColumn colDuracion;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
