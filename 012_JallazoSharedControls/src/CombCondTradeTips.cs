using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 组合条件单风险提示: "确定"返回 Yes; 勾选"今日不再提示"时记下今天(普通/信用各记各的 CombCondTipsDate)
    /// </summary>
    public class CombCondTradeTips : XtraForm
    {
        public CombCondTradeTips(bool isCredit)
        {
            var tips = new Label
            {
                Text = "组合条件单由客户端监控行情, 条件满足后按设置自动委托; 行情延迟、网络中断或客户端退出都可能导致条件单未触发或触发后委托失败, 请确认已了解其风险。",
                Location = new Point(16, 14),
                Size = new Size(330, 70)
            };
            var ceNoTips = new CheckEdit { Location = new Point(16, 90), Size = new Size(200, 20) };
            ceNoTips.Properties.Caption = "今日不再提示";
            var btnYes = new SimpleButton { Text = "确定", Location = new Point(180, 120), Size = new Size(75, 26) };
            var btnNo = new SimpleButton { Text = "取消", Location = new Point(265, 120), Size = new Size(75, 26), DialogResult = DialogResult.No };
            btnYes.Click += (s, e) =>
            {
                if (ceNoTips.Checked)
                {
                    var cfg = isCredit ? PrivateSettingConfigManager.PrivateSetting.CreditConfig : PrivateSettingConfigManager.PrivateSetting.StockConfig;
                    cfg.CombCondTipsDate = DateTime.Now.ToString("yyyyMMdd");
                    PrivateSettingConfigManager.SaveCfgToDrive();
                }
                this.DialogResult = DialogResult.Yes;
            };
            this.Controls.Add(tips);
            this.Controls.Add(ceNoTips);
            this.Controls.Add(btnYes);
            this.Controls.Add(btnNo);
            this.CancelButton = btnNo;
            this.ClientSize = new Size(360, 160);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "组合条件单提示";
        }
    }
}
