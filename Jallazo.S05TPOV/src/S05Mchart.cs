/*
 * Draws a one-day minute chart for one instrument with three series: a last-price line, a
 * fill-price line and volume bars, on price axes centred on the previous close. S05SetPara swaps
 * parameters and calls Sub, which moves the market and trade-mark subscriptions to the new
 * instrument; ResetMChartData then rebuilds one empty StockData slot per minute of the displayed
 * window. History (Trigger_M_History), live ticks (Triggerfun_M2 into Trigger_M_Now) and trade
 * marks (Triggerfun_TradeMark into SetTradeMarkData) write into those slots by the slot's position
 * in CtimeArr. After each update SetMaxMin and BalanceMaxMin recompute the price range, and
 * InitS05ChartRate hands CreatChartPane to the UI thread to rebind data and axes. Init must run
 * before S05SetPara, because Sub relies on the order-mark source and the telnet subscription set
 * up there.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility.Network.Fields;
using Jallazo.Common.Utility.OrderMark;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
	/// <summary>
	/// Network callbacks reach this control from outside the UI thread, so every redraw goes
	/// through BeginInvoke in InitS05ChartRate.
	/// </summary>
	public class S05Mchart : XtraUserControl
	{
		/// <summary>
		/// One point per minute slot. Nullable prices leave a gap in the line until data arrives.
		/// Because this is a struct, every update copies an element out of CalcData, changes the
		/// copy and writes it back to the same index.
		/// </summary>
		public struct StockData
		{
			public string UpdateTime
			{
				get;
				set;
			}

			/// <summary>
			/// Cumulative traded volume as received from the feed, not the volume of this minute.
			/// </summary>
			public long? Volume
			{
				get;
				set;
			}

			/// <summary>
			/// Volume traded within this minute; the volume bars use it when no combined order is
			/// shown.
			/// </summary>
			public long? MinVolume
			{
				get;
				set;
			}

			public double? LastPrice
			{
				get;
				set;
			}

			/// <summary>
			/// Fill price of the combined order in this minute, set from trade marks.
			/// </summary>
			public double? AvgPrice
			{
				get;
				set;
			}

			/// <summary>
			/// Sum of fill volumes in this minute; the volume bars use it when a combined order is
			/// shown.
			/// </summary>
			public long? TradeVol
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Supplies the fills of a combined order; subscriptions on it are keyed by m_ID.
		/// </summary>
		private cS05Order m_OrderMark;

		private int m_ID;

		/// <summary>
		/// Parameters in force; Sub subscribes using these.
		/// </summary>
		private MarketDll_StS05Para m_para;

		/// <summary>
		/// Parameters in force before the last S05SetPara; Sub unsubscribes using these.
		/// </summary>
		private MarketDll_StS05Para m_lastpara;

		/// <summary>
		/// Delivers history to Trigger_M_History and live quotes to Triggerfun_M2 once
		/// LoadTelnetUtil has run.
		/// </summary>
		private TelnetUtility m_telnetutil = new TelnetUtility();

		private IContainer components = null;

		private ChartControl chartControl1;

		/// <summary>
		/// Built when the type is first used, so the designer layout in InitializeComponent already
		/// exists by then.
		/// </summary>
		public static readonly S05Mchart Instance = new S05Mchart();

		public S05Presenter presenter
		{
			get;
			set;
		}

		public List<StockData> CalcData
		{
			get;
			set;
		}

		public string instrumentID
		{
			get;
			set;
		}

		public string Gordertype
		{
			get;
			set;
		}

		public string insturmentName
		{
			get;
			set;
		}

		public decimal yestClose
		{
			get;
			set;
		}

		/// <summary>
		/// Prices in order of arrival. Trigger_M_Now treats its Count as the position of the next
		/// minute to fill, and CustomDrawSeriesPoint compares neighbouring entries to colour bars.
		/// </summary>
		public List<double> PriceArr
		{
			get;
			set;
		}

		public bool GhaveHistory
		{
			get;
			set;
		}

		/// <summary>
		/// 0 means SetMaxMin has not yet seeded the range since the last reset; any other value
		/// means it has.
		/// </summary>
		public int BmaxMin
		{
			get;
			set;
		}

		public decimal PriceMax
		{
			get;
			set;
		}

		public decimal PriceMin
		{
			get;
			set;
		}

		/// <summary>
		/// Starts at 2 so that the volume axis maximum and its grid spacing (half of it) stay above
		/// zero before any volume arrives.
		/// </summary>
		public long VolumeMax
		{
			get;
			set;
		}

		public long TradeVolMax
		{
			get;
			set;
		}

		public bool MarketFirstShow
		{
			get;
			set;
		}

		/// <summary>
		/// Minute labels of the displayed window. Its length sets the length of CalcData and of
		/// both trade-mark arrays, so one index addresses all of them.
		/// </summary>
		public List<string> CtimeArr
		{
			get;
			set;
		}

		/// <summary>
		/// Every minute of the instrument's session; get_totime looks up neighbouring minutes here.
		/// </summary>
		public List<string> AllTime
		{
			get;
			set;
		}

		public string combOrderID
		{
			get;
			set;
		}

		public int orderType
		{
			get;
			set;
		}

		public int priceDecimal
		{
			get;
			set;
		}

		/// <summary>
		/// Slot positions of received fills as text, one entry per fill.
		/// </summary>
		public List<string> g_M_TradeMarks_Time
		{
			get;
			set;
		}

		/// <summary>
		/// Latest fill price per slot; 0 means no fill in that slot.
		/// </summary>
		public double[] g_M_TradeMarks_Price
		{
			get;
			set;
		}

		/// <summary>
		/// Fill volume per slot, summed over all fills in that minute.
		/// </summary>
		public long[] g_M_TradeMarks_Volume
		{
			get;
			set;
		}

		public S05Mchart()
		{
			this.InitializeComponent();
			this.InitGui();
		}

		/// <summary>
		/// Replaces the black background set in InitializeComponent with the application's grid
		/// colour.
		/// </summary>
		private void InitGui()
		{
			this.chartControl1.BackColor = AppConstantString.AppGridBackColor;
		}

		/// <summary>
		/// Reads the market server address from the presenter, so presenter must be set first.
		/// Registers Trigger_M_History for history and Triggerfun_M2 for live subscribed quotes.
		/// </summary>
		private void LoadTelnetUtil()
		{
			string ip;
			int port;
			this.presenter.LoadSwMarketIp(out ip, out port);
			stMarketServer server = new stMarketServer();
			server.sIP = ip;
			server.iPort = port;
			this.m_telnetutil.Init(server, new TriggerPara(0, this.Trigger_M_History, this.Triggerfun_M2, null, eTriggerSource.public_subscribe));
		}

		/// <summary>
		/// Stores the presenter and order-mark source and connects the telnet utility; call it once
		/// before any S05SetPara.
		/// </summary>
		public void Init(S05Presenter presenter, cS05Order cS05Order)
		{
			this.presenter = presenter;
			this.m_OrderMark = cS05Order;
			this.m_ID = 1;
			this.LoadTelnetUtil();
		}

		/// <summary>
		/// A call with the same combined-order id and instrument as the current one is logged and
		/// ignored. Otherwise the current parameters become the previous ones so that Sub can
		/// unsubscribe them.
		/// </summary>
		public void S05SetPara(MarketDll_StS05Para para)
		{
			if (para.sCombOrderID == this.m_para.sCombOrderID && para.sInstrumentID == this.m_para.sInstrumentID)
			{
				Console.WriteLine("重复设置策略:" + para.sCombOrderID);
				return;
			}
			this.m_lastpara = this.m_para;
			this.m_para = para;
			this.Sub();
		}

		/// <summary>
		/// Without an instrument nothing changes. With a combined-order id the trade-mark
		/// subscription is moved as well and stored fills are replayed; without one only market
		/// data is moved.
		/// </summary>
		public void Sub()
		{
			if (string.IsNullOrEmpty(this.m_para.sInstrumentID))
			{
				return;
			}
			if (!string.IsNullOrEmpty(this.m_para.sCombOrderID))
			{
				this.m_OrderMark.UnSubscribe(this.m_ID, this.m_lastpara.sInstrumentID, this.m_lastpara.sCombOrderID);
				this.m_telnetutil.UnSubscribe_M(this.m_lastpara.sInstrumentID);
				this.m_telnetutil.Subscribe_TodayMHistory(this.m_para.sInstrumentID);
				// Must run before the replay below, because Triggerfun_TradeMark writes into
				// arrays sized from the new CtimeArr.
				this.ResetMChartData(this.m_para);
				this.m_telnetutil.Subscribe_M(new List<string>
				{
					this.m_para.sInstrumentID
				});
				// Fills already recorded for this order, loaded so the chart shows them without
				// waiting for new ones.
				List<TradeMarkItem> tradeMarkItems = new List<TradeMarkItem>();
				this.m_OrderMark.Get_Trade(this.m_para.sInstrumentID, this.m_para.sCombOrderID, ref tradeMarkItems);
				if (tradeMarkItems.Count > 0)
				{
					// Builds four parallel comma-terminated lists in the format
					// Triggerfun_TradeMark parses. Example: fills at "09:31:05" and "09:32:10"
					// give "09:31,09:32,". The trailing comma yields an extra empty element on
					// Split, and the parser never reads it because it stops at the count.
					StringBuilder stringBuilder = new StringBuilder();
					StringBuilder stringBuilder2 = new StringBuilder();
					StringBuilder stringBuilder3 = new StringBuilder();
					StringBuilder stringBuilder4 = new StringBuilder();
					foreach (TradeMarkItem current in tradeMarkItems)
					{
						stringBuilder.Append(current.time.Substring(0, 5) + ",");
						stringBuilder2.Append(current.direction + ",");
						stringBuilder3.Append(current.price + ",");
						stringBuilder4.Append(current.VolumeTraded + ",");
					}
					this.Triggerfun_TradeMark(this.m_para.sInstrumentID, stringBuilder.ToString(), stringBuilder2.ToString(), stringBuilder3.ToString(), stringBuilder4.ToString(), tradeMarkItems.Count);
				}
				// Later fills for this order arrive through the same Triggerfun_TradeMark handler.
				this.m_OrderMark.Subscribe(this.m_ID, this.m_para.sInstrumentID, this.m_para.sCombOrderID, new Triggerfun_TradeMark_NoSys(this.Triggerfun_TradeMark));
				return;
			}
			// Path without a combined order: market data only, with no trade marks.
			this.m_telnetutil.UnSubscribe_M(this.m_lastpara.sInstrumentID);
			this.ResetMChartData(this.m_para);
			this.m_telnetutil.Subscribe_TodayMHistory(this.m_para.sInstrumentID);
			this.m_telnetutil.Subscribe_M(new List<string>
			{
				this.m_para.sInstrumentID
			});
		}

		/// <summary>
		/// Resets all per-instrument state and builds the empty slots. Order types 1 to 6 map to a
		/// title label; any other value leaves the label empty. The displayed window is the full
		/// session when there is no combined order or no start time. With a start time but no end
		/// time it runs from the start to 15:00, and with both it runs from start to end.
		/// </summary>
		public void ResetMChartData(MarketDll_StS05Para S05Para)
		{
			this.combOrderID = S05Para.sCombOrderID;
			this.insturmentName = S05Para.sInstrumentName;
			int iOrderType = S05Para.iOrderType;
			string gordertype;
			switch (iOrderType)
			{
			case 1:
				gordertype = "POV";
				break;
			case 2:
				gordertype = "TWAP";
				break;
			case 3:
				gordertype = "VWAP";
				break;
			case 4:
				gordertype = "TWAPPLUS";
				break;
			case 5:
				gordertype = "TWAP+";
				break;
			case 6:
				gordertype = "Iceberg";
				break;
			default:
				gordertype = "";
				break;
			}
			this.Gordertype = gordertype;
			string instrumentId = S05Para.sInstrumentID;
			this.instrumentID = instrumentId;
			// Live ticks stay ignored until history arrives, and MFirstShow is armed to seed the
			// range from the next previous close.
			this.GhaveHistory = false;
			this.MarketFirstShow = true;
			this.priceDecimal = SwBaseDataCollector.Instance.GetPriceDecimalBySecurityId(instrumentId);
			this.yestClose = (decimal)SwBaseDataCollector.Instance.GetYestCloseBySecurityId(instrumentId);
			this.BmaxMin = 0;
			this.PriceArr = new List<double>();
			this.PriceMax = 0m;
			this.PriceMin = 0m;
			// Both volume maxima restart at 2 for the reason given on VolumeMax.
			this.VolumeMax = 2L;
			this.TradeVolMax = 2L;
			string timeStrBySecurityId = SwBaseDataCollector.Instance.GetTimeStrBySecurityId(instrumentId);
			// Must be set before get_totime runs, because get_totime reads AllTime.
			this.AllTime = SegmentTimeToArr.GenTimes(timeStrBySecurityId);
			string totime = "";
			if (string.IsNullOrEmpty(this.combOrderID))
			{
				totime = timeStrBySecurityId;
			}
			else
			{
				string start = S05Para.sStartTime;
				string end = S05Para.sEndTime;
				if (string.IsNullOrEmpty(start))
				{
					totime = timeStrBySecurityId;
				}
				else if (string.IsNullOrEmpty(end))
				{
					totime = this.get_totime(start, "150000");
				}
				else
				{
					totime = this.get_totime(start, end);
				}
			}
			List<S05Mchart.StockData> list = new List<S05Mchart.StockData>();
			this.CtimeArr = SegmentTimeToArr.GenTimes(totime);
			// Both trade-mark arrays get one element per slot, so a slot index found in CtimeArr
			// addresses them directly.
			this.g_M_TradeMarks_Time = new List<string>();
			this.g_M_TradeMarks_Price = new double[this.CtimeArr.Count];
			this.g_M_TradeMarks_Volume = new long[this.CtimeArr.Count];
			// Every slot starts with zero volumes and null prices, so the lines stay blank until
			// data fills them.
			for (int i = 0; i < this.CtimeArr.Count; i++)
			{
				list.Add(new S05Mchart.StockData
				{
					UpdateTime = this.CtimeArr[i],
					Volume = 0L,
					MinVolume = 0L,
					AvgPrice = null,
					LastPrice = null,
					TradeVol = 0L
				});
			}
			this.CalcData = list;
		}

		/// <summary>
		/// Ignores empty payloads and history for an instrument other than the current one. The
		/// flag set here opens Trigger_M_Now to live ticks.
		/// </summary>
		public void Trigger_M_History(string data)
		{
			if (data == null || string.IsNullOrEmpty(data))
			{
				return;
			}
			FtdcRspQryTimeLineField ftdcRspQryTimeLineField = JsonHelper.DeserializeAppData<FtdcRspQryTimeLineField>(data);
			RepeatedField<FtdcTimeLineField> fields = ftdcRspQryTimeLineField.Fields;
			if (this.instrumentID != ftdcRspQryTimeLineField.InstrumentID)
			{
				return;
			}
			this.GhaveHistory = true;
			this.MFirstShow(ftdcRspQryTimeLineField.PreClosePrice);
			if (fields.Count == 0)
			{
				return;
			}
			// Each history minute is placed by its HH:mm in CtimeArr; minutes outside the window
			// give a negative index and are skipped. PriceArr is appended only for placed minutes,
			// so its Count becomes the position Trigger_M_Now fills next.
			for (int i = 0; i < fields.Count; i++)
			{
				int minuteIndex = ChackTimeUty.CheckTimes_M(this.CtimeArr, fields[i].UpdateTime.Substring(0, 5));
				if (minuteIndex >= 0)
				{
					S05Mchart.StockData stockData = this.CalcData[minuteIndex];
					stockData.LastPrice = new double?(Math.Round(fields[i].LastPrice, this.priceDecimal));
					stockData.Volume = new long?(fields[i].Volume);
					stockData.MinVolume = new long?(fields[i].VolumeChange);
					this.CalcData[minuteIndex] = stockData;
					this.PriceArr.Add(fields[i].LastPrice);
					this.SetMaxMin((decimal)fields[i].LastPrice, fields[i].VolumeChange);
				}
			}
			// Each placed minute has already widened the range, so the rebalancing and redraw run
			// once for the whole batch.
			this.BalanceMaxMin();
			this.InitS05ChartRate();
		}

		/// <summary>
		/// The previous close is refreshed on every quote. Price updates are applied only for a
		/// positive last price and only after history has arrived.
		/// </summary>
		private void Triggerfun_M2(string data)
		{
			FtdcDepthMarketDataField ftdcDepthMarketDataField = JsonHelper.DeserializeAppData<FtdcDepthMarketDataField>(data);
			string instrumentID = ftdcDepthMarketDataField.InstrumentID;
			double preClosePrice = ftdcDepthMarketDataField.PreClosePrice;
			string updateTime = ftdcDepthMarketDataField.UpdateTime;
			double lastPrice = ftdcDepthMarketDataField.LastPrice;
			long volume = ftdcDepthMarketDataField.Volume;
			this.Trigger_PrePrice(preClosePrice);
			if (lastPrice > 0.0 && this.GhaveHistory)
			{
				this.Trigger_M_Now(instrumentID, updateTime, lastPrice, volume);
			}
		}

		/// <summary>
		/// Ignores other instruments and times outside the window. Three cases follow, based on the
		/// slot index against PriceArr.Count. A lower index overwrites the last PriceArr entry. An
		/// equal index appends. A higher index first fills the skipped slots, then appends.
		/// </summary>
		public void Trigger_M_Now(string sysCode, string b_time, double b_price, long b_volume)
		{
			if (sysCode != this.instrumentID)
			{
				return;
			}
			int minuteIndex = ChackTimeUty.CheckTimes_M(this.CtimeArr, b_time.Substring(0, 5));
			if (minuteIndex == -1)
			{
				return;
			}
			int count = this.PriceArr.Count;
			long? prevVolume = (count >= 2) ? this.CalcData[count - 2].Volume : new long?(0L);
			S05Mchart.StockData stockData = this.CalcData[minuteIndex];
			stockData.LastPrice = new double?(Math.Round(b_price, this.priceDecimal));
			stockData.Volume = new long?(b_volume);
			// Volume is cumulative, so the per-minute volume is the new total minus the total
			// stored two slots before the current PriceArr length. With fewer than two prices
			// received, the total before the session, zero, is used.
			stockData.MinVolume = ((b_volume - prevVolume).HasValue ? new long?(b_volume - prevVolume.GetValueOrDefault()) : null);
			stockData.UpdateTime = b_time.Substring(0, 5);
			if (minuteIndex < count)
			{
				this.PriceArr[count - 1] = Math.Round(b_price, this.priceDecimal);
			}
			else if (minuteIndex == count)
			{
				this.PriceArr.Add(Math.Round(b_price, this.priceDecimal));
			}
			else
			{
				// Skipped slots take the current price, the cumulative volume of the last filled
				// slot and a per-minute volume of 0. Example: Count 3 and a tick in slot 5 fill
				// slots 3 and 4 this way before slot 5 is written.
				for (int i = count; i < minuteIndex; i++)
				{
					S05Mchart.StockData stockData2 = this.CalcData[i];
					stockData2.LastPrice = new double?(Math.Round(b_price, this.priceDecimal));
					stockData2.Volume = (count >= 1) ? this.CalcData[count - 1].Volume : new long?(0L);
					stockData2.MinVolume = new long?(0L);
					this.CalcData[i] = stockData2;
				}
				this.PriceArr.Add(Math.Round(b_price, this.priceDecimal));
			}
			// The same per-minute volume is recomputed as a plain long for the volume-axis
			// maximum.
			long? nullable = ((b_volume - prevVolume).HasValue ? new long?(b_volume - prevVolume.GetValueOrDefault()) : null);
			long value = nullable.Value;
			this.CalcData[minuteIndex] = stockData;
			this.SetMaxMin((decimal)b_price, value);
			this.BalanceMaxMin();
			this.InitS05ChartRate();
		}

		/// <summary>
		/// The first call after a reset sets both price bounds to the given price. Later calls only
		/// widen them. The volume maximum tracks per-minute volume, not cumulative volume.
		/// </summary>
		private void SetMaxMin(decimal price, long volume)
		{
			if (this.BmaxMin == 0)
			{
				this.PriceMax = price;
				this.PriceMin = price;
				this.BmaxMin = 1;
				this.VolumeMax = 2L;
			}
			if (this.PriceMax < price)
			{
				this.PriceMax = price;
			}
			if (this.PriceMin > price)
			{
				this.PriceMin = price;
			}
			if (this.VolumeMax < volume)
			{
				this.VolumeMax = volume;
			}
		}

		/// <summary>
		/// Only grows; ResetMChartData puts it back to 2.
		/// </summary>
		private void SetTradeVolMax(long volume)
		{
			if (this.TradeVolMax < volume)
			{
				this.TradeVolMax = volume;
			}
		}

		/// <summary>
		/// Makes the price range symmetric around yestClose. It first pulls the previous close
		/// inside the range and widens each side to at least 1%. It then takes the larger
		/// deviation, rounds it up to a whole percent and applies it to both sides. Example:
		/// yestClose 10, max 10.23, min 9.95. The min becomes 9.9, the deviations are 2.3% and 1%,
		/// rounding gives 3%, and the range becomes 9.7 to 10.3. A yestClose of 0 makes the decimal
		/// division throw.
		/// </summary>
		private void BalanceMaxMin()
		{
			if (this.PriceMax < this.yestClose)
			{
				this.PriceMax = this.yestClose;
			}
			if (this.PriceMin > this.yestClose)
			{
				this.PriceMin = this.yestClose;
			}
			if (this.PriceMax >= this.yestClose && this.PriceMax < this.yestClose * 1.01m)
			{
				this.PriceMax = this.yestClose * 1.01m;
			}
			if (this.PriceMin <= this.yestClose && this.PriceMin > this.yestClose * 0.99m)
			{
				this.PriceMin = this.yestClose * 0.99m;
			}
			decimal changeRatio = Math.Ceiling((Math.Abs(this.PriceMax - this.yestClose) > Math.Abs(this.PriceMin - this.yestClose)) ? (Math.Abs(this.PriceMax - this.yestClose) / this.yestClose * 100m) : (Math.Abs(this.PriceMin - this.yestClose) / this.yestClose * 100m)) / 100m;
			this.PriceMax = this.yestClose * (1m + changeRatio);
			this.PriceMin = this.yestClose * (1m - changeRatio);
		}

		/// <summary>
		/// Runs its body only once after each reset, on the first non-zero previous close. It seeds
		/// the range from that close and draws the empty chart.
		/// </summary>
		private void MFirstShow(double para_prePrice)
		{
			if (para_prePrice == 0.0)
			{
				return;
			}
			if (this.MarketFirstShow)
			{
				this.MarketFirstShow = false;
				this.yestClose = (decimal)para_prePrice;
				this.SetMaxMin((decimal)para_prePrice, 0L);
				this.BalanceMaxMin();
				this.InitS05ChartRate();
			}
		}

		/// <summary>
		/// A zero close is ignored. Otherwise yestClose is updated on every call, but the range is
		/// seeded only on the first call through MFirstShow.
		/// </summary>
		public void Trigger_PrePrice(double para_prePrice)
		{
			if (para_prePrice == 0.0)
			{
				return;
			}
			this.yestClose = (decimal)para_prePrice;
			this.MFirstShow(para_prePrice);
		}

		/// <summary>
		/// Takes parallel comma-separated lists plus the count of entries to read; other
		/// instruments and a count below 1 are ignored. Within one minute the last fill price wins
		/// and volumes add up. Example: fills of 100 at 10.01 and 200 at 10.02, both at 09:31,
		/// leave that slot at 10.02 with volume 300.
		/// </summary>
		private void Triggerfun_TradeMark(string syscode, string time, string direction, string price, string volume, int size)
		{
			Console.WriteLine(string.Concat(new object[]
			{
				"S05成交:",
				syscode,
				",",
				time,
				",",
				price,
				",",
				size
			}));
			if (syscode != this.instrumentID || size < 1)
			{
				return;
			}
			string[] times = time.Split(new char[]
			{
				','
			});
			string[] prices = price.Split(new char[]
			{
				','
			});
			string[] volumes = volume.Split(new char[]
			{
				','
			});
			for (int i = 0; i < size; i++)
			{
				int minuteIndex = ChackTimeUty.CheckTimes_M(this.CtimeArr, times[i].Substring(0, 5));
				if (minuteIndex != -1)
				{
					this.g_M_TradeMarks_Time.Add(minuteIndex.ToString());
					this.g_M_TradeMarks_Price[minuteIndex] = double.Parse(prices[i]);
					this.g_M_TradeMarks_Volume[minuteIndex] = long.Parse(volumes[i]) + this.g_M_TradeMarks_Volume[minuteIndex];
					this.SetMaxMin(decimal.Parse(prices[i]), 0L);
					this.SetTradeVolMax(this.g_M_TradeMarks_Volume[minuteIndex]);
					S05Mchart.StockData stockData = this.CalcData[minuteIndex];
					stockData.AvgPrice = new double?(double.Parse(prices[i]));
					this.CalcData[minuteIndex] = stockData;
				}
			}
			// Fill prices may have widened the range, so it is rebalanced before SetTradeMarkData
			// redraws.
			this.BalanceMaxMin();
			this.SetTradeMarkData(this.g_M_TradeMarks_Price, this.g_M_TradeMarks_Volume);
		}

		/// <summary>
		/// Copies the trade-mark arrays into CalcData and redraws.
		/// </summary>
		public void SetTradeMarkData(double[] TradeMarks_Price, long[] TradeMarks_Volume)
		{
			List<double> list = new List<double>();
			for (int i = 0; i < TradeMarks_Price.Length; i++)
			{
				if (TradeMarks_Price[i] != 0.0)
				{
					list.Add(TradeMarks_Price[i]);
				}
			}
			// With no fill price stored there is nothing to draw.
			if (list.Count == 0)
			{
				return;
			}
			// Finds the last slot holding the latest non-zero price. The loop then carries each
			// price forward over empty slots up to that point, so the fill line is continuous up
			// to the last fill and stops there. Example: [0, 10.0, 0, 0, 10.2, 0] becomes [0,
			// 10.0, 10.0, 10.0, 10.2, 0]. The array is changed in place, so when it is
			// g_M_TradeMarks_Price the filled values persist.
			double lastPrice = list[list.Count - 1];
			int lastPriceIndex = Array.LastIndexOf<double>(TradeMarks_Price, lastPrice);
			for (int j = 1; j < lastPriceIndex; j++)
			{
				if (TradeMarks_Price[j] == 0.0)
				{
					TradeMarks_Price[j] = ((TradeMarks_Price[j - 1] == 0.0) ? 0.0 : TradeMarks_Price[j - 1]);
				}
			}
			// Only non-zero entries are written, so empty slots keep any price or volume they
			// already hold.
			for (int k = 0; k < TradeMarks_Volume.Length; k++)
			{
				S05Mchart.StockData stockData = this.CalcData[k];
				if (TradeMarks_Volume[k] != 0L)
				{
					stockData.TradeVol = new long?(TradeMarks_Volume[k]);
				}
				if (TradeMarks_Price[k] != 0.0)
				{
					stockData.AvgPrice = new double?(TradeMarks_Price[k]);
				}
				this.CalcData[k] = stockData;
			}
			// InitS05ChartRate uses BeginInvoke, which needs a window handle, so the redraw is
			// skipped before the control is shown.
			if (base.IsHandleCreated)
			{
				this.InitS05ChartRate();
			}
		}

		/// <summary>
		/// Starts a redraw from a pool thread; InitS05ChartRate marshals the actual drawing back to
		/// the UI thread.
		/// </summary>
		private void ETFIOPVChart_Load(object sender, EventArgs e)
		{
			Task.Run(delegate
			{
				this.InitS05ChartRate();
			});
		}

		/// <summary>
		/// With no slots there is nothing to bind. Otherwise CreatChartPane is queued
		/// asynchronously on the control's thread, so callers on other threads return at once.
		/// </summary>
		private void InitS05ChartRate()
		{
			if (this.CalcData != null && this.CalcData.Count > 0)
			{
				base.BeginInvoke(new EventHandler(delegate(object e, EventArgs s)
				{
					this.CreatChartPane();
				}));
			}
		}

		/// <summary>
		/// Series 0, 1 and 2 are the last-price line, fill-price line and volume bars, in the order
		/// InitializeComponent creates them. The title tag records which instrument was drawn; the
		/// axis-label handler checks it.
		/// </summary>
		private void CreatChartPane()
		{
			ChartControl chartControl = this.chartControl1;
			Series series = this.chartControl1.Series[0];
			Series series2 = this.chartControl1.Series[1];
			Series series3 = this.chartControl1.Series[2];
			chartControl.Titles[0].Text = this.instrumentID + " " + this.Gordertype;
			chartControl.Titles[0].Tag = this.instrumentID;
			this.chartControl1.DataSource = this.CalcData;
			series.ArgumentScaleType = ScaleType.Auto;
			series.ArgumentDataMember = "UpdateTime";
			series.ValueScaleType = ScaleType.Numerical;
			series.ValueDataMembers.AddRange(new string[]
			{
				"LastPrice"
			});
			series2.ArgumentScaleType = ScaleType.Auto;
			series2.ArgumentDataMember = "UpdateTime";
			series2.ValueScaleType = ScaleType.Numerical;
			series2.ValueDataMembers.AddRange(new string[]
			{
				"AvgPrice"
			});
			series3.ArgumentScaleType = ScaleType.Auto;
			series3.ArgumentDataMember = "UpdateTime";
			series3.ValueScaleType = ScaleType.Numerical;
			// Bars show summed fill volume when a combined-order id is set, and per-minute market
			// volume otherwise.
			if (this.combOrderID != null)
			{
				series3.ValueDataMembers.AddRange(new string[]
				{
					"TradeVol"
				});
			}
			else
			{
				series3.ValueDataMembers.AddRange(new string[]
				{
					"MinVolume"
				});
			}
			// The primary axis and Secondary AxisY 2 get the same price range, so both scales line
			// up. The four-way grid split marks quarter steps: a range of 9.7 to 10.3 gives 0.15.
			XYDiagram xYDiagram = this.chartControl1.Diagram as XYDiagram;
			xYDiagram.AxisX.WholeRange.Auto = true;
			xYDiagram.AxisY.WholeRange.Auto = false;
			xYDiagram.AxisY.WholeRange.AlwaysShowZeroLevel = false;
			xYDiagram.AxisY.WholeRange.MinValue = this.PriceMin;
			xYDiagram.AxisY.WholeRange.MaxValue = this.PriceMax;
			xYDiagram.AxisY.WholeRange.AutoSideMargins = false;
			xYDiagram.AxisY.WholeRange.SideMarginsValue = 0.0;
			xYDiagram.AxisY.NumericScaleOptions.GridSpacing = (double)((this.PriceMax - this.PriceMin) / 4m);
			SecondaryAxisY secondaryAxisY = xYDiagram.SecondaryAxesY[1];
			SecondaryAxisY secondaryAxisY2 = xYDiagram.SecondaryAxesY[0];
			secondaryAxisY.WholeRange.Auto = false;
			secondaryAxisY.WholeRange.MinValue = this.PriceMin;
			secondaryAxisY.WholeRange.MaxValue = this.PriceMax;
			secondaryAxisY.WholeRange.AutoSideMargins = false;
			secondaryAxisY.WholeRange.SideMarginsValue = 0.0;
			secondaryAxisY.NumericScaleOptions.GridSpacing = (double)((this.PriceMax - this.PriceMin) / 4m);
			// Secondary AxisY 1 is the volume scale, from 0 to the matching maximum with a grid
			// line at half.
			secondaryAxisY2.WholeRange.Auto = false;
			secondaryAxisY2.WholeRange.MinValue = 0;
			secondaryAxisY2.WholeRange.MaxValue = ((this.combOrderID == null) ? this.VolumeMax : this.TradeVolMax);
			secondaryAxisY2.WholeRange.AutoSideMargins = false;
			secondaryAxisY2.WholeRange.SideMarginsValue = 0.0;
			secondaryAxisY2.NumericScaleOptions.GridSpacing = (double)((this.combOrderID == null) ? (this.VolumeMax / 2L) : (this.TradeVolMax / 2L));
			xYDiagram.AxisX.WholeRange.Auto = false;
			xYDiagram.AxisX.WholeRange.AlwaysShowZeroLevel = false;
			xYDiagram.AxisX.WholeRange.AutoSideMargins = false;
			xYDiagram.AxisX.WholeRange.SideMarginsValue = 0.0;
			// Aims for about eight labels along the time axis: 241 slots give a spacing of 30, and
			// fewer than 8 slots give 1.
			xYDiagram.AxisX.NumericScaleOptions.GridSpacing = (double)((this.CalcData.Count >= 8) ? (this.CalcData.Count / 8) : 1);
			chartControl.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Skips labels while the drawn title tag belongs to another instrument. Price labels are
		/// coloured against the previous close from the data collector, not the yestClose field.
		/// </summary>
		private void chartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
		{
			ChartControl chartControl = sender as ChartControl;
			if ((string)chartControl.Titles[0].Tag != this.instrumentID)
			{
				return;
			}
			double yestCloseBySecurityId = SwBaseDataCollector.Instance.GetYestCloseBySecurityId(this.instrumentID);
			AxisBase axis = e.Item.Axis;
			if (axis is AxisY || axis is AxisY3D || axis is RadarAxisY)
			{
				double axisPrice = Math.Round((double)e.Item.AxisValue, this.priceDecimal);
				if (axisPrice == yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_NormalColor;
				}
				else if (axisPrice > yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_UpColor;
				}
				else if (axisPrice < yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_DownColor;
				}
				e.Item.Text = axisPrice.ToString();
			}
			// The right-hand price axis shows distance from the previous close in percent.
			// Example: close 10, label 10.3 gives "3%" in the up colour.
			if (axis is SecondaryAxisY && axis.Name == "Secondary AxisY 2")
			{
				double axisPrice = Math.Round((double)e.Item.AxisValue, this.priceDecimal);
				if (axisPrice == yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_NormalColor;
				}
				else if (axisPrice > yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_UpColor;
				}
				else if (axisPrice < yestCloseBySecurityId)
				{
					e.Item.TextColor = AppConstantString.MarketGrid_HTML_DownColor;
				}
				e.Item.Text = this.ratioCalculate(axisPrice, yestCloseBySecurityId) + "%";
			}
		}

		/// <summary>
		/// Colours volume bars only. Without a combined order each bar is compared with the
		/// previous minute's price, or with yestClose for the first slot. With a combined order
		/// every bar takes one colour chosen by m_para.iType, 0 being the up colour.
		/// </summary>
		private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
		{
			BarDrawOptions barDrawOptions = e.SeriesDrawOptions as BarDrawOptions;
			if (barDrawOptions != null)
			{
				if (this.combOrderID == null)
				{
					if (this.PriceArr.Count < 1)
					{
						return;
					}
					int index = ChackTimeUty.CheckTimes_M(this.CtimeArr, e.SeriesPoint.Argument);
					if (index >= this.PriceArr.Count)
					{
						return;
					}
					double previousPrice = (index <= 0) ? ((double)this.yestClose) : this.PriceArr[index - 1];
					if (this.PriceArr[index] >= previousPrice)
					{
						barDrawOptions.Color = AppConstantString.MarketGrid_HTML_UpColor;
						return;
					}
					barDrawOptions.Color = AppConstantString.MarketGrid_HTML_DownColor;
					return;
				}
				else
				{
					if (this.m_para.iType == 0)
					{
						barDrawOptions.Color = AppConstantString.MarketGrid_HTML_UpColor;
						return;
					}
					barDrawOptions.Color = AppConstantString.MarketGrid_HTML_DownColor;
				}
			}
		}

		/// <summary>
		/// The result is always non-negative, so direction is shown only by label colour. Example:
		/// 9.7 against 10 gives 3.
		/// </summary>
		private double ratioCalculate(double price, double yclose)
		{
			return Math.Round(Math.Abs(price - yclose) / yclose * 100.0, 2);
		}

		/// <summary>
		/// Turns "09:31" into "093100".
		/// </summary>
		private string StimeToNum(string b_time)
		{
			return b_time.Substring(0, 2) + b_time.Substring(3, 2) + "00";
		}

		/// <summary>
		/// Turns "093000" into "09:30".
		/// </summary>
		private string num_totime(string stime)
		{
			return stime.Substring(0, 2) + ":" + stime.Substring(2, 2);
		}

		/// <summary>
		/// Builds the "$"-separated time-segment string that SegmentTimeToArr.GenTimes expands. A
		/// start and end in the same minute are widened: 09:30 to 09:30–09:39, 15:00 to
		/// 14:50–15:00, and any other minute to itself plus the next minute in AllTime. Times are
		/// clamped to 09:30–15:00, and the 11:30–13:00 break is cut out. Example: "100000" to
		/// "140000" gives "10:00$11:30$13:00$14:00".
		/// </summary>
		private string get_totime(string start_time, string end_time)
		{
			string startMinute = this.num_totime(start_time);
			string endMinute = this.num_totime(end_time);
			if (startMinute == endMinute)
			{
				int minuteIndex = this.AllTime.FindIndex((string minute) => minute == startMinute);
				if (startMinute == "09:30")
				{
					start_time = "093000";
					end_time = "093900";
				}
				else if (startMinute == "15:00")
				{
					start_time = "145000";
					end_time = "150000";
				}
				else
				{
					start_time = this.StimeToNum(this.AllTime[minuteIndex]);
					end_time = this.StimeToNum(this.AllTime[minuteIndex + 1]);
				}
			}
			if (int.Parse(start_time) < 93000)
			{
				start_time = "093000";
			}
			if (int.Parse(end_time) > 150000)
			{
				end_time = "150000";
			}
			string[] segments;
			if (int.Parse(start_time) < 113000)
			{
				string startText = this.num_totime(start_time);
				if (int.Parse(end_time) < 113000)
				{
					string endText = this.num_totime(end_time);
					segments = new List<string>
					{
						startText,
						endText
					}.ToArray();
				}
				else if (int.Parse(end_time) >= 113000 && int.Parse(end_time) <= 130000)
				{
					string endText = "11:30";
					segments = new List<string>
					{
						startText,
						endText
					}.ToArray();
				}
				else
				{
					string endText = this.num_totime(end_time);
					segments = new List<string>
					{
						startText,
						"11:30",
						"13:00",
						endText
					}.ToArray();
				}
			}
			else if (int.Parse(start_time) >= 113000 && int.Parse(start_time) <= 130000)
			{
				string startText = "13:00";
				string endText = this.num_totime(end_time);
				segments = new List<string>
				{
					startText,
					endText
				}.ToArray();
			}
			else
			{
				string startText = this.num_totime(start_time);
				string endText = this.num_totime(end_time);
				segments = new List<string>
				{
					startText,
					endText
				}.ToArray();
			}
			return string.Join("$", segments);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The default pane (row span 7) holds the price lines and Pane 1 (row span 3) holds the
		/// volume bars on Secondary AxisY 1. The order of the series and the secondary axes fixes
		/// the indexes CreatChartPane uses.
		/// </summary>
		private void InitializeComponent()
		{
			XYDiagram xYDiagram = new XYDiagram();
			XYDiagramPane xYDiagramPane = new XYDiagramPane();
			SecondaryAxisY secondaryAxisY = new SecondaryAxisY();
			SecondaryAxisY secondaryAxisY2 = new SecondaryAxisY();
			Series series = new Series();
			LineSeriesView lineSeriesView = new LineSeriesView();
			Series series2 = new Series();
			LineSeriesView lineSeriesView2 = new LineSeriesView();
			Series series3 = new Series();
			SideBySideBarSeriesView sideBySideBarSeriesView = new SideBySideBarSeriesView();
			ChartTitle chartTitle = new ChartTitle();
			this.chartControl1 = new ChartControl();
			((ISupportInitialize)this.chartControl1).BeginInit();
			((ISupportInitialize)xYDiagram).BeginInit();
			((ISupportInitialize)xYDiagramPane).BeginInit();
			((ISupportInitialize)secondaryAxisY).BeginInit();
			((ISupportInitialize)secondaryAxisY2).BeginInit();
			((ISupportInitialize)series).BeginInit();
			((ISupportInitialize)lineSeriesView).BeginInit();
			((ISupportInitialize)series2).BeginInit();
			((ISupportInitialize)lineSeriesView2).BeginInit();
			((ISupportInitialize)series3).BeginInit();
			((ISupportInitialize)sideBySideBarSeriesView).BeginInit();
			base.SuspendLayout();
			this.chartControl1.BackColor = Color.Black;
			this.chartControl1.CrosshairOptions.LinesMode = CrosshairLinesMode.Free;
			this.chartControl1.CrosshairOptions.ShowOnlyInFocusedPane = false;
			xYDiagram.AxisX.GridLines.Color = Color.DimGray;
			xYDiagram.AxisX.GridLines.Visible = true;
			xYDiagram.AxisX.Label.TextColor = Color.Silver;
			xYDiagram.AxisX.NumericScaleOptions.AutoGrid = false;
			xYDiagram.AxisX.NumericScaleOptions.GridSpacing = 2.0;
			xYDiagram.AxisX.VisibleInPanesSerializable = "0";
			xYDiagram.AxisX.WholeRange.AutoSideMargins = false;
			xYDiagram.AxisX.WholeRange.SideMarginsValue = 0.0;
			xYDiagram.AxisY.GridLines.Color = Color.Gray;
			xYDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
			xYDiagram.AxisY.NumericScaleOptions.GridSpacing = 0.2;
			xYDiagram.AxisY.VisibleInPanesSerializable = "-1";
			xYDiagram.AxisY.WholeRange.AlwaysShowZeroLevel = false;
			xYDiagram.AxisY.WholeRange.Auto = false;
			xYDiagram.AxisY.WholeRange.AutoSideMargins = false;
			xYDiagram.AxisY.WholeRange.MaxValueSerializable = "1";
			xYDiagram.AxisY.WholeRange.MinValueSerializable = "0";
			xYDiagram.AxisY.WholeRange.SideMarginsValue = 0.0;
			xYDiagram.DefaultPane.BackColor = Color.FromArgb(11, 11, 11);
			xYDiagram.DefaultPane.LayoutOptions.RowSpan = 7;
			xYDiagramPane.BackColor = Color.FromArgb(11, 11, 11);
			xYDiagramPane.BorderColor = Color.FromArgb(64, 64, 64);
			xYDiagramPane.LayoutOptions.RowSpan = 3;
			xYDiagramPane.Name = "Pane 1";
			xYDiagramPane.PaneID = 0;
			xYDiagram.Panes.AddRange(new XYDiagramPane[]
			{
				xYDiagramPane
			});
			secondaryAxisY.Alignment = AxisAlignment.Near;
			secondaryAxisY.AxisID = 0;
			secondaryAxisY.Color = Color.White;
			secondaryAxisY.GridLines.Color = Color.DimGray;
			secondaryAxisY.GridLines.Visible = true;
			secondaryAxisY.Label.TextColor = Color.Silver;
			secondaryAxisY.Name = "Secondary AxisY 1";
			secondaryAxisY.ShowBehind = true;
			secondaryAxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
			secondaryAxisY.VisibleInPanesSerializable = "0";
			secondaryAxisY.WholeRange.Auto = false;
			secondaryAxisY.WholeRange.AutoSideMargins = false;
			secondaryAxisY.WholeRange.MaxValueSerializable = "10";
			secondaryAxisY.WholeRange.MinValueSerializable = "0";
			secondaryAxisY.WholeRange.SideMarginsValue = 0.0;
			secondaryAxisY2.AxisID = 1;
			secondaryAxisY2.Name = "Secondary AxisY 2";
			secondaryAxisY2.VisibleInPanesSerializable = "-1";
			xYDiagram.SecondaryAxesY.AddRange(new SecondaryAxisY[]
			{
				secondaryAxisY,
				secondaryAxisY2
			});
			this.chartControl1.Diagram = xYDiagram;
			this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
			this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
			this.chartControl1.Legend.BackColor = Color.Black;
			this.chartControl1.Legend.Direction = LegendDirection.LeftToRight;
			this.chartControl1.Legend.Margins.Top = 0;
			this.chartControl1.Legend.Name = "Default Legend";
			this.chartControl1.Legend.TextColor = Color.Silver;
			this.chartControl1.Location = new Point(9, 18);
			this.chartControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.chartControl1.Name = "chartControl1";
			series.Name = "最新价";
			lineSeriesView.Color = Color.Yellow;
			series.View = lineSeriesView;
			series2.Name = "成交价";
			lineSeriesView2.Color = Color.Red;
			series2.View = lineSeriesView2;
			series3.Name = "成交量";
			sideBySideBarSeriesView.AxisYName = "Secondary AxisY 1";
			sideBySideBarSeriesView.Color = Color.Transparent;
			sideBySideBarSeriesView.PaneName = "Pane 1";
			series3.View = sideBySideBarSeriesView;
			this.chartControl1.SeriesSerializable = new Series[]
			{
				series,
				series2,
				series3
			};
			this.chartControl1.SeriesTemplate.SeriesColorizer = null;
			this.chartControl1.Size = new Size(984, 750);
			this.chartControl1.TabIndex = 0;
			chartTitle.Alignment = StringAlignment.Near;
			chartTitle.Font = new Font("Tahoma", 12f);
			chartTitle.Indent = 0;
			chartTitle.TextColor = Color.Silver;
			chartTitle.Visibility = DevExpress.Utils.DefaultBoolean.True;
			this.chartControl1.Titles.AddRange(new ChartTitle[]
			{
				chartTitle
			});
			this.chartControl1.ToolTipOptions.ShowForPoints = false;
			this.chartControl1.ToolTipOptions.ShowForSeries = true;
			this.chartControl1.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
			this.chartControl1.CustomDrawAxisLabel += new CustomDrawAxisLabelEventHandler(this.chartControl1_CustomDrawAxisLabel);
			base.AutoScaleDimensions = new SizeF(13f, 29f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.chartControl1);
			base.Name = "S05Mchart";
			base.Size = new Size(1012, 778);
			((ISupportInitialize)xYDiagramPane).EndInit();
			((ISupportInitialize)secondaryAxisY).EndInit();
			((ISupportInitialize)secondaryAxisY2).EndInit();
			((ISupportInitialize)xYDiagram).EndInit();
			((ISupportInitialize)lineSeriesView).EndInit();
			((ISupportInitialize)series).EndInit();
			((ISupportInitialize)lineSeriesView2).EndInit();
			((ISupportInitialize)series2).EndInit();
			((ISupportInitialize)sideBySideBarSeriesView).EndInit();
			((ISupportInitialize)series3).EndInit();
			((ISupportInitialize)this.chartControl1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
