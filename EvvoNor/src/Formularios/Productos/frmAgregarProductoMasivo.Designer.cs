using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Productos
{
    partial class frmAgregarProductoMasivo
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarProductoMasivo));
            lbLista = new Label();
            label1 = new Label();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnImportarArchivoExcel = new Guna.UI2.WinForms.Guna2Button();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnImportar = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // lbLista
            // 
            lbLista.AutoSize = true;
            lbLista.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbLista.ForeColor = Color.FromArgb(64, 64, 64);
            lbLista.Location = new Point(12, 9);
            lbLista.Name = "lbLista";
            lbLista.Size = new Size(179, 20);
            lbLista.TabIndex = 5;
            lbLista.Text = "Importación desde Excel";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(64, 64, 64);
            label1.Location = new Point(12, 29);
            label1.Name = "label1";
            label1.Size = new Size(760, 20);
            label1.TabIndex = 6;
            label1.Text = "Sube un archivo Excel con las columnas: Descripción, Clave SAT, UDM SAT, Existencia Actual, Costo, Precio Público";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnImportarArchivoExcel);
            panelControl1.Location = new Point(16, 52);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1332, 206);
            panelControl1.TabIndex = 7;
            // 
            // btnImportarArchivoExcel
            // 
            btnImportarArchivoExcel.BackColor = Color.Transparent;
            btnImportarArchivoExcel.BackgroundImageLayout = ImageLayout.Zoom;
            btnImportarArchivoExcel.BorderRadius = 6;
            btnImportarArchivoExcel.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnImportarArchivoExcel.CheckedState.Parent = btnImportarArchivoExcel;
            btnImportarArchivoExcel.Cursor = Cursors.Hand;
            btnImportarArchivoExcel.CustomImages.Parent = btnImportarArchivoExcel;
            btnImportarArchivoExcel.FillColor = Color.FromArgb(232, 244, 252);
            btnImportarArchivoExcel.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            btnImportarArchivoExcel.ForeColor = Color.Black;
            btnImportarArchivoExcel.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            btnImportarArchivoExcel.HoverState.Parent = btnImportarArchivoExcel;
            btnImportarArchivoExcel.Image = (Image)resources.GetObject("btnImportarArchivoExcel.Image");
            btnImportarArchivoExcel.ImageAlign = HorizontalAlignment.Left;
            btnImportarArchivoExcel.Location = new Point(542, 78);
            btnImportarArchivoExcel.Name = "btnImportarArchivoExcel";
            btnImportarArchivoExcel.PressedColor = SystemColors.ButtonFace;
            btnImportarArchivoExcel.ShadowDecoration.Parent = btnImportarArchivoExcel;
            btnImportarArchivoExcel.Size = new Size(185, 41);
            btnImportarArchivoExcel.TabIndex = 4;
            btnImportarArchivoExcel.Text = "Seleccionar Archivo";
            btnImportarArchivoExcel.TextAlign = HorizontalAlignment.Right;
            btnImportarArchivoExcel.Click += btnImportarArchivoExcel_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(16, 264);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1332, 406);
            gridControl1.TabIndex = 8;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnImportar
            // 
            btnImportar.BackColor = Color.Transparent;
            btnImportar.BackgroundImageLayout = ImageLayout.Zoom;
            btnImportar.BorderRadius = 6;
            btnImportar.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnImportar.CheckedState.Parent = btnImportar;
            btnImportar.Cursor = Cursors.Hand;
            btnImportar.CustomImages.Parent = btnImportar;
            btnImportar.FillColor = Color.FromArgb(232, 244, 252);
            btnImportar.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            btnImportar.ForeColor = Color.DimGray;
            btnImportar.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            btnImportar.HoverState.Parent = btnImportar;
            btnImportar.Image = (Image)resources.GetObject("btnImportar.Image");
            btnImportar.ImageAlign = HorizontalAlignment.Left;
            btnImportar.Location = new Point(1156, 676);
            btnImportar.Name = "btnImportar";
            btnImportar.PressedColor = SystemColors.ButtonFace;
            btnImportar.ShadowDecoration.Parent = btnImportar;
            btnImportar.Size = new Size(192, 41);
            btnImportar.TabIndex = 9;
            btnImportar.Text = "Importar productos";
            btnImportar.TextAlign = HorizontalAlignment.Right;
            btnImportar.Click += btnImportar_Click;
            // 
            // frmAgregarProductoMasivo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1360, 729);
            Controls.Add(btnImportar);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Controls.Add(label1);
            Controls.Add(lbLista);
            Name = "frmAgregarProductoMasivo";
            Text = "frmAgregarProductoMasivo";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Guna.UI2.WinForms.Guna2Button btnImportarArchivoExcel;
        private Label lbLista;
        private Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Guna.UI2.WinForms.Guna2Button btnImportar;
    }
}
