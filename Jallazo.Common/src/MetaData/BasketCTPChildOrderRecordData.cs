/*
 * Holds one child order of a CTP futures basket: its contract, direction, volumes and price
 * settings, plus the order and fill reports that come back for it. A constructor takes values from
 * the parent basket record and item, or from a saved record. SetPostionVolume, AssignInstrmnetData
 * and AssignMarket then add position, instrument and quote data, and AssignMarket works out
 * exePrice from priceTypeEnum. CreateOrder or CreateBDOrder build one or two
 * CThostFtdcInputOrderField requests, splitting SHFE closes between today's and older positions,
 * and set ExeStatus to "发送中". While that status holds, later calls return an empty list. Order
 * reports refresh OrderList, LatestOrderStatus and the ParamData display rows, fill reports add to
 * running totals and to the parent basket, and the string properties format all of this for
 * display with "/" for missing values.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// CTP单个母篮子子单
    /// </summary>
    public class BasketCTPChildOrderRecordData
    {
        /// <summary>
        /// Price used for limit orders. AssignMarket derives it from quotes according to
        /// priceTypeEnum and then adds the PriceTick offset. ChangeNormalTradeSetting can zero it
        /// or set it to a user price. CreateChildOrder overwrites it with a limit-up or limit-down
        /// price when a market order is sent as a limit order.
        /// </summary>
        public double exePrice;
        /// <summary>
        /// User price kept across quote updates. For LimitPrice, WithPrice and UserPrice,
        /// AssignMarket reuses it once it is positive. When it is zero or less, AssignMarket seeds
        /// it from the first price it computes.
        /// </summary>
        public double withPrice;
        /// <summary>
        /// Owning basket record. CreateChildOrder, CreateChildBDOrder and MakeupCondOrderField read
        /// its BasketRecordID with no null check, so it must be set before an order is built. The
        /// constructor from a saved record does not set it.
        /// </summary>
        public BasketCTPTradeRecordData parentBasket;
        /// <summary>
        /// Closable position for this contract and direction, as computed by SetPostionVolume. It
        /// is clamped at zero and shown by Volume.
        /// </summary>
        public int PostionVolume;
        public string BasketId;
        /// <summary>
        /// Copied from the basket's trade policy. The ByPlaceVolume policy lets a constructor's
        /// targetVolume replace the weight volume, and the saved-record constructor fixes the
        /// policy to ByPlaceVolume.
        /// </summary>
        public BasketTradePolicyType PolicyType;
        /// <summary>
        /// Most recent order report. Once it is non-null, CanStartNewOrder and
        /// IsCreateStragegyOrderReady report no new order, ChangeNormalTradeSetting ignores
        /// changes, and a null refresh of the display rows does nothing.
        /// </summary>
        public AppCtpOrderData LatestOrderStatus;
        public AppMarketData MarketData;
        /// <summary>
        /// Position used to split SHFE close orders. SetPostionVolume or SetCloseTodayPostionFlag
        /// sets it. While it is null, CreateOrder sends a single order with the plain close flag.
        /// </summary>
        private AppCommonPositionData MonitorPosition;

        #region 子单的参数
        public string SecurityID { get; set; }//证券代码

        public string SecurityName { get; set; }//证券名称
        /// <summary>
        /// Stays an empty string until AssignInstrmnetData supplies instrument data.
        /// </summary>
        public string ExchangeID
        {
            get
            {
                if (InstruData != null)
                {
                    return InstruData.ExchangeId;
                }

                return "";
            }
        }//交易所代码

        /// <summary>
        /// 子单证券：证券.方向
        /// </summary>
        public string SecurityIdKey
        {
            // Joins SecurityID, a dot and the direction description. AllBasketSupplement passes
            // this key to the parent basket.
            get
            {
                return SecurityID + "." + DspDirection;
            }
        }

        /// <summary>
        /// Display price chosen in this order: fixed text for the market-to-cancel type; then the
        /// limit price of the live order, when one has been reported and its price type is neither
        /// 'G' nor AnyPrice; then "/" when the price could not be obtained; otherwise exePrice to
        /// three decimals.
        /// </summary>
        public string ExePrice
        {
            get
            {
                if (priceTypeEnum == MonitorPriceType.CTPWudangjiaToCancle)
                {
                    return "市价转撤销";
                }
                else
                {
                    #region
                    if (LatestOrderStatus != null && 
                        CanStartNewOrder() == false)
                    {
                        char orderPriceType = LatestOrderStatus.GetOrderPriceType();
                        if (orderPriceType != 'G' &&
                            orderPriceType != (char)TThostFtdcOrderPriceTypeType.AnyPrice)
                        {
                            return GetDoubleStr((double)LatestOrderStatus.LimitPrice, 3);
                        }
                    }
                    #endregion

                    if (ErroneousPrice)
                    {
                        return "/";
                    }

                    return GetDoubleStr(exePrice, 3);
                }
            }
            set
            {

            }
        }  //价格

        /// <summary>
        /// A flot of 2 or 3 uses the N2 or N3 format, which adds group separators under the current
        /// culture: 1234.5 with 3 gives "1,234.500". Any other flot falls back to the plain
        /// ToString text.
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

            return value.ToString();
        }

        /// <summary>
        /// Shows the planned exeVolume. On the parameterless constructor this is -1 until a volume
        /// is assigned.
        /// </summary>
        public string ExeVolume
        {
            get
            {
                return this.exeVolume.ToString();
            }
            set
            {

            }
        }//成交量
        public string ExeTradeVolume
        {
            get
            {
                return this.exeTradeVolume.ToString();
            }
        }//成交量
        /// <summary>
        /// 已经成交
        /// </summary>
        public int exeTradeVolume { get; set; }

        /// <summary>
        /// 还需成交
        /// </summary>
        int exeLeftVolume
        {
            // Remaining volume, ExcuteVolume minus exeTradeVolume: 10 planned and 4 traded leaves
            // 6. It goes negative when more is traded than planned, and callers treat any value of
            // 0 or less as done.
            get
            {
                return ExcuteVolume - exeTradeVolume;
            }
        }

        /// <summary>
        /// Gives callers outside the class the private remaining volume as an int.
        /// </summary>
        public int GetExeLeftVol()
        {
            return exeLeftVolume;
        }

        public string ExeLeftVolume
        {
            get
            {
                return exeLeftVolume.ToString();
            }
        }
        /// <summary>
        /// Status text chosen by precedence. Once nothing is left to trade it shows ExeStatus.
        /// Otherwise it shows the stored algorithm error, then a latest-order submit status that
        /// contains "拒绝", then "未取到价格" when the price is bad, and finally ExeStatus.
        /// </summary>
        public string ExeOrderResult
        {
            get
            {
                if (exeLeftVolume <= 0)
                {
                    return ExeStatus;
                }

                #region 运行状态
                if (string.IsNullOrEmpty(suanfaErroRst) == false)
                {
                    return suanfaErroRst;
                }
                if (LatestOrderStatus != null)
                {
                    if (string.IsNullOrEmpty(LatestOrderStatus.OrderSubmitStatusStr) == false)
                    {
                        if (LatestOrderStatus.OrderSubmitStatusStr.Contains("拒绝"))
                        {
                            return LatestOrderStatus.OrderSubmitStatusStr;
                        }
                    }
                }

                if (ErroneousPrice)
                {
                    return "未取到价格";
                }
                #endregion

                return ExeStatus;
            }
        }//下单结果
        /// <summary>
        /// Sum of TradeMoney over all distinct fills, shown to two decimals.
        /// </summary>
        public string ExeMoney
        {
            get
            {
                return GetDoubleStr(sum_trade_money, 2);
            }
        }

        /// <summary>
        /// Average fill price, computed as accumulated money divided by accumulated fill amount.
        /// For example, 9200 over 5 lots shows "1,840.000". The quotient is returned only when some
        /// amount has filled; with no fills the result is "/".
        /// </summary>
        public string ExeAvgPrice
        {
            get
            {
                double trMoney = sum_trade_money;
                int trAmount = sum_fill_amount;

                double ret = trMoney / trAmount;
                if(trAmount>0)
                {
                    return GetDoubleStr(ret, 3);
                }

                return "/";
            }
        }

        /// <summary>
        /// Filled percentage rounded to a whole number: 3 of 8 gives 37.5, which Math.Round's
        /// default to-even rounding turns into 38. A zero planned volume returns 0 before any
        /// division.
        /// </summary>
        public double ExeProgress
        {
            get
            {
                if (ExcuteVolume == 0) return 0;

                double value = Math.Round(exeTradeVolume / (double)ExcuteVolume * 100, 0);
                return value;
            }
        }  //进度
        /// <summary>
        /// Description text of the trade method. CanEnd and IsConditionalOrder compare against this
        /// text, not against the enum value.
        /// </summary>
        public string DspSuanfa
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(ExetradeMethodType);
            }
        }//算法

        public TradeMethodType ExetradeMethodType { get; set; }

        /// <summary>
        /// Casts the raw Direction char to ApiCTPDirectionType for its description. SecurityIdKey
        /// and the placeholder display row use this text.
        /// </summary>
        public string DspDirection
        {
            get
            {
                ApiCTPDirectionType _type = (ApiCTPDirectionType)Direction;
                return DescriptionHelper.GetEnumFieldDescription(_type);
            }
        }//方向

        public string ServerId
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Volume actually sent. SetPostionVolume fills it from exeVolume while it is not positive,
        /// ChangeStageSetting and ChangeNormalTradeSetting can change it, and it drives the
        /// remaining volume, progress and CreateOrder.
        /// </summary>
        public int ExcuteVolume { get; set; }

        /// <summary>
        /// Weight volume from the basket item or from GenExeVolumeByCD. It is copied into
        /// exeVolume.
        /// </summary>
        public int weightVolume { get; set; }//100%巨额拆单用的录入参数

        /// <summary>
        /// Shows the tick offset, for example "2Tick", only for the Normal trade method, and "/"
        /// for any other method.
        /// </summary>
        public string PriceTickStr
        {
            get
            {
                if (ExetradeMethodType == TradeMethodType.Normal)
                {
                    return string.Format("{0}Tick", PriceTick);
                }

                return "/";
            }
        }

        public string PriceType
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(priceTypeEnum);
            }
        }

        public string investorID { get; set; }//投资者代码
        public string shareholderID { get; set; }//股东代码

        public char Direction { get; set; }//买卖方向

        /// <summary>
        /// Maps only the Speculation and Hedge flags to text; every other flag shows "/".
        /// </summary>
        public string HedgeFlagStr
        {
            get
            {
                if (HedgeFlag == (char)TThostFtdcHedgeFlagType.Speculation)
                {
                    return "投机";
                }
                else if (HedgeFlag == (char)TThostFtdcHedgeFlagType.Hedge)
                {
                    return "套保";
                }
                else
                {
                    return "/";
                }
            }
        }

        public char HedgeFlag { get; set; }

        /// <summary>
        /// Instrument data. It supplies ExchangeID, the SHFE test, the volume multiple, the tick
        /// size and the limit prices; many paths fall back when it is null.
        /// </summary>
        public AppInstrumentData InstruData { get; set; }
        #endregion

        /// <summary>
        /// 是否需要按金额报单以后参数回读
        /// </summary>
        public bool NeedPaceMoneyReed
        {
            // Returns the negation of PaceByMoneyVolumeRead in two cases: the parent's policy is
            // Defent and this child's policy is ByPlaceMoney or ByBasketMoneyWeight, or the
            // parent's policy is one of the five listed money, volume or position policies. Every
            // other case returns false, including when there is no parent.
            get
            {
                if (parentBasket != null)
                {
                    if (parentBasket.tradePolicyType == BasketTradePolicyType.Defent)
                    {
                        if (PolicyType == BasketTradePolicyType.ByPlaceMoney || PolicyType == BasketTradePolicyType.ByBasketMoneyWeight)
                        {
                            return !PaceByMoneyVolumeRead;
                        }
                    }
                }

                if (parentBasket != null)
                {
                    if (parentBasket.tradePolicyType == BasketTradePolicyType.ByPlaceMoney ||
                        parentBasket.tradePolicyType == BasketTradePolicyType.ByBasketMoneyWeight ||
                        parentBasket.tradePolicyType == BasketTradePolicyType.ByBasketPlaceVolume ||
                        parentBasket.tradePolicyType == BasketTradePolicyType.ByUsefulPositionPercent||
                        parentBasket.tradePolicyType == BasketTradePolicyType.ByPositionPercent
                        )
                    {
                        return !PaceByMoneyVolumeRead;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Number of distinct request ids registered through InsertSendCheckFlag.
        /// </summary>
        public int GetSendOrderCheckFlageCnt
        {
            get
            {
                return sendOrderCheckFlag.Count;
            }
        }

        /// <summary>
        /// 补单: 由订阅的篮子presenter按剩余量补发
        /// </summary>
        public static event Action<BasketCTPChildOrderRecordData, string> SupplementRequested;

        /// <summary>
        /// Raises the static SupplementRequested event with this child and the info text. Because
        /// the event is static, each subscriber receives requests from every child instance; with
        /// no subscriber nothing happens.
        /// </summary>
        public void InputOrderSupplement(string info)
        {
            SupplementRequested?.Invoke(this, info);
        }

        /// <summary>
        /// Sets the end flag only while the status is still "新建" or empty. Once an order has been
        /// sent the flag is left unchanged.
        /// </summary>
        public void SetEndFlag()
        {
            if (ExeStatus == "新建" || string.IsNullOrEmpty(ExeStatus))
            {
                EndFlag = true;
            }
        }

        public string LastPrice
        {
            get
            {
                if (MarketData != null)
                {
                    return MarketData.LastPriceStr;
                }

                return "/";
            }
        }
        /// <summary>
        /// Returns the quote's PriceUpDownPercent as a double, or 0 when no market data has been
        /// assigned.
        /// </summary>
        public double IsUpLimit()
        {
            if (MarketData != null)
            {
                return MarketData.PriceUpDownPercent;
            }

            return 0;
        }

        public ApiCTPDirectionType GetDirectionType()
        {
            return (ApiCTPDirectionType)Direction;
        }


        /// <summary>
        /// Formats with "P", so a change of 0.0123 shows as a percentage. Zero and positive values
        /// get a leading space, which gives them the width a minus sign adds to negative values.
        /// </summary>
        public string PriceUpDownPercent
        {
            get
            {
                if (MarketData != null)
                {
                    string retValue = MarketData.PriceUpDownPercent.ToString("P");
                    if (MarketData.PriceUpDownPercent >= 0)
                    {
                        retValue = " " + retValue;
                    }

                    return retValue;
                }


                return "/";
            }
        }
        public string Volume
        {
            get
            {
                return this.PostionVolume.ToString();
            }
        }          
        #region 时间


        /// <summary>
        /// Uses the latest order's InsertTime, or "/" when there is no order or no time, and passes
        /// it through FormateTime.
        /// </summary>
        public string BeginTime
        {
            get
            {
                var rst = "";
                if (LatestOrderStatus != null)
                {
                    #region 开始时间
                    rst = string.IsNullOrEmpty(LatestOrderStatus.InsertTime) ? "/" : LatestOrderStatus.InsertTime;
                    return FormateTime(rst);
                    #endregion
                }
                else
                {
                    rst = "/"; 
                    return FormateTime(rst);
                }
            }
        }

        /// <summary>
        /// Replaces null or empty text with the "/" placeholder used by the display columns.
        /// </summary>
        public string GetLoclStandString(string dataInfo)
        {
            return string.IsNullOrEmpty(dataInfo) ? "/" : dataInfo;
        }

        /// <summary>
        /// 算法客户端计算适用的该参数
        /// </summary>
        public string EndTime_ESP;
        /// <summary>
        /// End time by precedence: the latest order's CancelTime, then the TradeTime of the last
        /// fill added to TradeList, then EndTime_ESP, then "/". Each value is formatted by
        /// FormateTime.
        /// </summary>
        public string EndTime
        {
            get
            {
                var rst = "";

                if (LatestOrderStatus != null)
                {
                    if (string.IsNullOrEmpty(LatestOrderStatus.CancelTime) == false)
                    {
                        rst = LatestOrderStatus.CancelTime;
                        return FormateTime(rst);
                    }
                }

                if (TradeList.Count > 0)
                {
                    // TradeList keeps the order in which fills were added, so this is the most
                    // recently reported fill, not necessarily the one with the latest time.
                    rst = TradeList.ToArray()[TradeList.Count - 1].TradeTime;
                    return FormateTime(rst);
                }


                if (string.IsNullOrEmpty(EndTime_ESP) == false)
                {
                    rst = EndTime_ESP;
                    return FormateTime(rst);
                }

                rst = "/";
                return FormateTime(rst);
            }
        }


        /// <summary>
        /// Adds colons to six-character times. "093015" becomes "09:3015" after the first insert
        /// and "09:30:15" after the second. Strings of any other length, including null and empty
        /// ones, are returned unchanged.
        /// </summary>
        private string FormateTime(string pTime)
        {
            if (string.IsNullOrEmpty(pTime) == false)
            {
                if(pTime.Length == 6)
                {
                    StringBuilder sbTime = new StringBuilder(pTime);
                    sbTime.Insert(2, ':');
                    sbTime.Insert(5, ':');
                    return sbTime.ToString();
                }

                return pTime;
            }
            else
            {
                return pTime;
            }
        }

        public string iInterTime
        {
            get
            {
                return "/";
            }
        }

        #endregion

        #region CTP测试


        //母篮子执行状态
        public string ExeStatus { get; set; } = "";

        /// <summary>
        /// Error text from the most recent order report that carried one. A report with no error
        /// clears it, and ExeOrderResult shows it ahead of other states.
        /// </summary>
        public string suanfaErroRst = "";

        public bool IsStartOrderElse = false;

        /// <summary>
        /// Only the Order_ByVolume value makes SetPostionVolume fill in the volume, direction and
        /// selection for a new child.
        /// </summary>
        public BasketPostionExcuteType ChdBasketPostionExcuteType = BasketPostionExcuteType.Order_ByVolume;

        /// <summary>
        /// Set by ChangeStageSetting for a new child. When it is true, SetPostionVolume copies
        /// Direction from childStragetSetting, which must then be non-null.
        /// </summary>
        public bool ChdBasketPostionExcuteDirectionChanged = false;

        /// <summary>
        /// Planned volume from the weight, a target volume or a saved record. SetPostionVolume
        /// copies its absolute value into ExcuteVolume when ExcuteVolume is not yet positive.
        /// </summary>
        public int exeVolume = -1;

        public BTRStrategySetting childStragetSetting = null;
        public BTRCTPStrategySetting childCtpStragetSetting = null;

        /// <summary>
        /// Selection flag checked by IsCreateStragegyOrderReady and CanEnd. SetPostionVolume clears
        /// it once when a new child ends up with no positive volume.
        /// </summary>
        public bool ExeSelected { get; set; } = true;
        /// <summary>
        /// Number of instrument ticks that AssignMarket adds to exePrice, and a negative count
        /// lowers the price. With a tick size of 0.2 and a PriceTick of 3, the price rises by 0.6.
        /// </summary>
        public int PriceTick { get; set; } = 0;

        public bool CanBeExcute = true;


        /// <summary>
        /// Rows shown for this child's orders. Before any report there is a single placeholder row
        /// whose OrderSysId is "/". Reports replace it with rows keyed by OrderSysID, or by
        /// OrderRef until the exchange id arrives.
        /// </summary>
        public List<S05CombOrderParamData> ParamData { get; set; } = new List<S05CombOrderParamData>(1);
        
        

        public bool isLoadBasketData = false;

        #region 后来添加客户端需运行算法参数

        /// <summary>
        /// True only when nothing is being sent and no order report has arrived yet. Both a "发送中"
        /// status and any reported order block a new order.
        /// </summary>
        public bool CanStartNewOrder()
        {
            if (ExeStatus.Equals("发送中"))
            {
                return false;
            }

            if (LatestOrderStatus == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 价格类型
        /// </summary>
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;

        public bool EndFlag = false;

        public double PreClosePirce = 0;

        public void SetSelceted(bool flag)
        {
            ExeSelected = flag;
        }

        public void SetSelceted()
        {
            ExeSelected = true;
        }

        /// <summary>
        /// Returned unchanged by GenSuanfaRunFlag.
        /// </summary>
        public bool SuanfaRunFlag = false;

        public bool PaceVolumeRead = false;

        /// <summary>
        /// Notional value set by AssignMarket: last price times ExcuteVolume, times the volume
        /// multiple when instrument data is present.
        /// </summary>
        public double CalculateMoney = 0;
        public bool PaceByMoneyVolumeRead = false;

        public bool EroSecurityID = false;

        /// <summary>
        /// DateTime.MaxValue means no target time of its own, and MakeupCondOrderField then uses
        /// the parent basket's TgtTime.
        /// </summary>
        public DateTime TgtTime = DateTime.MaxValue;

        /// <summary>
        /// Maps each request id to whether it was confirmed as an order. While any entry is false,
        /// GetMixBasketDataStatus returns all zeros.
        /// </summary>
        private Dictionary<int, bool> sendOrderCheckFlag = new Dictionary<int, bool>();

        /// <summary>
        /// Running totals over the distinct fills that AssignChildOrder accepts. They feed
        /// ExeMoney, ExeAvgPrice, GetTradeMoney and GetFillAmount.
        /// </summary>
        private double sum_trade_money = 0;

        private int sum_fill_amount = 0;

        /// <summary>
        /// When set, order readiness returns 0 and the display shows "/" or "未取到价格" instead of a
        /// price.
        /// </summary>
        public bool ErroneousPrice = false;

        /// <summary>
        /// Orders keyed by PrmKey. A later report for the same key replaces the entry.
        /// </summary>
        public Dictionary<string, AppCtpOrderData> OrderList = new Dictionary<string, AppCtpOrderData>();

        /// <summary>
        /// Exchange OrderSysID values in the order they first arrived, with no duplicates.
        /// ContinsOrder searches this list.
        /// </summary>
        public List<string> OrderListKey = new List<string>();

        /// <summary>
        /// Fills in arrival order, with duplicates by PmKey rejected.
        /// </summary>
        public List<AppCommonFillData> TradeList = new List<AppCommonFillData>();

        /// <summary>
        /// Makes SetPostionVolume's automatic deselection happen at most once, so a later manual
        /// selection is not undone.
        /// </summary>
        public bool SetCheckedTage = false;


        #endregion
        #endregion

        public BasketCTPChildOrderRecordData()
        {
        }

        /// <summary>
        /// Rebuilds a child from its saved form. It does not set parentBasket, so the parent must
        /// be attached before an order is built.
        /// </summary>
        public BasketCTPChildOrderRecordData(BasketCTPChildOrderRecordDataSave childData)
        { //通过序列化加载
            this.SecurityID = childData.SecurityID;//证券代码
            SecurityName = childData.SecurityName;

            ExetradeMethodType = childData.ExetradeMethodType;
            exeVolume = childData.exeVolume;
            ExcuteVolume = childData.ExcuteVolume;
            weightVolume = childData.weightVolume;
            priceTypeEnum = childData.priceTypeEnum;
            exePrice = childData.exePrice;
            PriceTick = childData.PriceTick;
            investorID = childData.investorID;//投资者代码
            shareholderID = childData.shareholderID;//股东代码
            Direction = childData.Direction;//买卖方向
            PolicyType = BasketTradePolicyType.ByPlaceVolume;
            HedgeFlag = childData.Hedge;

            BasketId = childData.BasketId;

            // The "新建" status enables setting changes and the volume set-up done by
            // SetPostionVolume.
            ExeStatus = "新建";
        }

        /// <summary>
        /// Builds a child from a basket item. The price type, accounts, direction, target time,
        /// method, policy and hedge flag come from the basket record, and weightVolume and
        /// exeVolume come from the item's volume.
        /// </summary>
        public BasketCTPChildOrderRecordData(BasketCTPTradeRecordData basketRecord, GBasketItemData item, int targetVolume = 0)
        {

            parentBasket = basketRecord;
            SecurityID = item.StockID;//证券代码
            SecurityName = item.SecurityName;
            priceTypeEnum = parentBasket.priceType;//价格类型:限价 任意
            shareholderID = basketRecord.shareholderID;//股东代码
            investorID = basketRecord.investorID;//投资者代码
            weightVolume = item.Volume;//是母篮子中的权重量
            Direction = (char)parentBasket.directionType;
            exeVolume = weightVolume;
            ExeStatus = "新建";


            TgtTime = parentBasket.TgtTime;
            ExetradeMethodType = basketRecord.tradeMethodType;
            ChdBasketPostionExcuteType = basketRecord.PostionExcuteType;
            PolicyType = basketRecord.tradePolicyType;
            HedgeFlag = (char)basketRecord.TgtCTPHedgeFlag;

            // Runs before ExcuteVolume, exePrice and PriceTick are assigned, so at this point the
            // strategy setting captures zeros for them.
            InitCTPChildStrageSetting();

            #region 按篮子发单
            // Only the ByPlaceVolume policy lets a non-zero targetVolume replace the item's weight
            // as the planned volume.
            if (PolicyType == BasketTradePolicyType.ByPlaceVolume)
            {
                if (targetVolume != 0)
                {
                    exeVolume = targetVolume;
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies the current direction, price type, volume, hedge, price and tick into a new CTP
        /// strategy setting. Fields changed later are not written back to it.
        /// </summary>
        public void InitCTPChildStrageSetting()
        {
            childCtpStragetSetting = new BTRCTPStrategySetting();
            childCtpStragetSetting.Direction = Direction;
            childCtpStragetSetting.PriceTypeEnum = priceTypeEnum;
            childCtpStragetSetting.Volume = ExcuteVolume;
            childCtpStragetSetting.Hedge = HedgeFlag;
            childCtpStragetSetting.Price = exePrice;
            childCtpStragetSetting.PriceTick = PriceTick;

            
        }

        public BasketCTPChildOrderRecordData(BasketCTPTradeRecordData basketRecord)
        {
            parentBasket = basketRecord;
            ExeStatus = "新建";
        }

        public BasketCTPChildOrderRecordData(BasketCTPTradeRecordData basketRecord,
            AppCtpOrderData toraData)
        {
        }

        public BasketCTPChildOrderRecordData(BasketChildOrderRecordDataSave childData)
        { //通过序列化加载
        }

        /// <summary>
        /// When the volume changed, ExcuteVolume becomes the new volume plus what has already
        /// traded. A setting of 5 with 3 traded gives 8, leaving 5 to trade. For a child that is
        /// still new, it also records the direction change and refreshes the placeholder row.
        /// </summary>
        public void ChangeStageSetting(BTRStrategySetting setting)
        {
            if (setting._VolumeChanged)
            {
                ExcuteVolume = setting.Volume + exeTradeVolume;
            }

            if (ExeStatus == "新建")
            {
                ChdBasketPostionExcuteDirectionChanged = setting._DirectionChanged;
                AssignNormalChildStrategyOrderStatus(null);
            }
        }

        /// <summary>
        /// Applies edits only to a child still in "新建" with no order report. Once an order exists,
        /// changes are ignored.
        /// </summary>
        public void ChangeNormalTradeSetting(BTRCTPStrategySetting setting)
        {
            if (ExeStatus != "新建")
            {
                return;
            }

            if (LatestOrderStatus != null)
            {
                return;
            }

            // A zero or negative volume in the setting is ignored even when it is flagged as
            // changed.
            if (setting._VolumeChanged && setting.Volume > 0)
            {
                ExcuteVolume = setting.Volume;
            }

            if (setting._PriceTickChanged)
            {
                PriceTick = setting.PriceTick;
            }

            if (setting._PriceTypeEnumChanged)
            {
                priceTypeEnum = setting.PriceTypeEnum;
            }

            // Switches on the setting's price type, which matches priceTypeEnum when that was just
            // changed. Market-to-cancel zeroes the price and tick. WithPrice and UserPrice take
            // the setting's price only when it changed and is positive, and otherwise store 0 in
            // both exePrice and withPrice, so the next AssignMarket reseeds them from quotes.
            switch (setting.PriceTypeEnum)
            {
                case MonitorPriceType.CTPWudangjiaToCancle:
                    exePrice = 0;
                    PriceTick = 0;
                    break;
                case MonitorPriceType.WithPrice:
                case MonitorPriceType.UserPrice:
                    {
                        bool hasUserPrice = setting._PriceChanged && setting.Price > 0;
                        exePrice = hasUserPrice ? setting.Price : 0;
                        withPrice = exePrice;
                    }
                    break;
            }

            if (setting._DirectionChanged)
            {
                Direction = setting.Direction;
            }

            if (setting._HedgeChanged)
            {
                HedgeFlag = setting.Hedge;
            }

            // Rebuilds the placeholder display row so it shows the edited price, volume, direction
            // and hedge.
            AssignNormalChildStrategyOrderStatus(null);
        }

        /// <summary>
        /// Registers a request id as unconfirmed when it is first seen. A call with isOrder set
        /// marks it confirmed. A repeated id keeps its current value unless isOrder is true, and no
        /// call sets an entry back to false.
        /// </summary>
        public void InsertSendCheckFlag(int requestId, bool isOrder = false)
        {
            if (sendOrderCheckFlag.ContainsKey(requestId) == false)
            {
                sendOrderCheckFlag.Add(requestId, false);
            }

            if (isOrder && sendOrderCheckFlag.ContainsKey(requestId))
            {
                sendOrderCheckFlag[requestId] = true;
            }
        }

        /// <summary>
        /// Builds one CTP input order. The combined direction is split into Buy or Sell plus an
        /// offset flag. Plain BuyClose and SellClose use isColoseToday to choose CloseToday or
        /// Close, while the explicit Today and Yd directions ignore it. Directions not listed leave
        /// both fields at their defaults.
        /// </summary>
        public CThostFtdcInputOrderField CreateChildOrder(int vol, bool isColoseToday, bool issfe)
        {
            bool useLimitPrice = true;
            CThostFtdcInputOrderField field = new CThostFtdcInputOrderField();
            field.InstrumentID = SecurityID;
            field.VolumeTotalOriginal = vol;

            switch ((ApiCTPDirectionType)Direction)
            {
                case ApiCTPDirectionType.BuyOpen:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.Open;
                    break;
                case ApiCTPDirectionType.SellOpen:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.Open;
                    break;
                case ApiCTPDirectionType.BuyClose:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = isColoseToday ? TThostFtdcOffsetFlagType.CloseToday : TThostFtdcOffsetFlagType.Close;
                    break;
                case ApiCTPDirectionType.BuyCloseToday:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseToday;
                    break;
                case ApiCTPDirectionType.BuyCloseYd:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseYesterday;
                    break;
                case ApiCTPDirectionType.SellClose:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = isColoseToday ? TThostFtdcOffsetFlagType.CloseToday : TThostFtdcOffsetFlagType.Close;
                    break;
                case ApiCTPDirectionType.SellCloseToday:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseToday;
                    break;
                case ApiCTPDirectionType.SellCloseYd:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseYesterday;
                    break;
            }

            // Market-to-cancel is normally an AnyPrice IOC order. When the private future setting
            // MarketOrderPriceType is 1, it becomes a GFD limit order at the upper limit for buys
            // or the lower limit for sells. Without market data the current exePrice is used.
            if (priceTypeEnum == MonitorPriceType.CTPWudangjiaToCancle)
            {
                useLimitPrice = false;
                //市价按涨跌停价报限价单
                if (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType == 1)
                {
                    useLimitPrice = true;
                    if (MarketData != null)
                    {
                        exePrice = field.Direction == TThostFtdcDirectionType.Buy ? MarketData.UpperLmtPrice : MarketData.LowerLmtPrice;
                    }
                }
            }

            if (useLimitPrice)
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.LimitPrice;
                field.TimeCondition = TThostFtdcTimeConditionType.GFD;
                field.LimitPrice = exePrice;
            }
            else
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.AnyPrice;
                field.TimeCondition = TThostFtdcTimeConditionType.IOC;
            }

            // These fields are the same for every child order: an immediate contingent condition,
            // any volume with a minimum of 1, the child's hedge flag, and the parent's
            // BasketRecordID as OrderRef.
            field.ContingentCondition = TThostFtdcContingentConditionType.Immediately;
            field.VolumeCondition = TThostFtdcVolumeConditionType.AV;
            field.MinVolume = 1;
            field.CombHedgeFlag_0 = (TThostFtdcHedgeFlagType)HedgeFlag;
            field.OrderRef = parentBasket.BasketRecordID;
            return field;
        }

        /// <summary>
        /// Same direction and offset mapping as CreateChildOrder, but the limit-or-AnyPrice choice,
        /// the price and the hedge flag come from the caller. exePrice and HedgeFlag are left
        /// untouched.
        /// </summary>
        public CThostFtdcInputOrderField CreateChildBDOrder(int vol, bool isColoseToday, bool issfe, bool limitPrice, double price, char hedgeFlag)
        {
            CThostFtdcInputOrderField field = new CThostFtdcInputOrderField();
            field.InstrumentID = SecurityID;
            field.VolumeTotalOriginal = vol;

            switch ((ApiCTPDirectionType)Direction)
            {
                case ApiCTPDirectionType.BuyOpen:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.Open;
                    break;
                case ApiCTPDirectionType.SellOpen:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.Open;
                    break;
                case ApiCTPDirectionType.BuyClose:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = isColoseToday ? TThostFtdcOffsetFlagType.CloseToday : TThostFtdcOffsetFlagType.Close;
                    break;
                case ApiCTPDirectionType.BuyCloseToday:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseToday;
                    break;
                case ApiCTPDirectionType.BuyCloseYd:
                    field.Direction = TThostFtdcDirectionType.Buy;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseYesterday;
                    break;
                case ApiCTPDirectionType.SellClose:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = isColoseToday ? TThostFtdcOffsetFlagType.CloseToday : TThostFtdcOffsetFlagType.Close;
                    break;
                case ApiCTPDirectionType.SellCloseToday:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseToday;
                    break;
                case ApiCTPDirectionType.SellCloseYd:
                    field.Direction = TThostFtdcDirectionType.Sell;
                    field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.CloseYesterday;
                    break;
            }

            if (limitPrice)
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.LimitPrice;
                field.TimeCondition = TThostFtdcTimeConditionType.GFD;
                field.LimitPrice = price;
            }
            else
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.AnyPrice;
                field.TimeCondition = TThostFtdcTimeConditionType.IOC;
            }

            field.ContingentCondition = TThostFtdcContingentConditionType.Immediately;
            field.VolumeCondition = TThostFtdcVolumeConditionType.AV;
            field.MinVolume = 1;
            field.CombHedgeFlag_0 = (TThostFtdcHedgeFlagType)hedgeFlag;
            field.OrderRef = parentBasket.BasketRecordID;
            return field;
        }

        /// <summary>
        /// Returns an empty list while an order is being sent. A single order is sent without
        /// instrument data, without a monitored position, for non-SHFE contracts, or for any
        /// direction other than plain BuyClose or SellClose. Plain SHFE closes are split between
        /// today's and older positions according to the private setting
        /// FutureClosePosition_SHFERule.
        /// </summary>
        public List<CThostFtdcInputOrderField> CreateOrder(bool isNewOrder = false)
        {
            List<CThostFtdcInputOrderField> orders = new List<CThostFtdcInputOrderField>();
            if (ExeStatus.Equals("发送中"))
            {
                return orders;
            }

            if (InstruData == null)
            {
                orders.Add(CreateChildOrder(ExcuteVolume, false, true));
            }
            else if (MonitorPosition == null || InstruData.IsShfe() == false)
            {
                orders.Add(CreateChildOrder(ExcuteVolume, false, false));
            }
            else if (Direction != (char)ApiCTPDirectionType.SellClose && Direction != (char)ApiCTPDirectionType.BuyClose)
            {
                orders.Add(CreateChildOrder(ExcuteVolume, false, true));
            }
            else if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.FutureClosePosition_SHFERule == 1)
            {
                //先平今后平昨
                int todayLeft = MonitorPosition.TdPosition - LivingTdPosition;
                // With a TdPosition of 10 and 4 already claimed, todayLeft is 6. An ExcuteVolume
                // of 8 then gives 6 lots as CloseToday and 2 as Close. When todayLeft is 0 or
                // less, the whole volume is sent as Close.
                if (todayLeft <= 0)
                {
                    orders.Add(CreateChildOrder(ExcuteVolume, false, true));
                }
                else if (ExcuteVolume <= todayLeft)
                {
                    orders.Add(CreateChildOrder(ExcuteVolume, true, true));
                }
                else
                {
                    orders.Add(CreateChildOrder(todayLeft, true, true));
                    orders.Add(CreateChildOrder(ExcuteVolume - todayLeft, false, true));
                }
            }
            else if (YePostion <= 0)
            {
                orders.Add(CreateChildOrder(ExcuteVolume, true, true));
            }
            else if (ExcuteVolume <= YePostion)
            {
                orders.Add(CreateChildOrder(ExcuteVolume, false, true));
            }
            else
            {
                orders.Add(CreateChildOrder(YePostion, false, true));
                orders.Add(CreateChildOrder(ExcuteVolume - YePostion, true, true));
            }

            // The status blocks further CreateOrder and CreateBDOrder calls, new-order checks and
            // status reporting until AssignStatus replaces it.
            ExeStatus = "发送中";
            return orders;
        }

        /// <summary>
        /// Applies the same SHFE today-or-older split as CreateOrder, but to the caller's volume,
        /// price type, price and hedge flag. ExcuteVolume is not used.
        /// </summary>
        public List<CThostFtdcInputOrderField> CreateBDOrder(int volume, bool lmtPrice, double price, char hege)
        {
            List<CThostFtdcInputOrderField> orders = new List<CThostFtdcInputOrderField>();
            if (ExeStatus.Equals("发送中"))
            {
                return orders;
            }

            if (InstruData == null)
            {
                orders.Add(CreateChildBDOrder(volume, false, true, lmtPrice, price, hege));
            }
            else if (MonitorPosition == null || InstruData.IsShfe() == false)
            {
                orders.Add(CreateChildBDOrder(volume, false, false, lmtPrice, price, hege));
            }
            else if (Direction != (char)ApiCTPDirectionType.SellClose && Direction != (char)ApiCTPDirectionType.BuyClose)
            {
                orders.Add(CreateChildBDOrder(volume, false, true, lmtPrice, price, hege));
            }
            else if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.FutureClosePosition_SHFERule == 1)
            {
                //先平今后平昨
                int todayLeft = MonitorPosition.TdPosition - LivingTdPosition;
                if (todayLeft <= 0)
                {
                    orders.Add(CreateChildBDOrder(volume, false, true, lmtPrice, price, hege));
                }
                else if (volume <= todayLeft)
                {
                    orders.Add(CreateChildBDOrder(volume, true, true, lmtPrice, price, hege));
                }
                else
                {
                    orders.Add(CreateChildBDOrder(todayLeft, true, true, lmtPrice, price, hege));
                    orders.Add(CreateChildBDOrder(volume - todayLeft, false, true, lmtPrice, price, hege));
                }
            }
            else if (YePostion <= 0)
            {
                orders.Add(CreateChildBDOrder(volume, true, true, lmtPrice, price, hege));
            }
            else if (volume <= YePostion)
            {
                orders.Add(CreateChildBDOrder(volume, false, true, lmtPrice, price, hege));
            }
            else
            {
                orders.Add(CreateChildBDOrder(YePostion, false, true, lmtPrice, price, hege));
                orders.Add(CreateChildBDOrder(volume - YePostion, true, true, lmtPrice, price, hege));
            }

            ExeStatus = "发送中";
            return orders;
        }

        public double GetTradeMoney()
        {
            return sum_trade_money;
        }

        public int GetFillAmount()
        {
            return sum_fill_amount;
        }

        /// <summary>
        /// Returns 1 only when nothing blocks a new order: the child is selected and executable
        /// (this check is skipped when checkCK is false), the price is valid, nothing is being sent
        /// and no order report exists. Otherwise it returns 0.
        /// </summary>
        public int IsCreateStragegyOrderReady(bool checkCK = true)
        {
            if (checkCK)
            {
                if (ExeSelected == false || CanBeExcute == false)
                {
                    return 0;
                }
            }

            if (ErroneousPrice)
            {
                return 0;
            }


            if (ExeStatus.Equals("发送中"))
            {
                return 0;
            }

            if (LatestOrderStatus != null)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// An existing SecurityName is kept; the instrument's name is used only when the current
        /// one is null or empty.
        /// </summary>
        public void AssignInstrmnetData(AppInstrumentData data)
        {
            InstruData = data;
            if (string.IsNullOrEmpty(SecurityName))
            {
                SecurityName = data.SecurityName;
            }
        }

        
        /// <summary>
        /// A null quote is ignored and leaves every field unchanged. The notional value includes
        /// the volume multiple when instrument data is known: a last price of 3500, 2 lots and a
        /// multiple of 10 give 70000.
        /// </summary>
        public void AssignMarket(AppMarketData market)
        {
            if (market == null) return;
            MarketData = market;
            CalculateMoney = market.LastPrice * ExcuteVolume;
            if(InstruData != null)
            {
                CalculateMoney = market.LastPrice * ExcuteVolume * InstruData.VolumeMultiple;
            }

            ApiCTPDirectionType _type = (ApiCTPDirectionType)Direction;
            // LimitPrice and WithPrice use the stored user price once it is positive, and
            // otherwise the last price. QueuePrice uses bid 1 for buy directions and ask 1 for
            // sell directions. RivalPrice does the opposite for the four plain directions and
            // leaves exePrice as it was for the others. Market-to-cancel uses the upper limit for
            // BuyOpen and BuyClose and the lower limit for every other direction.
            switch (priceTypeEnum)
            {
                case MonitorPriceType.LimitPrice:
                case MonitorPriceType.WithPrice:
                    exePrice = market.LastPrice;
                    if(withPrice<=0)
                    {
                        withPrice = exePrice;
                    }
                    exePrice = withPrice;
                    break;
                case MonitorPriceType.QueuePrice:
                    {
                        switch (_type)
                        {
                            case ApiCTPDirectionType.BuyOpen:
                                exePrice = market.BidPrice1;
                                break;
                            case ApiCTPDirectionType.SellOpen:
                                exePrice = market.AskPrice1;
                                break;
                            case ApiCTPDirectionType.BuyClose:
                                exePrice = market.BidPrice1;
                                break;
                            case ApiCTPDirectionType.BuyCloseToday:
                                exePrice = market.BidPrice1;
                                break;
                            case ApiCTPDirectionType.BuyCloseYd:
                                exePrice = market.BidPrice1;
                                break;
                            case ApiCTPDirectionType.SellClose:
                                exePrice = market.AskPrice1;
                                break;
                            case ApiCTPDirectionType.SellCloseToday:
                                exePrice = market.AskPrice1;
                                break;
                            case ApiCTPDirectionType.SellCloseYd:
                                exePrice = market.AskPrice1;
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case MonitorPriceType.RivalPrice:
                    {
                        switch (_type)
                        {
                            case ApiCTPDirectionType.BuyOpen:
                                exePrice = market.AskPrice1;
                                break;
                            case ApiCTPDirectionType.SellOpen:
                                exePrice = market.BidPrice1;
                                break;
                            case ApiCTPDirectionType.BuyClose:
                                exePrice = market.AskPrice1;
                                break;
                            case ApiCTPDirectionType.SellClose:
                                exePrice = market.BidPrice1;
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case MonitorPriceType.UserPrice:
                    if(withPrice<=0)
                    {
                        withPrice = exePrice;
                    }
                    exePrice = withPrice;
                    break;
                case MonitorPriceType.CTPWudangjiaToCancle:
                    {
                        if (Direction == (char)ApiCTPDirectionType.BuyOpen || Direction == (char)ApiCTPDirectionType.BuyClose)
                        {
                            exePrice = market.UpperLmtPrice;
                        }
                        else
                        {
                            exePrice = market.LowerLmtPrice;
                        }
                    }
                    break;
                default:
                    exePrice = market.LastPrice;
                    break;
            }

            // Falls back to the last price when the chosen source is zero or negative, for example
            // an empty side of the order book.
            if(exePrice<=0)
            {
                exePrice = market.LastPrice;
            }

            // For UserPrice, an unset user price is seeded here after the fallback, so later quote
            // updates keep it. It is stored before the tick offset is added.
            if (priceTypeEnum == MonitorPriceType.UserPrice && withPrice <= 0)
            {
                withPrice = exePrice;
            }

            // The offset is added only when both the instrument and a non-zero tick count are
            // known. With a tick size of 0.2 and a PriceTick of -2, the price falls by 0.4.
            double tickValue = 0;
            if (InstruData != null && PriceTick != 0)
            {
                tickValue = (double)InstruData.PriceTick * PriceTick;
                exePrice = exePrice + tickValue;
            }
        }

        /// <summary>
        /// Matches exchange OrderSysID values collected in OrderListKey, not the PrmKey keys of
        /// OrderList.
        /// </summary>
        public bool ContinsOrder(string orderSysId)
        {
            if (OrderListKey.Contains(orderSysId))
            {
                return true;
            }

            return false;
        }

        public bool CanStart()
        {
            return false;
        }

        public bool CanStop()
        {
            return false;
        }

        /// <summary>
        /// True only when the method description contains "普通", at least one stored order can be
        /// cancelled, and the child is selected.
        /// </summary>
        public bool CanEnd()
        {
            if(DspSuanfa.Contains("普通"))
            {
                if (CanBeCancelled() && ExeSelected)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsEnd()
        {
            return false;
        }

        public bool IsNew()
        {
            return false;
        }

        /// <summary>
        /// Returns a 0 or 1 flag rather than a volume. It is 1 only for the Normal method when some
        /// stored order is still running; every other method gives 0.
        /// </summary>
        public int GetRunOrderVolume()
        {
            switch (ExetradeMethodType) 
            {
                case TradeMethodType.Normal:
                    {
                        List<AppCtpOrderData> allOrders = OrderList.Values.ToArray().ToList();
                        List<AppCtpOrderData> runList = allOrders.FindAll(x =>
                        {
                            return x.OrderIsRuningStatus();
                        });

                        if (runList.Count > 0)
                        {
                            return 1;
                        }
                    }
                    break;
            }


            return 0;
        }

        /// <summary>
        /// Same flag form as GetRunOrderVolume, set when any stored order of a Normal child reports
        /// an end status.
        /// </summary>
        public int GetEndOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    {
                        List<AppCtpOrderData> allOrders = OrderList.Values.ToArray().ToList();
                        List<AppCtpOrderData> runList = allOrders.FindAll(x =>
                        {
                            return x.OrderIsEndStatus();
                        });

                        if (runList != null && runList.Count > 0)
                        {
                            return 1;
                        }
                    }
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Like GetEndOrderVolume, but it also requires volume still left to trade, marking a child
        /// whose orders ended before filling.
        /// </summary>
        public int GetEroOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    {
                        List<AppCtpOrderData> allOrders = OrderList.Values.ToArray().ToList();
                        List<AppCtpOrderData> runList = allOrders.FindAll(x =>
                        {
                            return x.OrderIsEndStatus();
                        });

                        if (runList != null && runList.Count > 0)
                        {
                            if(exeLeftVolume>0)
                            return 1;
                        }
                    }
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Flag set when a positive planned volume has fully traded.
        /// </summary>
        public int GetFinishedOrderVolume()
        {
            if (exeLeftVolume <= 0 && ExcuteVolume>0)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Computes the closable volume. On SHFE, the Yd directions get available minus today, and
        /// the Today directions get today's position: with 10 available and 4 today, that is 6 and
        /// 4. Other SHFE directions and all non-SHFE contracts use the available position. A null
        /// position gives 0.
        /// </summary>
        public void SetPostionVolume(AppCommonPositionData pos)
        {
            int posvol = pos == null ? 0 : pos.AvailablePosition;
            if (pos != null)
            {
                MonitorPosition = pos;
                if (pos.IsSHFE())
                {
                    switch ((ApiCTPDirectionType)Direction)
                    {
                        case ApiCTPDirectionType.BuyCloseYd:
                            posvol = pos.AvailablePosition - pos.TdPosition;
                            break;
                        case ApiCTPDirectionType.BuyCloseToday:
                            posvol = pos.TdPosition;
                            break;

                        case ApiCTPDirectionType.SellCloseYd:
                            posvol = pos.AvailablePosition - pos.TdPosition;
                            break;
                        case ApiCTPDirectionType.SellCloseToday:
                            posvol = pos.TdPosition;
                            break;
                    }
                }
                else
                {
                    posvol = pos.AvailablePosition;
                }
            }

            if (posvol <= 0)
            {
                posvol = 0;
            }


            // Empty account ids are filled from the position; ids that are already set are kept.
            string invID = "";
            string cjID = "";
            if (pos != null)
            {
                invID = pos.InvestorID;
                cjID = pos.ShareHolderID;

                if (string.IsNullOrEmpty(investorID) && !string.IsNullOrEmpty(invID))
                {
                    investorID = invID;
                }

                if (string.IsNullOrEmpty(shareholderID) && !string.IsNullOrEmpty(cjID))
                {
                    shareholderID = cjID;
                }
            }

            #region 更新持仓相关数据
            // Keeps the old value so the code below can tell whether the position changed.
            int tempPostionVolume = PostionVolume;
            PostionVolume = posvol;
            #endregion



            #region 非局部股票，初始化相关数据
            // Volume set-up below runs only for a child still in "新建".
            if (ExeStatus != "新建")
            {
                return;
            }

            if (ExcuteVolume > 0 && tempPostionVolume == PostionVolume)
            {
                return; //一旦可执行数字有效，恢复持仓是不进行数据加载
            }

            // For Order_ByVolume, it fills ExcuteVolume from the absolute planned volume, applies
            // a pending direction change, and on the first pass deselects a child whose volume is
            // still not positive.
            if(ChdBasketPostionExcuteType == BasketPostionExcuteType.Order_ByVolume)
            {
                if (!(ExcuteVolume > 0))
                {
                    ExcuteVolume = Math.Abs(exeVolume);
                }

                if(ChdBasketPostionExcuteDirectionChanged)
                {
                    Direction = childStragetSetting.Direction;
                }

                if (SetCheckedTage == false)
                {
                    if (!(ExcuteVolume > 0))
                    {
                        ExeSelected = false;
                        SetCheckedTage = true;
                    }
                }
            }
            #endregion
        }

        #region 上海期货需要平今的专用判断字段
        int LivingTdPosition = 0; //表示记录中按平今需要平仓的合约数量
        int YePostion = 0; //平今以后剩余可平昨仓数量
        /// <summary>
        /// Records the today position that other records already claim for close-today. With a
        /// TdPosition of 5 and 2 claimed, 3 remain usable today, and 8 available leaves a YePostion
        /// of 5. A null position sets MonitorPosition to null and leaves YePostion unchanged.
        /// </summary>
        public void SetCloseTodayPostionFlag(AppCommonPositionData monitorPosition, int livingTdPosition)
        {
            MonitorPosition = monitorPosition;
            LivingTdPosition = livingTdPosition;

            if (monitorPosition != null)
            {
                int todayIsUse = monitorPosition.TdPosition - livingTdPosition;
                YePostion = monitorPosition.AvailablePosition - todayIsUse;
            }
        }
        #endregion

        /// <summary>
        /// Stores an order report. It replaces or adds the entry by PrmKey, records a new
        /// OrderSysID, and sets or clears the error text, then refreshes the display rows. It does
        /// not change exeTradeVolume or ExeStatus; AssignStockOrderStatus does that.
        /// </summary>
        public void AssignChildOrder(AppCtpOrderData para)
        {
            LatestOrderStatus = para;

            if (OrderList.ContainsKey(para.PrmKey))
            {
                OrderList[para.PrmKey] = para;
            }
            else
            {
                OrderList.Add(para.PrmKey, para);
            }


            if (string.IsNullOrEmpty(para.OrderSysID) == false)
            {
                if (OrderListKey.Contains(para.OrderSysID) == false)
                {
                    OrderListKey.Add(para.OrderSysID);
                }
            }


            if (string.IsNullOrEmpty(para.OrderEroMsg) == false)
            {
                suanfaErroRst = para.OrderEroMsg;
            }
            else
            {
                if (string.IsNullOrEmpty(suanfaErroRst) == false)
                {
                    suanfaErroRst = "";
                }
            }

            AssignNormalChildStrategyOrderStatus(para);
        }

        /// <summary>
        /// Ignores a fill whose PmKey is already stored, so each fill adds to the totals once. It
        /// then adds the fill's money to the parent basket and asks the parent to recompute its
        /// progress.
        /// </summary>
        public void AssignChildOrder(AppCommonFillData para)
        {
            var finded = this.TradeList.Find(x => x.PmKey == para.PmKey);
            if(finded != null)
            {
                return;
            }

            this.TradeList.Add(para);
            this.sum_trade_money += para.TradeMoney;
            this.sum_fill_amount += para.FillAmount;

            if (this.parentBasket != null)
            {
                this.parentBasket.tradeMoney += para.TradeMoney;

                this.parentBasket.HandleVolumeProcess();
            }
        }

        /// <summary>
        /// Builds a TORA conditional order. Each group of price types selects fixed character codes
        /// for the time, price and volume conditions, and the default branch covers all other
        /// types. The volume is ExcuteVolume and the limit price is exePrice.
        /// </summary>
        public CTORATstpInputCondOrderField MakeupCondOrderField()
        {
            CTORATstpInputCondOrderField mkd = new CTORATstpInputCondOrderField();
            mkd.SecurityID = this.SecurityID;
            mkd.InvestorID = this.investorID;
            mkd.ShareholderID = this.shareholderID;
            mkd.Direction = this.Direction;

            switch (this.priceTypeEnum)
            {
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.WudangjiaToCancle:
                    mkd.TimeCondition = '1';
                    mkd.OrderPriceType = '5';
                    mkd.VolumeCondition = '1';
                    break;
                case MonitorPriceType.WudangjiaToLmtPrice:
                    mkd.TimeCondition = '3';
                    mkd.OrderPriceType = '5';
                    mkd.VolumeCondition = '1';
                    break;
                case MonitorPriceType.ZuiYouJia:
                    mkd.TimeCondition = '3';
                    mkd.OrderPriceType = '3';
                    mkd.VolumeCondition = '1';
                    break;
                case MonitorPriceType.HomeBestPrice:
                    mkd.TimeCondition = '3';
                    mkd.OrderPriceType = '6';
                    mkd.VolumeCondition = '1';
                    break;
                case MonitorPriceType.ComAnyPrc:
                    mkd.TimeCondition = '1';
                    mkd.OrderPriceType = '1';
                    mkd.VolumeCondition = '1';
                    break;
                case MonitorPriceType.ComFullAnyPrc:
                    mkd.TimeCondition = '1';
                    mkd.OrderPriceType = '1';
                    mkd.VolumeCondition = '3';
                    break;
                default:
                    mkd.TimeCondition = '3';
                    mkd.OrderPriceType = '2';
                    mkd.VolumeCondition = '1';
                    break;
            }

            // WithPrice uses exePrice as the condition price. Otherwise, with instrument data, a
            // buy uses the upper limit and a sell the lower limit. When limits are not applied,
            // 110% or 90% of the previous close is used: a close of 20 gives 22 or 18. Without
            // instrument data the condition price is not set.
            if (this.priceTypeEnum == MonitorPriceType.WithPrice)
            {
                mkd.ConditionPrice = this.exePrice;
            }
            else if (InstruData != null)
            {
                bool isBuy = this.Direction == (char)TThostFtdcDirectionType.Buy;
                if (InstruData.IsLimitPrice())
                {
                    mkd.ConditionPrice = isBuy ? InstruData.UpperLimitPrice : InstruData.LowerLimitPrice;
                }
                else
                {
                    mkd.ConditionPrice = isBuy ? InstruData.PreClosePrice * 1.1 : InstruData.PreClosePrice * 0.9;
                }
            }

            mkd.VolumeTotalOriginal = this.ExcuteVolume;
            mkd.LimitPrice = this.exePrice;
            mkd.ContingentCondition = '2';

            // Uses this child's target time unless it is still DateTime.MaxValue, and otherwise
            // the parent's, formatted as "HH:mm:ss", for example "14:30:00".
            mkd.RelativeParam = TgtTime != DateTime.MaxValue ? TgtTime.ToString("HH:mm:ss") : this.parentBasket.TgtTime.ToString("HH:mm:ss");
            mkd.TriggerOrderVolumeType = '1';
            mkd.TriggerOrderPriceType = '1';

            mkd.SInfo = this.parentBasket.BasketRecordID.ToString();
            mkd.IInfo = 1001;
            return mkd;
        }

        /// <summary>
        /// Formats the parent record id, the price type cast to a char and the tick count as
        /// "id|type.tick".
        /// </summary>
        private string AssignSinfo()
        {
            var priceType = (char)this.priceTypeEnum;
            return string.Format("{0}|{1}.{2}", parentBasket.BasketRecordID, priceType, this.PriceTick);
        }

        /// <summary>
        /// Returns every stored order regardless of state. Callers have to check Cancellable
        /// themselves.
        /// </summary>
        public AppCtpOrderData[] GetCancleOrderList()
        {
            return OrderList.Values.ToArray();
        }

        /// <summary>
        /// True as soon as any stored order reports Cancellable; an empty list gives false.
        /// </summary>
        public bool CanBeCancelled()
        {
            AppCtpOrderData[] values = OrderList.Values.ToArray();
            if (values != null)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    if (values[i].Cancellable())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region CTP客户端单独使用组织参数方法

        public bool IsNormalOrder()
        {
            if (ExetradeMethodType == TradeMethodType.Normal)
            {
                return true;
            }
            return false;
        }

        #region 组合单用不到

        /// <summary>
        /// Compares the whole method description with "预埋单"; a partial match does not count.
        /// </summary>
        public bool IsConditionalOrder()
        {
            if (DspSuanfa.Equals("预埋单"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sums VolumeTraded over the stored orders, so the report counts only if it is already in
        /// OrderList, for example through AssignChildOrder. With no stored orders, exeTradeVolume
        /// keeps its value.
        /// </summary>
        public void AssignStockOrderStatus(AppCtpOrderData para)
        {
            LatestOrderStatus = para;

            AppCtpOrderData[] values = OrderList.Values.ToArray();
            if (values != null)
            {
                if (values.Length > 0)
                {
                    int volumeTra = 0;
                    for (var i = 0; i < values.Length; i++)
                    {
                        volumeTra += values[i].VolumeTraded;
                    }

                    exeTradeVolume = volumeTra;
                }
            }

            AssignStatus();
        }

        /// <summary>
        /// Counts stored orders by status and picks ExeStatus by precedence. All filled gives
        /// "全部成交", or "部分成交" while volume is left. Then come any partial fill, all working, all
        /// cancelled, all 'd', all unknown, nothing left, and finally traded-then-cancelled, before
        /// the "已发送" fallback. With no stored orders the status is unchanged.
        /// </summary>
        void AssignStatus()
        {
            AppCtpOrderData[] values = OrderList.Values.ToArray();
            int total = values.Length;
            if (total > 0)
            {
                int partiallyFilled = 0;//部分
                int filled = 0;
                int orderedcount = 0;
                int cancelled = 0;
                int unsubmit = 0;
                int unknown = 0;
                for (var i = 0; i < values.Length; i++)
                {
                    switch (values[i].OrderStatus)
                    {

                        case (char)TThostFtdcOrderStatusType.AllTraded:
                            filled++;
                            break;

                        case (char)TThostFtdcOrderStatusType.PartTradedQueueing:
                        case (char)TThostFtdcOrderStatusType.PartTradedNotQueueing:
                            partiallyFilled++;
                            break;

                        case (char)TThostFtdcOrderStatusType.NoTradeQueueing:
                        case (char)TThostFtdcOrderStatusType.NoTradeNotQueueing:
                            orderedcount++;
                            break;

                        case (char)TThostFtdcOrderStatusType.Canceled:
                            cancelled++;
                            break;

                        case 'd'://预埋
                            unsubmit++;
                            break;

                        case (char)TThostFtdcOrderStatusType.Unknown:
                            unknown++;
                            break;
                    }
                }

                if (total == filled)
                {
                    if (exeLeftVolume > 0)
                    {
                        ExeStatus = "部分成交";
                    }
                    else
                    {
                        ExeStatus = "全部成交";
                    }
                }
                else if (partiallyFilled > 0)
                {
                    ExeStatus = "部分成交";
                }
                else if (orderedcount == total)
                {
                    ExeStatus = "未成交";
                }
                else if (cancelled == total)
                {
                    ExeStatus = "已撤单";
                }
                else if (unsubmit == total)
                {
                    ExeStatus = "预埋";
                }
                else if (unknown == total)
                {
                    ExeStatus = "未知";
                }
                else if (exeLeftVolume <= 0)
                {
                    ExeStatus = "全部成交";
                }
                else if (partiallyFilled <= 0 && exeLeftVolume > 0 && exeTradeVolume > 0)
                {
                    // For example, one order fully traded and one cancelled, with 5 of 8 traded:
                    // no earlier branch matches, 3 lots are left and nothing is partially filled,
                    // so the status is "部分成交,已撤单".
                    ExeStatus = "部分成交,已撤单";
                }
                else
                    ExeStatus = "已发送";
            }
        }

        /// <summary>
        /// With no report, it builds the placeholder row, but only while no order report exists.
        /// With a report, it removes the placeholder, blank and provisional rows, then updates or
        /// adds the row for this order and sorts the rows.
        /// </summary>
        public void AssignNormalChildStrategyOrderStatus(AppCtpOrderData para)
        {
            if (para == null)
            {
                if (LatestOrderStatus != null)
                {
                    return;
                }

                #region 预设条件单
                S05CombOrderParamData placeholderRow = new S05CombOrderParamData();
                placeholderRow.NormalPrice = ExePrice;
                placeholderRow.OrderSysId = "/";
                placeholderRow.VolumeTotal = ExcuteVolume;

                placeholderRow.VolumeLeft = ExcuteVolume;
                placeholderRow.VolumeTrade = 0;
                placeholderRow.NormalStatusMsg = "未发送";
                placeholderRow.NormalOrderTime = "/";
                placeholderRow.CTPextend = HedgeFlagStr;
                placeholderRow.CTPDirection = DspDirection;

                // Removes a row marked "/" in SZCombOrderId before the placeholder is written. The
                // placeholder then replaces an existing "/" row or is appended, so at most one
                // such row remains.
                int findIndex = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                if (findIndex >= 0)
                {
                    ParamData.RemoveAt(findIndex);
                }

                int findIndex2 = ParamData.FindIndex(x => x.OrderSysId == "/");
                if (findIndex2 >= 0)
                {
                    ParamData[findIndex2] = placeholderRow;
                }
                else
                {
                    ParamData.Add(placeholderRow);
                }
                #endregion
            }
            else
            {
                #region 报单回报信息更新
                int findIndex2 = ParamData.FindIndex(x => x.OrderSysId == "/");
                if (findIndex2 >= 0)
                {
                    ParamData.RemoveAt(findIndex2);
                }

                findIndex2 = ParamData.FindIndex(x => x.OrderSysId == "");
                if (findIndex2 >= 0)
                {
                    ParamData.RemoveAt(findIndex2);
                }

                // Removes the provisional row that was keyed by OrderRef. When a first report
                // without OrderSysID created a row keyed by OrderRef "12", a later report that
                // carries the exchange id replaces it with a row keyed by that id.
                int findIndex = ParamData.FindIndex(x => x.OrderSysId == para.OrderRef.ToString());
                if (findIndex >= 0)
                {
                    ParamData.RemoveAt(findIndex);
                }


                string orderId = "";
                if(string.IsNullOrEmpty(para.OrderSysID))
                {
                    orderId = para.OrderRef;
                }
                else
                {
                    orderId = para.OrderSysID;
                }

                // A known row gets only its left and traded volume and its status and error text
                // updated. An unknown id gets a new row, showing "任意价" instead of the price for
                // AnyPrice orders.
                int findIndex3 = ParamData.FindIndex(x => x.OrderSysId == orderId);
                if (findIndex3 >= 0)
                {
                    ParamData[findIndex3].VolumeLeft = para.VolumeTotal;
                    ParamData[findIndex3].VolumeTrade = para.VolumeTraded;
                    ParamData[findIndex3].NormalStatusMsg = para.OrderStatusStr;
                    ParamData[findIndex3].EroMsg = para.StatusMsg;
                    
                }
                else
                {
                    S05CombOrderParamData reportRow = new S05CombOrderParamData();
                    reportRow.NormalPrice = para.LimitPrice.ToString();
                    if(para.GetOrderPriceType() == (char)TThostFtdcOrderPriceTypeType.AnyPrice)
                    {
                        reportRow.NormalPrice = "任意价";
                    }
                    reportRow.VolumeTotal = para.VolumeTotalOriginal;
                    reportRow.VolumeLeft = para.VolumeTotal;
                    reportRow.VolumeTrade = para.VolumeTraded;
                    reportRow.NormalStatusMsg = para.OrderStatusStr;
                    reportRow.NormalOrderTime = para.InsertTime;

                    reportRow.OrderSysId = orderId;
                    reportRow.CTPextend = para.HedgeFlagStr;
                    reportRow.EroMsg = para.StatusMsg;
                    reportRow.CTPDirection = para.DirectionStr + para.OffsetFlagStr;
                    ParamData.Add(reportRow);
                }


                // S05CombOrderParamDataComparer sets the final row order.
                ParamData.Sort(new S05CombOrderParamDataComparer());

                #endregion
            }
        }

        /// <summary>
        /// Acts only when both a request and an error message are given. It drops a row marked "/"
        /// in SZCombOrderId, stamps the request's first parameter row with "NA-" and a millisecond
        /// time such as "NA-093015123" and the error, and adds that same object to ParamData.
        /// </summary>
        public void AssignChildStrategyOrderStatus(S05CombOrderData para, string eroMsg)
        {
            if (para != null && !string.IsNullOrEmpty(eroMsg))
            {
                if(para.ParamData.Count>0)
                {
                    int findIndex = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (findIndex >= 0)
                    {
                        ParamData.RemoveAt(findIndex);
                    }

                    S05CombOrderParamData req = para.ParamData[0];
                    req.SZCombOrderId = "NA-" + DateTime.Now.ToString("HHmmssfff");
                    req.EroMsg = eroMsg;
                    ParamData.Add(req);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Sets the weight and planned volume together. ExcuteVolume is left alone;
        /// SetPostionVolume copies the planned volume into it only while it is not positive.
        /// </summary>
        public void GenExeVolumeByCD(int volume)
        {
            weightVolume = volume;
            exeVolume = weightVolume;
        }

        /// <summary>
        /// 获取适用市面的S05订单执行标示
        /// 还需计算市面方向操作限制 买不买，卖不卖，撤销不撤销
        /// </summary>
        /// <returns></returns>
        public bool GenSuanfaRunFlag()
        {
            // Returns SuanfaRunFlag unchanged.
            if (SuanfaRunFlag == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判定和母篮子以外其它子单是否可补单
        /// </summary>
        /// <returns></returns>
        public bool AllBasketSupplement()
        {
            // True only with a parent basket, an existing order report, volume still left, and the
            // parent's agreement for this child's security and direction key.
            if(parentBasket != null)
            {
                if(LatestOrderStatus == null)
                {
                    return false;
                }
                bool isAllBasketSupplement = parentBasket.AllBasketSupplement(SecurityIdKey);
                int lvol = exeLeftVolume;
                if(lvol>0 && isAllBasketSupplement)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判定是否资金不足导致拒单
        /// </summary>
        /// <returns></returns>
        public bool CashErro()
        {
            // Looks for "资金不足" in the result text and then in each stored order's StatusMsg. That
            // text must be non-null, because Contains is called on it directly.
            if(ExeOrderResult.Contains("资金不足"))
            {
                return true;
            }

            List<AppCtpOrderData> allOrders = OrderList.Values.ToArray().ToList();
            if(allOrders.Find(x=>x.StatusMsg.Contains("资金不足"))!= null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 1 when Direction equals the CTP Sell code and 0 otherwise, which gives a
        /// two-value ordering key.
        /// </summary>
        public int OrderByDysing()
        {
            if(Direction == (char)TThostFtdcDirectionType.Sell)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns nine 0/1 flags. All are zero while a request is unconfirmed or an order is being
        /// sent. With no stored orders, indexes 0 and 4 are set. For Normal children, a working or
        /// unknown order sets 6 and 8, and a cancelled order sets 5 when a supplement is allowed.
        /// </summary>
        public int[] GetMixBasketDataStatus()
        {
            int[] retValue = new int[9];

            if(sendOrderCheckFlag.Count>0)
            {
                //报单中
                var orsrws = sendOrderCheckFlag.Values.ToList().FindAll(x => x == false);
                if(orsrws != null && orsrws.Count>0)
                {
                    return retValue;
                }   
            }

            #region 报单状态
            if (ExeStatus.Equals("发送中"))
            {
                return retValue;
            }
            #endregion

            AppCtpOrderData[] values = OrderList.Values.ToArray();

            

            if(values.Length == 0)
            {
                retValue[0] = 1;
                retValue[4] = 1;
                return retValue;
            }

            for (var i = 0; i < values.Length; i++)
            {
                switch (ExetradeMethodType)
                {
                    case TradeMethodType.Normal:
                        {
                            if (!ExeStatus.Equals("发送中"))
                            {
                                switch (values[i].OrderStatus)
                                {
                                    case (char)TThostFtdcOrderStatusType.PartTradedQueueing:
                                    case (char)TThostFtdcOrderStatusType.PartTradedNotQueueing:
                                    case (char)TThostFtdcOrderStatusType.NoTradeQueueing:
                                    case (char)TThostFtdcOrderStatusType.NoTradeNotQueueing:
                                    case (char)TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Unknown:
                                        {
                                            retValue[6] = 1;
                                            retValue[8] = 1;
                                        }
                                        break;

                                    case (char)TTORACTPTstpOrderStatusType.TORA_TSTP_OST_Canceled:
                                        {
                                            if (AllBasketSupplement() == true)
                                            {
                                                retValue[5] = 1;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                }
            }

            // Index 5 is cleared whenever index 6, 7 or 8 is set, so a supplement flag never
            // appears alongside these flags.
            if (retValue[6] == 1 || retValue[7] == 1 || retValue[8] == 1)
            {
                retValue[5] = 0;
            }

            return retValue;
        }
    }
}
