/*
 * Renders a seven-column results table inside a DevExpress A4 report, with a page header, column
 * headings, colour legend and footer laid out by the designer code. The constructor builds the
 * fixed controls and stores the DataSet and threshold string. Nothing reads them until printing
 * starts, when the BeforePrint handler calls BuildResultsTable and swaps the new table into the
 * detail band. Each data row becomes one table row: one cell is coloured against the threshold,
 * and an application setting picks another cell's text colour and two report-level texts. The
 * public header, logo and margin controls get no values here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Data;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using ZalmeLia.Properties;
using DevExpress.XtraReports.UI;

#pragma warning disable 1591

namespace Reports {
    /// <summary>
    /// Summary description for ComplianceReport3.
    /// </summary>
    public class ComplianceReport3 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Set by BuildResultsTable to the DataSet table it reads, so it stays null until the first
        /// print.
        /// </summary>
        private System.Data.DataTable resultsTable;
        private string threshold;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        public DevExpress.XtraReports.UI.XRLabel LeftValue4;
        
        public DevExpress.XtraReports.UI.XRLabel RightValue3;
        
        public DevExpress.XtraReports.UI.XRLabel RightValue1;
        
        public DevExpress.XtraReports.UI.XRLabel LeftValue1;
        
        public DevExpress.XtraReports.UI.XRLabel LeftValue2;
        
        public DevExpress.XtraReports.UI.XRLabel RightValue4;
        
        public DevExpress.XtraReports.UI.XRLabel LeftValue5;
        
        public DevExpress.XtraReports.UI.XRLabel LeftValue3;
        
        public DevExpress.XtraReports.UI.XRLabel RightValue2;
        
        public DevExpress.XtraReports.UI.XRLabel LeftHeading4;
        
        public DevExpress.XtraReports.UI.XRLabel RightHeading2;
        
        public DevExpress.XtraReports.UI.XRLabel LeftHeading1;
        
        public DevExpress.XtraReports.UI.XRLabel RightHeading3;
        
        public DevExpress.XtraReports.UI.XRLabel RightHeading4;
        
        private DevExpress.XtraReports.UI.XRLine headerLine;
        
        public DevExpress.XtraReports.UI.XRLabel LeftHeading2;
        
        public DevExpress.XtraReports.UI.XRLabel RightHeading1;
        
        public DevExpress.XtraReports.UI.XRLabel LeftHeading3;
        
        public DevExpress.XtraReports.UI.XRLabel LeftHeading5;
        
        public DevExpress.XtraReports.UI.XRLabel NotesLabel;
        
        public DevExpress.XtraReports.UI.XRLabel CompanyLabel;
        
        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        
        private DevExpress.XtraReports.UI.XRTable columnHeaderTable;
        
        private DevExpress.XtraReports.UI.XRTableRow columnHeaderRow;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell6;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell7;
        
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        
        private DevExpress.XtraReports.UI.XRLabel disclaimerLabel;
        
        private DevExpress.XtraReports.UI.XRTable legendTable;
        
        private DevExpress.XtraReports.UI.XRTableRow legendRow;
        
        private DevExpress.XtraReports.UI.XRTableCell legendPassCell;
        
        private DevExpress.XtraReports.UI.XRTableCell legendFailCell;
        
        public DevExpress.XtraReports.UI.XRPictureBox logoLeft;
        
        public DevExpress.XtraReports.UI.XRPictureBox logoRight;
        
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        
        private DevExpress.XtraReports.UI.XRLabel complianceNoteLabel;
        
        /// <summary>
        /// Supplied by the constructor and read only when BuildResultsTable runs, so changes made
        /// to this DataSet before printing appear in the report.
        /// </summary>
        private System.Data.DataSet dataSet = null;
        
        private System.ComponentModel.IContainer components = null;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        public ComplianceReport3(System.Data.DataSet dataSet, string threshold) {
            // InitializeComponent runs first and hooks BeforePrint. The arguments are only stored,
            // so a null DataSet fails later, during printing, rather than here.
            this.InitializeComponent();
            this.dataSet = dataSet;
            this.threshold = threshold;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        private void ComplianceReport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Builds the results table and puts it in the detail band each time this event fires,
            // replacing any earlier one, so the table reflects the dataSet and threshold given to the constructor.
            Detail.Controls.Clear();
            Detail.Controls.Add(this.BuildResultsTable());
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public DevExpress.XtraReports.UI.XRTable BuildResultsTable() {
            // The DataTableCollection string indexer returns null for an unknown table name, so
            // the Rows access two lines down would throw. A missing column name throws in the cell
            // lookups below.
            this.resultsTable = this.dataSet.Tables[StringLookup.Get(520)];
            // Fixed at seven to match the seven heading cells, because the code below sets cells 0
            // to 6 by index.
            int columnCount = 7;
            int rowCount = this.resultsTable.Rows.Count;
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            table.BorderColor = System.Drawing.Color.Navy;
            table.BorderWidth = 2F;
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.BeginInit();
            // Page width minus both margins: 827 - 100 - 100 = 627, the same width as the
            // designer's column header table.
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
            // With no rows the loop is skipped and an empty bordered table is returned. The footer
            // note and sixth heading then keep their designer text, since they are only set inside
            // the loop.
            for (int rowIndex = 0; (rowIndex < rowCount); rowIndex = (rowIndex + 1)) {
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                for (int cellIndex = 0; (cellIndex < columnCount); cellIndex = (cellIndex + 1)) {
                    DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                    row.Cells.Add(cell);
                }
                row.Cells[0].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(617)].ToString();
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The fixed widths 45+92+120+120+93+80+77 sum to 627, the table width. Each header
                // cell weight is its width divided by about 250.8 (45/250.8 ≈ 0.1794), so data
                // columns line up under the headings.
                row.Cells[0].WidthF = 45F;
                row.Cells[1].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(689)].ToString();
                row.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[1].WidthF = 92F;
                row.Cells[2].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(831)].ToString();
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].WidthF = 120F;
                row.Cells[3].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(911)].ToString();
                row.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[3].WidthF = 120F;
                row.Cells[4].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(962)].ToString();
                row.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[4].WidthF = 93F;
                // A null value leaves the cell uncoloured. Otherwise a value below the threshold
                // is red and any other is GreenYellow, matching the legend cells. With threshold
                // "50", 49.9 is red and 50 is GreenYellow.
                if ((this.resultsTable.Rows[rowIndex][StringLookup.Get(962)] != System.DBNull.Value)) {
                    double value = System.Convert.ToDouble(this.resultsTable.Rows[rowIndex][StringLookup.Get(962)]);
                    if ((value < System.Convert.ToDouble(this.threshold))) {
                        row.Cells[4].BackColor = System.Drawing.Color.Red;
                    }
                    else {
                        row.Cells[4].BackColor = System.Drawing.Color.GreenYellow;
                    }
                }
                row.Cells[5].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(1032)].ToString();
                row.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The sixth cell's text is compared exactly, case-sensitively, with one lookup
                // string. A match gets red text; anything else, including an empty value, gets
                // green.
                if ((row.Cells[5].Text == StringLookup.Get(32108))) {
                    row.Cells[5].ForeColor = System.Drawing.Color.Red;
                }
                else {
                    row.Cells[5].ForeColor = System.Drawing.Color.Green;
                }
                // This runs inside the row loop, so the footer note and sixth column heading are
                // rewritten for every row, each time with the same values. When the setting is
                // true, the white text set next replaces the red or green chosen above.
                if ((ZalmeLia.Properties.Settings.Default.removeComplianceChkbox == false)) {
                    this.complianceNoteLabel.Text = StringLookup.Get(58834);
                    this.headerCell6.Text = StringLookup.Get(59254);
                }
                else {
                    row.Cells[5].ForeColor = System.Drawing.Color.White;
                    this.complianceNoteLabel.Text = StringLookup.Get(59289);
                    this.headerCell6.Text = StringLookup.Get(1032);
                }
                row.Cells[5].WidthF = 80F;
                row.Cells[6].Text = this.resultsTable.Rows[rowIndex][StringLookup.Get(1003)].ToString();
                row.Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[6].WidthF = 77F;
                table.Rows.Add(row);
            }
            // Closes the BeginInit above; every row is added between the two calls, and the
            // finished table is returned for the caller to place in a band.
            table.EndInit();
            return table;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Builds the fixed layout. Header labels, logos and the rule sit in the top margin band,
        /// whose 248.9583 height equals the top margin. The company name, page number and
        /// disclaimer sit in the bottom margin band, matching the 57.69929 bottom margin. The page
        /// header band holds the title, legend and column headings. headerCell1, headerCell2 and
        /// headerCell7 take the same lookup strings BuildResultsTable uses as column names.
        /// BeforePrint is hooked just before the EndInit calls that close the three BeginInit
        /// calls.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.logoLeft = new DevExpress.XtraReports.UI.XRPictureBox();
            this.logoRight = new DevExpress.XtraReports.UI.XRPictureBox();
            this.LeftValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValue5 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftHeading4 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightHeading2 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftHeading1 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightHeading3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightHeading4 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.LeftHeading2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightHeading1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftHeading3 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftHeading5 = new DevExpress.XtraReports.UI.XRLabel();
            this.NotesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.disclaimerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.legendTable = new DevExpress.XtraReports.UI.XRTable();
            this.legendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.legendPassCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.legendFailCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.complianceNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 798.3243F;
            this.Detail.Name = StringLookup.Get(56384);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoLeft,
            this.logoRight,
            this.LeftValue4,
            this.RightValue3,
            this.RightValue1,
            this.LeftValue1,
            this.LeftValue2,
            this.RightValue4,
            this.LeftValue5,
            this.LeftValue3,
            this.RightValue2,
            this.LeftHeading4,
            this.RightHeading2,
            this.LeftHeading1,
            this.RightHeading3,
            this.RightHeading4,
            this.headerLine,
            this.LeftHeading2,
            this.RightHeading1,
            this.LeftHeading3,
            this.LeftHeading5,
            this.NotesLabel});
            this.TopMargin.HeightF = 248.9583F;
            this.TopMargin.Name = StringLookup.Get(57393);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // logoLeft
            // 
            this.logoLeft.LocationFloat = new DevExpress.Utils.PointFloat(2.422364F, 10.00001F);
            this.logoLeft.Name = StringLookup.Get(58089);
            this.logoLeft.SizeF = new System.Drawing.SizeF(269.7972F, 102.0833F);
            this.logoLeft.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // logoRight
            // 
            this.logoRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.logoRight.LocationFloat = new DevExpress.Utils.PointFloat(283.875F, 10.00001F);
            this.logoRight.Name = StringLookup.Get(56839);
            this.logoRight.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.logoRight.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.logoRight.StylePriority.UseBorders = false;
            // 
            // LeftValue4
            // 
            this.LeftValue4.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.LeftValue4.LocationFloat = new DevExpress.Utils.PointFloat(137F, 172.8927F);
            this.LeftValue4.Name = StringLookup.Get(57799);
            this.LeftValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValue4.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.LeftValue4.StylePriority.UseFont = false;
            // 
            // RightValue3
            // 
            this.RightValue3.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.RightValue3.LocationFloat = new DevExpress.Utils.PointFloat(569.0883F, 155.1845F);
            this.RightValue3.Name = StringLookup.Get(57506);
            this.RightValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue3.SizeF = new System.Drawing.SizeF(57.91162F, 17.70831F);
            this.RightValue3.StylePriority.UseFont = false;
            // 
            // RightValue1
            // 
            this.RightValue1.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.RightValue1.LocationFloat = new DevExpress.Utils.PointFloat(469.4898F, 119.7677F);
            this.RightValue1.Name = StringLookup.Get(46756);
            this.RightValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue1.SizeF = new System.Drawing.SizeF(157.5102F, 17.70831F);
            this.RightValue1.StylePriority.UseFont = false;
            // 
            // LeftValue1
            // 
            this.LeftValue1.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.LeftValue1.LocationFloat = new DevExpress.Utils.PointFloat(137F, 119.7677F);
            this.LeftValue1.Name = StringLookup.Get(57824);
            this.LeftValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValue1.SizeF = new System.Drawing.SizeF(219.3077F, 17.70827F);
            this.LeftValue1.StylePriority.UseFont = false;
            // 
            // LeftValue2
            // 
            this.LeftValue2.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.LeftValue2.LocationFloat = new DevExpress.Utils.PointFloat(137F, 137.476F);
            this.LeftValue2.Name = StringLookup.Get(46894);
            this.LeftValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValue2.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.LeftValue2.StylePriority.UseFont = false;
            // 
            // RightValue4
            // 
            this.RightValue4.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.RightValue4.LocationFloat = new DevExpress.Utils.PointFloat(569.0884F, 172.8928F);
            this.RightValue4.Name = StringLookup.Get(57525);
            this.RightValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue4.SizeF = new System.Drawing.SizeF(57.91156F, 17.70831F);
            this.RightValue4.StylePriority.UseFont = false;
            // 
            // LeftValue5
            // 
            this.LeftValue5.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.LeftValue5.LocationFloat = new DevExpress.Utils.PointFloat(137F, 190.601F);
            this.LeftValue5.Name = StringLookup.Get(15290);
            this.LeftValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValue5.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.LeftValue5.StylePriority.UseFont = false;
            // 
            // LeftValue3
            // 
            this.LeftValue3.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.LeftValue3.LocationFloat = new DevExpress.Utils.PointFloat(137F, 155.1844F);
            this.LeftValue3.Name = StringLookup.Get(50141);
            this.LeftValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftValue3.SizeF = new System.Drawing.SizeF(219.3077F, 17.70828F);
            this.LeftValue3.StylePriority.UseFont = false;
            // 
            // RightValue2
            // 
            this.RightValue2.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.RightValue2.LocationFloat = new DevExpress.Utils.PointFloat(499.9168F, 137.476F);
            this.RightValue2.Name = StringLookup.Get(46576);
            this.RightValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue2.SizeF = new System.Drawing.SizeF(127.0832F, 17.70831F);
            this.RightValue2.StylePriority.UseFont = false;
            // 
            // LeftHeading4
            // 
            this.LeftHeading4.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftHeading4.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 172.8926F);
            this.LeftHeading4.Name = StringLookup.Get(57855);
            this.LeftHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftHeading4.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.LeftHeading4.StylePriority.UseFont = false;
            this.LeftHeading4.Text = StringLookup.Get(57872);
            // 
            // RightHeading2
            // 
            this.RightHeading2.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightHeading2.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 137.4761F);
            this.RightHeading2.Name = StringLookup.Get(57546);
            this.RightHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightHeading2.SizeF = new System.Drawing.SizeF(124.2602F, 17.70831F);
            this.RightHeading2.StylePriority.UseFont = false;
            this.RightHeading2.Text = StringLookup.Get(57565);
            // 
            // LeftHeading1
            // 
            this.LeftHeading1.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftHeading1.LocationFloat = new DevExpress.Utils.PointFloat(4.224481F, 119.7677F);
            this.LeftHeading1.Name = StringLookup.Get(57915);
            this.LeftHeading1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftHeading1.SizeF = new System.Drawing.SizeF(132.7755F, 17.70831F);
            this.LeftHeading1.StylePriority.UseFont = false;
            this.LeftHeading1.Text = StringLookup.Get(57932);
            // 
            // RightHeading3
            // 
            this.RightHeading3.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightHeading3.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 155.1844F);
            this.RightHeading3.Name = StringLookup.Get(57602);
            this.RightHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightHeading3.SizeF = new System.Drawing.SizeF(193.4317F, 17.70831F);
            this.RightHeading3.StylePriority.UseFont = false;
            this.RightHeading3.Text = StringLookup.Get(57619);
            // 
            // RightHeading4
            // 
            this.RightHeading4.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightHeading4.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 172.8928F);
            this.RightHeading4.Name = StringLookup.Get(57672);
            this.RightHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightHeading4.SizeF = new System.Drawing.SizeF(193.4317F, 17.70831F);
            this.RightHeading4.StylePriority.UseFont = false;
            this.RightHeading4.Text = StringLookup.Get(57691);
            // 
            // headerLine
            // 
            this.headerLine.BorderColor = System.Drawing.Color.SlateGray;
            this.headerLine.ForeColor = System.Drawing.Color.Black;
            this.headerLine.LineWidth = 4F;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(1.661865F, 226.0177F);
            this.headerLine.Name = StringLookup.Get(57784);
            this.headerLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.headerLine.StylePriority.UseBorderColor = false;
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // LeftHeading2
            // 
            this.LeftHeading2.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftHeading2.LocationFloat = new DevExpress.Utils.PointFloat(4.224481F, 137.476F);
            this.LeftHeading2.Name = StringLookup.Get(57961);
            this.LeftHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftHeading2.SizeF = new System.Drawing.SizeF(132.7755F, 17.70831F);
            this.LeftHeading2.StylePriority.UseFont = false;
            this.LeftHeading2.Text = StringLookup.Get(11093);
            // 
            // RightHeading1
            // 
            this.RightHeading1.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightHeading1.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 119.7677F);
            this.RightHeading1.Name = StringLookup.Get(57746);
            this.RightHeading1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightHeading1.SizeF = new System.Drawing.SizeF(93.83316F, 17.70831F);
            this.RightHeading1.StylePriority.UseFont = false;
            this.RightHeading1.Text = StringLookup.Get(57763);
            // 
            // LeftHeading3
            // 
            this.LeftHeading3.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftHeading3.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 155.1843F);
            this.LeftHeading3.Name = StringLookup.Get(58014);
            this.LeftHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftHeading3.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.LeftHeading3.StylePriority.UseFont = false;
            this.LeftHeading3.Text = StringLookup.Get(58033);
            // 
            // LeftHeading5
            // 
            this.LeftHeading5.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftHeading5.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 190.601F);
            this.LeftHeading5.Name = StringLookup.Get(57978);
            this.LeftHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftHeading5.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.LeftHeading5.StylePriority.UseFont = false;
            this.LeftHeading5.Text = StringLookup.Get(57997);
            // 
            // NotesLabel
            // 
            this.NotesLabel.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.NotesLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.4432F, 10.00001F);
            this.NotesLabel.Multiline = true;
            this.NotesLabel.Name = StringLookup.Get(58064);
            this.NotesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.NotesLabel.SizeF = new System.Drawing.SizeF(245.8949F, 102.0833F);
            this.NotesLabel.StylePriority.UseFont = false;
            this.NotesLabel.StylePriority.UseTextAlignment = false;
            this.NotesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.disclaimerLabel,
            this.CompanyLabel,
            this.PageNumberInfo});
            this.BottomMargin.HeightF = 57.69929F;
            this.BottomMargin.Name = StringLookup.Get(58116);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // disclaimerLabel
            // 
            this.disclaimerLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.disclaimerLabel.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(58141), 8F);
            this.disclaimerLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 38.86598F);
            this.disclaimerLabel.Name = StringLookup.Get(58511);
            this.disclaimerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.disclaimerLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.disclaimerLabel.StylePriority.UseBackColor = false;
            this.disclaimerLabel.StylePriority.UseFont = false;
            this.disclaimerLabel.StylePriority.UseTextAlignment = false;
            this.disclaimerLabel.Text = StringLookup.Get(58191);
            this.disclaimerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.CompanyLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.224487F, 9.99998F);
            this.CompanyLabel.Name = StringLookup.Get(58366);
            this.CompanyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.CompanyLabel.StylePriority.UseFont = false;
            this.CompanyLabel.Text = StringLookup.Get(58383);
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(523.8171F, 9.99998F);
            this.PageNumberInfo.Name = StringLookup.Get(58312);
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.PageNumberInfo.TextFormatString = StringLookup.Get(58335);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.legendTable,
            this.columnHeaderTable,
            this.titleLabel});
            this.PageHeader.HeightF = 105.145F;
            this.PageHeader.Name = StringLookup.Get(59842);
            // 
            // legendTable
            // 
            this.legendTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.legendTable.LocationFloat = new DevExpress.Utils.PointFloat(100F, 34.58324F);
            this.legendTable.Name = StringLookup.Get(59863);
            this.legendTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.legendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.legendRow});
            this.legendTable.SizeF = new System.Drawing.SizeF(448.9947F, 22.08344F);
            this.legendTable.StylePriority.UseBorders = false;
            // 
            // legendRow
            // 
            this.legendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.legendPassCell,
            this.legendFailCell});
            this.legendRow.Name = StringLookup.Get(59892);
            this.legendRow.Weight = 1D;
            // 
            // legendPassCell
            // 
            this.legendPassCell.BackColor = System.Drawing.Color.GreenYellow;
            this.legendPassCell.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.legendPassCell.Multiline = true;
            this.legendPassCell.Name = StringLookup.Get(61815);
            this.legendPassCell.StylePriority.UseBackColor = false;
            this.legendPassCell.StylePriority.UseFont = false;
            this.legendPassCell.StylePriority.UseTextAlignment = false;
            this.legendPassCell.Text = StringLookup.Get(60518);
            this.legendPassCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.legendPassCell.Weight = 1D;
            // 
            // legendFailCell
            // 
            this.legendFailCell.BackColor = System.Drawing.Color.Red;
            this.legendFailCell.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.legendFailCell.Multiline = true;
            this.legendFailCell.Name = StringLookup.Get(60001);
            this.legendFailCell.StylePriority.UseBackColor = false;
            this.legendFailCell.StylePriority.UseFont = false;
            this.legendFailCell.StylePriority.UseTextAlignment = false;
            this.legendFailCell.Text = StringLookup.Get(60028);
            this.legendFailCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.legendFailCell.Weight = 1D;
            // 
            // columnHeaderTable
            // 
            this.columnHeaderTable.BorderColor = System.Drawing.Color.Navy;
            this.columnHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderTable.BorderWidth = 2F;
            this.columnHeaderTable.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.columnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.66668F);
            this.columnHeaderTable.Name = StringLookup.Get(59532);
            this.columnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.columnHeaderRow});
            this.columnHeaderTable.SizeF = new System.Drawing.SizeF(627F, 47.70834F);
            this.columnHeaderTable.StylePriority.UseBorderColor = false;
            this.columnHeaderTable.StylePriority.UseBorders = false;
            this.columnHeaderTable.StylePriority.UseBorderWidth = false;
            this.columnHeaderTable.StylePriority.UseFont = false;
            this.columnHeaderTable.StylePriority.UseTextAlignment = false;
            this.columnHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6,
            this.headerCell7});
            this.columnHeaderRow.Name = StringLookup.Get(59549);
            this.columnHeaderRow.Weight = 1D;
            // 
            // headerCell1
            // 
            this.headerCell1.Name = StringLookup.Get(59572);
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = StringLookup.Get(617);
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell1.Weight = 0.1794258432995038D;
            // 
            // headerCell2
            // 
            this.headerCell2.Multiline = true;
            this.headerCell2.Name = StringLookup.Get(59597);
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = StringLookup.Get(689);
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell2.Weight = 0.36682616745817326D;
            // 
            // headerCell3
            // 
            this.headerCell3.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringLookup.Get(46029), ((byte)(0)))});
            this.headerCell3.Multiline = true;
            this.headerCell3.Name = StringLookup.Get(59622);
            this.headerCell3.StylePriority.UseFont = false;
            this.headerCell3.Text = StringLookup.Get(59647);
            this.headerCell3.Weight = 0.4784688848497411D;
            // 
            // headerCell4
            // 
            this.headerCell4.Name = StringLookup.Get(59712);
            this.headerCell4.Text = StringLookup.Get(62269);
            this.headerCell4.Weight = 0.47846890133081826D;
            // 
            // headerCell5
            // 
            this.headerCell5.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.headerCell5.Name = StringLookup.Get(59915);
            this.headerCell5.StylePriority.UseFont = false;
            this.headerCell5.Text = StringLookup.Get(59737);
            this.headerCell5.Weight = 0.37081339893847365D;
            // 
            // headerCell6
            // 
            this.headerCell6.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.headerCell6.Name = StringLookup.Get(59792);
            this.headerCell6.StylePriority.UseFont = false;
            this.headerCell6.Text = StringLookup.Get(59254);
            this.headerCell6.Weight = 0.3189792633056642D;
            // 
            // headerCell7
            // 
            this.headerCell7.Name = StringLookup.Get(59817);
            this.headerCell7.Text = StringLookup.Get(1003);
            this.headerCell7.Weight = 0.30701754081762567D;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(190.8333F, 0F);
            this.titleLabel.Name = StringLookup.Get(57337);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = StringLookup.Get(59499);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.complianceNoteLabel});
            this.PageFooter.HeightF = 61.81158F;
            this.PageFooter.Name = StringLookup.Get(60087);
            // 
            // complianceNoteLabel
            // 
            this.complianceNoteLabel.Font = new DevExpress.Drawing.DXFont(StringLookup.Get(56397), 9F);
            this.complianceNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(20.12501F, 9.687424F);
            this.complianceNoteLabel.Multiline = true;
            this.complianceNoteLabel.Name = StringLookup.Get(60108);
            this.complianceNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.complianceNoteLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.complianceNoteLabel.StylePriority.UseFont = false;
            this.complianceNoteLabel.StylePriority.UseTextAlignment = false;
            this.complianceNoteLabel.Text = StringLookup.Get(61840);
            this.complianceNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ComplianceReport3
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 248.9583F, 57.69929F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = StringLookup.Get(58481);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ComplianceReport3_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion
    }
}
