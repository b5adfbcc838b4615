/*
 * Represents one historical credit-account order as a flat set of properties copied from a
 * PELBELIX.CQCVDCreditHistoryOrderEXField record. The constructor moves every field across once,
 * one to one, and nothing else fills them. DirectionStr and OrderStatusStr turn the raw
 * single-character codes into display text on every read. They cast the codes to the TTORATstp
 * enums from Jallazo.Common4 and ask DescriptionHelper for that enum field's description, so the
 * text follows any later change to Direction or OrderStatus.
 */
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryOrderData
    {
        public string InvestorID { get; set; }
        public string SecurityID { get; set; }
        /// <summary>
        /// Held as an int here, while the stock history order type keeps OrderRef as a string, so
        /// values cannot be assigned between the two types without conversion.
        /// </summary>
        public int OrderRef { get; set; }
        public string UserID { get; set; }
        public char OrderPriceType { get; set; }
        public char Direction { get; set; }
        /// <summary>
        /// Computed on each read, not stored: the char's numeric value is converted to
        /// TTORATstpDirectionType and its description is looked up. Nothing is cached, so setting
        /// Direction afterwards changes this text too.
        /// </summary>
        public string DirectionStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); } }
        public string CombOffsetFlag { get; set; }
        public string CombHedgeFlag { get; set; }
        public double LimitPrice { get; set; }
        /// <summary>
        /// Volumes in this type are Int32, while the stock history order type uses Int64. The
        /// constructor assigns the record's values with no cast, so the record's members must
        /// convert implicitly to Int32.
        /// </summary>
        public Int32 VolumeTotalOriginal { get; set; }
        public char TimeCondition { get; set; }
        public char VolumeCondition { get; set; }
        public int MinVolume { get; set; }
        public char ForceCloseReason { get; set; }
        public int RequestID { get; set; }
        public string OrderLocalID { get; set; }
        public char ExchangeID { get; set; }
        public char MarketID { get; set; }
        public string ShareholderID { get; set; }
        public string ExchangeInstID { get; set; }
        public string TraderID { get; set; }
        public char OrderSubmitStatus { get; set; }
        public string TradingDay { get; set; }
        public string OrderSysID { get; set; }
        public char OrderStatus { get; set; }
        /// <summary>
        /// Same on-read lookup as DirectionStr, using TTORATstpOrderStatusType for the OrderStatus
        /// code.
        /// </summary>
        public string OrderStatusStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderStatusType)OrderStatus); } }
        public char OrderType { get; set; }
        public Int32 VolumeTraded { get; set; }
        public Int32 VolumeTotal { get; set; }
        public string InsertDate { get; set; }
        public string InsertTime { get; set; }
        public string CancelTime { get; set; }
        public string ActiveTraderID { get; set; }
        public int FrontID { get; set; }
        public int SessionID { get; set; }
        public string UserProductInfo { get; set; }
        public string StatusMsg { get; set; }
        public int UserForceClose { get; set; }
        public string ActiveUserID { get; set; }
        public string BusinessUnitID { get; set; }
        public string AccountID { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
        public char LotType { get; set; }
        public string BInfo { get; set; }
        public string SInfo { get; set; }
        public int IInfo { get; set; }
        public string TransfereePbuID { get; set; }
        public char Operway { get; set; }
        public string DepartmentID { get; set; }
        public char ProperCtrlBusinessType { get; set; }
        public char ProperCtrlPassFlag { get; set; }
        public char CondCheck { get; set; }
        public int IsCacheOrder { get; set; }
        public double Turnover { get; set; }
        public double RtnFloatInfo { get; set; }
        public int RtnIntInfo { get; set; }
        public string HDSerial { get; set; }
        public string Mobile { get; set; }
        public string GTDate { get; set; }
        /// <summary>
        /// Page position sent with the record. It is copied like any other field, and nothing in
        /// this type uses it to request further pages.
        /// </summary>
        public int PageLocate { get; set; }
        public int PageTotal { get; set; }

        /// <summary>
        /// The assignments follow the record's field order, and none changes its value: each char
        /// code, string and number is taken as is, without validation. Adding a property here also
        /// needs a matching line, or the property keeps its default.
        /// </summary>
        public AppCQCCreditHistoryOrderData(PELBELIX.CQCVDCreditHistoryOrderEXField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.SecurityID = fld.SecurityID;
            this.OrderRef = fld.OrderRef;
            this.UserID = fld.UserID;
            this.OrderPriceType = fld.OrderPriceType;
            // Only the raw code is stored, and DirectionStr derives its text from it when read.
            this.Direction = fld.Direction;
            this.CombOffsetFlag = fld.CombOffsetFlag;
            this.CombHedgeFlag = fld.CombHedgeFlag;
            this.LimitPrice = fld.LimitPrice;
            this.VolumeTotalOriginal = fld.VolumeTotalOriginal;
            this.TimeCondition = fld.TimeCondition;
            this.VolumeCondition = fld.VolumeCondition;
            this.MinVolume = fld.MinVolume;
            this.ForceCloseReason = fld.ForceCloseReason;
            this.RequestID = fld.RequestID;
            this.OrderLocalID = fld.OrderLocalID;
            this.ExchangeID = fld.ExchangeID;
            this.MarketID = fld.MarketID;
            this.ShareholderID = fld.ShareholderID;
            this.ExchangeInstID = fld.ExchangeInstID;
            this.TraderID = fld.TraderID;
            this.OrderSubmitStatus = fld.OrderSubmitStatus;
            this.TradingDay = fld.TradingDay;
            this.OrderSysID = fld.OrderSysID;
            this.OrderStatus = fld.OrderStatus;
            this.OrderType = fld.OrderType;
            this.VolumeTraded = fld.VolumeTraded;
            this.VolumeTotal = fld.VolumeTotal;
            this.InsertDate = fld.InsertDate;
            this.InsertTime = fld.InsertTime;
            this.CancelTime = fld.CancelTime;
            this.ActiveTraderID = fld.ActiveTraderID;
            this.FrontID = fld.FrontID;
            this.SessionID = fld.SessionID;
            this.UserProductInfo = fld.UserProductInfo;
            this.StatusMsg = fld.StatusMsg;
            this.UserForceClose = fld.UserForceClose;
            this.ActiveUserID = fld.ActiveUserID;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.AccountID = fld.AccountID;
            this.IPAddress = fld.IPAddress;
            this.MacAddress = fld.MacAddress;
            this.LotType = fld.LotType;
            this.BInfo = fld.BInfo;
            this.SInfo = fld.SInfo;
            this.IInfo = fld.IInfo;
            this.TransfereePbuID = fld.TransfereePbuID;
            this.Operway = fld.Operway;
            this.DepartmentID = fld.DepartmentID;
            this.ProperCtrlBusinessType = fld.ProperCtrlBusinessType;
            this.ProperCtrlPassFlag = fld.ProperCtrlPassFlag;
            this.CondCheck = fld.CondCheck;
            this.IsCacheOrder = fld.IsCacheOrder;
            this.Turnover = fld.Turnover;
            this.RtnFloatInfo = fld.RtnFloatInfo;
            this.RtnIntInfo = fld.RtnIntInfo;
this.HDSerial = fld.HDSerial;
            this.Mobile = fld.Mobile;
            this.GTDate = fld.GTDate;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;

        }
    }
}
