/*
 * Hosts a set of report charts on a DevExpress form, holding the data, display switches, report
 * text and licence state that its caller passes in. The constructor first creates a wait-form
 * splash manager, then lets the designer code build the controls, then stores each of its 26
 * arguments in a field. After that it reads the starting text of the min/max editors and lays two
 * caption labels over the charts. The ActiveDataSet property holds a second data set, kept apart
 * from the one given to the constructor.
 */
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using LogicNP.CryptoLicensing;

namespace Reports;

public partial class ChartForm : XtraForm
{
    #region Pre-Defined Variables

    /// <summary>
    /// Set and read only through ActiveDataSet; it starts null and stays null until a caller
    /// assigns it, whatever data set was passed to the constructor.
    /// </summary>
    private System.Data.DataSet activeDataSet;
    /// <summary>
    /// The data set given to the constructor, stored as the same reference, so changes the caller
    /// makes to it later show up here too.
    /// </summary>
    private System.Data.DataSet sourceData;
    private System.Data.DataTable pagesTable;
    private System.Data.DataTable detailTable;
    private string productName;
    private string minText;
    private string maxText;
    private string selectedResultText;
    private PhotoPageReport photoPageReport;
    private ComplianceReport complianceReport;
    private ThresholdReport thresholdReport;
    private ComplianceReport5 complianceReport5;
    private ResultsReport resultsReport;
    private ComplianceReport2 complianceReport2;
    private ComplianceReport3 complianceReport3;
    private ComplianceReport4 complianceReport4;
    private AnalysisReport analysisReport;
    private ChartPage mapChartPage;
    private DisplayOptions displayOptions;
    private ChartOptions chartOptions;
    private bool showGrid;
    private bool allowEdit;
    private bool allowExport;
    private bool showLegend;
    private bool showToolbar;
    private int indicatorMode;
    private bool autoRefresh;
    private bool enableCache;
    private string reportSubtitle;
    private string footerText;
    private string headerText;
    private string subtitleText;
    private string captionText;
    private string customerName;
    private string exportPath;
    private string exportFolder;
    private DevExpress.XtraMap.MapControl mapControl;
    private bool isTrial;
    private bool isDemo;
    private bool isLocked;
    private bool isRegistered;
    private bool isOffline;
    private string licenseEdition;
    private string licenseExpiry;
    private bool isActivated;
    /// <summary>
    /// Compile-time constant; nothing in the constructor or the property reads it.
    /// </summary>
    private const string LicensePublicKey = "YOUR_LICENSE_VALIDATION_KEY";
    /// <summary>
    /// The caller's CryptoLicense object, stored as given; this class and its caller share the one
    /// instance.
    /// </summary>
    private CryptoLicense license;
    public System.Windows.Forms.Label pageLabel;
    private System.Windows.Forms.OpenFileDialog fileDialog;
    private DevExpress.Utils.ToolTipController toolTipController;
    public System.Windows.Forms.Label titleLabel;
    public System.Windows.Forms.Label subtitleLabel;
    private System.Windows.Forms.GroupBox settingsGroup;
    private SplashScreenManager splashManager;
    private SplashScreenManager splashScreenManager;
    private DevExpress.XtraEditors.SimpleButton activateButton;
    public DevExpress.XtraEditors.HScrollBar recordScrollBar;
    public DevExpress.XtraEditors.SimpleButton browseButton;
    private System.Windows.Forms.Label serialLabel;
    public System.Windows.Forms.TextBox serialTextBox;
    private System.Windows.Forms.Label nameLabel;
    public System.Windows.Forms.TextBox nameTextBox;
    private DevExpress.XtraEditors.TextEdit maxValueEdit;
    private DevExpress.XtraEditors.TextEdit minValueEdit;
    private System.Windows.Forms.Label emailLabel;
    public System.Windows.Forms.TextBox emailTextBox;
    private System.Windows.Forms.Label companyLabel;
    private System.Windows.Forms.Label phoneLabel;
    public System.Windows.Forms.TextBox phoneTextBox;
    public System.Windows.Forms.TextBox addressTextBox;
    private DevExpress.XtraEditors.SplitContainerControl splitContainer;
    private System.Windows.Forms.Panel detailPanel;
    public DevExpress.XtraEditors.MemoEdit notesMemo;
    public DevExpress.XtraEditors.MemoEdit summaryMemo;
    public DevExpress.XtraEditors.PictureEdit logoPicture;
    private DevExpress.XtraEditors.PanelControl footerPanel;
    public System.Windows.Forms.TextBox detailNoteBox;
    private System.Windows.Forms.Label searchLabel;
    public System.Windows.Forms.TextBox descriptionBox;
    public System.Windows.Forms.TextBox filterTextBox;
    public System.Windows.Forms.Label filterLabel;
    public System.Windows.Forms.TextBox minValueTextBox;
    public System.Windows.Forms.TextBox detailCodeBox;
    private System.Windows.Forms.Label minValueLabel;
    public System.Windows.Forms.TextBox maxValueTextBox2;
    private System.Windows.Forms.Label maxValueLabel;
    public System.Windows.Forms.TextBox startDateTextBox;
    private System.Windows.Forms.Label startDateLabel;
    public System.Windows.Forms.TextBox endDateTextBox;
    private System.Windows.Forms.Label endDateLabel;
    public System.Windows.Forms.TextBox infoBox;
    private System.Windows.Forms.Label regionLabel;
    public System.Windows.Forms.TextBox categoryTextBox;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.Label codeLabel;
    public System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.Label averageLabel;
    private System.Windows.Forms.Label countLabel;
    public System.Windows.Forms.TextBox totalTextBox;
    public System.Windows.Forms.TextBox averageTextBox;
    public System.Windows.Forms.PictureBox thumbnailPicture;
    public DevExpress.XtraEditors.ComboBoxEdit regionComboBox;
    public System.Windows.Forms.TextBox countTextBox;
    private DevExpress.XtraEditors.SimpleButton refreshButton;
    private System.Windows.Forms.Label legendLabel;
    public DevExpress.XtraEditors.LabelControl mapCaption;
    public DevExpress.XtraEditors.LabelControl chartCaption;
    public DevExpress.XtraCharts.ChartControl salesChart;
    public DevExpress.XtraCharts.ChartControl seriesChart;
    private System.Windows.Forms.SplitContainer mainSplitter;
    private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
    private string resourceText = "";
    /// <summary>
    /// Designer container for components that need disposing; it stays null unless the designer
    /// code assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion

