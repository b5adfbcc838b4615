/*
 * Holds one historical trade of a credit account, copied field by field from a
 * PELBELIX.CQCVDCreditHistoryTradeEXField record when it is constructed. The only renamed value is
 * the record's Turnover, which is stored as TradeMoney. DirectionStr is the only derived member,
 * and it produces direction text from the raw Direction code each time it is read.
 */
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryTradeData
    {
        public string InvestorID { get; set; }
        public string SecurityID { get; set; }
        public string UserID { get; set; }
        public char ExchangeID { get; set; }
        public string TradeID { get; set; }
        public char Direction { get; set; }
        /// <summary>
        /// Casts the Direction char to TTORATstpDirectionType and looks up its description through
        /// DescriptionHelper on every read. Nothing is cached.
        /// </summary>
        public string DirectionStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); } }
        public string OrderSysID { get; set; }
        public char MarketID { get; set; }
        public string ShareholderID { get; set; }
        public string ExchangeInstID { get; set; }
        public char OffsetFlag { get; set; }
        public char HedgeFlag { get; set; }
        public double Price { get; set; }
        public Int32 Volume { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string TraderID { get; set; }
        public string OrderLocalID { get; set; }
        public string TradingDay { get; set; }
        public string BusinessUnitID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// An Int32 here, while the stock history trade type stores OrderRef as a string.
        /// </summary>
        public Int32 OrderRef { get; set; }
        public string DepartmentID { get; set; }
        public double ActualBrokerage { get; set; } // 实际成交佣金
        public int PageLocate { get; set; } // 当前页码
        public int PageTotal { get; set; } // 总页码
        public double TradeMoney { get; set; } // 成交金额

        /// <summary>
        /// A one-to-one copy of the record, with no checks or conversions except that TradeMoney
        /// takes its value from a member with a different name.
        /// </summary>
        public AppCQCCreditHistoryTradeData(PELBELIX.CQCVDCreditHistoryTradeEXField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.SecurityID = fld.SecurityID;
            this.UserID = fld.UserID;
            this.ExchangeID = fld.ExchangeID;
            this.TradeID = fld.TradeID;
            this.Direction = fld.Direction;
            this.OrderSysID = fld.OrderSysID;
            this.MarketID = fld.MarketID;
            this.ShareholderID = fld.ShareholderID;
            this.ExchangeInstID = fld.ExchangeInstID;
            this.OffsetFlag = fld.OffsetFlag;
            this.HedgeFlag = fld.HedgeFlag;
            this.Price = fld.Price;
            this.Volume = fld.Volume;
            this.TradeDate = fld.TradeDate;
            this.TradeTime = fld.TradeTime;
            this.TraderID = fld.TraderID;
            this.OrderLocalID = fld.OrderLocalID;
            this.TradingDay = fld.TradingDay;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.AccountID = fld.AccountID;
            this.OrderRef = fld.OrderRef;
            this.DepartmentID = fld.DepartmentID;
            this.ActualBrokerage = fld.ActualBrokerage;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            // The source is fld.Turnover rather than a member called TradeMoney, so a search of
            // the record for TradeMoney will not find where this value comes from.
            this.TradeMoney = fld.Turnover;
        }
    }
}
