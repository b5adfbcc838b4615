/*
 * Holds one upcoming IPO security row for the smart IPO table as plain properties.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>智能打新: 即将申购的证券 (表格各列)</summary>
    public class IPOAppointment_UpcomingSecurityData
    {
        public string securityId { get; set; }
        public string securityName { get; set; }
        public string onlineCode { get; set; }
        public string marketType { get; set; }
        /// <summary>
        /// The online date is kept as a string and is never parsed here.
        /// </summary>
        public string onlineDate { get; set; }
        public double purchasePrice { get; set; }
        public int purchaseUpLimit { get; set; }
    }
}
