/*
 * Shows a low-stock product report for one establishment. On load, the grid's fonts are set and
 * its rows come from N_Productos for the establishment given to the constructor. The print button
 * builds an xrProductosStockBajo report and opens its preview. The export button first refreshes
 * the grid, then builds the same report and saves it as an .xlsx file the user chooses. Both
 * report paths fill the report parameters from the two stored fields and turn off the parameter
 * prompt.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EvvoNor.Formularios;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace EvvoNor.Reportes.Formularios
{
    public partial class frm_RPT_ProducosStockBajo : Form
    {
        /// <summary>
        /// Used by the grid query and passed to both report paths; it stays 0 until the constructor
        /// sets it.
        /// </summary>
        private int atrEstablecimiento = 0;
        /// <summary>
        /// Only passed on to the report's nUsuarioMovimiento parameter; the grid query does not use
        /// it.
        /// </summary>
        private int atrUsuarioMovimiento = 0;

        public frm_RPT_ProducosStockBajo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
        }
        private void PlLlenarProductosBajoStock()
        {
            try
            {
                // Desconectamos el grid de su origen
                dgvRPT_ProductosBajoStock.DataSource = null;

                DataTable dt = N_Productos.ObtenReporteProductosBajoStock(atrEstablecimiento);
                // The source was already cleared above, so an empty result leaves the grid blank
                // instead of showing earlier rows.
                if (dt.Rows.Count == 0)
                    return;

                dgvRPT_ProductosBajoStock.DataSource = dt;

            }
            catch (Exception ex)
            {
                // Any failure, including one from the query, only shows its message, and the grid
                // stays unbound.
                MessageBox.Show(ex.Message);
            }
        }
        private void frm_RPT_ProducosStockBajo_Load(object sender, EventArgs e)
        {
            // Without this, the application-wide look-and-feel can override the fonts assigned
            // below.
            dgvRPT_ProductosBajoStock.LookAndFeel.UseDefaultLookAndFeel = false;

            dgvRPT_ProductosBajoStock.Font = new System.Drawing.Font("Segoe UI", 11.25F);

            gvRPT_ProductosBajoStock.Appearance.Row.Font =
                new System.Drawing.Font("Segoe UI", 11.25F);

            gvRPT_ProductosBajoStock.Appearance.HeaderPanel.Font =
                new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);

            gvRPT_ProductosBajoStock.Appearance.FilterPanel.Font =
                new System.Drawing.Font("Segoe UI", 11.25F);

            gvRPT_ProductosBajoStock.Appearance.GroupRow.Font =
                new System.Drawing.Font("Segoe UI", 11.25F);

            gvRPT_ProductosBajoStock.Appearance.FooterPanel.Font =
                new System.Drawing.Font("Segoe UI", 11.25F);


            PlLlenarProductosBajoStock();
        }
        public void ExportReportToExcel(XtraReport report)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Guardar reporte como Excel";
                saveFileDialog.DefaultExt = "xlsx";
                saveFileDialog.FileName = "Reporte de productos bajos en stock";

                // If the user cancels, nothing is exported and no message is shown.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        report.ExportToXlsx(saveFileDialog.FileName);

                        DialogResult result = MessageBox.Show(
                            "El archivo se exportó exitosamente. ¿Desea abrirlo?",
                            "Exportación exitosa",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {  
                            // This opens the saved file with its associated program. A failure
                            // here is caught below and reported as an export error, even though
                            // the file was already written.
                            Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            "Error al exportar el reporte: " + ex.Message,
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void PlExportarExcel()
        {
            // The wait form covers the report setup and is closed again before the save dialog
            // opens.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(
                this,
                typeof(frmWait),
                true,
                true,
                false
            );

            xrProductosStockBajo Reporte = new xrProductosStockBajo();

            Reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            Reporte.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;


            // The parameter values are set in code, so the report does not ask the user for them.
            Reporte.RequestParameters = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            ExportReportToExcel(Reporte);

        }

        private void PlVisualizar()
        {

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(
                this,
                typeof(frmWait),
                true,
                true,
                false
            );

            xrProductosStockBajo Reporte = new xrProductosStockBajo();
            Reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
            Reporte.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;

            Reporte.RequestParameters = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // The preview is opened with ShowPreviewDialog, so this method returns only after the
            // preview window is closed.
            Reporte.BringToFront();
            Reporte.ShowPreviewDialog();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PlVisualizar();
        }
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            // Refreshes the on-screen grid first; the export itself works from the new report
            // object, not from the grid's table.
            PlLlenarProductosBajoStock();
            PlExportarExcel();
        }
    }
}
