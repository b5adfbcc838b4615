/*
 * Holds one historical trade of a stock account, copied from a PELBELIX.CQCVDHistoryTradeEXField
 * record when it is constructed. It matches the credit trade type field for field, except that it
 * has no DepartmentID and keeps OrderRef as a string. The record's Turnover is stored under the
 * name TradeMoney, and DirectionStr derives direction text from the Direction code on every read.
 */
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryTradeData
    {
        public string InvestorID { get; set; }
        public string SecurityID { get; set; }
        public string UserID { get; set; }
        public char ExchangeID { get; set; }
        public string TradeID { get; set; }
        public char Direction { get; set; }
        /// <summary>
        /// Recomputed on each read from Direction through TTORATstpDirectionType and
        /// DescriptionHelper; nothing is cached.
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
        /// A string, so it cannot be compared directly with the credit trade type's Int32 OrderRef.
        /// </summary>
        public string OrderRef { get; set; }

        public double ActualBrokerage { get; set; } // 实际成交佣金
        public int PageLocate { get; set; } // 当前页码
        public int PageTotal { get; set; } // 总页码
        public double TradeMoney { get; set; } // 成交金额

        public AppCQCStockHistoryTradeData(PELBELIX.CQCVDHistoryTradeEXField fld)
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
            this.ActualBrokerage = fld.ActualBrokerage;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            // TradeMoney comes from fld.Turnover, because the record names this value differently
            // from the property.
            this.TradeMoney = fld.Turnover;
        }
    }
}
