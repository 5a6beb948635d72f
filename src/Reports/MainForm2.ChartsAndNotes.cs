/*
 * Builds two charts from a set of data rows and handles several form controls. BindChartSeries
 * makes one line series and one point per row whose flag column reads "True". It then derives a
 * value from those rows: a ratio, an interpolation along a line through two rows, or sums for
 * averaging, depending on how many rows are flagged and on modeCombo. It stores its intermediate
 * results in the class members firstIndex, rowCount, slope, minLatitude, maxLatitude and
 * pageIndex. The remaining handlers limit the notes memo's length, fill default texts from the
 * type and category combos, enable controls by mode, and load or save the two text fields in a
 * two-line text file.
 */
namespace Reports
{
    using B = StringLookup;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraCharts;
    using DevExpress.Utils;

    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs two passes over dataRows: the first adds line series to lineChart and records
        /// flagged positions, the second adds points to pointChart. The number of recorded
        /// positions then picks how the value is computed. The rows must contain the columns read
        /// through B.Get(1699), B.Get(1499), B.Get(1591) and B.Get(1090).
        /// </summary>
        private void BindChartSeries(DataRow[] dataRows, DataTable dataTable, DataSet dataSet, ChartControl lineChart, ChartControl pointChart)
        {
            int lastIndex = dataRows.Length - 1;
            // Holds the zero-based positions in dataRows of the flagged rows, in row order; the
            // later calculations index back into dataRows with them.
            var selectedIndexes = new System.Collections.ArrayList();
            // for plot graph
            double value, delta;
            // Colors are cycled with a modulo on colorIndex, which counts only flagged rows, so
            // the seventh series (colorIndex 6, 6 % 6 = 0) gets Red again.
            System.Drawing.Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Black, Color.Orange, Color.YellowGreen };
            int rowIndex = 0;
            int colorIndex = 0;  // index for color array
            foreach (var row in dataRows)
            {
                // The cell is compared through ToString against bool.TrueString ("True"), so a
                // boolean true cell matches but a string cell holding lowercase "true" does not.
                if (row[B.Get(1699)].ToString() == bool.TrueString)
                {
                    int index = rowIndex;
                    // The series name is read from dataTable at the same position the row has in
                    // dataRows, with a fixed suffix appended.
                    string seriesName = Convert.ToString(dataTable.Rows[index][B.Get(1499)]) + B.Get(31326);
                    Series lineSeries = new Series(seriesName,
                    DevExpress.XtraCharts.ViewType.Line);
                    ((DevExpress.XtraCharts.LineSeriesView)lineSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((DevExpress.XtraCharts.LineSeriesView)lineSeries.View).Color = colors[colorIndex % colors.Length];
                    lineChart .Series .Add(lineSeries);
                    lineSeries.DataSource = dataSet .Tables [B.Get(556)];
                    // tạo value Scale type tương ứng
                    lineSeries.ArgumentScaleType = ScaleType.Numerical;
                    //( Binding series with start x value
                    lineSeries.ArgumentDataMember = B.Get(1747);
                    lineSeries.ValueScaleType = ScaleType.Numerical;
                    // The value column name is a prefix plus the row's B.Get(1090) cell plus one.
                    // A cell of 2 binds the column ending in "3". Convert.ToInt16 throws for
                    // values outside the Int16 range.
                    lineSeries.ValueDataMembers.AddRange(new string[] { B.Get(2297) + (Convert .ToInt16 ( dataRows [index][B.Get(1090)])+1).ToString() });
                    selectedIndexes .Add(index); // tách datrowArray[i] ra để tái tạo...( lấy index)
                    // rowIndex advances in both branches, so it always equals the current row's
                    // position in dataRows.
                    rowIndex++;
                    colorIndex++;
                }
                else
                    rowIndex++;
                // This runs once per row, not only for flagged rows, and clears the indicators of
                // the point chart's first series whenever mode 0 is selected.
                if (modeCombo.SelectedIndex == 0)
                    ((DevExpress.XtraCharts.PointSeriesView)pointChart.Series [0].View).Indicators.Clear();
            }

            SeriesCollection lineSeriesCollection = lineChart .Series;
            // Removes whatever series sits at index 0 of the line chart. If the chart held a
            // series before this call, that series is the one dropped, and the series added above
            // are kept.
            lineChart .Series .Remove(lineSeriesCollection[0]);
            lineChart.Legend .Visibility = DevExpress.Utils.DefaultBoolean.True;
            Series pointSeries = pointChart.Series [B.Get(2357)];
            pointSeries.DataSource = dataSet .Tables [B.Get(539)];
            pointSeries .ArgumentScaleType = ScaleType.Numerical;
            // Existing points are cleared so that repeated calls do not pile up points from
            // earlier data.
            pointSeries.Points.Clear();

            foreach (var row in dataRows)
            {
                // nếu dataRow trong bảng flagcutof = True thì mới đọc và lấy dữ liệu ;
                if (row [B.Get(1699)].ToString() == bool.TrueString)
                {
                    pointSeries .ValueScaleType = ScaleType.Numerical;
                    // Each point takes its argument from the B.Get(1499) column and its single
                    // value from the B.Get(1591) column, matching the x/y pair used in the
                    // calculations below.
                    pointSeries .Points.Add(new SeriesPoint ( row [B.Get(1499)], new object[] { row [B.Get(1591)] }));
                }
            }

            // With no flagged rows, the only result is an information message box.
            if (selectedIndexes.Count == 0) {
                MessageBox.Show(B.Get(31335), B.Get(2804), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (selectedIndexes.Count == 1)
            {
                // số lượng datarow = 1
                firstIndex = Convert.ToInt16( selectedIndexes[0]);
                // Single flagged row: value is (B.Get(1591) / B.Get(1499)) scaled by the number
                // selected in ResultCombo. For example 20 / 10 × 100 = 200. A zero argument gives
                // an infinite or NaN value rather than an exception, because the division is done
                // on doubles.
                value = (Convert.ToDouble(dataRows[firstIndex][B.Get(1591)]) / Convert.ToDouble(dataRows [firstIndex][B.Get(1499)])) * Convert .ToDouble ( ResultCombo .SelectedItem );
                if (value > 400)
                {
                    string message = B.Get(31404);
                }
                else { }
            }
            else if (selectedIndexes.Count == 2)
            {
                // số lượng datarow = 2
                firstIndex = Convert.ToInt16(selectedIndexes[0]);
                rowCount = Convert.ToInt16(selectedIndexes[1]);
                // Two flagged rows: slope is rise over run between the two (argument, value)
                // pairs. For (10, 20) and (30, 60) the slope is (60 − 20) / (30 − 10) = 2. Equal
                // arguments give an infinite or NaN slope.
                slope = (Convert.ToDouble(dataRows[rowCount][B.Get(1591)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1591)])) / (Convert.ToDouble(dataRows[rowCount][B.Get(1499)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]));
                delta = Convert.ToDouble(ResultCombo.SelectedItem) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]);
                // Linear interpolation from the first row: with ResultCombo at 50 and the rows
                // above, delta = 50 − 10 = 40 and value = 20 + 40 × 2 = 100.
                value = Convert.ToDouble(dataRows[firstIndex][B.Get(1591)]) + delta * slope;
            }
            else // numer rec >2
            {
                // Three or more flagged rows: modeCombo picks the method. Mode 0 sums all of them
                // for an average, mode 1 uses the first and second flagged rows, mode 2 the second
                // and third, and any other index the first and third.
                if (modeCombo.SelectedIndex == 0 )
                {
                    minLatitude = 0;
                    maxLatitude = 0;
                    for (int i = 0; i < selectedIndexes .Count; i++)
                    {
                        firstIndex = Convert.ToInt16(selectedIndexes[i]);
                        // Despite their names, minLatitude accumulates the B.Get(1591) values and
                        // maxLatitude accumulates the B.Get(1499) arguments, and pageIndex holds
                        // the row count.
                        minLatitude = Convert.ToDouble(dataRows[firstIndex][B.Get(1591)]) + minLatitude;
                        maxLatitude = Convert.ToDouble (dataRows[firstIndex][B.Get(1499)]) + maxLatitude ;
                    }
                    pageIndex = selectedIndexes.Count ;
                }
                else if (modeCombo.SelectedIndex == 1)
                {
                    firstIndex = Convert.ToInt16(selectedIndexes[0]);
                    rowCount = Convert.ToInt16(selectedIndexes[1]);
                    slope = (Convert.ToDouble(dataRows[rowCount][B.Get(1591)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1591)])) / (Convert.ToDouble(dataRows[rowCount][B.Get(1499)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]));
                }
                else if (modeCombo.SelectedIndex == 2)
                {
                    firstIndex = Convert.ToInt16(selectedIndexes[1]);
                    rowCount = Convert.ToInt16(selectedIndexes[2]);
                    slope = (Convert.ToDouble(dataRows[rowCount][B.Get(1591)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1591)])) / (Convert.ToDouble(dataRows[rowCount][B.Get(1499)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]));
                }
                else
                {
                    firstIndex = Convert.ToInt16(selectedIndexes[0]);
                    rowCount = Convert.ToInt16(selectedIndexes[2]);
                    slope = (Convert.ToDouble(dataRows[rowCount][B.Get(1591)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1591)])) / (Convert.ToDouble(dataRows[rowCount][B.Get(1499)]) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]));
                }
                if (modeCombo.SelectedIndex == 0)
                {
                    // Mean of value and of argument. Values 10, 20 and 30 sum to 60, and 60 / 3
                    // gives 20.
                    double averageValue = minLatitude / pageIndex ;
                    double averageArgument = maxLatitude / pageIndex ;
                }
                else
                {
                    // Same interpolation as the two-row case, anchored at whichever row firstIndex
                    // was set to by the chosen mode.
                    delta = Convert.ToDouble(ResultCombo.SelectedItem) - Convert.ToDouble(dataRows[firstIndex][B.Get(1499)]);
                    value = Convert.ToDouble(dataRows[firstIndex][B.Get(1591)]) + delta * slope;
                }
            }
            // Emptying the list leaves no flagged positions behind once the call ends.
            selectedIndexes .Clear();
        }

        private void ClearNotesText(object sender, System.EventArgs e)
        {
            this .NotesMemo .Text = "";
        }

        private void HandleNotesKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int maxLines = 5;  // maximun rule 5 lines
            // Lines.Length − 1 == 5 means the memo already has six lines. The test is for
            // equality, so it fires only at exactly that count.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && NotesMemo.Lines.Length - 1 == maxLines)
            {
                // Character 8 is the Backspace keystroke, sent to the focused control to remove
                // the line break this Enter adds.
                System.Windows.Forms.SendKeys.Send( Convert .ToChar (8).ToString() );             // key Back
            }
        }

        /// <summary>
        /// Sets default texts for IssueNumberEdit and ReferenceEdit from the type and category
        /// combos. Types 0 and 1 select the first ResultCombo entry, and types 2 and 3 select the
        /// second. Any other index pair, including −1 for no selection, leaves all three controls
        /// unchanged.
        /// </summary>
        private void UpdateDefaultTexts(object sender, System.EventArgs e)
        {
            int typeIndex = typeCombo.SelectedIndex;
            int categoryIndex = categoryCombo.SelectedIndex;
            switch (typeIndex)
            {
                case 0:
                    switch (categoryIndex)
                    {
                        case 0:
                            IssueNumberEdit.Text = B.Get(31413);
                            ReferenceEdit.Text = B.Get(31418);
                            ResultCombo.SelectedIndex = 0;
                            break;
                        case 1:
                            IssueNumberEdit.Text = B.Get(31413);
                            ReferenceEdit.Text = B.Get(31418);
                            ResultCombo.SelectedIndex = 0;
                            break;
                        case 2:
                            IssueNumberEdit.Text = B.Get(31413);
                            ReferenceEdit.Text = B.Get(31423);
                            ResultCombo.SelectedIndex = 0;
                            break;
                    }
                    break;
                case 1:
                    switch (categoryIndex)
                    {
                        case 0:
                            IssueNumberEdit.Text = B.Get(31423);
                            ReferenceEdit.Text = B.Get(31428);
                            ResultCombo.SelectedIndex = 0;
                            break;
                        case 1:
                            IssueNumberEdit.Text = B.Get(31423);
                            ReferenceEdit.Text = B.Get(31428);
                            ResultCombo.SelectedIndex = 0;
                            break;
                        case 2:
                            IssueNumberEdit.Text = B.Get(31423);
                            ReferenceEdit.Text = B.Get(31433);
                            ResultCombo.SelectedIndex = 0;
                            break;
                    }
                    break;
                case 2:
                    switch (categoryIndex)
                    {
                        case 0:
                            IssueNumberEdit.Text = B.Get(31185);
                            ReferenceEdit.Text = B.Get(31185);
                            ResultCombo.SelectedIndex = 1;
                            break;
                        case 1:
                            IssueNumberEdit.Text = B.Get(31440);
                            ReferenceEdit.Text = B.Get(31445);
                            ResultCombo.SelectedIndex = 1;
                            break;
                        case 2:
                            IssueNumberEdit.Text = B.Get(31445);
                            ReferenceEdit.Text = B.Get(31452);
                            ResultCombo.SelectedIndex = 1;
                            break;
                    }
                    break;
                case 3:
                    switch (categoryIndex)
                    {
                        case 0:
                            IssueNumberEdit.Text = B.Get(31185);
                            ReferenceEdit.Text = B.Get(31185);
                            ResultCombo.SelectedIndex = 1;
                            break;
                        case 1:
                            IssueNumberEdit.Text = B.Get(31445);
                            ReferenceEdit.Text = B.Get(31452);
                            ResultCombo.SelectedIndex = 1;
                            break;
                        case 2:
                            IssueNumberEdit.Text = B.Get(31452);
                            ReferenceEdit.Text = B.Get(31459);
                            ResultCombo.SelectedIndex = 1;
                            break;
                    }
                    break;
            }
        }

        private void ToggleModeControls(object sender, System.EventArgs e)
        {
            // When the mode group's value equals B.Get(5707), the details, load, apply and count
            // controls are disabled and the type and category combos are enabled. Any other value
            // reverses this.
            if (modeGroup .EditValue .ToString() == B.Get(5707))
            {
                detailsGroup.Enabled = false;
                loadButton.Enabled = false;
                applyButton2.Enabled = false;
                countUpDown .Enabled = false;
                typeCombo.Enabled = true;
                categoryCombo.Enabled = true;
                // The type index is always changed to a different value, from 0 to 1 or from
                // anything else to 0, so the combo's selection-change event is raised.
                if (typeCombo.SelectedIndex == 0 )
                    typeCombo.SelectedIndex = 1;
                else typeCombo.SelectedIndex = 0 ;
            }
            else
            {
                loadButton.Enabled = true;
                applyButton2.Enabled = true;
                countUpDown .Enabled = true;
                typeCombo.Enabled = false;
                categoryCombo.Enabled = false;
                detailsGroup.Enabled = true;
                // Resets the item combo to its first entry each time the controls switch to this
                // mode.
                ItemCombo .SelectedIndex = 0 ;
            }
        }

        /// <summary>
        /// Reads a file in the format written by SaveToFile: line one goes to IssueNumberEdit and
        /// line two to ReferenceEdit. Any further lines are ignored.
        /// </summary>
        private void LoadFromFile(object sender, System.EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = B.Get(31466);
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamReader reader = new StreamReader(fileDialog.FileName);
                IssueNumberEdit.Text = reader.ReadLine();
                ReferenceEdit.Text = reader.ReadLine();
                reader.Close();
            }
        }

        private void SaveToFile(object sender, System.EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = B.Get(31466);
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(fileDialog.FileName))
                {
                    // The issue number is written first and the reference second, the order
                    // LoadFromFile expects.
                    writer.WriteLine(IssueNumberEdit.Text);
                    writer.WriteLine(ReferenceEdit.Text);
                    writer.Close();
                }
            }
        }

        private void OnGridCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void OnPlaceholderClick(object sender, System.EventArgs e)
        {
        }
    }
}
