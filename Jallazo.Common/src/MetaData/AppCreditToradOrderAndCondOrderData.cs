/*
 * Keeps one record that can hold a credit order, a condition order, or both: members without a
 * suffix describe the order and members ending in _Cond describe the condition order. The
 * CTORATstpOrderField and CTORATstpConditionOrderField constructors and the three _Set methods
 * each copy one source into one half. A _Set call on an existing instance overwrites only the
 * fields it assigns, so it can fill the other half. Raw codes stay in char fields; read-only
 * properties turn them into text through DescriptionHelper, and some read/write properties
 * translate both ways through EnumTranslateHelper. PrmKey, PrmKey_Cond and Cacelable read these
 * members.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 委托单
    /// </summary>
    public class AppCreditToradOrderAndCondOrderData
    {
        /// <summary>
        /// 报单价格条件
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
        /// 组合投机套保标志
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
        /// 股份类型
        /// </summary>
        private char LotType;
        /// <summary>
        /// 操作方式
        /// </summary>
        private char Operway;
        /// <summary>
        /// 条件检查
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
        /// 委托类型
        /// </summary>
        private char OrderType;
        /// <summary>
        /// 是否发生错误
        /// </summary>
        public bool IsErrorOccured;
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
        /// 触发单数量类型
        /// </summary>
        private char mTriggerOrderVolumeType_Cond;
        /// <summary>
        /// 有效期类型
        /// </summary>
        private char mTimeCondition_Cond;
        /// <summary>
        /// 成交量类型
        /// </summary>
        private char mVolumeCondition_Cond;
        /// <summary>
        /// 组合开平标志
        /// </summary>
        public string CombOffsetFlag_Cond;
        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        public string CombHedgeFlag_Cond;
        /// <summary>
        /// 操作方式
        /// </summary>
        private char mOperway_Cond;
        /// <summary>
        /// 条件检查
        /// </summary>
        private char mCondCheck_Cond;
        /// <summary>
        /// 触发类型
        /// </summary>
        private char mContingentCondition_Cond;
        /// <summary>
        /// 附加触发类型
        /// </summary>
        public char mAppendContingentCondition_Cond;
        /// <summary>
        /// 条件单状态
        /// </summary>
        private char mCondOrderStatus_Cond;
        private char ProperCtrlBusinessType_Cond;
        private char ProperCtrlPassFlag_Cond;
        /// <summary>
        /// 股份类型
        /// </summary>
        private char LotType_Cond;
        /// <summary>
        /// 触发单价格类型
        /// </summary>
        private char mTriggerOrderPriceType_Cond;
        /// <summary>
        /// Text for the order's price type. Casting the char to the enum uses the character's code
        /// as the enum value, so '1' becomes 49. C# does not check that the value is a defined
        /// member, so any char reaches GetEnumFieldDescription. The backing field is public and is
        /// also assigned by the constructor and both order _Set methods.
        /// </summary>
        public string OrderPriceStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)this.OrderPriceType);
            }
        }

        /// <summary>
        /// Text for the order's direction code, cast the same way. The constructor and _Set methods
        /// test the raw Direction char against '0' and '1' when they build OrderInfo, not this
        /// text.
        /// </summary>
        public string DirectionStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)this.Direction);
            }
        }

        /// <summary>
        /// Read/write text for OffsetFlag through EnumTranslateHelper under the key
        /// "ToraOffsetFlag". The getter and setter share that key, so a renamed key must change in
        /// both. No constructor or _Set method here assigns OffsetFlag, so this setter is the only
        /// way shown to change it; otherwise it keeps the default '\0'.
        /// </summary>
        public string OffsetFlagStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", this.OffsetFlag);
            }
            set
            {
                // Stores whatever char the helper returns for the given text, with no check on the
                // result here.
                this.OffsetFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraOffsetFlag", value);
            }
        }

        /// <summary>
        /// Same pattern as OffsetFlagStr with the key "ToraHedgeFlag"; HedgeFlag is likewise
        /// assigned only through this setter in the shown class.
        /// </summary>
        public string HedgeFlagStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", this.HedgeFlag);
            }
            set
            {
                this.HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value);
            }
        }

        /// <summary>
        /// TimeCondition is filled only by the CTORATstpOrderField constructor. Records filled by
        /// the order _Set methods keep whatever value was there before, which is '\0' on a fresh
        /// instance.
        /// </summary>
        public string TimeConditionStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpTimeConditionType)this.TimeCondition);
            }
        }

        /// <summary>
        /// VolumeCondition is copied by the CTORATstpOrderField constructor and by both order _Set
        /// methods, so this text is available for records from either source.
        /// </summary>
        public string VolumeConditionStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpVolumeConditionType)this.VolumeCondition);
            }
        }

        /// <summary>
        /// Two-way text for ForceCloseReason under "ToraForceCloseReason". The constructor and both
        /// order _Set methods also copy this field, so a later call to the setter or to a _Set
        /// method overwrites the earlier value.
        /// </summary>
        public string ForceCloseReasonStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraForceCloseReason", this.ForceCloseReason);
            }
            set
            {
                this.ForceCloseReason = EnumTranslateHelper.Instance.GetEnumByValue("ToraForceCloseReason", value);
            }
        }

        /// <summary>
        /// Text for the order's exchange code. ExchangeInstID is a separate member: the order _Set
        /// methods fill it with toraOrder.ExchangeIDStr, and the constructor leaves it null.
        /// </summary>
        public string ExchangeIDStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
            }
        }

        /// <summary>
        /// Two-way text for LotType under "ToraLotType". Apart from this setter, only the
        /// CTORATstpOrderField constructor assigns LotType.
        /// </summary>
        public string LotTypeStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraLotType", this.LotType);
            }
            set
            {
                this.LotType = EnumTranslateHelper.Instance.GetEnumByValue("ToraLotType", value);
            }
        }

        /// <summary>
        /// Two-way text for Operway under "ToraOperway"; the constructor and both order _Set
        /// methods also copy the field.
        /// </summary>
        public string OperwayStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOperway", this.Operway);
            }
            set
            {
                this.Operway = EnumTranslateHelper.Instance.GetEnumByValue("ToraOperway", value);
            }
        }

        /// <summary>
        /// Two-way text for CondCheck under "ToraCondCheck". Apart from this setter, only the
        /// CTORATstpOrderField constructor assigns it.
        /// </summary>
        public string CondCheckStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondCheck", this.CondCheck);
            }
            set
            {
                this.CondCheck = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondCheck", value);
            }
        }

        /// <summary>
        /// Two-way text for OrderSubmitStatus. The helper key is "CtpOrderSubmitStatus", not a
        /// "Tora" key like its neighbours, so translation tables must carry that exact name. Only
        /// the constructor and this setter assign the field.
        /// </summary>
        public string OrderSubmitStatusStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", this.OrderSubmitStatus);
            }
            set
            {
                this.OrderSubmitStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value);
            }
        }

        /// <summary>
        /// Text for the order status. Cacelable, Cancellable_Order and MCondOrderStatus_Cond do not
        /// use this text; they compare the raw OrderStatus char with '0' and '5'.
        /// </summary>
        public string OrderStatusStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderStatusType)this.OrderStatus);
            }
        }

        /// <summary>
        /// OrderType is copied by the constructor and both order _Set methods; this property only
        /// renders it.
        /// </summary>
        public string OrderTypeStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderTypeType)this.OrderType);
            }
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
        /// 委托价格
        /// </summary>
        public decimal LimitPrice { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public Int32 VolumeTotalOriginal { get; set; }
        /// <summary>
        /// 最小成交量
        /// </summary>
        public Int32 MinVolume { get; set; }
        /// <summary>
        /// 请求代码
        /// </summary>
        public Int32 RequestID { get; set; }
        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID { get; set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 交易所代码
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
        /// 数量已成交
        /// </summary>
        public Int32 VolumeTraded { get; set; }
        /// <summary>
        ///数量 剩余数量
        /// </summary>
        public Int32 VolumeTotal { get; set; }
        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate { get; set; }
        /// <summary>
        /// 报单时间
        /// </summary>
        public string InsertTime { get; set; }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string CancelTime { get; set; }
        /// <summary>
        /// 激活交易员
        /// </summary>
        public string ActiveTraderID { get; set; }
        /// <summary>
        /// 前置编号
        /// </summary>
        public Int32 FrontID { get; set; }
        /// <summary>
        /// 会话编号
        /// </summary>
        public Int32 SessionID { get; set; }
        /// <summary>
        /// 用户端产品信息
        /// </summary>
        public string UserProductInfo { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg { get; set; }
        /// <summary>
        /// 用户强平标志
        /// </summary>
        public int UserForceClose { get; set; }
        /// <summary>
        /// 操作用户代码
        /// </summary>
        public string ActiveUserID { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        public string BusinessUnitID { get; set; }
        /// <summary>
        /// 资金账户ID
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// 序号binfo B柜台保存的柜台相关信息
        /// </summary>
        public string BInfo { get; set; }
        /// <summary>
        /// 序号sinfo  S证券子系统保存的柜台相关信息 序列号
        /// </summary>
        public string SInfo { get; set; }
        /// <summary>
        /// 序号iinfo  I证券子系统保存的柜台相关信息
        /// </summary>
        public int IInfo { get; set; }
        /// <summary>
        /// 指定的交易员所属交易单元的代码
        /// </summary>
        public string TransfereePbuID { get; set; }
        /// <summary>
        /// 部门代码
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
        /// 报单回报浮点型留存柜台信息
        /// </summary>
        public decimal RtnFloatInfo { get; set; }
        /// <summary>
        /// 报单回报整型留存柜台信息
        /// </summary>
        public int RtnIntInfo { get; set; }
        /// <summary>
        /// 大宗组合类型
        /// </summary>
        public char SkStrategyType { get; set; }
        /// <summary>
        /// 组合ID
        /// </summary>
        public string SkCombOrderId { get; set; }
        /// <summary>
        /// 当前组单轮次
        /// </summary>
        public string SkCombOrderRound { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 错误Id
        /// </summary>
        public Int32 ErroId { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string OrderInfo { get; set; }

        /// <summary>
        /// 非数据库字段
        /// <para>用于唯一标记报单的主键</para>
        /// </summary>
        public string PrmKey
        {
            // Joins front, session and order reference: FrontID 3, SessionID 1024 and OrderRef
            // "15" give "3_1024_15". A null OrderRef becomes an empty part, giving "3_1024_". The
            // key is computed on every read, so it follows any later change to the three members.
            get
            {
                return string.Format("{0}_{1}_{2}", FrontID, SessionID, OrderRef);
            }
        }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID_Cond
        {
            get
            {
                // Text for the condition order's exchange code, which both condition sources store
                // in mExchangeID_Cond.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.mExchangeID_Cond);
            }
        }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID_Cond { get; set; }
        /// <summary>
        /// 交易单元代码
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
        public string Direction_Cond
        {
            get
            {
                // Text for mDirection_Cond. TriggerCondition_Cond and the orderInfo_Cond builders
                // use the raw char instead of this text.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)this.mDirection_Cond);
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double LimitPrice_Cond { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public Int32 VolumeTotalOriginal_Cond { get; set; }
        /// <summary>
        /// 条件单引用
        /// </summary>
        public string CondOrderRef_Cond { get; set; }
        /// <summary>
        /// 资金账户ID
        /// </summary>
        public string AccountID_Cond { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID_Cond { get; set; }
        /// <summary>
        /// 请求代码
        /// </summary>
        public Int32 RequestID_Cond { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress_Cond { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress_Cond { get; set; }
        /// <summary>
        /// 条件单报单编号
        /// </summary>
        public Int32 CondOrderID_Cond { get; set; }
        /// <summary>
        /// 终端信息
        /// </summary>
        public string TerminalInfo_Cond { get; set; }
        /// <summary>
        /// 序号binfo B柜台保存的柜台相关信息
        /// </summary>
        public string BInfo_Cond { get; set; }
        /// <summary>
        /// 序号sinfo  S证券子系统保存的柜台相关信息 序列号
        /// </summary>
        public string SInfo_Cond { get; set; }
        /// <summary>
        /// 序号iinfo  I证券子系统保存的柜台相关信息
        /// </summary>
        public Int32 IInfo_Cond { get; set; }
        /// <summary>
        /// 触发类型
        /// </summary>
        public string ContingentCondition_Cond
        {
            get
            {
                // Text for the trigger type. Only the CTORATstpConditionOrderField constructor
                // assigns mContingentCondition_Cond. The AppCreditCondOrderData _Set method leaves
                // it as it was, which is '\0' on a fresh instance.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)this.mContingentCondition_Cond);
            }
        }

        /// <summary>
        /// 触发价格
        /// </summary>
        public double ConditionPrice_Cond { get; set; }
        /// <summary>
        /// 价格步长
        /// </summary>
        public Int32 PriceTicks_Cond { get; set; }
        /// <summary>
        /// 数量乘数
        /// </summary>
        public Int32 VolumeMultiple_Cond { get; set; }
        /// <summary>
        /// 相对FrontID
        /// </summary>
        public Int32 RelativeFrontID_Cond { get; set; }
        /// <summary>
        /// 相对SessionID
        /// </summary>
        public Int32 RelativeSessionID_Cond { get; set; }
        /// <summary>
        /// 相对参数
        /// </summary>
        public string RelativeParam_Cond { get; set; }
        /// <summary>
        /// 附加触发价格
        /// </summary>
        public double AppendConditionPrice_Cond { get; set; }
        /// <summary>
        /// 附加相对FrontID
        /// </summary>
        public Int32 AppendRelativeFrontID_Cond { get; set; }
        /// <summary>
        /// 附加相对SessionID
        /// </summary>
        public Int32 AppendRelativeSessionID_Cond { get; set; }
        /// <summary>
        /// 附加相对参数
        /// </summary>
        public string AppendRelativeParam_Cond { get; set; }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay_Cond { get; set; }
        /// <summary>
        /// 条件单状态
        /// </summary>
        public string CondOrderStatus_Cond
        {
            get
            {
                // Text for the condition status code on its own. MCondOrderStatus_Cond below
                // combines that code with the order status.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpCondOrderStatusType)this.mCondOrderStatus_Cond);
            }
        }

        /// <summary>
        /// Builds a Chinese status label from the condition status and, for two of its codes, from
        /// the order status too, so a condition record's label can change once its order half is
        /// filled. For example, condition '#' with OrderStatus '5' gives "已撤销" (cancelled), while
        /// '#' with any other OrderStatus gives "未触发" (not triggered).
        /// </summary>
        public string MCondOrderStatus_Cond
        {
            get
            {
                switch (this.mCondOrderStatus_Cond)
                {
                    // Only OrderStatus '5' turns '#' into cancelled. A record with no order half
                    // has OrderStatus '\0' and so shows not triggered.
                    case '#':
                        if (this.OrderStatus == '5')
                        {
                            return "已撤销";
                        }
                        return "未触发";
                    // '0' reads "进行中" (in progress) only when OrderStatus is also '0'. Otherwise
                    // it falls back to not triggered, including for '\0' on a record without an
                    // order half.
                    case '0':
                        if (this.OrderStatus == '0')
                        {
                            return "进行中";
                        }
                        return "未触发";
                    // Codes '1' and '2' both map to "已触发" (triggered); this label does not tell
                    // them apart.
                    case '1': return "已触发";
                    case '2': return "已触发";
                    // '3' gives cancelled and '4' gives "触发失败" (trigger failed), whatever the
                    // order status.
                    case '3': return "已撤销";
                    case '4': return "触发失败";
                }
                // Any other code gives "未知" (unknown), including the '\0' of a record never filled
                // from a condition source.
                return "未知";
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
        /// 撤单时间
        /// </summary>
        public string CancelTime_Cond { get; set; }
        /// <summary>
        /// 撤销用户
        /// </summary>
        public string CancelUser_Cond { get; set; }
        /// <summary>
        /// 前置编号
        /// </summary>
        public Int32 FrontID_Cond { get; set; }
        /// <summary>
        /// 会话编号
        /// </summary>
        public Int32 SessionID_Cond { get; set; }
        /// <summary>
        /// 用户端产品信息
        /// </summary>
        public string UserProductInfo_Cond { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg_Cond { get; set; }
        /// <summary>
        /// 部门代码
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
        /// Hd序列号
        /// </summary>
        public string HDSerial_Cond { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile_Cond { get; set; }
        /// <summary>
        /// 触发单价格类型
        /// </summary>
        public string TriggerOrderPriceType_Cond
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)this.mTriggerOrderPriceType_Cond);
            }
        }
        /// <summary>
        /// 触发单相对参数
        /// </summary>
        public string TriggerRelativeParam_Cond { get; set; }
        /// <summary>
        /// 附加条件参数
        /// </summary>
        public string AppendCondParam_Cond { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string GTDate_Cond { get; set; }
        /// <summary>
        /// 触发条件
        /// </summary>
        public string TriggerCondition_Cond
        {
            // Joins the trigger type text, the trigger price, the condition's direction code as a raw
            // character and the condition's original volume. For example, a type text T, price 10.5,
            // direction '0' and volume 200 give "T10.5,0200股". All four values come from the
            // condition half of the row.
            get
            {
                return string.Format("{0}{1},{2}{3}股", this.ContingentCondition_Cond, this.ConditionPrice_Cond, this.mDirection_Cond, this.VolumeTotalOriginal_Cond);
            }
        }
        /// <summary>
        /// 条件单信息
        /// </summary>
        public string orderInfo_Cond { get; set; }

        /// <summary>
        /// 用于唯一标记条件单的主键
        /// </summary>
        public string PrmKey_Cond
        {
            get
            {
                // Key for the condition half, built like PrmKey: FrontID_Cond 3, SessionID_Cond
                // 1024 and CondOrderRef_Cond "8" give "3_1024_8". On a record filled only from an
                // order source this gives "0_0_", because the ints stay 0 and the reference stays
                // null.
                return string.Format("{0}_{1}_{2}", FrontID_Cond, SessionID_Cond, CondOrderRef_Cond);
            }
        }
        /// <summary>
        /// Leaves every member at its default: chars are '\0', numbers 0 and strings null. A caller
        /// fills the record through the _Set methods; until then the Str properties cast '\0' and
        /// PrmKey reads "0_0_".
        /// </summary>
        public AppCreditToradOrderAndCondOrderData()
        {
        }

        /// <summary>
        /// Copies an AppCreditOrderData into the order half and rebuilds OrderInfo. It differs from
        /// AppToradOrderAndCondOrderData_Set(AppCreditOrderData) only in also copying DepartmentID.
        /// It assigns none of TimeCondition, LotType, CondCheck, OrderSubmitStatus, OffsetFlag or
        /// HedgeFlag, so those keep their earlier values, and it leaves the condition members
        /// untouched.
        /// </summary>
        public void AppCreditToradOrderAndCondOrderData_Set(AppCreditOrderData toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.Operway = toraOrder.Operway;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            // OrderRef is kept as text, and PrmKey uses that text as its third part.
            this.OrderRef = toraOrder.OrderRef.ToString();
            // If Price is a double or float, this explicit cast throws OverflowException for NaN,
            // infinity or a value outside decimal's range. The fields assigned above it stay
            // assigned.
            this.LimitPrice = (decimal)toraOrder.Price;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.MinVolume = toraOrder.MinVolume;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            // ExchangeInstID receives the source's exchange text, not a code.
            this.ExchangeInstID = toraOrder.ExchangeIDStr;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            // Here VolumeTotal gets the full original quantity, with VolumeTraded kept separately.
            // The CTORATstpOrderField constructor stores original minus traded instead.
            this.VolumeTotal = toraOrder.VolumeTotalOriginal;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.StatusMsg = toraOrder.StatusMsg;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.BInfo = toraOrder.IInfo.ToString();
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.DepartmentID = toraOrder.DepartmentID;
            // OrderInfo uses the limit price and the original quantity: Direction '0', LimitPrice
            // 10.5 and volume 200 give "@10.5买入200股". For a Direction other than '0' or '1',
            // OrderInfo is not assigned and keeps its earlier value, which is null on a fresh
            // instance. Number formatting follows the current culture because no format provider
            // is passed.
            if (this.Direction == '0')
            {
                this.OrderInfo = string.Format("@{0}买入{1}股", this.LimitPrice, this.VolumeTotalOriginal);
            }
            else if (this.Direction == '1')
            {
                this.OrderInfo = string.Format("@{0}卖出{1}股", this.LimitPrice, this.VolumeTotalOriginal);
            }
        }

        /// <summary>
        /// Same copy as the method above, except that DepartmentID is not copied and keeps its
        /// earlier value.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppCreditOrderData toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.Operway = toraOrder.Operway;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            this.LimitPrice = (decimal)toraOrder.Price;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.MinVolume = toraOrder.MinVolume;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.ExchangeInstID = toraOrder.ExchangeIDStr;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            this.VolumeTotal = toraOrder.VolumeTotalOriginal;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.StatusMsg = toraOrder.StatusMsg;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.BInfo = toraOrder.IInfo.ToString();
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            // Same OrderInfo rule as the method above: '0' builds a buy text, '1' builds a sell
            // text, and any other code leaves OrderInfo unchanged.
            if (this.Direction == '0')
            {
                this.OrderInfo = string.Format("@{0}买入{1}股", this.LimitPrice, this.VolumeTotalOriginal);
            }
            else if (this.Direction == '1')
            {
                this.OrderInfo = string.Format("@{0}卖出{1}股", this.LimitPrice, this.VolumeTotalOriginal);
            }
        }

        /// <summary>
        /// Copies an AppCreditCondOrderData into the condition half and rebuilds orderInfo_Cond,
        /// leaving order members untouched, so it can fill the second half of a record built from
        /// an order. It does not set mOrderPriceType_Cond, mTimeCondition_Cond,
        /// mContingentCondition_Cond, mAppendContingentCondition_Cond, UserID_Cond,
        /// CancelUser_Cond, ActiveDate_Cond, LotType_Cond or GTDate_Cond; those keep their earlier
        /// values.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppCreditCondOrderData pFld)
        {
            this.mExchangeID_Cond = pFld.ExchangeID;
            this.InvestorID_Cond = pFld.InvestorID;
            this.BusinessUnitID_Cond = pFld.BusinessUnitID;
            this.ShareholderID_Cond = pFld.ShareholderID;
            this.SecurityID_Cond = pFld.SecurityID;
            // The direction comes from the source's mDirection member and is the raw char tested
            // below.
            this.mDirection_Cond = pFld.mDirection;
            this.mVolumeCondition_Cond = pFld.VolumeCondition;
            this.LimitPrice_Cond = pFld.LimitPrice;
            this.VolumeTotalOriginal_Cond = pFld.VolumeTotalOriginal;
            // Stored as text so PrmKey_Cond can join it.
            this.CondOrderRef_Cond = pFld.CondOrderRef.ToString();
            this.AccountID_Cond = pFld.AccountID;
            this.RequestID_Cond = pFld.RequestID;
            this.IPAddress_Cond = pFld.IPAddress;
            this.MacAddress_Cond = pFld.MacAddress;
            this.CondOrderID_Cond = pFld.CondOrderID;
            this.TerminalInfo_Cond = pFld.TerminalInfo;
            this.BInfo_Cond = pFld.IInfo.ToString();
            this.SInfo_Cond = pFld.SInfo;
            this.IInfo_Cond = pFld.IInfo;
            this.mOperway_Cond = pFld.Operway;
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
            // This raw code drives MCondOrderStatus_Cond, Cancellable_Cond and
            // CondOrderStatus_Cond.
            this.mCondOrderStatus_Cond = pFld.mCondOrderStatus;
            this.InsertDate_Cond = pFld.InsertDate;
            this.InsertTime_Cond = pFld.InsertTime;
            this.CancelTime_Cond = pFld.CancelTime;
            this.FrontID_Cond = pFld.FrontID;
            this.SessionID_Cond = pFld.SessionID;
            this.StatusMsg_Cond = pFld.StatusMsg;
            this.DepartmentID_Cond = pFld.DepartmentID;
            this.ActiveTime_Cond = pFld.ActiveTime;
            this.HDSerial_Cond = pFld.HDSerial;
            this.mTriggerOrderPriceType_Cond = pFld.TriggerOrderPriceType;
            this.TriggerRelativeParam_Cond = pFld.AppendRelativeParam;
            // orderInfo_Cond shows the trigger price, not the limit price, and falls back to the
            // append trigger price when the first is zero. For example, direction '1',
            // ConditionPrice 0, AppendConditionPrice 9.8 and volume 100 give "@9.8卖出100股". Other
            // direction codes leave orderInfo_Cond unchanged.
            if (this.mDirection_Cond == '0')
            {
                // This is an exact double comparison: only a price of exactly 0 takes the
                // fallback. Any nonzero value, however small, is shown as it is.
                if (this.ConditionPrice_Cond != 0)
                {
                    this.orderInfo_Cond = string.Format("@{0}买入{1}股", this.ConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                }
                else
                {
                    this.orderInfo_Cond = string.Format("@{0}买入{1}股", this.AppendConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                }
            }
            else if (this.mDirection_Cond == '1')
            {
                if (this.ConditionPrice_Cond != 0)
                {
                    this.orderInfo_Cond = string.Format("@{0}卖出{1}股", this.ConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                }
                else
                {
                    this.orderInfo_Cond = string.Format("@{0}卖出{1}股", this.AppendConditionPrice_Cond, this.VolumeTotalOriginal_Cond);
                }
            }
        }
        /// <summary>
        /// Builds a record with only the order half filled, from a CTORATstpOrderField. Compared
        /// with the _Set methods, it also copies TimeCondition, LotType, CondCheck,
        /// OrderSubmitStatus, UserProductInfo, Turnover, RtnFloatInfo and RtnIntInfo, but not
        /// MinVolume, ExchangeInstID or BInfo. Condition members stay at their defaults until a
        /// condition _Set call.
        /// </summary>
        public AppCreditToradOrderAndCondOrderData(CTORATstpOrderField toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            this.LimitPrice = (decimal)toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            // VolumeTotal holds the quantity still open: 500 ordered with 200 traded gives 300. If
            // traded exceeds the original, the result is negative.
            this.VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.UserProductInfo = toraOrder.UserProductInfo;
            this.StatusMsg = toraOrder.StatusMsg;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.DepartmentID = toraOrder.DepartmentID;
            // If Turnover and RtnFloatInfo are double, these casts throw OverflowException on NaN,
            // infinity or out-of-range values, the same as the price cast above.
            this.Turnover = (decimal)toraOrder.Turnover;
            this.RtnFloatInfo = (decimal)toraOrder.RtnFloatInfo;
            this.RtnIntInfo = toraOrder.RtnIntInfo;
            // Unlike the _Set methods, OrderInfo here shows the open quantity: price 10.5 with 500
            // ordered and 200 traded gives "@10.5买入300股". Other direction codes leave OrderInfo
            // null.
            if (this.Direction == '0')
            {
                this.OrderInfo = string.Format("@{0}买入{1}股", this.LimitPrice, this.VolumeTotal);
            }
            else if (this.Direction == '1')
            {
                this.OrderInfo = string.Format("@{0}卖出{1}股", this.LimitPrice, this.VolumeTotal);
            }
        }

        /// <summary>
        /// Returns true if either half may still be cancelled according to the raw codes. Traced:
        /// OrderStatus '3' returns true at the first test. OrderStatus '0' with condition '#' fails
        /// the first test, then passes the second. OrderStatus '5' fails both, even when the
        /// condition status is '#' or '0'. OrderStatus '0' with condition '1' returns false.
        /// </summary>
        public bool Cacelable()
        {
            if (Cancellable_Order())
            {
                return true;
            }
            else
            {
                // The extra '5' test makes a record with OrderStatus '5' uncancellable on the
                // condition side as well. This matches MCondOrderStatus_Cond, which labels '#'
                // together with '5' as cancelled.
                if (Cancellable_Cond() && this.OrderStatus != '5')
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true for any OrderStatus other than '0' and '5'. A record built only from a
        /// condition source keeps OrderStatus '\0', which is neither, so this returns true for it,
        /// and so does Cacelable.
        /// </summary>
        public bool Cancellable_Order()
        {
            if (this.OrderStatus != '0' &&
                this.OrderStatus != '5')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only for condition codes '#' and '0', the two codes for which
        /// MCondOrderStatus_Cond also checks OrderStatus. The '\0' of a record without a condition
        /// half gives false.
        /// </summary>
        public bool Cancellable_Cond()
        {
            return mCondOrderStatus_Cond == '#'
                    || mCondOrderStatus_Cond == '0';
        }

        /// <summary>
        /// Builds a record with only the condition half filled, from a
        /// CTORATstpConditionOrderField. It sets more condition members than the
        /// AppCreditCondOrderData _Set method, including the trigger types, CancelUser_Cond,
        /// ActiveDate_Cond, LotType_Cond and GTDate_Cond. It does not set BInfo_Cond,
        /// TerminalInfo_Cond or HDSerial_Cond. Order members stay at their defaults, so OrderStatus
        /// is '\0' here.
        /// </summary>
        public AppCreditToradOrderAndCondOrderData(CTORATstpConditionOrderField pFld)
        {
            this.mExchangeID_Cond = pFld.ExchangeID;
            this.InvestorID_Cond = pFld.InvestorID;
            this.BusinessUnitID_Cond = pFld.BusinessUnitID;
            this.ShareholderID_Cond = pFld.ShareholderID;
            this.SecurityID_Cond = pFld.SecurityID;
            this.mDirection_Cond = pFld.Direction;
            this.mOrderPriceType_Cond = pFld.OrderPriceType;
            this.mTriggerOrderVolumeType_Cond = pFld.TriggerOrderVolumeType;
            this.mTimeCondition_Cond = pFld.TimeCondition;
            this.mVolumeCondition_Cond = pFld.VolumeCondition;
            this.LimitPrice_Cond = pFld.LimitPrice;
            this.VolumeTotalOriginal_Cond = pFld.VolumeTotalOriginal;
            this.CondOrderRef_Cond = pFld.CondOrderRef.ToString();
            this.AccountID_Cond = pFld.InsertUser;
            this.UserID_Cond = pFld.InsertUser;
            this.RequestID_Cond = pFld.RequestID;
            this.IPAddress_Cond = pFld.IPAddress;
            this.MacAddress_Cond = pFld.MacAddress;
            this.CondOrderID_Cond = pFld.CondOrderID;
            this.SInfo_Cond = pFld.SInfo;
            this.IInfo_Cond = pFld.IInfo;
            this.mOperway_Cond = pFld.Operway;
            this.mCondCheck_Cond = pFld.CondCheck;
            // This is the only assignment of mContingentCondition_Cond shown;
            // ContingentCondition_Cond and TriggerCondition_Cond read it.
            this.mContingentCondition_Cond = pFld.ContingentCondition;
            this.ConditionPrice_Cond = pFld.ConditionPrice;
            this.PriceTicks_Cond = pFld.PriceTicks;
            this.VolumeMultiple_Cond = pFld.VolumeMultiple;
            this.RelativeFrontID_Cond = pFld.RelativeFrontID;
            this.RelativeSessionID_Cond = pFld.RelativeSessionID;
            this.RelativeParam_Cond = pFld.RelativeParam;
            this.mAppendContingentCondition_Cond = pFld.AppendContingentCondition;
            this.AppendConditionPrice_Cond = pFld.AppendConditionPrice;
            this.AppendRelativeFrontID_Cond = pFld.AppendRelativeFrontID;
            this.AppendRelativeSessionID_Cond = pFld.AppendRelativeSessionID;
            this.AppendRelativeParam_Cond = pFld.AppendRelativeParam;
            this.TradingDay_Cond = pFld.TradingDay;
            // Raw code read by MCondOrderStatus_Cond, Cancellable_Cond and CondOrderStatus_Cond.
            this.mCondOrderStatus_Cond = pFld.CondOrderStatus;
            this.InsertDate_Cond = pFld.InsertDate;
            this.InsertTime_Cond = pFld.InsertTime;
            this.CancelTime_Cond = pFld.CancelTime;
            this.CancelUser_Cond = pFld.CancelUser;
            this.FrontID_Cond = pFld.FrontID;
            this.SessionID_Cond = pFld.SessionID;
            this.UserProductInfo_Cond = pFld.UserProductInfo;
            this.StatusMsg_Cond = pFld.StatusMsg;
            this.DepartmentID_Cond = pFld.DepartmentID;
            this.ActiveDate_Cond = pFld.ActiveDate;
            this.ActiveTime_Cond = pFld.ActiveTime;
            this.LotType_Cond = pFld.LotType;
            this.mTriggerOrderPriceType_Cond = pFld.TriggerOrderPriceType;
            this.GTDate_Cond = pFld.GTDate;
            // This builder shows LimitPrice_Cond, while the AppCreditCondOrderData _Set method
            // shows the trigger price. For example, direction '0', LimitPrice_Cond 12.3 and volume
            // 300 give "@12.3买入300股". Other direction codes leave orderInfo_Cond null.
            if (this.mDirection_Cond == '0')
            {
                this.orderInfo_Cond = string.Format("@{0}买入{1}股", this.LimitPrice_Cond, this.VolumeTotalOriginal_Cond);
            }
            else if (this.mDirection_Cond == '1')
            {
                this.orderInfo_Cond = string.Format("@{0}卖出{1}股", this.LimitPrice_Cond, this.VolumeTotalOriginal_Cond);
            }
        }
    }
}
