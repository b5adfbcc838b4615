/*
 * Builds fixed lists of order price-type combinations for each exchange and board case, then picks
 * one list for the current credit security so a caller can offer only the order types that
 * security allows. The constructor fills the lists once through GenOPTCombinations, and
 * GenOPTWithPriceCombinations can later rebuild most of them with limit-price entries only.
 * UpdateSecurity sorts the security into an id from 0 to 7 using its exchange, AllowMarketOrder
 * and board flags, and updateUsingCombination copies the matching list into UsingCombination. The
 * shared state is the selected id and a changed flag, which UpdateSecurity returns so callers can
 * tell whether UsingCombination was refilled.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// Holds eleven candidate list fields plus the selected list; all candidate lists are created
    /// and populated in the constructor before any caller can read UsingCombination.
    /// </summary>
    public sealed class CreditOrderPriceTypeHelper
    {
        /// <summary>
        /// Shared instance created on first use of the class; calling UpdateSecurity on it changes
        /// UsingCombination for every reader of Instance.
        /// </summary>
        public static readonly CreditOrderPriceTypeHelper Instance = new CreditOrderPriceTypeHelper();

        /// <summary>
        /// Refilled only when the selected id changes. It holds its own references, so later Clear
        /// calls on the candidate lists do not empty it, and its entries are the same objects found
        /// in those lists.
        /// </summary>
        public List<CreditOrderPriceTypeCombination> UsingCombination { get; } = new List<CreditOrderPriceTypeCombination>();

        /// <summary>
        /// -1 lies outside the ids 0 to 7 that UpdateSecurity passes, so the first call after
        /// construction always refills UsingCombination and reports a change.
        /// </summary>
        private int usingCombID = -1;
        /// <summary>
        /// Result of the most recent updateUsingCombination call; UpdateSecurity returns it
        /// unchanged.
        /// </summary>
        private bool hasUsingCombinationChanged = false;

        /// <summary>
        /// One list per exchange and board case; readonly fixes each list object after the
        /// constructor, so only its contents change afterwards.
        /// </summary>
        private readonly List<CreditOrderPriceTypeCombination> optCombSHComm = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSHLimit = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSHKC = null;

        private readonly List<CreditOrderPriceTypeCombination> optCombSHBond = null;

        private readonly List<CreditOrderPriceTypeCombination> optCombSZComm = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSZCY = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSZBond = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSZHK = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombSZLimit = null;

        private readonly List<CreditOrderPriceTypeCombination> optCombBEComm = null;
        private readonly List<CreditOrderPriceTypeCombination> optCombBELimit = null;

        /// <summary>
        /// The lists must exist before GenOPTCombinations adds to them, which is why every
        /// allocation comes first.
        /// </summary>
        public CreditOrderPriceTypeHelper()
        {
            optCombSHComm = new List<CreditOrderPriceTypeCombination>();
            optCombSHLimit = new List<CreditOrderPriceTypeCombination>();
            optCombSHKC = new List<CreditOrderPriceTypeCombination>();
            optCombSHBond = new List<CreditOrderPriceTypeCombination>();

            optCombSZComm = new List<CreditOrderPriceTypeCombination>();
            optCombSZCY = new List<CreditOrderPriceTypeCombination>();
            optCombSZBond = new List<CreditOrderPriceTypeCombination>();
            optCombSZHK = new List<CreditOrderPriceTypeCombination>();
            optCombSZLimit = new List<CreditOrderPriceTypeCombination>();

            optCombBEComm = new List<CreditOrderPriceTypeCombination>();
            optCombBELimit = new List<CreditOrderPriceTypeCombination>();

            // After this call optCombSHLimit, optCombSZHK and optCombSZLimit are still empty; only
            // GenOPTWithPriceCombinations adds entries to them.
            GenOPTCombinations();
        }

        /// <summary>
        /// Entries built with object initializers keep SOPT_LotType at its round-lot default.
        /// needProtection is set explicitly: false for the LimitPrice and PHFixPrice entries and
        /// true for every other entry.
        /// </summary>
        private void GenOPTCombinations()
        {
            // One object can sit in several lists (here optCombSHComm, optCombSHBond and, through
            // AddRange, optCombSHKC), so changing a field on it changes it everywhere it appears.
            var ct_sh_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            var ct_sh_opponentOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "最优五档即时成交剩余撤销", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.WuDangJia, SOPT_TimeConditionType = ApiStockTimeConditionType.IOC, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            // Same price type as the entry above; only the time condition differs, IOC there and
            // GFD here.
            var ct_sh_bestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "最优五档成交转限价", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.WuDangJia, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_sh_homeBestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "本方最优", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.HomeBestPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_sh_opponentBestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "对手方最优", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.ZuiYouJia, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            // Insertion order is the order UsingCombination presents for case 0: the limit entry
            // first, then HomeBestPrice, ZuiYouJia and the two WuDangJia entries.
            optCombSHComm.Add(ct_sh_limit); optCombSHComm.Add(ct_sh_homeBestOPT); optCombSHComm.Add(ct_sh_opponentBestOPT); optCombSHComm.Add(ct_sh_opponentOPT); optCombSHComm.Add(ct_sh_bestOPT);

            optCombSHBond.Add(ct_sh_limit);

            var ct_sh_ph_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "盘后定价交易", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.PHFixPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            // AddRange runs after optCombSHComm is complete, so optCombSHKC receives its five
            // entries plus the PHFixPrice entry, 6 in all with PHFixPrice last.
            optCombSHKC.AddRange(optCombSHComm); optCombSHKC.Add(ct_sh_ph_limit);

            var ct_sz_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            var ct_sz_homeopt = new CreditOrderPriceTypeCombination { SOPT_Name = "本方最优", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.HomeBestPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_sz_opponentopt = new CreditOrderPriceTypeCombination { SOPT_Name = "对手方最优", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.ZuiYouJia, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_sz_simulation = new CreditOrderPriceTypeCombination { SOPT_Name = "最优五档即时成交剩余撤销", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.WuDangJia, SOPT_TimeConditionType = ApiStockTimeConditionType.IOC, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_sz_bestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "立即成交转撤销", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.AnyPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.IOC, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            // Same price type and time condition as the entry above; only the volume condition
            // differs, CV here instead of AV.
            var ct_sz_opponentAnyOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "全额成交或撤销", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.AnyPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.IOC, SOPT_VolumeConditionType = ApiStockVolumeConditionType.CV, needProtection = true };
            // Six entries for case 2 in this order; unlike the SSE and BSE lists, there is no GFD
            // WuDangJia entry, and there are two AnyPrice IOC entries instead.
            optCombSZComm.Add(ct_sz_limit); optCombSZComm.Add(ct_sz_homeopt); optCombSZComm.Add(ct_sz_opponentopt); optCombSZComm.Add(ct_sz_simulation); optCombSZComm.Add(ct_sz_bestOPT); optCombSZComm.Add(ct_sz_opponentAnyOPT);

            optCombSZBond.Add(ct_sz_limit);

            var ct_sz_ph_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "盘后定价交易", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.PHFixPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };

            // Copied after optCombSZComm is filled, so 6 shared entries plus PHFixPrice gives 7
            // for case 3.
            optCombSZCY.AddRange(optCombSZComm); optCombSZCY.Add(ct_sz_ph_limit);

            // The BSE entries mirror the five SSE common entries with EXD_BSE, and no PHFixPrice
            // entry is built for this exchange.
            var ct_be_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            var ct_be_homeBestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "本方最优", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.HomeBestPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_be_opponentBestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "对手方最优", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.ZuiYouJia, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_be_opponentOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "最优五档即时成交剩余撤销", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.WuDangJia, SOPT_TimeConditionType = ApiStockTimeConditionType.IOC, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            var ct_be_bestOPT = new CreditOrderPriceTypeCombination { SOPT_Name = "最优五档成交转限价", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.WuDangJia, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = true };
            optCombBEComm.Add(ct_be_limit); optCombBEComm.Add(ct_be_homeBestOPT); optCombBEComm.Add(ct_be_opponentBestOPT); optCombBEComm.Add(ct_be_opponentOPT); optCombBEComm.Add(ct_be_bestOPT);

            // optCombBELimit shares the limit object with optCombBEComm and is the list used for
            // case 7.
            optCombBELimit.Add(ct_be_limit);
        }

        /// <summary>
        /// Clears every list except optCombSHBond and optCombSZBond, so cases 4 and 5 keep the
        /// objects created by GenOPTCombinations, while every other list gets new objects.
        /// UsingCombination is not refilled here and keeps its previous entries until
        /// UpdateSecurity selects a different id.
        /// </summary>
        public void GenOPTWithPriceCombinations()
        {
            optCombSHComm.Clear();
            optCombSHKC.Clear();
            optCombSHLimit.Clear();

            optCombSZComm.Clear();
            optCombSZCY.Clear();
            optCombSZHK.Clear();
            optCombSZLimit.Clear();

            optCombBEComm.Clear();
            optCombBELimit.Clear();

            var ct_sh_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_SSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            //GFD限价
            optCombSHComm.Add(ct_sh_limit);
            optCombSHLimit.Add(ct_sh_limit);
            // This must follow the Add above, or optCombSHKC would stay empty. No PHFixPrice entry
            // is appended this time, so case 1 ends up with the single limit entry.
            optCombSHKC.AddRange(optCombSHComm);

            var ct_sz_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            optCombSZComm.Add(ct_sz_limit);
            optCombSZLimit.Add(ct_sz_limit);
            //创业板
            var ct_sz_ph_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "盘后定价交易", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.PHFixPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            // Copied after the limit entry is added, so optCombSZCY holds 2 entries: the limit
            // entry, then PHFixPrice.
            optCombSZCY.AddRange(optCombSZComm); optCombSZCY.Add(ct_sz_ph_limit);

            // All three entries are LimitPrice with needProtection false. The second differs from
            // the first by the GFA time condition, and the third by the odd-lot type.
            var ct_sz_hk_normal = new CreditOrderPriceTypeCombination { SOPT_Name = "连续交易整手报单", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            var ct_sz_hk_bid = new CreditOrderPriceTypeCombination { SOPT_Name = "集合竞价整手报单", SOPT_ExchangeType = ToraExchangeType.EXD_SZSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFA, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            // The constructor is used because it can set SOPT_LotType. ndProtect is passed as
            // false explicitly, because the constructor's default is true.
            var ct_sz_hk_odd = new CreditOrderPriceTypeCombination("连续交易零手报单", ToraExchangeType.EXD_SZSE, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, false, TTORATstpLotTypeType.TORA_TSTP_LT_OddLot);
            optCombSZHK.Add(ct_sz_hk_normal); optCombSZHK.Add(ct_sz_hk_bid); optCombSZHK.Add(ct_sz_hk_odd);

            var ct_be_limit = new CreditOrderPriceTypeCombination { SOPT_Name = "限价", SOPT_ExchangeType = ToraExchangeType.EXD_BSE, SOPT_OrderPriceType = MonitorPriceType.LimitPrice, SOPT_TimeConditionType = ApiStockTimeConditionType.GFD, SOPT_VolumeConditionType = ApiStockVolumeConditionType.AV, needProtection = false };
            optCombBEComm.Add(ct_be_limit);

            optCombBELimit.Add(ct_be_limit);
        }

        /// <summary>
        /// Picks an id from the exchange first, then AllowMarketOrder, then the board flag.
        /// Example: an SSE security that allows market orders and has IsSHKC true gives id 1, so
        /// UsingCombination becomes the 6 optCombSHKC entries built at construction, and a second
        /// call with the same case returns false. A security that matches none of the three
        /// exchange checks changes nothing, and the flag left by the previous call is returned.
        /// </summary>
        public bool UpdateSecurity(AppCreditSecurityData security)
        {
            if (security.IsSSE())
            {
                // AllowMarketOrder is checked before IsSHKC, so an IsSHKC security that disallows
                // market orders still gets the limit-only case 4.
                if (!security.AllowMarketOrder())
                {//只支持订限价订单
                    updateUsingCombination(4);
                }
                else if (security.IsSHKC)
                {//科创板,支持盘后定价交易
                    updateUsingCombination(1);
                }
                else updateUsingCombination(0);
            }
            else if (security.IsSZSE)
            {
                // As on SSE, the market-order check comes before IsSZCY, so an IsSZCY security
                // without market orders gets case 5.
                if (!security.AllowMarketOrder())
                {//只支持订限价订单
                    updateUsingCombination(5);
                }
                else if (security.IsSZCY)
                {//创业板,支持盘后定价交易
                    updateUsingCombination(3);
                }
                else updateUsingCombination(2);
            }
            else if (security.IsBSE())
            {
                // BSE has no board split, only the market-order check between ids 6 and 7.
                if (!security.AllowMarketOrder())
                {//只支持订限价订单
                    updateUsingCombination(7);
                }
                else
                {//全部支持
                    updateUsingCombination(6);
                }
            }
            return hasUsingCombinationChanged;
        }

        /// <summary>
        /// A repeated id leaves UsingCombination untouched and clears the changed flag; only a new
        /// id refills it.
        /// </summary>
        private void updateUsingCombination(int id)
        {
            if (usingCombID == id)
            {
                hasUsingCombinationChanged = false;
                return;
            }
            usingCombID = id;
            hasUsingCombinationChanged = true;
            // Clearing first makes the new list replace the old one instead of being appended to
            // it; an id with no case below would leave UsingCombination empty.
            UsingCombination.Clear();
            // The ids come from UpdateSecurity: 0 to 3 for SSE and SZSE securities that allow
            // market orders, 4 and 5 for the SSE and SZSE limit-only cases, and 6 and 7 for BSE
            // with and without market orders.
            switch (id)
            {
                case 0: UsingCombination.AddRange(optCombSHComm); break;
                case 1: UsingCombination.AddRange(optCombSHKC); break;
                case 2: UsingCombination.AddRange(optCombSZComm); break;
                case 3: UsingCombination.AddRange(optCombSZCY); break;
                case 4: UsingCombination.AddRange(optCombSHBond); break;
                case 5: UsingCombination.AddRange(optCombSZBond); break;
                case 6: UsingCombination.AddRange(optCombBEComm); break;
                case 7: UsingCombination.AddRange(optCombBELimit); break;
            }
        }
    }

    /// <summary>
    /// One selectable order-type entry: a display name with the exchange, price type, time and
    /// volume conditions and lot type. needProtection is false for the LimitPrice and PHFixPrice
    /// entries in this file and true for the rest.
    /// </summary>
    public class CreditOrderPriceTypeCombination
    {
        public string SOPT_Name;
        public ToraExchangeType SOPT_ExchangeType;
        public MonitorPriceType SOPT_OrderPriceType;
        public ApiStockTimeConditionType SOPT_TimeConditionType;
        public ApiStockVolumeConditionType SOPT_VolumeConditionType;
        public bool needProtection;
        /// <summary>
        /// Defaults to round lot; in this file only the parameterized constructor changes it, since
        /// the object initializers never set it.
        /// </summary>
        public TTORATstpLotTypeType SOPT_LotType = TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot;

        /// <summary>
        /// Used by the object initializers; any field they do not set keeps its default, so
        /// needProtection stays false and the lot type stays round lot.
        /// </summary>
        public CreditOrderPriceTypeCombination()
        {
        }

        /// <summary>
        /// The lotTypeType argument is stored in SOPT_LotType, and the default for ndProtect is
        /// true while object initializers above leave needProtection false unless set.
        /// </summary>
        public CreditOrderPriceTypeCombination(string name, ToraExchangeType exchange, MonitorPriceType priceType, ApiStockTimeConditionType timeCondition, ApiStockVolumeConditionType volumeCondition, bool ndProtect = true, TTORATstpLotTypeType lotTypeType = TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot)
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
