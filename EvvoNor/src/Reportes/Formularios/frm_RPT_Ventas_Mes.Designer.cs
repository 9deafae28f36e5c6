namespace EvvoNor.Reportes.Formularios
{
    partial class frm_RPT_Ventas_Mes
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_RPT_Ventas_Mes));
            this.pnlFechas = new System.Windows.Forms.Panel();
            this.btnUltimos6meses = new DevExpress.XtraEditors.SimpleButton();
            this.btnPersonalizado = new DevExpress.XtraEditors.SimpleButton();
            this.btnUltimos12Meses = new DevExpress.XtraEditors.SimpleButton();
            this.btnUltimos3Meses = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechas = new Guna.UI2.WinForms.Guna2Button();
            this.pnlFechasRango = new DevExpress.XtraEditors.PanelControl();
            this.lblFechaDesdeHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new Guna.UI2.WinForms.Guna2Button();
            this.dnFechaInicio = new DevExpress.XtraScheduler.DateNavigator();
            this.btnAplicar = new Guna.UI2.WinForms.Guna2Button();
            this.dnFechaFinal = new DevExpress.XtraScheduler.DateNavigator();
            this.btnExportarExcel = new Guna.UI2.WinForms.Guna2Button();
            this.btnImprimir = new Guna.UI2.WinForms.Guna2Button();
            this.dgvRPT_Ventas_Mes = new DevExpress.XtraGrid.GridControl();
            this.gvRPT_Ventas_Mes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.pnlFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFechasRango)).BeginInit();
            this.pnlFechasRango.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPT_Ventas_Mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRPT_Ventas_Mes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFechas
            // 
            this.pnlFechas.Controls.Add(this.btnUltimos6meses);
            this.pnlFechas.Controls.Add(this.btnPersonalizado);
            this.pnlFechas.Controls.Add(this.btnUltimos12Meses);
            this.pnlFechas.Controls.Add(this.btnUltimos3Meses);
            this.pnlFechas.Location = new System.Drawing.Point(12, 47);
            this.pnlFechas.Name = "pnlFechas";
            this.pnlFechas.Size = new System.Drawing.Size(104, 92);
            this.pnlFechas.TabIndex = 49;
            this.pnlFechas.Visible = false;
            // 
            // btnUltimos6meses
            // 
            this.btnUltimos6meses.AllowFocus = false;
            this.btnUltimos6meses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUltimos6meses.Location = new System.Drawing.Point(3, 24);
            this.btnUltimos6meses.Name = "btnUltimos6meses";
            this.btnUltimos6meses.Size = new System.Drawing.Size(99, 23);
            this.btnUltimos6meses.TabIndex = 1;
            this.btnUltimos6meses.Text = "Últimos 6 meses";
            this.btnUltimos6meses.Click += new System.EventHandler(this.btnUltimos6meses_Click);
            // 
            // btnPersonalizado
            // 
            this.btnPersonalizado.AllowFocus = false;
            this.btnPersonalizado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonalizado.Location = new System.Drawing.Point(3, 68);
            this.btnPersonalizado.Name = "btnPersonalizado";
            this.btnPersonalizado.Size = new System.Drawing.Size(99, 23);
            this.btnPersonalizado.TabIndex = 4;
            this.btnPersonalizado.Text = "Personalizado";
            this.btnPersonalizado.Click += new System.EventHandler(this.btnPersonalizado_Click);
            // 
            // btnUltimos12Meses
            // 
            this.btnUltimos12Meses.AllowFocus = false;
            this.btnUltimos12Meses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUltimos12Meses.Location = new System.Drawing.Point(3, 46);
            this.btnUltimos12Meses.Name = "btnUltimos12Meses";
            this.btnUltimos12Meses.Size = new System.Drawing.Size(99, 23);
            this.btnUltimos12Meses.TabIndex = 2;
            this.btnUltimos12Meses.Text = "Últimos 12 meses";
            this.btnUltimos12Meses.Click += new System.EventHandler(this.btnUltimos12Meses_Click);
            // 
            // btnUltimos3Meses
            // 
            this.btnUltimos3Meses.AllowFocus = false;
            this.btnUltimos3Meses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUltimos3Meses.Location = new System.Drawing.Point(3, 2);
            this.btnUltimos3Meses.Name = "btnUltimos3Meses";
            this.btnUltimos3Meses.Size = new System.Drawing.Size(99, 23);
            this.btnUltimos3Meses.TabIndex = 0;
            this.btnUltimos3Meses.Text = "Últimos 3 meses";
            this.btnUltimos3Meses.Click += new System.EventHandler(this.btnUltimos3Meses_Click);
            // 
            // btnFechas
            // 
            this.btnFechas.BorderRadius = 3;
            this.btnFechas.CheckedState.FillColor = System.Drawing.Color.Gainsboro;
            this.btnFechas.CheckedState.Parent = this.btnFechas;
            this.btnFechas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechas.CustomImages.Parent = this.btnFechas;
            this.btnFechas.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnFechas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechas.ForeColor = System.Drawing.Color.Gray;
            this.btnFechas.HoverState.Parent = this.btnFechas;
            this.btnFechas.Image = ((System.Drawing.Image)(resources.GetObject("btnFechas.Image")));
            this.btnFechas.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnFechas.Location = new System.Drawing.Point(12, 10);
            this.btnFechas.Name = "btnFechas";
            this.btnFechas.ShadowDecoration.Parent = this.btnFechas;
            this.btnFechas.Size = new System.Drawing.Size(240, 33);
            this.btnFechas.TabIndex = 50;
            this.btnFechas.Text = "-";
            this.btnFechas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnFechas.Click += new System.EventHandler(this.btnFechas_Click);
            // 
            // pnlFechasRango
            // 
            this.pnlFechasRango.Controls.Add(this.lblFechaDesdeHasta);
            this.pnlFechasRango.Controls.Add(this.btnCancelar);
            this.pnlFechasRango.Controls.Add(this.dnFechaInicio);
            this.pnlFechasRango.Controls.Add(this.btnAplicar);
            this.pnlFechasRango.Controls.Add(this.dnFechaFinal);
            this.pnlFechasRango.Location = new System.Drawing.Point(12, 49);
            this.pnlFechasRango.Name = "pnlFechasRango";
            this.pnlFechasRango.Size = new System.Drawing.Size(528, 293);
            this.pnlFechasRango.TabIndex = 51;
            this.pnlFechasRango.Visible = false;
            // 
            // lblFechaDesdeHasta
            // 
            this.lblFechaDesdeHasta.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaDesdeHasta.Appearance.Options.UseFont = true;
            this.lblFechaDesdeHasta.Location = new System.Drawing.Point(10, 260);
            this.lblFechaDesdeHasta.Name = "lblFechaDesdeHasta";
            this.lblFechaDesdeHasta.Size = new System.Drawing.Size(6, 20);
            this.lblFechaDesdeHasta.TabIndex = 47;
            this.lblFechaDesdeHasta.Text = "-";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.BorderThickness = 1;
            this.btnCancelar.CheckedState.FillColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.CheckedState.Parent = this.btnCancelar;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.CustomImages.Parent = this.btnCancelar;
            this.btnCancelar.FillColor = System.Drawing.Color.White;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.Gray;
            this.btnCancelar.HoverState.Parent = this.btnCancelar;
            this.btnCancelar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCancelar.Location = new System.Drawing.Point(352, 256);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Size = new System.Drawing.Size(85, 33);
            this.btnCancelar.TabIndex = 46;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // dnFechaInicio
            // 
            this.dnFechaInicio.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dnFechaInicio.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dnFechaInicio.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dnFechaInicio.DateTime = new System.DateTime(2024, 9, 27, 0, 0, 0, 0);
            this.dnFechaInicio.EditValue = new System.DateTime(2024, 9, 27, 0, 0, 0, 0);
            this.dnFechaInicio.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dnFechaInicio.Location = new System.Drawing.Point(5, 5);
            this.dnFechaInicio.Name = "dnFechaInicio";
            this.dnFechaInicio.Size = new System.Drawing.Size(249, 245);
            this.dnFechaInicio.TabIndex = 0;
            this.dnFechaInicio.DateTimeCommit += new System.EventHandler(this.dnFechaInicio_DateTimeCommit);
            // 
            // btnAplicar
            // 
            this.btnAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicar.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAplicar.BorderRadius = 3;
            this.btnAplicar.BorderThickness = 1;
            this.btnAplicar.CheckedState.FillColor = System.Drawing.Color.Gainsboro;
            this.btnAplicar.CheckedState.Parent = this.btnAplicar;
            this.btnAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAplicar.CustomImages.Parent = this.btnAplicar;
            this.btnAplicar.FillColor = System.Drawing.Color.DodgerBlue;
            this.btnAplicar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicar.ForeColor = System.Drawing.Color.White;
            this.btnAplicar.HoverState.Parent = this.btnAplicar;
            this.btnAplicar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAplicar.Location = new System.Drawing.Point(441, 256);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.ShadowDecoration.Parent = this.btnAplicar;
            this.btnAplicar.Size = new System.Drawing.Size(73, 33);
            this.btnAplicar.TabIndex = 45;
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // dnFechaFinal
            // 
            this.dnFechaFinal.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dnFechaFinal.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dnFechaFinal.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dnFechaFinal.DateTime = new System.DateTime(2024, 9, 27, 0, 0, 0, 0);
            this.dnFechaFinal.EditValue = new System.DateTime(2024, 9, 27, 0, 0, 0, 0);
            this.dnFechaFinal.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dnFechaFinal.Location = new System.Drawing.Point(273, 5);
            this.dnFechaFinal.Name = "dnFechaFinal";
            this.dnFechaFinal.Size = new System.Drawing.Size(249, 245);
            this.dnFechaFinal.TabIndex = 1;
            this.dnFechaFinal.DateTimeCommit += new System.EventHandler(this.dnFechaFinal_DateTimeCommit);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarExcel.BorderRadius = 3;
            this.btnExportarExcel.CheckedState.Parent = this.btnExportarExcel;
            this.btnExportarExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportarExcel.CustomImages.Parent = this.btnExportarExcel;
            this.btnExportarExcel.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnExportarExcel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarExcel.ForeColor = System.Drawing.Color.Gray;
            this.btnExportarExcel.HoverState.Parent = this.btnExportarExcel;
            this.btnExportarExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportarExcel.Image")));
            this.btnExportarExcel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnExportarExcel.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExportarExcel.Location = new System.Drawing.Point(849, 7);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.ShadowDecoration.Parent = this.btnExportarExcel;
            this.btnExportarExcel.Size = new System.Drawing.Size(105, 36);
            this.btnExportarExcel.TabIndex = 114;
            this.btnExportarExcel.Text = "Exportar";
            this.btnExportarExcel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BorderRadius = 3;
            this.btnImprimir.CheckedState.Parent = this.btnImprimir;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.CustomImages.Parent = this.btnImprimir;
            this.btnImprimir.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.Gray;
            this.btnImprimir.HoverState.Parent = this.btnImprimir;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnImprimir.Location = new System.Drawing.Point(958, 7);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.ShadowDecoration.Parent = this.btnImprimir;
            this.btnImprimir.Size = new System.Drawing.Size(104, 36);
            this.btnImprimir.TabIndex = 113;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // dgvRPT_Ventas_Mes
            // 
            this.dgvRPT_Ventas_Mes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRPT_Ventas_Mes.Location = new System.Drawing.Point(12, 46);
            this.dgvRPT_Ventas_Mes.MainView = this.gvRPT_Ventas_Mes;
            this.dgvRPT_Ventas_Mes.Name = "dgvRPT_Ventas_Mes";
            this.dgvRPT_Ventas_Mes.Size = new System.Drawing.Size(1050, 633);
            this.dgvRPT_Ventas_Mes.TabIndex = 112;
            this.dgvRPT_Ventas_Mes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRPT_Ventas_Mes});
            // 
            // gvRPT_Ventas_Mes
            // 
            this.gvRPT_Ventas_Mes.GridControl = this.dgvRPT_Ventas_Mes;
            this.gvRPT_Ventas_Mes.Name = "gvRPT_Ventas_Mes";
            this.gvRPT_Ventas_Mes.OptionsView.ShowGroupPanel = false;
            // 
            // lblRegistro
            // 
            this.lblRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegistro.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.Location = new System.Drawing.Point(0, 46);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(1065, 633);
            this.lblRegistro.TabIndex = 115;
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_RPT_Ventas_Mes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1066, 687);
            this.Controls.Add(this.btnFechas);
            this.Controls.Add(this.pnlFechas);
            this.Controls.Add(this.pnlFechasRango);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.lblRegistro);
            this.Controls.Add(this.dgvRPT_Ventas_Mes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_RPT_Ventas_Mes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de ventas por mes";
            this.Load += new System.EventHandler(this.frm_RPT_Ventas_Mes_Load);
            this.pnlFechas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFechasRango)).EndInit();
            this.pnlFechasRango.ResumeLayout(false);
            this.pnlFechasRango.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPT_Ventas_Mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRPT_Ventas_Mes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlFechas;
        private DevExpress.XtraEditors.SimpleButton btnUltimos6meses;
        private DevExpress.XtraEditors.SimpleButton btnPersonalizado;
        private DevExpress.XtraEditors.SimpleButton btnUltimos12Meses;
        private DevExpress.XtraEditors.SimpleButton btnUltimos3Meses;
        private Guna.UI2.WinForms.Guna2Button btnFechas;
        private DevExpress.XtraEditors.PanelControl pnlFechasRango;
        private DevExpress.XtraEditors.LabelControl lblFechaDesdeHasta;
        private Guna.UI2.WinForms.Guna2Button btnCancelar;
        private DevExpress.XtraScheduler.DateNavigator dnFechaInicio;
        private Guna.UI2.WinForms.Guna2Button btnAplicar;
        private DevExpress.XtraScheduler.DateNavigator dnFechaFinal;
        private Guna.UI2.WinForms.Guna2Button btnExportarExcel;
        private Guna.UI2.WinForms.Guna2Button btnImprimir;
        private DevExpress.XtraGrid.GridControl dgvRPT_Ventas_Mes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRPT_Ventas_Mes;
        private System.Windows.Forms.Label lblRegistro;
    }
}
