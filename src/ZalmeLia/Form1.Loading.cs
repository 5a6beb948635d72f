using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using Newtonsoft.Json.Linq;

using DevExpress.XtraMap;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using LogicNP.CryptoLicensing;
using System.ComponentModel;
using Pelrenor.PrjzLibrary;

namespace ZalmeLia {
  public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm {

    /// <summary>
    /// Loads a .dynz project into the points, drops and history tables. Old data is cleared only
    /// when a file name is already shown, so the first load builds on the dataset as it stands.
    /// </summary>
    private void mindynLoadButn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      OpenFileDialog openFileDialog1 = new OpenFileDialog();

      openFileDialog1.Filter = "Project dynz files (*.dynz)|*.dynz|All files (*.*)|*.*";
      openFileDialog1.FilterIndex = 1;
      openFileDialog1.RestoreDirectory = true;
      DialogResult dialogResult = openFileDialog1.ShowDialog();

      if (dialogResult == DialogResult.OK && ralvitraFilename.Text.Length > 0) {

        clearData();
      }

      if (dialogResult == DialogResult.OK) {
        // The selectors are emptied once a file is chosen.
        dropComboBox.Properties.Items.Clear();
        pointComboBox.Properties.Items.Clear();
        splashScreenManager2.ShowWaitForm();
        hScrollBar1.Enabled = true;

        StreamReader streamReader1 = new StreamReader(openFileDialog1.FileName);
        newFile = new FileInfo(openFileDialog1.FileName);
        DirectoryInfo dir = newFile.Directory;

        currentDirectory.Text = newFile.DirectoryName;
        ralvitraFilename.Text = newFile.Name;
        loadingLabel.Visible = true;
        long fileLength = streamReader1.BaseStream.Length;
        streamReader1.Close();

        progressBar1.Properties.Step = 1;
        progressBar1.Properties.PercentView = true;
        // The bar counts bytes of the file, cast to int.
        progressBar1.Properties.Maximum = (int)fileLength;
        progressBar1.Properties.Minimum = 0;

        char[] delimiters = new[] {
          '\t'
        };
        // en-US gives coordinates a dot decimal separator whatever the machine's settings, e.g.
        // 2.35 is stored as "2.350000".
        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");

        dataGridView1.DataSource = dt;
        dataGridView2.DataSource = dtDrops;

        int linenumber = 0;
        int O_counter = 0;
        linecount = 0;

        // Open the dynz file
        DynzFactory dynzFactory = new DynzFactory();
        dynzFactory.LoadFile(newFile.FullName);

        // Let's get the information from the general project tab
        string sCustomer = dynzFactory.GetProperty<string>("Project", "Customer");
        string sProject = dynzFactory.GetProperty<string>("Project", "Project");
        string sSite = dynzFactory.GetProperty<string>("Project", "Site");
        DateTime? dateTime = dynzFactory.GetProperty<DateTime>("Project", "Date");
        string sDate = dateTime.ToString();

        // Let's get the Poisson's ratio
        double cPoisson = dynzFactory.GetProperty<double>("ParamsBearing", "CPoisson");

        // Let's get the field which contain the point and dropset datas
        JArray datasPVs = dynzFactory.JsonData["PVs"] as JArray;

        // Some counters
        short IDrop = 0;        // Number of the drops in the file but ID for the database
        // Points are numbered from 1 and drops from 0; IDrop runs across the whole file, not per
        // point.
        short IPoint = 1;       // Index of the point

        // Let's put the info in the tables
        foreach (JToken jptPV in datasPVs) {
          JToken jptPV_PV = jptPV["PV"];
          JToken jptPV_PF = jptPV["Platform"];
          JArray datasPV_PVs = jptPV["Points"] as JArray;

          foreach (JToken jptPV_PF_PV in datasPV_PVs) {
            JToken jptPV_PF_PV_Point = jptPV_PF_PV["Point"];

            // Now we add a new row
            DataRow datapoint = dt.NewRow();

            // firstly we load the counter
            datapoint["PointID"] = IPoint++;

            // Now we get the information from the file
            datapoint["Point"] = jptPV_PF_PV_Point["Number"].Value<int>();
            datapoint["Pavement Description"] = jptPV_PF["Layer"].Value<string>();
            datapoint["Remarks"] = jptPV_PF_PV_Point["Comment"].Value<string>();
            datapoint["Longitude"] = jptPV_PF_PV_Point["Longitude"].Value<double>().ToString("F6", culture);
            datapoint["Latitude"] = jptPV_PF_PV_Point["Latitude"].Value<double>().ToString("F6", culture);
            
            datapoint["Altitude [m]"] = "0";      // Indicate that this element is not given in the PRJZ file...
            datapoint["Chainage [m]"] = "0";      // Indicate that this element is not given in the PRJZ file...

            // Adding them to the tables
            dt.Rows.Add(datapoint);
            // Set for every point read, then passed to updateGPS below.
            gpsRecorded = 1;

            // look to see if this reading is stored in the combo box
            pointComboBox.Properties.Items.Add(datapoint["Point"]);
            pt.Add(datapoint["Point"]);

            // Let's got through the dropset
            JArray datasPV_PVs_Datas = jptPV_PF_PV["Drops"] as JArray;

            foreach (JToken jptPV_PF_PV_Data in datasPV_PVs_Datas)
            {
              DataRow datadrops = dtDrops.NewRow();

              // Add the link to the parent
              datadrops["DropID"] = IDrop;

              datadrops["Drop"] = jptPV_PF_PV_Data["Number"].Value<short>();

              datadrops["PointID"] = datapoint["PointID"];
              
              datadrops["Temperature"] = 0;
              datadrops["SurfaceTemperature"] = 0;
              
              datadrops["Poissons Ratio"] = cPoisson;

              // Date and time come from the point, so all drops of one point share them.
              datadrops["Date"] = jptPV_PF_PV_Point["Date"].Value<DateTime>().ToShortDateString();
              datadrops["Time"] = jptPV_PF_PV_Point["Date"].Value<DateTime>().ToShortTimeString();
              
              datadrops["RALVITRA SerialNo"] = string.Empty;

              // Specific cases
              datadrops["Pulse Time"] = jptPV_PF_PV_Data["Time pulse"].Value<double>() * 1000;
              // Plate diameter in metres to radius in millimetres, e.g. 0.3 gives 150.
              datadrops["Plate Radius"] = (dynzFactory.GetProperty<double>("ParamsBearing", "DPlate") / 2) * 1000;
              // Newtons to whole kilonewtons, e.g. 7123 N gives 7.
              datadrops["Load [kN]"] = Math.Round(jptPV_PF_PV_Data["Fmax"].Value<double>() * 0.001, 0);
              // Stress = load / (pi r²), with kN and mm scaled to kPa by 1e6. It uses the rounded
              // load: 7 kN on a 150 mm radius gives 99 kPa.
              datadrops["Applied Stress [kPa]"] = Math.Round((double)datadrops["Load [kN]"] / (double)datadrops["Plate Radius"] / (double)datadrops["Plate Radius"] / Math.PI * 1000000, 0);
              // Metres to microns, e.g. 0.000312 m gives 312.
              datadrops["Peak Deflection [microns]"] = Math.Round(jptPV_PF_PV_Data["Umax"].Value<double>() * 1000000, 0);
              // Pascals to megapascals.
              datadrops["Surface Modulus [MPa]"] = Math.Round(jptPV_PF_PV_Data["Modulus"].Value<double>() / 1000000, 0);

              dtDrops.Rows.Add(datadrops);
              IDrop++;              
            }
          }
        }

        // After the first pass IDrop equals the drop count, so the columns run from "Load Drop 1"
        // to "Load Drop Ndrops".
        short Ndrops = IDrop;
        int NbSamples = dynzFactory.GetProperty<int>("ParamsAcqu", "NbSamples");

        double FreqAcqu = dynzFactory.GetProperty<double>("ParamsAcqu", "FreqAcqu");

        // Fill the cells for the history curve display
        for (int i = 1; i <= Ndrops; i++) {
          dtHistory.Columns.Add("Load Drop " + i, Type.GetType("System.Double"));
          dtHistory.Columns.Add("Deflection Drop " + i, Type.GetType("System.Double"));
        }

        // Prepare the datas for the dataHistory
        for (int is1 = 0; is1 < NbSamples; is1++) {
          DataRow datahistory = dtHistory.NewRow();
          // Sample index over the sampling rate in ms, e.g. sample 25 at 10000 Hz gives 2.5 ms.
          datahistory["Time [ms]"] = is1 / FreqAcqu * 1000;
          dtHistory.Rows.Add(datahistory);
        }

        // The second pass must number drops in the same order as the first, so their columns line
        // up. It writes as many drops for each point as the first pass read for that point.
        IDrop = 0;

        // Let's copy the times history
        foreach (JToken jptPV in datasPVs) {
          JArray datasPV_PVs = jptPV["Points"] as JArray;

          foreach (JToken jptPV_PF_PV in datasPV_PVs) {
            // Let's get the key of the ImpactSetData
            long longKey = Int64.Parse(jptPV_PF_PV["Point"]["ID"].Value<string>(), NumberStyles.HexNumber);
            ImpactSetData impactSetData = dynzFactory.PointsHistory[longKey];

            // Normally all the points are taken and without failed drops
            for (int dropIndex = 0; dropIndex < (jptPV_PF_PV["Drops"] as JArray).Count; dropIndex++) {
              IDrop++;
              for (int index = 0; index < NbSamples; index++) {
                DataRow dataRow = dtHistory.Rows[index];
                // Same scaling as the drop table: load to kN, first displacement channel to
                // microns.
                dataRow["Load Drop " + IDrop] = impactSetData.ImpactDatas[dropIndex].Load[index] * 0.001;
                dataRow["Deflection Drop " + IDrop] = impactSetData.ImpactDatas[dropIndex].Displacement[0][index] * 1000000;
              }
            }
          }
        }

        splashScreenManager2.CloseWaitForm();

        showLoadedData();
      } else {
        //Nothing to do
      }
    }

