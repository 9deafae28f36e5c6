namespace EvvoNor.Reportes
{
    partial class xrCertificadoSalud
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Drawing.Watermark watermark1 = new DevExpress.XtraPrinting.Drawing.Watermark();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrCertificadoSalud));
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLFirma = new DevExpress.XtraReports.UI.XRLine();
            xrpbFirma = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xpbFotoMascota = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tcUltimasDesparasitaciones = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            detailTable = new DevExpress.XtraReports.UI.XRTable();
            detailTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tcUltimasVacunas = new DevExpress.XtraReports.UI.XRTableCell();
            lblMensajeCertificado = new DevExpress.XtraReports.UI.XRLabel();
            lblCedulaProf = new DevExpress.XtraReports.UI.XRLabel();
            lblFirmaUsuario = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            lblFechaImpresion = new DevExpress.XtraReports.UI.XRLabel();
            xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            lblPropietario = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            lblDomicilioPropietario = new DevExpress.XtraReports.UI.XRLabel();
            lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            lblCorreoEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            lblTelefonoEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            lblTelefonoPropietario = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            nMascota = new DevExpress.XtraReports.Parameters.Parameter();
            nUsuarioMovimiento = new DevExpress.XtraReports.Parameters.Parameter();
            nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            bMostrarFirmaDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 42.48188F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLFirma, xrpbFirma, xrLabel1, xpbFotoMascota, xrTable2, xrLabel12, xrLabel11, detailTable, lblMensajeCertificado, lblCedulaProf, lblFirmaUsuario, xrLabel3 });
            Detail.HeightF = 721.075F;
            Detail.Name = "Detail";
            // 
            // xrLFirma
            // 
            xrLFirma.LocationFloat = new DevExpress.Utils.PointFloat(274.7687F, 525.7029F);
            xrLFirma.Name = "xrLFirma";
            xrLFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLFirma.SizeF = new System.Drawing.SizeF(237.6522F, 2F);
            xrLFirma.StylePriority.UsePadding = false;
            xrLFirma.Visible = false;
            // 
            // xrpbFirma
            // 
            xrpbFirma.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            xrpbFirma.LocationFloat = new DevExpress.Utils.PointFloat(274.7687F, 429.6689F);
            xrpbFirma.Name = "xrpbFirma";
            xrpbFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrpbFirma.SizeF = new System.Drawing.SizeF(237.6522F, 96.034F);
            xrpbFirma.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrpbFirma.StylePriority.UsePadding = false;
            xrpbFirma.Visible = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 143.0014F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(160.9857F, 24.80287F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "CERTIFICO QUE:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xpbFotoMascota
            // 
            xpbFotoMascota.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xpbFotoMascota.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(EvvoNor.Properties.Resources.perro_128, true);
            xpbFotoMascota.LocationFloat = new DevExpress.Utils.PointFloat(524.9813F, 0F);
            xpbFotoMascota.Name = "xpbFotoMascota";
            xpbFotoMascota.SizeF = new System.Drawing.SizeF(252.0187F, 209.8043F);
            xpbFotoMascota.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.Transparent;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(414.9037F, 373.3489F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(371.02F, 25F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tcUltimasDesparasitaciones });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 7.4675601980203574D;
            // 
            // tcUltimasDesparasitaciones
            // 
            tcUltimasDesparasitaciones.BackColor = System.Drawing.Color.White;
            tcUltimasDesparasitaciones.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            tcUltimasDesparasitaciones.Name = "tcUltimasDesparasitaciones";
            tcUltimasDesparasitaciones.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            tcUltimasDesparasitaciones.StylePriority.UseBackColor = false;
            tcUltimasDesparasitaciones.StylePriority.UseBorders = false;
            tcUltimasDesparasitaciones.StylePriority.UseFont = false;
            tcUltimasDesparasitaciones.StylePriority.UseForeColor = false;
            tcUltimasDesparasitaciones.StylePriority.UsePadding = false;
            tcUltimasDesparasitaciones.Weight = 1.267035845416114D;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(414.7089F, 358.1614F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(253.1332F, 15.1875F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "ÚLTIMAS DESPARASITACIONES:";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 358.1614F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(199.3259F, 15.1875F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "ÚLTIMAS VACUNAS:";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailTable
            // 
            detailTable.BackColor = System.Drawing.Color.Transparent;
            detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 373.3489F);
            detailTable.Name = "detailTable";
            detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { detailTableRow2 });
            detailTable.SizeF = new System.Drawing.SizeF(371.0167F, 24.99998F);
            detailTable.StylePriority.UseBackColor = false;
            detailTable.StylePriority.UseBorderColor = false;
            detailTable.StylePriority.UseBorders = false;
            detailTable.StylePriority.UseFont = false;
            // 
            // detailTableRow2
            // 
            detailTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tcUltimasVacunas });
            detailTableRow2.Name = "detailTableRow2";
            detailTableRow2.Weight = 7.4675601980203574D;
            // 
            // tcUltimasVacunas
            // 
            tcUltimasVacunas.BackColor = System.Drawing.Color.White;
            tcUltimasVacunas.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            tcUltimasVacunas.Name = "tcUltimasVacunas";
            tcUltimasVacunas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            tcUltimasVacunas.StylePriority.UseBackColor = false;
            tcUltimasVacunas.StylePriority.UseBorders = false;
            tcUltimasVacunas.StylePriority.UseFont = false;
            tcUltimasVacunas.StylePriority.UseForeColor = false;
            tcUltimasVacunas.StylePriority.UsePadding = false;
            tcUltimasVacunas.Weight = 1.267035845416114D;
            // 
            // lblMensajeCertificado
            // 
            lblMensajeCertificado.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblMensajeCertificado.LocationFloat = new DevExpress.Utils.PointFloat(0F, 223.8043F);
            lblMensajeCertificado.Multiline = true;
            lblMensajeCertificado.Name = "lblMensajeCertificado";
            lblMensajeCertificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMensajeCertificado.SizeF = new System.Drawing.SizeF(783.9998F, 122.8263F);
            lblMensajeCertificado.StylePriority.UseFont = false;
            lblMensajeCertificado.StylePriority.UseTextAlignment = false;
            lblMensajeCertificado.Text = "-";
            lblMensajeCertificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCedulaProf
            // 
            lblCedulaProf.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblCedulaProf.LocationFloat = new DevExpress.Utils.PointFloat(387.9136F, 549.6535F);
            lblCedulaProf.Multiline = true;
            lblCedulaProf.Name = "lblCedulaProf";
            lblCedulaProf.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            lblCedulaProf.SizeF = new System.Drawing.SizeF(229.0325F, 18.12708F);
            lblCedulaProf.StylePriority.UseFont = false;
            lblCedulaProf.StylePriority.UsePadding = false;
            lblCedulaProf.StylePriority.UseTextAlignment = false;
            lblCedulaProf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFirmaUsuario
            // 
            lblFirmaUsuario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblFirmaUsuario.LocationFloat = new DevExpress.Utils.PointFloat(197.179F, 527.7029F);
            lblFirmaUsuario.Multiline = true;
            lblFirmaUsuario.Name = "lblFirmaUsuario";
            lblFirmaUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFirmaUsuario.SizeF = new System.Drawing.SizeF(419.7673F, 21.9505F);
            lblFirmaUsuario.StylePriority.UseFont = false;
            lblFirmaUsuario.StylePriority.UseTextAlignment = false;
            lblFirmaUsuario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(310.7687F, 549.6535F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(77.14496F, 18.12711F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Ced.Prof:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine5
            // 
            xrLine5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            xrLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158.2204F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(783.9999F, 13F);
            xrLine5.StylePriority.UseBorderColor = false;
            xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(602.9462F, 42.78297F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(78.85632F, 19.1875F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "FECHA:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFechaImpresion
            // 
            lblFechaImpresion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblFechaImpresion.LocationFloat = new DevExpress.Utils.PointFloat(681.8024F, 42.78297F);
            lblFechaImpresion.Multiline = true;
            lblFechaImpresion.Name = "lblFechaImpresion";
            lblFechaImpresion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFechaImpresion.SizeF = new System.Drawing.SizeF(102.1975F, 19.18751F);
            lblFechaImpresion.StylePriority.UseFont = false;
            lblFechaImpresion.StylePriority.UseTextAlignment = false;
            lblFechaImpresion.Text = "-";
            lblFechaImpresion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrpbLogo
            // 
            xrpbLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.78297F);
            xrpbLogo.Name = "xrpbLogo";
            xrpbLogo.SizeF = new System.Drawing.SizeF(189.3259F, 122.4374F);
            xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.59547F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(784F, 16.1875F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "CERTIFICADO VETERINARIO DE SALUD";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPropietario
            // 
            lblPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblPropietario.LocationFloat = new DevExpress.Utils.PointFloat(117.7165F, 171.2204F);
            lblPropietario.Multiline = true;
            lblPropietario.Name = "lblPropietario";
            lblPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPropietario.SizeF = new System.Drawing.SizeF(469.2297F, 15.1875F);
            lblPropietario.StylePriority.UseFont = false;
            lblPropietario.StylePriority.UseTextAlignment = false;
            lblPropietario.Text = "-";
            lblPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.2205F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(117.7165F, 15.18747F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "PROPIETARIO:";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioPropietario
            // 
            lblDomicilioPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblDomicilioPropietario.LocationFloat = new DevExpress.Utils.PointFloat(117.7165F, 186.408F);
            lblDomicilioPropietario.Multiline = true;
            lblDomicilioPropietario.Name = "lblDomicilioPropietario";
            lblDomicilioPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDomicilioPropietario.SizeF = new System.Drawing.SizeF(469.2297F, 41.64297F);
            lblDomicilioPropietario.StylePriority.UseFont = false;
            lblDomicilioPropietario.StylePriority.UseTextAlignment = false;
            lblDomicilioPropietario.Text = "-";
            lblDomicilioPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblEstablecimiento
            // 
            lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 42.78297F);
            lblEstablecimiento.Multiline = true;
            lblEstablecimiento.Name = "lblEstablecimiento";
            lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblEstablecimiento.SizeF = new System.Drawing.SizeF(403.6203F, 15.18751F);
            lblEstablecimiento.StylePriority.UseFont = false;
            lblEstablecimiento.StylePriority.UseTextAlignment = false;
            lblEstablecimiento.Text = "-";
            lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 57.9705F);
            lblDomicilioEstablecimiento.Multiline = true;
            lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(403.6204F, 42.37503F);
            lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            lblDomicilioEstablecimiento.Text = "-";
            lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCorreoEstablecimiento
            // 
            lblCorreoEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblCorreoEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(390.3008F, 100.3455F);
            lblCorreoEstablecimiento.Multiline = true;
            lblCorreoEstablecimiento.Name = "lblCorreoEstablecimiento";
            lblCorreoEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCorreoEstablecimiento.SizeF = new System.Drawing.SizeF(291.5017F, 15.18747F);
            lblCorreoEstablecimiento.StylePriority.UseFont = false;
            lblCorreoEstablecimiento.StylePriority.UseTextAlignment = false;
            lblCorreoEstablecimiento.Text = "-";
            lblCorreoEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 100.3455F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(190.9749F, 15.1875F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "CORREO ELECTRÓNICO:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 186.408F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(117.7165F, 15.18745F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "DOMICILIO:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(199.3259F, 115.533F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(92.5806F, 15.1875F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "TELEFONO:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefonoEstablecimiento
            // 
            lblTelefonoEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblTelefonoEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(291.9064F, 115.533F);
            lblTelefonoEstablecimiento.Multiline = true;
            lblTelefonoEstablecimiento.Name = "lblTelefonoEstablecimiento";
            lblTelefonoEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTelefonoEstablecimiento.SizeF = new System.Drawing.SizeF(389.8961F, 15.18748F);
            lblTelefonoEstablecimiento.StylePriority.UseFont = false;
            lblTelefonoEstablecimiento.StylePriority.UseTextAlignment = false;
            lblTelefonoEstablecimiento.Text = "-";
            lblTelefonoEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefonoPropietario
            // 
            lblTelefonoPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            lblTelefonoPropietario.LocationFloat = new DevExpress.Utils.PointFloat(117.7165F, 229.2084F);
            lblTelefonoPropietario.Multiline = true;
            lblTelefonoPropietario.Name = "lblTelefonoPropietario";
            lblTelefonoPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTelefonoPropietario.SizeF = new System.Drawing.SizeF(170.7204F, 15.18748F);
            lblTelefonoPropietario.StylePriority.UseFont = false;
            lblTelefonoPropietario.StylePriority.UseTextAlignment = false;
            lblTelefonoPropietario.Text = "-";
            lblTelefonoPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 229.2084F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(117.7165F, 15.18748F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "TELEFONO:";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // nMascota
            // 
            nMascota.Description = "nMascota";
            nMascota.Name = "nMascota";
            nMascota.Type = typeof(long);
            nMascota.ValueInfo = "0";
            nMascota.Visible = false;
            // 
            // nUsuarioMovimiento
            // 
            nUsuarioMovimiento.Description = "nUsuarioMovimiento";
            nUsuarioMovimiento.Name = "nUsuarioMovimiento";
            nUsuarioMovimiento.Type = typeof(short);
            nUsuarioMovimiento.ValueInfo = "0";
            nUsuarioMovimiento.Visible = false;
            // 
            // nEstablecimiento
            // 
            nEstablecimiento.Description = "nEstablecimiento";
            nEstablecimiento.Name = "nEstablecimiento";
            nEstablecimiento.Type = typeof(short);
            nEstablecimiento.ValueInfo = "0";
            nEstablecimiento.Visible = false;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine1, lblTelefonoPropietario, xrLabel10, xrLabel6, lblTelefonoEstablecimiento, xrLabel2, lblEstablecimiento, lblDomicilioEstablecimiento, lblCorreoEstablecimiento, xrLabel5, lblDomicilioPropietario, lblPropietario, xrLabel22, xrLabel7, xrLabel4, lblFechaImpresion, xrpbLogo, xrLine5 });
            GroupHeader1.HeightF = 267.5782F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine1
            // 
            xrLine1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            xrLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 254.5782F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(783.9999F, 13F);
            xrLine1.StylePriority.UseBorderColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // bMostrarFirmaDocumento
            // 
            bMostrarFirmaDocumento.Description = "bMostrarFirmaDocumento";
            bMostrarFirmaDocumento.Name = "bMostrarFirmaDocumento";
            bMostrarFirmaDocumento.Type = typeof(bool);
            bMostrarFirmaDocumento.ValueInfo = "False";
            // 
            // xrCertificadoSalud
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, GroupHeader1 });
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(27F, 36F, 0F, 42.48188F);
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] { new DevExpress.XtraReports.Parameters.ParameterLayoutItem(nMascota, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(nUsuarioMovimiento, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(nEstablecimiento, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(bMostrarFirmaDocumento, DevExpress.XtraReports.Parameters.Orientation.Horizontal) });
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { nMascota, nUsuarioMovimiento, nEstablecimiento, bMostrarFirmaDocumento });
            ShowPreviewMarginLines = false;
            ShowPrintMarginsWarning = false;
            Version = "25.1";
            watermark1.Id = "Watermark1";
            watermark1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.BottomCenter;
            watermark1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("watermark1.ImageSource"));
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { watermark1 });
            BeforePrint += xrCertificadoSalud_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresion;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioPropietario;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblCorreoEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblCedulaProf;
        private DevExpress.XtraReports.UI.XRLabel lblFirmaUsuario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblMensajeCertificado;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tcUltimasDesparasitaciones;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tcUltimasVacunas;
        private DevExpress.XtraReports.Parameters.Parameter nMascota;
        private DevExpress.XtraReports.Parameters.Parameter nUsuarioMovimiento;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPictureBox xpbFotoMascota;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLFirma;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbFirma;
        private DevExpress.XtraReports.Parameters.Parameter bMostrarFirmaDocumento;
    }
}
