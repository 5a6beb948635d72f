/*
 * A report-setup window built on DevExpress controls that takes a DataSet from its caller and lets
 * the user fill in report header fields, a cover image and two memos, and shows the data in a grid
 * and a map. The constructor stores the caller's settings and builds a keyed in-memory template
 * table. It then sets default selections, binds the grid to the caller's Cell table, configures
 * the map, and fills a filter list from the child rows of the first Grid row. The button handlers
 * move the six header fields and the two memo texts to and from text files through file dialogs.
 * CleanUpAndClose unbinds the grid and disposes the caller's DataSet before closing.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using LogicNP.CryptoLicensing;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraMap;
    using DevExpress.Map;

    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        private string[] cachedValues = new string[11];

        private int pendingCount = 0;

        System.Collections.Generic.List<double> rowEstimates = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> scaledEstimates = new System.Collections.Generic.List<double>();
        private bool UseFullPages = false;
        private bool UseSourceRows = false;
        private int fullPagesSelected = 0;
        private int lastIndex = 0;
        private bool ShowSummary = false;
        private bool ShowNotes = false;
        private bool UseChildRows = false;
        private bool ShowMap = false;
        /// <summary>
        /// Its count, not its contents, sets how many dots BuildDots creates, and dot i reads
        /// MainTable row i, so it must never hold more entries than the Grid table has rows.
        /// </summary>
        private System.Collections.ArrayList mapItems = new System.Collections.ArrayList();
        /// <summary>
        /// Zoom level from the constructor's zoom argument, handed to ConfigureMap.
        /// </summary>
        private int mapZoom = 0;
        private bool suppressEvents = false;
        private System.ComponentModel.IContainer components = null;

        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        public MainForm2(System.Data.DataSet dataSet, string name, string path, LogicNP.CryptoLicensing.CryptoLicense cryptoLicense,
            string exportFolder, string importFolder, string title,
            string connection, string version, string file,
            string author, int zoom)
        {
            // WaitForm2 is the wait form; ClosingDelay is in milliseconds, so the wait form
            // lingers half a second after it is asked to close.
            this.splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm2), true, true);
            splashManager.ClosingDelay = 500;
            // Caller settings are stored before InitializeComponent; projectTitle is later shown
            // in ClientReferenceEdit.
            this.ProjectName = name;
            this.projectPath = path;
            this.connectionString = connection;
            this.exportPath = exportFolder;
            this.importPath = importFolder;
            this.projectVersion = version;
            this.fileName = file;
            this.projectTitle = title;
            this.projectAuthor = author;
            this.license = cryptoLicense;

            //create datasets
            TemplateData = new System.Data.DataSet("WP Input File");

            //create datatables
            ImageTable = new System.Data.DataTable("Inversion Grid");
            // Cell is a string column because it becomes the primary key below, while Depth, Thick
            // and Resistivity hold doubles.
            ImageTable.Columns.Add("Cell", System.Type.GetType("System.String"));
            ImageTable.Columns.Add("Vsand", System.Type.GetType("System.String"));
            ImageTable.Columns.Add("Depth", System.Type.GetType("System.Double"));
            ImageTable.Columns.Add("Thick", System.Type.GetType("System.Double"));
            ImageTable.Columns.Add("Resistivity", System.Type.GetType("System.Double"));
            TemplateData.Tables.Add(ImageTable);

            //add primary key
            System.Data.DataColumn[] keyColumns = new System.Data.DataColumn[1];
            // Keying on Cell makes the table reject a second row with the same Cell value and
            // allows Rows.Find lookups by cell.
            keyColumns[0] = TemplateData.Tables["Inversion Grid"].Columns["Cell"];
            TemplateData.Tables["Inversion Grid"].PrimaryKey = keyColumns;

            // All control access below needs the designer controls created here, so field setup
            // must stay after this call.
            InitializeComponent();

            //set project name
            ClientReferenceEdit.Text = projectTitle;

            typeCombo.SelectedIndex = 1;
            categoryCombo.SelectedIndex = 0;
            regionCombo.SelectedIndex = 0;
            // Numeric defaults are entered as text.
            IssueNumberEdit.Text = "0.1";
            ReferenceEdit.Text = "0.05";
            ResultCombo.SelectedIndex = 0;

            // The mode value is compared as text. "1" disables loadButton, applyButton2 and
            // countUpDown and enables typeCombo and categoryCombo, and any other value swaps them,
            // so only one of the two control groups is active.
            if (this.modeGroup.EditValue.ToString() == "1")
            {
                loadButton.Enabled = false;
                applyButton2.Enabled = false;
                countUpDown.Enabled = false;
                typeCombo.Enabled = true;
                categoryCombo.Enabled = true;
            }
            else
            {
                loadButton.Enabled = true;
                applyButton2.Enabled = true;
                countUpDown.Enabled = true;
                typeCombo.Enabled = false;
                categoryCombo.Enabled = false;
            }

            // The caller's DataSet must contain tables Grid and Cell and relation RelationGC, and
            // Grid must have at least one row, since row 0 is indexed directly here and below.
            this.Database = dataSet;
            this.MainTable = this.Database.Tables["Grid"];
            this.SecondaryTable = this.Database.Tables["Cell"];
            this.childRows = this.MainTable.Rows[0].GetChildRows(Database.Relations["RelationGC"]);

            // The grid shows the Cell table through a BindingSource, so the column names hidden
            // below must match columns of that table.
            System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
            bindingSource.DataSource = SecondaryTable;
            this.MainGrid.DataSource = bindingSource;
            // DateEdit starts with the C_num value of the first Grid row.
            DateEdit.Text = this.Database.Tables["Grid"].Rows[0]["C_num"].ToString();

            // Id, time and bookkeeping columns are hidden from view but stay in the bound table.
            MainGrid.Columns["Pname"].Visible = false;
            MainGrid.Columns["m_id"].Visible = false;
            MainGrid.Columns["report_time"].Visible = false;
            MainGrid.Columns["comment"].Visible = false;
            MainGrid.Columns["update_time"].Visible = false;
            MainGrid.Columns["create_time"].Visible = false;
            MainGrid.Columns["station_no"].Visible = false;
            MainGrid.Columns["sequential_cell"].Visible = false;
            MainGrid.Columns["area_id"].Visible = false;

            // Guarded so that a layer list with no items gets no selection.
            if (layerCombo.Properties.Items.Count > 0) { layerCombo.SelectedIndex = 0; }
            languageCombo.SelectedIndex = 0;
            // ConfigureMap works on mapControl, which points at the designer's mapControl2.
            this.mapControl = mapControl2;
            mapZoom = zoom;
            ConfigureMap(mapZoom);

            //place related info. at the begining
            currentRow = MainTable.Rows[0];
            // The first Grid row and its children through RelationGC decide which survey ranges
            // the filter list offers.
            ChildRelation = Database.Relations["RelationGC"];
            childRows = currentRow.GetChildRows(ChildRelation);

            int childCount = childRows.Length;
            // Clearing first keeps filterCombo limited to the current row's children, with no
            // leftover designer items.
            if (filterCombo.Properties.Items.Count != 0)
            {
                filterCombo.Properties.Items.Clear();
            }

            // With no child rows the list stays empty and nothing is selected. Three children give
            // three survey_range entries, with the first one selected.
            if (childCount > 0)
            {
                for (int i = 0; i < childCount; i++)
                {
                    filterCombo.Properties.Items.Add(childRows[i]["survey_range"]);
                }

                filterCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns one MapDot per mapItems entry without adding them to any layer. Each dot's
        /// location and tooltip come from m_lon and m_lat of the Grid row with the same index, and
        /// the three colours are shared by every dot.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private DevExpress.XtraMap.MapItem[] BuildDots
            (System.Drawing.Color highlightFill,
            System.Drawing.Color strokeColor, System.Drawing.Color fillColor)
        {
            // The array length follows mapItems, but the coordinates come from MainTable, so both
            // must line up row by row.
            DevExpress.XtraMap.MapItem[] items = new DevExpress.XtraMap.MapItem[mapItems.Count];
            for (int i = 0; i < mapItems.Count; i++)
            {
                // Size 10 and stroke width 1 are fixed, and strokeColor serves as both the normal
                // and the highlighted stroke. Stations are numbered from 1, so i = 0 gives
                // "Station 1".
                items[i] = new DevExpress.XtraMap.MapDot()
                {
                    Location = new DevExpress.XtraMap.GeoPoint(System.Convert.ToDouble(MainTable.Rows[i]["m_lon"]),
                        System.Convert.ToDouble(MainTable.Rows[i]["m_lat"])),
                    Size = 10,
                    HighlightedFill = highlightFill,
                    HighlightedStroke = strokeColor,
                    StrokeWidth = 1,
                    Fill = fillColor,
                    Stroke = strokeColor,
                    ToolTipPattern = "Station " + (i + 1).ToString() + ", Lon : " + System.Convert.ToDouble(MainTable.Rows[i]["m_lon"]).ToString() + ", Lat : " + System.Convert.ToDouble(MainTable.Rows[i]["m_lat"]).ToString()
                };
            }
            return items;
        }

        /// <summary>
        /// The grid's bindings, columns and data source are cleared before the DataSet is disposed,
        /// so the grid no longer refers to its tables. Because Database is the caller's DataSet,
        /// the caller should not use it after this handler runs.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void CleanUpAndClose(object sender, System.EventArgs e)
        {
            mapItems.Clear();
            MainGrid.DataBindings.Clear();
            MainGrid.Columns.Clear();
            MainGrid.DataSource = null;
            Database.Dispose();
            this.Close();
        }

        [DebuggerStepThrough]
        [DebuggerNonUserCode]

        private void OnPlaceholderClick2(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows a user-chosen PNG in FrontImageEdit; a failure anywhere in the dialog or bitmap
        /// load is rethrown as an ApplicationException with a fixed message.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void BrowseImage(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
                openDialog.Filter = "PNG (*.png) | *.png";
                if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) //確定選取檔案
                {
                    FrontImageEdit.Image = new System.Drawing.Bitmap(openDialog.FileName);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("Header Information Update Fail !");
            }
        }
        /// <summary>
        /// Blanks the same six header fields that SaveFields writes and LoadFields reads.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void ClearFields(object sender, System.EventArgs e)
        {
            DateEdit.Text = "";
            ApprovedByEdit.Text = "";
            TestedByEdit.Text = "";
            ProcedureEdit.Text = "";
            PreparedByEdit.Text = "";
            ReportNumberEdit.Text = "";
        }

        /// <summary>
        /// Reads one line per field in the same order that SaveFields writes them, so the two
        /// orders must change together. In a file shorter than six lines, ReadLine returns null for
        /// each field past the end.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void LoadFields(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();

            openDialog.Filter = "Radar Profile File(*.RadarProfile)|*.RadarProfile";
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;
            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(openDialog.FileName);

                DateEdit.Text = reader.ReadLine();
                ApprovedByEdit.Text = reader.ReadLine();
                TestedByEdit.Text = reader.ReadLine();
                ProcedureEdit.Text = reader.ReadLine();
                PreparedByEdit.Text = reader.ReadLine();
                ReportNumberEdit.Text = reader.ReadLine();

                reader.Close();
            }
        }

        /// <summary>
        /// Writes the six header fields one per line. A field that contains a line break would
        /// shift every later field by one when LoadFields reads it back.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void SaveFields(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();

            saveDialog.Filter = "Radar Profile File(*.RadarProfile)|*.RadarProfile";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(saveDialog.FileName))
                {
                    writer.WriteLine(DateEdit.Text);
                    writer.WriteLine(ApprovedByEdit.Text);
                    writer.WriteLine(TestedByEdit.Text);
                    writer.WriteLine(ProcedureEdit.Text);
                    writer.WriteLine(PreparedByEdit.Text);
                    writer.WriteLine(ReportNumberEdit.Text);

                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Replaces ScopeMemo with the file's lines, each followed by CRLF. A file with lines "a"
        /// and "b" becomes "a\r\nb\r\n", and the memo repaints after every line.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void LoadNotes(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();

            openDialog.Filter = "message file(*.msg)|*.msg";
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;


            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ScopeMemo.Text = "";

                System.IO.StreamReader reader = new System.IO.StreamReader(openDialog.FileName);

                String line;
                char[] newLine = "\r\n".ToCharArray();
                while ((line = reader.ReadLine()) != null)
                {
                    ScopeMemo.Text = ScopeMemo.Text + line.ToString() + "\r\n";
                    ScopeMemo.Refresh();
                }
            }

        }

        /// <summary>
        /// WriteLine adds a CRLF after the memo text. Saving "a\r\nb\r\n" and loading the file
        /// again with LoadNotes gives "a\r\nb\r\n\r\n", one empty line more per round trip. The
        /// dialog offers .txt, whereas LoadNotes filters for .msg.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void SaveNotes(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();

            saveDialog.Filter = "message File(*.txt)|*.txt";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(saveDialog.FileName))
                {
                    writer.WriteLine(ScopeMemo.Text);

                    writer.Close();
                }
            }
        }
        /// <summary>
        /// Empties the scope memo without touching any file.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void ClearNotes(object sender, System.EventArgs e)
        {
            ScopeMemo.Text = "";
        }
        /// <summary>
        /// Same line-by-line load as LoadNotes, but it fills NotesMemo.
        /// </summary>
        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void LoadDescription(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();

            openDialog.Filter = "message file(*.msg)|*.msg";
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;


            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                NotesMemo.Text = "";

                System.IO.StreamReader reader = new System.IO.StreamReader(openDialog.FileName);

                String line;
                char[] newLine = "\r\n".ToCharArray();
                while ((line = reader.ReadLine()) != null)
                {
                    NotesMemo.Text = NotesMemo.Text + line.ToString() + "\r\n";
                    NotesMemo.Refresh();
                }
            }

        }

        /// <summary>
        /// Same save as SaveNotes, for NotesMemo, so reloading with LoadDescription also adds a
        /// trailing empty line.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void SaveDescription(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();

            saveDialog.Filter = "message File(*.txt)|*.txt";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(saveDialog.FileName))
                {
                    writer.WriteLine(NotesMemo.Text);

                    writer.Close();
                }
            }
        }
    }
}
