namespace EvvoNor.Formularios.ChatGPT
{
    partial class frmChatGPT
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            lblTitulo = new System.Windows.Forms.Label();
            lblContexto = new System.Windows.Forms.Label();
            lblPregunta = new System.Windows.Forms.Label();
            txtPregunta = new Guna.UI2.WinForms.Guna2TextBox();
            lblRespuesta = new System.Windows.Forms.Label();
            txtRespuesta = new Guna.UI2.WinForms.Guna2TextBox();
            btnConsultar = new Guna.UI2.WinForms.Guna2Button();
            btnCerrar = new Guna.UI2.WinForms.Guna2Button();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            lblTitulo.Location = new System.Drawing.Point(12, 9);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(190, 25);
            lblTitulo.TabIndex = 0;
            lblTitulo.Text = "Asistente de IA";
            // 
            // lblContexto
            // 
            lblContexto.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lblContexto.ForeColor = System.Drawing.Color.DimGray;
            lblContexto.Location = new System.Drawing.Point(14, 38);
            lblContexto.Name = "lblContexto";
            lblContexto.Size = new System.Drawing.Size(750, 20);
            lblContexto.TabIndex = 1;
            // 
            // lblPregunta
            // 
            lblPregunta.AutoSize = true;
            lblPregunta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            lblPregunta.Location = new System.Drawing.Point(12, 66);
            lblPregunta.Name = "lblPregunta";
            lblPregunta.Size = new System.Drawing.Size(64, 17);
            lblPregunta.TabIndex = 2;
            lblPregunta.Text = "Pregunta:";
            // 
            // txtPregunta
            // 
            txtPregunta.BorderRadius = 3;
            txtPregunta.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPregunta.DefaultText = "";
            txtPregunta.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPregunta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtPregunta.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtPregunta.Location = new System.Drawing.Point(12, 86);
            txtPregunta.Multiline = true;
            txtPregunta.Name = "txtPregunta";
            txtPregunta.PlaceholderText = "";
            txtPregunta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtPregunta.Size = new System.Drawing.Size(752, 110);
            txtPregunta.TabIndex = 3;
            // 
            // lblRespuesta
            // 
            lblRespuesta.AutoSize = true;
            lblRespuesta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            lblRespuesta.Location = new System.Drawing.Point(12, 250);
            lblRespuesta.Name = "lblRespuesta";
            lblRespuesta.Size = new System.Drawing.Size(71, 17);
            lblRespuesta.TabIndex = 5;
            lblRespuesta.Text = "Respuesta:";
            // 
            // txtRespuesta
            // 
            txtRespuesta.BorderRadius = 3;
            txtRespuesta.DefaultText = "";
            txtRespuesta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtRespuesta.Location = new System.Drawing.Point(12, 270);
            txtRespuesta.Multiline = true;
            txtRespuesta.Name = "txtRespuesta";
            txtRespuesta.PlaceholderText = "";
            txtRespuesta.ReadOnly = true;
            txtRespuesta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRespuesta.Size = new System.Drawing.Size(752, 300);
            txtRespuesta.TabIndex = 6;
            // 
            // btnConsultar
            // 
            btnConsultar.BorderRadius = 3;
            btnConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConsultar.FillColor = System.Drawing.Color.FromArgb(219, 234, 254);
            btnConsultar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            btnConsultar.ForeColor = System.Drawing.Color.Black;
            btnConsultar.Location = new System.Drawing.Point(634, 203);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new System.Drawing.Size(130, 39);
            btnConsultar.TabIndex = 4;
            btnConsultar.Text = "Consultar";
            btnConsultar.Click += btnConsultar_Click;
            // 
            // btnCerrar
            // 
            btnCerrar.BorderRadius = 3;
            btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCerrar.FillColor = System.Drawing.Color.FromArgb(254, 226, 226);
            btnCerrar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            btnCerrar.ForeColor = System.Drawing.Color.Black;
            btnCerrar.Location = new System.Drawing.Point(634, 580);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new System.Drawing.Size(130, 39);
            btnCerrar.TabIndex = 7;
            btnCerrar.Text = "Cerrar";
            btnCerrar.Click += btnCerrar_Click;
            // 
            // frmChatGPT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(776, 630);
            Controls.Add(lblTitulo);
            Controls.Add(lblContexto);
            Controls.Add(lblPregunta);
            Controls.Add(txtPregunta);
            Controls.Add(btnConsultar);
            Controls.Add(lblRespuesta);
            Controls.Add(txtRespuesta);
            Controls.Add(btnCerrar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmChatGPT";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Consulta IA";
            Load += frmChatGPT_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblContexto;
        private System.Windows.Forms.Label lblPregunta;
        private Guna.UI2.WinForms.Guna2TextBox txtPregunta;
        private System.Windows.Forms.Label lblRespuesta;
        private Guna.UI2.WinForms.Guna2TextBox txtRespuesta;
        private Guna.UI2.WinForms.Guna2Button btnConsultar;
        private Guna.UI2.WinForms.Guna2Button btnCerrar;
    }
}