    /// <summary>
    /// These attributes make the debugger step over the constructor and hide it from Just My Code,
    /// so remove them when you need to step through the setup.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCode()]
    public ChartForm(DataSet xDS,
    bool xShowGrid,
    bool xAllowEdit,
    bool xAllowExport,
    bool xShowLegend,
    bool xShowToolbar,
    int xIndicatorMode,
    bool xAutoRefresh,
    CryptoLicense xLicense,
    string xCustomerName,
    string xFooterText,
    string xReportSubtitle,
    string xHeaderText,
    string xSubtitleText,
    string xCaptionText,
    bool xEnableCache,
    string xExportFolder,
    DevExpress.XtraMap.MapControl xMapControl,
    bool xTrial,
    bool xDemo,
    bool xLocked,
    bool xRegistered,
    bool xOffline,
    string xLicenseEdition,
    string xLicenseExpiry,
    bool xActivated)
    {
        // Built before InitializeComponent and bound to this form, so the wait form is tied to the
        // form from the start; the arguments pick the FixedWidthWaitForm type and turn on fade-in
        // and fade-out.
        splashScreenManager = new SplashScreenManager(this, typeof(FixedWidthWaitForm), true, true);
        // The wait form stays up 500 milliseconds after a close is requested, which stops a fast
        // operation from making it flash on and off.
        splashScreenManager.ClosingDelay = 500;

        // Creates every designer control; any line below that touches a control, such as
        // minValueEdit or chartCaption, would throw a NullReferenceException if it ran before this
        // call.
        InitializeComponent();

        isTrial = xTrial;
        isDemo = xDemo;
        isLocked = xLocked;
        isRegistered = xRegistered;
        isActivated = xActivated;
        // Takes the editors' text as InitializeComponent left it, so minText and maxText hold the
        // designer defaults, not anything the user types later.
        minText = minValueEdit.Text;
        maxText = maxValueEdit.Text;
        sourceData = xDS;
        showGrid = xShowGrid;
        allowEdit = xAllowEdit;
        allowExport = xAllowExport;
        showLegend = xShowLegend;
        showToolbar = xShowToolbar;
        mapControl = xMapControl;
        indicatorMode = xIndicatorMode;
        enableCache = xEnableCache;
        autoRefresh = xAutoRefresh;
        footerText = xFooterText;
        headerText = xHeaderText;
        subtitleText = xSubtitleText;
        captionText = xCaptionText;
        reportSubtitle = xReportSubtitle;
        isOffline = xOffline;
        license = xLicense;
        customerName = xCustomerName;
        exportFolder = xExportFolder;
        licenseEdition = xLicenseEdition;
        licenseExpiry = xLicenseExpiry;

        // In WinForms a transparent back colour shows the parent's pixels, so each label is moved
        // into its chart first; under the form instead, a Transparent label would show the form's
        // background over the chart.
        chartCaption.Parent = seriesChart;
        chartCaption.BackColor = Color.Transparent;
        // The same pattern for the second caption: mapCaption goes over salesChart even though its
        // name points at the map control.
        mapCaption.Parent = salesChart;
        mapCaption.BackColor = Color.Transparent;
    }

    /// <summary>
    /// Gives plain access to the activeDataSet field; the getter returns the stored reference and
    /// the setter only replaces it, so assigning a new set does not refresh any chart or report by
    /// itself.
    /// </summary>
    public DataSet ActiveDataSet
    {
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return activeDataSet;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        set
        {
            // No null check here, so null is accepted and clears the stored set.
            activeDataSet = value;
        }
    }
}
