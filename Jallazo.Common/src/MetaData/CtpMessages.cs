/*
 * Wraps the CTP trader API's commission-rate and margin-rate field structs in plain classes with
 * settable properties. Each class is filled by a constructor that copies the matching fields one
 * to one from the native struct. Ratios charged by money get read-only companions that multiply by
 * 100 to give a percentage for display. The margin class also turns its exchange id into a display
 * name through Global.CtpExchangeIdDic. Values the constructors do not copy have to be set by the
 * caller after construction.
 */
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using System;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class CtpInstCommissionRate
    {
        public string InstrumentID { get; set; }
        /// <summary>
        /// /* 投资者范围 */
        /// 仅支持1：表示投资者手续费率（没有套利手续费率）
        /// </summary>
        public char InvestorRange { get; set; }
        public string BrokerID { get; set; }
        public string InvestorID { get; set; }
        /// <summary>
        /// 也叫OpenRatioByMoney，开仓手续费率
        /// </summary>
        public double OpenRatioByMoney { get; set; }
        /// <summary>
        /// 开仓手续费率%
        /// </summary>
        public double OpenRatioByMoneyPer { get { return OpenRatioByMoney * 100; } }
        public double OpenRatioByVolume { get; set; }
        /// <summary>
        /// 平仓手续费率
        /// </summary>
        public double CloseRatioByMoney { get; set; }
        /// <summary>
        ///  平仓手续费率%
        /// </summary>
        public double CloseRatioByMoneyPer { get { return CloseRatioByMoney * 100; } }
        public double CloseRatioByVolume { get; set; }
        /// <summary>
        /// 平今仓手续费率
        /// </summary>
        public double CloseTodayRatioByMoney { get; set; }
        /// <summary>
        /// 平今仓手续费率%
        /// </summary>
        public double CloseTodayRatioByMoneyPer { get { return CloseTodayRatioByMoney * 100; } }
        public double CloseTodayRatioByVolume { get; set; }
        public string ExchangeID { get; set; }
        public char BizType { get; set; }
        public string InvestUnitID { get; set; }
        /// <summary>
        /// Not copied from the API field, so it keeps default(DateTime) until a caller assigns it.
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// Copies every rate and id field straight across. The Per properties need no copying
        /// because they derive from the stored money ratios.
        /// </summary>
        public CtpInstCommissionRate(FTDC_TraderApi.CThostFtdcInstrumentCommissionRateField field)
        {
            this.InstrumentID = field.InstrumentID;
            this.InvestorRange = field.InvestorRange;
            this.BrokerID = field.BrokerID;
            this.InvestorID = field.InvestorID;

            this.OpenRatioByMoney = field.OpenRatioByMoney;
            this.OpenRatioByVolume = field.OpenRatioByVolume;
            this.CloseRatioByMoney = field.CloseRatioByMoney;
            this.CloseRatioByVolume = field.CloseRatioByVolume;
            this.CloseTodayRatioByMoney = field.CloseTodayRatioByMoney;
            this.CloseTodayRatioByVolume = field.CloseTodayRatioByVolume;
            this.ExchangeID = field.ExchangeID;
            this.BizType = field.BizType;
            this.InvestUnitID = field.InvestUnitID;
        }
    }
    public class CtpInstrumentMarginRate
    {
        public string InstrumentID { get; set; }

        /// <summary>
        /// /* 投资者范围 */
        /// 仅支持1：表示投资者保证金率（没有套利保证金率）
        /// </summary>
        public Char InvestorRange { get; set; }
        public string BrokerID { get; set; }
        public string InvestorID { get; set; }
        /// <summary>
        /// /* 投机套保标志 */
        /// </summary>
        public Char HedgeFlag { get; set; }
        public double LongMarginRatioByMoney { get; set; }
        /// <summary>
        /// 保证金率%
        /// </summary>
        public double LongMarginRatioByMoneyPer
        {
            get
            {
                // Only the long money ratio has a percent companion. The short and by-volume
                // ratios are shown as stored.
                return LongMarginRatioByMoney * 100;
            }
        }

        public double LongMarginRatioByVolume { get; set; }
        public double ShortMarginRatioByMoney { get; set; }
        public double ShortMarginRatioByVolume { get; set; }

        /// <summary>
        /// /* 是否相对交易所收取 */
        /// </summary>
        public int IsRelative { get; set; }
        public string ExchangeID { get; set; }
        public string InvestUnitID { get; set; }
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// Neither Margin nor InstrumentName comes from the API field; both stay at their defaults
        /// unless set after construction.
        /// </summary>
        public double Margin { get; set; }
        public string InstrumentName{ get; set; }
        public string ExchangeStr { 
            get {
                // Falls back to the raw ExchangeID when the dictionary has no entry for it, so an
                // unmapped id is still displayed as its code.
                if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeID)) 
                {
                    return Global.CtpExchangeIdDic[ExchangeID];
                }
                else
                {
                    return ExchangeID;
                }
            } }
        /// <summary>
        /// Copies the native margin-rate field. UpdateTime, Margin and InstrumentName are left for
        /// the caller to fill.
        /// </summary>
        public CtpInstrumentMarginRate(FTDC_TraderApi.CThostFtdcInstrumentMarginRateField field){
            this.InstrumentID = field.InstrumentID;
            this.InvestorRange = field.InvestorRange;
            this.BrokerID = field.BrokerID;
            this.InvestorID = field.InvestorID;
            this.HedgeFlag = field.HedgeFlag;
            this.LongMarginRatioByMoney = field.LongMarginRatioByMoney;
            this.LongMarginRatioByVolume = field.LongMarginRatioByVolume;
            this.ShortMarginRatioByMoney = field.ShortMarginRatioByMoney;
            this.ShortMarginRatioByVolume = field.ShortMarginRatioByVolume;
            this.IsRelative = field.IsRelative;
            this.ExchangeID = field.ExchangeID;
            this.InvestUnitID = field.InvestUnitID;
        }
    }
}
