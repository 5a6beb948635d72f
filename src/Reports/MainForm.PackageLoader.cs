/*
 * Loads an impact-test package that the user picks into the report's DataSet, then refreshes the
 * grids, charts, map and combo boxes from it. If a file was already open, the handler first
 * rebuilds the tables and the AINPUTS-to-BIMPACTS relation. It then reads metadata through
 * ImpactPackageLoader and walks its SystemComponents array twice in the same order. The first walk
 * adds one AINPUTS row per point and one BIMPACTS row per LWSparams entry. The second fills
 * CIMPACTSD's LOADn/DISPn columns from the loader's ImpactSets, so column n belongs to the impact
 * row whose ID is n-1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Pelrenor.PrjzLibrary;
using Newtonsoft.Json.Linq;

namespace Reports
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// The two debugger attributes make the debugger step over this handler by default, so
        /// breakpoints inside it are needed to trace a load.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void OnOpenFileClicked(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "JSON시험포맷(*.json)|*.json|모든파일 (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            DialogResult dialogResult = openFileDialog.ShowDialog();
            // Cancelling the dialog leaves every table, control and the window title as they were.
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // A non-empty file name means an earlier load filled the tables, so a fresh
            // ReportDataSet is created and its table fields, key and relation are set up again.
            if (this.fileNameEdit.Text.Length > 0)
            {
                this.SearchButton.Enabled = false;
                this.dataSet.Clear();
                this.LocationList.Clear();
                this.PublicChart.DataSource = null;
                this.Chart.DataSource = null;
                this.VectorLayer.Data = null;
                this.Store = new ReportDataSet();
                this.dataSet = this.Store.Data;
                this.PrimaryKeyColumns = new DataColumn[1];
                this.tables = this.dataSet.Tables;
                this.Locations = this.tables["AINPUTS"];
                this.childTable = this.tables["BIMPACTS"];
                this.ItemTable = this.tables["CIMPACTSD"];
                // ID is the primary key of AINPUTS, while the parent-child link below uses CID,
                // which the first walk numbers from 1.
                this.PrimaryKeyColumns[0] = this.Locations.Columns["ID"];
                this.Locations.PrimaryKey = this.PrimaryKeyColumns;
                this.PageKeyColumn = this.dataSet.Tables["AINPUTS"].Columns["CID"];
                this.SectionKeyColumn = this.dataSet.Tables["BIMPACTS"].Columns["CID"];
                // The relation named IMPACTS ties each BIMPACTS row to the AINPUTS row with the
                // same CID; it is looked up again by name after loading to pick the first
                // location's impacts.
                this.PageSectionRelation = new DataRelation("IMPACTS", this.PageKeyColumn, this.SectionKeyColumn);
                this.dataSet.Tables["BIMPACTS"].ParentRelations.Add(this.PageSectionRelation);
            }
            this.ColumnComboBox.Properties.Items.Clear();
            this.RowComboBox.Properties.Items.Clear();
            if (dialogResult == DialogResult.OK)
            {
                this.SplashManager.ShowWaitForm();
                this.HorizontalScrollBar.Enabled = true;
                StreamReader streamReader = new StreamReader(openFileDialog.FileName);
                this.DataFile = new FileInfo(openFileDialog.FileName);
                this.DateTextBox.Text = this.DataFile.DirectoryName;
                this.fileNameEdit.Text = this.DataFile.Name;
                this.StatusLabel.Visible = true;
                // The reader is opened only to read the file length, which becomes the progress
                // bar maximum.
                long length = streamReader.BaseStream.Length;
                streamReader.Dispose();
                this.ProgressBar.Properties.Step = 1;
                this.ProgressBar.Properties.PercentView = true;
                this.ProgressBar.Properties.Maximum = (int)length;
                this.ProgressBar.Properties.Minimum = 0;
                // Korean culture fixes the number format of XPOS and YPOS, which are stored as
                // text with two decimals.
                CultureInfo cultureInfo = new CultureInfo("ko-KR");
                this.DataGrid.DataSource = this.Locations;
                this.SectionGrid.DataSource = this.childTable;
                this.LinesRead = 0;
                ImpactPackageLoader loader = new ImpactPackageLoader();
                bool isZip = loader.LoadArchive(this.DataFile.FullName);
                string model = loader.GetMetadataValue<string>("MyData", "Model");
                string zone = loader.GetMetadataValue<string>("Store echo", "ADSampleRate");
                string myData = loader.GetMetadataValue<string>("MyData", "MyData");
                string startDt = loader.GetMetadataValue<string>("MyData", "StartDt");
                string date = loader.GetMetadataValue<DateTime>("MyData", "SDTIME").ToString();
                double totalAdPoints = loader.GetMetadataValue<double>("MeasuredData", "TotalADPoints");
                JArray components = loader.Metadata["SystemComponents"] as JArray;
                // impactIndex counts impacts across all points and becomes each BIMPACTS ID;
                // locationId numbers points from 1 and becomes their CID.
                short impactIndex = 0;
                short locationId = 1;
                using (IEnumerator<JToken> componentEnumerator = components.GetEnumerator())
                {
                    while (componentEnumerator.MoveNext())
                    {
                        JToken component = componentEnumerator.Current;
                        JToken digit = component["Digit"];
                        JArray points = component["Points"] as JArray;
                        using (IEnumerator<JToken> pointEnumerator = points.GetEnumerator())
                        {
                            while (pointEnumerator.MoveNext())
                            {
                                JToken point = pointEnumerator.Current;
                                JToken pointHeader = point["CASEID"];
                                // Each point becomes one location row whose name comes from its
                                // component's Digit and whose CASEID is listed in RowComboBox and
                                // LocationList in load order.
                                DataRow location = this.Locations.NewRow();
                                location["CID"] = locationId;
                                locationId += 1;
                                location["CASEID"] = pointHeader["ChID"].Value<int>();
                                location["NAME"] = digit["DN"].Value<string>();
                                location["TAG"] = pointHeader["ChTag"].Value<string>();
                                location["XPOS"] = pointHeader["XPOS"].Value<double>().ToString("0.00", cultureInfo);
                                location["YPOS"] = pointHeader["YPOS"].Value<double>().ToString("0.00", cultureInfo);
                                location["FAILXPOS"] = "NA";
                                location["FAILYPOS"] = "NA";
                                this.Locations.Rows.Add(location);
                                // The flag is set once any point exists and is later handed to
                                // LoadMap.
                                this.MapDataFlag = 1;
                                this.RowComboBox.Properties.Items.Add(location["CASEID"]);
                                this.LocationList.Add(location["CASEID"]);
                                JArray parameters = point["LWSparams"] as JArray;
                                using (IEnumerator<JToken> parameterEnumerator = parameters.GetEnumerator())
                                {
                                    while (parameterEnumerator.MoveNext())
                                    {
                                        JToken parameter = parameterEnumerator.Current;
                                        DataRow impact = this.childTable.NewRow();
                                        impact["ID"] = impactIndex;
                                        impact["CASEID"] = parameter["ChID"].Value<short>();
                                        impact["CID"] = location["CID"];
                                        impact["STATUS"] = 0;
                                        impact["ALARMLEVEL"] = 0;
                                        impact["FIXEDREDUCEDLW"] = totalAdPoints;
                                        impact["SDTIME"] = pointHeader["SDTIME"].Value<DateTime>().ToShortDateString();
                                        impact["STIME"] = pointHeader["SDTIME"].Value<DateTime>().ToShortTimeString();
                                        // RPZONE is first blanked and then overwritten with the
                                        // metadata value read into zone.
                                        impact["RPZONE"] = string.Empty;
                                        impact["DISTANCE"] = parameter["Dist"].Value<double>() * 1000.0;
                                        // FIXEDDIST is half of ElecUnit times 1000 and is the same
                                        // for every impact in the file.
                                        impact["FIXEDDIST"] = loader.GetMetadataValue<double>("MeasuredData", "ElecUnit") / 2.0 * 1000.0;
                                        impact["AMPLITUDE"] = Math.Round(parameter["Amp"].Value<double>() * 0.001, 2);
                                        // LWINDEX is the rounded amplitude divided by FIXEDDIST
                                        // twice and by pi, scaled by one million; with FIXEDDIST
                                        // 50 and AMPLITUDE 5 it is 5 / 2500 / 3.1416 * 1e6 =
                                        // 636.6, stored as 637.
                                        impact["LWINDEX"] = Math.Round((double)impact["AMPLITUDE"] / (double)impact["FIXEDDIST"] / (double)impact["FIXEDDIST"] / Math.PI * 1000000.0, 0);
                                        // TUBELOSS and STRETCH scale their raw values by one
                                        // million and keep whole numbers only.
                                        impact["TUBELOSS"] = Math.Round(parameter["Loss"].Value<double>() * 1000000.0, 0);
                                        impact["STRETCH"] = Math.Round(parameter["Strch"].Value<double>() * 1000000.0, 0);
                                        impact["RPZONE"] = zone;
                                        this.childTable.Rows.Add(impact);
                                        impactIndex += 1;
                                    }
                                }
                            }
                        }
                    }
                }
                int preTrigger = loader.GetMetadataValue<int>("MeasuredData", "PreTrigger");
                double sampleRate = loader.GetMetadataValue<double>("MeasuredData", "SWPSampleRate");
                // After the first walk impactIndex equals the total impact count N, so
                // LOAD1..LOADN and DISP1..DISPN are added as double columns.
                for (int i = 1; i <= impactIndex; i++)
                {
                    this.ItemTable.Columns.Add("LOAD" + i.ToString(), Type.GetType("System.Double"));
                    this.ItemTable.Columns.Add("DISP" + i.ToString(), Type.GetType("System.Double"));
                }
                // CIMPACTSD gets one row per pre-trigger sample; TIME is the sample index over
                // SWPSampleRate times 1000, so index 5 at rate 10000 gives 0.5.
                for (int j = 0; j < preTrigger; j++)
                {
                    DataRow timeRow = this.ItemTable.NewRow();
                    timeRow["TIME"] = j / sampleRate * 1000.0;
                    this.ItemTable.Rows.Add(timeRow);
                }
                // The counter restarts so that the second walk rebuilds the same 1-based column
                // numbers in the order the first walk created impacts.
                impactIndex = 0;
                using (IEnumerator<JToken> componentEnumerator = components.GetEnumerator())
                {
                    while (componentEnumerator.MoveNext())
                    {
                        JToken component = componentEnumerator.Current;
                        JArray points = component["Points"] as JArray;
                        using (IEnumerator<JToken> pointEnumerator = points.GetEnumerator())
                        {
                            while (pointEnumerator.MoveNext())
                            {
                                JToken point = pointEnumerator.Current;
                                // The point's Tag is read as hexadecimal text, so "1A" selects
                                // impact set 26.
                                long key = long.Parse(point["CASEID"]["Tag"].Value<string>(), NumberStyles.HexNumber);
                                ImpactSetData impactSet = loader.ImpactSets[key];
                                // Each point adds as many column pairs here as the first pass read
                                // LWSparams entries for it.
                                for (int k = 0; k < (point["LWSparams"] as JArray).Count; k++)
                                {
                                    impactIndex += 1;
                                    for (int l = 0; l < preTrigger; l++)
                                    {
                                        DataRow row = this.ItemTable.Rows[l];
                                        // Load samples are scaled by 0.001 and only the first
                                        // displacement channel is used, scaled by one million, for
                                        // each of the pre-trigger rows.
                                        row["LOAD" + impactIndex.ToString()] = impactSet.ImpactDatas[k].Load[l] * 0.001;
                                        row["DISP" + impactIndex.ToString()] = impactSet.ImpactDatas[k].Displacement[0][l] * 1000000.0;
                                    }
                                }
                            }
                        }
                    }
                }
                // The wait form stays up through both walks and closes before the controls are
                // primed.
                this.SplashManager.CloseWaitForm();
                int count = this.dataSet.Tables["BIMPACTS"].Rows.Count;
                this.HorizontalScrollBar.Value = 0;
                // The scroll bar has one position per impact row, from 0 to count-1.
                this.HorizontalScrollBar.Maximum = count - 1;
                this.StartTextBox.Text = count.ToString();
                // The first location is shown initially; Rows[0] requires the package to hold at
                // least one point.
                this.CurrentRow = this.dataSet.Tables["AINPUTS"].Rows[0];
                this.SectionItemRelation = this.dataSet.Relations["IMPACTS"];
                // SelectedRows holds the first location's BIMPACTS rows, found through the IMPACTS
                // relation; they feed the charts and the column combo box.
                this.SelectedRows = this.CurrentRow.GetChildRows(this.SectionItemRelation);
                this.FillSeriesFromRows(this.SelectedRows, this.dataSet);
                this.ConfigureSeries(0, this.dataSet);
                foreach (DataRow childRow in this.SelectedRows)
                {
                    this.ColumnComboBox.Properties.Items.Add(childRow["CASEID"]);
                }
                // OnSelectionChanged is detached so that setting the initial indexes below does
                // not run it before the grids, map and series are ready; it is reattached at the
                // end.
                this.RowComboBox.SelectedIndexChanged -= this.OnSelectionChanged;
                this.ColumnComboBox.SelectedIndexChanged -= this.OnSelectionChanged;
                this.RowComboBox.SelectedIndex = 0;
                int itemCount = this.ColumnComboBox.Properties.Items.Count;
                // No impact rows under the first location triggers a message box, and the second
                // location is selected instead of a first impact.
                if (itemCount == 0)
                {
                    MessageBox.Show("임피던스학습과정이 수행되지 않았습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.RowComboBox.SelectedIndex = 1;
                }
                else
                {
                    this.ColumnComboBox.SelectedIndex = 0;
                }
                this.DataGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                // Key and unused columns are hidden from both grids after their widths are fitted
                // to their cells.
                this.DataGrid.Columns["CID"].Visible = false;
                this.DataGrid.Columns["IMPACTID"].Visible = false;
                this.DataGrid.Columns["FAILXPOS"].Visible = false;
                this.DataGrid.Columns["FAILYPOS"].Visible = false;
                this.DataGrid.Columns["MEASURED"].Visible = false;
                this.SectionGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                this.SectionGrid.Columns["ID"].Visible = false;
                this.SectionGrid.Columns["CID"].Visible = false;
                this.SectionGrid.Columns["IMPACTID"].Visible = false;
                this.PrintButton.Enabled = true;
                this.HelpButton.Enabled = true;
                this.SearchButton.Enabled = true;
                this.ApplyButton.Enabled = true;
                this.LeftScrollPanel.Enabled = true;
                this.HorizontalScrollBar.Enabled = true;
                // Text export stays disabled while an evaluation license is in use.
                if (this.License.IsEvaluationLicense())
                {
                    this.ExportTextButton.Enabled = false;
                }
                else
                {
                    this.ExportTextButton.Enabled = true;
                }
                this.LastTableNumber = 0;
                // Fields are filled from the first location and its first impact, matching the
                // combo selections made above.
                this.PopulateFieldsFromRows(0, 0, this.Locations, this.childTable);
                this.LoadMap(this.MapDataFlag);
                this.BindTwoSeriesAndLockDiagram(0, this.dataSet);
                this.RowComboBox.SelectedIndexChanged += this.OnSelectionChanged;
                this.ColumnComboBox.SelectedIndexChanged += this.OnSelectionChanged;
                // The window title shows the loaded file name followed by the application's name.
                this.Text = this.fileNameEdit.Text + " - RALVITRA 임피던스 분석기";
            }
        }
    }
}
