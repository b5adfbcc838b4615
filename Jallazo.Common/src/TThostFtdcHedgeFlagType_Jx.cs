namespace Jallazo.Common
{
    /// <summary>
    /// 投机套保标志类型
    /// </summary>
    public enum TThostFtdcHedgeFlagType_Jx
    {

        /// <summary>
        ///  '1'
        /// 投机
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("投机")]
        Speculation = '1',

        /// <summary>
        ///  '2'
        /// </summary>
        Arbitrage = '2',

        /// <summary>
        ///  '3'
        ///套保
        /// </summary>
        Hedge = '3',

        /// <summary>
        ///  '5'
        /// </summary>

        MarketMaker = '5',





        /// <summary>
        ///  '6'
        /// </summary>
        SpecHedge ='6',

        /// <summary>
        ///  '7'
        /// </summary>
        HedgeSpec = '7',

    }

        /// <summary>
        /// 买卖方向类型
        /// </summary>
        public enum TThostFtdcDirectionType_Jx
    {
        /// <summary>
        ///  '0'
        /// 买入
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("买入")]
        Buy = '0',

        /// <summary>
        ///  '1'
        /// </summary>
        [Jallazo.Common.Utility.FieldDescription("卖出")]
        Sell = '1',


    }

}
