/*
 * Carries one position row for transfer. Account, shareholder, security and volume values are
 * plain settable properties. The exchange and direction text are computed from char codes. PrmKey
 * is not derived here, so the code that fills the item must set it, and rows start selected.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;


namespace Jallazo.Common.MetaData
{
      /// <summary>
    /// 用于页面数据转换为决策引擎transfer持仓DataItem
    /// </summary>
    public class TransferPositionDataItem
    {
        /// <summary>
        /// Char exchange code cast to ToraExchangeType by ExchangeIDTx. MarketID is stored but not
        /// read in this class.
        /// </summary>
        public char ExchangeID;
        public char MarketID;
        public char Direction;
        public string ServerId
        {
            get;
            set;
        }

        /// <summary>
        /// 资金账户
        /// </summary>
        public string InvestorId
        {
            get;
            set;
        }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareHolderId
        {
            get;
            set;
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID
        {
            get;
            set;
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName
        {
            get;
            set;
        }

        /// <summary>
        /// 交易所
        /// </summary>
        public string ExchangeIDTx
        {
            get
            {
                // Only the SSE, SZSE and BSE values map to a market label. Any other char,
                // including '\0', gives an empty string.
                ToraExchangeType type = (ToraExchangeType)ExchangeID;
                switch (type)
                {
                    case ToraExchangeType.EXD_SSE:
                        return "沪市";
                    case ToraExchangeType.EXD_SZSE:
                        return "深市";
                    case ToraExchangeType.EXD_BSE:
                        return "京市";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 交易方向
        /// </summary>
        public string SDirection
        {
            get
            {
                // Casts the char to TTORATstpDirectionType and returns that enum's description.
                return ((TTORATstpDirectionType)Direction).GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// 可用数量
        /// </summary>
        public int UsefulVolume
        {
            get;
            set;
        }

        /// <summary>
        /// 执行数量
        /// </summary>
        public int ExeVolume
        {
            // Stored separately from UsefulVolume; nothing in this class ties the two together.
            get;
            set;
        }

        /// <summary>
        /// 唯一键
        /// </summary>
        public string PrmKey
        {
            // Plain settable value, not computed from the other fields.
            get;
            set;
        }

        /// <summary>
        /// 复选框，是否
        /// </summary>
        public bool IsSelected
        {
            // Rows start checked unless the filler clears the flag.
            get;
            set;
        } = true;
    }
    
}
