/*
 * Holds one credit transfer order as an AbsMetaData record. Its GetPrimaryKey override returns
 * PrmKey, which is built from ServerId, FrontID, SessionID and OrderSysID. It is filled from a
 * CTORATstpCreditTransferField or a CQCVDCreditCreditTransferField, and only the second one sets
 * ServerId. Two helpers read the CreditTransferStatus char to report whether the order went
 * through and whether it can still be cancelled. ShareholderIDType, SecurityName, InsertUserID,
 * CancelUserID, TerminalInfo, HDSerial and Mobile are set by neither constructor.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using TSTP_CreditTraderApi;
using PELBELIX;

namespace Jallazo.Common.MetaData
{
    public class AppCreditTransferData : AbsMetaData
    {
        /// <summary>
        /// Returns exactly the PrmKey string, so the base type's key and the key shown by this
        /// class cannot differ.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return PrmKey;
        }

        /// <summary>
        /// ServerId "S1", FrontID 2, SessionID 100 and OrderSysID "X9" give "S1_2_100_X9". A record
        /// built from the CTORATstpCreditTransferField has a null ServerId, so its key starts with
        /// "_".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderSysID);
            }
        }

        /// <summary>
        /// Joins SecurityID to the exchange enum description with a dot, not to a short market
        /// suffix.
        /// </summary>
        public string SecurityKey
        {
            get
            {
                return SecurityID + "." + ExchangeIDStr;
            }
        }

        public string TradingDay { get; set; }
        public string PbuID { get; set; }
        public string OrderLocalID { get; set; }
        public char ExchangeID { get; set; }
        /// <summary>
        /// Casts the char code to TTORATstpExchangeIDType and looks up its description on every
        /// read, so SecurityKey follows changes to ExchangeID.
        /// </summary>
        public string ExchangeIDStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
        public string OrderSysID { get; set; }
        public int FrontID { get; set; }
        public int SessionID { get; set; }
        public int OrderRef { get; set; }
        public string InvestorID { get; set; }
        public string BusinessUnitID { get; set; }
        public char MarketID { get; set; }
        public string ShareholderID { get; set; }
        public char ShareholderIDType { get; set; }
        public string DepartmentID { get; set; }
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public char Direction { get; set; }
        public string DirectionStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction);
        public int VolumeTotalOriginal { get; set; }
        public int VolumeCanceled { get; set; }
        public char CreditTransferStatus { get; set; }
        /// <summary>
        /// Status text is looked up fresh on each read from the current CreditTransferStatus char.
        /// </summary>
        public string CreditTransferStatusStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpCreditTransferStatusType)CreditTransferStatus);
        public char OrderOperateStatus { get; set; }
        public string StatusMsg { get; set; }
        public int ErrorID { get; set; }
        public string BranchID { get; set; }
        public string InsertUserID { get; set; }
        public string InsertDate { get; set; }
        public string InsertTime { get; set; }
        public int InsertMillisec { get; set; }
        public string AcceptTime { get; set; }
        public string CancelTime { get; set; }
        public string CancelUserID { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
        public int RequestID { get; set; }
        public string TerminalInfo { get; set; }
        public int RecordNumber { get; set; }
        public int PositionSerial { get; set; }
        public string CreditDebtID { get; set; }
        public string AccountID { get; set; }
        public char CurrencyID { get; set; }
        public string SInfo { get; set; }
        public int IInfo { get; set; }
        public char Operway { get; set; }
        public string HDSerial { get; set; }
        public int StockPositionSerial { get; set; }
        public char InvestorType { get; set; }
        public string SerialNumber { get; set; }
        public char ForceCloseReason { get; set; }
        public string Mobile { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// Returns false for status codes '6', '5' and '4' and for an unset '\0'. Every other code
        /// returns true, including codes it does not list.
        /// </summary>
        public bool SuccessTrasnsOrder()
        {
            if (CreditTransferStatus == '6' ||
                CreditTransferStatus == '5' ||
                CreditTransferStatus == '4' ||
                CreditTransferStatus == '\0')
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only '#', '0', '2' and '3' allow a cancel. Any other code, including '\0', returns
        /// false. A status can therefore count as successful in SuccessTrasnsOrder and still not be
        /// cancelable.
        /// </summary>
        public bool IsCanCancel()
        {
            return CreditTransferStatus == '#' ||
                CreditTransferStatus == '0' ||
                CreditTransferStatus == '2' ||
                CreditTransferStatus == '3';
        }

        /// <summary>
        /// Starts out true for every new record.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// ServerId is left null here, unlike the other constructor, and that changes PrmKey and
        /// therefore GetPrimaryKey.
        /// </summary>
        public AppCreditTransferData(CTORATstpCreditTransferField pField)
        {
            TradingDay = pField.TradingDay;
            PbuID = pField.PbuID;
            OrderLocalID = pField.OrderLocalID;
            ExchangeID = pField.ExchangeID;
            OrderSysID = pField.OrderSysID;
            FrontID = pField.FrontID;
            SessionID = pField.SessionID;
            OrderRef = pField.OrderRef;
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            DepartmentID = pField.DepartmentID;
            SecurityID = pField.SecurityID;
            Direction = pField.Direction;
            VolumeTotalOriginal = pField.VolumeTotalOriginal;
            VolumeCanceled = pField.VolumeCanceled;
            CreditTransferStatus = pField.CreditTransferStatus;
            StatusMsg = pField.StatusMsg;
            ErrorID = pField.ErrorID;
            BranchID = pField.BranchID;
            InsertDate = pField.InsertDate;
            InsertTime = pField.InsertTime;
            InsertMillisec = pField.InsertMillisec;
            AcceptTime = pField.AcceptTime;
            CancelTime = pField.CancelTime;
            IPAddress = pField.IPAddress;
            MacAddress = pField.MacAddress;
            RequestID = pField.RequestID;
            RecordNumber = pField.RecordNumber;
            PositionSerial = pField.PositionSerial;
            CreditDebtID = pField.CreditDebtID;
            AccountID = pField.AccountID;
            CurrencyID = pField.CurrencyID;
            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            Operway = pField.Operway;
            StockPositionSerial = pField.StockPositionSerial;
            InvestorType = pField.InvestorType;
            SerialNumber = pField.SerialNumber;
            ForceCloseReason = pField.ForceCloseReason;
        }

        /// <summary>
        /// Copies the same values as the CTORATstpCreditTransferField constructor and also takes
        /// ServerId from the field's ServerID, so keys built from it include the server segment.
        /// </summary>
        public AppCreditTransferData(CQCVDCreditCreditTransferField pField)
        {
            TradingDay = pField.TradingDay;
            PbuID = pField.PbuID;
            OrderLocalID = pField.OrderLocalID;
            ExchangeID = pField.ExchangeID;
            OrderSysID = pField.OrderSysID;
            FrontID = pField.FrontID;
            SessionID = pField.SessionID;
            OrderRef = pField.OrderRef;
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            DepartmentID = pField.DepartmentID;
            SecurityID = pField.SecurityID;
            Direction = pField.Direction;
            VolumeTotalOriginal = pField.VolumeTotalOriginal;
            VolumeCanceled = pField.VolumeCanceled;
            CreditTransferStatus = pField.CreditTransferStatus;
            StatusMsg = pField.StatusMsg;
            ErrorID = pField.ErrorID;
            BranchID = pField.BranchID;
            InsertDate = pField.InsertDate;
            InsertTime = pField.InsertTime;
            InsertMillisec = pField.InsertMillisec;
            AcceptTime = pField.AcceptTime;
            CancelTime = pField.CancelTime;
            IPAddress = pField.IPAddress;
            MacAddress = pField.MacAddress;
            RequestID = pField.RequestID;
            RecordNumber = pField.RecordNumber;
            PositionSerial = pField.PositionSerial;
            CreditDebtID = pField.CreditDebtID;
            AccountID = pField.AccountID;
            CurrencyID = pField.CurrencyID;
            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            Operway = pField.Operway;
            StockPositionSerial = pField.StockPositionSerial;
            InvestorType = pField.InvestorType;
            SerialNumber = pField.SerialNumber;
            ForceCloseReason = pField.ForceCloseReason;
            ServerId = pField.ServerID;
        }
    }
}
