/*
 * Tracks one basket trade: the target basket, its direction, price type and trade policy, and one
 * child order record per basket instrument. Ini stores the parameters, builds the child records
 * with genChildOrderRecord, and then sizes each child with CalcVolumeByPolicy. Order reports
 * arrive through UpdateChildOrderStatus, which routes each one to a child and then recomputes the
 * DspProcess progress percent. The Get…Status, Has… and volume members scan ChildOrderRecords to
 * build counts and flags for display. The other constructors rebuild a record from saved data or
 * from strings.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class BasketCTPTradeRecordData
    {

        /// <summary>
        /// Holds "BTR." followed by basketRecordID; each constructor that sets an ID writes both
        /// forms together.
        /// </summary>
        public string BasketRecordID; //交易记录ID
        public int basketRecordID;
        /// <summary>
        /// Set by Ini as an "HHmmss" stamp; BasketName appends it, so basket "B1" started at
        /// 09:30:15 shows as "B1_093015".
        /// </summary>
        public string InitTime;


        public CTPHedgeFlag TgtCTPHedgeFlag;
        /// <summary>
        /// Ini replaces this list through genChildOrderRecord, so a reference taken before Ini
        /// still points at the old list. The restoring constructor appends to the initial list
        /// instead.
        /// </summary>
        public List<BasketCTPChildOrderRecordData> ChildOrderRecords = new List<BasketCTPChildOrderRecordData>(1000);
        public GBasketData targetBasket; //交易篮子
        public ApiCTPDirectionType directionType;      //交易方向
        public MonitorPriceType priceType;            // 监控价格
        public BasketTradePolicyType tradePolicyType; //交易策略

        public TradeMethodType tradeMethodType;          //交易方式
        public BasketTradeRecordDataStatus tradeStatusType;

        /// <summary>
        /// Basket multiplier read by the ByBasketPlaceVolume policy in CalcVolumeByPolicy.
        /// </summary>
        public int targetVolume;     //按份
        /// <summary>
        /// Read by the two position-percent policies, which multiply it by each child's
        /// weightVolume.
        /// </summary>
        public double Ratio;      //按比例 投资组合百分比
        public double tradeMoney = 0;
        /// <summary>
        /// The ByPlaceVolume policy reads this as a share count, truncated to int, and not as
        /// money.
        /// </summary>
        public double FixedMoney; // 按金额

        //按时间交易
        public DateTime TgtTime { get; set; } //期望交易时间
        public BasketPostionExcuteType PostionExcuteType = BasketPostionExcuteType.Order_ByVolume; //交易类型

        //是否正在执行
        public bool IsRun = false;

        public bool EndFlag = false;

        /// <summary>
        /// EndSunfaFlag only moves it from 1 to 2; no other transition is made here.
        /// </summary>
        public int SunfaStartFlag = 0;    //0 未开始  1  等待开始  2 开始

        public BTRStrategySetting strategySetting; //算法设置


        /// <summary>
        /// Optional instrument table. When it is null, lookups fall back: no InstruData is filled
        /// in, the order unit is 100, IsRightStock returns false, and GetPrice uses market data.
        /// </summary>
        public List<AppInstrumentData> allToraInstrumentData;

        public Dictionary<string, double> ToalFeeLst = new Dictionary<string, double>();


        /// <summary>
        /// True as soon as any child record has NeedPaceMoneyReed set.
        /// </summary>
        public bool IsUpdateCalcVolumeByPolicyForLoadBasket
        {
            get { return ChildOrderRecords.Find(x => x.NeedPaceMoneyReed) != null; }
        }
        public string investorID { get; set; }
        public string shareholderID { get; set; }
        public string ServerId { get; set; }

        public string BasketName
        {
            get
            {
                // Without a basket the name is empty; without InitTime (records not set up by Ini)
                // it is the bare basket name.
                if (targetBasket != null)
                {
                    if (string.IsNullOrEmpty(InitTime))
                    {
                        return targetBasket.BasketName;
                    }
                    else
                    {
                        return targetBasket.BasketName + "_" + InitTime;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string DspDirection
        {
            // Display text comes from the description DescriptionHelper finds for the enum value,
            // and the same applies to the Dsp properties below.
            get { return DescriptionHelper.GetEnumFieldDescription(directionType); }
        }

        public string DspPriceType
        {
            get { return DescriptionHelper.GetEnumFieldDescription(priceType); }
            set {}
        }

        public string DspPolicy
        {
            get { return DescriptionHelper.GetEnumFieldDescription(tradePolicyType); }
        }

        public string DspMethod
        {
            get { return DescriptionHelper.GetEnumFieldDescription(tradeMethodType); }
        }

        public double predictMoney { get; set; }
        public string DsppredictMoney
        {
            // Formats with two decimals and group separators, for example 1234.5 becomes
            // "1,234.50" under an en-US culture.
            get { return GetDoubleStr(predictMoney, 2); }
        }

        public string DsptradeMoney
        {
            get { return GetDoubleStr(tradeMoney, 2); }
        }


        /// <summary>
        /// The codes 1–6 select the branches of GetAppointVolume. ExeVolume and InitVolume count
        /// child records, while the other four sum volumes reported by each child.
        /// </summary>
        public int ExeVolume { get { return GetAppointVolume(1); } }
        public int InitVolume { get { return GetAppointVolume(2); } }
        public int RunVolume { get { return GetAppointVolume(3); } }
        public int EndVolume { get { return GetAppointVolume(4); } }
        public int EroVolume { get { return GetAppointVolume(5); } }
        public int FinishedVolume { get { return GetAppointVolume(6); } }

        //策略名称
        public string StrategyName
        {
            get
            {
                // Returns an empty name when no strategy setting was supplied to Ini.
                if (strategySetting == null)
                    return "";
                return DescriptionHelper.GetEnumFieldDescription(strategySetting.TradeMethod);
            }
        }


        /// <summary>
        /// Filled in by ColcTradeVolumeProcess as a percentage from 0 to 100.
        /// </summary>
        public double DspProcess { get; set; }

        public string DspStatus { get; set; }



        public string TotalFeeStr
        {
            get { return GetDoubleStr(TotalFee, 2); }
        }

        /// <summary>
        /// Set from outside this class; TotalFeeStr formats it to two decimals.
        /// </summary>
        public double TotalFee { get; set; }




        /// <summary>
        /// Walks the children from last to first. The order does not change the result because
        /// every branch only adds. Type 1 counts all children, type 2 counts those whose ExeStatus
        /// is exactly "新建", and types 3–6 add the matching per-child volume. Any other type gives
        /// 0.
        /// </summary>
        public int GetAppointVolume(int type)
        {
            int ChildOrderCount = ChildOrderRecords.Count;
            int GetAppointVolume = 0;

            for (int i = ChildOrderCount - 1; i >= 0; i--)
            {
                switch (type)
                {
                    case 1:
                        //所有订单
                        GetAppointVolume = GetAppointVolume + 1;
                        break;

                    case 2:
                        //新建
                        if (ChildOrderRecords[i].ExeStatus.Equals("新建"))
                        {
                            GetAppointVolume = GetAppointVolume + 1;
                        }

                        break;

                    case 3:
                        GetAppointVolume = GetAppointVolume + ChildOrderRecords[i].GetRunOrderVolume();
                        break;

                    case 4:
                        GetAppointVolume = GetAppointVolume + ChildOrderRecords[i].GetEndOrderVolume();
                        break;

                    case 5:
                        GetAppointVolume = GetAppointVolume + ChildOrderRecords[i].GetEroOrderVolume();
                        break;

                    case 6:
                        GetAppointVolume = GetAppointVolume + ChildOrderRecords[i].GetFinishedOrderVolume();
                        break;

                    default:
                        break;
                }
            }

            return GetAppointVolume;
        }

        /// <summary>
        /// Returns eight flags, of which only slots 0–3 are written here. Each slot becomes 1 if
        /// any child triggers it, so the array is an OR across children. Slots 0 and 2 mean not
        /// started, slot 1 means an order is still working, and slot 3 means a finished order whose
        /// child can still take a supplement.
        /// </summary>
        public int[] GetMixBasketDataStatus()
        {
            int[] GetMixBasketDataStatus = new int[8];
            //由组合按钮变更数据状态
            if (ChildOrderRecords == null || ChildOrderRecords.Count <= 0)
            {
                return GetMixBasketDataStatus;
            }

            int ChildOrderCount = ChildOrderRecords.Count;
            for (int i = ChildOrderCount - 1; i >= 0; i--)
            {
                BasketCTPChildOrderRecordData CurrChildOrderData = ChildOrderRecords[i];

                // Takes a snapshot of the child's orders, so the loop below sees a fixed array.
                AppCtpOrderData[] allLst = CurrChildOrderData.OrderList.Values.ToArray();

                //子算法未开始
                if (allLst.Length == 0 && CurrChildOrderData.ExeStatus.Equals("新建"))
                {
                    // A child with no orders yet and status "新建" counts as not started and skips
                    // the per-order scan.
                    GetMixBasketDataStatus[0] = 1;
                    GetMixBasketDataStatus[2] = 1;
                    continue;
                }

                for (int j = 0; j < allLst.Length; j++)
                {
                    // Only children whose ExetradeMethodType is None are judged order by order;
                    // for any other method the loop adds no flag.
                    switch (CurrChildOrderData.ExetradeMethodType)
                    {
                        case TradeMethodType.None:
                            if (CurrChildOrderData.ExeStatus.Equals("发送中"))
                            {
                                // Inside the switch, continue moves on to the child's next order,
                                // so an order of a child that is still sending adds nothing.
                                continue;
                            }
                            else
                            {
                                // A child with orders but no latest status counts as not started,
                                // the same as an empty child.
                                if (CurrChildOrderData.LatestOrderStatus == null)
                                {
                                    GetMixBasketDataStatus[0] = 1;
                                    GetMixBasketDataStatus[2] = 1;
                                    continue;
                                }

                                // Each order is judged by its own status here, unlike
                                // GetNormalBasketDataStatus, which uses only the child's latest
                                // status. Statuses not listed leave the flags unchanged.
                                switch ((TTORACTPTstpOrderStatusType)allLst[j].OrderStatus)
                                {
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_PartTradedQueue:
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_NoTraded:
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_NoTradedQueue:
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Unknown:
                                        GetMixBasketDataStatus[1] = 1;
                                        break;
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Canceled://都按照已完成处理

                                        // AllTraded and Canceled both count as finished. Slot 3 is
                                        // set only when the child still has volume left that
                                        // AllBasketSupplement allows to be re-ordered.
                                        if (CurrChildOrderData.AllBasketSupplement())
                                        {
                                            GetMixBasketDataStatus[3] = 1;
                                        }
                                        break;
                                }
                            }
                            break;
                    }


                }
            }
            return GetMixBasketDataStatus;
        }




        /// <summary>
        /// Same slot meanings as GetMixBasketDataStatus, in a four-element array, but each child is
        /// judged only by its LatestOrderStatus, whatever its trade method. For example, one child
        /// with no status and one AllTraded child that can be supplemented give [1,0,1,1].
        /// </summary>
        public int[] GetNormalBasketDataStatus()
        {
            int[] GetNormalBasketDataStatus = new int[4];
            //由组合按钮变更数据状态
            if (ChildOrderRecords == null || ChildOrderRecords.Count <= 0)
            {
                return GetNormalBasketDataStatus;
            }

            int ChildOrderCount = ChildOrderRecords.Count;
            for (int i = ChildOrderCount - 1; i >= 0; i--)
            {
                BasketCTPChildOrderRecordData CurrChildOrderData = ChildOrderRecords[i];

                if (CurrChildOrderData.LatestOrderStatus == null)
                {
                    GetNormalBasketDataStatus[0] = 1;
                    GetNormalBasketDataStatus[2] = 1;
                    continue;
                }

                switch ((TTORACTPTstpOrderStatusType)CurrChildOrderData.LatestOrderStatus.OrderStatus)
                {
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_PartTradedQueue:
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_NoTraded:
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_NoTradedQueue:
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Unknown:
                        GetNormalBasketDataStatus[1] = 1;
                        break;
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                    case TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Canceled://都按照已完成处理

                        if (CurrChildOrderData.AllBasketSupplement())
                        {
                            GetNormalBasketDataStatus[3] = 1;
                        }

                        break;
                }
            }

            return GetNormalBasketDataStatus;
        }





        public bool HasCacnleOrder()
        {
            // Children that have never received an order report are never counted here.
            var hasCancle = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && x.LatestOrderStatus.Cancellable());
            if (hasCancle != null && hasCancle.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when any child with at least one order report says CanStartNewOrder; children with
        /// no report do not count.
        /// </summary>
        public bool HasErroOrNewOrder()
        {
            //新建及错误单
            var hasCancle = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && x.CanStartNewOrder());
            if (hasCancle != null && hasCancle.Count > 0)
            {
                return true;
            }

            return false;
        }

        public BasketCTPTradeRecordData()
        {
            // The ID counts the milliseconds since midnight: unique within the day and at most
            // eight digits, so "BTR." plus the ID fits the twelve characters of an order ref.
            basketRecordID = (int)DateTime.Now.TimeOfDay.TotalMilliseconds;
            BasketRecordID = "BTR." + basketRecordID.ToString();
        }


        /// <summary>
        /// Restores the identifiers, direction, price type, policy, status and server from saved
        /// data. The basket is rebuilt from its name alone, and tradeMethodType, the volume fields
        /// and InitTime keep their defaults. Each child is linked back through parentBasket, which
        /// CalcVolumeByPolicy reads to resolve the policy.
        /// </summary>
        public BasketCTPTradeRecordData(BasketCTPTradeRecordSaveData tradeData)
        {
            BasketRecordID = tradeData.BasketRecordID;
            basketRecordID = tradeData.basketRecordID;
            directionType = tradeData.directionType;
            priceType = tradeData.priceType;
            tradePolicyType = tradeData.tradePolicyType;
            tradeStatusType = tradeData.tradeStatusType;
            targetBasket = new GBasketData(tradeData.BasketName);
            ServerId = tradeData.ServerId;

            if (tradeData.ChildOrderRecords.Count > 0)
            {
                tradeData.ChildOrderRecords.ForEach(x =>
                {
                    BasketCTPChildOrderRecordData childOrderData = new BasketCTPChildOrderRecordData(x);
                    childOrderData.parentBasket = this;
                    ChildOrderRecords.Add(childOrderData);
                });
            }
        }

        public BasketCTPTradeRecordData(string Id, string basket, string direction, string price, string tradePlicey, string tradeMethod, string serverID)
        {
            // int.Parse throws on a non-numeric Id. Each Enum.Parse below throws unless the text
            // is a member name or a numeric value of that enum.
            basketRecordID = int.Parse(Id);
            BasketRecordID = "BTR." + basketRecordID.ToString();
            targetBasket = new GBasketData(basket);
            directionType = (ApiCTPDirectionType)Enum.Parse(typeof(ApiCTPDirectionType), direction);
            priceType = (MonitorPriceType)Enum.Parse(typeof(MonitorPriceType), price);
            tradePolicyType = (BasketTradePolicyType)Enum.Parse(typeof(BasketTradePolicyType), tradePlicey);
            tradeMethodType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), tradeMethod);
            ServerId = serverID;
        }
        public BasketCTPTradeRecordData(BasketTradeRecordDataSave tradeData)
        {
        }

        /// <summary>
        /// Must run before trading: it needs a non-null basket, because genChildOrderRecord reads
        /// its BasketItems. It sets the status to New and stamps InitTime.
        /// </summary>
        public void Ini(string investor,
                        string shareholder,
                        ApiCTPDirectionType direction,
                        MonitorPriceType pricetype,
                        BasketTradePolicyType policytype,
                        TradeMethodType ordertype,
                        double fltprice,
                        int volume,
                        double ratio,
                        double money,
                        GBasketData basket,
                        BTRStrategySetting btrStrategySetting,
                        DateTime tgtTime,
                        BasketPostionExcuteType PostionExcuteType,
                        CTPHedgeFlag hedge,
                        List<AppInstrumentData> allTora = null)
        {
            investorID = investor;
            shareholderID = shareholder;
            directionType = direction;
            priceType = pricetype;
            tradePolicyType = policytype;
            tradeMethodType = ordertype;
            targetVolume = volume;
            Ratio = ratio;
            FixedMoney = money;
            this.PostionExcuteType = PostionExcuteType;
            TgtTime = tgtTime;
            targetBasket = basket;
            strategySetting = btrStrategySetting;
            tradeStatusType = BasketTradeRecordDataStatus.New;
            allToraInstrumentData = allTora;
            TgtCTPHedgeFlag = hedge;
            InitTime = DateTime.Now.ToString("HHmmss");
            // Builds the children before sizing them, because CalcVolumeByPolicy iterates
            // ChildOrderRecords and reads each child's weightVolume.
            genChildOrderRecord();
            CalcVolumeByPolicy();
        }

        public void HandleVolumeProcess()
        {
            ColcTradeVolumeProcess();
        }

        /// <summary>
        /// Progress is filled volume divided by required volume, times 100. Values between 0 and 1
        /// are raised to 1 and values between 99 and 100 are lowered to 99: 3 of 1000 shows 1, 995
        /// of 1000 shows 99, so 0 and 100 appear only for none or all filled. When the required
        /// total is 0, DspProcess keeps its previous value.
        /// </summary>
        public void ColcTradeVolumeProcess()
        {
            ////完成量
            int TradeVl = 0;
            ////需求量
            int ExcuteVl = 0;
            ////计算
            CalcExcuteVolume(out ExcuteVl, out TradeVl);

            if (ExcuteVl > 0)
            {
                DspProcess = ((double)TradeVl / (double)ExcuteVl) * 100;
                if (DspProcess < 1 && DspProcess > 0)
                {
                    DspProcess = 1;
                }
                else if (DspProcess > 99 && DspProcess < 100)
                {
                    DspProcess = 99;
                }
            }
        }

        /// <summary>
        /// Sums each child's ExcuteVolume and GetFillAmount over an array copy of the list.
        /// </summary>
        private void CalcExcuteVolume(out int ExcuteVl, out int TradeVl)
        {
            BasketCTPChildOrderRecordData[] childOrders = this.ChildOrderRecords.ToArray();
            int SumOrderVl = 0;
            int SumFillVl = 0;
            for (int i = 0; i < childOrders.Length; i++)
            {
                SumOrderVl += childOrders[i].ExcuteVolume;
                SumFillVl += childOrders[i].GetFillAmount();
            }

            ExcuteVl = SumOrderVl;
            TradeVl = SumFillVl;
            return;
        }

        public void ChangeComorderStatus()
        {
            IsRun = true;
        }


        /// <summary>
        /// Uses the first child whose SecurityIdKey matches and returns its remaining volume. It
        /// returns 0 when no child matches or the child has no order list.
        /// </summary>
        public int GetBasketRecordOrderVolume(string stockId)
        {
            BasketCTPChildOrderRecordData childOrderRec = ChildOrderRecords.Find(x => x.SecurityIdKey == stockId);
            if (childOrderRec != null)
            {
                if (childOrderRec.OrderList != null)
                {
                    return childOrderRec.GetExeLeftVol();
                }
            }
            return 0;
        }

        /// <summary>
        /// True only when the child exists, has volume left, and every order it already holds
        /// passes AllowToraOrder. An empty order list passes. Example: 200 shares left and one
        /// order with status '5' and VolumeTotal 200 gives true.
        /// </summary>
        public bool AllBasketSupplement(string stockId)
        {
            BasketCTPChildOrderRecordData childOrderRec = ChildOrderRecords.Find(x => x.SecurityIdKey == stockId);
            if (childOrderRec != null)
            {
                if (childOrderRec.OrderList != null)
                {
                    if (childOrderRec.GetExeLeftVol() > 0)
                    {
                        List<AppCtpOrderData> failOrders = childOrderRec.OrderList.Values.ToList().FindAll(x => !AllowToraOrder(x));
                        if (failOrders.Count == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 补单前检查: 返回该子单可补的剩余量, 0为无须补单(没有剩余量, 或已有委托不容补单)
        /// </summary>
        public int SupplementOrder(BasketCTPChildOrderRecordData childOrderRec)
        {
            return AllBasketSupplement(childOrderRec.SecurityIdKey) ? childOrderRec.GetExeLeftVol() : 0;
        }

        /// <summary>
        /// Status '0' is always accepted; status '5' is accepted only while VolumeTotal is above 0.
        /// Any other status blocks a supplement.
        /// </summary>
        public bool AllowToraOrder(AppCtpOrderData orderData)
        {
            if (orderData.OrderStatus == '0')
            {
                return true;
            }

            if (orderData.OrderStatus == '5' && orderData.VolumeTotal > 0)
            {
                return true;
            }

            return false;
        }

        public void EndSunfaFlag()
        {
            if (SunfaStartFlag == 1)
            {
                SunfaStartFlag = 2;
            }
        }

        /// <summary>
        /// True when every child reports IsNormalOrder; an empty child list also gives true.
        /// </summary>
        public bool IsNormalBasketOrder()
        {
            BasketCTPChildOrderRecordData childOrderRec = ChildOrderRecords.Find(x => !x.IsNormalOrder());
            if (childOrderRec != null)
            {
                return false;
            }

            return true;
        }



        public bool FromSuanfaForm = false;

        public bool StandTwapBSK = false;//双子中的自动篮子


        /// <summary>
        /// Replaces the child list with one new record per basket item. Under ByPlaceVolume,
        /// FixedMoney truncated to int becomes each child's starting volume (500.7 gives 500);
        /// under other policies it is 0.
        /// </summary>
        void genChildOrderRecord()
        {
            ChildOrderRecords = new List<BasketCTPChildOrderRecordData>();
            int volume = 0;
            if (tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
            {
                volume = (int)FixedMoney;
            }
            targetBasket.BasketItems.ForEach(x =>
            {

                BasketCTPChildOrderRecordData childOrderRecord = new BasketCTPChildOrderRecordData(this, x, volume);
                // Fills the instrument data by SecurityID only when the child's constructor left
                // it null and a table was given.
                if(childOrderRecord.InstruData==null && allToraInstrumentData != null)
                {
                    childOrderRecord.InstruData = allToraInstrumentData.Find(y => y.SecurityId == childOrderRecord.SecurityID);
                }


                ChildOrderRecords.Add(childOrderRecord);
                //个股
                childOrderRecord.priceTypeEnum = this.priceType;
                // The direction enum is cast straight to char, so its underlying values act as the
                // order direction codes compared in UpdateChildOrderStatus.
                childOrderRecord.Direction = (char)directionType;
                if (tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
                {
                    childOrderRecord.PaceByMoneyVolumeRead = true;
                }
                childOrderRecord.AssignNormalChildStrategyOrderStatus(null);
            });
        }

        /// <summary>
        /// Returns the larger of the instrument's minimum limit-order buy volume and buy unit, or
        /// 100 when there is no table or no match. The buy fields are used for either direction.
        /// </summary>
        private int GetOrderUnit(string stockId)
        {
            int defaUnit = 100;
            if (allToraInstrumentData != null)
            {
                var tgr = allToraInstrumentData.Find(x => x.SecurityId == stockId);
                if (tgr != null)
                {
                    return Math.Max(tgr.MinLimitOrderBuyVolume, tgr.OrderBuyUnit);
                }
            }

            return defaUnit;
        }

        /// <summary>
        /// Both the security ID and the exchange ID must match an entry in the table.
        /// </summary>
        public bool IsRightStock(string stockId, string exchangeId)
        {
            if (allToraInstrumentData != null)
            {
                var tgr = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                if (tgr != null)
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// With a table: returns the upper limit price when the instrument has a price limit,
        /// otherwise previous close × 1.1, and -1 when the instrument is not found. Without a
        /// table: returns -1 when there is no market data, otherwise the record's exePrice.
        /// </summary>
        private double GetPrice(string stockId, string exchangeId, BasketChildOrderRecordData RecordData)
        {
            if (this.allToraInstrumentData != null)
            {
                var tgr = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                if (tgr != null)
                {
                    bool isBuy = (RecordData.Direction == '0');
                    if (tgr.bPriceLimit)
                    {
                        return tgr.UpperLimitPrice;
                    }
                    else
                    {
                        return tgr.PreClosePrice * 1.1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (RecordData.MarketData == null)
                    return -1;
                else
                    return RecordData.exePrice;
            }
        }

        /// <summary>
        /// Sizes every child that is not yet marked read. Children already marked are left alone,
        /// so repeated calls do not overwrite earlier sizes. A child stays unmarked when its
        /// branch's input is not positive, so a later call can size it.
        /// </summary>
        public void CalcVolumeByPolicy()
        {
            double TotalWeight = ChildOrderRecords.Sum(y => y.weightVolume);

            ChildOrderRecords.ForEach(x =>
            {
                // EroSecurityID children are marked read without any volume, so later calls skip
                // them too.
                if (x.EroSecurityID)
                {
                    //ero 合约强制不处理
                    x.PaceVolumeRead = true;
                }
                else
                {
                    if (x.PaceVolumeRead)
                    {
                        // Returning from the lambda skips only this child.
                        return;
                    }

                    //处理basket和子策略的冲突
                    BasketTradePolicyType tradePolicyTypeHand = (x.parentBasket.tradePolicyType == BasketTradePolicyType.Defent) ? x.PolicyType : x.parentBasket.tradePolicyType;
                    switch (tradePolicyTypeHand)
                    {
                        case BasketTradePolicyType.ByBasketPlaceVolume://按篮子份数
                            if (targetVolume > 0)
                            {
                                // Example: weight 200 with a target of 3 baskets gives exeVolume
                                // 600.
                                x.exeVolume = x.weightVolume * targetVolume;
                                x.ExcuteVolume = 0;
                                x.PaceVolumeRead = true;
                            }
                            break;
                        case BasketTradePolicyType.ByBasketPlaceMoney:
                            //篮子上面设置的不需要这个
                            break;
                        case BasketTradePolicyType.ByPositionPercent:
                        case BasketTradePolicyType.ByUsefulPositionPercent://占投资组合百分比
                            if (Ratio > 0)
                            {
                               double _volume = x.weightVolume * Ratio;
                               int orderUnit = this.GetOrderUnit(x.SecurityID);
                               // Integer division rounds down to whole order units: weight 1000 ×
                               // Ratio 0.35 gives 350, and with a unit of 100 that becomes 300.
                               x.exeVolume = ((int)(_volume))/ orderUnit * orderUnit;
                               x.PaceVolumeRead = true;
                               x.ExcuteVolume = 0;
                            }

                            break;
                        case BasketTradePolicyType.ByPlaceVolume://指定批量
                            // Only sets a volume the child does not already have; a positive
                            // exeVolume is kept.
                            if (FixedMoney > 0 && x.exeVolume <= 0)
                            {
                                x.exeVolume = (int)FixedMoney;
                                x.PaceVolumeRead = true;
                            }

                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Routes an order report to the last child with the same instrument and direction, so
        /// later-added duplicates win. For each match it marks the request as checked, stores the
        /// latest status, and updates the child's orders and stock status, in that order. Progress
        /// is recomputed even when no child matches.
        /// </summary>
        public void UpdateChildOrderStatus(AppCtpOrderData para)
        {
            BasketCTPChildOrderRecordData childOrder = ChildOrderRecords.FindLast(x => x.SecurityID == para.InstrumentID && x.Direction == para.GetCtpDir);
            if (childOrder != null)
            {
                //更新成交状态
                childOrder.InsertSendCheckFlag(para.RequestID, true);
                childOrder.LatestOrderStatus = para;
                childOrder.AssignChildOrder(para);
                childOrder.AssignStockOrderStatus(para);
            }
            else
            {
                // For offset flag '3' with no direction match, it falls back to the last child
                // with the same instrument, provided the report's direction is '3' or '7'; the
                // child's own direction is not compared.
                if (para.OffsetFlag == '3')
                {
                    BasketCTPChildOrderRecordData _childOrder = ChildOrderRecords.FindLast(x => x.SecurityID == para.InstrumentID && (para.GetCtpDir == '3' || para.GetCtpDir == '7'));
                    if (_childOrder != null)
                    {
                        _childOrder.InsertSendCheckFlag(para.RequestID, true);
                        _childOrder.LatestOrderStatus = para;
                        _childOrder.AssignChildOrder(para);
                        _childOrder.AssignStockOrderStatus(para);
                    }
                }

                
            }

            ColcTradeVolumeProcess();
        }

        /// <summary>
        /// Matches by instrument and by the OrderSysID of the child's latest report. Unlike
        /// UpdateChildOrderStatus, it neither replaces LatestOrderStatus nor recomputes progress.
        /// </summary>
        public void AssignChildOrder(AppCtpOrderData para)
        {
            BasketCTPChildOrderRecordData childOrder = ChildOrderRecords.FindLast(x => x.SecurityID == para.InstrumentID && x.LatestOrderStatus != null && x.LatestOrderStatus.OrderSysID == para.OrderSysID);
            if (childOrder != null)
            {
                childOrder.AssignChildOrder(para);
            }
        }

        #region ok

        /// <summary>
        /// Digits 2 and 3 use the "N" format with group separators, so 1234.567 becomes "1,234.57"
        /// with 2 under an en-US culture. Any other count falls back to the plain ToString output.
        /// </summary>
        public string GetDoubleStr(double value, int flot)
        {
            if (flot == 2)
            {
                return String.Format("{0:N2}", value);
            }
            else if (flot == 3)
            {
                return String.Format("{0:N3}", value);
            }
            else
            {
                return value.ToString();
            }
        }

        #endregion


    }
}
