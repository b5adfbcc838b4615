namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 实盘委托/撤单重报用到的代码值(与行情/交易接口的字符代码一致)
    /// </summary>
    public enum ProductClass
    {
        KZZ = '6',
        CB = 'c'
    }

    /// <summary>
    /// 委托价格类型: 最优五档(不可改单)
    /// </summary>
    public enum PriceType
    {
        S05OrderPriceType_MarketBest = '4'
    }

    /// <summary>
    /// 有效期类型: 对手方最优(不可改单)
    /// </summary>
    public enum TimeConditionType
    {
        S05TimeConditionType_BestCounter = '4'
    }

    /// <summary>
    /// TWAP+ 自动数量方式(下拉框序号), DoNone = 使用指定数量
    /// </summary>
    public enum VolumeCalcType
    {
        DoNone = 3
    }

    /// <summary>
    /// 证券品种代码
    /// </summary>
    public static class SecurityID
    {
        /// <summary> 创业板 </summary>
        public const char ChuangYeBan = 'i';
    }

    /// <summary>
    /// 价格上下限类型(cPriceLimitType), 下拉框序号 0..3 依次对应
    /// </summary>
    public enum CSELimitPriceType
    {
        /// <summary> 不设上下限 </summary>
        CSE_Nolimit = 'a',
        /// <summary> 设上限 </summary>
        CSE_LimitPria = 'b',
        /// <summary> 设下限 </summary>
        CSE_LimitPric = 'c',
        /// <summary> 上下限 </summary>
        CSE_LimitPri = 'd'
    }

    /// <summary>
    /// 数量方式(Priority): 按股数/按金额
    /// </summary>
    public enum S05UA
    {
        SliceCount = 'a',
        SliceAmount = 'b'
    }

    /// <summary>
    /// TWAP+ 余量处理方式(cFinalOrder): YES = 全部成交
    /// </summary>
    public enum S05FinalOrder
    {
        NO = 'a',
        YES = 'b'
    }

    /// <summary>
    /// 新建算法单画面的算法页(构造参数 pSuanfaType)
    /// </summary>
    public enum StockAlgoType
    {
        TP = 0,
        TWAP = 1,
        VWAP = 2,
        TWAPPLUS = 3,
        VWAPPLUS = 4,
        ICE = 5,
        TWAPADD = 6
    }

    /// <summary>
    /// 交易类型代码: 买卖方向、冰山单价格类型、组合单状态
    /// </summary>
    public static class JYLX
    {
        public static class OrderSide
        {
            public const char Buy = '0';
            public const char Sell = '1';
        }

        /// <summary> 冰山单价格类型(下拉框序号 0..2) </summary>
        public static class OrderPriceType
        {
            public const char LimitOrder = '1';
            public const char BestPriceToThis = '6';
            public const char BestPriceToOpponent = 'b';
        }

        public static class CombOrderStatus
        {
            /// <summary> 暂停(预埋) </summary>
            public const char Parking = 'P';
        }
    }

    /// <summary>
    /// 冰山单价格类型(下拉框序号 0..2 依次对应)
    /// </summary>
    public enum LimitPriceType
    {
        LimitPrice = '1',
        BestLimitPrice = '6',
        /// <summary> 本方最优 </summary>
        SameSidePrice = 'b'
    }

    /// <summary>
    /// 冰山单发单类型(SendType): 1 全成即补, 2 部成即补
    /// </summary>
    public enum ICESendType
    {
        AllPartFinished = 1,
        Finished = 2
    }

    /// <summary>
    /// 委托类型(OrderType)
    /// </summary>
    public enum OrderType
    {
        TgwOrderOld = 'c'
    }

    /// <summary>
    /// 组合单状态(iStatus): P 暂停(预埋)
    /// </summary>
    public enum EntrustStatus
    {
        P = 'P'
    }

    /// <summary> VIP类型(VIPType) </summary>
    public static class S05OrderVipType
    {
        public const char S05_VIP_Yes = 'S';
    }

    /// <summary> 委托优先级(Priority) </summary>
    public static class S05OrderPriorityType
    {
        public const char S05_StandardPriority = 'a';
    }

    /// <summary>
    /// 算法名称(SuanFaMing)
    /// </summary>
    public static class SuanfaType
    {
        public const string Iceberg = "Iceberg";
    }

    /// <summary>
    /// 算法名称(SuanFaMing), 与其他画面写入的名称一致
    /// </summary>
    public static class enumS05Algorithm
    {
        public const string TWAP = "TWAP";
        public const string TWAP_ADD = "TWAP+";
        public const string VWAP = "VWAP";
    }

    /// <summary>
    /// 组合单提交方式(OprtCombOrder 的 SingleTrade 参数): CACHE_WRITE 为篮子子单, 不作单笔保存配置
    /// </summary>
    public static class IMvpCommand
    {
        public const bool CACHE_WRITE = false;
    }

    /// <summary>
    /// 旧版主画面新建算法单的算法页(与 StockAlgoType 序号一致)
    /// </summary>
    public enum AlgoType
    {
        ALGO_POV = 0,
        ALGO_TWAP = 1,
        ALGO_VWAP = 2,
        ALGO_ICEBERG = 5,
        /// <summary> TWAP+ </summary>
        ALGO_ESOTWAP = 6
    }

    /// <summary>
    /// 委托方向(买 '0' / 卖 '1')
    /// </summary>
    public enum ApiDirectionType
    {
        BUY = '0',
        SELL = '1'
    }

    /// <summary>
    /// 算法单方向(iDirection: 买 '0' / 卖 '1')
    /// </summary>
    public enum SuanfaTraderDirection
    {
        Buy = '0',
        Sell = '1'
    }
}
