/*
 * Builds a DevExpress report page with two charts and many labels, and fills them for each detail
 * record from a DataSet given to the constructor. The constructor stores the data set, the axis
 * bounds, the series names and date, and the display flags. InitializeComponent lays out the bands
 * and attaches BeforePrint handlers to SalesChart, TrendChart and StatusLabel. Each chart handler
 * reads the current record's key column, subtracts one to pick a row of a parent table, and works
 * from that row or its child rows. The shared seriesIndex field counts flagged child rows during
 * one TrendChart pass and is set back to zero before that handler returns.
 */
namespace Reports {
    using System;
    using System.Linq;

    public class SalesChartReport : DevExpress.XtraReports.UI.XtraReport {
        string reportTitle;

        /// <summary>
        /// Kept as text and parsed with Convert.ToInt16 each time SalesChart prints, so together
        /// with axisMaximum it must hold a whole number in the Int16 range, or printing throws.
        /// </summary>
        string axisMinimum;

        string axisMaximum;

        /// <summary>
        /// Its parent table is indexed by the record key minus one, and one of its relations
        /// supplies the child rows that TrendChart draws.
        /// </summary>
        System.Data.DataSet reportData = null;

        /// <summary>
        /// Rewritten from RowCountLabel's text on every SalesChart print.
        /// </summary>
        int rowCount = 0;

        /// <summary>
        /// Holds seven colours and is indexed by seriesIndex modulo its length, so colours repeat
        /// after seven flagged child rows per record. The value arrays in TrendChart_BeforePrint
        /// have room for eight.
        /// </summary>
        System.Drawing.Color[] seriesColors = new System.Drawing.Color[7];

        /// <summary>
        /// Picks which column of the parent row becomes the group value, and decides whether the
        /// series name, title and date labels are shown.
        /// </summary>
        bool showFirstSeries;

        string firstSeriesName;

        string secondSeriesName;

        /// <summary>
        /// Passed to Convert.ToDateTime only when showFirstSeries is true, so it must parse as a
        /// date in that case only.
        /// </summary>
        string secondSeriesDate;

        bool showMiddleAndRightValues;

        bool showFifthValue;

        bool showDateValue;

        /// <summary>
        /// Set by TrendChart_BeforePrint to the parent row of the record being printed, before the
        /// optional column labels are filled from its first child row.
        /// </summary>
        System.Data.DataRow currentRow;

        /// <summary>
        /// Used as the slot index for the colour and value arrays while flagged child rows are
        /// read, then reset to 0, so each record starts again at the first colour.
        /// </summary>
        int seriesIndex = 0;