    /// <summary>
    /// Empties the tables and detaches the charts and map, then builds a new dsPoints.
    /// </summary>
    private void clearData() {
      // Clear out any data from previous point structures of the software
      viewRALVITRAFile.Enabled = false;
      // We want to always clear out the dataset - in this instance we only delete the contents of the datatables and not the datatables
      // Doing this reduces memory usage of the software, prevents the datatable collection from becoming too big and improves software efficiency
      dsPoints.Clear();
      pt.Clear();

      // Clear out the charts so that they are no longer pointing at the dsPoints dataset
      chartControl1.DataSource = null;
      // The charts and map are detached before dsPoints is replaced, so they hold no binding to
      // the old dataset.
      chartControl2.DataSource = null;

      // Do the same for the map
      vectorItemsLayer1.Data = null;

      // Now build up the required structure within the dsPoints dataset
      col1 = new createDataStructure();
      dsPoints = col1.dsPoints;

      PrimaryKeyColumns = new DataColumn[1];
      tablesCol = dsPoints.Tables;
      dt = tablesCol["RALVITRAPoints"];
      dtDrops = tablesCol["RALVITRADrops"];
      dtHistory = tablesCol["RALVITRAHistory"];

      PrimaryKeyColumns[0] = dt.Columns["DropID"];
      dt.PrimaryKey = PrimaryKeyColumns;

      parentColumn = dsPoints.Tables["RALVITRAPoints"].Columns["PointID"];
      childColumn = dsPoints.Tables["RALVITRADrops"].Columns["PointID"];

      relation = new DataRelation("parent2Child", parentColumn, childColumn);
      dsPoints.Tables["RALVITRADrops"].ParentRelations.Add(relation);
    }

