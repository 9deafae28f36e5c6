namespace EvvoNor.Controles
{
    partial class ctrlRegistroHospitalizacion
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlRegistroHospitalizacion));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnMostrarDetalle = new Guna.UI2.WinForms.Guna2Button();
            this.pnlMedicamentos = new System.Windows.Forms.Panel();
            this.btnCancelar = new Guna.UI2.WinForms.Guna2Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvMedicamento = new Guna.UI2.WinForms.Guna2DataGridView();
            this.nMedicamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMedicamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nViaAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cViaAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nFrecuencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFrecuencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nDuracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDuracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstruccionesReceta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcEditar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBorrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAgregarMedicamento = new Guna.UI2.WinForms.Guna2Button();
            this.btnGuardar = new Guna.UI2.WinForms.Guna2Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFrecuenciaRespiratoria = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFrecuenciaCardiaca = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTemperatura = new DevExpress.XtraEditors.TextEdit();
            this.checkVomito = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkDiarrea = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkAnorexia = new Guna.UI2.WinForms.Guna2CheckBox();
            this.lblBorder = new DevExpress.XtraEditors.LabelControl();
            this.pnlMedicamentos.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrecuenciaRespiratoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrecuenciaCardiaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperatura.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMostrarDetalle
            // 
            this.btnMostrarDetalle.BorderRadius = 3;
            this.btnMostrarDetalle.CheckedState.Parent = this.btnMostrarDetalle;
            this.btnMostrarDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarDetalle.CustomImages.Parent = this.btnMostrarDetalle;
            this.btnMostrarDetalle.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnMostrarDetalle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarDetalle.ForeColor = System.Drawing.Color.DimGray;
            this.btnMostrarDetalle.HoverState.Parent = this.btnMostrarDetalle;
            this.btnMostrarDetalle.Image = ((System.Drawing.Image)(resources.GetObject("btnMostrarDetalle.Image")));
            this.btnMostrarDetalle.ImageAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnMostrarDetalle.ImageSize = new System.Drawing.Size(24, 24);
            this.btnMostrarDetalle.Location = new System.Drawing.Point(2, 2);
            this.btnMostrarDetalle.Name = "btnMostrarDetalle";
            this.btnMostrarDetalle.ShadowDecoration.Parent = this.btnMostrarDetalle;
            this.btnMostrarDetalle.Size = new System.Drawing.Size(1224, 44);
            this.btnMostrarDetalle.TabIndex = 193;
            this.btnMostrarDetalle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnMostrarDetalle.Click += new System.EventHandler(this.btnMostrarDetalle_Click);
            // 
            // pnlMedicamentos
            // 
            this.pnlMedicamentos.Controls.Add(this.btnCancelar);
            this.pnlMedicamentos.Controls.Add(this.flowLayoutPanel1);
            this.pnlMedicamentos.Controls.Add(this.btnGuardar);
            this.pnlMedicamentos.Controls.Add(this.label2);
            this.pnlMedicamentos.Controls.Add(this.txtFrecuenciaRespiratoria);
            this.pnlMedicamentos.Controls.Add(this.label1);
            this.pnlMedicamentos.Controls.Add(this.txtFrecuenciaCardiaca);
            this.pnlMedicamentos.Controls.Add(this.label8);
            this.pnlMedicamentos.Controls.Add(this.txtTemperatura);
            this.pnlMedicamentos.Controls.Add(this.checkVomito);
            this.pnlMedicamentos.Controls.Add(this.checkDiarrea);
            this.pnlMedicamentos.Controls.Add(this.checkAnorexia);
            this.pnlMedicamentos.Controls.Add(this.lblBorder);
            this.pnlMedicamentos.Location = new System.Drawing.Point(3, 47);
            this.pnlMedicamentos.Name = "pnlMedicamentos";
            this.pnlMedicamentos.Size = new System.Drawing.Size(1222, 233);
            this.pnlMedicamentos.TabIndex = 195;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.BorderRadius = 3;
            this.btnCancelar.BorderThickness = 1;
            this.btnCancelar.CheckedState.Parent = this.btnCancelar;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.CustomImages.Parent = this.btnCancelar;
            this.btnCancelar.FillColor = System.Drawing.Color.White;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.Gray;
            this.btnCancelar.HoverState.Parent = this.btnCancelar;
            this.btnCancelar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnCancelar.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCancelar.Location = new System.Drawing.Point(1036, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShadowDecoration.Parent = this.btnCancelar;
            this.btnCancelar.Size = new System.Drawing.Size(68, 39);
            this.btnCancelar.TabIndex = 201;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.dgvMedicamento);
            this.flowLayoutPanel1.Controls.Add(this.btnAgregarMedicamento);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(146, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1072, 176);
            this.flowLayoutPanel1.TabIndex = 200;
            // 
            // dgvMedicamento
            // 
            this.dgvMedicamento.AllowUserToAddRows = false;
            this.dgvMedicamento.AllowUserToDeleteRows = false;
            this.dgvMedicamento.AllowUserToResizeColumns = false;
            this.dgvMedicamento.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvMedicamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMedicamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMedicamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMedicamento.BackgroundColor = System.Drawing.Color.White;
            this.dgvMedicamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMedicamento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvMedicamento.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMedicamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMedicamento.ColumnHeadersHeight = 35;
            this.dgvMedicamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nMedicamento,
            this.cMedicamento,
            this.cCantidad,
            this.cUnidades,
            this.nUnidades,
            this.nViaAdmin,
            this.cViaAdmin,
            this.nFrecuencia,
            this.cFrecuencia,
            this.nDuracion,
            this.cDuracion,
            this.InstruccionesReceta,
            this.cComentario,
            this.cLote,
            this.colcEditar,
            this.colBorrar});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMedicamento.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMedicamento.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMedicamento.EnableHeadersVisualStyles = false;
            this.dgvMedicamento.GridColor = System.Drawing.SystemColors.Window;
            this.dgvMedicamento.Location = new System.Drawing.Point(3, 3);
            this.dgvMedicamento.MultiSelect = false;
            this.dgvMedicamento.Name = "dgvMedicamento";
            this.dgvMedicamento.ReadOnly = true;
            this.dgvMedicamento.RowHeadersVisible = false;
            this.dgvMedicamento.RowTemplate.Height = 33;
            this.dgvMedicamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedicamento.Size = new System.Drawing.Size(1055, 125);
            this.dgvMedicamento.TabIndex = 89;
            this.dgvMedicamento.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.Default;
            this.dgvMedicamento.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvMedicamento.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dgvMedicamento.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgvMedicamento.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgvMedicamento.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgvMedicamento.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dgvMedicamento.ThemeStyle.GridColor = System.Drawing.SystemColors.Window;
            this.dgvMedicamento.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMedicamento.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvMedicamento.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMedicamento.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.DimGray;
            this.dgvMedicamento.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.dgvMedicamento.ThemeStyle.HeaderStyle.Height = 35;
            this.dgvMedicamento.ThemeStyle.ReadOnly = true;
            this.dgvMedicamento.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dgvMedicamento.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvMedicamento.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMedicamento.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvMedicamento.ThemeStyle.RowsStyle.Height = 33;
            this.dgvMedicamento.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvMedicamento.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvMedicamento.Visible = false;
            this.dgvMedicamento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMedicamento_CellClick);
            this.dgvMedicamento.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMedicamento_CellMouseEnter);
            // 
            // nMedicamento
            // 
            this.nMedicamento.HeaderText = "nMedicamento";
            this.nMedicamento.Name = "nMedicamento";
            this.nMedicamento.ReadOnly = true;
            this.nMedicamento.Visible = false;
            // 
            // cMedicamento
            // 
            this.cMedicamento.DividerWidth = 1;
            this.cMedicamento.HeaderText = "Medicamento";
            this.cMedicamento.Name = "cMedicamento";
            this.cMedicamento.ReadOnly = true;
            // 
            // cCantidad
            // 
            this.cCantidad.HeaderText = "Cantidad";
            this.cCantidad.Name = "cCantidad";
            this.cCantidad.ReadOnly = true;
            this.cCantidad.Visible = false;
            // 
            // cUnidades
            // 
            this.cUnidades.HeaderText = "Unidades";
            this.cUnidades.Name = "cUnidades";
            this.cUnidades.ReadOnly = true;
            this.cUnidades.Visible = false;
            // 
            // nUnidades
            // 
            this.nUnidades.HeaderText = "nUnidades";
            this.nUnidades.Name = "nUnidades";
            this.nUnidades.ReadOnly = true;
            this.nUnidades.Visible = false;
            // 
            // nViaAdmin
            // 
            this.nViaAdmin.HeaderText = "nViaAdmin";
            this.nViaAdmin.Name = "nViaAdmin";
            this.nViaAdmin.ReadOnly = true;
            this.nViaAdmin.Visible = false;
            // 
            // cViaAdmin
            // 
            this.cViaAdmin.HeaderText = "Via Admin";
            this.cViaAdmin.Name = "cViaAdmin";
            this.cViaAdmin.ReadOnly = true;
            this.cViaAdmin.Visible = false;
            // 
            // nFrecuencia
            // 
            this.nFrecuencia.HeaderText = "nFrecuencia";
            this.nFrecuencia.Name = "nFrecuencia";
            this.nFrecuencia.ReadOnly = true;
            this.nFrecuencia.Visible = false;
            // 
            // cFrecuencia
            // 
            this.cFrecuencia.HeaderText = "Frecuencia";
            this.cFrecuencia.Name = "cFrecuencia";
            this.cFrecuencia.ReadOnly = true;
            this.cFrecuencia.Visible = false;
            // 
            // nDuracion
            // 
            this.nDuracion.HeaderText = "nDuracion";
            this.nDuracion.Name = "nDuracion";
            this.nDuracion.ReadOnly = true;
            this.nDuracion.Visible = false;
            // 
            // cDuracion
            // 
            this.cDuracion.HeaderText = "Duracion";
            this.cDuracion.Name = "cDuracion";
            this.cDuracion.ReadOnly = true;
            this.cDuracion.Visible = false;
            // 
            // InstruccionesReceta
            // 
            this.InstruccionesReceta.DividerWidth = 1;
            this.InstruccionesReceta.HeaderText = "Receta";
            this.InstruccionesReceta.Name = "InstruccionesReceta";
            this.InstruccionesReceta.ReadOnly = true;
            // 
            // cComentario
            // 
            this.cComentario.DividerWidth = 1;
            this.cComentario.HeaderText = "Comentario";
            this.cComentario.Name = "cComentario";
            this.cComentario.ReadOnly = true;
            // 
            // cLote
            // 
            this.cLote.HeaderText = "cLote";
            this.cLote.Name = "cLote";
            this.cLote.ReadOnly = true;
            this.cLote.Visible = false;
            // 
            // colcEditar
            // 
            this.colcEditar.DividerWidth = 1;
            this.colcEditar.HeaderText = "";
            this.colcEditar.Image = ((System.Drawing.Image)(resources.GetObject("colcEditar.Image")));
            this.colcEditar.Name = "colcEditar";
            this.colcEditar.ReadOnly = true;
            // 
            // colBorrar
            // 
            this.colBorrar.DividerWidth = 1;
            this.colBorrar.HeaderText = "";
            this.colBorrar.Image = ((System.Drawing.Image)(resources.GetObject("colBorrar.Image")));
            this.colBorrar.Name = "colBorrar";
            this.colBorrar.ReadOnly = true;
            this.colBorrar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBorrar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnAgregarMedicamento
            // 
            this.btnAgregarMedicamento.BorderRadius = 3;
            this.btnAgregarMedicamento.CheckedState.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarMedicamento.CustomImages.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnAgregarMedicamento.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarMedicamento.ForeColor = System.Drawing.Color.Gray;
            this.btnAgregarMedicamento.HoverState.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarMedicamento.Image")));
            this.btnAgregarMedicamento.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarMedicamento.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAgregarMedicamento.Location = new System.Drawing.Point(3, 134);
            this.btnAgregarMedicamento.Name = "btnAgregarMedicamento";
            this.btnAgregarMedicamento.ShadowDecoration.Parent = this.btnAgregarMedicamento;
            this.btnAgregarMedicamento.Size = new System.Drawing.Size(1055, 39);
            this.btnAgregarMedicamento.TabIndex = 198;
            this.btnAgregarMedicamento.Text = "Agregar medicamento";
            this.btnAgregarMedicamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAgregarMedicamento.Click += new System.EventHandler(this.btnAgregarMedicamento_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGuardar.BorderRadius = 3;
            this.btnGuardar.BorderThickness = 1;
            this.btnGuardar.CheckedState.Parent = this.btnGuardar;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.CustomImages.Parent = this.btnGuardar;
            this.btnGuardar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.Gray;
            this.btnGuardar.HoverState.Parent = this.btnGuardar;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnGuardar.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGuardar.Location = new System.Drawing.Point(1110, 5);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ShadowDecoration.Parent = this.btnGuardar;
            this.btnGuardar.Size = new System.Drawing.Size(107, 39);
            this.btnGuardar.TabIndex = 197;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(11, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 65);
            this.label2.TabIndex = 55;
            this.label2.Text = "Frecuencia Respiratoria (rpm)";
            // 
            // txtFrecuenciaRespiratoria
            // 
            this.txtFrecuenciaRespiratoria.Location = new System.Drawing.Point(15, 198);
            this.txtFrecuenciaRespiratoria.Name = "txtFrecuenciaRespiratoria";
            this.txtFrecuenciaRespiratoria.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrecuenciaRespiratoria.Properties.Appearance.Options.UseFont = true;
            this.txtFrecuenciaRespiratoria.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFrecuenciaRespiratoria.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtFrecuenciaRespiratoria.Properties.MaskSettings.Set("mask", "n2");
            this.txtFrecuenciaRespiratoria.Properties.MaxLength = 7;
            this.txtFrecuenciaRespiratoria.Size = new System.Drawing.Size(115, 26);
            this.txtFrecuenciaRespiratoria.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(11, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 44);
            this.label1.TabIndex = 53;
            this.label1.Text = "Frecuencia Cardíaca (lpm)";
            // 
            // txtFrecuenciaCardiaca
            // 
            this.txtFrecuenciaCardiaca.Location = new System.Drawing.Point(15, 102);
            this.txtFrecuenciaCardiaca.Name = "txtFrecuenciaCardiaca";
            this.txtFrecuenciaCardiaca.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrecuenciaCardiaca.Properties.Appearance.Options.UseFont = true;
            this.txtFrecuenciaCardiaca.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFrecuenciaCardiaca.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtFrecuenciaCardiaca.Properties.MaskSettings.Set("mask", "n2");
            this.txtFrecuenciaCardiaca.Properties.MaxLength = 7;
            this.txtFrecuenciaCardiaca.Size = new System.Drawing.Size(115, 26);
            this.txtFrecuenciaCardiaca.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(11, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "Temperatura (°C)";
            // 
            // txtTemperatura
            // 
            this.txtTemperatura.Location = new System.Drawing.Point(15, 29);
            this.txtTemperatura.Name = "txtTemperatura";
            this.txtTemperatura.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperatura.Properties.Appearance.Options.UseFont = true;
            this.txtTemperatura.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTemperatura.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTemperatura.Properties.MaskSettings.Set("mask", "n2");
            this.txtTemperatura.Properties.MaxLength = 7;
            this.txtTemperatura.Size = new System.Drawing.Size(115, 26);
            this.txtTemperatura.TabIndex = 50;
            // 
            // checkVomito
            // 
            this.checkVomito.AutoSize = true;
            this.checkVomito.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkVomito.CheckedState.BorderRadius = 2;
            this.checkVomito.CheckedState.BorderThickness = 0;
            this.checkVomito.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkVomito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkVomito.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkVomito.ForeColor = System.Drawing.Color.DimGray;
            this.checkVomito.Location = new System.Drawing.Point(327, 18);
            this.checkVomito.Name = "checkVomito";
            this.checkVomito.Size = new System.Drawing.Size(77, 24);
            this.checkVomito.TabIndex = 12;
            this.checkVomito.Text = "Vómito";
            this.checkVomito.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkVomito.UncheckedState.BorderRadius = 2;
            this.checkVomito.UncheckedState.BorderThickness = 0;
            this.checkVomito.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkVomito.UseVisualStyleBackColor = true;
            // 
            // checkDiarrea
            // 
            this.checkDiarrea.AutoSize = true;
            this.checkDiarrea.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkDiarrea.CheckedState.BorderRadius = 2;
            this.checkDiarrea.CheckedState.BorderThickness = 0;
            this.checkDiarrea.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkDiarrea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkDiarrea.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDiarrea.ForeColor = System.Drawing.Color.DimGray;
            this.checkDiarrea.Location = new System.Drawing.Point(146, 18);
            this.checkDiarrea.Name = "checkDiarrea";
            this.checkDiarrea.Size = new System.Drawing.Size(79, 24);
            this.checkDiarrea.TabIndex = 11;
            this.checkDiarrea.Text = "Diarrea";
            this.checkDiarrea.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkDiarrea.UncheckedState.BorderRadius = 2;
            this.checkDiarrea.UncheckedState.BorderThickness = 0;
            this.checkDiarrea.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkDiarrea.UseVisualStyleBackColor = true;
            // 
            // checkAnorexia
            // 
            this.checkAnorexia.AutoSize = true;
            this.checkAnorexia.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkAnorexia.CheckedState.BorderRadius = 2;
            this.checkAnorexia.CheckedState.BorderThickness = 0;
            this.checkAnorexia.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.checkAnorexia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkAnorexia.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAnorexia.ForeColor = System.Drawing.Color.DimGray;
            this.checkAnorexia.Location = new System.Drawing.Point(231, 18);
            this.checkAnorexia.Name = "checkAnorexia";
            this.checkAnorexia.Size = new System.Drawing.Size(90, 24);
            this.checkAnorexia.TabIndex = 10;
            this.checkAnorexia.Text = "Anorexia";
            this.checkAnorexia.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkAnorexia.UncheckedState.BorderRadius = 2;
            this.checkAnorexia.UncheckedState.BorderThickness = 0;
            this.checkAnorexia.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.checkAnorexia.UseVisualStyleBackColor = true;
            // 
            // lblBorder
            // 
            this.lblBorder.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.lblBorder.Appearance.Options.UseBorderColor = true;
            this.lblBorder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBorder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Enabled = false;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(1222, 233);
            this.lblBorder.TabIndex = 196;
            // 
            // ctrlRegistroHospitalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMedicamentos);
            this.Controls.Add(this.btnMostrarDetalle);
            this.Name = "ctrlRegistroHospitalizacion";
            this.Size = new System.Drawing.Size(1229, 283);
            this.Load += new System.EventHandler(this.ctrlRegistroHospitalizacion_Load);
            this.pnlMedicamentos.ResumeLayout(false);
            this.pnlMedicamentos.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrecuenciaRespiratoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrecuenciaCardiaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperatura.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Guna.UI2.WinForms.Guna2Button btnMostrarDetalle;
        private System.Windows.Forms.Panel pnlMedicamentos;
        private DevExpress.XtraEditors.LabelControl lblBorder;
        private Guna.UI2.WinForms.Guna2CheckBox checkVomito;
        private Guna.UI2.WinForms.Guna2CheckBox checkDiarrea;
        private Guna.UI2.WinForms.Guna2CheckBox checkAnorexia;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtFrecuenciaRespiratoria;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtFrecuenciaCardiaca;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtTemperatura;
        private Guna.UI2.WinForms.Guna2DataGridView dgvMedicamento;
        private Guna.UI2.WinForms.Guna2Button btnGuardar;
        private Guna.UI2.WinForms.Guna2Button btnAgregarMedicamento;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Guna.UI2.WinForms.Guna2Button btnCancelar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nMedicamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMedicamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn nViaAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn cViaAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn nFrecuencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFrecuencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nDuracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDuracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstruccionesReceta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cComentario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLote;
        private System.Windows.Forms.DataGridViewImageColumn colcEditar;
        private System.Windows.Forms.DataGridViewImageColumn colBorrar;
    }
}
