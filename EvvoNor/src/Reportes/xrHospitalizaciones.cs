/*
 * Fills a hospitalization report just before it prints, filtered by the report parameters for date
 * range, status, users and establishment. The BeforePrint handler fetches a DataSet. Its first
 * table gives one header row with establishment details, period, user and logo. Its second table
 * lists the hospitalizations. If the first table is empty, the user is warned and printing stops;
 * otherwise the header labels are filled and one styled table row is built per hospitalization,
 * using the designed header row as the template.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using EvvoNor.Negocio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvvoNor.Reportes
{
    public partial class xrHospitalizaciones : DevExpress.XtraReports.UI.XtraReport
    {
        public xrHospitalizaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Llena el encabezado con la fila 0 de la primera tabla y agrega un renglón por
        /// hospitalización de la segunda, con los mismos filtros que la pantalla.
        /// </summary>
        private void xrHospitalizaciones_BeforePrint(object sender, CancelEventArgs e)
        {
            DataSet dsHospitalizaciones = new N_Hospitalizaciones().RPT_ObtenHospitalizacion(Convert.ToDateTime(dFechaInicio.Value), Convert.ToDateTime(dFechaFinal.Value),
                Convert.ToInt16(nEstatus.Value), Convert.ToString(cUsuarios.Value), Convert.ToInt32(nUsuarioMovimiento.Value), Convert.ToInt32(nEstablecimiento.Value));

            //Validando si se encontró información
            if (dsHospitalizaciones.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show($"No existe información para mostrar, favor de revisar", "Hospitalizaciones", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Cancel stops the report from being generated, so the warning is not
                // followed by an empty document.
                e.Cancel = true;
                return;
            }

            DataRow drEncabezado = dsHospitalizaciones.Tables[0].Rows[0];
            lblEstablecimiento.Text = drEncabezado["cEstablecimiento"].ToString();
            lblDomicilioEstablecimiento.Text = drEncabezado["cDomicilio"].ToString();
            lblTelefono.Text = drEncabezado["cTelefono"].ToString();
            lblPeriodo.Text = drEncabezado["cPeriodo"].ToString();
            lblEstatus.Text = drEncabezado["cEstatus"].ToString();
            lblUsuario.Text = drEncabezado["cUsuario"].ToString();
            lblFechaImpresionDocumento.Text = drEncabezado["cFechaGeneracion"].ToString();
            // The count comes from the second table, while the check above looks only at the
            // first, so a header with no detail rows still prints, showing 0.
            lblTotalRegistros.Text = $"Número de registros: {dsHospitalizaciones.Tables[1].Rows.Count}";

            //Asignando logo
            if (drEncabezado["cLogoEmpresa"] != DBNull.Value)
            {
                // The bytes are decoded as an image and copied into a new Bitmap, so the picture
                // no longer depends on the memory stream it was read from.
                xrpbLogo.ImageSource = new ImageSource(new Bitmap(Image.FromStream(new System.IO.MemoryStream((byte[])drEncabezado["cLogoEmpresa"]))));
            }

            // Agregando filas: una celda por columna del encabezado de la tabla, leída por su nombre.
            string[] cColumnas = { "Folio", "Mascota", "Propietario", "Fecha ingreso", "Fecha salida", "Tipo", "Estatus", "Responsable" };
            // This designed row sets how many cells each new row gets and which width each one
            // has. It must have no more cells than cColumnas has names, and in the same order.
            XRTableRow filaPrincipal = xrtHospitalizaciones.Rows[0];
            EvvoNor.Clases.ClsHerramientas.PlQuitarRenglonesAgregados(xrtHospitalizaciones);
            foreach (DataRow filaDatos in dsHospitalizaciones.Tables[1].Rows)
            {
                XRTableRow newRow = new XRTableRow();
                for (int index = 0; index < filaPrincipal.Cells.Count; index++)
                {
                    object valor = filaDatos[cColumnas[index]];
                    XRTableCell cell = new XRTableCell();
                    // Dates print as day/month/year with 24-hour time and no seconds. Any other
                    // value uses ToString, so a database null becomes an empty cell.
                    cell.Text = valor is DateTime dFecha ? dFecha.ToString("dd/MM/yyyy HH:mm") : valor.ToString();

                    //Asignando estilos
                    cell.WidthF = filaPrincipal.Cells[index].WidthF;
                    cell.Font = (DevExpress.Drawing.DXFont)new Font("Segoe UI", 8f, FontStyle.Regular);
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cell.BorderColor = Color.FromArgb(240, 245, 248);
                    cell.BorderWidth = 1f;
                    cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    newRow.Cells.Add(cell);
                }
                xrtHospitalizaciones.Rows.Add(newRow);
            }
        }
    }
}
