/*
 * Builds an A4 printable report: a designer-built header, column-title table, legend and footers
 * surround a data table that is generated at print time. The constructor stores a DataSet and a
 * speed threshold string, and InitializeComponent builds the fixed bands and hooks BeforePrint.
 * When BeforePrint fires, the Detail band is emptied and refilled by BuildDetailTable, which reads
 * one named table from the DataSet and emits one six-cell row per data row. Each row colors its
 * speed cell against the threshold and its compliance cell by its text. A user setting picks the
 * compliance caption and the disclaimer text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data;
namespace Reports {
    public class ComplianceReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Set by BuildDetailTable on each call to the table it reads from dataSet.
        /// </summary>
        private System.Data.DataTable dataTable;
        private string speedThreshold;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        public DevExpress.XtraReports.UI.XRLabel FooterTitleLabel;
        private DevExpress.XtraReports.UI.XRLine HeaderLine;
        private DevExpress.XtraReports.UI.XRLabel TitleLabel;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell NumberHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell ElapsedHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell BurnTimeHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell AverageSpeedHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell ComplianceHeaderCell;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTableCell CutSpeedHeaderCell;
        public DevExpress.XtraReports.UI.XRLabel LeftValueRow5;
        public DevExpress.XtraReports.UI.XRLabel LeftValueRow3;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionRow4;
        public DevExpress.XtraReports.UI.XRLabel LeftValueRow4;
        public DevExpress.XtraReports.UI.XRLabel LeftValueRow2;
        public DevExpress.XtraReports.UI.XRLabel LeftValueRow1;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionRow5;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionRow3;
        public DevExpress.XtraReports.UI.XRPictureBox LeftLogo;
        public DevExpress.XtraReports.UI.XRLabel DescriptionLabel;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionRow1;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionRow2;
        private DevExpress.XtraReports.UI.XRLabel PrintDateLabel;
        private DevExpress.XtraReports.UI.XRTable ComplianceLegendTable;
        private DevExpress.XtraReports.UI.XRTableRow ComplianceLegendRow;
        private DevExpress.XtraReports.UI.XRTableCell CompliantCell;
        private DevExpress.XtraReports.UI.XRTableCell NonCompliantCell;
        public DevExpress.XtraReports.UI.XRPictureBox RightLogo;
        public DevExpress.XtraReports.UI.XRLabel RightCaptionRow1;
        public DevExpress.XtraReports.UI.XRLabel RightCaptionRow4;
        public DevExpress.XtraReports.UI.XRLabel RightCaptionRow3;
        public DevExpress.XtraReports.UI.XRLabel RightCaptionRow2;
        public DevExpress.XtraReports.UI.XRLabel RightValueRow2;
        public DevExpress.XtraReports.UI.XRLabel RightValueRow4;
        public DevExpress.XtraReports.UI.XRLabel RightValueRow1;
        public DevExpress.XtraReports.UI.XRLabel RightValueRow3;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel DisclaimerLabel;
        /// <summary>
        /// Must be non-null before printing, because BuildDetailTable indexes its Tables
        /// collection.
        /// </summary>
        private System.Data.DataSet dataSet = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The dataSet and the threshold are only stored here; nothing is read from them until
        /// BeforePrint builds the detail table.
        /// </summary>
        public ComplianceReport(System.Data.DataSet dataSet, string speedThreshold) {
            InitializeComponent();
            this.dataSet = dataSet;
            this.speedThreshold = speedThreshold;
        }
        private void ComplianceReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Clearing first means the Detail band holds just the newly built table each time
            // BeforePrint runs.
            this.Detail.Controls.Clear();
            this.Detail.Controls.Add(this.BuildDetailTable());
        }
        public DevExpress.XtraReports.UI.XRTable BuildDetailTable() {
            // DataTableCollection's string indexer returns null for an unknown name, so a missing
            // table surfaces as a NullReferenceException on the next line.
            dataTable = dataSet.Tables[Strings.Get(520)];
            int columnCount = 6;
            int rowCount = dataTable.Rows.Count;
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;
            table.BorderColor = System.Drawing.Color.Navy;
            table.BorderWidth = 2f;
            table.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            table.BeginInit();
            // Spans the printable width between the 100-unit left and right margins.
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++) {
                DataRow dataRow = dataTable.Rows[rowIndex];
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                for (int cellIndex = 0; cellIndex < columnCount; cellIndex++) {
                    DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                    row.Cells.Add(cell);
                }
                row.Cells[0].Text = dataRow[Strings.Get(617)].ToString();
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The six fixed widths total 627 (60.8 + 96.49 + 129.03 + 120.49 + 86.86 +
                // 133.33), the same width as HeaderTable, so the data columns line up under the
                // column titles.
                row.Cells[0].WidthF = 60.8f;
                row.Cells[1].Text = dataRow[Strings.Get(689)].ToString();
                row.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[1].WidthF = 96.49f;
                row.Cells[2].Text = dataRow[Strings.Get(831)].ToString();
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].WidthF = 129.03f;
                row.Cells[3].Text = dataRow[Strings.Get(962)].ToString();
                row.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[3].WidthF = 120.49f;
                // A DBNull speed leaves the cell text empty and its background uncolored.
                if (dataRow[Strings.Get(962)] != System.DBNull.Value) {
                    double averageSpeed = System.Convert.ToDouble(dataRow[Strings.Get(962)]);
                    // Strictly below the threshold is red. For example, with threshold "50", a
                    // speed of 49.9 is red, while 50 and 50.1 are GreenYellow.
                    if (averageSpeed < System.Convert.ToDouble(speedThreshold)) {
                        row.Cells[3].BackColor = System.Drawing.Color.Red;
                    } else {
                        row.Cells[3].BackColor = System.Drawing.Color.GreenYellow;
                    }
                }
                row.Cells[4].Text = dataRow[Strings.Get(1032)].ToString();
                row.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Red text only on an exact string match; any other text, including an empty one,
                // is green.
                if (row.Cells[4].Text == Strings.Get(60509)) {
                    row.Cells[4].ForeColor = System.Drawing.Color.Red;
                } else {
                    row.Cells[4].ForeColor = System.Drawing.Color.Green;
                }
                // Runs once per row but always writes the same report-level texts. With zero rows
                // it never runs, so DisclaimerLabel and ComplianceHeaderCell keep their designer
                // text.
                if (!ZalmeLia.Properties.Settings.Default.removeComplianceChkbox) {
                    this.DisclaimerLabel.Text = Strings.Get(58834);
                    this.ComplianceHeaderCell.Text = Strings.Get(59254);
                } else {
                    // Must follow the red/green choice above, since it overwrites that color.
                    row.Cells[4].ForeColor = System.Drawing.Color.White;
                    this.DisclaimerLabel.Text = Strings.Get(59289);
                    this.ComplianceHeaderCell.Text = Strings.Get(1032);
                }
                row.Cells[4].WidthF = 86.86f;
                row.Cells[5].Text = dataRow[Strings.Get(44016)].ToString();
                row.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[5].WidthF = 133.33f;
                table.Rows.Add(row);
            }
            // Pairs with BeginInit so that layout is applied once, after all rows have been added.
            table.EndInit();
            return table;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and positions the fixed controls. The top margin band (250 high) matches the 250
        /// top margin set at the end, and the bottom band matches the bottom margin. The public
        /// value labels and logos are left with no text or image here. Adding the BeforePrint
        /// handler is the only link to BuildDetailTable.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.RightCaptionRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaptionRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaptionRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaptionRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.LeftValueRow5 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionRow5 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PrintDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.NumberHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ElapsedHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.BurnTimeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AverageSpeedHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ComplianceHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.CutSpeedHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ComplianceLegendTable = new DevExpress.XtraReports.UI.XRTable();
            this.ComplianceLegendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.CompliantCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.NonCompliantCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.DisclaimerLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplianceLegendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 800f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(157.2917F, 10.00001F);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = "Laser Work Data Packet";
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.RightCaptionRow1,
            this.RightCaptionRow4,
            this.RightCaptionRow3,
            this.RightCaptionRow2,
            this.RightValueRow2,
            this.RightValueRow4,
            this.RightValueRow1,
            this.RightValueRow3,
            this.RightLogo,
            this.LeftValueRow5,
            this.LeftValueRow3,
            this.LeftCaptionRow4,
            this.LeftValueRow4,
            this.LeftValueRow2,
            this.LeftValueRow1,
            this.LeftCaptionRow5,
            this.LeftCaptionRow3,
            this.LeftLogo,
            this.DescriptionLabel,
            this.LeftCaptionRow1,
            this.LeftCaptionRow2,
            this.HeaderLine});
            this.TopMargin.HeightF = 250F;
            this.TopMargin.LockedInUserDesigner = true;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RightCaptionRow1
            // 
            this.RightCaptionRow1.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaptionRow1.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 119.7677F);
            this.RightCaptionRow1.Name = "RightCaptionRow1";
            this.RightCaptionRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaptionRow1.SizeF = new System.Drawing.SizeF(93.83316F, 17.70831F);
            this.RightCaptionRow1.StylePriority.UseFont = false;
            this.RightCaptionRow1.Text = "Cobra Start Time:";
            // 
            // RightCaptionRow4
            // 
            this.RightCaptionRow4.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaptionRow4.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 172.8929F);
            this.RightCaptionRow4.Name = "RightCaptionRow4";
            this.RightCaptionRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaptionRow4.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.RightCaptionRow4.StylePriority.UseFont = false;
            this.RightCaptionRow4.Text = "Cobra End Time:";
            // 
            // RightCaptionRow3
            // 
            this.RightCaptionRow3.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaptionRow3.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 155.1845F);
            this.RightCaptionRow3.Name = "RightCaptionRow3";
            this.RightCaptionRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaptionRow3.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.RightCaptionRow3.StylePriority.UseFont = false;
            this.RightCaptionRow3.Text = "Laser End Time:";
            // 
            // RightCaptionRow2
            // 
            this.RightCaptionRow2.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaptionRow2.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 137.4761F);
            this.RightCaptionRow2.Name = "RightCaptionRow2";
            this.RightCaptionRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaptionRow2.SizeF = new System.Drawing.SizeF(124.2602F, 17.70831F);
            this.RightCaptionRow2.StylePriority.UseFont = false;
            this.RightCaptionRow2.Text = "Laser Start Time:";
            // 
            // RightValueRow2
            // 
            this.RightValueRow2.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.RightValueRow2.LocationFloat = new DevExpress.Utils.PointFloat(499.9168F, 137.476F);
            this.RightValueRow2.Name = "RightValueRow2";
            this.RightValueRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueRow2.SizeF = new System.Drawing.SizeF(127.0832F, 17.70831F);
            this.RightValueRow2.StylePriority.UseFont = false;
            // 
            // RightValueRow4
            // 
            this.RightValueRow4.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.RightValueRow4.LocationFloat = new DevExpress.Utils.PointFloat(560.7549F, 172.8929F);
            this.RightValueRow4.Name = "RightValueRow4";
            this.RightValueRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueRow4.SizeF = new System.Drawing.SizeF(66.245F, 17.70831F);
            this.RightValueRow4.StylePriority.UseFont = false;
            // 
            // RightValueRow1
            // 
            this.RightValueRow1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.RightValueRow1.LocationFloat = new DevExpress.Utils.PointFloat(469.4898F, 119.7677F);
            this.RightValueRow1.Name = "RightValueRow1";
            this.RightValueRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueRow1.SizeF = new System.Drawing.SizeF(157.5102F, 17.70831F);
            this.RightValueRow1.StylePriority.UseFont = false;
            // 
            // RightValueRow3
            // 
            this.RightValueRow3.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.RightValueRow3.LocationFloat = new DevExpress.Utils.PointFloat(560.7549F, 155.1846F);
            this.RightValueRow3.Name = "RightValueRow3";
            this.RightValueRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueRow3.SizeF = new System.Drawing.SizeF(66.245F, 17.70831F);
            this.RightValueRow3.StylePriority.UseFont = false;
            // 
            // RightLogo
            // 
            this.RightLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RightLogo.LocationFloat = new DevExpress.Utils.PointFloat(286.3182F, 10.00001F);
            this.RightLogo.Name = "RightLogo";
            this.RightLogo.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.RightLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.RightLogo.StylePriority.UseBorders = false;
            // 
            // LeftValueRow5
            // 
            this.LeftValueRow5.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.LeftValueRow5.LocationFloat = new DevExpress.Utils.PointFloat(134.3668F, 190.6011F);
            this.LeftValueRow5.Name = "LeftValueRow5";
            this.LeftValueRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueRow5.SizeF = new System.Drawing.SizeF(231.25F, 17.70834F);
            this.LeftValueRow5.StylePriority.UseFont = false;
            // 
            // LeftValueRow3
            // 
            this.LeftValueRow3.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.LeftValueRow3.LocationFloat = new DevExpress.Utils.PointFloat(134.3668F, 155.1845F);
            this.LeftValueRow3.Name = "LeftValueRow3";
            this.LeftValueRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueRow3.SizeF = new System.Drawing.SizeF(231.25F, 17.70828F);
            this.LeftValueRow3.StylePriority.UseFont = false;
            // 
            // LeftCaptionRow4
            // 
            this.LeftCaptionRow4.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionRow4.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 172.8927F);
            this.LeftCaptionRow4.Name = "LeftCaptionRow4";
            this.LeftCaptionRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionRow4.SizeF = new System.Drawing.SizeF(132.9861F, 17.70831F);
            this.LeftCaptionRow4.StylePriority.UseFont = false;
            this.LeftCaptionRow4.Text = "Material Cut Time:";
            // 
            // LeftValueRow4
            // 
            this.LeftValueRow4.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.LeftValueRow4.LocationFloat = new DevExpress.Utils.PointFloat(134.3668F, 172.8928F);
            this.LeftValueRow4.Name = "LeftValueRow4";
            this.LeftValueRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueRow4.SizeF = new System.Drawing.SizeF(231.25F, 17.70831F);
            this.LeftValueRow4.StylePriority.UseFont = false;
            // 
            // LeftValueRow2
            // 
            this.LeftValueRow2.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.LeftValueRow2.LocationFloat = new DevExpress.Utils.PointFloat(134.3668F, 137.4761F);
            this.LeftValueRow2.Name = "LeftValueRow2";
            this.LeftValueRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueRow2.SizeF = new System.Drawing.SizeF(231.25F, 17.70831F);
            this.LeftValueRow2.StylePriority.UseFont = false;
            // 
            // LeftValueRow1
            // 
            this.LeftValueRow1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.LeftValueRow1.LocationFloat = new DevExpress.Utils.PointFloat(134.3668F, 119.7678F);
            this.LeftValueRow1.Name = "LeftValueRow1";
            this.LeftValueRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueRow1.SizeF = new System.Drawing.SizeF(231.25F, 17.70829F);
            this.LeftValueRow1.StylePriority.UseFont = false;
            // 
            // LeftCaptionRow5
            // 
            this.LeftCaptionRow5.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionRow5.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 190.6011F);
            this.LeftCaptionRow5.Name = "LeftCaptionRow5";
            this.LeftCaptionRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionRow5.SizeF = new System.Drawing.SizeF(132.9861F, 17.70834F);
            this.LeftCaptionRow5.StylePriority.UseFont = false;
            this.LeftCaptionRow5.Text = "Overcut:";
            // 
            // LeftCaptionRow3
            // 
            this.LeftCaptionRow3.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionRow3.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 155.1844F);
            this.LeftCaptionRow3.Name = "LeftCaptionRow3";
            this.LeftCaptionRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionRow3.SizeF = new System.Drawing.SizeF(132.9861F, 17.70831F);
            this.LeftCaptionRow3.StylePriority.UseFont = false;
            this.LeftCaptionRow3.Text = "Total Burn Time:";
            // 
            // LeftLogo
            // 
            this.LeftLogo.LocationFloat = new DevExpress.Utils.PointFloat(2.422364F, 10.00001F);
            this.LeftLogo.Name = "LeftLogo";
            this.LeftLogo.SizeF = new System.Drawing.SizeF(269.7972F, 102.0833F);
            this.LeftLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.DescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.4432F, 10.00001F);
            this.DescriptionLabel.Multiline = true;
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescriptionLabel.SizeF = new System.Drawing.SizeF(245.1345F, 102.0833F);
            this.DescriptionLabel.StylePriority.UseFont = false;
            this.DescriptionLabel.StylePriority.UseTextAlignment = false;
            this.DescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LeftCaptionRow1
            // 
            this.LeftCaptionRow1.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionRow1.LocationFloat = new DevExpress.Utils.PointFloat(2.422375F, 119.7678F);
            this.LeftCaptionRow1.Name = "LeftCaptionRow1";
            this.LeftCaptionRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionRow1.SizeF = new System.Drawing.SizeF(131.9444F, 17.7083F);
            this.LeftCaptionRow1.StylePriority.UseFont = false;
            this.LeftCaptionRow1.Text = "Part Number:";
            // 
            // LeftCaptionRow2
            // 
            this.LeftCaptionRow2.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionRow2.LocationFloat = new DevExpress.Utils.PointFloat(2.422375F, 137.4761F);
            this.LeftCaptionRow2.Name = "LeftCaptionRow2";
            this.LeftCaptionRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionRow2.SizeF = new System.Drawing.SizeF(131.9444F, 17.70831F);
            this.LeftCaptionRow2.StylePriority.UseFont = false;
            this.LeftCaptionRow2.Text = "Lot:";
            // 
            // HeaderLine
            // 
            this.HeaderLine.BorderColor = System.Drawing.Color.SlateGray;
            this.HeaderLine.ForeColor = System.Drawing.Color.Black;
            this.HeaderLine.LineWidth = 4;
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0.9014587F, 220.2886F);
            this.HeaderLine.Name = "HeaderLine";
            this.HeaderLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.HeaderLine.StylePriority.UseBorderColor = false;
            this.HeaderLine.StylePriority.UseForeColor = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PrintDateLabel,
            this.FooterTitleLabel,
            this.PageNumberInfo});
            this.BottomMargin.HeightF = 55.31256F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PrintDateLabel
            // 
            this.PrintDateLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.PrintDateLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.PrintDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 36.47925F);
            this.PrintDateLabel.Name = "PrintDateLabel";
            this.PrintDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PrintDateLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.PrintDateLabel.StylePriority.UseBackColor = false;
            this.PrintDateLabel.StylePriority.UseFont = false;
            this.PrintDateLabel.StylePriority.UseTextAlignment = false;
            this.PrintDateLabel.Text = "Print Date: ";
            this.PrintDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FooterTitleLabel
            // 
            this.FooterTitleLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.FooterTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.FooterTitleLabel.Name = "FooterTitleLabel";
            this.FooterTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterTitleLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.FooterTitleLabel.StylePriority.UseFont = false;
            this.FooterTitleLabel.Text = "LASER LOG";
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(517F, 9.999974F);
            this.PageNumberInfo.Name = "PageNumberInfo";
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumberInfo.TextFormatString = "Page {0} of {1}";
            // 
            // HeaderTable
            // 
            this.HeaderTable.BorderColor = System.Drawing.Color.Navy;
            this.HeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderTable.BorderWidth = 2F;
            this.HeaderTable.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.66669F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.HeaderRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(627F, 47.70834F);
            this.HeaderTable.StylePriority.UseBorderColor = false;
            this.HeaderTable.StylePriority.UseBorders = false;
            this.HeaderTable.StylePriority.UseBorderWidth = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            this.HeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderRow
            // 
            this.HeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.NumberHeaderCell,
            this.ElapsedHeaderCell,
            this.BurnTimeHeaderCell,
            this.AverageSpeedHeaderCell,
            this.ComplianceHeaderCell,
            this.CutSpeedHeaderCell});
            this.HeaderRow.Name = "HeaderRow";
            this.HeaderRow.Weight = 1;
            // 
            // NumberHeaderCell
            // 
            this.NumberHeaderCell.Name = "NumberHeaderCell";
            this.NumberHeaderCell.StylePriority.UseTextAlignment = false;
            this.NumberHeaderCell.Text = "#";
            this.NumberHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.NumberHeaderCell.Weight = 0.24241239668024794;
            // 
            // ElapsedHeaderCell
            // 
            this.ElapsedHeaderCell.Multiline = true;
            this.ElapsedHeaderCell.Name = "ElapsedHeaderCell";
            this.ElapsedHeaderCell.StylePriority.UseTextAlignment = false;
            this.ElapsedHeaderCell.Text = "Elapsed";
            this.ElapsedHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ElapsedHeaderCell.Weight = 0.3847473961863992;
            // 
            // BurnTimeHeaderCell
            // 
            this.BurnTimeHeaderCell.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.BurnTimeHeaderCell.Multiline = true;
            this.BurnTimeHeaderCell.Name = "BurnTimeHeaderCell";
            this.BurnTimeHeaderCell.StylePriority.UseFont = false;
            this.BurnTimeHeaderCell.Text = "Burn Time";
            this.BurnTimeHeaderCell.Weight = 0.5144598843057786;
            // 
            // AverageSpeedHeaderCell
            // 
            this.AverageSpeedHeaderCell.Name = "AverageSpeedHeaderCell";
            this.AverageSpeedHeaderCell.Text = "Average Speed";
            this.AverageSpeedHeaderCell.Weight = 0.4804232206132538;
            // 
            // ComplianceHeaderCell
            // 
            this.ComplianceHeaderCell.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ComplianceHeaderCell.Name = "ComplianceHeaderCell";
            this.ComplianceHeaderCell.StylePriority.UseFont = false;
            this.ComplianceHeaderCell.Text = "Compliance";
            this.ComplianceHeaderCell.Weight = 0.34632474117492;
            // 
            // CutSpeedHeaderCell
            // 
            this.CutSpeedHeaderCell.Name = "CutSpeedHeaderCell";
            this.CutSpeedHeaderCell.Text = "Cut Speed";
            this.CutSpeedHeaderCell.Weight = 0.5316323610394004;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ComplianceLegendTable,
            this.HeaderTable,
            this.TitleLabel});
            this.PageHeader.HeightF = 115F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ComplianceLegendTable
            // 
            this.ComplianceLegendTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ComplianceLegendTable.LocationFloat = new DevExpress.Utils.PointFloat(100F, 44.58326F);
            this.ComplianceLegendTable.Name = "ComplianceLegendTable";
            this.ComplianceLegendTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.ComplianceLegendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ComplianceLegendRow});
            this.ComplianceLegendTable.SizeF = new System.Drawing.SizeF(448.9947F, 22.08344F);
            this.ComplianceLegendTable.StylePriority.UseBorders = false;
            // 
            // ComplianceLegendRow
            // 
            this.ComplianceLegendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.CompliantCell,
            this.NonCompliantCell});
            this.ComplianceLegendRow.Name = "ComplianceLegendRow";
            this.ComplianceLegendRow.Weight = 1;
            // 
            // CompliantCell
            // 
            this.CompliantCell.BackColor = System.Drawing.Color.GreenYellow;
            this.CompliantCell.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CompliantCell.Multiline = true;
            this.CompliantCell.Name = "CompliantCell";
            this.CompliantCell.StylePriority.UseBackColor = false;
            this.CompliantCell.StylePriority.UseFont = false;
            this.CompliantCell.StylePriority.UseTextAlignment = false;
            this.CompliantCell.Text = "COMPLIANT";
            this.CompliantCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CompliantCell.Weight = 1;
            // 
            // NonCompliantCell
            // 
            this.NonCompliantCell.BackColor = System.Drawing.Color.Red;
            this.NonCompliantCell.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.NonCompliantCell.Multiline = true;
            this.NonCompliantCell.Name = "NonCompliantCell";
            this.NonCompliantCell.StylePriority.UseBackColor = false;
            this.NonCompliantCell.StylePriority.UseFont = false;
            this.NonCompliantCell.StylePriority.UseTextAlignment = false;
            this.NonCompliantCell.Text = "NON-COMPLIANT";
            this.NonCompliantCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.NonCompliantCell.Weight = 1;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DisclaimerLabel});
            this.PageFooter.HeightF = 70.20823F;
            this.PageFooter.Name = "PageFooter";
            // 
            // DisclaimerLabel
            // 
            this.DisclaimerLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.DisclaimerLabel.LocationFloat = new DevExpress.Utils.PointFloat(20.12501F, 9.687424F);
            this.DisclaimerLabel.Multiline = true;
            this.DisclaimerLabel.Name = "DisclaimerLabel";
            this.DisclaimerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DisclaimerLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.DisclaimerLabel.StylePriority.UseFont = false;
            this.DisclaimerLabel.StylePriority.UseTextAlignment = false;
            this.DisclaimerLabel.Text = "This data has been gathered from the Cobra 430RM Gantry and laser system located i" +
    "n Automotive Factory 1. Data was generated by ZalmeLia and is intended for in" +
    "ternal use only.";
            this.DisclaimerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ComplianceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(100, 100, 250, 55.31256F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ComplianceReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplianceLegendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