    /// <summary>
    /// Shows the loaded points and drops: selectors, grids, charts, fields and map.
    /// </summary>
    private void showLoadedData() {
      int lastDropValue = dsPoints.Tables["RALVITRADrops"].Rows.Count;
      hScrollBar1.Value = 0;
      hScrollBar1.Maximum = lastDropValue - 1;
      lastDrop.Text = lastDropValue.ToString();

      // At least one point is needed here; the drop selector is filled from the first point
      // only.
      parentRow = dsPoints.Tables["RALVITRAPoints"].Rows[0];
      relDropsPerPoint = dsPoints.Relations["parent2Child"];
      childRows = parentRow.GetChildRows(relDropsPerPoint);

      // recreate the charts
      createChart2(childRows, dsPoints); // Surface and Base Modulus Vs Drop
      createChart3(0, dsPoints);  // Load Vs time chart

      foreach (DataRow childRow in childRows) {
        dropComboBox.Properties.Items.Add(childRow["Drop"]);
      }

      pointComboBox.SelectedIndexChanged -= new System.EventHandler(hScrollBar1_ValueChanged);
      dropComboBox.SelectedIndexChanged -= new System.EventHandler(hScrollBar1_ValueChanged);

      //Automatically select first point to prevent iteration of drops before points
      pointComboBox.SelectedIndex = 0;

      int dropCount = dropComboBox.Properties.Items.Count;
      // code to fix where drops data is not on first point
      if (dropCount == 0) {
        MessageBox.Show("There is no Drop information at the current point - The software automatically displays the next drop information", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Assumes a second point exists.
        pointComboBox.SelectedIndex = 1;
      }
      else // The normal mode
        {
        dropComboBox.SelectedIndex = 0;
      }

      // auto size columns
      dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

      //hide columns that are not required for survey
      dataGridView1.Columns["Normalised Surface Modulus"].Visible = false;
      dataGridView1.Columns["Mean Surface Modulus"].Visible = false;
      dataGridView1.Columns["USER Comments"].Visible = false;
      dataGridView1.Columns["Corrected Surface Modulus"].Visible = false;
      dataGridView1.Columns["Data Compliance"].Visible = false;

      // auto size columns
      dataGridView2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

      //hide columns that are not required for survey
      dataGridView2.Columns["Plot Data"].Visible = false;
      dataGridView2.Columns["Normalised Surface Modulus"].Visible = false;
      dataGridView2.Columns["Mean Surface Modulus"].Visible = false;
      genReportBarButton.Enabled = true;
      updateMapButn.Enabled = true;
      viewRALVITRAFile.Enabled = true;
      updateFileButton.Enabled = true;
      xtraScrollableControl2.Enabled = true;
      hScrollBar1.Enabled = true;

      // Export stays off under an evaluation licence.
      if (license.IsEvaluationLicense()) {
        exportBarButton.Enabled = false;
      } else {
        exportBarButton.Enabled = true;
      }
      previousPt = 0; // reset the hscrollbar point 
      updateControls(0, 0, dt, dtDrops);
      updateGPS(gpsRecorded);
      createChart(0, dsPoints);
      pointComboBox.SelectedIndexChanged += new System.EventHandler(hScrollBar1_ValueChanged);
      dropComboBox.SelectedIndexChanged += new System.EventHandler(hScrollBar1_ValueChanged);
      this.Text = ralvitraFilename.Text + " - ZalmeLia";
    }

    /// <summary>
    /// Opens a RALVITRA test file, parses it with RalvitraFileParser and shows it as a .dynz
    /// project is shown.
    /// </summary>
    private void openBarButton_ItemClick(object sender, ItemClickEventArgs e) {
      OpenFileDialog openFileDialog1 = new OpenFileDialog();
      openFileDialog1.Filter = "RALVITRA files (*.fw2)|*.fw2|All files (*.*)|*.*";
      if (openFileDialog1.ShowDialog() != DialogResult.OK)
        return;
      RalvitraFileData fileData = new RalvitraFileParser().Parse(openFileDialog1.FileName);
      // A new dsPoints every time, so the grids bind to tables that already hold the file.
      clearData();
      dropComboBox.Properties.Items.Clear();
      pointComboBox.Properties.Items.Clear();
      newFile = new FileInfo(openFileDialog1.FileName);
      currentDirectory.Text = newFile.DirectoryName;
      ralvitraFilename.Text = newFile.Name;
      dt.Merge(fileData.Points);
      dtDrops.Merge(fileData.Drops);
      dtHistory.Merge(fileData.History, false, MissingSchemaAction.Add);
      gpsRecorded = 0;
      foreach (DataRow point in dt.Rows) {
        pointComboBox.Properties.Items.Add(point["Point"]);
        pt.Add(point["Point"]);
        if (point["Latitude"] != DBNull.Value)
          gpsRecorded = 1;
      }
      dataGridView1.DataSource = dt;
      dataGridView2.DataSource = dtDrops;
      showLoadedData();
    }

    /// <summary>
    /// Opens the map data attribution site in the default browser.
    /// </summary>
    private void esaCopyright_Click(object sender, EventArgs e) {
      //Change the color of the link text by setting LinkVisited 
      //to true.
      esaCopyright.LinkVisited = true;
      //Call the Process.Start method to open the default browser 
      //with a URL.
      System.Diagnostics.Process.Start("https://worldcover2021.esa.int/");
    }

    private void tracestrackCopyright_Click(object sender, EventArgs e) {
      //Change the color of the link text by setting LinkVisited 
      //to true.
      tracestrackCopyright.LinkVisited = true;
      //Call the Process.Start method to open the default browser 
      //with a URL.
      System.Diagnostics.Process.Start("https://www.tracestrack.com/");
    } // end of function

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
