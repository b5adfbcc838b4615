/*
 * Defines integer codes for conditional-order, position-management and strategy-order states and
 * price sources, plus one marshaled instrument-status record. Each primary member takes the ASCII
 * code of a single character, so a char read from a native record converts to the enum with a
 * plain cast and back again. Many members carry a FieldDescription label. Many extra names are
 * declared as aliases of an existing member, so several identifiers compare equal and share one
 * value and, where given, one label. No enum in this file names the value 0, so a
 * default-initialized field holds an unnamed value until it is set.
 */
using Jallazo.Common.Utility;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    #region SKEnum
    /// <summary>
    /// 算法条件单类型
    /// </summary>
    public enum SKCondOrder_VIP_Type : int
    {
        /// <summary>
        /// 股票
        /// </summary>
        STOCK = (int)'S',//intvar=83,
        /// <summary>
        /// 两融
        /// </summary>
        MARGIN = (int)'M',//intvar=77,
        /// <summary>
        /// 基点
        /// </summary>
        JIDian = (int)'J',//intvar=74,

    }


    /// <summary>
    /// Status codes of a conditional order. Wait, SCOS_Runnig_82, SKCondOrder_Err and
    /// SK_STATUS_ERROR are aliases, not new states. A switch that lists both Create and Wait as
    /// case labels therefore fails to compile as a duplicate case.
    /// </summary>
    public enum SKCondOrder_Status : int
    {
        /// <summary>
        /// 创建
        /// </summary>
        [FieldDescription("创建")]
        Create = (int)'P',//intvar=80,
        /// <summary>
        /// Equal to Create ('P', 80) and carrying the same 创建 label.
        /// </summary>
        [FieldDescription("创建")]Wait = Create,
        /// <summary>
        /// 运行
        /// </summary>
        [FieldDescription("运行")]
        RUN = (int)'R',//intvar=82,
        /// <summary>
        /// Another name for RUN ('R', 82).
        /// </summary>
        [FieldDescription("运行")]SCOS_Runnig_82 = RUN,
        /// <summary>
        /// 撤消
        /// </summary>
        [FieldDescription("撤销")]
        CANCEL = (int)'C',//intvar=67,
        /// <summary>
        /// 错误
        /// </summary>
        [FieldDescription("错误")]
        Error = (int)'4',//intvar=52,
        /// <summary>
        /// Both names equal Error, which is the digit character '4' (52) rather than a letter like
        /// the other states. A status byte of '4' therefore casts to Error.
        /// </summary>
        [FieldDescription("错误")]SKCondOrder_Err = Error,
        [FieldDescription("错误")]SK_STATUS_ERROR = Error,
        /// <summary>
        /// 到日
        /// </summary>
        [FieldDescription("未到日")]
        Req = (int)'S',//intvar=83,
        /// <summary>
        /// 触发
        /// </summary>
        [FieldDescription("触发")]
        TRIGGER = (int)'T',//intvar=84,
        /// <summary>
        /// 结束
        /// </summary>
        [FieldDescription("结束")]
        END = (int)'E',//intvar=69,

    }
    #endregion

    #region PosMan

    /// <summary>
    /// Lifecycle codes of a position-management order. The three phases 下单, 撤单 and 补单 are coded as
    /// the digits '1' to '3'. Several names stand for each state, so Enum.ToString on such a value
    /// may return any one of its aliases rather than the Const_PosMan_ name. Compare values, not
    /// name strings.
    /// </summary>
    public enum SKPosManOrder_Status : int
    {
        /// <summary>
        /// 创建
        /// </summary>
        [FieldDescription("创建")]
        Const_PosMan_Create = (int)'P',//intvar=80,
        /// <summary>
        /// Four aliases of Const_PosMan_Create (80); all five names compare equal.
        /// </summary>
        [FieldDescription("创建")]CLL_ORD_CRT = Const_PosMan_Create,
        [FieldDescription("创建")]Created = Const_PosMan_Create,
        [FieldDescription("创建")]SKPosManOrder_Creating = Const_PosMan_Create,
        [FieldDescription("创建")]SK_POS_MAN_STATUS_NEWCREATED = Const_PosMan_Create,
        /// <summary>
        /// 初始
        /// </summary>
        [FieldDescription("初始")]
        Const_PosMan_INIT = (int)'I',//intvar=73,
        /// <summary>
        /// Equal to Const_PosMan_INIT ('I', 73).
        /// </summary>
        [FieldDescription("初始")]SK_POS_MAN_ORDER_STATUS_DEFAULT = Const_PosMan_INIT,
        /// <summary>
        /// 运行中
        /// </summary>
        [FieldDescription("运行中")]
        Const_PosMan_RUN = (int)'R',//intvar=82,
        /// <summary>
        /// SPMS_ING and StartUp are both Const_PosMan_RUN ('R', 82).
        /// </summary>
        [FieldDescription("运行中")]SPMS_ING = Const_PosMan_RUN,
        [FieldDescription("运行中")]StartUp = Const_PosMan_RUN,
        /// <summary>
        /// 已停止
        /// </summary>
        [FieldDescription("已停止")]
        Const_PosMan_STOP = (int)'S',//intvar=83,
        /// <summary>
        /// SK_POS_MAN_STATUS_TERMINATED and Stopped are both Const_PosMan_STOP ('S', 83); they are
        /// one state, not two.
        /// </summary>
        [FieldDescription("已停止")]SK_POS_MAN_STATUS_TERMINATED = Const_PosMan_STOP,
        [FieldDescription("已停止")]Stopped = Const_PosMan_STOP,
        /// <summary>
        /// 下单阶段
        /// </summary>
        [FieldDescription("下单阶段")]
        Const_PosMan_Phase1 = (int)'1',//intvar=49,
        /// <summary>
        /// 撤单阶段
        /// </summary>
        [FieldDescription("撤单阶段")]
        Const_PosMan_Phase2 = (int)'2',//intvar=50,
        /// <summary>
        /// 补单阶段
        /// </summary>
        [FieldDescription("补单阶段")]
        Const_PosMan_Phase3 = (int)'3',//intvar=51,
        /// <summary>
        /// 已结束
        /// </summary>
        [FieldDescription("已结束")]
        Const_PosMan_END = (int)'E',//intvar=69,
        /// <summary>
        /// Three aliases of Const_PosMan_END ('E', 69). Const_PosMan_Failed ('F', 70) just below is
        /// a separate value.
        /// </summary>
        [FieldDescription("已结束")]COMPLETE = Const_PosMan_END,
        [FieldDescription("已结束")]PosManOrderStatus_Closed = Const_PosMan_END,
        [FieldDescription("已结束")]SK_POM_FINISHED = Const_PosMan_END,
        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        Const_PosMan_Failed = (int)'F',//intvar=70,
        /// <summary>
        /// Pending through CancelOrder are plain consecutive integers 84 to 93 with no
        /// FieldDescription. None of them equals a char-coded member above, so each is a distinct
        /// state.
        /// </summary>
        Pending = 84,
        PosManOrder_Status_Delete = 85,
        ST_BACKUP = 86,
        Change = 87,
        CONDITIONING = 88,
        SKTASK_STATUS_P = 89,
        NOT_USED = 90,
        E_TempEditted = 91,
        SKPosManOrder_Status_Tmp = 92,
        CancelOrder = 93,
    }

    /// <summary>
    /// 定仓管理成交价格策略
    /// </summary>
    public enum SKPosMan_PriceType : int
    {
        #region 市价对手价四档
        //市价对手价四档
        /// <summary>
        /// 市价对手价四档  对手价1
        /// </summary>
        [FieldDescription("对手价1")]
        Const_PosMan_PriceType_CounterPart1 = (int)'1',//intvar=49,
        /// <summary>
        /// 市价对手价四档  对手价2
        /// </summary>
        [FieldDescription("对手价2")]
        Const_PosMan_PriceType_CounterPart2 = (int)'2',//intvar=50,
        /// <summary>
        /// 市价对手价四档  对手价3
        /// </summary>
        [FieldDescription("对手价3")]
        Const_PosMan_PriceType_CounterPart3 = (int)'3',//intvar=51,
        /// <summary>
        /// 市价对手价四档  对手价4
        /// </summary>
        [FieldDescription("对手价4")]
        Const_PosMan_PriceType_CounterPart4 = (int)'4',//intvar=52,
        /// <summary>
        /// 市价对手价四档  对手价5
        /// </summary>
        [FieldDescription("对手价5")]
        Const_PosMan_PriceType_CounterPart5 = (int)'5',//intvar=53,
        #endregion

        #region 市价本方价四档
        //市价本方价四档
        /// <summary>
        /// 市价本方价四档 本方价1
        /// </summary>
        [FieldDescription("本方价1")]
        Const_PosMan_PriceType_MyPart1 = (int)'6',//intvar=54,
        /// <summary>
        /// 市价本方价四档 本方价2
        /// </summary>
        [FieldDescription("本方价2")]
        Const_PosMan_PriceType_MyPart2 = (int)'7',//intvar=55,
        /// <summary>
        /// 市价本方价四档 本方价3
        /// </summary>
        [FieldDescription("本方价3")]
        Const_PosMan_PriceType_MyPart3 = (int)'8',//intvar=56,
        /// <summary>
        /// 市价本方价四档 本方价4
        /// </summary>
        [FieldDescription("本方价4")]
        Const_PosMan_PriceType_MyPart4 = (int)'9',//intvar=57,
        /// <summary>
        /// 市价本方价四档 本方价5
        /// </summary>
        [FieldDescription("本方价5")]
        Const_PosMan_PriceType_MyPart5 = (int)'0',//intvar=48,
        #endregion

        #region 市价最新价和昨收盘
        //市价最新价和昨收盘
        /// <summary>
        /// 市价最新价和昨收盘  最新价
        /// </summary>
        [FieldDescription("最新价")]
        Const_PosMan_PriceType_LastPrice = (int)'a',//intvar=97,
        /// <summary>
        /// 市价最新价和昨收盘  昨收盘
        /// </summary>
        [FieldDescription("昨收盘")]
        Const_PosMan_PriceType_PreClosePrice = (int)'b',//intvar=98,
        #endregion

        #region 限价指定价格、市价涨跌停价
        //限价指定价格、市价涨跌停价
        /// <summary>
        /// 限价指定价格、市价涨跌停价  指定价格
        /// </summary>
        [FieldDescription("指定价格")]
        Const_PosMan_PriceType_LimitPrice = (int)'c',//intvar=99,
        /// <summary>
        /// 限价指定价格、市价涨跌停价  涨停价
        /// </summary>
        [FieldDescription("涨停价")]
        Const_PosMan_PriceType_UpperLimit = (int)'d',//intvar=100,
        /// <summary>
        /// 限价指定价格、市价涨跌停价  跌停价
        /// </summary>
        [FieldDescription("跌停价")]
        Const_PosMan_PriceType_LowerLimit = (int)'e',//intvar=101,
        #endregion

        // Names SkPosManSettingFrm (SharedControls) uses for these price sources.
        BuyQ1 = Const_PosMan_PriceType_MyPart1, SellQ1 = Const_PosMan_PriceType_CounterPart1,
        /// <summary>
        /// BuyOpponent and OppositeQ1 equal Const_PosMan_PriceType_CounterPart1 ('1', 49), as do
        /// SellQ1 and Rival. BuyQ1 instead equals the own-side MyPart1 ('6', 54).
        /// </summary>
        BuyOpponent = Const_PosMan_PriceType_CounterPart1, OppositeQ1 = Const_PosMan_PriceType_CounterPart1,
        /// <summary>
        /// These names step along the counterpart levels: BuyPlus1 is CounterPart2 ('2', 50) and
        /// BuyPlus2 is CounterPart3 ('3', 51).
        /// </summary>
        BuyPlus1 = Const_PosMan_PriceType_CounterPart2, BuyPlus2 = Const_PosMan_PriceType_CounterPart3,
        /// <summary>
        /// FixedPrice shares 'c' (99) with Const_PosMan_PriceType_LimitPrice and five more aliases
        /// further down, so seven names are one value.
        /// </summary>
        [FieldDescription("指定价格")]FixedPrice = Const_PosMan_PriceType_LimitPrice,
        // states the other parts use that no member above stands for
        Follow = 0x100,
        /// <summary>
        /// Follow (0x100) and Normal, like the hex members from 0x10e on, lie above 255. Unlike the
        /// character-coded members, no single-byte character cast yields them. The codes 0x102 to
        /// 0x10d are not used.
        /// </summary>
        Normal = 0x101,
        /// <summary>
        /// The letter codes run without gaps from 'a' (97, LastPrice) to 'p' (112,
        /// SPM_PriceType_ASK_10). The letters are declared out of order in this list, but each
        /// letter maps to exactly one price source.
        /// </summary>
        SPM_PriceType_ASK_10 = (int)'p',
        BthReferSlidingPoint = (int)'f',
        BthSlidingPoint = (int)'g',
        CurPriceAddSlipPoint = (int)'h',
        HldReferSlidingPoint = (int)'i',
        NinthPriceAddSlipPoint = (int)'j',
        ReferPriceSlidingPoint = (int)'k',
        /// <summary>
        /// Two hex codes, 0x10e and 0x10f, followed by Open through SellOpen at 0x110 to 0x11b,
        /// twelve consecutive values.
        /// </summary>
        SKPosMan_PriceType_PricePriceRange = 0x10e,
        SKPosMan_PriceType_TransPriceRange = 0x10f,
        Open = 0x110,
        OpenMore = 0x111,
        OpenLess = 0x112,
        Close = 0x113,
        CloseMore = 0x114,
        CloseLess = 0x115,
        Ask1 = 0x116,
        Bid1 = 0x117,
        Sell5Disadvantage = 0x118,
        Disadvantage = 0x119,
        BuyOpen = 0x11a,
        SellOpen = 0x11b,
        /// <summary>
        /// The letters 'l' to 'o' sit after the hex block yet continue the letter run. A new letter
        /// member that must stay distinct needs a letter after 'p'.
        /// </summary>
        SPM_PriceType_MID_90 = (int)'l',
        SPM_PriceType_BID_1 = (int)'m',
        SPM_PriceType_ASK_1 = (int)'n',
        SPM_PriceType_BID_10 = (int)'o',
        // names the other parts use for the members above
        [FieldDescription("对手价1")] Rival = Const_PosMan_PriceType_CounterPart1,
        /// <summary>
        /// Two more names for LastPrice ('a', 97), each labeled 最新价.
        /// </summary>
        [FieldDescription("最新价")] SPM_PriceType_LATEST_PRICE = Const_PosMan_PriceType_LastPrice,
        [FieldDescription("最新价")] SPM_PriceType_NEW_PRICE = Const_PosMan_PriceType_LastPrice,
        /// <summary>
        /// SetPrice through SPT_LIMIT_ORDER all equal 'c' (99), the same value as FixedPrice above.
        /// </summary>
        [FieldDescription("指定价格")] SetPrice = Const_PosMan_PriceType_LimitPrice,
        [FieldDescription("指定价格")] Designated = Const_PosMan_PriceType_LimitPrice,
        [FieldDescription("指定价格")] Price = Const_PosMan_PriceType_LimitPrice,
        [FieldDescription("指定价格")] SKPosMan_PriceType_Limit = Const_PosMan_PriceType_LimitPrice,
        [FieldDescription("指定价格")] SPT_LIMIT_ORDER = Const_PosMan_PriceType_LimitPrice,
        /// <summary>
        /// SPT_BID1 and SPT_ASK1 reuse the 'm' (109) and 'n' (110) codes of SPM_PriceType_BID_1 and
        /// SPM_PriceType_ASK_1. They carry no label of their own.
        /// </summary>
        SPT_BID1 = SPM_PriceType_BID_1, SPT_ASK1 = SPM_PriceType_ASK_1,
    }

    /// <summary>
    /// 定仓管理碎单处理类型
    /// </summary>
    public enum SKPosMan_SmallOrderHandleType : int
    {
        /// <summary>
        /// 碎单处理类型  忽略碎单
        /// </summary>
        [FieldDescription("忽略碎单")]
        Const_PosMan_SmallType_Ignore = (int)'a',//intvar=97,
        /// <summary>
        /// 碎单处理类型  最小单位
        /// </summary>
        [FieldDescription("最小单位")]
        Const_PosMan_SmallType_Round = (int)'b',//intvar=98,
        // names the other parts use for the members above
        [FieldDescription("忽略碎单")] HoldAsZero = Const_PosMan_SmallType_Ignore,
        /// <summary>
        /// Discard, Escape and Ignore, like HoldAsZero, all equal 'a' (97). The six names below all
        /// equal 'b' (98). The type thus has only two distinct values among its twelve names.
        /// </summary>
        [FieldDescription("忽略碎单")] Discard = Const_PosMan_SmallType_Ignore,
        [FieldDescription("忽略碎单")] Escape = Const_PosMan_SmallType_Ignore,
        [FieldDescription("忽略碎单")] Ignore = Const_PosMan_SmallType_Ignore,
        [FieldDescription("最小单位")] SPM_SmallOrderHandle_AboveMiniTrdVol = Const_PosMan_SmallType_Round,
        [FieldDescription("最小单位")] AsReal = Const_PosMan_SmallType_Round,
        [FieldDescription("最小单位")] Force = Const_PosMan_SmallType_Round,
        [FieldDescription("最小单位")] MakeItOne = Const_PosMan_SmallType_Round,
        [FieldDescription("最小单位")] Keep = Const_PosMan_SmallType_Round,
        [FieldDescription("最小单位")] SPM_SmallOrderHandle_MiniTrdVol = Const_PosMan_SmallType_Round,
    }
    #endregion

    #region 指令状态信息
    /// <summary>
    /// 指令状态信息
    /// </summary>
    public struct SK_S01Instrument
    {
        /// <summary>
        /// Each ByValTStr string occupies a fixed 32-byte inline buffer that includes the
        /// terminating null, so at most 31 characters are carried. Longer values are cut when
        /// marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sInstrumentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sInstrumentName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sSpotBasketName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFutureID;
        /// <summary>
        /// With the default ANSI marshaling of a struct, each of these char fields takes a single
        /// byte.
        /// </summary>
        public char iFutureMonitorType;
        public char iStockMonitorType;
        public double dOpenBasis;
        public double dCloseBasis;
        public double dFuture;
        public double dStock;
        public double dUpperStock;
        public double dLowerStock;
        /// <summary>
        /// The volumes are 32-bit ints, so they cannot hold quantities above 2,147,483,647.
        /// </summary>
        public int iBasketVolume;
        public int iFutureVolume;
    }
    #endregion
    #region sty trade enum
    /// <summary>
    /// Price types for strategy orders, made of two code sets. The Const_STYOrder_ members use the
    /// letters 'L', 'F' and 'E', while the Const_ST_PriceType_ members use digits and lowercase
    /// letters. As a result, 五档转撤销 labels both 'F' (70) and 'a' (97), and 五档转限价 labels both 'E'
    /// (69) and 'd' (100). A lookup from label text back to a value cannot tell these pairs apart.
    /// </summary>
    public enum STYOrderPriceType : int
    {
        /// <summary>
        /// 限价
        /// </summary>
        [FieldDescription("限价单")]
        Const_STYOrder_LimitPrice = (int)'L',//intvar=76,
        /// <summary>
        /// 五档转撤销
        /// </summary>
        [FieldDescription("五档转撤销")]
        Const_STYOrder_FiveAndCancel = (int)'F',//intvar=70,
        /// <summary>
        /// 五档转限价
        /// </summary>
        [FieldDescription("五档转限价")]
        Const_STYOrder_FiveAndLimit = (int)'E',//intvar=69,


        #region 市价对手价五档
        //市价对手价五档
        /// <summary>
        /// 市价对手价五档  对手价1
        /// </summary>
        [FieldDescription("对手价一")]
        Const_ST_PriceType_CounterPart1 = (int)'1',//intvar=49,
        /// <summary>
        /// Depth1 and OP_BEST_PRICE both equal CounterPart1 ('1', 49).
        /// </summary>
        [FieldDescription("对手价一")]Depth1 = Const_ST_PriceType_CounterPart1,
        [FieldDescription("对手价一")]OP_BEST_PRICE = Const_ST_PriceType_CounterPart1,
        /// <summary>
        /// 市价对手价五档  对手价2
        /// </summary>
        [FieldDescription("对手价二")]
        Const_ST_PriceType_CounterPart2 = (int)'2',//intvar=50,
        /// <summary>
        /// Levels two to five follow the same pattern, with DepthN and OP_..._BEST_PRICE equal to
        /// the digit of that level.
        /// </summary>
        [FieldDescription("对手价二")]Depth2 = Const_ST_PriceType_CounterPart2,
        [FieldDescription("对手价二")]OP_SECOND_BEST_PRICE = Const_ST_PriceType_CounterPart2,
        /// <summary>
        /// 市价对手价五档  对手价3
        /// </summary>
        [FieldDescription("对手价三")]
        Const_ST_PriceType_CounterPart3 = (int)'3',//intvar=51,
        [FieldDescription("对手价三")]Depth3 = Const_ST_PriceType_CounterPart3,
        [FieldDescription("对手价三")]OP_THIRD_BEST_PRICE = Const_ST_PriceType_CounterPart3,
        /// <summary>
        /// 市价对手价五档  对手价4
        /// </summary>
        [FieldDescription("对手价四")]
        Const_ST_PriceType_CounterPart4 = (int)'4',//intvar=52,
        [FieldDescription("对手价四")]Depth4 = Const_ST_PriceType_CounterPart4,
        [FieldDescription("对手价四")]OP_FORTH_BEST_PRICE = Const_ST_PriceType_CounterPart4,
        /// <summary>
        /// 市价对手价五档  对手价5
        /// </summary>
        [FieldDescription("对手价五")]
        Const_ST_PriceType_CounterPart5 = (int)'5',//intvar=53,
        [FieldDescription("对手价五")]Depth5 = Const_ST_PriceType_CounterPart5,
        [FieldDescription("对手价五")]OP_FIFTH_BEST_PRICE = Const_ST_PriceType_CounterPart5,


        #region 市场信息
        //市场信息
        /// <summary>
        /// 市场信息  五档转撤销
        /// </summary>
        [FieldDescription("五档转撤销")]
        Const_ST_PriceType_FiveAndCancel = (int)'a',//intvar=97,
        /// <summary>
        /// Dep10T04 and OP_QT_OK5P_CAN equal 'a' (97), not Const_STYOrder_FiveAndCancel ('F').
        /// </summary>
        [FieldDescription("五档转撤销")]Dep10T04 = Const_ST_PriceType_FiveAndCancel,
        [FieldDescription("五档转撤销")]OP_QT_OK5P_CAN = Const_ST_PriceType_FiveAndCancel,
        /// <summary>
        /// 市场信息  五档转限价
        /// </summary>
        [FieldDescription("五档转限价")]
        Const_ST_PriceType_FiveAndLimit = (int)'d',//intvar=100,
        /// <summary>
        /// Both names equal 'd' (100). Const_ST_PriceType_CostPrice below is 'c' (99) and has no
        /// alias.
        /// </summary>
        [FieldDescription("五档转限价")]Dep10T06 = Const_ST_PriceType_FiveAndLimit,
        [FieldDescription("五档转限价")]OP_QT_OK5P_LMT = Const_ST_PriceType_FiveAndLimit,
        /// <summary>
        /// 市场信息  指定价
        /// </summary>
        [FieldDescription("指定价")]
        Const_ST_PriceType_CostPrice = (int)'c',//intvar=99,
        #endregion
        #endregion

        #region 市价本方价五档
        //市价本方价五档
        /// <summary>
        /// 市价本方价五档 本方价1
        /// </summary>
        [FieldDescription("本方价一")]
        Const_ST_PriceType_ownPart1 = (int)'6',//intvar=54,
        /// <summary>
        /// In the own-side aliases, OP_BEST_PRICE_ with a trailing underscore is '6' (54), while
        /// OP_BEST_PRICE without it is the counterpart '1'. The same underscore split holds for
        /// levels two to five.
        /// </summary>
        [FieldDescription("本方价一")]AdversePriceA1 = Const_ST_PriceType_ownPart1,
        [FieldDescription("本方价一")]OP_BEST_PRICE_ = Const_ST_PriceType_ownPart1,
        /// <summary>
        /// 市价本方价五档 本方价2
        /// </summary>
        [FieldDescription("本方价二")]
        Const_ST_PriceType_ownPart2 = (int)'7',//intvar=55,
        [FieldDescription("本方价二")]AdversePriceA2 = Const_ST_PriceType_ownPart2,
        [FieldDescription("本方价二")]OP_SECOND_BEST_PRICE_ = Const_ST_PriceType_ownPart2,
        /// <summary>
        /// 市价本方价五档 本方价3
        /// </summary>
        [FieldDescription("本方价三")]
        Const_ST_PriceType_ownPart3 = (int)'8',//intvar=56,
        [FieldDescription("本方价三")]AdversePriceA3 = Const_ST_PriceType_ownPart3,
        [FieldDescription("本方价三")]OP_THIRD_BEST_PRICE_ = Const_ST_PriceType_ownPart3,
        /// <summary>
        /// 市价本方价五档 本方价4
        /// </summary>
        [FieldDescription("本方价四")]
        Const_ST_PriceType_ownPart4 = (int)'9',//intvar=57,
        [FieldDescription("本方价四")]AdversePriceA4 = Const_ST_PriceType_ownPart4,
        [FieldDescription("本方价四")]OP_FORTH_BEST_PRICE_ = Const_ST_PriceType_ownPart4,
        /// <summary>
        /// 市价本方价五档 本方价5
        /// </summary>
        [FieldDescription("本方价五")]
        Const_ST_PriceType_ownPart5 = (int)'0',//intvar=48,
        /// <summary>
        /// Own-side level five is '0' (48), the lowest digit, so these codes do not sort in level
        /// order.
        /// </summary>
        [FieldDescription("本方价五")]AdversePriceA5 = Const_ST_PriceType_ownPart5,
        [FieldDescription("本方价五")]OP_FIFTH_BEST_PRICE_ = Const_ST_PriceType_ownPart5,
        #endregion
        #region 市价最新价和昨收盘
        //市价最新价和昨收盘
        /// <summary>
        /// 市价最新价和昨收盘  最新价
        /// </summary>
        [FieldDescription("最新价")]
        Const_ST_PriceType_LastPrice = (int)'b',//intvar=98,
        /// <summary>
        /// Last and OP_CLOSE_QUOTATION both equal 'b' (98).
        /// </summary>
        [FieldDescription("最新价")]Last = Const_ST_PriceType_LastPrice,
        [FieldDescription("最新价")]OP_CLOSE_QUOTATION = Const_ST_PriceType_LastPrice,
        #endregion

        #region 上交所竞价专用
        //上交所竞价专用
        /// <summary>
        /// 上交所竞价专用  本方最优
        /// </summary>
        [FieldDescription("本方最优")]
        Const_ST_PriceType_HomeBestPrice = (int)'f',//intvar=102,
        /// <summary>
        /// Own-side best is 'f' (102) and counterpart best is 'e' (101); each has two aliases.
        /// </summary>
        [FieldDescription("本方最优")]OP_BEST_PRICE_SAME = Const_ST_PriceType_HomeBestPrice,
        [FieldDescription("本方最优")]OwnSideBest = Const_ST_PriceType_HomeBestPrice,
        /// <summary>
        /// 上交所竞价专用  对手方最优
        /// </summary>
        [FieldDescription("对手方最优")]
        Const_ST_PriceType_BestPrice = (int)'e',//intvar=101,
        /// <summary>
        /// OP_BEST_PRICE_AGAINST and OpSideBest both equal 'e' (101).
        /// </summary>
        [FieldDescription("对手方最优")]OP_BEST_PRICE_AGAINST = Const_ST_PriceType_BestPrice,
        [FieldDescription("对手方最优")]OpSideBest = Const_ST_PriceType_BestPrice,
        #endregion
        /// <summary>
        /// O3, O10 and O9 take 'I', 'J' and 'K' (73 to 75), letters that no other member of this
        /// type uses.
        /// </summary>
        O3 = 'I',
        O10 = 'J',
        O9 = 'K',
    }
    #endregion
}
