namespace EvvoNor.Reportes
{
    partial class xrFactura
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
            this.lblEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRfcEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRegimenEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSerieFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLugarExpedicion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReceptor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRfcReceptor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUsoCFDI = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblImpuestos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormaMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUUID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoCertificado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSello = new DevExpress.XtraReports.UI.XRLabel();
            this.xrConceptos = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nVenta = new DevExpress.XtraReports.Parameters.Parameter();
            this.cRutaXML = new DevExpress.XtraReports.Parameters.Parameter();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrConceptos)).BeginInit();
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
            this.lblEmisor,
            this.lblRfcEmisor,
            this.lblRegimenEmisor,
            this.lblSerieFolio,
            this.lblFecha,
            this.lblLugarExpedicion,
            this.xrLabel1,
            this.lblReceptor,
            this.lblRfcReceptor,
            this.lblUsoCFDI,
            this.xrLabel2,
            this.xrLabel3,
            this.lblSubTotal,
            this.xrLabel4,
            this.lblImpuestos,
            this.xrLabel5,
            this.lblTotal,
            this.lblFormaMetodoPago,
            this.lblUUID,
            this.lblNoCertificado,
            this.lblSello,
            this.xrConceptos});
            this.Detail.HeightF = 360F;
            this.Detail.Name = "Detail";
            // 
            // lblEmisor
            // 
            this.lblEmisor.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEmisor.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.lblEmisor.Multiline = true;
            this.lblEmisor.Name = "lblEmisor";
            this.lblEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmisor.SizeF = new System.Drawing.SizeF(480F, 20F);
            this.lblEmisor.StylePriority.UseFont = false;
            this.lblEmisor.StylePriority.UseTextAlignment = false;
            this.lblEmisor.Text = "Emisor";
            this.lblEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRfcEmisor
            // 
            this.lblRfcEmisor.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblRfcEmisor.LocationFloat = new DevExpress.Utils.PointFloat(10F, 22F);
            this.lblRfcEmisor.Multiline = true;
            this.lblRfcEmisor.Name = "lblRfcEmisor";
            this.lblRfcEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRfcEmisor.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblRfcEmisor.StylePriority.UseFont = false;
            this.lblRfcEmisor.StylePriority.UseTextAlignment = false;
            this.lblRfcEmisor.Text = "RFC";
            this.lblRfcEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRegimenEmisor
            // 
            this.lblRegimenEmisor.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblRegimenEmisor.LocationFloat = new DevExpress.Utils.PointFloat(10F, 40F);
            this.lblRegimenEmisor.Multiline = true;
            this.lblRegimenEmisor.Name = "lblRegimenEmisor";
            this.lblRegimenEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRegimenEmisor.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblRegimenEmisor.StylePriority.UseFont = false;
            this.lblRegimenEmisor.StylePriority.UseTextAlignment = false;
            this.lblRegimenEmisor.Text = "Régimen fiscal";
            this.lblRegimenEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSerieFolio
            // 
            this.lblSerieFolio.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSerieFolio.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.lblSerieFolio.Multiline = true;
            this.lblSerieFolio.Name = "lblSerieFolio";
            this.lblSerieFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSerieFolio.SizeF = new System.Drawing.SizeF(240F, 20F);
            this.lblSerieFolio.StylePriority.UseFont = false;
            this.lblSerieFolio.StylePriority.UseTextAlignment = false;
            this.lblSerieFolio.Text = "Factura";
            this.lblSerieFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFecha
            // 
            this.lblFecha.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblFecha.LocationFloat = new DevExpress.Utils.PointFloat(500F, 22F);
            this.lblFecha.Multiline = true;
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFecha.SizeF = new System.Drawing.SizeF(240F, 18F);
            this.lblFecha.StylePriority.UseFont = false;
            this.lblFecha.StylePriority.UseTextAlignment = false;
            this.lblFecha.Text = "Fecha";
            this.lblFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblLugarExpedicion
            // 
            this.lblLugarExpedicion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblLugarExpedicion.LocationFloat = new DevExpress.Utils.PointFloat(500F, 40F);
            this.lblLugarExpedicion.Multiline = true;
            this.lblLugarExpedicion.Name = "lblLugarExpedicion";
            this.lblLugarExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLugarExpedicion.SizeF = new System.Drawing.SizeF(240F, 18F);
            this.lblLugarExpedicion.StylePriority.UseFont = false;
            this.lblLugarExpedicion.StylePriority.UseTextAlignment = false;
            this.lblLugarExpedicion.Text = "Lugar de expedición";
            this.lblLugarExpedicion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 70F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Receptor:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReceptor
            // 
            this.lblReceptor.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblReceptor.LocationFloat = new DevExpress.Utils.PointFloat(110F, 70F);
            this.lblReceptor.Multiline = true;
            this.lblReceptor.Name = "lblReceptor";
            this.lblReceptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReceptor.SizeF = new System.Drawing.SizeF(630F, 18F);
            this.lblReceptor.StylePriority.UseFont = false;
            this.lblReceptor.StylePriority.UseTextAlignment = false;
            this.lblReceptor.Text = "-";
            this.lblReceptor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRfcReceptor
            // 
            this.lblRfcReceptor.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblRfcReceptor.LocationFloat = new DevExpress.Utils.PointFloat(110F, 88F);
            this.lblRfcReceptor.Multiline = true;
            this.lblRfcReceptor.Name = "lblRfcReceptor";
            this.lblRfcReceptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRfcReceptor.SizeF = new System.Drawing.SizeF(630F, 18F);
            this.lblRfcReceptor.StylePriority.UseFont = false;
            this.lblRfcReceptor.StylePriority.UseTextAlignment = false;
            this.lblRfcReceptor.Text = "-";
            this.lblRfcReceptor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUsoCFDI
            // 
            this.lblUsoCFDI.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblUsoCFDI.LocationFloat = new DevExpress.Utils.PointFloat(110F, 106F);
            this.lblUsoCFDI.Multiline = true;
            this.lblUsoCFDI.Name = "lblUsoCFDI";
            this.lblUsoCFDI.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUsoCFDI.SizeF = new System.Drawing.SizeF(630F, 18F);
            this.lblUsoCFDI.StylePriority.UseFont = false;
            this.lblUsoCFDI.StylePriority.UseTextAlignment = false;
            this.lblUsoCFDI.Text = "-";
            this.lblUsoCFDI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 130F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "CONCEPTOS";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(480F, 185F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Subtotal:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(620F, 185F);
            this.lblSubTotal.Multiline = true;
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTotal.SizeF = new System.Drawing.SizeF(120F, 18F);
            this.lblSubTotal.StylePriority.UseFont = false;
            this.lblSubTotal.StylePriority.UseTextAlignment = false;
            this.lblSubTotal.Text = "$0.00";
            this.lblSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(480F, 203F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Impuestos trasladados:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblImpuestos
            // 
            this.lblImpuestos.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblImpuestos.LocationFloat = new DevExpress.Utils.PointFloat(620F, 203F);
            this.lblImpuestos.Multiline = true;
            this.lblImpuestos.Name = "lblImpuestos";
            this.lblImpuestos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblImpuestos.SizeF = new System.Drawing.SizeF(120F, 18F);
            this.lblImpuestos.StylePriority.UseFont = false;
            this.lblImpuestos.StylePriority.UseTextAlignment = false;
            this.lblImpuestos.Text = "$0.00";
            this.lblImpuestos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(480F, 221F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Total:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(620F, 221F);
            this.lblTotal.Multiline = true;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotal.SizeF = new System.Drawing.SizeF(120F, 18F);
            this.lblTotal.StylePriority.UseFont = false;
            this.lblTotal.StylePriority.UseTextAlignment = false;
            this.lblTotal.Text = "$0.00";
            this.lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFormaMetodoPago
            // 
            this.lblFormaMetodoPago.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblFormaMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(10F, 185F);
            this.lblFormaMetodoPago.Multiline = true;
            this.lblFormaMetodoPago.Name = "lblFormaMetodoPago";
            this.lblFormaMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormaMetodoPago.SizeF = new System.Drawing.SizeF(460F, 18F);
            this.lblFormaMetodoPago.StylePriority.UseFont = false;
            this.lblFormaMetodoPago.StylePriority.UseTextAlignment = false;
            this.lblFormaMetodoPago.Text = "-";
            this.lblFormaMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUUID
            // 
            this.lblUUID.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblUUID.LocationFloat = new DevExpress.Utils.PointFloat(10F, 250F);
            this.lblUUID.Multiline = true;
            this.lblUUID.Name = "lblUUID";
            this.lblUUID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUUID.SizeF = new System.Drawing.SizeF(730F, 18F);
            this.lblUUID.StylePriority.UseFont = false;
            this.lblUUID.StylePriority.UseTextAlignment = false;
            this.lblUUID.Text = "-";
            this.lblUUID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblNoCertificado
            // 
            this.lblNoCertificado.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblNoCertificado.LocationFloat = new DevExpress.Utils.PointFloat(10F, 268F);
            this.lblNoCertificado.Multiline = true;
            this.lblNoCertificado.Name = "lblNoCertificado";
            this.lblNoCertificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoCertificado.SizeF = new System.Drawing.SizeF(730F, 18F);
            this.lblNoCertificado.StylePriority.UseFont = false;
            this.lblNoCertificado.StylePriority.UseTextAlignment = false;
            this.lblNoCertificado.Text = "-";
            this.lblNoCertificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSello
            // 
            this.lblSello.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.lblSello.LocationFloat = new DevExpress.Utils.PointFloat(10F, 290F);
            this.lblSello.Multiline = true;
            this.lblSello.Name = "lblSello";
            this.lblSello.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSello.SizeF = new System.Drawing.SizeF(730F, 60F);
            this.lblSello.StylePriority.UseFont = false;
            this.lblSello.StylePriority.UseTextAlignment = false;
            this.lblSello.Text = "-";
            this.lblSello.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrConceptos
            // 
            this.xrConceptos.LocationFloat = new DevExpress.Utils.PointFloat(10F, 150F);
            this.xrConceptos.Name = "xrConceptos";
            this.xrConceptos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrEncabezado});
            this.xrConceptos.SizeF = new System.Drawing.SizeF(740F, 25F);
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
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrtrEncabezado.Name = "xrtrEncabezado";
            this.xrtrEncabezado.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Descripción";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 2.5D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Clave";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Unidad";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.6D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Cant.";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.6D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Valor unit.";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.9D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Importe";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.9D;
            // 
            // nVenta
            // 
            this.nVenta.Description = "nVenta";
            this.nVenta.Name = "nVenta";
            this.nVenta.Type = typeof(long);
            this.nVenta.ValueInfo = "0";
            // 
            // cRutaXML
            // 
            this.cRutaXML.Description = "cRutaXML";
            this.cRutaXML.Name = "cRutaXML";
            this.cRutaXML.Type = typeof(string);
            this.cRutaXML.ValueInfo = "";
            // 
            // nEstablecimiento
            // 
            this.nEstablecimiento.Description = "nEstablecimiento";
            this.nEstablecimiento.Name = "nEstablecimiento";
            this.nEstablecimiento.Type = typeof(int);
            this.nEstablecimiento.ValueInfo = "0";
            // 
            // xrFactura
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 20F, 20F);
            this.PageWidthF = 760F;
            this.PageHeightF = 1100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nVenta,
            this.cRutaXML,
            this.nEstablecimiento});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrFactura_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblEmisor;
        private DevExpress.XtraReports.UI.XRLabel lblRfcEmisor;
        private DevExpress.XtraReports.UI.XRLabel lblRegimenEmisor;
        private DevExpress.XtraReports.UI.XRLabel lblSerieFolio;
        private DevExpress.XtraReports.UI.XRLabel lblFecha;
        private DevExpress.XtraReports.UI.XRLabel lblLugarExpedicion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblReceptor;
        private DevExpress.XtraReports.UI.XRLabel lblRfcReceptor;
        private DevExpress.XtraReports.UI.XRLabel lblUsoCFDI;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblImpuestos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblTotal;
        private DevExpress.XtraReports.UI.XRLabel lblFormaMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lblUUID;
        private DevExpress.XtraReports.UI.XRLabel lblNoCertificado;
        private DevExpress.XtraReports.UI.XRLabel lblSello;
        private DevExpress.XtraReports.UI.XRTable xrConceptos;
        private DevExpress.XtraReports.UI.XRTableRow xrtrEncabezado;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.Parameters.Parameter nVenta;
        private DevExpress.XtraReports.Parameters.Parameter cRutaXML;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
    }
}
