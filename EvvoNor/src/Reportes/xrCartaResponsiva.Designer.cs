namespace EvvoNor.Reportes
{
    partial class xrCartaResponsiva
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
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblFechaImpresion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCorreoEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefonoEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblNombrePropietario = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblFirmaUsuario = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCedulaProf = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMensajeCertificado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.nMascota = new DevExpress.XtraReports.Parameters.Parameter();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.nUsuarioMovimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.cPropietario = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogo,
            this.xrLine5,
            this.lblFechaImpresion,
            this.xrLabel4,
            this.xrLabel7,
            this.xrLabel5,
            this.lblCorreoEstablecimiento,
            this.lblDomicilioEstablecimiento,
            this.lblEstablecimiento,
            this.lblTelefonoEstablecimiento,
            this.xrLabel6});
            this.TopMargin.HeightF = 303.125F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.78296F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(189.3259F, 151.6041F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderColor = System.Drawing.Color.FromArgb(232, 244, 252);
            this.xrLine5.ForeColor = System.Drawing.Color.FromArgb(232, 244, 252);
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0.0001430511F, 187.387F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(783.9999F, 13F);
            this.xrLine5.StylePriority.UseBorderColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // lblFechaImpresion
            // 
            this.lblFechaImpresion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblFechaImpresion.LocationFloat = new DevExpress.Utils.PointFloat(681.8024F, 42.78297F);
            this.lblFechaImpresion.Multiline = true;
            this.lblFechaImpresion.Name = "lblFechaImpresion";
            this.lblFechaImpresion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblFechaImpresion.SizeF = new System.Drawing.SizeF(102.1975F, 19.18751F);
            this.lblFechaImpresion.StylePriority.UseFont = false;
            this.lblFechaImpresion.StylePriority.UseTextAlignment = false;
            this.lblFechaImpresion.Text = "-";
            this.lblFechaImpresion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(602.9462F, 42.78297F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(78.85632F, 19.1875F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "FECHA:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.59547F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(784F, 16.1875F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "CARTA RESPONSIVA";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 111.3455F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(190.9749F, 15.1875F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "CORREO ELECTRÓNICO:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCorreoEstablecimiento
            // 
            this.lblCorreoEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblCorreoEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(390.3008F, 111.3455F);
            this.lblCorreoEstablecimiento.Multiline = true;
            this.lblCorreoEstablecimiento.Name = "lblCorreoEstablecimiento";
            this.lblCorreoEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblCorreoEstablecimiento.SizeF = new System.Drawing.SizeF(291.5017F, 15.18747F);
            this.lblCorreoEstablecimiento.StylePriority.UseFont = false;
            this.lblCorreoEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblCorreoEstablecimiento.Text = "-";
            this.lblCorreoEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 64.9705F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(403.6204F, 42.37503F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.Text = "-";
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 46.78297F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(403.6203F, 15.18751F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.Text = "-";
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefonoEstablecimiento
            // 
            this.lblTelefonoEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblTelefonoEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(291.9064F, 126.533F);
            this.lblTelefonoEstablecimiento.Multiline = true;
            this.lblTelefonoEstablecimiento.Name = "lblTelefonoEstablecimiento";
            this.lblTelefonoEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblTelefonoEstablecimiento.SizeF = new System.Drawing.SizeF(389.8961F, 15.18748F);
            this.lblTelefonoEstablecimiento.StylePriority.UseFont = false;
            this.lblTelefonoEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblTelefonoEstablecimiento.Text = "-";
            this.lblTelefonoEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 126.533F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(92.5806F, 15.1875F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "TELEFONO:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50.6251F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.lblNombrePropietario,
            this.xrLine4,
            this.lblFirmaUsuario,
            this.lblCedulaProf,
            this.lblMensajeCertificado,
            this.xrLabel3});
            this.Detail.HeightF = 386.8749F;
            this.Detail.Name = "Detail";
            // 
            // xrLine1
            // 
            this.xrLine1.KeepTogether = false;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(413.2976F, 344.7972F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.xrLine1.SizeF = new System.Drawing.SizeF(280.505F, 2.000031F);
            this.xrLine1.StylePriority.UsePadding = false;
            // 
            // lblNombrePropietario
            // 
            this.lblNombrePropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblNombrePropietario.LocationFloat = new DevExpress.Utils.PointFloat(0F, 219.7972F);
            this.lblNombrePropietario.Multiline = true;
            this.lblNombrePropietario.Name = "lblNombrePropietario";
            this.lblNombrePropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblNombrePropietario.SizeF = new System.Drawing.SizeF(254.4633F, 44.99998F);
            this.lblNombrePropietario.StylePriority.UseFont = false;
            this.lblNombrePropietario.StylePriority.UseTextAlignment = false;
            this.lblNombrePropietario.Text = "-";
            this.lblNombrePropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.KeepTogether = false;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217.7972F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.xrLine4.SizeF = new System.Drawing.SizeF(254.4633F, 2.000031F);
            this.xrLine4.StylePriority.UsePadding = false;
            // 
            // lblFirmaUsuario
            // 
            this.lblFirmaUsuario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F);
            this.lblFirmaUsuario.LocationFloat = new DevExpress.Utils.PointFloat(346.2323F, 346.7973F);
            this.lblFirmaUsuario.Multiline = true;
            this.lblFirmaUsuario.Name = "lblFirmaUsuario";
            this.lblFirmaUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblFirmaUsuario.SizeF = new System.Drawing.SizeF(419.7673F, 21.9505F);
            this.lblFirmaUsuario.StylePriority.UseFont = false;
            this.lblFirmaUsuario.StylePriority.UseTextAlignment = false;
            this.lblFirmaUsuario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCedulaProf
            // 
            this.lblCedulaProf.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblCedulaProf.LocationFloat = new DevExpress.Utils.PointFloat(554.9671F, 368.7478F);
            this.lblCedulaProf.Multiline = true;
            this.lblCedulaProf.Name = "lblCedulaProf";
            this.lblCedulaProf.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.lblCedulaProf.SizeF = new System.Drawing.SizeF(229.0325F, 18.12708F);
            this.lblCedulaProf.StylePriority.UseFont = false;
            this.lblCedulaProf.StylePriority.UsePadding = false;
            this.lblCedulaProf.StylePriority.UseTextAlignment = false;
            this.lblCedulaProf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblMensajeCertificado
            // 
            this.lblMensajeCertificado.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblMensajeCertificado.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblMensajeCertificado.Multiline = true;
            this.lblMensajeCertificado.Name = "lblMensajeCertificado";
            this.lblMensajeCertificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblMensajeCertificado.SizeF = new System.Drawing.SizeF(783.9998F, 177.3389F);
            this.lblMensajeCertificado.StylePriority.UseFont = false;
            this.lblMensajeCertificado.StylePriority.UseTextAlignment = false;
            this.lblMensajeCertificado.Text = "-";
            this.lblMensajeCertificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(477.8222F, 368.7478F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(77.14496F, 18.12711F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Ced.Prof:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // nMascota
            // 
            this.nMascota.Description = "nMascota";
            this.nMascota.Name = "nMascota";
            this.nMascota.Type = typeof(long);
            this.nMascota.ValueInfo = "0";
            this.nMascota.Visible = false;
            // 
            // nEstablecimiento
            // 
            this.nEstablecimiento.Description = "nEstablecimiento";
            this.nEstablecimiento.Name = "nEstablecimiento";
            this.nEstablecimiento.Type = typeof(int);
            this.nEstablecimiento.ValueInfo = "0";
            this.nEstablecimiento.Visible = false;
            // 
            // nUsuarioMovimiento
            // 
            this.nUsuarioMovimiento.Description = "nUsuarioMovimiento";
            this.nUsuarioMovimiento.Name = "nUsuarioMovimiento";
            this.nUsuarioMovimiento.Type = typeof(int);
            this.nUsuarioMovimiento.ValueInfo = "0";
            this.nUsuarioMovimiento.Visible = false;
            // 
            // cPropietario
            // 
            this.cPropietario.Description = "cPropietario";
            this.cPropietario.Name = "cPropietario";
            this.cPropietario.Visible = false;
            // 
            // xrCartaResponsiva
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F);
            this.Margins = new DevExpress.Drawing.DXMargins(22F, 24F, 303.125F, 50.6251F);
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.nMascota, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.nEstablecimiento, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.nUsuarioMovimiento, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.cPropietario, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nMascota,
            this.nEstablecimiento,
            this.nUsuarioMovimiento,
            this.cPropietario});
            this.RequestParameters = false;
            this.ShowPreviewMarginLines = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrCartaResponsiva_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblCorreoEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblFirmaUsuario;
        private DevExpress.XtraReports.UI.XRLabel lblCedulaProf;
        private DevExpress.XtraReports.UI.XRLabel lblMensajeCertificado;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblNombrePropietario;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.Parameters.Parameter nMascota;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
        private DevExpress.XtraReports.Parameters.Parameter nUsuarioMovimiento;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter cPropietario;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
    }
}
