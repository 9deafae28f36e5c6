namespace EvvoNor.Formularios
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblEstablecimiento = new System.Windows.Forms.Label();
            this.btnPropietariosMascotas = new Guna.UI2.WinForms.Guna2Button();
            this.btnCitas = new Guna.UI2.WinForms.Guna2Button();
            this.btnCaja = new Guna.UI2.WinForms.Guna2Button();
            this.btnInventario = new Guna.UI2.WinForms.Guna2Button();
            this.btnAgregarProductoMasivo = new Guna.UI2.WinForms.Guna2Button();
            this.btnCostosPreciosMasivo = new Guna.UI2.WinForms.Guna2Button();
            this.btnHistorialVentas = new Guna.UI2.WinForms.Guna2Button();
            this.btnHistorialCotizaciones = new Guna.UI2.WinForms.Guna2Button();
            this.btnXML_PDF = new Guna.UI2.WinForms.Guna2Button();
            this.btnVentasDia = new Guna.UI2.WinForms.Guna2Button();
            this.btnVentasMes = new Guna.UI2.WinForms.Guna2Button();
            this.btnVentasProducto = new Guna.UI2.WinForms.Guna2Button();
            this.btnProductosStockBajo = new Guna.UI2.WinForms.Guna2Button();
            this.btnHospitalizaciones = new Guna.UI2.WinForms.Guna2Button();
            this.SuspendLayout();
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.ForeColor = System.Drawing.Color.DimGray;
            this.lblUsuario.Location = new System.Drawing.Point(12, 9);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(80, 25);
            this.lblUsuario.TabIndex = 100;
            this.lblUsuario.Text = "Usuario";
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.AutoSize = true;
            this.lblEstablecimiento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstablecimiento.ForeColor = System.Drawing.Color.Gray;
            this.lblEstablecimiento.Location = new System.Drawing.Point(14, 38);
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Size = new System.Drawing.Size(98, 15);
            this.lblEstablecimiento.TabIndex = 101;
            this.lblEstablecimiento.Text = "Establecimiento";
            // 
            // btnPropietariosMascotas
            // 
            this.btnPropietariosMascotas.BorderRadius = 3;
            this.btnPropietariosMascotas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPropietariosMascotas.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnPropietariosMascotas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPropietariosMascotas.ForeColor = System.Drawing.Color.Gray;
            this.btnPropietariosMascotas.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnPropietariosMascotas.Location = new System.Drawing.Point(12, 70);
            this.btnPropietariosMascotas.Name = "btnPropietariosMascotas";
            this.btnPropietariosMascotas.Size = new System.Drawing.Size(316, 36);
            this.btnPropietariosMascotas.TabIndex = 0;
            this.btnPropietariosMascotas.Text = "Propietarios y mascotas";
            this.btnPropietariosMascotas.Click += new System.EventHandler(this.btnPropietariosMascotas_Click);
            // 
            // btnCitas
            // 
            this.btnCitas.BorderRadius = 3;
            this.btnCitas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCitas.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnCitas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCitas.ForeColor = System.Drawing.Color.Gray;
            this.btnCitas.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCitas.Location = new System.Drawing.Point(340, 70);
            this.btnCitas.Name = "btnCitas";
            this.btnCitas.Size = new System.Drawing.Size(316, 36);
            this.btnCitas.TabIndex = 1;
            this.btnCitas.Text = "Citas";
            this.btnCitas.Click += new System.EventHandler(this.btnCitas_Click);
            // 
            // btnCaja
            // 
            this.btnCaja.BorderRadius = 3;
            this.btnCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCaja.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnCaja.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaja.ForeColor = System.Drawing.Color.Gray;
            this.btnCaja.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCaja.Location = new System.Drawing.Point(12, 114);
            this.btnCaja.Name = "btnCaja";
            this.btnCaja.Size = new System.Drawing.Size(316, 36);
            this.btnCaja.TabIndex = 2;
            this.btnCaja.Text = "Caja";
            this.btnCaja.Click += new System.EventHandler(this.btnCaja_Click);
            // 
            // btnInventario
            // 
            this.btnInventario.BorderRadius = 3;
            this.btnInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInventario.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnInventario.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInventario.ForeColor = System.Drawing.Color.Gray;
            this.btnInventario.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnInventario.Location = new System.Drawing.Point(340, 114);
            this.btnInventario.Name = "btnInventario";
            this.btnInventario.Size = new System.Drawing.Size(316, 36);
            this.btnInventario.TabIndex = 3;
            this.btnInventario.Text = "Inventario";
            this.btnInventario.Click += new System.EventHandler(this.btnInventario_Click);
            // 
            // btnAgregarProductoMasivo
            // 
            this.btnAgregarProductoMasivo.BorderRadius = 3;
            this.btnAgregarProductoMasivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarProductoMasivo.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAgregarProductoMasivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarProductoMasivo.ForeColor = System.Drawing.Color.Gray;
            this.btnAgregarProductoMasivo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarProductoMasivo.Location = new System.Drawing.Point(12, 158);
            this.btnAgregarProductoMasivo.Name = "btnAgregarProductoMasivo";
            this.btnAgregarProductoMasivo.Size = new System.Drawing.Size(316, 36);
            this.btnAgregarProductoMasivo.TabIndex = 4;
            this.btnAgregarProductoMasivo.Text = "Carga masiva de productos";
            this.btnAgregarProductoMasivo.Click += new System.EventHandler(this.btnAgregarProductoMasivo_Click);
            // 
            // btnCostosPreciosMasivo
            // 
            this.btnCostosPreciosMasivo.BorderRadius = 3;
            this.btnCostosPreciosMasivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCostosPreciosMasivo.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnCostosPreciosMasivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCostosPreciosMasivo.ForeColor = System.Drawing.Color.Gray;
            this.btnCostosPreciosMasivo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCostosPreciosMasivo.Location = new System.Drawing.Point(340, 158);
            this.btnCostosPreciosMasivo.Name = "btnCostosPreciosMasivo";
            this.btnCostosPreciosMasivo.Size = new System.Drawing.Size(316, 36);
            this.btnCostosPreciosMasivo.TabIndex = 5;
            this.btnCostosPreciosMasivo.Text = "Costos y precios masivos";
            this.btnCostosPreciosMasivo.Click += new System.EventHandler(this.btnCostosPreciosMasivo_Click);
            // 
            // btnHistorialVentas
            // 
            this.btnHistorialVentas.BorderRadius = 3;
            this.btnHistorialVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistorialVentas.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnHistorialVentas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistorialVentas.ForeColor = System.Drawing.Color.Gray;
            this.btnHistorialVentas.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnHistorialVentas.Location = new System.Drawing.Point(12, 202);
            this.btnHistorialVentas.Name = "btnHistorialVentas";
            this.btnHistorialVentas.Size = new System.Drawing.Size(316, 36);
            this.btnHistorialVentas.TabIndex = 6;
            this.btnHistorialVentas.Text = "Historial de ventas";
            this.btnHistorialVentas.Click += new System.EventHandler(this.btnHistorialVentas_Click);
            // 
            // btnHistorialCotizaciones
            // 
            this.btnHistorialCotizaciones.BorderRadius = 3;
            this.btnHistorialCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistorialCotizaciones.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnHistorialCotizaciones.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistorialCotizaciones.ForeColor = System.Drawing.Color.Gray;
            this.btnHistorialCotizaciones.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnHistorialCotizaciones.Location = new System.Drawing.Point(340, 202);
            this.btnHistorialCotizaciones.Name = "btnHistorialCotizaciones";
            this.btnHistorialCotizaciones.Size = new System.Drawing.Size(316, 36);
            this.btnHistorialCotizaciones.TabIndex = 7;
            this.btnHistorialCotizaciones.Text = "Historial de cotizaciones";
            this.btnHistorialCotizaciones.Click += new System.EventHandler(this.btnHistorialCotizaciones_Click);
            // 
            // btnXML_PDF
            // 
            this.btnXML_PDF.BorderRadius = 3;
            this.btnXML_PDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXML_PDF.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnXML_PDF.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXML_PDF.ForeColor = System.Drawing.Color.Gray;
            this.btnXML_PDF.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnXML_PDF.Location = new System.Drawing.Point(12, 246);
            this.btnXML_PDF.Name = "btnXML_PDF";
            this.btnXML_PDF.Size = new System.Drawing.Size(316, 36);
            this.btnXML_PDF.TabIndex = 8;
            this.btnXML_PDF.Text = "XML a PDF";
            this.btnXML_PDF.Click += new System.EventHandler(this.btnXML_PDF_Click);
            // 
            // btnVentasDia
            // 
            this.btnVentasDia.BorderRadius = 3;
            this.btnVentasDia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasDia.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnVentasDia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasDia.ForeColor = System.Drawing.Color.Gray;
            this.btnVentasDia.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVentasDia.Location = new System.Drawing.Point(340, 246);
            this.btnVentasDia.Name = "btnVentasDia";
            this.btnVentasDia.Size = new System.Drawing.Size(316, 36);
            this.btnVentasDia.TabIndex = 9;
            this.btnVentasDia.Text = "Reporte de ventas por día";
            this.btnVentasDia.Click += new System.EventHandler(this.btnVentasDia_Click);
            // 
            // btnVentasMes
            // 
            this.btnVentasMes.BorderRadius = 3;
            this.btnVentasMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasMes.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnVentasMes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasMes.ForeColor = System.Drawing.Color.Gray;
            this.btnVentasMes.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVentasMes.Location = new System.Drawing.Point(12, 290);
            this.btnVentasMes.Name = "btnVentasMes";
            this.btnVentasMes.Size = new System.Drawing.Size(316, 36);
            this.btnVentasMes.TabIndex = 10;
            this.btnVentasMes.Text = "Reporte de ventas por mes";
            this.btnVentasMes.Click += new System.EventHandler(this.btnVentasMes_Click);
            // 
            // btnVentasProducto
            // 
            this.btnVentasProducto.BorderRadius = 3;
            this.btnVentasProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasProducto.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnVentasProducto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasProducto.ForeColor = System.Drawing.Color.Gray;
            this.btnVentasProducto.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnVentasProducto.Location = new System.Drawing.Point(340, 290);
            this.btnVentasProducto.Name = "btnVentasProducto";
            this.btnVentasProducto.Size = new System.Drawing.Size(316, 36);
            this.btnVentasProducto.TabIndex = 11;
            this.btnVentasProducto.Text = "Reporte de ventas por producto";
            this.btnVentasProducto.Click += new System.EventHandler(this.btnVentasProducto_Click);
            // 
            // btnProductosStockBajo
            // 
            this.btnProductosStockBajo.BorderRadius = 3;
            this.btnProductosStockBajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProductosStockBajo.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnProductosStockBajo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProductosStockBajo.ForeColor = System.Drawing.Color.Gray;
            this.btnProductosStockBajo.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnProductosStockBajo.Location = new System.Drawing.Point(12, 334);
            this.btnProductosStockBajo.Name = "btnProductosStockBajo";
            this.btnProductosStockBajo.Size = new System.Drawing.Size(316, 36);
            this.btnProductosStockBajo.TabIndex = 12;
            this.btnProductosStockBajo.Text = "Productos con stock bajo";
            this.btnProductosStockBajo.Click += new System.EventHandler(this.btnProductosStockBajo_Click);
            // 
            // btnHospitalizaciones
            // 
            this.btnHospitalizaciones.BorderRadius = 3;
            this.btnHospitalizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHospitalizaciones.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnHospitalizaciones.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHospitalizaciones.ForeColor = System.Drawing.Color.Gray;
            this.btnHospitalizaciones.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnHospitalizaciones.Location = new System.Drawing.Point(340, 334);
            this.btnHospitalizaciones.Name = "btnHospitalizaciones";
            this.btnHospitalizaciones.Size = new System.Drawing.Size(316, 36);
            this.btnHospitalizaciones.TabIndex = 13;
            this.btnHospitalizaciones.Text = "Reporte de hospitalizaciones";
            this.btnHospitalizaciones.Click += new System.EventHandler(this.btnHospitalizaciones_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(668, 386);
            this.Controls.Add(this.btnPropietariosMascotas);
            this.Controls.Add(this.btnCitas);
            this.Controls.Add(this.btnCaja);
            this.Controls.Add(this.btnInventario);
            this.Controls.Add(this.btnAgregarProductoMasivo);
            this.Controls.Add(this.btnCostosPreciosMasivo);
            this.Controls.Add(this.btnHistorialVentas);
            this.Controls.Add(this.btnHistorialCotizaciones);
            this.Controls.Add(this.btnXML_PDF);
            this.Controls.Add(this.btnVentasDia);
            this.Controls.Add(this.btnVentasMes);
            this.Controls.Add(this.btnVentasProducto);
            this.Controls.Add(this.btnProductosStockBajo);
            this.Controls.Add(this.btnHospitalizaciones);
            this.Controls.Add(this.lblEstablecimiento);
            this.Controls.Add(this.lblUsuario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvvoNor";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblEstablecimiento;
        private Guna.UI2.WinForms.Guna2Button btnPropietariosMascotas;
        private Guna.UI2.WinForms.Guna2Button btnCitas;
        private Guna.UI2.WinForms.Guna2Button btnCaja;
        private Guna.UI2.WinForms.Guna2Button btnInventario;
        private Guna.UI2.WinForms.Guna2Button btnAgregarProductoMasivo;
        private Guna.UI2.WinForms.Guna2Button btnCostosPreciosMasivo;
        private Guna.UI2.WinForms.Guna2Button btnHistorialVentas;
        private Guna.UI2.WinForms.Guna2Button btnHistorialCotizaciones;
        private Guna.UI2.WinForms.Guna2Button btnXML_PDF;
        private Guna.UI2.WinForms.Guna2Button btnVentasDia;
        private Guna.UI2.WinForms.Guna2Button btnVentasMes;
        private Guna.UI2.WinForms.Guna2Button btnVentasProducto;
        private Guna.UI2.WinForms.Guna2Button btnProductosStockBajo;
        private Guna.UI2.WinForms.Guna2Button btnHospitalizaciones;
    }
}
