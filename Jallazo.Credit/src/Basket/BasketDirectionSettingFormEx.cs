/*
 * Modal dialog that asks how basket members with a strategy are to be bought, and returns the
 * choice through SmartType after OK. The radio item at index i maps to types[i], so the items and
 * the array must stay in the same order.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Framework;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    /// <summary>
    /// 篮子文件中有策略买入的成员时选择买入方式: 普通买入、一星智能买入或二星智能买入, 结果由SmartType取回
    /// </summary>
    public class BasketDirectionSettingFormEx : XtraForm
    {
        /// <summary>
        /// The index order matches the radio items added below: 0 is normal buy, 1 is one-star and
        /// 2 is two-star.
        /// </summary>
        private readonly BasketSmartType[] types = { BasketSmartType.Normal, BasketSmartType.OneStarSB, BasketSmartType.TwoStarSB };
        private RadioGroup rgType;

        /// <summary>
        /// 选中的买入方式, 关闭窗口时为普通买入
        /// </summary>
        public BasketSmartType SmartType { get; private set; } = BasketSmartType.Normal;

        public BasketDirectionSettingFormEx()
        {
            this.Text = "买入方式";
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(300, 150);
            XtraGridHelper.InitAppFormGUI(this);

            rgType = new RadioGroup() { Left = 16, Top = 16, Width = 268, Height = 80 };
            rgType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "普通买入"));
            rgType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "一星智能买入"));
            rgType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "二星智能买入"));
            rgType.SelectedIndex = 0;
            SimpleButton btnOk = new SimpleButton() { Text = "确定", Left = 194, Top = 108, Width = 90 };
            this.Controls.AddRange(new Control[] { rgType, btnOk });
            btnOk.Click += (s, e) =>
            {
                // When nothing is chosen, SelectedIndex is -1 and SmartType keeps its current
                // value.
                if (rgType.SelectedIndex >= 0)
                    SmartType = types[rgType.SelectedIndex];
                // Setting DialogResult closes the modal dialog, so a result of OK means this
                // button was pressed.
                this.DialogResult = DialogResult.OK;
            };
        }
    }
}
