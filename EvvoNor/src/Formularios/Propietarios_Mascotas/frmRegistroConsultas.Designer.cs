namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmRegistroConsultas
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            tcConsulta = new System.Windows.Forms.TabControl();
            tpConsultaGeneral = new System.Windows.Forms.TabPage();
            tpExamenFisicoGeneral = new System.Windows.Forms.TabPage();
            tlpOpciones = new System.Windows.Forms.TableLayoutPanel();
            pnlDiagnosticos = new DevExpress.XtraEditors.PanelControl();
            gbProximoControl = new Guna.UI2.WinForms.Guna2GroupBox();
            dgvReceta = new Guna.UI2.WinForms.Guna2DataGridView();
            nMedicamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cMedicamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nViaAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cViaAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nFrecuencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cFrecuencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nDuracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDuracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            InstruccionesReceta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBorrar = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            cmsReceta = new System.Windows.Forms.ContextMenuStrip(components);
            visualizarRecetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            imprimirRecetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            checkNuevaConsulta = new DevExpress.XtraEditors.CheckEdit();
            guna2VSeparator1 = new Guna.UI2.WinForms.Guna2VSeparator();
            guna2Separator1 = new Guna.UI2.WinForms.Guna2Separator();
            btnConsultaGeneral = new Guna.UI2.WinForms.Guna2Button();
            btnExamenFisicoGeneral = new Guna.UI2.WinForms.Guna2Button();
            btnVisualizar = new Guna.UI2.WinForms.Guna2Button();
            btnImprimir = new Guna.UI2.WinForms.Guna2Button();
            btnEnviarRecetaWA = new Guna.UI2.WinForms.Guna2Button();
            btnAyudaIA = new Guna.UI2.WinForms.Guna2Button();
            btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            btnCerrar = new Guna.UI2.WinForms.Guna2Button();
            label22 = new System.Windows.Forms.Label();
            dtpFechaConsulta = new Guna.UI2.WinForms.Guna2DateTimePicker();
            dtpHoraConsultaHora = new Guna.UI2.WinForms.Guna2NumericUpDown();
            dtpHoraConsultaMinuto = new Guna.UI2.WinForms.Guna2NumericUpDown();
            cmbAmPmConsulta = new Guna.UI2.WinForms.Guna2ComboBox();
            lblProgramarConsulta = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            dtpFechaProximoControl = new Guna.UI2.WinForms.Guna2DateTimePicker();
            label38 = new System.Windows.Forms.Label();
            dtpHoraProximaConsulta = new Guna.UI2.WinForms.Guna2NumericUpDown();
            dtpMinutoProximaConsulta = new Guna.UI2.WinForms.Guna2NumericUpDown();
            cmbAmPmProximaConsulta = new Guna.UI2.WinForms.Guna2ComboBox();
            label9 = new System.Windows.Forms.Label();
            btnMotivoMayusculas = new Guna.UI2.WinForms.Guna2Button();
            btnMinusculasMotivo = new Guna.UI2.WinForms.Guna2Button();
            ehMotivo = new System.Windows.Forms.Integration.ElementHost();
            label7 = new System.Windows.Forms.Label();
            btnDetallesMayus = new Guna.UI2.WinForms.Guna2Button();
            btnDetallesMin = new Guna.UI2.WinForms.Guna2Button();
            ehDetallesExamen = new System.Windows.Forms.Integration.ElementHost();
            label6 = new System.Windows.Forms.Label();
            btnListadoPMayus = new Guna.UI2.WinForms.Guna2Button();
            btnListadoProblemasMin = new Guna.UI2.WinForms.Guna2Button();
            ehListadoProblemas = new System.Windows.Forms.Integration.ElementHost();
            label5 = new System.Windows.Forms.Label();
            btnIndicacionesMay = new Guna.UI2.WinForms.Guna2Button();
            btnIndicacionesMin = new Guna.UI2.WinForms.Guna2Button();
            ehIndicaciones = new System.Windows.Forms.Integration.ElementHost();
            btnDiagnosticos = new Guna.UI2.WinForms.Guna2Button();
            label15 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnDiagPresMay = new Guna.UI2.WinForms.Guna2Button();
            btnDiagPresMin = new Guna.UI2.WinForms.Guna2Button();
            ehDiagPresuntivo = new System.Windows.Forms.Integration.ElementHost();
            label2 = new System.Windows.Forms.Label();
            btnDiagDifMay = new Guna.UI2.WinForms.Guna2Button();
            btnDiagDifMin = new Guna.UI2.WinForms.Guna2Button();
            ehDiagDiferencial = new System.Windows.Forms.Integration.ElementHost();
            label3 = new System.Windows.Forms.Label();
            btnDiagFinalMay = new Guna.UI2.WinForms.Guna2Button();
            btnDiagFinalMin = new Guna.UI2.WinForms.Guna2Button();
            ehDiagFinal = new System.Windows.Forms.Integration.ElementHost();
            btnMedicamento = new Guna.UI2.WinForms.Guna2Button();
            btnAgregar = new Guna.UI2.WinForms.Guna2Button();
            label11 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtTemperatura = new DevExpress.XtraEditors.TextEdit();
            label8 = new System.Windows.Forms.Label();
            txtPeso = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            txtICC = new Guna.UI2.WinForms.Guna2TextBox();
            label18 = new System.Windows.Forms.Label();
            txtTLLC = new Guna.UI2.WinForms.Guna2TextBox();
            label19 = new System.Windows.Forms.Label();
            txtFrecuenciaCardiaca = new Guna.UI2.WinForms.Guna2TextBox();
            label20 = new System.Windows.Forms.Label();
            txtFrecuenciaRespiratoria = new Guna.UI2.WinForms.Guna2TextBox();
            label21 = new System.Windows.Forms.Label();
            txtReflejos = new Guna.UI2.WinForms.Guna2TextBox();
            label23 = new System.Windows.Forms.Label();
            txtSaturacion = new Guna.UI2.WinForms.Guna2TextBox();
            label24 = new System.Windows.Forms.Label();
            txtPresionArterial = new Guna.UI2.WinForms.Guna2TextBox();
            label25 = new System.Windows.Forms.Label();
            cbMucosasGeneral = new Guna.UI2.WinForms.Guna2ComboBox();
            label14 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            txtPalpacion = new Guna.UI2.WinForms.Guna2TextBox();
            label27 = new System.Windows.Forms.Label();
            txtObservaciones = new Guna.UI2.WinForms.Guna2TextBox();
            label12 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            cbActitud = new Guna.UI2.WinForms.Guna2ComboBox();
            label29 = new System.Windows.Forms.Label();
            cbHidratacion = new Guna.UI2.WinForms.Guna2ComboBox();
            label30 = new System.Windows.Forms.Label();
            cbEstadoNutricional = new Guna.UI2.WinForms.Guna2ComboBox();
            label31 = new System.Windows.Forms.Label();
            cbNodulos = new Guna.UI2.WinForms.Guna2ComboBox();
            label32 = new System.Windows.Forms.Label();
            cbMucosas = new Guna.UI2.WinForms.Guna2ComboBox();
            label39 = new System.Windows.Forms.Label();
            cbCavidadOral = new Guna.UI2.WinForms.Guna2ComboBox();
            label33 = new System.Windows.Forms.Label();
            cbSistemaCardioVas = new Guna.UI2.WinForms.Guna2ComboBox();
            label34 = new System.Windows.Forms.Label();
            cbSistemaRespiratorio = new Guna.UI2.WinForms.Guna2ComboBox();
            label35 = new System.Windows.Forms.Label();
            cbSistemaDigestivo = new Guna.UI2.WinForms.Guna2ComboBox();
            label36 = new System.Windows.Forms.Label();
            cbSistemaUrinario = new Guna.UI2.WinForms.Guna2ComboBox();
            label47 = new System.Windows.Forms.Label();
            cbSistemaReproductivo = new Guna.UI2.WinForms.Guna2ComboBox();
            label46 = new System.Windows.Forms.Label();
            cbSistemaMusc = new Guna.UI2.WinForms.Guna2ComboBox();
            label45 = new System.Windows.Forms.Label();
            cbSistemaNervioso = new Guna.UI2.WinForms.Guna2ComboBox();
            label37 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            cbPielAnexos = new Guna.UI2.WinForms.Guna2ComboBox();
            label43 = new System.Windows.Forms.Label();
            cbOjos = new Guna.UI2.WinForms.Guna2ComboBox();
            label42 = new System.Windows.Forms.Label();
            cbOidos = new Guna.UI2.WinForms.Guna2ComboBox();
            cmsReceta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvReceta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDiagnosticos).BeginInit();
            pnlDiagnosticos.SuspendLayout();
            tlpOpciones.SuspendLayout();
            tpConsultaGeneral.SuspendLayout();
            tpExamenFisicoGeneral.SuspendLayout();
            tcConsulta.SuspendLayout();
            gbProximoControl.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnConsultaGeneral
            // 
            btnConsultaGeneral.BorderRadius = 3;
            btnConsultaGeneral.CheckedState.Parent = btnConsultaGeneral;
            btnConsultaGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConsultaGeneral.CustomImages.Parent = btnConsultaGeneral;
            btnConsultaGeneral.FillColor = System.Drawing.Color.White;
            btnConsultaGeneral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnConsultaGeneral.ForeColor = System.Drawing.Color.Black;
            btnConsultaGeneral.HoverState.Parent = btnConsultaGeneral;
            btnConsultaGeneral.Location = new System.Drawing.Point(10, 20);
            btnConsultaGeneral.Name = "btnConsultaGeneral";
            btnConsultaGeneral.ShadowDecoration.Parent = btnConsultaGeneral;
            btnConsultaGeneral.Size = new System.Drawing.Size(180, 40);
            btnConsultaGeneral.TabIndex = 1;
            btnConsultaGeneral.Text = "Consulta general";
            btnConsultaGeneral.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            btnConsultaGeneral.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            btnConsultaGeneral.CheckedState.ForeColor = System.Drawing.Color.White;
            btnConsultaGeneral.Checked = true;
            btnConsultaGeneral.Click += btnConsultaGeneral_Click;
            // 
            // btnExamenFisicoGeneral
            // 
            btnExamenFisicoGeneral.BorderRadius = 3;
            btnExamenFisicoGeneral.CheckedState.Parent = btnExamenFisicoGeneral;
            btnExamenFisicoGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            btnExamenFisicoGeneral.CustomImages.Parent = btnExamenFisicoGeneral;
            btnExamenFisicoGeneral.FillColor = System.Drawing.Color.White;
            btnExamenFisicoGeneral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnExamenFisicoGeneral.ForeColor = System.Drawing.Color.Black;
            btnExamenFisicoGeneral.HoverState.Parent = btnExamenFisicoGeneral;
            btnExamenFisicoGeneral.Location = new System.Drawing.Point(10, 65);
            btnExamenFisicoGeneral.Name = "btnExamenFisicoGeneral";
            btnExamenFisicoGeneral.ShadowDecoration.Parent = btnExamenFisicoGeneral;
            btnExamenFisicoGeneral.Size = new System.Drawing.Size(180, 40);
            btnExamenFisicoGeneral.TabIndex = 2;
            btnExamenFisicoGeneral.Text = "Examen físico";
            btnExamenFisicoGeneral.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            btnExamenFisicoGeneral.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            btnExamenFisicoGeneral.CheckedState.ForeColor = System.Drawing.Color.White;
            btnExamenFisicoGeneral.Click += btnExamenFisicoGeneral_Click;
            // 
            // guna2Separator1
            // 
            guna2Separator1.Location = new System.Drawing.Point(10, 115);
            guna2Separator1.Name = "guna2Separator1";
            guna2Separator1.Size = new System.Drawing.Size(180, 10);
            guna2Separator1.TabIndex = 3;
            // 
            // btnVisualizar
            // 
            btnVisualizar.BorderRadius = 3;
            btnVisualizar.CheckedState.Parent = btnVisualizar;
            btnVisualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnVisualizar.CustomImages.Parent = btnVisualizar;
            btnVisualizar.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnVisualizar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnVisualizar.ForeColor = System.Drawing.Color.Black;
            btnVisualizar.HoverState.Parent = btnVisualizar;
            btnVisualizar.Location = new System.Drawing.Point(10, 130);
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.ShadowDecoration.Parent = btnVisualizar;
            btnVisualizar.Size = new System.Drawing.Size(180, 40);
            btnVisualizar.TabIndex = 4;
            btnVisualizar.Text = "Visualizar receta";
            btnVisualizar.Click += btnVisualizar_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.BorderRadius = 3;
            btnImprimir.CheckedState.Parent = btnImprimir;
            btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            btnImprimir.CustomImages.Parent = btnImprimir;
            btnImprimir.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnImprimir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnImprimir.ForeColor = System.Drawing.Color.Black;
            btnImprimir.HoverState.Parent = btnImprimir;
            btnImprimir.Location = new System.Drawing.Point(10, 175);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.ShadowDecoration.Parent = btnImprimir;
            btnImprimir.Size = new System.Drawing.Size(180, 40);
            btnImprimir.TabIndex = 5;
            btnImprimir.Text = "Imprimir receta";
            btnImprimir.Click += btnImprimir_Click;
            // 
            // btnEnviarRecetaWA
            // 
            btnEnviarRecetaWA.BorderRadius = 3;
            btnEnviarRecetaWA.CheckedState.Parent = btnEnviarRecetaWA;
            btnEnviarRecetaWA.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEnviarRecetaWA.CustomImages.Parent = btnEnviarRecetaWA;
            btnEnviarRecetaWA.FillColor = System.Drawing.Color.FromArgb(220, 252, 231);
            btnEnviarRecetaWA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnEnviarRecetaWA.ForeColor = System.Drawing.Color.Black;
            btnEnviarRecetaWA.HoverState.Parent = btnEnviarRecetaWA;
            btnEnviarRecetaWA.Location = new System.Drawing.Point(10, 220);
            btnEnviarRecetaWA.Name = "btnEnviarRecetaWA";
            btnEnviarRecetaWA.ShadowDecoration.Parent = btnEnviarRecetaWA;
            btnEnviarRecetaWA.Size = new System.Drawing.Size(180, 40);
            btnEnviarRecetaWA.TabIndex = 6;
            btnEnviarRecetaWA.Text = "Enviar por WhatsApp";
            btnEnviarRecetaWA.Click += btnEnviarRecetaWA_Click;
            // 
            // btnAyudaIA
            // 
            btnAyudaIA.BorderRadius = 3;
            btnAyudaIA.CheckedState.Parent = btnAyudaIA;
            btnAyudaIA.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAyudaIA.CustomImages.Parent = btnAyudaIA;
            btnAyudaIA.FillColor = System.Drawing.Color.FromArgb(243, 232, 255);
            btnAyudaIA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnAyudaIA.ForeColor = System.Drawing.Color.Black;
            btnAyudaIA.HoverState.Parent = btnAyudaIA;
            btnAyudaIA.Location = new System.Drawing.Point(10, 265);
            btnAyudaIA.Name = "btnAyudaIA";
            btnAyudaIA.ShadowDecoration.Parent = btnAyudaIA;
            btnAyudaIA.Size = new System.Drawing.Size(180, 40);
            btnAyudaIA.TabIndex = 7;
            btnAyudaIA.Text = "Ayuda IA";
            btnAyudaIA.Click += btnAyudaIA_Click;
            // 
            // btnGuardar
            // 
            btnGuardar.BorderRadius = 3;
            btnGuardar.CheckedState.Parent = btnGuardar;
            btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnGuardar.CustomImages.Parent = btnGuardar;
            btnGuardar.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            btnGuardar.ForeColor = System.Drawing.Color.Black;
            btnGuardar.HoverState.Parent = btnGuardar;
            btnGuardar.Location = new System.Drawing.Point(10, 690);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.ShadowDecoration.Parent = btnGuardar;
            btnGuardar.Size = new System.Drawing.Size(180, 45);
            btnGuardar.TabIndex = 8;
            btnGuardar.Text = "Guardar";
            btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnCerrar
            // 
            btnCerrar.BorderRadius = 3;
            btnCerrar.CheckedState.Parent = btnCerrar;
            btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCerrar.CustomImages.Parent = btnCerrar;
            btnCerrar.FillColor = System.Drawing.Color.FromArgb(254, 226, 226);
            btnCerrar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            btnCerrar.ForeColor = System.Drawing.Color.Black;
            btnCerrar.HoverState.Parent = btnCerrar;
            btnCerrar.Location = new System.Drawing.Point(10, 740);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.ShadowDecoration.Parent = btnCerrar;
            btnCerrar.Size = new System.Drawing.Size(180, 45);
            btnCerrar.TabIndex = 9;
            btnCerrar.Text = "Cerrar";
            btnCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnCerrar.Click += btnCerrar_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            panel1.Controls.AddRange(new System.Windows.Forms.Control[] { btnConsultaGeneral, btnExamenFisicoGeneral, guna2Separator1, btnVisualizar, btnImprimir, btnEnviarRecetaWA, btnAyudaIA, btnGuardar, btnCerrar });
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(200, 800);
            panel1.TabIndex = 10;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label22.Location = new System.Drawing.Point(10, 24);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(130, 17);
            label22.TabIndex = 11;
            label22.Text = "Fecha de consulta:";
            // 
            // dtpFechaConsulta
            // 
            dtpFechaConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpFechaConsulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaConsulta.Location = new System.Drawing.Point(145, 20);
            dtpFechaConsulta.Name = "dtpFechaConsulta";
            dtpFechaConsulta.Size = new System.Drawing.Size(110, 25);
            dtpFechaConsulta.TabIndex = 12;
            // 
            // dtpHoraConsultaHora
            // 
            dtpHoraConsultaHora.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpHoraConsultaHora.Location = new System.Drawing.Point(262, 20);
            dtpHoraConsultaHora.Name = "dtpHoraConsultaHora";
            dtpHoraConsultaHora.Size = new System.Drawing.Size(48, 25);
            dtpHoraConsultaHora.TabIndex = 13;
            // 
            // dtpHoraConsultaMinuto
            // 
            dtpHoraConsultaMinuto.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpHoraConsultaMinuto.Location = new System.Drawing.Point(313, 20);
            dtpHoraConsultaMinuto.Name = "dtpHoraConsultaMinuto";
            dtpHoraConsultaMinuto.Size = new System.Drawing.Size(48, 25);
            dtpHoraConsultaMinuto.TabIndex = 14;
            // 
            // cmbAmPmConsulta
            // 
            cmbAmPmConsulta.BackColor = System.Drawing.Color.Transparent;
            cmbAmPmConsulta.BorderColor = System.Drawing.Color.Gray;
            cmbAmPmConsulta.BorderRadius = 3;
            cmbAmPmConsulta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbAmPmConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAmPmConsulta.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cmbAmPmConsulta.FocusedState.Parent = cmbAmPmConsulta;
            cmbAmPmConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cmbAmPmConsulta.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cmbAmPmConsulta.HoverState.Parent = cmbAmPmConsulta;
            cmbAmPmConsulta.ItemHeight = 20;
            cmbAmPmConsulta.ItemsAppearance.Parent = cmbAmPmConsulta;
            cmbAmPmConsulta.Location = new System.Drawing.Point(364, 20);
            cmbAmPmConsulta.Name = "cmbAmPmConsulta";
            cmbAmPmConsulta.ShadowDecoration.Parent = cmbAmPmConsulta;
            cmbAmPmConsulta.Size = new System.Drawing.Size(60, 26);
            cmbAmPmConsulta.TabIndex = 15;
            // 
            // checkNuevaConsulta
            // 
            checkNuevaConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            checkNuevaConsulta.Location = new System.Drawing.Point(450, 22);
            checkNuevaConsulta.Name = "checkNuevaConsulta";
            checkNuevaConsulta.Size = new System.Drawing.Size(20, 20);
            checkNuevaConsulta.TabIndex = 16;
            checkNuevaConsulta.CheckedChanged += checkNuevaConsulta_CheckedChanged;
            // 
            // lblProgramarConsulta
            // 
            lblProgramarConsulta.AutoSize = true;
            lblProgramarConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            lblProgramarConsulta.Location = new System.Drawing.Point(472, 24);
            lblProgramarConsulta.Name = "lblProgramarConsulta";
            lblProgramarConsulta.Size = new System.Drawing.Size(170, 17);
            lblProgramarConsulta.TabIndex = 17;
            lblProgramarConsulta.Text = "Programar próximo control";
            lblProgramarConsulta.Cursor = System.Windows.Forms.Cursors.Hand;
            lblProgramarConsulta.Click += lblProgramarConsulta_Click;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label17.Location = new System.Drawing.Point(10, 26);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(50, 17);
            label17.TabIndex = 18;
            label17.Text = "Fecha:";
            // 
            // dtpFechaProximoControl
            // 
            dtpFechaProximoControl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpFechaProximoControl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaProximoControl.Location = new System.Drawing.Point(60, 22);
            dtpFechaProximoControl.Name = "dtpFechaProximoControl";
            dtpFechaProximoControl.Size = new System.Drawing.Size(110, 25);
            dtpFechaProximoControl.TabIndex = 19;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label38.Location = new System.Drawing.Point(180, 26);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(40, 17);
            label38.TabIndex = 20;
            label38.Text = "Hora:";
            // 
            // dtpHoraProximaConsulta
            // 
            dtpHoraProximaConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpHoraProximaConsulta.Location = new System.Drawing.Point(222, 22);
            dtpHoraProximaConsulta.Name = "dtpHoraProximaConsulta";
            dtpHoraProximaConsulta.Size = new System.Drawing.Size(48, 25);
            dtpHoraProximaConsulta.TabIndex = 21;
            // 
            // dtpMinutoProximaConsulta
            // 
            dtpMinutoProximaConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dtpMinutoProximaConsulta.Location = new System.Drawing.Point(273, 22);
            dtpMinutoProximaConsulta.Name = "dtpMinutoProximaConsulta";
            dtpMinutoProximaConsulta.Size = new System.Drawing.Size(48, 25);
            dtpMinutoProximaConsulta.TabIndex = 22;
            // 
            // cmbAmPmProximaConsulta
            // 
            cmbAmPmProximaConsulta.BackColor = System.Drawing.Color.Transparent;
            cmbAmPmProximaConsulta.BorderColor = System.Drawing.Color.Gray;
            cmbAmPmProximaConsulta.BorderRadius = 3;
            cmbAmPmProximaConsulta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbAmPmProximaConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAmPmProximaConsulta.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cmbAmPmProximaConsulta.FocusedState.Parent = cmbAmPmProximaConsulta;
            cmbAmPmProximaConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cmbAmPmProximaConsulta.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cmbAmPmProximaConsulta.HoverState.Parent = cmbAmPmProximaConsulta;
            cmbAmPmProximaConsulta.ItemHeight = 20;
            cmbAmPmProximaConsulta.ItemsAppearance.Parent = cmbAmPmProximaConsulta;
            cmbAmPmProximaConsulta.Location = new System.Drawing.Point(324, 22);
            cmbAmPmProximaConsulta.Name = "cmbAmPmProximaConsulta";
            cmbAmPmProximaConsulta.ShadowDecoration.Parent = cmbAmPmProximaConsulta;
            cmbAmPmProximaConsulta.Size = new System.Drawing.Size(60, 26);
            cmbAmPmProximaConsulta.TabIndex = 23;
            // 
            // gbProximoControl
            // 
            gbProximoControl.Controls.AddRange(new System.Windows.Forms.Control[] { label17, dtpFechaProximoControl, label38, dtpHoraProximaConsulta, dtpMinutoProximaConsulta, cmbAmPmProximaConsulta });
            gbProximoControl.Enabled = false;
            gbProximoControl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            gbProximoControl.Location = new System.Drawing.Point(650, 2);
            gbProximoControl.Name = "gbProximoControl";
            gbProximoControl.Size = new System.Drawing.Size(395, 56);
            gbProximoControl.TabIndex = 24;
            gbProximoControl.TabStop = false;
            gbProximoControl.Text = "Próximo control";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.AddRange(new System.Windows.Forms.Control[] { label22, dtpFechaConsulta, dtpHoraConsultaHora, dtpHoraConsultaMinuto, cmbAmPmConsulta, checkNuevaConsulta, lblProgramarConsulta, gbProximoControl });
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(200, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1080, 62);
            panel2.TabIndex = 25;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label9.Location = new System.Drawing.Point(10, 10);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(200, 17);
            label9.TabIndex = 26;
            label9.Text = "Motivo de consulta";
            // 
            // btnMotivoMayusculas
            // 
            btnMotivoMayusculas.BorderRadius = 3;
            btnMotivoMayusculas.CheckedState.Parent = btnMotivoMayusculas;
            btnMotivoMayusculas.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMotivoMayusculas.CustomImages.Parent = btnMotivoMayusculas;
            btnMotivoMayusculas.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnMotivoMayusculas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnMotivoMayusculas.ForeColor = System.Drawing.Color.Black;
            btnMotivoMayusculas.HoverState.Parent = btnMotivoMayusculas;
            btnMotivoMayusculas.Location = new System.Drawing.Point(960, 6);
            btnMotivoMayusculas.Name = "btnMotivoMayusculas";
            btnMotivoMayusculas.ShadowDecoration.Parent = btnMotivoMayusculas;
            btnMotivoMayusculas.Size = new System.Drawing.Size(40, 24);
            btnMotivoMayusculas.TabIndex = 27;
            btnMotivoMayusculas.Text = "AA";
            btnMotivoMayusculas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMotivoMayusculas.Click += btnMotivoMayusculas_Click;
            // 
            // btnMinusculasMotivo
            // 
            btnMinusculasMotivo.BorderRadius = 3;
            btnMinusculasMotivo.CheckedState.Parent = btnMinusculasMotivo;
            btnMinusculasMotivo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMinusculasMotivo.CustomImages.Parent = btnMinusculasMotivo;
            btnMinusculasMotivo.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnMinusculasMotivo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnMinusculasMotivo.ForeColor = System.Drawing.Color.Black;
            btnMinusculasMotivo.HoverState.Parent = btnMinusculasMotivo;
            btnMinusculasMotivo.Location = new System.Drawing.Point(1005, 6);
            btnMinusculasMotivo.Name = "btnMinusculasMotivo";
            btnMinusculasMotivo.ShadowDecoration.Parent = btnMinusculasMotivo;
            btnMinusculasMotivo.Size = new System.Drawing.Size(40, 24);
            btnMinusculasMotivo.TabIndex = 28;
            btnMinusculasMotivo.Text = "aa";
            btnMinusculasMotivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMinusculasMotivo.Click += btnMinusculasMotivo_Click;
            // 
            // ehMotivo
            // 
            ehMotivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ehMotivo.BackColor = System.Drawing.Color.White;
            ehMotivo.Location = new System.Drawing.Point(10, 32);
            ehMotivo.Name = "ehMotivo";
            ehMotivo.Size = new System.Drawing.Size(1040, 66);
            ehMotivo.TabIndex = 29;
            ehMotivo.Child = null;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label7.Location = new System.Drawing.Point(10, 108);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(200, 17);
            label7.TabIndex = 30;
            label7.Text = "Detalles del examen";
            // 
            // btnDetallesMayus
            // 
            btnDetallesMayus.BorderRadius = 3;
            btnDetallesMayus.CheckedState.Parent = btnDetallesMayus;
            btnDetallesMayus.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDetallesMayus.CustomImages.Parent = btnDetallesMayus;
            btnDetallesMayus.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDetallesMayus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDetallesMayus.ForeColor = System.Drawing.Color.Black;
            btnDetallesMayus.HoverState.Parent = btnDetallesMayus;
            btnDetallesMayus.Location = new System.Drawing.Point(960, 104);
            btnDetallesMayus.Name = "btnDetallesMayus";
            btnDetallesMayus.ShadowDecoration.Parent = btnDetallesMayus;
            btnDetallesMayus.Size = new System.Drawing.Size(40, 24);
            btnDetallesMayus.TabIndex = 31;
            btnDetallesMayus.Text = "AA";
            btnDetallesMayus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDetallesMayus.Click += btnDetallesMayus_Click;
            // 
            // btnDetallesMin
            // 
            btnDetallesMin.BorderRadius = 3;
            btnDetallesMin.CheckedState.Parent = btnDetallesMin;
            btnDetallesMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDetallesMin.CustomImages.Parent = btnDetallesMin;
            btnDetallesMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDetallesMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDetallesMin.ForeColor = System.Drawing.Color.Black;
            btnDetallesMin.HoverState.Parent = btnDetallesMin;
            btnDetallesMin.Location = new System.Drawing.Point(1005, 104);
            btnDetallesMin.Name = "btnDetallesMin";
            btnDetallesMin.ShadowDecoration.Parent = btnDetallesMin;
            btnDetallesMin.Size = new System.Drawing.Size(40, 24);
            btnDetallesMin.TabIndex = 32;
            btnDetallesMin.Text = "aa";
            btnDetallesMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDetallesMin.Click += btnDetallesMin_Click;
            // 
            // ehDetallesExamen
            // 
            ehDetallesExamen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ehDetallesExamen.BackColor = System.Drawing.Color.White;
            ehDetallesExamen.Location = new System.Drawing.Point(10, 130);
            ehDetallesExamen.Name = "ehDetallesExamen";
            ehDetallesExamen.Size = new System.Drawing.Size(1040, 66);
            ehDetallesExamen.TabIndex = 33;
            ehDetallesExamen.Child = null;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label6.Location = new System.Drawing.Point(10, 206);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(200, 17);
            label6.TabIndex = 34;
            label6.Text = "Listado de problemas";
            // 
            // btnListadoPMayus
            // 
            btnListadoPMayus.BorderRadius = 3;
            btnListadoPMayus.CheckedState.Parent = btnListadoPMayus;
            btnListadoPMayus.Cursor = System.Windows.Forms.Cursors.Hand;
            btnListadoPMayus.CustomImages.Parent = btnListadoPMayus;
            btnListadoPMayus.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnListadoPMayus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnListadoPMayus.ForeColor = System.Drawing.Color.Black;
            btnListadoPMayus.HoverState.Parent = btnListadoPMayus;
            btnListadoPMayus.Location = new System.Drawing.Point(960, 202);
            btnListadoPMayus.Name = "btnListadoPMayus";
            btnListadoPMayus.ShadowDecoration.Parent = btnListadoPMayus;
            btnListadoPMayus.Size = new System.Drawing.Size(40, 24);
            btnListadoPMayus.TabIndex = 35;
            btnListadoPMayus.Text = "AA";
            btnListadoPMayus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnListadoPMayus.Click += btnListadoPMayus_Click;
            // 
            // btnListadoProblemasMin
            // 
            btnListadoProblemasMin.BorderRadius = 3;
            btnListadoProblemasMin.CheckedState.Parent = btnListadoProblemasMin;
            btnListadoProblemasMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnListadoProblemasMin.CustomImages.Parent = btnListadoProblemasMin;
            btnListadoProblemasMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnListadoProblemasMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnListadoProblemasMin.ForeColor = System.Drawing.Color.Black;
            btnListadoProblemasMin.HoverState.Parent = btnListadoProblemasMin;
            btnListadoProblemasMin.Location = new System.Drawing.Point(1005, 202);
            btnListadoProblemasMin.Name = "btnListadoProblemasMin";
            btnListadoProblemasMin.ShadowDecoration.Parent = btnListadoProblemasMin;
            btnListadoProblemasMin.Size = new System.Drawing.Size(40, 24);
            btnListadoProblemasMin.TabIndex = 36;
            btnListadoProblemasMin.Text = "aa";
            btnListadoProblemasMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnListadoProblemasMin.Click += btnListadoProblemasMin_Click;
            // 
            // ehListadoProblemas
            // 
            ehListadoProblemas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ehListadoProblemas.BackColor = System.Drawing.Color.White;
            ehListadoProblemas.Location = new System.Drawing.Point(10, 228);
            ehListadoProblemas.Name = "ehListadoProblemas";
            ehListadoProblemas.Size = new System.Drawing.Size(1040, 56);
            ehListadoProblemas.TabIndex = 37;
            ehListadoProblemas.Child = null;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label5.Location = new System.Drawing.Point(10, 294);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(200, 17);
            label5.TabIndex = 38;
            label5.Text = "Indicaciones";
            // 
            // btnIndicacionesMay
            // 
            btnIndicacionesMay.BorderRadius = 3;
            btnIndicacionesMay.CheckedState.Parent = btnIndicacionesMay;
            btnIndicacionesMay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnIndicacionesMay.CustomImages.Parent = btnIndicacionesMay;
            btnIndicacionesMay.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnIndicacionesMay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnIndicacionesMay.ForeColor = System.Drawing.Color.Black;
            btnIndicacionesMay.HoverState.Parent = btnIndicacionesMay;
            btnIndicacionesMay.Location = new System.Drawing.Point(960, 290);
            btnIndicacionesMay.Name = "btnIndicacionesMay";
            btnIndicacionesMay.ShadowDecoration.Parent = btnIndicacionesMay;
            btnIndicacionesMay.Size = new System.Drawing.Size(40, 24);
            btnIndicacionesMay.TabIndex = 39;
            btnIndicacionesMay.Text = "AA";
            btnIndicacionesMay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnIndicacionesMay.Click += btnIndicacionesMay_Click;
            // 
            // btnIndicacionesMin
            // 
            btnIndicacionesMin.BorderRadius = 3;
            btnIndicacionesMin.CheckedState.Parent = btnIndicacionesMin;
            btnIndicacionesMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnIndicacionesMin.CustomImages.Parent = btnIndicacionesMin;
            btnIndicacionesMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnIndicacionesMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnIndicacionesMin.ForeColor = System.Drawing.Color.Black;
            btnIndicacionesMin.HoverState.Parent = btnIndicacionesMin;
            btnIndicacionesMin.Location = new System.Drawing.Point(1005, 290);
            btnIndicacionesMin.Name = "btnIndicacionesMin";
            btnIndicacionesMin.ShadowDecoration.Parent = btnIndicacionesMin;
            btnIndicacionesMin.Size = new System.Drawing.Size(40, 24);
            btnIndicacionesMin.TabIndex = 40;
            btnIndicacionesMin.Text = "aa";
            btnIndicacionesMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnIndicacionesMin.Click += btnIndicacionesMin_Click;
            // 
            // ehIndicaciones
            // 
            ehIndicaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ehIndicaciones.BackColor = System.Drawing.Color.White;
            ehIndicaciones.Location = new System.Drawing.Point(10, 316);
            ehIndicaciones.Name = "ehIndicaciones";
            ehIndicaciones.Size = new System.Drawing.Size(1040, 56);
            ehIndicaciones.TabIndex = 41;
            ehIndicaciones.Child = null;
            // 
            // btnDiagnosticos
            // 
            btnDiagnosticos.BorderRadius = 3;
            btnDiagnosticos.CheckedState.Parent = btnDiagnosticos;
            btnDiagnosticos.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagnosticos.CustomImages.Parent = btnDiagnosticos;
            btnDiagnosticos.FillColor = System.Drawing.Color.White;
            btnDiagnosticos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagnosticos.ForeColor = System.Drawing.Color.Black;
            btnDiagnosticos.HoverState.Parent = btnDiagnosticos;
            btnDiagnosticos.Location = new System.Drawing.Point(10, 380);
            btnDiagnosticos.Name = "btnDiagnosticos";
            btnDiagnosticos.ShadowDecoration.Parent = btnDiagnosticos;
            btnDiagnosticos.Size = new System.Drawing.Size(180, 32);
            btnDiagnosticos.TabIndex = 42;
            btnDiagnosticos.Text = "Diagnósticos";
            btnDiagnosticos.Image = global::EvvoNor.Properties.Resources.flecha_hacia_abajo;
            btnDiagnosticos.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            btnDiagnosticos.Click += btnDiagnosticos_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label15.Location = new System.Drawing.Point(200, 388);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(360, 17);
            label15.TabIndex = 43;
            label15.Text = "Clic derecho en la receta para visualizarla o imprimirla";
            label15.ForeColor = System.Drawing.Color.DimGray;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(6, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 17);
            label1.TabIndex = 44;
            label1.Text = "Diagnóstico presuntivo";
            // 
            // btnDiagPresMay
            // 
            btnDiagPresMay.BorderRadius = 3;
            btnDiagPresMay.CheckedState.Parent = btnDiagPresMay;
            btnDiagPresMay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagPresMay.CustomImages.Parent = btnDiagPresMay;
            btnDiagPresMay.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagPresMay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagPresMay.ForeColor = System.Drawing.Color.Black;
            btnDiagPresMay.HoverState.Parent = btnDiagPresMay;
            btnDiagPresMay.Location = new System.Drawing.Point(252, 4);
            btnDiagPresMay.Name = "btnDiagPresMay";
            btnDiagPresMay.ShadowDecoration.Parent = btnDiagPresMay;
            btnDiagPresMay.Size = new System.Drawing.Size(40, 24);
            btnDiagPresMay.TabIndex = 45;
            btnDiagPresMay.Text = "AA";
            btnDiagPresMay.Click += btnDiagPresMay_Click;
            // 
            // btnDiagPresMin
            // 
            btnDiagPresMin.BorderRadius = 3;
            btnDiagPresMin.CheckedState.Parent = btnDiagPresMin;
            btnDiagPresMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagPresMin.CustomImages.Parent = btnDiagPresMin;
            btnDiagPresMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagPresMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagPresMin.ForeColor = System.Drawing.Color.Black;
            btnDiagPresMin.HoverState.Parent = btnDiagPresMin;
            btnDiagPresMin.Location = new System.Drawing.Point(297, 4);
            btnDiagPresMin.Name = "btnDiagPresMin";
            btnDiagPresMin.ShadowDecoration.Parent = btnDiagPresMin;
            btnDiagPresMin.Size = new System.Drawing.Size(40, 24);
            btnDiagPresMin.TabIndex = 46;
            btnDiagPresMin.Text = "aa";
            btnDiagPresMin.Click += btnDiagPresMin_Click;
            // 
            // ehDiagPresuntivo
            // 
            ehDiagPresuntivo.BackColor = System.Drawing.Color.White;
            ehDiagPresuntivo.Location = new System.Drawing.Point(6, 30);
            ehDiagPresuntivo.Name = "ehDiagPresuntivo";
            ehDiagPresuntivo.Size = new System.Drawing.Size(336, 80);
            ehDiagPresuntivo.TabIndex = 47;
            ehDiagPresuntivo.Child = null;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(350, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(200, 17);
            label2.TabIndex = 48;
            label2.Text = "Diagnóstico diferencial";
            // 
            // btnDiagDifMay
            // 
            btnDiagDifMay.BorderRadius = 3;
            btnDiagDifMay.CheckedState.Parent = btnDiagDifMay;
            btnDiagDifMay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagDifMay.CustomImages.Parent = btnDiagDifMay;
            btnDiagDifMay.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagDifMay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagDifMay.ForeColor = System.Drawing.Color.Black;
            btnDiagDifMay.HoverState.Parent = btnDiagDifMay;
            btnDiagDifMay.Location = new System.Drawing.Point(596, 4);
            btnDiagDifMay.Name = "btnDiagDifMay";
            btnDiagDifMay.ShadowDecoration.Parent = btnDiagDifMay;
            btnDiagDifMay.Size = new System.Drawing.Size(40, 24);
            btnDiagDifMay.TabIndex = 49;
            btnDiagDifMay.Text = "AA";
            btnDiagDifMay.Click += btnDiagDifMay_Click;
            // 
            // btnDiagDifMin
            // 
            btnDiagDifMin.BorderRadius = 3;
            btnDiagDifMin.CheckedState.Parent = btnDiagDifMin;
            btnDiagDifMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagDifMin.CustomImages.Parent = btnDiagDifMin;
            btnDiagDifMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagDifMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagDifMin.ForeColor = System.Drawing.Color.Black;
            btnDiagDifMin.HoverState.Parent = btnDiagDifMin;
            btnDiagDifMin.Location = new System.Drawing.Point(641, 4);
            btnDiagDifMin.Name = "btnDiagDifMin";
            btnDiagDifMin.ShadowDecoration.Parent = btnDiagDifMin;
            btnDiagDifMin.Size = new System.Drawing.Size(40, 24);
            btnDiagDifMin.TabIndex = 50;
            btnDiagDifMin.Text = "aa";
            btnDiagDifMin.Click += btnDiagDifMin_Click;
            // 
            // ehDiagDiferencial
            // 
            ehDiagDiferencial.BackColor = System.Drawing.Color.White;
            ehDiagDiferencial.Location = new System.Drawing.Point(350, 30);
            ehDiagDiferencial.Name = "ehDiagDiferencial";
            ehDiagDiferencial.Size = new System.Drawing.Size(336, 80);
            ehDiagDiferencial.TabIndex = 51;
            ehDiagDiferencial.Child = null;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(694, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(200, 17);
            label3.TabIndex = 52;
            label3.Text = "Diagnóstico final";
            // 
            // btnDiagFinalMay
            // 
            btnDiagFinalMay.BorderRadius = 3;
            btnDiagFinalMay.CheckedState.Parent = btnDiagFinalMay;
            btnDiagFinalMay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagFinalMay.CustomImages.Parent = btnDiagFinalMay;
            btnDiagFinalMay.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagFinalMay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagFinalMay.ForeColor = System.Drawing.Color.Black;
            btnDiagFinalMay.HoverState.Parent = btnDiagFinalMay;
            btnDiagFinalMay.Location = new System.Drawing.Point(940, 4);
            btnDiagFinalMay.Name = "btnDiagFinalMay";
            btnDiagFinalMay.ShadowDecoration.Parent = btnDiagFinalMay;
            btnDiagFinalMay.Size = new System.Drawing.Size(40, 24);
            btnDiagFinalMay.TabIndex = 53;
            btnDiagFinalMay.Text = "AA";
            btnDiagFinalMay.Click += btnDiagFinalMay_Click;
            // 
            // btnDiagFinalMin
            // 
            btnDiagFinalMin.BorderRadius = 3;
            btnDiagFinalMin.CheckedState.Parent = btnDiagFinalMin;
            btnDiagFinalMin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagFinalMin.CustomImages.Parent = btnDiagFinalMin;
            btnDiagFinalMin.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnDiagFinalMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnDiagFinalMin.ForeColor = System.Drawing.Color.Black;
            btnDiagFinalMin.HoverState.Parent = btnDiagFinalMin;
            btnDiagFinalMin.Location = new System.Drawing.Point(985, 4);
            btnDiagFinalMin.Name = "btnDiagFinalMin";
            btnDiagFinalMin.ShadowDecoration.Parent = btnDiagFinalMin;
            btnDiagFinalMin.Size = new System.Drawing.Size(40, 24);
            btnDiagFinalMin.TabIndex = 54;
            btnDiagFinalMin.Text = "aa";
            btnDiagFinalMin.Click += btnDiagFinalMin_Click;
            // 
            // ehDiagFinal
            // 
            ehDiagFinal.BackColor = System.Drawing.Color.White;
            ehDiagFinal.Location = new System.Drawing.Point(694, 30);
            ehDiagFinal.Name = "ehDiagFinal";
            ehDiagFinal.Size = new System.Drawing.Size(336, 80);
            ehDiagFinal.TabIndex = 55;
            ehDiagFinal.Child = null;
            // 
            // pnlDiagnosticos
            // 
            pnlDiagnosticos.Controls.AddRange(new System.Windows.Forms.Control[] { label1, btnDiagPresMay, btnDiagPresMin, ehDiagPresuntivo, label2, btnDiagDifMay, btnDiagDifMin, ehDiagDiferencial, label3, btnDiagFinalMay, btnDiagFinalMin, ehDiagFinal });
            pnlDiagnosticos.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDiagnosticos.Location = new System.Drawing.Point(3, 3);
            pnlDiagnosticos.Name = "pnlDiagnosticos";
            pnlDiagnosticos.Size = new System.Drawing.Size(1034, 110);
            pnlDiagnosticos.TabIndex = 56;
            pnlDiagnosticos.Visible = false;
            // 
            // btnMedicamento
            // 
            btnMedicamento.BorderRadius = 3;
            btnMedicamento.CheckedState.Parent = btnMedicamento;
            btnMedicamento.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMedicamento.CustomImages.Parent = btnMedicamento;
            btnMedicamento.FillColor = System.Drawing.Color.White;
            btnMedicamento.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnMedicamento.ForeColor = System.Drawing.Color.Black;
            btnMedicamento.HoverState.Parent = btnMedicamento;
            btnMedicamento.Location = new System.Drawing.Point(3, 3);
            btnMedicamento.Name = "btnMedicamento";
            btnMedicamento.ShadowDecoration.Parent = btnMedicamento;
            btnMedicamento.Size = new System.Drawing.Size(180, 32);
            btnMedicamento.TabIndex = 57;
            btnMedicamento.Text = "Receta";
            btnMedicamento.Image = global::EvvoNor.Properties.Resources.flecha_hacia_abajo;
            btnMedicamento.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            btnMedicamento.Click += btnMedicamento_Click;
            // 
            // btnAgregar
            // 
            btnAgregar.BorderRadius = 3;
            btnAgregar.CheckedState.Parent = btnAgregar;
            btnAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAgregar.CustomImages.Parent = btnAgregar;
            btnAgregar.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnAgregar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            btnAgregar.ForeColor = System.Drawing.Color.Black;
            btnAgregar.HoverState.Parent = btnAgregar;
            btnAgregar.Location = new System.Drawing.Point(860, 3);
            btnAgregar.Name = "btnAgregar";
            btnAgregar.ShadowDecoration.Parent = btnAgregar;
            btnAgregar.Size = new System.Drawing.Size(180, 32);
            btnAgregar.TabIndex = 58;
            btnAgregar.Text = "Agregar medicamento";
            btnAgregar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAgregar.Click += btnAgregar_Click;
            // 
            // nMedicamento
            // 
            nMedicamento.HeaderText = "nMedicamento";
            nMedicamento.Name = "nMedicamento";
            nMedicamento.ReadOnly = true;
            nMedicamento.Visible = false;
            // 
            // cMedicamento
            // 
            cMedicamento.HeaderText = "Medicamento";
            cMedicamento.Name = "cMedicamento";
            cMedicamento.ReadOnly = true;
            // 
            // cCantidad
            // 
            cCantidad.HeaderText = "Cantidad";
            cCantidad.Name = "cCantidad";
            cCantidad.ReadOnly = true;
            // 
            // cUnidades
            // 
            cUnidades.HeaderText = "Unidades";
            cUnidades.Name = "cUnidades";
            cUnidades.ReadOnly = true;
            // 
            // nUnidades
            // 
            nUnidades.HeaderText = "nUnidades";
            nUnidades.Name = "nUnidades";
            nUnidades.ReadOnly = true;
            nUnidades.Visible = false;
            // 
            // nViaAdmin
            // 
            nViaAdmin.HeaderText = "nViaAdmin";
            nViaAdmin.Name = "nViaAdmin";
            nViaAdmin.ReadOnly = true;
            nViaAdmin.Visible = false;
            // 
            // cViaAdmin
            // 
            cViaAdmin.HeaderText = "Vía";
            cViaAdmin.Name = "cViaAdmin";
            cViaAdmin.ReadOnly = true;
            // 
            // nFrecuencia
            // 
            nFrecuencia.HeaderText = "nFrecuencia";
            nFrecuencia.Name = "nFrecuencia";
            nFrecuencia.ReadOnly = true;
            nFrecuencia.Visible = false;
            // 
            // cFrecuencia
            // 
            cFrecuencia.HeaderText = "Frecuencia";
            cFrecuencia.Name = "cFrecuencia";
            cFrecuencia.ReadOnly = true;
            cFrecuencia.Visible = false;
            // 
            // nDuracion
            // 
            nDuracion.HeaderText = "nDuracion";
            nDuracion.Name = "nDuracion";
            nDuracion.ReadOnly = true;
            nDuracion.Visible = false;
            // 
            // cDuracion
            // 
            cDuracion.HeaderText = "Duracion";
            cDuracion.Name = "cDuracion";
            cDuracion.ReadOnly = true;
            cDuracion.Visible = false;
            // 
            // InstruccionesReceta
            // 
            InstruccionesReceta.HeaderText = "Receta";
            InstruccionesReceta.Name = "InstruccionesReceta";
            InstruccionesReceta.ReadOnly = true;
            // 
            // cComentario
            // 
            cComentario.HeaderText = "Nota medicamento";
            cComentario.Name = "cComentario";
            cComentario.ReadOnly = true;
            // 
            // cLote
            // 
            cLote.HeaderText = "cLote";
            cLote.Name = "cLote";
            cLote.ReadOnly = true;
            // 
            // colBorrar
            // 
            colBorrar.HeaderText = "";
            colBorrar.Name = "colBorrar";
            colBorrar.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dgvReceta
            // 
            dgvReceta.AllowUserToAddRows = false;
            dgvReceta.AllowUserToDeleteRows = false;
            dgvReceta.BackgroundColor = System.Drawing.Color.White;
            dgvReceta.ColumnHeadersHeight = 24;
            dgvReceta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { nMedicamento, cMedicamento, cCantidad, cUnidades, nUnidades, nViaAdmin, cViaAdmin, nFrecuencia, cFrecuencia, nDuracion, cDuracion, InstruccionesReceta, cComentario, cLote, colBorrar });
            dgvReceta.ContextMenuStrip = cmsReceta;
            dgvReceta.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvReceta.Font = new System.Drawing.Font("Segoe UI", 9F);
            dgvReceta.Location = new System.Drawing.Point(3, 164);
            dgvReceta.MultiSelect = false;
            dgvReceta.Name = "dgvReceta";
            dgvReceta.RowHeadersVisible = false;
            dgvReceta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvReceta.Size = new System.Drawing.Size(1034, 64);
            dgvReceta.TabIndex = 59;
            dgvReceta.Visible = false;
            dgvReceta.CellClick += dgvTransacciones_CellClick;
            dgvReceta.CellDoubleClick += dgvReceta_CellDoubleClick;
            dgvReceta.CellEnter += dgvTransacciones_CellEnter;
            dgvReceta.CellMouseEnter += dgvTransacciones_CellMouseEnter;
            dgvReceta.KeyDown += dgvTransacciones_KeyDown;
            // 
            // cmsReceta
            // 
            cmsReceta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { visualizarRecetaToolStripMenuItem, imprimirRecetaToolStripMenuItem });
            cmsReceta.Name = "cmsReceta";
            cmsReceta.Size = new System.Drawing.Size(170, 48);
            // 
            // visualizarRecetaToolStripMenuItem
            // 
            visualizarRecetaToolStripMenuItem.Name = "visualizarRecetaToolStripMenuItem";
            visualizarRecetaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            visualizarRecetaToolStripMenuItem.Text = "Visualizar receta";
            visualizarRecetaToolStripMenuItem.Click += visualizarRecetaToolStripMenuItem_Click;
            // 
            // imprimirRecetaToolStripMenuItem
            // 
            imprimirRecetaToolStripMenuItem.Name = "imprimirRecetaToolStripMenuItem";
            imprimirRecetaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            imprimirRecetaToolStripMenuItem.Text = "Imprimir receta";
            imprimirRecetaToolStripMenuItem.Click += imprimirRecetaToolStripMenuItem_Click;
            // 
            // tlpOpciones
            // 
            tlpOpciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpOpciones.ColumnCount = 2;
            tlpOpciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpOpciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpOpciones.Controls.Add(pnlDiagnosticos, 0, 0);
            tlpOpciones.Controls.Add(btnMedicamento, 0, 1);
            tlpOpciones.Controls.Add(btnAgregar, 1, 1);
            tlpOpciones.Controls.Add(dgvReceta, 0, 2);
            tlpOpciones.SetColumnSpan(pnlDiagnosticos, 2);
            tlpOpciones.SetColumnSpan(dgvReceta, 2);
            tlpOpciones.Location = new System.Drawing.Point(10, 418);
            tlpOpciones.Name = "tlpOpciones";
            tlpOpciones.RowCount = 4;
            tlpOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            tlpOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tlpOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            tlpOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpOpciones.Size = new System.Drawing.Size(1040, 290);
            tlpOpciones.TabIndex = 60;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            label11.Location = new System.Drawing.Point(10, 10);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(200, 17);
            label11.TabIndex = 61;
            label11.Text = "Signos vitales";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label4.Location = new System.Drawing.Point(10, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(160, 17);
            label4.TabIndex = 62;
            label4.Text = "Temperatura (°C):";
            // 
            // txtTemperatura
            // 
            txtTemperatura.Location = new System.Drawing.Point(180, 45);
            txtTemperatura.Name = "txtTemperatura";
            txtTemperatura.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtTemperatura.Properties.Appearance.Options.UseFont = true;
            txtTemperatura.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTemperatura.Properties.MaskSettings.Set("mask", "n2");
            txtTemperatura.Size = new System.Drawing.Size(150, 26);
            txtTemperatura.TabIndex = 63;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label8.Location = new System.Drawing.Point(10, 85);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(160, 17);
            label8.TabIndex = 64;
            label8.Text = "Peso (kg):";
            // 
            // txtPeso
            // 
            txtPeso.Location = new System.Drawing.Point(180, 81);
            txtPeso.Name = "txtPeso";
            txtPeso.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtPeso.Properties.Appearance.Options.UseFont = true;
            txtPeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPeso.Properties.MaskSettings.Set("mask", "n2");
            txtPeso.Size = new System.Drawing.Size(150, 26);
            txtPeso.TabIndex = 65;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label10.Location = new System.Drawing.Point(10, 121);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(160, 17);
            label10.TabIndex = 66;
            label10.Text = "ICC:";
            // 
            // txtICC
            // 
            txtICC.BorderRadius = 3;
            txtICC.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtICC.DefaultText = "";
            txtICC.DisabledState.Parent = txtICC;
            txtICC.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtICC.FocusedState.Parent = txtICC;
            txtICC.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtICC.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtICC.HoverState.Parent = txtICC;
            txtICC.Location = new System.Drawing.Point(180, 117);
            txtICC.Name = "txtICC";
            txtICC.PasswordChar = '\0';
            txtICC.PlaceholderText = "";
            txtICC.SelectedText = "";
            txtICC.ShadowDecoration.Parent = txtICC;
            txtICC.Size = new System.Drawing.Size(150, 28);
            txtICC.TabIndex = 67;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label18.Location = new System.Drawing.Point(10, 157);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(160, 17);
            label18.TabIndex = 68;
            label18.Text = "TLLC:";
            // 
            // txtTLLC
            // 
            txtTLLC.BorderRadius = 3;
            txtTLLC.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtTLLC.DefaultText = "";
            txtTLLC.DisabledState.Parent = txtTLLC;
            txtTLLC.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtTLLC.FocusedState.Parent = txtTLLC;
            txtTLLC.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtTLLC.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtTLLC.HoverState.Parent = txtTLLC;
            txtTLLC.Location = new System.Drawing.Point(180, 153);
            txtTLLC.Name = "txtTLLC";
            txtTLLC.PasswordChar = '\0';
            txtTLLC.PlaceholderText = "";
            txtTLLC.SelectedText = "";
            txtTLLC.ShadowDecoration.Parent = txtTLLC;
            txtTLLC.Size = new System.Drawing.Size(150, 28);
            txtTLLC.TabIndex = 69;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label19.Location = new System.Drawing.Point(10, 193);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(160, 17);
            label19.TabIndex = 70;
            label19.Text = "Frecuencia cardiaca:";
            // 
            // txtFrecuenciaCardiaca
            // 
            txtFrecuenciaCardiaca.BorderRadius = 3;
            txtFrecuenciaCardiaca.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtFrecuenciaCardiaca.DefaultText = "";
            txtFrecuenciaCardiaca.DisabledState.Parent = txtFrecuenciaCardiaca;
            txtFrecuenciaCardiaca.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtFrecuenciaCardiaca.FocusedState.Parent = txtFrecuenciaCardiaca;
            txtFrecuenciaCardiaca.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtFrecuenciaCardiaca.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtFrecuenciaCardiaca.HoverState.Parent = txtFrecuenciaCardiaca;
            txtFrecuenciaCardiaca.Location = new System.Drawing.Point(180, 189);
            txtFrecuenciaCardiaca.Name = "txtFrecuenciaCardiaca";
            txtFrecuenciaCardiaca.PasswordChar = '\0';
            txtFrecuenciaCardiaca.PlaceholderText = "";
            txtFrecuenciaCardiaca.SelectedText = "";
            txtFrecuenciaCardiaca.ShadowDecoration.Parent = txtFrecuenciaCardiaca;
            txtFrecuenciaCardiaca.Size = new System.Drawing.Size(150, 28);
            txtFrecuenciaCardiaca.TabIndex = 71;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label20.Location = new System.Drawing.Point(10, 229);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(160, 17);
            label20.TabIndex = 72;
            label20.Text = "Frecuencia respiratoria:";
            // 
            // txtFrecuenciaRespiratoria
            // 
            txtFrecuenciaRespiratoria.BorderRadius = 3;
            txtFrecuenciaRespiratoria.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtFrecuenciaRespiratoria.DefaultText = "";
            txtFrecuenciaRespiratoria.DisabledState.Parent = txtFrecuenciaRespiratoria;
            txtFrecuenciaRespiratoria.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtFrecuenciaRespiratoria.FocusedState.Parent = txtFrecuenciaRespiratoria;
            txtFrecuenciaRespiratoria.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtFrecuenciaRespiratoria.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtFrecuenciaRespiratoria.HoverState.Parent = txtFrecuenciaRespiratoria;
            txtFrecuenciaRespiratoria.Location = new System.Drawing.Point(180, 225);
            txtFrecuenciaRespiratoria.Name = "txtFrecuenciaRespiratoria";
            txtFrecuenciaRespiratoria.PasswordChar = '\0';
            txtFrecuenciaRespiratoria.PlaceholderText = "";
            txtFrecuenciaRespiratoria.SelectedText = "";
            txtFrecuenciaRespiratoria.ShadowDecoration.Parent = txtFrecuenciaRespiratoria;
            txtFrecuenciaRespiratoria.Size = new System.Drawing.Size(150, 28);
            txtFrecuenciaRespiratoria.TabIndex = 73;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label21.Location = new System.Drawing.Point(10, 265);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(160, 17);
            label21.TabIndex = 74;
            label21.Text = "Reflejos:";
            // 
            // txtReflejos
            // 
            txtReflejos.BorderRadius = 3;
            txtReflejos.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtReflejos.DefaultText = "";
            txtReflejos.DisabledState.Parent = txtReflejos;
            txtReflejos.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtReflejos.FocusedState.Parent = txtReflejos;
            txtReflejos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtReflejos.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtReflejos.HoverState.Parent = txtReflejos;
            txtReflejos.Location = new System.Drawing.Point(180, 261);
            txtReflejos.Name = "txtReflejos";
            txtReflejos.PasswordChar = '\0';
            txtReflejos.PlaceholderText = "";
            txtReflejos.SelectedText = "";
            txtReflejos.ShadowDecoration.Parent = txtReflejos;
            txtReflejos.Size = new System.Drawing.Size(150, 28);
            txtReflejos.TabIndex = 75;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label23.Location = new System.Drawing.Point(10, 301);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(160, 17);
            label23.TabIndex = 76;
            label23.Text = "Saturación:";
            // 
            // txtSaturacion
            // 
            txtSaturacion.BorderRadius = 3;
            txtSaturacion.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtSaturacion.DefaultText = "";
            txtSaturacion.DisabledState.Parent = txtSaturacion;
            txtSaturacion.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtSaturacion.FocusedState.Parent = txtSaturacion;
            txtSaturacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtSaturacion.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtSaturacion.HoverState.Parent = txtSaturacion;
            txtSaturacion.Location = new System.Drawing.Point(180, 297);
            txtSaturacion.Name = "txtSaturacion";
            txtSaturacion.PasswordChar = '\0';
            txtSaturacion.PlaceholderText = "";
            txtSaturacion.SelectedText = "";
            txtSaturacion.ShadowDecoration.Parent = txtSaturacion;
            txtSaturacion.Size = new System.Drawing.Size(150, 28);
            txtSaturacion.TabIndex = 77;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label24.Location = new System.Drawing.Point(10, 337);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(160, 17);
            label24.TabIndex = 78;
            label24.Text = "Presión arterial:";
            // 
            // txtPresionArterial
            // 
            txtPresionArterial.BorderRadius = 3;
            txtPresionArterial.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPresionArterial.DefaultText = "";
            txtPresionArterial.DisabledState.Parent = txtPresionArterial;
            txtPresionArterial.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPresionArterial.FocusedState.Parent = txtPresionArterial;
            txtPresionArterial.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtPresionArterial.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPresionArterial.HoverState.Parent = txtPresionArterial;
            txtPresionArterial.Location = new System.Drawing.Point(180, 333);
            txtPresionArterial.Name = "txtPresionArterial";
            txtPresionArterial.PasswordChar = '\0';
            txtPresionArterial.PlaceholderText = "";
            txtPresionArterial.SelectedText = "";
            txtPresionArterial.ShadowDecoration.Parent = txtPresionArterial;
            txtPresionArterial.Size = new System.Drawing.Size(150, 28);
            txtPresionArterial.TabIndex = 79;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label25.Location = new System.Drawing.Point(10, 373);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(160, 17);
            label25.TabIndex = 80;
            label25.Text = "Mucosas:";
            // 
            // cbMucosasGeneral
            // 
            cbMucosasGeneral.BackColor = System.Drawing.Color.Transparent;
            cbMucosasGeneral.BorderColor = System.Drawing.Color.Gray;
            cbMucosasGeneral.BorderRadius = 3;
            cbMucosasGeneral.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbMucosasGeneral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMucosasGeneral.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbMucosasGeneral.FocusedState.Parent = cbMucosasGeneral;
            cbMucosasGeneral.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbMucosasGeneral.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbMucosasGeneral.HoverState.Parent = cbMucosasGeneral;
            cbMucosasGeneral.ItemHeight = 20;
            cbMucosasGeneral.ItemsAppearance.Parent = cbMucosasGeneral;
            cbMucosasGeneral.Location = new System.Drawing.Point(180, 369);
            cbMucosasGeneral.Name = "cbMucosasGeneral";
            cbMucosasGeneral.ShadowDecoration.Parent = cbMucosasGeneral;
            cbMucosasGeneral.Size = new System.Drawing.Size(150, 26);
            cbMucosasGeneral.TabIndex = 81;
            cbMucosasGeneral.SelectionChangeCommitted += cbMucosasGeneral_SelectionChangeCommitted;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            label14.Location = new System.Drawing.Point(10, 415);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(200, 17);
            label14.TabIndex = 82;
            label14.Text = "Exploración";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label26.Location = new System.Drawing.Point(10, 448);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(160, 17);
            label26.TabIndex = 83;
            label26.Text = "Palpación:";
            // 
            // txtPalpacion
            // 
            txtPalpacion.BorderRadius = 3;
            txtPalpacion.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPalpacion.DefaultText = "";
            txtPalpacion.DisabledState.Parent = txtPalpacion;
            txtPalpacion.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPalpacion.FocusedState.Parent = txtPalpacion;
            txtPalpacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtPalpacion.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPalpacion.HoverState.Parent = txtPalpacion;
            txtPalpacion.Location = new System.Drawing.Point(180, 444);
            txtPalpacion.Multiline = true;
            txtPalpacion.Name = "txtPalpacion";
            txtPalpacion.PasswordChar = '\0';
            txtPalpacion.PlaceholderText = "";
            txtPalpacion.SelectedText = "";
            txtPalpacion.ShadowDecoration.Parent = txtPalpacion;
            txtPalpacion.Size = new System.Drawing.Size(320, 80);
            txtPalpacion.TabIndex = 84;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label27.Location = new System.Drawing.Point(10, 536);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(160, 17);
            label27.TabIndex = 85;
            label27.Text = "Observaciones:";
            // 
            // txtObservaciones
            // 
            txtObservaciones.BorderRadius = 3;
            txtObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtObservaciones.DefaultText = "";
            txtObservaciones.DisabledState.Parent = txtObservaciones;
            txtObservaciones.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtObservaciones.FocusedState.Parent = txtObservaciones;
            txtObservaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtObservaciones.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtObservaciones.HoverState.Parent = txtObservaciones;
            txtObservaciones.Location = new System.Drawing.Point(180, 532);
            txtObservaciones.Multiline = true;
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.PasswordChar = '\0';
            txtObservaciones.PlaceholderText = "";
            txtObservaciones.SelectedText = "";
            txtObservaciones.ShadowDecoration.Parent = txtObservaciones;
            txtObservaciones.Size = new System.Drawing.Size(320, 80);
            txtObservaciones.TabIndex = 86;
            // 
            // guna2VSeparator1
            // 
            guna2VSeparator1.Location = new System.Drawing.Point(515, 10);
            guna2VSeparator1.Name = "guna2VSeparator1";
            guna2VSeparator1.Size = new System.Drawing.Size(10, 640);
            guna2VSeparator1.TabIndex = 87;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            label12.Location = new System.Drawing.Point(540, 10);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(220, 17);
            label12.TabIndex = 88;
            label12.Text = "Examen físico especial";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            label16.Location = new System.Drawing.Point(800, 10);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(200, 17);
            label16.TabIndex = 89;
            label16.Text = "Sistemas";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label28.Location = new System.Drawing.Point(540, 49);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(130, 17);
            label28.TabIndex = 90;
            label28.Text = "Actitud:";
            // 
            // cbActitud
            // 
            cbActitud.BackColor = System.Drawing.Color.Transparent;
            cbActitud.BorderColor = System.Drawing.Color.Gray;
            cbActitud.BorderRadius = 3;
            cbActitud.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbActitud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbActitud.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbActitud.FocusedState.Parent = cbActitud;
            cbActitud.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbActitud.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbActitud.HoverState.Parent = cbActitud;
            cbActitud.ItemHeight = 20;
            cbActitud.ItemsAppearance.Parent = cbActitud;
            cbActitud.Location = new System.Drawing.Point(670, 45);
            cbActitud.Name = "cbActitud";
            cbActitud.ShadowDecoration.Parent = cbActitud;
            cbActitud.Size = new System.Drawing.Size(115, 26);
            cbActitud.TabIndex = 91;
            cbActitud.SelectionChangeCommitted += cbActitud_SelectionChangeCommitted;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label29.Location = new System.Drawing.Point(540, 85);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(130, 17);
            label29.TabIndex = 92;
            label29.Text = "Hidratación:";
            // 
            // cbHidratacion
            // 
            cbHidratacion.BackColor = System.Drawing.Color.Transparent;
            cbHidratacion.BorderColor = System.Drawing.Color.Gray;
            cbHidratacion.BorderRadius = 3;
            cbHidratacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbHidratacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbHidratacion.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbHidratacion.FocusedState.Parent = cbHidratacion;
            cbHidratacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbHidratacion.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbHidratacion.HoverState.Parent = cbHidratacion;
            cbHidratacion.ItemHeight = 20;
            cbHidratacion.ItemsAppearance.Parent = cbHidratacion;
            cbHidratacion.Location = new System.Drawing.Point(670, 81);
            cbHidratacion.Name = "cbHidratacion";
            cbHidratacion.ShadowDecoration.Parent = cbHidratacion;
            cbHidratacion.Size = new System.Drawing.Size(115, 26);
            cbHidratacion.TabIndex = 93;
            cbHidratacion.SelectionChangeCommitted += cbHidratacion_SelectionChangeCommitted;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label30.Location = new System.Drawing.Point(540, 121);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(130, 17);
            label30.TabIndex = 94;
            label30.Text = "Estado nutricional:";
            // 
            // cbEstadoNutricional
            // 
            cbEstadoNutricional.BackColor = System.Drawing.Color.Transparent;
            cbEstadoNutricional.BorderColor = System.Drawing.Color.Gray;
            cbEstadoNutricional.BorderRadius = 3;
            cbEstadoNutricional.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbEstadoNutricional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbEstadoNutricional.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbEstadoNutricional.FocusedState.Parent = cbEstadoNutricional;
            cbEstadoNutricional.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbEstadoNutricional.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbEstadoNutricional.HoverState.Parent = cbEstadoNutricional;
            cbEstadoNutricional.ItemHeight = 20;
            cbEstadoNutricional.ItemsAppearance.Parent = cbEstadoNutricional;
            cbEstadoNutricional.Location = new System.Drawing.Point(670, 117);
            cbEstadoNutricional.Name = "cbEstadoNutricional";
            cbEstadoNutricional.ShadowDecoration.Parent = cbEstadoNutricional;
            cbEstadoNutricional.Size = new System.Drawing.Size(115, 26);
            cbEstadoNutricional.TabIndex = 95;
            cbEstadoNutricional.SelectionChangeCommitted += cbEstadoNutricional_SelectionChangeCommitted;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label31.Location = new System.Drawing.Point(540, 157);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(130, 17);
            label31.TabIndex = 96;
            label31.Text = "Nódulos linfáticos:";
            // 
            // cbNodulos
            // 
            cbNodulos.BackColor = System.Drawing.Color.Transparent;
            cbNodulos.BorderColor = System.Drawing.Color.Gray;
            cbNodulos.BorderRadius = 3;
            cbNodulos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbNodulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbNodulos.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbNodulos.FocusedState.Parent = cbNodulos;
            cbNodulos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbNodulos.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbNodulos.HoverState.Parent = cbNodulos;
            cbNodulos.ItemHeight = 20;
            cbNodulos.ItemsAppearance.Parent = cbNodulos;
            cbNodulos.Location = new System.Drawing.Point(670, 153);
            cbNodulos.Name = "cbNodulos";
            cbNodulos.ShadowDecoration.Parent = cbNodulos;
            cbNodulos.Size = new System.Drawing.Size(115, 26);
            cbNodulos.TabIndex = 97;
            cbNodulos.SelectionChangeCommitted += cbNodulos_SelectionChangeCommitted;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label32.Location = new System.Drawing.Point(540, 193);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(130, 17);
            label32.TabIndex = 98;
            label32.Text = "Mucosas:";
            // 
            // cbMucosas
            // 
            cbMucosas.BackColor = System.Drawing.Color.Transparent;
            cbMucosas.BorderColor = System.Drawing.Color.Gray;
            cbMucosas.BorderRadius = 3;
            cbMucosas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbMucosas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMucosas.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbMucosas.FocusedState.Parent = cbMucosas;
            cbMucosas.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbMucosas.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbMucosas.HoverState.Parent = cbMucosas;
            cbMucosas.ItemHeight = 20;
            cbMucosas.ItemsAppearance.Parent = cbMucosas;
            cbMucosas.Location = new System.Drawing.Point(670, 189);
            cbMucosas.Name = "cbMucosas";
            cbMucosas.ShadowDecoration.Parent = cbMucosas;
            cbMucosas.Size = new System.Drawing.Size(115, 26);
            cbMucosas.TabIndex = 99;
            cbMucosas.SelectionChangeCommitted += cbMucosas_SelectionChangeCommitted;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label39.Location = new System.Drawing.Point(540, 229);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(130, 17);
            label39.TabIndex = 100;
            label39.Text = "Cavidad oral:";
            // 
            // cbCavidadOral
            // 
            cbCavidadOral.BackColor = System.Drawing.Color.Transparent;
            cbCavidadOral.BorderColor = System.Drawing.Color.Gray;
            cbCavidadOral.BorderRadius = 3;
            cbCavidadOral.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbCavidadOral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCavidadOral.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbCavidadOral.FocusedState.Parent = cbCavidadOral;
            cbCavidadOral.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbCavidadOral.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbCavidadOral.HoverState.Parent = cbCavidadOral;
            cbCavidadOral.ItemHeight = 20;
            cbCavidadOral.ItemsAppearance.Parent = cbCavidadOral;
            cbCavidadOral.Location = new System.Drawing.Point(670, 225);
            cbCavidadOral.Name = "cbCavidadOral";
            cbCavidadOral.ShadowDecoration.Parent = cbCavidadOral;
            cbCavidadOral.Size = new System.Drawing.Size(115, 26);
            cbCavidadOral.TabIndex = 101;
            cbCavidadOral.SelectionChangeCommitted += cbCavidadOral_SelectionChangeCommitted;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label33.Location = new System.Drawing.Point(800, 49);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(130, 17);
            label33.TabIndex = 102;
            label33.Text = "Cardiovascular:";
            // 
            // cbSistemaCardioVas
            // 
            cbSistemaCardioVas.BackColor = System.Drawing.Color.Transparent;
            cbSistemaCardioVas.BorderColor = System.Drawing.Color.Gray;
            cbSistemaCardioVas.BorderRadius = 3;
            cbSistemaCardioVas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaCardioVas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaCardioVas.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaCardioVas.FocusedState.Parent = cbSistemaCardioVas;
            cbSistemaCardioVas.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaCardioVas.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaCardioVas.HoverState.Parent = cbSistemaCardioVas;
            cbSistemaCardioVas.ItemHeight = 20;
            cbSistemaCardioVas.ItemsAppearance.Parent = cbSistemaCardioVas;
            cbSistemaCardioVas.Location = new System.Drawing.Point(935, 45);
            cbSistemaCardioVas.Name = "cbSistemaCardioVas";
            cbSistemaCardioVas.ShadowDecoration.Parent = cbSistemaCardioVas;
            cbSistemaCardioVas.Size = new System.Drawing.Size(115, 26);
            cbSistemaCardioVas.TabIndex = 103;
            cbSistemaCardioVas.SelectionChangeCommitted += cbSistemaCardioVas_SelectionChangeCommitted;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label34.Location = new System.Drawing.Point(800, 85);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(130, 17);
            label34.TabIndex = 104;
            label34.Text = "Respiratorio:";
            // 
            // cbSistemaRespiratorio
            // 
            cbSistemaRespiratorio.BackColor = System.Drawing.Color.Transparent;
            cbSistemaRespiratorio.BorderColor = System.Drawing.Color.Gray;
            cbSistemaRespiratorio.BorderRadius = 3;
            cbSistemaRespiratorio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaRespiratorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaRespiratorio.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaRespiratorio.FocusedState.Parent = cbSistemaRespiratorio;
            cbSistemaRespiratorio.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaRespiratorio.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaRespiratorio.HoverState.Parent = cbSistemaRespiratorio;
            cbSistemaRespiratorio.ItemHeight = 20;
            cbSistemaRespiratorio.ItemsAppearance.Parent = cbSistemaRespiratorio;
            cbSistemaRespiratorio.Location = new System.Drawing.Point(935, 81);
            cbSistemaRespiratorio.Name = "cbSistemaRespiratorio";
            cbSistemaRespiratorio.ShadowDecoration.Parent = cbSistemaRespiratorio;
            cbSistemaRespiratorio.Size = new System.Drawing.Size(115, 26);
            cbSistemaRespiratorio.TabIndex = 105;
            cbSistemaRespiratorio.SelectionChangeCommitted += cbSistemaRespiratorio_SelectionChangeCommitted;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label35.Location = new System.Drawing.Point(800, 121);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(130, 17);
            label35.TabIndex = 106;
            label35.Text = "Digestivo:";
            // 
            // cbSistemaDigestivo
            // 
            cbSistemaDigestivo.BackColor = System.Drawing.Color.Transparent;
            cbSistemaDigestivo.BorderColor = System.Drawing.Color.Gray;
            cbSistemaDigestivo.BorderRadius = 3;
            cbSistemaDigestivo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaDigestivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaDigestivo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaDigestivo.FocusedState.Parent = cbSistemaDigestivo;
            cbSistemaDigestivo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaDigestivo.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaDigestivo.HoverState.Parent = cbSistemaDigestivo;
            cbSistemaDigestivo.ItemHeight = 20;
            cbSistemaDigestivo.ItemsAppearance.Parent = cbSistemaDigestivo;
            cbSistemaDigestivo.Location = new System.Drawing.Point(935, 117);
            cbSistemaDigestivo.Name = "cbSistemaDigestivo";
            cbSistemaDigestivo.ShadowDecoration.Parent = cbSistemaDigestivo;
            cbSistemaDigestivo.Size = new System.Drawing.Size(115, 26);
            cbSistemaDigestivo.TabIndex = 107;
            cbSistemaDigestivo.SelectionChangeCommitted += cbSistemaDigestivo_SelectionChangeCommitted;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label36.Location = new System.Drawing.Point(800, 157);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(130, 17);
            label36.TabIndex = 108;
            label36.Text = "Urinario:";
            // 
            // cbSistemaUrinario
            // 
            cbSistemaUrinario.BackColor = System.Drawing.Color.Transparent;
            cbSistemaUrinario.BorderColor = System.Drawing.Color.Gray;
            cbSistemaUrinario.BorderRadius = 3;
            cbSistemaUrinario.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaUrinario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaUrinario.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaUrinario.FocusedState.Parent = cbSistemaUrinario;
            cbSistemaUrinario.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaUrinario.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaUrinario.HoverState.Parent = cbSistemaUrinario;
            cbSistemaUrinario.ItemHeight = 20;
            cbSistemaUrinario.ItemsAppearance.Parent = cbSistemaUrinario;
            cbSistemaUrinario.Location = new System.Drawing.Point(935, 153);
            cbSistemaUrinario.Name = "cbSistemaUrinario";
            cbSistemaUrinario.ShadowDecoration.Parent = cbSistemaUrinario;
            cbSistemaUrinario.Size = new System.Drawing.Size(115, 26);
            cbSistemaUrinario.TabIndex = 109;
            cbSistemaUrinario.SelectionChangeCommitted += cbSistemaUrinario_SelectionChangeCommitted;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label47.Location = new System.Drawing.Point(800, 193);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(130, 17);
            label47.TabIndex = 110;
            label47.Text = "Reproductivo:";
            // 
            // cbSistemaReproductivo
            // 
            cbSistemaReproductivo.BackColor = System.Drawing.Color.Transparent;
            cbSistemaReproductivo.BorderColor = System.Drawing.Color.Gray;
            cbSistemaReproductivo.BorderRadius = 3;
            cbSistemaReproductivo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaReproductivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaReproductivo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaReproductivo.FocusedState.Parent = cbSistemaReproductivo;
            cbSistemaReproductivo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaReproductivo.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaReproductivo.HoverState.Parent = cbSistemaReproductivo;
            cbSistemaReproductivo.ItemHeight = 20;
            cbSistemaReproductivo.ItemsAppearance.Parent = cbSistemaReproductivo;
            cbSistemaReproductivo.Location = new System.Drawing.Point(935, 189);
            cbSistemaReproductivo.Name = "cbSistemaReproductivo";
            cbSistemaReproductivo.ShadowDecoration.Parent = cbSistemaReproductivo;
            cbSistemaReproductivo.Size = new System.Drawing.Size(115, 26);
            cbSistemaReproductivo.TabIndex = 111;
            cbSistemaReproductivo.SelectionChangeCommitted += cbSistemaReproductivo_SelectionChangeCommitted;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label46.Location = new System.Drawing.Point(800, 229);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(130, 17);
            label46.TabIndex = 112;
            label46.Text = "Musculoesquelético:";
            // 
            // cbSistemaMusc
            // 
            cbSistemaMusc.BackColor = System.Drawing.Color.Transparent;
            cbSistemaMusc.BorderColor = System.Drawing.Color.Gray;
            cbSistemaMusc.BorderRadius = 3;
            cbSistemaMusc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaMusc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaMusc.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaMusc.FocusedState.Parent = cbSistemaMusc;
            cbSistemaMusc.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaMusc.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaMusc.HoverState.Parent = cbSistemaMusc;
            cbSistemaMusc.ItemHeight = 20;
            cbSistemaMusc.ItemsAppearance.Parent = cbSistemaMusc;
            cbSistemaMusc.Location = new System.Drawing.Point(935, 225);
            cbSistemaMusc.Name = "cbSistemaMusc";
            cbSistemaMusc.ShadowDecoration.Parent = cbSistemaMusc;
            cbSistemaMusc.Size = new System.Drawing.Size(115, 26);
            cbSistemaMusc.TabIndex = 113;
            cbSistemaMusc.SelectionChangeCommitted += cbSistemaMusc_SelectionChangeCommitted;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label45.Location = new System.Drawing.Point(800, 265);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(130, 17);
            label45.TabIndex = 114;
            label45.Text = "Nervioso:";
            // 
            // cbSistemaNervioso
            // 
            cbSistemaNervioso.BackColor = System.Drawing.Color.Transparent;
            cbSistemaNervioso.BorderColor = System.Drawing.Color.Gray;
            cbSistemaNervioso.BorderRadius = 3;
            cbSistemaNervioso.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSistemaNervioso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSistemaNervioso.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSistemaNervioso.FocusedState.Parent = cbSistemaNervioso;
            cbSistemaNervioso.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbSistemaNervioso.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSistemaNervioso.HoverState.Parent = cbSistemaNervioso;
            cbSistemaNervioso.ItemHeight = 20;
            cbSistemaNervioso.ItemsAppearance.Parent = cbSistemaNervioso;
            cbSistemaNervioso.Location = new System.Drawing.Point(935, 261);
            cbSistemaNervioso.Name = "cbSistemaNervioso";
            cbSistemaNervioso.ShadowDecoration.Parent = cbSistemaNervioso;
            cbSistemaNervioso.Size = new System.Drawing.Size(115, 26);
            cbSistemaNervioso.TabIndex = 115;
            cbSistemaNervioso.SelectionChangeCommitted += cbSistemaNervioso_SelectionChangeCommitted;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            label37.Location = new System.Drawing.Point(800, 310);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(200, 17);
            label37.TabIndex = 116;
            label37.Text = "Piel y sentidos";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label44.Location = new System.Drawing.Point(800, 349);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(130, 17);
            label44.TabIndex = 117;
            label44.Text = "Piel y anexos:";
            // 
            // cbPielAnexos
            // 
            cbPielAnexos.BackColor = System.Drawing.Color.Transparent;
            cbPielAnexos.BorderColor = System.Drawing.Color.Gray;
            cbPielAnexos.BorderRadius = 3;
            cbPielAnexos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbPielAnexos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPielAnexos.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbPielAnexos.FocusedState.Parent = cbPielAnexos;
            cbPielAnexos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbPielAnexos.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbPielAnexos.HoverState.Parent = cbPielAnexos;
            cbPielAnexos.ItemHeight = 20;
            cbPielAnexos.ItemsAppearance.Parent = cbPielAnexos;
            cbPielAnexos.Location = new System.Drawing.Point(935, 345);
            cbPielAnexos.Name = "cbPielAnexos";
            cbPielAnexos.ShadowDecoration.Parent = cbPielAnexos;
            cbPielAnexos.Size = new System.Drawing.Size(115, 26);
            cbPielAnexos.TabIndex = 118;
            cbPielAnexos.SelectionChangeCommitted += cbPielAnexos_SelectionChangeCommitted;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label43.Location = new System.Drawing.Point(800, 385);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(130, 17);
            label43.TabIndex = 119;
            label43.Text = "Ojos:";
            // 
            // cbOjos
            // 
            cbOjos.BackColor = System.Drawing.Color.Transparent;
            cbOjos.BorderColor = System.Drawing.Color.Gray;
            cbOjos.BorderRadius = 3;
            cbOjos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbOjos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOjos.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbOjos.FocusedState.Parent = cbOjos;
            cbOjos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbOjos.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbOjos.HoverState.Parent = cbOjos;
            cbOjos.ItemHeight = 20;
            cbOjos.ItemsAppearance.Parent = cbOjos;
            cbOjos.Location = new System.Drawing.Point(935, 381);
            cbOjos.Name = "cbOjos";
            cbOjos.ShadowDecoration.Parent = cbOjos;
            cbOjos.Size = new System.Drawing.Size(115, 26);
            cbOjos.TabIndex = 120;
            cbOjos.SelectionChangeCommitted += cbOjos_SelectionChangeCommitted;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label42.Location = new System.Drawing.Point(800, 421);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(130, 17);
            label42.TabIndex = 121;
            label42.Text = "Oídos:";
            // 
            // cbOidos
            // 
            cbOidos.BackColor = System.Drawing.Color.Transparent;
            cbOidos.BorderColor = System.Drawing.Color.Gray;
            cbOidos.BorderRadius = 3;
            cbOidos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbOidos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOidos.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbOidos.FocusedState.Parent = cbOidos;
            cbOidos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cbOidos.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbOidos.HoverState.Parent = cbOidos;
            cbOidos.ItemHeight = 20;
            cbOidos.ItemsAppearance.Parent = cbOidos;
            cbOidos.Location = new System.Drawing.Point(935, 417);
            cbOidos.Name = "cbOidos";
            cbOidos.ShadowDecoration.Parent = cbOidos;
            cbOidos.Size = new System.Drawing.Size(115, 26);
            cbOidos.TabIndex = 122;
            cbOidos.SelectionChangeCommitted += cbOidos_SelectionChangeCommitted;
            // 
            // tpConsultaGeneral
            // 
            tpConsultaGeneral.BackColor = System.Drawing.Color.White;
            tpConsultaGeneral.Controls.AddRange(new System.Windows.Forms.Control[] { label9, btnMotivoMayusculas, btnMinusculasMotivo, ehMotivo, label7, btnDetallesMayus, btnDetallesMin, ehDetallesExamen, label6, btnListadoPMayus, btnListadoProblemasMin, ehListadoProblemas, label5, btnIndicacionesMay, btnIndicacionesMin, ehIndicaciones, btnDiagnosticos, label15, tlpOpciones });
            tpConsultaGeneral.Location = new System.Drawing.Point(4, 22);
            tpConsultaGeneral.Name = "tpConsultaGeneral";
            tpConsultaGeneral.Padding = new System.Windows.Forms.Padding(3);
            tpConsultaGeneral.Size = new System.Drawing.Size(1072, 712);
            tpConsultaGeneral.TabIndex = 0;
            tpConsultaGeneral.Text = "Consulta general";
            // 
            // tpExamenFisicoGeneral
            // 
            tpExamenFisicoGeneral.BackColor = System.Drawing.Color.White;
            tpExamenFisicoGeneral.Controls.AddRange(new System.Windows.Forms.Control[] { label11, label4, txtTemperatura, label8, txtPeso, label10, txtICC, label18, txtTLLC, label19, txtFrecuenciaCardiaca, label20, txtFrecuenciaRespiratoria, label21, txtReflejos, label23, txtSaturacion, label24, txtPresionArterial, label25, cbMucosasGeneral, label14, label26, txtPalpacion, label27, txtObservaciones, guna2VSeparator1, label12, label16, label28, cbActitud, label29, cbHidratacion, label30, cbEstadoNutricional, label31, cbNodulos, label32, cbMucosas, label39, cbCavidadOral, label33, cbSistemaCardioVas, label34, cbSistemaRespiratorio, label35, cbSistemaDigestivo, label36, cbSistemaUrinario, label47, cbSistemaReproductivo, label46, cbSistemaMusc, label45, cbSistemaNervioso, label37, label44, cbPielAnexos, label43, cbOjos, label42, cbOidos });
            tpExamenFisicoGeneral.Location = new System.Drawing.Point(4, 22);
            tpExamenFisicoGeneral.Name = "tpExamenFisicoGeneral";
            tpExamenFisicoGeneral.Padding = new System.Windows.Forms.Padding(3);
            tpExamenFisicoGeneral.Size = new System.Drawing.Size(1072, 712);
            tpExamenFisicoGeneral.TabIndex = 1;
            tpExamenFisicoGeneral.Text = "Examen físico";
            // 
            // tcConsulta
            // 
            tcConsulta.Controls.Add(tpConsultaGeneral);
            tcConsulta.Controls.Add(tpExamenFisicoGeneral);
            tcConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            tcConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            tcConsulta.Location = new System.Drawing.Point(200, 62);
            tcConsulta.Name = "tcConsulta";
            tcConsulta.SelectedIndex = 0;
            tcConsulta.Size = new System.Drawing.Size(1080, 738);
            tcConsulta.TabIndex = 123;
            // 
            // frmRegistroConsultas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1280, 800);
            Controls.Add(tcConsulta);
            Controls.Add(panel2);
            Controls.Add(panel1);
            KeyPreview = true;
            Name = "frmRegistroConsultas";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Consulta - ";
            Load += frmConsultas_Load;
            cmsReceta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvReceta).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDiagnosticos).EndInit();
            pnlDiagnosticos.ResumeLayout(false);
            pnlDiagnosticos.PerformLayout();
            tlpOpciones.ResumeLayout(false);
            tpConsultaGeneral.ResumeLayout(false);
            tpConsultaGeneral.PerformLayout();
            tpExamenFisicoGeneral.ResumeLayout(false);
            tpExamenFisicoGeneral.PerformLayout();
            tcConsulta.ResumeLayout(false);
            gbProximoControl.ResumeLayout(false);
            gbProximoControl.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2Button btnAyudaIA;
        private System.Windows.Forms.Label lblProgramarConsulta;
    }
}
