using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmAgregarMedicamento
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
            this.slueMedicamento = new SearchLookUpEdit();
            this.slueMedicamentoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCantidad = new Guna2TextBox();
            this.txtComentario = new Guna2TextBox();
            this.cbUnidades = new Guna2ComboBox();
            this.cbViaAdmin = new Guna2ComboBox();
            this.cbFrecuencia = new Guna2ComboBox();
            this.cbDuracion = new Guna2ComboBox();
            this.cbLote = new Guna2ComboBox();
            this.nudFrecuencia = new Guna2NumericUpDown();
            this.nudDuracion = new Guna2NumericUpDown();
            this.lblMedicamento = new Label();
            this.lblCantidad = new Label();
            this.lblUnidades = new Label();
            this.lblViaAdmin = new Label();
            this.lblFrecuencia = new Label();
            this.lblDuracion = new Label();
            this.lblLote = new Label();
            this.lblComentario = new Label();
            this.btnCancelar = new Guna2Button();
            this.btnAgregar = new Guna2Button();
            ((ISupportInitialize)(this.slueMedicamento.Properties)).BeginInit();
            ((ISupportInitialize)(this.slueMedicamentoView)).BeginInit();
            ((ISupportInitialize)(this.nudFrecuencia)).BeginInit();
            ((ISupportInitialize)(this.nudDuracion)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMedicamento
            // 
            this.lblMedicamento.AutoSize = true;
            this.lblMedicamento.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMedicamento.ForeColor = Color.DimGray;
            this.lblMedicamento.Location = new Point(12, 9);
            this.lblMedicamento.Name = "lblMedicamento";
            this.lblMedicamento.Text = "Medicamento";
            // 
            // slueMedicamento
            // 
            this.slueMedicamento.Location = new Point(12, 29);
            this.slueMedicamento.Name = "slueMedicamento";
            this.slueMedicamento.Properties.Appearance.Font = new Font("Segoe UI", 11.25F);
            this.slueMedicamento.Properties.Appearance.Options.UseFont = true;
            this.slueMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.slueMedicamento.Properties.NullText = "Seleccione un medicamento";
            this.slueMedicamento.Properties.PopupView = this.slueMedicamentoView;
            this.slueMedicamento.Size = new Size(490, 28);
            this.slueMedicamento.TabIndex = 1;
            this.slueMedicamento.EditValueChanged += new System.EventHandler(this.slueMedicamento_EditValueChanged);
            // 
            // slueMedicamentoView
            // 
            this.slueMedicamentoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slueMedicamentoView.Name = "slueMedicamentoView";
            this.slueMedicamentoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slueMedicamentoView.OptionsView.ShowGroupPanel = false;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.ForeColor = Color.DimGray;
            this.lblCantidad.Location = new Point(12, 67);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cantidad";
            // 
            // txtCantidad
            // 
            this.txtCantidad.BorderRadius = 3;
            this.txtCantidad.Cursor = Cursors.IBeam;
            this.txtCantidad.DefaultText = "";
            this.txtCantidad.Font = new Font("Segoe UI", 10F);
            this.txtCantidad.Location = new Point(12, 87);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Size(110, 36);
            this.txtCantidad.TabIndex = 2;
            // 
            // lblUnidades
            // 
            this.lblUnidades.AutoSize = true;
            this.lblUnidades.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidades.ForeColor = Color.DimGray;
            this.lblUnidades.Location = new Point(134, 67);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Text = "Unidad";
            // 
            // cbUnidades
            // 
            this.cbUnidades.BackColor = Color.Transparent;
            this.cbUnidades.BorderRadius = 3;
            this.cbUnidades.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbUnidades.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnidades.FocusedColor = Color.Empty;
            this.cbUnidades.Font = new Font("Segoe UI", 10F);
            this.cbUnidades.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbUnidades.ItemHeight = 30;
            this.cbUnidades.Location = new Point(134, 87);
            this.cbUnidades.Name = "cbUnidades";
            this.cbUnidades.Size = new Size(170, 36);
            this.cbUnidades.TabIndex = 3;
            // 
            // lblViaAdmin
            // 
            this.lblViaAdmin.AutoSize = true;
            this.lblViaAdmin.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblViaAdmin.ForeColor = Color.DimGray;
            this.lblViaAdmin.Location = new Point(316, 67);
            this.lblViaAdmin.Name = "lblViaAdmin";
            this.lblViaAdmin.Text = "Vía de administración";
            // 
            // cbViaAdmin
            // 
            this.cbViaAdmin.BackColor = Color.Transparent;
            this.cbViaAdmin.BorderRadius = 3;
            this.cbViaAdmin.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbViaAdmin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbViaAdmin.FocusedColor = Color.Empty;
            this.cbViaAdmin.Font = new Font("Segoe UI", 10F);
            this.cbViaAdmin.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbViaAdmin.ItemHeight = 30;
            this.cbViaAdmin.Location = new Point(316, 87);
            this.cbViaAdmin.Name = "cbViaAdmin";
            this.cbViaAdmin.Size = new Size(186, 36);
            this.cbViaAdmin.TabIndex = 4;
            // 
            // lblFrecuencia
            // 
            this.lblFrecuencia.AutoSize = true;
            this.lblFrecuencia.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrecuencia.ForeColor = Color.DimGray;
            this.lblFrecuencia.Location = new Point(12, 131);
            this.lblFrecuencia.Name = "lblFrecuencia";
            this.lblFrecuencia.Text = "Cada";
            // 
            // nudFrecuencia
            // 
            this.nudFrecuencia.Font = new Font("Segoe UI", 12F);
            this.nudFrecuencia.Location = new Point(12, 151);
            this.nudFrecuencia.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudFrecuencia.Name = "nudFrecuencia";
            this.nudFrecuencia.Size = new Size(70, 36);
            this.nudFrecuencia.TabIndex = 5;
            this.nudFrecuencia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbFrecuencia
            // 
            this.cbFrecuencia.BackColor = Color.Transparent;
            this.cbFrecuencia.BorderRadius = 3;
            this.cbFrecuencia.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbFrecuencia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFrecuencia.FocusedColor = Color.Empty;
            this.cbFrecuencia.Font = new Font("Segoe UI", 10F);
            this.cbFrecuencia.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbFrecuencia.ItemHeight = 30;
            this.cbFrecuencia.Items.AddRange(new object[] { "Horas", "Días", "Semanas" });
            this.cbFrecuencia.Location = new Point(88, 151);
            this.cbFrecuencia.Name = "cbFrecuencia";
            this.cbFrecuencia.Size = new Size(150, 36);
            this.cbFrecuencia.TabIndex = 6;
            // 
            // lblDuracion
            // 
            this.lblDuracion.AutoSize = true;
            this.lblDuracion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDuracion.ForeColor = Color.DimGray;
            this.lblDuracion.Location = new Point(264, 131);
            this.lblDuracion.Name = "lblDuracion";
            this.lblDuracion.Text = "Durante";
            // 
            // nudDuracion
            // 
            this.nudDuracion.Font = new Font("Segoe UI", 12F);
            this.nudDuracion.Location = new Point(264, 151);
            this.nudDuracion.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDuracion.Name = "nudDuracion";
            this.nudDuracion.Size = new Size(70, 36);
            this.nudDuracion.TabIndex = 7;
            this.nudDuracion.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbDuracion
            // 
            this.cbDuracion.BackColor = Color.Transparent;
            this.cbDuracion.BorderRadius = 3;
            this.cbDuracion.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbDuracion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDuracion.FocusedColor = Color.Empty;
            this.cbDuracion.Font = new Font("Segoe UI", 10F);
            this.cbDuracion.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbDuracion.ItemHeight = 30;
            this.cbDuracion.Items.AddRange(new object[] { "Días", "Semanas", "Meses" });
            this.cbDuracion.Location = new Point(340, 151);
            this.cbDuracion.Name = "cbDuracion";
            this.cbDuracion.Size = new Size(162, 36);
            this.cbDuracion.TabIndex = 8;
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLote.ForeColor = Color.DimGray;
            this.lblLote.Location = new Point(12, 195);
            this.lblLote.Name = "lblLote";
            this.lblLote.Text = "Lote";
            // 
            // cbLote
            // 
            this.cbLote.BackColor = Color.Transparent;
            this.cbLote.BorderRadius = 3;
            this.cbLote.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbLote.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLote.FocusedColor = Color.Empty;
            this.cbLote.Font = new Font("Segoe UI", 10F);
            this.cbLote.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbLote.ItemHeight = 30;
            this.cbLote.Location = new Point(12, 215);
            this.cbLote.Name = "cbLote";
            this.cbLote.Size = new Size(490, 36);
            this.cbLote.TabIndex = 9;
            // 
            // lblComentario
            // 
            this.lblComentario.AutoSize = true;
            this.lblComentario.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblComentario.ForeColor = Color.DimGray;
            this.lblComentario.Location = new Point(12, 259);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Text = "Comentario";
            // 
            // txtComentario
            // 
            this.txtComentario.BorderRadius = 3;
            this.txtComentario.Cursor = Cursors.IBeam;
            this.txtComentario.DefaultText = "";
            this.txtComentario.Font = new Font("Segoe UI", 10F);
            this.txtComentario.Location = new Point(12, 279);
            this.txtComentario.Multiline = true;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new Size(490, 60);
            this.txtComentario.TabIndex = 10;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FillColor = Color.FromArgb(232, 244, 252);
            this.btnCancelar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.Gray;
            this.btnCancelar.Location = new Point(300, 352);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.BorderRadius = 3;
            this.btnAgregar.Cursor = Cursors.Hand;
            this.btnAgregar.FillColor = SystemColors.Highlight;
            this.btnAgregar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregar.ForeColor = Color.White;
            this.btnAgregar.Location = new Point(383, 352);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new Size(119, 35);
            this.btnAgregar.TabIndex = 12;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // frmAgregarMedicamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(514, 399);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.lblDuracion);
            this.Controls.Add(this.lblFrecuencia);
            this.Controls.Add(this.lblViaAdmin);
            this.Controls.Add(this.lblUnidades);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblMedicamento);
            this.Controls.Add(this.nudDuracion);
            this.Controls.Add(this.nudFrecuencia);
            this.Controls.Add(this.cbLote);
            this.Controls.Add(this.cbDuracion);
            this.Controls.Add(this.cbFrecuencia);
            this.Controls.Add(this.cbViaAdmin);
            this.Controls.Add(this.cbUnidades);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.slueMedicamento);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgregarMedicamento";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Agregar medicamento";
            this.Load += new System.EventHandler(this.frmAgregarMedicamento_Load);
            ((ISupportInitialize)(this.slueMedicamento.Properties)).EndInit();
            ((ISupportInitialize)(this.slueMedicamentoView)).EndInit();
            ((ISupportInitialize)(this.nudFrecuencia)).EndInit();
            ((ISupportInitialize)(this.nudDuracion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SearchLookUpEdit slueMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView slueMedicamentoView;
        private Guna2TextBox txtCantidad;
        private Guna2TextBox txtComentario;
        private Guna2ComboBox cbUnidades;
        private Guna2ComboBox cbViaAdmin;
        private Guna2ComboBox cbFrecuencia;
        private Guna2ComboBox cbDuracion;
        private Guna2ComboBox cbLote;
        private Guna2NumericUpDown nudFrecuencia;
        private Guna2NumericUpDown nudDuracion;
        private Label lblMedicamento;
        private Label lblCantidad;
        private Label lblUnidades;
        private Label lblViaAdmin;
        private Label lblFrecuencia;
        private Label lblDuracion;
        private Label lblLote;
        private Label lblComentario;
        private Guna2Button btnCancelar;
        private Guna2Button btnAgregar;
    }
}
