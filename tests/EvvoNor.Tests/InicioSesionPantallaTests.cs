/*
 * Drives the login form end to end on the shared UI thread. An empty user is refused with a
 * message and no main window opens. A wrong clave keeps the login visible. The pair admin/admin
 * opens frmPrincipal, which shows the user's full name while the login is hidden. Closing that
 * main window must also dispose the hidden login form.
 */
using EvvoNor.Formularios;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    public class InicioSesionPantallaTests
    {
        [Fact]
        public void UsuarioVacioSeRechazaYParCorrectoAbreLaVentanaPrincipal()
        {
            Pantalla.Ejecutar(() =>
            {
                frmInicioSesion frm = new frmInicioSesion();
                frm.Show();

                Pantalla.Control<TextBox>(frm, "txtClave").Text = "admin";
                // Only the clave is filled at this point, so the empty user field is what gets
                // refused.
                string cMensaje = Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnIngresar_Click"));
                Assert.Equal("Favor de teclear el usuario y la clave", cMensaje);
                Assert.Null(Pantalla.Abierta("frmPrincipal"));

                Pantalla.Control<TextBox>(frm, "txtUsuario").Text = "admin";
                Pantalla.Control<TextBox>(frm, "txtClave").Text = "otra";
                Assert.Equal("El usuario o la clave no son correctos", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnIngresar_Click")));
                Assert.True(frm.Visible);

                Pantalla.Control<TextBox>(frm, "txtClave").Text = "admin";
                Pantalla.Clic(frm, "btnIngresar_Click");
                Form frmPrincipal = Pantalla.Abierta("frmPrincipal");
                Assert.NotNull(frmPrincipal);
                Assert.Equal("Administrador del Sistema", Pantalla.Control<Label>(frmPrincipal, "lblUsuario").Text);
                Assert.False(frm.Visible);

                frmPrincipal.Close();
                Assert.True(frm.IsDisposed);
            });
        }
    }
}
