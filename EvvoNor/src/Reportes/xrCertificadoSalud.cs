/*
 * Fills a DevExpress pet health certificate just before it prints. The BeforePrint handler passes
 * the nMascota, nUsuarioMovimiento and nEstablecimiento parameters to
 * N_Mascotas.RPT_CertificadoSalud. It copies the first row of the first result table into header
 * labels, the pet photo, the logo, the signature and a bold-markup certificate message. The second
 * and third result tables each add one single-cell row per record to the two lists, placed under
 * "ÚLTIMAS VACUNAS" and "ÚLTIMAS DESPARASITACIONES". If the first table has no rows, a warning box
 * is shown and printing is cancelled.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Runtime.ConstrainedExecution;
using System.Globalization;
using System.Drawing;
using System.IO;
using EvvoNor.Properties;
using EvvoNor.Negocio;
using System.Windows.Forms;

namespace EvvoNor.Reportes
{
    public partial class xrCertificadoSalud : DevExpress.XtraReports.UI.XtraReport
    {
        public xrCertificadoSalud()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true for an empty array as well, since the loop never runs; both callers check
        /// Length first. It lets an image column holding only zero bytes count as having no image,
        /// so the fallback branch is taken.
        /// </summary>
        private bool IsAllZero(byte[] data)
        {
            foreach (var b in data) if (b != 0x00) return false;
            return true;
        }

        private void xrCertificadoSalud_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Visibilidad de la firma
            if (Convert.ToBoolean(bMostrarFirmaDocumento.Value))
            {
                // This code only ever switches these controls on. With the flag false they keep
                // Visible = false from the layout, and the xrLFirma line is not touched here, so
                // it stays hidden in either case.
                lblFirmaUsuario.Visible = true;
                xrpbFirma.Visible = true;
            }

            string Especie, Nombre, Raza, Sexo, Color, FechaNacimiento = "";
            N_Mascotas _Mascotas = new N_Mascotas();
            // Tables[1] and Tables[2] are read by the loops at the end, so the dataset must return
            // at least three tables.
            DataSet ds = _Mascotas.RPT_CertificadoSalud(Convert.ToInt64(nMascota.Value), Convert.ToInt32(nUsuarioMovimiento.Value), Convert.ToInt32(nEstablecimiento.Value));

            // With no row printing is cancelled and the rest of BeforePrint is skipped.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe información para mostrar, favor de revisar", "Certificado de salud", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            // Encabezado y datos generales
            lblEstablecimiento.Text = ds.Tables[0].Rows[0]["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = ds.Tables[0].Rows[0]["cDomicilio"].ToString();
            lblFechaImpresion.Text = ds.Tables[0].Rows[0]["cFechaRegistro"].ToString();
            lblTelefonoEstablecimiento.Text = ds.Tables[0].Rows[0]["cTelefono"].ToString();
            lblCorreoEstablecimiento.Text = ds.Tables[0].Rows[0]["cCorreoElectronico"].ToString();
            lblPropietario.Text = ds.Tables[0].Rows[0]["cPropietario"].ToString();
            lblDomicilioPropietario.Text = ds.Tables[0].Rows[0]["cDireccion"].ToString();
            lblTelefonoPropietario.Text = ds.Tables[0].Rows[0]["cTelefonoMovil"].ToString();
            Especie = ds.Tables[0].Rows[0]["cEspecie"].ToString();
            Raza = ds.Tables[0].Rows[0]["cRaza"].ToString();
            Nombre = ds.Tables[0].Rows[0]["cNombreMascota"].ToString();
            Sexo = ds.Tables[0].Rows[0]["cSexo"].ToString();
            Color = ds.Tables[0].Rows[0]["cColor"].ToString();

            DateTime dt = Convert.ToDateTime(ds.Tables[0].Rows[0]["dFechaNacimiento"]);
            // For example, 5 March 2020 becomes "05 DE MARZO 2020" after the Spanish month name is
            // upper-cased.
            FechaNacimiento = dt.ToString("dd 'DE' MMMM yyyy", new CultureInfo("es-ES")).ToUpper();

            lblFirmaUsuario.Text = ds.Tables[0].Rows[0]["cFirmaUsuario"].ToString();
            lblCedulaProf.Text = ds.Tables[0].Rows[0]["cCedulaProfecional"].ToString();

            // The "as" cast yields null for DBNull or for any non-byte value, which sends the code
            // to the fallback image.
            byte[] fotoBytes = ds.Tables[0].Rows[0]["cFotoMascota"] as byte[];
            if (fotoBytes != null && fotoBytes.Length > 0 && !IsAllZero(fotoBytes))
            {
                using (var ms = new MemoryStream(fotoBytes))
                {
                    // The decoded image is copied into a new Bitmap, because Image.FromStream
                    // needs its stream kept open and the using block disposes the stream.
                    xpbFotoMascota.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Image.FromStream(ms)));
                }
            }
            else
            {
                // Only the exact text "FELINO" selects the cat picture; any other species,
                // including other casing, gets the dog picture.
                if (Especie == "FELINO")
                    xpbFotoMascota.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(Resources.gato_128);
                else
                    xpbFotoMascota.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(Resources.perro_128);
            }

            byte[] Logo = new byte[0];
            // A missing or empty logo leaves the logo box as it is; bytes that are not an image
            // make Image.FromStream throw.
            Logo = ds.Tables[0].Rows[0]["cLogoEmpresa"] as byte[];

            if (Logo != null && Logo.Length > 0)
            {
                var stream = new MemoryStream(Logo);
                var bImage = new Bitmap(Image.FromStream(stream));
                var iSource = new DevExpress.XtraPrinting.Drawing.ImageSource(bImage);
                xrpbLogo.ImageSource = iSource;
            }

            // Without this flag the <b> tags in the message would print as literal text instead of
            // bold.
            lblMensajeCertificado.AllowMarkupText = true;
            string mensaje = $"SE LE PRACTICÓ LA REVISIÓN MÉDICA AL <b>{Especie}</b> DE NOMBRE: <b>{Nombre}</b>, RAZA: <b>{Raza}</b>, SEXO: <b>{Sexo}</b>. COLOR: <b>{Color}</b>, FECHA DE NACIMIENTO: <b>{FechaNacimiento}</b>, LA CUAL SE ENCONTRÓ EN BUENAS CONDICIONES DE SALUD Y LIBRE DE ENFERMEDADES INFECTOCONTAGIOSAS HASTA EL DÍA DEL EXAMEN.";
            lblMensajeCertificado.Text = mensaje.ToUpper();

            byte[] firmaBytes = ds.Tables[0].Rows[0]["cFirma"] as byte[];
            if (firmaBytes != null && firmaBytes.Length > 0 && !IsAllZero(firmaBytes))
            {
                using (var ms = new MemoryStream(firmaBytes))
                {
                    xrpbFirma.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Image.FromStream(ms)));
                }
            }
            else
            {
                // With no usable signature bytes the picture is left empty, even when the flag has
                // made it visible.
                xrpbFirma.ImageSource = null;
            }

            // Only the first column of each record is used. Each record becomes a new row appended
            // after the designed row, whose cell text is never set, so that designed row prints
            // empty.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                var row = new XRTableRow();
                var cell = new XRTableCell { Text = dr[0].ToString(), Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular) };
                row.Cells.Add(cell);
                detailTable.Rows.Add(row);
            }
            detailTable.EndInit();

            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                var row = new XRTableRow();
                var cell = new XRTableCell { Text = dr[0].ToString(), Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular) };
                row.Cells.Add(cell);
                xrTable2.Rows.Add(row);
            }
            xrTable2.EndInit();
        }
    }
}
