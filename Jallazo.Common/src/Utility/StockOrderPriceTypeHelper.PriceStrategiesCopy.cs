/*
 * Builds and selects the order-type combinations offered for a stock. Each combination bundles a
 * label, exchange, price type, time condition, volume condition, protection flag and lot type. The
 * constructor fills nine lists, keyed by exchange, board and market-order permission.
 * GenOPTWithPriceCombinations rebuilds those lists down to limit-price entries plus the PHFixPrice
 * and SZHK entries, and resets the selection. UpdateSecurity maps a security to one list id, and
 * updateUsingCombination copies that list into the shared UsingCombination. A shared Instance
 * exists, but the constructor is public, so separate instances keep independent state.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 股票相关的时间策略以及价格策略的类
    /// </summary>
    public sealed class StockOrderPriceTypeHelper
    {
        /// <summary>
        /// 单例，用于简化StockOrderPriceType的interface
        /// </summary>
        public static readonly StockOrderPriceTypeHelper Instance = new StockOrderPriceTypeHelper();

        /// <summary>
        /// 当前所使用的报单方式组合
        /// </summary>
        public List<StockOrderPriceTypeCombination> UsingCombination { get; } = new List<StockOrderPriceTypeCombination>();
        /// <summary>
        /// Index 0 to 8 of the list last copied into UsingCombination. -1 means none, so the next
        /// UpdateSecurity always refills and returns true.
        /// </summary>
        private int usingCombID = -1;
        /// <summary>
        /// Overwritten on every updateUsingCombination call and returned by UpdateSecurity.
        /// </summary>
        private bool hasUsingCombinationChanged = false;
        #region 股票无具体价格报单类型
        /// <summary>
        /// 上海证券交易所普通股票
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSHComm = null;
        /// <summary>
        /// 上海证券交易所科创板股票
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSHKC = null;
        /// <summary>
        /// 上海证券交易所股票（限价类型）
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSHLimit = null;

        /// <summary>
        /// 深圳证券交易所普通股
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSZComm = null;
        /// <summary>
        /// 深圳证券交易所创业板股票
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSZCY = null;
        /// <summary>
        /// 深圳证券交易所（沪股通、深股通）股票
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSZHK = null;
        /// <summary>
        /// 深圳证券交易所股票（限价类型）
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSZLimit = null;

        /// <summary>
        /// 北京证券交易所股票组合
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombBEComm = null;
        /// <summary>
        /// BSE list selected when the security does not allow market orders. After either build it
        /// holds only the BSE limit entry.
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombBELimit = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// All nine lists are created before GenOPTCombinations fills them. The readonly fields are
        /// assigned only here; afterwards the lists are only cleared and refilled in place.
        /// </summary>
        public StockOrderPriceTypeHelper()
        {
            optCombSHComm = new List<StockOrderPriceTypeCombination>();
            optCombSHKC = new List<StockOrderPriceTypeCombination>();
            optCombSHLimit = new List<StockOrderPriceTypeCombination>();

            optCombSZComm = new List<StockOrderPriceTypeCombination>();
            optCombSZCY = new List<StockOrderPriceTypeCombination>();
            optCombSZHK = new List<StockOrderPriceTypeCombination>();
            optCombSZLimit = new List<StockOrderPriceTypeCombination>();

            optCombBEComm = new List<StockOrderPriceTypeCombination>();
            optCombBELimit = new List<StockOrderPriceTypeCombination>();

            GenOPTCombinations();
        }
        /// <summary>
        /// 生成股票市价指令组合
        /// </summary>
        private void GenOPTCombinations()
        {
            // Among the SSE entries only the limit entry passes false for protection. s2 and s3
            // share WuDangJia and differ only in time condition, IOC versus GFD.
            var s1 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            var s2 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.WuDangJia, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, true);
            var s3 = new StockOrderPriceTypeCombination("最优五档成交转限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.WuDangJia, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s4 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.HomeBestPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s5 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.ZuiYouJia, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            // The order of the Add calls sets the list order: limit, home best, counterparty best,
            // then the two five-level entries. This does not follow the variable numbering.
            this.optCombSHComm.Add(s1);
            this.optCombSHComm.Add(s4);
            this.optCombSHComm.Add(s5);
            this.optCombSHComm.Add(s2);
            this.optCombSHComm.Add(s3);
            // The limit-only list holds the very same s1 instance. Since the fields are public,
            // changing a combination changes it in every list that holds it.
            this.optCombSHLimit.Add(s1);

            var s6 = new StockOrderPriceTypeCombination("盘后定价交易", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.PHFixPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            // AddRange copies the five current references, so SHKC ends with six entries (s1, s4,
            // s5, s2, s3, s6). Later changes to optCombSHComm do not reach it.
            this.optCombSHKC.AddRange(optCombSHComm);
            this.optCombSHKC.Add(s6);

            // SZSE entries; there is no s8 or s12. s13 and s14 both use AnyPrice with IOC and
            // differ only by volume condition, AV versus CV.
            var s7 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            var s9 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.HomeBestPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s10 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.ZuiYouJia, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s11 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.WuDangJia, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, true);
            var s13 = new StockOrderPriceTypeCombination("立即成交转撤销", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.AnyPrice, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, true);
            var s14 = new StockOrderPriceTypeCombination("全额成交转撤销", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.AnyPrice, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.CV, true);
            this.optCombSZComm.Add(s7);
            this.optCombSZComm.Add(s9);
            this.optCombSZComm.Add(s10);
            this.optCombSZComm.Add(s11);
            this.optCombSZComm.Add(s13);
            this.optCombSZComm.Add(s14);

            // The SZ limit-only list holds just s7.
            this.optCombSZLimit.Add(s7);

            var s15 = new StockOrderPriceTypeCombination("盘后定价交易", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.PHFixPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            // SZCY becomes the six SZ common entries plus s15, seven entries in all.
            this.optCombSZCY.AddRange(optCombSZComm);
            this.optCombSZCY.Add(s15);

            // All three SZHK entries use LimitPrice with protection off. s17 is the only one using
            // GFA. s18 is the only one passing the odd-lot type; the others take the round-lot
            // default.
            var s16 = new StockOrderPriceTypeCombination("连续交易整手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            var s17 = new StockOrderPriceTypeCombination("集合竞价整手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFA, ApiStockVolumeConditionType.AV, false);
            var s18 = new StockOrderPriceTypeCombination("连续交易零手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false, TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);
            this.optCombSZHK.Add(s16);
            this.optCombSZHK.Add(s17);
            this.optCombSZHK.Add(s18);

            // The BSE entries mirror the five SSE common kinds, but here they are added in
            // numbering order, s21 to s25.
            var s21 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD,ApiStockVolumeConditionType.AV, false);
            var s22 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.HomeBestPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s23 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.ZuiYouJia, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            var s24 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.WuDangJia, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, true);
            var s25 = new StockOrderPriceTypeCombination("最优五档成交转限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.WuDangJia, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, true);
            optCombBEComm.Add(s21);
            optCombBEComm.Add(s22);
            optCombBEComm.Add(s23);
            optCombBEComm.Add(s24);
            optCombBEComm.Add(s25);
            optCombBELimit.Add(s21);
        }

        /// <summary>
        /// 生成股票限价指令组合
        /// </summary>
        public void GenOPTWithPriceCombinations()
        {
            // Clearing first means repeated calls do not duplicate entries. UsingCombination
            // itself is not cleared here and keeps its old entries until the next UpdateSecurity
            // call.
            optCombSHComm.Clear();
            optCombSHKC.Clear();
            optCombSHLimit.Clear();

            optCombSZComm.Clear();
            optCombSZCY.Clear();
            optCombSZHK.Clear();
            optCombSZLimit.Clear();

            optCombBEComm.Clear();
            optCombBELimit.Clear();
            usingCombID = -1;

            // After this rebuild, SHComm, SHLimit and SHKC each hold only s1. SHKC gets no
            // PHFixPrice entry here, unlike the constructor's version.
            var s1 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            this.optCombSHComm.Add(s1);
            this.optCombSHLimit.Add(s1);
            this.optCombSHKC.AddRange(optCombSHComm);

            var s7 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);

            this.optCombSZComm.Add(s7);

            this.optCombSZLimit.Add(s7);

            // SZCY keeps its PHFixPrice entry, giving two entries: s7 and s15.
            var s15 = new StockOrderPriceTypeCombination("盘后定价交易", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.PHFixPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            this.optCombSZCY.AddRange(optCombSZComm);
            this.optCombSZCY.Add(s15);

            // The SZHK entries are rebuilt with the same settings as in the constructor, so that
            // list keeps its three entries.
            var s16 = new StockOrderPriceTypeCombination("连续交易整手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            var s17 = new StockOrderPriceTypeCombination("集合竞价整手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFA, ApiStockVolumeConditionType.AV, false);
            var s18 = new StockOrderPriceTypeCombination("连续交易零手报单", TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false, TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);
            this.optCombSZHK.Add(s16);
            this.optCombSZHK.Add(s17);
            this.optCombSZHK.Add(s18);


            // Both BSE lists end with the single limit entry s21.
            var s21 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false);
            optCombBEComm.Add(s21);
            optCombBELimit.Add(s21);
        }
        #endregion

        #region public Func
        /// <summary>
        /// 当证券代码发生变化时，更新使用的报单方式组合
        /// </summary>
        /// <param name="security" type="Security">
        ///     <para>当前的证券</para>
        /// </param>
        /// <returns>
        ///     <para>返回是否需要更新可用报单方式</para>
        ///     <para>true：需要更新</para>
        ///     <para>false：不需要更新</para>
        /// </returns>
        public bool UpdateSecurity(AppInstrumentData security)
        {

            // The order of the checks sets precedence. On SSE, a security that does not allow
            // market orders gets the limit list (6) even when IsSHKC is true.
            if (security.IsSSE())
            {
                if (!security.AllowMarketOrder())
                {
                    updateUsingCombination(6);
                }
                else if (security.IsSHKC)
                {
                    updateUsingCombination(1);
                }
                else
                    updateUsingCombination(0);
            }
            else if (security.IsSZSE)
            {
                // The HK check comes before AllowMarketOrder, so an SZHK security always gets list
                // 4, whatever AllowMarketOrder returns.
                if (security.IsSZHK)
                {
                    updateUsingCombination(4);
                }
                else if (!security.AllowMarketOrder())
                {
                    updateUsingCombination(7);
                }
                else if (security.IsSZCY)
                {
                    // Example: an SZSE security that is not HK, allows market orders and has
                    // IsSZCY true gets id 3, the seven-entry list after the constructor's build.
                    updateUsingCombination(3);
                }
                else
                {
                    updateUsingCombination(2);
                }
            }
            else if (security.IsBSE)
            {
                if (!security.AllowMarketOrder())
                {
                    updateUsingCombination(8);
                }
                else
                {
                    updateUsingCombination(5);
                }
            }

            // If the security is on none of SSE, SZSE or BSE, no update runs and the flag left by
            // the previous call is returned unchanged.
            return hasUsingCombinationChanged;
        }
        #endregion

        #region private Func
        /// <summary>
        /// 由id确定使用的报单方式组合
        /// </summary>
        /// <param name="id">
        ///     <para>id == 0: optCombSHComm</para>
        ///     <para>id == 1: optCombSHKC</para>
        ///     <para>id == 2: optCombSZComm</para>
        ///     <para>id == 3: optCombSZCY</para>
        ///     <para>id == 4: optCombSZHK</para>
        ///     <para>id == 5: optCombBEComm</para>
        ///     <para>id == 6: optCombSHLimit</para>
        ///     <para>id == 7: optCombSZLimit</para>
        ///     <para>id == 8: optCombBELimit</para>
        /// </param>
        private void updateUsingCombination(int id)
        {
            // The id alone decides whether to refill; GenOPTWithPriceCombinations resets the id,
            // so the next call after it refills UsingCombination.
            if (usingCombID == id)
            {
                hasUsingCombinationChanged = false;
                return;
            }
            usingCombID = id;
            hasUsingCombinationChanged = true;
            // The list is cleared and refilled in place, so references held by callers stay valid.
            // Shared combination instances are copied by reference, not cloned.
            UsingCombination.Clear();
            switch (id)
            {
                case 0:
                    UsingCombination.AddRange(optCombSHComm);
                    break;
                case 1:
                    UsingCombination.AddRange(optCombSHKC);
                    break;
                case 2:
                    UsingCombination.AddRange(optCombSZComm);
                    break;
                case 3:
                    UsingCombination.AddRange(optCombSZCY);
                    break;
                case 4:
                    UsingCombination.AddRange(optCombSZHK);
                    break;
                case 5:
                    UsingCombination.AddRange(optCombBEComm);
                    break;
                case 6:
                    UsingCombination.AddRange(optCombSHLimit);
                    break;
                case 7:
                    UsingCombination.AddRange(optCombSZLimit);
                    break;
                case 8:
                    UsingCombination.AddRange(optCombBELimit);
                    break;
                // An unknown id leaves UsingCombination empty but still reports a change.
                // UpdateSecurity only passes ids 0 to 8.
                default:
                    break;
            }
        }
        #endregion
    }

    /// <summary>
    /// Mutable holder for one order-type choice. The helper shares instances by reference between
    /// its lists.
    /// </summary>
    public sealed class StockOrderPriceTypeCombination
    {
        public string SOPT_Name;
        public TTORATstpExchangeIDType SOPT_ExchangeType;
        public MonitorPriceType SOPT_OrderPriceType;
        public ApiStockTimeConditionType SOPT_TimeConditionType;
        public ApiStockVolumeConditionType SOPT_VolumeConditionType;
        public TTORATstpLotTypeType SOPT_LotType;
        /// <summary>
        /// In the lists built above this is false for every limit, PHFixPrice and SZHK entry, and
        /// true for the others.
        /// </summary>
        public bool needProtection;

        /// <summary>
        /// This constructor leaves every enum field at its default value and needProtection false.
        /// That differs from the other constructor, which defaults protection to true and the lot
        /// type to round lot.
        /// </summary>
        public StockOrderPriceTypeCombination()
        {
        }
        public StockOrderPriceTypeCombination(string name, TTORATstpExchangeIDType exchange, MonitorPriceType priceType, ApiStockTimeConditionType timeCondition, ApiStockVolumeConditionType volumeCondition, bool ndProtect = true, TTORATstpLotTypeType lotTypeType = TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot)
        {
            SOPT_Name = name;
            SOPT_ExchangeType = exchange;
            SOPT_OrderPriceType = priceType;
            SOPT_TimeConditionType = timeCondition;
            SOPT_VolumeConditionType = volumeCondition;
            needProtection = ndProtect;
            SOPT_LotType = lotTypeType;
        }
    }
}
