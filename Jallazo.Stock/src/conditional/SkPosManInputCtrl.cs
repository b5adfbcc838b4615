/*
 * Builds the input panel for a timed stock position-management order. The user picks a security, a
 * volume and its mode, a price type and ratio, the time points and, on the price-range page, price
 * bounds. Ini must run first: it styles and wires the controls, stores the presenter and order
 * helper, fills the security list and subscribes to instrument updates, which DisposedEvent
 * removes. Changes to the security, the volume or the small-order option flow into
 * updatePositionLabel, which keeps the shared fields tgtActionVolume, tgtActionDirection and
 * tgtPosition current. The execute button checks the inputs against those fields, builds the order
 * data through the helper, hands it to the presenter and then subscribes the security's market
 * data.
 */
using DevExpress.XtraBars;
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
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class SkPosManInputCtrl : UserControl
    {
        #region 定义常量字段

        /// <summary>
        /// Combo items are added in this array's order, so each combo index maps to the same index
        /// here; SetPrice, the last entry, is the default selection.
        /// </summary>
        SKPosMan_PriceType[] spmPriceTypes =
            {
                SKPosMan_PriceType.BthReferSlidingPoint, SKPosMan_PriceType.BthSlidingPoint,
                SKPosMan_PriceType.CurPriceAddSlipPoint, SKPosMan_PriceType.HldReferSlidingPoint,
                SKPosMan_PriceType.NinthPriceAddSlipPoint, SKPosMan_PriceType.ReferPriceSlidingPoint,
                SKPosMan_PriceType.SetPrice
            };

        #endregion 定义常量字段

        /// <summary>
        /// Set only by Ini; it receives the finished order data in doExeInputPolicy.
        /// </summary>
        private StockSkPosManPresenter stockSkPosManPresenter;
        /// <summary>
        /// Volume to send. updatePositionLabel recomputes it whenever the security, the target
        /// volume or the small-order mode changes, and doExeInputPolicy rejects it when it is below
        /// one order unit.
        /// </summary>
        private int tgtActionVolume;
        /// <summary>
        /// Cached position of the selected security on the current node, or null when none is
        /// found; a null position counts as zero shares.
        /// </summary>
        private AppCommonPositionData tgtPosition = null;

        /// <summary>
        /// Mirrors rgSmallOrderHndType: index 0 rounds an odd-lot remainder down, and any other
        /// index rounds it up to a whole unit.
        /// </summary>
        private SKPosMan_SmallOrderHandleType tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.HoldAsZero;
        /// <summary>
        /// In target mode updatePositionLabel sets this from the sign of the holding difference; in
        /// direct mode doExeInputPolicy overwrites it from rgDirection.
        /// </summary>
        private ApiToraDirectionType tgtActionDirection = ApiToraDirectionType.TORA_TSTP_D_Buy;
        private SkPosManOrderPlaceHelper spmOrderPlaceHelper;
        /// <summary>
        /// Stays -1 until BelongPageID is set; page 1 switches the order to price-range mode, which
        /// adds bound checks.
        /// </summary>
        private int belongTabPageID = -1;
        private string HelpUrl;
        private HelpWebForm webFrm;
        /// <summary>
        /// DateTime.Parse of a bare time string yields that time on the date the control was
        /// constructed.
        /// </summary>
        private DateTime orderTimeStand = DateTime.Parse("09:25:10");
        private DateTime CancelOrderTimeStand = DateTime.Parse("09:30:15");
        private DateTime ReplaceOrderTimeStand = DateTime.Parse("09:30:10");
        public SkPosManInputCtrl()
        {
            this.InitializeComponent();
        }

        #region 公共函数

        /// <summary>
        /// Must run once before the control is used. It calls InitGui, which adds event handlers,
        /// so a second call would attach them twice. The four time editors start at the current
        /// time, and doExeInputPolicy rejects times earlier than now, so the user must move them
        /// forward before an order is accepted.
        /// </summary>
        public void Ini(StockSkPosManPresenter skPosManPresenter, SkPosManOrderPlaceHelper spmHelper)
        {
            InitGui();
            stockSkPosManPresenter = skPosManPresenter;
            spmOrderPlaceHelper = spmHelper;
            InitInvestors();
            lueSecurity.Init(AppAssetType.Stock);
            // May return null, in which case the lookup keeps its current list until
            // ReloadInstrumentData supplies a new one.
            var sk = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
            if (sk != null)
            {
                lueSecurity.InitDataSource(sk.ToList());
            }

            // The instrument presenter is a singleton, so this handler keeps the control reachable
            // until DisposedEvent removes it.
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;

            setupSPMPriceTypes();

            tePlaceOrderTime.EditValue = DateTime.Now;
            teCancelOrderTime.EditValue = DateTime.Now;
            teReplaceOrderTime.EditValue = DateTime.Now;
            teFinishOrderTime.EditValue = DateTime.Now;
            // Load fires later, when the control is first shown, and sets the default volume mode.
            this.Load += SkPosManInputCtrl_Load;
            HelpUrl = AppConfig.Instance.APPHelpUrl + "#/positionMegment/index";
        }

        /// <summary>
        /// 重新加载行情信息
        /// </summary>
        public void ReloadInstrumentData()
        {
            // Replaces the lookup's data source with the current stock list, and skips the update
            // when that list is null.
            var sk = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
            if (sk != null)
            {
                lueSecurity.InitDataSource(sk.ToList());
            }
        }

        /// <summary>
        /// Counterpart to the subscription made in Ini; call it when the control is discarded.
        /// </summary>
        public void DisposedEvent()
        {
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }
        private void SkPosManInputCtrl_Load(object sender, EventArgs e)
        {
            VolumeTypeTipSet();
            // Index 1 is direct-volume mode, so the entered volume is traded as-is until the user
            // picks target mode.
            rgVolumeType.SelectedIndex = 1;
        }
        /// <summary>
        /// Setting the page id reshapes the layout and the replace-order settings for that page;
        /// doExeInputPolicy treats page 1 as the price-range variant.
        /// </summary>
        public int BelongPageID
        {
            set
            {
                belongTabPageID = value;
                updateLayoutForCase();
                InitReplaceOrderConfig();
            }
            get { return belongTabPageID; }
        }

        /// <summary>
        /// Fills the price-type combo with each enum's description between BeginUpdate and
        /// EndUpdate, so the list redraws only once.
        /// </summary>
        private void setupSPMPriceTypes()
        {
            cbePriceType.Properties.BeginUpdate();
            cbePriceType.Properties.Items.Clear();
            foreach (var priceType in spmPriceTypes)
            {
                cbePriceType.Properties.Items.Add(priceType.GetEnumFieldDescription());
            }
            cbePriceType.Properties.EndUpdate();
            // IndexOf gives 6 for SetPrice, the last array slot.
            cbePriceType.SelectedIndex = spmPriceTypes.ToList().IndexOf(SKPosMan_PriceType.SetPrice);
        }

        /// <summary>
        /// Both IDs are the raw text the combos currently show.
        /// </summary>
        public string InvestorID { get { return multiInvestor.Text; } }

        public string ShareholderID { get { return multiShareholder.Text; } }

        /// <summary>
        /// With multiple stock nodes the ID is the node combo's text minus the suffix 号节点, so 3号节点
        /// gives 3; otherwise it is the node manager's current stock node. doExeInputPolicy rejects
        /// a blank result in multi-node mode.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsSTKMultiNode)
                {
                    return cbeNode.Text.Replace("号节点", "");
                }
                return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        #endregion 公共函数

        #region 内部函数

        /// <summary>
        /// Applies the app colours, sets the spin-edit limits and attaches the change and click
        /// handlers that drive recalculation.
        /// </summary>
        private void InitGui()
        {
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;
            teTargetPositionVol.BackColor = AppConstantString.AppGridBackColor;
            cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teLmtPrice.BackColor = AppConstantString.AppGridBackColor;
            tePriceRatio.BackColor = AppConstantString.AppGridBackColor;
            rgSmallOrderHndType.BackColor = AppConstantString.AppGridBackColor;
            rgVolumeType.BackColor = AppConstantString.AppGridBackColor;
            rgDirection.BackColor = AppConstantString.AppGridBackColor;
            tePlaceOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teCancelOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teReplaceOrderTime.BackColor = AppConstantString.AppGridBackColor;
            teFinishOrderTime.BackColor = AppConstantString.AppGridBackColor;

            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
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
            // The replace interval accepts 500 up to int.MaxValue, and the replace count accepts 0
            // up to int.MaxValue; a count of 0 means no replace rounds in doExeInputPolicy.
            this.seReplaceInterval.Properties.MaxValue = int.MaxValue;
            this.seReplaceInterval.Properties.MinValue = 500;

            seReplaceCount.BackColor = AppConstantString.AppGridBackColor;
            this.seReplaceCount.Properties.MaxValue = int.MaxValue;
            this.seReplaceCount.Properties.MinValue = 0;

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
        /// Index 0 of rgDirection is buy, and the button colours and the execute caption follow the
        /// chosen side. The side matters only in direct mode, because target mode derives it from
        /// the holding difference.
        /// </summary>
        private void BtnBuy_MouseClick(object sender, MouseEventArgs e)
        {
            this.rgDirection.SelectedIndex = 0;

            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnExePolicy.Text = "定时买入";
            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
        }

        /// <summary>
        /// Mirror of BtnBuy_MouseClick for the sell side, using index 1.
        /// </summary>
        private void BtnSell_MouseClick(object sender, MouseEventArgs e)
        {
            this.rgDirection.SelectedIndex = 1;

            btnBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btnExePolicy.Text = "定时卖出";
            btnExePolicy.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

        }

        /// <summary>
        /// Index 0 maps to HoldAsZero and any other index to MakeItOne; the volume is recomputed at
        /// once.
        /// </summary>
        private void RgSmallOrderHndType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgSmallOrderHndType.SelectedIndex == 0)
                tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.HoldAsZero;
            else
                tgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.MakeItOne;

            updatePositionLabel();
        }

        /// <summary>
        /// Each text change recomputes the action volume and refreshes the time and price tips.
        /// </summary>
        private void TeTargetPositionVol_TextChanged(object sender, EventArgs e)
        {
            updatePositionLabel();
            UpdatePosManTimeTip();
            this.InitPriceTp();
        }

        /// <summary>
        /// SetNodeValueBySecurity runs before updatePositionLabel, which reads CurrentNodeID to
        /// look up the cached position, so the lookup uses whatever node that call leaves selected.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            SetNodeValueBySecurity();
            updatePositionLabel();
            UpdatePosManTimeTip();
            InitPriceTp();
            UpdatePriceRange();
            // The shareholder list is refreshed by the new security's exchange only when a
            // security is selected.
            var sks = LKStockSecurity;
            if (sks != null)
                UpdateShareholder(sks.exchangeId);
        }

        /// <summary>
        /// Posts the recalculation to the UI thread, so it can be called from another thread;
        /// BeginInvoke needs the control's handle to exist.
        /// </summary>
        public void UpdateStockPositions()
        {
            this.BeginInvoke((Action)(() =>
            {
                this.updatePositionLabel();
            }));
        }

        /// <summary>
        /// Derives the volume to send. In direct mode the entered volume is used unchanged and the
        /// small-order option is reset to index 0. In target mode the gap between holding and
        /// target sets the direction, and the gap is aligned to OrderBuyUnit: HoldAsZero rounds
        /// down and drops to 0 below the minimum, while MakeItOne rounds up and lifts the volume to
        /// the minimum.
        /// </summary>
        private void updatePositionLabel()
        {
            var sks = LKStockSecurity;
            if (sks == null)
                return;
            // The position lookup is per node, so the result depends on CurrentNodeID.
            tgtPosition = PresenterHelper.FindStockCachePositionByServerID(sks.SecurityId, sks.ExchangeId, this.CurrentNodeID);

            // The unit for both buy and sell comes from OrderBuyUnit.
            int sellUnit = (sks.OrderBuyUnit);
            int minBuyVolume = sks.MinLimitOrderBuyVolume;
            int minSellVolume = sks.MinLimitOrderSellVolume;
            // Non-numeric text leaves targetVolume at 0.
            int.TryParse(teTargetPositionVol.Text, out var targetVolume);
            int curVolume = 0;
            if (null != tgtPosition) curVolume = tgtPosition.Position;
            if (!isTargetFg)                // 模式：目标增加
            {
                tgtActionVolume = targetVolume;
                // Setting index 0 raises RgSmallOrderHndType_SelectedIndexChanged only when the
                // index actually changes, which re-enters this method once; the label text is left
                // as it was in this mode.
                rgSmallOrderHndType.SelectedIndex = 0;
            }
            else
            {
                if (curVolume > targetVolume)
                {
                    tgtActionDirection = ApiToraDirectionType.TORA_TSTP_D_Sell;
                    // Example: a holding of 1000, a target of 350 and a unit of 100 give 650 with
                    // a remainder of 50.
                    tgtActionVolume = curVolume - targetVolume;          // 算出持仓差额

                    var remVolume = tgtActionVolume % sellUnit;
                    if ((tgtSmlOrdHndType == SKPosMan_SmallOrderHandleType.HoldAsZero))
                    {
                        if (remVolume != 0)            // 计算是否为最小交易数的整倍数
                        {
                            // 650 becomes 600, and if that is below minSellVolume the sale drops
                            // to 0.
                            tgtActionVolume -= remVolume;
                        }
                        if (tgtActionVolume < minSellVolume)
                        {
                            tgtActionVolume = 0;
                        }
                    }
                    else
                    {
                        if (remVolume != 0)            // 计算是否为最小交易数的整倍数
                        {
                            // 650 becomes 650 + 100 - 50 = 700, and it is never allowed below
                            // minSellVolume.
                            tgtActionVolume = tgtActionVolume + sellUnit - remVolume;
                        }
                        if (tgtActionVolume < minSellVolume)
                        {
                            tgtActionVolume = minSellVolume;
                        }
                    }

                    lblCurPosition.Text = string.Format("持仓:{0}股,目标:卖出,{1}股", curVolume, tgtActionVolume);
                }
                else if (curVolume < targetVolume)
                {
                    tgtActionDirection = ApiToraDirectionType.TORA_TSTP_D_Buy;
                    // Example: a holding of 200, a target of 480 and a unit of 100 give 280 with a
                    // remainder of 80; HoldAsZero buys 200 and MakeItOne buys 300.
                    tgtActionVolume = targetVolume - curVolume;
                    var remVolume = tgtActionVolume % sellUnit;
                    if ((tgtSmlOrdHndType == SKPosMan_SmallOrderHandleType.HoldAsZero))
                    {
                        if (remVolume != 0)            // 计算是否为最小交易数的整倍数
                        {
                            tgtActionVolume -= remVolume;
                        }
                        if (tgtActionVolume < minBuyVolume)
                        {
                            tgtActionVolume = 0;
                        }
                    }
                    else if ((tgtSmlOrdHndType == SKPosMan_SmallOrderHandleType.MakeItOne))
                    {
                        if (remVolume != 0)            // 计算是否为最小交易数的整倍数
                        {
                            tgtActionVolume = tgtActionVolume + sellUnit - remVolume;
                        }
                        if (tgtActionVolume < minBuyVolume)
                        {
                            tgtActionVolume = minBuyVolume;
                        }
                    }

                    lblCurPosition.Text = string.Format("持仓:{0}股,目标:买入,{1}股", curVolume, tgtActionVolume);
                }
                else
                {
                    // The holding already equals the target, so nothing is sent and the direction
                    // keeps its last value.
                    tgtActionVolume = 0;
                    lblCurPosition.Text = string.Format("持仓:{0}股", curVolume);
                }
            }
        }

        private void BtnExePolicy_MouseClick(object sender, MouseEventArgs e)
        {
            doExeInputPolicy();
        }

        /// <summary>
        /// Checks the security, volume, price, ratio, times, price range and node in that order,
        /// showing a message box and returning at the first failure, so nothing is sent unless
        /// every check passes.
        /// </summary>
        private void doExeInputPolicy()
        {
            var sks = LKStockSecurity;
            if (sks == null)
            {
                MessageBox.Show("无效合约");
                return;
            }

            // Compared with the buy unit for both directions, so a target-mode volume rounded down
            // to 0 stops here.
            if (tgtActionVolume < sks.OrderBuyUnit)
            {
                MessageBox.Show("委托数量未达到一个交易单位");
                return;
            }

            double placeTargetPrice = 0.0;
            double priceRatio = 0.0;

            var cusPriceType = getCurSelectedSPMPriceType();
            if (cusPriceType == SKPosMan_PriceType.SetPrice)
            {
                // Only the fixed-price type needs a limit price; unparsable text leaves 0, which
                // is rejected.
                double.TryParse(teLmtPrice.Text, out placeTargetPrice);
                if (placeTargetPrice <= 0.0)
                {
                    MessageBox.Show("无效的委托价格");
                    return;
                }
            }
            // The ratio text is read as a double, and its integer part is kept separately for the
            // non-fraction float type.
            double.TryParse(tePriceRatio.Text, out priceRatio);
            var intpriceRatio = (int)priceRatio;
            // Float type 0 treats the value as a fraction, so it must lie strictly between -1 and
            // 1.
            if (rgFloatType.SelectedIndex == 0)
            {
                if (priceRatio <= -1.0 || priceRatio >= 1.0)
                {
                    MessageBox.Show("浮动比例取值范围是(-1~1)");
                    return;
                }
            }


            //* 依照:目标数量时 确定 tgtActionDirection

            if (!isTargetFg)
            {
                // Direct mode takes the side from rgDirection; target mode keeps the side that
                // updatePositionLabel derived.
                tgtActionDirection = (rgDirection.SelectedIndex == 0)
                    ? ApiToraDirectionType.TORA_TSTP_D_Buy
                    : ApiToraDirectionType.TORA_TSTP_D_Sell;
            }

            if (tgtActionDirection == ApiToraDirectionType.TORA_TSTP_D_Buy)     // 高于最近价格
            {
                // A buy raises the price, so a ratio of 0.02 becomes a multiplier of 1.02.
                priceRatio = (1.0 + priceRatio);

                var iop = PresenterHelper.FindCacheMarket(sks.SecurityId, sks.ExchangeId, true);
                // The risk warning needs an explicit Yes from the user; any other answer cancels
                // the order.
                if (iop != null && iop.NeedWarnRisk)
                {
                    var sb = new System.Text.StringBuilder();
                    sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                    sb.AppendLine("是否继续该委托？");
                    if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                        != DialogResult.Yes)
                        return;
                }
            }
            else if (tgtActionDirection == ApiToraDirectionType.TORA_TSTP_D_Sell)
            {
                // A sell lowers the price: 0.02 becomes 0.98, and an integer offset of 3 becomes
                // -3.
                intpriceRatio = -1 * intpriceRatio;
                priceRatio = (1.0 - priceRatio);      // 低于最近价格
            }

            #region 择机范围
            DateTime placeOrderTime = DateTime.MinValue;
            DateTime replaceOrderTime = DateTime.MinValue;
            DateTime cancelOrderTime = DateTime.MinValue;
            DateTime finishOrderTime = DateTime.MinValue;

            // The casts expect each time editor to hold a DateTime.
            placeOrderTime = (DateTime)tePlaceOrderTime.EditValue;
            replaceOrderTime = (DateTime)teReplaceOrderTime.EditValue;
            finishOrderTime = (DateTime)teFinishOrderTime.EditValue;

            // With no replace rounds, the replace time is set one second before the finish time.
            if(this.seReplaceCount.Value <= 0)
            {
                replaceOrderTime = finishOrderTime.AddSeconds(-1);
            }

            // The cancel time is taken from the replace time, not from teCancelOrderTime.
            cancelOrderTime = replaceOrderTime;

            // Every time must be now or later.
            if (placeOrderTime < DateTime.Now || cancelOrderTime < DateTime.Now
                || replaceOrderTime < DateTime.Now || finishOrderTime < DateTime.Now)
            {
                MessageBox.Show("无效的执行时间");
                return;
            }
            #endregion

            PosManType posManType = PosManType.Normal;
            // Unparsable bounds become 0.
            double.TryParse(this.tePlaceOrderLower.Text, out var placeOrderLower);
            double.TryParse(this.tePlaceOrderUpper.Text, out var placeOrderUpper);
            double.TryParse(this.teReplaceOrderLower.Text, out var replaceOrderLower);
            double.TryParse(this.teReplaceOrderUpper.Text, out var replaceOrderUpper);

            // Page 1 needs an order price range whose upper bound is above 0 and whose lower bound
            // is not above the upper, so bounds of 10.5 to 10.2 are rejected. The replace range is
            // checked only when replace rounds are requested.
            if (belongTabPageID == 1)
            {
                posManType = PosManType.PriceRange;
                if(placeOrderUpper <= 0 || placeOrderLower > placeOrderUpper)
                {
                    MessageBox.Show("无效的下单价格区间");
                    return;
                }
                if(this.seReplaceCount.Value > 0)
                {
                    if (replaceOrderUpper <= 0 || replaceOrderLower > replaceOrderUpper)
                    {
                        MessageBox.Show("无效的补单价格区间");
                        return;
                    }
                }
            }
            // 多节点下, 未选定节点, 提示操作
            if (Global.IsSTKMultiNode && string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                MessageBox.Show("无效的节点");
                return;
            }
            // Only one of the two ratio forms is sent: fraction mode zeroes the integer offset,
            // and offset mode sets the multiplier to 1.0. For example, a buy in offset mode with
            // text 3 sends a multiplier of 1.0 and an offset of 3.
            if (rgFloatType.SelectedIndex == 0)
            {
                intpriceRatio = 0;
            }
            else
            {
                priceRatio = 1.0;
            }

            var skPosManInputData = spmOrderPlaceHelper.MakeupSkPosManData(
                sks.SecurityId,
                (ToraExchangeType)sks.exchangeId,
                tgtActionDirection,
                tgtActionVolume,
                cusPriceType,
                tgtSmlOrdHndType,
                placeTargetPrice,
                priceRatio,
                placeOrderTime,
                cancelOrderTime,
                replaceOrderTime,
                finishOrderTime,
                this.InvestorID,
                ShareholderID,
                intpriceRatio,
                placeOrderLower,
                placeOrderUpper,
                replaceOrderLower,
                replaceOrderUpper,
                (int)this.seReplaceInterval.Value,
                (int)this.seReplaceCount.Value,
                posManType);
            // The node field joins the node ID and the investor ID with a vertical bar.
            skPosManInputData.szNode = CurrentNodeID + "|" + skPosManInputData.szInvestorID;
            stockSkPosManPresenter.CreateSkPosManOrder(skPosManInputData);
            // 订阅该合约
            PresenterHelper.SubscribeSKStockMarket(new List<Tuple<string, char>> { Tuple.Create(sks.SecurityId, sks.exchangeId) });
        }
        #endregion 内部函数

        /// <summary>
        /// The lookup's selected item cast to AppInstrumentData, or null when nothing is selected;
        /// most handlers return early on null.
        /// </summary>
        private AppInstrumentData LKStockSecurity
        {
            get
            {
                if (lueSecurity.SelectedData != null)
                {
                    return (AppInstrumentData)lueSecurity.SelectedData;
                }

                return null;
            }
        }

        /// <summary>
        /// True when rgVolumeType index 0 is chosen, meaning the entered volume is the holding to
        /// reach rather than the amount to trade.
        /// </summary>
        private bool isTargetFg
        {
            get { return rgVolumeType.SelectedIndex == 0; }
        }

        #region 界面控件

        /// <summary>
        /// Designer-created controls; the layout items place the editors inside layoutControl1.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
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
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem LciSKVolume;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem lciFloatValue;
        private LayoutControlItem LciOrderHndTypeTip;
        private LayoutControlItem lciPlaceOrderTime;
        private LayoutControlItem lciCancelOrderTime;
        private LayoutControlItem lciReplaceOrderTime;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lciLmtPrice;
        private LabelControl lblCurPosition;
        private LayoutControlItem LciVolmeTip;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem2;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem3;
        private RadioGroup rgVolumeType;
        private LayoutControlItem layoutControlItem5;
        private RadioGroup rgDirection;
        private LayoutControlItem LciDirectio;
        private SecurityLookupEditor lueSecurity;
        private LayoutControlItem layoutControlItem1;
        private ComboBoxEdit multiShareholder;
        private LayoutControlItem lciMultiShareholder;
        private LabelControl lblHelp;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl lblPriceTp;
        private LayoutControlItem lciPriceTp;
        private RadioGroup rgFloatType;
        private LayoutControlItem lciFloatType;
        private TextEdit tePlaceOrderLower;
        private LayoutControlItem lciPlaceOrderLowestPrice;
        private LabelControl labelControl3;
        private LayoutControlItem lciPlaceOrderSign;
        private TextEdit tePlaceOrderUpper;
        private LayoutControlItem lciPlaceOrderUpperPrice;
        private TextEdit teReplaceOrderLower;
        private LayoutControlItem lciReplaceOrderLowestPrice;
        private LabelControl labelControl4;
        private LayoutControlItem lciReplaceOrderSign;
        private TextEdit teReplaceOrderUpper;
        private LayoutControlItem lciReplaceOrderUpperPrice;
        private LabelControl labelControl5;
        private LayoutControlItem lciReplaceIntervalUnit;
        private SpinEdit seReplaceCount;
        private LayoutControlItem lciReplaceCount;
        private SpinEdit seReplaceInterval;
        private LayoutControlItem lciReplaceInterval;
        private LabelControl lcLine2;
        private LabelControl labelControl6;
        private LayoutControlItem lciPlaceOrder;
        private LayoutControlItem lciLine2;
        private LabelControl lcLine1;
        private LayoutControlItem lciLine1;
        private LabelControl lcLine3;
        private LabelControl labelControl9;
        private LayoutControlItem lciReplaceOrder;
        private LayoutControlItem lciLine3;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem lciReplacePriceRangeTip;
        private LabelControl lcLine4;
        private LabelControl labelControl10;
        private LayoutControlItem lciReplaceOrder1;
        private LayoutControlItem lciLine4;
        private SimpleButton btnSell;
        private SimpleButton btnBuy;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit multiInvestor;
        private LayoutControlItem lciMultiInvestor;
        private ComboBoxEdit cbeNode;
        private LayoutControlItem lciNode;
        private LabelControl lcLine5;
        private LayoutControlItem layoutControlItem110;

        #endregion 界面控件
    }
}
