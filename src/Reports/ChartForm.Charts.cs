/*
 * Drives a record-browsing chart form and its print previews. LoadRecord reads the row picked by
 * recordScrollBar from a table chosen through StringLookup keys. It fills the text boxes and the
 * status combo, then calls BindChartSeries to rebuild line series on seriesChart and points on
 * salesChart from that row's child rows. The edit handlers write the count text and the status
 * back into the same row at the scroll bar's index, and LoadRecord detaches them while it fills
 * controls so that loading does not count as an edit. The print methods build report documents,
 * then merge or repeat their pages before showing a preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.Utils.Drawing;
using System.Runtime.Remoting.Messaging;

namespace Reports
{
    public partial class ChartForm : DevExpress.XtraEditors.XtraForm
    {
        #region Map image functions

        /// <summary>
        /// Saves DevExpress map control image. Function works with DevExpress's own jpeg saving format.
        /// </summary>
        /// <param name="map">map control to export</param>
        /// <param name="fileName">file name appended to the export folder, e.g. file.jpg</param>
        void ExportMapImage(DevExpress.XtraMap.MapControl map, string fileName)
        {
            // exportPath is a field, so the last path written can still be read after the call; it
            // is the export folder, a looked-up string and the given file name joined with no
            // checks.
            exportPath = exportFolder + StringLookup.Get(2051) + fileName;
            map.ExportToImage(exportPath, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        #endregion
        #region Print functions
        /// <summary>
        /// PrintPage handler that copies the form as drawn on screen into a bitmap of the form's
        /// size, then scales it into a rectangle at (150,150) as wide as the paper and half as
        /// tall; a paper size of 850x1100 gives an 850x550 rectangle.
        /// </summary>
        void PrintFormImage(object sender, PrintPageEventArgs e)
        {
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            RectangleF sourceRect = new Rectangle(0, 0, this.Width, this.Height);
            this.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, this.Width, this.Height));

            float x = ((float)bitmap.Height / (float)bitmap.Width);

            // PaperSize reports its width and height in hundredths of an inch.
            int width = e.PageSettings.PaperSize.Width;
            int height = e.PageSettings.PaperSize.Height;

            RectangleF destRect = new Rectangle(150, 150, width, height / 2);
            e.Graphics.DrawImage(bitmap, destRect, sourceRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The borderless, top-most form is set up first and is then closed and disposed in the
        /// finally block, so it is released whether CreateDocument succeeds or throws.
        /// </summary>
        static void BuildDocumentWithProgress(CompositeLink link)
        {
            Form progressForm = new Form();
            progressForm.FormBorderStyle = FormBorderStyle.None;
            progressForm.Size = new Size(300, 25);
            progressForm.ShowInTaskbar = false;
            progressForm.StartPosition = FormStartPosition.CenterScreen;
            progressForm.TopMost = true;

            try
            {
                link.CreateDocument();
            }
            finally
            {
                link.PrintingSystem.ResetProgressReflector();
                progressForm.Close();
                progressForm.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Closes the form only on a Yes answer; No leaves it open.
        /// </summary>
        void ConfirmClose(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringLookup.Get(6296), StringLookup.Get(44928), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Each row whose flag column holds "True" gets a line series and a point. Colours come
        /// from a six-entry array and repeat after six flagged rows.
        /// </summary>
        private void BindChartSeries(System.Data.DataRow[] eventRows, System.Data.DataTable detailTable, System.Data.DataSet dataSet, DevExpress.XtraCharts.ChartControl seriesChart, DevExpress.XtraCharts.ChartControl salesChart)
        {
            int lastIndex = eventRows.Length - 1;
            ArrayList eventIndexes = new ArrayList();

            // colourCounter advances only on flagged rows, so rows flagged at positions 0, 2 and 3
            // get Red, Blue and Green, and a seventh flagged row wraps to Red because 6 % 6 = 0.
            Color[] pixelColors = new Color[6];
            pixelColors[0] = Color.Red;
            pixelColors[1] = Color.Blue;
            pixelColors[2] = Color.Green;
            pixelColors[3] = Color.Black;
            pixelColors[4] = Color.Orange;
            pixelColors[5] = Color.YellowGreen;

            // Counters
            int seriesCounter = 0; // Series counter
            int eventCounter = 0; // Event counter
            int indicatorCounter = 0; // Indicator counter
            int colourCounter = 0; // Colour counter

            // seriesCounter and eventCounter advance on every row, so seriesIndex is the row's
            // position in eventRows, not the number of series added so far.
            foreach (DataRow row in eventRows)
            {
                // A boolean true converts to "True", while DBNull converts to an empty string and
                // so counts as unflagged.
                if (row[StringLookup.Get(1699)].ToString() == bool.TrueString)
                {
                    int seriesIndex = seriesCounter;
                    string seriesName = System.Convert.ToString(row[StringLookup.Get(1499)]) + StringLookup.Get(31326);
                    Series series = new DevExpress.XtraCharts.Series(seriesName, DevExpress.XtraCharts.ViewType.Line);
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((LineSeriesView)series.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((LineSeriesView)series.View).Color = pixelColors[colourCounter % pixelColors.Length];
                    seriesChart.Series.Add(series);
                    series.DataSource = dataSet.Tables[StringLookup.Get(556)];
                    series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    series.ArgumentDataMember = StringLookup.Get(1747);
                    series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    // The value column name is a looked-up prefix plus the row's index column plus
                    // one, so an index of 0 binds to the column whose name ends in "1"; a DBNull
                    // or a value outside the Int16 range there throws.
                    series.ValueDataMembers.AddRange(new string[] { StringLookup.Get(2297) + (System.Convert.ToInt16(row[StringLookup.Get(1090)]) + 1).ToString() });
                    eventIndexes.Add(eventCounter);
                    ++seriesCounter;
                    ++colourCounter;
                }

                else
                {
                    ++seriesCounter;
                }

                ++eventCounter;
            }

            eventIndexes.Clear();

            seriesChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            // The point series is taken by name from salesChart, so it must already exist there;
            // clearing its points keeps repeated loads from piling up points.
            DevExpress.XtraCharts.Series pointSeries = salesChart.Series[StringLookup.Get(2357)];
            pointSeries.DataSource = dataSet.Tables[StringLookup.Get(539)];
            pointSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeries.Points.Clear();

            // minText and maxText are fields that the print methods later pass to
            // SalesChartReport, so a printed report uses the range last loaded here.
            minText = minValueEdit.Text;
            maxText = maxValueEdit.Text;

            DevExpress.XtraCharts.XYDiagram diagram = salesChart.Diagram as DevExpress.XtraCharts.XYDiagram;
            // Convert.ToInt16 throws on non-numeric text or on values outside -32768..32767; the
            // whole range and the visual range get the same limits.
            diagram.AxisX.WholeRange.MinValue = System.Convert.ToInt16(minText);
            diagram.AxisX.WholeRange.MaxValue = System.Convert.ToInt16(maxText);
            diagram.AxisX.VisualRange.MinValue = System.Convert.ToInt16(minText);
            diagram.AxisX.VisualRange.MaxValue = System.Convert.ToInt16(maxText);

            // Only an indicatorMode of 0 removes the indicators on salesChart's first series; any
            // other value leaves them in place.
            if (indicatorMode == 0)
            {
                ((PointSeriesView)salesChart.Series[0].View).Indicators.Clear();
            }

            // A second pass adds one point per flagged row, with the name column as the argument
            // and another column as the value.
            foreach (var row in eventRows)
            {
                if (row[StringLookup.Get(1699)].ToString() == bool.TrueString)
                {
                    pointSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    pointSeries.Points.Add(new SeriesPoint(row[StringLookup.Get(1499)], new object[] { row[StringLookup.Get(1591)] }));
                    ((PointSeriesView)pointSeries.View).Color = pixelColors[indicatorCounter % pixelColors.Length];
                    ++indicatorCounter;
                }
            }
        }

        #region Events
        /// <summary>
        /// Detaching both handlers before filling the controls keeps the programmatic text and
        /// index changes from showing the save button or writing the status back; removing a
        /// handler that is not attached does nothing, so the first call is fine.
        /// </summary>
        void LoadRecord(object sender, EventArgs e)
        {
            countTextBox.TextChanged -= new System.EventHandler(ShowSaveButton);
            regionComboBox.SelectedIndexChanged -= new System.EventHandler(SaveStatusChanged);
            this.refreshButton.Visible = false;

            // The scroll bar's Value is the row index itself, so its range must match the table's
            // row count; Value 0 with Maximum 9 shows 1 and 10 in pageLabel.
            System.Int32 recordIndex = recordScrollBar.Value;
            countTextBox.Text = "";
            countTextBox.Text = ActiveDataSet.Tables[StringLookup.Get(520)].Rows[recordIndex][StringLookup.Get(1063)].ToString();
            System.String recordText;

            // autoRefresh chooses which column supplies recordText, and it also chooses which
            // looked-up text joins recordText in infoBox.
            if (autoRefresh)
                recordText = ActiveDataSet.Tables[StringLookup.Get(520)].Rows[recordIndex][StringLookup.Get(911)].ToString();
            else
                recordText = ActiveDataSet.Tables[StringLookup.Get(520)].Rows[recordIndex][StringLookup.Get(831)].ToString();

            pageLabel.Text = StringLookup.Get(44985) + (recordIndex + 1).ToString() + StringLookup.Get(44996) + (recordScrollBar.Maximum + 1).ToString();
            System.Data.DataTableCollection tables = ActiveDataSet.Tables;
            System.Data.DataTable eventTable = tables[StringLookup.Get(520)];
            System.Data.DataTable indicatorTable = tables[StringLookup.Get(539)];

            DataRow eventRow = eventTable.Rows[recordIndex];
            // These child rows, reached through the named relation, feed BindChartSeries and the
            // locked-detail boxes.
            DataRow[] childRows = eventRow.GetChildRows(ActiveDataSet.Relations[StringLookup.Get(2206)]);

            if (isDemo)
            {
                descriptionBox.Text = eventTable.Rows[recordIndex][StringLookup.Get(617)].ToString();
            }

            else
            {
                descriptionBox.Text = eventTable.Rows[recordIndex][StringLookup.Get(806)].ToString();
            }

            // BindChartSeries only adds series, so the old ones are cleared first.
            seriesChart.Series.Clear();
            BindChartSeries(childRows, indicatorTable, ActiveDataSet, seriesChart, salesChart);

            string status = eventTable.Rows[recordIndex][StringLookup.Get(1032)].ToString();

            // A status equal to the looked-up value selects item 1 in red, and any other status
            // selects item 0 in green; SaveStatusChanged writes the matching values back.
            if (status == StringLookup.Get(32108))
            {
                regionComboBox.SelectedIndex = 1;
                regionComboBox.ForeColor = System.Drawing.Color.Red;
            }

            else
            {
                regionComboBox.SelectedIndex = 0;
                regionComboBox.ForeColor = System.Drawing.Color.Green;
            }

            // infoBox.Tag must be set, because calling ToString on a null Tag throws.
            selectedResultText = infoBox.Tag.ToString();

            if (autoRefresh)
                infoBox.Text = StringLookup.Get(31209) + selectedResultText + StringLookup.Get(31248) + recordText + StringLookup.Get(3071);
            else
                infoBox.Text = StringLookup.Get(31209) + selectedResultText + StringLookup.Get(31299) + recordText + StringLookup.Get(3071);

            // When locked, the detail boxes read the first child row, so at least one child row
            // must exist or the indexer throws.
            if (isLocked)
            {
                childRows = eventRow.GetChildRows(ActiveDataSet.Relations[StringLookup.Get(2206)]);
                detailCodeBox.Text = childRows[0][StringLookup.Get(1112)].ToString();
                detailNoteBox.Text = childRows[0][StringLookup.Get(1135)].ToString();
            }

            countTextBox.TextChanged += new System.EventHandler(ShowSaveButton);
            regionComboBox.SelectedIndexChanged += new System.EventHandler(SaveStatusChanged);
        }

        /// <summary>
        /// Writes the count back to the column LoadRecord read it from, at the scroll bar's current
        /// row, and hides the button that ShowSaveButton revealed.
        /// </summary>
        void SaveRecordEdit(object sender, EventArgs e)
        {
            System.Int32 recordIndex = recordScrollBar.Value;
            ActiveDataSet.Tables[StringLookup.Get(520)].Rows[recordIndex][StringLookup.Get(1063)] = countTextBox.Text;
            this.refreshButton.Visible = false;
        }

        /// <summary>
        /// Attached only after LoadRecord has filled the controls, so only user edits to the count
        /// reveal the button.
        /// </summary>
        void ShowSaveButton(object sender, EventArgs e)
        {
            this.refreshButton.Visible = true;
        }

        void HandlePanelPaint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Builds both reports from the current fields, appends the compliance pages after the main
        /// pages, and numbers all the pages as one run.
        /// </summary>
        void PrintSummaryReport()
        {
            SalesChartReport mainReport = new SalesChartReport(ActiveDataSet, productName, minText, maxText, autoRefresh, reportSubtitle, footerText, captionText, isLocked, isRegistered, isActivated);
            mainReport.CreateDocument();

            ComplianceReport secondReport = new ComplianceReport(ActiveDataSet, endDateTextBox.Text);
            secondReport.CreateDocument();

            mainReport.Pages.AddRange(secondReport.Pages);
            mainReport.PrintingSystem.ContinuousPageNumbering = true;

            ReportPrintTool printTool = new ReportPrintTool(mainReport, false);
            printTool.ShowPreviewDialog();
        }


        /// <summary>
        /// Interleaves the two reports, with main page i landing at 2i and compliance page i at
        /// 2i+1; main A0 A1 A2 and compliance B0 B1 give A0 B0 A1 B1 A2, and extra main pages stay
        /// at the end.
        /// </summary>
        void PrintMergedReport()
        {
            SalesChartReport mainReport = new SalesChartReport(ActiveDataSet, productName, minText, maxText, autoRefresh, reportSubtitle, footerText, captionText, isLocked, isRegistered, isActivated);
            mainReport.CreateDocument();

            ComplianceReport secondReport = new ComplianceReport(ActiveDataSet, endDateTextBox.Text);
            secondReport.CreateDocument();

            // Interweave the second report's pages into the main document
            int sharedCount = Math.Min(mainReport.Pages.Count, secondReport.Pages.Count);
            for (int e = 0; e < sharedCount; e++)
            {
                mainReport.Pages.Insert(e * 2 + 1, secondReport.Pages[e]);
            }

            // If the second report has more pages than the main one, add them to the end
            if (secondReport.Pages.Count != sharedCount)
            {
                // Runs only when the compliance report is longer, appending its remaining pages in
                // order after the interleaved ones.
                for (int e = sharedCount; e < secondReport.Pages.Count; e++)
                {
                    mainReport.Pages.Add(secondReport.Pages[e]);
                }
            }

            mainReport.PrintingSystem.ContinuousPageNumbering = true;

            ReportPrintTool printTool = new ReportPrintTool(mainReport, false);
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Builds only the main report and turns off continuous page numbering before inserting
        /// copies of its last page at positions 1, 3, 5 and so on.
        /// </summary>
        void PrintRepeatedLastPage()
        {
            SalesChartReport mainReport = new SalesChartReport(ActiveDataSet, productName, minText, maxText, autoRefresh, reportSubtitle, footerText, captionText, isLocked, isRegistered, isActivated);
            mainReport.CreateDocument();

            mainReport.PrintingSystem.ContinuousPageNumbering = false;
            // Interweave the last page into the main document
            int insertCount = System.Convert.ToInt32((mainReport.Pages.Count - 1) / 2);
            // (Pages.Count - 1) / 2 is integer division, so 5 pages give 2 insertions, while 1 or
            // 2 pages give none.
            for (int e = 0; e < insertCount; e++)
            {
                // Insert the last page after every other page
                mainReport.Pages.Insert(e * 2 + 1, mainReport.Pages[mainReport.Pages.Count - 1]);
            }

            ReportPrintTool printTool = new ReportPrintTool(mainReport, false);
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// A maximum of zero or less skips the reload, and non-numeric text throws from
        /// Convert.ToInt16 before the check.
        /// </summary>
        void ValidateRangeAndLoad(object sender, EventArgs e)
        {
            // Prevent the user from choosing an impossibly small duration
            System.Int16 maxValue = System.Convert.ToInt16(maxValueEdit.Text);

            if (maxValue > 0)
            {
                LoadRecord(sender, e);
            }
        }

        /// <summary>
        /// Index 1, or any index other than 0 including -1 when nothing is selected, writes the
        /// value that LoadRecord shows in red; the pagesTable field keeps the table afterwards.
        /// </summary>
        void SaveStatusChanged(object sender, EventArgs e)
        {
            System.Int32 recordIndex = recordScrollBar.Value;
            pagesTable = ActiveDataSet.Tables[StringLookup.Get(520)];

            if (regionComboBox.SelectedIndex == 0)
            {
                pagesTable.Rows[recordIndex][StringLookup.Get(1032)] = StringLookup.Get(31190);
            }

            else
            {
                pagesTable.Rows[recordIndex][StringLookup.Get(1032)] = StringLookup.Get(32108);
            }
        }

        void HandleBlankEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting SplitterDistance from Height halves the form only when the panels are stacked
        /// top to bottom; a height of 600 gives 300.
        /// </summary>
        void SetSplitterToHalf(object sender, EventArgs e)
        {
            mainSplitter.SplitterDistance = mainSplitter.Height / 2;
        }
        #endregion

        /// <summary>
        /// The components container is released only on an explicit dispose, not from a finalizer,
        /// and base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
