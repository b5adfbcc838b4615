using Jallazo.Common.Utility;
 
namespace Jallazo.Common
{    
    /* 业务流程的事件类型 */
    public enum AppWorkingFlowEventType
    {
        //品种表切换品种表
        RspInitApp = 0,        
        //5.3.4.1 登录账号响应
        RspLogin = 1,
        //5.3.4.2 撤撤策略响应
        RspManageJallazo = 2,
        //5.3.4.3 现货篮子操作响应
        SpotBasketOprtRsp = 3,
        //5.3.4.4 算法合约操作响应
        SkInstrumentOprtRsp = 4,
        //5.3.4.5 波段捞金组合操作响应
        SkCombOrderOprtRsp = 5,
        //5.3.4.6 算法费率参数操作回报
        SkFeeParamOprtRsp = 6,
        //5.3.4.7 查询策略持仓
        QueryPositionRsp = 7,
        //5.3.4.8 查询账户资金
        QueryTradingAccountRsp = 8,
        //5.3.4.9 排队次序查询
        QueryQueueOrder = 9,
        //5.3.4.10 报单错误回报
        ErrRspOrderPlace = 10,
        //5.3.4.51 登录账号响应
        RspManageLogin = 11,
        //5.3.4.52 生成交易指令日志响应
        RspManageTrade = 12,
        //5.3.4.53 报价交易子策略S03响应
        RspManageSkS03 = 13,
        //5.3.4.54 报价交易子策略S03相关计算结果
        RtnManageSkS03Basis = 14,
        //5.3.4.55 API行情订阅
        RspManageApiMarketSubscription = 15,
        //5.3.4.57 波段捞金响应
        RspManageSkS01 = 16,
        //5.3.4.58 波段捞金相关计算结果
        RtnManageSkS01Basis = 17,
        //5.3.4.59 平衡多空资金响应
        RspManageSkS06 = 18,
        //5.3.4.60 算法合约相关深度行情
        RtnAppInstrument = 19,
        //5.3.4.61 波段捞金子策略S02算法回报
        RspManageSkS02 = 20,
        //5.3.4.62 波段捞金子策略S02相关计算结果
        RtnManageSkS02Basis = 21,
        //5.3.4.63 WTI做空子策略S04算法回报
        RspManageSkS04 = 22,
        //5.3.4.65 子账户响应
        RspManageAccount = 23,
        //5.4.4.66 G篮子响应
        RspManageGBasket = 24,
        //5.4.4.67 存取款响应
        RspManageDeposite = 25,
        //5.4.4.68 策略响应
        RspManageSkS05 = 26,
        //5.4.4.69 策略响应
        RspManageSkS07 = 27,
        //5.4.4.70 策略响应
        RspManageSkS09 = 28,
        //5.4.4.71 策略响应
        RspManageSkS10 = 29,  
        //5.4.4.72 策略响应
        RspManageSkS11 = 30,
        //5.4.4.73 策略响应
        RspManageSkS12 = 31,
        //5.4.4.74 策略响应
        RspManageSkS13 = 32,
        //5.4.4.75 策略响应
        RspManageSkS14 = 33,
        //5.4.4.76 策略响应
        RspManageSkS15 = 34,
        //5.4.4.77 策略响应
        RspManageSkS16 = 35,
        //5.4.4.78 用户定义
        RspMangeUserDef = 36,
        //5.3.4.79 直连－子层信息响应
        RspQryToraCounter = 37,
        //5.3.4.80 日志上传响应
        RspManageLog = 38,
        //5.3.4.82 策略响应
        RspManageSkS21 = 39,
        // 5.3.4.83 显示交易柜台错误信息
        RspManageSKErroMsg = 40,
        // 5.3.4.84 市场默认板块查询响应
        RspManageCQCMarketSector = 41,
        // 5.3.4.89  客户端排队委托响应
        RspMangeQueueOrder = 42,
    }
    /// <summary>
    /// 策略功能
    /// </summary>
    public enum AppOrderFuncType
    {           
        /// <summary>
        /// Every member here has an explicit number, and the numbers do not follow declaration
        /// order, so a member's position says nothing about its value. Reordering members is
        /// harmless, but changing a number changes what that member means wherever the number is
        /// stored or exchanged. AOFT_Other carries an empty label, so any text built from it comes
        /// out blank.
        /// </summary>
        [FieldDescription("")]
        AOFT_Other = 0, // 其他
        [FieldDescription("证券交易")]
        AOFT_Normal = 1, //普通交易以及程序化交易
        [FieldDescription("火流星")]
        AOFT_HLX = 2, //火流星
        [FieldDescription("ETF套利")]
        AOFT_ETFArbitrage = 3, // ETF套利 
        [FieldDescription("波段捞金")]        
        AOFT_BDLJ = 4, //波段捞金
        [FieldDescription("ETF申赎")]
        AOFT_ETFPurRed = 5, //ETF申赎
        [FieldDescription("条件单")]
        AOFT_Cond = 6, //条件单
        [FieldDescription("止损单")]
        AOFT_CondStopLoss = 7, //止损单
        [FieldDescription("止盈单")]
        AOFT_CondStopProfit = 8, //止盈单
        [FieldDescription("定时委托")]
        AOFT_CondPrepay = 9, //定时委托
        [FieldDescription("价格条件")]
        AOFT_StockPriceCond = 10, //价格条件
        /// <summary>
        /// This label matches AOFT_BDLJ's, so two distinct values show the same text. A label alone
        /// cannot tell you which member produced it.
        /// </summary>
        [FieldDescription("波段捞金")]
        AOFT_BoDuanLaoJin = 11, //波段捞金
        [FieldDescription("行权")]
        AOFT_OptionExercise = 12, //行权
        [FieldDescription("备兑锁定")]
        AOFT_OptionLock = 13, //备兑锁定
        [FieldDescription("组合策略")]
        AOFT_OptionComb = 14,//组合策略
        [FieldDescription("组合条件单")]
        AOFT_CombCond = 15,//组合条件单
        [FieldDescription("预埋单")]
        AOFT_Local_Ymd = 16, //预埋单
        [FieldDescription("基金认购")]
        AOFT_ChangNeiRenGou = 17, //场内基金认购
        [FieldDescription("LOF申赎")]
        AOFT_LOF_PurRed = 18, //LOF申赎
        /// <summary>
        /// The stock and credit variants share this label. Likewise, many of the S-numbered
        /// algorithm members below reuse "TWAP算法", "POV算法", "VWAP算法" or "ICE算法", so a label cannot
        /// be turned back into a single member.
        /// </summary>
        [FieldDescription("网格交易")]
        AOFT_GridTrade_Stock = 19,//网格交易
        [FieldDescription("网格交易")]
        AOFT_GridTrade_Credit = 20,//网格交易
        [FieldDescription("算法")]
        AOFT_SK = 21, //算法
        /// <summary>
        /// The S05, S07 and later algorithm groups take numbers from scattered ranges (roughly 49
        /// to 122). Check both this enum and the new number before adding a member, so an existing
        /// value is not reused by accident.
        /// </summary>
        [FieldDescription("POV算法")]
        AOFT_S05TPOV=53,//POV算法
        [FieldDescription("TWAPPOV算法")]
        AOFT_S05TWAPPOV=106,//TWAPPOV算法
        [FieldDescription("TWAP+算法")]
        AOFT_S05TWAPPLUS=107,//TWAP+算法
        [FieldDescription("VWAP+算法")]
        AOFT_S05VWAPPLUS=110, // VWAPPLUS算法
        [FieldDescription("POV算法")]
        AOFT_S07TPOV= 97, // POV算法
        [FieldDescription("TWAP算法")]
        AOFT_S07TWAP= 98, // TWAP算法
        [FieldDescription("VWAP算法")]
        AOFT_S07VWAP= 99, // VWAP算法
        [FieldDescription("TPOVVA算法")]
        AOFT_S07TPOVVA= 111, // TPOVVA算法
        [FieldDescription("TWAP+算法")]
        AOFT_S07TWAPPLUS= 108, // TWAPPLUS算法
        [FieldDescription("VWAP+算法")]
        AOFT_S07VWAPPLUS= 109, // VWAPPLUS算法
        [FieldDescription("条件单")]        
        AOFT_S09Cond=112, // 条件单
        [FieldDescription("条件单")]
        AOFT_S10Cond=113, // 条件单
        /// <summary>
        /// The label says 定时单 while the trailing comment says 仓位管理; the label is the text that
        /// shows on screen.
        /// </summary>
        [FieldDescription("定时单")]
        AOFT_S11PosMan = 114, // 仓位管理
        [FieldDescription("定时单")]
        AOFT_S12PosMan=115, // 仓位管理
        [FieldDescription("TWAP算法")]
        AOFT_S13TWAP=116, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S13TPOV = 117, // POV
        [FieldDescription("ICE算法")]
        AOFT_S13ICE = 122, //S13改进算法
        [FieldDescription("VWAP算法")]
        AOFT_S13VWAP=118, // VWAP
        [FieldDescription("VWAP算法")]
        AOFT_S17VWAP = 70, // VWAP
        [FieldDescription("TWAP算法")]
        AOFT_S14TWAP = 119, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S14TPOV = 120,// POV
        [FieldDescription("VWAP算法")]
        AOFT_S14VWAP=121,// VWAP        
        [FieldDescription("VWAP算法")]
        AOFT_S18VWAP = 74, // VWAP
        [FieldDescription("ICE算法")]
        AOFT_S14ICE = 65, // S14ICE
        [FieldDescription("TWAP算法")]
        AOFT_S17TWAP = 68, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S17TPOV = 69, // POV
        [FieldDescription("ICE算法")]
        AOFT_S17ICE = 71, //S17改进算法
        [FieldDescription("TWAP算法")]
        AOFT_S18TWAP = 72, // TWAP
        [FieldDescription("POV算法")]        
        AOFT_S18TPOV = 73, // POV

