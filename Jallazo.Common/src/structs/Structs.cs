/*
 * Declares value types whose fields mirror fixed-layout native records, so that request parameters
 * can be filled in managed code and results read back through platform interop. No type here
 * carries a StructLayout attribute, so each gets the C# struct default of sequential layout with
 * ANSI character marshalling: fields are laid out in declaration order, and each ByValTStr string
 * is copied inline as a fixed-size single-byte char array. The Qry and ReqInquiry types carry
 * query parameters, and the Rsp types carry results tagged with a RequestID. The types hold no
 * behaviour and share no state, so their only contract is binary: field order, field types and
 * every SizeConst must match the native definitions exactly.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs {
    /// <summary>
    /// Query record for disposal-action entries. ExchangeID and MarketID sit directly after
    /// InvestorID, and that position is part of the binary layout, so moving any field shifts the
    /// offset of every field after it.
    /// </summary>
    public struct CTORATstpSPQryStockDisposalActionField
    {// 请求查询备兑释放操作流水
        /// <summary>
        /// SizeConst counts characters including the terminating null, so 13 leaves room for 12
        /// characters. For example, a 15-character InvestorID is cut to its first 12 when
        /// marshalled, and no error is raised.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;				// 投资者代码
        public TTORATstpSPExchangeIDType ExchangeID;				// 交易所代码
        public TTORATstpSPMarketIDType MarketID;			// 市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;			// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;			// 席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;						// PBU代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelStockDisposalLocalID;	// 撤销备兑释放本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string StockDisposalLocalID;		// 备兑释放本地编号
        /// <summary>
        /// The three reserved fields at the end still take space in the record. Dropping them would
        /// make the struct shorter than the native size, even if nothing writes to them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;						// 留待以后使用
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;						// 留待以后使用
        /// <summary>
        /// A 4-byte int placed after the inline strings. Its offset depends on the total length of
        /// every string and typed field before it.
        /// </summary>
        public int IInfo;							// 留待以后使用
    };
    /// <summary>
    /// 请求查询备兑释放流水
    /// </summary>
    public struct CTORATstpSPQryStockDisposalField
    {// 请求查询备兑释放流水
        /// <summary>
        /// Plays the same query role as the disposal-action record above, but with its own field
        /// set and order. The two are not interchangeable even though many field names match.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;               // 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;               // 产品代码
        public TTORATstpSPExchangeIDType ExchangeID;                // 交易所代码
        public TTORATstpSPMarketIDType MarketID;              // 市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;            // 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string StockDisposalSysID;       // 备兑释放单系统编号
        /// <summary>
        /// InsertTimeStart and InsertTimeEnd each hold at most 8 characters before the terminator,
        /// because SizeConst is 9. Longer input is truncated rather than rejected.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeStart;          // 插入时间起
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeEnd;            // 插入时间止
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;           // 席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;                    // 留待以后使用
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;                    // 留待以后使用
        public int IInfo;                       // 留待以后使用
    };
    /// <summary>
    /// 请求查询资金
    /// </summary>
    public struct CTORATstpSPQryTradingAccountField
    {
        /// <summary>
        /// Typed fields such as CurrencyID and AccountType sit between the inline strings. The
        /// record's size therefore depends on how those types marshal as well as on the SizeConst
        /// values.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;            //投资者代码
        public TTORATstpSPCurrencyIDType CurrencyID;            //币种代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;             //资金账户
        public TTORATstpSPAccountTypeType AccountType;           //资金账户类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;          //交易部代码
    };

    /// <summary>
    /// Holds a single field, so the marshalled record consists only of the exchange code.
    /// </summary>
    public struct CTORATstpSPQryTradingFeeField 
    {  // 请求查询交易费
	    public TTORATstpSPExchangeIDType ExchangeID;				// 交易所代码
    };

    /// <summary>
    /// Field order is AccountID, CurrencyID, DepartmentID, password. The reply type further down
    /// repeats AccountID and CurrencyID first but then adds other fields, so the request and reply
    /// layouts differ.
    /// </summary>
    public struct CTORATstpSPReqInquiryBankAccountFundField
    {// 请求查询银行账户余额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;			// 资金账户
        public TTORATstpSPCurrencyIDType CurrencyID;			// 币种代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;			// 交易部代码
        /// <summary>
        /// SizeConst 41 allows a password of up to 40 characters. The value is held in an ordinary
        /// managed string field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankAccountPassword;	// 银行账户密码
    };


    /// <summary>
    /// Carries the same first three fields, in the same order, as the bank-account query above,
    /// minus the password.
    /// </summary>
    public struct CTORATstpSPReqInquiryJZFundField
    {// 请求查询净值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;			// 资金账户
        public TTORATstpSPCurrencyIDType CurrencyID;			// 币种代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;			// 交易部代码
    };


    /// <summary>
    /// Here MarketID comes before ShareholderID and ExchangeID, which is a different order from the
    /// query records above. That order is fixed by the layout and must not be aligned to match the
    /// others.
    /// </summary>
    public struct CTORATstpSPReqInquiryMaxCoverVolumeField
    {// 请求查询可备兑数量
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;			// 投资者代码
        public TTORATstpSPMarketIDType MarketID;				// 市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;		// 股东代码
        public TTORATstpSPExchangeIDType ExchangeID;			// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;			// 产品代码
    };

    /// <summary>
    /// Has the same field list, types and sizes as the cover-volume query above. The two are still
    /// distinct types, so a value of one cannot be passed where the other is expected.
    /// </summary>
    public struct CTORATstpSPReqInquiryMaxLockVolumeField
    {// 请求查询可锁定数量
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;			// 投资者代码
	    public TTORATstpSPMarketIDType MarketID;				// 市场代码
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;		// 股东代码
        public TTORATstpSPExchangeIDType ExchangeID;			// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;			// 产品代码
    };



    /// <summary>
    /// 请求查询拆组保证金差量
    /// </summary>
    public struct CTORATstpSPReqInquirySplitCombMarginDifferenceField
    {
        /// <summary>
        /// A query for the margin change of a combination position, identified by exchange,
        /// combination security, exchange combination ID, shareholder and strategy.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;               // 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;           // 席位代码
        public TTORATstpSPExchangeIDType ExchangeID;                // 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CombSecurityID;           // 组合产品代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExchangeCombID;           // 交易所组合合约号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;            // 股东代码
        public TTORATstpSPCombinationStrategyType CombinationStrategy;      // 组合策略
        /// <summary>
        /// Volume is a 32-bit int, so quantities above int.MaxValue cannot be expressed in this
        /// record.
        /// </summary>
        public int Volume;                      // 组合持仓数量
    };


    /// <summary>
    /// 请求用户登录
    /// </summary>
    public struct CTORATstpSPReqUserLoginField
    {
        /// <summary>
        /// Login request with up to 20 characters of account, since SizeConst is 21. Unlike the
        /// other records, none of its fields carries an inline comment.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string LogInAccount;
        public TTORATstpSPLogInAccountTypeType LogInAccountType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Password;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ProtocolInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string OneTimePassword;
        /// <summary>
        /// SizeConst 16 leaves 15 characters, which is exactly the length of the longest dotted
        /// IPv4 text such as 255.255.255.255. The same size is used for the gateway and outer
        /// address fields below.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        public TTORATstpSPLangType Lang;
        /// <summary>
        /// TerminalInfo is the largest inline string in this file, with room for 255 characters
        /// plus the terminator. Longer text is truncated on marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string GWMacAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string GWInnerIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string GWOuterIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        public TTORATstpSPAuthModeType AuthMode; 
        /// <summary>
        /// DeviceID and CertSerial each hold up to 128 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public string DeviceID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public string CertSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        /// <summary>
        /// The outer port is a 4-byte int placed between two typed fields, so its offset depends on
        /// every field before it.
        /// </summary>
        public int OuterPort;
        public TTORATstpSPDeviceTypeType DeviceType;
    };
    /// <summary>
    /// 响应查询银行账户余额
    /// </summary>
    public struct CTORATstpSPRspInquiryBankAccountFundField
    {
        /// <summary>
        /// Reply to the bank-account query. It repeats AccountID and CurrencyID, but RequestID and
        /// the bank fields are inserted among them, so it cannot be read using the request's
        /// layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;			// 资金账户
        public TTORATstpSPCurrencyIDType CurrencyID;			// 币种代码
        /// <summary>
        /// A double, so the balance is binary floating point. Values such as 0.1 are not held
        /// exactly, and totals built from them can show rounding.
        /// </summary>
        public double Balance;				// 银行账户余额
        /// <summary>
        /// Lets a handler pair this reply with the query that was issued under the same ID.
        /// </summary>
        public int RequestID;                // 请求ID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;			// 交易部代码
        public TTORATstpSPBankIDType BankID;                 // 银行代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BankAccountID;		// 银行账户
    };


    /// <summary>
    /// 响应查询净值
    /// </summary>
    public struct CTORATstpSPRspInquiryJZFundField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;			// 资金账户
        public TTORATstpSPCurrencyIDType CurrencyID;			// 币种代码
        /// <summary>
        /// UsefulMoney and FetchLimit are separate doubles. Neither is derived from the other in
        /// this code.
        /// </summary>
        public double UsefulMoney;			// 可用资金
        public double FetchLimit;			// 可取资金
        public int RequestID;                // 请求ID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;			// 交易部代码
    };


    /// <summary>
    ///请求查询可备兑数量响应
    /// </summary>
    public struct CTORATstpSPRspInquiryMaxCoverVolumeField
    {
        /// <summary>
        /// Reply layout is the cover-volume query's five fields in the same order, followed by
        /// Volume and RequestID. The query part can therefore be compared field by field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;			// 投资者代码
        public TTORATstpSPMarketIDType MarketID;				// 市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;		// 股东代码
        public TTORATstpSPExchangeIDType ExchangeID;			// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;			// 产品代码
        public int Volume;                   // 可备兑数量
        public int RequestID;                // 请求ID
    };

    /// <summary>
    ///请求查询最大可锁定数量 响应
    /// </summary>
    public struct CTORATstpSPRspInquiryMaxLockVolumeField
    {
        /// <summary>
        /// Has the same shape as the cover-volume reply: the five query fields, then Volume and
        /// RequestID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;			// 投资者代码
        public TTORATstpSPMarketIDType MarketID;				// 市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;		// 股东代码
        public TTORATstpSPExchangeIDType ExchangeID;			// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;			// 产品代码
        public int Volume;                    // 可锁定数量
        public int RequestID;                 // 请求ID
    };

    /// <summary>
    /// 响应查询拆组保证金差量
    /// </summary>
    public struct CTORATstpSPRspInquirySplitCombMarginDifferenceField
    {
        /// <summary>
        /// Starts with the same eight fields as the margin-difference query, then adds RequestID
        /// and the margin figures.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;               // 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;           // 席位代码
        public TTORATstpSPExchangeIDType ExchangeID;                // 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CombSecurityID;           // 组合产品代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExchangeCombID;           // 交易所组合合约号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;            // 股东代码
        public TTORATstpSPCombinationStrategyType CombinationStrategy;      // 组合策略
        public int Volume;                      // 组合持仓数量
        public int RequestID;                   // 请求ID
        /// <summary>
        /// Each leg has a plain and a live margin value, and the combination and difference fields
        /// repeat that split. This struct only carries the numbers and computes none of them.
        /// </summary>
        public double LeftLegPosMargin;         // 组合持仓左腿持仓保证金
        public double LeftLegPosLiveMargin;     // 组合持仓左腿持仓实时保证金
        public double RightLegPosMargin;        // 组合持仓右腿持仓保证金
        public double RightLegPosLiveMargin;    // 组合持仓右腿持仓实时保证金
        public double CombPosMargin;            // 组合持仓保证金
        public double CombPosLiveMargin;        // 组合持仓实时保证金

        /// <summary>
        /// MarginDifference and LiveMarginDifference close the record. Appending fields after them
        /// would change the total size expected by the native side.
        /// </summary>
        public double MarginDifference;         // 账户可以释放的保证金
        public double LiveMarginDifference;     // 账户可以释放的实时保证金
    };

    /// <summary>
    /// The largest record here, describing one contract. It mixes inline strings, typed codes, ints
    /// and doubles, so a change to any field's SizeConst or type moves every field after it.
    /// </summary>
    public struct CTORATstpSPSecurityField 
    {  // 合约
        public TTORATstpSPExchangeIDType ExchangeID;				// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;				// 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ExchSecurityID;			// 交易所合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string SecurityName;			// 合约名称
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string UnderlyingSecurityID;	// 基础产品代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string UnderlyingSecurityName;	// 基础产品名称
        /// <summary>
        /// UnderlyingMultiple and VolumeMultiple are independent ints, and no field in this record
        /// is computed from them.
        /// </summary>
        public int UnderlyingMultiple;				// 基础商品乘数
        public TTORATstpSPStrikeModeType StrikeMode;					// 行权方式
        public TTORATstpSPOptionsTypeType OptionsType;				// 期权类型
        public TTORATstpSPMarketIDType MarketID;                // 市场代码
        public TTORATstpSPProductIDType ProductID;                // 品种代码        
        public TTORATstpSPSecurityTypeType SecurityType;              // 合约类型
        public TTORATstpSPOrderUnitType OrderUnit;                  // 买卖单位
        public int BuyTradingUnit;					// 买数量单位
        public int SellTradingUnit;				// 卖数量单位
        /// <summary>
        /// The eight market and limit order limits come in max/min pairs, first for buy and then
        /// for sell. That order is part of the layout and differs from the quote limits further
        /// down.
        /// </summary>
        public int MaxMarketOrderBuyVolume; // 市价单买入限量
        public int MinMarketOrderBuyVolume; // 市价单买入最小下单量
        public int MaxLimitOrderBuyVolume;  // 限价单买入限量
        public int MinLimitOrderBuyVolume;  // 限价单买入最小下单量
        public int MaxMarketOrderSellVolume;// 市价单卖出限量
        public int MinMarketOrderSellVolume;// 市价单卖出最小下单量
        public int MaxLimitOrderSellVolume; // 限价单卖出限量
        public int MinLimitOrderSellVolume; // 限价单卖出最小下单量
        public int VolumeMultiple;					// 数量乘数
        public double PriceTick;						// 报价单位
        public TTORATstpSPPositionTypeType PositionType;					// 持仓类型
        /// <summary>
        /// Kept as a plain int, so any status coding is interpreted outside this struct.
        /// </summary>
        public int SecurityStatus;					// 合约状态
        public double StrikePrice;					// 行权价格
        /// <summary>
        /// Each of the five date fields holds up to 8 characters, since SizeConst is 9.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string FirstDate;						// 首交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string LastDate;						// 末交易日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string StrikeDate;						// 行权日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ExpireDate;						// 到期日
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string DelivDate;						// 交割日
        /// <summary>
        /// An int flag rather than a typed value, so the marshalled width is a fixed 4 bytes.
        /// </summary>
        public int IsUpDownLimit;					// 是否有价格变化限制（涨跌幅限制）
        public double MarginUnit;					// 保证金单位
        public double PreSettlementPrice;			// 昨结算价格
        public double PreClosePrice;					// 昨收盘价格
        public double UnderlyingPreClosePrice;		// 基础商品昨收盘价格
        public int PreOpenInterest;					// 昨持仓量
        /// <summary>
        /// The four quote-order limits follow the same buy-then-sell, max-then-min pattern as the
        /// order limits above, but they sit after the price fields.
        /// </summary>
        public int MaxQuoteOrderBuyVolume;			// 做市商报价买入限价限量
        public int MinQuoteOrderBuyVolume;			// 做市商报价买入限价最小下单量
        public int MaxQuoteOrderSellVolume;			// 做市商报价卖出限价限量
        public int MinQuoteOrderSellVolume;			// 做市商报价卖出限价最小下单量
        public double UpperLimitPrice;				// 涨停价格
        public double LowerLimitPrice;				// 跌停价格
    };

    /// <summary>
    /// Pairs an investor with a shareholder code on one exchange and market. ShareholderIDType sits
    /// between ShareholderID and MarketID in the layout.
    /// </summary>
    public struct CTORATstpSPShareholderAccountField {  // 股东账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;			// 投资者代码
        public TTORATstpSPExchangeIDType ExchangeID;			// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;		// 股东代码
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;       // 股东代码类型
        public TTORATstpSPMarketIDType MarketID;				// 市场代码
    };

    /// <summary>
    /// The smallest keyed record: an exchange code plus a SecurityID of up to 30 characters.
    /// </summary>
    public struct CTORATstpSPSpecificSecurityField 
    {  // 指定合约
        public TTORATstpSPExchangeIDType ExchangeID;				// 交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;				// 合约代码
    };
}
