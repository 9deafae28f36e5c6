/*
 * Shows sales by product for one establishment over a date range. On load, the form reads the
 * server's date, defaults the filter to the current month and fills the grid. The preset buttons
 * and the custom-range panel each rewrite the two filter fields, update the btnFechas caption,
 * close the dropdown and reload the grid. Print and export build an xrVentasPorProducto report
 * from the same filter fields plus the establishment and user ids, so the grid, the preview and
 * the exported file all use the last range chosen.
 */
using DevExpress.Utils;
using System;
using System.Data;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using EvvoNor.Clases;
using EvvoNor.Negocio;
using DevExpress.XtraReports.UI;
using System.Globalization;

namespace EvvoNor.Reportes.Formularios
{
    public partial class frm_RPT_Ventas_Producto : Form
    {
        /// <summary>
        /// Server date with the time removed, set once at load; every preset range is computed from
        /// it rather than from the local clock.
        /// </summary>
        DateTime atrFechaInicio;
        /// <summary>
        /// Set only to atrFechaInicio (at load and by Hoy), and read only as the end date in the
        /// last-7-days caption.
        /// </summary>
        DateTime atrFechaFinal;
        /// <summary>
        /// Start of the active filter; together with atrFiltroFechaFinal it feeds the grid query,
        /// the report parameters and the export file name.
        /// </summary>
        DateTime atrFiltroInicial;
        DateTime atrFiltroFechaFinal;
        int atrEstablecimiento;
        int atrUsuarioMovimiento;

        /// <summary>
        /// The establishment id filters both the grid query and the report, while the user id is
        /// passed only as a report parameter.
        /// </summary>
        public frm_RPT_Ventas_Producto(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        /// <summary>
        /// Toggles the dropdown state. When it closes, the custom-range panel is hidden too, so
        /// neither panel stays open. Aplicar and Cancelar rely on btnFechas still being checked
        /// after Personalizado, so this toggle ends fully closed.
        /// </summary>
        void PlMostrarOcultarFechas()
        {
            btnFechas.Checked = !btnFechas.Checked;
            pnlFechas.Visible = btnFechas.Checked;
            if (pnlFechas.Visible == false)
            {
                pnlFechasRango.Visible = btnFechas.Checked;
            }
        }

        /// <summary>
        /// Forces the dropdown closed no matter what the toggle state was, so preset clicks never
        /// leave btnFechas checked.
        /// </summary>
        void PlPnlFecha()
        {
            btnFechas.Checked = false;
            pnlFechas.Visible = false;
            pnlFechasRango.Visible = false;
        }

        /// <summary>
        /// Builds the text from both calendars using es-MX month abbreviations, the same format the
        /// btnFechas captions use.
        /// </summary>
        void PlAsignarFechaPersonalizado()
        {
            lblFechaDesdeHasta.Text = "Desde " + dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " hasta " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));
        }

