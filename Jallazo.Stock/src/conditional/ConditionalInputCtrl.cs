/*
 * Builds the input panel for conditional stock orders and keeps it in step with the selected
 * security and the tab it belongs to. Ini styles the controls and attaches handlers, then fills
 * the security list, the condition base-price list, the trigger-condition list and the
 * order-price-type list, and finally starts two background loops. The base-price and
 * trigger-condition lists depend on belongTabPageID, and the order-price-type list depends on both
 * the tab and the selected security. One loop looks up cached market data for the selected
 * security about once a second. The other marshals a tip refresh onto the UI thread when a
 * tick-based base price is chosen. Both loops stop at their next pass once isDisposedThread is
 * true.
 */
namespace Jallazo.Stock.conditional
{
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraLayout;
	using Jallazo.BizAdapter;
	using Jallazo.BizAdapter.Mvp;
	using Jallazo.Common;
	using Jallazo.Common.CrossDllMessage;
	using Jallazo.Common.MetaData;
	using Jallazo.Common.Utility;
	using Jallazo.Common4;
	using Jallazo.SharedControls;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// 条件单交易界面
	/// </summary>
	public partial class ConditionalInputCtrl : UserControl
	{
		/// <summary>
		/// Assigned by Ini only after IniGui has run, so it is still null while IniGui attaches
		/// handlers and sets initial values.
		/// </summary>
		public StockConditionalTradePresenter presenter;

		/// <summary>
		/// Starts as SkTabType.Invalid, so until BelongPageID is set, resetTriggerPriceType takes
		/// its default branch and leaves priceTriggerTypes empty, and InitCondBasePriceType uses
		/// the shorter CondBasePriceTypes list.
		/// </summary>
		int belongTabPageID = (int)SkTabType.Invalid;

		public int BelongPageID
		{
			get
			{
				return belongTabPageID;
			}
			set
			{
				// The field is stored before updateLayoutForCase is called, so the layout code
				// reads the new tab value.
				belongTabPageID = value;
				updateLayoutForCase();
			}
		}

		/// <summary>
		/// 30盘后条件交易：平今仓(盘后延迟卖出)、平昨仓(盘后延迟买入)
		/// </summary>
		int condOrderCaseID = 0;

		/// <summary>
		/// 30盘后条件交易：剩余延迟次数
		/// </summary>
		int condOrderLeftCount = 0;

		/// <summary>
		/// 触发价格
		/// </summary>
		double triggerPrice = 0;

		/// <summary>
		/// 支持的触发条件
		/// </summary>
		TTORATstpContingentConditionType[] priceTriggerTypes = new TTORATstpContingentConditionType[0];

		/// <summary>
		/// Created in Ini and pointed at the selected security by ReInitPriceType. The names in its
		/// UsingCombination are filtered into cbeOrderPriceType.
		/// </summary>
		private StockOrderPriceTypeHelper stockOPTHelper;

		#region 界面控件变量

		/// <summary>
		/// Aliases rather than separate controls: IniGui points them at seCrossPrice and
		/// seCrossRate, so anything done through these fields acts on the cross-condition editors.
		/// </summary>
		SpinEdit seSPCTriggerPrice;
		SpinEdit seSPCTriggerRate;

		private SpinEdit seSPCTriggerPrice2;
		private SpinEdit seSPCTriggerRate2;

		decimal spcTriggerPrice = 0M;
		bool priceChanged = false;
		bool rateChanged = false;

		#endregion 界面控件变量

		/// <summary>
		/// Each thread is started once by Ini. The null checks stop a repeated Ini call from
		/// starting a second pair of loops.
		/// </summary>
		Thread uptMarketThd;
		Thread uptTipThd;

		//窗口释放时释放线程
		bool isDisposedThread;

		//现价（服务器获取）
		protected AppMarketData monitorMarket = null;

