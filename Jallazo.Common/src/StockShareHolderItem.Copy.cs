/*
 * Holds one shareholder account of an investor on one exchange at one gateway node, with a lookup
 * key and a text form built from its fields.
 */
namespace Jallazo.Common
{
    public class StockShareHolderItem
    {
        /// <summary>
        /// 节点Id
        /// </summary>
        public string NodeID;
        /// <summary>
        /// 投资者Id
        /// </summary>
        public string InvestorID;
        /// <summary>
        /// 交易所市场
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 股东号
        /// </summary>
        public string ShareholderID;
        public AppAssetType AssetType;
        /// <summary>
        /// Joins NodeID, InvestorID and ExchangeID with dots, so items that differ only by
        /// AssetType or ShareholderID share a key.
        /// </summary>
        public string PrmKey
        {
            get
            {
                return $"{NodeID}.{InvestorID}.{ExchangeID}";
            }
        }

        public override string ToString()
        {
            return $"{AssetType}.{NodeID}.{InvestorID}.{ExchangeID}.{ShareholderID}";
        }
    }
}
