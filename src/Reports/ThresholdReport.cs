/*
 * Prints one page of per-sample weight-loss results with a header, a pass/fail legend and a
 * compliance footer. The constructor only stores a DataSet and a threshold string. When the
 * report's BeforePrint event fires, OnBeforePrint swaps the detail band's contents for a table
 * that BuildDataTable builds row by row from one DataTable in that set. Inside that table, each
 * exposure value is shaded against the threshold and each result is coloured by its text. An
 * application setting picks the footer wording and the result header. InitializeComponent fixes
 * the static layout, and the many public labels get no value text in this class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;


#pragma warning disable

namespace Reports {
    public class ThresholdReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Refilled from reportData each time BuildDataTable runs.
        /// </summary>
        private System.Data.DataTable resultsTable;
        private string thresholdValue;
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        public DevExpress.XtraReports.UI.XRPageInfo PageNumber;
        public DevExpress.XtraReports.UI.XRLabel FooterLabel;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell sampleIdHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell serialNumberHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell initialWeightHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell exposureWeightHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell resultHeaderCell;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
        private DevExpress.XtraReports.UI.XRTableCell weightLossHeaderCell;
        public DevExpress.XtraReports.UI.XRLabel LeftValueBottom;
        public DevExpress.XtraReports.UI.XRLabel LeftValueMiddle;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionLower;
        public DevExpress.XtraReports.UI.XRLabel LeftValueLower;
        public DevExpress.XtraReports.UI.XRLabel LeftValueUpper;
        public DevExpress.XtraReports.UI.XRLabel LeftValueTop;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionBottom;
        public DevExpress.XtraReports.UI.XRLabel LeftCaptionMiddle;
        public DevExpress.XtraReports.UI.XRLabel DescriptionLabel;
        public DevExpress.XtraReports.UI.XRLabel CaptionTop;
        public DevExpress.XtraReports.UI.XRLabel CaptionUpper;
        private DevExpress.XtraReports.UI.XRLabel preparedByLabel;
        private DevExpress.XtraReports.UI.XRTable legendTable;
        private DevExpress.XtraReports.UI.XRTableRow legendRow;
        private DevExpress.XtraReports.UI.XRTableCell passLegendCell;
        private DevExpress.XtraReports.UI.XRTableCell failLegendCell;
        public DevExpress.XtraReports.UI.XRPictureBox LogoPicture;
        public DevExpress.XtraReports.UI.XRPictureBox StampPicture;
        public DevExpress.XtraReports.UI.XRLabel RightLabelMiddle;
        public DevExpress.XtraReports.UI.XRLabel RightUnitLabelUpper;
        public DevExpress.XtraReports.UI.XRLabel RightLabelDate;
        public DevExpress.XtraReports.UI.XRLabel RightValueLower;
        public DevExpress.XtraReports.UI.XRLabel RightValueTop;
        public DevExpress.XtraReports.UI.XRLabel RightValueBottom;
        public DevExpress.XtraReports.UI.XRLabel RightValueUpper;
        public DevExpress.XtraReports.UI.XRLabel RightLabelUpper;
        public DevExpress.XtraReports.UI.XRLabel RightLabelLower;
        public DevExpress.XtraReports.UI.XRLabel RightLabelBottom;
        public DevExpress.XtraReports.UI.XRLabel RightLabelTop;
        public DevExpress.XtraReports.UI.XRLabel RightValueUnit;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRLabel complianceLabel;
        /// <summary>
        /// Read only when printing starts, so it must hold the expected table by then rather than
        /// at construction.
        /// </summary>
        private DataSet reportData = null;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the controls first and then stores the inputs; no data is read until the report
        /// prints.
        /// </summary>
        public ThresholdReport(DataSet data, string threshold) {
            InitializeComponent();
            reportData = data;
            thresholdValue = threshold;
        }
        
        /// <summary>
        /// Clearing first means a repeated BeforePrint still leaves a single results table rather
        /// than stacking another one beneath the old one.
        /// </summary>
        private void OnBeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.detailBand.Controls.Clear();
            this.detailBand.Controls.Add(this.BuildDataTable());
        }
        
        /// <summary>
        /// Returns a new bordered table with one six-cell row per data row; with zero rows it is an
        /// empty table, and the footer text and result header keep their designer values.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable BuildDataTable() {
            this.resultsTable = this.reportData.Tables[Strings.ce6bddeed36a1676d9d4178fb478cb35d(520)];
            // Matches the six cells of the page header row, whose captions line up with these
            // columns.
            int columnCount = 6;
            int rowCount = this.resultsTable.Rows.Count;
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            table.BorderColor = System.Drawing.Color.Navy;
            table.BorderWidth = 2F;
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            // Cells and widths are added between BeginInit and EndInit so the table lays itself
            // out once, after all rows exist.
            table.BeginInit();
            // PageWidth 827 minus both 100 margins gives 627, the header table's width. The fixed
            // cell widths below also add up to 627 (60.8 + 96.49 + 129.03 + 120.49 + 86.86 +
            // 133.33).
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
            for (int rowIndex = 0; (rowIndex < rowCount); rowIndex = (rowIndex + 1)) {
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                for (int cellIndex = 0; (cellIndex < columnCount); cellIndex = (cellIndex + 1)) {
                    DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                    row.Cells.Add(cell);
                }
                row.Cells[0].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(617)].ToString();
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[0].WidthF = 60.8F;
                row.Cells[1].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(689)].ToString();
                row.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[1].WidthF = 96.49F;
                row.Cells[2].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(831)].ToString();
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].WidthF = 129.03F;
                row.Cells[3].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(962)].ToString();
                row.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[3].WidthF = 120.49F;
                // A null exposure value keeps the cell's default background and skips the
                // threshold conversion.
                if ((this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(962)] != System.DBNull.Value)) {
                    double value = System.Convert.ToDouble(this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(962)]);
                    // Strictly below counts as red. With threshold "5", a value of 4.2 turns red,
                    // while 5.0 and 6.1 get GreenYellow, the same colours as the FAIL and PASS
                    // legend cells.
                    if ((value < System.Convert.ToDouble(this.thresholdValue))) {
                        row.Cells[3].BackColor = System.Drawing.Color.Red;
                    }
                    else {
                        row.Cells[3].BackColor = System.Drawing.Color.GreenYellow;
                    }
                }
                row.Cells[4].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(1032)].ToString();

                row.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Exact, case-sensitive match. "PASS" is green; anything else, including "pass" or
                // an empty string, is red.
                if ((row.Cells[4].Text == "PASS")) {
                    row.Cells[4].ForeColor = System.Drawing.Color.Green;
                }
                else {
                    row.Cells[4].ForeColor = System.Drawing.Color.Red;
                }

                // Evaluated on every row, so the footer label and the result header are simply
                // reassigned to the same values each time.
                if (!ZalmeLia.Properties.Settings.Default.removeComplianceChkbox)
                {
                    this.complianceLabel.Text = "In accordance with the BS 4066-6:2015 standard, the average extra weight loss of the glass fibre reinforced plastic (GFRP) specimen, during exposure to distilled hot water (65 °C) must be in excess of the average of the control specimens by no more than 10 %, and the average increase in tensile strength, compared to the average of control samples must not be less than 80 %.";
                    this.resultHeaderCell.Text = "RESULTS";
                } else {
                    this.complianceLabel.Text = "This Weight Loss was carried out for internal use only and was not conducted according to BS 4066-6:2015.";
                    // The header then shows the same string that is used to look up the fifth
                    // column.
                    this.resultHeaderCell.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(1032);
                    // White text replaces the green or red set just above, so the pass/fail
                    // colouring is hidden in this mode.
                    row.Cells[4].ForeColor = System.Drawing.Color.White;
                }

                row.Cells[4].WidthF = 86.86F;
                row.Cells[5].Text = this.resultsTable.Rows[rowIndex][Strings.ce6bddeed36a1676d9d4178fb478cb35d(1003)].ToString();
                row.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[5].WidthF = 133.33F;
                // Only whole rows are added; the data table's own row order becomes the printed
                // order.
                table.Rows.Add(row);
            }
            // Closes the BeginInit above.
            table.EndInit();
            return table;
        }
        
        /// <summary>
        /// Resets an XRTable sender to the band's top-left corner at the full printable width,
        /// using the same width formula as BuildDataTable. Any sender that is not an XRTable makes
        /// the cast throw.
        /// </summary>
        private void OnTableBeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraReports.UI.XRTable table = ((DevExpress.XtraReports.UI.XRTable)(sender));
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
        }
        
        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        
        /// <summary>
        /// Lays out the fixed design. The 250 top margin and 55.31256 bottom margin equal the
        /// heights of the bands holding the header labels and the footer labels. The page header
        /// holds the title, the legend and the six column captions. The BeforePrint subscription
        /// made at the end is what ties OnBeforePrint, and so BuildDataTable, into printing.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRWatermark watermark = new DevExpress.XtraReports.UI.XRWatermark();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.RightLabelMiddle = new DevExpress.XtraReports.UI.XRLabel();
            this.RightUnitLabelUpper = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLabelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueLower = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueTop = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueUpper = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLabelUpper = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLabelLower = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLabelBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.RightLabelTop = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValueUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.LogoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.StampPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.LeftValueBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueMiddle = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionLower = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueLower = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueUpper = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValueTop = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftCaptionMiddle = new DevExpress.XtraReports.UI.XRLabel();
            this.DescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionTop = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionUpper = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.preparedByLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.sampleIdHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.serialNumberHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.initialWeightHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.exposureWeightHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.resultHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.weightLossHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.legendTable = new DevExpress.XtraReports.UI.XRTable();
            this.legendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.passLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.failLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.complianceLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detailBand.HeightF = 819.375F;
            this.detailBand.Name = "";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.titleLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 16F, ((DevExpress.Drawing.DXFontStyle)((DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline))));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(157.2917F, 10.00001F);
            this.titleLabel.Name = "c_161";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "Weight Loss";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.RightLabelMiddle,
            this.RightUnitLabelUpper,
            this.RightLabelDate,
            this.RightValueLower,
            this.RightValueTop,
            this.RightValueBottom,
            this.RightValueUpper,
            this.RightLabelUpper,
            this.RightLabelLower,
            this.RightLabelBottom,
            this.RightLabelTop,
            this.RightValueUnit,
            this.LogoPicture,
            this.StampPicture,
            this.LeftValueBottom,
            this.LeftValueMiddle,
            this.LeftCaptionLower,
            this.LeftValueLower,
            this.LeftValueUpper,
            this.LeftValueTop,
            this.LeftCaptionBottom,
            this.LeftCaptionMiddle,
            this.DescriptionLabel,
            this.CaptionTop,
            this.CaptionUpper,
            this.headerLine});
            this.topMarginBand.HeightF = 250F;
            this.topMarginBand.LockedInUserDesigner = true;
            this.topMarginBand.Name = "";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.RightLabelMiddle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelMiddle.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 155.1843F);
            this.RightLabelMiddle.Name = "c_436";
            this.RightLabelMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelMiddle.SizeF = new System.Drawing.SizeF(83.41653F, 17.70831F);
            this.RightLabelMiddle.StylePriority.UseFont = false;
            this.RightLabelMiddle.Text = "Tested by:";
            this.RightUnitLabelUpper.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightUnitLabelUpper.LocationFloat = new DevExpress.Utils.PointFloat(459.0731F, 155.1843F);
            this.RightUnitLabelUpper.Name = "c_248";
            this.RightUnitLabelUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightUnitLabelUpper.SizeF = new System.Drawing.SizeF(40.84369F, 17.70831F);
            this.RightUnitLabelUpper.StylePriority.UseFont = false;
            this.RightLabelDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelDate.LocationFloat = new DevExpress.Utils.PointFloat(499.9168F, 155.1843F);
            this.RightLabelDate.Name = "c_268";
            this.RightLabelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelDate.SizeF = new System.Drawing.SizeF(90.70844F, 17.70831F);
            this.RightLabelDate.StylePriority.UseFont = false;
            this.RightLabelDate.Text = "Sample Retained:";
            this.RightValueLower.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightValueLower.LocationFloat = new DevExpress.Utils.PointFloat(560.7549F, 172.8927F);
            this.RightValueLower.Name = "c_266";
            this.RightValueLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueLower.SizeF = new System.Drawing.SizeF(66.245F, 17.70831F);
            this.RightValueLower.StylePriority.UseFont = false;
            this.RightValueTop.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightValueTop.LocationFloat = new DevExpress.Utils.PointFloat(469.4898F, 119.7677F);
            this.RightValueTop.Name = "c_556";
            this.RightValueTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueTop.SizeF = new System.Drawing.SizeF(157.5102F, 17.70831F);
            this.RightValueTop.StylePriority.UseFont = false;
            this.RightValueBottom.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightValueBottom.LocationFloat = new DevExpress.Utils.PointFloat(560.7549F, 190.601F);
            this.RightValueBottom.Name = "c_284";
            this.RightValueBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueBottom.SizeF = new System.Drawing.SizeF(66.245F, 17.70831F);
            this.RightValueBottom.StylePriority.UseFont = false;
            this.RightValueUpper.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightValueUpper.LocationFloat = new DevExpress.Utils.PointFloat(499.9168F, 137.476F);
            this.RightValueUpper.Name = "c_280";
            this.RightValueUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueUpper.SizeF = new System.Drawing.SizeF(127.0832F, 17.70831F);
            this.RightValueUpper.StylePriority.UseFont = false;
            this.RightLabelUpper.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelUpper.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 137.4761F);
            this.RightLabelUpper.Name = "c_198";
            this.RightLabelUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelUpper.SizeF = new System.Drawing.SizeF(124.2602F, 17.70831F);
            this.RightLabelUpper.StylePriority.UseFont = false;
            this.RightLabelUpper.Text = "Serial Number:";
            this.RightLabelLower.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelLower.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 172.8926F);
            this.RightLabelLower.Name = "c_179";
            this.RightLabelLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelLower.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.RightLabelLower.StylePriority.UseFont = false;
            this.RightLabelLower.Text = "Test Date:";
            this.RightLabelBottom.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelBottom.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 190.601F);
            this.RightLabelBottom.Name = "c_144";
            this.RightLabelBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelBottom.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.RightLabelBottom.StylePriority.UseFont = false;
            this.RightLabelBottom.Text = "Resale Date:";
            this.RightLabelTop.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightLabelTop.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 119.7677F);
            this.RightLabelTop.Name = "c_378";
            this.RightLabelTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightLabelTop.SizeF = new System.Drawing.SizeF(93.83316F, 17.70831F);
            this.RightLabelTop.StylePriority.UseFont = false;
            this.RightLabelTop.Text = "Cut to Species:";
            this.RightValueUnit.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.RightValueUnit.LocationFloat = new DevExpress.Utils.PointFloat(590.6252F, 155.1843F);
            this.RightValueUnit.Name = "c_263";
            this.RightValueUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValueUnit.SizeF = new System.Drawing.SizeF(36.37469F, 17.70831F);
            this.RightValueUnit.StylePriority.UseFont = false;
            this.LogoPicture.LocationFloat = new DevExpress.Utils.PointFloat(2.422364F, 10.00001F);
            this.LogoPicture.Name = "c_76";
            this.LogoPicture.SizeF = new System.Drawing.SizeF(269.7972F, 102.0833F);
            this.LogoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.StampPicture.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.StampPicture.LocationFloat = new DevExpress.Utils.PointFloat(286.3182F, 10.00001F);
            this.StampPicture.Name = "c_170";
            this.StampPicture.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.StampPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.StampPicture.StylePriority.UseBorders = false;
            this.LeftValueBottom.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.LeftValueBottom.LocationFloat = new DevExpress.Utils.PointFloat(137.1445F, 190.601F);
            this.LeftValueBottom.Name = "c_97";
            this.LeftValueBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueBottom.SizeF = new System.Drawing.SizeF(217.3611F, 17.70831F);
            this.LeftValueBottom.StylePriority.UseFont = false;
            this.LeftValueMiddle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.LeftValueMiddle.LocationFloat = new DevExpress.Utils.PointFloat(137.1445F, 155.1844F);
            this.LeftValueMiddle.Name = "c_163";
            this.LeftValueMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueMiddle.SizeF = new System.Drawing.SizeF(217.3611F, 17.70828F);
            this.LeftValueMiddle.StylePriority.UseFont = false;
            this.LeftCaptionLower.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionLower.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 172.8926F);
            this.LeftCaptionLower.Name = "c_236";
            this.LeftCaptionLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionLower.SizeF = new System.Drawing.SizeF(135.7638F, 17.70831F);
            this.LeftCaptionLower.StylePriority.UseFont = false;
            this.LeftCaptionLower.Text = "GFRP Thickness:";
            this.LeftValueLower.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.LeftValueLower.LocationFloat = new DevExpress.Utils.PointFloat(137.1445F, 172.8927F);
            this.LeftValueLower.Name = "c_373";
            this.LeftValueLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueLower.SizeF = new System.Drawing.SizeF(217.3611F, 17.70831F);
            this.LeftValueLower.StylePriority.UseFont = false;
            this.LeftValueUpper.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.LeftValueUpper.LocationFloat = new DevExpress.Utils.PointFloat(137.1445F, 137.476F);
            this.LeftValueUpper.Name = "c_248";
            this.LeftValueUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueUpper.SizeF = new System.Drawing.SizeF(217.3611F, 17.70831F);
            this.LeftValueUpper.StylePriority.UseFont = false;
            this.LeftValueTop.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.LeftValueTop.LocationFloat = new DevExpress.Utils.PointFloat(137.1445F, 119.7677F);
            this.LeftValueTop.Name = "c_345";
            this.LeftValueTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValueTop.SizeF = new System.Drawing.SizeF(217.3611F, 17.70827F);
            this.LeftValueTop.StylePriority.UseFont = false;
            this.LeftCaptionBottom.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionBottom.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 190.601F);
            this.LeftCaptionBottom.Name = "c_148";
            this.LeftCaptionBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionBottom.SizeF = new System.Drawing.SizeF(135.7638F, 17.70831F);
            this.LeftCaptionBottom.StylePriority.UseFont = false;
            this.LeftCaptionBottom.Text = "Project:";
            this.LeftCaptionMiddle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftCaptionMiddle.LocationFloat = new DevExpress.Utils.PointFloat(1.380666F, 155.1843F);
            this.LeftCaptionMiddle.Name = "c_202";
            this.LeftCaptionMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftCaptionMiddle.SizeF = new System.Drawing.SizeF(135.7638F, 17.70831F);
            this.LeftCaptionMiddle.StylePriority.UseFont = false;
            this.LeftCaptionMiddle.Text = "Diameter / Length:";
            this.DescriptionLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.DescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.4432F, 10.00001F);
            this.DescriptionLabel.Multiline = true;
            this.DescriptionLabel.Name = "c_177";
            this.DescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescriptionLabel.SizeF = new System.Drawing.SizeF(245.1345F, 102.0833F);
            this.DescriptionLabel.StylePriority.UseFont = false;
            this.DescriptionLabel.StylePriority.UseTextAlignment = false;
            this.DescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CaptionTop.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionTop.LocationFloat = new DevExpress.Utils.PointFloat(2.422333F, 119.7677F);
            this.CaptionTop.Name = "c_124";
            this.CaptionTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionTop.SizeF = new System.Drawing.SizeF(134.7222F, 17.70831F);
            this.CaptionTop.StylePriority.UseFont = false;
            this.CaptionTop.Text = "Project Number:";
            this.CaptionUpper.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionUpper.LocationFloat = new DevExpress.Utils.PointFloat(2.422333F, 137.476F);
            this.CaptionUpper.Name = "c_170";
            this.CaptionUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionUpper.SizeF = new System.Drawing.SizeF(134.7222F, 17.70831F);
            this.CaptionUpper.StylePriority.UseFont = false;
            this.CaptionUpper.Text = "Sample ID:";
            this.headerLine.BorderColor = System.Drawing.Color.SlateGray;
            this.headerLine.ForeColor = System.Drawing.Color.Black;
            this.headerLine.LineWidth = 4F;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(0.9014587F, 220.2886F);
            this.headerLine.Name = "c_436";
            this.headerLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.headerLine.StylePriority.UseBorderColor = false;
            this.headerLine.StylePriority.UseForeColor = false;
            this.bottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.preparedByLabel,
            this.FooterLabel,
            this.PageNumber});
            this.bottomMarginBand.HeightF = 55.31256F;
            this.bottomMarginBand.Name = "";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.preparedByLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.preparedByLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.preparedByLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 36.47925F);
            this.preparedByLabel.Name = "c_25";
            this.preparedByLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.preparedByLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.preparedByLabel.StylePriority.UseBackColor = false;
            this.preparedByLabel.StylePriority.UseFont = false;
            this.preparedByLabel.StylePriority.UseTextAlignment = false;
            this.preparedByLabel.Text = "Prepared By: Jordan Smith, Research Engineer";
            this.preparedByLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FooterLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.FooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.FooterLabel.Name = "c_53";
            this.FooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.FooterLabel.StylePriority.UseFont = false;
            this.FooterLabel.Text = "Example Materials Lab";
            this.PageNumber.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.PageNumber.LocationFloat = new DevExpress.Utils.PointFloat(517F, 9.999974F);
            this.PageNumber.Name = "c_42";
            this.PageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumber.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumber.StylePriority.UseFont = false;
            this.PageNumber.StylePriority.UseTextAlignment = false;
            this.PageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumber.TextFormatString = "{0}";
            this.headerTable.BorderColor = System.Drawing.Color.Navy;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerTable.BorderWidth = 2F;
            this.headerTable.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.66669F);
            this.headerTable.Name = "c_617";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(627F, 47.70834F);
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseBorderWidth = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.sampleIdHeaderCell,
            this.serialNumberHeaderCell,
            this.initialWeightHeaderCell,
            this.exposureWeightHeaderCell,
            this.resultHeaderCell,
            this.weightLossHeaderCell});
            this.headerRow.Name = "c_626";
            this.headerRow.Weight = 1D;
            this.sampleIdHeaderCell.Name = "c_605";
            this.sampleIdHeaderCell.StylePriority.UseTextAlignment = false;
            this.sampleIdHeaderCell.Text = "Sample ID";
            this.sampleIdHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sampleIdHeaderCell.Weight = 0.24241239668024794D;
            this.serialNumberHeaderCell.Multiline = true;
            this.serialNumberHeaderCell.Name = "c_519";
            this.serialNumberHeaderCell.StylePriority.UseTextAlignment = false;
            this.serialNumberHeaderCell.Text = "Serial Number";
            this.serialNumberHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.serialNumberHeaderCell.Weight = 0.3847473961863992D;
            this.initialWeightHeaderCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((byte)(0)))});
            this.initialWeightHeaderCell.Multiline = true;
            this.initialWeightHeaderCell.Name = "c_501";
            this.initialWeightHeaderCell.StylePriority.UseFont = false;
            this.initialWeightHeaderCell.Text = "Initial Weight (g)";
            this.initialWeightHeaderCell.Weight = 0.5144598843057786D;
            this.exposureWeightHeaderCell.Name = "c_352";
            this.exposureWeightHeaderCell.Text = "Exposure Weight (g)";
            this.exposureWeightHeaderCell.Weight = 0.4804232206132538D;
            this.resultHeaderCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.resultHeaderCell.Name = "c_256";
            this.resultHeaderCell.StylePriority.UseFont = false;
            this.resultHeaderCell.Text = "RESULTS";
            this.resultHeaderCell.Weight = 0.34632474117492D;
            this.weightLossHeaderCell.Name = "c_681";
            this.weightLossHeaderCell.Text = "Weight Loss (g)";
            this.weightLossHeaderCell.Weight = 0.5316323610394004D;
            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.legendTable,
            this.headerTable,
            this.titleLabel});
            this.pageHeaderBand.HeightF = 115F;
            this.pageHeaderBand.Name = "";
            this.legendTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.legendTable.LocationFloat = new DevExpress.Utils.PointFloat(79.54703F, 44.37501F);
            this.legendTable.Name = "c_432";
            this.legendTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.legendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.legendRow});
            this.legendTable.SizeF = new System.Drawing.SizeF(448.9947F, 22.08344F);
            this.legendTable.StylePriority.UseBorders = false;
            this.legendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.passLegendCell,
            this.failLegendCell});
            this.legendRow.Name = "c_437";
            this.legendRow.Weight = 1D;
            this.passLegendCell.BackColor = System.Drawing.Color.GreenYellow;
            this.passLegendCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.passLegendCell.Multiline = true;
            this.passLegendCell.Name = "c_110";
            this.passLegendCell.StylePriority.UseBackColor = false;
            this.passLegendCell.StylePriority.UseFont = false;
            this.passLegendCell.StylePriority.UseTextAlignment = false;
            this.passLegendCell.Text = "PASS";
            this.passLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.passLegendCell.Weight = 1D;
            this.failLegendCell.BackColor = System.Drawing.Color.Red;
            this.failLegendCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.failLegendCell.Multiline = true;
            this.failLegendCell.Name = "c_422";
            this.failLegendCell.StylePriority.UseBackColor = false;
            this.failLegendCell.StylePriority.UseFont = false;
            this.failLegendCell.StylePriority.UseTextAlignment = false;
            this.failLegendCell.Text = "FAIL";
            this.failLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.failLegendCell.Weight = 1D;
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.complianceLabel});
            this.pageFooterBand.HeightF = 68.12502F;
            this.pageFooterBand.Name = "";
            this.complianceLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.complianceLabel.LocationFloat = new DevExpress.Utils.PointFloat(20.12501F, 9.687424F);
            this.complianceLabel.Multiline = true;
            this.complianceLabel.Name = "c_590";
            this.complianceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.complianceLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.complianceLabel.StylePriority.UseFont = false;
            this.complianceLabel.StylePriority.UseTextAlignment = false;
            this.complianceLabel.Text = "In accordance with the BS 4066-6:2015 standard, the average extra weight loss of t" +
                "he glass fibre reinforced plastic (GFRP) specimen, during exposure to distilled " +
                "hot water (65 °C) must be in excess of the average of the control specimens by n" +
                "o more than 10 %, and the average increase in tensile strength, compared to the " +
                "average of control samples must not be less than 80 %.";
            this.complianceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.pageHeaderBand,
            this.pageFooterBand});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 250F, 55.31256F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "24.2";
            watermark.Id = "7";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            watermark});
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OnBeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
