/*
 * Shows hospitalization records for a date range, a status and a set of checked users, both as a
 * read-only grid and as a line chart, and can send the same selection to a print preview or an
 * Excel file. On load, PlConfiguracionInicial reads today's date from the server, sets a default
 * range and fills the user list. Each date preset, the custom range, the status radios and the
 * user checks change the shared filter fields or controls, then call
 * PlCargarInformacionHospitalizacion, which refills the grid and then the chart from the same
 * filters. Printing and exporting build the xrHospitalizaciones report from those filters plus the
 * two values given to the constructor.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using EvvoNor.Formularios;
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Globalization;
using DevExpress.XtraCharts;

namespace EvvoNor.Reportes.Formularios
{
    public partial class frm_RPT_Hospitalizacion : Form
    {
        #region Atributos    

        /// <summary>
        /// Server date taken at load, with no time part. Every date preset counts from this value,
        /// not from the local clock.
        /// </summary>
        private DateTime atrFechaInicio;
        /// <summary>
        /// Set equal to atrFechaInicio at load and by the "Hoy" preset; in this class it only
        /// appears in the "Últimos 7 días" button text.
        /// </summary>
        private DateTime atrFechaFinal;
        /// <summary>
        /// The active filter range, inclusive at both ends. The grid, chart, report parameters and
        /// export file name all read these two fields.
        /// </summary>
        private DateTime atrFiltroInicial;
        private DateTime atrFiltroFechaFinal;
        /// <summary>
        /// Not used for the grid or chart queries; passed only as report parameters in PlVisualizar
        /// and PlExportarExcel.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;

        #endregion;

        #region Constructor      

        public frm_RPT_Hospitalizacion(int nEstablecimiento, int nUsuarioMovimiento)
        {
            // Controls must exist before any field or control is touched; the filters themselves
            // are set later, in the Load handler.
            InitializeComponent();
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }

        #endregion;

        #region Funciones    

        /// <summary>
        /// Prepares the form for first use: grid fonts, the server date, the default range and the
        /// user list.
        /// </summary>
        private void PlConfiguracionInicial()
        {
            dgvRPT_Hospitalizaciones.LookAndFeel.UseDefaultLookAndFeel = false;
            dgvRPT_Hospitalizaciones.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Hospitalizaciones.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Hospitalizaciones.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            gvRPT_Hospitalizaciones.Appearance.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Hospitalizaciones.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            gvRPT_Hospitalizaciones.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 11.25F);

            // Every preset and the default range depend on this value, so it has to be set before
            // the range arithmetic below.
            atrFechaInicio = clsLeer.PgObtenFechaActualServidor().Date;

            // Ajusta el control DateNavigator Fecha Inicio y configura el calendario
            dnFechaInicio.DateTime = atrFechaInicio;
            // Both navigators start on today. btnPersonalizado later overwrites them with the
            // active range.
            dnFechaFinal.DateTime = atrFechaInicio;

            atrFechaFinal = atrFechaInicio;

            // Configura el rango inicial de fechas a partir de la fecha actual
            DateTime pFechaInicialRango = new DateTime(atrFechaInicio.Year, 1, 1);
            // The default range runs from January 1 of the current year to the last day of the
            // current month. For example, a server date of 15 Mar 2025 gives 01 Jan 2025 to 31 Mar
            // 2025, and DaysInMonth gives 29 for February 2024.
            DateTime pFechaFinalRango = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month));

            // Ajusta visivilidad del panel de fechas
            PlPnlFecha();


            // Ajusta la asignación de fechas a variables del filtro fechas
            atrFiltroInicial = pFechaInicialRango;
            // The button text below is built from these fields, so they must be assigned first.
            atrFiltroFechaFinal = pFechaFinalRango;

            // Actualiza el texto del botón Fechas con el rango de fechas seleccionado
            btnFechas.Text = $"{atrFiltroInicial.ToString("dd MMM yyyy", new CultureInfo("es-MX"))} - {atrFiltroFechaFinal.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            // Nuevo método para llenar el CheckedComboBoxEdit
            clsLeer.PgLlenarCheckedComboBoxEditCatalogoDataTable(cbUsuarios, N_Usuarios.ObtenUsuariosNombre(), "nUsuario", "Nombre", true);
            // All users start checked, so the first query is not narrowed by user.
            cbUsuarios.CheckAll();
        }

        /// <summary>
        /// Closes the date picker completely. Resetting Checked keeps the next btnFechas click in
        /// step, so that click opens the presets instead of toggling them closed.
        /// </summary>
        private void PlPnlFecha()
        {
            btnFechas.Checked = false;
            pnlFechas.Visible = false;
            pnlFechasRango.Visible = false;
        }

        /// <summary>
        /// Toggles the preset panel with btnFechas.Checked. On close, the custom-range panel is
        /// hidden too, since both panels sit at the same spot; on open, that panel's visibility is
        /// left as it was.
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
        /// Fills the grid for the current filters and updates the record count label; any failure
        /// is shown in a message box and the grid stays cleared.
        /// </summary>
        private void PlLlenarDGVHospitalizaciones()
        {
            try
            {
                // Clearing the grid first means an empty or failed query leaves no rows from the
                // previous filter on screen.
                dgvRPT_Hospitalizaciones.DataSource = null;
                // The status code comes from FlObtenStatusHospitalizacion, and the checked users
                // are passed as the text of the combo's EditValue.
                DataTable pTblHospitalizacion = N_Hospitalizaciones.ObtenReporteHospitalizacionPacientes(atrFiltroInicial, atrFiltroFechaFinal, FlObtenStatusHospitalizacion(), cbUsuarios.EditValue.ToString());

                if (pTblHospitalizacion.Rows.Count == 0)
                {
                    lblTotalMovimientos.Text = "Número de registros: 0";
                    return;
                }

                dgvRPT_Hospitalizaciones.DataSource = pTblHospitalizacion;
                // DataRowCount counts the data rows the view shows after its column filters, not
                // the number of table rows.
                lblTotalMovimientos.Text = $"Número de registros: {gvRPT_Hospitalizaciones.DataRowCount.ToString()}";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Grafica de las hospitalizaciones por dia de ingreso, una linea por estatus, con los
        /// mismos filtros que la rejilla.
        /// </summary>
        private void PlLlenarChartHistorialMascota()
        {
            try
            {
                ccHospitalizacion.DataSource = null;
                // Same four filter arguments as the grid query, so the chart and the grid always
                // describe the same selection.
                DataTable pTblChart = N_Hospitalizaciones.CHARTS_HospitalizacionPacientes(atrFiltroInicial, atrFiltroFechaFinal, FlObtenStatusHospitalizacion(), cbUsuarios.EditValue.ToString());

                // On no rows, the DataSource stays null and the chart shows its empty-chart text.
                if (pTblChart.Rows.Count == 0) { return; }

                // One series is generated for each distinct cEstatus value, with dFechaIngreso as
                // the X argument and nHospitalizaciones as the Y value. For example, rows (01 Mar,
                // A, 2) and (01 Mar, B, 1) give two lines, each with one point on 01 Mar.
                ccHospitalizacion.SeriesDataMember = "cEstatus";
                ccHospitalizacion.SeriesTemplate.ArgumentDataMember = "dFechaIngreso";
                // The value list is cleared before adding, so repeated loads never stack extra
                // value members on the template.
                ccHospitalizacion.SeriesTemplate.ValueDataMembers.Clear();
                ccHospitalizacion.SeriesTemplate.ValueDataMembers.AddRange("nHospitalizaciones");
                // The binding members are set before DataSource is assigned, so the series are
                // built from the new columns.
                ccHospitalizacion.DataSource = pTblChart;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void PlAsignarFechaPersonalizado()
        {
            // Updates the "Desde … hasta …" preview in the custom panel from the two navigators,
            // using Spanish month abbreviations.
            lblFechaDesdeHasta.Text = $"Desde {dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"))} hasta {dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
        }

        private Int16 FlObtenStatusHospitalizacion()
        {
            return rbDefuncion.Checked ? (Int16)0 : rbDadoAlta.Checked ? (Int16)1 : rbPendiente.Checked ? (Int16)2 : rbTodos.Checked ? (Int16)3 : (Int16)(-1);
        }

        #endregion;

        #region Eventos    

        private void frm_RPT_Hospitalizacion_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        // Fechas    

        private void btnSeleccionHoy_Click(object sender, EventArgs e)
        {
            // "Hoy" makes the range today to today.
            atrFechaFinal = atrFechaInicio;
            btnFechas.Text = $"Hoy {atrFechaInicio.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            atrFiltroInicial = atrFechaInicio;
            atrFiltroFechaFinal = atrFechaInicio;
            PlPnlFecha();
            PlCargarInformacionHospitalizacion();
        }

        private void btnAyer_Click(object sender, EventArgs e)
        {
            btnFechas.Text = $"{atrFechaInicio.AddDays(-1).ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            // "Ayer" uses yesterday for both ends. For example, 15 Mar 2025 gives 14 Mar 2025 to
            // 14 Mar 2025.
            atrFiltroInicial = atrFechaInicio.AddDays(-1);
            atrFiltroFechaFinal = atrFiltroInicial;
            PlPnlFecha();
            PlCargarInformacionHospitalizacion();
        }

        private void btnUltimos7Dias_Click(object sender, EventArgs e)
        {
            btnFechas.Text = $"{atrFechaInicio.AddDays(-6).ToString("dd MMM yyyy", new CultureInfo("es-MX"))} - {atrFechaFinal.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            // AddDays(-6) rather than -7, because both ends are inclusive: 09 Mar to 15 Mar is
            // seven days.
            atrFiltroInicial = atrFechaInicio.AddDays(-6);
            atrFiltroFechaFinal = atrFechaInicio;
            PlPnlFecha();
            PlCargarInformacionHospitalizacion();
        }

        private void btnMesEnCurso_Click(object sender, EventArgs e)
        {
            // Configura el rango inicial de fechas a partir de la fecha actual
            DateTime pFechaInicialRango = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, 1);
            // Current calendar month, first to last day. For example, 15 Mar 2025 gives 01 Mar
            // 2025 to 31 Mar 2025.
            DateTime pFechaFinalRango = new DateTime(atrFechaInicio.Year, atrFechaInicio.Month, DateTime.DaysInMonth(atrFechaInicio.Year, atrFechaInicio.Month));

            btnFechas.Text = $"{pFechaInicialRango.ToString("dd MMM yyyy", new CultureInfo("es-MX"))} - {pFechaFinalRango.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            PlPnlFecha();
            atrFiltroInicial = pFechaInicialRango;
            atrFiltroFechaFinal = pFechaFinalRango;
            PlCargarInformacionHospitalizacion();
        }

        /// <summary>
        /// The grid and the chart run separate queries, each with its own error message box; the
        /// chart loads even if the grid query failed.
        /// </summary>
        private void PlCargarInformacionHospitalizacion()
        {
            PlLlenarDGVHospitalizaciones();
            PlLlenarChartHistorialMascota();
        }

        #region Personalizado

        private void btnPersonalizado_Click(object sender, EventArgs e)
        {
            // The custom editor opens on the active range instead of on today, so pressing Aplicar
            // without changes keeps the same range.
            dnFechaInicio.DateTime = atrFiltroInicial;
            dnFechaFinal.DateTime = atrFiltroFechaFinal;
            PlAsignarFechaPersonalizado();
            // Swaps the preset panel for the range panel. btnFechas.Checked stays true, so the
            // next btnFechas click closes the picker.
            pnlFechasRango.Visible = true;
            pnlFechas.Visible = false;
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            pnlFechasRango.Visible = false;
            // Checked is still true here, so this toggle sets it to false and hides both panels.
            PlMostrarOcultarFechas();

            // Actualiza el texto del botón Fechas con el rango de fechas seleccionado
            btnFechas.Text = $"{dnFechaInicio.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"))} - {dnFechaFinal.DateTime.ToString("dd MMM yyyy", new CultureInfo("es-MX"))}";
            // .Date drops any time part the navigators carry, so the range starts at midnight on
            // both ends.
            atrFiltroInicial = dnFechaInicio.DateTime.Date;
            atrFiltroFechaFinal = dnFechaFinal.DateTime.Date;
            PlCargarInformacionHospitalizacion();
        }

        /// <summary>
        /// Both navigators only refresh the preview label; the filter changes only when Aplicar is
        /// pressed.
        /// </summary>
        private void dnFechaInicio_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        private void dnFechaFinal_DateTimeCommit(object sender, EventArgs e)
        {
            PlAsignarFechaPersonalizado();
        }

        #endregion;

        private void btnFechas_Click(object sender, EventArgs e)
        {
            PlMostrarOcultarFechas();
        }

        // Filtrados de Datos     

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio losing its check as well as the one gaining it;
            // this guard makes one status switch reload only once.
            if (rbTodos.Checked)
            {
                PlCargarInformacionHospitalizacion();
            }
        }

        private void rbDadoAlta_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDadoAlta.Checked)
            {
                PlCargarInformacionHospitalizacion();
            }
        }

        private void rbDefuncion_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDefuncion.Checked)
            {
                PlCargarInformacionHospitalizacion();
            }
        }

        private void rbPendiente_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPendiente.Checked)
            {
                PlCargarInformacionHospitalizacion();
            }
        }

        // Información y Gráficos    

        private void gvRPT_Hospitalizaciones_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Keeps the label in step with the grid's column filters without querying again. For
            // example, 40 loaded rows filtered to 12 shows 12.
            lblTotalMovimientos.Text = $"Número de registros: {gvRPT_Hospitalizaciones.DataRowCount.ToString()}";
        }

        #endregion;

        #region Reportes

        /// <summary>
        /// Asks for a target path and writes the report as an .xlsx file, then offers to open it.
        /// Cancelling the dialog does nothing, and errors from exporting or opening the file are
        /// shown in a message box.
        /// </summary>
        public void ExportReportToExcel(XtraReport report)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // Configuración de las propiedades del diálogo
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Guardar reporte como Excel";
                saveFileDialog.DefaultExt = "xlsx";
                // The file name carries the active range with hyphens. For example, 01 Mar 2025 to
                // 31 Mar 2025 gives Reporte_Hospitalizacion_01-03-2025_31-03-2025.
                saveFileDialog.FileName = $"Reporte_Hospitalizacion_{atrFiltroInicial.ToString("dd-MM-yyyy")}_{atrFiltroFechaFinal.ToString("dd-MM-yyyy")}";
                // Mostrar el diálogo y verificar si el usuario hizo clic en "Guardar"
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Exportar el reporte a Excel en la ruta seleccionada
                        report.ExportToXlsx(saveFileDialog.FileName);

                        // Mostrar mensaje de confirmación
                        DialogResult result = MessageBox.Show(
                            "El archivo se exportó exitosamente. ¿Desea abrirlo?",
                            "Exportación exitosa",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        );
                        if (result == DialogResult.Yes)
                        {
                            // Abrir el archivo exportado
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Mostrar mensaje de error
                        MessageBox.Show($"Error al exportar el reporte: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the report with the grid's filters plus the constructor values, and shows it in a
        /// preview dialog.
        /// </summary>
        private void PlVisualizar()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            xrHospitalizaciones xrHospitalizaciones = new xrHospitalizaciones();
            // Pasa los parámetros al reporte 
            xrHospitalizaciones.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            xrHospitalizaciones.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            xrHospitalizaciones.Parameters["nEstatus"].Value = FlObtenStatusHospitalizacion();
            xrHospitalizaciones.Parameters["cUsuarios"].Value = cbUsuarios.EditValue.ToString();
            xrHospitalizaciones.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
            xrHospitalizaciones.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            // With RequestParameters off, the preview does not prompt for the values just
            // assigned.
            xrHospitalizaciones.RequestParameters = false;
            // The wait form is closed before the preview, which is modal and would otherwise open
            // with the splash still on screen.
            SplashScreenManager.CloseForm(false);
            xrHospitalizaciones.BringToFront();
            xrHospitalizaciones.ShowPreviewDialog();
        }

        /// <summary>
        /// Same report setup as PlVisualizar, sent to ExportReportToExcel instead of a preview. The
        /// wait form closes before the save dialog opens.
        /// </summary>
        private void PlExportarExcel()
        {
            SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
            xrHospitalizaciones xrHospitalizaciones = new xrHospitalizaciones();
            // Pasa los parámetros al reporte 
            xrHospitalizaciones.Parameters["dFechaInicio"].Value = atrFiltroInicial;
            xrHospitalizaciones.Parameters["dFechaFinal"].Value = atrFiltroFechaFinal;
            xrHospitalizaciones.Parameters["nEstatus"].Value = FlObtenStatusHospitalizacion();
            xrHospitalizaciones.Parameters["cUsuarios"].Value = cbUsuarios.EditValue.ToString();
            xrHospitalizaciones.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
            xrHospitalizaciones.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            xrHospitalizaciones.RequestParameters = false;
            SplashScreenManager.CloseForm(false);
            ExportReportToExcel(xrHospitalizaciones);
        }

        private void cbUsuarios_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Each change to the checked users reloads the grid and the chart immediately.
        /// </summary>
        private void cbUsuarios_EditValueChanged(object sender, EventArgs e)
        {
            PlCargarInformacionHospitalizacion();
        }

        #endregion

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            // Closes the date picker and refreshes the grid and chart before exporting, so the
            // screen matches the exported filters.
            PlPnlFecha();
            PlCargarInformacionHospitalizacion();
            PlExportarExcel();
        }
    }
}
