/*
 * Lookup row for a security or an ETF, exposing key, display and code strings built from its id,
 * name and exchange for lookups and display.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData
{
    public class AppToraLkInstrumentData
    {
        public string SecurityId { get; set; }
        
        public string ExchangeId { get; set; }

        public string SecurityName { get; set; }

        public string PrmKey
        {
            get { return this.SecurityId + "." + this.ExchangeId; }
        }

        public string LkDisplayMember
        {
            get
            {
                return this.SecurityId + "-" + this.SecurityName;
            }
        }

        public string SysCode
        {
            get
            {
                // '1' maps to ".SH", '2' to ".SZ", '3' to ".HK" and '4' to ".BJ", so id 600000
                // with '1' yields "600000.SH"; any other code, including '\0', leaves the bare id.
                if (ExchangeCharP == '1') return this.SecurityId + ".SH";
                else if (ExchangeCharP == '2') return this.SecurityId + ".SZ";
                else if (ExchangeCharP == '3') return this.SecurityId + ".HK";
                else if (ExchangeCharP == '4') return this.SecurityId + ".BJ";
                else return this.SecurityId;
            }
        }

        public bool IsEtf;

        public char ExchangeCharP
        {
            get;
            set;
        }

        public char ProductType;

        public char SecurityType;

        public AppToraLkInstrumentData()
        {
               
        }
               
        public AppToraLkInstrumentData(AppInstrumentData pSecurity)
        {
            this.SecurityId = pSecurity.SecurityId;
            this.SecurityName = pSecurity.SecurityName;
            this.ExchangeId = pSecurity.ExchangeId;
            ExchangeCharP = pSecurity.exchangeId;
            ProductType = pSecurity.ProductId;
            SecurityType = (char)pSecurity.ToraSecurityType;
            this.IsEtf = false;
        }

        /// <summary>
        /// Uses the creation/redemption id as SecurityId and puts ETFSecurityID into SecurityName,
        /// so LkDisplayMember reads "creation id-ETF id"; ProductType and SecurityType keep their
        /// default '\0'.
        /// </summary>
        public AppToraLkInstrumentData(AppEtfInstrumentData pSecurity)
        {
            this.SecurityId = pSecurity.ETFCreRedSecurityID;
            this.SecurityName = pSecurity.ETFSecurityID;
            this.ExchangeId = pSecurity.ExchangeStr;
            ExchangeCharP = pSecurity.ExchangeID;
            this.IsEtf = true;
        }

        /// <summary>
        /// Same test as the ".SH" branch of SysCode.
        /// </summary>
        public bool IsSSE()
        {
            return ExchangeCharP == '1';
        }
    }
}
