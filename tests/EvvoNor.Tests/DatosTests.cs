/*
 * Runs the business classes named N_* straight against the database, with no screens involved.
 * Each test saves through one class and reads the result back through the same class or a related
 * one. Most tests create their own rows with random names so that runs don't collide.
 * FlNuevoUsuario supplies fresh users with a given role for the user, role and specialty tests.
 */
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Capa de datos sin pantalla en este programa: cada N_* contra la base.
    /// </summary>
    public class DatosTests
    {
        /// <summary>
        /// Creates a user with a random 10-hex-digit login and a password encrypted by N_Usuarios,
        /// and returns the new nUsuario.
        /// </summary>
        private static int FlNuevoUsuario(int nRol)
        {
            string cUsuario = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            N_Usuarios usuarios = new N_Usuarios();
            DataTable dt = usuarios.GuardarUsuario(new E_Usuarios { nRol = nRol, cUsuario = cUsuario, cNombreYApellidos = "Prueba " + cUsuario, cClave = usuarios.ObtenClaveEncriptada("clave") });
            return Convert.ToInt32(dt.Rows[0]["nUsuario"]);
        }

        [Fact]
        public void UsuariosGuardaYNoDaPermisosQueNoTiene()
        {
            N_Usuarios usuarios = new N_Usuarios();
            int nUsuario = FlNuevoUsuario(2);
            Assert.StartsWith("Prueba u", usuarios.ObtenUsuario(nUsuario).Rows[0]["cNombreYApellidos"].ToString());
            // A new user with role 2 is neither an administrator nor allowed the cash-register
            // returns permission until that permission is granted.
            Assert.False(usuarios.EsUsuarioAdministrador(nUsuario));
            Assert.False(N_Usuarios.TienePermiso(nUsuario, N_Usuarios.CAJA_DEVOLUCIONES));

            Assert.True(usuarios.GuardarPermisoUsuario(nUsuario, N_Usuarios.CAJA_DEVOLUCIONES, true, 1));
            Assert.True(N_Usuarios.TienePermiso(nUsuario, N_Usuarios.CAJA_DEVOLUCIONES));
            Assert.True(usuarios.InactivarUsuario(nUsuario, 1));
            // An inactivated user must drop out of the list of user names.
            Assert.DoesNotContain(N_Usuarios.ObtenUsuariosNombre().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["nUsuario"]) == nUsuario);
        }

        [Fact]
        public void RolesDistingueAlAdministrador()
        {
            int nUsuario = FlNuevoUsuario(3);
            // User 1 is the administrator. A new user with role 3 only becomes one after being
            // given role 1.
            Assert.True(N_Roles.ValidaUsuarioAdministrador(1));
            Assert.False(N_Roles.ValidaUsuarioAdministrador(nUsuario));
            Assert.True(new N_Usuarios().GuardarRolUsuario(nUsuario, 1));
            Assert.True(N_Roles.ValidaUsuarioAdministrador(nUsuario));
        }

        [Fact]
        public void EstablecimientosGuardaYGuardaLaLicenciaSinValidarla()
        {
            // The new establishment's id comes back as a string and is converted before use.
            string nEstablecimiento = N_Establecimientos.GuardarEstablecimiento(1, new E_Establecimientos { cNombre = "Sucursal Norte", cAbreviatura = "NTE", cRFC = "XAXX010101000" });
            DataRow dr = new N_Establecimientos().ListarEstablecimientos(Convert.ToInt32(nEstablecimiento)).Rows[0];
            Assert.Equal("Sucursal Norte", dr["cNombre"]);
            // ExisteDatoTabla looks up a value in a given table and column. "NTE" was just saved
            // and "SUR" was not.
            Assert.True(N_Establecimientos.ExisteDatoTabla("NTE", "CTL_Establecimientos", "cAbreviatura"));
            Assert.False(N_Establecimientos.ExisteDatoTabla("SUR", "CTL_Establecimientos", "cAbreviatura"));
            // Sin nombre el procedimiento falla y la capa de datos lo devuelve como texto.
            Assert.StartsWith("Error", N_Establecimientos.GuardarEstablecimiento(1, new E_Establecimientos { cAbreviatura = "X" }));

            // The license key is stored as given, and reading the system information returns it
            // unchanged.
            N_Establecimientos.GuardarLS("CLAVE-DE-PRUEBA", 1, 1);
            Assert.Equal("CLAVE-DE-PRUEBA", new N_Establecimientos().ObtenInformacionSistema(1, 1).Rows[0]["cClaveLicencia"]);
            Assert.Equal("False", new N_Configuracion().ObtenValorParametroAdministrado("bPlanFacturacion"));
        }

        [Fact]
        public void ConfiguracionGuardaImpresorasMensajesYDesactivaSoloTablasQueExisten()
        {
            N_Configuracion configuracion = new N_Configuracion();
            // The five printer names are saved together. Afterwards the recipe printer column must
            // hold "Recetas".
            Assert.True(N_Configuracion.GuardarConfiguracionInformesImpresoras("PDF", "PDF", "Recetas", "Tickets", "Tickets"));
            Assert.Equal("Recetas", N_Configuracion.ObtenerListadoConfiguracionImpresoras().Rows[0]["cNombreImpRecetaConsulta"]);
            Assert.True(configuracion.GuardarMensajePersonalizadoTransaccion(2, "Vacuna pendiente", "Mañana toca vacuna"));
            Assert.Equal("Mañana toca vacuna", N_Configuracion.ObtenMensajePersonalizadoTransaccion(2).Rows[0]["cMensajeRecordatorioAnticipado"]);

            // Finds the FTP_hostname parameter through the paged listing, then reads it again by
            // its id.
            DataRow dr = N_Configuracion.ObtenerListadoConfiguracionAdministrada(1, false, 10, "FTP_hostname").Rows[0];
            Assert.Equal("127.0.0.1", N_Configuracion.ObtenenInformacionParametroAdministrado(Convert.ToInt32(dr["nParametroAdministrado"])).Rows[0]["cValor"]);
            Assert.True(configuracion.DesactivaRegistro("CTL_Especialidades", "nEspecialidad", 4));
            // An unknown table name reaches the database, and the SqlException is not caught on
            // the way back.
            Assert.Throws<SqlException>(() => configuracion.DesactivaRegistro("CTL_NoExiste", "nId", 1));
        }

        [Fact]
        public void ParametrosAdministradosGuardaUnoNuevo()
        {
            string cNombre = "Parametro_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Saves a new parameter under a unique name. Its value "42" must be readable by that
            // name right away.
            new N_ParametrosAdministrados().GuardarParametroAdministrado(new E_ParametrosAdministrados { NombreParametro = cNombre, Valor = "42", Descripcion = "prueba", ValorNumerico = true, Activo = true, UsuarioMovimiento = 1 });
            Assert.Equal("42", new N_Configuracion().ObtenValorParametroAdministrado(cNombre));
        }

        [Fact]
        public void RespaldoEscribeLasTablasEnLaCarpetaYAvisaSiNoPuede()
        {
            // Each run uses a fresh, uniquely named folder, so files from earlier backups can't
            // satisfy the check.
            string cCarpeta = Path.Combine(Path.GetTempPath(), "respaldo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cCarpeta);
            // Los archivos los escribe el servidor de MariaDB con su propio usuario.
            System.Diagnostics.Process.Start("chmod", "777 " + cCarpeta).WaitForExit();
            // Saves a backup configuration that points at the folder, then reads it back by its
            // new nRespaldo.
            DataTable dt = N_ConfiguracionRespaldo.GuardarConfiguracionRespaldo(new E_ConfiguracionRespaldo { cNombre = "Diario", cRutaDestino = cCarpeta, cNombreCarpetaTemporal = "tmp", nUsuario = 1 });
            Assert.Equal(cCarpeta, N_ConfiguracionRespaldo.ObtenConfiguracionRespaldo(Convert.ToInt32(dt.Rows[0]["nRespaldo"])).Rows[0]["cRutaDestino"]);

            // The backup returns one row per written file with its path in cArchivo. The users
            // table file ends in "_CTL_Usuarios.txt".
            DataTable dtArchivos = N_ConfiguracionRespaldo.GeneraRespaldo(cCarpeta);
            string cUsuarios = dtArchivos.Rows.Cast<DataRow>().Select(r => r["cArchivo"].ToString()).Single(a => a.EndsWith("_CTL_Usuarios.txt"));
            Assert.Contains("Administrador del Sistema", File.ReadAllText(cUsuarios));
            // For a folder that doesn't exist, the method returns a table whose first column is
            // named "error" instead of throwing.
            Assert.Equal("error", N_ConfiguracionRespaldo.GeneraRespaldo(Path.Combine(cCarpeta, "no-existe")).Columns[0].ColumnName);
        }

        [Fact]
        public void EspecialidadesDelUsuarioSeGuardanYSeLimpian()
        {
            N_Especialidades especialidades = new N_Especialidades();
            int nUsuario = FlNuevoUsuario(2);
            // ListarEspecialidades with a description returns the specialty id, which is converted
            // here.
            int nCirugia = Convert.ToInt32(especialidades.ListarEspecialidades("Cirugía"));
            Assert.True(especialidades.GuardaEspecialidadUsuario(nUsuario, 2, nCirugia));
            Assert.Equal("Cirugía", especialidades.ObtenEspecialidadesUsuario(nUsuario, 1).Rows[0]["cDescripcion"]);
            Assert.True(especialidades.LimpiarEspecialidadUsuario(nUsuario, 3));
            // After clearing, the user has no specialties left.
            Assert.Empty(especialidades.ObtenEspecialidadesUsuario(nUsuario, 1).Rows);
        }

        [Fact]
        public void DashboardSumaLasVentasDelPeriodoSinLasCanceladas()
        {
            using (SqlConnection cnn = EvvoNor.Datos.Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                // Inserts three sales: 100 with nEstatus 3, 40 with nEstatus 4 and 60 with
                // nEstatus 1, on days 5 and 9 of the month.
                new SqlCommand("INSERT INTO Ventas (nEstablecimiento, dFechaVenta, nEstatus, nTotal) VALUES (1, '2031-03-05 10:00', 3, 100), (1, '2031-03-05 11:00', 4, 40), (1, '2031-03-09 12:00', 1, 60)", cnn).ExecuteNonQuery();
            }
            // The monthly totals leave out the 40 sale, so 2 sales add up to 100 + 60 = 160.
            DataRow dr = N_Dashboard.CHARTS_Totales(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31)).Rows[0];
            Assert.Equal(2, Convert.ToInt32(dr["nVentas"]));
            Assert.Equal(160m, Convert.ToDecimal(dr["nTotalVentas"]));
            // Daily totals come back as day and amount, one row for each day that has sales, in
            // day order.
            Assert.Equal(new[] { "5:100.00", "9:60.00" }, N_Dashboard.CHARTS_VentasPorDia(2031, 3).Rows.Cast<DataRow>().Select(r => r["nDia"] + ":" + r["nTotal"]));
            Assert.Equal(160m, Convert.ToDecimal(N_Dashboard.CHARTS_VentasAnuales(2031).Rows[0]["nTotal"]));
            Assert.Contains(N_Dashboard.CHARTS_ObtenListadoAñosVentas().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["nAnio"]) == 2031);
        }

        [Fact]
        public void CatalogosBuscaEnElCampoYRechazaUnCampoQueNoEsDelCatalogo()
        {
            N_Catalogos catalogos = new N_Catalogos();
            Assert.Equal("Tipos de productos", catalogos.ObtenNombreCatalogo(2));
            // The search matches part of the field, so "limen" finds only "Alimento" in catalog 2.
            Assert.Equal("Alimento", catalogos.ObtenListaCatalogoDatos(2, "cDescripcion", "limen").Rows.Cast<DataRow>().Single()["cDescripcion"]);
            Assert.Contains(catalogos.ObtenEncabezadoCatalogo(0).Rows.Cast<DataRow>(), r => r["cAliasCatalogo"].ToString() == "Roles");
            // A field name that isn't in the catalog makes the database reject the query, and the
            // SqlException reaches the caller.
            Assert.Throws<SqlException>(() => catalogos.ObtenListaCatalogoDatos(2, "cNoExiste", "x"));
            Assert.Contains(N_Catalogos.ObtenListaCatalogoTransacciones().Rows.Cast<DataRow>(), r => r["cDescripcion"].ToString() == "Vacunas");
        }
    }
}
