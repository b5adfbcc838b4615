/*
 * Drives a trade entry panel that works in two modes: single-security orders, or basket orders
 * built from the 我的持仓 holdings basket and user-created baskets. The constructor stores the
 * operation type, the order being edited and the basket flag, builds the GUI, and then attaches
 * load, dispose, investor-change and volume handlers. The basket flag chooses which layout items
 * are visible and whether the policy list comes from the holdings set or the user set. Changing
 * the investor looks up the security's position under the matching shareholder and fills in
 * direction, volume and the sellable maximum. Market updates are marshalled to the UI thread
 * before the maximum order volume is queried.
 */
#region 引用
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Collections.Generic;
using Jallazo.Common.structs;
using Jallazo.SharedControls;
using System.Linq;
#endregion

namespace Jallazo.S05TPOV.separate_make
{
	/// <summary>
	/// 篮子交易组合单的录入界面
	/// </summary>
	public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
	{
		#region 字段
		public S05Presenter presenter { get; set; }
		public StockMaxOrderQueryPresenter QueryPrester { get; set; }
		StockMaxOrderQueryPresenter IView<StockMaxOrderQueryPresenter>.presenter { get; set; }
		/// <summary>
		/// Returns null when the lookup has no selection; any other selected object is cast
		/// directly, so a non-AppInstrumentData value would throw InvalidCastException.
		/// </summary>
		private AppInstrumentData LKStockSecurity
		{
			get
			{
				object objectData = lueSecurity.SelectedData;
				AppInstrumentData instrument = objectData == null ? null : (AppInstrumentData)objectData;
				return instrument;
			}
		}

		private string TgtBasketName
		{
			get
			{
				return cbeBaskets.Text;
			}
		}

		/// <summary>
		/// The combo index is read against one of two arrays, depending on the basket. For example,
		/// index 2 on 我的持仓 gives BY_POSITION_RATIO, while user baskets offer only indexes 0 and 1.
		/// </summary>
		private BasketTradePolicyType TgtOrderPolicyType
		{
			get
			{
				if (cbeBaskets.Text == "我的持仓")
				{
					return (BasketTradePolicyType)basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
				}
				else
				{
					return (BasketTradePolicyType)basketUserPolicys[cbeBasketOrderPolicy.SelectedIndex];
				}
			}
		}

		/// <summary>
		/// Keyed by basket name, like basketSrc; a later entry with the same key replaces the
		/// earlier one.
		/// </summary>
		private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();

		private readonly Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();

		private readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();

		private SKOperationType mOperatingType = SKOperationType.NEW;

        private int mSuanFaTypeFlag = -1;

		/// <summary>
		/// "--" stays on display until a query or a position lookup replaces these values.
		/// </summary>
		string maxBuyVolume = "--";
		string maxSellVolume = "--";
        /// <summary>
        /// Lookup table for the default price-type selection made in InitComboxBoxContent; the
        /// position of each entry is what matters.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[] {
			S05OrderPriceType.PROTECTED_PRICE,
			S05OrderPriceType.CLOSING_PRICE,
			S05OrderPriceType.DEVIATE1AGP,
			S05OrderPriceType.DEVIATE3AGP
		};
		/// <summary>
		/// Gates UpdateMarket: the maximum order volume is only queried while this is true.
		/// </summary>
		bool isCodeChange = true;

		private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();

		private Enum[] basketHoldingPolicys = new Enum[] {
			BasketTradePolicyType.BY_VOLUME,
			BasketTradePolicyType.BY_AMOUNT,
			BasketTradePolicyType.BY_POSITION_RATIO,
			BasketTradePolicyType.CLEAR_POSITION
		};

		private Enum[] basketUserPolicys = new Enum[] {
			BasketTradePolicyType.BY_VOLUME,
			BasketTradePolicyType.BY_AMOUNT
		};

		#endregion

		#region 构造函数

