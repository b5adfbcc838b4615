/*
 * Wraps one IPO number allocation result from either the ordinary or the credit trader API into a
 * common object. Both constructors copy the same fields but get the ExchangeID text in different
 * ways. PrmKey joins ServerId, SecurityID and that text into a key. Neither constructor sets
 * ServerId.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class AppIPONumberResult
    {
        public string SecurityID { get; set; }
        public string Day { get; set; }
        public string SecurityName { get; set; }
        public string ShareholderID { get; set; }
        public string BeginNumberID { get; set; }
        public int Volume { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// The raw exchange char is kept next to its text form, which is stored in ExchangeID.
        /// </summary>
        private char mExchangeID;
        private string ExchangeID;
        private char mSecurityType;
        public char MarketID;

        public string InvestorID;

        public AppIPONumberResult(TSTP_TraderAPI.CTORATstpIPONumberResultField pNumberResult)
        {
            mExchangeID = pNumberResult.ExchangeID;
            // The text is the description of the exchange enum value that has the same code as the
            // char.
            ExchangeID = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType) mExchangeID);
            SecurityID = pNumberResult.SecurityID;
            Day = pNumberResult.Day;
            SecurityName = pNumberResult.SecurityName;
            ShareholderID = pNumberResult.ShareholderID;
            mSecurityType = pNumberResult.SecurityType;
            BeginNumberID = pNumberResult.BeginNumberID;
            Volume = pNumberResult.Volume;

            InvestorID = pNumberResult.InvestorID;
        }

        public AppIPONumberResult(TSTP_CreditTraderApi.CTORATstpIPONumberResultField pNumberResult)
        {
            mExchangeID = pNumberResult.ExchangeID;
            // Credit results take their text from the translation table under the "ToraExchangeId"
            // category instead.
            ExchangeID = EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", mExchangeID);
            SecurityID = pNumberResult.SecurityID;
            Day = pNumberResult.Day;
            SecurityName = pNumberResult.SecurityName;
            ShareholderID = pNumberResult.ShareholderID;
            mSecurityType = pNumberResult.SecurityType;
            BeginNumberID = pNumberResult.BeginNumberID;
            Volume = pNumberResult.Volume;

            InvestorID = pNumberResult.InvestorID;
        }

        /// <summary>
        /// With ServerId "S1", SecurityID "600000" and ExchangeID "X" the key is "S1.600000.X". A
        /// null ServerId adds nothing, which gives ".600000.X".
        /// </summary>
        public string PrmKey
        {
            get { return ServerId + "." + SecurityID + "." + ExchangeID; }
        }
    }
}
