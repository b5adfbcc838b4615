/*
 * Gives the login presenter one object for reading and writing the user cache's session, account,
 * authentication and server data, and relays the cache's five account-update events as its own.
 * The constructor resolves the cache by key and subscribes one handler per event, and Dispose
 * removes the same five. Nearly every member passes straight through to the cache. The exceptions
 * are the token and user id setters, which also write the Global login fields, and
 * GetCQCToraServer, which picks one address from a '|'-separated value.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache.Mvp
{
    public class XtraLoginModel : IXtraLoginModel, IDisposable
    {
        /// <summary>
        /// Resolved through AppCacheFactory by string key. If the type is wrong, the `as` cast
        /// returns null and the constructor's first subscription throws.
        /// </summary>
        UserCache userCache;

        public event EventHandler OnMobileRltAccountsUpdated;

        public event EventHandler OnStockAccLoginDataUpdated;

        public event EventHandler OnCtpAccLoginDataUpdated;

        public event EventHandler OnCreditAccLoginDataUpdated;

        public event EventHandler OnOptionAccLoginDataUpdated;

        public XtraLoginModel()
        {
            userCache = AppCacheFactory.GetCacheInstance("UserCache") as UserCache;
            // Five subscriptions follow, and each needs its matching removal in Dispose so the
            // cache stops holding and invoking this model after disposal.
            userCache.OnMobileRltAccountsUpdated += UserCache_OnMobileRltAccountsUpdated;
            userCache.OnStockAccLoginDataUpdated += UserCache_OnStockAccLoginDataUpdated;
            userCache.OnCreditAccLoginDataUpdated += UserCache_OnCreditAccLoginDataUpdated;
            userCache.OnCtpAccLoginDataUpdated += UserCache_OnCtpAccLoginDataUpdated;
            userCache.OnOptionAccLoginDataUpdated += UserCache_OnOptionAccLoginDataUpdated;
        }

        private void UserCache_OnOptionAccLoginDataUpdated(object sender, EventArgs e)
        {
            // These relays forward the cache's original sender and args unchanged, so subscribers
            // see the cache, not this model, as the source.
            OnOptionAccLoginDataUpdated?.Invoke(sender, e);
        }

        private void UserCache_OnCtpAccLoginDataUpdated(object sender, EventArgs e)
        {
            OnCtpAccLoginDataUpdated?.Invoke(sender, e);
        }

        private void UserCache_OnCreditAccLoginDataUpdated(object sender, EventArgs e)
        {
            OnCreditAccLoginDataUpdated?.Invoke(sender, e);
        }

        private void UserCache_OnStockAccLoginDataUpdated(object sender, EventArgs e)
        {
            OnStockAccLoginDataUpdated?.Invoke(sender, e);
        }

        private void UserCache_OnMobileRltAccountsUpdated(object sender, EventArgs e)
        {
            OnMobileRltAccountsUpdated?.Invoke(sender, e);
        }

        public string JallazoToken
        {
            get
            {
                return userCache.JallazoToken;
            }
            set
            {
                // Global is written before the cache, so both hold the same token once the setter
                // returns. Assigning userCache.JallazoToken directly would leave
                // Global.LoginedApiToken stale. The getter reads only the cache.
                Global.LoginedApiToken = value;
                userCache.JallazoToken = value;
            }
        }

        public int JallazoUserId
        {
            get
            {
                return userCache.JallazoUserId;
            }
            set
            {
                // This is the same dual write as the token setter: Global.LoginedUserId first,
                // then the cache. The getter reads the cache only.
                Global.LoginedUserId = value;
                userCache.JallazoUserId = value;
            }
        }

        /// <summary>
        /// From here on, setters write only to the cache. No Global field mirrors investor,
        /// authentication or account-login data.
        /// </summary>
        public AppStockInvestorData StockInvestorInfo
        {
            get
            {
                return userCache.StockInvestorInfo;
            }
            set
            {
                userCache.StockInvestorInfo = value;
            }
        }

        public AppStockInvestorData CreditInvestorInfo
        {
            get
            {
                return userCache.CreditInvestorInfo;
            }
            set
            {
                userCache.CreditInvestorInfo = value;
            }
        }

        public AppOptionInvestorData OptionInvestorInfo
        {
            get
            {
                return userCache.OptionInvestorInfo;
            }
            set
            {
                userCache.OptionInvestorInfo = value;
            }
        }

        public StandardAuthResponse StandardAuthData
        {
            get
            {
                return userCache.StandardAuthData;
            }
            set
            {
                userCache.StandardAuthData = value;
            }
        }

        public StandardAuthResponse_MarketItem StandardAuthStockMarket
        {
            get
            {
                return userCache.StandardAuthStockMarket;
            }
            set
            {
                userCache.StandardAuthStockMarket = value;
            }
        }

        public StandardAuthResponse_MarketItem StandardAuthCreditMarket
        {
            get
            {
                return userCache.StandardAuthCreditMarket;
            }
            set
            {
                userCache.StandardAuthCreditMarket = value;
            }
        }

        public StandardAuthResponse_MarketItem StandardAuthCtpMarket
        {
            get
            {
                return userCache.StandardAuthCtpMarket;
            }
            set
            {
                userCache.StandardAuthCtpMarket = value;
            }
        }

        public StandardAuthResponse_MarketItem StandardAuthOptionMarket
        {
            get
            {
                return userCache.StandardAuthOptionMarket;
            }
            set
            {
                userCache.StandardAuthOptionMarket = value;
            }
        }

        public AppAccLoginData StockAccLoginData
        {
            get
            {
                return userCache.StockAccLoginData;
            }
            set
            {
                userCache.StockAccLoginData = value;
            }
        }

        public AppAccLoginData CreditAccLoginData
        {
            get
            {
                return userCache.CreditAccLoginData;
            }
            set
            {
                userCache.CreditAccLoginData = value;
            }
        }


        public AppAccLoginData CtpAccLoginData
        {
            get
            {
                return userCache.CtpAccLoginData;
            }
            set
            {
                userCache.CtpAccLoginData = value;
            }
        }

        public AppAccLoginData OptionAccLoginData
        {
            get
            {
                return userCache.OptionAccLoginData;
            }
            set
            {
                userCache.OptionAccLoginData = value;
            }
        }

        /// <summary>
        /// 关联账户表
        /// Dictionary<string, Dictionary<string, JallazoApiAccountData>>
        /// para 1: string 用户手机号
        /// para 2: string mdType  ctp | tora | credit
        /// para 3: JallazoApiAccountData 单个API关联账户表信息
        /// </summary>
        public Dictionary<string, Dictionary<string, JallazoApiAccountData>> RltAccounts
        {
            get
            {
                return userCache.RltAccounts;
            }
        }

        /// <summary>
        /// Hands the mobile number, account list and NSight account to the cache and returns the
        /// list the cache produces.
        /// </summary>
        public List<JallazoApiAccountData> OnLoadApiAccounts(string mobileNo, List<JallazoApiAccountData> accounts,NSightAccountData nsAccount)
        {
            return userCache.OnLoadApiAccounts(mobileNo, accounts,nsAccount);
        }

        public void OnLoadNSightAccount(NSightAccountData account)
        {
            userCache.OnLoadNSightAccount(account);
        }

        public void LoadLocalApiAccounts()
        {
        }

        /// <summary>
        /// All four arguments, including savePass and the untyped data array, go to the cache
        /// unchanged. This layer never inspects data.
        /// </summary>
        public void SaveLocalApiAccounts(APIType apiType,bool savePass, object[] data, AppLoginEnvironment loginEnvironment)
        {
            userCache.SaveLocalApiAccounts(apiType, savePass, data, loginEnvironment);
        }

        public SkywayServerAddressData GetSkServer()
        {
            return userCache.GetSkServer();
        }

        /// <summary>
        /// 获取CQC
        /// 1 2 3 所有的情况都兼容
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="apiType"></param>
        /// <returns></returns>
        public string GetCQCToraServer(string accountId, APIType apiType)
        {
            // GetSkServer() must return a non-null object with a non-null SkCQCServerAddress,
            // because both are dereferenced without checks.
            var serters = userCache.GetSkServer().SkCQCServerAddress;
            var arr = serters.Split('|');
            // A value with no '|' is a single address used for every account and API type, so the
            // apiType switch is skipped.
            if (arr.Length == 1) return serters;
            // With two or more parts, the three CQC trade types choose by account id length.
            // Exactly 12 characters takes the first part, any other length takes the second, and
            // parts after the second are never returned. For example, "A|B" gives A for a
            // 12-character id and B for a 10-character one. accountId is dereferenced only on
            // these paths, so it must be non-null there.
            switch (apiType)
            {
                case APIType.CQC_TORA_TRADE:
                    return accountId.Length == 12 ? arr[0] : arr[1];
                case APIType.CQC_TORA_CREDIT_TRADE:
                    return accountId.Length == 12 ? arr[0] : arr[1];
                case APIType.CQC_TORA_OPTION_TRADE:
                    return accountId.Length == 12 ? arr[0] : arr[1];
                default:
                    // Any other API type gets the unsplit string, separators included.
                    return serters;
            }
        }

        /// <summary>
        /// Pass-through. The overload below adds isProduction and likewise forwards it unchanged.
        /// </summary>
        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType, ApiLoginType pType)
        {
            return userCache.GetSkServerList(lgType, pType);
        }

        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType, ApiLoginType pType, bool isProduction)
        {
            return userCache.GetSkServerList(lgType, pType, isProduction);
        }

        /// <summary>
        /// The three server records are handed to the cache as given, and none is checked for null
        /// here.
        /// </summary>
        public void OnLoadApiServer(APIServerAddressData ctpServer, APIServerAddressData toraServer, APIServerAddressData creditServer)
        {
            userCache.OnLoadApiServer(ctpServer, toraServer, creditServer);
        }

        public List<JallazoApiAccountData> GetApiAccounts(string mobileNo)
        {
            return userCache.GetApiAccounts(mobileNo);
        }

        /// <summary>
        /// The market-front getters below all delegate to the cache, with no selection logic at
        /// this layer.
        /// </summary>
        public MarketAddressItem GetFutureMDFront()
        {
            return userCache.GetFutureMDFront();
        }
        public IEnumerable<IGrouping<string, string>> GetFuturePrdMDFrontGroup()
        {
            return userCache.GetFuturePrdMDFrontGroup();
        }

        public MarketAddressItem GetStockMDFront()
        {
            return userCache.GetStockMDFront();
        }

        /// <summary>
        /// Returns a plain string, unlike GetStockMDFront, which returns a MarketAddressItem.
        /// </summary>
        public string GetMOMStockMDFront()
        {
            return userCache.GetMOMStockMDFront();
        }

        public IEnumerable<IGrouping<string, string>> GetStockPrdMDFrontGroup()
        {
            return userCache.GetStockPrdMDFrontGroup();
        }

        public MarketAddressItem GetOptionMDFront()
        {
            return userCache.GetOptionMDFront();
        }

        public List<SkywayServerAddressDataItem> GetToraMdServers()
        {
            return userCache.GetToraMdServers();
        }

        /// <summary>
        /// Detaches the five handlers added in the constructor. The model's own events keep their
        /// subscribers but stop firing, because the relays are reached only through cache events.
        /// </summary>
        public void Dispose()
        {
            userCache.OnMobileRltAccountsUpdated -= UserCache_OnMobileRltAccountsUpdated;
            userCache.OnStockAccLoginDataUpdated -= UserCache_OnStockAccLoginDataUpdated;
            userCache.OnCreditAccLoginDataUpdated -= UserCache_OnCreditAccLoginDataUpdated;
            userCache.OnCtpAccLoginDataUpdated -= UserCache_OnCtpAccLoginDataUpdated;
            userCache.OnOptionAccLoginDataUpdated -= UserCache_OnOptionAccLoginDataUpdated;
        }

        /// <summary>
        /// The NSight account and user token are returned exactly as the cache holds them.
        /// </summary>
        public NSightAccountData GetNSightAccount()
        {
            return userCache.GetNSightAccount();
        }

        public NSightUserTokenData GetNSightUserToken()
        {
            return userCache.GetNSightUserToken();
        }

        /// <summary>
        /// 获取审批状态的交易费率
        /// </summary>
        /// <returns></returns>
        public List<AppToraTradingFeeData> GetTradingFeeDatas()
        {
            // Stock and credit fee lists come from separate cache methods and are never combined
            // here.
            return userCache.GetTradingFeeDatas();
        }
        /// <summary>
        /// 信用
        /// </summary>
        /// <returns></returns>
        public List<AppToraTradingFeeData> GetCreditTradingFeeDatas()
        {
            return userCache.GetCreditTradingFeeDatas();
        }
        /// <summary>
        /// Investor-level fee data, typed AppToraInvestorTradingFeeData and separate from the
        /// general fee list above. The credit counterpart follows.
        /// </summary>
        public List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas()
        {
            return userCache.GetInvestorTradingFeeDatas();
        }
        /// <summary>
        /// 信用
        /// </summary>
        /// <returns></returns>
        public List<AppToraInvestorTradingFeeData> GetCreditInvestorTradingFeeDatas()
        {
            return userCache.GetCreditInvestorTradingFeeDatas();
        }
    }
}
