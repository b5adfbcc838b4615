/*
 * Shows the notice items as read-only text with two opt-out boxes. Whenever the form closes, by OK
 * or by any other path, it writes both choices into private settings and saves them to disk.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 公告窗口: 显示公告列表，关闭时把"今日不再提示"、"7天内不再提示"写入IPO_Warnning(日期#今日提示#7天提示)
    /// </summary>
    public class NoticeForm : XtraForm
    {
        private MemoEdit meNotice;
        private CheckEdit ceNoTipToday;
        private CheckEdit ceNoTip7Days;
        private SimpleButton btnOK;

        public NoticeForm(NoticeRoot notice, bool check)
        {
            InitializeComponent();
            // The check argument only presets the "today" box; the 7-day box always starts
            // unchecked.
            this.ceNoTipToday.Checked = check;
            this.meNotice.Text = BuildNoticeText(notice);
            this.btnOK.Click += (s, e) => this.Close();
            this.FormClosed += NoticeForm_FormClosed;
        }

        private static string BuildNoticeText(NoticeRoot notice)
        {
            StringBuilder sb = new StringBuilder();
            if (notice?.data != null)
            {
                foreach (NoticeDataItem item in notice.data)
                {
                    // Each item becomes a title and time line, then its content, then a blank
                    // line. A null notice or data list gives empty text.
                    sb.AppendLine(item.title + "    " + item.createTime);
                    sb.AppendLine(item.content);
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }

        private void NoticeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            // A checked box writes "false", meaning do not prompt. For example, with only the
            // 7-day box checked the value is today's yyyyMMdd followed by "#true#false".
            PrivateSettingConfigManager.PrivateSetting.IPO_Warnning = today + "#" + (ceNoTipToday.Checked ? "false" : "true") + "#" + (ceNoTip7Days.Checked ? "false" : "true");
            if (ceNoTip7Days.Checked)
            {
                // The end date is written only when the 7-day box is checked; otherwise the stored
                // value is left unchanged.
                PrivateSettingConfigManager.PrivateSetting.AutoIPOEndDate = DateTime.Today.AddDays(7).ToString("yyyyMMdd");
            }
            PrivateSettingConfigManager.SaveCfgToDrive();
        }

        private void InitializeComponent()
        {
            this.meNotice = new MemoEdit();
            this.ceNoTipToday = new CheckEdit();
            this.ceNoTip7Days = new CheckEdit();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // meNotice
            // 
            this.meNotice.Location = new Point(12, 12);
            this.meNotice.Name = "meNotice";
            this.meNotice.Properties.ReadOnly = true;
            this.meNotice.Size = new Size(496, 300);
            // 
            // ceNoTipToday
            // 
            this.ceNoTipToday.Location = new Point(12, 324);
            this.ceNoTipToday.Name = "ceNoTipToday";
            this.ceNoTipToday.Size = new Size(140, 22);
            this.ceNoTipToday.Text = "今日不再提示";
            // 
            // ceNoTip7Days
            // 
            this.ceNoTip7Days.Location = new Point(160, 324);
            this.ceNoTip7Days.Name = "ceNoTip7Days";
            this.ceNoTip7Days.Size = new Size(140, 22);
            this.ceNoTip7Days.Text = "7天内不再提示";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(428, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // NoticeForm
            // 
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.meNotice);
            this.Controls.Add(this.ceNoTipToday);
            this.Controls.Add(this.ceNoTip7Days);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoticeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "公告";
            this.ResumeLayout(false);
        }
    }
}