		/// <summary>
		/// ReInitPriceType appends the descriptions of these eight types after the filtered helper
		/// names. Their position in the combo therefore depends on how many helper names passed the
		/// filter.
		/// </summary>
		TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[]{ TTORATstpTriggerOrderPriceTypeType.USER_PRICE,
																											TTORATstpTriggerOrderPriceTypeType.OPPOSITE5PRICE,
																											TTORATstpTriggerOrderPriceTypeType.SELF5PRICE,
																											TTORATstpTriggerOrderPriceTypeType.LASTPRICE,
																											TTORATstpTriggerOrderPriceTypeType.PLUS1PRICE,
																											TTORATstpTriggerOrderPriceTypeType.MINUS1PRICE,
																											TTORATstpTriggerOrderPriceTypeType.PLUSNTICK,
																											TTORATstpTriggerOrderPriceTypeType.MINUSNTICK};

		/// <summary>
		/// Only the StockCompCond tab shows this list. Its first thirteen entries match
		/// CondBasePriceTypes in the same order, and it adds MARKET_UP and MARKET_DOWN at the end.
		/// Because the shorter list is a prefix of this one, the CondBasePriceType getter can index
		/// this array with the combo's SelectedIndex whichever list filled the combo. For example,
		/// index 11 is PlusTick in both.
		/// </summary>
		System.Enum[] CondCostBasePriceTypes = new Enum[]{  TTORATstpPriceCondTypeType.LASTPRICE,
													        TTORATstpPriceCondTypeType.SELL_1,
													        TTORATstpPriceCondTypeType.SELL_2,
													        TTORATstpPriceCondTypeType.SELL_3,
													        TTORATstpPriceCondTypeType.SELL_4,
															TTORATstpPriceCondTypeType.SELL_5,
															TTORATstpPriceCondTypeType.BUY_1,
													        TTORATstpPriceCondTypeType.BUY_2,
													        TTORATstpPriceCondTypeType.BUY_3,
													        TTORATstpPriceCondTypeType.BUY_4,
															TTORATstpPriceCondTypeType.BUY_5,
															CondBasePriceType.PlusTick,
															CondBasePriceType.MinusTick,
															TTORATstpPriceCondTypeType.MARKET_UP,
															TTORATstpPriceCondTypeType.MARKET_DOWN
		};

		/// <summary>
		/// Shown on every tab except StockCompCond. It has to stay an exact prefix, in the same
		/// order, of CondCostBasePriceTypes, because the selection is looked up in that longer
		/// array.
		/// </summary>
		System.Enum[] CondBasePriceTypes = new Enum[]{  TTORATstpPriceCondTypeType.LASTPRICE,
													        TTORATstpPriceCondTypeType.SELL_1,
													        TTORATstpPriceCondTypeType.SELL_2,
													        TTORATstpPriceCondTypeType.SELL_3,
													        TTORATstpPriceCondTypeType.SELL_4,
															TTORATstpPriceCondTypeType.SELL_5,
															TTORATstpPriceCondTypeType.BUY_1,
													        TTORATstpPriceCondTypeType.BUY_2,
													        TTORATstpPriceCondTypeType.BUY_3,
													        TTORATstpPriceCondTypeType.BUY_4,
															TTORATstpPriceCondTypeType.BUY_5,
															CondBasePriceType.PlusTick,
															CondBasePriceType.MinusTick
		};

		/// <summary>
		/// 篮子委托交易窗口
		/// </summary>
		ConditionalBasketTradeForm basketForm = null;

