namespace EvvoNor.Reportes.Formularios
{
    partial class frm_RPT_ProducosStockBajo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2Button btnExportarExcel;
        private Guna.UI2.WinForms.Guna2Button btnImprimir;
        private DevExpress.XtraGrid.GridControl dgvRPT_ProductosBajoStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRPT_ProductosBajoStock;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_RPT_ProducosStockBajo));
            btnExportarExcel = new Guna.UI2.WinForms.Guna2Button();
            btnImprimir = new Guna.UI2.WinForms.Guna2Button();
            dgvRPT_ProductosBajoStock = new DevExpress.XtraGrid.GridControl();
            gvRPT_ProductosBajoStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)dgvRPT_ProductosBajoStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRPT_ProductosBajoStock).BeginInit();
            SuspendLayout();
            // 
            // btnExportarExcel
            // 
            btnExportarExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExportarExcel.BorderRadius = 3;
            btnExportarExcel.CheckedState.Parent = btnExportarExcel;
            btnExportarExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnExportarExcel.CustomImages.Parent = btnExportarExcel;
            btnExportarExcel.FillColor = System.Drawing.Color.FromArgb(232, 244, 252);
            btnExportarExcel.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            btnExportarExcel.ForeColor = System.Drawing.Color.Gray;
            btnExportarExcel.HoverState.Parent = btnExportarExcel;
            btnExportarExcel.Image = (System.Drawing.Image)resources.GetObject("btnExportarExcel.Image");
            btnExportarExcel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            btnExportarExcel.ImageSize = new System.Drawing.Size(24, 24);
            btnExportarExcel.Location = new System.Drawing.Point(849, 7);
            btnExportarExcel.Name = "btnExportarExcel";
            btnExportarExcel.ShadowDecoration.Parent = btnExportarExcel;
            btnExportarExcel.Size = new System.Drawing.Size(105, 36);
            btnExportarExcel.TabIndex = 114;
            btnExportarExcel.Text = "Exportar";
            btnExportarExcel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            btnExportarExcel.Click += btnExportarExcel_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnImprimir.BorderRadius = 3;
            btnImprimir.CheckedState.Parent = btnImprimir;
            btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            btnImprimir.CustomImages.Parent = btnImprimir;
            btnImprimir.FillColor = System.Drawing.Color.FromArgb(232, 244, 252);
            btnImprimir.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            btnImprimir.ForeColor = System.Drawing.Color.Gray;
            btnImprimir.HoverState.Parent = btnImprimir;
            btnImprimir.Image = (System.Drawing.Image)resources.GetObject("btnImprimir.Image");
            btnImprimir.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            btnImprimir.Location = new System.Drawing.Point(958, 7);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.ShadowDecoration.Parent = btnImprimir;
            btnImprimir.Size = new System.Drawing.Size(104, 36);
            btnImprimir.TabIndex = 113;
            btnImprimir.Text = "Imprimir";
            btnImprimir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // dgvRPT_ProductosBajoStock
            // 
            dgvRPT_ProductosBajoStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvRPT_ProductosBajoStock.Location = new System.Drawing.Point(4, 46);
            dgvRPT_ProductosBajoStock.MainView = gvRPT_ProductosBajoStock;
            dgvRPT_ProductosBajoStock.Name = "dgvRPT_ProductosBajoStock";
            dgvRPT_ProductosBajoStock.Size = new System.Drawing.Size(1058, 633);
            dgvRPT_ProductosBajoStock.TabIndex = 112;
            dgvRPT_ProductosBajoStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRPT_ProductosBajoStock });
            // 
            // gvRPT_ProductosBajoStock
            // 
            gvRPT_ProductosBajoStock.GridControl = dgvRPT_ProductosBajoStock;
            gvRPT_ProductosBajoStock.Name = "gvRPT_ProductosBajoStock";
            gvRPT_ProductosBajoStock.OptionsBehavior.ReadOnly = true;
            gvRPT_ProductosBajoStock.OptionsView.ShowGroupPanel = false;
            // 
            // frm_RPT_ProducosStockBajo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1066, 687);
            Controls.Add(btnExportarExcel);
            Controls.Add(btnImprimir);
            Controls.Add(dgvRPT_ProductosBajoStock);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frm_RPT_ProducosStockBajo";
            Text = "Productos bajo en stock";
            Load += frm_RPT_ProducosStockBajo_Load;
            ((System.ComponentModel.ISupportInitialize)dgvRPT_ProductosBajoStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvRPT_ProductosBajoStock).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
