/*
 * Shows and edits one owner and that owner's pets in a tabbed form. Load fills the catalogs and
 * then either prepares a blank owner or reads the owner and the pet list. PlConfigurarGestion then
 * switches between three modes: owner, pet view and new-pet registration. It does this by enabling
 * controls and calling the loaders. The ids atrPropietario and atrMascota are the shared state
 * that every loader, save and child screen reads, and each save writes back the id the business
 * layer returns. Pet records and appointments are hosted inside tpContenedor, while sales, weight,
 * reports and WhatsApp open as separate dialogs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using FluentFTP.Helpers;
using Guna.UI2.WinForms;
using EvvoNor.Clases;
using EvvoNor.Formularios.PuntoDeVenta;
using EvvoNor;
using EvvoNor.Clases;
using EvvoNor.Formularios;
using EvvoNor.Negocio;
using RestSharp;
using RestSharp.Authenticators;
using EvvoNor.Entidades;
using EvvoNor.Reportes;
using EvvoNor.Formularios.WebControls;

namespace EvvoNor.Formularios.Propietarios_Mascotas;

public partial class frmGestionPropietariosMascotas : Form
	{
		/// <summary>
		/// True while the owner has not been saved yet. Load uses it to choose between a blank form
		/// and loading the owner, and btnGuardar_Click clears it after the first successful save.
		/// </summary>
		private bool atrNuevo;

		/// <summary>
		/// True in registration mode. It decides whether the save sends id 0 and whether the weight
		/// field is editable. It also keeps the timeline and the weight dialog from querying a pet
		/// that has no id yet.
		/// </summary>
		private bool atrNuevaMascota;

		/// <summary>
		/// The owner this form shows; each open form keeps its own.
		/// </summary>
		public long atrPropietario;

		/// <summary>
		/// User id handed to every save, history card, record screen, report and dialog opened from
		/// here.
		/// </summary>
		private int atrUsuarioMovimiento;

		/// <summary>
		/// The pet this form shows. PlCargarConteoTransaccionesMascotas reads it to pick the pet
		/// whose counts are shown.
		/// </summary>
		public long atrMascota;

		/// <summary>
		/// Passed unchanged to N_Propietarios.ObtenerPropietarios when the owner is read. An owner
		/// that this filter excludes returns no rows, and the form then closes.
		/// </summary>
		private short atrFiltroActivo;

		/// <summary>
		/// When true, Load opens the form in pet mode instead of owner mode and the point-of-sale
		/// button is shown.
		/// </summary>
		private bool atrBanderaMascota;

		/// <summary>
		/// Establishment id passed on to history cards, record screens, appointments, sales and
		/// both reports.
		/// </summary>
		private int atrEstablecimiento;

		/// <summary>
		/// The owner's full name, read from cNombre_Completo on load or rebuilt on save. It feeds
		/// the responsiva letter parameter and the WhatsApp greeting, and it is null for a new
		/// owner not yet saved.
		/// </summary>
		private string atrcPropietario;

		/// <summary>
		/// PlConfigurarGestion sets it to true in owner mode and to false in both pet modes.
		/// </summary>
		private bool atrBanderaSeccionPropietario;

		private const int WM_SETREDRAW = 11;

		private IContainer components;

		private Guna2Button btnPropietario;

		private TabControl tcPropietarioMascota;

		private TabPage tpPropietario;

		private TabPage tpMascotas;

		private Guna2Button btnDatosGeneralesPropietario;

		private Guna2Button guna2Button3;

		private Guna2CircleButton btnFotoPropietario;

		private Guna2CirclePictureBox pbFotoPropietario;

		private TabControl tcDatos;

		private TabPage tpPropietarioDatos;

		private TabPage tpMascotasDatos;

		private Guna2TextBox txtDocumento;

		private Label label9;

		private Label label7;

		private Guna2TextBox txtNombre;

		private Label label5;

		private Label label4;

		private Label label2;

		private Guna2TextBox txtApMaterno;

		private Label label3;

		private Guna2TextBox txtApPaterno;

		private Guna2ComboBox cbTipoDocumento;

		private Guna2CheckBox checkActivo;

		private Guna2ComboBox cbSexo;

		private Label label6;

		private Label label1;

		private Label label10;

		private Guna2TextBox txtDomicilio;

		private Label label8;

		private Label label13;

		private Label label12;

		private Label label11;

		private Guna2TextBox txtRFC;

		private Label label14;

		private Guna2TextBox txtCorreoElectronico;

		private Guna2TextBox txtTelefono1;

		private Guna2TextBox txtTelefono2;

		private Label lblFechaModificacion;

		private Label label18;

		private Label lblFechaCreacion;

		private Label label15;

		private Guna2CircleButton btnModificarFotoMascota;

		private Guna2CirclePictureBox pbMascota;

		private Guna2Button btnDatosGenerales;

		private Guna2ComboBox cbMascotas;

		private Label label22;

		private Label label20;

		private Guna2ComboBox cbEcpecie;

		private Label label21;

		private Guna2TextBox txtNHC;

		private Label label16;

		private Label label17;

		private Guna2TextBox txtNombreMascota;

		private Label label23;

		private Guna2ComboBox cbSexoMascota;

		private Label label24;

		private Label lblUltimaVisita;

		private Label label27;

		private Label label29;

		private Guna2CheckBox checkPedigri;

		private Guna2CheckBox checkAptoParaConsumo;

		private Guna2Button btnNuevaMascota;

		private Guna2Button btnNuevaCita;

		private GroupBox gbMascota;

		private Guna2Button btnModificarMascota;

		private Guna2CheckBox checkActivoMascota;

		private Label lblStatus;

		private Guna2Button btnGuarderia;

		private Guna2Button btnPeluqueriaYSpa;

		private Guna2Button btnImagenesDiagnosticas;

		private Guna2Button btnExamenLaboratorio;

		private Guna2Button btnOrdenes;

		private Guna2Button btnHospitalizaciones;

		private Guna2Button btnDesparasitaciones;

		private Guna2Button btnFormulasMedicas;

		private Guna2Button btnVacunaciones;

		private Guna2Button btnConsultas;

		private TabPage tpContenedor;

		private Guna2ShadowPanel pnlContenedor;

		private Panel pnlInformacionMascota;

		private Guna2Button btnCerrar;

		private Guna2Button btnGuardar;

		private DevExpress.XtraEditors.DateEdit dtpFNacimientoMascotas;

		private Guna2Button BtnMascota;

		private Guna2Button btnContinuarPropietario;

		private FlowLayoutPanel flpMascota;

		private DevExpress.XtraEditors.DateEdit dtpFechaNacimiento;

		private DevExpress.XtraEditors.TextEdit txtPeso;

		private Label label19;

		private DevExpress.XtraEditors.SearchLookUpEdit cbRaza;

		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

		private Guna2CheckBox checkEsterilizado;

		private Label lblEdadMascota;

		private Label label28;

		private Guna2Button btnNotas;

		private DevExpress.XtraEditors.PanelControl pnlNotas;

		private FlowLayoutPanel flpNotas;

		private Guna2Button btnGuardarNota;

		private MemoEdit meNota;

		private Guna2CircleButton btnTomarFoto;

		private Guna2Button btnCirugias;

		private Guna2Button btnRemisiones;

		private Guna2ComboBox cbRegimenFiscal;

		private Label label30;

		private Guna2TextBox txtCodigoPostal;

		private Label label26;

		private Guna2TextBox txtRazonSocial;

		private Label label25;

		private SeparatorControl separatorControl1;

		private Label label31;

		private Guna2Button btnAbrirWhatsApp;

		private Guna2Button txtAbrirWhatsAppTelefono2;

		private Guna2TextBox txtDomicilioFiscal;

		private Label label32;

		private Label label34;

		private Guna2ComboBox cbTamaño;

		private Label label33;

		public Guna2Elipse geColor;

		public Guna2TextBox txtColorMascota;

		public Guna2Button btnCertificadoDeSalud;

		private Guna2Transition guna2Transition1;

		/// <summary>
		/// One of the twelve count labels. PlCargarConteoTransaccionesMascotas writes each one from
		/// the row whose cTransaccion matches it; a label with no matching row keeps whatever text
		/// it had.
		/// </summary>
		public Label lblConteoGuarderia;

		public Label lblConteoCirugia;

		public Label lblConteoPeluqueria;

		public Label lblConteoImagenesDiagnost;

		public Label lblConteoExamenesLab;

		public Label lblConteoOrdenes;

		public Label lblConteoHospitalizaciones;

		public Label lblConteoDesparacitaciones;

		public Label lblFomulasConteoMedicas;

		public Label lblConteoConsultas;

		public Label lblConteoVacunas;

		public Label lblConteoRemisiones;

		public Guna2Button btnCartaResponsiva;

		public Guna2Button btnHistorialVentas;

		private Guna2Button btnCerrarNotas;

		private Guna2Button btnPuntoDeVenta;

		[DllImport("user32.dll")]
		private static extern nint SendMessage(nint hWnd, int msg, nint wParam, nint lParam);

		/// <summary>
		/// Only stores the arguments. Nothing is loaded here.
		/// </summary>
		public frmGestionPropietariosMascotas(bool bNuevo, int nEstablecimientos, long nPropietario = 0L, short FiltroActivo = 1, int UsuarioMovimiento = 1, bool Mascota = false, long prmnMascota = 0L)
		{
			InitializeComponent();
			atrNuevo = bNuevo;
			atrPropietario = nPropietario;
			atrFiltroActivo = FiltroActivo;
			atrUsuarioMovimiento = UsuarioMovimiento;
			atrBanderaMascota = Mascota;
			atrMascota = prmnMascota;
			atrEstablecimiento = nEstablecimientos;
		}

		private void PlCargarInformacionPropietario()
		{
			// The placeholder goes in BackgroundImage and the photo in Image. Clearing Image lets
			// the placeholder show whenever no photo is stored.
			pbFotoPropietario.BackgroundImage = EvvoNor.Properties.Resources.usuario;
			pbFotoPropietario.Image = null;
			// Only the id and atrFiltroActivo carry values in this lookup; empty strings fill the
			// other arguments.
			DataTable dataTable = N_Propietarios.ObtenerPropietarios("", "", atrPropietario, "", atrFiltroActivo);
			// No row means the id is unknown or excluded by atrFiltroActivo. The user is warned
			// and the form closes before anything else loads.
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("El propietario seleccionado no existe, favor de verificar", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Close();
				return;
			}
			txtNombre.Text = dataTable.Rows[0]["cNombre"].ToString();
			txtApPaterno.Text = dataTable.Rows[0]["cApellidoPaterno"].ToString();
			txtApMaterno.Text = dataTable.Rows[0]["cApellidoMaterno"].ToString();
			cbSexo.SelectedValue = dataTable.Rows[0]["nSexo"].ToString();
			// Convert.ToDateTime throws on a DBNull birth date. Like the pet's birth date, this
			// one is checked first.
			if (dataTable.Rows[0]["dFechaNacimiento"] != DBNull.Value)
			{
				dtpFechaNacimiento.EditValue = Convert.ToDateTime(dataTable.Rows[0]["dFechaNacimiento"]);
			}
			txtDomicilio.Text = dataTable.Rows[0]["cDireccion"].ToString();
			cbTipoDocumento.SelectedValue = dataTable.Rows[0]["nTipoDocumento"].ToString();
			txtDocumento.Text = dataTable.Rows[0]["cDocumento"].ToString();
			txtTelefono1.Text = dataTable.Rows[0]["cTelefonoMovil"].ToString();
			txtTelefono2.Text = dataTable.Rows[0]["cTelefonoMovilAdicional"].ToString();
			txtCorreoElectronico.Text = dataTable.Rows[0]["cEmail"].ToString();
			atrcPropietario = dataTable.Rows[0]["cNombre_Completo"].ToString();
			checkActivo.Checked = Convert.ToBoolean(dataTable.Rows[0]["bActivo"]);
			txtRazonSocial.Text = dataTable.Rows[0]["cRazonSocial"].ToString();
			txtCodigoPostal.Text = dataTable.Rows[0]["cCodigoPostal"].ToString();
			txtDomicilioFiscal.Text = dataTable.Rows[0]["cDomicilioFiscal"].ToString();
			txtRFC.Text = dataTable.Rows[0]["cRFC"].ToString();
			cbRegimenFiscal.SelectedValue = Convert.ToInt32(ClsHerramientas.PgEsNull(dataTable.Rows[0]["nRegimenFiscal"]));
			// A DBNull modification date becomes an empty string. In that case the label keeps its
			// current text for an owner never modified.
			string obj = dataTable.Rows[0]["dFechaModificacion"].ToString();
			if (obj != string.Empty)
			{
				lblFechaModificacion.Text = Convert.ToDateTime(obj).ToString("dd/MM/yyyy hh:mm tt");
			}
			// The string form only tests whether the column has content. The image itself is built
			// from the same column read as a byte array.
			dynamic obj2 = dataTable.Rows[0]["cFotoPropietario"].ToString();
			if (obj2.ToString() != string.Empty)
			{
				MemoryStream stream = new MemoryStream((byte[])dataTable.Rows[0]["cFotoPropietario"]);
				pbFotoPropietario.Image = Image.FromStream(stream);
			}
		}
		/// <summary>
		/// Static, so it can refresh a given form from outside. It works on that form's owner and
		/// pet ids.
		/// </summary>
		public static void PlCargarConteoTransaccionesMascotas(frmGestionPropietariosMascotas form)
		{
			// Counts are per owner and pet, so the form's atrMascota must already be the pet on
			// screen. PlConfigurarGestion and the other callers set the id before calling this.
			DataTable dataTable = N_Mascotas.ObtenConteoTransaccionesMascotas(form.atrPropietario, form.atrMascota);
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			// Each row names one transaction type and its count. For example, a row with
			// cTransaccion "Vacunas" and nRegistros 3 sets lblConteoVacunas to "3". A name not
			// listed below is ignored.
			foreach (DataRow row in dataTable.Rows)
			{
				switch (row["cTransaccion"].ToString())
				{
				case "Consultas":
					form.lblConteoConsultas.Text = row["nRegistros"].ToString();
					break;
				case "Vacunas":
					form.lblConteoVacunas.Text = row["nRegistros"].ToString();
					break;
				case "FormulasMedicas":
					form.lblFomulasConteoMedicas.Text = row["nRegistros"].ToString();
					break;
				case "Desparasitaciones":
					form.lblConteoDesparacitaciones.Text = row["nRegistros"].ToString();
					break;
				case "Hospitalizaciones":
					form.lblConteoHospitalizaciones.Text = row["nRegistros"].ToString();
					break;
				case "Ordenes":
					form.lblConteoOrdenes.Text = row["nRegistros"].ToString();
					break;
				case "ExamenesLaboratorio":
					form.lblConteoExamenesLab.Text = row["nRegistros"].ToString();
					break;
				case "ImagenesDiagnosticas":
					form.lblConteoImagenesDiagnost.Text = row["nRegistros"].ToString();
					break;
				case "PeluqueriaSpa":
					form.lblConteoPeluqueria.Text = row["nRegistros"].ToString();
					break;
				case "Guarderia":
					form.lblConteoGuarderia.Text = row["nRegistros"].ToString();
					break;
				case "Cirugias":
					form.lblConteoCirugia.Text = row["nRegistros"].ToString();
					break;
				case "Remisiones":
					form.lblConteoRemisiones.Text = row["nRegistros"].ToString();
					break;
				}
			}
		}

		private void PlCargarInformacionMascotas()
		{
			// Clearing Image first means a pet without a stored photo does not keep showing the
			// previous pet's picture.
			pbMascota.Image = null;
			// An empty result leaves every field as it was and skips the status and button changes
			// at the end.
			DataTable dataTable = N_Mascotas.ObtenMascotaPropietario(atrPropietario, atrMascota);
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			txtNombreMascota.Text = dataTable.Rows[0]["cNombreMascota"].ToString();
			txtNHC.Text = dataTable.Rows[0]["cNHC"].ToString();
			cbEcpecie.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nEspecie"]);
			// Breeds depend on species, so the breed list is refilled for this pet's species
			// before nRaza is assigned. Assigning it first would look the id up in the previous
			// species' list.
			clsLeer.PgLlenarSearchLookUpEditDataTable(cbRaza, N_Mascotas.ObtenerListadoRazas(Convert.ToInt32(cbEcpecie.SelectedValue)), "nRaza", "cDescripcion", false);
			cbRaza.EditValue = Convert.ToInt32(dataTable.Rows[0]["nRaza"]);
			cbSexoMascota.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nSexoMascota"]);
			// Only a non-null birth date is assigned. A null one leaves the editor, and the age
			// shown from it, unchanged.
			if (dataTable.Rows[0]["dFechaNacimiento"] != DBNull.Value)
			{
				dtpFNacimientoMascotas.EditValue = Convert.ToDateTime(dataTable.Rows[0]["dFechaNacimiento"]);
			}
			txtPeso.Text = Convert.ToString(dataTable.Rows[0]["nPeso"]);
			txtColorMascota.Text = Convert.ToString(dataTable.Rows[0]["cColor"]);
			cbTamaño.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nTamaño"]);
			checkPedigri.Checked = Convert.ToBoolean(dataTable.Rows[0]["bPedigri"]);
			checkAptoParaConsumo.Checked = Convert.ToBoolean(dataTable.Rows[0]["bAptoAlimento"]);
			checkActivoMascota.Checked = Convert.ToBoolean(dataTable.Rows[0]["bActivo"]);
			checkEsterilizado.Checked = Convert.ToBoolean(dataTable.Rows[0]["bEsterilizado"]);
			// dFechaRegistro, dFechaUltimaVisita, nTamaño and the four flags are converted without
			// a DBNull check. A DBNull in any of them makes Convert throw, so the query must
			// return values for all of them.
			lblFechaCreacion.Text = Convert.ToDateTime(dataTable.Rows[0]["dFechaRegistro"]).ToString("dd/MM/yyyy hh:mm tt");
			string obj = dataTable.Rows[0]["dFechaModificacion"].ToString();
			DateTime dateTime = Convert.ToDateTime(dataTable.Rows[0]["dFechaUltimaVisita"]);
			// A last visit equal to the fixed date compared here counts as no visit, and the label
			// is left as it was.
			if (dateTime != new DateTime(1900, 1, 1))
			{
				lblUltimaVisita.Text = Convert.ToDateTime(dateTime).ToString("dd/MM/yyyy hh:mm tt");
			}
			if (obj != string.Empty)
			{
				lblFechaModificacion.Text = Convert.ToDateTime(obj).ToString("dd/MM/yyyy hh:mm tt");
			}
			dynamic obj2 = dataTable.Rows[0]["cFotoMascota"].ToString();
			if (obj2.ToString() != string.Empty)
			{
				pbMascota.BackgroundImage = null;
				MemoryStream stream = new MemoryStream((byte[])dataTable.Rows[0]["cFotoMascota"]);
				pbMascota.Image = Image.FromStream(stream);
			}
			// From here the pet is in view mode. The status label reads "Consultando", the record
			// panel and pet-level actions open up, and a new appointment is allowed only for an
			// active pet.
			lblStatus.Text = "Consultando";
			lblStatus.ForeColor = Color.DodgerBlue;
			pnlInformacionMascota.Enabled = true;
			btnNuevaMascota.Enabled = true;
			btnNuevaCita.Enabled = checkActivoMascota.Checked;
			btnCertificadoDeSalud.Enabled = true;
			btnCartaResponsiva.Enabled = true;
			btnHistorialVentas.Enabled = true;
			btnNotas.Enabled = true;
		}

		/// <summary>
		/// Habilita lo que corresponde a cada modo de trabajo de la pantalla.
		/// </summary>
		private void PlConfigurarGestion(eGestionPropietariMascotas eGestion)
		{
			// All pet-level actions start disabled and the notes panel hidden, and each mode then
			// enables only what it needs. Switching modes therefore never leaves the previous
			// pet's actions usable.
			btnModificarMascota.Enabled = false;
			btnNuevaCita.Enabled = false;
			btnCertificadoDeSalud.Enabled = false;
			btnCartaResponsiva.Enabled = false;
			btnHistorialVentas.Enabled = false;
			btnNotas.Enabled = false;
			pnlNotas.Visible = false;
			switch (eGestion)
			{
			case eGestionPropietariMascotas.Propietario:
				atrBanderaSeccionPropietario = true;
				tcPropietarioMascota.SelectedTab = tpPropietario;
				tcDatos.SelectedTab = tpPropietarioDatos;
				btnGuardar.Enabled = true;
				btnNuevaMascota.Enabled = false;
				break;
			case eGestionPropietariMascotas.Mascota:
				atrBanderaSeccionPropietario = false;
				atrNuevaMascota = false;
				tcPropietarioMascota.SelectedTab = tpMascotas;
				tcDatos.SelectedTab = tpMascotasDatos;
				btnGuardar.Enabled = false;
				btnNuevaMascota.Enabled = true;
				// A disabled gbMascota is the view state. btnModificarMascota_Click tests it to
				// tell "Editar" apart from "Guardar".
				gbMascota.Enabled = false;
				cbMascotas.Enabled = true;
				btnModificarFotoMascota.Enabled = false;
				btnTomarFoto.Enabled = false;
				btnModificarMascota.Text = "Editar";
				// With atrMascota at 0 the tab opens empty. Only the pet list and the new-pet
				// button are usable, and Editar stays disabled.
				if (atrMascota != 0L)
				{
					// Data, counts and timeline all load for the current atrMascota, and Editar is
					// enabled only once a pet has been loaded.
					PlCargarInformacionMascotas();
					PlCargarConteoTransaccionesMascotas(this);
					PlCargarHistorialMascota();
					btnModificarMascota.Enabled = true;
				}
				break;
			case eGestionPropietariMascotas.RegistroMascota:
				atrBanderaSeccionPropietario = false;
				// Set before PlLimpiarMascota and PlHabilitarEdicionMascota. This makes the weight
				// field editable and lets PlCargarHistorialMascota return an empty timeline
				// without a query.
				atrNuevaMascota = true;
				tcPropietarioMascota.SelectedTab = tpMascotas;
				tcDatos.SelectedTab = tpMascotasDatos;
				btnGuardar.Enabled = false;
				btnNuevaMascota.Enabled = false;
				// The record panel and the pet list are locked while a new pet is entered, so no
				// record screen can open for a pet without an id.
				pnlInformacionMascota.Enabled = false;
				cbMascotas.Enabled = false;
				PlLimpiarMascota();
				PlHabilitarEdicionMascota();
				PlCargarHistorialMascota();
				break;
			}
		}

		private void PlHabilitarEdicionMascota()
		{
			// Enabling gbMascota is what makes the next btnModificarMascota_Click save instead of
			// entering edit mode.
			gbMascota.Enabled = true;
			cbMascotas.Enabled = false;
			pnlInformacionMascota.Enabled = false;
			btnModificarFotoMascota.Enabled = true;
			btnTomarFoto.Enabled = true;
			// El peso de una mascota ya registrada se cambia desde frmActualizarPesoMascota, que guarda su historial.
			txtPeso.Properties.ReadOnly = !atrNuevaMascota;
			btnModificarMascota.Text = "Guardar";
			btnModificarMascota.Enabled = true;
		}

		private void PlLimpiarMascota()
		{
			lblStatus.Text = "Nueva mascota";
			lblStatus.ForeColor = Color.SeaGreen;
			pbMascota.Image = null;
			txtNombreMascota.Text = string.Empty;
			txtNHC.Text = string.Empty;
			// SelectedIndex -1 leaves the combos with no selected value, so FlValidaMascota
			// rejects a save until species and sex are picked.
			cbEcpecie.SelectedIndex = -1;
			// The breed source is dropped along with the species;
			// cbEcpecie_SelectionChangeCommitted refills it once a species is chosen.
			cbRaza.Properties.DataSource = null;
			cbRaza.EditValue = null;
			cbSexoMascota.SelectedIndex = -1;
			cbTamaño.SelectedIndex = -1;
			dtpFNacimientoMascotas.EditValue = null;
			lblEdadMascota.Text = string.Empty;
			// A new pet starts with weight 0 and, below, as active with every other flag cleared.
			txtPeso.EditValue = 0m;
			txtColorMascota.Text = string.Empty;
			checkPedigri.Checked = false;
			checkAptoParaConsumo.Checked = false;
			checkActivoMascota.Checked = true;
			checkEsterilizado.Checked = false;
			lblFechaCreacion.Text = "-";
			lblFechaModificacion.Text = "-";
			lblUltimaVisita.Text = "-";
		}

		/// <summary>
		/// Llena la linea de tiempo de la mascota (flpMascota) con una tarjeta por registro de su
		/// historial; una mascota nueva no tiene ninguno.
		/// </summary>
		private void PlCargarHistorialMascota()
		{
			foreach (Control control in flpMascota.Controls)
			{
				control.Dispose();
			}
			flpMascota.Controls.Clear();
			// A new pet, or no pet at all, has no history, so the timeline stays empty and no
			// query runs.
			if (atrNuevaMascota || atrMascota == 0L)
			{
				return;
			}
			foreach (DataRow row in N_Mascotas.ObtenHistoricoMascota(atrPropietario, atrMascota).Rows)
			{
				// Each row becomes one ctrlHistoriaConsulta card. nTransaccion is cast straight to
				// the card's enum, so the numbers the query returns must follow that enum.
				flpMascota.Controls.Add(new Controles.ctrlHistoriaConsulta((Controles.ctrlHistoriaConsulta.eRegistroMascotas)Convert.ToInt32(row["nTransaccion"]), row["cTexto"].ToString(), row["cFecha"].ToString(), row["cTransaccion"].ToString(), Convert.ToBoolean(row["bActivo"]), Convert.ToInt64(row["nFolio"]), atrEstablecimiento, atrPropietario, atrMascota, atrUsuarioMovimiento));
			}
		}

		/// <summary>
		/// La linea de tiempo es la columna derecha de los datos de la mascota: solo se ve con ellos,
		/// para no tapar los datos del propietario ni los expedientes.
		/// </summary>
		private void tcDatos_SelectedIndexChanged(object sender, EventArgs e)
		{
			flpMascota.Visible = tcDatos.SelectedTab == tpMascotasDatos;
		}

		private void PlCargarListadoMascotas()
		{
			// The list is rebuilt from the database on each call, so a pet just saved appears in
			// it.
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbMascotas, N_Mascotas.ObtenerListadoMascotas(atrPropietario, 1000), "nMascota", "cNombreMascota");
			// With no pets the id is reset to 0. BtnMascota_Click later reads the empty list and
			// goes straight to registration.
			if (cbMascotas.Items.Count == 0)
			{
				atrMascota = 0L;
				return;
			}
			// With no pet chosen, the id comes from the item the combo has selected after filling.
			// The combo is then set to atrMascota, so a pet passed to the constructor as
			// prmnMascota, or one just saved, is the one shown.
			if (atrMascota == 0L)
			{
				atrMascota = Convert.ToInt64(cbMascotas.SelectedValue);
			}
			cbMascotas.SelectedValue = atrMascota;
		}

		private void PlCargarCatalogos()
		{
			// Catalogs are filled before any owner or pet is read, so the SelectedValue
			// assignments made while loading find items to match.
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbTipoDocumento, N_Propietarios.ObtenerTiposDocumentos(), "nTipoDocumento", "cDescripcion");
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbSexo, N_Propietarios.ObtenerSexosPropietarios(), "nSexo", "cDescripcion");
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbRegimenFiscal, N_Propietarios.ObtenerRegimenFiscalesSAT(), "regimen_fiscal", "nombre");
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbEcpecie, N_Mascotas.ObtenerListadoEspecies(), "nEspecie", "cDescripcion");
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbSexoMascota, N_Mascotas.ObtenerSexoMascotas(), "nSexoMascota", "cDescripcion");
			clsLeer.PgLlenarComboboxCatalogoDataTable(cbTamaño, N_Mascotas.ObtenerTamañoMascota(), "nTamaño", "cDescripcion");
		}

		private void frmGestionPropietariosMascotas_Load(object sender, EventArgs e)
		{
			PlCargarCatalogos();
			// The point-of-sale button appears only when the form was opened in pet mode.
			btnPuntoDeVenta.Visible = atrBanderaMascota;
			tcDatos.SelectedIndexChanged += tcDatos_SelectedIndexChanged;
			// Called once by hand so the timeline's visibility matches the starting tab before any
			// tab change happens.
			tcDatos_SelectedIndexChanged(tcDatos, EventArgs.Empty);
			if (atrNuevo)
			{
				pbFotoPropietario.BackgroundImage = EvvoNor.Properties.Resources.usuario;
				// A new owner starts with a fixed regime value preselected and the pet tab
				// disabled until the owner is saved.
				cbRegimenFiscal.SelectedValue = 616;
				BtnMascota.Enabled = false;
				PlConfigurarGestion(eGestionPropietariMascotas.Propietario);
				return;
			}
			// The order matters. The owner is read first, then the pet list settles atrMascota,
			// and only then does Mascota mode load the pet by that id.
			PlCargarInformacionPropietario();
			PlCargarListadoMascotas();
			PlConfigurarGestion(atrBanderaMascota ? eGestionPropietariMascotas.Mascota : eGestionPropietariMascotas.Propietario);
		}

		private bool FlValidaPropietario()
		{
			// Only the first name is required; every other owner field may be saved empty.
			if (txtNombre.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Favor de capturar el nombre del propietario", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			if (!FlValidaPropietario())
			{
				return;
			}
			// cNombre_Completo joins the three trimmed parts with spaces and trims the result, so
			// a first name with both surnames empty gives just the first name. An empty birth date
			// is sent as the server's current date, and an empty photo as null.
			E_Propietarios propietario = new E_Propietarios
			{
				nPropietario = atrPropietario,
				cNombre = txtNombre.Text.Trim(),
				cApellidoPaterno = txtApPaterno.Text.Trim(),
				cApellidoMaterno = txtApMaterno.Text.Trim(),
				cNombre_Completo = (txtNombre.Text.Trim() + " " + txtApPaterno.Text.Trim() + " " + txtApMaterno.Text.Trim()).Trim(),
				nTipoDocumento = Convert.ToInt32(ClsHerramientas.PgEsNull(cbTipoDocumento.SelectedValue)),
				cDocumento = txtDocumento.Text.Trim(),
				nSexo = Convert.ToInt32(ClsHerramientas.PgEsNull(cbSexo.SelectedValue)),
				dFechaNacimiento = dtpFechaNacimiento.EditValue == null ? clsLeer.PgObtenFechaActualServidor().Date : dtpFechaNacimiento.DateTime,
				cDireccion = txtDomicilio.Text.Trim(),
				cFotoPropietario = pbFotoPropietario.Image == null ? null : ClsHerramientas.ImagenToByte(pbFotoPropietario.Image),
				cEmail = txtCorreoElectronico.Text.Trim(),
				cTelefonoMovil = txtTelefono1.Text.Trim(),
				cTelefonoMovilAdicional = txtTelefono2.Text.Trim(),
				bActivo = checkActivo.Checked,
				cRazonSocial = txtRazonSocial.Text.Trim(),
				cDomicilioFiscal = txtDomicilioFiscal.Text.Trim(),
				cCodigoPostal = txtCodigoPostal.Text.Trim(),
				cRFC = txtRFC.Text.Trim(),
				nRegimenFiscal = Convert.ToInt32(ClsHerramientas.PgEsNull(cbRegimenFiscal.SelectedValue))
			};
			// The returned row carries the owner's id. Keeping it means later saves, the pet list
			// and new pets all use this owner.
			DataTable dataTable = new N_Propietarios().GuardarPropietario(propietario);
			atrPropietario = Convert.ToInt64(dataTable.Rows[0]["nPropietario"]);
			atrcPropietario = propietario.cNombre_Completo;
			MessageBox.Show("La información del propietario se guardó correctamente", "Propietario", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Un propietario nuevo sigue con el registro de su primera mascota.
			if (atrNuevo)
			{
				atrNuevo = false;
				BtnMascota.Enabled = true;
				btnCerrar.Visible = false;
				btnContinuarPropietario.Visible = true;
			}
		}

		private void btnContinuarPropietario_Click(object sender, EventArgs e)
		{
			btnContinuarPropietario.Visible = false;
			btnCerrar.Visible = true;
			// Restores the Close button and moves straight into registering the first pet.
			PlConfigurarGestion(eGestionPropietariMascotas.RegistroMascota);
		}

		private void btnPropietario_Click(object sender, EventArgs e)
		{
			PlConfigurarGestion(eGestionPropietariMascotas.Propietario);
		}

		private void BtnMascota_Click(object sender, EventArgs e)
		{
			// An owner with no pets goes straight to registration; otherwise the pet selected in
			// cbMascotas is shown.
			PlConfigurarGestion(cbMascotas.Items.Count == 0 ? eGestionPropietariMascotas.RegistroMascota : eGestionPropietariMascotas.Mascota);
		}

		private void btnDatosGenerales_Click(object sender, EventArgs e)
		{
			// Returns from a hosted screen to the pet data tab and reloads the counts and the
			// timeline.
			tcDatos.SelectedTab = tpMascotasDatos;
			PlCargarConteoTransaccionesMascotas(this);
			PlCargarHistorialMascota();
		}

		private void cbMascotas_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The chosen pet becomes atrMascota before the mode reloads, so every loader reads the
			// new pet. SelectionChangeCommitted fires only on user choices, so the SelectedValue
			// assignment in PlCargarListadoMascotas does not re-enter here.
			atrMascota = Convert.ToInt64(cbMascotas.SelectedValue);
			PlConfigurarGestion(eGestionPropietariMascotas.Mascota);
		}

		private void cbEcpecie_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Refills the breeds for the new species and clears the breed, so no breed from
			// another species stays selected.
			clsLeer.PgLlenarSearchLookUpEditDataTable(cbRaza, N_Mascotas.ObtenerListadoRazas(Convert.ToInt32(cbEcpecie.SelectedValue)), "nRaza", "cDescripcion", false);
			cbRaza.EditValue = null;
		}

		private void btnNuevaMascota_Click(object sender, EventArgs e)
		{
			PlConfigurarGestion(eGestionPropietariMascotas.RegistroMascota);
		}

		private bool FlValidaMascota()
		{
			if (txtNombreMascota.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Favor de capturar el nombre de la mascota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// A null breed converts to 0, so an empty breed fails this check the same way as a
			// missing species or sex.
			if (cbEcpecie.SelectedValue == null || Convert.ToInt32(cbRaza.EditValue ?? 0) == 0 || cbSexoMascota.SelectedValue == null)
			{
				MessageBox.Show("Favor de seleccionar la especie, la raza y el sexo de la mascota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		/// <summary>
		/// En consulta habilita la edicion de la mascota; en edicion o registro la guarda.
		/// </summary>
		private void btnModificarMascota_Click(object sender, EventArgs e)
		{
			// The same button serves two steps. The first click only unlocks the fields, and the
			// next click validates and saves.
			if (!gbMascota.Enabled)
			{
				PlHabilitarEdicionMascota();
				return;
			}
			if (!FlValidaMascota())
			{
				return;
			}
			// A new pet is sent with id 0 and an existing one with atrMascota. An empty weight
			// goes through PgEsNull before the decimal conversion.
			E_Mascotas mascota = new E_Mascotas
			{
				nMascota = atrNuevaMascota ? 0L : atrMascota,
				nPorpietario = atrPropietario,
				cNombreMascota = txtNombreMascota.Text.Trim(),
				cNHC = txtNHC.Text.Trim(),
				cColorMascota = txtColorMascota.Text.Trim(),
				nTamaño = Convert.ToInt32(ClsHerramientas.PgEsNull(cbTamaño.SelectedValue)),
				nEspecie = Convert.ToInt32(cbEcpecie.SelectedValue),
				nRaza = Convert.ToInt32(cbRaza.EditValue),
				nSexoMascota = Convert.ToInt32(cbSexoMascota.SelectedValue),
				dFechaNacimiento = dtpFNacimientoMascotas.DateTime,
				cFotoMascota = pbMascota.Image == null ? null : ClsHerramientas.ImagenToByte(pbMascota.Image),
				nPeso = Convert.ToDecimal(ClsHerramientas.PgEsNull(txtPeso.EditValue)),
				bPedigri = checkPedigri.Checked,
				bAptoAlimento = checkAptoParaConsumo.Checked,
				bActivo = checkActivoMascota.Checked,
				Esterilizado = checkEsterilizado.Checked,
				cUsuarioModificacion = atrUsuarioMovimiento
			};
			DataTable dataTable = new N_Mascotas().GuardarMascota(mascota, atrUsuarioMovimiento);
			// The saved pet's id comes back in the result. The list reload then reselects it, and
			// Mascota mode clears atrNuevaMascota and returns the form to view state.
			atrMascota = Convert.ToInt64(dataTable.Rows[0]["nMascota"]);
			MessageBox.Show("La información de la mascota se guardó correctamente", "Mascota", MessageBoxButtons.OK, MessageBoxIcon.Information);
			PlCargarListadoMascotas();
			PlConfigurarGestion(eGestionPropietariMascotas.Mascota);
		}

		/// <summary>
		/// Regresa la imagen que se elija de un archivo, o null si se cancela.
		/// </summary>
		private Image FlSeleccionarImagen()
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "Imágenes (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
				if (ofd.ShowDialog(this) != DialogResult.OK)
				{
					return null;
				}
				// Reading the bytes first builds the image from memory, so the returned image
				// keeps no handle on the chosen file.
				return Image.FromStream(new MemoryStream(File.ReadAllBytes(ofd.FileName)));
			}
		}

		private void btnFotoPropietario_Click(object sender, EventArgs e)
		{
			Image imagen = FlSeleccionarImagen();
			if (imagen != null)
			{
				// Cancelling the dialog returns null and leaves the current photo in place.
				pbFotoPropietario.Image = imagen;
			}
		}

		private void pbFotoPropietario_Click(object sender, EventArgs e)
		{
			// Clicking the owner's picture does the same as its photo button.
			btnFotoPropietario_Click(sender, e);
		}

		private void btnModificarFotoMascota_Click(object sender, EventArgs e)
		{
			Image imagen = FlSeleccionarImagen();
			if (imagen != null)
			{
				pbMascota.BackgroundImage = null;
				pbMascota.Image = imagen;
			}
		}

		private void pbMascota_Click(object sender, EventArgs e)
		{
			// The pet's picture is clickable only while editing, when the change-photo button is
			// enabled.
			if (btnModificarFotoMascota.Enabled)
			{
				btnModificarFotoMascota_Click(sender, e);
			}
		}

		private void btnTomarFoto_Click(object sender, EventArgs e)
		{
			// A null result leaves the current photo unchanged; otherwise the placeholder
			// background is cleared so it cannot show behind the new image.
			Image imagen = clsCamara.PgTomarFoto(this);
			if (imagen != null)
			{
				pbMascota.BackgroundImage = null;
				pbMascota.Image = imagen;
			}
		}

		/// <summary>
		/// La edad en años y meses desde la fecha de nacimiento.
		/// </summary>
		private void PlMostrarEdadMascota()
		{
			if (dtpFNacimientoMascotas.EditValue == null)
			{
				lblEdadMascota.Text = string.Empty;
				return;
			}
			DateTime dHoy = DateTime.Today;
			// Counts whole months and takes one off when today's day is before the birth day. For
			// example, born on the 20th of month 5 and measured on the 10th of month 3, three
			// years later: 36 + 3 − 5 = 34, minus 1 = 33, which shows "2 años 9 meses".
			int nMeses = (dHoy.Year - dtpFNacimientoMascotas.DateTime.Year) * 12 + dHoy.Month - dtpFNacimientoMascotas.DateTime.Month;
			if (dHoy.Day < dtpFNacimientoMascotas.DateTime.Day)
			{
				nMeses--;
			}
			// A birth date in the future would give a negative count, so the age shows as 0 years
			// 0 months.
			nMeses = Math.Max(nMeses, 0);
			lblEdadMascota.Text = nMeses / 12 + " años " + nMeses % 12 + " meses";
		}

		private void dtpFNacimientoMascotas_EditValueChanged(object sender, EventArgs e)
		{
			PlMostrarEdadMascota();
		}

		private void dtpFNacimientoMascotas_TextChanged(object sender, EventArgs e)
		{
			// Also runs on TextChanged so the age follows text typed into the editor, not only
			// values committed to it.
			PlMostrarEdadMascota();
		}

		private void dtpFNacimientoMascotas_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete empties the date, which through EditValueChanged also blanks the age.
			if (e.KeyCode == Keys.Delete)
			{
				dtpFNacimientoMascotas.EditValue = null;
			}
		}

		/// <summary>
		/// El peso de una mascota ya registrada se cambia con frmActualizarPesoMascota.
		/// </summary>
		private void txtPeso_Click(object sender, EventArgs e)
		{
			// A new pet, or no pet, has its weight typed directly into the field, which
			// PlHabilitarEdicionMascota left editable.
			if (atrNuevaMascota || atrMascota == 0L)
			{
				return;
			}
			frmActualizarPesoMascota frm = new frmActualizarPesoMascota(atrPropietario, atrMascota, atrUsuarioMovimiento);
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				// After OK the weight is read back from the database rather than from the dialog,
				// so the field shows what was stored.
				txtPeso.Text = Convert.ToString(N_Mascotas.ObtenMascotaPropietario(atrPropietario, atrMascota).Rows[0]["nPeso"]);
			}
			frm.Dispose();
		}

		/// <summary>
		/// Muestra dentro de la pantalla (tpContenedor) el formulario sin borde que se le da.
		/// </summary>
		private void PlMostrarEnContenedor(Form frm)
		{
			foreach (Control control in pnlContenedor.Controls)
			{
				control.Dispose();
			}
			pnlContenedor.Controls.Clear();
			// A Form has to stop being top-level before it can be added to another control's
			// Controls. It is docked to fill the container panel.
			frm.TopLevel = false;
			frm.Dock = DockStyle.Fill;
			pnlContenedor.Controls.Add(frm);
			// The container tab is selected before Show, so the hosted form appears in the visible
			// tab.
			tcDatos.SelectedTab = tpContenedor;
			frm.Show();
		}

		/// <summary>
		/// Abre el expediente de la mascota del tipo del boton y actualiza los conteos.
		/// </summary>
		private void PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas eRegistro, Guna2Button btnRegistro)
		{
			// Counts are refreshed first. The record screen then gets the pet, the owner, and the
			// clicked button's own text and image.
			PlCargarConteoTransaccionesMascotas(this);
			PlMostrarEnContenedor(new frmRegistroMascotas(atrMascota, atrPropietario, btnRegistro.Text, eRegistro, btnRegistro.Image, atrEstablecimiento, atrUsuarioMovimiento, txtNombreMascota.Text.Trim()));
		}

		private void btnConsultas_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Consultas, btnConsultas);
		}

		private void btnVacunaciones_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Vacunas, btnVacunaciones);
		}

		private void btnFormulasMedicas_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.FormulasMedicas, btnFormulasMedicas);
		}

		private void btnDesparasitaciones_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Desparasitaciones, btnDesparasitaciones);
		}

		private void btnHospitalizaciones_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Hospitalizaciones, btnHospitalizaciones);
		}

		private void btnOrdenes_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Ordenes, btnOrdenes);
		}

		private void btnExamenLaboratorio_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.ExamenesDeLaboratorio, btnExamenLaboratorio);
		}

		private void btnImagenesDiagnosticas_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.ImagenesDiagnosticas, btnImagenesDiagnosticas);
		}

		private void btnPeluqueriaYSpa_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.PeluqueriaYSpa, btnPeluqueriaYSpa);
		}

		private void btnGuarderia_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Guarderia, btnGuarderia);
		}

		private void btnCirugias_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Cirugias, btnCirugias);
		}

		private void btnRemisiones_Click(object sender, EventArgs e)
		{
			PlAbrirRegistroMascota(frmRegistroMascotas.eRegistroMascotas.Remisiones, btnRemisiones);
		}

		/// <summary>
		/// Las citas de esta mascota (bGeneral false), dentro de la pantalla.
		/// </summary>
		private void btnNuevaCita_Click(object sender, EventArgs e)
		{
			// Appointments open inside the container for this pet and owner, with false as the
			// last argument.
			PlMostrarEnContenedor(new frmCitas(atrEstablecimiento, atrMascota, atrPropietario, atrUsuarioMovimiento, false));
		}

		private void btnPuntoDeVenta_Click(object sender, EventArgs e)
		{
			// A modal sale for this owner and pet, disposed when the dialog closes.
			using (frmRegistrarVenta frm = new frmRegistrarVenta(atrUsuarioMovimiento, atrEstablecimiento, atrPropietario, atrMascota)) frm.ShowDialog(this);
		}

		private void btnHistorialVentas_Click(object sender, EventArgs e)
		{
			using (frmHistorialVentas frm = new frmHistorialVentas(atrUsuarioMovimiento, atrEstablecimiento, atrPropietario, atrMascota)) frm.ShowDialog(this);
		}

		private void btnCertificadoDeSalud_Click(object sender, EventArgs e)
		{
			xrCertificadoSalud reporte = new xrCertificadoSalud();
			reporte.Parameters["nMascota"].Value = atrMascota;
			reporte.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
			reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
			// With RequestParameters false, the preview uses the values set here without prompting
			// the user for them.
			reporte.RequestParameters = false;
			reporte.ShowPreviewDialog();
		}

		private void btnCartaResponsiva_Click(object sender, EventArgs e)
		{
			xrCartaResponsiva reporte = new xrCartaResponsiva();
			reporte.Parameters["nMascota"].Value = atrMascota;
			reporte.Parameters["nUsuarioMovimiento"].Value = atrUsuarioMovimiento;
			reporte.Parameters["nEstablecimiento"].Value = atrEstablecimiento;
			// Unlike the health certificate, the letter also takes the owner's full name.
			reporte.Parameters["cPropietario"].Value = atrcPropietario;
			reporte.RequestParameters = false;
			reporte.ShowPreviewDialog();
		}

		private void PlCargarNotas()
		{
			flpNotas.Controls.Clear();
			foreach (DataRow row in N_Propietarios.ObtenListadoNotasPropietarioMascotas(atrPropietario, atrMascota).Rows)
			{
				// Each note becomes one label showing its date, with the text on the next line.
				// MaximumSize caps the width at the panel width minus 25 and leaves the height
				// unlimited (0), so AutoSize wraps long notes.
				flpNotas.Controls.Add(new Label
				{
					AutoSize = true,
					MaximumSize = new Size(flpNotas.Width - 25, 0),
					Font = new Font("Segoe UI", 9f),
					Text = Convert.ToDateTime(row["dFechaRegistro"]).ToString("dd/MM/yyyy hh:mm tt") + "\n" + row["cNota"].ToString()
				});
			}
		}

		private void btnNotas_Click(object sender, EventArgs e)
		{
			// BringToFront puts the notes panel above the controls it overlaps before the notes
			// are loaded.
			pnlNotas.Visible = true;
			pnlNotas.BringToFront();
			PlCargarNotas();
		}

		private void btnGuardarNota_Click(object sender, EventArgs e)
		{
			if (meNota.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Favor de capturar la nota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The note is sent with id 0 together with this owner and pet. The box is then emptied
			// and the list reloaded so the new note shows.
			N_Propietarios.GuardaNotasPropietarioMascota(0L, meNota.Text.Trim(), atrPropietario, atrMascota);
			meNota.Text = string.Empty;
			PlCargarNotas();
		}

		private void btnCerrarNotas_Click(object sender, EventArgs e)
		{
			pnlNotas.Visible = false;
		}

		private void btnAbrirWhatsApp_Click(object sender, EventArgs e)
		{
			// Opens the WhatsApp dialog for the first phone with a greeting of "Hola " plus the
			// owner's full name.
			using (frmEnviarWhatsAppPropietario frm = new frmEnviarWhatsAppPropietario(txtTelefono1.Text.Trim(), frmEnviarWhatsAppPropietario.tipoMensaje.Otro, "Hola " + atrcPropietario)) frm.ShowDialog(this);
		}

		private void txtAbrirWhatsAppTelefono2_Click(object sender, EventArgs e)
		{
			// Same as the first-phone button, but uses the second phone number.
			using (frmEnviarWhatsAppPropietario frm = new frmEnviarWhatsAppPropietario(txtTelefono2.Text.Trim(), frmEnviarWhatsAppPropietario.tipoMensaje.Otro, "Hola " + atrcPropietario)) frm.ShowDialog(this);
		}

		private void btnCerrar_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
