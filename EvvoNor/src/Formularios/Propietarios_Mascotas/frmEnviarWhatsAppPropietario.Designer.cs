namespace EvvoNor.Formularios.Propietarios_Mascotas {
partial class frmEnviarWhatsAppPropietario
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnviarWhatsAppPropietario));
        btnEnviar = new Guna.UI2.WinForms.Guna2Button();
        txtTelefono = new Guna.UI2.WinForms.Guna2TextBox();
        labelControl14 = new DevExpress.XtraEditors.LabelControl();
        SuspendLayout();
        // 
        // btnEnviar
        // 
        btnEnviar.BorderRadius = 3;
        btnEnviar.CheckedState.Parent = btnEnviar;
        btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
        btnEnviar.CustomImages.Parent = btnEnviar;
        btnEnviar.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
        btnEnviar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
        btnEnviar.ForeColor = System.Drawing.Color.Black;
        btnEnviar.HoverState.Parent = btnEnviar;
        btnEnviar.Image = (System.Drawing.Image)resources.GetObject("btnEnviar.Image");
        btnEnviar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
        btnEnviar.Location = new System.Drawing.Point(298, 58);
        btnEnviar.Name = "btnEnviar";
        btnEnviar.ShadowDecoration.Parent = btnEnviar;
        btnEnviar.Size = new System.Drawing.Size(91, 39);
        btnEnviar.TabIndex = 2;
        btnEnviar.Text = "Enviar";
        btnEnviar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        btnEnviar.Click += btnEnviar_Click;
        // 
        // txtTelefono
        // 
        txtTelefono.BorderRadius = 3;
        txtTelefono.Cursor = System.Windows.Forms.Cursors.IBeam;
        txtTelefono.DefaultText = "";
        txtTelefono.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        txtTelefono.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        txtTelefono.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        txtTelefono.DisabledState.Parent = txtTelefono;
        txtTelefono.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        txtTelefono.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        txtTelefono.FocusedState.Parent = txtTelefono;
        txtTelefono.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold);
        txtTelefono.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        txtTelefono.HoverState.Parent = txtTelefono;
        txtTelefono.Location = new System.Drawing.Point(105, 17);
        txtTelefono.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
        txtTelefono.Name = "txtTelefono";
        txtTelefono.PasswordChar = '\0';
        txtTelefono.PlaceholderText = "";
        txtTelefono.SelectedText = "";
        txtTelefono.ShadowDecoration.Parent = txtTelefono;
        txtTelefono.Size = new System.Drawing.Size(284, 37);
        txtTelefono.TabIndex = 221;
        // 
        // labelControl14
        // 
        labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
        labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
        labelControl14.Appearance.Options.UseFont = true;
        labelControl14.Appearance.Options.UseForeColor = true;
        labelControl14.Location = new System.Drawing.Point(17, 23);
        labelControl14.Name = "labelControl14";
        labelControl14.Size = new System.Drawing.Size(84, 25);
        labelControl14.TabIndex = 242;
        labelControl14.Text = "Telefono:";
        // 
        // frmEnviarWhatsAppPropietario
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(404, 102);
        Controls.Add(labelControl14);
        Controls.Add(txtTelefono);
        Controls.Add(btnEnviar);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmEnviarWhatsAppPropietario";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Enviar WhatsApp";
        Load += frmEnviarWhatsAppPropietario_Load;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Guna.UI2.WinForms.Guna2Button btnEnviar;
    private Guna.UI2.WinForms.Guna2TextBox txtTelefono;
    private DevExpress.XtraEditors.LabelControl labelControl14;
}
}
