/*
 * A WinForms panel for one-click ETF basket arbitrage. It shows basket and ETF prices, premium and
 * discount figures, trade records and an execution log, and it reads its order parameters from a
 * separate input control. Pre-arbitrage (PAInputField) or dis-arbitrage (DAInputField) fields are
 * chosen through IsPreArbitrage. The constructor takes the dock presenter; Init must then supply
 * the arbitrage presenter and input control before the control loads, because the load, GUI setup,
 * security-change and dispose paths all read them. Clicking the IOPV or profit labels opens a
 * shared chart window, which is fed by a telnet market subscription and a manage-API subscription.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        /// <summary>
        /// Arbitrage presenter supplied by Init; it loads trade data, the market server address and
        /// the per-minute ETF calculation data used here.
        /// </summary>
        private OneClickArbitragePresenter presenter;
        /// <summary>
        /// Created in Init and subscribed to DischangeOrderEvent. It is reset on every security
        /// change and disposed together with this control.
        /// </summary>
        private OneClickArbitrageZDCBPresenter zdcbPresenter;
        /// <summary>
        /// Dock-level presenter from the constructor; it supplies the basket difference data and
        /// initialises the shared chart and member-change windows.
        /// </summary>
        private DockFundHedgePresenter dockFundHedgePresenter;
        private OneClickArbitrageInputCtrl inputCtrl;
        private BindingSource bsETFBasket;
        private GridColumn operateCol;
        private RepositoryItemButtonEdit operateBtnEdt;
        private RepositoryItemButtonEdit operateBtnEdtInvisible;

        private GridView gridViewExecuteLog;
        private BindingSource bsExecuteLog;
        private List<ArbitrageStep> PreArbitrageFlow;
        private List<ArbitrageStep> DisArbitrageFlow;
        private string arbitrageType;
        private bool isOrderUpdated;
        private bool isLogUpdated;
        private ArbitrageStep step;
        private int _CurentOrderVolume;
        private int _CurrentTradePer;
        private int _CurrentTradeSumVolume;

        /// <summary>
        /// Starts as true, so the control begins in the stopped state; only the getter is public.
        /// </summary>
        public bool IsStopArbitrage { get; private set; } = true;

        /// <summary>
        /// Initialised once in LoadTelnetUtil during Load with the market server from the
        /// presenter; its history callback is Triggerfun_M_History.
        /// </summary>
        private readonly TelnetUtility m_telnetutil = new TelnetUtility();
        /// <summary>
        /// Bands and columns of the basket banded grid, kept so the grid layout can be adjusted
        /// after creation.
        /// </summary>
        private List<GridBand> gbBasketBands = new List<GridBand>();
        private GridBand gbETFBasketCheckSelect;
        private List<BandedGridColumn> bgcBasketColumns = new List<BandedGridColumn>();
        private BandedGridColumn bgcETFBasketCheckSelect;

        private List<AppEtfArbActionMemberData> etfBasketSrc;
        /// <summary>
        /// 当前正在买入的 订单字段 买入篮子包含多只委托，申购ETF和确认申购
        /// </summary>
        private CTORATstpInputOrderField curETFOrderField;
        private CTORATstpInputOrderField curETFPurRedField;
        /// <summary>
        /// Read through PrivateSettingConfigManager on every access rather than cached, so it
        /// reflects the current private settings object.
        /// </summary>
        private OneClickArbitrageConfig ArbitrageConfig => PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;



        /// <summary>
        /// 买入篮子标志 初始为1
        /// </summary>
        private byte basketOrderFinished = 1;
        /// <summary>
        /// 申购ETF标志 初始为1
        /// </summary>
        private byte etfPurRedFinished = 1;
        /// <summary>
        /// 确认申购ETF标志 初始为1
        /// </summary>
        private byte etfOrderFinished = 1;

        /// <summary>
        /// Thread-safe map of order data keyed by string, usable from order callbacks that may
        /// arrive off the UI thread.
        /// </summary>
        private ConcurrentDictionary<string, AppToraOrderData> curOrders = new ConcurrentDictionary<string, AppToraOrderData>();
        private List<CTORATstpInputOrderField> curBasketOrderField = new List<CTORATstpInputOrderField>();

        private List<OneClickArbitrageExecuteLog> executeLogs = new List<OneClickArbitrageExecuteLog>();
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        private Dictionary<string, int> OrderSequence = new Dictionary<string, int>();
        /// <summary>
        /// -1 until a top-row index of the basket grid has been recorded.
        /// </summary>
        private int topRowIndex = -1;

        private IContainer components;
        private LayoutControl layoutControl1;
        private GridControl gridETFBasket;
        private LayoutControlGroup Root;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private TradeDataDisplayControl tradeDispCtrl;
        private LayoutControlItem layoutControlItem2;
        private CheckEdit ceLowerLmtDntBuy;
        private CheckEdit ceUpperLmtDntSell;
        private LayoutControlGroup lcgBasketMember;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LabelControl lblBuyBasketMoney;
        private LabelControl lblBuyBasketTradeMoney;
        private LabelControl lblBuyBasketEstPrice;
        private LabelControl lblBuyETFBidPrice;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LabelControl lblZheJiaLiRun;
        private LayoutControlGroup lcgHedgeAction;
        private LayoutControlItem layoutControlItem18;
        private LabelControl lblSellBasketMoney;
        private LayoutControlItem layoutControlItem21;
        private LabelControl lblSellBasketTradeMoney;
        private LayoutControlItem layoutControlItem22;
        private LabelControl lblSellBasketEstPrice;
        private LayoutControlItem layoutControlItem23;
        private LabelControl lblSellETFAskPrice;
        private LayoutControlItem layoutControlItem24;
        private LabelControl lblYiJiaLiRun;
        private LayoutControlItem layoutControlItem25;
        private BandedGridView gridViewETFBasket;
        private LabelControl lblGridCount;
        private LabelControl lblTradingDay;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LabelControl lblReplaceValue;
        private LabelControl lblSuspendValue;
        private LabelControl lblLowerLmtValue;
        private LabelControl lblUpperLmtValue;
        private LabelControl lblETFIOPV;
        private LabelControl lblETFLastPrice;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private Panel panel1;
        private CheckEdit ceSelectAll;
        private LayoutControlItem layoutControlItem42;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem47;
        private CheckEdit ceCRCBForce;
        private CheckEdit ceCRCBAllow;
        private CheckEdit ceCRForce;
        private CheckEdit ceCRAllow;
        private CheckEdit ceCRForbidden;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private CheckEdit ceIgnoreSZ;
        private CheckEdit ceIgnoreSH;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lblRtETFIOPV;
        private LayoutControlItem layoutControlItem56;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl lcETFDiff;
        private LayoutControlItem lciETFDiff;
        private LabelControl lcYJLRTip;
        private LayoutControlItem layoutControlItem1;
        private LabelControl lcZJLRTip;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit ceIgnoreTP;
        private LayoutControlItem layoutControlItem4;
        private LabelControl lblInfo;
        private LayoutControlItem layoutControlItem5;


        /// <summary>
        /// Delegates to the input control, so it is valid only after Init has set inputCtrl.
        /// </summary>
        private string CurrentNodeID
        {
            get => inputCtrl.CurrentNodeID;
        }

        /// <summary>
        /// 下限触发买卖，不计算折价溢价 勾选时，运行买入，卖出计算折溢价；不选中，无条件运行买入，卖出，全部不计算折价溢价
        /// </summary>
        private bool IsLowerLmtDntBuy { get => ceLowerLmtDntBuy.Checked; }
        /// <summary>
        /// 上限触发买卖，不计算折价溢价 勾选时，运行买入，卖出计算折溢价；不选中，无条件运行买入，卖出，全部不计算折价溢价
        /// </summary>
        private bool IsUpperLmtDntSell { get => ceUpperLmtDntSell.Checked; }
        /// <summary>
        /// 折为单笔下单标记位
        /// </summary>
        private bool ZDCBFlag
        {
            get
            {
                // Dis-arbitrage reads the DA input fields and pre-arbitrage reads the PA fields;
                // the same split is used by _Tradepercent.
                if (!IsPreArbitrage)
                {
                    return this.inputCtrl.DAInputField.ZDCBFlag;
                }
                else
                {
                    return this.inputCtrl.PAInputField.ZDCBFlag;
                }
            }
        }

        private int _Tradepercent
        {
            get
            {
                // Returns the trade percentage of whichever side is active, chosen by the same
                // IsPreArbitrage test as ZDCBFlag.
                if (!IsPreArbitrage)
                {
                    return this.inputCtrl.DAInputField.Tradepercentage;
                }
                else
                {
                    return this.inputCtrl.PAInputField.Tradepercentage;
                }
            }
        }

        /// <summary>
        /// Holds the Tag text of the last clicked chart label; it is compared with "IOPV" and
        /// passed to the chart with every data update.
        /// </summary>
        private string MinEtfHistiryType { get; set; }
        AppEtfInstrumentData LKETFSecurity => inputCtrl.LKETFSecurity;
        bool IsPreArbitrage => this.inputCtrl.IsPreArbitrage;

        //merge paramters
        MonitorPriceType BasketBuyPriceType => inputCtrl.PAInputField.BasketPriceType;
        /// <summary>
        /// Basket buy pricing comes from the pre-arbitrage fields, while basket sell pricing below
        /// comes from the dis-arbitrage fields.
        /// </summary>
        double BasketBuyPriceFloat => inputCtrl.PAInputField.BasketPriceFloat;
        MonitorPriceType BasketSellPriceType => inputCtrl.DAInputField.BasketPriceType;
        double BasketSellPriceFloat => inputCtrl.DAInputField.BasketPriceFloat;
        string InverstorId => this.inputCtrl.InverstorId;
        string ShareHolderId => this.inputCtrl.ShareHolderId;
        int Share => this.inputCtrl.Share;

        //预处理篮子卖入参数
        double ETFSellPrice => this.inputCtrl.PAInputField.ETFOrderPrice;
        /// <summary>
        /// The ETF sell price and its type text come from the PA fields; the ETF buy values below
        /// come from the DA fields.
        /// </summary>
        public string ETFSellPriceTip => this.inputCtrl.PAInputField.ETFOrderPriceType;
        int ETFSellVolume => this.inputCtrl.PAInputField.ETFOrderVolume;
        //预处理篮子买入参数
        double ETFBuyPrice => this.inputCtrl.DAInputField.ETFOrderPrice;
        string ETFBuyPriceTip => this.inputCtrl.DAInputField.ETFOrderPriceType;
        int ETFBuyVolume => this.inputCtrl.DAInputField.ETFOrderVolume;
        //预处理篮子是否卖入ETF，否则只购买一篮子 勾选则卖出整个篮子+ETF，不勾选则只卖出篮子
        bool RunSellETF => this.inputCtrl.PAInputField.RunETFOrder;
        //确认申购是否确认ETF申赎，否则只购买一篮子 勾选则等待ETF卖入成功后点击确认申购，
        bool RunRedETF => this.inputCtrl.DAInputField.RunETFPurRed;
        //RESTART 控制套利的标记位
        bool RunSellBasket => this.inputCtrl.DAInputField.RunBasketOrder;

        /// <summary>
        /// Wires up Load, the static node-change event and Disposed. Init must be called before the
        /// control is loaded, because the load handler uses presenter and inputCtrl.
        /// </summary>
        public OneClickArbitrageBodyCtrl(DockFundHedgePresenter presenter)
        {
            this.dockFundHedgePresenter = presenter;

            InitializeComponent();
            this.Load += this.OneClickArbitrageBodyCtrl_Load;
            // Subscribing to a static event keeps this control reachable from it, so the Disposed
            // handler removes the subscription again.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Disposed += OneClickArbitrageBodyCtrl_Disposed;
        }

        /// <summary>
        /// Undoes the constructor's static subscription, disposes the presenter created in Init and
        /// stops the trade display refresh timer started in Load.
        /// </summary>
        private void OneClickArbitrageBodyCtrl_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            this.zdcbPresenter.Dispose();
            this.tradeDispCtrl.StopUpdateGuiTimer();
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for non-stock accounts are ignored; for stock accounts trade data is
            // reloaded and node columns are re-evaluated.
            if (e.AccountType != AppAssetType.Stock)
                return;
            ReloadTradeData();
            SetNodeColVisible();
        }

        public void ClearBasketInfo()
        {
            // BeginInvoke posts the reset to the UI thread and returns at once, so callers on
            // other threads can use it; the control handle must already exist.
            this.BeginInvoke(new Action(() =>
            {
                this.lblBuyBasketMoney.Text = "0.00";
                this.lblBuyBasketTradeMoney.Text = "0.00";
                this.lblBuyBasketEstPrice.Text = "0.00";
                this.lblBuyETFBidPrice.Text = "0.00";
                this.lblYiJiaLiRun.Text = "0.00";
                this.lblGridCount.Text = "0.00";
                this.lblETFLastPrice.Text = "0.00";
                this.lblETFIOPV.Text = "0.00";
                // The real-time IOPV label resets to "NA" instead of "0.00", unlike the other
                // figures.
                this.lblRtETFIOPV.Text = "NA";
                this.lblUpperLmtValue.Text = "0.00";
                this.lblLowerLmtValue.Text = "0.00";
                this.lblSuspendValue.Text = "0.00";
                this.lblReplaceValue.Text = "0.00";

                this.lblSellBasketMoney.Text = "0.00";
                this.lblSellBasketTradeMoney.Text = "0.00";
                this.lblSellBasketEstPrice.Text = "0.00";
                this.lblSellETFAskPrice.Text = "0.00";
                this.lblZheJiaLiRun.Text = "0.00";
            }));
        }
        /// <summary>
        /// Runs in this order: reset the ZDCB presenter, reload trade data for the new ETF, blank
        /// the labels, then recalculate the basket. The member-difference link is shown afterwards.
        /// </summary>
        public void DoSecurityChanged()
        {
            this.zdcbPresenter.Reset();
            ReloadTradeData();
            ClearBasketInfo();
            DoCalcETFBasket();

            var diffDatas = dockFundHedgePresenter.GetETFBasketDiffDatas();
            // The difference link is visible only when an ETF is selected and the dock presenter
            // has a difference entry whose ETF id and exchange string both match it.
            if (LKETFSecurity != null && diffDatas.Any(x => x.ETFSecurityID == LKETFSecurity.ETFSecurityID && x.DExchangeID == LKETFSecurity.ExchangeStr))
            {
                lciETFDiff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciETFDiff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public void ReloadTradeData()
        {
            MethodInvoker action;

            // Clears the trade grids and, when an ETF is selected, asks the presenter to load its
            // trade data asynchronously. The helper runs this delegate for the control via an
            // invoker.
            action = new MethodInvoker(delegate
            {
                this.tradeDispCtrl.ClearGui();
                if (LKETFSecurity != null)
                    presenter.AsyncLoadStockTradeData(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// Stores the collaborators and builds the GUI. InitGui subscribes to inputCtrl events, so
        /// inputCtrl must not be null here.
        /// </summary>
        public void Init(OneClickArbitragePresenter presenter, OneClickArbitrageInputCtrl inputCtrl)
        {
            this.presenter = presenter;
            this.inputCtrl = inputCtrl;
            this.zdcbPresenter = new OneClickArbitrageZDCBPresenter();
            this.zdcbPresenter.DischangeOrderEvent += UpdateDischangeOrderCount;

            InitGui();
        }

        private void OneClickArbitrageBodyCtrl_Load(object sender, EventArgs e)
        {
            // The trading day shown is the local machine date in yyyy-MM-dd form.
            this.lblTradingDay.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // The first basket update passes false for both the security-changed and
            // order-parameter-changed flags.
            UpdateETFBasket(securityChanged: false, orderParmChanged: false);
            InitParmVisibility();
            LoadTelnetUtil();
            this.tradeDispCtrl.StartUpdateGuiTimer();
            UpdateTLTip();
            this.SetNodeColVisible();
        }

        private void InitParmVisibility()
        {
            
        }
        /// <summary>
        /// Sets the docking and colours, configures the trade display, hooks the grid styles, loads
        /// the saved config and attaches all checkbox, button and label handlers.
        /// </summary>
        private void InitGui()
        {
            this.Dock = DockStyle.Fill;

            this.BackColor = AppConstantString.AppGridBackColor;

            //ETF一篮子套利的 计算统计面板
            this.lcgHedgeAction.CustomDrawBackground += (sender, e) =>
            {
                // Setting Handled to true suppresses the group's default background, so only the
                // app grid colour is painted.
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };

            this.InitBandedGridAreaGui();
            //交易记录Panel
            this.tradeDispCtrl.IsETFControl = false;
            this.tradeDispCtrl.Show_ServerID_Column = false;
            this.tradeDispCtrl.EnableTradeActionColumn = false;
            this.tradeDispCtrl.EnablePositionActionColumn = true;
            this.tradeDispCtrl.InitGui(AutoTradeType.CustomerArbitrage);

            this.tradeDispCtrl.livingOrderDisplayControl.Show_ServerID_Column = false;
            this.tradeDispCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.DataPageOtherInfo, false);
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.DataPageCustom, true);
            this.tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.DataPageLivingOrder);
            this.tradeDispCtrl.SetPageIndexForETF(TradeDataDisplayPageType.DataPageTrade);

            this.tradeDispCtrl.OnLivingOrderActionButtonClicked += TradeDispCtrl_OnLivingOrderActionButtonClicked;
            /* 刷新选项 start-------------------- */
            this.tradeDispCtrl.SetFlashBack(true);
            this.tradeDispCtrl.SetPositionActVsb(false);
            this.tradeDispCtrl.SetPositionSltColVsb(false);
            this.tradeDispCtrl.SetEtfOrereVis(true);

            /* 刷新选项 end-------------------- */

            this.tradeDispCtrl.OnInitCustomGridCalled += TradeDispCtrl_OnInitCustomGridCalled;
            // The handler is attached just before this call, so any OnInitCustomGridCalled raised
            // during it reaches TradeDispCtrl_OnInitCustomGridCalled.
            this.tradeDispCtrl.InitCustomGrid(typeof(OneClickArbitrageExecuteLog), "执行结果");

            this.tradeDispCtrl.OnStockPositionActionClicked += TradeDispCtrl_OnStockPositionActionClicked;

            //GRID风格变化
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.livingOrderDisplayControl.gridViewLivingOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewETF);
            //All初始化
            InitArbitrageConfig();

            // These two options are saved on mouse release, so a change made through the mouse is
            // persisted right away.
            this.ceLowerLmtDntBuy.MouseUp += (sender, e) =>
            {
                SaveArbitrageConfig();
            };
            this.ceUpperLmtDntSell.MouseUp += (sender, e) =>
            {
                SaveArbitrageConfig();
            };
            // All five C/R status checkboxes share one mouse-up handler.
            this.ceCRAllow.MouseUp += Cke_CRStatus_MouseUp;
            this.ceCRForbidden.MouseUp += Cke_CRStatus_MouseUp;
            this.ceCRForce.MouseUp += Cke_CRStatus_MouseUp;
            this.ceCRCBAllow.MouseUp += Cke_CRStatus_MouseUp;
            this.ceCRCBForce.MouseUp += Cke_CRStatus_MouseUp;

            // The SH, SZ and TP ignore options share a separate handler.
            this.ceIgnoreSH.MouseUp += Ce_CR_MouseUp;
            this.ceIgnoreSZ.MouseUp += Ce_CR_MouseUp;
            this.ceIgnoreTP.MouseUp += Ce_CR_MouseUp;
            //GRID_BASKET滚动事件
            this.gridViewETFBasket.TopRowChanged += GridViewETFBasket_TopRowChanged;

            // Start and stop buttons live on the input control; this control only reacts to their
            // events.
            this.inputCtrl.OnBtnStartArbitrageClick += InputCtrl_OnBtnStartArbitrageClick;
            this.inputCtrl.OnBtnStopArbitrageClick += InputCtrl_OnBtnStopArbitrageClick;

            this.lcETFDiff.Click += LcETFDiff_Click;

            // All three labels open the same chart; the clicked label's Tag decides the data type
            // requested in ETFHistoryIOPV_Cilck.
            this.lblZheJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            this.lblYiJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            this.lblRtETFIOPV.Click += ETFHistoryIOPV_Cilck;
        }

        private void LoadTelnetUtil()
        {
            string sip;
            int port;
            // The market server IP and port come from the presenter through out parameters.
            presenter.LoadSwMarketIp(out sip, out port);

            stMarketServer markServer = new stMarketServer();
            markServer.sIP = sip;
            markServer.iPort = port;

            // Only the minute-history callback is set; the other two callback slots are null, and
            // the trigger source is OneQueryPacket.
            m_telnetutil.Init(markServer, new TriggerPara(
                  0
                  , new Triggerfun_M(Triggerfun_M_History)
                  , (Triggerfun_M2)null
                  , (Triggerfun)null
                  , eTriggerSource.OneQueryPacket));
        }

        /// <summary>
        /// Opens or restores the shared chart window for the selected ETF, requests its time axis
        /// and subscribes to its per-minute ETF calculation data.
        /// </summary>
        private void ETFHistoryIOPV_Cilck(object sender, EventArgs e)
        {
            // Nothing happens when no ETF is selected.
            if (LKETFSecurity == null)
                return;
            ETFIOPVChart.Instance.Init(dockFundHedgePresenter);
            if (ETFIOPVChart.Instance.WindowState == FormWindowState.Minimized)
                ETFIOPVChart.Instance.WindowState = FormWindowState.Normal;

            ETFIOPVChart.Instance.Show();
            ETFIOPVChart.Instance.BringToFront();
            ETFIOPVChart.Instance.GetMChartTimes(LKETFSecurity.SysCode);
            GetManageInfo(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr);
            var label = (sender as LabelControl);
            // The sender must be a LabelControl with a non-null Tag, as the three labels hooked in
            // InitGui are expected to be.
            MinEtfHistiryType = label.Tag.ToString();
            // Only the "IOPV" tag also subscribes to today's minute history through the telnet
            // utility; other tags rely on the manage-API data alone.
            if (MinEtfHistiryType == "IOPV")
            {
                this.m_telnetutil.Subscribe_TodayMHistory(LKETFSecurity.SysCode);
            }
        }
        public void NtfyCQCMinETFCalcUpdated()
        {
            // The lookup key joins ETFSecurityID and ExchangeID with a dot, for example "A" and
            // "B" give "A.B". It uses ExchangeID, whereas the other lookups here use ExchangeStr.
            var res = presenter.GetCQCMinETFCalcData(string.Format("{0}.{1}", LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeID));
            // A null result leaves the chart unchanged; otherwise all values are passed along with
            // the current history type.
            if (res != null)
                ETFIOPVChart.Instance.SetETFData(res.Values.ToList(), MinEtfHistiryType);
        }
        #region 历史IOPV和折溢价
        /// <summary>
        /// Telnet callback for minute history; null data is ignored, and any other string is handed
        /// unchanged to the chart.
        /// </summary>
        public void Triggerfun_M_History(string data)
        {
            if (data != null)
            {
                ETFIOPVChart.Instance.initMinKdata(data);
            }
        }
        public void GetManageInfo(string pSecurityId, string pExchangeId)
        {
            var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.m_CustomerArbitrage);
            // The exchange string is turned into the exchange character through the
            // "ToraExchangeId" enum translation before the request is built.
            char exchId = Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
            // The request subscribes to per-minute ETF calculation data for one security, given as
            // an exchange/security pair.
            request.SubMinETFCalc = new System.Tuple<char, string>(exchId, pSecurityId);
            AppProxyHandler.Instance.ManageApiMarketSubscription(request);
        }
        #endregion
        private void LcETFDiff_Click(object sender, EventArgs e)
        {
            ETFMemberChangeForm.Instance.Init(dockFundHedgePresenter);
            if (ETFMemberChangeForm.Instance.WindowState == FormWindowState.Minimized)
                ETFMemberChangeForm.Instance.WindowState = FormWindowState.Normal;

            ETFMemberChangeForm.Instance.Show();
            ETFMemberChangeForm.Instance.BringToFront();
            // The focused ETF is identified as "ETFSecurityID.ExchangeStr".
            ETFMemberChangeForm.Instance.SetFocusedETF(LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr);
        }

        /// <summary>
        /// 清空持仓事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TradeDispCtrl_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            // Events with no position data are ignored.
            if (e.data == null)
                return;
            // Only Tag 1 triggers a one-click close of the position; other tag values do nothing
            // in this handler.
            if (e.Tag == 1)
            {
                //一键平仓
                DoClosePositionAutomatically(e.data, true);
            }
        }
    }
}
