/*
 * Edits one of two setting pairs in the shared CreditSmartBuyConfig.Cfg, an enable flag and a type
 * index, with isBasket choosing the pair. InitSmartBuySetByConfig copies the stored values into
 * the controls. The OK button writes them back, records whether anything differed and calls Dump.
 * Because the form is hidden rather than closed and then reused, the controls keep their last
 * state until InitSmartBuySetByConfig runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 智能买入设置(两融批量下单): 启用智能买入与智能买入类型，确定后写回 CreditSmartBuyConfig
    /// </summary>
    public class BasketDirectionSettingForm : XtraForm
    {
        /// <summary>
        /// Fixed for the life of the form, so one instance always reads and writes the same pair of
        /// fields.
        /// </summary>
        private readonly bool isBasket;
        private CheckEdit ceEnable;
        private RadioGroup rgType;
        /// <summary>
        /// Only AbortClose sets this, and once it is true every later close goes through.
        /// </summary>
        private bool abortClose = false;

        /// <summary>
        /// 最近一次确定是否改变了设置
        /// </summary>
        public bool HasSmartBuyCfgChanged { get; private set; }

        public BasketDirectionSettingForm(bool isBasket)
        {
            this.isBasket = isBasket;
            this.Text = isBasket ? "篮子智能买入设置" : "智能买入设置";
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(320, 160);
            XtraGridHelper.InitAppFormGUI(this);

            ceEnable = new CheckEdit() { Text = "启用智能买入", Left = 16, Top = 16, Width = 200 };
            rgType = new RadioGroup() { Left = 16, Top = 46, Width = 288, Height = 60 };
            // The item values 0 and 1 match the item positions, so SelectedIndex can be stored
            // directly as the type.
            rgType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "一星智能买入"));
            rgType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "二星智能买入"));
            SimpleButton btnOk = new SimpleButton() { Text = "确定", Left = 118, Top = 118, Width = 90 };
            SimpleButton btnCancel = new SimpleButton() { Text = "取消", Left = 214, Top = 118, Width = 90 };
            this.Controls.AddRange(new Control[] { ceEnable, rgType, btnOk, btnCancel });
            // The type can only be changed while smart buy is enabled, but BtnOk_Click still
            // writes the type when it is disabled.
            ceEnable.CheckedChanged += (s, e) => rgType.Enabled = ceEnable.Checked;
            btnOk.Click += BtnOk_Click;
            btnCancel.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
            // 窗口复用: 关闭只是隐藏, AbortClose后才真正关闭
            this.FormClosing += (s, e) =>
            {
                // Close() called from code also reports UserClosing, which is why AbortClose sets
                // the flag before it calls Close. Closes for other reasons, such as application
                // shutdown, are not intercepted.
                if (!abortClose && e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            };
        }

        /// <summary>
        /// 按当前配置初始化
        /// </summary>
        public void InitSmartBuySetByConfig()
        {
            // Call this before each show, so changes abandoned with cancel on the hidden form do
            // not linger in the controls.
            ceEnable.Checked = isBasket ? CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy : CreditSmartBuyConfig.Cfg.EnableSmartBuy;
            rgType.SelectedIndex = isBasket ? CreditSmartBuyConfig.Cfg.BasketSmartBuyType : CreditSmartBuyConfig.Cfg.SmartBuyType;
            rgType.Enabled = ceEnable.Checked;
        }

        /// <summary>
        /// 所属窗口关闭时真正关闭本窗口
        /// </summary>
        public void AbortClose()
        {
            abortClose = true;
            this.Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is chosen, and Max turns that into 0, the first
            // option.
            int type = Math.Max(0, rgType.SelectedIndex);
            if (isBasket)
            {
                // The old values are compared before the writes below. For example, if enabled
                // stays true and the type goes from 0 to 1, the result is true.
                HasSmartBuyCfgChanged = CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy != ceEnable.Checked || CreditSmartBuyConfig.Cfg.BasketSmartBuyType != type;
                CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy = ceEnable.Checked;
                CreditSmartBuyConfig.Cfg.BasketSmartBuyType = type;
            }
            else
            {
                HasSmartBuyCfgChanged = CreditSmartBuyConfig.Cfg.EnableSmartBuy != ceEnable.Checked || CreditSmartBuyConfig.Cfg.SmartBuyType != type;
                CreditSmartBuyConfig.Cfg.EnableSmartBuy = ceEnable.Checked;
                CreditSmartBuyConfig.Cfg.SmartBuyType = type;
            }
            // Runs on every OK, even when nothing changed.
            CreditSmartBuyConfig.Cfg.Dump();
            this.DialogResult = DialogResult.OK;
        }
    }
}
