using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// Each member's numeric value is the code sent and received on the link, so renumbering or
    /// reusing a value changes what is exchanged. Members are listed from the highest code down.
    /// The FieldDescription text is the display label.
    /// </summary>
    public enum TTORATstpSPBusinessClassType
    {
        /// <summary>
        ///报价卖出平仓
        /// </summary>
        [FieldDescription("报价卖出平仓")]
        TORA_TSTP_SP_BC_QuoteSellClose = 77,
        /// <summary>
        ///报价卖出开仓
        /// </summary>
        [FieldDescription("报价卖出开仓")]
        TORA_TSTP_SP_BC_QuoteSellOpen = 76,
        /// <summary>
        ///报价买入平仓
        /// </summary>
        [FieldDescription("报价买入平仓")]
        TORA_TSTP_SP_BC_QuoteBuyClose = 75,
        /// <summary>
        ///报价买入开仓
        /// </summary>
        [FieldDescription("报价买入开仓")]
        TORA_TSTP_SP_BC_QuoteBuyOpen = 74,
        /// <summary>
        ///无效
        /// </summary>
        [FieldDescription("无效")]
        TORA_TSTP_SP_BC_Invalid = 73,
        /// <summary>
        ///单边平仓（单平义务仓）
        /// </summary>
        [FieldDescription("单边平仓（单平义务仓）")]
        TORA_TSTP_SP_BC_UnilateralBuyClose = 72,
        /// <summary>
        ///行权
        /// </summary>
        [FieldDescription("行权")]
        TORA_TSTP_SP_BC_ExecOrder = 71,
        /// <summary>
        ///备兑平仓
        /// </summary>
        [FieldDescription("备兑平仓")]
        TORA_TSTP_SP_BC_CoveredClose = 70,
        /// <summary>
        ///备兑开仓
        /// </summary>
        [FieldDescription("备兑开仓")]
        TORA_TSTP_SP_BC_CoveredOpen = 69,
        /// <summary>
        ///卖出平仓
        /// </summary>
        [FieldDescription("卖出平仓")]
        TORA_TSTP_SP_BC_SellClose = 68,
        /// <summary>
        ///卖出开仓
        /// </summary>
        [FieldDescription("卖出开仓")]
        TORA_TSTP_SP_BC_SellOpen = 67,
        /// <summary>
        ///买入平仓
        /// </summary>
        [FieldDescription("买入平仓")]
        TORA_TSTP_SP_BC_BuyClose = 66,
        /// <summary>
        ///买入开仓
        /// </summary>
        [FieldDescription("买入开仓")]
        TORA_TSTP_SP_BC_BuyOpen = 65,
    };




    /// <summary>
    /// A field of this type left at default(TTORATstpSPCancelOrderStatusType) holds 0, which
    /// matches no member here. C# also accepts any cast integer without error, so an unknown
    /// incoming code becomes an unnamed value rather than an exception.
    /// </summary>
    public enum TTORATstpSPCancelOrderStatusType
    {
        /// <summary>
        ///撤单失败
        /// </summary>
        [FieldDescription("撤单失败")]
        TORA_TSTP_SP_CORDS_Fail = 99,
        /// <summary>
        ///撤单已成功
        /// </summary>
        [FieldDescription("撤单已成功")]
        TORA_TSTP_SP_CORDS_Canceled = 98,
        /// <summary>
        ///撤单已提交
        /// </summary>
        [FieldDescription("撤单已提交")]
        TORA_TSTP_SP_CORDS_Submitted = 97,
    }

    /// <summary>
    /// ForceSplit and Split share the splitting action but keep separate codes, so the two can be
    /// told apart on the link.
    /// </summary>
    public enum TTORATstpSPCombDirectionType
    {
        /// <summary>
        ///强拆
        /// </summary>
        [FieldDescription("强拆")]
        TORA_TSTP_SP_CBD_ForceSplit = 50,
        /// <summary>
        ///拆分
        /// </summary>
        [FieldDescription("拆分")]
        TORA_TSTP_SP_CBD_Split = 49,
        /// <summary>
        ///组合
        /// </summary>
        [FieldDescription("组合")]
        TORA_TSTP_SP_CBD_Combine = 48,
        // names the other parts use for the members above
        [FieldDescription("拆分")] TSTP_SPCD_Split = TORA_TSTP_SP_CBD_Split,
    };


    /// <summary>
    /// The codes are not contiguous: 49 and 51 are used, 50 is not. Code that walks a range of
    /// values would meet an unnamed value.
    /// </summary>
    public enum TTORATstpSPCombinationStatusType
    {
        /// <summary>
        ///拆分完成
        /// </summary>
        [FieldDescription("拆分完成")]
        TORA_TSTP_SP_CTS_Splitted = 51,
        /// <summary>
        ///组合
        /// </summary>
        [FieldDescription("组合")]
        TORA_TSTP_SP_CTS_Combined = 49,
    }


    /// <summary>
    /// The member names are short letter forms kept as they stand. The FieldDescription label is
    /// the only readable name for each strategy.
    /// </summary>
    public enum TTORATstpSPCombinationStrategyType
    {
        /// <summary>
        ///备兑仓转普通
        /// </summary>
        [FieldDescription("备兑仓转普通")]
        TORA_TSTP_SP_CBS_ZXJ = 56,
        /// <summary>
        ///保证金仓转备兑策略
        /// </summary>
        [FieldDescription("保证金仓转备兑策略")]
        TORA_TSTP_SP_CBS_ZBD = 55,
        /// <summary>
        ///宽跨式空头策略
        /// </summary>
        [FieldDescription("宽跨式空头策略")]
        TORA_TSTP_SP_CBS_KKS = 54,
        /// <summary>
        ///跨式空头策略
        /// </summary>
        [FieldDescription("跨式空头策略")]
        TORA_TSTP_SP_CBS_KS = 53,
        /// <summary>
        ///认沽牛市价差策略
        /// </summary>
        [FieldDescription("认沽牛市价差策略")]
        TORA_TSTP_SP_CBS_PNSJC = 52,
        /// <summary>
        ///认沽熊市价差策略
        /// </summary>
        [FieldDescription("认沽熊市价差策略")]
        TORA_TSTP_SP_CBS_PXSJC = 51,
        /// <summary>
        ///认购熊市价差策略
        /// </summary>
        [FieldDescription("认购熊市价差策略")]
        TORA_TSTP_SP_CBS_CXSJC = 50,
        /// <summary>
        ///认购牛市价差策略
        /// </summary>
        [FieldDescription("认购牛市价差策略")]
        TORA_TSTP_SP_CBS_CNSJC = 49,
        // states the other parts use that no member above stands for
        LongCalls = 57,
        TORA_TSTP_SPC_Unknown = 58,
        // names the other parts use for the members above
        [FieldDescription("保证金仓转备兑策略")] TSTP_SPD_COVERED = TORA_TSTP_SP_CBS_ZBD,
        [FieldDescription("宽跨式空头策略")] TORA_TSTP_SPC_BuyStrangle = TORA_TSTP_SP_CBS_KKS,
        [FieldDescription("宽跨式空头策略")] StrangleStrategy = TORA_TSTP_SP_CBS_KKS,
        [FieldDescription("跨式空头策略")] TORA_TSTP_SPC_BuyStraddle = TORA_TSTP_SP_CBS_KS,
        [FieldDescription("跨式空头策略")] StraddleStrategy = TORA_TSTP_SP_CBS_KS,
        [FieldDescription("认沽牛市价差策略")] TORA_TSTP_SPC_PutBullSpread = TORA_TSTP_SP_CBS_PNSJC,
        [FieldDescription("认沽牛市价差策略")] ShortPutSpreads = TORA_TSTP_SP_CBS_PNSJC,
        [FieldDescription("认沽熊市价差策略")] TORA_TSTP_SPC_PutBearSpread = TORA_TSTP_SP_CBS_PXSJC,
        [FieldDescription("认沽熊市价差策略")] LongPutSpreads = TORA_TSTP_SP_CBS_PXSJC,
        [FieldDescription("认购熊市价差策略")] TORA_TSTP_SPC_CallBearSpread = TORA_TSTP_SP_CBS_CXSJC,
        [FieldDescription("认购熊市价差策略")] ShortCallSpreads = TORA_TSTP_SP_CBS_CXSJC,
        [FieldDescription("认购牛市价差策略")] TORA_TSTP_SPC_CallBullSpread = TORA_TSTP_SP_CBS_CNSJC,
        [FieldDescription("认购牛市价差策略")] LongCallSpreads = TORA_TSTP_SP_CBS_CNSJC,
    }



    /// <summary>
    /// None (48) is the lowest code, so a check that compares codes numerically treats SelfDeal as
    /// the greater value.
    /// </summary>
    public enum TTORATstpSPCondCheckType
    {
        /// <summary>
        ///自成交检查
        /// </summary>
        [FieldDescription("自成交检查")]
        TORA_TSTP_SP_CCT_SelfDeal = 49,
        /// <summary>
        ///不做任何检查
        /// </summary>
        [FieldDescription("不做任何检查")]
        TORA_TSTP_SP_CCT_None = 48,
    }



    /// <summary>
    /// Initial (35) sits well below the other codes (48 to 52). Any check that assumes the codes
    /// form one consecutive run, such as "value &gt;= NotTouched", leaves it out.
    /// </summary>
    public enum TTORATstpSPCondOrderStatusType
    {
        /// <summary>
        ///触发失败
        /// </summary>
        [FieldDescription("触发失败")]
        TORA_TSTP_SP_COST_Failed = 52,
        /// <summary>
        ///已撤销
        /// </summary>
        [FieldDescription("已撤销")]
        TORA_TSTP_SP_COST_Cancel = 51,
        /// <summary>
        ///已结束
        /// </summary>
        [FieldDescription("已结束")]
        TORA_TSTP_SP_COST_Finished = 50,
        /// <summary>
        ///已触发
        /// </summary>
        [FieldDescription("已触发")]
        TORA_TSTP_SP_COST_Touched = 49,
        /// <summary>
        ///未触发
        /// </summary>
        [FieldDescription("未触发")]
        TORA_TSTP_SP_COST_NotTouched = 48,
        /// <summary>
        ///初始
        /// </summary>
        [FieldDescription("初始")]
        TORA_TSTP_SP_COST_Initial = 35,
    }



    /// <summary>
    /// The two LastPrice members are named LesserThan and GreaterThan, yet their labels say "less
    /// than or equal" and "greater than or equal". The label states the same inclusive comparison
    /// as the bid and ask members.
    /// </summary>
    public enum TTORATstpSPContingentConditionType
    {
        /// <summary>
        ///买一价小于等于条件价
        /// </summary>
        [FieldDescription("买一价小于等于条件价")]
        TORA_TSTP_SP_CC_BidPriceLesserEqualStopPrice = 57,
        /// <summary>
        ///买一价大于等于条件价
        /// </summary>
        [FieldDescription("买一价大于等于条件价")]
        TORA_TSTP_SP_CC_BidPriceGreaterEqualStopPrice = 56,
        /// <summary>
        ///卖一价小于等于条件价
        /// </summary>
        [FieldDescription("卖一价小于等于条件价")]
        TORA_TSTP_SP_CC_AskPriceLesserEqualStopPrice = 55,
        /// <summary>
        ///卖一价大于等于条件价
        /// </summary>
        [FieldDescription("卖一价大于等于条件价")]
        TORA_TSTP_SP_CC_AskPriceGreaterEqualStopPrice = 54,
        /// <summary>
        ///最新价小于等于条件价
        /// </summary>
        [FieldDescription("最新价小于等于条件价")]
        TORA_TSTP_SP_CC_LastPriceLesserThanStopPrice = 53,
        /// <summary>
        ///最新价大于等于条件价
        /// </summary>
        [FieldDescription("最新价大于等于条件价")]
        TORA_TSTP_SP_CC_LastPriceGreaterThanStopPrice = 52,
        /// <summary>
        ///交易时段触发
        /// </summary>
        [FieldDescription("交易时段触发")]
        TORA_TSTP_SP_CC_SegmentTouch = 51,
        /// <summary>
        ///时间触发
        /// </summary>
        [FieldDescription("时间触发")]
        TORA_TSTP_SP_CC_TimeTouch = 50,
        /// <summary>
        ///撤单触发
        /// </summary>
        [FieldDescription("撤单触发")]
        TORA_TSTP_SP_CC_CancelTouch = 49,
        /// <summary>
        ///成交触发
        /// </summary>
        [FieldDescription("成交触发")]
        TORA_TSTP_SP_CC_TradeTouch = 48,
    }



    /// <summary>
    /// A second flag for covered positions is also kept as
    /// TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Covered (52). The two enums use different codes for
    /// the same label, so they cannot be cast to one another.
    /// </summary>
    public enum TTORATstpSPCoverFlagType
    {
        /// <summary>
        ///备兑
        /// </summary>
        [FieldDescription("备兑")]
        TORA_TSTP_SP_CVF_Covered = 49,
        /// <summary>
        ///非备兑
        /// </summary>
        [FieldDescription("非备兑")]
        TORA_TSTP_SP_CVF_Uncovered = 48,
    }



    /// <summary>
    /// Only three currencies have codes. Any other incoming value is left unnamed after a cast.
    /// </summary>
    public enum TTORATstpSPCurrencyIDType
    {
        /// <summary>
        ///美元
        /// </summary>
        [FieldDescription("美元")]
        TORA_TSTP_SP_CID_USD = 51,
        /// <summary>
        ///港币
        /// </summary>
        [FieldDescription("港币")]
        TORA_TSTP_SP_CID_HKD = 50,
        /// <summary>
        ///人民币
        /// </summary>
        [FieldDescription("人民币")]
        TORA_TSTP_SP_CID_CNY = 49,
    }



    /// <summary>
    /// PreSync has the highest code even though its label reads as a pre-sync step. The numeric
    /// order does not follow the order of the sync stages.
    /// </summary>
    public enum TTORATstpSPDataSyncStatusType
    {
        /// <summary>
        ///预同步完成
        /// </summary>
        [FieldDescription("预同步完成")]
        TORA_TSTP_SP_DS_PreSync = 53,
        /// <summary>
        ///全部同步完成
        /// </summary>
        [FieldDescription("全部同步完成")]
        TORA_TSTP_SP_DS_AllSynchronized = 52,
        /// <summary>
        ///已同步
        /// </summary>
        [FieldDescription("已同步")]
        TORA_TSTP_SP_DS_Synchronized = 51,
        /// <summary>
        ///同步中
        /// </summary>
        [FieldDescription("同步中")]
        TORA_TSTP_SP_DS_Synchronizing = 50,
        /// <summary>
        ///未同步
        /// </summary>
        [FieldDescription("未同步")]
        TORA_TSTP_SP_DS_Asynchronous = 49,
    }

    public enum TTORATstpSPDeviceTypeType
    {
        /// <summary>
        ///移动端
        /// </summary>
        [FieldDescription("移动端")]
        TORA_TSTP_SP_DT_Mobile = 49,
        /// <summary>
        ///PC端
        /// </summary>
        [FieldDescription("PC端")]
        TORA_TSTP_SP_DT_PC = 48,
    }

    /// <summary>
    /// Non (42) stands apart from Buy (48) and Sell (49), and its label marks it as carrying no
    /// meaning. A test such as "direction != Buy" is therefore also true for Non, not only for
    /// Sell.
    /// </summary>
    public enum TTORATstpSPDirectionType
    {
        /// <summary>
        ///空（无意义）
        /// </summary>
        [FieldDescription("空（无意义)")]
        TORA_TSTP_SP_D_Non = 42,
        /// <summary>
        ///卖出
        /// </summary>
        [FieldDescription("卖出")]
        TORA_TSTP_SP_D_Sell = 49,
        /// <summary>
        ///买入
        /// </summary>
        [FieldDescription("买入")]
        TORA_TSTP_SP_D_Buy = 48,
        // names the other parts use for the members above
        [FieldDescription("卖出")] Sell = TORA_TSTP_SP_D_Sell,
        [FieldDescription("卖出")] TORA_TSTP_SPD_Sell = TORA_TSTP_SP_D_Sell,
        [FieldDescription("买入")] Buy = TORA_TSTP_SP_D_Buy,
        [FieldDescription("买入")] TORA_TSTP_SPD_Buy = TORA_TSTP_SP_D_Buy,
    }



    /// <summary>
    /// Here the FieldDescription holds the short exchange code, and ChineseDescription holds the
    /// display label. COMM and NONE carry only ChineseDescription, so a lookup by FieldDescription
    /// finds nothing for those two members.
    /// </summary>
    public enum TTORATstpSPExchangeIDType
    {
        /// <summary>
        /// HK
        ///香港交易所
        /// </summary>
        [FieldDescription("HK")]
        [ChineseDescription("香港交易所")]
        TORA_TSTP_SP_EXD_HK = 51,
        /// <summary>
        /// SZSE
        ///深圳交易所
        /// </summary>
        [ChineseDescription("深圳交易所")]
        [FieldDescription("SZSE")]
        TORA_TSTP_SP_EXD_SZSE = 50,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]SZE = TORA_TSTP_SP_EXD_SZSE,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]TORA_TSTP_EXD_SZSE = TORA_TSTP_SP_EXD_SZSE,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]SZSE = TORA_TSTP_SP_EXD_SZSE,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]TORA_SP_EXID_SZSE = TORA_TSTP_SP_EXD_SZSE,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]TORA_TSTP_SPEXD_SZSE = TORA_TSTP_SP_EXD_SZSE,
        [ChineseDescription("深圳交易所")][FieldDescription("SZSE")]TORA_TSTP_SP_EXD_SZ_OPT = TORA_TSTP_SP_EXD_SZSE,
        /// <summary>
        /// SSE
        ///上海交易所
        /// </summary>
        [FieldDescription("SSE")]
        [ChineseDescription("上海交易所")]
        TORA_TSTP_SP_EXD_SSE = 49,
        [FieldDescription("SSE")][ChineseDescription("上海交易所")]SSE = TORA_TSTP_SP_EXD_SSE,
        [FieldDescription("SSE")][ChineseDescription("上海交易所")]TORA_SP_EXID_SSE = TORA_TSTP_SP_EXD_SSE,
        [FieldDescription("SSE")][ChineseDescription("上海交易所")]TORA_TSTP_EXD_SSE = TORA_TSTP_SP_EXD_SSE,
        [FieldDescription("SSE")][ChineseDescription("上海交易所")]TORA_TSTP_SPEXD_SSE = TORA_TSTP_SP_EXD_SSE,
        [FieldDescription("SSE")][ChineseDescription("上海交易所")]TSE = TORA_TSTP_SP_EXD_SSE,
        /// <summary>
        /// COMM
        ///通用(内部使用)
        /// </summary>
        [ChineseDescription("通用(内部使用)")]
        TORA_TSTP_SP_EXD_COMM = 48,
        /// <summary>
        ///空
        /// </summary>
        [ChineseDescription("空")]
        TORA_TSTP_SP_EXD_NONE = 122,
        TORA_TSTP_SP_EXD_SH_OPT = 123,
    }



    public enum TTORATstpSPExerciseDirectionType
    {
        /// <summary>
        ///被动行权
        /// </summary>
        [FieldDescription("被动行权")]
        TORA_TSTP_SP_EXCD_Passive = 49,
        /// <summary>
        ///主动行权
        /// </summary>
        [FieldDescription("主动行权")]
        TORA_TSTP_SP_EXCD_Active = 48,
    }



    /// <summary>
    /// Code 49 is not used, so this status sequence skips from SendStock (48) to SendOffer (50).
    /// </summary>
    public enum TTORATstpSPExerciseStatusType
    {
        /// <summary>
        ///行权已撤销
        /// </summary>
        [FieldDescription("行权已撤销")]
        TORA_TSTP_SP_EXERS_Cancelled = 53,
        /// <summary>
        ///交易所已接收
        /// </summary>
        [FieldDescription("交易所已接收")]
        TORA_TSTP_SP_EXERS_Accepted = 52,
        /// <summary>
        ///行权失败
        /// </summary>
        [FieldDescription("行权失败")]
        TORA_TSTP_SP_EXERS_Fail = 51,
        /// <summary>
        ///发往报盘
        /// </summary>
        [FieldDescription("发往报盘")]
        TORA_TSTP_SP_EXERS_SendOffer = 50,
        /// <summary>
        ///发往现货系统
        /// </summary>
        [FieldDescription("发往现货系统")]
        TORA_TSTP_SP_EXERS_SendStock = 48,
    }



    public enum TTORATstpSPExerciseTypeType
    {
        /// <summary>
        ///放弃
        /// </summary>
        [FieldDescription("放弃")]
        TORA_TSTP_SP_EXERT_Drop = 50,
        /// <summary>
        ///执行
        /// </summary>
        [FieldDescription("执行")]
        TORA_TSTP_SP_EXERT_Execute = 49,
    }



    /// <summary>
    /// NotForceClose (48) means no forced close took place. Only the remaining codes name a reason.
    /// </summary>
    public enum TTORATstpSPForceCloseReasonType
    {
        /// <summary>
        ///其它
        /// </summary>
        [FieldDescription("其它")]
        TORA_TSTP_SP_FCC_Other = 54,
        /// <summary>
        ///违规
        /// </summary>
        [FieldDescription("违规")]
        TORA_TSTP_SP_FCC_Violation = 53,
        /// <summary>
        ///持仓非整数倍
        /// </summary>
        [FieldDescription("持仓非整数倍")]
        TORA_TSTP_SP_FCC_NotMultiple = 52,
        /// <summary>
        ///会员超仓
        /// </summary>
        [FieldDescription("会员超仓")]
        TORA_TSTP_SP_FCC_MemberOverPositionLimit = 51,
        /// <summary>
        ///客户超仓
        /// </summary>
        [FieldDescription("客户超仓")]
        TORA_TSTP_SP_FCC_ClientOverPositionLimit = 50,
        /// <summary>
        ///资金不足
        /// </summary>
        [FieldDescription("资金不足")]
        TORA_TSTP_SP_FCC_LackDeposit = 49,
        /// <summary>
        ///非强平
        /// </summary>
        [FieldDescription("非强平")]
        TORA_TSTP_SP_FCC_NotForceClose = 48,
        [FieldDescription("非强平")]TORA_TSTP_SP_FCR_NotForceClose = TORA_TSTP_SP_FCC_NotForceClose,
    }



    /// <summary>
    /// The Covered code here (52) differs from the covered code in TTORATstpSPCoverFlagType (49). A
    /// value must be mapped by meaning, not by cast, when moving between the two.
    /// </summary>
    public enum TTORATstpSPHedgeFlagType
    {
        /// <summary>
        ///做市报价(内部使用)
        /// </summary>
        [FieldDescription("做市报价(内部使用)")]
        TORA_TSTP_SP_HF_MarketMaker = 53,
        /// <summary>
        ///备兑
        /// </summary>
        [FieldDescription("备兑")]
        TORA_TSTP_SP_HF_Covered = 52,
        [FieldDescription("备兑")]TORA_TSTP_SPHF_Covered = TORA_TSTP_SP_HF_Covered,
        [FieldDescription("备兑")]CoveredHedge = TORA_TSTP_SP_HF_Covered,
        /// <summary>
        ///套保
        /// </summary>
        [FieldDescription("套保")]
        TORA_TSTP_SP_HF_Hedge = 51,
        [FieldDescription("套保")]Hedge = TORA_TSTP_SP_HF_Hedge,
        /// <summary>
        ///套利
        /// </summary>
        [FieldDescription("套利")]
        TORA_TSTP_SP_HF_Arbitrage = 50,
        /// <summary>
        ///投机
        /// </summary>
        [FieldDescription("投机")]
        TORA_TSTP_SP_HF_Speculation = 49,
        [FieldDescription("投机")]Speculation = TORA_TSTP_SP_HF_Speculation,
        [FieldDescription("投机")]TORA_TSTP_SPHF_Speculation = TORA_TSTP_SP_HF_Speculation,
    }



    /// <summary>
    /// The codes have gaps: 58 to 64 and 69 are unused, and OtherCard jumps to 120. Incoming values
    /// in those gaps map to no member.
    /// </summary>
    public enum TTORATstpSPIdCardTypeType
    {
        /// <summary>
        ///其他证件
        /// </summary>
        [FieldDescription("其他证件")]
        TORA_TSTP_SP_ICT_OtherCard = 120,
        /// <summary>
        ///人行开户许可证
        /// </summary>
        [FieldDescription("人行开户许可证")]
        TORA_TSTP_SP_ICT_AccountsPermits = 74,
        /// <summary>
        ///港澳永久性居民身份证
        /// </summary>
        [FieldDescription("港澳永久性居民身份证")]
        TORA_TSTP_SP_ICT_HKMCIDCard = 73,
        /// <summary>
        ///商业登记证
        /// </summary>
        [FieldDescription("商业登记证")]
        TORA_TSTP_SP_ICT_BusinessRegistration = 72,
        /// <summary>
        ///当地身份证
        /// </summary>
        [FieldDescription("当地身份证")]
        TORA_TSTP_SP_ICT_LocalID = 71,
        /// <summary>
        ///当地社保ID
        /// </summary>
        [FieldDescription("当地社保ID")]
        TORA_TSTP_SP_ICT_SocialID = 70,
        /// <summary>
        ///驾照
        /// </summary>
        [FieldDescription("驾照")]
        TORA_TSTP_SP_ICT_DrivingLicense = 68,
        /// <summary>
        ///台湾居民来往大陆通行证
        /// </summary>
        [FieldDescription("台湾居民来往大陆通行证")]
        TORA_TSTP_SP_ICT_TwMainlandTravelPermit = 67,
        /// <summary>
        ///港澳居民来往内地通行证
        /// </summary>
        [FieldDescription("港澳居民来往内地通行证")]
        TORA_TSTP_SP_ICT_HMMainlandTravelPermit = 66,
        /// <summary>
        ///税务登记号/当地纳税ID
        /// </summary>
        [FieldDescription("税务登记号/当地纳税ID")]
        TORA_TSTP_SP_ICT_TaxNo = 65,
        /// <summary>
        ///营业执照号
        /// </summary>
        [FieldDescription("营业执照号")]
        TORA_TSTP_SP_ICT_LicenseNo = 57,
        /// <summary>
        ///回乡证
        /// </summary>
        [FieldDescription("回乡证")]
        TORA_TSTP_SP_ICT_HomeComingCard = 56,
        /// <summary>
        ///台胞证
        /// </summary>
        [FieldDescription("台胞证")]
        TORA_TSTP_SP_ICT_TaiwanCompatriotIDCard = 55,
        /// <summary>
        ///护照
        /// </summary>
        [FieldDescription("护照")]
        TORA_TSTP_SP_ICT_Passport = 54,
        /// <summary>
        ///户口簿
        /// </summary>
        [FieldDescription("户口簿")]
        TORA_TSTP_SP_ICT_HouseholdRegister = 53,
        /// <summary>
        ///士兵证
        /// </summary>
        [FieldDescription("士兵证")]
        TORA_TSTP_SP_ICT_SoldierIDCard = 52,
        /// <summary>
        ///警官证
        /// </summary>
        [FieldDescription("警官证")]
        TORA_TSTP_SP_ICT_PoliceIDCard = 51,
        /// <summary>
        ///军官证
        /// </summary>
        [FieldDescription("军官证")]
        TORA_TSTP_SP_ICT_OfficerIDCard = 50,
        /// <summary>
        ///中国公民身份证
        /// </summary>
        [FieldDescription("中国公民身份证")]
        TORA_TSTP_SP_ICT_IDCard = 49,
        /// <summary>
        ///组织机构代码
        /// </summary>
        [FieldDescription("组织机构代码")]
        TORA_TSTP_SP_ICT_EID = 48,
    }


    /// <summary>
    /// Invalid (48) marks an investor who does not qualify. The levels proper start at First (49),
    /// so a numeric comparison such as "level &gt;= First" also excludes Invalid.
    /// </summary>
    public enum TTORATstpSPInvestorLevelType
    {
        /// <summary>
        ///三级
        /// </summary>
        [FieldDescription("三级")]
        TORA_TSTP_SP_IVL_Third = 51,
        /// <summary>
        ///二级
        /// </summary>
        [FieldDescription("二级")]
        TORA_TSTP_SP_IVL_Second = 50,
        /// <summary>
        ///一级
        /// </summary>
        [FieldDescription("一级")]
        TORA_TSTP_SP_IVL_First = 49,
        /// <summary>
        ///不合格投资人
        /// </summary>
        [FieldDescription("不合格投资人")]
        TORA_TSTP_SP_IVL_Invalid = 48,
    }



    /// <summary>
    /// Codes 50 to 52 are unused between Company and SelfOperate.
    /// </summary>
    public enum TTORATstpSPInvestorTypeType
    {
        /// <summary>
        ///自营
        /// </summary>
        [FieldDescription("自营")]
        TORA_TSTP_SP_CT_SelfOperate = 53,
        /// <summary>
        ///机构
        /// </summary>
        [FieldDescription("机构")]
        TORA_TSTP_SP_CT_Company = 49,
        /// <summary>
        ///个人
        /// </summary>
        [FieldDescription("个人")]
        TORA_TSTP_SP_CT_Person = 48,
    }



    public enum TTORATstpSPLangType
    {
        /// <summary>
        ///英文美国
        /// </summary>
        [FieldDescription("英文美国")]
        TORA_TSTP_SP_LGT_ENUS = 50,
        /// <summary>
        ///中文香港
        /// </summary>
        [FieldDescription("中文香港")]
        TORA_TSTP_SP_LGT_ZHHK = 49,
        /// <summary>
        ///简体中文
        /// </summary>
        [FieldDescription("简体中文")]
        TORA_TSTP_SP_LGT_ZHCN = 48,
    }



    /// <summary>
    /// Success and Fail each cover both lock and unlock. Telling which one happened needs the
    /// matching TTORATstpSPLockTypeType value. Code 49 is unused.
    /// </summary>
    public enum TTORATstpSPLockStatusType
    {
        /// <summary>
        ///强制撤销
        /// </summary>
        [FieldDescription("强制撤销")]
        TORA_TSTP_SP_LST_ForceCancell = 53,
        /// <summary>
        ///锁定/解锁成功
        /// </summary>
        [FieldDescription("锁定/解锁成功")]
        TORA_TSTP_SP_LST_Success = 52,
        /// <summary>
        ///锁定/解锁失败
        /// </summary>
        [FieldDescription("锁定/解锁失败")]
        TORA_TSTP_SP_LST_Fail = 51,
        /// <summary>
        ///发往报盘
        /// </summary>
        [FieldDescription("发往报盘")]
        TORA_TSTP_SP_LST_SendOffer = 50,
        /// <summary>
        ///发往现货系统
        /// </summary>
        [FieldDescription("发往现货系统")]
        TORA_TSTP_SP_LST_SendStock = 48,
    }



    public enum TTORATstpSPLockTypeType
    {
        /// <summary>
        ///解锁
        /// </summary>
        [FieldDescription("解锁")]
        TORA_TSTP_SP_LT_UnLock = 49,
        /// <summary>
        ///锁定
        /// </summary>
        [FieldDescription("锁定")]
        TORA_TSTP_SP_LT_Lock = 48,
        // names the other parts use for the members above
        [FieldDescription("解锁")] SPUnlock = TORA_TSTP_SP_LT_UnLock,
        [FieldDescription("锁定")] SPLock = TORA_TSTP_SP_LT_Lock,
    }



    /// <summary>
    /// This selects which kind of identifier the login account string holds. The same string read
    /// under a different member means a different account.
    /// </summary>
    public enum TTORATstpSPLogInAccountTypeType
    {
        /// <summary>
        ///统一用户代码
        /// </summary>
        [FieldDescription("统一用户代码")]
        TORA_TSTP_SP_LACT_UnifiedUserID = 57,
        /// <summary>
        ///港股
        /// </summary>
        [FieldDescription("港股")]
        TORA_TSTP_SP_LACT_HKStock = 56,
        /// <summary>
        ///三板B
        /// </summary>
        [FieldDescription("三板B")]
        TORA_TSTP_SP_LACT_ThreeNewBoardB = 55,
        /// <summary>
        ///三板A
        /// </summary>
        [FieldDescription("三板A")]
        TORA_TSTP_SP_LACT_ThreeNewBoardA = 54,
        /// <summary>
        ///深圳B股
        /// </summary>
        [FieldDescription("深圳B股")]
        TORA_TSTP_SP_LACT_SZBStock = 53,
        /// <summary>
        ///上海B股
        /// </summary>
        [FieldDescription("上海B股")]
        TORA_TSTP_SP_LACT_SHBStock = 52,
        /// <summary>
        ///深圳A股
        /// </summary>
        [FieldDescription("深圳A股")]
        TORA_TSTP_SP_LACT_SZAStock = 51,
        /// <summary>
        ///上海A股
        /// </summary>
        [FieldDescription("上海A股")]
        TORA_TSTP_SP_LACT_SHAStock = 50,
        /// <summary>
        ///资金账号
        /// </summary>
        [FieldDescription("资金账号")]
        TORA_TSTP_SP_LACT_AccountID = 49,
        /// <summary>
        ///用户代码
        /// </summary>
        [FieldDescription("用户代码")]
        TORA_TSTP_SP_LACT_UserID = 48,
        // names the other parts use for the members above
        [FieldDescription("用户代码")] TORA_TSTP_LACT_UserID = TORA_TSTP_SP_LACT_UserID,
    }

    /// <summary>
    /// Only some members here carry a summary. The FieldDescription attribute is the label in every
    /// case, so it is the one to keep in step.
    /// </summary>
    public enum TTORATstpSPMDSecurityStatType
    {
        /// <summary>
        ///收盘集合竞价
        /// </summary>
        [FieldDescription("收盘集合竞价")]
        TORA_TSTP_SP_MSST_CloseCallAuction = 98,
        /// <summary>
        ///其它
        /// </summary>
        [FieldDescription("其它")]
        TORA_TSTP_SP_MSST_Other = 97,
        /// <summary>
        ///闭市
        /// </summary>
        [FieldDescription("闭市")]
        TORA_TSTP_SP_MSST_Close = 57,
        /// <summary>
        ///熔断不可恢复
        /// </summary>
        [FieldDescription("熔断不可恢复")]
        TORA_TSTP_SP_MSST_CircuitBreakU = 56,
        /// <summary>
        /// Breaks that can recover (55) and cannot recover (56) are separate codes. A resume
        /// decision must test for this member specifically.
        /// </summary>
        [FieldDescription("熔断可恢复")]
        TORA_TSTP_SP_MSST_CircuitBreak = 55,
        [FieldDescription("波动性中断")]
        TORA_TSTP_SP_MSST_UndulationInt = 54,
        [FieldDescription("长期停牌")]
        TORA_TSTP_SP_MSST_LongSuspend = 53,
        [FieldDescription("停牌")]
        TORA_TSTP_SP_MSST_Suspend = 52,
        [FieldDescription("休市")]
        TORA_TSTP_SP_MSST_Pause = 51,
        [FieldDescription("连续交易")]
        TORA_TSTP_SP_MSST_Continous = 50,
        [FieldDescription("集合竞价")]
        TORA_TSTP_SP_MSST_CallAuction = 49,
        /// <summary>
        /// 开盘前
        /// </summary>
        [FieldDescription("开盘前")]
        TORA_TSTP_SP_MSST_PreOpen = 48,

    }
    /// <summary>
    /// The labels name transport modes. The enum itself carries only the chosen code and holds no
    /// address or port.
    /// </summary>
    public enum TTORATstpSPMDSubModeType
    {
        /// <summary>
        /// UDP组播模式
        /// </summary>
        [FieldDescription("UDP组播模式")]
        TORA_TSTP_SP_MST_MCAST = 50,
        /// <summary>
        /// UDP单播模式
        /// </summary>
        [FieldDescription("UDP单播模式")]
        TORA_TSTP_SP_MST_UDP = 49,
        /// <summary>
        /// TCP连接模式
        /// </summary>
        [FieldDescription("TCP连接模式")]
        TORA_TSTP_SP_MST_TCP = 48,
    }



    /// <summary>
    /// COMMON (48) is labelled for internal use only and does not name a real market.
    /// </summary>
    public enum TTORATstpSPMarketIDType
    {
        /// <summary>
        ///境外市场
        /// </summary>
        [FieldDescription("境外市场")]
        TORA_TSTP_SP_MKD_Foreign = 55,
        /// <summary>
        ///深圳三版B股
        /// </summary>
        [FieldDescription("深圳三版B股")]
        TORA_TSTP_SP_MKD_SZThreeB = 54,
        /// <summary>
        ///深圳三版A股
        /// </summary>
        [FieldDescription("深圳三版A股")]
        TORA_TSTP_SP_MKD_SZThreeA = 53,
        /// <summary>
        ///深圳B股
        /// </summary>
        [FieldDescription("深圳B股")]
        TORA_TSTP_SP_MKD_SZB = 52,
        /// <summary>
        ///上海B股
        /// </summary>
        [FieldDescription("上海B股")]
        TORA_TSTP_SP_MKD_SHB = 51,
        /// <summary>
        ///深圳A股
        /// </summary>
        [FieldDescription("深圳A股")]
        TORA_TSTP_SP_MKD_SZA = 50,
        [FieldDescription("深圳A股")]SZSE = TORA_TSTP_SP_MKD_SZA,
        /// <summary>
        ///上海A股
        /// </summary>
        [FieldDescription("上海A股")]
        TORA_TSTP_SP_MKD_SHA = 49,
        [FieldDescription("上海A股")]SSE = TORA_TSTP_SP_MKD_SHA,
        /// <summary>
        ///通用(内部使用)
        /// </summary>
        [FieldDescription("通用(内部使用)")]
        TORA_TSTP_SP_MKD_COMMON = 48,
    }



    /// <summary>
    /// Some labels repeat TTORATstpSPMDSecurityStatType, but the codes differ. For example,
    /// Continous is 49 here and 50 there, so values of the two enums must not be cast into each
    /// other.
    /// </summary>
    public enum TTORATstpSPMarketStatusType
    {
        /// <summary>
        ///开盘集合竞价
        /// </summary>
        [FieldDescription("开盘集合竞价")]
        TORA_TSTP_SP_MST_OpenCallAuction = 51,
        /// <summary>
        ///收盘
        /// </summary>
        [FieldDescription("收盘")]
        TORA_TSTP_SP_MST_Closed = 50,
        /// <summary>
        ///连续交易
        /// </summary>
        [FieldDescription("连续交易")]
        TORA_TSTP_SP_MST_Continous = 49,
        /// <summary>
        ///开盘前
        /// </summary>
        [FieldDescription("开盘前")]
        TORA_TSTP_SP_MST_BeforeTrading = 48,
        /// <summary>
        ///未知
        /// </summary>
        [FieldDescription("未知")]
        TORA_TSTP_SP_MST_UnKnown = 35,
    }



    /// <summary>
    /// Several members are labelled internal use (Exercise, Lock, UnLock, Combine, Split). They
    /// share this flag with the ordinary open and close codes, so code that lists flags for users
    /// has to leave them out by member, not by a numeric range.
    /// </summary>
    public enum TTORATstpSPOffsetFlagType
    {
        /// <summary>
        ///单边平仓
        /// </summary>
        [FieldDescription("单边平仓")]
        TORA_TSTP_SP_OF_UnilateralClose = 101,
        /// <summary>
        ///拆分（内部使用）
        /// </summary>
        [FieldDescription("拆分（内部使用）")]
        TORA_TSTP_SP_OF_Split = 98,
        /// <summary>
        ///组合（内部使用）
        /// </summary>
        [FieldDescription("组合（内部使用）")]
        TORA_TSTP_SP_OF_Combine = 97,
        /// <summary>
        ///解锁（内部使用）
        /// </summary>
        [FieldDescription("解锁（内部使用）")]
        TORA_TSTP_SP_OF_UnLock = 57,
        /// <summary>
        ///锁定（内部使用）
        /// </summary>
        [FieldDescription("锁定（内部使用）")]
        TORA_TSTP_SP_OF_Lock = 56,
        /// <summary>
        ///行权（内部使用）
        /// </summary>
        [FieldDescription("行权（内部使用）")]
        TORA_TSTP_SP_OF_Exercise = 55,
        /// <summary>
        ///本地强平
        /// </summary>
        [FieldDescription("本地强平")]
        TORA_TSTP_SP_OF_LocalForceClose = 54,
        /// <summary>
        ///强减
        /// </summary>
        [FieldDescription("强减")]
        TORA_TSTP_SP_OF_ForceOff = 53,
        /// <summary>
        ///平昨
        /// </summary>
        [FieldDescription("平昨")]
        TORA_TSTP_SP_OF_CloseYesterday = 52,
        /// <summary>
        ///平今
        /// </summary>
        [FieldDescription("平今")]
        TORA_TSTP_SP_OF_CloseToday = 51,
        /// <summary>
        ///强平
        /// </summary>
        [FieldDescription("强平")]
        TORA_TSTP_SP_OF_ForceClose = 50,
        /// <summary>
        ///平仓
        /// </summary>
        [FieldDescription("平仓")]
        TORA_TSTP_SP_OF_Close = 49,
        /// <summary>
        ///开仓
        /// </summary>
        [FieldDescription("开仓")]
        TORA_TSTP_SP_OF_Open = 48,
        // names the other parts use for the members above
        [FieldDescription("平仓")] Close = TORA_TSTP_SP_OF_Close,
        [FieldDescription("平仓")] TORA_TSTP_SPOF_Close = TORA_TSTP_SP_OF_Close,
        [FieldDescription("开仓")] Open = TORA_TSTP_SP_OF_Open,
        [FieldDescription("开仓")] TORA_TSTP_SPOF_Open = TORA_TSTP_SP_OF_Open,
    }



    /// <summary>
    /// Only the labels distinguish these sources. The member names SyncAPI and DBCommand do not
    /// match their labels word for word.
    /// </summary>
    public enum TTORATstpSPOperateSourceType
    {
        /// <summary>
        ///实时模式自动触发
        /// </summary>
        [FieldDescription("实时模式自动触发")]
        TORA_TSTP_SP_OPRTSRC_RealTimeAuto = 50,
        /// <summary>
        ///API调用
        /// </summary>
        [FieldDescription("API调用")]
        TORA_TSTP_SP_OPRTSRC_SyncAPI = 49,
        /// <summary>
        ///实时上场
        /// </summary>
        [FieldDescription("实时上场")]
        TORA_TSTP_SP_OPRTSRC_DBCommand = 48,
    }



    /// <summary>
    /// TY is kept as it stands in both the member name and the label.
    /// </summary>
    public enum TTORATstpSPOperwayType
    {
        /// <summary>
        ///TY委托
        /// </summary>
        [FieldDescription("TY委托")]
        TORA_TSTP_SP_OPERW_TY = 52,
        /// <summary>
        ///PC客户端委托
        /// </summary>
        [FieldDescription("PC客户端委托")]
        TORA_TSTP_SP_OPERW_PCClient = 51,
        /// <summary>
        ///移动客户端委托
        /// </summary>
        [FieldDescription("移动客户端委托")]
        TORA_TSTP_SP_OPERW_MobileClient = 50,
        /// <summary>
        ///柜台委托
        /// </summary>
        [FieldDescription("柜台委托")]
        TORA_TSTP_SP_OPERW_OTC = 49,
        /// <summary>
        ///电话委托
        /// </summary>
        [FieldDescription("电话委托")]
        TORA_TSTP_SP_OPERW_Telephone = 48,
    }



    /// <summary>
    /// Only put and call exist. An incoming code outside 49 and 50 matches neither member.
    /// </summary>
    public enum TTORATstpSPOptionsTypeType
    {
        /// <summary>
        ///认沽
        /// </summary>
        [FieldDescription("认沽")]
        TORA_TSTP_SP_CP_PutOptions = 50,
        /// <summary>
        ///认购
        /// </summary>
        [FieldDescription("认购")]
        TORA_TSTP_SP_CP_CallOptions = 49,
    }

    public enum TTORATstpSPOrderActionFlagType
    {
        /// <summary>
        ///强制撤单
        /// </summary>
        [FieldDescription("强制撤单")]
        TORA_TSTP_SP_OAF_ForceDelete = 49,
        /// <summary>
        ///撤单
        /// </summary>
        [FieldDescription("撤单")]
        TORA_TSTP_SP_OAF_Delete = 48,
    }



    /// <summary>
    /// These codes track an insert and a cancel together. CancelRejected (52) sits between
    /// InsertRejected and UnSubmitted, so the numeric order does not follow the life of a request.
    /// </summary>
    public enum TTORATstpSPOrderOperateStatusType
    {
        /// <summary>
        ///未提交
        /// </summary>
        [FieldDescription("未提交")]
        TORA_TSTP_SP_OOS_UnSubmitted = 53,
        /// <summary>
        ///撤单已经被拒绝
        /// </summary>
        [FieldDescription("撤单已经被拒绝")]
        TORA_TSTP_SP_OOS_CancelRejected = 52,
        /// <summary>
        ///报单已经被拒绝
        /// </summary>
        [FieldDescription("报单已经被拒绝")]
        TORA_TSTP_SP_OOS_InsertRejected = 51,
        /// <summary>
        ///已经接受
        /// </summary>
        [FieldDescription("已经接受")]
        TORA_TSTP_SP_OOS_Accepted = 50,
        /// <summary>
        ///撤单已经提交
        /// </summary>
        [FieldDescription("撤单已经提交")]
        TORA_TSTP_SP_OOS_CancelSubmitted = 49,
        /// <summary>
        ///已经提交
        /// </summary>
        [FieldDescription("已经提交")]
        TORA_TSTP_SP_OOS_InsertSubmitted = 48,
    }



    /// <summary>
    /// Codes are spread irregularly (49 to 53, then 56, 67, 71, 97). Do not assume a price type can
    /// be derived from its neighbour by adding one.
    /// </summary>
    public enum TTORATstpSPOrderPriceTypeType
    {
        /// <summary>
        ///本方最优
        /// </summary>
        [FieldDescription("本方最优")]
        TORA_TSTP_SP_OPT_HomeBestPrice = 97,
        [FieldDescription("本方最优")]TORA_TSTP_SP_OPT_BestPriceThis = TORA_TSTP_SP_OPT_HomeBestPrice,
        /// <summary>
        ///五档价
        /// </summary>
        [FieldDescription("五档价")]
        TORA_TSTP_SP_OPT_FiveLevelPrice = 71,
        /// <summary>
        ///买一价
        /// </summary>
        [FieldDescription("买一价")]
        TORA_TSTP_SP_OPT_BidPrice1 = 67,
        /// <summary>
        ///卖一价
        /// </summary>
        [FieldDescription("卖一价")]
        TORA_TSTP_SP_OPT_AskPrice1 = 56,
        /// <summary>
        ///相关价
        /// </summary>
        [FieldDescription("相关价")]
        TORA_TSTP_SP_OPT_Relative = 53,
        /// <summary>
        ///最新价
        /// </summary>
        [FieldDescription("最新价")]
        TORA_TSTP_SP_OPT_LastPrice = 52,
        /// <summary>
        ///最优价
        /// </summary>
        [FieldDescription("最优价")]
        TORA_TSTP_SP_OPT_BestPrice = 51,
        /// <summary>
        ///限价
        /// </summary>
        [FieldDescription("限价")]
        TORA_TSTP_SP_OPT_LimitPrice = 50,
        /// <summary>
        ///任意价
        /// </summary>
        [FieldDescription("任意价")]
        TORA_TSTP_SP_OPT_AnyPrice = 49,
        TORA_TSTP_SP_OPT_RapidPrice = 98,
        Jam = 99,
    }



    /// <summary>
    /// NON (97) is labelled empty. The codes from 48 upward do not run in lifecycle order. For
    /// example, Cached (55) is above Failed (54), and SendStock and SendTradeKernel sit at the top,
    /// so a test like "status &gt;= Cancelled" does not mean the order is finished.
    /// </summary>
    public enum TTORATstpSPOrderStatusType
    {
        /// <summary>
        ///空
        /// </summary>
        [FieldDescription("空")]
        TORA_TSTP_SP_OST_NON = 97,
        /// <summary>
        ///发往交易核心处理
        /// </summary>
        [FieldDescription("发往交易核心处理")]
        TORA_TSTP_SP_OST_SendTradeKernel = 57,
        /// <summary>
        ///发往现货系统处理
        /// </summary>
        [FieldDescription("发往现货系统处理")]
        TORA_TSTP_SP_OST_SendStock = 56,
        /// <summary>
        ///预埋
        /// </summary>
        [FieldDescription("预埋")]
        TORA_TSTP_SP_OST_Cached = 55,

        /// <summary>
        ///废单
        /// </summary>
        [FieldDescription("废单")]
        TORA_TSTP_SP_OST_Failed = 54,
        /// <summary>
        ///全撤
        /// </summary>
        [FieldDescription("全撤")]
        TORA_TSTP_SP_OST_Cancelled = 53,
        [FieldDescription("全撤")]TORA_TSTP_SPOST_Cancel = TORA_TSTP_SP_OST_Cancelled,
        /// <summary>
        ///部撤
        /// </summary>
        [FieldDescription("部撤")]
        TORA_TSTP_SP_OST_PartTradedCancelled = 52,
        /// <summary>
        ///全部成交
        /// </summary>
        [FieldDescription("全部成交")]
        TORA_TSTP_SP_OST_AllTraded = 51,
        [FieldDescription("全部成交")]TORA_TSTP_SPOST_AllTraded = TORA_TSTP_SP_OST_AllTraded,
        /// <summary>
        ///部分成交
        /// </summary>
        [FieldDescription("部分成交")]
        TORA_TSTP_SP_OST_PartTraded = 50,
        /// <summary>
        ///交易所已接收
        /// </summary>
        [FieldDescription("交易所已接收")]
        TORA_TSTP_SP_OST_Accepted = 49,
        /// <summary>
        ///核心已处理
        /// </summary>
        [FieldDescription("核心已处理")]
        TORA_TSTP_SP_OST_Handled = 48,
        TORA_TSTP_SPOST_NoTradeQueueing = 98,
        TORA_TSTP_SPOST_PartTradedNotQueueing = 99,
        TORA_TSTP_SPOST_Canceled = 100,
    }



    /// <summary>
    /// The unit labels are kept as they stand. The enum carries only the code.
    /// </summary>
    public enum TTORATstpSPOrderUnitType
    {
        /// <summary>
        ///张
        /// </summary>
        [FieldDescription("张")]
        TORA_TSTP_SP_OUT_Zhang = 51,
        /// <summary>
        ///份
        /// </summary>
        [FieldDescription("份")]
        TORA_TSTP_SP_OUT_Fen = 50,
        /// <summary>
        ///股
        /// </summary>
        [FieldDescription("股")]
        TORA_TSTP_SP_OUT_Gu = 49,
        /// <summary>
        ///手
        /// </summary>
        [FieldDescription("手")]
        TORA_TSTP_SP_OUT_Shou = 48,
    }



    /// <summary>
    /// Code 48 is unused. A default-initialised field of this type holds 0 and matches no member.
    /// </summary>
    public enum TTORATstpSPOrderVolumeTypeType
    {
        /// <summary>
        ///相关数量
        /// </summary>
        [FieldDescription("相关数量")]
        TORA_TSTP_SP_OVT_RelativeVol = 50,
        /// <summary>
        ///自定义数量
        /// </summary>
        [FieldDescription("自定义数量")]
        TORA_TSTP_SP_OVT_CustomVol = 49,
    }




}
