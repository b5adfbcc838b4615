/*
 * Builds fixed menus of stock order price-type combinations for the SSE, SZSE and BSE exchanges
 * and picks the menu that fits a given security. StockOrderPriceTypeHelper fills ten private lists
 * in its constructor. Each entry is a StockOrderPriceTypeCombination that bundles a name,
 * exchange, price type, time and volume conditions, lot type and protection flag. UpdateSecurity
 * maps a security to a numeric list ID from 0 to 9, copies that list into the public
 * UsingCombination and reports whether the selection changed. GenOPTWithPriceCombinations can
 * later replace every list with a smaller set, and callers see the new entries only after the next
 * UpdateSecurity.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// Holds the per-exchange combination lists and the one currently selected. The shared Instance
    /// and any separately constructed helper each own their own lists.
    /// </summary>
    public sealed class StockOrderPriceTypeHelper
    {

        /// <summary>
        /// Process-wide helper that is built once on first use of the class. Other code can still
        /// create independent instances through the public constructor.
        /// </summary>
        public static readonly StockOrderPriceTypeHelper Instance = new StockOrderPriceTypeHelper();

        /// <summary>
        /// Current menu for the last security passed to UpdateSecurity. It holds references to the
        /// same combination objects stored in the private lists, so a change to an entry, for
        /// example its Direction, is visible through every list that contains it.
        /// </summary>
        public List<StockOrderPriceTypeCombination> UsingCombination { get; } = new List<StockOrderPriceTypeCombination>();

        /// <summary>
        /// ID of the list last copied into UsingCombination, 0 to 9. The starting value -1 matches
        /// no ID, so the first UpdateSecurity always reloads, and GenOPTWithPriceCombinations sets
        /// it back to -1 to force the same.
        /// </summary>
        private int usingCombID = -1;
        /// <summary>
        /// Result of the most recent updateUsingCombination call, returned by UpdateSecurity.
        /// </summary>
        private bool hasUsingCombinationChanged = false;

        /// <summary>
        /// The lists are readonly, so after construction they can only be cleared and refilled,
        /// never swapped for new list objects. The null initialisers are overwritten in the
        /// constructor.
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSHComm = null;
        private readonly List<StockOrderPriceTypeCombination> optCombSHKC = null;
        private readonly List<StockOrderPriceTypeCombination> optCombSHLimit = null;

        private readonly List<StockOrderPriceTypeCombination> optCombSZComm = null;
        private readonly List<StockOrderPriceTypeCombination> optCombSZCY = null;
        private readonly List<StockOrderPriceTypeCombination> optCombSZHK = null;
        private readonly List<StockOrderPriceTypeCombination> optCombSZLimit = null;

        private readonly List<StockOrderPriceTypeCombination> optCombBEComm = null;
        private readonly List<StockOrderPriceTypeCombination> optCombBELimit = null;

        private readonly List<StockOrderPriceTypeCombination> optCombSHHK = null;

        /// <summary>
        /// Every list must exist before GenOPTCombinations runs, because it adds to them directly
        /// and would hit a null reference otherwise.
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

            optCombSHHK = new List<StockOrderPriceTypeCombination>();

            GenOPTCombinations();
        }

        /// <summary>
        /// Fills the default lists. SH common and SH KC get 6 entries, SZ common and SZ CY get 7,
        /// BE common gets 6, each Limit list gets 1 and each HK list gets 3. The same object can
        /// sit in several lists, such as cLim in SH common, SH KC and SH Limit.
        /// </summary>
        private void GenOPTCombinations()
        {
            #region 上交所
            // Entries built with false as the sixth argument have needProtection off. Entries that
            // leave it out, the best-price and five-level ones, get the constructor default of
            // true.
            var cLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var cBst4 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.WuDangJia,
                ApiStockTimeConditionType.IOC,
                ApiStockVolumeConditionType.AV);

            var cBst5 = new StockOrderPriceTypeCombination("最优五档成交转限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.WuDangJia,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cBst1 = new StockOrderPriceTypeCombination("本方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.HomeBestPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cBst3 = new StockOrderPriceTypeCombination("对手方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.ZuiYouJia,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var coInD = new StockOrderPriceTypeCombination("盘后定价交易",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.PHFixPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombSHComm.Add(cLim);
            optCombSHComm.Add(cBst1);
            optCombSHComm.Add(cBst3);
            optCombSHComm.Add(cBst4);
            optCombSHComm.Add(cBst5);
            optCombSHComm.Add(coInD);

            // The limit-only list serves SSE securities that do not allow market orders, selected
            // as ID 6.
            optCombSHLimit.Add(cLim);

            // Copies the current contents of SH common, so it must come after all six Adds, and
            // later changes to SH common are not mirrored here.
            optCombSHKC.AddRange(optCombSHComm);

            var oc1 = new StockOrderPriceTypeCombination("连续交易整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            // Differs from oc1 only in using the GFA time condition instead of GFD.
            var oc2 = new StockOrderPriceTypeCombination("集合竞价整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFA,
                ApiStockVolumeConditionType.AV,
                false);

            // The only SSE entry with the odd-lot type. All other entries keep the constructor's
            // round-lot default.
            var oc3 = new StockOrderPriceTypeCombination("连续交易零手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false,
                TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);

            optCombSHHK.Add(oc1);
            optCombSHHK.Add(oc2);
            optCombSHHK.Add(oc3);

            #endregion

            #region 深交所
            var cSLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var cSBst1 = new StockOrderPriceTypeCombination("本方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.HomeBestPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cSBst3 = new StockOrderPriceTypeCombination("对手方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.ZuiYouJia,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cSBst4 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.WuDangJia,
                ApiStockTimeConditionType.IOC,
                ApiStockVolumeConditionType.AV);

            var cSBst5 = new StockOrderPriceTypeCombination("立即成交转撤销",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.AnyPrice,
                ApiStockTimeConditionType.IOC,
                ApiStockVolumeConditionType.AV);

            // The only entry in either setup with the CV volume condition. It pairs AnyPrice and
            // IOC like cSBst5.
            var cSBst6 = new StockOrderPriceTypeCombination("全额成交转撤销",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.AnyPrice,
                ApiStockTimeConditionType.IOC,
                ApiStockVolumeConditionType.CV);

            var cSInD = new StockOrderPriceTypeCombination("盘后定价交易",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.PHFixPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombSZComm.Add(cSLim);
            optCombSZComm.Add(cSBst1);
            optCombSZComm.Add(cSBst3);
            optCombSZComm.Add(cSBst4);
            optCombSZComm.Add(cSBst5);
            optCombSZComm.Add(cSBst6);
            optCombSZComm.Add(cSInD);

            optCombSZLimit.Add(cSLim);

            // Like the SSE KC copy, this takes the 7 entries already in SZ common, so the order of
            // these lines matters.
            optCombSZCY.AddRange(optCombSZComm);

            var oc4 = new StockOrderPriceTypeCombination("连续交易整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var oc5 = new StockOrderPriceTypeCombination("集合竞价整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFA,
                ApiStockVolumeConditionType.AV,
                false);

            // Odd-lot counterpart of oc4 for SZSE, mirroring oc3.
            var oc6 = new StockOrderPriceTypeCombination("连续交易零手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false,
                TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);

            optCombSZHK.Add(oc4);
            optCombSZHK.Add(oc5);
            optCombSZHK.Add(oc6);
            #endregion

            #region 北交所
            // BSE has no HK list, so UpdateSecurity only chooses between BE common, ID 5, and BE
            // Limit, ID 8.
            var cBLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var cBBst1 = new StockOrderPriceTypeCombination("本方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.HomeBestPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cBBst3 = new StockOrderPriceTypeCombination("对手方最优",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.ZuiYouJia,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cBBst4 = new StockOrderPriceTypeCombination("最优五档即时成交剩余撤销",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.WuDangJia,
                ApiStockTimeConditionType.IOC,
                ApiStockVolumeConditionType.AV);

            var cBBst5 = new StockOrderPriceTypeCombination("最优五档成交转限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.WuDangJia,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV);

            var cBInD = new StockOrderPriceTypeCombination("盘后定价交易",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.PHFixPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombBEComm.Add(cBLim);
            optCombBEComm.Add(cBBst1);
            optCombBEComm.Add(cBBst3);
            optCombBEComm.Add(cBBst4);
            optCombBEComm.Add(cBBst5);
            optCombBEComm.Add(cBInD);

            optCombBELimit.Add(cBLim);
            #endregion
        }

        /// <summary>
        /// Replaces every list with a reduced set that is mostly limit-price entries. HK lists keep
        /// all three lot entries, and SZ CY also gets the after-hours entry. usingCombID is reset,
        /// so the next UpdateSecurity refills UsingCombination from the new lists.
        /// </summary>
        public void GenOPTWithPriceCombinations()
        {
            // Clear is used instead of new lists because the fields are readonly. UsingCombination
            // is not cleared here and keeps the old entries until the next UpdateSecurity.
            optCombSHComm.Clear();
            optCombSHKC.Clear();
            optCombSHLimit.Clear();

            optCombSZComm.Clear();
            optCombSZCY.Clear();
            optCombSZHK.Clear();
            optCombSZLimit.Clear();

            optCombBEComm.Clear();
            optCombBELimit.Clear();

            optCombSHHK.Clear();
            // hasUsingCombinationChanged is left as it was, but since no real ID equals -1, the
            // next UpdateSecurity will set it to true.
            usingCombID = -1;

            #region 上交所
            var cLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombSHComm.Add(cLim);
            optCombSHLimit.Add(cLim);

            // After this runs, SH KC holds just the single limit entry, the same content as SH
            // common and SH Limit.
            optCombSHKC.AddRange(optCombSHComm);

            var oc1 = new StockOrderPriceTypeCombination("连续交易整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var oc2 = new StockOrderPriceTypeCombination("集合竞价整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFA,
                ApiStockVolumeConditionType.AV,
                false);

            var oc3 = new StockOrderPriceTypeCombination("连续交易零手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false,
                TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);

            optCombSHHK.Add(oc1);
            optCombSHHK.Add(oc2);
            optCombSHHK.Add(oc3);

            #endregion

            #region 深交所
            var cSLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombSZComm.Add(cSLim);
            optCombSZLimit.Add(cSLim);

            var cSInD = new StockOrderPriceTypeCombination("盘后定价交易",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.PHFixPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            optCombSZCY.AddRange(optCombSZComm);
            // SZ CY ends with 2 entries, the limit entry followed by the after-hours entry. Every
            // other common or KC list here has only the limit entry.
            optCombSZCY.Add(cSInD);

            var oc4 = new StockOrderPriceTypeCombination("连续交易整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            var oc5 = new StockOrderPriceTypeCombination("集合竞价整手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFA,
                ApiStockVolumeConditionType.AV,
                false);

            var oc6 = new StockOrderPriceTypeCombination("连续交易零手报单",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false,
                TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);

            optCombSZHK.Add(oc4);
            optCombSZHK.Add(oc5);
            optCombSZHK.Add(oc6);
            #endregion

            #region 北交所
            var cBLim = new StockOrderPriceTypeCombination("限价",
                TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE,
                MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD,
                ApiStockVolumeConditionType.AV,
                false);

            // BE common and BE Limit now both hold only cBLim, so IDs 5 and 8 give the same menu.
            optCombBEComm.Add(cBLim);
            optCombBELimit.Add(cBLim);
            #endregion
        }

        /// <summary>
        /// Picks a list ID from the exchange and security flags, then loads that list if the ID
        /// differs from the last one. It returns true when UsingCombination was reloaded. For a
        /// security on none of the three exchanges nothing is updated, and the flag left by the
        /// previous call is returned.
        /// </summary>
        public bool UpdateSecurity(AppInstrumentData security)
        {
            if (security.IsSSE())//上交所
            {
                // HK status is checked before AllowMarketOrder, so an HK security gets the three
                // lot entries even when market orders are not allowed. A KC security that
                // disallows market orders gets the limit-only list, ID 6, not KC, ID 1.
                if (security.IsSHHK)
                    updateUsingCombination(9);
                else if (!security.AllowMarketOrder())
                    updateUsingCombination(6);
                else if (security.IsSHKC)
                    updateUsingCombination(1);
                else
                    updateUsingCombination(0);

            }
            else if (security.IsSZSE)//深交所
            {
                // Same precedence as SSE: HK, ID 4, then limit-only, ID 7, then CY, ID 3,
                // otherwise common, ID 2.
                if (security.IsSZHK)
                    updateUsingCombination(4);
                else if (!security.AllowMarketOrder())
                    updateUsingCombination(7);
                else if (security.IsSZCY)
                    updateUsingCombination(3);
                else
                    updateUsingCombination(2);

            }
            else if (security.IsBSE)//北交所
            {
                if (!security.AllowMarketOrder())
                    updateUsingCombination(8);
                else
                    updateUsingCombination(5);

            }

            // Example: with the default lists, two plain SSE securities in a row give ID 0 twice.
            // The first call loads 6 entries and returns true, and the second finds usingCombID
            // already 0 and returns false without touching the list.
            return hasUsingCombinationChanged;
        }

        /// <summary>
        /// Reloads UsingCombination only on an ID change, so repeated calls for similar securities
        /// leave the list and its order untouched.
        /// </summary>
        private void updateUsingCombination(int id)
        {
            if (usingCombID == id)
                hasUsingCombinationChanged = false;
            else
            {
                usingCombID = id;
                hasUsingCombinationChanged = true;

                // Clearing before the switch means an ID with no case ends with an empty
                // UsingCombination while still reporting a change.
                UsingCombination.Clear();

                switch (id)
                {
                    case 0:
                        // AddRange copies references into UsingCombination in list order, so a
                        // caller that stores UsingCombination sees it change on the next reload.
                        // The private list is not affected.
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

                    case 9:
                        UsingCombination.AddRange(optCombSHHK);
                        break;

                    default:
                        break;
                }
            }
        }
    }

    public sealed class StockOrderPriceTypeCombination
    {
        /// <summary>
        /// Name text stored as given, including the Chinese labels used in GenOPTCombinations.
        /// </summary>
        public string SOPT_Name;//stockOrderPriceTypeName
        public TTORATstpExchangeIDType SOPT_ExchangeType;
        public MonitorPriceType SOPT_OrderPriceType;
        public ApiStockTimeConditionType SOPT_TimeConditionType;
        public ApiStockVolumeConditionType SOPT_VolumeConditionType;
        public TTORATstpLotTypeType SOPT_LotType;
        /// <summary>
        /// True by default in the parameterised constructor. It is false for the limit, after-hours
        /// and lot entries built above.
        /// </summary>
        public bool needProtection;
        /// <summary>
        /// 买卖方向(TTORATstpDirectionType)
        /// </summary>
        public char Direction;

        /// <summary>
        /// 以涨停价为委托价的限价组合
        /// </summary>
        public bool UpperLimited()
        {
            // True for every entry whose price type is LimitPrice, including the limit entries and
            // all HK lot entries. It is false for best-price, five-level, AnyPrice and after-hours
            // entries.
            return SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
        }

        /// <summary>
        /// 以跌停价为委托价的限价组合
        /// </summary>
        public bool LowerLimited()
        {
            // Uses the same test as UpperLimited, so the two give the same result for any entry.
            return SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
        }

        /// <summary>
        /// Leaves every field at its default: a null name, zero enum values, needProtection false
        /// and Direction '\0'.
        /// </summary>
        public StockOrderPriceTypeCombination()
        {

        }

        /// <summary>
        /// Defaults give needProtection true and a round lot. Callers pass false and, for the
        /// odd-lot entries, TORA_TSTP_LT_OddLot to override them.
        /// </summary>
        public StockOrderPriceTypeCombination(string name,
            TTORATstpExchangeIDType exchange,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            bool ndProtect = true,
            TTORATstpLotTypeType lotTypeType = TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot)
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
