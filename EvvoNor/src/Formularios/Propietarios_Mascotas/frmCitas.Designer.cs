namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmCitas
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes1 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCitas));
            this.scCitas = new DevExpress.XtraScheduler.SchedulerControl();
            this.sdsCitas = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.AppointmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsEvvoNor = new EvvoNor.dsEvvoNor();
            this.CTL_TransaccionesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ResourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CTL_CitasEstatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSincronizarCitasWEB = new Guna.UI2.WinForms.Guna2Button();
            this.dnCitas = new DevExpress.XtraScheduler.DateNavigator();
            this.sbcCitas = new DevExpress.XtraScheduler.UI.SchedulerBarController(this.components);
            this.btnActualizarCitas = new Guna.UI2.WinForms.Guna2Button();
            this.btnCitasHoy = new Guna.UI2.WinForms.Guna2Button();
            this.btnVistaDia = new Guna.UI2.WinForms.Guna2Button();
            this.btnVistaSemana = new Guna.UI2.WinForms.Guna2Button();
            this.btnVistaMes = new Guna.UI2.WinForms.Guna2Button();
            this.btnVistaAgendados = new Guna.UI2.WinForms.Guna2Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkConsulta = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkVacuna = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkDesparasitacion = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkFormulaMedica = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkOrdenes = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkHospitalizacion = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkAgendadoDomingo = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkCirugia = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkGuarderia = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkPeluqueriaYSpa = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkImagenesDiagnosticas = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ChkExamenesDeLaboratorio = new Guna.UI2.WinForms.Guna2CheckBox();
            this.CTL_Citas_Estatus_TableAdapter = new EvvoNor.dsEvvoNorTableAdapters.CTL_Citas_EstatusTableAdapter();
            this.AppointmentsTableAdapter = new EvvoNor.dsEvvoNorTableAdapters.AppointmentsTableAdapter();
            this.ResourcesTableAdapter = new EvvoNor.dsEvvoNorTableAdapters.ResourcesTableAdapter();
            this.CTL_TransaccionesTableAdapter = new EvvoNor.dsEvvoNorTableAdapters.CTL_TransaccionesTableAdapter();
            this.btnVistaAnual = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.scCitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdsCitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvvoNor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTL_TransaccionesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTL_CitasEstatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnCitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnCitas.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbcCitas)).BeginInit();
            this.SuspendLayout();
            // 
            // scCitas
            // 
            this.scCitas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scCitas.BackColor = System.Drawing.Color.White;
            this.scCitas.DataStorage = this.sdsCitas;
            this.scCitas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scCitas.Location = new System.Drawing.Point(223, 35);
            this.scCitas.Name = "scCitas";
            this.scCitas.Size = new System.Drawing.Size(994, 728);
            this.scCitas.Start = new System.DateTime(2024, 9, 19, 0, 0, 0, 0);
            this.scCitas.TabIndex = 2;
            this.scCitas.Text = "schedulerControl1";
            this.scCitas.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scCitas.Views.FullWeekView.Enabled = true;
            this.scCitas.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            timeScaleYear1.Enabled = false;
            timeScaleYear1.Width = 57;
            timeScaleQuarter1.Enabled = false;
            timeScaleQuarter1.Width = 57;
            timeScaleMonth1.Enabled = false;
            timeScaleMonth1.Width = 57;
            timeScaleWeek1.Width = 57;
            timeScaleDay1.Width = 57;
            timeScaleHour1.Enabled = false;
            timeScaleHour1.Width = 57;
            timeScale15Minutes1.Enabled = false;
            timeScale15Minutes1.Width = 57;
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleYear1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleQuarter1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleMonth1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleWeek1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.scCitas.Views.TimelineView.Scales.Add(timeScale15Minutes1);
            this.scCitas.Views.WeekView.Enabled = false;
            this.scCitas.Views.WorkWeekView.Enabled = false;
            this.scCitas.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.scCitas.Views.YearView.UseOptimizedScrolling = false;
            this.scCitas.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            // 
            // sdsCitas
            // 
            this.sdsCitas.AppointmentDependencies.AutoReload = false;
            this.sdsCitas.AppointmentDependencies.DataSource = this.AppointmentsBindingSource;
            this.sdsCitas.Appointments.DataSource = this.AppointmentsBindingSource;
            this.sdsCitas.Appointments.Mappings.AllDay = "AllDay";
            this.sdsCitas.Appointments.Mappings.AppointmentId = "UniqueID";
            this.sdsCitas.Appointments.Mappings.Description = "Description";
            this.sdsCitas.Appointments.Mappings.End = "EndDate";
            this.sdsCitas.Appointments.Mappings.Label = "Label";
            this.sdsCitas.Appointments.Mappings.Location = "Location";
            this.sdsCitas.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            this.sdsCitas.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            this.sdsCitas.Appointments.Mappings.ResourceId = "ResourceID";
            this.sdsCitas.Appointments.Mappings.Start = "StartDate";
            this.sdsCitas.Appointments.Mappings.Status = "Status";
            this.sdsCitas.Appointments.Mappings.Subject = "Subject";
            this.sdsCitas.Appointments.Mappings.TimeZoneId = "TimeZoneId";
            this.sdsCitas.Appointments.Mappings.Type = "Type";
            this.sdsCitas.Labels.ColorSaving = DevExpress.XtraScheduler.DXColorSavingType.ColorString;
            this.sdsCitas.Labels.DataMember = null;
            this.sdsCitas.Labels.DataSource = this.CTL_TransaccionesBindingSource;
            this.sdsCitas.Labels.Mappings.Color = "Color";
            this.sdsCitas.Labels.Mappings.DisplayName = "cDescripcion";
            this.sdsCitas.Labels.Mappings.Id = "nTransaccion";
            this.sdsCitas.Labels.Mappings.MenuCaption = "cDescripcion";
            this.sdsCitas.Resources.DataSource = this.ResourcesBindingSource;
            this.sdsCitas.Resources.Mappings.Caption = "ResourceName";
            this.sdsCitas.Resources.Mappings.Color = "Color";
            this.sdsCitas.Resources.Mappings.Id = "ResourceID";
            this.sdsCitas.Resources.Mappings.Image = "Image";
            this.sdsCitas.Statuses.BrushSaving = DevExpress.XtraScheduler.BrushSavingType.ColorString;
            this.sdsCitas.Statuses.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentStatusCustomFieldMapping("cColor", "cColor"));
            this.sdsCitas.Statuses.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentStatusCustomFieldMapping("cCMenuDescripcion", "cMenuDescripcion"));
            this.sdsCitas.Statuses.DataSource = this.CTL_CitasEstatusBindingSource;
            this.sdsCitas.Statuses.Mappings.Brush = "cColor";
            this.sdsCitas.Statuses.Mappings.DisplayName = "cDescripcion";
            this.sdsCitas.Statuses.Mappings.Id = "nCitaEstatus";
            this.sdsCitas.Statuses.Mappings.MenuCaption = "cMenuDescripcion";
            this.sdsCitas.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.sdsCitas_AppointmentsChanged);
            this.sdsCitas.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.sdsCitas_AppointmentsChanged);
            this.sdsCitas.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.sdsCitas_AppointmentsChanged);
            // 
            // AppointmentsBindingSource
            // 
            this.AppointmentsBindingSource.DataMember = "Appointments";
            this.AppointmentsBindingSource.DataSource = this.dsEvvoNor;
            // 
            // dsEvvoNor
            // 
            this.dsEvvoNor.DataSetName = "dsEvvoNor";
            this.dsEvvoNor.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CTL_TransaccionesBindingSource
            // 
            this.CTL_TransaccionesBindingSource.DataMember = "CTL_Transacciones";
            this.CTL_TransaccionesBindingSource.DataSource = this.dsEvvoNor;
            // 
            // ResourcesBindingSource
            // 
            this.ResourcesBindingSource.DataMember = "Resources";
            this.ResourcesBindingSource.DataSource = this.dsEvvoNor;
            // 
            // CTL_CitasEstatusBindingSource
            // 
            this.CTL_CitasEstatusBindingSource.DataMember = "CTL_Citas_Estatus";
            this.CTL_CitasEstatusBindingSource.DataSource = this.dsEvvoNor;
            // 
            // btnSincronizarCitasWEB
            // 
            this.btnSincronizarCitasWEB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSincronizarCitasWEB.BackColor = System.Drawing.Color.Transparent;
            this.btnSincronizarCitasWEB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSincronizarCitasWEB.BorderRadius = 5;
            this.btnSincronizarCitasWEB.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnSincronizarCitasWEB.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnSincronizarCitasWEB.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnSincronizarCitasWEB.CheckedState.Parent = this.btnSincronizarCitasWEB;
            this.btnSincronizarCitasWEB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSincronizarCitasWEB.CustomImages.Parent = this.btnSincronizarCitasWEB;
            this.btnSincronizarCitasWEB.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSincronizarCitasWEB.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSincronizarCitasWEB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnSincronizarCitasWEB.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnSincronizarCitasWEB.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnSincronizarCitasWEB.HoverState.Parent = this.btnSincronizarCitasWEB;
            this.btnSincronizarCitasWEB.Image = ((System.Drawing.Image)(resources.GetObject("btnSincronizarCitasWEB.Image")));
            this.btnSincronizarCitasWEB.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnSincronizarCitasWEB.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSincronizarCitasWEB.Location = new System.Drawing.Point(775, 3);
            this.btnSincronizarCitasWEB.Name = "btnSincronizarCitasWEB";
            this.btnSincronizarCitasWEB.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSincronizarCitasWEB.ShadowDecoration.Parent = this.btnSincronizarCitasWEB;
            this.btnSincronizarCitasWEB.Size = new System.Drawing.Size(248, 29);
            this.btnSincronizarCitasWEB.TabIndex = 98;
            this.btnSincronizarCitasWEB.Text = "Sincronizar citas agendadas";
            this.btnSincronizarCitasWEB.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnSincronizarCitasWEB.Visible = false;
            this.btnSincronizarCitasWEB.Click += new System.EventHandler(this.btnSincronizarCitasWEB_Click);
            // 
            // dnCitas
            // 
            this.dnCitas.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dnCitas.Appearance.Options.UseFont = true;
            this.dnCitas.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dnCitas.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dnCitas.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dnCitas.DateTime = new System.DateTime(2024, 9, 19, 0, 0, 0, 0);
            this.dnCitas.EditValue = new System.DateTime(2024, 9, 19, 0, 0, 0, 0);
            this.dnCitas.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dnCitas.Location = new System.Drawing.Point(2, 3);
            this.dnCitas.Name = "dnCitas";
            this.dnCitas.SchedulerControl = this.scCitas;
            this.dnCitas.Size = new System.Drawing.Size(215, 231);
            this.dnCitas.TabIndex = 0;
            // 
            // sbcCitas
            // 
            this.sbcCitas.Control = this.scCitas;
            // 
            // btnActualizarCitas
            // 
            this.btnActualizarCitas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualizarCitas.BackColor = System.Drawing.Color.Transparent;
            this.btnActualizarCitas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnActualizarCitas.BorderRadius = 5;
            this.btnActualizarCitas.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnActualizarCitas.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnActualizarCitas.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnActualizarCitas.CheckedState.Parent = this.btnActualizarCitas;
            this.btnActualizarCitas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActualizarCitas.CustomImages.Parent = this.btnActualizarCitas;
            this.btnActualizarCitas.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnActualizarCitas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActualizarCitas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnActualizarCitas.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnActualizarCitas.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnActualizarCitas.HoverState.Parent = this.btnActualizarCitas;
            this.btnActualizarCitas.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarCitas.Image")));
            this.btnActualizarCitas.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnActualizarCitas.ImageSize = new System.Drawing.Size(24, 24);
            this.btnActualizarCitas.Location = new System.Drawing.Point(1038, 3);
            this.btnActualizarCitas.Name = "btnActualizarCitas";
            this.btnActualizarCitas.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnActualizarCitas.ShadowDecoration.Parent = this.btnActualizarCitas;
            this.btnActualizarCitas.Size = new System.Drawing.Size(179, 29);
            this.btnActualizarCitas.TabIndex = 99;
            this.btnActualizarCitas.Text = "Actualizar agenda";
            this.btnActualizarCitas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnActualizarCitas.Click += new System.EventHandler(this.btnActualizarCitas_Click);
            // 
            // btnCitasHoy
            // 
            this.btnCitasHoy.BackColor = System.Drawing.Color.Transparent;
            this.btnCitasHoy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCitasHoy.BorderRadius = 5;
            this.btnCitasHoy.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnCitasHoy.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnCitasHoy.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnCitasHoy.CheckedState.Parent = this.btnCitasHoy;
            this.btnCitasHoy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCitasHoy.CustomImages.Parent = this.btnCitasHoy;
            this.btnCitasHoy.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnCitasHoy.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCitasHoy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnCitasHoy.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnCitasHoy.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnCitasHoy.HoverState.Parent = this.btnCitasHoy;
            this.btnCitasHoy.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCitasHoy.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCitasHoy.Location = new System.Drawing.Point(450, 3);
            this.btnCitasHoy.Name = "btnCitasHoy";
            this.btnCitasHoy.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCitasHoy.ShadowDecoration.Parent = this.btnCitasHoy;
            this.btnCitasHoy.Size = new System.Drawing.Size(47, 29);
            this.btnCitasHoy.TabIndex = 102;
            this.btnCitasHoy.Text = "Hoy";
            this.btnCitasHoy.Click += new System.EventHandler(this.btnCitasHoy_Click);
            // 
            // btnVistaDia
            // 
            this.btnVistaDia.BackColor = System.Drawing.Color.Transparent;
            this.btnVistaDia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVistaDia.BorderRadius = 5;
            this.btnVistaDia.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnVistaDia.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnVistaDia.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnVistaDia.CheckedState.Parent = this.btnVistaDia;
            this.btnVistaDia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaDia.CustomImages.Parent = this.btnVistaDia;
            this.btnVistaDia.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVistaDia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaDia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnVistaDia.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnVistaDia.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnVistaDia.HoverState.Parent = this.btnVistaDia;
            this.btnVistaDia.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVistaDia.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVistaDia.Location = new System.Drawing.Point(223, 3);
            this.btnVistaDia.Name = "btnVistaDia";
            this.btnVistaDia.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVistaDia.ShadowDecoration.Parent = this.btnVistaDia;
            this.btnVistaDia.Size = new System.Drawing.Size(47, 29);
            this.btnVistaDia.TabIndex = 105;
            this.btnVistaDia.Text = "Día";
            this.btnVistaDia.Click += new System.EventHandler(this.btnVistaDia_Click);
            // 
            // btnVistaSemana
            // 
            this.btnVistaSemana.BackColor = System.Drawing.Color.Transparent;
            this.btnVistaSemana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVistaSemana.BorderRadius = 5;
            this.btnVistaSemana.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnVistaSemana.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnVistaSemana.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnVistaSemana.CheckedState.Parent = this.btnVistaSemana;
            this.btnVistaSemana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaSemana.CustomImages.Parent = this.btnVistaSemana;
            this.btnVistaSemana.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVistaSemana.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaSemana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnVistaSemana.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnVistaSemana.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnVistaSemana.HoverState.Parent = this.btnVistaSemana;
            this.btnVistaSemana.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVistaSemana.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVistaSemana.Location = new System.Drawing.Point(272, 3);
            this.btnVistaSemana.Name = "btnVistaSemana";
            this.btnVistaSemana.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVistaSemana.ShadowDecoration.Parent = this.btnVistaSemana;
            this.btnVistaSemana.Size = new System.Drawing.Size(68, 29);
            this.btnVistaSemana.TabIndex = 106;
            this.btnVistaSemana.Text = "Semana";
            this.btnVistaSemana.Click += new System.EventHandler(this.btnVistaSemana_Click);
            // 
            // btnVistaMes
            // 
            this.btnVistaMes.BackColor = System.Drawing.Color.Transparent;
            this.btnVistaMes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVistaMes.BorderRadius = 5;
            this.btnVistaMes.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnVistaMes.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnVistaMes.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnVistaMes.CheckedState.Parent = this.btnVistaMes;
            this.btnVistaMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaMes.CustomImages.Parent = this.btnVistaMes;
            this.btnVistaMes.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVistaMes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaMes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnVistaMes.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnVistaMes.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnVistaMes.HoverState.Parent = this.btnVistaMes;
            this.btnVistaMes.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVistaMes.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVistaMes.Location = new System.Drawing.Point(342, 3);
            this.btnVistaMes.Name = "btnVistaMes";
            this.btnVistaMes.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVistaMes.ShadowDecoration.Parent = this.btnVistaMes;
            this.btnVistaMes.Size = new System.Drawing.Size(49, 29);
            this.btnVistaMes.TabIndex = 107;
            this.btnVistaMes.Text = "Mes";
            this.btnVistaMes.Click += new System.EventHandler(this.btnVistaMes_Click);
            // 
            // btnVistaAgendados
            // 
            this.btnVistaAgendados.BackColor = System.Drawing.Color.Transparent;
            this.btnVistaAgendados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVistaAgendados.BorderRadius = 5;
            this.btnVistaAgendados.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnVistaAgendados.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnVistaAgendados.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnVistaAgendados.CheckedState.Parent = this.btnVistaAgendados;
            this.btnVistaAgendados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaAgendados.CustomImages.Parent = this.btnVistaAgendados;
            this.btnVistaAgendados.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVistaAgendados.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaAgendados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnVistaAgendados.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnVistaAgendados.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnVistaAgendados.HoverState.Parent = this.btnVistaAgendados;
            this.btnVistaAgendados.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVistaAgendados.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVistaAgendados.Location = new System.Drawing.Point(503, 3);
            this.btnVistaAgendados.Name = "btnVistaAgendados";
            this.btnVistaAgendados.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVistaAgendados.ShadowDecoration.Parent = this.btnVistaAgendados;
            this.btnVistaAgendados.Size = new System.Drawing.Size(95, 29);
            this.btnVistaAgendados.TabIndex = 108;
            this.btnVistaAgendados.Text = "Agendados";
            this.btnVistaAgendados.Click += new System.EventHandler(this.btnVistaAgendados_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 240);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(135, 20);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "Filtrar cita por tipo:";
            // 
            // ChkConsulta
            // 
            this.ChkConsulta.AutoSize = true;
            this.ChkConsulta.BackColor = System.Drawing.Color.Transparent;
            this.ChkConsulta.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkConsulta.CheckedState.BorderRadius = 2;
            this.ChkConsulta.CheckedState.BorderThickness = 0;
            this.ChkConsulta.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkConsulta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkConsulta.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkConsulta.Location = new System.Drawing.Point(12, 266);
            this.ChkConsulta.Name = "ChkConsulta";
            this.ChkConsulta.Size = new System.Drawing.Size(87, 24);
            this.ChkConsulta.TabIndex = 110;
            this.ChkConsulta.Text = "Consulta";
            this.ChkConsulta.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkConsulta.UncheckedState.BorderRadius = 2;
            this.ChkConsulta.UncheckedState.BorderThickness = 0;
            this.ChkConsulta.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkConsulta.UseVisualStyleBackColor = false;
            this.ChkConsulta.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkVacuna
            // 
            this.ChkVacuna.AutoSize = true;
            this.ChkVacuna.BackColor = System.Drawing.Color.Transparent;
            this.ChkVacuna.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkVacuna.CheckedState.BorderRadius = 2;
            this.ChkVacuna.CheckedState.BorderThickness = 0;
            this.ChkVacuna.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkVacuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkVacuna.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkVacuna.Location = new System.Drawing.Point(12, 290);
            this.ChkVacuna.Name = "ChkVacuna";
            this.ChkVacuna.Size = new System.Drawing.Size(78, 24);
            this.ChkVacuna.TabIndex = 111;
            this.ChkVacuna.Text = "Vacuna";
            this.ChkVacuna.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkVacuna.UncheckedState.BorderRadius = 2;
            this.ChkVacuna.UncheckedState.BorderThickness = 0;
            this.ChkVacuna.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkVacuna.UseVisualStyleBackColor = false;
            this.ChkVacuna.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkDesparasitacion
            // 
            this.ChkDesparasitacion.AutoSize = true;
            this.ChkDesparasitacion.BackColor = System.Drawing.Color.Transparent;
            this.ChkDesparasitacion.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkDesparasitacion.CheckedState.BorderRadius = 2;
            this.ChkDesparasitacion.CheckedState.BorderThickness = 0;
            this.ChkDesparasitacion.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkDesparasitacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkDesparasitacion.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkDesparasitacion.Location = new System.Drawing.Point(12, 343);
            this.ChkDesparasitacion.Name = "ChkDesparasitacion";
            this.ChkDesparasitacion.Size = new System.Drawing.Size(136, 24);
            this.ChkDesparasitacion.TabIndex = 113;
            this.ChkDesparasitacion.Text = "Desparasitación";
            this.ChkDesparasitacion.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkDesparasitacion.UncheckedState.BorderRadius = 2;
            this.ChkDesparasitacion.UncheckedState.BorderThickness = 0;
            this.ChkDesparasitacion.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkDesparasitacion.UseVisualStyleBackColor = false;
            this.ChkDesparasitacion.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkFormulaMedica
            // 
            this.ChkFormulaMedica.AutoSize = true;
            this.ChkFormulaMedica.BackColor = System.Drawing.Color.Transparent;
            this.ChkFormulaMedica.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkFormulaMedica.CheckedState.BorderRadius = 2;
            this.ChkFormulaMedica.CheckedState.BorderThickness = 0;
            this.ChkFormulaMedica.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkFormulaMedica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkFormulaMedica.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkFormulaMedica.Location = new System.Drawing.Point(12, 316);
            this.ChkFormulaMedica.Name = "ChkFormulaMedica";
            this.ChkFormulaMedica.Size = new System.Drawing.Size(138, 24);
            this.ChkFormulaMedica.TabIndex = 112;
            this.ChkFormulaMedica.Text = "Formula médica";
            this.ChkFormulaMedica.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkFormulaMedica.UncheckedState.BorderRadius = 2;
            this.ChkFormulaMedica.UncheckedState.BorderThickness = 0;
            this.ChkFormulaMedica.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkFormulaMedica.UseVisualStyleBackColor = false;
            this.ChkFormulaMedica.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkOrdenes
            // 
            this.ChkOrdenes.AutoSize = true;
            this.ChkOrdenes.BackColor = System.Drawing.Color.Transparent;
            this.ChkOrdenes.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkOrdenes.CheckedState.BorderRadius = 2;
            this.ChkOrdenes.CheckedState.BorderThickness = 0;
            this.ChkOrdenes.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkOrdenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkOrdenes.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkOrdenes.Location = new System.Drawing.Point(12, 397);
            this.ChkOrdenes.Name = "ChkOrdenes";
            this.ChkOrdenes.Size = new System.Drawing.Size(85, 24);
            this.ChkOrdenes.TabIndex = 115;
            this.ChkOrdenes.Text = "Ordenes";
            this.ChkOrdenes.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkOrdenes.UncheckedState.BorderRadius = 2;
            this.ChkOrdenes.UncheckedState.BorderThickness = 0;
            this.ChkOrdenes.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkOrdenes.UseVisualStyleBackColor = false;
            this.ChkOrdenes.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkHospitalizacion
            // 
            this.ChkHospitalizacion.AutoSize = true;
            this.ChkHospitalizacion.BackColor = System.Drawing.Color.Transparent;
            this.ChkHospitalizacion.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkHospitalizacion.CheckedState.BorderRadius = 2;
            this.ChkHospitalizacion.CheckedState.BorderThickness = 0;
            this.ChkHospitalizacion.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkHospitalizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkHospitalizacion.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkHospitalizacion.Location = new System.Drawing.Point(12, 370);
            this.ChkHospitalizacion.Name = "ChkHospitalizacion";
            this.ChkHospitalizacion.Size = new System.Drawing.Size(132, 24);
            this.ChkHospitalizacion.TabIndex = 114;
            this.ChkHospitalizacion.Text = "Hospitalización";
            this.ChkHospitalizacion.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkHospitalizacion.UncheckedState.BorderRadius = 2;
            this.ChkHospitalizacion.UncheckedState.BorderThickness = 0;
            this.ChkHospitalizacion.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkHospitalizacion.UseVisualStyleBackColor = false;
            this.ChkHospitalizacion.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkAgendadoDomingo
            // 
            this.ChkAgendadoDomingo.AutoSize = true;
            this.ChkAgendadoDomingo.BackColor = System.Drawing.Color.Transparent;
            this.ChkAgendadoDomingo.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkAgendadoDomingo.CheckedState.BorderRadius = 2;
            this.ChkAgendadoDomingo.CheckedState.BorderThickness = 0;
            this.ChkAgendadoDomingo.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkAgendadoDomingo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkAgendadoDomingo.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAgendadoDomingo.Location = new System.Drawing.Point(13, 560);
            this.ChkAgendadoDomingo.Name = "ChkAgendadoDomingo";
            this.ChkAgendadoDomingo.Size = new System.Drawing.Size(165, 24);
            this.ChkAgendadoDomingo.TabIndex = 121;
            this.ChkAgendadoDomingo.Text = "Agendado domingo";
            this.ChkAgendadoDomingo.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkAgendadoDomingo.UncheckedState.BorderRadius = 2;
            this.ChkAgendadoDomingo.UncheckedState.BorderThickness = 0;
            this.ChkAgendadoDomingo.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkAgendadoDomingo.UseVisualStyleBackColor = false;
            this.ChkAgendadoDomingo.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkCirugia
            // 
            this.ChkCirugia.AutoSize = true;
            this.ChkCirugia.BackColor = System.Drawing.Color.Transparent;
            this.ChkCirugia.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkCirugia.CheckedState.BorderRadius = 2;
            this.ChkCirugia.CheckedState.BorderThickness = 0;
            this.ChkCirugia.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkCirugia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkCirugia.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkCirugia.Location = new System.Drawing.Point(13, 532);
            this.ChkCirugia.Name = "ChkCirugia";
            this.ChkCirugia.Size = new System.Drawing.Size(77, 24);
            this.ChkCirugia.TabIndex = 120;
            this.ChkCirugia.Text = "Cirugia";
            this.ChkCirugia.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkCirugia.UncheckedState.BorderRadius = 2;
            this.ChkCirugia.UncheckedState.BorderThickness = 0;
            this.ChkCirugia.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkCirugia.UseVisualStyleBackColor = false;
            this.ChkCirugia.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkGuarderia
            // 
            this.ChkGuarderia.AutoSize = true;
            this.ChkGuarderia.BackColor = System.Drawing.Color.Transparent;
            this.ChkGuarderia.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkGuarderia.CheckedState.BorderRadius = 2;
            this.ChkGuarderia.CheckedState.BorderThickness = 0;
            this.ChkGuarderia.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkGuarderia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkGuarderia.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkGuarderia.Location = new System.Drawing.Point(12, 505);
            this.ChkGuarderia.Name = "ChkGuarderia";
            this.ChkGuarderia.Size = new System.Drawing.Size(96, 24);
            this.ChkGuarderia.TabIndex = 119;
            this.ChkGuarderia.Text = "Guardería";
            this.ChkGuarderia.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkGuarderia.UncheckedState.BorderRadius = 2;
            this.ChkGuarderia.UncheckedState.BorderThickness = 0;
            this.ChkGuarderia.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkGuarderia.UseVisualStyleBackColor = false;
            this.ChkGuarderia.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkPeluqueriaYSpa
            // 
            this.ChkPeluqueriaYSpa.AutoSize = true;
            this.ChkPeluqueriaYSpa.BackColor = System.Drawing.Color.Transparent;
            this.ChkPeluqueriaYSpa.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkPeluqueriaYSpa.CheckedState.BorderRadius = 2;
            this.ChkPeluqueriaYSpa.CheckedState.BorderThickness = 0;
            this.ChkPeluqueriaYSpa.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkPeluqueriaYSpa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkPeluqueriaYSpa.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPeluqueriaYSpa.Location = new System.Drawing.Point(12, 478);
            this.ChkPeluqueriaYSpa.Name = "ChkPeluqueriaYSpa";
            this.ChkPeluqueriaYSpa.Size = new System.Drawing.Size(140, 24);
            this.ChkPeluqueriaYSpa.TabIndex = 118;
            this.ChkPeluqueriaYSpa.Text = "Peluquería y spa";
            this.ChkPeluqueriaYSpa.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkPeluqueriaYSpa.UncheckedState.BorderRadius = 2;
            this.ChkPeluqueriaYSpa.UncheckedState.BorderThickness = 0;
            this.ChkPeluqueriaYSpa.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkPeluqueriaYSpa.UseVisualStyleBackColor = false;
            this.ChkPeluqueriaYSpa.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkImagenesDiagnosticas
            // 
            this.ChkImagenesDiagnosticas.AutoSize = true;
            this.ChkImagenesDiagnosticas.BackColor = System.Drawing.Color.Transparent;
            this.ChkImagenesDiagnosticas.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkImagenesDiagnosticas.CheckedState.BorderRadius = 2;
            this.ChkImagenesDiagnosticas.CheckedState.BorderThickness = 0;
            this.ChkImagenesDiagnosticas.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkImagenesDiagnosticas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkImagenesDiagnosticas.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkImagenesDiagnosticas.Location = new System.Drawing.Point(12, 451);
            this.ChkImagenesDiagnosticas.Name = "ChkImagenesDiagnosticas";
            this.ChkImagenesDiagnosticas.Size = new System.Drawing.Size(181, 24);
            this.ChkImagenesDiagnosticas.TabIndex = 117;
            this.ChkImagenesDiagnosticas.Text = "Imágenes diagnósticas";
            this.ChkImagenesDiagnosticas.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkImagenesDiagnosticas.UncheckedState.BorderRadius = 2;
            this.ChkImagenesDiagnosticas.UncheckedState.BorderThickness = 0;
            this.ChkImagenesDiagnosticas.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkImagenesDiagnosticas.UseVisualStyleBackColor = false;
            this.ChkImagenesDiagnosticas.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // ChkExamenesDeLaboratorio
            // 
            this.ChkExamenesDeLaboratorio.AutoSize = true;
            this.ChkExamenesDeLaboratorio.BackColor = System.Drawing.Color.Transparent;
            this.ChkExamenesDeLaboratorio.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkExamenesDeLaboratorio.CheckedState.BorderRadius = 2;
            this.ChkExamenesDeLaboratorio.CheckedState.BorderThickness = 0;
            this.ChkExamenesDeLaboratorio.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ChkExamenesDeLaboratorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkExamenesDeLaboratorio.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkExamenesDeLaboratorio.Location = new System.Drawing.Point(12, 425);
            this.ChkExamenesDeLaboratorio.Name = "ChkExamenesDeLaboratorio";
            this.ChkExamenesDeLaboratorio.Size = new System.Drawing.Size(198, 24);
            this.ChkExamenesDeLaboratorio.TabIndex = 116;
            this.ChkExamenesDeLaboratorio.Text = "Exámenes de laboratorio";
            this.ChkExamenesDeLaboratorio.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkExamenesDeLaboratorio.UncheckedState.BorderRadius = 2;
            this.ChkExamenesDeLaboratorio.UncheckedState.BorderThickness = 0;
            this.ChkExamenesDeLaboratorio.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ChkExamenesDeLaboratorio.UseVisualStyleBackColor = false;
            this.ChkExamenesDeLaboratorio.CheckedChanged += new System.EventHandler(this.ChkAgendadoDomingo_CheckedChanged);
            // 
            // CTL_Citas_Estatus_TableAdapter
            // 
            this.CTL_Citas_Estatus_TableAdapter.ClearBeforeFill = true;
            // 
            // AppointmentsTableAdapter
            // 
            this.AppointmentsTableAdapter.ClearBeforeFill = true;
            // 
            // ResourcesTableAdapter
            // 
            this.ResourcesTableAdapter.ClearBeforeFill = true;
            // 
            // CTL_TransaccionesTableAdapter
            // 
            this.CTL_TransaccionesTableAdapter.ClearBeforeFill = true;
            // 
            // btnVistaAnual
            // 
            this.btnVistaAnual.BackColor = System.Drawing.Color.Transparent;
            this.btnVistaAnual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVistaAnual.BorderRadius = 5;
            this.btnVistaAnual.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.btnVistaAnual.CheckedState.FillColor = System.Drawing.Color.Wheat;
            this.btnVistaAnual.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btnVistaAnual.CheckedState.Parent = this.btnVistaAnual;
            this.btnVistaAnual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaAnual.CustomImages.Parent = this.btnVistaAnual;
            this.btnVistaAnual.FillColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVistaAnual.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaAnual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.btnVistaAnual.HoverState.FillColor = System.Drawing.Color.Gray;
            this.btnVistaAnual.HoverState.ForeColor = System.Drawing.Color.White;
            this.btnVistaAnual.HoverState.Parent = this.btnVistaAnual;
            this.btnVistaAnual.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVistaAnual.ImageSize = new System.Drawing.Size(24, 24);
            this.btnVistaAnual.Location = new System.Drawing.Point(397, 3);
            this.btnVistaAnual.Name = "btnVistaAnual";
            this.btnVistaAnual.PressedColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVistaAnual.ShadowDecoration.Parent = this.btnVistaAnual;
            this.btnVistaAnual.Size = new System.Drawing.Size(47, 29);
            this.btnVistaAnual.TabIndex = 122;
            this.btnVistaAnual.Text = "Año";
            this.btnVistaAnual.Click += new System.EventHandler(this.btnVistaAnual_Click);
            // 
            // frmCitas
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.BackColor2 = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 768);
            this.ControlBox = false;
            this.Controls.Add(this.btnVistaAnual);
            this.Controls.Add(this.ChkAgendadoDomingo);
            this.Controls.Add(this.ChkCirugia);
            this.Controls.Add(this.ChkGuarderia);
            this.Controls.Add(this.ChkPeluqueriaYSpa);
            this.Controls.Add(this.ChkImagenesDiagnosticas);
            this.Controls.Add(this.ChkExamenesDeLaboratorio);
            this.Controls.Add(this.ChkOrdenes);
            this.Controls.Add(this.ChkHospitalizacion);
            this.Controls.Add(this.ChkDesparasitacion);
            this.Controls.Add(this.ChkFormulaMedica);
            this.Controls.Add(this.ChkVacuna);
            this.Controls.Add(this.ChkConsulta);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCitasHoy);
            this.Controls.Add(this.btnVistaAgendados);
            this.Controls.Add(this.btnSincronizarCitasWEB);
            this.Controls.Add(this.btnVistaMes);
            this.Controls.Add(this.btnVistaSemana);
            this.Controls.Add(this.btnVistaDia);
            this.Controls.Add(this.btnActualizarCitas);
            this.Controls.Add(this.scCitas);
            this.Controls.Add(this.dnCitas);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Image = global::EvvoNor.Properties.Resources.EvvoNor;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCitas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCita_Load);
            ((System.ComponentModel.ISupportInitialize)(this.scCitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdsCitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvvoNor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTL_TransaccionesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTL_CitasEstatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnCitas.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnCitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbcCitas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerControl scCitas;
        private DevExpress.XtraScheduler.SchedulerDataStorage sdsCitas;
        private DevExpress.XtraScheduler.DateNavigator dnCitas;
        private DevExpress.XtraScheduler.UI.SchedulerBarController sbcCitas;
        private Guna.UI2.WinForms.Guna2Button btnSincronizarCitasWEB;
        private Guna.UI2.WinForms.Guna2Button btnActualizarCitas;
        private Guna.UI2.WinForms.Guna2Button btnCitasHoy;
        private Guna.UI2.WinForms.Guna2Button btnVistaDia;
        private Guna.UI2.WinForms.Guna2Button btnVistaSemana;
        private Guna.UI2.WinForms.Guna2Button btnVistaMes;
        private Guna.UI2.WinForms.Guna2Button btnVistaAgendados;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Guna.UI2.WinForms.Guna2CheckBox ChkConsulta;
        private Guna.UI2.WinForms.Guna2CheckBox ChkVacuna;
        private Guna.UI2.WinForms.Guna2CheckBox ChkDesparasitacion;
        private Guna.UI2.WinForms.Guna2CheckBox ChkFormulaMedica;
        private Guna.UI2.WinForms.Guna2CheckBox ChkOrdenes;
        private Guna.UI2.WinForms.Guna2CheckBox ChkHospitalizacion;
        private Guna.UI2.WinForms.Guna2CheckBox ChkAgendadoDomingo;
        private Guna.UI2.WinForms.Guna2CheckBox ChkCirugia;
        private Guna.UI2.WinForms.Guna2CheckBox ChkGuarderia;
        private Guna.UI2.WinForms.Guna2CheckBox ChkPeluqueriaYSpa;
        private Guna.UI2.WinForms.Guna2CheckBox ChkImagenesDiagnosticas;
        private Guna.UI2.WinForms.Guna2CheckBox ChkExamenesDeLaboratorio;
        private EvvoNor.dsEvvoNor dsEvvoNor;
        private System.Windows.Forms.BindingSource CTL_CitasEstatusBindingSource;
        private EvvoNor.dsEvvoNorTableAdapters.CTL_Citas_EstatusTableAdapter CTL_Citas_Estatus_TableAdapter;
        private EvvoNor.dsEvvoNorTableAdapters.AppointmentsTableAdapter AppointmentsTableAdapter;
        private System.Windows.Forms.BindingSource ResourcesBindingSource;
        private EvvoNor.dsEvvoNorTableAdapters.ResourcesTableAdapter ResourcesTableAdapter;
        private System.Windows.Forms.BindingSource CTL_TransaccionesBindingSource;
        private EvvoNor.dsEvvoNorTableAdapters.CTL_TransaccionesTableAdapter CTL_TransaccionesTableAdapter;
        private System.Windows.Forms.BindingSource AppointmentsBindingSource;
        private Guna.UI2.WinForms.Guna2Button btnVistaAnual;
    }
}
