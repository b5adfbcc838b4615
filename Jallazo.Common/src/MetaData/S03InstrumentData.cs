/*
 * Describes one S03 calendar-spread instrument made of a near and a far future, built from an
 * S03Instrument struct and converted back into it or into a dcS03Instrument. Its name is never
 * stored; it is derived from the two future ids when read. Each leg's price-monitor setting is a
 * raw char paired with a string property that translates it through EnumTranslateHelper under
 * "S01PriceMonitor".
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class S03InstrumentData
    {
        public string szInstrumentID { get; set; }
        public string szInstrumentName
        {
            get
            {
                // Near id, dash, far id: "F1" and "F2" give "F1-F2"; a null id becomes empty.
                return this.szNearFutureID + "-" + this.szFarFutureID;
            }
        }
        public char iNearMonitorType;
        /// <summary>
        /// Setting the label writes the translated char back into iNearMonitorType.
        /// </summary>
        public string NearMonitorTypeStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01PriceMonitor", this.iNearMonitorType);
            }
            set 
            {
                this.iNearMonitorType = EnumTranslateHelper.Instance.GetEnumByValue("S01PriceMonitor", value);
            }
        }
        public char iFarMonitorType;
        public string FarMonitorTypeStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01PriceMonitor", this.iFarMonitorType);
            }
            set
            {
                this.iFarMonitorType = EnumTranslateHelper.Instance.GetEnumByValue("S01PriceMonitor", value);
            }
        }
        public string szNearFutureID { get; set; }
        public string szFarFutureID { get; set; }
        public double dBasis { get; set; }

        public S03InstrumentData()
        {
        }


        public S03InstrumentData(S03Instrument pInst)
        {
            this.szInstrumentID = pInst.szInstrumentID;
            this.iNearMonitorType = pInst.iNearMonitorType;
            this.iFarMonitorType = pInst.iFarMonitorType;
            this.szNearFutureID = pInst.szNearFutureID;
            this.szFarFutureID = pInst.szFarFutureID;
            this.dBasis = pInst.dBasis;
        }

        /// <summary>
        /// Round-trips all six stored fields; the derived name is not included.
        /// </summary>
        public S03Instrument ToS03InstrumentStruct()
        {
            S03Instrument order = new S03Instrument();
            order.szInstrumentID = this.szInstrumentID;
            order.iNearMonitorType = this.iNearMonitorType;
            order.iFarMonitorType = this.iFarMonitorType;
            order.szNearFutureID = this.szNearFutureID;
            order.szFarFutureID = this.szFarFutureID;
            order.dBasis = this.dBasis;
            return order;
        }

        /// <summary>
        /// Carries only the instrument id and the two future ids; monitor types and basis are not
        /// passed on.
        /// </summary>
        public dcS03Instrument ToDcS03InstrumentStruct()
        {
            var ret = new dcS03Instrument 
            { 
                sInstrumentID = this.szInstrumentID, sNearFutureID = this.szNearFutureID, sFarFutureID = this.szFarFutureID,
            
            };
            return ret;
        }
    }
}
