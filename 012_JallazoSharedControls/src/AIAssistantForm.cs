using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// AI助手窗口: 行情页登录后返回的助手地址由Login载入；关闭只隐藏。
    /// 主界面启动时即创建本窗口，网页控件在第一次载入地址时才创建
    /// </summary>
    public class AIAssistantForm : XtraForm
    {
        private WebBrowser webAssistant;
        private string assistantUrl;

        public AIAssistantForm()
        {
            InitializeComponent();
            this.FormClosing += AIAssistantForm_FormClosing;
        }

        /// <summary>
        /// 载入助手地址(已登录的地址)
        /// </summary>
        public void Login(string url)
        {
            if (string.IsNullOrEmpty(url) || url == assistantUrl) return;
            assistantUrl = url;
            if (webAssistant == null)
            {
                webAssistant = new WebBrowser();
                webAssistant.Dock = DockStyle.Fill;
                webAssistant.Name = "webAssistant";
                webAssistant.ScriptErrorsSuppressed = true;
                this.Controls.Add(webAssistant);
            }
            webAssistant.Navigate(url);
        }

        /// <summary>
        /// 未显示时显示，已显示时激活到前台
        /// </summary>
        public void ShowOrActivate()
        {
            if (!this.Visible)
                this.Show();
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        private void AIAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AIAssistantForm
            // 
            this.ClientSize = new Size(480, 720);
            this.Name = "AIAssistantForm";
            this.Text = "AI助手";
            this.ResumeLayout(false);
        }
    }
}
