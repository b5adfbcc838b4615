/*
 * Tool window that lists market messages. Double-clicking an entry that is an SwInstrumentSmpInfo
 * raises evtSecuritySelected with that instrument. Closing by the user only hides the form, so the
 * same instance and its list survive to be shown again.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 行情消息窗口: 列出行情消息，双击带合约的消息通知选中该合约；关闭只隐藏
    /// </summary>
    public class MarketMessageForm : XtraForm
    {
        private ListBoxControl lbMessage;

        /// <summary>
        /// 选中消息中的合约
        /// </summary>
        public event DlgOnSecuritySelected evtSecuritySelected;

        public MarketMessageForm()
        {
            InitializeComponent();
            this.lbMessage.DoubleClick += LbMessage_DoubleClick;
            this.FormClosing += MarketMessageForm_FormClosing;
        }

        /// <summary>
        /// 以透明度0显示再隐藏，先创建窗口句柄
        /// </summary>
        public void Show_User()
        {
            // Showing the form fully transparent and hiding it at once creates the window handle
            // without any visible flash.
            this.Opacity = 0;
            this.Show();
            this.Hide();
            this.Opacity = 1;
        }

        /// <summary>
        /// 主界面显示后初始化: 窗口放在主屏工作区右下角
        /// </summary>
        public void Init()
        {
            // Uses only the working area's size, not its origin. For example, a 1920x1040 area
            // with a 420x240 form gives (1500, 800).
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = Screen.PrimaryScreen.WorkingArea.Height - this.Height;
            this.SetDesktopLocation(x, y);
        }

        private void LbMessage_DoubleClick(object sender, EventArgs e)
        {
            if (lbMessage.SelectedItem is SwInstrumentSmpInfo inst)
            {
                evtSecuritySelected?.Invoke(inst);
            }
        }

        private void MarketMessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are turned into hides; other close reasons dispose the form
            // normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.lbMessage = new ListBoxControl();
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.Dock = DockStyle.Fill;
            this.lbMessage.Name = "lbMessage";
            // 
            // MarketMessageForm
            // 
            this.ClientSize = new Size(420, 240);
            this.Controls.Add(this.lbMessage);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MarketMessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "消息";
            this.ResumeLayout(false);
        }
    }
}
