/*
 * Edits the ten common volume settings, stored as strings in properties CommonVol1 to CommonVol10,
 * which are reached by name through reflection. Each one is shown as a whole-number spin box from
 * 1 to 100000, in rows 30 pixels apart. OK writes every value back as text, saves the settings to
 * disk and returns OK.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 常用数量设置: 十个常用申赎数量(单位: 万), 确定后存盘并返回 OK
    /// </summary>
    public class ETFCommonVolCfgForm : XtraForm
    {
        private readonly SpinEdit[] spVols = new SpinEdit[10];

        public ETFCommonVolCfgForm()
        {
            var cfg = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;
            for (int i = 0; i < spVols.Length; i++)
            {
                var prop = typeof(OneClickArbitrageConfig).GetProperty("CommonVol" + (i + 1));
                // A missing or non-numeric value parses to 0.
                int.TryParse(prop.GetValue(cfg) as string, out int vol);
                this.Controls.Add(new LabelControl { Text = $"常用数量{i + 1}(万):", Location = new Point(16, 18 + i * 30) });
                spVols[i] = new SpinEdit { Location = new Point(120, 14 + i * 30), Size = new Size(100, 22) };
                spVols[i].Properties.MinValue = 1;
                spVols[i].Properties.MaxValue = 100000;
                spVols[i].Properties.IsFloatValue = false;
                spVols[i].Value = vol;
                this.Controls.Add(spVols[i]);
            }
            var btnOk = new SimpleButton { Text = "确定", Location = new Point(120, 18 + spVols.Length * 30), Size = new Size(100, 26) };
            btnOk.Click += (s, e) =>
            {
                for (int i = 0; i < spVols.Length; i++)
                    typeof(OneClickArbitrageConfig).GetProperty("CommonVol" + (i + 1)).SetValue(cfg, ((int)spVols[i].Value).ToString());
                PrivateSettingConfigManager.SaveCfgToDrive();
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(btnOk);
            // The height grows with the row count: 60 + 10 × 30 = 360.
            this.ClientSize = new Size(250, 60 + spVols.Length * 30);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "常用数量设置";
        }
    }
}
