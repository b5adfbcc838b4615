/*
 * Holds one credit basket trade record: the parent order's settings, the list of per-security
 * child records, and the money and progress figures shown for it. Ini stores the settings, builds
 * one child per basket item and then sizes each child through CalcVolumeByPolicy; the split
 * helpers can add more children to the same list afterwards. Incoming order, conditional-order and
 * algorithm-order updates go to the child with the matching security and exchange, or a new child
 * is appended, and trade progress is recomputed from child totals. The status properties and the
 * status-array methods all read the shared ChildOrderRecords list, so every change to it shows up
 * in them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Utility;
using Jallazo.Common;
using System.Globalization;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Basket交易记录数据信息类
    /// </summary>
    public class BasketCreditTradeRecordData
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public BasketCreditTradeRecordData()
        {
            // The numeric ID is the number of milliseconds since midnight at creation, e.g.
            // 09:30:00.250 gives 34200250, and the string ID is that number with the "BTR."
            // prefix, e.g. "BTR.34200250". ServerId is taken from the current node of
            // MtpNodeManger.Dft.
            basketRecordID = (int)DateTime.Now.TimeOfDay.TotalMilliseconds;
            BasketRecordID = "BTR." + basketRecordID.ToString();
            ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
        }
        /// <summary>
        /// 指定节点的篮子记录
        /// </summary>
        public BasketCreditTradeRecordData(string serverId) : this()
        {
            // Chained to the parameterless constructor, so the time-based IDs are generated first
            // and only the node ID is replaced by the one passed in.
            ServerId = serverId;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BasketCreditTradeRecordData(int Id, string basket, string direction, string price, string tradePlicey, string tradeMethod, int volume, string serverID)
        {
            // Here the caller supplies the numeric ID instead of a time-based one; the string ID
            // is derived from it the same way, with the "BTR." prefix.
            basketRecordID = Id;
            BasketRecordID = "BTR." + basketRecordID.ToString();
            targetBasket = new GBasketData(basket);
            // Each of these four strings must name a member of its enum (or hold a numeric value);
            // Enum.Parse throws an ArgumentException for anything else, which aborts construction.
            directionType = (ApiCreditDirectionType)Enum.Parse(typeof(ApiCreditDirectionType), direction);
            priceType = (MonitorPriceType)Enum.Parse(typeof(MonitorPriceType), price);
            tradePolicyType = (BasketTradePolicyType)Enum.Parse(typeof(BasketTradePolicyType), tradePlicey);
            tradeMethodType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), tradeMethod);
            orderVolumeAll = volume;
            ServerId = serverID;
            ServerId = MtpNodeManger.Dft.CurCRTNodeId;
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tradeData"></param>
        /// <param name="NeedInitID"></param>
        public BasketCreditTradeRecordData(BasketCreditTradeRecordDataSave tradeData, bool NeedInitID = false)
        {
            // Rebuilds a record from its saved form. ChildOrderRecords already holds an empty list
            // at this point because field initializers run before the constructor body, so the
            // loop below can add to it directly.
            BasketRecordID = tradeData.BasketRecordID;
            basketRecordID = tradeData.basketRecordID;
            directionType = tradeData.directionType;
            priceType = tradeData.priceType;
            tradePolicyType = tradeData.tradePolicyType;
            tradeStatusType = tradeData.tradeStatusType;
            // Only the basket name is kept from the saved data; a new GBasketData is built from
            // that name.
            targetBasket = new GBasketData(tradeData.BasketName);
            ServerId = tradeData.ServerId;
            SmartType = tradeData.SmartType;
            ExtendDayFlag = false;
            ShowToUser = tradeData.ShowToUser;
            // Every reloaded record gets 1 here, while the field's default is 0.
            RemindSplitComberOrder = 1;
            // When NeedInitID is true, the restored IDs and node are replaced exactly as the
            // parameterless constructor sets them, so the copy is treated as a new record on the
            // current node.
            if (NeedInitID)
            {
                basketRecordID = (int)DateTime.Now.TimeOfDay.TotalMilliseconds;
                BasketRecordID = "BTR." + basketRecordID.ToString();
                ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
            }
            // Each saved child becomes a child record again and gets this object as parentBasket,
            // which CalcVolumeByPolicy reads to choose the policy for that child.
            if (tradeData.ChildOrderRecords != null && tradeData.ChildOrderRecords.Count > 0)
            {
                tradeData.ChildOrderRecords.ForEach(x =>
                {
                    var cdata = new BasketCreditChildOrderRecordData(x);
                    cdata.parentBasket = this;
                    ChildOrderRecords.Add(cdata);
                });
            }
        }
        #region 成员属性
        /// <summary>
        /// 篮子记录ID
        /// </summary>
        public string BasketRecordID;
        /// <summary>
        /// Numeric part of BasketRecordID; the constructors set both together, so BasketRecordID
        /// equals "BTR." followed by this value.
        /// </summary>
        public int basketRecordID;
        /// <summary>
        /// 创建时间
        /// </summary>
        public String InitTime;
        /// <summary>
        /// Combines the basket name with InitTime, which Ini fills with the creation time as
        /// HHmmss: a basket "B1" created at 09:30:15 gives "B1_093015". Without InitTime the plain
        /// name is returned, and without a target basket the empty string.
        /// </summary>
        public string BasketName
        {
            get
            {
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
                return string.Empty;
            }
        }
        /// <summary>
        /// 目标篮子数据
        /// </summary>
        public GBasketData targetBasket;
        /// <summary>
        /// 方向
        /// </summary>
        public ApiCreditDirectionType directionType;
        /// <summary>
        /// 方向显示
        /// </summary>
        public string DspDirection { get { return DescriptionHelper.GetEnumFieldDescription(directionType); } }
        /// <summary>
        /// 订单价格类型
        /// </summary>
        public MonitorPriceType priceType;
        /// <summary>
        /// 订单数量类型
        /// </summary>
        /// 
        public BasketTradePolicyType tradePolicyType;
        /// <summary>
        /// 执行方式
        /// </summary>
        public TradeMethodType tradeMethodType;
        /// <summary>
        /// 交易记录状态
        /// </summary>
        public BasketTradeRecordDataStatus tradeStatusType;
        public double floatTicks;
        /// <summary>
        /// 目标数量
        /// </summary>
        public int targetVolume;
        /// <summary>
        /// 比例
        /// </summary>
        public double Ratio;
        /// <summary>
        /// Stored by Ini together with the other order settings.
        /// </summary>
        public int CreditSellType;
        /// <summary>
        /// 固定金额
        /// </summary>
        public double FixedMoney;
        /// <summary>
        /// 策略设置
        /// </summary>
        public BTRStrategySetting strategySetting;
        /// <summary>
        /// Instrument list passed to Ini. Children look up their InstrumentData here by security ID
        /// and exchange, and GetOrderUnit, GetPrice and IsRightStock return their fallback values
        /// when it is null.
        /// </summary>
        public List<AppCreditSecurityData> allToraInstrumentData;
        public string CreditDebtID;
        /// <summary>
        /// Target time passed to Ini.
        /// </summary>
        public DateTime TgtTime;
        /// <summary>
        /// 价格类型显示
        /// </summary>
        public string DspPriceType
        {
            get
            {
                // The label depends on the execution method: Normal and YMD show the description
                // of priceType, POV always shows "/", and every other method reads the price type
                // from the strategy setting.
                switch (tradeMethodType)
                {
                    case TradeMethodType.Normal:
                    case TradeMethodType.YMD:
                        return DescriptionHelper.GetEnumFieldDescription(priceType);
                    case TradeMethodType.POV:
                        return "/";
                    default:
                        // For algorithm methods the numeric price type is cast to a char and then
                        // to S05OrderPriceType; without a strategy setting, the value of priceType
                        // is reinterpreted the same way.
                        char p = '0';
                        if (strategySetting != null)
                        {                            
                            p =(char)strategySetting.PriceType;
                            return DescriptionHelper.GetEnumFieldDescription((S05OrderPriceType)p);

                        }
                        else {                            
                            return DescriptionHelper.GetEnumFieldDescription((S05OrderPriceType)((char)priceType));
                        } 
                }
               
            }
            // Assigning this property has no effect; the getter always computes the value.
            set { }
        }
        /// <summary>
        /// 类型显示
        /// </summary>
        public string DspPolicy { get { return DescriptionHelper.GetEnumFieldDescription(tradePolicyType); } }
        /// <summary>
        /// 方法显示
        /// </summary>
        public string DspMethod { get { return DescriptionHelper.GetEnumFieldDescription(tradeMethodType); } }
        /// <summary>
        /// 预估金额文本
        /// </summary>
        public string DsppredictMoney { get { return GetDoubleStr(predictMoney,2); } }
        /// <summary>
        /// 预估买金额
        /// </summary>
        public string DsppredictBuyMoney { get { return GetDoubleStr(predictBuyMoney,2); } }
        /// <summary>
        /// 预估卖金额
        /// </summary>
        public string DsppredictSellMoney { get { return GetDoubleStr(predictSellMoney, 2); } }
        /// <summary>
        /// 交易金额文本
        /// </summary>
        public string DsptradeMoney { get { return GetDoubleStr(tradeMoney, 2); } }
        /// <summary>
        /// 交易买金额文本
        /// </summary>
        public string DsptradeBuyMoney { get { return GetDoubleStr(tradeBuyMoney, 2); } }
        /// <summary>
        /// 交易卖金额文本
        /// </summary>
        public string DsptradeSellMoney { get { return GetDoubleStr(tradeSellMoney, 2); } }
        /// <summary>
        /// 预估金额
        /// </summary>
        public double predictMoney { get; set; }
        /// <summary>
        /// 预估买金额
        /// </summary>
        public double predictBuyMoney { get; set; }
        /// <summary>
        /// 预估卖金额
        /// </summary>
        public double predictSellMoney { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public double tradeMoney { get; set; }
        /// <summary>
        /// 交易买金额
        /// </summary>
        public double tradeBuyMoney { get; set; }
        /// <summary>
        /// 交易卖金额
        /// </summary>
        public double tradeSellMoney { get; set; }
        /// <summary>
        /// 完成百分比
        /// </summary>
        public double DspProcess { get; set; }
        /// <summary>
        /// 金额预估文本
        /// </summary>
        public string TotalFeeStr { get { return GetDoubleStr(TotalFee, 2); } }
        /// <summary>
        /// 买金额文本
        /// </summary>
        public string TotalBuyFeeStr { get { return GetDoubleStr(TotalBuyFee, 2); } }
        /// <summary>
        /// 卖金额文本
        /// </summary>
        public string TotalSellFeeStr { get { return GetDoubleStr(TotalSellFee, 2); } }
        /// <summary>
        /// 总金额
        /// </summary>
        public double TotalFee { get; set; }
        /// <summary>
        /// 买金额
        /// </summary>
        public double TotalBuyFee { get; set; }
        /// <summary>
        /// 卖金额
        /// </summary>
        public double TotalSellFee { get; set; }

        /// <summary>
        /// Filled from Ini's first argument; shareholderID comes from the second.
        /// </summary>
        public string investorID { get; set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string shareholderID { get; set; }
        /// <summary>
        /// 是否选中进行批量执行
        /// </summary>
        public bool ExeSelected { get; set; } = true;
        /// <summary>
        /// 委托已排队数量
        /// </summary>
        public int ExeVolume
        { get { return GetAppointVolume(1); } }
        /// <summary>
        /// 委托初始数量
        /// </summary>
        public int InitVolume
        { get { return GetAppointVolume(2); } }
        /// <summary>
        /// 委托执行中数量
        /// </summary>
        public int RunVolume
        { get { return GetAppointVolume(3); } }
        /// <summary>
        /// 委托已完成数量
        /// </summary>
        public int EndVolume
        { get { return GetAppointVolume(4); } }
        /// <summary>
        /// 委托异常数量
        /// </summary>
        public int EroVolume
        { get { return GetAppointVolume(5); } }
        /// <summary>
        /// 委托已成交数量
        /// </summary>
        public int FinishedVolume
        { get { return GetAppointVolume(6); } }

        /// <summary>
        /// 策略名称
        /// </summary>
        public string StrategyName
        {
            get
            {
                // Returns the empty string when there is no strategy setting, otherwise the
                // description of the setting's TradeMethod.
                if (strategySetting == null) return "";
                return DescriptionHelper.GetEnumFieldDescription(strategySetting.TradeMethod);
            }
        }
        /// <summary>
        /// 预留输出计算字符，用于GetDoubleStr
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flot"></param>
        /// <returns></returns>
        public string GetDoubleStr(double value, int flot)
        {
            // For flot 2 and 3 the "N" format is used with that many decimals, which rounds and
            // adds group separators, e.g. 1234.5 with flot 2 gives "1,234.50" in a culture with
            // comma grouping. Any other flot uses the default ToString with no rounding.
            if (flot == 2)
            {
                return string.Format("{0:N2}", value);
            }
            else if (flot == 3)
            {
                return string.Format("{0:N3}", value);
            }
            else
            {
                return value.ToString();
            }
        }
        /// <summary>
        /// 单个委托状态显示
        /// </summary>
        public string DspStatus
        {
            get
            {
                // EndFlag overrides everything else; once it is set the record shows "结束" whatever
                // its children report.
                if (EndFlag)
                {
                    return "结束";
                }
                else if (tradeMethodType == TradeMethodType.Normal)
                {
                    // For a Normal RepayTransfer record, having been started (IsRun) is enough to
                    // show "结束". Before that it shows "结束" only when every child is flagged ended
                    // or has ExeStatus "已结束", and "新建" otherwise; an empty child list counts as
                    // all ended.
                    if (directionType == ApiCreditDirectionType.RepayTransfer)
                    {
                        if (IsRun)
                        {
                            return "结束";
                        }
                        else
                        {
                            var ended = ChildOrderRecords.FindAll(x => x.EndFlag || x.ExeStatus == "已结束");
                            if (ended.Count == ChildOrderRecords.Count)
                            {
                                return "结束";
                            }
                            return "新建";
                        }
                    }
                    else
                    {
                        // A child for which AllBasketSupplement reports true makes the record show
                        // "执行" before any other check is made.
                        var suanfaeroCount = ChildOrderRecords.Find(x => x.AllBasketSupplement());
                        if (suanfaeroCount!=null)
                        {
                            return "执行";
                        }
                        // If no child holds an order status or an erroneous-price flag, and IsRun
                        // is not set yet, the record is still "新建".
                        var newChildRecCount = ChildOrderRecords.Find(x => x.LatestOrderStatus != null || x.ErroneousPrice);
                        if (newChildRecCount == null &&  !IsRun)
                        {
                            return "新建";
                        }
                        else
                        {
                            // From here the record counts as started. Each of the following checks
                            // returns "结束" only when it covers every child, so a mix of child
                            // states falls through to the progress check.
                            var ended = ChildOrderRecords.FindAll(x => x.EndFlag || x.ExeStatus == "已结束");
                            if (ended.Count == ChildOrderRecords.Count)
                            {
                                return "结束";
                            }
                            // A child counts here when its latest order can no longer be cancelled
                            // and no new order can be started for it, or when its price was
                            // flagged erroneous.
                            var exeing = ChildOrderRecords.FindAll(x => (x.LatestOrderStatus != null && !x.LatestOrderStatus.Cancellable() && !x.CanStartNewOrder()) || x.ErroneousPrice);
                            if (exeing.Count() == ChildOrderRecords.Count())
                            {
                                return "结束";
                            }
                            // Also "结束" when every child's latest status code is '6' or '4', and
                            // in the next check when every one is '5' or '6'. Children without a
                            // latest status never count, so one of them keeps these checks false.
                            var cancel = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && (x.LatestOrderStatus.OrderStatus == '6' || x.LatestOrderStatus.OrderStatus == '4'));
                            if (cancel.Count() == ChildOrderRecords.Count())
                            {
                                return "结束";
                            }
                            var eroAndNew = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && (x.LatestOrderStatus.OrderStatus == '5' || x.LatestOrderStatus.OrderStatus == '6'));
                            if (eroAndNew.Count() == ChildOrderRecords.Count())
                            {
                                return "结束";
                            }
                            //计算
                            if (DspProcess >= 100)
                            {
                                return "结束";
                            }
                            return "执行";
                        }
                    }
                }
                else
                {
                    // Methods other than Normal are judged by counts: all children new gives "新建",
                    // only some children new gives "执行", and any child that can start or stop also
                    // gives "执行".
                    int AllCount = ChildOrderRecords.Count;
                    int NewCount = ChildOrderRecords.FindAll(x => x.IsNew()).Count();
                    int ExeCount = ChildOrderRecords.FindAll(x => x.CanStart()).Count();
                    int StopCount = ChildOrderRecords.FindAll(x => x.CanStop()).Count();
                    int FinCount = ChildOrderRecords.FindAll(x => x.IsEnd()).Count();
                    if (NewCount == AllCount)
                    {
                        return "新建";
                    }
                    else if (NewCount > 0 && NewCount < AllCount)
                    {
                        return "执行";
                    }
                    if (ExeCount > 0 || StopCount > 0)
                    {
                        return "执行";
                    }

                    // Only when no child can start or stop and every child reports IsEnd is the
                    // record "结束"; any other mix stays "执行". With an empty child list NewCount and
                    // AllCount are both 0, so "新建" is returned above.
                    if (AllCount == FinCount)
                    {
                        return "结束";
                    }
                    return "执行";
                }
            }
        }
        /// <summary>
                /// 回去各类指定的数量值
                /// </summary>
                /// <param name="type"></param>
                /// <returns></returns>
        public int GetAppointVolume(int type)
        {
            // Backs the ExeVolume to FinishedVolume properties: 1 is the number of children, 2 the
            // number of children with ExeStatus "新建", and 3 to 6 sum the per-child volumes from
            // the matching child method. Any other type returns 0.
            switch (type)
            {
                case 1://已排队
                    return ChildOrderRecords.Count;
                case 2://"委托已占队数量
                    return ChildOrderRecords.FindAll(x => x.ExeStatus.Equals("新建")).Count;
                case 3://委托执行中已成交
                    return ChildOrderRecords.Sum(x => x.GetRunOrderVolume());
                case 4://委托结束已成交
                    return ChildOrderRecords.Sum(x => x.GetEndOrderVolume());
                case 5://委托异常已成交
                    return ChildOrderRecords.Sum(x => x.GetEroOrderVolume());
                case 6://委托已成交数量
                    return ChildOrderRecords.Sum(x => x.GetFinishedOrderVolume());
                default:
                    break;
            }
            return 0;
        }
        /// <summary>
        /// 获取篮子交易单ID中某只股票委托数量
        /// </summary>
        /// <returns></returns>
        public int GetBasketRecordOrderVolume(string stockId, string exchangeId, string BasketSinfoRcId = "0")
        {
            // Only the non-algorithm child with the given BasketRecordId counts, so split children
            // with other IDs are counted separately. Traded volume is taken from orders that
            // AllowToraOrder accepts, and the full original volume from all others: an accepted
            // order that traded 300 plus an open order of 500 gives 800.
            var findItem = ChildOrderRecords.Find(x => x.SecurityID == stockId && x.ExchangeID == exchangeId && !x.IsSuanfaOrder()&& x.BasketRecordId == BasketSinfoRcId);
            if (findItem != null &&  findItem.OrderList != null)
            {
                var allList = findItem.OrderList.Values.ToList();
                int nor = allList.FindAll(x => AllowToraOrder(x)).Sum(x=>x.VolumeTraded);
                int erro = allList.FindAll(x => !AllowToraOrder(x)).Sum(x => x.VolumeTotalOriginal);
                return nor + erro;
            }
            return 0;
        }

        public int GetBasketRecordTradeVolume(string stockId, string exchangeId)
        {
            // Unlike GetBasketRecordOrderVolume, this sums over every non-algorithm child of the
            // security whatever its BasketRecordId, and reads only each child's latest order
            // status.
            var findItems = ChildOrderRecords.FindAll(x => x.SecurityID == stockId && x.ExchangeID == exchangeId && !x.IsSuanfaOrder());
            int nor = findItems.FindAll(x => x.LatestOrderStatus != null && AllowToraOrder(x.LatestOrderStatus)).Sum(x => x.LatestOrderStatus.VolumeTraded);
            return nor ;
        }


        /// <summary>
        /// 价格是市价单撤单也是需要补充的
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        public bool AllowToraOrder(AppCreditOrderData orderData)
        {
            // Status codes '4', '6' and '7' are always accepted. Code '5' is accepted only when
            // traded plus unsettled volume equals the original volume, e.g. 600 traded and 400
            // unsettled of 1000. Every other code returns false.
            if (orderData.OrderStatus == '4' || orderData.OrderStatus == '6' || orderData.OrderStatus == '7')
            {
                return true;
            }
            else
            {
                if (orderData.OrderStatus == '5')
                {
                    if (orderData.VolumeTraded + orderData.VolumeUnsettled == orderData.VolumeTotalOriginal)
                    {
                        return true;
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// 是否有撤单了
        /// </summary>
        /// <returns></returns>
        public bool HasCacnleOrder()
        {
            // True when at least one child's latest order reports Cancellable; children without a
            // latest order are ignored.
            var cGbResult = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && x.LatestOrderStatus.Cancellable());
            if (cGbResult != null && cGbResult.Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool HasErroOrNewOrder()
        {
            // True when at least one child that has a latest order can start a new order.
            var cGbResult = ChildOrderRecords.FindAll(x => x.LatestOrderStatus != null && x.CanStartNewOrder());
            if (cGbResult != null && cGbResult.Count > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 算法类型是否一致
        /// </summary>
        /// <returns></returns>
        public bool ISSameSuanfaType()
        {
            // Collects DspSuanfa of every child that SuanOrderAgain selects and returns true only
            // when exactly one distinct value appears. No such child, or two or more different
            // algorithm names, gives false.
            List<string> sufanTypeList = new List<string>();
            var mBasketStatusResult = GetBDCBasketChildOrderRecord();
            if (mBasketStatusResult != null)
            {
                mBasketStatusResult.ForEach(x => sufanTypeList.Add(x.DspSuanfa));
                List<string> SufanTypeListTmp = new List<string>();
                if (sufanTypeList != null)
                {
                    foreach (var item in sufanTypeList)
                    {
                        if (!SufanTypeListTmp.Contains(item))
                        {
                            SufanTypeListTmp.Add(item);
                        }
                    }
                    if (SufanTypeListTmp.Count == 1)//只包含一种算法
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 获取补单后的相关算法
        /// </summary>
        /// <returns></returns>
        public List<BasketCreditChildOrderRecordData> GetBDCBasketChildOrderRecord()
        {
            // Children for which SuanOrderAgain returns true, in list order.
            return ChildOrderRecords.FindAll(x => x.SuanOrderAgain());
        }
        public bool IsNormalBasketOrder()
        {
            // True when every child is a normal order, which includes an empty list.
            var item = ChildOrderRecords.Find(x => !x.IsNormalOrder());
            if (item!=null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///有算法单情况下批量继续
        /// </summary>
        /// <returns>
        /// 0个[0]，无需要处理
        /// 1个[1]，####initial数量的
        /// 2个[2]，####sucess数量的
        /// 3个[3]，需要补单数量的
        /// 4个[4]，需要暂停数量的
        /// 5个[5]，需要继续的数量
        /// 6个[6]，需要开始数量的
        /// </returns>
        public int[] GetMixBasketDataStatus()
        {
           
            //构建返回array
            int[] resultArray = new int[7] { 0, 0, 0, 0, 0, 0, 0 };
            // Every slot of the result is a 0/1 flag that is only ever set, never cleared, so a
            // slot reads 1 when at least one child or the basket-level check raised it. A null or
            // empty child list returns all zeros.
            if (ChildOrderRecords == null || ChildOrderRecords.Count <= 0) return resultArray;
            // Slot 6 is raised when all children have ExeStatus "新建", or else when no child can be
            // cancelled.
            if (ChildOrderRecords.FindAll(x => x.ExeStatus == "新建").Count == ChildOrderRecords.Count)
            {
                resultArray[6] = 1;
            }
            else
            {
                int totalCount = ChildOrderRecords.Count;
                bool cantBePause = true;
                // The scan stops at the first child that can be cancelled; only if none can is
                // slot 6 raised.
                for (int x = totalCount - 1; x >= 0; x--)
                {
                    var item = ChildOrderRecords[x];
                    if (item.CanBeCancelled())
                    {
                        cantBePause = false;
                        break;
                    }
                }
                if (cantBePause)
                {
                    resultArray[6] = 1;
                }
            }
          
            //开始判断所有的子篮子股票的情况
            #region
            int tc = ChildOrderRecords.Count;
            // Children are read from last to first; because flags only accumulate, the order does
            // not change the result.
            for (int i = (tc - 1); i >= 0; i--)
            {
                var item = ChildOrderRecords[i];
                // Each child is classified by its own ExetradeMethodType, so one basket can mix
                // algorithm and normal children. Methods not listed here leave the flags
                // untouched.
                switch (item.ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        #region 算法处理
                        // An algorithm child with no policy order yet raises slots 0 and 2, the
                        // same pair as one in the Create state.
                        if (item.orgPolicyOrder == null)
                        {
                            resultArray[0] = 1;
                            resultArray[2] = 1;
                        }
                        else
                        {
                            char statecode = '\0';
                            // The last entry of orgPolicyOrderAG takes precedence over
                            // orgPolicyOrder when that list is not empty, so the status comes from
                            // the most recent algorithm order.
                            if (item.orgPolicyOrderAG.Count > 0)
                            {
                                statecode = item.orgPolicyOrderAG[item.orgPolicyOrderAG.Count - 1].iStatus;
                            }
                            else
                            {
                                statecode = item.orgPolicyOrder.iStatus;
                            }
                            #region
                            // UnTrigger and Stopped raise slots 1 and 4, Running and Triggered
                            // raise 1 and 5, Finished raises 3 only when SuanOrderAgain agrees,
                            // Failed always raises 3, and TriggerFail or any other code raises
                            // nothing.
                            switch ((StServerS13CombOrderStatus)statecode)
                            {
                                case StServerS13CombOrderStatus.Create:
                                    resultArray[0] = 1;
                                    resultArray[2] = 1;
                                    break;
                                case StServerS13CombOrderStatus.UnTrigger://处理可以启动继续情况
                                    resultArray[1] = 1;
                                    resultArray[4] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Running:
                                case StServerS13CombOrderStatus.Triggered:
                                    resultArray[1] = 1;
                                    resultArray[5] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Finished://处理可以算法补单情况
                                    if (item.SuanOrderAgain())
                                    {
                                        resultArray[3] = 1;
                                    }
                                    break;
                                case StServerS13CombOrderStatus.Stopped://处理可以启动继续情况
                                    resultArray[1] = 1;
                                    resultArray[4] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Failed:
                                    resultArray[3] = 1;
                                    break;
                                case StServerS13CombOrderStatus.TriggerFail:
                                    break;
                                default:
                                    break;
                            }
                            #endregion
                        }
                        break;
                    #endregion
                    // A normal child without a latest order raises slots 0 and 2. Cached, Accepted
                    // and PartTraded orders raise slot 1; AllTraded, PartTradeCanceled,
                    // AllCanceled and Rejected raise slot 3 only when AllBasketSupplement on that
                    // child is true. Other status codes raise nothing.
                    case TradeMethodType.Normal:
                        // 普通单处理
                        #region
                        if (item.LatestOrderStatus == null)
                        {
                            resultArray[0] = 1;
                            resultArray[2] = 1;
                        }
                        else
                        {
                            switch ((TTORATstpOrderStatusType)item.LatestOrderStatus.OrderStatus)
                            {
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                                    resultArray[1] = 1;
                                    break;
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                                case TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                                    if (item.AllBasketSupplement())
                                    {
                                        resultArray[3] = 1;
                                    }
                                    break;                                
                            }
                        }
                        #endregion
                        break;
                }
            }
            #endregion
            return resultArray;
        }

        /// <summary>
        /// 获取篮子中数据读取状态
        /// 
        /// </summary>
        /// <returns></returns>
        public int[] GetBasketDataStatus()
        {
            //构建返回array
            int[] resultArray = new int[6] { 0, 0, 0, 0, 0, 0 };
            // Six 0/1 flags that only accumulate; a null or empty list gives all zeros. The basket
            // itself in "新建" raises slots 0 and 4, the same pair a child without a policy order or
            // in the Create state raises.
            if (ChildOrderRecords == null || ChildOrderRecords.Count <= 0) return resultArray;
            //篮子母单
            if (DspStatus.Equals("新建"))
            {
                resultArray[0] = 1;
                resultArray[4] = 1;
            }
            //开始判断所有的子篮子股票的情况
            #region
            int tc = ChildOrderRecords.Count;
            for (int i = (tc - 1); i >= 0; i--)
            {
                var item = ChildOrderRecords[i];
                // Unlike GetMixBasketDataStatus, every child is read as an algorithm child and
                // only orgPolicyOrder is consulted, never orgPolicyOrderAG. Here UnTrigger and
                // Stopped raise slots 2 and 3, Running and Triggered raise 1 and 3, and Finished
                // with SuanOrderAgain, or Failed, raise 5.
                if (item.orgPolicyOrder == null)
                {
                    resultArray[0] = 1;
                    resultArray[4] = 1;
                }
                else
                {
                    char statecode = '\0';
                    statecode = item.orgPolicyOrder.iStatus;
                    #region
                    switch ((StServerS13CombOrderStatus)statecode)
                    {
                        case StServerS13CombOrderStatus.Create:
                            resultArray[0] = 1;
                            resultArray[4] = 1;
                            break;
                        case StServerS13CombOrderStatus.UnTrigger://处理可以启动继续情况
                            resultArray[2] = 1;
                            resultArray[3] = 1;
                            break;
                        case StServerS13CombOrderStatus.Running:
                        case StServerS13CombOrderStatus.Triggered:
                            resultArray[1] = 1;
                            resultArray[3] = 1;
                            break;
                        case StServerS13CombOrderStatus.Finished://处理可以算法补单情况
                            if (item.SuanOrderAgain())
                            {
                                resultArray[5] = 1;
                            }
                            break;
                        case StServerS13CombOrderStatus.Stopped://处理可以启动继续情况
                            resultArray[2] = 1;
                            resultArray[3] = 1;
                            break;
                        case StServerS13CombOrderStatus.Failed:
                            resultArray[5] = 1;
                            break;
                        case StServerS13CombOrderStatus.TriggerFail:
                            break;
                        default:
                            break;
                    }
                    #endregion
                }
            }
            #endregion
            return resultArray;
        }

        /// <summary>
        /// 获取篮子中数据读取状态
        /// </summary>
        /// <returns></returns>
        public int[] GetNormalBasketDataStatus()
        {
           
            //构建返回array
            int[] resultArray = new int[4] { 0, 0, 0, 0};
            // Four 0/1 flags that only accumulate, with a null or empty list giving all zeros; the
            // basket in "新建" raises slots 0 and 2.
            if (ChildOrderRecords == null || ChildOrderRecords.Count <= 0) return resultArray;
            if (DspStatus.Equals("新建"))
            {
                resultArray[0] = 1;
                resultArray[2] = 1;
            }
            //开始判断所有的子篮子股票的情况
            #region
            int tc = ChildOrderRecords.Count;
            // Every child is read as a normal order: no latest status raises 0 and 2, Cached,
            // Accepted and PartTraded raise 1, and the terminal states raise 3 when
            // AllBasketSupplement on that child is true.
            for (int i = (tc - 1); i >= 0; i--)
            {
                var item = ChildOrderRecords[i];
              
                if (item.LatestOrderStatus == null)
                {
                    resultArray[0] = 1;
                    resultArray[2] = 1;
                }
                else
                {
                    switch ((TTORATstpOrderStatusType)item.LatestOrderStatus.OrderStatus)
                    {
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                            resultArray[1] = 1;
                            break;
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                        case TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                            if (item.AllBasketSupplement())
                            {
                                resultArray[3] = 1;
                            }
                            break;
                    }
                }
              
            }
            #endregion
            return resultArray;
        }

        /// <summary>
        /// 是否包含补单子委托单
        /// </summary>
        /// <returns></returns>
        public bool ContinsBDCBasketChildOrderRecord()
        {
            // True when any child is selected by SuanOrderAgain, the same filter
            // GetBDCBasketChildOrderRecord uses.
            var mBasketStatusResult = ChildOrderRecords.FindAll(x => x.SuanOrderAgain());
            if (mBasketStatusResult != null && mBasketStatusResult.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copied from the saved data by the reload constructor; new records start with true.
        /// </summary>
        public bool ShowToUser = true;
        public bool ShowToUserTmp = true;
        #region ZT
        public bool ZTLimitFlag { get; set; } = false;
        public bool DTLimitFlag { get; set; } = false;
        public bool STLimitFlag { get; set; } = false;
        public bool TPLimitFlag { get; set; } = false;
        /// <summary>
        /// The reload constructor always resets this to false.
        /// </summary>
        public bool ExtendDayFlag { get; set; } = false;
        // 追踪下是否拆分成multi个再发送，0
        public int RemindSplitComberOrder = 0;

        //账户成本预估结果，key=账户名称，value=预估交易金额
        public Dictionary<string, double> ToalFeeLst = new Dictionary<string, double>();

        /// <summary>
        /// Default used until Ini stores the value passed to it.
        /// </summary>
        public BasketPostionExcuteType PostionExcuteType = BasketPostionExcuteType.Order_ByVolume;
        public BasketSmartType SmartType = BasketSmartType.None;
        /// <summary>
        /// Copied onto every Normal child that genChildOrderRecord creates.
        /// </summary>
        public int PriceTick = 0;
        
        #endregion
        //是否已开始
        public bool IsRun = false;
        /// <summary>
        /// Ini replaces this list through genChildOrderRecord, and the reload constructor fills the
        /// initial one. Most methods here read it without a null check.
        /// </summary>
        public List<BasketCreditChildOrderRecordData> ChildOrderRecords = new List<BasketCreditChildOrderRecordData>(1000);
        /// <summary>
        /// Set by every constructor and again by Ini from the current node.
        /// </summary>
        public String ServerId { get; set; } = "";
        public bool NeedSaveDataToLocal = false;
        // 订单总数量
        public int orderVolumeAll = 0;
        /// <summary>
        /// When true, DspStatus shows "结束" without looking at the children.
        /// </summary>
        public bool EndFlag = false;
        #endregion
        #region Ini
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="targetBasket"></param>
        /// <param name="direction"></param>
        /// <param name="volume"></param>
        public void Ini(string investor, string shareholder,
            ApiCreditDirectionType direction,
            MonitorPriceType pricetype,
            BasketTradePolicyType policytype,
            TradeMethodType ordertype,
            double fltprice,
            int volume,
            double ratio,
            double money,
            GBasketData basket,
            BTRStrategySetting btrStrategySetting,
            int creditSellType,BasketPostionExcuteType PostionExcuteType, DateTime tgtTime,
            List<AppCreditSecurityData> allTora=null,BasketSmartType smartType=BasketSmartType.None,int priceTick=0)
        {

            // Every setting is stored first, so that child creation and volume sizing below see
            // them.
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
            SmartType = smartType;
            PriceTick = priceTick;
            TgtTime = tgtTime;
            targetBasket = basket;
            strategySetting = btrStrategySetting;
            tradeStatusType = BasketTradeRecordDataStatus.New;
            allToraInstrumentData = allTora;
            CreditSellType = creditSellType;
            // InitTime is the current time as HHmmss, which BasketName appends to the basket name.
            InitTime =DateTime.Now.ToString("HHmmss");
            ServerId =MtpNodeManger.Dft.CurCRTNodeId;
            // Order matters: genChildOrderRecord replaces ChildOrderRecords with one child per
            // basket item, and CalcVolumeByPolicy then sizes those new children; children that
            // existed before are dropped.
            genChildOrderRecord();
            CalcVolumeByPolicy();
        }
        #endregion
        #region 数据逻辑
        private void CalculateBasketPredictMoney()
        {
        }

        /// <summary>
        /// 修改子交易单为已开始状态
        /// </summary>
        public void ChangeComorderStatus()
        {
            // Marks the record as started; DspStatus reads IsRun to leave the "新建" state for
            // Normal records.
            IsRun = true;
        }

        private String GetStandTimeStr(String time, String split = ":")
        {
            // Strips the separator so that "09:30:00" becomes "093000" for the HHmmss parser; a
            // null or empty time yields the current time, so a batch shift then starts from now.
            if (String.IsNullOrEmpty(time)) return DateTime.Now.ToString("HHmmss");
            return  time.Replace(split, "");
        }

        // 判断是否为五档行情
        private Boolean IsWudangPriceType(char priceType)
        {
            // Returns true for the listed price-type characters and false for all others;
            // GenChildOrderRecordV2 uses this to choose the market-order volume limit instead of
            // the limit-order one.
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
                    break;
            }
            return false;
        }

        /// <summary>
        /// 计算每列委托的数量CDVolume
        /// </summary>
        /// <param name="OrderVolume"></param>
        /// <param name="maxOrderVolume"></param>
        /// <returns></returns>
        public List<int> GetCDVolume(int OrderVolume, int maxOrderVolume)
        {
            // Splits a volume into full chunks of maxOrderVolume plus one remainder chunk, e.g.
            // 2500 with a maximum of 1000 gives [1000, 1000, 500]. An exact multiple adds no
            // remainder chunk and a volume of 0 gives an empty list. GenChildOrderRecordV2 calls
            // it only with a positive maximum, which the division needs.
            List<int> retCDVolume = new List<int>();
            int count = OrderVolume / maxOrderVolume;
            int remainVol = OrderVolume % maxOrderVolume;
            for (int i = 0; i < count; i++) {
                retCDVolume.Add(maxOrderVolume);
            }
            if (remainVol > 0) {
                retCDVolume.Add(remainVol);
            }
            return retCDVolume;
        }

        /// <summary>
        /// Splits one child whose ExcuteVolume is above the per-order maximum. The first chunk
        /// stays on dataItem with BasketRecordId "1", and each further chunk becomes a new child
        /// with BasketRecordId "2", "3" and so on, copying tick, direction and price type. Returns
        /// 1 when a split happened, otherwise 0.
        /// </summary>
        public int GenChildOrderRecordV2(BasketCreditChildOrderRecordData dataItem)
        {
            int hasSplit = 0;
            if (dataItem.InstrumentData != null && dataItem.ExcuteVolume > 0)
            {
                // The maximum is read from the instrument's buy-side limits whatever the
                // direction; a maximum of 0 or less means no split.
                var maxVolume = IsWudangPriceType((char)dataItem.priceTypeEnum) ? dataItem.InstrumentData.MaxMarketOrderBuyVolume : dataItem.InstrumentData.MaxLimitOrderBuyVolume;
                if (dataItem.ExcuteVolume > maxVolume && maxVolume > 0)
                {
                   var CdVolumes =   GetCDVolume(dataItem.ExcuteVolume, maxVolume);
                    hasSplit = 1;
                    for (int i = 0 ; i < CdVolumes.Count; i++)
                    {
                        if (i == 0) {
                            dataItem.ExcuteVolume = CdVolumes[i];
                            dataItem.BasketRecordId =(i+1).ToString()  ;
                            continue;
                        }
                        var subItem = new GBasketItemData();
                        subItem.ExchangeID = dataItem.ExchangeID;
                        subItem.StockID = dataItem.SecurityID;
                        subItem.SecurityName = dataItem.SecurityName;
                        subItem.Volume = CdVolumes[i];
                        // For 2500 with a maximum of 1000, dataItem keeps 1000 and two new
                        // children get 1000 and 500.
                        var tmpChildOrderRecordData = new BasketCreditChildOrderRecordData(this, subItem, CdVolumes[i]);
                        tmpChildOrderRecordData.BasketRecordId = (i + 1).ToString();
                        tmpChildOrderRecordData.PriceTick = dataItem.PriceTick;
                        tmpChildOrderRecordData.Direction = dataItem.Direction;
                        tmpChildOrderRecordData.priceTypeEnum = dataItem.priceTypeEnum;
                        ChildOrderRecords.Add(tmpChildOrderRecordData);
                        if (tmpChildOrderRecordData.ExetradeMethodType == TradeMethodType.Normal)
                        {
                            tmpChildOrderRecordData.PriceTick = dataItem.PriceTick;
                        }
                        if (strategySetting != null)
                        {
                            // Each new chunk gets its own copy of the basket strategy setting,
                            // with a zero Direction replaced by the child's direction, the same
                            // way genChildOrderRecord prepares its children.
                            tmpChildOrderRecordData.childStragetSetting = new BTRStrategySetting(strategySetting);
                            if (tmpChildOrderRecordData.childStragetSetting.Direction == 0)
                            {
                                tmpChildOrderRecordData.childStragetSetting.Direction = tmpChildOrderRecordData.Direction;
                            }
                        }
                        if (allToraInstrumentData != null)
                        {
                            var instrument = allToraInstrumentData.Find(y => y.SecurityID == tmpChildOrderRecordData.SecurityID && y.ExchangeIDStr == tmpChildOrderRecordData.ExchangeID);
                            if (instrument != null)
                            {
                                tmpChildOrderRecordData.InstrumentData = instrument;
                            }
                        }
                        // Called last, after the strategy setting and instrument data are in
                        // place, as genChildOrderRecord also does.
                        tmpChildOrderRecordData.AssignChildStrategyOrder(null, null);
                    }


                    ChildOrderRecords.OrderBy(x => x.SecurityName);
                }
            }
            return hasSplit;
        }
        /// <summary>
        /// 计算器覆盖dataItem中的 items数量
        /// </summary>
        /// <param name="dataItem"></param>
        /// <returns></returns>
        public int GenChildOrderRecordV3(BasketCreditChildOrderRecordData dataItem)
        {
            // Moves the part of ExcuteVolume that is not a whole trading unit into a separate
            // child. The unit is the larger of BuyTradingUnit and MinLimitOrderBuyVolume: for 1250
            // with a unit of 100 the original keeps 1200 and a new Normal child gets 50. SHKC and
            // BSE instruments, missing instrument data, a volume of 0 or a unit of 0 leave the
            // child unchanged.
            int hasSplit = 0;
            if (dataItem.InstrumentData != null && dataItem.ExcuteVolume > 0)
            {
                if (dataItem.InstrumentData.IsSHKC || dataItem.InstrumentData.IsBSE())
                {
                    return hasSplit;
                }
                int tmpSzFitVol = Math.Max(dataItem.InstrumentData.BuyTradingUnit,dataItem.InstrumentData.MinLimitOrderBuyVolume);
                if (tmpSzFitVol > 0)
                {
                    var remainVol = dataItem.ExcuteVolume % (tmpSzFitVol);
                    if (remainVol > 0)
                    {
                        var subItem = new GBasketItemData();
                        subItem.ExchangeID = dataItem.ExchangeID;
                        subItem.StockID = dataItem.SecurityID;
                        subItem.SecurityName = dataItem.SecurityName;
                        subItem.Volume = remainVol;
                        // The original is reduced before the new child is built, so the two
                        // volumes together still equal the original total.
                        dataItem.ExcuteVolume = dataItem.ExcuteVolume - remainVol ;
                        var tmpChildOrderRecordData = new BasketCreditChildOrderRecordData(this, subItem, remainVol);
                        tmpChildOrderRecordData.Direction = dataItem.Direction;
                        // The leftover child is priced at the opposite best quote: AskPrice1 for
                        // Buy and CreditBuy, BidPrice1 for every other direction.
                        if (dataItem.GetDirectionType() == ApiCreditDirectionType.Buy || dataItem.GetDirectionType() == ApiCreditDirectionType.CreditBuy)
                        {
                            tmpChildOrderRecordData.priceTypeEnum = MonitorPriceType.AskPrice1;
                        }
                        else
                        {
                            tmpChildOrderRecordData.priceTypeEnum = MonitorPriceType.BidPrice1;
                        }
                        tmpChildOrderRecordData.BasketRecordId = "1";
                        // Instrument data is looked up only when the child constructor did not
                        // already set it.
                        if (tmpChildOrderRecordData.InstrumentData==null && allToraInstrumentData != null)
                        {
                            tmpChildOrderRecordData.InstrumentData = allToraInstrumentData.Find(y => y.SecurityID == tmpChildOrderRecordData.SecurityID &&
                                tmpChildOrderRecordData.ExchangeID == y.ExchangeIDStr);
                        }
                        tmpChildOrderRecordData.ExetradeMethodType = TradeMethodType.Normal ;

                        ChildOrderRecords.Add(tmpChildOrderRecordData);


                        // When the basket has a strategy, the leftover child gets a new default
                        // setting carrying only its price type, not a copy of the basket setting.
                        if (strategySetting != null)
                        {
                            tmpChildOrderRecordData.childStragetSetting = new BTRStrategySetting();
                            tmpChildOrderRecordData.childStragetSetting.PriceTypeEnum = tmpChildOrderRecordData.priceTypeEnum;
                        }
                        

                        tmpChildOrderRecordData.AssignChildStrategyOrder(null, null);

                        var sortedNewstockList = ChildOrderRecords.OrderBy(y => y.SecurityName);
                    }
                }
            }
            return hasSplit;
        }
        /// <summary>
        /// 生成子委托列表数据
        /// </summary>
        private void genChildOrderRecord()
        {
            // The existing list is replaced. Only the ByPlaceVolume policy gives children a
            // starting volume, the integer part of FixedMoney; every other policy starts them at 0
            // and leaves sizing to CalcVolumeByPolicy.
            ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
            int volume = 0;
            if (tradePolicyType == BasketTradePolicyType.ByPlaceVolume)
            {
                volume = (int)FixedMoney;
            }
            int delayCnt = 0;
            targetBasket.BasketItems.ForEach(x =>
            {
                var childOrderRecord = new BasketCreditChildOrderRecordData(this, x, volume);
                ChildOrderRecords.Add(childOrderRecord);
                if (childOrderRecord.ExetradeMethodType == TradeMethodType.Normal)
                {
                    childOrderRecord.PriceTick = PriceTick;
                }
                if (strategySetting != null)
                {
                    childOrderRecord.childStragetSetting = new BTRStrategySetting(strategySetting);
                    if (childOrderRecord.childStragetSetting.Direction == 0)
                    {
                        childOrderRecord.childStragetSetting.Direction = childOrderRecord.Direction;
                    }
                }
                /* Add to support batch interval*/
                if (strategySetting != null && strategySetting._TimeDelayChanged)
                {
                    int batch = 0;
                    if (strategySetting.TimeDelayStockBatch > 0)
                    {
                        batch = delayCnt / strategySetting.TimeDelayStockBatch;
                    }
                    DateTime origStart = DateTime.ParseExact(GetStandTimeStr(strategySetting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime newStart = origStart.AddSeconds(batch * strategySetting.TimeDelay);
                    childOrderRecord.childStragetSetting.StartTime = newStart.ToString("HHmmss");
                    DateTime origEnd = DateTime.ParseExact(GetStandTimeStr(strategySetting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime newEnd = origEnd.AddSeconds(batch * strategySetting.TimeDelay);
                    childOrderRecord.childStragetSetting.EndTime = newEnd.ToString("HHmmss");
                }
                // The basket price type replaces whatever the child constructor set, and
                // instrument data is attached when the list has an entry for the security and
                // exchange.
                childOrderRecord.priceTypeEnum = priceType;
                if (allToraInstrumentData != null)
                {
                    var instrument = allToraInstrumentData.Find(y => y.SecurityID == childOrderRecord.SecurityID && y.ExchangeIDStr == childOrderRecord.ExchangeID);
                    if (instrument != null)
                    {
                        childOrderRecord.InstrumentData = instrument;
                    }
                }
                childOrderRecord.AssignChildStrategyOrder(null, null);
                // delayCnt counts every item, so batch numbers follow the order of BasketItems.
                delayCnt++;
            });
        }
        /// <summary>
        /// Builds plain children that share one volume, without strategy settings, price type or
        /// instrument data.
        /// </summary>
        private void genChildOrderRecord(int volume)
        {
            ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
            targetBasket.BasketItems.ForEach(x =>
            {
                var childOrderRecord = new BasketCreditChildOrderRecordData(this, x, volume);
                ChildOrderRecords.Add(childOrderRecord);
            });
        }

        private int GetOrderUnit(string stockId, string exchangeId)
        {
            // Returns the larger of the instrument's minimum buy volume and buy trading unit, or
            // 100 when the list is null or has no entry. CalcVolumeByPolicy rounds volumes down to
            // this unit.
            var c = 100;
            if (allToraInstrumentData != null)
            {
                var instrument = allToraInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                if (instrument != null)
                {
                    return Math.Max(instrument.MinLimitOrderBuyVolume, instrument.BuyTradingUnit);
                }
            }
            return c;
        }
        /// <summary>
        /// 补单完成
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        public bool AllBasketSupplement(string stockId, string exchangeId)
        {
            // True only when the matching non-algorithm child has an order list in which every
            // order passes AllowToraOrder; an empty order list therefore gives true. No child, no
            // order list or one order that fails the check gives false.
            var findItem = ChildOrderRecords.Find(x => x.SecurityID == stockId && x.ExchangeID == exchangeId && !x.IsSuanfaOrder());
            if (findItem != null && findItem.OrderList != null)
            {
                var allList = findItem.OrderList.Values.ToList();
                var erro = allList.FindAll(x => !AllowToraOrder(x));
                if (erro.Count == 0)
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 根据篮子策略计算数量
        /// </summary>
        public void CalcVolumeByPolicy()
        {
            //总权重
            double totalWeight = ChildOrderRecords.Sum(y => y.weightVolume);
            // Weights are summed over all children first, so each child's share is its
            // weightVolume over that total. Children flagged with EroSecurityID are marked read
            // with their volume untouched, and children already marked PaceVolumeRead are skipped,
            // so a repeated call only sizes the rest.
            ChildOrderRecords.ForEach(x =>
            {
                if (x.EroSecurityID)
                {
                    x.PaceVolumeRead = true;
                    return;
                }
                if (x.PaceVolumeRead) return;
                // A basket policy of Defent defers to each child's own PolicyType; any other
                // basket policy applies to every child.
                var tmpPolicy = x.parentBasket.tradePolicyType == BasketTradePolicyType.Defent ? x.PolicyType : x.parentBasket.tradePolicyType;
                switch (tmpPolicy)
                {
                    case BasketTradePolicyType.ByBasketMoneyWeight:
                        // Money-weight sizing needs a non-zero total weight and a positive
                        // FixedMoney; otherwise the child stays unsized and unmarked.
                        if (totalWeight != 0)
                        {
                            if (FixedMoney > 0)
                            {
                                string calcType = directionType == ApiCreditDirectionType.Sell ?
                                    PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPSellPriceType :
                                    PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPBuyPriceType;
                                // With "昨收" the price is the previous close times 1.1. For
                                // FixedMoney 100000, total weight 10, weight 2 and a close of 10,
                                // the share is 20000 / 11, about 1818 shares, which rounds down to
                                // 1800 with a unit of 100. Without instrument data the target
                                // stays 0, giving a volume of 0.
                                if (calcType.Equals("昨收"))//by price  prcClose
                                {
                                    //计算职能按昨收*1.1的预计价格走
                                    var tmpSzFitVol = GetOrderUnit(x.SecurityID, x.ExchangeID);
                                    double targetMoney = 0;
                                    if (x.InstrumentData != null)
                                    {
                                        // When the instrument has no positive previous close and
                                        // market data exists, the market's previous close is used
                                        // instead.
                                        if (x.InstrumentData.PreClosePrice <= 0 && x.MarketData != null)
                                        {
                                            targetMoney = FixedMoney / totalWeight * x.weightVolume / (x.MarketData.PreClosePrice * 1.1);
                                        }
                                        else
                                        {
                                            double preClosePrice = x.InstrumentData.PreClosePrice;
                                            // For BSE with a previous close of 0, the midpoint of
                                            // the limit prices is used, e.g. limits 11 and 9 give
                                            // 10.
                                            if (x.ExchangeID == "BSE" && preClosePrice == 0)
                                            {
                                                preClosePrice = (x.InstrumentData.UpperLimitPrice + x.InstrumentData.LowerLimitPrice) / 2;
                                            }
                                            targetMoney = FixedMoney / totalWeight * x.weightVolume / (preClosePrice * 1.1);
                                        }
                                    }
                                    // The double is cast to int before the division, and the
                                    // integer division then floors the share count to whole units.
                                    x.exeVolume = (int)targetMoney / tmpSzFitVol * tmpSzFitVol;
                                    x.ExcuteVolume = 0;
                                    x.PaceVolumeRead = true;
                                }
                                else if (x.MarketData != null && x.InstrumentData != null)
                                {
                                    var estameMoneyByStock = 0d;
                                    var tmpSzFitVol = GetOrderUnit(x.SecurityID, x.ExchangeID);
                                    // The other price types need both market and instrument data.
                                    // The configured percent is parsed into step, which stays 0
                                    // when parsing fails, and the chosen quote is raised by step
                                    // percent; a quote of 0 or less falls back to the previous
                                    // close. For a last price of 10 and step 2 the divisor is
                                    // 10.2.
                                    string calcTypePercent = directionType == ApiCreditDirectionType.Sell ?
                                    PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPSellCalcPer :
                                    PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPBuyCalcPer;
                                    double step;
                                    double.TryParse(calcTypePercent, out step);
                                    //by price
                                    var tmpPrice = 0d;
                                    switch (calcType)
                                    {
                                        case "今开":
                                            tmpPrice = x.MarketData.OpenPrice;
                                            break;
                                        case "最新":
                                            tmpPrice = x.MarketData.LastPrice;
                                            break;
                                        case "买一":
                                            tmpPrice = x.MarketData.BidPrice1;
                                            break;
                                        case "卖一":
                                            tmpPrice = x.MarketData.AskPrice1;
                                            break;
                                        default:
                                            break;
                                    }
                                    if (tmpPrice <= 0)
                                    {
                                        tmpPrice = x.MarketData.PreClosePrice;
                                    }
                                    //计算出为个控件能够分配的数据

                                    estameMoneyByStock = FixedMoney / totalWeight * x.weightVolume / (tmpPrice * (1 + step / 100));
                                    x.exeVolume = (int)estameMoneyByStock / tmpSzFitVol * tmpSzFitVol;
                                    x.ExcuteVolume = 0;
                                    x.PaceVolumeRead = true;
                                }
                            }
                        }
                        break;
                    case BasketTradePolicyType.ByBasketPlaceVolume:
                        if (targetVolume > 0)
                        {
                            // Volume is weight times targetVolume, e.g. weight 3 and target 5 give
                            // 15, with no rounding to a unit.
                            x.exeVolume = x.weightVolume * targetVolume;
                            x.ExcuteVolume = 0;
                            x.PaceVolumeRead = true;
                        }
                        break;
                    case BasketTradePolicyType.ByBasketPlaceMoney:
                        break;
                    case BasketTradePolicyType.ByPlaceMoney:
                        // Fixed-money sizing divides the money by GetPrice, which already includes
                        // the configured percent. When the money is positive and the price is -1,
                        // the volume becomes 0 without marking the child read.
                        double tmpMoney = FixedMoney;
                        double tmpPrice2 = GetPrice(x.SecurityID, x.ExchangeID, x);
                        // When a Defent basket has this child on ByPlaceMoney and a price was
                        // found, the child's own exeVolume is read as its money amount instead of
                        // FixedMoney.
                        if (x.parentBasket.tradePolicyType == BasketTradePolicyType.Defent && x.PolicyType == BasketTradePolicyType.ByPlaceMoney)
                        {
                            if (tmpPrice2 != -1 && !x.PaceVolumeRead)//单股价格读取成功，且不使用统一金额
                            {


                                tmpMoney = x.exeVolume;
                            }
                        }
                        if (tmpMoney > 0)
                        {
                            if (tmpPrice2 == -1)
                            {
                                x.exeVolume = 0;
                                break;
                            }
                            double normalTotalVol = tmpMoney / tmpPrice2;
                            var tmpSzFitVol = GetOrderUnit(x.SecurityID, x.ExchangeID);
                            //科创板买入不足200股的，计算数量置为0
                            if (allToraInstrumentData != null)
                            {
                                var instrument = allToraInstrumentData.Find(y => y.SecurityID == x.SecurityID && y.ExchangeIDStr == x.ExchangeID);
                                // For SHKC buy-side directions a quantity below 200 becomes 0, and
                                // anything else keeps the whole-share count without rounding to a
                                // unit; SHKC sells also keep the whole-share count.
                                if (instrument != null && instrument.IsSHKC)
                                {

                                    switch (x.GetDirectionType())
                                    {
                                        case ApiCreditDirectionType.Buy:
                                        case ApiCreditDirectionType.CreditBuy:
                                        case ApiCreditDirectionType.BuyRepay:
                                            if (normalTotalVol < 200)
                                            {
                                                x.exeVolume = 0;
                                                x.PaceVolumeRead = true;
                                                x.ExcuteVolume = 0;
                                            }
                                            else
                                            {
                                                x.exeVolume = (int)normalTotalVol;
                                                x.PaceVolumeRead = true;
                                                x.ExcuteVolume = 0;
                                            }
                                            break;
                                        default:
                                            x.exeVolume = (int)normalTotalVol;
                                            x.PaceVolumeRead = true;
                                            x.ExcuteVolume = 0;
                                            break;
                                    }
                                }
                                else
                                {
                                    // Other instruments, and all of them when the list is null,
                                    // round down to the order unit: 1050 shares with a unit of 100
                                    // become 1000.
                                    x.exeVolume = (int)normalTotalVol / tmpSzFitVol * tmpSzFitVol;
                                    x.ExcuteVolume = 0;
                                    x.PaceVolumeRead = true;
                                }
                            }
                            else {
                                x.exeVolume = (int)normalTotalVol / tmpSzFitVol * tmpSzFitVol;
                                x.PaceVolumeRead = true;
                                x.ExcuteVolume = 0;
                            }
                        }
                        break;
                    case BasketTradePolicyType.ByPlaceVolumePercent:
                        if (Ratio > 0)
                        {
                            // Volume is weight times Ratio rounded down to the order unit, e.g.
                            // weight 1234 and ratio 0.5 give 617, which becomes 600 with a unit of
                            // 100.
                            var ctotalVol = x.weightVolume * Ratio;
                            var tmpSzFitVol = GetOrderUnit(x.SecurityID, x.ExchangeID);
                            var szVol = ctotalVol - ctotalVol % tmpSzFitVol;
                            x.exeVolume = (int)szVol;
                            x.PaceVolumeRead = true;
                            x.ExcuteVolume = 0;
                        }
                        break;
                    case BasketTradePolicyType.ByPlaceVolume:
                        // The integer part of FixedMoney becomes the volume only if the child has
                        // none yet, which genChildOrderRecord may already have supplied;
                        // ExcuteVolume is not reset on this path.
                        if (FixedMoney > 0 && x.exeVolume <= 0)
                        {
                            x.exeVolume = (int)FixedMoney;
                            x.PaceVolumeRead = true;
                        }
                        break;
                    case BasketTradePolicyType.ByPositionPercent:
                    case BasketTradePolicyType.ByUsefulPositionPercent:
                        // A Ratio of exactly 1 on a non-algorithm sell takes the full weightVolume
                        // without rounding to a unit; any other positive ratio rounds down to the
                        // unit as in the percentage case above.
                        if (Ratio == 1 && x.GetDirectionType() == ApiCreditDirectionType.Sell && !x.IsSuanfaOrder())
                        {
                            x.exeVolume = x.weightVolume ;
                            x.PaceVolumeRead = true;
                            x.ExcuteVolume = 0;
                        }
                        else
                        {
                            if (Ratio > 0)
                            {
                                var ctotalVol = x.weightVolume * Ratio;
                                var tmpSzFitVol = GetOrderUnit(x.SecurityID, x.ExchangeID);
                                var szVol = ctotalVol - ctotalVol % tmpSzFitVol;
                                x.exeVolume = (int)szVol;
                                x.PaceVolumeRead = true;
                                x.ExcuteVolume = 0;
                            }   
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// 判断委托单是否属于该篮子
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        public Boolean IsRightStock(String stockId, String exchangeId)
        {
            // True only when the security and exchange appear in the instrument list passed to
            // Ini; a null list gives false.
            if (allToraInstrumentData != null)
            {
                var instrument = allToraInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                if (instrument != null)
                {
                    return true;
                }
            }
            return false;
        }

        public double GetPrice(string stockId,string exchangeId, BasketCreditChildOrderRecordData RecordData)
        {
            // Returns -1 when the instrument is not in the list, or when a quote-based type has no
            // market data. The price type and percent are chosen by the basket's direction, Sell
            // or not, and not by the child's direction.
            if (allToraInstrumentData != null)
            {
                var instrument = allToraInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                if (instrument != null)
                {
                    string calcType = directionType == ApiCreditDirectionType.Sell ?
                        PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPSellPriceType :
                        PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPBuyPriceType;
                    bool isBuyDir = false;
                    switch (RecordData.GetDirectionType())
                    {
                        case ApiCreditDirectionType.Buy:
                        case ApiCreditDirectionType.CreditBuy:
                        case ApiCreditDirectionType.BuyRepay:
                            isBuyDir = true;
                            break;
                        default:
                            break;
                    }
                    String calcTypePercent = directionType == ApiCreditDirectionType.Sell ?
                        PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPSellCalcPer :
                        PrivateSettingConfigManager.PrivateSetting.CreditBasketConfig.SMPBuyCalcPer;
                    double step;
                    double.TryParse(calcTypePercent, out step);
                    //By Price
                    double tmpPrice = 0;
                    // Each quote type falls back to the previous close when the quote is 0 or
                    // less, then adds step percent: a last price of 10 with step 2 returns 10.2.
                    // "昨收" uses the instrument's previous close with no fallback.
                    switch (calcType)
                    {
                        case "今开":
                            if (RecordData.MarketData == null) return -1;
                            tmpPrice = RecordData.MarketData.OpenPrice;
                            if (tmpPrice <= 0)
                            {
                                tmpPrice = RecordData.MarketData.PreClosePrice;
                            }
                            return tmpPrice * (1 + step / 100);
                        case "最新":
                            if (RecordData.MarketData == null) return -1;
                            tmpPrice = RecordData.MarketData.LastPrice;
                            if (tmpPrice <= 0)
                            {
                                tmpPrice = RecordData.MarketData.PreClosePrice;
                            }
                            return tmpPrice * (1 + step / 100);
                        case "买一":
                            if (RecordData.MarketData == null) return -1;
                            tmpPrice = RecordData.MarketData.BidPrice1;
                            if (tmpPrice <= 0)
                            {
                                tmpPrice = RecordData.MarketData.PreClosePrice;
                            }
                            return tmpPrice * (1 + step / 100);
                        case "卖一":
                            if (RecordData.MarketData == null) return -1;
                            tmpPrice = RecordData.MarketData.AskPrice1;
                            if (tmpPrice <= 0)
                            {
                                tmpPrice = RecordData.MarketData.PreClosePrice;
                            }
                            return tmpPrice * (1 + step / 100);
                        case "昨收":
                            return instrument.PreClosePrice * (1 + step / 100);
                    }
                }
                else
                {
                    return -1;
                }
            }
            // Reached when the instrument list is null or the configured type matches none of the
            // cases; the child's exeMoeny is then returned, but only when market data exists.
            if (RecordData.MarketData == null)
            {
                return -1;
            }
            return RecordData.exeMoeny;
        }
        /// <summary>
        /// 分配子委托单
        /// </summary>
        /// <param name="para"></param>
        public void AssignChildOrder(AppCreditOrderData para)
        {
            // Orders go to the last child with the same security and exchange, so when splitting
            // has created several, the one added last receives them.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr);
            if (findItem != null)
            {
                findItem.AssignChildOrder(para);
            }
        }

        /// <summary>
        /// 分配算法的子委托数据
        /// </summary>
        /// <param name="para"></param>
        public void AssignSKChildOrder(AppCreditOrderData para)
        {
            // Children shown as "普通委托" are skipped. After the order is assigned, progress is
            // recomputed, and the child's algorithm error text is set from the order's status
            // message on rejection or error and cleared otherwise.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && !x.DspSuanfa.Equals("普通委托"));
            if (findItem != null)
            {
                findItem.AssignChildOrder(para);
                ColcTradeVolumeProcess();
                if (para.IsRejected() || para.IsErrorOccured)
                {
                    findItem.suanfaErroRst = para.StatusMsg;
                }
                else
                {
                    findItem.suanfaErroRst = "";
                }
            }
        }
        /// <summary>
        /// 算法交易废单
        /// </summary>
        /// <param name="para"></param>
        public void AssignSKErroChildOrder(AppCreditOrderData para)
        {
            // Only the error text of the last matching child changes; its orders are not touched.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr);
            if (findItem != null)
            {
                findItem.suanfaErroRst = para.StatusMsg;
            }
        }

        public void UpdateChildOrderStatus(AppConditionalOrderData para)
        {
            // A security without a child gets a new one holding the conditional order. Condition
            // status '2', '3' or '4' sets ExeStatus to "已结束" and '#' or '0' to "运行中"; '1' and any
            // other code leave ExeStatus as it was.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr);
            if (findItem == null)
            {
                var childData = new BasketCreditChildOrderRecordData(this, para);
                childData.conditionOrderData = para;
                ChildOrderRecords.Add(childData);
                switch (para.CondStatusEnum)
                {
                    case '2':
                    case '3':
                    case '4':
                        childData.ExeStatus = "已结束";
                        break;
                    case '#':
                    case '0':
                        childData.ExeStatus = "运行中";
                        break;
                    case '1':
                        break;
                    default:
                        break;
                }
            }
            else
            {
                findItem.conditionOrderData = para;
                switch (para.CondStatusEnum)
                {
                    case '2':
                    case '3':
                    case '4':
                        findItem.ExeStatus = "已结束";
                        break;
                    case '#':
                    case '0':
                        findItem.ExeStatus = "运行中";
                        break;
                    case '1':
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 更新子委托单的状态显示
        /// </summary>
        /// <param name="para"></param>
        public void UpdateChildOrderStatus(S05CombOrderData para, String errMsg)
        {
            //Basket
            var findItem = ChildOrderRecords.Find(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);
            // The first child with the security and exchange takes the algorithm status, and the
            // order then becomes its orgPolicyOrder, which GetBasketDataStatus and
            // GetMixBasketDataStatus read.
            if (findItem != null)
            {
                findItem.AssignChildStrategyOrderStatus(para, errMsg);
                AssignChildComberOrder(para);
                findItem.orgPolicyOrder = para;
                if (findItem.orgPolicyOrder != null)
                {
                    // A non-empty errMsg replaces the stored order's status code and result text,
                    // and sets the child's ExeStatus from the order's status message.
                    if (!String.IsNullOrEmpty(errMsg))
                    {
                        findItem.orgPolicyOrder.iStatus = '\x0045';//StServerS13CombOrderStatus.Failed;
                        findItem.orgPolicyOrder.result = errMsg;
                        findItem.ExeStatus = para.StatusMsg;
                    }
                }
            }

        }

        private void CalcExcuteVolume(out int ExcuteVl, out int TradeVl)
        {
            // Totals come from an array copy of the list, so the sums use one snapshot;
            // ExcuteVolume gives the planned total and sum_fill_amount the traded total.
            BasketCreditChildOrderRecordData[] ChildOrderRecords = this.ChildOrderRecords.ToArray();
            int excuteVolume = 0;
            int tradeVolume = 0;
            for (int i = 0; i < ChildOrderRecords.Length; i++)
            {
                excuteVolume += ChildOrderRecords[i].ExcuteVolume;
                tradeVolume += ChildOrderRecords[i].sum_fill_amount;
            }
            ExcuteVl = excuteVolume;
            TradeVl = tradeVolume;
        }

        private int CalcTradeVolume()
        {
            // Traded volume only, summed over the same kind of snapshot.
            BasketCreditChildOrderRecordData[] ChildOrderRecords = this.ChildOrderRecords.ToArray();
            int tradeVolume = 0;
            for (int i = 0; i < ChildOrderRecords.Length; i++)
            {
                tradeVolume += ChildOrderRecords[i].sum_fill_amount;
            }
            return tradeVolume;
        }
        
        private int CalcExcuteVolume()
        {
            // Planned volume only, summed over the same kind of snapshot.
            BasketCreditChildOrderRecordData[] ChildOrderRecords = this.ChildOrderRecords.ToArray();
            int excuteVolume = 0;
            for (int i = 0; i < ChildOrderRecords.Length; i++)
            {
                excuteVolume += ChildOrderRecords[i].ExcuteVolume;
            }
            return excuteVolume;
        }


        /// <summary>
        /// 更新子进度
        /// </summary>
        /// <param name="data"></param>
        /// <param name="loadInit"></param>
        public void UpdateChildOrderStatus(AppCreditTransferData data, bool loadInit = false)
        {
            
        }

        /// <summary>
        /// 更新子委托单状态
        /// </summary>
        /// <param name="para"></param>
        public void UpdateChildOrderStatus(AppCreditOrderData para)
        {
            // found starts true, so a newly added child or a direct update does not trigger the
            // second insert below.
            bool found = true;
            int holdingPostionVolume = 0;
            // For direction 'l' the first child matching security, exchange and BasketSinfoRcId is
            // used; when none matches, a new child is appended with this order.
            if (para.Direction =='l')
            {
                var findItem = ChildOrderRecords.Find(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);
                if (findItem == null)
                {
                    var childData = new BasketCreditChildOrderRecordData(this, para);
                    childData.BasketRecordId = para.BasketSinfoRcId;
                    childData.LatestOrderStatus = para;
                    childData.AssignStockOrderStatus(para);
                    ChildOrderRecords.Add(childData);
                }
                else
                {
                    holdingPostionVolume = findItem.PostionVolume;
                    // If no child of that security has a latest order yet, the matched child takes
                    // this one. Otherwise the order must match some child's OrderSysID; an
                    // unmatched order becomes a new child that inherits the matched child's
                    // position volume.
                    var hasOtherInstance = ChildOrderRecords.FindAll(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.LatestOrderStatus!=null);
                    if (hasOtherInstance != null && hasOtherInstance.Count() == 0)
                    {
                        findItem.AssignStockOrderStatus(para);
                    }
                    else {
                        var subItem = ChildOrderRecords.Find(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.LatestOrderStatus != null && x.LatestOrderStatus.OrderSysID == para.OrderSysID);
                        if (subItem != null)
                        {
                            subItem.AssignStockOrderStatus(para);
                            found = true;
                        }
                        else
                        {
                            found = false;
                        }
                    } 
                }


                if (!found)
                {
                    var childData = new BasketCreditChildOrderRecordData(this, para);
                    childData.BasketRecordId = para.BasketSinfoRcId;
                    childData.LatestOrderStatus = para;
                    childData.AssignStockOrderStatus(para);
                    childData.PostionVolume = holdingPostionVolume;
                    ChildOrderRecords.Add(childData);
                }
            }
            else
            {
                // Other directions use the last matching child, which both takes the order and
                // updates its status; a missing child is appended.
                var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);
                if (findItem == null)
                {
                    var childData = new BasketCreditChildOrderRecordData(this, para);
                    childData.BasketRecordId = para.BasketSinfoRcId;
                    childData.LatestOrderStatus = para;
                    childData.AssignStockOrderStatus(para);
                    ChildOrderRecords.Add(childData);
                }
                else
                {
                    findItem.AssignChildOrder(para);
                    findItem.AssignStockOrderStatus(para);
                }
            }
            // Progress is recomputed after every update, whichever branch ran.
            ColcTradeVolumeProcess();
        }
        public void UpdateChildEroOrderStatus(AppCreditOrderData para)
        {
            // Error orders only overwrite the latest status and ExeStatus of an existing child; no
            // child is created when none matches. Direction 'l' uses the first match and other
            // directions the last.
            if (para.Direction == 'l')
            {
                var findItem = ChildOrderRecords.Find(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);
                if (findItem != null)
                {
                    findItem.LatestOrderStatus = para;
                    findItem.ExeStatus = para.StatusMsg;
                }
            }
            else
            {
                var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.BasketRecordId == para.BasketSinfoRcId);
                if (findItem != null)
                {
                    findItem.LatestOrderStatus = para;
                    findItem.ExeStatus = para.StatusMsg;
                }
            }
        }

        public void HandleVolumeProcess() {
            // Delegates to ColcTradeVolumeProcess.
            ColcTradeVolumeProcess();
        }

        public void ColcTradeVolumeProcess()
        {
            // DspProcess becomes traded volume over planned volume as a percentage, and stays as
            // it was when the planned total is 0. Values strictly between 0 and 1 are raised to 1
            // and values strictly between 99 and 100 are lowered to 99: 5 of 1000 shows 1, 995 of
            // 1000 shows 99, and only 1000 of 1000 shows 100.
            int tradeVl = 0;
            int excuteVl = 0;
            CalcExcuteVolume(out excuteVl, out tradeVl);        
            if (excuteVl > 0)
            {
                DspProcess = ((double)tradeVl / (double)excuteVl) * 100d;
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
        /// 算法类型
        /// </summary>
        /// <param name="para"></param>
        public void UpdateChildCombOrderStatus(AppCreditOrderData para)
        {
            bool found = true;
            // Only children without an orgPolicyOrder are candidates, and the last one is used. A
            // child without a latest order takes this one, the same OrderSysID updates it, and an
            // order with another ID for that security becomes a new child.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.SecurityID && x.ExchangeID == para.ExchangeIDStr && x.orgPolicyOrder == null);
            if (findItem == null)
            {
                var childData = new BasketCreditChildOrderRecordData(this, para);
                childData.LatestOrderStatus = para;
                childData.AssignStockOrderStatus(para);
                ChildOrderRecords.Add(childData);
            }
            else
            {
                if (findItem.LatestOrderStatus == null)
                {
                    findItem.AssignStockOrderStatus(para);
                }
                else {
                    if (findItem.LatestOrderStatus.OrderSysID == para.OrderSysID)
                    {
                        findItem.AssignStockOrderStatus(para);
                        found = true;
                    }
                    else
                    {
                        found = false;
                    }
                }
            }
            if (!found)
            {
                var childData = new BasketCreditChildOrderRecordData(this, para);
                childData.LatestOrderStatus = para;
                childData.AssignStockOrderStatus(para);
                ChildOrderRecords.Add(childData);
            }
        }


        #region Algorithm
               /// <summary>
        /// 核实算法订单类型
        /// </summary>
        /// <param name="para"></param>
        public void AssignChildComberOrder(S05CombOrderData para)
        {
            // A child is created only when none has the security and exchange. Its target, weight
            // and executed volume all start at the order's iTarget, and a strategy setting is
            // derived from the order when the child has none. The child is in the list before
            // AssignChildStrategyOrder and AssignStrategyOrderStatus run.
            var findItem = ChildOrderRecords.FindLast(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);
            if (findItem == null)
            {
                var childData = new BasketCreditChildOrderRecordData(this, para);
                //生成新的委托数据
                childData.orgPolicyOrder = para;
                childData.exeVolume = para.iTarget;
                childData.weightVolume = para.iTarget;
                childData.ExcuteVolume = para.iTarget;
                childData.SingleMinVol = para.iMinVolume;
                childData.SingleMaxVol = para.iMaxVolume;
                childData.shareholderID = para.ShareHolderID;
                childData.investorID = para.InvestorID;
                if (childData.childStragetSetting == null)
                {
                    childData.GenStrageSettingFromS05Comboer();
                }
                childData.ExetradeMethodType = para.MethodType;
                ChildOrderRecords.Add(childData);
                childData.AssignChildStrategyOrder(null, para);
                childData.AssignStrategyOrderStatus(para);
            }
        }
        /// <summary>
        /// 更新子算法委托数据
        /// </summary>
        /// <param name="para"></param>
        public void UpdateChildOrderStatus(S05CombOrderData para)
        {
            // The first matching child takes the status; without one, AssignChildComberOrder
            // creates the child.
            var findItem = ChildOrderRecords.Find(x => x.SecurityID == para.szSecurityID && x.ExchangeID == para.ExchangeID);
            if (findItem != null)
            {
                findItem.AssignStrategyOrderStatus(para);
            }
            else
            {
                //未找到，新建子仓库
                AssignChildComberOrder(para);
            }
        }

        public bool IsAllStart()
        {
            // For Normal and algorithm methods, started means no child reports IsNew. YMD needs
            // every child to hold a conditional order, and any other method needs every child to
            // have a latest order status. An empty list always counts as started.
            switch (tradeMethodType)
            {
                case TradeMethodType.Normal:
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    var findCount = ChildOrderRecords.FindAll(x => x.IsNew()).Count();
                    if (findCount > 0)
                    {
                        return false;
                    }
                    return true;
                   
                case TradeMethodType.YMD:
                    var itemy = ChildOrderRecords.Find(x => x.conditionOrderData == null);
                    if (itemy != null)
                    {
                        return false;
                    }
                    return true;
                default:
                    var item = ChildOrderRecords.Find(x => x.LatestOrderStatus == null);
                    if (item != null)
                    { return false; }
                    return true;
            }
        }
        #endregion

        #endregion
    }
}
