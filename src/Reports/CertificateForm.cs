/*
 * Edits report and certificate settings kept in the application's Settings.Default and writes them
 * back. The constructor runs a one-time settings upgrade when flagged. It then builds four
 * DataTables (correlations, operators, testing standards, test methods), each in its own DataSet,
 * and swaps in a stored correlation table if one exists. On form load, LoadSettings copies stored
 * values into the controls and fills the combo boxes from the stored tables. Meanwhile loadState
 * is "Mismatch", so MarkSettingsChanged does not flag those edits. SaveSettings copies control
 * values and table references back, saves, and closes; ConfirmClose closes without saving after a
 * Yes answer.
 */
namespace Reports {
    public partial class CertificateForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Change-tracking gate read by MarkSettingsChanged: null before loading, "Mismatch" while
        /// LoadSettings fills the controls, and "Match" once it finishes.
        /// </summary>
        private string loadState;
        private System.Windows.Forms.Label unsavedChangesLabel;
        private DevExpress.XtraEditors.SimpleButton clearCompanyLogoButton;
        private DevExpress.XtraEditors.SimpleButton uploadCompanyLogoButton;
        private DevExpress.XtraEditors.PictureEdit companyLogoPicture;
        private DevExpress.XtraEditors.LabelControl companyLogoLabel;
        private DevExpress.XtraEditors.LabelControl headerLabel;
        private DevExpress.XtraEditors.GroupControl companyGroup;
        private DevExpress.XtraEditors.SimpleButton saveSettingsButton;
        private DevExpress.XtraEditors.SimpleButton doneButton;
        private DevExpress.XtraEditors.SimpleButton applyButton;
        private DevExpress.XtraEditors.SimpleButton clearStaffSignatureButton;
        private DevExpress.XtraEditors.PictureEdit staffSignaturePicture;
        private DevExpress.XtraEditors.SimpleButton browseSignatureButton;
        private DevExpress.XtraEditors.TextEdit staffPositionEdit;
        private DevExpress.XtraEditors.TextEdit staffNameEdit;
        private DevExpress.XtraEditors.SimpleButton clearAddressButton;
        private DevExpress.XtraEditors.SimpleButton loadAddressButton;
        private DevExpress.XtraEditors.SimpleButton saveAddressButton;
        private DevExpress.XtraEditors.LabelControl meanModulusLabel;
        private DevExpress.XtraEditors.TextEdit meanModulusEdit;
        private DevExpress.XtraEditors.LabelControl minModulusLabel;
        private DevExpress.XtraEditors.TextEdit minModulusEdit;
        private DevExpress.XtraEditors.LabelControl testMethodLabel;
        private DevExpress.XtraEditors.TextEdit amountEdit;
        private DevExpress.XtraEditors.LabelControl testStandardLabel;
        private DevExpress.XtraEditors.TextEdit descriptionEdit;
        private DevExpress.XtraEditors.LabelControl correlationLabel;
        private DevExpress.XtraEditors.SimpleButton addCorrelationButton;
        private DevExpress.XtraEditors.SimpleButton removeCorrelationButton;
        private DevExpress.XtraEditors.GroupControl correlationGroup;
        private System.Windows.Forms.DataGridView correlationGrid;
        private DevExpress.XtraEditors.ComboBoxEdit correlationComboBox;
        private DevExpress.XtraEditors.SimpleButton saveCorrelationButton;
        private DevExpress.XtraEditors.LabelControl operatorsLabel;
        private DevExpress.XtraEditors.LabelControl operatorsInfoLabel;
        private DevExpress.XtraEditors.LabelControl testMethodInfoLabel;
        private DevExpress.XtraEditors.SimpleButton uploadUkasLogoButton;
        private DevExpress.XtraEditors.SimpleButton clearUkasLogoButton;
        private DevExpress.XtraEditors.PictureEdit ukasLogoPicture;
        private DevExpress.XtraEditors.SplitContainerControl mainSplitContainer;
        private System.Windows.Forms.FlowLayoutPanel thumbnailPanel;
        private DevExpress.XtraTab.XtraTabControl settingsTabControl;
        private DevExpress.XtraTab.XtraTabPage correlationTabPage;
        private DevExpress.XtraEditors.XtraScrollableControl correlationScrollPanel;
        private DevExpress.XtraEditors.LabelControl correlationTitleLabel;
        private DevExpress.XtraEditors.LabelControl correlationNoteLabel;
        private DevExpress.XtraTab.XtraTabPage operatorsTabPage;
        private DevExpress.XtraEditors.XtraScrollableControl operatorsScrollPanel;
        private DevExpress.XtraTab.XtraTabPage testMethodTabPage;
        private DevExpress.XtraEditors.XtraScrollableControl testMethodScrollPanel;
        private DevExpress.XtraTab.XtraTabPage frontCoverTabPage;
        private DevExpress.XtraEditors.SplitContainerControl frontCoverSplitContainer;
        private DevExpress.XtraEditors.LabelControl frontCoverLabel;
        private System.Windows.Forms.GroupBox frontCoverGroup;
        private System.Windows.Forms.RichTextBox complianceText;
        /// <summary>
        /// The four public tables below each get their columns in the constructor and sit in their
        /// own DataSet. LoadSettings may later point the field at a stored table instead, and
        /// SaveSettings writes whichever table the field then refers to.
        /// </summary>
        public System.Data.DataTable correlationTable = new System.Data.DataTable();
        public System.Data.DataSet correlationDataSet = new System.Data.DataSet();
        public System.Data.DataTable itemsTable = new System.Data.DataTable();
        public System.Data.DataSet operatorsDataSet = new System.Data.DataSet();
        public System.Data.DataTable groupsTable = new System.Data.DataTable();
        public System.Data.DataSet testStandardDataSet = new System.Data.DataSet();
        public System.Data.DataTable subgroupsTable = new System.Data.DataTable();
        public System.Data.DataSet testMethodDataSet = new System.Data.DataSet();
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl reportNumLabel;
        private DevExpress.XtraEditors.TextEdit reportNumLabelEdit;
        private DevExpress.XtraEditors.TextEdit reportAlphaNumEdit;
        private DevExpress.XtraEditors.LabelControl reportAlphaNumLabel;
        private DevExpress.XtraEditors.ToggleSwitch includeToggle;
        private DevExpress.XtraEditors.LabelControl suffixPrefixLabel;
        private DevExpress.XtraEditors.TextEdit notesEdit;
        private DevExpress.XtraEditors.TextEdit pdfPathEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        private DevExpress.XtraEditors.SimpleButton uploadReportButton;
        private DevExpress.XtraEditors.SimpleButton uploadPdfButton;
        private DevExpress.XtraEditors.MemoEdit companyAddressMemo;
        private DevExpress.XtraEditors.SimpleButton addItemButton;
        private DevExpress.XtraEditors.TextEdit certificateNumberEdit;
        private DevExpress.XtraEditors.ComboBoxEdit itemComboBox;
        private DevExpress.XtraEditors.LabelControl certificateNumberLabel;
        private DevExpress.XtraEditors.SimpleButton removeItemButton;
        private System.Windows.Forms.DataGridView itemGrid;
        private DevExpress.XtraEditors.TextEdit groupNameEdit;
        private DevExpress.XtraEditors.SimpleButton removeTestStandardButton;
        private DevExpress.XtraEditors.SimpleButton addTestStandardButton;
        private DevExpress.XtraEditors.ComboBoxEdit groupComboBox;
        private DevExpress.XtraEditors.LabelControl testStandardLabel2;
        private DevExpress.XtraEditors.TextEdit subgroupNameEdit;
        private DevExpress.XtraEditors.SimpleButton removeTestMethodButton;
        private DevExpress.XtraEditors.SimpleButton addTestMethodButton;
        private DevExpress.XtraEditors.ComboBoxEdit subgroupComboBox;
        private DevExpress.XtraEditors.LabelControl testMethodNameLabel;
        private System.Windows.Forms.DataGridView subgroupGrid;
        private System.Windows.Forms.DataGridView groupGrid;
        private DevExpress.XtraEditors.CheckEdit includeCertCheck;
        private DevExpress.XtraEditors.CheckEdit appendNoteCheck;
        private DevExpress.XtraEditors.MemoEdit complianceMemo;
        private DevExpress.XtraEditors.CheckEdit removeComplianceCheck;
        public CertificateForm() {
            InitializeComponent();
            // Upgrade runs only while UpdateSettings is true. The flag is cleared and saved right
            // away, before any setting is read or edited, so no edit is overwritten.
            if (ZalmeLia.Properties.Settings.Default.UpdateSettings) {
                ZalmeLia.Properties.Settings.Default.Upgrade();
                ZalmeLia.Properties.Settings.Default.UpdateSettings = false;
                ZalmeLia.Properties.Settings.Default.Save();
            }
            // These column names are used as lookup keys later, such as "Row Num" and "RALVITRA
            // Operator" in LoadSettings. Any stored table assigned over these fields must carry
            // the same names, or those lookups fail.
            correlationTable.Columns.Add("Row Num", typeof(int));
            correlationTable.Columns.Add("RALVITRA Operator", typeof(string));
            correlationTable.Columns.Add("Correlation", typeof(double));
            correlationTable.Columns.Add("Date of Corr", typeof(System.DateTime));
            correlationTable.Columns.Add("Certificate Path", typeof(string));
            correlationTable.Columns.Add("Certificate File", typeof(string));
            correlationDataSet.Tables.Add(correlationTable);
            itemsTable.Columns.Add("ID", typeof(int));
            itemsTable.Columns.Add("RALVITRA Operator", typeof(string));
            operatorsDataSet.Tables.Add(itemsTable);
            groupsTable.Columns.Add("ID", typeof(int));
            groupsTable.Columns.Add("Testing Standard", typeof(string));
            testStandardDataSet.Tables.Add(groupsTable);
            subgroupsTable.Columns.Add("ID", typeof(int));
            subgroupsTable.Columns.Add("Test Method", typeof(string));
            testMethodDataSet.Tables.Add(subgroupsTable);
            // When a stored table exists it replaces correlationTable, so the columns just built
            // are used only when nothing was stored. correlationDataSet still holds the table
            // built above.
            if (ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo == null) {
                hasCorrelationInfo = 0;
            } else {
                hasCorrelationInfo = 1;
                correlationTable = ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo;
            }
        }
        /// <summary>
        /// Set to 1 by the constructor when a stored correlation table existed at construction;
        /// LoadSettings checks it to decide whether to bind the correlation grid. The field
        /// initializer runs before the constructor body, so the constructor's assignment is the
        /// value that counts.
        /// </summary>
        private int hasCorrelationInfo = 0;
        private System.ComponentModel.IContainer components = null;
        private void ConfirmClose(object sender, System.EventArgs e) {
            // Only a Yes answer closes the form. No leaves the form open with all its current
            // edits, and nothing is written to the settings on either path.
            if (System.Windows.Forms.MessageBox.Show(@"All settings will be lost. Are you sure you want to close this window and lose all changes?", @"Exit Settings Window Check", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                this.Close();
            }
        }
        private void SaveSettings(object sender, System.EventArgs e) {
            // Values are copied straight from the controls into Settings.Default; nothing persists
            // until Save is called further down.
            ZalmeLia.Properties.Settings.Default.ReportAlphaNum = reportAlphaNumEdit.Text;
            ZalmeLia.Properties.Settings.Default.ReportNumLabel = reportNumLabelEdit.Text;
            // The toggle maps to the stored text: on gives "Prefix" and off gives "Suffix". This
            // is the reverse of the mapping LoadSettings applies.
            if (includeToggle.IsOn) {
                ZalmeLia.Properties.Settings.Default.ReportNumSuffixPrefix = "Prefix";
            } else {
                ZalmeLia.Properties.Settings.Default.ReportNumSuffixPrefix = "Suffix";
            }
            ZalmeLia.Properties.Settings.Default.includeCertReport = includeCertCheck.Checked;
            ZalmeLia.Properties.Settings.Default.FrontCoverInfo = complianceText.Text;
            ZalmeLia.Properties.Settings.Default.CompanyAddress = companyAddressMemo.Text;
            ZalmeLia.Properties.Settings.Default.staffName = staffNameEdit.Text;
            ZalmeLia.Properties.Settings.Default.staffPosition = staffPositionEdit.Text;
            // The tables are stored by reference. After LoadSettings these fields usually already
            // point at the stored tables, so this writes back the same objects with any rows added
            // since.
            ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo = correlationTable;
            ZalmeLia.Properties.Settings.Default.RALVITRAOperators = itemsTable;
            ZalmeLia.Properties.Settings.Default.TestingStandardData = groupsTable;
            ZalmeLia.Properties.Settings.Default.TestMethodData = subgroupsTable;
            // A blank modulus box leaves the stored value as it was rather than saving an empty
            // string. For example, a stored "12" stays "12" if the box is cleared.
            if (minModulusEdit.Text != "") {
                ZalmeLia.Properties.Settings.Default.minModulus = minModulusEdit.Text;
            }
            if (meanModulusEdit.Text != "") {
                ZalmeLia.Properties.Settings.Default.meanModulus = meanModulusEdit.Text;
            }
            ZalmeLia.Properties.Settings.Default.ukastextChkbox = appendNoteCheck.Checked;
            // The button and label state is reset after a successful save. The form then closes.
            ZalmeLia.Properties.Settings.Default.Save();
            unsavedChangesLabel.Visible = false;
            saveSettingsButton.Enabled = false;
            applyButton.Enabled = false;
            doneButton.Enabled = true;
            this.Close();
        }
        /// <summary>
        /// Shows the unsaved-changes label and enables the save button, except during loading.
        /// </summary>
        private void MarkSettingsChanged(object sender, System.EventArgs e) {
            // loadState is null before the form loads, and null is not "Mismatch", so changes
            // raised before LoadSettings runs also mark the settings as changed.
            if (loadState != "Mismatch") {
                unsavedChangesLabel.Visible = true;
                saveSettingsButton.Enabled = true;
            }
        }
        private void LoadSettings() {
            // Set first so that every control assignment below counts as loading, not as a user
            // change, while MarkSettingsChanged checks loadState.
            loadState = "Mismatch";
            // An empty stored string leaves the control showing whatever text it already had. The
            // same pattern applies to the other text settings below.
            if (ZalmeLia.Properties.Settings.Default.CompanyAddress != "") {
                companyAddressMemo.Text = ZalmeLia.Properties.Settings.Default.CompanyAddress;
            }
            if (ZalmeLia.Properties.Settings.Default.ReportAlphaNum != "") {
                reportAlphaNumEdit.Text = ZalmeLia.Properties.Settings.Default.ReportAlphaNum;
            }
            if (ZalmeLia.Properties.Settings.Default.ReportNumLabel != "") {
                reportNumLabelEdit.Text = ZalmeLia.Properties.Settings.Default.ReportNumLabel;
            }
            // Only the exact text "Suffix" turns the toggle off. Any other value, including
            // "Prefix" or an empty string, turns it on. For example, a stored "suffix" in lower
            // case still shows as on.
            if (ZalmeLia.Properties.Settings.Default.ReportNumSuffixPrefix == "Suffix") {
                includeToggle.IsOn = false;
            } else {
                includeToggle.IsOn = true;
            }
            if (ZalmeLia.Properties.Settings.Default.FrontCoverInfo != "") {
                complianceText.Text = ZalmeLia.Properties.Settings.Default.FrontCoverInfo;
            }
            if (ZalmeLia.Properties.Settings.Default.CompanyLogo != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.CompanyLogo)) {
                // A missing file is skipped. The image is copied so the file is not kept open.
                // The UKAS logo and signature loads behave the same way.
                companyLogoPicture.Image = LoadUnlockedBitmap(ZalmeLia.Properties.Settings.Default.CompanyLogo);
            }
            // The check box is enabled when the setting is true, or when a stored correlation
            // table has at least one row. Otherwise only Checked is changed and Enabled keeps its
            // designer value. The null test comes first so Rows is never read on a null table.
            if (ZalmeLia.Properties.Settings.Default.includeCertReport) {
                includeCertCheck.Checked = true;
                includeCertCheck.Enabled = true;
            } else {
                includeCertCheck.Checked = false;
                if (ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo != null) {
                    if (ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows.Count != 0) {
                        includeCertCheck.Enabled = true;
                    }
                }
            }
            if (ZalmeLia.Properties.Settings.Default.UKASlogo != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.UKASlogo)) {
                ukasLogoPicture.Image = LoadUnlockedBitmap(ZalmeLia.Properties.Settings.Default.UKASlogo);
            }
            if (ZalmeLia.Properties.Settings.Default.staffSignature != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.staffSignature)) {
                staffSignaturePicture.Image = LoadUnlockedBitmap(ZalmeLia.Properties.Settings.Default.staffSignature);
            }
            if (ZalmeLia.Properties.Settings.Default.staffName != "") {
                staffNameEdit.Text = ZalmeLia.Properties.Settings.Default.staffName;
            }
            if (ZalmeLia.Properties.Settings.Default.staffPosition != "") {
                staffPositionEdit.Text = ZalmeLia.Properties.Settings.Default.staffPosition;
            }
            if (ZalmeLia.Properties.Settings.Default.minModulus != "") {
                minModulusEdit.Text = ZalmeLia.Properties.Settings.Default.minModulus;
            }
            if (ZalmeLia.Properties.Settings.Default.meanModulus != "") {
                meanModulusEdit.Text = ZalmeLia.Properties.Settings.Default.meanModulus;
            }
            // Relies on the flag set in the constructor rather than reading the setting again
            // here.
            if (hasCorrelationInfo == 1) {
                correlationGrid.DataSource = ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo;
                // The row number stays in the bound table but is hidden from the grid.
                correlationGrid.Columns["Row Num"].Visible = false;
                correlationGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                int correlationCount = ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo.Rows.Count;
                // The loop runs over the table's row count but reads grid rows. This relies on the
                // bound grid listing rows in table order, so for three stored correlations the
                // combo gets the three operator names in that order.
                for (int row = 0; row < correlationCount; row++) {
                    string operatorName = correlationGrid.Rows[row].Cells["RALVITRA Operator"].Value.ToString();
                    correlationComboBox.Properties.Items.Add(operatorName);
                }
            }
            // itemsTable now refers to the stored table, so later changes to itemsTable change the
            // stored object too. The operator names are appended to whatever itemComboBox already
            // lists.
            if (ZalmeLia.Properties.Settings.Default.RALVITRAOperators != null) {
                itemsTable = ZalmeLia.Properties.Settings.Default.RALVITRAOperators;
                int operatorCount = ZalmeLia.Properties.Settings.Default.RALVITRAOperators.Rows.Count;
                for (int row = 0; row < operatorCount; row++) {
                    string operatorName = ZalmeLia.Properties.Settings.Default.RALVITRAOperators.Rows[row]["RALVITRA Operator"].ToString();
                    itemComboBox.Properties.Items.Add(operatorName);
                }
            }
            // groupsTable is switched to the stored table like itemsTable above.
            if (ZalmeLia.Properties.Settings.Default.TestingStandardData != null) {
                groupsTable = ZalmeLia.Properties.Settings.Default.TestingStandardData;
                int standardCount = ZalmeLia.Properties.Settings.Default.TestingStandardData.Rows.Count;
                // Both branches add the same entries; the first one clears existing items before
                // refilling. Either way the combo ends up listing exactly the stored standards, so
                // stored "A","B" over an existing "X" gives "A","B".
                if (groupComboBox.Properties.Items.Count > 0) {
                    groupComboBox.Properties.Items.Clear();
                    for (int row = 0; row < standardCount; row++) {
                        string standard = ZalmeLia.Properties.Settings.Default.TestingStandardData.Rows[row]["Testing Standard"].ToString();
                        groupComboBox.Properties.Items.Add(standard);
                    }
                } else {
                    for (int row = 0; row < standardCount; row++) {
                        string standard = ZalmeLia.Properties.Settings.Default.TestingStandardData.Rows[row]["Testing Standard"].ToString();
                        groupComboBox.Properties.Items.Add(standard);
                    }
                }
            }
            // Same handling as the testing standards, for the test-method table and its combo box.
            if (ZalmeLia.Properties.Settings.Default.TestMethodData != null) {
                subgroupsTable = ZalmeLia.Properties.Settings.Default.TestMethodData;
                int methodCount = ZalmeLia.Properties.Settings.Default.TestMethodData.Rows.Count;
                if (subgroupComboBox.Properties.Items.Count > 0) {
                    subgroupComboBox.Properties.Items.Clear();
                    for (int row = 0; row < methodCount; row++) {
                        string method = ZalmeLia.Properties.Settings.Default.TestMethodData.Rows[row]["Test Method"].ToString();
                        subgroupComboBox.Properties.Items.Add(method);
                    }
                } else {
                    for (int row = 0; row < methodCount; row++) {
                        string method = ZalmeLia.Properties.Settings.Default.TestMethodData.Rows[row]["Test Method"].ToString();
                        subgroupComboBox.Properties.Items.Add(method);
                    }
                }
            }
            // These two check boxes are set from their settings every time, with no empty-value
            // test, since they are plain booleans.
            appendNoteCheck.Checked = ZalmeLia.Properties.Settings.Default.ukastextChkbox;
            removeComplianceCheck.Checked = ZalmeLia.Properties.Settings.Default.removeComplianceChkbox;
            // Loading is done, so later change events reach the unsaved-changes logic in
            // MarkSettingsChanged.
            loadState = "Match";
        }
        /// <summary>
        /// A Bitmap opened from a path keeps that file open for as long as it lives. Copying it
        /// into a new Bitmap and disposing the source through using gives an image with no link to
        /// the file. An unreadable image file throws from here, since the callers only check that
        /// the path exists.
        /// </summary>
        private static System.Drawing.Bitmap LoadUnlockedBitmap(string path) {
            using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(path)) {
                return new System.Drawing.Bitmap(source);
            }
        }
        /// <summary>
        /// Runs LoadSettings once the form loads. By then the constructor has run
        /// InitializeComponent and replaced correlationTable when needed, and hasCorrelationInfo is
        /// already set.
        /// </summary>
        private void HandleFormLoad(object sender, System.EventArgs e) {
            LoadSettings();
        }
    }
}
