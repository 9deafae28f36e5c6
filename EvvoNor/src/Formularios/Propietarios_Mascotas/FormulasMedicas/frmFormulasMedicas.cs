/*
 * Edits a pet's medical prescription. The constructor only stores the pet, owner, establishment,
 * user and folio ids, and all loading waits for the Load event. Setup fills the pickers and binds
 * one DataTable of medicines to the grid, and adding or removing a medicine changes that same
 * table in memory. Saving checks the diagnosis, builds the header entity, hands it to the business
 * layer together with the whole table, then closes with OK. A folio of 0 makes the form work on a
 * new prescription.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Entidades;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.Propietarios_Mascotas.FormulasMedicas
{
    public partial class frmFormulasMedicas : Form
    {
        private readonly long atrMascota;
        private readonly long atrPropietario;
        private readonly int atrEstablecimiento;
        private readonly int atrUsuarioMovimiento;
        private readonly long atrFormulaMedica;
        /// <summary>
        /// Products of type 1 for the establishment. The add step reads a medicine's name from this
        /// table, so it must be filled before any row is added.
        /// </summary>
        private DataTable atrdtProductos;
        /// <summary>
        /// Second table of the loaded data set, shared by the grid, the add and remove steps and
        /// the save call. It exists only after the Load event.
        /// </summary>
        private DataTable atrdtMedicamentos;

        /// <summary>
        /// Sin folio registra una formula medica nueva; con folio carga la guardada (con sus
        /// medicamentos) y guarda sus cambios.
        /// </summary>
        public frmFormulasMedicas(long nMascota, long nPropietario, int nEstablecimiento, int nUsuarioMovimiento, long nFolio = 0)
        {
            InitializeComponent();

            atrMascota = nMascota;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrFormulaMedica = nFolio;
        }

        private void PlConfiguracionInicial()
        {
            atrdtProductos = N_Productos.ObtenerListadoProductosPorTipo(1, atrEstablecimiento);
            clsLeer.PgLlenarSearchLookUpEditDataTable(cbMedicamento, atrdtProductos, "nProducto", "cNombre", true);
            cbMedicamento.EditValue = 0;
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbUnidades, N_Productos.ObtenerListadoUnidadMedidaReceta(), "nUnidadMedidaReceta", "cDescripcion");
            clsLeer.PgLlenarComboboxCatalogoDataTable(cbViaAdmin, N_Productos.ObtenerViasAdministracion(), "nViaAdministracion", "cDescripcion");
            // The server date is the default, and it stays only when the folio has no saved header
            // row.
            dtpFecha.DateTime = clsLeer.PgObtenFechaActualServidor();

            // Con folio 0 el procedimiento da la tabla de medicamentos vacia, con sus columnas: la
            // misma tabla recibe los medicamentos nuevos y es la que se guarda.
            DataSet dsFormulaMedica = new N_FormulasMedicas().ObtenInformacionFormulaMedica(atrFormulaMedica);
            atrdtMedicamentos = dsFormulaMedica.Tables[1];
            dgvMedicamentos.DataSource = atrdtMedicamentos;

            // An empty header table means a new prescription, so the fields keep their defaults
            // and the medicine table stays empty.
            if (dsFormulaMedica.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow drFormula = dsFormulaMedica.Tables[0].Rows[0];
            dtpFecha.DateTime = Convert.ToDateTime(drFormula["dFechaFormulaMedica"]);
            meDiagnostico.Text = drFormula["cDiagnostico"].ToString();
            meObservaciones.Text = drFormula["cObservaciones"].ToString();
        }

        private void PlAgregarMedicamento()
        {
            // A cleared lookup can give null, which becomes 0 and is rejected just like the
            // unselected state set on load.
            long nMedicamento = Convert.ToInt64(cbMedicamento.EditValue ?? 0);
            if (nMedicamento == 0)
            {
                MessageBox.Show("Favor de seleccionar el medicamento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataRow drMedicamento = atrdtMedicamentos.NewRow();
            drMedicamento["nMedicamento"] = nMedicamento;
            // Indexing [0] assumes the chosen id is still in the loaded product list. If no row
            // matches, this throws.
            drMedicamento["Medicamento"] = atrdtProductos.Select("nProducto = " + nMedicamento)[0]["cNombre"];
            drMedicamento["Formula Medica"] = txtIndicaciones.Text.Trim();
            drMedicamento["Cantidad"] = txtCantidad.Text.Trim();
            drMedicamento["nUnidades"] = cbUnidades.SelectedValue;
            drMedicamento["Unidades"] = cbUnidades.Text;
            drMedicamento["nViaAdmin"] = cbViaAdmin.SelectedValue;
            drMedicamento["Via Administracion"] = cbViaAdmin.Text;
            // Each choice is stored twice: an id column for saving and a text column for the grid.
            // For example, a frequency of 8 gives nFrecuencia 8 and "Cada 8 horas", and a duration
            // of 5 gives nDuracion 5 and "5 días".
            drMedicamento["nFrecuencia"] = Convert.ToInt32(nudFrecuencia.Value);
            drMedicamento["Frecuencia"] = "Cada " + nudFrecuencia.Value + " horas";
            drMedicamento["nDuracion"] = Convert.ToInt32(nudDuracion.Value);
            drMedicamento["Duracion"] = nudDuracion.Value + " días";
            atrdtMedicamentos.Rows.Add(drMedicamento);

            // Only medicine, quantity and instructions are cleared, so units, route, frequency and
            // duration carry over to the next row.
            cbMedicamento.EditValue = 0;
            txtCantidad.Text = string.Empty;
            txtIndicaciones.Text = string.Empty;
        }

        private void PlQuitarMedicamento()
        {
            if (dgvMedicamentos.CurrentRow == null)
            {
                return;
            }
            // Se quita la fila de la tabla (no se marca como borrada) para que no llegue al guardado.
            atrdtMedicamentos.Rows.Remove(((DataRowView)dgvMedicamentos.CurrentRow.DataBoundItem).Row);
        }

        private bool FlValidaAntesDeGuardar()
        {
            // Only the diagnosis is required, so a prescription with no medicines passes.
            if (meDiagnostico.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de teclear el diagnóstico", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void PlGuardar()
        {
            if (!FlValidaAntesDeGuardar())
            {
                return;
            }

            // FormulaMedica carries the folio, which is 0 for a new prescription.
            E_FormulasMedicas formulaMedica = new E_FormulasMedicas
            {
                FormulaMedica = atrFormulaMedica,
                Propietario = atrPropietario,
                Mascota = atrMascota,
                Establecimiento = atrEstablecimiento,
                Diagnostico = meDiagnostico.Text.Trim(),
                Observaciones = meObservaciones.Text.Trim(),
                FechaFormulaMedica = dtpFecha.DateTime,
                UsuarioMovimiento = atrUsuarioMovimiento
            };

            // The full table is passed, so loaded rows and added rows that were not removed are
            // all saved.
            new N_FormulasMedicas().GuardarFormulaMedica(formulaMedica, atrdtMedicamentos);

            // OK tells the caller that a save happened. Cancelling or failing validation never
            // sets it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmFormulasMedicas_Load(object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        private void btnAgregarMedicamento_Click(object sender, EventArgs e)
        {
            PlAgregarMedicamento();
        }

        private void btnQuitarMedicamento_Click(object sender, EventArgs e)
        {
            PlQuitarMedicamento();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PlGuardar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
