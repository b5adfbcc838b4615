/*
 * Turns raw option order, trade, order-fee and combination-order records into objects a display
 * layer can bind to. The sources are TSTP_SPTraderApi structs and, for orders and trades, PELBELIX
 * structs. Each constructor passes its struct to a matching private assignValue overload, which
 * copies identifiers, casts raw codes to the TTORATstpSP enum types and derives values such as
 * unfilled volume. Read-only properties turn those enums into text through DescriptionHelper and
 * format amounts as fixed-decimal strings. AssignOrderFundDetail lets an order take its fee
 * figures from an AppOptionOrderFundDetailData. Each class overrides GetPrimaryKey from
 * AbsMetaData to join identifiers into one string key.
 */
using Jallazo.Common.Utility;
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData{
    /// <summary>
    /// Holds one option order, built from an order report, from a PELBELIX order record, or from an
    /// input order that failed. After construction, only the public setters, AssignToraOrderType
    /// and AssignOrderFundDetail change it.
    /// </summary>
    public class AppOptionOrderData : AbsMetaData{
        /// <summary>
        /// Starts true for every new instance; nothing in this class reads or changes it.
        /// </summary>
        public bool Selected { get; set; } = true;

        /// <summary>
        /// Defaults to -1 for the parameterless constructor. The input-order path sets it to 0 and
        /// the two report paths copy it from the source. It feeds both GetPrimaryKey and
        /// OrderActionField.
        /// </summary>
        public int frontID = -1;
        public int sessionID = -1;

        /// <summary>
        /// Raw numeric price; Price shows it only for limit-style price types.
        /// </summary>
        public double LimitPrice;
        /// <summary>
        /// Binfo, Sinfo and Iinfo are copied unchanged from the source's BInfo, SInfo and IInfo and
        /// are not read anywhere in this class.
        /// </summary>
        public string Binfo;
        public string Sinfo;
        public int Iinfo;

        /// <summary>
        /// Public enum fields that the description properties below turn into text; each
        /// assignValue casts them from raw source codes.
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeIDType;
        public TTORATstpSPDirectionType DirectionType;
        public TTORATstpSPOffsetFlagType OffsetFlagType;
        public TTORATstpSPHedgeFlagType HedgeFlagType;
        public TTORATstpSPForceCloseReasonType ForceCloseReason;
        public TTORATstpSPOperwayType Operway;

        // 是否报单出错
        bool isError = false;

        // 报单来源
        ToraOrderSourceType orderSourceType = ToraOrderSourceType.FromRtnOrder;
        /// <summary>
        /// Drives Cancellable and IsCancelled. The input-order path always sets it to Failed; the
        /// report paths copy it from the source.
        /// </summary>
        public TTORATstpSPOrderStatusType orderStatusType;
        public TTORATstpSPOrderPriceTypeType orderPriceTypeType;
        public TTORATstpSPTimeConditionType orderTimeConditionType;
        public TTORATstpSPVolumeConditionType orderVolumeConditionType;

        /// <summary>
        /// Private setters, so only assignValue fills these three identifiers; the parameterless
        /// constructor leaves them null.
        /// </summary>
        public string InvestorID { get; private set; }
        public string ShareholderID { get; private set; }
        public string SecurityID { get; private set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Both exchange texts are recomputed on every read from ExchangeIDType: the English text
        /// here, the Chinese one on the next line.
        /// </summary>
        public string EngExchangeID { get { return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType); } }
        public string ChnExchangeID { get { return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType); } }
        public string StatusMsg { get; set; }
        public int OrderRef { get; set; }
        public string OrderSysID { get; set; }
        public string DirectionID { get { return DescriptionHelper.GetEnumFieldDescription(DirectionType); } }
        public string OffsetID { get { return DescriptionHelper.GetEnumFieldDescription(OffsetFlagType); } }
        public string HedgeID { get { return DescriptionHelper.GetEnumFieldDescription(HedgeFlagType); } }
        public int Volume { get; set; }
        public int VolumeTraded { get; set; }
        /// <summary>
        /// Derived in assignValue rather than on read, so it does not follow later writes to Volume
        /// or VolumeTraded through their public setters.
        /// </summary>
        public int VolumeUnfilled { get; set; }
        /// <summary>
        /// For the four market-style price types the grid shows the price type's description
        /// instead of a number. For example, with a limit-type order and LimitPrice 2.5, this
        /// returns "2.5000".
        /// </summary>
        public string Price {
            get {
                // Any price type not listed here, including values outside the enum, falls through
                // to the numeric branch.
                if (orderPriceTypeType == TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_AnyPrice ||
                    orderPriceTypeType == TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_BestPrice ||
                    orderPriceTypeType == TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_FiveLevelPrice ||
                    orderPriceTypeType == TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_HomeBestPrice) {
                    return OrderPirceType;
                }
                // Gives four decimal places, for example 0.1234 becomes "0.1234".
                return LimitPrice.ToString("f4");
            }
        }
        public string OrderStatus { get { return DescriptionHelper.GetEnumFieldDescription(orderStatusType); } }
        public string OrderTime { get; set; }
        public string CancleTime { get; set; }
        /// <summary>
        /// Read by Price for market-style orders as well as shown on its own.
        /// </summary>
        public string OrderPirceType { get { return DescriptionHelper.GetEnumFieldDescription(orderPriceTypeType); } }
        public string ServerId { get; set; }
        /// <summary>
        /// These fee fields stay 0 until AssignOrderFundDetail copies them in; no assignValue
        /// overload touches them.
        /// </summary>
        public double TradeAmount { get; set; }
        public double StampTaxFee { get; set; }
        public double TransferFee { get; set; }
        public double HandlingFee { get; set; }
        public double RegulateFee { get; set; }
        public double BrokerageFee { get; set; }
        public double SettlementFee { get; set; }

        // 预计总费用
        public double EstTotalFee { get { return StampTaxFee + TransferFee + HandlingFee + RegulateFee + BrokerageFee + SettlementFee; } }

        // 保证金
        public double Margin { get; set; }

        #region Text for display
        //最大成交额
        public string TradeAmountTx { get { return TradeAmount.ToString("f2"); } }
        //印花税 
        public string StampTaxFeeTx { get { return StampTaxFee.ToString("f2"); } }
        //过户费
        public string TransferFeeTx { get { return TransferFee.ToString("f2"); } } 
        //经手费
        public string HandlingFeeTx { get { return HandlingFee.ToString("f2"); } }
        //证管费
        public string RegulateFeeTx { get { return RegulateFee.ToString("f2"); } }
        //佣金
        public string BrokerageFeeTx { get { return BrokerageFee.ToString("f2"); } }
        //交收费
        public string SettlementFeeTx { get { return SettlementFee.ToString("f2"); } }
        //交易总成本
        public string EstTotalFeeTx { get { return (StampTaxFee + TransferFee + HandlingFee + RegulateFee + BrokerageFee + SettlementFee).ToString("f2"); } }
        //保证金
        public string MarginTx { get { return Margin.ToString("f2"); } }
        #endregion

        /// <summary>
        /// Adds a market suffix to SecurityID based on the numeric value of ExchangeIDType, so the
        /// same code on two exchanges gives two different strings.
        /// </summary>
        public string SysCode {
            get {
                // The cast compares the enum's underlying number. The code maps 49 to ".SH", 50 to
                // ".SZ", 51 to ".HK" and 52 to ".BJ".
                if ((ushort)ExchangeIDType == 49)
                    return SecurityID + ".SH";
                else if ((ushort)ExchangeIDType == 50)
                    return SecurityID + ".SZ";
                else if ((ushort)ExchangeIDType == 51)
                    return SecurityID + ".HK";
                else if ((ushort)ExchangeIDType == 52)
                    return SecurityID + ".BJ";
                // Any other exchange value gives the bare SecurityID with no suffix.
                return SecurityID;
            }
        }
        public string TerminalInfo { get; set; }
        /// <summary>
        /// Builds a new delete request on each read. It identifies the order by FrontID, SessionID
        /// and OrderRef, plus OrderSysID, SecurityID, exchange and investor. For records from the
        /// input-order path, FrontID and SessionID are 0 and OrderSysID is whatever the input
        /// carried.
        /// </summary>
        public CTORATstpSPInputOrderActionField OrderActionField
        {
            get
            {
                // Only the action flag is fixed; every other field is copied from this instance at
                // the moment of the read.
                return new CTORATstpSPInputOrderActionField()
                {
                    SessionID = this.sessionID,
                    FrontID = this.frontID,
                    OrderRef = this.OrderRef,
                    OrderActionFlag = TTORATstpSPOrderActionFlagType.TORA_TSTP_SP_OAF_Delete,
                    OrderSysID = this.OrderSysID,
                    SecurityID = this.SecurityID,
                    ExchangeID = this.ExchangeIDType,
                    InvestorID = this.InvestorID
                };
            }
        }
        /// <summary>
        /// Joins ServerId, frontID, sessionID and OrderRef with underscores. For example, ServerId
        /// "S1", front 3, session 12 and ref 7 give "S1_3_12_7".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            // string.Format writes a null ServerId as an empty string. The TSTP_SPTraderApi paths
            // never set ServerId, so their keys begin with "_" unless a caller sets it later, for
            // example "_0_0_7" for an input order.
            return string.Format("{0}_{1}_{2}_{3}", ServerId, frontID, sessionID, OrderRef);
        }

        /// <summary>
        /// Leaves every field at its default: frontID and sessionID -1, strings null, enums 0, and
        /// the source type FromRtnOrder.
        /// </summary>
        public AppOptionOrderData()
        {

        }

        /// <summary>
        /// Order-report path; marks the record as not in error.
        /// </summary>
        public AppOptionOrderData(TSTP_SPTraderApi.CTORATstpSPOrderField @field)
        {
            this.isError = false;
            this.assignValue(@field);
        }

        /// <summary>
        /// PELBELIX order path; same as the report path but also fills ServerId.
        /// </summary>
        public AppOptionOrderData(PELBELIX.CQCVDOptionOrderField @field)
        {
            this.isError = false;
            this.assignValue(@field);
        }

        /// <summary>
        /// Input-order path; errHap is stored in isError, and assignValue marks the status Failed
        /// whatever errHap says.
        /// </summary>
        public AppOptionOrderData(TSTP_SPTraderApi.CTORATstpSPInputOrderField @field, bool errHap)
        {
            this.isError = errHap;
            this.assignValue(@field);
        }

        /// <summary>
        /// Overrides the FromRtnOrder default that IsFromRtnOrder tests.
        /// </summary>
        public void AssignToraOrderType(ToraOrderSourceType ost)
        {
            this.orderSourceType = ost;
        }

        /// <summary>
        /// Fills an order from an input-order struct, which has no exchange-side progress. Session
        /// and front are set to 0, nothing counts as traded, and the whole volume is unfilled.
        /// Because the status becomes Failed, Cancellable returns false for these records.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPInputOrderField @field)
        {
            this.InvestorID = @field.InvestorID;
            this.ShareholderID = @field.ShareholderID;
            this.SecurityID = @field.SecurityID;
            this.OrderRef = @field.OrderRef;
            this.OrderSysID = @field.OrderSysID;

            // Zero rather than the -1 default, so keys from this path read as front 0 and session
            // 0.
            this.sessionID = 0;
            this.frontID = 0;
            this.Volume = @field.VolumeTotalOriginal;
            this.VolumeTraded = 0;
            this.VolumeUnfilled = this.Volume;
            this.LimitPrice = @field.LimitPrice;

            this.Binfo = @field.BInfo;
            this.Sinfo = @field.SInfo;
            this.Iinfo = @field.IInfo;

            // Forced to Failed here; the input struct carries no status of its own.
            this.orderStatusType = TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_Failed;
            this.ExchangeIDType = (TTORATstpSPExchangeIDType)@field.ExchangeID;
            this.DirectionType = (TTORATstpSPDirectionType)@field.Direction;
            // Only the first character of CombOffsetFlag is used as the offset flag.
            this.OffsetFlagType = (TTORATstpSPOffsetFlagType)@field.CombOffsetFlag[0];
            // When the hedge flag array is null or empty, the hedge flag falls back to
            // Speculation, which IsSpec then reports as true.
            if(@field.CombHedgeFlag!=null && @field.CombHedgeFlag.Length>0)
                this.HedgeFlagType = (TTORATstpSPHedgeFlagType)@field.CombHedgeFlag[0];
            else
                this.HedgeFlagType = TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation;

            this.orderPriceTypeType = (TTORATstpSPOrderPriceTypeType)@field.OrderPriceType;
            this.orderTimeConditionType = (TTORATstpSPTimeConditionType)@field.TimeCondition;
            this.orderVolumeConditionType = (TTORATstpSPVolumeConditionType)@field.VolumeCondition;

            // Empty rather than null, so a time column shows a blank for this path; CancleTime is
            // left null.
            this.OrderTime = "";
        }


        /// <summary>
        /// Fills an order from a PELBELIX order record. It copies session, front, traded volume,
        /// status, times, ServerId and TerminalInfo. The hedge flag falls back to Speculation when
        /// the array is null or empty.
        /// </summary>
        private void assignValue(PELBELIX.CQCVDOptionOrderField orderField)
        {
            this.InvestorID = orderField.InvestorID;
            this.ShareholderID = orderField.ShareholderID;
            this.SecurityID = orderField.SecurityID;
            this.OrderRef = orderField.OrderRef;
            this.OrderSysID = orderField.OrderSysID;
            // The casts to int show the source session and front are of another numeric type.
            this.sessionID = (int)orderField.SessionID;
            this.frontID = (int)orderField.FrontID;
            this.Volume = orderField.VolumeTotalOriginal;
            this.VolumeTraded = orderField.VolumeTraded;
            // For example, VolumeTotalOriginal 10 and VolumeTraded 3 give 7 unfilled.
            this.VolumeUnfilled = this.Volume - this.VolumeTraded;
            this.LimitPrice = orderField.Price;
            this.Binfo = orderField.BInfo;
            this.Sinfo = orderField.SInfo;
            this.Iinfo = orderField.IInfo;

            // The raw status code is cast directly, so Cancellable and IsCancelled depend on the
            // source using the same codes as the enum.
            this.orderStatusType = (TTORATstpSPOrderStatusType)orderField.OrderStatus;
            this.ExchangeIDType = (TTORATstpSPExchangeIDType)orderField.ExchangeID;
            this.DirectionType = (TTORATstpSPDirectionType)orderField.Direction;
            this.OffsetFlagType = (TTORATstpSPOffsetFlagType)orderField.CombOffsetFlag[0];
            if (orderField.CombHedgeFlag != null && orderField.CombHedgeFlag.Length > 0)
                this.HedgeFlagType = (TTORATstpSPHedgeFlagType)orderField.CombHedgeFlag[0];
            else
                this.HedgeFlagType = TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation;

            this.orderPriceTypeType = (TTORATstpSPOrderPriceTypeType)orderField.OrderPriceType;
            this.orderTimeConditionType = (TTORATstpSPTimeConditionType)orderField.TimeCondition;
            this.orderVolumeConditionType = (TTORATstpSPVolumeConditionType)orderField.VolumeCondition;
            this.StatusMsg = orderField.StatusMsg;

            // InsertTime goes to OrderTime and CancelTime to CancleTime.
            this.OrderTime = orderField.InsertTime;
            this.CancleTime = orderField.CancelTime;
            this.ServerId = orderField.ServerID;
            this.TerminalInfo = orderField.TerminalInfo;
        }

        /// <summary>
        /// Same mapping as the PELBELIX overload except that ServerId is not assigned, so it stays
        /// at whatever it held before (null for a new instance).
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPOrderField orderField)
        {
            this.InvestorID = orderField.InvestorID;
            this.ShareholderID = orderField.ShareholderID;
            this.SecurityID = orderField.SecurityID;
            this.OrderRef = orderField.OrderRef;
            this.OrderSysID = orderField.OrderSysID;
            this.sessionID = (int)orderField.SessionID;
            this.frontID = (int)orderField.FrontID;
            this.Volume = orderField.VolumeTotalOriginal;
            this.VolumeTraded = orderField.VolumeTraded;
            this.VolumeUnfilled = this.Volume - this.VolumeTraded;
            this.LimitPrice = orderField.Price;
            this.Binfo = orderField.BInfo;
            this.Sinfo = orderField.SInfo;
            this.Iinfo = orderField.IInfo;

            this.orderStatusType = (TTORATstpSPOrderStatusType)orderField.OrderStatus;
            this.ExchangeIDType = (TTORATstpSPExchangeIDType)orderField.ExchangeID;
            this.DirectionType = (TTORATstpSPDirectionType)orderField.Direction;
            this.OffsetFlagType = (TTORATstpSPOffsetFlagType)orderField.CombOffsetFlag[0];
            if (orderField.CombHedgeFlag != null && orderField.CombHedgeFlag.Length > 0)
                this.HedgeFlagType = (TTORATstpSPHedgeFlagType)orderField.CombHedgeFlag[0];
            else
                this.HedgeFlagType = TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation;

            this.orderPriceTypeType = (TTORATstpSPOrderPriceTypeType)orderField.OrderPriceType;
            this.orderTimeConditionType = (TTORATstpSPTimeConditionType)orderField.TimeCondition;
            this.orderVolumeConditionType = (TTORATstpSPVolumeConditionType)orderField.VolumeCondition;
            // StatusMsg has a public setter, so later code may overwrite this copied message.
            this.StatusMsg = orderField.StatusMsg;

            this.OrderTime = orderField.InsertTime;
            this.CancleTime = orderField.CancelTime;
            this.TerminalInfo = orderField.TerminalInfo;
        }

        /// <summary>
        /// True unless AssignToraOrderType set a different source.
        /// </summary>
        public bool IsFromRtnOrder() { return orderSourceType == ToraOrderSourceType.FromRtnOrder; }

        /// <summary>
        /// Returns false for four end states (all traded, cancelled, part traded then cancelled,
        /// failed) and true for every other status. Unknown status values therefore count as
        /// cancellable.
        /// </summary>
        public bool Cancellable()
        {
            if (orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_AllTraded ||
                orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_Cancelled ||
                orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_PartTradedCancelled ||
                orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_Failed
                )
                return false;
            // For example, a partly traded order still in the book reaches this line and can be
            // cancelled.
            return true;
        }

        /// <summary>
        /// True only for the two cancelled states; AllTraded and Failed are not counted as
        /// cancelled.
        /// </summary>
        public bool IsCancelled()
        {
            if (orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_Cancelled ||
                orderStatusType == TTORATstpSPOrderStatusType.TORA_TSTP_SP_OST_PartTradedCancelled)
                return true;
            return false;
        }
      
        /// <summary>
        /// Only the Buy direction counts; any other direction value returns false.
        /// </summary>
        public bool IsBuy()
        {
            if (this.DirectionType == TTORATstpSPDirectionType.TORA_TSTP_SP_D_Buy)
                return true;
            return false;
        }

        public bool IsOpen()
        {
            if (this.OffsetFlagType == TTORATstpSPOffsetFlagType.TORA_TSTP_SP_OF_Open)
                return true;
            return false;
        }

        /// <summary>
        /// Also true for the fallback Speculation value set when the source had no hedge flag.
        /// </summary>
        public bool IsSpec()
        {
            if (this.HedgeFlagType == TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation)
                return true;
            return false;
        }

        /// <summary>
        /// True only when the time condition is IOC and the volume condition is CV at the same
        /// time. An IOC order with any other volume condition returns false.
        /// </summary>
        public bool IsFOKOrder()
        {
            return orderTimeConditionType == TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_IOC 
                && orderVolumeConditionType == TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_CV;
        }

        /// <summary>
        /// Copies the seven amount fields and the margin from a fee-detail record. The caller must
        /// match the two records, for example by OrderSysID, since this method does no check.
        /// EstTotalFee and the text properties reflect the new values right away.
        /// </summary>
        public void AssignOrderFundDetail(AppOptionOrderFundDetailData optOrdFdDtl)
        {
            this.TradeAmount = optOrdFdDtl.TradeAmount;
            this.StampTaxFee = optOrdFdDtl.StampTaxFee;
            this.TransferFee = optOrdFdDtl.TransferFee;
            this.HandlingFee = optOrdFdDtl.HandlingFee;
            this.RegulateFee = optOrdFdDtl.RegulateFee;
            this.BrokerageFee = optOrdFdDtl.BrokerageFee;
            this.SettlementFee = optOrdFdDtl.SettlementFee;
            this.Margin = optOrdFdDtl.Margin;
        }
    }



    /// <summary>
    /// Holds one option trade, built from a trade report or a PELBELIX trade record. It adds a
    /// computed trade amount and a Copy that seeds a running total.
    /// </summary>
    public class AppOptionTradeData : AbsMetaData{
        public TTORATstpSPExchangeIDType ExchangeIDType;
        public TTORATstpSPDirectionType DirectionType;
        public TTORATstpSPOffsetFlagType OffsetFlagType;
        public TTORATstpSPHedgeFlagType HedgeFlagType;
        /// <summary>
        /// No assignValue sets this, so it stays 0 until a caller assigns it. TradeAmount
        /// multiplies by it.
        /// </summary>
        public int UnderlyingMultiple;

        // 报单来源
        ToraOrderSourceType tradeSourceType = ToraOrderSourceType.FromRtnOrder;
        /// <summary>
        /// Private setters: only assignValue and Copy's object initializer, which runs inside this
        /// class, can set these.
        /// </summary>
        public string InvestorID { get; private set; }
        public string ShareholderID { get; private set; }
        public string SecurityID { get; private set; }
        public string SecurityName { get; set; }
        public string EngExchangeID { get { return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType); } }
        public string ChnExchangeID { get { return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType); } }
        public string DirectionID { get { return DescriptionHelper.GetEnumFieldDescription(DirectionType); } }
        public string OffsetID { get { return DescriptionHelper.GetEnumFieldDescription(OffsetFlagType); } }
        public string HedgeID { get { return DescriptionHelper.GetEnumFieldDescription(HedgeFlagType); } }
        public int Volume { get; set; }
        /// <summary>
        /// Settable from outside, and TradeAmount reads it on every access.
        /// </summary>
        public double Price { get; set; }
        public string TradeTime { get; private set; }
        /// <summary>
        /// Volume times price times multiplier, rounded to a whole number with Math.Round's default
        /// midpoint-to-even rule. For example, 3 at 0.0567 with multiplier 10000 gives 1701.
        /// </summary>
        public double TradeAmount { get { return Math.Round(this.Volume * this.Price * this.UnderlyingMultiple); } }
        public string TraderID { get; private set; }
        public string ServerId { get; set; }
        public string OrderSysID { get; set; }
        public int TradeCount { get; set; }
        public double TurnOver { get; set; }
        public string TurnOverTx { get { return TurnOver.ToString("f2"); } }
        /// <summary>
        /// Joins ServerId and TraderID with "_", for example "S1_T100". A null ServerId from the
        /// trade-report path gives "_T100".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return this.ServerId + "_" + this.TraderID;
        }

        /// <summary>
        /// Used by Copy and leaves every field at its default.
        /// </summary>
        public AppOptionTradeData()
        {

        }

        /// <summary>
        /// Trade-report path; ServerId is not filled here.
        /// </summary>
        public AppOptionTradeData(TSTP_SPTraderApi.CTORATstpSPTradeField @field)
        {
            assignValue(@field);
        }

        public AppOptionTradeData(PELBELIX.CQCVDOptionTradeField @field)
        {
            assignValue(@field);
        }

        /// <summary>
        /// Maps a trade-report struct. Offset and hedge flags are single codes here, not arrays as
        /// on orders, and TradeID is stored as TraderID.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPTradeField orderField)
        {
            this.InvestorID = orderField.InvestorID;
            this.ShareholderID = orderField.ShareholderID;
            this.SecurityID = orderField.SecurityID;

            this.ExchangeIDType = (TTORATstpSPExchangeIDType)orderField.ExchangeID;
            this.DirectionType = (TTORATstpSPDirectionType)orderField.Direction;
            // Cast straight from the code, with no fallback, unlike the order hedge flag.
            this.OffsetFlagType = (TTORATstpSPOffsetFlagType)orderField.OffsetFlag;
            this.HedgeFlagType = (TTORATstpSPHedgeFlagType)orderField.HedgeFlag;
            this.Volume = orderField.Volume;
            this.Price = orderField.Price;
            this.TradeTime = orderField.TradeTime;

            // The source's TradeID lands in TraderID, which is part of the primary key.
            this.TraderID = orderField.TradeID;
            this.OrderSysID = orderField.OrderSysID;

        }

        /// <summary>
        /// Same mapping as the trade-report overload plus ServerId.
        /// </summary>
        private void assignValue(PELBELIX.CQCVDOptionTradeField orderField)
        {
            this.InvestorID = orderField.InvestorID;
            this.ShareholderID = orderField.ShareholderID;
            this.SecurityID = orderField.SecurityID;

            this.ExchangeIDType = (TTORATstpSPExchangeIDType)orderField.ExchangeID;
            this.DirectionType = (TTORATstpSPDirectionType)orderField.Direction;
            this.OffsetFlagType = (TTORATstpSPOffsetFlagType)orderField.OffsetFlag;
            this.HedgeFlagType = (TTORATstpSPHedgeFlagType)orderField.HedgeFlag;
            this.Volume = orderField.Volume;
            this.Price = orderField.Price;
            this.TradeTime = orderField.TradeTime;

            this.TraderID = orderField.TradeID;
            // Only this path fills ServerId, so only PELBELIX trades get a full key.
            this.ServerId = orderField.ServerID;
            this.OrderSysID = orderField.OrderSysID;
        }

        /// <summary>
        /// Overrides the FromRtnOrder default that IsFromRtnOrder tests.
        /// </summary>
        public void AssignToraTradeSource(ToraOrderSourceType ost)
        {
            this.tradeSourceType = ost;
        }

        /// <summary>
        /// Makes a new trade with TradeCount set to 1 and TurnOver set to this trade's TradeAmount
        /// at the time of the call. tradeSourceType is not copied, so the copy reports
        /// FromRtnOrder. For example, a trade worth 1701 gives a copy with TurnOver 1701 and
        /// TradeCount 1.
        /// </summary>
        public AppOptionTradeData Copy()
        {
            return new AppOptionTradeData()
            {
                InvestorID = this.InvestorID,
                ShareholderID = this.ShareholderID,
                SecurityID = this.SecurityID,
                SecurityName = this.SecurityName,
                Volume = this.Volume,
                Price = this.Price,
                TradeTime = this.TradeTime,
                TurnOver = this.TradeAmount,
                TraderID = this.TraderID,
                ServerId = this.ServerId,
                TradeCount = 1,
                ExchangeIDType = this.ExchangeIDType,
                DirectionType = this.DirectionType,
                OffsetFlagType = this.OffsetFlagType,
                HedgeFlagType = this.HedgeFlagType,
                UnderlyingMultiple = this.UnderlyingMultiple,
                OrderSysID = this.OrderSysID
            };
        }
        /// <summary>
        /// These four tests compare against one enum value each, the same way as the order class.
        /// </summary>
        public bool IsFromRtnOrder() { return tradeSourceType == ToraOrderSourceType.FromRtnOrder; }
        public bool IsBuy() { return DirectionType == TTORATstpSPDirectionType.TORA_TSTP_SP_D_Buy; }
        public bool IsOpen() { return OffsetFlagType == TTORATstpSPOffsetFlagType.TORA_TSTP_SP_OF_Open; }
        public bool IsSpec() { return HedgeFlagType == TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation; }
    }

    /// <summary>
    /// Holds the fee and frozen-amount breakdown of one order, keyed by OrderSysID so an order can
    /// look it up and pass it to AssignOrderFundDetail.
    /// </summary>
    public class AppOptionOrderFundDetailData : AbsMetaData
    {
        public string TradingDay;
        /// <summary>
        /// ExchangeID and Direction are private and are not read anywhere in the class.
        /// </summary>
        TTORATstpSPExchangeIDType ExchangeID;
        public string OrderSysID;
        public string PbuID;
        public string OrderLocalID;
        public string SecurityID;
        public string AccountID;
        public string InvestorID;
        public string BusinessUnitID;
        public double TradeAmount;
        public double StampTaxFee;
        public double TransferFee;
        public double HandlingFee;
        public double RegulateFee;
        public double BrokerageFee;
        public double SettlementFee;
        public double Margin;
        public double OrderCashFrozen;
        public double TotalFeeFrozen;
        public double OrderAmount;
        TTORATstpSPDirectionType Direction;

        /// <summary>
        /// Returns OrderSysID alone, so two records with the same OrderSysID share a key.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return OrderSysID;
        }

        /// <summary>
        /// The only constructor; every instance comes from a fee-detail struct.
        /// </summary>
        public AppOptionOrderFundDetailData(TSTP_SPTraderApi.CTORATstpSPOrderFundDetailField @field)
        {
            assignValue(@field);
        }
        /// <summary>
        /// Copies every field one to one, casting only the exchange and direction codes.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPOrderFundDetailField @field)
        {
            this.TradingDay = @field.TradingDay;
            this.OrderSysID = @field.OrderSysID;
            this.PbuID = @field.PbuID;
            this.OrderLocalID = @field.OrderLocalID;
            this.SecurityID = @field.SecurityID;
            this.AccountID = @field.AccountID;
            this.InvestorID = @field.InvestorID;
            this.BusinessUnitID = @field.BusinessUnitID;
            this.TradeAmount = @field.TradeAmount;
            this.StampTaxFee = @field.StampTaxFee;
            this.TransferFee = @field.TransferFee;
            this.HandlingFee = @field.HandlingFee;
            this.RegulateFee = @field.RegulateFee;
            this.BrokerageFee = @field.BrokerageFee;
            this.SettlementFee = @field.SettlementFee;
            this.Margin = @field.Margin;
            this.OrderCashFrozen = @field.OrderCashFrozen;
            this.TotalFeeFrozen = @field.TotalFeeFrozen;
            this.OrderAmount = @field.OrderAmount;
            this.ExchangeID = (TTORATstpSPExchangeIDType)@field.ExchangeID;
            this.Direction = (TTORATstpSPDirectionType)@field.Direction;
        }
    }

    /// <summary>
    /// Holds one combination order, built from a report or from the input struct. The input path
    /// fills fewer fields, so TradingDay, times, FrontID, SessionID and the statuses keep their
    /// defaults there.
    /// </summary>
    public class AppOptionCombOrderData : AbsMetaData
    {

        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPCombinationStrategyType CombinationStrategy;
        public TTORATstpSPCombDirectionType CombDirection;
        public TTORATstpSPMarketIDType MarketID;
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;
        public TTORATstpSPOrderStatusType CombOrderStatus;
        public TTORATstpSPOrderOperateStatusType CombOrderOperateStatus;
        public TTORATstpSPCurrencyIDType CurrencyID;
        public TTORATstpSPOperwayType Operway;
        /// <summary>
        /// Most properties have private setters and change only in assignValue. CombOrderRef,
        /// InsertTime, StatusMsg and ServerId stay open to callers.
        /// </summary>
        public string TradingDay
        {
            get;
            private set;
        }
        public string SecurityID
        {
            get;
            private set;
        }
        public int FrontID
        {
            get;
            private set;
        }
        public int SessionID
        {
            get;
            private set;
        }
        /// <summary>
        /// Public setter; part of the primary key with ServerId, FrontID and SessionID.
        /// </summary>
        public int CombOrderRef { get; set; }
        public string CombOrderSysID
        {
            get;
            private set;
        }
        public string PbuID
        {
            get;
            private set;
        }
        public string CombOrderLocalID
        {
            get;
            private set;
        }
        public int Volume
        {
            get;
            private set;
        }
        public int VolumeCanceled
        {
            get;
            private set;
        }
        public int RequestID
        {
            get;
            private set;
        }
        public string ShareholderID
        {
            get;
            private set;
        }
        public string DepartmentID
        {
            get;
            private set;
        }
        public string AccountID
        {
            get;
            private set;
        }
        public string ExchangeCombID
        {
            get;
            private set;
        }
        public string InsertDate
        {
            get;
            private set;
        }
        /// <summary>
        /// Public setter unlike the other time fields, so callers may replace the copied insert
        /// time.
        /// </summary>
        public string InsertTime { get; set; }
        public int InsertMillisec
        {
            get;
            private set;
        }
        public string AcceptTime
        {
            get;
            private set;
        }
        public string CancelTime
        {
            get;
            private set;
        }
        public string BranchID
        {
            get;
            private set;
        }
        public string InvestorID
        {
            get;
            private set;
        }
        public string BusinessUnitID
        {
            get;
            private set;
        }
        public int ErrorID
        {
            get;
            private set;
        }
        public string StatusMsg { get; set; }
        public string InsertUserID
        {
            get;
            private set;
        }
        public string CancelUserID
        {
            get;
            private set;
        }
        public string InnerIPAddress
        {
            get;
            private set;
        }
        public string MacAddress
        {
            get;
            private set;
        }
        public string TerminalInfo
        {
            get;
            private set;
        }
        public int RecordNumber
        {
            get;
            private set;
        }
        public string BInfo
        {
            get;
            private set;
        }
        public string SInfo
        {
            get;
            private set;
        }
        public int IInfo
        {
            get;
            private set;
        }
        public string HDSerial
        {
            get;
            private set;
        }
        public string Mobile
        {
            get;
            private set;
        }
        public string OuterIPAddress
        {
            get;
            private set;
        }
        public int OuterPort
        {
            get;
            private set;
        }

        /// <summary>
        /// These three texts are recomputed on each read from the matching enum field.
        /// </summary>
        public string CombinationStrategyTx { get { return DescriptionHelper.GetEnumFieldDescription(CombinationStrategy); } }
        public string CombOrderStatusTx { get { return DescriptionHelper.GetEnumFieldDescription(CombOrderStatus); } }
        public string CombDirectionTx { get { return DescriptionHelper.GetEnumFieldDescription(CombDirection); } }

        public string ServerId { get; set; }

        /// <summary>
        /// Same pattern as single orders. For example, ServerId "S1", front 2, session 5 and ref 9
        /// give "S1_2_5_9". Records from the input path have front and session 0.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, CombOrderRef);
        }

        /// <summary>
        /// Declared after the key method; it still starts as FromRtnOrder before any constructor
        /// body runs.
        /// </summary>
        ToraOrderSourceType orderSourceType = ToraOrderSourceType.FromRtnOrder;

        /// <summary>
        /// Report path; no ServerId is filled here either.
        /// </summary>
        public AppOptionCombOrderData(TSTP_SPTraderApi.CTORATstpSPCombOrderField fld)
        {
            assignValue(fld);
        }

        /// <summary>
        /// Input path; see the assignValue overload it calls for which fields stay at defaults.
        /// </summary>
        public AppOptionCombOrderData(TSTP_SPTraderApi.CTORATstpSPInputCombOrderField fld)
        {
            assignValue(fld);
        }

        public void AssignToraOrderType(ToraOrderSourceType ost)
        {
            this.orderSourceType = ost;
        }

        public bool IsFromRtnOrder() { 
            return orderSourceType == ToraOrderSourceType.FromRtnOrder;
        }

        /// <summary>
        /// Copies every report field, then casts the eight raw codes to their enum types.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPCombOrderField fld){
            this.TradingDay = fld.TradingDay;
            this.SecurityID = fld.SecurityID;
            this.FrontID = fld.FrontID;
            this.SessionID = fld.SessionID;
            this.CombOrderRef = fld.CombOrderRef;
            this.CombOrderSysID = fld.CombOrderSysID;
            this.PbuID = fld.PbuID;
            this.CombOrderLocalID = fld.CombOrderLocalID;
            this.Volume = fld.Volume;
            this.VolumeCanceled = fld.VolumeCanceled;
            this.RequestID = fld.RequestID;
            this.ShareholderID = fld.ShareholderID;
            this.DepartmentID = fld.DepartmentID;
            this.AccountID = fld.AccountID;
            this.ExchangeCombID = fld.ExchangeCombID;
            this.InsertDate = fld.InsertDate;
            this.InsertTime = fld.InsertTime;
            this.InsertMillisec = fld.InsertMillisec;
            this.AcceptTime = fld.AcceptTime;
            this.CancelTime = fld.CancelTime;
            this.BranchID = fld.BranchID;
            this.InvestorID = fld.InvestorID;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.ErrorID = fld.ErrorID;
            this.StatusMsg = fld.StatusMsg;
            this.InsertUserID = fld.InsertUserID;
            this.CancelUserID = fld.CancelUserID;
            this.InnerIPAddress = fld.InnerIPAddress;
            this.MacAddress = fld.MacAddress;
            this.TerminalInfo = fld.TerminalInfo;
            this.RecordNumber = fld.RecordNumber;
            this.BInfo = fld.BInfo;
            this.SInfo = fld.SInfo;
            this.IInfo = fld.IInfo;
            this.HDSerial = fld.HDSerial;
            this.Mobile = fld.Mobile;
            this.OuterIPAddress = fld.OuterIPAddress;
            this.OuterPort = fld.OuterPort;
            this.ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            this.CombinationStrategy = (TTORATstpSPCombinationStrategyType)fld.CombinationStrategy;
            this.CombDirection = (TTORATstpSPCombDirectionType)fld.CombDirection;
            this.MarketID = (TTORATstpSPMarketIDType)fld.MarketID;
            this.ShareholderIDType = (TTORATstpSPShareholderIDTypeType)fld.ShareholderIDType;
            this.CombOrderStatus = (TTORATstpSPOrderStatusType)fld.CombOrderStatus;
            this.CombOrderOperateStatus = (TTORATstpSPOrderOperateStatusType)fld.CombOrderOperateStatus;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)fld.CurrencyID;
            this.Operway = (TTORATstpSPOperwayType)fld.Operway;
        }

        /// <summary>
        /// Fills only the fields an input struct carries. Status, market, currency and shareholder
        /// type stay 0 and the numeric ids stay at their defaults.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPInputCombOrderField fld) {
            this.SecurityID = fld.SecurityID;
            this.CombOrderRef = fld.CombOrderRef;
            this.CombOrderSysID = fld.CombOrderSysID;
            this.Volume = fld.Volume;
            this.ShareholderID = fld.ShareholderID;
            this.AccountID = fld.AccountID;
            this.ExchangeCombID = fld.ExchangeCombID;
            this.InvestorID = fld.InvestorID;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.InnerIPAddress = fld.InnerIPAddress;
            this.MacAddress = fld.MacAddress;
            this.TerminalInfo = fld.TerminalInfo;
            this.BInfo = fld.BInfo;
            this.SInfo = fld.SInfo;
            this.IInfo = fld.IInfo;
            this.HDSerial = fld.HDSerial;
            this.OuterIPAddress = fld.OuterIPAddress;
            this.OuterPort = fld.OuterPort;
            this.ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            this.CombinationStrategy = (TTORATstpSPCombinationStrategyType)fld.CombinationStrategy;
            this.CombDirection = (TTORATstpSPCombDirectionType)fld.CombDirection;
            this.Operway = (TTORATstpSPOperwayType)fld.Operway;
        }
    }
}