		#region 设计器控件
		private LayoutControl layoutControl2;
		private TimeEdit teTriggerTime;
		private ComboBoxEdit cbeTriggerPriceType;
		private ComboBoxEdit cbeOrderPriceType;
		private TextEdit teTriggerPrice;
		private TextEdit teOrderPrice;
		private TextEdit teOrderVolume;
		private SimpleButton btnBuy;
		private SimpleButton btnSell;
		private RadioGroup rgPrePayArea;
		private ComboBoxEdit cbeTriggerType;
		private LayoutControlGroup layoutControlGroup1;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlItem lciTriggerType;
		private LayoutControlItem lciTriggerPriceType;
		private LayoutControlItem lciTriggerTime;
		private LayoutControlItem lciOrderPriceType;
		private LayoutControlItem lciOrderPrice;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem lciTriggerPrice;
		private LayoutControlItem lciBtnBuy;
		private LayoutControlItem lciBtnSell;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private LayoutControlItem lciPrePayArea;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItem3;
		private Panel panelStockPrice;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem lciStockPriceCond;
		private CheckEdit ceReboundBuyTrans;
		private CheckEdit ceBrokenTrans;
		private CheckEdit ceCrossTrans;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private SpinEdit seCrossRate;
		private SpinEdit seCrossPrice;
		private LayoutControlItem layoutControlItem16;
		private LayoutControlItem layoutControlItem7;
		private SpinEdit seReboundPrice;
		private SpinEdit seReboundBrokenRate;
		private SpinEdit seReboundBrokenPrice;
		private SpinEdit seBrokenRate;
		private SpinEdit seBrokenPrice;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem17;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlItem layoutControlItem10;
		private LabelControl labelControl8;
		private LabelControl labelControl7;
		private LabelControl labelControl6;
		private LayoutControlItem layoutControlItem19;
		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem layoutControlItem21;
		private SpinEdit seReboundRate;
		private LabelControl labelControl3;
		private LayoutControlItem layoutControlItem13;
		private LayoutControlItem layoutControlItem14;
		private CheckEdit ceReboundSellTrans;
		private LayoutControlItem layoutControlItem12;
		private ComboBoxEdit cbeOrderType;
		private LayoutControlItem lciOrderType;
		private RadioGroup rgDepTime;
		private LayoutControlItem lciDepTime;
		private DateEdit dtEndTime;
		private LayoutControlItem LciEndTime;
		private LabelControl labelControl2;
		private LayoutControlItem lciOrderPriceTypeTip;
		private MultiShareholderCtrl multiShareholder;
		private LayoutControlItem lciMultiShareholder;
		/// <summary>
		/// Its SelectedData is the only source of LKStockSecurity, and through that it drives the
		/// order-price list, the market polling and the shareholder exchange filter.
		/// </summary>
		private SecurityLookupEditor lueSecurity;
		private LayoutControlItem layoutControlItem2;
		private SimpleButton btnBasket;
		private LayoutControlItem lcBtnBasket;
		private EmptySpaceItem emptySpaceItem1;
		private MarketBookControlOfUserControl marketBook;
		private LayoutControlItem lciMarketBook;
		private EmptySpaceItem emptySpaceItem2;
		private LabelControl labelControl10;
		private LabelControl lcTick;
		private SpinEdit sePriceTicks;
		private LayoutControlItem lciPriceTicks;
		private LayoutControlItem lciTick;
		private LayoutControlItem lciTickCount;
		private ToolTipController toolTipCtrl;
		private LabelControl labelControl9;
		private LayoutControlItem lciProtectPriceTip;
		private TextEdit teProtectPrice;
		private LayoutControlItem lciProtectPrice;
		private ComboBoxEdit cbeCondPriceType;
		private LayoutControlItem lciCondPriceType;
		private LabelControl lcTriggerPriceTip;
		private LayoutControlItem lciTriggerPriceTip;
		private LabelControl lcPrice;
		private LayoutControlItem lciTriggerPriceText;
		private LabelControl labelControl4;
		private LayoutControlItem lciTriggerPriceTips;
		private LabelControl labelControl13;
		private LabelControl labelControl12;
		private LabelControl lcLine3;
		private LabelControl lcLine1;
		private LabelControl lcLine2;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem22;
		private LayoutControlItem layoutControlItem23;
		private LayoutControlItem layoutControlItem24;
		private LabelControl lcGotoPosMan;
		private LayoutControlItem lciGotoPosMan;

		#endregion 设计器控件

		/// <summary>
		/// Static, so one lock is shared by every instance of this control. The polling loops of
		/// all open panels take their turns under it.
		/// </summary>
		private static readonly object securityLocker = new object();

