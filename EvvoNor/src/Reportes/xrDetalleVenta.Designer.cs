namespace EvvoNor.Reportes
{
    partial class xrDetalleVenta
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
            this.lblFolioVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPropietario = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMascota = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstatusVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoPagado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaImpresionDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProductosServicios = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.nVenta = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductosServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogo,
            this.lblEstablecimiento,
            this.lblDomicilioEstablecimiento,
            this.lblTelefono,
            this.lblFolioVenta,
            this.xrLabel1,
            this.lblPropietario,
            this.xrLabel2,
            this.lblMascota,
            this.xrLabel3,
            this.lblFechaVenta,
            this.lblEstatusVenta,
            this.xrLabel4,
            this.xrLabel5,
            this.lblMontoTotal,
            this.xrLabel6,
            this.lblMontoPagado,
            this.lblFechaImpresionDocumento,
            this.xrProductosServicios});
            this.Detail.HeightF = 278F;
            this.Detail.Name = "Detail";
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(100F, 80F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(330F, 20F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.Text = "Establecimiento";
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(120F, 22F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.Text = "Domicilio";
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(120F, 42F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.Text = "Teléfono";
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFolioVenta
            // 
            this.lblFolioVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFolioVenta.LocationFloat = new DevExpress.Utils.PointFloat(120F, 62F);
            this.lblFolioVenta.Multiline = true;
            this.lblFolioVenta.Name = "lblFolioVenta";
            this.lblFolioVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFolioVenta.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblFolioVenta.StylePriority.UseFont = false;
            this.lblFolioVenta.StylePriority.UseTextAlignment = false;
            this.lblFolioVenta.Text = "Folio";
            this.lblFolioVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 90F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Cliente:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPropietario
            // 
            this.lblPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblPropietario.LocationFloat = new DevExpress.Utils.PointFloat(90F, 90F);
            this.lblPropietario.Multiline = true;
            this.lblPropietario.Name = "lblPropietario";
            this.lblPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPropietario.SizeF = new System.Drawing.SizeF(360F, 18F);
            this.lblPropietario.StylePriority.UseFont = false;
            this.lblPropietario.StylePriority.UseTextAlignment = false;
            this.lblPropietario.Text = "PUBLICO EN GENERAL";
            this.lblPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 108F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Mascota:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMascota
            // 
            this.lblMascota.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblMascota.LocationFloat = new DevExpress.Utils.PointFloat(90F, 108F);
            this.lblMascota.Multiline = true;
            this.lblMascota.Name = "lblMascota";
            this.lblMascota.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMascota.SizeF = new System.Drawing.SizeF(360F, 18F);
            this.lblMascota.StylePriority.UseFont = false;
            this.lblMascota.StylePriority.UseTextAlignment = false;
            this.lblMascota.Text = "-";
            this.lblMascota.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 126F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Fecha:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaVenta
            // 
            this.lblFechaVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblFechaVenta.LocationFloat = new DevExpress.Utils.PointFloat(90F, 126F);
            this.lblFechaVenta.Multiline = true;
            this.lblFechaVenta.Name = "lblFechaVenta";
            this.lblFechaVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaVenta.SizeF = new System.Drawing.SizeF(150F, 18F);
            this.lblFechaVenta.StylePriority.UseFont = false;
            this.lblFechaVenta.StylePriority.UseTextAlignment = false;
            this.lblFechaVenta.Text = "-";
            this.lblFechaVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEstatusVenta
            // 
            this.lblEstatusVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstatusVenta.LocationFloat = new DevExpress.Utils.PointFloat(250F, 126F);
            this.lblEstatusVenta.Multiline = true;
            this.lblEstatusVenta.Name = "lblEstatusVenta";
            this.lblEstatusVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstatusVenta.SizeF = new System.Drawing.SizeF(200F, 18F);
            this.lblEstatusVenta.StylePriority.UseFont = false;
            this.lblEstatusVenta.StylePriority.UseTextAlignment = false;
            this.lblEstatusVenta.Text = "-";
            this.lblEstatusVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 150F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "PRODUCTOS Y SERVICIOS";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(250F, 205F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(110F, 18F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Total:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblMontoTotal.LocationFloat = new DevExpress.Utils.PointFloat(360F, 205F);
            this.lblMontoTotal.Multiline = true;
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoTotal.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.lblMontoTotal.StylePriority.UseFont = false;
            this.lblMontoTotal.StylePriority.UseTextAlignment = false;
            this.lblMontoTotal.Text = "$0.00";
            this.lblMontoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(250F, 223F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(110F, 18F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Pagado:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMontoPagado
            // 
            this.lblMontoPagado.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblMontoPagado.LocationFloat = new DevExpress.Utils.PointFloat(360F, 223F);
            this.lblMontoPagado.Multiline = true;
            this.lblMontoPagado.Name = "lblMontoPagado";
            this.lblMontoPagado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoPagado.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.lblMontoPagado.StylePriority.UseFont = false;
            this.lblMontoPagado.StylePriority.UseTextAlignment = false;
            this.lblMontoPagado.Text = "$0.00";
            this.lblMontoPagado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFechaImpresionDocumento
            // 
            this.lblFechaImpresionDocumento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblFechaImpresionDocumento.LocationFloat = new DevExpress.Utils.PointFloat(10F, 250F);
            this.lblFechaImpresionDocumento.Multiline = true;
            this.lblFechaImpresionDocumento.Name = "lblFechaImpresionDocumento";
            this.lblFechaImpresionDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaImpresionDocumento.SizeF = new System.Drawing.SizeF(440F, 18F);
            this.lblFechaImpresionDocumento.StylePriority.UseFont = false;
            this.lblFechaImpresionDocumento.StylePriority.UseTextAlignment = false;
            this.lblFechaImpresionDocumento.Text = "-";
            this.lblFechaImpresionDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrProductosServicios
            // 
            this.xrProductosServicios.LocationFloat = new DevExpress.Utils.PointFloat(10F, 170F);
            this.xrProductosServicios.Name = "xrProductosServicios";
            this.xrProductosServicios.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrEncabezado});
            this.xrProductosServicios.SizeF = new System.Drawing.SizeF(440F, 25F);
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
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Producto/Servicio";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 2.25D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.5D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Precio Unit.";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.85D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Subtotal";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.72D;
            // 
            // nEstablecimiento
            // 
            this.nEstablecimiento.Description = "nEstablecimiento";
            this.nEstablecimiento.Name = "nEstablecimiento";
            this.nEstablecimiento.Type = typeof(int);
            this.nEstablecimiento.ValueInfo = "0";
            // 
            // nVenta
            // 
            this.nVenta.Description = "nVenta";
            this.nVenta.Name = "nVenta";
            this.nVenta.Type = typeof(long);
            this.nVenta.ValueInfo = "0";
            // 
            // xrDetalleVenta
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 20F, 20F);
            this.PageWidthF = 460F;
            this.PageHeightF = 1100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nEstablecimiento,
            this.nVenta});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrDetalleVenta_BeforePrint);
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
        private DevExpress.XtraReports.UI.XRLabel lblFolioVenta;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblMascota;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblFechaVenta;
        private DevExpress.XtraReports.UI.XRLabel lblEstatusVenta;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblMontoTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblMontoPagado;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresionDocumento;
        private DevExpress.XtraReports.UI.XRTable xrProductosServicios;
        private DevExpress.XtraReports.UI.XRTableRow xrtrEncabezado;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
        private DevExpress.XtraReports.Parameters.Parameter nVenta;
    }
}
