/*
 * Builds one card for a pet's history timeline. The constructor fills the labels with the caller's
 * text, date and transaction title, keeps the folio, owner, pet, establishment and user ids in
 * fields, and picks an icon by transaction kind. An inactive entry gets a pink background and
 * shows the cancelled label. Clicking the icon calls PlAbrirTransaccion with the stored kind and
 * ids, which opens the matching form modally and disposes it once it closes. Pet-record entries
 * and kinds with no case, such as Citas, open nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvvoNor.Clases;

namespace EvvoNor.Controles
{
    public partial class ctrlHistoriaConsulta : UserControl
    {
        // ctrlHistoriaConsulta
        eRegistroMascotas atrTransaccion;
        /// <summary>
        /// The ids below are only stored here and read again when the icon is clicked;
        /// establishment and user reach the forms from these fields rather than as parameters of
        /// PlAbrirTransaccion.
        /// </summary>
        long atrFolio;
        long atrPropietario;
        long atrMascota;
        int atrEstablecimiento;
        int atrUsuarioMovimiento;
        /// <summary>
        /// The caller must supply the display strings already formatted, because the constructor
        /// copies them into the labels unchanged.
        /// </summary>
        public ctrlHistoriaConsulta(eRegistroMascotas eTransaccion, string cTexto, string cFecha, string cTransaccion, bool bActivo, long nFolio, int nEstablecimiento, long nPropietario, long nMascota,int nUsuarioMovimiento)
        {
            InitializeComponent();

            // The body label is set to accept HTML strings in the designer, so tags such as <b> in
            // cTexto render as formatting rather than as literal text.
            lblTextoCuerpo.Text = cTexto;
            lblFechaHistorial.Text = cFecha;
            lblTransaccion.Text = cTransaccion;
            atrTransaccion = eTransaccion;

            atrFolio = nFolio;
            atrPropietario = nPropietario;
            atrMascota = nMascota;
            atrEstablecimiento = nEstablecimiento;
            atrUsuarioMovimiento = nUsuarioMovimiento;

            // A false bActivo marks the entry as cancelled; an active entry keeps the designer's
            // light blue background and the hidden status label.
            if (!bActivo)
            {
                BackColor = Color.MistyRose;
                lblStatusCancelado.Visible = true;
            }
            // Chooses the icon from the transaction kind, for example Vacunas shows the vaccine
            // circle image.
            switch (atrTransaccion)
            {
                case eRegistroMascotas.Consultas: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_consulta; break;
                case eRegistroMascotas.Vacunas: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_vacuna; break;
                case eRegistroMascotas.FormulasMedicas: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_formulas_medicas; break;
                case eRegistroMascotas.Desparasitaciones: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_desparasitacion; break;
                case eRegistroMascotas.Hospitalizaciones: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_hospitalizaciones; break;
                case eRegistroMascotas.Ordenes: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_ordenes; break;
                case eRegistroMascotas.ExamenesDeLaboratorio: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_examenes_laboratorio; break;
                case eRegistroMascotas.ImagenesDiagnosticas: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_imagenes_diagnosticas; break;
                case eRegistroMascotas.PeluqueriaYSpa: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_peluqueriaspa; break;
                case eRegistroMascotas.Guarderia: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_guarderia; break;
                case eRegistroMascotas.Cirugias: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_cirugias; break;
                case eRegistroMascotas.Remisiones: pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_remisiones; break;
                // Pet-record entries get an arrow cursor because PlAbrirTransaccion returns early
                // for this kind, so the icon opens nothing.
                case eRegistroMascotas.Registros_Mascota: pbImagenTransaccion.Cursor = Cursors.Arrow; pbImagenTransaccion.BackgroundImage = EvvoNor.Properties.Resources.circulo_registro; break;
                // Citas and any unlisted value leave the picture box with no background image
                // while its cursor stays the designer's hand.
                default: break;
            }
        }
        /// <summary>
        /// Maps the transaction kind to its form, building each form with the pet, owner, stored
        /// establishment and user, and the folio.
        /// </summary>
        void PlAbrirTransaccion(eRegistroMascotas nTransaccion, long nFolio, long nPropietario, long nMascota, string cMascota)
        {
            // Pet records have no form of their own, so the method returns before the switch.
            if (nTransaccion == eRegistroMascotas.Registros_Mascota) return;
            switch (nTransaccion)
            {
                case eRegistroMascotas.Consultas:
                    {
                        // Consultas is the only case whose form is built through a separate method
                        // instead of inline.
                        Formularios.Propietarios_Mascotas.frmRegistroConsultas frm = FlNuevaConsulta(nMascota, nPropietario, nFolio);
                        // ShowDialog blocks until the user closes the form, so the Dispose that
                        // follows runs only after the form is finished.
                        frm.ShowDialog();                      
                        frm.BringToFront();
                        frm.Dispose();

                    }
                    break;
                case eRegistroMascotas.Vacunas:
                    {
                        Formularios.Propietarios_Mascotas.frmVacunas frm = new Formularios.Propietarios_Mascotas.frmVacunas(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.FormulasMedicas:
                    {
                        Formularios.Propietarios_Mascotas.FormulasMedicas.frmFormulasMedicas frm = new Formularios.Propietarios_Mascotas.FormulasMedicas.frmFormulasMedicas(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.Desparasitaciones:
                    {
                        Formularios.Propietarios_Mascotas.Desparasitaciones.frmDesparasitaciones frm = new Formularios.Propietarios_Mascotas.Desparasitaciones.frmDesparasitaciones(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.Hospitalizaciones:
                    {
                        Formularios.Propietarios_Mascotas.Hospitalizaciones.frmGestionHospitalizaciones frm = new Formularios.Propietarios_Mascotas.Hospitalizaciones.frmGestionHospitalizaciones(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.Ordenes:
                    {
                        // From this case on, the forms also receive cMascota, which the click
                        // handler passes as an empty string.
                        Formularios.Propietarios_Mascotas.Ordenes.frmOrdenes frm = new Formularios.Propietarios_Mascotas.Ordenes.frmOrdenes(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.ExamenesDeLaboratorio:
                    {
                        Formularios.Propietarios_Mascotas.ExamenesLaboratorio.frmExamenesLaboratorio frm = new Formularios.Propietarios_Mascotas.ExamenesLaboratorio.frmExamenesLaboratorio(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota,nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;                
                case eRegistroMascotas.ImagenesDiagnosticas:
                    {
                        Formularios.Propietarios_Mascotas.ImagenesDiagnosticas.frmImagenesDiagnosticas frm = new Formularios.Propietarios_Mascotas.ImagenesDiagnosticas.frmImagenesDiagnosticas(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota, nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                    }
                    break;
                case eRegistroMascotas.PeluqueriaYSpa:
                    {
                        // This constructor takes two more integer arguments, passed here as 0 and
                        // 0.
                        Formularios.Propietarios_Mascotas.Peluqueria_Spa.frmPeluqueria_Spa frm = new Formularios.Propietarios_Mascotas.Peluqueria_Spa.frmPeluqueria_Spa(nMascota,nPropietario, atrEstablecimiento, atrUsuarioMovimiento,cMascota, nFolio, 0, 0);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                        break;
                    }
                case eRegistroMascotas.Guarderia:
                    {
                        Formularios.Propietarios_Mascotas.Guarderia.frmGuarderia frm = new Formularios.Propietarios_Mascotas.Guarderia.frmGuarderia(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota, nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                        break;
                    }
                case eRegistroMascotas.Cirugias:
                    {
                        Formularios.Propietarios_Mascotas.Cirugias.frmCirugias frm = new Formularios.Propietarios_Mascotas.Cirugias.frmCirugias(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota, nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                        break;
                    }
                case eRegistroMascotas.Remisiones:
                    {
                        Formularios.Propietarios_Mascotas.Remisiones.frmRemisiones frm=new Formularios.Propietarios_Mascotas.Remisiones.frmRemisiones(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, cMascota, nFolio);
                        frm.ShowDialog();
                        frm.BringToFront();
                        frm.Dispose();
                        
                    }
                    break;
            }
        }
        /// <summary>
        /// Mono arma cada clase que un metodo construye al compilar ese metodo, y no tiene las cajas
        /// WPF (ElementHost) de frmRegistroConsultas: construida aqui aparte, las demas tarjetas
        /// abren su registro en Mono.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Formularios.Propietarios_Mascotas.frmRegistroConsultas FlNuevaConsulta(long nMascota, long nPropietario, long nFolio)
        {
            // Combines the three arguments with the establishment and user fields kept by the
            // constructor.
            return new Formularios.Propietarios_Mascotas.frmRegistroConsultas(nMascota, nPropietario, atrEstablecimiento, atrUsuarioMovimiento, nFolio);
        }
        /// <summary>
        /// Wired to the icon's Click event in the designer.
        /// </summary>
        private void pbImagenTransaccion_Click(object sender, EventArgs e)
        {
            // Forwards the kind and ids kept by the constructor, so each card opens the record it
            // was built for.
            PlAbrirTransaccion(atrTransaccion, atrFolio, atrPropietario, atrMascota, "");
        }
        /// <summary>
        /// Values run from 1 to 14; Citas (11) has no case in either switch, so such a card has no
        /// icon and does nothing when clicked.
        /// </summary>
        public enum eRegistroMascotas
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
            Registros_Mascota = 12,
            Cirugias = 13,
            Remisiones = 14
        }
    }
}
