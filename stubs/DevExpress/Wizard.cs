// Stand-in for the DevExpress WinForms suite (DevExpress.XtraWizard and DevExpress.XtraDataLayout), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// WizardAero is the only member here, whereas DevExpress also defines Wizard97. In this stub,
    /// setting WizardControl.WizardStyle changes nothing that is drawn.
    /// </summary>
    public enum WizardStyle { WizardAero }

    public class BaseWizardPage : Panel
    {
        public string DescriptionText { get; set; }
        public bool AllowNext { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowFinish { get; set; } = true;
    }

    public class WizardPage : BaseWizardPage { }
    public class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } }
    public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardButton
    {
        internal readonly Button button;
        internal WizardButton(Button b) { button = b; }
        public XtraEditors.SimpleButton Button => button as XtraEditors.SimpleButton;
        public string Text { get => button.Text; set => button.Text = value; }
        public bool Visible { get => button.Visible; set => button.Visible = value; }
        public bool Enabled { get => button.Enabled; set => button.Enabled = value; }
    }

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(WizardControl w, BaseWizardPage page)
        {
            // HelpButton wraps a fresh Button that is never added to the wizard, so setting its
            // Text, Visible or Enabled changes nothing on screen. In DevExpress, the wizard has a
            // Help button that handlers can show or hide here.
            Page = page; PrevButton = new WizardButton(w.prev); NextButton = new WizardButton(w.next); FinishButton = new WizardButton(w.finish); CancelButton = new WizardButton(w.cancel); HelpButton = new WizardButton(new Button());
        }
        public BaseWizardPage Page { get; }
        public WizardButton PrevButton { get; }
        public WizardButton NextButton { get; }
        public WizardButton FinishButton { get; }
        public WizardButton CancelButton { get; }
        public WizardButton HelpButton { get; }
    }

    public delegate void CustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public class WizardAppearanceCollection
    {
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) if (!Contains(p)) Add(p); }
    }

    // Shows one page at a time with Back / Next / Finish / Cancel buttons along the bottom.
    public class WizardControl : Control, ISupportInitialize
    {
        internal readonly Button prev = new XtraEditors.SimpleButton { Text = "< 上一步" }, next = new XtraEditors.SimpleButton { Text = "下一步 >" }, finish = new XtraEditors.SimpleButton { Text = "完成" }, cancel = new XtraEditors.SimpleButton { Text = "取消" };
        readonly Panel bar = new Panel { Height = 40 };
        BaseWizardPage selected;

        public WizardControl()
        {
            bar.Controls.AddRange(new Control[] { prev, next, finish, cancel });
            Controls.Add(bar);
            prev.Click += (s, e) => Go(-1, PrevClick);
            next.Click += (s, e) => Go(1, NextClick);
            finish.Click += (s, e) => Raise(FinishClick);
            cancel.Click += (s, e) => Raise(CancelClick);
        }

        public WizardPageCollection Pages { get; } = new WizardPageCollection();
        public WizardStyle WizardStyle { get; set; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public string NextText { get => next.Text; set => next.Text = value; }
        public string PreviousText { get => prev.Text; set => prev.Text = value; }
        public string FinishText { get => finish.Text; set => finish.Text = value; }
        public string CancelText { get => cancel.Text; set => cancel.Text = value; }
        public Image Image { get; set; }
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event CustomizeCommandButtonsEventHandler CustomizeCommandButtons;
        public event EventHandler SelectedPageChanged;

        public BaseWizardPage SelectedPage
        {
            get => selected;
            set
            {
                selected = value;
                foreach (Control c in Controls) if (c is BaseWizardPage p) p.Visible = p == value;
                int i = Pages.IndexOf(value);
                prev.Enabled = i > 0 && value.AllowBack;
                next.Enabled = i >= 0 && i < Pages.Count - 1 && value.AllowNext;
                finish.Enabled = value != null && value.AllowFinish;
                CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(this, value));
                PerformLayout();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Go(int step, WizardCommandButtonClickEventHandler handler)
        {
            var e = new WizardCommandButtonClickEventArgs(selected);
            handler?.Invoke(this, e);
            if (e.Handled) return;
            int i = Pages.IndexOf(selected) + step;
            if (i >= 0 && i < Pages.Count) SelectedPage = Pages[i];
        }

        void Raise(CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            handler?.Invoke(this, e);
            if (!e.Cancel && handler == FinishClick) FindForm()?.Close();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage p && !Pages.Contains(p)) { Pages.Add(p); p.Visible = selected == null ? Pages.Count == 1 : p == selected; if (selected == null) selected = p; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bar.Bounds = new Rectangle(0, Math.Max(0, ClientSize.Height - 40), ClientSize.Width, 40);
            int x = bar.Width - 8;
            foreach (var b in new[] { cancel, finish, next, prev }) { b.Size = new Size(80, 26); x -= 86; b.Location = new Point(x, 7); }
            foreach (Control c in Controls) if (c is BaseWizardPage) c.Bounds = new Rectangle(0, 0, ClientSize.Width, Math.Max(0, ClientSize.Height - 40));
        }

        public void BeginInit() { }
        public void EndInit() { if (selected != null) SelectedPage = selected; }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        /// <summary>
        /// DataSource is only stored and nothing binds to it. In DevExpress, setting it binds the
        /// layout's editors to the source.
        /// </summary>
        public object DataSource { get; set; }
    }
}