        /// <summary>
        /// The grid fonts are set in code because turning off the default look-and-feel lets these
        /// appearance settings take effect.
        /// </summary>
        void PlConfiguracionInicial()
        {
            dgvRPT_Ventas_Producto.LookAndFeel.UseDefaultLookAndFeel = false; // PERSONALIZACION DE DISEÑOS DE GRID
            dgvRPT_Ventas_Producto.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            gvRPT_Ventas_Producto.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            gvRPT_Ventas_Producto.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            gvRPT_Ventas_Producto.Appearance.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            gvRPT_Ventas_Producto.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            gvRPT_Ventas_Producto.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            atrFechaInicio = clsLeer.PgObtenFechaActualServidor().Date;

            dnFechaInicio.DateTime = atrFechaInicio;
            dnFechaFinal.DateTime = atrFechaInicio;
            atrFechaFinal = atrFechaInicio;

            // DaysInMonth gives the true last day, so a server date in a 30-day month yields days
            // 1 through 30, and February gets 28 or 29.
            DateTime oPrimerDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, 1);
            DateTime oUltimoDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month));

            btnFechas.Text = oPrimerDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " - " + oUltimoDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            PlPnlFecha();

            atrFiltroInicial = oPrimerDiaMes;
            atrFiltroFechaFinal = oUltimoDiaMes;
        }

        /// <summary>
        /// The grid is cleared first, so an empty result or a failed query leaves it blank instead
        /// of showing the previous range's rows; errors only produce a message box.
        /// </summary>
        void PlLlenarVentasProductos()
        {
            try
            {
                dgvRPT_Ventas_Producto.DataSource = null;

                DataTable dtVentas = N_Ventas.ObtenReporteVentaPorProducto(atrFiltroInicial, atrFiltroFechaFinal, atrEstablecimiento);

                if(dtVentas.Rows.Count == 0)
                {
                    return;
                }

                dgvRPT_Ventas_Producto.DataSource = dtVentas;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frm_RPT_Ventas_Producto_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Also resets atrFechaFinal, which the last-7-days caption reads.
        /// </summary>
        private void btnSeleccionHoy_Click(object sender, EventArgs e)
        {
            atrFechaFinal = atrFechaInicio;

            btnFechas.Text = "Hoy " + atrFechaInicio.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = atrFechaInicio;
            atrFiltroFechaFinal = atrFechaInicio;

            PlPnlFecha();

            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Start and end are both the day before the server date, giving a single-day range.
        /// </summary>
        private void btnAyer_Click(object sender, EventArgs e)
        {
            btnFechas.Text = atrFechaInicio.AddDays(-1).ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = atrFechaInicio.AddDays(-1);
            atrFiltroFechaFinal = atrFiltroInicial;

            PlPnlFecha();

            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Subtracting 6 gives seven inclusive days ending today; for example, day 10 gives days 4
        /// through 10.
        /// </summary>
        private void btnUltimos7Dias_Click(object sender, EventArgs e)
        {
            btnFechas.Text = atrFechaInicio.AddDays(-6).ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " - " + atrFechaFinal.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = atrFechaInicio.AddDays(-6);
            atrFiltroFechaFinal = atrFechaInicio;

            PlPnlFecha();

            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Recomputes the same month bounds as the initial setup, so this restores the load-time
        /// default.
        /// </summary>
        private void btnMesEnCurso_Click(object sender, EventArgs e)
        {
            DateTime oPrimerDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, 1);
            DateTime oUltimoDiaMes = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month));

            btnFechas.Text = oPrimerDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " - " + oUltimoDiaMes.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            PlPnlFecha();

            atrFiltroInicial = oPrimerDiaMes;
            atrFiltroFechaFinal = oUltimoDiaMes;

            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Seeds both calendars with the active filter so the custom panel opens on the range
        /// currently shown. It then swaps the preset panel for the range panel while btnFechas
        /// stays checked.
        /// </summary>
        private void btnPersonalizado_Click(object sender, EventArgs e)
        {
            dnFechaInicio.DateTime = atrFiltroInicial;
            dnFechaFinal.DateTime = atrFiltroFechaFinal;

            PlAsignarFechaPersonalizado();

            pnlFechasRango.Visible = true;
            pnlFechas.Visible = false;
        }

        /// <summary>
        /// The range panel is hidden before the toggle, which unchecks btnFechas and hides the
        /// preset panel. Only the date parts of the calendar values are used, matching the
        /// time-free preset ranges.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();

            btnFechas.Text = dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX")) + " - " + dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"));

            atrFiltroInicial = dnFechaInicio.DateTime.Date;
            atrFiltroFechaFinal = dnFechaFinal.DateTime.Date;

            PlLlenarVentasProductos();
        }

        /// <summary>
        /// Closes the dropdown and leaves the filter and the grid unchanged.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            PlMostrarOcultarFechas();
        }

        private void btnFechas_Click(object sender, EventArgs e)
        {
            PlMostrarOcultarFechas();
        }

        /// <summary>
        /// The default file name embeds the range as dd-MM-yyyy, which avoids characters that are
        /// not allowed in file names. An error during the export or while opening the file is
        /// caught and shown in a message box.
        /// </summary>
        public void ExportReportToExcel(XtraReport report)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Guardar reporte como Excel";
                saveFileDialog.DefaultExt = "xlsx";
                saveFileDialog.FileName = "Reporte_Ventas_Productos_" + atrFiltroInicial.ToString("dd-MM-yyyy") + "_" + atrFiltroFechaFinal.ToString("dd-MM-yyyy");

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Exportar el reporte directamente como XLSX
                        report.ExportToXlsx(saveFileDialog.FileName);

                        // Mostrar un mensaje de éxito
                        DialogResult result = MessageBox.Show("El archivo se exportó exitosamente. ¿Desea abrirlo?", "Exportación exitosa", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        // Si el usuario selecciona "Yes", abrir el archivo Excel
                        if (result == DialogResult.Yes)
                        {
                            // Opens the saved file with whatever program the system associates
                            // with .xlsx.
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

        /// <summary>
        /// The wait splash covers report creation. With RequestParameters off, the preview uses the
        /// four values set here instead of prompting for them. The splash is closed before the
        /// modal preview opens.
        /// </summary>
        void PlVisualizar()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);
            xrVentasPorProducto report = new xrVentasPorProducto();

            report.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            report.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            report.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            report.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;

            report.RequestParameters = false;

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            report.BringToFront();
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Fills the same parameters as the preview, so the exported file matches the printed
        /// report for the active range.
        /// </summary>
        void PlExportarExcel()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(EvvoNor.Formularios.frmWait), true, true, false);
            xrVentasPorProducto report = new xrVentasPorProducto();

            report.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            report.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            report.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            report.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;

            report.RequestParameters = false;

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            ExportReportToExcel(report);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }

        /// <summary>
        /// Closes the dropdown and refreshes the grid with the current filter before exporting,
        /// unlike printing, which leaves the grid as it is.
        /// </summary>
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            PlPnlFecha();
            PlLlenarVentasProductos();
            PlExportarExcel();
        }
    }
}
