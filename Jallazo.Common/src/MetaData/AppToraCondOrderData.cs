/*
 * Holds one conditional order for display and editing, built by one of four constructors that copy
 * a query or return record, or a rejected insert request, in either the Jallazo.Common.structs
 * layout or the TSTP_TraderAPI layout. Coded values stay as raw chars, and the string properties
 * translate them on every read through the shared EnumTranslateHelper.Instance, so nothing is
 * cached and the text always follows the current char. The error constructors also raise the error
 * flag and put the message in StatusMsg. TriggerCondition, PrmKey and Cacelable are computed from
 * the stored values on each call, so callers must fill ServerID, and CondOrderRef where the
 * constructor does not, before relying on PrmKey.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// View model for one conditional order. The raw API codes are held in the m-prefixed char
    /// fields, and the string properties translate them through EnumTranslateHelper using a
    /// per-field table name.
    /// </summary>
    public class AppToraCondOrderData
    {

        /// <summary>
        /// Only mExchangeID, mDirection, mContingentCondition, mCondOrderStatus and
        /// mTriggerOrderPriceType have a translating string property here. The other m-prefixed
        /// codes, such as mOrderPriceType or mTimeCondition, are exposed only as raw chars. Every
        /// constructor copies them without conversion.
        /// </summary>
        public char mExchangeID;
        public char mDirection;
        public char mOrderPriceType;
        public char mTriggerOrderVolumeType;
        public char mTimeCondition;
        public char mVolumeCondition;
        /// <summary>
        /// None of the constructors assign these two strings, so they stay null unless a caller
        /// sets them.
        /// </summary>
        public string CombOffsetFlag;
        public string CombHedgeFlag;
        public char mOperway;
        public char mCondCheck;
        public char mContingentCondition;
        public char mAppendContingentCondition;
        public char mCondOrderStatus;
        public char ProperCtrlBusinessType;
        public char ProperCtrlPassFlag;
        /// <summary>
        /// Copied by every non-default constructor but, unlike the m-prefixed codes, has no
        /// translating property, so readers get the raw char.
        /// </summary>
        public char LotType;
        public char mTriggerOrderPriceType;
        /// <summary>
        /// Set only by the constructors that take an insert error. Read through ErrHappened.
        /// </summary>
        private bool isErrHappened = false;

                   
        /// <summary>
        /// Reading and writing go through the "ToraExchangeId" table. A display string that is not
        /// in the table sets mExchangeID to whatever GetEnumByValue returns for unknown input.
        /// </summary>
        public string ExchangeID
        {
            // The table is looked up on every read, so binding this property to a grid costs one
            // translation per cell refresh.
            get
            {      
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", this.mExchangeID);
            }
            set
            {
                this.mExchangeID =EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value);
            }
        }
        /// <summary>
        /// These plain auto-properties are copied straight from the source struct, with no trimming
        /// or validation.
        /// </summary>
        public string InvestorID { get; set; }
        public string BusinessUnitID { get; set; }
        public string ShareholderID { get; set; }
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Uses the "ToraDirection" table. TriggerCondition reads this translated text, not
        /// mDirection, for its direction part.
        /// </summary>
        public string Direction
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", this.mDirection);
            }
            set
            {
                this.mDirection = EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", value);
            }
        }
        public double LimitPrice { get; set; }
        /// <summary>
        /// An int that TriggerCondition prints as the share count. VolumeMultiple, a separate
        /// field, is not used in that text.
        /// </summary>
        public int VolumeTotalOriginal { get; set; }
        /// <summary>
        /// Kept as text because the TSTP_TraderAPI constructors convert their field with ToString.
        /// It is the last part of PrmKey.
        /// </summary>
        public string CondOrderRef { get; set; }
        public string AccountID { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// RequestID, IPAddress and MacAddress are filled only by the two record constructors; both
        /// insert-error constructors leave them at 0 or null.
        /// </summary>
        public int RequestID { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }

        /// <summary>
        /// Copied by all four constructors, including the error ones, so it holds whatever value
        /// the insert request carried.
        /// </summary>
        public int CondOrderID { get; set; }
        public string TerminalInfo { get; set; }
        public string BInfo { get; set; }
        public string SInfo { get; set; }
        public int IInfo { get; set; }
        /// <summary>
        /// Read-only, so the condition can be changed only through mContingentCondition.
        /// </summary>
        public string ContingentCondition
        {
            // This translated text is the leading part of TriggerCondition, so a code missing from
            // the table changes that summary as well.
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraContingentCondition", this.mContingentCondition);
            }
        }
        /// <summary>
        /// Formatted by string.Format with the current culture in TriggerCondition, so 10.5 may
        /// show as "10,5" where the decimal separator is a comma.
        /// </summary>
        public double ConditionPrice { get; set; }
        public int PriceTicks { get; set; }
        public int VolumeMultiple { get; set; }
        public int RelativeFrontID { get; set; }
        public int RelativeSessionID { get; set; }
        public string RelativeParam { get; set; }
        public double AppendConditionPrice { get; set; }
        public int AppendRelativeFrontID { get; set; }
        public int AppendRelativeSessionID { get; set; }
        public string AppendRelativeParam { get; set; }
        public string TradingDay { get; set; }

        /// <summary>
        /// No constructor assigns this, so it reads 0 unless a caller sets it.
        /// </summary>
        public int ErroId { get; set; }

        /// <summary>
        /// The setter maps a display string back to a status code. Cacelable reads that code, so a
        /// string outside the "ToraCondOrderStatus" table changes what cancel-eligibility reports.
        /// </summary>
        public string CondOrderStatus
        {
            // Each read translates mCondOrderStatus afresh, so after a record constructor stores a
            // new status code the display text follows at once.
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondOrderStatus", this.mCondOrderStatus);
            }
            set
            {
                this.mCondOrderStatus = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondOrderStatus", value);
            }
        }
        public string InsertDate { get; set; }
        public string InsertTime { get; set; }
        public string CancelTime { get; set; }
        public string CancelUser { get; set; }
        /// <summary>
        /// FrontID and SessionID are the middle parts of PrmKey. Objects from the insert-error
        /// constructors leave both at 0, so their keys differ only by ServerID and CondOrderRef.
        /// </summary>
        public int FrontID { get; set; }
        public int SessionID { get; set; }
        public string UserProductInfo { get; set; }
        public string StatusMsg { get; set; }
        public string DepartmentID { get; set; }
        public string ActiveDate { get; set; }
        public string ActiveTime { get; set; }
        public string HDSerial { get; set; }
        public string Mobile { get; set; }
        

        /// <summary>
        /// Getter-only like ContingentCondition, so the price type can be changed only through
        /// mTriggerOrderPriceType.
        /// </summary>
        public string TriggerOrderPriceType
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraTriggerOrderPriceType", this.mTriggerOrderPriceType);
            }
        }
        /// <summary>
        /// TriggerRelativeParam and AppendCondParam are not set by any constructor; GTDate, by
        /// contrast, is copied by all four.
        /// </summary>
        public string TriggerRelativeParam { get; set; }
        public string AppendCondParam { get; set; }
        public string GTDate { get; set; }

        /// <summary>
        /// Summary text in the form "condition price,direction volume股". For example, condition
        /// "≥", price 10.5, direction "买" and volume 100 give "≥10.5,买100股".
        /// </summary>
        public string TriggerCondition { get {

                // Each read runs two table lookups, for the condition and the direction, then
                // formats the price and volume with the current culture.
                string coditionText = string.Format("{0}{1},{2}{3}股", this.ContingentCondition, this.ConditionPrice, this.Direction, this.VolumeTotalOriginal);
                return coditionText; 
            } }

        /// <summary>
        /// Identifies an order across servers and sessions as
        /// "ServerID_FrontID_SessionID_CondOrderRef". ServerID is never set by the constructors,
        /// and CondOrderRef is set only by the TSTP_TraderAPI ones, so the caller must fill
        /// whichever is missing before the key is used.
        /// </summary>
        public string PrmKey
        {
            get
            {
                // For ServerID "A", FrontID 3, SessionID 12 and CondOrderRef "7" the key is
                // "A_3_12_7". string.Format writes a null argument as an empty string, so an unset
                // ServerID gives "_3_12_7" rather than throwing.
                string key = string.Format("{0}_{1}_{2}_{3}", this.ServerID, this.FrontID, this.SessionID, this.CondOrderRef);
                return key;
            }
        }

        public bool ErrHappened
        {
            // False for the parameterless and both record constructors. The insert-error
            // constructors copy pIsErrHappened, which defaults to true, so passing false yields an
            // input-based object that is not flagged.
            get
            {
                return this.isErrHappened;
            }
        }

        /// <summary>
        /// No constructor assigns this, yet it is the first part of PrmKey.
        /// </summary>
        public string ServerID { get; set; }
        /// <summary>
        /// Distinct from PriceTicks, the int that the constructors copy from the source. PriceTick
        /// is a decimal that no constructor sets, and neither is PreClosePrice.
        /// </summary>
        public decimal PriceTick { get; set; }
        public double PreClosePrice { get; set; }

        // 批量修改条件单时写入的参数
        public string LivingTime { get; set; }
        /// <summary>
        /// These properties and LivingTime are set only by callers; none of the constructors touch
        /// them.
        /// </summary>
        public CondTriggerType CondCase { get; set; }
        public CondOrderService CacheSpot { get; set; }
        public double ConditionPriceYD { get; set; }
        public double CondBasePriceYD { get; set; }

        /// <summary>
        /// Leaves every char at '\0' and every string at null, so Cacelable returns false and
        /// ErrHappened returns false until the fields are filled.
        /// </summary>
        public AppToraCondOrderData()
        { }

        /// <summary>
        /// Builds from a query or return record in the Jallazo.Common.structs layout. This layout
        /// does not copy CondOrderRef, so PrmKey ends in an empty value until it is set.
        /// </summary>
        public AppToraCondOrderData(CTORATstpConditionOrderField pFld)
        {
            // Each assignment is a direct copy; the char codes are stored raw and translated only
            // when a string property is read.
            this.mExchangeID = pFld.ExchangeID;
            this.InvestorID = pFld.InvestorID;
            this.BusinessUnitID = pFld.BusinessUnitID;
            this.ShareholderID = pFld.ShareholderID;
            this.SecurityID = pFld.SecurityID;
            this.mDirection = pFld.Direction;
            this.mOrderPriceType = pFld.OrderPriceType;
            this.mTriggerOrderVolumeType = pFld.TriggerOrderVolumeType;
            this.mTimeCondition = pFld.TimeCondition;
            this.mVolumeCondition = pFld.VolumeCondition;
            this.LimitPrice = pFld.LimitPrice;
            this.VolumeTotalOriginal = pFld.VolumeTotalOriginal;
            this.RequestID = pFld.RequestID;
            this.IPAddress = pFld.IPAddress;
            this.MacAddress = pFld.MacAddress;
            this.CondOrderID = pFld.CondOrderID;
            this.SInfo = pFld.SInfo;
            this.IInfo = pFld.IInfo;
            this.mOperway = pFld.Operway;
            this.mCondCheck = pFld.CondCheck;
            this.mContingentCondition = pFld.ContingentCondition;
            this.ConditionPrice = pFld.ConditionPrice;
            this.PriceTicks = pFld.PriceTicks;
            VolumeMultiple = pFld.VolumeMultiple;
            this.RelativeFrontID = pFld.RelativeFrontID;
            this.RelativeSessionID = pFld.RelativeSessionID;
            this.RelativeParam = pFld.RelativeParam;
            this.mAppendContingentCondition = pFld.AppendContingentCondition;
            this.AppendConditionPrice = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam = pFld.AppendRelativeParam;
            this.TradingDay = pFld.TradingDay;
            // This code drives both the CondOrderStatus text and the result of Cacelable.
            this.mCondOrderStatus = pFld.CondOrderStatus;
            this.InsertDate = pFld.InsertDate;
            this.InsertTime = pFld.InsertTime;
            this.CancelTime = pFld.CancelTime;
            this.CancelUser = pFld.CancelUser;
            this.FrontID = pFld.FrontID;
            this.SessionID = pFld.SessionID;
            this.UserProductInfo = pFld.UserProductInfo;
            this.StatusMsg = pFld.StatusMsg;
            this.DepartmentID = pFld.DepartmentID;
            this.ActiveDate = pFld.ActiveDate;
            this.ActiveTime = pFld.ActiveTime;
            this.LotType = pFld.LotType;
            this.mTriggerOrderPriceType = pFld.TriggerOrderPriceType;
            this.GTDate = pFld.GTDate;
        }

        /// <summary>
        /// Builds from a rejected insert request. It copies only the input fields, with the error
        /// text stored in StatusMsg, so status, dates, FrontID and SessionID keep their defaults.
        /// </summary>
        public AppToraCondOrderData(CTORATstpInputCondOrderField pFld, string pErrMsg, bool pIsErrHappened = true)
        {
            // Copies the same order parameters as the record constructor, but neither RequestID,
            // IPAddress nor MacAddress is set here.
            this.mExchangeID = pFld.ExchangeID;
            this.InvestorID = pFld.InvestorID;
            this.BusinessUnitID = pFld.BusinessUnitID;
            this.ShareholderID = pFld.ShareholderID;
            this.SecurityID = pFld.SecurityID;
            this.mDirection = pFld.Direction;
            this.mOrderPriceType = pFld.OrderPriceType;
            this.mTriggerOrderVolumeType = pFld.TriggerOrderVolumeType;
            this.mTimeCondition = pFld.TimeCondition;
            this.mVolumeCondition = pFld.VolumeCondition;
            this.LimitPrice = pFld.LimitPrice;
            this.VolumeTotalOriginal = pFld.VolumeTotalOriginal;
            this.CondOrderID = pFld.CondOrderID;
            this.SInfo = pFld.SInfo;
            this.IInfo = pFld.IInfo;
            this.mOperway = pFld.Operway;
            this.mCondCheck = pFld.CondCheck;
            this.mContingentCondition = pFld.ContingentCondition;
            this.ConditionPrice = pFld.ConditionPrice;
            this.PriceTicks = pFld.PriceTicks;
            VolumeMultiple = pFld.VolumeMultiple;
            this.RelativeFrontID = pFld.RelativeFrontID;
            this.RelativeSessionID = pFld.RelativeSessionID;
            this.RelativeParam = pFld.RelativeParam;
            this.mAppendContingentCondition = pFld.AppendContingentCondition;
            this.AppendConditionPrice = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam = pFld.AppendRelativeParam;
            this.LotType = pFld.LotType;
            this.mTriggerOrderPriceType = pFld.TriggerOrderPriceType;
            this.GTDate = pFld.GTDate;
            // StatusMsg is used for the error text because the input struct has no status message
            // of its own.
            this.StatusMsg = pErrMsg;
            // Set last, after all fields are copied. It is the only place besides the other input
            // constructor that writes this flag.
            this.isErrHappened = pIsErrHappened;
        }


        /// <summary>
        /// Same mapping as the structs version, plus CondOrderRef converted to text.
        /// </summary>
        public AppToraCondOrderData(TSTP_TraderAPI.CTORATstpConditionOrderField pFld)
        {
            this.mExchangeID = pFld.ExchangeID;
            this.InvestorID = pFld.InvestorID;
            this.BusinessUnitID = pFld.BusinessUnitID;
            this.ShareholderID = pFld.ShareholderID;
            this.SecurityID = pFld.SecurityID;
            this.mDirection = pFld.Direction;
            this.mOrderPriceType = pFld.OrderPriceType;
            this.mTriggerOrderVolumeType = pFld.TriggerOrderVolumeType;
            this.mTimeCondition = pFld.TimeCondition;
            this.mVolumeCondition = pFld.VolumeCondition;
            this.LimitPrice = pFld.LimitPrice;
            this.VolumeTotalOriginal = pFld.VolumeTotalOriginal;
            this.RequestID = pFld.RequestID;
            this.IPAddress = pFld.IPAddress;
            this.MacAddress = pFld.MacAddress;
            this.CondOrderID = pFld.CondOrderID;
            // Whatever the source type, its ToString text becomes the last part of PrmKey, so the
            // value 7 yields "7".
            this.CondOrderRef = pFld.CondOrderRef.ToString();
            this.SInfo = pFld.SInfo;
            this.IInfo = pFld.IInfo;
            this.mOperway = pFld.Operway;
            this.mCondCheck = pFld.CondCheck;
            this.mContingentCondition = pFld.ContingentCondition;
            this.ConditionPrice = pFld.ConditionPrice;
            this.PriceTicks = pFld.PriceTicks;
            VolumeMultiple = pFld.VolumeMultiple;
            this.RelativeFrontID = pFld.RelativeFrontID;
            this.RelativeSessionID = pFld.RelativeSessionID;
            this.RelativeParam = pFld.RelativeParam;
            this.mAppendContingentCondition = pFld.AppendContingentCondition;
            this.AppendConditionPrice = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam = pFld.AppendRelativeParam;
            this.TradingDay = pFld.TradingDay;
            this.mCondOrderStatus = pFld.CondOrderStatus;
            this.InsertDate = pFld.InsertDate;
            this.InsertTime = pFld.InsertTime;
            this.CancelTime = pFld.CancelTime;
            this.CancelUser = pFld.CancelUser;
            this.FrontID = pFld.FrontID;
            this.SessionID = pFld.SessionID;
            this.UserProductInfo = pFld.UserProductInfo;
            this.StatusMsg = pFld.StatusMsg;
            this.DepartmentID = pFld.DepartmentID;
            this.ActiveDate = pFld.ActiveDate;
            this.ActiveTime = pFld.ActiveTime;
            this.LotType = pFld.LotType;
            this.mTriggerOrderPriceType = pFld.TriggerOrderPriceType;
            this.GTDate = pFld.GTDate;
            this.StatusMsg = pFld.StatusMsg;
        }

        /// <summary>
        /// Error variant for the TSTP_TraderAPI input struct. Unlike the structs version it also
        /// carries CondOrderRef.
        /// </summary>
        public AppToraCondOrderData(TSTP_TraderAPI.CTORATstpInputCondOrderField pFld, string pErrMsg, bool pIsErrHappened = true)
        {
            // Field mapping matches the structs input constructor line for line, with CondOrderRef
            // added at the end.
            this.mExchangeID = pFld.ExchangeID;
            this.InvestorID = pFld.InvestorID;
            this.BusinessUnitID = pFld.BusinessUnitID;
            this.ShareholderID = pFld.ShareholderID;
            this.SecurityID = pFld.SecurityID;
            this.mDirection = pFld.Direction;
            this.mOrderPriceType = pFld.OrderPriceType;
            this.mTriggerOrderVolumeType = pFld.TriggerOrderVolumeType;
            this.mTimeCondition = pFld.TimeCondition;
            this.mVolumeCondition = pFld.VolumeCondition;
            this.LimitPrice = pFld.LimitPrice;
            this.VolumeTotalOriginal = pFld.VolumeTotalOriginal;
            this.CondOrderID = pFld.CondOrderID;
            this.SInfo = pFld.SInfo;
            this.IInfo = pFld.IInfo;
            this.mOperway = pFld.Operway;
            this.mCondCheck = pFld.CondCheck;
            this.mContingentCondition = pFld.ContingentCondition;
            this.ConditionPrice = pFld.ConditionPrice;
            this.PriceTicks = pFld.PriceTicks;
            VolumeMultiple = pFld.VolumeMultiple;
            this.RelativeFrontID = pFld.RelativeFrontID;
            this.RelativeSessionID = pFld.RelativeSessionID;
            this.RelativeParam = pFld.RelativeParam;
            this.mAppendContingentCondition = pFld.AppendContingentCondition;
            this.AppendConditionPrice = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam = pFld.AppendRelativeParam;
            this.LotType = pFld.LotType;
            this.mTriggerOrderPriceType = pFld.TriggerOrderPriceType;
            this.GTDate = pFld.GTDate;
            this.StatusMsg = pErrMsg;
            // Converted to text just as in the TSTP_TraderAPI record constructor, so keys built
            // from an error object and from a later return record for the same order share the
            // same last part.
            this.CondOrderRef = pFld.CondOrderRef.ToString();
            this.isErrHappened = pIsErrHappened;
        }

        /// <summary>
        /// True only for status codes '#' and '0'. Any other state, including an unset '\0', is
        /// treated as not cancellable.
        /// </summary>
        public bool Cacelable()
        {
            // The test reads the raw char rather than the translated string, so its result does
            // not depend on the contents of the "ToraCondOrderStatus" table.
            return this.mCondOrderStatus == '#' ||
                          this.mCondOrderStatus == '0';
        }
    }
}
