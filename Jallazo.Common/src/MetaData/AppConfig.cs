/*
 * Holds one process-wide set of string settings in a single mutable object: service and page
 * addresses, trading-session times, index lists and a few other values. A static Instance starts
 * out empty. A second AppConfig is filled separately, for example from appConfig.json, and passed
 * to Init, which assigns its values onto this object property by property. Callers then read the
 * values from Instance. Every member is a plain string auto-property with no logic, so the class
 * does no parsing, validation or defaulting, and any null or malformed text in the source object
 * reaches readers unchanged.
 */
using Newtonsoft.Json;

namespace Jallazo.Common.MetaData
{
  /// <summary>
  /// appConfig.json
  /// </summary>
  public class AppConfig
  {

    /// <summary>
    /// Created when the type is first used, with every property null. The reference itself can
    /// never be replaced, so values reach it only through Init or the individual setters. A read
    /// made before Init has run gets null rather than an error, so a caller that reads too early
    /// fails later, wherever the null is used.
    /// </summary>
    public static readonly AppConfig Instance = new AppConfig();
    /// <summary>
    /// Public and parameterless so that a separate instance can be built and filled, then handed to
    /// Instance.Init. Constructing one has no effect on Instance, and a new instance starts with
    /// every property null.
    /// </summary>
    public AppConfig()
    {
      //pass
    }

    #region 股票时段


    /// <summary>
    /// The four session-boundary values are kept as raw text. This class neither parses them nor
    /// checks that the morning open is before the morning close or that the morning session ends
    /// before the afternoon one starts. Any such check has to be made where the values are read.
    /// </summary>
    public string S04_StockTradeTime_Am_Open { get; set; }
    public string S04_StockTradeTime_Am_Close { get; set; }
    public string S04_StockTradeTime_Pm_Open { get; set; }
    public string S04_StockTradeTime_Pm_Close { get; set; }

    #endregion

    /// <summary>
    /// zz_ 0108
    /// </summary>
    public string Jallazo_ServiceContract_Caption { get; set; }
    /// <summary>
    /// Each caption and its address are separate properties and Init copies them independently. If
    /// the source sets only one of a pair, the other ends up null on Instance, and nothing here
    /// notices the mismatch.
    /// </summary>
    public string Jallazo_ServiceContract_Url { get; set; }
    public string Jallazo_ServicehlxContract_Url { get; set; }
    public string Jallazo_PrivatePolicy_Caption { get; set; }
    public string Jallazo_PrivatePolicy_Url { get; set; }
    /// <summary>
    /// The five portfolio entries are plain strings. Nothing in this class ties a request method or
    /// a payload format to them; the class only stores and copies the text.
    /// </summary>
    public string Jallazo_UdPortfolio_Load_get { get; set; }
    public string Jallazo_UdPortfolio_Save_post { get; set; }
    public string Jallazo_UdPortfolio_Add_post { get; set; }
    public string Jallazo_UdPortfolio_RmvAll_post { get; set; }
    public string Jallazo_UdPortfolio_Rmv_post { get; set; }

    /// <summary>
    /// This value is copied in the first group of Init, together with the service-contract,
    /// portfolio and mobile-login entries.
    /// </summary>
    public string Jallazo_NSight_OpenAccount { get; set; }
    /// <summary>
    /// zz_ 0189
    /// 手机验证码登陆
    /// </summary>
    public string Jallazo_MobileLogin_Url { get; set; }

    #region KChart

    /// <summary>
    /// Only these two news entries of the KChart region are copied near the top of Init. The rest
    /// of the region is copied in Init's own KChart block. The split makes no difference, because
    /// each assignment is independent of the others.
    /// </summary>
    public string KChart_MarketNewsUrl1 { get; set; }
    public string KChart_MarketNewsUrl2 { get; set; }
    
    /// <summary>
    /// From here to the end of the region, each entry has exactly one matching line in Init's
    /// KChart block. A new KChart property needs a line there too, or Instance keeps null for it.
    /// </summary>
    public string KChart_ServerPathUrl { get; set; }
    public string KChart_Top10Url { get; set; }
    public string KChart_NewsUrl { get; set; }
    public string KChart_HaBo_ListUrl { get; set; }
    public string KChart_HaBo_DetailUrl { get; set; }
    public string KChart_UpDownCountUrl { get; set; }
    public string KChart_FundsFlowDayUrl { get; set; }
    public string KChart_FundsFlowMinUrl { get; set; }
    public string KChart_SectorListUrl { get; set; }
    public string KChart_F10StockSummaryUrl { get; set; }
    public string KChart_F10FinanceUrl { get; set; }
    public string KChart_F10ProfitShareHolderUrl { get; set; }
    public string KChart_F10ProfitCirculateShareHolderUrl { get; set; }
    public string KChart_PositionUrl { get; set; }
    public string KChart_WareHouseUrl { get; set; }
    public string KChart_F10FuturesUrl { get; set; }
    public string KChart_UpDownCountUrl2 { get; set; }
    public string KChart_NewsCenterProfileUrl { get; set; }

