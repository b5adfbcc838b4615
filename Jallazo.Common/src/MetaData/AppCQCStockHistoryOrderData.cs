/*
 * Represents one historical stock-account order, built from a PELBELIX.CQCVDHistoryOrderEXField
 * record. The constructor copies every record field one to one and then derives VolumeUnfinished
 * from the original and traded volumes. DirectionStr, ExchangeStr, ExchangeChn and OrderStatusStr
 * turn raw char codes into text on each read through DescriptionHelper and the TTORATstp enums.
 * PriceStr shows either the limit price or the price-type description, depending on
 * OrderPriceType.
 */
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryOrderData
    {
        public string InvestorID { get; set; }
        public string SecurityID { get; set; }
        /// <summary>
        /// A string here, unlike the int OrderRef of the credit order type.
        /// </summary>
        public string OrderRef { get; set; }
        public string UserID { get; set; }
        public char OrderPriceType { get; set; }
        public char Direction { get; set; }
        public string DirectionStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); } }
        public string CombOffsetFlag { get; set; }
        public string CombHedgeFlag { get; set; }
        public double LimitPrice { get; set; }
        /// <summary>
        /// Volumes are Int64 in this type, while the credit order type uses Int32.
        /// </summary>
        public Int64 VolumeTotalOriginal { get; set; }
        public char TimeCondition { get; set; }
        public char VolumeCondition { get; set; }
        public int MinVolume { get; set; }
        public char ForceCloseReason { get; set; }
        public int RequestID { get; set; }
        public string OrderLocalID { get; set; }
        public char ExchangeID { get; set; }
        /// <summary>
        /// ExchangeStr and ExchangeChn both come from the same ExchangeID code cast to
        /// TTORATstpExchangeIDType. ExchangeStr uses the general description and ExchangeChn the
        /// Chinese one, and both are recomputed on every read.
        /// </summary>
        public string ExchangeStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID); } }
        public string ExchangeChn { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID); } }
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
        public Int64 VolumeTraded { get; set; }
        public Int64 VolumeTotal { get; set; }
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
        public int PageLocate { get; set; }
        public int PageTotal { get; set; }

        /// <summary>
        /// Set only in the constructor, as original volume minus traded volume. Later changes to
        /// VolumeTotalOriginal or VolumeTraded do not update it.
        /// </summary>
        public Int64 VolumeUnfinished { get; set; }

        /// <summary>
        /// Display text for the price, chosen by OrderPriceType instead of always showing
        /// LimitPrice.
        /// </summary>
        public string PriceStr
        {
            get
            {
                // For code '2', the limit price is formatted with three decimals: 12.5 gives
                // "12.500" and 8 gives "8.000". The current culture sets the decimal separator.
                // Any other code is cast to TTORATstpOrderPriceTypeType and its description is
                // returned, so LimitPrice is not shown then, even when it is non-zero.
                if (OrderPriceType == '2')
                    return LimitPrice.ToString("f3");
                else
                    return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)OrderPriceType);
            }
        }

        /// <summary>
        /// Copies every field one to one without checks. The last assignment is the only derived
        /// value, and it must stay inside the constructor because nothing else recomputes it.
        /// </summary>
        public AppCQCStockHistoryOrderData(PELBELIX.CQCVDHistoryOrderEXField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.SecurityID = fld.SecurityID;
            this.OrderRef = fld.OrderRef;
            this.UserID = fld.UserID;
            this.OrderPriceType = fld.OrderPriceType;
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
            // Reads the record's values, not the properties: an order of 1000 with 300 traded
            // gives 700, and a fully traded order gives 0. There is no clamping, so the result is
            // exactly the difference of the two inputs.
            this.VolumeUnfinished = fld.VolumeTotalOriginal - fld.VolumeTraded;
        }


    }
}