        [FieldDescription("ICE算法")]
        AOFT_S18ICE = 75,// S18算法新策略
        [FieldDescription("TWAP算法")]
        AOFT_S22TWAP = 79, // TWAP  
        [FieldDescription("POV算法")]
        AOFT_S22TPOV = 80, // POV
        [FieldDescription("ICE算法")]
        AOFT_S22ICE = 82,// S22算法新策略
        [FieldDescription("VWAP算法")]
        AOFT_S22VWAP = 81, // VWAP
        [FieldDescription("TWAP算法")]        
        AOFT_S23TWAP=83, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S23TPOV=84,// POV
        [FieldDescription("ICE算法")]
        AOFT_S23ICE = 86,// S23算法
        [FieldDescription("VWAP算法")]
        AOFT_S23VWAP=85, // VWAP
        [FieldDescription("TWAP+算法")]
        AOFT_S24TWAPAdd=87,
        [FieldDescription("TWAP+算法")]
        AOFT_S25TWAPAdd=88,
        [FieldDescription("定时单")]
        AOFT_S26PosMan2=89, // 仓位管理        
        [FieldDescription("定时单")]
        AOFT_S27PosMan2=90, // 仓位管理        

        //网格交易
        [FieldDescription("网格交易")]
        GT_S15=66,
        [FieldDescription("网格交易")]
        GT_S16=67,
        [FieldDescription("网格交易")]
        GT_S19=76,
        [FieldDescription("网格交易")]
        GT_S20=77,
        