    /// <summary>
    /// Stored as plain text like the other KChart entries. Nothing here checks that they are
    /// well-formed addresses or that they are not empty.
    /// </summary>
    public string KChart_StockQuotes { get; set; }
    public string KChart_UserPortfilio { get; set; }

    public string KChart_ApiStockSectorMembersList { get; set; }
    public string KChart_ApiStockSectorTop { get; set; }
    public string KChart_ApiStockSectorQuotation { get; set; }
    public string KChart_GoldF10Url { get; set; }
    public string KChart_AssetAnalysisUrl { get; set; }

    public string KChart_MdSort { get; set; }
    public string KChart_EventList { get; set; }
    public string KChart_EventNewsDetail { get; set; }
    public string KChart_News { get; set; }
    public string KChart_BXDaily { get; set; }
    public string KChart_NewsPage { get; set; }

    /// <summary>
    /// These numbered entries are copied one for one in Init, with nothing that relates them to
    /// each other. Each can be set or left null on its own.
    /// </summary>
    public string KChart_Url34 { get; set; }
    public string KChart_Url36 { get; set; }
    public string KChart_Url37 { get; set; }
    public string KChart_Url38 { get; set; }
    #endregion

    /// <summary>
    /// zz_ 0176
    /// 行情下载dll存放路径
    /// </summary>
    public string DownloadDll_ServerPath { get; set; }

    /// <summary>
    /// zz_ 理财 0177
    /// 质押式回购债券行情
    /// </summary>
    public string RepurchaseBondServer { get; set; }
    /// <summary>
    /// 新股申购-今日申购/缴款
    /// </summary>
    public string XinGu_Today { get; set; }
    /// <summary>
    /// 新股申购-未来申购
    /// </summary>
    public string XinGu_Future { get; set; }
    /// <summary>
    /// 新股申购-未上市
    /// </summary>
    public string XinGu_UnListed { get; set; }
    /// <summary>
    /// 新股申购-已上市
    /// </summary>
    public string XinGu_Listed { get; set; }
    /// <summary>
    /// 新债申购-今日申购/缴款
    /// </summary>
    public string XinZhai_Today { get; set; }
    /// <summary>
    /// 新债申购-未来申购
    /// </summary>
    public string XinZhai_Future { get; set; }
    /// <summary>
    /// 新债申购-未上市
    /// </summary>
    public string XinZhai_UnListed { get; set; }
    /// <summary>
    /// 新债申购-已上市
    /// </summary>
    public string XinZhai_Listed { get; set; }

    // zz_ 0209
    public string Jallazo_MemberFront_Future { get; set; }
    public string Jallazo_MemberFront_Stock { get; set; }
    public string Jallazo_MemberFront_Credit { get; set; }

    // zz_ 0238
    public string Market_HomeView_IndexIdArray { get; set; }
    /// <summary>
    /// Despite their names, each Id and Name entry is a single string, not a collection. This class
    /// neither splits them nor checks that the Id string and the Name string of the same view
    /// describe the same number of items.
    /// </summary>
    public string Market_HomeView_IndexNameArray { get; set; }
    public string Market_OptionView_IndexIdArray { get; set; }
    public string Market_OptionView_IndexNameArray { get; set; }
    public string Market_UserDefault_IndexIdArray { get; set; }
    public string Market_UserDefault_IndexNameArray { get; set; }

    /// <summary>
    /// zz_ 0263 2016-09-19
    /// </summary>
    public string Jallazo_Stock_LastDayCapital_Url { get; set; }

    #region 互联存管

    /// <summary>
    /// zz_ 0261 2016-09-18
    /// 互联存管：无中心
    /// 
    /// 1卖2买3合约4期权行权指令5期权弃权指令6申请签约其他银行
    /// 申请签约
    /// 申请解约授权登记
    /// 取消申请签约其他银行
    /// </summary>
    public string HLX_Sign_Url { get; set; }

    /// <summary>
    /// zz_ 0261 2016-09-20
    /// 互联存管：解约
    /// </summary>
    public string HLX_USign_Url { get; set; }

    /// <summary>
    /// zz_ 0261 2016-09-23
    /// 互联存管：签约状态检查
    /// </summary>
    public string HLX_StatusCheck_Url { get; set; }

    /// <summary>
    /// zz_ 互联存管签约业务
    /// "不解锁";
    /// "股转解锁";
    /// "T0解锁";
    /// "刷卡通授权";
    /// "签约其他银行";
    /// "签约理财产品";
    /// "可转债签约";
    /// "场内(ETF)基金申赎签约"
    /// </summary>
    public string HLX_ContentTypeArray { get; set; }

