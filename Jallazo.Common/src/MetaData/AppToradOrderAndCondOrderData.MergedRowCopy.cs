/*
 * Holds one display row that merges a plain order and a conditional order, each half filled by its
 * own AppToradOrderAndCondOrderData_Set overload. Raw codes are kept as char fields and turned
 * into text for the UI through EnumTranslateHelper tables or DescriptionHelper enum descriptions,
 * and many of the text setters translate back into those chars. The order overload fills the plain
 * fields and builds OrderInfo. The conditional overload fills the _Cond fields, builds
 * orderInfo_Cond and copies the error flag. MCondOrderStatus_Cond and Cacelable read OrderStatus
 * from the order half together with the conditional status, so their results depend on which
 * overloads have run.
 */
using System;
using Jallazo.Common.Utility;
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// A mutable row object with public fields and properties, so the UI can bind to the text
    /// properties while callers write raw chars directly. A fresh instance has every char at '\0'
    /// until one of the Set overloads copies values in.
    /// </summary>
    public class AppToradOrderAndCondOrderData
    {
        /// <summary>
        /// 价格类型
        /// </summary>
        public char OrderPriceType;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction;

        /// <summary>
        /// 组合开平标志
        /// </summary>
        private char OffsetFlag;

        /// <summary>
        /// 投机套保标志
        /// </summary>
        private char HedgeFlag;

        /// <summary>
        /// 有效期类型
        /// </summary>
        private char TimeCondition;

        /// <summary>
        /// 成交量类型
        /// </summary>
        private char VolumeCondition;

        /// <summary>
        /// 强平原因
        /// </summary>
        private char ForceCloseReason;

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// 号码类型
        /// </summary>
        private char LotType;

        /// <summary>
        /// 操作方式
        /// </summary>
        private char Operway;

        /// <summary>
        /// 报单合法性检查
        /// </summary>
        private char CondCheck;

        /// <summary>
        /// 报单提交状态
        /// </summary>
        private char OrderSubmitStatus;

        /// <summary>
        /// 报单状态
        /// </summary>
        public char OrderStatus;

        /// <summary>
        /// 报单类型
        /// </summary>
        private char OrderType;

        public bool IsErrorOccured;

        #region 条件单交易所代码
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char mExchangeID_Cond;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public char mDirection_Cond;
        /// <summary>
        /// 报单价格条件
        /// </summary>
        private char mOrderPriceType_Cond;
        /// <summary>
        /// 报单成交量条件
        /// </summary>
        private char mTriggerOrderVolumeType_Cond;

        /// <summary>
        /// 组合开平标志
        /// </summary>
        public string CombOffsetFlag_Cond;

        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        public string CombHedgeFlag_Cond;

        /// <summary>
        /// 有效期类型
        /// </summary>
        private char mTimeCondition_Cond;

        /// <summary>
        /// 成交量类型
        /// </summary>
        private char mVolumeCondition_Cond;

        /// <summary>
        /// 操作方式
        /// </summary>
        private char mOperway_Cond;

        /// <summary>
        /// 报单合法性检查
        /// </summary>
        private char mCondCheck_Cond;
        /// <summary>
        /// 触发条件
        /// </summary>
        private char mContingentCondition_Cond;
        /// <summary>
        /// 补充触发条件
        /// </summary>
        public char mAppendContingentCondition_Cond;

        /// <summary>
        /// 条件单状态
        /// </summary>
        public char mCondOrderStatus_Cond;

        /// <summary>
        /// 风控方式
        /// </summary>
        private char ProperCtrlBusinessType_Cond;

        /// <summary>
        /// 风控合法性检查
        /// </summary>
        private char ProperCtrlPassFlag_Cond;

        /// <summary>
        /// 号码类型
        /// </summary>
        private char LotType_Cond;

        /// <summary>
        /// 触发报单条件价格类型
        /// </summary>
        private char mTriggerOrderPriceType_Cond;
        #endregion

        #region UI接口
        /// <summary>
        /// OrderPriceStr, DirectionStr and OrderStatusStr cast the char to an enum and read its
        /// description, so they are read-only. The properties that go through EnumTranslateHelper
        /// look the char up by a named table, and most of them have setters that map display text
        /// back to the char.
        /// </summary>
        public string OrderPriceStr { get { return DescriptionHelper.GetEnumFieldDescription((MonitorPriceType)this.OrderPriceType); } }
        public string DirectionStr { get { return DescriptionHelper.GetEnumFieldDescription((ApiToraDirectionType)this.Direction); } }
        /// <summary>
        /// OffsetFlagStr has no setter, and neither Set overload assigns OffsetFlag, so it shows
        /// the translation of whatever OffsetFlag holds, which on a fresh instance is '\0'.
        /// </summary>
        public string OffsetFlagStr { get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", this.OffsetFlag); } }
        public string HedgeFlagStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", this.HedgeFlag); }
            // Assigning display text converts it through the same ToraHedgeFlag table the getter
            // uses, so a value read from the getter can be written back to restore the char.
            set { this.HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value); }
        }
        public string TimeConditionStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraTimeCondition", this.TimeCondition); }
            set { this.TimeCondition = EnumTranslateHelper.Instance.GetEnumByValue("ToraTimeCondition", value); }
        }
        public string VolumeConditionStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraVolumeCondition", this.VolumeCondition); }
            set { this.VolumeCondition = EnumTranslateHelper.Instance.GetEnumByValue("ToraVolumeCondition", value); }
        }
        public string ForceCloseReasonStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraForceCloseReason", this.ForceCloseReason); }
            set { this.ForceCloseReason = EnumTranslateHelper.Instance.GetEnumByValue("ToraForceCloseReason", value); }
        }
        public string ExchangeIDStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", this.ExchangeID); }
            // ExchangeIDStr writes the public ExchangeID field, which
            // AppToradOrderAndCondOrderData_Set(AppToraOrderData) also assigns; whichever runs
            // last wins.
            set { this.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value); }
        }
        public string LotTypeStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraLotType", this.LotType); }
            set { this.LotType = EnumTranslateHelper.Instance.GetEnumByValue("ToraLotType", value); }
        }
        public string OperwayStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraOperway", this.Operway); }
            set { this.Operway = EnumTranslateHelper.Instance.GetEnumByValue("ToraOperway", value); }
        }
        public string CondCheckStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondCheck", this.CondCheck); }
            set { this.CondCheck = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondCheck", value); }
        }
        public string OrderSubmitStatusStr
        {
            // OrderSubmitStatusStr and OrderTypeStr use the CtpOrderSubmitStatus and CtpOrderType
            // tables, while the other order fields here use Tora tables.
            get { return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", this.OrderSubmitStatus); }
            set { this.OrderSubmitStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value); }
        }
        /// <summary>
        /// OrderStatusStr reads the public OrderStatus char, the same field that Cancellable_Order,
        /// Cacelable and the '#' case of MCondOrderStatus_Cond test.
        /// </summary>
        public string OrderStatusStr { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpOrderStatusType)this.OrderStatus); } }
        public string OrderTypeStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderType", this.OrderType); }
            set { this.OrderType = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderType", value); }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 限价
        /// </summary>
        public decimal LimitPrice { get; set; }
        /// <summary>
        /// 报单原始数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }
        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume { get; set; }

        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID { get; set; }

        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID { get; set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 合约在交易所的代码
        /// </summary>
        public string ExchangeInstID { get; set; }
        /// <summary>
        /// 交易所交易员代码
        /// </summary>
        public string TraderID { get; set; }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }
        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID { get; set; }
        /// <summary>
        /// 今成交数量
        /// </summary>
        public int VolumeTraded { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int VolumeTotal { get; set; }
        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate { get; set; }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime { get; set; }
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string CancelTime { get; set; }
        /// <summary>
        /// 激活交易员代码
        /// </summary>
        public string ActiveTraderID { get; set; }

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID { get; set; }

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID { get; set; }

        /// <summary>
        /// 用户端产品信息
        /// </summary>
        public string UserProductInfo { get; set; }

        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg { get; set; }

        /// <summary>
        /// 用户强评标志
        /// </summary>
        public int UserForceClose { get; set; }

        /// <summary>
        /// 操作用户代码
        /// </summary>
        public string ActiveUserID { get; set; }

        /// <summary>
        /// 业务单元代码
        /// </summary>
        public string BusinessUnitID { get; set; }
        /// <summary>
        /// 账户代码
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 终端自定义信息
        /// </summary>
        public string BInfo { get; set; }

        /// <summary>
        /// 终端自定义信息
        /// </summary>
        public string SInfo { get; set; }

        /// <summary>
        /// 终端自定义信息
        /// </summary>
        public int IInfo { get; set; }

        /// <summary>
        /// 报盘转发人编码
        /// </summary>
        public string TransfereePbuID { get; set; }

        /// <summary>
        /// 营业部代码
        /// </summary>
        public string DepartmentID { get; set; }

        /// <summary>
        /// 是否缓存报单
        /// </summary>
        public int IsCacheOrder { get; set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal Turnover { get; set; }

        /// <summary>
        ///客户端浮点定制字段（量化接口用）
        /// </summary>
        public decimal RtnFloatInfo { get; set; }

        /// <summary>
        /// 客户端Int型定制字段（Ptp客户端用于标识本地市价转限价单和直接下单的Tag）
        /// </summary>
        public int RtnIntInfo { get; set; }

        public char SkStrategyType { get; set; }

        public string SkCombOrderId { get; set; }

        public string SkCombOrderRound { get; set; }

        /// <summary>
        /// 本地字段，不是柜台返回的客户端字段
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 本地条件委托对象赋值字段备份表 便于显示
        /// </summary>
        public string OrderInfo { get; set; }

        #endregion

        /// <summary>
        /// Key for the order half, built from FrontID, SessionID and OrderRef joined by
        /// underscores. For example, FrontID 1, SessionID 42 and OrderRef "000123" give
        /// "1_42_000123". A null OrderRef formats as empty text, giving "1_42_".
        /// </summary>
        public string PrmKey { get { return String.Format("{0}_{1}_{2}", this.FrontID, this.SessionID, this.OrderRef); } }

        #region 条件单报单
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID_Cond { get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", this.mExchangeID_Cond); } set { this.mExchangeID_Cond = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value); } }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID_Cond { get; set; }
        /// <summary>
        /// 业务单元
        /// </summary>
        public string BusinessUnitID_Cond { get; set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID_Cond { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID_Cond { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName_Cond { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public string Direction_Cond { get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", mDirection_Cond); } set { mDirection_Cond = EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", value); } }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double LimitPrice_Cond { get; set; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal_Cond { get; set; }

        /// <summary>
        /// 报单引用
        /// </summary>
        public string CondOrderRef_Cond { get; set; }


        /// <summary>
        /// 资金账户
        /// </summary>
        public string AccountID_Cond { get; set; }
        /// <summary>
        /// 委托员代码
        /// </summary>
        public string UserID_Cond { get; set; }
        /// <summary>
        /// 请求序号
        /// </summary>
        public int RequestID_Cond { get; set; }
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string IPAddress_Cond { get; set; }
        /// <summary>
        /// 客户端物理地址
        /// </summary>
        public string MacAddress_Cond { get; set; }
        /// <summary>
        /// 条件单号
        /// </summary>
        public int CondOrderID_Cond { get; set; }
        /// <summary>
        /// 终端类型
        /// </summary>
        public string TerminalInfo_Cond { get; set; }
        /// <summary>
        /// 会话ID
        /// </summary>
        public string BInfo_Cond { get; set; }
        /// <summary>
        /// 终端附加信息
        /// </summary>
        public string SInfo_Cond { get; set; }
        /// <summary>
        /// 终端附加信息
        /// </summary>
        public int IInfo_Cond { get; set; }
        /// <summary>
        /// 触发条件
        /// </summary>
        public string ContingentCondition_Cond { get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraContingentCondition", mContingentCondition_Cond); } }
        /// <summary>
        /// 条件单价格
        /// </summary>
        public double ConditionPrice_Cond { get; set; }
        /// <summary>
        /// 最小变动价位
        /// </summary>
        public int PriceTicks_Cond { get; set; }
        /// <summary>
        /// 合约数量乘数
        /// </summary>
        public int VolumeMultiple_Cond { get; set; }
        /// <summary>
        /// 相关触发的报单本地编号FrontID
        /// </summary>
        public int RelativeFrontID_Cond { get; set; }

        /// <summary>
        /// 相关触发的报单本地编号SessionID
        /// </summary>
        public int RelativeSessionID_Cond { get; set; }

        /// <summary>
        /// 相关触发的报单编号
        /// </summary>
        public string RelativeParam_Cond { get; set; }

        /// <summary>
        /// 补充条件单价格
        /// </summary>
        public double AppendConditionPrice_Cond { get; set; }
        /// <summary>
        /// 补充条件相关触发的报单本地编号 RelativeFrontID
        /// </summary>
        public int AppendRelativeFrontID_Cond { get; set; }

        /// <summary>
        /// 补充条件相关触发的报单本地编号 RelativeSessionID
        /// </summary>
        public int AppendRelativeSessionID_Cond { get; set; }

        /// <summary>
        /// 补充条件相关触发的报单编号RelativeParam
        /// </summary>
        public string AppendRelativeParam_Cond { get; set; }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay_Cond { get; set; }
        /// <summary>
        /// 报单状态(查询用)
        /// </summary>
        public string CondOrderStatus_Cond { get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondOrderStatus", mCondOrderStatus_Cond); } }
        /// <summary>
        /// 条件单状态
        /// </summary>
        public string MCondOrderStatus_Cond
        {
            // The getter does not go through the ToraCondOrderStatus table. It produces its own
            // labels from mCondOrderStatus_Cond, and for the '#' case it also looks at the order
            // half's OrderStatus.
            get
            {
                // The error flag is tested first, so when ErrHappened is true the status char is
                // never looked at. A null StatusMsg_Cond gives "错误：[]".
                if (this.ErrHappened) return "错误：[" + StatusMsg_Cond + "]";
                else
                {
                    switch (this.mCondOrderStatus_Cond)
                    {
                        // '#' is the only case that depends on the merged order: OrderStatus '6'
                        // gives "已撤销", and any other value, including '\0' when the order half was
                        // never set, gives "运行中".
                        case '#'://未触发
                            {
                                if (this.OrderStatus == '6') return "已撤销";
                                return "运行中";
                            }

                        // '0' shares the "运行中" label with '#', matching the two states that
                        // Cancellable_Cond accepts.
                        case '0'://监控中
                            return "运行中";
                        case '1':
                            return "已触发";
                        case '2':
                            return "已结束";
                        case '3':
                            return "已撤销";
                        case '4'://触发失败
                            return "触发失败";
                        // Any other char, including '\0' on a row whose conditional half was never
                        // filled, yields "未知".
                        default:
                            return "未知";
                    }
                }
            }
            // The setter does not use the switch above. It converts through the
            // ToraCondOrderStatus table, so the labels this getter returns can be written back
            // only if that table has matching entries.
            set
            {
                mCondOrderStatus_Cond = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondOrderStatus", value);
            }
        }
        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate_Cond { get; set; }
        /// <summary>
        /// 报单时间
        /// </summary>
        public string InsertTime_Cond { get; set; }
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string CancelTime_Cond { get; set; }
        /// <summary>
        /// 撤销用户
        /// </summary>
        public string CancelUser_Cond { get; set; }
        /// <summary>
        /// 前置机编号
        /// </summary>
        public int FrontID_Cond { get; set; }
        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID_Cond { get; set; }
        /// <summary>
        /// 客户端自定义字段
        /// </summary>
        public string UserProductInfo_Cond { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg_Cond { get; set; }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string DepartmentID_Cond { get; set; }
        /// <summary>
        /// 激活日期
        /// </summary>
        public string ActiveDate_Cond { get; set; }
        /// <summary>
        /// 激活时间
        /// </summary>
        public string ActiveTime_Cond { get; set; }
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string HDSerial_Cond { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile_Cond { get; set; }
        /// <summary>
        /// 触发报单条件价格类型
        /// </summary>
        public string TriggerOrderPriceType_Cond { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpTriggerOrderPriceTypeType)mTriggerOrderPriceType_Cond); } }
        /// <summary>
        ///触发报单价格触发值
        /// </summary>
        public string TriggerRelativeParam_Cond { get; set; }

        /// <summary>
        ///触发报单补充条件值
        /// </summary>
        public string AppendCondParam_Cond { get; set; }
        /// <summary>
        /// 条件单失效日期
        /// </summary>
        public string GTDate_Cond { get; set; }

        /// <summary>
        /// 触发条件.
        /// </summary>
        public string TriggerCondition_Cond
        {
            // With ContingentCondition text "X", ConditionPrice_Cond 10.5, Direction_Cond text "Y"
            // and volume 200, the result is "X10.5,Y200股".
            get
            {
                // The direction and volume here come from the trigger order's _Cond fields.
                // ConditionPrice_Cond is printed with the default double format.
                return string.Format("{0}{1},{2}{3}股", this.ContingentCondition_Cond, this.ConditionPrice_Cond, this.Direction_Cond, this.VolumeTotalOriginal_Cond);
            }
        }

        /// <summary>
        /// 本地条件委托对象赋值字段备份表 便于显示
        /// </summary>
        public string orderInfo_Cond { get; set; }

        /// <summary>
        /// Key for the conditional half, in the same FrontID_SessionID_ref shape as PrmKey. For
        /// example, FrontID_Cond 3, SessionID_Cond 7 and CondOrderRef_Cond "15" give "3_7_15".
        /// </summary>
        public string PrmKey_Cond { get { return String.Format("{0}_{1}_{2}", this.FrontID_Cond, this.SessionID_Cond, this.CondOrderRef_Cond); } }

        #endregion

        /// <summary>
        /// Shows LimitPrice only when OrderPriceType is '2', and "非限价" for every other code.
        /// LimitPrice 12.30m prints as "12.30", because decimal keeps its scale.
        /// </summary>
        public string Pirce { get { if (this.OrderPriceType == '2') return this.LimitPrice.ToString(); else return "非限价"; } }

        /// <summary>
        /// Set here only by the conditional Set overload. When true, MCondOrderStatus_Cond reports
        /// the error message instead of a status.
        /// </summary>
        public bool ErrHappened { get; set; }

        /// <summary>
        /// 时间标识
        /// </summary>
        public string TimeId { get; set; }

        /// <summary>
        /// 是否来自报单查询
        /// </summary>
        public bool FromOrder = false;

        /// <summary>
        /// Leaves every field at its default, so chars are '\0', numbers are zero and strings are
        /// null until a Set overload runs. Cancellable_Order counts '\0' as cancellable.
        /// </summary>
        public AppToradOrderAndCondOrderData()
        {

        }
        /// <summary>
        /// Copies the plain-order half from toraOrder and leaves every _Cond field untouched, so it
        /// can be combined with the conditional overload on the same instance. OffsetFlag,
        /// HedgeFlag, TimeCondition and LotType are not assigned here and keep their previous
        /// values.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppToraOrderData toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;

            this.ExchangeID = toraOrder.ExchangeID;
            this.Operway = toraOrder.Operway;
            this.OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;

            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef;
            this.UserID = toraOrder.UserID;
            // decimal.MaxValue in the source leaves LimitPrice unchanged: 0 on a fresh instance,
            // or whatever an earlier call stored. Both OrderInfo below and Pirce then show that
            // retained value.
            if (toraOrder.LimitPrice != decimal.MaxValue)
            {
                this.LimitPrice = toraOrder.LimitPrice;
            }
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.MinVolume = toraOrder.MinVolume;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.ExchangeInstID = toraOrder.ExchangeInstID;
            this.TraderID = toraOrder.TraderID;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            this.VolumeTotal = toraOrder.VolumeTotal;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.ActiveTraderID = toraOrder.ActiveTraderID;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.UserProductInfo = toraOrder.UserProductInfo;
            this.StatusMsg = toraOrder.StatusMsg;
            this.UserForceClose = toraOrder.UserForceClose;
            this.ActiveUserID = toraOrder.ActiveUserID;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.TransfereePbuID = toraOrder.TransfereePbuID;
            this.DepartmentID = toraOrder.DepartmentID;
            this.IsCacheOrder = toraOrder.IsCacheOrder;
            this.RtnIntInfo = toraOrder.RtnIntInfo;
            // Builds the order summary from LimitPrice and VolumeTotalOriginal. For example,
            // Direction '0', LimitPrice 12.30m and volume 100 give "@12.30买入100股". Any direction
            // other than '0' or '1' leaves OrderInfo as it was.
            if (this.Direction == '0')
                this.OrderInfo = string.Format("@{0}买入{1}股", this.LimitPrice, VolumeTotalOriginal);
            else if (this.Direction == '1')
                this.OrderInfo = string.Format("@{0}卖出{1}股", this.LimitPrice, VolumeTotalOriginal);

        }
        /// <summary>
        /// Copies the conditional-order half from pFld into the _Cond fields and leaves the plain
        /// order fields alone. The m-prefixed chars are copied raw, and the _Cond text properties
        /// translate them on read.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppToraCondOrderData pFld)
        {
            this.mExchangeID_Cond = pFld.mExchangeID;
            this.InvestorID_Cond = pFld.InvestorID;
            this.BusinessUnitID_Cond = pFld.BusinessUnitID;
            this.ShareholderID_Cond = pFld.ShareholderID;
            this.SecurityID_Cond = pFld.SecurityID;
            this.mDirection_Cond = pFld.mDirection;
            this.mVolumeCondition_Cond = pFld.mVolumeCondition;
            this.LimitPrice_Cond = pFld.LimitPrice;
            this.VolumeTotalOriginal_Cond = pFld.VolumeTotalOriginal;
            this.CombOffsetFlag_Cond = pFld.CombOffsetFlag;
            this.CombHedgeFlag_Cond = pFld.CombHedgeFlag;
            this.CondOrderRef_Cond = pFld.CondOrderRef;
            this.AccountID_Cond = pFld.AccountID;
            this.UserID_Cond = pFld.UserID;
            this.RequestID_Cond = pFld.RequestID;
            this.IPAddress_Cond = pFld.IPAddress;
            this.MacAddress_Cond = pFld.MacAddress;
            this.CondOrderID_Cond = pFld.CondOrderID;
            this.TerminalInfo_Cond = pFld.TerminalInfo;
            this.BInfo_Cond = pFld.BInfo;
            this.SInfo_Cond = pFld.SInfo;
            this.IInfo_Cond = pFld.IInfo;
            this.mOperway_Cond = pFld.mOperway;
            this.mCondCheck_Cond = pFld.mCondCheck;
            this.ConditionPrice_Cond = pFld.ConditionPrice;
            this.PriceTicks_Cond = pFld.PriceTicks;
            this.VolumeMultiple_Cond = pFld.VolumeMultiple;
            this.RelativeFrontID_Cond = pFld.RelativeFrontID;
            this.RelativeSessionID_Cond = pFld.RelativeSessionID;
            this.RelativeParam_Cond = pFld.RelativeParam;
            this.AppendConditionPrice_Cond = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID_Cond = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID_Cond = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam_Cond = pFld.AppendRelativeParam;
            this.TradingDay_Cond = pFld.TradingDay;
            // The status copied here can be replaced by '4' further down when pFld reports an
            // error, so the copy must come before that check.
            this.mCondOrderStatus_Cond = pFld.mCondOrderStatus;
            this.InsertDate_Cond = pFld.InsertDate;
            this.InsertTime_Cond = pFld.InsertTime;
            this.CancelTime_Cond = pFld.CancelTime;
            this.CancelUser_Cond = pFld.CancelUser;
            this.FrontID_Cond = pFld.FrontID;
            this.SessionID_Cond = pFld.SessionID;
            this.UserProductInfo_Cond = pFld.UserProductInfo;
            this.StatusMsg_Cond = pFld.StatusMsg;
            this.DepartmentID_Cond = pFld.DepartmentID;
            this.ProperCtrlBusinessType_Cond = pFld.ProperCtrlBusinessType;
            this.ProperCtrlPassFlag_Cond = pFld.ProperCtrlPassFlag;
            this.ActiveDate_Cond = pFld.ActiveDate;
            this.ActiveTime_Cond = pFld.ActiveTime;
            this.HDSerial_Cond = pFld.HDSerial;
            this.LotType_Cond = pFld.LotType;
            this.Mobile_Cond = pFld.Mobile;
            this.mTriggerOrderPriceType_Cond = pFld.mTriggerOrderPriceType;
            this.TriggerRelativeParam_Cond = pFld.TriggerRelativeParam;
            this.AppendCondParam_Cond = pFld.AppendCondParam;
            this.GTDate_Cond = pFld.GTDate;
            // orderInfo_Cond shows ConditionPrice_Cond, or AppendConditionPrice_Cond when the main
            // condition price is exactly zero. For example, direction '0' with condition price 0,
            // append price 9.8 and volume 300 gives "@9.8买入300股". A direction other than '0' or
            // '1' leaves orderInfo_Cond unchanged.
            if (this.mDirection_Cond == '0')
            {
                if (this.ConditionPrice_Cond != 0)
                    this.orderInfo_Cond = String.Format("@{0}买入{1}股", this.ConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                else
                    this.orderInfo_Cond = String.Format("@{0}买入{1}股", this.AppendConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
            }
            else if (this.mDirection_Cond == '1')
            {
                if (this.ConditionPrice_Cond != 0)
                    this.orderInfo_Cond = String.Format("@{0}卖出{1}股", this.ConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                else
                    this.orderInfo_Cond = String.Format("@{0}卖出{1}股", this.AppendConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
            }

            // ErrHappened is copied after the status, so an error always wins. Forcing '4' makes
            // Cancellable_Cond return false for an errored conditional order, and
            // MCondOrderStatus_Cond shows the error text instead.
            this.ErrHappened = pFld.ErrHappened;
            if (this.ErrHappened)
            {
                this.mCondOrderStatus_Cond = '4';
            }

        }

        /// <summary>
        /// Returns true when the order half passes Cancellable_Order. The conditional test is
        /// reached only when OrderStatus is '4', '5', '6' or '7'. It also requires OrderStatus to
        /// differ from '6', so in practice it decides only the '4', '5' and '7' cases. A row with
        /// only the conditional half set has OrderStatus '\0' and already returns true from the
        /// first test.
        /// </summary>
        public bool Cacelable()
        {
            if (Cancellable_Order())
            {
                return true;
            }
            else if (Cancellable_Cond() && this.OrderStatus != '6')
            {
                return true;
            }
            return false;
        }

        //报单撤单查询：报单提交完全成功或者部分成功的，都需要可以撤单，
        //有任何错误都不能撤单，因为拿不到证券ID,所以无法撤单
        public bool Cancellable_Order()
        {
            // Rejects exactly the codes '4', '5', '6' and '7'. Every other OrderStatus, including
            // the default '\0' on a row never given order data, counts as cancellable.
            if (this.OrderStatus != '5'
               && this.OrderStatus != '4'
                && this.OrderStatus != '6'
                && this.OrderStatus != '7')
                return true;
            return false;
        }

        //条件单撤单查询：条件单只需要状态是已提交，是未触发和已监控则可撤单
        public bool Cancellable_Cond()
        {
            // Only the raw codes '#' and '0' allow cancelling. The error path's forced '4' and the
            // '1', '2' and '3' codes do not. This reads the raw char, so the ErrHappened check in
            // MCondOrderStatus_Cond does not apply here.
            return this.mCondOrderStatus_Cond == '#' || this.mCondOrderStatus_Cond == '0';
        }
    }
}
