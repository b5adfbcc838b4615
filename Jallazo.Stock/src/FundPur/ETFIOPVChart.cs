/*
 * Shows one trading day of an ETF metric as a line chart, with the ETF's latest price as a second
 * line. GetMChartTimes must run first: it builds etfCalcData with one empty StockData per time
 * slot of the security. initMinKdata then fills LastPrice and SetETFData fills Values, each
 * matching incoming records to slots by the first five characters of UpdateTime. Drawing waits
 * until SetETFData has set isIpovdata, is started by those calls or by the Load handler, and runs
 * on the UI thread through BeginInvoke. The window closes on Escape or when the stock account logs
 * out.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility.Network.Fields;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /*
     * 查看分时图窗口
     */
    public partial class ETFIOPVChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A disposed form cannot be shown again, so Instance builds a fresh one whenever the
        /// cached form is null or disposed.
        /// </summary>
        private static ETFIOPVChart instance;
        public static ETFIOPVChart Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new ETFIOPVChart();
                }
                return instance;
            }
        }

        public void Init(DockFundHedgePresenter presenter)
        {
            this.presenter = presenter;
        }

        public DockFundHedgePresenter presenter { get; set; }
        /// <summary>
        /// Set only by SetETFData; it keeps the chart from being bound before any metric Values
        /// exist.
        /// </summary>
        public bool isIpovdata = false;
        /// <summary>
        /// Slot labels from GetMChartTimes; index i here is also the index of the matching entry in
        /// etfCalcData.
        /// </summary>
        public List<string> CtimeArr { get; set; }
        public List<StockData> etfCalcData { get; set; }
        /// <summary>
        /// Holds the display label chosen in SetETFData, which becomes the first series name and
        /// the window title.
        /// </summary>
        public string minEtfType { get; set; }
        public ETFIOPVChart()
        {
            InitializeComponent();
            InitGui();
            this.KeyPreview = true;
            this.KeyUp += ETFIOPVChart_KeyUp;
            this.FormClosing += ETFIOPVChart_FormClosing;
            // The handler is on a shared static event; FormClosing removes it so a closed form is
            // not still called on logout.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }
        //初始化分时图数据IOPV
        public void GetMChartTimes(string sysCode)
        {
            //生成定长的时间数组
            string _cTimes = SwBaseDataCollector.Instance.GetTimeStrBySecurityId(sysCode);
            // Every slot starts with null values, so the x-axis covers the whole session even
            // before data arrives.
            List<StockData> ectfCalcData = new List<StockData>();
            CtimeArr = SegmentTimeToArr.GenTimes(_cTimes);
            for (int i = 0; i < CtimeArr.Count; i++)
            {
                ectfCalcData.Add
                     (new StockData()
                     {
                         UpdateTime = CtimeArr[i],
                         Values = null, //清空黑线
                         LastPrice = null
                     });
            }
            // Replacing the list discards any prices or metric values filled by earlier calls.
            etfCalcData = ectfCalcData;
        }

        private void ETFIOPVChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        private void ETFIOPVChart_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            this.chartControl1.BackColor = AppConstantString.AppGridBackColor;
        }
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                this.Close();
            }
        }
        //窗体加载
        private void ETFIOPVChart_Load(object sender, EventArgs e)
        {
            // Runs off the UI thread; the actual chart work is queued back by BeginInvoke inside
            // InitETFChartRate.
            Task.Run(() =>
            {
                InitETFChartRate();
            });
        }
        //IOPV
        private void InitETFChartRate()
        {
            // Without slots or metric data nothing is drawn here; a later initMinKdata or
            // SetETFData call draws instead.
            if (etfCalcData != null && etfCalcData.Count > 0 && isIpovdata)
            {
                // Queues CreatChartPane on the form's UI thread, so chart properties are never
                // changed from the Task thread.
                BeginInvoke(new EventHandler(delegate
                {
                    CreatChartPane();
                }));
            }
        }
        public void initMinKdata(string data)
        {
            if (data == null || string.IsNullOrEmpty(data))
            {
                return;
            }
            var etfIOPVTimeData = JsonHelper.DeserializeAppData<FtdcRspQryTimeLineField>(data).Fields;
            //初始化
            for (int i = 0; i < etfIOPVTimeData.Count; i++)
            {
                // Example: UpdateTime "09:31:05" gives "09:31", which is looked up in CtimeArr;
                // any negative index drops the record. UpdateTime must have at least five
                // characters.
                int j = ChackTimeUty.CheckTimes_M(CtimeArr, etfIOPVTimeData[i].UpdateTime.Substring(0, 5));
                if (j >= 0)
                {
                    // Several records in the same minute overwrite each other, so the last one in
                    // the list wins.
                    etfCalcData[j].LastPrice = Math.Round(etfIOPVTimeData[i].LastPrice, 5);
                }
            }
            //分时图的ETF
            InitETFChartRate();
        }
        //分时图的ETF折价利润和
        public void CreatChartPane()
        {
            var chart = chartControl1;
            var linesSeries = chartControl1.Series[0];
            var linesSeries2 = chartControl1.Series[1];
            // Series 0 plots Values (the chosen metric) and series 1 plots LastPrice, both against
            // UpdateTime from the same slot list.
            chartControl1.DataSource = etfCalcData;
            //IOPV相关设置
            linesSeries.ArgumentScaleType = ScaleType.Auto;
            linesSeries.ArgumentDataMember = "UpdateTime";
            linesSeries.ValueScaleType = ScaleType.Numerical;
            linesSeries.ValueDataMembers.AddRange(new string[] { "Values" });
            //最新价
            linesSeries2.ArgumentScaleType = ScaleType.Auto;
            linesSeries2.ArgumentDataMember = "UpdateTime";
            linesSeries2.ValueScaleType = ScaleType.Numerical;
            linesSeries2.ValueDataMembers.AddRange(new string[] { "LastPrice" });
            (chartControl1.Diagram as XYDiagram).AxisY.WholeRange.AlwaysShowZeroLevel = false;
            chart.Dock = DockStyle.Fill;
            linesSeries.Name = minEtfType;
            // Only the IOPV view labels the latest-price line in the legend, since both lines are
            // then prices; profit views leave it unlabelled.
            if (minEtfType == "IOPV")
            {
                linesSeries2.ShowInLegend = true;
            }
            else
            {
                linesSeries2.ShowInLegend = false;
            }
            this.Text = minEtfType + "当日历史";
        }
        public void SetETFData(List<AppMinETFCalcData> etfDatas, string minEtfType)
        {
            //初始化
            for (int i = 0; i < etfDatas.Count; i++)
            {
                // Same minute-prefix slot matching as initMinKdata.
                int j = ChackTimeUty.CheckTimes_M(CtimeArr, etfDatas[i].UpdateTime.Substring(0, 5));
                if (j >= 0)
                {
                    // The parameter, not the field, selects the metric; an unrecognised type fills
                    // no Values yet still enables drawing below.
                    if (minEtfType == "IOPV")
                    {
                        this.minEtfType = "IOPV";
                        // IOPV keeps four decimals and the profits two, while last prices keep
                        // five.
                        etfCalcData[j].Values = Math.Round(etfDatas[i].IOPV, 4);
                        sjsmHelp.ToolTip = "IOPV历史价格与ETF最新价";
                    }
                    else if (minEtfType == "DiscountProfit")
                    {
                        this.minEtfType = "折价利润";
                        etfCalcData[j].Values = Math.Round(etfDatas[i].DiscountProfit1, 2);
                        sjsmHelp.ToolTip = "卖出股票以买一价计算，买入ETF以卖一价计算, (不包括费用)";
                    }
                    else if (minEtfType == "PremiumProfit")
                    {
                        this.minEtfType = "溢价利润";
                        etfCalcData[j].Values = Math.Round(etfDatas[i].PremiumProfit1, 2);
                        sjsmHelp.ToolTip = "买入股票以卖一价计算，卖出ETF以买一价计算, (不包括费用)";
                    }
                }
            }
            // Must be set before InitETFChartRate, which otherwise returns without drawing.
            isIpovdata = true;
            InitETFChartRate();
        }

        /// <summary>
        /// Nullable values let a slot with no data stay null instead of being plotted as zero.
        /// </summary>
        public class StockData
        {
            public string UpdateTime { get; set; }
            public double? Values { get; set; }
            public double? LastPrice { get; set; }
        }
    }
}
