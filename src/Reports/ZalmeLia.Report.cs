/*
 * Builds a DevExpress report whose detail band holds a seven-column grid made at print time from
 * one table of a supplied DataSet. The constructor stores the DataSet and a threshold string. When
 * the report's BeforePrint fires, GDDDetailReport_BeforePrint swaps a fresh table from
 * CreateReportTable into the detail band. CreateReportTable colors each benchmark cell by
 * comparing it with the threshold. It also reads a settings flag that decides how the compliance
 * column and the page-footer label read. InitializeComponent lays out the fixed margin, page
 * header, legend and footer controls and attaches the BeforePrint handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Reports {
    public class ComplianceReport5 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Reassigned on every CreateReportTable call to the table being rendered.
        /// </summary>
        DataTable dt1;
        string benchmarkThreshold;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel versionValueLabel;
        public DevExpress.XtraReports.UI.XRLabel customerValueLabel;
        public DevExpress.XtraReports.UI.XRLabel referenceValueLabel;
        public DevExpress.XtraReports.UI.XRLabel statusValueLabel;
        public DevExpress.XtraReports.UI.XRLabel dateValueLabel;
        public DevExpress.XtraReports.UI.XRLabel versionCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel customerCaptionLabel;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        public DevExpress.XtraReports.UI.XRLabel referenceCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel dateCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel statusCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel notesLabel;
        public DevExpress.XtraReports.UI.XRLabel companyNameLabel;
        public DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell lifetimeLogHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell logDateHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell logTimeHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell eventCommentHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell complianceHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell detailCommentHeaderCell;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTableCell benchmarkHeaderCell;
        private DevExpress.XtraReports.UI.XRLabel footerLabel;
        private DevExpress.XtraReports.UI.XRTable legendTable;
        private DevExpress.XtraReports.UI.XRTableRow legendRow;
        private DevExpress.XtraReports.UI.XRTableCell passLegendCell;
        private DevExpress.XtraReports.UI.XRTableCell failLegendCell;
        public DevExpress.XtraReports.UI.XRPictureBox logoPicture;
        public DevExpress.XtraReports.UI.XRPictureBox stampPicture;
        public DevExpress.XtraReports.UI.XRLabel sellerCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel addressCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel contactCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel buyerCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel buyerValueLabel;
        public DevExpress.XtraReports.UI.XRLabel addressValueLabel;
        public DevExpress.XtraReports.UI.XRLabel sellerValueLabel;
        public DevExpress.XtraReports.UI.XRLabel contactValueLabel;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel lblcomplianceStatus;
        /// <summary>
        /// Assigned once in the constructor; CreateReportTable reads it on every print pass.
        /// </summary>
        private System.Data.DataSet reportDataSet = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// RALVITRAVal is the benchmark threshold, kept as text and converted only while rows are built.
        /// </summary>
        public ComplianceReport5(System.Data.DataSet ds, string RALVITRAVal) {
            InitializeComponent();
            reportDataSet = ds;

            benchmarkThreshold = RALVITRAVal;
            
        }

        /// <summary>
        /// Clearing first means a repeated print pass replaces the earlier grid instead of adding a
        /// second table below it.
        /// </summary>
        private void GDDDetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.detailBand1.Controls.Clear();
            this.detailBand1.Controls.Add(CreateReportTable());

        }

        public XRTable CreateReportTable() {

            // The table is found by a name from Strings.Get, and each column read by name below
            // must exist in it.
            dt1 = reportDataSet.Tables[Strings.Get(520)];

            // Seven cells per row, one for each of the seven header cells in headerRow.
            int cols = 7;
            int rows = dt1.Rows.Count;


            DevExpress.XtraReports.UI.XRTable table1 = new DevExpress.XtraReports.UI.XRTable();


            table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            table1.BorderColor = Color.Navy;
            table1.BorderWidth = 2;
            table1.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);

            // BeginInit/EndInit brackets the row additions so the table applies its layout once,
            // at EndInit.
            table1.BeginInit();
            // With the designer values 827 − 100 − 100 = 627, the same width as headerTable, so
            // the grid lines up under the header.
            table1.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;


            for (int i = 0; i < rows; i++) {

                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();

                for (int c = 0; c < cols; c++) {


                    DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();


                    row.Cells.Add(cell);

                }



                row.Cells[0].Text = dt1.Rows[i]["LifetimeLog"].ToString();
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The fixed widths 45+92+120+120+93+80+77 add up to 627, the table width computed
                // above.
                row.Cells[0].WidthF = 45F;
                row.Cells[1].Text = dt1.Rows[i]["LogDate"].ToString();
                row.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[1].WidthF = 92F;
                row.Cells[2].Text = dt1.Rows[i]["LogTime"].ToString();
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].WidthF = 120F;
                row.Cells[3].Text = dt1.Rows[i]["EventComment1"].ToString();
                row.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[3].WidthF = 120F;
                row.Cells[4].Text = dt1.Rows[i]["LogBenchmark"].ToString();
                row.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[4].WidthF = 93F;

                // A DBNull benchmark shows as empty text and gets no background color.
                if (dt1.Rows[i]["LogBenchmark"] != DBNull.Value) {
                    double logBenchmark = Convert.ToDouble(dt1.Rows[i]["LogBenchmark"]);
                    // Example: with threshold "50", a benchmark of 49.5 turns red and 50 turns
                    // GreenYellow, because equality counts as passing. These are the same colors
                    // as the fail and pass legend cells.
                    if (logBenchmark < Convert.ToDouble(benchmarkThreshold)) {
                        row.Cells[4].BackColor = Color.Red;
                    } else {
                        row.Cells[4].BackColor = Color.GreenYellow;
                    }
                }

                row.Cells[5].Text = dt1.Rows[i]["TestComment2"].ToString();
                row.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                // Exact, case-sensitive match; any other text, including empty, is shown green.
                if (row.Cells[5].Text == "Diagnostic") {
                    row.Cells[5].ForeColor = Color.Red;
                } else {
                    row.Cells[5].ForeColor = Color.Green;
                }

                // Checked inside the row loop, so the label texts are set once per row with the
                // same result. With zero rows, the header cell and footer label keep their
                // designer text.
                if (ZalmeLia.Properties.Settings.Default.removeComplianceChkbox == false) {
                    this.lblcomplianceStatus.Text = "Compliance Status:";
                    this.complianceHeaderCell.Text = "PASS/FAIL";

                } else {
                    // Overrides the red or green set just above for this column.
                    row.Cells[5].ForeColor = Color.White;
                    this.lblcomplianceStatus.Text = "TestComment:";
                    this.complianceHeaderCell.Text = "TestComment2";
                }

                row.Cells[5].WidthF = 80F;
                row.Cells[6].Text = dt1.Rows[i]["DetailComment"].ToString();
                row.Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[6].WidthF = 77F;


                table1.Rows.Add(row);

            }

            table1.EndInit();

            return table1;
        }

        /// <summary>
        /// Casts the sender to XRTable, so it only fits a table's BeforePrint. It moves that table
        /// to the band origin and stretches it to the printable width, like CreateReportTable does.
        /// </summary>
        private void RALVITRADetail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            XRTable ThisCntrl = (XRTable)sender;
            ThisCntrl.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            ThisCntrl.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
        }

        /// <summary>
        /// Disposes the designer container before the base report's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top and bottom margins given to DXMargins equal the heights of topMarginBand1 and
        /// bottomMarginBand1, so each margin band fills its margin. The BeforePrint handler is
        /// attached after all the bands are added.
        /// </summary>
        private void InitializeComponent() {
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.sellerCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.addressCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.contactCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.buyerCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.buyerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.addressValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.sellerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.contactValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.logoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.stampPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.versionValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.customerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.referenceValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.statusValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.versionCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.customerCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.referenceCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.statusCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.notesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.footerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.companyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.legendTable = new DevExpress.XtraReports.UI.XRTable();
            this.legendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.passLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.failLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.lifetimeLogHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.logDateHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.logTimeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.eventCommentHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.benchmarkHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.complianceHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCommentHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblcomplianceStatus = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand1
            // 
            this.detailBand1.HeightF = 798.3243F;
            this.detailBand1.Name = Strings.Get(56384);
            this.detailBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.detailBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.sellerCaptionLabel,
            this.addressCaptionLabel,
            this.contactCaptionLabel,
            this.buyerCaptionLabel,
            this.buyerValueLabel,
            this.addressValueLabel,
            this.sellerValueLabel,
            this.contactValueLabel,
            this.logoPicture,
            this.stampPicture,
            this.versionValueLabel,
            this.customerValueLabel,
            this.referenceValueLabel,
            this.statusValueLabel,
            this.dateValueLabel,
            this.versionCaptionLabel,
            this.customerCaptionLabel,
            this.headerLine,
            this.referenceCaptionLabel,
            this.dateCaptionLabel,
            this.statusCaptionLabel,
            this.notesLabel});
            this.topMarginBand1.HeightF = 248.9583F;
            this.topMarginBand1.Name = Strings.Get(57393);
            this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // sellerCaptionLabel
            // 
            this.sellerCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.sellerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 119.7677F);
            this.sellerCaptionLabel.Name = Strings.Get(57746);
            this.sellerCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.sellerCaptionLabel.SizeF = new System.Drawing.SizeF(93.83316F, 17.70831F);
            this.sellerCaptionLabel.StylePriority.UseFont = false;
            this.sellerCaptionLabel.Text = Strings.Get(57763);
            // 
            // addressCaptionLabel
            // 
            this.addressCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.addressCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 172.8928F);
            this.addressCaptionLabel.Name = Strings.Get(57672);
            this.addressCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.addressCaptionLabel.SizeF = new System.Drawing.SizeF(185.499F, 17.70831F);
            this.addressCaptionLabel.StylePriority.UseFont = false;
            this.addressCaptionLabel.Text = Strings.Get(57691);
            // 
            // contactCaptionLabel
            // 
            this.contactCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.contactCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 155.1844F);
            this.contactCaptionLabel.Name = Strings.Get(57602);
            this.contactCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.contactCaptionLabel.SizeF = new System.Drawing.SizeF(185.499F, 17.70831F);
            this.contactCaptionLabel.StylePriority.UseFont = false;
            this.contactCaptionLabel.Text = Strings.Get(57619);
            // 
            // buyerCaptionLabel
            // 
            this.buyerCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.buyerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(375.6566F, 137.4761F);
            this.buyerCaptionLabel.Name = Strings.Get(57546);
            this.buyerCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.buyerCaptionLabel.SizeF = new System.Drawing.SizeF(124.2602F, 17.70831F);
            this.buyerCaptionLabel.StylePriority.UseFont = false;
            this.buyerCaptionLabel.Text = Strings.Get(57565);
            // 
            // buyerValueLabel
            // 
            this.buyerValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.buyerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(499.9168F, 137.476F);
            this.buyerValueLabel.Name = Strings.Get(46576);
            this.buyerValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.buyerValueLabel.SizeF = new System.Drawing.SizeF(127.0832F, 17.70831F);
            this.buyerValueLabel.StylePriority.UseFont = false;
            // 
            // addressValueLabel
            // 
            this.addressValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.addressValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(561.1556F, 172.8928F);
            this.addressValueLabel.Name = Strings.Get(57525);
            this.addressValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.addressValueLabel.SizeF = new System.Drawing.SizeF(65.84436F, 17.70831F);
            this.addressValueLabel.StylePriority.UseFont = false;
            // 
            // sellerValueLabel
            // 
            this.sellerValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.sellerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(469.4898F, 119.7677F);
            this.sellerValueLabel.Name = Strings.Get(46756);
            this.sellerValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.sellerValueLabel.SizeF = new System.Drawing.SizeF(157.5102F, 17.70831F);
            this.sellerValueLabel.StylePriority.UseFont = false;
            // 
            // contactValueLabel
            // 
            this.contactValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.contactValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(561.1556F, 155.1845F);
            this.contactValueLabel.Name = Strings.Get(57506);
            this.contactValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.contactValueLabel.SizeF = new System.Drawing.SizeF(65.84436F, 17.70831F);
            this.contactValueLabel.StylePriority.UseFont = false;
            // 
            // logoPicture
            // 
            this.logoPicture.LocationFloat = new DevExpress.Utils.PointFloat(2.422364F, 10.00001F);
            this.logoPicture.Name = Strings.Get(58089);
            this.logoPicture.SizeF = new System.Drawing.SizeF(269.7972F, 102.0833F);
            this.logoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // stampPicture
            // 
            this.stampPicture.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stampPicture.LocationFloat = new DevExpress.Utils.PointFloat(284.2349F, 10.00001F);
            this.stampPicture.Name = Strings.Get(56839);
            this.stampPicture.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.stampPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.stampPicture.StylePriority.UseBorders = false;
            // 
            // versionValueLabel
            // 
            this.versionValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.versionValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(137F, 172.8927F);
            this.versionValueLabel.Name = Strings.Get(57799);
            this.versionValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.versionValueLabel.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.versionValueLabel.StylePriority.UseFont = false;
            // 
            // customerValueLabel
            // 
            this.customerValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.customerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(137F, 119.7677F);
            this.customerValueLabel.Name = Strings.Get(57824);
            this.customerValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.customerValueLabel.SizeF = new System.Drawing.SizeF(219.3077F, 17.70827F);
            this.customerValueLabel.StylePriority.UseFont = false;
            // 
            // referenceValueLabel
            // 
            this.referenceValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.referenceValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(137F, 137.476F);
            this.referenceValueLabel.Name = Strings.Get(46894);
            this.referenceValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.referenceValueLabel.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.referenceValueLabel.StylePriority.UseFont = false;
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.statusValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(137F, 190.601F);
            this.statusValueLabel.Name = Strings.Get(15290);
            this.statusValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.statusValueLabel.SizeF = new System.Drawing.SizeF(219.3077F, 17.70831F);
            this.statusValueLabel.StylePriority.UseFont = false;
            // 
            // dateValueLabel
            // 
            this.dateValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.dateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(137F, 155.1844F);
            this.dateValueLabel.Name = Strings.Get(50141);
            this.dateValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.dateValueLabel.SizeF = new System.Drawing.SizeF(219.3077F, 17.70828F);
            this.dateValueLabel.StylePriority.UseFont = false;
            // 
            // versionCaptionLabel
            // 
            this.versionCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.versionCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 172.8926F);
            this.versionCaptionLabel.Name = Strings.Get(57855);
            this.versionCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.versionCaptionLabel.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.versionCaptionLabel.StylePriority.UseFont = false;
            this.versionCaptionLabel.Text = Strings.Get(57872);
            // 
            // customerCaptionLabel
            // 
            this.customerCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.customerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.224481F, 119.7677F);
            this.customerCaptionLabel.Name = Strings.Get(57915);
            this.customerCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.customerCaptionLabel.SizeF = new System.Drawing.SizeF(132.7755F, 17.70831F);
            this.customerCaptionLabel.StylePriority.UseFont = false;
            this.customerCaptionLabel.Text = Strings.Get(57932);
            // 
            // headerLine
            // 
            this.headerLine.BorderColor = System.Drawing.Color.SlateGray;
            this.headerLine.ForeColor = System.Drawing.Color.Black;
            this.headerLine.LineWidth = 4F;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(1.661865F, 226.0177F);
            this.headerLine.Name = Strings.Get(57784);
            this.headerLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.headerLine.StylePriority.UseBorderColor = false;
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // referenceCaptionLabel
            // 
            this.referenceCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.referenceCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.224481F, 137.476F);
            this.referenceCaptionLabel.Name = Strings.Get(57961);
            this.referenceCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.referenceCaptionLabel.SizeF = new System.Drawing.SizeF(132.7755F, 17.70831F);
            this.referenceCaptionLabel.StylePriority.UseFont = false;
            this.referenceCaptionLabel.Text = Strings.Get(11093);
            // 
            // dateCaptionLabel
            // 
            this.dateCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.dateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 155.1843F);
            this.dateCaptionLabel.Name = Strings.Get(58014);
            this.dateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.dateCaptionLabel.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.dateCaptionLabel.StylePriority.UseFont = false;
            this.dateCaptionLabel.Text = Strings.Get(58033);
            // 
            // statusCaptionLabel
            // 
            this.statusCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.statusCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.182771F, 190.601F);
            this.statusCaptionLabel.Name = Strings.Get(57978);
            this.statusCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.statusCaptionLabel.SizeF = new System.Drawing.SizeF(133.8172F, 17.70831F);
            this.statusCaptionLabel.StylePriority.UseFont = false;
            this.statusCaptionLabel.Text = Strings.Get(57997);
            // 
            // notesLabel
            // 
            this.notesLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.notesLabel.LocationFloat = new DevExpress.Utils.PointFloat(379.4432F, 10.00001F);
            this.notesLabel.Multiline = true;
            this.notesLabel.Name = Strings.Get(58064);
            this.notesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.notesLabel.SizeF = new System.Drawing.SizeF(245.8949F, 102.0833F);
            this.notesLabel.StylePriority.UseFont = false;
            this.notesLabel.StylePriority.UseTextAlignment = false;
            this.notesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLabel,
            this.companyNameLabel,
            this.pageNumberInfo});
            this.bottomMarginBand1.HeightF = 57.69929F;
            this.bottomMarginBand1.Name = Strings.Get(58116);
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footerLabel
            // 
            this.footerLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.footerLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(58141), 8F);
            this.footerLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 38.86598F);
            this.footerLabel.Name = Strings.Get(58511);
            this.footerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.footerLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.footerLabel.StylePriority.UseBackColor = false;
            this.footerLabel.StylePriority.UseFont = false;
            this.footerLabel.StylePriority.UseTextAlignment = false;
            this.footerLabel.Text = Strings.Get(58191);
            this.footerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.companyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.224487F, 9.99998F);
            this.companyNameLabel.Name = Strings.Get(58366);
            this.companyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.companyNameLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.companyNameLabel.StylePriority.UseFont = false;
            this.companyNameLabel.Text = Strings.Get(58383);
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(523.8171F, 9.99998F);
            this.pageNumberInfo.Name = Strings.Get(58312);
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageNumberInfo.TextFormatString = Strings.Get(58335);
            // 
            // pageHeaderBand1
            // 
            this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.legendTable,
            this.headerTable,
            this.titleLabel});
            this.pageHeaderBand1.HeightF = 105.145F;
            this.pageHeaderBand1.Name = Strings.Get(59842);
            // 
            // legendTable
            // 
            this.legendTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.legendTable.LocationFloat = new DevExpress.Utils.PointFloat(79.54703F, 34.58324F);
            this.legendTable.Name = Strings.Get(59863);
            this.legendTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 96F);
            this.legendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.legendRow});
            this.legendTable.SizeF = new System.Drawing.SizeF(448.9947F, 22.08344F);
            this.legendTable.StylePriority.UseBorders = false;
            // 
            // legendRow
            // 
            this.legendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.passLegendCell,
            this.failLegendCell});
            this.legendRow.Name = Strings.Get(59892);
            this.legendRow.Weight = 1D;
            // 
            // passLegendCell
            // 
            this.passLegendCell.BackColor = System.Drawing.Color.GreenYellow;
            this.passLegendCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.passLegendCell.Multiline = true;
            this.passLegendCell.Name = Strings.Get(61815);
            this.passLegendCell.StylePriority.UseBackColor = false;
            this.passLegendCell.StylePriority.UseFont = false;
            this.passLegendCell.StylePriority.UseTextAlignment = false;
            this.passLegendCell.Text = Strings.Get(59940);
            this.passLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.passLegendCell.Weight = 1D;
            // 
            // failLegendCell
            // 
            this.failLegendCell.BackColor = System.Drawing.Color.Red;
            this.failLegendCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.failLegendCell.Multiline = true;
            this.failLegendCell.Name = Strings.Get(60001);
            this.failLegendCell.StylePriority.UseBackColor = false;
            this.failLegendCell.StylePriority.UseFont = false;
            this.failLegendCell.StylePriority.UseTextAlignment = false;
            this.failLegendCell.Text = Strings.Get(60028);
            this.failLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.failLegendCell.Weight = 1D;
            // 
            // headerTable
            // 
            this.headerTable.BorderColor = System.Drawing.Color.Navy;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerTable.BorderWidth = 2F;
            this.headerTable.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.66668F);
            this.headerTable.Name = Strings.Get(59532);
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(627F, 47.70834F);
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseBorderWidth = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // headerRow
            // 
            this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lifetimeLogHeaderCell,
            this.logDateHeaderCell,
            this.logTimeHeaderCell,
            this.eventCommentHeaderCell,
            this.benchmarkHeaderCell,
            this.complianceHeaderCell,
            this.detailCommentHeaderCell});
            this.headerRow.Name = Strings.Get(59549);
            this.headerRow.Weight = 1D;
            // 
            // lifetimeLogHeaderCell
            // 
            this.lifetimeLogHeaderCell.Name = Strings.Get(59572);
            this.lifetimeLogHeaderCell.StylePriority.UseTextAlignment = false;
            this.lifetimeLogHeaderCell.Text = "LifetimeLog";
            this.lifetimeLogHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lifetimeLogHeaderCell.Weight = 0.1794258432995038D;
            // 
            // logDateHeaderCell
            // 
            this.logDateHeaderCell.Multiline = true;
            this.logDateHeaderCell.Name = Strings.Get(59597);
            this.logDateHeaderCell.StylePriority.UseTextAlignment = false;
            this.logDateHeaderCell.Text = "LogDate";
            this.logDateHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.logDateHeaderCell.Weight = 0.36682616745817326D;
            // 
            // logTimeHeaderCell
            // 
            this.logTimeHeaderCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0)))});
            this.logTimeHeaderCell.Multiline = true;
            this.logTimeHeaderCell.Name = Strings.Get(59622);
            this.logTimeHeaderCell.StylePriority.UseFont = false;
            this.logTimeHeaderCell.Text = Strings.Get(59647);
            this.logTimeHeaderCell.Weight = 0.4784688848497411D;
            // 
            // eventCommentHeaderCell
            // 
            this.eventCommentHeaderCell.Name = Strings.Get(59712);
            this.eventCommentHeaderCell.Text = Strings.Get(62269);
            this.eventCommentHeaderCell.Weight = 0.47846890133081826D;
            // 
            // benchmarkHeaderCell
            // 
            this.benchmarkHeaderCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.benchmarkHeaderCell.Name = Strings.Get(59915);
            this.benchmarkHeaderCell.StylePriority.UseFont = false;
            this.benchmarkHeaderCell.Text = Strings.Get(59737);
            this.benchmarkHeaderCell.Weight = 0.37081339893847365D;
            // 
            // complianceHeaderCell
            // 
            this.complianceHeaderCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.complianceHeaderCell.Name = Strings.Get(59792);
            this.complianceHeaderCell.StylePriority.UseFont = false;
            this.complianceHeaderCell.Text = "PASS/FAIL";
            this.complianceHeaderCell.Weight = 0.3189792633056642D;
            // 
            // detailCommentHeaderCell
            // 
            this.detailCommentHeaderCell.Name = Strings.Get(59817);
            this.detailCommentHeaderCell.Text = "DetailComment";
            this.detailCommentHeaderCell.Weight = 0.30701754081762567D;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(157.2917F, 0F);
            this.titleLabel.Name = Strings.Get(57337);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = Strings.Get(59499);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblcomplianceStatus});
            this.pageFooterBand1.HeightF = 70.84236F;
            this.pageFooterBand1.Name = Strings.Get(60087);
            // 
            // lblcomplianceStatus
            // 
            this.lblcomplianceStatus.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F);
            this.lblcomplianceStatus.LocationFloat = new DevExpress.Utils.PointFloat(20.12501F, 9.687424F);
            this.lblcomplianceStatus.Multiline = true;
            this.lblcomplianceStatus.Name = Strings.Get(60108);
            this.lblcomplianceStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblcomplianceStatus.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.lblcomplianceStatus.StylePriority.UseFont = false;
            this.lblcomplianceStatus.StylePriority.UseTextAlignment = false;
            this.lblcomplianceStatus.Text = Strings.Get(61840);
            this.lblcomplianceStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ComplianceReport5
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand1,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.pageHeaderBand1,
            this.pageFooterBand1});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 248.9583F, 57.69929F);
            this.PageHeightF = 1169F;
            this.PageWidthF = 827F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Version = Strings.Get(58481);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GDDDetailReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.legendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