		/// <summary>
		/// 从行情界面中标的物新建组合单，双击行情、从Excel粘贴股票代码名称的新建
		/// </summary>
        public S05CombOrderSettingForm(S05Presenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null,int pSuanfaType = -1,bool isBasket = false)
		{
            // Set before InitializeComponent and InitGui run.
            mSuanFaTypeFlag = pSuanfaType;
            InitializeComponent();
			presenter = pPresenter;
			QueryPrester = new StockMaxOrderQueryPresenter(this);
			mOperatingType = pOptType;
			// The operation type, editing order and basket flag are all stored before InitGui is
			// called.
			mEditingOrder = pEditingOrder;
			BasketOrder = isBasket;
            
            InitGui();

			// Fetched only after the GUI is built.
			Cfg = presenter.GetS05ComborderCfg();

			cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
			this.Load += S05NewCombOrderForm_Load;
			this.Disposed += S05CombOrderCreateForm_Disposed;
			// The security lookup's close handler is attached only in single-security mode, where
			// that lookup is the visible picker.
			if (!this.BasketOrder)
			{
				this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
			}
			this.spinVolume.ValueChanged += SpinVolume_ValueChanged;
			InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;

        }

		/// <summary>
		/// Releases the query presenter created in the constructor and clears the reference.
		/// </summary>
		private void S05CombOrderCreateForm_Disposed(object sender, EventArgs e)
		{
			this.QueryPrester.Dispose();
			this.QueryPrester = null;
		}

		/// <summary>
		/// Lets callers check that the control has a window handle; Control.BeginInvoke, used by
		/// UpdateMarket, throws InvalidOperationException without one.
		/// </summary>
		public bool IsHandleCrete()
		{
			return  base.IsHandleCreated;
		}
		#endregion

		#region 界面事件响应

		/// <summary>
		/// Limits each algorithm's frequency spinner to the range 3 to 600.
		/// </summary>
		private void InitiInterTimeSpainEdit()
		{
			this.spinTPOVFreq.Properties.MaxValue = 600;
			this.spinTPOVFreq.Properties.MinValue = 3;

			this.spinTWAPFreq.Properties.MaxValue = 600;
			this.spinTWAPFreq.Properties.MinValue = 3;

			this.spinVWAPFreq.Properties.MaxValue = 600;
			this.spinVWAPFreq.Properties.MinValue = 3;

		}

