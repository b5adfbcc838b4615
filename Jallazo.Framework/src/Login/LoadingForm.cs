/*
 * Shows a borderless, topmost, centered wait window. Its 500 ms WinForms timer starts once the
 * window is shown and polls shell.IsAppInitDone, cycling dots in the label until the flag turns
 * true. The timer keeps ticking after that until the owner calls StopChecking, and Dispose
 * releases it.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.Login
{
    /// <summary>
    /// 客户端初始化等待窗口: InitApp时显示，主界面Shown后由RestoreForm停止检查并释放
    /// </summary>
    public class LoadingForm : XtraForm
    {
        private readonly AppShell shell;
        private LabelControl lblLoading;
        private MarqueeProgressBarControl barLoading;
        private Timer checkTimer;
        private int tickCount = 0;

        public LoadingForm(AppShell shell)
        {
            this.shell = shell;
            InitializeComponent();
            this.checkTimer.Tick += CheckTimer_Tick;
            this.Shown += (s, e) => this.checkTimer.Start();
        }

        /// <summary>
        /// 检查主界面模块是否加载完成
        /// </summary>
        private void CheckTimer_Tick(object sender, EventArgs e)
        {
            if (shell.IsAppInitDone)
            {
                lblLoading.Text = "加载完成";
                return;
            }
            tickCount++;
            // tickCount % 4 cycles from zero to three dots: tick 1 shows one dot, tick 3 shows
            // three, and tick 4 shows none.
            lblLoading.Text = "正在加载，请稍候" + new string('.', tickCount % 4);
        }

        /// <summary>
        /// 停止检查
        /// </summary>
        public void StopChecking()
        {
            checkTimer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is created by hand rather than in a components container, so it is
                // disposed here.
                checkTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblLoading = new LabelControl();
            this.barLoading = new MarqueeProgressBarControl();
            this.checkTimer = new Timer();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new Point(20, 24);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new Size(320, 20);
            this.lblLoading.Text = "正在加载，请稍候";
            // 
            // barLoading
            // 
            this.barLoading.Location = new Point(20, 56);
            this.barLoading.Name = "barLoading";
            this.barLoading.Size = new Size(320, 18);
            // 
            // checkTimer
            // 
            this.checkTimer.Interval = 500;
            // 
            // LoadingForm
            // 
            this.ClientSize = new Size(360, 100);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.barLoading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LoadingForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
