/*
 * Provides the input panel for a position-management order on a credit account: the user picks a
 * security, investor, shareholder account, node, price type, time settings and a volume, and the
 * control works out the order direction and size. Ini must be called once after construction; it
 * styles and wires the child editors, stores the presenter and order helper, loads the security
 * list, subscribes to instrument refreshes and fills the price-type list. Picking a security or
 * editing the volume text re-runs UpdatePositionLabel, which asks the presenter for the current
 * holding and rewrites tgtActionDirection, tgtActionVolume and the holding label. The execute
 * button hands off to DoExeInputPolicy; the Disposed handler removes the instrument-refresh
 * subscription.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class SkPosManInputCtrl : UserControl
    {
        /// <summary>
        /// Set by Ini and used by UpdatePositionLabel to look up the current credit position for
        /// the chosen security and node; it stays null until Ini runs.
        /// </summary>
        private CreditSkPosManPresenter creditSkPosManPresenter;

        /// <summary>
        /// Order of the entries in the price-type combo: combo index i shows the description of
        /// element i, so reordering this array changes what each index means and which index is the
        /// default.
        /// </summary>
        private SKPosMan_PriceType[] spmPriceTypes = { SKPosMan_PriceType.SPM_PriceType_MID_90, SKPosMan_PriceType.SPM_PriceType_LATEST_PRICE, SKPosMan_PriceType.SPM_PriceType_NEW_PRICE, SKPosMan_PriceType.SPM_PriceType_BID_1, SKPosMan_PriceType.SPM_PriceType_ASK_1, SKPosMan_PriceType.SPM_PriceType_BID_10, SKPosMan_PriceType.SPM_PriceType_ASK_10 };

        
        /// <summary>
        /// Set only by UpdatePositionLabel in target-position mode, and only when the holding
        /// differs from the target; otherwise it keeps its last value, starting at buy.
        /// </summary>
        private ApiCreditDirectionType tgtActionDirection = ApiCreditDirectionType.sfetEntrust_Direction_Buy;
        /// <summary>
        /// Order size worked out by UpdatePositionLabel: the rounded difference to the target in
        /// target mode, or the typed number as-is in the other volume mode.
        /// </summary>
        private int tgtActionVolume;
        /// <summary>
        /// Mirrors rgSmallOrderHndType: index 0 rounds a lot remainder down and drops sizes under
        /// the minimum to zero, any other index rounds up and raises sizes to the minimum.
        /// </summary>
        private SKPosMan_SmallOrderHandleType tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.SPM_SmallOrderHandle_AboveMiniTrdVol;
        /// <summary>
        /// Last holding returned by the presenter for the selected security and node; null when
        /// none was found, which UpdatePositionLabel treats as a holding of 0.
        /// </summary>
        private AppCreditPositionData tgtPosition;
        private SkPosManOrderPlaceHelper spmOrderPlaceHelper;

        /// <summary>
        /// Built in Ini from the configured help base address plus a fixed route fragment.
        /// </summary>
        private string HelpUrl;
        private HelpWebForm webFrm = null;

        /// <summary>
        /// 所在的ＴＡＢ
        /// </summary>
        private int belongTabPageID = -1;

        /// <summary>
        /// Parsing a time-only string gives today's date at that time of day, fixed when the
        /// control is constructed; the same holds for the two fields below.
        /// </summary>
        DateTime orderTimeStand = DateTime.Parse("09:25:10");

        DateTime CancelOrderTimeStand = DateTime.Parse("09:30:15");

        DateTime ReplaceOrderTimeStand = DateTime.Parse("09:30:10");

        /// <summary>
        /// Selected security from the lookup editor, or null when nothing is selected; the cast
        /// throws if the editor holds another type.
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

        /// <summary>
        /// True when the first volume-type option is chosen, which turns on target-position mode in
        /// UpdatePositionLabel; Load selects index 1, so this starts false.
        /// </summary>
        private bool isTargetFg
        {
            get
            {
                return rgVolumeType.SelectedIndex == 0;
            }
        }

        /// <summary>
        /// Setting the page ID first updates the layout and then the replace-order configuration,
        /// both after the new value is stored.
        /// </summary>
        public int BelongPageID
        {
            get { return belongTabPageID; }
            set
            {
                belongTabPageID = value;
                updateLayoutForCase();
                InitReplaceOrderConfig();
            }
        }



        /// <summary>
        /// Uses the combo's displayed text, not a bound value, so whatever text the editor shows is
        /// returned.
        /// </summary>
        public string InvestorID
        {
            get
            {
                return multiInvestor.Text;
            }
        }
        public string ShareholderID
        {
            get
            {
                return multiShareholder.Text;
            }
        }


        /// <summary>
        /// Node used for position lookups; in multi-node mode it is the node combo text with the
        /// suffix "号节点" removed, so "2号节点" becomes "2".
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                {
                    return cbeNode.Text.Replace("号节点", "");
                }
                else
                {
                    return MtpNodeManger.Dft.CurCRTNodeId;
                }
            }
        }


        /// <summary>
        /// Only builds the designer controls; Ini must still be called before the panel is usable.
        /// </summary>
        public SkPosManInputCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitGui runs first so the editor handlers exist before any data or selections are
        /// loaded; the presenter and helper are stored before the price-type default is set,
        /// because that selection raises the price-type handler.
        /// </summary>
        public void Ini(CreditSkPosManPresenter skPosManPresenter, SkPosManOrderPlaceHelper spmHelper)
        {
            InitGui();
            creditSkPosManPresenter = skPosManPresenter;
            spmOrderPlaceHelper = spmHelper;

            InitInvestors();

            lueSecurity.Init(AppAssetType.LK);

            // A null list leaves the lookup editor without a data source rather than clearing it.
            AppCreditSecurityData[] creditSecuritys = PresenterHelper.GetLkCreditSecurity();
            if (creditSecuritys != null)
            {
                lueSecurity.InitDataSource(creditSecuritys.ToList());
            }

            // Subscribes to the shared instrument refresh; the Disposed handler attached below
            // removes it, so the shared instance does not keep calling into a disposed control.
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;

            setupSPMPriceTypes();
            // All four time editors start at the current time.
            tePlaceOrderTime.EditValue = DateTime.Now;
            teCancelOrderTime.EditValue = DateTime.Now;
            teReplaceOrderTime.EditValue = DateTime.Now;
            teFinishOrderTime.EditValue = DateTime.Now;

            HelpUrl = AppConfig.Instance.APPHelpUrl + "#/positionMegment/index";
            // Load is hooked here, so the default volume type is applied only if Ini runs before
            // the control is first shown.
            this.Load += SkPosManInputCtrl_Load;
            this.Disposed += SkPosManInputCtrl_Disposed;

        }

        private void SkPosManInputCtrl_Disposed(object sender, EventArgs e)
        {
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument -= ReloadInstrumentData;
        }


        /// <summary>
        /// Selects the second volume type by default, which leaves target-position mode off.
        /// </summary>
        private void SkPosManInputCtrl_Load(object sender, EventArgs e)
        {
            VolumeTypeTipSet();
            rgVolumeType.SelectedIndex = 1;//默认为目标金额
        }

        /// <summary>
        /// Adds the description of each price type in array order between BeginUpdate and EndUpdate
        /// so the editor redraws once; finally ensures EndUpdate runs even if a description lookup
        /// throws.
        /// </summary>
        private void setupSPMPriceTypes()
        {
            cbePriceType.Properties.BeginUpdate();
            try
            {
                cbePriceType.Properties.Items.Clear();
                foreach (SKPosMan_PriceType priceType in spmPriceTypes)
                {
                    string description = DescriptionHelper.GetEnumFieldDescription(priceType);
                    cbePriceType.Properties.Items.Add(description);
                }

            }
            finally
            {
                cbePriceType.Properties.EndUpdate();
            }
            // ASK_10 sits at index 6 of spmPriceTypes, so index 6 is selected by default; the
            // lookup follows the element if the array is reordered.
            int default_index = spmPriceTypes.ToList().IndexOf(SKPosMan_PriceType.SPM_PriceType_ASK_10);
            cbePriceType.SelectedIndex = default_index;
        }

        /// <summary>
        /// Sets colours and ranges and hooks every editor and button handler; calling it more than
        /// once would attach each handler again.
        /// </summary>
        private void InitGui()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            teTargetPositionVol.BackColor = AppConstantString.AppGridBackColor;

            cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teLmtPrice.BackColor = AppConstantString.AppGridBackColor;

            tePriceRatio.BackColor = AppConstantString.AppGridBackColor;
            rgSmallOrderHndType.BackColor = AppConstantString.AppGridBackColor;
            tePlaceOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teCancelOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teReplaceOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teFinishOrderTime.BackColor = AppConstantString.AppGridBackColor;

            rgVolumeType.BackColor = AppConstantString.AppGridBackColor;
            rgDirection.BackColor = AppConstantString.AppGridBackColor;

            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;
            lcLine4.BackColor = AppConstantString.AppLineBackColor;
            rgFloatType.BackColor = AppConstantString.AppGridBackColor;
            tePlaceOrderLower.BackColor = AppConstantString.AppGridBackColor;
            tePlaceOrderUpper.BackColor = AppConstantString.AppGridBackColor;
            teReplaceOrderLower.BackColor = AppConstantString.AppGridBackColor;
            teReplaceOrderUpper.BackColor = AppConstantString.AppGridBackColor;
            seReplaceInterval.BackColor = AppConstantString.AppGridBackColor;
            // Replace interval is limited to at least 500, replace count to at least 0, both up to
            // int.MaxValue.
            seReplaceInterval.Properties.MaxValue = int.MaxValue;
            seReplaceInterval.Properties.MinValue = 500;
            seReplaceCount.BackColor = AppConstantString.AppGridBackColor;
            seReplaceCount.Properties.MaxValue = int.MaxValue;
            seReplaceCount.Properties.MinValue = 0;
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;


            cbePriceType.SelectedIndexChanged += CbePriceType_SelectedIndexChanged;
            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            teTargetPositionVol.TextChanged += TeTargetPositionVol_TextChanged;

            rgSmallOrderHndType.SelectedIndexChanged += RgSmallOrderHndType_SelectedIndexChanged;

            btnExePolicy.MouseClick += BtnExePolicy_MouseClick;

            btnBuy.MouseClick += BtnBuy_MouseClick;
            btnCreditBuy.MouseClick += BtnCreditBuy_MouseClick;
            btnSell.MouseClick += BtnSell_MouseClick;

            rgFloatType.SelectedIndexChanged += RgFloatType_SelectedIndexChanged;
            seReplaceCount.ValueChanged += SeReplaceCount_ValueChanged;
            lcLine5.BackColor = AppConstantString.AppLineBackColor;
            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
        }

        /// <summary>
        /// Buy, credit-buy and sell set rgDirection to 0, 1 and 2, highlight the pressed button,
        /// grey the other two and relabel and recolour the execute button to match.
        /// </summary>
        private void BtnBuy_MouseClick(object sender, MouseEventArgs e)
        {
            rgDirection.SelectedIndex = 0;
            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnExePolicy.Text = "定时买入";
            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
        }
        private void BtnCreditBuy_MouseClick(object sender, MouseEventArgs e)
        {
            rgDirection.SelectedIndex = 1;
            btnBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCreditBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnExePolicy.Text = "定时融买";
            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
        }
        private void BtnSell_MouseClick(object sender, MouseEventArgs e)
        {
            rgDirection.SelectedIndex = 2;
            btnBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCreditBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // Sell uses the market-down colour for both its button and the execute button, while
            // the two buy cases use the market-up colour.
            btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btnExePolicy.Text = "定时卖出";
            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
        }

        /// <summary>
        /// Handler for the shared instrument refresh; reloads the security list, keeping the
        /// current one when the lookup returns null.
        /// </summary>
        public void ReloadInstrumentData()
        {
            AppCreditSecurityData[] creditSecuritys = PresenterHelper.GetLkCreditSecurity();
            if (creditSecuritys != null)
            {
                lueSecurity.InitDataSource(creditSecuritys.ToList());
            }
        }


        /// <summary>
        /// Index 0 maps to AboveMiniTrdVol and any other index to MiniTrdVol; the order volume is
        /// then recomputed with the new rule.
        /// </summary>
        private void RgSmallOrderHndType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgSmallOrderHndType.SelectedIndex == 0)
            {
                tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.SPM_SmallOrderHandle_AboveMiniTrdVol;
            }
            else
            {
                tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.SPM_SmallOrderHandle_MiniTrdVol;
            }

            UpdatePositionLabel();
        }

        /// <summary>
        /// Recomputes the order size on every text change, so partial input such as an empty box is
        /// parsed as 0 until typing ends.
        /// </summary>
        private void TeTargetPositionVol_TextChanged(object sender, EventArgs e)
        {
            UpdatePositionLabel();
            UpdatePosManTimeTip();//修改保存时间提示
            InitPriceTp();//修改提示接口定价的数值
        }

        /// <summary>
        /// The node is set first because UpdatePositionLabel reads CurrentNodeID for the position
        /// lookup; the shareholder list is then narrowed by the security's exchange.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            SetNodeValueBySecurity();
            UpdatePositionLabel();
            UpdatePosManTimeTip();//修改保存时间提示
            InitPriceTp();//修改提示接口定价的数值
            UpdatePriceRange();
            UpdateShareholder(LKCreditSecurity.ExchangeID);//更新股东账户的交易账号下拉框
        }

        /// <summary>
        /// Queues the recomputation onto the UI thread with BeginInvoke; if the handle does not
        /// exist yet, the call is ignored.
        /// </summary>
        public void UpdateStockPositions()
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    UpdatePositionLabel();
                }));
            }
        }

        /// <summary>
        /// Returns at once with no security selected, leaving the previous direction, volume and
        /// label untouched.
        /// </summary>
        private void UpdatePositionLabel()
        {
            AppCreditSecurityData security = LKCreditSecurity;
            if (security == null)
            {
                return;
            }
            tgtPosition = creditSkPosManPresenter.FindCreditPosition(security.SecurityID, security.ExchangeIDStr, CurrentNodeID);
            // Both branches round to the buy trading unit, while the minimum checked is the buy or
            // sell minimum for the direction.
            int tdUnit = security.BuyTradingUnit;
            int trdLowerVol = security.MinLimitOrderBuyVolume;
            int trdLowerVol_S = security.MinLimitOrderSellVolume;
            int tgtPosVol;
            // A failed parse leaves the target at 0, so empty or non-numeric text is treated as a
            // target of zero shares.
            int.TryParse(teTargetPositionVol.Text, out tgtPosVol);
            int curPos = 0;
            if (tgtPosition != null)
            {
                curPos = tgtPosition.CurrentPosition;
            }

            if (isTargetFg)
            {
                // Holding above target: sell the surplus. For example, holding 1200 with target 0,
                // unit 100 and sell minimum 100 gives 1200 with no remainder under either rule.
                if (curPos > tgtPosVol)
                {
                    tgtActionDirection = ApiCreditDirectionType.sfetEntrust_Direction_ClosePosition;
                    tgtActionVolume = curPos - tgtPosVol;

                    //如果目标手数能被成交手数整除，成交量则等于目标手数
                    int modulo = tgtActionVolume % tdUnit;

                    // Round-down rule: drop the part under one lot, and if what remains is under
                    // the sell minimum, send nothing.
                    if (tgtSmlOrdHndType == SKPosMan_SmallOrderHandleType.SPM_SmallOrderHandle_AboveMiniTrdVol)
                    {
                        if (modulo != 0)
                        {
                            tgtActionVolume -= modulo;
                        }

                        //如果目标成交量小于最小成交量则目标成交量为0,暂停成交
                        if (tgtActionVolume < trdLowerVol_S)
                        {
                            tgtActionVolume = 0;
                        }
                    }
                    else
                    {
                        // Round-up rule: go up to the next whole lot, then raise anything under
                        // the sell minimum to that minimum.
                        if (modulo != 0)
                        {
                            tgtActionVolume = tgtActionVolume + tdUnit - modulo;
                        }

                        //如果目标成交量小于最小成交量则目标成交量为最小成交量
                        if (tgtActionVolume < trdLowerVol_S)
                        {
                            tgtActionVolume = trdLowerVol_S;
                        }
                    }
                    lblCurPosition.Text = string.Format("持仓:{0}股,目标:卖出,{1}股", curPos, tgtActionVolume);
                }
                else if (curPos < tgtPosVol)//持仓小于目标
                {
                    tgtActionDirection = ApiCreditDirectionType.sfetEntrust_Direction_Buy;
                    tgtActionVolume = tgtPosVol - curPos;

                    int modulo = tgtActionVolume % tdUnit;

                    if (tgtSmlOrdHndType == SKPosMan_SmallOrderHandleType.SPM_SmallOrderHandle_AboveMiniTrdVol)
                    {
                        if (modulo != 0)
                        {
                            tgtActionVolume -= modulo;
                        }

                        //如果目标成交量小于最小成交量则目标成交量为0,暂停成交
                        if (tgtActionVolume < trdLowerVol)
                        {
                            tgtActionVolume = 0;
                        }
                    }
                    else
                    {
                        if (modulo != 0)
                        {
                            tgtActionVolume = tgtActionVolume + tdUnit - modulo;
                        }

                        //如果目标成交量小于最小成交量则目标成交量为最小成交量
                        if (tgtActionVolume < trdLowerVol)
                        {
                            tgtActionVolume = trdLowerVol;
                        }
                    }
                    lblCurPosition.Text = string.Format("持仓:{0}股,目标:买入,{1}股", curPos, tgtActionVolume);
                }
                else
                {
                    // Holding equals target: size 0 and only the holding is shown; the direction
                    // keeps its previous value.
                    tgtActionVolume = 0;
                    lblCurPosition.Text = string.Format("持仓:{0}股", curPos);
                }
            }
            else
            {
                // Outside target mode, the typed number is the size with no lot rounding, and the
                // direction and label are not changed here.
                tgtActionVolume = tgtPosVol;
                // Resetting to index 0 raises the small-order handler only if the index was
                // different; that handler re-enters this method, which takes this same branch
                // again, so it does not loop.
                rgSmallOrderHndType.SelectedIndex = 0;//又目的金额或数量转变过来后，置成当前要大于最小成交额
            }
        }

        /// <summary>
        /// Everything the user entered is acted on by DoExeInputPolicy; this handler only forwards
        /// the click.
        /// </summary>
        private void BtnExePolicy_MouseClick(object sender, MouseEventArgs e)
        {
            DoExeInputPolicy();
        }

        /// <summary>
        /// Designer-created child controls; the handlers above depend on their indexes, such as
        /// rgVolumeType index 0 for target mode and rgDirection 0 to 2 for buy, credit buy and
        /// sell.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btnSell;
        private SimpleButton btnBuy;
        private LabelControl lcLine4;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl lcLine3;
        private LabelControl lcLine1;
        private LabelControl lcLine2;
        private LabelControl labelControl6;
        private SpinEdit seReplaceInterval;
        private SpinEdit seReplaceCount;
        private LabelControl lblPriceTp;
        private LabelControl lblHelp;
        private RadioGroup rgDirection;
        private RadioGroup rgVolumeType;
        private LabelControl labelControl1;
        private LabelControl lblCurPosition;
        /// <summary>
        /// Its text is parsed with int.TryParse by UpdatePositionLabel as the target holding or the
        /// order size.
        /// </summary>
        private TextEdit teTargetPositionVol;
        private ComboBoxEdit cbePriceType;
        private TextEdit tePriceRatio;
        private RadioGroup rgSmallOrderHndType;
        private TimeEdit tePlaceOrderTime;
        private TimeEdit teCancelOrderTime;
        private TimeEdit teReplaceOrderTime;
        private TimeEdit teFinishOrderTime;
        private SimpleButton btnExePolicy;
        private TextEdit teLmtPrice;
        private LabelControl labelControl2;
        private SecurityLookupEditor lueSecurity;
        private ComboBoxEdit multiShareholder;
        private LayoutControlItem lciMultiShareholder;
        private RadioGroup rgFloatType;
        private TextEdit tePlaceOrderLower;
        private LabelControl labelControl3;
        private TextEdit tePlaceOrderUpper;
        private TextEdit teReplaceOrderLower;
        private LabelControl labelControl4;
        private TextEdit teReplaceOrderUpper;
        private LabelControl labelControl5;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem LciOrderHndTypeTip;
        private LayoutControlItem lciPlaceOrderTime;
        private LayoutControlItem lciCancelOrderTime;
        private LayoutControlItem lciReplaceOrderTime;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem LciVolmeTip;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem LciDirectio;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciPlaceOrderLowestPrice;
        private LayoutControlItem lciPlaceOrderSign;
        private LayoutControlItem lciPlaceOrderUpperPrice;
        private LayoutControlItem lciReplaceOrderLowestPrice;
        private LayoutControlItem lciReplaceOrderSign;
        private LayoutControlItem lciReplaceOrderUpperPrice;
        private LayoutControlItem lciReplaceInterval;
        private LayoutControlItem lciReplaceIntervalUnit;
        private LayoutControlItem lciPlaceOrder;
        private LayoutControlItem lciLine2;
        private LayoutControlItem lciLine1;
        private LayoutControlItem lciReplaceOrder;
        private LayoutControlItem lciLine3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem lciReplacePriceRangeTip;
        private LayoutControlItem lciReplaceCount;
        private LayoutControlItem lciReplaceOrder1;
        private LayoutControlItem lciLine4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem lciLmtPrice;
        private LayoutControlItem lciFloatType;
        private LayoutControlItem lciFloatValue;
        private LayoutControlItem LciSKVolume;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem lciPriceTp;
        private ComboBoxEdit multiInvestor;
        private LayoutControlItem lciMultiInvestor;
        /// <summary>
        /// Its text is the source of CurrentNodeID in multi-node mode, after the node suffix is
        /// removed.
        /// </summary>
        private ComboBoxEdit cbeNode;
        private LayoutControlItem lciNode;
        private LabelControl lcLine5;
        private LayoutControlItem layoutControlItem110;
        private SimpleButton btnCreditBuy;
        private LayoutControlItem lciCreditBuy;
    }
}
