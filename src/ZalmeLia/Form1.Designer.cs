using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace ZalmeLia
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            XYDiagram xyDiagram1 = new XYDiagram();
            SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY();
            Series series1 = new Series("Force", ViewType.Line);
            Series series2 = new Series("Deflection", ViewType.Line);
            Series series3 = new Series("Surface Modulus", ViewType.Point);
            Series series4 = new Series("Energy", ViewType.ScatterLine);
            ImageLayer imageLayer1 = new ImageLayer();
            this.ribbonControl1 = new RibbonControl();
            this.openBarButton = new BarButtonItem();
            this.mindynLoadButn = new BarButtonItem();
            this.dynatestExcelButton = new BarButtonItem();
            this.dynatestRALVITRAButton = new BarButtonItem();
            this.FWDBarButton = new BarButtonItem();
            this.viewFileButn = new BarButtonItem();
            this.genReportBarButton = new BarButtonItem();
            this.exportBarButton = new BarButtonItem();
            this.updateMapButn = new BarButtonItem();
            this.websiteButn = new BarButtonItem();
            this.printBarButton = new BarButtonItem();
            this.printPreviewBarButton = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.toolsRibbonPageGroup = new RibbonPageGroup();
            this.dockPanel1 = new DockPanel();
            this.dockPanel2 = new DockPanel();
            this.dockPanel3 = new DockPanel();
            this.dockPanel6 = new DockPanel();
            this.xtraScrollableControl2 = new XtraScrollableControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.currentDir = new SimpleButton();
            this.viewRALVITRAFile = new SimpleButton();
            this.updateFileButton = new SimpleButton();
            this.currentDirectory = new TextEdit();
            this.ralvitraFilename = new TextEdit();
            this.pointComboBox = new ComboBoxEdit();
            this.dropComboBox = new ComboBoxEdit();
            this.hScrollBar1 = new DevExpress.XtraEditors.HScrollBar();
            this.currentDrop = new TextEdit();
            this.lastDrop = new TextEdit();
            this.pavementDescription = new TextEdit();
            this.remarksTxt = new TextEdit();
            this.primaLongitude = new TextEdit();
            this.primaLatitude = new TextEdit();
            this.primaAltitude = new TextEdit();
            this.primaChainage = new TextEdit();
            this.airTemperature = new TextEdit();
            this.surfaceTempTxt = new TextEdit();
            this.weatherTxt = new TextEdit();
            this.primaDate = new TextEdit();
            this.primaTime = new TextEdit();
            this.ralvitraSerialNoTxt = new TextEdit();
            this.primaForce = new TextEdit();
            this.pulseTime = new TextEdit();
            this.plateRadius = new TextEdit();
            this.primaStress = new TextEdit();
            this.surfaceModulus = new TextEdit();
            this.primaDeflection = new TextEdit();
            this.poissonsRatio = new TextEdit();
            this.ralvitraOffsetTxt = new TextEdit();
            this.ralvitraEnergyTxt = new TextEdit();
            this.moisureTxt = new TextEdit();
            this.samplingFreqTxt = new TextEdit();
            this.yaxisTxt = new TextEdit();
            this.xaxisTxt = new TextEdit();
            this.loadingLabel = new LabelControl();
            this.progressBar1 = new ProgressBarControl();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.chartControl1 = new ChartControl();
            this.chartControl2 = new ChartControl();
            this.chartControl3 = new ChartControl();
            this.mapControlFrm1 = new MapControl();
            this.openStreetMapDataProvider1 = new OpenStreetMapDataProvider();
            this.vectorItemsLayer1 = new VectorItemsLayer();
            this.esaCopyright = new HyperlinkLabelControl();
            this.tracestrackCopyright = new HyperlinkLabelControl();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.TmpPrntPicDoc = new System.Drawing.Printing.PrintDocument();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.labelControl28 = new LabelControl();
            this.labelControl29 = new LabelControl();
            this.labelControl30 = new LabelControl();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.openBarButton, this.mindynLoadButn, this.dynatestExcelButton, this.dynatestRALVITRAButton, this.FWDBarButton,
            this.viewFileButn, this.genReportBarButton, this.exportBarButton, this.updateMapButn, this.websiteButn,
            this.printBarButton, this.printPreviewBarButton});
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] { this.ribbonPage1 });
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { this.ribbonPageGroup1, this.toolsRibbonPageGroup });
            this.ribbonPage1.Text = "Home";
            this.ribbonPageGroup1.ItemLinks.Add(this.openBarButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.mindynLoadButn);
            this.ribbonPageGroup1.ItemLinks.Add(this.dynatestExcelButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.dynatestRALVITRAButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.FWDBarButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.viewFileButn);
            this.ribbonPageGroup1.Text = "Files";
            this.toolsRibbonPageGroup.ItemLinks.Add(this.genReportBarButton);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.exportBarButton);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.updateMapButn);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.websiteButn);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.printBarButton);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.printPreviewBarButton);
            this.toolsRibbonPageGroup.Text = "Tools";
            this.openBarButton.Caption = "Open RALVITRA File";
            this.openBarButton.ItemClick += new ItemClickEventHandler(this.openBarButton_ItemClick);
            this.mindynLoadButn.Caption = "Open dynz Project";
            this.mindynLoadButn.ItemClick += new ItemClickEventHandler(this.mindynLoadButn_ItemClick);
            this.dynatestExcelButton.Caption = "Dynatest Excel";
            this.dynatestRALVITRAButton.Caption = "Dynatest RALVITRA";
            this.FWDBarButton.Caption = "FWD";
            this.viewFileButn.Caption = "View File";
            this.viewFileButn.ItemClick += new ItemClickEventHandler(this.viewFileButn_ItemClick);
            this.genReportBarButton.Caption = "Generate Report";
            this.genReportBarButton.Enabled = false;
            this.genReportBarButton.ItemClick += new ItemClickEventHandler(this.generateReport_Click);
            this.exportBarButton.Caption = "Export Time History";
            this.exportBarButton.Enabled = false;
            this.exportBarButton.ItemClick += new ItemClickEventHandler(this.exportTimeHistory_Click);
            this.updateMapButn.Caption = "Update Map";
            this.updateMapButn.Enabled = false;
            this.updateMapButn.ItemClick += new ItemClickEventHandler(this.updateMapButn_ItemClick);
            this.websiteButn.Caption = "Website";
            this.websiteButn.ItemClick += new ItemClickEventHandler(this.websiteButn_ItemClick);
            this.printBarButton.Caption = "Print";
            this.printBarButton.ItemClick += new ItemClickEventHandler(this.printtoolStripMenuItem_Click);
            this.printPreviewBarButton.Caption = "Print Preview";
            this.printPreviewBarButton.ItemClick += new ItemClickEventHandler(this.printPreviewToolStripMenuItem_Click);
            this.ribbonControl1.Name = "ribbonControl1";
            // 
            // dockPanel1: the file, point and drop fields
            // 
            this.dockPanel1.Controls.Add(this.xtraScrollableControl2);
            this.dockPanel1.Dock = DockStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Text = "Test Data";
            this.dockPanel1.Width = 290;
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl2.Dock = DockStyle.Fill;
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.Controls.AddRange(new Control[] {
            this.currentDir, this.currentDirectory, this.viewRALVITRAFile, this.ralvitraFilename,
            this.labelControl1, this.pointComboBox, this.labelControl2, this.dropComboBox, this.labelControl3, this.hScrollBar1,
            this.labelControl4, this.currentDrop, this.labelControl5, this.lastDrop,
            this.labelControl6, this.pavementDescription, this.labelControl7, this.remarksTxt,
            this.labelControl8, this.primaLongitude, this.labelControl9, this.primaLatitude,
            this.labelControl10, this.primaAltitude, this.labelControl11, this.primaChainage,
            this.labelControl12, this.airTemperature, this.labelControl13, this.surfaceTempTxt, this.labelControl14, this.weatherTxt,
            this.labelControl15, this.primaDate, this.labelControl16, this.primaTime, this.labelControl17, this.ralvitraSerialNoTxt,
            this.labelControl18, this.primaForce, this.labelControl19, this.pulseTime, this.labelControl20, this.plateRadius,
            this.labelControl21, this.primaStress, this.labelControl22, this.surfaceModulus, this.labelControl23, this.primaDeflection,
            this.labelControl24, this.poissonsRatio, this.labelControl25, this.ralvitraOffsetTxt, this.labelControl26, this.ralvitraEnergyTxt,
            this.labelControl27, this.moisureTxt, this.labelControl28, this.samplingFreqTxt,
            this.labelControl29, this.yaxisTxt, this.labelControl30, this.xaxisTxt,
            this.loadingLabel, this.progressBar1, this.updateFileButton});
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.currentDir.AutoSize = true;
            this.currentDir.Name = "currentDir";
            this.currentDir.Text = "Data Folder...";
            this.currentDir.Click += new System.EventHandler(this.currentDir_Click);
            this.viewRALVITRAFile.Name = "viewRALVITRAFile";
            this.viewRALVITRAFile.Text = "View File";
            this.viewRALVITRAFile.Click += new System.EventHandler(this.viewPrimafile_Click);
            this.updateFileButton.Enabled = false;
            this.updateFileButton.Name = "updateFileButton";
            this.updateFileButton.Text = "Update";
            this.updateFileButton.Click += new System.EventHandler(this.updateFileButton_Click);
            this.currentDirectory.Name = "currentDirectory";
            this.ralvitraFilename.Name = "ralvitraFilename";
            this.pointComboBox.Name = "pointComboBox";
            this.dropComboBox.Name = "dropComboBox";
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            this.currentDrop.Name = "currentDrop";
            this.lastDrop.Name = "lastDrop";
            this.pavementDescription.Name = "pavementDescription";
            this.remarksTxt.Name = "remarksTxt";
            this.primaLongitude.Name = "primaLongitude";
            this.primaLatitude.Name = "primaLatitude";
            this.primaAltitude.Name = "primaAltitude";
            this.primaChainage.Name = "primaChainage";
            this.airTemperature.Name = "airTemperature";
            this.surfaceTempTxt.Name = "surfaceTempTxt";
            this.weatherTxt.Name = "weatherTxt";
            this.primaDate.Name = "primaDate";
            this.primaTime.Name = "primaTime";
            this.ralvitraSerialNoTxt.Name = "ralvitraSerialNoTxt";
            this.primaForce.Name = "primaForce";
            this.pulseTime.Name = "pulseTime";
            this.plateRadius.Name = "plateRadius";
            this.primaStress.Name = "primaStress";
            this.surfaceModulus.Name = "surfaceModulus";
            this.primaDeflection.Name = "primaDeflection";
            this.poissonsRatio.Name = "poissonsRatio";
            this.ralvitraOffsetTxt.Name = "ralvitraOffsetTxt";
            this.ralvitraEnergyTxt.Name = "ralvitraEnergyTxt";
            this.moisureTxt.Name = "moisureTxt";
            this.samplingFreqTxt.Name = "samplingFreqTxt";
            this.yaxisTxt.Name = "yaxisTxt";
            this.xaxisTxt.Name = "xaxisTxt";
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Text = "Loading...";
            this.progressBar1.Name = "progressBar1";
            this.labelControl1.Text = "Point";
            this.labelControl2.Text = "Drop";
            this.labelControl3.Text = "Drops";
            this.labelControl4.Text = "Current Drop";
            this.labelControl5.Text = "Last Drop";
            this.labelControl6.Text = "Pavement Description";
            this.labelControl7.Text = "Remarks";
            this.labelControl8.Text = "Longitude";
            this.labelControl9.Text = "Latitude";
            this.labelControl10.Text = "Altitude [m]";
            this.labelControl11.Text = "Chainage [m]";
            this.labelControl12.Text = "Air Temperature";
            this.labelControl13.Text = "Surface Temperature";
            this.labelControl14.Text = "Weather";
            this.labelControl15.Text = "Date";
            this.labelControl16.Text = "Time";
            this.labelControl17.Text = "RALVITRA Serial No";
            this.labelControl18.Text = "Load [kN]";
            this.labelControl19.Text = "Pulse Time";
            this.labelControl20.Text = "Plate Radius";
            this.labelControl21.Text = "Applied Stress [kPa]";
            this.labelControl22.Text = "Surface Modulus [MPa]";
            this.labelControl23.Text = "Peak Deflection [microns]";
            this.labelControl24.Text = "Poissons Ratio";
            this.labelControl25.Text = "Offset Deflection";
            this.labelControl26.Text = "Energy";
            this.labelControl27.Text = "Moisture";
            this.labelControl28.Text = "Sampling Frequency";
            this.labelControl29.Text = "Chart Stress [kPa]";
            this.labelControl30.Text = "Chart Modulus [MPa]";
            // 
            // dockPanel2: the points and drops grids
            // 
            this.dockPanel2.Controls.Add(this.dataGridView2);
            this.dockPanel2.Controls.Add(this.dataGridView1);
            this.dockPanel2.Dock = DockStyle.Bottom;
            this.dockPanel2.Height = 220;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Text = "Points and Drops";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Left;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Width = 640;
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            // 
            // dockPanel3: the map and its attributions
            // 
            this.dockPanel3.Controls.Add(this.mapControlFrm1);
            this.dockPanel3.Controls.Add(this.esaCopyright);
            this.dockPanel3.Controls.Add(this.tracestrackCopyright);
            this.dockPanel3.Dock = DockStyle.Right;
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.Text = "Map";
            this.dockPanel3.Width = 360;
            imageLayer1.DataProvider = this.openStreetMapDataProvider1;
            this.openStreetMapDataProvider1.WebRequest += new MapWebRequestEventHandler(this.openStreetMapDataProvider1_WebRequest);
            this.mapControlFrm1.Layers.Add(imageLayer1);
            this.mapControlFrm1.Layers.Add(this.vectorItemsLayer1);
            this.mapControlFrm1.Dock = DockStyle.Fill;
            this.mapControlFrm1.Name = "mapControlFrm1";
            this.esaCopyright.Dock = DockStyle.Bottom;
            this.esaCopyright.Name = "esaCopyright";
            this.esaCopyright.Text = "ESA WorldCover";
            this.esaCopyright.Click += new System.EventHandler(this.esaCopyright_Click);
            this.tracestrackCopyright.Dock = DockStyle.Bottom;
            this.tracestrackCopyright.Name = "tracestrackCopyright";
            this.tracestrackCopyright.Text = "Tracestrack";
            this.tracestrackCopyright.Click += new System.EventHandler(this.tracestrackCopyright_Click);
            // 
            // dockPanel6
            // 
            this.dockPanel6.Dock = DockStyle.Right;
            this.dockPanel6.Name = "dockPanel6";
            this.dockPanel6.Text = "dockPanel6";
            this.dockPanel6.Width = 200;
            // 
            // tableLayoutPanel2: the charts
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel2.Controls.AddRange(new Control[] { this.chartControl1, this.chartControl2, this.chartControl3 });
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            xyDiagram1.SecondaryAxesY.Add(secondaryAxisY1);
            ((LineSeriesView)series2.View).AxisY = secondaryAxisY1;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Series.AddRange(new Series[] { series1, series2 });
            this.chartControl2.Dock = DockStyle.Fill;
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.Series.AddRange(new Series[] { series3 });
            this.chartControl2.ObjectHotTracked += new HotTrackEventHandler(this.chartControl2_ObjectHotTracked);
            this.chartControl3.Dock = DockStyle.Fill;
            this.chartControl3.Name = "chartControl3";
            this.chartControl3.Series.AddRange(new Series[] { series4 });
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.Add(this.copyToolStripMenuItem);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // TmpPrntPicDoc
            // 
            this.TmpPrntPicDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.TmpPrntPicDoc_PrintPage);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.dockPanel6);
            this.Controls.Add(this.dockPanel3);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "Form1";
            this.Ribbon = this.ribbonControl1;
            this.Text = "ZalmeLia";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup toolsRibbonPageGroup;
        private BarButtonItem openBarButton;
        private BarButtonItem printBarButton;
        private BarButtonItem printPreviewBarButton;
        private BarButtonItem mindynLoadButn;
        private BarButtonItem dynatestExcelButton;
        private BarButtonItem dynatestRALVITRAButton;
        private BarButtonItem FWDBarButton;
        private BarButtonItem viewFileButn;
        private BarButtonItem genReportBarButton;
        private BarButtonItem exportBarButton;
        private BarButtonItem updateMapButn;
        private BarButtonItem websiteButn;
        private DockPanel dockPanel1;
        private DockPanel dockPanel2;
        private DockPanel dockPanel3;
        private DockPanel dockPanel6;
        private XtraScrollableControl xtraScrollableControl2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton currentDir;
        private SimpleButton viewRALVITRAFile;
        private SimpleButton updateFileButton;
        private TextEdit currentDirectory;
        private TextEdit ralvitraFilename;
        private ComboBoxEdit pointComboBox;
        private ComboBoxEdit dropComboBox;
        private DevExpress.XtraEditors.HScrollBar hScrollBar1;
        private TextEdit currentDrop;
        private TextEdit lastDrop;
        private TextEdit pavementDescription;
        private TextEdit remarksTxt;
        private TextEdit primaLongitude;
        private TextEdit primaLatitude;
        private TextEdit primaAltitude;
        private TextEdit primaChainage;
        private TextEdit airTemperature;
        private TextEdit surfaceTempTxt;
        private TextEdit weatherTxt;
        private TextEdit primaDate;
        private TextEdit primaTime;
        private TextEdit ralvitraSerialNoTxt;
        private TextEdit primaForce;
        private TextEdit pulseTime;
        private TextEdit plateRadius;
        private TextEdit primaStress;
        private TextEdit surfaceModulus;
        private TextEdit primaDeflection;
        private TextEdit poissonsRatio;
        private TextEdit ralvitraOffsetTxt;
        private TextEdit ralvitraEnergyTxt;
        private TextEdit moisureTxt;
        private TextEdit samplingFreqTxt;
        private TextEdit yaxisTxt;
        private TextEdit xaxisTxt;
        private LabelControl loadingLabel;
        private ProgressBarControl progressBar1;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private ChartControl chartControl1;
        private ChartControl chartControl2;
        private ChartControl chartControl3;
        private MapControl mapControlFrm1;
        private OpenStreetMapDataProvider openStreetMapDataProvider1;
        private VectorItemsLayer vectorItemsLayer1;
        private HyperlinkLabelControl esaCopyright;
        private HyperlinkLabelControl tracestrackCopyright;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
        private System.Drawing.Printing.PrintDocument TmpPrntPicDoc;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
    }
}
