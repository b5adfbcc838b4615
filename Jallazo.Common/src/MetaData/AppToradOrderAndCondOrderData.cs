/*
 * Holds one combined display row for an ordinary order and a conditional order, with the plain
 * fields describing the order and the _Cond fields describing the condition. The two
 * AppToradOrderAndCondOrderData_Set overloads fill these halves from AppToraOrderData and
 * AppToraCondOrderData. Status, direction and flag codes are stored as single chars and turned
 * into text on each read by DescriptionHelper or by the EnumTranslateHelper singleton under a
 * category key. The two halves are linked: the conditional status text and Cacelable both read the
 * order-side OrderStatus, so results depend on which overloads have been called.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Plain mutable data holder with no locking; it is filled field by field through the Set
    /// overloads or the public setters.
    /// </summary>
    public class AppToradOrderAndCondOrderData
    {
        /// <summary>
        /// Raw price-type code; OrderPriceStr casts it to MonitorPriceType, and Pirce shows
        /// LimitPrice only when it equals '2'.
        /// </summary>
        public char OrderPriceType;

        /// <summary>
        /// Raw direction code; DirectionStr casts it to ApiToraDirectionType, and the order Set
        /// overload builds OrderInfo only for '0' or '1'.
        /// </summary>
        public char Direction;

        public string DirectionStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((ApiToraDirectionType)Direction);
            }
        }

        /// <summary>
        /// Has no access modifier, so it is private; outside code sees it only as text through
        /// OffsetFlagStr.
        /// </summary>
        char OffsetFlag;

        private char HedgeFlag;

        private char TimeCondition;

        private char VolumeCondition;

        private char ForceCloseReason;

        public char ExchangeID;

        private char LotType;

        private char Operway;

        private char CondCheck;

        private char OrderSubmitStatus;

        public char OrderStatus;

        private char OrderType;


        public bool IsErrorOccured;

        public string InvestorID { get; set; }

       
        public string SecurityID { get; set; }

       
        public string OrderRef { get; set; }

       
        public string UserID { get; set; }

        /// <summary>
        /// Stays at its previous value, 0 for a new instance, when the source order carries
        /// decimal.MaxValue.
        /// </summary>
        public decimal LimitPrice { get; set; }

        public int VolumeTotalOriginal { get; set; }

        public int MinVolume { get; set; }

        public int RequestID { get; set; }
        public string OrderLocalID { get; set; }

        public string ShareholderID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public string TradingDay { get; set; }

        public string OrderSysID { get; set; }

        public int VolumeTraded { get; set; }
        public int VolumeTotal { get; set; }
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

        public string BInfo { get; set; }

        public string SInfo { get; set; }

        public int IInfo { get; set; }

        public string TransfereePbuID { get; set; }

        public string DepartmentID { get; set; }

        public int IsCacheOrder { get; set; }
        public decimal Turnover { get; set; }
        public decimal RtnFloatInfo { get; set; }

        public int RtnIntInfo { get; set; }

        public string ServerID { get; set; }

        public char SkStrategyType { get; set; }
        public string SkCombOrderId { get; set; }

        public string SkCombOrderRound { get; set; }
        public string SecurityName { get; set; }

        public string OrderInfo { get; set; }
        /// <summary>
        /// Casts the char straight to MonitorPriceType, so the text comes from whichever enum
        /// member has that char's numeric value.
        /// </summary>
        public string OrderPriceStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((MonitorPriceType)OrderPriceType);
            }
        }


        /// <summary>
        /// Read-only: OffsetFlag has no string setter here and neither Set overload assigns it.
        /// </summary>
        public string OffsetFlagStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", OffsetFlag);
            }
        }
        /// <summary>
        /// The setter and getter use the same "ToraHedgeFlag" key, so text written in should read
        /// back the same when the helper maps both ways for that value.
        /// </summary>
        public string HedgeFlagStr
        {
            set
            {
                HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", HedgeFlag);
            }
        }
        public string TimeConditionStr
        {
            set
            {
                TimeCondition= EnumTranslateHelper.Instance.GetEnumByValue("ToraTimeCondition", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraTimeCondition", TimeCondition);
            }
        }
        public string VolumeConditionStr
        {
            set
            {
                VolumeCondition = EnumTranslateHelper.Instance.GetEnumByValue("ToraVolumeCondition", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraVolumeCondition", VolumeCondition);
            }
        }
        public string ForceCloseReasonStr
        {
            set
            {
                ForceCloseReason = EnumTranslateHelper.Instance.GetEnumByValue("ToraForceCloseReason", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraForceCloseReason", ForceCloseReason);
            }
        }
        /// <summary>
        /// Writes the public ExchangeID char, so setting this text also changes what the order Set
        /// overload would otherwise have copied.
        /// </summary>
        public string ExchangeIDStr
        {
            set
            {
                ExchangeID= EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", ExchangeID);
            }
        }
        public string LotTypeStr
        {
            set
            {
                LotType= EnumTranslateHelper.Instance.GetEnumByValue("ToraLotType", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraLotType",LotType);
            }
        }
        public string OperwayStr
        {
            set
            {
                Operway= EnumTranslateHelper.Instance.GetEnumByValue("ToraOperway", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOperway", Operway);
            }
        }
        public string CondCheckStr
        {
            set
            {
                CondCheck= EnumTranslateHelper.Instance.GetEnumByValue("ToraCondCheck", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondCheck", CondCheck);
            }
        }
        /// <summary>
        /// Uses the "CtpOrderSubmitStatus" key; OrderTypeStr below likewise uses a "Ctp" key while
        /// most other flags use "Tora" keys.
        /// </summary>
        public string OrderSubmitStatusStr
        {
            set
            {
                OrderSubmitStatus= EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", OrderSubmitStatus);
            }
        }
        /// <summary>
        /// Read-only view of OrderStatus through the Jallazo.Common4 status enum; the cancel checks
        /// below compare the raw char instead.
        /// </summary>
        public string OrderStatusStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpOrderStatusType)OrderStatus);
            }
        }
        public string OrderTypeStr
        {
            set
            {
                OrderType= EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderType", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderType", OrderType);
            }
        }

        /// <summary>
        /// Key built from FrontID, SessionID and OrderRef; for example 1, 42 and "7" give "1_42_7",
        /// and a null OrderRef gives "1_42_".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}", FrontID, SessionID, OrderRef);
            }
        }

        /// <summary>
        /// Text wrapper over the public mExchangeID_Cond char, using the same "ToraExchangeId" key
        /// as ExchangeIDStr.
        /// </summary>
        public string ExchangeID_Cond
        {
            set
            {
                mExchangeID_Cond = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", mExchangeID_Cond);
            }
        }
        /// <summary>
        /// Public, so it can be assigned directly, bypassing the translation in ExchangeID_Cond.
        /// </summary>
        public char mExchangeID_Cond;

        public string InvestorID_Cond { get; set; }

        public string BusinessUnitID_Cond { get; set; }


        public string ShareholderID_Cond { get; set; }


        public string SecurityID_Cond { get; set; }
        public string SecurityName_Cond { get; set; }
        /// <summary>
        /// Text wrapper over mDirection_Cond; the cond Set overload assigns the char directly, and
        /// that char picks the text built into orderInfo_Cond.
        /// </summary>
        public string Direction_Cond { 
            set
            {
                mDirection_Cond= EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", value);
            }
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", mDirection_Cond);
            }
        }
        public char mDirection_Cond;
        private char mOrderPriceType_Cond;
        private char mTriggerOrderVolumeType_Cond;
        private char mTimeCondition_Cond;
        private char mVolumeCondition_Cond;
        /// <summary>
        /// Combined flag strings are copied as given from the source; nothing here translates them.
        /// </summary>
        public string CombOffsetFlag_Cond;
        public string CombHedgeFlag_Cond;
        public double LimitPrice_Cond { get; set; }

        public int VolumeTotalOriginal_Cond { get; set; }

        public string CondOrderRef_Cond { get; set; }

        public string AccountID_Cond { get; set; }

        public string UserID_Cond { get; set; }

        public int RequestID_Cond { get; set; }

        public string IPAddress_Cond { get; set; }

        public string MacAddress_Cond { get; set; }

        public int CondOrderID_Cond { get; set; }

        public string TerminalInfo_Cond { get; set; }

        public string BInfo_Cond { get; set; }

        public string SInfo_Cond { get; set; }

        public int IInfo_Cond { get; set; }

        private char mOperway_Cond;
        private char mCondCheck_Cond;
        private char mContingentCondition_Cond;
        /// <summary>
        /// Read-only; mContingentCondition_Cond can only be set through the cond Set overload.
        /// </summary>
        public string ContingentCondition_Cond { 
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraContingentCondition", mContingentCondition_Cond);
            }
        }

        public double ConditionPrice_Cond { get; set; }

        public int PriceTicks_Cond { get; set; }

        public int VolumeMultiple_Cond { get; set; }

        public int RelativeFrontID_Cond { get; set; }

        public int RelativeSessionID_Cond { get; set; }

        public string RelativeParam_Cond { get; set; }

        public double AppendConditionPrice_Cond { get; set; }

        public int AppendRelativeFrontID_Cond { get; set; }

        public int AppendRelativeSessionID_Cond { get; set; }

        public string AppendRelativeParam_Cond { get; set; }

        public string TradingDay_Cond { get; set; }
        public char mAppendContingentCondition_Cond;
        public char mCondOrderStatus_Cond;
        /// <summary>
        /// Plain translation of the status char; MCondOrderStatus_Cond below gives the display
        /// text, which also covers errors and the '#' case.
        /// </summary>
        public string CondOrderStatus_Cond
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondOrderStatus", mCondOrderStatus_Cond);
            }
        }
        /// <summary>
        /// The setter stores a translated char; the getter builds its text from ErrHappened,
        /// mCondOrderStatus_Cond and OrderStatus, not from the translation table.
        /// </summary>
        public string MCondOrderStatus_Cond
        {
            set
            {
                mCondOrderStatus_Cond =  EnumTranslateHelper.Instance.GetEnumByValue("ToraCondOrderStatus", value);
            }
            get
            {
                // Checked before the status switch, so an error row shows the error text whatever
                // its status char.
                if (ErrHappened)
                {
                    // Wraps StatusMsg_Cond in brackets; a null message gives empty brackets.
                    return "错误：[" + StatusMsg_Cond + "]";
                }
                else
                {
                    switch (mCondOrderStatus_Cond)
                    {
                        // For '#' the result depends on the order half: an OrderStatus of '6'
                        // gives the same text as status '3', and any other value gives the same
                        // text as '0'.
                        case '#':
                            if (OrderStatus == '6')
                            {
                                return "已撤销";
                            }
                            else
                            {
                                return "运行中";
                            }
                        case '0':
                            return "运行中";
                        case '1':
                            return "已触发";
                        case '2':
                            return "已结束";
                        case '3':
                            return "已撤销";
                        case '4':
                            return "触发失败";

                    }
                    // Reached for any status char not listed above, including the default '\0' of
                    // an instance whose cond half was never filled.
                    return "未知";
                }
            }

        }
        public string InsertDate_Cond { get; set; }

        public string InsertTime_Cond { get; set; }

        public string CancelTime_Cond { get; set; }

        public string CancelUser_Cond { get; set; }

        public int FrontID_Cond { get; set; }

        public int SessionID_Cond { get; set; }

        public string UserProductInfo_Cond { get; set; }

        public string StatusMsg_Cond { get; set; }

        public string DepartmentID_Cond { get; set; }

        /// <summary>
        /// Private by default and only written by the cond Set overload; no property exposes it.
        /// </summary>
        char ProperCtrlBusinessType_Cond;

        char ProperCtrlPassFlag_Cond;

        public string ActiveDate_Cond { get; set; }

        public string ActiveTime_Cond { get; set; }

        public string HDSerial_Cond { get; set; }

        char LotType_Cond;

        public string Mobile_Cond { get; set; }

        private char mTriggerOrderPriceType_Cond;
        /// <summary>
        /// Casts the char to the Jallazo.Common4 trigger price-type enum, so a '\0' char maps to
        /// whichever member has value zero, if one exists.
        /// </summary>
        public string TriggerOrderPriceType_Cond
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpTriggerOrderPriceTypeType)mTriggerOrderPriceType_Cond);
            }
        }
        public string TriggerRelativeParam_Cond { get; set; }
        public string AppendCondParam_Cond { get; set; }

        public string GTDate_Cond { get; set; }   

        /// <summary>
        /// Joins the contingent-condition text, condition price, direction text and volume; for
        /// example "X", 10.5, "Y" and 100 give "X10.5,Y100股".
        /// </summary>
        public string TriggerCondition_Cond
        {
            get
            {
                return string.Format("{0}{1},{2}{3}股", ContingentCondition_Cond, ConditionPrice_Cond, Direction_Cond, VolumeTotalOriginal_Cond);
            }
        }
        public string orderInfo_Cond { get; set; }

        /// <summary>
        /// Same shape as PrmKey but built from the cond-side FrontID, SessionID and CondOrderRef.
        /// </summary>
        public string PrmKey_Cond
        {
            get
            {
                return string.Format("{0}_{1}_{2}", FrontID_Cond, SessionID_Cond, CondOrderRef_Cond);
            }
        }

        /// <summary>
        /// Shows LimitPrice only for price type '2'; any other code, including an unset '\0', gives
        /// the fixed non-limit text.
        /// </summary>
        public string Pirce
        {
            get
            {
                if (OrderPriceType == '2')
                    return LimitPrice.ToString();
                else
                    return "非限价";
            }
        }

        /// <summary>
        /// Copied from the conditional source; when true, the cond Set overload forces the status
        /// char to '4' and MCondOrderStatus_Cond shows the error message.
        /// </summary>
        public bool ErrHappened { get; set; }

        public string TimeId { get; set; }

        public AppToradOrderAndCondOrderData()
        {
            
        }

        public bool FromOrder = false;
        /// <summary>
        /// Copies the order half from an AppToraOrderData; fields it does not list, such as
        /// HedgeFlag, TimeCondition, LotType, BInfo and Turnover, keep whatever they held before.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppToraOrderData toraOrder)
        {
            OrderPriceType = toraOrder.OrderPriceType;
            Direction = toraOrder.Direction;
            VolumeCondition = toraOrder.VolumeCondition;
            ForceCloseReason = toraOrder.ForceCloseReason;
            ExchangeID = toraOrder.ExchangeID;
            Operway = toraOrder.Operway;
            OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            OrderStatus = toraOrder.OrderStatus;
            OrderType = toraOrder.OrderType;
            InvestorID = toraOrder.InvestorID;
            SecurityID = toraOrder.SecurityID;
            OrderRef = toraOrder.OrderRef;
            UserID = toraOrder.UserID;
            // decimal.MaxValue from the source is treated as "no price" and skipped, so a reused
            // instance keeps its earlier LimitPrice.
            if (toraOrder.LimitPrice != decimal.MaxValue)
            {
                LimitPrice = toraOrder.LimitPrice;
            }
            VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            MinVolume = toraOrder.MinVolume;
            RequestID = toraOrder.RequestID;
            OrderLocalID = toraOrder.OrderLocalID;
            ShareholderID = toraOrder.ShareholderID;
            ExchangeInstID = toraOrder.ExchangeInstID;
            TraderID = toraOrder.TraderID;
            TradingDay = toraOrder.TradingDay;
            OrderSysID = toraOrder.OrderSysID;
            VolumeTraded = toraOrder.VolumeTraded;
            VolumeTotal = toraOrder.VolumeTotal;
            InsertDate = toraOrder.InsertDate;
            InsertTime = toraOrder.InsertTime;
            CancelTime = toraOrder.CancelTime;
            ActiveTraderID = toraOrder.ActiveTraderID;
            FrontID = toraOrder.FrontID;
            SessionID = toraOrder.SessionID;
            UserProductInfo = toraOrder.UserProductInfo;
            StatusMsg = toraOrder.StatusMsg;
            UserForceClose = toraOrder.UserForceClose;
            ActiveUserID = toraOrder.ActiveUserID;
            BusinessUnitID = toraOrder.BusinessUnitID;
            AccountID = toraOrder.AccountID;
           IPAddress = toraOrder.IPAddress;
            MacAddress = toraOrder.MacAddress;
            SInfo = toraOrder.SInfo;
            IInfo = toraOrder.IInfo;
            TransfereePbuID = toraOrder.TransfereePbuID;
            DepartmentID = toraOrder.DepartmentID;
            IsCacheOrder = toraOrder.IsCacheOrder;
            RtnIntInfo = toraOrder.RtnIntInfo;
            // Runs after LimitPrice is set, so the text uses the kept or copied price; for example
            // Direction '0', price 10.5 and volume 300 give "@10.5买入300股". Other direction codes
            // leave OrderInfo unchanged.
            if (Direction == '0')
            {
                OrderInfo = string.Format("@{0}买入{1}股", LimitPrice, VolumeTotalOriginal);
            }
            else if (Direction == '1')
            {
                OrderInfo = string.Format("@{0}卖出{1}股", LimitPrice, VolumeTotalOriginal);

            }
            ServerID = toraOrder.ServerId;
        }

        /// <summary>
        /// Copies the conditional half from an AppToraCondOrderData; it does not touch the
        /// order-side fields, so both overloads are needed for a fully filled row.
        /// </summary>
        public void AppToradOrderAndCondOrderData_Set(AppToraCondOrderData pFld)
        {
            mExchangeID_Cond=pFld.mExchangeID;
            InvestorID_Cond =pFld.InvestorID;
            BusinessUnitID_Cond = pFld.BusinessUnitID;
            ShareholderID_Cond = pFld.ShareholderID;
            SecurityID_Cond = pFld.SecurityID;
            mDirection_Cond = pFld.mDirection;
            mVolumeCondition_Cond = pFld.mVolumeCondition;
            LimitPrice_Cond = pFld.LimitPrice;
            VolumeTotalOriginal_Cond = pFld.VolumeTotalOriginal;
            CombOffsetFlag_Cond = pFld.CombOffsetFlag;
            CombHedgeFlag_Cond = pFld.CombHedgeFlag;
            CondOrderRef_Cond = pFld.CondOrderRef;
            AccountID_Cond = pFld.AccountID;
            UserID_Cond = pFld.UserID;
            RequestID_Cond = pFld.RequestID;
            IPAddress_Cond = pFld.IPAddress;
            MacAddress_Cond = pFld.MacAddress;
            CondOrderID_Cond = pFld.CondOrderID;
            TerminalInfo_Cond = pFld.TerminalInfo;
            BInfo_Cond = pFld.BInfo;
            SInfo_Cond = pFld.SInfo;
            IInfo_Cond = pFld.IInfo;
            mOperway_Cond = pFld.mOperway;
            mCondCheck_Cond = pFld.mCondCheck;
            mContingentCondition_Cond = pFld.mContingentCondition;

            ConditionPrice_Cond = pFld.ConditionPrice;
            PriceTicks_Cond = pFld.PriceTicks;
            VolumeMultiple_Cond = pFld.VolumeMultiple;
            RelativeFrontID_Cond = pFld.RelativeFrontID;
            RelativeSessionID_Cond = pFld.RelativeSessionID;
            RelativeParam_Cond = pFld.RelativeParam;
            AppendConditionPrice_Cond = pFld.AppendConditionPrice;
            AppendRelativeFrontID_Cond = pFld.AppendRelativeFrontID;
            AppendRelativeSessionID_Cond = pFld.AppendRelativeSessionID;
            AppendRelativeParam_Cond = pFld.AppendRelativeParam;
            TradingDay_Cond = pFld.TradingDay;
            mCondOrderStatus_Cond = pFld.mCondOrderStatus;
            InsertDate_Cond = pFld.InsertDate;
            InsertTime_Cond = pFld.InsertTime;
            CancelTime_Cond = pFld.CancelTime;
            CancelUser_Cond = pFld.CancelUser;
            FrontID_Cond = pFld.FrontID;
            SessionID_Cond = pFld.SessionID;
            UserProductInfo_Cond = pFld.UserProductInfo;
            StatusMsg_Cond = pFld.StatusMsg;
            DepartmentID_Cond = pFld.DepartmentID;
            ProperCtrlBusinessType_Cond = pFld.ProperCtrlBusinessType;
            ProperCtrlPassFlag_Cond = pFld.ProperCtrlPassFlag;
            ActiveDate_Cond = pFld.ActiveDate;
            ActiveTime_Cond = pFld.ActiveTime;
            HDSerial_Cond = pFld.HDSerial;
            LotType_Cond = pFld.LotType;
            Mobile_Cond = pFld.Mobile;
            mTriggerOrderPriceType_Cond = pFld.mTriggerOrderPriceType;
            TriggerRelativeParam_Cond = pFld.TriggerRelativeParam;
            AppendCondParam_Cond = pFld.AppendCondParam;
            GTDate_Cond = pFld.GTDate;
            // The text uses ConditionPrice_Cond when it is non-zero, otherwise
            // AppendConditionPrice_Cond; for example direction '1', prices 0 and 9.8, volume 200
            // give "@9.8卖出200股". Directions other than '0' and '1' leave orderInfo_Cond unchanged.
            if (mDirection_Cond == '0')
            {
                if (ConditionPrice_Cond!=0)
                {
                    orderInfo_Cond = string.Format("@{0}买入{1}股",ConditionPrice_Cond, VolumeTotalOriginal_Cond);
                }
                else
                {
                    orderInfo_Cond = string.Format("@{0}买入{1}股", AppendConditionPrice_Cond , VolumeTotalOriginal_Cond);

                }
            }
            else if (mDirection_Cond == '1')
            {
                if (ConditionPrice_Cond != 0)
                {
                    orderInfo_Cond = string.Format("@{0}卖出{1}股", ConditionPrice_Cond , VolumeTotalOriginal_Cond);
                }
                else
                {
                    orderInfo_Cond = string.Format("@{0}卖出{1}股", AppendConditionPrice_Cond, VolumeTotalOriginal_Cond);

                }
            }
            // Copied after the status char on purpose, so the '4' override below replaces the
            // status copied above.
            ErrHappened = pFld.ErrHappened;

            // Forcing '4' also makes Cancellable_Cond return false for an errored conditional
            // order.
            if (ErrHappened)
                mCondOrderStatus_Cond = '4';
            
        }

       
        /// <summary>
        /// True when the order half is cancellable; otherwise true when the cond half is still
        /// running, unless OrderStatus is '6'.
        /// </summary>
        public bool Cacelable()
        {
            

                // Checked first and can return true by itself; an instance filled only through the
                // cond overload has OrderStatus '\0', which passes this check, so the cond branch
                // is not reached.
                if (Cancellable_Order())
                    return true;

                if (Cancellable_Cond())
                {

                    // Keeps a '#' conditional order whose order side reports '6' from counting as
                    // cancellable, matching the text MCondOrderStatus_Cond shows for that case.
                    if (OrderStatus == '6')
                        return false;
                    else
                        return true;
                }

                return false;
        }

       
        /// <summary>
        /// True for every OrderStatus except '4', '5', '6' and '7', including an unset '\0'.
        /// </summary>
        public bool Cancellable_Order()
        {

            if (OrderStatus != '5' && OrderStatus != '4' && OrderStatus != '6' && OrderStatus != '7')
                return true;

            return false;

        }
        
        /// <summary>
        /// True only for the status chars '#' and '0', the two that MCondOrderStatus_Cond can show
        /// as running; errored rows hold '4' and return false.
        /// </summary>
        public bool Cancellable_Cond()
        {

            if (mCondOrderStatus_Cond == '#' || mCondOrderStatus_Cond=='0')
                return true;

            return false;
        }
    }
}
