using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    partial class frmDetalleCotizacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlProductos;
        private System.Windows.Forms.FlowLayoutPanel flpProductos;
        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblFolio;
        private Guna.UI2.WinForms.Guna2Button btnVerDetalle;
        private System.Windows.Forms.Panel pnlDetalleVenta;
        private Guna.UI2.WinForms.Guna2Button btnEditarCliente;
        private DevExpress.XtraEditors.LabelControl lblNombreMascota;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblFechaExpiracion;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private System.Windows.Forms.Panel pnlEstatusPago;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private Guna.UI2.WinForms.Guna2Button btnEnviarWhatsApp;
        private DevExpress.XtraEditors.LabelControl lblMontoTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Guna.UI2.WinForms.Guna2Elipse geDetalleVenta;
        private Guna.UI2.WinForms.Guna2Elipse gepnlProductos;
        private System.Windows.Forms.Panel pnlMontoTotal;
        private DevExpress.XtraEditors.LabelControl lblCajero;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private Guna.UI2.WinForms.Guna2Elipse geMontoTotal;
        private System.Windows.Forms.Label lblNotas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleCotizacion));
            pnlProductos = new Panel();
            flpProductos = new FlowLayoutPanel();
            pnlHeader = new Panel();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblFolio = new DevExpress.XtraEditors.LabelControl();
            btnVerDetalle = new Guna.UI2.WinForms.Guna2Button();
            pnlDetalleVenta = new Panel();
            lblNotas = new Label();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            lblCajero = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            btnEditarCliente = new Guna.UI2.WinForms.Guna2Button();
            lblNombreMascota = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            lblFechaExpiracion = new DevExpress.XtraEditors.LabelControl();
            separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            pnlEstatusPago = new Panel();
            lblStatus = new DevExpress.XtraEditors.LabelControl();
            btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            btnEnviarWhatsApp = new Guna.UI2.WinForms.Guna2Button();
            lblMontoTotal = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            geDetalleVenta = new Guna.UI2.WinForms.Guna2Elipse(components);
            gepnlProductos = new Guna.UI2.WinForms.Guna2Elipse(components);
            pnlMontoTotal = new Panel();
            geMontoTotal = new Guna.UI2.WinForms.Guna2Elipse(components);
            pnlProductos.SuspendLayout();
            pnlHeader.SuspendLayout();
            pnlDetalleVenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl2).BeginInit();
            pnlMontoTotal.SuspendLayout();
            SuspendLayout();
            // 
            // pnlProductos
            // 
            pnlProductos.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlProductos.BackColor = Color.White;
            pnlProductos.Controls.Add(flpProductos);
            pnlProductos.Controls.Add(pnlHeader);
            pnlProductos.Controls.Add(labelControl1);
            pnlProductos.Location = new Point(12, 82);
            pnlProductos.Name = "pnlProductos";
            pnlProductos.Size = new Size(583, 510);
            pnlProductos.TabIndex = 1;
            // 
            // flpProductos
            // 
            flpProductos.Anchor =  AnchorStyles.Top |  AnchorStyles.Bottom |  AnchorStyles.Left |  AnchorStyles.Right;
            flpProductos.AutoScroll = true;
            flpProductos.BackColor = Color.White;
            flpProductos.FlowDirection = FlowDirection.TopDown;
            flpProductos.Location = new Point(7, 70);
            flpProductos.Name = "flpProductos";
            flpProductos.Size = new Size(562, 427);
            flpProductos.TabIndex = 0;
            flpProductos.WrapContents = false;
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.FromArgb(232, 244, 252);
            pnlHeader.Controls.Add(labelControl4);
            pnlHeader.Controls.Add(labelControl3);
            pnlHeader.Controls.Add(labelControl2);
            pnlHeader.Location = new Point(7, 36);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(553, 39);
            pnlHeader.TabIndex = 233;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl4.Appearance.ForeColor = Color.Black;
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new Point(475, 8);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(34, 20);
            labelControl4.TabIndex = 232;
            labelControl4.Text = "Total";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl3.Appearance.ForeColor = Color.Black;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new Point(394, 8);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(61, 20);
            labelControl3.TabIndex = 231;
            labelControl3.Text = "Cantidad";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl2.Appearance.ForeColor = Color.Black;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new Point(6, 8);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(63, 20);
            labelControl2.TabIndex = 230;
            labelControl2.Text = "Producto";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold);
            labelControl1.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point(7, 5);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(86, 25);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Productos";
            // 
            // lblFolio
            // 
            lblFolio.Appearance.Font = new Font("Segoe UI", 11.25F);
            lblFolio.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lblFolio.Appearance.Options.UseFont = true;
            lblFolio.Appearance.Options.UseForeColor = true;
            lblFolio.Location = new Point(12, 12);
            lblFolio.Name = "lblFolio";
            lblFolio.Size = new Size(118, 20);
            lblFolio.TabIndex = 236;
            lblFolio.Text = "Folio cotización: -";
            // 
            // btnVerDetalle
            // 
            btnVerDetalle.BackColor = Color.FromArgb(232, 244, 252);
            btnVerDetalle.BorderColor = Color.Silver;
            btnVerDetalle.BorderRadius = 3;
            btnVerDetalle.BorderThickness = 1;
            btnVerDetalle.CheckedState.Parent = btnVerDetalle;
            btnVerDetalle.Cursor = Cursors.Hand;
            btnVerDetalle.CustomImages.Parent = btnVerDetalle;
            btnVerDetalle.FillColor = Color.FromArgb(219, 234, 254);
            btnVerDetalle.Font = new Font("Segoe UI", 11.25F);
            btnVerDetalle.ForeColor = Color.Black;
            btnVerDetalle.HoverState.Parent = btnVerDetalle;
            btnVerDetalle.Image = (Image)resources.GetObject("btnVerDetalle.Image");
            btnVerDetalle.ImageSize = new Size(24, 24);
            btnVerDetalle.Location = new Point(12, 40);
            btnVerDetalle.Name = "btnVerDetalle";
            btnVerDetalle.ShadowDecoration.Depth = 1;
            btnVerDetalle.ShadowDecoration.Parent = btnVerDetalle;
            btnVerDetalle.Size = new Size(105, 36);
            btnVerDetalle.TabIndex = 255;
            btnVerDetalle.Text = "Visualizar";
            btnVerDetalle.Click += btnVerDetalle_Click;
            // 
            // pnlDetalleVenta
            // 
            pnlDetalleVenta.Anchor =  AnchorStyles.Top |  AnchorStyles.Right;
            pnlDetalleVenta.BackColor = Color.White;
            pnlDetalleVenta.Controls.Add(lblNotas);
            pnlDetalleVenta.Controls.Add(labelControl6);
            pnlDetalleVenta.Controls.Add(separatorControl3);
            pnlDetalleVenta.Controls.Add(lblCajero);
            pnlDetalleVenta.Controls.Add(labelControl16);
            pnlDetalleVenta.Controls.Add(separatorControl1);
            pnlDetalleVenta.Controls.Add(btnEditarCliente);
            pnlDetalleVenta.Controls.Add(lblNombreMascota);
            pnlDetalleVenta.Controls.Add(labelControl23);
            pnlDetalleVenta.Controls.Add(lblNombreCliente);
            pnlDetalleVenta.Controls.Add(separatorControl4);
            pnlDetalleVenta.Controls.Add(labelControl21);
            pnlDetalleVenta.Controls.Add(lblFechaExpiracion);
            pnlDetalleVenta.Controls.Add(separatorControl2);
            pnlDetalleVenta.Controls.Add(labelControl19);
            pnlDetalleVenta.Location = new Point(598, 161);
            pnlDetalleVenta.Name = "pnlDetalleVenta";
            pnlDetalleVenta.Size = new Size(340, 431);
            pnlDetalleVenta.TabIndex = 257;
            // 
            // lblNotas
            // 
            lblNotas.Font = new Font("Segoe UI", 11.25F);
            lblNotas.Location = new Point(11, 320);
            lblNotas.Name = "lblNotas";
            lblNotas.Size = new Size(324, 108);
            lblNotas.TabIndex = 263;
            lblNotas.Text = "-";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl6.Appearance.ForeColor = Color.Black;
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Location = new Point(15, 297);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(40, 20);
            labelControl6.TabIndex = 261;
            labelControl6.Text = "Notas";
            // 
            // separatorControl3
            // 
            separatorControl3.Location = new Point(3, 280);
            separatorControl3.Name = "separatorControl3";
            separatorControl3.Size = new Size(334, 18);
            separatorControl3.TabIndex = 260;
            // 
            // lblCajero
            // 
            lblCajero.Appearance.Font = new Font("Segoe UI", 11.25F);
            lblCajero.Appearance.ForeColor = Color.Black;
            lblCajero.Appearance.Options.UseFont = true;
            lblCajero.Appearance.Options.UseForeColor = true;
            lblCajero.Location = new Point(15, 257);
            lblCajero.Name = "lblCajero";
            lblCajero.Size = new Size(6, 20);
            lblCajero.TabIndex = 259;
            lblCajero.Text = "-";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl16.Appearance.ForeColor = Color.Black;
            labelControl16.Appearance.Options.UseFont = true;
            labelControl16.Appearance.Options.UseForeColor = true;
            labelControl16.Location = new Point(15, 231);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(44, 20);
            labelControl16.TabIndex = 258;
            labelControl16.Text = "Cajero";
            // 
            // separatorControl1
            // 
            separatorControl1.Location = new Point(3, 207);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new Size(334, 23);
            separatorControl1.TabIndex = 257;
            // 
            // btnEditarCliente
            // 
            btnEditarCliente.BorderRadius = 3;
            btnEditarCliente.CheckedState.Parent = btnEditarCliente;
            btnEditarCliente.Cursor = Cursors.Hand;
            btnEditarCliente.CustomImages.Parent = btnEditarCliente;
            btnEditarCliente.FillColor = Color.FromArgb(219, 234, 254);
            btnEditarCliente.Font = new Font("Segoe UI", 11.25F);
            btnEditarCliente.ForeColor = Color.Black;
            btnEditarCliente.HoverState.Parent = btnEditarCliente;
            btnEditarCliente.Image = (Image)resources.GetObject("btnEditarCliente.Image");
            btnEditarCliente.ImageSize = new Size(16, 16);
            btnEditarCliente.Location = new Point(314, 92);
            btnEditarCliente.Name = "btnEditarCliente";
            btnEditarCliente.ShadowDecoration.Parent = btnEditarCliente;
            btnEditarCliente.Size = new Size(23, 23);
            btnEditarCliente.TabIndex = 256;
            btnEditarCliente.TextAlign = HorizontalAlignment.Left;
            btnEditarCliente.Click += btnEditarCliente_Click;
            // 
            // lblNombreMascota
            // 
            lblNombreMascota.Appearance.Font = new Font("Segoe UI", 11.25F);
            lblNombreMascota.Appearance.ForeColor = Color.Black;
            lblNombreMascota.Appearance.Options.UseFont = true;
            lblNombreMascota.Appearance.Options.UseForeColor = true;
            lblNombreMascota.Location = new Point(15, 181);
            lblNombreMascota.Name = "lblNombreMascota";
            lblNombreMascota.Size = new Size(6, 20);
            lblNombreMascota.TabIndex = 252;
            lblNombreMascota.Text = "-";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl23.Appearance.ForeColor = Color.Black;
            labelControl23.Appearance.Options.UseFont = true;
            labelControl23.Appearance.Options.UseForeColor = true;
            labelControl23.Location = new Point(15, 155);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(57, 20);
            labelControl23.TabIndex = 250;
            labelControl23.Text = "Mascota";
            // 
            // lblNombreCliente
            // 
            lblNombreCliente.Appearance.Font = new Font("Segoe UI", 11.25F);
            lblNombreCliente.Appearance.ForeColor = Color.Black;
            lblNombreCliente.Appearance.Options.UseFont = true;
            lblNombreCliente.Appearance.Options.UseForeColor = true;
            lblNombreCliente.Location = new Point(15, 104);
            lblNombreCliente.Name = "lblNombreCliente";
            lblNombreCliente.Size = new Size(6, 20);
            lblNombreCliente.TabIndex = 249;
            lblNombreCliente.Text = "-";
            // 
            // separatorControl4
            // 
            separatorControl4.Location = new Point(3, 136);
            separatorControl4.Name = "separatorControl4";
            separatorControl4.Size = new Size(334, 23);
            separatorControl4.TabIndex = 248;
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl21.Appearance.ForeColor = Color.Black;
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.Appearance.Options.UseForeColor = true;
            labelControl21.Location = new Point(15, 81);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(47, 20);
            labelControl21.TabIndex = 247;
            labelControl21.Text = "Cliente";
            // 
            // lblFechaExpiracion
            // 
            lblFechaExpiracion.Appearance.Font = new Font("Segoe UI", 11.25F);
            lblFechaExpiracion.Appearance.ForeColor = Color.Black;
            lblFechaExpiracion.Appearance.Options.UseFont = true;
            lblFechaExpiracion.Appearance.Options.UseForeColor = true;
            lblFechaExpiracion.Location = new Point(15, 38);
            lblFechaExpiracion.Name = "lblFechaExpiracion";
            lblFechaExpiracion.Size = new Size(6, 20);
            lblFechaExpiracion.TabIndex = 243;
            lblFechaExpiracion.Text = "-";
            // 
            // separatorControl2
            // 
            separatorControl2.Location = new Point(3, 63);
            separatorControl2.Name = "separatorControl2";
            separatorControl2.Size = new Size(334, 23);
            separatorControl2.TabIndex = 235;
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl19.Appearance.ForeColor = Color.Black;
            labelControl19.Appearance.Options.UseFont = true;
            labelControl19.Appearance.Options.UseForeColor = true;
            labelControl19.Location = new Point(15, 12);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(116, 20);
            labelControl19.TabIndex = 233;
            labelControl19.Text = "Fecha expiración";
            // 
            // pnlEstatusPago
            // 
            pnlEstatusPago.AutoSize = true;
            pnlEstatusPago.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlEstatusPago.BackColor = Color.White;
            pnlEstatusPago.Location = new Point(613, 30);
            pnlEstatusPago.Name = "pnlEstatusPago";
            pnlEstatusPago.Size = new Size(0, 0);
            pnlEstatusPago.TabIndex = 258;
            // 
            // lblStatus
            // 
            lblStatus.Appearance.BackColor = Color.FromArgb(255, 224, 192);
            lblStatus.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            lblStatus.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            lblStatus.Appearance.Options.UseBackColor = true;
            lblStatus.Appearance.Options.UseFont = true;
            lblStatus.Appearance.Options.UseForeColor = true;
            lblStatus.Appearance.Options.UseTextOptions = true;
            lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblStatus.Location = new Point(757, 45);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(176, 31);
            lblStatus.TabIndex = 234;
            lblStatus.Text = "Estado: Pendiente";
            // 
            // btnGuardar
            // 
            btnGuardar.BackColor = Color.FromArgb(232, 244, 252);
            btnGuardar.BorderColor = Color.Silver;
            btnGuardar.BorderRadius = 3;
            btnGuardar.BorderThickness = 1;
            btnGuardar.CheckedState.Parent = btnGuardar;
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.CustomImages.Parent = btnGuardar;
            btnGuardar.FillColor = Color.FromArgb(219, 234, 254);
            btnGuardar.Font = new Font("Segoe UI", 11.25F);
            btnGuardar.ForeColor = Color.Black;
            btnGuardar.HoverState.Parent = btnGuardar;
            btnGuardar.Image = (Image)resources.GetObject("btnGuardar.Image");
            btnGuardar.ImageAlign = HorizontalAlignment.Left;
            btnGuardar.ImageSize = new Size(16, 16);
            btnGuardar.Location = new Point(123, 40);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.ShadowDecoration.Depth = 1;
            btnGuardar.ShadowDecoration.Parent = btnGuardar;
            btnGuardar.Size = new Size(112, 36);
            btnGuardar.TabIndex = 255;
            btnGuardar.Text = "Descargar";
            btnGuardar.TextAlign = HorizontalAlignment.Right;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnEnviarWhatsApp
            // 
            btnEnviarWhatsApp.BackColor = Color.FromArgb(232, 244, 252);
            btnEnviarWhatsApp.BorderColor = Color.Silver;
            btnEnviarWhatsApp.BorderRadius = 3;
            btnEnviarWhatsApp.BorderThickness = 1;
            btnEnviarWhatsApp.CheckedState.Parent = btnEnviarWhatsApp;
            btnEnviarWhatsApp.Cursor = Cursors.Hand;
            btnEnviarWhatsApp.CustomImages.Parent = btnEnviarWhatsApp;
            btnEnviarWhatsApp.FillColor = Color.FromArgb(219, 234, 254);
            btnEnviarWhatsApp.Font = new Font("Segoe UI", 11.25F);
            btnEnviarWhatsApp.ForeColor = Color.Black;
            btnEnviarWhatsApp.HoverState.Parent = btnEnviarWhatsApp;
            btnEnviarWhatsApp.Image = (Image)resources.GetObject("btnEnviarWhatsApp.Image");
            btnEnviarWhatsApp.ImageAlign = HorizontalAlignment.Left;
            btnEnviarWhatsApp.ImageSize = new Size(24, 24);
            btnEnviarWhatsApp.Location = new Point(241, 40);
            btnEnviarWhatsApp.Name = "btnEnviarWhatsApp";
            btnEnviarWhatsApp.ShadowDecoration.Depth = 1;
            btnEnviarWhatsApp.ShadowDecoration.Parent = btnEnviarWhatsApp;
            btnEnviarWhatsApp.Size = new Size(198, 36);
            btnEnviarWhatsApp.TabIndex = 259;
            btnEnviarWhatsApp.Text = "Enviar por WhatsApp";
            btnEnviarWhatsApp.TextAlign = HorizontalAlignment.Right;
            btnEnviarWhatsApp.Click += btnEnviarWhatsApp_Click;
            // 
            // lblMontoTotal
            // 
            lblMontoTotal.Appearance.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold);
            lblMontoTotal.Appearance.ForeColor = SystemColors.MenuHighlight;
            lblMontoTotal.Appearance.Options.UseFont = true;
            lblMontoTotal.Appearance.Options.UseForeColor = true;
            lblMontoTotal.Appearance.Options.UseTextOptions = true;
            lblMontoTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblMontoTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblMontoTotal.Location = new Point(15, 37);
            lblMontoTotal.Margin = new Padding(3, 3, 3, 9);
            lblMontoTotal.Name = "lblMontoTotal";
            lblMontoTotal.Size = new Size(320, 27);
            lblMontoTotal.TabIndex = 242;
            lblMontoTotal.Text = "-";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelControl14.Appearance.ForeColor = Color.Black;
            labelControl14.Appearance.Options.UseFont = true;
            labelControl14.Appearance.Options.UseForeColor = true;
            labelControl14.Location = new Point(15, 16);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(84, 20);
            labelControl14.TabIndex = 241;
            labelControl14.Text = "Monto Total";
            // 
            // geDetalleVenta
            // 
            geDetalleVenta.BorderRadius = 7;
            geDetalleVenta.TargetControl = pnlDetalleVenta;
            // 
            // gepnlProductos
            // 
            gepnlProductos.BorderRadius = 7;
            gepnlProductos.TargetControl = pnlProductos;
            // 
            // pnlMontoTotal
            // 
            pnlMontoTotal.AutoSize = true;
            pnlMontoTotal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlMontoTotal.BackColor = Color.FromArgb(219, 234, 254);
            pnlMontoTotal.Controls.Add(lblMontoTotal);
            pnlMontoTotal.Controls.Add(labelControl14);
            pnlMontoTotal.Location = new Point(598, 82);
            pnlMontoTotal.Name = "pnlMontoTotal";
            pnlMontoTotal.Size = new Size(338, 73);
            pnlMontoTotal.TabIndex = 260;
            // 
            // geMontoTotal
            // 
            geMontoTotal.BorderRadius = 7;
            geMontoTotal.TargetControl = pnlMontoTotal;
            // 
            // frmDetalleCotizacion
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode =  AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(950, 595);
            Controls.Add(pnlMontoTotal);
            Controls.Add(btnEnviarWhatsApp);
            Controls.Add(btnGuardar);
            Controls.Add(lblStatus);
            Controls.Add(pnlEstatusPago);
            Controls.Add(pnlDetalleVenta);
            Controls.Add(lblFolio);
            Controls.Add(btnVerDetalle);
            Controls.Add(pnlProductos);
            FormBorderStyle =  FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDetalleCotizacion";
            StartPosition =  FormStartPosition.CenterScreen;
            Text = "Detalle cotización";
            Load += frmDetalleCotizacion_Load;
            pnlProductos.ResumeLayout(false);
            pnlProductos.PerformLayout();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            pnlDetalleVenta.ResumeLayout(false);
            pnlDetalleVenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl2).EndInit();
            pnlMontoTotal.ResumeLayout(false);
            pnlMontoTotal.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
