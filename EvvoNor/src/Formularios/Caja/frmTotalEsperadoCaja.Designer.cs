using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Caja
{
   partial class frmTotalEsperadoCaja
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTotalEsperadoCaja));
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblTopTotalEsperado = new DevExpress.XtraEditors.LabelControl();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.lblTotalMetodoPagos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.flpEsperadoEnCaja = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.pnlfooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(-1, 29);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(512, 23);
            this.separatorControl1.TabIndex = 0;
            // 
            // lblTopTotalEsperado
            // 
            this.lblTopTotalEsperado.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopTotalEsperado.Appearance.Options.UseFont = true;
            this.lblTopTotalEsperado.Location = new System.Drawing.Point(12, -7);
            this.lblTopTotalEsperado.Name = "lblTopTotalEsperado";
            this.lblTopTotalEsperado.Size = new System.Drawing.Size(179, 30);
            this.lblTopTotalEsperado.TabIndex = 1;
            this.lblTopTotalEsperado.Text = "Total esperado en ";
            // 
            // pnlfooter
            // 
            this.pnlfooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlfooter.Controls.Add(this.lblTotalMetodoPagos);
            this.pnlfooter.Controls.Add(this.labelControl3);
            this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfooter.Location = new System.Drawing.Point(0, 392);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(505, 58);
            this.pnlfooter.TabIndex = 178;
            // 
            // lblTotalMetodoPagos
            // 
            this.lblTotalMetodoPagos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalMetodoPagos.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTotalMetodoPagos.Appearance.Options.UseFont = true;
            this.lblTotalMetodoPagos.Appearance.Options.UseForeColor = true;
            this.lblTotalMetodoPagos.Location = new System.Drawing.Point(395, 17);
            this.lblTotalMetodoPagos.Name = "lblTotalMetodoPagos";
            this.lblTotalMetodoPagos.Size = new System.Drawing.Size(49, 25);
            this.lblTotalMetodoPagos.TabIndex = 2;
            this.lblTotalMetodoPagos.Text = "$0.00";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.Location = new System.Drawing.Point(14, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 25);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Total";
            // 
            // flpEsperadoEnCaja
            // 
            this.flpEsperadoEnCaja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpEsperadoEnCaja.AutoScroll = true;
            this.flpEsperadoEnCaja.BackColor = System.Drawing.Color.White;
            this.flpEsperadoEnCaja.Location = new System.Drawing.Point(0, 42);
            this.flpEsperadoEnCaja.Name = "flpEsperadoEnCaja";
            this.flpEsperadoEnCaja.Size = new System.Drawing.Size(505, 349);
            this.flpEsperadoEnCaja.TabIndex = 179;
            // 
            // frmTotalEsperadoCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(505, 450);
            this.Controls.Add(this.flpEsperadoEnCaja);
            this.Controls.Add(this.pnlfooter);
            this.Controls.Add(this.lblTopTotalEsperado);
            this.Controls.Add(this.separatorControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTotalEsperadoCaja";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmTotalEsperadoCaja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.pnlfooter.ResumeLayout(false);
            this.pnlfooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblTopTotalEsperado;
        private Panel pnlfooter;
        private DevExpress.XtraEditors.LabelControl lblTotalMetodoPagos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.FlowLayoutPanel flpEsperadoEnCaja;
    }
}
