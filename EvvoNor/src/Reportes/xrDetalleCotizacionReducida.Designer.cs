using Guna.UI2.WinForms;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
namespace EvvoNor.Reportes
{
    partial class xrDetalleCotizacionReducida
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaExpiracion = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaImpresionDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblFolioVenta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPropietario = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblMontoTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotas = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProductosServicios = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrKardex = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.nCotizacion = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductosServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.lblTelefono,
            this.xrLabel3,
            this.xrLabel1,
            this.xrPanel1,
            this.lblFechaImpresionDocumento,
            this.xrpbLogo,
            this.lblFolioVenta,
            this.lblDomicilioEstablecimiento,
            this.lblPropietario,
            this.lblEstablecimiento});
            this.TopMargin.HeightF = 190.6389F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(126.2009F, 88.55138F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(64.73787F, 16.18749F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "TELEFONO:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(190.9388F, 88.55138F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(154.6844F, 16.18749F);
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9F, 120.4374F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(136.2009F, 17.18752F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "CLIENTE";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(345.6232F, 77.55137F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(97.37668F, 17.18751F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "INFORMACIÓN";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.BackColor = System.Drawing.Color.FromArgb(255, 249, 241);
            this.xrPanel1.BorderColor = System.Drawing.Color.FromArgb(255, 186, 104);
            this.xrPanel1.BorderWidth = 1.2F;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.lblFechaExpiracion});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(345.6232F, 94.73888F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(94.37677F, 47.88603F);
            this.xrPanel1.StylePriority.UseBackColor = false;
            this.xrPanel1.StylePriority.UseBorderColor = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(94.37677F, 17.18751F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "VÁLIDA HASTA";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaExpiracion
            // 
            this.lblFechaExpiracion.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFechaExpiracion.ForeColor = System.Drawing.Color.FromArgb(255, 186, 104);
            this.lblFechaExpiracion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.18749F);
            this.lblFechaExpiracion.Multiline = true;
            this.lblFechaExpiracion.Name = "lblFechaExpiracion";
            this.lblFechaExpiracion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaExpiracion.SizeF = new System.Drawing.SizeF(94.37677F, 17.18751F);
            this.lblFechaExpiracion.StylePriority.UseFont = false;
            this.lblFechaExpiracion.StylePriority.UseForeColor = false;
            this.lblFechaExpiracion.StylePriority.UseTextAlignment = false;
            this.lblFechaExpiracion.Text = "-";
            this.lblFechaExpiracion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaImpresionDocumento
            // 
            this.lblFechaImpresionDocumento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblFechaImpresionDocumento.LocationFloat = new DevExpress.Utils.PointFloat(352.6233F, 37.18752F);
            this.lblFechaImpresionDocumento.Multiline = true;
            this.lblFechaImpresionDocumento.Name = "lblFechaImpresionDocumento";
            this.lblFechaImpresionDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaImpresionDocumento.SizeF = new System.Drawing.SizeF(97.37674F, 15.18749F);
            this.lblFechaImpresionDocumento.StylePriority.UseFont = false;
            this.lblFechaImpresionDocumento.StylePriority.UseTextAlignment = false;
            this.lblFechaImpresionDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(23.00012F, 20.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(96.37247F, 85.71815F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblFolioVenta
            // 
            this.lblFolioVenta.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFolioVenta.LocationFloat = new DevExpress.Utils.PointFloat(352.6232F, 20.00002F);
            this.lblFolioVenta.Multiline = true;
            this.lblFolioVenta.Name = "lblFolioVenta";
            this.lblFolioVenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFolioVenta.SizeF = new System.Drawing.SizeF(97.37668F, 17.1875F);
            this.lblFolioVenta.StylePriority.UseFont = false;
            this.lblFolioVenta.StylePriority.UseTextAlignment = false;
            this.lblFolioVenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.25F);
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(126.2009F, 41.18754F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(219.4223F, 47.36384F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.Text = "-";
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPropietario
            // 
            this.lblPropietario.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.lblPropietario.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblPropietario.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPropietario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPropietario.LocationFloat = new DevExpress.Utils.PointFloat(9.000037F, 137.6249F);
            this.lblPropietario.Multiline = true;
            this.lblPropietario.Name = "lblPropietario";
            this.lblPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPropietario.SizeF = new System.Drawing.SizeF(136.2009F, 27.40971F);
            this.lblPropietario.StylePriority.UseBackColor = false;
            this.lblPropietario.StylePriority.UseBorderColor = false;
            this.lblPropietario.StylePriority.UseBorders = false;
            this.lblPropietario.StylePriority.UseFont = false;
            this.lblPropietario.StylePriority.UseTextAlignment = false;
            this.lblPropietario.Text = "-";
            this.lblPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(126.2009F, 26.00001F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(219.4223F, 15.1875F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.Text = "-";
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLine1});
            this.BottomMargin.HeightF = 38.59669F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.40918F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(440F, 15.18751F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Este documento es una cotización válida. No es factura.";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrLine1.ForeColor = System.Drawing.Color.Gainsboro;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.999994F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(440.9999F, 23F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2,
            this.lblNotas,
            this.xrLabel4,
            this.xrProductosServicios,
            this.xrLabel5});
            this.Detail.HeightF = 106.7276F;
            this.Detail.Name = "Detail";
            // 
            // xrPanel2
            // 
            this.xrPanel2.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblMontoTotal,
            this.xrLabel12});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(306.8546F, 47.18755F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(143.1453F, 16.17157F);
            this.xrPanel2.StylePriority.UseBackColor = false;
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblMontoTotal.LocationFloat = new DevExpress.Utils.PointFloat(69.23154F, 0F);
            this.lblMontoTotal.Multiline = true;
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMontoTotal.SizeF = new System.Drawing.SizeF(73.08319F, 15.1875F);
            this.lblMontoTotal.StylePriority.UseFont = false;
            this.lblMontoTotal.StylePriority.UseTextAlignment = false;
            this.lblMontoTotal.Text = "$0";
            this.lblMontoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(69.23154F, 15.18751F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Total:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblNotas
            // 
            this.lblNotas.BackColor = System.Drawing.Color.FromArgb(240, 245, 248);
            this.lblNotas.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblNotas.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 88.56256F);
            this.lblNotas.Multiline = true;
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNotas.SizeF = new System.Drawing.SizeF(439.9999F, 15.1875F);
            this.lblNotas.StylePriority.UseBackColor = false;
            this.lblNotas.StylePriority.UseFont = false;
            this.lblNotas.StylePriority.UseTextAlignment = false;
            this.lblNotas.Text = "-";
            this.lblNotas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 73.37505F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(440F, 15.18751F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Notas";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrProductosServicios
            // 
            this.xrProductosServicios.BackColor = System.Drawing.Color.White;
            this.xrProductosServicios.Font = new DevExpress.Drawing.DXFont("Segoe UI", 22F);
            this.xrProductosServicios.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrProductosServicios.LocationFloat = new DevExpress.Utils.PointFloat(8.999992F, 15.18754F);
            this.xrProductosServicios.Name = "xrProductosServicios";
            this.xrProductosServicios.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrProductosServicios.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrKardex});
            this.xrProductosServicios.SizeF = new System.Drawing.SizeF(440.9999F, 25F);
            this.xrProductosServicios.StylePriority.UseBackColor = false;
            this.xrProductosServicios.StylePriority.UseFont = false;
            this.xrProductosServicios.StylePriority.UseForeColor = false;
            // 
            // xrtrKardex
            // 
            this.xrtrKardex.BackColor = System.Drawing.Color.FromArgb(240, 245, 248);
            this.xrtrKardex.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrtrKardex.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtrKardex.BorderWidth = 0.5F;
            this.xrtrKardex.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrtrKardex.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 22F);
            this.xrtrKardex.Name = "xrtrKardex";
            this.xrtrKardex.StylePriority.UseBackColor = false;
            this.xrtrKardex.StylePriority.UseBorderColor = false;
            this.xrtrKardex.StylePriority.UseBorders = false;
            this.xrtrKardex.StylePriority.UseBorderWidth = false;
            this.xrtrKardex.StylePriority.UseFont = false;
            this.xrtrKardex.StylePriority.UseTextAlignment = false;
            this.xrtrKardex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtrKardex.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Producto/Servicio";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 2.250702864216656D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.5075014080054855D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Precio Unit.";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.8467599082082641D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Subtotal";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.7160940900173667D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.00003F, 0F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(252.2577F, 15.1875F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "PRODUCTOS Y SERVICIOS";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // xrDetalleCotizacionReducida
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 190.6389F, 38.59669F);
            this.PageHeightF = 700F;
            this.PageWidthF = 460F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.nEstablecimiento, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.nCotizacion, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.nEstablecimiento,
            this.nCotizacion});
            this.RequestParameters = false;
            this.ShowPreviewMarginLines = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "25.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrDetalleCotizacion_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrProductosServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblPropietario;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrProductosServicios;
        private DevExpress.XtraReports.UI.XRTableRow xrtrKardex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblMontoTotal;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
        private DevExpress.XtraReports.Parameters.Parameter nCotizacion;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresionDocumento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblFolioVenta;
        private DevExpress.XtraReports.UI.XRLabel lblFechaExpiracion;
        private DevExpress.XtraReports.UI.XRLabel lblNotas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
    }
}
