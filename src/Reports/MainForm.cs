/*
 * Main ribbon window, declared as a partial class, that holds the window's controls, chart and map
 * objects, SQLite and XML readers, and working data tables as fields. The constructor creates two
 * splash managers, limits the process to TLS 1.2, runs InitializeComponent, and upgrades and saves
 * the application settings when no per-user config file exists yet. It then takes the data set
 * from a new ReportDataSet and picks three tables by name. It gives Locations a one-column primary
 * key, links Locations to the section table with a DataRelation, binds both to the grids and adds
 * three typed columns to SummaryTable. Controls exist only after InitializeComponent, and the
 * relation needs its tables and columns looked up first, so the order of these steps matters.
 */
namespace Reports
{
    using System;
    using System.Data;

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Fields
        /// <summary>
        /// The constructor reads StatusLabel, HorizontalScrollBar, DataGrid and SectionGrid right
        /// after InitializeComponent, so these fields must hold instances by then, or construction
        /// ends with a NullReferenceException.
        /// </summary>
        private DevExpress.Utils.ToolTipController ToolTips;
        private DevExpress.XtraBars.BarButtonItem ClearAllButton;
        private DevExpress.XtraBars.Ribbon.RibbonControl Ribbon;
        private DevExpress.XtraBars.BarButtonItem OpenButton;
        private DevExpress.XtraBars.BarButtonItem ImportButton;
        private DevExpress.XtraBars.BarButtonItem SaveButton;
        private DevExpress.XtraBars.BarButtonItem PrintButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.Utils.DefaultToolTipController DefaultToolTips;
        private DevExpress.XtraBars.BarButtonItem FindButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ExportPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ExportPageGroup;
        private DevExpress.XtraBars.BarButtonItem ExportPdfButton;
        private DevExpress.XtraBars.BarButtonItem ExportExcelButton;
        private DevExpress.XtraBars.BarButtonItem ExportHtmlButton;
        private DevExpress.XtraBars.BarButtonItem ExportCsvButton;
        private DevExpress.XtraBars.BarButtonItem ExportTextButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ViewPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ViewPageGroup;
        private DevExpress.XtraBars.BarButtonItem ZoomInButton;
        private DevExpress.LookAndFeel.DefaultLookAndFeel ThemeLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem ZoomOutButton;
        private DevExpress.XtraEditors.LabelControl TitleLabel;
        private DevExpress.XtraEditors.TextEdit fileNameEdit;
        private DevExpress.XtraEditors.LabelControl DateLabel;
        private DevExpress.XtraEditors.TextEdit DateTextBox;
        private DevExpress.XtraEditors.LabelControl StatusLabel;
        private DevExpress.XtraEditors.SimpleButton SearchButton;
        private DevExpress.XtraEditors.SimpleButton ClearButton;
        private DevExpress.XtraEditors.TextEdit NameTextBox;
        private DevExpress.XtraEditors.LabelControl NameLabel;
        private DevExpress.XtraEditors.TextEdit CodeTextBox;
        private DevExpress.XtraEditors.TextEdit CountTextBox;
        private DevExpress.XtraEditors.TextEdit NoteTextBox;
        private DevExpress.XtraEditors.LabelControl NoteLabel;
        private DevExpress.XtraEditors.LabelControl PathLabel;
        private DevExpress.XtraEditors.LabelControl InfoLabel;
        private DevExpress.XtraEditors.ProgressBarControl ProgressBar;
        private DevExpress.XtraEditors.GroupControl FilterGroup;
        private DevExpress.XtraEditors.TextEdit MinTextBox;
        private DevExpress.XtraEditors.TextEdit MaxTextBox;
        private DevExpress.XtraEditors.LabelControl MinLabel;
        private DevExpress.XtraEditors.LabelControl MaxLabel;
        private DevExpress.XtraBars.BarStaticItem VersionItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar StatusBar;
        private DevExpress.XtraBars.Docking.DockManager DockManager;
        private DevExpress.XtraBars.Docking.DockPanel LeftDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer LeftContainer;
        private DevExpress.XtraEditors.XtraScrollableControl LeftScrollPanel;
        private DevExpress.XtraBars.Docking.DockPanel RightDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer RightContainer;
        private DevExpress.XtraBars.Docking.DockPanel BottomDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer BottomContainer;
        private DevExpress.XtraBars.Docking2010.DocumentManager Documents;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabView;
        private DevExpress.XtraBars.Docking.DockPanel ChartDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer ChartContainer;
        private DevExpress.XtraBars.Docking.DockPanel MapDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer MapContainer;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document ChartDocument;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document MapDocument;
        private DevExpress.XtraBars.BarStaticItem StateItem;
        private DevExpress.XtraBars.BarButtonItem ReloadButton;
        private DevExpress.XtraBars.Docking.DockPanel SheetDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer SheetContainer;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl Spreadsheet;
        private DevExpress.XtraBars.Docking.DockPanel SpreadsheetDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer SpreadsheetContainer;
        /// <summary>
        /// Public, like Map, MapDataProvider and VectorLayer below, so code outside the form can
        /// reach this chart directly instead of going through form methods.
        /// </summary>
        public DevExpress.XtraCharts.ChartControl PublicChart;
        private DevExpress.XtraCharts.ChartControl Chart;
        private DevExpress.XtraCharts.ChartControl TrendChart;
        private System.Windows.Forms.ContextMenuStrip GridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectAllMenuItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashManager;
        private DevExpress.XtraBars.Docking.DockPanel ListDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer ListContainer;
        private DevExpress.XtraMap.ImageLayer MapImageLayer;
        private DevExpress.XtraBars.Docking.DockPanel ReportDockPanel;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup ReportDocumentGroup;
        private DevExpress.XtraEditors.HyperlinkLabelControl HelpLink;
        private DevExpress.XtraBars.BarButtonItem HelpButton;
        private DevExpress.XtraBars.Docking.DockPanel FilterDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel SettingsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer SettingsContainer;
        private DevExpress.XtraEditors.XtraScrollableControl SettingsScrollPanel;
        private DevExpress.XtraEditors.SimpleButton ApplyButton;
        private DevExpress.XtraEditors.TextEdit ThresholdTextBox;
        private DevExpress.XtraEditors.LabelControl ThresholdLabel;
        private DevExpress.XtraEditors.TextEdit LimitTextBox;
        private DevExpress.XtraEditors.LabelControl LimitLabel;
        private DevExpress.XtraEditors.TextEdit ScaleTextBox;
        private DevExpress.XtraEditors.LabelControl ScaleLabel;
        private DevExpress.XtraEditors.TextEdit OffsetTextBox;
        private DevExpress.XtraEditors.LabelControl OffsetLabel;
        private DevExpress.XtraEditors.TextEdit StepTextBox;
        private DevExpress.XtraEditors.LabelControl StepLabel;
        private DevExpress.XtraEditors.TextEdit FractionEdit;
        private DevExpress.XtraEditors.LabelControl RangeLabel;
        private DevExpress.XtraEditors.TextEdit DepthTextBox;
        private DevExpress.XtraEditors.LabelControl DepthLabel;
        private DevExpress.XtraEditors.TextEdit RadiusEdit;
        private DevExpress.XtraEditors.LabelControl WidthLabel;
        private DevExpress.XtraEditors.TextEdit HeightTextBox;
        private DevExpress.XtraEditors.LabelControl HeightLabel;
        private DevExpress.XtraEditors.TextEdit WeightTextBox;
        private DevExpress.XtraEditors.LabelControl WeightLabel;
        private DevExpress.XtraEditors.TextEdit RateTextBox;
        private DevExpress.XtraEditors.LabelControl RateLabel;
        private DevExpress.XtraEditors.TextEdit TotalTextBox;
        private DevExpress.XtraEditors.LabelControl TotalLabel;
        private DevExpress.XtraEditors.TextEdit AverageTextBox;
        private DevExpress.XtraEditors.LabelControl AverageLabel;
        private DevExpress.XtraEditors.TextEdit MedianTextBox;
        private DevExpress.XtraEditors.LabelControl MedianLabel;
        private DevExpress.XtraEditors.TextEdit VarianceTextBox;
        private DevExpress.XtraEditors.LabelControl VarianceLabel;
        private DevExpress.XtraEditors.TextEdit DeviationTextBox;
        private DevExpress.XtraEditors.LabelControl DeviationLabel;
        private DevExpress.XtraEditors.TextEdit SumTextBox;
        private DevExpress.XtraEditors.LabelControl SumLabel;
        private DevExpress.XtraEditors.TextEdit MeanTextBox;
        private DevExpress.XtraEditors.LabelControl MeanLabel;
        private DevExpress.XtraEditors.TextEdit RatioTextBox;
        private DevExpress.XtraEditors.TextEdit OrderTextBox;
        private DevExpress.XtraEditors.LabelControl OrderLabel;
        private DevExpress.XtraEditors.TextEdit FilterTextBox;
        private DevExpress.XtraEditors.LabelControl FilterLabel;
        private DevExpress.XtraEditors.ComboBoxEdit ColumnComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit RowComboBox;
        private DevExpress.XtraEditors.LabelControl TypeLabel;
        private DevExpress.XtraEditors.LabelControl UnitLabel;
        private DevExpress.XtraEditors.TextEdit FormatTextBox;
        private DevExpress.XtraEditors.HScrollBar HorizontalScrollBar;
        private DevExpress.XtraEditors.TextEdit StartTextBox;
        private DevExpress.XtraEditors.TextEdit EndTextBox;
        private DevExpress.XtraEditors.LabelControl EndLabel;
        private DevExpress.XtraBars.Docking.DockPanel TopDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel StatusDockPanel;
        private DevExpress.XtraBars.BarButtonItem PrintPreviewButton;
        private DevExpress.XtraEditors.LabelControl KeywordLabel;
        private DevExpress.XtraEditors.TextEdit KeywordTextBox;
        private DevExpress.XtraEditors.LabelControl LocationLabel;
        private DevExpress.XtraEditors.LabelControl DescriptionLabel;
        private DevExpress.XtraEditors.TextEdit DescriptionTextBox;
        private DevExpress.XtraBars.BarButtonItem RefreshButton;
        private DevExpress.XtraEditors.LabelControl SearchLabel;
        private DevExpress.XtraEditors.TextEdit SearchTextBox;
        private DevExpress.XtraEditors.LabelControl ResultLabel;
        private DevExpress.XtraEditors.TextEdit ResultTextBox;
        private DevExpress.XtraEditors.LabelControl StatusTextLabel;
        private DevExpress.XtraEditors.TextEdit StatusTextBox;
        private DevExpress.XtraEditors.LabelControl ValueLabel;
        private DevExpress.XtraEditors.TextEdit ValueTextBox;
        private DevExpress.XtraEditors.LabelControl ZoneLabel;
        private DevExpress.XtraEditors.LabelControl CommentLabel;
        private DevExpress.XtraEditors.TextEdit CommentTextBox;
        private DevExpress.XtraEditors.ComboBoxEdit SortComboBox;
        private DevExpress.XtraEditors.HyperlinkLabelControl SiteLink;
        private DevExpress.XtraEditors.HyperlinkLabelControl DocsLink;
        /// <summary>
        /// Map, its data provider and its vector layer are public fields, so other classes can
        /// change the map while the form is open.
        /// </summary>
        public DevExpress.XtraMap.MapControl Map;
        public DevExpress.XtraMap.OpenStreetMapDataProvider MapDataProvider;
        public DevExpress.XtraMap.VectorItemsLayer VectorLayer;
        private DevExpress.XtraEditors.TextEdit QueryTextBox;
        private DevExpress.XtraEditors.LabelControl QueryLabel;
        private DevExpress.XtraEditors.SplitContainerControl SplitContainer;
        private System.Windows.Forms.RichTextBox NotesTextBox;
        private DevExpress.XtraEditors.TextEdit ImportPathTextBox;
        private DevExpress.XtraEditors.LabelControl ImportPathLabel;
        /// <summary>
        /// The doubles and ints from here on are plain value fields that start at zero; nothing in
        /// the constructor sets them.
        /// </summary>
        private double Radius;
        private double Area;
        private double LineLength;
        private double LoopLength;
        private double Result;
        private double Divisor;
        private double Fraction;
        private int LinesRead;
        private int LastTableNumber;
        public DateTime StartDate;
        public int RemainingDays;
        /// <summary>
        /// Starts at Point.Empty, which is (0, 0).
        /// </summary>
        private System.Drawing.Point Origin = System.Drawing.Point.Empty;
        /// <summary>
        /// The ArrayList fields hold untyped objects, so every read must cast to the stored type,
        /// and a wrong cast fails only at run time.
        /// </summary>
        private System.Collections.ArrayList LocationList = new System.Collections.ArrayList();
        private System.Collections.ArrayList ActiveItems = new System.Collections.ArrayList();
        private System.Collections.ArrayList SectionNames = new System.Collections.ArrayList();
        private int MapDataFlag = 0;
        private int SelectedIndex = 0;
        /// <summary>
        /// The table name comes from Strings.Get at field initialization, which runs before the
        /// constructor body; its three columns are added at the end of the constructor.
        /// </summary>
        private System.Data.DataTable SummaryTable = new System.Data.DataTable((Strings.Get(28536)));
        private System.Collections.ArrayList HistoryItems = new System.Collections.ArrayList();
        private System.Collections.ArrayList LogNames = new System.Collections.ArrayList();
        private System.Collections.ArrayList LogEnumIndexes = new System.Collections.ArrayList();
        private System.Collections.ArrayList ExcludedItems = new System.Collections.ArrayList();
        /// <summary>
        /// Fixed at 60 slots, all zero at start; any index outside 0 to 59 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int[] SelectedPulseListIds = new int[60];
        private int ManualUpdateCheck = 0;
        private int ReferenceCountSet = 0;
        private int ReferenceSampleCount = 0;
        private int RecordSampleCount = 0;
        private System.Collections.ArrayList RecordWarnings = new System.Collections.ArrayList();
        private double DefaultDistance = 4000d;
        private int SamplesPerRecord = 599;
        /// <summary>
        /// Static, so the pattern is built once for the type and shared by every MainForm instance;
        /// an invalid pattern string would throw during type initialization and block creation of
        /// any MainForm.
        /// </summary>
        private static System.Text.RegularExpressions.Regex ValuePattern = new System.Text.RegularExpressions.Regex((Strings.Get(28559)));
        /// <summary>
        /// A const string is compiled as a literal into every assembly that references it, so
        /// changing it requires rebuilding those callers.
        /// </summary>
        public const string LicenseKey = "YOUR_LICENSE_VALIDATION_KEY";
        private LogicNP.CryptoLicensing.CryptoLicense License;
        private string LastPath;
        private string SearchText;
        private string ReportTitle;
        private System.Xml.XmlTextReader XmlReader;
        private DevExpress.Spreadsheet.IWorkbook Workbook;
        private System.Data.DataSet dataSet;
        public System.Data.DataTable Locations;
        private System.Data.DataTable childTable;
        private System.Data.DataTable ItemTable;
        private ReportDataSet Store;
        /// <summary>
        /// A one-element array that the constructor assigns to Locations.PrimaryKey, giving that
        /// table a single-column key.
        /// </summary>
        private System.Data.DataColumn[] PrimaryKeyColumns;
        private System.Data.DataTableCollection tables;
        private System.Data.DataColumn PageKeyColumn;
        private System.Data.DataColumn SectionKeyColumn;
        private System.Data.DataRelation PageSectionRelation;
        private System.Data.DataRow CurrentRow;
        private System.Data.DataRow[] SelectedRows;
        /// <summary>
        /// Declared but not assigned in the constructor; it stays null until other code sets it.
        /// </summary>
        private DataRelation SectionItemRelation;
        
