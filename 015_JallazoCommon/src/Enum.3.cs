using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// Each code is a printable ASCII value, so it matches a single character, for example 0x31 is
    /// '1'. No member is 0, so default(SKLoginAccType) is not a defined value. The same holds for
    /// every labelled type below that has no 0x30-free zero member.
    /// </summary>
    public enum SKLoginAccType : int
    {
        Stock = 0x31,
        Future = 0x32,
        Credit = 0x33,
    }


    /// <summary>
    /// Long and Short carry a second ChineseDescription label, while Net has only FieldDescription.
    /// A lookup through ChineseDescription finds nothing for Net.
    /// </summary>
    public enum TFtdcPosiDirectionType : int
    {
        [FieldDescription("净")]
        THOST_FTDC_PD_Net = 0x31,

        /// 多头
        [FieldDescription("多仓")]
        [ChineseDescription("权利仓")]
        THOST_FTDC_PD_Long = 0x32,

        // 空头
        [FieldDescription("空仓")]
        [ChineseDescription("义务仓")]
        THOST_FTDC_PD_Short = 0x33,
    }

    /// <summary>
    /// Declaration order is not numeric order, and the Shenzhen codes 0x31 to 0x37 are numerically
    /// below the Shanghai ones. Sorting by value therefore reorders any list built from this type.
    /// Every value is unique, so a new member must take an unused code.
    /// </summary>
    public enum TTORATstpCreditSecurityTypeType : int
    {
        [FieldDescription("通用(内部使用)")]
        TORA_TSTP_CREDIT_STP_COMMON = 0x30,
        [FieldDescription("上海A股")]
        TORA_TSTP_CREDIT_STP_SHAShares = 0x61,
        [FieldDescription("上海单市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SHSingleMarketStockETF = 0x62,
        [FieldDescription("上海单市场实物债券ETF")]
        TORA_TSTP_CREDIT_STP_SHSingleMarketBondETF = 0x63,
        [FieldDescription("上海黄金ETF")]
        TORA_TSTP_CREDIT_STP_SHGoldETF = 0x64,
        [FieldDescription("上海货币ETF")]
        TORA_TSTP_CREDIT_STP_SHTradableMonetaryFund = 0x65,
        [FieldDescription("上海国债、地方债")]
        TORA_TSTP_CREDIT_STP_SHBondNation = 0x66,
        [FieldDescription("上海企业债")]
        TORA_TSTP_CREDIT_STP_SHBondCorporation = 0x67,
        [FieldDescription("上海公司债")]
        TORA_TSTP_CREDIT_STP_SHBondCompany = 0x68,
        [FieldDescription("上海可转债")]
        TORA_TSTP_CREDIT_STP_SHBondConversion = 0x69,
        [FieldDescription("上海分离债")]
        TORA_TSTP_CREDIT_STP_SHBondSeparation = 0x6A,
        [FieldDescription("上海A股期权")]
        TORA_TSTP_CREDIT_STP_SHASharesOption = 0x6B,
        [FieldDescription("上海ETF期权")]
        TORA_TSTP_CREDIT_STP_SHETFOption = 0x6C,
        [FieldDescription("上海标准券")]
        TORA_TSTP_CREDIT_STP_SHStandard = 0x6F,
        [FieldDescription("上海质押式回购")]
        TORA_TSTP_CREDIT_STP_SHRepo = 0x70,
        [FieldDescription("上海封闭式基金")]
        TORA_TSTP_CREDIT_STP_SHCEFund = 0x71,
        [FieldDescription("上海开放式基金")]
        TORA_TSTP_CREDIT_STP_SHOEFund = 0x72,
        [FieldDescription("上海跨市场ETF")]
        TORA_TSTP_CREDIT_STP_SHCrossMarketStockETF = 0x73,
        [FieldDescription("上海跨境ETF")]
        TORA_TSTP_CREDIT_STP_SHCrossBorderETF = 0x74,
        [FieldDescription("上海分级母基金")]
        TORA_TSTP_CREDIT_STP_SHMontherStructFund = 0x75,
        [FieldDescription("上海分级子基金")]
        TORA_TSTP_CREDIT_STP_SHSubStructFund = 0x76,
        [FieldDescription("上海实时申赎货币基金")]
        TORA_TSTP_CREDIT_STP_SHRealTimeMonetaryFund = 0x77,
        [FieldDescription("上海可交换债")]
        TORA_TSTP_CREDIT_STP_SHExchangeableBond = 0x78,
        [FieldDescription("上海标准LOF基金")]
        TORA_TSTP_CREDIT_STP_SHLOF = 0x41,
        [FieldDescription("深圳主板A股")]
        TORA_TSTP_CREDIT_STP_SZMainAShares = 0x42,
        [FieldDescription("深圳中小企业板")]
        TORA_TSTP_CREDIT_STP_SZSME = 0x43,
        [FieldDescription("深圳国债、地方债")]
        TORA_TSTP_CREDIT_STP_SZBondNation = 0x44,
        [FieldDescription("深圳企业债")]
        TORA_TSTP_CREDIT_STP_SZBondCorporation = 0x45,
        [FieldDescription("深圳公司债")]
        TORA_TSTP_CREDIT_STP_SZBondCompany = 0x46,
        [FieldDescription("深圳可转债")]
        TORA_TSTP_CREDIT_STP_SZBondConversion = 0x47,
        [FieldDescription("深圳分离债")]
        TORA_TSTP_CREDIT_STP_SZBondSeparation = 0x48,
        [FieldDescription("深圳创业板(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMReg = 0x49,
        [FieldDescription("深圳创业板可转债(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMConversionBondReg = 0x4A,
        [FieldDescription("深圳跨境ETF")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderETF = 0x4B,
        [FieldDescription("深圳黄金ETF")]
        TORA_TSTP_CREDIT_STP_SZGoldETF = 0x4C,
        [FieldDescription("深圳现金债券ETF")]
        TORA_TSTP_CREDIT_STP_SZCashBondETF = 0x4D,
        [FieldDescription("深圳单市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SZSingleMarketStockETF = 0x4E,
        [FieldDescription("深圳单市场实物债券ETF")]
        TORA_TSTP_CREDIT_STP_SZSingleMarketBondETF = 0x4F,
        [FieldDescription("深圳货币ETF")]
        TORA_TSTP_CREDIT_STP_SZMonetaryFundETF = 0x50,
        [FieldDescription("深圳创业板股票")]
        TORA_TSTP_CREDIT_STP_SZGEM = 0x51,
        [FieldDescription("深圳创业板可交换债")]
        TORA_TSTP_CREDIT_STP_SZGEMExchangeableBond = 0x52,
        [FieldDescription("深圳创业板可交换债(注册制)")]
        TORA_TSTP_CREDIT_STP_SZGEMExchangeableBondReg = 0x53,
        [FieldDescription("深圳标准券")]
        TORA_TSTP_CREDIT_STP_SZStandard = 0x54,
        [FieldDescription("深圳质押式回购")]
        TORA_TSTP_CREDIT_STP_SZRepo = 0x55,
        [FieldDescription("深圳封闭式基金")]
        TORA_TSTP_CREDIT_STP_SZCEFund = 0x56,
        [FieldDescription("深圳开放式基金")]
        TORA_TSTP_CREDIT_STP_SZOEFund = 0x57,
        [FieldDescription("深圳跨境开放式基金")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderOEFund = 0x58,
        [FieldDescription("深圳跨市场市场股票ETF")]
        TORA_TSTP_CREDIT_STP_SZCrossMarketStockETF = 0x59,
        [FieldDescription("深圳标准LOF基金")]
        TORA_TSTP_CREDIT_STP_SZLOF = 0x5A,
        [FieldDescription("深圳跨境LOF基金")]
        TORA_TSTP_CREDIT_STP_SZCrossBorderLOF = 0x31,
        [FieldDescription("深圳传统分级母基金")]
        TORA_TSTP_CREDIT_STP_SZMontherStructFund = 0x32,
        [FieldDescription("深圳传统分级子基金")]
        TORA_TSTP_CREDIT_STP_SZSubStructFund = 0x33,
        [FieldDescription("深圳跨境分级母基金")]
        TORA_TSTP_CREDIT_STP_SZMontherCrossBorderStructFund = 0x34,
        [FieldDescription("深圳跨境分级子基金")]
        TORA_TSTP_CREDIT_STP_SZSubCrossBorderStructFund = 0x35,
        [FieldDescription("深圳可交换债")]
        TORA_TSTP_CREDIT_STP_SZExchangeableBond = 0x36,
        [FieldDescription("深圳创业板可转债")]
        TORA_TSTP_CREDIT_STP_SZGEMConversionBond = 0x37,
        /// <summary>
        /// Two STAR board members split one product class by days since listing. SHKC1 (0x23) is
        /// the lowest code in the type.
        /// </summary>
        [FieldDescription("科创板产品（上市后大于5个交易日）")]
        TORA_TSTP_CREDIT_STP_SHKC = 0x2A,
        [FieldDescription("科创板产品（上市后前5个交易日）")]
        TORA_TSTP_CREDIT_STP_SHKC1 = 0x23,
        [FieldDescription("上海沪伦通")]
        TORA_TSTP_CREDIT_STP_SHCDR = 0x2B,
        [FieldDescription("上海科创板存托凭证")]
        TORA_TSTP_CREDIT_STP_SHKCCDR = 0x2D,
    }

    /// <summary>
    /// Declared in descending order, so the declaration order of members is the reverse of numeric
    /// order.
    /// </summary>
    public enum TTORATstpSPActiveStatusType : int
    {
        [FieldDescription("锁定")]
        TORA_TSTP_SP_USTS_Locked = 0x33,
        [FieldDescription("禁用")]
        TORA_TSTP_SP_USTS_Disabled = 0x32,
        [FieldDescription("启用")]
        TORA_TSTP_SP_USTS_Enabled = 0x31,
    }


    public enum TTORATstpSPApiRunModeType : int
    {
        [FieldDescription("集群")]
        TORA_TSTP_SP_ARM_Group = 0x31,
        [FieldDescription("单一")]
        TORA_TSTP_SP_ARM_Single = 0x30,
    }


    public enum TTORATstpSPAuthModeType : int
    {
        [FieldDescription("钥匙串")]
        TORA_TSTP_SP_AM_CertInfo = 0x32,
        [FieldDescription("指纹")]
        TORA_TSTP_SP_AM_FingerPrint = 0x31,
        [FieldDescription("密码")]
        TORA_TSTP_SP_AM_Password = 0x30,
    }

    /// <summary>
    /// The banks are declared in descending code order, and the codes jump from 0x39 to 0x61.
    /// </summary>
    public enum TTORATstpSPBankIDType : int
    {
        [FieldDescription("平安银行")]
        TORA_TSTP_SP_BKID_SPABANK = 0x63,
        [FieldDescription("中信银行")]
        TORA_TSTP_SP_BKID_CITIC = 0x62,
        [FieldDescription("广东发展银行")]
        TORA_TSTP_SP_BKID_GDB = 0x61,
        [FieldDescription("中国光大银行")]
        TORA_TSTP_SP_BKID_CEB = 0x39,
        [FieldDescription("兴业银行")]
        TORA_TSTP_SP_BKID_CIB = 0x38,
        [FieldDescription("浦东发展银行")]
        TORA_TSTP_SP_BKID_SPDB = 0x37,
        [FieldDescription("中国交通银行")]
        TORA_TSTP_SP_BKID_BC = 0x36,
        [FieldDescription("中国招商银行")]
        TORA_TSTP_SP_BKID_CMBC = 0x35,
        [FieldDescription("中国银行")]
        TORA_TSTP_SP_BKID_BOC = 0x34,
        [FieldDescription("中国工商银行")]
        TORA_TSTP_SP_BKID_ICBC = 0x33,
        [FieldDescription("中国农业银行")]
        TORA_TSTP_SP_BKID_ABC = 0x32,
        [FieldDescription("中国建设银行")]
        TORA_TSTP_SP_BKID_TELTEVAN = 0x31,
    }


    /// <summary>
    /// These use the same numbers as SKLoginAccType (0x31 to 0x33), but 0x32 means 信用 here and
    /// Future there, so the two types are not interchangeable.
    /// </summary>
    public enum TTORATstpSPAccountTypeType : int
    {
        [FieldDescription("衍生品")]
        TORA_TSTP_SP_FAT_Derivatives = 0x33,
        [FieldDescription("信用")]
        TORA_TSTP_SP_FAT_Credit = 0x32,
        [FieldDescription("普通")]
        TORA_TSTP_SP_FAT_Normal = 0x31,
    }


    public enum TTORATstpSPBrokerageTypeType : int
    {
        [FieldDescription("净佣金")]
        TORA_TSTP_SP_BT_Net = 0x31,
        [FieldDescription("毛佣金")]
        TORA_TSTP_SP_BT_Gross = 0x30,
    }


    /// <summary>
    /// Initial and NotTouched share the label 运行, so looking a code up from its label cannot tell
    /// them apart.
    /// </summary>
    public enum TTORATstpCondOrderStatusType : int
    {
        [FieldDescription("运行")]
        TORA_TSTP_COST_Initial = 0x23,
        [FieldDescription("运行")]
        TORA_TSTP_COST_NotTouched = 0x30,
        [FieldDescription("触发")]
        TORA_TSTP_COST_Touched = 0x31,
        [FieldDescription("结束")]
        TORA_TSTP_COST_Finished = 0x32,
        [FieldDescription("撤销")]
        TORA_TSTP_COST_Cancel = 0x33,
        [FieldDescription("错误")]
        TORA_TSTP_COST_Failed = 0x34,
        Rejected = TORA_TSTP_COST_Failed,
        /// <summary>
        /// Create uses 0x50, the same value as StServerS13CombOrderStatus.Create, but it belongs to
        /// a different type.
        /// </summary>
        [FieldDescription("创建")]
        Create = 0x50
    }

    public enum TTORATstpContingentConditionType : int
    {
        [FieldDescription("成交触发")]
        TORA_TSTP_CC_TradeTouch = 0x30,
        [FieldDescription("撤单触发")]
        TORA_TSTP_CC_CancelTouch = 0x31,
        [FieldDescription("时间触发")]
        TORA_TSTP_CC_TimeTouch = 0x32,
        [FieldDescription("交易时段触发")]
        TORA_TSTP_CC_SegmentTouch = 0x33,
        [FieldDescription("最新价 ≥")]
        TORA_TSTP_CC_LastPriceGreaterThanStopPrice = 0x34,
        [FieldDescription("最新价 ≤")]
        TORA_TSTP_CC_LastPriceLesserThanStopPrice = 0x35,
        [FieldDescription("卖一价 ≥")]
        TORA_TSTP_CC_AskPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("卖一价 ≤")]
        TORA_TSTP_CC_AskPriceLesserEqualStopPrice = 0x37,
        [FieldDescription("买一价 ≥")]
        TORA_TSTP_CC_BidPriceGreaterEqualStopPrice = 0x38,
        [FieldDescription("买一价 ≤")]
        TORA_TSTP_CC_BidPriceLesserEqualStopPrice = 0x39,
        [FieldDescription("当日涨跌幅>=")]
        TORA_TSTP_CC_PricePencentGreaterThanPrice = 0x6F,
        [FieldDescription("当日涨跌幅<=")]
        TORA_TSTP_CC_PricePencentLesserThanPrice = 0x70,
        [FieldDescription("排队量 ≥")]
        TORA_TSTP_CC_Const_CondOrder_CC_VolumeGreaterThan = 0x61,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_VolumeLessThan = 0x62,
        // 取值同 Jallazo.Common.structs.TTORATstpContingentConditionType
        [FieldDescription("冲高回落")]
        TORA_TSTP_CC_Const_CondOrder_CC_DynamicRiseAndFall = 99,
        [FieldDescription("止跌回升")]
        TORA_TSTP_CC_Const_CondOrder_CC_DynamicFallAndRebound = 100,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitUp = 110,
        [FieldDescription("排队量 ≤")]
        TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitDown = 111,
        [FieldDescription("回落")]
        TORA_TSTP_CC_Const_CondOrder2_CC_RiseAndFall = 112,
        [FieldDescription("反弹")]
        TORA_TSTP_CC_Const_CondOrder2_CC_FallAndRebound = 113,
        [FieldDescription("跌停封单量加大")]
        TORA_TSTP_CC_Const_CondOrder2_CC_IncreaseLimitDown = 114
    }

    /// <summary>
    /// Several codes here mean different things in other trigger types. 0x62 is 主体 here but 排队量 ≤
    /// in TTORATstpContingentConditionType, so a numeric cast between the two changes the meaning.
    /// </summary>
    public enum TTORATstpCreditContingentConditionType : int
    {
        [FieldDescription("主体")]
        TORA_TSTP_CREDIT_CC2_CondTouch = 0x62,
        [FieldDescription("客体")]
        TORA_TSTP_CREDIT_CC2_CondTouched = 0x63,
        [FieldDescription("成交触发")]
        TORA_TSTP_CREDIT_CC_TradeTouch = 0x30,
        [FieldDescription("撤单触发")]
        TORA_TSTP_CREDIT_CC_CancelTouch = 0x31,
        [FieldDescription("时间触发")]
        TORA_TSTP_CREDIT_CC_TimeTouch = 0x32,
        [FieldDescription("交易时段触发")]
        TORA_TSTP_CREDIT_CC_SegmentTouch = 0x33,
        [FieldDescription("最新价 ≥")]
        TORA_TSTP_CREDIT_CC_LastPriceGreaterThanStopPrice = 0x34,
        [FieldDescription("最新价 ≤")]
        TORA_TSTP_CREDIT_CC_LastPriceLesserThanStopPrice = 0x35,
        [FieldDescription("卖一价 ≥")]
        TORA_TSTP_CREDIT_CC_AskPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("卖一价 ≤")]
        TORA_TSTP_CREDIT_CC_AskPriceLesserEqualStopPrice = 0x37,
        [FieldDescription("买一价 ≥")]
        TORA_TSTP_CREDIT_CC_BidPriceGreaterEqualStopPrice = 0x38,
        [FieldDescription("买一价 ≤")]
        TORA_TSTP_CREDIT_CC_BidPriceLesserEqualStopPrice = 0x39,
        /// <summary>
        /// These two members have the non-credit prefix, but their values 0x6F and 0x70 match the
        /// percent triggers in TTORATstpContingentConditionType.
        /// </summary>
        [FieldDescription("当日涨跌幅>=")]
        TORA_TSTP_CC_PricePencentGreaterThanPrice = 0x6F,
        [FieldDescription("当日涨跌幅<=")]
        TORA_TSTP_CC_PricePencentLesserThanPrice = 0x70
    }

    /// <summary>
    /// 0x62 and 0x63 reuse the values and names of the CC2 members in
    /// TTORATstpCreditContingentConditionType. 0x61 is the added 无条件 case.
    /// </summary>
    public enum SKContingentCondition2Type : int
    {
        [FieldDescription("无条件")]
        TORA_TSTP_CC_NA = 0x61,
        [FieldDescription("主体")]
        TORA_TSTP_CREDIT_CC2_CondTouch = 0x62,
        [FieldDescription("客体")]
        TORA_TSTP_CREDIT_CC2_CondTouched = 0x63,
    }

    /// <summary>
    /// These are plain sequential integers with no labels. Init is 0, so an unset SKOperationType
    /// reads as Init.
    /// </summary>
    public enum SKOperationType : int
    {
        Init = 0x00,
        Create = 0x01,
        AddAndCreate = 0x02,
        Add = 0x03,
        Del = 0x04,
        Upt = 0x05,
        Mannual = 0x06,
        Run = 0x07,
        Stop = 0x08,
        Qry = 0x09,
        Defined = 0x0A,
        Cancel = 0x0B,
        End = 0x0C,
        None = 0x0D
    }

    /// <summary>
    /// SKConditional is 0, so an unset value reads as SKConditional.
    /// </summary>
    public enum SKUserDefMsgType : int
    {
        SKConditional = 0x00,
        SKStkCombCond = 0x01,
        SKCrtCombCond = 0x02
    }

    /// <summary>
    /// These status codes are letter characters, not consecutive digits. Create shares 0x50 with
    /// TTORATstpCondOrderStatusType.Create.
    /// </summary>
    public enum StServerS13CombOrderStatus : int
    {
        [FieldDescription("新建")]
        Create = 0x50,
        S13OStatusInit = Create,
        [FieldDescription("发送中")]
        Sending = 0x43,
        [FieldDescription("未执行")]
        UnTrigger = 0x49,
        [FieldDescription("运行")]
        Running = 0x52,
        S13OStatusRunning = Running,
        [FieldDescription("暂停")]
        Stopped = 0x53,
        S13OStatusStopped = Stopped,
        [FieldDescription("触发")]
        Triggered = 0x54,
        [FieldDescription("结束")]
        Finished = 0x45,
        S13OStatusFinished = Finished,
        [FieldDescription("手工单")]
        Mannual = 0x4D,
        [FieldDescription("失败")]
        Failed = 0x46,
        [FieldDescription("触发失败")]
        TriggerFail = 0x47,
        [FieldDescription("算法准备中")]
        BuildAlgo = 0x42,
        [FieldDescription("算法暂存")]
        AlgoTmp = 0x41,
        [FieldDescription("算法准备完毕")]
        AlgoAccepted = 0x44,
        // 同一状态的另一组名称
        [FieldDescription("新建")]
        APPENDED = Create,
        [FieldDescription("发送中")]
        SENDING = Sending,
        [FieldDescription("运行")]
        RUNING = Running,
        [FieldDescription("未执行")]
        STOPPING = UnTrigger,
        [FieldDescription("暂停")]
        STOPED = Stopped,
        [FieldDescription("结束")]
        FINISHED = Finished,
        [FieldDescription("失败")]
        FAILED = Failed,
        P = 85,
        S13OStatusRuningReq = 86,
        S13OStatusTrading = 87,
        S13OStatusPauseing = 88,
        F = 89,
        RELS = 90,
        RunedAdded = 91,
        tshExecutingFromHand = 92,
        S13OStatusStopFailed = 93,
        ACTIVED = 94,
        C = 95,
    }



    /// <summary>
    /// These price triggers use 0x32 to 0x37, while the same labels sit at 0x34 to 0x39 in
    /// TTORATstpContingentConditionType. Convert between the two by member, not by casting the
    /// number. For example, LastPriceGreaterEqualStopPrice (0x32) cast to the other type becomes
    /// TimeTouch.
    /// </summary>
    public enum JallazoContingentConditionType
    {
        [FieldDescription("最新价 ≥")]
        LastPriceGreaterEqualStopPrice = 0x32,
        [FieldDescription("最新价 ≤")]
        LastPriceLesserEqualStopPrice = 0x33,
        [FieldDescription("卖一价 ≥")]
        AskPriceGreaterEqualStopPrice = 0x34,
        [FieldDescription("卖一价 ≤")]
        AskPriceLesserEqualStopPrice = 0x35,
        [FieldDescription("买一价 ≥")]
        BidPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("买一价 ≤")]
        BidPriceLesserEqualStopPrice = 0x37
    }

    /// <summary>
    /// The codes run from 0x31 to 0x39 and then jump to 0x41, the ASCII 'A' after '9'. 0x47 is not
    /// used, so BidPriceLesserEqualStopPrice is 0x48.
    /// </summary>
    public enum TFtdcContingentConditionType
    {
        [FieldDescription("立即")]
        THOST_FTDC_CC_Immediately = 0x31,
        [FieldDescription("止损")]
        THOST_FTDC_CC_Touch = 0x32,
        [FieldDescription("止赢")]
        THOST_FTDC_CC_TouchProfit = 0x33,
        [FieldDescription("预埋单")]
        THOST_FTDC_CC_ParkedOrder = 0x34,
        [FieldDescription("最新价 >")]
        THOST_FTDC_CC_LastPriceGreaterThanStopPrice = 0x35,
        [FieldDescription("最新价 ≥")]
        THOST_FTDC_CC_LastPriceGreaterEqualStopPrice = 0x36,
        [FieldDescription("最新价 <")]
        THOST_FTDC_CC_LastPriceLesserThanStopPrice = 0x37,
        [FieldDescription("最新价 ≤")]
        THOST_FTDC_CC_LastPriceLesserEqualStopPrice = 0x38,
        [FieldDescription("卖一价 >")]
        THOST_FTDC_CC_AskPriceGreaterThanStopPrice = 0x39,
        [FieldDescription("卖一价 ≥")]
        THOST_FTDC_CC_AskPriceGreaterEqualStopPrice = 0x41,
        [FieldDescription("卖一价 <")]
        THOST_FTDC_CC_AskPriceLesserThanStopPrice = 0x42,
        [FieldDescription("卖一价 ≤")]
        THOST_FTDC_CC_AskPriceLesserEqualStopPrice = 0x43,
        [FieldDescription("买一价 >")]
        THOST_FTDC_CC_BidPriceGreaterThanStopPrice = 0x44,
        [FieldDescription("买一价 ≥")]
        THOST_FTDC_CC_BidPriceGreaterEqualStopPrice = 0x45,
        [FieldDescription("买一价 <")]
        THOST_FTDC_CC_BidPriceLesserThanStopPrice = 0x46,
        [FieldDescription("买一价 ≤")]
        THOST_FTDC_CC_BidPriceLesserEqualStopPrice = 0x48
    }


    public enum TFtdcOffsetFlagType
    {
        [FieldDescription("开仓")]
        THOST_FTDC_OF_Open = 0x30,
        [FieldDescription("平仓")]
        THOST_FTDC_OF_Close = 0x31,
        [FieldDescription("强平")]
        THOST_FTDC_OF_ForceClose = 0x32,
        [FieldDescription("平今")]
        THOST_FTDC_OF_CloseToday = 0x33,
        [FieldDescription("平昨")]
        THOST_FTDC_OF_CloseYesterday = 0x34,
        [FieldDescription("强减")]
        THOST_FTDC_OF_ForceOff = 0x35,
        [FieldDescription("本地强平")]
        THOST_FTDC_OF_LocalForceClose = 0x36
    }

    /// <summary>
    /// Only 0x30 and 0x31 carry the same meaning as in TTORATstpCondOrderStatusType. At 0x32 and
    /// 0x33 the meanings differ (触发失败 vs 结束, 已撤单 vs 撤销), so map these values explicitly rather than
    /// casting them.
    /// </summary>
    public enum JallazoContingentOrderStatus
    {
        [FieldDescription("未触发")]
        NotTouched = 0x30,
        [FieldDescription("已触发")]
        Touched = 0x31,
        [FieldDescription("触发失败")]
        TouchFailed = 0x32,
        [FieldDescription("已撤单")]
        Canceled = 0x33,
    }

    /// <summary>
    /// UserID is 0x30, so the account kinds map to the characters '0' through '9' in order.
    /// </summary>
    public enum StockLoginAccountType
    {
        [FieldDescription("用户代码")]
        TORA_TSTP_LACT_UserID = 0x30,
        [FieldDescription("资金账号")]
        TORA_TSTP_LACT_AccountID = 0x31,
        [FieldDescription("上海A股")]
        TORA_TSTP_LACT_SHAStock = 0x32,
        [FieldDescription("深圳A股")]
        TORA_TSTP_LACT_SZAStock = 0x33,
        [FieldDescription("上海B股")]
        TORA_TSTP_LACT_SHBStock = 0x34,
        [FieldDescription("深圳B股")]
        TORA_TSTP_LACT_SZBStock = 0x35,
        [FieldDescription("三板A")]
        TORA_TSTP_LACT_ThreeNewBoardA = 0x36,
        [FieldDescription("三板B")]
        TORA_TSTP_LACT_ThreeNewBoardB = 0x37,
        [FieldDescription("港股")]
        TORA_TSTP_LACT_HKStock = 0x38,
        [FieldDescription("统一用户代码")]
        TORA_TSTP_LACT_UnifiedUserID = 0x39
    }

    /// <summary>
    /// The trailing notes name the characters: 0x30 is '0' and 0x31 is '1'.
    /// </summary>
    public enum JallazoContingentDirection
    {
        [FieldDescription("买入")]
        Buy = 0x30,//买为0
        [FieldDescription("卖出")]
        Sell = 0x31//卖为1
    }

    /// <summary>
    /// This type keeps only three of the TFtdcOffsetFlagType codes, at the same values (0x30, 0x31,
    /// 0x33). It leaves out 0x32, so the values can be cast one way into TFtdcOffsetFlagType.
    /// </summary>
    public enum JallazoContingentCombOffsetFlag
    {
        [FieldDescription("开仓")]
        Open = 0x30,
        [FieldDescription("平仓")]
        Close = 0x31,
        [FieldDescription("平今")]
        CloseToday = 0x33
    }

    /// <summary>
    /// Codes are single uppercase letters in no particular order, and each is used once. A new
    /// action needs a letter not already taken.
    /// </summary>
    public enum TQCVDOptionOpenCloseType
    {
        [FieldDescription("垫券申报")]
        QCVD_Option_OC_DQSB = 0x41,
        [FieldDescription("还券申报")]
        QCVD_Option_OC_HQSB = 0x42,
        [FieldDescription("待清偿扣划返还")]
        QCVD_Option_OC_DQCKHFH = 0x44,
        [FieldDescription("待清偿扣划自营申报")]
        QCVD_Option_OC_DQCKHZYSB = 0x48,
        [FieldDescription("待清偿扣划客户申报")]
        QCVD_Option_OC_DQCKHKHSB = 0x4A,
        [FieldDescription("组合")]
        QCVD_Option_OC_ZH = 0x53,
        [FieldDescription("拆分")]
        QCVD_Option_OC_CF = 0x49,
        [FieldDescription("平仓")]
        QCVD_Option_OC_PC = 0x43,
        [FieldDescription("行权")]
        QCVD_Option_OC_XQ = 0x45,
        [FieldDescription("合约持仓调整")]
        QCVD_Option_OC_HYCCTZ = 0x47,
        [FieldDescription("开仓")]
        QCVD_Option_OC_KC = 0x4F,
        [FieldDescription("处置申报返还")]
        QCVD_Option_OC_CZSBFH = 0x52,
        [FieldDescription("处置申报处理")]
        QCVD_Option_OC_CZSBCL = 0x54,
        [FieldDescription("交收通知")]
        QCVD_Option_OC_JSTZ = 0x58,
        [FieldDescription("解锁")]
        QCVD_Option_OC_JS = 0x59,
        [FieldDescription("锁定")]
        QCVD_Option_OC_SD = 0x5A,
        [FieldDescription("保证金余额查询")]
        QCVD_Option_OC_BZJYECX = 0x51,
        [FieldDescription("非交易变动信息")]
        QCVD_Option_OC_FJYBDXX = 0x46,
        [FieldDescription("组合行权")]
        QCVD_Option_OC_ZHXQ = 0x4D,
        [FieldDescription("询价")]
        QCVD_Option_OC_XJ = 0x4C,
    }


    /// <summary>
    /// AskPrice5 sits at 0x30, below AskPrice1, so the five own-side levels are not in ascending
    /// code order. WithPrice (0x63) is declared before LastPrice (0x62).
    /// </summary>
    public enum SuanfaPriceType
    {
        /// <summary>
        /// The label comes from FieldDescription, not from the member name; Bid members show 对手价
        /// and Ask members show 本方价.
        /// </summary>
        [FieldDescription("对手价一")]
        BidPrice1 = 0x31,
        [FieldDescription("对手价二")]
        BidPrice2 = 0x32,
        [FieldDescription("对手价三")]
        BidPrice3 = 0x33,
        [FieldDescription("对手价四")]
        BidPrice4 = 0x34,
        [FieldDescription("对手价五")]
        BidPrice5 = 0x35,
        [FieldDescription("本方价一")]
        AskPrice1 = 0x36,
        [FieldDescription("本方价二")]
        AskPrice2 = 0x37,
        [FieldDescription("本方价三")]
        AskPrice3 = 0x38,
        [FieldDescription("本方价四")]
        AskPrice4 = 0x39,
        [FieldDescription("本方价五")]
        AskPrice5 = 0x30,
        [FieldDescription("五档转撤销")]
        WuDangJia = 0x61,
        [FieldDescription("指定价")]
        WithPrice = 0x63,
        [FieldDescription("最新价")]
        LastPrice = 0x62
    }

    /// <summary>
    /// Values run 0x30 to 0x34 in declaration order; the CB members are the cross-market variants
    /// of Allow and Force.
    /// </summary>
    public enum TTORATstpETFCurrenceReplaceStatusType : int
    {
        [FieldDescription("禁止")]
        TORA_TSTP_ETFCTSTAT_Forbidden = 0x30,
        [FieldDescription("允许")]
        TORA_TSTP_ETFCTSTAT_Allow = 0x31,
        [FieldDescription("必须")]
        TORA_TSTP_ETFCTSTAT_Force = 0x32,
        [FieldDescription("跨市退补")]
        TORA_TSTP_ETFCTSTAT_CBAllow = 0x33,
        [FieldDescription("跨市必须")]
        TORA_TSTP_ETFCTSTAT_CBForce = 0x34,
    }
}