        //自动融资融券
        [FieldDescription("定时逆回购")]
        AOFT_S21AutoDebt=78, // 定时逆回购
        [FieldDescription("定时逆回购")]
        AOFT_S28AutoDebt=52, // 定时逆回购
        [FieldDescription("定时逆回购")]
        AOFT_S29AutoDebt=57, // 定时逆回购

        //客户端排队交易
        [FieldDescription("VWAP算法")]
        AOFT_S30VWAP=50,
        [FieldDescription("TWAP算法")]
        AOFT_S30TWAP=49,
        [FieldDescription("VWAP算法")]
        AOFT_S31VWAP=53,
        [FieldDescription("TWAP算法")]
        AOFT_S31TWAP=51,
        [FieldDescription("条件单")]
        AOFT_S32Cond=54,
        [FieldDescription("条件单")]
        AOFT_S33Cond=55,
        
        //还款还券
        [FieldDescription("还款还券")]        
        AOFT_CreditRepay=56,

        //我的资产页面下单
        [FieldDescription("我的资产")]
        AOFT_MyAsset=123,
    }
   
    /* 订单的执行状态 */
    public enum AppTaskState
    {
        /// <summary>
        /// No values are given here, so these members are 0, 1 and 2 by declaration order.
        /// Inserting or reordering members shifts every later value, and that breaks any stored or
        /// compared numbers. ats_Stoped is 0, so it is also what default(AppTaskState) returns.
        /// </summary>
        ats_Stoped,
        ats_Running,
        ats_Stop,
    }

    /* 服务器返回响应请求的状态 */
    public enum AppResponseStatus
    {
        /// <summary>
        /// These members take their values implicitly, with OK = 0, Rejected = 1 and Error = 2. An
        /// unset field of this type therefore reads as OK. Keep the order fixed, or give the
        /// members explicit values before changing anything here.
        /// </summary>
        OK,             // 成功响应
        Rejected,       // 被拒绝响应
        Error           // 错误响应
    }
}
