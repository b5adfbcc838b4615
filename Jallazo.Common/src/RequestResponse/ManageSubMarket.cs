/*
 * Market subscription request holding futures contracts in a list and stock contracts grouped by
 * an exchange key character.
 */
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSubMarket : AppRequest
    {
        /// <summary>
        /// Readonly makes only the reference fixed; callers still add contracts to the list.
        /// </summary>
        public readonly List<string> FutureSubInst;
        /// <summary>
        /// 需要订阅的合约，键值，股票交易所：('1','2','3')，用于定制化订阅
        /// </summary>
        public Dictionary<char, List<string>> StockSubInst;

        public ManageSubMarket(AppWorkingFlowType wfType)
            : base(wfType)
        {
            FutureSubInst = new List<string>();
            // Both collections start empty so callers can add to them at once.
            StockSubInst = new Dictionary<char, List<string>>();
        }
    }
}
