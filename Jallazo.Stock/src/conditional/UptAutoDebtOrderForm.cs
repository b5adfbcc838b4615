/*
 * Shows a modal dialog that edits an AutoDebtData's amount, minimum rate, start and end times, and
 * start and end dates. The constructor fills the editors by parsing the order's HHmmss and
 * yyyyMMdd strings, then lays them out in rows. On OK the dates are checked, a copy of the order
 * receives the edited values, and the copy is exposed through NewAutoDebtData. The order passed in
 * is never written to. Cancel or Esc closes the dialog with NewAutoDebtData still null.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 修改国债逆回购条件单: 借出金额、最低利率、时间与日期; 确定后 NewAutoDebtData 为改后的副本
    /// </summary>
    public class UptAutoDebtOrderForm : XtraForm
    {
        public AutoDebtData NewAutoDebtData { get; private set; }

        /// <summary>
        /// Kept only as the source of the property copy made on OK.
        /// </summary>
        private readonly AutoDebtData orgData;
        private readonly SpinEdit seAmount = new SpinEdit();
        private readonly SpinEdit seRate = new SpinEdit();
        private readonly TimeEdit teStart = new TimeEdit();
        private readonly TimeEdit teEnd = new TimeEdit();
        private readonly DateEdit deStart = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();

        public UptAutoDebtOrderForm(AutoDebtData data, string displayName, AppRepurchaseBondData bond)
        {
            orgData = data;
            seAmount.Properties.MaxValue = 100000000000m;
            seAmount.Value = (decimal)data.dMoney;
            seRate.Properties.Increment = 0.005m;
            seRate.Properties.MaxValue = 100m;
            seRate.Value = (decimal)data.dLimitPrice;
            teStart.Time = ParseTime(data.szStartTime);
            teEnd.Time = ParseTime(data.szEndTime);
            deStart.DateTime = ParseDate(data.szStartDate);
            deEnd.DateTime = ParseDate(data.szEndDate);

            Control[] editors = { seAmount, seRate, teStart, teEnd, deStart, deEnd };
            // The first caption depends on cMoneyType: 'a' shows 借出金额 and any other value shows
            // 保留金额.
            string[] captions = { data.cMoneyType == 'a' ? "借出金额:" : "保留金额:", "最低利率(%):", "开始时间:", "结束时间:", "开始日期:", "结束日期:" };
            this.Controls.Add(new LabelControl { Text = displayName, Location = new Point(16, 12) });
            // Each row sits 30 pixels below the previous one, and each label sits 4 pixels lower
            // than its editor. For example, row 2 puts its label at y 104 and its editor at y 100.
            for (int i = 0; i < editors.Length; i++)
            {
                this.Controls.Add(new LabelControl { Text = captions[i], Location = new Point(16, 44 + i * 30) });
                editors[i].Location = new Point(110, 40 + i * 30);
                editors[i].Size = new Size(150, 22);
                this.Controls.Add(editors[i]);
            }
            // The buttons go one row below the last editor. With 6 editors that is y = 44 + 180 =
            // 224, and the client height of 84 + 180 = 264 leaves room beneath them.
            var btnOk = new SimpleButton { Text = "确定", Location = new Point(110, 44 + editors.Length * 30), Size = new Size(70, 26) };
            var btnCancel = new SimpleButton { Text = "取消", Location = new Point(190, 44 + editors.Length * 30), Size = new Size(70, 26), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the dialog closes only when BtnOk_Click sets
            // one after its check passes.
            btnOk.Click += BtnOk_Click;
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(280, 84 + editors.Length * 30);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改国债逆回购";
        }

        private static DateTime ParseTime(string hhmmss)
        {
            // Null, empty or badly formed text falls back to the current time instead of throwing.
            // For example, "143000" parses to 14:30:00 and is written back as "143000" on OK.
            return DateTime.TryParseExact(hhmmss, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : DateTime.Now;
        }

        private static DateTime ParseDate(string yyyyMMdd)
        {
            // Falls back to today for any text that is not a valid date in exactly eight digits.
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.Today;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal start and end dates pass. On failure the
            // dialog stays open with the user's edits kept.
            if (deEnd.DateTime.Date < deStart.DateTime.Date)
            {
                MessageBox.Show("结束日期不能早于开始日期");
                return;
            }
            // 副本: 复制原单的全部可写属性, 再写入修改项
            var data = new AutoDebtData();
            // Only public properties that can be both read and written are copied from the
            // original order.
            foreach (var p in typeof(AutoDebtData).GetProperties())
            {
                if (p.CanRead && p.CanWrite)
                    p.SetValue(data, p.GetValue(orgData));
            }
            // The edited values are written after the property copy, so they replace anything
            // copied into these members.
            data.dMoney = (double)seAmount.Value;
            data.dLimitPrice = (double)seRate.Value;
            data.szStartTime = teStart.Time.ToString("HHmmss");
            data.szEndTime = teEnd.Time.ToString("HHmmss");
            data.szStartDate = deStart.DateTime.ToString("yyyyMMdd");
            data.szEndDate = deEnd.DateTime.ToString("yyyyMMdd");
            NewAutoDebtData = data;
            this.DialogResult = DialogResult.OK;
        }
    }
}
