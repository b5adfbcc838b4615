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
}
