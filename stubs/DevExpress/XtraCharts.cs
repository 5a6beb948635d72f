// Stand-in for DevExpress.XtraCharts, written from the project's calls.
// The chart keeps its series, points, data members, diagram and axis ranges; it draws nothing of its own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram;
        public SeriesCollection Series { get; } = new SeriesCollection();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public object DataSource { get; set; }

        // Series of the XY views plot on an XY diagram, made on first use when none was set.
        public Diagram Diagram { get => diagram ?? (Series.Count > 0 ? diagram = new XYDiagram() : null); set => diagram = value; }

        /// <summary>
        /// Nothing in this stub raises ObjectHotTracked, since it draws and hit-tests nothing. The
        /// library's chart raises it as the mouse moves over series, points and other elements.
        /// </summary>
        public event HotTrackEventHandler ObjectHotTracked;
        protected virtual void OnObjectHotTracked(HotTrackEventArgs e) => ObjectHotTracked?.Invoke(this, e);

        /// <summary>
        /// Empty here, so changes take effect at once, while the library's chart holds back layout
        /// and redraw between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SeriesCollection : List<Series>
    {
        public Series this[string name] => Find(s => s.Name == name);
    }

    /// <summary>
    /// Only five view types exist here, while the library's ViewType has many more, such as Area,
    /// Pie and StackedBar.
    /// </summary>
    public enum ViewType { Line, Point, Spline, ScatterLine, Bar }

    public enum ScaleType { Auto, Numerical, Qualitative, DateTime }

    public partial class Series : ISupportInitialize
    {
        public Series() { }
        /// <summary>
        /// Point and Bar get their own views, but Spline and ScatterLine fall back to
        /// LineSeriesView. The library makes a SplineSeriesView and a ScatterLineSeriesView for
        /// them.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; View = viewType == ViewType.Point ? new PointSeriesView() : viewType == ViewType.Bar ? (SeriesViewBase)new SideBySideBarSeriesView() : new LineSeriesView(); }
        public string Name { get; set; }
        public SeriesViewBase View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // The value members of a series: AddRange sets them, one per value level.
    public partial class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> members) { Clear(); base.AddRange(members); }
    }

    public partial class SeriesPointCollection : List<SeriesPoint> { }

    public partial class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToString(argument);
            // The argument always becomes text and every value a double, so a DateTime value
            // throws InvalidCastException here. The library's SeriesPoint accepts date-time
            // arguments and values.
            Values = values.Select(v => Convert.ToDouble(v)).ToArray();
        }
        public string Argument { get; set; }
        public double[] Values { get; set; }
    }

    public partial class SeriesViewBase { }

    public partial class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public AxisX AxisX { get; set; }
        public AxisYBase AxisY { get; set; }
    }

    public partial class LineSeriesView : XYDiagramSeriesViewBase { }

    public partial class PointSeriesView : XYDiagramSeriesViewBase { }

    public partial class SideBySideBarSeriesView : XYDiagramSeriesViewBase { }

    public partial class Diagram { }

    public partial class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; set; } = new AxisX { Name = "Primary AxisX" };
        public AxisY AxisY { get; set; } = new AxisY { Name = "Primary AxisY" };
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public ScrollingOptions ScrollingOptions { get; } = new ScrollingOptions();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class ScrollingOptions
    {
        public bool UseKeyboard { get; set; } = true;
        public bool UseMouse { get; set; } = true;
        public bool UseScrollBars { get; set; } = true;
    }

    public partial class AxisBase
    {
        public string Name { get; set; }
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();
        public AxisTitle Title { get; } = new AxisTitle();
    }

    public partial class AxisX : AxisBase { }

    public partial class AxisYBase : AxisBase { }

    public partial class AxisY : AxisYBase { }

    public partial class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY() { }
        public SecondaryAxisY(string name) { Name = name; }
    }

    // Numeric limits are kept as double, so callers may unbox them as double.
    public partial class Range
    {
        object minValue = 0.0, maxValue = 0.0;
        public bool Auto { get; set; } = true;
        public object MinValue { get => minValue; set => minValue = AsNumber(value); }
        public object MaxValue { get => maxValue; set => maxValue = AsNumber(value); }
        public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; }
        static object AsNumber(object value) => value is IConvertible && !(value is string) && !(value is DateTime) ? Convert.ToDouble(value) : value;
    }

    public partial class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public partial class ChartTitle
    {
        public string Text { get; set; }
    }

    public partial class ChartHitInfo { }

    public partial class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject, ChartHitInfo hitInfo) { Object = obj; AdditionalObject = additionalObject; HitInfo = hitInfo; }
        public object Object { get; }
        public object AdditionalObject { get; }
        public ChartHitInfo HitInfo { get; }
        public bool Cancel { get; set; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public enum LegendAlignmentHorizontal { Right }

    public enum LegendAlignmentVertical { Bottom }

    public partial class Legend
    {
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
    }

    public partial class Series
    {
        public int SeriesID { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; set; }
    }

    public partial class SeriesViewBase
    {
        public System.Drawing.Color Color { get; set; }
    }

    public partial class LineSeriesView
    {
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public partial class XYDiagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    public partial class XYDiagramPane
    {
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public partial class AxisBase
    {
        public GridLines GridLines { get; } = new GridLines();
        public string VisibleInPanesSerializable { get; set; }
        public bool Reverse { get; set; }
    }

    public partial class AxisX
    {
        public ScaleGridOptions DateTimeScaleOptions { get; } = new ScaleGridOptions();
        public ScaleGridOptions NumericScaleOptions { get; } = new ScaleGridOptions();
    }

    public partial class GridLines
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
    }

    public partial class ScaleGridOptions
    {
        public bool AutoGrid { get; set; } = true;
        public double GridSpacing { get; set; }
    }

    public partial class Range
    {
        public bool AutoSideMargins { get; set; } = true;
        public double StartSideMargin { get; set; }
        public double EndSideMargin { get; set; }
        // The limits in text form; numbers are read in the invariant culture.
        public string MinValueSerializable { get => Convert.ToString(MinValue, System.Globalization.CultureInfo.InvariantCulture); set => MinValue = FromText(value); }
        public string MaxValueSerializable { get => Convert.ToString(MaxValue, System.Globalization.CultureInfo.InvariantCulture); set => MaxValue = FromText(value); }
        static object FromText(string text) => double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : (object)text;
    }

    /// <summary>
    /// Only Bottom and Left exist here, while the library can also dock titles at Top and Right.
    /// </summary>
    public enum ChartTitleDockStyle { Bottom, Left }

    public partial class ChartTitle
    {
        public ChartTitleDockStyle Dock { get; set; }
        public DevExpress.Drawing.DXFont DXFont { get; set; }
        public int TitleID { get; set; }
    }
}
