// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Navigation: tab panes, frames and their pages), written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;

namespace DevExpress.XtraBars.Navigation
{
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class NavigationPageBase : Panel, ISupportInitialize
    {
        string caption;
        bool pageVisible = true;
        internal NavigationFrame owner;

        public string Caption { get => caption ?? Text; set { caption = value; owner?.PagesChanged(); } }
        public string PageText { get => Caption; set => Caption = value; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; owner?.PagesChanged(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Windows.Forms.Padding BackgroundPadding { get; set; }
        /// <summary>
        /// The tooltip is stored but never shown. The header buttons that NavigationPane builds
        /// carry no tooltip.
        /// </summary>
        public string ToolTip { get; set; }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigationPageProperties
    {
        /// <summary>
        /// ShowCloseButton is only stored, so no close button ever appears on a page header here,
        /// unlike in DevExpress.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
    }

    public class TabNavigationPage : NavigationPageBase { }
    public class NavigationPage : NavigationPageBase
    {
        public string CustomHeaderButtons { get; set; }
    }

    public class NavigationPageCollection : BaseMutableList<NavigationPageBase>
    {
        public NavigationPageBase this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
    }

    // Shows the selected one of its pages; NavigationFrame has no headers, TabPane and NavigationPane add them.
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase selected;
        int selecting;

        public NavigationFrame()
        {
            Pages.Changed += (s, e) => PagesChanged();
        }

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        /// <summary>
        /// Only stored: SelectedPage swaps pages at once, whereas DevExpress NavigationFrame
        /// animates the change between pages by default.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageIndexChanged;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value || selecting > 0) return;
                if (SelectedPageChanging != null)
                {
                    var c = new SelectedPageChangingEventArgs(selected, value);
                    SelectedPageChanging(this, c);
                    if (c.Cancel) { ShowHeaders(); return; }
                }
                var old = selected;
                selected = value;
                selecting++;
                foreach (var p in Pages) if (p != value) p.Visible = false;
                if (value != null) { if (value.Parent != this) Controls.Add(value); value.Visible = true; value.BringToFront(); }
                ShowHeaders();
                PerformLayout();
                selecting--;
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
                SelectedPageIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get => selected == null ? -1 : Pages.IndexOf(selected);
            set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null;
        }

        internal void PagesChanged()
        {
            foreach (var p in Pages)
            {
                p.owner = this;
                if (p.Parent != this) Controls.Add(p);
                p.Visible = p == selected;
            }
            if (selected != null && !selected.PageVisible && this is NavigationPane)
            {
                foreach (var p in Pages) if (p.PageVisible) { SelectedPage = p; break; }
            }
            if (selected == null && Pages.Count > 0) SelectedPage = Pages[0];
            ShowHeaders();
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p) { p.owner = this; p.Visible = p == selected; }
        }

        internal virtual void ShowHeaders() { }
        internal virtual Rectangle PageArea => ClientRectangle;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var area = PageArea;
            foreach (Control c in Controls) if (c is NavigationPageBase) c.Bounds = area;
        }

        public void BeginInit() { }
        public void EndInit() { PagesChanged(); }
    }

    public class TabPaneProperties
    {
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// The collapse and expand buttons are never drawn, whatever these values are.
        /// </summary>
        public DefaultBoolean ShowCollapseButton { get; set; }
        public DefaultBoolean ShowExpandButton { get; set; }
    }

    // Page buttons down the left side; the selected page fills the rest. TabPane derives from it.
    public class NavigationPane : NavigationFrame
    {
        protected readonly FlowLayoutPanel headers = new FlowLayoutPanel { WrapContents = false, AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public NavigationPane()
        {
            headers.FlowDirection = FlowDirection.TopDown;
            Controls.Add(headers);
        }

        public Size RegularSize { get; set; }
        /// <summary>
        /// State is only stored, so the pane never collapses or expands here. In DevExpress,
        /// setting it collapses or expands the pane.
        /// </summary>
        public NavigationPaneState State { get; set; }
        public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();
        public new NavigationPageBase SelectedPage { get => ((NavigationFrame)this).SelectedPage; set => ((NavigationFrame)this).SelectedPage = value; }
        public object Images { get; set; }

        internal override Rectangle PageArea
        {
            get { var r = ClientRectangle; int w = headers.Controls.Count == 0 ? 0 : 100; return new Rectangle(r.X + w, r.Y, Math.Max(0, r.Width - w), r.Height); }
        }

        // one button per visible page
        internal void FillHeaders()
        {
            headers.SuspendLayout();
            foreach (Control c in headers.Controls) c.Dispose();
            headers.Controls.Clear();
            foreach (var p in Pages)
            {
                if (!p.PageVisible) continue;
                var page = p;
                var b = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, Text = p.Caption, AutoSize = true, Checked = p == ((NavigationFrame)this).SelectedPage, Margin = new Padding(0, 0, 2, 0), TextAlign = ContentAlignment.MiddleCenter, Image = p.ImageOptions.Image, TextImageRelation = TextImageRelation.ImageBeforeText, AutoCheck = false };
                b.Click += (s, e) => ((NavigationFrame)this).SelectedPage = page;
                headers.Controls.Add(b);
            }
            headers.ResumeLayout();
        }

        internal override void ShowHeaders()
        {
            FillHeaders();
            foreach (Control c in headers.Controls) { c.AutoSize = false; c.Size = new Size(98, 26); }
        }

        internal virtual void PlaceHeaders() { headers.Bounds = new Rectangle(0, 0, headers.Controls.Count == 0 ? 0 : 100, ClientSize.Height); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            PlaceHeaders();
            base.OnLayout(e);
        }
    }

    // Page headers are a row of buttons across the top; the selected page fills the rest.
    public class TabPane : NavigationPane
    {
        bool showHeaders = true;

        public TabPane() { headers.FlowDirection = FlowDirection.LeftToRight; }

        public XtraEditors.Alignment TabAlignment { get; set; }
        public new TabNavigationPage SelectedPage { get => ((NavigationFrame)this).SelectedPage as TabNavigationPage; set => ((NavigationFrame)this).SelectedPage = value; }
        public new TabPaneProperties PageProperties { get; } = new TabPaneProperties();
        public TabPaneProperties Properties => PageProperties;

        internal override Rectangle PageArea
        {
            get { var r = ClientRectangle; int h = showHeaders ? headers.Height : 0; return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h)); }
        }

        internal override void ShowHeaders()
        {
            FillHeaders();
            headers.FlowDirection = TabAlignment == XtraEditors.Alignment.Far ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            headers.Height = headers.Controls.Count == 0 ? 0 : 26;
            showHeaders = PageProperties.ShowTabHeader != DefaultBoolean.False;
            headers.Visible = showHeaders;
        }

        internal override void PlaceHeaders() { headers.Bounds = new Rectangle(0, 0, ClientSize.Width, headers.Height); }
    }

    public class NavigationPanePageProperties
    {
        public bool ShowCollapseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
    }

    public enum NavigationPaneState { Default, Collapsed, Expanded }
}
