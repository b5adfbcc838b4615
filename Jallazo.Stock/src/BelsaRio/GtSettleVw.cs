/*
 * Builds a settle panel that sends one limit order to close an unfinished grid volume. The
 * constructor only stores the security and volume. Init must run before the panel is shown,
 * because it creates the editors, picks the side and prefills the price. settleForm must be set
 * before the button is clicked, because the click marks that form OK after sending the order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.BelsaRio
{
    /// <summary>
    /// 网格交易了结: 按未了结数量报一笔限价单(正数卖出, 负数买入), 价格默认对手一档
    /// </summary>
    public class GtSettleVw : UserControl
    {
        public GtSettleForm settleForm;

        private readonly AppInstrumentData inst;
        private readonly int unfinishedVolume;
        private SpinEdit sePrice;
        private SpinEdit seVolume;
        private bool forSell;

        public GtSettleVw(AppInstrumentData security, int volume)
        {
            this.inst = security;
            this.unfinishedVolume = volume;
        }

        public void Init()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // A volume of 0 counts as a buy with quantity 0.
            forSell = unfinishedVolume > 0;
            sePrice = new SpinEdit() { Left = 80, Top = 50, Width = 200 };
            sePrice.Properties.Increment = inst.PriceTick;
            // The editor shows the absolute volume. For example, -300 shows 300 with the buy side.
            seVolume = new SpinEdit() { Left = 80, Top = 85, Width = 200, Value = Math.Abs(unfinishedVolume) };
            SimpleButton btn = new SimpleButton() { Left = 80, Top = 125, Width = 200, Text = forSell ? "卖出" : "买入" };
            btn.Appearance.BackColor = forSell ? AppConstantString.AppGridMarketDownForeColor : AppConstantString.AppGridMarketUpForeColor;
            this.Controls.AddRange(new Control[] {
                new LabelControl() { Text = inst.SecurityId + " " + inst.SecurityName, Left = 80, Top = 18 },
                new LabelControl() { Text = "价格", Left = 20, Top = 53 },
                new LabelControl() { Text = "数量", Left = 20, Top = 88 },
                sePrice, seVolume, btn });

            AppMarketData mkt = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
            // Selling takes bid price 1 and buying takes ask price 1. With no cached quote, the
            // price stays at the editor's default.
            if (mkt != null)
                sePrice.Value = (decimal)(forSell ? mkt.BidPrice1 : mkt.AskPrice1);
            btn.Click += Btn_Click;
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // Price and volume are read at click time, so the user's edits apply. The int cast
            // truncates the volume.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(inst, forSell ? ApiToraDirectionType.atdt_Sell : ApiToraDirectionType.atdt_Buy,
                MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, (int)seVolume.Value, (double)sePrice.Value);
            settleForm.DialogResult = DialogResult.OK;
        }
    }
}
