using PELBELIX;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 生效价格查询 market行情
    /// </summary>
    public class APPCQCVDEffectPriceMarketDataField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// 证券代码 string32
        /// </summary>
        public string SecurityID;

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice;

        /// <summary>
        /// 数量
        /// </summary>
        public long TradeVol;

        /// <summary>
        /// 成交金额
        /// </summary>
        public double TradeTurnover;

        /// <summary>
        /// 最后修改时间 string64
        /// </summary>
        public string UpdateTime;

        /// <summary>
        /// 最后修改毫秒 
        /// </summary>
        public int UpdateMillisec;
    }
}
