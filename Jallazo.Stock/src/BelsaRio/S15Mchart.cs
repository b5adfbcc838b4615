/*
 * Draws one instrument's intraday minute price line, with bars of cumulative net traded volume and
 * B/S/T markers for the trades of a combined order, on the chart set up in the designer part. Init
 * stores the presenter and the trade-mark source, then connects a telnet market feed whose
 * callbacks are Trigger_M_History for today's history and Triggerfun_M2 for live depth data.
 * S15SetPara switches instrument and order: Sub drops the old subscriptions, ResetMChartData
 * rebuilds empty per-minute state from the session times, and new history, tick and trade
 * subscriptions follow. Price callbacks fill CalcData and PriceArr and widen PriceMax/PriceMin
 * symmetrically around yestClose, while trade callbacks replay a running net volume. Every path
 * ends in InitS05ChartRate, which posts CreatChartPane to the UI thread, and nothing is drawn
 * until history has arrived.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility.Network.Fields;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio
{
    public partial class S15Mchart : XtraUserControl
    {
        /// <summary>
        /// LoadTelnetUtil reads the market server address from this, so Init sets it before
        /// connecting.
        /// </summary>
        public BelsaRioPresenter presenter { get; set; }
        /// <summary>
        /// One shared instance, built when the type is first used; its constructor runs
        /// InitializeComponent and InitGui.
        /// </summary>
        public static readonly S15Mchart Instance = new S15Mchart();

        /// <summary>
        /// Supplies past and live trades for a combined order; Sub reads existing trades from it
        /// and subscribes under m_ID.
        /// </summary>
        private cS15Order m_OrderMark;
        /// <summary>
        /// Subscriber key passed to every m_OrderMark Subscribe and UnSubscribe call; Init sets it
        /// to 3.
        /// </summary>
        private int m_ID;
        private MarketDll_StS15Para m_para;
        /// <summary>
        /// Previous parameters, kept so Sub can unsubscribe the old instrument and order after
        /// m_para changes.
        /// </summary>
        private MarketDll_StS15Para m_lastpara;
        /// <summary>
        /// One entry per session minute, in CtimeArr order, and the chart's data source; LastPrice
        /// stays null until a price arrives, so the line has no point there, and TradeVol holds the
        /// cumulative net volume.
        /// </summary>
        public List<StockData> CalcData { get; set; }

        public string instrumentID { get; set; }
        public string insturmentName { get; set; }
        /// <summary>
        /// Centre of the price axis; taken from base data on reset, then replaced by any nonzero
        /// PreClosePrice from the feed.
        /// </summary>
        public decimal yestClose { get; set; }
        /// <summary>
        /// Prices in minute order; Trigger_M_Now compares an incoming minute index with its Count
        /// to decide whether to overwrite, append or fill a gap.
        /// </summary>
        public List<double> PriceArr { get; set; }

        /// <summary>
        /// Stays false after a reset until a non-empty history payload arrives; CreatChartPane
        /// draws nothing while it is false, and Triggerfun_M2 drops ticks.
        /// </summary>
        public bool GhaveHistory { get; set; }
        /// <summary>
        /// Trading day of the data held; a tick with a later day resets everything, and one with an
        /// earlier day is dropped.
        /// </summary>
        public int GTradingDay { get; set; }

        /// <summary>
        /// 0 means no price seen since the last reset, so SetMaxMin takes the next price as both
        /// maximum and minimum.
        /// </summary>
        public int BmaxMin { get; set; }
        public decimal PriceMax { get; set; }
        public decimal PriceMin { get; set; }

        public long VolumeMax { get; set; }
        /// <summary>
        /// Largest cumulative net volume seen, starting at 2; it only grows.
        /// </summary>
        public long TradeVolMax { get; set; }
        /// <summary>
        /// True until MFirstShow applies the first nonzero previous close after a reset.
        /// </summary>
        public bool MarketFirstShow { get; set; }

        /// <summary>
        /// Running net volume: buys add, sells subtract; each trade batch recomputes it from zero.
        /// </summary>
        public long beginVolume { get; set; }
        /// <summary>
        /// Session minute labels; a position here indexes CalcData and directArr alike.
        /// </summary>
        public List<string> CtimeArr { get; set; }

        public string combOrderID { get; set; }

        public int orderType { get; set; }
        public int priceDecimal { get; set; }

        /// <summary>
        /// Per minute, [i,0] is set to 1 when a buy falls in minute i and [i,1] when a sell does;
        /// both set gives a "T" marker.
        /// </summary>
        public int[,] directArr { get; set; }
        /// <summary>
        /// Index of the minute of the last replayed trade; minutes between it and the next trade's
        /// minute are filled with the running total.
        /// </summary>
        public int g_TradeK { get; set; }
        /// <summary>
        /// Every trade received since the last reset; each new batch is appended and the whole list
        /// replayed.
        /// </summary>
        public List<TradeData> g_M_allTradeMark { get; set; }
        /// <summary>
        /// Markers rebuilt by Generate_TradeMark and drawn as annotations by CreatChartPane.
        /// </summary>
        public List<TradePoint> G_TradePoints { get; set; }
        /// <summary>
        /// presenter must be set before LoadTelnetUtil, which reads the server address from it.
        /// </summary>
        public void Init(BelsaRioPresenter presenter, cS15Order cS15Order)
        {
            this.presenter = presenter;

            this.m_OrderMark = cS15Order;
            this.m_ID = 3;

            LoadTelnetUtil();
        }
        /// <summary>
        /// Created with the control; LoadTelnetUtil connects it.
        /// </summary>
        TelnetUtility m_telnetutil = new TelnetUtility();
        public S15Mchart()
        {
            InitializeComponent();
            InitGui();
        }

        private void InitGui()
        {
            // Replaces the designer's black background with the application grid colour.
            chartControl1.BackColor = AppConstantString.AppGridBackColor;
        }
        #region telnet 行情通讯
        private void LoadTelnetUtil()
        {
            string s05_marketip;
            Int32 s05_marketport;
            presenter.LoadSwMarketIp(out s05_marketip, out s05_marketport);

            var m_ip = new stMarketServer() { sIP = s05_marketip, iPort = s05_marketport };
            // Trigger_M_History expects a FtdcRspQryTimeLineField JSON payload and Triggerfun_M2 a
            // FtdcDepthMarketDataField payload.
            var m_t_trigger = new TriggerPara(1, Trigger_M_History, this.Triggerfun_M2, null, eTriggerSource.Default);
            m_telnetutil.Init(m_ip, m_t_trigger);
        }

        public void S15SetPara(MarketDll_StS15Para para)
        {
            // The same order and instrument pair again is logged and ignored, so live
            // subscriptions are not torn down and rebuilt.
            if (para.sCombOrderID == m_para.sCombOrderID && para.sInstrumentID == m_para.sInstrumentID)
            {
                Console.WriteLine("重复设置策略:"+ para.sCombOrderID);
                TraceHelper.Default.Info("重复设置策略:" + para.sCombOrderID);
                return;
            }
            m_lastpara = m_para;
            m_para = para;

            Sub();
        }
        /// <summary>
        /// Does nothing without an instrument id; otherwise it drops the previous instrument's tick
        /// and trade subscriptions, resets state and subscribes anew, handling trades only when an
        /// order id is given.
        /// </summary>
        public void Sub()
        {
            if (!string.IsNullOrEmpty(m_para.sInstrumentID))
            {
                    if (!string.IsNullOrEmpty(m_para.sCombOrderID))
                    {
                    m_OrderMark.UnSubscribe(m_ID, m_lastpara.sInstrumentID, m_lastpara.sCombOrderID);
                    this.m_telnetutil.UnSubscribe_M(m_lastpara.sInstrumentID);
                    m_telnetutil.Subscribe_TodayMHistory(m_para.sInstrumentID);

                    // Must run before any price or trade callback writes into CalcData, since it
                    // sizes CalcData and directArr for the new instrument's session.
                    this.ResetMChartData(m_para);

                    m_telnetutil.Subscribe_M(new List<string>() { m_para.sInstrumentID });

                    // Existing trades are flattened into the comma-separated argument form that
                    // Triggerfun_TradeMark takes as subscription callback, so old and live trades
                    // share one path.
                    List<TradeMarkItem> ludata = new List<TradeMarkItem>();
                    m_OrderMark.Get_Trade(m_para.sInstrumentID, m_para.sCombOrderID, ref ludata);
                    if (ludata.Count > 0)
                    {
                        StringBuilder timeBuilder = new StringBuilder();
                        StringBuilder directionBuilder = new StringBuilder();
                        StringBuilder priceBuilder = new StringBuilder();
                        StringBuilder volumeBuilder = new StringBuilder();
                        foreach (var item in ludata)
                        {
                            // Time is cut to HH:MM; every value ends with a comma, so Split gives
                            // one extra empty entry, which the parse loop never reaches because it
                            // stops at size, e.g. "09:31,09:45," with size 2.
                            timeBuilder.Append(item.time.Substring(0, 5) + ",");
                            directionBuilder.Append(item.direction.ToString() + ",");
                            priceBuilder.Append(item.price.ToString() + ",");
                            volumeBuilder.Append(item.VolumeTraded.ToString() + ",");
                        }
                        this.Triggerfun_TradeMark(m_para.sInstrumentID, timeBuilder.ToString(), directionBuilder.ToString(), priceBuilder.ToString(), volumeBuilder.ToString(), ludata.Count);
                    }
                    // Subscribed only after the replay, so trades from Get_Trade are applied
                    // before live ones.
                    m_OrderMark.Subscribe(m_ID, m_para.sInstrumentID, m_para.sCombOrderID, this.Triggerfun_TradeMark);
                }
                else
                {
                    m_OrderMark.UnSubscribe(m_ID, m_lastpara.sInstrumentID, m_lastpara.sCombOrderID);
                    this.m_telnetutil.UnSubscribe_M(m_lastpara.sInstrumentID);
                    this.ResetMChartData(m_para);
                    this.m_telnetutil.Subscribe_TodayMHistory(m_para.sInstrumentID);
                    this.m_telnetutil.Subscribe_M(new List<string>() { m_para.sInstrumentID });
                }

            }
        }
        #endregion
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="S05Para">设置的参数</param>
        public void ResetMChartData(MarketDll_StS15Para S05Para)
        {
            // Resets every per-day field and reloads price decimals, previous close, trading day
            // and session times for the instrument from SwBaseDataCollector.
            combOrderID = S05Para.sCombOrderID;
            insturmentName = S05Para.sInstrumentName;
            string sInstrumentID = S05Para.sInstrumentID;
            this.instrumentID = sInstrumentID;
            this.GhaveHistory = false;
            this.MarketFirstShow = true;
            this.G_TradePoints = new List<TradePoint>();
            this.g_M_allTradeMark = new List<TradeData>();
            this.beginVolume = 0;
            priceDecimal = SwBaseDataCollector.Instance.GetPriceDecimalBySecurityId(sInstrumentID);
            this.yestClose = (decimal)SwBaseDataCollector.Instance.GetYestCloseBySecurityId(sInstrumentID);
            this.GTradingDay = int.Parse(SwBaseDataCollector.Instance.GetAllTradDayBySecurityId(sInstrumentID).tradingday.ToString());
            this.BmaxMin = 0;
            this.PriceArr = new List<double>();
            this.PriceMax = 0;
            this.PriceMin = 0;
            this.TradeVolMax = 2;
            string timeArr = SwBaseDataCollector.Instance.GetTimeStrBySecurityId(sInstrumentID);
            // CalcData and directArr are both sized from CtimeArr, so one minute index is valid in
            // all three.
            this.CtimeArr = SegmentTimeToArr.GenTimes(timeArr);
            this.CalcData = generate_timeframe(this.CtimeArr);
            this.directArr = new int[CtimeArr.Count, 2];
        }

        /// <summary>
        /// E.g. ["09:30","09:31"] gives two entries with LastPrice null and TradeVol 0.
        /// </summary>
        public List<StockData> generate_timeframe(List<string> CtimeArr)
        {
            List<StockData> CalcData = new List<StockData>();
            for (int i = 0; i < CtimeArr.Count; i++)
            {
                CalcData.Add(new StockData { UpdateTime = CtimeArr[i], LastPrice = null, TradeVol = 0 });
            }
            return CalcData;
        }
        /// <summary>
        /// A struct, so the code reads a copy from CalcData, changes it and writes it back, as at
        /// 415-417.
        /// </summary>
        public struct StockData
        {
            public string UpdateTime { get; set; }
            public double? LastPrice { get; set; }
            public long? TradeVol { get; set; }
        }
        /// <summary>
        /// Time is HH:MM, Stime is the HHMM00 form used for sorting; Direction 0 counts as a buy
        /// and any other value as a sell.
        /// </summary>
        public struct TradeData
        {
            public string Time { get; set; }
            public string Stime { get; set; }
            public long Volume { get; set; }
            public double LastPrice { get; set; }
            public int Direction { get; set; }

        }
        /// <summary>
        /// Index points into CalcData and the series points; Color is 0 for both directions, 1 buy,
        /// 2 sell; stored as annotation Tag for the mouse-move hint.
        /// </summary>
        public struct TradePoint
        {
            public int Index { get; set; }
            public string Value { get; set; }
            public int Color { get; set; }
            public long Volume { get; set; }
            public string Times { get; set; }
        }
        public void Trigger_M_History(string data)
        {
            // An empty payload leaves GhaveHistory false, so the chart stays blank and ticks keep
            // being dropped.
            if(data == null || string.IsNullOrEmpty(data))
            {
                return;
            }
            this.GhaveHistory = true;
            TraceHelper.Default.Info("历史数据：" + this.GhaveHistory.ToString());
            FtdcRspQryTimeLineField timelineField = JsonHelper.DeserializeAppData<FtdcRspQryTimeLineField>(data);
            Google.Protobuf.Collections.RepeatedField<FtdcTimeLineField> lsusers = timelineField.Fields;
            // Runs before the empty-records check, so the axis is centred on the previous close
            // even when history has no records.
            this.MFirstShow(timelineField.PreClosePrice);

            if (lsusers.Count == 0)
            { return; }
            for (int i = 0; i < lsusers.Count; i++)
            {
                //根据HHMM取得在本次走测的序列下标
                int index = ChackTimeUty.CheckTimes_M(this.CtimeArr, lsusers[i].UpdateTime.Substring(0, 5));
                // Records whose HH:MM is not a session minute are skipped.
                if (index < 0) continue;

                var stock = CalcData[index];
                stock.LastPrice = Math.Round(lsusers[i].LastPrice, priceDecimal);
                CalcData[index] = stock;
                // Appended once per matched record, unrounded, unlike CalcData.
                this.PriceArr.Add(lsusers[i].LastPrice);
                this.SetMaxMin((decimal)lsusers[i].LastPrice);
            }
            this.BalanceMaxMin();
            this.InitS05ChartRate();
        }
        /// <summary>
        /// Passes the previous close on first so the axis centre tracks the feed; a price goes to
        /// Trigger_M_Now only when positive and after history, so no tick fills CalcData ahead of
        /// history.
        /// </summary>
        private void Triggerfun_M2(string data)
        {
            FtdcDepthMarketDataField timelinefield = JsonHelper.DeserializeAppData<FtdcDepthMarketDataField>(data);
            string sysCode = timelinefield.InstrumentID;
            double lastclose = timelinefield.PreClosePrice;
            string time = timelinefield.UpdateTime;
            double price = timelinefield.LastPrice;
            long volume = timelinefield.Volume;
            int tradingday = int.Parse(timelinefield.TradingDay);
            this.Trigger_PrePrice(lastclose);
            if (price > 0 && this.GhaveHistory == true)
            {
                this.Trigger_M_Now(sysCode, time, price, lastclose, volume, tradingday);
            }
        }
        //价格走势
        public void Trigger_M_Now(string sysCode, string b_time, double b_price, double perClosePrice, long b_volume, int Tradingday)
        {
            // Ticks for any other instrument are ignored.
            if (sysCode != instrumentID)
            {
                return;
            }
            //交易日变化
            if (Tradingday > GTradingDay)
            {
                // A later trading day clears all per-day data and seeds the range from the
                // previous close before the tick is placed.
                this.GTradingDay = Tradingday;
                this.beginVolume = 0;
                this.g_TradeK = 0;
                this.g_M_allTradeMark = new List<TradeData>();
                this.MarketFirstShow = true;
                this.G_TradePoints = new List<TradePoint>();
                this.BmaxMin = 0;
                this.PriceArr = new List<double>();
                this.PriceMax = 0;
                this.PriceMin = 0;
                this.TradeVolMax = 2;
                this.CalcData = generate_timeframe(this.CtimeArr);
                this.directArr = new int[CtimeArr.Count, 2];
                this.SetMaxMin((decimal)perClosePrice);
                this.BalanceMaxMin();
                this.InitS05ChartRate();
            }
            else if (Tradingday < GTradingDay)
            {
                return;
            }
            //根据HHMM取得在本次走测的序列下标
            int index = ChackTimeUty.CheckTimes_M(CtimeArr, b_time.Substring(0, 5));
            // A time outside the session is dropped.
            if (index == -1) return;

            // With count 5: index 3 overwrites the last PriceArr entry; index 5 appends; index 8
            // fills minutes 5-7 with this price, then appends for 8, giving count 9.
            int count = PriceArr.Count;
            var stock = CalcData[index];
            stock.LastPrice = Math.Round(b_price, priceDecimal);
            stock.UpdateTime = b_time.Substring(0, 5);
            if (index < count)
            {
                PriceArr[count-1] = Math.Round(b_price, priceDecimal);
            }
            else if (index == count)
            {
                this.PriceArr.Add(Math.Round(b_price, priceDecimal));
            }
            else
            {
                for (int i = count; i < index; i++)
                {
                    var item = CalcData[i];
                    item.LastPrice = Math.Round(b_price, priceDecimal);
                    CalcData[i] = item;
                    this.PriceArr.Add(Math.Round(b_price, priceDecimal));
                }
                this.PriceArr.Add(Math.Round(b_price, priceDecimal));
            }
            // Written back after the gap fill, as the copy in stock was taken before it.
            CalcData[index] = stock;
            // Only widens the range; BalanceMaxMin then makes it symmetric around yestClose.
            SetMaxMin((decimal)b_price);
            this.BalanceMaxMin();
            this.InitS05ChartRate();
        }

        /// <summary>
        /// E.g. after a reset, 10.2 sets both bounds to 10.2; then 10.5 raises PriceMax and 9.9
        /// lowers PriceMin.
        /// </summary>
        private void SetMaxMin(decimal price)
        {
            if (BmaxMin == 0)
            {
                PriceMax = price;
                PriceMin = price;
                BmaxMin = 1;
                VolumeMax = 2;
            }
            if (this.PriceMax < price)
            {
                PriceMax = price;
            }
            if (PriceMin > price)
            {
                PriceMin = price;
            }
        }

        /// <summary>
        /// Only grows, so negative net volumes never lower it.
        /// </summary>
        private void SetTradeVolMax(long volume)
        {
            if (TradeVolMax < volume)
            {
                TradeVolMax = volume;
            }
        }

        /// <summary>
        /// 平衡差距，方便显示
        /// </summary>
        private void BalanceMaxMin()
        {
            // Keeps yestClose inside the range, makes each side at least 1% away, then sets both
            // sides to the larger deviation rounded up to a whole percent. yestClose must be
            // nonzero, since decimal division by zero throws.
            if (PriceMax < yestClose) PriceMax = yestClose;
            if (PriceMin > yestClose) PriceMin = yestClose;
            if (PriceMax >= yestClose && PriceMax < yestClose * (decimal)1.01)
            {
                PriceMax = yestClose * (decimal)1.01;
            }
            if (PriceMin <= yestClose && PriceMin > yestClose * (decimal)0.99)
            {
                PriceMin = yestClose * (decimal)0.99;
            }
            // E.g. yestClose 10, max 10.23, min 9.95: min becomes 9.9, deviations 0.23 and 0.1, a
            // = 2.3, ceiling 3, so max 10.3 and min 9.7.
            decimal a = ((Math.Abs(PriceMax - yestClose) > Math.Abs(PriceMin - yestClose)) ? Math.Abs(PriceMax - yestClose) : Math.Abs(PriceMin - yestClose)) / yestClose * 100;
            a = Math.Ceiling(a) / 100;
            PriceMax = yestClose * (1 + a);
            PriceMin = yestClose * (1 - a);
        }

        private void MFirstShow(double para_prePrice)
        {
            // A zero previous close is ignored so it cannot become the axis centre.
            if (para_prePrice == 0) { return; }
            // Applies only once per reset; later previous closes just update yestClose through
            // Trigger_PrePrice.
            if (this.MarketFirstShow)
            {
                this.MarketFirstShow = false;
                this.yestClose = (decimal)para_prePrice;
                this.SetMaxMin((decimal)para_prePrice);
                this.BalanceMaxMin();
                this.InitS05ChartRate();
            }
        }
        public void Trigger_PrePrice(double para_prePrice)
        {
            if (para_prePrice == 0) { return; }
            // Updates yestClose on every nonzero value, but the range is recomputed only by the
            // first call after a reset.
            this.yestClose = (decimal)para_prePrice;
            this.MFirstShow(para_prePrice);
        }

        private void Triggerfun_TradeMark(string syscode, string time, string direction, string price, string volume, int size)
        {
            Console.WriteLine("S15显示成交:" + syscode+","+ time+","+price +","+ size.ToString());
            // Trades for another instrument and empty batches are ignored.
            if (syscode != instrumentID || size < 1)
            {
                return;
            }
            string[] time_array = time.Split(',');
            string[] volume_array = volume.Split(',');
            string[] direction_array = direction.Split(',');
            for (int i = 0; i < size; i++)
            {
                TradeData o = new TradeData();
                o.Time = time_array[i];
                o.Stime = o.Stime = StimeToNum(time_array[i]);
                o.Direction = int.Parse(direction_array[i]);
                o.Volume = long.Parse(volume_array[i]);
                this.g_M_allTradeMark.Add(o);
            }
            //排好序
            var Find_lst = new List<TradeData>();
            // The sorted copy leaves g_M_allTradeMark in arrival order.
            Find_lst.AddRange(g_M_allTradeMark);
            // Compares Stime as integers, so "093100" sorts before "100500".
            Find_lst.Sort((TradeData a, TradeData b) => {
                return (int.Parse(a.Stime) == int.Parse(b.Stime)) ? 0 : ((int.Parse(a.Stime) > int.Parse(b.Stime)) ? 1 : -1);
            });
            // The replay starts from zero, e.g. buy 100 at minute 1 then sell 30 at minute 5 gives
            // TradeVol 100 for minutes 1-4 and 70 for minute 5.
            this.beginVolume = 0;
            for (int j = 0; j < Find_lst.Count; j++)
            {
                TradeData SubData = Find_lst[j];
                int index = ChackTimeUty.CheckTimes_M(CtimeArr, SubData.Time.Substring(0, 5));
                if (index == -1) continue;
                for (int k = g_TradeK; k < index; k++)
                {
                    var item = CalcData[k];
                    item.TradeVol = beginVolume;
                    CalcData[k] = item;
                }
                //买入/卖出
                if (SubData.Direction == 0) { beginVolume += SubData.Volume; directArr[index, 0] = 1; } else { beginVolume -= SubData.Volume; directArr[index, 1] = 1; }
                // The copy holds the running total for this pass only; Find_lst keeps each trade's
                // own volume.
                SubData.Volume = beginVolume;
                this.g_TradeK = index;

                var csitem = CalcData[index];
                csitem.TradeVol = beginVolume;
                CalcData[index] = csitem;
                this.SetTradeVolMax(this.beginVolume);
            }
            // Markers are rebuilt from the sorted list after the volume replay, since they read
            // TradeVol and directArr.
            Generate_TradeMark(Find_lst);
        }
        /// <summary>
        /// Groups trades by Time and keeps the last of each group; marker text and colour come from
        /// directArr, "T" when both directions fell in that minute, otherwise from that trade's
        /// Direction.
        /// </summary>
        public void Generate_TradeMark(List<TradeData> tradeDatas)
        {
            this.G_TradePoints = new List<TradePoint>();
            List<TradeData> marklst = tradeDatas.GroupBy(p => p.Time).Select(g => g.LastOrDefault()).ToList();
            for (int j = 0; j < marklst.Count; j++)
            {
                int index = ChackTimeUty.CheckTimes_M(CtimeArr, marklst[j].Time.Substring(0, 5));
                if (index != -1)
                {
                    TradePoint item = new TradePoint();
                    item.Index = index;
                    item.Times = CtimeArr[index];
                    // TradeVol is never null here, as generate_timeframe starts every entry at 0.
                    item.Volume = CalcData[index].TradeVol.Value;
                    item.Value = directArr[index, 0] == 1 && directArr[index, 1] == 1 ? "T" : (marklst[j].Direction == 0 ? "B" : "S");
                    item.Color = directArr[index, 0] == 1 && directArr[index, 1] == 1 ? 0 : (marklst[j].Direction == 0 ? 1 : 2);
                    this.G_TradePoints.Add(item);
                }
            }
            this.InitS05ChartRate();
        }
        private void ETFIOPVChart_Load(object sender, EventArgs e)
        {
            // The pool thread only queues work; InitS05ChartRate posts the drawing back to the UI
            // thread.
            Task.Run(() => { this.InitS05ChartRate(); });
        }
        private void InitS05ChartRate()
        {
            if (this.CalcData != null && this.CalcData.Count > 0)
            {
                // BeginInvoke lets price and trade callbacks call this from any thread; the redraw
                // is queued, not run inline.
                this.BeginInvoke(new EventHandler((a, b) => { this.CreatChartPane(); }));
            }
        }

        private void CreatChartPane()
        {
            if (this.GhaveHistory == false)
            { return; }
            // The title doubles as the instrument check in chartControl1_CustomDrawAxisLabel.
            this.chartControl1.Titles[0].Text = instrumentID;
            // Rebinds CalcData each time, as list updates replace struct copies rather than
            // notifying the chart.
            this.chartControl1.DataSource = this.CalcData;
            ToolTipController toolController = new DevExpress.Utils.ToolTipController();
            this.chartControl1.ToolTipController = toolController;
            toolController.ShowBeak = true;
            var Mseries = this.chartControl1.Series[0];
            var series2 = this.chartControl1.Series[1];
            Mseries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Mseries.ArgumentDataMember = "UpdateTime";
            Mseries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Mseries.ValueDataMembers.AddRange(new string[] { "LastPrice" });
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            series2.ArgumentDataMember = "UpdateTime";
            series2.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series2.ValueDataMembers.AddRange(new string[] { "TradeVol" });

            // Fixes the price axis to PriceMin..PriceMax with four grid steps, e.g. 9.7 to 10.3
            // gives steps of 0.15.
            XYDiagram diagram_basic = this.chartControl1.Diagram as XYDiagram;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.Auto = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.AlwaysShowZeroLevel = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.MinValue = PriceMin;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.MaxValue = PriceMax;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.AutoSideMargins = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.WholeRange.SideMarginsValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisY.NumericScaleOptions.GridSpacing = (double)(PriceMax - PriceMin)/4;

            // The volume axis scales itself. The X axis then gets a grid step of CalcData.Count/8
            // by integer division, e.g. 241 minutes give 30.
            SecondaryAxisY secondYAxis_basic = diagram_basic.SecondaryAxesY[0];
            secondYAxis_basic.WholeRange.Auto = true;
            secondYAxis_basic.WholeRange.AutoSideMargins = false;
            secondYAxis_basic.WholeRange.SideMarginsValue = 0;

            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisX.WholeRange.Auto = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisX.WholeRange.AlwaysShowZeroLevel = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisX.WholeRange.AutoSideMargins = false;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisX.WholeRange.SideMarginsValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)diagram_basic).AxisX.NumericScaleOptions.GridSpacing = this.CalcData.Count/8;
            //refesh
            this.chartControl1.RefreshData();
            // Annotations are cleared and rebuilt on every redraw, each anchored to the
            // price-series point at its TradePoint Index.
            this.chartControl1.AnnotationRepository.Clear();
            if(this.G_TradePoints != null && this.G_TradePoints.Count > 0 && Mseries.Points.Count>0)
            {
                for (int j = 0; j < this.G_TradePoints.Count; j++)
                {
                    TextAnnotation annotation = new TextAnnotation("textAnnotation"+j.ToString());
                    annotation.Text = this.G_TradePoints[j].Value;
                    // The mouse-move handler reads this copy to build the hint.
                    annotation.Tag = G_TradePoints[j];
                    annotation.TextColor = Color.White;
                    annotation.BackColor = this.G_TradePoints[j].Color == 0 ? AppConstantString.MarketGrid_HTML_AllColor : (this.G_TradePoints[j].Color == 1 ? AppConstantString.MarketGrid_HTML_UpColor : AppConstantString.MarketGrid_HTML_DownColor);
                    annotation.Width = 40;
                    annotation.Height = 40;
                    annotation.ShapeKind = ShapeKind.Ellipse;
                    annotation.Font = new Font("Tahoma", 6);
                    annotation.Padding.Bottom = 0;
                    annotation.Padding.Left = 0;
                    annotation.Padding.Right = 0;
                    annotation.Padding.Top = 0;
                    annotation.Visible = true;
                    var point = chartControl1.Series[0].Points[this.G_TradePoints[j].Index];
                    annotation.AnchorPoint = new SeriesPointAnchorPoint(point);
                    annotation.ShapePosition = new RelativePosition();
                    RelativePosition relativePosition = annotation.ShapePosition as RelativePosition;
                    relativePosition.Angle = 90;
                    relativePosition.ConnectorLength = 40;
                    if (!chartControl1.AnnotationRepository.Contains(annotation))
                    {
                        chartControl1.AnnotationRepository.Add(annotation);
                    }

                }
                chartControl1.Invalidate();
            }
            chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        private void chartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            // Skips labels until the title matches the current instrument.
            if ((sender as ChartControl).Titles[0].Text != this.instrumentID)
            {
                return;
            }
            // Colours use the base-data previous close rather than yestClose.
            double lastclose = SwBaseDataCollector.Instance.GetYestCloseBySecurityId(instrumentID);
            AxisBase axis = e.Item.Axis;
            if (!((((axis is AxisY) || (axis is AxisY3D)) || ((axis is RadarAxisY))))) { return; }
            // Rounded to priceDecimal before the exact comparison, so a label equal to the
            // previous close at that precision gets the normal colour.
            double currnetValue = Math.Round((double)e.Item.AxisValue, priceDecimal);
            if (currnetValue == lastclose)
            {
                e.Item.TextColor = AppConstantString.MarketGrid_HTML_NormalColor;
            }
            else if (currnetValue > lastclose)
            {
                e.Item.TextColor = AppConstantString.MarketGrid_HTML_UpColor; 
            }
            else if (currnetValue < lastclose)
            {
                e.Item.TextColor = AppConstantString.MarketGrid_HTML_DownColor;
            }
            e.Item.Text = currnetValue.ToString();
        }
        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Only bar series produce BarDrawOptions, so the price line keeps its designer colour.
            BarDrawOptions drawOptions = e.SeriesDrawOptions as BarDrawOptions;
            if (drawOptions != null)
            {
                // Before any price arrives, bars keep their default colour.
                if (this.PriceArr.Count < 1) { return; }
                // Net volume of zero or more uses the up colour, negative the down colour.
                if (e.SeriesPoint.Values[0] >= 0)
                {
                    drawOptions.Color = AppConstantString.MarketGrid_HTML_UpColor;
                }
                else
                {
                    drawOptions.Color = AppConstantString.MarketGrid_HTML_DownColor;
                }

            }
        }
        private void chartControl1_AnnotationMouseMove(object sender, MouseEventArgs e)
        {
            ToolTipController toolController = this.chartControl1.ToolTipController;
            // Shows the trade hint only over a text annotation and hides it elsewhere; with no
            // ToolTipController yet set by CreatChartPane, nothing happens.
            ChartHitInfo hitInfo = this.chartControl1.CalcHitInfo(e.X, e.Y);
            if (toolController != null)
            {
                if (hitInfo.InAnnotation)
                {
                    if (hitInfo.Annotation is TextAnnotation)
                    {
                        var tradePoint = (TradePoint)hitInfo.Annotation.Tag;
                        // Maps Color back to the marker's meaning: 0 both directions, 1 buy, 2
                        // sell.
                        string direction = tradePoint.Color == 0 ? "T" : (tradePoint.Color == 1 ? "买" : "卖");
                        toolController.ShowHint(direction+"  成交时间："+tradePoint.Times+ "  当日累计净成交数量：" + tradePoint.Volume.ToString(), chartControl1.PointToScreen(e.Location));
                    }
                }
                else
                    toolController.HideHint();
            }
        }
        string StimeToNum(string b_time)
        {
            // E.g. "09:31" gives "093100"; the input needs at least five characters.
            return b_time.Substring(0, 2) + b_time.Substring(3, 2) + "00";
        }
       
    }
}
