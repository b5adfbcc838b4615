/*
 * Automatically cancels unfilled ETF arbitrage orders and re-places them, with a cap per contract.
 * A background thread started by the constructor cancels each cancellable tracked order while the
 * feature is on. When the cancellation comes back through InsertToraOrderTask, a limit IOC order
 * for the order's VolumeTotal is sent at the chosen quote plus an offset. Both paths share
 * toraOrderSrc and the per-key limit and cancel counters, and each change reports how many
 * contracts still have refills left. Static Init* fields hold the settings kept in a JSON file;
 * instances copy them when constructed, so LoadUserData must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// ETF 申赎套利下单的自动撤补: 定时撤销未成交委托, 撤单后按设置的价格方式补单, 每个合约最多补设定次数.
    /// 与 OneClickArbitrageZDCBPresenter 同一做法; 界面参数保存在 nativ\FundHedgeAction.json.
    /// </summary>
    public class FundHedgeActionZDCBPresenter : IDisposable
    {
        #region 保存的界面参数
        /// <summary>
        /// Set by LoadUserData before it reads anything, so it is true even when the file is
        /// missing or cannot be parsed.
        /// </summary>
        public static bool InitDataAlready = false;
        /// <summary>
        /// Defaults used when no saved file exists: cancel every 2000 ms, with at most 20 cancels
        /// per contract.
        /// </summary>
        public static int InitDisChangeOrder_Time = 2000;
        public static int InitDisChangeOrder_MaxCount = 20;
        public static MonitorPriceType InitBuyBasketPriceType;
        public static double InitHedgeActionBuyPriceFlt;
        public static MonitorPriceType InitSellBasketPriceType;
        public static double InitHedgeActionSellPriceFlt;
        public static bool InitETTBasketSellByUsefulVol;
        public static bool InitLowerLmtDntBuy;
        public static bool InitUpperLmtDntBuy;
        public static bool InitCRAllow;
        public static bool InitCRForbidden;
        public static bool InitCRForce;
        public static bool InitCBCRForbidden;
        public static bool InitCBCRForce;
        public static bool InitetfTrade_sellByAval;
        public static bool InitetfTradeVolumeLoow;

        /// <summary>
        /// Resolved against the application base directory, not the working directory. If the nativ
        /// folder is missing, SaveUserData's write fails and the failure is only logged.
        /// </summary>
        private static string UserDataPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\FundHedgeAction.json"); }
        }

        /// <summary>
        /// 保存到文件的参数
        /// </summary>
        private class UserData
        {
            /// <summary>
            /// Each field mirrors one Init* field, so adding a setting means updating both
            /// LoadUserData and SaveUserData.
            /// </summary>
            public int DisChangeOrder_Time;
            public int DisChangeOrder_MaxCount;
            public MonitorPriceType BuyBasketPriceType;
            public double HedgeActionBuyPriceFlt;
            public MonitorPriceType SellBasketPriceType;
            public double HedgeActionSellPriceFlt;
            public bool ETTBasketSellByUsefulVol;
            public bool LowerLmtDntBuy;
            public bool UpperLmtDntBuy;
            public bool CRAllow;
            public bool CRForbidden;
            public bool CRForce;
            public bool CBCRForbidden;
            public bool CBCRForce;
            public bool etfTrade_sellByAval;
            public bool etfTradeVolumeLoow;
        }

        /// <summary>
        /// 读取保存的参数; 没有文件时保留默认值
        /// </summary>
        public static void LoadUserData()
        {
            InitDataAlready = true;
            try
            {
                if (!File.Exists(UserDataPath)) return;
                UserData data = JsonHelper.DeserializeAppData<UserData>(File.ReadAllText(UserDataPath));
                // A null result leaves every current value untouched instead of zeroing it.
                if (data == null) return;
                // Values are copied as stored, with no range check. A saved time of 0 makes the
                // background loop use 100 ms while enabled, and a saved max count of 0 gives newly
                // registered contracts no refills.
                InitDisChangeOrder_Time = data.DisChangeOrder_Time;
                InitDisChangeOrder_MaxCount = data.DisChangeOrder_MaxCount;
                InitBuyBasketPriceType = data.BuyBasketPriceType;
                InitHedgeActionBuyPriceFlt = data.HedgeActionBuyPriceFlt;
                InitSellBasketPriceType = data.SellBasketPriceType;
                InitHedgeActionSellPriceFlt = data.HedgeActionSellPriceFlt;
                InitETTBasketSellByUsefulVol = data.ETTBasketSellByUsefulVol;
                InitLowerLmtDntBuy = data.LowerLmtDntBuy;
                InitUpperLmtDntBuy = data.UpperLmtDntBuy;
                InitCRAllow = data.CRAllow;
                InitCRForbidden = data.CRForbidden;
                InitCRForce = data.CRForce;
                InitCBCRForbidden = data.CBCRForbidden;
                InitCBCRForce = data.CBCRForce;
                InitetfTrade_sellByAval = data.etfTrade_sellByAval;
                InitetfTradeVolumeLoow = data.etfTradeVolumeLoow;
            }
            catch (Exception ex)
            {
                // Any exception, such as malformed JSON, is only logged, and the defaults stay in
                // place.
                TraceHelper.Default.Error("读取ETF套利参数出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the whole file with the current static settings.
        /// SetMonitorPriceTypeAndPriceFloat calls it; the time and count setters only update the
        /// statics.
        /// </summary>
        public static void SaveUserData()
        {
            try
            {
                UserData data = new UserData
                {
                    DisChangeOrder_Time = InitDisChangeOrder_Time,
                    DisChangeOrder_MaxCount = InitDisChangeOrder_MaxCount,
                    BuyBasketPriceType = InitBuyBasketPriceType,
                    HedgeActionBuyPriceFlt = InitHedgeActionBuyPriceFlt,
                    SellBasketPriceType = InitSellBasketPriceType,
                    HedgeActionSellPriceFlt = InitHedgeActionSellPriceFlt,
                    ETTBasketSellByUsefulVol = InitETTBasketSellByUsefulVol,
                    LowerLmtDntBuy = InitLowerLmtDntBuy,
                    UpperLmtDntBuy = InitUpperLmtDntBuy,
                    CRAllow = InitCRAllow,
                    CRForbidden = InitCRForbidden,
                    CRForce = InitCRForce,
                    CBCRForbidden = InitCBCRForbidden,
                    CBCRForce = InitCBCRForce,
                    etfTrade_sellByAval = InitetfTrade_sellByAval,
                    etfTradeVolumeLoow = InitetfTradeVolumeLoow
                };
                // Failures such as a missing folder or a locked file are logged and swallowed, so
                // the caller never sees them.
                File.WriteAllText(UserDataPath, JsonHelper.SerializeAppData(data));
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("保存ETF套利参数出错:" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 剩余可撤补的合约数
        /// </summary>
        public event DisChangeOrderContEventHandle dischangeOrderEvent;

        /// <summary>
        /// Latest state of each tracked order, keyed by OrderSysID; the dictionary is also its own
        /// lock. An order is refilled only if its ID was already here before the update that
        /// reports its cancellation.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> toraOrderSrc = new Dictionary<string, AppToraOrderData>();
        // 键 "SecurityID_ExchangeIDStr", 值为该合约的撤补上限
        private readonly Dictionary<string, int> changeOrderCount = new Dictionary<string, int>();
        // 键同上, 值为已撤单次数
        private readonly Dictionary<string, int> cancelCount = new Dictionary<string, int>();
        /// <summary>
        /// Read by the background thread without a lock. While it is false, neither cancelling nor
        /// refilling happens.
        /// </summary>
        private bool zdcbFlag = false;
        /// <summary>
        /// Copied from the statics at construction. Later changes to the statics do not reach this
        /// instance except through its own setters.
        /// </summary>
        private int disChangeTime = InitDisChangeOrder_Time;
        private int disChangeMaxCount = InitDisChangeOrder_MaxCount;
        private MonitorPriceType buyPriceType = InitBuyBasketPriceType;
        private MonitorPriceType sellPriceType = InitSellBasketPriceType;
        private double buyPriceFlt = InitHedgeActionBuyPriceFlt;
        private double sellPriceFlt = InitHedgeActionSellPriceFlt;
        /// <summary>
        /// DoCalcOrder checks this once per loop, so the thread stops only after its current sleep
        /// ends.
        /// </summary>
        private bool IsDisposed = false;

        public FundHedgeActionZDCBPresenter()
        {
            // A background thread does not keep the process alive. It runs until Dispose and wakes
            // every 100 ms while the feature is off.
            Thread zdcbTs = new Thread(this.DoCalcOrder) { IsBackground = true };
            zdcbTs.Start();
        }

        public void SetDisChangeTime(int time)
        {
            // Takes effect at the loop's next sleep; nothing is written to disk here.
            disChangeTime = time;
            InitDisChangeOrder_Time = time;
        }

        public void SetDisChangeMaxCount(int maxCount)
        {
            disChangeMaxCount = maxCount;
            InitDisChangeOrder_MaxCount = maxCount;
            lock (changeOrderCount)
            {
                // Every registered contract gets the new limit but cancelCount is kept. Setting a
                // limit of 5 after 8 cancels leaves a remainder of -3, which counts as exhausted.
                changeOrderCount.Keys.ToList().ForEach(x => changeOrderCount[x] = maxCount);
            }
            DoDischangeOrderCountBack();
        }

        public void SetDisChangeOrderFlag(bool flag)
        {
            // Turning it off stops both the periodic cancels and the refills; the counters are
            // kept for when it is turned on again.
            zdcbFlag = flag;
        }

        /// <summary>
        /// 补单的价格方式与价差; 也作为下次打开的默认值保存
        /// </summary>
        public void SetMonitorPriceTypeAndPriceFloat(MonitorPriceType buyType, MonitorPriceType sellType, double buyFlt, double sellFlt, int tag)
        {
            // New types and offsets apply to the next refill, and the settings are saved to disk
            // at once.
            buyPriceType = buyType;
            sellPriceType = sellType;
            buyPriceFlt = buyFlt;
            sellPriceFlt = sellFlt;
            InitBuyBasketPriceType = buyType;
            InitSellBasketPriceType = sellType;
            InitHedgeActionBuyPriceFlt = buyFlt;
            InitHedgeActionSellPriceFlt = sellFlt;
            SaveUserData();
        }

        /// <summary>
        /// 下单时登记合约(键 "SecurityID_ExchangeIDStr"), 撤补上限取当前设置
        /// </summary>
        public void DoAddCaclOrderCount(string key, int sequence)
        {
            lock (changeOrderCount)
            {
                // Only the first registration sets the limit, so repeat orders for the same
                // contract do not reset it.
                if (!changeOrderCount.ContainsKey(key)) changeOrderCount[key] = disChangeMaxCount;
            }
            DoDischangeOrderCountBack();
        }

        /// <summary>
        /// 手工撤单也计入该合约的撤单次数
        /// </summary>
        public void SetDisCancleChangeCount(string key)
        {
            // cancelCount shares the changeOrderCount lock so that GetLeftCount reads both
            // consistently.
            lock (changeOrderCount)
            {
                // Starts from 0 for a contract never cancelled. Keys that were never registered
                // are counted too, but GetLeftCount still returns 0 for them.
                cancelCount[key] = (cancelCount.ContainsKey(key) ? cancelCount[key] : 0) + 1;
            }
            DoDischangeOrderCountBack();
        }

        public void InsertToraOrderInitTask(AppToraOrderData orderData)
        {
            // Without an OrderSysID an order cannot be matched to later updates, so it is not
            // tracked.
            if (string.IsNullOrEmpty(orderData.OrderSysID)) return;
            lock (toraOrderSrc)
            {
                // Registering here makes the order known, so its first cancellation update can
                // trigger a refill.
                toraOrderSrc[orderData.OrderSysID] = orderData;
            }
        }

        /// <summary>
        /// 委托更新: 全部撤单且尚有撤补次数时按设置的价格方式补单
        /// </summary>
        public void InsertToraOrderTask(AppToraOrderData orderData)
        {
            if (string.IsNullOrEmpty(orderData.OrderSysID)) return;
            bool known;
            lock (toraOrderSrc)
            {
                // Checked before the store. The first update for an order never seen before is
                // tracked but never refilled.
                known = toraOrderSrc.ContainsKey(orderData.OrderSysID);
                toraOrderSrc[orderData.OrderSysID] = orderData;
            }
            // Uses the same key format as the counters: SecurityID 510300 with ExchangeIDStr X
            // gives 510300_X.
            string key = orderData.SecurityID + "_" + orderData.ExchangeIDStr;

            // A refill needs the feature on, a known order, a cancelled status, a VolumeTotal
            // above 0 and a positive remainder. The refill itself leaves the counters alone
            // because DoCalcOrder already counted the cancel.
            if (zdcbFlag && known && orderData.IsCancled() && orderData.VolumeTotal > 0 && GetLeftCount(key) > 0)
            {
                // Any direction other than '0' is treated as a sell.
                bool isBuy = orderData.Direction == '0';
                AppMarketData market = PresenterHelper.FindCacheMarket(orderData.SecurityID, orderData.ExchangeIDStr, true);
                // Without cached market data no price can be built, so the refill is skipped and
                // not retried.
                if (market != null)
                {
                    // An IOC limit order for any volume does not rest in the book. SInfo and IInfo
                    // are carried over from the cancelled order.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderData.SecurityID, orderData.ExchangeIDStr,
                        isBuy ? ApiToraDirectionType.atdt_Buy : ApiToraDirectionType.atdt_Sell,
                        MonitorPriceType.LimitPrice,
                        ApiStockTimeConditionType.IOC,
                        ApiStockVolumeConditionType.AV,
                        orderData.VolumeTotal,
                        GetOrderPrice(market, isBuy), orderData.SInfo, -1, orderData.IInfo, "", "", "", TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot);
                }
            }
            // Listeners are notified on every update, whether or not a refill was sent.
            DoDischangeOrderCountBack();
        }

        /// <summary>
        /// Example: a buy with AskPrice1 3.512 and an offset of 0.002 gives 3.514, which is capped
        /// to 3.513 if that is the upper limit. A quote of 0 falls back to LastPrice before the
        /// offset is added.
        /// </summary>
        private double GetOrderPrice(AppMarketData market, bool isBuy)
        {
            double price;
            switch (isBuy ? buyPriceType : sellPriceType)
            {
                case MonitorPriceType.AskPrice1: price = market.AskPrice1; break;
                case MonitorPriceType.AskPrice5: price = market.AskPrice5; break;
                case MonitorPriceType.BidPrice1: price = market.BidPrice1; break;
                case MonitorPriceType.BidPrice5: price = market.BidPrice5; break;
                // Any other price type, including LimitPrice, uses LastPrice.
                default: price = market.LastPrice; break;
            }
            if (price <= 0) price = market.LastPrice;
            price += isBuy ? buyPriceFlt : sellPriceFlt;
            // An upper limit of 0 or less applies no cap. The lower clamp has no such guard, so a
            // LowerLmtPrice of 0 only lifts negative prices to 0.
            if (price > market.UpperLmtPrice && market.UpperLmtPrice > 0) price = market.UpperLmtPrice;
            if (price < market.LowerLmtPrice) price = market.LowerLmtPrice;
            return price;
        }

        /// <summary>
        /// Remaining refills are the limit minus the cancels, for example 20 - 3 = 17. Unregistered
        /// keys return 0. DoDischangeOrderCountBack re-enters this lock on the same thread, which
        /// Monitor allows.
        /// </summary>
        private int GetLeftCount(string key)
        {
            lock (changeOrderCount)
            {
                if (!changeOrderCount.ContainsKey(key)) return 0;
                return changeOrderCount[key] - (cancelCount.ContainsKey(key) ? cancelCount[key] : 0);
            }
        }

        private void DoDischangeOrderCountBack()
        {
            // With no listener, no counting is done.
            if (dischangeOrderEvent == null) return;
            int count;
            lock (changeOrderCount)
            {
                // Counts contracts, not refills: three contracts with 17, 0 and 2 left report 2.
                count = changeOrderCount.Keys.Count(x => GetLeftCount(x) > 0);
            }
            // Raised outside the lock on the calling thread, which may be the background cancel
            // thread.
            dischangeOrderEvent(count);
        }

        /// <summary>
        /// 后台线程: 打开自动撤补时每隔设定毫秒撤销可撤的委托
        /// </summary>
        private void DoCalcOrder()
        {
            while (!IsDisposed)
            {
                try
                {
                    if (zdcbFlag)
                    {
                        List<AppToraOrderData> orders;
                        lock (toraOrderSrc)
                        {
                            // A snapshot, so updates that arrive during the walk do not change the
                            // list being iterated.
                            orders = toraOrderSrc.Values.ToList();
                        }
                        foreach (AppToraOrderData x in orders)
                        {
                            string key = x.SecurityID + "_" + x.ExchangeIDStr;
                            // Only orders that Cancellable accepts are considered, and a contract
                            // with no refills left keeps its orders in place.
                            if (x.Cancellable() && GetLeftCount(key) > 0)
                            {
                                // Counted before the request is sent, so each cancel attempt uses
                                // up one refill even if the cancel is later rejected.
                                SetDisCancleChangeCount(key);
                                OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                                // A short pause spaces out consecutive cancel requests.
                                Thread.Sleep(10);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and the loop keeps running.
                    TraceHelper.Default.Error("ETF套利自动撤补出错:" + ex.Message);
                }
                // Waits disChangeTime ms while enabled with a positive time, otherwise 100 ms, so
                // turning the feature on takes effect within about 100 ms.
                Thread.Sleep(zdcbFlag && disChangeTime > 0 ? disChangeTime : 100);
            }
        }

        public void Dispose()
        {
            // Only ends the background loop; tracked orders, counters and event handlers stay as
            // they are.
            IsDisposed = true;
        }
    }
}
