/*
 * Holds the parameters of one algorithmic trading method for a basket order and tracks which of
 * them were edited. BTRStrategySettingSave is the plain stored shape. BTRStrategySetting wraps
 * most values in properties whose setters raise a matching public flag, and it can be built from a
 * stored shape, from another setting or from an S05CombOrderData record. HasChange ORs a set of
 * these flags and ResetChange lowers exactly that set, so a setting that should start clean needs
 * ResetChange after construction, because the constructors that take data assign through the
 * setters. UpdateFrom merges another setting into this one, replacing almost everything when the
 * trade method differs and otherwise taking only the flagged fields, while CopyFrom and CloneEx
 * copy without looking at flags. genCombOrderPara turns the values into the display strings of an
 * S05CombOrderParamData row.
 */
using System;
using System.Linq;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 专门用于 保存配置的数据对象
    /// </summary>
    public class BTRStrategySettingSave
    {
        /// <summary>
        /// Plain storage shape of BTRStrategySetting with no change tracking; the constructor
        /// taking this type copies every field except sendType.
        /// </summary>
        public TradeMethodType TradeMethod;
     
        /// <summary>
        /// Same meaning as BTRStrategySetting.TriggerDepth; genCombOrderPara gives a label only for
        /// depths 1 to 5.
        /// </summary>
        public int TriggerDepth { get; set; }

        public double ExecutionRatio { get; set; }

        public int OrderInsertFreq { get; set; }
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public char PriceType { get; set; }
        public double Price { get; set; }

        public char Priority { get; set; }

        public char OrderType { get; set; }

        public char VipType { get; set; }

        public int sendType { get; set; }

        public int MaxVolume { get; set; }
        public int MinVolume { get; set; }

        public int PriceTick { get; set; }

        /// <summary>
        /// A multiplier where 1 means no float, matching the default of 1 in BTRStrategySetting;
        /// the constructor taking this shape copies it through the folat property.
        /// </summary>
        public double folat { get; set; }
        public char cAllocateType { get; set; }

        public int iErrorNumber { get; set; }
        public char FinalTrade { get; set; }
        public int TwapAddAutoVolIndex { get; set; }

        public int Tick { get; set; }
        public int Volume { get; set; }

        public char Direction { get; set; }

    }



	/// <summary>
	/// 一篮子交易的逻辑配置，和交易手段相关，每个交易手段一个数据结构
	/// </summary>
	public class BTRStrategySetting
    {
        /// <summary>
        /// A plain field, so assigning it sets no change flag and HasChange never reports a change
        /// of trade method alone.
        /// </summary>
        public TradeMethodType TradeMethod;
        
        /// <summary>
        /// Read-only display text for TradeMethod, taken from the enum field's description.
        /// </summary>
        public string tadeMethodStr
        {
            get { return TradeMethod.GetEnumFieldDescription(); }
        }


        /// <summary>
        /// Each backing field like this one is written directly by UpdateFrom and CopyFrom, which
        /// is how those methods change values without raising this object's flags.
        /// </summary>
        private int _TriggerDepth;
        public int TriggerDepth
        {
            get { return _TriggerDepth; }
            // Every setter here raises its own change flag even when the value is unchanged, so
            // HasChange reports a change after any assignment, including those made by the
            // constructors.
            set { _TriggerDepth = value; _TriggerDepthChanged = true; }
        }

        private double _ExecutionRatio;
        public double ExecutionRatio
        {
            get { return _ExecutionRatio; }
            // Stored as a fraction; genCombOrderPara shows it multiplied by 100 with no percent
            // sign, so 0.5 appears as "50".
            set { _ExecutionRatio = value; _ExecutionRatioChanged = true; }
        }
        private int _OrderInsertFreq;
        public int OrderInsertFreq
        {
            get { return _OrderInsertFreq; }
            // Shown as plain integer text in InterTimeTx; both S05 paths fill it from iInterTime.
            set { _OrderInsertFreq = value; _OrderInsertFreqChanged = true; }
        }

        private string _StartTime;
        public string StartTime
        {
            get { return _StartTime; }
            // Kept as given by the S05 constructor, colons included, but the static S05 factory
            // strips the colons before storing.
            set { _StartTime = value; _StartTimeChanged = true; }
        }

        private string _EndTime;
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; _EndTimeChanged = true; }
        }

        private string _StartDate;
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; _StartDateChanged = true; }
        }

        private string _EndDate;
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; _EndDateChanged = true; }
        }

        private char _PriceType;
        public char PriceType
        {
            get { return _PriceType; }
            // genCombOrderPara casts this char to S05OrderPriceType and shows that enum field's
            // description as the price text.
            set { _PriceType = value; _PriceTypeChanged = true; }
        }
        /// <summary>
        /// The two price limits are copied by the copy constructor and the S05 constructor and
        /// shown as text by genCombOrderPara, but UpdateFrom and CopyFrom leave them unchanged on
        /// the target.
        /// </summary>
        public double dPriceLowerLimit;
        public double dPriceUpperLimit;
        /// <summary>
        /// Like the two price limits above, a plain field without a change flag, so UpdateFrom
        /// never carries it across.
        /// </summary>
        public char PriceLimitType = 'a';

        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; _PriceChanged = true; }
        }

        private char _Priority;
        public char Priority
        {
            get { return _Priority; }
            // Cast to S05PriorityType by genCombOrderPara to produce PriorityStr.
            set { _Priority = value; _PriorityChanged = true; }
        }

        private char _OrderType;
        public char OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; _OrderTypeChanged = true; }
        }

        private char _VipType;
        public char VipType
        {
            get { return _VipType; }
            set { _VipType = value; _VipTypeChanged = true; }
        }

        private int _sendType;
        public int sendType
        {
            get { return _sendType; }
            // genCombOrderPara shows 1 as 全成即补, 2 as 部成即补 and every other value, 0 included, as
            // "/".
            set { _sendType = value; _sendTypeChanged = true; }
        }

        private int _MaxVolume;
        public int MaxVolume
        {
            get { return _MaxVolume; }
            // In UpdateFrom's same-method branch this value is taken only when the source's
            // _MaxVolumeChanged is set; MinVolume follows the same rule.
            set { _MaxVolume = value; _MaxVolumeChanged = true; }
        }


        private int _MinVolume;
        public int MinVolume
        {
            get { return _MinVolume; }
            set { _MinVolume = value; _MinVolumeChanged = true; }
        }

        private int _PriceTick;
        public int PriceTick
        {
            get { return _PriceTick; }
            // A nonzero tick replaces the float ratio in the displayed text. For Normal orders,
            // UpdateFrom can also fill it from the source's Tick.
            set { _PriceTick = value; _PriceTickChanged = true; }
        }

        /// <summary>
        /// Starts at 1, which genCombOrderPara shows as 0%, since it displays (folat - 1) * 100.
        /// </summary>
        private double _folat=1;

        /// <summary>
        /// The constructors assign through this property and raise _folatChanged, while UpdateFrom
        /// and CopyFrom write _folat directly.
        /// </summary>
        public double folat
        {
            get { return _folat; }
            set { _folat = value; _folatChanged = true; }
        }
        /// <summary>
        /// Defaults to 'a'. The copy constructor does not carry it over, so a copy keeps 'a'
        /// whatever the source holds.
        /// </summary>
        private char _cAllocateType = 'a';
        public char cAllocateType
        {
            get { return _cAllocateType; }
            set { _cAllocateType = value; _cAllocateTypeChanged = true; }
        }

        /// <summary>
        /// The value -1 is read by genCombOrderPara as retry always; any other value is shown as
        /// its number.
        /// </summary>
        private int _iErrorNumber = 0;
        public int iErrorNumber
        {
            get { return _iErrorNumber; }
            set { _iErrorNumber = value; _iErrorNumberChanged = true; }
        }
        /// <summary>
        /// Defaults to 'b'; genCombOrderPara casts it to TWAPAddFinalOrder_StatusType for the
        /// sFinalOrder text.
        /// </summary>
        private char _FinalTrade = 'b';
        public char FinalTrade
        {
            get { return _FinalTrade; }
            set { _FinalTrade = value; _FinalTradeChanged = true; }
        }
        /// <summary>
        /// Public backing field; writing it directly bypasses the change flag that the property
        /// sets.
        /// </summary>
        public int _TwapAddAutoVolIndex=0;
        /// <summary>
        /// Copied by the constructor taking the stored shape, the copy constructor and the S05
        /// constructor, but not by the static S05 factory.
        /// </summary>
        public int TwapAddAutoVolIndex
        {
            get { return _TwapAddAutoVolIndex; }
            set { _TwapAddAutoVolIndex = value; _TwapAddAutoVolIndexChanged = true; }
        }

        private int _Tick = 0;
        /// <summary>
        /// Separate from PriceTick. For Normal orders, UpdateFrom's different-method branch moves
        /// this value into PriceTick when the source's TickChanged field is set.
        /// </summary>
        public int Tick
        {
            get { return _Tick; }
            set { _Tick = value; _TickChanged = true; }
        }
        /// <summary>
        /// Separate from _TickChanged: the Tick setter raises only _TickChanged, while UpdateFrom's
        /// Normal branch reads this field, which only CopyFrom or outside code sets.
        /// </summary>
        public bool TickChanged = false;
        private int _Volume = 0;
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; _VolumeChanged = true; }
        }

        /// <summary>
        /// Starts at Ignore. The copy constructor copies it, while the S05 paths and the
        /// stored-shape constructor leave it at Ignore.
        /// </summary>
        private MonitorPriceType _PriceTypeEnum = MonitorPriceType.Ignore;
        public MonitorPriceType PriceTypeEnum
        {
            get { return _PriceTypeEnum; }
            set { _PriceTypeEnum = value;  _PriceTypeEnumChanged = true; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, and no constructor sets it; only UpdateFrom, CopyFrom and
        /// direct assignment change it.
        /// </summary>
        private DateTime _TriggerTime = DateTime.MinValue;
        public DateTime TriggerTime
        {
            get { return _TriggerTime; }
            set { _TriggerTime = value; _TriggerTimeChanged = true; }
        }

        /// <summary>
        /// No change flag; the edit branch of UpdateFrom copies it every time, whatever was edited.
        /// </summary>
        public int OrderInsertType = 0;

        /// <summary>
        /// 延时开始时间 yyyyMMddHHmmss, set by the strategy form's start-time box (SharedControls).
        /// </summary>
        public string DelayStartTime { get; set; }


        /// <summary>
        /// Public, so writing the field directly skips _TimeDelayChanged. Only the copy constructor
        /// carries TimeDelay, TimeDelayStockBatch and EndTimeDelay across; UpdateFrom and CopyFrom
        /// do not.
        /// </summary>
        public int _TimeDelay = 0;
        /// <summary>
        /// 开始下单前延时时长（秒）
        /// </summary>
        public int TimeDelay
        {
            get { return _TimeDelay; }
            set { _TimeDelay = value; _TimeDelayChanged = true; }
        }

        public int _TimeDelayStockBatch = 0;
        /// <summary>
        /// 开始下单前延时时长（秒）(股票批量下单)
        /// </summary>
        public int TimeDelayStockBatch
        {
            get { return _TimeDelayStockBatch; }
            // Raises _TimeDelayChanged, the same flag that TimeDelay uses, so an edit to either
            // delay shows up as the same change.
            set { _TimeDelayStockBatch = value; _TimeDelayChanged = true; }
        }

        /// <summary>
        /// Its flag, _EndTimeDelayChanged, is included in HasChange and cleared by ResetChange.
        /// </summary>
        public int _EndTimeDelay = 0;
        /// <summary>
        /// 结束下单后延时时长（秒）(股票适用)
        /// </summary>
        public int EndTimeDelay
        {
            get { return _EndTimeDelay; }
            set { _EndTimeDelay = value; _EndTimeDelayChanged = true; }
        }

        /// <summary>
        /// Public, and UpdateFrom's different-method branch and CopyFrom read this field on the
        /// source directly. The copy constructor does not copy VolumeCheckMin; only the S05
        /// constructor fills it.
        /// </summary>
        public int _VolumeCheckMin = 0;
        /// <summary>
        /// 最小可成交股数（股）(TWAP,VWAP)
        /// </summary>
        public int VolumeCheckMin
        {
            get { return _VolumeCheckMin; }
            // The flag name has a double leading underscore; it is listed in HasChange and
            // cleared by ResetChange.
            set { _VolumeCheckMin = value; __VolumeCheckMinChanged = true; }
        }

        /// <summary>
        /// The constructor taking a direction and a volume sets only this value; UpdateFrom takes
        /// it only when the source's _DirectionChanged is set, in both branches.
        /// </summary>
        private char _Direction;
        public char Direction
        {
            get { return _Direction; }
            set { _Direction = value; _DirectionChanged = true; }
        }

        //两融算法(S07)的平仓与超盘参数：S07MainViewFrm_v2 按各自的变化标记写回算法单
        private char _actionType;
        /// <summary>
        /// None of these S07 fields is copied by any constructor, by UpdateFrom or by CopyFrom.
        /// Their flags are not in HasChange and are not cleared by ResetChange, so once set they
        /// stay set until outside code lowers them.
        /// </summary>
        public char actionType
        {
            get { return _actionType; }
            set { _actionType = value; _actionTypeChanged = true; }
        }
        private int _pingCangType;
        public int pingCangType
        {
            get { return _pingCangType; }
            set { _pingCangType = value; _pingCangTypeChanged = true; }
        }
        private int _giveUpVol;
        public int giveUpVol
        {
            get { return _giveUpVol; }
            set { _giveUpVol = value; _giveUpVolChanged = true; }
        }
        private int _applyVol;
        public int applyVol
        {
            get { return _applyVol; }
            set { _applyVol = value; _applyVolChanged = true; }
        }
        private int _chaoPanType;
        public int chaoPanType
        {
            get { return _chaoPanType; }
            set { _chaoPanType = value; _chaoPanTypeChanged = true; }
        }
        /// <summary>
        /// Like the other S07 values, it is reached only through its own property and its own flag.
        /// </summary>
        private double _percentJiaQian;
        public double percentJiaQian
        {
            get { return _percentJiaQian; }
            set { _percentJiaQian = value; _percentJiaQianChanged = true; }
        }
        private double _percentJiaHou;
        public double percentJiaHou
        {
            get { return _percentJiaHou; }
            set { _percentJiaHou = value; _percentJiaHouChanged = true; }
        }
        //超盘价格区间：前后两端共用一个变化标记
        private double _chaoPanJiaQian;
        public double chaoPanJiaQian
        {
            get { return _chaoPanJiaQian; }
            set { _chaoPanJiaQian = value; _chaoPanRangeChanged = true; }
        }
        private double _chaoPanJiaHou;
        public double chaoPanJiaHou
        {
            get { return _chaoPanJiaHou; }
            set { _chaoPanJiaHou = value; _chaoPanRangeChanged = true; }
        }


		/// <summary>
		/// 计划执行方式 TMV、目标、资金权重、冲击成本
		/// </summary>
		private BasketPostionExcuteType postionExcuteType = BasketPostionExcuteType.Order_ByVolume;

		/// <summary>
		/// Not copied by any constructor, by UpdateFrom or by CopyFrom; its flag,
		/// _PostionExcuteChanged, counts in HasChange.
		/// </summary>
		public BasketPostionExcuteType PostionExcuteType
		{
			get { return postionExcuteType; }
			set { postionExcuteType = value; _PostionExcuteChanged = true; }
		}

        /// <summary>
        /// 绘制BTR前确认策略相关数据
        /// </summary>
        public BTRStrategySetting(BTRStrategySettingSave setting)
        {
            // Every assignment after TradeMethod goes through a property, so a setting loaded this
            // way reports HasChange as true until ResetChange is called. PriceTypeEnum,
            // TriggerTime, the price limits and the delays keep their defaults.
            TradeMethod = setting.TradeMethod;
            TriggerDepth = setting.TriggerDepth;
            ExecutionRatio = setting.ExecutionRatio;
            OrderInsertFreq = setting.OrderInsertFreq;

            StartTime = setting.StartTime;
            EndTime = setting.EndTime;
            StartDate = setting.StartDate;
            EndDate = setting.EndDate;
            PriceType = setting.PriceType;
            Price = setting.Price;
            Priority = setting.Priority;
            OrderType = setting.OrderType;
            VipType = setting.VipType;
            MaxVolume = setting.MaxVolume;
            MinVolume = setting.MinVolume;
            PriceTick = setting.PriceTick;
            folat = setting.folat;
            cAllocateType = setting.cAllocateType;
            iErrorNumber = setting.iErrorNumber;
            FinalTrade = setting.FinalTrade;
            TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;
            Tick = setting.Tick;
            Volume = setting.Volume;
            Direction = setting.Direction;
        }
        /// <summary>
        /// Leaves the defaults: folat 1, cAllocateType 'a', FinalTrade 'b', PriceTypeEnum Ignore,
        /// the strings null and every flag down, so HasChange is false.
        /// </summary>
        public BTRStrategySetting()
        {
        }

        /// <summary>
        /// Only the direction is stored; the volume argument is ignored and Volume stays 0.
        /// </summary>
        public BTRStrategySetting(char direction, int volume)
        {
            Direction = direction;
        }
        /// <summary>
        /// 用于复制
        /// </summary>
        /// <param name="data"></param>
        public BTRStrategySetting(BTRStrategySetting data)
        {
            // A null source gives a setting with default values and no flags raised.
            if (data == null)
            {
                return;
            }
            // Assigns through properties, so the new object's flags for every copied field are
            // raised whatever the source's flags were. Volume, cAllocateType, TriggerTime,
            // PriceLimitType, VolumeCheckMin, TickChanged, PostionExcuteType and the S07 fields
            // are not copied.
            TradeMethod = data.TradeMethod;
            TriggerDepth = data.TriggerDepth;
            ExecutionRatio = data.ExecutionRatio;
            OrderInsertFreq = data.OrderInsertFreq;

            StartTime = data.StartTime;
            EndTime = data.EndTime;
            StartDate = data.StartDate;
            EndDate = data.EndDate;
            PriceType = data.PriceType;
            Price = data.Price;
            Priority = data.Priority;
            OrderType = data.OrderType;
            VipType = data.VipType;
            MinVolume = data.MinVolume;
            MaxVolume = data.MaxVolume;
            folat = data.folat;
            PriceTick = data.PriceTick;
            sendType = data.sendType;
            iErrorNumber = data.iErrorNumber;
            Direction = data.Direction;
            FinalTrade = data.FinalTrade;
            TwapAddAutoVolIndex = data.TwapAddAutoVolIndex;
            dPriceLowerLimit = data.dPriceLowerLimit;
            dPriceUpperLimit = data.dPriceUpperLimit;
            PriceTypeEnum = data.PriceTypeEnum;
            Tick = data.Tick;
            // The basket place-volume fields are copied only by this constructor, not by
            // UpdateFrom or CopyFrom.
            BasketPlaceVolumeType = data.BasketPlaceVolumeType;
            BasketPlaceVolume = data.BasketPlaceVolume;

            OrderInsertType = data.OrderInsertType;
            TwapAddAutoVolIndex = data.TwapAddAutoVolIndex;
            TimeDelay = data.TimeDelay;
            TimeDelayStockBatch = data.TimeDelayStockBatch;
            EndTimeDelay = data.EndTimeDelay;
        }

        public BTRStrategySetting(S05CombOrderData data)
        {
            // An unlisted algorithm name leaves TradeMethod at its default value. "ICE" and
            // "Iceberg" both map to ICE.
            switch (data.SuanFaMing)
            {
                case "POV":
                    TradeMethod = TradeMethodType.POV;
                    break;
                case "TWAP":
                    TradeMethod = TradeMethodType.TWAP; 
                    break;
				case "TWAPPLUS":
					TradeMethod = TradeMethodType.TWAPPLUS;
					break;
                case "VWAP":
                    TradeMethod = TradeMethodType.VWAP;
                    break;
				case "VWAPPLUS":
					TradeMethod = TradeMethodType.VWAPPLUS;
		            break;
                case "ICE":
				case "Iceberg":
		            TradeMethod = TradeMethodType.ICE; 
		            break;
                case "TWAP+":
                    TradeMethod = TradeMethodType.TWAPAdd; 
                    break;
            }
            // Beyond what the static S05 factory sets, this constructor also fills
            // TwapAddAutoVolIndex, the price limits, PriceLimitType, OrderInsertType and
            // VolumeCheckMin, and it keeps the time strings exactly as given.
            TriggerDepth = data.iDepth;
            ExecutionRatio = data.dRatio;
            OrderInsertFreq = data.iInterTime;

            StartTime = data.szStartTime;
            EndTime = data.szEndTime;
            StartDate = data.szStartDate;
            EndDate = data.szEndDate;
            PriceType = data.PriceType;
            Price = data.Price;
            Priority = data.Priority;
            OrderType = data.OrderType;
            VipType = data.VIPType;
            MinVolume = data.iMinVolume;
            MaxVolume = data.iMaxVolume;
            folat = data.dFloatRatio;
            PriceTick = data.iPriceTick;
            iErrorNumber = data.iErrorNumber;
            sendType = data.SendType;
            Direction = data.iDirection;
            FinalTrade = data.cFinalOrder;
            TwapAddAutoVolIndex = data.TwapAddAutoVolIndex;
            dPriceUpperLimit = data.dPriceUpperLimit;
            dPriceLowerLimit = data.dPriceLowerLimit;
            PriceLimitType = data.cPriceLimitType;
            OrderInsertType = data.iInterTimeType;
            VolumeCheckMin = data.iVolumeMin;
        }

        /// <summary>
        /// 同样用于驱动页面正确的绑定数据
        /// </summary>
        /// <returns></returns>
        public static BTRStrategySetting GetMyBTRStageSetingFromS05Comber(S05CombOrderData data)
        {
            // Starts from the parameterless constructor, so any field not assigned below, such as
            // cAllocateType, PriceLimitType or VolumeCheckMin, keeps its default.
            BTRStrategySetting strategySetting = new BTRStrategySetting();
            switch (data.SuanFaMing)
            {
                case "POV":
                    strategySetting.TradeMethod = TradeMethodType.POV;
                    break;
                case "TWAP":
                    strategySetting.TradeMethod = TradeMethodType.TWAP;
                    break;
				case "TWAPPLUS":
					strategySetting.TradeMethod = TradeMethodType.TWAPPLUS;
					break;
                case "VWAP":
                    strategySetting.TradeMethod = TradeMethodType.VWAP;
                    break;
				case "VWAPPLUS":
					strategySetting.TradeMethod = TradeMethodType.VWAPPLUS;
		            break;
                case "ICE":
				case "Iceberg":
		            strategySetting.TradeMethod = TradeMethodType.ICE;
		            break;
                case "TWAP+":
                    strategySetting.TradeMethod = TradeMethodType.TWAPAdd;
                    break;
            }
            strategySetting.TriggerDepth = data.iDepth;
            strategySetting.ExecutionRatio = data.dRatio;
            strategySetting.OrderInsertFreq = data.iInterTime;
            // Null or empty times are skipped, so StartTime and EndTime stay null and their change
            // flags stay down.
            if (!string.IsNullOrEmpty(data.szStartTime))
            {
                // Replace removes every colon, so "09:30:00" is stored as "093000".
                strategySetting.StartTime = data.szStartTime.Replace(":", "");
            }
            if (!string.IsNullOrEmpty(data.szEndTime))
            {
                strategySetting.EndTime = data.szEndTime.Replace(":", "");
            }
            strategySetting.StartDate = data.szStartDate;
            strategySetting.EndDate = data.szEndDate;
            strategySetting.PriceType = data.PriceType;
            strategySetting.Price = data.Price;
            strategySetting.Priority = data.Priority;
            strategySetting.OrderType = data.OrderType;
            strategySetting.VipType = data.VIPType;
            strategySetting.PriceTick = data.iPriceTick;
            strategySetting.folat = data.dFloatRatio;
            strategySetting.MinVolume = data.iMinVolume;
            strategySetting.MaxVolume = data.iMaxVolume;
            strategySetting.iErrorNumber = data.iErrorNumber;
            strategySetting.sendType = data.SendType;
            strategySetting.Direction = data.iDirection;
            strategySetting.FinalTrade = data.cFinalOrder;
            // Every property assigned above has raised its flag, so the returned setting reports
            // HasChange as true.
            return strategySetting;
        }



        /// <summary>
        /// 检查是否发生了变化
        /// </summary>
        /// <returns></returns>
        public bool HasChange()
        {
           // The S07 flags, from _actionTypeChanged through _chaoPanRangeChanged, and
           // _ActiveOrderRetreatNumChanged are not in this array, so editing only those fields
           // leaves the result false. One true entry is enough for a true result.
           var arr = new bool[]{_TriggerDepthChanged, _ExecutionRatioChanged, _OrderInsertFreqChanged,
           _StartTimeChanged, _EndTimeChanged, _StartDateChanged, _EndDateChanged, _PriceTypeChanged,
					_PriceChanged, _PriorityChanged, _OrderTypeChanged, _VipTypeChanged, _sendTypeChanged,
					_MaxVolumeChanged, _MinVolumeChanged, _PriceTickChanged, _folatChanged, _cAllocateTypeChanged,
					_iErrorNumberChanged, _TickChanged, _VolumeChanged, _PriceTypeEnumChanged, _TriggerTimeChanged, _DirectionChanged, 
					_PostionExcuteChanged,_FinalTradeChanged,_TwapAddAutoVolIndexChanged,_basketPlaceVolumeChanged,_basketPlaceVolumeTypeChanged,
                    __VolumeCheckMinChanged, _TimeDelayChanged, _EndTimeDelayChanged
           };
            var count = arr.Count(x => x);

            return count>0;
        }


        //变化相关，因为不仅仅是配置要保存，界面状态也要保存，所以这个东西交给BTRSettinng这个简化的内部数据对象来管理

        public bool _TriggerDepthChanged = false;
        /// <summary>
        /// Public because UpdateFrom reads them on the source object; a setter raises its flag and
        /// only ResetChange lowers it, for the flags ResetChange lists.
        /// </summary>
        public bool _ExecutionRatioChanged = false;
        public bool _OrderInsertFreqChanged = false;
        public bool _StartTimeChanged = false;
        public bool _EndTimeChanged = false;
        public bool _StartDateChanged = false;
        public bool _EndDateChanged = false;
        public bool _PriceTypeChanged = false;
        public bool _PriceChanged = false;
        public bool _PriorityChanged = false;
        public bool _OrderTypeChanged = false;
        public bool _VipTypeChanged = false;
        public bool _sendTypeChanged = false;
        public bool _MaxVolumeChanged = false;
        public bool _MinVolumeChanged = false;
        public bool _PriceTickChanged = false;
        public bool _folatChanged = false;
        public bool _cAllocateTypeChanged = false;
        public bool _iErrorNumberChanged = false;
        public bool _TickChanged = false;
        public bool _VolumeChanged = false;
        public bool _PriceTypeEnumChanged = false;
        public bool _TriggerTimeChanged = false;
        public bool _DirectionChanged = false;


		public bool _PostionExcuteChanged = false;
        public bool _FinalTradeChanged = false;
        public bool _TwapAddAutoVolIndexChanged = false;
        public bool _TimeDelayChanged = false;
        public bool _EndTimeDelayChanged = false;
        public bool __VolumeCheckMinChanged = false;
        /// <summary>
        /// From this flag down, ResetChange does not lower any of them and HasChange does not read
        /// them.
        /// </summary>
        public bool _actionTypeChanged = false;
        public bool _pingCangTypeChanged = false;
        public bool _giveUpVolChanged = false;
        public bool _applyVolChanged = false;
        public bool _chaoPanTypeChanged = false;
        public bool _percentJiaQianChanged = false;
        public bool _percentJiaHouChanged = false;
        public bool _chaoPanRangeChanged = false;
        public bool _ActiveOrderRetreatNumChanged = false;

        /// <summary>
        /// 重置文件变化
        /// </summary>
        public void ResetChange()
        {
            // Lowers exactly the flags HasChange reads, so HasChange returns false straight after.
            // The S07 flags and the separate TickChanged field keep their state.
            _TriggerDepthChanged = false;
            _ExecutionRatioChanged = false;
            _OrderInsertFreqChanged = false;
            _StartTimeChanged = false;
            _EndTimeChanged = false;
            _StartDateChanged = false;
            _EndDateChanged = false;
            _PriceTypeChanged = false;
            _PriceChanged = false;
            _PriorityChanged = false;
            _OrderTypeChanged = false;
            _VipTypeChanged = false;
            _sendTypeChanged = false;
            _MaxVolumeChanged = false;
            _MinVolumeChanged = false;
            _PriceTickChanged = false;
            _folatChanged = false;
            _cAllocateTypeChanged = false;
            _iErrorNumberChanged = false;
            _TickChanged = false;
            _VolumeChanged = false;
            _PriceTypeEnumChanged = false;
            _TriggerTimeChanged = false;
            _DirectionChanged = false;
		    _basketPlaceVolumeChanged = false;
            _basketPlaceVolumeTypeChanged = false;
            _PostionExcuteChanged = false;
            _FinalTradeChanged = false;
            _TwapAddAutoVolIndexChanged = false;
            _TimeDelayChanged = false;
            _EndTimeDelayChanged = false;
            __VolumeCheckMinChanged = false;
        }

        /// <summary>
        /// 从参数覆盖更新
        /// </summary>
        /// <param name="setting"></param>
        public void UpdateFrom(BTRStrategySetting setting)
        {

            // A different trade method replaces almost everything, whatever was flagged; the same
            // method merges only the fields the source flagged as changed.
            if (setting.TradeMethod != this.TradeMethod)
            {
                // Requires a non-null setting, since the test above reads its TradeMethod. Values
                // are written through backing fields so this object's flags stay as they were,
                // except where a property is used below. OrderInsertType, the price limits, the
                // delays and the basket fields are not taken in this branch.
                _TriggerDepth = setting.TriggerDepth;
                _ExecutionRatio = setting.ExecutionRatio;
                _OrderInsertFreq = setting.OrderInsertFreq;
                _StartTime = setting.StartTime;
                _EndTime = setting.EndTime;
                _StartDate = setting.StartDate;
                _EndDate = setting.EndDate;
                _PriceType = setting.PriceType;
                _Price = setting.Price ;
                _Priority = setting.Priority;
                _OrderType = setting.OrderType;
                _VipType = setting.VipType;
                _sendType = setting.sendType;
                _MaxVolume = setting.MaxVolume;
                _MinVolume = setting.MinVolume;
                _PriceTick = setting.PriceTick;
                _folat = setting.folat;
                _cAllocateType = setting.cAllocateType;
                _iErrorNumber = setting.iErrorNumber;
                _Tick = setting.Tick;
                _Volume = setting.Volume;
                _PriceTypeEnum = setting.PriceTypeEnum;
                _TriggerTime = setting.TriggerTime;
                // Goes through the property, so this object's _FinalTradeChanged is raised, unlike
                // the fields written around it.
                this.FinalTrade = setting.FinalTrade;
                // TradeMethod changes only after the branch has been chosen, and the Normal check
                // below reads the source's method, so the order of these lines does not affect it.
                this.TradeMethod = setting.TradeMethod;
                _TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;

                // Reads the source's public backing field, so the value is taken whether or not
                // the source's __VolumeCheckMinChanged flag is set.
                _VolumeCheckMin = setting._VolumeCheckMin;

                // Even when the method changes, the direction is taken only if the source marked
                // it edited.
                if (setting._DirectionChanged)
                _Direction = setting.Direction;


                // For Normal orders, Tick is copied into PriceTick, but only when the separate
                // TickChanged field is set.
                if (setting.TradeMethod==TradeMethodType.Normal)
                {
                    // Assigning through the property raises this object's _PriceTickChanged. For
                    // example, a Normal source with Tick 3 and TickChanged true leaves PriceTick
                    // 3, which genCombOrderPara later shows as "[3]Tick".
                    if (setting.TickChanged)
                        this.PriceTick = setting.Tick;

                }
            }
            else
            {
                // For example, with both settings on TWAP, a source whose Price of 11 is flagged
                // and whose TriggerDepth of 3 is not flagged changes only this object's Price to
                // 11.
                if (setting._TriggerDepthChanged)
                _TriggerDepth = setting.TriggerDepth;
                if (setting._ExecutionRatioChanged)
                _ExecutionRatio = setting.ExecutionRatio;
                if (setting._OrderInsertFreqChanged)
                _OrderInsertFreq = setting.OrderInsertFreq;


                if (setting._StartTimeChanged)
                _StartTime = setting.StartTime;
                if (setting._EndTimeChanged)
                _EndTime = setting.EndTime;

				if (setting._StartDateChanged)
                _StartDate = setting.StartDate;
                if (setting._EndDateChanged)
                _EndDate = setting.EndDate;


                if (setting._PriceTypeChanged)
                _PriceType = setting.PriceType;
                if (setting._PriceChanged)
                _Price = setting.Price;



                if (setting._PriorityChanged)
                _Priority = setting.Priority;
                if (setting._OrderTypeChanged)
                _OrderType = setting.OrderType;


                if (setting._VipTypeChanged)
                _VipType = setting.VipType;
                if (setting._sendTypeChanged)
                _sendType = setting.sendType;


                // Braced here, unlike its neighbours, but it follows the same flagged-copy rule.
                if (setting._MaxVolumeChanged)
                {
					_MaxVolume = setting.MaxVolume;
                }
                if (setting._MinVolumeChanged)
                _MinVolume = setting.MinVolume;


                if (setting._PriceTickChanged)
                _PriceTick = setting.PriceTick;
                if (setting._folatChanged)
                _folat = setting.folat;



                if (setting._cAllocateTypeChanged)
                _cAllocateType = setting.cAllocateType;
                if (setting._iErrorNumberChanged)
                _iErrorNumber = setting.iErrorNumber;

                // In this branch Tick is copied into _Tick itself and never into PriceTick,
                // whatever the trade method.
                if (setting._TickChanged)
                _Tick = setting.Tick;
                if (setting._VolumeChanged)
                _Volume = setting.Volume;


                if (setting._PriceTypeEnumChanged)
                _PriceTypeEnum = setting.PriceTypeEnum;

                if (setting._TriggerTimeChanged)
                _TriggerTime = setting.TriggerTime;

                if (setting._DirectionChanged)
                    _Direction = setting.Direction;

                // These three merges go through properties, so taking FinalTrade,
                // TwapAddAutoVolIndex or VolumeCheckMin also raises this object's flag, while the
                // backing-field copies above do not.
                if (setting._FinalTradeChanged)
                    this.FinalTrade = setting.FinalTrade;

                if (setting._TwapAddAutoVolIndexChanged)
                    this.TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;

                if (setting.__VolumeCheckMinChanged)
                    this.VolumeCheckMin = setting.VolumeCheckMin;
                //下单类型
                this.OrderInsertType = setting.OrderInsertType;
            }
           
        }

		/// <summary>
		/// Only the copy constructor carries the basket place-volume values across. Both flags are
		/// included in HasChange and cleared by ResetChange.
		/// </summary>
		public BasketTradePolicyType BasketPlaceVolumeType
		{
			get { return _basketPlaceVolumeType; }
			set { _basketPlaceVolumeType = value; _basketPlaceVolumeTypeChanged = true; }
		}

		public double BasketPlaceVolume { get { return _basketPlaceVolume; } set { _basketPlaceVolume = value; _basketPlaceVolumeChanged = true; } }

		/// <summary>
		/// Public backing fields, so writing them directly skips the flags that the properties
		/// raise.
		/// </summary>
		public BasketTradePolicyType _basketPlaceVolumeType = BasketTradePolicyType.ByBasketPlaceVolume;
		public double _basketPlaceVolume = 0;
		public bool _basketPlaceVolumeTypeChanged = false;
		public bool _basketPlaceVolumeChanged = false;

		/// <summary>
		/// Unconditional copy through backing fields that leaves this object's change flags as they
		/// were; the basket place-volume fields, price limits and sendType flags are not touched.
		/// </summary>
		public void CopyFrom(BTRStrategySetting setting)
		{
			// TradeMethod is copied first and unconditionally. Unlike UpdateFrom, no branch
			// depends on whether the methods differ.
			TradeMethod = setting.TradeMethod;
			// Copying TickChanged lets this object, used later as an UpdateFrom source, give the
			// same Tick-to-PriceTick result as the setting it was copied from.
			TickChanged = setting.TickChanged;
			
			_TriggerDepth = setting.TriggerDepth;
			_ExecutionRatio = setting.ExecutionRatio;
			_OrderInsertFreq = setting.OrderInsertFreq;


			_StartTime = setting.StartTime;
			_EndTime = setting.EndTime;

			_StartDate = setting.StartDate;
			_EndDate = setting.EndDate;

			_PriceType = setting.PriceType;
			_Price = setting.Price;



			_Priority = setting.Priority;
			_OrderType = setting.OrderType;


			_VipType = setting.VipType;
			_sendType = setting.sendType;

			_MaxVolume = setting.MaxVolume;

			_MinVolume = setting.MinVolume;

			_PriceTick = setting.PriceTick;
			_folat = setting.folat;

			_cAllocateType = setting.cAllocateType;
			_iErrorNumber = setting.iErrorNumber;

			_Tick = setting.Tick;
			_Volume = setting.Volume;

			_PriceTypeEnum = setting.PriceTypeEnum;

			_TriggerTime = setting.TriggerTime;

			_Direction = setting.Direction;
			_FinalTrade = setting.FinalTrade;

			_TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;

			// Read straight from the source's public field. The three delays, PostionExcuteType,
			// PriceLimitType and the S07 fields are not copied by this method.
			_VolumeCheckMin = setting._VolumeCheckMin;

            //下单类型
			OrderInsertType = setting.OrderInsertType;
		}

        /// <summary>
        /// Reads fields only and changes no state, so it can be called at any time; each enum text
        /// comes from casting a char field and taking that enum field's description.
        /// </summary>
        public S05CombOrderParamData genCombOrderPara()
        {
            // This local hides the field; inside the method the field is reached through
            // this._folat.
            string _folat = "";

            // The "/" set here is always overwritten by the branch below it.
            if (this._folat == 0)
                _folat = "/";

            // A nonzero tick wins over the ratio. Otherwise folat 1.015 shows as "1.5%", and folat
            // 0 shows as "-100%".
            if(PriceTick != 0)
                _folat = string.Format("[{0}]Tick" , PriceTick);
            else
                _folat = Math.Round((this._folat - 1) * 100, 2).ToString() + "%";
           


            // Like _folat, this local shares its name with a member, so the switch reads the
            // property as this.sendType.
            string sendType = "";

            switch (this.sendType)
            {
                case 1:
                    sendType = "全成即补";
                    break;
                case 2:
                    sendType = "部成即补";
                    break;
                default:
                    sendType = "/";
                    break;
            }

            string iErrorNumber;
            string iActualErrNumTx;
            // -1 means retry always; for any other value the actual-error text is fixed at "0".
            if (this.iErrorNumber == -1)
            {
                iErrorNumber = "总是重试";
                iActualErrNumTx = iErrorNumber;
            }
            else
            {
                iErrorNumber = this.iErrorNumber.ToString();
                iActualErrNumTx = "0";
            }

            // For example, TriggerDepth 2 gives "对手价二", while 0 or 6 gives "".
            string Iedpeth = "";
            // Depths outside 1 to 5 leave the text empty.
            switch(this.TriggerDepth)
            {
                case 1:
                    Iedpeth = "对手价一";
                    break;
                case 2:
                    Iedpeth = "对手价二";
                    break;
                case 3:
                    Iedpeth = "对手价三";
                    break;
                case 4:
                    Iedpeth = "对手价四";
                    break;
                case 5:
                    Iedpeth = "对手价五";
                    break;

            }

            // Every row built here has SZCombOrderId "/" and iStatus 'P'. The times are passed
            // through exactly as stored, so a value from the static S05 factory stays without
            // colons.
            S05CombOrderParamData item = new S05CombOrderParamData()
            {
                SZCombOrderId = "/",
                Price = ((S05OrderPriceType)this.PriceType).GetEnumFieldDescription(),
                Idepth = Iedpeth,
                DRatio = (this.ExecutionRatio*100).ToString(),
                dFloatRatioStr = _folat,
                szStartDate = this.StartDate,
                szEndDate = this.EndDate,
                InterTimeTx = this.OrderInsertFreq.ToString(),
                PriorityStr = ((S05PriorityType)this.Priority).GetEnumFieldDescription(),
                SendTypeStr = sendType,
                sFinalOrder = ((TWAPAddFinalOrder_StatusType)this.FinalTrade).GetEnumFieldDescription(),
                iErrorNumber = iErrorNumber,
                iActualErrNumTx = iActualErrNumTx,
                iMinVolume = this.MinVolume,
                iMaxVolume = this.MaxVolume,
                iStatus = 'P',
                szStartTime = StartTime,
                szEndTime = EndTime,
                dPriceLowerLimitTx = dPriceLowerLimit.ToString(),
                dPriceUpperLimitTx = dPriceUpperLimit.ToString(),
            };

            // TWAPPLUS, VWAPPLUS and every other method take the else branch. For example, VWAP
            // with VolumeCheckMin 0 sets both MinVolCheck and iVolumeMinStr to "不做限制", while
            // TWAPPLUS sets only MinVolCheck, to "/".
            if (this.TradeMethod == Jallazo.Common.TradeMethodType.TWAP ||
                this.TradeMethod == Jallazo.Common.TradeMethodType.VWAP)
            {
                // Only TWAP and VWAP set iVolumeMinStr; 0 means no limit.
                item.MinVolCheck = item.iVolumeMinStr = (this.VolumeCheckMin == 0) ? "不做限制" : this.VolumeCheckMin.ToString();
            }
            else
            {
                item.MinVolCheck = "/";
            }

            return item;
        }

        // 信用篮子重设参数（BasketTradeControl.ChangeStageSetting）用到的成员
        public bool VolumeWarning = false;          // TWAP 按量拆单需确认
        public string _TeadeMethodStatus = "";      // 子单策略状态：节点重算、节点补单
        public string tradeMethodStatus = "";       // 设置窗体所选方向，如 智能买入
        public int volumeF = 0;                     // 拆单次数
        public int volumeV = 0;                     // 每次委托量
        public int volumeU = 0;                     // 拆单份数
        public double volumeRate = 0;               // 每次委托量占比（%）

        /// <summary>
        /// MemberwiseClone copies every field as it stands, including all flags, TickChanged,
        /// TriggerTime and the S07 values, whereas the copy constructor raises the flags it touches
        /// and skips several fields.
        /// </summary>
        public BTRStrategySetting CloneEx()
        {
            return (BTRStrategySetting)this.MemberwiseClone();
        }
    }
}
