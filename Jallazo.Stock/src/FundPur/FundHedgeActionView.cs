/*
 * This DevExpress WinForms control is the hedge-action screen for one target ETF (TgtETFFile). It
 * shows the ETF's basket members in a grid, along with basket buy/sell settings, ETF order entry
 * and trade displays. The constructor builds the controls, creates the ZDCB presenter and
 * subscribes to account logout, node-change and basket-update events. Load creates the main
 * presenter, subscribes to the ETF's IOPV, fills the node and investor lists, builds the basket,
 * starts the DoCalcETFBasket thread, then restores saved settings and default replacement choices.
 * Disposal, or an STK logout, runs one teardown path that unsubscribes IOPV, disposes both
 * presenters and sets isStop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.Data;
using System.Linq;

using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common.Utility.Network;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
	public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
	{
		private TelnetUtility m_telnetutil = new TelnetUtility();
		public FundHedgeActionPresenter presenter { get; set; }

		#region View SHC的接口

		/// <summary>
		/// Load dereferences this without a null check, so it must be assigned before the control
		/// is first shown; the Disposed handler does check it for null.
		/// </summary>
		public AppEtfInstrumentData TgtETFFile;

		private DockFundHedgePresenter dockFundHedgePresenter;
		private FundHedgeActionZDCBPresenter zdcbPresenter;

		/// <summary>
		/// Each of these reads its control whenever it is accessed, so callers always get the live
		/// UI state; the (int) casts truncate the decimal spin values toward zero.
		/// </summary>
		int TgtBasketTradeVolume => (int)seBasketVol.Value;
		bool IfSellByUsefulVol => ceSellByUsefulVol.Checked;
		bool IFLowerLmtDntBuy => ceLowerLmtDntBuy.Checked;
		bool IFUpperLmtDntSell => ceUpperLmtDntSell.Checked;
		bool DISH => ck_DISSH.Checked;
		bool DISZ => ck_DISSZ.Checked;
		bool DITP => ck_DISTP.Checked;
		/// <summary>
		/// This maps the combo's SelectedIndex straight into priceTypes, so the combo items must be
		/// in the same order as that array; an index of -1 would throw.
		/// </summary>
		MonitorPriceType HedgeActionBuyPriceType => (MonitorPriceType)priceTypes[ceBuyPriceType.SelectedIndex];
		MonitorPriceType HedgeActionSellPriceType => (MonitorPriceType)priceTypes[ceSellPriceType.SelectedIndex];
		double HedgeActionBuyPriceFlt => (double)seBuyFlt.Value;
		double HedgeActionSellPriceFlt => (double)seSellFlt.Value;
		string SelectedInvestor => cmbInvestors.Text;
		string SelectedShareholder => cmbShareholders.Text;
		/// <summary>
		/// The order is significant. Index 5 is TargetPrice and index 7 is BidPrice, which are the
		/// fallback selections used in InitETFTradeLocalData.
		/// </summary>
		Enum[] priceTypes = new Enum[] {
			MonitorPriceType.LevelAPrice,
			MonitorPriceType.QueuePrice, MonitorPriceType.TheirPrice, MonitorPriceType.CounterPrice,
			MonitorPriceType.MidPrice, MonitorPriceType.TargetPrice, MonitorPriceType.MarkPrice,
			MonitorPriceType.BidPrice, MonitorPriceType.AskPrice,
			MonitorPriceType.BidPrice1, MonitorPriceType.AskPrice1, MonitorPriceType.BidPrice5,MonitorPriceType.AskPrice5
		};
		#endregion

		#region ZDCB相关

		bool ZDCBFlag => ck_ZDCB_Flag.Checked;
		const int ZDCB_FSTime = 200;
		int ZDCB_Time => (int)sp_ZDCBTime.Value;
		int ZDCB_MaxCount => (int)sp_ZDCB_MaxCount.Value;

		private bool containsMoreInvert = false;
		private bool containsMoreShareholder = false;
		private bool qryMaxOrderFlag = false;
		#endregion

		#region 降级相关
		private string MinEtfHistiryType { get; set; }

		/// <summary>
		/// This is re-read from the private settings on every access rather than cached.
		/// </summary>
		OneClickArbitrageConfig ArbitrageConfig => PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;
		#endregion


		#region 多节点相关
		/// <summary>
		/// In multi-node mode the id is the node combo's text with the "号节点" suffix removed, so
		/// "2号节点" gives "2". Otherwise it comes from the node manager's current STK node.
		/// </summary>
		public string CurrentNodeID
		{
			get
			{
				if (Global.IsSTKMultiNode)
				{
					return cbNode.Text.Replace("号节点", "");
				}
				else
				{
					return MtpNodeManger.Dft.CurSTKNodeId;
				}
			}
		}
		#endregion

		/// <summary>
		/// Despite the name, this is a plain Thread that runs DoCalcETFBasket, started in Load.
		/// Because IsBackground is left at its default of false, it is a foreground thread.
		/// </summary>
		Thread calcBasketTimer;
		/// <summary>
		/// Set to true by the teardown path in FundHedgeActionView_Disposed.
		/// </summary>
		bool isStop = false;

		private List<AppEtfArbActionMemberData> EtfBasketOrderSrc;
		private AddPositionForm addPositionForm;
		private ETFMtLayerOrdersVw vw_mlLayer;
		private ETFTradeConfig etfTradeConfig;
		private bool etfPriceLock;
		private double etfPriceTick;
		private List<BandedGridColumn> bgcBasketColumns = new List<BandedGridColumn>();
		private List<GridBand> gbBasketBands = new List<GridBand>();
		private bool isFirstTradeDataLoading = true;
		private int topRowIndex = -1;
		private Dictionary<string, int> OrderSequence = new Dictionary<string, int>();

		private IContainer components;
		private BindingSource bsETFBasket;
		private GridBand gbETFBasketCheckSelect;
		private BandedGridColumn bgcETFBasketCheckSelect;
		private LayoutControl layoutControl1;
		private GridControl gridETFBasket;
		private LayoutControlGroup Root;
		private EmptySpaceItem emptySpaceItem1;
		private SplitterItem splitterItem1;
		private SplitterItem splitterItem2;
		private TradeDataDisplayControl tradeDispCtrl;
		private LayoutControlItem layoutControlItem2;
		private SplitterItem splitterItem3;
		private LayoutControlGroup lcgFundTrade;
		private LabelControl lbl_etfTrade_Security;
		private LayoutControlItem layoutControlItem34;
		private SpinEdit spe_etfTrade_price;
		private LayoutControlItem layoutControlItem32;
		private SpinEdit spe_etfTrade_volume;
		private LayoutControlItem layoutControlItem33;
		private CheckEdit chk_etfTrade_sellByAval;
		private LayoutControlItem layoutControlItem35;
		private LabelControl lbl_etfTrade_buyable;
		private LayoutControlItem layoutControlItem38;
		private LabelControl lbl_etfTrade_sellable;
		private LayoutControlItem layoutControlItem39;
		private SimpleButton bt_etfTrade_Buy;
		private SimpleButton bt_etfTrade_Sell;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private SpinEdit seBasketVol;
		private CheckEdit ceSellByUsefulVol;
		private CheckEdit ceLowerLmtDntBuy;
		private CheckEdit ceUpperLmtDntSell;
		private LayoutControlGroup lcgBasketMember;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private EmptySpaceItem emptySpaceItem3;
		private LabelControl lblBuyBasketMoney;
		private ComboBoxEdit ceBuyPriceType;
		private SpinEdit seBuyFlt;
		private LabelControl lblBuyBasketTradeMoney;
		private LabelControl lblBuyBasketEstPrice;
		private LabelControl lblBuyETFBidPrice;
		private SimpleButton btBuyBasket;
		private SimpleButton btPurFund;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem13;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem12;
		private LayoutControlItem layoutControlItem16;
		private LayoutControlItem layoutControlItem17;
		private LabelControl lblZheJiaLiRun;
		private LayoutControlGroup lcgHedgeAction;
		private LayoutControlItem layoutControlItem18;
		private ComboBoxEdit ceSellPriceType;
		private LayoutControlItem layoutControlItem19;
		private SpinEdit seSellFlt;
		private LayoutControlItem layoutControlItem20;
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
		private SimpleButton btSellBasket;
		private SimpleButton btRedFund;
		private LabelControl lblRtETFPur;
		private LabelControl lblRtETFRed;
		private LayoutControlItem lciRtETFPur;
		private LayoutControlItem lciRtETFRed;
		private LayoutControlItem layoutControlItem26;
		private LayoutControlItem layoutControlItem27;
		private BandedGridView gridViewETFBasket;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private EmptySpaceItem emptySpaceItem7;
		private EmptySpaceItem emptySpaceItem8;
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
		private EmptySpaceItem emptySpaceItem9;
		private ComboBoxEdit cmbInvestors;
		private ComboBoxEdit cmbShareholders;
		private LayoutControlItem lciInvestors;
		private LayoutControlItem lciShareholders;
		private CheckEdit chk_etfTradeVolumeLoow;
		private LayoutControlItem layoutControlItem1;
		private CheckEdit ck_ZDCB_Flag;
		private LayoutControlItem layoutControlItem44;
		private SpinEdit sp_ZDCBTime;
		private LayoutControlItem layoutControlItem45;
		private SpinEdit sp_ZDCB_MaxCount;
		private LayoutControlItem layoutControlItem46;
		private LabelControl labelControl2;
		private LayoutControlItem layoutControlItem47;
		private CheckEdit cke_CR_CBForce;
		private CheckEdit cke_CR_CBAllow;
		private CheckEdit cke_CR_Force;
		private CheckEdit cke_CR_Allow;
		private CheckEdit cke_CR_Forbidden;
		private LayoutControlItem layoutControlItem48;
		private LayoutControlItem layoutControlItem50;
		private LayoutControlItem layoutControlItem49;
		private LayoutControlItem layoutControlItem51;
		private LayoutControlItem layoutControlItem52;
		private LabelControl lblLefDicChangeCount;
		private LayoutControlItem layoutControlItem53;
		private CheckEdit ck_DISSZ;
		private CheckEdit ck_DISSH;
		private LayoutControlItem layoutControlItem54;
		private LayoutControlItem layoutControlItem55;
		private EmptySpaceItem emptySpaceItem2;
		private LabelControl lblRtETFIOPV;
		private LayoutControlItem layoutControlItem56;
		private LabelControl lcComVol10;
		private LabelControl lcComVol8;
		private LabelControl lcComVol9;
		private LabelControl lcComVol7;
		private LabelControl lcComVol6;
		private LabelControl lcComVol5;
		private LabelControl lcComVol4;
		private LabelControl lcComVol3;
		private LabelControl lcComVol2;
		private LabelControl lcComVol1;
		private LayoutControlItem layoutControlItem43;
		private LayoutControlItem layoutControlItem57;
		private LayoutControlItem layoutControlItem58;
		private LayoutControlItem layoutControlItem59;
		private LayoutControlItem layoutControlItem60;
		private LayoutControlItem layoutControlItem61;
		private LayoutControlItem layoutControlItem62;
		private LayoutControlItem layoutControlItem63;
		private LayoutControlItem layoutControlItem64;
		private LayoutControlItem layoutControlItem65;
		private LabelControl lcModifyUserVolume;
		private LayoutControlItem layoutControlItem66;
		private SCOrderBookViewEx etfOrderBook;
		private LayoutControlItem layoutControlItem67;
		private LabelControl lcETFDiff;
		private LayoutControlItem lciETFDiff;
		private LabelControl lcAutoTIp;
		private LayoutControlItem layoutControlItem68;
		private LabelControl lcZJLRTip;
		private LabelControl lcYJLRTip;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem69;
		private CheckEdit ck_DISTP;
		private LayoutControlItem layoutControlItem70;
		private LabelControl lcLockPriceSet;
		private LayoutControlItem layoutControlItem71;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private ComboBoxEdit cbNode;
		private LayoutControlItem lciNode;

		/// <summary>
		/// The main presenter property is not created here but in Load. The dock presenter is kept
		/// before InitializeComponent, and the ZDCB presenter's dischangeOrderEvent is routed to
		/// UpdateDischangeOrderCount.
		/// </summary>
		public FundHedgeActionView(DockFundHedgePresenter presenter)
		{
			this.dockFundHedgePresenter = presenter;
			InitializeComponent();
			this.zdcbPresenter = new FundHedgeActionZDCBPresenter();
			this.zdcbPresenter.dischangeOrderEvent += UpdateDischangeOrderCount;
			InitGui();

			this.Load += FundHedgeActionView_Load;
			this.Disposed += FundHedgeActionView_Disposed;
			// The account handler is a shared singleton, so these removals on dispose stop it from
			// calling back into a disposed control.
			this.Disposed += (s, e) => {
				AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
				AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
			};
			AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
			AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
			// This subscription is removed in FundHedgeActionView_Disposed, not in the lambda
			// above.
			Jallazo.BizAdapter.InstrumentDataUpdatePresenter.Instance.updateETFBaskets += ReloadETFBaskets;
		}
		/// <summary>
		/// Only STK account node changes matter here. The node visibility and node list refresh is
		/// passed as a MethodInvoker to XtraGridHelper.UpdateGuiByInvoker together with this
		/// control.
		/// </summary>
		private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
		{
			if (e.AccountType != AppAssetType.STK)
			{
				return;
			}
			MethodInvoker act = () => {
				this.SetNodeVisibility();
				this.UpdateNodeSource();
			};
			Framework.XtraGridHelper.UpdateGuiByInvoker(this, act);
		}
		/// <summary>
		/// An STK logout clears the GUI and runs the same teardown as disposal, but leaves the
		/// control itself alive.
		/// </summary>
		private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
		{
			if (e.LogoutedAccountType == AppAssetType.STK)
			{
				DoClearCache();
			}
		}
		/// <summary>
		/// Passing null arguments is fine because FundHedgeActionView_Disposed never reads sender
		/// or e.
		/// </summary>
		void DoClearCache()
		{
			this.tradeDispCtrl.ClearGui();
			FundHedgeActionView_Disposed(null, null);
		}

		/// <summary>
		/// The presenter is still null if Load never ran, so the IOPV unsubscribe needs both it and
		/// the ETF. zdcbPresenter is always created in the constructor, so it is disposed without a
		/// check.
		/// </summary>
		private void FundHedgeActionView_Disposed(object sender, EventArgs e)
		{
			if (TgtETFFile != null && presenter != null)
			{
				presenter.UnSubscribeIOPV(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeID);
			}
			presenter?.Dispose();
			this.isStop = true;
			this.tradeDispCtrl.StopUpdateGuiTimer();
			zdcbPresenter.Dispose();
			Jallazo.BizAdapter.InstrumentDataUpdatePresenter.Instance.updateETFBaskets -= ReloadETFBaskets;
		}
		/// <summary>
		/// The presenter is created here, before SubscribeIOPV uses it. InitETFTradeLocalData runs
		/// after GenETFBasket and after the calculation thread has started, and it tolerates a null
		/// EtfBasketOrderSrc.
		/// </summary>
		private void FundHedgeActionView_Load(object sender, EventArgs e)
		{
			this.tradeDispCtrl.StartUpdateGuiTimer();
			vw_mlLayer.Init(TgtETFFile);
			presenter = new FundHedgeActionPresenter(this);
			SetNodeVisibility();
			UpdateNodeSource();
			presenter.SubscribeIOPV(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeID);
			lbl_etfTrade_Security.Text = TgtETFFile.ETFDispName;
			// The label shows the local machine date, not a date supplied by the exchange or the
			// server.
			lblTradingDay.Text = DateTime.Today.ToString("yyyy-MM-dd");
			InitInverstor();
			LoadTelnetUtil();
			GenETFBasket();
			this.calcBasketTimer = new Thread(DoCalcETFBasket);
			this.calcBasketTimer.Start();
			InitETFTradeLocalData();
			// A cached quote, when one exists, is applied at once through UpdateMarket; a null
			// result simply skips this step.
			var mkData = PresenterHelper.FindCacheMarket(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr, true);

			if (mkData != null)
				UpdateMarket(mkData);
		}
		#region Init
		/// <summary>
		/// The saved user settings are loaded only once for all views, guarded by the static
		/// InitDataAlready flag. They are then copied into this view's controls, and each basket
		/// member's initial selection is decided.
		/// </summary>
		private void InitETFTradeLocalData()
		{
			if (!FundHedgeActionZDCBPresenter.InitDataAlready)
				FundHedgeActionZDCBPresenter.LoadUserData();
			sp_ZDCBTime.Value = FundHedgeActionZDCBPresenter.InitDisChangeOrder_Time;
			sp_ZDCB_MaxCount.Value = FundHedgeActionZDCBPresenter.InitDisChangeOrder_MaxCount;

			// IndexOf returns -1 when the saved type is not in priceTypes, and that case falls
			// back to the default index.
			int buyBasketPriceIndex = this.priceTypes.ToList().IndexOf(FundHedgeActionZDCBPresenter.InitBuyBasketPriceType);
			if (buyBasketPriceIndex >= 0)
			{
				ceBuyPriceType.SelectedIndex = buyBasketPriceIndex;
			}
			else
			{
				ceBuyPriceType.SelectedIndex = 5; //默认目标价
			}
			// SpinEdit works in decimal, so the saved double is converted here.
			this.seBuyFlt.Value = (decimal)FundHedgeActionZDCBPresenter.InitHedgeActionBuyPriceFlt;

			int sellBasketPriceIndex = this.priceTypes.ToList().IndexOf(FundHedgeActionZDCBPresenter.InitSellBasketPriceType);
			if (sellBasketPriceIndex >= 0)
			{
				ceSellPriceType.SelectedIndex = sellBasketPriceIndex;
			}
			else
			{
				ceSellPriceType.SelectedIndex = 7; //默认买价
			}
			this.seSellFlt.Value = (decimal)FundHedgeActionZDCBPresenter.InitHedgeActionSellPriceFlt;

			this.ceSellByUsefulVol.Checked = FundHedgeActionZDCBPresenter.InitETTBasketSellByUsefulVol;

			this.ceLowerLmtDntBuy.Checked = FundHedgeActionZDCBPresenter.InitLowerLmtDntBuy;
			this.ceUpperLmtDntSell.Checked = FundHedgeActionZDCBPresenter.InitUpperLmtDntBuy;

			this.chk_etfTrade_sellByAval.Checked = FundHedgeActionZDCBPresenter.InitetfTrade_sellByAval;
			this.chk_etfTradeVolumeLoow.Checked = FundHedgeActionZDCBPresenter.InitetfTradeVolumeLoow;

			// The basket counts as cross-market as soon as any member's exchange differs from the
			// ETF's own exchange.
			bool isCrsMarket = false;

			EtfBasketOrderSrc?.ForEach(x => {
				if (x.ExchangeID != TgtETFFile.ExchangeID)
				{
					isCrsMarket = true;
				}
			});

			// For a cross-market basket, replacement is turned off for members on the exchange
			// that is not the ETF's. For an SH ETF, disSH is false and disSZ is true, so SZ
			// members end up unselected. An ETF listed on neither exchange sets both flags.
			bool disSH = false;
			bool disSZ = false;
			if (isCrsMarket)
			{
				disSH = (TgtETFFile.ExchangeID == ExchangeType.SH) ? false : true;
				disSZ = (TgtETFFile.ExchangeID == ExchangeType.SZ) ? false : true;
			}

			EtfBasketOrderSrc?.ForEach(x => {
				// InitCashReplaceChecked gives the starting choice, and the cross-market and
				// status checks below can only clear it, never set it.
				var defaultReplace = InitCashReplaceChecked(x, false);

				//一键套利清除掉交叉申赎股票的替代
				if (x.ExchangeID == ExchangeType.SH && disSH)
				{
					defaultReplace = false;
				}
				if (x.ExchangeID == ExchangeType.SZ && disSZ)
				{
					defaultReplace = false;
				}
				//证券状态受限时，一键套利也不替代
				var Instrument = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
				if (Instrument != null && ISTPLimit(Instrument))
				{
					defaultReplace = false;
				}
				// Each member's grid check box (IsSelected) holds the final result of the
				// replacement decision.
				x.IsSelected = defaultReplace;
			});
			bsETFBasket.DataSource = EtfBasketOrderSrc;
			// ResetBindings(false) tells the binding that only the item values changed, not the
			// list's schema, so the grid refreshes its rows.
			bsETFBasket.ResetBindings(false);

			Cke_MouseUpMange(this.cke_CR_Allow);
			Cke_MouseUpMange(this.cke_CR_CBAllow);
			Cke_MouseUpMange(this.cke_CR_CBForce);
			Cke_MouseUpMange(this.cke_CR_Forbidden);
			Cke_MouseUpMange(this.cke_CR_Force);
			Cke_MouseUpMange(this.ck_DISSH);
			Cke_MouseUpMange(this.ck_DISSZ);
			Cke_MouseUpMange(this.ck_DISTP);

			UpdateTradeDispCtrl();
		}
		/// <summary>
		/// Status is treated as a bit mask. The result is true when either the SA_UNKNOW bit or the
		/// SA_ItpLimit bit is set; a status with only SA_ItpLimit set gives a non-zero AND and
		/// therefore true. A null instrument returns false.
		/// </summary>
		public bool ISTPLimit(AppInstrumentData InstruData)
		{
			if (null != InstruData)
			{
				if ((InstruData.Status & (long)tag_SAInstrumentStatus.SA_UNKNOW) > 0)
				{
					return true;
				}
				if ((InstruData.Status & (long)tag_SAInstrumentStatus.SA_ItpLimit) > 0)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// ZDCBFlag is read at call time, so this must be called again whenever ck_ZDCB_Flag
		/// changes. With the flag on, the custom row is shown and the one-click operations and the
		/// add-position button are hidden; with it off, the reverse applies.
		/// </summary>
		private void UpdateTradeDispCtrl()
		{
			tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(this.ZDCBFlag);
			tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(!this.ZDCBFlag);
			tradeDispCtrl.livingOrderDisplayControl.SetLCICHECKWidth();
			tradeDispCtrl.SetAddPositionBtnVisible(!this.ZDCBFlag);
		}
		#endregion
	}
}
