namespace EvvoNor.Reportes
{
    partial class xrTicketVenta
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
            this.lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFolioVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCajero = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPagos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoPendiente = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProductos = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nVenta = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductos)).BeginInit();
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
            this.lblEstablecimiento,
            this.lblDomicilioEstablecimiento,
            this.lblTelefono,
            this.lblFolioVenta,
            this.lblFechaVenta,
            this.lblCajero,
            this.lblCliente,
            this.xrLabel1,
            this.lblMontoTotal,
            this.lblPagos,
            this.xrLabel2,
            this.lblMontoPendiente,
            this.xrLabel3,
            this.xrProductos});
            this.Detail.HeightF = 255F;
            this.Detail.Name = "Detail";
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(280F, 20F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.Text = "Establecimiento";
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(10F, 20F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(280F, 30F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.Text = "Domicilio";
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(10F, 50F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.Text = "Teléfono";
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblFolioVenta
            // 
            this.lblFolioVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFolioVenta.LocationFloat = new DevExpress.Utils.PointFloat(10F, 70F);
            this.lblFolioVenta.Multiline = true;
            this.lblFolioVenta.Name = "lblFolioVenta";
            this.lblFolioVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFolioVenta.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblFolioVenta.StylePriority.UseFont = false;
            this.lblFolioVenta.StylePriority.UseTextAlignment = false;
            this.lblFolioVenta.Text = "Folio";
            this.lblFolioVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaVenta
            // 
            this.lblFechaVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblFechaVenta.LocationFloat = new DevExpress.Utils.PointFloat(10F, 85F);
            this.lblFechaVenta.Multiline = true;
            this.lblFechaVenta.Name = "lblFechaVenta";
            this.lblFechaVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaVenta.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblFechaVenta.StylePriority.UseFont = false;
            this.lblFechaVenta.StylePriority.UseTextAlignment = false;
            this.lblFechaVenta.Text = "Fecha";
            this.lblFechaVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCajero
            // 
            this.lblCajero.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblCajero.LocationFloat = new DevExpress.Utils.PointFloat(10F, 100F);
            this.lblCajero.Multiline = true;
            this.lblCajero.Name = "lblCajero";
            this.lblCajero.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCajero.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblCajero.StylePriority.UseFont = false;
            this.lblCajero.StylePriority.UseTextAlignment = false;
            this.lblCajero.Text = "Cajero";
            this.lblCajero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblCliente.LocationFloat = new DevExpress.Utils.PointFloat(10F, 115F);
            this.lblCliente.Multiline = true;
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCliente.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblCliente.StylePriority.UseFont = false;
            this.lblCliente.StylePriority.UseTextAlignment = false;
            this.lblCliente.Text = "Cliente";
            this.lblCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 175F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Total:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblMontoTotal.LocationFloat = new DevExpress.Utils.PointFloat(210F, 175F);
            this.lblMontoTotal.Multiline = true;
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoTotal.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.lblMontoTotal.StylePriority.UseFont = false;
            this.lblMontoTotal.StylePriority.UseTextAlignment = false;
            this.lblMontoTotal.Text = "$0.00";
            this.lblMontoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPagos
            // 
            this.lblPagos.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblPagos.LocationFloat = new DevExpress.Utils.PointFloat(10F, 192F);
            this.lblPagos.Multiline = true;
            this.lblPagos.Name = "lblPagos";
            this.lblPagos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPagos.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.lblPagos.StylePriority.UseFont = false;
            this.lblPagos.StylePriority.UseTextAlignment = false;
            this.lblPagos.Text = "";
            this.lblPagos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130F, 210F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Pendiente:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMontoPendiente
            // 
            this.lblMontoPendiente.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblMontoPendiente.LocationFloat = new DevExpress.Utils.PointFloat(210F, 210F);
            this.lblMontoPendiente.Multiline = true;
            this.lblMontoPendiente.Name = "lblMontoPendiente";
            this.lblMontoPendiente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoPendiente.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.lblMontoPendiente.StylePriority.UseFont = false;
            this.lblMontoPendiente.StylePriority.UseTextAlignment = false;
            this.lblMontoPendiente.Text = "$0.00";
            this.lblMontoPendiente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 230F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(280F, 15F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "¡Gracias por su compra!";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrProductos
            // 
            this.xrProductos.LocationFloat = new DevExpress.Utils.PointFloat(10F, 135F);
            this.xrProductos.Name = "xrProductos";
            this.xrProductos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrEncabezado});
            this.xrProductos.SizeF = new System.Drawing.SizeF(280F, 25F);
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
            this.xrTableCell3});
            this.xrtrEncabezado.Name = "xrtrEncabezado";
            this.xrtrEncabezado.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Producto";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 1.8D;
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
            this.xrTableCell3.Text = "Importe";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.8D;
            // 
            // nVenta
            // 
            this.nVenta.Description = "nVenta";
            this.nVenta.Name = "nVenta";
            this.nVenta.Type = typeof(long);
            this.nVenta.ValueInfo = "0";
            // 
            // xrTicketVenta
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 20F, 20F);
            this.PageWidthF = 300F;
            this.PageHeightF = 1100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nVenta});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTicketVenta_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
        private DevExpress.XtraReports.UI.XRLabel lblFolioVenta;
        private DevExpress.XtraReports.UI.XRLabel lblFechaVenta;
        private DevExpress.XtraReports.UI.XRLabel lblCajero;
        private DevExpress.XtraReports.UI.XRLabel lblCliente;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblMontoTotal;
        private DevExpress.XtraReports.UI.XRLabel lblPagos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblMontoPendiente;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrProductos;
        private DevExpress.XtraReports.UI.XRTableRow xrtrEncabezado;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.Parameters.Parameter nVenta;
    }
}
