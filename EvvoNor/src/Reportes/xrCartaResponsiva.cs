/*
 * Builds a printable consent letter for one pet from data fetched when printing starts. The
 * report's hidden parameters for pet, establishment, user and owner are read in the BeforePrint
 * handler and passed to the business layer, which returns a DataSet. Row 0 of its first table
 * fills the header labels, the logo, the signature block and the pet details merged into the
 * consent text. The caller must set the parameters before printing, because the report does not
 * prompt for them and each one defaults to 0.
 */
using System;
using System.Dynamic;
using System.Data;
using DevExpress.XtraReports.UI;
using EvvoNor.Negocio;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DevExpress.XtraPrinting.Drawing;

namespace EvvoNor.Reportes
{
    public partial class xrCartaResponsiva : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent lays out the bands and hooks the BeforePrint handler, so the data
        /// query only runs when the report is printed or previewed.
        /// </summary>
        public xrCartaResponsiva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because this runs at print time, each print queries the database again with the current
        /// parameter values.
        /// </summary>
        private void xrCartaResponsiva_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cEspecie;
            string cNombreMascota;
            string cRaza;
            string cSexo;
            string cColor;
            string cFechaNacimiento;
            N_Mascotas ntnegocio = new N_Mascotas();
            // The numeric parameters are converted to the long and int types the query expects,
            // and the owner parameter is passed as text.
            DataSet ds = ntnegocio.RPT_CartaResponsiva(Convert.ToInt64(nMascota.Value), Convert.ToInt32(nUsuarioMovimiento.Value), Convert.ToInt32(nEstablecimiento.Value), Convert.ToString(cPropietario.Value));

            // An empty first table shows the warning, cancels printing and returns before any
            // label is filled. Otherwise only row 0 is read.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe información para mostrar, favor de revisar", "Certificado de salud", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            lblEstablecimiento.Text = ds.Tables[0].Rows[0]["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = ds.Tables[0].Rows[0]["cDomicilio"].ToString();
            lblFechaImpresion.Text = ds.Tables[0].Rows[0]["cFechaRegistro"].ToString();
            lblTelefonoEstablecimiento.Text = ds.Tables[0].Rows[0]["cTelefono"].ToString();
            lblCorreoEstablecimiento.Text = ds.Tables[0].Rows[0]["cCorreoElectronico"].ToString();
            cEspecie = ds.Tables[0].Rows[0]["cEspecie"].ToString();
            cRaza = ds.Tables[0].Rows[0]["cRaza"].ToString();
            cNombreMascota = ds.Tables[0].Rows[0]["cNombreMascota"].ToString();
            cSexo = ds.Tables[0].Rows[0]["cSexo"].ToString();
            cColor = ds.Tables[0].Rows[0]["cColor"].ToString();
            // The birth date is formatted in Spanish with a literal DE and then uppercased, so 5
            // March 2020 becomes "05 DE MARZO 2020". A null date makes Convert.ToDateTime throw.
            cFechaNacimiento = Convert.ToDateTime(ds.Tables[0].Rows[0]["dFechaNacimiento"]).ToString("dd 'DE' MMMM yyyy", new System.Globalization.CultureInfo("es-ES")).ToUpper();
            lblFirmaUsuario.Text = ds.Tables[0].Rows[0]["cFirmaUsuario"].ToString();
            lblCedulaProf.Text = ds.Tables[0].Rows[0]["cCedulaProfecional"].ToString();
            lblNombrePropietario.Text = ds.Tables[0].Rows[0]["cPropietario"].ToString();

            // The logo column must hold image bytes. A DBNull value leaves the logo box as it is.
            if (ds.Tables[0].Rows[0]["cLogoEmpresa"] != DBNull.Value)
            {
                // The bytes are decoded with Image.FromStream and then copied into a Bitmap. Bytes
                // that do not form a readable image make FromStream throw.
                ImageSource isLogo = new ImageSource(new Bitmap(Image.FromStream(new MemoryStream((byte[])ds.Tables[0].Rows[0]["cLogoEmpresa"]))));
                xrpbLogo.ImageSource = isLogo;
            }

            // With markup enabled, the <b> and </br> tags render as bold text and line breaks
            // rather than literal text, so every pet detail prints in bold.
            lblMensajeCertificado.AllowMarkupText = true;
            string cMensaje = "Acepto que el paciente, de especie <b>" + cEspecie + "</b>, nombre <b>"
                + cNombreMascota + "</b>, raza <b>" + cRaza
                + "</b>, sexo <b>" + cSexo + "</b>, color <b>" + cColor
                + "</b>, y nacido el <b>" + cFechaNacimiento + "</b>, "
                + "sea sometido a los procedimientos y tratamientos necesarios, según lo determine el médico veterinario, "
                + "incluyendo tratamiento médico y/o quirúrgico bajo anestesia local o general, si es necesario." +
                "</br></br>Certifico que he sido informado de los riesgos, posibles complicaciones y " +
                "del porcentaje de mortalidad, bajo las condiciones adecuadas de atención." +
                "</br></br></br></br>He leído y comprendo lo expuesto en este documento.";
            lblMensajeCertificado.Text = cMensaje;
        }
    }
}
