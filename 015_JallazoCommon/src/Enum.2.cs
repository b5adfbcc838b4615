using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// Callback signature for code that receives an asynchronous RequestResponse.AppResponse.
    /// </summary>
    public delegate void DlgHandleResponse(RequestResponse.AppResponse rsp);

    /// <summary>完成通知包的目的
    /// </summary>
    public enum CrossDllMessageType
    {
        cmdt_none = 0,
        cmdt_test = 1,

        //调用SoftSetting
        cmdt_Setting = 2,

        //调用期货显示窗口
        cmdt_Future_ShowForm = 3,

        //期货窗口切换合约
        cmdt_Future_SetupInst = 4,

        //期货窗口切换合约
        cmdt_Future_SwitchInst = 5,

        //隐藏期货下单窗口
        cmdt_Future_HideForm = 6,

        //关闭期货下单窗口
        cmdt_Future_CloseForm = 7,

        //期货开仓下单窗口
        cmdt_Future_ShowJSDForm = 8,

        //期货条件单下单窗口
        cmdt_Future_ShowTJDForm = 9,

        //期货网格交易窗口
        cmdt_Future_ShowBelsaRioForm = 10,

        //期货篮子交易窗口
        cmdt_Future_ShowBasketTrade = 11,

        //调用证券显示窗口
        cmdt_Stock_ShowForm = 12,

        //证券窗口切换证券代码
        cmdt_Stock_SetupSecurity = 13,

        //证券窗口切换证券代码
        cmdt_Stock_SwitchSecurity = 14,

        //隐藏证券下单窗口
        cmdt_Stock_HideForm = 15,

        //关闭证券下单窗口
        cmdt_Stock_CloseForm = 16,

        //新股申购/转债申购窗口
        cmdt_Stock_IPOForm = 17,

        //国债逆回购窗口
        cmdt_Stock_GuoZhaiForm = 18,

        //证券网格交易窗口
        cmdt_Stock_BelsaRioForm = 19,

        //证券算法交易窗口
        cmdt_Stock_SuanfaShowForm = 20,

        //证券回购交易窗口
        cmdt_Stock_RepurchaseShowForm = 21,

        //证券套利交易窗口
        cmdt_Stock_ArgShowForm = 22,

        //期货保证金查询/出入金
        cmdt_Asset_FutureDeposite = 23,

        //期货-两融间交易划转出入金
        cmdt_Asset_FutureCrossDeposite = 24,

        //证券保证金查询/出入金
        cmdt_Asset_StockDeposite = 25,

        //证券-两融间交易划转出入金
        cmdt_Asset_StockCrossDeposite = 26,

        //证券-波段捞金
        cmdt_Stock_BoDuanLaoJin = 27,

        //证券-仓位管理
        cmdt_Stock_PositionManagement = 28,

        //证券-火流星
        cmdt_Stock_ShowHLX = 29,

        //证券-切换火流星
        cmdt_Stock_ChangeHLX = 30,

        //行情-ETF套利
        cmdt_Stock_ShowETFArbitrage = 31,

        //证券-显示下单篮子交易
        cmdt_Stock_ShowBasketTrade = 32,

        //证券-运行下单篮子交易
        cmdt_Stock_RunBasketTrade = 33,

        //证券-增加下单篮子交易
        cmdt_Stock_AddBasketTrade = 34,

        //证券-执行条件/定时下单
        cmdt_Stock_QueueOrder = 35,

        //证券-执行条件/定时下单（消息通知）
        cmdt_Stock_QueueSendMsg = 36,

        cmdt_Stock_QueueSendMsg2 = 37,

        //调用两融显示窗口
        cmdt_Credit_ShowForm = 38,

        //两融窗口切换证券代码
        cmdt_Credit_SetupSecurity = 39,

        //两融窗口切换证券代码
        cmdt_Credit_SwitchSecurity = 40,

        //隐藏两融下单窗口
        cmdt_Credit_HideForm = 41,

        //关闭两融下单窗口
        cmdt_Credit_CloseForm = 42,

        //两融-波段捞金
        cmdt_Credit_BoDuanLaoJin = 43,

        //两融保证金查询/出入金
        cmdt_Credit_StockDeposite = 44,

        //两融新股申购窗口
        cmdt_Credit_IPOForm = 45,

        //两融债务划转
        cmdt_Credit_MarginTrade = 46,

        //两融债务划转-还款
        cmdt_Credit_MarginTrade_RepayMoney = 47,

        //两融债务划转-还券
        cmdt_Credit_MarginTrade_RepaySecurity = 48,

        //两融-仓位管理
        cmdt_Credit_PositionManagement = 49,

        //两融算法交易窗口
        cmdt_Credit_SuanfaShowForm = 50,

        //两融套利交易窗口
        cmdt_Credit_ArgShowForm = 51,

        //两融交易窗口
        cmdt_Credit_ShowTradeForm = 52,

        //两融-合约展期
        cmdt_Credit_ShowDebtExtend = 53,

        //两融-授信额度
        cmdt_Credit_ShowSXEDForm = 54,

        //两融-显示下单篮子交易
        cmdt_Credit_ShowBasketTrade = 55,

        //两融-运行下单篮子交易
        cmdt_Credit_RunBasketTrade = 56,

        //两融-执行条件/定时下单
        cmdt_Credit_QueueOrder = 57,

        //两融-执行条件/定时下单（消息通知）
        cmdt_Credit_QueueSendMsg = 58,

        //两融-显示火流星
        cmdt_Credit_ShowHLX = 59,

        //选择下单篮子
        cmdt_GBasket_SelectBasket = 60,

        //选择下单篮子结果
        cmdt_GBasket_SelectBasketResult = 61,

        //管理下单篮子
        cmdt_GBasket_ManageBasket = 62,

        //管理下单篮子结果
        cmdt_GBasket_ManageBasketResult = 63,

        //保存自选篮子
        Cmdt_GBasket_UserOption = 64,

        //保存自选篮子结果
        Cmdt_GBasket_UserOptionResult = 65,

        //保存自选篮子
        Cmdt_GBasket_UserOption_Mo = 66,

        //保存自选篮子结果
        Cmdt_GBasket_UserOptionResult_Mo = 67,

        //管理下单篮子
        cmdt_GBasket_Future_ManageBasket = 68,

        //管理下单篮子结果
        cmdt_GBasket_Future_ManageBasketResult = 69,

        //跨进程通知行情更新
        Cmdt_MarketMsgUpdated = 70,

        //调用期权显示窗口
        cmdt_Option_ShowForm = 71,

        //隐藏期权下单窗口
        cmdt_Option_HideForm = 72,

        //关闭期权下单窗口
        cmdt_Option_CloseForm = 73,

        //期权保证金查询/出入金
        cmdt_Option_StockDeposite = 74,

        //弹出期权行权窗口
        cmdt_Option_ShowExerciseForm = 75,

        //弹出期权锁定窗口
        cmdt_Option_ShowLockForm = 76,

        //弹出期权组合窗口
        cmdt_Option_ShowCombForm = 77,

        //切换期权合约
        cmdt_Option_SetupInst = 78,

        //期权执行条件/定时下期权单
        cmdt_Option_QueueOrder = 79,

        /// <summary>
        /// From here each member takes the previous value plus one. cmdt_Account_Login is 81, and
        /// so on, up to cmdt_ShowWarning at 108.
        /// </summary>
        cmdt_login = 80,

        /// <summary>
        /// Inserting or reordering any member between cmdt_login and cmdt_StLogin shifts every
        /// later implicit value and breaks senders and receivers built against the old numbering.
        /// </summary>
        cmdt_Account_Login,

        cmdt_Stock_Login,

        cmdt_Credit_Login,

        cmdt_DecryptFrm,

        cmdt_Option_SHowXJBForm,

        cmdt_AutomaticTradeForm,

        cmdt_AutomaticTradeForm_Credit,

        cmdt_AutomaticIpoForm,

        cmdt_Stock_AutoRationalShowForm,

        cmdt_Stock_AutoDebtShowForm,

        cmdt_Automatic_ShowTradeForm,

        cmdt_Spread_ShowLibraForm,
        cmdt_BelsaRio_InitParm,
        cmdt_CrtBelsaRio_InitParm,
        cmdt_News,
        cmdt_MyAsset,
        cmdt_HisInfoQry,
        cmdt_CurDateInfoQry,
        cmdt_AssetAnalysis,
        cmdt_ModyPassWord,

        cmdt_Goto_Ymd,//调出异得盟
        cmdt_Goto_Arbitrage,//调出套利页面
        cmdt_MobileLogin,//跳出手机号登录页面
        cmdt_AutoIpo,
        cmdt_AutoCRTIpo,
        cmdt_SysLogin,//消息弹窗

        cmdt_Credit_SXED,//两融授信额度

        /// <summary>
        /// Implicitly 108, which is exactly one below cmdt_StLogin.
        /// </summary>
        cmdt_ShowWarning, //弹出预警窗口
        /// <summary>
        /// Pinned to 109, which equals the next implicit value. A member added above this line
        /// without renumbering would collide with 109.
        /// </summary>
        cmdt_StLogin = 109, //登录股交中心
    }

    /// <summary>
    /// 委托类型
    /// </summary>
    public enum AutoTradeOrderType
    {
        [FieldDescription("普通委托")]
        Normal = 0,
        [FieldDescription("策略委托")]
        Strategy = 1,
        [FieldDescription("算法委托")]
        SuanFa = 2,
    }

    /// <summary>
    /// 自动交易类型
    /// </summary>
    public enum AutoTradeType
    {
        /// <summary>
        /// 期权行权
        /// </summary> 
        [FieldDescription("期权行权")]
        OptionExercise = 0,

        /// <summary>
        /// 网格交易
        /// </summary>
        [FieldDescription("网格交易")]
        BelsaRio = 1,

        /// <summary>
        /// IPO打新
        /// </summary>
        [FieldDescription("智能打新")]
        IPO = 2,

        /// <summary>
        /// 理性买入
        /// </summary>
        [FieldDescription("配股配债")]
        Rational = 3,

        /// <summary>
        ///条件单
        /// </summary>
        [FieldDescription("条件单")]
        AutoDebt = 4,
        /// <summary>
        /// Implicitly 5, not 0. default(AutoTradeType) is OptionExercise, so an unset field reads
        /// as option exercise rather than None.
        /// </summary>
        None,
        /// <summary>
        /// Implicitly 6. It shares the "网格交易" label with BelsaRio, so a lookup from label back to
        /// value cannot tell the two apart.
        /// </summary>
        [FieldDescription("网格交易")]
        BelsaRioCredit,

        /// <summary>
        /// Implicitly 7, SDCRTIPO is 8 and BasketTrade is 9. Keep new members after BasketTrade.
        /// </summary>
        [FieldDescription("股票IPO申购")]
        SDIPO,

        [FieldDescription("两融IPO申购")]
        SDCRTIPO,

        [FieldDescription("篮子交易")]
        BasketTrade,
    }

    /// <summary>
    /// 仓位单方向
    /// </summary>
    public enum BasketPostionExcuteType
    {
        [FieldDescription("执行仓位")]
        Order_ByVolume = 0,
        [FieldDescription("目标仓位")]
        Order_ByPostion = 1,
        // states the other parts use that no member above stands for
        成交比例 = 2,
        实际成交比例 = 3,
        UserSetVolume = 4,
        指定 = 5,
        组合委托 = 6,
        AllVolExcute = 7,
        hend = 8,
        swap = 9,
        BAT_TradeOpen = 10,
        Range = 11,
        Reference = 12,
        PostionExcuteTypeMI = 13,
        BASKET_POSTION_NONE = 14,
        CancelOrder = 15,
        DirectionsVolIsMarket = 16,
        // names the other parts use for the members above
        Volume = Order_ByVolume,
        PostionExcuteTypeMV = Order_ByVolume,
        TARGETVOLUME = Order_ByPostion,
    }

    /// <summary>
    /// 篮子智能要根据单独标的智能调整下单类型
    /// </summary>
    public enum BasketSmartType
    {
        None,
        FirstBuy,
        FirstCreditBuy,
        NoneSetting
    }

    /// <summary>
    /// 篮子交易策略
    /// </summary>
    public enum BasketTradePolicyType
    {
        [FieldDescription("篮子资金权重")]
        ByBasketMoneyWeight = 1,

        [FieldDescription("篮子委托份数")]
        ByBasketPlaceVolume = 2,

        [FieldDescription("篮子委托金额")]
        ByBasketPlaceMoney = 3,

        [FieldDescription("每股委托金额")]
        ByPlaceMoney = 4,

        [FieldDescription("委托数量比例")]
        ByPlaceVolumePercent = 5,

        [FieldDescription("每股委托数量")]
        ByPlaceVolume = 6,

        [FieldDescription("当前持仓比例")]
        ByPositionPercent = 7,

        [FieldDescription("可用持仓比例")]
        ByUsefulPositionPercent = 8,

        [FieldDescription("自定义")]
        Defent = 9
    }

    /// <summary>
    /// 篮子交易记录类型
    /// </summary>
    public enum BasketTradeRecordDataStatus
    {
        /// <summary>
        /// 新建
        /// </summary>
        [FieldDescription("新建")]
        New,

        /// <summary>
        /// 执行
        /// </summary>
        [FieldDescription("执行")]
        Execute,

        /// <summary>
        /// 结束
        /// </summary>
        [FieldDescription("结束")]
        End
    }


    /// <summary>CTP下单投保标志.
    /// 注：投机=49，保值=51
    /// </summary>
    public enum CTPHedgeFlag
    {
        /// <summary>投机
        /// </summary>
        Speculative = 0x31,

        /// <summary>保值
        /// </summary>
        Hedging = 0x33,
    }

    /// <summary>
    /// Implicit values from None = 0 up to TransferSecurity = 25. Inserting a member renumbers
    /// everything after it.
    /// </summary>
    public enum CmdtShowType
    {
        None = 0,
        Order,
        Trade,
        Postion,
        PosMan,
        BelsaRio,
        TJDTrade,
        CombCond,
        BondConvert,
        BondPutback,
        Rationed,

        IPO,
        IPOBJ,
        SmartIPO,

        CreditBuy,
        CreditSell,
        BuyDebit,
        SellDebit,
        ChangeNei_Subscribe,

        ETFPurRed,

        LOFPurRed,

        CNYPurRed,
        BelsaRioInput,
        SmartMovePosition,
        CreditRepay,
        TransferSecurity
    }

    /// <summary>
    /// Values are character codes, so (char)value is the status character, for example
    /// COST_Finished gives '2'. No member is 0, so default(CombCondOrderStatusType) matches
    /// nothing.
    /// </summary>
    public enum CombCondOrderStatusType
    {
        /// <summary>
        /// 创建.
        /// </summary>
        [FieldDescription("创建")]
        COST_Create = 'P',

        /// <summary>
        /// Shares the "运行" label with COST_NotTouched, so both show the same text in the UI.
        /// </summary>
        [FieldDescription("运行")]
        COST_Initial = '#',

        /// <summary>
        /// 运行.
        /// </summary>
        [FieldDescription("运行")]
        COST_NotTouched = '0',

        /// <summary>
        /// 触发.
        /// </summary>
        [FieldDescription("触发")]
        COST_Touched = '1',

        /// <summary>
        /// 结束.
        /// </summary>
        [FieldDescription("结束")]
        COST_Finished = '2',

        /// <summary>
        /// 撤销.
        /// </summary>
        [FieldDescription("撤销")]
        COST_Cancel = '3',

        /// <summary>
        /// 触发失败.
        /// </summary>
        [FieldDescription("触发失败")]
        COST_Failed = '4',

        /// <summary>
        /// 已删除.
        /// </summary>
        [FieldDescription("已删除")]
        COST_Deleted = '5',
        // names the other parts use for the members above
        Trigger = COST_Touched,
        Triggered = COST_Touched,
        COS_TRRIGED = COST_Touched,
        Finished = COST_Finished,
    }

    /// <summary>
    /// 条件类型
    /// </summary>
    public enum CombCond_CondType
    {
        /// <summary>
        /// 最新价
        /// </summary>
        [FieldDescription("最新价")]
        A1 = '0',
        /// <summary>
        /// 涨跌幅
        /// </summary>
        [FieldDescription("涨跌幅")]
        A2 = '1',
        /// <summary>
        /// 成交量
        /// </summary>
        [FieldDescription("成交量")]
        A3 = '2',
        /// <summary>
        /// 成交额
        /// </summary>
        [FieldDescription("成交额")]
        A4 = '3',
        /// <summary>
        /// 换手率
        /// </summary>
        [FieldDescription("换手率")]
        A5 = '4',
        /// <summary>
        /// 振幅
        /// </summary>
        [FieldDescription("振幅")]
        A6 = '5',
        /// <summary>
        /// 主力净流入
        /// </summary>
        [FieldDescription("主力净流入")]
        A7 = '9',
        /// <summary>
        /// MA
        /// </summary>
        [FieldDescription("MA")]
        B1 = '6',
        /// <summary>
        /// MACD均线
        /// </summary>
        [FieldDescription("MACD")]
        B2 = '7',
        /// <summary>
        /// KDJ
        /// </summary>
        [FieldDescription("KDJ")]
        B3 = '8'

    }

    /// <summary>
    /// MA指标均线位置条件
    /// </summary>
    public enum CombCond_MACond
    {
        /// <summary>
        /// 上穿均线
        /// </summary>
        [FieldDescription("上穿均线")]
        Cross = '0',
        /// <summary>
        /// 下破均线
        /// </summary>
        [FieldDescription("下破均线")]
        Break = '1'
    }

    /// <summary>
    /// 均线级别
    /// </summary>
    public enum CombCond_MALevel
    {
        /// <summary>
        /// 5日均线
        /// </summary>
        [FieldDescription("MA5")]
        FiveDays = '0',

        /// <summary>
        /// 10日均线
        /// </summary>
        [FieldDescription("MA10")]
        TenDays = '1',

        /// <summary>
        /// 20日均线
        /// </summary>
        [FieldDescription("MA20")]
        TwentyDays = '2',

        /// <summary>
        /// 30日均线
        /// </summary>
        [FieldDescription("MA30")]
        ThirtyDays = '3',

        /// <summary>
        /// 180日均线
        /// </summary>
        [FieldDescription("MA180")]
        ThreeQuarters = '4'
    }

    /// <summary>
    /// Comparison direction for a real-time condition, carried as the character '0' or '1'.
    /// </summary>
    public enum CombCond_RealTimeCond
    {
        /// <summary>
        /// 大于
        /// </summary>
        [FieldDescription(">")]
        Greater = '0',

        /// <summary>
        /// 小于
        /// </summary>
        [FieldDescription("<")]
        Less = '1',
    }

    /// <summary>
    /// The codes are not sequential: 60 minutes is '3' while 15 and 30 minutes are '6' and '7'.
    /// They also differ from CombCond_IndexLevel, where '3' is the daily bar. Never cast between
    /// the two enums.
    /// </summary>
    public enum CombCond_RealTimeCondPeriod
    {
        /// <summary>
        /// 实时
        /// </summary>
        [FieldDescription("实时")]
        RealTime = '0',

        /// <summary>
        /// 1分钟
        /// </summary>
        [FieldDescription("1分钟")]
        OneMinute = '1',

        /// <summary>
        /// 5分钟
        /// </summary>
        [FieldDescription("5分钟")]
        FiveMinutes = '2',

        /// <summary>
        /// 15分钟
        /// </summary>
        [FieldDescription("15分钟")]
        FifteenMinutes = '6',

        /// <summary>
        /// 30分钟
        /// </summary>
        [FieldDescription("30分钟")]
        ThirtyMinutes = '7',

        /// <summary>
        /// 60分钟
        /// </summary>
        [FieldDescription("60分钟")]
        OneHour = '3',
    }

    /// <summary>
    /// 以指标均线级别
    /// </summary>
    public enum CombCond_IndexLevel
    {
        /// <summary>
        /// 1分钟
        /// </summary>
        [FieldDescription("1分钟")]
        OneMinute = '0',

        /// <summary>
        /// 5分钟
        /// </summary>
        [FieldDescription("5分钟")]
        FiveMinutes = '1',

        /// <summary>
        /// 15分钟
        /// </summary>
        [FieldDescription("15分钟")]
        FifteenMinutes = '6',

        /// <summary>
        /// 30分钟
        /// </summary>
        [FieldDescription("30分钟")]
        ThirtyMinutes = '7',

        /// <summary>
        /// 60分钟
        /// </summary>
        [FieldDescription("60分钟")]
        OneHour = '2',

        /// <summary>
        /// 日K
        /// </summary>
        [FieldDescription("日K")]
        Day = '3',

        /// <summary>
        /// 周K
        /// </summary>
        [FieldDescription("周K")]
        Week = '4',

        /// <summary>
        /// 月K
        /// </summary>
        [FieldDescription("月K")]
        Month = '5'
    }

    /// <summary>
    /// 指标均线位置
    /// </summary>
    public enum CombCond_IndexLocation
    {
        /// <summary>
        /// 任意区域
        /// </summary>
        [FieldDescription("任意")]
        Any = '0',

        /// <summary>
        /// 0轴上方
        /// </summary>
        [FieldDescription("0轴上方")]
        AboveAxis0 = '1',
        /// <summary>
        /// 0轴下方
        /// </summary>
        [FieldDescription("0轴下方")]
        BelowAxis0 = '2'
    }

    /// <summary>
    /// 指标
    /// </summary>
    public enum CombCond_IndexCond
    {
        /// <summary>
        /// 金叉
        /// </summary>
        [FieldDescription("金叉")]
        GoldFork = '0',
        /// <summary>
        /// 死叉
        /// </summary>
        [FieldDescription("死叉")]
        DeadFork = '1'
    }

    /// <summary>
    /// 组合条件逻辑计算方式, And: 且, Or: 或
    /// </summary>
    public enum CombCond_LogicType
    {
        /// <summary>
        /// 起始
        /// </summary>
        None = 0,

        /// <summary>
        /// 且
        /// </summary>
        [FieldDescription("且")]
        And = 1,

        /// <summary>
        /// 或
        /// </summary>
        [FieldDescription("或")]
        Or = 2
    }

    /// <summary>
    /// 触发基准价类型
    /// </summary>
    public enum CondBasePriceType
    {
        /// <summary>
        /// 指定价格
        /// </summary>
        [FieldDescription("指定价格")]
        LimitPrice = '0',
        /// <summary>
        /// 指定幅度
        /// </summary>
        [FieldDescription("指定幅度")]
        Increase = '1',

        /// <summary>
        /// 摊薄成本价
        /// </summary>
        [FieldDescription("摊薄成本价")]
        PositionCost = '2',

        /// <summary>
        /// 开仓成本价
        /// </summary>
        [FieldDescription("开仓成本价")]
        BuyCost = '3',

        /// <summary>
        /// 指定Tick
        /// </summary>
        [FieldDescription("指定Tick")]
        Tick = '4'
    }

    /// <summary>自设条件单类型
    /// </summary>
    public enum CondOrderFunc
    {
        /// <summary>
        /// Character code '0'. HLX is '1'.
        /// </summary>
        [FieldDescription("条件单")]
        Common = '0',

        [FieldDescription("火流星")]
        HLX = '1',
        // states the other parts use that no member above stands for
        Search = 0x100,
        Running = 0x101,
        COF_OpenAndClose = 0x102,
        CREATE = 0x103,
        Create = 0x104,
        StockQuickTrade = 0x105,
        StockOrder = 0x106,
        FuncStockProfitLoss = 0x107,
        Interval = 0x108,
        TrgPrice = 0x109,
        BasketTrg = 0x10a,
        Add = 0x10b,
        SignalControl = 0x10c,
        cofBuySell = 0x10d,
        AllFunction = 0x10e,
        Limit = 0x10f,
        Modify = 0x110,
        InsertAndRun = 0x111,
        直接下单 = 0x112,
        Trg_Simple_sell = 0x113,
        BtnLimitUpSell = 0x114,
        条件买入 = 0x115,
        BorrowingOrderOpenShortR2Q = 0x116,
        CoveredRedeem = 0x117,
        CoveredSubscribe = 0x118,
        ETFBaskKSell = 0x119,
        ETFBaskTSell = 0x11a,
        LimitUpDownFast = 0x11b,
    }

    /// <summary>
    /// 条件单服务器
    /// </summary>
    public enum CondOrderService
    {
        /// <summary>
        /// -1 means no server is chosen, so 0 is a real service (Tora) rather than "unset".
        /// </summary>
        None = -1,
        /// <summary>
        /// 快速柜台
        /// </summary>
        [FieldDescription("快速柜台")]
        Tora = 0,

        /// <summary>
        /// 极星后台
        /// </summary>
        [FieldDescription("极星后台")]
        SK = 1,

        /// <summary>
        /// 极星快速后台
        /// </summary>
        [FieldDescription("极星快速后台")]
        SK_Fast = 2,
        // states the other parts use that no member above stands for
        Local = 3,
        SkRestFull = 4,
        SkRestFullV2 = 5,
        SkCloud = 6,
        SkV2Cloud = 7,
        CondServerSKPlugin = 8,
        CondServerSKPluginV2 = 9,
        StargateStub = 10,
        OM_PROXY = 11,
        SKBask = 12,
        NodeCCO = 13,
        Cloud = 14,
        COS_XTAPI = 15,
        JXHD = 16,
        COS_FASTBACKGROUND = 17,
        Login = 18,
        Skyoption = 19,
        XTP = 20,
        ONLY_QUICK_CONDITION = 21,
        CondServerBasic = 22,
        CloudService = 23,
        SkSyn = 24,
        FGHT = 25,
        RZY = 26,
        Internal = 27,
        GTTNode = 28,
        SkyUnion = 29,
        Stock = 30,
        CCO = 31,
        COS_XTFAST = 32,
        JxCond = 33,
        FastBossServer = 34,
        Server = 35,
        TNormal = 36,
        TrustedServiceProvider1 = 37,
        TrustedServiceProvider2 = 38,
        MingXiJiaoYi = 39,
        PlatCond = 40,
        PlatQuickCond = 41,
        SK_STRATEGY = 42,
        上交所 = 43,
        AlwaysValid = 44,
        CRDV2CondAuditing = 45,
        CRTCondAuditing = 46,
        ChiCang = 47,
        SkDirect = 48,
        Skp = 49,
        Pb = 50,
        Pbq = 51,
        QuickCondOrderService = 52,
        BackCondOrderService = 53,
        ZXSK = 54,
        SKZY = 55,
        COS_Credit = 56,
        BorderCache = 57,
        BorderNight = 58,
        DCO = 59,
        Self = 60,
        SG = 61,
        ExecuteAtSkiline2 = 62,
        ExecuteAtSkiline = 63,
        KJGT = 64,
        策略服务 = 65,
        Aggregate = 66,
        KzCond = 67,
        QdCond = 68,
        QMaster = 69,
        BossServer = 70,
        Normal = 71,
        // names the other parts use for the members above
        UnKnown = None,
        NONE = None,
        NOT_LOGIN = None,
        No = None,
        快速柜台服务 = Tora,
        COS_TORACOUNTER = Tora,
        TSystem = Tora,
        CDS_ToraNative = Tora,
        COS_FASTCOUNTER = Tora,
        Kuaisu = Tora,
        SK后台委托 = SK,
        CDS_SK = SK,
        OrderService_V1 = SK,
        SKAPI = SK,
        KuaisuBackEnd = SK,
        Sk = SK,
        SkOld = SK,
        Sky = SK,
        SkCond = SK,
        SKYWAY_V1 = SK,
        SKV2 = SK_Fast,
        OrderService_V2 = SK_Fast,
        SkV2 = SK_Fast,
        COS_SKFAST = SK_Fast,
        快速条件后台服务 = SK_Fast,
        SKYWAY_V2 = SK_Fast,
        Normal_V2 = SK_Fast,
        SkQuickCondOrderService = SK_Fast,
        LocalPath = Local,
        本地条件单 = Local,
        LocalProvider = Local,
        LOCAL_SERVICE = Local,
        本地监控 = Local,
        LocalCondAuditing = Local,
        LocalService = Local,
        ExecuteAtLocal = Local,
    }

    /// <summary>
    /// 条件单类型
    /// </summary>
    public enum CondOrderType
    {
        /// <summary>
        /// 条件单
        /// </summary>
        [FieldDescription("条件单")]
        CondOrder = 0,
        /// <summary>
        /// 盈亏单
        /// </summary>
        [FieldDescription("止盈止损")]
        StopProfitLoss = 1,
        /// <summary>
        /// 价格条件
        /// </summary>
        [FieldDescription("价格条件")]
        PriceCond = 2,
        /// <summary>
        /// 时间条件
        /// </summary>
        [FieldDescription("时间条件")]
        TimeCond = 3,
        /// <summary>
        /// T0交易
        /// </summary>
        [FieldDescription("T0交易")]
        T0Trade = 4,
        /// <summary>
        /// 打板条件
        /// </summary>
        [FieldDescription("打板条件")]
        LimitCond = 5
    }

    /// <summary>
    /// 条件单触发单类型
    /// </summary>
    public enum CondTriggerType
    {
        /// <summary>
        /// Codes are grouped by hundreds: 20xx price, time and volume; 21xx stop-profit and
        /// stop-loss; 22xx T0; 2301 wave; 2401 timed repo; 25xx limit-board. 0 means no trigger.
        /// </summary>
        None = 0,

        //价格条件条件单类型
        /// <summary>
        /// 价格触发
        /// </summary>
        [FieldDescription("价格触发")]
        PriceTrigger = 2001,

        //时间条件条件单类型
        /// <summary>
        /// 时间触发
        /// </summary>
        [FieldDescription("时间触发")]
        TimeTrigger = 2002,

        /// <summary>
        /// 数量触发
        /// </summary>
        [FieldDescription("数量触发")]
        VolumeTrigger = 2003,

        /// <summary>
        /// 止盈单
        /// </summary>
        [FieldDescription("止盈单")]
        StopProfit = 2101,

        /// <summary>
        /// 止损单
        /// </summary>
        [FieldDescription("止损单")]
        StopLoss = 2102,

        /// <summary>
        /// 动态止盈单
        /// </summary>
        [FieldDescription("动态止盈单")]
        DynamicStopProfit = 2103,

        //T0交易条件单类型
        /// <summary>
        /// 上穿
        /// </summary>
        [FieldDescription("上穿")]
        CrossTrans = 2201,

        /// <summary>
        /// 下破
        /// </summary>
        [FieldDescription("下破")]
        BrokenTrans = 2202,

        /// <summary>
        /// 反弹
        /// </summary>
        [FieldDescription("反弹")]
        ReboundBuy = 2203,

        /// <summary>
        /// 回落
        /// </summary>
        [FieldDescription("回落")]
        ReboundSell = 2204,
        /// <summary>
        /// 冲高回落
        /// </summary>
        [FieldDescription("冲高回落")]
        FallAfterRise = 2205,
        /// <summary>
        /// 止跌回升
        /// </summary>
        [FieldDescription("止跌回升")]
        RiseAfterFall = 2206,
        /// <summary>
        /// 波段捞金
        /// </summary>
        [FieldDescription("波段捞金")]
        Wave = 2301,

        //请求类型
        /// <summary>
        /// 定时逆回购
        /// </summary>
        [FieldDescription("定时逆回购")]
        AutoDebt = 2401,

        /// <summary>
        /// 翘板买入
        /// </summary>
        [FieldDescription("翘板买入")]
        LimitDownBuy = 2501,

        /// <summary>
        /// 破板卖出
        /// </summary>
        [FieldDescription("破板卖出")]
        LimitUpSell = 2502,

        /// <summary>
        /// 跌停卖出
        /// </summary>
        [FieldDescription("跌停卖出")]
        LimitDownSell = 2503,

        /// <summary>
        /// 翘板撤单
        /// </summary>
        [FieldDescription("翘板撤单")]
        LimitDownCancelSell = 2504,

        /// <summary>
        /// 翘板融资买入
        /// </summary>
        [FieldDescription("翘板融资买入")]
        LimitDownCreditBuy = 2505,

        //委托状态条件单类型
        /// <summary>
        /// 成交条件
        /// </summary>
        [FieldDescription("成交条件")]
        CondTransaction = 2601,

        /// <summary>
        /// 撤单条件
        /// </summary>
        [FieldDescription("撤单条件")]
        CondCancel = 2602,

        /// <summary>
        /// 主辅条件全部满足
        /// </summary>
        [FieldDescription("全部条件")]
        CondAll = 2603,

        /// <summary>
        /// 废单条件
        /// </summary>
        [FieldDescription("废单条件")]
        CondScrapping = 2604
    }

    /// <summary>
    /// 开关
    /// </summary>
    public enum ConfigSwitch
    {
        /// <summary>
        /// 关
        /// </summary>
        [FieldDescription("关")]
        OFF = '0',
        /// <summary>
        /// 开
        /// </summary>
        [FieldDescription("开")]
        ON = '1',
    }

    /// <summary>
    /// 交易报文类型定义
    /// </summary>
    public enum DataFormateType
    {
        /// <summary>
        /// Values 0 to 11 are explicit. The members from TJD onward are implicit and run 12 to 32.
        /// </summary>
        Normal = 0,      //通过交易指令下
        NormalYMD = 1,   //通过异得猛下单
        NormalQZ = 2,    //通过券种列表下单

        NormalAsset = 3, //主资金账号/子资金账号间划转

        TWAP = 4,        //分段交易
        TWAPWudang = 5,  //分段五挡
        TWAPAdd = 6,     //主动性分段交易
        TWAPAddWudang = 7,  //主动性分段五档

        VWAP = 8,
        VWAPWudang = 9,

        TPOV = 10,

        ICE = 11,        //冰山交易

        /// <summary>
        /// Implicitly 12. Adding or reordering members between here and CTPNormal shifts their
        /// numbers and can make TargetPositionBasketByMoney (32) run into the explicit 33.
        /// </summary>
        TJD,        //条件交易
        ZYD,        //止盈单
        ZSD,        //止损单
        DZYD,       //动态止盈单

        YMD,        //异得猛条件单
        GJTJD,      //股交条件单
        BDLJ,       //波段捞金

        CWGLNormal,
        CWGLOpenQuo,
        ZXCW,
        MBCW,

        BelsaRio,    //网格交易
        BelsaRio_NM_stock,
        BelsaRio_NM,

        CombCond,

        StandNormal,  //标准化交易接口普通委托
        StandSuanfa,  //标准化交易接口算法委托
        Stand,        //标准化（根据订单类型发送普通 算法）

        CreditTradeBasket,//标准化（两融篮子）
        TargetPositionBasketByVol,//标准化（目标仓位篮子）
        TargetPositionBasketByMoney,//标准化（目标仓位篮子）

        /// <summary>
        /// Pinned to 33, which equals the next implicit value after TargetPositionBasketByMoney
        /// (32). It stays consistent only while the implicit block keeps its count.
        /// </summary>
        CTPNormal = 33,//CTP标准化

        CondBasket = 34, //通用条件单
        PostTransfer = 35, //持仓下达
        [FieldDescription("翘板买入")]
        QBMR = 36, //翘板普通买入
        [FieldDescription("翘板融资买入")]
        QBRZMR = 37, //翘板融资买入
        [FieldDescription("破板卖出")]
        PBMC = 38, //破板普通卖出
        [FieldDescription("跌停卖出")]
        DTMC = 39,  //跌停卖出

        DEEPORDER = 40, //智能交易
        // states the other parts use that no member above stands for
        DeepOrderT0Data = 41,
        ProgramTrade = 42,
        DataFormte_CommonTemplte = 43,
        DataFormte_CommonMultiValueTemplate = 44,
        DataFormte_CommonWeightTemplate = 45,
        DataFormte_OrdinaryLimitEntrustTemplate = 46,
        DataFormte_OrdinaryMarketEntrustTemplate = 47,
        DataFormte_OrdinaryMarketWeigthTemplate = 48,
        DataFormte_OrdinaryLimitWeigthTemplate = 49,
        DataFormte_TwapLimitTemplate = 50,
        DataFormte_HistoryTemplate = 51,
        DataFormte_OrdinaryMarketWeigthTemplate2 = 52,
        DataFormte_OrdinaryLimitWeigthTemplate2 = 53,
        DataFormte_IcebergWeightTemplate = 54,
        DataFormte_ConditionalTemplate = 55,
        DataFormte_ConditionalTemplate_price = 56,
        DataFormte_conditionalTemplate_remainVol = 57,
        DataFormte_ConditionalTemplate_dynamicPrice = 58,
        DataFormte_ConditionalTemplate_orderPrice = 59,
        DataFormte_ConditionalTemplate_action = 60,
        DataFormte_conditionalTemplate_timming = 61,
        DataFormte_ConditionalTemplate_sell = 62,
        DataFormte_ConditionalTemplate_buy = 63,
        DataFormte_ConditionalTemplate_blockSell = 64,
        DataFormte_ConditionalTemplate_blockSellLocf = 65,
        DataFormte_AnytimeTemplate = 66,
        DataFormte_AlgorithmTemplate = 67,
        DataFormte_NormalGridControlfTemplate = 68,
        DataFormte_IocebergGridControlfTemplate = 69,
        DataFormte_NormalGridControlfTemplate_ForVwac = 70,
        DataFormte_ConditionalPanellTemplate = 71,
        DataFormte_MarginFormatTemplate = 72,
        DataFormte_ChangePositionTemplate = 73,
        DataFormte_ChangePositionbyMoneyTemplate = 74,
        DataFormte_CommonBasketTemplate = 75,
        DataFormte_ConditionalBasketTemplate = 76,
        DataFormte_WtransTemplate = 77,
        DataFormte_FiveLevelEntryTemplate = 78,
        DataFormte_CommonBasketTwapTemplate = 79,
        // names the other parts use for the members above
        NormalData = Normal,
        NormalYMDData = NormalYMD,
        NormalQZData = NormalQZ,
        NormalAssetData = NormalAsset,
        TWAPData = TWAP,
        LimitTWAPData = TWAPWudang,
        TWAPAFDData = TWAPAdd,
        LimitTWAPAFDData = TWAPAddWudang,
        VWAPData = VWAP,
        LimitVWAPData = VWAPWudang,
        POV = TPOV,
        POVData = TPOV,
        Iceberg = ICE,
        ICEBERGData = ICE,
        ConditionOrder = TJD,
        TJDData = TJD,
        TakeProfitedOrder = ZYD,
        ZYDData = ZYD,
        StopLossOrder = ZSD,
        ZSDData = ZSD,
        AdvanceTakeProfitedOrder = DZYD,
        DZYDArg = DZYD,
        TimingOrder = YMD,
        YMDData = YMD,
        PriceCondition = GJTJD,
        GJTJDData = GJTJD,
        BirdieHunter = BDLJ,
        BDLJData = BDLJ,
        Posit = CWGLNormal,
        CWGLData = CWGLNormal,
        Timer = CWGLOpenQuo,
        CWGLOpenQuoData = CWGLOpenQuo,
        TradeCMD = ZXCW,
        ZXCWData = ZXCW,
        MBCWData = MBCW,
        GridTrade = BelsaRio,
        BelsaRioData_v2 = BelsaRio,
        GridTradeCash = BelsaRio_NM_stock,
        BelsaRioData_v3_stock = BelsaRio_NM_stock,
        GridTradeNodit = BelsaRio_NM,
        BelsaRioData_v3 = BelsaRio_NM,
        TwoLavel = CombCond,
        CombCondData = CombCond,
        NormalStandData = StandNormal,
        NormalSuanfaData = StandSuanfa,
        StandBasket = Stand,
        NormalData_Stand = Stand,
        Margin = CreditTradeBasket,
        CreditTradeBasketData = CreditTradeBasket,
        PosiByNum = TargetPositionBasketByVol,
        TargetPositionBasketData = TargetPositionBasketByVol,
        PosiByMoney = TargetPositionBasketByMoney,
        TargetPositionBasketData2 = TargetPositionBasketByMoney,
        CTP = CTPNormal,
        NormalStandData_CTP = CTPNormal,
        CondionBasket = CondBasket,
        CondBasketDataCTP = CondBasket,
        NodeBasket = PostTransfer,
        PostTransferData = PostTransfer,
        SplitOrder = QBMR,
        LimitConData = QBMR,
        Pack = QBRZMR,
        ConditionalData = QBRZMR,
        Holdback = PBMC,
        ConditionalData1 = PBMC,
        TimerMulitAsk = DTMC,
        ConditionalData2 = DTMC,
        CSFTWAP = DEEPORDER,
        DeepOrderData = DEEPORDER,
        CSFT0 = DeepOrderT0Data,
    }


    /// <summary>
    /// Implicit values 0 to 11 in declaration order. Stored or transmitted statuses depend on this
    /// order, so append new members only at the end.
    /// </summary>
    public enum DeepOrderChildStatuseType
    {
        /// <summary>
        /// 未报
        /// </summary>
        [FieldDescription("未报")]
        WB,
        /// <summary>
        /// 正报⽌
        /// </summary>
        [FieldDescription("正报⽌")]
        ZB,
        /// <summary>
        /// 已报
        /// </summary>
        [FieldDescription("已报")]
        YB,
        /// <summary>
        /// 部成
        /// </summary>
        [FieldDescription("部成")]
        BC,
        /// <summary>
        /// 已成
        /// </summary>
        [FieldDescription("已成")]
        YC,
        /// <summary>
        /// 待撤单
        /// </summary>
        [FieldDescription("待撤单")]
        DCD,
        /// <summary>
        /// 已撤
        /// </summary>
        [FieldDescription("已撤")]
        YCD,
        /// <summary>
        /// 部成待撤
        /// </summary>
        [FieldDescription("部成待撤")]
        BCDC,
        /// <summary>
        /// 部成部撤
        /// </summary>
        [FieldDescription("部成部撤")]
        BCBC,
        /// <summary>
        /// 交易所废单
        /// </summary>
        [FieldDescription("交易所废单")]
        FD,
        /// <summary>
        /// 柜台废单
        /// </summary>
        [FieldDescription("柜台废单")]
        GTFD,
        /// <summary>
        /// --
        /// </summary>
        [FieldDescription("--")]
        WZ
    }

    /// <summary>
    /// Implicit values 0 to 8. ByPositionPercent (6) is labelled "下达中". FailedEro (8) shares the
    /// "失败" label with Failed (3).
    /// </summary>
    public enum DeepOrderStatuseType
    {
        /// <summary>
        /// 已创建
        /// </summary>
        [FieldDescription("已创建")]
        Create,
        /// <summary>
        /// 正在停⽌
        /// </summary>
        [FieldDescription("正在停⽌")]
        Stoping,
        /// <summary>
        /// 已停⽌
        /// </summary>
        [FieldDescription("已停⽌")]
        Stoped,
        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        Failed,
        /// <summary>
        /// 过期
        /// </summary>
        [FieldDescription("过期")]
        TimeFaild,
        /// <summary>
        /// 已完成
        /// </summary>
        [FieldDescription("已完成")]
        Finshed,
        /// <summary>
        /// 下达中
        /// </summary>
        [FieldDescription("下达中")]
        ByPositionPercent,
        /// <summary>
        /// --
        /// </summary>
        [FieldDescription("--")]
        Init,
        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        FailedEro
    }

    /// <summary>
    /// Values 0 to 11 are explicit for each direction.
    /// </summary>
    public enum DepositeAcrossEnum
    {
        /// <summary>
        /// 证券转两融
        /// </summary>
        [FieldDescription("证券转两融")]
        StockToCredit = 0,
        /// <summary>
        /// 两融转证券
        /// </summary>
        [FieldDescription("两融转证券")]
        CreditToStock = 1,
        /// <summary>
        ///  证券转期货
        /// </summary>
        [FieldDescription("证券转期货")]
        StockToFuture = 2,
        /// <summary>
        /// 期货转证券
        /// </summary>
        [FieldDescription("期货转证券")]
        FutureToStock = 3,
        /// <summary>
        /// 两融转期货
        /// </summary>
        [FieldDescription("两融转期货")]
        CreditToFuture = 4,
        /// <summary>
        /// 期货转两融
        /// </summary>
        [FieldDescription("期货转两融")]
        FutureToCredit = 5,
        /// <summary>
        /// 期货转期权
        /// </summary>
        [FieldDescription("期货转期权")]
        FutureToOption = 6,
        /// <summary>
        /// 现货转期权
        /// </summary>
        [FieldDescription("现货转期权")]
        StockToOption = 7,
        /// <summary>
        /// 两融转期权
        /// </summary>
        [FieldDescription("两融转期权")]
        CreditToOption = 8,
        /// <summary>
        /// 期权转期货
        /// </summary>
        [FieldDescription("期权转期货")]
        OptionToFuture = 9,
        /// <summary>
        /// 期权转现货
        /// </summary>
        [FieldDescription("期权转现货")]
        OptionToStock = 10,
        /// <summary>
        /// 期权转两融
        /// </summary>
        [FieldDescription("期权转两融")]
        OptionToCredit = 11,
        /// <summary>
        /// Implicitly 12, so default(DepositeAcrossEnum) is StockToCredit, not None.
        /// </summary>
        None,
        // states the other parts use that no member above stands for
        A_JYS_DB_YB_IN = 13,
        A_JYS_DB_YB_OUT = 14,
        C_JYS_YB_TK_IN = 15,
        C_JYS_SL_TK_IN = 16,
        C_JYS_SL_TK_OUT = 17,
        D_JYS_SL_LCB_OUT = 18,
        柜台和通利主账户向合作行提取资金成功 = 19,
        二级账户证券交易资金转出现金三方托管账户指定合作行提取资金 = 20,
        二级账户证券资金余额向合作行转入现金三方托管专用存管账户 = 21,
        柜台和通利定期账户转存入本行保证金存款账户 = 22,
        柜台主账户资金存入定期账户 = 23,
        证券账户主账户向指定合作行提取资金2 = 24,
        期货转理财 = 25,
        理财转期货 = 26,
        证券转理财 = 27,
        理财转证券 = 28,
        两融转理财 = 29,
        理财转两融 = 30,
        // names the other parts use for the members above
        ZhengQuanZhuanRongZi = StockToCredit,
        ToraToCredit = StockToCredit,
        ToraTradeToCredTrade = StockToCredit,
        证券转两融 = StockToCredit,
        XJTrdAcct2XJCrdtAcct = StockToCredit,
        ThsLoan = StockToCredit,
        StockToCreditFenliu = StockToCredit,
        ZhengCHengZhengJuan = CreditToStock,
        CreditToTora = CreditToStock,
        CreditTradeToToraTrade = CreditToStock,
        两融转证券 = CreditToStock,
        XJCrdtAcct2XJTrdAcct = CreditToStock,
        LoanThs = CreditToStock,
        CreditFenliuToStock = CreditToStock,
        ZhengQuanZhuanQiHuo = StockToFuture,
        ToraToCtp = StockToFuture,
        ToraTradeToCtpEmtpyTrade = StockToFuture,
        证券转期货 = StockToFuture,
        XJTrdAcct2QH = StockToFuture,
        ThsFutures = StockToFuture,
        StockToFuturee = StockToFuture,
        CtpToTora = FutureToStock,
        QiHuoZhuanZhengQuan = FutureToStock,
        CtpEmtpyTradeToToraTrade = FutureToStock,
        期货转证券 = FutureToStock,
        QH2XJTrdAcct = FutureToStock,
        FuturesThs = FutureToStock,
        期货股票 = FutureToStock,
        LiangRongZhuanQiHuo = CreditToFuture,
        CreditToCtp = CreditToFuture,
        CreditTradeToCtpEmtpyTrade = CreditToFuture,
        两融转期货 = CreditToFuture,
        XJCrdtAcct2QH = CreditToFuture,
        LoanFutures = CreditToFuture,
        CreditFenliuToFuturee = CreditToFuture,
        CtpToCredit = FutureToCredit,
        QiHuoZhuanLiangRong = FutureToCredit,
        CtpEmtpyTradeToCreditTrade = FutureToCredit,
        期货转两融 = FutureToCredit,
        QH2XJCrdtAcct = FutureToCredit,
        FuturesLoan = FutureToCredit,
        FutureToCreditFenliu = FutureToCredit,
        QiHuoZhuanQiQuan = FutureToOption,
        CtpToOption = FutureToOption,
        CtpEmtpyTradeToOptionTrade = FutureToOption,
        QH2OP = FutureToOption,
        FuturesOption = FutureToOption,
        ZhengQuanZhuanQiQuan = StockToOption,
        ToraToOption = StockToOption,
        ToraTradeToOptionTrade = StockToOption,
        XJTrdAcct2OP = StockToOption,
        ThsOption = StockToOption,
        LiangRongZhuanQiQuan = CreditToOption,
        CreditTradeToOptionTrade = CreditToOption,
        XJCrdtAcct2OP = CreditToOption,
        LoanOption = CreditToOption,
        CerditFenliuToOption = CreditToOption,
        QiQuanZhuanQiHuo = OptionToFuture,
        OptionToCtp = OptionToFuture,
        OPTTradeToCtpEmtpyTrade = OptionToFuture,
        OP2QH = OptionToFuture,
        OptionFutures = OptionToFuture,
        QiQuanZhuanZhengQuan = OptionToStock,
        OptionToTora = OptionToStock,
        OPTTradeToToraTrade = OptionToStock,
        OP2XJTrdAcct = OptionToStock,
        OptionThs = OptionToStock,
        QiQuanZhuanLiangRong = OptionToCredit,
        OPTTradeToCreditTrade = OptionToCredit,
        OP2XJCrdtAcct = OptionToCredit,
        OptionLoan = OptionToCredit,
        OptionToCerditFenliu = OptionToCredit,
        Unknown = None,
    }

    /// <summary>
    /// 出入金类型
    /// </summary>
    public enum DepositeType
    {
        StkToBnk,//证券转银行
        BnkToStk,//银行转证券
        FutToBnk,//期货转银行
        BnkToFut,//银行转期货
        StkToFut,//证券转期货
        FutToStk,//期货转证券

        AbossToTora,//异得盟转快速
        ToraToAboss,//快速转异得盟

        AbossToCredit,//异得盟转融资融券
        CreditToAboss,//融资融券转异得盟

        CreditToBank, //融资融券转银行
        BankToCredit, //银行转融资融券

        OptionToBank, //期权转银行
        BankToOption, //银行转期权

        AbossToOption, //异得盟转期权
        OptionToAboss, //期权转异得盟

        StockAcrsNode, //证券间资金划转
        CreditAcrsNode, //融资融券间资金划转

        StockTransferPosition,  //证券标准化积分划转
        CreditTransferPosition, //融资融券标准化积分划转
        // states the other parts use that no member above stands for
        NoonType = 20,
        OutFundIn = 21,
        OutStockIn = 22,
        OutFundStock = 23,
        OutBank = 24,
        OutStockFund = 25,
        OutMandateStock = 26,
        Other = 27,
        BankDepositeView = 28,
        CtrCreditTransfer = 29,
        One = 30,
        OptionToTransferOutForm = 31,
        INL = 32,
        TradingAccount = 33,
        DT_SO_BACK = 34,
        JYCXJ = 35,
        Stock = 36,
        Transfer = 37,
        RZ_ZC = 38,
        CreditBuyCrossDebtSell = 39,
        NCG = 40,
        OptionStockDeposite = 41,
        BranchCashDeposite = 42,
        QHOtherServiceId = 43,
        DepositeStock = 44,
        DepositeFundDetail = 45,
        乙方占券 = 46,
        OTC = 47,
        StkOpt_Dep_YZ = 48,
        BiDirecTransfer = 49,
        RequestAbossType = 50,
        FutureReallocation = 51,
        // names the other parts use for the members above
        Stock2Bank = StkToBnk,
        Withdraw = StkToBnk,
        STK2BNK = StkToBnk,
        StockWithdraw = StkToBnk,
        DEPOSITE_WITHDROW_STOCK = StkToBnk,
        Bank2Stock = BnkToStk,
        YZZZDepositeClick = BnkToStk,
        Deposite = BnkToStk,
        YinZhengZhuanZhang = BnkToStk,
        ZQYZZZ = BnkToStk,
        YZ = BnkToStk,
        BNK2STK = BnkToStk,
        Dep_YZ_Stk = BnkToStk,
        BankDeposit = BnkToStk,
        DEPOSITE_WITHDROW = BnkToStk,
        In_Out = BnkToStk,
        Future2Bank = FutToBnk,
        FUT2BNK = FutToBnk,
        FutureWithdraw = FutToBnk,
        DEPOSITE_FUTURE_OUT = FutToBnk,
        Bank2Future = BnkToFut,
        DT_BTOF = BnkToFut,
        Yinqi = BnkToFut,
        BNK2FUT = BnkToFut,
        CtpBankFurtureCross = BnkToFut,
        DEPOSITE_CTP = BnkToFut,
        Futures = BnkToFut,
        Aboss2Tora = AbossToTora,
        DEPOSITE_INNER = AbossToTora,
        DP_Inner_Transfee = AbossToTora,
        SO_Inner_Transfer = AbossToTora,
        ZJNZ = AbossToTora,
        Dep_Sys_Stk = AbossToTora,
        CounterDepositeTransfer = AbossToTora,
        DEPOSITE_COUNTER = AbossToTora,
        DEPOSITE_COUNTER_STOCK = AbossToTora,
        Internal_Out = AbossToTora,
        Tora2Aboss = ToraToAboss,
        Aboss2Credit = AbossToCredit,
        Dep_Sys_Crt = AbossToCredit,
        EICredit_Internal_Out = AbossToCredit,
        Credit2Aboss = CreditToAboss,
        Credit2Bank = CreditToBank,
        Bank2Credit = BankToCredit,
        CreditBankTransfer = BankToCredit,
        Credit_IO = BankToCredit,
        Dep_YZ_Crt = BankToCredit,
        BankDepositeCreditStock = BankToCredit,
        EICredit_In_Out = BankToCredit,
        Option2Bank = OptionToBank,
        DEPOSITE_OPTION_OUT = OptionToBank,
        Bank2Option = BankToOption,
        Dep_YZ_Opt = BankToOption,
        BankDepositeOption = BankToOption,
        Option = BankToOption,
        Aboss2Option = AbossToOption,
        InterOptionAssetTransfer = AbossToOption,
        DEPOSITE_OPTION_COUNTER = AbossToOption,
        Option_Internal_Out = AbossToOption,
        Option2Aboss = OptionToAboss,
        GTDiaoBo = StockAcrsNode,
        EN_ZiJinDiaoBo = StockAcrsNode,
        DB = StockAcrsNode,
        StkAcrsNode = StockAcrsNode,
        InterAssetTransfer = StockAcrsNode,
        Cpp = StockAcrsNode,
        StockReallocation = StockAcrsNode,
        AcrossReallocation = StockAcrsNode,
        Cross_Out = StockAcrsNode,
        CrtAcrsNode = CreditAcrsNode,
        InterCreditAssetTransfer = CreditAcrsNode,
        EICredit_Cross_Out = CreditAcrsNode,
        DP_Inner_Transfer_Position = StockTransferPosition,
        EN_ChiCangDiaoBo = StockTransferPosition,
        StkTransferPosition = StockTransferPosition,
        TransferStkPosition = StockTransferPosition,
        DEPOSITE_POSITION = StockTransferPosition,
        DEPOSITE_POSITION_STOCK = StockTransferPosition,
        Cross_Pos_Out = StockTransferPosition,
        CrtTransferPosition = CreditTransferPosition,
        TransferCreditStkPosition = CreditTransferPosition,
        EICredit_Cross_Pos_Out = CreditTransferPosition,
    }

    /// <summary>
    /// 窗体状态类型
    /// </summary>
    public enum FormDisplayType
    {
        /// <summary>
        /// Explicit 0 to 3. None is implicitly 4, so the default value is Initialized.
        /// </summary>
        Initialized = 0,
        Shown = 1,
        Hidden = 2,
        Closed = 3,
        None,
        // states the other parts use that no member above stands for
        Opening = 5,
        FromStockMainForm = 6,
        Float = 7,
        Auto = 8,
        DLGControlHost = 9,
        TYPE_STOCK_TRADE = 10,
        Dockform = 11,
        DT_UPDOWNSTOCK = 12,
        System = 13,
        NoPartDock = 14,
        MainFormPage = 15,
        ContentContainer = 16,
        Modal = 17,
        CreditTrade = 18,
        RELOGIN = 19,
        TabPageHost3 = 20,
        OrderType = 21,
        QuickQuery = 22,
        Single = 23,
        Current = 24,
        SubDisplay = 25,
        // names the other parts use for the members above
        Inited = Initialized,
        Normal = Shown,
        ShowByUser = Shown,
        formVisible = Shown,
        Show = Shown,
        normal = Shown,
        NORMAL_E = Shown,
        Hide = Hidden,
        Mininized = Hidden,
        hidden = Hidden,
        Close = Closed,
        ControlDispose = Closed,
        NotSetup = None,
        UnDefine = None,
        UNKNOW = None,
        none = None,
        Unknown = None,
    }

    /// <summary>
    /// 网格交易操作类型
    /// </summary>
    public enum BelsaRioOption
    {
        Create,
        Run,
        Stop,
        End,
        Del,
        Upt,
        // states the other parts use that no member above stands for
        Commit = 6,
        OneKeyCommit = 7,
        Rollback = 8,
        OneKeyRollback = 9,
        CancelAutoRun = 10,
        AutoRefresh = 11,
        TidalDelegate = 12,
        GT_Day = 13,
        GTSecurities = 14,
        Pass = 15,
        Go = 16,
        Reqry = 17,
        Look = 18,
        Submit = 19,
        ReSubmit = 20,
        // names the other parts use for the members above
        BcAdd = Create,
        生成 = Create,
        NewAutoDebt = Create,
        AutoRun = Run,
        CancelSuspend = Run,
        Continue = Run,
        OprtStart = Run,
        运行 = Run,
        GTTO_start = Run,
        RunAutoDebt = Run,
        OpEnable = Run,
        Suspend = Stop,
        OprtSuspend = Stop,
        暂停 = Stop,
        StopAutoDebt = Stop,
        GTTO_stop = Stop,
        OpDisable = Stop,
        Cancel = End,
        BcCancel = End,
        终止 = End,
        CANCEL_GT_ORDER = End,
        OpCancel = End,
        Delete = Del,
        BcDel = Del,
        删除 = Del,
        DeleteAutoDebt = Del,
        GTTO_del = Del,
        OpDelete = Del,
        BcEdit = Upt,
        修改 = Upt,
        ChangePrice = Upt,
        UpdateAutoDebt = Upt,
        GTTO_change = Upt,
        OpModify = Upt,
        Modify = Upt,
    }

    /// <summary>
    /// 网格状态
    /// </summary>
    public enum BelsaRioStatus
    {
        /// <summary>
        /// 新建
        /// </summary>
        [FieldDescription("新建")]
        INIT = 'I',
        /// <summary>
        /// 运行
        /// </summary>
        [FieldDescription("运行")]
        RUN = 'R',
        /// <summary>
        /// 暂停
        /// </summary>
        [FieldDescription("暂停")]
        STOP = 'S',
        /// <summary>
        /// 终止
        /// </summary>
        [FieldDescription("终止")]
        END = 'E',

        /// <summary>
        /// 待发送
        /// </summary>
        [FieldDescription("待发送")]
        Send = 'D',

        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        Faild = 'F'
    }

    /// <summary>
    /// 网格触发模式
    /// </summary>
    public enum BelsaRioTriggerType
    {
        /// <summary>
        /// 成交触发
        /// </summary>
        [FieldDescription("成交触发")]
        Trade = 'a',

        /// <summary>
        /// 到价触发
        /// </summary>
        [FieldDescription("到价触发")]
        Price = 'b'
    }

    /// <summary>
    /// 网格交易类型
    /// </summary>
    public enum BelsaRioType
    {
        /// <summary>
        /// 普通网格
        /// </summary>
        [FieldDescription("普通网格")]
        Noral = 0,

        /// <summary>
        /// 排单网格
        /// </summary>
        [FieldDescription("排单网格")]
        Paidan = 1,

        /// <summary>
        /// Covers both types, for example as a filter. It is not a grid type of its own.
        /// </summary>
        All = 2,
    }

    /// <summary>
    /// 系统全局配置，管控权限控制策略类型
    /// </summary>
    public enum GlobalSetting_TradeRightType
    {
        /// <summary>
        /// 全部允许
        /// </summary>
        AllowAll,
        /// <summary>
        /// 全部禁止
        /// </summary>
        ForbidAll,
        /// <summary>
        /// 部分禁止
        /// </summary>
        ForbidPart,
        /// <summary>
        /// 部分允许
        /// </summary>
        AllowPart
    }

    /// <summary>火流星交易类型
    /// </summary>
    public enum HLXTradeType
    {
        /// <summary>
        /// 专题版
        /// </summary>
        ZT = 0,

        /// <summary>
        /// 低头版
        /// </summary>
        DT = 1,

        /// <summary>
        /// 2 means no type, while default(HLXTradeType) is ZT.
        /// </summary>
        None = 2
    }

    /// <summary>监控价格类型
    /// </summary>
    public enum MonitorPriceType
    {
        /// <summary>
        /// 任意价
        /// </summary>
        [FieldDescription("任意价")]
        AnyPrice = '1',
        /// <summary>
        /// 限价
        /// </summary>
        [FieldDescription("限价")]
        LimitPrice = '2',
        /// <summary>
        /// 最优价
        /// </summary>
        [FieldDescription("对手方最优价")]
        ZuiYouJia = '3',
        /// <summary>
        /// 盘后定价
        /// </summary>
        [FieldDescription("盘后定价")]
        PHFixPrice = '4',
        /// <summary>
        /// 五档价
        /// </summary>
        [FieldDescription("五档转撤销")]
        WuDangJia = '5',
        /// <summary>
        /// 本方最优价
        /// </summary>
        [FieldDescription("本方最优价")]
        HomeBestPrice = '6',
        /// <summary>
        /// 排队价
        /// </summary>
        [FieldDescription("排队价")]
        QueuePrice = '7',
        /// <summary>
        /// 对手价
        /// </summary>
        [FieldDescription("对手价")]
        RivalPrice = '8',
        /// <summary>
        /// 市价
        /// </summary>
        [FieldDescription("市价")]
        MarketPrice = '9',
        /// <summary>
        /// 五档转撤销
        /// </summary>
        [FieldDescription("五档转撤销")]
        WudangjiaToCancle = ':',

        /// <summary>
        /// 五档转限价
        /// </summary>
        [FieldDescription("五档转限价")]
        WudangjiaToLmtPrice = ';',

        /// <summary>
        /// 立即成交转撤销
        /// </summary>
        [FieldDescription("立即成交转撤销")]
        ComAnyPrc = '<',

        /// <summary>
        /// 全额成交转撤销
        /// </summary>
        [FieldDescription("全额成交转撤销")]
        ComFullAnyPrc = '=',

        /// <summary>
        /// 买一价
        /// </summary>
        [FieldDescription("买一价")]
        BidPrice1 = '>',
        /// <summary>
        /// 买二价
        /// </summary>
        [FieldDescription("买二价")]
        BidPrice2 = '?',
        /// <summary>
        /// 买三价
        /// </summary>
        [FieldDescription("买三价")]
        BidPrice3 = '@',
        /// <summary>
        /// 买四价
        /// </summary>
        [FieldDescription("买四价")]
        BidPrice4 = 'A',
        /// <summary>
        /// 买五价
        /// </summary>
        [FieldDescription("买五价")]
        BidPrice5 = 'B',

        /// <summary>
        /// 卖一价
        /// </summary>
        [FieldDescription("卖一价")]
        AskPrice1 = 'C',
        /// <summary>
        /// 卖二价
        /// </summary>
        [FieldDescription("卖二价")]
        AskPrice2 = 'D',
        /// <summary>
        /// 卖三价
        /// </summary>
        [FieldDescription("卖三价")]
        AskPrice3 = 'E',
        /// <summary>
        /// 卖四价
        /// </summary>
        [FieldDescription("卖四价")]
        AskPrice4 = 'F',
        /// <summary>
        /// 卖五价
        /// </summary>
        [FieldDescription("卖五价")]
        AskPrice5 = 'G',

        /// <summary>
        /// 昨收
        /// </summary>
        [FieldDescription("昨收")]
        PreClosePrice = 'H',

        /// <summary>
        /// 开盘价
        /// </summary>
        [FieldDescription("开盘价")]
        TodayOpenPrice = 'I',

        /// <summary>
        /// 最新价 简单，昨收，开盘，最新，涨停，跌停
        /// </summary>
        [FieldDescription("最新价")]
        LastPrice = 'J',

        /// <summary>
        /// 涨停
        /// </summary>
        [FieldDescription("涨停价")]
        UpperLimitPrice = 'K',

        /// <summary>
        /// 跌停
        /// </summary>
        [FieldDescription("跌停价")]
        LowerLimitPrice = 'L',

        /// <summary>
        /// 自定义
        /// </summary>
        [FieldDescription("自定义")]
        CustomPrice = 'M',

        /// <summary>
        /// 对手价1
        /// </summary>
        [FieldDescription("对手价1")]
        RivalPrice1 = 'N',
        /// <summary>
        /// 对手价2
        /// </summary>
        [FieldDescription("对手价2")]
        RivalPrice2 = 'O',
        /// <summary>
        /// 对手价3
        /// </summary>
        [FieldDescription("对手价3")]
        RivalPrice3 = 'P',
        /// <summary>
        /// 对手价4
        /// </summary>
        [FieldDescription("对手价4")]
        RivalPrice4 = 'Q',
        /// <summary>
        /// 对手价5
        /// </summary>
        [FieldDescription("对手价5")]
        RivalPrice5 = 'R',
        /// <summary>
        /// 30003指定类型的限价
        /// </summary>
        [FieldDescription("限价")]
        WithPrice = 'S',
        /// <summary>
        /// 忽略监控价格
        /// </summary>
        [FieldDescription("NA")]
        Ignore = 'T',
        /// <summary>
        /// 自定义价格
        /// </summary>
        [FieldDescription("自定义")]
        UserPrice = 'U',
        /// <summary>
        /// 'V' is the last code in use.
        /// </summary>
        [FieldDescription("市价")]
        CTPWudangjiaToCancle = 'V',
        // states the other parts use that no member above stands for
        StockOneTrans = 0x100,
        REVERSE_OPTION = 0x101,
        FiveSame = 0x102,
        MultiGear = 0x103,
        StockAll = 0x104,
        NEW_OPTION = 0x105,
        Otc = 0x106,
        First = 0x107,
        RoundLot = 0x108,
        UP_OPTION = 0x109,
        DOWN_OPTION = 0x10a,
        CloseSignalPrice = 0x10b,
        合理价格_调仓用 = 0x10c,
        明盘价 = 0x10d,
        WopPriceType = 0x10e,
        Vwap = 0x10f,
        HuangJinGePrice = 0x110,
        XiaoDanPrice = 0x111,
        FengLangPrice = 0x112,
        GuoLongPrice = 0x113,
        NextXJPrice = 0x114,
        NextDFPrice = 0x115,
        NextSRVwap = 0x116,
        NextGJPrice = 0x117,
        abUp = 0x118,
        ThreeUp = 0x119,
        ThreeDown = 0x11a,
        MPT_DEb = 0x11b,
        MPT_US = 0x11c,
        MPT_US_DEP = 0x11d,
        MPT_DEP_US = 0x11e,
        laterAsync = 0x11f,
        opBuild = 0x120,
        BASE_PRICE = 0x121,
        BY_POSITION = 0x122,
        BY_PRICE = 0x123,
        BY_DELTA_AFTER_FILTER = 0x124,
        BY_OLD_ABS_PRICE = 0x125,
        C = 0x126,
        Hold = 0x127,
        BetterPrice = 0x128,
        DiscretionPeg = 0x129,
        PriceFloatUp = 0x12a,
        PriceFloatDown = 0x12b,
        刚定价手 = 0x12c,
        LevelAPrice = 0x12d,
        MidPrice = 0x12e,
        TargetPrice = 0x12f,
        MarkPrice = 0x130,
        PreEntrust = 0x131,
        StopStopProfit = 0x132,
        PriceType_5B = 0x133,
        AggressValue = 0x134,
        SHKCPriceType = 0x135,
        PriceYes = 0x136,
        PriceNo = 0x137,
        UpOrDown = 0x138,
        DynamicCov = 0x139,
        ToporTWAP = 0x13a,
        PointCov = 0x13b,
        ULikeCov = 0x13c,
        ACCOUNTPRICE = 0x13d,
        AVERAGEPRICE = 0x13e,
        COSTPRICE = 0x13f,
        OptBP_Neg3 = 0x140,
        OptBP_Neg5 = 0x141,
        CLOSE_PRICE = 0x142,
        PriceType_QuickClose = 0x143,
        SweepPrice = 0x144,
        AlgoPrice = 0x145,
        MonPrcFar_3 = 0x146,
        MpHigh = 0x147,
        MpLow = 0x148,
        MyPriceWhenNotMatch = 0x149,
        CPP_NE = 0x14a,
        MP_NE = 0x14b,
        BLP_S_NE = 0x14c,
        BLP_O_NE = 0x14d,
        ChangeFirst = 0x14e,
        // names the other parts use for the members above
        Limit = LimitPrice,
        TORA_TSTP_OPT_LimitPrice = LimitPrice,
        XianJia = LimitPrice,
        OPT_LIMIT_PRICE = LimitPrice,
        MpNamed = LimitPrice,
        Enum_LimitPrice = LimitPrice,
        SELF_MONITOR_FIX = LimitPrice,
        限价 = LimitPrice,
        Limitpr = LimitPrice,
        MPT_LimitPrice = LimitPrice,
        MONITOR_PRICE_TYPE_PRICE = LimitPrice,
        ScsaTable_OrderType_Limit = LimitPrice,
        FixPrice = LimitPrice,
        mptLimitPrice = LimitPrice,
        TORA_MON_PriceType_Limit = LimitPrice,
        MonitorPriceLimit = LimitPrice,
        Fixed_100 = LimitPrice,
        LIMITPRICE = LimitPrice,
        MONITOR_PL = LimitPrice,
        limit = LimitPrice,
        limit_self = LimitPrice,
        LIMIT_PRICE = LimitPrice,
        LimitedPrice = LimitPrice,
        TOP_LimitPriceType = LimitPrice,
        LimitTrigger = LimitPrice,
        Fxied = LimitPrice,
        Plain = LimitPrice,
        MonitorPriceTypeFixedPrice = LimitPrice,
        ShortOption = LimitPrice,
        HuRemainWithdrawLimit = LimitPrice,
        指定价格 = LimitPrice,
        SpecificPrice = LimitPrice,
        LimitPriceMinusTick = LimitPrice,
        MPT_LIMIT_PRICE = LimitPrice,
        MonitorPriceType_SpecifyPrice = LimitPrice,
        LimitPriceType = LimitPrice,
        OrderTypeStockLimit = LimitPrice,
        EnumToraPriceLimitPrice = LimitPrice,
        SOPT_LimitPrice = LimitPrice,
        Fixed_Tick = LimitPrice,
        GuDingJia = LimitPrice,
        FixedPrice = LimitPrice,
        MONITOR_PRICE_TYPE_1_XJ = LimitPrice,
        OrderTypeLimit = LimitPrice,
        LimitOrder = LimitPrice,
        goalVolumeBaseLimit = LimitPrice,
        targetVolumeBaseLimit = LimitPrice,
        OrderType_Limit_RisingMin = LimitPrice,
        OrderType_Limit_DropMin = LimitPrice,
        MpLimited = LimitPrice,
        PP = LimitPrice,
        pirceFixed = LimitPrice,
        BySomePrice = LimitPrice,
        GivePrice = LimitPrice,
        BestPrice = ZuiYouJia,
        对手方最优 = ZuiYouJia,
        OPP = ZuiYouJia,
        optimal = ZuiYouJia,
        SELF_MONITOR_THE_OTHER_PARTY_OPTIMAL = ZuiYouJia,
        BestAgainst = ZuiYouJia,
        freeOpp = ZuiYouJia,
        STK_MS = ZuiYouJia,
        BestOpponent = ZuiYouJia,
        MpOppBest = ZuiYouJia,
        BestLimitPrice_O = ZuiYouJia,
        盘后定价 = PHFixPrice,
        OPT_5_TO_5 = WuDangJia,
        Five_FAK = WuDangJia,
        WuDangJiaZuiYou = WuDangJia,
        最优五档 = WuDangJia,
        BidMultiLevel5 = WuDangJia,
        AskMultiLevel5 = WuDangJia,
        FiveLevelPrice = WuDangJia,
        opFiveLevel = WuDangJia,
        mptFiveLevelPrice = WuDangJia,
        TORA_MON_PriceType_Five = WuDangJia,
        TOP_FiveLevelPriceType = WuDangJia,
        FiveTick = WuDangJia,
        FiveUp = WuDangJia,
        FiveDown = WuDangJia,
        MonitorPriceTypeOptimalFive = WuDangJia,
        BestFive = WuDangJia,
        MPT_MarketPriceBestFiveLevel = WuDangJia,
        最优五档即时成交_超价 = WuDangJia,
        最优五档即时成交 = WuDangJia,
        BestFiveLevelsOfSame = WuDangJia,
        本方最优 = HomeBestPrice,
        SamesidePriceType = HomeBestPrice,
        OSP = HomeBestPrice,
        optbenify = HomeBestPrice,
        SELF_MONITOR_SAME_PARTY_OPTIMAL = HomeBestPrice,
        Maker = HomeBestPrice,
        OrderType_Selfprice = HomeBestPrice,
        BestSame = HomeBestPrice,
        freeOwn = HomeBestPrice,
        STK_MB = HomeBestPrice,
        MyPrice = HomeBestPrice,
        BenFangJia0 = HomeBestPrice,
        本方最优_超价 = HomeBestPrice,
        MpSelfBest = HomeBestPrice,
        MpSelfPrice = HomeBestPrice,
        BestLimitPrice_S = HomeBestPrice,
        struQueue1 = QueuePrice,
        struQueue2 = QueuePrice,
        struQueue3 = QueuePrice,
        struQueue4 = QueuePrice,
        struQueue5 = QueuePrice,
        struEndQueue1 = QueuePrice,
        SELF_MONITOR_FIFO = QueuePrice,
        MonitorOpponentPrice = RivalPrice,
        对手价 = RivalPrice,
        OpponentPriceType = RivalPrice,
        ConvertToOpponentPrice = RivalPrice,
        OpponentPrice = RivalPrice,
        MONITOR_PRICE_TYPE_OPPO = RivalPrice,
        optcounter = RivalPrice,
        Taker = RivalPrice,
        OrderType_Oppoprice = RivalPrice,
        CounterPartyPriceWhenNotMatch = RivalPrice,
        TheirPrice = RivalPrice,
        CounterPrice = RivalPrice,
        ECounterPrice = RivalPrice,
        DuiShouJia0 = RivalPrice,
        对手价_超价 = RivalPrice,
        ByType53_XiaBenOpponBest = RivalPrice,
        MONITOR_CP = RivalPrice,
        OppositePrice = RivalPrice,
        SELF_MONITOR_COUNTER_PARTY = RivalPrice,
        MpOppPrice = RivalPrice,
        ShenzhenTransStock_OnRivalsPrice = RivalPrice,
        ByOppoPrice = RivalPrice,
        StockMarketCancel = MarketPrice,
        Market = MarketPrice,
        MarketClosePlusCancel = MarketPrice,
        SELF_MONITOR_MARKET_ORDER = MarketPrice,
        MarketPrice_AnyPrice = MarketPrice,
        TORA_TSTP_OPT_AnyPrice = MarketPrice,
        MonitorPriceMktPrice = MarketPrice,
        MarketOrder = MarketPrice,
        MonitorPriceMkt = MarketPrice,
        PriceType_MarketPrice = MarketPrice,
        MONITOR_PRICE_MARKET = MarketPrice,
        MonitorPriceTypeMarketPrice = MarketPrice,
        SELF_MONITOR_MARKET_LIMIT_ORDER = MarketPrice,
        OrderTypeStockMarketA = MarketPrice,
        OrderTypeStockMarketB = MarketPrice,
        MarketTrigger = MarketPrice,
        EMarketPrice = MarketPrice,
        DirectFillMarketOrder = MarketPrice,
        SeatMarketPrice = MarketPrice,
        execute = MarketPrice,
        SELF_MONITOR_MARKET_LIMIT_UP = MarketPrice,
        SELF_MONITOR_MARKET_LIMIT_DOWN = MarketPrice,
        SELF_MONITOR_FILL_AND_MARKET_ORDER = MarketPrice,
        NoLimitPrice = MarketPrice,
        HuRemainWithdrawMarket = MarketPrice,
        StockFiveCancel = WudangjiaToCancle,
        FiveLevelCancelled = WudangjiaToCancle,
        FiveLevelCancel = WudangjiaToCancle,
        限价或最优五档剩撤 = WudangjiaToCancle,
        SELF_MONITOR_MARKET_TO_CANCEL = WudangjiaToCancle,
        FiveLevelMatchCancel = WudangjiaToCancle,
        BestFiveLevelsOfTransaction = WudangjiaToCancle,
        orAfExe = WudangjiaToCancle,
        STK_C5 = WudangjiaToCancle,
        最优五档即时成交剩余撤销 = WudangjiaToCancle,
        市价_五档即成剩撤 = WudangjiaToCancle,
        FiveReverse = WudangjiaToLmtPrice,
        optimaltolimit = WudangjiaToLmtPrice,
        FiveLevelMatchLimitPrice = WudangjiaToLmtPrice,
        MpFakerToLimit = WudangjiaToLmtPrice,
        BestFiveLevelsToLimit = WudangjiaToLmtPrice,
        orLfExe = WudangjiaToLmtPrice,
        STK_CL5 = WudangjiaToLmtPrice,
        即时成交剩余转限价 = WudangjiaToLmtPrice,
        最优五档即时成交剩余转限价 = WudangjiaToLmtPrice,
        MpFaker = ComAnyPrc,
        OrderType_Limit_IOC = ComAnyPrc,
        TP_BasketPriceTypeEnum_FAK = ComAnyPrc,
        立即成交 = ComAnyPrc,
        MPT_ImmediatelM_RmainCancelO = ComAnyPrc,
        SELF_MONITOR_FILL_AND_KILL_ORDER = ComAnyPrc,
        OrderType_Limit_FAK = ComAnyPrc,
        MpFillImmediately = ComAnyPrc,
        DealContinueRevoke = ComAnyPrc,
        orImE = ComAnyPrc,
        freeBestRest = ComAnyPrc,
        Five_FOK = ComFullAnyPrc,
        全额成交_即时成交剩余撤销_超价 = ComFullAnyPrc,
        全额成交_即时成交剩余撤销_ = ComFullAnyPrc,
        aon = ComFullAnyPrc,
        EnAllTradeToCancel = ComFullAnyPrc,
        FillTradeToCancel = ComFullAnyPrc,
        OrderType_Limit_FOK = ComFullAnyPrc,
        MpFillOrKill = ComFullAnyPrc,
        CompleteRevoke = ComFullAnyPrc,
        orFoK = ComFullAnyPrc,
        买一价 = BidPrice1,
        BidPrice = BidPrice1,
        Bid = BidPrice1,
        BUY_OPTION = BidPrice1,
        Bid1 = BidPrice1,
        CustomBid = BidPrice1,
        叫买价 = BidPrice1,
        昨买价 = BidPrice1,
        今买价 = BidPrice1,
        Mkt_BuyPrice1 = BidPrice1,
        MonitorPriceType_Buy = BidPrice1,
        BuyPrice1 = BidPrice1,
        BuyActive = BidPrice1,
        BuyCnar = BidPrice1,
        BuyDepCnar = BidPrice1,
        MPT_BUY_PRICE = BidPrice1,
        MPT_BUY_BEST_FIVE_PRICE = BidPrice1,
        MPT_1TK_BUY = BidPrice1,
        BASE_PRICE_BUY_1_ADD_STEP_FLOAT_PRICE = BidPrice1,
        ShcBuyPrice = BidPrice1,
        FollowBuyStoppedLoss = BidPrice1,
        Custom_Buy_Minus = BidPrice1,
        CurrBuy = BidPrice1,
        TargetBuyPriceType = BidPrice1,
        OptBP = BidPrice1,
        BuyPrice = BidPrice1,
        Mpt_CHAR_B = BidPrice1,
        buy1 = BidPrice1,
        SELF_MONITOR_BUY1 = BidPrice1,
        ProPriceBuyCardStyle = BidPrice1,
        MpBid1 = BidPrice1,
        CloseBuyOneValuationPrice = BidPrice1,
        freeBd1 = BidPrice1,
        STK_BB1 = BidPrice1,
        STK_BUYP = BidPrice1,
        ByMyBid = BidPrice1,
        BuyTrd = BidPrice1,
        BuyP1 = BidPrice1,
        Mkt_BuyPrice2 = BidPrice2,
        买二价 = BidPrice2,
        BuyPrice2 = BidPrice2,
        Bid2 = BidPrice2,
        buy2 = BidPrice2,
        SELF_MONITOR_BUY2 = BidPrice2,
        MpBid2 = BidPrice2,
        CloseBuyTwoValuationPrice = BidPrice2,
        freeBd2 = BidPrice2,
        STK_BB2 = BidPrice2,
        BuyP2 = BidPrice2,
        Mkt_BuyPrice3 = BidPrice3,
        买三价 = BidPrice3,
        BuyPrice3 = BidPrice3,
        BASE_PRICE_BUY_1_FLOAT3_PRICE = BidPrice3,
        Bid3 = BidPrice3,
        buy3 = BidPrice3,
        SELF_MONITOR_BUY3 = BidPrice3,
        MpBid3 = BidPrice3,
        CloseBuyThreeValuationPrice = BidPrice3,
        freeBd3 = BidPrice3,
        STK_BB3 = BidPrice3,
        BuyP3 = BidPrice3,
        Mkt_BuyPrice4 = BidPrice4,
        买四价 = BidPrice4,
        BuyPrice4 = BidPrice4,
        Bid4 = BidPrice4,
        buy4 = BidPrice4,
        SELF_MONITOR_BUY4 = BidPrice4,
        MpBid4 = BidPrice4,
        CloseBuyFourValuationPrice = BidPrice4,
        freeBd4 = BidPrice4,
        STK_BB4 = BidPrice4,
        BuyP4 = BidPrice4,
        Bid5 = BidPrice5,
        Mkt_BuyPrice5 = BidPrice5,
        BuyPrice5 = BidPrice5,
        Bid_Price5_Trusteeship = BidPrice5,
        Bid_Price5 = BidPrice5,
        buy5 = BidPrice5,
        SELF_MONITOR_BUY5 = BidPrice5,
        MpBid5 = BidPrice5,
        CloseBuyFiveValuationPrice = BidPrice5,
        freeBd5 = BidPrice5,
        STK_BB5 = BidPrice5,
        BuyP5 = BidPrice5,
        卖一价 = AskPrice1,
        AskPrice = AskPrice1,
        Ask = AskPrice1,
        SALE_OPTION = AskPrice1,
        SellPrice1 = AskPrice1,
        今卖价 = AskPrice1,
        叫卖价 = AskPrice1,
        昨卖价 = AskPrice1,
        Mkt_SellPrice1 = AskPrice1,
        TORA_TSTP_OPT_SellingPrice = AskPrice1,
        Ask1 = AskPrice1,
        SellPrice = AskPrice1,
        SellOneOne = AskPrice1,
        SellCnar = AskPrice1,
        SellDepCnar = AskPrice1,
        MPT_SELL_PRICE = AskPrice1,
        MPT_SELL_BEST_FIVE_PRICE = AskPrice1,
        MPT_1TK_SELL = AskPrice1,
        BASE_PRICE_SELL_1_SUB_STEP_FLOAT_PRICE = AskPrice1,
        FollowSellStoppedLoss = AskPrice1,
        MonitorPriceType_Sell = AskPrice1,
        Custom_Sell_Plus = AskPrice1,
        CurrSell = AskPrice1,
        TargetSellPriceType = AskPrice1,
        OptSP = AskPrice1,
        Sell_1 = AskPrice1,
        Mpt_CHAR_S = AskPrice1,
        PriceType_AskPrice_Latest = AskPrice1,
        PriceType_AskPrice1 = AskPrice1,
        sell1 = AskPrice1,
        SELF_MONITOR_SALE1 = AskPrice1,
        MpOffer1 = AskPrice1,
        CloseSellOneValuationPrice = AskPrice1,
        freeAd1 = AskPrice1,
        STK_BS1 = AskPrice1,
        STK_SELLP = AskPrice1,
        ByMyAsk = AskPrice1,
        SellTrd = AskPrice1,
        SaleP1 = AskPrice1,
        Mkt_SellPrice2 = AskPrice2,
        卖二价 = AskPrice2,
        SellPrice2 = AskPrice2,
        Ask2 = AskPrice2,
        Sell_2 = AskPrice2,
        PriceType_AskPrice2 = AskPrice2,
        sell2 = AskPrice2,
        SELF_MONITOR_SALE2 = AskPrice2,
        MpOffer2 = AskPrice2,
        CloseSellTwoValuationPrice = AskPrice2,
        freeAd2 = AskPrice2,
        STK_BS2 = AskPrice2,
        SaleP2 = AskPrice2,
        Mkt_SellPrice3 = AskPrice3,
        卖三价 = AskPrice3,
        SellPrice3 = AskPrice3,
        Ask3 = AskPrice3,
        Sell_3 = AskPrice3,
        PriceType_AskPrice3 = AskPrice3,
        sell3 = AskPrice3,
        SELF_MONITOR_SALE3 = AskPrice3,
        MpOffer3 = AskPrice3,
        CloseSellThreeValuationPrice = AskPrice3,
        freeAd3 = AskPrice3,
        STK_BS3 = AskPrice3,
        SaleP3 = AskPrice3,
        Mkt_SellPrice4 = AskPrice4,
        卖四价 = AskPrice4,
        SellPrice4 = AskPrice4,
        Ask4 = AskPrice4,
        Sell_4 = AskPrice4,
        PriceType_AskPrice4 = AskPrice4,
        sell4 = AskPrice4,
        SELF_MONITOR_SALE4 = AskPrice4,
        MpOffer4 = AskPrice4,
        CloseSellFourValuationPrice = AskPrice4,
        freeAd4 = AskPrice4,
        STK_BS4 = AskPrice4,
        SaleP4 = AskPrice4,
        BASE_PRICE_SELL_1_FLOAT4_PRICE = AskPrice4,
        Mkt_SellPrice5 = AskPrice5,
        SellPrice5 = AskPrice5,
        Ask5 = AskPrice5,
        Sell_5 = AskPrice5,
        PriceType_AskPrice5 = AskPrice5,
        sell5 = AskPrice5,
        SELF_MONITOR_SALE5 = AskPrice5,
        MpOffer5 = AskPrice5,
        CloseSellFiveValuationPrice = AskPrice5,
        freeAd5 = AskPrice5,
        STK_BS5 = AskPrice5,
        SaleP5 = AskPrice5,
        昨收价 = PreClosePrice,
        前收价 = PreClosePrice,
        PreClsPrice = PreClosePrice,
        ExTimelyClosePrice = PreClosePrice,
        昨收盘 = PreClosePrice,
        Mkt_OpenPrice_AnyPrice = TodayOpenPrice,
        最新价 = LastPrice,
        MpLast = LastPrice,
        TheLastPriceType = LastPrice,
        FillPrice = LastPrice,
        MonitorPriceLast = LastPrice,
        SELF_MONITOR_LASTPRICE = LastPrice,
        CurrentPrice = LastPrice,
        freeLastPirce = LastPrice,
        Mkt_LastPrice_AnyPrice = LastPrice,
        当前价 = LastPrice,
        最新加二档 = LastPrice,
        Last = LastPrice,
        MPT_NEW_PRICE = LastPrice,
        struLastPrice = LastPrice,
        MonitorPriceType_Last = LastPrice,
        OptLP = LastPrice,
        NowPrice = LastPrice,
        ZuiXinJia = LastPrice,
        最新价_超价 = LastPrice,
        SELF_MONITOR_CTP_LASTPRICE = LastPrice,
        OrderType_NewPrice = LastPrice,
        STK_NEWP = LastPrice,
        LatestPrice = LastPrice,
        BY_LAST_PRICE = LastPrice,
        MonitorUpperLimit = UpperLimitPrice,
        UpperLmtPrice = UpperLimitPrice,
        UpperLimit = UpperLimitPrice,
        涨停价 = UpperLimitPrice,
        ToraTstpMpUpperLimitPrice = UpperLimitPrice,
        UpLimit = UpperLimitPrice,
        LimitUp = UpperLimitPrice,
        BidUpLmt = UpperLimitPrice,
        upperlimit = UpperLimitPrice,
        RiseLimitValue = UpperLimitPrice,
        LimitUpper = UpperLimitPrice,
        freeUp = UpperLimitPrice,
        HalfUpLimit = UpperLimitPrice,
        UpLmtPrice = UpperLimitPrice,
        对手涨停 = UpperLimitPrice,
        LowerLmtPrice = LowerLimitPrice,
        LowerLimit = LowerLimitPrice,
        跌停价 = LowerLimitPrice,
        MPT_ZDT = LowerLimitPrice,
        LimitDown = LowerLimitPrice,
        DownLimit = LowerLimitPrice,
        lowerlimit = LowerLimitPrice,
        FallLimitValue = LowerLimitPrice,
        LimitLow = LowerLimitPrice,
        freeDown = LowerLimitPrice,
        DwnLimit = LowerLimitPrice,
        DownLmtPrice = LowerLimitPrice,
        对手跌停 = LowerLimitPrice,
        Custom = CustomPrice,
        CustomizePrice = CustomPrice,
        Customer = CustomPrice,
        CustomPriceStrategy = CustomPrice,
        free = CustomPrice,
        STK_DEF = CustomPrice,
        CustomMarket = CustomPrice,
        UserPriceType = CustomPrice,
        CstDef = CustomPrice,
        PriceType_Custom = CustomPrice,
        freeAmount = CustomPrice,
        STK_CC = CustomPrice,
        STK_AC = CustomPrice,
        CounterSidePrice1 = RivalPrice1,
        对方一档 = RivalPrice1,
        对方二档 = RivalPrice2,
        二档 = RivalPrice2,
        对方三档 = RivalPrice3,
        对方四档 = RivalPrice4,
        Unknow = Ignore,
        ExcuteDefult = Ignore,
        NotChange = Ignore,
        NoUse = Ignore,
        Unknown = Ignore,
        NONE = Ignore,
        NoSpecify = Ignore,
        OptNone = Ignore,
        MONITOR_PRICE_UNKNOWN = Ignore,
        pending = Ignore,
        UseDefault = Ignore,
        NoPriceType = Ignore,
        无 = Ignore,
        VolumeWeight = Vwap,
        中间价 = MidPrice,
        Midline = MidPrice,
        AskBidMid = MidPrice,
        OptMP = MidPrice,
        Average_Way1 = AVERAGEPRICE,
        MyAvgPriceType = AVERAGEPRICE,
        MpClose = CLOSE_PRICE,
        CloseValuationPrice = CLOSE_PRICE,
        SettleP = CLOSE_PRICE,
        收盘价 = CLOSE_PRICE,
        AlgorithmPrice = AlgoPrice,
        最高价 = MpHigh,

    }

    /// <summary>
    /// 期权行权窗口打开方式
    /// </summary>
    public enum OptionInputOrderModel
    {
        /// <summary>
        /// 普通行权方式（单笔行权，TendEditMode=0）
        /// </summary>
        OIOM_Regular,
        /// <summary>
        /// 干净的行权 (批量行权，TendEditMode=1）
        /// </summary>
        OIOM_Clean,
        /// <summary>
        ///  一键操作6股4期、4股4期、6股1期、6股无期、4股ETF（TendEditMode=1）
        /// </summary>
        OIOM_ThreeButton,
        // states the other parts use that no member above stands for
        Buy = 0x100,
        // names the other parts use for the members above
        Regular = OIOM_Regular,
        SECURITY_MODEL = OIOM_Regular,
        Default = OIOM_Regular,
        Clean = OIOM_Clean,
        ThreeButton = OIOM_ThreeButton,
    }

    /// <summary>
    /// Normal = 0 and OpenQuotation is implicitly 1.
    /// </summary>
    public enum PosManType
    {
        [FieldDescription("普通")]
        Normal = 0,
        [FieldDescription("开盘")]
        OpenQuotation
    }

    /// <summary>
    /// 查询委托或成交完成标志类型
    /// </summary>
    public struct QryTodayOrderAndTradeFlag
    {
        /// <summary>
        /// All flags start false. Each becomes true when its query has finished, so a check for
        /// completion needs every field.
        /// </summary>
        public bool order;
        public bool trade;
        public bool cqc_order;
        public bool cqc_trade;
    }

    /// <summary>
    /// 排队单类型
    /// </summary>
    public enum QueueOrderType
    {
        Order = 0,
        HLX = 1,
        JX = 2,
        GT = 3,
        // states the other parts use that no member above stands for
        SecureOrder = 4,
        ALL = 5,
        ConditionOrder = 6,
        E5DerivativeOrder = 7,
        SKAPI = 8,
        SKModel = 9,
        Stock = 10,
        Pending = 11,
        ZTRW = 12,
        QueueBidOnly = 13,
        SKOrders = 14,
        Credit_Queue = 15,
        // names the other parts use for the members above
        HlxOrder = HLX,
        CreditHLXOrderQue = HLX,
        QueueCreditBelsaRio = GT,
    }

    /// <summary>
    /// 融券回购
    /// </summary>
    public enum RQRQ_HYXQ
    {
        [FieldDescription("3")]
        one,
        [FieldDescription("7")]
        two,
        [FieldDescription("14")]
        three,
        [FieldDescription("28")]
       four,
        [FieldDescription("182")]
        five
    }

    /// <summary>
    /// 融资融券
    /// </summary>
    public enum RZRQ_QC
    {
        /// <summary>
        /// 华夏
        /// </summary>
        [FieldDescription("华夏")]
        HX,
        /// <summary>
        /// 华泰柏瑞
        /// </summary>
        [FieldDescription("华泰柏瑞")]
        HTBR,
        /// <summary>
        /// 易方达
        /// </summary>
        [FieldDescription("易方达")]
        YFD,
        /// <summary>
        /// 南方
        /// </summary>
        [FieldDescription("南方")]
        NF
    }

    /// <summary>
    /// 融资融券
    /// </summary>
    public enum RZRQ_SQZT
    {
        /// <summary>
        /// 可修改
        /// </summary>
        [FieldDescription("可修改")]
        one,
        /// <summary>
        /// 分配中
        /// </summary>
        [FieldDescription("分配中")]
        two,
        /// <summary>
        /// 待分配
        /// </summary>
        [FieldDescription("待分配")]
        three,
        /// <summary>
        /// 已签约
        /// </summary>
        [FieldDescription("已签约")]
        four
    }
    /// <summary>
    /// Implicit values 0 and 1.
    /// </summary>
    public enum ReOrderType
    {
        Order,
        JX
    }
    /// <summary>
    /// Implicit values 0 to 5. NoTarget and ClearPositon both show "清仓", so the label does not
    /// identify which one applies.
    /// </summary>
    public enum RunPositionStatus
    {
        /// <summary>
        /// 清仓
        /// </summary>
        [FieldDescription("清仓")]
        NoTarget,
        /// <summary>
        /// 忽略
        /// </summary>
        [FieldDescription("忽略")]
        BaseEqualsTarget,
        /// <summary>
        /// 新仓
        /// </summary>
        [FieldDescription("新仓")]
        NewPositon,
        /// <summary>
        /// 补仓
        /// </summary>
        [FieldDescription("补仓")]
        AddPositon,
        /// <summary>
        /// 减仓
        /// </summary>
        [FieldDescription("减仓")]
        SubPositon,
        /// <summary>
        /// 平仓
        /// </summary>
        [FieldDescription("清仓")]
        ClearPositon,
        // states the other parts use that no member above stands for
        ClearFalse = 6,
        None = 7,
        // names the other parts use for the members above
        Ignore = BaseEqualsTarget,
        DirectionEquals = BaseEqualsTarget,
        New = NewPositon,
        NewPosition = NewPositon,
        Add = AddPositon,
        AddPosition = AddPositon,
        Sub = SubPositon,
        SubPosition = SubPositon,
        Clear = ClearPositon,
        ClearPosition = ClearPositon,
    }
    /// <summary>
    /// Declared out of code order: '3', then '1', then '2'. Compare by value.
    /// </summary>
    public enum S02OrderDirection
    {
        /// <summary>
        /// 顺势单
        /// </summary>
        S02OrderDirection_ShunShi = '3',
        /// <summary>
        /// 逆势开
        /// </summary>
        S02OrderDirection_YanShi_Open = '1',
        /// <summary>
        /// 逆势平
        /// </summary>
        S02OrderDirection_YanShi_Close = '2'
    }
    /// <summary>
    /// 委托类型
    /// </summary>
    public enum S02OrderType
    {
        /// <summary>
        /// Character codes '1' and '2'. default(S02OrderType) matches neither.
        /// </summary>
        S02OrderType_YiJia = '1',
        S02OrderType_ZheJia = '2'
    }
}
