/*
 * Backs a reporting form: it shows license status, binds chart series to DataSet tables, lines up
 * Y axis ranges, parses coordinates and copies row values into text boxes. Column, table, series
 * and relation names all come from Strings.Get lookups. BindTwoSeriesAndLockDiagram binds both
 * series, then calls AdjustAxisRanges, then turns off zooming and scrolling so users cannot move
 * the computed ranges. MarkChildRowsAndPreview writes a flag into child rows before opening a
 * modal preview on the same dataSet, so the preview sees those flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using LogicNP.CryptoLicensing;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void ShowLicenseStatus(CryptoLicense license)
        {
            // The message joins a localized prefix, the license's current status, a separator and
            // the per-status error report from BuildStatusReport.
            MessageBox.Show(Strings.Get(2142) + license.Status.ToString() + Strings.Get(2193) + BuildStatusReport(license), this.Text);
        }

        private string BuildStatusReport(CryptoLicense license)
        {
            StringBuilder builder = new StringBuilder();
            // Every LicenseStatus value is tried, and only statuses for which the license returns
            // an exception add an entry. The separator goes only between entries, so the text has
            // no leading separator. If no status has an exception, the result is an empty string.
            foreach (LicenseStatus status in Enum.GetValues(typeof(LicenseStatus)))
            {
                Exception statusException = license.GetStatusException(status);
                if (statusException != null)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(Strings.Get(2198));
                    }
                    builder.Append(status.ToString());
                    builder.Append(Strings.Get(2201));
                    builder.Append(statusException.Message);
                }
            }
            return builder.ToString();
        }

        private void HandlePlaceholderEvent(object sender, EventArgs e)
        {
        }

        private void HandleSecondPlaceholderEvent(object sender, EventArgs e)
        {
        }

        private void BrowseFolder(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the text box keeps its current value.
            if (FolderDialog.ShowDialog() == DialogResult.OK)
            {
                DateTextBox.Text = FolderDialog.SelectedPath;
            }
        }

        private void MarkChildRowsAndPreview(object sender, EventArgs e)
        {
            for (int rowIndex = 0; rowIndex < Locations.Rows.Count; rowIndex++)
            {
                // CurrentRow, SectionItemRelation and SelectedRows are form fields, not locals.
                // After the loop they still hold the values from the last location row.
                CurrentRow = Locations.Rows[rowIndex];
                SectionItemRelation = dataSet.Relations[Strings.Get(2206)];
                SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);

                // Only the last three child rows of each location are flagged. With 5 children,
                // first is 2 and indices 2 to 4 are set. With 2 children, first is 0 and both are
                // set. With none, nothing is set.
                int first = Math.Max(0, SelectedRows.Length - 3);
                for (int childIndex = first; childIndex < SelectedRows.Length; childIndex++)
                {
                    SelectedRows[childIndex][Strings.Get(1699)] = true;
                }
            }

            // Radius and Fraction are passed as strings. The using block disposes the preview once
            // the modal dialog closes.
            using (MainForm2 preview = new MainForm2(dataSet, DateTextBox.Text, fileNameEdit.Text, License, Radius.ToString(), Fraction.ToString(), DescriptionTextBox.Text, FilterTextBox.Text, HeightTextBox.Text, KeywordTextBox.Text, SearchTextBox.Text, MapDataFlag))
            {
                preview.ShowDialog();
            }
        }

        private static double MinimumValue(params double[] values)
        {
            // An empty array throws the same ArgumentNullException as a null one.
            if (values == null || values.Length == 0)
                throw new ArgumentNullException(Strings.Get(2231));

            // Starting from double.MaxValue means any real input lowers the result. Math.Min
            // returns NaN if either argument is NaN, so one NaN entry makes the result NaN.
            double minimum = double.MaxValue;
            for (int i = 0; i < values.Length; i++)
            {
                minimum = Math.Min(minimum, values[i]);
            }
            return minimum;
        }

        private void ClearSeriesPoints(ChartControl chart)
        {
            // The point clears sit between BeginInit and EndInit, so the chart handles them as one
            // initialization.
            chart.BeginInit();
            foreach (Series series in chart.Series)
            {
                series.Points.Clear();
            }
            chart.EndInit();
        }

        /// <summary>
        /// The index is zero-based, but the column suffix is index + 1, so index 0 binds the
        /// columns ending in "1". Both series share one table and one argument column and differ
        /// only in their value column prefix.
        /// </summary>
        private void BindTwoSeriesAndLockDiagram(int index, DataSet dataSet)
        {
            XYDiagram diagram = PublicChart.Diagram as XYDiagram;

            Series firstSeries = PublicChart.Series[Strings.Get(2244)];
            firstSeries.DataSource = dataSet.Tables[Strings.Get(556)];
            firstSeries.ArgumentScaleType = ScaleType.Numerical;
            firstSeries.ArgumentDataMember = Strings.Get(1747);
            firstSeries.ValueScaleType = ScaleType.Numerical;
            firstSeries.ValueDataMembers.AddRange(new string[] { Strings.Get(2255) + (index + 1).ToString() });

            Series secondSeries = PublicChart.Series[Strings.Get(2276)];
            secondSeries.DataSource = dataSet.Tables[Strings.Get(556)];
            secondSeries.ArgumentScaleType = ScaleType.Numerical;
            secondSeries.ArgumentDataMember = Strings.Get(1747);
            secondSeries.ValueScaleType = ScaleType.Numerical;
            secondSeries.ValueDataMembers.AddRange(new string[] { Strings.Get(2297) + (index + 1).ToString() });

            // Ranges are set before the diagram is locked, so the aligned zero line is what users
            // see.
            AdjustAxisRanges();

            diagram.EnableAxisXZooming = false;
            diagram.EnableAxisYZooming = false;
            diagram.EnableAxisXScrolling = false;
            diagram.EnableAxisYScrolling = false;
            diagram.ScrollingOptions.UseKeyboard = false;
            diagram.ScrollingOptions.UseMouse = false;
            diagram.ScrollingOptions.UseScrollBars = false;
        }

        private void AdjustAxisRanges()
        {
            XYDiagram diagram = PublicChart.Diagram as XYDiagram;
            // Without secondary Y axes there is nothing to align, so all ranges are left as they
            // are.
            if (diagram == null || diagram.SecondaryAxesY.Count == 0)
                return;

            List<AxisYBase> axes = new List<AxisYBase>() { diagram.AxisY };
            foreach (SecondaryAxisY secondaryAxis in diagram.SecondaryAxesY)
            {
                axes.Add(secondaryAxis);
            }

            foreach (AxisYBase axis in axes)
            {
                // The one axis whose name matches the lookup keeps an automatic range. Every other
                // axis is first reset to a fixed range from -1 to 9.
                if (axis.Name != Strings.Get(2330))
                {
                    axis.WholeRange.MinValue = -1;
                    axis.WholeRange.MaxValue = 9;
                }
                else
                {
                    axis.WholeRange.Auto = true;
                }
            }

            // The ratio is the share of an axis span above zero. For -1 to 9 the span is 10 and
            // the ratio is 0.9. The best axis is the one whose ratio is closest to 0.5. Because
            // bestRatio starts at 0 and the test uses <=, the first axis always qualifies and
            // later ties win.
            AxisYBase bestAxis = null;
            double bestRatio = 0d;
            bool allMinZero = true;
            bool allMaxZero = true;
            bool eachTouchesZero = true;

            foreach (AxisYBase axis in axes)
            {
                double min = (double)axis.WholeRange.MinValue;
                double max = (double)axis.WholeRange.MaxValue;
                double span = Math.Abs(min) + Math.Abs(max);
                double ratio = Math.Abs(max / span);
                double ratioDistance = Math.Abs(0.5 - ratio);
                double bestDistance = Math.Abs(0.5 - bestRatio);
                if (ratioDistance <= bestDistance)
                {
                    bestAxis = axis;
                    bestRatio = ratio;
                }
                // These flags record whether every axis has a zero minimum, every axis has a zero
                // maximum, or every axis has zero at one end.
                allMinZero &= min == 0d;
                allMaxZero &= max == 0d;
                eachTouchesZero &= min == 0d || max == 0d;
            }

            foreach (AxisYBase axis in axes)
            {
                // If every minimum or every maximum is zero, the loop stops on its first pass, so
                // no range changes and Auto stays as set above.
                if (allMinZero || allMaxZero)
                    break;

                double min = (double)axis.WholeRange.MinValue;
                double max = (double)axis.WholeRange.MaxValue;
                // When each axis touches zero at one end, it is mirrored so zero sits in the
                // middle. A range from 0 to 9 becomes -9 to 9.
                if (eachTouchesZero)
                {
                    if (min == 0d)
                        axis.WholeRange.MinValue = -max;
                    else
                        axis.WholeRange.MaxValue = -min;
                }
                else if (axis != bestAxis)
                {
                    double span = Math.Abs(min) + Math.Abs(max);
                    double ratio = Math.Abs(max / span);
                    if (ratio < bestRatio)
                        axis.WholeRange.MaxValue = Math.Abs(min) / (1d - bestRatio) * bestRatio;
                    else
                        axis.WholeRange.MinValue = -(Math.Abs(max) / bestRatio) * (1d - bestRatio);
                }
                // Auto is turned off on every axis, the best one included, so the chart keeps the
                // computed ranges.
                axis.WholeRange.Auto = false;
            }
        }

        private void FillSeriesFromRows(DataRow[] selectedRows, DataSet dataSet)
        {
            Series series = Chart.Series[Strings.Get(2357)];
            series.DataSource = dataSet.Tables[Strings.Get(539)];
            series.ArgumentScaleType = ScaleType.Numerical;
            // Points are cleared first, so each call replaces the plotted rows instead of adding
            // to them. Each row gives one point: an argument column and a single value column.
            series.Points.Clear();
            foreach (DataRow row in selectedRows)
            {
                series.ValueScaleType = ScaleType.Numerical;
                series.Points.Add(new SeriesPoint(row[Strings.Get(1499)], new object[] { row[Strings.Get(1591)] }));
            }
        }

        private void ConfigureSeries(int index, DataSet dataSet)
        {
            Series series = TrendChart.Series[Strings.Get(1669)];
            series.DataSource = dataSet.Tables[Strings.Get(556)];
            series.ArgumentScaleType = ScaleType.Numerical;
            // Two numbered columns of the same table are plotted against each other. The column
            // prefix used as the second series' values in BindTwoSeriesAndLockDiagram is the X
            // argument here, and the first series' value prefix is the Y value.
            series.ArgumentDataMember = Strings.Get(2297) + (index + 1).ToString();
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { Strings.Get(2255) + (index + 1).ToString() });
        }

        public static double ParseCoordinate(string value)
        {
            // A null value throws NullReferenceException here. A value wrapped in the lookup
            // delimiter at both ends has that outer pair removed, and an inner sequence is
            // replaced by the delimiter itself.
            if (value.StartsWith(Strings.Get(2388)) && value.EndsWith(Strings.Get(2388)))
            {
                value = value.Substring(1, value.Length - 2).Replace(Strings.Get(2391), Strings.Get(2388));
            }

            Match match = ValuePattern.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture, Strings.Get(2396), value));
            }

            // double.Parse follows the current culture. A group that did not match has an empty
            // Value, and parsing that throws FormatException.
            double degrees = double.Parse(match.Groups[Strings.Get(2479)].Value);
            double minutes = double.Parse(match.Groups[Strings.Get(2486)].Value);
            double seconds = double.Parse(match.Groups[Strings.Get(2493)].Value);
            // For example, 12 degrees, 30 minutes and 36 seconds give 12 + 0.5 + 0.01 = 12.51.
            double result = degrees + minutes / 60d + seconds / 3600d;

            Group hemisphere = match.Groups[Strings.Get(2500)];
            // The hemisphere group is optional. Only an uppercase S or W as its first character
            // makes the result negative, so 12.51 becomes -12.51. Any other letter leaves it
            // positive.
            if (hemisphere.Success)
            {
                char direction = hemisphere.Value[0];
                if (direction == 'S' || direction == 'W')
                {
                    result = -result;
                }
            }
            return result;
        }

        private void PopulateFieldsFromRows(int rowIndex, int index, DataTable locations, DataTable childTable)
        {
            DataRow location = locations.Rows[rowIndex];
            FilterTextBox.Text = location[Strings.Get(689)].ToString();
            OrderTextBox.Text = location[Strings.Get(730)].ToString();
            RateTextBox.Text = location[Strings.Get(745)].ToString();
            WeightTextBox.Text = location[Strings.Get(764)].ToString();
            TotalTextBox.Text = location[Strings.Get(781)].ToString();
            AverageTextBox.Text = location[Strings.Get(806)].ToString();

            // The child row is taken by position straight from childTable, not through the
            // location's relation. The caller must therefore pass indexes that belong together.
            DataRow child = childTable.Rows[index];
            HeightTextBox.Text = child[Strings.Get(1112)].ToString();
            KeywordTextBox.Text = child[Strings.Get(1135)].ToString();
            RatioTextBox.Text = child[Strings.Get(1211)].ToString();
            MeanTextBox.Text = child[Strings.Get(1220)].ToString();
            DescriptionTextBox.Text = child[Strings.Get(1273)].ToString();
            SumTextBox.Text = Convert.ToString(Math.Round(Convert.ToDouble(child[Strings.Get(1480)]), 1));
            DepthTextBox.Text = child[Strings.Get(1368)].ToString();
            RadiusEdit.Text = child[Strings.Get(1426)].ToString();
            DeviationTextBox.Text = Convert.ToString(Convert.ToDouble(child[Strings.Get(1499)]));
            MedianTextBox.Text = Convert.ToString(Math.Round(Convert.ToDouble(child[Strings.Get(1591)])));
            VarianceTextBox.Text = Convert.ToString(Math.Round(Convert.ToDouble(child[Strings.Get(1540)])));
            FractionEdit.Text = child[Strings.Get(1451)].ToString();
            ScaleTextBox.Text = child[Strings.Get(1634)].ToString();
            LimitTextBox.Text = child[Strings.Get(1669)].ToString();
            ThresholdTextBox.Text = child[Strings.Get(1682)].ToString();
            QueryTextBox.Text = child[Strings.Get(1389)].ToString();
        }
    }
}
