// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout: layout control, groups and items), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, Default }
    public enum InsertType { Left, Right, Top, Bottom }

    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Right = Top = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
    }

    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { AutoSize, CustomSize }
    public enum TextAlignModeGroup { AutoSize }
    public enum LayoutMode { Regular, Flow, Table }

    public interface ILayoutControl
    {
        void BeginUpdate();
        void EndUpdate();
    }

    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int RowSpan { get; set; } = 1;
    }

    public class LayoutItemImageOptions : ImageOptions { }

    // Any item of a layout: where it stands (Location, Size in the designer's coordinates), its caption and whether it shows.
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text;
        Size size;
        Point location;
        internal LayoutControlGroup parent;

        public BaseLayoutItem() { AppearanceItemCaption.Changed += (s, e) => Invalidate(); }

        public string Name { get; set; }
        public string Text { get => text ?? Name ?? ""; set { text = value; Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get => location; set { location = value; Relayout(); } }
        public Size Size { get => size; set { size = value; Relayout(); } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public int X { get => location.X; set => Location = new Point(value, location.Y); }
        public int Y { get => location.Y; set => Location = new Point(location.X, value); }
        public Rectangle Bounds => new Rectangle(location, size);
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored, and DoLayout never reads them.
        /// DevExpress keeps an item's size within these limits when it lays out.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        /// <summary>
        /// Hiding here only sets Visibility to Never. In DevExpress the item also moves to the
        /// layout's hidden-items list, where the customization form can bring it back.
        /// </summary>
        public void HideToCustomization() { Visibility = Utils.LayoutVisibility.Never; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>
        /// The tooltip text is stored but never shown in this stub, unlike DevExpress, which shows
        /// it when the mouse rests on the item.
        /// </summary>
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutControlGroup Parent => parent;
        public virtual LayoutControl Owner => parent?.Owner;
        public event EventHandler Click;

        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                OnVisibilityChanged();
                Relayout();
            }
        }

        public bool Visible => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (parent == null || parent.Visible);

        internal virtual void OnVisibilityChanged() { }
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        protected void Relayout() { Owner?.RequestLayout(); }
        protected void Invalidate() { Owner?.Invalidate(); }

        public void Move(BaseLayoutItem target, InsertType type)
        {
            if (target == null) return;
            switch (type)
            {
                case InsertType.Right: Location = new Point(target.Location.X + target.Size.Width, target.Location.Y); break;
                case InsertType.Left: Location = new Point(target.Location.X - Size.Width, target.Location.Y); break;
                case InsertType.Top: Location = new Point(target.Location.X, target.Location.Y - Size.Height); break;
                default: Location = new Point(target.Location.X, target.Location.Y + target.Size.Height); break;
            }
            if (parent == null && target.parent != null) target.parent.Items.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        internal int designHeight;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; }

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                if (value != null)
                {
                    designHeight = value.Height;
                    if (Owner != null && value.Parent != Owner) Owner.Controls.Add(value);
                    if (!Visible) value.Visible = false;
                }
                Relayout();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool TrimClientAreaToControl { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
        public Size ControlMinSize { get; set; }
        public Size ControlMaxSize { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public double BestFitWeight { get; set; } = 100;
        public ContentAlignment ContentAlignment { get; set; }
        public bool StartNewLine { get; set; }
        public LayoutItemOptionsPrint OptionsPrint { get; } = new LayoutItemOptionsPrint();
        public bool ContentVisible { get; set; } = true;

        internal override void OnVisibilityChanged()
        {
            if (control != null) control.Visible = Visible;
        }
    }

    public class LayoutItemOptionsPrint
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Items.Add(this); }
    }

    public class SimpleLabelItem : LayoutControlItem
    {
        public SimpleLabelItem() { }
    }

    public class SplitterItem : LayoutControlItem
    {
    }

    public class SimpleSeparator : LayoutControlItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    public class LayoutGroupItemCollection : BaseItemCollection
    {
        readonly LayoutGroup group;
        public LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.parent?.Items.Remove(item);
            base.InsertItem(index, item);
            item.parent = group as LayoutControlGroup;
            group.ItemsChanged(item);
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.parent = null;
            group.ItemsChanged(null);
        }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Relayout(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        /// <summary>
        /// Expanded is only stored, so a collapsed group still lays out and draws all its items
        /// here. DevExpress shows only the header of a collapsed group.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public int Count => Items.Count;

        internal virtual void ItemsChanged(BaseLayoutItem added)
        {
            var owner = Owner;
            if (owner != null && added != null) owner.Adopt(added);
            Relayout();
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        internal LayoutControl owner;
        public override LayoutControl Owner => owner ?? base.Owner;
        public event EventHandler<GroupBackgroundCustomDrawEventArgs> CustomDrawBackground;
        public DefaultBoolean MoveFocusRightToLeft { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public XtraTab.PageAppearance AppearanceTabPage { get; } = new XtraTab.PageAppearance();
        internal bool HasCustomDraw => CustomDrawBackground != null;
        internal void RaiseCustomDraw(GroupBackgroundCustomDrawEventArgs e) { CustomDrawBackground?.Invoke(this, e); }

        // Places a new item below the others, as the designer's AddItem does.
        public LayoutControlItem AddItem() => AddItem("", null);
        public LayoutControlItem AddItem(string text) => AddItem(text, null);
        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, TextVisible = !string.IsNullOrEmpty(text) };
            PlaceBelow(item, control == null ? 24 : Math.Max(24, control.Height + 4));
            item.Control = control;
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            if (item.Size.IsEmpty) PlaceBelow(item, 24);
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type)
        {
            if (item.Size.IsEmpty) item.Size = baseItem?.Size ?? new Size(Math.Max(100, Size.Width), 24);
            Items.Add(item);
            item.Move(baseItem, type);
            return item;
        }

        public LayoutControlGroup AddGroup(string text)
        {
            var g = new LayoutControlGroup { Text = text };
            PlaceBelow(g, 60);
            Items.Add(g);
            return g;
        }

        void PlaceBelow(BaseLayoutItem item, int height)
        {
            int bottom = 0, width = 0;
            foreach (var i in Items) { bottom = Math.Max(bottom, i.Location.Y + i.Size.Height); width = Math.Max(width, i.Location.X + i.Size.Width); }
            if (width == 0) width = Math.Max(100, Size.Width - 20);
            item.Location = new Point(0, bottom);
            item.Size = new Size(width, height);
        }
    }

    public class LayoutControlDefaultsPropertyBag { }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsView
    {
        public bool AllowHotTrack { get; set; }
        public bool RightToLeftMirroringApplied { get; set; }
    }

    public class OptionsFocus
    {
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    // Lays its items' controls out where the designer put them (scaled to the control's size) and draws captions and group frames.
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController, ILayoutControl
    {
        LayoutControlGroup root;
        int updating;
        bool laying;
        readonly List<KeyValuePair<BaseLayoutItem, Rectangle>> placed = new List<KeyValuePair<BaseLayoutItem, Rectangle>>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null) root.owner = null;
                root = value;
                if (value != null) { value.owner = this; Adopt(value); }
                RequestLayout();
            }
        }

        /// <summary>
        /// AllowCustomization is stored, but this stub never opens a customization menu or form. In
        /// DevExpress, a true value lets the user enter customization mode from the layout's
        /// context menu.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// The controller is stored but never used, so no item tooltips appear in this stub.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }

        public List<BaseLayoutItem> Items
        {
            get { var list = new List<BaseLayoutItem>(); Collect(root, list); return list; }
        }

        static void Collect(LayoutGroup g, List<BaseLayoutItem> list)
        {
            if (g == null) return;
            foreach (var i in g.Items) { list.Add(i); if (i is LayoutGroup sub) Collect(sub, list); }
        }

        internal void Adopt(BaseLayoutItem item)
        {
            if (item is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
            if (item is LayoutGroup g) foreach (var i in g.Items) Adopt(i);
        }

        public LayoutControlItem GetItemByControl(Control control)
        {
            foreach (var i in Items) if (i is LayoutControlItem ci && ci.Control == control) return ci;
            return null;
        }

        public Control GetControlByName(string name)
        {
            foreach (Control c in Controls) if (c.Name == name) return c;
            return null;
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; RequestLayout(); }
        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; RequestLayout(); }
        /// <summary>
        /// Both methods are empty here, so no file is ever written or read. DevExpress saves the
        /// item layout to, and restores it from, the XML file at the given path.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }

        internal void RequestLayout()
        {
            if (updating > 0 || laying) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updating > 0 || root == null || laying) return;
            laying = true;
            try { DoLayout(); } finally { laying = false; }
        }

        /// <summary>
        /// Every item rectangle is scaled by one factor per axis, from the root's design size to
        /// DisplayRectangle. For example, a 200-wide design in a 400-wide control doubles every X
        /// and width. DevExpress instead hands out extra space by each item's size constraints
        /// rather than stretching all items proportionally.
        /// </summary>
        void DoLayout()
        {
            placed.Clear();
            var design = root.Size;
            if (design.Width <= 0 || design.Height <= 0) design = Content(root);
            if (design.Width <= 0 || design.Height <= 0) return;
            var list = new List<KeyValuePair<BaseLayoutItem, Rectangle>>();
            Place(root, new Rectangle(Point.Empty, design), true, list);
            var area = DisplayRectangle;
            double sx = area.Width / (double)design.Width, sy = area.Height / (double)design.Height;
            if (sx <= 0 || sy <= 0) return;
            foreach (var kv in list)
            {
                var r = kv.Value;
                var s = Rectangle.FromLTRB(area.X + (int)Math.Round(r.Left * sx), area.Y + (int)Math.Round(r.Top * sy), area.X + (int)Math.Round(r.Right * sx), area.Y + (int)Math.Round(r.Bottom * sy));
                placed.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(kv.Key, s));
                if (kv.Key is LayoutControlItem ci && ci.Control != null) PlaceControl(ci, s);
            }
        }

        static Size Content(LayoutGroup g)
        {
            int w = 0, h = 0;
            foreach (var i in g.Items) { w = Math.Max(w, i.Location.X + i.Size.Width); h = Math.Max(h, i.Location.Y + i.Size.Height); }
            return new Size(w, h);
        }

        static void Place(LayoutGroup g, Rectangle r, bool isRoot, List<KeyValuePair<BaseLayoutItem, Rectangle>> list)
        {
            var content = Content(g);
            int padX = Math.Max(0, (r.Width - content.Width) / 2);
            int top = g.GroupBordersVisible && !isRoot ? Math.Max(0, r.Height - content.Height - padX) : Math.Max(0, (r.Height - content.Height) / 2);
            var origin = new Point(r.X + padX, r.Y + top);
            if (!isRoot) list.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(g, r));
            foreach (var item in g.Items)
            {
                var ir = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                if (item is LayoutGroup sub) Place(sub, ir, false, list);
                else list.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(item, ir));
            }
        }

        static bool HasCaption(BaseLayoutItem item) => item.TextVisible && !string.IsNullOrEmpty(item.Text) && item.Visible;

        Rectangle CaptionRect(BaseLayoutItem item, Rectangle r, out Rectangle rest)
        {
            var p = item.Padding;
            var inner = Rectangle.FromLTRB(r.Left + p.Left, r.Top + p.Top, Math.Max(r.Left + p.Left, r.Right - p.Right), Math.Max(r.Top + p.Top, r.Bottom - p.Bottom));
            rest = inner;
            if (!HasCaption(item)) return Rectangle.Empty;
            var font = item.AppearanceItemCaption.HasFont ? item.AppearanceItemCaption.Font : Font;
            var ts = item.TextSize;
            if (ts.Width <= 0 || ts.Height <= 0) ts = TextRenderer.MeasureText(item.Text, font);
            if (item.TextLocation == Locations.Top)
            {
                rest = Rectangle.FromLTRB(inner.Left, Math.Min(inner.Bottom, inner.Top + ts.Height + 2), inner.Right, inner.Bottom);
                return new Rectangle(inner.Left, inner.Top, inner.Width, ts.Height);
            }
            if (item.TextLocation == Locations.Right)
            {
                rest = Rectangle.FromLTRB(inner.Left, inner.Top, Math.Max(inner.Left, inner.Right - ts.Width - item.TextToControlDistance), inner.Bottom);
                return Rectangle.FromLTRB(inner.Right - ts.Width, inner.Top, inner.Right, inner.Bottom);
            }
            int w = Math.Min(inner.Width, ts.Width);
            rest = Rectangle.FromLTRB(Math.Min(inner.Right, inner.Left + w + item.TextToControlDistance), inner.Top, inner.Right, inner.Bottom);
            return new Rectangle(inner.Left, inner.Top, w, inner.Height);
        }

        void PlaceControl(LayoutControlItem item, Rectangle r)
        {
            var c = item.Control;
            if (c.Parent != this) Controls.Add(c);
            if (!item.Visible) { c.Visible = false; return; }
            CaptionRect(item, r, out var rest);
            int h = rest.Height;
            bool singleLine = item.designHeight > 0 && item.designHeight <= 30 && !(c is LayoutControl);
            if (singleLine) h = Math.Min(h, Math.Max(item.designHeight, c.Height));
            int y = rest.Top + Math.Max(0, (rest.Height - h) / 2);
            c.Bounds = new Rectangle(rest.Left, y, Math.Max(0, rest.Width), Math.Max(0, h));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var kv in placed)
            {
                var item = kv.Key; var r = kv.Value;
                if (!item.Visible) continue;
                if (item is LayoutControlGroup g)
                {
                    var content = r;
                    if (g.HasCustomDraw)
                    {
                        var ce = new GroupBackgroundCustomDrawEventArgs(e.Graphics, r, content);
                        g.RaiseCustomDraw(ce);
                        if (ce.Handled) continue;
                    }
                    if (!g.AppearanceGroup.BackColor.IsEmpty) using (var b = new SolidBrush(g.AppearanceGroup.BackColor)) e.Graphics.FillRectangle(b, r);
                    if (g.GroupBordersVisible)
                    {
                        var frame = Rectangle.Inflate(r, -2, -2);
                        ControlPaint.DrawBorder(e.Graphics, frame, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                        if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                        {
                            var font = g.AppearanceItemCaption.HasFont ? g.AppearanceItemCaption.Font : Font;
                            TextRenderer.DrawText(e.Graphics, g.Text, font, new Rectangle(frame.X + 6, frame.Y + 2, frame.Width - 12, font.Height + 4), g.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : g.AppearanceItemCaption.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        }
                    }
                    continue;
                }
                if (item is SimpleSeparator)
                {
                    var mid = r.Width >= r.Height ? new[] { new Point(r.Left, r.Top + r.Height / 2), new Point(r.Right, r.Top + r.Height / 2) } : new[] { new Point(r.Left + r.Width / 2, r.Top), new Point(r.Left + r.Width / 2, r.Bottom) };
                    e.Graphics.DrawLine(SystemPens.ControlDark, mid[0], mid[1]);
                    continue;
                }
                if (item is EmptySpaceItem || item is SplitterItem) continue;
                var cap = CaptionRect(item, r, out var rest);
                if (item is SimpleLabelItem) cap = Rectangle.Inflate(r, -2, -2);
                if (cap.IsEmpty) continue;
                var a = item.AppearanceItemCaption;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | AppearanceObject.ToFlags(a.TextOptions.HAlignment);
                if (item.TextLocation == Locations.Top) flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Top;
                TextRenderer.DrawText(e.Graphics, item.Text, a.HasFont ? a.Font : Font, cap, a.ForeColor.IsEmpty ? ForeColor : a.ForeColor, flags);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var kv in placed) if (kv.Value.Contains(e.Location) && !(kv.Key is LayoutGroup)) kv.Key.RaiseClick();
        }
    }
}
