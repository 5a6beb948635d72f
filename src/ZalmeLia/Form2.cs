/*
 * Computes, for each test point in a points table, a normalised surface modulus from the drop rows
 * linked to it, then derives an equivalent CBR, a compliance verdict against a minimum modulus,
 * and a rolling mean, all written back into that table and shown in a grid. The constructor and
 * Form2_Load fill the inputs from the passed strings and saved settings. calculateModulus_Click_1
 * runs each point through calcSurfMod (a mean of per-drop moduli, or a LeastSquares line) and then
 * MovingAverage. Most other handlers empty the results grid and disable applyButton, so any
 * changed setting needs a fresh calculation. When GPS is flagged, each point also becomes a map
 * callout.
 */
namespace ZalmeLia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraMap;
    using LogicNP.CryptoLicensing;
    using ZalmeLia.Properties;
    using static ZalmeLia.Form1;


    /// <summary>
    /// Represents a form for analyzing Light Weight Deflectometer (RALVITRA) data.
    /// </summary>
    public partial class Form2 : XtraForm
    {
        DataSet dsPts;
        DataTable dt;
        DataTable dtDrops;
        DataRow parentRow;
        /// <summary>
        /// Child drop rows of the point being calculated. calculateModulus_Click_1 sets this just
        /// before each calcSurfMod call, and calcSurfMod reads this field rather than its
        /// parameter.
        /// </summary>
        DataRow[] childRows;
        DataRelation relDropsPerPoint;
        /// <summary>
        /// Point count from the last calculation. The next calculation uses it to clear old results
        /// before recounting.
        /// </summary>
        int noPoints;
        /// <summary>
        /// When true, the corrected modulus (normalised modulus times the factor text) decides
        /// compliance, CBR and the rolling mean in place of the normalised one.
        /// </summary>
        bool fwdCorrelation;
        /// <summary>
        /// One entry per point, in row order, with 0 for a point that has no modulus. The positions
        /// must match the table rows, because the means are written back by index.
        /// </summary>
        List<double> normSurfModlist = new List<double>();
        List<double> adjustedSurfModlist = new List<double>();
        /// <summary>
        /// Result of calcSurfMod for the current point. An empty string means no usable modulus.
        /// </summary>
        string normalisedSurfaceModulus;
        /// <summary>
        /// The minimum a point's modulus must reach to be marked Compliant. It is 0 when the
        /// minimum box reads "na".
        /// </summary>
        int minimumModulus;
        double cbrValue;
        double[] movingAverageData;
        /// <summary>
        /// Position of a selected drop within the current point's child rows.
        /// </summary>
        int initVal;
        double rsquared;
        double yintercept;
        double slope;
        CryptoLicense lic;
        /// <summary>
        /// Filled once per point row by updateGPS. Its count sizes the map items and picks the map
        /// centre.
        /// </summary>
        ArrayList pt = new ArrayList();
        /// <summary>
        /// Set to 1 the first time correlation is switched on. Switching it off later only clears
        /// movingAverageData once this is set.
        /// </summary>
        int recreateTable = 0;
        int listViewSelectedindex;
        bool includeRemark = false;
        bool userChoiceUKASlogo = false;
        bool userChoiceDisplayChainage = false;
        bool userChoiceTemperatures = false;
        bool userRadius = false;
        string ralvitraSerialValue;
        string airTempRALVITRA;
        string surfTempRALVITRA;
        string weatherRALVITRA;
        string pavementDescription;
        string radius;

        /// <summary>
        /// Keeps the tables and header strings for later handlers. It needs a "RALVITRAPoints"
        /// table, a "RALVITRADrops" table and a "parent2Child" relation, and at least one point
        /// row, because dt.Rows[0] is read below.
        /// </summary>
        public Form2(DataSet dsPoints, string directory, string fileName, CryptoLicense license, string radius, string poissonsRatio,
            string ralvitraSerial, string pavementDescription, string airTemperature, string surfaceTemperature, string weather, int gpsRecorded)
        {
            InitializeComponent();

            dsPts = dsPoints;
            dt = dsPts.Tables["RALVITRAPoints"];
            dtDrops = dsPts.Tables["RALVITRADrops"];
            lic = license;
            this.radius = radius;
            ralvitraSerialValue = ralvitraSerial;
            this.pavementDescription = pavementDescription;
            airTempRALVITRA = airTemperature;
            surfTempRALVITRA = surfaceTemperature;
            weatherRALVITRA = weather;

            // The raw drops grid binds straight to the drops table, so edits there, such as the
            // Plot Data flag, go into the rows that calcSurfMod reads.
            dataGridView1.DataSource = dtDrops;

            // The drop numbers of the first point fill the manual drop list.
            foreach (DataRow drop in dt.Rows[0].GetChildRows(dsPts.Relations["parent2Child"]))
            {
                selectDropCombobox.Properties.Items.Add(drop["Drop"]);
            }

            // gpsRecorded must equal 1 for map callouts to be added. Any other value only fills
            // pt.
            updateGPS(gpsRecorded);
        }

        /// <summary>
        /// Predicate for FindAll in MovingAverage. It marks the values that count as missing
        /// points.
        /// </summary>
        private static bool LessThanorEqualtoZero(double value)
        {
            return value <= 0;
        }

        /// <summary>
        /// Averages each run of frameSize positive values and skips values of zero or less, which
        /// stand for points without a modulus. Each window starts at the next positive value, so a
        /// skipped value makes that window reach further along the list. If there are not enough
        /// positive values for one window, a single 0 is returned.
        /// </summary>
        private static double[] MovingAverage(int frameSize, List<double> data)
        {
            double currentSum = 0;
            // Counts the zero-or-negative entries so that the number of windows depends only on
            // the positive values.
            List<double> zeroResults = data.FindAll(LessThanorEqualtoZero);
            int zeroCount = zeroResults.Count;
            int zeroValues = 0;
            int start = 0;

            // Windows = positive values − frameSize + 1. Trace with data [100, 0, 120, 140, 160]
            // and frameSize 2: 4 positives give 3 windows, and the results are (100+120)/2=110,
            // (120+140)/2=130 and (140+160)/2=150.
            int arrayLength = (data.Count - zeroCount - frameSize) + 1;
            double[] results;

            if (arrayLength >= 1)
            {
                results = new double[data.Count - zeroCount - frameSize + 1];

                // The loop runs once per window; start is the raw position of that window's first
                // positive value.
                for (var listindex = 0; listindex <= data.Count - zeroCount - frameSize; listindex++)
                {
                    int indexes = 0;
                    // Moves start forward past missing values so that each window begins on a real
                    // modulus.
                    while (data[start] <= 0)
                        start++;
                    int totalIndex = start;

                    // Keeps collecting until frameSize positive values are summed. In the trace,
                    // the first window steps over the 0 at index 1 and takes 120 from index 2.
                    while (indexes < frameSize)
                    {
                        if (data[totalIndex] <= 0)
                        {
                            zeroValues++;
                            totalIndex++;
                            if (totalIndex > data.Count)
                            {
                                break;
                            }

                            continue;
                        }

                        currentSum += data[totalIndex];
                        indexes += 1;
                        totalIndex += 1;
                    }

                    // The divisor is always frameSize, not the raw span of the window, so skipped
                    // zeros do not lower the mean.
                    results[listindex] = currentSum / frameSize;
                    currentSum = 0;
                    // The next window starts one raw position later. The skip loop at the top then
                    // moves it onto the next positive value.
                    start++;

                    if (totalIndex > data.Count)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Too few positive values for one window. The caller still writes this single 0
                // into a row.
                results = new double[1];
                results[0] = 0;
            }

            return results;

        }

        /// <summary>
        /// Recalculates every point from the current drop selection, settings and correlation
        /// choice, rebinds the results grid, and, for an evaluation licence, blocks copying. The
        /// order matters: rows first, then lists, then moving means.
        /// </summary>
        private void calculateModulus_Click_1(object sender, EventArgs e)
        {
            // A non-null source means an earlier result is on show. Old values are cleared, and
            // the lists are emptied so they hold exactly one entry per point again. Without this,
            // appended entries would shift the moving average against the rows.
            if (dataGridView2.DataSource != null)
            {
                dataGridView2.DataSource = null;

                for (var i = 0; i < noPoints; i++)
                {
                    dt.Rows[i]["Normalised Surface Modulus"] = DBNull.Value;
                    dt.Rows[i]["Mean Surface Modulus"] = DBNull.Value;
                    dt.Rows[i]["Equivalent CBR"] = DBNull.Value;
                    if (fwdCorrelation)
                    {
                        dt.Rows[i]["Corrected Surface Modulus"] = DBNull.Value;
                    }
                }
                normSurfModlist.Clear();
                adjustedSurfModlist.Clear();
            }


            noPoints = dsPts.Tables["RALVITRAPoints"].Rows.Count;

            for (int i = 0; i < noPoints; i++)
            {
                // Stores the point's drops in the childRows field, which calcSurfMod reads.
                childRows = dt.Rows[i].GetChildRows(dsPts.Relations["parent2Child"]);

                normalisedSurfaceModulus = calcSurfMod(childRows);

                // "na" sets the minimum to 0, so any computed modulus passes. Text outside the
                // Int16 range, or text that is not a number, throws in Convert.ToInt16.
                if (minModulus.Text == "na")
                {
                    minimumModulus = 0;
                }
                else
                {
                    if (minModulus.Text != "")
                    {
                        minimumModulus = Convert.ToInt16(minModulus.Text);
                    }
                    else
                    {
                        // Returning here leaves the rows processed so far updated and the later
                        // rows unchanged.
                        MessageBox.Show("Please enter values into the Min and Mean surface modulus textboxes!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // No usable modulus for this point, so its derived columns are blanked and it is
                // marked Non-compliant.
                if (normalisedSurfaceModulus == "")
                {
                    dt.Rows[i]["Normalised Surface Modulus"] = DBNull.Value;
                    dt.Rows[i]["Equivalent CBR"] = DBNull.Value;
                    dt.Rows[i]["Data Compliance"] = "Non-compliant";
                    if (fwdCorrelation)
                    {
                        dt.Rows[i]["Corrected Surface Modulus"] = DBNull.Value;
                        dt.Rows[i]["Data Compliance"] = "Non-compliant";
                    }
                }
                else
                {
                    dt.Rows[i]["Normalised Surface Modulus"] = Convert.ToDouble(normalisedSurfaceModulus);
                    // CBR = (modulus / 17.6)^(1/0.64). Trace: a modulus of 50 gives 2.841^1.5625 ≈
                    // 5.1, and 17.6 gives exactly 1. Any modulus above about 335 reaches the cap
                    // of 100.
                    cbrValue = Math.Pow(((Convert.ToDouble(normalisedSurfaceModulus) / 17.6)), (1 / 0.64));
                    if (cbrValue >= 100)
                    {
                        cbrValue = 100;
                        dt.Rows[i]["Equivalent CBR"] = Math.Round(cbrValue, 1);
                    }
                    else
                    {
                        dt.Rows[i]["Equivalent CBR"] = Math.Round(cbrValue, 1);
                    }

                    // calculate adjusted surface modulus 
                    if (fwdCorrelation)
                    {
                        // The corrected modulus is the normalised one times the factor text, and
                        // the CBR is recomputed from it and overwrites the value above. Trace: 50
                        // × 1.2 = 60 gives a CBR of about 6.8, and compliance is then judged on
                        // 60.
                        var adjustedValue = Convert.ToDouble(normalisedSurfaceModulus) * (Convert.ToDouble(fwdAdjustmentFactor.Text));
                        cbrValue = Math.Pow((adjustedValue / 17.6), (1 / 0.64));

                        if (cbrValue >= 100)
                        {
                            cbrValue = 100;
                            dt.Rows[i]["Equivalent CBR"] = Math.Round(cbrValue, 1);
                        }
                        else
                        {
                            dt.Rows[i]["Equivalent CBR"] = Math.Round(cbrValue, 1);
                        }
                        dt.Rows[i]["Corrected Surface Modulus"] = Math.Round(adjustedValue, 0);
                        if (adjustedValue >= minimumModulus)
                        {
                            dt.Rows[i]["Data Compliance"] = "Compliant";
                        }
                        else
                        {
                            dt.Rows[i]["Data Compliance"] = "Non-compliant";
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(normalisedSurfaceModulus) >= minimumModulus)
                        {
                            dt.Rows[i]["Data Compliance"] = "Compliant";
                        }
                        else
                        {
                            dt.Rows[i]["Data Compliance"] = "Non-compliant";
                        }
                    }
                }
                if (dt.Rows[i]["Normalised Surface Modulus"] == DBNull.Value)
                {
                    normSurfModlist.Add(Convert.ToDouble(null)); // missing value is added as zero and ignored by the moving average
                }
                else
                {
                    normSurfModlist.Add(Convert.ToDouble(dt.Rows[i]["Normalised Surface Modulus"]));
                }

                // Read even when correlation is off, so the points table must always have a
                // "Corrected Surface Modulus" column.
                if (dt.Rows[i]["Corrected Surface Modulus"] == DBNull.Value)
                {
                    adjustedSurfModlist.Add(Convert.ToDouble(null)); // missing value is added as zero and ignored by the moving average
                }
                else
                {
                    adjustedSurfModlist.Add(Convert.ToDouble(dt.Rows[i]["Corrected Surface Modulus"]));
                }
            }

            // Window size for the rolling mean, in points.
            var rollAvgVal = Convert.ToInt16(movingAverageCount.Text); // set the point size for calculating the moving average 

            // Compares all points, including missing ones, with the window size. If there are
            // fewer positive values than the window, MovingAverage returns its single 0, and that
            // 0 lands in row rollAvgVal − 1.
            if (normSurfModlist.Count >= rollAvgVal)
            {
                if (fwdCorrelation)
                {
                    movingAverageData = MovingAverage(Convert.ToInt16(movingAverageCount.Text), adjustedSurfModlist);
                }
                else
                {
                    movingAverageData = MovingAverage(Convert.ToInt16(movingAverageCount.Text), normSurfModlist);
                }

                // Each mean is written to the last row of its window when nothing is skipped. When
                // that row has no modulus, the next row gets the mean instead.
                for (int i = 0; i < movingAverageData.Length; i++)
                {
                    // Trace with a window of 3: mean 0 goes to row index 2, or to row 3 if row 2
                    // has no modulus. The mean moves at most one row forward.
                    var obj = dt.Rows[i + rollAvgVal - 1]["Normalised Surface Modulus"];
                    if (obj == DBNull.Value)
                    {
                        dt.Rows[i + rollAvgVal]["Mean Surface Modulus"] = Math.Round(movingAverageData[i], 0);
                    }
                    else
                    {
                        dt.Rows[i + rollAvgVal - 1]["Mean Surface Modulus"] = Math.Round(movingAverageData[i], 0);
                    }
                }
            }
            // Rebinds to the updated points table, then hides identifier, remark and location
            // columns that the analysis view does not show.
            dataGridView2.DataSource = dt;

            dataGridView2.Columns["PointID"].Visible = false;
            dataGridView2.Columns["Remarks"].Visible = false;
            dataGridView2.Columns["Longitude"].Visible = false;
            dataGridView2.Columns["Latitude"].Visible = false;
            dataGridView2.Columns["Altitude [m]"].Visible = false;
            dataGridView2.Columns["Chainage [m]"].Visible = false;

            if (fwdCorrelation == false)
            {
                dataGridView2.Columns["Corrected Surface Modulus"].Visible = false;
            }


            applyUserHeading.Enabled = false;

            // Update the progressBar1
            var dropRowCount = dtDrops.Rows.Count;
            progressBar1.Properties.Minimum = 0;
            progressBar1.Properties.Maximum = dropRowCount - 1;

            for (var i = 0; i < dropRowCount; i++)
            {

                progressBar1.Increment(i);
                progressBar1.Update();
            }


            // Relabels the button once a result exists, since a later click clears and redoes
            // every row.
            calculateModulus.Text = "Re-Calculate Normalised \r\n Surface Modulus";
            applyButton.Enabled = true;
            calculationLabel.Visible = true;

            // ValidationKey comes from Form1 through the static using. For an evaluation licence,
            // copying from the results grid is turned off.
            lic.ValidationKey = ValidationKey;
            if (lic.IsEvaluationLicense())
            {
                dataGridView2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                dataGridView2.MultiSelect = false;// to stop copy past function via keyboard
            }

            ralvitraHELP2.Visible = true;

        }

        /// <summary>
        /// When attached as a grid's DataError handler, this empty body stops the grid from showing
        /// its default error dialog for bad cell data.
        /// </summary>
        private void datGridView3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Calculates the normalised surface modulus based on the provided child rows.
        /// </summary>
        /// <param name="childrows">The child rows data.</param>
        /// <returns>The normalised surface modulus as a string.</returns>
        private string calcSurfMod(DataRow[] childrows)
        {
            int totalRows = childRows.Length - 1;
            ArrayList arrayList = new ArrayList();
            double normalisedSurfaceModulus;

            string surfaceResult = "";
            int rowIndex = 0;

            double plateRadius = 0;
            double poissons = 0;
            double targetDeflection = 0;
            double appliedStress = 0;
            double peakDeflection = 0;
            double targetStress = 0;
            double NormalisedElasticModulusSum = 0;
            plateRadius = 0; poissons = 0;

            // Gathers the positions, within childRows, of drops whose "Plot Data" text equals
            // true.ToString(), which is "True". Only these drops take part in either method.
            foreach (DataRow r in childRows)
            {
                if (r["Plot Data"].ToString() == true.ToString())
                {
                    arrayList.Add(rowIndex);
                    rowIndex++;
                }
                else
                {
                    rowIndex++;
                }
            }

            //using mean average
            if (calcMethodcomboBox.SelectedIndex == 0) // selected default criteria for calculation of surface modulus
            {
                if (arrayList.Count == 0) // no drops selected
                {
                    return surfaceResult = "";
                }
                if (arrayList.Count == 1) // only one drop selected
                {
                    initVal = Convert.ToInt16(arrayList[0]);
                    // The deflection is scaled linearly to the target stress, and the modulus is
                    // then taken at that stress.
                    appliedStress = Convert.ToDouble(childRows[initVal]["Applied Stress [kPa]"]);
                    peakDeflection = Convert.ToDouble(childRows[initVal]["Peak Deflection [microns]"]);
                    plateRadius = Convert.ToDouble(childRows[initVal]["Plate Radius"]);
                    poissons = Convert.ToDouble(childRows[initVal]["Poissons Ratio"]);
                    targetStress = Convert.ToDouble(targetStressCombo.SelectedItem);
                    // Because targetDeflection grows with targetStress, the target stress cancels
                    // out and the modulus equals 2(1−ν²)·radius·applied/peak. Trace: ν 0.35,
                    // radius 150, applied 100, peak 300 gives 1.755 × 150 × 100 / 300 = 87.75,
                    // returned as "88".
                    targetDeflection = (peakDeflection / appliedStress) * targetStress;

                    //normalised
                    normalisedSurfaceModulus = 2 * (1 - Math.Pow(poissons, 2)) * plateRadius * targetStress / targetDeflection;
                    return surfaceResult = (Math.Round(normalisedSurfaceModulus)).ToString();
                }
                if (arrayList.Count >= 2) // multiple drops selected
                {
                    for (int i = 0; i < arrayList.Count; i++)
                    {
                        initVal = Convert.ToInt16(arrayList[i]);
                        appliedStress = Convert.ToDouble(childRows[initVal]["Applied Stress [kPa]"]);
                        peakDeflection = Convert.ToDouble(childRows[initVal]["Peak Deflection [microns]"]);
                        plateRadius = Convert.ToDouble(childRows[initVal]["Plate Radius"]);
                        poissons = Convert.ToDouble(childRows[initVal]["Poissons Ratio"]);
                        targetStress = Convert.ToDouble(targetStressCombo.SelectedItem);
                       targetDeflection = (peakDeflection / appliedStress) * targetStress; 

                        //normalised
                        normalisedSurfaceModulus = 2 * (1 - Math.Pow(poissons, 2)) * plateRadius * targetStress / targetDeflection;

                        NormalisedElasticModulusSum = NormalisedElasticModulusSum + normalisedSurfaceModulus;
                    }
                    // Plain mean of the per-drop moduli. Trace: drops giving 88 and 92 return
                    // "90".
                    normalisedSurfaceModulus = NormalisedElasticModulusSum / arrayList.Count;

                    // A negative mean, or NaN from a 0/0 such as zero stress and zero deflection,
                    // is treated as no result.
                    if (normalisedSurfaceModulus < 0 || double.IsNaN(normalisedSurfaceModulus))
                    {
                        return surfaceResult = "";
                    }
                    return surfaceResult = (Math.Round(normalisedSurfaceModulus)).ToString();
                }
            }
            else // using linear regression
            {
                // x is the applied stress and y is each drop's stored surface modulus. The fitted
                // line is evaluated at the chosen target stress.
                List<double> xVals = new List<double>();
                List<double> yVals = new List<double>();



                for (int i = 0; i < arrayList.Count; i++)
                {
                    xVals.Add(Convert.ToDouble(childRows[Convert.ToInt16(arrayList[i])]["Applied Stress [kPa]"]));
                    yVals.Add(Convert.ToDouble(childRows[Convert.ToInt16(arrayList[i])]["Surface Modulus [MPa]"]));
                }
                double[] xArray = xVals.ToArray();
                double[] yArray = yVals.ToArray();

                // With fewer than two selected drops, or with equal stresses, the denominators are
                // zero and the result is NaN. That is caught below and returned as an empty
                // string.
                LeastSquares(xArray, yArray, out rsquared, out yintercept, out slope);

                normalisedSurfaceModulus = (slope * Convert.ToDouble(targetStressCombo.SelectedItem)) + yintercept;

                if (normalisedSurfaceModulus < 0 || Double.IsNaN(normalisedSurfaceModulus))
                {
                    return surfaceResult = "";
                }
                return surfaceResult = (Math.Round(normalisedSurfaceModulus)).ToString();
            }
            arrayList.Clear();
            return surfaceResult;
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            dataGridView1.Refresh();
        }

        private void photoCheckbox_CheckedChanged_1(object sender, EventArgs e)
        {
            // A checked box is only kept if photographs are already in listView1. Otherwise the
            // box unticks itself after the warning.
            if (photoCheckbox.Checked == true)
            {
                if (listView1.Items.Count == 0)
                {
                    MessageBox.Show("No Photographs have been loaded into the program", "RALVITRAAnalyer - Photograph Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    photoCheckbox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Switching calculation method shows all tabs and empties the results grid. applyButton
        /// stays disabled until the next calculation.
        /// </summary>
        private void calcMethodcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //clear the RALVITRA grid table
            dataGridView2.DataSource = null;
            photoCheckbox.Enabled = true;
            summaryCheckbox.Enabled = true;
            locationCheckbox.Enabled = false;
            xtraTabPage2.Text = "Data Analysis";
            xtraTabPage3.Text = "Photographs";
            xtraTabPage4.Text = "Front Cover Details";
            xtraTabPage5.Text = "Map";
            xtraTabPage2.PageVisible = true;
            xtraTabPage3.PageVisible = true;
            xtraTabPage4.PageVisible = true;
            xtraTabPage5.PageVisible = true;

            dataGridView2.DataSource = new object[0];
            applyButton.Enabled = false;
            helpLabel1.Visible = true;
            panelControl1.Enabled = true;
            panelControl2.Enabled = true;
        }


        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (listView1.SelectedIndices.Count == 0)
            {

            }
            else
            {
                // The stored index only changes when more than one photo is listed. With a single
                // photo it keeps its earlier value.
                if (listView1.Items.Count > 1)
                {
                    listViewSelectedindex = listView1.SelectedIndices[0];
                }
            }

        }


        #region statistics calculations
        /// <summary>
        /// Calculates the least squares regression for the given data points.
        /// </summary>
        /// <param name="xVals">The x-values of the data points.</param>
        /// <param name="yVals">The y-values of the data points.</param>
        /// <param name="rsquared">The calculated r-squared value.</param>
        /// <param name="yintercept">The calculated y-intercept value.</param>
        /// <param name="slope">The calculated slope value.</param>
        public static void LeastSquares(double[] xVals, double[] yVals,
                                out double rsquared, out double yintercept,
                                out double slope)
        {
            double sumOfX = 0;
            double sumOfY = 0;
            double sumOfXSq = 0;
            double sumOfYSq = 0;
            double sumCodeviates = 0;

            // The count comes from xVals alone, so yVals must have at least as many entries.
            int count = xVals.Length;

            for (int i = 0; i < count; i++)
            {
                var x = xVals[i];
                var y = yVals[i];
                sumOfX += x;
                sumOfY += y;
                sumOfXSq += x * x;
                sumOfYSq += y * y;
                sumCodeviates += x * y;
            }
            yintercept = ((sumOfY * sumOfXSq) - (sumOfX * sumCodeviates)) /
                         ((count * sumOfXSq) - Math.Pow(sumOfX, 2));
            slope = ((count * sumCodeviates) - (sumOfX * sumOfY)) /
                    ((count * sumOfXSq) - Math.Pow(sumOfX, 2));

            // calculate correlation coefficient 
            double CorrCoeff = ((count * sumCodeviates) - (sumOfX * sumOfY)) / ((Math.Sqrt(count * sumOfXSq - Math.Pow(sumOfX, 2))) * Math.Sqrt(count * sumOfYSq - Math.Pow(sumOfY, 2)));

            // calculate r-squared  
            rsquared = CorrCoeff * CorrCoeff;
        }

   
        /// <summary>
        /// Switching correlation on needs a factor, a serial number and a calibration date. Either
        /// way the results grid is emptied and applyButton disabled until a recalculation.
        /// </summary>
        private void FWDCorrelatedCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
       

            if (fwdAdjustmentFactor.Text != "" && ralvitraSerialNoTxt.Text != "" && ralvitraLastCalibrationTxt.Text != "")
            {
                if (FWDCorrelatedCombo.SelectedIndex == 1) //Yes
                {
                    dataGridView2.DataSource = null;
                    dataGridView2.Refresh();

                    fwdCorrelation = true; ;
                    dataGridView2.DataSource = new object[0];
                    applyButton.Enabled = false;
                    // Drops the old rolling means, because they were computed from the other
                    // modulus list.
                    movingAverageData = default;
                    recreateTable = 1;
                }
                else //No
                {
                    dataGridView2.DataSource = null;
                    dataGridView2.Refresh();


                    fwdCorrelation = false;
                    dataGridView2.DataSource = new object[0];
                    applyButton.Enabled = false;
                    if (recreateTable != 0)
                    {
                        movingAverageData = default;
                    }
                }

            }
            else
            {
                MessageBox.Show("Please enter Correlation information into the USER Settings to enable correction of the RALVITRA data", "ZalmeLia - Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The handler is detached while the index is reset, so the reset does not run this
                // method again and repeat the warning.
                FWDCorrelatedCombo.SelectedIndexChanged -= FWDCorrelatedCombo_SelectedIndexChanged;
                FWDCorrelatedCombo.SelectedIndex = 0;
                FWDCorrelatedCombo.SelectedIndexChanged += FWDCorrelatedCombo_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Clicking drop cells, such as the Plot Data tick, can change which drops count, so the
        /// old results are cleared.
        /// </summary>
        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView2.DataSource = null;
            dataGridView2.DataSource = new object[0];
        }
        #endregion



        /// <summary>
        /// Fills the form from the constructor strings and saved settings. A new report number is
        /// generated first.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            generateNumButn_Click(sender, e);

            ralvitraSerialNoTxt.Text = ralvitraSerialValue;
            airTemperatureTxt.Text = airTempRALVITRA;
            surfaceTemperatureTxt.Text = surfTempRALVITRA;
            weatherTxt.Text = weatherRALVITRA;
            layerDescriptionTxt.Text = pavementDescription;
            plateRadiusTxt.Text = radius;
            
            testingStandardCombo.SelectedIndex = 0;
            testMethodCombobox.SelectedIndex = 0;
            addressTxtbox.Text = Settings.Default.CompanyAddress;



            if (Settings.Default.ReportNumLabel != "")
            {
                reportNumLabel.Text = Settings.Default.ReportNumLabel;
            }
            if (Settings.Default.FrontCoverInfo != "")
            {
                frontCoverText.Text = Settings.Default.FrontCoverInfo;
            }
            if (Settings.Default.CompanyLogo != "" && File.Exists(Settings.Default.CompanyLogo))
            {
                // A moved or deleted logo file is skipped. The file stays locked while the image
                // is in use.
                pictureBox1.Image = new Bitmap(Settings.Default.CompanyLogo);
            }
            if (Settings.Default.UKASlogo != "" && File.Exists(Settings.Default.UKASlogo))
            {
                ukasPictureBox.Image = new Bitmap(Settings.Default.UKASlogo);
                addUKASCheckbox.Visible = true;
            }
            if (Settings.Default.minModulus != "")
            {
                minModulus.Text = Settings.Default.minModulus;
            }
            // A saved mean modulus also switches the criteria choice to its second option.
            if (Settings.Default.meanModulus != "")
            {
                meanModulus.Text = Settings.Default.meanModulus;
                criteriaRadioGroup.SelectedIndex = 1;
            }

            // ralvitra correlation settings . 
            if (Settings.Default.ralvitraCorrelationInfo == null) { }
            else
            {
                var correlationDeviceCount = Settings.Default.ralvitraCorrelationInfo.Rows.Count;
                if (correlationDeviceCount > 0)
                {
                    dataGridView3.DataSource = Settings.Default.ralvitraCorrelationInfo; // correlation info

                    // Serials are added in table row order, so a combobox index equals a row index
                    // in the correlation table. ralvitraDeviceComboBox_SelectedIndexChanged and
                    // dataGridView3_CellMouseClick both rely on this.
                    for (var index = 1; index <= correlationDeviceCount; index++)
                    {
                        ralvitraDeviceComboBox.Properties.Items.Add(Settings.Default.ralvitraCorrelationInfo.Rows[index - 1]["RALVITRASerialNo"].ToString());
                    }
                    // The first device row supplies the default correlation details.
                    var instrument = 0;
                    fwdAdjustmentFactor.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[instrument]["RALVITRACorrelationFactor"]);
                    ralvitraSerialNoTxt.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[instrument]["RALVITRASerialNo"]);
                    ralvitraLastCalibrationTxt.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[instrument]["LastCalibrationDate"]);
                    calCertFileDir.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[instrument]["CalbrationCertificateDirectory"]);
                    corrCertFileDir.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[instrument]["CorrelationCertificateDirectory"]);
                    
                    dataGridView3.Columns["CorrID"].Visible = false;
                }
                dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                // This runs whenever the correlation table exists, even with no rows. If the index
                // changes, FWDCorrelatedCombo_SelectedIndexChanged runs, and it warns and reverts
                // to 0 when the factor, serial or calibration box is empty.
                FWDCorrelatedCombo.SelectedIndex = 1;
                
            }

            if (Settings.Default.includeCertReport)
            {
                includeOriginalCertChkbox.Checked = true;
            }
            else { includeOriginalCertChkbox.Checked = false; }

            if (Settings.Default.RALVITRAOperators == null) { }
            else// RALVITRA Operators descriptions
            {
                var ralvitraOperatorCount = Settings.Default.RALVITRAOperators.Rows.Count;
                if (ralvitraOperatorCount > 0)
                {
                    // Operator names are appended in table order. Nothing here clears earlier
                    // entries.
                    for (var index = 1; index <= ralvitraOperatorCount; index++)
                    {
                        operatorCombox.Properties.Items.Add(Settings.Default.RALVITRAOperators.Rows[index - 1]["OperatorName"].ToString());
                    }
                }
            } // RALVITRA Operators descriptions
            if (Settings.Default.TestingStandardData == null) { }
            else // Testing Standards
            {
                var count = Settings.Default.TestingStandardData.Rows.Count;

                if (count > 0)
                {
                    // The designer's standard list is replaced only when saved standards exist.
                    // The same applies to test methods below.
                    testingStandardCombo.Properties.Items.Clear();
                    for (var index = 1; index <= count; index++)
                    {
                        testingStandardCombo.Properties.Items.Add(Settings.Default.TestingStandardData.Rows[index - 1]["StandardName"].ToString());
                    }
                }
            } // Testing Standards
            if (Settings.Default.TestMethodData == null) { }
            else // Testing Methods
            {
                var count = Settings.Default.TestMethodData.Rows.Count;

                if (count > 0)
                {
                    testMethodCombobox.Properties.Items.Clear();
                    for (var index = 1; index <= count; index++)
                    {
                        testMethodCombobox.Properties.Items.Add(Settings.Default.TestMethodData.Rows[index - 1]["MethodName"].ToString());
                    }
                }
            } // Testing Methods





        }



        private void updateGPS(int gpsDataDetected)
        {

            // pt gets one entry per point row, in row order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                pt.Add(dt.Rows[i]["Point"]);
            }

            openStreetMapDataProviderFrm2.TileUriTemplate = "https://tile.tracestrack.com/_/{1}/{2}/{3}.png?key=YOUR_TRACESTRACK_API_KEY";





            if (gpsDataDetected == 1)
            {
                MapItemStorage storage = new MapItemStorage();
                MapItem[] items = GetRALVITRAPoints();
                storage.Items.AddRange(items);

                vectorItemsLayer1.Data = storage;
                mapControl1.ZoomLevel = 19;
                // Centres on the middle row. For example, 7 points centre on row index 3, and 1
                // point on row 0.
                mapControl1.CenterPoint = new GeoPoint(Convert.ToDouble(dt.Rows[(pt.Count / 2)]["Latitude"]), Convert.ToDouble(dt.Rows[pt.Count / 2]["Longitude"]));

            }
        }

        /// <summary>
        /// Builds one callout per point row, labelled Pt1, Pt2 and so on by row position rather
        /// than by the Point column. Latitude and longitude must convert to double.
        /// </summary>
        private MapItem[] GetRALVITRAPoints()
        {
            MapItem[] result = new MapItem[pt.Count];
            for (int i = 0; i < pt.Count; i++)
            {
                result[i] = new MapCallout { Text = "Pt" + (i + 1), Location = new GeoPoint(Convert.ToDouble(dt.Rows[i]["Latitude"]), Convert.ToDouble(dt.Rows[i]["Longitude"])) };
            }
            return result;
        }

        /// <summary>
        /// Any change to the factor text turns correlation on and invalidates shown results until a
        /// recalculation.
        /// </summary>
        private void fwdAdjustmentFactor_TextChanged(object sender, EventArgs e)
        {
            dataGridView2.DataSource = null;
            fwdAdjustmentFactor.Visible = true;
            
            fwdCorrelation = true;
            dataGridView2.DataSource = new object[0];
            applyButton.Enabled = false;
            
        }

        private void remarksCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 copies each point's Remarks into USER Comments. Any other index blanks every
            // comment.
            if (remarksCombo.SelectedIndex == 1)
            {
                includeRemark = true;
                for (int i = 0; i < dsPts.Tables["RALVITRAPoints"].Rows.Count; i++)
                {
                    dt.Rows[i]["USER Comments"] = dt.Rows[i]["Remarks"].ToString();
                }


            }
            else
            {
                includeRemark = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["USER Comments"] = "";
                }
            }
        }

        private void testingStandardCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen standard in the application settings object, where other forms can
            // read it.
            ZalmeLia.Properties.Settings.Default.TestingStandard = testingStandardCombo.SelectedItem.ToString();
        }


        private void includeCBRCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches tick summaryCheckbox, so any change to this box leaves the summary
            // included.
            if (summaryCheckbox.Checked == false)
            {

                summaryCheckbox.Checked = true;
            }
            else
            {
                summaryCheckbox.Checked = true;
            }
        }

        private void frontCoverText_Click(object sender, EventArgs e)
        {

        }

        private void loadCorreValue_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Correlation files (*.cof)|*.cof|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            // Only the first line of the chosen file is read, and it becomes the factor text. This
            // matches the single line that saveCorrelationValue_Click writes.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader streamReader = new StreamReader(openFileDialog1.FileName);
                fwdAdjustmentFactor.Text = streamReader.ReadLine();
                streamReader.Close();
            }
        }

        private void saveCorrelationValue_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Correlation files (*.cof)|*.cof|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter streamWriter = new StreamWriter(saveFileDialog1.FileName))
                {

                    // Writes the factor text as one line, so loadCorreValue_Click can read it
                    // back.
                    streamWriter.WriteLine(fwdAdjustmentFactor.Text);
                    streamWriter.Close();
                }
            }
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }



        private void ralvitraDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox index is used as the row index into the correlation table. This works
            // because Form2_Load added the serials in row order.
            int lastInstrument = ralvitraDeviceComboBox.SelectedIndex;
            fwdAdjustmentFactor.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[lastInstrument]["RALVITRACorrelationFactor"]);
            ralvitraSerialNoTxt.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[lastInstrument]["RALVITRASerialNo"]);
            ralvitraLastCalibrationTxt.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[lastInstrument]["LastCalibrationDate"]);
            calCertFileDir.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[lastInstrument]["CalbrationCertificateDirectory"]);
            corrCertFileDir.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[lastInstrument]["CorrelationCertificateDirectory"]);
        }

        private void FWDCorrelatedCombo_Click(object sender, EventArgs e)
        {
            dataGridView1.Refresh();
        }

        private void dataGridView3_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The bound check ignores the header row (index −1) and any grid row that has no
            // matching combobox entry.
            if (e.RowIndex >= 0 && e.RowIndex < ralvitraDeviceComboBox.Properties.Items.Count)
            {
                // Changing the selection also runs ralvitraDeviceComboBox_SelectedIndexChanged,
                // which fills all five device fields. The two lines below then set the factor and
                // serial again from the same row.
                ralvitraDeviceComboBox.SelectedIndex = e.RowIndex;
                fwdAdjustmentFactor.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[e.RowIndex]["RALVITRACorrelationFactor"]);
                ralvitraSerialNoTxt.Text = Convert.ToString(Settings.Default.ralvitraCorrelationInfo.Rows[e.RowIndex]["RALVITRASerialNo"]);
            }
        }

        private void labelControl24_Click(object sender, EventArgs e)
        {

        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void loadUKASLogo_Click(object sender, EventArgs e)
        {
            // Any failure, whether in the dialog or in reading the image, is replaced by an
            // ApplicationException with a fixed message.
            try
            {
                OpenFileDialog filedialog = new OpenFileDialog();
                filedialog.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";

                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    // The checkbox only appears once a logo image exists, either from settings in
                    // Form2_Load or from here.
                    ukasPictureBox.Image = new Bitmap(filedialog.FileName);
                    addUKASCheckbox.Visible = true;
                }
            }
            catch
            {
                throw new ApplicationException("Failed to load image");
            }
        }

        private void addUKASCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (addUKASCheckbox.Checked == true)
            {
                userChoiceUKASlogo = true;
            }
            else { userChoiceUKASlogo = false; }
        }

        private void toggleChainagePoint_Toggled(object sender, EventArgs e)
        {
            if (toggleChainagePoint.IsOn)
            {
                userChoiceDisplayChainage = false; // if false display the point location
            }
            else
            {
                userChoiceDisplayChainage = true; // if true display the chainage value
            }
        }

        private void openStreetMapDataProvider1_WebRequest(object sender, MapWebRequestEventArgs e)
        {

            // Every tile request made by the map provider carries the referer and user agent taken
            // from settings.
            e.Referer = Settings.Default.referer;
            e.UserAgent = Settings.Default.userAgent;

        }

        private void generateNumButn_Click(object sender, EventArgs e)
        {
           

            Random random = new Random();
      

            int min = 0;
            // The upper bound is 10^digits, and Random.Next excludes it. For example, 4 digits
            // gives 0–9999. Numbers are not zero-padded, so 42 can appear with 4 digits.
            int max = (int)Math.Pow(10, Convert.ToInt32(numericUpDown1.Value));

            randNumTxt.Text = random.Next(min, max).ToString();

            // The saved alphanumeric part goes before the number only when the setting is exactly
            // "Prefix". Any other value puts it after.
            if (Settings.Default.ReportNumSuffixPrefix == "Prefix")
            {
                reportNumTxt.Text = Settings.Default.ReportAlphaNum + randNumTxt.Text;
            }
            else
            {
                reportNumTxt.Text = randNumTxt.Text + Settings.Default.ReportAlphaNum;
            }
        }

        private void labelControl28_Click(object sender, EventArgs e)
        {

        }

        private void addTestingButn_Click(object sender, EventArgs e)
        {

        }
    }
}
