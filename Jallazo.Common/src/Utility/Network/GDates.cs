/*
 * Holds calendar dates as separate year, month and day numbers, taken from the local clock or
 * parsed from an eight-character string, and formats them as a single yyyymmdd integer.
 * AllTradingDays bundles three of them: today, the previous calendar day, and a third that also
 * starts as today. Its ToString joins their numbers with semicolons.
 */
using System;

namespace Jallazo.Common.Utility.Network
{
    public class AllTradingDays
    {
        public TradingDay tradingday;
        public TradingDay preTradingday;
        public TradingDay preTradingdayNextDay;
        public AllTradingDays()
        {
            tradingday = new TradingDay();
            // Goes back exactly one calendar day; weekends and holidays are not skipped.
            preTradingday = new TradingDay(-1);
            preTradingdayNextDay = new TradingDay();
        }
        public override string ToString()
        {
            return this.tradingday.ToString() + ";" + this.preTradingday.ToString() + ";" + this.preTradingdayNextDay.ToString();
        }

    }
    public class TradingDay
    {
        public int Year;
        public int Month;
        public int Day;
        public TradingDay()
        {
            Year = System.DateTime.Now.Year;
            Month = System.DateTime.Now.Month;
            Day = System.DateTime.Now.Day;
        }

        public TradingDay(int i)
        {
            this.Year = System.DateTime.Now.AddDays(i).Year;
            this.Month = System.DateTime.Now.AddDays(i).Month;
            this.Day = System.DateTime.Now.AddDays(i).Day;
        }
        public static bool IsTradingDay(string str)
        {
            if (str.Length == 8 && GCommon.IsNumeric(str))
                return true;
            return false;
        }
        public void Set(string str)
        {
            // Input that fails the length-and-numeric check leaves the fields unchanged, and any
            // parse exception is caught and ignored.
            if (!IsTradingDay(str))
                return;
            try
            {
                this.Year = int.Parse(str.Substring(0, 4));
                this.Month = int.Parse(str.Substring(4, 2));
                this.Day = int.Parse(str.Substring(6, 2));
            }
            catch (System.Exception ex)
            {

            }
        }
        public int Combine()
        {
            // Month 3 and day 7 add 307 to Year*10000, so the digits read as yyyymmdd.
            return this.Year * 10000 + this.Month * 100 + this.Day;
        }

        public override string ToString()
        {
            return Combine().ToString();
        }
    }
}
