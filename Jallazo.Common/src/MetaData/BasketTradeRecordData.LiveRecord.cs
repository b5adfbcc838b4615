/*
 * Holds one basket trading run: the target basket, its direction, price type, sizing policy and
 * trading method, plus one child order record per basket item. Construction comes from raw
 * strings, from saved data, or through Ini; Ini builds the children from the basket items and then
 * CalcVolumeByPolicy sizes each child's volume. GenChildOrderRecordV2 and GenChildOrderRecordV3
 * can split a child further, by exchange maximum or by lot remainder. Order, conditional-order and
 * combined-order updates are routed to a child by security, exchange and sub-record id, and a
 * child is appended when none matches; several of these updates refresh the progress percentage
 * DspProcess. The status methods fold the children's states into flag arrays of available actions,
 * and the Dsp and Str properties format values for display.
 */
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Every child record is kept in ChildOrderRecords. The status scans walk it backwards by
    /// index, and the volume sums iterate over a ToArray snapshot of it.
    /// </summary>
    public class BasketTradeRecordData
    {
        public bool ExeSelected { get; set; } = true;

        /// <summary>
        /// The save-data constructor copies this flag from the stored record.
        /// </summary>
        public bool ShowToUser { get; set; } = true;

        public bool ShowToUserTmp = true;

        /// <summary>
        /// Text form of basketRecordID, built as "BTR." plus the number. The constructors keep the
        /// two in step. The save-data constructor is the exception: it copies both exactly as
        /// stored, unless NeedInit regenerates them.
        /// </summary>
        public string BasketRecordID;


        public int basketRecordID;

        /// <summary>
        /// Appends the InitTime stamp when one is set. For example, basket "A" with InitTime
        /// "093015" gives "A_093015", and the same basket without a stamp gives "A". With no target
        /// basket the result is an empty string.
        /// </summary>
        public string BasketName
        {
            get
            {
                if (targetBasket != null)
                {
                    if (String.IsNullOrEmpty(this.InitTime))
                    {
                        return targetBasket.BasketName;
                    }
                    else
                    {
                        return targetBasket.BasketName + "_" + this.InitTime;
                    }

                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Ini stamps this with the current time as HHmmss. BasketName uses the stamp to tell runs
        /// of the same basket apart.
        /// </summary>
        public string InitTime;

        /// <summary>
        /// genChildOrderRecord walks this basket's BasketItems, so Ini needs a non-null basket.
        /// </summary>
        public GBasketData targetBasket;

        public ApiToraDirectionType directionType;

        public MonitorPriceType priceType;

        public BasketTradePolicyType tradePolicyType;

        public TradeMethodType tradeMethodType;

        /// <summary>
        /// Starts with room for 1000 entries. genChildOrderRecord replaces it with a new, empty
        /// list before adding one child per basket item.
        /// </summary>
        public List<BasketChildOrderRecordData> ChildOrderRecords = new List<BasketChildOrderRecordData>(1000);

        public BasketTradeRecordDataStatus tradeStatusType;

        /// <summary>
        /// Multiplier for the ByBasketPlaceVolume policy: each child gets its weightVolume times
        /// this value.
        /// </summary>
        public int targetVolume;

        /// <summary>
        /// Factor for the ByPlaceVolumePercent and position-percent policies. For position-percent
        /// sells, a value of exactly 1 takes the whole weight without lot rounding.
        /// </summary>
        public double Ratio;

        /// <summary>
        /// Money amount for the ByBasketMoneyWeight and ByPlaceMoney policies. Under ByPlaceVolume
        /// the same field is read as a share count, truncated to int.
        /// </summary>
        public double FixedMoney;

        public double tradeMoney = 0;

        public double tradeBuyMoney = 0;

        public double tradeSellMoney = 0;

        public BasketPostionExcuteType PostionExcuteType = BasketPostionExcuteType.Order_ByVolume;

        /// <summary>
        /// When set, every child built by genChildOrderRecord or GenChildOrderRecordV2 receives its
        /// own copy. StrategyName and DspPriceType read from it.
        /// </summary>
        public BTRStrategySetting strategySetting;

        /// <summary>
        /// Only ChangeComorderStatus sets this in the code shown.
        /// </summary>
        public bool IsRun = false;

        public string DspDirection
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(directionType);
            }
        }

        public string DspPriceType
        {
            get
            {
                // Normal and YMD methods show the basket's MonitorPriceType, while POV shows a
                // fixed "/". Every other method shows a strategy price type.
                if (tradeMethodType == TradeMethodType.Normal || tradeMethodType == TradeMethodType.YMD)
                {
                    return DescriptionHelper.GetEnumFieldDescription(priceType);
                }
                else if(tradeMethodType == TradeMethodType.POV)
                {
                    return "/";
                }
                else
                {
                    // With a strategy setting, its PriceType is used. Without one, the
                    // MonitorPriceType's numeric value is reinterpreted as an S05OrderPriceType
                    // with the same code.
                    char pricevalue = (char)(strategySetting != null ? strategySetting.PriceType : (ushort)priceType);
                    return DescriptionHelper.GetEnumFieldDescription((S05OrderPriceType)pricevalue);
                }
            }
            set
            {

            }
        }



        public string DspPolicy
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(tradePolicyType);
            }
        }

        public string DspMethod
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(tradeMethodType);
            }
        }

        /// <summary>
        /// The money strings all go through GetDoubleStr with two decimals, so they use the current
        /// culture's group separator. For example, 1234.5 shows as "1,234.50" under an English
        /// culture.
        /// </summary>
        public string DsppredictMoney
        {
            get
            {
                return GetDoubleStr(predictMoney, 2);
            }
        }

        public string DsppredictBuyMoney
        {
            get
            {
                return GetDoubleStr(predictBuyMoney, 2);
            }
        }

        public string DsppredictSellMoney
        {
            get
            {
                return GetDoubleStr(predictSellMoney, 2);
            }
        }

        public string DsptradeMoney
        {
            get
            {
                return GetDoubleStr(tradeMoney, 2);
            }
        }

        public string DsptradeBuyMoney
        {
            get
            {
                return GetDoubleStr(tradeBuyMoney, 2);
            }
        }

        public string DsptradeSellMoney
        {
            get
            {
                return GetDoubleStr(tradeSellMoney, 2);
            }
        }

        /// <summary>
        /// UpdateChildOrderStatus(AppToraOrderData) resets this to 0 whenever it appends a child
        /// for an unknown order.
        /// </summary>
        public double predictMoney { get; set; }

        public double predictBuyMoney { get; set; }

        public double predictSellMoney { get; set; }

        /// <summary>
        /// Progress percentage from 0 to 100. ColcTradeVolumeProcess writes it with clamping, and
        /// UpdateChildOrderStatus(S05CombOrderData) writes it floored.
        /// </summary>
        public double DspProcess { get; set; }

        public string investorID { get; set; }

        public string shareholderID { get; set; }

        public string ServerId { get; set; }

        /// <summary>
        /// Returns an empty string when no strategy setting is attached. Otherwise it returns the
        /// description of the setting's TradeMethod, not of this record's tradeMethodType.
        /// </summary>
        public string StrategyName
        {
            get
            {
                if (strategySetting == null)
                    return "";
                else
                    return DescriptionHelper.GetEnumFieldDescription(strategySetting.TradeMethod);
            }

        }

        public string TotalFeeStr
        {
            get
            {
                return GetDoubleStr(TotalFee, 2);
            }
        }

        public string TotalBuyFeeStr
        {
            get
            {
                return GetDoubleStr(TotalBuyFee, 2);
            }
        }

        public string TotalSellFeeStr
        {
            get
            {
                return GetDoubleStr(TotalSellFee, 2);
            }
        }

        public double TotalFee { get; set; }

        public double TotalBuyFee { get; set; }

        public double TotalSellFee { get; set; }

        public DateTime TgtTime { get; set; }

        public bool ZTLimitFlag { get; set; } = false;

        public bool DTLimitFlag { get; set; } = false;

        public bool STLimitFlag { get; set; } = false;

        public bool TPLimitFlag { get; set; } = false;

        public bool ExtendDayFlag { get; set; } = false;

        /// <summary>
        /// True as soon as any child has NeedPaceMoneyReed set. An empty child list gives false.
        /// </summary>
        public bool IsUpdateCalcVolumeByPolicyForLoadBasket
        {
            get
            {
                return this.ChildOrderRecords.Find(x => x.NeedPaceMoneyReed) != null;
            }
        }

        public bool EndFlag = false;

        /// <summary>
        /// The six volume properties pass selectors 1 to 6 to GetAppointVolume. Each call rescans
        /// all children, so reading them is linear in the child count.
        /// </summary>
        public int ExeVolume
        {
            get
            {
                return GetAppointVolume(1);
            }
        }

        public int InitVolume
        {
            get
            {
                return GetAppointVolume(2);
            }
        }

        public int RunVolume
        {
            get
            {
                return GetAppointVolume(3);
            }
        }

        public int EndVolume
        {
            get
            {
                return GetAppointVolume(4);
            }
        }

        public int EroVolume
        {
            get
            {
                return GetAppointVolume(5);
            }
        }

        public int FinishedVolume
        {
            get
            {
                return GetAppointVolume(6);
            }
        }

        public int PriceTick { get; set; }

        /// <summary>
        /// Moves from 1 to 2 through EndSunfaFlag; no other transition is made in this class.
        /// </summary>
        public int SunfaStartFlag = 0;

        public Dictionary<string, double> ToalFeeLst = new Dictionary<string, double>();

        public Dictionary<string, double> ToalBuyFeeLst = new Dictionary<string, double>();

        public Dictionary<string, double> ToalSellFeeLst = new Dictionary<string, double>();

        public bool FromSuanfaForm = false;

        public bool StandTwapBSK = false;

        public int RemindSplitComberOrder = 0;

        /// <summary>
        /// Instrument lookup table, matched by SecurityId and ExchangeId. When it is null, children
        /// keep the InstruData their constructor gave them, GetOrderUnit falls back to 100, and
        /// GetPrice uses the child's exePrice.
        /// </summary>
        public List<AppInstrumentData> allToraInstrumentData;

        public string DspStatus { get; set; }




        public int AutoOrderCheckTime = 100;

        /// <summary>
        /// The defaults for AutoOrderTime and AutoOrderCount are the same values that
        /// ResretAutoOrderParm restores.
        /// </summary>
        public int AutoOrderTime = 2000;

        public bool RunAutoOrder = false;

        public int AutoOrderCount = 5;

        public int AutoOrderLeftVol = 0;

        public bool RunOrder_UnTrade = false;

        public bool RunOrder_ParterTrade = false;

        public bool RunOrder_CancleTrade = false;

        public bool RunOrder_AllCancle = false;

        /// <summary>
        /// Selector 1 counts the children, and selector 2 counts only those whose ExeStatus is
        /// "新建". Selectors 3 to 6 sum each child's running, ended, error or finished order volume.
        /// Any other selector, or an empty list, returns 0. The backward walk does not change the
        /// result, because every case is a plain sum.
        /// </summary>
        public int GetAppointVolume(int type)
        {

            int count = this.ChildOrderRecords.Count;



            int Exevolume = 0;
            for (int i = count - 1; i >= 0; i--)
            {
                switch (type)
                {
                    case 1:
                        Exevolume++;
                        break;
                    case 2:
                        //新建
                        if (ChildOrderRecords[i].ExeStatus.Equals("新建"))
                        {
                            Exevolume++;
                        }

                        break;
                    case 3:

                        Exevolume += ChildOrderRecords[i].GetRunOrderVolume();
                        break;
                    case 4:

                        Exevolume += ChildOrderRecords[i].GetEndOrderVolume();
                        break;
                    case 5:

                        Exevolume += ChildOrderRecords[i].GetEroOrderVolume();
                        break;

                    case 6:

                        Exevolume += ChildOrderRecords[i].GetFinishedOrderVolume();
                        break;

                }

            }
            return Exevolume;
        }

        /// <summary>
        /// Returns nine 0/1 flags, labelled by the inline comments, and all zero for an empty list.
        /// Flags are OR-ed across children, so one child enabling an action sets it for the whole
        /// basket. For example, one unsent Normal child plus one Running TWAP child sets flags 0,
        /// 1, 2 and 5. The same action sits at different indices in the three status methods, so
        /// callers must index by the method they call.
        /// </summary>
        public int[] GetMixBasketDataStatus()
        {
            int[] arr = new int[9];
            if (this.ChildOrderRecords == null || this.ChildOrderRecords.Count <= 0)
            {
                return arr;
            }

            // When every child is still "新建", the delete flag is set straight away without asking
            // the children about cancellation.
            List<BasketChildOrderRecordData> NoneStart = this.ChildOrderRecords.FindAll(x => x.ExeStatus == "新建");
            if (NoneStart.Count == this.ChildOrderRecords.Count)
            {
                arr[8] = 1;//可删除
            }
            else
            {
                int cnt = this.ChildOrderRecords.Count;

                bool canBeCancled = true;
                // canBeCancled stays true only if no child's CanBeCancelled returns true. A single
                // cancellable child leaves flag 8 clear.
                for (int i = cnt - 1; i >= 0; i--)
                {
                    BasketChildOrderRecordData item = this.ChildOrderRecords[i];
                    if (item.CanBeCancelled())
                    {
                        canBeCancled = false;
                    }
                }

                if (canBeCancled)
                {
                    arr[8] = 1;//可删除

                }
            }



            int count = this.ChildOrderRecords.Count;


            for (int i = count - 1; i >= 0; i--)
            {

                BasketChildOrderRecordData item = this.ChildOrderRecords[i];

                // Algorithm methods are judged by the combined order's iStatus, and Normal is
                // judged by the latest plain order status. Any other method contributes no flags.
                switch (item.ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:

                        // A child whose ExeStatus is "发送中" adds nothing, whatever its order state.
                        if (!item.ExeStatus.Equals("发送中"))
                        {
                            // A child that has no combined order yet counts as unsent, so it can
                            // be sent or deleted.
                            if (item.orgPolicyOrder == null)
                            {
                                arr[0] = 1;//可发送
                                arr[2] = 1;//可删除
                            }
                            else
                            {
                                char orderState = '\0';
                                orderState = item.orgPolicyOrder.iStatus;
                                switch (orderState)
                                {

                                    case (char)StServerS13CombOrderStatus.Create:
                                        arr[0] = 1;//可发送
                                        arr[2] = 1;//可删除
                                        break;
                                    case (char)StServerS13CombOrderStatus.UnTrigger:
                                        arr[1] = 1;//可撤单
                                        arr[4] = 1;//可暂停
                                        break;
                                    case (char)StServerS13CombOrderStatus.Running:
                                    case (char)StServerS13CombOrderStatus.Triggered:
                                        arr[1] = 1;//可撤单
                                        arr[5] = 1;//可重启
                                        break;
                                    case (char)StServerS13CombOrderStatus.Finished:

                                        // A finished algorithm order enables the re-order flag
                                        // only when the child's SuanOrderAgain agrees.
                                        if (item.SuanOrderAgain())
                                        {
                                            arr[3] = 1;//再下
                                        }
                                        break;

                                    case (char)StServerS13CombOrderStatus.Stopped:
                                        arr[1] = 1;//可撤单
                                        arr[4] = 1;//可暂停
                                        break;

                                    case (char)StServerS13CombOrderStatus.Failed:

                                        // 订单创建失败

                                        arr[3] = 1;//再下
                                        break;
                                    // The build, temporary and accepted algorithm states enable no
                                    // action.
                                    case (char)StServerS13CombOrderStatus.BuildAlgo:

                                        // 算法准备中
                                        break;
                                    case (char)StServerS13CombOrderStatus.AlgoTmp:
                                        break;

                                    case (char)StServerS13CombOrderStatus.AlgoAccepted:

                                        // 算法准备完毕
                                        break;
                                }

                            }

                        }
                        break;
                    case TradeMethodType.Normal:
                        if (!item.ExeStatus.Equals("发送中"))
                        {
                            // A Normal child with no order status has never been sent, so it can
                            // be sent or deleted.
                            if (item.LatestOrderStatus == null)
                            {
                                arr[0] = 1;//可发送
                                arr[2] = 1;//可删除
                            }
                            else
                            {
                                char orderState = item.LatestOrderStatus.OrderStatus;

                                switch (orderState)
                                {
                                    // Cached, accepted and part-traded orders are still live, so
                                    // only cancel is offered.
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:

                                        arr[1] = 1;//可撤单
                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                                        arr[1] = 1;//可撤单
                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                                        arr[1] = 1;//可撤单
                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                                        // The four final states offer the supplement flag only
                                        // when the child's own parameterless AllBasketSupplement
                                        // agrees. That is a method on the child, not this class's
                                        // two-argument overload.
                                        if (item.AllBasketSupplement())
                                        {
                                            arr[3] = 1;//可补单
                                        }

                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:

                                        if (item.AllBasketSupplement())
                                        {
                                            arr[3] = 1;
                                        }

                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                                        if (item.AllBasketSupplement())
                                        {
                                            arr[3] = 1;
                                        }

                                        break;
                                    case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                                        if (item.AllBasketSupplement())
                                        {
                                            arr[3] = 1;
                                        }

                                        break;
                                }
                            }

                        }

                        break;


                }


            }

            return arr;

        }




        /// <summary>
        /// Returns six 0/1 flags, all zero for an empty list, and treats every child as an
        /// algorithm order regardless of its method or ExeStatus. A child with no combined order
        /// counts as unsent. UnTrigger and Stopped offer restart and pause here, where
        /// GetMixBasketDataStatus offers cancel and pause for the same states.
        /// </summary>
        public int[] GetBasketDataStatus()
        {
            int[] arr = new int[6];


            if (this.ChildOrderRecords == null || this.ChildOrderRecords.Count <= 0)
            {
                return arr;
            }

            int count = this.ChildOrderRecords.Count;


            for (int i = count - 1; i >= 0; i--)
            {

                BasketChildOrderRecordData item = this.ChildOrderRecords[i];
                if (item.orgPolicyOrder == null)
                {
                    arr[0] = 1;//可发送
                    arr[4] = 1;//可删除
                }
                else
                {

                    char orderState = item.orgPolicyOrder.iStatus;
                    switch (orderState)
                    {

                        case (char)StServerS13CombOrderStatus.Create:
                            arr[0] = 1;//可发送
                            arr[4] = 1;//可删除
                            break;
                        case (char)StServerS13CombOrderStatus.UnTrigger:
                            arr[2] = 1;//可重启
                            arr[3] = 1;//可暂停
                            break;
                        case (char)StServerS13CombOrderStatus.Running:
                        case (char)StServerS13CombOrderStatus.Triggered:
                            arr[1] = 1;//可撤单
                            arr[3] = 1;//可暂停
                            break;
                        case (char)StServerS13CombOrderStatus.Finished:

                            if (item.SuanOrderAgain())
                            {
                                arr[5] = 1;//再下
                            }
                            break;

                        case (char)StServerS13CombOrderStatus.Stopped:
                            arr[2] = 1;//可重启
                            arr[3] = 1;//可暂停
                            break;

                        case (char)StServerS13CombOrderStatus.Failed:
                            arr[5] = 1;//再下
                            break;
                        case (char)StServerS13CombOrderStatus.BuildAlgo:

                            // 算法准备中
                            break;
                        case (char)StServerS13CombOrderStatus.AlgoTmp:
                            break;

                        case (char)StServerS13CombOrderStatus.AlgoAccepted:

                            // 算法准备完毕
                            break;
                    }

                }


            }

            return arr;

        }


        /// <summary>
        /// Returns four 0/1 flags, all zero for an empty list, and treats every child as a plain
        /// order judged by LatestOrderStatus. It is the Normal branch of GetMixBasketDataStatus on
        /// its own, without the "发送中" filter.
        /// </summary>
        public int[] GetNormalBasketDataStatus()
        {
            int[] arr = new int[4];


            if (this.ChildOrderRecords == null || this.ChildOrderRecords.Count <= 0)
            {
                return arr;
            }

            int count = this.ChildOrderRecords.Count;


            for (int i = count - 1; i >= 0; i--)
            {

                BasketChildOrderRecordData item = this.ChildOrderRecords[i];
                if (item.LatestOrderStatus == null)
                {
                    arr[0] = 1;//可发送
                    arr[2] = 1;//可删除
                }
                else
                {
                    char orderState = item.LatestOrderStatus.OrderStatus;

                    switch (orderState)
                    {
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:

                            arr[1] = 1;//可撤单
                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                            arr[1] = 1;//可撤单
                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                            arr[1] = 1;//可撤单
                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                            if (item.AllBasketSupplement())
                            {
                                arr[3] = 1;//可补单
                            }

                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:

                            if (item.AllBasketSupplement())
                            {
                                arr[3] = 1;
                            }

                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                            if (item.AllBasketSupplement())
                            {
                                arr[3] = 1;
                            }

                            break;
                        case (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                            if (item.AllBasketSupplement())
                            {
                                arr[3] = 1;
                            }

                            break;
                    }

                }

            }

            return arr;

        }

        /// <summary>
        /// True when at least one child has a latest order status that reports itself as
        /// cancellable. Children that were never sent are ignored.
        /// </summary>
        public bool HasCacnleOrder()
        {
            var temp = this.ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && x.LatestOrderStatus.Cancellable());
            if (temp != null && temp.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts only children that already have an order status. A never-sent child does not make
        /// this true even if CanStartNewOrder would accept it.
        /// </summary>
        public bool HasErroOrNewOrder()
        {           
            var temp1 = this.ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null
                                                           && x.CanStartNewOrder());

            if (temp1 != null && temp1.Count > 0)
            {
                return true;
            }

            return false;
        }



        public List<BasketChildOrderRecordData> GetBDCBasketChildOrderRecord()
        {
            // Selects the children whose SuanOrderAgain returns true, which are the same ones that
            // raise the re-order flag for finished algorithm orders.
            List<BasketChildOrderRecordData> suanfaOrderlist = this.ChildOrderRecords.FindAll(x => x.SuanOrderAgain());
            return suanfaOrderlist;
        }

        /// <summary>
        /// True only when the re-order candidates share exactly one DspSuanfa value. Two candidates
        /// with equal values give true, adding a third with a different value gives false, and
        /// having no candidates gives false.
        /// </summary>
        public bool ISSameSuanfaType()
        {
            List<string> sufanTypeList = new List<string>();
            List<BasketChildOrderRecordData> suanfaOrderlist = this.GetBDCBasketChildOrderRecord();
            if (suanfaOrderlist != null)
            {
                suanfaOrderlist.ForEach(x => sufanTypeList.Add(x.DspSuanfa));
                List<string> temp = new List<string>();
                if (sufanTypeList != null)
                {
                    foreach (string key in sufanTypeList)
                    {
                        if (!temp.Contains(key))
                        {
                            temp.Add(key);
                        }
                    }

                    if (temp.Count == 1)
                    {
                        return true;
                    }

                }

            }

            return false;


        }

        public void EndSunfaFlag()
        {
            // Only moves the flag from 1 to 2; a flag of 0 or 2 is left unchanged.
            if (this.SunfaStartFlag == 1)
            {
                this.SunfaStartFlag = 2;
            }
        }

        /// <summary>
        /// Takes a new id from TimeToIDUtility, builds the "BTR." text id from it, and binds the
        /// record to the current node.
        /// </summary>
        public BasketTradeRecordData()
        {
            this.basketRecordID = Jallazo.Common.Utility.TimeToIDUtility.NextTimeID();
            this.BasketRecordID = "BTR." + this.basketRecordID.ToString();
            this.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
        }

        /// <summary>
        /// 指定节点的篮子记录
        /// </summary>
        public BasketTradeRecordData(string serverId) : this()
        {
            // The chained default constructor has already generated a fresh id and set the current
            // node. This constructor only replaces the server id.
            this.ServerId = serverId;
        }


        /// <summary>
        /// int.Parse throws when Id is not numeric. Each Enum.Parse is case-sensitive and throws on
        /// an unknown member name, though it also accepts a numeric string. No children are
        /// created, and because InitTime stays null, BasketName is just the basket's name.
        /// </summary>
        public BasketTradeRecordData(string Id, string basket, string direction, string price, string tradePlicey, string tradeMethod, string serverID)
        {
            this.basketRecordID = int.Parse(Id);
            this.BasketRecordID = "BTR." + this.basketRecordID.ToString();
            this.targetBasket = new GBasketData(basket);
            this.directionType = (ApiToraDirectionType)Enum.Parse(typeof(ApiToraDirectionType), direction);
            this.priceType = (MonitorPriceType)Enum.Parse(typeof(MonitorPriceType), price);
            this.tradePolicyType = (BasketTradePolicyType)Enum.Parse(typeof(BasketTradePolicyType), tradePlicey);
            this.tradeMethodType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), tradeMethod);
            this.ServerId = serverID;
        }





        /// <summary>
        /// Rebuilds a record from saved data and recreates the basket from its stored name. Fields
        /// that are not copied, such as tradeMethodType, strategySetting and the sizing inputs,
        /// keep their defaults. With NeedInit the copy gets a new id and the current node, so it
        /// does not collide with the stored record.
        /// </summary>
        public BasketTradeRecordData(BasketTradeRecordDataSave tradeData, bool NeedInit = false)
        {
            this.BasketRecordID = tradeData.BasketRecordID;
            this.basketRecordID = tradeData.basketRecordID;
            this.directionType = tradeData.directionType;
            this.priceType = tradeData.priceType;
            this.tradePolicyType = tradeData.tradePolicyType;
            this.tradeStatusType = tradeData.tradeStatusType;
            this.targetBasket = new GBasketData(tradeData.BasketName);
            this.ServerId = tradeData.ServerId;
            this.ShowToUser = tradeData.ShowToUser;

            this.RemindSplitComberOrder = 1;
            if (NeedInit)
            {
                this.basketRecordID = Jallazo.Common.Utility.TimeToIDUtility.NextTimeID();
                this.BasketRecordID = "BTR." + this.basketRecordID.ToString();
                this.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            }



            // tradeData.ChildOrderRecords must be non-null, because Count is read without a check.
            if (tradeData.ChildOrderRecords.Count > 0)
            {

                tradeData.ChildOrderRecords.ForEach(x =>
                {

                    // Each saved child is wrapped in a new live record. Setting parentBasket is
                    // required, because CalcVolumeByPolicy reads the policy through the child's
                    // parent.
                    BasketChildOrderRecordData aloder = new BasketChildOrderRecordData(x);
                    aloder.parentBasket = this;

                    ChildOrderRecords.Add(aloder);
                });
            }


        }


        /// <summary>
        /// Order matters here. The fields must be assigned first, because genChildOrderRecord reads
        /// PriceTick, strategySetting, priceType, directionType, FixedMoney, tradePolicyType and
        /// the instrument list. CalcVolumeByPolicy then needs the finished child list along with
        /// Ratio, FixedMoney and targetVolume. The record always ends on the current node's server
        /// id.
        /// </summary>
        public void Ini(string investor, string shareholder, ApiToraDirectionType direction, MonitorPriceType pricetype, BasketTradePolicyType policytype
            , TradeMethodType ordertype, double fltprice, int volume, double ratio, double money, GBasketData basket, BTRStrategySetting btrStrategySetting, DateTime tgtTime, BasketPostionExcuteType PostionExcuteType, List<AppInstrumentData> allTora = null, int priceTick = 0)
        {
            this.investorID = investor;
            this.shareholderID = shareholder;
            this.directionType = direction;
            this.priceType = pricetype;
            this.tradePolicyType = policytype;
            this.tradeMethodType = ordertype;//ordertype为接口运算方式
            this.targetVolume = volume;
            this.Ratio = ratio;
            this.FixedMoney = money;
            this.PostionExcuteType = PostionExcuteType;
            this.PriceTick = priceTick;

            this.TgtTime = tgtTime;

            this.targetBasket = basket;
            this.strategySetting = btrStrategySetting;
            this.tradeStatusType = BasketTradeRecordDataStatus.New;
            this.allToraInstrumentData = allTora;


            // For example, 09:30:15 gives "093015", which BasketName then appends to the basket
            // name.
            this.InitTime = DateTime.Now.ToString("HHmmss");
            this.genChildOrderRecord();
            this.CalcVolumeByPolicy();
            this.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;


        }

        public void HandleVolumeProcess()
        {
            this.ColcTradeVolumeProcess();
        }

        /// <summary>
        /// Progress is traded volume over sent volume, as a percentage. Values strictly between 0
        /// and 1 become 1, and values strictly between 99 and 100 become 99. For example, 5 of 1000
        /// gives 0.5, shown as 1; 995 of 1000 gives 99.5, shown as 99; 333 of 1000 stays 33.3. When
        /// nothing has been sent, DspProcess keeps its previous value.
        /// </summary>
        public void ColcTradeVolumeProcess()
        {
            int totalSendVl = 0;
            int totalTradedVl = 0;
            this.CalcExcuteVolume(out totalSendVl, out totalTradedVl);
            if (totalSendVl > 0)
            {
                this.DspProcess = (double)totalTradedVl / (double)totalSendVl * 100;
                if (this.DspProcess < 1 && this.DspProcess > 0)
                {
                    this.DspProcess = 1;
                }
                else if (this.DspProcess > 99 && this.DspProcess < 100)
                {
                    this.DspProcess = 99;
                }

            }
        }



        private void CalcExcuteVolume(out int ExcuteVl, out int TradeVl)
        {
            // Works on an array snapshot, so the sums see a fixed set of children. Sent volume
            // comes from ExcuteVolume and traded volume from each child's GetFillAmount.
            BasketChildOrderRecordData[] list = this.ChildOrderRecords.ToArray();

            int exeVl = 0;
            int trdVl = 0;
            for (int i = 0; i < list.Length; i++)
            {
                exeVl = exeVl + list[i].ExcuteVolume;
                trdVl = trdVl + list[i].GetFillAmount();

            }

            ExcuteVl = exeVl;
            TradeVl = trdVl;
        }



        public void ChangeComorderStatus()
        {
            this.IsRun = true;
        }


        /// <summary>
        /// Finds the first non-algorithm child matching security, exchange and sub-record id, and
        /// returns its remaining executable volume. The result is 0 when there is no match or the
        /// child has no order list. Children split by GenChildOrderRecordV2 carry ids "1", "2" and
        /// so on, so callers must pass the matching id to reach them.
        /// </summary>
        public int GetBasketRecordOrderVolume(string stockId, string exchangeId, string BasketSinfoRcId = "0")
        {


            BasketChildOrderRecordData  comorderdata;

            comorderdata = ChildOrderRecords.Find(x => x.SecurityID == stockId && x.ExchangeID == exchangeId &&
                              !x.IsSuanfaOrder()&&x.BasketRecordId == BasketSinfoRcId);
            if (comorderdata != null && comorderdata.OrderList != null)
            {

                return comorderdata.GetExeLeftVol();
            }


            return 0;
        }

        /// <summary>
        /// 判断币种订单是否全部报上去
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        public bool AllBasketSupplement(string stockId, string exchangeId)
        {


            // Matching ignores BasketRecordId, so when split children share a security, the first
            // one in list order decides the result.
            BasketChildOrderRecordData comorderdata = ChildOrderRecords.Find(x => x.SecurityID == stockId && x.ExchangeID == exchangeId &&
                             !x.IsSuanfaOrder());
            if (comorderdata != null && comorderdata.OrderList != null && comorderdata.GetExeLeftVol() > 0)
            {

                // Collects the child's orders that are not in a final state. Any such order blocks
                // the answer, while an empty order list with volume left yields true.
                List<AppToraOrderData> templist = comorderdata.OrderList.Values.ToList().FindAll(x => !this.AllowToraOrder(x));
                if (templist.Count == 0)
                {
                    return true;
                }


            }

            return false;
        }

        /// <summary>
        /// 判断订单是否可以重新下（需要具备条件才能重下，否则会超交）
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        public bool AllowToraOrder(AppToraOrderData orderData)
        {

            // Fully traded, fully cancelled and rejected orders cannot trade any further, so they
            // are accepted at once.
            if (orderData.OrderStatus == (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded ||
                orderData.OrderStatus == (char)TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled ||
                orderData.OrderStatus == (char)TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected
                )
            {

                return true;
            }

            if (orderData.OrderStatus == (char)TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled)
            {
                // A part-traded-then-cancelled order passes only when VolumeLeft equals
                // VolumeTraded and VolumeTotal is positive. For example, total 1000, traded 400
                // and left 400 passes, while left 600 does not.
                if (orderData.VolumeLeft == orderData.VolumeTraded && orderData.VolumeTotal > 0)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// /判断是否是单交易类型普通交易
        /// </summary>
        public bool IsNormalBasketOrder()
        {
            // True when no child reports itself as a non-normal order, which includes the empty
            // list.
            BasketChildOrderRecordData comorderdata = ChildOrderRecords.Find(x => !x.IsNormalOrder());
            if (comorderdata != null)
            {
                return false;
            }

            return true;
        }



       
     

        /// <summary>
        /// Sets every auto-order switch except AutoOrderCheckTime and AutoOrderLeftVol, which keep
        /// their current values.
        /// </summary>
        public void SetAutoOrderParm(bool isRun, int time, int orderCnt, bool UnTrade, bool ParterTrade, bool cancleTrade, bool allCancle)
        {
            this.RunAutoOrder = isRun;
            this.AutoOrderTime = time;
            this.AutoOrderCount = orderCnt;
            this.RunOrder_UnTrade = UnTrade;
            this.RunOrder_ParterTrade = ParterTrade;
            this.RunOrder_CancleTrade = cancleTrade;
            this.RunOrder_AllCancle = allCancle;
        }

        /// <summary>
        /// Restores the same values as the field initializers. AutoOrderCheckTime and
        /// AutoOrderLeftVol are again left as they are.
        /// </summary>
        public void ResretAutoOrderParm()
        {
            this.RunAutoOrder = false;
            this.AutoOrderTime = 2000;
            this.AutoOrderCount = 5;
            this.RunOrder_UnTrade = false;
            this.RunOrder_ParterTrade = false;
            this.RunOrder_CancleTrade = false;
            this.RunOrder_AllCancle = false;
        }

        public bool CanAutoRun()
        {
            // Auto-ordering needs the master switch plus at least one of the untraded, part-traded
            // or cancelled triggers. RunOrder_AllCancle alone does not enable it.
            if (this.RunAutoOrder && (this.RunOrder_UnTrade == true || this.RunOrder_ParterTrade == true || this.RunOrder_CancleTrade == true))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Strips the separator, so "09:30:00" becomes "093000". A null or empty time becomes the
        /// current time. Callers parse the result with "HHmmss", so the input needs two-digit
        /// fields: "9:30:00" would give "93000", and ParseExact would then throw a FormatException.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time))
                return DateTime.Now.ToString("HHmmss");

            return time.Replace(split, "");
        }

        /// <summary>
        /// Returns true for seven fixed price-type codes and false for everything else. The two
        /// split checks use this to choose the instrument's market-order maximum instead of its
        /// limit-order maximum.
        /// </summary>
        private bool IsWudangPriceType(char priceType)
        {
            switch (priceType)
            {
                case '3':
                case '5':
                case '6':
                case ':':
                case ';':
                case '<':
                case '=':
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Splits one child whose ExcuteVolume exceeds the applicable exchange maximum. The first
        /// piece stays on dataItem with id "1", and each further piece becomes a new child appended
        /// to the list with ids "2", "3" and so on. It returns 1 after a split and 0 otherwise. For
        /// example, 250000 with a maximum of 100000 leaves dataItem at 100000 and adds children of
        /// 100000 and 50000.
        /// </summary>
        public int GenChildOrderRecordV2(BasketChildOrderRecordData dataItem)
        {
            int generated = 0;
            // Without instrument data or with no positive volume, nothing is changed and 0 is
            // returned.
            if (dataItem.InstruData != null && dataItem.ExcuteVolume > 0 )
            {
                int MaxMarketOrderBuyVolume = IsWudangPriceType((char)dataItem.priceTypeEnum) ? dataItem.InstruData.MaxMarketOrderBuyVolume : dataItem.InstruData.MaxLimitOrderBuyVolume;
                // A maximum of zero or less is taken as no limit, so no split happens.
                if (dataItem.ExcuteVolume > MaxMarketOrderBuyVolume && MaxMarketOrderBuyVolume > 0)
                {
                    //需要拆单
                    List<int> splitChildOrderVolumes = this.GetCDVolume(dataItem.ExcuteVolume, MaxMarketOrderBuyVolume);
                    generated = 1;
                    for (int i = 0; i < splitChildOrderVolumes.Count; i++)
                    {
                        if (i == 0)
                        {
                            dataItem.ExcuteVolume = splitChildOrderVolumes[i];
                            dataItem.BasketRecordId = (i + 1).ToString();
                        }
                        else
                        {
                            GBasketItemData item = new GBasketItemData();
                            item.ExchangeID = dataItem.ExchangeID;
                            item.StockID = dataItem.SecurityID;
                            item.SecurityName = dataItem.SecurityName;
                            item.Volume = splitChildOrderVolumes[i];
                            // The new piece copies the original child's direction and price type,
                            // and its volume comes from the split list rather than the basket
                            // item.
                            BasketChildOrderRecordData childOrderRecord = new BasketChildOrderRecordData(this, item, splitChildOrderVolumes[i]);
                            childOrderRecord.Direction = dataItem.Direction;
                            childOrderRecord.BasketRecordId = (i + 1).ToString();
                            childOrderRecord.priceTypeEnum = dataItem.priceTypeEnum;
                            // Looks the instrument up by security and exchange when the
                            // constructor did not supply it.
                            if (childOrderRecord.InstruData == null && this.allToraInstrumentData != null)
                            {
                                childOrderRecord.InstruData = this.allToraInstrumentData.Find(y => y.SecurityId == childOrderRecord.SecurityID && childOrderRecord.ExchangeID == y.ExchangeId);
                            }
                            // Only Normal children receive the original child's PriceTick.
                            if(childOrderRecord.ExetradeMethodType==TradeMethodType.Normal)
                            {
                                childOrderRecord.PriceTick = dataItem.PriceTick;
                            }
                            this.ChildOrderRecords.Add(childOrderRecord);
                            if (strategySetting != null)
                            {
                                // Each piece gets its own copy of the basket strategy. A direction
                                // of 0 in that copy is filled from the child's direction.
                                childOrderRecord.childStragetSetting = new BTRStrategySetting(this.strategySetting);

                                if (childOrderRecord.childStragetSetting.Direction == 0)
                                {
                                    childOrderRecord.childStragetSetting.Direction = childOrderRecord.Direction;
                                }
                            }

                            if (tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
                            {

                                childOrderRecord.PaceByMoneyVolumeRead = true;
                            }

                            // Only non-algorithm pieces get their normal order status initialised
                            // here.
                            if (!childOrderRecord.IsSuanfaOrder())
                            {
                                childOrderRecord.AssignNormalChildStrategyOrderStatus(null);
                            }

                        }

                    }
                    ChildOrderRecords.OrderBy(x => x.SecurityName);
                }
            }
            return generated;
        }

        /// <summary>
        /// Separates the odd-lot remainder into its own Normal child, leaving dataItem with a whole
        /// number of lots. Instruments flagged IsSHKC or IsBSE are skipped. For example, with an
        /// ExcuteVolume of 1250 and a lot of 100, dataItem drops to 1200 and a new child of 50 is
        /// appended.
        /// </summary>
        public int GenChildOrderRecordV3(BasketChildOrderRecordData dataItem)
        {
            int generated = 0;
            if (dataItem.InstruData != null && dataItem.ExcuteVolume > 0)
            {
                if (dataItem.InstruData.IsSHKC|| dataItem.InstruData.IsBSE)
                {
                    return generated;
                }
                // The lot is the larger of the buy unit and the minimum limit-order buy volume. A
                // lot of zero skips the split, which also avoids the modulo by zero.
                int minOrderVolume = Math.Max(dataItem.InstruData.OrderBuyUnit, dataItem.InstruData.MinLimitOrderBuyVolume);
                if (minOrderVolume > 0)
                {
                    int remianderQty = dataItem.ExcuteVolume % minOrderVolume;
                    if (remianderQty > 0)
                    {
                        GBasketItemData item = new GBasketItemData();
                        item.ExchangeID = dataItem.ExchangeID;
                        item.StockID = dataItem.SecurityID;
                        item.SecurityName = dataItem.SecurityName;
                        item.Volume = remianderQty;
                        dataItem.ExcuteVolume = dataItem.ExcuteVolume - remianderQty;
                        BasketChildOrderRecordData childOrderRecord = new BasketChildOrderRecordData(this, item, remianderQty);
                        childOrderRecord.Direction = dataItem.Direction;
                        // The remainder child is priced at AskPrice1 for buys and at BidPrice1 for
                        // every other direction.
                        if (dataItem.GetDirectionType() == ApiToraDirectionType.atdt_Buy)
                        {
                            childOrderRecord.priceTypeEnum = MonitorPriceType.AskPrice1;
                        }
                        else
                        {
                            childOrderRecord.priceTypeEnum = MonitorPriceType.BidPrice1;
                        }
                        // The remainder child always gets sub-record id "1" and Normal method,
                        // whatever the original child used.
                        childOrderRecord.BasketRecordId = "1";
                        if (childOrderRecord.InstruData == null && this.allToraInstrumentData != null)
                        {
                            childOrderRecord.InstruData = this.allToraInstrumentData.Find(y => y.SecurityId == childOrderRecord.SecurityID && childOrderRecord.ExchangeID == y.ExchangeId);
                        }
                        childOrderRecord.ExetradeMethodType = TradeMethodType.Normal;
                        this.ChildOrderRecords.Add(childOrderRecord);
                        // Here the remainder gets a fresh strategy setting carrying only its price
                        // type, not a copy of the basket setting.
                        if (strategySetting != null)
                        {
                            childOrderRecord.childStragetSetting = new BTRStrategySetting();
                            childOrderRecord.childStragetSetting.PriceTypeEnum = childOrderRecord.priceTypeEnum;
                        }

                        if (!childOrderRecord.IsSuanfaOrder())
                        {
                            childOrderRecord.AssignNormalChildStrategyOrderStatus(null);
                        }

                        ChildOrderRecords.OrderBy(y => y.SecurityName);
                    }
                }
            }
            return generated;
        }

        /// <summary>
        /// 筹码拆单可用多次下单使用
        /// </summary>
        /// <param name="OrderVolume"></param>
        public List<int> GetCDVolume(int OrderVolume,int maxOrderVolume)
        {
            List<int> CDVolume = new List<int>();

            // The split makes full pieces first, then one remainder piece. For example, 250 with a
            // maximum of 100 gives [100, 100, 50], and 200 gives [100, 100]. A maximum of 0 would
            // throw DivideByZeroException; GenChildOrderRecordV2 only calls this with a positive
            // maximum.
            int splitCount = OrderVolume / maxOrderVolume;//拆单个数
            int remainVolume = OrderVolume % maxOrderVolume;//最后一个订单

            for (int i = 0; i < splitCount; i++)
            {
                CDVolume.Add(maxOrderVolume);
            }
            if (remainVolume >0)
            {
                CDVolume.Add(remainVolume);
            }

            return CDVolume;
        }

        private bool NeedSplitChildBasketVolume(BasketChildOrderRecordData recordData)
        {
            //非算法交易
            if (recordData.ExetradeMethodType == TradeMethodType.Normal && recordData.ExcuteVolume > 0 && recordData.InstruData != null)
            {
                int MaxMarketOrderBuyVolume = IsWudangPriceType((char)recordData.priceTypeEnum) ? recordData.InstruData.MaxMarketOrderBuyVolume : recordData.InstruData.MaxLimitOrderBuyVolume;
                if (recordData.ExcuteVolume > MaxMarketOrderBuyVolume && MaxMarketOrderBuyVolume > 0)
                {
                    //需要拆单
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Builds one child per basket item, in basket order. The starting volume is FixedMoney
        /// truncated to int under ByPlaceVolume and 0 otherwise. delayCnt is the item's position,
        /// and it drives the staggered start times.
        /// </summary>
        private void genChildOrderRecord()
        {
            this.ChildOrderRecords = new List<BasketChildOrderRecordData>();
            int volume = 0;
            if (this.tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
            {
                volume = (int)this.FixedMoney;
            }
            int delayCnt = 0;
            this.targetBasket.BasketItems.ForEach(x =>
             {

                 BasketChildOrderRecordData childOrderRecord = new BasketChildOrderRecordData(this, x, volume);


                 if (childOrderRecord.InstruData == null && this.allToraInstrumentData != null)
                 {
                     childOrderRecord.InstruData = this.allToraInstrumentData.Find(y => y.SecurityId == childOrderRecord.SecurityID && childOrderRecord.ExchangeID == y.ExchangeId);
                 }

                 if (childOrderRecord.ExetradeMethodType == TradeMethodType.Normal)
                 {
                     childOrderRecord.PriceTick = this.PriceTick;


                 }

                 this.ChildOrderRecords.Add(childOrderRecord);





                 if (strategySetting != null)
                 {
                     childOrderRecord.childStragetSetting = new BTRStrategySetting(this.strategySetting);
                     if (childOrderRecord.childStragetSetting.Direction == 0)
                     {
                         childOrderRecord.childStragetSetting.Direction = childOrderRecord.Direction;
                     }
                     // Items are grouped into batches of TimeDelayStockBatch, and each batch
                     // shifts start and end by TimeDelay seconds. For example, with a batch size
                     // of 10 and a delay of 30, item 25 falls in batch 2 and shifts by 60 seconds,
                     // so "093000" becomes "093100". A batch size of 0 means no shift.
                     if (strategySetting._TimeDelayChanged)//设置间隔
                     {
                         int NeedSecond = 0;

                         if (strategySetting.TimeDelayStockBatch > 0)
                         {
                             NeedSecond = (delayCnt / strategySetting.TimeDelayStockBatch);
                         }

                         // ParseExact takes today's date, so a shift past midnight wraps around in
                         // the HHmmss string it writes back.
                         DateTime start = DateTime.ParseExact(GetStandTimeStr(this.strategySetting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                         DateTime targetStart = start.AddSeconds((NeedSecond * this.strategySetting.TimeDelay));


                         DateTime end = DateTime.ParseExact(GetStandTimeStr(this.strategySetting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                         DateTime targetEnd = end.AddSeconds((NeedSecond * this.strategySetting.TimeDelay));


                         childOrderRecord.childStragetSetting.StartTime = targetStart.ToString("HHmmss");
                         childOrderRecord.childStragetSetting.EndTime = targetEnd.ToString("HHmmss");

                        



                     }
                     //算法交易计算算法状态

                     if (childOrderRecord.IsSuanfaOrder())
                     {
                         // Algorithm children start with a status computed from no combined order.
                         childOrderRecord.AssignChildStrategyOrderStatus((S05CombOrderData)null);
                     }

                     //商品冰山下单
                     if (childOrderRecord.ExetradeMethodType == TradeMethodType.ICE)
                     {
                         // ICE children take their per-order volume bounds from the basket
                         // strategy.
                         childOrderRecord.SingleMinVol = strategySetting.MinVolume;
                         childOrderRecord.SingleMaxVol = strategySetting.MaxVolume;
                     }
                 }
                 // These assignments overwrite the constructor's values after the strategy copy
                 // was made. A strategy direction filled above therefore comes from the
                 // constructor's direction, not from directionType.
                 childOrderRecord.priceTypeEnum = priceType;
                 childOrderRecord.Direction = (char)directionType;
                 if (tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
                 {

                     // Under ByPlaceVolume the child is flagged so its volume is read as a share
                     // count.
                     childOrderRecord.PaceByMoneyVolumeRead = true;
                 }


                 if (!childOrderRecord.IsSuanfaOrder())
                 {
                     childOrderRecord.AssignNormalChildStrategyOrderStatus(null);
                 }


                 delayCnt++;

             });
        }

        /// <summary>
        /// The unit is the larger of the minimum limit-order buy volume and the buy unit. For
        /// example, 200 and 1 give 200. It falls back to 100 when there is no instrument list or no
        /// matching instrument.
        /// </summary>
        private int GetOrderUnit(string stockId, string exchangeId)
        {
            int defUnit = 100;

            if (this.allToraInstrumentData != null)
            {
                AppInstrumentData instrumentData = this.allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                if (instrumentData != null)
                {
                    return Math.Max(instrumentData.MinLimitOrderBuyVolume, instrumentData.OrderBuyUnit);
                }
            }

            return defUnit;
        }

        /// <summary>
        /// True only when the instrument list exists and contains this security on this exchange.
        /// </summary>
        public bool IsRightStock(string stockId, string exchangeId)
        {
            if (this.allToraInstrumentData != null)
            {
                AppInstrumentData instrumentData = this.allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                if (instrumentData != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a reference price for sizing, or -1 when none can be formed. The price type and
        /// percentage come from the private basket settings for the basket's direction. Each live
        /// quote falls back to the previous close when it is zero or negative.
        /// </summary>
        private double GetPrice(string stockId, string exchangeId, BasketChildOrderRecordData RecordData)
        {
            if (this.allToraInstrumentData != null)
            {
                AppInstrumentData instrumentData = this.allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                if (instrumentData != null)
                {

                    string strPriceType = this.directionType == ApiToraDirectionType.atdt_Sell ? PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPSellPriceType : PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPBuyPriceType;

                    string currentSetBDPrice = this.directionType != ApiToraDirectionType.atdt_Buy ? PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPSellCalcPer : PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPBuyCalcPer;
                    double CalcValue;
                    // If the percentage text does not parse, CalcValue is 0 and the price is
                    // unadjusted. A setting of "2" turns a quote of 10.00 into 10.20.
                    double.TryParse(currentSetBDPrice, out CalcValue);
                    double dValue = 0;
                    switch (strPriceType)
                    {
                        case "今开":
                            {

                                if (RecordData.MarketData == null)
                                    return -1;

                                dValue = RecordData.MarketData.OpenPrice;
                                if (dValue <= 0)
                                {
                                    dValue = RecordData.MarketData.PreClosePrice;

                                }

                                return dValue * (1 + CalcValue / 100);

                            }
                        case "最新":
                            {

                                if (RecordData.MarketData == null)
                                    return -1;

                                dValue = RecordData.MarketData.LastPrice;
                                if (dValue <= 0)
                                {
                                    dValue = RecordData.MarketData.PreClosePrice;
                                }

                                return dValue * (1 + CalcValue / 100);

                            }
                        case "买一":
                            {

                                if (RecordData.MarketData == null)
                                    return -1;
                                dValue = RecordData.MarketData.BidPrice1;

                                if (dValue <= 0)
                                {
                                    dValue = RecordData.MarketData.PreClosePrice;
                                }

                                return dValue * (1 + CalcValue / 100);

                            }
                        case "卖一":
                            {

                                if (RecordData.MarketData == null)
                                    return -1;
                                dValue = RecordData.MarketData.AskPrice1;

                                if (dValue <= 0)
                                {
                                    dValue = RecordData.MarketData.PreClosePrice;
                                }

                                return dValue * (1 + CalcValue / 100);

                            }
                        case "昨收":
                            {
                                // The previous close comes from instrument data, so this case
                                // needs no market data.
                                return instrumentData.PreClosePrice * (1 + CalcValue / 100);

                            }
                    }

                    // Any other price-type text falls back to the child's exePrice, but only once
                    // market data exists.
                    if (RecordData.MarketData == null)
                        return -1;

                    return RecordData.exePrice;
                }
                else
                {
                    // A security missing from the instrument list cannot be priced and yields -1.
                    return -1;
                }

            }
            else
            {
                if (RecordData.MarketData == null)
                    return -1;

                return RecordData.exePrice;
            }

        }

        /// <summary>
        /// Sizes each child's exeVolume from the effective policy, resets ExcuteVolume to 0 and
        /// sets PaceVolumeRead. dnm is the total weightVolume across children. Error children are
        /// only marked done. Already-sized children are skipped, so the method can be called again
        /// to fill in children that lacked prices before.
        /// </summary>
        public void CalcVolumeByPolicy()
        {
            double dnm = this.ChildOrderRecords.Sum(y => y.weightVolume);
            this.ChildOrderRecords.ForEach(x =>
            {
                if (x.EroSecurityID)
                {
                    x.PaceVolumeRead = true;
                    return;

                }

                if (x.PaceVolumeRead)
                {
                    return;
                }


                // The basket policy wins unless it is Defent, in which case each child's own
                // PolicyType applies.
                BasketTradePolicyType policyForItem = x.parentBasket.tradePolicyType == BasketTradePolicyType.Defent ? x.PolicyType : x.parentBasket.tradePolicyType;

                switch (policyForItem)
                {

                    case BasketTradePolicyType.ByBasketMoneyWeight: //按篮子金额权重下单

                        // With zero total weight, or no positive FixedMoney, money-weight children
                        // stay unsized.
                        if (dnm != 0)
                        {

                            if (this.FixedMoney > 0)
                            {

                                // The previous-close path divides by 1.1 times the close. For
                                // example, FixedMoney 1,000,000, total weight 10,000, weight 500
                                // and close 10 gives 50,000 divided by 11, which is 4545.45. That
                                // truncates to 4545 and rounds down to 4500 with a lot of 100.
                                string strPriceType = this.directionType == ApiToraDirectionType.atdt_Sell ? PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPSellPriceType : PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPBuyPriceType;
                                if (strPriceType.Equals("昨收"))
                                {

                                    int unit = this.GetOrderUnit(x.SecurityID, x.ExchangeID);
                                    double currentValue = 0;
                                    if (x.InstruData != null)
                                    {
                                        // Uses the market data close when the instrument's
                                        // previous close is zero or negative and market data is
                                        // available.
                                        if (x.InstruData.PreClosePrice <= 0 && x.MarketData != null)
                                        {
                                            currentValue = (this.FixedMoney / dnm) * x.weightVolume / (((double)x.MarketData.PreClosePrice) * 1.1);
                                        }
                                        else
                                        {
                                            var temppreclosePrice = x.InstruData.PreClosePrice;

                                            if (x.ExchangeID == "BSE" && temppreclosePrice == 0)
                                            {
                                                //市价单的昨收为0 ，报单按照（涨+跌）/2 来算
                                                temppreclosePrice = (x.InstruData.UpperLimitPrice + x.InstruData.LowerLimitPrice) / 2;
                                            }

                                            currentValue = (this.FixedMoney / dnm) * x.weightVolume / ((temppreclosePrice) * 1.1);
                                        }
                                        // Truncation to int comes first, then integer division
                                        // rounds down to a whole number of lots.
                                        x.exeVolume = ((int)currentValue) / unit * unit;

                                        x.ExcuteVolume = 0;
                                        x.PaceVolumeRead = true;
                                    }
                                }
                                else
                                {
                                    // The live-quote path needs both market and instrument data.
                                    // Without them the child stays unsized and is retried on the
                                    // next call.
                                    if (x.MarketData != null && x.InstruData != null)
                                    {
                                        int unit = this.GetOrderUnit(x.SecurityID, x.ExchangeID);
                                        double currentValue = 0;



                                        string strCalcType = this.directionType == ApiToraDirectionType.atdt_Sell ? PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPSellCalcPer : PrivateSettingConfigManager.PrivateSetting.StockBasketConfig.SMPBuyCalcPer;

                                        double dCalc = 0;



                                        double.TryParse(strCalcType, out dCalc);

                                        double dPrice = 0;
                                        switch (strPriceType)
                                        {
                                            case "今开":
                                                dPrice = x.MarketData.OpenPrice;
                                                break;
                                            case "最新":
                                                dPrice = x.MarketData.LastPrice;
                                                break;
                                            case "买一":
                                                dPrice = x.MarketData.BidPrice1;
                                                break;
                                            case "卖一":
                                                dPrice = x.MarketData.AskPrice1;
                                                break;
                                        }

                                        if (dPrice <= 0)
                                        {
                                            dPrice = x.MarketData.PreClosePrice;
                                        }

                                        // Worked example: 1,000,000 over a total weight of 10,000,
                                        // times weight 200, gives 20,000. At a last price of 10
                                        // with a 1 percent setting, the divisor is 10.1, which
                                        // gives 1980.2. That truncates to 1980 and rounds down to
                                        // 1900 with a lot of 100.
                                        currentValue = (this.FixedMoney / dnm) * x.weightVolume / ((dPrice) * (1 + dCalc / 100));
                                        x.exeVolume = ((int)currentValue) / unit * unit;

                                        x.ExcuteVolume = 0;
                                        x.PaceVolumeRead = true;
                                    }
                                }


                            }
                        }

                        break;
                    case BasketTradePolicyType.ByBasketPlaceVolume://按篮子下单数量
                        if (this.targetVolume > 0)
                        {
                            // For example, weight 300 times a targetVolume of 5 gives 1500, with
                            // no lot rounding.
                            x.exeVolume = x.weightVolume * this.targetVolume;
                            x.ExcuteVolume = 0;
                            x.PaceVolumeRead = true;
                        }
                        break;
                    case BasketTradePolicyType.ByBasketPlaceMoney://按篮子金额下单
                        // Leaves the child unsized.
                        break;
                    case BasketTradePolicyType.ByPlaceMoney://按个股金额下单

                        double initialMoney = this.FixedMoney;
                        double price = this.GetPrice(x.SecurityID, x.ExchangeID, x);


                        // When the basket is Defent and the child's own policy is ByPlaceMoney,
                        // the child's current exeVolume is used as its money amount instead of
                        // FixedMoney.
                        if (x.parentBasket.tradePolicyType == BasketTradePolicyType.Defent && x.PolicyType == BasketTradePolicyType.ByPlaceMoney)
                        {
                            if (price != -1)
                            {

                                if (!x.PaceVolumeRead)
                                {
                                    initialMoney = x.exeVolume;
                                }

                            }

                        }

                        if (initialMoney > 0)
                        {
                            // Without a price the volume is zeroed but PaceVolumeRead stays false,
                            // so a later call can size the child again.
                            if (price == -1)
                            {
                                x.exeVolume = 0;
                                return;
                            }
                            double currentValue2 = initialMoney / ((double)price);
                            int unit = this.GetOrderUnit(x.SecurityID, x.ExchangeID);

                            if (allToraInstrumentData != null)
                            {
                                AppInstrumentData temp = allToraInstrumentData.Find(y => y.SecurityId == x.SecurityID && y.ExchangeId == x.ExchangeID);
                                // For IsSHKC instruments the volume is only truncated, not rounded
                                // to lots. A buy below 200 shares becomes 0. For example, 50,000
                                // at 40 gives 1250, while 6,000 at 40 gives 150, which becomes 0.
                                if (temp != null && temp.IsSHKC)
                                {
                                    ApiToraDirectionType dType = x.GetDirectionType();
                                    if (dType == ApiToraDirectionType.atdt_Buy)
                                    {
                                        if (currentValue2 < 200)
                                        {
                                            x.exeVolume = 0;
                                            x.PaceVolumeRead = true;
                                            x.ExcuteVolume = 0;
                                        }
                                        else
                                        {
                                            x.exeVolume = (int)currentValue2;
                                            x.PaceVolumeRead = true;
                                            x.ExcuteVolume = 0;
                                        }
                                    }
                                    else
                                    {
                                        x.exeVolume = (int)currentValue2;
                                        x.PaceVolumeRead = true;
                                        x.ExcuteVolume = 0;
                                    }

                                }
                                else
                                {
                                    // Other instruments round down to lots. For example, 100,000
                                    // at 12.34 gives 8103.7, which becomes 8100.
                                    x.exeVolume = (int)currentValue2 / unit * unit;
                                    x.ExcuteVolume = 0;
                                    x.PaceVolumeRead = true;
                                }
                            }
                            else
                            {
                                x.exeVolume = (int)currentValue2 / unit * unit;
                                x.PaceVolumeRead = true;
                                x.ExcuteVolume = 0;
                            }
                        }
                        break;
                    case BasketTradePolicyType.ByPlaceVolumePercent://按比例下单
                        if (this.Ratio > 0)
                        {
                            // For example, weight 1,234 times a Ratio of 0.5 gives 617, which
                            // rounds down to 600 with a lot of 100.
                            double currentValue3 = x.weightVolume * this.Ratio;
                            int unit = this.GetOrderUnit(x.SecurityID, x.ExchangeID);

                            x.exeVolume = ((int)currentValue3) / unit * unit;
                            x.PaceVolumeRead = true;
                            x.ExcuteVolume = 0;
                        }
                        break;
                    case BasketTradePolicyType.ByPlaceVolume://按数量下单
                        if (this.FixedMoney > 0)
                        {
                            // FixedMoney is used as a share count here, and only fills a child
                            // whose volume is not yet positive. ExcuteVolume is left untouched.
                            if (x.exeVolume <= 0)
                            {
                                x.exeVolume = (int)this.FixedMoney;
                                x.PaceVolumeRead = true;
                            }

                        }
                        break;
                    case BasketTradePolicyType.ByPositionPercent:
                    case BasketTradePolicyType.ByUsefulPositionPercent:
                        {
                            // A full-ratio sell of a non-algorithm child takes the whole weight
                            // without lot rounding, so odd lots are sold too. For example, 1,250
                            // stays 1,250 instead of becoming 1,200.
                            if (this.Ratio == 1 && x.GetDirectionType() == ApiToraDirectionType.atdt_Sell && x.IsSuanfaOrder() == false)
                            {
                                x.exeVolume = x.weightVolume;
                                x.PaceVolumeRead = true;
                                x.ExcuteVolume = 0;
                            }
                            else
                            {
                                if (this.Ratio > 0)
                                {
                                    double currentValue4 = x.weightVolume * this.Ratio;
                                    int unit = this.GetOrderUnit(x.SecurityID, x.ExchangeID);

                                    x.exeVolume = (int)currentValue4 / unit * unit;
                                    x.PaceVolumeRead = true;
                                    x.ExcuteVolume = 0;
                                }
                            }


                        }
                        break;
                }
            });
        }


        /// <summary>
        /// Matches the last child with the same security and exchange, and appends a new child when
        /// none exists. Triggered, cancelled and completed conditions map ExeStatus to "已结束".
        /// Active and '#' map to "运行中". Pending and any other code leave ExeStatus unchanged.
        /// Progress is not recomputed here.
        /// </summary>
        public void UpdateChildOrderStatus(AppConditionalOrderData para)
        {
            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr);
            if (target == null)
            {
                BasketChildOrderRecordData item = new BasketChildOrderRecordData(this, para);
                item.conditionOrderData = para;
                this.ChildOrderRecords.Add(item);

                switch (para.CondStatusEnum)
                {
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Triggered:
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Canceled:
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Completed:
                        item.ExeStatus = "已结束";
                        break;
                    case '#':
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_IsActive:
                        item.ExeStatus = "运行中";
                        break;
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Pending:
                        break;
                }


            }
            else
            {
                target.conditionOrderData = para;

                switch (para.CondStatusEnum)
                {
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Triggered:
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Canceled:
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Completed:
                        target.ExeStatus = "已结束";
                        break;
                    case '#':
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_IsActive:
                        target.ExeStatus = "运行中";
                        break;
                    case (char)TTORATstpConditionalOrderStatusTypeType.TORA_TSTP_COST_Pending:
                        break;
                }



            }


        }

        public void UpdateChildOrderStatus(AppToraOrderData para)
        {

            // The sub-record id is part of the match, so pieces from a split child are updated
            // separately. FindLast prefers the most recently appended match.
            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);

            if (target == null)
            {
                // An order without a matching child becomes a new child carrying the order's
                // sub-record id, and the predicted money is cleared.
                BasketChildOrderRecordData item = new BasketChildOrderRecordData(this, para);
                item.BasketRecordId = para.BasketSinfoRcId;
                item.LatestOrderStatus = para;
                item.AssignChildOrder(para);
                item.AssignStockOrderStatus(para);






                this.ChildOrderRecords.Add(item);

                this.predictMoney = 0;

            }
            else
            {
                target.LatestOrderStatus = para;
                target.AssignChildOrder(para);
                target.AssignStockOrderStatus(para);
            }

            // Recomputed after every plain order update, whether or not a child was added.
            this.ColcTradeVolumeProcess();






        }

        /// <summary>
        /// Updates only an existing child, copying the order's status message into ExeStatus.
        /// Nothing is created and progress is not recomputed.
        /// </summary>
        public void UpdateChildOrderEroStatus(AppToraOrderData para)
        {

            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);

            if (target != null)
            {
                target.LatestOrderStatus = para;
                target.ExeStatus = para.StatusMsg;

            }

        }

        public void AssignChildOrder(AppToraOrderData para)
        {
            // Matches by the latest order's OrderSysID, so only a child that already holds this
            // order is updated. Nothing is created.
            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.LatestOrderStatus != null
                 && x.LatestOrderStatus.OrderSysID == para.OrderSysID);

            if (target != null)
            {

                target.AssignChildOrder(para);
            }

        }

        public void AssignSKChildOrder(AppToraOrderData para)
        {

            // Targets the last child whose DspSuanfa is not "普通委托"; DspSuanfa must be non-null. A
            // rejected or errored order stores its message in suanfaErroRst, and any other order
            // clears it.
            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && !x.DspSuanfa.Equals("普通委托"));
            if (target != null)
            {
                target.AssignChildOrder(para);
                this.ColcTradeVolumeProcess();


                if (para.IsRejected() || para.IsErrorOccured)
                {
                    target.suanfaErroRst = para.StatusMsg;
                }
                else
                {
                    target.suanfaErroRst = "";
                }

            }

        }

        public void UpdateChildCombOrderStatus(AppToraOrderData para)
        {
            Boolean isSavedCombOrderInRecordList = true;

            // Only children with no combined order are candidates, and the most recently appended
            // one is taken.
            BasketChildOrderRecordData target = this.ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.orgPolicyOrder == null);

            if (target == null)
            {
                //如果不是算法的话，正常的话，就应该不存在篮子里面的，如果存在的话，则认为是有异常，就在最后的子单，新增这个东西即可
                //策略暂时的表现和普通子单一模一样
                BasketChildOrderRecordData item = new BasketChildOrderRecordData(this, para);
                item.LatestOrderStatus = para;
                item.AssignStockOrderStatus(para);
                this.ChildOrderRecords.Add(item);
            }
            else
            {
                if (target.LatestOrderStatus == null)
                {
                    target.AssignStockOrderStatus(para);//把信息绑定在订单数据上
                }
                else
                {
                    if (target.LatestOrderStatus.OrderSysID == para.OrderSysID)//如果系统ID相同则算法报单信息发生变化
                    {
                        target.AssignStockOrderStatus(para);//把信息绑定在订单数据上
                        isSavedCombOrderInRecordList = true;
                    }
                    else
                    {
                        // A different OrderSysID marks the existing child and sends the new order
                        // to a fresh child below, so each child keeps a single order.
                        target.IsStartOrderElse = true;
                        isSavedCombOrderInRecordList = false;
                    }
                }


            }

            if (!isSavedCombOrderInRecordList)
            {
                BasketChildOrderRecordData item = new BasketChildOrderRecordData(this, para);
                item.LatestOrderStatus = para;
                item.AssignStockOrderStatus(para);
                this.ChildOrderRecords.Add(item);
            }

            // Progress is recomputed after every such update.
            this.ColcTradeVolumeProcess();

        }

        public void AssignChildComberOrder(S05CombOrderData para)
        {


            // Only creates a child when none matches the security and exchange. An existing child
            // is left unchanged.
            BasketChildOrderRecordData target = ChildOrderRecords.FindLast(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);

            if (target == null)
            {

                BasketChildOrderRecordData item = new BasketChildOrderRecordData(this, para);
                // Target, executed and weight volumes all start at the combined order's iTarget,
                // and the traded volume starts at iTrade.
                item.exeVolume = para.iTarget;
                item.weightVolume = para.iTarget;
                item.ExcuteVolume = para.iTarget;
                item.SingleMinVol = para.iMinVolume;
                item.SingleMaxVol = para.iMaxVolume;
                item.exeTradeVolume = para.iTrade;
                item.Direction = para.iDirection;
                item.shareholderID = para.ShareHolderID;
                item.investorID = para.InvestorID;
                // The child is added before its strategy status is assigned.
                this.ChildOrderRecords.Add(item);
                item.AssignStrategyOrderStatus(para);

                if (item.childStragetSetting == null)
                {
                    item.GenStrageSettingFromS05Comboer();
                    // A record opened from the algorithm form that has no strategy yet adopts the
                    // first generated child setting as its own.
                    if (this.FromSuanfaForm && this.strategySetting == null)
                    {
                        this.strategySetting = item.childStragetSetting;
                    }
                }
            }

        }

        public void UpdateChildOrderStatus(S05CombOrderData para, string errMsg)
        {
            // Uses the first match by security and exchange, while AssignChildComberOrder uses the
            // last. The two only pick the same child when there is a single match.
            BasketChildOrderRecordData target = ChildOrderRecords.Find(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);
            if (target != null)
            {
                target.AssignChildStrategyOrderStatus(para, errMsg);
                this.AssignChildComberOrder(para);
                target.orgPolicyOrder = para;

                if (target.orgPolicyOrder != null)
                {
                    // A non-empty error marks the stored combined order with status 'E', keeps the
                    // message as its result, and copies the order's status message into ExeStatus.
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        target.orgPolicyOrder.iStatus = 'E';
                        target.orgPolicyOrder.result = errMsg;
                        target.ExeStatus = para.StatusMsg;

                    }

                }

            }
        }

        /// <summary>
        /// 对于改交易名称变更及其方式的地方 列表内交易方式切换方法
        /// </summary>
        /// <param name="para"></param>
        public void UpdateChildOrderStatus(S05CombOrderData para)
        {

            // Recomputes progress from every child's exeTradeVolume over its ExcuteVolume, floored
            // to a whole percent. For example, 333 of 1000 gives 33. It is 0 when nothing has been
            // sent, and there is no 1 or 99 clamping as in ColcTradeVolumeProcess.
            int totalSendVl = 0;
            int totalTradedVl = 0;

            // A known child has SuanfaRunFlag cleared and its strategy status reassigned. An
            // unknown security becomes a new child through AssignChildComberOrder.
            BasketChildOrderRecordData target = ChildOrderRecords.Find(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);

            if (target != null)
            {
                target.SuanfaRunFlag = false;
                target.AssignStrategyOrderStatus(para);
            }
            else
            {
                this.AssignChildComberOrder(para);
            }


            BasketChildOrderRecordData[] list = this.ChildOrderRecords.ToArray();
            totalSendVl = 0;
            totalTradedVl = 0;
            for (int i = 0; i < list.Length; i++)
            {
                totalTradedVl = totalTradedVl + list[i].exeTradeVolume;
                totalSendVl = totalSendVl + list[i].ExcuteVolume;

            }

            if (totalSendVl == 0)
                this.DspProcess = 0.0d;
            else
            {
                double temp = Math.Floor((double)totalTradedVl / (double)totalSendVl * 100);
                this.DspProcess = temp;
            }


        }

        /// <summary>
        /// flot 2 and 3 use the N format with group separators in the current culture. For example,
        /// 1234.5 gives "1,234.50" or "1,234.500" under an English culture. Any other flot falls
        /// back to the default ToString.
        /// </summary>
        public string GetDoubleStr(double value, int flot)
        {


            if (flot == 2)
            {
                return string.Format("{0:N2}", value);
            }
            else if (flot == 3)
            {
                return string.Format("{0:N3}", value);
            }

            return value.ToString();


        }
    }
}
