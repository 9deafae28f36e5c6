/*
 * Shows a day-by-day sales report for one establishment over a date range, in a grid with print
 * preview and Excel export. Every date preset and the custom two-calendar picker only rewrite the
 * shared filter fields `atrFiltroInicial` and `atrFiltroFechaFinal` and then reload the grid. The
 * grid query, the preview and the export all read those same two fields, so they always use the
 * range last applied. `atrFechaInicio` holds the server's current date, read once on load, and
 * every preset is computed from it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvvoNor.Clases;
using EvvoNor.Negocio;
using EvvoNor.Formularios;
using System.Globalization;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Diagnostics;

namespace EvvoNor.Reportes.Formularios
{
    public partial class frm_RPT_Ventas_Dia : Form
    {
        /// <summary>
        /// Server's current date with the time removed, set once in `PlConfiguracionInicial`; every
        /// preset range is computed from this value.
        /// </summary>
        private DateTime atrFechaInicio;
        private DateTime atrFechaFinal;
        /// <summary>
        /// Start and end of the range currently in effect; the grid query, the preview report and
        /// the export file name all read these two fields.
        /// </summary>
        private DateTime atrFiltroInicial;
        private DateTime atrFiltroFechaFinal;
        /// <summary>
        /// The establishment goes to both the grid query and the report, while the user id only
        /// goes to the report parameters.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;

        public frm_RPT_Ventas_Dia(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();
            this.atrEstablecimiento = nEstablecimiento;
            this.atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        #region Metodos y funciones 

        /// <summary>
        /// Toggles the dates button and shows or hides the preset list with it; when the list
        /// closes, the custom range panel closes too, so neither panel is left open alone.
        /// </summary>
        private void PlMostrarOcultarFechas()
        {
            btnFechas.Checked = !btnFechas.Checked;
            pnlFechas.Visible = btnFechas.Checked;

            if (!pnlFechas.Visible)
            {
                pnlFechasRango.Visible = btnFechas.Checked;
            }
        }

        /// <summary>
        /// Closes both date panels and unchecks the button, whatever state they were in, so the
        /// next click on the dates button opens the list again.
        /// </summary>
        private void PlPnlFecha()
        {
            btnFechas.Checked = false;
            pnlFechas.Visible = false;
            pnlFechasRango.Visible = false;
        }

        /// <summary>
        /// Only refreshes the label with the two calendar dates; the filter itself changes only
        /// when Aplicar is clicked.
        /// </summary>
        private void PlAsignarFechaPersonalizado()
        {
            lblFechaDesdeHasta.Text = "Desde " + dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"))
                    + " hasta " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
        }

        private void PlConfiguracionInicial()
        {
            // Quitan el look predefinido del componente
            dgvRPT_Ventas_Dias.LookAndFeel.UseDefaultLookAndFeel = false;

            // Cambia el tamaño del texto del Grid
            dgvRPT_Ventas_Dias.Font = new Font("Segoe UI", 11.25f);
            gvRPT_Ventas.Appearance.Row.Font = new Font("Segoe UI", 11.25f);
            gvRPT_Ventas.Appearance.HeaderPanel.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold);
            gvRPT_Ventas.Appearance.FilterPanel.Font = new Font("Segoe UI", 11.25f);
            gvRPT_Ventas.Appearance.GroupRow.Font = new Font("Segoe UI", 11.25f);
            gvRPT_Ventas.Appearance.FooterPanel.Font = new Font("Segoe UI", 11.25f);

            // Uses the server clock rather than the local one, and `.Date` drops the time so every
            // range starts at midnight; all four dates begin equal, so the first load shows only
            // today's sales.
            atrFechaInicio = clsLeer.PgObtenFechaActualServidor().Date;

            dnFechaInicio.DateTime = atrFechaInicio;
            dnFechaFinal.DateTime = atrFechaInicio;

            atrFechaFinal = atrFechaInicio;

            atrFiltroInicial = atrFechaInicio;
            atrFiltroFechaFinal = atrFechaInicio;

            // Texto que aparecera
            btnFechas.Text = "Hoy " + atrFechaInicio.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
        }

        private void frm_RPT_Ventas_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
            PlLlenarVentasPorDia();
        }

        /// <summary>
        /// Loads the grid for the current filter range and establishment.
        /// </summary>
        private void PlLlenarVentasPorDia()
        {
            try
            {
                // Cleared first so that a range with no rows, or a failed query, leaves the grid
                // empty instead of still showing the previous range.
                dgvRPT_Ventas_Dias.DataSource = null;

                DataTable dt = N_Ventas.ObtenReporteVentaPorDia(atrFiltroInicial, atrFiltroFechaFinal, atrEstablecimiento);

                if (dt.Rows.Count == 0)
                    return;

                dgvRPT_Ventas_Dias.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Eventos de controles

        /// <summary>
        /// Resets the filter to the single day read from the server on load, not to the local date
        /// at the time of the click.
        /// </summary>
        private void btnSeleccionHoy_Click(object sender, EventArgs e)
        {
            atrFechaFinal = atrFechaInicio;
            btnFechas.Text = "Hoy " + atrFechaInicio.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
            
            atrFiltroInicial = atrFechaInicio;
            atrFiltroFechaFinal = atrFechaInicio;

            PlPnlFecha();
            PlLlenarVentasPorDia();
        }

        private void btnFechas_Click(object sender, EventArgs e)
        {
            PlMostrarOcultarFechas();
        }

        private void btnAyer_Click(object sender, EventArgs e)
        {
            // Yesterday as a one-day range: start and end are both `atrFechaInicio` minus one day.
            btnFechas.Text = atrFechaInicio.AddDays(-1).ToString("dd MMM yyyy", new CultureInfo("es-MX"));
            atrFiltroInicial = atrFechaInicio.AddDays(-1);
            atrFiltroFechaFinal = atrFiltroInicial;
            
            PlPnlFecha();
            PlLlenarVentasPorDia();
        }

        private void btnUltimos7Dias_Click(object sender, EventArgs e)
        {
            // `AddDays(-6)` gives seven days counting today: if today is the 15th, the range is
            // the 9th through the 15th. The end shown comes from `atrFechaFinal`, which the code
            // here only ever sets to today.
            btnFechas.Text = atrFechaInicio.AddDays(-6).ToString("dd MMM yyyy", new CultureInfo("es-MX")) +
                " - " + atrFechaFinal.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = atrFechaInicio.AddDays(-6);
            atrFiltroFechaFinal = atrFechaInicio;
            
            PlPnlFecha();
            PlLlenarVentasPorDia();
        }

        /// <summary>
        /// Takes the whole calendar month of the server date, including days after today; for 10
        /// Feb 2024, `DaysInMonth` returns 29, so the range is 1 to 29 Feb.
        /// </summary>
        private void btnMesEnCurso_Click(object sender, EventArgs e)
        {
            // Primer día del mes actual
            DateTime primerDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, 1);

            // Último día del mes actual
            DateTime ultimoDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month,
                                                                  DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month));

            btnFechas.Text = primerDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX")) +
                " - " + ultimoDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            PlPnlFecha();

            atrFiltroInicial = primerDiaMes;
            atrFiltroFechaFinal = ultimoDiaMes;
            
            PlLlenarVentasPorDia();
        }

        /// <summary>
        /// Opens the calendars at the range currently in effect, so Cancelar leaves that range as
        /// it was. It hides the preset list but leaves the dates button checked, so Aplicar or
        /// Cancelar then unchecks it through the toggle.
        /// </summary>
        private void btnPersonalizado_Click(object sender, EventArgs e)
        {
            dnFechaInicio.DateTime = atrFiltroInicial;
            dnFechaFinal.DateTime = atrFiltroFechaFinal;

            PlAsignarFechaPersonalizado();
            pnlFechasRango.Visible = true;
            pnlFechas.Visible = false;
        }

        private void dnFechaInicio_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        private void dnFechaFinal_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        /// <summary>
        /// Because the button is still checked when the range panel is open, the toggle unchecks it
        /// and hides both panels. `.Date` removes any time part picked on the calendars.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();
            btnFechas.Text = dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX")) +
                " - " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = dnFechaInicio.DateTime.Date;
            atrFiltroFechaFinal = dnFechaFinal.DateTime.Date;
            
            PlLlenarVentasPorDia();
        }

        /// <summary>
        /// Closes the panels without touching the filter fields, so the grid and the button text
        /// keep the last applied range.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();
        }

        /// <summary>
        /// Builds a new report with the current filter and user, fills its parameters and opens the
        /// preview dialog.
        /// </summary>
        private void PlVisualizar()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            xrVentasPorDia reporte = new xrVentasPorDia();

            reporte.Parameters["nEstablecimiento"].Value    = atrEstablecimiento;
            reporte.Parameters["dFechaInicio"].Value        = atrFiltroInicial;
            reporte.Parameters["dFechaFinal"].Value         = atrFiltroFechaFinal;
            reporte.Parameters["nUsuarioMovimiento"].Value  = atrUsuarioMovimiento;
            // Turning off `RequestParameters` stops the report from prompting for its parameters,
            // so the values set above are used as given.
            reporte.RequestParameters                       = false;

            // The wait form is closed before the modal preview opens, so it only covers building
            // the report.
            SplashScreenManager.CloseForm(false);

            reporte.BringToFront();
            reporte.ShowPreviewDialog();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }

        /// <summary>
        /// Nothing is written if the dialog is not confirmed with OK.
        /// </summary>
        public void ExportReportToExcel(XtraReport report)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Guardar reporte como Excel";
                saveFileDialog.DefaultExt = "xlsx";
                // The suggested name carries the range, e.g. 1 to 29 Feb 2024 gives
                // `Reporte_Ventas_01-02-2024_29-02-2024`, and `DefaultExt` adds `.xlsx`.
                saveFileDialog.FileName = "Reporte_Ventas_" + atrFiltroInicial.ToString("dd-MM-yyyy")
                                    + "_" + atrFiltroFechaFinal.ToString("dd-MM-yyyy");

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Errors from writing the file or from opening it afterwards are both caught
                    // and shown in the same error message box.
                    try
                    {
                        // Exportar el reporte a Excel
                        report.ExportToXlsx(saveFileDialog.FileName);

                        DialogResult dr = MessageBox.Show("El archivo se exportó exitosamente. ¿Desea abrirlo?", "Exportación exitosa",
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        if (dr == DialogResult.Yes)
                        {
                            Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al exportar el reporte: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the report the same way as `PlVisualizar`, then passes it to the save dialog
        /// instead of the preview.
        /// </summary>
        private void PlExportarExcel()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            xrVentasPorDia reporte = new xrVentasPorDia();

            reporte.Parameters["nEstablecimiento"].Value    = atrEstablecimiento;
            reporte.Parameters["dFechaInicio"].Value        = atrFiltroInicial;
            reporte.Parameters["dFechaFinal"].Value         = atrFiltroFechaFinal;
            reporte.Parameters["nUsuarioMovimiento"].Value  = atrUsuarioMovimiento;
            reporte.RequestParameters                       = false;

            SplashScreenManager.CloseForm(false);

            ExportReportToExcel(reporte);
        }

        /// <summary>
        /// Closes the panels and reloads the grid before exporting, so the grid on screen and the
        /// file both show the same applied range.
        /// </summary>
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            PlPnlFecha();
            PlLlenarVentasPorDia();
            PlExportarExcel();
        }

        #endregion

        
    }
}
