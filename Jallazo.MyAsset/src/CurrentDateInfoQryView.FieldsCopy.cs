/*
 * Runs the current-day query screen's live data feed: one user control that holds tab pages and
 * grids for the stock, credit and futures categories, plus the trade-aggregation and
 * queue-processing logic behind them. RunQueue is a polling loop that never returns, so it ties up
 * whichever thread calls it. Each pass it takes up to 500 task messages from ProxyQueue and routes
 * them by FuncType into toraOrderSrc, toraTradeSrc and toraPositionSrc, raising update flags as it
 * goes. The stopProxyQueue and clearProxyQueue flags switch the loop into discarding messages
 * instead. CalcTrayPool rebuilds stockTradePoolSrc by grouping trade items by security, exchange
 * and direction, and it pulls fees from the orders held in toraOrderSrc.
 */
namespace Jallazo.MyAsset
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
    using System.Windows;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;

	using CefSharp;
	using CefSharp.WinForms;

	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;

	using Jallazo.Common;
	using Jallazo.Common.Mvp;
	using Jallazo.Common.MetaData;
	using Jallazo.BizAdapter;
	using Jallazo.BizAdapter.Common;
	using Jallazo.BizAdapter.Mvp;
	using Jallazo.Framework;
    using Jallazo.Framework.Layout;
	using Jallazo.Framework.Toolbar;

    /// <summary>
    /// 当日资金信息查询界面。
    /// </summary>
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        private IAppLayoutManager LytManager;

        private AppAssetData futureAssetData;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btn_Out;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockPage;
        private DevExpress.XtraBars.Navigation.TabPane stockTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockAssetPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockDepositePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockPositionPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPage;
        private DevExpress.XtraBars.Navigation.TabPane creditTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPositionPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditDebtPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditDepositePage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridStockPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockPosition;
        private DevExpress.XtraGrid.GridControl gridCreditPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditPosition;
        private DevExpress.XtraGrid.GridControl gridStockAsset;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockAsset;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditAssetPage;
        private DevExpress.XtraGrid.GridControl gridCreditAsset;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditAsset;
        private DevExpress.XtraGrid.GridControl gridStockDeposite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockDeposite;
        private DevExpress.XtraGrid.GridControl gridCreditDeposite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDeposite;
        private DevExpress.XtraGrid.GridControl gridCreditDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebt;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditRepaymentPage;
        private DevExpress.XtraGrid.GridControl gridCreditRepayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditRepayment;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockTradePoolPage;
        private DevExpress.XtraGrid.GridControl gridStockTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockTradePool;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditTradePoolPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Buy and sell check boxes whose Checked states are exposed through MeginBuyChecked and
        /// MeginSellChecked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Buy;
        private DevExpress.XtraEditors.CheckEdit ck_Sell;
        private DevExpress.XtraGrid.GridControl gridCreditTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditTradePool;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockRealTimeProfitPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditRealTimeProfitPage;
        private DevExpress.XtraGrid.GridControl gridCreditRealTimeProfit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditRealTimeProfit;
        private DevExpress.XtraGrid.GridControl gridStockRealTimeProfit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockRealTimeProfit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futurePage;
        private DevExpress.XtraBars.Navigation.TabPane futureTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpPositionPage;
        private DevExpress.XtraGrid.GridControl gridCtpOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpOrder;
        private DevExpress.XtraGrid.GridControl gridCtpTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpTrade;
        private DevExpress.XtraGrid.GridControl gridCtpPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpDepositePage;
        private DevExpress.XtraGrid.GridControl gridCtpDeposite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpDeposite;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpAssetPage;
        private DevExpress.XtraGrid.GridControl gridCtpAsset;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpAsset;
        private DevExpress.XtraGrid.GridControl gridStockTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockTrade;
        private DevExpress.XtraGrid.GridControl gridStockOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockOrder;
        private DevExpress.XtraGrid.GridControl gridCreditTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditTrade;
        private DevExpress.XtraGrid.GridControl gridCreditOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgOption;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpInstMarginRatePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpInstCommRatePage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnMRQry;
        private DevExpress.XtraGrid.GridControl gridCtpMarginRate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpMarginRate;
        /// <summary>
        /// Instrument picker read through MRFutureSecurity, which casts its SelectedData to
        /// AppInstrumentData.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueMRSecurity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnCRQry;
        private DevExpress.XtraGrid.GridControl gridCtpCommRate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpCommRate;
        /// <summary>
        /// Instrument picker read through CRFutureSecurity, which casts its SelectedData the same
        /// way as lueMRSecurity.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueCRSecurity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ctpTradePoolPage;
        private DevExpress.XtraGrid.GridControl gridCtpTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpTradePool;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Together with ck_Profit_Buy, backs the ProfitSellChecked and ProfitBuyChecked
        /// properties.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Profit_Sell;
        private DevExpress.XtraEditors.CheckEdit ck_Profit_Buy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditBrokerSecuriyPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPostQuota;
        private DevExpress.XtraGrid.GridControl gridCrtBrokerSecuriy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBrokerSecuriy;
        private DevExpress.XtraGrid.GridControl gridCrtPostQuota;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPostQuota;
        private DevExpress.XtraEditors.SimpleButton btn_query;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleLabelItem ct_sli_countOfRecords;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockCancleOrderPage;
        private DevExpress.XtraGrid.GridControl gridStockCancleOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockCancleOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditCancleOrderPage;
        private DevExpress.XtraGrid.GridControl gridCreditCancleOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditCancleOrder;

        /// <summary>
        /// Auto-property with no validation: it returns whatever was last assigned, including null.
        /// </summary>
        public CurrentDateTradePresenter presenter
        {
            get;
            set;
        }

        public bool MeginBuyChecked
        {
            // Reads the check box on every access instead of caching, so callers always see its
            // current state; the three properties below work the same way.
            get { return ck_Buy.Checked; }
        }

        public bool MeginSellChecked
        {
            get { return ck_Sell.Checked; }
        }

        public bool ProfitBuyChecked
        {
            get { return ck_Profit_Buy.Checked; }
        }

        public bool ProfitSellChecked
        {
            get { return ck_Profit_Sell.Checked; }
        }

        private AppInstrumentData MRFutureSecurity
        {
            // A null SelectedData yields null, while an object of another type makes the cast
            // throw InvalidCastException.
            get { return (AppInstrumentData)lueMRSecurity.SelectedData; }
        }

        private AppInstrumentData CRFutureSecurity
        {
            get { return (AppInstrumentData)lueCRSecurity.SelectedData; }
        }

        #region 加载数据

        /// <summary>
        /// Rebuilds stockTradePoolSrc as one row per security, exchange and direction, with summed
        /// volume and turnover, the total fee of the matching orders, a trade count and an average
        /// price.
        /// </summary>
        public void CalcTrayPool(List<AppLiShiStockTradeDataItem> data)
        {
            // A null or empty list returns before the Clear below, so the previous pool contents
            // stay in place.
            if (data == null || data.Count < 1)
            { return; }
            List<AppLiShiStockTradeDataItem> dataTemp = new List<AppLiShiStockTradeDataItem>();
            // The later writes to volume, turnover, Fee and TradeCount land on the objects
            // returned by CoptyData, not on the entries of data, unless CoptyData hands back the
            // same instance.
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));
            // Clearing only after the input check means a successful call replaces the whole pool
            // instead of adding to it.
            stockTradePoolSrc.Clear();
            Dictionary<string, AppLiShiStockTradeDataItem> tempTray = new Dictionary<string, AppLiShiStockTradeDataItem>();
            // Because the loop walks backwards, the last item in the list for each key becomes the
            // group's stored row, and every earlier match is folded into it.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var tradeItm = dataTemp[i];
                // The key is a plain concatenation with no separator; for example, securityId "A",
                // ExchangeStr "X" and entrustTypeName "B" give "AXB".
                var key = tradeItm.securityId + tradeItm.ExchangeStr + tradeItm.entrustTypeName;
                if (tempTray.ContainsKey(key))
                {
                    // Later items with the same key only add their volume and turnover to the row
                    // that is already stored; their own Fee is not used.
                    tempTray[key].volume += tradeItm.volume;
                    tempTray[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // Runs only once per key, and it scans every order in toraOrderSrc for a
                    // matching security, exchange and direction, so a group's fee is counted once
                    // even when it has many trades.
                    var tempOrderList = toraOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    // The fee is reset before summing, so a group with no matching orders ends up
                    // with Fee 0.
                    tradeItm.Fee = 0;
                    tempOrderList.ForEach(x =>
                      {
                          tradeItm.Fee += x.TotalFee;
                      });
                    tempTray.Add(key, tradeItm);
                }
                // Runs for every item, including the first one in a group, and adds on top of
                // whatever TradeCount the copy already carried; for example, three trades with one
                // key add 3.
                tempTray[key].TradeCount++;
            }
            stockTradePoolSrc.AddRange(tempTray.Values.ToList());
            // Example: trades of 100 at turnover 1000 and 200 at turnover 2100 merge into volume
            // 300 and turnover 3100, which gives PriceAvg = Math.Round(10.3333…, 3) = 10.333.
            stockTradePoolSrc.ToList().ForEach(x => x.PriceAvg = Math.Round(x.turnover / x.volume, 3)); //计算成交均价
        }

        /// <summary>
        /// 运行数据队列,将数据对应到相应Grid上
        /// </summary>
        private void RunQueue()
        {
            // This loop has no exit condition: each pass either discards messages or processes a
            // batch, then sleeps.
            while (true)
            {
                // While stopProxyQueue is set, every pass discards messages and none are
                // processed.
                if (stopProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        // Count is read again after each removal, so one pass removes only about
                        // half of the queue (10 queued: 5 removed); later passes remove the rest
                        // for as long as the flag stays set.
                        for (int i = 0; i < ProxyQueue.Count; i++)
                        {
                            AppToraTaskData orderData;
                            ProxyQueue.TryDequeue(out orderData);
                        }
                    }
                }
                else if (clearProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        // Count is captured once, so only the messages present at that moment are
                        // discarded; any enqueued during the drain survive.
                        int count = ProxyQueue.Count;
                        for (int i = 0; i < count; i++)
                        {
                            AppToraTaskData orderData;
                            ProxyQueue.TryDequeue(out orderData);
                        }
                    }
                    // Resetting the flag makes clearing a one-time action: the next pass goes back
                    // to normal processing.
                    clearProxyQueue = false;
                }
                else
                {
                    // Any exception ends the current batch silently. The message being handled has
                    // already been dequeued and is not retried, while the ones after it wait for
                    // the next pass.
                    try
                    {
                        if (!ProxyQueue.IsEmpty)
                        {
                            // At most 500 messages are handled per pass; a TryDequeue that fails
                            // on an empty queue just uses up one of the 500 iterations.
                            for (int i = 0; i < 500; i++)
                            {
                                AppToraTaskData orderData;
                                if (ProxyQueue.TryDequeue(out orderData))
                                {
                                    // Dispatches on FuncType. A message whose type matches none of
                                    // the four branches is dequeued and dropped.
                                    if (orderData.FuncType == (int)TaskTypeData.ToraOrder)
                                    {
                                        if (toraOrderSrc.Keys.Contains(orderData.toraOrderData.FundKey))
                                        {
                                            CurrentDateStockOrderData data = toraOrderSrc[orderData.toraOrderData.FundKey];
                                            // A change in VolumeTraded means the fills have moved,
                                            // so qryStockOrderFundDetail is set before
                                            // UpdateToraOrder overwrites the old value that this
                                            // comparison needs.
                                            if (data.VolumeTraded != orderData.toraOrderData.VolumeTraded)
                                            {
                                                qryStockOrderFundDetail = true;
                                            }
                                            data.UpdateToraOrder(orderData.toraOrderData);
                                        }
                                        else
                                        {
                                            // The first message for a FundKey creates the order
                                            // entry and always requests a fund-detail query.
                                            toraOrderSrc[orderData.toraOrderData.FundKey] = new CurrentDateStockOrderData(orderData.toraOrderData);
                                            qryStockOrderFundDetail = true;
                                        }
                                        isStockOrderUpdated = true;
                                    }
                                    else if (orderData.FuncType == (int)TaskTypeData.ToraFill)
                                    {
                                        AppLiShiStockTradeDataItem tradeData = new AppLiShiStockTradeDataItem(orderData.fillData);
                                        // This check has to run before the store on the next line,
                                        // or every fill would look like one already seen.
                                        bool isNewFill = !this.toraTradeSrc.Keys.Contains(orderData.fillData.PmKey);
                                        // Storing by PmKey replaces any earlier entry for the same
                                        // fill. tradeData is the stored object itself, so the bond
                                        // turnover change below also shows up in toraTradeSrc.
                                        this.toraTradeSrc[orderData.fillData.PmKey] = tradeData;

                                        // Builds the order key as ServerId, an underscore, then
                                        // OrderSysId; for example, 2 and "100" give "2_100".
                                        string key = orderData.fillData.ServerId + "_" + orderData.fillData.OrderSysId;
                                        CurrentDateStockOrderData orderInfo;
                                        this.toraOrderSrc.TryGetValue(key, out orderInfo);
                                        // The order and trade update flags are raised only when
                                        // the fill's order is found. A fill with no known order is
                                        // still stored, but no flag is set.
                                        if (orderInfo != null)
                                        {
                                            // Order turnover is added to only for a fill not yet
                                            // held in toraTradeSrc, so a repeated fill counts once.
                                            if (isNewFill)
                                            {
                                                orderInfo.Turnover += (decimal)orderData.fillData.TradeMoney;
                                            }
                                            isStockOrderUpdated = true;
                                            isStockTradeUpdated = true;
                                        }

                                        // The null-conditional Find gives null when the loader
                                        // returns null. The lookup key is the security id, a dot
                                        // and the exchange string.
                                        AppRepurchaseBondData repurchaseBondData = PresenterHelper.LoadRepurchaseBondData(reloadRepurchaseBond)?.Find(t => t.PrmKey == orderData.fillData.SecurityId + "." + orderData.fillData.ExchangeIdStr);
                                        // Clearing the flag after the call means a reload is
                                        // requested at most once, and later fills reuse whatever
                                        // the loader keeps.
                                        reloadRepurchaseBond = false;

                                        if (repurchaseBondData != null)
                                        {
                                            // For a matched repurchase bond, the trade turnover is
                                            // replaced by volume times par value. The order's
                                            // Turnover above was already increased by the raw
                                            // TradeMoney, so it keeps the unadjusted amount.
                                            tradeData.turnover = (double)(tradeData.volume * ((RepurchaseBondData)repurchaseBondData).parValue);
                                        }

                                        //计算成交均价
                                        CalcTrayPool(tradeData);
                                    }
                                    else if (orderData.FuncType == (int)TaskTypeData.ToraPosition)
                                    {
                                        if (orderData.postionData != null)
                                        {
                                            // The position list is snapshotted with ToArray before
                                            // the loop walks it.
                                            var positionArray = orderData.postionData.ToArray();
                                            for (int j = 0; j < positionArray.Length; j++)
                                            {
                                                // When Stock.Position0Displayed is false, every
                                                // position is added; when it is true, only positions
                                                // above zero are added.
                                                if (!((GlobalSettingConfig)(PrivateSettingConfigManager.PrivateSetting)).Stock.Position0Displayed || positionArray[j].Position > 0)
                                                {
                                                    // Positions are appended with no lookup of existing
                                                    // entries, so each position message adds rows to
                                                    // toraPositionSrc.
                                                    toraPositionSrc.Add(positionArray[j]);
                                                }
                                            }
                                            isStockProfitUpdated = true;
                                            isStockPositionUpdated = true;
                                        }
                                    }
                                    else if (orderData.FuncType == (int)TaskTypeData.ToraOrderFundDetail)
                                    {
                                        if (orderData.toraOrderFundDetail != null)
                                        {
                                            var details = orderData.toraOrderFundDetail.ToArray();
                                            for (int j = 0; j < details.Length; j++)
                                            {
                                                var tempItm = details[j];
                                                // A detail whose FundKey matches no known order is
                                                // skipped here and in the fee step below.
                                                if (toraOrderSrc.Keys.Contains(tempItm.FundKey))
                                                {
                                                    CurrentDateStockOrderData data = toraOrderSrc[tempItm.FundKey];
                                                    data.UpdateOrderFundDetail(tempItm);
                                                }

                                                CurrentDateStockOrderData orderInfo;
                                                this.toraOrderSrc.TryGetValue(tempItm.FundKey, out orderInfo);
                                                if (orderInfo != null)
                                                {
                                                    // TotalFee accumulates: each detail that is
                                                    // delivered adds its fee to the order, and the
                                                    // order's total is what CalcTrayPool sums per group.
                                                    orderInfo.TotalFee += tempItm.TotalFee;
                                                }
                                            }
                                            // Both flags are raised whenever a detail list
                                            // arrives, even if none of its entries matched an
                                            // order.
                                            isStockOrderUpdated = true;
                                            isStockTradeUpdated = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
                // The 10 ms pause keeps the loop from spinning on an empty queue and limits normal
                // processing to at most 500 messages per pass.
                Thread.Sleep(10);
            }
        } 
        #endregion

    }
}
