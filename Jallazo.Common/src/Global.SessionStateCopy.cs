/*
 * Holds process-wide session state as static members of Global. This covers the identities of the
 * logged-in mobile, stock, credit, option and future accounts, per-server login and initialization
 * flags, front and session identifiers, order-rate counters, lookup tables and two counters for
 * internal mark ids. Login checks such as StockLogined and HasLogin decide by whether the user-id
 * strings are non-empty, while the Td variants also require a current node from MtpNodeManger.Dft.
 * Most members are public mutable statics that any code may read or overwrite. Only the two
 * Next...Ref counters take a lock, and a few collections are concurrent types.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using System.Collections.Concurrent;
using Jallazo.Common4;

namespace Jallazo.Common
{
    public class Global
    {
        public static string LastZipUrl;

        /// <summary>
        /// 当前登录用户的手机号
        /// </summary>
        private static string loginedMobileNo = null;

        /// <summary>
        /// 当前登录用户的手机号(开放给外部调用)
        /// </summary>
        public static string LoginedMobileNo
        {
            get
            {
                return loginedMobileNo;
            }
            set
            {
                // The new value is stored before the event fires, so handlers that read
                // LoginedMobileNo see it. The event is raised on every assignment, even when the
                // value is unchanged or null. It passes a null sender and null EventArgs, so
                // handlers get nothing from their arguments.
                loginedMobileNo = value;
                OnLoginedMobileNoUpdated?.Invoke(null, null);
            }
        }
        /// <summary>
        /// A static event, so subscribers stay referenced for the life of the process unless they
        /// unsubscribe.
        /// </summary>
        public static event EventHandler OnLoginedMobileNoUpdated;


        /// <summary>
        /// SkywayLogined treats any non-empty value here as logged in.
        /// </summary>
        public static string SwUserID { get; set; } = null;

        /// <summary>
        /// Starts at -1 before any login; nothing in Global writes it afterwards.
        /// </summary>
        public static int LoginedUserId { get; set; } = -1;

        [Obsolete]
        public static string LoginedSwAccount { get; set; } = null;

        /// <summary>
        /// 证券账户交易用户(MT账户)
        /// </summary>
        public static string LoginedStockMtUser { get; set; } = null;

        /// <summary>
        /// 证券账户登录用户编号
        /// </summary>
        public static string LoginedStockUserId { get; set; } = null;

        /// <summary>
        /// 证券账户登录用户编号（去掉括号后的部分）
        /// </summary>
        public static string LoginedStockUserIdAll
        {
            get
            {
                // Returns null for a null or empty id, the part before the first '(' when there is
                // one, and the id unchanged otherwise. For "12345(abc)", Split('(') yields "12345"
                // and "abc", so "12345" is returned; for "(abc)" the result is an empty string.
                if (string.IsNullOrEmpty(LoginedStockUserId))
                    return null;
                if (LoginedStockUserId.Contains("("))
                    return LoginedStockUserId.Split('(')[0];
                return LoginedStockUserId;
            }
        }

        /// <summary>
        /// 交易用户与投资者账户不一致时为多客户
        /// </summary>
        public static bool MULTICLIENT
        {
            get
            {
                // A plain string comparison by value. Two nulls count as equal, so before login
                // the result is false. If only one side is set, say LoginedStockMtUser "A" and
                // LoginedStockInvestorID null, the result is true. Neither value is trimmed or
                // stripped of a bracketed suffix first.
                return LoginedStockMtUser != LoginedStockInvestorID;
            }
        }

        /// <summary>
        /// 证券账户编号
        /// </summary>
        public static string LoginedStockAccountId { get; set; } = null;

        /// <summary>
        /// 证券账户登录用户名称
        /// </summary>
        public static string LoginedStockUserName { get; set; } = null;

        /// <summary>
        /// 网段ID('1'办公网,'2'互联网,'3'营业部网)
        /// </summary>
        public static string LoginedServiceProvider { get; set; } = null;

        /// <summary>
        /// 期货账户登录用户编号
        /// </summary>
        public static string LoginedFutureUserId { get; set; } = null;

        /// <summary>
        /// 期货账户登录用户名称
        /// </summary>
        public static string LoginedFutureUserName { get; set; } = null;

        /// <summary>
        /// 期权账户登录用户编号
        /// </summary>
        public static string LoginedOptionUserId { get; set; } = null;

        /// <summary>
        /// 期权账户登录用户编号（去掉括号后的部分）
        /// </summary>
        public static string LoginedOptionUserIdAll
        {
            get
            {
                // Same bracket trimming as LoginedStockUserIdAll, applied to the option user id.
                if (string.IsNullOrEmpty(LoginedOptionUserId))
                    return null;
                if (LoginedOptionUserId.Contains("("))
                    return LoginedOptionUserId.Split('(')[0];
                return LoginedOptionUserId;
            }
        }

        /// <summary>
        /// 期权账户编号
        /// </summary>
        public static string LoginedOptionAccountId { get; set; } = null;

        /// <summary>
        /// 期权账户登录用户名称
        /// </summary>
        public static string LoginedOptionUserName { get; set; } = null;

        /// <summary>
        /// 登录Token
        /// </summary>
        public static string LoginedApiToken { get; set; } = null;

        /// <summary>
        /// 用户登录期货行情服务器是否成功
        /// </summary>
        public static bool ToraMdLogined { get; set; } = false;

        /// <summary>
        /// 用户登录CTP行情服务器是否成功
        /// </summary>
        public static bool CtpMdLogined { get; set; } = false;

        /// <summary>
        /// 用户登录CTP期货交易服务器是否成功
        /// </summary>
        public static bool CtpTdQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户期货交易登录成功后，交易数据初始化是否完毕
        /// </summary>
        public static bool ToraTdQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户期权交易登录成功后，交易数据初始化是否完毕
        /// </summary>
        public static bool ToraTdOptionQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户登录期货交易服务器是否成功
        /// </summary>
        public static bool SkFutureQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户登录股票交易服务器是否成功
        /// </summary>
        public static bool SkStockQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户登录股票交易服务器是否成功 V2Engine
        /// </summary>
        public static bool SkV2StockQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户登录股票交易服务器是否成功(个人账号)
        /// </summary>
        public static bool SkywayQryInitDone { get; set; } = false;

        /// <summary>
        /// 用户已经发送过 登录指令
        /// </summary>
        public static bool SkLoginSent { get; set; } = false;
        /// <summary>
        /// 标识QMT账号登录状态
        /// <para>TGWInstance2.0:标识证券登录结果返回</para>
        /// </summary>
        public static bool CQCStockLogind { get; set; } = false;
        /// <summary>
        /// TGWInstance2.0:标识证券信用账号登录结果返回
        /// </summary>
        public static bool CQCCreditLogind { get; set; } = false;
        /// <summary>
        /// TGWInstance2.0:标识证券期权账号登录结果返回
        /// </summary>
        public static bool CQCOptionLogind { get; set; } = false;

        /// <summary>
        /// COP客户端参数：BrokerID
        /// </summary>
        public static string HuaXinBrokerId { get; set; } = null;
        /// <summary>
        /// 是否开通沪或深账户
        /// </summary>
        public static AppAssetType CurAvailableStockAccount = AppAssetType.AssetType_None;

        #region 信用
        /// <summary>
        /// 信用账户登录用户编号
        /// </summary>
        public static string LoginedCreditUserId { get; set; } = null;

        /// <summary>
        /// 信用账户登录用户编号（去掉括号后的部分）
        /// </summary>
        public static string LoginedCreditUserIdAll
        {
            get
            {
                // Same bracket trimming as LoginedStockUserIdAll, applied to the credit user id.
                if (string.IsNullOrEmpty(LoginedCreditUserId))
                    return null;
                if (LoginedCreditUserId.Contains("("))
                    return LoginedCreditUserId.Split('(')[0];
                return LoginedCreditUserId;
            }
        }

        /// <summary>
        /// 信用账户编号
        /// </summary>
        public static string LoginedCreditAccountId { get; set; } = null;

        /// <summary>
        /// 信用账户登录用户名称
        /// </summary>
        public static string LoginedCreditUserName { get; set; } = null;
        #endregion

        /// <summary>
        /// 登录账户密码对应字典
        /// </summary>
        public static readonly Dictionary<string, string> LoginedAccountPwdDic = new Dictionary<string, string>();

        /// <summary>
        /// 用户期货交易登录成功后，交易数据初始化是否完毕
        /// </summary>
        public static bool CreditTdQryBaseDone { get; set; } = false;
        /// <summary>
        /// 用户登录信用交易服务器是否成功
        /// </summary>
        public static bool SkCreditQryBaseDone { get; set; } = false;
        /// <summary>
        /// 用户登录信用交易服务器是否成功 V2Engine
        /// </summary>
        public static bool SkV2CreditQryBaseDone { get; set; } = false;
        /// <summary>
        /// 期货交易前置系统编号，通过解析上次交易该值将过期
        /// </summary>
        public static string GFuture_FrontId { get; set; } = null;
        /// <summary>
        /// 期货登录会话编号，通过解析上次交易该值将过期
        /// </summary>
        public static string GFuture_SessionId { get; set; } = null;
        public static string GFuture_BrokerCode { get; set; } = null;

        /// <summary>
        /// 股票交易前置系统编号-使用Global.StockLoginedNodeID验证是否有效
        /// </summary>
        public static string GStock_FrontId { get; set; } = null;
        /// <summary>
        /// 股票登录会话编号
        /// </summary>
        public static string GStock_SessionId { get; set; } = null;


        /// <summary>
        /// 股票穿透式的BrokerCode
        /// </summary>
        public static string GStock_Sw_BrokerCode { get; set; } = null;


        //信用账户
        /// <summary>
        /// 信用账户交易前置系统编号-使用Global.StockLoginedNodeID验证是否有效
        /// </summary>
        public static string GCredit_FrontId { get; set; } = null;
        /// <summary>
        /// 信用账户登录会话编号
        /// </summary>
        public static string GCredit_SessionId { get; set; } = null;

        public static string GCredit_BrokerCode { get; set; } = null;


        //期权账户
        /// <summary>
        /// 期权账户交易前置系统编号-使用Global.StockLoginedNodeID验证是否有效
        /// </summary>
        public static string GOption_FrontId { get; set; } = null;

        public static string GOption_BrokerCode { get; set; } = null;
        /// <summary>
        /// 期权登录会话编号
        /// </summary>
        public static string GOption_SessionId { get; set; } = null;


        /// <summary>
        /// Starts as true, unlike the login and initialization flags above, which all start false.
        /// </summary>
        public static bool GNeedTryIPOData = true;

        /// <summary>
        /// 股票UFX报单频率（单位时间条数）
        /// </summary>
        public static int maxConderLimitTime = 0;
        /// <summary>
        /// 股票SK报单频率（单位时间条数）
        /// </summary>
        public static int maxSKConderLimitTime = 0;
        /// <summary>
        /// 股票SK快速报价频率（单位时间条数）
        /// </summary>
        public static int maxSKRapidConderLimitTime = 0;
        /// <summary>
        /// 股票UFX报单频率(剩余条数)
        /// </summary>
        public static int currnetConderLimitTime = 0;
        /// <summary>
        /// 股票SK报单频率(剩余条数)
        /// </summary>
        public static int currnetSKConderLimitTime = 0;
        /// <summary>
        /// 股票SK快速报价频率(剩余条数)
        /// </summary>
        public static int currnetSKRapidConderLimitTime = 0;
        /// <summary>
        /// 信用UFX报单频率
        /// </summary>
        public static int maxCreditConderLimitTime = 0;
        /// <summary>
        /// 信用SK报单频率
        /// </summary>
        public static int maxSKCreditConderLimitTime = 0;
        /// <summary>
        /// 信用SK快速报单频率
        /// </summary>
        public static int maxSKCreditRapidConderLimitTime = 0;
        /// <summary>
        /// 信用UFX报单频率(剩余条数)
        /// </summary>
        public static int currnetCreditConderLimitTime = 0;
        /// <summary>
        /// 信用SK报单频率(剩余条数)
        /// </summary>
        public static int currnetSKCreditConderLimitTime = 0;
        /// <summary>
        /// 信用SK快速报单频率(剩余条数)
        /// </summary>
        public static int currnetSKCreditRapidConderLimitTime = 0;
        /// <summary>
        /// 复合报单频率
        /// </summary>
        public static int maxCombCondLimitTime = 300;

        /// <summary>
        /// 登录股票账户的所属投资者账户
        /// </summary>
        public static string LoginedStockInvestorID { get; set; } = null;

        /// <summary>
        /// 登录期权账户的所属投资者账户
        /// </summary>
        public static string LoginedOptionInvestorID { get; set; } = null;

        /// <summary>
        /// 登录信用账户的所属投资者账户
        /// </summary>
        public static string LoginedCreditInvestorID { get; set; } = null;

        /// <summary>
        /// 登录期货账户的所属投资者账户
        /// </summary>
        public static string LoginedFutureInvestorID { get; set; } = null;

        /// <summary>
        /// 当前版本号
        /// </summary>
        public static string CurrentVersion { get; set; } = null;
        /// <summary>
        /// The stock and future market-data addresses start null; nothing in Global derives or
        /// checks them.
        /// </summary>
        public static string LoginedStockMdAddress { get; set; } = null;

        public static string LoginedFutureMdAddress { get; set; } = null;

        /// <summary>
        /// 最近导出证券的路径
        /// </summary>
        public static string LastExportFilePath { get; set; } = null;


        /// <summary>
        /// 当前登陆的结点ID
        /// </summary>
        public static string StockLoginedNodeID = null;
        /// <summary>
        /// Credit and option counterparts of StockLoginedNodeID; like it, they are plain fields
        /// that start null.
        /// </summary>
        public static string CreditLoginedNodeID = null;
        public static string OptionLoginedNodeID = null;

        /// <summary>
        /// 当前交易日
        /// </summary>
        public static string TradingDate { set; get; } = null;

        /// <summary>
        /// Starts with all four query flags false. ResetQryTodayOrderAndTradeFlag later swaps in a
        /// new object with the same values instead of clearing the fields. Code holding a reference
        /// to the old object therefore keeps seeing its old flags.
        /// </summary>
        public static QryTodayOrderAndTradeFlag StockTodayQryFlag = new QryTodayOrderAndTradeFlag()
        {
            order = false,
            trade = false,

            cqc_order = false,
            cqc_trade = false
        };
        /// <summary>
        /// Credit counterpart, reset by ResetCRTQryTodayOrderAndTradeFlag in the same
        /// replace-the-object way.
        /// </summary>
        public static QryTodayOrderAndTradeFlag CreditTodayQryFlag = new QryTodayOrderAndTradeFlag()
        {
            order = false,
            trade = false,

            cqc_order = false,
            cqc_trade = false
        };

        /// <summary>
        /// 今日新股股票（hasIPO: 从查询新股接口获取，getStructXinGuShenGou: 手工维护股票列表及手工申购的新股股票）
        /// </summary>
        public static Dictionary<string, TodayXinGuData> todayBSEXGList = new Dictionary<string, MetaData.TodayXinGuData>();
        /// <summary>
        /// Same key and value types as todayBSEXGList. Both are plain Dictionary instances, so keys
        /// are unique and an indexer read of a missing key throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, TodayXinGuData> todayFundXGList = new Dictionary<string, MetaData.TodayXinGuData>();

        /// <summary>
        /// 交易结录是否需要发送http
        /// </summary>
        public static bool StockSendTradeDataToHtml = true;
        /// <summary>
        /// Credit counterpart of StockSendTradeDataToHtml, also starting true.
        /// </summary>
        public static bool CreditSendTradeDataToHtml = true;


        /// <summary>
        /// The float literal 0.0f widens to the double 0.0, so the starting value is exactly zero.
        /// </summary>
        public static double MidPointRateHK = 0.0f;
        /// <summary>
        /// IsBigInvestor writes these three flags, one per asset type; all start false.
        /// </summary>
        public static bool IsAccountBigInvestor = false;
        public static bool IsCrtAccountBigInvestor = false;
        public static bool IsOptAccountBigInvestor = false;

        /// <summary>
        /// 从登录界面传过来的历史结点
        /// </summary>
        public static string loginStockHistoryNode = null;
        /// <summary>
        /// Credit counterpart of loginStockHistoryNode, starting null.
        /// </summary>
        public static string loginCreditkHistoryNode = null;

        /// <summary>
        /// Until assigned, this holds default(DateTime), which is DateTime.MinValue, because the
        /// auto-property has no initializer.
        /// </summary>
        public static DateTime AppInitTime { set; get; }
        public static string SkStockLoginTime { set; get; }
        public static string SkCreditLoginTime { set; get; }
        public static bool CurDateInfoQryVwLoaded = false;

        /// <summary>
        /// Starts at 2. It is a plain auto-property, so any assigned value takes effect without
        /// validation.
        /// </summary>
        public static int CurViewType { set; get; } = 2;
        public static string TradeDateFromMarket = null;
        public static string TradeTimeFromMarket = null;
        /// <summary>
        /// 用户市值子仓ViewID key
        /// </summary>
        public static string KeyOfMarketSubPosition = null;
        //是否制作批量上传参数
        public static bool CreateHLXPara = false;
        /// <summary>
        /// 第三方系统下单和询价回报查询参数
        /// </summary>
        public static List<AppQryExternalSystemParam> QryExternalSystemParams = new List<AppQryExternalSystemParam>();
        /// <summary>
        /// Inserts or updates by Func. List.Find returns the first entry with the same Func, and
        /// only its isNeedQry is overwritten; that entry keeps its other fields and the rest of
        /// param is discarded. When there is no match, param itself is appended. For example,
        /// adding Func X with isNeedQry false after an X with true leaves one X entry, now false.
        /// </summary>
        public static void AddQryExternalSystemParam(AppQryExternalSystemParam param)
        {
            var item = QryExternalSystemParams.Find(x => x.Func == param.Func);
            if (item != null)
                item.isNeedQry = param.isNeedQry;
            else
                QryExternalSystemParams.Add(param);
        }
        /// <summary>
        /// 股票、信用、期权 的 委托和成交是否已经发送过
        /// </summary>
        public static void ResetQryTodayOrderAndTradeFlag()
        {
            // Only StockTodayQryFlag is replaced here, with a new object rather than cleared
            // fields; credit flags are reset by ResetCRTQryTodayOrderAndTradeFlag.
            Global.StockTodayQryFlag = new QryTodayOrderAndTradeFlag()
            {
                order = false,
                trade = false,

                cqc_order = false,
                cqc_trade = false
            };
        }
        public static void ResetCRTQryTodayOrderAndTradeFlag()
        {
            // Same replace-the-object reset, applied to CreditTodayQryFlag.
            Global.CreditTodayQryFlag = new QryTodayOrderAndTradeFlag()
            {
                order = false,
                trade = false,

                cqc_order = false,
                cqc_trade = false
            };
        }

        /// <summary>
        /// 是否有任一账户已登录
        /// </summary>
        public static bool HasLogin()
        {
            // Stops at the first true check, in stock, credit, future, option order. It looks only
            // at the user-id strings, so a set id counts as logged in even when no trade node or
            // Sk flag is set.
            return StockLogined() || CreditLogined() || FutureLogined() || OptionLogined();
        }

        public static bool MobileLogined()
        {
            // Reads through the property, so no event is raised; an empty string counts the same
            // as null.
            return !string.IsNullOrEmpty(LoginedMobileNo);
        }

        public static bool FutureLogined()
        {
            return !string.IsNullOrEmpty(LoginedFutureUserId);
        }

        public static bool StockLogined()
        {
            return !string.IsNullOrEmpty(LoginedStockUserId);
        }

        public static bool StockTdLogined()
        {
            // Stricter than StockLogined, because both the user id and
            // MtpNodeManger.Dft.CurSTKNode must be present. An id that is set before a node is
            // chosen yields false.
            return !string.IsNullOrEmpty(LoginedStockUserId) && MtpNodeManger.Dft.CurSTKNode != null;
        }

        public static bool CreditLogined()
        {
            return !string.IsNullOrEmpty(LoginedCreditUserId);
        }

        public static bool CreditTdLogined()
        {
            // Same two-part test as StockTdLogined, using the credit node.
            return !string.IsNullOrEmpty(LoginedCreditUserId) && MtpNodeManger.Dft.CurCRTNode != null;
        }

        public static bool OptionLogined()
        {
            return !string.IsNullOrEmpty(LoginedOptionUserId);
        }

        public static bool OptionTdLogined()
        {
            // Same two-part test as StockTdLogined, using the option node.
            return !string.IsNullOrEmpty(LoginedOptionUserId) && MtpNodeManger.Dft.CurOPTNode != null;
        }

        public static bool SkFutureLogined()
        {
            // Each Sk...Logined method just returns its matching flag. Nothing in Global sets
            // these flags, so the results change only when other code assigns them.
            return SkFutureQryInitDone;
        }

        public static bool SkStockLogined()
        {
            return SkStockQryInitDone;
        }

        public static bool SkV2StockLogined()
        {
            return SkV2StockQryInitDone;
        }

        public static bool SkCreditLogined()
        {
            return SkCreditQryBaseDone;
        }

        public static bool SkV2CreditLogined()
        {
            return SkV2CreditQryBaseDone;
        }

        public static bool SkywayLogined()
        {
            // Depends only on SwUserID being non-empty and is independent of the Sk flags.
            return !string.IsNullOrEmpty(SwUserID);
        }

        /// <summary>
        /// 设置账户是否为大投资者
        /// </summary>
        public static void IsBigInvestor(string investorID, string nodeID, AppAssetType assetType, bool bSend)
        {
            // Stores the inverse of bSend: true marks the account as not a big investor and false
            // marks it as one. Only Stock, Credit and Option change a flag. Any other asset type,
            // such as AssetType_Future, leaves all three unchanged.
            if (assetType == AppAssetType.AssetType_Stock)
            {
                IsAccountBigInvestor = !bSend;
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                IsCrtAccountBigInvestor = !bSend;
            }
            else if (assetType == AppAssetType.AssetType_Option)
            {
                IsOptAccountBigInvestor = !bSend;
            }
        }

        /// <summary>
        /// 账户基金对冲费  1费用不对冲 2费用经打新股盈利对冲 3费用经分级费用对冲 4费用经打新股盈亏对冲  null信息未返回
        /// </summary>
        public static List<FundHedgeFeeData> AllFundHedgeFeeData = null;
        /// <summary>
        /// 是否已经登录Apex，来完成 权限查询
        /// </summary>
        public static bool LoginApexSys = false;
        /// <summary>
        /// 是否已经登录Apex_Md，来完成 外盘价格维护
        /// </summary>
        public static bool LoginApexMd = false;

        /// <summary>
        /// 慧赢股票交易服务器是否断开
        /// </summary>
        public static bool HlyOfflineStatus = false;
        /// <summary>
        /// Credit counterpart of HlyOfflineStatus, starting false.
        /// </summary>
        public static bool HlyCreidtOfflineStatus = false;
        /// <summary>
        /// 是否需要创建
        /// </summary>
        public static bool CRTIPO = false;
        /// <summary>
        /// Stock counterpart of CRTIPO, starting false.
        /// </summary>
        public static bool STKIPO = false;
        /// <summary>
        /// 股票账户是否单结点
        /// </summary>
        public static bool B_Stock_Single_Node = false;
        /// <summary>
        /// 信用账户是否单结点
        /// </summary>
        public static bool B_Credit_Single_Node = false;
        /// <summary>
        /// Maps six exchange codes to display names. The field is readonly, but the dictionary
        /// contents can still be changed. The default comparer is case-sensitive, so an indexer
        /// lookup of any other code, or of a known code in different letter case, throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, string> CtpExchangeIdDic = new Dictionary<string, string>
        {
            {"CFFEX","中金所"},
            {"SHFE","上期所"},
            {"DCE","大商所"},
            {"CZCE","郑商所"},
            {"INE","上期能源"},
            {"GFEX","广期所" }
        };
        /// <summary>
        /// Three plain counters starting at zero; nothing in Global updates or resets them.
        /// </summary>
        public static int UpNum = 0;
        public static int EqualNum = 0;
        public static int DownNum = 0;

        /// <summary>
        /// A plain Dictionary with a set of chars per string key. Adding the same char to a key's
        /// set twice keeps one copy.
        /// </summary>
        public static readonly Dictionary<string, HashSet<char>> SubscribeIOPVDic = new Dictionary<string, HashSet<char>>();
        /// <summary>
        /// ConcurrentBag accepts duplicates and has no remove-by-value, so the same string can
        /// appear more than once. StockUnSubMarketDatas, a HashSet, keeps each string once.
        /// </summary>
        public static readonly ConcurrentBag<string> StockSubMarketDatas = new ConcurrentBag<string>();
        public static readonly HashSet<string> StockUnSubMarketDatas = new HashSet<string>();
        /// <summary>
        /// A thread-safe int-to-string map, one of the few concurrent collections in Global.
        /// </summary>
        public static readonly ConcurrentDictionary<int, string> StUserDefineMsgMap = new ConcurrentDictionary<int, string>();

        /// <summary>
        /// AB版本中的进程类型：64位进程为"-A"，否则为"-B"
        /// </summary>
        public static string ProcessType
        {
            get
            {
                // Decided at run time: a 64-bit process yields "-A" and a 32-bit one yields "-B".
                return Environment.Is64BitProcess ? "-A" : "-B";
            }
        }

        /// <summary>
        /// A single lock object shared by both Next...Ref counters, so those two increments never
        /// run at the same time.
        /// </summary>
        private static object mlocker = new object();
        /// <summary>
        /// ABNode查找类型时有使用，请使用NextInnerMarkIdRef
        /// </summary>
        public static int InnerMarkId = 0;
        /// <summary>
        /// 信用账户ABNode查找类型时有使用，请使用NextInnerCreditMarkIdRef
        /// </summary>
        public static int InnerCreditMarkId = 0;
        public static int NextInnerMarkIdRef
        {
            get
            {
                lock (mlocker)
                {
                    // The pre-increment under the lock returns the new value, so starting from 0
                    // the first call gives 1, then 2. Writes straight to the public InnerMarkId
                    // field bypass the lock. Past int.MaxValue, unchecked arithmetic wraps the
                    // value to int.MinValue.
                    return ++InnerMarkId;
                }
            }
        }
        public static int NextInnerCreditMarkIdRef
        {
            get
            {
                // A separate counter from InnerMarkId, so stock and credit sequences can produce
                // the same numbers, but it shares the same lock.
                lock (mlocker)
                {
                    return ++InnerCreditMarkId;
                }
            }
        }

        /// <summary>
        /// 客户端名字，用于登录，可以根据这个名字判断当前客户端
        /// </summary>
        public static string ClientName { get; set; }

        /// <summary>
        /// 断线重连时的标记
        /// </summary>
        public static bool IsReconnecting { set; get; }
        /// <summary>
        /// 行情服或交易服务器断开
        /// </summary>
        public static bool IsToraTDDisConnect { set; get; }
        /// <summary>
        /// 信用行情服或交易服务器断开
        /// </summary>
        public static bool IsCreditTDDisConnect { set; get; }
        /// <summary>
        /// CTP期货交易服务器是否断开
        /// </summary>
        public static bool IsCtpTDDisconnect { set; get; }
        /// <summary>
        /// CTP期权交易服务器是否断开
        /// </summary>
        public static bool IsOptionTDDisconnect { set; get; }

    
        /// <summary>
        /// 是否重新登录
        /// </summary>
        public static bool StockIsReLoggingIn = false;
        /// <summary>
        /// Credit and option counterparts of StockIsReLoggingIn, all starting false.
        /// </summary>
        public static bool CreditIsReLoggingIn = false;
        public static bool OptionIsReLoggingIn = false;

        /// <summary>
        /// 用来标记当前进程号
        /// </summary>
        public static int CurrentProcessId { get; set; }

        /// <summary>
        /// 新条件单列表页面出现了，股票不再提示了
        /// </summary>
        public static bool StockNewConditionalOrderTipsDontShowAgain = false;
        /// <summary>
        /// 新条件单列表页面出现了，信用不再提示了
        /// </summary>
        public static bool CreditNewConditionalOrderTipsDontShowAgain = false;

        /// <summary>
        /// 股票登录Sky服务器的类型：0:主服务器,1:端口复用、HTTP(无需和券商协调端口),2:普通推送(使用旧端口).3:备用服务器,4:交流服务器
        /// </summary>
        public static int StServerLoginType = 2;

        /// <summary>
        /// 可用资金，部分券商连接时，CTP接口推送不了可用资金，所以由外部交易系统更新
        /// </summary>
        public static ConcurrentDictionary<string, double> AvailableMoney = new ConcurrentDictionary<string, double>();
    }
}
