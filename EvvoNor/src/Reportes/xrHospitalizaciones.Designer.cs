using System.ComponentModel;
using System.Drawing;

namespace EvvoNor.Reportes
{
    partial class xrHospitalizaciones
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrtHospitalizaciones = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrEncabezado = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalRegistros = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDomicilioEstablecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPeriodo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUsuario = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaImpresionDocumento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dFechaInicio = new DevExpress.XtraReports.Parameters.Parameter();
            this.dFechaFinal = new DevExpress.XtraReports.Parameters.Parameter();
            this.nEstatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.cUsuarios = new DevExpress.XtraReports.Parameters.Parameter();
            this.nUsuarioMovimiento = new DevExpress.XtraReports.Parameters.Parameter();
            this.nEstablecimiento = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrtHospitalizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogo,
            this.lblEstablecimiento,
            this.lblDomicilioEstablecimiento,
            this.xrLabel1,
            this.lblTelefono,
            this.xrLabel2,
            this.xrLabel3,
            this.lblPeriodo,
            this.xrLabel4,
            this.lblEstatus,
            this.xrLabel5,
            this.lblUsuario,
            this.lblFechaImpresionDocumento});
            this.TopMargin.HeightF = 165F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(20F, 15F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(120F, 80F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(150F, 20F);
            this.lblEstablecimiento.Multiline = true;
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstablecimiento.SizeF = new System.Drawing.SizeF(500F, 22F);
            this.lblEstablecimiento.StylePriority.UseFont = false;
            this.lblEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDomicilioEstablecimiento
            // 
            this.lblDomicilioEstablecimiento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblDomicilioEstablecimiento.LocationFloat = new DevExpress.Utils.PointFloat(150F, 44F);
            this.lblDomicilioEstablecimiento.Multiline = true;
            this.lblDomicilioEstablecimiento.Name = "lblDomicilioEstablecimiento";
            this.lblDomicilioEstablecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDomicilioEstablecimiento.SizeF = new System.Drawing.SizeF(500F, 16F);
            this.lblDomicilioEstablecimiento.StylePriority.UseFont = false;
            this.lblDomicilioEstablecimiento.StylePriority.UseTextAlignment = false;
            this.lblDomicilioEstablecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 62F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(65F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "TELEFONO:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(215F, 62F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(20F, 105F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(500F, 26F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "REPORTE DE HOSPITALIZACIONES";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(20F, 138F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(70F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PERIODO:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblPeriodo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 138F);
            this.lblPeriodo.Multiline = true;
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPeriodo.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.lblPeriodo.StylePriority.UseFont = false;
            this.lblPeriodo.StylePriority.UseTextAlignment = false;
            this.lblPeriodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(300F, 138F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(70F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "ESTATUS:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEstatus
            // 
            this.lblEstatus.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblEstatus.LocationFloat = new DevExpress.Utils.PointFloat(370F, 138F);
            this.lblEstatus.Multiline = true;
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstatus.SizeF = new System.Drawing.SizeF(150F, 16F);
            this.lblEstatus.StylePriority.UseFont = false;
            this.lblEstatus.StylePriority.UseTextAlignment = false;
            this.lblEstatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(530F, 138F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(60F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "GENERÓ:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblUsuario.LocationFloat = new DevExpress.Utils.PointFloat(590F, 138F);
            this.lblUsuario.Multiline = true;
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUsuario.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.lblUsuario.StylePriority.UseFont = false;
            this.lblUsuario.StylePriority.UseTextAlignment = false;
            this.lblUsuario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFechaImpresionDocumento
            // 
            this.lblFechaImpresionDocumento.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.lblFechaImpresionDocumento.LocationFloat = new DevExpress.Utils.PointFloat(660F, 20F);
            this.lblFechaImpresionDocumento.Multiline = true;
            this.lblFechaImpresionDocumento.Name = "lblFechaImpresionDocumento";
            this.lblFechaImpresionDocumento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaImpresionDocumento.SizeF = new System.Drawing.SizeF(130F, 15F);
            this.lblFechaImpresionDocumento.StylePriority.UseFont = false;
            this.lblFechaImpresionDocumento.StylePriority.UseTextAlignment = false;
            this.lblFechaImpresionDocumento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtHospitalizaciones});
            this.Detail.HeightF = 40F;
            this.Detail.Name = "Detail";
            // 
            // xrtHospitalizaciones
            // 
            this.xrtHospitalizaciones.BackColor = System.Drawing.Color.White;
            this.xrtHospitalizaciones.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xrtHospitalizaciones.LocationFloat = new DevExpress.Utils.PointFloat(20F, 10F);
            this.xrtHospitalizaciones.Name = "xrtHospitalizaciones";
            this.xrtHospitalizaciones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrtHospitalizaciones.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrEncabezado});
            this.xrtHospitalizaciones.SizeF = new System.Drawing.SizeF(770F, 25F);
            this.xrtHospitalizaciones.StylePriority.UseBackColor = false;
            this.xrtHospitalizaciones.StylePriority.UseForeColor = false;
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
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8});
            this.xrtrEncabezado.Name = "xrtrEncabezado";
            this.xrtrEncabezado.StylePriority.UseBackColor = false;
            this.xrtrEncabezado.StylePriority.UseBorderColor = false;
            this.xrtrEncabezado.StylePriority.UseBorders = false;
            this.xrtrEncabezado.StylePriority.UseBorderWidth = false;
            this.xrtrEncabezado.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Folio";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.6D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Mascota";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 1.2D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Propietario";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 1.8D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Ingreso";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 1.2D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Salida";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 1.2D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Tipo";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Estatus";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 1.1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Responsable";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 1.5D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.lblTotalRegistros});
            this.BottomMargin.HeightF = 45F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.Gainsboro;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(770F, 5F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalRegistros.LocationFloat = new DevExpress.Utils.PointFloat(20F, 8F);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalRegistros.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.lblTotalRegistros.StylePriority.UseFont = false;
            // 
            // dFechaInicio
            // 
            this.dFechaInicio.Description = "dFechaInicio";
            this.dFechaInicio.Name = "dFechaInicio";
            this.dFechaInicio.Type = typeof(System.DateTime);
            this.dFechaInicio.Visible = false;
            // 
            // dFechaFinal
            // 
            this.dFechaFinal.Description = "dFechaFinal";
            this.dFechaFinal.Name = "dFechaFinal";
            this.dFechaFinal.Type = typeof(System.DateTime);
            this.dFechaFinal.Visible = false;
            // 
            // nEstatus
            // 
            this.nEstatus.Description = "nEstatus";
            this.nEstatus.Name = "nEstatus";
            this.nEstatus.Type = typeof(short);
            this.nEstatus.ValueInfo = "3";
            this.nEstatus.Visible = false;
            // 
            // cUsuarios
            // 
            this.cUsuarios.Description = "cUsuarios";
            this.cUsuarios.Name = "cUsuarios";
            this.cUsuarios.Type = typeof(string);
            this.cUsuarios.Visible = false;
            // 
            // nUsuarioMovimiento
            // 
            this.nUsuarioMovimiento.Description = "nUsuarioMovimiento";
            this.nUsuarioMovimiento.Name = "nUsuarioMovimiento";
            this.nUsuarioMovimiento.Type = typeof(int);
            this.nUsuarioMovimiento.ValueInfo = "0";
            this.nUsuarioMovimiento.Visible = false;
            // 
            // nEstablecimiento
            // 
            this.nEstablecimiento.Description = "nEstablecimiento";
            this.nEstablecimiento.Name = "nEstablecimiento";
            this.nEstablecimiento.Type = typeof(int);
            this.nEstablecimiento.ValueInfo = "0";
            this.nEstablecimiento.Visible = false;
            // 
            // xrHospitalizaciones
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 165F, 45F);
            this.PageWidthF = 850F;
            this.PageHeightF = 1100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.dFechaInicio,
            this.dFechaFinal,
            this.nEstatus,
            this.cUsuarios,
            this.nUsuarioMovimiento,
            this.nEstablecimiento});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrHospitalizaciones_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrtHospitalizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrtHospitalizaciones;
        private DevExpress.XtraReports.UI.XRTableRow xrtrEncabezado;
        private DevExpress.XtraReports.UI.XRLabel lblTotalRegistros;
        private DevExpress.XtraReports.UI.XRLabel lblEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel lblDomicilioEstablecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblPeriodo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblEstatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblUsuario;
        private DevExpress.XtraReports.UI.XRLabel lblFechaImpresionDocumento;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.Parameters.Parameter dFechaInicio;
        private DevExpress.XtraReports.Parameters.Parameter dFechaFinal;
        private DevExpress.XtraReports.Parameters.Parameter nEstatus;
        private DevExpress.XtraReports.Parameters.Parameter cUsuarios;
        private DevExpress.XtraReports.Parameters.Parameter nUsuarioMovimiento;
        private DevExpress.XtraReports.Parameters.Parameter nEstablecimiento;
    }
}
