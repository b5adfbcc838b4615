/*
 * Holds stock API adapters keyed by name and returns them on request. Only an SK login creates an
 * adapter: it is stored under "StockMarket", then initialized and logged in, and the other login
 * types do nothing. A lookup with a null or empty name falls back to that same key.
 */
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.API {
    internal class MultiAdapterManager {
        private readonly Dictionary<string, StockApiAdapter> stockAdapters = null;

        public MultiAdapterManager() {
            stockAdapters = new Dictionary<string, StockApiAdapter>();
        }

        public void LoginApi(ApiLoginType apiType, APIServerAddressData server, string accountID, string passWord) {
            switch (apiType) {
                case ApiLoginType.TORA:
                    break;
                case ApiLoginType.SK:
                    StockApiAdapter sk = new StockApiAdapter(server, accountID, passWord);
                    // The adapter is stored before initialization and login, so it stays in the
                    // map even if either later call throws.
                    stockAdapters["StockMarket"] = sk;
                    sk.InitToraHandler();
                    sk.ToraLogin(server, accountID, passWord, true, "");
                    break;
                case ApiLoginType.YUANTA:
                    break;
                case ApiLoginType.FUTURE_LEVEL1:
                    break;
                case ApiLoginType.SME:
                    break;
                case ApiLoginType.SHCM:
                    break;
            }
        }

        public StockApiAdapter GetStockApiAdapterByServer(string serverName) {
            // Null or empty names map to the default key, so after an SK login
            // GetStockApiAdapterByServer("") returns that adapter.
            if (string.IsNullOrEmpty(serverName)) {
                serverName = "StockMarket";
            }

            StockApiAdapter sa;
            if (stockAdapters.TryGetValue(serverName, out sa))
                return sa;

            // An unknown name, or any lookup before an SK login, yields null.
            return null;
        }
    }
}
