/*
 * Builds fixed sets of order price-type combinations for each exchange board and exposes the set
 * that fits the current security. The constructor fills six private lists once. UpdateSecurity
 * sorts an instrument into one of those lists by exchange and board, then hands the list's index
 * to updateUsingCombination. That method refills UsingCombination only when the index differs from
 * the last one it saw. Callers should read UsingCombination after UpdateSecurity returns true.
 */
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Stock.Automatic
{
    public sealed class StockOrderPriceTypeHelper
    {
        /// <summary>
        /// The same list instance is kept for the object's lifetime and is cleared and refilled in
        /// place, so a held reference sees every switch. It stays empty until a security matches
        /// one of the three exchanges.
        /// </summary>
        public List<StockOrderPriceTypeCombination> UsingCombination { get; } = new List<StockOrderPriceTypeCombination>();

        /// <summary>
        /// Result of the most recent updateUsingCombination call. UpdateSecurity returns it as is,
        /// so it only means something right after a call that reached updateUsingCombination.
        /// </summary>
        private bool hasUsingCombinationChanged = false;

        /// <summary>
        /// Candidate lists selected by index in updateUsingCombination: 0 SH common, 1 SHKC, 2 SZ
        /// common, 3 SZCY, 4 SZHK, 5 BE common.
        /// </summary>
        private readonly List<StockOrderPriceTypeCombination> optCombSHComm;
        private readonly List<StockOrderPriceTypeCombination> optCombSHKC;
        private readonly List<StockOrderPriceTypeCombination> optCombSZComm;
        private readonly List<StockOrderPriceTypeCombination> optCombSZCY;
        private readonly List<StockOrderPriceTypeCombination> optCombSZHK;
        private readonly List<StockOrderPriceTypeCombination> optCombBEComm;

        /// <summary>
        /// -1 matches none of the indices 0 to 5, so the first recognised security always counts as
        /// a change and fills UsingCombination.
        /// </summary>
        private int usingCombID = -1;

        public StockOrderPriceTypeHelper()
        {
            // The lists must exist before GenOPTCombinations adds to them.
            optCombSHComm = new List<StockOrderPriceTypeCombination>();
            optCombSHKC = new List<StockOrderPriceTypeCombination>();
            optCombSZComm = new List<StockOrderPriceTypeCombination>();
            optCombSZCY = new List<StockOrderPriceTypeCombination>();
            optCombSZHK = new List<StockOrderPriceTypeCombination>();
            optCombBEComm = new List<StockOrderPriceTypeCombination>();

            GenOPTCombinations();
        }


        /// <summary>
        /// Each combination bundles a display name, exchange, price type, time condition and volume
        /// condition. Every entry here uses any-quantity volume.
        /// </summary>
        private void GenOPTCombinations()
        {
            // 上海市场
            StockOrderPriceTypeCombination combSHComm01 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.限价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            // Entries 02 and 03 share the five-level price type and differ only in time condition:
            // fill-all-immediately-or-cancel versus valid for the day.
            StockOrderPriceTypeCombination combSHComm02 = new StockOrderPriceTypeCombination("最优五档成交转撤销", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.最优五档, ApiStockTimeConditionType.立即全部成交否则撤销, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSHComm03 = new StockOrderPriceTypeCombination("最优五档成交转限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.最优五档, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);

            optCombSHComm.Add(combSHComm01);
            optCombSHComm.Add(combSHComm02);
            optCombSHComm.Add(combSHComm03);

            StockOrderPriceTypeCombination combSHKC01 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.本方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSHKC02 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.对手方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSHKC03 = new StockOrderPriceTypeCombination("盘后定价交易", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SSE, MonitorPriceType.盘后定价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);

            // AddRange copies references, so SHKC shares the three SH common objects and adds
            // three of its own, six entries in all. optCombSHComm must already be filled at this
            // point, or SHKC would miss them.
            optCombSHKC.AddRange(optCombSHComm);
            optCombSHKC.Add(combSHKC01);
            optCombSHKC.Add(combSHKC02);
            optCombSHKC.Add(combSHKC03);

            // 深圳市场
            StockOrderPriceTypeCombination combSZComm01 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.限价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSZComm02 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.本方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSZComm03 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.对手方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSZComm04 = new StockOrderPriceTypeCombination("最优五档成交转撤销", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.最优五档, ApiStockTimeConditionType.立即全部成交否则撤销, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSZComm05 = new StockOrderPriceTypeCombination("立即成交转撤销", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.立即成交, ApiStockTimeConditionType.立即全部成交否则撤销, ApiStockVolumeConditionType.任何数量);

            optCombSZComm.Add(combSZComm01);
            optCombSZComm.Add(combSZComm02);
            optCombSZComm.Add(combSZComm03);
            optCombSZComm.Add(combSZComm04);
            optCombSZComm.Add(combSZComm05);

            StockOrderPriceTypeCombination combSZCY01 = new StockOrderPriceTypeCombination("盘后定价交易", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.盘后定价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);

            // Same pattern as SHKC: the five SZ common entries plus one after-hours entry, six in
            // all.
            optCombSZCY.AddRange(optCombSZComm);
            optCombSZCY.Add(combSZCY01);

            // SZHK does not inherit the SZ common list. Its two entries both use the limit price
            // type and differ only in time condition.
            StockOrderPriceTypeCombination combSZHK01 = new StockOrderPriceTypeCombination("竞价限价盘", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.限价, ApiStockTimeConditionType.集合竞价有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combSZHK02 = new StockOrderPriceTypeCombination("增强限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_SZSE, MonitorPriceType.限价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);

            optCombSZHK.Add(combSZHK01);
            optCombSZHK.Add(combSZHK02);

            // 北交所
            StockOrderPriceTypeCombination combBEComm01 = new StockOrderPriceTypeCombination("限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_BSE, MonitorPriceType.限价, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combBEComm02 = new StockOrderPriceTypeCombination("本方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_BSE, MonitorPriceType.本方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combBEComm03 = new StockOrderPriceTypeCombination("对手方最优", TTORATstpExchangeIDType.TTORA_TSTP_EXD_BSE, MonitorPriceType.对手方最优, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combBEComm04 = new StockOrderPriceTypeCombination("最优五档成交转撤销", TTORATstpExchangeIDType.TTORA_TSTP_EXD_BSE, MonitorPriceType.最优五档, ApiStockTimeConditionType.立即全部成交否则撤销, ApiStockVolumeConditionType.任何数量);
            StockOrderPriceTypeCombination combBEComm05 = new StockOrderPriceTypeCombination("最优五档成交转限价", TTORATstpExchangeIDType.TTORA_TSTP_EXD_BSE, MonitorPriceType.最优五档, ApiStockTimeConditionType.当日有效, ApiStockVolumeConditionType.任何数量);

            optCombBEComm.Add(combBEComm01);
            optCombBEComm.Add(combBEComm02);
            optCombBEComm.Add(combBEComm03);
            optCombBEComm.Add(combBEComm04);
            optCombBEComm.Add(combBEComm05);
        }


        /// <summary>
        /// Check order decides overlaps. Within SZSE, IsSZCY is tested before IsSZHK, so a security
        /// flagged as both gets index 3. Example: an SZSE security that is neither CY nor HK gets
        /// index 2, and UsingCombination receives the five SZ common entries.
        /// </summary>
        public bool UpdateSecurity(AppInstrumentData security)
        {
            if (security.IsSSE())
            {
                if (security.IsSHKC)
                    updateUsingCombination(1);
                else
                    updateUsingCombination(0);
            }
            else if (security.IsSZSE)
            {
                if (security.IsSZCY)
                    updateUsingCombination(3);
                else if (security.IsSZHK)
                    updateUsingCombination(4);
                else
                    updateUsingCombination(2);
            }
            else if (security.IsBSE)
            {
                updateUsingCombination(5);
            }

            // If no branch matched, updateUsingCombination was never called and the previous flag
            // is returned unchanged. For example, a call that switched to index 0 returns true,
            // and a later unrecognised security also returns true while the list stays the same.
            return hasUsingCombinationChanged;
        }


        private void updateUsingCombination(int id)
        {
            // Same board as last time: the flag is reset and UsingCombination is left untouched,
            // so repeated calls for one board return false.
            if (usingCombID == id)
            {
                hasUsingCombinationChanged = false;
                return;
            }

            // The index is stored before the list is rebuilt, so the next call with the same id
            // takes the early return above.
            usingCombID = id;

            hasUsingCombinationChanged = true;
            // Clearing first keeps entries from the old board from piling up with the new ones.
            UsingCombination.Clear();

            switch (id)
            {
                case 0: UsingCombination.AddRange(optCombSHComm); break;
                case 1: UsingCombination.AddRange(optCombSHKC); break;
                case 2: UsingCombination.AddRange(optCombSZComm); break;
                case 3: UsingCombination.AddRange(optCombSZCY); break;
                case 4: UsingCombination.AddRange(optCombSZHK); break;
                case 5: UsingCombination.AddRange(optCombBEComm); break;
            }
        }
    }
}
