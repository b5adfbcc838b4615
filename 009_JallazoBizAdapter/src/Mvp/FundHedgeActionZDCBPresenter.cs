using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// ETF套利篮子的自动撤补: 开启后每隔设定时间撤掉未成交的成分股委托, 撤单后按方向的取价方式加浮动重报未成交部分,
    /// 每组(代码+场次)最多撤补设定次数。页面选项保存在用户设置的一键套利配置里, 以静态成员供各页面共用。
    /// </summary>
    public class FundHedgeActionZDCBPresenter : IDisposable
    {
        #region 页面选项(用户设置)

        public static bool InitDataAlready = false;
        public static int InitDisChangeOrder_Time = 2000;
        public static int InitDisChangeOrder_MaxCount = 30;
        public static MonitorPriceType InitBuyBasketPriceType = MonitorPriceType.LastPrice;
        public static MonitorPriceType InitSellBasketPriceType = MonitorPriceType.LastPrice;
        public static double InitHedgeActionBuyPriceFlt = 0;
        public static double InitHedgeActionSellPriceFlt = 0;
        public static bool InitETTBasketSellByUsefulVol = false;
        public static bool InitLowerLmtDntBuy = false;
        public static bool InitUpperLmtDntBuy = false;
        public static bool InitCRAllow = true;
        public static bool InitCRForbidden = true;
        public static bool InitCRForce = false;
        public static bool InitCBCRForbidden = true;
        public static bool InitCBCRForce = true;
        public static bool InitetfTrade_sellByAval = false;
        public static bool InitetfTradeVolumeLoow = false;

        private static OneClickArbitrageConfig Config => PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;

        public static void LoadUserData()
        {
            var cfg = Config;
            if (cfg != null)
            {
                int.TryParse(cfg.ZDCBTime, out InitDisChangeOrder_Time);
                int.TryParse(cfg.ZDCBMaxCount, out InitDisChangeOrder_MaxCount);
                InitBuyBasketPriceType = (MonitorPriceType)cfg.BasketPriceType_PA;
                InitSellBasketPriceType = (MonitorPriceType)cfg.BasketPriceType_DA;
                InitHedgeActionBuyPriceFlt = cfg.BasketPriceFloat_PA;
                InitHedgeActionSellPriceFlt = cfg.BasketPriceFloat_DA;
                InitLowerLmtDntBuy = cfg.LowerLmtDntBuy == '1';
                InitUpperLmtDntBuy = cfg.UpperLmtDntSell == '1';
                InitCRAllow = cfg.CR_Allow == '1';
                InitCRForbidden = cfg.CR_Forbidden == '1';
                InitCRForce = cfg.CR_Force == '1';
                InitCBCRForbidden = cfg.CR_CB_Allow == '1';
                InitCBCRForce = cfg.CR_CB_Force == '1';
            }
            InitDataAlready = true;
        }

        public static void SaveUserData()
        {
            var cfg = Config;
            if (cfg == null)
                return;
            cfg.LowerLmtDntBuy = InitLowerLmtDntBuy ? '1' : '0';
            cfg.UpperLmtDntSell = InitUpperLmtDntBuy ? '1' : '0';
            cfg.CR_Allow = InitCRAllow ? '1' : '0';
            cfg.CR_Forbidden = InitCRForbidden ? '1' : '0';
            cfg.CR_Force = InitCRForce ? '1' : '0';
            cfg.CR_CB_Allow = InitCBCRForbidden ? '1' : '0';
            cfg.CR_CB_Force = InitCBCRForce ? '1' : '0';
            PrivateSettingConfigManager.SaveCfgToDrive();
        }

        #endregion

        public event DisChangeOrderContEventHandle dischangeOrderEvent;

        private bool zdcbFlag = false;
        private bool isDisposed = false;
        private int disChangeTime = InitDisChangeOrder_Time;
        private int disChangeMaxCount = InitDisChangeOrder_MaxCount;
        private MonitorPriceType buyPriceType = InitBuyBasketPriceType;
        private MonitorPriceType sellPriceType = InitSellBasketPriceType;
        private double buyPriceFlt = InitHedgeActionBuyPriceFlt;
        private double sellPriceFlt = InitHedgeActionSellPriceFlt;
        private readonly Dictionary<string, AppToraOrderData> toraOrderSrc = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// 键 "{key}_{场次}", 值为该组已撤补次数
        /// </summary>
        private readonly Dictionary<string, int> changedCount = new Dictionary<string, int>();

        public FundHedgeActionZDCBPresenter()
        {
            new Thread(DoCancelOrders) { IsBackground = true }.Start();
        }

        public void SetDisChangeTime(int time) { disChangeTime = time; }

        public void SetDisChangeMaxCount(int maxCount) { disChangeMaxCount = maxCount; }

        public void SetDisChangeOrderFlag(bool flag) { zdcbFlag = flag; }

        /// <summary>
        /// tag 说明哪一项改了(0买取价 1卖取价 2买浮动 3卖浮动), 这里四项一起更新
        /// </summary>
        public void SetMonitorPriceTypeAndPriceFloat(MonitorPriceType buyType, MonitorPriceType sellType, double buyFlt, double sellFlt, int tag)
        {
            buyPriceType = buyType;
            sellPriceType = sellType;
            buyPriceFlt = buyFlt;
            sellPriceFlt = sellFlt;
        }

        /// <summary>
        /// 登记一组委托(key 为 "代码_市场", senceId 为第几次下单), 登记过的组才参与撤补
        /// </summary>
        public void DoAddCaclOrderCount(string key, int senceId)
        {
            lock (changedCount)
            {
                string senceKey = key + "_" + senceId;
                if (!changedCount.ContainsKey(senceKey))
                    changedCount[senceKey] = 0;
            }
        }

        public void InsertToraOrderInitTask(AppToraOrderData orderData)
        {
            if (!string.IsNullOrEmpty(orderData.OrderSysID))
                lock (toraOrderSrc) toraOrderSrc[orderData.OrderSysID] = orderData;
        }

        /// <summary>
        /// 部分成交后被撤的委托, 若该组还有撤补次数, 按取价方式重报未成交部分
        /// </summary>
        public void InsertToraOrderTask(AppToraOrderData orderData)
        {
            if (string.IsNullOrEmpty(orderData.OrderSysID))
                return;
            lock (toraOrderSrc) toraOrderSrc[orderData.OrderSysID] = orderData;
            string senceKey = SenceKey(orderData);
            if (zdcbFlag && orderData.IsCancled() && orderData.VolumeTotal > 0 && LeftCount(senceKey) > 0)
            {
                bool isBuy = orderData.Direction == '0';
                AppMarketData market = PresenterHelper.FindCacheMarket(orderData.SecurityID, orderData.ExchangeIDStr, true);
                if (market != null)
                {
                    lock (changedCount) changedCount[senceKey]++;
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderData.SecurityID, orderData.ExchangeIDStr,
                        isBuy ? ApiToraDirectionType.atdt_Buy : ApiToraDirectionType.atdt_Sell, MonitorPriceType.LimitPrice,
                        ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, orderData.VolumeTotal,
                        GetOrderPrice(market, isBuy), orderData.SInfo, -1, orderData.IInfo, orderData.InvestorID, orderData.ShareholderID);
                }
            }
            SetDisCancleChangeCount();
        }

        /// <summary>
        /// 通知页面还有撤补次数的组数
        /// </summary>
        public void SetDisCancleChangeCount()
        {
            int count;
            lock (changedCount) count = changedCount.Keys.Count(x => LeftCount(x) > 0);
            dischangeOrderEvent?.Invoke(count);
        }

        public void Dispose()
        {
            isDisposed = true;
        }

        private static string SenceKey(AppToraOrderData order)
        {
            return order.SecurityID + "_" + order.ExchangeIDStr + "_" + order.IInfo;
        }

        private int LeftCount(string senceKey)
        {
            lock (changedCount)
                return changedCount.TryGetValue(senceKey, out int used) ? disChangeMaxCount - used : 0;
        }

        private double GetOrderPrice(AppMarketData market, bool isBuy)
        {
            double price;
            switch (isBuy ? buyPriceType : sellPriceType)
            {
                case MonitorPriceType.AskPrice1: price = market.AskPrice1; break;
                case MonitorPriceType.BidPrice1: price = market.BidPrice1; break;
                case MonitorPriceType.LimitUp: price = market.UpperLmtPrice; break;
                case MonitorPriceType.LimitDown: price = market.LowerLmtPrice; break;
                default: price = market.LastPrice; break;
            }
            if (price <= 0)
                price = market.LastPrice;
            price += isBuy ? buyPriceFlt : sellPriceFlt;
            if (market.UpperLmtPrice > 0 && price > market.UpperLmtPrice)
                price = market.UpperLmtPrice;
            if (market.LowerLmtPrice > 0 && price < market.LowerLmtPrice)
                price = market.LowerLmtPrice;
            return price;
        }

        /// <summary>
        /// 撤单线程: 开启时每隔设定时间撤掉还有撤补次数的组里可撤的委托
        /// </summary>
        private void DoCancelOrders()
        {
            while (!isDisposed)
            {
                if (zdcbFlag)
                {
                    List<AppToraOrderData> orders;
                    lock (toraOrderSrc) orders = toraOrderSrc.Values.ToList();
                    foreach (AppToraOrderData x in orders.Where(x => x.Cancellable() && LeftCount(SenceKey(x)) > 0))
                    {
                        OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                        Thread.Sleep(10);
                    }
                }
                Thread.Sleep(Math.Max(100, disChangeTime));
            }
        }
    }
}
