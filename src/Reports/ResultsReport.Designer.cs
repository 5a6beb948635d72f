#pragma warning disable
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ZalmeLia.Properties;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
namespace Reports {
    partial class ResultsReport {
        #pragma warning disable
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRLabel NoteLabel;
        public DevExpress.XtraReports.UI.XRLabel ReferenceValueLabel;
        public DevExpress.XtraReports.UI.XRLabel CodeValueLabel;
        public DevExpress.XtraReports.UI.XRLabel DateValueLabel;
        public DevExpress.XtraReports.UI.XRLabel StatusValueLabel;
        public DevExpress.XtraReports.UI.XRLabel ReferenceCaptionLabel;
        private DevExpress.XtraReports.UI.XRLine SeparatorLine;
        public DevExpress.XtraReports.UI.XRLabel CodeCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel DateCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel StatusCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel SubjectCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel OwnerValueLabel;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel TitleLabel;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell PositionHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell TimeHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell TemperatureHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell HumidityHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell AmbientHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell TargetHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell ActualHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell InstrumentHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell RatingHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell DeviationHeaderCell;
        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        public DevExpress.XtraReports.UI.XRLabel FooterTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel BottomTitleLabel;
        private DevExpress.XtraReports.UI.XRTable LegendTable;
        private DevExpress.XtraReports.UI.XRTableRow LegendRow;
        private DevExpress.XtraReports.UI.XRTableCell InToleranceCell;
        private DevExpress.XtraReports.UI.XRTableCell OutOfToleranceCell;
        public DevExpress.XtraReports.UI.XRPictureBox RightPictureBox;
        public DevExpress.XtraReports.UI.XRPictureBox LeftPictureBox;
        public DevExpress.XtraReports.UI.XRLabel IssueDateValueLabel;
        public DevExpress.XtraReports.UI.XRLabel ApprovalValueLabel;
        public DevExpress.XtraReports.UI.XRLabel RevisionValueLabel;
        public DevExpress.XtraReports.UI.XRLabel VersionValueLabel;
        public DevExpress.XtraReports.UI.XRLabel HeadingLabel;
        public DevExpress.XtraReports.UI.XRLabel TitleValueLabel;
        public DevExpress.XtraReports.UI.XRLabel ProjectValueLabel;
        public DevExpress.XtraReports.UI.XRLabel IssueDateCaptionLabel;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel LegendLabel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.IssueDateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovalValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RevisionValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.VersionValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeadingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TitleValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ProjectValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.IssueDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.RightPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.NoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReferenceValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.CodeValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.StatusValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReferenceCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SeparatorLine = new DevExpress.XtraReports.UI.XRLine();
            this.CodeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.StatusCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SubjectCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.OwnerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.LegendTable = new DevExpress.XtraReports.UI.XRTable();
            this.LegendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.InToleranceCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.OutOfToleranceCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.FooterTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PositionHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TimeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TemperatureHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HumidityHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AmbientHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TargetHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActualHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.InstrumentHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.RatingHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DeviationHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.LegendLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 399.7042f;
            this.Detail.Name = "";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Detail.BeforePrint += this.Detail_BeforePrint;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.IssueDateValueLabel,
            this.ApprovalValueLabel,
            this.RevisionValueLabel,
            this.VersionValueLabel,
            this.HeadingLabel,
            this.TitleValueLabel,
            this.ProjectValueLabel,
            this.IssueDateCaptionLabel,
            this.LeftPictureBox,
            this.RightPictureBox,
            this.NoteLabel,
            this.ReferenceValueLabel,
            this.CodeValueLabel,
            this.DateValueLabel,
            this.StatusValueLabel,
            this.ReferenceCaptionLabel,
            this.SeparatorLine,
            this.CodeCaptionLabel,
            this.DateCaptionLabel,
            this.StatusCaptionLabel,
            this.SubjectCaptionLabel,
            this.OwnerValueLabel});
            this.TopMargin.HeightF = 247.9f;
            this.TopMargin.Name = "";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // IssueDateValueLabel
            // 
            this.IssueDateValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.IssueDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(774.9998F, 119.7677F);
            this.IssueDateValueLabel.Name = "";
            this.IssueDateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.IssueDateValueLabel.SizeF = new System.Drawing.SizeF(193.0001F, 17.70831F);
            this.IssueDateValueLabel.StylePriority.UseFont = false;
            // 
            // ApprovalValueLabel
            // 
            this.ApprovalValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ApprovalValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 172.8928F);
            this.ApprovalValueLabel.Name = "";
            this.ApprovalValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovalValueLabel.SizeF = new System.Drawing.SizeF(73.16705F, 17.70831F);
            this.ApprovalValueLabel.StylePriority.UseFont = false;
            // 
            // RevisionValueLabel
            // 
            this.RevisionValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.RevisionValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(853.1245F, 137.476F);
            this.RevisionValueLabel.Name = "";
            this.RevisionValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.RevisionValueLabel.SizeF = new System.Drawing.SizeF(115.8754F, 17.70831F);
            this.RevisionValueLabel.StylePriority.UseFont = false;
            // 
            // VersionValueLabel
            // 
            this.VersionValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.VersionValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 155.1845F);
            this.VersionValueLabel.Name = "";
            this.VersionValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.VersionValueLabel.SizeF = new System.Drawing.SizeF(73.16693F, 17.70831F);
            this.VersionValueLabel.StylePriority.UseFont = false;
            // 
            // HeadingLabel
            // 
            this.HeadingLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.HeadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 137.4761F);
            this.HeadingLabel.Name = "";
            this.HeadingLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.HeadingLabel.SizeF = new System.Drawing.SizeF(145.8333F, 17.70832F);
            this.HeadingLabel.StylePriority.UseFont = false;
            this.HeadingLabel.Text = "PROJEKT-/UNTERPROJEKTNR.:";
            // 
            // TitleValueLabel
            // 
            this.TitleValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TitleValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 155.1844F);
            this.TitleValueLabel.Name = "";
            this.TitleValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleValueLabel.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.TitleValueLabel.StylePriority.UseFont = false;
            this.TitleValueLabel.Text = "MESSPUNKTBEZEICHNUNG:";
            // 
            // ProjectValueLabel
            // 
            this.ProjectValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ProjectValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 172.8928F);
            this.ProjectValueLabel.Name = "";
            this.ProjectValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ProjectValueLabel.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.ProjectValueLabel.StylePriority.UseFont = false;
            this.ProjectValueLabel.Text = "TEILSYSTEMBEZEICHNUNG:";
            // 
            // IssueDateCaptionLabel
            // 
            this.IssueDateCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.IssueDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 119.7677F);
            this.IssueDateCaptionLabel.Name = "";
            this.IssueDateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.IssueDateCaptionLabel.SizeF = new System.Drawing.SizeF(67.70856F, 17.70831F);
            this.IssueDateCaptionLabel.StylePriority.UseFont = false;
            this.IssueDateCaptionLabel.Text = "ART  DER PRÜFUNG:";
            // 
            // LeftPictureBox
            // 
            this.LeftPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
            this.LeftPictureBox.Name = "";
            this.LeftPictureBox.SizeF = new System.Drawing.SizeF(267.7084F, 102.0833F);
            this.LeftPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // RightPictureBox
            // 
            this.RightPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RightPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(452.2916F, 10.00001F);
            this.RightPictureBox.Name = "";
            this.RightPictureBox.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.RightPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.RightPictureBox.StylePriority.UseBorders = false;
            // 
            // NoteLabel
            // 
            this.NoteLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.NoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(655.0001F, 10.00002F);
            this.NoteLabel.Multiline = true;
            this.NoteLabel.Name = "";
            this.NoteLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.NoteLabel.SizeF = new System.Drawing.SizeF(313.9999F, 102.0833F);
            this.NoteLabel.StylePriority.UseFont = false;
            this.NoteLabel.StylePriority.UseTextAlignment = false;
            this.NoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReferenceValueLabel
            // 
            this.ReferenceValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ReferenceValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.8333F, 119.7677F);
            this.ReferenceValueLabel.Name = "";
            this.ReferenceValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ReferenceValueLabel.SizeF = new System.Drawing.SizeF(279.1667F, 17.70828F);
            this.ReferenceValueLabel.StylePriority.UseFont = false;
            // 
            // CodeValueLabel
            // 
            this.CodeValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.CodeValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.8333F, 137.476F);
            this.CodeValueLabel.Name = "";
            this.CodeValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.CodeValueLabel.SizeF = new System.Drawing.SizeF(279.1667F, 17.70831F);
            this.CodeValueLabel.StylePriority.UseFont = false;
            // 
            // DateValueLabel
            // 
            this.DateValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.DateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.8333F, 190.601F);
            this.DateValueLabel.Name = "";
            this.DateValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.DateValueLabel.SizeF = new System.Drawing.SizeF(279.1667F, 17.70831F);
            this.DateValueLabel.StylePriority.UseFont = false;
            // 
            // StatusValueLabel
            // 
            this.StatusValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.StatusValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.8333F, 155.1844F);
            this.StatusValueLabel.Name = "";
            this.StatusValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.StatusValueLabel.SizeF = new System.Drawing.SizeF(279.1667F, 17.70828F);
            this.StatusValueLabel.StylePriority.UseFont = false;
            // 
            // ReferenceCaptionLabel
            // 
            this.ReferenceCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ReferenceCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 172.8926F);
            this.ReferenceCaptionLabel.Name = "";
            this.ReferenceCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ReferenceCaptionLabel.SizeF = new System.Drawing.SizeF(135.8333F, 17.70831F);
            this.ReferenceCaptionLabel.StylePriority.UseFont = false;
            this.ReferenceCaptionLabel.Text = "Raumzustand:";
            // 
            // SeparatorLine
            // 
            this.SeparatorLine.BorderColor = System.Drawing.Color.SlateGray;
            this.SeparatorLine.ForeColor = System.Drawing.Color.Black;
            this.SeparatorLine.LineWidth = 4F;
            this.SeparatorLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 226.0177F);
            this.SeparatorLine.Name = "";
            this.SeparatorLine.SizeF = new System.Drawing.SizeF(968.9999F, 7.211563F);
            this.SeparatorLine.StylePriority.UseBorderColor = false;
            this.SeparatorLine.StylePriority.UseForeColor = false;
            // 
            // CodeCaptionLabel
            // 
            this.CodeCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CodeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 137.476F);
            this.CodeCaptionLabel.Name = "";
            this.CodeCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.CodeCaptionLabel.SizeF = new System.Drawing.SizeF(134.7916F, 17.70831F);
            this.CodeCaptionLabel.StylePriority.UseFont = false;
            this.CodeCaptionLabel.Text = "Pruefer:";
            // 
            // DateCaptionLabel
            // 
            this.DateCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.DateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 155.1843F);
            this.DateCaptionLabel.Name = "";
            this.DateCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.DateCaptionLabel.SizeF = new System.Drawing.SizeF(135.8333F, 17.70831F);
            this.DateCaptionLabel.StylePriority.UseFont = false;
            this.DateCaptionLabel.Text = "Kunde: ";
            // 
            // StatusCaptionLabel
            // 
            this.StatusCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.StatusCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.601F);
            this.StatusCaptionLabel.Name = "";
            this.StatusCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.StatusCaptionLabel.SizeF = new System.Drawing.SizeF(135.8333F, 17.70831F);
            this.StatusCaptionLabel.StylePriority.UseFont = false;
            this.StatusCaptionLabel.Text = "Umgebungsluftdruck: ";
            // 
            // SubjectCaptionLabel
            // 
            this.SubjectCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SubjectCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 119.7677F);
            this.SubjectCaptionLabel.Name = "";
            this.SubjectCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.SubjectCaptionLabel.SizeF = new System.Drawing.SizeF(134.7916F, 17.70831F);
            this.SubjectCaptionLabel.StylePriority.UseFont = false;
            this.SubjectCaptionLabel.Text = "Auftrag Nr.:";
            // 
            // OwnerValueLabel
            // 
            this.OwnerValueLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.OwnerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.8333F, 172.8927F);
            this.OwnerValueLabel.Name = "";
            this.OwnerValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.OwnerValueLabel.SizeF = new System.Drawing.SizeF(279.1667F, 17.70831F);
            this.OwnerValueLabel.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LegendTable,
            this.BottomTitleLabel,
            this.PageNumberInfo,
            this.FooterTitleLabel});
            this.BottomMargin.HeightF = 90.625F;
            this.BottomMargin.Name = "";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // LegendTable
            // 
            this.LegendTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | (DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LegendTable.LocationFloat = new DevExpress.Utils.PointFloat(330.708F, 9.999974F);
            this.LegendTable.Name = "";
            this.LegendTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.LegendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.LegendRow});
            this.LegendTable.SizeF = new System.Drawing.SizeF(309.3056F, 40.83335F);
            this.LegendTable.StylePriority.UseBorders = false;
            // 
            // LegendRow
            // 
            this.LegendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.InToleranceCell,
            this.OutOfToleranceCell});
            this.LegendRow.Name = "";
            this.LegendRow.Weight = 1D;
            // 
            // InToleranceCell
            // 
            this.InToleranceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.InToleranceCell.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.InToleranceCell.Multiline = true;
            this.InToleranceCell.Name = "";
            this.InToleranceCell.StylePriority.UseBackColor = false;
            this.InToleranceCell.StylePriority.UseFont = false;
            this.InToleranceCell.StylePriority.UseTextAlignment = false;
            this.InToleranceCell.Text = "Im Toleranzbereich";
            this.InToleranceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.InToleranceCell.Weight = 1D;
            // 
            // OutOfToleranceCell
            // 
            this.OutOfToleranceCell.BackColor = System.Drawing.Color.Red;
            this.OutOfToleranceCell.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.OutOfToleranceCell.Multiline = true;
            this.OutOfToleranceCell.Name = "";
            this.OutOfToleranceCell.StylePriority.UseBackColor = false;
            this.OutOfToleranceCell.StylePriority.UseFont = false;
            this.OutOfToleranceCell.StylePriority.UseTextAlignment = false;
            this.OutOfToleranceCell.Text = "Außer Toleranzbereich";
            this.OutOfToleranceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.OutOfToleranceCell.Weight = 1D;
            // 
            // BottomTitleLabel
            // 
            this.BottomTitleLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.BottomTitleLabel.Font = new DevExpress.Drawing.DXFont("Arial Black", 8F);
            this.BottomTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(276.0417F, 61.79169F);
            this.BottomTitleLabel.Name = "";
            this.BottomTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.BottomTitleLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.BottomTitleLabel.StylePriority.UseBackColor = false;
            this.BottomTitleLabel.StylePriority.UseFont = false;
            this.BottomTitleLabel.StylePriority.UseTextAlignment = false;
            this.BottomTitleLabel.Text = "Kalibrierprotokoll – RALVITRA-Messgerät";
            this.BottomTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(869.0001F, 0F);
            this.PageNumberInfo.Name = "";
            this.PageNumberInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PageNumberInfo.TextFormatString = "{0} of {1}";
            // 
            // FooterTitleLabel
            // 
            this.FooterTitleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.FooterTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.FooterTitleLabel.Name = "";
            this.FooterTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterTitleLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.FooterTitleLabel.StylePriority.UseFont = false;
            this.FooterTitleLabel.Text = "Zuord - Protokoll RALVITRA";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TitleLabel,
            this.HeaderTable});
            this.PageHeader.HeightF = 97.1875F;
            this.PageHeader.Name = "";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.4584F, 0F);
            this.TitleLabel.Name = "";
            this.TitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = "Kalibrierprotokoll";
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // HeaderTable
            // 
            this.HeaderTable.BorderColor = System.Drawing.Color.Navy;
            this.HeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | (DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HeaderTable.BorderWidth = 2F;
            this.HeaderTable.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.47917F);
            this.HeaderTable.Name = "";
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.HeaderRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(968F, 47.70833F);
            this.HeaderTable.StylePriority.UseBorderColor = false;
            this.HeaderTable.StylePriority.UseBorders = false;
            this.HeaderTable.StylePriority.UseBorderWidth = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            this.HeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // HeaderRow
            // 
            this.HeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PositionHeaderCell,
            this.TimeHeaderCell,
            this.TemperatureHeaderCell,
            this.HumidityHeaderCell,
            this.AmbientHeaderCell,
            this.TargetHeaderCell,
            this.ActualHeaderCell,
            this.InstrumentHeaderCell,
            this.RatingHeaderCell,
            this.DeviationHeaderCell});
            this.HeaderRow.Name = "";
            this.HeaderRow.Weight = 1D;
            // 
            // PositionHeaderCell
            // 
            this.PositionHeaderCell.Name = "";
            this.PositionHeaderCell.StylePriority.UseTextAlignment = false;
            this.PositionHeaderCell.Text = "Pos. Nr. :";
            this.PositionHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PositionHeaderCell.Weight = 0.116099061901455D;
            // 
            // TimeHeaderCell
            // 
            this.TimeHeaderCell.Name = "";
            this.TimeHeaderCell.Text = "Uhrzeit:";
            this.TimeHeaderCell.Weight = 0.2063983187667821D;
            // 
            // TemperatureHeaderCell
            // 
            this.TemperatureHeaderCell.Name = "";
            this.TemperatureHeaderCell.Text = "Temp [°C]:";
            this.TemperatureHeaderCell.Weight = 0.2321981123165842D;
            // 
            // HumidityHeaderCell
            // 
            this.HumidityHeaderCell.Name = "";
            this.HumidityHeaderCell.Text = "rH [%]: ";
            this.HumidityHeaderCell.Weight = 0.23219812099035678D;
            // 
            // AmbientHeaderCell
            // 
            this.AmbientHeaderCell.Multiline = true;
            this.AmbientHeaderCell.Name = "";
            this.AmbientHeaderCell.StylePriority.UseTextAlignment = false;
            this.AmbientHeaderCell.Text = "Luftdruck[kPa]:";
            this.AmbientHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.AmbientHeaderCell.Weight = 0.2837976977439468D;
            // 
            // TargetHeaderCell
            // 
            this.TargetHeaderCell.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TargetHeaderCell.Multiline = true;
            this.TargetHeaderCell.Name = "";
            this.TargetHeaderCell.StylePriority.UseFont = false;
            this.TargetHeaderCell.Text = "Soll DC-Wert [mV]:";
            this.TargetHeaderCell.Weight = 0.30959748021444367D;
            // 
            // ActualHeaderCell
            // 
            this.ActualHeaderCell.Name = "";
            this.ActualHeaderCell.Text = "Ist DC-Wert [mV]: / Ist / Std-Wert[Pa]:  [Pa]:";
            this.ActualHeaderCell.Weight = 0.30959749527157765D;
            // 
            // InstrumentHeaderCell
            // 
            this.InstrumentHeaderCell.Name = "";
            this.InstrumentHeaderCell.Text = "Messmittel-Nr.:";
            this.InstrumentHeaderCell.Weight = 0.30959748940716686D;
            // 
            // RatingHeaderCell
            // 
            this.RatingHeaderCell.Font = new DevExpress.Drawing.DXFont("Arial", 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RatingHeaderCell.Name = "";
            this.RatingHeaderCell.StylePriority.UseFont = false;
            this.RatingHeaderCell.Text = "Ergebnis Status";
            this.RatingHeaderCell.Weight = 0.20639831329391614D;
            // 
            // DeviationHeaderCell
            // 
            this.DeviationHeaderCell.Name = "";
            this.DeviationHeaderCell.Text = "Abweichung: / Δ/[Pa] /[Pa]";
            this.DeviationHeaderCell.Weight = 0.2915376161197725D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LegendLabel});
            this.PageFooter.HeightF = 61.45834F;
            this.PageFooter.Name = "";
            // 
            // LegendLabel
            // 
            this.LegendLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.LegendLabel.LocationFloat = new DevExpress.Utils.PointFloat(201.375F, 10.9375F);
            this.LegendLabel.Multiline = true;
            this.LegendLabel.Name = "";
            this.LegendLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.LegendLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.LegendLabel.StylePriority.UseFont = false;
            this.LegendLabel.StylePriority.UseTextAlignment = false;
            this.LegendLabel.Text = "Status:1 = In Ordnung, 0 = Funktion fehlerhaft, -1 = Einsendung\r\nIC = keine Kompen" +
            "sation";
            this.LegendLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ResultsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 247.9F, 90.625F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Version = "21.1";
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        #region DevExpress Article code snippets

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
            this.Detail.Controls.Clear();
            this.Detail.Controls.Add(BuildResultsTable());
        }

        public DevExpress.XtraReports.UI.XRTable BuildResultsTable() {
            resultsTable = sourceData.Tables["Report"];
            int columnCount = 10;
            int rowCount = resultsTable.Rows.Count;
            DevExpress.XtraReports.UI.XRTable ResultTable = new DevExpress.XtraReports.UI.XRTable();

            ResultTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            ResultTable.BorderColor = Color.Navy;
            ResultTable.BorderWidth = 2;
            ResultTable.BeginInit();
            ResultTable.WidthF = PageWidth - Margins.Left - Margins.Right;

            XRTableRow dataTableRow = null;
            for (int rowNumber = 0; rowNumber < rowCount; rowNumber++)
            {
                dataTableRow = new XRTableRow();

                //Create the cells needed
                for (int cellcount = 0; cellcount < columnCount; cellcount++)
                {
                    XRTableCell xRTableCell = new XRTableCell();
                    dataTableRow.Cells.Add(xRTableCell);
                }

                //Populate the cells with the data
                dataTableRow.Cells[0].Text = resultsTable.Rows[rowNumber]["Point"].ToString();
                dataTableRow.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[0].WidthF = 45;
                dataTableRow.Cells[0].WordWrap = true;
                dataTableRow.Cells[1].Text = resultsTable.Rows[rowNumber]["Time"].ToString();
                dataTableRow.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[1].WidthF = 80;
                dataTableRow.Cells[1].WordWrap = true;

                dataTableRow.Cells[2].Text = Math.Round(Convert.ToDouble(resultsTable.Rows[rowNumber]["Temperature"]), 6).ToString();
                dataTableRow.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[2].WidthF = 90;
                dataTableRow.Cells[2].WordWrap = true;

                dataTableRow.Cells[3].Text = Math.Round(Convert.ToDouble(resultsTable.Rows[rowNumber]["Humidity"]), 6).ToString();
                dataTableRow.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[3].WidthF = 90;
                dataTableRow.Cells[3].WordWrap = true;

                dataTableRow.Cells[4].Text = resultsTable.Rows[rowNumber]["Ambient"].ToString();
                dataTableRow.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[4].WidthF = 110;
                dataTableRow.Cells[4].WordWrap = true;

                dataTableRow.Cells[5].Text = resultsTable.Rows[rowNumber]["DC"].ToString();
                dataTableRow.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[5].WidthF = 120;
                dataTableRow.Cells[5].WordWrap = true;

                dataTableRow.Cells[6].Text = resultsTable.Rows[rowNumber]["Measured"].ToString();
                dataTableRow.Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[6].WidthF = 120;
                dataTableRow.Cells[6].WordWrap = true;

                dataTableRow.Cells[7].Text = resultsTable.Rows[rowNumber]["Deviation"].ToString();
                dataTableRow.Cells[7].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[7].WidthF = 120;
                dataTableRow.Cells[7].WordWrap = true;

                if (resultsTable.Rows[rowNumber]["Deviation"] != DBNull.Value)
                {
                    var Deviation = Convert.ToDouble(resultsTable.Rows[rowNumber]["Deviation"]);

                    if (Deviation < Convert.ToDouble(deviationThreshold))
                    {
                        dataTableRow.Cells[7].BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dataTableRow.Cells[7].BackColor = System.Drawing.Color.GreenYellow;
                    }

                }
                dataTableRow.Cells[8].Text = resultsTable.Rows[rowNumber]["Rating"].ToString();
                dataTableRow.Cells[8].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                if (dataTableRow.Cells[8].Text == "FAILED"){
                    dataTableRow.Cells[8].ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    dataTableRow.Cells[8].ForeColor = System.Drawing.Color.Green;
                }
                if (!Settings.Default.removeComplianceChkbox)
                {
                    LegendLabel.Text = "Compliance";
                    RatingHeaderCell.Text = "Ergebnis Status";
                }
                else
                {
                    dataTableRow.Cells[8].ForeColor = System.Drawing.Color.White;
                    LegendLabel.Text = "Ctitle";
                    RatingHeaderCell.Text = "Rating";
                }
                dataTableRow.Cells[8].WidthF = 80;
                dataTableRow.Cells[8].WordWrap = true;

                dataTableRow.Cells[9].Text = resultsTable.Rows[rowNumber]["Pressure"].ToString();
                dataTableRow.Cells[9].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                dataTableRow.Cells[9].WidthF = 113;
                dataTableRow.Cells[9].WordWrap = true;


                ResultTable.Rows.Add(dataTableRow);
            }
            ResultTable.BeforePrint += ResultsTable_BeforePrint;
            // Call the AdjustSize method to match the table size to its content.
            ResultTable.AdjustSize();

            // Restore the layout.
            ResultTable.EndInit();
            return ResultTable;
        }

        private void ResultsTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
            DevExpress.XtraReports.UI.XRTable table = (DevExpress.XtraReports.UI.XRTable)sender;
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
        }

        #endregion
    }
}
#pragma warning restore
