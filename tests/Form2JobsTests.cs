/*
 * Drives Form2 through its own controls in xUnit tests. Each test builds a small points-and-drops
 * dataset, opens the form on it, sets controls and saved settings, clicks buttons on their tab
 * pages and checks the tables, controls and settings that result. Private controls and handlers
 * are reached by reflection through Field, F and GetMethod. Modal message boxes and file dialogs
 * are answered by a timer in Answer. Settings.Default and the temporary directory are shared
 * state, and Dispose closes the form, reloads the settings and deletes the directory after every
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraTab;
using LogicNP.CryptoLicensing;
using Xunit;
using ZalmeLia;
using ZalmeLia.Properties;

// Form2's jobs, with Form2 built as Form1.generateReport_Click builds it. Dialogs of other tests
// would be answered here, and settings are changed in memory, so these run alone.
[Collection("Application.Exit")]
public class Form2JobsTests : IDisposable
{
    /// <summary>
    /// The form under test, set by Open; a test that opens a second form must dispose this one
    /// first so that Dispose frees only the last.
    /// </summary>
    Form2 form;
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own empty temporary directory
    /// for images and correlation files.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public void Dispose()
    {
        form?.Dispose();
        // Reload drops the setting changes a test made in memory and goes back to the saved
        // values, so they do not carry into the next test.
        Settings.Default.Reload();
        Directory.Delete(dir, true);
    }

    // One point per modulus, with four drops at 50, 100, 150 and 200 kPa (plate radius 150,
    // Poisson's ratio 0). Drops 2-4 give the point's modulus by mean and, at 100 kPa, by
    // regression (Surface Modulus rises 0.2 MPa per kPa); drop 1 gives another value. Form1 flags
    // the last three drops.
    static DataSet Data(params double[] moduli)
    {
        // Drop rows get a running id from Rows.Count so ids stay unique across points, and the
        // drop number is stored as text, so filters on Drop compare strings.
        DataSet ds = new createDataStructure().dsPoints;
        DataTable drops = ds.Tables["RALVITRADrops"];
        drops.ParentRelations.Add(new DataRelation("parent2Child", ds.Tables["RALVITRAPoints"].Columns["PointID"], drops.Columns["PointID"]));
        for (int p = 0; p < moduli.Length; p++)
        {
            // Latitude is written with the invariant culture so it always has a '.' decimal point;
            // the latitudes rise by 0.01 per point, 51.5, 51.51, 51.52 and so on.
            ds.Tables["RALVITRAPoints"].Rows.Add(p, p + 1, "Road", "R" + p, "-0.1", (51.5 + p / 100.0).ToString(CultureInfo.InvariantCulture));
            for (int d = 1; d <= 4; d++)
            {
                // With deflection 300 × stress / modulus, stress over deflection is modulus / 300
                // on every drop of a point. For modulus 60, drops 2 to 4 give 100/500, 150/750 and
                // 200/1000, all the same ratio.
                double stress = 50 * d, modulus = d == 1 ? 1 : moduli[p];
                DataRow drop = drops.Rows.Add(drops.Rows.Count, d.ToString(), p);
                drop["Applied Stress [kPa]"] = stress;
                drop["Peak Deflection [microns]"] = 300 * stress / modulus;
                // Surface Modulus equals the point's modulus at 100 kPa and gains 10 per 50 kPa,
                // so a line through drops 2 to 4 has slope 0.2.
                drop["Surface Modulus [MPa]"] = modulus + (stress - 100) / 5;
                drop["Plate Radius"] = 150;
                drop["Poissons Ratio"] = 0;
                // Only drops 2 to 4 are flagged, matching what Form1 sets before Form2 opens.
                if (d > 1) drop["Plot Data"] = true;
            }
        }
        return ds;
    }

    static DataTable Table(string column, params string[] values)
    {
        var table = new DataTable("Settings");
        table.Columns.Add(column);
        foreach (string value in values) table.Rows.Add(value);
        return table;
    }

    static DataTable Devices()
    {
        var table = new DataTable("Devices");
        foreach (string column in new[] { "CorrID", "RALVITRASerialNo", "RALVITRACorrelationFactor", "LastCalibrationDate", "CalbrationCertificateDirectory", "CorrelationCertificateDirectory" })
            table.Columns.Add(column);
        table.Rows.Add("1", "D1", "1.1", "2024-01-01", "cal1", "cor1");
        table.Rows.Add("2", "D2", "0.9", "2024-02-01", "cal2", "cor2");
        return table;
    }

    DataTable Open(DataSet ds, int gps = 1)
    {
        // The strings fill the plate radius, Poisson's ratio, layer and weather fields that the
        // first test reads back. gps 0 leaves the map without data.
        form = new Form2(ds, "", "", new CryptoLicense(), "150", "0", "S1", "Road", "10", "12", "Dry", gps);
        form.Show();
        // Lets the Shown and Load work and any queued events finish before the test reads
        // controls.
        Application.DoEvents();
        return ds.Tables["RALVITRAPoints"];
    }

    static object Field(object o, string name, Type type = null) =>
        (type ?? o.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    T F<T>(string name) => (T)Field(form, name);

    // A button works only on its selected tab page, as for a user.
    void Click(string page, string button)
    {
        F<XtraTabControl>("xtraTabControl1").SelectedTabPage = F<XtraTabPage>(page);
        F<SimpleButton>(button).PerformClick();
        Application.DoEvents();
    }

    // Runs act while a timer answers Mono's message boxes with their first button and its file
    // dialogs with file (or Cancel); returns the messages shown.
    static List<string> Answer(Action act, string file = null)
    {
        var seen = new List<string>();
        // A forms timer still ticks while a modal dialog runs its own message loop, so every 100
        // ms it can find and close the dialog that act is waiting on.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToArray takes a snapshot because clicking a button closes its form and changes
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add((string)Field(f, "msgbox_text"));
                    f.Controls.OfType<Button>().First().PerformClick();
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    // The dialog form's owner is the FileDialog itself; typing the path into its
                    // name box and pressing Open/Save makes the dialog return that file.
                    object dialog = Field(f, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox", typeof(FileDialog))).Text = file;
                    ((Button)Field(dialog, file == null ? "cancelButton" : "openSaveButton", typeof(FileDialog))).PerformClick();
                }
            }
        };
        timer.Start();
        // The timer is disposed even when act throws, so it cannot answer dialogs of a later test.
        try { act(); }
        finally { timer.Dispose(); }
        return seen;
    }

    static object[] Column(DataTable t, string column) => t.Rows.Cast<DataRow>().Select(r => r[column]).ToArray();

    static object[] Flags(DataSet ds) => Column(ds.Tables["RALVITRADrops"], "Plot Data");

    string Image(string name)
    {
        string path = Path.Combine(dir, name);
        // A 2 × 2 PNG is enough to be a real image that the form can load as a logo.
        using (var bitmap = new Bitmap(2, 2)) bitmap.Save(path, ImageFormat.Png);
        return path;
    }

    [Fact]
    public void OpensWithFileValuesAndSavedSettings()
    {
        Settings s = Settings.Default;
        s.CompanyAddress = "1 Road";
        s.CompanyLogo = Image("logo.png");
        s.UKASlogo = Image("ukas.png");
        s.minModulus = "40";
        s.meanModulus = "60";
        s.ReportNumSuffixPrefix = "Prefix";
        s.ReportAlphaNum = "LWD-";
        s.RALVITRAOperators = Table("OperatorName", "Ann");
        s.TestingStandardData = Table("StandardName", "BS 1377", "ASTM E2583");
        s.TestMethodData = Table("MethodName", "Method A");
        s.ralvitraCorrelationInfo = Devices();

        Open(Data(50));

        // The first row of Devices gives the factor 1.1 and calibration date 2024-01-01; the other
        // values come from the constructor arguments and the settings set above.
        Assert.Equal(new[] { "10", "12", "Dry", "Road", "150", "1 Road", "40", "60", "1.1", "2024-01-01" },
            new[] { "airTemperatureTxt", "surfaceTemperatureTxt", "weatherTxt", "layerDescriptionTxt", "plateRadiusTxt", "addressTxtbox",
                "minModulus", "meanModulus", "fwdAdjustmentFactor", "ralvitraLastCalibrationTxt" }.Select(n => F<TextBox>(n).Text));
        // With ReportNumSuffixPrefix "Prefix", the letters of ReportAlphaNum come before a number
        // of one to four digits.
        Assert.Matches(@"^LWD-\d{1,4}$", F<TextEdit>("reportNumTxt").Text);
        Assert.NotNull(F<PictureBox>("pictureBox1").Image);
        F<XtraTabControl>("xtraTabControl1").SelectedTabPage = F<XtraTabPage>("xtraTabPage4");
        Assert.True(F<CheckEdit>("addUKASCheckbox").Visible);
        Assert.Equal(1, F<RadioGroup>("criteriaRadioGroup").SelectedIndex);
        Assert.Equal(new[] { "1", "2", "3", "4", "Ann", "BS 1377", "ASTM E2583", "Method A", "D1", "D2" },
            new[] { "selectDropCombobox", "operatorCombox", "testingStandardCombo", "testMethodCombobox", "ralvitraDeviceComboBox" }
                .SelectMany(n => F<ComboBoxEdit>(n).Properties.Items.Cast<object>()).Select(i => i.ToString()));
        // A saved device list turns correlation on, shown as index 1.
        Assert.Equal(1, F<ComboBoxEdit>("FWDCorrelatedCombo").SelectedIndex);

        // The settings are not reloaded between the two opens, so only the logo path differs on
        // the second form.
        s.CompanyLogo = Path.Combine(dir, "moved.png"); // a logo file moved away is skipped
        form.Dispose();
        Open(Data(50));
        Assert.Null(F<PictureBox>("pictureBox1").Image);
        Assert.Equal("40", F<TextEdit>("minModulus").Text); // and the settings after it still load
    }

    [Fact]
    public void CalculatesModulusCbrComplianceAndMovingMean()
    {
        DataTable points = Open(Data(50, 60, 70, 80, 90, 400));
        F<TextEdit>("minModulus").Text = "60";
        F<TextEdit>("movingAverageCount").Text = "3";

        Click("xtraTabPage2", "calculateModulus");

        // With moduli 50 to 400 the mean over drops 2 to 4 gives each point's modulus back
        // unchanged.
        Assert.Equal(new object[] { 50.0, 60.0, 70.0, 80.0, 90.0, 400.0 }, Column(points, "Normalised Surface Modulus"));
        Assert.Equal(new object[] { 5.1, 6.8, 8.6, 10.7, 12.8, 100.0 }, Column(points, "Equivalent CBR"));
        // With minimum 60, only 50 falls below; 60 equals the minimum and complies.
        Assert.Equal(new object[] { "Non-compliant", "Compliant", "Compliant", "Compliant", "Compliant", "Compliant" }, Column(points, "Data Compliance"));
        // A window of 3 leaves the first two rows empty, then gives (50+60+70)/3 = 60, 70, 80 and
        // (80+90+400)/3 = 190.
        Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 60.0, 70.0, 80.0, 190.0 }, Column(points, "Mean Surface Modulus"));
        DataGridView results = F<DataGridView>("dataGridView2");
        Assert.Same(points, results.DataSource);
        Assert.False(results.Columns["Corrected Surface Modulus"].Visible);
        Assert.True(F<SimpleButton>("applyButton").Enabled);

        // A first point without a modulus: each window still starts at the next modulus.
        foreach (DataRow drop in points.DataSet.Tables["RALVITRADrops"].Select("PointID = 0")) drop["Plot Data"] = false;
        Click("xtraTabPage2", "calculateModulus");
        // The three windows over the five remaining moduli, (60+70+80)/3 = 70, 80 and
        // (80+90+400)/3 = 190, land on rows 2 to 4, and the last row stays empty.
        Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 70.0, 80.0, 190.0, DBNull.Value }, Column(points, "Mean Surface Modulus"));
    }

    // Regression reads the fitted line at the target stress; a point with no drop flagged has no
    // modulus and does not comply.
    [Fact]
    public void RegressionReadsTheTargetStressAndUnflaggedPointsFail()
    {
        DataSet ds = Data(50, 60);
        foreach (DataRow drop in ds.Tables["RALVITRADrops"].Select("PointID = 0")) drop["Plot Data"] = false;
        DataTable points = Open(ds);
        // Index 1 of calcMethodcomboBox chooses regression, as the test name says.
        F<ComboBoxEdit>("calcMethodcomboBox").SelectedIndex = 1;
        F<ComboBoxEdit>("targetStressCombo").SelectedIndex = 1;
        F<TextEdit>("minModulus").Text = "0";

        Click("xtraTabPage2", "calculateModulus");

        // Point 1 has modulus 60 at 100 kPa and slope 0.2, so 70 is the line read 50 kPa higher,
        // at 150 kPa. Point 0 has no flagged drop and gets no value.
        Assert.Equal(new object[] { DBNull.Value, 70.0 }, Column(points, "Normalised Surface Modulus"));
        Assert.Equal(new object[] { "Non-compliant", "Compliant" }, Column(points, "Data Compliance"));
    }

    // "na" turns the minimum off; an empty box warns and leaves the results empty.
    [Fact]
    public void MinimumModulusNaTurnsComplianceOffAndEmptyWarns()
    {
        DataTable points = Open(Data(10));
        F<TextEdit>("minModulus").Text = "na";
        Click("xtraTabPage2", "calculateModulus");
        // A modulus of 10 still complies once the minimum is "na".
        Assert.Equal("Compliant", points.Rows[0]["Data Compliance"]);

        F<TextEdit>("minModulus").Text = "";
        Assert.Equal(new[] { "Please enter values into the Min and Mean surface modulus textboxes!" },
            Answer(() => Click("xtraTabPage2", "calculateModulus")));
        // The warning comes before any result is bound, so the grid keeps no data source.
        Assert.Null(F<DataGridView>("dataGridView2").DataSource);
    }

    // With correlation on, the corrected modulus decides CBR, compliance and the moving mean.
    [Fact]
    public void CorrelationCorrectsModulusCbrComplianceAndMean()
    {
        DataTable points = Open(Data(50, 60, 70, 80, 90));
        F<TextEdit>("fwdAdjustmentFactor").Text = "2";
        F<TextEdit>("ralvitraLastCalibrationTxt").Text = "2024-01-01";
        F<ComboBoxEdit>("FWDCorrelatedCombo").SelectedIndex = 1;
        F<TextEdit>("minModulus").Text = "120";

        Click("xtraTabPage2", "calculateModulus");

        // Each corrected value is the point's modulus times the factor 2.
        Assert.Equal(new object[] { 100.0, 120.0, 140.0, 160.0, 180.0 }, Column(points, "Corrected Surface Modulus"));
        Assert.Equal(new object[] { 15.1, 20.1, 25.5, 31.5, 37.8 }, Column(points, "Equivalent CBR"));
        // The minimum 120 is tested against corrected values, so 100 fails and 120, equal to it,
        // complies.
        Assert.Equal("Non-compliant", points.Rows[0]["Data Compliance"]);
        Assert.Equal("Compliant", points.Rows[1]["Data Compliance"]);
        // 140 is the mean of all five corrected values, (100+120+140+160+180)/5.
        Assert.Equal(140.0, points.Rows[4]["Mean Surface Modulus"]);
        Assert.True(F<DataGridView>("dataGridView2").Columns["Corrected Surface Modulus"].Visible);
    }

    [Fact]
    public void ChoosesTheLastDropsOrAManualList()
    {
        DataSet ds = Data(50, 60);
        // Drop is text, so '1' and '2' sort below '3'. Point 1 keeps only drops 3 and 4, and the
        // flag list covers six drops: four of point 0, then two of point 1.
        foreach (DataRow drop in ds.Tables["RALVITRADrops"].Select("PointID = 1 AND Drop < '3'")) ds.Tables["RALVITRADrops"].Rows.Remove(drop);
        Open(ds);
        ToggleSwitch toggle = F<ToggleSwitch>("selectDropToggle");

        toggle.IsOn = false;
        Application.DoEvents();
        // Turning the toggle off clears every flag until drops are chosen by hand.
        Assert.All(Flags(ds), flag => Assert.Equal(false, flag));
        toggle.IsOn = true;
        Application.DoEvents();
        // Back on, point 0 flags drops 2 to 4, and point 1 flags both of its drops because it has
        // fewer than three.
        Assert.Equal(new object[] { false, true, true, true, true, true }, Flags(ds));
        Assert.False(F<SimpleButton>("applyDropsButn").Enabled);

        toggle.IsOn = false;
        Application.DoEvents();
        ComboBoxEdit drops = F<ComboBoxEdit>("selectDropCombobox");
        // Index 0 is chosen twice, and the list keeps drop "1" once.
        foreach (int index in new[] { 0, 0, 2 })
        {
            drops.SelectedIndex = index;
            Click("xtraTabPage1", "selectDropsButn");
        }
        Assert.Equal(new[] { "1", "3" }, F<ListView>("listView2").Items.Cast<ListViewItem>().Select(i => i.Text));
        Click("xtraTabPage1", "applyDropsButn");
        // A point with two drops keeps both.
        Assert.Equal(new object[] { true, false, true, false, true, true }, Flags(ds));
        // Checks that no WaitForm2 is left open after the drops are applied.
        Assert.Null(Application.OpenForms.OfType<WaitForm2>().FirstOrDefault());
    }

    [Fact]
    public void ManualDropsWarnWithNoDropChosen()
    {
        Open(Data(50));
        F<ToggleSwitch>("selectDropToggle").IsOn = false;
        Application.DoEvents();

        Assert.Equal(Enumerable.Repeat("No drops have been selected, Please select drops!", 2),
            Answer(() => { Click("xtraTabPage1", "selectDropsButn"); Click("xtraTabPage1", "applyDropsButn"); }));
        // The flags stay cleared from turning the toggle off, because the warning stops apply from
        // setting any.
        Assert.Equal(new object[] { false, false, false, false }, Flags((DataSet)Field(form, "dsPts")));
    }

    [Fact]
    public void CorrelationTurnsOnAndItsFactorIsSavedAndLoaded()
    {
        Open(Data(50));
        TextEdit factor = F<TextEdit>("fwdAdjustmentFactor");
        factor.Text = "1.2";
        F<TextEdit>("ralvitraLastCalibrationTxt").Text = "2024-03-01";
        ComboBoxEdit correlated = F<ComboBoxEdit>("FWDCorrelatedCombo");
        correlated.SelectedIndex = 1;
        Assert.True((bool)Field(form, "fwdCorrelation"));
        correlated.SelectedIndex = 0;
        Assert.False((bool)Field(form, "fwdCorrelation"));

        string file = Path.Combine(dir, "device.cof");
        // No message box appears on a save to a file path; the file holds the factor as its only
        // line.
        Assert.Empty(Answer(() => Click("xtraTabPage6", "saveCorrelationValue"), file));
        Assert.Equal("1.2", File.ReadAllLines(file).Single());
        factor.Text = "3";
        Answer(() => Click("xtraTabPage6", "loadCorreValue"), file);
        // Loading reads the single line back and replaces the "3" typed before it.
        Assert.Equal("1.2", factor.Text);
    }

    [Fact]
    public void CorrelationWithoutFactorWarnsAndGoesBackToNo()
    {
        Open(Data(50));
        ComboBoxEdit correlated = F<ComboBoxEdit>("FWDCorrelatedCombo");
        Assert.Equal(new[] { "Please enter Correlation information into the USER Settings to enable correction of the RALVITRA data" },
            Answer(() => correlated.SelectedIndex = 1));
        Assert.Equal(0, correlated.SelectedIndex);
        Assert.False((bool)Field(form, "fwdCorrelation"));
    }

    [Fact]
    public void ASavedDeviceChosenInTheComboOrGridFillsTheFields()
    {
        Settings.Default.ralvitraCorrelationInfo = Devices();
        Open(Data(50));

        F<ComboBoxEdit>("ralvitraDeviceComboBox").SelectedIndex = 1;
        Assert.Equal(new[] { "0.9", "D2", "2024-02-01", "cal2", "cor2" },
            new[] { "fwdAdjustmentFactor", "ralvitraSerialNoTxt", "ralvitraLastCalibrationTxt", "calCertFileDir", "corrCertFileDir" }.Select(n => F<TextEdit>(n).Text));

        typeof(Form2).GetMethod("dataGridView3_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
            new object[] { null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        Assert.Equal(0, F<ComboBoxEdit>("ralvitraDeviceComboBox").SelectedIndex);
        // Row 0 is device D1, so the combo returns to index 0 and the factor to 1.1.
        Assert.Equal("1.1", F<TextEdit>("fwdAdjustmentFactor").Text);
    }

    [Fact]
    public void ReportNumberOperatorStandardAndRemarks()
    {
        Settings.Default.ReportAlphaNum = "-R";
        Settings.Default.RALVITRAOperators = Table("OperatorName", "Ann");
        Settings.Default.TestingStandardData = Table("StandardName", "BS 1377", "ASTM E2583");
        DataTable points = Open(Data(50, 60));

        F<NumericUpDown>("numericUpDown1").Value = 2;
        Click("xtraTabPage4", "generateNumButn");
        // ReportNumSuffixPrefix keeps its saved value here, and the letters follow a number of one
        // or two digits, set by numericUpDown1 at 2.
        Assert.Matches(@"^\d{1,2}-R$", F<TextEdit>("reportNumTxt").Text);
        F<ComboBoxEdit>("operatorCombox").SelectedIndex = 0;
        Assert.Equal("Ann", F<TextEdit>("testedByTxt").Text);
        F<ComboBoxEdit>("testingStandardCombo").SelectedIndex = 1;
        // The chosen standard is written straight into the settings.
        Assert.Equal("ASTM E2583", Settings.Default.TestingStandard);

        ComboBoxEdit remarks = F<ComboBoxEdit>("remarksCombo");
        remarks.SelectedIndex = 1;
        // Index 1 copies each point's fourth column (R0, R1) into USER Comments, and index 0
        // blanks it again.
        Assert.Equal(new object[] { "R0", "R1" }, Column(points, "USER Comments"));
        remarks.SelectedIndex = 0;
        Assert.Equal(new object[] { "", "" }, Column(points, "USER Comments"));
    }

    [Fact]
    public void LogoTogglesAndReportOptions()
    {
        Open(Data(50));
        Answer(() => Click("xtraTabPage4", "loadUKASLogo"), Image("ukas.png"));
        Assert.NotNull(F<PictureBox>("ukasPictureBox").Image);
        F<CheckEdit>("addUKASCheckbox").Checked = true;
        Assert.True((bool)Field(form, "userChoiceUKASlogo"));

        F<ToggleSwitch>("toggleFileTemperatures").IsOn = true;
        F<ToggleSwitch>("togglePlateRadius").IsOn = true;
        F<ToggleSwitch>("toggleChainagePoint").IsOn = false;
        // With file temperatures and plate radius on, their text boxes are locked to the file
        // values.
        Assert.Equal(new[] { false, false, false }, new[] { "airTemperatureTxt", "surfaceTemperatureTxt", "plateRadiusTxt" }.Select(n => F<TextEdit>(n).Enabled));
        Assert.True((bool)Field(form, "userChoiceDisplayChainage"));
        F<CheckEdit>("subgradeSurfModCheckbox").Checked = false;
        // Unchecking the subgrade box disables the criteria and moving-mean controls and enables
        // the class and type combos.
        Assert.Equal(new[] { false, false, false, true, true },
            new[] { "loadCriteria", "saveCriteria", "movingAverageCount", "fndClassCombo", "typeCombo" }.Select(n => F<Control>(n).Enabled));
        F<CheckEdit>("summaryCheckbox").Checked = false;
        F<CheckEdit>("includeCBRCheckbox").Checked = true;
        // Including CBR turns the summary back on.
        Assert.True(F<CheckEdit>("summaryCheckbox").Checked);

        CheckEdit photos = F<CheckEdit>("photoCheckbox");
        // With no photographs loaded, checking the box warns and unchecks it again.
        Assert.Equal(new[] { "No Photographs have been loaded into the program" }, Answer(() => photos.Checked = true));
        Assert.False(photos.Checked);

        F<TextEdit>("minModulus").Text = "40";
        Click("xtraTabPage2", "calculateModulus");
        F<ComboBoxEdit>("calcMethodcomboBox").SelectedIndex = 1;
        // Changing the calculation method after a result clears the result grid and disables apply
        // until the modulus is calculated again.
        Assert.Empty(F<DataGridView>("dataGridView2").Columns.Cast<DataGridViewColumn>());
        Assert.False(F<SimpleButton>("applyButton").Enabled);
    }

    [Fact]
    public void ALogoThatIsNoImageFailsToLoad()
    {
        Open(Data(50));
        string file = Path.Combine(dir, "notes.png");
        File.WriteAllText(file, "not an image");
        Assert.Equal("Failed to load image",
            Assert.Throws<ApplicationException>(() => Answer(() => Click("xtraTabPage4", "loadUKASLogo"), file)).Message);
    }

    [Fact]
    public void MapsThePointsWithGpsOnly()
    {
        // The referer saved in the settings is what the map's tile requests send.
        Settings.Default.referer = "https://example.org/";
        DataTable points = Open(Data(50, 60, 70));

        var items = ((MapItemStorage)F<VectorItemsLayer>("vectorItemsLayer1").Data).Items.Cast<MapCallout>();
        // One callout per point, named Pt and the point number, at the latitudes set by Data.
        Assert.Equal(new[] { "Pt1 51.5", "Pt2 51.51", "Pt3 51.52" }, items.Select(c => c.Text + " " + c.Location.Latitude.ToString(CultureInfo.InvariantCulture)));
        MapControl map = F<MapControl>("mapControl1");
        Assert.Equal(19, map.ZoomLevel);
        // 51.51 is the middle of the three latitudes 51.5, 51.51 and 51.52.
        Assert.Equal(51.51, map.CenterPoint.Latitude);
        var request = new MapWebRequestEventArgs(new Uri("https://tile.example/1/2/3.png"));
        // The web request handler is called directly with a made-up tile request to read the
        // referer it sets.
        typeof(Form2).GetMethod("openStreetMapDataProvider1_WebRequest", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, request });
        Assert.Equal("https://example.org/", request.Referer);

        // A form built with gps 0 is never shown, and its map layer has no data.
        using (var noGps = new Form2(points.DataSet, "", "", new CryptoLicense(), "150", "0", "S1", "Road", "10", "12", "Dry", 0))
            Assert.Null(((VectorItemsLayer)Field(noGps, "vectorItemsLayer1")).Data);
    }
}
