/*
 * Tests the consultation flow against the database and services. New owners and pets are created,
 * consultations with prescriptions are saved through N_Consultas, and stock per product and lot is
 * checked after each save, removal and lot change. Other tests export the prescription report to
 * PDF and read its text back with PdfPig, upload a file over FTP and download it from the public
 * documents URL, send a WhatsApp template and find it in the JSON-lines file the message API
 * writes, and drive frmChatGPT. Private helpers build the DataTables the consultation screen would
 * pass and run raw SQL with positional parameters.
 */
using EvvoNor.Clases;
using EvvoNor.Clases.Models;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.ChatGPT;
using EvvoNor.Formularios.Configuracion;
using EvvoNor.Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Consultas: guardado con receta (fracciones y lotes), receta en PDF (xrReceta), subida al servidor
    /// FTP, envio por la API de WhatsApp (sustituto) y frmChatGPT.
    /// Las cajas WPF de frmRegistroConsultas no corren en mono: las pruebas llaman lo que llama la pantalla.
    /// </summary>
    public class ConsultasTests
    {
        /// <summary>
        /// Runs one statement and returns the first column of the first row, such as the id from
        /// LAST_INSERT_ID() after an insert. Each call opens its own connection, which the using
        /// block disposes.
        /// </summary>
        private static object FlEscalar(string cSql, params object[] valores)
        {
            using (SqlConnection cnx = Conexion.ObtenerInstancia().CrearConexion())
            {
                SqlCommand cmd = new SqlCommand(cSql, cnx);
                // Names come from position, so the SQL must use @p0 for valores[0], @p1 for
                // valores[1], and so on. FlMascota uses @p0 twice to put one value in two columns.
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                cnx.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Propietario y mascota nuevos; regresa (propietario, mascota).</summary>
        private static Tuple<long, long> FlMascota(string cNombre)
        {
            // The owner row gets the same text in both name columns and a fixed mobile number. The
            // SELECT in the same batch returns the new owner's id.
            long nPropietario = Convert.ToInt64(FlEscalar("INSERT INTO CTL_Propietarios (cNombre, cNombre_Completo, cTelefonoMovil) VALUES (@p0, @p0, '5512345678'); SELECT LAST_INSERT_ID();", "Propietario de " + cNombre));
            E_Mascotas eMascota = new E_Mascotas { nPorpietario = nPropietario, cNombreMascota = cNombre, nPeso = 12.5m, bActivo = true, dFechaNacimiento = new DateTime(2020, 5, 1) };
            // GuardarMascota returns the new pet's id in the first column of its first row.
            long nMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(eMascota, 1).Rows[0][0]);
            return Tuple.Create(nPropietario, nMascota);
        }

        /// <summary>La receta como la arma ConvertirDataGridViewToDataTable de dgvReceta (encabezados de sus columnas).</summary>
        private static DataTable FlReceta(params string[][] lineas)
        {
            DataTable dt = new DataTable();
            // Columns follow the headers of the prescription grid, ending with one whose header is
            // empty. Rows are filled by position, so changing this order shifts every value into
            // another column.
            foreach (string c in new[] { "nMedicamento", "Medicamento", "Cantidad", "Unidades", "nUnidades", "nViaAdmin", "Vía", "nFrecuencia", "Frecuencia", "nDuracion", "Duracion", "Receta", "Nota medicamento", "cLote", "" })
                dt.Columns.Add(c);
            foreach (string[] l in lineas)
                dt.Rows.Add(l[0], l[1], l[2], "TABLETA", "1", "1", "ORAL", "8", "HORAS", "5", "DIAS", l[2] + " TABLETA VIA ORAL CADA 8 HORAS DURANTE 5 DIAS.", l[3], l[4], null);
            return dt;
        }

        /// <summary>
        /// Holds the prescription lines removed on the screen as product, quantity and lot. A call
        /// with no arguments passes an empty table when nothing was removed.
        /// </summary>
        private static DataTable FlBorrados(params object[][] filas)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nMedicamento", typeof(long));
            dt.Columns.Add("nCantidad", typeof(decimal));
            dt.Columns.Add("cLote", typeof(string));
            foreach (object[] f in filas) dt.Rows.Add(f);
            return dt;
        }

        private static decimal FlExistencia(long nProducto, string cLote)
        {
            // Reads stock in establishment 1 through the database function. An empty lot is used
            // for products kept without lots, as the croquetas checks show.
            return Convert.ToDecimal(FlEscalar("SELECT FN_ObtenExistenciaActualProducto(1, @p0, @p1)", nProducto, cLote));
        }

        /// <summary>Guarda como FlGuardarConsulta: la receta anterior se lee antes con el id actual.</summary>
        private static long FlGuardarConsulta(long nConsulta, Tuple<long, long> mascota, DataTable dtReceta, DataTable dtBorrados)
        {
            // Id 0 saves a new consultation. Passing an existing id saves over that consultation,
            // which the later edits in the first test rely on.
            E_Consultas eConsulta = new E_Consultas
            {
                Consulta = nConsulta, Propietario = mascota.Item1, Mascota = mascota.Item2, Establecimiento = 1, Peso = 13.2m, ICC = "3", Temperatura = 38.6m,
                MotivoDescipcion = "Tos seca de tres días", DetallesExamen = "Ganglios normales", ListadoDeProblemas = "Tos", Indicaciones = "Reposo y agua",
                TLLC = "2", FrecuenciaCardiaca = "110", FrecuenciaRespiratoria = "30", Reflejos = "", Saturacion = "97", PresionArterial = "", Palpacion = "", Observaciones = "",
                Actitud = 1, UsuarioMovimiento = 1, Fecha = new DateTime(2026, 3, 10), Hora = new TimeSpan(17, 45, 0),
                FechaProximoControl = new DateTime(2026, 3, 17), HoraProximoControl = new TimeSpan(9, 30, 0)
            };
            N_Consultas negocio = new N_Consultas();
            // The previous prescription must be read before saving, while it still holds the old
            // lines. GuardarConsulta compares it with dtReceta to decide what returns to stock and
            // what leaves it.
            DataTable dtRecetaAnterior = negocio.ObtenRecetaAnterior(nConsulta);
            DataTable respuesta = negocio.GuardarConsulta(eConsulta, dtReceta, dtRecetaAnterior, true, dtBorrados);
            // The first column of the first row is the success flag and the second is the
            // consultation id.
            Assert.True(Convert.ToBoolean(respuesta.Rows[0][0]));
            return Convert.ToInt64(respuesta.Rows[0][1]);
        }

        [Fact]
        public void LaConsultaSeGuardaConSuRecetaSaleDelInventarioYSeLee()
        {
            // The random suffix makes the lot new on every run, so its stock starts at exactly 10.
            string cLote = "L-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FlEscalar("INSERT INTO ProductosLotes (nProducto, nEstablecimiento, cLote, nExistenciaInicial, nExistenciaActual) VALUES (1, 1, @p0, 10, 10)", cLote);
            // Product 2 has no lot and other runs change its stock, so a baseline is taken before
            // the save.
            decimal nCroquetas = FlExistencia(2, "");
            Tuple<long, long> mascota = FlMascota("Firulais");

            // Saves 3/2 of product 1 from the new lot and 2 of product 2 without a lot.
            long nConsulta = FlGuardarConsulta(0, mascota, FlReceta(new[] { "1", "Desparasitante", "3/2", "Con alimento", cLote }, new[] { "2", "Croquetas 2 kg", "2", "", "" }), FlBorrados());

            DataSet ds = new N_Consultas().ObtenInformacionConsulta(nConsulta);
            DataRow dr = ds.Tables[0].Rows[0];
            Assert.Equal("Tos seca de tres días", dr["cMotivo"]);
            Assert.Equal(38.6m, Convert.ToDecimal(dr["nTemperatura"]));
            Assert.Equal(new TimeSpan(17, 45, 0), (TimeSpan)dr["dHora"]);
            Assert.Equal(new TimeSpan(9, 30, 0), (TimeSpan)dr["dHoraProximoControl"]);
            // Tables[1] lists the prescription lines. The fraction 3/2 comes back as "1.50", the
            // whole 2 stays "2", and the line without a lot has an empty cLote.
            Assert.Equal(new[] { "Desparasitante|1.50|" + cLote, "Croquetas 2 kg|2|" }, ds.Tables[1].Rows.Cast<DataRow>().Select(r => r["cNombreCorto"] + "|" + r["cCantidad"] + "|" + r["cLote"]));
            // 3/2 sale del lote como 1.5; las croquetas, sin lote, de la existencia del producto.
            Assert.Equal(8.5m, FlExistencia(1, cLote));
            // The 2 croquetas were taken from the product's stock.
            Assert.Equal(nCroquetas - 2, FlExistencia(2, ""));

            // Se quitan las croquetas de la receta (dtBorrados, como PlBorrarMedicamento): regresan al inventario.
            FlGuardarConsulta(nConsulta, mascota, FlReceta(new[] { "1", "Desparasitante", "1.50", "Con alimento", cLote }), FlBorrados(new object[] { 2L, 2m, "" }));
            // After the removal only the Desparasitante line remains.
            Assert.Single(new N_Consultas().ObtenInformacionConsulta(nConsulta).Tables[1].Rows);
            // The removed row gave back its 2 units, so stock is at the baseline again.
            Assert.Equal(nCroquetas, FlExistencia(2, ""));
            // The same 1.50 from the same lot was saved again, so nothing moves: 10 − 1.5 = 8.5.
            Assert.Equal(8.5m, FlExistencia(1, cLote));

            // Un medicamento nuevo en la receta guardada sale del inventario; el que cambia de lote y sube
            // su cantidad regresa lo anterior a su lote y saca lo nuevo del otro.
            string cLoteNuevo = cLote + "N";
            FlEscalar("INSERT INTO ProductosLotes (nProducto, nEstablecimiento, cLote, nExistenciaInicial, nExistenciaActual) VALUES (1, 1, @p0, 10, 10)", cLoteNuevo);
            // Moves Desparasitante to the new lot with quantity 2 and adds the croquetas back with
            // 1.
            FlGuardarConsulta(nConsulta, mascota, FlReceta(new[] { "1", "Desparasitante", "2", "Con alimento", cLoteNuevo }, new[] { "2", "Croquetas 2 kg", "1", "", "" }), FlBorrados());
            // The earlier 1.5 returns to the old lot: 8.5 + 1.5 = 10.
            Assert.Equal(10m, FlExistencia(1, cLote));
            // The new quantity leaves the new lot: 10 − 2 = 8.
            Assert.Equal(8m, FlExistencia(1, cLoteNuevo));
            Assert.Equal(nCroquetas - 1, FlExistencia(2, ""));
        }

        [Fact]
        public void LaRecetaSeExportaAPdfConSusMedicamentos()
        {
            Tuple<long, long> mascota = FlMascota("Pelusa");
            long nConsulta = FlGuardarConsulta(0, mascota, FlReceta(new[] { "1", "Desparasitante", "1/2", "Repetir en 15 días", "" }), FlBorrados());

            // The PDF goes to the temp folder, named by PgObtenNombreArchivoReceta for this
            // consultation.
            string cRuta = Path.Combine(Path.GetTempPath(), clsLeer.PgObtenNombreArchivoReceta(nConsulta) + ".pdf");
            xrReceta receta = new xrReceta();
            receta.Parameters["nConsulta"].Value = nConsulta;
            // With RequestParameters off, the report uses the nConsulta set above without asking
            // for parameters.
            receta.RequestParameters = false;
            receta.ExportToPdf(cRuta);

            string cTexto;
            using (PdfDocument pdf = PdfDocument.Open(cRuta))
                cTexto = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            Assert.Contains("Pelusa", cTexto);
            Assert.Contains("Propietario de Pelusa", cTexto);
            Assert.Contains("Desparasitante", cTexto);
            // The instruction built by FlReceta appears with the fraction exactly as it was
            // entered.
            Assert.Contains("1/2 TABLETA VIA ORAL CADA 8 HORAS DURANTE 5 DIAS.", cTexto);
            Assert.Contains("Repetir en 15 días", cTexto);
            // This is the next control date set in FlGuardarConsulta, printed day/month/year.
            Assert.Contains("17/03/2026", cTexto);
        }

        [Fact]
        public void ElPdfSubidoPorFtpQuedaEnLaDireccionPublicaDeLasRecetas()
        {
            // FlSubiReceta (FluentFTP) es privado de frmRegistroConsultas: la subida va por
            // ClsHerramientas.PgSubirArchivoFTP con los mismos parametros.
            string cArchivo = Path.GetTempFileName();
            File.WriteAllText(cArchivo, "%PDF-1.4 receta de prueba");
            // The random suffix keeps this upload from overwriting one left by an earlier run.
            string cNombre = clsLeer.PgObtenNombreArchivoTransaccion(1, 1) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf";

            // Host, user and password are read from administered parameters. The test passes only
            // if the upload returns true.
            Assert.True(ClsHerramientas.PgSubirArchivoFTP("ftp://" + clsLeer.PgObtenParametroAdministrado("FTP_hostname"), clsLeer.PgObtenParametroAdministrado("username_FTP_recetas"),
                clsLeer.PgObtenParametroAdministrado("password_FTP"), cArchivo, cNombre));

            using (WebClient cliente = new WebClient())
                Assert.Equal("%PDF-1.4 receta de prueba", cliente.DownloadString(clsLeer.PgObtenParametroAdministrado("url_documentos_recetas") + "/" + cNombre));
        }

        [Fact]
        public void ElDocumentoPorWhatsAppLlegaALaApiConSuPlantillaYTelefono()
        {
            // A unique link lets the test find its own line among every message already logged.
            string cLiga = "ftp://127.0.0.1/recetas/" + Guid.NewGuid().ToString("N") + ".pdf";
            clsEnviarWhatsAppDocumento envio = new clsEnviarWhatsAppDocumento("receta_consulta", new List<string> { cLiga }, new List<string> { "Firulais" }, "Receta.pdf", "5512345678");
            // Un segundo envio armado antes de que salga el primero no le cambia el destinatario.
            new clsEnviarWhatsAppDocumento("cotizacion", new List<string> { cLiga }, new List<string> { "Otro" }, "Cotizacion.pdf", "5587654321");

            // FlEnviarDocumento returns true when the send succeeds.
            Assert.True(envio.FlEnviarDocumento());

            // The message API appends one JSON line for each accepted message. Last picks the
            // newest line that carries this test's link.
            string cMensaje = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "evvonor-whatsapp", "mensajes.jsonl")).Last(l => l.Contains(cLiga));
            // 5512345678 goes out as 525512345678, with 52 prepended. The number also shows the
            // second instance did not change this one's recipient.
            Assert.Contains("\"to\":\"525512345678\"", cMensaje);
            Assert.Contains("\"name\":\"receta_consulta\"", cMensaje);
            Assert.Contains("\"filename\":\"Receta.pdf\"", cMensaje);
            // The pet name passed in the list arrives as a text parameter.
            Assert.Contains("\"text\":\"Firulais\"", cMensaje);
        }

        [Fact]
        public void ChatGPTMuestraLaRespuestaDelServicioDeIA()
        {
            Pantalla.Ejecutar(() =>
            {
                // The first argument is the question and the second the context that the answer
                // must echo.
                frmChatGPT frm = new frmChatGPT("mascota de especie canino, temperatura 39.5 y peso 12kg", "Consulta - Firulais");
                frm.Show();
                Assert.Equal("mascota de especie canino, temperatura 39.5 y peso 12kg", Pantalla.Control<TextBox>(frm, "txtPregunta").Text);
                // The click runs the btnConsultar_Click handler by name, and the answer is read
                // after it returns.
                Pantalla.Clic(frm, "btnConsultar_Click");
                string cRespuesta = Pantalla.Control<TextBox>(frm, "txtRespuesta").Text;
                // The answer carries both the context passed to the constructor and the question's
                // text.
                Assert.Contains("Contexto: Consulta - Firulais", cRespuesta);
                Assert.Contains("temperatura 39.5 y peso 12kg", cRespuesta);
                frm.Close();
            });
        }
    }
}