        /// <summary>
        /// Stays null unless something assigns it, and Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public SalesChartReport(System.Data.DataSet dataSet, string title, string minimum, string maximum, bool showSeries, string firstName, string secondName, string secondDate, bool showColumnValues, bool showFifth, bool showDate) {
            // Has to run first because it creates the controls and the charts. The fields set
            // after it are only read later, when the print handlers run.
            this.InitializeComponent();
            reportData = dataSet;
            reportTitle = title;
            axisMinimum = minimum;
            axisMaximum = maximum;
            seriesColors[0] = System.Drawing.Color.Red;
            seriesColors[1] = System.Drawing.Color.Blue;
            seriesColors[2] = System.Drawing.Color.Green;
            seriesColors[3] = System.Drawing.Color.Black;
            seriesColors[4] = System.Drawing.Color.Orange;
            seriesColors[5] = System.Drawing.Color.YellowGreen;
            seriesColors[6] = System.Drawing.Color.Brown;
            showFirstSeries = showSeries;
            firstSeriesName = firstName;
            secondSeriesName = secondName;
            secondSeriesDate = secondDate;
            showDateValue = showDate;
            showMiddleAndRightValues = showColumnValues;
            showFifthValue = showFifth;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        void SalesChart_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraReports.UI.XRChart chtReport = ((DevExpress.XtraReports.UI.XRChart)(sender));
            DevExpress.XtraCharts.SeriesCollection seriesCollection = chtReport.Series;
            // Removes the first series, then adds a new one. On later prints the first series is
            // the one added last time, so the series count does not grow from record to record.
            chtReport.Series.Remove(seriesCollection[0]);
            DevExpress.XtraCharts.Series pointSeries = new DevExpress.XtraCharts.Series(Strings.ce6bddeed36a1676d9d4178fb478cb35d(55879), DevExpress.XtraCharts.ViewType.Point);
            chtReport.Series.Add(pointSeries);
            pointSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeries.ArgumentDataMember = Strings.ce6bddeed36a1676d9d4178fb478cb35d(1499);
            pointSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeries.ValueDataMembers.AddRange(new string[] {
                        Strings.ce6bddeed36a1676d9d4178fb478cb35d(1591)});
            pointSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The key column is converted to Int16, so keys above 32767 throw. The same number is
            // used for the filter and for the 1-based row lookup below.
            int groupNumber = Convert.ToInt16(GetCurrentColumnValue(Strings.ce6bddeed36a1676d9d4178fb478cb35d(577)));
            // The point series keeps only rows whose key equals this record's key and whose flag
            // column equals bool.TrueString ("True"). A flag column that holds other text matches
            // no points.
            pointSeries.FilterCriteria = new DevExpress.Data.Filtering.BinaryOperator(Strings.ce6bddeed36a1676d9d4178fb478cb35d(577), groupNumber, DevExpress.Data.Filtering.BinaryOperatorType.Equal) & new DevExpress.Data.Filtering.BinaryOperator(Strings.ce6bddeed36a1676d9d4178fb478cb35d(1699), bool.TrueString, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
            DevExpress.XtraCharts.XYDiagram diagram = (SalesChart.Diagram as DevExpress.XtraCharts.XYDiagram);
            // Both the visual and the whole range are set to the same bounds, so the axis shows
            // exactly that span. For example, "0" and "100" fix the X axis from 0 to 100.
            diagram.AxisX.VisualRange.MinValue = Convert.ToInt16(axisMinimum);
            diagram.AxisX.VisualRange.MaxValue = Convert.ToInt16(axisMaximum);
            diagram.AxisX.WholeRange.MinValue = Convert.ToInt16(axisMinimum);
            diagram.AxisX.WholeRange.MaxValue = Convert.ToInt16(axisMaximum);
            string groupValue;
            if (showFirstSeries) {
                // Keys are 1-based positions in the parent table: key 1 reads row 0, and key 0
                // gives index -1, which throws.
                groupValue = (reportData.Tables[Strings.ce6bddeed36a1676d9d4178fb478cb35d(520)].Rows[groupNumber - 1][Strings.ce6bddeed36a1676d9d4178fb478cb35d(911)].ToString());
                FirstSeriesHeaderLabel.Visible = true;
                FirstSeriesNameLabel.Visible = true;
                FirstSeriesNameLabel.Text = firstSeriesName;
                FirstSeriesTitleLabel.Visible = true;
                SecondSeriesNameLabel.Visible = true;
                SecondSeriesNameLabel.Text = secondSeriesName;
                SecondSeriesTitleLabel.Visible = true;
                SecondSeriesDateLabel.Visible = true;
                // The stored text is parsed as a date and formatted again, so the label shows it
                // in the format chosen here, not as it was passed in.
                string dateText = (Convert.ToDateTime(secondSeriesDate)).ToString(Strings.ce6bddeed36a1676d9d4178fb478cb35d(8175));
                SecondSeriesDateLabel.Text = dateText;
            }
            else {
                groupValue = (reportData.Tables[Strings.ce6bddeed36a1676d9d4178fb478cb35d(520)].Rows[groupNumber - 1][Strings.ce6bddeed36a1676d9d4178fb478cb35d(831)].ToString());
                FirstSeriesNameLabel.Visible = false;
                FirstSeriesHeaderLabel.Visible = false;
                SecondSeriesTitleLabel.Visible = false;
                FirstSeriesTitleLabel.Visible = false;
                SecondSeriesNameLabel.Visible = false;
                SecondSeriesTitleLabel.Visible = false;
                SecondSeriesDateLabel.Visible = false;
            }
            // A label text equal to the compared string gives 0. Any other text must parse as
            // Int16.
            if ((RowCountLabel.Text == Strings.ce6bddeed36a1676d9d4178fb478cb35d(31185))) {
                rowCount = 0;
            }
            else {
                rowCount = Convert.ToInt16(RowCountLabel.Text);
            }
            // The subtitle is written only on a match. This handler never resets it, so after a
            // match the text stays on the label.
            if ((groupValue == Strings.ce6bddeed36a1676d9d4178fb478cb35d(10174))) {
                SubtitleLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(55894);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        void TrendChart_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraReports.UI.XRChart chart = ((DevExpress.XtraReports.UI.XRChart)(sender));
            // Clear drops the designer's placeholder series and the previous record's lines before
            // new lines are built for this record.
            chart.Series.Clear();
            int rowIndex = (Convert.ToInt16(GetCurrentColumnValue(Strings.ce6bddeed36a1676d9d4178fb478cb35d(577))) - 1);
            System.Data.DataRow[] childRows = reportData.Tables[Strings.ce6bddeed36a1676d9d4178fb478cb35d(520)].Rows[rowIndex].GetChildRows(reportData.Relations[Strings.ce6bddeed36a1676d9d4178fb478cb35d(2206)]);
            double[] times = new double[8];
            double[] currents = new double[8];
            System.DateTime[] dates = new System.DateTime[8];
            // Only child rows whose flag column reads as bool.TrueString get a line series and a
            // slot in the value arrays.
            foreach (System.Data.DataRow childRow in childRows) {
                if ((childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1699)].ToString() == bool.TrueString)) {
                    string seriesName = string.Concat(Convert.ToString(childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1499)]), Strings.ce6bddeed36a1676d9d4178fb478cb35d(31326));
                    DevExpress.XtraCharts.Series lineSeries = new DevExpress.XtraCharts.Series(seriesName, DevExpress.XtraCharts.ViewType.Line);
                    chart.Series.Add(lineSeries);
                    lineSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    lineSeries.ArgumentDataMember = Strings.ce6bddeed36a1676d9d4178fb478cb35d(55965);
                    lineSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    lineSeries.ValueDataMembers.AddRange(new string[] {
                                (Strings.ce6bddeed36a1676d9d4178fb478cb35d(56006) + (Convert.ToInt16(childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1090)]) + 1).ToString())});
                    lineSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((DevExpress.XtraCharts.LineSeriesView)(lineSeries.View)).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((DevExpress.XtraCharts.SeriesViewBase)((DevExpress.XtraCharts.LineSeriesView)(lineSeries.View))).Color = seriesColors[seriesIndex % seriesColors.Length];
                    times[seriesIndex] = Convert.ToDouble(childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1499)]);
                    currents[seriesIndex] = Convert.ToDouble(childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1540)]);
                    dates[seriesIndex] = Convert.ToDateTime(childRow[Strings.ce6bddeed36a1676d9d4178fb478cb35d(1220)]);
                    seriesIndex = (seriesIndex + 1);
                }
            }
            // Max runs over all eight slots, and unused slots stay 0. So with three flagged rows
            // whose times are all negative, maxTime is 0, not the largest of the three.
            double maxTime = times.Max();
            // The largest current is divided by 1000 and rounded to three decimals: 12345.6
            // becomes 12.346.
            double maxCurrent = System.Math.Round((currents.Max() / 1000), 3);
            // Resetting here, and not at the start of the handler, is what makes the next record
            // begin at slot and colour 0.
            seriesIndex = 0;
            MaxRatioLabel.Text = maxCurrent.ToString();
            MaxValueLabel.Text = maxTime.ToString();
            // dates[0] comes from the first flagged child row. When no row is flagged it keeps
            // default(DateTime).
            DateValueLabel.Text = dates[0].ToString(Strings.ce6bddeed36a1676d9d4178fb478cb35d(9178));
            if (showDateValue) {
                DateValueLabel.Visible = true;
                DateCaptionLabel.Visible = true;
            }
            else {
                DateValueLabel.Visible = false;
                DateCaptionLabel.Visible = false;
            }
            chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            currentRow = reportData.Tables[Strings.ce6bddeed36a1676d9d4178fb478cb35d(520)].Rows[rowIndex];
            // Both optional blocks read childRows[0], which is the first child row whether it is
            // flagged or not. So the parent row must have at least one child when either flag is
            // set.
            if (showMiddleAndRightValues) {
                childRows = currentRow.GetChildRows(reportData.Relations[Strings.ce6bddeed36a1676d9d4178fb478cb35d(2206)]);
                MiddleColumnNumberLabel.Text = childRows[0][Strings.ce6bddeed36a1676d9d4178fb478cb35d(1112)].ToString();
                RightColumnValueLabel.Text = childRows[0][Strings.ce6bddeed36a1676d9d4178fb478cb35d(1135)].ToString();
            }
            if (showFifthValue) {
                childRows = currentRow.GetChildRows(reportData.Relations[Strings.ce6bddeed36a1676d9d4178fb478cb35d(2206)]);
                FifthValueLabel.Text = childRows[0][Strings.ce6bddeed36a1676d9d4178fb478cb35d(1426)].ToString();
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static bool ContainsIgnoreCase(string text, string value) {
            // With null text the lifted comparison is false, so the method returns false. An empty
            // value matches any non-null text, because IndexOf returns 0. The match is ordinal and
            // ignores case.
            return text?.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        void StatusLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            string statusText = this.StatusLabel.Text;
            // If either search string appears anywhere in the label text, the label turns red and
            // the summary gets the first text. Otherwise the label is green and the summary gets
            // the second text.
            if ((ContainsIgnoreCase(statusText, Strings.ce6bddeed36a1676d9d4178fb478cb35d(56061)) 
                        || ContainsIgnoreCase(statusText, Strings.ce6bddeed36a1676d9d4178fb478cb35d(56072)))) {
                this.StatusLabel.ForeColor = System.Drawing.Color.Red;
                SummaryLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56099);
            }
            else {
                this.StatusLabel.ForeColor = System.Drawing.Color.Green;
                SummaryLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56226);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true. The base class always
            // gets the call.
            if ((disposing
                        && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and places it in the detail, top margin or bottom margin band, and
        /// sets the report margins to match the two margin bands' heights. It also attaches the
        /// three BeforePrint handlers. The BeginInit and EndInit calls bracket the chart setup, so
        /// the diagrams and series are initialised together.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        void InitializeComponent() {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView2 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesChartReport));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.DetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.DateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SummaryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MaxValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MaxRatioLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MaxValueCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MaxRatioCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PhotoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.SecondSeriesTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SecondSeriesDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SecondSeriesNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FirstSeriesTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FirstSeriesNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FirstSeriesHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.StatusLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            this.HeaderNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SubtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SalesChart = new DevExpress.XtraReports.UI.XRChart();
            this.ChartCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SignatureLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TrendChart = new DevExpress.XtraReports.UI.XRChart();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.LeftColumnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MiddleColumnNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MiddleColumnCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RowCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnUpperLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnLowerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.MiddleColumnValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftColumnValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftColumnCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftColumnLowerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LeftColumnUpperLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SeparatorLine = new DevExpress.XtraReports.UI.XRLine();
            this.FourthValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FirstValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SecondValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FifthValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ThirdValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FourthCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FirstCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SecondCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FifthCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ThirdCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.FooterLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SalesChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.DetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DateValueLabel,
            this.DateCaptionLabel,
            this.SummaryLabel,
            this.MaxValueLabel,
            this.MaxRatioLabel,
            this.MaxValueCaptionLabel,
            this.MaxRatioCaptionLabel,
            this.PhotoPictureBox,
            this.SecondSeriesTitleLabel,
            this.SecondSeriesDateLabel,
            this.SecondSeriesNameLabel,
            this.FirstSeriesTitleLabel,
            this.FirstSeriesNameLabel,
            this.FirstSeriesHeaderLabel,
            this.StatusLabel,
            this.PageBreak,
            this.HeaderNoteLabel,
            this.SubtitleLabel,
            this.SalesChart,
            this.ChartCaptionLabel,
            this.SignatureLabel,
            this.TrendChart,
            this.TitleLabel});
            this.DetailBand.HeightF = 852.0833F;
            this.DetailBand.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56384);
            this.DetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DateValueLabel
            // 
            this.DateValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DateValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.DateValueLabel.ForeColor = System.Drawing.Color.Black;
            this.DateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(227.303F, 730.1077F);
            this.DateValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56408);
            this.DateValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateValueLabel.SizeF = new System.Drawing.SizeF(75.54161F, 23.95831F);
            this.DateValueLabel.StylePriority.UseBorders = false;
            this.DateValueLabel.StylePriority.UseFont = false;
            this.DateValueLabel.StylePriority.UseForeColor = false;
            this.DateValueLabel.StylePriority.UseTextAlignment = false;
            this.DateValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DateValueLabel.TextFormatString = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56431);
            this.DateValueLabel.Visible = false;
            // 
            // DateCaptionLabel
            // 
            this.DateCaptionLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DateCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.DateCaptionLabel.ForeColor = System.Drawing.Color.Green;
            this.DateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 730.1077F);
            this.DateCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56450);
            this.DateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateCaptionLabel.SizeF = new System.Drawing.SizeF(127.303F, 23.95831F);
            this.DateCaptionLabel.StylePriority.UseBorders = false;
            this.DateCaptionLabel.StylePriority.UseFont = false;
            this.DateCaptionLabel.StylePriority.UseForeColor = false;
            this.DateCaptionLabel.StylePriority.UseTextAlignment = false;
            this.DateCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56465);
            this.DateCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DateCaptionLabel.Visible = false;
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SummaryLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.SummaryLabel.ForeColor = System.Drawing.Color.Black;
            this.SummaryLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.844591F, 67.37495F);
            this.SummaryLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56502);
            this.SummaryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SummaryLabel.SizeF = new System.Drawing.SizeF(621.1135F, 23.9583F);
            this.SummaryLabel.StylePriority.UseBorders = false;
            this.SummaryLabel.StylePriority.UseFont = false;
            this.SummaryLabel.StylePriority.UseForeColor = false;
            this.SummaryLabel.StylePriority.UseTextAlignment = false;
            this.SummaryLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56531);
            this.SummaryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // MaxValueLabel
            // 
            this.MaxValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MaxValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MaxValueLabel.ForeColor = System.Drawing.Color.Black;
            this.MaxValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(227.303F, 706.1494F);
            this.MaxValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56681);
            this.MaxValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MaxValueLabel.SizeF = new System.Drawing.SizeF(75.54161F, 23.95831F);
            this.MaxValueLabel.StylePriority.UseBorders = false;
            this.MaxValueLabel.StylePriority.UseFont = false;
            this.MaxValueLabel.StylePriority.UseForeColor = false;
            this.MaxValueLabel.StylePriority.UseTextAlignment = false;
            this.MaxValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MaxRatioLabel
            // 
            this.MaxRatioLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MaxRatioLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MaxRatioLabel.ForeColor = System.Drawing.Color.Black;
            this.MaxRatioLabel.LocationFloat = new DevExpress.Utils.PointFloat(227.303F, 682.1911F);
            this.MaxRatioLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56706);
            this.MaxRatioLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MaxRatioLabel.SizeF = new System.Drawing.SizeF(75.54161F, 23.95831F);
            this.MaxRatioLabel.StylePriority.UseBorders = false;
            this.MaxRatioLabel.StylePriority.UseFont = false;
            this.MaxRatioLabel.StylePriority.UseForeColor = false;
            this.MaxRatioLabel.StylePriority.UseTextAlignment = false;
            this.MaxRatioLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MaxValueCaptionLabel
            // 
            this.MaxValueCaptionLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MaxValueCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MaxValueCaptionLabel.ForeColor = System.Drawing.Color.Green;
            this.MaxValueCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 706.1494F);
            this.MaxValueCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56739);
            this.MaxValueCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MaxValueCaptionLabel.SizeF = new System.Drawing.SizeF(127.303F, 23.95831F);
            this.MaxValueCaptionLabel.StylePriority.UseBorders = false;
            this.MaxValueCaptionLabel.StylePriority.UseFont = false;
            this.MaxValueCaptionLabel.StylePriority.UseForeColor = false;
            this.MaxValueCaptionLabel.StylePriority.UseTextAlignment = false;
            this.MaxValueCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56758);
            this.MaxValueCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // MaxRatioCaptionLabel
            // 
            this.MaxRatioCaptionLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MaxRatioCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MaxRatioCaptionLabel.ForeColor = System.Drawing.Color.ForestGreen;
            this.MaxRatioCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 682.1911F);
            this.MaxRatioCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56793);
            this.MaxRatioCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MaxRatioCaptionLabel.SizeF = new System.Drawing.SizeF(127.303F, 23.95831F);
            this.MaxRatioCaptionLabel.StylePriority.UseBorders = false;
            this.MaxRatioCaptionLabel.StylePriority.UseFont = false;
            this.MaxRatioCaptionLabel.StylePriority.UseForeColor = false;
            this.MaxRatioCaptionLabel.StylePriority.UseTextAlignment = false;
            this.MaxRatioCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56812);
            this.MaxRatioCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PhotoPictureBox
            // 
            this.PhotoPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PhotoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(2.844588F, 706.1494F);
            this.PhotoPictureBox.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56839);
            this.PhotoPictureBox.SizeF = new System.Drawing.SizeF(95.20839F, 133.9339F);
            this.PhotoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.PhotoPictureBox.StylePriority.UseBorders = false;
            // 
            // SecondSeriesTitleLabel
            // 
            this.SecondSeriesTitleLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SecondSeriesTitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.SecondSeriesTitleLabel.ForeColor = System.Drawing.Color.Blue;
            this.SecondSeriesTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(302.8446F, 730.1077F);
            this.SecondSeriesTitleLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56862);
            this.SecondSeriesTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SecondSeriesTitleLabel.SizeF = new System.Drawing.SizeF(164.2386F, 23.95831F);
            this.SecondSeriesTitleLabel.StylePriority.UseBorders = false;
            this.SecondSeriesTitleLabel.StylePriority.UseFont = false;
            this.SecondSeriesTitleLabel.StylePriority.UseForeColor = false;
            this.SecondSeriesTitleLabel.StylePriority.UseTextAlignment = false;
            this.SecondSeriesTitleLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56889);
            this.SecondSeriesTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.SecondSeriesTitleLabel.Visible = false;
            // 
            // SecondSeriesDateLabel
            // 
            this.SecondSeriesDateLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SecondSeriesDateLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.SecondSeriesDateLabel.ForeColor = System.Drawing.Color.Black;
            this.SecondSeriesDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(467.0832F, 730.1077F);
            this.SecondSeriesDateLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(36046);
            this.SecondSeriesDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SecondSeriesDateLabel.SizeF = new System.Drawing.SizeF(149.9167F, 23.95831F);
            this.SecondSeriesDateLabel.StylePriority.UseBorders = false;
            this.SecondSeriesDateLabel.StylePriority.UseFont = false;
            this.SecondSeriesDateLabel.StylePriority.UseForeColor = false;
            this.SecondSeriesDateLabel.StylePriority.UseTextAlignment = false;
            this.SecondSeriesDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SecondSeriesDateLabel.Visible = false;
            // 
            // SecondSeriesNameLabel
            // 
            this.SecondSeriesNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SecondSeriesNameLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.SecondSeriesNameLabel.ForeColor = System.Drawing.Color.Black;
            this.SecondSeriesNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(467.0832F, 682.1911F);
            this.SecondSeriesNameLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(19492);
            this.SecondSeriesNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SecondSeriesNameLabel.SizeF = new System.Drawing.SizeF(149.9167F, 23.95831F);
            this.SecondSeriesNameLabel.StylePriority.UseBorders = false;
            this.SecondSeriesNameLabel.StylePriority.UseFont = false;
            this.SecondSeriesNameLabel.StylePriority.UseForeColor = false;
            this.SecondSeriesNameLabel.StylePriority.UseTextAlignment = false;
            this.SecondSeriesNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SecondSeriesNameLabel.Visible = false;
            // 
            // FirstSeriesTitleLabel
            // 
            this.FirstSeriesTitleLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FirstSeriesTitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FirstSeriesTitleLabel.ForeColor = System.Drawing.Color.Blue;
            this.FirstSeriesTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(302.8446F, 682.1911F);
            this.FirstSeriesTitleLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56940);
            this.FirstSeriesTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FirstSeriesTitleLabel.SizeF = new System.Drawing.SizeF(164.2386F, 23.95831F);
            this.FirstSeriesTitleLabel.StylePriority.UseBorders = false;
            this.FirstSeriesTitleLabel.StylePriority.UseFont = false;
            this.FirstSeriesTitleLabel.StylePriority.UseForeColor = false;
            this.FirstSeriesTitleLabel.StylePriority.UseTextAlignment = false;
            this.FirstSeriesTitleLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56969);
            this.FirstSeriesTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.FirstSeriesTitleLabel.Visible = false;
            // 
            // FirstSeriesNameLabel
            // 
            this.FirstSeriesNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FirstSeriesNameLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FirstSeriesNameLabel.ForeColor = System.Drawing.Color.Black;
            this.FirstSeriesNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(467.0832F, 706.1494F);
            this.FirstSeriesNameLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(56998);
            this.FirstSeriesNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FirstSeriesNameLabel.SizeF = new System.Drawing.SizeF(149.9167F, 23.95831F);
            this.FirstSeriesNameLabel.StylePriority.UseBorders = false;
            this.FirstSeriesNameLabel.StylePriority.UseFont = false;
            this.FirstSeriesNameLabel.StylePriority.UseForeColor = false;
            this.FirstSeriesNameLabel.StylePriority.UseTextAlignment = false;
            this.FirstSeriesNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FirstSeriesNameLabel.Visible = false;
            // 
            // FirstSeriesHeaderLabel
            // 
            this.FirstSeriesHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FirstSeriesHeaderLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FirstSeriesHeaderLabel.ForeColor = System.Drawing.Color.Blue;
            this.FirstSeriesHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(302.8446F, 706.1494F);
            this.FirstSeriesHeaderLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57039);
            this.FirstSeriesHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FirstSeriesHeaderLabel.SizeF = new System.Drawing.SizeF(164.2386F, 23.95831F);
            this.FirstSeriesHeaderLabel.StylePriority.UseBorders = false;
            this.FirstSeriesHeaderLabel.StylePriority.UseFont = false;
            this.FirstSeriesHeaderLabel.StylePriority.UseForeColor = false;
            this.FirstSeriesHeaderLabel.StylePriority.UseTextAlignment = false;
            this.FirstSeriesHeaderLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57056);
            this.FirstSeriesHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.FirstSeriesHeaderLabel.Visible = false;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.StatusLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.StatusLabel.ForeColor = System.Drawing.Color.Green;
            this.StatusLabel.LocationFloat = new DevExpress.Utils.PointFloat(458.3332F, 43.41668F);
            this.StatusLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57103);
            this.StatusLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StatusLabel.SizeF = new System.Drawing.SizeF(165.625F, 23.95827F);
            this.StatusLabel.StylePriority.UseBorders = false;
            this.StatusLabel.StylePriority.UseFont = false;
            this.StatusLabel.StylePriority.UseForeColor = false;
            this.StatusLabel.StylePriority.UseTextAlignment = false;
            this.StatusLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.StatusLabel.TextFormatString = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57126);
            this.StatusLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.StatusLabel_BeforePrint);
            // 
            // PageBreak
            // 
            this.PageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 840.0833F);
            this.PageBreak.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57135);
            // 
            // HeaderNoteLabel
            // 
            this.HeaderNoteLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.HeaderNoteLabel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.HeaderNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(319.7919F, 10.00001F);
            this.HeaderNoteLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57160);
            this.HeaderNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderNoteLabel.SizeF = new System.Drawing.SizeF(231.5831F, 23F);
            this.HeaderNoteLabel.StylePriority.UseFont = false;
            this.HeaderNoteLabel.StylePriority.UseForeColor = false;
            // 
            // SubtitleLabel
            // 
            this.SubtitleLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.SubtitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SubtitleLabel.ForeColor = System.Drawing.Color.Blue;
            this.SubtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.844591F, 43.41665F);
            this.SubtitleLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57187);
            this.SubtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubtitleLabel.SizeF = new System.Drawing.SizeF(450.2804F, 23.95832F);
            this.SubtitleLabel.StylePriority.UseBorders = false;
            this.SubtitleLabel.StylePriority.UseFont = false;
            this.SubtitleLabel.StylePriority.UseForeColor = false;
            this.SubtitleLabel.StylePriority.UseTextAlignment = false;
            this.SubtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // SalesChart
            // 
            this.SalesChart.AppearanceNameSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16719);
            this.SalesChart.BorderColor = System.Drawing.Color.Black;
            this.SalesChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.GridLines.MinorVisible = true;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16765);
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.VisualRange.EndSideMargin = 0D;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(37406);
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(5707);
            xyDiagram1.AxisX.VisualRange.StartSideMargin = 0D;
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.EndSideMargin = 0D;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(37406);
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(5707);
            xyDiagram1.AxisX.WholeRange.StartSideMargin = 0D;
            xyDiagram1.AxisY.VisibleInPanesSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16765);
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.White;
            xyDiagram1.DefaultPane.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.SalesChart.Diagram = xyDiagram1;
            this.SalesChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.SalesChart.LocationFloat = new DevExpress.Utils.PointFloat(2.844588F, 374.3349F);
            this.SalesChart.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57220);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46112);
            series1.SeriesID = 0;
            series1.View = pointSeriesView1;
            this.SalesChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.SalesChart.SeriesTemplate.View = pointSeriesView2;
            this.SalesChart.SizeF = new System.Drawing.SizeF(621.1135F, 297F);
            this.SalesChart.StylePriority.UseBorders = false;
            chartTitle1.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Bottom;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(16271), 14F);
            chartTitle1.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46158);
            chartTitle1.TitleID = 0;
            chartTitle2.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Left;
            chartTitle2.DXFont = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(16271), 14F);
            chartTitle2.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46199);
            chartTitle2.TitleID = 1;
            this.SalesChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle1,
        chartTitle2});
            this.SalesChart.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SalesChart_BeforePrint);
            // 
            // ChartCaptionLabel
            // 
            this.ChartCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.ChartCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(182.2917F, 774.2098F);
            this.ChartCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57237);
            this.ChartCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ChartCaptionLabel.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.ChartCaptionLabel.StylePriority.UseFont = false;
            this.ChartCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46974);
            // 
            // SignatureLabel
            // 
            this.SignatureLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.SignatureLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SignatureLabel.LocationFloat = new DevExpress.Utils.PointFloat(182.2917F, 797.2098F);
            this.SignatureLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57254);
            this.SignatureLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SignatureLabel.SizeF = new System.Drawing.SizeF(434.7082F, 42.87347F);
            this.SignatureLabel.StylePriority.UseBorders = false;
            this.SignatureLabel.StylePriority.UseFont = false;
            // 
            // TrendChart
            // 
            this.TrendChart.AppearanceNameSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16719);
            this.TrendChart.BorderColor = System.Drawing.Color.Black;
            this.TrendChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram2.AxisX.DateTimeScaleOptions.GridSpacing = 10D;
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram2.AxisX.NumericScaleOptions.GridSpacing = 10D;
            xyDiagram2.AxisX.Title.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46050);
            xyDiagram2.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisX.VisibleInPanesSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16765);
            xyDiagram2.AxisX.VisualRange.Auto = false;
            xyDiagram2.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram2.AxisX.VisualRange.EndSideMargin = 0D;
            xyDiagram2.AxisX.VisualRange.MaxValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16770);
            xyDiagram2.AxisX.VisualRange.MinValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(5707);
            xyDiagram2.AxisX.VisualRange.StartSideMargin = 0D;
            xyDiagram2.AxisX.WholeRange.Auto = false;
            xyDiagram2.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram2.AxisX.WholeRange.EndSideMargin = 0D;
            xyDiagram2.AxisX.WholeRange.MaxValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16770);
            xyDiagram2.AxisX.WholeRange.MinValueSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(5707);
            xyDiagram2.AxisX.WholeRange.StartSideMargin = 0D;
            xyDiagram2.AxisY.Reverse = true;
            xyDiagram2.AxisY.Title.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57279);
            xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = Strings.ce6bddeed36a1676d9d4178fb478cb35d(16765);
            xyDiagram2.DefaultPane.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            xyDiagram2.DefaultPane.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            xyDiagram2.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.TrendChart.Diagram = xyDiagram2;
            this.TrendChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.TrendChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            this.TrendChart.LocationFloat = new DevExpress.Utils.PointFloat(2.844588F, 98.33488F);
            this.TrendChart.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57320);
            this.TrendChart.PaletteBaseColorNumber = 5;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46112);
            series2.SeriesID = 0;
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.View = lineSeriesView1;
            this.TrendChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.TrendChart.SeriesTemplate.View = lineSeriesView2;
            this.TrendChart.SizeF = new System.Drawing.SizeF(621.1135F, 276F);
            this.TrendChart.StylePriority.UseBorders = false;
            this.TrendChart.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TrendChart_BeforePrint);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(148.678F, 10.00001F);
            this.TitleLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57337);
            this.TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(154.1666F, 23F);
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57354);
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LeftColumnLabel,
            this.MiddleColumnNumberLabel,
            this.MiddleColumnCaptionLabel,
            this.RowCountLabel,
            this.RightColumnUpperLabel,
            this.RightColumnLowerLabel,
            this.MiddleColumnValueLabel,
            this.LeftColumnValueLabel,
            this.LeftColumnCaptionLabel,
            this.LeftColumnLowerLabel,
            this.LeftColumnUpperLabel,
            this.RightColumnValueLabel,
            this.SeparatorLine,
            this.FourthValueLabel,
            this.FirstValueLabel,
            this.SecondValueLabel,
            this.FifthValueLabel,
            this.ThirdValueLabel,
            this.FourthCaptionLabel,
            this.FirstCaptionLabel,
            this.SecondCaptionLabel,
            this.FifthCaptionLabel,
            this.ThirdCaptionLabel,
            this.DescriptionLabel,
            this.LogoPictureBox});
            this.TopMarginBand.HeightF = 235F;
            this.TopMarginBand.LockedInUserDesigner = true;
            this.TopMarginBand.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57393);
            this.TopMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // LeftColumnLabel
            // 
            this.LeftColumnLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftColumnLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 155.1842F);
            this.LeftColumnLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57412);
            this.LeftColumnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftColumnLabel.SizeF = new System.Drawing.SizeF(83.41653F, 17.70831F);
            this.LeftColumnLabel.StylePriority.UseFont = false;
            this.LeftColumnLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57431);
            // 
            // MiddleColumnNumberLabel
            // 
            this.MiddleColumnNumberLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MiddleColumnNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(447.9165F, 155.1843F);
            this.MiddleColumnNumberLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46513);
            this.MiddleColumnNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MiddleColumnNumberLabel.SizeF = new System.Drawing.SizeF(40.84369F, 17.70831F);
            this.MiddleColumnNumberLabel.StylePriority.UseFont = false;
            // 
            // MiddleColumnCaptionLabel
            // 
            this.MiddleColumnCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.MiddleColumnCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(488.7603F, 155.1843F);
            this.MiddleColumnCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57458);
            this.MiddleColumnCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MiddleColumnCaptionLabel.SizeF = new System.Drawing.SizeF(90.70844F, 17.70831F);
            this.MiddleColumnCaptionLabel.StylePriority.UseFont = false;
            this.MiddleColumnCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57477);
            // 
            // RowCountLabel
            // 
            this.RowCountLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.RowCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(549.5984F, 172.8927F);
            this.RowCountLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57506);
            this.RowCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RowCountLabel.SizeF = new System.Drawing.SizeF(77.40149F, 17.70831F);
            this.RowCountLabel.StylePriority.UseFont = false;
            // 
            // RightColumnUpperLabel
            // 
            this.RightColumnUpperLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.RightColumnUpperLabel.LocationFloat = new DevExpress.Utils.PointFloat(458.3332F, 119.7677F);
            this.RightColumnUpperLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46756);
            this.RightColumnUpperLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnUpperLabel.SizeF = new System.Drawing.SizeF(168.6667F, 17.70831F);
            this.RightColumnUpperLabel.StylePriority.UseFont = false;
            // 
            // RightColumnLowerLabel
            // 
            this.RightColumnLowerLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.RightColumnLowerLabel.LocationFloat = new DevExpress.Utils.PointFloat(549.5984F, 190.601F);
            this.RightColumnLowerLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57525);
            this.RightColumnLowerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnLowerLabel.SizeF = new System.Drawing.SizeF(77.40149F, 17.70831F);
            this.RightColumnLowerLabel.StylePriority.UseFont = false;
            // 
            // MiddleColumnValueLabel
            // 
            this.MiddleColumnValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.MiddleColumnValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(488.7603F, 137.476F);
            this.MiddleColumnValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46576);
            this.MiddleColumnValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MiddleColumnValueLabel.SizeF = new System.Drawing.SizeF(138.2398F, 17.70831F);
            this.MiddleColumnValueLabel.StylePriority.UseFont = false;
            // 
            // LeftColumnValueLabel
            // 
            this.LeftColumnValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftColumnValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 137.476F);
            this.LeftColumnValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57546);
            this.LeftColumnValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftColumnValueLabel.SizeF = new System.Drawing.SizeF(124.2602F, 17.70831F);
            this.LeftColumnValueLabel.StylePriority.UseFont = false;
            this.LeftColumnValueLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57565);
            // 
            // LeftColumnCaptionLabel
            // 
            this.LeftColumnCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftColumnCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 172.8924F);
            this.LeftColumnCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57602);
            this.LeftColumnCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftColumnCaptionLabel.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.LeftColumnCaptionLabel.StylePriority.UseFont = false;
            this.LeftColumnCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57619);
            // 
            // LeftColumnLowerLabel
            // 
            this.LeftColumnLowerLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftColumnLowerLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 190.6009F);
            this.LeftColumnLowerLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57672);
            this.LeftColumnLowerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftColumnLowerLabel.SizeF = new System.Drawing.SizeF(185.0984F, 17.70831F);
            this.LeftColumnLowerLabel.StylePriority.UseFont = false;
            this.LeftColumnLowerLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57691);
            // 
            // LeftColumnUpperLabel
            // 
            this.LeftColumnUpperLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LeftColumnUpperLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 119.7676F);
            this.LeftColumnUpperLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57746);
            this.LeftColumnUpperLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeftColumnUpperLabel.SizeF = new System.Drawing.SizeF(93.83316F, 17.70831F);
            this.LeftColumnUpperLabel.StylePriority.UseFont = false;
            this.LeftColumnUpperLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57763);
            // 
            // RightColumnValueLabel
            // 
            this.RightColumnValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.RightColumnValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(579.4687F, 155.1843F);
            this.RightColumnValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46344);
            this.RightColumnValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnValueLabel.SizeF = new System.Drawing.SizeF(47.53125F, 17.70831F);
            this.RightColumnValueLabel.StylePriority.UseFont = false;
            // 
            // SeparatorLine
            // 
            this.SeparatorLine.BorderColor = System.Drawing.Color.SlateGray;
            this.SeparatorLine.ForeColor = System.Drawing.Color.Black;
            this.SeparatorLine.LineWidth = 4F;
            this.SeparatorLine.LocationFloat = new DevExpress.Utils.PointFloat(2.844588F, 218.149F);
            this.SeparatorLine.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57784);
            this.SeparatorLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.SeparatorLine.StylePriority.UseBorderColor = false;
            this.SeparatorLine.StylePriority.UseForeColor = false;
            // 
            // FourthValueLabel
            // 
            this.FourthValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FourthValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.4835F, 172.8927F);
            this.FourthValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57799);
            this.FourthValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FourthValueLabel.SizeF = new System.Drawing.SizeF(219.4445F, 17.70831F);
            this.FourthValueLabel.StylePriority.UseFont = false;
            // 
            // FirstValueLabel
            // 
            this.FirstValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FirstValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.4835F, 119.7677F);
            this.FirstValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57824);
            this.FirstValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FirstValueLabel.SizeF = new System.Drawing.SizeF(219.4445F, 17.70827F);
            this.FirstValueLabel.StylePriority.UseFont = false;
            // 
            // SecondValueLabel
            // 
            this.SecondValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.SecondValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.4835F, 137.476F);
            this.SecondValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(46894);
            this.SecondValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SecondValueLabel.SizeF = new System.Drawing.SizeF(219.4445F, 17.70831F);
            this.SecondValueLabel.StylePriority.UseFont = false;
            // 
            // FifthValueLabel
            // 
            this.FifthValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.FifthValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.4835F, 190.601F);
            this.FifthValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(15290);
            this.FifthValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FifthValueLabel.SizeF = new System.Drawing.SizeF(219.4445F, 17.70831F);
            this.FifthValueLabel.StylePriority.UseFont = false;
            // 
            // ThirdValueLabel
            // 
            this.ThirdValueLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.ThirdValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(135.4835F, 155.1844F);
            this.ThirdValueLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(50141);
            this.ThirdValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ThirdValueLabel.SizeF = new System.Drawing.SizeF(219.4445F, 17.70828F);
            this.ThirdValueLabel.StylePriority.UseFont = false;
            // 
            // FourthCaptionLabel
            // 
            this.FourthCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.FourthCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.802911F, 172.8926F);
            this.FourthCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57855);
            this.FourthCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FourthCaptionLabel.SizeF = new System.Drawing.SizeF(133.6805F, 17.70831F);
            this.FourthCaptionLabel.StylePriority.UseFont = false;
            this.FourthCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57872);
            // 
            // FirstCaptionLabel
            // 
            this.FirstCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.FirstCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.844577F, 119.7676F);
            this.FirstCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57915);
            this.FirstCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FirstCaptionLabel.SizeF = new System.Drawing.SizeF(132.6389F, 17.70831F);
            this.FirstCaptionLabel.StylePriority.UseFont = false;
            this.FirstCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57932);
            // 
            // SecondCaptionLabel
            // 
            this.SecondCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SecondCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.844577F, 137.476F);
            this.SecondCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57961);
            this.SecondCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SecondCaptionLabel.SizeF = new System.Drawing.SizeF(132.6389F, 17.70831F);
            this.SecondCaptionLabel.StylePriority.UseFont = false;
            this.SecondCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(11093);
            // 
            // FifthCaptionLabel
            // 
            this.FifthCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.FifthCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.802911F, 190.601F);
            this.FifthCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57978);
            this.FifthCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FifthCaptionLabel.SizeF = new System.Drawing.SizeF(133.6805F, 17.70831F);
            this.FifthCaptionLabel.StylePriority.UseFont = false;
            this.FifthCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(57997);
            // 
            // ThirdCaptionLabel
            // 
            this.ThirdCaptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ThirdCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.802911F, 155.1843F);
            this.ThirdCaptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58014);
            this.ThirdCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ThirdCaptionLabel.SizeF = new System.Drawing.SizeF(133.6805F, 17.70831F);
            this.ThirdCaptionLabel.StylePriority.UseFont = false;
            this.ThirdCaptionLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58033);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.DescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(364.5001F, 10.00001F);
            this.DescriptionLabel.Multiline = true;
            this.DescriptionLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58064);
            this.DescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescriptionLabel.SizeF = new System.Drawing.SizeF(259.4581F, 102.0833F);
            this.DescriptionLabel.StylePriority.UseFont = false;
            this.DescriptionLabel.StylePriority.UseTextAlignment = false;
            this.DescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.LogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1.802889F, 10.00001F);
            this.LogoPictureBox.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58089);
            this.LogoPictureBox.SizeF = new System.Drawing.SizeF(353.1251F, 102.0833F);
            this.LogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.LogoPictureBox.StylePriority.UseBorders = false;
            // 
            // BottomMargin
            // 
            this.BottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterLabel,
            this.PageNumberInfo,
            this.ReportTitleLabel});
            this.BottomMarginBand.HeightF = 62F;
            this.BottomMarginBand.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58116);
            this.BottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // FooterLabel
            // 
            this.FooterLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.FooterLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(58141), 8F);
            this.FooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 32.99997F);
            this.FooterLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58172);
            this.FooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.FooterLabel.StylePriority.UseBackColor = false;
            this.FooterLabel.StylePriority.UseFont = false;
            this.FooterLabel.StylePriority.UseTextAlignment = false;
            this.FooterLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58191);
            this.FooterLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(516.9999F, 9.999974F);
            this.PageNumberInfo.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58312);
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumberInfo.TextFormatString = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58335);
            // 
            // ReportTitleLabel
            // 
            this.ReportTitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.ce6bddeed36a1676d9d4178fb478cb35d(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(Strings.ce6bddeed36a1676d9d4178fb478cb35d(46029), ((object)(((byte)(0)))))});
            this.ReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 9.999974F);
            this.ReportTitleLabel.Name = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58366);
            this.ReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportTitleLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.ReportTitleLabel.StylePriority.UseFont = false;
            this.ReportTitleLabel.Text = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58383);
            // 
            // SalesChartReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand,
            this.TopMarginBand,
            this.BottomMarginBand});
            this.DataSourceSchema = resources.GetString(Strings.ce6bddeed36a1676d9d4178fb478cb35d(58436));
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 235F, 62F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58481);
            xrWatermark1.Id = Strings.ce6bddeed36a1676d9d4178fb478cb35d(58490);
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalesChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        DevExpress.XtraReports.UI.DetailBand DetailBand;

        DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;

        DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;

        public DevExpress.XtraReports.UI.XRLabel TitleLabel;

        public DevExpress.XtraReports.UI.XRLabel FourthValueLabel;

        public DevExpress.XtraReports.UI.XRLabel FirstValueLabel;

        public DevExpress.XtraReports.UI.XRLabel SecondValueLabel;

        public DevExpress.XtraReports.UI.XRLabel FifthValueLabel;

        public DevExpress.XtraReports.UI.XRLabel ThirdValueLabel;

        public DevExpress.XtraReports.UI.XRLabel FourthCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel FirstCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel SecondCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel FifthCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel ThirdCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel DescriptionLabel;

        public DevExpress.XtraReports.UI.XRPictureBox LogoPictureBox;

        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;

        public DevExpress.XtraReports.UI.XRLabel ReportTitleLabel;

        public DevExpress.XtraReports.UI.XRLabel SubtitleLabel;

        /// <summary>
        /// SalesChart_BeforePrint casts this chart's Diagram to XYDiagram. The layout assigns an
        /// XYDiagram, and any other diagram type would make that cast return null.
        /// </summary>
        public DevExpress.XtraReports.UI.XRChart SalesChart;

        private DevExpress.XtraReports.UI.XRLabel ChartCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel SignatureLabel;

        /// <summary>
        /// Its designer series is only a placeholder, because TrendChart_BeforePrint clears all
        /// series and builds line series at print time.
        /// </summary>
        public DevExpress.XtraReports.UI.XRChart TrendChart;

        public DevExpress.XtraReports.UI.XRLabel HeaderNoteLabel;

        private DevExpress.XtraReports.UI.XRPageBreak PageBreak;

        private DevExpress.XtraReports.UI.XRLine SeparatorLine;

        public DevExpress.XtraReports.UI.XRLabel FirstSeriesNameLabel;

        public DevExpress.XtraReports.UI.XRLabel FirstSeriesHeaderLabel;

        private DevExpress.XtraReports.UI.XRLabel FooterLabel;

        public DevExpress.XtraReports.UI.XRLabel SecondSeriesNameLabel;

        public DevExpress.XtraReports.UI.XRLabel FirstSeriesTitleLabel;

        /// <summary>
        /// Its colour and the summary text are set on each print by StatusLabel_BeforePrint,
        /// depending on the label's own text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel StatusLabel;

        public DevExpress.XtraReports.UI.XRLabel SecondSeriesTitleLabel;

        public DevExpress.XtraReports.UI.XRLabel SecondSeriesDateLabel;

        public DevExpress.XtraReports.UI.XRPictureBox PhotoPictureBox;

        public DevExpress.XtraReports.UI.XRLabel LeftColumnLabel;

        /// <summary>
        /// Filled from the first child row only when showMiddleAndRightValues is true. Otherwise it
        /// keeps the text it already has.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel MiddleColumnNumberLabel;

        public DevExpress.XtraReports.UI.XRLabel MiddleColumnCaptionLabel;

        /// <summary>
        /// SalesChart_BeforePrint reads its text as a number, so whatever fills it must produce the
        /// compared string or an Int16 value.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel RowCountLabel;

        public DevExpress.XtraReports.UI.XRLabel RightColumnUpperLabel;

        public DevExpress.XtraReports.UI.XRLabel RightColumnLowerLabel;

        public DevExpress.XtraReports.UI.XRLabel MiddleColumnValueLabel;

        public DevExpress.XtraReports.UI.XRLabel LeftColumnValueLabel;

        public DevExpress.XtraReports.UI.XRLabel LeftColumnCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel LeftColumnLowerLabel;

        public DevExpress.XtraReports.UI.XRLabel LeftColumnUpperLabel;

        public DevExpress.XtraReports.UI.XRLabel RightColumnValueLabel;

        public DevExpress.XtraReports.UI.XRLabel MaxValueLabel;

        /// <summary>
        /// Shows the rounded maximum current divided by 1000, written by TrendChart_BeforePrint.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel MaxRatioLabel;

        public DevExpress.XtraReports.UI.XRLabel MaxValueCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel MaxRatioCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel SummaryLabel;

        /// <summary>
        /// Always written with the first flagged date, and shown with its caption only when
        /// showDateValue is true.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel DateValueLabel;

        public DevExpress.XtraReports.UI.XRLabel DateCaptionLabel;
    }
}
