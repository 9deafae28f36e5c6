/*
 * Checks the login query directly. The admin/admin pair returns exactly one row, and a wrong clave
 * returns an empty table.
 */
using EvvoNor.Negocio;
using System.Data;
using Xunit;

namespace EvvoNor.Tests
{
    public class InicioSesionTests
    {
        [Fact]
        public void ClaveCorrectaDaElUsuarioYClaveErroneaNinguno()
        {
            N_InicioSesion nInicioSesion = new N_InicioSesion();

            DataTable dtUsuario = nInicioSesion.ObtenUsuarioInicioSesion("admin", "admin");
            Assert.Single(dtUsuario.Rows);
            // Assert.Equal compares the boxed column value with a boxed int, so this passes only
            // when the column comes back as Int32; a long 1 would not be equal.
            Assert.Equal(1, dtUsuario.Rows[0]["nUsuario"]);
            Assert.Equal(1, dtUsuario.Rows[0]["nEstablecimiento"]);
            Assert.Equal("Administrador del Sistema", dtUsuario.Rows[0]["cNombreYApellidos"]);

            Assert.Empty(nInicioSesion.ObtenUsuarioInicioSesion("admin", "otra").Rows);
        }
    }
}
