/*
 * Lays out five labelled inputs and one button in a fixed dialog to submit a single test order. On
 * click it trims the code and truncates the volume. It rejects an empty code, a non-positive
 * volume or a non-positive price. Otherwise it sends one limit-price, good-for-day order through
 * OrderInsertTemplatePresenter.Default for the logged-in investor. The form shows no order result
 * itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.Stock
{
    /// <summary>
    /// 模拟测试: 按代码/市场/方向/价格/数量报一笔限价单
    /// </summary>
    public class OrderTestForm : XtraForm
    {
        private TextEdit teSecurity;
        private ComboBoxEdit cbExchange;
        private ComboBoxEdit cbDirection;
        private SpinEdit sePrice;
        private SpinEdit seVolume;
        private SimpleButton btnOrder;

        public OrderTestForm()
        {
            this.Text = AppConstantString.AppMenuTrade_ToraOrderTest;
            this.Size = new System.Drawing.Size(320, 260);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            teSecurity = new TextEdit() { Left = 100, Top = 15, Width = 180 };
            cbExchange = new ComboBoxEdit() { Left = 100, Top = 45, Width = 180 };
            // The selected item's text is passed unchanged as the exchange argument of the order
            // request.
            cbExchange.Properties.Items.AddRange(new object[] { "SSE", "SZSE", "BSE" });
            cbExchange.SelectedIndex = 0;
            cbDirection = new ComboBoxEdit() { Left = 100, Top = 75, Width = 180 };
            cbDirection.Properties.Items.AddRange(new object[] { "买入", "卖出" });
            cbDirection.SelectedIndex = 0;
            sePrice = new SpinEdit() { Left = 100, Top = 105, Width = 180 };
            sePrice.Properties.Increment = 0.01m;
            seVolume = new SpinEdit() { Left = 100, Top = 135, Width = 180 };
            // Spinning steps the volume by 100, but typed values are not forced to multiples of
            // 100.
            seVolume.Properties.Increment = 100;
            btnOrder = new SimpleButton() { Text = "下单", Left = 100, Top = 175, Width = 180 };
            string[] captions = { "代码", "市场", "方向", "价格", "数量" };
            for (int i = 0; i < captions.Length; i++)
                this.Controls.Add(new LabelControl() { Text = captions[i], Left = 20, Top = 18 + i * 30 });
            this.Controls.AddRange(new Control[] { teSecurity, cbExchange, cbDirection, sePrice, seVolume, btnOrder });
            btnOrder.Click += BtnOrder_Click;
        }

        private void BtnOrder_Click(object sender, EventArgs e)
        {
            string securityId = teSecurity.Text.Trim();
            // The cast truncates the decimal, so 150.7 becomes 150. A value of 0.5 becomes 0 and
            // is then rejected by the check below.
            int volume = (int)seVolume.Value;
            if (string.IsNullOrEmpty(securityId) || volume <= 0 || sePrice.Value <= 0)
            {
                MessageBox.Show("请输入代码、价格和数量");
                return;
            }
            // Index 0 means buy. Any other index means sell, including -1 when no listed item is
            // selected.
            ApiToraDirectionType direction = cbDirection.SelectedIndex == 0 ? ApiToraDirectionType.atdt_Buy : ApiToraDirectionType.atdt_Sell;
            string investorId = LoginAccountManager.Default.CurrentInvestorID;
            // Always a limit price with GFD time and AV volume conditions. The decimal price is
            // converted to double.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(securityId, cbExchange.Text, direction, MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volume, (double)sePrice.Value, investorID: investorId);
        }
    }
}