		/// <summary>
		/// 用于获取最新的交易日
		/// </summary>
		private DateTime tradingDate
		{
			get
			{
				// Uses Global.TradingDate when it is set and otherwise today's local date. Either
				// way the text is parsed against the eight-digit yyyyMMdd pattern.
				string tTradeDateStr = null;

				if (!string.IsNullOrEmpty(Global.TradingDate))
				{
					tTradeDateStr = Global.TradingDate;
				}
				else
				{
					tTradeDateStr = DateTime.Now.ToString("yyyyMMdd");
				}

				IFormatProvider format = new CultureInfo("zh-CN", true);
				// ParseExact throws FormatException when the text does not match yyyyMMdd exactly.
				// A Global.TradingDate in any other shape therefore fails here instead of falling
				// back to today.
				return DateTime.ParseExact(tTradeDateStr, "yyyyMMdd", format);
			}
		}


		#region getter

		AppInstrumentData LKStockSecurity
		{
			get
			{
				// Returns null when nothing is selected. Every caller in this file checks for null
				// before reading security fields.
				if (lueSecurity.SelectedData != null)
				{
					return (AppInstrumentData)lueSecurity.SelectedData;
				}
				else
				{
					return null;
				}
			}
		}

		CondBasePriceType CondBasePriceType
		{
			get
			{
				// Indexes the longer CondCostBasePriceTypes array on every tab. This relies on the
				// shorter list being its prefix, so a valid SelectedIndex from either list selects
				// the same entry.
				return (CondBasePriceType)CondCostBasePriceTypes[cbeCondPriceType.SelectedIndex];
			}
		}

		#endregion getter

