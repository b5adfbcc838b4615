/*
 * Browser window that navigates to a given address and records the last address requested in Url.
 * Script error dialogs are suppressed.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 资讯窗口: 按Url显示资讯网页
    /// </summary>
    public class NewsForm : XtraForm
    {
        private WebBrowser webNews;

        /// <summary>
        /// 当前显示的Url
        /// </summary>
        public string Url { get; private set; }

        public NewsForm()
        {
            InitializeComponent();
        }

        public void ShowByUrl(string url)
        {
            // Url is updated even for a null or empty value, but then no navigation happens, so
            // the previous page stays visible while Url reports empty.
            this.Url = url;
            if (!string.IsNullOrEmpty(url))
            {
                webNews.Navigate(url);
            }
        }

        private void InitializeComponent()
        {
            this.webNews = new WebBrowser();
            this.SuspendLayout();
            // 
            // webNews
            // 
            this.webNews.Dock = DockStyle.Fill;
            this.webNews.Name = "webNews";
            this.webNews.ScriptErrorsSuppressed = true;
            // 
            // NewsForm
            // 
            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.webNews);
            this.Name = "NewsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "资讯";
            this.ResumeLayout(false);
        }
    }
}
