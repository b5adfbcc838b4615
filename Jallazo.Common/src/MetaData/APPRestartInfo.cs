/*
 * Plain settings holder with no logic: a login environment, one flag, and for each of the stock,
 * credit and option accounts a user ID, a password string and a list of selected market nodes.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class APPRestartInfo
    {

        public AppLoginEnvironment CurLoginEnvironment { get; set; }


        public bool IsLoginNSightMD { get; set; } = false;
        public string StockUserID { get; set; }
        public string CreditUserID { get; set; }

        public string OptionUserID { get; set; }

        public string StockPass { get; set; }

        public string CreditPass { get; set; }
        public string OptionPass { get; set; }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> StockNodes { get; set; }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> CreditNodes { get; set; }

        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> OptionNodes { get; set; }
    }
}