        private double Ratio;
        private System.IO.FileInfo DataFile;
        private System.Windows.Forms.LinkLabel StatusLink;
        private System.Data.SQLite.SQLiteConnection Connection;
        private System.Data.SQLite.SQLiteCommand Command;
        private System.Data.SQLite.SQLiteDataReader Reader;
        private System.Data.SQLite.SQLiteDataReader SecondaryReader;
        private string ModelFileName;
        private object ExtraData;
        private System.Windows.Forms.OpenFileDialog OpenDialog;
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
        private System.Windows.Forms.DataGridView DataGrid;
        private System.Windows.Forms.DataGridView SectionGrid;
        private System.Windows.Forms.PrintPreviewDialog PrintPreview;
        private System.Drawing.Printing.PrintDocument PrintDoc;
        private System.Windows.Forms.PrintDialog PrintSetup;
        #endregion

        #region Constructors
        /// <summary>
        /// Stays null unless other code assigns a container, so any disposal through it has to
        /// check for null first.
        /// </summary>
        private System.ComponentModel.IContainer ComponentContainer = null; 
        
        /// <summary>
        /// The debugger steps over this constructor, and with Just My Code enabled it is treated as
        /// non-user code, so stepping into it during startup does not stop inside.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        public MainForm()
        {
            // Local manager bound to this form with fade-in and fade-out enabled; it is not kept
            // in a field, so nothing later in the form can reach it by name.
            DevExpress.XtraSplashScreen.SplashScreenManager splash = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashForm), true, true);
            // ClosingDelay is in milliseconds, so the splash lingers 500 ms after a close request.
            splash.ClosingDelay = 500;
            
            // Kept in SplashManager so later code can show the PercentWidthWaitForm wait form over
            // this window; it uses the same fade flags and delay as the startup splash.
            this.SplashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(PercentWidthWaitForm), true, true);
            this.SplashManager.ClosingDelay = 500;
            
            // SecurityProtocol is process-wide, and assigning Tls12 alone means every later
            // ServicePointManager-based HTTPS connection in the process negotiates TLS 1.2 only;
            // it is set before InitializeComponent, which creates the window's controls.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Must run before any control field is touched below; until it returns, StatusLabel,
            // HorizontalScrollBar and the grids are null.
            this.InitializeComponent();
            
            // PerUserRoamingAndLocal resolves to the per-user local user.config path; the file is
            // missing the first time this user runs the application, so the check below runs on
            // that first start.
            string configPath = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            if (!System.IO.File.Exists(configPath))
            {
                // Upgrade copies stored user values from an earlier application version's settings
                // if any exist, Reload rereads the current values, and Save writes a user.config,
                // so the File.Exists check above passes on the next start.
                ZalmeLia.Properties.Settings.Default.Upgrade();
                ZalmeLia.Properties.Settings.Default.Reload();
                ZalmeLia.Properties.Settings.Default.Save();
            }
            
            // The status label starts hidden and the scroll bar disabled until later code has
            // something to show or scroll.
            this.StatusLabel.Visible = false;
            this.HorizontalScrollBar.Enabled = false;
            // One ReportDataSet instance for the form; dataSet, tables and the table fields below
            // all point into its Data, so changes through any of them are seen by all.
            this.Store = new ReportDataSet();
            
            this.dataSet = this.Store.Data;
            this.PrimaryKeyColumns = new DataColumn[1];
            
            this.tables = this.dataSet.Tables;
            // The DataTableCollection string indexer returns null for a name it does not contain,
            // so a wrong name here surfaces later as a NullReferenceException when PrimaryKey or
            // DataSource is used.
            this.Locations = this.tables[(Strings.Get(520))];
            this.childTable = this.tables[(Strings.Get(539))];
            this.ItemTable = this.tables[(Strings.Get(556))];
            
            // The key array is assigned first and its single slot filled on the next line; both
            // refer to the same PrimaryKeyColumns array.
            this.Locations.PrimaryKey = this.PrimaryKeyColumns;
            this.PrimaryKeyColumns[0] = this.Locations.Columns[(Strings.Get(1090))];
            
            // Both key columns use the same column name, one in the Locations table and one in the
            // section table, which lets the relation below pair rows whose values in that column
            // are equal.
            this.PageKeyColumn = this.dataSet.Tables[(Strings.Get(520))].Columns[(Strings.Get(577))];
            this.SectionKeyColumn = this.dataSet.Tables[(Strings.Get(539))].Columns[(Strings.Get(577))];
            
            // This DataRelation constructor creates constraints by default: once added, parent key
            // values must be unique and each child value must match an existing parent row, and
            // the two columns must have the same data type or Add throws.
            this.PageSectionRelation = new System.Data.DataRelation((Strings.Get(2206)), this.PageKeyColumn, this.SectionKeyColumn);
            // Adding through the child table's ParentRelations also adds the relation to the data
            // set, after which each section row can reach its Locations row through the relation.
            this.dataSet.Tables[(Strings.Get(539))].ParentRelations.Add(this.PageSectionRelation);
            
            // Both grids bind straight to the live tables, so edits in a grid change the table
            // rows and row changes made in code appear in the grid.
            this.DataGrid.DataSource = this.Locations;
            this.SectionGrid.DataSource = this.childTable;
            
            // The first two columns take their type from the same name, so they share a type;
            // Type.GetType returns null when the name does not resolve, and the column add then
            // fails.
            var firstColumn = this.SummaryTable.Columns.Add(Strings.Get(8719), Type.GetType(Strings.Get(592)));
            var secondColumn = this.SummaryTable.Columns.Add(Strings.Get(628), Type.GetType(Strings.Get(592)));
            this.SummaryTable.Columns.Add(Strings.Get(653), Type.GetType(Strings.Get(662)));
        }
        #endregion
    }
}
