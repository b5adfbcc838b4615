/*
 * Fronts the shared UserCache for login and account data. The constructor fetches it from
 * AppCacheFactory and forwards five of its EventHandler events, passing the cache's sender and
 * args through unchanged. Properties read and write the cache directly; the token and user-id
 * setters also copy the value into Global. Most methods are one-line calls into the cache.
 * GetCQCToraServer is the exception: it splits the configured CQC address on '|' and picks one
 * entry by the length of the account id. Dispose removes the five forwarders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// XTra 登录数据缓存
    /// </summary>
    public class XtraLoginModel : IXtraLoginModel, IDisposable
    {
        /// <summary>
        /// All login state lives in this cache. Besides this reference the model holds nothing, so
        /// two models built from the same factory instance share everything.
        /// </summary>
        private UserCache userCache;

        /// <summary>
        /// Raised only when UserCache raises its event of the same name. The sender and args are
        /// whatever the cache supplied.
        /// </summary>
        public event EventHandler OnMobileRltAccountsUpdated;

        #region  可维护数据
        public event EventHandler OnStockAccLoginDataUpdated;

        public event EventHandler OnCtpAccLoginDataUpdated;

        public event EventHandler OnCreditAccLoginDataUpdated;

        public event EventHandler OnOptionAccLoginDataUpdated;

        /// <summary>
        /// Jallazo服务器返回的登录令牌
        /// </summary>
        public string JallazoToken
        {
            get { return this.userCache.JallazoToken; }
            // Global is written before the cache, so both hold the same value after the setter
            // returns. The getter reads only the cache, so a value written to the cache by some
            // other path would leave Global.LoginedApiToken behind.
            set 
            {
                Global.LoginedApiToken = value; 
                this.userCache.JallazoToken = value; 
            }
        }
        /// <summary>
        /// Jallazo服务器返回的当前登录账户Id
        /// </summary>
        public int JallazoUserId
        {
            get { return this.userCache.JallazoUserId; }
            // Same pattern as the token: Global.LoginedUserId and the cache both receive the
            // value. Reads come from the cache alone.
            set
            {
                Global.LoginedUserId = value;
                this.userCache.JallazoUserId = value; 
            }
        }


        /// <summary>
        /// 股票账户数据
        /// </summary>
        public AppStockInvestorData StockInvestorInfo
        {
            // These account and auth properties store the reference in the cache and raise nothing
            // from this model. Whether anything is notified depends on UserCache's own setters.
            get { return this.userCache.StockInvestorInfo; }
            set { this.userCache.StockInvestorInfo = value; }
        }

        /// <summary>
        /// 信用账户数据
        /// </summary>
        public AppStockInvestorData CreditInvestorInfo
        {
            get { return this.userCache.CreditInvestorInfo; }
            set { this.userCache.CreditInvestorInfo = value; }
        }

        /// <summary>
        /// 期权账户数据
        /// </summary>
        public AppOptionInvestorData OptionInvestorInfo
        {
            get { return this.userCache.OptionInvestorInfo; }
            set { this.userCache.OptionInvestorInfo = value; }
        }
        

        /// <summary>
        /// 标准认证数据
        /// </summary>
        public StandardAuthResponse StandardAuthData
        {
            get { return this.userCache.StandardAuthData; }
            set { this.userCache.StandardAuthData = value; }
        }

        /// <summary>
        /// 标准认证股票行情数据
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthStockMarket
        {
            get { return this.userCache.StandardAuthStockMarket; }
            set { this.userCache.StandardAuthStockMarket = value; }
        }
        /// <summary>
        /// 标准认证信用行情数据
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthCreditMarket
        {
            get { return this.userCache.StandardAuthCreditMarket; }
            set { this.userCache.StandardAuthCreditMarket = value; }
        }
        /// <summary>
        /// 标准认证期货行情数据
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthCtpMarket
        {
            get { return this.userCache.StandardAuthCtpMarket; }
            set { this.userCache.StandardAuthCtpMarket = value; }
        }

        /// <summary>
        /// 标准认证期权行情数据
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthOptionMarket
        {
            get { return this.userCache.StandardAuthOptionMarket; }
            set { this.userCache.StandardAuthOptionMarket = value; }
        }

        /// <summary>
        /// Tora股票帐户登录数据
        /// </summary>
        public AppAccLoginData StockAccLoginData
        {
            // This setter raises nothing here. OnStockAccLoginDataUpdated reaches listeners only
            // when UserCache raises its own event, and the same holds for the credit, CTP and
            // option login data below.
            get { return this.userCache.StockAccLoginData; }
            set { this.userCache.StockAccLoginData = value; }
        }
        /// <summary>
        /// Tora信用帐户登录数据
        /// </summary>
        public AppAccLoginData CreditAccLoginData
        {
            get { return this.userCache.CreditAccLoginData; }
            set { this.userCache.CreditAccLoginData = value; }
        }
        /// <summary>
        /// Ctp期货账户登录数据
        /// </summary>
        public AppAccLoginData CtpAccLoginData
        {
            get { return this.userCache.CtpAccLoginData; }
            set { this.userCache.CtpAccLoginData = value; }
        }
        /// <summary>
        /// Tora期权账户登录数据
        /// </summary>
        public AppAccLoginData OptionAccLoginData
        {
            get { return this.userCache.OptionAccLoginData; }
            set { this.userCache.OptionAccLoginData = value; }
        }

        /// <summary>
        /// 可关联账户登录数据
        /// </summary>
        public Dictionary<string, Dictionary<string, JallazoApiAccountData>> RltAccounts
        {
            // Read-only on this model: callers cannot replace the dictionary here. It is the
            // object the cache returns, keyed by two string levels.
            get { return this.userCache.RltAccounts; }
        }

        #endregion
        public XtraLoginModel()
        {
            // The as cast gives null if "UserCache" resolves to another type or to nothing, and
            // the next line would then throw NullReferenceException.
            this.userCache = AppCacheFactory.GetCacheInstance("UserCache") as UserCache;
            this.userCache.OnMobileRltAccountsUpdated+=new EventHandler(UserCache_OnMobileRltAccountsUpdated);
            this.userCache.OnStockAccLoginDataUpdated+=new EventHandler(UserCache_OnStockAccLoginDataUpdated);
            this.userCache.OnCreditAccLoginDataUpdated += new EventHandler(UserCache_OnCreditAccLoginDataUpdated);
            this.userCache.OnCtpAccLoginDataUpdated+=new EventHandler(UserCache_OnCtpAccLoginDataUpdated);
            this.userCache.OnOptionAccLoginDataUpdated+=new EventHandler(UserCache_OnOptionAccLoginDataUpdated);
        }

        /// <summary>
        /// Listeners see the cache as sender, not this model. The field is read twice, once in the
        /// check and once in the call, and with no subscribers the event is dropped.
        /// </summary>
        void UserCache_OnOptionAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (this.OnOptionAccLoginDataUpdated != null)
                OnOptionAccLoginDataUpdated(sender, e);
        }

        void UserCache_OnCtpAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (this.OnCtpAccLoginDataUpdated != null)
                OnCtpAccLoginDataUpdated(sender, e);
        }

        void UserCache_OnCreditAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (this.OnCreditAccLoginDataUpdated != null)
                OnCreditAccLoginDataUpdated(sender, e);
        }

        void UserCache_OnStockAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (this.OnStockAccLoginDataUpdated != null)
                OnStockAccLoginDataUpdated(sender, e);
        }

        void UserCache_OnMobileRltAccountsUpdated(object sender, EventArgs e)
        {
            if (this.OnMobileRltAccountsUpdated != null)
                this.OnMobileRltAccountsUpdated(sender, e);
        }

        #region IXtraLoginModel成员
        /// <summary>
        /// 加载Jallazo API服务器返回数据
        /// </summary>
        /// <param name="mobileNo">手机号码</param>
        /// <param name="accounts">虚拟账户</param>
        /// <param name="nsAccount">NSight账户数据</param>
        /// <returns>Jallazo API账户虚拟账户列表</returns>
        public List<JallazoApiAccountData> OnLoadApiAccounts(string mobileNo, List<JallazoApiAccountData> accounts, NSightAccountData nsAccount)
        {
            // The returned list is whatever UserCache.OnLoadApiAccounts produces. This model keeps
            // no copy of it.
            return userCache.OnLoadApiAccounts(mobileNo, accounts, nsAccount);
        }
        /// <summary>
        /// 加载NSight账户数据
        /// </summary>
        /// <param name="account">NSight账户数据</param>
        public void OnLoadNSightAccount(NSightAccountData account)
        {
            userCache.OnLoadNSightAccount(account);
        }

        public void LoadLocalApiAccounts()
        {
            
        }
        /// <summary>
        /// 将账户登录数据保存到本地缓存
        /// </summary>
        /// <param name="apiType">Api类型</param>
        /// <param name="savePass">是否保存密码</param>
        /// <param name="data">账户数据</param>
        public void SaveLocalApiAccounts(APIType apiType, bool savePass, object[] data, AppLoginEnvironment loginEnvironment)
        {
            userCache.SaveLocalApiAccounts(apiType, savePass, data, loginEnvironment);
        }
        /// <summary>
        /// 获取Skyway服务ip地址、端口号
        /// </summary>
        /// <returns>SkywayServerAddressData</returns>
        public SkywayServerAddressData GetSkServer()
        {
            return this.userCache.GetSkServer();
        }
        /// <summary>
        /// The address list is looked up again on every call through GetSkServer rather than held
        /// here.
        /// </summary>
        public string GetCQCToraServer(string accountId, APIType apiType)
        {            
            string svrCqc = this.userCache.GetSkServer().SkCQCServerAddress;
           
            // Splitting a string without '|' yields a one-element array holding the whole string,
            // which is returned unchanged. Null accountId or apiType values therefore only matter
            // once the address has more than one part.
            string[] arrCQCSvr = svrCqc.Split('|');
            if (arrCQCSvr.Length == 1)
                return svrCqc;
            else
            {
                // Here the array has at least two entries, so index 1 exists. For the credit,
                // option and stock APIs a 12-character accountId picks the first entry and any
                // other length picks the second. For example, "A|B" with "123456789012" returns
                // "A", and with "12345678" returns "B". Entries after the second are ignored.
                switch (apiType)
                {
                    case APIType.CreditTraderApi:                        
                        return accountId.Length == 12 ? arrCQCSvr[0] : arrCQCSvr[1];                        
                    case APIType.OptionTraderApi:                        
                        return accountId.Length == 12 ? arrCQCSvr[0] : arrCQCSvr[1];                        
                    case APIType.StockTraderApi:                        
                        return accountId.Length == 12 ? arrCQCSvr[0] : arrCQCSvr[1];                        
                    default:
                        // For any other API type the raw string is returned, including the '|'
                        // separator.
                        return svrCqc;                        
                }
            }
            
        }
        /// <summary>
        /// 获取Skyway可选服务ip地址、端口号列表集合
        /// </summary>
        /// <returns>SkywayServerAddress列表列表</returns>
        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType, ApiLoginType pType)
        {
            return userCache.GetSkServerList(lgType, pType);
        }

        /// <summary>
        /// Same as the two-argument overload, but also passes isProduction on to the cache.
        /// </summary>
        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType, ApiLoginType pType, bool isProduction)
        {
            return userCache.GetSkServerList(lgType, pType,isProduction);
        }

        /// <summary>
        /// All three server addresses are handed to the cache in a single call.
        /// </summary>
        public void OnLoadApiServer(APIServerAddressData ctpServer, APIServerAddressData toraServer, APIServerAddressData creditServer)
        {
            userCache.OnLoadApiServer(ctpServer, toraServer, creditServer);
        }
        /// <summary>
        /// 根据登录手机获取本地记录登录账户
        /// </summary>
        /// <param name="mobileNo">登录手机号</param>
        /// <returns>登录账户列表</returns>
        public List<JallazoApiAccountData> GetApiAccounts(string mobileNo)
        {
            return this.userCache.GetApiAccounts(mobileNo);
        }

        public MarketAddressItem GetFutureMDFront()
        {
            return this.userCache.GetFutureMDFront();
        }

        /// <summary>
        /// The grouping is built by the cache. Each group is keyed by a string and holds strings.
        /// </summary>
        public IEnumerable<IGrouping<string, string>> GetFuturePrdMDFrontGroup()
        {
            return this.userCache.GetFuturePrdMDFrontGroup();
        }


        public MarketAddressItem GetStockMDFront()
        {
            return userCache.GetStockMDFront();
        }

        public string GetMOMStockMDFront()
        {
            return this.userCache.GetMOMStockMDFront();
        }

        public IEnumerable<IGrouping<string, string>> GetStockPrdMDFrontGroup()
        {
            return this.userCache.GetStockPrdMDFrontGroup();
        }

        public MarketAddressItem GetOptionMDFront()
        {
            return this.userCache.GetOptionMDFront();
        }

        public List<SkywayServerAddressDataItem> GetToraMdServers()
        {
            return this.userCache.GetToraMdServers();
        }
        #endregion

        #region IDisposable成员

        public void Dispose()
        {
            // These five removals mirror the five additions in the constructor. Because delegates
            // compare by target and method, the new EventHandler here matches the one added there.
            userCache.OnMobileRltAccountsUpdated -= new EventHandler(UserCache_OnMobileRltAccountsUpdated);
            userCache.OnStockAccLoginDataUpdated -= new EventHandler(UserCache_OnStockAccLoginDataUpdated);
            userCache.OnCreditAccLoginDataUpdated -= new EventHandler(UserCache_OnCreditAccLoginDataUpdated);
            userCache.OnCtpAccLoginDataUpdated -= new EventHandler(UserCache_OnCtpAccLoginDataUpdated);
            userCache.OnOptionAccLoginDataUpdated -= new EventHandler(UserCache_OnOptionAccLoginDataUpdated);
        }

        public NSightAccountData GetNSightAccount()
        {
            return userCache.GetNSightAccount();
        }

        public NSightUserTokenData GetNSightUserToken()
        {
            return userCache.GetNSightUserToken();
        }
        #endregion

        /// <summary>
        /// tora费率信息
        /// </summary>
        public List<AppToraTradingFeeData> GetTradingFeeDatas()
        {
            // Note the return types: GetTradingFeeDatas and GetCreditTradingFeeDatas return
            // AppToraTradingFeeData. The two investor methods below return
            // AppToraInvestorTradingFeeData, although the summaries read alike.
            return this.userCache.GetTradingFeeDatas();
        }
        /// <summary>
        /// tora信用费率信息
        /// </summary>
        public List<AppToraTradingFeeData> GetCreditTradingFeeDatas()
        {
            return this.userCache.GetCreditTradingFeeDatas();
        }

        /// <summary>
        /// tora费率信息
        /// </summary>
        public List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas()
        {
            // Investor-level counterpart of GetTradingFeeDatas. A separate cache call returns a
            // different element type.
            return this.userCache.GetInvestorTradingFeeDatas();
        }
        /// <summary>
        /// tora信用费率信息
        /// </summary>
        public List<AppToraInvestorTradingFeeData> GetCreditInvestorTradingFeeDatas()
        {
            return this.userCache.GetCreditInvestorTradingFeeDatas();
        }
    }
}
