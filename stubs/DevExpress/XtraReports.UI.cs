// Stand-in for DevExpress.XtraReports.UI (reports, bands and report controls), written from the
// project's calls only. It keeps what is set and draws nothing; CreateDocument raises the
// BeforePrint events (report, then each band and its controls) so the project's own code builds
// the content.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public partial class XRControlCollection<T> : List<T> where T : XRControl
    {
        public new int Add(T control) { base.Add(control); return Count - 1; }
    }

    public partial class XRControlStyle
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorderWidth { get; set; }
    }

    public partial class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF { get => LocationFloat; set => LocationFloat = new PointFloat(value.X, value.Y); }
        public SizeF SizeF { get; set; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public bool Visible { get; set; } = true;
        public string TextFormatString { get; set; }
        public XRControlStyle StylePriority { get; } = new XRControlStyle();
        public XRControlCollection<XRControl> Controls { get; } = new XRControlCollection<XRControl>();
        public event BeforePrintEventHandler BeforePrint;

        protected virtual IEnumerable<XRControl> PrintedChildren => Controls;

        internal bool RaiseBeforePrint()
        {
            CancelEventArgs e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        // Raises BeforePrint, then prints the children (as they are after the handlers ran) unless cancelled.
        internal void Print()
        {
            if (!RaiseBeforePrint()) return;
            foreach (XRControl child in new List<XRControl>(PrintedChildren))
                child.Print();
        }
    }

    public partial class XRLabel : XRControl { }

    public partial class XRLine : XRControl
    {
        public float LineWidth { get; set; }
    }

    public partial class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public partial class XRPageInfo : XRControl { }

    public partial class XRPageBreak : XRControl { }

    public partial class XRTableCell : XRControl
    {
        public double Weight { get; set; }
    }

    public partial class XRTableRow : XRControl
    {
        public double Weight { get; set; }
        public XRControlCollection<XRTableCell> Cells { get; } = new XRControlCollection<XRTableCell>();
        protected override IEnumerable<XRControl> PrintedChildren => Cells;
    }

    public partial class XRTable : XRControl, ISupportInitialize
    {
        public XRControlCollection<XRTableRow> Rows { get; } = new XRControlCollection<XRTableRow>();
        protected override IEnumerable<XRControl> PrintedChildren => Rows;
        public void BeginInit() { }
        public void EndInit() { }
        public void AdjustSize() { }
    }

    // Keeps its series, diagram, legend and titles; draws nothing.
    public partial class XRChart : XRControl, ISupportInitialize
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public Series SeriesTemplate { get; } = new Series();
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public string AppearanceNameSerializable { get; set; }
        public int PaletteBaseColorNumber { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XRWatermark : Watermark
    {
        public string Id { get; set; }
    }

    public partial class Band : XRControl { }
    public partial class DetailBand : Band { }
    public partial class TopMarginBand : Band
    {
        public bool LockedInUserDesigner { get; set; }
    }
    public partial class BottomMarginBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class PageFooterBand : Band { }

    public partial class XtraReport : XRControl, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();
        public List<Watermark> Watermarks { get; } = new List<Watermark>();
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public float PageWidthF { get; set; } = 850;
        public float PageHeightF { get; set; } = 1100;
        public int PageWidth { get => (int)PageWidthF; set => PageWidthF = value; }
        public int PageHeight { get => (int)PageHeightF; set => PageHeightF = value; }
        public DXPaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public string DataSourceSchema { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        // No data source is bound, so the detail band prints once.
        public void CreateDocument()
        {
            // Only the BeforePrint handlers run here: nothing is measured, paged or rendered,
            // whereas DevExpress's CreateDocument also builds the pages that preview, print and
            // export use.
            if (!RaiseBeforePrint()) return;
            foreach (Band band in new List<Band>(Bands))
                band.Print();
        }

        // With no bound data source there is no current row.
        public object GetCurrentColumnValue(string columnName) => null;
    }
}
