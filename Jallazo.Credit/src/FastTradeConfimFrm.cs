/*
 * Shows a fixed-size dialog with the open or closed state of the two rights and asks to sign or to
 * cancel the contract, depending on mode. Confirming raises frmNewEvent with that choice before
 * the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.Credit
{
    /// <summary>
    /// 火流星签约确认: 显示涨停板、跌停板两项权限的开通状态; 模式 2 (未签约) 确认签约, 模式 1 (已签约) 确认解约.
    /// 确认后以 frmNewEvent 告知: true 为签约, false 为解约.
    /// </summary>
    public class FastTradeConfimFrm : XtraForm
    {
        public event FrmConfimDelgateNewHandler frmNewEvent;

        /// <summary>
        /// True for every mode except 1, so mode 2 and any unexpected value both get the signing
        /// wording and button.
        /// </summary>
        private readonly bool signing;

        public FastTradeConfimFrm(bool ztbRight, bool dtbRight, int mode)
        {
            this.signing = mode != 1;
            this.Text = "火流星签约";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 170);

            LabelControl lblRights = new LabelControl()
            {
                Location = new Point(20, 20),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(320, 40),
                Text = "涨停板火流星: " + (ztbRight ? "已开通" : "未开通") + "\r\n跌停板火流星: " + (dtbRight ? "已开通" : "未开通"),
            };
            LabelControl lblAsk = new LabelControl()
            {
                Location = new Point(20, 70),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(320, 40),
                Text = this.signing ? "确认签约开通火流星涨停板、跌停板交易权限?" : "确认解约关闭火流星涨停板、跌停板交易权限?",
            };
            SimpleButton btnOk = new SimpleButton() { Text = this.signing ? "签约" : "解约", Location = new Point(160, 125), Size = new Size(80, 28) };
            // Cancel, and Escape through CancelButton, close the dialog with DialogResult.Cancel
            // without raising frmNewEvent.
            SimpleButton btnCancel = new SimpleButton() { Text = "取消", Location = new Point(260, 125), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btnOk.Click += BtnOk_Click;
            this.Controls.AddRange(new Control[] { lblRights, lblAsk, btnOk, btnCancel });
            this.CancelButton = btnCancel;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The result is set to OK before the event fires, so a ShowDialog caller sees OK. With
            // no subscriber, the ?. call skips the event and the dialog still closes.
            this.DialogResult = DialogResult.OK;
            this.frmNewEvent?.Invoke(this.signing);
            this.Close();
        }
    }
}
