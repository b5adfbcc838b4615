using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 网格交易成交汇总: 按证券汇总网格委托的买卖成交, 可对未了结的数量一键了结
    /// </summary>
    public class BelsaRioSummaryVw : XtraUserControl
    {
        public GTCreditTradePresenter presenter { get; set; }

        private GridControl gridSum;
        private Timer calcTimer;
        private List<BelsaRioSumData> sums = new List<BelsaRioSumData>();

        public void Init()
        {
            gridSum = PlainGrid.Create(this, DockStyle.Fill,
                "Code", "代码", "Name", "名称", "Market", "市场",
                "BuyAvgPriceTx", "买入均价", "BuySumVolume", "买入数量", "BuySumMoneyTx", "买入金额",
                "SellAvgPriceTx", "卖出均价", "SellSumVolume", "卖出数量", "SellSumMoneyTx", "卖出金额",
                "UnfinishedVolume", "未了结数量");
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            SimpleButton btnSettle = new SimpleButton() { Text = "一键了结", Left = 8, Top = 6, Width = 80 };
            pnlButtons.Controls.Add(btnSettle);
            this.Controls.Add(pnlButtons);
            btnSettle.Click += (s, e) =>
            {
                List<BelsaRioSumData> unfinished = sums.Where(x => x.UnfinishedVolume != 0).Select(x => x.Clone()).ToList();
                if (unfinished.Count == 0)
                {
                    MessageBox.Show("没有需要了结的网格成交.");
                    return;
                }
                new GtOneClkSettleForm(new GtOneClkSettleVw(unfinished)).ShowDialog();
            };
            this.Disposed += (s, e) => calcTimer?.Stop();
        }

        /// <summary>
        /// 每2秒重新汇总一次
        /// </summary>
        public void StartCalc()
        {
            calcTimer = new Timer() { Interval = 2000 };
            calcTimer.Tick += (s, e) => Calc();
            calcTimer.Start();
            Calc();
        }

        private void Calc()
        {
            if (presenter == null || !this.Visible)
                return;
            HashSet<string> gtOrders = new HashSet<string>(presenter.LoadOrders()
                .Where(x =>
                {
                    AppOrderFuncType t = x.GetOrderFuncType();
                    return t == AppOrderFuncType.S17MchartOrder || t == AppOrderFuncType.BelsaRioOrder || t == AppOrderFuncType.NetTradeInverstAccount;
                })
                .Select(x => x.OrderSysID));
            sums = presenter.LoadTrades()
                .Where(x => gtOrders.Contains(x.OrderSysID))
                .GroupBy(x => x.SysCode + "|" + x.ServerId)
                .Select(g =>
                {
                    AppCreditTradeData first = g.First();
                    List<AppCreditTradeData> buys = g.Where(x => x.DirectionStr.Contains("买")).ToList();
                    List<AppCreditTradeData> sells = g.Where(x => !x.DirectionStr.Contains("买")).ToList();
                    BelsaRioSumData sum = new BelsaRioSumData()
                    {
                        Code = first.SecurityID,
                        Name = first.SecurityName,
                        Market = first.ExchangeIDStr,
                        SecurityKey = first.SysCode,
                        ServerId = first.ServerId,
                        BuySumVolume = buys.Sum(x => x.Volume),
                        BuySumMoney = buys.Sum(x => x.Price * x.Volume),
                        SellSumVolume = sells.Sum(x => x.Volume),
                        SellSumMoney = sells.Sum(x => x.Price * x.Volume),
                    };
                    sum.BuyAvgPrice = sum.BuySumVolume > 0 ? sum.BuySumMoney / sum.BuySumVolume : 0;
                    sum.SellAvgPrice = sum.SellSumVolume > 0 ? sum.SellSumMoney / sum.SellSumVolume : 0;
                    sum.UnfinishedVolume = sum.BuySumVolume - sum.SellSumVolume;
                    return sum;
                }).ToList();
            gridSum.DataSource = sums;
            gridSum.RefreshDataSource();
        }
    }
}
