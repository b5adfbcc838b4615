/*
 * Holds trading-session times and calendar days. Each TradingDay starts from the local clock plus
 * a day offset. Set can overwrite it from an eight-digit string, which is first checked with
 * GCommon.IsNumeric; a string that fails the check leaves the clock-based date in place.
 */
using System;

namespace MarketDll
{
    /// <summary> 一个交易时段，如 09:30 至 11:30. </summary>
    public class TradingTimeFrame
    {
        public string startTime;
        public string endTime;

        public TradingTimeFrame(string startTime, string endTime)
        {
            this.startTime = startTime;
            this.endTime = endTime;
        }
    }

    /// <summary> 交易日历的今天、昨天和昨天的下一天. </summary>
    public class AllTradingDays
    {
        public TradingDay tradingday = new TradingDay(0);
        public TradingDay preTradingday = new TradingDay(-1);
        /// <summary>
        /// Starts at today, not at preTradingday plus one, and differs only once Set gives it a
        /// value.
        /// </summary>
        public TradingDay preTradingdayNextDay = new TradingDay(0);
    }

    public class TradingDay
    {
        public int Year;
        public int Month;
        public int Day;

        public TradingDay(int offset)
        {
            DateTime day = DateTime.Now.AddDays(offset);
            Year = day.Year;
            Month = day.Month;
            Day = day.Day;
        }

        /// <summary> yyyymmdd；不是八位数字时保持原值. </summary>
        public void Set(string str)
        {
            if (str == null || str.Length != 8 || !GCommon.IsNumeric(str))
                return;
            // Only length and digits are checked, so parsing cannot throw, but the month and day
            // digits are not range-checked.
            Year = int.Parse(str.Substring(0, 4));
            Month = int.Parse(str.Substring(4, 2));
            Day = int.Parse(str.Substring(6, 2));
        }
    }

    public struct stInstrument
    {
        public string syscode;
        public string name;
    }

    internal static class GCommon
    {
        public static bool IsNumeric(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        /// <summary> 判断是否是标准格式的时间 HH:mm. </summary>
        public static bool IsStandardTimeHHMM(string sTime)
        {
            // sTime must not be null. Only the shape is checked, so "25:99" passes.
            if (sTime.Length != 5 || sTime[2] != ':')
                return false;
            return IsNumeric(sTime.Substring(0, 2)) && IsNumeric(sTime.Substring(3, 2));
        }
    }
}
