/*
 * Lets the user pick an Excel workbook, shows its first sheet in the grid, and on import turns
 * each row with a non-blank description into a product row and sends the whole batch to
 * N_Productos.GuardarProductosMasivos. The grid's DataSource is the hand-off between the two
 * buttons: the file button sets it, and PlGuardar reads it back as a DataTable. dtProductos is a
 * form-level buffer with a fixed schema. PlAgregarProducto fills it, and it is cleared after every
 * finished save attempt, so each import starts empty. The establishment and user ids given to the
 * constructor are stamped on every product row.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ExcelDataReader;
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace EvvoNor.Formularios.Productos
{
    public partial class frmAgregarProductoMasivo : Form
    {
        #region VariablesLocales
        int atrEstablecimiento;
        int atrUsuarioMovimiento;
        #endregion
        #region VariablesGlobales

        /// <summary>
        /// Built once per form instance, which is why CrearDataTableProductos is static and can be
        /// called from a field initializer.
        /// </summary>
        DataTable dtProductos = CrearDataTableProductos();
        #endregion
        public frmAgregarProductoMasivo(int nEstablecimiento, int nUsuarioMovimiento)
        {
            InitializeComponent();
            this.atrEstablecimiento = nEstablecimiento;
            this.atrUsuarioMovimiento = nUsuarioMovimiento;

        }

        private void btnImportarArchivoExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Archivos Excel (*.xlsx;*.xls)|*.xlsx;*.xls|Todos los archivos (*.*)|*.*",
                Title = "Selecciona un archivo Excel"
            };

            // Cancelling the dialog leaves the grid's current data untouched; choosing a file
            // replaces it entirely.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string rutaArchivo = openFileDialog.FileName;

                DataTable dt = LeerExcelADataTable(rutaArchivo);

                gridControl1.DataSource = dt;
            }
        }


        private DataTable LeerExcelADataTable(string rutaArchivo)
        {
            // ExcelDataReader needs the code-pages encodings to read older .xls files on .NET
            // Core; registering again on later calls is harmless.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            using (var stream = File.Open(rutaArchivo, FileMode.Open, FileAccess.Read))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // With UseHeaderRow the sheet's first row becomes the column names, so headers
                    // must match the names PlGuardar looks up exactly, accents included, e.g.
                    // "Descripción" and "Precio Público".
                    var result = reader.AsDataSet(new ExcelDataSetConfiguration()
                    {
                        ConfigureDataTable = _ => new ExcelDataTableConfiguration()
                        {
                            UseHeaderRow = true // las columnas salen como cabeceras
                        }
                    });

                    // Only the first worksheet is used; any other sheets are ignored.
                    return result.Tables[0];
                }
            }
        }

        private bool FlValidaAntesDeGuardar()
        {
            return true;
        }


        private void PlGuardarCosto(long nProducto, decimal nCosto)
        {
            // The first cell of the returned table is read as the success flag; on false the user
            // gets a warning and the method just returns.
            if (!Convert.ToBoolean(N_Productos.GuardarCostoProducto(nProducto, atrEstablecimiento, nCosto, atrUsuarioMovimiento, "Registro de producto nuevo").Rows[0][0]))
            {
                MessageBox.Show("El costo no se guardo favor de verificar.", "Advertencia", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            };

        }
        /// <summary>
        /// Column order matters because PlAgregarProducto adds values by position, not by name.
        /// </summary>
        public static DataTable CrearDataTableProductos()
        {
            DataTable dt = new DataTable("Productos");

            dt.Columns.Add("nProducto", typeof(long));
            dt.Columns.Add("cNombre", typeof(string));
            dt.Columns.Add("cNombreCorto", typeof(string));
            dt.Columns.Add("nTipo", typeof(int));
            dt.Columns.Add("nSubTipo", typeof(int));
            dt.Columns.Add("nUnidadMedida", typeof(int));
            dt.Columns.Add("bActivo", typeof(bool));
            dt.Columns.Add("bManejaLote", typeof(bool));
            dt.Columns.Add("nPrecioPublico", typeof(decimal));
            dt.Columns.Add("nEstablecimiento", typeof(int));
            dt.Columns.Add("nExistencia", typeof(decimal));
            dt.Columns.Add("nUsuarioMovmiento", typeof(int));
            dt.Columns.Add("nStockMinimo", typeof(int));
            dt.Columns.Add("cInstruccionesProducto", typeof(string));
            dt.Columns.Add("cSAT_ClaveProdServ", typeof(string));
            dt.Columns.Add("cSAT_Unidad", typeof(string));
            dt.Columns.Add("bExentoIva", typeof(bool));
            dt.Columns.Add("nCosto", typeof(decimal));

            return dt;
        }
        private void PlAgregarProducto(string cNombre, decimal nPrecioPublico, decimal nExistencia, string cSAT_ClaveProdServ, string cSAT_Unidad, decimal nCosto)
        {

            // Values are positional and must follow CrearDataTableProductos. nProducto starts at
            // 0. The short name is the trimmed name cut to at most 100 characters, so a
            // 130-character name keeps its first 100 and a 20-character name is copied whole.
            dtProductos.Rows.Add(
                0,                 // nProducto → inicializa en 0
                cNombre.Trim(),  // cNombre
                cNombre.Trim().Substring(0, Math.Min(100, cNombre.Trim().Length)),     // cNombreCorto
                1,                 // nTipo
                0,                 // nSubTipo
                1,                 // nUnidadMedida
                true,              // bActivo
                false,             // bManejaLote
                nPrecioPublico,       // nPrecioPublico
                         atrEstablecimiento, // nEstablecimiento
                nExistencia,          // nExistencia
                        atrUsuarioMovimiento, // nUsuarioMovmiento
                0,                 // nStockMinimo
                string.Empty,  // cInstruccionesProducto
                cSAT_ClaveProdServ,    // cSAT_ClaveProdServ
                cSAT_Unidad,           // cSAT_Unidad
                false,             // bExentoIva
                nCosto              // nCosto
            );
        }
        private void PlGuardar()
        {
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            // Disabled to block a second click while saving; the empty-grid return, the catch and
            // both result branches turn it back on.
            btnImportar.Enabled = false;
            DataTable dt = new DataTable();

            // DataSource is null until a file has been loaded, which the check below reports as
            // nothing to import.
            var productos = gridControl1.DataSource as DataTable;

            if (productos == null || productos.Rows.Count == 0)
            {
                MessageBox.Show("No hay productos para mostrar.");
                btnImportar.Enabled = true;
                return;
            }

            try
            {
                foreach (DataRow row in productos.Rows)
                {
                    // Rows with a blank description are skipped. A missing column name or a value
                    // Convert.ToDecimal cannot parse throws here and lands in the catch.
                    if (row["Descripción"].ToString().Trim() != string.Empty)
                    {
                        PlAgregarProducto(
                            row["Descripción"].ToString().Trim(),
                            Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(row["Precio Público"])),
                            Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(row["Existencia Actual"])),
                            row["Clave SAT"].ToString(),
                            row["UDM SAT"].ToString(),
                            Convert.ToDecimal(EvvoNor.Clases.ClsHerramientas.PgEsNull(row["Costo"]))
                            );

                    }

                }

            }
            catch
            {
                // Partially added rows are discarded so a retry does not send duplicates, then the
                // exception is rethrown to the caller.
                dtProductos.Rows.Clear();
                btnImportar.Enabled = true;
                throw;
            }

            dt = N_Productos.GuardarProductosMasivos(dtProductos,
             atrEstablecimiento, atrUsuarioMovimiento, "Registro de producto nuevo");

            // The stored procedure result carries a success flag in the first cell and a message
            // in the second, which is shown on failure.
            if (!Convert.ToBoolean(dt.Rows[0][0]))
            {
                MessageBox.Show("El producto no se guardo favor de verificar\n" + dt.Rows[0][1].ToString(), "Advertencia",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                btnImportar.Enabled = true;
                dtProductos.Rows.Clear();
                return;
            };
            MessageBox.Show("Productos Guardados Correctamente.", "Información",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information);
            btnImportar.Enabled = true;
            // Clearing the buffer after a successful save keeps the next import from resending
            // these products.
            dtProductos.Rows.Clear();
        }
        private void btnImportar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }
    }
}
