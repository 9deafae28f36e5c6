namespace EvvoNor.Formularios.PuntoDeVenta
{
    partial class frmRegistrarVenta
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new Guna.UI2.WinForms.Guna2TextBox();
            this.txtBuscarProducto = new Guna.UI2.WinForms.Guna2TextBox();
            this.btnBuscarProducto = new Guna.UI2.WinForms.Guna2Button();
            this.flpProductos = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCliente = new System.Windows.Forms.Label();
            this.slueCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slueClienteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQuitarProducto = new Guna.UI2.WinForms.Guna2Button();
            this.dgvVenta = new Guna.UI2.WinForms.Guna2DataGridView();
            this.lblEncTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cbMetodoPago = new Guna.UI2.WinForms.Guna2ComboBox();
            this.txtImporte = new Guna.UI2.WinForms.Guna2TextBox();
            this.btnAgregarPago = new Guna.UI2.WinForms.Guna2Button();
            this.dgvPagos = new Guna.UI2.WinForms.Guna2DataGridView();
            this.lblEncPagado = new System.Windows.Forms.Label();
            this.lblMontoPagado = new System.Windows.Forms.Label();
            this.lblEncPendiente = new System.Windows.Forms.Label();
            this.lblMontoPendiente = new System.Windows.Forms.Label();
            this.lblEncCambio = new System.Windows.Forms.Label();
            this.lblMontoCambio = new System.Windows.Forms.Label();
            this.btnGuardarVenta = new Guna.UI2.WinForms.Guna2Button();
            this.btnGuardarCotizacion = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.slueCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.DimGray;
            this.lblCodigo.Location = new System.Drawing.Point(12, 12);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(200, 20);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código o código de barras";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderRadius = 3;
            this.txtCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.PlaceholderText = "Escanea o teclea el código";
            this.txtCodigo.Location = new System.Drawing.Point(12, 36);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(300, 36);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtBuscarProducto
            // 
            this.txtBuscarProducto.BorderRadius = 3;
            this.txtBuscarProducto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBuscarProducto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscarProducto.PlaceholderText = "Buscar producto por nombre";
            this.txtBuscarProducto.Location = new System.Drawing.Point(324, 36);
            this.txtBuscarProducto.Name = "txtBuscarProducto";
            this.txtBuscarProducto.Size = new System.Drawing.Size(260, 36);
            this.txtBuscarProducto.TabIndex = 2;
            this.txtBuscarProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscarProducto_KeyDown);
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.BorderRadius = 3;
            this.btnBuscarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarProducto.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnBuscarProducto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarProducto.ForeColor = System.Drawing.Color.Gray;
            this.btnBuscarProducto.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnBuscarProducto.Location = new System.Drawing.Point(590, 36);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(110, 36);
            this.btnBuscarProducto.TabIndex = 3;
            this.btnBuscarProducto.Text = "Buscar";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // flpProductos
            // 
            this.flpProductos.AutoScroll = true;
            this.flpProductos.BackColor = System.Drawing.Color.White;
            this.flpProductos.Location = new System.Drawing.Point(12, 84);
            this.flpProductos.Name = "flpProductos";
            this.flpProductos.Size = new System.Drawing.Size(688, 664);
            this.flpProductos.TabIndex = 4;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.DimGray;
            this.lblCliente.Location = new System.Drawing.Point(716, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(60, 20);
            this.lblCliente.TabIndex = 5;
            this.lblCliente.Text = "Cliente";
            // 
            // slueCliente
            // 
            this.slueCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.slueCliente.Properties.Appearance.Options.UseFont = true;
            this.slueCliente.Properties.NullText = "PUBLICO EN GENERAL";
            this.slueCliente.Properties.PopupView = this.slueClienteView;
            this.slueClienteView.Name = "slueClienteView";
            this.slueClienteView.OptionsView.ShowGroupPanel = false;
            this.slueCliente.Location = new System.Drawing.Point(716, 40);
            this.slueCliente.Name = "slueCliente";
            this.slueCliente.Size = new System.Drawing.Size(520, 28);
            this.slueCliente.TabIndex = 6;
            // 
            // btnQuitarProducto
            // 
            this.btnQuitarProducto.BorderRadius = 3;
            this.btnQuitarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuitarProducto.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnQuitarProducto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitarProducto.ForeColor = System.Drawing.Color.Gray;
            this.btnQuitarProducto.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnQuitarProducto.Location = new System.Drawing.Point(1242, 36);
            this.btnQuitarProducto.Name = "btnQuitarProducto";
            this.btnQuitarProducto.Size = new System.Drawing.Size(106, 36);
            this.btnQuitarProducto.TabIndex = 7;
            this.btnQuitarProducto.Text = "Quitar";
            this.btnQuitarProducto.Click += new System.EventHandler(this.btnQuitarProducto_Click);
            // 
            // dgvVenta
            // 
            this.dgvVenta.AllowUserToAddRows = false;
            this.dgvVenta.AllowUserToDeleteRows = false;
            this.dgvVenta.AllowUserToResizeRows = false;
            this.dgvVenta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVenta.BackgroundColor = System.Drawing.Color.White;
            this.dgvVenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVenta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvVenta.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvVenta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVenta.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvVenta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVenta.EnableHeadersVisualStyles = false;
            this.dgvVenta.GridColor = System.Drawing.SystemColors.Window;
            this.dgvVenta.MultiSelect = false;
            this.dgvVenta.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVenta.RowHeadersVisible = false;
            this.dgvVenta.RowTemplate.Height = 36;
            this.dgvVenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVenta.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvVenta.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvVenta.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvVenta.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvVenta.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvVenta.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvVenta.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvVenta.ThemeStyle.HeaderStyle.Height = 40;
            this.dgvVenta.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvVenta.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvVenta.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvVenta.ThemeStyle.RowsStyle.Height = 36;
            this.dgvVenta.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvVenta.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvVenta.Location = new System.Drawing.Point(716, 84);
            this.dgvVenta.Name = "dgvVenta";
            this.dgvVenta.Size = new System.Drawing.Size(632, 340);
            this.dgvVenta.TabIndex = 8;
            this.dgvVenta.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVenta_CellEndEdit);
            // 
            // lblEncTotal
            // 
            this.lblEncTotal.AutoSize = true;
            this.lblEncTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncTotal.ForeColor = System.Drawing.Color.DimGray;
            this.lblEncTotal.Location = new System.Drawing.Point(716, 436);
            this.lblEncTotal.Name = "lblEncTotal";
            this.lblEncTotal.Size = new System.Drawing.Size(60, 25);
            this.lblEncTotal.TabIndex = 9;
            this.lblEncTotal.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(1100, 432);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 25);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "$0.00";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.BackColor = System.Drawing.Color.Transparent;
            this.cbMetodoPago.BorderRadius = 3;
            this.cbMetodoPago.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMetodoPago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbMetodoPago.ItemHeight = 30;
            this.cbMetodoPago.Location = new System.Drawing.Point(716, 476);
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new System.Drawing.Size(260, 36);
            this.cbMetodoPago.TabIndex = 11;
            // 
            // txtImporte
            // 
            this.txtImporte.BorderRadius = 3;
            this.txtImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtImporte.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporte.PlaceholderText = "Importe";
            this.txtImporte.Location = new System.Drawing.Point(984, 476);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(200, 36);
            this.txtImporte.TabIndex = 12;
            this.txtImporte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImporte_KeyPress);
            // 
            // btnAgregarPago
            // 
            this.btnAgregarPago.BorderRadius = 3;
            this.btnAgregarPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarPago.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAgregarPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarPago.ForeColor = System.Drawing.Color.Gray;
            this.btnAgregarPago.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarPago.Location = new System.Drawing.Point(1190, 476);
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Size = new System.Drawing.Size(158, 36);
            this.btnAgregarPago.TabIndex = 13;
            this.btnAgregarPago.Text = "Agregar pago";
            this.btnAgregarPago.Click += new System.EventHandler(this.btnAgregarPago_Click);
            // 
            // dgvPagos
            // 
            this.dgvPagos.AllowUserToAddRows = false;
            this.dgvPagos.AllowUserToDeleteRows = false;
            this.dgvPagos.AllowUserToResizeRows = false;
            this.dgvPagos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPagos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPagos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvPagos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagos.ColumnHeadersHeight = 40;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvPagos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPagos.EnableHeadersVisualStyles = false;
            this.dgvPagos.GridColor = System.Drawing.SystemColors.Window;
            this.dgvPagos.MultiSelect = false;
            this.dgvPagos.ReadOnly = true;
            this.dgvPagos.RowHeadersVisible = false;
            this.dgvPagos.RowTemplate.Height = 36;
            this.dgvPagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagos.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvPagos.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvPagos.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvPagos.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.dgvPagos.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPagos.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPagos.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPagos.ThemeStyle.HeaderStyle.Height = 40;
            this.dgvPagos.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvPagos.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPagos.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvPagos.ThemeStyle.RowsStyle.Height = 36;
            this.dgvPagos.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvPagos.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvPagos.Location = new System.Drawing.Point(716, 520);
            this.dgvPagos.Name = "dgvPagos";
            this.dgvPagos.Size = new System.Drawing.Size(632, 130);
            this.dgvPagos.TabIndex = 14;
            // 
            // lblEncPagado
            // 
            this.lblEncPagado.AutoSize = true;
            this.lblEncPagado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncPagado.ForeColor = System.Drawing.Color.DimGray;
            this.lblEncPagado.Location = new System.Drawing.Point(716, 660);
            this.lblEncPagado.Name = "lblEncPagado";
            this.lblEncPagado.Size = new System.Drawing.Size(60, 20);
            this.lblEncPagado.TabIndex = 15;
            this.lblEncPagado.Text = "Pagado";
            // 
            // lblMontoPagado
            // 
            this.lblMontoPagado.AutoSize = true;
            this.lblMontoPagado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoPagado.ForeColor = System.Drawing.Color.Black;
            this.lblMontoPagado.Location = new System.Drawing.Point(800, 656);
            this.lblMontoPagado.Name = "lblMontoPagado";
            this.lblMontoPagado.Size = new System.Drawing.Size(120, 25);
            this.lblMontoPagado.TabIndex = 16;
            this.lblMontoPagado.Text = "$0.00";
            // 
            // lblEncPendiente
            // 
            this.lblEncPendiente.AutoSize = true;
            this.lblEncPendiente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncPendiente.ForeColor = System.Drawing.Color.DimGray;
            this.lblEncPendiente.Location = new System.Drawing.Point(960, 660);
            this.lblEncPendiente.Name = "lblEncPendiente";
            this.lblEncPendiente.Size = new System.Drawing.Size(80, 20);
            this.lblEncPendiente.TabIndex = 17;
            this.lblEncPendiente.Text = "Pendiente";
            // 
            // lblMontoPendiente
            // 
            this.lblMontoPendiente.AutoSize = true;
            this.lblMontoPendiente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoPendiente.ForeColor = System.Drawing.Color.Black;
            this.lblMontoPendiente.Location = new System.Drawing.Point(1050, 656);
            this.lblMontoPendiente.Name = "lblMontoPendiente";
            this.lblMontoPendiente.Size = new System.Drawing.Size(120, 25);
            this.lblMontoPendiente.TabIndex = 18;
            this.lblMontoPendiente.Text = "$0.00";
            // 
            // lblEncCambio
            // 
            this.lblEncCambio.AutoSize = true;
            this.lblEncCambio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncCambio.ForeColor = System.Drawing.Color.DimGray;
            this.lblEncCambio.Location = new System.Drawing.Point(1180, 660);
            this.lblEncCambio.Name = "lblEncCambio";
            this.lblEncCambio.Size = new System.Drawing.Size(60, 20);
            this.lblEncCambio.TabIndex = 19;
            this.lblEncCambio.Text = "Cambio";
            // 
            // lblMontoCambio
            // 
            this.lblMontoCambio.AutoSize = true;
            this.lblMontoCambio.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontoCambio.ForeColor = System.Drawing.Color.Black;
            this.lblMontoCambio.Location = new System.Drawing.Point(1250, 656);
            this.lblMontoCambio.Name = "lblMontoCambio";
            this.lblMontoCambio.Size = new System.Drawing.Size(100, 25);
            this.lblMontoCambio.TabIndex = 20;
            this.lblMontoCambio.Text = "$0.00";
            // 
            // btnGuardarVenta
            // 
            this.btnGuardarVenta.BorderRadius = 3;
            this.btnGuardarVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarVenta.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardarVenta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarVenta.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardarVenta.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardarVenta.Location = new System.Drawing.Point(1096, 712);
            this.btnGuardarVenta.Name = "btnGuardarVenta";
            this.btnGuardarVenta.Size = new System.Drawing.Size(252, 36);
            this.btnGuardarVenta.TabIndex = 21;
            this.btnGuardarVenta.Text = "Guardar venta";
            this.btnGuardarVenta.Click += new System.EventHandler(this.btnGuardarVenta_Click);
            // 
            // btnGuardarCotizacion
            // 
            this.btnGuardarCotizacion.BorderRadius = 3;
            this.btnGuardarCotizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarCotizacion.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardarCotizacion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCotizacion.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardarCotizacion.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardarCotizacion.Location = new System.Drawing.Point(836, 712);
            this.btnGuardarCotizacion.Name = "btnGuardarCotizacion";
            this.btnGuardarCotizacion.Size = new System.Drawing.Size(252, 36);
            this.btnGuardarCotizacion.TabIndex = 22;
            this.btnGuardarCotizacion.Text = "Guardar cotización";
            this.btnGuardarCotizacion.Click += new System.EventHandler(this.btnGuardarCotizacion_Click);
            // 
            // frmRegistrarVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1360, 760);
            this.Controls.Add(this.btnGuardarCotizacion);
            this.Controls.Add(this.btnGuardarVenta);
            this.Controls.Add(this.lblMontoCambio);
            this.Controls.Add(this.lblEncCambio);
            this.Controls.Add(this.lblMontoPendiente);
            this.Controls.Add(this.lblEncPendiente);
            this.Controls.Add(this.lblMontoPagado);
            this.Controls.Add(this.lblEncPagado);
            this.Controls.Add(this.dgvPagos);
            this.Controls.Add(this.btnAgregarPago);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.cbMetodoPago);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblEncTotal);
            this.Controls.Add(this.dgvVenta);
            this.Controls.Add(this.btnQuitarProducto);
            this.Controls.Add(this.slueCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.flpProductos);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtBuscarProducto);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmRegistrarVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punto de venta";
            this.Load += new System.EventHandler(this.frmRegistrarVenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.slueCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCodigo;
        private Guna.UI2.WinForms.Guna2TextBox txtCodigo;
        private Guna.UI2.WinForms.Guna2TextBox txtBuscarProducto;
        private Guna.UI2.WinForms.Guna2Button btnBuscarProducto;
        private System.Windows.Forms.FlowLayoutPanel flpProductos;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit slueCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView slueClienteView;
        private Guna.UI2.WinForms.Guna2Button btnQuitarProducto;
        private Guna.UI2.WinForms.Guna2DataGridView dgvVenta;
        private System.Windows.Forms.Label lblEncTotal;
        private System.Windows.Forms.Label lblTotal;
        private Guna.UI2.WinForms.Guna2ComboBox cbMetodoPago;
        private Guna.UI2.WinForms.Guna2TextBox txtImporte;
        private Guna.UI2.WinForms.Guna2Button btnAgregarPago;
        private Guna.UI2.WinForms.Guna2DataGridView dgvPagos;
        private System.Windows.Forms.Label lblEncPagado;
        private System.Windows.Forms.Label lblMontoPagado;
        private System.Windows.Forms.Label lblEncPendiente;
        private System.Windows.Forms.Label lblMontoPendiente;
        private System.Windows.Forms.Label lblEncCambio;
        private System.Windows.Forms.Label lblMontoCambio;
        private Guna.UI2.WinForms.Guna2Button btnGuardarVenta;
        private Guna.UI2.WinForms.Guna2Button btnGuardarCotizacion;
    }
}
