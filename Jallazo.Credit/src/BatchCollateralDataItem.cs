/*
 * Holds one row of a batch collateral transfer: the security, its direction, position quantities,
 * transfer status, a status message and the node the transfer order goes to. The single-character
 * codes become readable text on each read, by casting them to their enum types and looking up the
 * field description.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Credit
{
    public class BatchCollateralDataItem
    {
        /// <summary>
        /// Defaults to true, so every new row starts out selected.
        /// </summary>
        public bool IsSelected { get; set; } = true;
        public char ExchangeID;
        public char MarketID;
        public char Direction;
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        public string SDirection => DescriptionHelper.GetEnumFieldDescription(
            (TTORATstpDirectionType) this.Direction);

        /// <summary>
        /// 当前拥有数量
        /// </summary>
        public int CurrentVolume { get; set; }

        /// <summary>
        /// 历史仓股份仓冻结
        /// </summary>
        public int HistoryPosFrozen { get; set; }

        /// <summary>
        /// 当日积买卖股份仓冻结
        /// </summary>
        public int TodayBSPosFrozen { get; set; }

        /// <summary>
        /// 可用数量
        /// </summary>
        public int UsefulVolume { get; set; }

        /// <summary>
        /// 在途数量
        /// </summary>
        public int ExeVolume { get; set; }

        /// <summary>
        /// 划转状态
        /// </summary>
        public char CreditTransferStatus { get; set; }

        /// <summary>
        /// Casts the status character to TTORATstpCreditTransferStatusType and returns that field's
        /// description, recomputed on every read.
        /// </summary>
        public string CreditTransferStatusStr => DescriptionHelper.GetEnumFieldDescription(
            (TTORATstpCreditTransferStatusType) this.CreditTransferStatus);

        public string StatusMsg { get; set; }

        /// <summary>
        /// 节点号, 划转委托发往该节点
        /// </summary>
        public string ServerId { get; set; }
    }
}
