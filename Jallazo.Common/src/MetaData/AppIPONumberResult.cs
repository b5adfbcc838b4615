/*
 * Copies an IPO number result record from either the ordinary or the credit trader API field
 * struct into one object. The exchange code is turned into text in each constructor, and PrmKey
 * combines it with ServerId and SecurityID.
 */
using TSTP_TraderAPI;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppIPONumberResult
    {
        public string SecurityID { get; set; }
        public string Day { get; set; }
        public string SecurityName { get; set; }
        public string ShareholderID { get; set; }
        private char mExchangeID;
        /// <summary>
        /// Text form of mExchangeID; PrmKey uses it, so it must be set before the key is read.
        /// </summary>
        private string ExchangeID;
        private char mSecurityType;
        public char MarketID;
        public string BeginNumberID { get; set; }
        public int Volume { get; set; }
        /// <summary>
        /// Neither constructor assigns this, so the caller sets it before using PrmKey.
        /// </summary>
        public string ServerId { get; set; }
        public string InvestorID;
        public string PrmKey
        {
            // For example, ServerId "1", SecurityID "600000" and ExchangeID text "X" give
            // "1.600000.X". A null part becomes empty text, so a null ServerId gives ".600000.X".
            get { return ServerId + "." + SecurityID + "." + ExchangeID; }
        }

        public AppIPONumberResult(TSTP_TraderAPI.CTORATstpIPONumberResultField pNumberResult)
        {
            mExchangeID = pNumberResult.ExchangeID;
            // Casts the raw char to the exchange enum and reads that member's description.
            ExchangeID = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)mExchangeID);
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
            // The credit struct's exchange char is instead looked up in the "ToraExchangeId"
            // translation table.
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
    }
}
