namespace EvvoNor.Formularios.Configuracion
{
    partial class xrRecetaReducida
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.Drawing.Watermark watermark1 = new DevExpress.XtraPrinting.Drawing.Watermark();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrRecetaReducida));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            lblIndicaciones = new DevExpress.XtraReports.UI.XRLabel();
            detailTable = new DevExpress.XtraReports.UI.XRTable();
            detailTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tcDescripcionProducto = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFechaHoraRegistro = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            lblNumeroReceta = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            lblPropietario = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            lblRaza = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            lblTemperatura = new DevExpress.XtraReports.UI.XRLabel();
            lblPeso = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lblEspecie = new DevExpress.XtraReports.UI.XRLabel();
            lblPaciente = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            lblAm = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            lblUsuario = new DevExpress.XtraReports.UI.XRLabel();
            lblDomicilio = new DevExpress.XtraReports.UI.XRLabel();
            lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            lblCedulaProf = new DevExpress.XtraReports.UI.XRLabel();
            xrpbFirma = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFirmaUsuario = new DevExpress.XtraReports.UI.XRLabel();
            lblProximaConsulta = new DevExpress.XtraReports.UI.XRLabel();
            lblEncabezadoproximaconsulta = new DevExpress.XtraReports.UI.XRLabel();
            sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(components);
            baseControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            evenDetailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            oddDetailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            nConsulta = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)detailTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, lblIndicaciones, detailTable });
            Detail.HeightF = 63.43048F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StyleName = "baseControlStyle";
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.99998F, 25F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(75.0683F, 15.18749F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Indicaciones:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblIndicaciones
            // 
            lblIndicaciones.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblIndicaciones.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 40.18752F);
            lblIndicaciones.Multiline = true;
            lblIndicaciones.Name = "lblIndicaciones";
            lblIndicaciones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblIndicaciones.SizeF = new System.Drawing.SizeF(399.4095F, 23.24296F);
            lblIndicaciones.StylePriority.UseFont = false;
            lblIndicaciones.StylePriority.UseTextAlignment = false;
            lblIndicaciones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            detailTable.BackColor = System.Drawing.Color.Transparent;
            detailTable.EvenStyleName = "evenDetailStyle";
            detailTable.LocationFloat = new DevExpress.Utils.PointFloat(9.99996F, 0F);
            detailTable.Name = "detailTable";
            detailTable.OddStyleName = "oddDetailStyle";
            detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { detailTableRow2 });
            detailTable.SizeF = new System.Drawing.SizeF(440F, 25F);
            detailTable.StyleName = "evenDetailStyle";
            detailTable.StylePriority.UseBackColor = false;
            detailTable.StylePriority.UseBorderColor = false;
            detailTable.StylePriority.UseBorders = false;
            detailTable.StylePriority.UseFont = false;
            // 
            // detailTableRow2
            // 
            detailTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tcDescripcionProducto });
            detailTableRow2.Name = "detailTableRow2";
            detailTableRow2.Weight = 7.4675601980203574D;
            // 
            // tcDescripcionProducto
            // 
            tcDescripcionProducto.BackColor = System.Drawing.Color.White;
            tcDescripcionProducto.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.75F);
            tcDescripcionProducto.Name = "tcDescripcionProducto";
            tcDescripcionProducto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            tcDescripcionProducto.StylePriority.UseBackColor = false;
            tcDescripcionProducto.StylePriority.UseBorders = false;
            tcDescripcionProducto.StylePriority.UseFont = false;
            tcDescripcionProducto.StylePriority.UseForeColor = false;
            tcDescripcionProducto.StylePriority.UsePadding = false;
            tcDescripcionProducto.Weight = 1.395799819278358D;
            // 
            // xrLine1
            // 
            xrLine1.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999935F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine1.SizeF = new System.Drawing.SizeF(439.9999F, 13F);
            xrLine1.StylePriority.UseBorderColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            xrLine1.StylePriority.UsePadding = false;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 13.54167F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.StylePriority.UseBackColor = false;
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 6.995079F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.StyleName = "baseControlStyle";
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrpbLogo, lblFechaHoraRegistro, xrLabel6, lblNumeroReceta, xrLabel4, xrLine5, lblTelefono, xrLine3, lblPropietario, xrLabel18, xrLabel15, lblRaza, xrLabel13, lblTemperatura, lblPeso, xrLabel12, xrLabel9, lblEspecie, lblPaciente, xrLabel8, xrLine2, lblAm, xrLabel3, lblUsuario, lblDomicilio, lblEstablecimiento });
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("InvoiceNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            GroupHeader2.HeightF = 214.3447F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.StyleName = "baseControlStyle";
            GroupHeader2.StylePriority.UseBackColor = false;
            // 
            // xrpbLogo
            // 
            xrpbLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(8.891681F, 8.187532F);
            xrpbLogo.Name = "xrpbLogo";
            xrpbLogo.SizeF = new System.Drawing.SizeF(136.2009F, 116.4167F);
            xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // 
            // lblFechaHoraRegistro
            // 
            lblFechaHoraRegistro.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblFechaHoraRegistro.LocationFloat = new DevExpress.Utils.PointFloat(300.6689F, 23.375F);
            lblFechaHoraRegistro.Multiline = true;
            lblFechaHoraRegistro.Name = "lblFechaHoraRegistro";
            lblFechaHoraRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFechaHoraRegistro.SizeF = new System.Drawing.SizeF(147.331F, 15.1875F);
            lblFechaHoraRegistro.StylePriority.UseFont = false;
            lblFechaHoraRegistro.StylePriority.UseTextAlignment = false;
            lblFechaHoraRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(184.7912F, 23.37498F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(115.8775F, 15.1875F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Fecha / Hora:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNumeroReceta
            // 
            lblNumeroReceta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblNumeroReceta.LocationFloat = new DevExpress.Utils.PointFloat(300.6689F, 0F);
            lblNumeroReceta.Multiline = true;
            lblNumeroReceta.Name = "lblNumeroReceta";
            lblNumeroReceta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblNumeroReceta.SizeF = new System.Drawing.SizeF(147.331F, 14.18748F);
            lblNumeroReceta.StylePriority.UseFont = false;
            lblNumeroReceta.StylePriority.UseTextAlignment = false;
            lblNumeroReceta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(184.7912F, 0F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(115.8775F, 15.1875F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Numero de receta:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            xrLine5.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLine5.BorderWidth = 2F;
            xrLine5.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(146.201F, 15.18753F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(303.7989F, 8.187471F);
            xrLine5.StylePriority.UseBorderColor = false;
            xrLine5.StylePriority.UseBorderDashStyle = false;
            xrLine5.StylePriority.UseBorderWidth = false;
            xrLine5.StylePriority.UseForeColor = false;
            // 
            // lblTelefono
            // 
            lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(199.9928F, 109.4167F);
            lblTelefono.Multiline = true;
            lblTelefono.Name = "lblTelefono";
            lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTelefono.SizeF = new System.Drawing.SizeF(250.007F, 15.18751F);
            lblTelefono.StylePriority.UseFont = false;
            lblTelefono.StylePriority.UseTextAlignment = false;
            lblTelefono.Text = "-";
            lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            xrLine3.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine3.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.99996F, 133.4374F);
            xrLine3.Name = "xrLine3";
            xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine3.SizeF = new System.Drawing.SizeF(439.9999F, 2.232147F);
            xrLine3.StylePriority.UseBorderColor = false;
            xrLine3.StylePriority.UseForeColor = false;
            xrLine3.StylePriority.UsePadding = false;
            // 
            // lblPropietario
            // 
            lblPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblPropietario.LocationFloat = new DevExpress.Utils.PointFloat(78.25529F, 185.6041F);
            lblPropietario.Multiline = true;
            lblPropietario.Name = "lblPropietario";
            lblPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPropietario.SizeF = new System.Drawing.SizeF(236.6616F, 15.1875F);
            lblPropietario.StylePriority.UseFont = false;
            lblPropietario.StylePriority.UseTextAlignment = false;
            lblPropietario.Text = "-";
            lblPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(10.00008F, 185.6041F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(68.25521F, 15.18748F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Propietario:";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(10.00018F, 170.4165F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(68.25517F, 15.1875F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Raza:";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRaza
            // 
            lblRaza.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblRaza.LocationFloat = new DevExpress.Utils.PointFloat(78.25538F, 170.4165F);
            lblRaza.Multiline = true;
            lblRaza.Name = "lblRaza";
            lblRaza.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblRaza.SizeF = new System.Drawing.SizeF(236.6616F, 15.1875F);
            lblRaza.StylePriority.UseFont = false;
            lblRaza.StylePriority.UseTextAlignment = false;
            lblRaza.Text = "-";
            lblRaza.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(231.1294F, 150.8571F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(76.45634F, 15.1875F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "Temperatura:";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTemperatura
            // 
            lblTemperatura.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblTemperatura.LocationFloat = new DevExpress.Utils.PointFloat(307.5857F, 150.8571F);
            lblTemperatura.Multiline = true;
            lblTemperatura.Name = "lblTemperatura";
            lblTemperatura.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTemperatura.SizeF = new System.Drawing.SizeF(142.4142F, 15.1875F);
            lblTemperatura.StylePriority.UseFont = false;
            lblTemperatura.StylePriority.UseTextAlignment = false;
            lblTemperatura.Text = "0";
            lblTemperatura.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPeso
            // 
            lblPeso.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblPeso.LocationFloat = new DevExpress.Utils.PointFloat(78.25506F, 150.8571F);
            lblPeso.Multiline = true;
            lblPeso.Name = "lblPeso";
            lblPeso.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPeso.SizeF = new System.Drawing.SizeF(152.8744F, 15.18749F);
            lblPeso.StylePriority.UseFont = false;
            lblPeso.StylePriority.UseTextAlignment = false;
            lblPeso.Text = "-";
            lblPeso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 150.8571F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(68.25518F, 15.1875F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Peso:";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(231.1294F, 135.6695F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(76.45634F, 15.1875F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Especie:";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEspecie
            // 
            lblEspecie.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblEspecie.LocationFloat = new DevExpress.Utils.PointFloat(307.5858F, 135.6696F);
            lblEspecie.Multiline = true;
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblEspecie.SizeF = new System.Drawing.SizeF(142.4142F, 15.18748F);
            lblEspecie.StylePriority.UseFont = false;
            lblEspecie.StylePriority.UseTextAlignment = false;
            lblEspecie.Text = "-";
            lblEspecie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPaciente
            // 
            lblPaciente.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblPaciente.LocationFloat = new DevExpress.Utils.PointFloat(78.25524F, 135.6696F);
            lblPaciente.Multiline = true;
            lblPaciente.Name = "lblPaciente";
            lblPaciente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPaciente.SizeF = new System.Drawing.SizeF(152.8742F, 15.18749F);
            lblPaciente.StylePriority.UseFont = false;
            lblPaciente.StylePriority.UseTextAlignment = false;
            lblPaciente.Text = "-";
            lblPaciente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(9.999973F, 135.6696F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(68.25517F, 15.18749F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Paciente:";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            xrLine2.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.99996F, 200.7916F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(440F, 3.553101F);
            xrLine2.StylePriority.UseBorderColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // lblAm
            // 
            lblAm.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            lblAm.LocationFloat = new DevExpress.Utils.PointFloat(146.0926F, 93.2292F);
            lblAm.Multiline = true;
            lblAm.Name = "lblAm";
            lblAm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAm.SizeF = new System.Drawing.SizeF(97.76537F, 15.1875F);
            lblAm.StylePriority.UseFont = false;
            lblAm.StylePriority.UseTextAlignment = false;
            lblAm.Text = "Aténcion medica:";
            lblAm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(146.0926F, 109.4167F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(53.79174F, 15.1875F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Telefono:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUsuario
            // 
            lblUsuario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            lblUsuario.LocationFloat = new DevExpress.Utils.PointFloat(243.9664F, 93.22922F);
            lblUsuario.Multiline = true;
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblUsuario.SizeF = new System.Drawing.SizeF(206.0334F, 15.18751F);
            lblUsuario.StylePriority.UseFont = false;
            lblUsuario.StylePriority.UseTextAlignment = false;
            lblUsuario.Text = "-";
            lblUsuario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilio
            // 
            lblDomicilio.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            lblDomicilio.LocationFloat = new DevExpress.Utils.PointFloat(146.201F, 61.85421F);
            lblDomicilio.Multiline = true;
            lblDomicilio.Name = "lblDomicilio";
            lblDomicilio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDomicilio.SizeF = new System.Drawing.SizeF(303.7988F, 31.37499F);
            lblDomicilio.StylePriority.UseFont = false;
            lblDomicilio.StylePriority.UseTextAlignment = false;
            lblDomicilio.Text = "-";
            lblDomicilio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblEstablecimiento
            // 
            lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(146.201F, 45.66669F);
            lblEstablecimiento.Multiline = true;
            lblEstablecimiento.Name = "lblEstablecimiento";
            lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblEstablecimiento.SizeF = new System.Drawing.SizeF(209.1717F, 15.18751F);
            lblEstablecimiento.StylePriority.UseFont = false;
            lblEstablecimiento.StylePriority.UseTextAlignment = false;
            lblEstablecimiento.Text = "Nombre";
            lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel2, lblCedulaProf, xrpbFirma, xrLine1, lblFirmaUsuario, lblProximaConsulta, lblEncabezadoproximaconsulta });
            GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            GroupFooter1.HeightF = 110.608F;
            GroupFooter1.KeepTogether = true;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            GroupFooter1.StyleName = "baseControlStyle";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic | DevExpress.Drawing.DXFontStyle.Underline);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(192.8412F, 95.61987F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(257.1588F, 14.98814F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "RESERVADO AL TRATAMIENTO DE ANIMALES";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCedulaProf
            // 
            lblCedulaProf.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblCedulaProf.LocationFloat = new DevExpress.Utils.PointFloat(29.01153F, 95.61989F);
            lblCedulaProf.Multiline = true;
            lblCedulaProf.Name = "lblCedulaProf";
            lblCedulaProf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCedulaProf.SizeF = new System.Drawing.SizeF(133.1135F, 11.1271F);
            lblCedulaProf.StylePriority.UseFont = false;
            lblCedulaProf.StylePriority.UseTextAlignment = false;
            lblCedulaProf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrpbFirma
            // 
            xrpbFirma.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            xrpbFirma.LocationFloat = new DevExpress.Utils.PointFloat(29.01153F, 28.18749F);
            xrpbFirma.Name = "xrpbFirma";
            xrpbFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrpbFirma.SizeF = new System.Drawing.SizeF(133.1135F, 42.48188F);
            xrpbFirma.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrpbFirma.StylePriority.UsePadding = false;
            // 
            // lblFirmaUsuario
            // 
            lblFirmaUsuario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblFirmaUsuario.LocationFloat = new DevExpress.Utils.PointFloat(2.644343F, 73.66939F);
            lblFirmaUsuario.Multiline = true;
            lblFirmaUsuario.Name = "lblFirmaUsuario";
            lblFirmaUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFirmaUsuario.SizeF = new System.Drawing.SizeF(188.1968F, 21.9505F);
            lblFirmaUsuario.StylePriority.UseFont = false;
            lblFirmaUsuario.StylePriority.UseTextAlignment = false;
            lblFirmaUsuario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblProximaConsulta
            // 
            lblProximaConsulta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblProximaConsulta.LocationFloat = new DevExpress.Utils.PointFloat(111.0469F, 13F);
            lblProximaConsulta.Multiline = true;
            lblProximaConsulta.Name = "lblProximaConsulta";
            lblProximaConsulta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblProximaConsulta.SizeF = new System.Drawing.SizeF(338.953F, 15.18749F);
            lblProximaConsulta.StylePriority.UseFont = false;
            lblProximaConsulta.StylePriority.UseTextAlignment = false;
            lblProximaConsulta.Text = "-";
            lblProximaConsulta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblProximaConsulta.Visible = false;
            // 
            // lblEncabezadoproximaconsulta
            // 
            lblEncabezadoproximaconsulta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            lblEncabezadoproximaconsulta.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 13F);
            lblEncabezadoproximaconsulta.Multiline = true;
            lblEncabezadoproximaconsulta.Name = "lblEncabezadoproximaconsulta";
            lblEncabezadoproximaconsulta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblEncabezadoproximaconsulta.SizeF = new System.Drawing.SizeF(101.047F, 15.18749F);
            lblEncabezadoproximaconsulta.StylePriority.UseFont = false;
            lblEncabezadoproximaconsulta.StylePriority.UseTextAlignment = false;
            lblEncabezadoproximaconsulta.Text = "Proxima consulta:";
            lblEncabezadoproximaconsulta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblEncabezadoproximaconsulta.Visible = false;
           
            // sqlDataSource1
            // 
            sqlDataSource1.Name = "sqlDataSource1";
            // 
            // baseControlStyle
            // 
            baseControlStyle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F);
            baseControlStyle.Name = "baseControlStyle";
            baseControlStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // evenDetailStyle
            // 
            evenDetailStyle.BackColor = System.Drawing.Color.FromArgb(235, 233, 234);
            evenDetailStyle.Name = "evenDetailStyle";
            evenDetailStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // oddDetailStyle
            // 
            oddDetailStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            oddDetailStyle.Name = "oddDetailStyle";
            oddDetailStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // nConsulta
            // 
            nConsulta.Description = "nConsulta";
            nConsulta.Name = "nConsulta";
            nConsulta.Type = typeof(int);
            nConsulta.ValueInfo = "0";
            nConsulta.Visible = false;
            // 
            // xrRecetaReducida
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeader2, GroupFooter1 });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sqlDataSource1 });
            Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 13.54167F, 6.995079F);
            PageHeightF = 700;
            PageWidthF = 460;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { nConsulta });
            ShowPreviewMarginLines = false;
            ShowPrintMarginsWarning = false;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { baseControlStyle, evenDetailStyle, oddDetailStyle });
            Version = "25.1";
            watermark1.ForeColor = System.Drawing.Color.Black;
            watermark1.Id = "Watermark1";
            watermark1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.BottomCenter;
            watermark1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("watermark1.ImageSource"));
            watermark1.ImageTransparency = 86;
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { watermark1 });
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrReceta_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)detailTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.UI.XRControlStyle baseControlStyle;
        private DevExpress.XtraReports.UI.XRControlStyle evenDetailStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddDetailStyle;
        private DevExpress.XtraReports.Parameters.Parameter nConsulta;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblAm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblUsuario;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilio;
        private DevExpress.XtraReports.UI.XRLabel lblPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel lblRaza;
        private DevExpress.XtraReports.UI.XRLabel lblPeso;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblEspecie;
        private DevExpress.XtraReports.UI.XRLabel lblPaciente;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblIndicaciones;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblFirmaUsuario;
        private DevExpress.XtraReports.UI.XRLabel lblProximaConsulta;
        private DevExpress.XtraReports.UI.XRLabel lblEncabezadoproximaconsulta;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tcDescripcionProducto;
        private DevExpress.XtraReports.UI.XRLabel lblFechaHoraRegistro;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblNumeroReceta;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbFirma;
        private DevExpress.XtraReports.UI.XRLabel lblCedulaProf;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel lblTemperatura;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
