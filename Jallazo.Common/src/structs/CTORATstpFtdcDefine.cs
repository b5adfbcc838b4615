using System;
using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 统计方式类型
    /// </summary>
    public enum TThostFtdcTradeSumStatModeType : byte
    {
        /// <summary>
        /// 按合约统计
        /// </summary>
        Instrument = (byte)'1',
        /// <summary>
        /// 按产品统计
        /// </summary>
        Product = (byte)'2',
        /// <summary>
        /// 按交易所统计
        /// </summary>
        Exchange = (byte)'3',
    }

    /// <summary>
    /// 成交类型类型
    /// </summary>
    public enum TThostFtdcTradeTypeType : byte
    {
        /// <summary>
        /// 普通成交
        /// </summary>
        Common = (byte)'0',
        /// <summary>
        /// 期权执行
        /// </summary>
        OptionsExecution = (byte)'1',
        /// <summary>
        /// OTC成交
        /// </summary>
        OTC = (byte)'2',
        /// <summary>
        /// 期转现衍生成交
        /// </summary>
        EFPDerived = (byte)'3',
        /// <summary>
        /// 组合衍生成交
        /// </summary>
        CombinationDerived = (byte)'4',
        /// <summary>
        /// 大宗交易成交
        /// </summary>
        BlockTrade = (byte)'5',
    }

    /// <summary>
    /// 交易柜台连接状态类型
    /// </summary>
    public enum TThostFtdcTraderConnectStatusType : byte
    {
        /// <summary>
        /// 没有任何连接
        /// </summary>
        NotConnected = (byte)'1',
        /// <summary>
        /// 已经连接
        /// </summary>
        Connected = (byte)'2',
        /// <summary>
        /// 已经发出合约查询请求
        /// </summary>
        QryInstrumentSent = (byte)'3',
        /// <summary>
        /// 订阅私有流
        /// </summary>
        SubPrivateFlow = (byte)'4',
    }

    /// <summary>
    /// 交易权限类型
    /// </summary>
    public enum TThostFtdcTradingRightType : byte
    {
        /// <summary>
        /// 可以交易
        /// </summary>
        Allow = (byte)'0',
        /// <summary>
        /// 只能平仓
        /// </summary>
        CloseOnly = (byte)'1',
        /// <summary>
        /// 不能交易
        /// </summary>
        Forbidden = (byte)'2',
    }

    /// <summary>
    /// 交易角色类型
    /// </summary>
    public enum TThostFtdcTradingRoleType : byte
    {
        /// <summary>
        /// 代理
        /// </summary>
        Broker = (byte)'1',
        /// <summary>
        /// 自营
        /// </summary>
        Host = (byte)'2',
        /// <summary>
        /// 做市商
        /// </summary>
        Maker = (byte)'3',
    }

    /// <summary>
    /// 银期转账方向类型
    /// </summary>
    public enum TThostFtdcTransferDirectionType : byte
    {
        /// <summary>
        /// 入金，银行转期货
        /// </summary>
        Out = (byte)'0',
        /// <summary>
        /// 出金，期货转银行
        /// </summary>
        In = (byte)'1',
    }

    /// <summary>
    /// 交易状态类型
    /// </summary>
    public enum TThostFtdcTransferStatusType : byte
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = (byte)'0',
        /// <summary>
        /// 被冲正
        /// </summary>
        Repealed = (byte)'1',
    }

    /// <summary>
    /// 转账交易类型类型
    /// </summary>
    public enum TThostFtdcTransferTypeType : byte
    {
        /// <summary>
        /// 银行转期货
        /// </summary>
        BankToFuture = (byte)'0',
        /// <summary>
        /// 期货转银行
        /// </summary>
        FutureToBank = (byte)'1',
    }

    /// <summary>
    /// 银期转账交易流水表有效标志类型
    /// </summary>
    public enum TThostFtdcTransferValidFlagType : byte
    {
        /// <summary>
        /// 无效或失败
        /// </summary>
        Invalid = (byte)'0',
        /// <summary>
        /// 有效
        /// </summary>
        Valid = (byte)'1',
        /// <summary>
        /// 冲正
        /// </summary>
        Reverse = (byte)'2',
    }

    /// <summary>
    /// 黑白名单校验标志类型
    /// </summary>
    public enum TThostFtdcTxnEndFlagType : byte
    {
        /// <summary>
        /// 正常处理中
        /// </summary>
        NormalProcessing = (byte)'0',
        /// <summary>
        /// 成功结束
        /// </summary>
        Success = (byte)'1',
        /// <summary>
        /// 失败结束
        /// </summary>
        Failed = (byte)'2',
        /// <summary>
        /// 异常中
        /// </summary>
        Abnormal = (byte)'3',
        /// <summary>
        /// 已人工异常处理
        /// </summary>
        ManualProcessedForException = (byte)'4',
        /// <summary>
        /// 通讯异常 ，请人工处理
        /// </summary>
        CommuFailedNeedManualProcess = (byte)'5',
        /// <summary>
        /// 系统出错，请人工处理
        /// </summary>
        SysErrorNeedManualProcess = (byte)'6',
    }

    /// <summary>
    /// 自动发送类型类型
    /// </summary>
    public enum TThostFtdcUOAAutoSendType : byte
    {
        /// <summary>
        /// 自动发送并接收
        /// </summary>
        ASR = (byte)'1',
        /// <summary>
        /// 自动发送，不自动接收
        /// </summary>
        ASNR = (byte)'2',
        /// <summary>
        /// 不自动发送，自动接收
        /// </summary>
        NSAR = (byte)'3',
        /// <summary>
        /// 不自动发送，也不自动接收
        /// </summary>
        NSR = (byte)'4',
    }

    /// <summary>
    /// 对冲订单自动开平标志类型
    /// </summary>
    public enum TThostFtdcUpdateFlagType : byte
    {
        /// <summary>
        /// 未对冲
        /// </summary>
        NoUpdate = (byte)'0',
        /// <summary>
        /// 对冲成功
        /// </summary>
        Success = (byte)'1',
        /// <summary>
        /// 对冲失败，因为自动开平仓不允许
        /// </summary>
        Fail = (byte)'2',
        /// <summary>
        /// 投保对冲成功
        /// </summary>
        TCSuccess = (byte)'3',
        /// <summary>
        /// 投保对冲失败，因为自动开平仓不允许
        /// </summary>
        TCFail = (byte)'4',
        /// <summary>
        /// 对冲已撤单
        /// </summary>
        Cancel = (byte)'5',
    }

    /// <summary>
    /// 使用状态类型
    /// </summary>
    public enum TThostFtdcUsedStatusType : byte
    {
        /// <summary>
        /// 未使用
        /// </summary>
        Unused = (byte)'0',
        /// <summary>
        /// 已使用
        /// </summary>
        Used = (byte)'1',
        /// <summary>
        /// 失效
        /// </summary>
        Fail = (byte)'2',
    }

    /// <summary>
    /// 用户事件类型类型
    /// </summary>
    public enum TThostFtdcUserEventTypeType : byte
    {
        /// <summary>
        /// 登录
        /// </summary>
        Login = (byte)'1',
        /// <summary>
        /// 登出
        /// </summary>
        Logout = (byte)'2',
        /// <summary>
        /// 交易成功
        /// </summary>
        Trading = (byte)'3',
        /// <summary>
        /// 交易失败
        /// </summary>
        TradingError = (byte)'4',
        /// <summary>
        /// 修改密码
        /// </summary>
        UpdatePassword = (byte)'5',
        /// <summary>
        /// 客户端认证
        /// </summary>
        Authenticate = (byte)'6',
        /// <summary>
        /// 其他
        /// </summary>
        Other = (byte)'9',
    }

    /// <summary>
    /// 用户权限范围类型
    /// </summary>
    public enum TThostFtdcUserRangeType : byte
    {
        /// <summary>
        /// 所有
        /// </summary>
        All = (byte)'0',
        /// <summary>
        /// 单一
        /// </summary>
        Single = (byte)'1',
    }

    /// <summary>
    /// 用户权限类型类型
    /// </summary>
    public enum TThostFtdcUserRightTypeType : byte
    {
        /// <summary>
        /// 登录
        /// </summary>
        Logon = (byte)'1',
        /// <summary>
        /// 转帐
        /// </summary>
        Transfer = (byte)'2',
        /// <summary>
        /// 邮寄
        /// </summary>
        EMail = (byte)'3',
        /// <summary>
        /// 传真
        /// </summary>
        Fax = (byte)'4',
        /// <summary>
        /// 条件单
        /// </summary>
        ConditionOrder = (byte)'5',
    }

    /// <summary>
    /// 用户类型类型
    /// </summary>
    public enum TThostFtdcUserTypeType : byte
    {
        /// <summary>
        /// 投资者
        /// </summary>
        Investor = (byte)'0',
        /// <summary>
        /// 操作员
        /// </summary>
        Operator = (byte)'1',
        /// <summary>
        /// 管理员
        /// </summary>
        SuperUser = (byte)'2',
    }

    /// <summary>
    /// 虚拟银行账户类型类型
    /// </summary>
    public enum TThostFtdcVirBankAccTypeType : byte
    {
        /// <summary>
        /// 存折
        /// </summary>
        BankBook = (byte)'1',
        /// <summary>
        /// 储蓄卡
        /// </summary>
        BankCard = (byte)'2',
        /// <summary>
        /// 信用卡
        /// </summary>
        CreditCard = (byte)'3',
    }

    /// <summary>
    /// 虚拟银行交易处理状态类型
    /// </summary>
    public enum TThostFtdcVirDealStatusType : byte
    {
        /// <summary>
        /// 正在处理
        /// </summary>
        Dealing = (byte)'1',
        /// <summary>
        /// 处理成功
        /// </summary>
        DeaclSucceed = (byte)'2',
    }

    /// <summary>
    /// 虚拟银行交易状态类型
    /// </summary>
    public enum TThostFtdcVirTradeStatusType : byte
    {
        /// <summary>
        /// 正常处理中
        /// </summary>
        NaturalDeal = (byte)'0',
        /// <summary>
        /// 成功结束
        /// </summary>
        SucceedEnd = (byte)'1',
        /// <summary>
        /// 失败结束
        /// </summary>
        FailedEND = (byte)'2',
        /// <summary>
        /// 异常中
        /// </summary>
        Exception = (byte)'3',
        /// <summary>
        /// 已人工异常处理
        /// </summary>
        ManualDeal = (byte)'4',
        /// <summary>
        /// 通讯异常 ，请人工处理
        /// </summary>
        MesException = (byte)'5',
        /// <summary>
        /// 系统出错，请人工处理
        /// </summary>
        SysException = (byte)'6',
    }

    /// <summary>
    /// 划转有效性类型
    /// </summary>
    public enum TThostFtdcVirementAvailAbilityType : byte
    {
        /// <summary>
        /// 未确认
        /// </summary>
        NoAvailAbility = (byte)'0',
        /// <summary>
        /// 有效
        /// </summary>
        AvailAbility = (byte)'1',
        /// <summary>
        /// 冲正
        /// </summary>
        Repeal = (byte)'2',
    }

    /// <summary>
    /// 交易状态类型
    /// </summary>
    public enum TThostFtdcVirementStatusType : byte
    {
        /// <summary>
        /// 正常
        /// </summary>
        Natural = (byte)'0',
        /// <summary>
        /// 被撤销
        /// </summary>
        Canceled = (byte)'9',
    }

    /// <summary>
    /// 成交量类型类型
    /// </summary>
    public enum TThostFtdcVolumeConditionType : byte
    {
        /// <summary>
        /// 任何数量
        /// </summary>
        AV = (byte)'1',
        /// <summary>
        /// 最小数量
        /// </summary>
        MV = (byte)'2',
        /// <summary>
        /// 全部数量
        /// </summary>
        CV = (byte)'3',
        // names the other parts use for the members above
        THOST_FTDC_VC_AV = AV,
    }

    /// <summary>
    /// 是或否类型
    /// </summary>
    public enum TThostFtdcYesNoIndicatorType : byte
    {
        /// <summary>
        /// 是
        /// </summary>
        Yes = (byte)'0',
        /// <summary>
        /// 否
        /// </summary>
        No = (byte)'1',
    }
}
