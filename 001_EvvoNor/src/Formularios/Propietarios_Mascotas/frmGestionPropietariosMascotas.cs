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
using EvvoNor.Formularios.Atenciones_Medicas.Ordenes;
using EvvoNor.Formularios.CatalogosMaestros;
using EvvoNor.Formularios.Expedientes.Consultas;
using EvvoNor.Formularios.Expedientes.Cuestionarios;
using EvvoNor.Formularios.Expedientes.FormulasMedicas;
using EvvoNor.Formularios.HistorialMedico.Hospitalizaciones;
using EvvoNor.Formularios.HistorialMedico.Vacunaciones;
using EvvoNor.Formularios.SPA_Guarderias;
using EvvoNor.Formularios.VentasPuntoDeVenta;
using EvvoNor.Vistas;
using EvvoNor;
using EvvoNor.Clases;
using EvvoNor.Formularios;
using EvvoNor.Formularios.Consultas;
using EvvoNor.Formularios.Descargas;
using EvvoNor.Formularios.Trasferencias;
using EvvoNor.Negocio;
using RestSharp;
using RestSharp.Authenticators;

namespace EvvoNor.Formularios.Propietarios_Mascotas;

public partial class frmGestionPropietariosMascotas : Form
	{
		private bool atrNuevo;

		private bool atrNuevaMascota;

		/// <summary>
		/// Static, so every open instance of this form shares it, and the static count loader reads
		/// it. Opening a second form overwrites the owner the first one uses.
		/// </summary>
		public static long atrPropietario;

		private int atrUsuarioMovimiento;

		/// <summary>
		/// Static like atrPropietario and shared the same way. PlCargarConteoTransaccionesMascotas
		/// reads it to pick the pet whose counts are shown.
		/// </summary>
		public static long atrMascota;

		private short atrFiltroActivo;

		private bool atrBanderaMascota;

		private int atrEstablecimiento;

		private string atrcPropietario;

		private bool atrBanderaSeccionPropietario;

		/// <summary>
		/// Win32 message for turning a window's redrawing on or off, sent through SendMessage.
		/// </summary>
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
		/// Only stores the arguments. Nothing is loaded here. Because atrPropietario and atrMascota
		/// are static, constructing the form also replaces them for any other instance.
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
			// Resets to the default picture and clears the previous photo first, so an owner
			// without a photo does not keep showing the last one.
			pbFotoPropietario.BackgroundImage = EvvoNor.Properties.Resources.usuario;
			pbFotoPropietario.Image = null;
			DataTable dataTable = N_Propietarios.ObtenerPropietarios("", "", atrPropietario, "", atrFiltroActivo);
			// With no row there is nothing to show, so the form closes. The return is needed
			// because every line below reads Rows[0].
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
			// Convert.ToDateTime throws on a DBNull birth date. Unlike the pet's birth date, this
			// one is not checked first.
			dtpFechaNacimiento.EditValue = Convert.ToDateTime(dataTable.Rows[0]["dFechaNacimiento"]);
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
			// The regimen value goes through PgEsNull before conversion. Convert.ToInt32 needs
			// whatever it returns to be numeric.
			cbRegimenFiscal.SelectedValue = Convert.ToInt32(ClsHerramientas.PgEsNull(dataTable.Rows[0]["nRegimenFiscal"]));
			// A DBNull column turns into an empty string here. That leaves the label as it was
			// when the record was never modified.
			string obj = dataTable.Rows[0]["dFechaModificacion"].ToString();
			if (obj != string.Empty)
			{
				// hh with tt gives a 12-hour clock, so 14:05 shows as 02:05 plus the culture's PM
				// designator.
				lblFechaModificacion.Text = Convert.ToDateTime(obj).ToString("dd/MM/yyyy hh:mm tt");
			}
			// The empty-string check catches DBNull. Any other value is cast to byte[], so the
			// column must hold raw image bytes.
			dynamic obj2 = dataTable.Rows[0]["cFotoPropietario"].ToString();
			if (obj2.ToString() != string.Empty)
			{
				// The stream is left open on purpose. GDI+ needs the source stream to stay alive
				// for as long as the Image made from it is used.
				MemoryStream stream = new MemoryStream((byte[])dataTable.Rows[0]["cFotoPropietario"]);
				pbFotoPropietario.Image = Image.FromStream(stream);
			}
		}
		/// <summary>
		/// Static, so it can refresh a given form from outside. It works on the static owner and
		/// pet ids, not on anything stored in form.
		/// </summary>
		public static void PlCargarConteoTransaccionesMascotas(frmGestionPropietariosMascotas form)
		{
			DataTable dataTable = N_Mascotas.ObtenConteoTransaccionesMascotas(frmGestionPropietariosMascotas.atrPropietario, frmGestionPropietariosMascotas.atrMascota);
			// An empty result leaves every count label with whatever text it already had.
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			foreach (DataRow row in dataTable.Rows)
			{
				// Each row is matched by its transaction name. Names not listed are ignored, and a
				// type with no row keeps its previous label text. If a name is repeated, the last
				// row wins.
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

		/// <summary>
		/// Fills the pet section for atrPropietario and atrMascota. With no matching row it returns
		/// early, leaving the fields, status label and buttons as they were.
		/// </summary>
		private void PlCargarInformacionMascotas()
		{
			// Clears the previous pet's photo before the lookup, so it is gone even when no row
			// comes back.
			pbMascota.Image = null;
			DataTable dataTable = N_Mascotas.ObtenMascotaPropietario(atrPropietario, atrMascota);
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			txtNombreMascota.Text = dataTable.Rows[0]["cNombreMascota"].ToString();
			txtNHC.Text = dataTable.Rows[0]["cNHC"].ToString();
			cbEcpecie.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nEspecie"]);
			// The breed list depends on the species, so it is filled for the selected species
			// first. Setting cbRaza.EditValue only finds its item after this load.
			clsLeer.PgLlenarSearchLookUpEditDataTable(cbRaza, N_Mascotas.ObtenerListadoRazas(Convert.ToInt32(cbEcpecie.SelectedValue)), "nRaza", "cDescripcion", false);
			cbRaza.EditValue = Convert.ToInt32(dataTable.Rows[0]["nRaza"]);
			cbSexoMascota.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nSexoMascota"]);
			// The birth date may be missing. The guard keeps the editor from being handed a
			// DBNull, and the previous value stays in that case.
			if (dataTable.Rows[0]["dFechaNacimiento"] != DBNull.Value)
			{
				dtpFNacimientoMascotas.EditValue = Convert.ToDateTime(dataTable.Rows[0]["dFechaNacimiento"]);
			}
			// Convert.ToString turns a DBNull weight or color into an empty string instead of
			// throwing.
			txtPeso.Text = Convert.ToString(dataTable.Rows[0]["nPeso"]);
			txtColorMascota.Text = Convert.ToString(dataTable.Rows[0]["cColor"]);
			// Convert.ToInt32 and Convert.ToBoolean on this line and those below throw on DBNull,
			// so these columns must always be filled.
			cbTamaño.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["nTamaño"]);
			checkPedigri.Checked = Convert.ToBoolean(dataTable.Rows[0]["bPedigri"]);
			checkAptoParaConsumo.Checked = Convert.ToBoolean(dataTable.Rows[0]["bAptoAlimento"]);
			checkActivoMascota.Checked = Convert.ToBoolean(dataTable.Rows[0]["bActivo"]);
			checkEsterilizado.Checked = Convert.ToBoolean(dataTable.Rows[0]["bEsterilizado"]);
			lblFechaCreacion.Text = Convert.ToDateTime(dataTable.Rows[0]["dFechaRegistro"]).ToString("dd/MM/yyyy hh:mm tt");
			// Read now, but shown only after the last-visit date is handled. It writes the same
			// lblFechaModificacion that the owner load uses, so the pet's date replaces the
			// owner's.
			string obj = dataTable.Rows[0]["dFechaModificacion"].ToString();
			DateTime dateTime = Convert.ToDateTime(dataTable.Rows[0]["dFechaUltimaVisita"]);
			// 1 January 1900 is treated as "no visit". The label is then left unchanged, not
			// filled with that date.
			if (dateTime != new DateTime(1900, 1, 1))
			{
				lblUltimaVisita.Text = Convert.ToDateTime(dateTime).ToString("dd/MM/yyyy hh:mm tt");
			}
			if (obj != string.Empty)
			{
				lblFechaModificacion.Text = Convert.ToDateTime(obj).ToString("dd/MM/yyyy hh:mm tt");
			}
			// Same DBNull and byte[] rule as the owner photo. The default background is removed
			// only when a real photo exists.
			dynamic obj2 = dataTable.Rows[0]["cFotoMascota"].ToString();
			if (obj2.ToString() != string.Empty)
			{
				pbMascota.BackgroundImage = null;
				MemoryStream stream = new MemoryStream((byte[])dataTable.Rows[0]["cFotoMascota"]);
				pbMascota.Image = Image.FromStream(stream);
			}
			// Reaching this point means a pet was found, so the form switches to viewing mode and
			// enables the pet actions.
			lblStatus.Text = "Consultando";
			lblStatus.ForeColor = Color.DodgerBlue;
			pnlInformacionMascota.Enabled = true;
			btnNuevaMascota.Enabled = true;
			// New appointments are allowed only for a pet marked active. The other actions are
			// enabled for any loaded pet.
			btnNuevaCita.Enabled = checkActivoMascota.Checked;
			btnCertificadoDeSalud.Enabled = true;
			btnCartaResponsiva.Enabled = true;
			btnHistorialVentas.Enabled = true;
			btnNotas.Enabled = true;
		}
	}
