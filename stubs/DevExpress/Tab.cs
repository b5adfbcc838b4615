// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab: tab control and pages), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl owner;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; owner?.SyncPages(); } }
        public DefaultBoolean ShowCloseButton { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Tooltip { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> all = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => all[index];
        public int Count => all.Count;
        public void Add(XtraTabPage page) { if (!all.Contains(page)) all.Add(page); owner.SyncPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) if (!all.Contains(p)) all.Add(p); owner.SyncPages(); }
        public void Insert(int index, XtraTabPage page) { all.Insert(index, page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { all.Remove(page); owner.SyncPages(); }
        public void RemoveAt(int index) { all.RemoveAt(index); owner.SyncPages(); }
        public void Clear() { all.Clear(); owner.SyncPages(); }
        public int IndexOf(XtraTabPage page) => all.IndexOf(page);
        public bool Contains(XtraTabPage page) => all.Contains(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => all.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => all.GetEnumerator();
    }

    // A TabControl whose hidden pages (PageVisible false) are taken out of the strip and put back in order.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        int syncing;
        XtraTabPage lastSelected;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// AppearancePage, Appearance and each page's Appearance are only stored; nothing here
        /// paints headers or pages with them, unlike DevExpress.
        /// </summary>
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ClosePageButtonShowMode, ShowTabHeader, BorderStyle and PaintStyleName are only stored,
        /// and the TabControl underneath draws no close buttons and always shows its headers. This
        /// class never raises CloseButtonClick or CustomHeaderButtonClick. In DevExpress the mode
        /// shows close buttons whose clicks raise CloseButtonClick, and ShowTabHeader False hides
        /// the headers.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        // As on .NET: before this control has a window, the nearest parent with one decides the
        // thread (Mono ran the call on the caller's thread, which then owned the pages' windows).
        public new object Invoke(Delegate method) => Invoke(method, null);
        public new object Invoke(Delegate method, params object[] args)
        {
            // an EventHandler called without arguments gets (this control, EventArgs.Empty), as on .NET
            if ((args == null || args.Length == 0) && method is EventHandler) args = new object[] { this, EventArgs.Empty };
            Control c = this;
            while (c != null && !c.IsHandleCreated) c = c.Parent;
            return c != null && c != this && c.InvokeRequired ? c.Invoke(method, args) : base.Invoke(method, args);
        }

        public ViewInfo.CustomHeaderButtonCollection CustomHeaderButtons { get; } = new ViewInfo.CustomHeaderButtonCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public event ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public TabHeaderLocation HeaderLocation
        {
            get => Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top;
            set => Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal void SyncPages()
        {
            syncing++;
            var sel = SelectedTab;
            SuspendLayout();
            var want = new List<TabPage>();
            foreach (var p in TabPages.all) { p.owner = this; if (p.PageVisible) want.Add(p); }
            bool same = want.Count == base.TabPages.Count;
            for (int i = 0; same && i < want.Count; i++) same = base.TabPages[i] == want[i];
            if (!same)
            {
                base.TabPages.Clear();
                foreach (var p in want) base.TabPages.Add(p);
                if (sel != null && want.Contains(sel)) SelectedTab = sel;
            }
            ResumeLayout();
            syncing--;
            RaiseIfChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (syncing == 0 && e.Control is XtraTabPage p && !TabPages.all.Contains(p)) { TabPages.all.Add(p); p.owner = this; }
        }

        // Mono's TabControl reads its selected page on Enter; removing the selected last page while the focus is in it
        // moves the focus here before the index is moved back in range: the page is read only while it is in range
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex < TabCount) base.OnEnter(e);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing > 0 || SelectedPageChanging == null) return;
            var c = new TabPageChangingEventArgs(lastSelected, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, c);
            e.Cancel = c.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing == 0) RaiseIfChanged();
        }

        void RaiseIfChanged()
        {
            var now = SelectedTabPage;
            if (now == lastSelected) return;
            var prev = lastSelected;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : XtraEditors.Controls.EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind) : base(kind) { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, XtraEditors.ImageLocation imageLocation, Image image, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool isLeft)
            : base(kind, caption, width, enabled, visible, isLeft, imageLocation, image, KeyShortcut.Empty, appearance, toolTip, tag, superTip, ToolTipAnchor.Default) { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, XtraEditors.Controls.EditorButtonImageOptions imageOptions, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions, KeyShortcut.Empty, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonCollection : Collection<Buttons.CustomHeaderButton>
    {
        public void AddRange(Buttons.CustomHeaderButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public Buttons.CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; PrevPage = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
}
