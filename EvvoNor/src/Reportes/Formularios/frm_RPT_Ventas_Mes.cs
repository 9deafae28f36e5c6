/*
 * Shows sales by month for one establishment over a date range, in a grid, with a print preview
 * and an Excel export of a report that takes the same inputs. On load, the server date sets a
 * default range: from the first day of the month two months back to the last day of the current
 * month. The grid is then filled. The active range lives in atrFiltroInicial and
 * atrFiltroFechaFinal, which the grid query, the report parameters and the export file name all
 * read. The preset buttons and the custom two-calendar panel rewrite that range and reload the
 * grid. btnFechas toggles the preset panel, and the custom panel opens from it.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraSplashScreen;
using EvvoNor.Clases;
using EvvoNor.Formularios;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace EvvoNor.Reportes.Formularios
{
    public partial class frm_RPT_Ventas_Mes : Form
    {
        // ▬▬▬▬▬▬▬▬▬▬▬ ATRIBUTOS DE LA CLASE ▬▬▬▬▬▬▬▬▬▬▬
        DateTime atrFechaInicio, atrFechaFinal;
        /// <summary>
        /// Active filter range. atrFechaInicio holds the first day of the server's current month
        /// and atrFechaFinal its last day; the presets count back from atrFechaInicio.
        /// </summary>
        DateTime atrFiltroInicial, atrFiltroFechaFinal;
        /// <summary>
        /// Day count of atrFechaInicio's month. The 12-month preset reuses it without recomputing,
        /// which works because every assignment derives it from that same month.
        /// </summary>
        int ultimoDia;
        int atrEstablecimiento, atrUsuarioMovimiento;

        // ▬▬▬▬▬▬▬▬▬▬▬ CONSTRUCTOR USADO PARA OBTENER ESTABLECIMIENTO Y USUARIO ▬▬▬▬▬▬▬▬▬▬▬
        public frm_RPT_Ventas_Mes(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();
            this.atrEstablecimiento = nEstablecimiento;
            this.atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        /// <summary>
        /// Toggles btnFechas.Checked and makes the preset panel follow it. When the toggle closes
        /// the presets, the custom range panel is closed too, so neither panel outlives the
        /// button's unchecked state.
        /// </summary>
        void PlMostrarOcultarFechas()
        {
            btnFechas.Checked = !btnFechas.Checked;
            pnlFechas.Visible = btnFechas.Checked;
            if (!pnlFechas.Visible)
                pnlFechasRango.Visible = btnFechas.Checked;
        }

        void PlLlenarVentasPorMes()
        {
            try
            {
                // Unbinds first, so an empty or failed query never leaves the previous range's
                // rows on screen.
                dgvRPT_Ventas_Mes.DataSource = null;
                DataTable dtVentasPorMes = N_Ventas.ObtenReporteVentaPorMes(atrFiltroInicial, atrFiltroFechaFinal, atrEstablecimiento);

                // For an empty result the grid stays unbound and the full-size label is raised
                // over it to show the message instead.
                if (dtVentasPorMes.Rows.Count == 0)
                {
                    lblRegistro.Text = "No se han hallado registros que cumplan con los criterios de búsqueda especificados";
                    lblRegistro.BringToFront();
                    lblRegistro.Visible = true;
                    return;
                }
                lblRegistro.Visible = false;
                dgvRPT_Ventas_Mes.DataSource = dtVentasPorMes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes both date panels and unchecks btnFechas outright instead of toggling, so it is
        /// correct whatever state the panels were in.
        /// </summary>
        void PlPnlFecha()
        {
            btnFechas.Checked = false;
            pnlFechas.Visible = false;
            pnlFechasRango.Visible = false;
        }

        void PlAsignarFechaPersonalizado()
        {
            // Formats with es-MX for month abbreviations, independent of the machine's culture.
            lblFechaDesdeHasta.Text = "Desde " + dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " hasta " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // The custom panel opens from the preset panel while btnFechas is still checked, so
            // the toggle below unchecks it and hides the preset panel.
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();
            btnFechas.Text = dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " - " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
            // .Date drops any time part the navigators carry, so the range passed to the query
            // starts at midnight.
            atrFiltroInicial = dnFechaInicio.DateTime.Date;
            atrFiltroFechaFinal = dnFechaFinal.DateTime.Date;
            PlLlenarVentasPorMes();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();
        }

        private void PlConfiguracionInicial()
        {
            dgvRPT_Ventas_Mes.LookAndFeel.UseDefaultLookAndFeel = false;
            dgvRPT_Ventas_Mes.Font = new System.Drawing.Font("Segoe UI", 11.25F);

            gvRPT_Ventas_Mes.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Ventas_Mes.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            gvRPT_Ventas_Mes.Appearance.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Ventas_Mes.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Ventas_Mes.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F);

            // Taken from the server rather than the local clock. Example: a server date of 15 Mar
            // 2024 gives primerDia 1 Mar, ultimoDia 31, ultimoDiaMes 31 Mar and ultimosMeses 1
            // Jan, so Jan to Mar is three months counting the current one.
            atrFechaInicio = clsLeer.PgObtenFechaActualServidor().Date;
            DateTime primerDia = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, 1);
            ultimoDia = DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month);
            DateTime ultimoDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, ultimoDia);

            DateTime ultimosMeses = primerDia.AddMonths(-2);

            // The calendars are preloaded with the default range so the custom panel opens on it.
            dnFechaInicio.DateTime = ultimosMeses;
            dnFechaFinal.DateTime = ultimoDiaMes;

            atrFechaInicio = primerDia;
            atrFechaFinal = ultimoDiaMes;

            atrFiltroInicial = ultimosMeses;
            atrFiltroFechaFinal = ultimoDiaMes;

            btnFechas.Text = "Últimos 3 meses";
        }

        private void frm_RPT_Ventas_Mes_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
            PlLlenarVentasPorMes();
        }

        private void btnPersonalizado_Click(object sender, EventArgs e)
        {
            // Seeds the calendars with whatever range is active now, preset or custom, and shows
            // it in the label before opening the panel.
            dnFechaInicio.DateTime = atrFiltroInicial;
            dnFechaFinal.DateTime = atrFiltroFechaFinal;

            PlAsignarFechaPersonalizado();

            pnlFechasRango.Visible = true;
            // btnFechas stays checked, so the next toggle from Aplicar or Cancelar closes
            // everything.
            pnlFechas.Visible = false;
        }

        private void btnUltimos3Meses_Click(object sender, EventArgs e)
        {
            ultimoDia = DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month);
            btnFechas.Text = "Últimos 3 meses";

            // atrFechaInicio is the first of the current month. With March, AddMonths(-2) gives 1
            // Jan, and adding ultimoDia - 1 = 30 days gives 31 Mar.
            atrFiltroInicial = atrFechaInicio.AddMonths(-2);
            atrFiltroFechaFinal = atrFechaInicio.AddDays(ultimoDia - 1);

            PlPnlFecha();
            PlLlenarVentasPorMes();
        }

        private void btnUltimos6meses_Click(object sender, EventArgs e)
        {
            ultimoDia = DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month);
            btnFechas.Text = "Últimos 6 meses";

            // With March this gives 1 Oct of the previous year, through 31 Mar.
            atrFiltroInicial = atrFechaInicio.AddMonths(-5);
            atrFiltroFechaFinal = atrFechaInicio.AddDays(ultimoDia - 1);

            PlPnlFecha();
            PlLlenarVentasPorMes();
        }

        private void btnUltimos12Meses_Click(object sender, EventArgs e)
        {
            btnFechas.Text = "Últimos 12 meses";

            // With March this gives 1 Apr of the previous year, through 31 Mar.
            atrFiltroInicial = atrFechaInicio.AddMonths(-11);
            atrFiltroFechaFinal = atrFechaInicio.AddDays(ultimoDia - 1);

            PlPnlFecha();
            PlLlenarVentasPorMes();
        }

        private void btnFechas_Click(object sender, EventArgs e)
        {
            PlMostrarOcultarFechas();
        }

        /// <summary>
        /// Both calendars refresh the same label on each commit, so it always shows the pair
        /// currently picked, not yet applied.
        /// </summary>
        private void dnFechaInicio_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        private void dnFechaFinal_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        private void PlVisualizar()
        {
            // The wait form covers only report construction. It is closed before the modal preview
            // opens so it does not sit over it.
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            xrVentasPorMes report = new xrVentasPorMes();
            // Parameter names must match those defined in xrVentasPorMes. RequestParameters =
            // false keeps the preview from prompting for them again.
            report.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            report.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            report.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            report.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
            report.RequestParameters = false;

            SplashScreenManager.CloseForm(false);

            report.BringToFront();
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Builds the same parameterised report as the preview, then hands it to the
        /// save-and-export step.
        /// </summary>
        private void PlExportarExcel()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);

            xrVentasPorMes report = new xrVentasPorMes();
            report.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            report.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            report.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            report.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
            report.RequestParameters = false;

            SplashScreenManager.CloseForm(false);

            ExportReportToExcel(report);
        }

        public void ExportReportToExcel(XtraReport report)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Guardar reporte como Excel";
                saveFileDialog.DefaultExt = "xlsx";
                // Default name carries the filter dates, e.g.
                // Reporte_Ventas_01-01-2024_31-03-2024. If the dialog is cancelled, nothing is
                // exported.
                saveFileDialog.FileName = "Reporte_Ventas_" + atrFiltroInicial.ToString("dd-MM-yyyy") + "_" + atrFiltroFechaFinal.ToString("dd-MM-yyyy");


                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        report.ExportToXlsx(saveFileDialog.FileName);

                        DialogResult result = MessageBox.Show("El archivo se exportó exitosamente. ¿Desea abrirlo?", "Exportación exitosa", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            // Runs only after a successful export and a Yes answer. A failure here
                            // is caught by the same handler as the export.
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al exportar el reporte: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            // Closes the date panels and refreshes the grid so the screen matches the range the
            // export will use.
            PlPnlFecha();
            PlLlenarVentasPorMes();
            PlExportarExcel();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }
    }
}
