/*
 * A small topmost window that filters a candidate instrument list as the user types and hands the
 * chosen instrument to the layout manager's NtfySearchSelected. IniCandSecuritySource replaces the
 * candidates wholesale. ShowSF places the window near the owner's bottom-right corner, shows it
 * and seeds the input, which triggers filtering. Escape, loss of focus, a selection and a user
 * close all hide the window rather than destroy it, so one instance and its candidates persist
 * between searches.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 全局证券搜索框(键盘精灵): 按代码、简称、名称匹配候选合约，选中后交给布局管理器通知外部模块
    /// </summary>
    public class GlobalSearchForm : XtraForm
    {
        /// <summary>
        /// Caps how many matches are listed, which keeps short inputs such as a single character
        /// from filling the list.
        /// </summary>
        private const int MaxCandidates = 50;
        private readonly XtraTabLayoutManager layoutManager;
        private List<SwInstrumentSmpInfo> candSecurities = new List<SwInstrumentSmpInfo>();
        private TextEdit teInput;
        private ListBoxControl lbCandidate;

        /// <summary>
        /// 外部(H5页面)传入的键盘输入
        /// </summary>
        public string OuterInput { get; set; }

        public GlobalSearchForm(XtraTabLayoutManager manager)
        {
            this.layoutManager = manager;
            InitializeComponent();
            this.KeyPreview = true;
            this.KeyUp += GlobalSearchForm_KeyUp;
            this.teInput.TextChanged += (s, e) => FilterCandidates();
            this.lbCandidate.DoubleClick += (s, e) => SelectCandidate();
            this.Deactivate += (s, e) => this.Hide();
            this.FormClosing += GlobalSearchForm_FormClosing;
        }

        /// <summary>
        /// 设置候选合约
        /// </summary>
        public void IniCandSecuritySource(List<SwInstrumentSmpInfo> data)
        {
            // Null becomes an empty list, so filtering never meets a null source.
            candSecurities = data ?? new List<SwInstrumentSmpInfo>();
        }

        /// <summary>
        /// 以输入内容打开搜索框
        /// </summary>
        public void ShowSF(string input)
        {
            if (this.layoutManager.OwnerForm != null)
            {
                Rectangle owner = this.layoutManager.OwnerForm.Bounds;
                // Example: an owner right edge of 1920 and bottom of 1080 with a 280x330 window
                // give the location (1620,710).
                this.Location = new Point(owner.Right - this.Width - 20, owner.Bottom - this.Height - 40);
            }
            this.Show();
            this.Activate();
            // Setting Text raises TextChanged, so the list is filtered for this input before the
            // caret moves to the end.
            this.teInput.Text = input;
            this.teInput.Focus();
            this.teInput.SelectionStart = this.teInput.Text.Length;
        }

        private void FilterCandidates()
        {
            // Empty or whitespace-only input leaves the list cleared and nothing selected.
            string key = teInput.Text.Trim();
            lbCandidate.BeginUpdate();
            lbCandidate.Items.Clear();
            if (key.Length > 0)
            {
                // Matches keep candSecurities order, and the first row is preselected so Enter
                // picks it at once.
                foreach (SwInstrumentSmpInfo info in candSecurities.Where(x => Match(x, key)).Take(MaxCandidates))
                {
                    lbCandidate.Items.Add(info);
                }
                if (lbCandidate.Items.Count > 0)
                    lbCandidate.SelectedIndex = 0;
            }
            lbCandidate.EndUpdate();
        }

        private static bool Match(SwInstrumentSmpInfo info, string key)
        {
            // Code and nick match by case-insensitive prefix, while the name matches anywhere but
            // case-sensitively. Example: key "ab" matches nick "ABC" but not a name containing
            // only "AB".
            return (info.sSecurityId != null && info.sSecurityId.StartsWith(key, StringComparison.OrdinalIgnoreCase))
                || (info.sSecurityNick != null && info.sSecurityNick.StartsWith(key, StringComparison.OrdinalIgnoreCase))
                || (info.sSecurityName != null && info.sSecurityName.Contains(key));
        }

        private void SelectCandidate()
        {
            SwInstrumentSmpInfo info = lbCandidate.SelectedItem as SwInstrumentSmpInfo;
            if (info == null) return;
            // Hiding first means the window is already gone when the layout manager is notified.
            this.Hide();
            this.layoutManager.NtfySearchSelected(info);
        }

        private void GlobalSearchForm_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Hide();
                    break;
                case Keys.Enter:
                    SelectCandidate();
                    break;
                case Keys.Down:
                    // Up and Down stop at the first and last rows; with an empty list neither one
                    // moves.
                    if (lbCandidate.SelectedIndex < lbCandidate.Items.Count - 1) lbCandidate.SelectedIndex++;
                    break;
                case Keys.Up:
                    if (lbCandidate.SelectedIndex > 0) lbCandidate.SelectedIndex--;
                    break;
            }
        }

        private void GlobalSearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭只隐藏，候选数据保留
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only user closes are turned into a hide; closes for other reasons, such as
                // application exit or system shutdown, still go through.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.teInput = new TextEdit();
            this.lbCandidate = new ListBoxControl();
            this.SuspendLayout();
            // 
            // teInput
            // 
            this.teInput.Dock = DockStyle.Top;
            this.teInput.Name = "teInput";
            // 
            // lbCandidate
            // 
            this.lbCandidate.DisplayMember = "sSecurityName";
            this.lbCandidate.Dock = DockStyle.Fill;
            this.lbCandidate.Name = "lbCandidate";
            // 
            // GlobalSearchForm
            // 
            this.ClientSize = new Size(260, 300);
            this.Controls.Add(this.lbCandidate);
            this.Controls.Add(this.teInput);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "GlobalSearchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "键盘精灵";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
