/*
 * Automatically cancels, and in some cases resends, one-click arbitrage orders once traded
 * progress reaches a set percentage. Orders arrive through InsertToraOrderInitTask and
 * InsertToraOrderTask and are kept by OrderSysID. A background thread started in the constructor
 * repeatedly cancels cancellable ones while their "yjtl_{SecurityID}_{ExchangeIDStr}_{IInfo}" key
 * still has cancels left against a maximum registered by DoAddCaclOrderCount. When a tracked order
 * comes back canceled with part traded, InsertToraOrderTask reinserts its volume as an IOC limit
 * order priced from cached market data. SetZDCBFlag must enable the service and
 * _doRefshCurrntTradePer supply progress before anything happens, and DischangeOrderEvent reports
 * how many keys still have cancels left.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    public class OneClickArbitrageZDCBPresenter
    {
        /// <summary>
        /// Switch read by the background loop and InsertToraOrderTask; while it is false nothing is
        /// canceled or resent, and the loop polls every DisChangeOrder_Time_Init milliseconds
        /// instead of the configured interval.
        /// </summary>
        bool zdcbFlag = false;
        /// <summary>
        /// Every order seen, keyed by OrderSysID so a later report of the same order replaces the
        /// earlier one; the background loop cancels from a snapshot of it. Guarded by its own lock.
        /// </summary>
        private Dictionary<string, AppToraOrderData> toraOrderSrc = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// Only orders passed to InsertToraOrderTask, which are the ones counted as canceled or
        /// traded per key; it is guarded by the toraChangeOrderCount lock rather than its own.
        /// </summary>
        private Dictionary<string, AppToraOrderData> currentToraOrderSrc = new Dictionary<string, AppToraOrderData>();

        /// <summary>
        /// Maximum number of cancels per "yjtl_{SecurityID}_{ExchangeIDStr}_{IInfo}" key; orders
        /// whose key is absent here are never canceled or resent by this class.
        /// </summary>
        private Dictionary<string, int> toraChangeOrderCount = new Dictionary<string, int>();

        /// <summary>
        /// 自动撤单服务线程
        /// </summary>
        System.Threading.Thread zdcbTs;

        /// <summary>
        /// Read on every access, so changes to the private settings take effect on the next use
        /// without rebuilding the presenter.
        /// </summary>
        private OneClickArbitrageConfig ArbitrageConfig
        {
            get { return PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig; }
        }

        public event DisChangeOrderContEventHandle DischangeOrderEvent;

        /// <summary>
        /// Counts keys that still have cancels left and raises DischangeOrderEvent with that
        /// number; exceptions, including any thrown by the handler, are swallowed.
        /// </summary>
        private void DoDischangeOrderCountBack()
        {
            if (DischangeOrderEvent != null)
            {
                try
                {
                    int count = 0;
                    lock (toraChangeOrderCount)
                    {
                        foreach (var sect_key in toraChangeOrderCount.Keys)
                        {
                            // A key must split on '_' into exactly four parts (prefix, security,
                            // exchange, IInfo); a security or exchange containing '_' makes the
                            // key skipped here.
                            var entity = sect_key.Split('_');
                            if (entity.Length == 4)
                            {
                                int dvalue = DoGetOrderCancleCountByIInfo(entity[1], entity[2], entity[3]);
                                int maxcount = toraChangeOrderCount[sect_key];
                                // Example: maximum 3 and one canceled order gives 2 left, so the
                                // key counts; any traded order for the key makes the used count
                                // equal the maximum, leaving 0.
                                int lefcount = maxcount - dvalue;
                                if (lefcount > 0)
                                {
                                    count++;
                                }
                            }
                        }
                    }
                    DischangeOrderEvent(count);
                }
                catch
                {

                }
            }
        }

        public void SetDisCancleChangeCount()
        {
            DoDischangeOrderCountBack();
        }

        /// <summary>
        /// Registers a key with the maximum parsed from ZDCBMaxCount; a key already present keeps
        /// its current value, and a non-numeric setting makes int.Parse throw. Lookups elsewhere
        /// build "yjtl_{SecurityID}_{ExchangeIDStr}_{IInfo}", so the entry only takes effect when
        /// key and senceId form that same string.
        /// </summary>
        public void DoAddCaclOrderCount(string key, int senceId)
        {
            string senceKey = string.Format("{0}_{1}", key, senceId);
            lock (toraChangeOrderCount)
            {
                if (!toraChangeOrderCount.ContainsKey(senceKey))
                {
                    toraChangeOrderCount.Add(senceKey, int.Parse(ArbitrageConfig.ZDCBMaxCount));
                }
            }
        }
        private int _tradePercent = 0;
        private int _curentPercent = 0;
        /// <summary>
        /// True once the current traded percentage reaches the configured one, e.g. threshold 50
        /// and current 60; a threshold of 0 keeps it false, which blocks both cancelling and
        /// resending.
        /// </summary>
        public bool Beyondproportion()
        {

            if (_tradePercent > 0 && _curentPercent >= _tradePercent)
            {
                return true;
            }
            else
                return false;
        }

        private bool IsDisposed = false;


        /// <summary>
        /// Milliseconds the background loop sleeps between passes while the service is off.
        /// </summary>
        private const int DisChangeOrder_Time_Init = 100;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OneClickArbitrageZDCBPresenter()
        {
            //开启自动撤单服务
            this.zdcbTs = new Thread(this.DoCalcOrder){IsBackground = true};
            // The thread starts at construction and runs until Dispose; as a background thread it
            // does not keep the process alive.
            this.zdcbTs.Start();
        }

        /// <summary>
        /// Adds an order only to the cancel pool, not to currentToraOrderSrc, so the loop can
        /// cancel it but it never counts towards a key's canceled or traded totals and is never
        /// resent. Orders without OrderSysID are ignored.
        /// </summary>
        public void InsertToraOrderInitTask(AppToraOrderData orderData)
        {
            if (string.IsNullOrEmpty(orderData.OrderSysID)) return;
            //加入等待撤单的容器里
            lock (toraOrderSrc)
            {
                toraOrderSrc[orderData.OrderSysID] = orderData;
            }
        }

        public void InsertToraOrderTask(AppToraOrderData orderData)
        {
            if (string.IsNullOrEmpty(orderData.OrderSysID)) return;
            string key = "yjtl_" + orderData.SecurityID + "_" + orderData.ExchangeIDStr;
            // Same format DoAddCaclOrderCount registrations must match, with IInfo as the last
            // part.
            string key_sence = string.Format("{0}_{1}", key, orderData.IInfo);

            //加入等待撤单的容器里
            lock (toraOrderSrc)
            {
                toraOrderSrc[orderData.OrderSysID] = orderData;
            }
            lock (toraChangeOrderCount)
            {
                // Written under the toraChangeOrderCount lock because the count helpers read this
                // dictionary while holding that lock.
                currentToraOrderSrc[orderData.OrderSysID] = orderData;
            }
            //需要重发委托部分， 部分撤单部分已成交
            if ((orderData.IsCancled() && orderData.VolumeTotal > 0 && (orderData.VolumeLeft == orderData.VolumeTraded)))
            {
                string currentIInfo = orderData.IInfo.ToString();
                int cancle_left;
                lock (toraChangeOrderCount)
                {
                    // An unregistered key returns from the whole method, so the traded
                    // notification at the end is skipped as well.
                    if (!toraChangeOrderCount.ContainsKey(key_sence)) return;

                    cancle_left = DoGetLeftCancleOrderCountByIInfo(orderData.SecurityID, orderData.ExchangeIDStr,currentIInfo);
                }
                // A result of 0, meaning no cancels left, still passes this check; the resend also
                // needs the service on and the progress threshold reached.
                if (cancle_left >= 0 && zdcbFlag)
                {
                    if (Beyondproportion())
                    {
                        // Direction '0' is treated as buy and anything else as sell; the price
                        // then comes from that side's settings.
                        var _direction = orderData.Direction == '0' ?
                                ApiToraDirectionType.atdt_Buy : ApiToraDirectionType.atdt_Sell;
                        var current_market = PresenterHelper.FindCacheMarket(orderData.SecurityID, orderData.ExchangeIDStr, true);
                        // Without cached market data for the security nothing is resent.
                        if (current_market != null)
                        {
                            var _price = _direction == ApiToraDirectionType.atdt_Buy ?
                               GetOrderPriceByType(current_market, true) :
                               GetOrderPriceByType(current_market, false);

                            // Resends the full VolumeTotal as an immediate-or-cancel limit order,
                            // carrying over SInfo and IInfo so the new order maps to the same key.
                            OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderData.SecurityID,
                                orderData.ExchangeIDStr,
                                _direction,
                                MonitorPriceType.LimitPrice,
                                ApiStockTimeConditionType.IOC,
                                ApiStockVolumeConditionType.AV,
                                orderData.VolumeTotal,
                                _price, orderData.SInfo, -1, orderData.IInfo, "", "", "", TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot);
                            // Refreshes the remaining-cancel count reported to listeners right
                            // after the resend.
                            DoDischangeOrderCountBack();
                        }
                    }
                }
            }

            //已经成交的订单处理下
            if (orderData.Traded())
            {
                // A traded order makes its key's used count jump to the maximum, so the reported
                // count can drop.
                DoDischangeOrderCountBack();
            }
        }

        /// <summary>
        /// Prices an order from a market snapshot: the configured level is read (BasketPriceType_PA
        /// and BasketPriceFloat_PA for buys, the _DA settings for sells), a non-positive price
        /// falls back to LastPrice, the float is added, and for securities with bPriceLimit the
        /// result is clamped into the limit band. Example: AskPrice1 10.00 plus float 0.02 gives
        /// 10.02, cut to 10.01 if that is the upper limit.
        /// </summary>
        private double GetOrderPriceByType(AppMarketData market, bool isBuy)
        {
            double orderPrice = 0;
            var matchSecurity = PresenterHelper.FindSecurity(market.PrmKey);
            if (isBuy)
            {
                switch ((MonitorPriceType)ArbitrageConfig.BasketPriceType_PA)
                {
                    case MonitorPriceType.AskPrice1: orderPrice = market.AskPrice1; break;
                    case MonitorPriceType.AskPrice2: orderPrice = market.AskPrice2; break;
                    case MonitorPriceType.AskPrice3: orderPrice = market.AskPrice3; break;
                    case MonitorPriceType.AskPrice4: orderPrice = market.AskPrice4; break;
                    case MonitorPriceType.AskPrice5: orderPrice = market.AskPrice5; break;
                    case MonitorPriceType.BidPrice1: orderPrice = market.BidPrice1; break;
                    case MonitorPriceType.BidPrice2: orderPrice = market.BidPrice2; break;
                    case MonitorPriceType.BidPrice3: orderPrice = market.BidPrice3; break;
                    case MonitorPriceType.BidPrice4: orderPrice = market.BidPrice4; break;
                    case MonitorPriceType.BidPrice5: orderPrice = market.BidPrice5; break;
                    case MonitorPriceType.LastPrice: orderPrice = market.LastPrice; break;
                    // Limit prices go through GetLmtOrderPrice with the security's tick and board
                    // data when the security is found; otherwise the raw limit price from the
                    // snapshot is used.
                    case MonitorPriceType.LimitUp:
                        if (matchSecurity != null)
                            orderPrice = market.GetLmtOrderPrice(isBuy, true, matchSecurity.IsKCOrCY,
                                matchSecurity.bPriceLimit, (double)matchSecurity.PriceTick);
                        else orderPrice = market.UpperLmtPrice;
                        break;
                    case MonitorPriceType.LimitDown:
                        if (matchSecurity != null)
                            orderPrice = market.GetLmtOrderPrice(isBuy, false, matchSecurity.IsKCOrCY,
                                matchSecurity.bPriceLimit, (double)matchSecurity.PriceTick);
                        else orderPrice = market.LowerLmtPrice;
                        break;
                    // An unknown price type leaves 0, which the fallback below turns into
                    // LastPrice.
                    default: break;
                }
                if (orderPrice <= 0) orderPrice = market.LastPrice;
                //加上 + -， 如果不是0的话
                orderPrice += ArbitrageConfig.BasketPriceFloat_PA;
            }
            else
            {
                switch ((MonitorPriceType)ArbitrageConfig.BasketPriceType_DA)
                {
                    case MonitorPriceType.AskPrice1: orderPrice = market.AskPrice1; break;
                    case MonitorPriceType.AskPrice2: orderPrice = market.AskPrice2; break;
                    case MonitorPriceType.AskPrice3: orderPrice = market.AskPrice3; break;
                    case MonitorPriceType.AskPrice4: orderPrice = market.AskPrice4; break;
                    case MonitorPriceType.AskPrice5: orderPrice = market.AskPrice5; break;
                    case MonitorPriceType.BidPrice1: orderPrice = market.BidPrice1; break;
                    case MonitorPriceType.BidPrice2: orderPrice = market.BidPrice2; break;
                    case MonitorPriceType.BidPrice3: orderPrice = market.BidPrice3; break;
                    case MonitorPriceType.BidPrice4: orderPrice = market.BidPrice4; break;
                    case MonitorPriceType.BidPrice5: orderPrice = market.BidPrice5; break;
                    case MonitorPriceType.LastPrice: orderPrice = market.LastPrice; break;
                    case MonitorPriceType.LimitUp:
                        if (matchSecurity != null)
                            orderPrice = market.GetLmtOrderPrice(isBuy, true, matchSecurity.IsKCOrCY,
                                matchSecurity.bPriceLimit, (double)matchSecurity.PriceTick);
                        else orderPrice = market.UpperLmtPrice;
                        break;
                    case MonitorPriceType.LimitDown:
                        if (matchSecurity != null)
                            orderPrice = market.GetLmtOrderPrice(isBuy, false, matchSecurity.IsKCOrCY,
                                matchSecurity.bPriceLimit, (double)matchSecurity.PriceTick);
                        else orderPrice = market.LowerLmtPrice;
                        break;
                    default: break;
                }
                if (orderPrice <= 0) orderPrice = market.LastPrice;
                //加上 + -， 如果不是0的话
                orderPrice += ArbitrageConfig.BasketPriceFloat_DA;
            }
            //reset after add  float
            if (matchSecurity != null && matchSecurity.bPriceLimit && orderPrice > market.UpperLmtPrice)
                orderPrice = market.UpperLmtPrice;
            else if (matchSecurity != null && matchSecurity.bPriceLimit && orderPrice < market.LowerLmtPrice)
                orderPrice = market.LowerLmtPrice;
            return orderPrice;
        }
        /// <summary>
        /// Each pass, when the service is on and progress is reached, requests a cancel for each
        /// cancellable order whose key is registered and still has cancels left, pausing 10 ms
        /// between requests. An exception ends only the current pass.
        /// </summary>
        public void DoCalcOrder()
        {
            while (true)
            {
                if (IsDisposed) return;
                try
                {
                    if (zdcbFlag)
                    {
                        //撤单剩余的订单
                        if (Beyondproportion())
                        {
                            List<AppToraOrderData> orders;
                            lock (toraOrderSrc)
                            {
                                // Copying the values lets cancels run without holding the lock
                                // while other threads keep inserting orders.
                                orders = toraOrderSrc.Values.ToList();
                            }
                            orders.ForEach(x =>
                            {
                                if (x.Cancellable())
                                {
                                    string key = "yjtl_" + x.SecurityID + "_" + x.ExchangeIDStr;
                                    string key_sence = string.Format("{0}_{1}", key, x.IInfo);
                                    int maxcount = 0;
                                    int chgcount;
                                    lock (toraChangeOrderCount)
                                    {
                                        if (toraChangeOrderCount.ContainsKey(key_sence))
                                        {
                                            maxcount = toraChangeOrderCount[key_sence];
                                        }
                                        else return;

                                        chgcount =DoGetOrderCancleCountByIInfo(x.SecurityID, x.ExchangeIDStr,x.IInfo.ToString());
                                    }
                                    int delcount = maxcount - chgcount;

                                    // zdcbFlag is read again because SetZDCBFlag may turn the
                                    // service off while the snapshot is being walked.
                                    if (delcount > 0 && zdcbFlag)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                                        Thread.Sleep(10);
                                    }
                                }
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                if (zdcbFlag)
                {
                    // ZDCBTime is parsed as milliseconds on every pass, so a changed setting
                    // applies to the next wait.
                    System.Threading.Thread.Sleep(int.Parse(ArbitrageConfig.ZDCBTime));
                }
                else
                {
                    Thread.Sleep(DisChangeOrder_Time_Init);
                }
            }
        }

        /// <summary>
        /// Cancels a key has used: if the key is registered and any matching order in
        /// currentToraOrderSrc has traded, the key's maximum is returned so nothing is left;
        /// otherwise it is the number of matching orders that are canceled. Example: two canceled
        /// and none traded gives 2. Callers hold the toraChangeOrderCount lock, since both
        /// dictionaries are read here without locking.
        /// </summary>
        private int DoGetOrderCancleCountByIInfo(string SecurityID, string ExchangeID, string iinfo)
        {
            string key = "yjtl_" + SecurityID + "_" + ExchangeID + "_" + iinfo;
            if (toraChangeOrderCount.ContainsKey(key))
            {
                //当前单子只有已成交的单子
                if (Global.LoginApexSys)
                {
                    var ls_reslut = currentToraOrderSrc.Values.ToList().FindAll(y => y.SecurityID == SecurityID && y.ExchangeIDStr == ExchangeID && y.IInfo.ToString() == iinfo && y.Traded());
                    if (ls_reslut.Count > 0)
                    {
                        return toraChangeOrderCount[key];
                    }
                }
                else
                {
                    var ls_reslut = currentToraOrderSrc.Values.ToList().FindAll(y => y.SecurityID == SecurityID && y.ExchangeIDStr == ExchangeID && y.IInfo.ToString() == iinfo && y.Traded());
                    if (ls_reslut.Count > 0)
                    {
                        return toraChangeOrderCount[key];
                    }
                }
            }
            // Unregistered keys and keys with no traded order both end up here.
            if (Global.LoginApexSys)
            {
                var ls_reslut = currentToraOrderSrc.Values.ToList().FindAll(y => y.SecurityID == SecurityID && y.ExchangeIDStr == ExchangeID && y.IInfo.ToString() == iinfo && y.IsCancled()).Count;
                return ls_reslut;
            }
            else
            {
                var ls_reslut = currentToraOrderSrc.Values.ToList().FindAll(y => y.SecurityID == SecurityID && y.ExchangeIDStr == ExchangeID && y.IInfo.ToString() == iinfo && y.IsCancled()).Count;
                return ls_reslut;
            }
        }

        /// <summary>
        /// Remaining cancels for a key, maximum minus used; an unregistered key gives 0, and so
        /// does any key with a traded order. Called with the toraChangeOrderCount lock held.
        /// </summary>
        private int DoGetLeftCancleOrderCountByIInfo(string SecurityID, string ExchangeID, string iinfo)
        {
            string key = "yjtl_" + SecurityID + "_" + ExchangeID + "_" + iinfo;
            if (toraChangeOrderCount.ContainsKey(key))
            {
                int maxCount = toraChangeOrderCount[key];
                int cancles = DoGetOrderCancleCountByIInfo(SecurityID, ExchangeID, iinfo);
                return maxCount - cancles;
            }
            else
                return 0;
        }

        /// <summary>
        /// Overwrites the maximum of every key already registered; keys added later still take
        /// ZDCBMaxCount. The key list is copied first so the loop assigns through the indexer
        /// without enumerating the dictionary it changes.
        /// </summary>
        public void SetDisChangeMaxCount(int maxCount)
        {
            lock (toraChangeOrderCount)
            {
                List<string> ls = toraChangeOrderCount.Keys.ToList();
                ls.ForEach(x => toraChangeOrderCount[x] = maxCount);
            }
        }

        /// <summary>
        /// Only raises the flag; the loop sees it at the start of its next pass, so cancels can
        /// still happen for up to one more sleep interval.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
        }

        /// <summary>
        /// Clears orders and registered maximums, so nothing is canceled or resent until keys are
        /// registered again.
        /// </summary>
        public void Reset()
        {
            lock (toraOrderSrc)
            {
                this.toraOrderSrc.Clear();
            }
            lock (toraChangeOrderCount)
            {
                this.currentToraOrderSrc.Clear();
                this.toraChangeOrderCount.Clear();
            }
        }

        /// <summary>
        /// Turns the service on or off with the threshold used by Beyondproportion; turning it off
        /// also zeroes current progress, so a later enable waits for a fresh value.
        /// </summary>
        public void SetZDCBFlag(bool flag, int percent)
        {
            zdcbFlag = flag;
            _tradePercent = percent;
            if (!flag)
            {
                _curentPercent = 0;
            }
        }

        public void _doRefshCurrntTradePer(int per)
        {
            _curentPercent = per;
        }
    }
}
