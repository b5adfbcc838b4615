using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 持仓方向类型
    /// TTORATstpSPPosiDirectionType是一个投资者合约的持仓方向类型
    /// </summary>
    public enum TTORATstpSPPosiDirectionType
    {
        /// <summary>
        /// '3'
        /// 义务仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("义务仓")]
        TORA_TSTP_SP_PD_Short = '3',

        /// <summary>
        /// '2'
        /// 权利仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("权利仓")]
        TORA_TSTP_SP_PD_Long = '2',

        /// <summary>
        /// '1'
        /// 净
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("净")]
        TORA_TSTP_SP_PD_Net = '1'
    }

    /// <summary>
    /// 持仓类型类型
    /// TTORATstpSPPositionTypeType是Otostar的持仓类型类型
    /// </summary>
    public enum TTORATstpSPPositionTypeType
    {
        /// <summary>
        /// '2'
        /// 综合持仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("综合持仓")]
        TORA_TSTP_SP_PT_Gross = '2',

        /// <summary>
        /// '1'
        /// 净持仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("净持仓")]
        TORA_TSTP_SP_PT_Net = '1'
    };

    /// <summary>
    /// 产品标识类型
    /// </summary>
    public enum TTORATstpSPProductIDType
    {
        /// <summary>
        /// 'e'
        /// 深圳个股期权产品
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳个股期权")]
        TORA_TSTP_SP_PID_SZStockOption = 'e',

        /// <summary>
        /// 'd'
        /// 上海个股期权产品
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海个股期权")]
        TORA_TSTP_SP_PID_SHStockOption = 'd',

        /// <summary>
        /// 'a'
        /// 深圳债券
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳债券")]
        TORA_TSTP_SP_PID_SZBond = 'a',

        /// <summary>
        /// '9'
        /// 深圳基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳基金")]
        TORA_TSTP_SP_PID_SZFund = '9',

        /// <summary>
        /// '7'
        /// 深圳股票
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳股票")]
        TORA_TSTP_SP_PID_SZStock = '7',

        /// <summary>
        /// '4'
        /// 上海债券
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海债券")]
        TORA_TSTP_SP_PID_SHBond = '4',

        /// <summary>
        /// '3'
        /// 上海基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海基金")]
        TORA_TSTP_SP_PID_SHFund = '3',

        /// <summary>
        /// '1'
        /// 上海股票
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海股票")]
        TORA_TSTP_SP_PID_SHStock = '1',

        /// <summary>
        /// '0'
        /// 通用(内部使用)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("通用(内部使用)")]
        TORA_TSTP_SP_PID_COMMON = '0'
    };

    /// <summary>
    /// 风险等级类型
    /// TTORATstpSPRiskLevelType是一个风险等级类型
    /// </summary>
    public enum TTORATstpSPRiskLevelType
    {
        /// <summary>
        /// '5'
        /// 异常
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("异常")]
        TORA_TSTP_SP_RL_Exception = '5',

        /// <summary>
        /// '4'
        /// 穿仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("穿仓")]
        TORA_TSTP_SP_RL_Wear = '4',

        /// <summary>
        /// '3'
        /// 强平
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("强平")]
        TORA_TSTP_SP_RL_Force = '3',

        /// <summary>
        /// '2'
        /// 追保
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("追保")]
        TORA_TSTP_SP_RL_Call = '2',

        /// <summary>
        /// '1'
        /// 警示
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("警示")]
        TORA_TSTP_SP_RL_Warn = '1',

        /// <summary>
        /// '0'
        /// 正常
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("正常")]
        TORA_TSTP_SP_RL_None = '0',
    }

    /// <summary>
    ///证券转账原因
    /// </summary>
    public enum TTORATstpSPSPStockTransferReasonType
    {
        /// <summary>
        /// 'g'
        /// 备兑平仓解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑平仓解冻")]
        TORA_TSTP_SP_SSTR_CoverClose = 'g',

        /// <summary>
        /// 'o'
        /// 备兑开仓撤销解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑开仓撤销解冻")]
        TORA_TSTP_SP_SSTR_CoverOpenCancel ='o',

        /// <summary>
        /// 'n'
        /// 备兑开仓冻结冲正
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑开仓冻结冲正")]
        TORA_TSTP_SP_SSTR_CoverOpenRepeal = 'n',

        /// <summary>
        /// 'm'
        /// 备兑开仓冻结
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑开仓冻结")]
        TORA_TSTP_SP_SSTR_CoverOpen = 'm',

        /// <summary>
        /// 'j'
        /// 备兑转保证金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑转保证金")]
        TORA_TSTP_SP_SSTR_CoverToMargin = 'j',

        /// <summary>
        /// 'p'
        /// 保证金转备兑撤销解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("保证金转备兑撤销解冻")]
        TORA_TSTP_SP_SSTR_MarginToCoverCancel = 'p',

        /// <summary>
        /// 'i'
        /// 保证金转备兑冻结解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("保证金转备兑冻结解冻")]
        TORA_TSTP_SP_SSTR_MarginToCoverRepeal = 'i',

        /// <summary>
        /// 'h'
        /// 保证金转备兑冻结
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("保证金转备兑冻结")]
        TORA_TSTP_SP_SSTR_MarginToCover = 'h',

        /// <summary>
        /// 'f'
        /// 行权撤销解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("行权撤销解冻")]
        TORA_TSTP_SP_SSTR_ExerciseCancel = 'f',

        /// <summary>
        /// 'l'
        /// 行权冻结冲正
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("行权冻结冲正")]
        TORA_TSTP_SP_SSTR_ExerciseRepeal = 'l',

        /// <summary>
        /// 'e'
        /// 行权冻结
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("行权冻结")]
        TORA_TSTP_SP_SSTR_Exercise = 'e',

        /// <summary>
        /// 'd'
        /// 备兑解锁解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑解锁解冻")]
        TORA_TSTP_SP_SSTR_UnLock = 'd',

        /// <summary>
        /// 'q'
        /// 备兑锁定撤销解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑锁定撤销解冻")]
        TORA_TSTP_SP_SSTR_LockCancel = 'q',

        /// <summary>
        /// 'k'
        /// 备兑锁定冻结冲正
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑锁定冻结冲正")]
        TORA_TSTP_SP_SSTR_LockRepeal = 'k',

        /// <summary>
        /// 'c'
        /// 备兑锁定冻结
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("备兑锁定冻结")]
        TORA_TSTP_SP_SSTR_Lock = 'c',

        /// <summary>
        /// 'b'
        /// 调出
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("调出")]
        TORA_TSTP_SP_SSTR_MoveOut = 'b',

        /// <summary>
        /// 'a'
        /// 调入
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("调入")]
        TORA_TSTP_SP_SSTR_MoveIn = 'a',

        /// <summary>
        /// '1'
        /// 红冲
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("红冲")]
        TORA_TSTP_SP_SSTR_Out = '1',

        /// <summary>
        /// '0'
        /// 蓝补
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("蓝补")]
        TORA_TSTP_SP_SSTR_In = '0'
    }

    /// <summary>
    /// 证券类型
    /// </summary>
    public enum TTORATstpSPSecurityTypeType
    {
        /// <summary>
        ///  'a' 
        /// 深圳组合期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳组合期权")]
        TORA_TSTP_SP_STP_SZCombOption = 'a',

        /// <summary>
        /// '9'
        /// 上海组合期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海组合期权")]
        TORA_TSTP_SP_STP_SHCombOption = '9',

        /// <summary>
        /// '8'
        /// 深圳基金型看跌期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳基金型看跌期权")]
        TORA_TSTP_SP_STP_SZPullFundStockOption = '8',

        /// <summary>
        /// '7'
        /// 深圳基金型看涨期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳基金型看涨期权")]
        TORA_TSTP_SP_STP_SZCallFundStockOption = '7',

        /// <summary>
        /// '6'
        /// 深圳股票型看跌期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳股票型看跌期权")]
        TORA_TSTP_SP_STP_SZPullAStockOption = '6',

        /// <summary>
        /// '5'
        /// 深圳股票型看涨期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳股票型看涨期权")]
        TORA_TSTP_SP_STP_SZCallAStockOption = '5',

        /// <summary>
        /// '4'
        /// 上海基金型看跌期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海基金型看跌期权")]
        TORA_TSTP_SP_STP_SHPullFundStockOption = '4',

        /// <summary>
        /// '3'
        /// 上海基金型看涨期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海基金型看涨期权")]
        TORA_TSTP_SP_STP_SHCallFundStockOption = '3',

        /// <summary>
        /// '2'
        /// 上海股票型看跌期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海股票型看跌期权")]
        TORA_TSTP_SP_STP_SHPullAStockOption = '2',

        /// <summary>
        /// '1'
        /// 上海股票型看涨期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海股票型看涨期权")]
        TORA_TSTP_SP_STP_SHCallAStockOption = '1',

        /// <summary>
        /// '0'
        /// 通用(内部使用)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("通用(内部使用)")]
        TORA_TSTP_SP_STP_COMMON = '0'
    }

    /// <summary>
    /// 股东帐户身份类型类型
    /// </summary>
    public enum TTORATstpSPShareholderIDTypeType
    {
        /// <summary>
        /// '3'
        /// 衍生品
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("衍生品")]
        TORA_TSTP_SP_SHID_Derivatives = '3',

        /// <summary>
        /// '2'
        /// 信用
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("信用")]
        TORA_TSTP_SP_SHID_Credit = '2',

        /// <summary>
        /// '1'
        /// 普通
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("普通")]
        TORA_TSTP_SP_SHID_Normal = '1',

        /// <summary>
        /// '0'
        /// 未知
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("未知")]
        TORA_TSTP_SP_SHID_Unknown = '0'
    }

    /// <summary>
    /// 证券处置状态类型
    /// TTORATstpSPStockDisposalStatusType是一个证券处置状态类型
    /// </summary>
    public enum TTORATstpSPStockDisposalStatusType
    {
        /// <summary>
        /// '4'
        /// 证券处置已撤销
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("证券处置已撤销")]
        TORA_TSTP_SP_SDS_Cancelled = '4',

        /// <summary>
        /// '3'
        /// 交易所已接收
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("交易所已接收")]
        TORA_TSTP_SP_SDS_Accepted = '3',

        /// <summary>
        /// '2'
        /// 失败
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("失败")]
        TORA_TSTP_SP_SDS_Fail = '2',

        /// <summary>
        /// '1'
        /// 发往报盘
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("发往报盘")]
        TORA_TSTP_SP_SDS_SendOffer = '1',
    }

    /// <summary>
    /// 处置方向类型
    /// TTORATstpSPStockDisposalTypeType是一个处置方向类型
    /// </summary>
    public enum TTORATstpSPStockDisposalTypeType
    {
        /// <summary>
        /// '2'
        /// 划入到投资者证券账户
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("划入到投资者证券账户")]
        TORA_TSTP_SP_SDT_Investor = '2',

        /// <summary>
        /// '1'
        /// 划入到证券公司账户
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("划入到证券公司账户")]
        TORA_TSTP_SP_SDT_Broker = '1'
    }

    /// <summary>
    /// 行权方式类型
    /// </summary>
    public enum TTORATstpSPStrikeModeType
    {
        /// <summary>
        /// '2'
        /// 百慕大
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("百慕大")]
        TORA_TSTP_SP_STM_Bermuda = '2',

        /// <summary>
        /// '1'
        /// 美式
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("美式")]
        TORA_TSTP_SP_STM_American = '1',

        /// <summary>
        /// '0'
        /// 欧式
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("欧式")]
        TORA_TSTP_SP_STM_Continental = '0'
    }

    /// <summary>
    /// 系统类型类型
    /// </summary>
    public enum TTORATstpSPSystemFlagType
    {
        /// <summary>
        /// '4'
        /// Lev2行情系统
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("Lev2行情系统")]
        TORA_TSTP_SP_SFT_Lev2MarketData = '4',

        /// <summary>
        /// '3'
        /// 行情系统
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("行情系统")]
        TORA_TSTP_SP_SFT_MarketData = '3',

        /// <summary>
        /// '2'
        /// 两融系统
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("两融系统")]
        TORA_TSTP_SP_SFT_Credit = '2',

        /// <summary>
        /// '1'
        /// 期权系统
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("期权系统")]
        TORA_TSTP_SP_SFT_Option = '1',

        /// <summary>
        /// '0'
        /// 现货系统
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("现货系统")]
        TORA_TSTP_SP_SFT_Stock = '0',
    }

    /// <summary>
    /// 有效期类型类型
    /// </summary>
    public enum TTORATstpSPTimeConditionType
    {
        /// <summary>
        /// '6'
        /// 集合竞价有效
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("集合竞价有效")]
        TORA_TSTP_SP_TC_GFA = '6',

        /// <summary>
        /// '5'
        /// 撤销前有效
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("撤销前有效")]
        TORA_TSTP_SP_TC_GTC = '5',

        /// <summary>
        /// '4'
        ///  指定日期前有效
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("指定日期前有效")]
        TORA_TSTP_SP_TC_GTD = '4',

        /// <summary>
        /// '3'
        /// 当日有效
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("当日有效")]
        TORA_TSTP_SP_TC_GFD = '3',

        /// <summary>
        /// '2'
        /// 本节有效
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("本节有效")]
        TORA_TSTP_SP_TC_GFS = '2',
 
        /// <summary>
        /// '1'
        /// 立即完成，否则撤销
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("立即完成，否则撤销")]
        TORA_TSTP_SP_TC_IOC = '1',
    };

    /// <summary>
    /// 转移方向类型
    /// </summary>
    public enum TTORATstpSPTransferDirectionType
    {
        /// <summary>
        /// '7' 
        /// 期权转银行
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("期权转银行")]
        TORA_TSTP_SP_TRNSD_TransferOut = '7',

        /// <summary>
        /// '6'
        /// 银行转期权
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("银行转期权")]
        TORA_TSTP_SP_TRNSD_TransferIn = '6',

        /// <summary>
        /// '5'
        /// 解冻
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("解冻")]
        TORA_TSTP_SP_TRNSD_UnFreeze = '5',
        
        /// <summary>
        /// '4'
        /// 冻结
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("冻结")]
        TORA_TSTP_SP_TRNSD_Freeze = '4',
        
        /// <summary>
        /// '3'
        /// 快速柜台转普通柜台
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("快速柜台转普通柜台")]
        TORA_TSTP_SP_TRNSD_MoveOut = '3',
        
        /// <summary>
        /// '2'
        /// 普通柜台转快速柜台
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("普通柜台转快速柜台")]
        TORA_TSTP_SP_TRNSD_MoveIn = '2',

        /// <summary>
        /// '1'
        /// 红冲
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("红冲")]
        TORA_TSTP_SP_TRNSD_Out = '1',
        
        /// <summary>
        /// '0' 
        /// 蓝补
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("蓝补")]
        TORA_TSTP_SP_TRNSD_In = '0',
        // states the other parts use that no member above stands for
        TORA_TSTP_SPD_StockToFeature = 56,
        TORA_TSTP_SPD_FeatureToStock = 57,
        // names the other parts use for the members above
        TORA_TSTP_SPD_SecurityToBank = TORA_TSTP_SP_TRNSD_TransferOut,
        TORA_TSTP_SPD_BankToSecurity = TORA_TSTP_SP_TRNSD_TransferIn,
    };

    /// <summary>
    /// 可提调拨仓位类型类型
    /// </summary>
    public enum TTORATstpSPTransferPositionTypeType
    {
        /// <summary>
        /// '3'
        /// 今申赎仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("今申赎仓")]
        TORA_TSTP_SP_TPT_TodayPR = '3',

        /// <summary>
        /// '2'
        /// 今买卖仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("今买卖仓")]
        TORA_TSTP_SP_TPT_TodayBS = '2',

        /// <summary>
        /// '1' 
        /// 昨仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("昨仓")]
        TORA_TSTP_SP_TPT_History = '1',

        /// <summary>
        /// '0'
        /// 任意仓
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("任意仓")]
        TORA_TSTP_SP_TPT_ALL = '0',
    };

    /// <summary>
    /// 场转账的状态类型
    /// </summary>
    public enum TTORATstpSPTransferStatusType
    {
        /// <summary>
        /// '6'
        /// 外部系统已接收
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("外部系统已接收")]
        TORA_TSTP_SP_TRANST_ExternalAccepted = '6',

        /// <summary>
        /// '5'
        /// Repeal失败
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("Repeal失败")]
        TORA_TSTP_SP_TRANST_RepealFail = '5',

        /// <summary>
        /// '4'
        /// Repeal成功
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("Repeal成功")]
        TORA_TSTP_SP_TRANST_RepealSuccess = '4',

        /// <summary>
        /// '3'
        /// Repeal正在处理
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("Repeal正在处理")]
        TORA_TSTP_SP_TRANST_RepealHandling = '3',

        /// <summary>
        /// '2'
        /// 转账失败
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("转账失败")]
        TORA_TSTP_SP_TRANST_TransferFail = '2',

        /// <summary>
        /// '1'
        /// 转账成功
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("转账成功")]
        TORA_TSTP_SP_TRANST_TransferSuccess = '1',

        /// <summary>
        /// '0'
        /// 转账正在处理
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("转账正在处理")]
        TORA_TSTP_SP_TRANST_TransferHandling = '0',
    }


    /// <summary>
    /// 用户类型类型
    /// </summary>
    public enum TTORATstpSPUserTypeType
    {
        /// <summary>
        /// '2'
        /// 投资者用户
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("投资者用户")]
        TORA_TSTP_SP_UTYPE_Investor = '2',

        /// <summary>
        /// '1'
        /// 超级用户
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("超级用户")]
        TORA_TSTP_SP_UTYPE_SuperUser = '1',

        /// <summary>
        ///  '0'
        ///  经纪公司用户
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("经纪公司用户")]
        TORA_TSTP_SP_UTYPE_BrokerUser = '0'
    };



    /// <summary>
    /// 成交量类型类型
    /// </summary>
    public enum TTORATstpSPVolumeConditionType
    {
        /// <summary>
        /// '3'
        /// 全部数量
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("全部数量")]
        TORA_TSTP_SP_VC_CV = '3',

        /// <summary>
        /// '2' 
        /// 最小数量
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("最小数量")]
        TORA_TSTP_SP_VC_MV = '2',
        
        /// <summary>
        /// '1'
        /// 任何数量
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("任何数量")]
        TORA_TSTP_SP_VC_AV = '1',
    };



    /// <summary>
    /// 投资者都交易的证券类型类型
    /// </summary>
    public enum TTORATstpSecurityTypeType
    {
        /// <summary>
        /// '0'
        /// 通用(内部使用)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("通用(内部使用)")]
        TORA_TSTP_STP_COMMON = '0',

        /// <summary>
        /// 'a'
        /// 上海A股
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海A股")]
        TORA_TSTP_STP_SHAShares = 'a',

        /// <summary>
        /// 'b'
        /// 上海单市场股票ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海单市场股票ETF")]
        TORA_TSTP_STP_SHSingleMarketStockETF = 'b',

        /// <summary>
        /// 'c'
        /// 上海单市场实物债券ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海单市场实物债券ETF")]
        TORA_TSTP_STP_SHSingleMarketBondETF = 'c',

        /// <summary>
        /// 'd'
        /// 上海黄金ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海黄金ETF")]
        TORA_TSTP_STP_SHGoldETF = 'd',

        /// <summary>
        /// 'e'
        /// 上海货币ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海货币ETF")]
        TORA_TSTP_STP_SHTradableMonetaryFund = 'e',

        /// <summary>
        /// 'f'
        /// 上海国债地方债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海国债地方债")]
        TORA_TSTP_STP_SHBondNation = 'f',

        /// <summary>
        /// 'g'
        /// 上海企业债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海企业债")]
        TORA_TSTP_STP_SHBondCorporation = 'g',

        /// <summary>
        /// 'h'
        /// 上海公司债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海公司债")]
        TORA_TSTP_STP_SHBondCompany = 'h',

        /// <summary>
        /// 'i'
        /// 上海可转债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海可转债")]
        TORA_TSTP_STP_SHBondConversion = 'i',

        /// <summary>
        /// 'j'
        /// 上海分离债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海分离债")]
        TORA_TSTP_STP_SHBondSeparation = 'j',

        /// <summary>
        ///  'o'
        ///  上海标准券
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海标准券")]
        TORA_TSTP_STP_SHStandard = 'o',

        /// <summary>
        /// 'p'
        /// 上海质押式回购
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海质押式回购")]
        TORA_TSTP_STP_SHRepo = 'p',

        /// <summary>
        /// 'q'
        /// 上海封闭式基金
        /// </summary> 
        [Jallazo.Common.Utility.FieldDescription("上海封闭式基金")]
        TORA_TSTP_STP_SHCEFund = 'q',

        /// <summary>
        /// 'r'
        /// 上海开放式基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海开放式基金")]
        TORA_TSTP_STP_SHOEFund = 'r',

        /// <summary>
        /// 's'
        /// 上海跨市场ETF
        /// </summary> 
        [Jallazo.Common.Utility.FieldDescription("上海跨市场ETF")]
        TORA_TSTP_STP_SHCrossMarketStockETF = 's',

        /// <summary>
        /// 't'
        /// 上海跨境ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海跨境ETF")]
        TORA_TSTP_STP_SHCrossBorderETF = 't',

        /// <summary>
        /// 'u'
        /// 上海分级母基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海分级母基金")]
        TORA_TSTP_STP_SHMontherStructFund = 'u',

        /// <summary>
        /// 'v'
        /// 上海分级子基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海分级子基金")]
        TORA_TSTP_STP_SHSubStructFund = 'v',

        /// <summary>
        /// 'w'
        /// 沪市货币基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪市货币基金")]
        TORA_TSTP_STP_SHRealTimeMonetaryFund = 'w',

        /// <summary>
        /// 'x'
        /// 上海可交换债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海可交换债")]
        TORA_TSTP_STP_SHExchangeableBond = 'x',

        /// <summary>
        /// 'A'
        /// 沪市LOF基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪市LOF基金")]
        TORA_TSTP_STP_SHLOF = 'A',

        /// <summary>
        /// 'B'
        /// 深圳主板A股
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳主板A股")]
        TORA_TSTP_STP_SZMainAShares = 'B',

        /// <summary>
        /// 'C'
        /// 深圳中小企业板
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳中小企业板")]
        TORA_TSTP_STP_SZSME = 'C',


        /// <summary>
        /// 'D'
        /// 深圳国债、地方债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳国债、地方债")]
        TORA_TSTP_STP_SZBondNation = 'D',

        /// <summary>
        /// 'E'
        /// 深圳企业债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳企业债")]
        TORA_TSTP_STP_SZBondCorporation = 'E',

        /// <summary>
        /// 'F'
        /// 深圳公司债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳公司债")]
        TORA_TSTP_STP_SZBondCompany = 'F',

        /// <summary>
        /// 'G'
        /// 深圳可转债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳可转债")]
        TORA_TSTP_STP_SZBondConversion = 'G',

        /// <summary>
        /// 'H'
        /// 深圳分离债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳分离债")]
        TORA_TSTP_STP_SZBondSeparation = 'H',


        /// <summary>
        /// 'I'
        /// 深圳创业板(注册制)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板(注册制)")]
        TORA_TSTP_STP_SZGEMReg = 'I',

        /// <summary>
        /// 'J'
        /// 深圳创业板可转债(注册制)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板可转债(注册制)")]
        TORA_TSTP_STP_SZGEMBondConversionReg = 'J',

        /// <summary>
        /// 'K'
        /// 深圳跨境ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳跨境ETF")]
        TORA_TSTP_STP_SZCrossBorderETF = 'K',

        /// <summary>
        /// 'L'
        /// 深圳黄金ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳黄金ETF")]
        TORA_TSTP_STP_SZGoldETF = 'L',

        /// <summary>
        /// 'M'
        /// 深圳现金债券ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳现金债券ETF")]
        TORA_TSTP_STP_SZCashBondETF = 'M',

        /// <summary>
        /// 'N'
        /// 深圳单市场股票ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳单市场股票ETF")]
        TORA_TSTP_STP_SZSingleMarketStockETF = 'N',

        /// <summary>
        /// 'O'
        /// 深圳单市场实物债券ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳单市场实物债券ETF")]
        TORA_TSTP_STP_SZSingleMarketBondETF = 'O',

        /// <summary>
        /// 'P'
        /// 深圳货币ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳货币ETF")]
        TORA_TSTP_STP_SZMonetaryFundETF = 'P',

        /// <summary>
        /// 'Q'
        /// 深圳创业板
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板")]
        TORA_TSTP_STP_SZGEM = 'Q',

        /// <summary>
        /// 'R'
        /// 深圳创业板可交换债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板可交换债")]
        TORA_TSTP_STP_SZGEMExchangeableBond = 'R',

        /// <summary>
        /// 'S'
        /// 深圳创业板可交换债(注册制)
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板可交换债(注册制)")]
        TORA_TSTP_STP_SZGEMExchangeableBondReg = 'S',

        /// <summary>
        /// 'T'
        /// 深圳标准券
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳标准券")]
        TORA_TSTP_STP_SZStandard = 'T',

        /// <summary>
        /// 'U'
        /// 深圳质押式回购
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳质押式回购")]
        TORA_TSTP_STP_SZRepo = 'U',

        /// <summary>
        /// 'V'
        /// 深圳封闭式基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳封闭式基金")]
        TORA_TSTP_STP_SZCEFund = 'V',

        /// <summary>
        /// 'W'
        /// 深圳开放式基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳开放式基金")]
        TORA_TSTP_STP_SZOEFund = 'W',


        /// <summary>
        /// 'X'
        /// 深圳跨境开放式基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳跨境开放式基金")]
        TORA_TSTP_STP_SZCrossBorderOEFund = 'X',

        /// <summary>
        /// 'Y'
        /// 深圳跨市场股票ETF
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳跨市场股票ETF")]
        TORA_TSTP_STP_SZCrossMarketStockETF = 'Y',


        /// <summary>
        /// 'Z'
        /// 深证LOF基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深证LOF基金")]
        TORA_TSTP_STP_SZLOF = 'Z',


        /// <summary>
        /// '1'
        /// 深证跨境LOF基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深证跨境LOF基金")]
        TORA_TSTP_STP_SZCrossBorderLOF = '1',

        /// <summary>
        /// '2'
        /// 深圳传统分级母基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳传统分级母基金")]
        TORA_TSTP_STP_SZMontherStructFund = '2',

        /// <summary>
        /// '3'
        /// 深圳传统分级子基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳传统分级子基金")]
        TORA_TSTP_STP_SZSubStructFund = '3',

        /// <summary>
        /// '4'
        /// 深圳跨境分级母基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳跨境分级母基金")]
        TORA_TSTP_STP_SZMontherCrossBorderStructFund = '4',

        /// <summary>
        /// '5'
        /// 深圳跨境分级子基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳跨境分级子基金")]
        TORA_TSTP_STP_SZSubCrossBorderStructFund = '5',

        /// <summary>
        /// '6'
        /// 深圳可交换债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳可交换债")]
        TORA_TSTP_STP_SZExchangeableBond = '6',

        /// <summary>
        /// '7'
        /// 深圳创业板可转债
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板可转债")]
        TORA_TSTP_STP_SZGEMBondConversion = '7',

        /// <summary>
        /// '8'
        /// 深港通港股债券
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深港通港股债券")]
        TORA_TSTP_STP_SZSEHKBond = '8',

        /// <summary>
        /// '9'
        /// 深港通港股一篮子权证
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深港通港股一篮子权证")]
        TORA_TSTP_STP_SZSEHKBasketWarrant = '9',

        /// <summary>
        /// 'y'
        /// 深港通港股股本
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深港通港股股本")]
        TORA_TSTP_STP_SZSEHKEquity = 'y',

        /// <summary>
        /// 'z'
        /// 深港通港股信托
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深港通港股信托")]
        TORA_TSTP_STP_SZSEHKTrust = 'z',

        /// <summary>
        /// '#'
        /// 深港通港股权证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深港通港股权证")]
        TORA_TSTP_STP_SZSEHKWarrant = '#',

        /// <summary>
        /// '+'
        /// 上海存托凭证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海存托凭证")]
        TORA_TSTP_STP_SHCDR = '+',

        /// <summary>
        /// '*'
        /// 上海科创板股票 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海科创板股票")]
        TORA_TSTP_STP_SHKC = '*',

        /// <summary>
        /// '^'
        /// 科创板产品（上市后前5个交易日) 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("科创板产品（上市后前5个交易日）")]
        TORA_TSTP_STP_SHKC1 = '^',

        /// <summary>
        /// '-'
        /// 上海科创板存托凭证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海科创板存托凭证")]
        TORA_TSTP_STP_SHKCCDR = '-',

        /// <summary>
        /// 'k'
        /// 深圳主板、中小板创新企业股票或存托凭证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳主板、中小板创新企业股票或存托凭证")]
        TORA_TSTP_STP_SZCDR = 'k',

        /// <summary>
        /// 'l'
        /// 深圳创业板创新企业股票或存托凭证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板创新企业股票或存托凭证")]
        TORA_TSTP_STP_SZGEMCDR = 'l',

        /// <summary>
        /// 'm'
        /// 深圳创业板创新企业股票或存托凭证(注册制) 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳创业板创新企业股票或存托凭证(注册制)")]
        TORA_TSTP_STP_SZGEMCDRReg = 'm',

        /// <summary>
        /// 'n'
        /// 深圳商品期货ETF 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳商品期货ETF")]
        TORA_TSTP_STP_SZCommFuturesETF = 'n',

        /// <summary>
        /// '='
        /// 深圳基础设施基金
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳基础设施基金")]
        TORA_TSTP_STP_SZInfrastructureFund = '=',

        /// <summary>
        /// "@"
        /// 上海科创板ETF 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海科创板ETF")]
        TORA_TSTP_STP_SHKCETF = '@',

        /// <summary>
        /// '%'
        /// 沪科创板LOF 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪科创板LOF")]
        TORA_TSTP_STP_SHKCLOF = '%',

        /// <summary>
        /// '$'
        /// 上海科创板可转债 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海科创板可转债")]
        TORA_TSTP_STP_SHKCBondConversion = '$',

        /// <summary>
        /// "&lt;"
        /// 上海定向可转债 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海定向可转债")]
        TORA_TSTP_STP_SHOrientedConversionBond = '<',

        /// <summary>
        /// "&gt;"
        /// 深圳定向可转债 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("深圳定向可转债")]
        TORA_TSTP_STP_SZOrientedConversionBond = '>',

        /// <summary>
        /// "~"
        /// 上海基础设施基金
        /// </summary> 
        [Jallazo.Common.Utility.FieldDescription("上海基础设施基金")]
        TORA_TSTP_STP_SHInfrastructureFund = '~',

        /// <summary>
        /// "["
        /// 北京股票 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("北京股票")]
        TORA_TSTP_STP_BJStock = '[',

        /// <summary>
        /// ']'
        /// 上海科创板可交换债 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("上海科创板可交换债")]
        TORA_TSTP_STP_SHKCExchangeableBond = ']',

        /// <summary>
        /// '('
        /// 沪港通港股债券 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪港通港股债券")]
        TORA_TSTP_STP_SSEHKBond = '(',

        /// <summary>
        /// ')'
        /// 沪港通港股一篮子权证
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪港通港股一篮子权证")]
        TORA_TSTP_STP_SSEHKBasketWarrant = ')',

        /// <summary>
        /// '&amp;'
        /// 沪港通港股股本 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪港通港股股本")]
        TORA_TSTP_STP_SSEHKEquity = '&',

        /// <summary>
        /// '{'
        /// 沪港通港股信托 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪港通港股信托")]
        TORA_TSTP_STP_SSEHKTrust = '{',


        /// <summary>
        /// '}'
        /// 沪港通港股权证 
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("沪港通港股权证")]
        TORA_TSTP_STP_SSEHKWarrant = '}',


        SHSingleMarketStockETF = 127,
        SZSingleMarketStockETF = 128,
        SHAShares = 129,
        SZMainAShares = 130,
        Bond = 131,
        LCOPTION = 133,
        SHOPTION = 134,
        TORA_TSTP_SET_CDR = 135,
        TORA_TSTP_STP_SECURITYTYPE_FUND = 136,
        Index = 137,
        REPO = 138,
        CBOND = 139,
        OPTION = 140,
        SECURITY_TYPE_BOND = 141,
        SECURITY_TYPE_FUND = 142,
        EnumToraSecurityTypeKCZQ = 143,
        EnumToraSecurityTypeESG = 144,
        TORA_TSTP_STP_XinGu = 145,
        TORA_TSTP_STP_STD_LOF = 146,
        TORA_TSTP_STP_STD_FJ = 147,
        TORA_TSTP_STP_STD_FA = 148,
        TORA_TSTP_STP_STD_LOF_SEHK = 149,
        TORA_TSTP_STP_SHAREREPURCHASE = 150,
        TORA_TSTP_STP_SHARESREPURCHASE = 151,
        OPENFUND_IN_ETF = 152,
        FUND = TORA_TSTP_STP_SHLOF, // LOF申赎 lists it (沪市LOF基金)
        OPENFUND_OUT_ETF = 154,
        OPENFUND_NOT_OFFLINE = 155,
        CRMM_REPO = 156,
        CQC_R = 157,
        PT_SecTypeOpenEquityFund = 158,
        PT_SecTypeListEquityFund = 159,
        PT_SecTypeETFEquityFund = 160,
        PT_SecTypeRealEstateInvestmentTrust = 161,
        LOF = 162,
        FundSecurityTypeA = 163,
        TenYuanType = 164,
        ETF = 165,
        Unknown = 166,
    }

}
