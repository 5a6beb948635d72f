/*
 * Prints the rows of one table from the supplied DataSet as a nine-column grid in a landscape
 * report, colouring each measured value against a threshold. The constructor builds the fixed
 * layout first and then stores the data and threshold, which are only read once printing starts.
 * When the detail band prints, CreateResultsTable builds a fresh table, one row per data row, and
 * also sets the footer note and the eighth header caption from a user setting.
 * ResultsTable_BeforePrint then moves the table to the band's top-left corner and stretches it to
 * the printable width.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZalmeLia.Properties;

namespace Reports
{
    public class AnalysisReport : XtraReport
    {
        private string thresholdValue;
        /// <summary>
        /// Reassigned on every CreateResultsTable call, so it always holds the table behind the
        /// most recently built grid.
        /// </summary>
        private DataTable resultsTable;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        public XRLabel DetailValueFour;
        public XRLabel DetailValueOne;
        public XRLabel DetailValueTwo;
        public XRLabel DetailValueFive;
        public XRLabel DetailValueThree;
        public XRLabel DetailCaptionFour;
        private XRLine SeparatorLine;
        public XRLabel DetailCaptionTwo;
        public XRLabel DetailCaptionThree;
        public XRLabel DetailCaptionFive;
        public XRPictureBox LogoPicture;
        public XRLabel DetailCaptionOne;
        public XRLabel DescriptionLabel;
        private PageHeaderBand PageHeader;
        private XRTable HeaderTable;
        private XRTableRow HeaderRow;
        private XRTableCell HeaderCellOne;
        private XRTableCell HeaderCellTwo;
        private XRTableCell HeaderCellThree;
        private XRTableCell HeaderCellFour;
        private XRTableCell HeaderCellFive;
        private XRTableCell HeaderCellSix;
        private XRTableCell HeaderCellSeven;
        private XRTableCell HeaderCellEight;
        private XRTableCell HeaderCellNine;
        private XRLabel HeaderTitleLabel;
        public XRLabel ReportTitleLabel;
        public XRPageInfo PageNumberInfo;
        private XRLabel FooterNoteLabel;
        private XRTable LegendTable;
        private XRTableRow LegendRow;
        private XRTableCell LegendPassCell;
        private XRTableCell LegendFailCell;
        public XRPictureBox RightPicture;
        public XRLabel MetaLabelOne;
        public XRLabel MetaLabelFour;
        public XRLabel MetaLabelThree;
        public XRLabel MetaLabelTwo;
        public XRLabel MetaValueThree;
        public XRLabel MetaValueTwo;
        public XRLabel MetaValueFour;
        public XRLabel MetaValueOne;
        private PageFooterBand PageFooter;
        private XRLabel ComplianceNoteLabel;
        private DataSet dataSet = null;
        private IContainer components = null;

        /// <summary>
        /// The data is stored after InitializeComponent and is not read until the detail band
        /// prints.
        /// </summary>
        public AnalysisReport(DataSet data, string threshold)
        {
            InitializeComponent();
            dataSet = data;
            thresholdValue = threshold;
        }

        /// <summary>
        /// Clearing first keeps repeated prints of the band from stacking one results table on top
        /// of another.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each run of this handler replaces the band's table with a freshly built one.
            Detail.Controls.Clear();
            Detail.Controls.Add(CreateResultsTable());
        }

        /// <summary>
        /// The nine fixed cell widths add up to 45 + 85 + 4 × 120 + 95 + 80 + 184 = 969, which
        /// matches the header table's width. An empty data table gives a table with no rows.
        /// </summary>
        public XRTable CreateResultsTable()
        {
            resultsTable = dataSet.Tables[StringLookup.Get(520)];
            int columnCount = 9;
            int rowCount = resultsTable.Rows.Count;
            XRTable table = new XRTable();
            table.Borders = BorderSide.All;
            table.BorderColor = Color.Navy;
            table.BorderWidth = 2f;
            table.BeginInit();
            // 1169 page width minus the 100 left and 100 right margins gives 969.
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                XRTableRow row = new XRTableRow();
                for (int cellIndex = 0; cellIndex < columnCount; cellIndex++)
                {
                    row.Cells.Add(new XRTableCell());
                }
                DataRow dataRow = resultsTable.Rows[rowIndex];

                row.Cells[0].Text = dataRow[StringLookup.Get(617)].ToString();
                FormatCell(row.Cells[0], 45f);

                row.Cells[1].Text = dataRow[StringLookup.Get(806)].ToString();
                FormatCell(row.Cells[1], 85f);

                row.Cells[2].Text = Math.Round(Convert.ToDouble(dataRow[StringLookup.Get(764)]), 6).ToString();
                FormatCell(row.Cells[2], 120f);

                row.Cells[3].Text = Math.Round(Convert.ToDouble(dataRow[StringLookup.Get(745)]), 6).ToString();
                FormatCell(row.Cells[3], 120f);

                row.Cells[4].Text = dataRow[StringLookup.Get(689)].ToString();
                FormatCell(row.Cells[4], 120f);

                row.Cells[5].Text = dataRow[StringLookup.Get(831)].ToString();
                FormatCell(row.Cells[5], 120f);

                object measured = dataRow[StringLookup.Get(962)];
                // A DBNull value gets no background colour, and its text below is empty.
                if (measured != DBNull.Value)
                {
                    double value = Convert.ToDouble(measured);
                    // A value equal to the threshold passes: with a threshold of "5", 4.9 turns
                    // red and 5 turns GreenYellow, the same colours as the two legend cells.
                    if (value < Convert.ToDouble(thresholdValue))
                    {
                        row.Cells[6].BackColor = Color.Red;
                    }
                    else
                    {
                        row.Cells[6].BackColor = Color.GreenYellow;
                    }
                }
                row.Cells[6].Text = measured.ToString();
                FormatCell(row.Cells[6], 95f);

                row.Cells[7].Text = dataRow[StringLookup.Get(1032)].ToString();
                if (row.Cells[7].Text == StringLookup.Get(60509))
                {
                    row.Cells[7].ForeColor = Color.Red;
                }
                else
                {
                    row.Cells[7].ForeColor = Color.Green;
                }
                // This runs once per row but always writes the same two texts, so the last row
                // decides them. With no rows, the footer note and header caption keep the texts
                // set in InitializeComponent.
                if (!Settings.Default.removeComplianceChkbox)
                {
                    ComplianceNoteLabel.Text = StringLookup.Get(58834);
                    HeaderCellEight.Text = StringLookup.Get(59254);
                }
                else
                {
                    // In this branch the cell's text is still filled in but drawn in white.
                    row.Cells[7].ForeColor = Color.White;
                    ComplianceNoteLabel.Text = StringLookup.Get(59289);
                    HeaderCellEight.Text = StringLookup.Get(1032);
                }
                FormatCell(row.Cells[7], 80f);

                row.Cells[8].Text = dataRow[StringLookup.Get(1003)].ToString();
                FormatCell(row.Cells[8], 184f);

                table.Rows.Add(row);
            }
            // The handler is attached to each new table, so every rebuilt table gets repositioned
            // before it prints.
            table.BeforePrint += ResultsTable_BeforePrint;
            table.AdjustSize();
            table.EndInit();
            return table;
        }

        private static void FormatCell(XRTableCell cell, float width)
        {
            cell.TextAlignment = TextAlignment.MiddleCenter;
            cell.WidthF = width;
            cell.WordWrap = true;
        }

        /// <summary>
        /// Whatever size AdjustSize produced, the table is forced back to position (0,0) and to the
        /// full 969 printable width.
        /// </summary>
        private void ResultsTable_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTable table = (XRTable)sender;
            table.LocationF = new PointF(0f, 0f);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top and bottom margins (247.9167 and 90.625) equal the heights of the TopMargin and
        /// BottomMargin bands, which hold the header details and the legend. The page is a custom
        /// 1169 × 827 landscape sheet.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            MetaLabelOne = new XRLabel();
            MetaLabelFour = new XRLabel();
            MetaLabelThree = new XRLabel();
            MetaLabelTwo = new XRLabel();
            MetaValueThree = new XRLabel();
            MetaValueTwo = new XRLabel();
            MetaValueFour = new XRLabel();
            MetaValueOne = new XRLabel();
            RightPicture = new XRPictureBox();
            DetailValueFour = new XRLabel();
            DetailValueOne = new XRLabel();
            DetailValueTwo = new XRLabel();
            DetailValueFive = new XRLabel();
            DetailValueThree = new XRLabel();
            DetailCaptionFour = new XRLabel();
            SeparatorLine = new XRLine();
            DetailCaptionTwo = new XRLabel();
            DetailCaptionThree = new XRLabel();
            DetailCaptionFive = new XRLabel();
            LogoPicture = new XRPictureBox();
            DetailCaptionOne = new XRLabel();
            DescriptionLabel = new XRLabel();
            BottomMargin = new BottomMarginBand();
            LegendTable = new XRTable();
            LegendRow = new XRTableRow();
            LegendPassCell = new XRTableCell();
            LegendFailCell = new XRTableCell();
            FooterNoteLabel = new XRLabel();
            ReportTitleLabel = new XRLabel();
            PageNumberInfo = new XRPageInfo();
            PageHeader = new PageHeaderBand();
            HeaderTable = new XRTable();
            HeaderRow = new XRTableRow();
            HeaderCellOne = new XRTableCell();
            HeaderCellTwo = new XRTableCell();
            HeaderCellThree = new XRTableCell();
            HeaderCellFour = new XRTableCell();
            HeaderCellFive = new XRTableCell();
            HeaderCellSix = new XRTableCell();
            HeaderCellSeven = new XRTableCell();
            HeaderCellEight = new XRTableCell();
            HeaderCellNine = new XRTableCell();
            HeaderTitleLabel = new XRLabel();
            PageFooter = new PageFooterBand();
            ComplianceNoteLabel = new XRLabel();
            ((ISupportInitialize)LegendTable).BeginInit();
            ((ISupportInitialize)HeaderTable).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            Detail.HeightF = 338.2291f;
            Detail.Name = StringLookup.Get(56384);
            Detail.Padding = new PaddingInfo(0f, 0f, 0f, 0f, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;
            Detail.BeforePrint += Detail_BeforePrint;

            TopMargin.Controls.AddRange(new XRControl[] { MetaLabelOne, MetaLabelFour, MetaLabelThree, MetaLabelTwo, MetaValueThree, MetaValueTwo, MetaValueFour, MetaValueOne, RightPicture, DetailValueFour, DetailValueOne, DetailValueTwo, DetailValueFive, DetailValueThree, DetailCaptionFour, SeparatorLine, DetailCaptionTwo, DetailCaptionThree, DetailCaptionFive, LogoPicture, DetailCaptionOne, DescriptionLabel });
            TopMargin.HeightF = 247.9167f;
            TopMargin.Name = StringLookup.Get(57393);
            TopMargin.Padding = new PaddingInfo(0f, 0f, 0f, 0f, 100f);
            TopMargin.TextAlignment = TextAlignment.TopLeft;

            MetaLabelOne.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            MetaLabelOne.LocationFloat = new PointFloat(707.2912f, 119.7677f);
            MetaLabelOne.Name = StringLookup.Get(57746);
            MetaLabelOne.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaLabelOne.SizeF = new SizeF(67.70856f, 17.70831f);
            MetaLabelOne.StylePriority.UseFont = false;
            MetaLabelOne.Text = StringLookup.Get(57763);

            MetaLabelFour.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            MetaLabelFour.LocationFloat = new PointFloat(707.2911f, 172.8928f);
            MetaLabelFour.Name = StringLookup.Get(57672);
            MetaLabelFour.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaLabelFour.SizeF = new SizeF(188.5417f, 17.70831f);
            MetaLabelFour.StylePriority.UseFont = false;
            MetaLabelFour.Text = StringLookup.Get(57691);

            MetaLabelThree.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            MetaLabelThree.LocationFloat = new PointFloat(707.2911f, 155.1844f);
            MetaLabelThree.Name = StringLookup.Get(57602);
            MetaLabelThree.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaLabelThree.SizeF = new SizeF(188.5417f, 17.70831f);
            MetaLabelThree.StylePriority.UseFont = false;
            MetaLabelThree.Text = StringLookup.Get(57619);

            MetaLabelTwo.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            MetaLabelTwo.LocationFloat = new PointFloat(707.2912f, 137.4761f);
            MetaLabelTwo.Name = StringLookup.Get(57546);
            MetaLabelTwo.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaLabelTwo.SizeF = new SizeF(145.8333f, 17.70832f);
            MetaLabelTwo.StylePriority.UseFont = false;
            MetaLabelTwo.Text = StringLookup.Get(57565);

            MetaValueThree.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            MetaValueThree.LocationFloat = new PointFloat(895.8328f, 155.1845f);
            MetaValueThree.Name = StringLookup.Get(57506);
            MetaValueThree.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaValueThree.SizeF = new SizeF(73.16693f, 17.70831f);
            MetaValueThree.StylePriority.UseFont = false;

            MetaValueTwo.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            MetaValueTwo.LocationFloat = new PointFloat(853.1245f, 137.476f);
            MetaValueTwo.Name = StringLookup.Get(46576);
            MetaValueTwo.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaValueTwo.SizeF = new SizeF(115.8754f, 17.70831f);
            MetaValueTwo.StylePriority.UseFont = false;

            MetaValueFour.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            MetaValueFour.LocationFloat = new PointFloat(895.8328f, 172.8928f);
            MetaValueFour.Name = StringLookup.Get(57525);
            MetaValueFour.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaValueFour.SizeF = new SizeF(73.16705f, 17.70831f);
            MetaValueFour.StylePriority.UseFont = false;

            MetaValueOne.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            MetaValueOne.LocationFloat = new PointFloat(774.9998f, 119.7677f);
            MetaValueOne.Name = StringLookup.Get(46756);
            MetaValueOne.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            MetaValueOne.SizeF = new SizeF(193.0001f, 17.70831f);
            MetaValueOne.StylePriority.UseFont = false;

            RightPicture.Borders = BorderSide.None;
            RightPicture.LocationFloat = new PointFloat(460.7613f, 10.00001f);
            RightPicture.Name = StringLookup.Get(56839);
            RightPicture.SizeF = new SizeF(82.70834f, 102.0833f);
            RightPicture.Sizing = ImageSizeMode.Squeeze;
            RightPicture.StylePriority.UseBorders = false;

            DetailValueFour.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            DetailValueFour.LocationFloat = new PointFloat(130.0001f, 172.3719f);
            DetailValueFour.Name = StringLookup.Get(57799);
            DetailValueFour.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailValueFour.SizeF = new SizeF(279.1667f, 17.70831f);
            DetailValueFour.StylePriority.UseFont = false;

            DetailValueOne.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            DetailValueOne.LocationFloat = new PointFloat(130.0001f, 119.2469f);
            DetailValueOne.Name = StringLookup.Get(57824);
            DetailValueOne.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailValueOne.SizeF = new SizeF(279.1667f, 17.70831f);
            DetailValueOne.StylePriority.UseFont = false;

            DetailValueTwo.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            DetailValueTwo.LocationFloat = new PointFloat(130f, 136.9552f);
            DetailValueTwo.Name = StringLookup.Get(46894);
            DetailValueTwo.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailValueTwo.SizeF = new SizeF(279.1667f, 17.70831f);
            DetailValueTwo.StylePriority.UseFont = false;

            DetailValueFive.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            DetailValueFive.LocationFloat = new PointFloat(130.0001f, 190.0801f);
            DetailValueFive.Name = StringLookup.Get(15290);
            DetailValueFive.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailValueFive.SizeF = new SizeF(279.1667f, 17.70831f);
            DetailValueFive.StylePriority.UseFont = false;

            DetailValueThree.Font = new DXFont(StringLookup.Get(56397), 8f, DXFontStyle.Italic);
            DetailValueThree.LocationFloat = new PointFloat(130.0001f, 154.6635f);
            DetailValueThree.Name = StringLookup.Get(50141);
            DetailValueThree.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailValueThree.SizeF = new SizeF(279.1667f, 17.70828f);
            DetailValueThree.StylePriority.UseFont = false;

            DetailCaptionFour.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            DetailCaptionFour.LocationFloat = new PointFloat(0f, 172.3717f);
            DetailCaptionFour.Name = StringLookup.Get(57855);
            DetailCaptionFour.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailCaptionFour.SizeF = new SizeF(130f, 17.70828f);
            DetailCaptionFour.StylePriority.UseFont = false;
            DetailCaptionFour.Text = StringLookup.Get(57872);

            SeparatorLine.BorderColor = Color.SlateGray;
            SeparatorLine.ForeColor = Color.Black;
            SeparatorLine.LineWidth = 4f;
            SeparatorLine.LocationFloat = new PointFloat(0f, 225.4969f);
            SeparatorLine.Name = StringLookup.Get(57784);
            SeparatorLine.SizeF = new SizeF(968.9999f, 7.211548f);
            SeparatorLine.StylePriority.UseBorderColor = false;
            SeparatorLine.StylePriority.UseForeColor = false;

            DetailCaptionTwo.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            DetailCaptionTwo.LocationFloat = new PointFloat(1.041709f, 136.9552f);
            DetailCaptionTwo.Name = StringLookup.Get(57961);
            DetailCaptionTwo.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailCaptionTwo.SizeF = new SizeF(128.9583f, 17.70831f);
            DetailCaptionTwo.StylePriority.UseFont = false;
            DetailCaptionTwo.Text = StringLookup.Get(11093);

            DetailCaptionThree.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            DetailCaptionThree.LocationFloat = new PointFloat(0f, 154.6635f);
            DetailCaptionThree.Name = StringLookup.Get(58014);
            DetailCaptionThree.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailCaptionThree.SizeF = new SizeF(130f, 17.70831f);
            DetailCaptionThree.StylePriority.UseFont = false;
            DetailCaptionThree.Text = StringLookup.Get(58033);

            DetailCaptionFive.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            DetailCaptionFive.LocationFloat = new PointFloat(0f, 190.0801f);
            DetailCaptionFive.Name = StringLookup.Get(57978);
            DetailCaptionFive.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailCaptionFive.SizeF = new SizeF(130f, 17.70831f);
            DetailCaptionFive.StylePriority.UseFont = false;
            DetailCaptionFive.Text = StringLookup.Get(57997);

            LogoPicture.LocationFloat = new PointFloat(0f, 10.00002f);
            LogoPicture.Name = StringLookup.Get(58089);
            LogoPicture.SizeF = new SizeF(301.0417f, 102.0833f);
            LogoPicture.Sizing = ImageSizeMode.ZoomImage;

            DetailCaptionOne.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold);
            DetailCaptionOne.LocationFloat = new PointFloat(1.041709f, 119.2469f);
            DetailCaptionOne.Name = StringLookup.Get(57915);
            DetailCaptionOne.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DetailCaptionOne.SizeF = new SizeF(128.9583f, 17.70832f);
            DetailCaptionOne.StylePriority.UseFont = false;
            DetailCaptionOne.Text = StringLookup.Get(57932);

            DescriptionLabel.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringLookup.Get(46029), (byte)0) });
            DescriptionLabel.LocationFloat = new PointFloat(652.0833f, 10.00002f);
            DescriptionLabel.Multiline = true;
            DescriptionLabel.Name = StringLookup.Get(58064);
            DescriptionLabel.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            DescriptionLabel.SizeF = new SizeF(316.9167f, 102.0833f);
            DescriptionLabel.StylePriority.UseFont = false;
            DescriptionLabel.StylePriority.UseTextAlignment = false;
            DescriptionLabel.TextAlignment = TextAlignment.MiddleRight;

            BottomMargin.Controls.AddRange(new XRControl[] { LegendTable, FooterNoteLabel, ReportTitleLabel, PageNumberInfo });
            BottomMargin.HeightF = 90.625f;
            BottomMargin.Name = StringLookup.Get(58116);
            BottomMargin.Padding = new PaddingInfo(0f, 0f, 0f, 0f, 100f);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;

            LegendTable.Borders = BorderSide.All;
            LegendTable.LocationFloat = new PointFloat(330.708f, 9.999974f);
            LegendTable.Name = StringLookup.Get(59863);
            LegendTable.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 96f);
            LegendTable.Rows.AddRange(new XRTableRow[] { LegendRow });
            LegendTable.SizeF = new SizeF(309.3056f, 40.83335f);
            LegendTable.StylePriority.UseBorders = false;

            LegendRow.Cells.AddRange(new XRTableCell[] { LegendPassCell, LegendFailCell });
            LegendRow.Name = StringLookup.Get(59892);
            LegendRow.Weight = 1d;

            LegendPassCell.BackColor = Color.GreenYellow;
            LegendPassCell.Font = new DXFont(StringLookup.Get(56397), 9.75f, DXFontStyle.Bold);
            LegendPassCell.Multiline = true;
            LegendPassCell.Name = StringLookup.Get(59712);
            LegendPassCell.StylePriority.UseBackColor = false;
            LegendPassCell.StylePriority.UseFont = false;
            LegendPassCell.StylePriority.UseTextAlignment = false;
            LegendPassCell.Text = StringLookup.Get(61704);
            LegendPassCell.TextAlignment = TextAlignment.MiddleCenter;
            LegendPassCell.Weight = 1d;

            LegendFailCell.BackColor = Color.Red;
            LegendFailCell.Font = new DXFont(StringLookup.Get(56397), 9.75f, DXFontStyle.Bold);
            LegendFailCell.Multiline = true;
            LegendFailCell.Name = StringLookup.Get(60001);
            LegendFailCell.StylePriority.UseBackColor = false;
            LegendFailCell.StylePriority.UseFont = false;
            LegendFailCell.StylePriority.UseTextAlignment = false;
            LegendFailCell.Text = StringLookup.Get(60028);
            LegendFailCell.TextAlignment = TextAlignment.MiddleCenter;
            LegendFailCell.Weight = 1d;

            FooterNoteLabel.BackColor = Color.Gainsboro;
            FooterNoteLabel.Font = new DXFont(StringLookup.Get(58141), 8f);
            FooterNoteLabel.LocationFloat = new PointFloat(276.4584f, 61.79169f);
            FooterNoteLabel.Name = StringLookup.Get(58511);
            FooterNoteLabel.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            FooterNoteLabel.SizeF = new SizeF(428.5417f, 18.83331f);
            FooterNoteLabel.StylePriority.UseBackColor = false;
            FooterNoteLabel.StylePriority.UseFont = false;
            FooterNoteLabel.StylePriority.UseTextAlignment = false;
            FooterNoteLabel.Text = StringLookup.Get(58191);
            FooterNoteLabel.TextAlignment = TextAlignment.MiddleCenter;

            ReportTitleLabel.Font = new DXFont(StringLookup.Get(56397), 9.75f, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringLookup.Get(46029), (byte)0) });
            ReportTitleLabel.LocationFloat = new PointFloat(0f, 0f);
            ReportTitleLabel.Name = StringLookup.Get(58366);
            ReportTitleLabel.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            ReportTitleLabel.SizeF = new SizeF(200f, 22.99999f);
            ReportTitleLabel.StylePriority.UseFont = false;
            ReportTitleLabel.Text = StringLookup.Get(58383);

            PageNumberInfo.Font = new DXFont(StringLookup.Get(56397), 9.75f, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringLookup.Get(46029), (byte)0) });
            PageNumberInfo.LocationFloat = new PointFloat(868.9999f, 0f);
            PageNumberInfo.Name = StringLookup.Get(58312);
            PageNumberInfo.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            PageNumberInfo.SizeF = new SizeF(100f, 23f);
            PageNumberInfo.StylePriority.UseFont = false;
            PageNumberInfo.StylePriority.UseTextAlignment = false;
            PageNumberInfo.TextAlignment = TextAlignment.MiddleRight;
            PageNumberInfo.TextFormatString = StringLookup.Get(58335);

            PageHeader.Controls.AddRange(new XRControl[] { HeaderTable, HeaderTitleLabel });
            PageHeader.HeightF = 97.1875f;
            PageHeader.Name = StringLookup.Get(59842);

            HeaderTable.BorderColor = Color.Navy;
            HeaderTable.Borders = BorderSide.All;
            HeaderTable.BorderWidth = 2f;
            HeaderTable.Font = new DXFont(StringLookup.Get(56397), 9.75f, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringLookup.Get(46029), (byte)0) });
            HeaderTable.LocationFloat = new PointFloat(6.357829e-05f, 49.47917f);
            HeaderTable.Name = StringLookup.Get(59532);
            HeaderTable.Rows.AddRange(new XRTableRow[] { HeaderRow });
            HeaderTable.SizeF = new SizeF(969f, 47.70833f);
            HeaderTable.StylePriority.UseBorderColor = false;
            HeaderTable.StylePriority.UseBorders = false;
            HeaderTable.StylePriority.UseBorderWidth = false;
            HeaderTable.StylePriority.UseFont = false;
            HeaderTable.StylePriority.UseTextAlignment = false;
            HeaderTable.TextAlignment = TextAlignment.MiddleCenter;

            HeaderRow.Cells.AddRange(new XRTableCell[] { HeaderCellOne, HeaderCellTwo, HeaderCellThree, HeaderCellFour, HeaderCellFive, HeaderCellSix, HeaderCellSeven, HeaderCellEight, HeaderCellNine });
            HeaderRow.Name = StringLookup.Get(59549);
            HeaderRow.Weight = 1d;

            HeaderCellOne.Name = StringLookup.Get(59572);
            HeaderCellOne.StylePriority.UseTextAlignment = false;
            HeaderCellOne.Text = StringLookup.Get(617);
            HeaderCellOne.TextAlignment = TextAlignment.MiddleCenter;
            HeaderCellOne.Weight = 0.10046347276863311;

            HeaderCellTwo.Name = StringLookup.Get(61763);
            HeaderCellTwo.Text = StringLookup.Get(5394);
            HeaderCellTwo.Weight = 0.18976433640557264;

            HeaderCellThree.Name = StringLookup.Get(61790);
            HeaderCellThree.Text = StringLookup.Get(764);
            HeaderCellThree.Weight = 0.26790259329839783;

            HeaderCellFour.Name = StringLookup.Get(61815);
            HeaderCellFour.Text = StringLookup.Get(745);
            HeaderCellFour.Weight = 0.26790259932128063;

            HeaderCellFive.Multiline = true;
            HeaderCellFive.Name = StringLookup.Get(59597);
            HeaderCellFive.StylePriority.UseTextAlignment = false;
            HeaderCellFive.Text = StringLookup.Get(689);
            HeaderCellFive.TextAlignment = TextAlignment.MiddleCenter;
            HeaderCellFive.Weight = 0.2679025911869178;

            HeaderCellSix.Font = new DXFont(StringLookup.Get(56397), 9f, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringLookup.Get(46029), (byte)0) });
            HeaderCellSix.Multiline = true;
            HeaderCellSix.Name = StringLookup.Get(59622);
            HeaderCellSix.StylePriority.UseFont = false;
            HeaderCellSix.Text = StringLookup.Get(59647);
            HeaderCellSix.Weight = 0.2679026015382392;

            HeaderCellSeven.Font = new DXFont(StringLookup.Get(56397), 8.7f, DXFontStyle.Bold);
            HeaderCellSeven.Name = StringLookup.Get(59915);
            HeaderCellSeven.StylePriority.UseFont = false;
            HeaderCellSeven.Text = StringLookup.Get(59737);
            HeaderCellSeven.Weight = 0.21208955392161472;

            HeaderCellEight.Font = new DXFont(StringLookup.Get(56397), 8.7f, DXFontStyle.Bold);
            HeaderCellEight.Name = StringLookup.Get(59792);
            HeaderCellEight.StylePriority.UseFont = false;
            HeaderCellEight.Text = StringLookup.Get(59254);
            HeaderCellEight.Weight = 0.1786017452562123;

            HeaderCellNine.Name = StringLookup.Get(59817);
            HeaderCellNine.Text = StringLookup.Get(1003);
            HeaderCellNine.Weight = 0.41078393977487604;

            HeaderTitleLabel.Font = new DXFont(StringLookup.Get(56397), 16f, DXFontStyle.Bold | DXFontStyle.Underline);
            HeaderTitleLabel.LocationFloat = new PointFloat(360.8469f, 0f);
            HeaderTitleLabel.Name = StringLookup.Get(57337);
            HeaderTitleLabel.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            HeaderTitleLabel.SizeF = new SizeF(279.1667f, 34.375f);
            HeaderTitleLabel.StylePriority.UseFont = false;
            HeaderTitleLabel.StylePriority.UseTextAlignment = false;
            HeaderTitleLabel.Text = StringLookup.Get(59499);
            HeaderTitleLabel.TextAlignment = TextAlignment.MiddleCenter;

            PageFooter.Controls.AddRange(new XRControl[] { ComplianceNoteLabel });
            PageFooter.HeightF = 70.52078f;
            PageFooter.Name = StringLookup.Get(60087);

            ComplianceNoteLabel.Font = new DXFont(StringLookup.Get(56397), 9f);
            ComplianceNoteLabel.LocationFloat = new PointFloat(190.6248f, 9.999974f);
            ComplianceNoteLabel.Multiline = true;
            ComplianceNoteLabel.Name = StringLookup.Get(60108);
            ComplianceNoteLabel.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            ComplianceNoteLabel.SizeF = new SizeF(584.375f, 50.52084f);
            ComplianceNoteLabel.StylePriority.UseFont = false;
            ComplianceNoteLabel.StylePriority.UseTextAlignment = false;
            ComplianceNoteLabel.Text = StringLookup.Get(61840);
            ComplianceNoteLabel.TextAlignment = TextAlignment.MiddleCenter;

            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader, PageFooter });
            Landscape = true;
            Margins = new DXMargins(100f, 100f, 247.9167f, 90.625f);
            PageHeightF = 827f;
            PageWidthF = 1169f;
            PaperKind = DXPaperKind.Custom;
            Version = StringLookup.Get(58481);
            ((ISupportInitialize)LegendTable).EndInit();
            ((ISupportInitialize)HeaderTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
