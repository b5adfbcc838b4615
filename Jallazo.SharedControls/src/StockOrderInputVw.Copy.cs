/*
 * Implements an order-entry panel for stock and credit accounts, and Init must be called once
 * after construction. Init wires the editor events, restores the quantity/amount mode from
 * VolumeLockConfig, loads the lock-price settings and fills the investor and shareholder lists.
 * Choosing a security runs LkueSecurity_OnLookUpEditorClosed into updateIptProp, which sets price
 * ticks, volume steps and the price-type list, then refreshes the split-order tip, amounts and
 * shareholders. Volume, amount and price editors recompute each other, detaching a handler around
 * each write so the editors do not keep re-triggering each other. Public Update* methods push host
 * data in on the UI thread, and events pass user actions out.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallazo.SharedControls
{
	public partial class StockOrderInputVw : UserControl
	{
		/// <summary>
		/// Last stock security applied by updateIptProp. HandlePercentCalculate reads its
		/// IsBSE/IsSHKC flags and minimum volumes to zero out ratio volumes that are too small.
		/// </summary>
		private AppInstrumentData Mysecurity;
		/// <summary>
		/// Last credit security applied by updateIptProp. HandlePercentCalculate uses it the same
		/// way as Mysecurity, with its own minimum buy and sell volumes.
		/// </summary>
		private AppCreditSecurityData MyCreditsecurity;

		/// <summary>
		/// Set only in Init. It picks every Stock/Credit branch and decides which type
		/// lkueSecurity.SelectedData is cast to, so a mismatch between this value and the lookup's
		/// data source would break those casts.
		/// </summary>
		private AppAssetType assetType;

		/// <summary>
		/// Supplied by InitCreditBrokerSecurities. While it is null, LblCredit_MouseClick never
		/// sends the credit-form message.
		/// </summary>
		private List<AppCreditBrokerCreditSecurity> brokerCreditSecurityList;

		/// <summary>
		/// Stored by UpdateCreditInterestRate. UpdateRate formats its InterestRate or FeeRate, and
		/// shows "0.00%" while it is null.
		/// </summary>
		private AppCreditInvestorCreditInterestRateData mCreditRate;

		// / 下单方向类型
		private TTORATstpDirectionType directionType = TTORATstpDirectionType.Buy;

		// / 最大下单量
		private int maxVolume = 0;

		/// <summary>
		/// Trading unit of the selected security, set in updateIptProp. HandlePercentCalculate
		/// rounds ratio volumes down to a multiple of it, and a value of 0 skips that rounding.
		/// </summary>
		private int buyUnitVol = 0;

		/// <summary>
		/// When false, updateIptProp keeps the pyramid-split tip hidden and
		/// TeVolume_EditValueChanged never shows the split-order link.
		/// </summary>
		public bool AlwaysShowTips = true;

		/// <summary>
		/// Each helper owns the price-type combinations for its asset type. ReInitPriceType fills
		/// cbePriceType from UsingCombination, and GetUsingCombination/GetCreditUsingCombination
		/// look entries up by the displayed name.
		/// </summary>
		protected StockOrderPriceTypeHelper stockOPTHelper = new StockOrderPriceTypeHelper();
		protected CreditOrderPriceTypeHelper creditOPTHelper = new CreditOrderPriceTypeHelper();

		/// <summary>
		/// Price-lock context menu. refMenuItems replaces it with a fresh instance whenever the
		/// lock state changes, so the check marks always match lockItem.
		/// </summary>
		private ContextMenuStrip menu = null;

		/// <summary>
		/// Twelve price sources in a fixed order: bid 1-5, ask 1-5, then the upper and lower limit
		/// prices. A menu item's Tag is its index here, and that same order is used for the prices
		/// array in GetLockedPrice.
		/// </summary>
		private string[] itemsInMenu = new string[]
		{"买一价","买二价", "买三价", "买四价", "买五价", "卖一价", "卖二价", "卖三价", "卖四价", "卖五价",
		 "涨停价", "跌停价"};

		/// <summary>
		/// Text of the chosen price-lock item. "取消锁定" (cancel lock) means unlocked. refMenuItems
		/// checks the item with equal text and adds the cancel entry only when this is not "取消锁定".
		/// </summary>
		public string lockItem = "取消锁定";
		private bool isPriceLocked = false;
		/// <summary>
		/// Tag of the locked price item (0-11), or -1 while unlocked, as set in Mi_Click.
		/// </summary>
		private int priceTagWhenLocked = -1;

		#region Inst_LOCK

		/// <summary>
		/// Instrument-lock context menu, rebuilt by refMenuItems_InstLock on every lock or unlock.
		/// </summary>
		private ContextMenuStrip menu_instLock = null;

		/// <summary>
		/// Exchange and product choices for the instrument lock. The "-" entry becomes a menu
		/// separator rather than a clickable item.
		/// </summary>
		private string[] itemsInMenu_instLock = new string[]
		{"上交所","深交所","北交所","-","股票","债券","基金"};

		public string lockItem_instLock = "取消锁定";
		/// <summary>
		/// Tracks whether an instrument-lock item is active. doInstLock sets it and doInstUnlock
		/// clears it.
		/// </summary>
		private bool isInstLocked = false;

		#endregion

		#region Volume_Money_LOCK

		/// <summary>
		/// Context menu for switching between quantity mode and amount mode, rebuilt after each
		/// choice.
		/// </summary>
		private ContextMenuStrip menu_volumeLock = null;

		/// <summary>
		/// Index 0 is order by quantity and index 1 is order by amount. Init maps the stored
		/// "v"/"m" setting onto these two texts.
		/// </summary>
		private string[] itemsInMenu_volumeLock = new string[]
		{"按数量下单","按金额下单"};

		/// <summary>
		/// Stays empty when no saved VolumeLockConfig exists. doUpdateVolumeLockStatus treats any
		/// text other than "按数量下单" (order by quantity) as amount mode, so an empty value starts the
		/// panel in amount mode and saves "m".
		/// </summary>
		private string lockItem_volumeLock = "";

		#endregion

		#region percent_LOCK

		/// <summary>
		/// While true, ratio buttons are ignored, and new maxima or securities reapply
		/// lockedPercentDivider instead of resetting the volume.
		/// </summary>
		private bool isPercentLocked = false;
		/// <summary>
		/// Divider of the ratio button last pressed (1 = all, 2 = half … 5 = one fifth), or -1 when
		/// none is chosen. PercentLock_Click refuses to lock while it is below zero.
		/// </summary>
		private int currPercentDivider = -1;

		/// <summary>
		/// Divider frozen by PercentLock_Click. -1 means no ratio lock is in effect.
		/// </summary>
		private int lockedPercentDivider = -1;

		#endregion

		/// <summary>
		/// 标的变更事件
		/// </summary>
		public event EventHandler<SecurityLookUpEditorClosedEventArgs> SecurityUpdated;

		/// <summary>
		/// 价格修改事件
		/// </summary>
		public event EventHandler PriceInputed;

		/// <summary>
		/// 价格类型变更事件
		/// </summary>
		public event EventHandler PriceTypeChanged;

		/// <summary>
		/// 投资者变更事件
		/// </summary>
		public event EventHandler InvestorChanged;

		/// <summary>
		/// 委托下单事件
		/// </summary>
		public event EventHandler OrderInputSubmited;

		/// <summary>
		/// 拆单委托事件
		/// </summary>
		public event EventHandler OrderSpintSubmited;

		/// <summary>
		/// 头寸类型修改事件
		/// </summary>
		public event EventHandler CrtSellTypeChanged;

		/// <summary>
		/// 金字塔拆单委托事件
		/// </summary>
		public event EventStockDismagtHandler OrderInputDismantSubmited;

		/// <summary>
		/// 价格锁定防抖设置修改
		/// </summary>
		public event EventHandler<string> PriceLockChanged;

		/// <summary>
		/// 市场品种锁定防抖设置修改
		/// </summary>
		public event EventHandler<string> InstLockChanged;

		/// <summary>
		/// 股东修改事件
		/// </summary>
		public event EventHandler ShareholderIDChanged;

		/// <summary>
		/// Lock-price settings for the current asset type and direction, reloaded by
		/// RefLockPriceCfg. It stays null until Init runs, and both IsPriceLocked and
		/// GetLockedPrice read it.
		/// </summary>
		public LockPriceConfig lockPriceCfg = null;

		#region 界面关联字段变量

		/// <summary>
		/// 跨日指定日期
		/// </summary>
		public string CrsDate
		{
			get
			{
				// The date is included only while the cross-day row is shown, which
				// CbePriceType_SelectedIndexChanged does when the price-type text contains "跨日"
				// (cross-day). Otherwise an empty string is returned.
				if (lciCrsDate.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
				{
					// Formats the date as eight digits, year first, e.g. 20240105, regardless of
					// the editor's display.
					return deCrsDate.DateTime.ToString("yyyyMMdd");
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Text of the shareholder combo, so it holds whatever UpdateShareholder or
		/// InitShareHolderByInvertId last selected.
		/// </summary>
		public string ShareholderID
		{
			get
			{
				return mtShareholder.Text;
			}
		}

		public string InvestorID
		{
			get
			{
				return mtInvsetorId.Text;
			}
		}

		/// <summary>
		/// Raw editor text. GetOrderInputSubmitPara and LblDismant_MouseClick parse it with
		/// TryParse, so unparsable text becomes 0.
		/// </summary>
		public string InputPrice
		{
			get
			{
				return tePrice.Text;
			}
		}

		public double InputPriceVal
		{
			get
			{
				return (double)tePrice.Value;
			}
		}

		public string InputPriceType
		{
			get
			{
				return cbePriceType.Text;
			}
		}

		/// <summary>
		/// Index of the two-option radio group: 0 is the first option and 1 the second. A credit
		/// order maps index 1 to DebtRepay, and anything else to CashRepay.
		/// </summary>
		public int CrtSellType
		{
			get
			{
				return rg_CrtSellType.SelectedIndex;
			}
		}

		/// <summary>
		/// Only builds the designer controls. Events, colours, menus and lists stay unset until
		/// Init is called.
		/// </summary>
		public StockOrderInputVw()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 组件初始化函数
		/// </summary>
		/// <param name="appAssetType">委托类型</param>
		public void Init(AppAssetType appAssetType)
		{

			// Stored first because InitCreditOption, the volume-lock key and InitInvestors below
			// all branch on it.
			assetType = appAssetType;

			BackColor = AppConstantString.AppGridBackColor;

			// 初始化标的搜索框,并订阅标的搜索框标的选择后的事件
			lkueSecurity.Init(assetType);
			// Selecting a security in the lookup drives the main refresh path through
			// LkueSecurity_OnLookUpEditorClosed.
			lkueSecurity.OnLookUpEditorClosed += LkueSecurity_OnLookUpEditorClosed;

			cbePriceType.BackColor = AppConstantString.AppGridBackColor;

			cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


			cbePriceType.SelectedIndexChanged += CbePriceType_SelectedIndexChanged;

			deCrsDate.BackColor = AppConstantString.AppGridBackColor;


			tePrice.BackColor = AppConstantString.AppGridBackColor;

			teVolume.BackColor = AppConstantString.AppGridBackColor;

			rg_CrtSellType.BackColor = AppConstantString.AppGridBackColor;


			// Bounding the spin editor to int range keeps the (int) casts of teVolume.Value
			// elsewhere from overflowing.
			teVolume.Properties.MinValue = 0;
			teVolume.Properties.MaxValue = int.MaxValue;


			teVolume.EditValueChanged += TeVolume_EditValueChanged;

			tePrice.EditValueChanged += TePrice_EditValueChanged;

			smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

			smbtnDirection.MouseClick += SmbtnDirection_MouseClick;

			// -1 paints every ratio button in the inactive colour, because no ratio is selected at
			// start.
			updateCheckButtonBackColor(-1);

			// All five ratio buttons share one handler, which works out the divider from whichever
			// button is checked.
			ckbtnAll.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnHalf.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnOneThird.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnQuarter.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnOneFive.CheckedChanged += CkbtnPercent_CheckedChanged;

			// Clicking the maximum-volume label copies the maximum into the volume and checks the
			// "all" button.
			lbMaxVolume.MouseClick += LbMaxVolume_MouseClick;

			se_money.BackColor = AppConstantString.AppGridBackColor;
			se_money.Properties.MinValue = 0;
			se_money.Properties.MaxValue = decimal.MaxValue;

			se_money.EditValueChanged += Se_money_EditValueChanged;

			mtShareholder.BackColor = AppConstantString.AppBackColor;
			mtShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			mtShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
			mtShareholder.SelectedIndexChanged += MtShareholder_SelectedIndexChanged;

			mtInvsetorId.BackColor = AppConstantString.AppBackColor;
			mtInvsetorId.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			mtInvsetorId.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
			mtInvsetorId.SelectedIndexChanged += MtInvsetorId_SelectedIndexChanged;

			// Enter in these editors moves focus on through SendKeys, so the form can be filled
			// from the keyboard.
			cbePriceType.KeyDown += EnterSwitchToNextControl;
			deCrsDate.KeyDown += EnterSwitchToNextControl;
			tePrice.KeyDown += EnterSwitchToNextControl;
			tePrice.Leave += TePrice_Leave;
			// Enter in the volume editor jumps to the submit button, and any keystroke there also
			// clears the ratio selection.
			teVolume.KeyDown += EnterSwitchToInputBtn;

			lblDismant.MouseClick += LblDismant_MouseClick;

			lblCredit.MouseClick += LblCredit_MouseClick;

			lcSpitVolume.MouseClick += LcSpitVolume_MouseClick;

			rg_CrtSellType.SelectedIndexChanged += Rg_CrtSellType_SelectedIndexChanged;

			// Runs with the initial Buy direction, so a stock panel hides both credit rows and a
			// credit panel hides them as well until the direction changes.
			InitCreditOption();

			if (assetType == AppAssetType.Credit)
			{
				smbtnDirection.Text = "担保品买入";
			}

			// 初始化 价格锁定 组件
			lci_priceLock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// The price-lock icon stays hidden, but its menu is still built so Mi_Click and the
			// lock state work if the row is shown later.
			pricelock.MouseClick += Pricelock_MouseClick;
			refMenuItems();

			// 初始化 标的锁定 组件
			lci_instLock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// The instrument-lock row is hidden until a host calls EnableInstLock.
			instLock.MouseClick += InstLock_MouseClick;
			refMenuItems_InstLock();


			// 初始化 手数/金额锁定 
			var btykey = "";

			// The volume-mode setting is stored per login investor, so stock and credit panels
			// read different keys.
			if (appAssetType == AppAssetType.Stock)
			{
				btykey = Global.LoginedStockInvestorID;
			}
			else
			{
				btykey = Global.LoginedCreditInvestorID;
			}

			// Read returns null when nothing is saved, which leaves lockItem_volumeLock empty and
			// leads to amount mode.
			var cfg = VolumeLockConfig.Dft.Read(btykey, appAssetType);

			if (cfg != null)
			{
				// "v" selects quantity mode. Any other stored value selects amount mode.
				if (cfg.VolumeLockType == "v")
				{
					// 按数量下单
					lockItem_volumeLock = itemsInMenu_volumeLock[0];

				}
				else
				{
					// 按金额下单
					lockItem_volumeLock = itemsInMenu_volumeLock[1];
				}
			}

			// 初始化 手数/金额锁定 组件
			volumeLock.MouseClick += Lock_MouseClick;
			// The menu is built only after lockItem_volumeLock is set, so the saved mode appears
			// checked.
			refMenuItems_volumeLock();
			// Applies the mode's row visibility and writes the setting straight back through
			// VolumeLockConfig.Dft.Dump.
			doUpdateVolumeLockStatus();

			// Must run before IsPriceLocked or GetLockedPrice are used, because they dereference
			// lockPriceCfg.
			RefLockPriceCfg();

			InitInvestors();
		}

		/// <summary>
		/// Fills the investor combo for the panel's asset type and selects the currently logged-in
		/// investor. It then loads that investor's shareholders. An asset type other than Stock or
		/// Credit leaves an empty but non-null list, so the combo is simply cleared.
		/// </summary>
		private void InitInvestors()
		{
			var inverList = new List<string>();

			if (assetType == AppAssetType.Stock)
			{
				inverList = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
			}
			else if (assetType == AppAssetType.Credit)
			{
				inverList = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
			}

			// A null list from LoginAccountManager leaves the investor and shareholder combos as
			// they were.
			if (inverList != null)
			{
				mtInvsetorId.Properties.BeginUpdate();

				mtInvsetorId.Properties.Items.Clear();
				mtInvsetorId.Properties.Items.AddRange(inverList);

				mtInvsetorId.Properties.EndUpdate();

				if (assetType == AppAssetType.Stock)
				{
					mtInvsetorId.Text = LoginAccountManager.Default.CurrentInvestorID;
				}
				else if (assetType == AppAssetType.Credit)
				{
					mtInvsetorId.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
				}

				// The investor row is shown only when there is a choice to make, that is, with at
				// least two investors.
				if (inverList.Count > 1)
				{
					lciMtInvsetorId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					lciMtInvsetorId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				// Uses the text just assigned, so the shareholder list matches the selected
				// investor.
				InitShareHolderByInvertId(mtInvsetorId.Text);
			}
		}

		/// <summary>
		/// Replaces the shareholder list with every shareholder of the investor, without filtering
		/// by exchange. Index 0 is then selected, which can raise ShareholderIDChanged through
		/// MtShareholder_SelectedIndexChanged.
		/// </summary>
		private void InitShareHolderByInvertId(string inverId)
		{
			var sharholders = new List<string>();

			if (assetType == AppAssetType.Stock)
			{
				sharholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
			}
			else if (assetType == AppAssetType.Credit)
			{
				sharholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);
			}

			mtShareholder.Properties.BeginUpdate();

			mtShareholder.Properties.Items.Clear();
			mtShareholder.Properties.Items.AddRange(sharholders);

			mtShareholder.Properties.EndUpdate();

			mtShareholder.SelectedIndex = 0;
		}

		/// <summary>
		/// With a security selected, the shareholder list is narrowed to its exchange through
		/// UpdateShareholder, and PriceInputed is raised. Without a security, the investor's whole
		/// shareholder list is loaded instead.
		/// </summary>
		private void MtInvsetorId_SelectedIndexChanged(object sender, EventArgs e)
		{
			var security = lkueSecurity.SelectedData;

			if (security != null)
			{
				UpdateShareholder(security);

				PriceInputed?.Invoke(this, e);
			}
			else
			{
				var sharholders = LoginAccountManager.Default.GetStockShareholder(this.assetType, InvestorID);

				mtShareholder.Properties.BeginUpdate();

				mtShareholder.Properties.Items.Clear();
				mtShareholder.Properties.Items.AddRange(sharholders);

				mtShareholder.Properties.EndUpdate();

				mtShareholder.SelectedIndex = 0;
			}


		}

		/// <summary>
		/// Forwards shareholder selection to the host. UpdateShareholder also calls it directly
		/// when it falls back to the first entry.
		/// </summary>
		private void MtShareholder_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShareholderIDChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Amount mode: converts the typed amount into a volume rounded down to the minimum order
		/// lot. For example, 10,000 at a limit price of 12.34 with a lot of 100 gives 810 shares,
		/// then (810/100)*100 = 800.
		/// </summary>
		private void Se_money_EditValueChanged(object sender, EventArgs e)
		{
			// Detached so writing teVolume does not run TeVolume_EditValueChanged, whose calcMoney
			// call would rewrite the amount being typed.
			teVolume.EditValueChanged -= TeVolume_EditValueChanged;

			var data = lkueSecurity.SelectedData;

			if (data != null)
			{
				var otp = cbePriceType.Text;

				// Fallback lot of 100, used only when the asset type is neither Stock nor Credit.
				var volMini = 100;
				var tUppLmtPrice = (double)tePrice.Value;
				var tLowPrice = (double)tePrice.Value;

				if (assetType == AppAssetType.Stock)
				{
					var security = (AppInstrumentData)data;

					// "限价" (limit price) uses the minimum limit-order buy volume. Every other
					// price type uses the market-order minimum.
					if (otp == "限价")
					{
						volMini = security.MinLimitOrderBuyVolume;
					}
					else
					{
						volMini = security.MinMarketOrderBuyVolume;
					}

					// For securities flagged IsSHHK or IsSZHK, the lot is raised to at least
					// OrderBuyUnit.
					if (security.IsSHHK || security.IsSZHK)
					{
						volMini = Math.Max(volMini, security.OrderBuyUnit);
					}

					tUppLmtPrice = security.UpperLimitPriceEx;
					tLowPrice = security.LowerLimitPriceEx;
				}
				else if (assetType == AppAssetType.Credit)
				{
					var security = (AppCreditSecurityData)data;

					if (otp == "限价")
					{
						volMini = security.MinLimitOrderBuyVolume;
					}
					else
					{
						volMini = security.MinMarketOrderBuyVolume;
					}

					tUppLmtPrice = security.UpperLimitPriceEx;
					tLowPrice = security.LowerLimitPriceEx;
				}

				double tMoney = (double)se_money.Value;

				var tPrice = (double)tePrice.Value;

				// Non-limit orders have no typed price, so the amount is divided by the limit
				// price on the order's side: the upper limit for buys and the lower limit for
				// sells.
				if (otp != "限价")
				{
					if (directionType == TTORATstpDirectionType.Buy
						|| directionType == TTORATstpDirectionType.CreditBuy
						|| directionType == TTORATstpDirectionType.Smart_Buy)
					{
						tPrice = (double)tUppLmtPrice;
					}
					else
					{
						tPrice = (double)tLowPrice;
					}
				}

				// A zero price (nothing entered yet) or a zero lot would divide by zero, so in
				// that case the volume is left unchanged.
				if (tPrice > 0 && volMini > 0)
				{
					var vol1 = (int)(tMoney / tPrice);

					vol1 = (vol1 / volMini) * volMini;

					teVolume.Value = vol1;
				}
			}

			// Reattached on every path, including when no security is selected.
			teVolume.EditValueChanged += TeVolume_EditValueChanged;
		}

		/// <summary>
		/// Only in amount mode, it writes volume × price into the amount editor. This is the
		/// reverse of Se_money_EditValueChanged. For example, 800 shares at 12.34 becomes 9,872.00.
		/// </summary>
		private void calcMoney()
		{
			if (lockItem_volumeLock != "按金额下单")
			{
				return;
			}

			// Detached so setting the amount does not run Se_money_EditValueChanged and re-round
			// the volume.
			se_money.EditValueChanged -= Se_money_EditValueChanged;

			var data = lkueSecurity.SelectedData;

			if (data != null)
			{
				var otp = cbePriceType.Text;

				var tPrice = (double)tePrice.Value;

				var tUppLmtPrice = (double)tePrice.Value;

				var tLowPrice = (double)tePrice.Value;

				if (assetType == AppAssetType.Stock)
				{
					var security = (AppInstrumentData)data;

					tUppLmtPrice = (double)security.UpperLimitPriceEx;
					tLowPrice = (double)security.LowerLimitPriceEx;
				}
				else if (assetType == AppAssetType.Credit)
				{
					var security = (AppCreditSecurityData)data;

					tUppLmtPrice = (double)security.UpperLimitPriceEx;
					tLowPrice = (double)security.LowerLimitPriceEx;
				}

				// Uses the same rule as the amount-to-volume direction: non-limit buys value the
				// order at the upper limit price and sells at the lower limit price.
				if (otp != "限价")
				{
					if (directionType == TTORATstpDirectionType.Buy
						|| directionType == TTORATstpDirectionType.CreditBuy
						|| directionType == TTORATstpDirectionType.Smart_Buy)
					{
						tPrice = tUppLmtPrice;
					}
					else
					{
						tPrice = tLowPrice;
					}
				}

				var vol = (int)teVolume.Value;

				var money = (double)(vol * tPrice);

				se_money.Value = (decimal)money;
			}

			// Reattached even when no security is selected.
			se_money.EditValueChanged += Se_money_EditValueChanged;
		}

		/// <summary>
		/// Only in quantity mode, it writes an estimated order value into lcEstMoney from the
		/// cached market snapshot. If no snapshot is cached, the previous label text stays.
		/// </summary>
		private void calcEstMoney()
		{
			if (lockItem_volumeLock != "按数量下单")
			{
				return;
			}

			var data = lkueSecurity.SelectedData;

			if (data != null)
			{
				// Stock and credit data expose the security and exchange under different member
				// names, so each branch looks up the cache separately.
				AppMarketData m = null;

				if (assetType == AppAssetType.Stock)
				{
					var security = (AppInstrumentData)data;

					m = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
				}
				else if (assetType == AppAssetType.Credit)
				{
					var security = (AppCreditSecurityData)data;

					m = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
				}

				if (m != null)
				{
					var otp = cbePriceType.Text;

					double tMoney = 0;

					// "本方最优" (own-side best) values buys at bid 1 and sells at ask 1. The next
					// branch, "对手方最优" (counterparty best), does the opposite.
					if (otp.Contains("本方最优"))
					{
						if (directionType == TTORATstpDirectionType.Buy
						|| directionType == TTORATstpDirectionType.CreditBuy
						|| directionType == TTORATstpDirectionType.Smart_Buy)
						{
							tMoney = (double)teVolume.Value * m.BidPrice1;
						}
						else
						{
							tMoney = (double)teVolume.Value * m.AskPrice1;
						}
					}
					else if (otp.Contains("对手方最优"))
					{
						if (directionType == TTORATstpDirectionType.Buy
							|| directionType == TTORATstpDirectionType.CreditBuy
							|| directionType == TTORATstpDirectionType.Smart_Buy)
						{
							tMoney = (double)teVolume.Value * m.AskPrice1;
						}
						else
						{
							tMoney = (double)teVolume.Value * m.BidPrice1;
						}
					}
					else if (otp.Contains("五档") || otp.Contains("立即成交") || otp.Contains("全额成交"))
					{
						// Five-level, fill-immediately and fill-in-full price types are estimated
						// at the last traded price.
						tMoney = (double)teVolume.Value * m.LastPrice;
					}
					else
					{
						// Any other type, including limit, uses the typed price.
						tMoney = (double)(tePrice.Value * teVolume.Value);
					}

					// 处理港股汇率
					var security = data as AppInstrumentData;

					// Hong Kong stock amounts are converted with Global.MidPointRateHK. A rate of
					// 0 leaves the amount unconverted.
					if(security != null && security.IsHKStock()){
						if (Global.MidPointRateHK != 0)
						{
							tMoney *= Global.MidPointRateHK;
						}
					}

					var estMoney = "";

					// The thresholds are strict. 250,000,000 shows "2.50亿" (hundred-million unit),
					// 15,000 shows "1.50万" (ten-thousand unit), and exactly 10,000 shows
					// "10000.00".
					if (tMoney > 100000000)
					{
						estMoney = (tMoney / 100000000).ToString("f2") + "亿";
					}
					else if (tMoney > 10000)
					{
						estMoney = (tMoney / 10000).ToString("f2") + "万";
					}
					else
					{
						estMoney = tMoney.ToString("f2");
					}

					lcEstMoney.Text = estMoney;
				}
			}
		}

		/// <summary>
		/// 量或金额按钮 按下操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Lock_MouseClick(object sender, MouseEventArgs e)
		{
			// The menu opens at the click point on the lock label.
			menu_volumeLock.Show((Control)sender, e.Location);
		}

		/// <summary>
		/// Builds a new menu each time and checks the entry whose text equals lockItem_volumeLock.
		/// Item Tags are 0 and 1.
		/// </summary>
		private void refMenuItems_volumeLock()
		{
			menu_volumeLock = new ContextMenuStrip();

			int index = 0;
			foreach (string itemstr in itemsInMenu_volumeLock)
			{
				ToolStripMenuItem mi = new ToolStripMenuItem(itemstr);
				mi.Tag = index;

				if (itemstr == this.lockItem_volumeLock)
				{
					mi.Checked = true;
				}
				else
				{
					mi.Checked = false;
				}

				menu_volumeLock.Items.Add(mi);

				mi.Click += Mi_Click_VolumeLock;

				++index;
			}
		}

		/// <summary>
		/// The order matters: store the choice, apply and persist it, then rebuild the menu so the
		/// new choice is the checked one.
		/// </summary>
		private void Mi_Click_VolumeLock(object sender, EventArgs e)
		{
			string miText = ((ToolStripMenuItem)sender).Text;

			lockItem_volumeLock = miText;

			doUpdateVolumeLockStatus();

			refMenuItems_volumeLock();
		}

		/// <summary>
		/// Shows the amount editor or the estimate label for the current mode and saves "v" or "m".
		/// Amount mode immediately recomputes the amount from the current volume.
		/// </summary>
		private void doUpdateVolumeLockStatus()
		{
			var cfg = new VolumeLockConfigItem();

			cfg.InvestorID = Global.LoginedStockInvestorID;

			if (lockItem_volumeLock == "按数量下单")
			{
				cfg.VolumeLockType = "v";

				lci_money.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

				lciEstMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				cfg.VolumeLockType = "m";

				lci_money.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

				lciEstMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

				// Fills the newly shown amount editor right away instead of waiting for the next
				// volume or price change.
				calcMoney();
			}

			VolumeLockConfig.Dft.Dump(cfg, assetType);
		}

		/// <summary>
		/// 显示标的锁定功能
		/// </summary>
		public void EnableInstLock()
		{
			// Only makes the instrument-lock icon visible. The menu was already built in Init.
			lci_instLock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}

		/// <summary>
		///  Inst_LOCK 相关操作
		/// </summary>
		private void refMenuItems_InstLock()
		{

			// The "-" entry still advances index, so later Tags skip a value: 股票 (stock) gets Tag
			// 4 and 基金 (fund) gets Tag 6. The cancel entry, added only while locked, gets Tag 7.
			menu_instLock = new ContextMenuStrip();

			int index = 0;
			foreach (string itemstr in itemsInMenu_instLock)
			{
				ToolStripMenuItem mi = new ToolStripMenuItem(itemstr);
				mi.Tag = index;

				if (itemstr == "-")
				{
					ToolStripSeparator ts = new ToolStripSeparator();

					menu_instLock.Items.Add(ts);
				}
				else
				{
					if (itemstr == this.lockItem_instLock)
					{
						mi.Checked = true;
					}
					else
					{
						mi.Checked = false;
					}

					menu_instLock.Items.Add(mi);

					mi.Click += Mi_Click_InstLock;
				}



				++index;
			}

			// A "取消锁定" (cancel lock) entry appears only while a lock is active.
			if (lockItem_instLock != "取消锁定")
			{
				ToolStripSeparator ts = new ToolStripSeparator();

				menu_instLock.Items.Add(ts);

				ToolStripMenuItem mi2 = new ToolStripMenuItem("取消锁定");
				mi2.Tag = index;
				menu_instLock.Items.Add(mi2);

				mi2.Click += Mi_Click_InstLock;
			}
		}

		/// <summary>
		/// Locks for any real item and unlocks for the cancel entry. It then raises InstLockChanged
		/// with a null sender and the chosen text.
		/// </summary>
		private void Mi_Click_InstLock(object sender, EventArgs e)
		{
			string miText = ((ToolStripMenuItem)sender).Text;

			lockItem_instLock = miText;


			if (lockItem_instLock != "取消锁定")
			{
				doInstLock();
			}
			else
			{
				doInstUnlock();
			}

			InstLockChanged?.Invoke(null, lockItem_instLock);

		}

		/// <summary>
		/// 进行Inst锁定
		/// </summary>
		private void doInstLock()
		{
			// Image 0 is the lock picture and image 1 the unlock picture, matching the key order
			// in imageCollection1.
			instLock.ImageOptions.ImageIndex = 0;

			refMenuItems_InstLock();

			isInstLocked = true;
		}

		/// <summary>
		/// 进行Inst解锁
		/// </summary>
		private void doInstUnlock()
		{
			// The text is reset before the rebuild, so the new menu has nothing checked and no
			// cancel entry.
			lockItem_instLock = "取消锁定";

			instLock.ImageOptions.ImageIndex = 1;

			refMenuItems_InstLock();

			isInstLocked = false;
		}

		private void InstLock_MouseClick(object sender, MouseEventArgs e)
		{
			menu_instLock.Show((Control)sender, e.Location);
		}

		/// <summary>
		/// Price_LOCK 相关操作 
		/// </summary>
		private void refMenuItems()
		{
			// Puts a separator before the limit-price items. The separator does not consume a Tag,
			// so Tags run 0-11 in itemsInMenu order and the cancel entry gets 12.
			menu = new ContextMenuStrip();

			int index = 0;
			foreach (string itemstr in itemsInMenu)
			{
				ToolStripMenuItem mi = new ToolStripMenuItem(itemstr);
				mi.Tag = index;

				if (itemstr == "涨停价")
				{
					ToolStripSeparator ts = new ToolStripSeparator();

					menu.Items.Add(ts);
				}

				if (itemstr == this.lockItem)
				{
					mi.Checked = true;
				}
				else
				{
					mi.Checked = false;
				}

				++index;

				menu.Items.Add(mi);

				mi.Click += Mi_Click;
			}

			if (lockItem != "取消锁定")
			{
				ToolStripSeparator ts = new ToolStripSeparator();

				menu.Items.Add(ts);

				ToolStripMenuItem mi2 = new ToolStripMenuItem("取消锁定");
				mi2.Tag = index;
				menu.Items.Add(mi2);

				mi2.Click += Mi_Click;
			}
		}

		/// <summary>
		/// On lock, the item's Tag (0-11) is kept in priceTagWhenLocked. On unlock it becomes -1.
		/// Either way PriceLockChanged then reports the chosen text with a null sender.
		/// </summary>
		private void Mi_Click(object sender, EventArgs e)
		{
			string miText = ((ToolStripMenuItem)sender).Text;

			lockItem = miText;

			
			if (lockItem != "取消锁定")
			{
				priceTagWhenLocked = (int)((ToolStripMenuItem)sender).Tag; 
				doLock();
			}
			else
			{
				priceTagWhenLocked = -1;
				doUnlock();
			}

			PriceLockChanged?.Invoke(null, lockItem);
		}

		private void Pricelock_MouseClick(object sender, MouseEventArgs e)
		{
			menu.Show((Control)sender, e.Location);
		}

		/// <summary>
		/// 进行Price锁定
		/// </summary>
		private void doLock()
		{
			// Disabling the price editor stops the user typing over a locked price.
			tePrice.Enabled = false;

			pricelock.ImageOptions.ImageIndex = 0;

			tePrice.Enabled = false;

			refMenuItems();

			isPriceLocked = true;
		}

		/// <summary>
		/// 进行price解锁
		/// </summary>
		private void doUnlock()
		{
			tePrice.Enabled = true;

			// Resetting the text before refMenuItems drops the check mark and the cancel entry.
			lockItem = "取消锁定";

			pricelock.ImageOptions.ImageIndex = 1;

			refMenuItems();

			isPriceLocked = false;
		}

		/// <summary>
		/// Reports the persisted lock-price setting from lockPriceCfg, not the menu-driven
		/// isPriceLocked flag. It needs RefLockPriceCfg to have run.
		/// </summary>
		public bool IsPriceLocked()
		{
			return lockPriceCfg.EnableLockPrice;
		}

		/// <summary>
		/// 获取锁定的报价
		/// </summary>
		/// <param name="market"></param>
		/// <returns></returns>
		public double GetLockedPrice(AppMarketData market)
		{
			// A missing quote yields 0 instead of a price.
			if (market == null)
			{
				return 0;
			}

			// Same order as itemsInMenu, so LockPriceConfig.PriceTypeIndex selects the source: 0-4
			// are bids, 5-9 asks, 10 the upper limit and 11 the lower limit.
			double[] prices = new double[] {  market.BidPrice1  ,market.BidPrice2, market.BidPrice3,
				market.BidPrice4, market.BidPrice5, market.AskPrice1, market.AskPrice2,
				market.AskPrice3, market.AskPrice4, market.AskPrice5, market.UpperLmtPrice, market.LowerLmtPrice  };


			// 对报价进行防抖抖动
			if (lockPriceCfg != null)
			{
				if (lockPriceCfg.EnableLockPrice)
				{
					// 每笔价格变动
					double tick = 0.01;

					if (this.assetType == AppAssetType.Stock)
					{

						var securityData = (AppInstrumentData)this.lkueSecurity.SelectedData;

						if (this.lkueSecurity.SelectedData != null) tick = (double)securityData.PriceTick;
					}
					else if (this.assetType == AppAssetType.Credit)
					{
						var moinitorSecurity = (AppCreditSecurityData)this.lkueSecurity.SelectedData;

						if (this.lkueSecurity.SelectedData != null) tick = moinitorSecurity.PriceTick;
					}

					var idx = lockPriceCfg.PriceTypeIndex;

					// Adds FloatTicks whole ticks to the chosen quote. For example, index 5 with
					// ask 1 at 10.50, FloatTicks 2 and tick 0.01 gives 10.52. An out-of-range
					// index falls through to the last price.
					if (idx >= 0 && idx < prices.Length)
					{
						return prices[this.lockPriceCfg.PriceTypeIndex] + this.lockPriceCfg.FloatTicks * tick;
					}
				}
			}

			// Used when the lock is disabled, no config is loaded, or the index is invalid.
			return market.LastPrice;
		}


		/// <summary>
		/// Rebuilds the stock helper's combinations, which ReInitPriceType and GetUsingCombination
		/// then read.
		/// </summary>
		public void InitstockOPTHelper()
		{
			stockOPTHelper.GenOPTWithPriceCombinations();

		}

		public void InitCreditOPTHelper()
		{
			creditOPTHelper.GenOPTWithPriceCombinations();

		}

		private void Rg_CrtSellType_SelectedIndexChanged(object sender, EventArgs e)
		{
			CrtSellTypeChanged?.Invoke(this, e);
		}

		private void LcSpitVolume_MouseClick(object sender, MouseEventArgs e)
		{
			OrderSpintSubmited?.Invoke(this, e);
		}

		/// <summary>
		/// Rebuilds the price-type list only when the helper reports that the security changes the
		/// available combinations. This avoids resetting the user's choice on every refresh.
		/// </summary>
		protected void ReInitPriceType(AppInstrumentData monitorSecurity)
		{
			// 耗时 1~2 ms
			var needReInit = stockOPTHelper.UpdateSecurity(monitorSecurity);

			if (needReInit)
			{
				var priceTypes = new List<string>();

				// 耗时 0~1 ms
				stockOPTHelper.UsingCombination.ForEach(
					x => priceTypes.Add(x.SOPT_Name));

				// 耗时 0~1 ms
				cbePriceType.Properties.BeginUpdate();

				cbePriceType.Properties.Items.Clear();

				cbePriceType.Properties.Items.AddRange(priceTypes);

				cbePriceType.Properties.EndUpdate();

				// Selecting index 0 runs CbePriceType_SelectedIndexChanged, which updates the
				// cross-day and lock rows and raises PriceTypeChanged.
				cbePriceType.SelectedIndex = 0;

				// Restores the caption, which UpdatePriceTitle may have changed to "保护价"
				// (protection price).
				lciPrice.Text = "价格";
			}
		}

		/// <summary>
		/// Credit version. isDirectionTypeChanged forces a rebuild when only the direction changed,
		/// because the list depends on the direction.
		/// </summary>
		protected void ReInitPriceType(AppCreditSecurityData monitorSecurity, bool isDirectionTypeChanged = false)
		{
            // Short-sell (融券卖出) offers only the limit price type and returns before the helper is
            // updated.
            if (directionType == TTORATstpDirectionType.CreditSell_SRFZ)  //融券卖出
            {
                cbePriceType.Properties.BeginUpdate();
                cbePriceType.Properties.Items.Clear();
                cbePriceType.Properties.Items.Add("限价");
                cbePriceType.Properties.EndUpdate();
                cbePriceType.SelectedIndex = 0;
                return;
            }

			// 耗时 1~2 ms
			var needReInit = creditOPTHelper.UpdateSecurity(monitorSecurity);

			if (needReInit || isDirectionTypeChanged)
			{
				var priceTypes = new List<string>();

				// 耗时 0~1 ms
				creditOPTHelper.UsingCombination.ForEach(
					x => priceTypes.Add(x.SOPT_Name));

				// 耗时 0~1 ms
				cbePriceType.Properties.BeginUpdate();

				cbePriceType.Properties.Items.Clear();

				// Credit buys exclude the after-hours fixed-price type "盘后定价交易".
				if (directionType == TTORATstpDirectionType.CreditBuy)
				{
					cbePriceType.Properties.Items.AddRange(priceTypes.FindAll(x => !"盘后定价交易".Equals(x)));
				}
				else
				{
					cbePriceType.Properties.Items.AddRange(priceTypes);
				}


				cbePriceType.Properties.EndUpdate();

				cbePriceType.SelectedIndex = 0;

				lciPrice.Text = "价格";
			}
		}

		/// <summary>
		/// Decides whether the split-order link appears because the volume exceeds a per-order
		/// threshold, then refreshes the estimate and the amount. The early returns skip
		/// calcEstMoney and calcMoney as well.
		/// </summary>
		private void TeVolume_EditValueChanged(object sender, EventArgs e)
		{
			switch (assetType)
			{
				case AppAssetType.Stock:
					var stockMaxVol = 0;

					var securityData = lkueSecurity.SelectedData;

					if (securityData == null)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						return;
					};

					var security = (AppInstrumentData)securityData;

					// The combination is found by the displayed price-type name. An empty or
					// unmatched list hides the link.
					var combination = GetUsingCombination(InputPriceType);

					if (combination == null)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						return;
					};

					var miniVol = 0;
					// Limit and market orders use different per-order maximum volumes from the
					// security.
					var isLimitOrderPriceType = combination.SOPT_OrderPriceType == MonitorPriceType.Limit ? true : false;

					if (directionType == TTORATstpDirectionType.Buy)
					{
						if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsRun)
						{
							miniVol = isLimitOrderPriceType ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;

							// When CDVolume is 1 and StandVolume is not negative, the threshold is
							// the smaller of StandVolume and the security maximum. For example, a
							// maximum of 1,000,000 and StandVolume 300,000 give 300,000, so
							// 500,000 shows the link.
							if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDVolume == 1 &&
								PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume >= 0)
							{
								stockMaxVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume > miniVol ? miniVol : PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume;
							}
							else
							{
								stockMaxVol = miniVol;
							}
						}
						else
						{
							lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

							return;
						}
					}
					else if (directionType == TTORATstpDirectionType.Sell)
					{
						if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
						{
							miniVol = isLimitOrderPriceType ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;

							if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1 &&
								PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
							{
								stockMaxVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > miniVol ? miniVol : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
							}
							else
							{
								stockMaxVol = miniVol;
							}
						}
						else
						{
							lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

							return;
						}
					}
					else
					{
						// Only plain Buy and Sell are checked for stock. Other directions always
						// hide the link.
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						return;
					}

					var vol = (int)teVolume.Value;

					// A threshold of 0 never shows the link, because 0 means no limit was found.
					if (vol > stockMaxVol && stockMaxVol > 0 && AlwaysShowTips)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}
					else
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					}
					break;

				case AppAssetType.Credit:
					var creditMaxVol = 0;

					var secData = lkueSecurity.SelectedData;

					if (secData == null)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						return;
					};

					var crsecurity = (AppCreditSecurityData)secData;

					var credCombination = GetCreditUsingCombination(InputPriceType);

					if (credCombination == null)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						return;
					};

					var credMiniVol = 0;

					var isCreditLimitOrderPriceType = credCombination.SOPT_OrderPriceType == MonitorPriceType.Limit ? true : false;

					var tstpDirectionType = directionType;

                    // Smart buy is judged as a plain buy when SmartBuyType is 0 and as a financing
                    // buy otherwise. Only the buy branch uses this mapped direction.
                    if (directionType == TTORATstpDirectionType.Smart_Buy)
                    {
                        if ((int)CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                        {
                            tstpDirectionType = TTORATstpDirectionType.Buy;
                        }
                        else
                        {
                            tstpDirectionType = TTORATstpDirectionType.CreditBuy;
                        }
                    }

					if ((tstpDirectionType == TTORATstpDirectionType.Buy ||
						tstpDirectionType == TTORATstpDirectionType.CreditBuy
						)
						&& PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun)
					{
						credMiniVol = isCreditLimitOrderPriceType ? crsecurity.MaxLimitOrderBuyVolume : crsecurity.MaxMarketOrderBuyVolume;

						if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1 &&
							PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
						{
							creditMaxVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > credMiniVol ? credMiniVol : PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
						}
						else
						{
							creditMaxVol = credMiniVol;
						}
					}
					else if ((directionType == TTORATstpDirectionType.Sell || directionType == TTORATstpDirectionType.CreditSell_SRFZ)
						&& PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
					{
						credMiniVol = isCreditLimitOrderPriceType ? crsecurity.MaxLimitOrderSellVolume : crsecurity.MaxMarketOrderSellVolume;

						if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1 &&
							PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
						{
							creditMaxVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > credMiniVol ? credMiniVol : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
						}
						else
						{
							creditMaxVol = credMiniVol;
						}
					}
					else
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

						return;
					}

					var volCredit = (int)teVolume.Value;

					// Same rule as the stock branch, using the credit thresholds.
					if (volCredit > creditMaxVol && creditMaxVol > 0 && AlwaysShowTips)
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}
					else
					{
						lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					}

					break;
			}

			// Runs after either branch finishes normally, keeping the estimate and amount in step
			// with the new volume.
			calcEstMoney();

			calcMoney();
		}

		/// <summary>
		/// 获取价格类型组合
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public StockOrderPriceTypeCombination GetUsingCombination(string name)
		{
			// Exact name match. Returns null when the name is not in UsingCombination, for example
			// before any list is built.
			return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
		}

		public CreditOrderPriceTypeCombination GetCreditUsingCombination(string name)
		{
			return creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
		}

		/// <summary>
		/// Only stores the list. LblCredit_MouseClick searches it later.
		/// </summary>
		public void InitCreditBrokerSecurities(List<AppCreditBrokerCreditSecurity> dataLists)
		{
			brokerCreditSecurityList = dataLists;
		}

		/// <summary>
		/// Sets the credit-only rows from directionType. Financing and smart buys show only the
		/// rate, short-sell shows the rate and the position-type radio, and every other case hides
		/// both. The lcCredit link is always hidden here.
		/// </summary>
		private void InitCreditOption()
		{
			lcCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (assetType != AppAssetType.Credit)
            {
                lciCreditBuyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciCrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

			if (directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.Smart_Buy)//智能买入
			{
				lciCreditBuyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else if (directionType == TTORATstpDirectionType.CreditSell_SRFZ)//融券卖出
			{
				lciCrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lciCreditBuyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lciCreditBuyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciCrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
            }

		/// <summary>
		/// Raises PriceInputed only for a limit order with a security selected. It then refreshes
		/// the credit rows, the estimate, the amount and the Hong Kong price step.
		/// </summary>
		private void TePrice_EditValueChanged(object sender, EventArgs e)
		{
			var data = lkueSecurity.SelectedData;

			if (data != null)
			{
				// SelectedItem can be null while the list is empty, hence the null-conditional and
				// IsNullOrEmpty check.
				var otp = cbePriceType.SelectedItem?.ToString();

				if (!string.IsNullOrEmpty(otp)
					&& otp.Equals("限价"))
				{
					PriceInputed?.Invoke(this, e);
				}
			}

			InitCreditOption();

			calcEstMoney();

			calcMoney();

			// Runs last so the step reflects the new price value.
			InitHKPriceTick(data);
		}

		/// <summary>
		/// Stock only: for IsSHHK/IsSZHK securities, the spin step follows the current price band
		/// returned by PresenterHelper.GetHKPriceTick, so it can change as the price moves.
		/// </summary>
		private void InitHKPriceTick(object data)
		{
			if (assetType != AppAssetType.Stock) return;


			var security = data as AppInstrumentData;

			if (this.assetType == AppAssetType.Stock && security != null &&
					(security.IsSHHK || security.IsSZHK))
			{
				double tPri = (double)tePrice.Value;

				decimal priceTick = (decimal)PresenterHelper.GetHKPriceTick(tPri, security.exchangeId);

				this.tePrice.Properties.Increment = priceTick;
			}
		}

		/// <summary>
		/// Unlike the edit handler, leaving the price editor raises PriceInputed for any price type
		/// and even without a security.
		/// </summary>
		private void TePrice_Leave(object sender, EventArgs e)
		{
			PriceInputed?.Invoke(this, e);
		}

		private void EnterSwitchToNextControl(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				SendKeys.Send("{Tab}");
		}

		/// <summary>
		/// Every key in the volume editor clears the ratio buttons without recomputing. Digits 0-9
		/// (top row or keypad) and Backspace also release the ratio lock, because a typed volume
		/// overrides the ratio.
		/// </summary>
		private void EnterSwitchToInputBtn(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				smbtnDirection.Focus();

			disableCkBtn2();

			if (((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
				|| e.KeyCode == Keys.Back)
			{
				// 按键操作，解除比例锁定
				lcPercentLock.ImageOptions.ImageIndex = 1;

				isPercentLocked = false;

				lockedPercentDivider = -1;
			}
		}

		private void SmbtnDirection_MouseClick(object sender, MouseEventArgs e)
		{
			OrderInputSubmited?.Invoke(this, e);
		}


		private void MtShareholder_InvestorChanged(object sender, EventArgs e)
		{
			InvestorChanged?.Invoke(this, e);
		}

		/// <summary>
		/// The cross-day date row follows whether the type text contains "跨日". The lock-price
		/// setting icon shows only for "限价", since only a limit order takes a typed price.
		/// </summary>
		private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbePriceType.Text.Contains("跨日")){
                lciCrsDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else{
                lciCrsDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			// 不是限价不让锁定
			if(cbePriceType.Text == "限价")
			{
				lci_priceLockSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else{
				lci_priceLockSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			// Raised before the estimate is refreshed. The amount editor is not recomputed here.
			PriceTypeChanged?.Invoke(this, e);

			calcEstMoney();
		}

		#endregion

		#region public接口

		/// <summary>
		/// 是否开启保护价
		/// </summary>
		/// <param name="ndProtect">保护价是否开启</param>
		/// <param name="market">市场数据</param>
		public void UpdatePriceTitle(bool ndProtect, AppMarketData market)
		{
            // Sets the price row for protection-price mode. Without protection, it shows the last
            // price under "价格". With protection on SH/SZ, it fills the limit price on the order's
            // side and then shows the row as "保护价" or hides it.
            double tLastPrice = 0;

			// 保护价价格默认最优五档价格
			double tUppLmtPrice = 0;
			double tLowPrice = 0;

			// A missing quote leaves every price at 0 and treats the exchange as SH.
			var et = ToraExchangeType.SH;

			if (market != null)
			{
				tLastPrice = market.LastPrice;

				tUppLmtPrice = market.UpperLmtPrice;
				tLowPrice = market.LowerLmtPrice;

				// The quote's exchange character is reinterpreted as ToraExchangeType. Values
				// matching none of the cases below leave the row untouched in protection mode.
				et = (ToraExchangeType)market.ExchangeChar;
			}

			if (!ndProtect)
			{
				lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lciPrice.Text = "价格";
				tePrice.Value = (decimal)tLastPrice;
			}
			else
			{
				// 判断是否需要展示价格输入框
				switch (et)
				{
					// Buys (plain, financing, smart) take the upper limit price and all other
					// directions take the lower limit.
					case ToraExchangeType.SH:
					case ToraExchangeType.SZ:
						if (TTORATstpDirectionType.Buy == directionType ||
							TTORATstpDirectionType.CreditBuy == directionType ||
							TTORATstpDirectionType.Smart_Buy == directionType)
						{
							tePrice.Value = (decimal)tUppLmtPrice;

						}
						else
						{
							tePrice.Value = (decimal)tLowPrice;
						}

						int tPriceInputType = 0;

						switch (assetType)
						{
							case AppAssetType.Stock:
								tPriceInputType = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;
								break;
							case AppAssetType.Credit:
								tPriceInputType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
								break;
						}

						// A ProtectionPriceInputType of 0 keeps the row visible and editable. Any
						// other value hides it, so the filled limit price is used unseen.
						if (tPriceInputType == 0)
						{
							lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

							lciPrice.Text = "保护价";
						}
						else
						{
							lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						}
						break;
					// Hong Kong quotes hide the price row without changing the price.
					case ToraExchangeType.HK:
						lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						break;
				}
			}
		}

		/// <summary>
		/// Writing the text fires TeVolume_EditValueChanged. Checking "all" then recomputes the
		/// volume as maxVolume/1 through the ratio handler, unless the ratio lock is on.
		/// </summary>
		private void LbMaxVolume_MouseClick(object sender, MouseEventArgs e)
		{
			teVolume.Text = maxVolume.ToString();

			ckbtnAll.Checked = true;
		}

		/// <summary>
		/// 更新股票代码候选项目
		/// </summary>
		/// <param name="securitySrc"></param>
		public void UpdateSecuritySrc(object securitySrc)
		{
			// Passes the candidate list straight to the lookup editor.
			lkueSecurity.InitDataSource(securitySrc);
		}

		/// <summary>
		/// Each uncheck fires CkbtnPercent_CheckedChanged unless the caller has detached it, as
		/// disableCkBtn2 does.
		/// </summary>
		private void disableCkBtn()
		{
			ckbtnAll.Checked = false;
			ckbtnHalf.Checked = false;
			ckbtnOneThird.Checked = false;
			ckbtnQuarter.Checked = false;

			ckbtnOneFive.Checked = false;

			updateCheckButtonBackColor(-1);
		}

		/// <summary>
		/// Detaching first means clearing the buttons only resets their look, without
		/// HandlePercentCalculate overwriting the volume.
		/// </summary>
		private void disableCkBtn2()
		{
			ckbtnAll.CheckedChanged -= CkbtnPercent_CheckedChanged;
			ckbtnHalf.CheckedChanged -= CkbtnPercent_CheckedChanged;
			ckbtnOneThird.CheckedChanged -= CkbtnPercent_CheckedChanged;
			ckbtnQuarter.CheckedChanged -= CkbtnPercent_CheckedChanged;
			ckbtnOneFive.CheckedChanged -= CkbtnPercent_CheckedChanged;

			disableCkBtn();

			ckbtnAll.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnHalf.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnOneThird.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnQuarter.CheckedChanged += CkbtnPercent_CheckedChanged;
			ckbtnOneFive.CheckedChanged += CkbtnPercent_CheckedChanged;
		}

		/// <summary>
		/// Derives the divider from the first checked button in the order all, 1/2, 1/3, 1/4, 1/5
		/// and recomputes the volume. When none is checked, vv stays 1, so the full maximum is used
		/// and the "all" button is highlighted.
		/// </summary>
		private void CkbtnPercent_CheckedChanged(object sender, EventArgs e)
		{
			// Ratio clicks do nothing while the ratio lock holds a divider.
			if (isPercentLocked)
			{
				// 点击无效，已锁定的情况下
				return;
			}

			int vv = 1;

			if (ckbtnAll.Checked)
			{
				vv = 1;
			}
			else if (ckbtnHalf.Checked)
			{
				vv = 2;
			}
			else if (ckbtnOneThird.Checked)
			{
				vv = 3;
			}
			else if (ckbtnQuarter.Checked)
			{
				vv = 4;

			}
			else if (ckbtnOneFive.Checked)
			{
				vv = 5;
			}

			currPercentDivider = vv;

			updateCheckButtonBackColor(vv - 1);

			HandlePercentCalculate(vv);
		}

		/// <summary>
		/// btnID is a zero-based index into the five buttons in ratio order. Any negative value
		/// leaves all of them inactive.
		/// </summary>
		private void updateCheckButtonBackColor(int btnID)
		{
			var bts = new CheckButton[]{
				ckbtnAll,
				ckbtnHalf,
				ckbtnOneThird,
				ckbtnQuarter,
				ckbtnOneFive,
			};

			foreach (var bt in bts)
			{
				bt.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
			}

			if (btnID >= 0)
				bts[btnID].Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
		}

		/// <summary>
		/// Runs when the user picks a security. The order matters: clear the price, apply the
		/// security's steps and price types, recheck the split tip, notify the host, recompute the
		/// amount and shareholders, then set the volume.
		/// </summary>
		private void LkueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
		{
			// Clearing the price first means the following calculations do not use the previous
			// security's price.
			tePrice.Value = 0;

			updateIptProp(e.SelectedDataRow);

			// Null arguments are fine, because the handler reads only the controls.
			TeVolume_EditValueChanged(null, null);

			SecurityUpdated?.Invoke(this, e);

			calcMoney();

			UpdateShareholder(lkueSecurity.SelectedData);

			// A held ratio lock re-applies its divider to the current maximum. Otherwise the
			// volume resets to 0.
			if (isPercentLocked && lockedPercentDivider != -1)
			{
				HandlePercentCalculate(this.lockedPercentDivider);
			}
			else
			{
				teVolume.Text = "0";
			}
		}

		/// <summary>
		/// Opens the pyramid split dialog only for a limit order with a price entered. Each
		/// accepted split is forwarded through OrderInputSubmitParaList.
		/// </summary>
		private void LblDismant_MouseClick(object sender, MouseEventArgs e)
		{
			var data = lkueSecurity.SelectedData;

			if (data == null)
			{
				MessageBox.Show("股票代码不正确...");
				return;
			}

			// InputPrice is raw text, so a non-empty text passes here even if it parses to 0.
			if (string.IsNullOrEmpty(InputPrice) || !InputPriceType.Equals("限价"))
			{
				MessageBox.Show("金字塔拆单委托价格类型仅支持限价...");
				return;
			}

			if (assetType == AppAssetType.Stock)
			{
				var security = (AppInstrumentData)data;

				double orderPrice;

				double.TryParse(tePrice.Text, out orderPrice);

				// A price of 0 or an unparsable price falls back to the previous close.
				if (orderPrice <= 0)
				{
					orderPrice = security.PreClosePrice;
				}

				int orderVol;

				int.TryParse(teVolume.Text, out orderVol);

				var dismantForm = new StockDismantForm(orderPrice, orderVol, directionType, security);

				// Only DialogResult.Yes submits. Any other result discards the split.
				if (dismantForm.ShowDialog() == DialogResult.Yes)
				{
					var orderSrc = dismantForm.OrderSrc;

					if (orderSrc != null)
					{
						OrderInputSubmitParaList(orderSrc);
					}
				}
			}
			else if (assetType == AppAssetType.Credit)
			{
				var security = (AppCreditSecurityData)data;

				double orderPrice;

				double.TryParse(tePrice.Text, out orderPrice);

				if (orderPrice <= 0)
				{
					orderPrice = security.PreClosePrice;
				}

				int orderVol;

				int.TryParse(teVolume.Text, out orderVol);

				var dismantForm = new StockDismantForm(orderPrice, orderVol, directionType, security);

				if (dismantForm.ShowDialog() == DialogResult.Yes)
				{
					var orderSrc = dismantForm.OrderSrc;

					if (orderSrc != null)
					{
						OrderInputSubmitParaList(orderSrc);
					}
				}
			}

		}

		/// <summary>
		/// Asks another module, through CrossDllMessageHandler, to open the credit order form. This
		/// happens only when the selected security is in the broker list with a matching ID and
		/// exchange, and is flagged "是" (yes) for the current direction.
		/// </summary>
		private void LblCredit_MouseClick(object sender, MouseEventArgs e)
		{
			var enableCreditSecurity = false;
			var secPrmKey = "";

			if (brokerCreditSecurityList != null)
			{
				var security = lkueSecurity.SelectedData;
				if (security != null)
				{
					var crsecurity = (AppCreditSecurityData)security;

					// Matches on both security ID and exchange, so the same code listed on two
					// exchanges is not confused.
					var data = brokerCreditSecurityList.Find(x => x.SecurityID == crsecurity.SecurityID && x.ExchangeID == crsecurity.ExchangeID);

					if (data != null)
					{
						secPrmKey = crsecurity.PrmKey;

						// Only plain Buy and Sell are checked. Other directions leave the flag
						// false, so nothing is sent.
						if (directionType == TTORATstpDirectionType.Buy)
						{
							enableCreditSecurity = data.CreditBuyBoolStr.Equals("是");
						}
						else if (directionType == TTORATstpDirectionType.Sell)
						{
							enableCreditSecurity = data.CreditSellBoolStr.Equals("是");
						}
					}
				}
			}

			if (enableCreditSecurity)
			{
				var nm = new NtfyOrderFormMsg(CrossDllMessageType.CreditInputForm);
				nm.secPrmKey = secPrmKey;
				nm.directionType = directionType;
				CrossDllMessageHandler.Instance.SendMessage(nm);
			}
		}

		/// <summary>
		/// Applies the selected security to the editors: tip visibility, remembered security,
		/// default volume, spin steps, price decimals and the price-type list. A null security only
		/// hides the tip.
		/// </summary>
		private void updateIptProp(object data)
		{
			if ((data != null) && AlwaysShowTips)
			{
				lciTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				lciTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			if (data == null)
			{
				return;
			}

			try
			{
				if (assetType == AppAssetType.Stock)
				{
					var security = (AppInstrumentData)data;

					Mysecurity = security;

					// A zero volume is seeded with one trading unit. A volume already entered is
					// kept.
					if (teVolume.Value == 0) teVolume.Value = security.OrderBuyUnit;

					teVolume.Properties.Increment = security.OrderBuyUnit;
					buyUnitVol = security.OrderBuyUnit;


					decimal priceTick = security.PriceTick;

					this.tePrice.Properties.Increment = priceTick;

					// 显示小数位2位
					if (priceTick < 1)
					{
						// The number of decimals comes from the tick text. For example, "0.001"
						// has length 5, which gives the format "f3", and "0.01" gives "f2". Ticks
						// of 1 or more keep the existing format.
						string str = priceTick.ToString();

						// 小数位数
						if (str.IndexOf('.') >= 0)
						{
							this.tePrice.Properties.EditMask = string.Format("f{0}", str.Length - 2);

							this.tePrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", str.Length - 2);
						}
					}

					// Runs last, after the steps are set, and may reselect the first price type.
					ReInitPriceType(security);
				}
				else if (assetType == AppAssetType.Credit)
				{
					var crsecurity = (AppCreditSecurityData)data;

					MyCreditsecurity = crsecurity;

					if (teVolume.Value == 0) teVolume.Value = crsecurity.BuyTradingUnit;

					teVolume.Properties.Increment = crsecurity.BuyTradingUnit;
					buyUnitVol = crsecurity.BuyTradingUnit;

					var priceTick = crsecurity.PriceTick;

					this.tePrice.Properties.Increment = (decimal)priceTick;

					// 显示小数位2位
					if (priceTick < 1)
					{
						string str = priceTick.ToString();

						// 小数位数
						if (str.IndexOf('.') >= 0)
						{
							this.tePrice.Properties.EditMask = string.Format("f{0}", str.Length - 2);

							this.tePrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", str.Length - 2);
						}
					}

					// false lets the helper decide whether the list needs rebuilding, because the
					// direction is unchanged here.
					ReInitPriceType(crsecurity, false);
				}
			}
			catch
			{
			}
		}

		public void UpdateExchangeForMtShareholder(ToraExchangeType exchangeType)
		{
		}

		/// <summary>
		/// Switches the order direction on the UI thread: it updates the button text and colour,
		/// the max-volume caption, the split tip and the credit rate. It then refreshes the credit
		/// rows, the credit price types and the lock-price config for the new direction.
		/// </summary>
		public void UpdateDirection(TTORATstpDirectionType tstpDirectionType, string text = "")
		{
			MethodInvoker mi = new MethodInvoker(delegate ()
			{
				directionType = tstpDirectionType;

				switch (directionType)
				{
					case TTORATstpDirectionType.Buy:
						if (assetType == AppAssetType.Stock)
						{
							// A non-empty text argument overrides the default button caption.
							smbtnDirection.Text = ("" != text) ? text : "买入";
						}
						else
						{
							smbtnDirection.Text = ("" != text) ? text : "担保品买入";
						}
						smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
						lciMaxVolume.Text = "可买";

						// Rechecks the split threshold, because buy and sell use different limits.
						TeVolume_EditValueChanged(null, null);

						break;
					case TTORATstpDirectionType.Sell:
						if (assetType == AppAssetType.Stock)
						{
							smbtnDirection.Text = ("" != text) ? text : "卖出";
						}
						else
						{
							smbtnDirection.Text = ("" != text) ? text : "担保品卖出";
						}
						smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

						lciMaxVolume.Text = "可卖";

						TeVolume_EditValueChanged(null, null);

						break;
					case TTORATstpDirectionType.CreditBuy:
						smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
						smbtnDirection.Text = ("" != text) ? text : "融资买入";
						lciMaxVolume.Text = "可买";

						TeVolume_EditValueChanged(null, null);

						UpdateRate();


						break;
					case TTORATstpDirectionType.CreditSell_SRFZ:
						smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
						smbtnDirection.Text = ("" != text) ? text : "融券卖出";
						lciMaxVolume.Text = "可卖";

						TeVolume_EditValueChanged(null, null);

						UpdateRate();

						break;
					case TTORATstpDirectionType.Smart_Buy:
						smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
						smbtnDirection.Text = ("" != text) ? text : "智能买入";
						lciMaxVolume.Text = "可买";

						TeVolume_EditValueChanged(null, null);

						UpdateRate();

						break;
				}

				InitCreditOption();

				// The rebuild is forced with true, because the credit price-type list depends on
				// the direction even for the same security.
				if (this.lkueSecurity.SelectedData != null && assetType == AppAssetType.Credit)
				{
					ReInitPriceType((AppCreditSecurityData)this.lkueSecurity.SelectedData, true);
				}

				// Lock-price settings are stored per direction, so they are reloaded after each
				// switch.
				RefLockPriceCfg();
			});

			updateGuiByIvk(mi);
		}

		/// <summary>
		/// Lets the host set the security programmatically: it sets the lookup text, then applies
		/// the security's editor settings, the credit rows and the shareholders on the UI thread.
		/// </summary>
		public void UpdateSecurity(string securityKey, object security)
		{
			MethodInvoker mi = new MethodInvoker(delegate ()
			{
				lkueSecurity.SetupEditValue(securityKey);

				updateIptProp(security);

				InitCreditOption();

				UpdateShareholder(security);
			});

			updateGuiByIvk(mi);
		}

		/// <summary>
		/// Setting the value runs TePrice_EditValueChanged, so the estimate, amount and events
		/// follow as if the price were typed.
		/// </summary>
		public void UpdatePrice(double priceTx)
		{
			MethodInvoker mi = new MethodInvoker(delegate ()
			{
				tePrice.Value = (decimal)priceTx;
			});

			updateGuiByIvk(mi);
		}

		/// <summary>
		/// Assigning the text goes through TeVolume_EditValueChanged and its recalculations.
		/// </summary>
		public void UpdateVolume(string volumeTx)
		{
			MethodInvoker mi = new MethodInvoker(delegate ()
			{
				teVolume.Text = volumeTx;
			});

			updateGuiByIvk(mi);
		}

		/// <summary>
		/// Replaces the price-type list and selects the first entry, which triggers
		/// CbePriceType_SelectedIndexChanged.
		/// </summary>
		public void UpdatePriceTypes(List<string> priceTypes)
		{
			MethodInvoker mi = new MethodInvoker(delegate ()
			{
				cbePriceType.Properties.BeginUpdate();

				cbePriceType.Properties.Items.Clear();

				foreach (var priceType in priceTypes)
				{
					cbePriceType.Properties.Items.Add(priceType);
				}

				cbePriceType.Properties.EndUpdate();

				// An empty priceTypes list leaves nothing to select at index 0.
				cbePriceType.SelectedIndex = 0;
			});

			updateGuiByIvk(mi);
		}

		/// <summary>
		/// Not marshalled through updateGuiByIvk, so it must be called on the UI thread. Setting
		/// the investor can trigger MtInvsetorId_SelectedIndexChanged, which reloads the
		/// shareholder list before the shareholder is assigned.
		/// </summary>
		public void UpdateInvestorAndShareholder(string investorID, string shareholderID)
		{
			mtInvsetorId.EditValue = investorID;

			mtShareholder.EditValue = shareholderID;
		}

		/// <summary>
		/// Accepts the host's maximum volume only for the current direction and only when the value
		/// changes. It then refreshes the label and either re-applies the locked ratio or clears
		/// the ratio buttons.
		/// </summary>
		public void UpdateMaxVolume(int maxVol, TTORATstpDirectionType tstpDirectionType)
		{
			// The unit is "股" (shares) by default and "张" (pieces) when the security reports
			// IsSpecialUnit.
			string unitTx = "股";

			var o = this.lkueSecurity.SelectedData;

			if (o == null) return;

			if (assetType == AppAssetType.Stock)
			{
				var s = (AppInstrumentData)o;
				if (s.IsSpecialUnit())
				{
					unitTx = "张";
				}
			}
			else if (assetType == AppAssetType.Credit)
			{
				var s = (AppCreditSecurityData)o;
				if (s.IsSpecialUnit())
				{
					unitTx = "张";
				}
			}


			// The host's direction is compared after mapping smart buy to the direction it
			// actually trades as, following CreditSmartBuyConfig.
			var judgeAgainst = directionType;

            if (directionType == TTORATstpDirectionType.Smart_Buy)
            {
                if ((int)CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    judgeAgainst = TTORATstpDirectionType.Buy;
                }
                else
                {
                    judgeAgainst = TTORATstpDirectionType.CreditBuy;
                }
            }

			if (tstpDirectionType == judgeAgainst && maxVol != maxVolume)
			{
				// maxVolume is updated before Invoke, so HandlePercentCalculate divides the new
				// maximum.
				if (isPercentLocked && lockedPercentDivider != -1)
				{
					maxVolume = maxVol;

					this.Invoke(new EventHandler(delegate
					{
						lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;

						HandlePercentCalculate(lockedPercentDivider);
					})
					);
				}
				else
				{
					maxVolume = maxVol;

					this.Invoke(new EventHandler(delegate
					{
						lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;

						disableCkBtn2();
					})
					);
				}

			}
		}

		/// <summary>
		/// Variant used when a position is clicked. The unit is "张" whenever the security is not
		/// IsProductStock. checkVol false forces a refresh even if the maximum is unchanged.
		/// </summary>
		public void UpdateMaxVolumeForPositionClick(int maxVol, TTORATstpDirectionType tstpDirectionType, bool checkVol = true)
		{
			string unitTx = "股";

			var o = this.lkueSecurity.SelectedData;

			if (o == null) return;

			if (assetType == AppAssetType.Stock)
			{
				var s = (AppInstrumentData)o;
				if (!s.IsProductStock())
				{
					unitTx = "张";
				}
			}
			else if (assetType == AppAssetType.Credit)
			{
				var s = (AppCreditSecurityData)o;
				if (!s.IsProductStock())
				{
					unitTx = "张";
				}
			}

			// Compares the raw direction, without the smart-buy mapping that UpdateMaxVolume
			// applies.
			if (tstpDirectionType == directionType)
			{
				if (checkVol && maxVol == maxVolume)
				{
					return;
				}

				maxVolume = maxVol;

				MethodInvoker mi = new MethodInvoker(delegate ()
				{
					lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;

					// Only sell directions reset the volume. Buys keep whatever volume is entered
					// and update just the label.
					if(directionType == TTORATstpDirectionType.Sell 
					|| directionType == TTORATstpDirectionType.CreditSell_SRFZ){
						if (isPercentLocked && lockedPercentDivider != -1)
						{
							HandlePercentCalculate(lockedPercentDivider);
						}
						else
						{
							teVolume.Text = "0";
						}
					}
					

				});

				updateGuiByIvk(mi);
			}
		}

		/// <summary>
		/// Snapshots the current inputs into one order parameter object. Unparsable price or volume
		/// text becomes 0 through TryParse.
		/// </summary>
		public StockOrderInputSubmitPara GetOrderInputSubmitPara()
		{
			double inputPrice;

			double.TryParse(tePrice.Text, out inputPrice);

			int inputVolume;

			int.TryParse(teVolume.Text, out inputVolume);

			object combination = null;
			var creditQuotaType = ApiCreditQuotaType.CashRepay;

			if (assetType == AppAssetType.Stock)
			{
				combination = GetUsingCombination(cbePriceType.Text);
			}
			else if (assetType == AppAssetType.Credit)
			{
				combination = GetCreditUsingCombination(cbePriceType.Text);

				// The credit quota type comes from the position-type radio only for credit panels.
				// Stock orders always carry CashRepay.
				if (rg_CrtSellType.SelectedIndex == 1)
					creditQuotaType = ApiCreditQuotaType.DebtRepay;
			}

			return new StockOrderInputSubmitPara
			{
				DirectionType = directionType,
				InvestorID = InvestorID,
				ShareholderID = ShareholderID,
				Security = lkueSecurity.SelectedData,
				PriceType = cbePriceType.Text,
				CrsDate = CrsDate,
				Price = inputPrice,
				Volume = inputVolume,
				CreditQuotaType = creditQuotaType,
				OrderPriceTypeCombination = combination
			};
		}

		/// <summary>
		/// Turns each split order from the dialog into a full parameter object that shares the
		/// current direction, account, security, price type and date. Each keeps its own price and
		/// volume. The whole list is raised through OrderInputDismantSubmited in one call.
		/// </summary>
		public void OrderInputSubmitParaList(List<APPStockDismantOrderData> orderParaList)
		{
			List<StockOrderInputSubmitPara> ParaList = new List<StockOrderInputSubmitPara>();
			if (orderParaList != null)
			{
				for (int i = 0; i < orderParaList.Count; i++)
				{
					StockOrderInputSubmitPara stockOrderInputSubmitPara = new StockOrderInputSubmitPara();
					stockOrderInputSubmitPara.DirectionType = directionType;
					stockOrderInputSubmitPara.InvestorID = InvestorID;
					stockOrderInputSubmitPara.ShareholderID = ShareholderID;
					stockOrderInputSubmitPara.Security = lkueSecurity.SelectedData;
					stockOrderInputSubmitPara.PriceType = cbePriceType.Text;
					stockOrderInputSubmitPara.CrsDate = CrsDate;
					stockOrderInputSubmitPara.Price = orderParaList[i].OrderPrice;
					stockOrderInputSubmitPara.Volume = orderParaList[i].OrderVolume;
					// Unlike GetOrderInputSubmitPara, the quota type is taken from the radio here
					// for stock panels too.
					stockOrderInputSubmitPara.CreditQuotaType = (rg_CrtSellType.SelectedIndex == 0) ? ApiCreditQuotaType.CashRepay : ApiCreditQuotaType.DebtRepay;
					ParaList.Add(stockOrderInputSubmitPara);
				}
				OrderInputDismantSubmited(ParaList);
			}
		}

		/// <summary>
		/// Invoke is synchronous, so the caller waits until the delegate has run on the UI thread.
		/// </summary>
		private void updateGuiByIvk(MethodInvoker mi)
		{
			if (InvokeRequired)
			{
				this.Invoke(mi);
			}
			else
			{
				mi.Invoke();
			}
		}

		/// <summary>
		/// The rate is always stored, but the label is refreshed only once the control has a window
		/// handle. Before that, a later UpdateRate call (for example from UpdateDirection) picks up
		/// the stored value.
		/// </summary>
		public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate)
		{
			mCreditRate = creditRate;
			if (IsHandleCreated)
			{
				var deleg = new MethodInvoker(delegate () { UpdateRate(); });

				if (this.InvokeRequired)
				{
					// BeginInvoke queues the refresh without blocking the calling thread, unlike
					// updateGuiByIvk.
					this.BeginInvoke(deleg);
				}
				else
				{
					deleg.Invoke();
				}
			}
		}

		/// <summary>
		/// Financing and smart buys show the interest rate, and short-sell shows the fee rate. Both
		/// use the "P2" percent format, so 0.0835 reads "8.35%". Other directions leave the label
		/// unchanged.
		/// </summary>
		public void UpdateRate()
		{
            if (directionType == TTORATstpDirectionType.CreditBuy
                || directionType == TTORATstpDirectionType.Smart_Buy)
            {
				lciCreditBuyRate.Text = "融资利率";
				if (mCreditRate != null)
				{
					lcCreditBuyRate.Text = mCreditRate.InterestRate.ToString("P2") ?? "";
				}
				else
				{
					lcCreditBuyRate.Text = "0.00%";
				}
			}
            else if (directionType == TTORATstpDirectionType.CreditSell_SRFZ)  //融券卖出
            {
                lciCreditBuyRate.Text = "融券利率";
                if (mCreditRate != null)
                {
                    lcCreditBuyRate.Text = mCreditRate.FeeRate.ToString("P2") ?? "";
                }
                else
                {
                    lcCreditBuyRate.Text = "0.00%";
                }
            }
		}

		public void UpdateCrtSellType(char creditQuotaType)
		{
			// A character equal to CashRepay selects option 0. Any other character selects option
			// 1.
			rg_CrtSellType.SelectedIndex = (creditQuotaType == ((char)ApiCreditQuotaType.CashRepay) ? 0 : 1);
		}

		/// <summary>
		/// After a direction switch, focus goes to the price for a limit order and to the volume
		/// otherwise, with its text selected so typing replaces it.
		/// </summary>
		public void FocusOnPriceOrVolumeAfterDirectionSwitch()
		{
			if (cbePriceType.Text == "限价")
			{
				tePrice.Focus();
				tePrice.SelectAll();
				return;
			}

			teVolume.Focus();
			teVolume.SelectAll();
		}

		/// <summary>
		/// Opens the lock-price settings dialog modally for the current asset type and direction.
		/// The tick is passed in so float ticks can be converted to prices.
		/// </summary>
		private void lcLockPriceSet_Click(object sender, EventArgs e)
		{
			// Used when no security is selected, the same default as in GetLockedPrice.
			double tick = 0.01;

			if (this.lkueSecurity.SelectedData != null)
			{
				if (this.assetType == AppAssetType.Stock)
				{
					var securityData = (AppInstrumentData)this.lkueSecurity.SelectedData;

					tick = (double)securityData.PriceTick;
				}
				else if (this.assetType == AppAssetType.Credit)
				{
					var moinitorSecurity = (AppCreditSecurityData)this.lkueSecurity.SelectedData;

					tick = moinitorSecurity.PriceTick;
				}
			}

			var frm = new LockPriceConfigForm(false);
			frm.AssetType = assetType;

			frm.tick = tick;

			frm.InitLockPriceSet(directionType);

			frm.TopMost = true;
			frm.ShowDialog();

			// ShowDialog blocks, so the reload reads whatever the dialog saved.
			RefLockPriceCfg();
		}

		/// <summary>
		/// Loads the settings for the current asset type and direction into LockPriceConfig.Cfg,
		/// keeps that in lockPriceCfg, and shows the lock icon when the lock is enabled.
		/// </summary>
		public void RefLockPriceCfg()
		{
			LockPriceConfig.Cfg.Load(assetType, directionType);

			lockPriceCfg = LockPriceConfig.Cfg;

			if(lockPriceCfg.EnableLockPrice) {
				this.lcLockPriceSet.ImageOptions.ImageIndex = 0;
			}
			else {
				this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
			}
		}

		public void RefInvsertor()
		{
			InitInvestors();
		}

		/// <summary>
		/// 更新股东列表内容及当前的股东，根据资产类型、投资者编码、市场标识进行查询
		/// </summary>
		/// <param name="security">合约实体</param>
		public void UpdateShareholder(object security = null)
		{
			// Lists the investor's shareholders for the security's exchange and selects the saved
			// default if it is still in the list, or else the first one. The row is shown only
			// when there are at least two.
			var data = security;

			if (data == null)
			{
				data = lkueSecurity.SelectedData;
			}

			var userId = string.Empty;
			var nodeId = string.Empty;
			// A space marks "no exchange". Together with an empty user or node ID, it skips the
			// whole refresh.
			var exchangeId = ' ';

			// The as-casts make a security of the other asset type fall through without
			// refreshing.
			var isStock = assetType == AppAssetType.Stock && data != null && (data as AppInstrumentData) != null;

			if (isStock)
			{
				var instrumentData = (AppInstrumentData)data;

				userId = Global.LoginedStockUserId;
				nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;

				exchangeId = instrumentData.exchangeId;
			}
			else if (assetType == AppAssetType.Credit && data != null && (data as AppCreditSecurityData) != null)
			{
				var crsecurity = (AppCreditSecurityData)data;

				userId = Global.LoginedCreditUserId;
				nodeId = MtpNodeManger.Dft.CurCRTNode.nodeId;

				exchangeId = crsecurity.ExchangeID;
			}

			if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId) && exchangeId != ' ')
			{
				var sharholders = LoginAccountManager.Default.GetStockShareholderAll(assetType, InvestorID, exchangeId);

				mtShareholder.Properties.BeginUpdate();

				mtShareholder.Properties.Items.Clear();
				mtShareholder.Properties.Items.AddRange(sharholders);

				mtShareholder.Properties.EndUpdate();

				// Key for the saved default shareholder: asset type, user, investor, node and
				// exchange joined by underscores. A change in any of them looks up a different
				// default.
				string key = string.Format("{0}_{1}_{2}_{3}_{4}", assetType, userId, InvestorID, nodeId, exchangeId);

				string defaultHolder = string.Empty;

				if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
				{
					defaultHolder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
				}

				if (!string.IsNullOrEmpty(defaultHolder) && sharholders.Contains(defaultHolder))
				{
					mtShareholder.EditValue = defaultHolder;
				}
				else
				{
					// The fallback raises ShareholderIDChanged explicitly, because selecting index
					// 0 may not count as a change if it was already selected.
					mtShareholder.SelectedIndex = 0;
					MtShareholder_SelectedIndexChanged(null, null);
				}

				if (sharholders.Count > 1)
				{
					lciMtShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					lciMtShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}

		/// <summary>
		/// Turns the lock-price setting off for the current asset type and direction, saves it, and
		/// shows the unlock icon.
		/// </summary>
		public void CancelPriceLock()
		{
			LockPriceConfig.Cfg.Load(assetType, directionType);

			this.lockPriceCfg = LockPriceConfig.Cfg;

			this.lockPriceCfg.EnableLockPrice = false;

			LockPriceConfig.Cfg.EnableLockPrice = false;
			LockPriceConfig.Cfg.Dump(assetType, directionType);

			lcLockPriceSet.ImageOptions.ImageIndex = 1;
		}

		/// <summary>
		/// Toggles the ratio lock, using the icon index as the state: 0 means locked. Locking needs
		/// a ratio to have been chosen. Unlocking clears the buttons and the current divider.
		/// </summary>
		private void PercentLock_Click(object sender, EventArgs e)
		{
			if (currPercentDivider < 0)
			{
				XtraMessageBox.Show("请先选择数量比例", "", MessageBoxButtons.OK);
				return;
			}

			// The icon decides the state, so this check and isPercentLocked must always change
			// together.
			if (lcPercentLock.ImageOptions.ImageIndex == 0)
			{
				// 现在是锁定状态，变解锁
				lcPercentLock.ImageOptions.ImageIndex = 1;

				isPercentLocked = false;

				disableCkBtn2();

				currPercentDivider = -1;
			}
			else
			{
				// 现在是可编辑状态，变为锁定状态
				lcPercentLock.ImageOptions.ImageIndex = 0;

				isPercentLocked = true;
			}

			// After an unlock this copies -1, which turns off the reapply paths in UpdateMaxVolume
			// and LkueSecurity_OnLookUpEditorClosed.
			lockedPercentDivider = currPercentDivider;
		}

		/// <summary>
		/// 根据比率计算量
		/// </summary>
		/// <param name="divider"></param>
		private void HandlePercentCalculate(int divider)
		{
			// Integer division, then rounded down to whole trading units. For example, a maximum
			// of 2,350 with divider 2 and unit 100 gives 1,175 and then 1,100.
			var vol = maxVolume / divider;

			if (buyUnitVol != 0)
			{
				vol = buyUnitVol * (vol / buyUnitVol);
			}

			// 报单数量小于整手数时，报单数量记为整手数
			if(directionType == TTORATstpDirectionType.Sell){
				// Sell orders use the entire maximum when it is below one unit or when "all" is
				// chosen, so an odd lot can still be sold. With "all", a maximum of 2,350 stays
				// 2,350.
				if(maxVolume < buyUnitVol || divider == 1){
					vol = maxVolume;
				}
			}

			// For IsBSE/IsSHKC securities, a ratio volume below the minimum order size becomes 0
			// rather than an order that is too small.
			if (Mysecurity != null)
			{
				if (Mysecurity.IsBSE || Mysecurity.IsSHKC)
				{
					if (directionType == TTORATstpDirectionType.Buy
						|| directionType == TTORATstpDirectionType.CreditBuy)
					{
						if (vol < Mysecurity.MinLimitOrderBuyVolume)
							vol = 0;
					}

					if (directionType == TTORATstpDirectionType.Sell)
					{
						if (vol < Mysecurity.MinLimitOrderSellVolume)
							vol = 0;
					}
				}
			}

			// Same rule for credit securities, which also treat short-sell as a sell.
			if (MyCreditsecurity != null)
			{
				if (MyCreditsecurity.IsBSE() || MyCreditsecurity.IsSHKC)
				{
					if (directionType == TTORATstpDirectionType.Buy
						|| directionType == TTORATstpDirectionType.CreditBuy)
					{
						if (vol < MyCreditsecurity.MinLimitOrderBuyVolume)
							vol = 0;
					}

					if (directionType == TTORATstpDirectionType.Sell
					|| directionType == TTORATstpDirectionType.CreditSell_SRFZ)
					{
						if (vol < MyCreditsecurity.MinLimitOrderSellVolume)
							vol = 0;
					}
				}
			}

			// Writing the value fires TeVolume_EditValueChanged, so the split tip, estimate and
			// amount follow.
			teVolume.Value = vol;
		}

		/// <summary>
		/// Sets the displayed price-type text directly. GetUsingCombination later resolves it by
		/// this exact name.
		/// </summary>
		public void UpdatePriceType(string priceType)
		{
			cbePriceType.Text = priceType;
		}
		#endregion
	}
}
