/*
 * Keeps one S01 instrument, a spot basket paired with a future, as an editable object built from
 * either a DC_S01Instrument or an SK_S01Instrument, and converts it back to either struct. The
 * display name is never stored; it is built from BasketName and FutureId each time it is read. The
 * two monitor-type chars are stored as raw codes, and their string properties translate them
 * through EnumTranslateHelper under the "S01PriceMonitor" category in both directions. The DC
 * constructor reads more fields than the SK one, and both To methods write back only the
 * identifying fields, the monitor types and the volumes.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class S01InstrumentData
    {
        public string S01InstrumentId { get; set; }
        /// <summary>
        /// 通过BasketName + FutureId计算
        /// </summary>
        public string S01InstrumentName
        {
            // Concatenates with a dash, so basket "B1" and future "F1" give "B1-F1"; a null part
            // becomes empty, giving "-F1" when BasketName is null.
            get
            {
                return BasketName + "-" + FutureId;
            }
        }
        public string BasketName { get; set; }
        public string FutureId { get; set; }
        /// <summary>
        /// Raw code for the future's price-monitor setting; FuturePriceMonitorStr reads and writes
        /// this same field.
        /// </summary>
        public char FutureMonitorType;
        public char StockMonitorType;
        /// <summary>
        /// Reading translates the char into its label; setting a label writes the translated char
        /// back into FutureMonitorType, so both views stay in step.
        /// </summary>
        public string FuturePriceMonitorStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01PriceMonitor", FutureMonitorType);
            }
            set
            {
                FutureMonitorType = EnumTranslateHelper.Instance.GetEnumByValue("S01PriceMonitor", value);
            }
        }
        /// <summary>
        /// Same translation as FuturePriceMonitorStr, applied to StockMonitorType.
        /// </summary>
        public string StockPriceMonitorStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01PriceMonitor", StockMonitorType);
            }
            set
            {
                StockMonitorType = EnumTranslateHelper.Instance.GetEnumByValue("S01PriceMonitor", value);
            }
        }
        public double Basis { get; set; }
        public double ImpactCost { get; set; }
        public double TransactionFee { get; set; }
        public double StockMarketValue { get; set; }
        public double FutureMarketValue { get; set; }
        public double StockUpperMarketValue { get; set; }
        public double StockLowerMarketValue { get; set; }
        public int BasketVolume { get; set; }
        public int FutureVolume { get; set; }

        public S01InstrumentData()
        {
        }

        /// <summary>
        /// Also copies ImpactCost, TransactionFee and Basis, which the SK constructor leaves at 0.
        /// </summary>
        public S01InstrumentData(DC_S01Instrument inst)
        {
            this.S01InstrumentId = inst.sInstrumentID;
            this.BasketName = inst.sSpotBasketName;
            this.FutureId = inst.sFutureID;
            this.FutureMonitorType = inst.iFutureMonitorType;
            this.StockMonitorType = inst.iStockMonitorType;
            this.ImpactCost = inst.dImpactCost;
            this.TransactionFee = inst.dTransactionFee;
            this.StockMarketValue = inst.dStock;
            this.FutureMarketValue = inst.dFuture;
            this.StockUpperMarketValue = inst.dUpperStock;
            this.StockLowerMarketValue = inst.dLowerStock;
            this.BasketVolume = inst.iBasketVolume;
            this.FutureVolume = inst.iFutureVolume;
            this.Basis = inst.dBasis;
        }

        /// <summary>
        /// Fills only identity, monitor types, market values and volumes; ImpactCost,
        /// TransactionFee and Basis stay 0.
        /// </summary>
        public S01InstrumentData(SK_S01Instrument inst)
        {
            this.S01InstrumentId = inst.sInstrumentID;
            this.BasketName = inst.sSpotBasketName;
            this.FutureId = inst.sFutureID;
            this.FutureMonitorType = inst.iFutureMonitorType;
            this.StockMonitorType = inst.iStockMonitorType;
            this.StockMarketValue = inst.dStock;
            this.FutureMarketValue = inst.dFuture;
            this.StockUpperMarketValue = inst.dUpperStock;
            this.StockLowerMarketValue = inst.dLowerStock;
            this.BasketVolume = inst.iBasketVolume;
            this.FutureVolume = inst.iFutureVolume;
        }

        /// <summary>
        /// The market values, basis, impact cost and transaction fee are not carried over;
        /// sInstrumentName is the derived S01InstrumentName, not a stored value.
        /// </summary>
        public SK_S01Instrument ToSkInstrument()
        {
            SK_S01Instrument ret = new SK_S01Instrument
            {
                sInstrumentID = this.S01InstrumentId,
                sInstrumentName = this.S01InstrumentName,
                sSpotBasketName = this.BasketName,
                sFutureID = this.FutureId,
                iFutureMonitorType = this.FutureMonitorType,
                iStockMonitorType = this.StockMonitorType,
                iBasketVolume = this.BasketVolume,
                iFutureVolume = this.FutureVolume,
            };
            return ret;
        }

        /// <summary>
        /// Writes the same subset of fields as ToSkInstrument, so values read in by the DC
        /// constructor such as Basis do not come back out here.
        /// </summary>
        public DC_S01Instrument ToDCInstrument()
        {
            DC_S01Instrument ret = new DC_S01Instrument 
            { 
                sInstrumentID = this.S01InstrumentId,    
                sInstrumentName = this.S01InstrumentName,
                sSpotBasketName = this.BasketName,
                sFutureID = this.FutureId,
                iFutureMonitorType = this.FutureMonitorType,
                iStockMonitorType = this.StockMonitorType,
                iBasketVolume = this.BasketVolume,
                iFutureVolume = this.FutureVolume,
            };
            return ret;
        }
    }
}
