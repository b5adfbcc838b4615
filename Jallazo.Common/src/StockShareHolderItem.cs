namespace Jallazo.Common
{
    /// <summary>
    /// 股票账户持有人/股东帐号信息
    /// </summary>
    public class StockShareHolderItem
    {
        /// <summary>
        /// 交易节点ID
        /// </summary>
        public string NodeID;
        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID;
        /// <summary>
        /// 交易市场：沪市 = 'G',深市 = 'H'
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID;

        /// <summary>
        /// 资产单元
        /// </summary>
        public AppAssetType AssetType;

        /// <summary>
        /// 索引
        /// </summary>
        public string PrmKey
        {
            get
            {
                // The key omits ShareholderID and AssetType, so items differing only in those
                // share a key, e.g. "N1.I1.G".
                return $"{NodeID}.{InvestorID}.{ExchangeID}";
            }
        }

        public override string ToString()
        {
            return $"{AssetType}.{NodeID}.{InvestorID}.{ExchangeID}.{ShareholderID}";
        }
    }
}