    #endregion

    #region T0、涨停板

    /// <summary>
    /// zz_ 0262 2016-09-19
    /// T0锁定数返回
    /// </summary>
    public string ToadyZTBGet_Url { get; set; }

    /// <summary>
    /// zz_ 0262 2016-09-19
    /// T0-1锁定数返回
    /// </summary>
    public string LXZTBGet_Url { get; set; }

    /// <summary>
    /// zz_ 0264 2016-09-21
    /// T0当日代替补金额（今天）
    /// </summary>
    public string ToadyDTBGet_Url { get; set; }

    /// <summary>
    /// zz_ 0264 2016-09-21
    /// T0当日代替补金额（前天）
    /// </summary>
    public string LXDTBGet_Url { get; set; }

    /// <summary>
    /// zz_ 0264 2016-09-21
    /// 获取互联网公告离线信息
    /// </summary>
    public string HLX_Offline_Url { get; set; }
    #endregion

    #region 股转钱包-委托交易-股转货架-预约交易

    /// <summary>
    /// zz_ 0272 2016-09-19
    /// 收益明细
    /// 股票当日盈亏默认为NULL，盯市盈亏（持仓盈亏）取当日清算价或上一交易日清算价
    /// </summary>
    public string Stock_Profit_Url { get; set; }

    /// <summary>
    /// zz_ 0272 2016-09-19
    /// 股转持仓
    /// </summary>
    public string Stock_Holding_Url { get; set; }

    /// <summary>
    /// zz_ 0272 2016-09-19
    /// 股转缴款单
    /// </summary>
    public string Stock_JSD_Url { get; set; }

    /// <summary>
    /// zz_ 0273 2016-09-20
    /// 权益登记
    /// </summary>
    public string XJB_Right_Url { get; set; }

    /// <summary>
    /// zz_ 0273 2016-09-20
    /// 当前持仓
    /// </summary>
    public string XJB_Holding_Url { get; set; }

    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-当前持仓
    /// </summary>
    public string XJB_Holding_UrlV2 { get; set; }

    /// <summary>
    /// zz_ 0273 2016-09-20
    /// 持仓详情
    /// </summary>
    public string XJB_HoldingDetail_Url { get; set; }

    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-持仓详情
    /// </summary>
    public string XJB_HoldingDetail_UrlV2 { get; set; }

    /// <summary>
    /// zz_ 0274 2016-09-20
    /// 理财产品
    /// </summary>
    public string XJB_Product_Url { get; set; }
    
    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-理财产品
    /// </summary>
    public string XJB_Product_UrlV2 { get; set; }

    /// <summary>
    /// zz_ 0274 2016-09-20
    /// 产品详情
    /// </summary>
    public string XJB_ProductDetail { get; set; }

    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-产品详情
    /// </summary>
    public string XJB_ProductDetailV2 { get; set; }

