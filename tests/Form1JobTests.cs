/*
 * Drives Form1's toolbar items, links and handlers, then checks the grids, DataSet tables, combo
 * boxes, charts, map, title and messages each job leaves. Run controls the flow: it builds the
 * form on a new STA thread, puts a new CryptoLicense in its private license field, starts a 50 ms
 * WinForms timer and runs the test body. The timer ticks inside each modal dialog's message loop,
 * so it can answer that dialog while the body's click is still blocked, and file dialogs take file
 * names in queue order. Dynz and Fw2 write input files into new temp folders, and Get, Press,
 * Click and Table reach private members by reflection. The static lastDialog is shared between the
 * timer and the tests that inspect the last dialog answered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraMap;
using LogicNP.CryptoLicensing;
using Pelrenor.PrjzLibrary;
using Xunit;
using ZalmeLia;

// Form1's jobs, driven through its controls behind the refused licence. The dialogs they open are
// answered as a user would, so these share the collection that runs alone.
[Collection("Application.Exit")]
public class Form1JobTests
{
    /// <summary>
    /// Form1's controls, fields and handlers are private instance members, so every reflective
    /// lookup in this class uses these flags.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Static, so it outlives a single Run. It holds the dialog the timer last looked at, which
    /// lets the report test read Form2 after it has closed.
    /// </summary>
    static Form lastDialog;

    // Form1 built as Program builds it, given what Form1_Load would have given it (a new, refused
    // licence), on a UI thread whose timer answers the topmost modal dialog as a user would:
    // file dialogs get the next of files, message boxes the reply (else OK), other dialogs their
    // OK button, dialogs without one are closed.
    static List<string> Run(Action<Form1> body, string reply, params string[] files)
    {
        // Filled on the UI thread with "caption: text" for each message box and "TypeName caption"
        // for other dialogs, then read only after Join.
        var seen = new List<string>();
        // One entry is used per file dialog, in the order the jobs open them. A null entry cancels
        // that dialog, and a dialog with no entry left makes Dequeue throw.
        var names = new Queue<string>(files);
        // Any failure on the UI thread is kept here and rethrown on the test thread at the end of
        // Run.
        Exception error = null;
        var ui = new Thread(() =>
        {
            Form1 form1 = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is the one opened most recently, which
                // is the one blocking the job.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal);
                if (f == null) return;
                var buttons = f.Controls.OfType<Button>().ToList();
                // An editable combo box marks a file dialog; its text receives the next queued
                // name.
                var nameBox = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // Text is read from the message box's private msgbox_text field. The reply is
                // matched with '&' removed, so "No" matches "&No". With no match, for example "OK"
                // on a Yes/No box, the first button is clicked.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", Private).GetValue(f));
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == reply) ?? buttons.First()).PerformClick();
                    return;
                }
                if (f.AcceptButton == null && f != lastDialog) { lastDialog = f; return; } // looked at first, closed on the next tick
                // A dialog that stays open is recorded again on each tick, which is why the print
                // test uses Distinct.
                seen.Add(f.GetType().Name + " " + f.Text);
                lastDialog = f;
                if (nameBox != null && (nameBox.Text = names.Dequeue()) == null) { f.Close(); return; } // null cancels
                // On a file dialog, the accept button opens or saves the name just typed in; any
                // other dialog is accepted, or closed if it has no accept button.
                if (f.AcceptButton is Button ok) ok.PerformClick(); else f.Close();
            };
            try
            {
                form1 = new Form1();
                typeof(Form1).GetField("license", Private).SetValue(form1, new CryptoLicense());
                // Started only now, so it answers only dialogs that the body opens.
                timer.Start();
                body(form1);
            }
            catch (Exception ex) { error = ex; }
            finally { timer.Dispose(); form1?.Dispose(); }
        });
        // Dialogs and the clipboard that CopyPuts reads need a single-threaded apartment.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        // A dialog that the timer cannot dismiss keeps the thread alive, so the wait is capped and
        // the test fails here instead of hanging.
        Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the job did not end");
        // Capture keeps the UI thread's original stack trace in the rethrown exception.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        return seen;
    }

    /// <summary>
    /// If the form has no field with that name, GetField returns null and the call fails with
    /// NullReferenceException.
    /// </summary>
    static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
    static string Text(Form1 f, string name) => Get<Control>(f, name).Text;
    static void Press(Form1 f, string item) => Get<BarButtonItem>(f, item).PerformClick();
    // A click on a control of the form, which is not shown (showing it would run the licence gate).
    static void Click(Form1 f, string name) => typeof(Control).GetMethod("OnClick", Private).Invoke(Get<Control>(f, name), new object[] { EventArgs.Empty });
    static DataTable Table(Form1 f, string name) => Get<DataSet>(f, "dsPoints").Tables[name];

    /// <summary>
    /// Each call makes a new, uniquely named temp folder, so tests never read each other's files.
    /// The folders are not deleted.
    /// </summary>
    static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    /// <summary>
    /// Writes the prepared Json text unchanged through saveToStreamInternal, so Dynz decides every
    /// field of the project record.
    /// </summary>
    class JsonText : JsonDbWriter
    {
        public string Json;
        protected override void saveToStreamInternal() => jw.WriteRawValue(Json);
    }

    // A .dynz project: one PV on layer, one point per latitude (ID i+1 in hex), two drops per
    // point, each with three samples. The configured total is three, as when a failed drop was removed.
    static string Dynz(string dir, string name, string layer, params double[] latitudes)
    {
        // Invariant formatting keeps '.' as the decimal mark in any culture. For drop 1, Fmax is
        // 7123, Umax is 0.0002+0.0001=0.0003 and Modulus is 46e6; the load test expects these
        // shown as 7, 300 and 46.
        string Drop(int n) => FormattableString.Invariant($"{{\"Number\":{n},\"Time pulse\":0.018,\"Fmax\":{6123 + 1000 * n},\"Umax\":{0.0002 + 0.0001 * n},\"Modulus\":{40e6 + 6e6 * n}}}");
        // Each point gets ID i+1 in hex (so the tenth is "A"), comment c1, c2 and so on, and the
        // same longitude, 2.35.
        var points = latitudes.Select((lat, i) => FormattableString.Invariant(
            $"{{\"Point\":{{\"ID\":\"{i + 1:X}\",\"Number\":{i + 1},\"Comment\":\"c{i + 1}\",\"Longitude\":2.35,\"Latitude\":{lat},\"Date\":\"2024-05-06T10:30:00\"}},\"Drops\":[{Drop(1)},{Drop(2)}]}}"));
        // Layer is inserted without escaping, so it must be plain text with no quotes. DPlate 0.3
        // is the diameter behind the expected plate radius of 150.
        string json = "{\"Project\":{\"Customer\":\"C\",\"Project\":\"P\",\"Site\":\"S\",\"Date\":\"2024-05-06T00:00:00\"}," +
            "\"ParamsBearing\":{\"CPoisson\":0.35,\"DPlate\":0.3},\"ParamsAcqu\":{\"NbSamples\":3,\"FreqAcqu\":1000},\"ParamsPoint\":{\"NbTotal\":3}," +
            "\"PVs\":[{\"PV\":\"PV1\",\"Platform\":{\"Layer\":\"" + layer + "\"},\"Points\":[" + string.Join(",", points) + "]}]}";
        // For each point, drop k (1 or 2) samples Load 0, 5000k, 1000 and displacement 0, 0.0003k,
        // 0 at 1000 Hz. So Load Drop 4, the second drop of point 2, has 10000 at sample 1, and the
        // test expects 10.0 in the history.
        var sets = latitudes.Select((lat, i) => new ImpactSetData
        {
            ID = i + 1,
            ImpactDatas = new[] { 1.0, 2.0 }.Select(k => new ImpactData { Frequency = 1000, Load = new[] { 0, 5000 * k, 1000 }, Displacement = new[] { new[] { 0, 0.0003 * k, 0 } } }).ToArray()
        });
        string file = Path.Combine(dir, name);
        new PrjzWriter { JsonDbWriter = new JsonText { Json = json }, ImpactEnumerable = sets.ToArray() }.Save(file, false);
        return file;
    }

    // A RALVITRA .fw2 file: one point with coordinates for each count, with that many drops.
    static string Fw2(string dir, params int[] dropsPerPoint)
    {
        var sb = new StringBuilder();
        // Counts drops across all points, so every drop gets different readings. The first drop's
        // load cell value is 7, and the fourth's is 7+3=10.
        int drop = 0;
        for (int p = 0; p < dropsPerPoint.Length; p++)
        {
            // Every point gets a header, including one with no drops. The longitude minutes differ
            // per point, so map dots do not coincide.
            sb.Append($"Point\t{p + 1}\nPavement description\tAsphalt\nRemarks\tr{p + 1}\nLongitude\t2 21 {p} E\nLatitude\t48 51 0 N\n");
            for (int d = 1; d <= dropsPerPoint[p]; d++, drop++)
                sb.Append($"Drop\t{d}\nTemperature [C]\t12\nDate [DD/MM/YYYY]\t06/05/2024\nFWD number:\tSN7\nPulse Time\t18\n" +
                    $"LoadCell(150)\t-\t{7 + drop}\t0\t{5 + drop}\t1\nSensor1\t{50 + drop}\t{300 + drop}\t0\t{150 + drop}\t9\n");
        }
        string file = Path.Combine(dir, "test.fw2");
        File.WriteAllText(file, sb.ToString());
        return file;
    }

    [Fact]
    public void LoadDynzFillsGridsCombosChartsMapAndTitleAndASecondLoadReplacesTheFirst()
    {
        string dir = NewDir();
        string first = Dynz(dir, "a.dynz", "Subgrade", 48.1, 48.2), second = Dynz(dir, "b.dynz", "Base", 47.5);
        Run(f =>
        {
            var points = Get<DataGridView>(f, "dataGridView1");
            _ = points.Handle; // a grid with a window, as on screen, sees the rows as they are added
            Press(f, "mindynLoadButn");
            // The first file has two points with two drops each, so the tables hold 2 points and 4
            // drops; the history has one row per sample, 3 in all.
            Assert.Equal(2, points.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(new[] { 2, 4, 3 }, new[] { "RALVITRAPoints", "RALVITRADrops", "RALVITRAHistory" }.Select(t => Table(f, t).Rows.Count));
            Assert.Equal(new object[] { 1, 2 }, Get<ComboBox>(f, "pointComboBox").Items.Cast<object>());
            Assert.Equal(new object[] { "1", "2" }, Get<ComboBox>(f, "dropComboBox").Items.Cast<object>());
            Assert.Equal("4", Text(f, "lastDrop"));
            Assert.Equal(new[] { "Subgrade", "c1", "7", "150", "99", "46", "300" },
                new[] { "pavementDescription", "remarksTxt", "primaForce", "plateRadius", "primaStress", "surfaceModulus", "primaDeflection" }.Select(n => Text(f, n)));
            Assert.Equal("Load Drop 1", Get<ChartControl>(f, "chartControl1").Series["Force"].ValueDataMembers.Single());
            Assert.Equal(2, Get<ChartControl>(f, "chartControl2").Series["Surface Modulus"].Points.Count);
            Assert.Equal("Deflection Drop 1", Get<ChartControl>(f, "chartControl3").Series["Energy"].ArgumentDataMember);
            // Row 1 is the middle sample: Load Drop 4 is point 2's second drop, with 5000×2=10000
            // there.
            Assert.Equal(10.0, (double)Table(f, "RALVITRAHistory").Rows[1]["Load Drop 4"]);
            Assert.Equal(2, ((MapItemStorage)Get<VectorItemsLayer>(f, "vectorItemsLayer1").Data).Items.Count);
            Assert.Equal(48.2, Get<MapControl>(f, "mapControlFrm1").CenterPoint.Latitude);
            Assert.Equal("a.dynz - ZalmeLia", f.Text);

            Press(f, "mindynLoadButn");
            // The second project has one point, and the columns for the first project's drops 3
            // and 4 are gone, so the load replaces the data instead of adding to it.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { "RALVITRAPoints", "RALVITRADrops", "RALVITRAHistory" }.Select(t => Table(f, t).Rows.Count));
            Assert.Equal(new object[] { 1 }, Get<ComboBox>(f, "pointComboBox").Items.Cast<object>());
            Assert.Equal("Base", Text(f, "pavementDescription"));
            Assert.False(Table(f, "RALVITRAHistory").Columns.Contains("Load Drop 3"));
            Assert.Equal(47.5, Get<MapControl>(f, "mapControlFrm1").CenterPoint.Latitude);
            Assert.Equal("b.dynz - ZalmeLia", f.Text);

            // The queued null cancels the file dialog.
            Press(f, "mindynLoadButn"); // cancelled: the shown project stays
            Assert.Equal(new[] { 1, 2, 3 }, new[] { "RALVITRAPoints", "RALVITRADrops", "RALVITRAHistory" }.Select(t => Table(f, t).Rows.Count));
            Assert.Equal(new object[] { 1 }, Get<ComboBox>(f, "pointComboBox").Items.Cast<object>());
        }, "OK", first, second, null);
    }

    [Fact]
    public void OpenRalvitraFileShowsItsPointsDropsAndMap()
    {
        string file = Fw2(NewDir(), 2, 3);
        Run(f =>
        {
            var drops = Get<DataGridView>(f, "dataGridView2");
            _ = drops.Handle; // a grid with a window, as on screen
            Press(f, "openBarButton");
            Assert.Equal(5, drops.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // Fw2(…, 2, 3) gives 2 points and 2+3=5 drops; lastDrop "5" below is the same total.
            Assert.Equal(new[] { 2, 5, 599 }, new[] { "RALVITRAPoints", "RALVITRADrops", "RALVITRAHistory" }.Select(t => Table(f, t).Rows.Count));
            Assert.Equal(1, Get<int>(f, "gpsRecorded"));
            Assert.Equal(2, ((MapItemStorage)Get<VectorItemsLayer>(f, "vectorItemsLayer1").Data).Items.Count);
            // "7" is the first drop's load cell value, and "SN7" comes from the FWD number line.
            Assert.Equal(new[] { "Asphalt", "7", "SN7", "5", "test.fw2 - ZalmeLia" },
                new[] { "pavementDescription", "primaForce", "ralvitraSerialNoTxt", "lastDrop" }.Select(n => Text(f, n)).Concat(new[] { f.Text }));
        }, "OK", file);
    }

    [Fact]
    public void BrowsingFollowsTheChosenPointAndDrop()
    {
        // The third point has no drops, which the last step relies on.
        string file = Fw2(NewDir(), 2, 3, 0);
        Run(f =>
        {
            Press(f, "openBarButton");
            var scroll = Get<ScrollBar>(f, "hScrollBar1");
            var points = Get<ComboBox>(f, "pointComboBox");
            var drops = Get<ComboBox>(f, "dropComboBox");
            var force = Get<ChartControl>(f, "chartControl1").Series["Force"];
            // Gives, in order: point and drop combo indexes, scroll position, current drop, force,
            // remark, the force chart's value member, the count of modulus chart points (one per
            // drop of the chosen point) and the energy chart's argument.
            string State() => string.Join(" ", points.SelectedIndex, drops.SelectedIndex, scroll.Value, Text(f, "currentDrop"), Text(f, "primaForce"), Text(f, "remarksTxt"),
                force.ValueDataMembers.Single(), Get<ChartControl>(f, "chartControl2").Series["Surface Modulus"].Points.Count, Get<ChartControl>(f, "chartControl3").Series["Energy"].ArgumentDataMember);

            scroll.Value = 3;
            // Scroll value 3 is the fourth drop overall, the second of point 2: force 7+3=10,
            // remark r2, and three modulus points for that point's three drops.
            Assert.Equal("1 1 3 4 10 r2 Load Drop 4 3 Deflection Drop 4", State());
            points.SelectedIndex = 0;
            // Choosing point 1 goes to its first drop, so the scroll returns to 0 and the force is
            // 7.
            Assert.Equal("0 0 0 1 7 r1 Load Drop 1 2 Deflection Drop 1", State());
            drops.SelectedIndex = 1;
            // Drop index 1 of point 1 is overall drop 2: scroll 1, force 8.
            Assert.Equal("0 1 1 2 8 r1 Load Drop 2 2 Deflection Drop 2", State());
            points.SelectedIndex = 2; // the last point has no drops: a warning, and it stays chosen
            Assert.Equal(2, points.SelectedIndex);
        }, "OK", file);
    }

    [Fact]
    public void ViewFileShowsFw2TextAndOtherFilesInTheSpreadsheetUncovered()
    {
        string dir = NewDir();
        string fw2 = Fw2(dir, 1), dynz = Dynz(dir, "a.dynz", "Base", 47.5);
        // Restored in finally, so later tests see the same current folder whatever the jobs did to
        // it.
        string cwd = Environment.CurrentDirectory;
        // Each View File control opens one viewer whose panel holding the file is visible and
        // overlaps no other visible panel.
        void Shown(Form1 f, Action<Form1> view, Func<Form4, DockPanel> panel, Action<Form4> content)
        {
            view(f);
            // Single requires exactly one viewer open, so view must return with it still open
            // (modeless) and each check must close it before the next.
            var form = Application.OpenForms.OfType<Form4>().Single();
            var shown = panel(form);
            Assert.True(shown.Visible);
            content(form);
            foreach (var other in new[] { form.dockPanel1, form.dockPanel2 }.Where(p => p != shown && p.Visible))
                Assert.False(shown.Bounds.IntersectsWith(other.Bounds));
            form.Close();
        }
        try
        {
            Run(f =>
            {
                Action<Form4> text = v => Assert.Equal(File.ReadAllText(fw2), v.richEditControl1.Text);
                Action<Form4> sheet = v => Assert.Equal(File.ReadAllBytes(dynz), v.spreadsheetControl1.DocumentData);
                Press(f, "openBarButton");
                // After the .fw2 opens, both the bar button and the link show its text in
                // dockPanel1; after the .dynz loads, both show its bytes in dockPanel2's
                // spreadsheet.
                Shown(f, g => Press(g, "viewFileButn"), v => v.dockPanel1, text);
                Shown(f, g => Click(g, "viewRALVITRAFile"), v => v.dockPanel1, text);
                Press(f, "mindynLoadButn");
                Shown(f, g => Press(g, "viewFileButn"), v => v.dockPanel2, sheet);
                Shown(f, g => Click(g, "viewRALVITRAFile"), v => v.dockPanel2, sheet);
            }, "OK", fw2, dynz);
        }
        finally { Environment.CurrentDirectory = cwd; }
    }

    [Fact]
    public void ViewFileWithNothingLoadedWarns()
    {
        var seen = Run(f => Press(f, "viewFileButn"), "OK");
        // With nothing loaded, the warning is the only dialog seen.
        Assert.Equal(new[] { "Warning!!: No RALVITRA Files have been loaded" }, seen);
    }

    [Fact]
    public void DataFolderTakesTheChosenFolder()
    {
        string dir = NewDir();
        Run(f =>
        {
            // Preset on the form's own dialog, so the OK that the timer clicks returns this
            // folder.
            Get<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath = dir;
            Click(f, "currentDir");
            Assert.Equal(dir, Text(f, "currentDirectory"));
        }, "OK");
    }

    [Fact]
    public void ExportWritesTheTimeHistoryAsCsv()
    {
        string dir = NewDir(), csv = Path.Combine(dir, "history.csv");
        var seen = Run(f =>
        {
            Press(f, "mindynLoadButn");
            Press(f, "exportBarButton");
        }, "OK", Dynz(dir, "a.dynz", "Base", 47.5), csv);
        string[] lines = File.ReadAllLines(csv);
        Assert.Equal("Time [ms],Load Drop 1,Deflection Drop 1,Load Drop 2,Deflection Drop 2", lines[0]);
        // One header line plus one line per sample (3) gives 4 lines, and time plus load and
        // deflection for two drops gives 5 columns.
        Assert.Equal(new[] { 4, 5 }, new[] { lines.Length, lines[2].Split(',').Length });
        Assert.Equal(new[] { "0,0,0,0,0", "2,1,0,1,0" }, new[] { lines[1], lines[3] });
        // The success message box is the last dialog answered.
        Assert.Equal("Exported CSV File: File: " + csv + " successfully exported", seen.Last());
    }

    [Fact]
    public void UpdateMapPlacesThePointsAgain()
    {
        Run(f =>
        {
            Press(f, "mindynLoadButn");
            var layer = Get<VectorItemsLayer>(f, "vectorItemsLayer1");
            // With Data cleared, the checks below pass only if updateMapButn builds a new item
            // storage.
            layer.Data = null;
            Press(f, "updateMapButn");
            var dots = ((MapItemStorage)layer.Data).Items.Cast<MapDot>();
            Assert.Equal(new[] { 48.1, 48.2, 48.3 }, dots.Select(d => d.Location.Latitude));
            Assert.Equal(48.2, Get<MapControl>(f, "mapControlFrm1").CenterPoint.Latitude);
        }, "OK", Dynz(NewDir(), "a.dynz", "Base", 48.1, 48.2, 48.3));
    }

    [Fact]
    public void UpdateRecalculatesSurfaceModulusWithTheEditedRadiusAndPoissonsRatio()
    {
        Run(f =>
        {
            Press(f, "mindynLoadButn");
            Get<Control>(f, "plateRadius").Text = "100";
            Get<Control>(f, "poissonsRatio").Text = "0.5";
            Click(f, "updateFileButton");
            // 2(1 - 0.25) 100 mm (7 kN / pi 100² mm²) / 300 microns
            Assert.Equal("111", Text(f, "surfaceModulus"));
            Assert.Equal(new[] { 100, 0.5 }, new[] { Get<double>(f, "radius"), Get<double>(f, "poissRatio") });
        }, "OK", Dynz(NewDir(), "a.dynz", "Base", 48.1));
    }

    [Fact]
    public void CopyPutsTheSelectedCellsOnTheClipboard()
    {
        Run(f =>
        {
            Press(f, "mindynLoadButn");
            var grid = Get<DataGridView>(f, "dataGridView1");
            _ = grid.Handle; // the grid makes its rows once it has a window, as on screen
            grid.ClearSelection();
            // Columns 2 and 3 of the first row hold the layer and the comment; the copy joins them
            // with a tab, and Trim drops the line end.
            grid[2, 0].Selected = true;
            grid[3, 0].Selected = true;
            Get<ToolStripMenuItem>(f, "copyToolStripMenuItem").PerformClick();
            Assert.Equal("Base\tc1", Clipboard.GetText().Trim());
        }, "OK", Dynz(NewDir(), "a.dynz", "Base", 48.1));
    }

    // Preview and print draw the window's snapshot through TmpPrntPicDoc_PrintPage (.ci/run gives
    // CUPS a PDF printer).
    [Fact]
    public void PrintPreviewAndPrintDrawTheWindowSnapshot()
    {
        int pages = 0;
        var seen = Run(f =>
        {
            // Counts pages drawn by the form's print document; preview and print each draw at
            // least one, hence pages >= 2.
            Get<PrintDocument>(f, "TmpPrntPicDoc").PrintPage += (s, e) => pages++;
            Press(f, "printPreviewBarButton");
            Press(f, "printBarButton");
        }, "OK");
        // Distinct and OrderBy allow for dialogs recorded several times and in either order; the
        // preview's caption is empty.
        Assert.Equal(new[] { "DialogForm Print", "PrintPreviewDialog " }, seen.Distinct().OrderBy(t => t));
        Assert.True(pages >= 2, pages + " pages");
    }

    // Form1_Shown with the feed setting pointed at a file holding version (none when null). The
    // setting is set after Form1's constructor, which reloads the settings.
    static Action<Form1> ShownWithFeed(string version) => f =>
    {
        // The settings object is reached by name through reflection, and the original feed value
        // is put back in finally so other tests keep it.
        var settings = typeof(Form1).Assembly.GetType("ZalmeLia.Properties.Settings").GetProperty("Default").GetValue(null);
        var feedUrl = settings.GetType().GetProperty("UpdateFeedUrl");
        string saved = (string)feedUrl.GetValue(settings), feed = Path.Combine(NewDir(), "feed.xml");
        // With a null version no file is written, so the feed URL points at a missing file.
        if (version != null)
            File.WriteAllText(feed, "<LWDAVersion><Version>" + version + "</Version><DownloadPage>https://updates.example/get</DownloadPage><Changes>More</Changes></LWDAVersion>");
        feedUrl.SetValue(settings, new Uri(feed).AbsoluteUri);
        try { typeof(Form1).GetMethod("Form1_Shown", Private).Invoke(f, new object[] { f, EventArgs.Empty }); }
        finally { feedUrl.SetValue(settings, saved); }
    };

    [Fact]
    public void UpdateCheckOffersTheDownloadPageOfANewerVersion()
    {
        // "No" declines the download page, so nothing is opened.
        var seen = Run(ShownWithFeed("99.0.0.0"), "No");
        Assert.Equal(new[] { "A new version (99.0.0.0) is available!: Newest Version: 99.0.0.0\n\nChanges: More\n\nDo you want to go to the download page?" }, seen);
    }

    [Fact]
    public void UpdateCheckStaysSilentForTheSameVersionOrAnUnreadableFeed()
    {
        string current = typeof(Form1).Assembly.GetName().Version.ToString();
        // Neither run may show any dialog.
        Assert.Empty(Run(ShownWithFeed(current), "OK").Concat(Run(ShownWithFeed(null), "OK")));
    }

    // Mono 6.8 (this machine) looks up xdg-open for a URL but never runs it: Process.Start(url) throws.
    [Fact]
    public void WebLinksAskTheSystemToOpenTheirUrls()
    {
        Run(f =>
        {
            // Press calls the handler directly, so its Win32Exception surfaces unwrapped, unlike
            // the two clicks made by reflection below.
            Assert.Throws<Win32Exception>(() => Press(f, "websiteButn"));
            Assert.IsType<Win32Exception>(Assert.Throws<TargetInvocationException>(() => Click(f, "esaCopyright")).InnerException);
            Assert.IsType<Win32Exception>(Assert.Throws<TargetInvocationException>(() => Click(f, "tracestrackCopyright")).InnerException);
            // The link is marked visited although opening its URL failed.
            Assert.True(Get<LinkLabel>(f, "esaCopyright").LinkVisited);
        }, "OK");
    }

    [Fact]
    public void GenerateReportFlagsTheLastThreeDropsOfEachPointAndOpensForm2()
    {
        Run(f =>
        {
            Press(f, "openBarButton");
            Get<Control>(f, "plateRadius").Text = "100";
            // Sets the edited radius before the report, so Form2 receives "100".
            Click(f, "updateFileButton");
            Press(f, "genReportBarButton");
            // Fw2(…, 4, 1): point 1's four drops leave its first unflagged, and point 2's single
            // drop is flagged.
            Assert.Equal(new object[] { DBNull.Value, true, true, true, true }, Table(f, "RALVITRADrops").Rows.Cast<DataRow>().Select(r => r["Plot Data"]));
            // Form2 opened modally and was closed by the timer; lastDialog still holds it.
            var form2 = Assert.IsType<Form2>(lastDialog);
            // Form2 receives the same DataSet instance as Form1.
            Assert.Same(Get<DataSet>(f, "dsPoints"), Get<DataSet>(form2, "dsPts"));
            Assert.Equal("100", Get<string>(form2, "radius"));
        }, "OK", Fw2(NewDir(), 4, 1));
    }
}
