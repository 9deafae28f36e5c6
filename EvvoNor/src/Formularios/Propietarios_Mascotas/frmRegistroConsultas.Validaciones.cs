using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EvvoNor.Negocio;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;
using EvvoNor.Entidades;
using EvvoNor.Clases;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Newtonsoft.Json.Linq;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroConsultas : Form
    {
        /// <summary>
        /// Valida si el paciente tiene lo minimo indispensable para poder realizar la consulta IA
        /// </summary>
        /// <returns></returns>
        private bool FlValidaAntesDeConsultaIA()
        {
            // valido que la temperatura este vacía
            if (Convert.ToDecimal(ClsHerramientas.PgEsNull(txtTemperatura.Text)) == 0)
            {
                // A blank temperature goes through PgEsNull and is then compared as zero, so zero
                // itself is rejected like an empty field. Text that is not a number makes
                // Convert.ToDecimal throw rather than show this message.
                MessageBox.Show("favor de ingresar la temperatura de la mascota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 1;
                txtTemperatura.Focus();
                return false;
            }

            // valido que el motivo de consulta exista en alguna parte del expediente
            if (txtMotivo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de introducir un motivo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 0;
                // CheckOfButtons runs before btnConsultaGeneral is checked so that the general
                // consultation section ends up as the selected one and the field being reported is
                // visible.
                CheckOfButtons();
                btnConsultaGeneral.Checked = true;
                return false;
            }

            // valido que el examen fisico exista en alguna parte del expediente
            if (txtDetalles.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de introducir un detalle del examen", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 0;
                CheckOfButtons();
                btnConsultaGeneral.Checked = true;
                return false;
            }


            // si el listado de problemas esta vacio, no se puede hacer la consulta IA
            if (string.IsNullOrWhiteSpace(txtListadoProblemas.Text))
            {
                tcConsulta.SelectedIndex = 0;
                MessageBox.Show("favor de ingresar el listado de problemas", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // The weight is checked last, so a missing weight is only reported once reason, exam
            // details and problem list are all filled in.
            if (Convert.ToDecimal(ClsHerramientas.PgEsNull(txtPeso.Text)) == 0)
            {
                MessageBox.Show("favor de ingresar el peso de la mascota", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 1;
                txtPeso.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Metodo para validar la fraccion es con decimales o con / se puede utilizar ambas
        /// </summary>
        /// <param name="fraccion"></param>
        /// <returns></returns>
        private bool EsFraccionValida(string fraccion)
        {
            // Expresión regular para aceptar decimales o fracciones en el formato "ndecimal/cantidad" (donde "n" es opcional)
            string expresionRegular = @"^\d+(\.\d+)?(\/\d+(\.\d+)?){0,1}$";
            // Accepts a plain number or one number over another, each part optionally with
            // decimals: "2", "0.5", "1/2" and "1.5/2" pass. Commas, signs, spaces, a bare "/2" and
            // the empty string fail.
            return System.Text.RegularExpressions.Regex.IsMatch(fraccion, expresionRegular);
        }

        /// <summary>
        /// Metodo para avalidar antes de guardar
        /// </summary>
        private bool FlValidaAntesDeGuardar()
        {
            // valido que el motivo de consulta exista en alguna parte del expediente
            if (txtMotivo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de introducir un motivo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 0;
                CheckOfButtons();
                btnConsultaGeneral.Checked = true;
                return false;
            }

            // valido que el examen fisico exista en alguna parte del expediente
            if (txtDetalles.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Favor de introducir un detalle del examen", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 0;
                CheckOfButtons();
                btnConsultaGeneral.Checked = true;
                return false;
            }

            // valido que las indicaciones existan en alguna parte del expediente
            if (string.IsNullOrWhiteSpace(txtIndicaciones.Text))
            {
                MessageBox.Show("favor de ingresar indicaciones al medicamento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcConsulta.SelectedIndex = 0;
                CheckOfButtons();
                btnConsultaGeneral.Checked = true;
                return false;
            }


            // modifica el peso si es diferente en la mascota
            if (Convert.ToDecimal(ClsHerramientas.PgEsNull(txtPeso.Text.Trim())) != atrPesoMascota)
            {
                // Yes only sets atrActualizaPeso and the save goes on, No saves without touching
                // the stored weight, and Cancel sends the user back to the weight field. A blank
                // weight field counts as zero here, so it differs from any stored non-zero weight
                // and raises this question.
                var r = MessageBox.Show("El peso de la mascota es diferente al ingresado en esta consulta.\n¿Desea actualizar el peso de la mascota?", "Peso mascota", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes) atrActualizaPeso = true;
                else if (r == DialogResult.Cancel)
                {
                    tcConsulta.SelectedIndex = 1;
                    txtPeso.Focus();
                    return false;
                }
            }

            // Valido que existan los camppos en las columnas de cantidad 

            foreach (DataGridViewRow fila in dgvReceta.Rows)
            {
                // Every prescription row is checked, so one bad quantity blocks the whole save and
                // the message shows the first offending value. The cell value is used without a
                // null check.
                if (!EsFraccionValida(fila.Cells["cCantidad"].Value.ToString()))
                {
                    MessageBox.Show("Por favor, ingrese una cantidad válida.\n\n" +
                        "Valor inválido: " + fila.Cells["cCantidad"].Value.ToString(), "Error de Validación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Limpia el despliegue de la frjila del datagird receta
        /// </summary>
        private void PlLimpiarEditorMedicamentos()
        {
            dgvReceta.ClearSelection();

        }

        /// <summary>
        /// Genera el parrafo de las intrugreciones por medicamento
        /// </summary>

        private string PlGeneraInstruccionesPorMedicamento(string cCantidad, string cUnidad, string cViaAdmin, string nFrecuencia, string cFrecuencia, string nDuracion, string cDuracion)
        {
            // Example: "1/2", "tableta", "oral", "8", "horas", "5", "dias" gives "1/2 TABLETA VIA
            // ORAL CADA 8 HORAS DURANTE 5 DIAS." in upper case, with the period added at the end.
            return ($"{cCantidad} {cUnidad} VIA {cViaAdmin} CADA {nFrecuencia} {cFrecuencia} DURANTE {nDuracion} {cDuracion}.").ToUpper();
        }

        private void PlPintarBordes(Guna.UI2.WinForms.Guna2ComboBox cb)
        {
            // A value of 1 or more counts as a real selection and gets a thick black border.
            // Anything lower goes back to gray, but the thickness set earlier is kept.
            if (Convert.ToInt32(cb.SelectedValue) >= 1)
            {
                cb.BorderColor = Color.Black;
                cb.BorderThickness = 2;
            }
            else
                cb.BorderColor = Color.Gray;
        }


        /// <summary>
        /// Metodo para validar si el producto maneja lotes y tiene alguna seleccionada
        /// </summary>
        /// <returns></returns>
        private bool FlValidaSiTieneLote()
        {

            // No lot check is made here, so every caller gets true.
            return true;

        }

        /// <summary>
        /// Carga la informacion de la mascota
        /// </summary>
        private void PlCargarInformacionMascota()
        {
            DataTable dtMascota = N_Mascotas.ObtenMascotaPropietario(atrPropietario, atrMascota);

            // When the pet and owner pair returns no row, the stored details and atrPesoMascota
            // keep their previous values.
            if (dtMascota.Rows.Count == 0)
            {
                return;
            }

            atrNombreMascota = dtMascota.Rows[0]["cNombreMascota"].ToString();
            atrTelefonoPropietario = dtMascota.Rows[0]["cTelefonoMovil"].ToString();
            atrcEspecie = dtMascota.Rows[0]["cEspecie"].ToString();
            atrcRaza = dtMascota.Rows[0]["cRaza"].ToString();
            atrcEdad = dtMascota.Rows[0]["cEdad"].ToString();
            // This stored weight is what FlValidaAntesDeGuardar compares the consultation weight
            // against. A null nPeso would make this conversion throw.
            atrPesoMascota = Convert.ToDecimal(dtMascota.Rows[0]["nPeso"]);
            // The pet's name is appended to the title, so each call to this method adds it again.
            this.Text += atrNombreMascota;


        }

    }
}