		/// <summary>
		/// The first out argument of CalcStartAndEndTime fills every start editor and the second
		/// fills every end editor. Times are filled in only for FROM_BASKET; other operation types
		/// keep their existing values.
		/// </summary>
		private void InitTime()
		{
			DateTime s = DateTime.Now;
			DateTime e = DateTime.Now;
			PresenterHelper.CalcStartAndEndTime(out e, out s);

			if (mOperatingType == SKOperationType.FROM_BASKET)
			{
				//开始时间默认为当前时间
				this.timeTWAPStart.EditValue = e;
				//结束时间，默认为下单时的，下一个交易时段的结束时间
				this.timeTWAPEnd.EditValue = s;
				this.timeTWAPAddStart.EditValue = e;
				this.timeTWAPAddEnd.EditValue =s;
                this.timeTWAPPLUSStart.EditValue = e;
                this.timeTWAPPLUSEnd.EditValue = s;
                this.timeTWAPOVStart.EditValue = e;
                this.timeTWAPOVEnd.EditValue = s;

                this.timeVWAPStart.EditValue = e;
				this.timeVWAPEnd.EditValue = s;
				this.timeICEStart.EditValue = e;
				this.timeICEEnd.EditValue = s;

				// The VWAP history date range defaults to the last seven days, ending now.
				dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7);
				dateVWAPEnd.EditValue = System.DateTime.Now;

                this.timeVWAPPLUSStart.EditValue = e;
                this.timeVWAPPLUSEnd.EditValue = s;
                dateVWAPPLUSStart.EditValue = System.DateTime.Now.AddDays(-7);
                dateVWAPPLUSEnd.EditValue = System.DateTime.Now;

            }
		}

		/// <summary>
		/// Each item is shown as "index-description", for example "1-" followed by that enum
		/// value's description. The default selection is the position of the chosen price type
		/// within suanfaPriceType, whatever array is passed in: index 3 (DEVIATE3AGP) for
		/// cbTwapPriceType and index 1 (CLOSING_PRICE) for every other combo.
		/// </summary>
		private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
		{
			cbe.Properties.BeginUpdate();
			cbe.Properties.Items.Clear();
			for (int i = 0; i < values.Length; i++)
			{
				cbe.Properties.Items.Add(i + "-" + DescriptionHelper.GetEnumFieldDescription(values[i]));
			}
			cbe.Properties.EndUpdate();

			if (cbe.Name == "cbTwapPriceType")
			{
                cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.DEVIATE3AGP);
            }
			else
			{
				cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.CLOSING_PRICE);
			}
		}

		/// <summary>
		/// Does nothing outside basket mode.
		/// </summary>
		private void InitBasketData()
		{
			if (BasketOrder)
			{
				List<string> basketNames = new List<string>();
				//持仓篮子
				var existingPosition = presenter.GenStockPositionBasket(true);
				if (existingPosition != null)
				{
					// The holdings basket is stored under its own BasketName, but the combo always
					// lists it as 我的持仓. An empty placeholder is used when no holdings basket
					// exists.
					basketSrc[existingPosition.BasketName] = existingPosition;
				}
				else
				{
					basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
				}
				basketNames.Add("我的持仓");
				//用户创建篮子
				var existBaskets = presenter.GetExistingBaskets(true);
				if (existBaskets != null)
				{
					foreach (var data in existBaskets.ToArray())
					{
						// A user basket whose name repeats an existing key replaces that
						// dictionary entry, yet its name is still added to the combo list again.
						basketSrc[data.BasketName] = data;
						basketNames.Add(data.BasketName);
					}
				}

				cbeBaskets.Properties.BeginUpdate();
				cbeBaskets.Properties.Items.Clear();
				basketNames.ForEach(x => cbeBaskets.Properties.Items.Add(x));
				cbeBaskets.Properties.EndUpdate();

				// At least one entry was added above, so the first basket is selected.
				if (basketSrc.Values.Count > 0)
				{
					cbeBaskets.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Switches the layout between basket mode and single-security mode.
		/// </summary>
		private void ResertBasketControlVisable()
		{
			//篮子交易面板
			if (BasketOrder)
			{
				//证券(控制选择的是：证券还是篮子)
				lcSecity.Visibility = LayoutVisibility.Never;
				//篮子
				lcBasket.Visibility = LayoutVisibility.Always;
				//类型
				lcOrderType.Visibility = LayoutVisibility.Always;
				//篮子量：显示指定篮子的股票数量
				lciBasketVol.Visibility = LayoutVisibility.Always;
				//委托量
				lcOrderVolume.Visibility = LayoutVisibility.Never;

				//最小下单量
				lcMinVol.Visibility = LayoutVisibility.Never ;

				layoutControlItem96.Visibility = layoutControlItem95.Visibility = lcMaxVol.Visibility = LayoutVisibility.Never;

				//管理区显示
				lblManage.Visibility = LayoutVisibility.Always;

				// In basket mode, price limits are percentages. The mask accepts optionally signed
				// decimals such as "-1.5" or "2", but not "1.", and each field is seeded with "0".
				this.lcPOVPriceLmtUp.Text = this.lcPOVPriceLmtDW.Text = "%";
				this.txtTPOVUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				this.txtTPOVUPPrice.Text = "0";
				//避免弹出窗口表单设置初始值后，失去焦点没有校验
				this.txtTPOVDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				this.txtTPOVDOWNPrice.Text = "0";
				this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;


				this.lcTWAPPriceLmtUp.Text = this.lcTWAPPriceLmtDW.Text = "%";
				this.txtTWAPUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				this.txtTWAPUPPrice.Text = "0";
				this.txtTWAPDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				//避免弹出窗口表单设置初始值后，失去焦点没有校验
				this.txtTWAPDOWNPrice.Text = "0";
				this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;


				this.lcTWAPAddPriceLmtUp.Text = this.lcTWAPAddPriceLmtDW.Text = "%";
				this.txtTWAPAddUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				this.txtTWAPAddUPPrice.Text = "0";
				this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				//避免弹出窗口表单设置初始值后，失去焦点没有校验
				this.txtTWAPAddDOWNPrice.Text = "0";
				this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;

				this.lcIVWAPPriceLmtUp.Text = this.lcVWAPPriceLmtDW.Text = "%";
				this.txtVWAPUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				this.txtVWAPUPPrice.Text = "0";
				this.txtVWAPDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
				//避免弹出窗口表单设置初始值后，失去焦点没有校验
				this.txtVWAPDOWNPrice.Text = "0";
				this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;


				//容限时间
				lcckeTwapDelay1.Visibility =  lcckeTwapDelay2.Visibility = lcckeTwapDelay3.Visibility = lcckeTwapDelay4.Visibility = lcckeTwapDelay5.Visibility = LayoutVisibility.Always;
				lcVwapDelay1.Visibility =lcVwapDelay2.Visibility= lcVwapDelay5.Visibility =  lcVwapDelay3.Visibility =  lcVwapDelay4.Visibility = LayoutVisibility.Always;
				lcTwapAddDelay1.Visibility= lcTwapAddDelay2.Visibility= lcTwapAddDelay5.Visibility = lcTwapAddDelay3.Visibility = lcTwapAddDelay4.Visibility = LayoutVisibility.Always;
				// Called with null arguments so that controls depending on the newly shown delay
				// options update at once.
				Delay_EditValueChanged(null, null);

				lciTWAP_MinVol1.Visibility = lciTWAP_MinVol2.Visibility = lciTWAP_MinVol3.Visibility = LayoutVisibility.Never;
				lciVWAP_MinVol1.Visibility = lciVWAP_MinVol2.Visibility = lciVWAP_MinVol3.Visibility = lciVWAP_MinVol4.Visibility = LayoutVisibility.Never;
			}
			else
			{
				//证券(下拉选择股票代码)>>来源于单证券下单
				lcSecity.Visibility = LayoutVisibility.Always;
				//篮子
				lcBasket.Visibility = LayoutVisibility.Never;
				//类型
				lcOrderType.Visibility = LayoutVisibility.Never;
				//篮子量：显示指定篮子的股票数量
				lciBasketVol.Visibility = LayoutVisibility.Never;
				//委托量
				lcOrderVolume.Visibility = LayoutVisibility.Always;

				//最小下单量
				lcMinVol.Visibility = LayoutVisibility.Always;
				//最大下单量
				lcMaxVol.Visibility = LayoutVisibility.Always;

				// In single-security mode, price limits are absolute amounts in yuan.
				this.lcPOVPriceLmtUp.Text = this.lcPOVPriceLmtDW.Text = "元";

				//管理区隐藏
				lblManage.Visibility = LayoutVisibility.Never;


                this.lcckeTwapDelay1.Visibility = lcckeTwapDelay2.Visibility= lcckeTwapDelay3.Visibility = 
                lcckeTwapDelay4.Visibility =lcckeTwapDelay5.Visibility= LayoutVisibility.Never;
                this.lcckeTwapEndTimeDelay1.Visibility = lcckeTwapEndTimeDelay2.Visibility = 
                lcckeTwapEndTimeDelay3.Visibility = lcckeTwapEndTimeDelay4.Visibility = LayoutVisibility.Never;


                this.lcVwapDelay1.Visibility = lcVwapDelay5.Visibility = lcVwapDelay2.Visibility= lcVwapDelay3.Visibility =
                lcVwapDelay4.Visibility = LayoutVisibility.Never;
                this.lcVwapEndTimeDelay1.Visibility = lcVwapEndTimeDelay2.Visibility =
                lcVwapEndTimeDelay3.Visibility = lcVwapEndTimeDelay4.Visibility = LayoutVisibility.Never;

                this.lcTwapAddDelay1.Visibility = lcTwapAddDelay2.Visibility = lcTwapAddDelay5.Visibility = 
                lcTwapAddDelay3.Visibility = lcTwapAddDelay4.Visibility = LayoutVisibility.Never;
                this.lcTwapAddEndTimeDelay1.Visibility = lcTwapAddEndTimeDelay2.Visibility =
                lcTwapAddEndTimeDelay3.Visibility = lcTwapAddEndTimeDelay4.Visibility = LayoutVisibility.Never;


                layoutControlItem2.Visibility = lciTWAP_MinVol1.Visibility = lciTWAP_MinVol2.Visibility =  
                    lciTWAP_MinVol3.Visibility = lciTWAP_MinVol4.Visibility =  LayoutVisibility.Always;
				lciVWAP_MinVol1.Visibility = lciVWAP_MinVol2.Visibility = lciVWAP_MinVol3.Visibility =
					lciVWAP_MinVol4.Visibility = LayoutVisibility.Always ;
                // Runs after the assignment above, so the third minimum-volume item of both TWAP
                // and VWAP ends up hidden.
                lciVWAP_MinVol3.Visibility = lciTWAP_MinVol3.Visibility = LayoutVisibility.Never;


            }
		}

		/// <summary>
		/// Nothing happens until a target security is set. The investor's shareholder account is
		/// found for the security's market, with two remaps: NEEQ_HY uses the NEEQ_JX account and
		/// NEEQ_YX uses the SH_A account.
		/// </summary>
		private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
		{
			//可委托数量
			if (this.mTargetSecurity == null)
			{
				return;
			}
			string swiftInvestorId = LoginAccountManager.Default.Strateyg_LoginedStockInvestorID;
			// With several investors, the investor chosen in the combo replaces the logged-in
			// stock investor.
			if (continsMoreInverst)
			{
				//轮询所有投资者账户对应的持仓然后指定帐户下的可以卖出的数额
				swiftInvestorId = cmbInvestors.Text;
			}
			string shareHolderId = GlobalHelper.Sinvestor_Security[swiftInvestorId][mTargetSecurity.SwiftMarket].Shareholder;
			if (mTargetSecurity.SwiftMarket== MyMarketIndexEnum.NEEQ_HY)
			{
				shareHolderId = GlobalHelper.Sinvestor_Security[swiftInvestorId][MyMarketIndexEnum.NEEQ_JX].Shareholder;
			}
			if (mTargetSecurity.SwiftMarket == MyMarketIndexEnum.NEEQ_YX)
			{
				shareHolderId = GlobalHelper.Sinvestor_Security[swiftInvestorId][MyMarketIndexEnum.SH_A].Shareholder;
			}
			// Only positions held under the resolved shareholder account count.
			List<AppCommonPositionData> pos = presenter.FindPositions(swiftInvestorId, mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId).FindAll(x => x.ShareHolderID == shareHolderId);
			if (pos != null && pos.Count > 0)
			{
				// Only the first matching position is used. It switches the direction to sell and
				// fills the volume with the available quantity.
				var sellPosData = pos[0];
				//备注：(设定方向=》可用持仓数量)
				this.rdDirection.SelectedIndex = 1;
				this.spinVolume.Value = (decimal)sellPosData.AvailablePosition;
				
				//可委托数量
				maxSellVolume = sellPosData.AvailablePosition.ToString();
				ShowVolume();
			}
			else
			{
				// With no position the direction falls back to buy, a volume of 100 is filled in,
				// and the sellable maximum becomes "0".
				this.rdDirection.SelectedIndex = 0;
				if (this.rdDirection.SelectedIndex == 0)
				{
					//如果没有持仓，买入股票数量设定为100
					this.spinVolume.Value =100;
				}
				else
				{
					//没有持仓，卖出数量设定为0
					this.spinVolume.Value =0;
				}
				maxSellVolume = "0";
				ShowVolume();
			}
			//备注：查询SHA的深圳和上海的股东账户
			var ss = ToraExchangeType.UNKNOWN;
			if (mTargetSecurity != null)
			{
				// The exchange ID is converted to ToraExchangeType by its integer value, so that
				// the shareholder list can be filled for that exchange.
				ss = (ToraExchangeType)((int)mTargetSecurity.ExchangeID);
			}
			InitShareHolderByInvertId(cmbInvestors.Text, ss);
		}

		public void UpdateMarket(AppMarketData pMarket)
		{
			// Market data can arrive off the UI thread, so the query is posted to the control's
			// thread. It is skipped when the code hasn't changed or isGetLastPrice is set.
			base.BeginInvoke(new EventHandler((sender, e) =>
			{
				if (this.isCodeChange && !this.isGetLastPrice)
					QueryMaxOrderVolume(pMarket);
			}));
		}

		#endregion
	}
}
