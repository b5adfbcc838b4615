// Stand-in for the DevExpress WinForms suite (DevExpress.XtraCharts), written from the project's callers: plain holders that keep what is set and draw only the title.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Numerical, DateTime, Auto, TimeSpan }
    public enum AxisAlignment { Near, Far, Zero }
    public enum LegendAlignmentHorizontal { Left, Center, Right }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom }
    public enum LegendDirection { LeftToRight, RightToLeft }
    public enum CrosshairLinesMode { Auto, Free }
    public enum ShapeKind { Rectangle, Ellipse }

    public class ChartElement : ISupportInitialize
    {
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RangeHolder
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public bool AlwaysShowZeroLevel { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
    }

    public class ScaleOptions
    {
        public double GridSpacing { get; set; } = 1;
        public bool AutoGrid { get; set; } = true;
    }

    public class GridLines
    {
        public Color Color { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisLabel
    {
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public int Angle { get; set; }
        public Color BackColor { get; set; }
    }

    public class AxisBase : ChartElement
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public RangeHolder WholeRange { get; } = new RangeHolder();
        public ScaleOptions NumericScaleOptions { get; } = new ScaleOptions();
        public GridLines GridLines { get; } = new GridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowBehind { get; set; }
        public AxisAlignment Alignment { get; set; }
        public int AxisID { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
    }

    public class Axis : AxisBase { }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public class AxisY3D : AxisBase { }
    public class RadarAxisY : AxisBase { }
    public class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY() { }
        public SecondaryAxisY(string name) { Name = name; }
    }

    public class SecondaryAxisYCollection : Collection<SecondaryAxisY>
    {
        public void AddRange(SecondaryAxisY[] axes) { foreach (var a in axes) Add(a); }
    }

    public class Diagram : ChartElement { }

    public class XYDiagramPaneLayoutOptions
    {
        public int Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public int Row { get; set; }
        public int Column { get; set; }
    }

    public class XYDiagramPane : ChartElement
    {
        public XYDiagramPane() { }
        public XYDiagramPane(string name) { Name = name; }
        public string Name { get; set; }
        public int PaneID { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public XYDiagramPaneLayoutOptions LayoutOptions { get; } = new XYDiagramPaneLayoutOptions();
        public double Weight { get; set; } = 1;
        public DefaultBoolean Visibility { get; set; }
        public bool BorderVisible { get; set; } = true;
    }

    public class XYDiagramPaneCollection : Collection<XYDiagramPane>
    {
        public void AddRange(XYDiagramPane[] panes) { foreach (var p in panes) Add(p); }
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane("Default Pane");
        public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
    }

    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
        public string AxisYName { get; set; }
        public string PaneName { get; set; }
        public Shadow Shadow { get; } = new Shadow();
        public SeriesViewBase AxisY { get; set; }
    }

    public class Shadow
    {
        public bool Visible { get; set; }
        public Color Color { get; set; }
        public int Size { get; set; }
    }

    public class LineStyle
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
    }

    public class FillStyle
    {
    }

    public enum FillMode { Empty }

    public class PieSeriesView : SeriesViewBase { }

    public class SeriesPoint : ChartElement
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument); ArgumentValue = argument; Values = Array.ConvertAll(values, v => Convert.ToDouble(v)); }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); ArgumentValue = argument; Values = values; }
        public string Argument { get; set; }
        public object ArgumentValue { get; }
        public double[] Values { get; set; } = new double[0];
        public Color Color { get; set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
    }

    public class SeriesLabelBase
    {
        public bool Visible { get; set; }
        public Color TextColor { get; set; }
    }

    public class Series : ChartElement
    {
        public Series() { }
        /// <summary>
        /// The view type is ignored: View stays the default LineSeriesView, whereas DevExpress
        /// gives the series a view of the named type.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; }
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public string LegendName { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public object DataSource { get; set; }
        public bool Visible { get; set; } = true;
        public DefaultBoolean CrosshairEnabled { get; set; }
    }

    public enum ViewType { Bar, Line, Point }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public object SeriesColorizer { get; set; }
    }

    public class ChartToolTipOptions
    {
        public bool ShowForPoints { get; set; } = true;
        public bool ShowForSeries { get; set; }
    }

    public class ToolTipPosition { }

    public class ChartBreadcrumbs
    {
        public Color BackColor { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
        public Color Color { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public Series this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
    }

    public class ChartTitle : ChartElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public StringAlignment Alignment { get; set; }
        public int Indent { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public ChartTitleDockStyle Dock { get; set; }
    }

    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
    }

    public class Legend : ChartElement
    {
        public string Name { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public RectangleMargins Margins { get; } = new RectangleMargins();
    }

    public class RectangleMargins
    {
        public int All { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class LegendCollection : Collection<Legend>
    {
        public void AddRange(Legend[] legends) { foreach (var l in legends) Add(l); }
    }

    public class CrosshairOptions
    {
        public bool ShowOnlyInFocusedPane { get; set; }
        public CrosshairLinesMode LinesMode { get; set; }
    }

    public class RelativePosition
    {
        public double Angle { get; set; }
        public double ConnectorLength { get; set; }
    }

    public class AnnotationAnchorPoint { }

    public class SeriesPointAnchorPoint : AnnotationAnchorPoint
    {
        public SeriesPointAnchorPoint() { }
        public SeriesPointAnchorPoint(SeriesPoint point) { SeriesPoint = point; }
        public SeriesPoint SeriesPoint { get; set; }
    }

    public class TextAnnotation : ChartElement
    {
        public TextAnnotation() { }
        public TextAnnotation(string name) { Name = name; }
        public TextAnnotation(string name, string text) { Name = name; Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public AnnotationAnchorPoint AnchorPoint { get; set; }
        public RelativePosition ShapePosition { get; set; } = new RelativePosition();
        public ShapeKind ShapeKind { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool AutoSize { get; set; } = true;
        public TextPadding Padding { get; } = new TextPadding();
        public bool Visible { get; set; } = true;
    }

    public class TextPadding
    {
        public int All { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class AnnotationRepository : Collection<TextAnnotation>
    {
        public void AddRange(TextAnnotation[] items) { foreach (var i in items) Add(i); }
    }

    public class ChartHitInfo
    {
        public bool InAnnotation => Annotation != null;
        public TextAnnotation Annotation { get; internal set; }
        public Series Series => null;
        public SeriesPoint SeriesPoint => null;
    }

    public class AxisLabelItem
    {
        public string Text { get; set; }
        public object AxisValue { get; set; }
        public AxisBase Axis { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(AxisLabelItem item) { Item = item; }
        public AxisLabelItem Item { get; }
    }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);

    public class DrawOptions { public Color Color { get; set; } }
    public class BarDrawOptions : DrawOptions { }
    public class LineDrawOptions : DrawOptions { }

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, DrawOptions options) { Series = series; SeriesPoint = point; SeriesDrawOptions = options; }
        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public DrawOptions SeriesDrawOptions { get; }
    }

    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    // Keeps the chart's settings; draws its first title only.
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public LegendCollection Legends { get; } = new LegendCollection();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public object DataSource { get; set; }
        public AnnotationRepository AnnotationRepository { get; } = new AnnotationRepository();
        public Color BorderColor { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// The getter always gives an empty array, unlike DevExpress, which returns the chart's
        /// series.
        /// </summary>
        public Series[] SeriesSerializable { get => new Series[0]; set { if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartToolTipOptions ToolTipOptions { get; } = new ChartToolTipOptions();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public ChartBreadcrumbs Breadcrumbs { get; } = new ChartBreadcrumbs();
        public bool RuntimeHitTesting { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        /// <summary>
        /// Neither event is ever raised here, since nothing but the title is drawn; DevExpress
        /// raises them while it draws axis labels and series points, so handlers that recolour
        /// labels or points have no effect in this stub.
        /// </summary>
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        /// <summary>
        /// Both overloads ignore the point and return an empty result, so InAnnotation is false and
        /// Series and SeriesPoint are null for every location; DevExpress reports the chart element
        /// found at that point.
        /// </summary>
        public ChartHitInfo CalcHitInfo(int x, int y) => new ChartHitInfo();
        public ChartHitInfo CalcHitInfo(Point p) => new ChartHitInfo();
        /// <summary>
        /// RefreshData only repaints; no data source is read, so series bound through DataSource
        /// get no points, whereas DevExpress fills series from their bound data.
        /// </summary>
        public void RefreshData() { Invalidate(); }
        public void ClearCache() { }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only the first title's text is drawn, centred in a band 24 pixels high, four pixels
            // from the top, in its own font and colour or else the control's; Dock, Alignment,
            // Indent and Visibility are ignored, unlike DevExpress.
            if (Titles.Count > 0 && !string.IsNullOrEmpty(Titles[0].Text))
                TextRenderer.DrawText(e.Graphics, Titles[0].Text, Titles[0].Font ?? Font, new Rectangle(0, 4, Width, 24), Titles[0].TextColor.IsEmpty ? ForeColor : Titles[0].TextColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
