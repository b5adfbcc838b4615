/*
 * Declares managed mirrors of fixed-layout native records for securities trading: query filters,
 * requests and responses that are passed to and from unmanaged code through platform invoke
 * marshaling. Each text field is a string marked ByValTStr, which the marshaler copies into an
 * inline buffer of SizeConst characters, one of them the terminating null, so a value keeps at
 * most SizeConst − 1 characters and anything longer is truncated. Single codes are char, counts
 * are int, and prices or amounts are double. No struct carries a StructLayout attribute, so each
 * uses the C# default sequential layout, where declaration order sets the native offsets;
 * reordering, inserting or resizing a field moves every later field. The structs share no state
 * and call nothing: callers fill them and hand them to the marshaler.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Special shareholder privilege query filter with three text keys and three single-character
    /// codes; the 16-character InvestorID buffer keeps at most 15 characters and the 11-character
    /// ShareholderID at most 10.
    /// </summary>
    public struct CTORATstpQryShareholderSpecPrivilegeField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///交易所代码
        public char ExchangeID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///特殊权限业务类型
        public char SpecPrivilegeType;
        ///方向
        public char Direction;
        ///市场代码
        public char MarketID;
    };

    /// <summary>
    /// Standard bond position query filter. Its field order and buffer sizes match
    /// CTORATstpQrySurplusPositionField below, yet the two are distinct types, so a value of one
    /// has to be copied field by field to become the other.
    /// </summary>
    public struct CTORATstpQryStandardBondPositionField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///交易所代码
        public char ExchangeID;
        ///市场代码
        public char MarketID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
    };


    /// <summary>
    /// Same six fields in the same order as the standard bond position query; a change to one
    /// layout does not carry over to the other, so each must stay matched to its own native record.
    /// </summary>
    public struct CTORATstpQrySurplusPositionField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///交易所代码
        public char ExchangeID;
        ///市场代码
        public char MarketID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
    };

    /// <summary>
    /// Holds a single int, so its marshaled form is just the four-byte node number.
    /// </summary>
    public struct CTORATstpQrySystemNodeInfoField
    {
        ///节点号
        public int NodeID;
    };

    /// <summary>
    /// Trade query filter. ExchangeID comes first here, whereas InvestorID leads in most other
    /// query structs in this file, so native offsets differ from those structs even where the field
    /// names match.
    /// </summary>
    public struct CTORATstpQryTradeField
    {
        ///交易所代码
        public char ExchangeID;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///成交编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TradeID;
        ///交易开始时间（HHMMSSmmm）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeTimeStart;
        ///交易结束时间（HHMMSSmmm）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeTimeEnd;
    };

    /// <summary>
    /// Trading account query filter; AccountID keeps up to 20 characters and DepartmentID up to 10,
    /// with the two char codes sitting between the string buffers in declaration order.
    /// </summary>
    public struct CTORATstpQryTradingAccountField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///币种
        public char CurrencyID;
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///账户类型
        public char AccountType;
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
    };

    /// <summary>
    /// Carries only an exchange code, so the whole record is that single char field.
    /// </summary>
    public struct CTORATstpQryTradingFeeField
    {
        ///交易所代码
        public char ExchangeID;
    };

    /// <summary>
    /// Trading notice query filter bounding results by insert date and insert time ranges; each of
    /// the four bounds is a 9-character buffer that keeps at most 8 characters.
    /// </summary>
    public struct CTORATstpQryTradingNoticeField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///插入日期开始
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDateStart;
        ///插入日期结束
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDateEnd;
        ///插入时间开始
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeStart;
        ///插入时间结束
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeEnd;
    };

    /// <summary>
    /// White-list query filter; ExchangeID and Direction are single codes, while ShareholderID
    /// keeps at most 10 characters and SecurityID at most 30.
    /// </summary>
    public struct CTORATstpQryWhiteListSecurityCtrlField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///股东代码，此项为空白优先
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///交易所代码
        public char ExchangeID;
        ///证券代码，此项为空白优先
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///方向
        public char Direction;
    };

    /// <summary>
    /// Security reference record that combines identifiers, a double price and three int order-size
    /// fields. Price follows a char and a string buffer, so sequential layout may insert padding
    /// before it to align the double; adding or removing a field ahead of Price shifts its offset
    /// and everything after it. SecurityName and UnderlyingSecurityName each keep at most 80
    /// characters.
    /// </summary>
    public struct CTORATstpRationalInfoField
    {
        ///交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        ///交易所代码
        public char ExchangeID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///价格
        public double Price;
        ///市场代码
        public char MarketID;
        ///产品代码
        public char ProductID;
        ///证券类型
        public char SecurityType;
        ///证券名称
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        ///标的证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string UnderlyingSecurityID;
        ///标的证券中文简称
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string UnderlyingSecurityName;
        ///最小下单数量
        public int MinVolume;
        ///最大下单数量
        public int MaxVolume;
        ///每手数量
        public int VolumeUnit;
    };

    /// <summary>
    /// Plan type change request; its two fields match CTORATstpRspChangePlanTypeField exactly in
    /// type and order, so values can be copied between request and response field by field.
    /// </summary>
    public struct CTORATstpReqChangePlanTypeField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///瘦身类型
        public char PlanType;
    };

    /// <summary>
    /// Bank account fund inquiry request. BankPassword is an ordinary managed string marshaled into
    /// a 41-character buffer, so at most 40 characters reach native code and longer input is cut
    /// short without any error.
    /// </summary>
    public struct CTORATstpReqInquiryBankAccountFundField
    {
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///银行代码
        public char BankID;
        ///资金密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankPassword;
    };

    /// <summary>
    /// Fund inquiry request keyed by account, currency and department; unlike the bank inquiry
    /// above, DepartmentID comes last here, so the two layouts differ even for their shared fields.
    /// </summary>
    public struct CTORATstpReqInquiryJZFundField
    {
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
    };

    /// <summary>
    /// Max order volume inquiry request; every field, including LimitPrice and MaxVolume, repeats
    /// with the same type and order in the response struct below, so request and response marshal
    /// to the same size.
    /// </summary>
    public struct CTORATstpReqInquiryMaxOrderVolumeField
    {
        ///交易所代码
        public char ExchangeID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///方向
        public char Direction;
        ///类型
        public char OrderPriceType;
        ///有效期类型
        public char TimeCondition;
        ///成交量类型
        public char VolumeCondition;
        ///委托价格
        public double LimitPrice;
        ///订单数量类型
        public char LotType;
        ///最大委托数量
        public int MaxVolume;
        ///信用头寸编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        ///融资融券可用额度类型
        public char CreditQuotaType;
    };

    /// <summary>
    /// Node fund assignment inquiry that asks by department, account, currency and one int node
    /// number, whereas the response carries five node and ratio pairs and no NodeID field.
    /// </summary>
    public struct CTORATstpReqInquiryNodeFundAssignmentField
    {
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///节点号
        public int NodeID;
    };

    /// <summary>
    /// Stock position inquiry request; its seven fields are, in the same order, the first seven
    /// fields of CTORATstpRspInquiryStockPositionField, which echoes these keys and then appends
    /// quantities and costs.
    /// </summary>
    public struct CTORATstpReqInquiryStockPositionField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///市场代码
        public char MarketID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        ///交易所代码
        public char ExchangeID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    };

    /// <summary>
    /// Request that sets an opening position cost for one security; OpenPosCost is the only numeric
    /// field, and as a double placed after four string buffers its offset depends on every buffer
    /// size before it.
    /// </summary>
    public struct CTORATstpReqModifyOpenPosCostField
    {
        ///交易所代码
        public char ExchangeID;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///初始持仓成本
        public double OpenPosCost;
    };

    /// <summary>
    /// Login request. The largest text fields are TerminalInfo at 255 characters and DeviceID and
    /// CertSerial at 128 each. Password and DynamicPassword each keep up to 40 characters, and
    /// longer input is truncated by the marshaler rather than rejected, so any length check has to
    /// happen before the struct is filled.
    /// </summary>
    public struct CTORATstpReqUserLoginField
    {
        ///登录账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string LogInAccount;
        ///登录账号类型
        public char LogInAccountType;
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        ///认证模式
        public char AuthMode;
        ///密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Password;
        ///用户端产品信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        ///接口端产品信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string InterfaceProductInfo;
        ///终端信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;
        ///IP地址(内网，接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        ///IP地址(外网，接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        ///MAC地址(接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        ///语种
        public char Lang;
        ///动态密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string DynamicPassword;
        ///设备编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public string DeviceID;
        ///证书序列号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public string CertSerial;
        ///设备类型
        public char DeviceType;
    };

    /// <summary>
    /// Response form of the plan type change, with fields identical in type and order to the
    /// request.
    /// </summary>
    public struct CTORATstpRspChangePlanTypeField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///瘦身类型
        public char PlanType;
    };

    /// <summary>
    /// Bank fund inquiry response; it echoes the request's department, account, currency and bank
    /// codes, but in place of the password it carries a BankAccountID of up to 30 characters and a
    /// double Balance.
    /// </summary>
    public struct CTORATstpRspInquiryBankAccountFundField
    {
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///银行代码
        public char BankID;
        ///银行账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BankAccountID;
        ///余额
        public double Balance;
    };

    /// <summary>
    /// Fund inquiry response; UsefulMoney and FetchLimit sit as doubles between CurrencyID and
    /// DepartmentID, so this layout is not the request layout with fields appended.
    /// </summary>
    public struct CTORATstpRspInquiryJZFundField
    {
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///资金可用金额
        public double UsefulMoney;
        ///可取资金
        public double FetchLimit;
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
    };

    /// <summary>
    /// Response to the max order volume inquiry, field for field the same as the request struct
    /// above.
    /// </summary>
    public struct CTORATstpRspInquiryMaxOrderVolumeField
    {
        ///交易所代码
        public char ExchangeID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///方向
        public char Direction;
        ///类型
        public char OrderPriceType;
        ///有效期类型
        public char TimeCondition;
        ///成交量类型
        public char VolumeCondition;
        ///委托价格
        public double LimitPrice;
        ///订单数量类型
        public char LotType;
        ///最大委托数量
        public int MaxVolume;
        ///信用头寸编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        ///融资融券可用额度类型
        public char CreditQuotaType;
    };

    /// <summary>
    /// Node fund assignment response that holds five node entries as numbered fields rather than an
    /// array; each NodeIDn pairs with the AmtRatioN that follows it, so reading code must visit all
    /// five pairs explicitly, for example NodeID3 with AmtRatio3.
    /// </summary>
    public struct CTORATstpRspInquiryNodeFundAssignmentField
    {
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        ///资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        ///币种
        public char CurrencyID;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///节点ID_1
        public int NodeID1;
        ///分配比例_1
        public double AmtRatio1;
        ///节点ID_2
        public int NodeID2;
        ///分配比例_2
        public double AmtRatio2;
        ///节点ID_3
        public int NodeID3;
        ///分配比例_3
        public double AmtRatio3;
        ///节点ID_4
        public int NodeID4;
        ///分配比例_4
        public double AmtRatio4;
        ///节点ID_5
        public int NodeID5;
        ///分配比例_5
        public double AmtRatio5;
    };

    /// <summary>
    /// Stock position inquiry response. After the seven key fields come eight int quantities, two
    /// double costs and six more ints; the doubles follow TodaySMPosFrozen, so alignment padding
    /// may fall before HistoryPosCost. Every quantity is an int, which caps each at 2,147,483,647.
    /// </summary>
    public struct CTORATstpRspInquiryStockPositionField
    {
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        ///市场代码
        public char MarketID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        ///交易所代码
        public char ExchangeID;
        ///证券代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        ///历史日终总持仓
        public int HistoryPos;
        ///历史日终总持仓冻结数量
        public int HistoryPosFrozen;
        ///当日买成总持仓
        public int TodayBSPos;
        ///当日买入持仓冻结数量
        public int TodayBSPosFrozen;
        ///当日申赎总持仓
        public int TodayPRPos;
        ///当日申赎总持仓冻结数量
        public int TodayPRPosFrozen;
        ///当日转托管总持仓
        public int TodaySMPos;
        ///当日转托管总持仓冻结数量
        public int TodaySMPosFrozen;
        ///历史持仓成本
        public double HistoryPosCost;
        ///持仓成本
        public double TotalPosCost;
        ///融资买入现股未还
        public int MarginBuyPos;
        ///融券卖出现股未还
        public int ShortSellPos;
        ///融券卖出量
        public int TodayShortSellPos;
        ///今日初始总持仓
        public int PrePosition;
        ///可卖出持仓总量
        public int AvailablePosition;
        ///实时当前总持仓
        public int CurrentPosition;
    };

    /// <summary>
    /// Combination exercise action record. Unlike the other structs here, its InvestorID buffer
    /// holds 13 characters and BusinessUnitID 17, so a 15-character investor ID that fits the
    /// 16-character buffers elsewhere is cut to 12 characters here. MarketID, ExchangeID,
    /// ExerciseActionFlag, CancelOrderStatus and Operway use TTORATstpSP types instead of char, so
    /// their marshaled width follows those types.
    /// </summary>
    public struct CTORATstpSPCombExerciseActionField
    {
        ///交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        ///营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;
        ///本系统报盘编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        ///被撤销组合行权本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelCombExerciseLocalID;
        ///操作前置编号
        public int ActionFrontID;
        /// <summary>
        /// Together with ActionFrontID and CombExerciseActionRef, this int forms the
        /// Action-prefixed triple that parallels FrontID, SessionID and CombExerciseRef declared
        /// further down.
        /// </summary>
        public int ActionSessionID;
        /// <summary>
        /// Last of the three consecutive Action-prefixed ints; keeping them adjacent and in this
        /// order preserves the offsets of everything after.
        /// </summary>
        public int CombExerciseActionRef;
        ///组合行权本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CombExerciseLocalID;
        ///组合行权系统编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombExerciseSysID;
        /// <summary>
        /// FrontID, SessionID and CombExerciseRef repeat the Action-prefixed triple's names without
        /// the prefix, as three back-to-back ints whose offsets are fixed by their position.
        /// </summary>
        public int FrontID;
        public int SessionID;
        public int CombExerciseRef;
        ///投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        ///席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        ///市场代码
        public TTORATstpSPMarketIDType MarketID;
        ///股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        ///交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;
        ///证券代码Call期权代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CallSecurityID;
        ///证券代码Put期权代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string PutSecurityID;
        ///操作标志
        public TTORATstpSPOrderActionFlagType ExerciseActionFlag;
        ///撤单成功否
        public TTORATstpSPCancelOrderStatusType CancelOrderStatus;
        ///取消数量
        public int VolumeCanceled;
        ///状态信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;
        ///错误代码
        public int ErrorID;
        ///插入用户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;
        ///插入日期
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        ///插入时间
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        ///插入时间的毫秒数
        public int InsertMillisec;
        ///IP地址(内网，接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        ///MAC地址(接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        ///请求编号
        public int RequestID;
        ///终端信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;
        /// <summary>
        /// BInfo keeps at most 32 characters in its 33-character buffer, and its place between
        /// TerminalInfo and SInfo is part of the fixed layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        /// <summary>
        /// SInfo keeps at most 8 characters in its 9-character buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;
        /// <summary>
        /// IInfo is a plain int between a string buffer and a TTORATstpSP-typed field, so its
        /// offset depends on the sizes of every field declared before it.
        /// </summary>
        public int IInfo;
        ///输入方式
        public TTORATstpSPOperwayType Operway;
        ///硬盘序列号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        ///手机
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;
        ///IP地址(外网，接口回填)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        ///端口(接口回填)
        public int OuterPort;
    };
}
