/*
 * Small progress dialog that runs in one of two modes. Query mode starts as a marquee bar;
 * UpdateProgress switches it to page steps once the page count is known. Export mode uses
 * ConfigureForExport followed by UpdateExportProgress with done/total counts. The Cancel button
 * and the user closing the window both raise CancelRequested only once and keep the window open.
 * The caller must close it through CloseByCode when the work ends.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 历史查询/导出进度窗口: 显示进度，点击取消或关闭窗口时发出CancelRequested；程序结束时用CloseByCode关闭
    /// </summary>
    public class HistoryQueryProgressForm : XtraForm
    {
        private LabelControl lblProgress;
        private ProgressBar pbProgress;
        private SimpleButton btnCancel;
        /// <summary>
        /// Set only by CloseByCode, so that close passes through the FormClosing guard.
        /// </summary>
        private bool closingByCode = false;

        /// <summary>
        /// 用户请求取消
        /// </summary>
        public event EventHandler CancelRequested;

        public HistoryQueryProgressForm()
        {
            InitializeComponent();
            this.btnCancel.Click += (s, e) => RequestCancel();
            this.FormClosing += HistoryQueryProgressForm_FormClosing;
        }

        public void SetQueryTitle(string title)
        {
            this.Text = title;
            this.lblProgress.Text = "正在查询...";
        }

        public void ConfigureForExport(string title, int total)
        {
            this.Text = string.IsNullOrEmpty(title) ? "导出" : title;
            this.pbProgress.Style = ProgressBarStyle.Continuous;
            // The Math.Max call keeps the bar at least one step long when total is 0; the label
            // then reads "0/0".
            this.pbProgress.Maximum = Math.Max(total, 1);
            this.lblProgress.Text = "正在导出 0/" + total;
        }

        public void UpdateProgress(int currentPage, int totalPages, int loadedCount)
        {
            this.lblProgress.Text = "正在查询 第" + currentPage + "/" + totalPages + "页，已加载" + loadedCount + "条";
            // When totalPages is 0 or negative, only the label changes and the bar stays as it was
            // (marquee at first).
            if (totalPages > 0)
            {
                this.pbProgress.Style = ProgressBarStyle.Continuous;
                this.pbProgress.Maximum = totalPages;
                // The value is clamped because ProgressBar throws when Value is outside
                // 0..Maximum. For example, currentPage 7 with totalPages 5 shows 5.
                this.pbProgress.Value = Math.Min(Math.Max(currentPage, 0), totalPages);
            }
        }

        public void UpdateExportProgress(int done, int total)
        {
            // Maximum is set first so the clamp on the next line uses the new limit.
            this.pbProgress.Maximum = Math.Max(total, 1);
            this.pbProgress.Value = Math.Min(Math.Max(done, 0), this.pbProgress.Maximum);
            this.lblProgress.Text = "正在导出 " + done + "/" + total;
        }

        /// <summary>
        /// 居中显示在owner上(owner为空时居中屏幕)
        /// </summary>
        public void ShowCentered(Form owner)
        {
            if (owner != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                // Centers on the owner's outer bounds. For example, an owner at Left 100 and Width
                // 800 with this form at Width 400 gives X = 100 + 200 = 300.
                this.Location = new Point(owner.Left + (owner.Width - this.Width) / 2, owner.Top + (owner.Height - this.Height) / 2);
                this.Show(owner);
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                this.Show();
            }
        }

        /// <summary>
        /// 程序关闭，不触发取消
        /// </summary>
        public void CloseByCode()
        {
            closingByCode = true;
            this.Close();
        }

        private void RequestCancel()
        {
            // Disabling the button makes cancel fire once; FormClosing checks this flag before
            // raising the event again.
            btnCancel.Enabled = false;
            lblProgress.Text = "正在取消...";
            CancelRequested?.Invoke(this, EventArgs.Empty);
        }

        private void HistoryQueryProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes not started by the user, such as an owner or application shutdown, are not
            // blocked.
            if (!closingByCode && e.CloseReason == CloseReason.UserClosing)
            {
                // 用户关闭窗口视为取消，窗口由调用方结束后关闭
                e.Cancel = true;
                if (btnCancel.Enabled) RequestCancel();
            }
        }

        private void InitializeComponent()
        {
            this.lblProgress = new LabelControl();
            this.pbProgress = new ProgressBar();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new Point(20, 18);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(340, 20);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(20, 46);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(340, 18);
            this.pbProgress.Style = ProgressBarStyle.Marquee;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(280, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // HistoryQueryProgressForm
            // 
            this.ClientSize = new Size(380, 114);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HistoryQueryProgressForm";
            this.ShowInTaskbar = false;
            this.Text = "查询";
            this.ResumeLayout(false);
        }
    }
}
