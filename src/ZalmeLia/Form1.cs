/*
 * Main ribbon window for loading, charting and reporting test data. The constructor sets up splash
 * and wait screens, forces TLS 1.2, carries user settings forward when no per-user config file
 * exists, and builds a dataset of points, drops and history tables in which each drop is linked to
 * its point. Report generation walks that link to flag recent drops for plotting, then hands the
 * dataset and several form fields to a report window. Chart helpers bind DevExpress series to the
 * history and drops tables, and one of them also lines up the Y axes so zero sits at a common
 * height. A static parser turns degree-minute-second text into signed decimal degrees.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Configuration;
using LogicNP.CryptoLicensing;
using System.Text;
using System.Data.SQLite;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Security.Cryptography;
using System.Linq;
using Newtonsoft.Json;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraMap;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;

namespace ZalmeLia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Point hitPoint = Point.Empty;
        ArrayList pt = new ArrayList();
        ArrayList ptChk = new ArrayList();
        ArrayList dropChk = new ArrayList();
        int gpsRecorded = 0;
        int restartVal = 0;
        DataTable dtSessions = new DataTable("RALVITRASessions");
        ArrayList dropIDValue = new ArrayList();
        ArrayList sessionName = new ArrayList();
        ArrayList sessionID = new ArrayList();
        ArrayList opIDValue = new ArrayList();
        /// <summary>
        /// Fixed at 60 entries; the array does not grow.
        /// </summary>
        int[] userSelectedSessions = new int[60];
        int updateButCheck = 0;
        int chkSamples = 0;
        int previouslwdSamples = 0;
        int currentlwdSamples = 0;
        ArrayList sampleErrorsLocation = new ArrayList();
        double sampFrq = 4000;

        int defaultPrimaNoSamples = 599;

        /// <summary>
        /// Shows the overall license status, then every per-status exception message, using the
        /// form caption as the box title.
        /// </summary>
        private void ShowLicenseInvalidMessage(CryptoLicense license)
        {
            MessageBox.Show(
                "Invalid license. Status: " + license.Status.ToString() + "\n\n" + this.GetAllStatusExceptionsAsString(license),
                this.Text
            );
        }

        /// <summary>
        /// Returns one "Status: message" line for each LicenseStatus value that carries an
        /// exception, or an empty string when none do.
        /// </summary>
        private string GetAllStatusExceptionsAsString(CryptoLicense license)
        {
            // Note that one license status can have an exception. 
            // This function checks all of them.

            LicenseStatus[] statuses = (LicenseStatus[])Enum.GetValues(typeof(LicenseStatus));

            StringBuilder sb = new StringBuilder();
            foreach (LicenseStatus status in statuses)
            {
                Exception ex = license.GetStatusException(status);
                if (ex != null)
                {
                    // The separator goes only between entries, so the result has no leading or
                    // trailing newline.
                    if (sb.Length > 0) sb.Append("\n");
                    sb.Append(status.ToString());
                    sb.Append(": ");
                    sb.Append(ex.Message);
                }
            }

            return sb.ToString();
        }
        
        public Form1()
        {
            // SplashScreenManager
            SplashScreenManager spl = new SplashScreenManager(this, typeof(RALVITRASplashScreen), true, true);
            spl.ClosingDelay = 500;

            //WaitForm
            splashScreenManager2 = new SplashScreenManager(this, typeof(WaitForm2), true, true);
            splashScreenManager2.ClosingDelay = 500;

            // This sets the protocol for ServicePointManager across the whole process, so it
            // applies to every later web request the app makes, not just this form's.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // Controls such as loadingLabel, the grids and the scroll bar exist only after this
            // call, so the steps below must stay after it.
            InitializeComponent();

            string localUserApplicationDataPath = System.Configuration.ConfigurationManager.OpenExeConfiguration
                              (ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

            if(!File.Exists(localUserApplicationDataPath))
            {
                // Need to update user settings if it's a new version
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.Reload();
                // Saving writes the per-user file, so the upgrade branch is skipped on the next
                // start with the same config path.
                Properties.Settings.Default.Save();
            }

            loadingLabel.Visible = false;
            hScrollBar1.Enabled = false;

            // Create new DataStructure object
            col1 = new createDataStructure();

            dsPoints = col1.dsPoints; // Assign new obj to dataset
            PrimaryKeyColumns = new DataColumn[1];

            tablesCol = dsPoints.Tables;
            dt = tablesCol["RALVITRAPoints"];
            dtDrops = tablesCol["RALVITRADrops"];
            dtHistory = tablesCol["RALVITRAHistory"];
            dt.PrimaryKey = PrimaryKeyColumns;
            
            PrimaryKeyColumns[0] = dt.Columns["DropID"];

            parentColumn = dsPoints.Tables["RALVITRAPoints"].Columns["PointID"];
            childColumn = dsPoints.Tables["RALVITRADrops"].Columns["PointID"];
            // The relation links each drop to its test point through PointID. By default, adding
            // it also creates a unique constraint on RALVITRAPoints.PointID and a foreign key on
            // RALVITRADrops.
            relation = new DataRelation("parent2Child", parentColumn, childColumn);
            // Adding the relation through the child table also registers it in dsPoints.Relations,
            // which is where generateReport_Click looks it up by the name "parent2Child".
            dsPoints.Tables["RALVITRADrops"].ParentRelations.Add(relation);
            dataGridView1.DataSource = dt;
            dataGridView2.DataSource = dtDrops;

            // Both ID columns are Int16, so an ID above 32767 cannot be stored in them.
            dtSessions.Columns.Add("SessionID", Type.GetType("System.Int16"));
            dtSessions.Columns.Add("RALVITRASessionID", Type.GetType("System.Int16"));
            dtSessions.Columns.Add("Name", Type.GetType("System.String"));
        }


        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void aboutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Cancelling the dialog leaves the previous directory in place; the text box value is
        /// later passed to Form2 as the report directory.
        /// </summary>
        private void currentDir_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                currentDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        double radius;
        double area;
        double appliedStress;
        double force;
        double surModulus;
        double peakDefl;
        double poissRatio;
        int linecount;
        int previousPt;
        public DateTime currentLicenceDate;
        public int daysRemainingLicence = 0;

        public const string ValidationKey = "AMAAMADrT6FA4b6Uxl6QeJZfdngznjNvy++GxQ0+V53wZ406cPczky/LYP9DqtojmwRngZUDAAEAAQ==";
        private CryptoLicense license;
        String localMachineCode;

        string checkLicenceLocalMachineCode;
        string licenceStatusInfo;
        XmlTextReader reader;

        IWorkbook workbook;

        DataSet dsPoints;
        System.Data.DataTable dt;
        System.Data.DataTable dtDrops;
        System.Data.DataTable dtHistory;
        createDataStructure col1;
        DataColumn[] PrimaryKeyColumns;
        DataTableCollection tablesCol;
        DataColumn parentColumn;
        DataColumn childColumn;
        DataRelation relation;
        DataRow parentRow;
        DataRow[] childRows;
        DataRelation relDropsPerPoint;
        double offsetValue;
        FileInfo newFile;
        private LinkLabel copyrightLabel;

        SQLiteConnection sqliteConnection;
        SQLiteCommand sqlite_cmd;
        SQLiteDataReader sqQuery;
        SQLiteDataReader sqQuery2;
        string pavDescrip;

        /// <summary>
        /// Builds the report from the shared dataset, so changes to the Plot Data flags made here
        /// are still in dsPoints after the report window closes.
        /// </summary>
        private void generateReport_Click(object sender, EventArgs e)
        {
            // Before creating report set plot booleans to true for each drop = to point.
            DataTableCollection tablesCol = dsPoints.Tables;
            System.Data.DataTable pointsTable = tablesCol["RALVITRAPoints"];
            System.Data.DataTable dropsTable = tablesCol["RALVITRADrops"];

            for (int i = 0; i < pointsTable.Rows.Count; i++)
            {
                parentRow = pointsTable.Rows[i];
                relDropsPerPoint = dsPoints.Relations["parent2Child"];
                childRows = parentRow.GetChildRows(relDropsPerPoint);
                // length is the index of the last drop, so the branches mark the final one, two or
                // three drops: with 5 drops length is 4 and rows 2, 3 and 4 are set; with 2 drops
                // rows 0 and 1; with 1 drop only row 0. Flags already true on earlier drops are
                // not cleared.
                int length = childRows.Length - 1;

                // PLOT ONLY 2, 3 or 4 drops
                if (length < 0)
                {

                }
                else if (length == 0)
                {
                    childRows[0]["Plot Data"] = true;
                }
                else if (length == 1)
                {
                    for (int j = length - 1; j <= length; j++)
                    {
                        childRows[j]["Plot Data"] = true;
                    }
                }
                else
                {
                    for (int j = length - 2; j <= length; j++)
                    {
                        childRows[j]["Plot Data"] = true;
                    }
                }
            }
            // END
            
            
            Form2 GenReport = new Form2(
                dsPoints, 
                currentDirectory.Text, 
                ralvitraFilename.Text, 
                license,
                radius.ToString(),
                this.poissRatio.ToString(),
                this.ralvitraSerialNoTxt.Text,
                this.pavementDescription.Text,
                this.airTemperature.Text,
                this.surfaceTempTxt.Text,
                this.weatherTxt.Text,
                this.gpsRecorded);
            // ShowDialog blocks until the report window closes; radius and Poisson's ratio were
            // turned into text with the current culture.
            GenReport.ShowDialog();
        }

        /// <summary>
        /// Returns the smallest argument, for example FindMin(3, -1, 2) gives -1; an empty array
        /// also throws ArgumentNullException, and a NaN value makes the result NaN because Math.Min
        /// passes NaN through.
        /// </summary>
        private static double FindMin(params double[] values)
        {

            if (values == null || values.Length == 0) throw new ArgumentNullException("values");


            double globalMin = Double.MaxValue;


            for (int i = 0; i < values.Length; i++)
            {
                globalMin = Math.Min(globalMin, values[i]);
            }


            return globalMin;
        }

        // FUNCTION TO REMOVE ALL DATA
        private void RemoveData(ChartControl chart) {
            // Wrapping the clear in BeginInit and EndInit batches the changes, so the chart
            // updates once rather than once per series.
            chart.BeginInit();
            foreach (Series series in chart.Series) {
                series.Points.Clear();
            }
            chart.EndInit();
        }


        /// <summary>
        /// dropval is zero-based while the history columns are numbered from one: dropval 0 binds
        /// "Load Drop 1" and "Deflection Drop 1" against "Time [ms]".
        /// </summary>
        private void createChart(int dropval, DataSet dsPoints)
        {
            XYDiagram xyl = chartControl1.Diagram as XYDiagram;
            
           Series line = chartControl1.Series["Force"];
           line.DataSource = dsPoints.Tables["RALVITRAHistory"];
           line.ArgumentScaleType = ScaleType.Numerical;
           line.ArgumentDataMember = "Time [ms]";
           line.ValueScaleType = ScaleType.Numerical;
           // AddRange appends to the existing value members rather than replacing them.
           line.ValueDataMembers.AddRange(new string[] { "Load Drop " + (dropval + 1).ToString() });

           Series line1 = chartControl1.Series["Deflection"];
           line1.DataSource = dsPoints.Tables["RALVITRAHistory"];
           line1.ArgumentScaleType = ScaleType.Numerical;
           line1.ArgumentDataMember = "Time [ms]";
           line1.ValueScaleType = ScaleType.Numerical;
           line1.ValueDataMembers.AddRange(new string[] { "Deflection Drop " + (dropval + 1).ToString()  });

           // Alignment runs after both series are bound, since it reads and resets the axis
           // ranges.
           AlignYAxesAtZero();

                   // Turning off zooming and scrolling keeps the ranges that AlignYAxesAtZero just
                   // fixed.
                   xyl.EnableAxisXZooming = false;
                   xyl.EnableAxisYZooming = false;
                   xyl.EnableAxisXScrolling = false;
                   xyl.EnableAxisYScrolling = false;
                   xyl.ScrollingOptions.UseKeyboard = false;
                   xyl.ScrollingOptions.UseMouse = false;
                   xyl.ScrollingOptions.UseScrollBars = false;

        }



        /// <summary>
        /// Does nothing unless the chart has at least one secondary Y axis.
        /// </summary>
        private void AlignYAxesAtZero()
        {
            XYDiagram diagram = chartControl1.Diagram as XYDiagram;
            if (diagram == null || diagram.SecondaryAxesY.Count == 0)
                return;

            // Retrieve the list of axes aligned at Zero
            List<AxisYBase> axes = new List<AxisYBase>() { diagram.AxisY }; // primary Y-axis
            foreach (SecondaryAxisY axis in diagram.SecondaryAxesY)
                axes.Add(axis);

            foreach (AxisYBase axis in axes)
            {
                // Secondary axes get a fixed range of -1 to 9; the primary axis keeps an automatic
                // range.
                if (axis.Name != "Primary AxisY")
                {
                    axis.WholeRange.MinValue = -1;
                    axis.WholeRange.MaxValue = 9;
                
                }
                else
                    axis.WholeRange.Auto = true;
            }

            // search an axis with min closest to 0 amongst axes with positive min values
            AxisYBase posAxis = null;
            double min = 0;
            bool isPositive = true, isNegative = true, isZero = true;
            foreach (AxisYBase axis in axes)
            {
                double axisMin = (double)axis.WholeRange.MinValue;
                double axisMax = (double)axis.WholeRange.MaxValue;
                double range = Math.Abs(axisMin) + Math.Abs(axisMax);
                // relZero is the share of the axis span above zero: -1 to 9 spans 10, so relZero
                // is 9 / 10 = 0.9.
                double relZero = Math.Abs(axisMax / range);
                double absDiff1 = Math.Abs(0.5 - relZero);
                double absDiff2 = Math.Abs(0.5 - min);
                // An axis is chosen as the reference when its relZero is at least as close to 0.5
                // as the current choice; min starts at 0, so the first axis compares against a
                // distance of 0.5.
                if (Math.Min(absDiff1, absDiff2) == absDiff1)
                {
                    posAxis = axis;
                    min = relZero;
                }

                isPositive &= (axisMin == 0.0);
                isNegative &= (axisMax == 0.0);
                isZero &= (axisMin == 0.0 || axisMax == 0.0);
            }
            //Now adjust each axis so that its range when added to posAxis's range
            //will produce the specified range - relative Zero:
            //relative zero now = d:0.5:
            foreach (AxisYBase axis in axes)
            {
                // if all mins are equal to 0, process it within the next loop
                if (isPositive | isNegative)
                    break;
                double axisMin = (double)axis.WholeRange.MinValue;
                double axisMax = (double)axis.WholeRange.MaxValue;
                // When every axis touches zero at one end, each is mirrored so zero sits in the
                // middle, for example 0 to 8 becomes -8 to 8.
                if (isZero)
                {
                    if (axisMin == 0.0)
                        axis.WholeRange.MinValue = -axisMax;
                    else
                        axis.WholeRange.MaxValue = -axisMin;

                }
                else if (axis != posAxis)
                {
                    double range = Math.Abs(axisMin) + Math.Abs(axisMax);
                    double relZero = Math.Abs(axisMax / range);
                    if (relZero < min)
                    {
                        // Raises the max so this axis gets the reference's relZero: with reference
                        // 0.8 and this axis at -4 to 4, max becomes 4 / 0.2 * 0.8 = 16, and 16 /
                        // 20 = 0.8.
                        axis.WholeRange.MaxValue = (Math.Abs(axisMin) / (1 - min)) * min;
                    }
                    else
                    {
                        // Lowers the min instead: with reference 0.8 and an axis of -1 to 9, min
                        // becomes -(9 / 0.8) * 0.2 = -2.25, and 9 / 11.25 = 0.8.
                        axis.WholeRange.MinValue = -((Math.Abs(axisMax) / min)) * (1 - min);
                    }
                }
                // Without this the axis would go back to an automatic range and lose the
                // alignment.
                axis.WholeRange.Auto = false;
            }
        }
        
        /// <summary>
        /// Plots one point per given drop row, applied stress on X and surface modulus on Y.
        /// </summary>
        private void createChart2(DataRow[] childRows, DataSet dsPoints) 
        {
            Series line = chartControl2.Series["Surface Modulus"];
            line.DataSource = dsPoints.Tables["RALVITRADrops"];
            line.ArgumentScaleType = ScaleType.Numerical;

            // Clear all points at the start:
            line.Points.Clear();            

            foreach( var childRow in childRows ) { 
				line.ValueScaleType = ScaleType.Numerical;
				line.Points.Add(new SeriesPoint(childRow["Applied Stress [kPa]"], childRow["Surface Modulus [MPa]"]));
			}
        }

        /// <summary>
        /// Plots load against deflection for one drop; as in createChart, dropval 0 selects the
        /// columns numbered 1, and AddRange appends to any value members already present.
        /// </summary>
        private void createChart3(int dropval, DataSet dsPoints)
        {
            Series line = chartControl3.Series["Energy"];
            line.DataSource = dsPoints.Tables["RALVITRAHistory"];
            line.ArgumentScaleType = ScaleType.Numerical;
            line.ArgumentDataMember = "Deflection Drop " + (dropval + 1).ToString();
            line.ValueScaleType = ScaleType.Numerical;
            line.ValueDataMembers.AddRange(new string[] { "Load Drop " + (dropval + 1).ToString() });
        }

        //-----------------------------------------------------------
        // LAT/LONG CONVERTION TO DECIMAL DEGREES
        static Regex Parser = RalvitraFileParser.LatLonParser;

        public static double ParseLatLonValue(string value)
        {
            // A quoted CSV field such as "51°30'36""N" has its outer quotes removed and doubled
            // quotes collapsed, giving 51°30'36"N.
            if (value.StartsWith("\"") && value.EndsWith("\"")) // This handles the "CSV formatting" of location strings
            {
                value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");
            }

            // The shared regex is expected to supply the named groups deg, min and sec, plus an
            // optional pos group for the hemisphere letter.
            Match match = Parser.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    "Lat/long value of '{0}' is not recognised", value));
            }

            // Seconds take a dot or a comma as the decimal mark, whatever the machine's regional
            // settings.
            double degrees = Double.Parse(match.Groups["deg"].Value);
            // Unlike seconds, degrees and minutes are parsed with the current culture.
            double minutes = Double.Parse(match.Groups["min"].Value);
            double seconds = Double.Parse(match.Groups["sec"].Value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

            // Example: 51 degrees, 30 minutes and 36 seconds give 51 + 0.5 + 0.01 = 51.51. Minutes
            // and seconds take the sign of the degrees, so -51 30 36 gives -51.51.
            double sign = match.Groups["deg"].Value.StartsWith("-") ? -1.0 : 1.0;
            double decimalValue = degrees + sign * ((minutes / 60.0) + (seconds / 3600));

            // An S or W hemisphere letter negates the result; any other letter leaves it
            // unchanged.
            if (match.Groups["pos"].Value.Length > 0)
            {
                char hemisphere = match.Groups["pos"].Value[0];
                decimalValue = (hemisphere == 'S' || hemisphere == 'W') ? (-decimalValue) : (decimalValue);
            }
            return decimalValue;
        }
    }
}
