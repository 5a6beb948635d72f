/*
 * Computes an estimate for each row of the "total" table from its related child rows, flags each
 * estimate against a threshold the user enters, smooths the estimates with a moving average and
 * binds the filled MainTable to the detail grid. OnRecalculateClick drives a run: for each row it
 * stores that row's child rows in the shared childRows field and calls ComputeEstimate.
 * ComputeEstimate either averages a closed-form value over the rows marked as maxima or evaluates
 * the line fitted by ComputeLinearRegression at the selected value. Results go into MainTable
 * columns and into rowEstimates and scaledEstimates, which feed the moving average kept in
 * coordinates. UseFullPages, set by OnModeChanged, switches the run to estimates multiplied by the
 * SignatureEdit factor, and several handlers unbind the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        private void OnRecalculateClick(object sender, EventArgs e)
        {
            int sampleRows;
            int windowSize;

            // A bound grid means an earlier run's results are shown. Only then are they cleared,
            // using the old RowCount, which is updated just below.
            if (DetailGrid.DataSource != null)
            {
                DetailGrid.DataSource = null;
                for (int a1 = 0; a1 < RowCount; a1++)
                {
                    MainTable.Rows[a1]["height_rud_int"] = DBNull.Value;
                    MainTable.Rows[a1]["mind"] = DBNull.Value;
                    MainTable.Rows[a1]["strength_height_rud_int"] = DBNull.Value;
                    if (UseFullPages)
                        MainTable.Rows[a1]["nullhiw"] = DBNull.Value;
                }
                rowEstimates.Clear();
                scaledEstimates.Clear();
            }

            RowCount = Database.Tables["total"].Rows.Count;

            for (int row = 0; row < RowCount; row++)
            {
                // ComputeEstimate reads the childRows field, not its parameter, so this assignment
                // must come before the call.
                childRows = MainTable.Rows[row].GetChildRows(Database.Relations["connection"]);
                statusText = ComputeEstimate(childRows);

                // The threshold is read again for every row. A non-numeric entry makes
                // Convert.ToInt16 throw. An empty entry returns on the first row before any column
                // is written, so the grid stays unbound.
                if (IssueNumberEdit.Text == "*")
                    SheetNumber = 0;
                else if (IssueNumberEdit.Text != "")
                    SheetNumber = Convert.ToInt16(IssueNumberEdit.Text);
                else
                {
                    // The threshold is read again for every row. A non-numeric entry makes
                    // Convert.ToInt16 throw. An empty entry returns on the first row before any
                    // column is written, so the grid stays unbound.
                    MessageBox.Show("Expected line strength must be observed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // An empty string from ComputeEstimate means no usable estimate, so the row is
                // left blank and marked "*".
                if (statusText == "")
                {
                    MainTable.Rows[row]["height_rud_int"] = DBNull.Value;
                    MainTable.Rows[row]["strength_height_rud_int"] = DBNull.Value;
                    MainTable.Rows[row]["nullhiw_error"] = "*";

                    if (UseFullPages)
                    {
                        MainTable.Rows[row]["nullhiw"] = DBNull.Value;
                        MainTable.Rows[row]["nullhiw_error"] = "*";
                    }
                }
                else
                {
                    MainTable.Rows[row]["height_rud_int"] = Convert.ToDouble(statusText);
                    // The strength is (estimate / 17.6)^1.5625, so an estimate of 176 gives
                    // 10^1.5625 ≈ 36.5. The cap of 100 is reached once the estimate is about 335.
                    opacity = Math.Pow(Convert.ToDouble(statusText) / 17.6, 1.5625);
                    if (opacity >= 100)
                    {
                        opacity = 100;
                    }
                    MainTable.Rows[row]["strength_height_rud_int"] = Math.Round(opacity, 1);

                    if (UseFullPages)
                    {
                        // In full-pages mode the estimate is scaled by the SignatureEdit factor.
                        // The scaled value replaces the strength written above and is compared
                        // with the threshold.
                        double k1 = Convert.ToDouble(statusText) * Convert.ToDouble(SignatureEdit.Text);
                        opacity = Math.Pow(Convert.ToDouble(k1) / 17.6, 1.5625);
                        if (opacity >= 100)
                        {
                            opacity = 100;
                        }
                        MainTable.Rows[row]["strength_height_rud_int"] = Math.Round(opacity, 1);
                        MainTable.Rows[row]["nullhiw"] = Math.Round(k1);

                        // A threshold of "*" sets SheetNumber to 0, so every row whose compared
                        // value is 0 or more is marked W.
                        if (Math.Round(k1) >= SheetNumber)
                        {
                            MainTable.Rows[row]["nullhiw_error"] = "W";
                        }
                        else
                            MainTable.Rows[row]["nullhiw_error"] = "*";
                    }
                    else
                    {
                        if (Convert.ToDouble(statusText) >= SheetNumber)
                        {
                            MainTable.Rows[row]["nullhiw_error"] = "W";
                        }
                        else
                            MainTable.Rows[row]["nullhiw_error"] = "*";
                    }

                }

                if (MainTable.Rows[row]["height_rud_int"] == DBNull.Value)
                {
                    rowEstimates.Add(Convert.ToDouble((string)null));
                }
                else
                {
                    rowEstimates.Add(Convert.ToDouble(MainTable.Rows[row]["height_rud_int"]));
                }

                if (MainTable.Rows[row]["nullhiw"] == DBNull.Value)
                {
                    scaledEstimates.Add(Convert.ToDouble((string)null));
                }
                else
                {
                    scaledEstimates.Add(Convert.ToDouble(MainTable.Rows[row]["nullhiw"]));
                }
            }


            windowSize = Convert.ToInt16(countUpDown.Text);
            // When there are fewer rows than the window size, no averages are computed and the
            // "mind" column stays as cleared.
            if (!(rowEstimates.Count < windowSize))
            {
                if (UseFullPages)
                {
                    coordinates = ComputeMovingAverage(windowSize, scaledEstimates);
                }
                else
                {
                    coordinates = ComputeMovingAverage(windowSize, rowEstimates);
                }

                // coordinates[k] averages the window that ends at row k + windowSize - 1, and is written
                // there. With windowSize = 3 the first average goes to row 2. If that row has no estimate,
                // it goes to the next row instead.
                for (int k = 0; k < coordinates.Length; k++)
                {
                    // The window size is read again from countUpDown, so n1 equals windowSize - 1.
                    int n1 = Convert.ToInt16(countUpDown.Text) - 1;
                    object heightValue = MainTable.Rows[k + n1]["height_rud_int"];

                    if (heightValue == DBNull.Value)
                    {
                        MainTable.Rows[k + n1 + 1]["mind"] = Math.Round(coordinates[k], 0);
                    }
                    else
                    {
                        MainTable.Rows[k + n1]["mind"] = Math.Round(coordinates[k], 0);
                    }
                }
            }

            DetailGrid.DataSource = MainTable;
            // These columns are hidden after every rebind because assigning DataSource regenerates
            // the grid's columns.
            DetailGrid.Columns["samplelocation"].Visible = false;
            DetailGrid.Columns["startpos"].Visible = false;
            DetailGrid.Columns["startdepth"].Visible = false;
            DetailGrid.Columns["thickness"].Visible = false;
            DetailGrid.Columns["type"].Visible = false;
            DetailGrid.Columns["fitted_ies"].Visible = false;
            if (!UseFullPages)
            {
                DetailGrid.Columns["nullhiw"].Visible = false;
            }
            refreshButton.Enabled = false;
            sampleRows = SecondaryTable.Rows.Count;
            progressBar.Properties.Minimum = 0;
            // The bar is stepped only after the calculation has finished, and each step adds the
            // loop index.
            progressBar.Properties.Maximum = sampleRows - 1;
            for (int d = 0; d < sampleRows; d++)
            {
                progressBar.Increment(d);
                progressBar.Update();
            }
            searchButton.Text = "Calculation finished";
            importButton.Enabled = true;
            resultLabel.Visible = true;
            license.ValidationKey = "YOUR_VALIDATION_KEY";
            // With an evaluation license, copying to the clipboard and multi-row selection are
            // turned off on the result grid.
            if (license.IsEvaluationLicense())
            {
                DetailGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                DetailGrid.MultiSelect = false;
            }
            filterLabel.Visible = true;
        }


        /// <summary>
        /// Attached to a DataGridView DataError event, an empty handler stops the grid from showing
        /// its default error dialog.
        /// </summary>
        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private string ComputeEstimate(DataRow[] rows)
        {
            // Holds the positions within childRows of the rows whose isMaximum text equals
            // bool.TrueString ("True").
            ArrayList maximumIndexes = new ArrayList();

            string estimate = "";

            double poissonRatio;

            int n = 0;
            foreach (DataRow dr in childRows)
            {
                if (dr["isMaximum"].ToString() == bool.TrueString)
                {
                    maximumIndexes.Add(n);
                    n++;
                }
                else
                {
                    n++;
                }
            }

            double density;
            double sum1 = 0;

            density = 0; poissonRatio = 0;

            if (modeCombo.SelectedIndex == 0)
            {
                if (maximumIndexes.Count == 0)
                {
                    estimate = ""; return estimate;
                }
                else if (maximumIndexes.Count == 1)
                {
                    // The selected value pv cancels out of C, so the result is 2(1 - ν²)·density·L
                    // / v. For example, ν = 0.25, density = 2, L = 10 and v = 4 give 9.375, which
                    // rounds to 9. If pv is 0, the result is NaN.
                    firstIndex = Convert.ToInt16(maximumIndexes[0]);
                    double L = Convert.ToDouble(childRows[firstIndex]["thickness"]);
                    double v = Convert.ToDouble(childRows[firstIndex]["shearvelocity"]);
                    density = Convert.ToDouble(childRows[firstIndex]["density"]);
                    poissonRatio = Convert.ToDouble(childRows[firstIndex]["poisson"]);
                    double pv = Convert.ToDouble(ResultCombo.SelectedItem);
                    double C = v / L * pv;
                    density = 2 * (1 - poissonRatio * poissonRatio) * density * pv / C;
                    return estimate = Math.Round(density).ToString();
                }
                else if (maximumIndexes.Count >= 2)
                {
                    // Each maximum row contributes the same closed-form value as in the single-row
                    // case. The mean is rejected when it is negative or NaN.
                    for (int i = 0; i < maximumIndexes.Count; i++)
                    {
                        firstIndex = Convert.ToInt16(maximumIndexes[i]);
                        double L = Convert.ToDouble(childRows[firstIndex]["thickness"]);
                        double v = Convert.ToDouble(childRows[firstIndex]["shearvelocity"]);
                        density = Convert.ToDouble(childRows[firstIndex]["density"]);
                        poissonRatio = Convert.ToDouble(childRows[firstIndex]["poisson"]);
                        double pv = Convert.ToDouble(ResultCombo.SelectedItem);
                        double C = v / L * pv;
                        sum1 = 2 * (1 - poissonRatio * poissonRatio) * density * pv / C + sum1;
                    }

                    double hiwmean = sum1 / maximumIndexes.Count;
                    if (hiwmean < 0 || double.IsNaN(hiwmean))
                    {
                        return estimate = "";
                    }
                    else
                        return estimate = Math.Round(hiwmean).ToString();
                }

            }
            else
            {
                List<double> v_val = new List<double>();
                List<double> L_val = new List<double>();
                // The fit treats shear velocity as x and thickness as y, one point per maximum
                // row.
                for (int i = 0; i < maximumIndexes.Count; i++)
                {
                    v_val.Add(Convert.ToDouble(childRows[Convert.ToInt16(maximumIndexes[i])]["shearvelocity"]));
                    L_val.Add(Convert.ToDouble(childRows[Convert.ToInt16(maximumIndexes[i])]["thickness"]));
                }

                double[] a_val = v_val.ToArray();
                double[] L_valarray = L_val.ToArray();

                // The out parameters land as r2 → scaleX, intercept → scaleY and slope →
                // centerOffset, so regressionEstimate below is slope * selected value + intercept.
                ComputeLinearRegression(a_val, L_valarray, out scaleX, out scaleY, out centerOffset);

                double regressionEstimate = centerOffset * Convert.ToDouble(ResultCombo.SelectedItem) + scaleY;
                // With fewer than two points, or with all velocities equal, the regression divides
                // by zero. The NaN or infinite result is either rejected here or passed to
                // Math.Round.
                if (regressionEstimate < 0 || double.IsNaN(regressionEstimate))
                {
                    return estimate = "";
                }
                else
                    return estimate = Math.Round(regressionEstimate).ToString();

            }

            maximumIndexes.Clear();
            return estimate;
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            MainGrid.Refresh();
        }

        private void OnFilterCheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box with no file listed shows a warning and clears the tick again.
            if(IncludeSummaryCheck.Checked)
            {
                if (fileList.Items.Count == 0)
                {
                    MessageBox.Show("Please select a file containing the expected line strength before proceeding.", "Ellenex",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    IncludeSummaryCheck.Checked = false;
                }
            }


        }


        /// <summary>
        /// Returns the form to its pre-calculation layout: no grid data, restored tab titles and
        /// visibility, the options enabled and import disabled.
        /// </summary>
        private void ResetView(object sender, EventArgs e)
        {
            DetailGrid.DataSource = null;
            IncludeSummaryCheck.Enabled = true;
            IncludeAppendixCheck.Enabled = true;
            IncludeChartsCheck.Enabled = false;
            mapTab.Text = "All X offsets (+- 2,1 m)";
            exportTab.Text = "List of coordinates";
            importTab.Text = "RD thickness calculator";
            aboutTab.Text = "Maximum list";
            mapTab.PageVisible = true;
            exportTab.PageVisible = true;
            importTab.PageVisible = true;
            aboutTab.PageVisible = true;
            DetailGrid.DataSource = null;
            importButton.Enabled = false;
            summaryLabel.Visible = true;
            toolbarPanel.Enabled = true;
            footerPanel.Enabled = true;
        }

        private void OnItemSelectionChanged(object sender, EventArgs e)
        {
            // pageSize takes the first selected index only when the list holds more than one item.
            // With a single item, it keeps its previous value.
            if (fileList.SelectedIndices.Count != 0)
            {
                if (fileList.Items.Count > 1)
                {
                    pageSize = fileList.SelectedIndices[0];
                }
            }
        }

        /// <summary>
        /// An ordinary least-squares fit built from running sums. For x = {1,2,3} and y = {2,4,6}:
        /// the sums are 6, 12, 14 (Σx²) and 28 (Σxy), the denominator is 3·14 − 36 = 6, the
        /// intercept is 0, the slope is 2 and r² is 1. yVal must have at least xVal.Length entries.
        /// </summary>
        public static void ComputeLinearRegression(double[] xVal, double[] yVal, out double r2Value, out double interceptCcoeff, out double slopeCoeff)
        {
            double xsum = 0, ysum = 0, xxsum = 0, yysum = 0, xysum = 0;

            int n = xVal.Length;
            for (int i = 0; i < n; i++)
            {
                double x = xVal[i];
                double y = yVal[i];

                xsum += x;
                ysum += y;
                xxsum += x * x;
                yysum += y * y;
                xysum += x * y;
            }
            interceptCcoeff = (ysum * xxsum - xsum * xysum) / (n * xxsum - Math.Pow(xsum, 2));
            slopeCoeff = (n * xysum - xsum * ysum) / (n * xxsum - Math.Pow(xsum, 2));
            // r is the Pearson correlation computed from the same sums, and r2Value is its square.
            // Equal x values or equal y values make a zero denominator.
            double rr = (n * xysum - xsum * ysum) / (Math.Sqrt(n * xxsum - Math.Pow(xsum, 2)) * Math.Sqrt(n * yysum - Math.Pow(ysum, 2)));
            r2Value = rr * rr;
        }

        private void OnModeChanged(object sender, EventArgs e)
        {
            // Switching mode is allowed only after all three IW fields are filled. Either branch
            // unbinds the grid and disables import, so results must be recalculated.
            if (SignatureEdit.Text != "" && headerEdit.Text != "" && RevisionEdit.Text != "")
            {
                if (regionCombo.SelectedIndex == 1)
                {
                    DetailGrid.DataSource = null;
                    DetailGrid.Refresh();
                    UseFullPages = true;
                    importButton.Enabled = false;
                    coordinates = null;
                    // Records that a full-pages run was selected. Nothing in this handler sets it
                    // back to 0.
                    fullPagesSelected = 1;
                }
                else
                {
                    DetailGrid.DataSource = null;
                    DetailGrid.Refresh();
                    UseFullPages = false;
                    importButton.Enabled = false;
                    // After a full-pages run fullPagesSelected is 1, so switching back discards the old
                    // averages. With fullPagesSelected 0 they are kept.
                    if (fullPagesSelected != 0)
                    {
                        coordinates = null;
                    }
                }
            }
            else
            {
                MessageBox.Show("Please enter the IW values! You can only select this option after the IW processing results.",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The handler is detached while the selection is forced back to 0. Otherwise this
                // change would re-enter OnModeChanged and could show the warning again.
                regionCombo.SelectedIndexChanged -= new System.EventHandler(OnModeChanged);
                regionCombo.SelectedIndex = 0;
                regionCombo.SelectedIndexChanged += new System.EventHandler(OnModeChanged);
            }
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click unbinds the results. Because the grid is then unbound, the next
            // recalculation skips clearing the previous values.
            DetailGrid.DataSource = null;
        }

    }
}
