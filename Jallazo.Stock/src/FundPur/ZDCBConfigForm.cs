/*
 * Edits the auto cancel-and-replenish interval in milliseconds and the maximum replenish count.
 * Both values are stored as strings in the shared private settings object. The constructor parses
 * them into two integer spin editors. OK writes them back, saves the settings to disk and closes
 * the dialog with OK.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 自动撤补设置: 撤补间隔(毫秒)与每个合约的最多撤补次数, 确定后存盘
    /// </summary>
    public class ZDCBConfigForm : XtraForm
    {
        public ZDCBConfigForm()
        {
            var cfg = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;
            // A missing or non-numeric setting parses to 0, which lies below the editor minimum of
            // 100.
            int.TryParse(cfg.ZDCBTime, out int time);
            // The same applies here: a bad value becomes 0, below the minimum of 1.
            int.TryParse(cfg.ZDCBMaxCount, out int count);
            var spTime = new SpinEdit { Location = new Point(130, 14), Size = new Size(100, 22) };
            spTime.Properties.IsFloatValue = false;
            spTime.Properties.MinValue = 100;
            spTime.Properties.MaxValue = 600000;
            spTime.Value = time;
            var spCount = new SpinEdit { Location = new Point(130, 44), Size = new Size(100, 22) };
            spCount.Properties.IsFloatValue = false;
            spCount.Properties.MinValue = 1;
            spCount.Properties.MaxValue = 1000;
            spCount.Value = count;
            var btnOk = new SimpleButton { Text = "确定", Location = new Point(130, 80), Size = new Size(100, 26) };
            btnOk.Click += (s, e) =>
            {
                // The values are written into the shared settings object itself, then saved.
                // Closing without OK leaves both the object and the saved settings unchanged.
                cfg.ZDCBTime = ((int)spTime.Value).ToString();
                cfg.ZDCBMaxCount = ((int)spCount.Value).ToString();
                PrivateSettingConfigManager.SaveCfgToDrive();
                // Setting DialogResult ends a dialog opened with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(new LabelControl { Text = "撤补间隔(毫秒):", Location = new Point(16, 18) });
            this.Controls.Add(spTime);
            this.Controls.Add(new LabelControl { Text = "最多撤补次数:", Location = new Point(16, 48) });
            this.Controls.Add(spCount);
            this.Controls.Add(btnOk);
            this.ClientSize = new Size(260, 120);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自动撤补设置";
        }
    }
}