		public string SelectedOrderPriceType
		{
			get
			{
				// The text is whatever ReInitPriceType put in the combo: a filtered helper name, a
				// TrgOrderPriceTypes description, or one of the two limit-price labels.
				return cbeOrderPriceType.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// The order of steps matters. The GUI and its handlers come first, then the presenter, the
		/// shareholder and security sources, then the dependent combo lists, and the background
		/// loops last, so the loops never run before the controls are prepared.
		/// </summary>
		public void Ini(StockConditionalTradePresenter ctPresenter)
		{
			// Handlers are attached here before any list is filled, so the SelectedIndex
			// assignments made later in Ini raise the bound change handlers.
			IniGui();

			presenter = ctPresenter;

			multiShareholder.Ini(lciMultiShareholder, AppAssetType.ManagedByKind);
			lueSecurity.Init(AppAssetType.ManagedByKind);

			AppInstrumentData[] tSecuData = PresenterHelper.GetLkSecurity(AppAssetType.ManagedByKind);
			// A null result from GetLkSecurity leaves the security editor with no data source. The
			// ReInitPriceType call below then returns early because nothing is selected.
			if (tSecuData != null)
			{
				lueSecurity.InitDataSource(tSecuData.ToList());
			}

			// Rebuilds the security list through ReloadInstrumentData whenever the preloaded
			// instrument data is updated.
			InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;

			InitCondBasePriceType();

			resetTriggerPriceType(); //顺序很重要，修改前string会变

			((BaseEdit)teTriggerTime).EditValue = DateTime.Now;

			stockOPTHelper = new StockOrderPriceTypeHelper();
			// Returns without filling cbeOrderPriceType when no security is selected yet. The
			// order-price list can stay empty after Ini until a security is chosen.
			ReInitPriceType();

			#region ini thread

			if (uptMarketThd == null)
			{
				// Background threads do not keep the process alive. Each loop checks
				// isDisposedThread at the top of every pass, so it ends within about one sleep
				// interval after that flag is set.
				uptMarketThd = new Thread(updateMarket);
				uptMarketThd.IsBackground = true;
				uptMarketThd.Start();
			}

			if (uptTipThd == null)
			{
				uptTipThd = new Thread(updateTip);
				uptTipThd.IsBackground = true;
				uptTipThd.Start();
			}
			#endregion ini thread
		}

		private void InitCondBasePriceType()
		{
			// The current text is captured before the items are cleared so that the same entry can
			// be selected again after the rebuild.
			string tLastSelectedPriceType = cbeCondPriceType.Text;
			cbeCondPriceType.Properties.BeginUpdate();
			cbeCondPriceType.Properties.Items.Clear();

			// The StockCompCond tab gets the fifteen-entry list and every other tab gets the
			// thirteen-entry one.
			if (belongTabPageID == (int)SkTabType.StockCompCond)
			{
				cbeCondPriceType.Properties.Items.AddRange(CondCostBasePriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
			}
			else
			{
				cbeCondPriceType.Properties.Items.AddRange(CondBasePriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
			}

			cbeCondPriceType.Properties.EndUpdate();

			// The previous selection is matched by description text. For example, leaving
			// StockCompCond with MARKET_UP selected finds no such text in the shorter list, so the
			// index falls back to 0, which is LASTPRICE.
			int tIndex = cbeCondPriceType.Properties.Items.IndexOf(tLastSelectedPriceType);

			if (tIndex >= 0)
			{
				cbeCondPriceType.SelectedIndex = tIndex;
			}
			else
			{
				cbeCondPriceType.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// 后台预加载的基础数据更新后，推送刷新
		/// </summary>
		public void ReloadInstrumentData()
		{
			// This is the same lookup as in Ini. A null result keeps the current list unchanged.
			AppInstrumentData[] tSecuData = PresenterHelper.GetLkSecurity(AppAssetType.ManagedByKind);
			if (tSecuData != null)
			{
				lueSecurity.InitDataSource(tSecuData.ToList());
			}
		}

		/// <summary>
		/// Polls about once a second. When no security is selected the pass does nothing but sleep.
		/// </summary>
		void updateMarket()
		{
			while (true)
			{
				if (isDisposedThread)
				{
					break;
				}

				lock (securityLocker)
				{
					// Both the selected security and the market update are read while holding
					// securityLocker, so two passes from different panels never overlap inside
					// this block.
					AppInstrumentData tarInsData = LKStockSecurity;
					if (tarInsData != null)
					{
						AppMarketData tarMkData = PresenterHelper.FindCacheMarket(tarInsData.SecurityId, tarInsData.ExchangeId, true);

						UpdateMarket(tarMkData);
					}
				}

				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// 更新盘口的标题
		/// </summary>
		private void updateTip()
		{
			// Runs alongside updateMarket at the same one-second pace, with no lock. The UI work
			// is queued rather than waited for.
			while (true)
			{
				if (isDisposedThread)
				{
					break;
				}

				// This runs on a background thread, so cbeCondPriceType.SelectedIndex is read and
				// the tip is updated on the UI thread. The getter throws if the combo is empty or
				// has no selection, so that case is skipped.
				if (IsHandleCreated && !IsDisposed)
				{
					try
					{
						// BeginInvoke returns at once, so this loop never blocks on the UI thread.
						// It only queues a check of the current selection.
						BeginInvoke((MethodInvoker)delegate
						{
							if (cbeCondPriceType.SelectedIndex >= 0
								&& (CondBasePriceType == CondBasePriceType.PlusTick || CondBasePriceType == CondBasePriceType.MinusTick))
							{
								UpdateTriggerPriceTip();
							}
						});
					}
					catch (InvalidOperationException)
					{
					}
				}

				Thread.Sleep(1000);
			}
		}

		private void resetTriggerPriceType()
		{
			// The trigger conditions offered depend on the tab: both intraday tabs get all six
			// break-through variants, and StockCompCond gets three variants chosen by order type.
			switch (belongTabPageID)
			{
				// 盘中触发
				case (int)SkTabType.StockGenCondNoWait:
				case (int)SkTabType.StockGenCondCarry:
					priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.RoundUpBreakThrough,  //主动指数上破
                                                                              TTORATstpContingentConditionType.RoundDownBreakThrough, //主动指数下破
                                                                              TTORATstpContingentConditionType.UpBreakThrough,  //上破
                                                                              TTORATstpContingentConditionType.DownBreakThrough,  //下破
                                                                              TTORATstpContingentConditionType.PassiveUpBreakThrough,  //被动上破
                                                                              TTORATstpContingentConditionType.PassiveDownBreakThrough }; //被动下破

					break;
				case (int)SkTabType.StockCompCond:
					// Order-type index 0 gets the three upward break-through conditions, and any
					// other index gets the three downward ones.
					if (cbeOrderType.SelectedIndex == 0)
					{
						priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.RoundUpBreakThrough,
																					 TTORATstpContingentConditionType.UpBreakThrough,
																					 TTORATstpContingentConditionType.PassiveUpBreakThrough};
					}
					else
					{
						priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.RoundDownBreakThrough,
                                                                                     TTORATstpContingentConditionType.DownBreakThrough,
                                                                                     TTORATstpContingentConditionType.PassiveDownBreakThrough };
					}
					break;
				// The default branch keeps whatever array was set before. That array is initially
				// empty, so the trigger combo is then cleared with nothing added.
				default:
					break;
			}

			cbeTriggerPriceType.Properties.BeginUpdate();
			cbeTriggerPriceType.Properties.Items.Clear();
			// Each enum value is shown by its description text, so a combo index lines up with the
			// same position in priceTriggerTypes.
			foreach (TTORATstpContingentConditionType tTrgType in priceTriggerTypes)
			{
				string tTrgTypeName = DescriptionHelper.GetEnumFieldDescription(tTrgType);
				cbeTriggerPriceType.Properties.Items.Add(tTrgTypeName);
			}
			cbeTriggerPriceType.Properties.EndUpdate();
			cbeTriggerPriceType.SelectedIndex = 0;
		}

		private void IniGui()
		{
			this.Dock = DockStyle.Fill;

			#region ini gui

			this.BackColor = AppConstantString.AppGridBackColor;
			cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
			cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
			cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			cbeCondPriceType.BackColor = AppConstantString.AppGridBackColor;
			cbeCondPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
			teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
			cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
			cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			teOrderPrice.BackColor = AppConstantString.AppGridBackColor;
			teProtectPrice.BackColor = AppConstantString.AppGridBackColor;
			teOrderVolume.BackColor = AppConstantString.AppGridBackColor;
			rgPrePayArea.BackColor = AppConstantString.AppGridBackColor;
			rgDepTime.BackColor = AppConstantString.AppGridBackColor;
			btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

			btnBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

			seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
			seCrossRate.BackColor = AppConstantString.AppGridBackColor;
			seBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
			seBrokenRate.BackColor = AppConstantString.AppGridBackColor;
			seReboundBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
			seReboundBrokenRate.BackColor = AppConstantString.AppGridBackColor;
			seReboundPrice.BackColor = AppConstantString.AppGridBackColor;
			seReboundRate.BackColor = AppConstantString.AppGridBackColor;

			cbeOrderType.BackColor = AppConstantString.AppGridBackColor;
			cbeOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

			dtEndTime.BackColor = AppConstantString.AppGridBackColor;

			// From here on, seSPCTriggerPrice and seSPCTriggerRate refer to the same editors as
			// seCrossPrice and seCrossRate.
			seSPCTriggerPrice = seCrossPrice;
			seSPCTriggerRate = seCrossRate;

			sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
			// Lifts the editor's bounds to the full int range, so any tick count can be entered,
			// including negative ones.
			sePriceTicks.Properties.MaxValue = int.MaxValue;
			sePriceTicks.Properties.MinValue = int.MinValue;

			lcLine1.BackColor = AppConstantString.AppLineBackColor;
			lcLine2.BackColor = AppConstantString.AppLineBackColor;
			lcLine3.BackColor = AppConstantString.AppLineBackColor;
			#endregion ini gui

			#region 事件绑定

			lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

			cbeTriggerType.SelectedIndexChanged += CbeTriggerType_SelectedIndexChanged;
			cbeOrderType.SelectedIndexChanged += CbeOrderType_SelectedIndexChanged;
			rgDepTime.SelectedIndexChanged += RgDepTime_SelectedIndexChanged;
			cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;

			btnBuy.MouseClick += BtnBuy_MouseClick;
			btnSell.MouseClick += BtnSell_MouseClick;

			// Set after the handlers above are attached. No handler for rgPrePayArea is attached
			// in this method.
			rgPrePayArea.SelectedIndex = 1;
			// Lets the end date be one to thirty days after the trading date. The trading date
			// itself cannot be chosen.
			dtEndTime.Properties.MinValue = tradingDate.AddDays(1);
			dtEndTime.Properties.MaxValue = tradingDate.AddDays(30);

			marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
			// Asks for a switch of the market front and does not change anything in this control.
			marketBook.OnSwitchMarketFrontRequested += delegate (object sender, EventArgs e)
			{
				PresenterHelper.SwitchMarketFront();
			};

			this.VisibleChanged += ConditionalInputCtrl_VisibleChanged;

			#endregion 事件绑定

			teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;
			multiShareholder.InvestorChanged += MultiShareholder_InvestorChanged;

			sePriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;

			cbeCondPriceType.SelectedIndexChanged += CbeCondPriceType_SelectedIndexChanged;
			cbeTriggerPriceType.SelectedIndexChanged += CbeTriggerPriceType_SelectedIndexChanged;

			lcGotoPosMan.Click += LcGotoPosMan_Click;
		}

		/// <summary>
		/// Sends a NtfyStockBoDuanForm message through the shared CrossDllMessageHandler. This
		/// control keeps no reference to whatever receives it.
		/// </summary>
		private void LcGotoPosMan_Click(object sender, EventArgs e)
		{
			NtfyStockBoDuanFormMsg tMsg = new NtfyStockBoDuanFormMsg(CrossDllMessageType.NtfyStockBoDuanForm);
			CrossDllMessageHandler.Instance.SendMessage(tMsg);
		}

		private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
		{
			// The exchange filter is refreshed only while a security is selected. Changing the
			// investor with no security leaves the filter as it was.
			if (LKStockSecurity != null)
			{
				multiShareholder.UpdateExchangeType(LKStockSecurity.exchangeId);
			}
		}

		private void MarketBook_OnPriceClicked(object sender, double e)
		{
			// A clicked book price is copied into the order price only when IsLimitPrice is false.
			// Otherwise the order price stays as it is.
			if (!IsLimitPrice())
			{
				teOrderPrice.Text = e.ToString();
			}
		}

		private void ReInitPriceType()
		{
			AppInstrumentData tarInsData = LKStockSecurity;
			if (tarInsData == null)
			{
				return;
			}

			// The helper is pointed at the new security before its combinations are read, so
			// UsingCombination reflects that security.
			stockOPTHelper.UpdateSecurity(tarInsData);

			cbeOrderPriceType.Properties.BeginUpdate();
			cbeOrderPriceType.Properties.Items.Clear();
			foreach (StockOrderPriceTypeCombination Ch in stockOPTHelper.UsingCombination)
			{
				// These three names are always left out, on every tab.
				if (Ch.SOPT_Name == "跨日委托"
						|| Ch.SOPT_Name == "盘后定价交易"
						|| Ch.SOPT_Name == "限价"
					)
					continue;

				// The StockCompCond and StockBasketCond tabs keep only names containing 五档. Other
				// tabs keep every name that survived the check above.
				if (belongTabPageID == (int)SkTabType.StockCompCond || belongTabPageID == (int)SkTabType.StockBasketCond)
				{
					if (Ch.SOPT_Name.Contains("五档"))
					{
						cbeOrderPriceType.Properties.Items.Add(Ch.SOPT_Name);
					}
				}
				else
				{
					cbeOrderPriceType.Properties.Items.Add(Ch.SOPT_Name);
				}
			}

			//隔档下单
			cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());

			// The limit-price labels are added only for securities with price limits. For example,
			// two 五档 names on StockCompCond plus the eight trigger types and both limit labels
			// give 2 + 8 + 2 = 12 entries.
			if (tarInsData.bPriceLimit)
			{
				cbeOrderPriceType.Properties.Items.Add("涨停价");
				cbeOrderPriceType.Properties.Items.Add("跌停价");
			}

			cbeOrderPriceType.Properties.EndUpdate();
			cbeOrderPriceType.SelectedIndex = 0;
			// The handler is called directly so that dependent controls refresh even when the
			// index was already 0 and assigning SelectedIndex raised no change event.
			CbeOrderPriceType_SelectedIndexChanged(null, null);
		}
	}
}
