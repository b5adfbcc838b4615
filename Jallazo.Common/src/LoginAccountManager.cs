/*
 * Holds the process-wide shareholder, trading-code and investor entries for every asset type and
 * node, plus the current investor of each type. The Set methods add an entry only when no stored
 * entry has the same ToString text. On a new entry they make its investor current through
 * SetCurrentInvestor, which mirrors the ID into Global and raises OnCurrentInvestorChanged. The
 * lookup methods in the other part of the class read the same list. RemoveAccount drops a whole
 * asset type and picks a new current investor from what remains.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common {
    public partial class LoginAccountManager {
        /// <summary>
        /// Single shared instance; the private constructor stops other instances being made.
        /// </summary>
        public static readonly LoginAccountManager Default = new LoginAccountManager();

        public string CurrentInvestorID = null;
        public string CurrentCreditInverstorId = null;
        public string CurrentFutureInvesotrID = null;
        public string CurrentOptionInvesotrID = null;

        public AppAssetType CurrentAccountAsset;

        public event EventHandler OnCurrentInvestorChanged;

        /// <summary>
        /// Shared store for every asset type. It is created once in the constructor and changed
        /// only by the Set methods and RemoveAccount.
        /// </summary>
        private readonly List<StockShareHolderItem> shareholders = null;
        private LoginAccountManager() {
            shareholders = new List<StockShareHolderItem>();
        }


        /// <summary>
        /// 设置证券股东
        /// </summary>
        /// <param name="investorID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="shareholderID"></param>
        /// <param name="nodeID"></param>
        public void SetStockShareholder(string investorID,char exchangeID,string shareholderID,AppAssetType assetType,string nodeID)
        {
            var item = new StockShareHolderItem
            {
                NodeID = nodeID,
                InvestorID = investorID,
                ExchangeID = exchangeID,
                ShareholderID = shareholderID,
                AssetType = assetType
            };

            // Duplicates are judged by the ToString text of the items, so a repeated report
            // neither adds a row nor raises the change event.
            if (shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
            {
                shareholders.Add(item);
                this.SetCurrentInvestor(investorID, assetType);
            }
            // Runs even for duplicates and records the first shareholder seen as the default in
            // private settings. The key is built from asset type, logged-in user, investor, node
            // and exchange. Any exception here is swallowed, so it cannot undo the entry added
            // above.
            try
            {
                string key = "";
                if (item.AssetType == AppAssetType.AssetType_Stock)
                {
                    key = Global.LoginedStockUserId;
                }
                else if (item.AssetType == AppAssetType.AssetType_Credit)
                {
                    key = Global.LoginedCreditUserId;
                }
                else if (item.AssetType == AppAssetType.AssetType_Option)
                {
                    key = Global.LoginedOptionUserId;
                }
                if (!string.IsNullOrEmpty(key))
                {
                    // For example, stock with user "U1", investor "I1", node "N1" and exchange
                    // char '1' gives "AssetType_Stock_U1_I1_N1_1".
                    string uniKey = $"{item.AssetType}_{key}_{item.InvestorID}_{item.NodeID}_{item.ExchangeID}";
                    // An existing key keeps its value, and the config is saved only when a new key
                    // is added.
                    if (!MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(uniKey))
                    {
                        MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict
                                      .Add(uniKey, item.ShareholderID);
                        MetaData.PrivateSettingConfigManager.SaveCfgToDrive();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like SetStockShareholder but sets no NodeID and writes nothing to private
        /// settings.
        /// </summary>
        public void SetOptionShareholder(string investorID, char exchangeID, string shareholderID, AppAssetType assetType)
        {
            var item = new StockShareHolderItem
            {
                InvestorID = investorID,
                ExchangeID = exchangeID,
                ShareholderID = shareholderID,
                AssetType = assetType
            };

            if (shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
            {
                shareholders.Add(item);
                this.SetCurrentInvestor(investorID, assetType);
            }
        }

        /// <summary>
        /// 设置期货交易代码
        /// </summary>
        /// <param name="investorID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="tradingCode"></param>
        public void SetFutureTradingCode(string investorID, string exchangeID, string tradingCode) {
            // Exchange names other than the seven listed stay EXD_None. The enum value is then
            // stored as a char in ExchangeID, and the trading code goes in ShareholderID.
            ToraExchangeType exchangeType = ToraExchangeType.EXD_None;
            if (exchangeID == "SHFE") {
                exchangeType = ToraExchangeType.EXD_SHFE;
            } else if (exchangeID == "CFFEX") {
                exchangeType = ToraExchangeType.EXD_CFFEX;
            } else if (exchangeID == "DCE") {
                exchangeType = ToraExchangeType.EXD_DCE;
            } else if (exchangeID == "CZCE") {
                exchangeType = ToraExchangeType.EXD_CZCE;
            } else if (exchangeID == "INE") {
                exchangeType = ToraExchangeType.EXD_INE;
            } else if (exchangeID == "SGE") {
                exchangeType = ToraExchangeType.EXD_SGE;
            } else if (exchangeID == "GFEX") {
                exchangeType = ToraExchangeType.EXD_GFEX;
            }

            var item = new StockShareHolderItem
            {
                InvestorID = investorID,
                ExchangeID = (char)exchangeType,
                ShareholderID = tradingCode,
                AssetType = AppAssetType.AssetType_Future
            };

            if (shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
            {
                shareholders.Add(item);
                this.SetCurrentInvestor(investorID, AppAssetType.AssetType_Future);
            }
        }

        /// <summary>
        /// Updates the current ID of the given type and its Global copy; any other type changes
        /// only CurrentAccountAsset. The event always fires, with null sender and arguments.
        /// </summary>
        public void SetCurrentInvestor(string investor, AppAssetType assetType) {
            if (assetType == AppAssetType.AssetType_Stock) {
                CurrentInvestorID = investor;
                Global.LoginedStockInvestorID = investor;
            } else if (assetType == AppAssetType.AssetType_Credit) {
                CurrentCreditInverstorId = investor;
                Global.LoginedCreditInvestorID = investor;
            } else if (assetType == AppAssetType.AssetType_Future) {
                CurrentFutureInvesotrID = investor;
                Global.LoginedFutureInvestorID = investor;
            } else if (assetType == AppAssetType.AssetType_Option) {
                CurrentOptionInvesotrID = investor;
                Global.LoginedOptionInvestorID = investor;
            }
            CurrentAccountAsset = assetType;
            OnCurrentInvestorChanged?.Invoke(null, null);
        }

        public void RemoveAccount(AppAssetType assetType) {
            // After removal, only CurrentInvestorID and CurrentAccountAsset are reset, both taken
            // from the first remaining entry whatever its type. The credit, future and option
            // current IDs and the Global copies are left as they were.
            shareholders.RemoveAll(x => x.AssetType == assetType);
            if (shareholders.Count > 0) {
                CurrentInvestorID = shareholders[0].InvestorID;
                CurrentAccountAsset = shareholders[0].AssetType;
            } else {
                CurrentInvestorID = "";
                CurrentAccountAsset = AppAssetType.AssetType_None;
            }

            OnCurrentInvestorChanged?.Invoke(null, null);
        }
    }
}
