/*
 * Carries one exchange's smart IPO subscription quota as two integer volumes, with no logic.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>智能打新: 证券额度, 每个交易所一项</summary>
    public class IPOAppointment_SecurityQuotaData
    {
        /// <summary>SH / SZ</summary>
        public string exchangeId { get; set; }
        public int equityVolume { get; set; }
        /// <summary>科创板额度</summary>
        public int satRequityVolume { get; set; }
    }
}
