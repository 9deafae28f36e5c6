namespace EvvoNor.Reportes
{
    partial class xrDetalleCotizacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFolioCotizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPropietario = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMascota = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaGeneracion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaExpiracion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotas = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaImpresionDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProductosServicios = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.nCotizacion = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductosServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogo,
            this.lblEstablecimiento,
            this.lblDomicilioEstablecimiento,
            this.lblTelefono,
            this.xrLabel1,
            this.lblFolioCotizacion,
            this.xrLabel2,
            this.lblPropietario,
            this.xrLabel3,
            this.lblMascota,
            this.xrLabel4,
            this.lblFechaGeneracion,
            this.xrLabel5,
            this.lblFechaExpiracion,
            this.xrLabel6,
            this.xrLabel7,
            this.lblMontoTotal,
            this.xrLabel8,
            this.lblNotas,
            this.xrLabel9,
            this.lblFechaImpresionDocumento,
            this.xrProductosServicios});
            this.Detail.HeightF = 410F;
            this.Detail.Name = "Detail";
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(130F, 118F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(620F, 26F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.Text = "Establecimiento";
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(150F, 28F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(620F, 20F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.Text = "Domicilio";
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(150F, 50F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(620F, 20F);
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.Text = "Teléfono";
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 72F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(620F, 24F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "COTIZACIÓN";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFolioCotizacion
            // 
            this.lblFolioCotizacion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFolioCotizacion.LocationFloat = new DevExpress.Utils.PointFloat(150F, 98F);
            this.lblFolioCotizacion.Multiline = true;
            this.lblFolioCotizacion.Name = "lblFolioCotizacion";
            this.lblFolioCotizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFolioCotizacion.SizeF = new System.Drawing.SizeF(620F, 20F);
            this.lblFolioCotizacion.StylePriority.UseFont = false;
            this.lblFolioCotizacion.StylePriority.UseTextAlignment = false;
            this.lblFolioCotizacion.Text = "Folio";
            this.lblFolioCotizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 140F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Cliente:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPropietario
            // 
            this.lblPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblPropietario.LocationFloat = new DevExpress.Utils.PointFloat(120F, 140F);
            this.lblPropietario.Multiline = true;
            this.lblPropietario.Name = "lblPropietario";
            this.lblPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPropietario.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblPropietario.StylePriority.UseFont = false;
            this.lblPropietario.StylePriority.UseTextAlignment = false;
            this.lblPropietario.Text = "PUBLICO EN GENERAL";
            this.lblPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 160F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Mascota:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMascota
            // 
            this.lblMascota.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblMascota.LocationFloat = new DevExpress.Utils.PointFloat(120F, 160F);
            this.lblMascota.Multiline = true;
            this.lblMascota.Name = "lblMascota";
            this.lblMascota.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMascota.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblMascota.StylePriority.UseFont = false;
            this.lblMascota.StylePriority.UseTextAlignment = false;
            this.lblMascota.Text = "-";
            this.lblMascota.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(530F, 140F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Fecha:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaGeneracion
            // 
            this.lblFechaGeneracion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblFechaGeneracion.LocationFloat = new DevExpress.Utils.PointFloat(640F, 140F);
            this.lblFechaGeneracion.Multiline = true;
            this.lblFechaGeneracion.Name = "lblFechaGeneracion";
            this.lblFechaGeneracion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaGeneracion.SizeF = new System.Drawing.SizeF(130F, 20F);
            this.lblFechaGeneracion.StylePriority.UseFont = false;
            this.lblFechaGeneracion.StylePriority.UseTextAlignment = false;
            this.lblFechaGeneracion.Text = "-";
            this.lblFechaGeneracion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(530F, 160F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Válida hasta:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaExpiracion
            // 
            this.lblFechaExpiracion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblFechaExpiracion.LocationFloat = new DevExpress.Utils.PointFloat(640F, 160F);
            this.lblFechaExpiracion.Multiline = true;
            this.lblFechaExpiracion.Name = "lblFechaExpiracion";
            this.lblFechaExpiracion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaExpiracion.SizeF = new System.Drawing.SizeF(130F, 20F);
            this.lblFechaExpiracion.StylePriority.UseFont = false;
            this.lblFechaExpiracion.StylePriority.UseTextAlignment = false;
            this.lblFechaExpiracion.Text = "-";
            this.lblFechaExpiracion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 195F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "PRODUCTOS Y SERVICIOS";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(510F, 255F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(130F, 22F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Total:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblMontoTotal.LocationFloat = new DevExpress.Utils.PointFloat(640F, 255F);
            this.lblMontoTotal.Multiline = true;
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoTotal.SizeF = new System.Drawing.SizeF(130F, 22F);
            this.lblMontoTotal.StylePriority.UseFont = false;
            this.lblMontoTotal.StylePriority.UseTextAlignment = false;
            this.lblMontoTotal.Text = "$0.00";
            this.lblMontoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10F, 290F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Notas";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblNotas
            // 
            this.lblNotas.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblNotas.LocationFloat = new DevExpress.Utils.PointFloat(10F, 310F);
            this.lblNotas.Multiline = true;
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNotas.SizeF = new System.Drawing.SizeF(760F, 40F);
            this.lblNotas.StylePriority.UseFont = false;
            this.lblNotas.StylePriority.UseTextAlignment = false;
            this.lblNotas.Text = "-";
            this.lblNotas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10F, 365F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(760F, 18F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Este documento es una cotización válida. No es factura.";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblFechaImpresionDocumento
            // 
            this.lblFechaImpresionDocumento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblFechaImpresionDocumento.LocationFloat = new DevExpress.Utils.PointFloat(10F, 383F);
            this.lblFechaImpresionDocumento.Multiline = true;
            this.lblFechaImpresionDocumento.Name = "lblFechaImpresionDocumento";
            this.lblFechaImpresionDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaImpresionDocumento.SizeF = new System.Drawing.SizeF(760F, 18F);
            this.lblFechaImpresionDocumento.StylePriority.UseFont = false;
            this.lblFechaImpresionDocumento.StylePriority.UseTextAlignment = false;
            this.lblFechaImpresionDocumento.Text = "-";
            this.lblFechaImpresionDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrProductosServicios
            // 
            this.xrProductosServicios.LocationFloat = new DevExpress.Utils.PointFloat(10F, 218F);
            this.xrProductosServicios.Name = "xrProductosServicios";
            this.xrProductosServicios.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrEncabezado});
            this.xrProductosServicios.SizeF = new System.Drawing.SizeF(760F, 28F);
            // 
            // xrtrEncabezado
            // 
            this.xrtrEncabezado.BackColor = System.Drawing.Color.FromArgb(240, 245, 248);
            this.xrtrEncabezado.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrtrEncabezado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtrEncabezado.BorderWidth = 0.5F;
            this.xrtrEncabezado.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrtrEncabezado.Name = "xrtrEncabezado";
            this.xrtrEncabezado.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Producto/Servicio";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 3.4D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.6D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Precio Unit.";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Subtotal";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 1D;
            // 
            // nEstablecimiento
            // 
            this.nEstablecimiento.Description = "nEstablecimiento";
            this.nEstablecimiento.Name = "nEstablecimiento";
            this.nEstablecimiento.Type = typeof(int);
            this.nEstablecimiento.ValueInfo = "0";
            // 
            // nCotizacion
            // 
            this.nCotizacion.Description = "nCotizacion";
            this.nCotizacion.Name = "nCotizacion";
            this.nCotizacion.Type = typeof(long);
            this.nCotizacion.ValueInfo = "0";
            // 
            // xrDetalleCotizacion
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 40F, 40F);
            this.PageWidthF = 850F;
            this.PageHeightF = 1100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nEstablecimiento,
            this.nCotizacion});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrDetalleCotizacion_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrProductosServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblFolioCotizacion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblMascota;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblFechaGeneracion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblFechaExpiracion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblMontoTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblNotas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresionDocumento;
        private DevExpress.XtraReports.UI.XRTable xrProductosServicios;
        private DevExpress.XtraReports.UI.XRTableRow xrtrEncabezado;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
        private DevExpress.XtraReports.Parameters.Parameter nCotizacion;
    }
}
