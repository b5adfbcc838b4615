/*
 * Models bonds with a par value, interest-day count and trading days. RepurchaseBondData holds the
 * raw fields. AppRepurchaseBondData adds price, exchange, display text and a yield per 10,000.
 * RepurchaseBondDataList flattens separate SSE and SZSE lists into one list of the app type, with
 * the exchange filled in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jallazo.Common.MetaData
{
    public class RepurchaseBondData
    {
        /// <summary>
        /// BondId takes the first six characters, so this must be non-null and at least six long.
        /// </summary>
        public String sysCode { get; set; }

        public Int32 parValue { get; set; }

        public String fundTransferDay { get; set; }

        public Int32 interestDaysCount { get; set; }

        public String name { get; set; }

        public String fundTradingDay { get; set; }
    }

    public class AppRepurchaseBondData : RepurchaseBondData
    {
        /// <summary>
        /// LastPriceStr shows this as a percent with three decimals, and the yield methods treat it
        /// as an annual percent rate.
        /// </summary>
        public double LastPrice { get; set; }

        public double WanYuanShouYi { get; set; }

        public String BondName { get; set; }

        public String BondId
        {
            get
            {
                return sysCode.Substring(0, 6);
            }
        }

        public String BondInterestDaysStr
        {
            get
            {
                return $"{interestDaysCount}天";
            }
        }

        public String ExchangeId { get; set; }

        public String ExchangeChn
        {
            get
            {
                if ("SSE".Equals(ExchangeId)) return "沪市";
                else if ("SZSE".Equals(ExchangeId)) return "深市";
                else return String.Empty;
            }
        }

        /// <summary>
        /// Any exchange other than SSE or SZSE yields '\0'.
        /// </summary>
        public Char ExchangeChar
        {
            get
            {
                if ("SSE".Equals(ExchangeId)) return '1';
                else if ("SZSE".Equals(ExchangeId)) return '2';
                else return '\0';
            }
        }

        public String LastPriceStr
        {
            get
            {
                return $"{LastPrice:f3}%";
            }
        }

        /// <summary>
        /// For example, BondId "204001" on SSE gives "204001.SSE".
        /// </summary>
        public String PrmKey
        {
            get
            {
                return BondId + "." + ExchangeId;
            }
        }

        public String DisplayMember
        {
            get
            {
                return name + "(" + BondName + " " + BondId + ")";
            }
        }

        /// <summary>
        /// The yield on 10,000 over interestDaysCount days at an annual rate of LastPrice percent,
        /// minus fee times 10,000. For example, 2.0 over 7 days with fee 0 gives
        /// 2.0*10000/365/100*7 ≈ 3.84.
        /// </summary>
        public void ReCalcWanYuanShouYi(double fee = 0)
        {
            WanYuanShouYi = LastPrice * 10000 / 365 / 100 * interestDaysCount - fee * 10000;
        }

        /// <summary>
        /// Same formula as ReCalcWanYuanShouYi for a given price, returned without being stored.
        /// </summary>
        public Double CalcWanYuanShouYi(double price, double fee = 0)
        {
            return price * 10000 / 365 / 100 * interestDaysCount - fee * 10000;
        }

        public Int32 OrderSellUnit { get; set; }

        /// <summary>
        /// For example, an OrderSellUnit of 10 at par value 100 gives 1000.
        /// </summary>
        public Int32 OrderSellAmountUnit
        {
            get
            {
                return this.OrderSellUnit * this.parValue;
            }
        }
    }

    public class RepurchaseBondDataList
    {
        public List<RepurchaseBondData> SSE { get; set; }

        public List<RepurchaseBondData> SZSE { get; set; }

        /// <summary>
        /// Copies each raw entry into a new app object, SSE entries first and then SZSE. ExchangeId
        /// is set from the list the entry came from, price and yield start at zero, and a null list
        /// is skipped.
        /// </summary>
        public List<AppRepurchaseBondData> ToRepurchaseBondData()
        {
            var rList = new List<AppRepurchaseBondData>();
            if (SSE != null)
            {
                foreach (var raw in SSE)
                {
                    var convert = new AppRepurchaseBondData()
                    {
                        sysCode = raw.sysCode,
                        parValue = raw.parValue,
                        fundTransferDay = raw.fundTransferDay,
                        interestDaysCount = raw.interestDaysCount,
                        name = raw.name,
                        fundTradingDay = raw.fundTradingDay,
                        LastPrice = 0.0,
                        WanYuanShouYi = 0.0,
                        ExchangeId = "SSE",
                    };

                    rList.Add(convert);
                }
            }

            if (SZSE != null)
            {
                foreach (var raw in SZSE)
                {
                    var convert = new AppRepurchaseBondData()
                    {
                        sysCode = raw.sysCode,
                        parValue = raw.parValue,
                        fundTransferDay = raw.fundTransferDay,
                        interestDaysCount = raw.interestDaysCount,
                        name = raw.name,
                        fundTradingDay = raw.fundTradingDay,
                        LastPrice = 0.0,
                        WanYuanShouYi = 0.0,
                        ExchangeId = "SZSE",
                    };

                    rList.Add(convert);
                }
            }

            return rList;
        }

    }
}
