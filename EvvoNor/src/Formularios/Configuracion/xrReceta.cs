using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace EvvoNor.Formularios.Configuracion
{
    /// <summary>
    /// Receta completa: la misma receta que xrRecetaReducida (se llena igual, de nConsulta), en hoja
    /// carta, con sus controles estirados a lo ancho de la hoja y con la impresion y la exportacion
    /// visibles en la vista previa.
    /// </summary>
    public class xrReceta : xrRecetaReducida
    {
        public xrReceta()
        {
            float nEscala = (850f - 100f) / PageWidthF;
            PaperKind = DXPaperKind.Letter;
            Margins = new DXMargins(50F, 50F, 50F, 50F);
            foreach (Band banda in Bands)
            {
                if (banda is TopMarginBand || banda is BottomMarginBand) banda.HeightF = 50F;
                foreach (XRControl control in banda.Controls)
                {
                    control.LocationFloat = new PointFloat(control.LocationFloat.X * nEscala, control.LocationFloat.Y);
                    control.WidthF *= nEscala;
                }
            }
            // Se agrega despues del BeforePrint de la reducida, que oculta estos comandos.
            BeforePrint += (sender, e) =>
            {
                PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Print, CommandVisibility.All);
                PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportPdf, CommandVisibility.All);
                PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportXls, CommandVisibility.All);
            };
        }
    }
}
