/*
 * Holds the state and screen wiring of a one-click ETF arbitrage panel: order records, execution
 * logs, grid bands, and many read-only properties that fetch trading parameters from the linked
 * input control. Most parameter properties choose between the input control's PAInputField and
 * DAInputField according to IsPreArbitrage, so they give sensible values only after Init has
 * supplied inputCtrl. The constructor builds the controls and subscribes to account-node changes.
 * Init must then run before the Load event, because InitGui and Load read inputCtrl and presenter.
 * When the selected ETF changes, DoSecurityChanged resets the ZDCB presenter, reloads trade data,
 * blanks the summary labels and recalculates the basket. Clicking a profit or IOPV label opens the
 * shared chart window and starts minute-data subscriptions, whose results come back through
 * Triggerfun_M_History and NtfyCQCMinETFCalcUpdated.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        // 存储篮子委托的引用
        private System.Collections.Concurrent.ConcurrentDictionary<string, AppToraOrderData> curOrders = new System.Collections.Concurrent.ConcurrentDictionary<string, AppToraOrderData>();
        //存储篮子委托期间的具体委托信息
        private List<Jallazo.Common.structs.CTORATstpInputOrderField> curBasketOrderField = new List<Jallazo.Common.structs.CTORATstpInputOrderField>();
        /// <summary>
        /// ETF申赎委托表单
        /// </summary>
        private Jallazo.Common.structs.CTORATstpInputOrderField curETFOrderField;
        private Jallazo.Common.structs.CTORATstpInputOrderField curETFPurRedField;
        /// <summary>
        /// Set up in LoadTelnetUtil with the market server address from the presenter.
        /// Subscriptions are made in ETFHistoryIOPV_Cilck, and the history data they return is
        /// delivered to Triggerfun_M_History.
        /// </summary>
        private Jallazo.Common.Utility.Network.TelnetUtility m_telnetutil = new TelnetUtility();
        private List<GridBand> gbBasketBands = new List<GridBand>();
        private List<BandedGridColumn> bgcBasketColumns = new List<BandedGridColumn>();
        private byte basketOrderFinished = 1;
        private byte etfPurRedFinished = 1;
        private byte etfOrderFinished = 1;
        private bool isOrderUpdated;
        private bool isLogUpdated;
        private int topRowIndex = -1;
        
        /// <summary>
        /// Read from the static private settings on every access rather than cached, so callers
        /// always see the currently loaded configuration object.
        /// </summary>
        private Jallazo.Common.MetaData.OneClickArbitrageConfig ArbitrageConfig
        {
            get
            {
                return Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;
            }
        }

        private OneClickArbitrageZDCBPresenter zdcbPresenter;
        private DockFundHedgePresenter dockFundHedgePresenter;
        /// <summary>
        /// Read live from the check box, so the value follows the user's latest click without
        /// needing any save step.
        /// </summary>
        private bool IsLowerLmtDntBuy
        {
            get { return ceLowerLmtDntBuy.Checked; }
        }

        private bool IsUpperLmtDntSell
        {
            get { return ceUpperLmtDntSell.Checked; }
        }

        /// <summary>
        /// When IsPreArbitrage is false this reads the DA input field; when it is true it reads the
        /// PA one. _Tradepercent uses the same switch.
        /// </summary>
        private bool ZDCBFlag
        {
            get
            {
                if (!IsPreArbitrage)
                    return inputCtrl.DAInputField.ZDCBFlag;
                else
                    return inputCtrl.PAInputField.ZDCBFlag;
            }
        }

        /// <summary>
        /// 底层证券列表
        /// </summary>
        private List<AppEtfArbActionMemberData> etfBasketSrc;
        private OneClickArbitragePresenter presenter;
        private OneClickArbitrageInputCtrl inputCtrl;
        private BindingSource bsETFBasket;
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

        /// <summary>
        /// 一键套利报告日志
        /// </summary>
        private List<OneClickArbitrageExecuteLog> executeLogs = new List<OneClickArbitrageExecuteLog>();

        /// <summary>
        /// 是否停止套利交易
        /// </summary>
        public bool IsStopArbitrage { get; private set; } = true;

        /// <summary>
        /// The percentage comes from whichever input field matches the current arbitrage direction.
        /// It is read fresh each time, so changing the direction on the input control changes the
        /// result.
        /// </summary>
        private int _Tradepercent
        {
            get
            {
                if (!IsPreArbitrage)
                    return inputCtrl.DAInputField.Tradepercentage;
                else
                    return inputCtrl.PAInputField.Tradepercentage;
            }
        }

        private int _CurentOrderVolume { get; set; }

        private int _CurrentTradePer { get; set; }

        /// <summary>
        /// 篮子股票手数
        /// </summary>
        private int _CurrentTradeSumVolume { get; set; }
        /// <summary>
        /// 字符串、表格列对应的序列号
        /// </summary>
        private Dictionary<string, int> OrderSequence = new Dictionary<string, int>();
        private DevExpress.XtraGrid.Columns.GridColumn operateCol;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GridControl gridETFBasket;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private Jallazo.SharedControls.TradeDataDisplayControl tradeDispCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CheckEdit ceLowerLmtDntBuy;
        private CheckEdit ceUpperLmtDntSell;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBasketMember;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private LabelControl lblBuyBasketMoney;
        private LabelControl lblBuyBasketTradeMoney;
        private LabelControl lblBuyBasketEstPrice;
        private LabelControl lblBuyETFBidPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private LabelControl lblZheJiaLiRun;
        private DevExpress.XtraLayout.LayoutControlGroup lcgHedgeAction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private LabelControl lblSellBasketMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private LabelControl lblSellBasketTradeMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private LabelControl lblSellBasketEstPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private LabelControl lblSellETFAskPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private LabelControl lblYiJiaLiRun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewETFBasket;
        private LabelControl lblGridCount;
        private LabelControl lblTradingDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private LabelControl lblReplaceValue;
        private LabelControl lblSuspendValue;
        private LabelControl lblLowerLmtValue;
        private LabelControl lblUpperLmtValue;
        private LabelControl lblETFIOPV;
        private LabelControl lblETFLastPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit operateBtnEdt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit operateBtnEdtInvisible;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbETFBasketCheckSelect;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcETFBasketCheckSelect;
        private System.Windows.Forms.Panel panel1;
        private CheckEdit ceSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private CheckEdit ceCRCBForce;
        private CheckEdit ceCRCBAllow;
        private CheckEdit ceCRForce;
        private CheckEdit ceCRAllow;
        private CheckEdit ceCRForbidden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private CheckEdit ceIgnoreSZ;
        private CheckEdit ceIgnoreSH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LabelControl lblRtETFIOPV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GridView gridViewExecuteLog;
        private BindingSource bsExecuteLog;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private LabelControl lcETFDiff;
        private DevExpress.XtraLayout.LayoutControlItem lciETFDiff;
        private LabelControl lcYJLRTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LabelControl lcZJLRTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private CheckEdit ceIgnoreTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private LabelControl lblInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// 先申后卖流程
        /// </summary>
        private List<ArbitrageStep> PreArbitrageFlow;
        /// <summary>
        /// 先买后赎流程
        /// </summary>
        private List<ArbitrageStep> DisArbitrageFlow;
        /// <summary>
        /// Delegates to the input control. Every PA/DA switch in this class depends on this value,
        /// so inputCtrl must be assigned through Init before any of them is read.
        /// </summary>
        private bool IsPreArbitrage
        {
            get { return inputCtrl.IsPreArbitrage; }
        }
        private string arbitrageType;
        /// <summary>
        /// The basket buy parameters always come from PAInputField and the sell parameters always
        /// come from DAInputField, whatever the current direction.
        /// </summary>
        private MonitorPriceType BasketBuyPriceType
        {
            get { return inputCtrl.PAInputField.BasketPriceType; }
        }

        private double BasketBuyPriceFloat
        {
            get { return inputCtrl.PAInputField.BasketPriceFloat; }
        }

        private MonitorPriceType BasketSellPriceType
        {
            get { return inputCtrl.DAInputField.BasketPriceType; }
        }

        private double BasketSellPriceFloat
        {
            get { return inputCtrl.DAInputField.BasketPriceFloat; }
        }
        /// <summary>
        /// Account identifiers and Share are pass-throughs to the input control and are not stored
        /// in this class.
        /// </summary>
        private string InverstorId
        {
            get
            {
                return inputCtrl.InverstorId;
            }
        }

        private string ShareHolderId
        {
            get
            {
                return inputCtrl.ShareHolderId;
            }
        }

        private int Share
        {
            get
            {
                return inputCtrl.Share;
            }
        }

        /// <summary>
        /// ETF sell price, tip and volume always come from PAInputField. The matching buy values
        /// below always come from DAInputField.
        /// </summary>
        private double ETFSellPrice
        {
            get { return inputCtrl.PAInputField.ETFOrderPrice; }
        }
        public string ETFSellPriceTip
        {
            get { return inputCtrl.PAInputField.ETFOrderPriceType; }
        }

        private int ETFSellVolume
        {
            get { return inputCtrl.PAInputField.ETFOrderVolume; }
        }

        private double ETFBuyPrice
        {
            get { return inputCtrl.DAInputField.ETFOrderPrice; }
        }

        private string ETFBuyPriceTip
        {
            get { return inputCtrl.DAInputField.ETFOrderPriceType; }
        }

        private int ETFBuyVolume
        {
            get { return inputCtrl.DAInputField.ETFOrderVolume; }
        }


        /// <summary>
        /// RunSellETF reads the PA field set, while RunRedETF and RunSellBasket read the DA field
        /// set.
        /// </summary>
        private bool RunSellETF
        {
            get { return inputCtrl.PAInputField.RunETFOrder; }
        }

        private bool RunRedETF
        {
            get { return inputCtrl.DAInputField.RunETFPurRed; }
        }

        private bool RunSellBasket
        {
            get { return inputCtrl.DAInputField.RunBasketOrder; }
        }
        /// <summary>
        /// 一键套利步骤--计算step
        /// </summary>
        private ArbitrageStep step;

        /// <summary>
        /// InitializeComponent runs before the Load handler is attached so the designer controls
        /// exist when Load fires. The presenters and input control are supplied later through Init.
        /// </summary>
        public OneClickArbitrageBodyCtrl(DockFundHedgePresenter presenter)
        {
            dockFundHedgePresenter = presenter;
            InitializeComponent();
            this.Load += OneClickArbitrageBodyCtrl_Load;

            // Subscribes to a static event on a shared instance; the Disposed handler
            // unsubscribes it.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Disposed += OneClickArbitrageBodyCtrl_Disposed;
        }
        
        /// <summary>
        /// Removing the handler from the shared AppAccountLogouedHandler stops that long-lived
        /// object from calling ReloadTradeData on this control after it is gone. The ZDCB presenter
        /// is disposed and the display timer is stopped at the same time.
        /// </summary>
        private void OneClickArbitrageBodyCtrl_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            zdcbPresenter.Dispose();
            // 停止行情刷新
            tradeDispCtrl.StopUpdateGuiTimer();
        }

        /// <summary>
        /// Only node changes for the TORA trade account trigger a reload. Changes for any other
        /// asset type are ignored.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.TORATradeAccount)
                return;
            ReloadTradeData();
        }

        //一键套利--清空篮子信息
        public void ClearBasketInfo()
        {
            // BeginInvoke queues the reset on the UI thread and returns without waiting, so this
            // can be called from a worker thread. It needs the control's window handle to exist.
            // The real-time IOPV label is reset to "NA" rather than "0.00".
            this.BeginInvoke(new Action(() =>
            {
                lblBuyBasketMoney.Text = "0.00";
                lblBuyBasketTradeMoney.Text = "0.00";
                lblBuyBasketEstPrice.Text = "0.00";
                lblBuyETFBidPrice.Text = "0.00";
                lblYiJiaLiRun.Text = "0.00";
                lblGridCount.Text = "0.00";
                lblETFLastPrice.Text = "0.00";
                lblETFIOPV.Text = "0.00";
                lblRtETFIOPV.Text = "NA";
                lblUpperLmtValue.Text = "0.00";
                lblLowerLmtValue.Text = "0.00";
                lblSuspendValue.Text = "0.00";
                lblReplaceValue.Text = "0.00";

                lblSellBasketMoney.Text = "0.00";
                lblSellBasketTradeMoney.Text = "0.00";
                lblSellBasketEstPrice.Text = "0.00";
                lblSellETFAskPrice.Text = "0.00";
                lblZheJiaLiRun.Text = "0.00";
            }));
        }
        /// <summary>
        /// Can be null when no ETF is selected, which is why several handlers below check it before
        /// use.
        /// </summary>
        private AppEtfInstrumentData LKETFSecurity
        {
            get
            {
                return this.inputCtrl.LKETFSecurity;
            }
        }

        /// <summary>
        /// Holds the Tag of the label last clicked in ETFHistoryIOPV_Cilck.
        /// NtfyCQCMinETFCalcUpdated passes it to the chart to choose which series to show.
        /// </summary>
        private string MinEtfHistiryType { get; set; }

        //一键套利--ETF篮子信息切换
        public void DoSecurityChanged()
        {
            // The ZDCB presenter is reset first so no state from the previous ETF leaks into the
            // recalculation. The labels are cleared before DoCalcETFBasket so stale figures are
            // not shown while new ones are computed.
            zdcbPresenter.Reset();
            ReloadTradeData();
            ClearBasketInfo();
            DoCalcETFBasket();

            List<AppETFBasketDiffData> ETFBasketDiffDatas = this.dockFundHedgePresenter.GetETFBasketDiffDatas();
            // The diff link appears only when a security is selected and the presenter's diff list
            // has an entry with the same ETF id and exchange string. A null security hides it, and
            // so does an empty list.
            if (LKETFSecurity != null && ETFBasketDiffDatas.Any(x => x.ETFSecurityID == LKETFSecurity.ETFSecurityID && x.DExchangeID == LKETFSecurity.ExchangeStr))
            {
                this.lciETFDiff.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciETFDiff.Visibility = LayoutVisibility.Never;
            }
        }


        /// <summary>
        /// 重载交易数据
        /// </summary>
        public void ReloadTradeData()
        {
            // The grid is cleared even when no ETF is selected, so the panel empties instead of
            // showing the previous ETF's data. The asynchronous load starts only when a security
            // exists.
            MethodInvoker methodInvoker = new MethodInvoker(() =>
            {
                tradeDispCtrl.ClearGui();
                if (LKETFSecurity != null)
                    this.presenter.AsyncLoadStockTradeData(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, methodInvoker);
        }

        /// <summary>
        /// The references are stored before InitGui because InitGui attaches handlers to
        /// inputCtrl's start and stop buttons. Each call creates a fresh ZDCB presenter and
        /// attaches UpdateDischangeOrderCount to its event.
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
            // Set once from the local clock when the control loads; it is not refreshed if the
            // control stays open past midnight.
            this.lblTradingDay.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.UpdateETFBasket(false, false);
            InitParmVisibility();
            LoadTelnetUtil();
            this.tradeDispCtrl.StartUpdateGuiTimer();
            this.UpdateTLTip();
        }

        private void InitParmVisibility()
        {
        }

        private void InitGui()
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            // Fills the group's content area with the app grid color. Setting Handled suppresses
            // the default background painting.
            lcgHedgeAction.CustomDrawBackground += new EventHandler<DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs>((sender, e) =>
            {
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            });

            //先申后卖&择时成交申时的前置处理属性--start
            //初始化操作列
            InitBandedGridAreaGui();
            //先申后卖&择时成交申时的前置处理属性--end

            this.tradeDispCtrl.Show_ServerID_Column = false;
            this.tradeDispCtrl.EnableTradeActionColumn = false;
            this.tradeDispCtrl.EnablePositionActionColumn = true;
            this.tradeDispCtrl.InitGui(AutoTradeType.OneClickArbitrage);
            this.tradeDispCtrl.livingOrderDisplayControl.Show_ServerID_Column = false;
            this.tradeDispCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.HedgeHistory, false);
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.ActionLog, true);//一键套利--使用执行记录替代委托记录、委托执行、成交记录
            this.tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.ETF);
            this.tradeDispCtrl.SetPageIndexForETF(TradeDataDisplayPageType.LivingOrder);
            this.tradeDispCtrl.OnLivingOrderActionButtonClicked += TradeDispCtrl_OnLivingOrderActionButtonClicked;
            this.tradeDispCtrl.SetFlashBack(true);
            this.tradeDispCtrl.SetPositionActVsb(false);
            this.tradeDispCtrl.SetPositionSltColVsb(false);
            this.tradeDispCtrl.SetEtfOrereVis(true);
            //一键套利--执行日志--start
            this.tradeDispCtrl.OnInitCustomGridCalled += TradeDispCtrl_OnInitCustomGridCalled;
            this.tradeDispCtrl.InitCustomGrid(typeof(OneClickArbitrageExecuteLog), "执行结果");
            this.tradeDispCtrl.OnStockPositionActionClicked += TradeDispCtrl_OnStockPositionActionClicked;
            //一键套利--执行日志--end

            #region 表格主题设置
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.livingOrderDisplayControl.gridViewLivingOrder);
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewETF);
            #endregion

            // The configuration is applied to the check boxes before the MouseUp handlers are
            // attached. The handlers react only to mouse actions, so setting Checked from code
            // does not write the configuration back.
            InitArbitrageConfig();
            ceLowerLmtDntBuy.MouseUp += (sender, e) =>
            {
                SaveArbitrageConfig();
            };

            ceUpperLmtDntSell.MouseUp += (sender, e) =>
            {
                SaveArbitrageConfig();
            };
            //代客申购赎回事件
            ceCRAllow.MouseUp += Cke_CRStatus_MouseUp;
            ceCRForbidden.MouseUp += Cke_CRStatus_MouseUp;
            ceCRForce.MouseUp += Cke_CRStatus_MouseUp;
            ceCRCBAllow.MouseUp += Cke_CRStatus_MouseUp;
            ceCRCBForce.MouseUp += Cke_CRStatus_MouseUp;

            //ignore事件
            ceIgnoreSH.MouseUp += Ce_CR_MouseUp;
            ceIgnoreSZ.MouseUp += Ce_CR_MouseUp;
            ceIgnoreTP.MouseUp += Ce_CR_MouseUp;

            //表格滚动联动篮子参数调整界面
            gridViewETFBasket.TopRowChanged += GridViewETFBasket_TopRowChanged;

            //录入区开始套利、结束套利
            inputCtrl.OnBtnStartArbitrageClick += InputCtrl_OnBtnStartArbitrageClick;
            inputCtrl.OnBtnStopArbitrageClick += InputCtrl_OnBtnStopArbitrageClick;

            lcETFDiff.Click += LcETFDiff_Click;

            // The three labels open the same chart. Each label's Tag tells the handler which kind
            // of history to show.
            lblZheJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            lblYiJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            lblRtETFIOPV.Click += ETFHistoryIOPV_Cilck;
        }

        private void LoadTelnetUtil()
        {
            // The presenter fills in both values through out parameters. The history callback is
            // passed in the TriggerPara so that data arriving from the server reaches
            // Triggerfun_M_History.
            string ip = "";
            int port = 0;
            presenter.LoadSwMarketIp(out ip, out port);
            stMarketServer server = new stMarketServer();
            server.sIP = ip;
            server.iPort = port;
            m_telnetutil.Init(server, new TriggerPara(0, Triggerfun_M_History, null, null, eTriggerSource.log));
        }

        //跳出ETF份额变更窗口
        private void LcETFDiff_Click(object sender, EventArgs e)
        {
            // The form is a shared single instance, so it is re-initialised on every click and
            // restored if minimised before being shown. The focus key is "securityId.exchangeStr".
            // The link is visible only when DoSecurityChanged found a selected security.
            ETFMemberChangeForm.Instance.Init(this.dockFundHedgePresenter);
            if (ETFMemberChangeForm.Instance.WindowState == FormWindowState.Minimized)
            {
                ETFMemberChangeForm.Instance.WindowState = FormWindowState.Normal;
            }
            ETFMemberChangeForm.Instance.Show();
            ETFMemberChangeForm.Instance.BringToFront();

            ETFMemberChangeForm.Instance.SetFocusedETF(LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr);
        }

        private void ETFHistoryIOPV_Cilck(object sender, EventArgs e)
        {
            // No chart is opened without a selected ETF.
            if (LKETFSecurity == null)
                return;
            ETFIOPVChart.Instance.Init(this.dockFundHedgePresenter);
            if (ETFIOPVChart.Instance.WindowState == FormWindowState.Minimized)
            {
                ETFIOPVChart.Instance.WindowState = FormWindowState.Normal;
            }
            ETFIOPVChart.Instance.Show();
            ETFIOPVChart.Instance.BringToFront();

            // The chart's time axis is requested by SysCode, then the real-time minute ETF
            // calculation subscription is sent through GetManageInfo.
            ETFIOPVChart.Instance.GetMChartTimes(LKETFSecurity.SysCode);

            GetManageInfo(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr);

            LabelControl lcDepend = sender as LabelControl;
            // The clicked label's Tag is stored for later chart updates. Only a Tag equal to
            // "IOPV" also subscribes today's minute history over the telnet link.
            MinEtfHistiryType = ((Control)lcDepend).Tag.ToString();
            if (MinEtfHistiryType == "IOPV")
            {
                m_telnetutil.Subscribe_TodayMHistory(LKETFSecurity.SysCode);
            }
        }

        public void NtfyCQCMinETFCalcUpdated()
        {
            // The lookup key combines the security id with ExchangeID, not ExchangeStr. If the
            // presenter has no data yet, the chart is left unchanged.
            var currentDic = this.presenter.GetCQCMinETFCalcData(string.Format("{0}.{1}", LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeID));
            if (currentDic != null)
            {
                ETFIOPVChart.Instance.SetETFData(currentDic.Values.ToList(), MinEtfHistiryType);
            }
        }

        /// <summary>
        /// Called by the telnet utility when history data arrives. Null data is dropped, and
        /// anything else is passed unparsed to the chart.
        /// </summary>
        public void Triggerfun_M_History(string data)
        {
            if (data != null)
            {
                ETFIOPVChart.Instance.initMinKdata(data);
            }
        }

        /// <summary>
        /// 单只ETF订阅实时分钟ETF
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <param name="pExchangeId"></param>
        public void GetManageInfo(string pSecurityId, string pExchangeId)
        {
            // The exchange string is mapped to its TORA character through the "ToraExchangeId"
            // enum table. The request carries a tuple of that character and the security id, and
            // it is sent through the AppProxy instance.
            ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubHisLatestMinETF);
            char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
            request.SubMinETFCalc = new Tuple<char, string>(exchangeId, pSecurityId);
            ((AppProxy)AppProxyHandler.Instance).ManageApiMarketSubscription(request);
        }

        /// <summary>
        /// Position actions with no data are ignored. Only Tag 1 runs DoClosePositionAutomatically,
        /// with its flag set to true, and every other tag does nothing here.
        /// </summary>
        private void TradeDispCtrl_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            if (e.data == null)
            {
                return;
            }

            if (e.Tag == 1) //平仓
            {
                DoClosePositionAutomatically(e.data, true);
            }
        }
    }
}
