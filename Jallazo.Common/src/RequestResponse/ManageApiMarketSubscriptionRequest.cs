/*
 * Market-data subscription request: futures codes go in a list, while stock, option and
 * unsubscribe codes are grouped in maps keyed by a char. The constructor allocates those four
 * collections empty and gives SubMinETFCalc a null-char and empty-string pair, so callers can fill
 * them without null checks. skSubStockMap, SubETFIOPV and subCQCETFCalc stay null until a caller
 * sets them.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    public class ManageApiMarketSubscriptionRequest : AppRequest
    {
        public ManageApiMarketSubscriptionRequest(AppWorkingFlowType wfType) :base(wfType)
        {
            this.SubFutureList = new List<string>();
            this.SubStockMap = new Dictionary<char, List<string>>();
            this.SubOptionMap = new Dictionary<char, List<string>>();
            this.UnSubStockMap = new Dictionary<char, List<string>>();
            this.SubMinETFCalc = new Tuple<char, string>('\0', string.Empty);
        }

        public List<string> SubFutureList
        {
            get;
            set;
        } 

        public Dictionary<char, List<string>> SubStockMap
        {
            get;
            set;
        }

        public Dictionary<char, List<string>> SubOptionMap
        {
            get;
            set;
        }

        // 取消订阅的证券代码列表
        public Dictionary<char, List<string>> UnSubStockMap
         {
             get;
             set;
         } 

        public List<Tuple<string, char>> skSubStockMap
        {
            get;
            set;
        }

        public Tuple<string, char> SubETFIOPV;

        public Tuple<char, string> SubMinETFCalc;

        public Dictionary<char, List<string>> subCQCETFCalc;
    }
}