    /// <summary>
    /// zz_ 0274 2016-09-20
    /// 申请签署协议
    /// </summary>
    public string XJB_Sign_Url { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 申请解除协议
    /// </summary>
    public string XJB_USign_Url { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 认购/申购
    /// </summary>
    public string XJB_Amount_Url { get; set; }
    
    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-认购/申购
    /// </summary>
    public string XJB_Amount_UrlV2 { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 交易记录
    /// </summary>
    public string XJB_TodayAmout_Url { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 申购协议
    /// </summary>
    public string XJB_Contract_Url { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 持仓详情
    /// </summary>
    public string XJB_IncomRate_Url { get; set; }

    /// <summary>
    /// zz_ 0275 2016-09-20
    /// 持仓详情
    /// </summary>
    public string XJB_CXYYQK_Url { get; set; }
    
    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 持仓详情
    /// </summary>
    public string XJB_CXYYQK_UrlV2 { get; set; }

    /// <summary>
    /// zz_ 0276 2016-09-20
    /// 规则说明
    /// </summary>
    public string XJB_Rule { get; set; }
    
    /// <summary>
    /// zz_ 0285 2016-10-11
    /// 实盈宝-理财-规则说明
    /// </summary>
    public string XJB_RuleV2 { get; set; }

    /// <summary>
    /// zz_ 0276 2016-09-20
    /// 收益明细
    /// </summary>
    public string XJB_ProfitDetail { get; set; }

    /// <summary>
    /// zz_ 服务器地址
    /// 实盈宝-最高限额
    /// </summary>
    public string SXED_Url { get; set; }

    /// <summary>
    /// zz_ 服务器地址
    /// 实盈宝-额度流水
    /// </summary>
    public string SXED_Serial_Url { get; set; }

    /// <summary>
    /// zz_ 服务器地址
    /// 实盈宝-客户详情
    /// </summary>
    public string SXED_Customer_Url { get; set; }

    #endregion

    #region 更新

    /// <summary>
    /// Jallazo_QueryVolume is declared in this region, but Init copies it with the service
    /// addresses near the top. Its position in Init has no effect on the result.
    /// </summary>
    public string Jallazo_QueryVolume { get; set; }
    /// <summary>
    /// Copied in Init next to StandardAuth_AccessToken, after the SXED group and before the
    /// history-query block.
    /// </summary>
    public string Update_ServerPath { get; set; }
    
    public string StandardAuth_AccessToken { get; set; }

    #endregion

    #region 通达信历史成交查询相关
    /// <summary>
    /// 股转历史成交
    /// </summary>
    public string Stock_HistoryDeal_Url { get; set; }
    /// <summary>
    /// 股转历史委托
    /// </summary>
    public string Stock_HistoryOrder_Url { get; set; }
    /// <summary>
    /// 信证历史成交
    /// </summary>
    public string Credit_HistoryDeal_Url { get; set; }
    /// <summary>
    /// 信证历史委托
    /// </summary>
    public string Credit_HistoryOrder_Url { get; set; }
    /// <summary>
    /// 信证历史负债查询
    /// </summary>
    public string Credit_HistoryDebt_Url { get; set; }
    /// <summary>
    /// 股转资金查询
    /// </summary>
    public string Stock_HistoryCapital_Url { get; set; }
    /// <summary>
    /// 股转资金流水查询
    /// </summary>
    public string Stock_HistoryFundSerial_Url { get; set; }
    /// <summary>
    /// 信证资金查询
    /// </summary>
    public string Credit_HistoryCapital_Url { get; set; }
    /// <summary>
    /// 信证资金流水查询
    /// </summary>
    public string Credit_HistoryFundSerial_Url { get; set; }
    /// <summary>
    /// 信证交收单
    /// </summary>
    public string Credit_JSD_Url { get; set; }
    /// <summary>
    /// 信证负债持仓
    /// </summary>
    public string Credit_Holding_Url { get; set; }
    /// <summary>
    /// 信证收益明细
    /// </summary>
    public string Credit_Profit_Url { get; set; }

    #endregion


    /// <summary>
    /// 最后加载完成股转持仓管理页签URL
    /// </summary>
    public string LastStockSkPosManLoadPath { get; set; }

    /// <summary>
    /// 最后加载完成信用持仓管理页签URL
    /// </summary>
    public string LastCreditSkPosManLoadPath { get; set; }

    /// <summary>
    /// 拉取股转柜台账号信息
    /// </summary>
    public string StockCounterQryUrl { get; set; }
    /// <summary>
    /// 获取登录记录
    /// </summary>
    public string StandardAuth_LoginRecord { get; set; }
    /// <summary>
    /// 投资者编号Url
    /// </summary>
    public string BidInvestorUrl { get; set; }
    /// <summary>
    /// 站内交易Web页面Url
    /// </summary>
    public string InnerTradeFrontUrl { get; set; }
    /// <summary>
    /// 新股申购Url - 申购域名
    /// </summary>
    public string IPOAppointmentUrlDomain { get; set; }
    /// <summary>
    /// 新股申购Url - 申购约定书
    /// </summary>
    public string IPOAppointmentContractUrl { get; set; }
    /// <summary>
    /// 自营授权Url
    /// </summary>
    public string AuthoritiesUrl { get; set; }
    /// <summary>
    /// APP帮助Url
    /// </summary>
    public string APPHelpUrl { get; set; }
    /// <summary>
    /// 融券银保监
    /// </summary>
    public string Jallazo_SpreadOrder_Url { get; set; }
    /// <summary>
    /// 融券银保监
    /// </summary>
    public string Jallazo_CondOrder_Url { get; set; }

    #region 上海数据优化二期

    /// <summary>
    /// 两融信息统计URL
    /// </summary>
    public string MarginStatisticsURl { get; set; }
    /// <summary>
    /// 资产分析URL
    /// </summary>
    public string NSight_AssetAnalysis_Url { get; set; }
    /// <summary>
    /// 成交委托历史委托
    /// </summary>
    public string NSight_StockHisOrder_Url { get; set; }
    /// <summary>
    /// 成交委托历史成交
    /// </summary>
    public string NSight_StockHisTrade_Url { get; set; }
    /// <summary>
    /// 资产统计资产统计
    /// </summary>
    public string NSight_StockHisAsset_Url { get; set; }
    /// <summary>
    /// 持仓统计
    /// </summary>
    public string NSight_StockHisPosition_Url { get; set; }
    /// <summary>
    /// 收益统计
    /// </summary>
    public string NSight_StockHisShareProfit_Url { get; set; }

    #endregion

    #region 融券融资大转型二期开发

    /// <summary>
    /// 融券信息披露URL
    /// </summary>
    public string CreditRQ_Url { get; set; }
    /// <summary>
    /// 查融资额度URL
    /// </summary>
    public string CreditGetUserData_Url { get; set; }
    /// <summary>
    /// 维持担保物比例申请协议URL
    /// </summary>
    public string CreditApplyAgreement_Url { get; set; }

    #endregion
    /// <summary>
    /// 根据分支机构号查询上海分公司名称URL
    /// </summary>
    public string QueryNodeInfo_Url { get; set; }

    /// <summary>
    /// 质押式回购帮助地址
    /// </summary>
    public string Jallazo_RepurchaseHelp_Url { get; set; }
    /// <summary>
    /// 第三方认证URL
    /// </summary>
    public string BANK_SPDB_Url { get; set; }
    /// <summary>
    /// 第三方认证URL
    /// </summary>
    public string BANK_TELTEVAN_Url { get; set; }
    /// <summary>
    /// 第三方认证URL
    /// </summary>
    public string BANK_CMB_Url { get; set; }
    /// <summary>
    /// 第三方认证URL
    /// </summary>
    public string BANK_PACB_Url { get; set; }
    /// <summary>
    /// 第三方认证URL
    /// </summary>
    public string BANK_GDB_Url { get; set; }

    /// <summary>
    /// 查询期权参考价
    /// </summary>
    public string OptionRefPrice { get; set; }
    /// <summary>
    /// 获取公告地址
    /// </summary>
    public string Notice_Url { get; set; }

    /// <summary>
    /// The two server entries are copied independently. Nothing in this class chooses between them,
    /// orders them or falls back from one to the other; it holds both as given.
    /// </summary>
    public string JallazoMainServerUrl { get; set; }

    public string JallazoBackServerUrl { get; set; }

    public string JX_Tora_DynamicPassword { get; set; }

    /// <summary>
    /// 将JSON文件的相关属性赋值给AppConfig实例
    /// </summary>
    /// <param name="pCfg"></param>
    public void Init(AppConfig pCfg)
    {
      // zz_ 服务器地址
      S04_StockTradeTime_Am_Open = pCfg.S04_StockTradeTime_Am_Open;
      // Each line is a straight overwrite. A null in pCfg replaces any value Instance already
      // held, so a second call replaces the whole set rather than merging into it. A null pCfg
      // throws NullReferenceException on the first read, which comes before any property has
      // changed. The assignments are not synchronized, so a thread that reads Instance while Init
      // runs can see some new values and some old ones. Readers should not count on a consistent
      // set until Init returns.
      S04_StockTradeTime_Am_Close = pCfg.S04_StockTradeTime_Am_Close;
      S04_StockTradeTime_Pm_Open = pCfg.S04_StockTradeTime_Pm_Open;
      S04_StockTradeTime_Pm_Close = pCfg.S04_StockTradeTime_Pm_Close;

      // The caption and address of each document are copied as separate lines, so a source object
      // that fills only one of them leaves the other null on Instance.
      Jallazo_ServiceContract_Caption = pCfg.Jallazo_ServiceContract_Caption;
      Jallazo_ServiceContract_Url = pCfg.Jallazo_ServiceContract_Url;
      Jallazo_ServicehlxContract_Url = pCfg.Jallazo_ServicehlxContract_Url;
      Jallazo_PrivatePolicy_Caption = pCfg.Jallazo_PrivatePolicy_Caption;
      Jallazo_PrivatePolicy_Url = pCfg.Jallazo_PrivatePolicy_Url;
      Jallazo_UdPortfolio_Load_get = pCfg.Jallazo_UdPortfolio_Load_get;
      Jallazo_UdPortfolio_Save_post = pCfg.Jallazo_UdPortfolio_Save_post;
      Jallazo_UdPortfolio_Add_post = pCfg.Jallazo_UdPortfolio_Add_post;
      Jallazo_UdPortfolio_RmvAll_post = pCfg.Jallazo_UdPortfolio_RmvAll_post;
      Jallazo_UdPortfolio_Rmv_post = pCfg.Jallazo_UdPortfolio_Rmv_post;
      Jallazo_NSight_OpenAccount = pCfg.Jallazo_NSight_OpenAccount;
      Jallazo_MobileLogin_Url = pCfg.Jallazo_MobileLogin_Url;
      Jallazo_QueryVolume = pCfg.Jallazo_QueryVolume;

      // These two news entries are taken out of the KChart block and copied here. Their position
      // has no effect, because the properties have no setter logic.
      KChart_MarketNewsUrl1 = pCfg.KChart_MarketNewsUrl1;
      KChart_MarketNewsUrl2 = pCfg.KChart_MarketNewsUrl2;

      // The eight new-issue entries are two parallel groups of four, each covering today, future,
      // unlisted and listed. A stage added to one group needs both a new property and its own line
      // in this list.
      DownloadDll_ServerPath = pCfg.DownloadDll_ServerPath;
      RepurchaseBondServer = pCfg.RepurchaseBondServer;
      XinGu_Today = pCfg.XinGu_Today;
      XinGu_Future = pCfg.XinGu_Future;
      XinGu_UnListed = pCfg.XinGu_UnListed;
      XinGu_Listed = pCfg.XinGu_Listed;
      XinZhai_Today = pCfg.XinZhai_Today;
      XinZhai_Future = pCfg.XinZhai_Future;
      XinZhai_UnListed = pCfg.XinZhai_UnListed;
      XinZhai_Listed = pCfg.XinZhai_Listed;

      // zz_ 期货详细页
      Jallazo_MemberFront_Future = pCfg.Jallazo_MemberFront_Future;
      // The stock and credit member-front entries are copied right after the futures entry, as
      // three independent values.
      Jallazo_MemberFront_Stock = pCfg.Jallazo_MemberFront_Stock;
      Jallazo_MemberFront_Credit = pCfg.Jallazo_MemberFront_Credit;

      // The six index strings are copied as three Id and Name pairs, one pair per view. Swapping
      // two right-hand sides here would silently pair one view's Ids with another view's names,
      // because nothing checks them.
      Market_HomeView_IndexIdArray = pCfg.Market_HomeView_IndexIdArray;
      Market_HomeView_IndexNameArray = pCfg.Market_HomeView_IndexNameArray;
      Market_OptionView_IndexIdArray = pCfg.Market_OptionView_IndexIdArray;
      Market_OptionView_IndexNameArray = pCfg.Market_OptionView_IndexNameArray;
      Market_UserDefault_IndexIdArray = pCfg.Market_UserDefault_IndexIdArray;
      Market_UserDefault_IndexNameArray = pCfg.Market_UserDefault_IndexNameArray;

      // zz_ 0263 上一交易日资金
      Jallazo_Stock_LastDayCapital_Url = pCfg.Jallazo_Stock_LastDayCapital_Url;

      #region KChart

      // This block follows the KChart region's declaration order one for one, which makes a
      // forgotten entry easy to spot when comparing the two lists.
      KChart_ServerPathUrl = pCfg.KChart_ServerPathUrl;
      KChart_Top10Url = pCfg.KChart_Top10Url;
      KChart_NewsUrl = pCfg.KChart_NewsUrl;
      KChart_HaBo_ListUrl = pCfg.KChart_HaBo_ListUrl;
      KChart_HaBo_DetailUrl = pCfg.KChart_HaBo_DetailUrl;
      KChart_UpDownCountUrl = pCfg.KChart_UpDownCountUrl;
      KChart_FundsFlowDayUrl = pCfg.KChart_FundsFlowDayUrl;
      KChart_FundsFlowMinUrl = pCfg.KChart_FundsFlowMinUrl;
      KChart_SectorListUrl = pCfg.KChart_SectorListUrl;
      KChart_F10StockSummaryUrl = pCfg.KChart_F10StockSummaryUrl;
      KChart_F10FinanceUrl = pCfg.KChart_F10FinanceUrl;
      KChart_F10ProfitShareHolderUrl = pCfg.KChart_F10ProfitShareHolderUrl;
      KChart_F10ProfitCirculateShareHolderUrl = pCfg.KChart_F10ProfitCirculateShareHolderUrl;
      KChart_PositionUrl = pCfg.KChart_PositionUrl;
      KChart_WareHouseUrl = pCfg.KChart_WareHouseUrl;
      KChart_F10FuturesUrl = pCfg.KChart_F10FuturesUrl;
      KChart_UpDownCountUrl2 = pCfg.KChart_UpDownCountUrl2;
      KChart_NewsCenterProfileUrl = pCfg.KChart_NewsCenterProfileUrl;

      KChart_StockQuotes = pCfg.KChart_StockQuotes;
      KChart_UserPortfilio = pCfg.KChart_UserPortfilio;

      KChart_ApiStockSectorMembersList = pCfg.KChart_ApiStockSectorMembersList;
      KChart_ApiStockSectorTop = pCfg.KChart_ApiStockSectorTop;
      KChart_ApiStockSectorQuotation = pCfg.KChart_ApiStockSectorQuotation;
      KChart_GoldF10Url = pCfg.KChart_GoldF10Url;
      KChart_AssetAnalysisUrl = pCfg.KChart_AssetAnalysisUrl;

      KChart_MdSort = pCfg.KChart_MdSort;
      KChart_EventList = pCfg.KChart_EventList;
      KChart_EventNewsDetail = pCfg.KChart_EventNewsDetail;
      KChart_News = pCfg.KChart_News;
      KChart_BXDaily = pCfg.KChart_BXDaily;
      KChart_NewsPage = pCfg.KChart_NewsPage;

      // The numbered entries are copied like the rest. Leaving one out of the source object simply
      // gives null on Instance.
      KChart_Url34 = pCfg.KChart_Url34;
      KChart_Url36 = pCfg.KChart_Url36;
      KChart_Url37 = pCfg.KChart_Url37;
      KChart_Url38 = pCfg.KChart_Url38;
      #endregion

      // zz_ 0261 2016-09-19
      HLX_Sign_Url = pCfg.HLX_Sign_Url;
      // The four deposit-link entries are copied as a group, including the content-type string,
      // which is kept as one piece of text rather than as a list.
      HLX_USign_Url = pCfg.HLX_USign_Url;
      HLX_StatusCheck_Url = pCfg.HLX_StatusCheck_Url;
      HLX_ContentTypeArray = pCfg.HLX_ContentTypeArray;

      // zz_ 0262 2016-09-19
      ToadyZTBGet_Url = pCfg.ToadyZTBGet_Url;
      // Paired with the line above; each lock-count entry is set on its own.
      LXZTBGet_Url = pCfg.LXZTBGet_Url;

      // zz_ 0264 2016-09-21
      ToadyDTBGet_Url = pCfg.ToadyDTBGet_Url;
      // Copied together with HLX_Offline_Url in the same group, although that property belongs to
      // the HLX family.
      LXDTBGet_Url = pCfg.LXDTBGet_Url;
      HLX_Offline_Url = pCfg.HLX_Offline_Url;

      // zz_ 0272 2016-09-19 收益明细
      Stock_Profit_Url = pCfg.Stock_Profit_Url;
      // zz_ 0272 2016-09-19 股转持仓
      Stock_Holding_Url = pCfg.Stock_Holding_Url;
      // zz_ 0272 2016-09-19 股转缴款单
      Stock_JSD_Url = pCfg.Stock_JSD_Url;

      // zz_ 0273 2016-09-20 权益登记
      XJB_Right_Url = pCfg.XJB_Right_Url;
      // Each first entry and its V2 counterpart are separate properties, and both are always
      // copied. This class does not pick one over the other, so a source that sets only the V2
      // entry leaves the older one null, and the other way round.
      XJB_Holding_Url = pCfg.XJB_Holding_Url;
      XJB_Holding_UrlV2 = pCfg.XJB_Holding_UrlV2;
      XJB_HoldingDetail_Url = pCfg.XJB_HoldingDetail_Url;
      XJB_HoldingDetail_UrlV2 = pCfg.XJB_HoldingDetail_UrlV2;

      // zz_ 0274 2016-09-20 理财产品
      XJB_Product_Url = pCfg.XJB_Product_Url;
      XJB_Product_UrlV2 = pCfg.XJB_Product_UrlV2;
      // The product-detail entries have no Url suffix but are handled exactly like the other
      // addresses.
      XJB_ProductDetail = pCfg.XJB_ProductDetail;
      XJB_ProductDetailV2 = pCfg.XJB_ProductDetailV2;
      XJB_Sign_Url = pCfg.XJB_Sign_Url;
      XJB_USign_Url = pCfg.XJB_USign_Url;
      // zz_ 0275 2016-09-20 认购/申购
      XJB_Amount_Url = pCfg.XJB_Amount_Url;
      // The V1 and V2 subscription entries are copied side by side, in the same way as the holding
      // and product pairs above.
      XJB_Amount_UrlV2 = pCfg.XJB_Amount_UrlV2;
      XJB_TodayAmout_Url = pCfg.XJB_TodayAmout_Url;
      XJB_Contract_Url = pCfg.XJB_Contract_Url;
      XJB_IncomRate_Url = pCfg.XJB_IncomRate_Url;
      XJB_CXYYQK_Url = pCfg.XJB_CXYYQK_Url;
      // This pair follows the same rule: both values are kept, and neither stands in for the other
      // when it is null.
      XJB_CXYYQK_UrlV2 = pCfg.XJB_CXYYQK_UrlV2;
      // zz_ 0276 2016-09-20 收益明细规则说明
      XJB_Rule = pCfg.XJB_Rule;
      // The rule entries and the profit-detail entry end the XJB group; what follows are the SXED
      // entries.
      XJB_RuleV2 = pCfg.XJB_RuleV2;
      XJB_ProfitDetail = pCfg.XJB_ProfitDetail;

      //zz_ 最高限额
      SXED_Url = pCfg.SXED_Url;
      // zz_ 额度流水
      SXED_Serial_Url = pCfg.SXED_Serial_Url;
      // zz_ 客户详情
      SXED_Customer_Url = pCfg.SXED_Customer_Url;

      // These two values are overwritten together, like every other line, so calling Init again
      // with a source that lacks them clears them on Instance.
      Update_ServerPath = pCfg.Update_ServerPath;
      StandardAuth_AccessToken = pCfg.StandardAuth_AccessToken;

      // The twelve history-query entries are copied in declaration order, with stock and credit
      // entries interleaved just as in the region above.
      Stock_HistoryDeal_Url = pCfg.Stock_HistoryDeal_Url;
      Stock_HistoryOrder_Url = pCfg.Stock_HistoryOrder_Url;
      Credit_HistoryDeal_Url = pCfg.Credit_HistoryDeal_Url;
      Credit_HistoryOrder_Url = pCfg.Credit_HistoryOrder_Url;
      Credit_HistoryDebt_Url = pCfg.Credit_HistoryDebt_Url;
      Stock_HistoryCapital_Url = pCfg.Stock_HistoryCapital_Url;
      Stock_HistoryFundSerial_Url = pCfg.Stock_HistoryFundSerial_Url;
      Credit_HistoryCapital_Url = pCfg.Credit_HistoryCapital_Url;
      Credit_HistoryFundSerial_Url = pCfg.Credit_HistoryFundSerial_Url;
      Credit_JSD_Url = pCfg.Credit_JSD_Url;
      Credit_Holding_Url = pCfg.Credit_Holding_Url;
      Credit_Profit_Url = pCfg.Credit_Profit_Url;

      // Although these two hold the last-loaded tab paths, Init overwrites them from pCfg just
      // like the fixed addresses. Any value set on Instance at run time is lost if Init runs
      // again.
      LastStockSkPosManLoadPath = pCfg.LastStockSkPosManLoadPath;
      LastCreditSkPosManLoadPath = pCfg.LastCreditSkPosManLoadPath;
      StockCounterQryUrl = pCfg.StockCounterQryUrl;
      StandardAuth_LoginRecord = pCfg.StandardAuth_LoginRecord;
      BidInvestorUrl = pCfg.BidInvestorUrl;
      InnerTradeFrontUrl = pCfg.InnerTradeFrontUrl;
      // The domain and the contract entry for new-issue subscription are independent strings.
      // Nothing here joins them into one address.
      IPOAppointmentUrlDomain = pCfg.IPOAppointmentUrlDomain;
      IPOAppointmentContractUrl = pCfg.IPOAppointmentContractUrl;
      AuthoritiesUrl = pCfg.AuthoritiesUrl;
      APPHelpUrl = pCfg.APPHelpUrl;
      Jallazo_SpreadOrder_Url = pCfg.Jallazo_SpreadOrder_Url;
      Jallazo_CondOrder_Url = pCfg.Jallazo_CondOrder_Url;
      // From here the entries from the later regions are copied in declaration order, so a new
      // property added at the end of the class can be copied by a line added at the end of this
      // method.
      MarginStatisticsURl = pCfg.MarginStatisticsURl;
      NSight_AssetAnalysis_Url = pCfg.NSight_AssetAnalysis_Url;
      NSight_StockHisOrder_Url = pCfg.NSight_StockHisOrder_Url;
      NSight_StockHisTrade_Url = pCfg.NSight_StockHisTrade_Url;
      NSight_StockHisAsset_Url = pCfg.NSight_StockHisAsset_Url;
      NSight_StockHisPosition_Url = pCfg.NSight_StockHisPosition_Url;
      NSight_StockHisShareProfit_Url = pCfg.NSight_StockHisShareProfit_Url;
      CreditRQ_Url = pCfg.CreditRQ_Url;
      CreditGetUserData_Url = pCfg.CreditGetUserData_Url;
      CreditApplyAgreement_Url = pCfg.CreditApplyAgreement_Url;
      QueryNodeInfo_Url = pCfg.QueryNodeInfo_Url;
      Jallazo_RepurchaseHelp_Url = pCfg.Jallazo_RepurchaseHelp_Url;
      // The five bank entries are copied independently. Nothing here maps a bank to its entry or
      // fills one from another.
      BANK_SPDB_Url = pCfg.BANK_SPDB_Url;
      BANK_TELTEVAN_Url = pCfg.BANK_TELTEVAN_Url;
      BANK_CMB_Url = pCfg.BANK_CMB_Url;
      BANK_PACB_Url = pCfg.BANK_PACB_Url;
      BANK_GDB_Url = pCfg.BANK_GDB_Url;
      OptionRefPrice = pCfg.OptionRefPrice;
      Notice_Url = pCfg.Notice_Url;
      JallazoMainServerUrl = pCfg.JallazoMainServerUrl;
      JallazoBackServerUrl = pCfg.JallazoBackServerUrl;
      // Adding a property to the class also needs a line in this method. Otherwise Instance keeps
      // null for it, even when the source object holds a value.
      JX_Tora_DynamicPassword = pCfg.JX_Tora_DynamicPassword;
    }
  }
}
