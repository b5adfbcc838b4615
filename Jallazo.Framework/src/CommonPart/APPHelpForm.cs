/*
 * Shows a help page from the configured help URL in a browser that fills the form; the URL is read
 * when the form loads, not when it is built.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 帮助说明窗口: 显示配置中的帮助页面(APPHelpUrl)
    /// </summary>
    public class APPHelpForm : XtraForm
    {
        private WebBrowser webHelp;
        private readonly APPHelpType helpType;

        public APPHelpForm(APPHelpType helpType)
        {
            this.helpType = helpType;
            InitializeComponent();
            this.Load += APPHelpForm_Load;
        }

        private void APPHelpForm_Load(object sender, EventArgs e)
        {
            string url = AppConfig.Instance.APPHelpUrl;
            // A null or empty URL skips navigation and leaves the browser blank.
            if (!string.IsNullOrEmpty(url))
            {
                webHelp.Navigate(url);
            }
        }

        private void InitializeComponent()
        {
            this.webHelp = new WebBrowser();
            this.SuspendLayout();
            // 
            // webHelp
            // 
            this.webHelp.Dock = DockStyle.Fill;
            this.webHelp.Name = "webHelp";
            this.webHelp.ScriptErrorsSuppressed = true;
            // 
            // APPHelpForm
            // 
            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.webHelp);
            this.Name = "APPHelpForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "帮助说明";
            this.ResumeLayout(false);
        }
    }
}
