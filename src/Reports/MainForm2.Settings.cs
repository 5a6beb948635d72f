/*
 * Fills a report form's editors and lists from saved application settings when the form loads, and
 * handles the form's later events. HandleFormLoad first generates a random report number, then
 * copies project values and settings into editors and loads images from stored paths. It then
 * fills the correlation grid and the operator, standard and method combo boxes from settings
 * tables, each only when that table is present and has rows. The correlation table is read by row
 * index at load, from layerCombo and from grid clicks, so combo items and table rows must keep the
 * same order. The remaining handlers toggle flags and controls, read or write one line of text,
 * draw map callouts and set map request headers.
 */
namespace Reports {
    using System;

    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Runs GenerateReportNumber before anything else, so the report number is built from
        /// whatever value radiusSpinner holds when the form loads.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleFormLoad(object sender, System.EventArgs e) {
            GenerateReportNumber(sender, e);
            // This value can be replaced further down by the first correlation row, which also
            // writes headerEdit.
            this.headerEdit.Text = projectTitle;
            this.ClientEdit.Text = projectVersion;
            this.ContactEdit.Text = fileName;
            this.SiteEdit.Text = projectAuthor;
            this.ContractEdit.Text = connectionString;
            this.JobEdit.Text = exportPath;
            // The selection is made against the items present at this point; the standard and
            // method lists may be cleared and refilled further down.
            this.StandardNameCombo.SelectedIndex = 0;
            this.MethodCombo.SelectedIndex = 0;
            this.NotesMemo.Text = ZalmeLia.Properties.Settings.Default.CompanyAddress;
            // An empty setting counts as not set, and the label keeps the text it already has.
            if ((ZalmeLia.Properties.Settings.Default.ReportNumLabel != "")) {
                this.coordinatesLabel.Text = ZalmeLia.Properties.Settings.Default.ReportNumLabel;
            }
            if (ZalmeLia.Properties.Settings.Default.FrontCoverInfo != "") {
                this.NotesBox.Text = ZalmeLia.Properties.Settings.Default.FrontCoverInfo;
            }
            // A stored path whose file was moved or deleted is skipped. A Bitmap built from a path
            // keeps that file open while the image lives.
            if (ZalmeLia.Properties.Settings.Default.CompanyLogo != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.CompanyLogo)) {
                this.FrontImageEdit.Image = new System.Drawing.Bitmap(ZalmeLia.Properties.Settings.Default.CompanyLogo);
            }
            // highlightCheck is shown only once this image has loaded, matching LoadLogoImage, so
            // the option appears only when there is an image to go with it.
            if (ZalmeLia.Properties.Settings.Default.UKASlogo != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.UKASlogo)) {
                this.BackImageEdit.Image = new System.Drawing.Bitmap(ZalmeLia.Properties.Settings.Default.UKASlogo);
                this.highlightCheck.Visible = true;
            }
            if (ZalmeLia.Properties.Settings.Default.minModulus != "") {
                this.IssueNumberEdit.Text = ZalmeLia.Properties.Settings.Default.minModulus;
            }
            // A non-empty value also moves modeGroup to its second option (index 1).
            if (ZalmeLia.Properties.Settings.Default.meanModulus != "") {
                this.ReferenceEdit.Text = ZalmeLia.Properties.Settings.Default.meanModulus;
                this.modeGroup.SelectedIndex = 1;
            }
            // The empty branch skips a null table; the same null-then-count pattern guards each
            // settings table below.
            if ((ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo == null)) {
            }
            else {
                int correlationCount = ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows.Count;
                if ((correlationCount > 0)) {
                    // The grid is bound to the settings table itself, so grid row i is table row
                    // i.
                    this.summaryGrid.DataSource = ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo;
                    // The counter is 1-based and the row index is row - 1, so 3 rows read indices
                    // 0, 1 and 2. Combo item i therefore matches table row i, which
                    // ShowSelectedCorrelation and SelectCorrelationRow rely on.
                    for (int row = 1; (row <= correlationCount); row++) {
                        this.layerCombo.Properties.Items.Add(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[(row - 1)][Strings.Get(32739)].ToString());
                    }
                    // The first row fills the detail editors in the same way that
                    // ShowSelectedCorrelation fills them for a chosen row.
                    int first = 0;
                    this.SignatureEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[first][Strings.Get(32762)]);
                    this.headerEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[first][Strings.Get(32739)]);
                    this.RevisionEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[first][Strings.Get(32803)]);
                    this.WeldEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[first][Strings.Get(32842)]);
                    this.WitnessEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[first][Strings.Get(32903)]);
                    // Runs after DataSource is set, because the grid builds its columns from the
                    // bound table at that point.
                    this.summaryGrid.Columns[Strings.Get(32966)].Visible = false;
                }
                // Both of these run whenever the table is non-null, even if it has no rows.
                this.summaryGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                this.regionCombo.SelectedIndex = 1;
            }
            // Copies the boolean setting straight into the check box.
            if (ZalmeLia.Properties.Settings.Default.includeCertReport) {
                this.ShowDetailsCheck.Checked = true;
            }
            else {
                this.ShowDetailsCheck.Checked = false;
            }
            if ((ZalmeLia.Properties.Settings.Default.RALVITRAOperators == null)) {
            }
            else {
                int operatorCount = ZalmeLia.Properties.Settings.Default.RALVITRAOperators.Rows.Count;
                if ((operatorCount > 0)) {
                    // Operator names are appended after any items colorCombo already holds; this
                    // list is never cleared first.
                    for (int row = 1; (row <= operatorCount); row++) {
                        this.colorCombo.Properties.Items.Add(ZalmeLia.Properties.Settings.Default.RALVITRAOperators.Rows[(row - 1)][Strings.Get(32979)].ToString());
                    }
                }
            }
            if ((ZalmeLia.Properties.Settings.Default.TestingStandardData == null)) {
            }
            else {
                int standardCount = ZalmeLia.Properties.Settings.Default.TestingStandardData.Rows.Count;
                if ((standardCount > 0)) {
                    // Clearing happens only when rows exist, so an empty or null table leaves the
                    // items the combo already had.
                    this.StandardNameCombo.Properties.Items.Clear();
                    for (int row = 1; (row <= standardCount); row++) {
                        this.StandardNameCombo.Properties.Items.Add(ZalmeLia.Properties.Settings.Default.TestingStandardData.Rows[(row - 1)][Strings.Get(33004)].ToString());
                    }
                }
            }
            if ((ZalmeLia.Properties.Settings.Default.TestMethodData == null)) {
            }
            else {
                int methodCount = ZalmeLia.Properties.Settings.Default.TestMethodData.Rows.Count;
                if ((methodCount > 0)) {
                    // Same rule as the standard list: method names replace the existing items only
                    // when the table has rows.
                    this.MethodCombo.Properties.Items.Clear();
                    for (int row = 1; (row <= methodCount); row++) {
                        this.MethodCombo.Properties.Items.Add(ZalmeLia.Properties.Settings.Default.TestMethodData.Rows[(row - 1)][Strings.Get(33029)].ToString());
                    }
                }
            }
        }
        
        /// <summary>
        /// Each call appends one entry per MainTable row to mapItems. CreateMapCallouts sizes its
        /// array from mapItems.Count and reads MainTable at the same index, so the two must stay
        /// aligned. Only mode 1 draws callouts and moves the map; other modes just fill mapItems
        /// and set the tile template.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ConfigureMap(int mode) {
            for (int i = 0; (i < this.MainTable.Rows.Count); i++) {
                this.mapItems.Add(this.MainTable.Rows[i][Strings.Get(617)]);
            }
            this.tileProvider.TileUriTemplate = Strings.Get(18812);
            if ((mode == 1)) {
                DevExpress.XtraMap.MapItemStorage storage = new DevExpress.XtraMap.MapItemStorage();
                storage.Items.AddRange(this.CreateMapCallouts());
                this.vectorLayer.Data = storage;
                this.mapControl2.ZoomLevel = 19.0;
                // Centers on the middle row found by integer division. With 5 items 5/2 = 2 (the
                // third row), and with 4 items it is also 2. MainTable needs at least one row
                // here.
                this.mapControl2.CenterPoint = new DevExpress.XtraMap.GeoPoint(System.Convert.ToDouble(this.MainTable.Rows[(this.mapItems.Count / 2)][Strings.Get(764)]), System.Convert.ToDouble(this.MainTable.Rows[(this.mapItems.Count / 2)][Strings.Get(745)]));
            }
        }
        
        /// <summary>
        /// Builds one callout per mapItems entry, labelled with a fixed prefix and a 1-based number
        /// (row 0 is labelled with the prefix plus "1"). It is placed at the two coordinate columns
        /// of the MainTable row with the same index.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private DevExpress.XtraMap.MapItem[] CreateMapCallouts() {
            DevExpress.XtraMap.MapItem[] callouts = new DevExpress.XtraMap.MapItem[this.mapItems.Count];
            for (int i = 0; (i < this.mapItems.Count); i++) {
                DevExpress.XtraMap.MapCallout callout = new DevExpress.XtraMap.MapCallout();
                callout.Text = (Strings.Get(33050) + (i + 1).ToString());
                callout.Location = new DevExpress.XtraMap.GeoPoint(System.Convert.ToDouble(this.MainTable.Rows[i][Strings.Get(764)]), System.Convert.ToDouble(this.MainTable.Rows[i][Strings.Get(745)]));
                callouts[i] = callout;
            }
            return callouts;
        }
        
        /// <summary>
        /// Unbinds DetailGrid and resets the related controls and flag in one step.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ClearCorrelationData(object sender, System.EventArgs e) {
            this.DetailGrid.DataSource = null;
            this.SignatureEdit.Visible = true;
            this.UseFullPages = true;
            this.importButton.Enabled = false;
        }
        
        /// <summary>
        /// With languageCombo at index 1, each row's target column gets a copy of a source column
        /// and UseSourceRows is set. Any other index blanks that column in every row and clears the
        /// flag.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void SyncTestingStandardColumn(object sender, System.EventArgs e) {
            if ((this.languageCombo.SelectedIndex == 1)) {
                this.UseSourceRows = true;
                for (int i = 0; (i < this.Database.Tables[Strings.Get(520)].Rows.Count); i++) {
                    string text = this.MainTable.Rows[i][Strings.Get(730)].ToString();
                    this.MainTable.Rows[i][Strings.Get(1063)] = text;
                }
            }
            else {
                this.UseSourceRows = false;
                for (int i = 0; (i < this.MainTable.Rows.Count); i++) {
                    string str = "";
                    this.MainTable.Rows[i][Strings.Get(1063)] = str;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void OnTestingStandardChanged(object sender, System.EventArgs e) {
            ZalmeLia.Properties.Settings.Default.TestingStandard = this.StandardNameCombo.SelectedItem.ToString();
            if ((this.StandardNameCombo.SelectedIndex == 1)) {
                this.countUpDown.Value = System.Convert.ToDecimal(1);
                this.ReportHeader = Strings.Get(33055);
                this.ReportFooter = Strings.Get(31125);
                this.ReferenceEdit.Text = this.IssueNumberEdit.Text;
                this.loadButton.Enabled = true;
                this.applyButton2.Enabled = true;
                this.countUpDown.Enabled = true;
                this.typeCombo.Enabled = false;
                this.categoryCombo.Enabled = false;
                this.ReferenceEdit.Text = this.IssueNumberEdit.Text;
                return;
            }
            this.countUpDown.Value = System.Convert.ToDecimal(5);
            this.loadButton.Enabled = false;
            this.applyButton2.Enabled = false;
            this.countUpDown.Enabled = false;
            this.typeCombo.Enabled = true;
            this.categoryCombo.Enabled = true;
            this.UpdateDefaultTexts(sender, e);
        }
        
        /// <summary>
        /// Both branches set the box to checked, so after this handler runs IncludeAppendixCheck is
        /// always checked.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void EnsureCheckedOption(object sender, System.EventArgs e) {
            if ((this.IncludeAppendixCheck.Checked == false)) {
                this.IncludeAppendixCheck.Checked = true;
            }
            else {
                this.IncludeAppendixCheck.Checked = true;
            }
        }
        
        /// <summary>
        /// Empty handler; any event wired to it has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void NoOpHandler(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Reads only the first line of the chosen file into SignatureEdit and ignores the rest.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void LoadTextFromFile(object sender, System.EventArgs e) {
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Filter = Strings.Get(33094);
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if ((fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                System.IO.StreamReader streamReader = new System.IO.StreamReader(fileDialog.FileName);
                this.SignatureEdit.Text = streamReader.ReadLine();
                streamReader.Close();
            }
        }
        
        /// <summary>
        /// Writes SignatureEdit's text plus a line break. The StreamWriter constructor used here
        /// overwrites any existing file at that path rather than appending.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void SaveTextToFile(object sender, System.EventArgs e) {
            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.Filter = Strings.Get(33094);
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if ((fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileDialog.FileName);
                streamWriter.WriteLine(this.SignatureEdit.Text);
                streamWriter.Close();
                streamWriter.Dispose();
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void OnPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        
        /// <summary>
        /// Uses the combo's index directly as a row index into the settings table, so it depends on
        /// the combo and table order built in HandleFormLoad.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ShowSelectedCorrelation(object sender, System.EventArgs e) {
            int i = this.layerCombo.SelectedIndex;
            this.SignatureEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[i][Strings.Get(32762)]);
            this.headerEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[i][Strings.Get(32739)]);
            this.RevisionEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[i][Strings.Get(32803)]);
            this.WeldEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[i][Strings.Get(32842)]);
            this.WitnessEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[i][Strings.Get(32903)]);
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void RefreshDisplay(object sender, System.EventArgs e) {
            this.MainGrid.Refresh();
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void SelectCorrelationRow(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
            // Header clicks arrive with RowIndex -1 and are excluded; the upper bound uses the
            // combo's item count so the index is valid for layerCombo. Both sides are evaluated
            // because the operator is a non-short-circuit &.
            if (((e.RowIndex >= 0) 
                        & (e.RowIndex < this.layerCombo.Properties.Items.Count))) {
                // Only the signature and header editors are refreshed here, unlike
                // ShowSelectedCorrelation, which also fills the revision, weld and witness
                // editors.
                this.layerCombo.SelectedIndex = e.RowIndex;
                this.SignatureEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[e.RowIndex][Strings.Get(32762)]);
                this.headerEdit.Text = System.Convert.ToString(ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows[e.RowIndex][Strings.Get(32739)]);
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleBlankEvent(object sender, System.EventArgs e) {
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleBlankPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadLogoImage(object sender, System.EventArgs e) {
            // Cancelling the dialog does nothing. Any failure, such as a file that is not a
            // readable image, is rethrown as an ApplicationException with a fixed message, and the
            // original exception is not attached.
            try {
                System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
                fileDialog.Filter = Strings.Get(30504);
                if ((fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                    this.BackImageEdit.Image = new System.Drawing.Bitmap(fileDialog.FileName);
                    this.highlightCheck.Visible = true;
                }
            }
            catch (System.Exception) {
                throw new System.ApplicationException(Strings.Get(30670));
            }
        }
        
        /// <summary>
        /// ShowSummary mirrors highlightCheck: true when it is checked, false otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void UpdateLogoVisibilityFlag(object sender, System.EventArgs e) {
            if (this.highlightCheck.Checked) {
                this.ShowSummary = true;
            }
            else {
                this.ShowSummary = false;
            }
        }
        
        /// <summary>
        /// ShowNotes is the inverse of the toggle: turning AlternateSourceToggle on sets ShowNotes
        /// to false.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void SyncAutoNumberFlag(object sender, System.EventArgs e) {
            if (this.AlternateSourceToggle.IsOn) {
                this.ShowNotes = false;
            }
            else {
                this.ShowNotes = true;
            }
        }
        
        /// <summary>
        /// Runs for each map web request and stamps it with the referer and user agent held in
        /// settings.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ConfigureMapRequest(object sender, DevExpress.XtraMap.MapWebRequestEventArgs e) {
            e.Referer = ZalmeLia.Properties.Settings.Default.referer;
            e.UserAgent = ZalmeLia.Properties.Settings.Default.userAgent;
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleEmptyClick(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// The upper bound is 10 raised to radiusSpinner's value, and Random.Next excludes it, so a
        /// value of 4 gives 0 to 9999. The number is not zero-padded, so 42 stays "42". The
        /// settings string is placed before the number when ReportNumSuffixPrefix equals the given
        /// text, and after it otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void GenerateReportNumber(object sender, System.EventArgs e) {
            System.Random random = new System.Random();
            int min = 0;
            int max = ((int)(System.Math.Pow(10, System.Convert.ToInt32(this.radiusSpinner.Value))));
            this.searchTermEdit.Text = random.Next(min, max).ToString();
            if ((ZalmeLia.Properties.Settings.Default.ReportNumSuffixPrefix == Strings.Get(33197))) {
                this.ReportNumberEdit.Text = (ZalmeLia.Properties.Settings.Default.ReportAlphaNum + this.searchTermEdit.Text);
            }
            else {
                this.ReportNumberEdit.Text = (this.searchTermEdit.Text + ZalmeLia.Properties.Settings.Default.ReportAlphaNum);
            }
        }

        /// <summary>
        /// Empty handler, like the ones after it; events routed here do nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void HandleIgnoredEvent(object sender, System.EventArgs e) {
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleUnusedEvent(object sender, System.EventArgs e) {
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleQuietEvent(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// The last of the empty handlers; it has no effect when raised.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void HandleSilentEvent(object sender, System.EventArgs e) {
        }
    }
}
