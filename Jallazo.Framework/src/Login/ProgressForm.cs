/*
 * Static borderless splash, centered and kept off the taskbar, with a caption and a marquee bar;
 * unlike LoadingForm it is not topmost and has no timer.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.Login
{
    /// <summary>
    /// 启动进度窗口: 程序启动时最先显示，主界面构造期间保持在前，主界面Shown后释放
    /// </summary>
    public class ProgressForm : XtraForm
    {
        private LabelControl lblTitle;
        private MarqueeProgressBarControl barProgress;

        public ProgressForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.barProgress = new MarqueeProgressBarControl();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new Point(20, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(320, 20);
            this.lblTitle.Text = "极星 正在启动...";
            // 
            // barProgress
            // 
            this.barProgress.Location = new Point(20, 56);
            this.barProgress.Name = "barProgress";
            this.barProgress.Size = new Size(320, 18);
            // 
            // ProgressForm
            // 
            this.ClientSize = new Size(360, 100);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.barProgress);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ProgressForm";
            this.ResumeLayout(false);
        }
    }
}
