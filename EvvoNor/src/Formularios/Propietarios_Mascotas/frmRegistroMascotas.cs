/*
 * Lists the history entries of one kind (consultations, vaccines, medical formulas, deworming and
 * so on) for one pet and owner, and opens the editor form for that kind to add, edit or deactivate
 * an entry. The constructor only stores the ids, names and record kind. Load then runs
 * CargarInformacionGrid, which fetches the rows for that kind, lays out the columns from a stored
 * grid configuration, refreshes the counts on the hosting owner/pet screen, and switches between
 * the grid and an empty-state label. The add button, the Enter key and the two image columns
 * dispatch on eRegistro to the matching editor. When an editor closes with OK, or a deactivation
 * succeeds, CargarInformacionGrid runs again, so the grid is always rebuilt by that one path.
 */
using DevExpress.XtraReports.UI;
using EvvoNor.Clases;
using EvvoNor.Formularios.Propietarios_Mascotas.Cirugias;
using EvvoNor.Formularios.Propietarios_Mascotas.Desparasitaciones;
using EvvoNor.Formularios.Propietarios_Mascotas.FormulasMedicas;
using EvvoNor.Formularios.Propietarios_Mascotas.Guarderia;
using EvvoNor.Formularios.Propietarios_Mascotas.Hospitalizaciones;
using EvvoNor.Formularios.Propietarios_Mascotas.ImagenesDiagnosticas;
using EvvoNor.Formularios.Propietarios_Mascotas.ExamenesLaboratorio;
using EvvoNor.Formularios.Propietarios_Mascotas.Ordenes;
using EvvoNor.Formularios.Propietarios_Mascotas.Peluqueria_Spa;
using EvvoNor.Formularios.Propietarios_Mascotas.Remisiones;
using EvvoNor.Formularios.Productos;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Guna.UI2.WinForms;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroMascotas : Form
    {
        /// <summary>
        /// Pet and owner ids. Both go to the listing query and to every editor constructor used
        /// here.
        /// </summary>
        private long atrMascota;
        private string atrNombreRegistro;
        private long atrPropietario;
        /// <summary>
        /// Image put behind pbRegistro, which is only shown together with the "no records" label.
        /// </summary>
        private Image atrFotoRegistro;
        /// <summary>
        /// Record kind for the whole life of the form. It selects which rows are fetched, which
        /// grid layout is applied and which editor opens. It is also sent as a short to the
        /// deactivation call.
        /// </summary>
        private eRegistroMascotas eRegistro;
        /// <summary>
        /// Establishment and user ids are passed through to the editors. The user id is also sent
        /// when a row is deactivated.
        /// </summary>
        private int atrEstablecimiento;
        private int atrUsuarioMovimiento;
        /// <summary>
        /// Pet name. Only the order, lab exam, imaging, grooming, daycare, surgery and referral
        /// editors receive it.
        /// </summary>
        private string atrcMscota;

        /// <summary>
        /// The numeric value, not the name, is what the listing and deactivation calls receive, so
        /// renumbering a member changes which data is read and written. No member has the value 12.
        /// Citas and PuntoDeVenta have no case in this form's switches.
        /// </summary>
        public enum eRegistroMascotas : int
        {
            Consultas = 1,
            Vacunas = 2,
            FormulasMedicas = 3,
            Desparasitaciones = 4,
            Hospitalizaciones = 5,
            Ordenes = 6,
            ExamenesDeLaboratorio = 7,
            ImagenesDiagnosticas = 8,
            PeluqueriaYSpa = 9,
            Guarderia = 10,
            Citas = 11,
            Cirugias = 13,
            Remisiones = 14,
            PuntoDeVenta = 15
        }

        #region Metodos Privados

        /// <summary>
        /// Only stores arguments. No data is read until the Load event, so the values set here are
        /// what every later reload and editor call uses.
        /// </summary>
        public frmRegistroMascotas(long nMascota, long nPropietario, string NombreRegistro, eRegistroMascotas Registro, Image FotoRegistro, int nEstablecimiento, int UsuarioMovimiento,string cNombreMascota)
        {
            // Must run before anything touches the designer controls, because it creates them.
            InitializeComponent();
            atrNombreRegistro = NombreRegistro;
            atrFotoRegistro = FotoRegistro;
            atrMascota = nMascota; ;
            eRegistro = Registro;
            atrPropietario = nPropietario;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = UsuarioMovimiento;
            atrcMscota = cNombreMascota;
        }

        /// <summary>
        /// The nGrid argument only chooses the column layout. The rows themselves are selected by
        /// eRegistro, owner and pet. For Vacunas, for example, the query gets kind 2 and PlArmaGrid
        /// gets layout 9.
        /// </summary>
        private void PlCargarInformacionDGV(int nGrid)
        {
            // Clearing the source before rebinding makes the grid regenerate its bound columns
            // from the new table. The two image columns added in the designer are not bound, so
            // they stay at indices 0 and 1.
            dgvTransacciones.DataSource = null;
            dgvTransacciones.DataSource = N_Mascotas.ObtenListadoTransaccionesMascotas(Convert.ToInt16(eRegistro), atrPropietario, atrMascota);
            PlArmaGrid(nGrid, dgvTransacciones);
        }

        /// <summary>
        /// Layout ids passed to clsLeer.PgObtenColumnasArmaGrid. The numbering is separate from
        /// eRegistroMascotas (Vacunas is 2 there and 9 here), and CargarInformacionGrid maps one to
        /// the other.
        /// </summary>
        private enum eGridTransacciones : int
        {
            Consultas = 6,
            Vacunas = 9,
            FormulasMedicas = 10,
            Desparasitaciones = 11,
            Hospitalizaciones = 12,
            PeluqueriaSpa = 13,
            Ordenes = 14,
            ExamenesLaboratorio = 15,
            ImagenesDiagnosticas = 16,
            Guarderia = 17,
            Cirugias = 18,
            Remisiones = 19
        }

        /// <summary>
        /// Applies each row of the layout table to the column at the index that row names: width,
        /// header text, optional divider width and optional hiding. Columns the table does not
        /// mention keep their defaults. Layout is applied only when there are rows. Any failure,
        /// such as an index past the last column or a value that will not convert, is caught,
        /// reported, and turns the view into the empty state.
        /// </summary>
        private void PlArmaGrid(int nGrid, DataGridView Dgv)
        {
            try
            {
                // Counted before the loop. It includes both image columns plus the bound ones.
                // With 8 bound columns the count is 10, so colBorrar gets display index 9 and
                // colEditar gets 8.
                var nColumnas = Dgv.Columns.Count;
                if (Dgv.Rows.Count > 0)
                {
                    dgvTransacciones.Visible = true;
                    lblRegistro.Visible = false;
                    // Each field of a layout row is read by ordinal through
                    // frmProductos.eConfiguracionGrid, so this method depends on that enum
                    // matching the layout table's column order.
                    foreach (DataRow dr in clsLeer.PgObtenColumnasArmaGrid(nGrid).Rows)
                    {
                        // The index counts the image columns, so the first bound column is index 2
                        // and the layout table must number bound columns from there.
                        Dgv.Columns[Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nColumna)])].Width = Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nLongigutdColumna)].ToString());
                        Dgv.Columns[Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nColumna)])].HeaderText = dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.cNombreColumna)].ToString();
                        // A divider width of zero or less leaves the column's divider as it is.
                        if (Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nAnchoDivisor)]) > 0)
                        {
                            Dgv.Columns[Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nColumna)])].DividerWidth = Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nAnchoDivisor)]);
                        }
                        // This only hides columns. A layout row marked visible never re-shows a
                        // column hidden earlier.
                        if (!Convert.ToBoolean(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.bColumnaVisible)]))
                        {
                            Dgv.Columns[Convert.ToInt32(dr[Convert.ToInt16(frmProductos.eConfiguracionGrid.nColumna)])].Visible = false;
                        }
                    }
                    // DisplayIndex moves the image columns to the right edge on screen only. Their
                    // positions in Columns stay 0 and 1, which is what the click handler tests.
                    Dgv.Columns["colBorrar"].DisplayIndex = nColumnas - 1;
                    Dgv.Columns["colEditar"].DisplayIndex = nColumnas - 2;
                }
                else
                {
                    // With no rows, the layout table is not read at all.
                    lblRegistro.Visible = true;
                    dgvTransacciones.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error al formatear el grid, las columnas de la información de la transaccion no coinciden con las del armagrid \n\n\n\n" + Ex.Message);
                lblRegistro.Visible = true;
                dgvTransacciones.Visible = false;
            }
        }

        /// <summary>
        /// Shared reload path, used on Load and after any successful add, edit or delete. With
        /// NombreRegistro "Vacunas", the button reads "Registrar Vacunas" and the empty label reads
        /// "No hay registros de Vacunas".
        /// </summary>
        private void CargarInformacionGrid()
        {
            pbRegistro.BackgroundImage = atrFotoRegistro;
            btnNuevoRegistro.Text = "Registrar " + atrNombreRegistro;
            // Maps each record kind to its layout id. A kind with no case here loads nothing, and
            // the empty-state branch below then applies.
            switch (eRegistro)
            {
                case eRegistroMascotas.Consultas:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Consultas));
                        break;
                    }
                case eRegistroMascotas.Vacunas:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Vacunas));
                        break;
                    }
                case eRegistroMascotas.FormulasMedicas:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.FormulasMedicas));
                        break;
                    }
                case eRegistroMascotas.Desparasitaciones:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Desparasitaciones));
                        break;
                    }
                case eRegistroMascotas.Hospitalizaciones:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Hospitalizaciones));
                        break;
                    }
                case eRegistroMascotas.Ordenes:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Ordenes));
                        break;
                    }
                case eRegistroMascotas.ExamenesDeLaboratorio:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.ExamenesLaboratorio));
                        break;
                    }
                case eRegistroMascotas.ImagenesDiagnosticas:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.ImagenesDiagnosticas));
                        break;
                    }
                case eRegistroMascotas.PeluqueriaYSpa:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.PeluqueriaSpa));
                        break;
                    }
                case eRegistroMascotas.Guarderia:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Guarderia));
                        break;
                    }
                case eRegistroMascotas.Cirugias:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Cirugias));
                        break;
                    }
                case eRegistroMascotas.Remisiones:
                    {
                        PlCargarInformacionDGV(Convert.ToInt16(eGridTransacciones.Remisiones));
                        break;
                    }
            }

            // Runs after the reload so the counts shown on the hosting screen include the entry
            // just added or deactivated.
            PlCargarConteoTransaccionesMascotas(this);
            // This check has the final say on visibility. In the empty case it also fills the
            // label text and shows the picture strip, which PlArmaGrid does not do.
            if (dgvTransacciones.Rows.Count == 0)
            {
                lblRegistro.Text = "No hay registros de " + atrNombreRegistro;
                dgvTransacciones.Visible = false;
                lblRegistro.Visible = true;
                pbRegistro.Visible = true;
            }
            else
            {
                lblRegistro.Visible = false;
                lblRegistro.Visible = false;
                pbRegistro.Visible = false;
            }
        }

        private void PlConfiguracionInicial()
        {
            CargarInformacionGrid();
        }

        #endregion Metodos Privados

        /// <summary>
        /// The first data load happens here, not in the constructor.
        /// </summary>
        private void frmRegistroMascotas_Load(Object sender, EventArgs e)
        {
            PlConfiguracionInicial();
        }

        /// <summary>
        /// Opens the editor for eRegistro with no existing record. Consultations, orders and
        /// referrals are shown modeless, and a FormClosed handler reloads the grid on OK, so this
        /// method returns while they are still open. The other kinds are shown modally, and the
        /// reload check runs right after the dialog closes.
        /// </summary>
        private void PlRegistrarNuevo()
        {
            try
            {
                switch (eRegistro)
                {
                    case eRegistroMascotas.Consultas:
                        {
                               // The wait splash covers the construction of the consultation form
                               // and is closed before that form is shown.
                               DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
                               // Passing 0 instead of a row id is what separates adding from
                               // editing. The edit path passes the id from the nConsulta column.
                               frmRegistroConsultas consulta = FlNuevaConsulta(0);
                               DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                                
                               // The lambda captures consulta and reads its DialogResult when it
                               // closes. Only OK triggers the reload.
                               consulta.FormClosed += (Sender, Args) =>
                                {
                                    if (consulta.DialogResult == DialogResult.OK)
                                    {
                                        CargarInformacionGrid();
                                    }
                                };
                                // Show returns at once, so this case breaks before the user has
                                // finished with the consultation.
                                consulta.Show();
                                break;
                        }
                    case eRegistroMascotas.Vacunas:
                        {
                            // Four-argument constructor for a new entry. The edit path adds the
                            // row's nVacuna value as a fifth argument.
                            frmVacunas vactuna = new frmVacunas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento);
                            vactuna.ShowDialog();
                            vactuna.Dispose();
                            if (vactuna.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.FormulasMedicas:
                        {
                            frmFormulasMedicas Formula = new frmFormulasMedicas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento);
                            Formula.ShowDialog();
                            Formula.Dispose();
                            if (Formula.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Desparasitaciones:
                        {
                            frmDesparasitaciones Dsparasitacion = new frmDesparasitaciones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento);
                            Dsparasitacion.ShowDialog();
                            Dsparasitacion.Dispose();
                            if (Dsparasitacion.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Hospitalizaciones:
                        {
                            var Hospitalizacion = new frmGestionHospitalizaciones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento);
                            Hospitalizacion.ShowDialog();
                            Hospitalizacion.Dispose();
                            if (Hospitalizacion.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Ordenes:
                        {
                            // Orders are modeless like consultations. The grid reloads only when
                            // the order form closes with OK.
                            frmOrdenes orden = new frmOrdenes(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            orden.FormClosed += (Sender, Args) => {
                                if (orden.DialogResult == DialogResult.OK)
                                {
                                    CargarInformacionGrid();
                                }
                            };
                            orden.Show();
                            break;
                        }
                    case eRegistroMascotas.ExamenesDeLaboratorio:
                        {
                            // From here on, the editors also receive the pet name, and the edit
                            // path adds the row id after it.
                            var Laboratorio = new frmExamenesLaboratorio(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            Laboratorio.ShowDialog();
                            Laboratorio.Dispose();
                            if (Laboratorio.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.ImagenesDiagnosticas:
                        {
                            var Imagenes = new frmImagenesDiagnosticas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            Imagenes.ShowDialog();
                            Imagenes.Dispose();
                            if (Imagenes.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.PeluqueriaYSpa:
                        {
                            var Peluqueria = new frmPeluqueria_Spa(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            Peluqueria.ShowDialog();
                            Peluqueria.Dispose();
                            if (Peluqueria.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Guarderia:
                        {
                            var Guarderia = new frmGuarderia(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            Guarderia.ShowDialog();
                            Guarderia.Dispose();
                            if (Guarderia.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Cirugias:
                        {
                            var Cirugia = new frmCirugias(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            Cirugia.ShowDialog();
                            Cirugia.Dispose();
                            if (Cirugia.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Remisiones:
                        {
                            // Referrals are also modeless, with the same close-time reload.
                            var remisiones = new frmRemisiones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota);
                            remisiones.FormClosed += (Sender, Args) => {

                                if (remisiones.DialogResult == DialogResult.OK)
                                {
                                    CargarInformacionGrid();
                                }
                            };
                            remisiones.Show();
                            break;
                        }
                       
                }
            }
            finally { }
        }

        /// <summary>
        /// Opens the editor for the current row. The record id is read from a column named per kind
        /// (nConsulta, nVacuna, nOrden and so on), so that name must exist in the table the listing
        /// returns for the kind. Every kind is modal on this path, including consultations, orders
        /// and referrals. CurrentRow must be set. CellClick checks that before calling, and the
        /// Enter handler relies on a non-empty grid.
        /// </summary>
        private void PlCargarInformacionTransaccion()
        {
            try
            {
                switch (eRegistro)
                {
                    case eRegistroMascotas.Consultas:
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(frmWait), true, true, false);
                            // The splash is closed before ShowDialog. Otherwise it would stay up
                            // for as long as the consultation is open.
                            frmRegistroConsultas consulta = FlNuevaConsulta(Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nConsulta"].Value));
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            consulta.ShowDialog();
                            consulta.Dispose();
                            if (consulta.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Vacunas:
                        {
                            frmVacunas vactuna = new frmVacunas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nVacuna"].Value));
                            vactuna.ShowDialog();
                            vactuna.Dispose();
                            if (vactuna.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.FormulasMedicas:
                        {
                            frmFormulasMedicas Formula = new frmFormulasMedicas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nFormulaMedica"].Value));
                            Formula.ShowDialog();
                            Formula.Dispose();
                            if (Formula.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Desparasitaciones:
                        {
                            // The column name has to match the listing's column exactly as
                            // written, spelling included.
                            frmDesparasitaciones Dsparasitacion = new frmDesparasitaciones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nDesparisitacion"].Value));
                            Dsparasitacion.ShowDialog();
                            Dsparasitacion.Dispose();
                            if (Dsparasitacion.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Hospitalizaciones:
                        {
                            var Hospitalizacion = new frmGestionHospitalizaciones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nHospitalizacion"].Value));
                            Hospitalizacion.ShowDialog();
                            Hospitalizacion.Dispose();
                            if (Hospitalizacion.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Ordenes:
                        {
                            // Unlike the add path, orders open modally here, so the reload check
                            // runs right after the dialog closes.
                            var Orden = new frmOrdenes(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nOrden"].Value));
                            Orden.ShowDialog();
                            Orden.Dispose();
                            if (Orden.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.ExamenesDeLaboratorio:
                        {
                            var Laboratorio = new frmExamenesLaboratorio(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nExamenLaboratorio"].Value));
                            Laboratorio.ShowDialog();
                            Laboratorio.Dispose();
                            if (Laboratorio.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.ImagenesDiagnosticas:
                        {
                            var Imagenes = new frmImagenesDiagnosticas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nImagenDiagnostica"].Value));
                            Imagenes.ShowDialog();
                            Imagenes.Dispose();
                            if (Imagenes.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.PeluqueriaYSpa:
                        {
                            var Peluqueria = new frmPeluqueria_Spa(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nPeluqueriaSpa"].Value));
                            Peluqueria.ShowDialog();
                            Peluqueria.Dispose();
                            if (Peluqueria.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Guarderia:
                        {
                            var Guarderia = new frmGuarderia(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nGuarderia"].Value));
                            Guarderia.ShowDialog();
                            Guarderia.Dispose();
                            if (Guarderia.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Cirugias:
                        {
                            var Cirugia = new frmCirugias(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nCirugia"].Value));
                            Cirugia.ShowDialog();
                            Cirugia.Dispose();
                            if (Cirugia.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                    case eRegistroMascotas.Remisiones:
                        {
                            // Referrals are also modal on this path.
                            var remisiones = new frmRemisiones(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, atrcMscota, Convert.ToInt64(dgvTransacciones.CurrentRow.Cells["nRemision"].Value));
                            remisiones.ShowDialog();
                            remisiones.Dispose();
                            if (remisiones.DialogResult == DialogResult.OK)
                            {
                                CargarInformacionGrid();
                            }
                            break;
                        }
                }
            }
            finally { }
        }

        /// <summary>
        /// The button text is set per kind in CargarInformacionGrid, but the click always goes
        /// through the same dispatcher.
        /// </summary>
        private void btnNuevoRegistro_Click(object sender, EventArgs e)
        {
            PlRegistrarNuevo();
        }

        /// <summary>
        /// Returning on an empty grid keeps the transaction path from reading a row that does not
        /// exist.
        /// </summary>
        private void dgvTransacciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvTransacciones.Rows.Count == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                PlCargarInformacionTransaccion();
            }
        }

        /// <summary>
        /// Matches the image columns by name, so the hand cursor follows them wherever DisplayIndex
        /// places them.
        /// </summary>
        private void dgvTransacciones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            string Columna = dgvTransacciones.Columns[e.ColumnIndex].Name;
            if (Columna == "colEditar" || Columna == "colBorrar")
                dgvTransacciones.Cursor = Cursors.Hand;
            else
                dgvTransacciones.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Column indices 0 and 1 are colEditar and colBorrar by their position in Columns,
        /// whatever their display order. Editing reuses PlCargarInformacionTransaccion, which reads
        /// CurrentRow; the click has just made that the clicked row. Deleting asks for
        /// confirmation, then deactivates the entry through clsEscribir with kind, id and user.
        /// </summary>
        private void dgvTransacciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTransacciones.Rows.Count == 0)
            {
                return;
            }
            if (dgvTransacciones.CurrentRow == null)
            {
                return;
            }
            // Clicking a column header gives RowIndex -1, and this guard skips it.
            if (e.RowIndex >= 0 && e.RowIndex < dgvTransacciones.Rows.Count)
            {
                if (e.ColumnIndex == 0)
                {
                    long nIdentificador = Convert.ToInt64(dgvTransacciones.Rows[e.RowIndex].Cells[2].Value);
                    PlCargarInformacionTransaccion();
                }
                if (e.ColumnIndex == 1)
                {
                    // Cell 2 is the first bound column, right after the two image columns, so the
                    // listing must return the record id as its first column.
                    long nIdentificador = Convert.ToInt64(dgvTransacciones.Rows[e.RowIndex].Cells[2].Value);
                    var result = MessageBox.Show("¿Está seguro que desea eliminar el movimiento seleccionado?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Row 0 of the result is expected to hold a success flag in column 0 and a
                        // message in column 1.
                        DataTable dtResult = clsEscribir.PgDesactivarTransaccion_Historico(Convert.ToInt16(eRegistro), nIdentificador, atrUsuarioMovimiento);
                        if (Convert.ToBoolean(dtResult.Rows[0][0]))
                        {
                            // Reloading before the message box means the grid already shows the
                            // change when the confirmation appears.
                            CargarInformacionGrid();
                            MessageBox.Show(dtResult.Rows[0][1].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // On failure the grid is not reloaded, and the message is shown as a
                            // warning.
                            MessageBox.Show(dtResult.Rows[0][1].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mono arma cada clase que un metodo construye al compilar ese metodo, y no tiene las cajas
        /// WPF (ElementHost) de frmRegistroConsultas: construida aqui aparte, los demas tipos de
        /// registro corren en Mono.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmRegistroConsultas FlNuevaConsulta(long nConsulta)
        {
            // Both the add path (with 0) and the edit path (with a row id) build consultations
            // only through this method.
            return new frmRegistroConsultas(atrMascota, atrPropietario, atrEstablecimiento, atrUsuarioMovimiento, nConsulta);
        }

        /// <summary>
        /// Does nothing unless this form's ParentForm is a frmGestionPropietariosMascotas. Shown on
        /// its own or inside any other form, the counts are left alone.
        /// </summary>
        private void PlCargarConteoTransaccionesMascotas(frmRegistroMascotas form)
        {
            // Los conteos estan en la pantalla del propietario y la mascota que muestra este expediente.
            if (form.ParentForm is frmGestionPropietariosMascotas frmGestion)
            {
                // The refresh is a static method on the parent type, and the parent instance is
                // passed in.
                frmGestionPropietariosMascotas.PlCargarConteoTransaccionesMascotas(frmGestion);
            }
        }

    }
}
