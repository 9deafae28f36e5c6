// Stand-in for the DevExpress reporting library, written for this project from its callers: what
// is done with a created document. The preview window and the DocumentViewer show the pages;
// Print hands them to a printer stand-in that writes them as a PDF into the spool folder
// $TMPDIR/evvonor-impresora/ (Path.GetTempPath()); ExportToPdf writes them with PdfPig (real,
// extractable text in embedded TrueType fonts); ExportToXlsx writes their texts, row by row, with
// MiniExcel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DocumentView;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;
using MiniExcelLibs;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraReports.UI
{
    internal static class Pdf
    {
        /// <summary>Writes the pages; a report that ended itself in BeforePrint (no pages) writes nothing.</summary>
        public static void Escribir(Documento d, string ruta)
        {
            if (d.Paginas.Count == 0) return;
            File.WriteAllBytes(ruta, Construir(d));
        }

        static byte[] Construir(Documento d)
        {
            const double k = 0.72; // report units (1/100 inch) -> points
            using (var b = new PdfDocumentBuilder())
            {
                var fuentes = new Dictionary<string, PdfDocumentBuilder.AddedFont>();
                var imagenes = new Dictionary<Image, PdfPageBuilder.AddedImage>();
                var admitidos = new Dictionary<(string, char), bool>();
                foreach (var pagina in d.Paginas)
                {
                    var pg = b.AddPage(d.Ancho * k, d.Alto * k);
                    double Y(float v) => (d.Alto - v) * k;
                    foreach (var t in pagina.Trazos)
                        switch (t.Tipo)
                        {
                            case TipoTrazo.Relleno:
                                pg.SetTextAndFillColor(t.Color.R, t.Color.G, t.Color.B);
                                pg.SetStrokeColor(t.Color.R, t.Color.G, t.Color.B);
                                pg.DrawRectangle(new PdfPoint(t.X * k, Y(t.Y2)), (t.X2 - t.X) * k, (t.Y2 - t.Y) * k, 0, true);
                                break;
                            case TipoTrazo.Linea:
                                pg.SetStrokeColor(t.Color.R, t.Color.G, t.Color.B);
                                pg.DrawLine(new PdfPoint(t.X * k, Y(t.Y)), new PdfPoint(t.X2 * k, Y(t.Y2)), t.Grosor * k);
                                break;
                            case TipoTrazo.Texto:
                                string archivo = Fuentes.Archivo(t.Fuente);
                                if (!fuentes.TryGetValue(archivo, out var f)) fuentes[archivo] = f = b.AddTrueTypeFont(File.ReadAllBytes(archivo));
                                var punto = new PdfPoint(t.X * k, Y(t.Y + Fuentes.Ascenso(t.Fuente)));
                                // Characters the font lacks would make PdfPig throw: they print as '?'.
                                string texto = new string(t.Texto.Select(c => Admite(pg, f, archivo, c, admitidos) ? c : '?').ToArray());
                                if (texto.Trim().Length == 0) break;
                                pg.SetTextAndFillColor(t.Color.R, t.Color.G, t.Color.B);
                                pg.AddText(texto, t.Fuente.Puntos, punto, f);
                                break;
                            case TipoTrazo.Imagen:
                                var caja = new PdfRectangle(t.X * k, Y(t.Y2), t.X2 * k, Y(t.Y));
                                if (imagenes.TryGetValue(t.Imagen, out var ya)) { pg.AddImage(ya, caja); break; }
                                using (var ms = new MemoryStream())
                                {
                                    t.Imagen.Save(ms, ImageFormat.Png);
                                    imagenes[t.Imagen] = pg.AddPng(ms.ToArray(), caja);
                                }
                                break;
                        }
                }
                return b.Build();
            }
        }

        static bool Admite(PdfPageBuilder pg, PdfDocumentBuilder.AddedFont f, string archivo, char c, Dictionary<(string, char), bool> admitidos)
        {
            if (c == ' ') return true;
            if (admitidos.TryGetValue((archivo, c), out var si)) return si;
            try { pg.MeasureText(c.ToString(), 10, new PdfPoint(0, 0), f); si = true; } catch (Exception) { si = false; }
            return admitidos[(archivo, c)] = si;
        }
    }

    internal static class Xlsx
    {
        /// <summary>One sheet: each line of controls of a page is a row, its texts left to right the cells
        /// (amounts as numbers); a report with no pages writes nothing.</summary>
        public static void Escribir(Documento d, string ruta)
        {
            if (d.Paginas.Count == 0) return;
            var filas = new List<List<Trazo>>();
            foreach (var p in d.Paginas)
            {
                float yFila = float.MinValue;
                foreach (var t in p.Trazos.Where(t => t.Tipo == TipoTrazo.Dato).OrderBy(t => t.Y).ThenBy(t => t.X))
                {
                    if (t.Y - yFila > 3f) { filas.Add(new List<Trazo>()); yFila = t.Y; }
                    filas[filas.Count - 1].Add(t);
                }
            }
            int columnas = Math.Max(1, filas.Select(f => f.Count).DefaultIfEmpty(0).Max());
            var hoja = filas.Select(f =>
            {
                var celdas = f.OrderBy(t => t.X).Select(t => t.Texto.Trim()).ToList();
                var fila = new Dictionary<string, object>();
                for (int i = 0; i < columnas; i++)
                {
                    string s = i < celdas.Count ? celdas[i] : "";
                    // Amounts (with decimals) become numbers; folios, phones and codes stay text.
                    bool importe = s.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var n);
                    fila[Columna(i)] = importe ? (object)decimal.Parse(s, NumberStyles.Number, CultureInfo.CurrentCulture) : s;
                }
                return fila;
            }).ToList();
            MiniExcel.SaveAs(ruta, hoja, printHeader: false, overwriteFile: true);
        }

        static string Columna(int i) => i < 26 ? ((char)('A' + i)).ToString() : Columna(i / 26 - 1) + (char)('A' + i % 26);
    }

    /// <summary>The printer stand-in: each print job becomes a PDF in $TMPDIR/evvonor-impresora/.</summary>
    internal static class Impresora
    {
        public static string Carpeta => Path.Combine(Path.GetTempPath(), "evvonor-impresora");

        /// <summary>The path of the job written, or null when the report has no pages.</summary>
        public static string Imprimir(XtraReport r)
        {
            var d = r.Asegurar();
            if (d.Paginas.Count == 0) return null;
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, d.Nombre + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf");
            Pdf.Escribir(d, ruta);
            return ruta;
        }
    }

    /// <summary>The preview window: the pages one under the other, with Print, PDF and Excel buttons
    /// as the report's PrintingSystem allows, zoom, and the visible parameters when the report
    /// requests them (Enviar creates the document).</summary>
    internal sealed class VistaPrevia : Form
    {
        readonly XtraReport rep;
        readonly DocumentViewer visor = new DocumentViewer { Dock = DockStyle.Fill };
        readonly ToolStrip barra = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripButton imprimir, pdf, excel;
        readonly ToolStripLabel estado = new ToolStripLabel();

        public static void Mostrar(XtraReport r, bool modal)
        {
            bool pedir = r.RequestParameters && r.Parameters.Any(p => p.Visible);
            if (!pedir && r.Asegurar().Paginas.Count == 0) return; // the report ended itself in BeforePrint
            var f = new VistaPrevia(r, pedir);
            if (modal) using (f) f.ShowDialog();
            else f.Show();
        }

        VistaPrevia(XtraReport r, bool pedir)
        {
            rep = r;
            Text = "Vista previa - " + (string.IsNullOrEmpty(r.Name) ? r.GetType().Name : r.Name);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            var area = Screen.PrimaryScreen.WorkingArea;
            Size = new Size(Math.Min(area.Width, (int)(r.PageWidthF * 0.96f) + 80), Math.Min(area.Height, (int)(r.PageHeightF * 0.96f) + 140));
            imprimir = Boton("Imprimir", (s, e) =>
            {
                string ruta = Impresora.Imprimir(rep);
                estado.Text = ruta == null ? "" : "Enviado a la impresora: " + Path.GetFileName(ruta);
            });
            pdf = Boton("Exportar a PDF", (s, e) => Guardar("Archivos PDF (*.pdf)|*.pdf", rep.ExportToPdf));
            excel = Boton("Exportar a Excel", (s, e) => Guardar("Archivos de Excel (*.xlsx)|*.xlsx", rep.ExportToXlsx));
            Boton("Acercar", (s, e) => visor.Zoom *= 1.25f);
            Boton("Alejar", (s, e) => visor.Zoom /= 1.25f);
            barra.Items.Add(estado);
            Controls.Add(visor);
            if (pedir) Controls.Add(Parametros());
            Controls.Add(barra);
            visor.DocumentSource = r;
            Actualizar();
            rep.DocumentoCreado += Actualizar;
            FormClosed += (s, e) => { rep.DocumentoCreado -= Actualizar; visor.DocumentSource = null; };
        }

        ToolStripButton Boton(string texto, EventHandler clic)
        {
            var b = new ToolStripButton(texto) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += clic;
            barra.Items.Add(b);
            return b;
        }

        void Actualizar()
        {
            var ps = rep.PrintingSystem;
            imprimir.Visible = ps.Visible(PrintingSystemCommand.Print);
            pdf.Visible = ps.Visible(PrintingSystemCommand.ExportPdf);
            excel.Visible = ps.Visible(PrintingSystemCommand.ExportXls) && ps.Visible(PrintingSystemCommand.ExportXlsx);
            imprimir.Enabled = pdf.Enabled = excel.Enabled = rep.Documento?.Paginas.Count > 0;
        }

        void Guardar(string filtro, Action<string> exportar)
        {
            using (var d = new SaveFileDialog { Filter = filtro })
                if (d.ShowDialog(this) == DialogResult.OK) exportar(d.FileName);
        }

        Control Parametros()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(6) };
            var cajas = new List<(Parameter p, TextBox t)>();
            foreach (var p in rep.Parameters.Where(p => p.Visible))
            {
                panel.Controls.Add(new Label { Text = string.IsNullOrEmpty(p.Description) ? p.Name : p.Description, AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
                var t = new TextBox { Text = Convert.ToString(p.Value), Width = 140 };
                panel.Controls.Add(t);
                cajas.Add((p, t));
            }
            var enviar = new Button { Text = "Enviar", AutoSize = true };
            enviar.Click += (s, e) =>
            {
                foreach (var (p, t) in cajas) p.Value = p.Convertir(t.Text);
                rep.CreateDocument();
            };
            panel.Controls.Add(enviar);
            return panel;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            base.OnKeyDown(e);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraReports.UI;

    /// <summary>Shows the pages of the document of its DocumentSource (an XtraReport), again each time
    /// the report creates its document.</summary>
    public class DocumentViewer : FlowLayoutPanel
    {
        object fuente;
        Documento documento;
        float zoom = 1f;

        public DocumentViewer()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            BackColor = Color.FromArgb(160, 160, 160);
        }

        public object DocumentSource
        {
            get => fuente;
            set
            {
                if (fuente is XtraReport anterior) anterior.DocumentoCreado -= Refrescar;
                fuente = value;
                if (value is XtraReport r) r.DocumentoCreado += Refrescar;
                Refrescar();
            }
        }

        public IDocument Document { get => documento; set { documento = value as Documento; Rehacer(); } }
        /// <summary>Kept.</summary>
        public bool IsMetric { get; set; }

        internal float Zoom { get => zoom; set { zoom = Math.Max(0.25f, Math.Min(4f, value)); Rehacer(); } }

        void Refrescar() => Document = (fuente as XtraReport)?.Documento;

        void Rehacer()
        {
            foreach (var pb in Controls.OfType<PictureBox>().ToList()) { pb.Image?.Dispose(); pb.Dispose(); }
            Controls.Clear();
            if (documento == null) return;
            for (int i = 0; i < documento.Paginas.Count; i++)
                Controls.Add(new PictureBox { Image = documento.Imagen(i, 0.96f * zoom), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(16, 10, 16, 6), BorderStyle = BorderStyle.FixedSingle });
        }
    }
}
