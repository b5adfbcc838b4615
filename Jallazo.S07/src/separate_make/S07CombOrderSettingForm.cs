/*
 * Lets the user configure a credit-account algorithmic or combination order for either one
 * security or a basket, and feeds maximum buy and sell volumes back into the form. The constructor
 * stores the presenter, operation type, order being edited, algorithm flag and basket mode, then
 * creates a second presenter for max-order queries, builds the GUI, loads the combo-order config
 * and wires the events. Market updates call UpdateMarket, which queues the volume query onto the
 * UI thread. Investor changes look up positions and reset direction and volume. The Disposed
 * handler releases the query presenter.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S07.separate_make
{
	public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, Jallazo.Common.Mvp.ICreditStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
	{
		private readonly System.Collections.Generic.Dictionary<string, GBasketData> mGBasketSrc = new System.Collections.Generic.Dictionary<string, GBasketData>();

		private readonly System.Collections.Generic.Dictionary<string, GBasketDataUser> mGBasketSrc_User = new System.Collections.Generic.Dictionary<string, GBasketDataUser>();

		private readonly List<Jallazo.Common.MetaData.AppCreditSecurityData> mLkSecuritySrc = new List<Jallazo.Common.MetaData.AppCreditSecurityData>();

		private SKOperationType mOperatingType = SKOperationType.SK_BASKETOPER;

		/// <summary>
		/// Stays -1 until S05NewCombOrderForm_Shown maps an edited order's algorithm name to 0
		/// (POV), 1 (TWAP), 2 (VWAP), 3 (TWAPPLUS) or 4 (VWAPPLUS); otherwise it keeps the
		/// constructor argument.
		/// </summary>
		private int mSuanFaTypeFlag = -1;

		/// <summary>
		/// Holds "--" until a query fills it; CmbInvestors_SelectedIndexChanged sets it to the
		/// available position, or to "0" when no position matches.
		/// </summary>
		private string maxBuyVolume = "--";

		private string maxSellVolume = "--";

		/// <summary>
		/// UpdateMarket runs the max-volume query only while this is true and isGetLastPrice is
		/// false.
		/// </summary>
		private bool isCodeChange = true;

		private Enum[] suanfaPriceType = new Enum[4]
		{
			S05OrderPriceType.PRICETYPE_FIX,
			S05OrderPriceType.PRICETYPE_LOWER5,
			S05OrderPriceType.PRICETYPE_FIX_MARKET6,
			S05OrderPriceType.FIX_BETWEEN_OPPOSITEPRICE99
		};

		/// <summary>
		/// Rebuilt by InitBasketData, and its keys become the items of cbeBaskets.
		/// </summary>
		private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();

		/// <summary>
		/// TgtOrderPolicyType reads this by cbeBasketOrderPolicy.SelectedIndex for the holdings
		/// basket, so its four entries must keep the same order as that combo's items.
		/// </summary>
		private Enum[] basketHoldingPolicys = new Enum[4]
		{
			BasketTradePolicyType.BK_NONE,
			BasketTradePolicyType.BK_COMPLETE,
			BasketTradePolicyType.BK_SIMILAR,
			BasketTradePolicyType.BK_ANY
		};

		/// <summary>
		/// The two-entry policy list used for every basket other than the holdings basket; a
		/// selected index above 1 would fall outside this array.
		/// </summary>
		private Enum[] basketUserPolicys = new Enum[2]
		{
			BasketTradePolicyType.BK_NONE,
			BasketTradePolicyType.BK_COMPLETE
		};

		public S07CreditPresenter presenter
		{
			get;
			set;
		}

		public Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter QueryPrester { get; set; }

		/// <summary>
		/// An explicit interface implementation with its own storage, separate from QueryPrester,
		/// so assigning one does not change the other.
		/// </summary>
		Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>.presenter
		{
			get;
			set;
		}

		/// <summary>
		/// Returns null when the lookup has nothing selected; any non-null selection must be an
		/// AppCreditSecurityData or the cast throws.
		/// </summary>
		private AppCreditSecurityData LKCreditSecurity
		{
			get
			{
				if (lueSecurity.SelectedData != null)
				{
					return (AppCreditSecurityData)lueSecurity.SelectedData;
				}
				return null;
			}
		}

		private string TgtBasketName => cbeBaskets.Text;

		/// <summary>
		/// Chooses the policy array by comparing the typed basket text with the fixed
		/// holdings-basket name, then indexes it by the policy combo's SelectedIndex.
		/// </summary>
		private BasketTradePolicyType TgtOrderPolicyType
		{
			get
			{
				if (cbeBaskets.Text == "我的持仓")
				{
					return (BasketTradePolicyType)basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
				}
				return (BasketTradePolicyType)basketUserPolicys[cbeBasketOrderPolicy.SelectedIndex];
			}
		}

		/// <summary>
		/// In multi-node mode the node ID comes from the combo text with the "号节点" suffix stripped,
		/// for example "2号节点" gives "2"; otherwise the manager's current node ID is used.
		/// </summary>
		private string CurrentNodeID
		{
			get
			{
				if (Global.IsCRTMultiNode)
				{
					return cbeNode.Text.Replace("号节点", "");
				}
				return MtpNodeManger.Dft.CurCRTNodeId;
			}
		}

		/// <summary>
		/// Controls must exist before anything touches them, so InitializeComponent runs first. The
		/// query presenter is built before InitGui, and Cfg is read only after InitGui. The
		/// security-closed handler is attached only for single-security orders, and the
		/// multi-shareholder row is hidden for baskets.
		/// </summary>
		public S07CombOrderSettingForm(S07CreditPresenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null, int pSuanfaType = -1, bool isBasket = false)
		{
			InitializeComponent();
			presenter = pPresenter;
			mOperatingType = pOptType;
			mEditingOrder = pEditingOrder;
			mSuanFaTypeFlag = pSuanfaType;
			BasketOrder = isBasket;
			QueryPrester = new Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter(this);
			InitGui();
			Cfg = presenter.GetS05ComborderCfg();
			cmbInvestors.SelectedIndexChanged += new System.EventHandler(CmbInvestors_SelectedIndexChanged);
			this.Load += new System.EventHandler(S07NewCombOrderForm_Load);
			this.Disposed += new System.EventHandler(S07CombOrderSettingForm_Disposed);
			if (!BasketOrder)
			{
				lueSecurity.OnLookUpEditorClosed += new System.EventHandler<SecurityLookUpEditorClosedEventArgs>(LueSecurity_OnLookUpEditorClosed);
			}
			if (isBasket)
			{
				lciMultiShareholder.Visibility = LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Disposes the query presenter and clears the reference when the control is disposed.
		/// </summary>
		private void S07CombOrderSettingForm_Disposed(object sender, EventArgs e)
		{
			QueryPrester.Dispose();
			QueryPrester = null;
		}

		/// <summary>
		/// Exposes IsHandleCreated so callers can check it before marshalling work onto this
		/// control.
		/// </summary>
		public bool IsHandleCrete()
		{
			return base.IsHandleCreated;
		}

		/// <summary>
		/// Only the SK_SPINALORDER operation gets defaults: every algorithm's start and end times
		/// come from the shared helper, and the VWAP and VWAPPLUS date ranges default to the last
		/// seven days up to now.
		/// </summary>
		private void InitTime()
		{
			Jallazo.BizAdapter.Mvp.PresenterHelper.CalcStartAndEndTime(out var outStart, out var outEnd);
			if (mOperatingType == SKOperationType.SK_SPINALORDER)
			{
				timeNTWAPStart.EditValue = outStart;
				timeNTWAPEnd.EditValue = outEnd;
				timeTWAPPLUSStart.EditValue = outStart;
				timeTWAPPLUSEnd.EditValue = outEnd;
				timeTWAPOVStart.EditValue = outStart;
				timeTWAPOVEnd.EditValue = outEnd;
				timeVWAPStart.EditValue = outStart;
				timeVWAPEnd.EditValue = outEnd;
				dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7.0);
				dateVWAPEnd.EditValue = System.DateTime.Now;
				timeVWAPPLUSStart.EditValue = outStart;
				timeVWAPPLUSEnd.EditValue = outEnd;
				dateVWAPPLUSStart.EditValue = System.DateTime.Now.AddDays(-7.0);
				dateVWAPPLUSEnd.EditValue = System.DateTime.Now;
				timeICEStart.EditValue = outStart;
				timeICEEnd.EditValue = outEnd;
				timeTWAPAddStart.EditValue = outStart;
				timeTWAPAddEnd.EditValue = outEnd;
			}
		}

		/// <summary>
		/// Remembers the current basket text, refills basketSrc from the common presenter with
		/// positions loaded, and then overlays the presenter's existing baskets, so a basket with
		/// the same name replaces the earlier entry.
		/// </summary>
		private void InitBasketData()
		{
			string savedName = cbeBaskets.Text;
			basketSrc.Clear();
			Jallazo.BizAdapter.Mvp.CommonPresenter.Default.UpdateCreditBasketSrc(basketSrc, isLoadPos: true);
			List<Jallazo.Common.MetaData.GBasketData> existingBaskets = presenter.GetExistingBaskets(false);
			if (existingBaskets != null)
			{
				existingBaskets.ForEach(delegate (Jallazo.Common.MetaData.GBasketData x)
				{
					basketSrc[x.BasketName] = x;
				});
			}
			// BeginUpdate and EndUpdate wrap the clear and refill so the combo is repainted once.
			cbeBaskets.Properties.BeginUpdate();
			cbeBaskets.Properties.Items.Clear();
			cbeBaskets.Properties.Items.AddRange(basketSrc.Keys);
			cbeBaskets.Properties.EndUpdate();
			int savedIndex = cbeBaskets.Properties.Items.IndexOf(savedName);
			// A saved name at index 3 is restored to 3, but a name that is missing (-1) or at
			// index 0 both select item 0.
			cbeBaskets.SelectedIndex = ((savedIndex > 0) ? savedIndex : 0);
		}

		/// <summary>
		/// Toggles the layout between basket mode and single-security mode; basket mode returns
		/// early, so the lines after the if block apply only to single-security orders.
		/// </summary>
		private void ResertBasketControlVisable()
		{
			// Basket mode shows the basket picker, order policy, basket volume, manage label and
			// delay rows, and hides the security picker and the volume, min and max fields.
			if (BasketOrder)
			{
				lcSecity.Visibility = LayoutVisibility.Never;
				lcBasket.Visibility = LayoutVisibility.Always;
				lcOrderType.Visibility = LayoutVisibility.Always;
				lciBasketVol.Visibility = LayoutVisibility.Always;
				lcOrderVolume.Visibility = LayoutVisibility.Never;
				lcMinVol.Visibility = LayoutVisibility.Never;
				lcMaxVol.Visibility = LayoutVisibility.Never;
				layoutControlItem132.Visibility = LayoutVisibility.Never;
				layoutControlItem131.Visibility = LayoutVisibility.Never;
				lblManage.Visibility = LayoutVisibility.Always;
				lc_Twap_Delay1.Visibility = lc_Twap_Delay2.Visibility = lc_Twap_Delay5.Visibility = lc_Twap_Delay3.Visibility = lc_Twap_Delay4.Visibility = LayoutVisibility.Always;
				lc_TwapAdd_Delay1.Visibility = lc_TwapAdd_Delay2.Visibility = lc_TwapAdd_Delay3.Visibility = lc_TwapAdd_Delay5.Visibility = lc_TwapAdd_Delay4.Visibility = LayoutVisibility.Always;
				lc_Vwap_Delay1.Visibility = lc_Vwap_Delay2.Visibility = lc_Vwap_Delay5.Visibility = lc_Vwap_Delay3.Visibility = lc_Vwap_Delay4.Visibility = LayoutVisibility.Always;
				// In basket mode the price limits become percentages. Each mask accepts an
				// optional minus sign and optional decimals, so "-1.5" and "2" pass and "1." does
				// not. Each limit field is reset to "0" and its limit-type combo to the first
				// entry.
				lcPOVPriceLmtUp.Text = (lcPOVPriceLmtDW.Text = "%");
				txtTPOVUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTPOVUPPrice.Text = "0";
				txtTPOVDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTPOVDOWNPrice.Text = "0";
				cmbLimitPriceTypeTPOV.SelectedIndex = 0;
				lcTWAPPriceLmtUp.Text = (lcTWAPPriceLmtDW.Text = "%");
				txtTWAPUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTWAPUPPrice.Text = "0";
				txtTWAPDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTWAPDOWNPrice.Text = "0";
				cmbLimitPriceTypeTWAP.SelectedIndex = 0;
				lcTWAPAddPriceLmtUp.Text = (lcTWAPAddPriceLmtDW.Text = "%");
				txtTWAPAddUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTWAPAddUPPrice.Text = "0";
				txtTWAPAddDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtTWAPAddDOWNPrice.Text = "0";
				cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
				lcIVWAPPriceLmtUp.Text = (lcIVWAPPriceLmtDW.Text = "%");
				txtVWAPUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtVWAPUPPrice.Text = "0";
				txtVWAPDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
				txtVWAPDOWNPrice.Text = "0";
				cmbLimitPriceTypeVWAP.SelectedIndex = 0;
				// Called with null arguments after the delay rows are shown, so whatever the
				// handler derives from the delay editors is recomputed for basket mode.
				Delay_EditValueChanged(null, null);
				lci_TWAP_CheckMinVol1.Visibility = lci_TWAP_CheckMinVol2.Visibility = lci_TWAP_CheckMinVol3.Visibility = lci_TWAP_CheckMinVol4.Visibility = LayoutVisibility.Never;
				lci_VWAP_CheckMinVol1.Visibility = lci_VWAP_CheckMinVol2.Visibility = lci_VWAP_CheckMinVol3.Visibility = lci_VWAP_CheckMinVol4.Visibility = LayoutVisibility.Never;
				return;
			}
			lcSecity.Visibility = LayoutVisibility.Always;
			lcBasket.Visibility = LayoutVisibility.Never;
			lcOrderType.Visibility = LayoutVisibility.Never;
			lciBasketVol.Visibility = LayoutVisibility.Never;
			lcOrderVolume.Visibility = LayoutVisibility.Always;
			lcMinVol.Visibility = LayoutVisibility.Always;
			lcMaxVol.Visibility = LayoutVisibility.Always;
			lblManage.Visibility = LayoutVisibility.Never;
			lc_Twap_Delay1.Visibility = lc_Twap_Delay2.Visibility = lc_Twap_Delay5.Visibility = lc_Twap_Delay3.Visibility = lc_Twap_Delay4.Visibility = LayoutVisibility.Never;
			lc_Vwap_Delay1.Visibility = lc_Vwap_Delay2.Visibility = lc_Vwap_Delay5.Visibility = lc_Vwap_Delay3.Visibility = lc_Vwap_Delay4.Visibility = LayoutVisibility.Never;
			lc_TwapAdd_Delay1.Visibility = lc_TwapAdd_Delay2.Visibility = lc_TwapAdd_Delay3.Visibility = lc_TwapAdd_Delay5.Visibility = lc_TwapAdd_Delay4.Visibility = LayoutVisibility.Never;
			lci_TWAP_CheckMinVol1.Visibility = lci_TWAP_CheckMinVol2.Visibility = lci_TWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
			lci_VWAP_CheckMinVol1.Visibility = lci_VWAP_CheckMinVol2.Visibility = lci_VWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
		}

		/// <summary>
		/// Does nothing until a target security is set. It uses the logged-in credit investor
		/// unless several investors are shown, in which case it uses the combo text.
		/// </summary>
		private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mTargetSecurity == null)
			{
				return;
			}
			string investorId = Global.LoginedCreditInvestorID;
			if (continsMoreInverst)
			{
				investorId = cmbInvestors.Text;
			}
			string shareholderId = "";
			// With several shareholders the combo text is used; otherwise the stock shareholder
			// for this investor on the security's exchange is looked up.
			shareholderId = ((!continsMoreShareHolder) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, investorId, (ToraExchangeType)mTargetSecurity.ExchangeID) : cmbShareHolder.Text);
			// Positions are fetched for the investor, security, exchange and current node, then
			// kept only for the chosen shareholder.
			List<AppCreditPositionData> list = presenter.FindPositions(investorId, mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr, CurrentNodeID).FindAll((AppCreditPositionData x) => x.ShareholderID == shareholderId);
			if (list != null && list.Count > 0)
			{
				// When a position exists, the form switches to sell (index 1), fills the first
				// match's available position as the volume and records it as the max sell volume.
				AppCreditPositionData appCreditPositionData = list[0];
				rdDirection.SelectedIndex = 1;
				spinVolume.Value = appCreditPositionData.AvailablePosition;
				maxSellVolume = appCreditPositionData.AvailablePosition.ToString();
				ShowVolume();
			}
			else
			{
				// With no position, the direction is set to buy (index 0), so the volume becomes
				// 100 and the max sell volume "0".
				rdDirection.SelectedIndex = 0;
				if (rdDirection.SelectedIndex == 0)
				{
					spinVolume.Value = 100m;
				}
				else
				{
					spinVolume.Value = 0m;
				}
				maxSellVolume = "0";
				ShowVolume();
			}
			ToraExchangeType toraExchangeType = ToraExchangeType.Pmm;
			if (mTargetSecurity != null)
			{
				toraExchangeType = (ToraExchangeType)mTargetSecurity.ExchangeID;
			}
			// Reloads the shareholder list for the selected investor on the security's exchange.
			InitShareHolderByInvertId(cmbInvestors.Text, toraExchangeType);
		}

		/// <summary>
		/// Clears ManageList and asks another module to import a basket through a cross-DLL
		/// request.
		/// </summary>
		private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
		{
			ManageList = null;
			Guid theTaskGuid = default(Guid);
			HandleCrossDllMessage rspSltBasket = null;
			// The handler is assigned after being declared so the lambda can unsubscribe itself.
			// It removes itself on the first NTF_IMPORT_GBASKET message, but reloads basket data
			// only when that message carries the request's guid.
			rspSltBasket = delegate (CrossDllMessage rstMsg)
			{
				if (rstMsg.mMessageType == CrossDllMessageType.NTF_IMPORT_GBASKET)
				{
					if ((rstMsg as NtfyImportGBasketMsg).guid == theTaskGuid)
					{
						presenter.LoadGBasketData();
					}
					CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
				}
			};
			// The handler is subscribed before SendMessage so that a reply raised during the send
			// is still caught.
			CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
			NtfyImportGBasketMsg ntfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.REQ_IMPORT_GBASKET, theTaskGuid);
			CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg);
		}

		/// <summary>
		/// Does nothing before the window handle exists. BeginInvoke queues the work on the UI
		/// thread without waiting, and isCodeChange and isGetLastPrice are read when the queued
		/// delegate runs, not when UpdateMarket is called.
		/// </summary>
		public void UpdateMarket(AppMarketData pMarket)
		{
			if (base.IsHandleCreated)
			{
				base.BeginInvoke((EventHandler)delegate
				{
					if (isCodeChange && !isGetLastPrice)
					{
						QueryMaxOrderVolume(pMarket);
					}
				});
			}
		}

		/// <summary>
		/// Prefills the form only for a credit-query operation that edits an order. The security is
		/// set as "ID.Exchange" and locked, direction '0' maps to buy (index 0) and any other value
		/// to sell, and the title becomes the algorithm name.
		/// </summary>
		private void S05NewCombOrderForm_Shown()
		{
			if (mOperatingType == SKOperationType.SK_STOCk_CREDIT_QUERY && mEditingOrder != null)
			{
				lueSecurity.SetupEditValue(mEditingOrder.szSecurityID + "." + mEditingOrder.ExchangeID);
				lueSecurity.SetupEnabled(enabled: false);
				UpdateDefaultBtn();
				rdDirection.SelectedIndex = ((mEditingOrder.iDirection == '0') ? 0 : 1);
				spinVolume.Value = mEditingOrder.iTarget;
				Text = mEditingOrder.SuanFaMing;
				if (mEditingOrder.SuanFaMing == "POV")
				{
					// For each algorithm, the flag is assigned before HideTabPanelPage is called;
					// an unrecognised name leaves both the flag and the tabs untouched.
					mSuanFaTypeFlag = 0;
					HideTabPanelPage();
					// The depth combo is zero-based, so depth 3 selects index 2; depths below 1
					// and ratios outside 0 to 1 leave the controls at their current values.
					if (mEditingOrder.iDepth >= 1)
					{
						cmbTPOVDepth.SelectedIndex = mEditingOrder.iDepth - 1;
					}
					if (mEditingOrder.dRatio >= 0.0 && mEditingOrder.dRatio <= 1.0)
					{
						spinTPOVRatio.Value = (decimal)mEditingOrder.dRatio;
					}
					spinTPOVFreq.Value = mEditingOrder.iInterTime;
				}
				else if (mEditingOrder.SuanFaMing == "TWAP")
				{
					mSuanFaTypeFlag = 1;
					HideTabPanelPage();
					// DateTime.Parse throws FormatException if the stored time or date string
					// cannot be parsed.
					timeTWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
					timeTWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
					spinTWAPFreq.Value = mEditingOrder.iInterTime;
				}
				else if (mEditingOrder.SuanFaMing == "VWAP")
				{
					mSuanFaTypeFlag = 2;
					HideTabPanelPage();
					timeVWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
					timeVWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
					spinVWAPFreq.Value = mEditingOrder.iInterTime;
					dateVWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartDate);
					dateVWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndDate);
				}
				else if (mEditingOrder.SuanFaMing == "TWAPPLUS")
				{
					mSuanFaTypeFlag = 3;
					HideTabPanelPage();
					timeTWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
					timeTWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
					spinTWAPPLUSFreq.Value = mEditingOrder.iInterTime;
				}
				else if (mEditingOrder.SuanFaMing == "VWAPPLUS")
				{
					mSuanFaTypeFlag = 4;
					HideTabPanelPage();
					timeVWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
					timeVWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
					spinVWAPPLUSFreq.Value = mEditingOrder.iInterTime;
					dateVWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartDate);
					dateVWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndDate);
				}
			}
			else if (mOperatingType == SKOperationType.SK_SPINALORDER)
			{
				HideTabPanelPage();
			}
		}
	}
}
