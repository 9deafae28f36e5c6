namespace EvvoNor.Reportes.Formularios
{
    partial class frm_RPT_Hospitalizacion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_RPT_Hospitalizacion));
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.pnlFechas = new System.Windows.Forms.Panel();
            this.btnAyer = new DevExpress.XtraEditors.SimpleButton();
            this.btnPersonalizado = new DevExpress.XtraEditors.SimpleButton();
            this.btnMesEnCurso = new DevExpress.XtraEditors.SimpleButton();
            this.btnUltimos7Dias = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeleccionHoy = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFechasRango = new DevExpress.XtraEditors.PanelControl();
            this.lblFechaDesdeHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new Guna.UI2.WinForms.Guna2Button();
            this.dnFechaInicio = new DevExpress.XtraScheduler.DateNavigator();
            this.btnAplicar = new Guna.UI2.WinForms.Guna2Button();
            this.dnFechaFinal = new DevExpress.XtraScheduler.DateNavigator();
            this.btnFechas = new Guna.UI2.WinForms.Guna2Button();
            this.ccHospitalizacion = new DevExpress.XtraCharts.ChartControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbDefuncion = new System.Windows.Forms.RadioButton();
            this.rbPendiente = new System.Windows.Forms.RadioButton();
            this.rbDadoAlta = new System.Windows.Forms.RadioButton();
            this.dgvRPT_Hospitalizaciones = new DevExpress.XtraGrid.GridControl();
            this.gvRPT_Hospitalizaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTotalMovimientos = new DevExpress.XtraEditors.LabelControl();
            this.btnExportarExcel = new Guna.UI2.WinForms.Guna2Button();
            this.btnImprimir = new Guna.UI2.WinForms.Guna2Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbUsuarios = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.pnlFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFechasRango)).BeginInit();
            this.pnlFechasRango.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccHospitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPT_Hospitalizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRPT_Hospitalizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsuarios.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFechas
            // 
            this.pnlFechas.Controls.Add(this.btnAyer);
            this.pnlFechas.Controls.Add(this.btnPersonalizado);
            this.pnlFechas.Controls.Add(this.btnMesEnCurso);
            this.pnlFechas.Controls.Add(this.btnUltimos7Dias);
            this.pnlFechas.Controls.Add(this.btnSeleccionHoy);
            this.pnlFechas.Location = new System.Drawing.Point(12, 46);
            this.pnlFechas.Name = "pnlFechas";
            this.pnlFechas.Size = new System.Drawing.Size(104, 115);
            this.pnlFechas.TabIndex = 115;
            this.pnlFechas.Visible = false;
            // 
            // btnAyer
            // 
            this.btnAyer.AllowFocus = false;
            this.btnAyer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAyer.Location = new System.Drawing.Point(3, 24);
            this.btnAyer.Name = "btnAyer";
            this.btnAyer.Size = new System.Drawing.Size(99, 23);
            this.btnAyer.TabIndex = 1;
            this.btnAyer.Text = "Ayer";
            this.btnAyer.Click += new System.EventHandler(this.btnAyer_Click);
            // 
            // btnPersonalizado
            // 
            this.btnPersonalizado.AllowFocus = false;
            this.btnPersonalizado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonalizado.Location = new System.Drawing.Point(3, 90);
            this.btnPersonalizado.Name = "btnPersonalizado";
            this.btnPersonalizado.Size = new System.Drawing.Size(99, 23);
            this.btnPersonalizado.TabIndex = 4;
            this.btnPersonalizado.Text = "Personalizado";
            this.btnPersonalizado.Click += new System.EventHandler(this.btnPersonalizado_Click);
            // 
            // btnMesEnCurso
            // 
            this.btnMesEnCurso.AllowFocus = false;
            this.btnMesEnCurso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMesEnCurso.Location = new System.Drawing.Point(3, 68);
            this.btnMesEnCurso.Name = "btnMesEnCurso";
            this.btnMesEnCurso.Size = new System.Drawing.Size(99, 23);
            this.btnMesEnCurso.TabIndex = 3;
            this.btnMesEnCurso.Text = "Mes en curso";
            this.btnMesEnCurso.Click += new System.EventHandler(this.btnMesEnCurso_Click);
            // 
            // btnUltimos7Dias
            // 
            this.btnUltimos7Dias.AllowFocus = false;
            this.btnUltimos7Dias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUltimos7Dias.Location = new System.Drawing.Point(3, 46);
            this.btnUltimos7Dias.Name = "btnUltimos7Dias";
            this.btnUltimos7Dias.Size = new System.Drawing.Size(99, 23);
            this.btnUltimos7Dias.TabIndex = 2;
            this.btnUltimos7Dias.Text = "Últimos 7 días";
            this.btnUltimos7Dias.Click += new System.EventHandler(this.btnUltimos7Dias_Click);
            // 
            // btnSeleccionHoy
            // 
            this.btnSeleccionHoy.AllowFocus = false;
            this.btnSeleccionHoy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionHoy.Location = new System.Drawing.Point(3, 2);
            this.btnSeleccionHoy.Name = "btnSeleccionHoy";
            this.btnSeleccionHoy.Size = new System.Drawing.Size(99, 23);
            this.btnSeleccionHoy.TabIndex = 0;
            this.btnSeleccionHoy.Text = "Hoy";
            this.btnSeleccionHoy.Click += new System.EventHandler(this.btnSeleccionHoy_Click);
            // 
            // pnlFechasRango
            // 
            this.pnlFechasRango.Controls.Add(this.lblFechaDesdeHasta);
            this.pnlFechasRango.Controls.Add(this.btnCancelar);
            this.pnlFechasRango.Controls.Add(this.dnFechaInicio);
            this.pnlFechasRango.Controls.Add(this.btnAplicar);
            this.pnlFechasRango.Controls.Add(this.dnFechaFinal);
            this.pnlFechasRango.Location = new System.Drawing.Point(12, 46);
            this.pnlFechasRango.Name = "pnlFechasRango";
            this.pnlFechasRango.Size = new System.Drawing.Size(528, 293);
            this.pnlFechasRango.TabIndex = 114;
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
            this.btnFechas.Location = new System.Drawing.Point(12, 12);
            this.btnFechas.Name = "btnFechas";
            this.btnFechas.ShadowDecoration.Parent = this.btnFechas;
            this.btnFechas.Size = new System.Drawing.Size(240, 33);
            this.btnFechas.TabIndex = 113;
            this.btnFechas.Text = "-";
            this.btnFechas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnFechas.Click += new System.EventHandler(this.btnFechas_Click);
            // 
            // ccHospitalizacion
            // 
            this.ccHospitalizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ccHospitalizacion.BorderOptions.Color = System.Drawing.Color.White;
            this.ccHospitalizacion.Breadcrumbs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccHospitalizacion.EmptyChartText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccHospitalizacion.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccHospitalizacion.Legend.Name = "Default Legend";
            this.ccHospitalizacion.Location = new System.Drawing.Point(744, 56);
            this.ccHospitalizacion.Name = "ccHospitalizacion";
            this.ccHospitalizacion.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            pointSeriesLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccHospitalizacion.SeriesTemplate.Label = pointSeriesLabel1;
            this.ccHospitalizacion.SeriesTemplate.View = lineSeriesView1;
            this.ccHospitalizacion.Size = new System.Drawing.Size(594, 647);
            this.ccHospitalizacion.SmallChartText.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccHospitalizacion.TabIndex = 116;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbTodos);
            this.groupBox1.Controls.Add(this.rbDefuncion);
            this.groupBox1.Controls.Add(this.rbPendiente);
            this.groupBox1.Controls.Add(this.rbDadoAlta);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Gray;
            this.groupBox1.Location = new System.Drawing.Point(291, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 45);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Estado";
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Location = new System.Drawing.Point(18, 19);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(57, 19);
            this.rbTodos.TabIndex = 85;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbDefuncion
            // 
            this.rbDefuncion.AutoSize = true;
            this.rbDefuncion.Location = new System.Drawing.Point(240, 19);
            this.rbDefuncion.Name = "rbDefuncion";
            this.rbDefuncion.Size = new System.Drawing.Size(83, 19);
            this.rbDefuncion.TabIndex = 84;
            this.rbDefuncion.Text = "Defunción";
            this.rbDefuncion.UseVisualStyleBackColor = true;
            this.rbDefuncion.CheckedChanged += new System.EventHandler(this.rbDefuncion_CheckedChanged);
            // 
            // rbPendiente
            // 
            this.rbPendiente.AutoSize = true;
            this.rbPendiente.Location = new System.Drawing.Point(338, 19);
            this.rbPendiente.Name = "rbPendiente";
            this.rbPendiente.Size = new System.Drawing.Size(94, 19);
            this.rbPendiente.TabIndex = 82;
            this.rbPendiente.Text = "Observación";
            this.rbPendiente.UseVisualStyleBackColor = true;
            this.rbPendiente.CheckedChanged += new System.EventHandler(this.rbPendiente_CheckedChanged);
            // 
            // rbDadoAlta
            // 
            this.rbDadoAlta.AutoSize = true;
            this.rbDadoAlta.Location = new System.Drawing.Point(108, 19);
            this.rbDadoAlta.Name = "rbDadoAlta";
            this.rbDadoAlta.Size = new System.Drawing.Size(96, 19);
            this.rbDadoAlta.TabIndex = 83;
            this.rbDadoAlta.Text = "Dado de Alta";
            this.rbDadoAlta.UseVisualStyleBackColor = true;
            this.rbDadoAlta.CheckedChanged += new System.EventHandler(this.rbDadoAlta_CheckedChanged);
            // 
            // dgvRPT_Hospitalizaciones
            // 
            this.dgvRPT_Hospitalizaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRPT_Hospitalizaciones.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.dgvRPT_Hospitalizaciones.Location = new System.Drawing.Point(12, 56);
            this.dgvRPT_Hospitalizaciones.MainView = this.gvRPT_Hospitalizaciones;
            this.dgvRPT_Hospitalizaciones.Name = "dgvRPT_Hospitalizaciones";
            this.dgvRPT_Hospitalizaciones.Size = new System.Drawing.Size(726, 647);
            this.dgvRPT_Hospitalizaciones.TabIndex = 118;
            this.dgvRPT_Hospitalizaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRPT_Hospitalizaciones});
            // 
            // gvRPT_Hospitalizaciones
            // 
            this.gvRPT_Hospitalizaciones.GridControl = this.dgvRPT_Hospitalizaciones;
            this.gvRPT_Hospitalizaciones.Name = "gvRPT_Hospitalizaciones";
            this.gvRPT_Hospitalizaciones.OptionsBehavior.ReadOnly = true;
            this.gvRPT_Hospitalizaciones.OptionsView.ShowGroupPanel = false;
            this.gvRPT_Hospitalizaciones.ColumnFilterChanged += new System.EventHandler(this.gvRPT_Hospitalizaciones_ColumnFilterChanged);
            // 
            // lblTotalMovimientos
            // 
            this.lblTotalMovimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMovimientos.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalMovimientos.Appearance.BackColor2 = System.Drawing.Color.White;
            this.lblTotalMovimientos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMovimientos.Appearance.Options.UseBackColor = true;
            this.lblTotalMovimientos.Appearance.Options.UseFont = true;
            this.lblTotalMovimientos.Appearance.Options.UseTextOptions = true;
            this.lblTotalMovimientos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalMovimientos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalMovimientos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTotalMovimientos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMovimientos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTotalMovimientos.AppearanceDisabled.Options.UseBackColor = true;
            this.lblTotalMovimientos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalMovimientos.Location = new System.Drawing.Point(554, 705);
            this.lblTotalMovimientos.Name = "lblTotalMovimientos";
            this.lblTotalMovimientos.Size = new System.Drawing.Size(184, 20);
            this.lblTotalMovimientos.TabIndex = 119;
            this.lblTotalMovimientos.Text = "Total:";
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
            this.btnExportarExcel.Location = new System.Drawing.Point(1125, 14);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.ShadowDecoration.Parent = this.btnExportarExcel;
            this.btnExportarExcel.Size = new System.Drawing.Size(105, 36);
            this.btnExportarExcel.TabIndex = 121;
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
            this.btnImprimir.Location = new System.Drawing.Point(1234, 14);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.ShadowDecoration.Parent = this.btnImprimir;
            this.btnImprimir.Size = new System.Drawing.Size(104, 36);
            this.btnImprimir.TabIndex = 120;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(742, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 123;
            this.label3.Text = "Responsable";
            // 
            // cbUsuarios
            // 
            this.cbUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUsuarios.EditValue = "";
            this.cbUsuarios.Location = new System.Drawing.Point(745, 24);
            this.cbUsuarios.Name = "cbUsuarios";
            this.cbUsuarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsuarios.Size = new System.Drawing.Size(374, 20);
            this.cbUsuarios.TabIndex = 122;
            this.cbUsuarios.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cbUsuarios_CloseUp);
            this.cbUsuarios.EditValueChanged += new System.EventHandler(this.cbUsuarios_EditValueChanged);
            // 
            // frm_RPT_Hospitalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbUsuarios);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.lblTotalMovimientos);
            this.Controls.Add(this.ccHospitalizacion);
            this.Controls.Add(this.pnlFechas);
            this.Controls.Add(this.pnlFechasRango);
            this.Controls.Add(this.btnFechas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvRPT_Hospitalizaciones);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_RPT_Hospitalizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Hospitalización";
            this.Load += new System.EventHandler(this.frm_RPT_Hospitalizacion_Load);
            this.pnlFechas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFechasRango)).EndInit();
            this.pnlFechasRango.ResumeLayout(false);
            this.pnlFechasRango.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnFechaFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccHospitalizacion)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPT_Hospitalizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRPT_Hospitalizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsuarios.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlFechas;
        private DevExpress.XtraEditors.SimpleButton btnAyer;
        private DevExpress.XtraEditors.SimpleButton btnPersonalizado;
        private DevExpress.XtraEditors.SimpleButton btnMesEnCurso;
        private DevExpress.XtraEditors.SimpleButton btnUltimos7Dias;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionHoy;
        private DevExpress.XtraEditors.PanelControl pnlFechasRango;
        private DevExpress.XtraEditors.LabelControl lblFechaDesdeHasta;
        private Guna.UI2.WinForms.Guna2Button btnCancelar;
        private DevExpress.XtraScheduler.DateNavigator dnFechaInicio;
        private Guna.UI2.WinForms.Guna2Button btnAplicar;
        private DevExpress.XtraScheduler.DateNavigator dnFechaFinal;
        private Guna.UI2.WinForms.Guna2Button btnFechas;
        private DevExpress.XtraCharts.ChartControl ccHospitalizacion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbDefuncion;
        private System.Windows.Forms.RadioButton rbPendiente;
        private System.Windows.Forms.RadioButton rbDadoAlta;
        private DevExpress.XtraGrid.GridControl dgvRPT_Hospitalizaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRPT_Hospitalizaciones;
        private DevExpress.XtraEditors.LabelControl lblTotalMovimientos;
        private Guna.UI2.WinForms.Guna2Button btnExportarExcel;
        private Guna.UI2.WinForms.Guna2Button btnImprimir;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsuarios;
    }
}
