/*
 * Holds the client's in-memory session state: terminal accounts grouped by mobile number or NSight
 * id, the Skyway server address configuration, per-asset investor and login data, and trading fee
 * lists. The constructor reads the server configuration and locally saved accounts through
 * JsonHelper, sets Global.ClientName from the production address, and subscribes to account logout
 * notifications. Login code then merges server-returned or NSight accounts into the same account
 * map, and SaveLocalApiAccounts writes the current mobile number's accounts back to disk. Market
 * data front lists are reordered once per instance on first request to prefer the local internet
 * provider, and a logout resets the matching login data and fee lists.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Implements three Mvp interfaces on one object, so login, cache clearing and investor writes
    /// all read and change the same fields; no member of this class takes a lock.
    /// </summary>
    public class UserCache : Common.Mvp.IXtraLoginModel,
        Common.Mvp.ICacheClearer,
        Common.Mvp.IWriteInvestorModel
    {
        // 缓存器
        private readonly Dictionary<string, Dictionary<string, JallazoApiAccountData>> rltAccounts = new Dictionary<string, Dictionary<string, JallazoApiAccountData>>();
       
        // 格式为 MobileNo - (Account - Account对象)
        /// <summary>
        /// 缓存的终端账号
        /// </summary>
        public Dictionary<string, Dictionary<string, JallazoApiAccountData>> RltAccounts
        {
            // Returns the live map itself, not a copy, so callers see and can change the same
            // entries this class merges and saves. The outer key is a mobile number, or the NSight
            // account id for accounts built by NSightAccountToLocalAccount; the inner key is each
            // account's GetKey value.
            get { return rltAccounts; }
        }

        // 终端账号
        private NSightAccountData nSightAccount;

        // 服务器地址
        private SkywayServerAddressData swServerAddress;
        /// <summary>
        /// Replaced together by each OnLoadApiServer call.
        /// </summary>
        private APIServerAddressData ctpServerAddress;
        private APIServerAddressData toraServerAddress;
        private APIServerAddressData creditServerAddress;

        // UD个股细节
        private readonly Dictionary<string, JallazoApiUdSecurityData> dftUdSecurityMap;
        /// <summary>
        /// A ConcurrentDictionary, unlike the account map, so it allows concurrent reads and writes
        /// without outside locking; ClearCache empties it.
        /// </summary>
        private readonly ConcurrentDictionary<string, JallazoApiUdSecurityData> udSecurityMap;

        // 登录成功后的登录信息
        /// <summary>
        /// 牌照中心登录令牌
        /// </summary>
        public string JallazoToken { get; set; }

        /// <summary>
        /// 牌照中心用户ID
        /// </summary>
        public int JallazoUserId { get; set; }

        /// <summary>
        /// 股票投资者信息
        /// </summary>
        public AppStockInvestorData StockInvestorInfo { get; set; }
        /// <summary>
        /// Credit counterpart of StockInvestorInfo, reusing the stock investor type, set by
        /// WriteCreditInvestor.
        /// </summary>
        public AppStockInvestorData CreditInvestorInfo { get; set; }

        /// <summary>
        /// 期权投资者信息
        /// </summary>
        public AppOptionInvestorData OptionInvestorInfo { get; set; }

        /// <summary>
        /// 一体机资源的查询结果，由牌照中心返回
        /// </summary>
        public StandardAuthResponse StandardAuthData { get; set; }

        /// <summary>
        /// 股票账号的登录状态
        /// </summary>
        public AppAccLoginData StockAccLoginData { get; set; }
        /// <summary>
        /// Each of these is replaced by its Write...AccLoginData method, which raises the matching
        /// update event, and is reset to null when an account of that asset type logs out.
        /// </summary>
        public AppAccLoginData CreditAccLoginData { get; set; }
        public AppAccLoginData CtpAccLoginData { get; set; }
        public AppAccLoginData OptionAccLoginData { get; set; }

        /// <summary>
        /// 一体机行情中心缓存的行情服务器列表，在用户登录成功后赋值
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthStockMarket { get; set; }
        /// <summary>
        /// Credit, futures and options counterparts of StandardAuthStockMarket; this class only
        /// stores them.
        /// </summary>
        public StandardAuthResponse_MarketItem StandardAuthCreditMarket { get; set; }
        public StandardAuthResponse_MarketItem StandardAuthCtpMarket { get; set; }
        public StandardAuthResponse_MarketItem StandardAuthOptionMarket { get; set; }

        /// <summary>
        /// The list instances are readonly and shared: the WriteTradingFee family appends to them,
        /// the Get methods hand out these same instances, and a stock or credit logout empties them
        /// in place.
        /// </summary>
        public readonly List<AppToraTradingFeeData> ToraTradingFeeDatas;
        public readonly List<AppToraTradingFeeData> CreditTradingFeeDatas;

        /// <summary>
        /// Per-investor fee rows, filled and cleared alongside the fee lists above.
        /// </summary>
        public readonly List<AppToraInvestorTradingFeeData> ToraInvestorTradingFeeDatas;
        public readonly List<AppToraInvestorTradingFeeData> CreditInvestorTradingFeeDatas;

        // 新增事件
        public event EventHandler OnMobileRltAccountsUpdated;
        /// <summary>
        /// Each is raised with null EventArgs right after its login data is replaced, including
        /// when a logout sets it to null.
        /// </summary>
        public event EventHandler OnStockAccLoginDataUpdated;
        public event EventHandler OnCtpAccLoginDataUpdated;
         public event EventHandler OnCreditAccLoginDataUpdated;
        public event EventHandler OnOptionAccLoginDataUpdated;

        /// <summary>
        /// Order matters: the fee lists are allocated before the logout handler is attached, since
        /// Default_OnAccountLogouted clears them. Attaching the handler gives the publisher a
        /// delegate referencing this instance.
        /// </summary>
        public UserCache()
        {
            dftUdSecurityMap = new Dictionary<string, JallazoApiUdSecurityData>();
            udSecurityMap = new ConcurrentDictionary<string, JallazoApiUdSecurityData>();
            ToraTradingFeeDatas = new List<AppToraTradingFeeData>();
            CreditTradingFeeDatas = new List<AppToraTradingFeeData>();
            ToraInvestorTradingFeeDatas = new List<AppToraInvestorTradingFeeData>();
            CreditInvestorTradingFeeDatas = new List<AppToraInvestorTradingFeeData>();

            // 读取本地账号
            LoadLocalApiAccounts();
            Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Clears only the UD security details and the NSight account; accounts, login data,
        /// investor data and fee lists stay cached.
        /// </summary>
        public void ClearCache()
        {
            // 清理个股缓存
            udSecurityMap.Clear();
            nSightAccount = null;
        }

        // 载入服务器返回的终端账号
        public List<JallazoApiAccountData> OnLoadApiAccounts(string mobileNo, List<JallazoApiAccountData> accounts, NSightAccountData nsAccount)
        {
            // The login mobile number and NSight account are recorded before the empty check, so
            // they are set even when the call returns null for a null or empty list.
            // SaveLocalApiAccounts and SaveLocalApiAccount later use this mobile number as their
            // map key.
            Global.LoginedMobileNo = mobileNo;
            nSightAccount = nsAccount;

            if (accounts == null || accounts.Count <= 0) return null;

            // 缓存账号
            foreach (var account in accounts)
            {
                // Each account is filed under its own mobileNo, which may differ from the mobileNo
                // argument, and an existing entry with the same key is kept rather than replaced.
                // Example: if a locally loaded account under key K holds a saved password and the
                // server returns another account with key K, the local object stays in the map.
                Dictionary<string, JallazoApiAccountData> subRlts;
                if (!rltAccounts.TryGetValue(account.mobileNo, out subRlts))
                {
                    subRlts = new Dictionary<string, JallazoApiAccountData>();
                    subRlts.Add(account.GetKey(), account);
                    rltAccounts.Add(account.mobileNo, subRlts);
                }
                else
                {
                    JallazoApiAccountData orgAccount;
                    if (!subRlts.TryGetValue(account.GetKey(), out orgAccount))
                    {
                        subRlts.Add(account.GetKey(), account);
                    }
                }
            }

            // 返回当前的账户
            var rlts = new List<JallazoApiAccountData>();
            // The result covers every cached account for mobileNo, including those loaded from
            // local storage, not just those passed in; it is a new list, so changing it does not
            // change the cache.
            Dictionary<string, JallazoApiAccountData> dicts;
            if (rltAccounts.TryGetValue(mobileNo, out dicts))
            {
                rlts.AddRange(dicts.Values);
            }
            return rlts;
        }

        // 将牌照中心返回的终端账户转换为本地账户并缓存
        public void OnLoadNSightAccount(NSightAccountData account)
        {
            // The field is set first because NSightAccountToLocalAccount reads it rather than
            // taking a parameter.
            nSightAccount = account;
            NSightAccountToLocalAccount();
        }
        private void NSightAccountToLocalAccount()
        {
            // A null account leaves the map untouched and raises no event.
            if (nSightAccount == null) return;

            // These accounts are grouped under the NSight id instead of a mobile number; an
            // existing group is reused, so other accounts already in it survive.
            Dictionary<string, JallazoApiAccountData> subRlts;
            if (!rltAccounts.TryGetValue(nSightAccount.id, out subRlts))
            {
                subRlts = new Dictionary<string, JallazoApiAccountData>();
            }


            // 缓存账号
            // 账户1，期货账号
            var account1 = new JallazoApiAccountData(nSightAccount, AppAssetType.Future);
            // 账户2，股票账号
            var account2 = new JallazoApiAccountData(nSightAccount, AppAssetType.Stock);
            // 账户3，信用账户
            var account3 = new JallazoApiAccountData(nSightAccount, AppAssetType.Credit);
            // 账户4，期权账号
            var account4 = new JallazoApiAccountData(nSightAccount, AppAssetType.Option);
            // Indexer assignment overwrites any account with the same key, so repeated loads
            // replace the four NSight-derived entries instead of throwing on duplicate keys.
            subRlts[account1.GetKey()] = account1;
            subRlts[account2.GetKey()] = account2;
            subRlts[account3.GetKey()] = account3;
            subRlts[account4.GetKey()] = account4;
            // Adds a newly created group; for an existing one it reassigns the same dictionary.
            rltAccounts[nSightAccount.id] = subRlts;

            // Raised with null EventArgs only after all four accounts are in place.
            if (OnMobileRltAccountsUpdated != null)
            {
                OnMobileRltAccountsUpdated(this, null);
            }
        }

        // 载入本地缓存的账号
        public void LoadLocalApiAccounts()
        {
            //读取服务器列表
            swServerAddress = JsonHelper.LoadSkywayServer();
            // ClientName is set only when a production address is present; with no server file or
            // an empty address it keeps whatever value it already had. An address containing any
            // of the three fixed addresses selects the professional name, any other address the
            // ordinary one.
            if (swServerAddress != null && !string.IsNullOrEmpty(swServerAddress.SkPrdServerAddress))
            {

                //当服务器地址是专业版时，进入专业版；否则，是普通版
                if (swServerAddress.SkPrdServerAddress.Contains("203.0.113.1")||swServerAddress.SkPrdServerAddress.Contains("203.0.113.2")||
                    swServerAddress.SkPrdServerAddress.Contains("203.0.113.3"))
                {
                    Global.ClientName = "专业版";
                }

                else
                {
                    Global.ClientName = "普通版";
                }
            }
            //读取用户账号列表
            var ads = JsonHelper.LoadLocalApiAccounts();
            // Without a local accounts file the map keeps only what was already in it.
            if (ads == null) return;

            foreach (var ad in ads)
            {
                // Entries without a mobile number are skipped because mobileNo is the outer key.
                if (string.IsNullOrEmpty(ad.mobileNo)) continue;

                Dictionary<string, JallazoApiAccountData> rlts;
                if (!rltAccounts.TryGetValue(ad.mobileNo, out rlts))
                {
                    rlts = new Dictionary<string, JallazoApiAccountData>();
                }
                
                // Later entries with the same mobile number and key overwrite earlier ones, so
                // calling this again does not throw on duplicates.
                rlts[ad.GetKey()] = ad;
                rltAccounts[ad.mobileNo] = rlts;
            }
        }

        // 保存账号到本地
        public void SaveLocalApiAccounts(APIType apiType, bool savePass, object[] data,AppLoginEnvironment loginEnvironment)
        {
            // Nsight账户不用本地记录
            if (loginEnvironment != AppLoginEnvironment.EnterpriseProduction) return;
            
            // Only EnterpriseProduction logins reach this point. data is positional: for Portfolio
            // it holds stock account, stock password, credit account and credit password; for the
            // other types it holds account then password, and each cast expects a string at that
            // position.
            if (apiType == APIType.Portfolio)
            {
                var stockAccount = (string)data[0];
                var sPass = (string)data[1];
                var credit = (string)data[2];
                var dPass = (string)data[3];

                // The stock account is saved with the Tora suffix and brokerType, the credit
                // account with the non-Tora, non-option ones.
                SaveLocalApiAccount(stockAccount, sPass, savePass, true);
                SaveLocalApiAccount(credit, dPass, savePass, false);
            }
            
            if (apiType == APIType.Market)
            {
                var ctpAcct = (string)data[0];
                var pass = (string)data[1];

                // Futures accounts get the same suffix and brokerType as the credit account.
                SaveLocalApiAccount(ctpAcct, pass, savePass, false);
            }
            if (apiType == APIType.Other)
            {
                var toraAcct = (string)data[0];
                var pass = (string)data[1];

                // Other is saved like a Tora account.
                SaveLocalApiAccount(toraAcct, pass, savePass, true);
            }
            if (apiType == APIType.OOption)
            {
                var oToraAcct = (string)data[0];
                var pass = (string)data[1];

                // With isTora true, SaveLocalApiAccount does not read isOption, so this account
                // gets the same _4 key and brokerType 4 as a Tora account.
                SaveLocalApiAccount(oToraAcct, pass, savePass, true,true);
            }
            // All accounts cached for Global.LoginedMobileNo are written out, not only those saved
            // above; if no branch ran and the number has no entry, nothing is written. A null
            // LoginedMobileNo makes the dictionary lookup throw.
            Dictionary<string, JallazoApiAccountData> subRlts;
            if (rltAccounts.TryGetValue(Global.LoginedMobileNo, out subRlts))
                JsonHelper.SaveLocalApiAccounts(subRlts.Values.ToList());
        }
        /// <summary>
        /// Suffix and brokerType are chosen together: isTora gives _4 and 4, otherwise isOption
        /// gives _1 and 1, otherwise _2 and 2. Example: acct 12345 with both flags false yields key
        /// 12345_2 and brokerType 2.
        /// </summary>
        private void SaveLocalApiAccount(string acct, string pass, bool savePass, bool isTora, bool isOption=false)
        {
            var key = string.Empty;
            if (isTora)
            {
                key = acct + "_4";
            }
            else
            {
                if (isOption)
                    key = acct + "_1";
                else
                    key = acct + "_2";
            }

            Dictionary<string, JallazoApiAccountData> subRlts;
            if (rltAccounts.TryGetValue(Global.LoginedMobileNo, out subRlts))
            {
                // 如果已有账号则修改密码
                JallazoApiAccountData acctData;
                // An existing account only has its password updated; with savePass false the
                // stored password is cleared to an empty string.
                if (subRlts.TryGetValue(key, out acctData))
                {
                    acctData.accountPass = savePass ? pass : string.Empty;
                }
                else
                {
                    // 不存在则新增账号
                    acctData = new JallazoApiAccountData();
                    acctData.account = acct;
                    acctData.accountPass = savePass ? pass : string.Empty;

                    if (isTora)
                    {
                        acctData.brokerType = 4;
                    }
                    else
                    {
                        if(isOption)
                            acctData.brokerType = 1;
                        else
                            acctData.brokerType = 2;
                    }
                    // Every account created here gets the same fixed broker code and the current
                    // login mobile number.
                    acctData.brokerCode = "000002";
                    acctData.mobileNo = Global.LoginedMobileNo;

                    // Stored under the key built above, the same key this call looked up.
                    subRlts.Add(key, acctData);
                }
            }
            else
            {
                // First account for this mobile number: a new group is created and the account is
                // stored under its own GetKey value.
                subRlts = new Dictionary<string, JallazoApiAccountData>();
                var newAccount = new JallazoApiAccountData();
                newAccount.account = acct;
                newAccount.accountPass = savePass ? pass : string.Empty;
                if (isTora)
                {
                    newAccount.brokerType = 4;
                }
                else
                {
                    if (isOption)
                        newAccount.brokerType = 1;
                    else
                        newAccount.brokerType = 2;
                }
                newAccount.brokerCode = "000002";
                newAccount.mobileNo = Global.LoginedMobileNo;

                subRlts.Add(newAccount.GetKey(), newAccount);
                rltAccounts[Global.LoginedMobileNo] = subRlts;
            }
        }

        // 获取Skyway服务器地址
        public SkywayServerAddressData GetSkServer()
        {
            // Returns the object loaded at construction, or null if no server file was found.
            return swServerAddress;
        }

        //获取Skyway服务器地址列表
        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType,ApiLoginType pType)
        {
            // Each branch reads swServerAddress without a null check, so the server configuration
            // must have loaded. AllEnvironment builds a new list of the NSight entries followed by
            // the production ones; AddRange throws if either source list is null, and an unmatched
            // pType yields an empty list.
            if (lgType == AppLoginEnvironment.AllEnvironment)
            {
                //所有环境  
                var data=new List<SkywayServerAddressDataItem>();
                switch (pType)
                {
                    case ApiLoginType.Tora:
                        data.AddRange(swServerAddress.serverToraListNSight);
                        data.AddRange(swServerAddress.serverToraListProduction);
                        break;
                    case ApiLoginType.Credit:
                        data.AddRange(swServerAddress.serverCreditListNSight);
                        data.AddRange(swServerAddress.serverCreditListProduction);
                        break;
                    case ApiLoginType.Ctp:
                        data.AddRange(swServerAddress.serverFutureListNSight);
                        data.AddRange(swServerAddress.serverFutureListProduction);
                        break;
                    case ApiLoginType.OTora:
                        data.AddRange(swServerAddress.serverOptionListNSight);
                        data.AddRange(swServerAddress.serverOptionListProduction);
                        break;
                }
                return data;
            }
            // The single-environment cases return the configured list objects themselves, so
            // changes made by callers alter the cached configuration. An unknown environment or
            // login type returns null.
            switch (lgType)
            {
                
                case AppLoginEnvironment.NSightEnvironment:
                    switch (pType)
                    {
                        case ApiLoginType.Tora:
                            return swServerAddress.serverToraListNSight;
                        case ApiLoginType.Credit:
                            return swServerAddress.serverCreditListNSight;
                        case ApiLoginType.Ctp:
                            return swServerAddress.serverFutureListNSight;
                        case ApiLoginType.OTora:
                            return swServerAddress.serverOptionListNSight;
                        default:
                            break;
                    }
                    break;
                case AppLoginEnvironment.EnterpriseProduction:
                    switch (pType)
                    {
                        case ApiLoginType.Tora:
                            return swServerAddress.serverToraListProduction;
                        case ApiLoginType.Credit:
                            return swServerAddress.serverCreditListProduction;
                        case ApiLoginType.Ctp:
                            return swServerAddress.serverFutureListProduction;
                        case ApiLoginType.OTora:
                            return swServerAddress.serverOptionListProduction;
                        default:
                            break;
                    }
                    break;
                default:
                    return null;
            }
            return null;
        }
        /// <summary>
        /// Selects servers exactly like the two-argument overload; only the case order in the
        /// AllEnvironment switch differs, which does not change the result.
        /// </summary>
        public List<SkywayServerAddressDataItem> GetSkServerList(AppLoginEnvironment lgType, ApiLoginType pType,bool isProduction)
        {
            if (lgType == AppLoginEnvironment.AllEnvironment)
            {
                //所有环境  
                var data = new List<SkywayServerAddressDataItem>();
                switch (pType)
                {
                    case ApiLoginType.Tora:
                        data.AddRange(swServerAddress.serverToraListNSight);
                        data.AddRange(swServerAddress.serverToraListProduction);
                        break;
                    case ApiLoginType.Credit:
                        data.AddRange(swServerAddress.serverCreditListNSight);
                        data.AddRange(swServerAddress.serverCreditListProduction);
                        break;
                    case ApiLoginType.OTora:
                        data.AddRange(swServerAddress.serverOptionListNSight);
                        data.AddRange(swServerAddress.serverOptionListProduction);
                        break;
                    case ApiLoginType.Ctp:
                        data.AddRange(swServerAddress.serverFutureListNSight);
                        data.AddRange(swServerAddress.serverFutureListProduction);
                        break;
                }
                return data;
            }
            switch (lgType)
            {

                case AppLoginEnvironment.NSightEnvironment:
                    switch (pType)
                    {
                        case ApiLoginType.Tora:
                            return swServerAddress.serverToraListNSight;
                        case ApiLoginType.Credit:
                            return swServerAddress.serverCreditListNSight;
                        case ApiLoginType.Ctp:
                            return swServerAddress.serverFutureListNSight;
                        case ApiLoginType.OTora:
                            return swServerAddress.serverOptionListNSight;
                        default:
                            break;
                    }
                    break;
                case AppLoginEnvironment.EnterpriseProduction:
                    switch (pType)
                    {
                        case ApiLoginType.Tora:
                            return swServerAddress.serverToraListProduction;
                        case ApiLoginType.Credit:
                            return swServerAddress.serverCreditListProduction;
                        case ApiLoginType.Ctp:
                            return swServerAddress.serverFutureListProduction;
                        case ApiLoginType.OTora:
                            return swServerAddress.serverOptionListProduction;
                        default:
                            break;
                    }
                    break;
                default:
                    return null;
            }
            return null;
        }
        
        // 牌照中心返回的服务器地址
        public void OnLoadApiServer(APIServerAddressData ctpServer, APIServerAddressData toraServer, APIServerAddressData toraOptionServer)
        {
            // Each call replaces all three stored addresses, null values included.
            ctpServerAddress = ctpServer;
            toraServerAddress = toraServer;
            creditServerAddress = toraOptionServer;
        }

		//获取登录账户
        public List<JallazoApiAccountData> GetApiAccounts(string mobileNo)
        {
            // Returns null both for an empty mobile number and for one with no cached accounts;
            // otherwise a new list holding that number's accounts.
            if (string.IsNullOrEmpty(mobileNo)) return null;

            //账户信息全覆盖逻辑
            Dictionary<string, JallazoApiAccountData> rlts;
            if(rltAccounts.TryGetValue(mobileNo,out rlts))
            {
                return rlts.Values.ToList();
            }
            return null;
        }

        public List<SkywayServerAddressDataItem> GetToraMdServers()
        {
            if (swServerAddress != null)
            {
                // Only the production Tora market data list is offered; null when no server
                // configuration was loaded.
                return swServerAddress.serverToraMdListProduction;
            }

            return null;
        }

        /// <summary>
        /// Groupings of the raw front entries, built on the first GetStockMDFront or
        /// GetFutureMDFront call and null until then.
        /// </summary>
        private IEnumerable<IGrouping<string, string>> stockPrdMDFrontGroup;
        private IEnumerable<IGrouping<string, string>> futurePrdMDFrontGroup;

        /// <summary>
        /// Makes the reordering below run once per instance, so later calls return the already
        /// rewritten PrdMDFront.
        /// </summary>
        private bool firstLoadFutureMDFront = true;
        public MarketAddressItem GetFutureMDFront()
        {
            if (swServerAddress != null)
            {
                if (firstLoadFutureMDFront)
                {
                    // Cleared before processing, so an exception below is not retried on the next
                    // call.
                    firstLoadFutureMDFront = false;

                    // Groups by the text between the first and second '|', or "-1" for entries
                    // without one. The grouping is deferred LINQ over the array PrdMDFront holds
                    // at this moment; because PrdMDFront is replaced at the end, the stored
                    // grouping keeps enumerating the original entries with their suffixes.
                    futurePrdMDFrontGroup = swServerAddress.futureMd.PrdMDFront.GroupBy(x =>
                    {
                        if (x.Contains("|"))
                            return x.Split('|')[1];
                        else
                            return "-1";
                    });

                    //行情服务器处理
                    var curIP = PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider;
                    var newSrvs = new List<string>();
                    var orgNewSrvs = new List<string>();
                    var othSrvs = new List<string>();
                    // GroupBy yields groups in order of first appearance. The group whose key
                    // equals the local provider's ispCode goes first with one random member
                    // swapped into the lead position; all other groups follow unchanged. Example:
                    // [a|1, b|2, c|1] with ispCode 1 gives groups 1:[a,c] and 2:[b]; a random
                    // index of 1 swaps a and c, giving [c, a, b].
                    foreach (var group in futurePrdMDFrontGroup)
                    {
                        //匹配本机的运营商
                        if (curIP != null && group.Key == curIP.ispCode)
                        {
                            var srvs = group.ToArray();
                            if (srvs.Length > 1)
                            {
                                var rnd = new Random();
                                // Random.Next excludes its upper bound, so rndIndex is always a
                                // valid index; 0 leaves the group's order as it was.
                                var rndIndex = rnd.Next(0, srvs.Length);
                                if (rndIndex > 0)
                                {
                                    var orgSrv = srvs[0];
                                    srvs[0] = srvs[rndIndex];
                                    srvs[rndIndex] = orgSrv;
                                }
                            }

                            orgNewSrvs.AddRange(srvs);
                        }
                        else
                        {
                            othSrvs.AddRange(group.ToList());
                        }
                    }
                    newSrvs.AddRange(orgNewSrvs);
                    newSrvs.AddRange(othSrvs);
                    // Only the part before the first '|' survives, so the returned item holds
                    // plain addresses in the new order.
                    swServerAddress.futureMd.PrdMDFront = newSrvs.Select(x => x.Split('|')[0]).ToArray();
                }
                return swServerAddress.futureMd;
            }

            return null;
        }
        /// <summary>
        /// Returns null before the first GetFutureMDFront call; enumerating it re-runs the grouping
        /// over the original suffixed entries.
        /// </summary>
        public IEnumerable<IGrouping<string, string>> GetFuturePrdMDFrontGroup()
        {
            return futurePrdMDFrontGroup;
        }
        public string GetMOMStockMDFront()
        {
            if (swServerAddress != null)
            {
                return swServerAddress.momStockMd;
            }
            // An empty string, not null, when no configuration was loaded.
            return "";
        }

        private bool firstLoadStockMDFront = true;
        /// <summary>
        /// Applies the same once-only, provider-first reordering as GetFutureMDFront to the stock
        /// market data fronts, with its own flag and grouping field.
        /// </summary>
        public MarketAddressItem GetStockMDFront()
        {
            if (swServerAddress != null)
            {
                if (firstLoadStockMDFront)
                {
                    firstLoadStockMDFront = false;

                    stockPrdMDFrontGroup = swServerAddress.stockMd.PrdMDFront.GroupBy(x =>
                    {
                        if (x.Contains("|"))
                            return x.Split('|')[1];
                        else
                            return "-1";
                    });
                    
                    //行情服务器处理
                    var curIP = PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider;
                    var newSrvs = new List<string>();
                    var orgNewSrvs = new List<string>();
                    var othSrvs = new List<string>();
                    foreach(var group in stockPrdMDFrontGroup)
                    {
                        //匹配本机的运营商
                        if (curIP != null && group.Key == curIP.ispCode)
                        {
                            var srvs = group.ToArray();
                            if (srvs.Length > 1)
                            {
                                var rnd = new Random();
                                var rndIndex = rnd.Next(0, srvs.Length);
                                if (rndIndex > 0)
                                {
                                    var orgSrv = srvs[0];
                                    srvs[0] = srvs[rndIndex];
                                    srvs[rndIndex] = orgSrv;
                                }
                            }

                            orgNewSrvs.AddRange(srvs);
                        }
                        else
                        {
                            othSrvs.AddRange(group.ToList());
                        }
                    }
                    newSrvs.AddRange(orgNewSrvs);
                    newSrvs.AddRange(othSrvs);
                    swServerAddress.stockMd.PrdMDFront = newSrvs.Select(x => x.Split('|')[0]).ToArray();
                }
                return swServerAddress.stockMd;
            }

            return null;
        }
        public IEnumerable<IGrouping<string, string>> GetStockPrdMDFrontGroup()
        {
            return stockPrdMDFrontGroup;
        }

        /// <summary>
        /// Option fronts are returned as configured, without reordering.
        /// </summary>
        public MarketAddressItem GetOptionMDFront()
        {
            if (swServerAddress != null)
            {
                return swServerAddress.optionMd;
            }
            return null;
        }
        public NSightAccountData GetNSightAccount()
        {
            return nSightAccount;
        }

        /// <summary>
        /// Builds a new token object on each call from the current user id, token and
        /// Global.LoginedStockUserIdAll; an unset JallazoUserId becomes "0".
        /// </summary>
        public NSightUserTokenData GetNSightUserToken()
        {
            return new NSightUserTokenData(JallazoUserId.ToString(), JallazoToken, Global.LoginedStockUserIdAll);
        }

        /// <summary>
        /// Plain replacement with no event, unlike the login data writers below.
        /// </summary>
        public void WriteStockInvestor(AppStockInvestorData data)
        {
            StockInvestorInfo = data;
        }
        public void WriteCreditInvestor(AppStockInvestorData data)
        {
            CreditInvestorInfo = data;
        }
        public void WriteOptionInvestor(AppOptionInvestorData data)
        {
            OptionInvestorInfo = data;
        }
        /// <summary>
        /// Raises OnStockAccLoginDataUpdated after the write, also when data is null as on logout;
        /// the credit, futures and options writers follow the same pattern.
        /// </summary>
        public void WriteStockAccLoginData(AppAccLoginData data)
        {
            StockAccLoginData = data;

            if (OnStockAccLoginDataUpdated != null)
            {
                OnStockAccLoginDataUpdated(this, null);
            }
        }
        public void WriteCreditAccLoginData(AppAccLoginData data)
        {
            CreditAccLoginData = data;

            if (OnCreditAccLoginDataUpdated != null)
            {
                OnCreditAccLoginDataUpdated(this, null);
            }
        }
        public void WriteCtpAccLoginData(AppAccLoginData data)
        {
            CtpAccLoginData = data;

            if (OnCtpAccLoginDataUpdated != null)
            {
                OnCtpAccLoginDataUpdated(this, null);
            }
        }

        public void WriteOptionAccLoginData(AppAccLoginData data)
        {
            OptionAccLoginData = data;

            if (OnOptionAccLoginDataUpdated != null)
            {
                OnOptionAccLoginDataUpdated(this, null);
            }
        }

        /// <summary>
        /// Stock and credit logouts empty their fee lists in place before resetting login data, so
        /// subscribers to the update event already see empty fee lists; futures and options logouts
        /// only reset login data. Any other asset type changes nothing.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, Common.Mvp.AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                ToraTradingFeeDatas.Clear();
                ToraInvestorTradingFeeDatas.Clear();
                WriteStockAccLoginData(null);
                
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                CreditTradingFeeDatas.Clear();
                CreditInvestorTradingFeeDatas.Clear();
                WriteCreditAccLoginData(null);
            }
            else if (e.LogoutedAccountType == AppAssetType.Future)
            {
                WriteCtpAccLoginData(null);
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                WriteOptionAccLoginData(null);
            }
        }

        /// <summary>
        /// A null fee row is dropped; rows accumulate across calls until a stock logout clears the
        /// list.
        /// </summary>
        public void WriteTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            if (data != null)
            {
                ToraTradingFeeDatas.Add(data);
            }
        }
        /// <summary>
        /// Credit fee rows follow the same rules, cleared by a credit logout.
        /// </summary>
        public void WriteCreditTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            if (data != null)
            {
                CreditTradingFeeDatas.Add(data);
            }
        }
        /// <summary>
        /// Per-investor stock fee rows, with nulls dropped and the same lifetime as
        /// ToraTradingFeeDatas.
        /// </summary>
        public void WriteInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            if (data != null)
            {
                ToraInvestorTradingFeeDatas.Add(data);
            }
        }
        public void WriteCreditInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            if (data != null)
            {
                CreditInvestorTradingFeeDatas.Add(data);
            }
        }
        /// <summary>
        /// Returns the live list, not a copy, so later appends and logout clears show up through
        /// the caller's reference.
        /// </summary>
        public List<AppToraTradingFeeData> GetTradingFeeDatas()
        {
            return ToraTradingFeeDatas;
        }
        public List<AppToraTradingFeeData> GetCreditTradingFeeDatas()
        {
            return CreditTradingFeeDatas;
        }
        public List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas()
        {
            return ToraInvestorTradingFeeDatas;
        }
        public List<AppToraInvestorTradingFeeData> GetCreditInvestorTradingFeeDatas()
        {
            return CreditInvestorTradingFeeDatas;
        }
    }

}
