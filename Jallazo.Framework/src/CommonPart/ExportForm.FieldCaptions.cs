/*
 * Holds the state of a DevExpress form: one field per dataset, covering stock, credit, futures and
 * option accounts in current-day and history forms, plus a caption table for each dataset that
 * maps every column caption to a boolean flag. Most dataset fields start as null. The five current
 * option lists start empty, so readers must tell "nothing stored" (null) apart from "stored but
 * empty". Field initializers build all caption tables before the constructor body runs. The
 * constructor then calls InitializeComponent, InitGui and LoadExportField in that fixed order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
	public partial class ExportForm : XtraForm
	{
		/// <summary>
		/// From here on, the dataset fields stay null until something in the class assigns them.
		/// Any code that enumerates one must check for null first, because here null means nothing
		/// has been stored yet, not an empty result.
		/// </summary>
		private List<AppToraOrderData> stockOrders = null;

		/// <summary>
		/// Shares its element type with creditActionOrders below. The two are kept as separate
		/// fields so stock and credit rows never end up in one list.
		/// </summary>
		private List<AppToraOrderActionData> stockActionOrders = null;

		private List<AppToraOrderActionData> creditActionOrders = null;

		/// <summary>
		/// Uses the same element type, AppCommonFillData, as futureTrades and futureTradePool. One
		/// row type can therefore be filled from either account kind, and only the field holding
		/// the list tells them apart.
		/// </summary>
		private List<AppCommonFillData> stockTrades = null;

		private List<AppCommonPositionData> stockPositions = null;

		/// <summary>
		/// The history fields keep the spelling "Histroy" as declared. Any reference to them
		/// elsewhere in the partial class must use that exact spelling.
		/// </summary>
		private List<AppLiShiStockOrderDataItem> stockOrdersHistroy = null;

		private List<AppLiShiStockTradeDataItem> stockTradesHistroy = null;

		/// <summary>
		/// Has the same element type as stockTradesHistroy, so the pooled history and the plain
		/// history are told apart only by which field holds the list.
		/// </summary>
		private List<AppLiShiStockTradeDataItem> stockTradesPoolHistroy = null;

		/// <summary>
		/// The capital, fund-serial, profit and JSD history items for stock are reused by the
		/// matching credit fields further down, for example creditHstyCapital. Code written for one
		/// of these fields can be pointed at its credit twin without a type change.
		/// </summary>
		private List<AppLiShiStockCaptialItem> stockHstyCapital = null;

		private List<AppLiShiStockFundSerialItem> stockHstyFundSrl = null;

		private List<AppLiShiHoldingDataItem> stockHstyPost = null;

		private List<AppLiShiProfitDataItem> stockHstyPrft = null;

		/// <summary>
		/// Holds AppLiShiProfitDataUser rows, not the AppLiShiProfitDataItem rows of stockHstyPrft
		/// just above. The two profit fields are not interchangeable.
		/// </summary>
		private List<AppLiShiProfitDataUser> stockProfit = null;

		private List<AppLiShiJSDDataItem> stockJsd = null;

		private List<AppLiShiCreditOrderDataItem> creditOrdersHistroy = null;

		private List<AppLiShiCreditTradeDataItem> creditTradesHistroy = null;

		private List<AppLiShiCreditTradeDataItem> creditTradesPoolHistroy = null;

		private List<AppLiShiCreditDebtDataItem> creditDebtsHistroy = null;

		private List<AppLiShiCreditHoldingDataItem> creditHoldingsHistroy = null;

		private List<AppLiShiStockCaptialItem> creditHstyCapital = null;

		private List<AppLiShiStockFundSerialItem> creditHstyFundSrl = null;

		private List<AppLiShiProfitDataItem> creditHstyPrft = null;

		private List<AppLiShiJSDDataItem> creditJsd = null;

		/// <summary>
		/// The current-date order lists use their own row types, CurrentDateStockOrderData and
		/// CurrentDateCreditOrderData, separate from the history item types above.
		/// </summary>
		private List<CurrentDateStockOrderData> stockOrdersCurrentDate = null;

		private List<CurrentDateCreditOrderData> creditOrdersCurrentDate = null;

		private List<AppCtpOrderData> futureOrders = null;

		private List<AppCommonFillData> futureTrades = null;

		/// <summary>
		/// Unlike stockAsset, which is a list, the futures asset is a single object, so a null
		/// check on this field decides whether there is any futures asset row at all.
		/// </summary>
		private AppAssetData futureAsset = null;

		private List<AppCommonPositionData> futurePositions = null;

		private List<AppDepositeData> futureDeposites = null;

		private List<CtpInstrumentMarginRate> futureMarginRate = null;

		private List<CtpInstCommissionRate> futureCommRate = null;

		private List<AppCommonFillData> futureTradePool = null;

		/// <summary>
		/// Credit positions have their own row type, AppCreditPositionData, while stock and futures
		/// positions share AppCommonPositionData.
		/// </summary>
		private List<AppCreditPositionData> creditPositions = null;

		private List<AppAssetData> stockAsset = null;

		/// <summary>
		/// Credit asset rows use CurrentDateCreditAssetData rather than the AppAssetData used by
		/// stockAsset and futureAsset.
		/// </summary>
		private List<CurrentDateCreditAssetData> creditAsset = null;

		private List<AppDepositeData> stockDeposites = null;

		private List<AppDepositeData> creditDeposites = null;

		private List<AppCreditCreditDebtData> creditDebts = null;

		private List<AppCreditRepaymentData> creditRepayments = null;

		private List<AppCreditOrderData> creditOrders = null;

		private List<AppCreditTradeData> creditTrades = null;

		private List<AppStockRealTimeProfitData> stockRealTimeProfit = null;

		private List<AppCreditRealTimeProfitData> creditRealTimeProfit = null;

		private List<AppCreditBrokerCreditSecurity> creditBrokerSecurity = null;

		private List<AppCreditPositionQuotaData> creditPostQuota = null;

		/// <summary>
		/// A single object rather than a list. Like the dataset fields, it is null until assigned.
		/// </summary>
		private AppExportFieldData exportFieldData = null;

		/// <summary>
		/// These five option history fields are each of a distinct AppCQCOption type and start as
		/// null, matching the stock and credit history fields.
		/// </summary>
		private List<AppCQCOptionHistoryOrderData> optionOrderSrc = null;

		private List<AppCQCOptionHistoryDeliveryData> optionDeliverySrc = null;

		private List<AppCQCOptionHistoryPositionData> optionPositionSrc = null;

		private List<AppCQCOptionHistoryDepositeAplyData> optionDepositeAplySrc = null;

		private List<AppCQCOptionHistoryMoneyDetailData> optionMoneyDetailSrc = null;

		/// <summary>
		/// The current-day option lists start as empty lists instead of null. Code can enumerate or
		/// add to them straight after construction, and an empty list here does not show whether
		/// data was ever loaded.
		/// </summary>
		private List<AppOptionOrderData> curOptionOrders = new List<AppOptionOrderData>();

		private List<AppOptionTradeData> curOptionTrades = new List<AppOptionTradeData>();

		/// <summary>
		/// Starts as null, unlike the option lists around it, so it needs a null check before use.
		/// </summary>
		private OptionTradeSmyPackage curOptionTradeSmyPkg = null;

		private List<AppOptionTradingAccountData> curOptionAssets = new List<AppOptionTradingAccountData>();

		private List<AppOptionPositionData> curOptionPositions = new List<AppOptionPositionData>();

		private List<AppOptionDepositeData> curOptionFundSerials = new List<AppOptionDepositeData>();

		/// <summary>
		/// Each caption table is built with a collection initializer, which calls Add once per
		/// pair. A repeated caption in any table would therefore throw ArgumentException while the
		/// form is being constructed. readonly only stops the field from being reassigned; entries
		/// can still be changed through the reference.
		/// </summary>
		private readonly Dictionary<string, bool> StockHstyCapitalFieldsNewDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "客户资金", true }, { "入金", true }, { "出金", true }, { "市值", true }, { "当日盈亏", true }, { "总资产", true }, { "交易日", true }
		};

		private readonly Dictionary<string, bool> StockHstyFundSrlFieldsNewDic = new Dictionary<string, bool>
		{
			{ "交易日期", true }, { "交易时间", true }, { "资金账户", true }, { "流水号", true }, { "股票代码", true }, { "股票名称", true }, { "业务科目", true }, { "投资者", true }, { "名称", true }, { "入金", true }, { "出金", true }, { "资金余额", true }, { "操作摘要", true }
		};

		/// <summary>
		/// Keys are compared with the default ordinal, case-sensitive string comparer. A lookup
		/// must use exactly the same characters as these captions.
		/// </summary>
		private readonly Dictionary<string, bool> StockHstyPostFieldsNewDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "客户名称", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "持仓量", true }, { "持仓成本", true }, { "开仓成本价", true }, { "持仓均价", true }, { "累计盈亏", true }, { "交易日", true }
		};

		private readonly Dictionary<string, bool> StockHstyPrftFieldsNewDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "代码", true }, { "名称", true }, { "期初份额", true }, { "期末份额", true }, { "期初市值", true }, { "期末市值", true }, { "开仓金额", true }, { "平仓金额", true }, { "盈亏", true }, { "实际结束日期", true }
		};

		/// <summary>
		/// Not readonly, so the whole table can be replaced from elsewhere in the class. Of its 15
		/// captions, only "盈亏比例" carries false.
		/// </summary>
		private Dictionary<string, bool> StockPositionFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "当前持仓", true }, { "可用持仓", true }, { "市值", true }, { "浮动盈亏", true }, { "盈亏比例", false }, { "开仓成本", true }, { "摊薄成本", true }, { "当前价格", true }, { "涨跌幅", true }, { "节点号", true }
		};

		/// <summary>
		/// Some captions join two values with a slash, such as "期初/期末市值". Each such caption is one
		/// single key, not two.
		/// </summary>
		private readonly Dictionary<string, bool> StockHoldingProfitFieldsDic = new Dictionary<string, bool>
		{
			{ "证券名称", true }, { "期初/期末市值", true }, { "开仓/平仓金额", true }, { "盈亏", true }
		};

		/// <summary>
		/// 16 captions, 9 with true and 7 with false. The false ones are the investor, exchange,
		/// reference, local and system order numbers, fund account and shareholder account
		/// captions.
		/// </summary>
		private readonly Dictionary<string, bool> StockTradeFieldsDic = new Dictionary<string, bool>
		{
			{ "投资者代码", false }, { "证券代码", true }, { "证券名称", true }, { "交易所", false }, { "报单引用", false }, { "本地报单编号", false }, { "系统报单编号", false }, { "成交方向", true }, { "成交量", true }, { "成交价", true }, { "交易日", true }, { "成交日期", true }, { "成交时间", true }, { "资金账户", false }, { "股东账户代码", false }, { "成交编号", true }
		};

		/// <summary>
		/// Holds the same nine captions and flags as CreditTradePoolFieldsDic below, but as a
		/// separate instance. Changing an entry in one does not affect the other.
		/// </summary>
		private Dictionary<string, bool> StockTradePoolFieldsDic = new Dictionary<string, bool>
		{
			{ "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "成交均价", true }, { "成交总数量", true }, { "成交总金额", true }, { "成交次数", true }, { "费用", true }
		};

		private Dictionary<string, bool> CreditTradePoolFieldsDic = new Dictionary<string, bool>
		{
			{ "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "成交均价", true }, { "成交总数量", true }, { "成交总金额", true }, { "成交次数", true }, { "费用", true }
		};

		/// <summary>
		/// Every flag here is true except "委托编号" and "成交编号".
		/// </summary>
		private Dictionary<string, bool> StockTradeFieldsNewDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "成交价", true }, { "成交量", true }, { "成交金额", true }, { "日期", true }, { "时间", true }, { "委托编号", false }, { "成交编号", false }, { "来源", true }, { "节点号", true }
		};

		/// <summary>
		/// A plain list of four captions with no flag. Unlike the dictionaries, it keeps duplicates
		/// and preserves the order written here.
		/// </summary>
		private readonly List<string> StockJSDFiles = new List<string>
		{
			"名称", "开仓均价", "金额/费用", "剩余持仓"
		};

		/// <summary>
		/// All 19 captions are marked true.
		/// </summary>
		private readonly Dictionary<string, bool> StockJSDFilesDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "方向", true }, { "成交数量", true }, { "成交价格", true }, { "成交金额", true }, { "股份余额", true }, { "实收佣金", true }, { "实付金额", true }, { "本次资金余额", true }, { "成本价", true }, { "平仓盈亏", true }, { "印花税", true }, { "交易规费", true }, { "过户费", true }, { "成交日期", true }, { "成交时间", true }
		};

		/// <summary>
		/// The longest stock table: 37 captions, of which 14 are true. Every identifier, session,
		/// address and extra-info caption is false.
		/// </summary>
		private readonly Dictionary<string, bool> StockOrderFieldsDic = new Dictionary<string, bool>
		{
			{ "投资者代码", false }, { "证券代码", true }, { "证券名称", true }, { "交易所", false }, { "报单引用", false }, { "用户代码", false }, { "方向", true }, { "价格", true }, { "数量", true }, { "委托状态", true }, { "最小成交量", false }, { "请求编号", false }, { "本地报单编号", false }, { "股东账户代码", false }, { "证券在交易所代码", false }, { "交易单元代码", false }, { "交易日", true }, { "系统报单编号", false }, { "已成交数量", true }, { "剩余未完成数量", true }, { "报单日期", true }, { "报单时间", true }, { "撤销时间", true }, { "前置编号", false }, { "会话编号", false }, { "用户端产品信息", false }, { "状态信息", true }, { "用户强平标志", false }, { "操作用户代码", false }, { "资金账户代码", false }, { "IP地址", false }, { "Mac地址", false }, { "长字符串附加信息", false }, { "短字符串附加信息", false }, { "整形附加信息", false }, { "是否预埋", false }, { "成交金额", true }
		};

		/// <summary>
		/// Its contents are identical to CreditOrderFieldsDic further down, and the two are held as
		/// separate instances.
		/// </summary>
		private readonly Dictionary<string, bool> StockOrderFieldsNewDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "委托价", true }, { "委托量", true }, { "已成交数量", true }, { "未成交数量", true }, { "成交金额", true }, { "委托状态", true }, { "日期", true }, { "时间", true }, { "委托编号", false }
		};

		/// <summary>
		/// Same base columns as StockOrderFieldsNewDic, except that "状态" replaces "委托状态". It adds
		/// per-fee captions and "总费用", plus "来源" and "节点号". Only "委托编号" is false.
		/// CreditOrderExFieldsDic repeats this content in its own instance.
		/// </summary>
		private Dictionary<string, bool> StockOrderExFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "委托价", true }, { "委托量", true }, { "已成交数量", true }, { "未成交数量", true }, { "成交金额", true }, { "状态", true }, { "日期", true }, { "时间", true }, { "印花税", true }, { "经手费", true }, { "过户费", true }, { "证管费", true }, { "佣金", true }, { "结算费", true }, { "总费用", true }, { "委托编号", false }, { "来源", true }, { "节点号", true }
		};

		/// <summary>
		/// Same captions and flags as CreditRealTimeProfitDic, held as a separate instance. All 17
		/// are true.
		/// </summary>
		private Dictionary<string, bool> StockRealTimeProfitDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "交易日", true }, { "持仓数量", true }, { "持仓盈亏", true }, { "买入数量", true }, { "买入均价", true }, { "卖出数量", true }, { "卖出均价", true }, { "交易盈亏", true }, { "总盈亏", true }, { "费用", true }, { "实际盈亏", true }, { "节点号", true }
		};

		private Dictionary<string, bool> CreditRealTimeProfitDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "交易日", true }, { "持仓数量", true }, { "持仓盈亏", true }, { "买入数量", true }, { "买入均价", true }, { "卖出数量", true }, { "卖出均价", true }, { "交易盈亏", true }, { "总盈亏", true }, { "费用", true }, { "实际盈亏", true }, { "节点号", true }
		};

		/// <summary>
		/// All twelve captions are true. Unlike most stock tables, the exchange column is captioned
		/// "市场" here.
		/// </summary>
		private Dictionary<string, bool> CreditBrokerSecuriyDic = new Dictionary<string, bool>
		{
			{ "代码", true }, { "名称", true }, { "市场", true }, { "担保品证券", true }, { "融券标的", true }, { "融资标的", true }, { "公司折算率", true }, { "融买保证金率", true }, { "融卖保证金率", true }, { "信用状态", true }, { "白名单", true }, { "最大展期次数", true }
		};

		private Dictionary<string, bool> CreditPostQuotaDic = new Dictionary<string, bool>
		{
			{ "节点号", true }, { "代码", true }, { "名称", true }, { "市场", true }, { "头寸类型", true }, { "总可融", true }, { "已融出", true }, { "当日冻结", true }, { "可用", true }
		};

		/// <summary>
		/// The futures tables split direction into "买卖" and "开平". In both the futures order and
		/// trade tables, the "委托编号" flag is false.
		/// </summary>
		private Dictionary<string, bool> FutureOrderFields = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "期货代码", true }, { "期货名称", true }, { "交易所", true }, { "买卖", true }, { "开平", true }, { "委托价", true }, { "委托量", true }, { "已成交", true }, { "委托时间", true }, { "状态", true }, { "状态信息", true }, { "委托编号", false }
		};

		private Dictionary<string, bool> FutureTradeFields = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "期货代码", true }, { "期货名称", true }, { "交易所", true }, { "买卖", true }, { "开平", true }, { "成交价", true }, { "成交量", true }, { "成交时间", true }, { "委托编号", false }, { "成交编号", false }
		};

		/// <summary>
		/// Every caption is true. These are the columns matching the single futureAsset object
		/// declared earlier.
		/// </summary>
		private Dictionary<string, bool> FutureAssetFields = new Dictionary<string, bool>
		{
			{ "资金账号", true }, { "权益", true }, { "当日盈亏", true }, { "持仓盈亏", true }, { "平仓盈亏", true }, { "保证金", true }, { "冻结保证金", true }, { "可用资金", true }, { "可取资金", true }, { "手续费", true }, { "冻结手续费", true }, { "出金", true }, { "入金", true }
		};

		private Dictionary<string, bool> FuturePositionFields = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "期货代码", true }, { "期货名称", true }, { "交易所", true }, { "多空", true }, { "投机套保", true }, { "浮动盈亏", true }, { "浮盈比例", true }, { "今日持仓", true }, { "可用/持仓", true }, { "保证金", true }, { "开仓均价", true }, { "持仓均价", true }, { "当前价格", true }, { "涨跌幅", true }
		};

		/// <summary>
		/// Captions here include parentheses and units such as "(%)" and "(手)". Those characters
		/// are part of the key and must match exactly on lookup.
		/// </summary>
		private readonly Dictionary<string, bool> FutureMarginRateFields = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "期货代码", true }, { "期货名称", true }, { "交易所", true }, { "保证金率(%)", true }, { "预估保证金(手)", true }
		};

		/// <summary>
		/// The first caption, "期货代码/产品代码", is a single key even though it names two values.
		/// </summary>
		private readonly Dictionary<string, bool> FutureCommRateFields = new Dictionary<string, bool>
		{
			{ "期货代码/产品代码", true }, { "开仓手续费率(%)", true }, { "开仓手续费", true }, { "平仓手续费率(%)", true }, { "平仓手续费", true }, { "平今手续费率(%)", true }, { "平今手续费", true }
		};

		private Dictionary<string, bool> FutureTradePoolFieldsDic = new Dictionary<string, bool>
		{
			{ "期货代码", true }, { "期货名称", true }, { "交易所", true }, { "买卖", true }, { "开平", true }, { "成交均价", true }, { "成交总数量", true }, { "成交总金额", true }, { "成交次数", true }
		};

		/// <summary>
		/// Same 15 captions and flags as StockOrderFieldsNewDic.
		/// </summary>
		private readonly Dictionary<string, bool> CreditOrderFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "委托价", true }, { "委托量", true }, { "已成交数量", true }, { "未成交数量", true }, { "成交金额", true }, { "委托状态", true }, { "日期", true }, { "时间", true }, { "委托编号", false }
		};

		private Dictionary<string, bool> CreditOrderExFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "委托价", true }, { "委托量", true }, { "已成交数量", true }, { "未成交数量", true }, { "成交金额", true }, { "状态", true }, { "日期", true }, { "时间", true }, { "印花税", true }, { "经手费", true }, { "过户费", true }, { "证管费", true }, { "佣金", true }, { "结算费", true }, { "总费用", true }, { "委托编号", false }, { "来源", true }, { "节点号", true }
		};

		/// <summary>
		/// The base credit tables use the longer captions, such as "投资者代码" and "证券代码". Here "交易所",
		/// "报单编号", "IP地址" and "Mac地址" are false, and every other caption is true.
		/// </summary>
		private readonly Dictionary<string, bool> CreditOrderBaseFieldsDic = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "股东账户代码", true }, { "证券代码", true }, { "证券名称", true }, { "交易所", false }, { "方向", true }, { "报单编号", false }, { "价格", true }, { "数量", true }, { "委托状态", true }, { "交易日", true }, { "已成交数量", true }, { "剩余未完成数量", true }, { "报单日期", true }, { "报单时间", true }, { "IP地址", false }, { "Mac地址", false }, { "来源", true }
		};

		private Dictionary<string, bool> CreditTradeFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "成交价", true }, { "成交量", true }, { "成交金额", true }, { "日期", true }, { "时间", true }, { "委托编号", false }, { "成交编号", false }, { "来源", true }, { "节点号", true }
		};

		/// <summary>
		/// "交易所" and "报单编号" are the only false flags here. Unlike CreditTradeFieldsDic, "成交编号" is
		/// true.
		/// </summary>
		private readonly Dictionary<string, bool> CreditTradeBaseFieldsDic = new Dictionary<string, bool>
		{
			{ "投资者代码", true }, { "股东账户代码", true }, { "证券代码", true }, { "证券名称", true }, { "交易所", false }, { "方向", true }, { "报单编号", false }, { "成交量", true }, { "成交价", true }, { "交易日", true }, { "成交日期", true }, { "成交时间", true }, { "成交编号", true }
		};

		/// <summary>
		/// All 27 captions are true, including the repayment and penalty-interest columns.
		/// </summary>
		private Dictionary<string, bool> CreditDebtFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东账号", true }, { "代码", true }, { "名称", true }, { "融券数量", true }, { "融券金额", true }, { "融券剩余资金", true }, { "融资数量", true }, { "融资金额", true }, { "融资费用", true }, { "红利金额", true }, { "负债本金", true }, { "利息费用新增", true }, { "最新市值", true }, { "融券费用", true }, { "归还利息", true }, { "计息日期", true }, { "占用保证金", true }, { "还款金额", true }, { "累计盈亏", true }, { "负债数量", true }, { "罚息新增", true }, { "罚息预计利息", true }, { "预计利息", true }, { "待偿还数量", true }, { "还券数量", true }, { "利率", true }
		};

		/// <summary>
		/// Only "盈亏比例" is false, as in StockPositionFieldsDic and CreditPositionExFieldsDic.
		/// </summary>
		private readonly Dictionary<string, bool> CreditPositionFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "客户名称", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "持仓量", true }, { "持仓成本", true }, { "开仓均价", true }, { "持仓均价", true }, { "累计盈亏", true }, { "盈亏比例", false }, { "交易日", true }
		};

		/// <summary>
		/// Extends the stock position columns with "融资买入" and "融券卖出". "盈亏比例" stays false.
		/// </summary>
		private Dictionary<string, bool> CreditPositionExFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "融资买入", true }, { "融券卖出", true }, { "当前持仓", true }, { "可用持仓", true }, { "市值", true }, { "浮动盈亏", true }, { "盈亏比例", false }, { "开仓成本", true }, { "摊薄成本", true }, { "当前价格", true }, { "涨跌幅", true }, { "节点号", true }
		};

		private Dictionary<string, bool> StockAssetFieldsDic = new Dictionary<string, bool>
		{
			{ "资金账号", true }, { "总资产", true }, { "总市值", true }, { "当日盈亏", true }, { "可用资金", true }, { "可取资金", true }, { "节点号", true }
		};

		private Dictionary<string, bool> CreditAssetFieldsDic = new Dictionary<string, bool>
		{
			{ "资金账号", true }, { "总资产", true }, { "净资产", true }, { "总负债", true }, { "可用资金", true }, { "可取资金", true }, { "可用保证金", true }, { "证券市值", true }, { "维持担保比例", true }, { "冻结资金", true }, { "融资负债", true }, { "融券负债", true }, { "融资盈亏", true }, { "融券盈亏", true }, { "节点号", true }
		};

		/// <summary>
		/// The stock and credit deposit tables hold the same six captions in separate instances.
		/// FutureDepositeFieldsDic below has the same first five but no "节点号".
		/// </summary>
		private Dictionary<string, bool> StockDepositeFieldsDic = new Dictionary<string, bool>
		{
			{ "操作", true }, { "时间", true }, { "资金账户", true }, { "金额", true }, { "备注", true }, { "节点号", true }
		};

		private Dictionary<string, bool> CreditDepositeFieldsDic = new Dictionary<string, bool>
		{
			{ "操作", true }, { "时间", true }, { "资金账户", true }, { "金额", true }, { "备注", true }, { "节点号", true }
		};

		private Dictionary<string, bool> FutureDepositeFieldsDic = new Dictionary<string, bool>
		{
			{ "操作", true }, { "时间", true }, { "资金账户", true }, { "金额", true }, { "备注", true }
		};

		/// <summary>
		/// Every caption is true. Several differ only by the bracketed suffix, such as "负债(量)" and
		/// "负债(金额)", and count as distinct keys.
		/// </summary>
		private readonly Dictionary<string, bool> CreditDebtExFieldsDic = new Dictionary<string, bool>
		{
			{ "负债编号", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "负债(量)", true }, { "未偿还(量)", true }, { "负债(金额)", true }, { "未偿还(金额)", true }, { "开仓成本价", true }, { "佣金", true }, { "息费", true }, { "未偿还(总)", true }, { "已展期(次)", true }, { "负债类型", true }, { "负债状态", true }, { "开仓日", true }, { "到期日", true }, { "节点号", true }
		};

		private Dictionary<string, bool> CreditRepaymentFieldsDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "偿还流水号", true }, { "负债编号", true }, { "偿还金额", true }, { "偿还数量", true }, { "偿还交易费用", true }, { "偿还息费", true }, { "偿还类别", true }, { "节点号", true }
		};

		/// <summary>
		/// Unlike the current-day option order table further down, "委托编号" is true here, and every
		/// caption in this history table is true.
		/// </summary>
		private readonly Dictionary<string, bool> OptionOrderFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "交易日", true }, { "委托编号", true }, { "方向", true }, { "开平", true }, { "委托量", true }, { "委托价", true }, { "委托状态", true }, { "委托日期", true }, { "委托时间", true }
		};

		/// <summary>
		/// All 24 captions are true, covering both cash and security settlement columns.
		/// </summary>
		private readonly Dictionary<string, bool> OptionDeliveryFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "方向", true }, { "开平", true }, { "币种", true }, { "成交日期", true }, { "成交时间", true }, { "成交量", true }, { "成交价", true }, { "成交额", true }, { "印花税", true }, { "转让费", true }, { "附加费", true }, { "结算费", true }, { "交易费", true }, { "实际支付", true }, { "基金余额", true }, { "实际冻结", true }, { "实际交付现券", true }, { "现券余额", true }, { "实际冻结现券", true }, { "现券冻结余额", true }, { "编号", true }
		};

		private readonly Dictionary<string, bool> OptionPositionFieldDic = new Dictionary<string, bool>
		{
			{ "交易日", true }, { "客户号", true }, { "股东代码", true }, { "币种", true }, { "方向", true }, { "代码", true }, { "名称", true }, { "持仓量", true }, { "非流通数量", true }, { "开仓委托量", true }, { "平仓委托量", true }, { "开仓成交量", true }, { "平仓成交量", true }, { "开仓成交金额", true }, { "平仓成交金额", true }, { "开仓日期", true }, { "开仓金额", true }, { "开仓量", true }, { "平仓金额", true }, { "平仓量", true }, { "摊薄成本", true }, { "持仓均价", true }, { "稀释成本", true }, { "总盈亏", true }, { "行权盈亏", true }, { "保证金", true }, { "开仓成本", true }
		};

		private readonly Dictionary<string, bool> OptionMoneyDtlFieldDic = new Dictionary<string, bool>
		{
			{ "交易日", true }, { "客户号", true }, { "账户", true }, { "因由", true }, { "币种", true }, { "入金", true }, { "出金", true }
		};

		private readonly Dictionary<string, bool> OptionDepositeAplyFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "申请编号", true }, { "发起人", true }, { "银行", true }, { "存管账户", true }, { "银行账户", true }, { "币种", true }, { "申请金额", true }, { "申请日期", true }, { "申请时间", true }, { "操作日期", true }, { "创建时间", true }, { "申请结果", true }, { "额外交易结果", true }, { "资金余额", true }
		};

		/// <summary>
		/// Every caption is true except "委托编号". It includes the fee breakdown plus "预估总费用" and
		/// "保证金".
		/// </summary>
		private readonly Dictionary<string, bool> OptionCurOrderFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "方向", true }, { "开平", true }, { "委托价", true }, { "委托数量", true }, { "已成交数量", true }, { "未成交数量", true }, { "成交金额", true }, { "委托时间", true }, { "委托状态", true }, { "消息", true }, { "印花税", true }, { "过户费", true }, { "经手费", true }, { "证管费", true }, { "佣金", true }, { "结算费", true }, { "预估总费用", true }, { "保证金", true }, { "委托编号", false }
		};

		/// <summary>
		/// Both "委托编号" and "成交编号" are false. Every other caption is true.
		/// </summary>
		private readonly Dictionary<string, bool> OptionCurTradeFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "方向", true }, { "开平", true }, { "成交价", true }, { "成交量", true }, { "成交金额", true }, { "成交时间", true }, { "委托编号", false }, { "成交编号", false }
		};

		private readonly Dictionary<string, bool> OptionCurAssetFieldDic = new Dictionary<string, bool>
		{
			{ "资金账号", true }, { "币种", true }, { "总资产", true }, { "上日结存", true }, { "可用资金", true }, { "可取资金", true }, { "入金金额", true }, { "出金金额", true }, { "保证金冻结", true }, { "资金冻结", true }, { "保证金", true }, { "持仓总市值", true }, { "手续费", true }, { "权利金收入", true }, { "权利金支出", true }, { "行权待交收冻结", true }, { "实时风险级别", true }, { "银行账户", true }, { "所属银行", true }
		};

		private readonly Dictionary<string, bool> OptionCurPositionFieldDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "代码", true }, { "名称", true }, { "合约类型", true }, { "持仓方向", true }, { "当前持仓", true }, { "可用持仓", true }, { "开仓均价", true }, { "当前价格", true }, { "涨跌幅", true }, { "市值", true }, { "估算浮动盈亏", true }, { "保证金", true }, { "手续费", true }, { "昨仓(不变)", true }, { "老仓", true }, { "新仓", true }, { "开仓", true }, { "平仓", true }, { "昨日平仓盈亏", true }, { "当日平仓盈亏", true }
		};

		private readonly Dictionary<string, bool> OptionCurFundSerialFieldDic = new Dictionary<string, bool>
		{
			{ "流水号", true }, { "申请编号", true }, { "资金账户", true }, { "发生金额", true }, { "操作人员", true }, { "日期", true }, { "时间", true }, { "部门代码", true }, { "银行账户", true }, { "银行", true }, { "币种", true }, { "方向", true }, { "状态", true }, { "结果", true }
		};

		/// <summary>
		/// Holds the caption set for the single curOptionTradeSmyPkg object. All eight flags are
		/// true.
		/// </summary>
		private readonly Dictionary<string, bool> OptionCurTradeSmyFieldDic = new Dictionary<string, bool>
		{
			{ "商品代码", true }, { "商品名称", true }, { "总买数量", true }, { "买平均价", true }, { "总卖数量", true }, { "卖平均价", true }, { "净买入", true }, { "交易盈亏", true }
		};

		/// <summary>
		/// The name keeps the spelling "StcokOrderActionFiledDic" as declared. All 15 captions are
		/// true, including "委托编号".
		/// </summary>
		private readonly Dictionary<string, bool> StcokOrderActionFiledDic = new Dictionary<string, bool>
		{
			{ "客户号", true }, { "股东代码", true }, { "委托编号", true }, { "撤单编号", true }, { "报单编号", true }, { "操作时间", true }, { "状态信息", true }, { "代码", true }, { "名称", true }, { "交易所", true }, { "方向", true }, { "委托价", true }, { "委托量", true }, { "来源", true }, { "节点号", true }
		};

		/// <summary>
		/// The designer component container. It stays null unless designer code assigns it.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// By the time this body runs, every field initializer above has already executed, so all
		/// caption tables are populated and the option lists exist.
		/// </summary>
		public ExportForm()
		{
			// InitializeComponent runs first so the designer-created controls exist before InitGui
			// and LoadExportField are called. Reordering these calls would hand those two methods
			// a form without its controls.
			InitializeComponent();
			InitGui();
			LoadExportField();
		}
	}
}
