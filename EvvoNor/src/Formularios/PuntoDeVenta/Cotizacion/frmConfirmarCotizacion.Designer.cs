using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace EvvoNor.Formularios.PuntoDeVenta.Cotizacion {
partial class frmConfirmarCotizacion
{
    /// <summary>
    /// Variable del diseñador necesaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Limpiar los recursos que se estén usando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirmarCotizacion));
        dnFechaExpiracion = new DevExpress.XtraScheduler.DateNavigator();
        btnCancelar = new Guna.UI2.WinForms.Guna2Button();
        btnGuardar = new Guna.UI2.WinForms.Guna2Button();
        lblFechaExpiracion = new System.Windows.Forms.Label();
        txtNotas = new DevExpress.XtraEditors.MemoEdit();
        labelControl14 = new DevExpress.XtraEditors.LabelControl();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        btnEnviarWhatsApp = new Guna.UI2.WinForms.Guna2Button();
        ((System.ComponentModel.ISupportInitialize)dnFechaExpiracion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dnFechaExpiracion.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNotas.Properties).BeginInit();
        SuspendLayout();
        // 
        // dnFechaExpiracion
        // 
        dnFechaExpiracion.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        dnFechaExpiracion.Appearance.Options.UseFont = true;
        dnFechaExpiracion.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
        dnFechaExpiracion.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
        dnFechaExpiracion.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
        dnFechaExpiracion.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dnFechaExpiracion.FirstDayOfWeek = System.DayOfWeek.Sunday;
        dnFechaExpiracion.Location = new System.Drawing.Point(12, 29);
        dnFechaExpiracion.Name = "dnFechaExpiracion";
        dnFechaExpiracion.Size = new System.Drawing.Size(367, 247);
        dnFechaExpiracion.TabIndex = 0;
        dnFechaExpiracion.EditValueChanged += dnFechaExpiracion_EditValueChanged;
        // 
        // btnCancelar
        // 
        btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnCancelar.BackColor = System.Drawing.Color.Transparent;
        btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        btnCancelar.BorderColor = System.Drawing.Color.Silver;
        btnCancelar.BorderRadius = 6;
        btnCancelar.BorderThickness = 1;
        btnCancelar.CheckedState.Parent = btnCancelar;
        btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
        btnCancelar.CustomImages.Parent = btnCancelar;
        btnCancelar.FillColor = System.Drawing.Color.White;
        btnCancelar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        btnCancelar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        btnCancelar.HoverState.FillColor = System.Drawing.Color.FromArgb(232, 244, 252);
        btnCancelar.HoverState.Parent = btnCancelar;
        btnCancelar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
        btnCancelar.Location = new System.Drawing.Point(12, 468);
        btnCancelar.Name = "btnCancelar";
        btnCancelar.PressedColor = System.Drawing.SystemColors.ButtonFace;
        btnCancelar.ShadowDecoration.Parent = btnCancelar;
        btnCancelar.Size = new System.Drawing.Size(75, 36);
        btnCancelar.TabIndex = 6;
        btnCancelar.Text = "Cancelar";
        btnCancelar.Click += btnCancelar_Click;
        // 
        // btnGuardar
        // 
        btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnGuardar.BackColor = System.Drawing.Color.Transparent;
        btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        btnGuardar.BorderColor = System.Drawing.Color.Silver;
        btnGuardar.BorderRadius = 6;
        btnGuardar.BorderThickness = 1;
        btnGuardar.CheckedState.Parent = btnGuardar;
        btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
        btnGuardar.CustomImages.Parent = btnGuardar;
        btnGuardar.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
        btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        btnGuardar.ForeColor = System.Drawing.Color.Black;
        btnGuardar.HoverState.FillColor = System.Drawing.Color.DeepSkyBlue;
        btnGuardar.HoverState.Parent = btnGuardar;
        btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
        btnGuardar.Location = new System.Drawing.Point(93, 468);
        btnGuardar.Name = "btnGuardar";
        btnGuardar.PressedColor = System.Drawing.SystemColors.ButtonFace;
        btnGuardar.ShadowDecoration.Parent = btnGuardar;
        btnGuardar.Size = new System.Drawing.Size(90, 36);
        btnGuardar.TabIndex = 5;
        btnGuardar.Text = "Guardar";
        btnGuardar.Click += btnGuardar_Click;
        // 
        // lblFechaExpiracion
        // 
        lblFechaExpiracion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
        lblFechaExpiracion.ForeColor = System.Drawing.Color.DimGray;
        lblFechaExpiracion.Location = new System.Drawing.Point(4, 279);
        lblFechaExpiracion.Name = "lblFechaExpiracion";
        lblFechaExpiracion.Size = new System.Drawing.Size(375, 29);
        lblFechaExpiracion.TabIndex = 73;
        lblFechaExpiracion.Text = "-";
        lblFechaExpiracion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtNotas
        // 
        txtNotas.EditValue = "La cotización tiene una vigencia de 30 días naturales a partir de la fecha de emisión.";
        txtNotas.Location = new System.Drawing.Point(12, 363);
        txtNotas.Name = "txtNotas";
        txtNotas.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        txtNotas.Properties.Appearance.Options.UseFont = true;
        txtNotas.Size = new System.Drawing.Size(367, 96);
        txtNotas.TabIndex = 74;
        // 
        // labelControl14
        // 
        labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
        labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
        labelControl14.Appearance.Options.UseFont = true;
        labelControl14.Appearance.Options.UseForeColor = true;
        labelControl14.Location = new System.Drawing.Point(12, 3);
        labelControl14.Name = "labelControl14";
        labelControl14.Size = new System.Drawing.Size(259, 20);
        labelControl14.TabIndex = 242;
        labelControl14.Text = "Fecha de vencimiento de la cotización";
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
        labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Appearance.Options.UseForeColor = true;
        labelControl1.Location = new System.Drawing.Point(12, 337);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(40, 20);
        labelControl1.TabIndex = 243;
        labelControl1.Text = "Notas";
        // 
        // btnEnviarWhatsApp
        // 
        btnEnviarWhatsApp.BackColor = System.Drawing.Color.FromArgb(232, 244, 252);
        btnEnviarWhatsApp.BorderColor = System.Drawing.Color.Silver;
        btnEnviarWhatsApp.BorderRadius = 3;
        btnEnviarWhatsApp.BorderThickness = 1;
        btnEnviarWhatsApp.CheckedState.Parent = btnEnviarWhatsApp;
        btnEnviarWhatsApp.Cursor = System.Windows.Forms.Cursors.Hand;
        btnEnviarWhatsApp.CustomImages.Parent = btnEnviarWhatsApp;
        btnEnviarWhatsApp.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
        btnEnviarWhatsApp.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        btnEnviarWhatsApp.ForeColor = System.Drawing.Color.Black;
        btnEnviarWhatsApp.HoverState.Parent = btnEnviarWhatsApp;
        btnEnviarWhatsApp.Image = (System.Drawing.Image)resources.GetObject("btnEnviarWhatsApp.Image");
        btnEnviarWhatsApp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
        btnEnviarWhatsApp.ImageSize = new System.Drawing.Size(24, 24);
        btnEnviarWhatsApp.Location = new System.Drawing.Point(185, 468);
        btnEnviarWhatsApp.Name = "btnEnviarWhatsApp";
        btnEnviarWhatsApp.ShadowDecoration.Depth = 1;
        btnEnviarWhatsApp.ShadowDecoration.Parent = btnEnviarWhatsApp;
        btnEnviarWhatsApp.Size = new System.Drawing.Size(194, 36);
        btnEnviarWhatsApp.TabIndex = 260;
        btnEnviarWhatsApp.Text = "Enviar por WhatsApp";
        btnEnviarWhatsApp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        btnEnviarWhatsApp.Click += btnEnviarWhatsApp_Click;
        // 
        // frmConfirmarCotizacion
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(389, 516);
        Controls.Add(btnEnviarWhatsApp);
        Controls.Add(labelControl1);
        Controls.Add(labelControl14);
        Controls.Add(txtNotas);
        Controls.Add(lblFechaExpiracion);
        Controls.Add(btnCancelar);
        Controls.Add(btnGuardar);
        Controls.Add(dnFechaExpiracion);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmConfirmarCotizacion";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Confirmar cotización";
        Load += frmSeleccionarFechaExpiracion_Load;
        ((System.ComponentModel.ISupportInitialize)dnFechaExpiracion.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dnFechaExpiracion).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNotas.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private DevExpress.XtraScheduler.DateNavigator dnFechaExpiracion;
    private Guna.UI2.WinForms.Guna2Button btnCancelar;
    private Guna.UI2.WinForms.Guna2Button btnGuardar;
    private System.Windows.Forms.Label lblFechaExpiracion;
    private DevExpress.XtraEditors.MemoEdit txtNotas;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private Guna.UI2.WinForms.Guna2Button btnEnviarWhatsApp;
}
}
