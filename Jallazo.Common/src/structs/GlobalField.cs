using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.InteropServices;

using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

using Google.Protobuf;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Data.SqlTypes;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// TWAP发送定价类型
    /// </summary>
    public enum TWAPAddFinalOrder_StatusType : int
    {
        /// <summary>
        /// 忽略该腿，等同于本次腿下自然停止。
        /// </summary>
        [FieldDescription("忽略")]
        Const_ST4_FinalOrder_Ignore = 'a',

        /// <summary>
        /// 该腿全部成交，接收然后魔法撤单。
        /// </summary>
        [FieldDescription("全部成交")]
        Const_ST4_FinalOrder_FiveAndCancel = 'b',
    }

    /// <summary>
    /// The numeric values are indexes passed as-is, so renumbering or reordering members changes
    /// which query is meant.
    /// </summary>
    public enum eFutureQueryFun : int
    {
        /// <summary>
        /// Position queries use index 0. Inserting a member ahead of this one would shift every
        /// value after it.
        /// </summary>
        eFuture_ReqQryInvestorPosition = 0,
        eFuture_ReqQryTradingAccount = 1,
        // names the other parts use for the members above
        eQuerPosition = eFuture_ReqQryInvestorPosition,
        eQuerTradingAccount = eFuture_ReqQryTradingAccount,

    }
    /// <summary>
    /// This mirrors eFutureQueryFun's numbering, with 0 for positions and 1 for the trading
    /// account. Keep the two enums aligned if either changes.
    /// </summary>
    public enum eStockQueryFun : int
    {
        eStock_ReqQryPosition = 0,
        eQuerPosition = eStock_ReqQryPosition,
        eStock_ReqQryTradingAccount = 1,
        eQuerTradingAccount = eStock_ReqQryTradingAccount,

    }

    /// <summary>
    /// clp服务通讯 股票
    /// </summary>
    public struct  reqSkywayCommand
    {
        /// <summary>
        /// The comment lists two values, 0 and 1. With no CharSet set, the default Ansi marshaling
        /// sends char as a single byte, so only single-byte codes fit.
        /// </summary>
        public char iType; // 0:普通  1：api接受船配置单
        /// <summary>
        /// Every fixed-size string in this record keeps one slot for the null terminator, so the
        /// usable length is SizeConst minus 1.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAccount; // 股东账户   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szID;	// 服务名称
        /// <summary>
        /// Commands are capped at 1023 characters. Longer text is silently truncated when
        /// marshaled, so split or validate large commands first.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string szCommand; // 命令
    }

    /// <summary>
    /// clp服务通讯 数据库查询 ABS
    /// </summary>
    public struct rspABSQuery
    {
        /// <summary>
        /// The odd sizes, 257 and 33, leave room for 256- and 32-character payloads plus the
        /// terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
        public string szMESSAGE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string szSQH;
    }

    // 交易地址类型
    public enum stAddressType : int
    {
        /// <summary>
        /// The enum is backed by int but holds the character code of 'E'. Compare it with the char
        /// code, not with a small ordinal.
        /// </summary>
        External = 'E',
        /// <summary>
        /// This value is the character code of 'I'. Keep it a letter literal so it lines up with
        /// the char-coded values on the wire.
        /// </summary>
        Interneal = 'I',
    }
    /// <summary>
    /// 智能下单
    /// </summary>
  
    public struct stAutoDebt
    {
        /// <summary>
        /// 本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAutoDebtID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 面值
        /// </summary>
        public int iParValue;
        /// <summary>
        /// 价格类型
        /// </summary>		
        public char cMoneyType;
        /// <summary>
        /// 金额
        /// </summary>
        public double dMoney;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 开始日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        /// <summary>
        /// 截止日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;
        /// <summary>
        /// 已发单
        /// </summary>
        public int iSend;
        /// <summary>
        /// 已成交
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }

    /// <summary>
    /// 智能下单40字段+
    /// </summary>
    public struct stAutoDebt2
    {
        /// <summary>
        /// 本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAutoDebtID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 面值
        /// </summary>
        public int iParValue;
        /// <summary>
        /// 价格类型
        /// </summary>		
        public char cMoneyType;
        /// <summary>
        /// 金额
        /// </summary>
        public double dMoney;
        /// <summary>
        /// 委托金额
        /// </summary>
        public double dLimitPrice;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// 开始日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        /// <summary>
        /// 截止日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;
        /// <summary>
        /// 已发单
        /// </summary>
        public int iSend;
        /// <summary>
        /// 已成交
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }

    /// <summary>
    /// 智能下单41字段
    /// </summary>
    public struct stAutoDebt3
    {
        /// <summary>
        /// 本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAutoDebtID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 面值
        /// </summary>
        public int iParValue;
        /// <summary>
        /// 价格类型
        /// </summary>		
        public char cMoneyType;
        /// <summary>
        /// 金额
        /// </summary>
        public double dMoney;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 开始日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        /// <summary>
        /// 截止日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;
        /// <summary>
        /// 已发单
        /// </summary>
        public int iSend;
        /// <summary>
        /// 已成交
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }

    /// <summary>
    /// 条件单
    /// </summary>
    public struct stCondOrder
    {
        /// <summary>
        /// 本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCondOrderID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 触发条件（取值于IX的ReqCondOrderInsert中CondOrder.ContingentCondition，取值见上） 参考CondOrderTransition
        /// </summary>
        public char cContingentCondition;
        /// <summary>
        /// A second trigger code sits right after the first, with no gap. Both are single marshaled
        /// chars, and their order is part of the layout.
        /// </summary>
        public char cContingentCondition2;
        /// <summary>
        /// 触发价格
        /// </summary>
        public double dConditionPrice;
        /// <summary>
        /// 相对参考参数
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szRelativeParam;

        /// <summary>
        /// 相对参考参数2
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szRelativeParam2;
        /// <summary>
        /// 相对方向
        /// </summary>
        public char cDirection;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;
        /// <summary>
        /// 交易通道
        /// </summary>
        public char cVIPType;
        /// <summary>
        /// 报单类型
        /// </summary>
        public double dLimitPrice;
        /// <summary>
        /// 报单数量
        /// </summary>
        public int iVolumeTotalOriginal;
        /// <summary>
        /// 发单
        /// </summary>
        public int iSend;
        /// <summary>
        /// 已成交
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 报单价格 参考OrderPriceType，添加实时精准参考结构体。港股通定时单：参考CondSelfDefineConstDefine，0没有附加条件；1附加自动撤单条件，2附加时间保留条件
        /// </summary>
        public char cOrderPriceType;
        /// <summary>
        /// 有效期类型
        /// </summary>
        public char cTimeCondition;
        /// <summary>
        /// 成交量类型
        /// </summary>
        public char cVolumeCondition;
        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;

        /// <summary>
        /// 伪限价跳数
        /// </summary>
        public int priceTicks;

        /// <summary>
        /// 合始定价方式
        /// </summary>
        public char trgOrderPriceType;
        /// <summary>
        /// 附加定价方式
        /// </summary>
        public char condBasePriceType;
        /// <summary>
        /// 浮动倍率
        /// </summary>
        public double floatRate;
    }

    /// <summary>
    /// 条件单41字段
    /// </summary>
    public struct stCondOrder2
    {
        /// <summary>
        /// 本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCondOrderID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 市场级别
        /// </summary>
        public char cMarketLevel;
        /// <summary>
        /// 触发条件（取值于IX的ReqCondOrderInsert中CondOrder.ContingentCondition，取值见上） 参考CondOrderTransition
        /// </summary>
        public char cContingentCondition;
        /// <summary>
        /// This layout puts cMarketLevel before the trigger fields, so it is not interchangeable
        /// with stCondOrder even though the names overlap.
        /// </summary>
        public char cContingentCondition2;
        /// <summary>
        /// 触发价格
        /// </summary>
        public double dConditionPrice;
        /// <summary>
        /// 相对参考参数
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szRelativeParam;

        /// <summary>
        /// 相对参考参数2
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szRelativeParam2;
        /// <summary>
        /// 相对方向
        /// </summary>
        public char cDirection;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;
        /// <summary>
        /// 交易通道
        /// </summary>
        public char cVIPType;
        /// <summary>
        /// 触发价
        /// </summary>
        public char cTriggerOrderPriceType;
        /// <summary>
        /// 触发伪限价跳数
        /// </summary>
        public int iPriceTicks;
        /// <summary>
        /// 报单类型
        /// </summary>
        public double dLimitPrice;
        /// <summary>
        /// 报单数量
        /// </summary>
        public int iVolumeTotalOriginal;
        /// <summary>
        /// 发单
        /// </summary>
        public int iSend;
        /// <summary>
        /// 已成交
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 报单价格 参考OrderPriceType，添加实时精准参考结构体。港股通定时单：参考CondSelfDefineConstDefine，0没有附加条件；1附加自动撤单条件，2附加时间保留条件
        /// </summary>
        public char cOrderPriceType;
        /// <summary>
        /// 有效期类型
        /// </summary>
        public char cTimeCondition;
        /// <summary>
        /// 成交量类型
        /// </summary>
        public char cVolumeCondition;
        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }

    /// <summary>
    /// 条件单限制
    /// </summary>
    public struct stCondOrderLimitParam
    {
        /// <summary>
        /// The group key fits in a 128-char buffer, so at most 127 characters survive marshaling.
        /// It is sized like szNode in the order records.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string node;//编组信息
        /// <summary>
        /// This is the cap for the group named by node. Comparing it with CurrCondOrderCnt decides
        /// whether another conditional order fits.
        /// </summary>
        public int MaxCondOrderLimitCnt;//这个编组下最大单数
        /// <summary>
        /// This is the current count for the same group. It is meaningful only against
        /// MaxCondOrderLimitCnt from the same record.
        /// </summary>
        public int CurrCondOrderCnt;//这个编组下现有单数
    }

    /// <summary>
    /// ETF IOPV
    /// </summary>
    public struct stETFIOPV
    {
        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string sSecurityID;
        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;
        /// <summary>
        /// 3：03以前北京
        /// </summary>
        public double IOPV1;
        /// <summary>
        /// 4：04以后南方
        /// </summary>
        public double IOPV2;
    }

    /// <summary>
    /// No attribute overrides the layout, so fields marshal sequentially and the three-field order
    /// must match the native basket entry.
    /// </summary>
    public struct stGSpotBasket
    {
        /// <summary>
        /// 交易所
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sExchange;
        /// <summary>
        /// 股票账号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sStockID;
        /// <summary>
        /// 数量
        /// </summary>
        public int iVolume;
    }

    /// <summary>
    /// 网格计划
    /// </summary>
    public struct stGridTrade
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCondOrderID;

        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;

        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;

        /// <summary>
        /// 基准价类型
        /// </summary>
        public char cPriceType;

        /// <summary>
        /// 最新价
        /// </summary>
        public double dLastTradePrice;

        /// <summary>
        /// 设置基准价格
        /// </summary>
        public double dBasePrice;

        /// <summary>
        /// 网格上轨
        /// </summary>
        public double dPriceMax;

        /// <summary>
        /// 网格下轨
        /// </summary>
        public double dPriceMin;

        /// <summary>
        /// 比例最大净买
        /// </summary>
        public int iMaxNetBuyVolume;

        /// <summary>
        /// 比例最大净卖
        /// </summary>
        public int iMaxNetSellVolume;

        /// <summary>
        /// 净买
        /// </summary>
        public int iNetBuyVolume;

        /// <summary>
        /// 净卖
        /// </summary>
        public int iNetSellVolume;

        /// <summary>
        /// 农户交易量
        /// </summary>
        public int iVolume;

        /// <summary>
        /// 上边界
        /// </summary>
        public double dUpperRange;

        /// <summary>
        /// 下边界
        /// </summary>
        public double dLowerRange;

        /// <summary>
        /// 最大轮数
        /// </summary>
        public int iMaxRound;

        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;

        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;

        /// <summary>
        /// 交易通道
        /// </summary>
        public char cVIPType;

        /// <summary>
        /// 触发类型
        /// </summary>
        public char cTriggerType;

        /// <summary>
        /// 信用账户类型
        /// </summary>
        public char cCreditType;

        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;

        /// <summary>
        /// 当前轮数
        /// 
        /// </summary>
        public int iRound;

        /// <summary>
        /// 已发买单
        /// </summary>
        public int iBuySend;

        /// <summary>
        /// 已发卖单
        /// </summary>
        public int iSellSend;

        /// <summary>
        /// 已成交买单
        /// </summary>
        public int iBuyTrade;

        /// <summary>
        /// 已成交卖单
        /// </summary>
        public int iSellTrade;

        /// <summary>
        /// 交易开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;

        /// <summary>
        /// 交易结束时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;

        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]

        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }


    /// <summary>
    /// 网格计划2 //43字段
    /// </summary>
    public struct stGridTrade2
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCondOrderID;

        /// <summary>
        /// 交易所编号
        /// </summary>		
        public char cExchangeID;

        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;

        /// <summary>
        /// 基准价类型
        /// </summary>
        public char cPriceType;

        /// <summary>
        /// 最新价
        /// </summary>
        public double dLastTradePrice;

        /// <summary>
        /// 设置基准价格
        /// </summary>
        public double dBasePrice;

        /// <summary>
        /// 网格上轨
        /// </summary>
        public double dPriceMax;

        /// <summary>
        /// 网格下轨
        /// </summary>
        public double dPriceMin;

        /// <summary>
        /// 比例最大净买
        /// </summary>
        public int iMaxNetBuyVolume;

        /// <summary>
        /// 比例最大净卖
        /// </summary>
        public int iMaxNetSellVolume;

        /// <summary>
        /// 净买
        /// </summary>
        public int iNetBuyVolume;

        /// <summary>
        /// 净卖
        /// </summary>
        public int iNetSellVolume;

        /// <summary>
        /// 农户交易量
        /// </summary>
        public int iVolume;

        /// <summary>
        /// 上边界
        /// </summary>
        public double dUpperRange;

        /// <summary>
        /// 下边界
        /// </summary>
        public double dLowerRange;

        /// <summary>
        /// 最大轮数
        /// </summary>
        public int iMaxRound;

        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;

        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;

        /// <summary>
        /// 交易通道
        /// </summary>
        public char cVIPType;

        /// <summary>
        /// 触发类型
        /// </summary>
        public char cTriggerType;

        /// <summary>
        /// 信用账户类型
        /// </summary>
        public char cCreditType;

        /// <summary>
        /// 间隔档位数
        /// </summary>
        public int iSteps;

        /// <summary>
        /// 网格间隔类型
        /// </summary>
        public double dInterval;

        /// <summary>
        /// 撤单类型
        /// </summary>
        public char cCancelType;

        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;

        /// <summary>
        /// 当前轮数
        /// 
        /// </summary>
        public int iRound;

        /// <summary>
        /// 已发买单
        /// </summary>
        public int iBuySend;

        /// <summary>
        /// 已发卖单
        /// </summary>
        public int iSellSend;

        /// <summary>
        /// 已成交买单
        /// </summary>
        public int iBuyTrade;

        /// <summary>
        /// 已成交卖单
        /// </summary>
        public int iSellTrade;

        /// <summary>
        /// 交易开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;

        /// <summary>
        /// 交易结束时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;

        /// <summary>
        /// 投资者编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szInvestorID;
        /// <summary>
        /// 用户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szUserID;
        /// <summary>
        /// 股东编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szShareholderID;
        /// <summary>
        /// 账户编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szAccountID;
        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }


    /// <summary>
    /// 参数通道回复（股票/期货）
    /// </summary>
    public struct stInitRspFields
    {
        // 股票交易端口
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string stock_trade_address;
        // 股票衍生品交易地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string stock_derived_trade_address;
        // 股票行情交易地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string stock_market_address;
        // 股票商编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string stock_broker_code;
        // 股票前置编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string stock_front_id;

        // 期货交易端口
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future_trade_address;
        //期货行情端口
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future_market_address;
        //期货经济公司编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future_broker_code;
        // 期货前置编号，因为便于查询，这里定成字符串好一些
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string future_front_id;
        // 期货UserProductInfo
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future_UserProductInfo;
        // 期货授权编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future_AuthCode;

        // 期权交易端口
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Option_trade_address;
        // 期权行情交易地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Option_market_address;
        // 期权商编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string option_broker_code;
        // 期权前置编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string option_front_id;

        // 信用股票交易端口
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string margin_trade_address;
        // 信用股票行情交易地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string margin_market_address;
        // 信用股票商编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string margin_broker_code;
        // 信用股票前置编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string margin_front_id;
    }

    /// <summary>
    /// 登录参数回复（股票/期货）
    /// </summary>
    public struct stLoginFields
    {
        // 股票登录账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string stock_LogInAccount;
        // 股票登录账户类型
        public char stock_LogInAccountType;
        // 股票密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string stock_Password;

        // 期货 BrokerID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string future_BrokerID;
        // 期货 UserID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string future_UserID;
        // 期货 密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string future_Password;
    }

    /// <summary>
    /// 自动登录
    /// </summary>
    public struct stLogSysLogin
    {
        /// <summary>
        /// This is a one-byte system selector under the default Ansi marshaling. It must come
        /// first, because szKey and szValue follow at fixed offsets.
        /// </summary>
        public char cSys;
        /// <summary>
        /// 关键字
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szKey;
        /// <summary>
        /// Value
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szValue;
    }

    /// <summary>
    /// 动量网格计划
    /// </summary>
    public struct stMomGridTrade
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szGridTradeID;

        /// <summary>
        /// 交易所编号
        /// </summary>		
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string szExchangeID;

        /// <summary>
        /// 交易所合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string szSecurityID;

        /// <summary>
        /// 基准价类型
        /// </summary>
        public char cPriceType;

        /// <summary>
        /// 最新价
        /// </summary>
        public double dLastTradePrice;

        /// <summary>
        /// 设置基准价格
        /// </summary>
        public double dBasePrice;

        /// <summary>
        /// 网格上轨
        /// </summary>
        public double dPriceMax;

        /// <summary>
        /// 网格下轨
        /// </summary>
        public double dPriceMin;

        /// <summary>
        /// 比例最大净买
        /// </summary>
        public int iMaxNetBuyVolume;

        /// <summary>
        /// 比例最大净卖
        /// </summary>
        public int iMaxNetSellVolume;

        /// <summary>
        /// 净买
        /// </summary>
        public int iNetBuyVolume;

        /// <summary>
        /// 净卖
        /// </summary>
        public int iNetSellVolume;

        /// <summary>
        /// 农户交易量
        /// </summary>
        public int iVolume;

        /// <summary>
        /// 上边界
        /// </summary>
        public double dUpperRange;

        /// <summary>
        /// 下边界
        /// </summary>
        public double dLowerRange;

        /// <summary>
        /// 最大轮数
        /// </summary>
        public int iMaxRound;

        /// <summary>
        /// 开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;

        /// <summary>
        /// 截止时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;

        /// <summary>
        /// 交易通道
        /// </summary>
        public char cVIPType;

        /// <summary>
        /// 状态
        /// </summary>
        public char cStatus;

        /// <summary>
        /// 当前轮数
        /// 
        /// </summary>
        public int iRound;

        /// <summary>
        /// 已发买单
        /// </summary>
        public int iBuySend;

        /// <summary>
        /// 已发卖单
        /// </summary>
        public int iSellSend;

        /// <summary>
        /// 已成交买单
        /// </summary>
        public int iBuyTrade;

        /// <summary>
        /// 已成交卖单
        /// </summary>
        public int iSellTrade;

        /// <summary>
        /// 交易开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;

        /// <summary>
        /// 交易结束时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;

        /// <summary>
        /// 默认
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        /// <summary>
        /// 默认
        /// </summary>
        public int iInfo;
        /// <summary>
        /// 组织编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        /// <summary>
        /// These fields come after szNode, unlike stGridTrade where cTriggerType and cCreditType
        /// sit before the status fields. The two layouts cannot be copied field-for-field.
        /// </summary>
        public char cTriggerType;
        /// <summary>
        /// 信用账户类型
        /// </summary>
        public char cCreditType;
        /// <summary>
        /// This is the largest buffer here. Custom parameters over 767 characters are truncated, so
        /// callers that pack structured text into it must keep it under that length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
        public string cusReqInfo; //自定义参数
    }
}
