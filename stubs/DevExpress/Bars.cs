// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars: bar manager, bars, menus and their items), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption }
    public enum BarCheckStyles { Standard, Radio }
    public enum BarItemContentAlignment { Default, Near, Center, Far }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions : ImageOptions
    {
        internal BarItem owner;
        Image image;
        public new Image Image { get => image; set { image = value; owner?.Refresh(); } }
    }

    // One command of a bar or menu; each place it shows in is a ToolStripItem that follows its settings.
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem() { ImageOptions.owner = this; }
        public BarManager Manager { get; set; }
        public string Caption { get => caption; set { caption = value; Refresh(); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Refresh(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// PaintStyle is never read in this stub, so every item shows both caption and image; in
        /// DevExpress it selects which of them a link shows.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// In this stub the shortcut is only stored and no key press ever raises ItemClick, whereas
        /// DevExpress runs the item when its ItemShortcut keys are pressed.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        public int Width { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(null); }
        public void PerformClick(BarItemLink link) { OnClick(link); }

        internal void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        internal virtual void Update(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.Image = ImageOptions.Image;
            t.ToolTipText = Hint;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) t.BackColor = Appearance.BackColor;
            if (Appearance.HasFont) t.Font = Appearance.Font;
        }

        internal void Refresh() { foreach (var t in shown) Update(t); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// ButtonStyle and Down are only stored in this stub. A Check-style button never looks
        /// pressed, and a DropDown style still gives a plain button, whereas DevExpress draws a
        /// Check-style BarButtonItem as pressed while Down is true.
        /// </summary>
        public bool Down { get; set; }
    }

    public enum BarButtonStyle { Default, DropDown, Check }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool isChecked) { Manager = manager; this.isChecked = isChecked; }
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; Refresh(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = base.CreateStripItem(link, inMenu);
            t.Click += (s, e) => Checked = CheckStyle == BarCheckStyles.Radio || !Checked;
            return t;
        }
        internal override void Update(ToolStripItem t)
        {
            base.Update(t);
            if (t is ToolStripMenuItem m) m.Checked = isChecked; else if (t is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event EventHandler Popup;
        public BarItemLink AddItem(BarItem item) { var link = ItemLinks.Add(item); Manager?.Rebuild(); return link; }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); Manager?.Rebuild(); }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            foreach (var l in BarManager.Links(ItemLinks, LinksPersistInfo))
            {
                if (l.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                t.DropDownItems.Add(l.Realize(true));
            }
            return t;
        }
    }

    // An item that shows an editor of its Edit repository item in the bar.
    public class BarEditItem : BarItem
    {
        object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager) { Manager = manager; }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }
        public RepositoryItem Edit { get; set; }
        /// <summary>
        /// In this stub BeginUpdate does nothing and EndUpdate only refreshes the shown items; in
        /// DevExpress the pair holds back updates of the item until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Refresh(); }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                foreach (var t in shown)
                    if (t is ToolStripComboBox c) c.Text = Convert.ToString(value);
                    else if (t is ToolStripTextBox b) b.Text = Convert.ToString(value);
                    else if (t is ToolStripLabel l) l.Text = Convert.ToString(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (Edit is RepositoryItemComboBox combo)
            {
                var c = new StripComboBox { Width = EditWidth, DropDownStyle = combo.TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                foreach (var i in combo.Items) c.Items.Add(i);
                c.Text = Convert.ToString(editValue);
                c.SelectedIndexChanged += (s, e) => { editValue = c.SelectedItem; EditValueChanged?.Invoke(this, EventArgs.Empty); combo.RaiseEditValueChanged(this); };
                return c;
            }
            if (Edit is RepositoryItemTextEdit text)
            {
                var b = new StripTextBox { Width = EditWidth, Text = Convert.ToString(editValue) };
                b.TextChanged += (s, e) => { editValue = b.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); text.RaiseEditValueChanged(this); };
                b.Click += (s, e) => text.RaiseClick(this);
                return b;
            }
            return new ToolStripLabel(Convert.ToString(editValue));
        }

        internal override void Update(ToolStripItem t)
        {
            if (t is ToolStripLabel) base.Update(t);
            else { t.Enabled = Enabled; t.Visible = Visibility != BarItemVisibility.Never; t.ToolTipText = Caption; }
        }
    }

    // Mono's ToolStripControlHost disposes its control also when it is finalized (Dispose(false)):
    // from the finalizer thread, as the domain unloads, that lays out the strip with GDI+ and throws,
    // and the domain's finalization times out. Finalized, these leave their controls alone, as in .NET.
    sealed class StripTextBox : ToolStripTextBox
    {
        protected override void Dispose(bool disposing) { if (disposing) base.Dispose(true); }
    }

    sealed class StripComboBox : ToolStripComboBox
    {
        protected override void Dispose(bool disposing) { if (disposing) base.Dispose(true); }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public object Data { get; set; }

        internal ToolStripItem Realize(bool inMenu)
        {
            var t = Item.CreateStripItem(this, inMenu);
            Item.shown.Add(t);
            Item.Update(t);
            if (!Visible) t.Visible = false;
            return t;
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// UseWholeRow, like the other bar options, is ignored in this stub. DevExpress stretches
        /// such a bar across its whole dock row, while here every bar is its own top-docked strip
        /// anyway.
        /// </summary>
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { }
        // a bar made for a manager is one of its bars
        public Bar(BarManager manager) { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        /// <summary>
        /// DockRow, DockCol, Offset and CanDockStyle are never read in this stub. Bars are laid out
        /// in Bars order, one strip each, and cannot float or be moved, whereas DevExpress
        /// positions a bar by its row and column.
        /// </summary>
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get; set; } = true;
        public Point Offset { get; set; }
        public BarItemLink AddItem(BarItem item) { var l = ItemLinks.Add(item); Manager?.Rebuild(); return l; }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); Manager?.Rebuild(); }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    // Holds the bars of a form and shows them as menu, tool and status strips in its dock controls.
    public class BarManager : Component, ISupportInitialize
    {
        int updating;
        Control form;
        readonly List<ToolStrip> formStrips = new List<ToolStrip>();
        bool rebuildPending;
        void Form_HandleCreated(object sender, EventArgs e) { form.HandleCreated -= Form_HandleCreated; rebuildPending = false; Rebuild(); }
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public Control Form { get => form; set { form = value; Rebuild(); } }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowCustomization and the other Allow flags are ignored in this stub, which has no
        /// customization mode. An OnlyInCustomizing item is therefore always hidden, unlike in
        /// DevExpress, where it appears while the user customizes the bars.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public object Images { get; set; }
        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; Rebuild(); }
        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; Rebuild(); }
        /// <summary>
        /// Empty in this stub, so open menus stay open; in DevExpress CloseMenus closes the
        /// manager's open menus.
        /// </summary>
        public void CloseMenus() { }

        internal static IEnumerable<BarItemLink> Links(BarItemLinkCollection links, LinksInfo persist)
        {
            foreach (var p in persist) yield return new BarItemLink(p.Item) { BeginGroup = p.BeginGroup };
            foreach (var l in links) yield return l;
        }

        internal void Rebuild()
        {
            if (updating > 0 || form == null) return;
            // The strips' windows are made on the form's thread (Mono hands a window's messages to
            // the thread that made it): before the form has a window they wait for it.
            if (!form.IsHandleCreated)
            {
                if (!rebuildPending) { rebuildPending = true; form.HandleCreated += Form_HandleCreated; }
                return;
            }
            if (form.InvokeRequired) { form.BeginInvoke(new MethodInvoker(Rebuild)); return; }
            foreach (var item in Items) { item.Manager = item.Manager ?? this; item.shown.Clear(); }
            foreach (var dock in DockControls)
            {
                // Disposing a strip takes it out of the dock's controls: go through a copy, or every
                // other strip is skipped and left undisposed (its finalizer then fails under GDI+).
                var old = new Control[dock.Controls.Count];
                dock.Controls.CopyTo(old, 0);
                dock.Controls.Clear();
                foreach (var c in old) c.Dispose();
            }
            foreach (var old in formStrips) { form.Controls.Remove(old); old.Dispose(); }
            formStrips.Clear();
            foreach (var bar in Bars)
            {
                if (!bar.Visible) continue;
                var dockStyle = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl host = null;
                foreach (var d in DockControls) if (d.Dock == dockStyle) { host = d; break; }
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                foreach (var l in Links(bar.ItemLinks, bar.LinksPersistInfo))
                {
                    if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(l.Realize(bar == MainMenu));
                }
                if (host != null) host.Controls.Add(strip);
                else { strip.Dock = dockStyle; form.Controls.Add(strip); formStrips.Add(strip); }
            }
        }
    }

    // A context menu built from its item links when shown.
    public class PopupMenu : Component
    {
        ContextMenuStrip menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }

        public void ShowPopup(Point screenPoint)
        {
            var c = new CancelEventArgs();
            BeforePopup?.Invoke(this, c);
            if (c.Cancel) return;
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var l in BarManager.Links(ItemLinks, LinksPersistInfo))
            {
                if (l.Item.Manager == null) l.Item.Manager = Manager;
                if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(l.Realize(true));
            }
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        public void HidePopup() { menu?.Close(); }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { Default, PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Base
{
    public class BaseMutableList<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
