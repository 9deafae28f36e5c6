/*
 * Login flow: checks that both fields are filled, asks N_InicioSesion for a row matching usuario
 * and clave, and on a match hands that row's ids and names to frmPrincipal. The Ingresar button
 * and Enter in the clave box run the same routine.
 */
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Formularios
{
    /// <summary>
    /// Inicio de sesion: con un usuario y una clave validos abre la ventana principal.
    /// </summary>
    public partial class frmInicioSesion : Form
    {
        public frmInicioSesion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Usuario is trimmed before the check, so spaces alone count as empty; clave is checked as
        /// typed.
        /// </summary>
        private bool FlValidaAntesDeIngresar()
        {
            if (txtUsuario.Text.Trim() == string.Empty || txtClave.Text == string.Empty)
            {
                MessageBox.Show("Favor de teclear el usuario y la clave", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void PlIniciarSesion()
        {
            if (!FlValidaAntesDeIngresar())
            {
                return;
            }

            N_InicioSesion nInicioSesion = new N_InicioSesion();
            // Clave goes through untrimmed; only the first returned row is used.
            DataTable dtUsuario = nInicioSesion.ObtenUsuarioInicioSesion(txtUsuario.Text.Trim(), txtClave.Text);

            if (dtUsuario.Rows.Count == 0)
            {
                MessageBox.Show("El usuario o la clave no son correctos", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Only the clave is cleared, so the user can retype it without re-entering
                // usuario.
                txtClave.Text = string.Empty;
                txtClave.Focus();
                return;
            }

            // All four columns must exist in the row; Convert.ToInt32 throws on a DBNull id.
            frmPrincipal frmPrincipal = new frmPrincipal(
                Convert.ToInt32(dtUsuario.Rows[0]["nUsuario"]),
                Convert.ToInt32(dtUsuario.Rows[0]["nEstablecimiento"]),
                dtUsuario.Rows[0]["cNombreYApellidos"].ToString(),
                dtUsuario.Rows[0]["cEstablecimiento"].ToString());
            // Al cerrar la ventana principal termina el programa.
            frmPrincipal.FormClosed += (s, e) => this.Close();
            // Hidden rather than closed, so this form stays alive until frmPrincipal's FormClosed
            // handler closes it.
            this.Hide();
            frmPrincipal.Show();
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            PlIniciarSesion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PlIniciarSesion();
            }
        }
    }
}
