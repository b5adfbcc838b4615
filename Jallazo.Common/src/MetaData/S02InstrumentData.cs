/*
 * Represents one S02 ETF instrument and its creation and redemption figures, loaded from an
 * S02Instrument struct and written back into one. The exchange is kept as a raw char and shown
 * through EnumTranslateHelper under "ToraExchangeId". The instrument id is derived once in the
 * constructor from the raw exchange char, while EtfPmKey is derived on each read from the
 * translated exchange label, so the two keys are built differently.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class S02InstrumentData
    {
        public string szInstrumentID { get; set; }
        public char iExchangeID;
        public string ExchangeStr
        {
            get
            {
                // Setting ExchangeStr writes the translated char back into iExchangeID, which also
                // changes EtfPmKey.
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", this.iExchangeID);
            }
            set 
            {
                this.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value);
            }
        }
        public string szETFSecurityID { get; set; }
        public string szETFCreRedSecurityID { get; set; }
        public double dPrimaryMarketTotal { get; set; }
        public double dSecondaryMarketCreationTotal { get; set; }
        public double dSecondaryMarketRedemptionTotal { get; set; }
        public double dCreationIOPV { get; set; }
        public double dRedemptionIOPV { get; set; }
        /// <summary>
        /// Not filled by the struct constructor, so it stays 0 until set elsewhere.
        /// </summary>
        public double dLatestPrice { get; set; }
        public char iStatus;
        //计算获得：
        public string EtfPmKey
        {
            get
            {
                // Uses the translated exchange label, so ETF "E1" on an exchange labelled "L"
                // gives "E1.L".
                return this.szETFSecurityID + "." + ExchangeStr;
            }
        }

        public S02InstrumentData()
        {
        }

        public S02InstrumentData(S02Instrument skInst)
        {
            // Built from the raw exchange char: char '1' and ETF "E1" give "1.E1". It is fixed at
            // construction and does not follow later changes to either part.
            this.szInstrumentID = string.Format("{0}.{1}", skInst.iExchangeID, skInst.szETFSecurityID);
            this.iExchangeID = skInst.iExchangeID;
            this.szETFSecurityID = skInst.szETFSecurityID;
            this.szETFCreRedSecurityID = skInst.szETFCreRedSecurityID;
            this.dPrimaryMarketTotal = skInst.dPrimaryMarketTotal;
            this.dSecondaryMarketCreationTotal = skInst.dSecondaryMarketCreationTotal;
            this.dSecondaryMarketRedemptionTotal = skInst.dSecondaryMarketRedemptionTotal;
            this.dCreationIOPV = skInst.dCreationIOPV;
            this.dRedemptionIOPV = skInst.dRedemptionIOPV;
            this.iStatus = skInst.iStatus;
        }

        /// <summary>
        /// Only ids and the three market totals are written; IOPV values, status and latest price
        /// are not.
        /// </summary>
        public S02Instrument ToS02InstrumentStruct()
        {
            S02Instrument order = new S02Instrument();
            order.szInstrumentID = this.szInstrumentID;
            order.iExchangeID = this.iExchangeID;
            order.szETFSecurityID = this.szETFSecurityID;
            order.szETFCreRedSecurityID = this.szETFCreRedSecurityID;
            order.dPrimaryMarketTotal = this.dPrimaryMarketTotal;
            order.dSecondaryMarketCreationTotal = this.dSecondaryMarketCreationTotal;
            order.dSecondaryMarketRedemptionTotal = this.dSecondaryMarketRedemptionTotal;
            return order;
        }
    }
}
