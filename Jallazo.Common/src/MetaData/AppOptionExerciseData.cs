/*
 * Wraps an option exercise order as app metadata and fills it either from a full exercise return
 * field or from an input exercise field. Raw char codes are cast to enum fields, and read-only
 * properties expose their description text. The primary key joins ServerId, FrontID, SessionID and
 * ExerciseRef. ExerciseActionField rebuilds the identifying values into a cancel request.
 * Cancellable decides from the stored status whether that request makes sense.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using TSTP_SPTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppOptionExerciseData : AbsMetaData
    {
        public string TradingDay { get; private set; }
        public string SecurityID { get; private set; }
        public string SecurityName { get; set; }
        public int FrontID { get; private set; }
        public int SessionID { get; private set; }
        public int ExerciseRef { get; set; }
        public string ExerciseSysID { get; set; }
        public string PbuID { get; private set; }
        public string ExerciseLocalID { get; private set; }
        public string InvestorID { get; private set; }
        public string BusinessUnitID { get; private set; }
        public int Volume { get; private set; }
        public int VolumeCanceled { get; private set; }
        public string ShareholderID { get; private set; }
        public string DepartmentID { get; private set; }
        public string AccountID { get; private set; }
        public string StatusMsg { get; set; }
        public int ErrorID { get; private set; }
        public string BranchID { get; private set; }
        public string InsertUserID { get; private set; }
        public string InsertDate { get; private set; }
        public string InsertTime { get; set; }
        public int InsertMillisec { get; private set; }
        public string AcceptTime { get; private set; }
        public string CancelTime { get; private set; }
        public string CancelUserID { get; private set; }
        public int StockPositionExerciseSerial { get; private set; }
        public int StockPositionSerial { get; private set; }
        public string InnerIPAddress { get; private set; }
        public string MacAddress { get; private set; }
        public int RequestID { get; private set; }
        public string TerminalInfo { get; private set; }
        public int RecordNumber { get; private set; }
        public string BInfo { get; private set; }
        public string SInfo { get; private set; }
        public int IInfo { get; private set; }
        public string HDSerial { get; private set; }
        public string Mobile { get; private set; }
        public string OuterIPAddress { get; private set; }
        public int OuterPort { get; private set; }
        /// <summary>
        /// Neither constructor fills ServerId, but it is part of the primary key, so it must be set
        /// by the caller before the key is relied on.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// Each of these strings is recomputed on every read from the private enum fields below, so
        /// it reflects the last assignValue call.
        /// </summary>
        public string EnhExchangeID => DescriptionHelper.GetEnumFieldDescription(ExchangeIDType);
        public string ChnExchangeID => DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType);
        public string ExerciseType => DescriptionHelper.GetEnumFieldDescription(ExerciseTypeType);
        public string MarketID => DescriptionHelper.GetEnumFieldDescription(MarketIDType);
        public string ShareholderIDType => DescriptionHelper.GetEnumFieldDescription(ShareholderIDTypeType);
        public string CurrencyID => DescriptionHelper.GetEnumFieldDescription(CurrencyIDType);
        public string ExerciseStatus => DescriptionHelper.GetEnumFieldDescription(ExerciseStatusType);

        /// <summary>
        /// These enums are filled only by casting the char codes in assignValue. The input-field
        /// path leaves market, shareholder type, currency, status and operate status at their enum
        /// default.
        /// </summary>
        private TTORATstpSPExchangeIDType ExchangeIDType;
        private TTORATstpSPExerciseTypeType ExerciseTypeType;
        private TTORATstpSPMarketIDType MarketIDType;
        private TTORATstpSPShareholderIDTypeType ShareholderIDTypeType;
        private TTORATstpSPCurrencyIDType CurrencyIDType;
        private TTORATstpSPExerciseStatusType ExerciseStatusType;
        private TTORATstpSPOrderOperateStatusType ExerciseOperateStatusType;
        private TTORATstpSPOperwayType OperwayType;
        /// <summary>
        /// Set only by the input-field constructor. The return-field constructor leaves it false.
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// 行权操作请求数据, 如果要执行撤销操作，只需要将此Field传入交易api即可。
        /// </summary>
        public CTORATstpSPInputExerciseActionField ExerciseActionField =>
            new CTORATstpSPInputExerciseActionField
            {
                SessionID = SessionID,
                FrontID = FrontID,
                ExerciseRef = ExerciseRef,
                ExerciseActionFlag = '0', // 委托操作标志
                ExerciseSysID = ExerciseSysID,
                SecurityID = SecurityID,
                ExchangeID = (char)ExchangeIDType,
                InvestorID = InvestorID
            };

        /// <summary>
        /// A null ServerId interpolates as empty, so ServerId null, FrontID 3, SessionID 12 and
        /// ExerciseRef 45 give "_3_12_45".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return $"{ServerId}_{FrontID}_{SessionID}_{ExerciseRef}";
        }
        /// <summary>
        /// Defaults to FromRtnOrder, so IsFromRtnOrder returns true unless AssignToraOrderType is
        /// called with another value.
        /// </summary>
        ToraOrderSourceType orderSourceType= ToraOrderSourceType.FromRtnOrder;
        public AppOptionExerciseData() { }

        public AppOptionExerciseData(CTORATstpSPExerciseField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// Input fields carry no FrontID or SessionID, so those stay 0 and the key becomes
        /// ServerId_0_0_ExerciseRef.
        /// </summary>
        public AppOptionExerciseData(CTORATstpSPInputExerciseField field, bool isErr)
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
        /// Full copy from an exercise return record. Every public value and every private enum is
        /// overwritten.
        /// </summary>
        private void assignValue(CTORATstpSPExerciseField field)
        {
            TradingDay = field.TradingDay;
            SecurityID = field.SecurityID;
            FrontID = field.FrontID;
            SessionID = field.SessionID;
            ExerciseRef = field.ExerciseRef;
            ExerciseSysID = field.ExerciseSysID;
            PbuID = field.PbuID;
            ExerciseLocalID = field.ExerciseLocalID;
            InvestorID = field.InvestorID;
            BusinessUnitID = field.BusinessUnitID;
            Volume = field.Volume;
            VolumeCanceled = field.VolumeCanceled;
            ShareholderID = field.ShareholderID;
            DepartmentID = field.DepartmentID;
            AccountID = field.AccountID;
            StatusMsg = field.StatusMsg;
            ErrorID = field.ErrorID;
            BranchID = field.BranchID;
            InsertUserID = field.InsertUserID;
            InsertDate = field.InsertDate;
            InsertTime = field.InsertTime;
            InsertMillisec = field.InsertMillisec;
            AcceptTime = field.AcceptTime;
            CancelTime = field.CancelTime;
            CancelUserID = field.CancelUserID;
            StockPositionExerciseSerial = field.StockPositionExerciseSerial;
            StockPositionSerial = field.StockPositionSerial;
            InnerIPAddress = field.InnerIPAddress;
            MacAddress = field.MacAddress;
            RequestID = field.RequestID;
            TerminalInfo = field.TerminalInfo;
            RecordNumber = field.RecordNumber;
            BInfo = field.BInfo;
            SInfo = field.SInfo;
            IInfo = field.IInfo;
            HDSerial = field.HDSerial;
            Mobile = field.Mobile;
            OuterIPAddress = field.OuterIPAddress;
            OuterPort = field.OuterPort;

            // Each char is cast directly to its enum, so the char's numeric value must match an
            // enum member's value for the description lookups to give a named field.
            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
            ExerciseTypeType = (TTORATstpSPExerciseTypeType)field.ExerciseType;
            MarketIDType = (TTORATstpSPMarketIDType)field.MarketID;
            ShareholderIDTypeType = (TTORATstpSPShareholderIDTypeType)field.ShareholderIDType;
            CurrencyIDType = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            ExerciseStatusType = (TTORATstpSPExerciseStatusType)field.ExerciseStatus;
            ExerciseOperateStatusType = (TTORATstpSPOrderOperateStatusType)field.ExerciseOperateStatus;
            OperwayType = (TTORATstpSPOperwayType)field.Operway;
        }

        /// <summary>
        /// Copies only the subset an input record carries. TradingDay, timestamps, status fields,
        /// FrontID and SessionID keep their defaults (null or 0).
        /// </summary>
        private void assignValue(CTORATstpSPInputExerciseField field)
        {
            SecurityID = field.SecurityID;
            ExerciseRef = field.ExerciseRef;
            ExerciseSysID = field.ExerciseSysID;
            InvestorID = field.InvestorID;
            BusinessUnitID = field.BusinessUnitID;
            Volume = field.Volume;
            ShareholderID = field.ShareholderID;
            AccountID = field.AccountID;
            InnerIPAddress = field.InnerIPAddress;
            MacAddress = field.MacAddress;
            TerminalInfo = field.TerminalInfo;
            BInfo = field.BInfo;
            SInfo = field.SInfo;
            IInfo = field.IInfo;
            HDSerial = field.HDSerial;
            OuterIPAddress = field.OuterIPAddress;
            OuterPort = field.OuterPort;

            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
            ExerciseTypeType = (TTORATstpSPExerciseTypeType)field.ExerciseType;
            OperwayType = (TTORATstpSPOperwayType)field.Operway;
        }

        /// <summary>
        /// Returns true for every status except Cancelled and Fail, including the default status
        /// left by the input-field constructor.
        /// </summary>
        public bool Cancellable()
        {
            return !(ExerciseStatusType == TTORATstpSPExerciseStatusType.TORA_TSTP_SP_EXERS_Cancelled ||
                     ExerciseStatusType == TTORATstpSPExerciseStatusType.TORA_TSTP_SP_EXERS_Fail);
        }
    }
}
