using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    partial class frmGestionPropietariosMascotas
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Guna.UI2.AnimatorNS.Animation animation2 = new Guna.UI2.AnimatorNS.Animation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionPropietariosMascotas));
            tcPropietarioMascota = new TabControl();
            tpPropietario = new TabPage();
            guna2Button3 = new Guna.UI2.WinForms.Guna2Button();
            btnFotoPropietario = new Guna.UI2.WinForms.Guna2CircleButton();
            dtpFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
            pbFotoPropietario = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            btnDatosGeneralesPropietario = new Guna.UI2.WinForms.Guna2Button();
            txtDocumento = new Guna.UI2.WinForms.Guna2TextBox();
            label6 = new Label();
            cbSexo = new Guna.UI2.WinForms.Guna2ComboBox();
            cbTipoDocumento = new Guna.UI2.WinForms.Guna2ComboBox();
            label5 = new Label();
            label1 = new Label();
            label4 = new Label();
            txtNHC = new Guna.UI2.WinForms.Guna2TextBox();
            label21 = new Label();
            tpMascotas = new TabPage();
            btnTomarFoto = new Guna.UI2.WinForms.Guna2CircleButton();
            cbMascotas = new Guna.UI2.WinForms.Guna2ComboBox();
            pnlInformacionMascota = new Panel();
            lblConteoRemisiones = new Label();
            btnRemisiones = new Guna.UI2.WinForms.Guna2Button();
            lblConteoCirugia = new Label();
            btnCirugias = new Guna.UI2.WinForms.Guna2Button();
            btnDatosGenerales = new Guna.UI2.WinForms.Guna2Button();
            lblConteoGuarderia = new Label();
            btnConsultas = new Guna.UI2.WinForms.Guna2Button();
            btnVacunaciones = new Guna.UI2.WinForms.Guna2Button();
            lblConteoPeluqueria = new Label();
            btnFormulasMedicas = new Guna.UI2.WinForms.Guna2Button();
            btnPeluqueriaYSpa = new Guna.UI2.WinForms.Guna2Button();
            lblConteoImagenesDiagnost = new Label();
            btnDesparasitaciones = new Guna.UI2.WinForms.Guna2Button();
            lblConteoExamenesLab = new Label();
            btnHospitalizaciones = new Guna.UI2.WinForms.Guna2Button();
            lblConteoOrdenes = new Label();
            btnOrdenes = new Guna.UI2.WinForms.Guna2Button();
            lblConteoHospitalizaciones = new Label();
            btnExamenLaboratorio = new Guna.UI2.WinForms.Guna2Button();
            lblConteoDesparacitaciones = new Label();
            btnImagenesDiagnosticas = new Guna.UI2.WinForms.Guna2Button();
            lblFomulasConteoMedicas = new Label();
            lblConteoVacunas = new Label();
            btnGuarderia = new Guna.UI2.WinForms.Guna2Button();
            lblConteoConsultas = new Label();
            btnModificarFotoMascota = new Guna.UI2.WinForms.Guna2CircleButton();
            pbMascota = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            tcDatos = new TabControl();
            tpPropietarioDatos = new TabPage();
            txtDomicilioFiscal = new Guna.UI2.WinForms.Guna2TextBox();
            label32 = new Label();
            txtAbrirWhatsAppTelefono2 = new Guna.UI2.WinForms.Guna2Button();
            btnAbrirWhatsApp = new Guna.UI2.WinForms.Guna2Button();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            label31 = new Label();
            cbRegimenFiscal = new Guna.UI2.WinForms.Guna2ComboBox();
            label30 = new Label();
            txtCodigoPostal = new Guna.UI2.WinForms.Guna2TextBox();
            label26 = new Label();
            txtRazonSocial = new Guna.UI2.WinForms.Guna2TextBox();
            label25 = new Label();
            txtTelefono1 = new Guna.UI2.WinForms.Guna2TextBox();
            txtTelefono2 = new Guna.UI2.WinForms.Guna2TextBox();
            txtCorreoElectronico = new Guna.UI2.WinForms.Guna2TextBox();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            txtRFC = new Guna.UI2.WinForms.Guna2TextBox();
            label10 = new Label();
            label11 = new Label();
            txtDomicilio = new Guna.UI2.WinForms.Guna2TextBox();
            label8 = new Label();
            checkActivo = new Guna.UI2.WinForms.Guna2CheckBox();
            label2 = new Label();
            txtApMaterno = new Guna.UI2.WinForms.Guna2TextBox();
            label3 = new Label();
            txtApPaterno = new Guna.UI2.WinForms.Guna2TextBox();
            label9 = new Label();
            label7 = new Label();
            txtNombre = new Guna.UI2.WinForms.Guna2TextBox();
            tpMascotasDatos = new TabPage();
            lblStatus = new Label();
            gbMascota = new GroupBox();
            txtColorMascota = new Guna.UI2.WinForms.Guna2TextBox();
            label34 = new Label();
            cbTamaño = new Guna.UI2.WinForms.Guna2ComboBox();
            label33 = new Label();
            lblEdadMascota = new Label();
            label28 = new Label();
            checkEsterilizado = new Guna.UI2.WinForms.Guna2CheckBox();
            cbRaza = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtPeso = new DevExpress.XtraEditors.TextEdit();
            label19 = new Label();
            dtpFNacimientoMascotas = new DevExpress.XtraEditors.DateEdit();
            checkActivoMascota = new Guna.UI2.WinForms.Guna2CheckBox();
            txtNombreMascota = new Guna.UI2.WinForms.Guna2TextBox();
            label17 = new Label();
            lblFechaModificacion = new Label();
            label16 = new Label();
            label18 = new Label();
            lblFechaCreacion = new Label();
            checkPedigri = new Guna.UI2.WinForms.Guna2CheckBox();
            label15 = new Label();
            checkAptoParaConsumo = new Guna.UI2.WinForms.Guna2CheckBox();
            lblUltimaVisita = new Label();
            cbEcpecie = new Guna.UI2.WinForms.Guna2ComboBox();
            label29 = new Label();
            label27 = new Label();
            label20 = new Label();
            label22 = new Label();
            cbSexoMascota = new Guna.UI2.WinForms.Guna2ComboBox();
            label23 = new Label();
            label24 = new Label();
            tpContenedor = new TabPage();
            pnlContenedor = new Guna.UI2.WinForms.Guna2ShadowPanel();
            flpMascota = new FlowLayoutPanel();
            pnlNotas = new DevExpress.XtraEditors.PanelControl();
            btnCerrarNotas = new Guna.UI2.WinForms.Guna2Button();
            flpNotas = new FlowLayoutPanel();
            btnGuardarNota = new Guna.UI2.WinForms.Guna2Button();
            meNota = new DevExpress.XtraEditors.MemoEdit();
            geColor = new Guna.UI2.WinForms.Guna2Elipse(components);
            guna2Transition1 = new Guna.UI2.WinForms.Guna2Transition();
            btnHistorialVentas = new Guna.UI2.WinForms.Guna2Button();
            btnCartaResponsiva = new Guna.UI2.WinForms.Guna2Button();
            btnCertificadoDeSalud = new Guna.UI2.WinForms.Guna2Button();
            btnNotas = new Guna.UI2.WinForms.Guna2Button();
            BtnMascota = new Guna.UI2.WinForms.Guna2Button();
            btnNuevaCita = new Guna.UI2.WinForms.Guna2Button();
            btnPropietario = new Guna.UI2.WinForms.Guna2Button();
            btnModificarMascota = new Guna.UI2.WinForms.Guna2Button();
            btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            btnNuevaMascota = new Guna.UI2.WinForms.Guna2Button();
            btnContinuarPropietario = new Guna.UI2.WinForms.Guna2Button();
            btnCerrar = new Guna.UI2.WinForms.Guna2Button();
            btnPuntoDeVenta = new Guna.UI2.WinForms.Guna2Button();
            tcPropietarioMascota.SuspendLayout();
            tpPropietario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFotoPropietario).BeginInit();
            tpMascotas.SuspendLayout();
            pnlInformacionMascota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbMascota).BeginInit();
            tcDatos.SuspendLayout();
            tpPropietarioDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            tpMascotasDatos.SuspendLayout();
            gbMascota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbRaza.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPeso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFNacimientoMascotas.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFNacimientoMascotas.Properties).BeginInit();
            tpContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlNotas).BeginInit();
            pnlNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meNota.Properties).BeginInit();
            SuspendLayout();
            // 
            // tcPropietarioMascota
            // 
            tcPropietarioMascota.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tcPropietarioMascota.Controls.Add(tpPropietario);
            tcPropietarioMascota.Controls.Add(tpMascotas);
            guna2Transition1.SetDecoration(tcPropietarioMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            tcPropietarioMascota.Location = new Point(6, 23);
            tcPropietarioMascota.Name = "tcPropietarioMascota";
            tcPropietarioMascota.SelectedIndex = 0;
            tcPropietarioMascota.Size = new Size(363, 699);
            tcPropietarioMascota.TabIndex = 0;
            // 
            // tpPropietario
            // 
            tpPropietario.Controls.Add(guna2Button3);
            tpPropietario.Controls.Add(btnFotoPropietario);
            tpPropietario.Controls.Add(dtpFechaNacimiento);
            tpPropietario.Controls.Add(pbFotoPropietario);
            tpPropietario.Controls.Add(btnDatosGeneralesPropietario);
            tpPropietario.Controls.Add(txtDocumento);
            tpPropietario.Controls.Add(label6);
            tpPropietario.Controls.Add(cbSexo);
            tpPropietario.Controls.Add(cbTipoDocumento);
            tpPropietario.Controls.Add(label5);
            tpPropietario.Controls.Add(label1);
            tpPropietario.Controls.Add(label4);
            tpPropietario.Controls.Add(txtNHC);
            tpPropietario.Controls.Add(label21);
            guna2Transition1.SetDecoration(tpPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            tpPropietario.Location = new Point(4, 22);
            tpPropietario.Name = "tpPropietario";
            tpPropietario.Padding = new Padding(3);
            tpPropietario.Size = new Size(355, 673);
            tpPropietario.TabIndex = 0;
            tpPropietario.Text = "tabPage1";
            tpPropietario.UseVisualStyleBackColor = true;
            // 
            // guna2Button3
            // 
            guna2Button3.BackColor = Color.Transparent;
            guna2Button3.BackgroundImageLayout = ImageLayout.Zoom;
            guna2Button3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            guna2Button3.CheckedState.FillColor = Color.White;
            guna2Button3.CheckedState.Parent = guna2Button3;
            guna2Button3.Cursor = Cursors.Hand;
            guna2Button3.CustomImages.Parent = guna2Button3;
            guna2Transition1.SetDecoration(guna2Button3, Guna.UI2.AnimatorNS.DecorationType.None);
            guna2Button3.Enabled = false;
            guna2Button3.FillColor = Color.FromArgb(232, 244, 252);
            guna2Button3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            guna2Button3.ForeColor = Color.Gray;
            guna2Button3.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            guna2Button3.HoverState.Parent = guna2Button3;
            guna2Button3.Image = (Image)resources.GetObject("guna2Button3.Image");
            guna2Button3.ImageAlign = HorizontalAlignment.Left;
            guna2Button3.Location = new Point(6, 247);
            guna2Button3.Name = "guna2Button3";
            guna2Button3.PressedColor = SystemColors.ButtonFace;
            guna2Button3.ShadowDecoration.Parent = guna2Button3;
            guna2Button3.Size = new Size(330, 41);
            guna2Button3.TabIndex = 44;
            guna2Button3.Text = "Archivos Adjuntos";
            guna2Button3.Visible = false;
            // 
            // btnFotoPropietario
            // 
            btnFotoPropietario.CheckedState.Parent = btnFotoPropietario;
            btnFotoPropietario.CustomImages.Parent = btnFotoPropietario;
            guna2Transition1.SetDecoration(btnFotoPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            btnFotoPropietario.FillColor = Color.White;
            btnFotoPropietario.Font = new Font("Segoe UI", 9F);
            btnFotoPropietario.ForeColor = Color.White;
            btnFotoPropietario.HoverState.Parent = btnFotoPropietario;
            btnFotoPropietario.Image = (Image)resources.GetObject("btnFotoPropietario.Image");
            btnFotoPropietario.Location = new Point(106, 165);
            btnFotoPropietario.Name = "btnFotoPropietario";
            btnFotoPropietario.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            btnFotoPropietario.ShadowDecoration.Parent = btnFotoPropietario;
            btnFotoPropietario.Size = new Size(22, 21);
            btnFotoPropietario.TabIndex = 42;
            btnFotoPropietario.Click += btnFotoPropietario_Click;
            // 
            // dtpFechaNacimiento
            // 
            guna2Transition1.SetDecoration(dtpFechaNacimiento, Guna.UI2.AnimatorNS.DecorationType.None);
            dtpFechaNacimiento.EditValue = new DateTime(2024, 4, 21, 22, 53, 44, 462);
            dtpFechaNacimiento.Location = new Point(145, 511);
            dtpFechaNacimiento.Name = "dtpFechaNacimiento";
            dtpFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFechaNacimiento.Size = new Size(89, 20);
            dtpFechaNacimiento.TabIndex = 74;
            dtpFechaNacimiento.Visible = false;
            // 
            // pbFotoPropietario
            // 
            pbFotoPropietario.BackgroundImage = global::EvvoNor.Properties.Resources.usuario;
            pbFotoPropietario.BackgroundImageLayout = ImageLayout.Zoom;
            pbFotoPropietario.Cursor = Cursors.Hand;
            guna2Transition1.SetDecoration(pbFotoPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            pbFotoPropietario.Location = new Point(90, 24);
            pbFotoPropietario.Name = "pbFotoPropietario";
            pbFotoPropietario.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            pbFotoPropietario.ShadowDecoration.Parent = pbFotoPropietario;
            pbFotoPropietario.Size = new Size(162, 154);
            pbFotoPropietario.SizeMode = PictureBoxSizeMode.StretchImage;
            pbFotoPropietario.TabIndex = 41;
            pbFotoPropietario.TabStop = false;
            pbFotoPropietario.Click += pbFotoPropietario_Click;
            // 
            // btnDatosGeneralesPropietario
            // 
            btnDatosGeneralesPropietario.BackColor = Color.Transparent;
            btnDatosGeneralesPropietario.BackgroundImageLayout = ImageLayout.Zoom;
            btnDatosGeneralesPropietario.BorderRadius = 5;
            btnDatosGeneralesPropietario.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnDatosGeneralesPropietario.CheckedState.FillColor = SystemColors.MenuHighlight;
            btnDatosGeneralesPropietario.CheckedState.ForeColor = Color.White;
            btnDatosGeneralesPropietario.CheckedState.Parent = btnDatosGeneralesPropietario;
            btnDatosGeneralesPropietario.Cursor = Cursors.Hand;
            btnDatosGeneralesPropietario.CustomImages.Parent = btnDatosGeneralesPropietario;
            guna2Transition1.SetDecoration(btnDatosGeneralesPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            btnDatosGeneralesPropietario.FillColor = Color.FromArgb(232, 244, 252);
            btnDatosGeneralesPropietario.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDatosGeneralesPropietario.ForeColor = Color.Gray;
            btnDatosGeneralesPropietario.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            btnDatosGeneralesPropietario.HoverState.Parent = btnDatosGeneralesPropietario;
            btnDatosGeneralesPropietario.Image = (Image)resources.GetObject("btnDatosGeneralesPropietario.Image");
            btnDatosGeneralesPropietario.ImageAlign = HorizontalAlignment.Left;
            btnDatosGeneralesPropietario.Location = new Point(6, 200);
            btnDatosGeneralesPropietario.Name = "btnDatosGeneralesPropietario";
            btnDatosGeneralesPropietario.PressedColor = SystemColors.ButtonFace;
            btnDatosGeneralesPropietario.ShadowDecoration.Parent = btnDatosGeneralesPropietario;
            btnDatosGeneralesPropietario.Size = new Size(330, 41);
            btnDatosGeneralesPropietario.TabIndex = 7;
            btnDatosGeneralesPropietario.Text = "Datos generales";
            // 
            // txtDocumento
            // 
            txtDocumento.BorderRadius = 3;
            txtDocumento.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtDocumento, Guna.UI2.AnimatorNS.DecorationType.None);
            txtDocumento.DefaultText = "";
            txtDocumento.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtDocumento.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtDocumento.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtDocumento.DisabledState.Parent = txtDocumento;
            txtDocumento.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtDocumento.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDocumento.FocusedState.Parent = txtDocumento;
            txtDocumento.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDocumento.HoverState.Parent = txtDocumento;
            txtDocumento.Location = new Point(152, 418);
            txtDocumento.Name = "txtDocumento";
            txtDocumento.PasswordChar = '\0';
            txtDocumento.PlaceholderText = "";
            txtDocumento.SelectedText = "";
            txtDocumento.ShadowDecoration.Parent = txtDocumento;
            txtDocumento.Size = new Size(89, 36);
            txtDocumento.TabIndex = 8;
            txtDocumento.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            guna2Transition1.SetDecoration(label6, Guna.UI2.AnimatorNS.DecorationType.None);
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.DimGray;
            label6.Location = new Point(100, 469);
            label6.Name = "label6";
            label6.Size = new Size(35, 15);
            label6.TabIndex = 57;
            label6.Text = "Sexo";
            label6.Visible = false;
            // 
            // cbSexo
            // 
            cbSexo.BackColor = Color.Transparent;
            cbSexo.BorderRadius = 3;
            guna2Transition1.SetDecoration(cbSexo, Guna.UI2.AnimatorNS.DecorationType.None);
            cbSexo.DrawMode = DrawMode.OwnerDrawFixed;
            cbSexo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSexo.FocusedColor = Color.Empty;
            cbSexo.FocusedState.Parent = cbSexo;
            cbSexo.Font = new Font("Segoe UI", 10F);
            cbSexo.ForeColor = Color.FromArgb(68, 88, 112);
            cbSexo.FormattingEnabled = true;
            cbSexo.HoverState.Parent = cbSexo;
            cbSexo.ItemHeight = 30;
            cbSexo.Items.AddRange(new object[] { "Seleccione" });
            cbSexo.ItemsAppearance.Parent = cbSexo;
            cbSexo.Location = new Point(152, 460);
            cbSexo.Name = "cbSexo";
            cbSexo.ShadowDecoration.Parent = cbSexo;
            cbSexo.Size = new Size(89, 36);
            cbSexo.TabIndex = 3;
            cbSexo.Visible = false;
            // 
            // cbTipoDocumento
            // 
            cbTipoDocumento.BackColor = Color.Transparent;
            cbTipoDocumento.BorderRadius = 3;
            guna2Transition1.SetDecoration(cbTipoDocumento, Guna.UI2.AnimatorNS.DecorationType.None);
            cbTipoDocumento.DrawMode = DrawMode.OwnerDrawFixed;
            cbTipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipoDocumento.FocusedColor = Color.Empty;
            cbTipoDocumento.FocusedState.Parent = cbTipoDocumento;
            cbTipoDocumento.Font = new Font("Segoe UI", 10F);
            cbTipoDocumento.ForeColor = Color.FromArgb(68, 88, 112);
            cbTipoDocumento.FormattingEnabled = true;
            cbTipoDocumento.HoverState.Parent = cbTipoDocumento;
            cbTipoDocumento.ItemHeight = 30;
            cbTipoDocumento.Items.AddRange(new object[] { "Seleccione" });
            cbTipoDocumento.ItemsAppearance.Parent = cbTipoDocumento;
            cbTipoDocumento.Location = new Point(152, 377);
            cbTipoDocumento.Name = "cbTipoDocumento";
            cbTipoDocumento.ShadowDecoration.Parent = cbTipoDocumento;
            cbTipoDocumento.Size = new Size(89, 36);
            cbTipoDocumento.TabIndex = 7;
            cbTipoDocumento.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            guna2Transition1.SetDecoration(label5, Guna.UI2.AnimatorNS.DecorationType.None);
            label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.DimGray;
            label5.Location = new Point(37, 388);
            label5.Name = "label5";
            label5.Size = new Size(98, 15);
            label5.TabIndex = 55;
            label5.Text = "Tipo documento";
            label5.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            guna2Transition1.SetDecoration(label1, Guna.UI2.AnimatorNS.DecorationType.None);
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.DimGray;
            label1.Location = new Point(46, 510);
            label1.Name = "label1";
            label1.Size = new Size(82, 15);
            label1.TabIndex = 61;
            label1.Text = "F. Nacimiento";
            label1.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            guna2Transition1.SetDecoration(label4, Guna.UI2.AnimatorNS.DecorationType.None);
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.DimGray;
            label4.Location = new Point(62, 430);
            label4.Name = "label4";
            label4.Size = new Size(73, 15);
            label4.TabIndex = 54;
            label4.Text = "Documento";
            label4.Visible = false;
            // 
            // txtNHC
            // 
            txtNHC.BorderRadius = 5;
            txtNHC.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtNHC, Guna.UI2.AnimatorNS.DecorationType.None);
            txtNHC.DefaultText = "";
            txtNHC.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtNHC.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtNHC.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtNHC.DisabledState.Parent = txtNHC;
            txtNHC.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtNHC.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNHC.FocusedState.Parent = txtNHC;
            txtNHC.Font = new Font("Segoe UI", 9F);
            txtNHC.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNHC.HoverState.Parent = txtNHC;
            txtNHC.Location = new Point(65, 560);
            txtNHC.Margin = new Padding(5, 6, 5, 6);
            txtNHC.Name = "txtNHC";
            txtNHC.PasswordChar = '\0';
            txtNHC.PlaceholderText = "Identificador de mascota";
            txtNHC.SelectedText = "";
            txtNHC.ShadowDecoration.Parent = txtNHC;
            txtNHC.Size = new Size(267, 42);
            txtNHC.TabIndex = 1;
            txtNHC.Visible = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            guna2Transition1.SetDecoration(label21, Guna.UI2.AnimatorNS.DecorationType.None);
            label21.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.DimGray;
            label21.Location = new Point(20, 571);
            label21.Name = "label21";
            label21.Size = new Size(32, 15);
            label21.TabIndex = 54;
            label21.Text = "NHC";
            label21.Visible = false;
            // 
            // tpMascotas
            // 
            tpMascotas.Controls.Add(btnTomarFoto);
            tpMascotas.Controls.Add(cbMascotas);
            tpMascotas.Controls.Add(pnlInformacionMascota);
            tpMascotas.Controls.Add(btnModificarFotoMascota);
            tpMascotas.Controls.Add(pbMascota);
            guna2Transition1.SetDecoration(tpMascotas, Guna.UI2.AnimatorNS.DecorationType.None);
            tpMascotas.Location = new Point(4, 22);
            tpMascotas.Name = "tpMascotas";
            tpMascotas.Padding = new Padding(3);
            tpMascotas.Size = new Size(355, 673);
            tpMascotas.TabIndex = 1;
            tpMascotas.Text = "tabPage2";
            tpMascotas.UseVisualStyleBackColor = true;
            // 
            // btnTomarFoto
            // 
            btnTomarFoto.CheckedState.Parent = btnTomarFoto;
            btnTomarFoto.CustomImages.Parent = btnTomarFoto;
            guna2Transition1.SetDecoration(btnTomarFoto, Guna.UI2.AnimatorNS.DecorationType.None);
            btnTomarFoto.Enabled = false;
            btnTomarFoto.FillColor = Color.White;
            btnTomarFoto.Font = new Font("Segoe UI", 9F);
            btnTomarFoto.ForeColor = Color.White;
            btnTomarFoto.HoverState.Parent = btnTomarFoto;
            btnTomarFoto.Image = (Image)resources.GetObject("btnTomarFoto.Image");
            btnTomarFoto.ImageSize = new Size(24, 24);
            btnTomarFoto.Location = new Point(246, 117);
            btnTomarFoto.Name = "btnTomarFoto";
            btnTomarFoto.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            btnTomarFoto.ShadowDecoration.Parent = btnTomarFoto;
            btnTomarFoto.Size = new Size(26, 24);
            btnTomarFoto.TabIndex = 100;
            btnTomarFoto.Click += btnTomarFoto_Click;
            // 
            // cbMascotas
            // 
            cbMascotas.BackColor = Color.Transparent;
            cbMascotas.BorderRadius = 3;
            guna2Transition1.SetDecoration(cbMascotas, Guna.UI2.AnimatorNS.DecorationType.None);
            cbMascotas.DrawMode = DrawMode.OwnerDrawFixed;
            cbMascotas.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMascotas.FocusedColor = Color.Empty;
            cbMascotas.FocusedState.Parent = cbMascotas;
            cbMascotas.Font = new Font("Segoe UI", 10F);
            cbMascotas.ForeColor = Color.FromArgb(68, 88, 112);
            cbMascotas.FormattingEnabled = true;
            cbMascotas.HoverState.Parent = cbMascotas;
            cbMascotas.ItemHeight = 30;
            cbMascotas.Items.AddRange(new object[] { "Seleccione" });
            cbMascotas.ItemsAppearance.Parent = cbMascotas;
            cbMascotas.Location = new Point(33, 144);
            cbMascotas.Name = "cbMascotas";
            cbMascotas.ShadowDecoration.Parent = cbMascotas;
            cbMascotas.Size = new Size(267, 36);
            cbMascotas.TabIndex = 74;
            cbMascotas.SelectionChangeCommitted += cbMascotas_SelectionChangeCommitted;
            // 
            // pnlInformacionMascota
            // 
            pnlInformacionMascota.Controls.Add(lblConteoRemisiones);
            pnlInformacionMascota.Controls.Add(btnRemisiones);
            pnlInformacionMascota.Controls.Add(lblConteoCirugia);
            pnlInformacionMascota.Controls.Add(btnCirugias);
            pnlInformacionMascota.Controls.Add(btnDatosGenerales);
            pnlInformacionMascota.Controls.Add(lblConteoGuarderia);
            pnlInformacionMascota.Controls.Add(btnConsultas);
            pnlInformacionMascota.Controls.Add(btnVacunaciones);
            pnlInformacionMascota.Controls.Add(lblConteoPeluqueria);
            pnlInformacionMascota.Controls.Add(btnFormulasMedicas);
            pnlInformacionMascota.Controls.Add(btnPeluqueriaYSpa);
            pnlInformacionMascota.Controls.Add(lblConteoImagenesDiagnost);
            pnlInformacionMascota.Controls.Add(btnDesparasitaciones);
            pnlInformacionMascota.Controls.Add(lblConteoExamenesLab);
            pnlInformacionMascota.Controls.Add(btnHospitalizaciones);
            pnlInformacionMascota.Controls.Add(lblConteoOrdenes);
            pnlInformacionMascota.Controls.Add(btnOrdenes);
            pnlInformacionMascota.Controls.Add(lblConteoHospitalizaciones);
            pnlInformacionMascota.Controls.Add(btnExamenLaboratorio);
            pnlInformacionMascota.Controls.Add(lblConteoDesparacitaciones);
            pnlInformacionMascota.Controls.Add(btnImagenesDiagnosticas);
            pnlInformacionMascota.Controls.Add(lblFomulasConteoMedicas);
            pnlInformacionMascota.Controls.Add(lblConteoVacunas);
            pnlInformacionMascota.Controls.Add(btnGuarderia);
            pnlInformacionMascota.Controls.Add(lblConteoConsultas);
            guna2Transition1.SetDecoration(pnlInformacionMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            pnlInformacionMascota.Location = new Point(2, 181);
            pnlInformacionMascota.Name = "pnlInformacionMascota";
            pnlInformacionMascota.Size = new Size(351, 491);
            pnlInformacionMascota.TabIndex = 99;
            // 
            // lblConteoRemisiones
            // 
            lblConteoRemisiones.AutoSize = true;
            lblConteoRemisiones.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoRemisiones, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoRemisiones.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoRemisiones.ForeColor = Color.Black;
            lblConteoRemisiones.Location = new Point(308, 437);
            lblConteoRemisiones.Name = "lblConteoRemisiones";
            lblConteoRemisiones.Size = new Size(18, 20);
            lblConteoRemisiones.TabIndex = 100;
            lblConteoRemisiones.Text = "0";
            // 
            // btnRemisiones
            // 
            btnRemisiones.BackColor = Color.Transparent;
            btnRemisiones.BackgroundImageLayout = ImageLayout.Zoom;
            btnRemisiones.BorderRadius = 5;
            btnRemisiones.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnRemisiones.CheckedState.FillColor = SystemColors.Highlight;
            btnRemisiones.CheckedState.Parent = btnRemisiones;
            btnRemisiones.Cursor = Cursors.Hand;
            btnRemisiones.CustomImages.Parent = btnRemisiones;
            guna2Transition1.SetDecoration(btnRemisiones, Guna.UI2.AnimatorNS.DecorationType.None);
            btnRemisiones.FillColor = Color.FromArgb(232, 244, 252);
            btnRemisiones.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRemisiones.ForeColor = Color.Gray;
            btnRemisiones.HoverState.FillColor = SystemColors.Highlight;
            btnRemisiones.HoverState.ForeColor = Color.White;
            btnRemisiones.HoverState.Parent = btnRemisiones;
            btnRemisiones.Image = (Image)resources.GetObject("btnRemisiones.Image");
            btnRemisiones.ImageAlign = HorizontalAlignment.Left;
            btnRemisiones.ImageSize = new Size(24, 24);
            btnRemisiones.Location = new Point(8, 434);
            btnRemisiones.Name = "btnRemisiones";
            btnRemisiones.PressedColor = SystemColors.ButtonFace;
            btnRemisiones.ShadowDecoration.Parent = btnRemisiones;
            btnRemisiones.Size = new Size(299, 27);
            btnRemisiones.TabIndex = 99;
            btnRemisiones.Text = "Remisiones";
            btnRemisiones.Click += btnRemisiones_Click;
            // 
            // lblConteoCirugia
            // 
            lblConteoCirugia.AutoSize = true;
            lblConteoCirugia.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoCirugia, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoCirugia.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoCirugia.ForeColor = Color.Black;
            lblConteoCirugia.Location = new Point(308, 405);
            lblConteoCirugia.Name = "lblConteoCirugia";
            lblConteoCirugia.Size = new Size(18, 20);
            lblConteoCirugia.TabIndex = 98;
            lblConteoCirugia.Text = "0";
            // 
            // btnCirugias
            // 
            btnCirugias.BackColor = Color.Transparent;
            btnCirugias.BackgroundImageLayout = ImageLayout.Zoom;
            btnCirugias.BorderRadius = 5;
            btnCirugias.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnCirugias.CheckedState.FillColor = SystemColors.Highlight;
            btnCirugias.CheckedState.Parent = btnCirugias;
            btnCirugias.Cursor = Cursors.Hand;
            btnCirugias.CustomImages.Parent = btnCirugias;
            guna2Transition1.SetDecoration(btnCirugias, Guna.UI2.AnimatorNS.DecorationType.None);
            btnCirugias.FillColor = Color.FromArgb(232, 244, 252);
            btnCirugias.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCirugias.ForeColor = Color.Gray;
            btnCirugias.HoverState.FillColor = SystemColors.Highlight;
            btnCirugias.HoverState.ForeColor = Color.White;
            btnCirugias.HoverState.Parent = btnCirugias;
            btnCirugias.Image = (Image)resources.GetObject("btnCirugias.Image");
            btnCirugias.ImageAlign = HorizontalAlignment.Left;
            btnCirugias.ImageSize = new Size(24, 24);
            btnCirugias.Location = new Point(8, 401);
            btnCirugias.Name = "btnCirugias";
            btnCirugias.PressedColor = SystemColors.ButtonFace;
            btnCirugias.ShadowDecoration.Parent = btnCirugias;
            btnCirugias.Size = new Size(299, 27);
            btnCirugias.TabIndex = 97;
            btnCirugias.Text = "Cirugias";
            btnCirugias.Click += btnCirugias_Click;
            // 
            // btnDatosGenerales
            // 
            btnDatosGenerales.BackColor = Color.Transparent;
            btnDatosGenerales.BackgroundImageLayout = ImageLayout.Zoom;
            btnDatosGenerales.BorderRadius = 5;
            btnDatosGenerales.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnDatosGenerales.Checked = true;
            btnDatosGenerales.CheckedState.FillColor = Color.PaleGreen;
            btnDatosGenerales.CheckedState.ForeColor = Color.Black;
            btnDatosGenerales.CheckedState.Parent = btnDatosGenerales;
            btnDatosGenerales.Cursor = Cursors.Hand;
            btnDatosGenerales.CustomImages.Parent = btnDatosGenerales;
            guna2Transition1.SetDecoration(btnDatosGenerales, Guna.UI2.AnimatorNS.DecorationType.None);
            btnDatosGenerales.FillColor = Color.FromArgb(232, 244, 252);
            btnDatosGenerales.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDatosGenerales.ForeColor = Color.Gray;
            btnDatosGenerales.HoverState.FillColor = SystemColors.Highlight;
            btnDatosGenerales.HoverState.ForeColor = Color.White;
            btnDatosGenerales.HoverState.Parent = btnDatosGenerales;
            btnDatosGenerales.Image = (Image)resources.GetObject("btnDatosGenerales.Image");
            btnDatosGenerales.ImageAlign = HorizontalAlignment.Left;
            btnDatosGenerales.ImageSize = new Size(24, 24);
            btnDatosGenerales.Location = new Point(3, 12);
            btnDatosGenerales.Name = "btnDatosGenerales";
            btnDatosGenerales.PressedColor = SystemColors.ButtonFace;
            btnDatosGenerales.ShadowDecoration.Parent = btnDatosGenerales;
            btnDatosGenerales.Size = new Size(304, 44);
            btnDatosGenerales.TabIndex = 43;
            btnDatosGenerales.Text = "Datos generales";
            btnDatosGenerales.Click += btnDatosGenerales_Click;
            // 
            // lblConteoGuarderia
            // 
            lblConteoGuarderia.AutoSize = true;
            lblConteoGuarderia.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoGuarderia, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoGuarderia.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoGuarderia.ForeColor = Color.Black;
            lblConteoGuarderia.Location = new Point(308, 372);
            lblConteoGuarderia.Name = "lblConteoGuarderia";
            lblConteoGuarderia.Size = new Size(18, 20);
            lblConteoGuarderia.TabIndex = 96;
            lblConteoGuarderia.Text = "0";
            // 
            // btnConsultas
            // 
            btnConsultas.BackColor = Color.Transparent;
            btnConsultas.BackgroundImageLayout = ImageLayout.Zoom;
            btnConsultas.BorderRadius = 5;
            btnConsultas.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnConsultas.CheckedState.FillColor = SystemColors.Highlight;
            btnConsultas.CheckedState.Parent = btnConsultas;
            btnConsultas.Cursor = Cursors.Hand;
            btnConsultas.CustomImages.Parent = btnConsultas;
            guna2Transition1.SetDecoration(btnConsultas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnConsultas.FillColor = Color.FromArgb(232, 244, 252);
            btnConsultas.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnConsultas.ForeColor = Color.Gray;
            btnConsultas.HoverState.FillColor = SystemColors.Highlight;
            btnConsultas.HoverState.ForeColor = Color.White;
            btnConsultas.HoverState.Parent = btnConsultas;
            btnConsultas.Image = (Image)resources.GetObject("btnConsultas.Image");
            btnConsultas.ImageAlign = HorizontalAlignment.Left;
            btnConsultas.ImageSize = new Size(24, 24);
            btnConsultas.Location = new Point(8, 67);
            btnConsultas.Name = "btnConsultas";
            btnConsultas.PressedColor = SystemColors.ButtonFace;
            btnConsultas.ShadowDecoration.Parent = btnConsultas;
            btnConsultas.Size = new Size(299, 27);
            btnConsultas.TabIndex = 75;
            btnConsultas.Text = "Consultas";
            btnConsultas.Click += btnConsultas_Click;
            // 
            // btnVacunaciones
            // 
            btnVacunaciones.BackColor = Color.Transparent;
            btnVacunaciones.BackgroundImageLayout = ImageLayout.Zoom;
            btnVacunaciones.BorderRadius = 5;
            btnVacunaciones.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnVacunaciones.CheckedState.FillColor = SystemColors.Highlight;
            btnVacunaciones.CheckedState.Parent = btnVacunaciones;
            btnVacunaciones.Cursor = Cursors.Hand;
            btnVacunaciones.CustomImages.Parent = btnVacunaciones;
            guna2Transition1.SetDecoration(btnVacunaciones, Guna.UI2.AnimatorNS.DecorationType.None);
            btnVacunaciones.FillColor = Color.FromArgb(232, 244, 252);
            btnVacunaciones.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnVacunaciones.ForeColor = Color.Gray;
            btnVacunaciones.HoverState.FillColor = SystemColors.Highlight;
            btnVacunaciones.HoverState.ForeColor = Color.White;
            btnVacunaciones.HoverState.Parent = btnVacunaciones;
            btnVacunaciones.Image = (Image)resources.GetObject("btnVacunaciones.Image");
            btnVacunaciones.ImageAlign = HorizontalAlignment.Left;
            btnVacunaciones.ImageSize = new Size(24, 24);
            btnVacunaciones.Location = new Point(8, 302);
            btnVacunaciones.Name = "btnVacunaciones";
            btnVacunaciones.PressedColor = SystemColors.ButtonFace;
            btnVacunaciones.ShadowDecoration.Parent = btnVacunaciones;
            btnVacunaciones.Size = new Size(299, 27);
            btnVacunaciones.TabIndex = 76;
            btnVacunaciones.Text = "Vacunas";
            btnVacunaciones.Click += btnVacunaciones_Click;
            // 
            // lblConteoPeluqueria
            // 
            lblConteoPeluqueria.AutoSize = true;
            lblConteoPeluqueria.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoPeluqueria, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoPeluqueria.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoPeluqueria.ForeColor = Color.Black;
            lblConteoPeluqueria.Location = new Point(308, 273);
            lblConteoPeluqueria.Name = "lblConteoPeluqueria";
            lblConteoPeluqueria.Size = new Size(18, 20);
            lblConteoPeluqueria.TabIndex = 95;
            lblConteoPeluqueria.Text = "0";
            // 
            // btnFormulasMedicas
            // 
            btnFormulasMedicas.BackColor = Color.Transparent;
            btnFormulasMedicas.BackgroundImageLayout = ImageLayout.Zoom;
            btnFormulasMedicas.BorderRadius = 5;
            btnFormulasMedicas.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnFormulasMedicas.CheckedState.FillColor = SystemColors.Highlight;
            btnFormulasMedicas.CheckedState.Parent = btnFormulasMedicas;
            btnFormulasMedicas.Cursor = Cursors.Hand;
            btnFormulasMedicas.CustomImages.Parent = btnFormulasMedicas;
            guna2Transition1.SetDecoration(btnFormulasMedicas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnFormulasMedicas.FillColor = Color.FromArgb(232, 244, 252);
            btnFormulasMedicas.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFormulasMedicas.ForeColor = Color.Gray;
            btnFormulasMedicas.HoverState.FillColor = SystemColors.Highlight;
            btnFormulasMedicas.HoverState.ForeColor = Color.White;
            btnFormulasMedicas.HoverState.Parent = btnFormulasMedicas;
            btnFormulasMedicas.Image = (Image)resources.GetObject("btnFormulasMedicas.Image");
            btnFormulasMedicas.ImageAlign = HorizontalAlignment.Left;
            btnFormulasMedicas.ImageSize = new Size(24, 24);
            btnFormulasMedicas.Location = new Point(8, 203);
            btnFormulasMedicas.Name = "btnFormulasMedicas";
            btnFormulasMedicas.PressedColor = SystemColors.ButtonFace;
            btnFormulasMedicas.ShadowDecoration.Parent = btnFormulasMedicas;
            btnFormulasMedicas.Size = new Size(299, 27);
            btnFormulasMedicas.TabIndex = 77;
            btnFormulasMedicas.Text = "Fórmulas médicas";
            btnFormulasMedicas.Click += btnFormulasMedicas_Click;
            // 
            // btnPeluqueriaYSpa
            // 
            btnPeluqueriaYSpa.BackColor = Color.Transparent;
            btnPeluqueriaYSpa.BackgroundImageLayout = ImageLayout.Zoom;
            btnPeluqueriaYSpa.BorderRadius = 5;
            btnPeluqueriaYSpa.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnPeluqueriaYSpa.CheckedState.FillColor = SystemColors.Highlight;
            btnPeluqueriaYSpa.CheckedState.Parent = btnPeluqueriaYSpa;
            btnPeluqueriaYSpa.Cursor = Cursors.Hand;
            btnPeluqueriaYSpa.CustomImages.Parent = btnPeluqueriaYSpa;
            guna2Transition1.SetDecoration(btnPeluqueriaYSpa, Guna.UI2.AnimatorNS.DecorationType.None);
            btnPeluqueriaYSpa.FillColor = Color.FromArgb(232, 244, 252);
            btnPeluqueriaYSpa.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPeluqueriaYSpa.ForeColor = Color.Gray;
            btnPeluqueriaYSpa.HoverState.FillColor = SystemColors.Highlight;
            btnPeluqueriaYSpa.HoverState.ForeColor = Color.White;
            btnPeluqueriaYSpa.HoverState.Parent = btnPeluqueriaYSpa;
            btnPeluqueriaYSpa.Image = (Image)resources.GetObject("btnPeluqueriaYSpa.Image");
            btnPeluqueriaYSpa.ImageAlign = HorizontalAlignment.Left;
            btnPeluqueriaYSpa.ImageSize = new Size(24, 24);
            btnPeluqueriaYSpa.Location = new Point(8, 269);
            btnPeluqueriaYSpa.Name = "btnPeluqueriaYSpa";
            btnPeluqueriaYSpa.PressedColor = SystemColors.ButtonFace;
            btnPeluqueriaYSpa.ShadowDecoration.Parent = btnPeluqueriaYSpa;
            btnPeluqueriaYSpa.Size = new Size(299, 27);
            btnPeluqueriaYSpa.TabIndex = 83;
            btnPeluqueriaYSpa.Text = "Peluquería y spa";
            btnPeluqueriaYSpa.Click += btnPeluqueriaYSpa_Click;
            // 
            // lblConteoImagenesDiagnost
            // 
            lblConteoImagenesDiagnost.AutoSize = true;
            lblConteoImagenesDiagnost.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoImagenesDiagnost, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoImagenesDiagnost.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoImagenesDiagnost.ForeColor = Color.Black;
            lblConteoImagenesDiagnost.Location = new Point(308, 338);
            lblConteoImagenesDiagnost.Name = "lblConteoImagenesDiagnost";
            lblConteoImagenesDiagnost.Size = new Size(18, 20);
            lblConteoImagenesDiagnost.TabIndex = 94;
            lblConteoImagenesDiagnost.Text = "0";
            // 
            // btnDesparasitaciones
            // 
            btnDesparasitaciones.BackColor = Color.Transparent;
            btnDesparasitaciones.BackgroundImageLayout = ImageLayout.Zoom;
            btnDesparasitaciones.BorderRadius = 5;
            btnDesparasitaciones.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnDesparasitaciones.CheckedState.FillColor = SystemColors.Highlight;
            btnDesparasitaciones.CheckedState.Parent = btnDesparasitaciones;
            btnDesparasitaciones.Cursor = Cursors.Hand;
            btnDesparasitaciones.CustomImages.Parent = btnDesparasitaciones;
            guna2Transition1.SetDecoration(btnDesparasitaciones, Guna.UI2.AnimatorNS.DecorationType.None);
            btnDesparasitaciones.FillColor = Color.FromArgb(232, 244, 252);
            btnDesparasitaciones.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDesparasitaciones.ForeColor = Color.Gray;
            btnDesparasitaciones.HoverState.FillColor = SystemColors.Highlight;
            btnDesparasitaciones.HoverState.ForeColor = Color.White;
            btnDesparasitaciones.HoverState.Parent = btnDesparasitaciones;
            btnDesparasitaciones.Image = (Image)resources.GetObject("btnDesparasitaciones.Image");
            btnDesparasitaciones.ImageAlign = HorizontalAlignment.Left;
            btnDesparasitaciones.ImageSize = new Size(24, 24);
            btnDesparasitaciones.Location = new Point(8, 133);
            btnDesparasitaciones.Name = "btnDesparasitaciones";
            btnDesparasitaciones.PressedColor = SystemColors.ButtonFace;
            btnDesparasitaciones.ShadowDecoration.Parent = btnDesparasitaciones;
            btnDesparasitaciones.Size = new Size(299, 27);
            btnDesparasitaciones.TabIndex = 78;
            btnDesparasitaciones.Text = "Desparasitaciones";
            btnDesparasitaciones.Click += btnDesparasitaciones_Click;
            // 
            // lblConteoExamenesLab
            // 
            lblConteoExamenesLab.AutoSize = true;
            lblConteoExamenesLab.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoExamenesLab, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoExamenesLab.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoExamenesLab.ForeColor = Color.Black;
            lblConteoExamenesLab.Location = new Point(308, 239);
            lblConteoExamenesLab.Name = "lblConteoExamenesLab";
            lblConteoExamenesLab.Size = new Size(18, 20);
            lblConteoExamenesLab.TabIndex = 93;
            lblConteoExamenesLab.Text = "0";
            // 
            // btnHospitalizaciones
            // 
            btnHospitalizaciones.BackColor = Color.Transparent;
            btnHospitalizaciones.BackgroundImageLayout = ImageLayout.Zoom;
            btnHospitalizaciones.BorderRadius = 5;
            btnHospitalizaciones.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnHospitalizaciones.CheckedState.FillColor = SystemColors.Highlight;
            btnHospitalizaciones.CheckedState.Parent = btnHospitalizaciones;
            btnHospitalizaciones.Cursor = Cursors.Hand;
            btnHospitalizaciones.CustomImages.Parent = btnHospitalizaciones;
            guna2Transition1.SetDecoration(btnHospitalizaciones, Guna.UI2.AnimatorNS.DecorationType.None);
            btnHospitalizaciones.FillColor = Color.FromArgb(232, 244, 252);
            btnHospitalizaciones.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHospitalizaciones.ForeColor = Color.Gray;
            btnHospitalizaciones.HoverState.FillColor = SystemColors.Highlight;
            btnHospitalizaciones.HoverState.ForeColor = Color.White;
            btnHospitalizaciones.HoverState.Parent = btnHospitalizaciones;
            btnHospitalizaciones.Image = (Image)resources.GetObject("btnHospitalizaciones.Image");
            btnHospitalizaciones.ImageAlign = HorizontalAlignment.Left;
            btnHospitalizaciones.ImageSize = new Size(24, 24);
            btnHospitalizaciones.Location = new Point(8, 100);
            btnHospitalizaciones.Name = "btnHospitalizaciones";
            btnHospitalizaciones.PressedColor = SystemColors.ButtonFace;
            btnHospitalizaciones.ShadowDecoration.Parent = btnHospitalizaciones;
            btnHospitalizaciones.Size = new Size(299, 27);
            btnHospitalizaciones.TabIndex = 79;
            btnHospitalizaciones.Text = "Hospitalizaciones";
            btnHospitalizaciones.Click += btnHospitalizaciones_Click;
            // 
            // lblConteoOrdenes
            // 
            lblConteoOrdenes.AutoSize = true;
            lblConteoOrdenes.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoOrdenes, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoOrdenes.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoOrdenes.ForeColor = Color.Black;
            lblConteoOrdenes.Location = new Point(308, 174);
            lblConteoOrdenes.Name = "lblConteoOrdenes";
            lblConteoOrdenes.Size = new Size(18, 20);
            lblConteoOrdenes.TabIndex = 92;
            lblConteoOrdenes.Text = "0";
            // 
            // btnOrdenes
            // 
            btnOrdenes.BackColor = Color.Transparent;
            btnOrdenes.BackgroundImageLayout = ImageLayout.Zoom;
            btnOrdenes.BorderRadius = 5;
            btnOrdenes.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnOrdenes.CheckedState.FillColor = SystemColors.Highlight;
            btnOrdenes.CheckedState.Parent = btnOrdenes;
            btnOrdenes.Cursor = Cursors.Hand;
            btnOrdenes.CustomImages.Parent = btnOrdenes;
            guna2Transition1.SetDecoration(btnOrdenes, Guna.UI2.AnimatorNS.DecorationType.None);
            btnOrdenes.FillColor = Color.FromArgb(232, 244, 252);
            btnOrdenes.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOrdenes.ForeColor = Color.Gray;
            btnOrdenes.HoverState.FillColor = SystemColors.Highlight;
            btnOrdenes.HoverState.ForeColor = Color.White;
            btnOrdenes.HoverState.Parent = btnOrdenes;
            btnOrdenes.Image = (Image)resources.GetObject("btnOrdenes.Image");
            btnOrdenes.ImageAlign = HorizontalAlignment.Left;
            btnOrdenes.ImageSize = new Size(24, 24);
            btnOrdenes.Location = new Point(8, 170);
            btnOrdenes.Name = "btnOrdenes";
            btnOrdenes.PressedColor = SystemColors.ButtonFace;
            btnOrdenes.ShadowDecoration.Parent = btnOrdenes;
            btnOrdenes.Size = new Size(299, 27);
            btnOrdenes.TabIndex = 80;
            btnOrdenes.Text = "Órdenes";
            btnOrdenes.Click += btnOrdenes_Click;
            // 
            // lblConteoHospitalizaciones
            // 
            lblConteoHospitalizaciones.AutoSize = true;
            lblConteoHospitalizaciones.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoHospitalizaciones, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoHospitalizaciones.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoHospitalizaciones.ForeColor = Color.Black;
            lblConteoHospitalizaciones.Location = new Point(308, 104);
            lblConteoHospitalizaciones.Name = "lblConteoHospitalizaciones";
            lblConteoHospitalizaciones.Size = new Size(18, 20);
            lblConteoHospitalizaciones.TabIndex = 91;
            lblConteoHospitalizaciones.Text = "0";
            // 
            // btnExamenLaboratorio
            // 
            btnExamenLaboratorio.BackColor = Color.Transparent;
            btnExamenLaboratorio.BackgroundImageLayout = ImageLayout.Zoom;
            btnExamenLaboratorio.BorderRadius = 5;
            btnExamenLaboratorio.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnExamenLaboratorio.CheckedState.FillColor = SystemColors.Highlight;
            btnExamenLaboratorio.CheckedState.Parent = btnExamenLaboratorio;
            btnExamenLaboratorio.Cursor = Cursors.Hand;
            btnExamenLaboratorio.CustomImages.Parent = btnExamenLaboratorio;
            guna2Transition1.SetDecoration(btnExamenLaboratorio, Guna.UI2.AnimatorNS.DecorationType.None);
            btnExamenLaboratorio.FillColor = Color.FromArgb(232, 244, 252);
            btnExamenLaboratorio.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExamenLaboratorio.ForeColor = Color.Gray;
            btnExamenLaboratorio.HoverState.FillColor = SystemColors.Highlight;
            btnExamenLaboratorio.HoverState.ForeColor = Color.White;
            btnExamenLaboratorio.HoverState.Parent = btnExamenLaboratorio;
            btnExamenLaboratorio.Image = (Image)resources.GetObject("btnExamenLaboratorio.Image");
            btnExamenLaboratorio.ImageAlign = HorizontalAlignment.Left;
            btnExamenLaboratorio.ImageSize = new Size(24, 24);
            btnExamenLaboratorio.Location = new Point(8, 236);
            btnExamenLaboratorio.Name = "btnExamenLaboratorio";
            btnExamenLaboratorio.PressedColor = SystemColors.ButtonFace;
            btnExamenLaboratorio.ShadowDecoration.Parent = btnExamenLaboratorio;
            btnExamenLaboratorio.Size = new Size(299, 27);
            btnExamenLaboratorio.TabIndex = 81;
            btnExamenLaboratorio.Text = "Exámenes de laboratorio";
            btnExamenLaboratorio.Click += btnExamenLaboratorio_Click;
            // 
            // lblConteoDesparacitaciones
            // 
            lblConteoDesparacitaciones.AutoSize = true;
            lblConteoDesparacitaciones.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoDesparacitaciones, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoDesparacitaciones.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoDesparacitaciones.ForeColor = Color.Black;
            lblConteoDesparacitaciones.Location = new Point(308, 138);
            lblConteoDesparacitaciones.Name = "lblConteoDesparacitaciones";
            lblConteoDesparacitaciones.Size = new Size(18, 20);
            lblConteoDesparacitaciones.TabIndex = 90;
            lblConteoDesparacitaciones.Text = "0";
            // 
            // btnImagenesDiagnosticas
            // 
            btnImagenesDiagnosticas.BackColor = Color.Transparent;
            btnImagenesDiagnosticas.BackgroundImageLayout = ImageLayout.Zoom;
            btnImagenesDiagnosticas.BorderRadius = 5;
            btnImagenesDiagnosticas.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnImagenesDiagnosticas.CheckedState.FillColor = SystemColors.Highlight;
            btnImagenesDiagnosticas.CheckedState.Parent = btnImagenesDiagnosticas;
            btnImagenesDiagnosticas.Cursor = Cursors.Hand;
            btnImagenesDiagnosticas.CustomImages.Parent = btnImagenesDiagnosticas;
            guna2Transition1.SetDecoration(btnImagenesDiagnosticas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnImagenesDiagnosticas.FillColor = Color.FromArgb(232, 244, 252);
            btnImagenesDiagnosticas.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImagenesDiagnosticas.ForeColor = Color.Gray;
            btnImagenesDiagnosticas.HoverState.FillColor = SystemColors.Highlight;
            btnImagenesDiagnosticas.HoverState.ForeColor = Color.White;
            btnImagenesDiagnosticas.HoverState.Parent = btnImagenesDiagnosticas;
            btnImagenesDiagnosticas.Image = (Image)resources.GetObject("btnImagenesDiagnosticas.Image");
            btnImagenesDiagnosticas.ImageAlign = HorizontalAlignment.Left;
            btnImagenesDiagnosticas.ImageSize = new Size(24, 24);
            btnImagenesDiagnosticas.Location = new Point(8, 335);
            btnImagenesDiagnosticas.Name = "btnImagenesDiagnosticas";
            btnImagenesDiagnosticas.PressedColor = SystemColors.ButtonFace;
            btnImagenesDiagnosticas.ShadowDecoration.Parent = btnImagenesDiagnosticas;
            btnImagenesDiagnosticas.Size = new Size(299, 27);
            btnImagenesDiagnosticas.TabIndex = 82;
            btnImagenesDiagnosticas.Text = "Imágenes diagnósticas";
            btnImagenesDiagnosticas.Click += btnImagenesDiagnosticas_Click;
            // 
            // lblFomulasConteoMedicas
            // 
            lblFomulasConteoMedicas.AutoSize = true;
            lblFomulasConteoMedicas.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblFomulasConteoMedicas, Guna.UI2.AnimatorNS.DecorationType.None);
            lblFomulasConteoMedicas.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblFomulasConteoMedicas.ForeColor = Color.Black;
            lblFomulasConteoMedicas.Location = new Point(308, 207);
            lblFomulasConteoMedicas.Name = "lblFomulasConteoMedicas";
            lblFomulasConteoMedicas.Size = new Size(18, 20);
            lblFomulasConteoMedicas.TabIndex = 89;
            lblFomulasConteoMedicas.Text = "0";
            // 
            // lblConteoVacunas
            // 
            lblConteoVacunas.AutoSize = true;
            lblConteoVacunas.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoVacunas, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoVacunas.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lblConteoVacunas.ForeColor = Color.Black;
            lblConteoVacunas.Location = new Point(308, 306);
            lblConteoVacunas.Name = "lblConteoVacunas";
            lblConteoVacunas.Size = new Size(18, 20);
            lblConteoVacunas.TabIndex = 88;
            lblConteoVacunas.Text = "0";
            // 
            // btnGuarderia
            // 
            btnGuarderia.BackColor = Color.Transparent;
            btnGuarderia.BackgroundImageLayout = ImageLayout.Zoom;
            btnGuarderia.BorderRadius = 5;
            btnGuarderia.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnGuarderia.CheckedState.FillColor = SystemColors.Highlight;
            btnGuarderia.CheckedState.Parent = btnGuarderia;
            btnGuarderia.Cursor = Cursors.Hand;
            btnGuarderia.CustomImages.Parent = btnGuarderia;
            guna2Transition1.SetDecoration(btnGuarderia, Guna.UI2.AnimatorNS.DecorationType.None);
            btnGuarderia.FillColor = Color.FromArgb(232, 244, 252);
            btnGuarderia.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGuarderia.ForeColor = Color.Gray;
            btnGuarderia.HoverState.FillColor = SystemColors.Highlight;
            btnGuarderia.HoverState.ForeColor = Color.White;
            btnGuarderia.HoverState.Parent = btnGuarderia;
            btnGuarderia.Image = (Image)resources.GetObject("btnGuarderia.Image");
            btnGuarderia.ImageAlign = HorizontalAlignment.Left;
            btnGuarderia.ImageSize = new Size(24, 24);
            btnGuarderia.Location = new Point(8, 368);
            btnGuarderia.Name = "btnGuarderia";
            btnGuarderia.PressedColor = SystemColors.ButtonFace;
            btnGuarderia.ShadowDecoration.Parent = btnGuarderia;
            btnGuarderia.Size = new Size(299, 27);
            btnGuarderia.TabIndex = 84;
            btnGuarderia.Text = "Guardería";
            btnGuarderia.Click += btnGuarderia_Click;
            // 
            // lblConteoConsultas
            // 
            lblConteoConsultas.AutoSize = true;
            lblConteoConsultas.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(lblConteoConsultas, Guna.UI2.AnimatorNS.DecorationType.None);
            lblConteoConsultas.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblConteoConsultas.ForeColor = Color.Black;
            lblConteoConsultas.Location = new Point(308, 70);
            lblConteoConsultas.Name = "lblConteoConsultas";
            lblConteoConsultas.Size = new Size(18, 20);
            lblConteoConsultas.TabIndex = 87;
            lblConteoConsultas.Text = "0";
            // 
            // btnModificarFotoMascota
            // 
            btnModificarFotoMascota.CheckedState.Parent = btnModificarFotoMascota;
            btnModificarFotoMascota.CustomImages.Parent = btnModificarFotoMascota;
            guna2Transition1.SetDecoration(btnModificarFotoMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            btnModificarFotoMascota.Enabled = false;
            btnModificarFotoMascota.FillColor = Color.White;
            btnModificarFotoMascota.Font = new Font("Segoe UI", 9F);
            btnModificarFotoMascota.ForeColor = Color.White;
            btnModificarFotoMascota.HoverState.Parent = btnModificarFotoMascota;
            btnModificarFotoMascota.Image = (Image)resources.GetObject("btnModificarFotoMascota.Image");
            btnModificarFotoMascota.Location = new Point(85, 118);
            btnModificarFotoMascota.Name = "btnModificarFotoMascota";
            btnModificarFotoMascota.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            btnModificarFotoMascota.ShadowDecoration.Parent = btnModificarFotoMascota;
            btnModificarFotoMascota.Size = new Size(26, 23);
            btnModificarFotoMascota.TabIndex = 45;
            btnModificarFotoMascota.Click += btnModificarFotoMascota_Click;
            // 
            // pbMascota
            // 
            pbMascota.BackgroundImageLayout = ImageLayout.Zoom;
            pbMascota.Cursor = Cursors.Hand;
            guna2Transition1.SetDecoration(pbMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            pbMascota.Location = new Point(110, 7);
            pbMascota.Name = "pbMascota";
            pbMascota.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            pbMascota.ShadowDecoration.Parent = pbMascota;
            pbMascota.Size = new Size(137, 130);
            pbMascota.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMascota.TabIndex = 44;
            pbMascota.TabStop = false;
            pbMascota.Click += pbMascota_Click;
            // 
            // tcDatos
            // 
            tcDatos.Alignment = TabAlignment.Bottom;
            tcDatos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tcDatos.Controls.Add(tpPropietarioDatos);
            tcDatos.Controls.Add(tpMascotasDatos);
            tcDatos.Controls.Add(tpContenedor);
            guna2Transition1.SetDecoration(tcDatos, Guna.UI2.AnimatorNS.DecorationType.None);
            tcDatos.Location = new Point(368, 44);
            tcDatos.Name = "tcDatos";
            tcDatos.SelectedIndex = 0;
            tcDatos.Size = new Size(977, 706);
            tcDatos.TabIndex = 0;
            // 
            // tpPropietarioDatos
            // 
            tpPropietarioDatos.BackColor = Color.White;
            tpPropietarioDatos.Controls.Add(txtDomicilioFiscal);
            tpPropietarioDatos.Controls.Add(label32);
            tpPropietarioDatos.Controls.Add(txtAbrirWhatsAppTelefono2);
            tpPropietarioDatos.Controls.Add(btnAbrirWhatsApp);
            tpPropietarioDatos.Controls.Add(separatorControl1);
            tpPropietarioDatos.Controls.Add(label31);
            tpPropietarioDatos.Controls.Add(cbRegimenFiscal);
            tpPropietarioDatos.Controls.Add(label30);
            tpPropietarioDatos.Controls.Add(txtCodigoPostal);
            tpPropietarioDatos.Controls.Add(label26);
            tpPropietarioDatos.Controls.Add(txtRazonSocial);
            tpPropietarioDatos.Controls.Add(label25);
            tpPropietarioDatos.Controls.Add(txtTelefono1);
            tpPropietarioDatos.Controls.Add(txtTelefono2);
            tpPropietarioDatos.Controls.Add(txtCorreoElectronico);
            tpPropietarioDatos.Controls.Add(label14);
            tpPropietarioDatos.Controls.Add(label13);
            tpPropietarioDatos.Controls.Add(label12);
            tpPropietarioDatos.Controls.Add(txtRFC);
            tpPropietarioDatos.Controls.Add(label10);
            tpPropietarioDatos.Controls.Add(label11);
            tpPropietarioDatos.Controls.Add(txtDomicilio);
            tpPropietarioDatos.Controls.Add(label8);
            tpPropietarioDatos.Controls.Add(checkActivo);
            tpPropietarioDatos.Controls.Add(label2);
            tpPropietarioDatos.Controls.Add(txtApMaterno);
            tpPropietarioDatos.Controls.Add(label3);
            tpPropietarioDatos.Controls.Add(txtApPaterno);
            tpPropietarioDatos.Controls.Add(label9);
            tpPropietarioDatos.Controls.Add(label7);
            tpPropietarioDatos.Controls.Add(txtNombre);
            guna2Transition1.SetDecoration(tpPropietarioDatos, Guna.UI2.AnimatorNS.DecorationType.None);
            tpPropietarioDatos.Location = new Point(4, 4);
            tpPropietarioDatos.Name = "tpPropietarioDatos";
            tpPropietarioDatos.Padding = new Padding(3);
            tpPropietarioDatos.Size = new Size(969, 680);
            tpPropietarioDatos.TabIndex = 0;
            tpPropietarioDatos.Text = "q";
            // 
            // txtDomicilioFiscal
            // 
            txtDomicilioFiscal.BorderRadius = 5;
            txtDomicilioFiscal.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtDomicilioFiscal, Guna.UI2.AnimatorNS.DecorationType.None);
            txtDomicilioFiscal.DefaultText = "";
            txtDomicilioFiscal.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtDomicilioFiscal.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtDomicilioFiscal.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilioFiscal.DisabledState.Parent = txtDomicilioFiscal;
            txtDomicilioFiscal.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilioFiscal.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilioFiscal.FocusedState.Parent = txtDomicilioFiscal;
            txtDomicilioFiscal.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilioFiscal.HoverState.Parent = txtDomicilioFiscal;
            txtDomicilioFiscal.Location = new Point(133, 526);
            txtDomicilioFiscal.Margin = new Padding(4, 5, 4, 5);
            txtDomicilioFiscal.Multiline = true;
            txtDomicilioFiscal.Name = "txtDomicilioFiscal";
            txtDomicilioFiscal.PasswordChar = '\0';
            txtDomicilioFiscal.PlaceholderText = "Domicilio Fiscal";
            txtDomicilioFiscal.SelectedText = "";
            txtDomicilioFiscal.ShadowDecoration.Parent = txtDomicilioFiscal;
            txtDomicilioFiscal.Size = new Size(358, 50);
            txtDomicilioFiscal.TabIndex = 9;
            // 
            // label32
            // 
            label32.AutoSize = true;
            guna2Transition1.SetDecoration(label32, Guna.UI2.AnimatorNS.DecorationType.None);
            label32.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.DimGray;
            label32.Location = new Point(33, 536);
            label32.Name = "label32";
            label32.Size = new Size(91, 15);
            label32.TabIndex = 95;
            label32.Text = "Domicilio Fiscal";
            // 
            // txtAbrirWhatsAppTelefono2
            // 
            txtAbrirWhatsAppTelefono2.BorderRadius = 3;
            txtAbrirWhatsAppTelefono2.CheckedState.Parent = txtAbrirWhatsAppTelefono2;
            txtAbrirWhatsAppTelefono2.Cursor = Cursors.Hand;
            txtAbrirWhatsAppTelefono2.CustomImages.Parent = txtAbrirWhatsAppTelefono2;
            guna2Transition1.SetDecoration(txtAbrirWhatsAppTelefono2, Guna.UI2.AnimatorNS.DecorationType.None);
            txtAbrirWhatsAppTelefono2.FillColor = Color.DarkGray;
            txtAbrirWhatsAppTelefono2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtAbrirWhatsAppTelefono2.ForeColor = Color.White;
            txtAbrirWhatsAppTelefono2.HoverState.Parent = txtAbrirWhatsAppTelefono2;
            txtAbrirWhatsAppTelefono2.Image = (Image)resources.GetObject("txtAbrirWhatsAppTelefono2.Image");
            txtAbrirWhatsAppTelefono2.ImageSize = new Size(24, 24);
            txtAbrirWhatsAppTelefono2.Location = new Point(493, 296);
            txtAbrirWhatsAppTelefono2.Name = "txtAbrirWhatsAppTelefono2";
            txtAbrirWhatsAppTelefono2.ShadowDecoration.Parent = txtAbrirWhatsAppTelefono2;
            txtAbrirWhatsAppTelefono2.Size = new Size(24, 24);
            txtAbrirWhatsAppTelefono2.TabIndex = 93;
            txtAbrirWhatsAppTelefono2.Click += txtAbrirWhatsAppTelefono2_Click;
            // 
            // btnAbrirWhatsApp
            // 
            btnAbrirWhatsApp.BorderRadius = 3;
            btnAbrirWhatsApp.CheckedState.Parent = btnAbrirWhatsApp;
            btnAbrirWhatsApp.Cursor = Cursors.Hand;
            btnAbrirWhatsApp.CustomImages.Parent = btnAbrirWhatsApp;
            guna2Transition1.SetDecoration(btnAbrirWhatsApp, Guna.UI2.AnimatorNS.DecorationType.None);
            btnAbrirWhatsApp.FillColor = Color.DarkGray;
            btnAbrirWhatsApp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnAbrirWhatsApp.ForeColor = Color.White;
            btnAbrirWhatsApp.HoverState.Parent = btnAbrirWhatsApp;
            btnAbrirWhatsApp.Image = (Image)resources.GetObject("btnAbrirWhatsApp.Image");
            btnAbrirWhatsApp.ImageSize = new Size(24, 24);
            btnAbrirWhatsApp.Location = new Point(493, 249);
            btnAbrirWhatsApp.Name = "btnAbrirWhatsApp";
            btnAbrirWhatsApp.ShadowDecoration.Parent = btnAbrirWhatsApp;
            btnAbrirWhatsApp.Size = new Size(24, 24);
            btnAbrirWhatsApp.TabIndex = 92;
            btnAbrirWhatsApp.Click += btnAbrirWhatsApp_Click;
            // 
            // separatorControl1
            // 
            separatorControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2Transition1.SetDecoration(separatorControl1, Guna.UI2.AnimatorNS.DecorationType.None);
            separatorControl1.Location = new Point(12, 411);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new Size(942, 23);
            separatorControl1.TabIndex = 82;
            // 
            // label31
            // 
            label31.AutoSize = true;
            guna2Transition1.SetDecoration(label31, Guna.UI2.AnimatorNS.DecorationType.None);
            label31.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.ForeColor = Color.DimGray;
            label31.Location = new Point(130, 394);
            label31.Name = "label31";
            label31.Size = new Size(82, 15);
            label31.TabIndex = 81;
            label31.Text = "Datos fiscales";
            // 
            // cbRegimenFiscal
            // 
            cbRegimenFiscal.BackColor = Color.Transparent;
            cbRegimenFiscal.BorderRadius = 3;
            guna2Transition1.SetDecoration(cbRegimenFiscal, Guna.UI2.AnimatorNS.DecorationType.None);
            cbRegimenFiscal.DrawMode = DrawMode.OwnerDrawFixed;
            cbRegimenFiscal.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegimenFiscal.FocusedColor = Color.Empty;
            cbRegimenFiscal.FocusedState.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Font = new Font("Segoe UI", 10F);
            cbRegimenFiscal.ForeColor = Color.FromArgb(68, 88, 112);
            cbRegimenFiscal.FormattingEnabled = true;
            cbRegimenFiscal.HoverState.Parent = cbRegimenFiscal;
            cbRegimenFiscal.ItemHeight = 30;
            cbRegimenFiscal.Items.AddRange(new object[] { "Seleccione" });
            cbRegimenFiscal.ItemsAppearance.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Location = new Point(133, 630);
            cbRegimenFiscal.Name = "cbRegimenFiscal";
            cbRegimenFiscal.ShadowDecoration.Parent = cbRegimenFiscal;
            cbRegimenFiscal.Size = new Size(358, 36);
            cbRegimenFiscal.TabIndex = 11;
            // 
            // label30
            // 
            label30.AutoSize = true;
            guna2Transition1.SetDecoration(label30, Guna.UI2.AnimatorNS.DecorationType.None);
            label30.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.ForeColor = Color.DimGray;
            label30.Location = new Point(41, 643);
            label30.Name = "label30";
            label30.Size = new Size(89, 15);
            label30.TabIndex = 80;
            label30.Text = "Régimen Fiscal";
            // 
            // txtCodigoPostal
            // 
            txtCodigoPostal.BorderRadius = 5;
            txtCodigoPostal.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtCodigoPostal, Guna.UI2.AnimatorNS.DecorationType.None);
            txtCodigoPostal.DefaultText = "";
            txtCodigoPostal.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtCodigoPostal.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtCodigoPostal.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtCodigoPostal.DisabledState.Parent = txtCodigoPostal;
            txtCodigoPostal.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtCodigoPostal.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCodigoPostal.FocusedState.Parent = txtCodigoPostal;
            txtCodigoPostal.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCodigoPostal.HoverState.Parent = txtCodigoPostal;
            txtCodigoPostal.Location = new Point(133, 480);
            txtCodigoPostal.Margin = new Padding(4, 5, 4, 5);
            txtCodigoPostal.Name = "txtCodigoPostal";
            txtCodigoPostal.PasswordChar = '\0';
            txtCodigoPostal.PlaceholderText = "Código Postal (5 dígitos)";
            txtCodigoPostal.SelectedText = "";
            txtCodigoPostal.ShadowDecoration.Parent = txtCodigoPostal;
            txtCodigoPostal.Size = new Size(358, 36);
            txtCodigoPostal.TabIndex = 8;
            // 
            // label26
            // 
            label26.AutoSize = true;
            guna2Transition1.SetDecoration(label26, Guna.UI2.AnimatorNS.DecorationType.None);
            label26.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.DimGray;
            label26.Location = new Point(43, 491);
            label26.Name = "label26";
            label26.Size = new Size(81, 15);
            label26.TabIndex = 78;
            label26.Text = "Codigo postal";
            // 
            // txtRazonSocial
            // 
            txtRazonSocial.BorderRadius = 5;
            txtRazonSocial.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtRazonSocial, Guna.UI2.AnimatorNS.DecorationType.None);
            txtRazonSocial.DefaultText = "";
            txtRazonSocial.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtRazonSocial.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtRazonSocial.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtRazonSocial.DisabledState.Parent = txtRazonSocial;
            txtRazonSocial.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtRazonSocial.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRazonSocial.FocusedState.Parent = txtRazonSocial;
            txtRazonSocial.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRazonSocial.HoverState.Parent = txtRazonSocial;
            txtRazonSocial.IconLeftSize = new Size(17, 17);
            txtRazonSocial.Location = new Point(133, 434);
            txtRazonSocial.Margin = new Padding(4, 5, 4, 5);
            txtRazonSocial.Name = "txtRazonSocial";
            txtRazonSocial.PasswordChar = '\0';
            txtRazonSocial.PlaceholderText = "Ingresa la razón social de la empresa";
            txtRazonSocial.SelectedText = "";
            txtRazonSocial.ShadowDecoration.Parent = txtRazonSocial;
            txtRazonSocial.Size = new Size(358, 36);
            txtRazonSocial.TabIndex = 7;
            // 
            // label25
            // 
            label25.AutoSize = true;
            guna2Transition1.SetDecoration(label25, Guna.UI2.AnimatorNS.DecorationType.None);
            label25.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.DimGray;
            label25.Location = new Point(48, 446);
            label25.Name = "label25";
            label25.Size = new Size(76, 15);
            label25.TabIndex = 76;
            label25.Text = "Razón Social";
            // 
            // txtTelefono1
            // 
            txtTelefono1.BorderRadius = 5;
            txtTelefono1.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtTelefono1, Guna.UI2.AnimatorNS.DecorationType.None);
            txtTelefono1.DefaultText = "";
            txtTelefono1.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtTelefono1.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtTelefono1.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtTelefono1.DisabledState.Parent = txtTelefono1;
            txtTelefono1.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtTelefono1.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtTelefono1.FocusedState.Parent = txtTelefono1;
            txtTelefono1.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtTelefono1.HoverState.Parent = txtTelefono1;
            txtTelefono1.IconLeft = (Image)resources.GetObject("txtTelefono1.IconLeft");
            txtTelefono1.IconLeftSize = new Size(17, 17);
            txtTelefono1.Location = new Point(133, 244);
            txtTelefono1.Margin = new Padding(4, 5, 4, 5);
            txtTelefono1.Name = "txtTelefono1";
            txtTelefono1.PasswordChar = '\0';
            txtTelefono1.PlaceholderText = "Número de contacto";
            txtTelefono1.SelectedText = "";
            txtTelefono1.ShadowDecoration.Parent = txtTelefono1;
            txtTelefono1.Size = new Size(358, 36);
            txtTelefono1.TabIndex = 4;
            // 
            // txtTelefono2
            // 
            txtTelefono2.BorderRadius = 5;
            txtTelefono2.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtTelefono2, Guna.UI2.AnimatorNS.DecorationType.None);
            txtTelefono2.DefaultText = "";
            txtTelefono2.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtTelefono2.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtTelefono2.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtTelefono2.DisabledState.Parent = txtTelefono2;
            txtTelefono2.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtTelefono2.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtTelefono2.FocusedState.Parent = txtTelefono2;
            txtTelefono2.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtTelefono2.HoverState.Parent = txtTelefono2;
            txtTelefono2.IconLeft = (Image)resources.GetObject("txtTelefono2.IconLeft");
            txtTelefono2.IconLeftSize = new Size(17, 17);
            txtTelefono2.Location = new Point(133, 290);
            txtTelefono2.Margin = new Padding(4, 5, 4, 5);
            txtTelefono2.Name = "txtTelefono2";
            txtTelefono2.PasswordChar = '\0';
            txtTelefono2.PlaceholderText = "Número de contacto adicional";
            txtTelefono2.SelectedText = "";
            txtTelefono2.ShadowDecoration.Parent = txtTelefono2;
            txtTelefono2.Size = new Size(358, 36);
            txtTelefono2.TabIndex = 5;
            // 
            // txtCorreoElectronico
            // 
            txtCorreoElectronico.BorderRadius = 5;
            txtCorreoElectronico.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtCorreoElectronico, Guna.UI2.AnimatorNS.DecorationType.None);
            txtCorreoElectronico.DefaultText = "";
            txtCorreoElectronico.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtCorreoElectronico.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtCorreoElectronico.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtCorreoElectronico.DisabledState.Parent = txtCorreoElectronico;
            txtCorreoElectronico.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtCorreoElectronico.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCorreoElectronico.FocusedState.Parent = txtCorreoElectronico;
            txtCorreoElectronico.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtCorreoElectronico.HoverState.Parent = txtCorreoElectronico;
            txtCorreoElectronico.IconLeft = (Image)resources.GetObject("txtCorreoElectronico.IconLeft");
            txtCorreoElectronico.IconLeftSize = new Size(17, 17);
            txtCorreoElectronico.Location = new Point(133, 336);
            txtCorreoElectronico.Margin = new Padding(4, 5, 4, 5);
            txtCorreoElectronico.Name = "txtCorreoElectronico";
            txtCorreoElectronico.PasswordChar = '\0';
            txtCorreoElectronico.PlaceholderText = "Email de contacto para comunicaciones";
            txtCorreoElectronico.SelectedText = "";
            txtCorreoElectronico.ShadowDecoration.Parent = txtCorreoElectronico;
            txtCorreoElectronico.Size = new Size(358, 36);
            txtCorreoElectronico.TabIndex = 6;
            // 
            // label14
            // 
            label14.AutoSize = true;
            guna2Transition1.SetDecoration(label14, Guna.UI2.AnimatorNS.DecorationType.None);
            label14.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.DimGray;
            label14.Location = new Point(80, 348);
            label14.Name = "label14";
            label14.Size = new Size(36, 15);
            label14.TabIndex = 73;
            label14.Text = "Email";
            // 
            // label13
            // 
            label13.AutoSize = true;
            guna2Transition1.SetDecoration(label13, Guna.UI2.AnimatorNS.DecorationType.None);
            label13.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.DimGray;
            label13.Location = new Point(9, 301);
            label13.Name = "label13";
            label13.Size = new Size(107, 15);
            label13.TabIndex = 71;
            label13.Text = "Telefono adicional";
            // 
            // label12
            // 
            label12.AutoSize = true;
            guna2Transition1.SetDecoration(label12, Guna.UI2.AnimatorNS.DecorationType.None);
            label12.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.DimGray;
            label12.Location = new Point(60, 255);
            label12.Name = "label12";
            label12.Size = new Size(56, 15);
            label12.TabIndex = 69;
            label12.Text = "Telefono";
            // 
            // txtRFC
            // 
            txtRFC.BorderRadius = 5;
            txtRFC.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtRFC, Guna.UI2.AnimatorNS.DecorationType.None);
            txtRFC.DefaultText = "";
            txtRFC.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtRFC.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtRFC.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtRFC.DisabledState.Parent = txtRFC;
            txtRFC.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtRFC.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRFC.FocusedState.Parent = txtRFC;
            txtRFC.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtRFC.HoverState.Parent = txtRFC;
            txtRFC.Location = new Point(133, 586);
            txtRFC.Margin = new Padding(4, 5, 4, 5);
            txtRFC.Name = "txtRFC";
            txtRFC.PasswordChar = '\0';
            txtRFC.PlaceholderText = "RFC (completo, con homoclave)";
            txtRFC.SelectedText = "";
            txtRFC.ShadowDecoration.Parent = txtRFC;
            txtRFC.Size = new Size(358, 36);
            txtRFC.TabIndex = 10;
            // 
            // label10
            // 
            label10.AutoSize = true;
            guna2Transition1.SetDecoration(label10, Guna.UI2.AnimatorNS.DecorationType.None);
            label10.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.DimGray;
            label10.Location = new Point(57, 160);
            label10.Name = "label10";
            label10.Size = new Size(59, 15);
            label10.TabIndex = 65;
            label10.Text = "Domicilio";
            // 
            // label11
            // 
            label11.AutoSize = true;
            guna2Transition1.SetDecoration(label11, Guna.UI2.AnimatorNS.DecorationType.None);
            label11.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.DimGray;
            label11.Location = new Point(88, 597);
            label11.Name = "label11";
            label11.Size = new Size(36, 15);
            label11.TabIndex = 67;
            label11.Text = "R.F.C.";
            // 
            // txtDomicilio
            // 
            txtDomicilio.BorderRadius = 5;
            txtDomicilio.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtDomicilio, Guna.UI2.AnimatorNS.DecorationType.None);
            txtDomicilio.DefaultText = "";
            txtDomicilio.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtDomicilio.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtDomicilio.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilio.DisabledState.Parent = txtDomicilio;
            txtDomicilio.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtDomicilio.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilio.FocusedState.Parent = txtDomicilio;
            txtDomicilio.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtDomicilio.HoverState.Parent = txtDomicilio;
            txtDomicilio.Location = new Point(133, 149);
            txtDomicilio.Margin = new Padding(4, 5, 4, 5);
            txtDomicilio.Multiline = true;
            txtDomicilio.Name = "txtDomicilio";
            txtDomicilio.PasswordChar = '\0';
            txtDomicilio.PlaceholderText = "Domicilio del propietario";
            txtDomicilio.SelectedText = "";
            txtDomicilio.ShadowDecoration.Parent = txtDomicilio;
            txtDomicilio.Size = new Size(358, 85);
            txtDomicilio.TabIndex = 3;
            // 
            // label8
            // 
            label8.AutoSize = true;
            guna2Transition1.SetDecoration(label8, Guna.UI2.AnimatorNS.DecorationType.None);
            label8.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.DimGray;
            label8.Location = new Point(475, 527);
            label8.Name = "label8";
            label8.Size = new Size(31, 15);
            label8.TabIndex = 62;
            label8.Text = "Tipo";
            label8.Visible = false;
            // 
            // checkActivo
            // 
            checkActivo.AutoSize = true;
            checkActivo.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            checkActivo.CheckedState.BorderRadius = 2;
            checkActivo.CheckedState.BorderThickness = 0;
            checkActivo.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            checkActivo.Checked = true;
            checkActivo.CheckState = CheckState.Checked;
            guna2Transition1.SetDecoration(checkActivo, Guna.UI2.AnimatorNS.DecorationType.None);
            checkActivo.Location = new Point(498, 22);
            checkActivo.Name = "checkActivo";
            checkActivo.Size = new Size(56, 17);
            checkActivo.TabIndex = 59;
            checkActivo.Text = "Activo";
            checkActivo.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            checkActivo.UncheckedState.BorderRadius = 2;
            checkActivo.UncheckedState.BorderThickness = 0;
            checkActivo.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            checkActivo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            guna2Transition1.SetDecoration(label2, Guna.UI2.AnimatorNS.DecorationType.None);
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.DimGray;
            label2.Location = new Point(13, 115);
            label2.Name = "label2";
            label2.Size = new Size(103, 15);
            label2.TabIndex = 53;
            label2.Text = "Apellido materno";
            // 
            // txtApMaterno
            // 
            txtApMaterno.BorderRadius = 5;
            txtApMaterno.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtApMaterno, Guna.UI2.AnimatorNS.DecorationType.None);
            txtApMaterno.DefaultText = "";
            txtApMaterno.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtApMaterno.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtApMaterno.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtApMaterno.DisabledState.Parent = txtApMaterno;
            txtApMaterno.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtApMaterno.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtApMaterno.FocusedState.Parent = txtApMaterno;
            txtApMaterno.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtApMaterno.HoverState.Parent = txtApMaterno;
            txtApMaterno.Location = new Point(133, 103);
            txtApMaterno.Margin = new Padding(4, 5, 4, 5);
            txtApMaterno.Name = "txtApMaterno";
            txtApMaterno.PasswordChar = '\0';
            txtApMaterno.PlaceholderText = "Segundo Apellido";
            txtApMaterno.SelectedText = "";
            txtApMaterno.ShadowDecoration.Parent = txtApMaterno;
            txtApMaterno.Size = new Size(358, 36);
            txtApMaterno.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            guna2Transition1.SetDecoration(label3, Guna.UI2.AnimatorNS.DecorationType.None);
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.DimGray;
            label3.Location = new Point(17, 68);
            label3.Name = "label3";
            label3.Size = new Size(99, 15);
            label3.TabIndex = 51;
            label3.Text = "Apellido paterno";
            // 
            // txtApPaterno
            // 
            txtApPaterno.BorderRadius = 5;
            txtApPaterno.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtApPaterno, Guna.UI2.AnimatorNS.DecorationType.None);
            txtApPaterno.DefaultText = "";
            txtApPaterno.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtApPaterno.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtApPaterno.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtApPaterno.DisabledState.Parent = txtApPaterno;
            txtApPaterno.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtApPaterno.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtApPaterno.FocusedState.Parent = txtApPaterno;
            txtApPaterno.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtApPaterno.HoverState.Parent = txtApPaterno;
            txtApPaterno.Location = new Point(133, 57);
            txtApPaterno.Margin = new Padding(4, 5, 4, 5);
            txtApPaterno.Name = "txtApPaterno";
            txtApPaterno.PasswordChar = '\0';
            txtApPaterno.PlaceholderText = "Primer Apellido";
            txtApPaterno.SelectedText = "";
            txtApPaterno.ShadowDecoration.Parent = txtApPaterno;
            txtApPaterno.Size = new Size(358, 36);
            txtApPaterno.TabIndex = 1;
            // 
            // label9
            // 
            label9.AutoSize = true;
            guna2Transition1.SetDecoration(label9, Guna.UI2.AnimatorNS.DecorationType.None);
            label9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Red;
            label9.Location = new Point(115, 21);
            label9.Name = "label9";
            label9.Size = new Size(15, 14);
            label9.TabIndex = 49;
            label9.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            guna2Transition1.SetDecoration(label7, Guna.UI2.AnimatorNS.DecorationType.None);
            label7.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.DimGray;
            label7.Location = new Point(63, 21);
            label7.Name = "label7";
            label7.Size = new Size(53, 15);
            label7.TabIndex = 48;
            label7.Text = "Nombre";
            // 
            // txtNombre
            // 
            txtNombre.BorderRadius = 5;
            txtNombre.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtNombre, Guna.UI2.AnimatorNS.DecorationType.None);
            txtNombre.DefaultText = "";
            txtNombre.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtNombre.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtNombre.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtNombre.DisabledState.Parent = txtNombre;
            txtNombre.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtNombre.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNombre.FocusedState.Parent = txtNombre;
            txtNombre.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNombre.HoverState.Parent = txtNombre;
            txtNombre.Location = new Point(133, 11);
            txtNombre.Margin = new Padding(4, 5, 4, 5);
            txtNombre.Name = "txtNombre";
            txtNombre.PasswordChar = '\0';
            txtNombre.PlaceholderText = "Nombres";
            txtNombre.SelectedText = "";
            txtNombre.ShadowDecoration.Parent = txtNombre;
            txtNombre.Size = new Size(358, 36);
            txtNombre.TabIndex = 0;
            // 
            // tpMascotasDatos
            // 
            tpMascotasDatos.Controls.Add(lblStatus);
            tpMascotasDatos.Controls.Add(gbMascota);
            guna2Transition1.SetDecoration(tpMascotasDatos, Guna.UI2.AnimatorNS.DecorationType.None);
            tpMascotasDatos.Location = new Point(4, 4);
            tpMascotasDatos.Name = "tpMascotasDatos";
            tpMascotasDatos.Padding = new Padding(3);
            tpMascotasDatos.Size = new Size(969, 680);
            tpMascotasDatos.TabIndex = 1;
            tpMascotasDatos.Text = "tabPage2";
            tpMascotasDatos.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            guna2Transition1.SetDecoration(lblStatus, Guna.UI2.AnimatorNS.DecorationType.None);
            lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ForeColor = Color.DodgerBlue;
            lblStatus.Location = new Point(100, 34);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(0, 15);
            lblStatus.TabIndex = 87;
            // 
            // gbMascota
            // 
            gbMascota.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbMascota.BackColor = Color.White;
            gbMascota.Controls.Add(txtColorMascota);
            gbMascota.Controls.Add(label34);
            gbMascota.Controls.Add(cbTamaño);
            gbMascota.Controls.Add(label33);
            gbMascota.Controls.Add(lblEdadMascota);
            gbMascota.Controls.Add(label28);
            gbMascota.Controls.Add(checkEsterilizado);
            gbMascota.Controls.Add(cbRaza);
            gbMascota.Controls.Add(txtPeso);
            gbMascota.Controls.Add(label19);
            gbMascota.Controls.Add(dtpFNacimientoMascotas);
            gbMascota.Controls.Add(checkActivoMascota);
            gbMascota.Controls.Add(txtNombreMascota);
            gbMascota.Controls.Add(label17);
            gbMascota.Controls.Add(lblFechaModificacion);
            gbMascota.Controls.Add(label16);
            gbMascota.Controls.Add(label18);
            gbMascota.Controls.Add(lblFechaCreacion);
            gbMascota.Controls.Add(checkPedigri);
            gbMascota.Controls.Add(label15);
            gbMascota.Controls.Add(checkAptoParaConsumo);
            gbMascota.Controls.Add(lblUltimaVisita);
            gbMascota.Controls.Add(cbEcpecie);
            gbMascota.Controls.Add(label29);
            gbMascota.Controls.Add(label27);
            gbMascota.Controls.Add(label20);
            gbMascota.Controls.Add(label22);
            gbMascota.Controls.Add(cbSexoMascota);
            gbMascota.Controls.Add(label23);
            gbMascota.Controls.Add(label24);
            guna2Transition1.SetDecoration(gbMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            gbMascota.Enabled = false;
            gbMascota.Location = new Point(6, 7);
            gbMascota.Name = "gbMascota";
            gbMascota.Size = new Size(956, 706);
            gbMascota.TabIndex = 88;
            gbMascota.TabStop = false;
            // 
            // txtColorMascota
            // 
            txtColorMascota.BorderRadius = 5;
            txtColorMascota.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtColorMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            txtColorMascota.DefaultText = "";
            txtColorMascota.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtColorMascota.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtColorMascota.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtColorMascota.DisabledState.Parent = txtColorMascota;
            txtColorMascota.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtColorMascota.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtColorMascota.FocusedState.Parent = txtColorMascota;
            txtColorMascota.Font = new Font("Segoe UI", 9F);
            txtColorMascota.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtColorMascota.HoverState.Parent = txtColorMascota;
            txtColorMascota.Location = new Point(89, 365);
            txtColorMascota.Margin = new Padding(5, 6, 5, 6);
            txtColorMascota.Name = "txtColorMascota";
            txtColorMascota.PasswordChar = '\0';
            txtColorMascota.PlaceholderText = "Color de la mascota";
            txtColorMascota.SelectedText = "";
            txtColorMascota.ShadowDecoration.Parent = txtColorMascota;
            txtColorMascota.Size = new Size(267, 42);
            txtColorMascota.TabIndex = 6;
            // 
            // label34
            // 
            label34.AutoSize = true;
            guna2Transition1.SetDecoration(label34, Guna.UI2.AnimatorNS.DecorationType.None);
            label34.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label34.ForeColor = Color.DimGray;
            label34.Location = new Point(43, 378);
            label34.Name = "label34";
            label34.Size = new Size(36, 15);
            label34.TabIndex = 94;
            label34.Text = "Color";
            // 
            // cbTamaño
            // 
            cbTamaño.BackColor = Color.Transparent;
            cbTamaño.BorderRadius = 5;
            guna2Transition1.SetDecoration(cbTamaño, Guna.UI2.AnimatorNS.DecorationType.None);
            cbTamaño.DrawMode = DrawMode.OwnerDrawFixed;
            cbTamaño.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTamaño.FocusedColor = Color.Empty;
            cbTamaño.FocusedState.Parent = cbTamaño;
            cbTamaño.Font = new Font("Segoe UI", 9F);
            cbTamaño.ForeColor = Color.FromArgb(68, 88, 112);
            cbTamaño.FormattingEnabled = true;
            cbTamaño.HoverState.Parent = cbTamaño;
            cbTamaño.ItemHeight = 30;
            cbTamaño.ItemsAppearance.Parent = cbTamaño;
            cbTamaño.Location = new Point(89, 280);
            cbTamaño.Name = "cbTamaño";
            cbTamaño.ShadowDecoration.Parent = cbTamaño;
            cbTamaño.Size = new Size(267, 36);
            cbTamaño.TabIndex = 4;
            // 
            // label33
            // 
            label33.AutoSize = true;
            guna2Transition1.SetDecoration(label33, Guna.UI2.AnimatorNS.DecorationType.None);
            label33.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label33.ForeColor = Color.DimGray;
            label33.Location = new Point(28, 288);
            label33.Name = "label33";
            label33.Size = new Size(50, 15);
            label33.TabIndex = 93;
            label33.Text = "Tamaño";
            // 
            // lblEdadMascota
            // 
            lblEdadMascota.AutoSize = true;
            guna2Transition1.SetDecoration(lblEdadMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            lblEdadMascota.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEdadMascota.ForeColor = Color.DimGray;
            lblEdadMascota.Location = new Point(94, 258);
            lblEdadMascota.Name = "lblEdadMascota";
            lblEdadMascota.Size = new Size(0, 15);
            lblEdadMascota.TabIndex = 91;
            // 
            // label28
            // 
            label28.AutoSize = true;
            guna2Transition1.SetDecoration(label28, Guna.UI2.AnimatorNS.DecorationType.None);
            label28.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label28.ForeColor = Color.DimGray;
            label28.Location = new Point(45, 258);
            label28.Name = "label28";
            label28.Size = new Size(33, 15);
            label28.TabIndex = 90;
            label28.Text = "Edad";
            // 
            // checkEsterilizado
            // 
            checkEsterilizado.AutoSize = true;
            checkEsterilizado.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            checkEsterilizado.CheckedState.BorderRadius = 2;
            checkEsterilizado.CheckedState.BorderThickness = 0;
            checkEsterilizado.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            guna2Transition1.SetDecoration(checkEsterilizado, Guna.UI2.AnimatorNS.DecorationType.None);
            checkEsterilizado.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            checkEsterilizado.Location = new Point(25, 465);
            checkEsterilizado.Name = "checkEsterilizado";
            checkEsterilizado.Size = new Size(99, 19);
            checkEsterilizado.TabIndex = 8;
            checkEsterilizado.Text = "¿Esterilizado?";
            checkEsterilizado.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            checkEsterilizado.UncheckedState.BorderRadius = 2;
            checkEsterilizado.UncheckedState.BorderThickness = 0;
            checkEsterilizado.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            checkEsterilizado.UseVisualStyleBackColor = true;
            // 
            // cbRaza
            // 
            guna2Transition1.SetDecoration(cbRaza, Guna.UI2.AnimatorNS.DecorationType.None);
            cbRaza.Location = new Point(89, 147);
            cbRaza.Name = "cbRaza";
            cbRaza.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            cbRaza.Properties.Appearance.Options.UseFont = true;
            cbRaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbRaza.Properties.PopupView = searchLookUpEdit1View;
            cbRaza.Size = new Size(267, 22);
            cbRaza.TabIndex = 2;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtPeso
            // 
            guna2Transition1.SetDecoration(txtPeso, Guna.UI2.AnimatorNS.DecorationType.None);
            txtPeso.Location = new Point(89, 328);
            txtPeso.Name = "txtPeso";
            txtPeso.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPeso.Properties.Appearance.Options.UseFont = true;
            txtPeso.Properties.ContextImageOptions.Image = (Image)resources.GetObject("txtPeso.Properties.ContextImageOptions.Image");
            txtPeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPeso.Properties.MaskSettings.Set("mask", "n2");
            txtPeso.Properties.MaxLength = 7;
            txtPeso.Size = new Size(111, 28);
            txtPeso.Click += txtPeso_Click;
            txtPeso.TabIndex = 5;
            // 
            // label19
            // 
            label19.AutoSize = true;
            guna2Transition1.SetDecoration(label19, Guna.UI2.AnimatorNS.DecorationType.None);
            label19.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.DimGray;
            label19.Location = new Point(198, 334);
            label19.Name = "label19";
            label19.Size = new Size(24, 15);
            label19.TabIndex = 89;
            label19.Text = "KG";
            // 
            // dtpFNacimientoMascotas
            // 
            guna2Transition1.SetDecoration(dtpFNacimientoMascotas, Guna.UI2.AnimatorNS.DecorationType.None);
            dtpFNacimientoMascotas.EditValue = null;
            dtpFNacimientoMascotas.Location = new Point(90, 217);
            dtpFNacimientoMascotas.Name = "dtpFNacimientoMascotas";
            dtpFNacimientoMascotas.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            dtpFNacimientoMascotas.Properties.Appearance.Options.UseFont = true;
            dtpFNacimientoMascotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFNacimientoMascotas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFNacimientoMascotas.Size = new Size(267, 22);
            dtpFNacimientoMascotas.TabIndex = 3;
            dtpFNacimientoMascotas.EditValueChanged += dtpFNacimientoMascotas_EditValueChanged;
            dtpFNacimientoMascotas.TextChanged += dtpFNacimientoMascotas_TextChanged;
            dtpFNacimientoMascotas.KeyDown += dtpFNacimientoMascotas_KeyDown;
            // 
            // checkActivoMascota
            // 
            checkActivoMascota.AutoSize = true;
            checkActivoMascota.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            checkActivoMascota.CheckedState.BorderRadius = 2;
            checkActivoMascota.CheckedState.BorderThickness = 0;
            checkActivoMascota.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            checkActivoMascota.Checked = true;
            checkActivoMascota.CheckState = CheckState.Checked;
            guna2Transition1.SetDecoration(checkActivoMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            checkActivoMascota.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            checkActivoMascota.Location = new Point(25, 440);
            checkActivoMascota.Name = "checkActivoMascota";
            checkActivoMascota.Size = new Size(51, 19);
            checkActivoMascota.TabIndex = 7;
            checkActivoMascota.Text = "Vivo";
            checkActivoMascota.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            checkActivoMascota.UncheckedState.BorderRadius = 2;
            checkActivoMascota.UncheckedState.BorderThickness = 0;
            checkActivoMascota.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            checkActivoMascota.UseVisualStyleBackColor = true;
            // 
            // txtNombreMascota
            // 
            txtNombreMascota.BorderRadius = 5;
            txtNombreMascota.Cursor = Cursors.IBeam;
            guna2Transition1.SetDecoration(txtNombreMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            txtNombreMascota.DefaultText = "";
            txtNombreMascota.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtNombreMascota.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtNombreMascota.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtNombreMascota.DisabledState.Parent = txtNombreMascota;
            txtNombreMascota.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtNombreMascota.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNombreMascota.FocusedState.Parent = txtNombreMascota;
            txtNombreMascota.Font = new Font("Segoe UI", 9F);
            txtNombreMascota.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtNombreMascota.HoverState.Parent = txtNombreMascota;
            txtNombreMascota.Location = new Point(89, 54);
            txtNombreMascota.Margin = new Padding(5, 6, 5, 6);
            txtNombreMascota.Name = "txtNombreMascota";
            txtNombreMascota.PasswordChar = '\0';
            txtNombreMascota.PlaceholderText = "Nombre Mascota";
            txtNombreMascota.SelectedText = "";
            txtNombreMascota.ShadowDecoration.Parent = txtNombreMascota;
            txtNombreMascota.Size = new Size(267, 42);
            txtNombreMascota.TabIndex = 0;
            // 
            // label17
            // 
            label17.AutoSize = true;
            guna2Transition1.SetDecoration(label17, Guna.UI2.AnimatorNS.DecorationType.None);
            label17.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.ForeColor = Color.DimGray;
            label17.Location = new Point(23, 63);
            label17.Name = "label17";
            label17.Size = new Size(53, 15);
            label17.TabIndex = 51;
            label17.Text = "Nombre";
            // 
            // lblFechaModificacion
            // 
            lblFechaModificacion.AutoSize = true;
            guna2Transition1.SetDecoration(lblFechaModificacion, Guna.UI2.AnimatorNS.DecorationType.None);
            lblFechaModificacion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFechaModificacion.ForeColor = Color.DimGray;
            lblFechaModificacion.Location = new Point(94, 577);
            lblFechaModificacion.Name = "lblFechaModificacion";
            lblFechaModificacion.Size = new Size(12, 15);
            lblFechaModificacion.TabIndex = 8;
            lblFechaModificacion.Text = "-";
            // 
            // label16
            // 
            label16.AutoSize = true;
            guna2Transition1.SetDecoration(label16, Guna.UI2.AnimatorNS.DecorationType.None);
            label16.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.Red;
            label16.Location = new Point(75, 63);
            label16.Name = "label16";
            label16.Size = new Size(15, 14);
            label16.TabIndex = 52;
            label16.Text = "*";
            // 
            // label18
            // 
            label18.AutoSize = true;
            guna2Transition1.SetDecoration(label18, Guna.UI2.AnimatorNS.DecorationType.None);
            label18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.ForeColor = Color.DimGray;
            label18.Location = new Point(15, 577);
            label18.Name = "label18";
            label18.Size = new Size(71, 15);
            label18.TabIndex = 80;
            label18.Text = "Modificado:";
            // 
            // lblFechaCreacion
            // 
            lblFechaCreacion.AutoSize = true;
            guna2Transition1.SetDecoration(lblFechaCreacion, Guna.UI2.AnimatorNS.DecorationType.None);
            lblFechaCreacion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFechaCreacion.ForeColor = Color.DimGray;
            lblFechaCreacion.Location = new Point(94, 549);
            lblFechaCreacion.Name = "lblFechaCreacion";
            lblFechaCreacion.Size = new Size(12, 15);
            lblFechaCreacion.TabIndex = 7;
            lblFechaCreacion.Text = "-";
            // 
            // checkPedigri
            // 
            checkPedigri.AutoSize = true;
            checkPedigri.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            checkPedigri.CheckedState.BorderRadius = 2;
            checkPedigri.CheckedState.BorderThickness = 0;
            checkPedigri.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            guna2Transition1.SetDecoration(checkPedigri, Guna.UI2.AnimatorNS.DecorationType.None);
            checkPedigri.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            checkPedigri.Location = new Point(25, 490);
            checkPedigri.Name = "checkPedigri";
            checkPedigri.Size = new Size(65, 19);
            checkPedigri.TabIndex = 9;
            checkPedigri.Text = "Pedigrí";
            checkPedigri.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            checkPedigri.UncheckedState.BorderRadius = 2;
            checkPedigri.UncheckedState.BorderThickness = 0;
            checkPedigri.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            checkPedigri.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            label15.AutoSize = true;
            guna2Transition1.SetDecoration(label15, Guna.UI2.AnimatorNS.DecorationType.None);
            label15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.DimGray;
            label15.Location = new Point(15, 549);
            label15.Name = "label15";
            label15.Size = new Size(48, 15);
            label15.TabIndex = 77;
            label15.Text = "Creado:";
            // 
            // checkAptoParaConsumo
            // 
            checkAptoParaConsumo.AutoSize = true;
            checkAptoParaConsumo.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            checkAptoParaConsumo.CheckedState.BorderRadius = 2;
            checkAptoParaConsumo.CheckedState.BorderThickness = 0;
            checkAptoParaConsumo.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            guna2Transition1.SetDecoration(checkAptoParaConsumo, Guna.UI2.AnimatorNS.DecorationType.None);
            checkAptoParaConsumo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            checkAptoParaConsumo.Location = new Point(-2, 638);
            checkAptoParaConsumo.Name = "checkAptoParaConsumo";
            checkAptoParaConsumo.Size = new Size(133, 19);
            checkAptoParaConsumo.TabIndex = 10;
            checkAptoParaConsumo.Text = "Apto para consumo";
            checkAptoParaConsumo.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            checkAptoParaConsumo.UncheckedState.BorderRadius = 2;
            checkAptoParaConsumo.UncheckedState.BorderThickness = 0;
            checkAptoParaConsumo.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            checkAptoParaConsumo.UseVisualStyleBackColor = true;
            checkAptoParaConsumo.Visible = false;
            // 
            // lblUltimaVisita
            // 
            lblUltimaVisita.AutoSize = true;
            guna2Transition1.SetDecoration(lblUltimaVisita, Guna.UI2.AnimatorNS.DecorationType.None);
            lblUltimaVisita.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblUltimaVisita.ForeColor = Color.DimGray;
            lblUltimaVisita.Location = new Point(94, 605);
            lblUltimaVisita.Name = "lblUltimaVisita";
            lblUltimaVisita.Size = new Size(12, 15);
            lblUltimaVisita.TabIndex = 9;
            lblUltimaVisita.Text = "-";
            // 
            // cbEcpecie
            // 
            cbEcpecie.BackColor = Color.Transparent;
            cbEcpecie.BorderRadius = 5;
            guna2Transition1.SetDecoration(cbEcpecie, Guna.UI2.AnimatorNS.DecorationType.None);
            cbEcpecie.DrawMode = DrawMode.OwnerDrawFixed;
            cbEcpecie.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEcpecie.FocusedColor = Color.Empty;
            cbEcpecie.FocusedState.Parent = cbEcpecie;
            cbEcpecie.Font = new Font("Segoe UI", 9F);
            cbEcpecie.ForeColor = Color.FromArgb(68, 88, 112);
            cbEcpecie.FormattingEnabled = true;
            cbEcpecie.HoverState.Parent = cbEcpecie;
            cbEcpecie.ItemHeight = 30;
            cbEcpecie.ItemsAppearance.Parent = cbEcpecie;
            cbEcpecie.Location = new Point(89, 105);
            cbEcpecie.Name = "cbEcpecie";
            cbEcpecie.ShadowDecoration.Parent = cbEcpecie;
            cbEcpecie.Size = new Size(267, 36);
            cbEcpecie.TabIndex = 1;
            cbEcpecie.SelectionChangeCommitted += cbEcpecie_SelectionChangeCommitted;
            // 
            // label29
            // 
            label29.AutoSize = true;
            guna2Transition1.SetDecoration(label29, Guna.UI2.AnimatorNS.DecorationType.None);
            label29.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.DimGray;
            label29.Location = new Point(15, 605);
            label29.Name = "label29";
            label29.Size = new Size(76, 15);
            label29.TabIndex = 9;
            label29.Text = "Ultima Visita:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            guna2Transition1.SetDecoration(label27, Guna.UI2.AnimatorNS.DecorationType.None);
            label27.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.DimGray;
            label27.Location = new Point(45, 333);
            label27.Name = "label27";
            label27.Size = new Size(33, 15);
            label27.TabIndex = 68;
            label27.Text = "Peso";
            // 
            // label20
            // 
            label20.AutoSize = true;
            guna2Transition1.SetDecoration(label20, Guna.UI2.AnimatorNS.DecorationType.None);
            label20.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.DimGray;
            label20.Location = new Point(28, 113);
            label20.Name = "label20";
            label20.Size = new Size(48, 15);
            label20.TabIndex = 56;
            label20.Text = "Especie";
            // 
            // label22
            // 
            label22.AutoSize = true;
            guna2Transition1.SetDecoration(label22, Guna.UI2.AnimatorNS.DecorationType.None);
            label22.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.ForeColor = Color.DimGray;
            label22.Location = new Point(45, 150);
            label22.Name = "label22";
            label22.Size = new Size(33, 15);
            label22.TabIndex = 58;
            label22.Text = "Raza";
            // 
            // cbSexoMascota
            // 
            cbSexoMascota.BackColor = Color.Transparent;
            cbSexoMascota.BorderRadius = 5;
            guna2Transition1.SetDecoration(cbSexoMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            cbSexoMascota.DrawMode = DrawMode.OwnerDrawFixed;
            cbSexoMascota.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSexoMascota.FocusedColor = Color.Empty;
            cbSexoMascota.FocusedState.Parent = cbSexoMascota;
            cbSexoMascota.Font = new Font("Segoe UI", 9F);
            cbSexoMascota.ForeColor = Color.FromArgb(68, 88, 112);
            cbSexoMascota.FormattingEnabled = true;
            cbSexoMascota.HoverState.Parent = cbSexoMascota;
            cbSexoMascota.ItemHeight = 30;
            cbSexoMascota.ItemsAppearance.Parent = cbSexoMascota;
            cbSexoMascota.Location = new Point(89, 175);
            cbSexoMascota.Name = "cbSexoMascota";
            cbSexoMascota.ShadowDecoration.Parent = cbSexoMascota;
            cbSexoMascota.Size = new Size(267, 36);
            cbSexoMascota.TabIndex = 2;
            // 
            // label23
            // 
            label23.AutoSize = true;
            guna2Transition1.SetDecoration(label23, Guna.UI2.AnimatorNS.DecorationType.None);
            label23.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.DimGray;
            label23.Location = new Point(48, 185);
            label23.Name = "label23";
            label23.Size = new Size(35, 15);
            label23.TabIndex = 60;
            label23.Text = "Sexo";
            // 
            // label24
            // 
            guna2Transition1.SetDecoration(label24, Guna.UI2.AnimatorNS.DecorationType.None);
            label24.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.DimGray;
            label24.Location = new Point(10, 220);
            label24.Name = "label24";
            label24.Size = new Size(69, 53);
            label24.TabIndex = 62;
            label24.Text = "Fecha de nacimiento";
            label24.TextAlign = ContentAlignment.TopRight;
            // 
            // tpContenedor
            // 
            tpContenedor.Controls.Add(pnlContenedor);
            guna2Transition1.SetDecoration(tpContenedor, Guna.UI2.AnimatorNS.DecorationType.None);
            tpContenedor.Location = new Point(4, 4);
            tpContenedor.Name = "tpContenedor";
            tpContenedor.Padding = new Padding(3);
            tpContenedor.Size = new Size(969, 680);
            tpContenedor.TabIndex = 2;
            tpContenedor.Text = "tabPage1";
            tpContenedor.UseVisualStyleBackColor = true;
            // 
            // pnlContenedor
            // 
            pnlContenedor.BackColor = Color.Transparent;
            guna2Transition1.SetDecoration(pnlContenedor, Guna.UI2.AnimatorNS.DecorationType.None);
            pnlContenedor.Dock = DockStyle.Fill;
            pnlContenedor.FillColor = Color.White;
            pnlContenedor.Location = new Point(3, 3);
            pnlContenedor.Name = "pnlContenedor";
            pnlContenedor.ShadowColor = Color.Black;
            pnlContenedor.Size = new Size(963, 674);
            pnlContenedor.TabIndex = 0;
            // 
            // flpMascota
            // 
            flpMascota.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            flpMascota.AutoScroll = true;
            flpMascota.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            guna2Transition1.SetDecoration(flpMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            flpMascota.Location = new Point(741, 64);
            flpMascota.Name = "flpMascota";
            flpMascota.Size = new Size(589, 661);
            flpMascota.TabIndex = 88;
            // 
            // pnlNotas
            // 
            pnlNotas.Appearance.BackColor = Color.White;
            pnlNotas.Appearance.Options.UseBackColor = true;
            pnlNotas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            pnlNotas.Controls.Add(btnCerrarNotas);
            pnlNotas.Controls.Add(flpNotas);
            pnlNotas.Controls.Add(btnGuardarNota);
            pnlNotas.Controls.Add(meNota);
            guna2Transition1.SetDecoration(pnlNotas, Guna.UI2.AnimatorNS.DecorationType.None);
            pnlNotas.Location = new Point(625, 44);
            pnlNotas.Name = "pnlNotas";
            pnlNotas.Size = new Size(289, 559);
            pnlNotas.TabIndex = 91;
            pnlNotas.Visible = false;
            // 
            // btnCerrarNotas
            // 
            btnCerrarNotas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCerrarNotas.BorderRadius = 3;
            btnCerrarNotas.CheckedState.Parent = btnCerrarNotas;
            btnCerrarNotas.Cursor = Cursors.Hand;
            btnCerrarNotas.CustomImages.Parent = btnCerrarNotas;
            guna2Transition1.SetDecoration(btnCerrarNotas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnCerrarNotas.FillColor = Color.DimGray;
            btnCerrarNotas.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCerrarNotas.ForeColor = Color.White;
            btnCerrarNotas.HoverState.Parent = btnCerrarNotas;
            btnCerrarNotas.Location = new Point(5, 520);
            btnCerrarNotas.Name = "btnCerrarNotas";
            btnCerrarNotas.ShadowDecoration.Parent = btnCerrarNotas;
            btnCerrarNotas.Size = new Size(52, 33);
            btnCerrarNotas.TabIndex = 94;
            btnCerrarNotas.Text = "Cerrar";
            btnCerrarNotas.Click += btnCerrarNotas_Click;
            // 
            // flpNotas
            // 
            flpNotas.AutoScroll = true;
            guna2Transition1.SetDecoration(flpNotas, Guna.UI2.AnimatorNS.DecorationType.None);
            flpNotas.Location = new Point(5, 3);
            flpNotas.Name = "flpNotas";
            flpNotas.Size = new Size(280, 421);
            flpNotas.TabIndex = 93;
            // 
            // btnGuardarNota
            // 
            btnGuardarNota.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGuardarNota.BorderRadius = 3;
            btnGuardarNota.CheckedState.Parent = btnGuardarNota;
            btnGuardarNota.Cursor = Cursors.Hand;
            btnGuardarNota.CustomImages.Parent = btnGuardarNota;
            guna2Transition1.SetDecoration(btnGuardarNota, Guna.UI2.AnimatorNS.DecorationType.None);
            btnGuardarNota.FillColor = SystemColors.MenuHighlight;
            btnGuardarNota.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnGuardarNota.ForeColor = Color.White;
            btnGuardarNota.HoverState.Parent = btnGuardarNota;
            btnGuardarNota.Location = new Point(58, 520);
            btnGuardarNota.Name = "btnGuardarNota";
            btnGuardarNota.ShadowDecoration.Parent = btnGuardarNota;
            btnGuardarNota.Size = new Size(226, 33);
            btnGuardarNota.TabIndex = 92;
            btnGuardarNota.Text = "Agregar Nota";
            btnGuardarNota.Click += btnGuardarNota_Click;
            // 
            // meNota
            // 
            guna2Transition1.SetDecoration(meNota, Guna.UI2.AnimatorNS.DecorationType.None);
            meNota.Location = new Point(5, 427);
            meNota.Name = "meNota";
            meNota.Properties.MaxLength = 200;
            meNota.Size = new Size(280, 89);
            meNota.TabIndex = 0;
            // 
            // geColor
            // 
            geColor.BorderRadius = 18;
            // 
            // guna2Transition1
            // 
            guna2Transition1.AnimationType = Guna.UI2.AnimatorNS.AnimationType.Transparent;
            guna2Transition1.Cursor = null;
            animation2.AnimateOnlyDifferences = true;
            animation2.BlindCoeff = (PointF)resources.GetObject("animation2.BlindCoeff");
            animation2.LeafCoeff = 0F;
            animation2.MaxTime = 1F;
            animation2.MinTime = 0F;
            animation2.MosaicCoeff = (PointF)resources.GetObject("animation2.MosaicCoeff");
            animation2.MosaicShift = (PointF)resources.GetObject("animation2.MosaicShift");
            animation2.MosaicSize = 0;
            animation2.Padding = new Padding(0);
            animation2.RotateCoeff = 0F;
            animation2.RotateLimit = 0F;
            animation2.ScaleCoeff = (PointF)resources.GetObject("animation2.ScaleCoeff");
            animation2.SlideCoeff = (PointF)resources.GetObject("animation2.SlideCoeff");
            animation2.TimeCoeff = 0F;
            animation2.TransparencyCoeff = 1F;
            guna2Transition1.DefaultAnimation = animation2;
            // 
            // btnHistorialVentas
            // 
            btnHistorialVentas.BorderRadius = 3;
            btnHistorialVentas.CheckedState.Parent = btnHistorialVentas;
            btnHistorialVentas.Cursor = Cursors.Hand;
            btnHistorialVentas.CustomImages.Parent = btnHistorialVentas;
            guna2Transition1.SetDecoration(btnHistorialVentas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnHistorialVentas.FillColor = Color.FromArgb(192, 192, 255);
            btnHistorialVentas.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnHistorialVentas.ForeColor = Color.Black;
            btnHistorialVentas.HoverState.Parent = btnHistorialVentas;
            btnHistorialVentas.Image = (Image)resources.GetObject("btnHistorialVentas.Image");
            btnHistorialVentas.ImageAlign = HorizontalAlignment.Left;
            btnHistorialVentas.ImageOffset = new Point(-8, 0);
            btnHistorialVentas.ImageSize = new Size(24, 24);
            btnHistorialVentas.Location = new Point(991, 5);
            btnHistorialVentas.Name = "btnHistorialVentas";
            btnHistorialVentas.ShadowDecoration.Parent = btnHistorialVentas;
            btnHistorialVentas.Size = new Size(147, 33);
            btnHistorialVentas.TabIndex = 94;
            btnHistorialVentas.Text = "Historial de compras";
            btnHistorialVentas.TextAlign = HorizontalAlignment.Right;
            btnHistorialVentas.TextOffset = new Point(5, 0);
            btnHistorialVentas.Click += btnHistorialVentas_Click;
            // 
            // btnCartaResponsiva
            // 
            btnCartaResponsiva.BorderRadius = 3;
            btnCartaResponsiva.CheckedState.Parent = btnCartaResponsiva;
            btnCartaResponsiva.Cursor = Cursors.Hand;
            btnCartaResponsiva.CustomImages.Parent = btnCartaResponsiva;
            guna2Transition1.SetDecoration(btnCartaResponsiva, Guna.UI2.AnimatorNS.DecorationType.None);
            btnCartaResponsiva.FillColor = Color.LightSkyBlue;
            btnCartaResponsiva.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCartaResponsiva.ForeColor = Color.Black;
            btnCartaResponsiva.HoverState.Parent = btnCartaResponsiva;
            btnCartaResponsiva.Image = (Image)resources.GetObject("btnCartaResponsiva.Image");
            btnCartaResponsiva.ImageAlign = HorizontalAlignment.Left;
            btnCartaResponsiva.ImageOffset = new Point(-11, 0);
            btnCartaResponsiva.ImageSize = new Size(24, 24);
            btnCartaResponsiva.Location = new Point(865, 5);
            btnCartaResponsiva.Name = "btnCartaResponsiva";
            btnCartaResponsiva.ShadowDecoration.Parent = btnCartaResponsiva;
            btnCartaResponsiva.Size = new Size(126, 33);
            btnCartaResponsiva.TabIndex = 93;
            btnCartaResponsiva.Text = "Carta responsiva";
            btnCartaResponsiva.TextAlign = HorizontalAlignment.Right;
            btnCartaResponsiva.TextOffset = new Point(5, 0);
            btnCartaResponsiva.Click += btnCartaResponsiva_Click;
            // 
            // btnCertificadoDeSalud
            // 
            btnCertificadoDeSalud.BorderRadius = 3;
            btnCertificadoDeSalud.CheckedState.Parent = btnCertificadoDeSalud;
            btnCertificadoDeSalud.Cursor = Cursors.Hand;
            btnCertificadoDeSalud.CustomImages.Parent = btnCertificadoDeSalud;
            guna2Transition1.SetDecoration(btnCertificadoDeSalud, Guna.UI2.AnimatorNS.DecorationType.None);
            btnCertificadoDeSalud.FillColor = Color.LightGray;
            btnCertificadoDeSalud.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCertificadoDeSalud.ForeColor = Color.Black;
            btnCertificadoDeSalud.HoverState.Parent = btnCertificadoDeSalud;
            btnCertificadoDeSalud.Image = (Image)resources.GetObject("btnCertificadoDeSalud.Image");
            btnCertificadoDeSalud.ImageAlign = HorizontalAlignment.Left;
            btnCertificadoDeSalud.ImageSize = new Size(24, 24);
            btnCertificadoDeSalud.Location = new Point(705, 5);
            btnCertificadoDeSalud.Name = "btnCertificadoDeSalud";
            btnCertificadoDeSalud.ShadowDecoration.Parent = btnCertificadoDeSalud;
            btnCertificadoDeSalud.Size = new Size(159, 33);
            btnCertificadoDeSalud.TabIndex = 92;
            btnCertificadoDeSalud.Text = "Certificado de salud";
            btnCertificadoDeSalud.TextAlign = HorizontalAlignment.Right;
            btnCertificadoDeSalud.Click += btnCertificadoDeSalud_Click;
            // 
            // btnNotas
            // 
            btnNotas.BorderRadius = 3;
            btnNotas.CheckedState.Parent = btnNotas;
            btnNotas.Cursor = Cursors.Hand;
            btnNotas.CustomImages.Parent = btnNotas;
            guna2Transition1.SetDecoration(btnNotas, Guna.UI2.AnimatorNS.DecorationType.None);
            btnNotas.FillColor = Color.Gold;
            btnNotas.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNotas.ForeColor = Color.Black;
            btnNotas.HoverState.Parent = btnNotas;
            btnNotas.Image = (Image)resources.GetObject("btnNotas.Image");
            btnNotas.Location = new Point(625, 5);
            btnNotas.Name = "btnNotas";
            btnNotas.ShadowDecoration.Parent = btnNotas;
            btnNotas.Size = new Size(79, 33);
            btnNotas.TabIndex = 90;
            btnNotas.Text = "Notas";
            btnNotas.Click += btnNotas_Click;
            // 
            // BtnMascota
            // 
            BtnMascota.BackColor = Color.Transparent;
            BtnMascota.BackgroundImageLayout = ImageLayout.Zoom;
            BtnMascota.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            BtnMascota.CheckedState.FillColor = Color.White;
            BtnMascota.CheckedState.Parent = BtnMascota;
            BtnMascota.Cursor = Cursors.Hand;
            BtnMascota.CustomImages.Parent = BtnMascota;
            guna2Transition1.SetDecoration(BtnMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            BtnMascota.FillColor = Color.FromArgb(232, 244, 252);
            BtnMascota.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtnMascota.ForeColor = Color.Gray;
            BtnMascota.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            BtnMascota.HoverState.Parent = BtnMascota;
            BtnMascota.Image = (Image)resources.GetObject("BtnMascota.Image");
            BtnMascota.ImageAlign = HorizontalAlignment.Left;
            BtnMascota.Location = new Point(184, 5);
            BtnMascota.Name = "BtnMascota";
            BtnMascota.PressedColor = SystemColors.ButtonFace;
            BtnMascota.ShadowDecoration.Parent = BtnMascota;
            BtnMascota.Size = new Size(181, 41);
            BtnMascota.TabIndex = 5;
            BtnMascota.Text = "Mascota";
            BtnMascota.Click += BtnMascota_Click;
            // 
            // btnNuevaCita
            // 
            btnNuevaCita.BorderRadius = 3;
            btnNuevaCita.CheckedState.Parent = btnNuevaCita;
            btnNuevaCita.Cursor = Cursors.Hand;
            btnNuevaCita.CustomImages.Parent = btnNuevaCita;
            guna2Transition1.SetDecoration(btnNuevaCita, Guna.UI2.AnimatorNS.DecorationType.None);
            btnNuevaCita.FillColor = SystemColors.HotTrack;
            btnNuevaCita.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNuevaCita.ForeColor = Color.White;
            btnNuevaCita.HoverState.Parent = btnNuevaCita;
            btnNuevaCita.Image = (Image)resources.GetObject("btnNuevaCita.Image");
            btnNuevaCita.Location = new Point(558, 5);
            btnNuevaCita.Name = "btnNuevaCita";
            btnNuevaCita.ShadowDecoration.Parent = btnNuevaCita;
            btnNuevaCita.Size = new Size(65, 33);
            btnNuevaCita.TabIndex = 1;
            btnNuevaCita.Text = "Cita";
            btnNuevaCita.Click += btnNuevaCita_Click;
            // 
            // btnPropietario
            // 
            btnPropietario.BackColor = Color.Transparent;
            btnPropietario.BackgroundImageLayout = ImageLayout.Zoom;
            btnPropietario.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            btnPropietario.Checked = true;
            btnPropietario.CheckedState.FillColor = Color.White;
            btnPropietario.CheckedState.Parent = btnPropietario;
            btnPropietario.Cursor = Cursors.Hand;
            btnPropietario.CustomImages.Parent = btnPropietario;
            guna2Transition1.SetDecoration(btnPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            btnPropietario.FillColor = Color.FromArgb(232, 244, 252);
            btnPropietario.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPropietario.ForeColor = Color.Gray;
            btnPropietario.HoverState.FillColor = Color.FromArgb(232, 244, 252);
            btnPropietario.HoverState.Parent = btnPropietario;
            btnPropietario.Image = (Image)resources.GetObject("btnPropietario.Image");
            btnPropietario.ImageAlign = HorizontalAlignment.Left;
            btnPropietario.Location = new Point(6, 5);
            btnPropietario.Name = "btnPropietario";
            btnPropietario.PressedColor = SystemColors.ButtonFace;
            btnPropietario.ShadowDecoration.Parent = btnPropietario;
            btnPropietario.Size = new Size(178, 41);
            btnPropietario.TabIndex = 4;
            btnPropietario.Text = "Propietario";
            btnPropietario.Click += btnPropietario_Click;
            // 
            // btnModificarMascota
            // 
            btnModificarMascota.BorderRadius = 3;
            btnModificarMascota.CheckedState.Parent = btnModificarMascota;
            btnModificarMascota.Cursor = Cursors.Hand;
            btnModificarMascota.CustomImages.Parent = btnModificarMascota;
            guna2Transition1.SetDecoration(btnModificarMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            btnModificarMascota.Enabled = false;
            btnModificarMascota.FillColor = SystemColors.InactiveCaption;
            btnModificarMascota.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnModificarMascota.ForeColor = Color.Black;
            btnModificarMascota.HoverState.Parent = btnModificarMascota;
            btnModificarMascota.Image = (Image)resources.GetObject("btnModificarMascota.Image");
            btnModificarMascota.Location = new Point(489, 5);
            btnModificarMascota.Name = "btnModificarMascota";
            btnModificarMascota.ShadowDecoration.Parent = btnModificarMascota;
            btnModificarMascota.Size = new Size(67, 33);
            btnModificarMascota.TabIndex = 89;
            btnModificarMascota.Text = "Editar";
            btnModificarMascota.Click += btnModificarMascota_Click;
            // 
            // btnGuardar
            // 
            btnGuardar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGuardar.BorderRadius = 3;
            btnGuardar.CheckedState.Parent = btnGuardar;
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.CustomImages.Parent = btnGuardar;
            guna2Transition1.SetDecoration(btnGuardar, Guna.UI2.AnimatorNS.DecorationType.None);
            btnGuardar.Enabled = false;
            btnGuardar.FillColor = SystemColors.MenuHighlight;
            btnGuardar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnGuardar.ForeColor = Color.White;
            btnGuardar.HoverState.Parent = btnGuardar;
            btnGuardar.Image = (Image)resources.GetObject("btnGuardar.Image");
            btnGuardar.Location = new Point(1157, 5);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.ShadowDecoration.Parent = btnGuardar;
            btnGuardar.Size = new Size(96, 33);
            btnGuardar.TabIndex = 0;
            btnGuardar.Text = "Guardar";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnNuevaMascota
            // 
            btnNuevaMascota.BorderRadius = 3;
            btnNuevaMascota.CheckedState.Parent = btnNuevaMascota;
            btnNuevaMascota.Cursor = Cursors.Hand;
            btnNuevaMascota.CustomImages.Parent = btnNuevaMascota;
            guna2Transition1.SetDecoration(btnNuevaMascota, Guna.UI2.AnimatorNS.DecorationType.None);
            btnNuevaMascota.FillColor = Color.LightGreen;
            btnNuevaMascota.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNuevaMascota.ForeColor = Color.Black;
            btnNuevaMascota.HoverState.Parent = btnNuevaMascota;
            btnNuevaMascota.Image = (Image)resources.GetObject("btnNuevaMascota.Image");
            btnNuevaMascota.Location = new Point(366, 5);
            btnNuevaMascota.Name = "btnNuevaMascota";
            btnNuevaMascota.ShadowDecoration.Parent = btnNuevaMascota;
            btnNuevaMascota.Size = new Size(122, 33);
            btnNuevaMascota.TabIndex = 0;
            btnNuevaMascota.Text = "Nueva mascota";
            btnNuevaMascota.Click += btnNuevaMascota_Click;
            // 
            // btnContinuarPropietario
            // 
            btnContinuarPropietario.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnContinuarPropietario.BorderRadius = 3;
            btnContinuarPropietario.CheckedState.Parent = btnContinuarPropietario;
            btnContinuarPropietario.Cursor = Cursors.Hand;
            btnContinuarPropietario.CustomImages.Parent = btnContinuarPropietario;
            guna2Transition1.SetDecoration(btnContinuarPropietario, Guna.UI2.AnimatorNS.DecorationType.None);
            btnContinuarPropietario.FillColor = Color.Gainsboro;
            btnContinuarPropietario.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnContinuarPropietario.ForeColor = Color.Black;
            btnContinuarPropietario.HoverState.Parent = btnContinuarPropietario;
            btnContinuarPropietario.Image = (Image)resources.GetObject("btnContinuarPropietario.Image");
            btnContinuarPropietario.Location = new Point(1255, 5);
            btnContinuarPropietario.Name = "btnContinuarPropietario";
            btnContinuarPropietario.ShadowDecoration.Parent = btnContinuarPropietario;
            btnContinuarPropietario.Size = new Size(87, 33);
            btnContinuarPropietario.TabIndex = 82;
            btnContinuarPropietario.Text = "Continuar";
            btnContinuarPropietario.Visible = false;
            btnContinuarPropietario.Click += btnContinuarPropietario_Click;
            // 
            // btnCerrar
            // 
            btnCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCerrar.BorderRadius = 3;
            btnCerrar.CheckedState.Parent = btnCerrar;
            btnCerrar.CustomImages.Parent = btnCerrar;
            guna2Transition1.SetDecoration(btnCerrar, Guna.UI2.AnimatorNS.DecorationType.None);
            btnCerrar.FillColor = SystemColors.Control;
            btnCerrar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCerrar.ForeColor = Color.DimGray;
            btnCerrar.HoverState.Parent = btnCerrar;
            btnCerrar.Image = (Image)resources.GetObject("btnCerrar.Image");
            btnCerrar.Location = new Point(1255, 5);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.ShadowDecoration.Parent = btnCerrar;
            btnCerrar.Size = new Size(87, 33);
            btnCerrar.TabIndex = 82;
            btnCerrar.Text = "Cerrar";
            btnCerrar.Click += btnCerrar_Click;
            // 
            // btnPuntoDeVenta
            // 
            btnPuntoDeVenta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPuntoDeVenta.BorderColor = Color.Gainsboro;
            btnPuntoDeVenta.BorderRadius = 3;
            btnPuntoDeVenta.BorderThickness = 1;
            btnPuntoDeVenta.CheckedState.Parent = btnPuntoDeVenta;
            btnPuntoDeVenta.Cursor = Cursors.Hand;
            btnPuntoDeVenta.CustomImages.Parent = btnPuntoDeVenta;
            guna2Transition1.SetDecoration(btnPuntoDeVenta, Guna.UI2.AnimatorNS.DecorationType.None);
            btnPuntoDeVenta.FillColor = SystemColors.InactiveCaption;
            btnPuntoDeVenta.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPuntoDeVenta.ForeColor = Color.Black;
            btnPuntoDeVenta.HoverState.FillColor = Color.White;
            btnPuntoDeVenta.HoverState.ForeColor = SystemColors.Highlight;
            btnPuntoDeVenta.HoverState.Parent = btnPuntoDeVenta;
            btnPuntoDeVenta.Image = (Image)resources.GetObject("btnPuntoDeVenta.Image");
            btnPuntoDeVenta.ImageAlign = HorizontalAlignment.Left;
            btnPuntoDeVenta.ImageSize = new Size(24, 24);
            btnPuntoDeVenta.Location = new Point(1037, 3);
            btnPuntoDeVenta.Name = "btnPuntoDeVenta";
            btnPuntoDeVenta.PressedColor = Color.White;
            btnPuntoDeVenta.ShadowDecoration.Parent = btnPuntoDeVenta;
            btnPuntoDeVenta.Size = new Size(308, 39);
            btnPuntoDeVenta.TabIndex = 96;
            btnPuntoDeVenta.Text = "Ir a punto de venta";
            btnPuntoDeVenta.Visible = false;
            btnPuntoDeVenta.Click += btnPuntoDeVenta_Click;
            // 
            // frmGestionPropietariosMascotas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1350, 729);
            Controls.Add(btnPuntoDeVenta);
            Controls.Add(btnHistorialVentas);
            Controls.Add(btnCartaResponsiva);
            Controls.Add(btnCertificadoDeSalud);
            Controls.Add(pnlNotas);
            Controls.Add(btnNotas);
            Controls.Add(flpMascota);
            Controls.Add(BtnMascota);
            Controls.Add(btnNuevaCita);
            Controls.Add(btnPropietario);
            Controls.Add(btnModificarMascota);
            Controls.Add(btnGuardar);
            Controls.Add(tcDatos);
            Controls.Add(btnNuevaMascota);
            Controls.Add(tcPropietarioMascota);
            Controls.Add(btnContinuarPropietario);
            Controls.Add(btnCerrar);
            guna2Transition1.SetDecoration(this, Guna.UI2.AnimatorNS.DecorationType.None);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "frmGestionPropietariosMascotas";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Load += frmGestionPropietariosMascotas_Load;
            tcPropietarioMascota.ResumeLayout(false);
            tpPropietario.ResumeLayout(false);
            tpPropietario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFotoPropietario).EndInit();
            tpMascotas.ResumeLayout(false);
            pnlInformacionMascota.ResumeLayout(false);
            pnlInformacionMascota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbMascota).EndInit();
            tcDatos.ResumeLayout(false);
            tpPropietarioDatos.ResumeLayout(false);
            tpPropietarioDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            tpMascotasDatos.ResumeLayout(false);
            tpMascotasDatos.PerformLayout();
            gbMascota.ResumeLayout(false);
            gbMascota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbRaza.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPeso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFNacimientoMascotas.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFNacimientoMascotas.Properties).EndInit();
            tpContenedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlNotas).EndInit();
            pnlNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meNota.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
