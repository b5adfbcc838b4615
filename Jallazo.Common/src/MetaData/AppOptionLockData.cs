/*
 * Holds option lock data for the app in three shapes. AppOptionLockData wraps a lock order from
 * either a full return field or an input field, and keys it by ServerId, FrontID, SessionID and
 * LockRef. AppOptionInquiryMaxLockVolumeData copies a max-lock-volume query reply.
 * AppOptionLockPositionData wraps a lock position keyed by server, security and exchange
 * description, and derives the volume usable for locking.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using TSTP_SPTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Unlike the exercise data, its enum fields are public, so callers can read or change them
    /// directly as well as through the description properties.
    /// </summary>
    public class AppOptionLockData : AbsMetaData
    {
        public string TradingDay { get; private set; }
        public string SecurityID { get; private set; }
        public int FrontID { get; private set; }
        public int SessionID { get; private set; }
        public int LockRef { get; set; }
        public string LockSysID { get; private set; }
        public string PbuID { get; private set; }
        public string LockLocalID { get; private set; }
        public int Volume { get; private set; }
        public int VolumeCanceled { get; private set; }
        public int RequestID { get; private set; }
        public string ShareholderID { get; private set; }
        public string InsertDate { get; private set; }
        public string InsertTime { get; private set; }
        public string AcceptTime { get; private set; }
        public string CancelTime { get; private set; }
        public string BranchID { get; private set; }
        public string InvestorID { get; private set; }
        public string BusinessUnitID { get; private set; }
        public int ErrorID { get; private set; }
        public string StatusMsg { get; set; }
        public string InsertUserID { get; private set; }
        public string CancelUserID { get; private set; }
        public int StockPositionLockSerial { get; private set; }
        public int StockPositionSerial { get; private set; }
        public string InnerIPAddress { get; private set; }
        public string MacAddress { get; private set; }
        public string TerminalInfo { get; private set; }
        public string BInfo { get; private set; }
        public string SInfo { get; private set; }
        public int IInfo { get; private set; }
        public int RecordNumber { get; private set; }
        public string HDSerial { get; private set; }
        public string Mobile { get; private set; }
        public string OuterIPAddress { get; private set; }
        public int OuterPort { get; private set; }
        /// <summary>
        /// Each text property is recomputed from the public enum fields on every read, so changing
        /// an enum field changes the text at once.
        /// </summary>
        public string ChnExchangeID => DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType);
        public string EngExchangeID => DescriptionHelper.GetEnumFieldDescription(ExchangeIDType);
        public string LockTypeTx => DescriptionHelper.GetEnumFieldDescription(LockTypeType);
        public string MarketID => DescriptionHelper.GetEnumFieldDescription(MarketIDType);
        public string LockStatusTx => DescriptionHelper.GetEnumFieldDescription(LockStatusType);
        public string SecurityName { get; set; }
        /// <summary>
        /// Not filled by either constructor, yet part of the primary key, so it must be set before
        /// the key is relied on.
        /// </summary>
        public string ServerId { get; set; }
        public bool IsError { get; set; }

        public TTORATstpSPExchangeIDType ExchangeIDType;
        public TTORATstpSPLockTypeType LockTypeType;
        public TTORATstpSPMarketIDType MarketIDType;
        public TTORATstpSPShareholderIDTypeType ShareholderIDTypeType;
        public TTORATstpSPLockStatusType LockStatusType;
        public TTORATstpSPOperwayType OperwayType;

        /// <summary>
        /// With ServerId "A", FrontID 2, SessionID 7 and LockRef 30, the key is "A_2_7_30".
        /// Input-built records have FrontID and SessionID 0.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return $"{ServerId}_{FrontID}_{SessionID}_{LockRef}";
        }

        /// <summary>
        /// Defaults to FromRtnOrder until AssignToraOrderType changes it.
        /// </summary>
        ToraOrderSourceType orderSourceType = ToraOrderSourceType.FromRtnOrder;
        public AppOptionLockData(CTORATstpSPLockField fld)
        {
            assignValue(fld);
        }


        /// <summary>
        /// isErr marks a record built from a rejected or failed input. The input field carries no
        /// session values.
        /// </summary>
        public AppOptionLockData(CTORATstpSPInputLockField field,bool isErr)
        {
            IsError = isErr;
            assignValue(field);
        }

        public void AssignToraOrderType(ToraOrderSourceType ost)
        {
            orderSourceType = ost;
        }

        public bool IsFromRtnOrder()
        {
            return orderSourceType == ToraOrderSourceType.FromRtnOrder;
        }

        /// <summary>
        /// Overwrites every property and all six enums from the lock return record.
        /// </summary>
        private void assignValue(CTORATstpSPLockField fld)
        {
            TradingDay = fld.TradingDay;
            SecurityID = fld.SecurityID;
            FrontID = fld.FrontID;
            SessionID = fld.SessionID;
            LockRef = fld.LockRef;
            LockSysID = fld.LockSysID;
            PbuID = fld.PbuID;
            LockLocalID = fld.LockLocalID;
            Volume = fld.Volume;
            VolumeCanceled = fld.VolumeCanceled;
            RequestID = fld.RequestID;
            ShareholderID = fld.ShareholderID;
            InsertDate = fld.InsertDate;
            InsertTime = fld.InsertTime;
            AcceptTime = fld.AcceptTime;
            CancelTime = fld.CancelTime;
            BranchID = fld.BranchID;
            InvestorID = fld.InvestorID;
            BusinessUnitID = fld.BusinessUnitID;
            ErrorID = fld.ErrorID;
            StatusMsg = fld.StatusMsg;
            InsertUserID = fld.InsertUserID;
            CancelUserID = fld.CancelUserID;
            StockPositionLockSerial = fld.StockPositionLockSerial;
            StockPositionSerial = fld.StockPositionSerial;
            InnerIPAddress = fld.InnerIPAddress;
            MacAddress = fld.MacAddress;
            TerminalInfo = fld.TerminalInfo;
            BInfo = fld.BInfo;
            SInfo = fld.SInfo;
            IInfo = fld.IInfo;
            RecordNumber = fld.RecordNumber;
            HDSerial = fld.HDSerial;
            Mobile = fld.Mobile;
            OuterIPAddress = fld.OuterIPAddress;
            OuterPort = fld.OuterPort;

            // Raw chars are cast straight to enum values, so the char must match an enum member's
            // value to get a named description.
            ExchangeIDType = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            LockTypeType = (TTORATstpSPLockTypeType)fld.LockType;
            MarketIDType = (TTORATstpSPMarketIDType)fld.MarketID;
            ShareholderIDTypeType = (TTORATstpSPShareholderIDTypeType)fld.ShareholderIDType;
            LockStatusType = (TTORATstpSPLockStatusType)fld.LockStatus;
            OperwayType = (TTORATstpSPOperwayType)fld.Operway;
        }
        /// <summary>
        /// Only input-side values are copied. Status, market, shareholder type, times, FrontID and
        /// SessionID keep their defaults.
        /// </summary>
        private void assignValue(CTORATstpSPInputLockField fld)
        {
            SecurityID = fld.SecurityID;
            LockRef = fld.LockRef;
            LockSysID = fld.LockSysID;
            Volume = fld.Volume;
            ShareholderID = fld.ShareholderID;
            InvestorID = fld.InvestorID;
            BusinessUnitID = fld.BusinessUnitID;
            InnerIPAddress = fld.InnerIPAddress;
            MacAddress = fld.MacAddress;
            TerminalInfo = fld.TerminalInfo;
            BInfo = fld.BInfo;
            SInfo = fld.SInfo;
            IInfo = fld.IInfo;
            HDSerial = fld.HDSerial;
            OuterIPAddress = fld.OuterIPAddress;
            OuterPort = fld.OuterPort;

            ExchangeIDType = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            LockTypeType = (TTORATstpSPLockTypeType)fld.LockType;
            OperwayType = (TTORATstpSPOperwayType)fld.Operway; 
        }
    }

    /// <summary>
    /// Plain holder for a max-lock-volume reply. Volume is the figure the query returns for this
    /// security and shareholder.
    /// </summary>
    public class AppOptionInquiryMaxLockVolumeData
    {
        public string InvestorID;
        /// <summary>
        /// The market and exchange are cast and stored here but kept private, so nothing outside
        /// this class can read them.
        /// </summary>
        TTORATstpSPMarketIDType MarketID;
        public string ShareholderID;
        TTORATstpSPExchangeIDType ExchangeID;
        public string SecurityID;
        public int Volume;
        public int RequestID;

        public AppOptionInquiryMaxLockVolumeData() { }
        /// <summary>
        /// The parameterless constructor leaves all values default; this one fills them from the
        /// reply field.
        /// </summary>
        public AppOptionInquiryMaxLockVolumeData(CTORATstpSPRspInquiryMaxLockVolumeField fld)
        {
            InvestorID = fld.InvestorID;
            ShareholderID = fld.ShareholderID;
            SecurityID = fld.SecurityID;
            Volume = fld.Volume;
            RequestID = fld.RequestID;

            MarketID = (TTORATstpSPMarketIDType)fld.MarketID;
            ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;  
        }
    }

    /// <summary>
    /// Lock position keyed per server, security and exchange. Its enum fields are public and set
    /// only by assignValue.
    /// </summary>
    public class AppOptionLockPositionData : AbsMetaData
    {
        public TTORATstpSPMarketIDType MarketIDType;
        public TTORATstpSPExchangeIDType ExchangeIDType;

        public string InvestorID { get; private set; }
        public string BusinessUnitID { get; private set; }
        public string ShareholderID { get; private set; }
        public string TradingDay { get; private set; }
        public string SecurityID { get; private set; }
        public int Volume { get; private set; }
        public int FrozenVolume { get; private set; }
        public int HistoryPos { get; private set; }
        public int TodayBSPos { get; private set; }
        public int TodayPRPos { get; private set; }

        /// <summary>
        /// Sums history, today-traded and today-purchase/redeem positions only. HistoryPos 100,
        /// TodayBSPos 200 and TodayPRPos 50 give 350, whatever Volume or FrozenVolume hold.
        /// </summary>
        public int LockUsefulVolume => HistoryPos + TodayBSPos + TodayPRPos;

        public string ChnExchangeID => DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType);
        public string EngExchangeID => DescriptionHelper.GetEnumFieldDescription(ExchangeIDType);
        public string MarketID => DescriptionHelper.GetEnumFieldDescription(MarketIDType);
        public string SecurityName { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// Uses the exchange description text, so "S1", "600000" and a description "SSE" give
        /// "S1_600000_SSE". ServerId must be set first.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ServerId + "_" + SecurityID + "_" + EngExchangeID;
        }


        public AppOptionLockPositionData(CTORATstpSPLockPositionField fld)
        {
            assignValue(fld);
        }

        // 锁定仓位详单
        private void assignValue(CTORATstpSPLockPositionField fld)
        {
            InvestorID = fld.InvestorID;
            BusinessUnitID = fld.BusinessUnitID;
            ShareholderID = fld.ShareholderID;
            TradingDay = fld.TradingDay;
            SecurityID = fld.SecurityID;
            Volume = fld.Volume;
            FrozenVolume = fld.FrozenVolume;
            HistoryPos = fld.HistoryPos;
            TodayBSPos = fld.TodayBSPos;
            TodayPRPos = fld.TodayPRPos;

            // The two char codes are cast to enums after the plain values, and the key and
            // description properties read them.
            MarketIDType = (TTORATstpSPMarketIDType)fld.MarketID;
            ExchangeIDType = (TTORATstpSPExchangeIDType)fld.ExchangeID;  
        }
    }
}
