// Stand-in for the DevExpress WinForms suite (DevExpress.Utils and its drawing helpers), written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard }
    public enum GroupStyle { Default, Light, Title, Card }
    public enum GroupElementLocation { Default, AfterText }
    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
    public enum ContextItemPosition { Center, Near, Far }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            // The Format provider set on this object is never passed on here, so numbers and dates
            // format with the current culture, unlike DevExpress, which formats with the assigned
            // provider.
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            try
            {
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
                if (value is IFormattable f) return f.ToString(FormatString, null);
            }
            catch (FormatException) { }
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        internal AppearanceObject owner;
        bool useFont, useForeColor, useBackColor, useTextOptions, useBorderColor, useImage;
        public bool UseFont { get => useFont; set { useFont = value; owner?.OnChanged(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; owner?.OnChanged(); } }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner?.OnChanged(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; owner?.OnChanged(); } }
        public bool UseBorderColor { get => useBorderColor; set { useBorderColor = value; owner?.OnChanged(); } }
        public bool UseImage { get => useImage; set { useImage = value; owner?.OnChanged(); } }
    }

    public class TextOptions
    {
        internal AppearanceObject owner;
        HorzAlignment h; VertAlignment v;
        public HorzAlignment HAlignment { get => h; set { h = value; owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => v; set { v = value; owner?.OnChanged(); } }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    // Keeps colours and fonts; controls that show text apply them when they change.
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        public event EventHandler Changed;

        public AppearanceObject()
        {
            Options = new AppearanceOptions { owner = this };
            TextOptions = new TextOptions { owner = this };
        }

        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        internal bool HasFont => font != null;

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// This stub copies only the four colours, the font and the two alignments, and not
        /// Options, Image, FontStyleDelta, WordWrap or Trimming, unlike DevExpress, whose Assign
        /// copies every appearance setting.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor; font = source.font;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            OnChanged();
        }

        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty;
            font = null;
            OnChanged();
        }


        /// <summary>
        /// Text here is always centred vertically and ignores VAlignment, WordWrap, Trimming and
        /// the Options flags, unlike DevExpress, which draws by the appearance's full text options.
        /// </summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            TextRenderer.DrawText(cache.Graphics, text, Font, bounds, ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor, TextFormatFlags.VerticalCenter | ToFlags(TextOptions.HAlignment));
        }

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }

        internal static TextFormatFlags ToFlags(HorzAlignment h) =>
            h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;

        internal static ContentAlignment ToContent(HorzAlignment h) =>
            h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;

        // Puts the colours and font that are set on a Windows Forms control.
        internal void ApplyTo(Control c)
        {
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            // A see-through colour is left to the parent's (ambient) back colour: most Windows Forms controls refuse it.
            if (!backColor.IsEmpty && backColor.A == 255) c.BackColor = backColor;
            if (font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceObjectEx : AppearanceObject { }

    public class AppearanceDefault : AppearanceObject { }

    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point position)
        {
            SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = position;
        }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Shows hints through a Windows Forms ToolTip; controls that have a controller ask it on mouse moves.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        Control lastControl;
        string lastText;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        /// <summary>
        /// CloseOnClick, ShowBeak, Rounded and Appearance are stored but never used in this stub,
        /// which always shows a plain Windows Forms ToolTip, unlike DevExpress, which draws its own
        /// hint window with these settings.
        /// </summary>
        public DefaultBoolean CloseOnClick { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }

        public void HideHint()
        {
            if (lastControl != null) tip.Hide(lastControl);
            lastText = null;
        }

        public void ShowHint(string text) { ShowHint(text, Cursor.Position); }

        public void ShowHint(string text, Point screenPoint)
        {
            var c = Form.ActiveForm;
            if (c != null) { lastControl = c; tip.Show(text, c, c.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000); }
        }

        /// <summary>
        /// Only the text is shown and Title is dropped, unlike DevExpress, which shows the title
        /// above the text.
        /// </summary>
        public void ShowHint(ToolTipControlInfo info) { if (info != null) ShowHint(info.Text); }

        internal void OnMouseMove(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return;
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, p);
            GetActiveObjectInfo(this, e);
            if (e.Info == null || string.IsNullOrEmpty(e.Info.Text)) { if (lastText != null) HideHint(); return; }
            if (e.Info.Text == lastText && control == lastControl) return;
            lastControl = control; lastText = e.Info.Text;
            tip.Show(e.Info.Text, control, new Point(p.X + 12, p.Y + 16), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        internal void Attach(Control control)
        {
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => HideHint();
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public enum ToolTipLocation { Default, BottomCenter, TopLeft, TopRight, LeftTop, LeftCenter, RightCenter }

    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        /// <summary>
        /// The name and resource type are ignored in this stub, so Images[name] cannot find an
        /// image inserted this way, unlike DevExpress, which also records the image's key name.
        /// </summary>
        public void InsertImage(Image image, string name, Type resourceType, int index) { Images.Insert(Math.Min(Math.Max(index, 0), Images.Count), image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : List<Image>
    {
        readonly List<string> names = new List<string>();
        public new void Add(Image image) { base.Add(image); names.Add(""); }
        public void Add(Image image, string name) { base.Add(image); names.Add(name ?? ""); }
        public void SetKeyName(int index, string name) { while (names.Count <= index) names.Add(""); names[index] = name; }
        public Image this[string name] { get { int i = names.IndexOf(name); return i >= 0 && i < Count ? base[i] : null; } }
        public new Image this[int index] { get => index >= 0 && index < Count ? base[index] : null; set => base[index] = value; } // an image the (empty) resources did not supply reads as none
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public ContentAlignment Alignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        /// <summary>
        /// This stub returns the enum's text (for example "S, Control"), unlike DevExpress, which
        /// gives readable shortcut text such as "Ctrl+S".
        /// </summary>
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public class SimpleContextButton
    {
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public string Caption { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Visibility { get; set; }
        public object Tag { get; set; }
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(object item, object dataItem) { Item = item; DataItem = dataItem; }
        public object Item { get; }
        public object DataItem { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Band, Detail, None }

    // Keeps the Graphics that custom-draw handlers paint on.
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(s, font, brush, r, format); }
        public void DrawString(string s, Font font, Brush brush, Rectangle r) { Graphics.DrawString(s, font, brush, r); }
        public void Dispose() { }
    }

    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
        public List<object> InnerElements { get; } = new List<object>();
    }

    // Draws the plain background of a header or cell for custom-draw handlers.
    public class ObjectPainter
    {
        /// <summary>
        /// This stub draws a plain button frame, unlike DevExpress, which draws the element with
        /// the current skin.
        /// </summary>
        public void DrawObject(ObjectInfoArgs info)
        {
            if (info?.Graphics == null) return;
            ControlPaint.DrawButton(info.Graphics, info.Bounds, ButtonState.Normal);
            if (info is HeaderObjectInfoArgs h && h.InnerElements.Count > 0 && !string.IsNullOrEmpty(h.Caption))
                TextRenderer.DrawText(info.Graphics, h.Caption, Control.DefaultFont, info.Bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>
        /// The stream is never read in this stub and the result is an empty image with zero size,
        /// unlike DevExpress, which parses the SVG data.
        /// </summary>
        public static SvgImage FromStream(System.IO.Stream stream) => new SvgImage();
    }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class CollectionExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source) action(item);
        }
    }
}
