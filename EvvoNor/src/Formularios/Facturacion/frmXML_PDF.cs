/*
 * Displays an electronic invoice XML file as a rendered report and can save that report as a PDF.
 * The user supplies one file either by dropping it on a large drop-area button or by picking it in
 * a file dialog. Both paths check the file, store its path in atrRutaArchivo and then call
 * PlCargarArchivosPanel. That method shrinks the drop area into a bar showing the file name and
 * size, then calls PlCargarFacturaXML, which builds the xrFactura report from the stored path and
 * the establishment number passed to the constructor. The close button runs PlCerrarArchivoXML,
 * which clears the path and restores the designer layout so another file can be loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.DocumentView;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using Guna.UI2.WinForms;

using EvvoNor.Properties;
using EvvoNor.Reportes;

namespace EvvoNor.Formularios.Facturacion
{
    public class frmXML_PDF : Form
    {
        #region ATRIBUTOS

        /// <summary>
        /// Establishment number supplied by the caller. PlCargarFacturaXML passes it unchanged to
        /// the report's "nEstablecimiento" parameter on every load.
        /// </summary>
        private int atrEstablecimiento;
        /// <summary>
        /// Path of the XML file currently shown. An empty string means no file is loaded. The drop
        /// and picker handlers set it, PlCerrarArchivoXML clears it, and PlCargarFacturaXML reads
        /// it rather than taking a parameter.
        /// </summary>
        private string atrRutaArchivo = string.Empty;

        #endregion ATRIBUTOS

        #region CONSTRUCTOR

        public frmXML_PDF (int nEstablecimiento)
        {
            InitializeComponent();
            atrEstablecimiento = nEstablecimiento;
        }

        #endregion CONSTRUCTOR

        #region EVENTOS

        private void btnSubirArchivo_DragDrop ( object sender , DragEventArgs e )
        {
            // FileDrop data is an array of full paths. If the dragged data holds no files, GetData
            // yields null, which the check below treats like a wrong file count.
            string [ ] Archivos = ( string [ ] )e.Data.GetData( DataFormats.FileDrop , false ) ;

            // A finished drop does not raise DragLeave, so the picker is re-enabled here.
            btnSubirArchivoManual.Enabled = true;

            // Rejects both an empty drop and a drop of two or more files, because the form shows
            // exactly one invoice at a time.
            if ( Archivos == null || Archivos.Length != 1 )
            {
                MessageBox.Show( "Por favor, arrastra únicamente un archivo." , "Advertencia" , MessageBoxButtons.OK , MessageBoxIcon.Warning ) ;
                return;
            }

            string Archivo = Archivos [ 0 ];
            FileInfo  MiArchivo = new FileInfo ( Archivo );

            // The comparison ignores case, so "FACTURA.XML" passes as well as "factura.xml". The
            // drop path checks only the extension, not the size.
            if ( ! MiArchivo.Extension.Equals ( ".xml", StringComparison.OrdinalIgnoreCase ) )
            {
                MessageBox.Show ( "Solo se permiten archivos con extensión .xml", "Formato no válido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The path must be stored before the panel is loaded, because PlCargarArchivosPanel
            // only builds the report when this field is non-empty and PlCargarFacturaXML reads the
            // path from here.
            atrRutaArchivo = Archivo;
            PlCargarArchivosPanel( atrRutaArchivo );
        }

        private void btnSubirArchivo_DragEnter ( object sender , DragEventArgs e )
        {
            // Accepts every kind of drag at entry. Filtering by file count and extension is left
            // to DragDrop.
            e.Effect = DragDropEffects.All;

            // Keeps the picker from being used while a drag is over the drop area. It is
            // re-enabled by DragLeave or when the drop ends.
            btnSubirArchivoManual.Enabled = false;

            // Tints the drop area and the picker button grey while the drag is over it. DragLeave
            // returns the drop area to white.
            btnSubirArchivo.FillColor = Color.FromArgb ( 224 , 224 , 224 ) ;
            btnSubirArchivo.FillColor = Color.FromArgb ( 224 , 224 , 224 ) ;
            btnSubirArchivoManual.BackColor = Color.FromArgb ( 224 , 224 , 224 ) ;
        }

        private void btnSubirArchivo_DragLeave ( object sender , EventArgs e )
        {
            btnSubirArchivo.FillColor = Color.White;
            btnSubirArchivoManual.Enabled = true;
        }

        /// <summary>
        /// MouseHover fires once the pointer rests over the drop area and tints the picker button
        /// that sits inside it. MouseLeave resets the tint to white.
        /// </summary>
        private void btnSubirArchivo_MouseHover ( object sender , EventArgs e )
        {
            btnSubirArchivoManual.BackColor = Color.FromArgb ( 224 , 224 , 224 ) ;
        }

        private void btnSubirArchivo_MouseLeave ( object sender , EventArgs e )
        {
            btnSubirArchivoManual.BackColor = Color.White;
        }

        private void btnCerrarXML_Click ( object sender , EventArgs e )
        {
            PlCerrarArchivoXML();
        }

        private void btnSubirArchivoManual_Click ( object sender , EventArgs e )
        {
            // The using block disposes the dialog whether or not a file is chosen.
            using ( OpenFileDialog MiDialogo = new OpenFileDialog () )
            {
                MiDialogo.Multiselect = false;
                // The filter only narrows the list the dialog shows, so the extension is checked
                // again below.
                MiDialogo.Filter = "Archivos XML (*.xml)|*.xml";

                if ( MiDialogo.ShowDialog() == DialogResult.OK )
                {
                    atrRutaArchivo = MiDialogo.FileName;

                    var fileInfo = new FileInfo ( atrRutaArchivo );

                    // The limit is 5 × 1024 × 1024 = 5,242,880 bytes. A file of 5,242,881 bytes is
                    // rejected, while one of exactly 5,242,880 bytes is accepted.
                    if ( fileInfo.Length > 5 * 1024 * 1024 )
                    {
                        MessageBox.Show(
                            $"El archivo '{fileInfo.Name}' excede el límite de 5 MB.",
                            "Archivo demasiado grande",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning );
                        return;
                    }

                    if ( fileInfo.Extension.Equals ( ".xml", StringComparison.OrdinalIgnoreCase ) )
                    {
                        // MiDialogo.FileName is the same value just stored in atrRutaArchivo, so
                        // the later non-empty check in PlCargarArchivosPanel passes.
                        PlCargarArchivosPanel( MiDialogo.FileName );
                    }
                    else
                    {
                        MessageBox.Show(
                            $"El archivo '{fileInfo.Name}' no es un XML válido.",
                            "Formato no permitido",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning );
                    }
                }
            }
        }

        private void btnGuardarPDF_Click ( object sender , EventArgs e )
        {
            using ( SaveFileDialog save = new SaveFileDialog () )
            {
                save.Filter = "Archivos PDF (*.pdf)|*.pdf";
                // Cancelling the dialog writes nothing.
                if ( save.ShowDialog() == DialogResult.OK )
                {
                    // Forzar exportación a PDF
                    if ( dvFactura.DocumentSource != null && dvFactura.DocumentSource is DevExpress.XtraReports.UI.XtraReport report )
                    {
                        report.ExportToPdf ( save.FileName );
                    }
                }
            }
        }

        #endregion EVENTOS

        #region MÉTODOS

        /// <summary>
        /// Switches the upper area from "drop a file" mode to "file loaded" mode, then builds the
        /// report. The control values set here are the reverse of those in PlCerrarArchivoXML, so a
        /// change to one usually needs the matching change in the other.
        /// </summary>
        private void PlCargarArchivosPanel ( string RutaArchivo )
        {
            string nombre = Path.GetFileName ( RutaArchivo );
            FileInfo fileInfo = new FileInfo ( RutaArchivo );
            // Byte length of the file, used below for the size label.
            long tamano_str = fileInfo.Length;

            // The drop area shrinks from 143 to 45 pixels high, filling y 39 to 84. The picker at
            // y 124 would fall outside it, so the picker is hidden.
            btnSubirArchivoManual.Visible = false;
            btnSubirArchivo.Text = string.Empty;
            btnSubirArchivo.Image = null;
            btnSubirArchivo.Size = new Size ( 1326 , 45 );
            btnSubirArchivo.BackColor = Color.FromArgb ( 224 , 224 , 224 );
            btnSubirArchivo.FillColor = Color.FromArgb ( 224 , 224 , 224 ) ;
            // Matches the close button's colors to the grey bar it sits on at the right end.
            btnCerrarXML.FillColor = Color.FromArgb ( 224, 224, 224 );
            btnCerrarXML.BackColor = Color.FromArgb ( 224 , 224 , 224 ) ;

            // Undoes any disabled state or tint left by DragEnter or MouseHover, so the picker is
            // in its default state when PlCerrarArchivoXML shows it again.
            btnSubirArchivoManual.Enabled = true;
            btnSubirArchivoManual.BackColor = Color.White;
            lblNombreArchivo.Text    = nombre;
            btnCheckXML.Visible   = true;
            lblSize.Visible          = true;
            btnCerrarXML.Visible = true;
            lblNombreArchivo.Visible = true;

            // Mostrar tamaño formateado
            string tamano;
            // Sizes below 1,048,576 bytes are shown in KB, larger ones in MB, with one decimal
            // place. For example, 512,000 bytes gives "500.0 KB" and 3,145,728 bytes gives "3.0
            // MB".
            if ( tamano_str < 1024 * 1024 )
                tamano = $"{tamano_str / 1024.0:0.0} KB";
            else
                tamano = $"{tamano_str / 1024.0 / 1024.0:0.0} MB";

            lblSize.Text = tamano.ToString();

            // Both callers set the field before calling, so the report is built on every
            // successful load.
            if ( atrRutaArchivo != string.Empty )
            {
                PlCargarFacturaXML();
                dvFactura.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the form to its designer state so a new file can be dropped or picked. The size,
        /// text, image and colors below repeat the values set in InitializeComponent.
        /// </summary>
        private void PlCerrarArchivoXML()
        {
            // Liberar el documento del viewer
            dvFactura.Document = null;

            // Restores the full 143-pixel drop area, which again covers the picker button at y
            // 124.
            btnSubirArchivo.Size = new Size ( 1326 , 143 ) ;
            // Clearing the path also stops PlCargarArchivosPanel from building a report until a
            // new file is chosen.
            atrRutaArchivo           = string.Empty;
            btnSubirArchivoManual.Visible = true;
            btnSubirArchivo.Text          = "Arrastra tu archivo XML aquí";
            btnSubirArchivo.Image         = Resources.subir_archivo;
            btnSubirArchivo.BackColor     = Color.White;
            btnSubirArchivo.FillColor     = Color.White;
            btnSubirArchivoManual.Enabled = true;
            btnSubirArchivoManual.BackColor = Color.White;
            lblNombreArchivo.Text    = string.Empty;
            btnCheckXML.Visible        = false;
            lblSize.Visible          = false;
            btnCerrarXML.Visible = false;
            lblNombreArchivo.Visible = false;

            // The viewer stays hidden and disabled until the next successful load.
            dvFactura.Visible = false;
            dvFactura.Enabled = false;
        }

        /// <summary>
        /// Builds a fresh report for the stored path and shows it. A new xrFactura instance is made
        /// on each load, so no parameter values carry over from the previous file.
        /// </summary>
        private void PlCargarFacturaXML ()
        {
            xrFactura Factura = new xrFactura ();

            // Parameters are looked up by name, so these strings must match the parameter names
            // defined on xrFactura.
            Factura.Parameters [ "cRutaXML" ].Value = atrRutaArchivo;
            Factura.Parameters [ "nEstablecimiento" ].Value = atrEstablecimiento;

            // Stops the report from asking the user for parameter values, since both are already
            // filled in from code.
            Factura.RequestParameters = false;
            // The report is attached to the viewer first and then generated. CreateDocument builds
            // the pages from the parameter values set above, so the parameters must be assigned
            // before it runs.
            dvFactura.DocumentSource  = Factura;

            Factura.CreateDocument ();

            dvFactura.Visible = true;
        }

        #endregion MÉTODOS

        #region DISEÑADOR

        private IContainer components;
        private LabelControl labelControl1;
        private Guna2Button btnSubirArchivo;
        private Guna2Button btnSubirArchivoManual;
        private Guna2Button btnCerrarXML;
        private Guna2Button btnCheckXML;
        private LabelControl lblNombreArchivo;
        private LabelControl lblSize;
        private DocumentViewer dvFactura;
        private Guna2Button btnGuardarPDF;

        /// <summary>
        /// Standard designer disposal. It releases the components container if one was created,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates every control, sets its designer values and attaches the event handlers.
        /// SuspendLayout and ResumeLayout/PerformLayout batch the layout work so it runs once at
        /// the end.
        /// </summary>
        private void InitializeComponent ()
        {
            // Reads the images and the icon stored for this form by its type name.
            ComponentResourceManager resources = new ComponentResourceManager ( typeof ( frmXML_PDF ) );
            labelControl1 = new LabelControl ();
            btnSubirArchivoManual = new Guna2Button ();
            lblNombreArchivo = new LabelControl ();
            lblSize = new LabelControl ();
            btnCheckXML = new Guna2Button ();
            btnCerrarXML = new Guna2Button ();
            btnSubirArchivo = new Guna2Button ();
            dvFactura = new DocumentViewer ();
            btnGuardarPDF = new Guna2Button ();
            SuspendLayout();
            //
            // labelControl1
            //
            labelControl1.Appearance.Font = new Font ( "Segoe UI" , 12F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            labelControl1.Appearance.ForeColor = Color.FromArgb ( 64 , 64 , 64 );
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point ( 12 , 12 );
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size ( 717 , 21 );
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Sube tu archivo XML de factura electrónica y visualiza toda la información de manera clara y organizada";
            //
            // btnSubirArchivoManual
            //
            btnSubirArchivoManual.BackColor = Color.White;
            btnSubirArchivoManual.BorderRadius = 3;
            btnSubirArchivoManual.CheckedState.Parent = btnSubirArchivoManual;
            btnSubirArchivoManual.Cursor = Cursors.Hand;
            btnSubirArchivoManual.CustomImages.Parent = btnSubirArchivoManual;
            btnSubirArchivoManual.FillColor = Color.WhiteSmoke;
            btnSubirArchivoManual.Font = new Font ( "Segoe UI" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            btnSubirArchivoManual.ForeColor = Color.Black;
            btnSubirArchivoManual.HoverState.Parent = btnSubirArchivoManual;
            // The picker button lies inside the drop area's bounds (x 12 to 1338, y 39 to 182). It
            // is drawn over that area because it is added to Controls before btnSubirArchivo.
            btnSubirArchivoManual.Location = new Point ( 589 , 124 );
            btnSubirArchivoManual.Margin = new Padding ( 3 , 3 , 3 , 10 );
            btnSubirArchivoManual.Name = "btnSubirArchivoManual";
            btnSubirArchivoManual.ShadowDecoration.Parent = btnSubirArchivoManual;
            btnSubirArchivoManual.Size = new Size ( 175 , 36 );
            btnSubirArchivoManual.TabIndex = 248;
            btnSubirArchivoManual.Text = "Seleccionar archivo";
            btnSubirArchivoManual.Click += new EventHandler ( btnSubirArchivoManual_Click );
            //
            // lblNombreArchivo
            //
            lblNombreArchivo.Appearance.BackColor = Color.FromArgb ( 224 , 224 , 224 );
            lblNombreArchivo.Appearance.Font = new Font ( "Segoe UI" , 12F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            lblNombreArchivo.Appearance.ForeColor = Color.FromArgb ( 64 , 64 , 64 );
            lblNombreArchivo.Appearance.Options.UseBackColor = true;
            lblNombreArchivo.Appearance.Options.UseFont = true;
            lblNombreArchivo.Appearance.Options.UseForeColor = true;
            lblNombreArchivo.Location = new Point ( 55 , 42 );
            lblNombreArchivo.Name = "lblNombreArchivo";
            lblNombreArchivo.Size = new Size ( 6 , 21 );
            lblNombreArchivo.TabIndex = 251;
            lblNombreArchivo.Text = "-";
            // Starts hidden. PlCargarArchivosPanel shows it with the file name, and
            // PlCerrarArchivoXML hides it again.
            lblNombreArchivo.Visible = false;
            //
            // lblSize
            //
            lblSize.Appearance.BackColor = Color.FromArgb ( 224 , 224 , 224 );
            lblSize.Appearance.Font = new Font ( "Segoe UI" , 12F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            lblSize.Appearance.ForeColor = Color.Gray;
            lblSize.Appearance.Options.UseBackColor = true;
            lblSize.Appearance.Options.UseFont = true;
            lblSize.Appearance.Options.UseForeColor = true;
            lblSize.Location = new Point ( 55 , 62 );
            lblSize.Name = "lblSize";
            lblSize.Size = new Size ( 6 , 21 );
            lblSize.TabIndex = 252;
            lblSize.Text = "-";
            lblSize.Visible = false;
            //
            // btnCheckXML
            //
            btnCheckXML.BackColor = Color.FromArgb ( 224 , 224 , 224 );
            btnCheckXML.BorderRadius = 3;
            btnCheckXML.CheckedState.Parent = btnCheckXML;
            btnCheckXML.Cursor = Cursors.Hand;
            btnCheckXML.CustomImages.Parent = btnCheckXML;
            btnCheckXML.FillColor = Color.FromArgb ( 224 , 224 , 224 );
            btnCheckXML.Font = new Font ( "Segoe UI" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            btnCheckXML.ForeColor = Color.Black;
            // The hover fill matches the normal fill, so hovering does not change its look. This
            // form only shows or hides it, as part of loading and closing.
            btnCheckXML.HoverState.FillColor = Color.FromArgb ( 224 , 224 , 224 );
            btnCheckXML.HoverState.Parent = btnCheckXML;
            btnCheckXML.Image = ( Image )resources.GetObject( "btnCheckXML.Image" );
            btnCheckXML.ImageSize = new Size ( 24 , 24 );
            btnCheckXML.Location = new Point ( 22 , 49 );
            btnCheckXML.Margin = new Padding ( 3 , 3 , 3 , 10 );
            btnCheckXML.Name = "btnCheckXML";
            btnCheckXML.ShadowDecoration.Parent = btnCheckXML;
            btnCheckXML.Size = new Size ( 27 , 24 );
            btnCheckXML.TabIndex = 250;
            btnCheckXML.Visible = false;
            //
            // btnCerrarXML
            //
            btnCerrarXML.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCerrarXML.BackColor = Color.White;
            btnCerrarXML.BorderColor = Color.White;
            btnCerrarXML.BorderRadius = 3;
            btnCerrarXML.CheckedState.Parent = btnCerrarXML;
            btnCerrarXML.Cursor = Cursors.Hand;
            btnCerrarXML.CustomImages.Parent = btnCerrarXML;
            btnCerrarXML.FillColor = Color.WhiteSmoke;
            btnCerrarXML.Font = new Font ( "Segoe UI" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            btnCerrarXML.ForeColor = Color.Black;
            btnCerrarXML.HoverState.Parent = btnCerrarXML;
            btnCerrarXML.Image = ( Image )resources.GetObject( "btnCerrarXML.Image" );
            btnCerrarXML.ImageSize = new Size ( 16 , 16 );
            // At x 1306 with a width of 27 and a top-right anchor, it sits at the right end of the
            // collapsed 45-pixel bar and follows the right edge when the form is resized.
            btnCerrarXML.Location = new Point ( 1306 , 41 );
            btnCerrarXML.Margin = new Padding ( 3 , 3 , 3 , 10 );
            btnCerrarXML.Name = "btnCerrarXML";
            btnCerrarXML.ShadowDecoration.Parent = btnCerrarXML;
            btnCerrarXML.Size = new Size ( 27 , 24 );
            btnCerrarXML.TabIndex = 249;
            btnCerrarXML.Visible = false;
            btnCerrarXML.Click += new EventHandler ( btnCerrarXML_Click );
            //
            // btnSubirArchivo
            //
            btnSubirArchivo.AllowDrop = true;
            btnSubirArchivo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnSubirArchivo.BorderColor = Color.LightGray;
            btnSubirArchivo.BorderRadius = 3;
            btnSubirArchivo.BorderThickness = 1;
            btnSubirArchivo.CheckedState.Parent = btnSubirArchivo;
            btnSubirArchivo.Cursor = Cursors.Arrow;
            btnSubirArchivo.CustomImages.Parent = btnSubirArchivo;
            btnSubirArchivo.FillColor = Color.White;
            btnSubirArchivo.Font = new Font ( "Segoe UI" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            btnSubirArchivo.ForeColor = Color.Black;
            btnSubirArchivo.HoverState.FillColor = Color.FromArgb ( 224 , 224 , 224 );
            btnSubirArchivo.HoverState.Parent = btnSubirArchivo;
            btnSubirArchivo.Image = Resources.subir_archivo;
            // Moves the icon up and right of the center and the text slightly up, so both fit
            // within the 143-pixel drop area.
            btnSubirArchivo.ImageOffset = new Point ( 50 , -50 );
            btnSubirArchivo.Location = new Point ( 12 , 39 );
            btnSubirArchivo.Name = "btnSubirArchivo";
            btnSubirArchivo.PressedColor = Color.FromArgb ( 224 , 224 , 224 );
            btnSubirArchivo.ShadowDecoration.Parent = btnSubirArchivo;
            btnSubirArchivo.Size = new Size ( 1326 , 143 );
            btnSubirArchivo.TabIndex = 246;
            btnSubirArchivo.Text = "Arrastra tu archivo XML aquí";
            btnSubirArchivo.TextOffset = new Point ( -5 , -10 );
            btnSubirArchivo.DragDrop += new DragEventHandler ( btnSubirArchivo_DragDrop );
            btnSubirArchivo.DragEnter += new DragEventHandler ( btnSubirArchivo_DragEnter );
            btnSubirArchivo.DragLeave += new EventHandler ( btnSubirArchivo_DragLeave );
            btnSubirArchivo.MouseLeave += new EventHandler ( btnSubirArchivo_MouseLeave );
            btnSubirArchivo.MouseHover += new EventHandler ( btnSubirArchivo_MouseHover );
            //
            // dvFactura
            //
            dvFactura.Dock = DockStyle.Bottom;
            dvFactura.IsMetric = true;
            dvFactura.Location = new Point ( 0 , 86 );
            dvFactura.Name = "dvFactura";
            dvFactura.Size = new Size ( 1350 , 748 );
            dvFactura.TabIndex = 253;
            dvFactura.Visible = false;
            //
            // btnGuardarPDF
            //
            btnGuardarPDF.BackColor = Color.White;
            btnGuardarPDF.BorderRadius = 3;
            btnGuardarPDF.CheckedState.Parent = btnGuardarPDF;
            btnGuardarPDF.Cursor = Cursors.Hand;
            btnGuardarPDF.CustomImages.Parent = btnGuardarPDF;
            btnGuardarPDF.FillColor = Color.FromArgb ( 224 , 224 , 224 );
            btnGuardarPDF.Font = new Font ( "Segoe UI" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            btnGuardarPDF.ForeColor = Color.Black;
            btnGuardarPDF.HoverState.FillColor = Color.FromArgb ( 224 , 224 , 224 );
            btnGuardarPDF.HoverState.Parent = btnGuardarPDF;
            btnGuardarPDF.Image = ( Image )resources.GetObject( "btnGuardarPDF.Image" );
            btnGuardarPDF.ImageAlign = HorizontalAlignment.Right;
            btnGuardarPDF.ImageSize = new Size ( 16 , 16 );
            btnGuardarPDF.Location = new Point ( 1159 , 5 );
            btnGuardarPDF.Margin = new Padding ( 3 , 3 , 3 , 10 );
            btnGuardarPDF.Name = "btnGuardarPDF";
            btnGuardarPDF.ShadowDecoration.Parent = btnGuardarPDF;
            btnGuardarPDF.Size = new Size ( 179 , 32 );
            btnGuardarPDF.TabIndex = 254;
            btnGuardarPDF.Text = "Guardar documento";
            btnGuardarPDF.TextAlign = HorizontalAlignment.Left;
            btnGuardarPDF.Click += new EventHandler ( btnGuardarPDF_Click );
            //
            // frmXML_PDF
            //
            AutoScaleDimensions = new SizeF ( 6F , 13F );
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size ( 1350 , 834 );
            // In WinForms, a control added earlier sits higher in the z-order. This order keeps
            // the save button, viewer, labels, check icon, close button and picker above
            // btnSubirArchivo, which would otherwise cover them.
            Controls.Add( btnGuardarPDF );
            Controls.Add( dvFactura );
            Controls.Add( lblSize );
            Controls.Add( lblNombreArchivo );
            Controls.Add( btnCheckXML );
            Controls.Add( btnCerrarXML );
            Controls.Add( btnSubirArchivoManual );
            Controls.Add( btnSubirArchivo );
            Controls.Add( labelControl1 );
            Font = new Font ( "Segoe UI" , 8.25F , FontStyle.Regular , GraphicsUnit.Point , 0 );
            Icon = ( Icon )resources.GetObject( "$this.Icon" );
            Name = "frmXML_PDF";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Visualizador de Facturas XML";
            // ResumeLayout(false) skips an immediate layout pass, and the following PerformLayout
            // applies the pending layout once.
            ResumeLayout( false );
            PerformLayout();
        }

        #endregion DISEÑADOR
    }
}
