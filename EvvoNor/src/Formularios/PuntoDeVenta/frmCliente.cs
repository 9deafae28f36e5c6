/*
 * Lets the user pick an owner-and-pet pairing from a searchable list, save it against a folio and
 * establishment, and hand the result back. The constructor stores the record keys and the current
 * pairing. Load fills the lookup and preselects that pairing. The save click validates the choice,
 * writes it through the sales or quotes layer, reads the owner and pet names from the lookup's
 * table, then closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Clases;
using EvvoNor.Negocio;

namespace EvvoNor.Formularios.PuntoDeVenta
{
    /// <summary>
    /// Cambia el propietario y la mascota de una venta o de una cotizacion (nFolio es el numero de
    /// una o de otra segun eTipoPantalla).
    /// </summary>
    public partial class frmCliente : Form
    {
        public enum eTipoPantalla
        {
            Ventas = 1,
            Cotizaciones = 2
        }

        long atrFolio;
        int atrEstablecimiento;
        long atrPropietario;
        int atrUsuarioMovimiento;
        eTipoPantalla atrTipoPantalla;

        /// <summary>
        /// Lo elegido, para que quien abre la pantalla refresque sus datos al regresar OK.
        /// </summary>
        public string atrcPropietario = string.Empty;
        public string atrcMascota = string.Empty;
        public string atrPropietarioMascota;

        public frmCliente(long nFolio, int nEstablecimiento, long nPropietario, string cPropietarioMascota, int nUsuarioMovimiento, eTipoPantalla eTipo)
        {
            InitializeComponent();
            atrFolio = nFolio;
            atrEstablecimiento = nEstablecimiento;
            atrPropietario = nPropietario;
            atrPropietarioMascota = cPropietarioMascota;
            atrUsuarioMovimiento = nUsuarioMovimiento;
            atrTipoPantalla = eTipo;
        }

        private void frmCliente_Load(object sender, EventArgs e)
        {
            clsLeer.PgLlenarSearchLookUpEditDataTable(slueCliente, N_Mascotas.ObtenerMascotasPropietarios(), "Propietario_Mascota", "Propietario", false);
            // Preselects the incoming pairing string; the save click later reads the same value
            // back through EditValue.
            slueCliente.EditValue = atrPropietarioMascota;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // When nothing is selected, the user is warned and the form stays open, so nothing is
            // saved and the public fields are unchanged.
            if (slueCliente.EditValue == null || slueCliente.Text == string.Empty)
            {
                MessageBox.Show("Favor de seleccionar un cliente", "Cliente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string cPropietarioMascota = slueCliente.EditValue.ToString();
            // Any screen type other than Ventas goes to the quotes layer.
            if (atrTipoPantalla == eTipoPantalla.Ventas)
            {
                N_Ventas.GuardaPropietarioMascotaVenta(atrFolio, atrEstablecimiento, cPropietarioMascota, atrUsuarioMovimiento);
            }
            else
            {
                N_Cotizaciones.GuardaPropietarioMascotaCotizacion(atrFolio, atrEstablecimiento, cPropietarioMascota, atrUsuarioMovimiento);
            }

            // The names come from the lookup's own data table, from the row whose pairing key
            // equals the saved value, so no second query is made.
            DataRow drCliente = ((DataTable)slueCliente.Properties.DataSource).Select("Propietario_Mascota = '" + cPropietarioMascota + "'")[0];
            atrcPropietario = drCliente["cPropietario"].ToString();
            atrcMascota = drCliente["cMascota"].ToString();
            atrPropietarioMascota = cPropietarioMascota;
            // Setting OK tells the caller that the public fields now hold the new choice.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
