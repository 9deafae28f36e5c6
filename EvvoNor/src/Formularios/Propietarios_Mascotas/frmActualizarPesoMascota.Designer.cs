using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmActualizarPesoMascota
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmActualizarPesoMascota));
            this.txtPeso = new TextEdit();
            this.label27 = new Label();
            this.btnCancelar = new Guna2Button();
            this.btnGuardar = new Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPeso
            // 
            this.txtPeso.EditValue = "0.00";
            this.txtPeso.Location = new Point(12, 27);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Properties.Appearance.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPeso.Properties.Appearance.Options.UseFont = true;
            this.txtPeso.Properties.ContextImageOptions.Image = (Image)resources.GetObject("txtPeso.Properties.ContextImageOptions.Image");
            this.txtPeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPeso.Properties.MaskSettings.Set("mask", "n2");
            this.txtPeso.Properties.MaxLength = 7;
            this.txtPeso.Size = new Size(246, 38);
            this.txtPeso.TabIndex = 90;
            this.txtPeso.KeyDown += new KeyEventHandler(this.txtPeso_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = Color.DimGray;
            this.label27.Location = new Point(12, 7);
            this.label27.Name = "label27";
            this.label27.Size = new Size(98, 15);
            this.label27.TabIndex = 91;
            this.label27.Text = "Nuevo Peso (kg)";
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
            this.btnCancelar.Location = new Point(60, 78);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Size = new Size(73, 35);
            this.btnCancelar.TabIndex = 104;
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
            this.btnGuardar.Location = new Point(139, 78);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new Size(119, 35);
            this.btnGuardar.TabIndex = 105;
            this.btnGuardar.Text = "Actualizar Peso";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmActualizarPesoMascota
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(271, 125);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtPeso);
            this.Controls.Add(this.label27);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActualizarPesoMascota";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Actualizar peso mascota";
            this.Load += new System.EventHandler(this.frmActualizarPesoMascota_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextEdit txtPeso;
        private Label label27;
        private Guna2Button btnCancelar;
        private Guna2Button btnGuardar;
    }
}
