/*
 * Collects the client's shared values in one static class: captions, a color theme, relative paths
 * to layout, config and flow files, menu and message text, enum-table keys, numeric codes, order
 * tags and single-letter status codes. Apart from static field initialization there is no logic
 * here, and other code reads these members by name. The const members are compile-time values that
 * C# copies into every caller at build time, so a caller in another assembly keeps the old value
 * until it is rebuilt. The Color, Encoding and DateTime members are ordinary static fields that
 * are set once when the type is first used and can be reassigned at run time.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Text;

namespace Jallazo.Common
{
    /// <summary>
    /// A static class cannot be created or inherited, so callers always write
    /// AppConstantString.Member. Its non-const static fields get their values in textual order the
    /// first time any member of the class is touched.
    /// </summary>
    public static class AppConstantString
    {
        /// <summary>
        /// 客户端个性化配置
        /// </summary>
        public const string AppCaption = "极星";
        /// <summary>
        /// The comment on this line says it serves as the package name during upgrade. It is pure
        /// lowercase ASCII with no spaces, unlike AppCaption, which is Chinese text.
        /// </summary>
        public const string AppCaptionEng1 = "jixing";//客户端 升级时包名用
        /// <summary>
        /// This is the Latin-script counterpart of AppCaption. It contains a hyphen, so any file,
        /// folder or package name built from it keeps that character.
        /// </summary>
        public const string AppCaptionEng = "Jallazo-PC";
        /// <summary>
        /// This is a short lowercase ASCII identifier, separate from both display captions above
        /// it.
        /// </summary>
        public const string AppSchemaEng = "client";
        /// <summary>
        /// This is display text made of two parts joined by a full stop. Being const, it is fixed
        /// at compile time.
        /// </summary>
        public const string AppDescription = "远航证券股份有限公司.极星客户端";
        /// <summary>
        /// 客户端配色表，如240-240-240，必须按照这种格式设定。
        /// </summary>
        
        //客户端全局背景色，封装的控件可能使用到这个（如DockPanel，尽量不要在\nativ\config.json中进行色彩配置
        public static Color AppBackColor = ColorTranslator.FromHtml("#2E343B");
        //Body内部除Grid外的色彩
        public static Color AppBodyBackColor = ColorTranslator.FromHtml("#191B1F");
        //Grid内部的色彩
        public static Color AppGridBackColor = ColorTranslator.FromHtml("#1D2125");
        //Grid分组头的色彩
        public static Color AppGridHeaderPanelForeColor = ColorTranslator.FromHtml("#C0C4DF");
        //Grid选中行的背景色彩
        public static Color AppGridSelectedRowBackColor = ColorTranslator.FromHtml("#203451");
        //行情证券名称底色
        public static Color AppGridMarketSecurityNameCellColor = ColorTranslator.FromHtml("#4A90E2");
        //行情表格价格颜色
        public static Color AppGridMarketDownForeColor = ColorTranslator.FromHtml("#2EAA69");
        /// <summary>
        /// FromHtml reads "#RRGGBB" as three hex bytes, so "#D43C40" becomes R=212, G=60, B=64, a
        /// red. The matching down color "#2EAA69" becomes R=46, G=170, B=105, a green. The grid
        /// therefore shows rising prices in red and falling prices in green.
        /// </summary>
        public static Color AppGridMarketUpForeColor = ColorTranslator.FromHtml("#D43C40");
        /// <summary>
        /// Lowercase hex digits parse the same as uppercase ones: 0x4c=76, 0x7b=123 and 0xfd=253,
        /// which gives a blue.
        /// </summary>
        public static Color AppOrderPositionBackColor = ColorTranslator.FromHtml("#4c7bfd");
        /// <summary>
        /// This holds the same "#4A90E2" value as AppGridMarketSecurityNameCellColor. Color is a
        /// struct, so each field holds its own copy, and reassigning one leaves the other
        /// unchanged.
        /// </summary>
        public static Color AppSkToolButtonBackColor = ColorTranslator.FromHtml("#4A90E2");
        /// <summary>
        /// This gray is R=82, G=90, B=101. It is a darker sibling of the blue tool-button color
        /// above.
        /// </summary>
        public static Color AppSkGrayToolButtonBackColor = ColorTranslator.FromHtml("#525A65");
        /// <summary>
        /// "#808080" is a mid gray with all three channels at 128.
        /// </summary>
        public static Color AppLineBackColor = ColorTranslator.FromHtml("#808080");
        /// <summary>
        /// This is a second up/down pair, separate from AppGridMarketUp/DownForeColor. "#FF5C5C"
        /// becomes R=255, G=92, B=92, a lighter red than the grid's "#D43C40".
        /// </summary>
        public static Color MarketGrid_HTML_UpColor = ColorTranslator.FromHtml("#FF5C5C");
        /// <summary>
        /// "#39E365" becomes R=57, G=227, B=101. This is the green partner of
        /// MarketGrid_HTML_UpColor.
        /// </summary>
        public static Color MarketGrid_HTML_DownColor = ColorTranslator.FromHtml("#39E365");
        /// <summary>
        /// "#dddddd" is a light gray with every channel at 221, used as the neutral entry of this
        /// set.
        /// </summary>
        public static Color MarketGrid_HTML_NormalColor = ColorTranslator.FromHtml("#dddddd");
        /// <summary>
        /// "#F5FDA6" becomes R=245, G=253, B=166, a pale yellow.
        /// </summary>
        public static Color MarketGrid_HTML_NameColor = ColorTranslator.FromHtml("#F5FDA6");
        /// <summary>
        /// "#E6A23C" becomes R=230, G=162, B=60, an orange.
        /// </summary>
        public static Color MarketGrid_HTML_AllColor = ColorTranslator.FromHtml("#E6A23C");

        /// <summary>
        /// These three take named System.Drawing colors instead of hex strings. Color.Green is R=0,
        /// G=128, B=0, not full-intensity green. The member names are kept exactly as spelled.
        /// </summary>
        public static Color SufanStartBtn = Color.Green;
        /// <summary>
        /// Color.DarkSlateBlue is a fixed named color. Because this is a static field, any
        /// assignment changes it for every later reader in the process.
        /// </summary>
        public static Color SunfaModityBtn = Color.DarkSlateBlue;
        /// <summary>
        /// Color.Gray is R=G=B=128. That is the same channel values as AppLineBackColor, but it is
        /// a separate field.
        /// </summary>
        public static Color SunfaEndBtn = Color.Gray;

        /// <summary>
        /// Encoding.UTF8 reports a byte-order mark as its preamble, so a StreamWriter built with it
        /// starts a new file with the bytes EF BB BF. This field is not readonly, so an assignment
        /// anywhere changes the encoding for all code that reads it afterwards.
        /// </summary>
        public static Encoding SystemEncoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// 布段捞金从9点31开始，以前从9点30开始，发现交易所会在9点30过几分钟后才把证券状态从集合竞价变成盘中交易。
        /// </summary>
        public static DateTime MorningStart = DateTime.Today.AddHours(9).AddMinutes(31);
        /// <summary>
        /// This is Chinese display text held as a const string. Ordinary string equality compares
        /// it character by character, so it only matches text that is identical to it.
        /// </summary>
        public const string ZuiYouWuDangZhuangCheXiao = "最优五档即时成交剩余撤销";
        #region 图表格式模版的文件名constant

        /// <summary>
        /// 券商两融交易
        /// </summary>
        public const string GridLayout_CreditOrder_BoDuanTaoLiMyTiaoJianDan = "layout\\Framework\\CreditOrder\\BoDuanTaoLiMyTiaoJianDan.xml";//布段捞金条件单

        /// <summary>
        /// This has the same file name as the CreditOrder constant above, but it sits in the
        /// StockOrder folder, so the stock grid and the credit grid keep separate layout files. All
        /// these layout paths are relative with backslash separators. .NET resolves relative paths
        /// against the process's current directory.
        /// </summary>
        public const string GridLayout_StockOrder_BoDuanTaoLiMyTiaoJianDan = "layout\\Framework\\StockOrder\\BoDuanTaoLiMyTiaoJianDan.xml";//布段捞金条件单

        /// <summary>
        /// The XinZhaiShenGou group has seven files: MyIPOOrder, MyMatchNumberResult,
        /// MyNumberResult, Listed, UnListed, Future and Today. All of them are in
        /// layout\Framework\StockOrder.
        /// </summary>
        public const string GridLayout_StockOrder_XinZhaiShenGouMyIPOOrder = "layout\\Framework\\StockOrder\\XinZhaiShenGouMyIPOOrder.xml";//新债申购

        /// <summary>
        /// The name differs from the XinZhaiShenGouMyNumberResult constant that follows only by the
        /// word Match, and the two point to different files.
        /// </summary>
        public const string GridLayout_StockOrder_XinZhaiShenGouMyMatchNumberResult = "layout\\Framework\\StockOrder\\XinZhaiShenGouMyMatchNumberResult.xml";// 新债获配查询

        public const string GridLayout_StockOrder_XinZhaiShenGouMyNumberResult = "layout\\Framework\\StockOrder\\XinZhaiShenGouMyNumberResult.xml";//个券编码查询

        public const string GridLayout_StockOrder_XinZhaiShenGouListed = "layout\\Framework\\StockOrder\\XinZhaiShenGouListed.xml";//新增申购发行信息 申购发行信息-转债-上交所

        public const string GridLayout_StockOrder_XinZhaiShenGouUnListed = "layout\\Framework\\StockOrder\\XinZhaiShenGouUnListed.xml";//新增申购发行信息 申购发行信息-转债-深交所

        public const string GridLayout_StockOrder_XinZhaiShenGouFuture = "layout\\Framework\\StockOrder\\XinZhaiShenGouFuture.xml";//新增申购发行信息 新债申购发行信息-可转债预发行

        public const string GridLayout_StockOrder_XinZhaiShenGouToday = "layout\\Framework\\StockOrder\\XinZhaiShenGouToday.xml";//新增申购发行信息 新债当日申购新股-新可转债查询

        /// <summary>
        /// The XinGuShenGou group repeats the same seven suffixes as the XinZhaiShenGou group. Only
        /// the prefix of each file name differs, so the two groups never share a file.
        /// </summary>
        public const string GridLayout_StockOrder_XinGuShenGouMyIPOOrder = "layout\\Framework\\StockOrder\\XinGuShenGouMyIPOOrder.xml";//新股申购

        public const string GridLayout_StockOrder_XinGuShenGouMyMatchNumberResult = "layout\\Framework\\StockOrder\\XinGuShenGouMyMatchNumberResult.xml";//新股获配查询

        public const string GridLayout_StockOrder_XinGuShenGouMyNumberResult = "layout\\Framework\\StockOrder\\XinGuShenGouMyNumberResult.xml";// 申购配号查询

        /// <summary>
        /// Listed and UnListed files in both groups sit side by side in the same folder. They are
        /// told apart by the "Un" prefix alone.
        /// </summary>
        public const string GridLayout_StockOrder_XinGuShenGouListed = "layout\\Framework\\StockOrder\\XinGuShenGouListed.xml";//新增申购发行信息 -新股-主板

        public const string GridLayout_StockOrder_XinGuShenGouUnListed = "layout\\Framework\\StockOrder\\XinGuShenGouUnListed.xml";//新增申购发行信息 -新股-非上市

        public const string GridLayout_StockOrder_XinGuShenGouFuture = "layout\\Framework\\StockOrder\\XinGuShenGouFuture.xml";//新增申购发行信息 新股申购发行信息-预发行

        public const string GridLayout_StockOrder_XinGuShenGouToday = "layout\\Framework\\StockOrder\\XinGuShenGouToday.xml";//新增申购发行信息 新股当日申购新股-新可转债查询

        /// <summary>
        /// Six asset-view grids are listed here, in two sets of three. Stk and Fut each have
        /// Position, Trade and Order, and all six live in layout\Framework\XtraMyAssetView.
        /// </summary>
        public const string GridLayout_Framework_XtraMyAssetView_gridViewStkPosition = "layout\\Framework\\XtraMyAssetView\\gridViewStkPosition.xml";//我的证券持仓列表

        public const string GridLayout_Framework_XtraMyAssetView_gridViewStkTrade = "layout\\Framework\\XtraMyAssetView\\gridViewStkTrade.xml";//我的证券成交列表

        public const string GridLayout_Framework_XtraMyAssetView_gridViewStkOrder = "layout\\Framework\\XtraMyAssetView\\gridViewStkOrder.xml";//我的证券委托列表

        /// <summary>
        /// The futures trio repeats the stock trio's Position/Trade/Order pattern with a Fut prefix
        /// in both the member name and the file name.
        /// </summary>
        public const string GridLayout_Framework_XtraMyAssetView_gridViewFutPosition = "layout\\Framework\\XtraMyAssetView\\gridViewFutPosition.xml";//我的期货持仓

        public const string GridLayout_Framework_XtraMyAssetView_gridViewFutTrade = "layout\\Framework\\XtraMyAssetView\\gridViewFutTrade.xml";//我的期货成交

        public const string GridLayout_Framework_XtraMyAssetView_gridViewFutOrder = "layout\\Framework\\XtraMyAssetView\\gridViewFutOrder.xml";//我的期货委托


        /// <summary>
        /// The name says CreditOrder, but the path goes to the CreditStock folder. The credit
        /// BoDuan layout near the top goes to a folder literally named CreditOrder. So credit
        /// layouts are spread over two folders.
        /// </summary>
        public const string GridLayout_CreditOrder_XinGuShenGouMyIPOOrder = "layout\\Framework\\CreditStock\\XinGuShenGouMyIPOOrder.xml";

        public const string GridLayout_CreditOrder_XinGuShenGouMyMatchNumberResult = "layout\\Framework\\CreditStock\\XinGuShenGouMyMatchNumberResult.xml";

        public const string GridLayout_CreditOrder_XinGuShenGouMyNumberResult = "layout\\Framework\\CreditStock\\XinGuShenGouMyNumberResult.xml";

        public const string GridLayout_CreditOrder_XinGuShenGouListed = "layout\\Framework\\CreditStock\\XinGuShenGouListed.xml";

        public const string GridLayout_CreditOrder_XinGuShenGouUnListed = "layout\\Framework\\CreditStock\\XinGuShenGouUnListed.xml";

        public const string GridLayout_CreditOrder_XinGuShenGouFuture = "layout\\Framework\\CreditStock\\XinGuShenGouFuture.xml";

        /// <summary>
        /// This completes the credit XinGuShenGou set of seven. It uses the same file names as the
        /// stock set, and the two sets do not collide only because the folders differ.
        /// </summary>
        public const string GridLayout_CreditOrder_XinGuShenGouToday = "layout\\Framework\\CreditStock\\XinGuShenGouToday.xml";

        /// <summary>
        /// 当日委托
        /// </summary>
        public const string GridLayout_Framework_CreditOrder_LiveOrder = "layout\\Framework\\CreditStock\\LiveOrder.xml";
        /// <summary>
        /// 历史委托
        /// </summary>
        public const string GridLayout_Framework_CreditOrder_Order = "layout\\Framework\\CreditStock\\Order.xml";
        /// <summary>
        /// 客户持仓
        /// </summary>
        public const string GridLayout_Framework_CreditOrder_Position = "layout\\Framework\\CreditStock\\Position.xml";
        /// <summary>
        /// 成交
        /// </summary>
        public const string GridLayout_Framework_CreditOrder_Trade = "layout\\Framework\\CreditStock\\Trade.xml";
        /// <summary>
        /// 券商全网股交易
        /// </summary>
        public const string GridLayout_Framework_StockOrder_RepurchaseBondTrade = "layout\\Framework\\StockOrder\\RepurchaseBondTrade.xml";

        /// <summary>
        /// RepurchaseBond has three files here: Trade, LiveOrder, and a base RepurchaseBond.xml.
        /// All of them are in layout\Framework\StockOrder.
        /// </summary>
        public const string GridLayout_Framework_StockOrder_RepurchaseBondLiveOrder = "layout\\Framework\\StockOrder\\RepurchaseBondLiveOrder.xml";

        public const string GridLayout_Framework_StockOrder_RepurchaseBond = "layout\\Framework\\StockOrder\\RepurchaseBond.xml";

        /// <summary>
        /// LiveOrder, Order, Position and Trade also appear under CreditStock and FutureOrder. The
        /// folder part of the path is the only thing that keeps these grids apart.
        /// </summary>
        public const string GridLayout_Framework_StockOrder_LiveOrder = "layout\\Framework\\StockOrder\\LiveOrder.xml";

        public const string GridLayout_Framework_StockOrder_Order = "layout\\Framework\\StockOrder\\Order.xml";

        public const string GridLayout_Framework_StockOrder_Position = "layout\\Framework\\StockOrder\\Position.xml";

        public const string GridLayout_Framework_StockOrder_Trade = "layout\\Framework\\StockOrder\\Trade.xml";

        /// <summary>
        /// 券商全网期货交易
        /// </summary>
        public const string GridLayout_Framework_FutureOrder_LiveOrder = "layout\\Framework\\FutureOrder\\LiveOrder.xml";

        /// <summary>
        /// The futures group uses the same four file names as the stock group. Renaming one file
        /// here does not touch its stock or credit counterpart.
        /// </summary>
        public const string GridLayout_Framework_FutureOrder_Order = "layout\\Framework\\FutureOrder\\Order.xml";

        public const string GridLayout_Framework_FutureOrder_Position = "layout\\Framework\\FutureOrder\\Position.xml";

        /// <summary>
        /// This is the last of the four FutureOrder layouts. Each one is a separate const string,
        /// so each can be moved on its own.
        /// </summary>
        public const string GridLayout_Framework_FutureOrder_Trade = "layout\\Framework\\FutureOrder\\Trade.xml";


        /// <summary>
        /// 期货行情
        /// </summary>
        public const string GridLayout_Market_FutureMarket = "layout\\Market\\FutureMarket.xml";
        /// <summary>
        /// 证券行情
        /// </summary>
        public const string GridLayout_Market_StockMarket = "layout\\Market\\StockMarket.xml";

        /// <summary>
        /// 自定义行情
        /// </summary>
        public const string GridLayout_Market_FavoriteMarket = "layout\\Market\\FavoriteMarket.xml";

        /// <summary>
        /// S01V1.0现货下单表    ---------------    下单下单下单！！！！！！！
        /// </summary>
        public const string GridLayout_S01_OrderForm = "layout\\S01\\Order.xml";
        /// <summary>
        /// 成交明细
        /// </summary>
        public const string GridLayout_S01_TradeDetailForm = "layout\\S01\\TradeDetail.xml";
        /// <summary>
        /// 合约信息  多处资产引用该文件，目标格式应确保各资产的最大公约数。
        /// </summary>
        public const string GridLayout_S01_InstrumentForm = "layout\\S01\\Instrument.xml";
        /// <summary>
        /// S01:股票篮子
        /// </summary>
        public const string GridLayout_S01_BaketForm = "layout\\S01\\Basket.xml";
        /// <summary>
        /// 组合行情表
        /// </summary>
        public const string GridLayout_S01_MainCmdOrder = "layout\\S01\\MainCombOrder.xml";
        /// <summary>
        /// 现货合约信息
        /// </summary>
        public const string GridLayout_S01_MainInstrument = "layout\\S01\\MainInstrument.xml";
        /// <summary>
        /// 证券交易表!证券交易!证券交易
        /// </summary>
        public const string GridLayout_S01_MainStkOrder = "layout\\S01\\MainStkOrder.xml";

        /// <summary>
        /// 期货交易
        /// </summary>
        public const string GridLayout_S01_MainFutOrder = "layout\\S01\\MainFutOrder.xml";

        //============================================= S02 ETF Trader ! index arbitrage.
        /// <summary>
        /// S02ETF合约信息
        /// </summary>
        public const string GridLayout_S02_InstrumentForm = "layout\\S02\\Instrument.xml";
        /// <summary>
        /// 成交明细
        /// </summary>
        public const string GridLayout_S02_TradeDetailForm = "layout\\S02\\TradeDetail.xml";

        /// <summary>
        /// 成交明细
        /// </summary>
        public const string GridLayout_S02_MainInstrument = "layout\\S02\\MainInstrument.xml";

        /// <summary>
        /// 指数套利委托表
        /// </summary>
        public const string GridLayout_S02_MainEtfOrder = "layout\\S02\\MainEtfOrder.xml";


        /// <summary>
        /// ETF交易表
        /// </summary>
        public const string GridLayout_S02_MainStkorder = "layout\\S02\\MainStkOrder.xml";
        //============================================= S03 Equity Symple Add Ctp. 
        /// <summary>
        /// S03CTP期指交易单
        /// </summary>
        public const string GridLayout_S03_OrderForm = "layout\\S03\\Order.xml";
        /// <summary>
        /// 成交明细
        /// </summary>
        public const string GridLayout_S03_TradeDetailForm = "layout\\S03\\TradeDetail.xml";
        /// <summary>
        /// CTP合约信息
        /// </summary>
        public const string GridLayout_S03_MainInstrument = "layout\\S03\\MainInstrument.xml";
        /// <summary>
        /// 组合交易表
        /// </summary>
        public const string GridLayout_S03_MainSpreadOrder = "layout\\S03\\MainSpreadOrder.xml";
        /// <summary>
        /// CTP交易表
        /// </summary>
        public const string GridLayout_S03_MainFutorder = "layout\\S03\\MainFutOrder.xml";

        //===================================================== S04 Arbitrage.
        // Main view.
        /// <summary>
        /// S041篮子交易表
        /// </summary>
        public const string GridLayout_S04_OrderForm = "layout\\S04\\Order.xml";
        /// <summary>
        /// 成交明细
        /// </summary>
        public const string GridLayout_S04_TradeDetailForm = "layout\\S04\\TradeDetail.xml";
        /// <summary>
        /// S041篮子交易表
        /// </summary>
        public const string GridLayout_S04_BasketForm = "layout\\S04\\Basket.xml";
        /// <summary>
        /// 篮子信息表
        /// </summary>
        public const string GridLayout_S04_MainBasket = "layout\\S04\\MainBasket.xml";
        /// <summary>
        /// 成分股表
        /// </summary>
        public const string GridLayout_S04_MainBasketMem = "layout\\S04\\MainBasketMem.xml";
        /// <summary>
        /// 套利交易表
        /// </summary>
        public const string GridLayout_S04_MainCombOrder = "layout\\S04\\MainCombOrder.xml";
        /// <summary>
        /// 股票交易表
        /// </summary>
        public const string GridLayout_S04_MainStkorder = "layout\\S04\\MainStkorder.xml";

        //===================================================== S05 ToraOrder ! Temporary Proj.
        // Main view.
        /// <summary>
        /// 组合交易表
        /// </summary>
        public const string GridLayout_S05_CombOrder = "layout\\S05\\CombOrder.xml";
        /// <summary>
        /// 证券交易表
        /// </summary>
        public const string GridLayout_S05_ToraOrder = "layout\\S05\\ToraOrder.xml";
        /// <summary>
        /// 证券成交记录
        /// </summary>
        public const string GridLayout_S05_ToraTrade = "layout\\S05\\ToraTrade.xml";

        //===================================================== S06 资金划转
        /// <summary>
        /// 三方银行转账
        /// </summary>
        public const string GridLayout_Asset_DepositeAcrossForm = "layout\\Asset\\DepositeAcross.xml";
        /// <summary>
        /// 本节点银期转账
        /// </summary>
        public const string GridLayout_Asset_DepositeForm = "layout\\Asset\\Deposite.xml";

        #endregion

        #region  File Name etc constant

        /// <summary>
        /// 登陆时候，服务器的记录
        /// </summary>
        public const string AppServerName = "nativ\\server.json";
        /// <summary>
        /// This is a second server list, stored next to nativ\server.json. Like every "nativ\\"
        /// path here it is relative, so starting the program from a different working folder makes
        /// all of these paths point somewhere else.
        /// </summary>
        public const string AppSkServerName = "nativ\\SkServer.json";
        /// <summary>
        /// 登陆时候，账户的记录
        /// </summary>
        public const string AppAccountsName = "nativ\\accounts.json";
        /// <summary>
        /// 客户端界面配置文件，别与个性化配置搞混淆了
        /// </summary>
        public const string AppConfigName = "nativ\\config.json";
        /// <summary>
        /// 用户登录时记住上次登录的节点
        /// </summary>

        public const string RmbLastLoginNodePath = "nativ\\loginNode.json";
        /// <summary>
        /// This is a JSON file stored directly in the nativ folder, next to the other per-client
        /// records.
        /// </summary>
        public const string AppData_QFIIOrder = "nativ\\qfrecord.json";
        /// <summary>
        /// 枚举类解码
        /// </summary>
        public const string AppEnumDataName = "nativ\\enumdata.json";
        /// <summary>
        /// 字符枚举类解码
        /// </summary>
        public const string AppStrEnumDataName = "nativ\\strenumdata.json";

        /// <summary>
        /// 一些基础数据
        /// </summary>
        public const string AppSwBaseDataCfgName = "nativ\\swBaseDataCfg.json";
        /// <summary>
        /// 导出表格个性化配置
        /// </summary>
        public const string AppExportFieldName = "nativ\\exportField.json";
        public const string AppCustomConfigName = "nativ\\customConfig.json";


        /// <summary>
        /// 极星配置信息
        /// </summary>
        public const string JxConfigName = "nativ\\jxConfig.json";
        /// <summary>
        /// 自定义条件单
        /// </summary>
        public const string VipConOrderConfigName = "nativ\\jxVipConOrder.json";
        /// <summary>
        /// 权限日志
        /// </summary>
        public const string AppTradeRightLogName = "nativ\\tradeRightLog.csv";
        /// <summary>
        /// Only the location of the key file is stored here; the key material itself is in the .pub
        /// file. Two separate key files are named, this one and the NSight variant on the next
        /// line.
        /// </summary>
        public const string Apprsa_PublicKey = "nativ\\rsa_PublicKey.pub";
        /// <summary>
        /// This is a separate public key file, named with an NSight suffix. It is also resolved
        /// relative to the working directory.
        /// </summary>
        public const string Apprsa_PublicKeyNSight = "nativ\\rsa_PublicKeyNSight.pub";

        /// <summary>
        /// grid报表配置文件
        /// </summary>
        public const string AppGridXmlConfigName = "nativ\\gridconfig.xml";
        /// <summary>
        /// 篮子交易数据列表
        /// </summary>
        public const string AppXmlBasketName = "nativ\\baskets.xml";
        /// <summary>
        /// 期货篮子交易数据列表
        /// </summary>
        public const string Future_XmlBasketName = "nativ\\fut_baskets.xml";
        /// <summary>
        /// 套利配置文件
        /// </summary>
        public const string Arbitrage_Name = "nativ\\private\\arbitrage_v2.json";
        /// <summary>
        /// 一键下单配置文件
        /// </summary>
        public const string SequenceCfgName = "nativ\\sequence.flow";
        /// <summary>
        /// 篮子交易处理配置文件
        /// </summary>
        public const string BasketTradeCfgName = "nativ\\Basket.flow";
        /// <summary>
        /// This is the credit counterpart of nativ\Basket.flow and shares the .flow extension. The
        /// two are distinct files, so stock and credit basket settings stay apart.
        /// </summary>
        public const string BasketCreditTradeCfgName = "nativ\\BasketCredit.flow";
        /// <summary>
        /// 用户证券期货账户绑定表
        /// </summary>
        public const string LoginUserAccount = "nativ\\Ams.flow";
        /// <summary>
        /// This is another .flow file in nativ. Its name is in uppercase letters, which does not
        /// matter on Windows, whose file systems compare names case-insensitively by default.
        /// </summary>
        public const string ETFTradeCfgName = "nativ\\ETFCFG.flow";

        /// <summary>
        /// This is a JSON file, unlike the .flow files around it.
        /// </summary>
        public const string ETFHedgeFeeCfgName = "nativ\\fundHedgeFee.json";

        /// <summary>
        /// This file and ComborderS7Cfg.json on the next line are two separate JSON files. They
        /// differ only by the S7 part of the name.
        /// </summary>
        public const string AppComborderCfgName = "nativ\\ComborderCfg.json";

        /// <summary>
        /// This is the S7 variant of ComborderCfg.json, kept in its own file.
        /// </summary>
        public const string AppComborderS7CfgName = "nativ\\ComborderS7Cfg.json";

        /// <summary>
        /// The file name is spelled exactly as written here, "PostionProfitCalc.json". Code that
        /// builds the name some other way will not find this file.
        /// </summary>
        public const string AppPostionProfitCalcName = "nativ\\PostionProfitCalc.json";

        /// <summary>
        /// 预埋单下单路径
        /// </summary>
        public const string Local_Ymd_Path = "nativ\\ymd\\";

        /// <summary>
        /// 自研条件单模式路径
        /// </summary>
        public const string Local_CondOrder_Path = "nativ\\CondOrder\\";

        /// <summary>
        /// 自研条件单创建单的时候对应的路径
        /// </summary>
        public const string Local_CrtCondOrder_Path = "nativ\\CrtCondOrder\\";

        /// <summary>
        /// 交易前置routerflows，股票/两融交易前置（现货交易）
        /// </summary>
        public const string CTPMDFlowPath = @"flows\futuremd\";

        /// <summary>
        /// A verbatim string does not treat the backslash as an escape, so @"flows\futuretd\"
        /// equals "flows\\futuretd\\". The trailing separator lets plain concatenation with a file
        /// name land inside the folder.
        /// </summary>
        public const string CTPTDFlowPath = @"flows\futuretd\";
        /// <summary>
        /// 交易前置routerflows，股票/两融交易前置（现货交易）
        /// </summary>
        public const string ToraTdFlowPath = @"flows\stocktd\";
        /// <summary>
        /// This has the same layout as the other flow paths: it is relative, uses a backslash
        /// separator, ends with a separator, and lives under flows.
        /// </summary>
        public const string CreditTdFlowPath = @"flows\credit\";

        /// <summary>
        /// The option trading flow folder is separate from the stock folder (stocktd) and the
        /// credit folder (credit).
        /// </summary>
        public const string ToraOptionTdFlowPath = @"flows\optiontd\";
        /// <summary>
        ///私有用户配置文件--资产页面 自定义显示栏位--允许修改--不和之前的一致
        /// </summary>
        public const string PrivateSettingCfg = "nativ\\private\\setting.json";
        /// <summary>
        /// 股票篮子模北
        /// </summary>
        [Obsolete("")] 
        public const string StockBasketFileName = "nativ\\StockBasket";
        /// <summary>
        /// 股票延迟篮子
        /// </summary>
        public const string StockExtendDayBasketFileName = "nativ\\StockExtendBasket";
        /// <summary>
        /// 两融篮子模北
        /// </summary>
        public const string CreditBasketFileName = "nativ\\CreditBasket";
        /// <summary>
        /// 两融延迟篮子
        /// </summary>
        public const string CreditExtendDayBasketFileName = "nativ\\CreditExtendBasket";
        /// <summary>
        /// CTP篮子模北
        /// </summary>
        public const string CTPBasketFileName = "nativ\\CtpBasket";
        /// <summary>
        /// This has no extension and no trailing separator, like the other basket file names around
        /// it. Whatever name gets opened is built from this text.
        /// </summary>
        public const string CTPBasketIDFileName = "nativ\\CtpBasketID";
        /// <summary>
        /// A5一些银行信息
        /// </summary>
        public const string a5ywkm = "nativ\\a5ywkm.csv";
        /// <summary>
        /// 自定义配置信息, 和用户id绑定
        /// </summary>
        public const string UserCustomConfig = "nativ\\userCustomConfig.json";

        //=================================================
        public const string VelsaToBrokerId = "10010"; //10010 本部; 10001 期货;
        /// <summary>
        /// Broker ids are kept as strings, not numbers, so text comparison is exact and leading
        /// characters are preserved. The comment above it pairs "10010" and "10001" with two
        /// different uses.
        /// </summary>
        public const string VelsaToPrdBrokerId = "10001"; //四级柜台用
        //=================================================

        public const string AssetClass_Credit = "两融";
        /// <summary>
        /// AssetClass_Credit and AssetClass_Stock hold different Chinese words. AssetClass_Credit
        /// has the same text as MenuTrade_Root_Credit.
        /// </summary>
        public const string AssetClass_Stock = "股票";
        /// <summary>
        /// This holds different text from AssetClass_Stock, so string comparisons treat the two as
        /// different asset classes.
        /// </summary>
        public const string AssetClass_StockSpot = "证券";
        public const string AssetClass_Future = "期货";
        /// <summary>
        /// AssetClass_Option and AssetClass_OptionName hold identical text. Comparing a value
        /// against either one gives the same result.
        /// </summary>
        public const string AssetClass_Option = "期权";
        public const string AssetClass_OptionName = "期权";

        /// <summary>
        /// These are algorithm names as plain ASCII strings. A case-sensitive comparison treats
        /// "POV" and "pov" as different.
        /// </summary>
        public const string S05_SuanFa_TPOV = "POV";
        /// <summary>
        /// "TWAP" is the base name. "TWAP+", "TWAPPLUS" and "TWAPOV" below are all different
        /// strings, even though they look alike.
        /// </summary>
        public const string S05_SuanFa_TWAP = "TWAP";

        /// <summary>
        /// 新TWAP
        /// </summary>
        public const string S05_SuanFa_TWAPAdd = "TWAP+";
        /// <summary>
        /// 智能冰山
        /// </summary>
        public const string S05_SuanFa_ICE = "Iceberg";

        /// <summary>
        /// 智能冰山
        /// </summary>
        public const string S07_SuanFa_ICE = "Iceberg";

        /// <summary>
        /// 新TWAP
        /// </summary>
        public const string S14_SuanFa_TWAP = "新TWAP";

        /// <summary>
        /// "TWAPPLUS" is not the same string as S05_SuanFa_TWAPAdd ("TWAP+"). Code matching one of
        /// them will not match the other.
        /// </summary>
        public const string S05_SuanFa_TWAPPLUS = "TWAPPLUS";

        /// <summary>
        /// "VWAP" is a separate value from "VWAPPLUS" further down. A prefix test such as
        /// StartsWith("VWAP") would match both.
        /// </summary>
        public const string S05_SuanFa_VWAP = "VWAP";

        /// <summary>
        /// "TWAPOV" begins with "TWAP", so a prefix test would match it as well.
        /// </summary>
        public const string S05_SuanFa_TWAPOV = "TWAPOV";

        /// <summary>
        /// The value is all uppercase, "VWAPPLUS", even though the member name ends in lowercase
        /// "plus".
        /// </summary>
        public const string S05_SuanFa_VWAPplus = "VWAPPLUS";

        /// <summary>
        /// This is the only S07 name string in this group. Its value "POVVA" starts with "POV", the
        /// same text as S05_SuanFa_TPOV.
        /// </summary>
        public const string S07_SuanFa_TPOVVA = "POVVA";
        #endregion 常量定义

        #region 菜单项 constant . strings displayed in  GUI.
        /// <summary>
        /// The two captions on this line and the next are Chinese display text with nothing in
        /// common with the English member names.
        /// </summary>
        public const string ServiceContract_Caption = "服务条款";
        public const string PrivatePolicy_Caption = "隐私政策";
        //Market Column Name
        public const string MarketGridColumn_secIdFieldName = "SecurityId"; //行情中证券代码
        /// <summary>
        /// These market-grid values are member names written in English, not display captions. They
        /// must match, character for character, whatever they are looked up against.
        /// </summary>
        public const string MarketGridColumn_secNameFieldName = "SecurityName";//证券名称

        /// <summary>
        /// The change-value and change-percent fields are named without the "Str" suffix that the
        /// price fields below carry.
        /// </summary>
        public const string MarketGridColumn_priceChgVal = "PriceUpDownValue";
        public const string MarketGridColumn_priceChgPcrt = "PriceUpDownPercent";

        /// <summary>
        /// Each price column from here down to the bid price names a member ending in "Str". The
        /// previous-close entry below does not follow that pattern.
        /// </summary>
        public const string MarketGridColumn_priceFieldName = "LastPriceStr";//最新价
        public const string MarketGridColumn_openPriceFieldName = "OpenPriceStr";//开盘价
        public const string MarketGridColumn_highPriceFieldName = "HighestPriceStr";//最高价
        public const string MarketGridColumn_lowPriceFieldName = "LowestPriceStr";
        public const string MarketGridColumn_upperPriceFieldName = "UpperLmtPriceStr";
        public const string MarketGridColumn_lowerPriceFieldName = "LowerLmtPriceStr";
        public const string MarketGridColumn_ask1PriceFieldName = "AskPrice1Str"; //卖一
        public const string MarketGridColumn_bid1PriceFieldName = "BidPrice1Str";//买一
        /// <summary>
        /// "PreClosePrice" has no "Str" suffix, while the previous-settlement entry on the next
        /// line, "CTPPreSettPriceStr", does.
        /// </summary>
        public const string MarketGridColumn_prePriceFieldName = "PreClosePrice";//昨收价
        /// <summary>
        /// This is the only column value with a "CTP" prefix. It is kept exactly as written.
        /// </summary>
        public const string MarketGridColumn_preSettPriceFieldName = "CTPPreSettPriceStr";//昨结算价

        public const string ETFLoaclOderIInfo = "135789";

        /// <summary>
        /// This file sits under a folder called "UP", not under nativ, so it is kept apart from the
        /// nativ configuration files.
        /// </summary>
        public const string UpdateConfigPath = "UP\\updateServer.json";

        /// <summary>
        /// 交易一级菜单
        /// </summary>
        #region


        public const string AppMenuRoot_Market = "市场";
        /// <summary>
        /// Menu captions are Chinese display strings. Some members in this file hold exactly the
        /// same text, so comparing a caption against them cannot tell those members apart.
        /// </summary>
        public const string AppMenuMarket_Market = "全市场";
        public const string AppMenuMarket_Market_Favorite = "自定义行情";
        public const string AppMenuMarket_Market_Stock = "股票行情";
        public const string AppMenuMarket_Market_Future = "期货行情";

        /// <summary>
        /// The market captions run in the same order as their member names: option, precious
        /// metals, panorama, gold, portfolio. After them come the four market roots.
        /// </summary>
        public const string AppMenuMarket_Market_Option = "期权行情";
        public const string AppMenuMarket_Market_JinShu = "贵金属行情";
        public const string AppMenuMarket_Market_QuanJing = "全景行情";
        public const string AppMenuMarket_Market_Gold = "黄金行情";
        public const string AppMenuMarket_Market_Portfolio = "组合行情";
        public const string AppMenuMarket_Stock = "证券市场";
        public const string AppMenuMarket_Future = "期货市场";
        public const string AppMenuMarket_Option = "期权市场";
        public const string AppMenuMarket_Gold = "黄金市场";

        /// <summary>
        /// 交易界面。
        /// </summary>
        public const string AppMenuTrade_Arbitrage = "期现套利";
        /// <summary>
        /// This is the "期现套利" caption from the line above with "(证券)" added. AppMenuTrade_S06
        /// further down adds "(两融)" instead.
        /// </summary>
        public const string AppMenuTrade_S01Arbitrage = "期现套利(证券)";

        public const string AppMenuTrade_Etf = "ETF市场套利";

        public const string AppMenuTrade_Cross = "期货近远期套利";

        public const string AppMenuTrade_SpotBasket = "股票篮子";
        /// <summary>
        /// S05 and S07 differ only by the suffix in brackets, "(证券)" versus "(两融)". The same
        /// pattern is used for S01 and S06 on the arbitrage captions.
        /// </summary>
        public const string AppMenuTrade_S05 = "算法交易(证券)";
        public const string AppMenuTrade_S06 = "期现套利(两融)";
        public const string AppMenuTrade_S07 = "算法交易(两融)";
        /// <summary>
        /// This caption and AppMenuTrade_Libra are standalone entries that do not have the
        /// bracketed suffix.
        /// </summary>
        public const string AppMenuTrade_GBasket = "全局篮子";
        public const string AppMenuTrade_Libra = "天秤座";
        #endregion


        /// <summary>
        /// 账户一级菜单标题。
        /// </summary>
        /// ========================================
        #region

        //资产一级菜单.
        public const string AppMenuRoot_Asset = "资产";
        /// <summary>
        /// The asset menu captions follow here. The password captions below also sit in this block.
        /// </summary>
        public const string AppMenuAsset_MyAsset = "我的资产";
        public const string AppMenuAsset_MoneyFlow = "资金流水";
        public const string AppMenuAsset_Fund = "理财产品";
        public const string AppMenuAsset_AssetAnalysis = "资产分析";

        /// <summary>
        /// This is the analysis caption from the line above with "(仿真)" appended.
        /// </summary>
        public const string AppMenuAsset_AssetAnalysisNSight = "资产分析(仿真)";
        /// <summary>
        /// AppMenuSystem_MdfyPass, AppMenuSystem_MdPassWord and AppMenuTrade_XiuGaiMiMa all hold
        /// "修改密码". AppMenuSystem_MdfyCtpPass and AppMenuSystem_MdfyToraPass have their own text.
        /// </summary>
        public const string AppMenuSystem_MdfyPass = "修改密码";
        public const string AppMenuSystem_MdfyCtpPass = "修改期货密码";
        public const string AppMenuSystem_MdfyToraPass = "修改证券密码";

        //系统一级菜单
        public const string AppMenuRoot_System = "系统";
        /// <summary>
        /// These are the system menu captions: login, logout, exit, upgrade and settings.
        /// </summary>
        public const string AppMenuSystem_Login = "登录";
        public const string AppMenuSystem_Logout = "登出";
        public const string AppMenuSystem_Exit = "退出";
        public const string AppMenuSystem_Update = "升级";
        public const string AppMenuSystem_GConfig = "设置";
        public const string AppMenuSystem_MdPassWord = "修改密码";
        
        //插入，字号、皮肤、功能区、菜单和交易区。
        //Stock Container, cta etf baskets.
        //===============================================================
        public const string AppMenuRoot_Function = "视图";
        /// <summary>
        /// The view menu has two captions, font and theme.
        /// </summary>
        public const string AppMenuFunction_Font = "字体";
        public const string AppMenuFunction_Theme = "皮肤";
        #endregion
        //============================================================
        public const string AppMenuRoot_App = "帮助";
        /// <summary>
        /// The help menu captions start here, under AppMenuRoot_App.
        /// </summary>
        public const string AppMenuAPP_Info = "关于";
        public const string AppMenuAPP_Suggestion = "问题建议";
        public const string AppMenuAPP_ClientRestore = "客户端修复";
        public const string AppMenuAPP_Help = "帮助说明";
        public const string AppMenuAPP_Notice = "公告";
        public const string AppMenuAPP_Complaint = "投诉信息";
        public const string AppMenuAPP_CostNotice = "证券交易及相关业务费用公示";
        public const string AppMenuAPP_ExternalSystemNotice = "远航证券对外展业信息系统公示";

        /// <summary>
        /// These two captions put the AppCaption text in front of the terms-of-service and
        /// privacy-policy wording used by ServiceContract_Caption and PrivatePolicy_Caption. The
        /// texts are not equal.
        /// </summary>
        public const string AppMenuAPP_ServiceTerms = "极星服务条款";
        public const string AppMenuAPP_PrivacyPolicy = "极星隐私政策";


        public const string AppMenuAPP_Disclaimer = "远航奇点网上交易免责声明";
        public const string AppMenuAPP_HLX = "火流星服务协议";

        /// <summary>
        /// These three short captions are separate from the longer notice captions above, and no
        /// two of them share text.
        /// </summary>
        public const string AppMenuApp_Fee = "费用公示";
        public const string AppMenuApp_AppInfo = "信息系统公示";
        public const string AppMenuApp_Supervise = "投诉与监管";

        #region Trade

        /// <summary>
        /// 交易 一级菜单 期货 股票
        /// </summary>
        public const string MenuTrade_Root_Future = "期货";
        /// <summary>
        /// The trade root captions are single words. MenuTrade_Root_Credit holds the same text as
        /// AssetClass_Credit.
        /// </summary>
        public const string MenuTrade_Root_Security = "普通";
        public const string MenuTrade_Root_Credit = "两融";
        public const string MenuTrade_Root_Option = "期权";
        public const string MenuTrade_Root_Portfolio = "组合";
        /// <summary>
        /// 交易
        /// </summary>
        public const string AppMenuTrade_CreditOrder = "两融交易";

        /// <summary>
        /// This caption and the credit buy, sell, repay and transfer captions that follow are all
        /// distinct strings.
        /// </summary>
        public const string AppMenuTrade_CreditTrade = "融资融券"; //Inserted for S06。
        public const string AppMenuTrade_CreditBuy = "融资买入";
        public const string AppMenuTrade_CreditSell = "融券卖出";
        public const string AppMenuTrade_CreditRepay = "还款还券";
        public const string AppMenuTrade_TransferSecurity = "担保品划转";
        public const string AppMenuTrade_CreittApply = "定向融券申请";

        public const string AppMenuTrade_ToraOrderTest = "模拟测试";
        /// <summary>
        /// This is the stock trading caption. AppMenuTrade_ToraOrderTest sits next to it as a
        /// separate entry.
        /// </summary>
        public const string AppMenuTrade_ToraOrder = "证券交易";

        public const string AppMenuTrade_OneClickOperate = "一键操作";
        public const string AppMenuTrade_ZiNengDaXin = "智能打新";
        /// <summary>
        /// AppMenuTrade_XinGu and AppMenuTrade_XinGuY hold identical text, so they show the same
        /// caption.
        /// </summary>
        public const string AppMenuTrade_XinGu = "新股申购";
        public const string AppMenuTrade_XinGuY = "新股申购";

        public const string AppMenuTrade_XinGuBJ = "京市发行";

        /// <summary>
        /// The bond subscription caption and the repo-related captions after it are all distinct
        /// strings.
        /// </summary>
        public const string AppMenuTrade_XinZhai = "新债申购";
        public const string AppMenuTrade_GuoZhai = "通用回购逆回购";
        public const string AppMenuTrade_AutoDebt = "定时逆回购";
        public const string AppMenuTrade_BondPutback = "债券回售";

        public const string AppMenuTrade_YinZheng = "银证转账";
        public const string AppMenuTrade_PGPZ = "配股配债";
        public const string AppMenuTrade_ToraConberBond = "债券转股";

        //Add new menu item for CTP order management func. Needed by TA.

        public const String AppMenuTrade_QFOrderManage = "报单监控";

        #region Trade.资金划转
        /// <summary>
        /// AppMenuTrade_GTYinZheng and AppMenuTrade_ZhengQuanZiJin hold identical text. The other
        /// transfer captions are all distinct.
        /// </summary>
        public const string AppMenuTrade_GuiTai = "资金划转";
        public const string AppMenuTrade_GTDiaoBo = "柜台间调拨";
        public const string AppMenuTrade_GTYinZheng = "柜台间资金调拨";
        public const string AppMenuTrade_ZhengQuanZiJin = "柜台间资金调拨";
        public const string AppMenuTrade_ZiChanNeiZhuan = "节点间调拨";
        public const string AppMenuTrade_ZiJinNeiZhuan = "节点间资金调拨";
        public const string AppMenuTrade_ChiCangNeiZhuan = "节点间持仓调拨";
        public const string AppMenuTrade_KCPZiJin = "跨产品转账";
        #endregion


        /// <summary>
        /// These two captions are for the algorithm trading and wave-trading menu entries.
        /// </summary>
        public const string AppMenuTrade_SuanFa = "算法交易";
        public const string AppMenuTrade_BoDuan = "波段捞金";
        //在配置文件为空时仅含义，或应用启动为初始化值在此处初始化。
        public const string AppMenuTrade_HuoLiuXingCaption = "火流星";
        public const string AppMenuTrade_HuoLiuXingCaption2 = "火流星(旧版)";
        public const string AppMenuTrade_HuoLiuXing = "火流星(证券)";
        public const string AppMenuTrade_HuoLiuXing2 = "火流星(证券旧版)";
        public const string AppMenuTrade_CreditHuoLiuXing = "火流星(两融)";

        public const string AppMenuTrade_XJB = "鑫金宝";

        public const string AppMenuTrade_LiShi = "历史委托";

        public const string AppMenuTrade_ZHCX = "综合查询";

        public const string AppMenuTrade_LSCX = "历史信息查询";
        public const string AppMenuTrade_DRCX = "当日信息查询";
        public const string AppMenuTrade_BZJLCX = "保证金率查询";
        public const string AppMenuTrade_SXFLCX = "手续费率查询";

        public const string AppMenuTrade_PHDJ = "盘后定价";
        public const string AppMenuTrade_JieSuanDan = "结算单";

        public const string AppMenuTrade_XiuGaiMiMa = "修改密码";

        public const string AppMenuTrade_FundPur = "场内基金";

        public const string AppMenuTrade_ETFTrade = "ETF申赎";

        /// <summary>
        /// AppMenuTrade_FundHedge, AppMenuTrade_ETFComposite and ETFComposite_ETFArb all hold
        /// "ETF套利". AppMenuTrade_ETFTrade and ETFComposite_ETFTrade both hold "ETF申赎".
        /// </summary>
        public const string AppMenuTrade_FundHedge = "ETF套利";
        public const string AppMenuTrade_LOFPurchase = "LOF申赎";
        public const string AppMenuTrade_CNYPurchase = "货币基金交易";
        public const string AppMenuTrade_LOFIPO = "基金认购";

        public const string AppMenuTrade_FundMerger = "基金合并拆分";
        public const string AppMenuTrade_ETFComposite = "ETF套利";

        public const string AppMenuTrade_GTTest = "网格交易回测";
        /// <summary>
        /// The grid-trading caption also has a backtest version (GTTest), a test version
        /// (BelsaRioTest) and stock/credit single versions.
        /// </summary>
        public const string AppMenuTrade_BelsaRio = "网格交易";

        /// <summary>
        /// 预埋单
        /// </summary>
        public const string AppMenuTrade_Local_YMD = "预埋单";
        /// <summary>
        /// The local pending-order captions add "(证券)" and "(两融)" to the base caption on the line
        /// above.
        /// </summary>
        public const string AppMenuTrade_Stock_Local_YMD = "预埋单(证券)";
        public const string AppMenuTrade_Credit_Local_YMD = "预埋单(两融)";

        //自研篮子创建进入后再分 股票/两融/2. 
        public const string AppMenuTrade_BelsaRioTest = "网格测试"; //测试单策略模式版   --
        public const string AppMenuTrade_SingleBelsaRio = "网格交易(证券)";//证券网格交易V1.2   --
        public const string AppMenuTrade_SingleCreditBelsaRio = "网格交易(两融)";//两融网格交易V1.2   --

        public const string AppMenuTrade_ArigeTrade = "策略交易"; //新增算法应借贷交易   --

        public const string ETFComposite_ETFTrade = "ETF申赎";

        public const string ETFComposite_ETFArb = "ETF套利";

        public const string ETFComposite_ETFBasket = "ETF篮子";

        /// <summary>
        ///篮子交易
        /// </summary> 
        public const string AppMenuTrade_Basket = "篮子交易";
        /// <summary>
        /// The basket captions add stock, credit and futures suffixes to "篮子交易".
        /// </summary>
        public const string AppMenuTrade_SingleBasket = "篮子交易(证券)";
        public const string AppMenuTrade_CreditSingleBasket = "篮子交易(两融)";
        public const string AppMenuTrade_CTPSingleBasket = "篮子交易(期货)";

        /// <summary>
        /// 条件单
        /// </summary>
        public const string AppMenuTrade_TiaoJianDan = "条件单";
        /// <summary>
        /// Conditional-order captions follow the same bracket-suffix pattern. The combined captions
        /// start at AppMenuTrade_CombCond.
        /// </summary>
        public const string StockTrade_TiaoJianDan = "条件单(证券)";
        public const string CreditTrade_TiaoJianDan = "条件单(两融)";
        public const string FutureTrade_TiaoJianDan = "条件单(期货)";
        public const string AppMenuTrade_CombCond = "组合条件单";
        public const string StockTrade_CombCond = "组合条件单(证券)";    //QDII - 组合下单  --
        public const string CreditTrade_CombCond = "组合条件单(两融)"; //  


        /// <summary>
        /// 自定义条件单
        /// </summary>
        public const string AppMenuTrade_VipConOrder = "自定义条件单";
        /// <summary>
        /// 定时单
        /// </summary>
        public const string AppMenuTrade_PositionManagement = "定时单";
        /// <summary>
        /// The timed-order captions add "(证券)" and "(两融)" to "定时单".
        /// </summary>
        public const string StockTrade_PositionManagement = "定时单(证券)";
        public const string CreditTrade_PositionManagement = "定时单(两融)"; // Oriented for Credit
        public const string ToraAutomaticTrade = "自动处理业务"; // Used for dialog to remind trader mannual operation after logging in Tora.

        /// <summary>
        /// 调仓
        /// </summary>
        public const string AppMenuTrade_SmartMovePosition = "智能调仓";

        /// <summary>
        /// 深度委托交易、新增证券、两融母单功能
        /// </summary>
        public const string AppMenuTrade_StockDeepTask = "深度秩序";
        /// <summary>
        /// AppMenuTrade_StockDeepQuery, AppPage_StockDeepQuery, AppPage_DeepQuery,
        /// AppMenuTrade_CreditDeepQuery and AppPage_CreditDeepQuery all hold "综合查询".
        /// AppMenuTrade_ZHCX holds the same text too.
        /// </summary>
        public const string AppMenuTrade_StockDeepParentOrder = "母单下达";
        public const string AppMenuTrade_StockDeepQuery = "综合查询";

        /// <summary>
        /// The page captions add "(证券)" or "(两融)", which keeps them apart even though the menu
        /// captions for stock and credit are identical.
        /// </summary>
        public const string AppPage_StockDeepParentOrder = "母单下达(证券)";
        public const string AppPage_StockDeepQuery       = "综合查询";
        public const string AppPage_DeepQuery = "综合查询";

        public const string AppMenuTrade_CreditDeepTask        = "深度秩序";
        public const string AppMenuTrade_CreditDeepParentOrder = "母单下达";
        public const string AppMenuTrade_CreditDeepQuery       = "综合查询";

        public const string AppPage_CreditDeepParentOrder = "母单下达(两融)";
        public const string AppPage_CreditDeepQuery = "综合查询";
        /// <summary>
        /// This holds "母单下达", the same text as AppMenuTrade_StockDeepParentOrder and
        /// AppMenuTrade_CreditDeepParentOrder.
        /// </summary>
        public const string AppMenuTrade_CreditDeepCheck = "母单下达";

        public const string AppMenuTrade_HYZQ = "合约展期";

        public const string AppMenuTrade_SXED = "授信额度变更";

        public const string AppMenuTrade_JieMian = "界面配置";

        /// <summary>
        /// The two order-entry layout captions sit under AppMenuTrade_JieMian.
        /// </summary>
        public const string AppMenuTrade_JieMian_SanJian = "三键下单";

        public const string AppMenuTrade_JieMian_ChuanTong = "传统下单";

        /// <summary>
        /// 期货交易
        /// </summary>
        public const string AppMenuTrade_CtpOrder = "期货交易";
        public const string AppMenuTrade_YinQi = "银期转账";

        /// <summary>
        /// 期权交易
        /// </summary>
        public const string AppMenuTrade_Option = "期权交易";
        /// <summary>
        /// The option-trading menu items follow, ending with covered-lock.
        /// </summary>
        public const string AppMenuTrade_ZuHeCeLue = "组合策略";
        public const string AppMenuTrade_ZuHeChiCang = "组合持仓";
        public const string AppMenuTrade_ZuHeWeiTuo = "组合委托";
        public const string AppMenuTrade_XingQuan = "行权";
        public const string AppMenuTrade_BeiDuiSuoDing = "备兑锁定";

        public const string AppMenuTrade_YinYan = "银衍转账";

        
        

        public const string AppMenuTrade_GangGuTong = "港股通";

        public const string AppMenuTrade_PanHouDingJiaJiaoYi = "盘后定价交易";
        public const string AppMenuTrade_BatchOrder = "批量委托";
        #endregion
        #region 交易相关 constant
        //S01 现货套利相关
        //==============================================
        public const string AppInputBox_S01_BasketTitle = "创建现货模板";
        /// <summary>
        /// The editor label and the duplicate-name message go with the basket title on the line
        /// above.
        /// </summary>
        public const string AppInputBox_S01_BasketEditorLabel = "现货模板名称";
        public const string AppMessageBody_S01_BasketNameRepeated = "列表中已存在该现货模板";
        //==============================================

        #endregion

        #region 提示信息 constant

        /// <summary>
        /// 通用提示信息
        /// </summary>
        public const string AppMessageBody_DataException_Error = "数据异常";
        /// <summary>
        /// These are the title strings for warning, info and error dialogs.
        /// </summary>
        public const string AppMessageTitle_Warnning = "警告";
        public const string AppMessageTitle_Info = "通知";
        public const string AppMessageTitle_Error = "错误";
        public const string AppMessageBody_InitApp_Error = "初始化客户端数据异常";
        public const string AppMessageBody_InputIsBlank_Warnning = "输入文字不能为空";

        /// <summary>
        /// 账户管理提示信息
        /// </summary>
        public const string AppMessageBody_AcctMgntUserId = "登陆账户";
        /// <summary>
        /// These are the account-management field labels, followed by two confirmation questions.
        /// </summary>
        public const string AppMessageBody_AcctMgntStockAcctId = "证券账户";
        public const string AppMessageBody_AcctMgntStockPass = "证券密码";
        public const string AppMessageBody_AcctMgntFutureAcctId = "期货账户";
        public const string AppMessageBody_AcctMgntFuturePass = "期货密码";
        public const string AppMessageBody_AcctMgntRepeatedUserId = "您输入的登陆账户名已存在，是否更新该账户信息？";
        public const string AppMessageBody_AcctMgntDeleteUser = "确定要删除选中的登陆账户组吗？";

        /// <summary>
        /// 登陆提示信息
        /// </summary>
        public const string AppRspMessage_LoginDataNull_Error = "登陆账户数据为空.";
        /// <summary>
        /// The login failure texts are separate strings for missing futures data, missing
        /// securities data, failure and timeout.
        /// </summary>
        public const string AppRspMessage_LoginCTPServerNull_Error = "期货服务器数据为空";
        public const string AppRspMessage_LoginToraServerNull_Error = "证券服务器数据为空";
        public const string AppRspMessage_Login_Failed = "登陆失败";
        public const string AppRspMessage_Login_TimeOut = "登陆超时";


        #endregion

        #region 交易报文编码 constant

        /// <summary>
        /// Enum-type keys are plain strings. The string value, not the member name, is what any
        /// comparison sees.
        /// </summary>
        public const string EnumType_S01_PriceMonitor = @"S01PriceMonitor";
        public const string EnumType_S01_Offset = @"S01Offset";
        public const string EnumType_S01_OrderStatus = @"S01OrderStatus";

        public const string EnumType_Tora_ExchangeId = @"ToraExchangeId";
        public const string EnumType_Tora_MarketId = @"ToraMarketId";
        public const string EnumType_Tora_OrderPriceType = @"ToraOrderPriceType";
        public const string EnumType_Tora_Direction = @"ToraDirection";
        public const string EnumType_Tora_OffsetFlag = @"ToraOffsetFlag";
        public const string EnumType_Tora_HedgeFlag = @"ToraHedgeFlag";
        public const string EnumType_Tora_TimeCondition = @"ToraTimeCondition";
        public const string EnumType_Tora_VolumeCondition = @"ToraVolumeCondition";
        public const string EnumType_Tora_ForceCloseReason = @"ToraForceCloseReason";
        public const string EnumType_Tora_LotType = @"ToraLotType";
        public const string EnumType_Tora_Operway = @"ToraOperway";
        public const string EnumType_Tora_CondCheck = @"ToraCondCheck";
        public const string EnumType_Tora_EtfCurrencyReplaceType = @"ToraEtfCurrencyReplaceType";
        public const string EnumType_Tora_CurrencyID = @"ToraCurrencyID";
        public const string EnumType_Tora_TransferDirection = @"ToraTransferDirection";
        /// <summary>
        /// The value is "TransferStatus" without the "Tora" prefix that its neighbours carry. Data
        /// keyed as "ToraTransferStatus" will not match it.
        /// </summary>
        public const string EnumType_Tora_TransferStatus = @"TransferStatus";
        public const string EnumType_Tora_CondOrderStatus = @"ToraCondOrderStatus";
        public const string EnumType_Tora_TriggerOrderPriceType = @"ToraTriggerOrderPriceType";
        public const string EnumType_Tora_ContingentCondition = @"ToraContingentCondition";

        public const string EnumType_Ctp_OrderPriceType = @"CtpOrderPriceType";
        public const string EnumType_Ctp_ContingentCondition = @"CtpContingentCondition";
        public const string EnumType_Ctp_OrderSource = @"CtpOrderSource";
        public const string EnumType_Ctp_OrderType = @"CtpOrderType";
        public const string EnumType_Ctp_OrderStatus = @"CtpOrderStatus";
        public const string EnumType_Ctp_OrderSubmitStatus = @"CtpOrderSubmitStatus";

        public const string EnumType_Ctp_PositionDirection = @"CtpPositionDirection";

        /// <summary>
        /// The value is written "CTPTransferDirection" in uppercase letters, while the other keys
        /// in this group use "Ctp". A case-sensitive match will not treat the two spellings as
        /// equal.
        /// </summary>
        public const string EnumType_Ctp_TransferDirection = @"CTPTransferDirection";

        public const string EnumType_Credit_Direction = @"CreditDirection";
        public const string EnumType_Credit_OrderStatus = @"CreditOrderStatus";

        /// <summary>
        /// The value "StarwatApiErrCode" does not repeat the member name. Searching the code for
        /// the value finds this line, but searching for "Jallazo" does not find the data key.
        /// </summary>
        public const string EnumType_Jallazo_ErrCode = @"StarwatApiErrCode";
        public const string EnumType_Jallazo_CreditTransferStatus = @"CreditTransferStatus";
        public const string EnumType_Jallazo_CreditTransferDirection = @"CreditTransferDirection";
        public const string EnumType_StockBankId = @"StockBankId";
        public const string EnumType_TransferFromBankNoNeedPass = @"TransferFromBankNoNeedPass";
        public const string EnumType_ReqBankMoneyNoNeedPass = @"ReqBankMoneyNoNeedPass";

        /// <summary>
        /// The value is "BankIDType", with "ID" in uppercase, unlike "StockBankId" above.
        /// </summary>
        public const string EnumType_BankIdType = @"BankIDType";

        /// <summary>
        /// These two request ids are negative and differ by one from each other. Being const ints,
        /// they are compiled directly into any code that compares request ids against them.
        /// </summary>
        public const int SmartBuyNormalOrderRequestID = -772;
        public const int SmartBuyBasketOrderRequestID = -773;

        //资金不足 证券买入
        public const int BuyCashEro = 20496;
        //资金不足 融资买入
        public const int CreditBuyCashEro = 20592;
        /// <summary>
        /// This error code has no descriptive comment next to it, unlike BuyCashEro and
        /// CreditBuyCashEro above.
        /// </summary>
        public const int CreditBuyEDEro = 37123;

        #endregion

        #region 条件单 constant

        /// <summary>
        /// The conditional-order kinds run through consecutive ints from 1001 to 1009, one value
        /// per kind.
        /// </summary>
        public const int ORDER_TAG_SK_ConditionalOrder_Normal = 1001;
        public const int ORDER_TAG_SK_ConditionalOrder_StopProfit = 1002;
        public const int ORDER_TAG_SK_ConditionalOrder_StopLoss = 1003;
        public const int ORDER_TAG_SK_ConditionalOrder_Prepay = 1004;
        public const int ORDER_TAG_SK_ConditionalOrder_StockPriceCond = 1005;

        /// <summary>
        /// Each value from 1006 to 1009 continues the sequence by one. 1010 and 1011 are not used
        /// in this file, and 1012 appears separately below.
        /// </summary>
        public const int ORDER_TAG_SK_ConditionalOrder_BoDuanLaoJin = 1006;
        public const int ORDER_TAG_SK_ConditionalOrder_AutoDebt = 1007;
        public const int ORDER_TAG_SK_ConditionalOrder_VolumeCond = 1008;
        public const int ORDER_TAG_SK_ConditionalOrder_LimitCond = 1009;

        //############ 算法交易
        // sk,5 -- 证券下单，来自算法交易界面，算法程序选择 TPOV() 算流。
        // sk.6 -- 证券下单，来自算法交易界面，算法程序选择 TWAP（）算流。
        // sk.7 -- 证券下单，来自算法交易界面，算法程序选择 VWAP（）算流。

        public const string ORDER_TAG_STOCK_S05TPOVOrder = "sk.5";
        /// <summary>
        /// Tags have the form "sk." followed by one character. S05 and S07 each get their own
        /// characters, so a given tag string points to one algorithm and one account type.
        /// </summary>
        public const string ORDER_TAG_STOCK_S05TWAPOrder = "sk.6";
        public const string ORDER_TAG_STOCK_S05VWAPOrder = "sk.7";
        public const string ORDER_TAG_STOCK_S05TWAPOVOrder = "sk.j";
        public const string ORDER_TAG_STOCK_S05TWAPPLUSOrder = "sk.k";
        public const string ORDER_TAG_STOCK_S05VWAPPLUSOrder = "sk.n";
        /// <summary>
        /// Credit S07 tags use the letters a, b, c, l, m and o. None of these clash with the S05
        /// stock letters 5, 6, 7, j, k and n.
        /// </summary>
        public const string ORDER_TAG_CREDIT_S07TPOVOrder = "sk.a";
        public const string ORDER_TAG_CREDIT_S07TWAPOrder = "sk.b";
        public const string ORDER_TAG_CREDIT_S07TPOVVAOrder = "sk.o";
        public const string ORDER_TAG_CREDIT_S07TWAPPLUSOrder = "sk.l";
        public const string ORDER_TAG_CREDIT_S07VWAPOrder = "sk.c";
        public const string ORDER_TAG_CREDIT_S07VWAPPLUSOrder = "sk.m";

        //############ 条件单 
        public const string ORDER_TAG_SK_STOCK_ConditionalOrder = "sk.p";
        /// <summary>
        /// The credit conditional tag "sk.q" is one letter after the stock tag "sk.p".
        /// ORDER_TAG_STOCK_BELSARIO also holds "sk.p".
        /// </summary>
        public const string ORDER_TAG_SK_CREDIT_ConditionalOrder = "sk.q";

        /// <summary>
        /// "sk.6" is the same value as ORDER_TAG_STOCK_S05TWAPOrder, and "sk.7" on the next line is
        /// the same as ORDER_TAG_STOCK_S05VWAPOrder. Comparing a tag against one of them gives the
        /// same result as comparing against its twin.
        /// </summary>
        public const string ORDER_TAG_SK_STOCK_ConditionalOrder2 = "sk.6";
        public const string ORDER_TAG_SK_CREDIT_ConditionalOrder2 = "sk.7";

        //证券和两融有不同控件 进入两个界面                                         
        public const string ORDER_TAG_STOCK_PosManOrder = "sk.r"; //定时单 证券
        /// <summary>
        /// Ordinary string comparison is case-sensitive, so "sk.Y" is not equal to "sk.y"
        /// (ORDER_TAG_CREDIT_S14VWAPOrder). Likewise "sk.Z" here differs from nothing else in the
        /// file.
        /// </summary>
        public const string ORDER_TAG_STOCK_PosMan2Order = "sk.Y"; //定时单 证券修改单
        public const string ORDER_TAG_CREDIT_PosManOrder = "sk.s"; //定时单 两融
        public const string ORDER_TAG_CREDIT_PosMan2Order = "sk.Z"; //定时单 两融

        /// <summary>
        /// This int continues the conditional-order numbering beyond 1009, at 1012.
        /// </summary>
        public const int ORDER_TAG_SK_STOCK_ConditionalOrderIinfo = 1012;

        //本地的定时单
        public const string ORDER_TAG_STOCK_PosManOrder_Local = "pmd"; // --              
        /// <summary>
        /// The stock and credit local timed-order tags are both "pmd", so the tag alone does not
        /// tell which account type a local order belongs to.
        /// </summary>
        public const string ORDER_TAG_CREDIT_PosManOrder_Local = "pmd"; //   --            

        //首创算法
        public const string ORDER_TAG_STOCK_S13TPAWOrder = "sk.t";
        /// <summary>
        /// The S13 stock tags use the letters t, u and v. The S14 credit tags on the following
        /// lines use w, x and y.
        /// </summary>
        public const string ORDER_TAG_STOCK_S13TPOVOrder = "sk.u";
        public const string ORDER_TAG_STOCK_S13VWAPOrder = "sk.v";
        public const string ORDER_TAG_CREDIT_S14TPAWOrder = "sk.w";
        public const string ORDER_TAG_CREDIT_S14TPOVOrder = "sk.x";
        public const string ORDER_TAG_CREDIT_S14VWAPOrder = "sk.y";


        /// <summary>
        /// 自定义条件单依据关键字查询
        /// </summary>
        public const string ORDER_TAG_UserDefine_YMD = "skcondition";
        /// <summary>
        /// 证券网格交易
        /// </summary>
        public const string ORDER_TAG_STOCK_BELSARIO = "sk.p";
        
        /// <summary>
        /// 定时逆回购
        /// </summary>
        public const string ORDER_TAG_STOCK_AutoDebtOrder = "sk.N";
        /// <summary>
        /// The three timed reverse-repo tags are "sk.N", "sk.4" and "sk.9". "sk.N" differs from
        /// "sk.n" (ORDER_TAG_STOCK_S05VWAPPLUSOrder) only by letter case.
        /// </summary>
        public const string ORDER_TAG_STOCK_AutoDebtOrder2 = "sk.4";
        public const string ORDER_TAG_STOCK_AutoDebtOrder3 = "sk.9";

        /// <summary>
        /// 波段捞金
        /// </summary>
        public const string ORDER_TAG_BDLJ = "wave";

        /// <summary>
        /// loc etf一键套利用tag
        /// </summary>
        public const string ORDER_TAG_ETF_YJTL = "etf.yjtl";

        /// <summary>
        /// 证券组合下单用tag
        /// </summary>
        public const string ORDER_TAG_STOCK_CombCond = "stkcomb";

        /// <summary>
        /// 两融组合下单用tag
        /// </summary>
        public const string ORDER_TAG_CREDIT_CombCond = "crtcomb";

        /// <summary>
        /// 证券预埋单标识
        /// </summary>
        public const string ORDER_TAG_STOCK_Local_Ymd = "stkymd";

        /// <summary>
        /// 两融预埋单
        /// </summary>
        public const string ORDER_TAG_CREDIT_Local_Ymd = "crtymd";

        /// <summary>
        /// 场内申购下单用tag
        /// </summary>
        public const string ORDER_TAG_STOCK_ChangNeiRenGou = "stkcnrg";

        /// <summary>
        /// LOF申赎下单用tag
        /// </summary>
        public const string ORDER_TAG_STOCK_LOFPurRed = "stklofpr";

        /// <summary>
        /// 证券网格交易通过tag区分与普通下单
        /// </summary>
        public const string ORDER_TAG_GridTrade_Stock = "gt.stk";
        /// <summary>
        /// Grid tags use a "gt." prefix followed by stk or crt. The arbitrage tag follows the same
        /// shape with "arb.".
        /// </summary>
        public const string ORDER_TAG_GridTrade_Credit = "gt.crt";
        public const string ORDER_TAG_Arbitrage_Stock = "arb.stk";

        /// <summary>
        /// The stock and credit values on this line and the next are identical, so this tag alone
        /// cannot tell stock from credit.
        /// </summary>
        public const string ORDER_TAG_SK_GridTrade_Stock = "ZNDWGISW";
        public const string ORDER_TAG_SK_GridTrade_Credit = "ZNDWGISW";
        /// <summary>
        /// "myasset" does not follow the "sk." prefix pattern used by most tags above.
        /// </summary>
        public const string ORDER_TAG_BatchOrder = "myasset"; //石墨烯 下单超时

        #endregion

        /// <summary>
        /// These minimum fees are doubles written with the D suffix, 5.0 and 1.0. Comparisons
        /// against computed fees are floating-point comparisons.
        /// </summary>
        public const double MinTransFree = 5D;
        public const double MinSHBondTransFree = 1D;

        /// <summary>
        /// This has no extension, unlike the JSON files around it.
        /// </summary>
        public const string LocalSessionPath = "nativ\\LocalSession";

        /// <summary>
        /// 智能买入相关
        /// </summary>
        public const string SmartBuyConfigDir = "nativ\\smartbuy\\";
        /// <summary>
        /// These directory paths end with a backslash, so appending a file name directly gives a
        /// path inside the folder.
        /// </summary>
        public const string BasketTradeConfigDir = "nativ\\BasketTrade\\";
        public const string CreditBasketTradeConfigDir = "nativ\\CreditBasketTrade\\";
        public const string BasketShowConfigDir = "nativ\\BasketShow\\";
        public const string BasketCellConfigDir = "nativ\\BasketCell\\";
        public const string CreditBasketCellConfigDir = "nativ\\CreditBasketCell\\";
        /// <summary>
        /// The three node files are numbered 0, 1 and 2 and match the security, credit and option
        /// order of the member names.
        /// </summary>
        public const string SecurityLoginNodePath = "nativ\\NodeInfo0.json";
        public const string CreditLoginNodePath = "nativ\\NodeInfo1.json";
        public const string OptionLoginNodePath = "nativ\\NodeInfo2.json";

        /// <summary>
        /// Exactly three selection states are defined for live orders, as lowercase strings.
        /// </summary>
        public const string LiveOrder_SelectedType_All = "all";
        public const string LiveOrder_SelectedType_Part = "part";
        public const string LiveOrder_SelectedType_None = "none";

    

        #region Message.
        /// <summary>
        /// This is a message name, not display text, so it is written in ASCII with underscores.
        /// </summary>
        public const string Message_EventOnShowMenu = "Event_OnShowMenu";
        #endregion
        /// <summary>
        /// These two server captions differ only in the two characters before "仿真".
        /// </summary>
        public const string Server_MOMSimulation = "MOM内网仿真";
        public const string Server_MOMTrading = "MOM外网仿真";
        /// <summary>
        /// 一次性密码盐值
        /// </summary>
        public const string OneTimePassword = "<ONE_TIME_PASSWORD_SALT>";

        /// <summary>
        /// The file name is lowercase camel case, unlike the member names around it.
        /// </summary>
        public const string restartInfo = "nativ\\restartInfo.json";


        /// <summary>
        /// MOM策略订单识别标识
        /// </summary>
        public const string MomStrategyOrder_Flag = "mm";

        /// <summary>
        /// MOM策略类型标识
        /// </summary>
        public const char Const_MomStrategyType_S01GridTrade = '1';

        /// <summary>
        /// The value is the same text as the member name.
        /// </summary>
        public const string StockMultiNodeID = "StockMultiNodeID";

        /// <summary>
        /// 网格导入 (UserGMarketManage): TORA 交易所代码, 价格区间类型 (幅度 'a' / 绝对 'b'), 触发方式 (成交 'a' / 到价 'b'), 信用类型 (现货 'a')
        /// </summary>
        public const char TTORATstpExchangeIDType_SSE = '1';
        /// <summary>
        /// The exchange codes are '1', '2' and '4'; no member in this file uses '3'. Because these
        /// are char consts, they are compared one character at a time.
        /// </summary>
        public const char TTORATstpExchangeIDType_SZSE = '2';
        public const char TTORATstpExchangeIDType_BSE = '4';
        /// <summary>
        /// The letters 'a' and 'b' appear again in several char types, so a single char value only
        /// has meaning together with the field it was read from.
        /// </summary>
        public const char TriggerTypeStr_JG = 'a';
        public const char TriggerTypeStr_TICK = 'b';
        public const char OrderTriggerTypeStr_DUDU = 'a';
        public const char OrderTriggerTypeStr_DJ = 'b';
        /// <summary>
        /// The credit type here also uses 'a', the same letter as TriggerTypeStr_JG and
        /// OrderTriggerTypeStr_DUDU.
        /// </summary>
        public const char BelsaRioCreditType_SPOT = 'a';

        /// <summary>
        /// 算法单(S05CombOrderData.iStatus)状态: 与 StServerS13CombOrderStatus 同值, P 新建 I 未执行 R 运行 T 触发 S 暂停 E 结束 F 失败 G 触发失败
        /// </summary>
        public const char szExchInE = 'E';
        /// <summary>
        /// The summary above lists P, I, R, T, S, E, F and G. This block also defines H and Q,
        /// which that list does not mention.
        /// </summary>
        public const char szExchInF = 'F';
        public const char szExchInG = 'G';
        public const char szExchInH = 'H';
        public const char szExchInI = 'I';
        public const char szExchInP = 'P';
        public const char szExchInQ = 'Q';
        public const char szExchInR = 'R';
        public const char szExchInS = 'S';
        public const char szExchInT = 'T';


        #endregion

        /// <summary>
        /// Tags of the position grid's condition buttons (TradeDataDisplayControl): 价格条件, 涨停撤板 (buy), 跌停撤板 (sell).
        /// </summary>
        public enum StockPositionActionButtonTag
        {
            /// <summary>
            /// The enum starts at 3, not 0. default(StockPositionActionButtonTag) is therefore 0,
            /// which none of the named members has. C# also lets any int be cast to the enum, so a
            /// check such as Enum.IsDefined is needed to reject unnamed values.
            /// </summary>
            CondOrder = 3,
            /// <summary>
            /// The values go up by one: CondOrder is 3, SmartOrder is 4 and LimitPrice is 5.
            /// </summary>
            SmartOrder = 4,
            /// <summary>
            /// The trailing comma after the last member is allowed in C# and does not create an
            /// extra member.
            /// </summary>
            LimitPrice = 5,
        }
    }
}
