/*
 * Shows the current day's stock, credit and futures data in tabbed grids, and keeps the stock
 * orders, trades and positions current from a queue of pushed messages. RunQueue is an endless
 * background loop that drains ProxyQueue in batches. It dispatches each message by FuncType into
 * the shared toraOrderSrc and toraPositionSrc stores, and raises is*Updated flags that mark which
 * grids have new data. Fills become trade items that are passed to the trade-pool calculation,
 * while CalcTrayPool rebuilds stockTradePoolSrc from a whole trade list by merging trades. The
 * check boxes and security lookups are exposed as properties so the presenter can read the user's
 * filter choices.
 */
#region
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;
using Jallazo.MyAsset;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
#endregion

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>
    {
        #region Constructor

        #endregion


        #region Private Members

        private IAppLayoutManager LytManager;
        private AppAssetData futureAssetData;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton btn_Out;
        private TabPane tabPane1;
        private TabNavigationPage stockPage;
        private TabPane stockTabPanel;
        private TabNavigationPage stockOrderPage;
        private TabNavigationPage stockTradePage;
        private TabNavigationPage stockAssetPage;
        private TabNavigationPage stockDepositePage;
        private TabNavigationPage stockPositionPage;
        private TabNavigationPage creditPage;
        private TabPane creditTabPanel;
        private TabNavigationPage creditOrderPage;
        private TabNavigationPage creditPositionPage;
        private TabNavigationPage creditTradePage;
        private TabNavigationPage creditDebtPage;
        private TabNavigationPage creditDepositePage;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private GridControl gridStockPosition;
        private GridView gridViewStockPosition;
        private GridControl gridCreditPosition;
        private GridView gridViewCreditPosition;
        private GridControl gridStockAsset;
        private GridView gridViewStockAsset;
        private TabNavigationPage creditAssetPage;
        private GridControl gridCreditAsset;
        private GridView gridViewCreditAsset;
        private GridControl gridStockDeposite;
        private GridView gridViewStockDeposite;
        private GridControl gridCreditDeposite;
        private GridView gridViewCreditDeposite;
        private GridControl gridCreditDebt;
        private GridView gridViewCreditDebt;
        private TabNavigationPage creditRepaymentPage;
        private GridControl gridCreditRepayment;
        private GridView gridViewCreditRepayment;
        private TabNavigationPage stockTradePoolPage;
        private GridControl gridStockTradePool;
        private GridView gridViewStockTradePool;
        private TabNavigationPage creditTradePoolPage;
        private LayoutControl layoutControl2;
        /// <summary>
        /// These check boxes, with ck_Profit_Buy and ck_Profit_Sell below, are read only through
        /// the Megin*Checked and Profit*Checked properties.
        /// </summary>
        private CheckEdit ck_Buy;
        private CheckEdit ck_Sell;
        private GridControl gridCreditTradePool;
        private GridView gridViewCreditTradePool;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private TabNavigationPage stockRealTimeProfitPage;
        private TabNavigationPage creditRealTimeProfitPage;
        private GridControl gridCreditRealTimeProfit;
        private GridView gridViewCreditRealTimeProfit;
        private GridControl gridStockRealTimeProfit;
        private GridView gridViewStockRealTimeProfit;
        private TabNavigationPage futurePage;
        private TabPane futureTabPanel;
        private TabNavigationPage ctpOrderPage;
        private TabNavigationPage ctpTradePage;
        private TabNavigationPage ctpPositionPage;
        private GridControl gridCtpOrder;
        private GridView gridViewCtpOrder;
        private GridControl gridCtpTrade;
        private GridView gridViewCtpTrade;
        private GridControl gridCtpPosition;
        private GridView gridViewCtpPosition;
        private TabNavigationPage ctpDepositePage;
        private GridControl gridCtpDeposite;
        private GridView gridViewCtpDeposite;
        private TabNavigationPage ctpAssetPage;
        private GridControl gridCtpAsset;
        private GridView gridViewCtpAsset;
        private GridControl gridStockTrade;
        private GridView gridViewStockTrade;
        private GridControl gridStockOrder;
        private GridView gridViewStockOrder;
        private GridControl gridCreditTrade;
        private GridView gridViewCreditTrade;
        private GridControl gridCreditOrder;
        private GridView gridViewCreditOrder;
        private TabNavigationPage pgOption;
        private TabNavigationPage ctpInstMarginRatePage;
        private TabNavigationPage ctpInstCommRatePage;
        private LayoutControl layoutControl3;
        private SimpleButton btnMRQry;
        private GridControl gridCtpMarginRate;
        private GridView gridViewCtpMarginRate;
        private SecurityLookupEditor lueMRSecurity;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lciSecurity;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem10;
        private LayoutControl layoutControl4;
        private SimpleButton btnCRQry;
        private GridControl gridCtpCommRate;
        private GridView gridViewCtpCommRate;
        private SecurityLookupEditor lueCRSecurity;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem9;
        private TabNavigationPage ctpTradePoolPage;
        private GridControl gridCtpTradePool;
        private GridView gridViewCtpTradePool;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem11;
        private CheckEdit ck_Profit_Sell;
        private CheckEdit ck_Profit_Buy;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem4;
        private TabNavigationPage creditBrokerSecuriyPage;
        private TabNavigationPage creditPostQuota;
        private GridControl gridCrtBrokerSecuriy;
        private GridView gridViewCrtBrokerSecuriy;
        private GridControl gridCrtPostQuota;
        private GridView gridViewCrtPostQuota;
        private SimpleButton btn_query;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem7;
        private SimpleLabelItem ct_sli_countOfRecords;
        private TabNavigationPage stockCancleOrderPage;
        private GridControl gridStockCancleOrder;
        private GridView gridViewStockCancleOrder;
        private TabNavigationPage creditCancleOrderPage;
        private GridControl gridCreditCancleOrder;
        private GridView gridViewCreditCancleOrder;
        #endregion

        #region Private Methods
        /// <summary>
        /// Rebuilds stockTradePoolSrc from a full list of trades. Trades with the same security,
        /// exchange and direction become one row with summed volume and turnover, the fees of the
        /// matching orders, a trade count and an average price. Null or empty input returns before
        /// the pool is cleared, so the previous rows stay.
        /// </summary>
        public void CalcTrayPool(List<AppLiShiStockTradeDataItem> data)
        {
            if (null == data || !(data.Count > 0)) return;

            var dataTemp = new List<AppLiShiStockTradeDataItem>();
            // Items are taken through CoptyData into a new list before merging, because the merge
            // writes volume, turnover, Fee and TradeCount into the first item kept for each key.
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));
            // The pool is cleared only after the input check passes, and every row is rebuilt from
            // this call's data.
            stockTradePoolSrc.Clear();
            var dicStock = new Dictionary<string, AppLiShiStockTradeDataItem>();
            // 同一个股票代码
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                // The loop walks backwards, so the row kept for each key is the last trade of that
                // key in the list, and earlier trades are added into it.
                var tradeItm = dataTemp[i];
                // The key joins security id, exchange text and entrust type name with no
                // separator. For example, a buy and a sell of the same security give two separate
                // pool rows.
                var key = tradeItm.securityId + tradeItm.ExchangeStr + tradeItm.entrustTypeName;

                // A repeated key adds into the stored row. Fee is not touched here, so order fees
                // are counted once per key, not once per trade.
                if (dicStock.ContainsKey(key))
                {
                    dicStock[key].volume += tradeItm.volume;
                    dicStock[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // On the first trade of a key, its Fee is replaced by the sum of TotalFee over
                    // every order in toraOrderSrc with the same security, exchange and direction.
                    // The fee therefore covers all orders of that key, not only this trade's
                    // order.
                    var orderlist = toraOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    tradeItm.Fee = 0;
                    orderlist.ForEach(x =>
                    {
                        tradeItm.Fee += x.TotalFee;
                    });
                    dicStock.Add(key, tradeItm);

                }

                // Counts each trade merged into the row, including the first one.
                dicStock[key].TradeCount++;// Count 
            }

            //从字典中获取详细信息，并合并到 stockTradePoolSrc
            stockTradePoolSrc.AddRange(dicStock.Values.ToList());
            // Average price is turnover divided by volume, rounded to 3 places. For example,
            // trades of 100 for 1000 and 200 for 2100 give 3100 / 300 = 10.333.
            stockTradePoolSrc.ToList().ForEach(x => x.PriceAvg = Math.Round(x.turnover / x.volume, 3));
        }
        /// <summary>
        /// This is an endless loop, so it needs a thread of its own. Each pass handles one state
        /// (stopped, clearing or processing) and then sleeps. stopProxyQueue is checked first, so
        /// it wins if both flags are set.
        /// </summary>
        private void RunQueue()
        {
            while (true)
            {
                // While stopProxyQueue is set, queued messages are discarded on every pass instead
                // of being processed, so no backlog builds up while stopped.
                if (stopProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        // Count is read once, so only the messages present at that moment are
                        // removed. Messages enqueued during the drain stay for a later pass.
                        var count = ProxyQueue.Count;
                        for (var c = 0; c < count; c++)
                        {
                            ProxyQueue.TryDequeue(out _);
                        }
                    }
                }
                else if (clearProxyQueue)
                {
                    // This is a one-shot clear: it discards the current backlog, then resets the
                    // flag so that processing resumes on the next pass.
                    if (!ProxyQueue.IsEmpty)
                    {
                        var count = ProxyQueue.Count;
                        for (var c = 0; c < count; c++)
                        {
                            ProxyQueue.TryDequeue(out _);
                        }
                    }
                    clearProxyQueue = false;
                }
                else
                {

                    // An exception ends the current batch. The message that threw has already been
                    // dequeued and is not retried, and the loop carries on after the sleep.
                    try
                    {
                        if (!ProxyQueue.IsEmpty)
                        {
                            // At most 500 messages are handled per pass, then the loop sleeps,
                            // which bounds one pass. For example, a backlog of 1200 takes three
                            // passes.
                            for (var i = 0; i < 500; i++)
                            {
                                if (ProxyQueue.TryDequeue(out var orderData))
                                {
                                    #region 当日委托 (报单更新)
                                    if (orderData.FuncType == 1)
                                    {
                                        // For a known order, a change in VolumeTraded means new
                                        // fills, so qryStockOrderFundDetail is set to ask for
                                        // fresh fund details. OrderFuncType is saved before
                                        // UpdateToraOrder, so a change it causes can be pushed to
                                        // the trade source through SyncStockTradeSource.
                                        if (toraOrderSrc.Keys.Contains(orderData.toraOrderData.FundKey))
                                        {
                                            var order = toraOrderSrc[orderData.toraOrderData.FundKey];

                                            if (order.VolumeTraded != orderData.toraOrderData.VolumeTraded) qryStockOrderFundDetail = true;
                                            var orderFuncType = order.OrderFuncType;
                                            order.UpdateToraOrder(orderData.toraOrderData);
                                            if (order.OrderFuncType != orderFuncType) SyncStockTradeSource(orderData.toraOrderData.FundKey, order.OrderFuncType);
                                        }
                                        else
                                        {
                                            // An unseen order is stored under its FundKey. Its
                                            // fund details are requested, and the trade source is
                                            // synced with its first OrderFuncType.
                                            var order = new CurrentDateStockOrderData(orderData.toraOrderData);
                                            toraOrderSrc[orderData.toraOrderData.FundKey] = order;
                                            qryStockOrderFundDetail = true;
                                            SyncStockTradeSource(orderData.toraOrderData.FundKey, order.OrderFuncType);
                                        }

                                        isStockOrderUpdated = true;
                                    }
                                    #endregion

                                    #region 成交更新
                                    else if (orderData.FuncType == 2)
                                    {
                                        // For a fill, the trade item is stored under PmKey. The
                                        // order is then looked up by a ServerId_OrderSysId key,
                                        // and it is found only when the order's FundKey has that
                                        // same form.
                                        var tradeItem = new AppLiShiStockTradeDataItem(orderData.fillData);

                                        PutStockTrade(orderData.fillData.PmKey, tradeItem);

                                        var fundKey = $"{orderData.fillData.ServerId}_{orderData.fillData.OrderSysId}";
                                        toraOrderSrc.TryGetValue(fundKey, out CurrentDateStockOrderData foundOrder);
                                        if (foundOrder != null)
                                        {
                                            // The fill's money is added to the order's Turnover,
                                            // so the order's turnover is the sum of all fill
                                            // messages received for it.
                                            foundOrder.Turnover += (decimal)orderData.fillData.TradeMoney;
                                            isStockOrderUpdated = true;
                                            isStockTradeUpdated = true;
                                        }
                                        //计算成交金额
                                        var reData = PresenterHelper.LoadRepurchaseBondData(reloadRepurchaseBond)?.Find((AppRepurchaseBondData ts) => ts.PrmKey == orderData.fillData.SecurityId + "." + orderData.fillData.ExchangeIdStr);
                                        // reloadRepurchaseBond is passed to LoadRepurchaseBondData
                                        // and then cleared, so a reload is requested at most once
                                        // until something sets the flag again. A trade counts as a
                                        // repurchase bond when the security id joined to the
                                        // exchange by a dot matches an entry's PrmKey.
                                        reloadRepurchaseBond = false;
                                        if (reData != null)
                                        {
                                            // For such trades, turnover becomes volume times par
                                            // value; for example, volume 10 at par 100 gives 1000.
                                            // This runs after PutStockTrade has stored the item
                                            // and before the pool is updated.
                                            tradeItem.turnover = (double)(tradeItem.volume * reData.parValue);
                                        }
                                        // Feeds this single trade into the pool calculation.
                                        CalcTrayPool(tradeItem);
                                    }
                                    #endregion

                                    #region 当日持仓
                                    else if (orderData.FuncType == 3)
                                    {
                                        // When Position0Displayed is false, every position is
                                        // added. When it is true, only positions above zero are
                                        // added. ToArray iterates a snapshot of the incoming list.
                                        if (orderData.postionData != null)
                                        {
                                            foreach (var pos in orderData.postionData.ToArray())
                                            {
                                                if (!PrivateSettingConfigManager.PrivateSetting.Stock.Position0Displayed || pos.Position > 0)
                                                {
                                                    toraPositionSrc.Add(pos);
                                                }
                                            }
                                            // Both the profit view and the position view depend on
                                            // positions, so both flags are raised.
                                            isStockProfitUpdated = true;
                                            isStockPositionUpdated = true;
                                        }
                                    }
                                    #endregion

                                    #region 订单的资金详情
                                    else if (orderData.FuncType == 4)
                                    {
                                        // Each record updates the matching order's fund detail and
                                        // adds its TotalFee to that order's TotalFee. Records
                                        // whose FundKey is not in toraOrderSrc are ignored.
                                        if (orderData.toraOrderFundDetail != null)
                                        {
                                            foreach (var info in orderData.toraOrderFundDetail.ToArray())
                                            {
                                                // 更新委托中资金明细
                                                if (toraOrderSrc.Keys.Contains(info.FundKey))
                                                {
                                                    var selectedOrder = toraOrderSrc[info.FundKey];
                                                    selectedOrder.UpdateOrderFundDetail(info);
                                                }

                                                // 更新今日成交费用
                                                toraOrderSrc.TryGetValue(info.FundKey, out CurrentDateStockOrderData foundOrder);
                                                if (foundOrder != null)
                                                {
                                                    foundOrder.TotalFee += info.TotalFee;
                                                }
                                            }
                                            // The trade flag is raised too, because trade-pool
                                            // fees are summed from order TotalFee.
                                            isStockOrderUpdated = true;
                                            isStockTradeUpdated = true;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
                // The pause between passes keeps the loop from spinning when the queue is empty or
                // stopped.
                Thread.Sleep(10);
            }
        }
        #endregion
        #region Presenter
        public CurrentDateTradePresenter presenter { get; set; }

        /// <summary>
        /// Gives the state of ck_Buy so callers of the view interface can filter by direction.
        /// MeginSellChecked does the same for ck_Sell.
        /// </summary>
        public bool MeginBuyChecked
        {
            get
            {
                return ck_Buy.Checked;
            }
        }

        public bool MeginSellChecked
        {
            get
            {
                return ck_Sell.Checked;
            }
        }

        /// <summary>
        /// Gives the state of ck_Profit_Buy. ProfitSellChecked does the same for ck_Profit_Sell.
        /// </summary>
        public bool ProfitBuyChecked
        {
            get
            {
                return ck_Profit_Buy.Checked;
            }
        }

        public bool ProfitSellChecked
        {
            get
            {
                return ck_Profit_Sell.Checked;
            }
        }

        /// <summary>
        /// Returns the instrument chosen in lueMRSecurity. It is null when nothing is selected or
        /// when the selection is not an AppInstrumentData.
        /// </summary>
        private AppInstrumentData MRFutureSecurity
        {
            get
            {
                if (lueMRSecurity.SelectedData != null)
                    return lueMRSecurity.SelectedData as AppInstrumentData;
                return null;
            }
        }

        /// <summary>
        /// Returns the instrument chosen in lueCRSecurity, with the same null rules as
        /// MRFutureSecurity.
        /// </summary>
        private AppInstrumentData CRFutureSecurity
        {
            get
            {
                if (lueCRSecurity.SelectedData != null)
                    return lueCRSecurity.SelectedData as AppInstrumentData;
                return null;
            }
        }
        #endregion
    }
}
