/*
 * Collects one prescription line in a modal dialog. The constructor copies the caller's values
 * into the public fields. On Load, PlConfiguracionInicial fills the catalogs and, for an existing
 * row, copies those fields into the controls. Choosing a product reloads its lots. Agregar
 * validates the controls, overwrites the fields from them, builds the instruction text and returns
 * OK. The caller reads the fields only after ShowDialog, and only trusts them when the result is
 * OK.
 */
using EvvoNor.Clases;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    /// <summary>
    /// Captura un medicamento de la receta (consulta u hospitalización): producto, dosis, vía,
    /// frecuencia, duración y lote. Con nMedicamento 0 abre en blanco; si no, con los valores
    /// del renglón que se edita. Devuelve DialogResult.OK y los valores en las variables atr*.
    /// </summary>
    public partial class frmAgregarMedicamento : Form
    {
        #region Public y Privated Vars
        public long atrMedicamento;
        public string atrcMedicamento;
        public string atrcCantidad;
        public int atrnUnidades;
        public string atrcUnidades;
        public int atrViaAdmin;
        public string atrcViaAdmin;
        public string atrFrecuencia;
        public string atrcFrecuencia;
        public string atrDuracion;
        public string atrcDuracion;
        public string atrInstrucciones;
        public string atrComentario;
        public string atrLote;

        /// <summary>
        /// Establishment id that scopes both the product list and the lot lookup.
        /// </summary>
        private readonly int atrEstablecimiento;
        /// <summary>
        /// Product type passed to the product query, so the list holds only that type.
        /// </summary>
        private const int nTipoMedicamento = 1;
        #endregion

        public frmAgregarMedicamento(int nEstablecimiento, long nMedicamento, string cCantidad, int nUnidades, int nViaAdmin, string nDuracion, string cDuracion, string nFrecuencia, string cFrecuencia, string cComentario, string cLote)
        {
            InitializeComponent();

            atrEstablecimiento = nEstablecimiento;
            atrMedicamento = nMedicamento;
            atrcCantidad = cCantidad;
            atrnUnidades = nUnidades;
            atrViaAdmin = nViaAdmin;
            atrDuracion = nDuracion;
            atrcDuracion = cDuracion;
            atrFrecuencia = nFrecuencia;
            atrcFrecuencia = cFrecuencia;
            atrComentario = cComentario;
            atrLote = cLote;
        }

        private void PlConfiguracionInicial()
        {
            clsLeer.PgLlenarSearchLookUpEditDataTable(slueMedicamento, N_Productos.ObtenerListadoProductosPorTipo(nTipoMedicamento, atrEstablecimiento), "nProducto", "cNombreCorto", false);
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbUnidades, N_Productos.ObtenerListadoUnidadMedidaReceta(), "nUnidadMedidaReceta", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbViaAdmin, N_Productos.ObtenerViasAdministracion(), "nViaAdministracion", "cDescripcion");
            // Defaults for a new row; when editing, these are replaced further down by the stored
            // text.
            cbFrecuencia.SelectedIndex = 0;
            cbDuracion.SelectedIndex = 0;

            // Medicamento 0 es un renglón nuevo: el formulario queda en blanco.
            if (atrMedicamento == 0) { return; }

            // Assigning the product raises EditValueChanged, which runs PlCargarLotes, so the lot
            // combo is already filled by the time the stored lot is selected below.
            slueMedicamento.EditValue = atrMedicamento;
            txtCantidad.Text = atrcCantidad;
            cbUnidades.SelectedValue = atrnUnidades;
            cbViaAdmin.SelectedValue = atrViaAdmin;
            nudFrecuencia.Value = Convert.ToDecimal(ClsHerramientas.PgEsNull(atrFrecuencia));
            cbFrecuencia.SelectedItem = atrcFrecuencia;
            nudDuracion.Value = Convert.ToDecimal(ClsHerramientas.PgEsNull(atrDuracion));
            cbDuracion.SelectedItem = atrcDuracion;
            txtComentario.Text = atrComentario;
            if (cbLote.DataSource != null) cbLote.SelectedValue = atrLote;
        }

        /// <summary>
        /// Lotes con existencia del medicamento elegido; sin lotes el combo queda vacío.
        /// </summary>
        private void PlCargarLotes()
        {
            // Clearing first means a product with no lots leaves DataSource null, and validation
            // and PlAgregar then treat the lot as not required.
            cbLote.DataSource = null;
            if (slueMedicamento.EditValue == null) { return; }

            DataTable dtLotes = N_Productos.ObtenenLotesProducto(atrEstablecimiento, Convert.ToInt64(slueMedicamento.EditValue));
            // With no rows the combo keeps a null DataSource instead of an empty list.
            if (dtLotes.Rows.Count == 0) { return; }
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbLote, dtLotes, "cLote", "cDescripcion");
        }

        /// <summary>
        /// Builds the uppercase text shown in the prescription. For example, cantidad 1/2, unit
        /// tableta, route oral, frequency 8 horas and duration 5 días give "1/2 TABLETA VIA ORAL
        /// CADA 8 HORAS DURANTE 5 DÍAS." The numbers print as they come from the up-down values.
        /// </summary>
        private string PlGeneraInstruccionesPorMedicamento(string cCantidad, string cUnidad, string cViaAdmin, string nFrecuencia, string cFrecuencia, string nDuracion, string cDuracion)
        {
            return ($"{cCantidad} {cUnidad} VIA {cViaAdmin} CADA {nFrecuencia} {cFrecuencia} DURANTE {nDuracion} {cDuracion}.").ToUpper();
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message and returns false, so only
        /// one problem is reported at a time.
        /// </summary>
        private bool FlValidaAntesDeGuardar()
        {
            if (slueMedicamento.EditValue == null)
            {
                MessageBox.Show("Favor de seleccionar un medicamento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // La cantidad admite fracciones (1/2) o decimales.
            string[] partes = txtCantidad.Text.Trim().Split('/');
            // Accepts one or two parts split on '/'. "1/2" passes, as does "0.5". "" fails
            // parsing, "0" fails the positive check, "1/0" fails the zero denominator and "1/2/3"
            // fails on three parts.
            if (partes.Length > 2 || !decimal.TryParse(partes[0], out decimal nNumerador) || nNumerador <= 0
                || (partes.Length == 2 && (!decimal.TryParse(partes[1], out decimal nDenominador) || nDenominador == 0)))
            {
                MessageBox.Show("Por favor, ingrese una cantidad válida.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (cbUnidades.SelectedValue == null || cbViaAdmin.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar la unidad y la vía de administración", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A lot is required only when the product has lots, which is when PlCargarLotes bound
            // rows.
            if (cbLote.DataSource != null && cbLote.SelectedValue == null)
            {
                MessageBox.Show("Favor de seleccionar un lote", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void PlAgregar()
        {
            if (!FlValidaAntesDeGuardar()) { return; }

            // Fields are overwritten only after validation passes, so a failed attempt keeps the
            // values from the constructor.
            atrMedicamento = Convert.ToInt64(slueMedicamento.EditValue);
            atrcMedicamento = slueMedicamento.Text;
            atrcCantidad = txtCantidad.Text.Trim();
            atrnUnidades = Convert.ToInt32(cbUnidades.SelectedValue);
            atrcUnidades = cbUnidades.Text;
            atrViaAdmin = Convert.ToInt32(cbViaAdmin.SelectedValue);
            atrcViaAdmin = cbViaAdmin.Text;
            atrFrecuencia = Convert.ToString(nudFrecuencia.Value);
            atrcFrecuencia = cbFrecuencia.Text;
            atrDuracion = Convert.ToString(nudDuracion.Value);
            atrcDuracion = cbDuracion.Text;
            atrComentario = txtComentario.Text.Trim();
            // Products without lots return an empty lot.
            atrLote = cbLote.DataSource == null ? string.Empty : Convert.ToString(cbLote.SelectedValue);
            atrInstrucciones = PlGeneraInstruccionesPorMedicamento(atrcCantidad, atrcUnidades, atrcViaAdmin, atrFrecuencia, atrcFrecuencia, atrDuracion, atrcDuracion);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmAgregarMedicamento_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void slueMedicamento_EditValueChanged(object sender, EventArgs e)
        {
            PlCargarLotes();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            PlAgregar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel, and the public
            // fields keep their constructor values.
            this.Close();
        }
    }
}
