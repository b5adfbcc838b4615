/*
 * Wraps a credit-account conditional order in a mutable record. It can be built from an outgoing
 * insert request, in either of two input-field types, or from a condition-order report returned by
 * the trading API. The insert-request constructors also store an error message and an error flag.
 * The report constructor copies identity and status fields such as FrontID, SessionID and
 * CondOrderStatus. Each read turns the char codes in mDirection, mContingentCondition,
 * mCondOrderStatus and ExchangeID into display text through DescriptionHelper. PrmKey combines
 * ServerId with the front, session and order reference, and Cacelable decides from the status code
 * whether the order may be cancelled.
 */
using Jallazo.Common4;
using Jallazo.Common.Utility;
using TSTP_CreditTraderApi;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 信用条件单数据类
    /// </summary>
    public class AppCreditCondOrderData
    {
        ///<summary>买卖方向</summary>
        public char mDirection;
        /// <summary>
        /// Casts mDirection to TTORATstpDirectionType from Jallazo.Common4 and looks it up on every
        /// read, so a change to mDirection shows at once; the text comes from DescriptionHelper.
        /// </summary>
        public string Direction { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)mDirection); } }

        ///<summary>条件触发条件</summary>
        public char mContingentCondition;
        /// <summary>
        /// Same lookup pattern for the main trigger condition; AppendContingentCondition has no
        /// text property in this class.
        /// </summary>
        public string ContingentCondition { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)mContingentCondition); } }

        ///<summary>条件单状态</summary>
        public char mCondOrderStatus;
        /// <summary>
        /// mCondOrderStatus is set only by the report constructor, so records built from an insert
        /// request pass '\0' to this lookup.
        /// </summary>
        public string CondOrderStatus { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpCondOrderStatusType)mCondOrderStatus); } }

        /// <summary>
        /// Key of the form ServerId_FrontID_SessionID_CondOrderRef, e.g. ServerId "A", FrontID 1,
        /// SessionID 20, CondOrderRef 7 gives "A_1_20_7". No constructor sets ServerId, so it has
        /// to be assigned before the key is used; otherwise string.Format leaves that segment empty
        /// ("_1_20_7"). Insert-request records also leave FrontID and SessionID at 0.
        /// </summary>
        public string PrmKey { get { return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, CondOrderRef); } }
        public string ServerId;

        /// <summary>
        /// Backing field for ErrHappened. Only the insert-request constructors set it, and their
        /// flag defaults to true; the other constructors leave it false.
        /// </summary>
        private bool isErrHappened;
        /// <summary>
        /// Leaves every field at its default, so callers fill the properties themselves.
        /// </summary>
        public AppCreditCondOrderData()
        { }
        ///<summary>交易日期</summary>
        public string TradingDay { get; set; }
        ///<summary>证券代码</summary>
        public string SecurityID { get; set; }
        ///<summary>条件单引用</summary>
        public int CondOrderRef { get; set; }
        ///<summary>价格类型</summary>
        public char OrderPriceType { get; set; }
        /// <summary>
        /// Text for ExchangeID, which is declared further down as a char property.
        /// </summary>
        public string ExchangeIDStr { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID); } }
        ///<summary>价格</summary>
        public double LimitPrice { get; set; }
        ///<summary>数量</summary>
        public int VolumeTotalOriginal { get; set; }
        ///<summary>有效期类型</summary>
        public char TimeCondition { get; set; }
        ///<summary>成交类型</summary>
        public char VolumeCondition { get; set; }
        ///<summary>最小成交量</summary>
        public int MinVolume { get; set; }
        ///<summary>强平原因</summary>
        public char ForceCloseReason { get; set; }
        ///<summary>请求ID</summary>
        public int RequestID { get; set; }
        ///<summary>投资者代码</summary>
        public string InvestorID { get; set; }
        ///<summary>交易所代码</summary>
        public char ExchangeID { get; set; }
        ///<summary>股东代码</summary>
        public string ShareholderID { get; set; }
        ///<summary>交易单元</summary>
        public string BusinessUnitID { get; set; }
        ///<summary>资金账户</summary>
        public string AccountID { get; set; }
        ///<summary>合约编码</summary>
        public string CreditDebtID { get; set; }
        ///<summary>信用额度类型</summary>
        public char CreditQuotaType { get; set; }
        ///<summary>可用免息券编号</summary>
        public int DiscountCouponID { get; set; }
        ///<summary>操作方式</summary>
        public char Operway { get; set; }
        ///<summary>委托单编号</summary>
        public int CondOrderID { get; set; }
        ///<summary>字符保留字段</summary>
        public string SInfo { get; set; }
        ///<summary>整数保留字段</summary>
        public int IInfo { get; set; }
        public char TriggerOrderPriceType { get; set; }
        public char TriggerOrderVolumeType { get; set; }
        public int PriceTicks { set; get; }
        public int VolumeMultiple { set; get; }

        ///<summary>条件单触发价</summary>
        public double ConditionPrice { get; set; }
        ///<summary>关联委托FrontID</summary>
        public int RelativeFrontID { get; set; }
        ///<summary>关联委托SessionID</summary>
        public int RelativeSessionID { get; set; }
        ///<summary>关联委托引用</summary>
        public string RelativeParam { get; set; }
        ///<summary>附加条件触发条件</summary>
        public char AppendContingentCondition { get; set; }
        ///<summary>附加条件单触发价</summary>
        public double AppendConditionPrice { get; set; }
        ///<summary>附加关联委托FrontID</summary>
        public int AppendRelativeFrontID { get; set; }
        ///<summary>附加关联委托SessionID</summary>
        public int AppendRelativeSessionID { get; set; }
        ///<summary>附加关联委托引用</summary>
        public string AppendRelativeParam { get; set; }
        ///<summary>IP地址</summary>
        public string IPAddress { get; set; }
        ///<summary>Mac地址</summary>
        public string MacAddress { get; set; }
        public string TerminalInfo { set; get; }
        public string HDSerial { set; get; }
        ///<summary>柜台编号</summary>
        public int FrontID { get; set; }
        ///<summary>柜台会话编号</summary>
        public int SessionID { get; set; }
        ///<summary>营业部门代码</summary>
        public string DepartmentID { get; set; }

        ///<summary>错误信息</summary>
        public string StatusMsg { get; set; }
        /// <summary>
        /// No constructor sets InsertUserID, InsertMillisec or CancelUserID. InsertDate,
        /// InsertTime, CancelTime and ActiveTime come only from the report constructor.
        /// </summary>
        public string InsertUserID { get; set; }
        public string InsertDate { get; set; }
        public string InsertTime { get; set; }
        public int InsertMillisec { get; set; }
        public string CancelTime { get; set; }
        public string CancelUserID { get; set; }
        public string ActiveTime { get; set; }
        #region other fileds
        /// <summary>
        /// Display fields that do not come from the API structures. No constructor sets them, so
        /// they stay null or 0 until assigned.
        /// </summary>
        public string SecurityName { get; set; }
        public int ErroId { get; set; }
        /// <summary>
        /// Read-only view of isErrHappened.
        /// </summary>
        public bool ErrHappened { get { return isErrHappened; } }
        public double PriceTick { get; set; }
        public double PreClosePrice { get; set; }
        #endregion

        /// <summary>
        /// Builds a record from the API's CTORATstpInputCondOrderField and stores pErrMsg as
        /// StatusMsg. This constructor does not copy TradingDay, RequestID, the addresses, FrontID,
        /// SessionID, DepartmentID or the status, so PrmKey and Cacelable see default values for
        /// those.
        /// </summary>
        public AppCreditCondOrderData(TSTP_CreditTraderApi.CTORATstpInputCondOrderField pField, string pErrMsg, bool pIsErrHappened = true)
        {
            this.SecurityID = pField.SecurityID;
            this.CondOrderRef = pField.CondOrderRef;
            this.OrderPriceType = pField.OrderPriceType;
            this.mDirection = pField.Direction;
            this.LimitPrice = pField.LimitPrice;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.TimeCondition = pField.TimeCondition;
            this.VolumeCondition = pField.VolumeCondition;
            this.ForceCloseReason = pField.ForceCloseReason;
            this.InvestorID = pField.InvestorID;
            this.ExchangeID = pField.ExchangeID;
            this.ShareholderID = pField.ShareholderID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.CreditDebtID = pField.CreditDebtID;
            this.CreditQuotaType = pField.CreditQuotaType;
            this.DiscountCouponID = pField.DiscountCouponID;
            this.Operway = pField.Operway;
            this.CondOrderID = pField.CondOrderID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.TriggerOrderPriceType = pField.TriggerOrderPriceType;
            this.TriggerOrderVolumeType = pField.TriggerOrderVolumeType;
            this.PriceTicks = pField.PriceTicks;
            this.VolumeMultiple = pField.VolumeMultiple;
            this.mContingentCondition = pField.ContingentCondition;
            this.ConditionPrice = pField.ConditionPrice;
            this.RelativeFrontID = pField.RelativeFrontID;
            this.RelativeSessionID = pField.RelativeSessionID;
            this.RelativeParam = pField.RelativeParam;
            this.AppendContingentCondition = pField.AppendContingentCondition;
            this.AppendConditionPrice = pField.AppendConditionPrice;
            this.AppendRelativeFrontID = pField.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pField.AppendRelativeSessionID;
            this.AppendRelativeParam = pField.AppendRelativeParam;
            // Defaults to true, so a caller that passes only the field and the message gets a
            // record flagged as failed.
            this.isErrHappened = pIsErrHappened;
            this.StatusMsg = pErrMsg;
        }

        /// <summary>
        /// Builds a record from a condition-order report, copying status, front and session
        /// identity, timestamps and addresses, with pField.StatusMsg as StatusMsg. The error flag
        /// is left false.
        /// </summary>
        public AppCreditCondOrderData(TSTP_CreditTraderApi.CTORATstpConditionOrderField pField)
        {
            this.TradingDay = pField.TradingDay;
            this.SecurityID = pField.SecurityID;
            this.CondOrderRef = pField.CondOrderRef;
            this.OrderPriceType = pField.OrderPriceType;
            this.mDirection = pField.Direction;
            this.LimitPrice = pField.LimitPrice;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.TimeCondition = pField.TimeCondition;
            this.VolumeCondition = pField.VolumeCondition;
            this.ForceCloseReason = pField.ForceCloseReason;
            this.RequestID = pField.RequestID;
            this.InvestorID = pField.InvestorID;
            this.ExchangeID = pField.ExchangeID;
            this.ShareholderID = pField.ShareholderID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.CreditDebtID = pField.CreditDebtID;
            this.CreditQuotaType = pField.CreditQuotaType;
            this.DiscountCouponID = pField.DiscountCouponID;
            this.Operway = pField.Operway;
            this.CondOrderID = pField.CondOrderID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.TriggerOrderPriceType = pField.TriggerOrderPriceType;
            this.TriggerOrderVolumeType = pField.TriggerOrderVolumeType;
            this.PriceTicks = pField.PriceTicks;
            this.VolumeMultiple = pField.VolumeMultiple;
            this.mContingentCondition = pField.ContingentCondition;
            this.ConditionPrice = pField.ConditionPrice;
            this.RelativeFrontID = pField.RelativeFrontID;
            this.RelativeSessionID = pField.RelativeSessionID;
            this.RelativeParam = pField.RelativeParam;
            this.AppendContingentCondition = pField.AppendContingentCondition;
            this.AppendConditionPrice = pField.AppendConditionPrice;
            this.AppendRelativeFrontID = pField.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pField.AppendRelativeSessionID;
            this.AppendRelativeParam = pField.AppendRelativeParam;
            this.IPAddress = pField.IPAddress;
            this.MacAddress = pField.MacAddress;
            this.FrontID = pField.FrontID;
            this.SessionID = pField.SessionID;
            this.DepartmentID = pField.DepartmentID;
            // This is the only constructor that sets the status, so only records built here can
            // satisfy Cacelable.
            this.mCondOrderStatus = pField.CondOrderStatus;
            this.StatusMsg = pField.StatusMsg;
            this.InsertDate = pField.InsertDate;
            this.InsertTime = pField.InsertTime;
            this.CancelTime = pField.CancelTime;
            this.ActiveTime = pField.ActiveTime;
        }

        /// <summary>
        /// Does the same copy as the API-field insert constructor, but from the
        /// CTORATstpInputCondOrderField type in Jallazo.Common.structs. The two lists of
        /// assignments have to be kept in step if either struct gains or loses fields.
        /// </summary>
        public AppCreditCondOrderData(Jallazo.Common.structs.CTORATstpInputCondOrderField pField, string pErrMsg, bool pIsErrHappened = true)
        {
            this.SecurityID = pField.SecurityID;
            this.CondOrderRef = pField.CondOrderRef;
            this.OrderPriceType = pField.OrderPriceType;
            this.mDirection = pField.Direction;
            this.LimitPrice = pField.LimitPrice;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.TimeCondition = pField.TimeCondition;
            this.VolumeCondition = pField.VolumeCondition;
            this.ForceCloseReason = pField.ForceCloseReason;
            this.InvestorID = pField.InvestorID;
            this.ExchangeID = pField.ExchangeID;
            this.ShareholderID = pField.ShareholderID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.CreditDebtID = pField.CreditDebtID;
            this.CreditQuotaType = pField.CreditQuotaType;
            this.DiscountCouponID = pField.DiscountCouponID;
            this.Operway = pField.Operway;
            this.CondOrderID = pField.CondOrderID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.TriggerOrderPriceType = pField.TriggerOrderPriceType;
            this.TriggerOrderVolumeType = pField.TriggerOrderVolumeType;
            this.PriceTicks = pField.PriceTicks;
            this.VolumeMultiple = pField.VolumeMultiple;
            this.mContingentCondition = pField.ContingentCondition;
            this.ConditionPrice = pField.ConditionPrice;
            this.RelativeFrontID = pField.RelativeFrontID;
            this.RelativeSessionID = pField.RelativeSessionID;
            this.RelativeParam = pField.RelativeParam;
            this.AppendContingentCondition = pField.AppendContingentCondition;
            this.AppendConditionPrice = pField.AppendConditionPrice;
            this.AppendRelativeFrontID = pField.AppendRelativeFrontID;
            this.AppendRelativeSessionID = pField.AppendRelativeSessionID;
            this.AppendRelativeParam = pField.AppendRelativeParam;
            this.isErrHappened = pIsErrHappened;
            this.StatusMsg = pErrMsg;
        }

        /// <summary>
        /// True only for status codes '#' and '0'. Any other code gives false, including the '\0'
        /// left by the insert-request and parameterless constructors.
        /// </summary>
        public bool Cacelable()
        {
            return mCondOrderStatus == '#' ||
                   mCondOrderStatus == '0';
        }
    }
}
