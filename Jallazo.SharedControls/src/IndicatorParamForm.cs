/*
 * Shows a fixed dialog with three whole-number spin editors for an indicator's periods. The base
 * constructor first picks the credit or stock trade config and then asks the subclass for the
 * current values through GetParams. When OK is clicked, the values go back through SetParams and
 * the whole private setting is written to disk. Subclasses only map the three strings to their own
 * config fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 指标参数设置窗口的共同部分: 三个整数参数, 确定时存入用户设置(证券或两融的交易配置)
    /// </summary>
    public abstract class IndicatorParamForm : XtraForm
    {
        private readonly SpinEdit[] spins = new SpinEdit[3];
        protected readonly CommonTradeConfig config;

        protected IndicatorParamForm(string title, string[] captions, bool isCredit)
        {
            // This must be assigned before GetParams runs. GetParams is called from the base
            // constructor, before any subclass constructor body has run, so subclasses can rely on
            // config but not on their own fields.
            config = isCredit ? PrivateSettingConfigManager.PrivateSetting.CreditConfig : PrivateSettingConfigManager.PrivateSetting.StockConfig;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.Size = new System.Drawing.Size(260, 200);
            // Both values and captions must hold at least three entries, or the loop below throws
            // an index error.
            string[] values = GetParams();
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new LabelControl() { Text = captions[i], Left = 20, Top = 20 + i * 32 });
                spins[i] = new SpinEdit() { Left = 110, Top = 16 + i * 32, Width = 110 };
                spins[i].Properties.IsFloatValue = false;
                spins[i].Properties.MinValue = 1;
                spins[i].Properties.MaxValue = 250;
                // A null or unparsable string leaves v at 0, and any value not above 0 falls back
                // to 1. For example, "abc" gives 1 and "12" gives 12.
                decimal.TryParse(values[i], out decimal v);
                spins[i].Value = v > 0 ? v : 1;
                this.Controls.Add(spins[i]);
            }
            SimpleButton btnOk = new SimpleButton() { Text = "确定", Left = 110, Top = 118, Width = 110 };
            btnOk.Click += (s, e) =>
            {
                // The format "0" writes the decimal without a fraction, for example 26 becomes
                // "26", which is the same string form GetParams reads back.
                SetParams(spins[0].Value.ToString("0"), spins[1].Value.ToString("0"), spins[2].Value.ToString("0"));
                // Saving comes after SetParams so that the file written includes the new values.
                PrivateSettingConfigManager.SaveCfgToDrive();
                this.DialogResult = DialogResult.OK;
                this.Close();
            };
            this.Controls.Add(btnOk);
        }

        protected abstract string[] GetParams();

        protected abstract void SetParams(string p1, string p2, string p3);
    }

    /// <summary>
    /// MACD参数(快线、慢线、信号线周期)
    /// </summary>
    public class MACDConfigForm : IndicatorParamForm
    {
        public MACDConfigForm(bool isCredit) : base("MACD参数", new[] { "快线周期", "慢线周期", "信号线周期" }, isCredit) { }

        protected override string[] GetParams() => new[] { config.MACDParam1, config.MACDParam2, config.MACDParam3 };

        protected override void SetParams(string p1, string p2, string p3)
        {
            config.MACDParam1 = p1;
            config.MACDParam2 = p2;
            config.MACDParam3 = p3;
        }
    }

    /// <summary>
    /// KDJ参数(N、M1、M2)
    /// </summary>
    public class KDJConfigForm : IndicatorParamForm
    {
        public KDJConfigForm(bool isCredit) : base("KDJ参数", new[] { "N", "M1", "M2" }, isCredit) { }

        protected override string[] GetParams() => new[] { config.KDJParam1, config.KDJParam2, config.KDJParam3 };

        protected override void SetParams(string p1, string p2, string p3)
        {
            config.KDJParam1 = p1;
            config.KDJParam2 = p2;
            config.KDJParam3 = p3;
        }
    }
}
