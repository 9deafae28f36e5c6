/*
 * Fills a small-page prescription report when printing starts, from data fetched for the
 * consultation in the nConsulta parameter. The BeforePrint handler, wired in InitializeComponent,
 * hides the print and export commands and loads a two-table DataSet. It cancels the print when the
 * first table is empty. Otherwise it fills the header labels from that table's first row, decodes
 * the logo and signature images, and appends rows to detailTable for each row of the second table.
 * IsAllZero supports the signature check. PgObtenCadenaConexion builds a connection string from
 * application settings.
 */
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPdfViewer;
using System.Drawing;
using System.Configuration;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Configuracion
{
    public partial class xrRecetaReducida : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only runs the designer setup; the data is loaded later in BeforePrint, so nConsulta must
        /// hold the consultation number before the document is created, or the designer default of
        /// 0 is queried.
        /// </summary>
        public xrRecetaReducida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Verificar si todos los valores son 0
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool IsAllZero(byte[] data)
        {
            // Stops at the first non-zero byte and returns false. An empty array returns true,
            // though the caller already rules out empty arrays with its Length check.
            foreach (byte b in data)
            {
                if (b != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads table 0 as one header row. Reads table 1 as one row per prescribed item and uses
        /// its columns 0, 1 and 2 by position, so the query's column order matters.
        /// </summary>
        private void xrReceta_BeforePrint(object sender, CancelEventArgs e)
        {
            // With these three commands hidden, a preview shows no print, PDF export or Excel
            // export buttons.
            PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Print, DevExpress.XtraPrinting.CommandVisibility.None);
            PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf, DevExpress.XtraPrinting.CommandVisibility.None);
            PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls, DevExpress.XtraPrinting.CommandVisibility.None);

            N_Consultas Nconsultas = new N_Consultas();
            // The int parameter is widened to long for the business-layer call.
            DataSet Dsdatos = Nconsultas.RPT_ObtenRecetaConsulta(Convert.ToInt64(nConsulta.Value));

            // No header row means the consultation has no prescription, so printing is cancelled
            // instead of filled.
            if (Dsdatos.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Consulta sin receta, favor de verificar");
                e.Cancel = true;
            }
            else
            {
                // Each header value is converted with ToString, so a DBNull column prints as an
                // empty string and replaces the designer's "-" placeholder.
                lblEstablecimiento.Text = Dsdatos.Tables[0].Rows[0]["cEstablecimiento"].ToString();
                lblDomicilio.Text = Dsdatos.Tables[0].Rows[0]["cDomicilio"].ToString();
                lblUsuario.Text = Dsdatos.Tables[0].Rows[0]["cNombre_Completo"].ToString();
                lblTelefono.Text = Dsdatos.Tables[0].Rows[0]["cTelefono"].ToString();
                lblPaciente.Text = Dsdatos.Tables[0].Rows[0]["cNombreMascota"].ToString();
                lblEspecie.Text = Dsdatos.Tables[0].Rows[0]["cEspecie"].ToString();
                lblPeso.Text = Dsdatos.Tables[0].Rows[0]["nPeso"].ToString();
                lblRaza.Text = Dsdatos.Tables[0].Rows[0]["cRaza"].ToString();
                lblPropietario.Text = Dsdatos.Tables[0].Rows[0]["cPropietario"].ToString();
                lblIndicaciones.Text = Dsdatos.Tables[0].Rows[0]["cIndicaciones"].ToString();
                lblTemperatura.Text = Dsdatos.Tables[0].Rows[0]["nTemperatura"].ToString();

                string cProximaConsulta = Dsdatos.Tables[0].Rows[0]["dFechaProximoControl"].ToString();
                // The designer hides the next-visit caption and value. They are shown only when
                // the date text is neither empty nor "-"; for example, a DBNull date gives "" and
                // both stay hidden.
                if (cProximaConsulta != string.Empty && cProximaConsulta != "-")
                {
                    lblProximaConsulta.Text = cProximaConsulta;
                    lblEncabezadoproximaconsulta.Visible = true;
                    lblProximaConsulta.Visible = true;
                }

                lblFirmaUsuario.Text = Dsdatos.Tables[0].Rows[0]["cFirmaUsuario"].ToString();
                lblFechaHoraRegistro.Text = Dsdatos.Tables[0].Rows[0]["cFechaRegistro"].ToString();
                lblNumeroReceta.Text = Dsdatos.Tables[0].Rows[0]["cConsulta"].ToString();
                lblCedulaProf.Text = Dsdatos.Tables[0].Rows[0]["cCedulaProfecional"].ToString();

                Image imglogo;
                // The cast requires the logo column to hold a byte array; with no logo the box is
                // left as it is.
                if (Dsdatos.Tables[0].Rows[0]["cLogoEmpresa"] != DBNull.Value)
                {
                    // The decoded image is copied into a new Bitmap, and that copy is what the
                    // logo box displays.
                    MemoryStream mslogo = new MemoryStream((byte[])Dsdatos.Tables[0].Rows[0]["cLogoEmpresa"]);
                    imglogo = System.Drawing.Image.FromStream(mslogo);
                    DevExpress.XtraPrinting.Drawing.ImageSource ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(imglogo));
                    xrpbLogo.ImageSource = ImageSource;
                }



                //Firma
                if (Dsdatos.Tables[0].Rows[0]["cFirma"] is byte[] rawFirma && rawFirma.Length > 0 && !IsAllZero(rawFirma))
                {
                    // A signature is drawn only for a non-empty array with at least one non-zero
                    // byte; anything else clears the picture box.
                    // The stream stays open: GDI+ reads it for as long as the image is drawn.
                    MemoryStream ms = new MemoryStream(rawFirma);
                    // Image.FromStream throws when the bytes are not a recognised image format,
                    // which ends BeforePrint with an exception instead of printing without a
                    // signature.
                    Image imgFirma = Image.FromStream(ms);
                    xrpbFirma.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource((DevExpress.Drawing.DXImage)imgFirma);
                }
                else
                {
                    // No image data found
                    xrpbFirma.ImageSource = null;
                }



                // Each item adds five single-cell rows: column 0 in bold, column 1 in regular
                // type, a bold "NOTA:" caption, the italic note from column 2, and a spacer. With
                // the 9.75 pt report font, the caption and note print at 7.75 pt and the spacer at
                // 2.75 pt. The rows follow the designer's first row, so the table grows by five
                // rows per item.
                foreach (DataRow drrds in Dsdatos.Tables[1].Rows)
                {
                   
                  
                        DevExpress.XtraReports.UI.XRTableRow detailTableRowDes = new DevExpress.XtraReports.UI.XRTableRow();
                        DevExpress.XtraReports.UI.XRTableCell tcDescripcionReceta = new DevExpress.XtraReports.UI.XRTableCell();

                        tcDescripcionReceta.Text = drrds[0].ToString();
                        tcDescripcionReceta.Font = new Font(String.Format("{0}", this.Font.Name), this.Font.Size, FontStyle.Bold);
                        detailTableRowDes.Cells.Add(tcDescripcionReceta);
                        detailTable.Rows.Add(detailTableRowDes);


                        DevExpress.XtraReports.UI.XRTableRow detailTableRowDes1 = new DevExpress.XtraReports.UI.XRTableRow();
                        DevExpress.XtraReports.UI.XRTableCell tcDescripcionReceta1 = new DevExpress.XtraReports.UI.XRTableCell();
                        tcDescripcionReceta1.Text = drrds[1].ToString();
                        tcDescripcionReceta1.Font = new Font(String.Format("{0}", this.Font.Name), this.Font.Size, FontStyle.Regular);
                        detailTableRowDes1.Cells.Add(tcDescripcionReceta1);
                        detailTable.Rows.Add(detailTableRowDes1);

           
                    DevExpress.XtraReports.UI.XRTableRow detailTableRowNota1 = new DevExpress.XtraReports.UI.XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell tcNota1 = new DevExpress.XtraReports.UI.XRTableCell();
                    // The caption and note rows are added even when the note is empty; they only
                    // stay blank, so an item without a note still takes up their height.
                    if (drrds[2].ToString()!= string.Empty) { tcNota1.Text = "    NOTA:";  }
                    tcNota1.Font = new Font(String.Format("{0}", this.Font.Name), this.Font.Size - 2, FontStyle.Bold);
                    detailTableRowNota1.Cells.Add(tcNota1);
                    detailTable.Rows.Add(detailTableRowNota1);

                    DevExpress.XtraReports.UI.XRTableRow detailTableRowNota = new DevExpress.XtraReports.UI.XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell tcNota = new DevExpress.XtraReports.UI.XRTableCell();
                    // Four leading spaces indent the note under its item.
                    if (drrds[2].ToString() != string.Empty) { tcNota.Text = "    " + drrds[2].ToString(); }
                    tcNota.Font = new Font(String.Format("{0}", this.Font.Name), this.Font.Size - 2, FontStyle.Italic);
                    detailTableRowNota.Cells.Add(tcNota);
                    detailTable.Rows.Add(detailTableRowNota);

                    //Dar espacio entre recetas
                    DevExpress.XtraReports.UI.XRTableRow detailTableRowEspacio = new DevExpress.XtraReports.UI.XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell tcEspacio = new DevExpress.XtraReports.UI.XRTableCell();
                    tcEspacio.Text = " ";
                    tcEspacio.Font = new Font(String.Format("{0}", this.Font.Name), this.Font.Size-7, FontStyle.Bold);
                    detailTableRowEspacio.Cells.Add(tcEspacio);
                    detailTable.Rows.Add(detailTableRowEspacio);

                }
                detailTable.EndInit();
            }
        }

        /// <summary>
        /// The components container holds sqlDataSource1, which was created with it in
        /// InitializeComponent, so disposing the container also releases the data source before the
        /// base report is cleaned up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts with Server and Database taken from the "Servidor" and "Base" settings. When
        /// "Seguridad" parses as true, it appends integrated security; otherwise it appends User Id
        /// from "Usuario" and the password from "Clave", decrypted with Cifrado.
        /// </summary>
        public string PgObtenCadenaConexion()
        {
            string PSP = "CHANGE_ME_AES_KEY_32_CHARACTERS_";
            string PSS = "CHANGE_ME_IV_16_";

            // The cipher is built on every call but is used only in the password branch.
            AesEncryption Cifrado = new AesEncryption(PSP, PSS);

            string cCadenaconexion = string.Empty;
            cCadenaconexion = "Server=" + ConfigurationManager.AppSettings["Servidor"] + "; Database=" + ConfigurationManager.AppSettings["Base"] + ";";

            // A missing "Seguridad" setting converts to false and leads to the password branch;
            // text other than true or false throws a FormatException.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["Seguridad"]))
            {
                cCadenaconexion = cCadenaconexion + "Integrated Security = SSPI";

            }
            else {
                cCadenaconexion = cCadenaconexion + "User Id=" + ConfigurationManager.AppSettings["Usuario"] + "; Password=" + Cifrado.Decrypt(ConfigurationManager.AppSettings["Clave"]);
            }

            return cCadenaconexion;
        }

    }
}
