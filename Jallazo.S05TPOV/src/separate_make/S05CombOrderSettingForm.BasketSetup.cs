/*
 * Drives the single-security and basket modes of an algorithmic order settings control. The
 * constructor records the algorithm flag, operation type, edited order and basket flag before
 * InitGui runs, then wires the investor, load, dispose and volume events. In basket mode the
 * layout shows basket name, policy and ratio in place of the security and volume fields, and
 * basketSrc holds the baskets listed in cbeBaskets. A change of investor looks up the available
 * position and shareholder for mTargetSecurity, sets the default direction and volume, and reloads
 * the basket list. Market updates arrive off the UI thread and are marshalled back before the
 * maximum order volume is queried.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.S05TPOV.separate_make;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm :DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        private readonly Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();
        private readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();
        private SKOperationType mOperatingType = SKOperationType.NONE;
        public S05Presenter presenter { get; set; }
        //算法类型标识，通过其传进来判断是何种算法类型
        int mSuanFaTypeFlag = -1;
        /// <summary>
        /// Text placeholders that ShowVolume displays; "--" stays until a query or the investor
        /// handler replaces it, and that handler sets the sell maximum to the available position or
        /// to "0".
        /// </summary>
        string maxBuyVolume = "--";
        string maxSellVolume = "--";
        //是否可以连续委托
        bool continsMoreInverst = true;
        //新建算法单的状态: P 暂停(预埋)
        char eStatus = 'P';
        //篮子导入指令的价格区间上下限
        double PriceUpperLimit, PriceLowerLimit;
        //算法价格类型，无万得对手价
        Enum[] suanfaPriceType = new Enum[] {
                 S05OrderPriceType.NOBODY5,
                S05OrderPriceType.NOBODY4,
            S05OrderPriceType.MIDPRICE,
             S05OrderPriceType.BEST_AGAINST_PRICE,
            };
        //阿匹算法价格类型
        Enum[] apex_SuanfaPriceType = new Enum[] {
                 S05OrderPriceType.NOBODY5,
                S05OrderPriceType.NOBODY4,
            S05OrderPriceType.MIDPRICE,
            };
        /// <summary>
        /// BasketOrder and mSuanFaTypeFlag are set before InitGui runs so that it can read them.
        /// The lookup-closed handler is attached only outside basket mode, where the security
        /// picker is visible. The last line detaches ReloadInstrumentData from the shared
        /// instrument update event, and nothing in this constructor attaches it again.
        /// </summary>
        public S05CombOrderSettingForm(S05Presenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null,int pSuanfaType =-1,bool isBasket = false)
        {
            mSuanFaTypeFlag = pSuanfaType;
            InitializeComponent();
            presenter = pPresenter;
            QueryPrester = new StockMaxOrderQueryPresenter(this);
            mOperatingType = pOptType;
            this.mEditingOrder = pEditingOrder;
            BasketOrder = isBasket;
            InitGui();
            Cfg = this.presenter.GetS05ComborderCfg();
            cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
            Load += S05NewCombOrderForm_Load;
            this.Disposed += S05CombOrderSettingForm_Disposed;
            if (!BasketOrder)
            {
                lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            }
            
             spinVolume.ValueChanged += SpinVolume_ValueChanged;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }
        //手动释放路由包控件
        private void S05CombOrderSettingForm_Disposed(object sender, EventArgs e)
        {
            // The null check and the reset to null make a second Disposed event harmless, because
            // the query presenter is disposed only once.
            if (this.QueryPrester != null)
            {
                this.QueryPrester.Dispose();
                this.QueryPrester = null;
            }
       
        }

        #region Presenter
        public StockMaxOrderQueryPresenter QueryPrester
        {
            get;
            set;
        }
        /// <summary>
        /// The explicit IView implementation is its own auto-property, separate from QueryPrester,
        /// so setting one does not change the other.
        /// </summary>
        StockMaxOrderQueryPresenter IView<StockMaxOrderQueryPresenter>.presenter { get; set; }
        #endregion
        /// <summary>
        /// Lets a caller check whether the window handle exists before it posts work with
        /// BeginInvoke.
        /// </summary>
        public bool IsHandleCrete()
        {
            return this.IsHandleCreated;
        }
        /// <summary>
        /// Null while nothing is chosen in lueSecurity. The cast throws InvalidCastException if
        /// SelectedData holds anything other than an AppInstrumentData.
        /// </summary>
        private AppInstrumentData LKStockSecurity
        {
            get
            {
                if(lueSecurity.SelectedData!=null)
                {
                    return (AppInstrumentData)lueSecurity.SelectedData;
                }
                return null;
            }
        }
        #region init
        //初始化界面
        private void InitiInterTimeSpainEdit()
        {
           
            //TPOV
            spinTPOVFreq.Properties.MaxValue = 600;
            // TPOV, TWAP and VWAP frequency spinners all share the same 3–600 range.
            spinTPOVFreq.Properties.MinValue = 3;
            //TWAP
            spinTWAPFreq.Properties.MaxValue = 600;
            spinTWAPFreq.Properties.MinValue = 3;
            //VWAP
            spinVWAPFreq.Properties.MaxValue = 600;
            spinVWAPFreq.Properties.MinValue = 3;
        }
        /// <summary>
        /// PresenterHelper supplies the default trading window. Defaults are written only for ADD,
        /// so editing an order keeps the values loaded from that order.
        /// </summary>
        private void InitTime()
        {
            DateTime startTime;
            DateTime endTime;
            PresenterHelper.CalcStartAndEndTime(out startTime, out endTime);
            if (mOperatingType == SKOperationType.ADD)
            {
                this.timeTWAPStart.EditValue = startTime;
                this.timeTWAPEnd.EditValue = endTime;
                this.timeTWAPAddStart.EditValue = startTime;
                this.timeTWAPAddEnd.EditValue = endTime;
                this.timeTWAPPLUSStart.EditValue = startTime;
                this.timeTWAPPLUSEnd.EditValue = endTime;
                this.timeTWAPOVStart.EditValue = startTime;
                this.timeTWAPOVEnd.EditValue = endTime;
                this.timeVWAPStart.EditValue = startTime;
                this.timeVWAPEnd.EditValue = endTime;
                this.timeICEStart.EditValue = startTime;
                this.timeICEEnd.EditValue = endTime;
                //VWAP
                this.dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                this.dateVWAPEnd.EditValue = DateTime.Now;
                this.timeVWAPPLUSStart.EditValue = startTime;
                this.timeVWAPPLUSEnd.EditValue = endTime;
                this.dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
                this.dateVWAPPLUSEnd.EditValue = DateTime.Now;
            }

        }
        #region 实例化控件初始内容
        /// <summary>
        /// Each item reads "index-description", for example "1-" followed by the description of the
        /// second enum value, so the leading number matches the item's position in the list.
        /// </summary>
        void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {

            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();

            for (int i = 0; i < values.Length; i++)
            {

                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));

            }
            cbe.Properties.EndUpdate();
            // The selected index is looked up in the suanfaPriceType or apex_SuanfaPriceType
            // field, not in values. It lands on the intended entry only when values lists those
            // price types in the same order. The TWAP combo defaults to NOBODY5 under an Apex
            // login and to BEST_AGAINST_PRICE otherwise, and every other combo defaults to
            // NOBODY4.
            if (cbe.Name == "cbTwapPriceType")
            {
                if (Global.LoginApexSys)
                {
                    cbe.SelectedIndex = DescriptionHelper.FindIndex(apex_SuanfaPriceType, S05OrderPriceType.NOBODY5);
                }
                else
                {
                    cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.BEST_AGAINST_PRICE);
                }
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.NOBODY4); 
            }



        }
        #endregion
        #region 篮子设置
        //初始化篮子数据
        void InitBasketData()
        {
            // Runs only in basket mode. The current basket name is saved first because the item
            // list is rebuilt from scratch.
            if (this.BasketOrder)
            {
                string selectbasetName = this.cbeBaskets.Text;
                basketSrc.Clear();
                CommonPresenter.Default.UpdateStockBasketSrc(basketSrc, true);
                var lstbaskets = presenter.GetExistingBaskets(true);

                if (lstbaskets != null)
                {
                    // Presenter baskets are keyed by name, so one with the same name as an entry
                    // filled by UpdateStockBasketSrc replaces that entry.
                    lstbaskets.ForEach(x => { basketSrc[x.BasketName] = x; });

                }


                this.cbeBaskets.Properties.BeginUpdate();
                this.cbeBaskets.Properties.Items.Clear();
                this.cbeBaskets.Properties.Items.AddRange(this.basketSrc.Keys);
                this.cbeBaskets.Properties.EndUpdate();
                var index = this.cbeBaskets.Properties.Items.IndexOf(selectbasetName);
                // The old name is reselected only when it sits past position 0. If it is missing
                // (IndexOf gives -1) or first, the first basket is chosen; with old name "B" and
                // items A, B, index 1 is restored.
                this.cbeBaskets.SelectedIndex = index > 0 ? index : 0;
            }
        }
        /// <summary>
        /// Policies offered for the holdings basket; their order must match the items in
        /// cbeBasketOrderPolicy, because TgtOrderPolicyType indexes this array by the combo
        /// position.
        /// </summary>
        System.Enum[] basketHoldingPolicys = new Enum[] {
            BasketTradePolicyType.TWAP,
            BasketTradePolicyType.VWAP,
            BasketTradePolicyType.ICE,
            BasketTradePolicyType.TPOV
        };
        /// <summary>
        /// Policies offered for other baskets: only TWAP and VWAP, at positions 0 and 1.
        /// </summary>
        System.Enum[] basketUserPolicys = new Enum[] {
		     BasketTradePolicyType.TWAP,
            BasketTradePolicyType.VWAP,
        };
        private string TgtBasketName
        {
            get
            {
                return cbeBaskets.Text;
            }
        }
        /// <summary>
        /// The basket named "我的持仓" maps the policy combo position through the four-entry array and
        /// every other basket through the two-entry one. A selected index of 2 or more with a
        /// non-holdings basket is past the end of basketUserPolicys and throws
        /// IndexOutOfRangeException.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                if (this.cbeBaskets.Text == "我的持仓")
                {
                    return (BasketTradePolicyType)basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
                }
                return (BasketTradePolicyType)basketUserPolicys[cbeBasketOrderPolicy.SelectedIndex];

            }
        }

        //是否连续多委托切换，控件显示
        private void ResertBasketControlVisable()
        {
            // Basket mode swaps the security and volume rows for basket rows. Its price limits
            // become percentages, masked to signed decimals and reset to 0 with limit price type
            // 0. Single mode shows "元" on the POV limits instead.
            if (this.BasketOrder)
            {
                this.lcSecity.Visibility = LayoutVisibility.Never;//原来证券选择
                this.lcBasket.Visibility = LayoutVisibility.Always;//篮子名称
                this.lcOrderType.Visibility = LayoutVisibility.Always;//篮子策略
                this.lciBasketVol.Visibility = LayoutVisibility.Always;//篮子下单比例
                this.lcOrderVolume.Visibility = LayoutVisibility.Never;//原来的算法下单量
                this.lcMinVol.Visibility = layoutControlItem95.Visibility = lcMaxVol.Visibility = layoutControlItem96.Visibility = LayoutVisibility.Never;
                this.lblManage.Visibility = LayoutVisibility.Always;

                this.lcPOVPriceLmtUp.Text = this.lcPOVPriceLmtDW.Text = "%";
                this.txtTPOVUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTPOVUPPrice.Text = "0";
                this.txtTPOVDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTPOVDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;


                this.lcTWAPPriceLmtUp.Text = this.lcTWAPPriceLmtDW.Text = "%";
                this.txtTWAPUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTWAPUPPrice.Text = "0";
                this.txtTWAPDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTWAPDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;

                this.lcTWAPAddPriceLmtUp.Text = this.lcTWAPAddPriceLmtDW.Text = "%";
                this.txtTWAPAddUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTWAPAddUPPrice.Text = "0";
                this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtTWAPAddDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;


                this.lcIVWAPPriceLmtUp.Text = this.lcVWAPPriceLmtDW.Text = "%";
                this.txtVWAPUPPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtVWAPUPPrice.Text = "0";
                this.txtVWAPDOWNPrice.Properties.Mask.EditMask = @"-?\d+(\.\d+)?";
                this.txtVWAPDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;

                //显示抢盘相关  twap
                this.lcckeTwapDelay1.Visibility = this.lcckeTwapDelay2.Visibility = lcckeTwapDelay3.Visibility = lcckeTwapDelay4.Visibility = lcckeTwapDelay5.Visibility = LayoutVisibility.Always;
                //vwap
                this.lcVwapDelay1.Visibility = this.lcVwapDelay2.Visibility = lcVwapDelay3.Visibility = lcVwapDelay4.Visibility = lcVwapDelay5.Visibility = LayoutVisibility.Always;
                //twap增量
                this.lcTwapAddDelay1.Visibility = this.lcTwapAddDelay2.Visibility = lcTwapAddDelay3.Visibility = lcTwapAddDelay4.Visibility = lcTwapAddDelay5.Visibility = LayoutVisibility.Always;
                // Called with null arguments so that the delay-dependent rows match the delay
                // editors' current values once the delay rows are shown.
                Delay_EditValueChanged(null, null);

                this.lciTWAP_MinVol1.Visibility = lciTWAP_MinVol2.Visibility = lciTWAP_MinVol3.Visibility = LayoutVisibility.Never;
                this.lciVWAP_MinVol1.Visibility = this.lciVWAP_MinVol2.Visibility = lciVWAP_MinVol3.Visibility = lciVWAP_MinVol4.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lcSecity.Visibility = LayoutVisibility.Always;//原来证券选择
                this.lcBasket.Visibility = LayoutVisibility.Never;//篮子名称
                this.lcOrderType.Visibility = LayoutVisibility.Never;//篮子策略
                this.lciBasketVol.Visibility = LayoutVisibility.Never;//篮子下单比例
                this.lcOrderVolume.Visibility = LayoutVisibility.Always;//原来的算法下单量
                this.lcMinVol.Visibility = this.lcMaxVol.Visibility = LayoutVisibility.Always;
                this.lcPOVPriceLmtUp.Text = this.lcPOVPriceLmtDW.Text = "元";
                this.lblManage.Visibility = LayoutVisibility.Never;
                //隐藏抢盘相关  twap 
                this.lcckeTwapDelay1.Visibility = this.lcckeTwapDelay2.Visibility = lcckeTwapDelay3.Visibility = lcckeTwapDelay4.Visibility = lcckeTwapDelay5.Visibility = LayoutVisibility.Never;
                this.lcckeTwapEndTimeDelay1.Visibility = this.lcckeTwapEndTimeDelay2.Visibility = lcckeTwapEndTimeDelay3.Visibility = lcckeTwapEndTimeDelay4.Visibility = LayoutVisibility.Never;


                //vwap
                this.lcVwapDelay1.Visibility = this.lcVwapDelay2.Visibility = lcVwapDelay3.Visibility = lcVwapDelay4.Visibility = lcVwapDelay5.Visibility = LayoutVisibility.Never;
                this.lcVwapEndTimeDelay1.Visibility = this.lcVwapEndTimeDelay2.Visibility = lcVwapEndTimeDelay3.Visibility = lcVwapEndTimeDelay4.Visibility = LayoutVisibility.Never;
                //twap增量
                this.lcTwapAddDelay1.Visibility = this.lcTwapAddDelay2.Visibility = lcTwapAddDelay3.Visibility = lcTwapAddDelay4.Visibility = lcTwapAddDelay5.Visibility = LayoutVisibility.Never;
                this.lcTwapAddEndTimeDelay1.Visibility = this.lcTwapAddEndTimeDelay2.Visibility = lcTwapAddEndTimeDelay3.Visibility = lcTwapAddEndTimeDelay4.Visibility = LayoutVisibility.Never;

                // All minimum-volume rows are shown first. The next statement hides the third TWAP
                // and VWAP rows again, so those two stay hidden in single mode.
                this.layoutControlItem2.Visibility = this.lciTWAP_MinVol1.Visibility = lciTWAP_MinVol2.Visibility = lciTWAP_MinVol3.Visibility = lciTWAP_MinVol4.Visibility = LayoutVisibility.Always;
                this.lciVWAP_MinVol1.Visibility = this.lciVWAP_MinVol2.Visibility = lciVWAP_MinVol3.Visibility = lciVWAP_MinVol4.Visibility = LayoutVisibility.Always;
                //隐藏最小下单量
                this.lciVWAP_MinVol3.Visibility = this.lciTWAP_MinVol3.Visibility = LayoutVisibility.Never;
            }

        }
        #endregion 
        #endregion
        #region 事件处理

        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no security chosen, positions and the shareholder list are not refreshed; only
            // the basket list is reloaded.
            if (mTargetSecurity == null)
            {
                InitBasketData();
                return;
            }

            // With continsMoreInverst true, which is its initial value, the investor comes from
            // the combo; otherwise the logged-in stock investor is used.
            var tgtInvestor = Global.LoginedStockInvestorID;
            if (continsMoreInverst)
            {
                tgtInvestor = cmbInvestors.Text;
            }
            var shareholder = "";
            // The shareholder comes from the combo when continsMoreShareHolder is set. Otherwise
            // LoginAccountManager resolves it from the investor and the security's exchange.
            if(continsMoreShareHolder)
            {
                shareholder = cmbShareHolder.Text;
            }else
            {
                
                shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK,tgtInvestor, (ToraExchangeType)(int)mTargetSecurity.exchangeId);
            }
            
            //可用仓查询
            var positions = presenter.FindPositions(tgtInvestor, mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, CurrentNodeID ).FindAll(x =>  x.ShareHolderID ==shareholder );
            if (positions != null && positions.Count > 0)
            {
                var position = positions[0];


                //有持仓时默认卖出
                rdDirection.SelectedIndex = 1;
                //默认委托量为可用持仓
                spinVolume.Value = position.AvailablePosition;

                //计算最大认购量
                maxSellVolume =  position.AvailablePosition.ToString() ;
                ShowVolume();

            }
            else
            {
                // With no matching position the direction is reset to buy, so the following test
                // always takes the 100-share branch, and the sell maximum becomes "0".
                rdDirection.SelectedIndex = 0;
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    spinVolume.Value = 0;
                }

                maxSellVolume = "0" ;
                ShowVolume();

            }
            // Exchange stays UNKNOWN only when no security is set.
            var exchange = ToraExchangeType.UNKNOWN;
            if (mTargetSecurity != null)
            {
                exchange = (ToraExchangeType)mTargetSecurity.exchangeId;
            }



            // The shareholder list is rebuilt only in single-security mode, where the investor's
            // exchange-specific shareholders apply.
            if (BasketOrder == false)
            {
                InitShareHolderByInvertId(cmbInvestors.Text, exchange);
            }

            // The basket list is reloaded in both branches of this handler, because InitBasketData
            // returns at once outside basket mode.
            InitBasketData();
        }


   
        #region 买卖方向
        /// <summary>
        /// Runs the query on the UI thread through BeginInvoke. It queries only while isCodeChange
        /// is true and isGetLastPrice is false.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            BeginInvoke(new EventHandler((s, e) =>
           {
               if (isCodeChange && isGetLastPrice == false)
               {
                   this.QueryMaxOrderVolume(pMarket);
               }

           }));

        }
        #endregion







        /// <summary>
        /// The investor combo wins when it has text; otherwise the current investor from
        /// LoginAccountManager is used.
        /// </summary>
        string TgtInvestor
        {
            get
            {
                if (!string.IsNullOrEmpty(cmbInvestors.Text))
                {
                    return cmbInvestors.Text;
                }
                return LoginAccountManager.Default.CurrentInvestorID;
            }
        }

        //用来保存可操作基础数据
        bool isCodeChange = true;
        /// <summary>
        /// Basket name to basket data, rebuilt by InitBasketData and used as the item source for
        /// cbeBaskets.
        /// </summary>
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();

        /// <summary>
        /// With several stock nodes the id is the combo text with the "号节点" suffix removed, so
        /// "2号节点" gives "2". Otherwise it is the current stock node from MtpNodeManger.
        /// </summary>
        string CurrentNodeID
        {
            get
            {
                if (Global.IsSTKMultiNode)
                {
                    return this.cbeNode.Text.Replace("号节点","");
                }
                return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        #endregion
    }
}
