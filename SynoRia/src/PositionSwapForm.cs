/*
 * Swaps a futures position from its current contract into another month of the same product: it
 * closes the given position and opens the same volume, in the same direction, on the contract
 * picked in the lookup. The constructor hooks the GUI events. Load fills the volume, the price
 * steps and the list of sibling contracts, then starts a 3-second timer that, together with the
 * type, lookup and dropdown events, fills price boxes still at zero from cached last prices.
 * Confirm runs DoSwapPosition, which may turn market choices into limit orders at the price
 * limits, sends the close through ClosePosition and then places the open order.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    public partial class PositionSwapForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in the constructor and read by every pricing and order step; SetupIniData does
        /// nothing when it is null.
        /// </summary>
        private AppCommonPositionData targetPosition;
        /// <summary>
        /// Created in Load, not in the constructor, so it exists only once the form has loaded.
        /// </summary>
        private Timer uptPriceTimer;
        public PositionSwapForm(AppCommonPositionData positionData)
            : base()
        {
            InitializeComponent();
            // InitGui only styles controls and hooks events, so it can run before targetPosition
            // is assigned; loading data waits for the Load event.
            InitGui();

            targetPosition = positionData;

            this.Load += PositionSwapForm_Load;
            this.Disposed += PositionSwapForm_Disposed;
        }

        private void PositionSwapForm_Disposed(object sender, EventArgs e)
        {
            // Disabling the timer before dropping the reference stops Tick from calling
            // SetupLastPrice after the form is gone.
            uptPriceTimer.Enabled = false;
            uptPriceTimer = null;
        }

        private void PositionSwapForm_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
            SetupIniData();

            uptPriceTimer = new Timer();
            uptPriceTimer.Tick += UptPriceTimer_Tick;
            // The interval is in milliseconds, so cached prices are polled every 3 seconds; this
            // Windows Forms timer ticks on the UI thread.
            uptPriceTimer.Interval = 3000;
            uptPriceTimer.Enabled = true;
        }
        private void UptPriceTimer_Tick(object sender, EventArgs e)
        {
            SetupLastPrice();
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            teCurMonth.BackColor = AppConstantString.AppGridBackColor;
            // The current contract is fixed by the position, so this box only displays it.
            teCurMonth.Enabled = false;
            seClosePrice.BackColor = AppConstantString.AppGridBackColor;
            seOpenPrice.BackColor = AppConstantString.AppGridBackColor;
            seVolume.BackColor = AppConstantString.AppGridBackColor;

            btnConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnConfirm.MouseClick += BtnConfirm_MouseClick;

            lkueTargetMonths.BackColor = AppConstantString.AppGridBackColor;
            lkueTargetMonths.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Closed fires when the dropdown shuts, so a newly picked target gets its open price
            // at once instead of on the next tick.
            lkueTargetMonths.Closed += LkueTargetMonths_Closed;

            rgCloseType.BackColor = AppConstantString.AppGridBackColor;
            rgCloseType.SelectedIndexChanged += RgCloseType_SelectedIndexChanged;

            rgOpenType.BackColor = AppConstantString.AppGridBackColor;
            rgOpenType.SelectedIndexChanged += RgOpenType_SelectedIndexChanged;
        }

        private void BtnConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            // Without a target contract there is nothing to open, so the swap stops before any
            // close order is sent.
            var tgtSec = GetSelectedInstrument();
            if (tgtSec == null)
            {
                MessageBox.Show("未选择目标月份合约.");
                return;
            }

            DoSwapPosition(tgtSec);

            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
        private void RgOpenType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first designer item, 限价. Choosing it enables the price box and tries
            // to fill it from the last price; any other choice disables the box.
            if (rgOpenType.SelectedIndex == 0)
            {
                seOpenPrice.Enabled = true;

                SetupLastPrice();
            }
            else
            {
                seOpenPrice.Enabled = false;
            }
        }

        private void RgCloseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as RgOpenType_SelectedIndexChanged, for the close side.
            if (rgCloseType.SelectedIndex == 0)
            {
                seClosePrice.Enabled = true;

                SetupLastPrice();
            }
            else
            {
                seClosePrice.Enabled = false;
            }
        }

        private void LkueTargetMonths_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            SetupLastPrice();
        }

        private void SetupIniData()
        {
            if (targetPosition == null) { return; }

            // Volume is whole lots from 0 up (IsFloatValue is false) and defaults to the whole
            // available position.
            seVolume.Properties.MinValue = 0;
            seVolume.Properties.MaxValue = int.MaxValue;
            seVolume.Properties.Increment = 1;
            seVolume.Value = (Decimal)targetPosition.AvailablePosition;

            // The lookup key is SecurityID and ExchangeIdStr joined by a dot. If no instrument is
            // found, the current-month box, the price steps and the target list all stay unset.
            AppInstrumentData tgtInstrument = PresenterHelper.FindFutureSecurity(targetPosition.SecurityID + "." + targetPosition.ExchangeIdStr);
            if (tgtInstrument != null)
            {
                this.teCurMonth.Text = tgtInstrument.SecurityId;

                seClosePrice.Properties.MinValue = 0;
                seClosePrice.Properties.MaxValue = int.MaxValue;
                // Each spin step moves the price by one tick of the current contract; the open
                // side reuses this tick for the target month.
                seClosePrice.Properties.Increment = tgtInstrument.PriceTick;

                seOpenPrice.Properties.MinValue = 0;
                seOpenPrice.Properties.MaxValue = int.MaxValue;
                seOpenPrice.Properties.Increment = tgtInstrument.PriceTick;

                var allIns = PresenterHelper.GetLkSecurity(AppAssetType.Futures);
                if (allIns != null && allIns.Length > 0)
                {
                    // Only contracts of the same product are kept, minus the current one. The
                    // lookup shows SecurityId and SecurityName and stores PrmKey as its value.
                    var lstProductIns = allIns.ToList()  /*快照装换为列表*/
                        .Where(x => x.FutProductID == tgtInstrument.FutProductID)
                        .Where(x => x.SecurityId != tgtInstrument.SecurityId)  /*清除自己，只显示其他月合约*/
                        .ToList();
                    this.appInstrumentDataBindingSource.DataSource = lstProductIns;
                }
            }
        }

        private void SetupLastPrice()
        {
            // Only a price still at 0 gets filled, so the timer never overwrites a typed price.
            // For example, a close box at 0 with a last price of 3520 becomes 3520, and a later
            // tick with 3525 leaves it at 3520.
            if (seClosePrice.Value == 0)
            {
                var curInstrument = PresenterHelper.FindFutureCacheMarket(targetPosition.SecurityID);
                if (curInstrument != null)
                {
                    seClosePrice.Value = (Decimal)curInstrument.LastPrice;
                }
            }
            if (seOpenPrice.Value == 0)
            {
                // The open price follows the target chosen in the lookup; with no selection it
                // stays 0.
                var tgtInstrument = GetSelectedInstrument();
                if (tgtInstrument != null)
                {
                    var targetIns = PresenterHelper.FindFutureCacheMarket(tgtInstrument.SecurityId);
                    if (targetIns != null)
                    {
                        seOpenPrice.Value = (Decimal)targetIns.LastPrice;
                    }
                }
            }
        }
        private AppInstrumentData GetSelectedInstrument()
        {
            // GetSelectedDataRow returns the row object from the bound list. The as cast gives
            // null for no selection or for a row of another type.
            object obj = this.lkueTargetMonths.GetSelectedDataRow();

            try
            {
                return obj as AppInstrumentData;
            }
            catch
            {
            }
            return null;
        }

        private void DoSwapPosition(AppInstrumentData tgtSec)
        {
            // The new position keeps the old direction: the open order is sent with isTgtLong,
            // while ClosePosition trades the opposite side.
            bool isTgtLong = targetPosition.IsLong();

            // True for SHFE or CFFEX positions. This flag goes only to the open order;
            // ClosePosition passes IsSHFE alone.
            bool isShfe = targetPosition.IsSHFE() || targetPosition.IsCFFEX();

            // When this setting is 1, a market choice is sent as a limit order priced at the price
            // limit on the far side of the trade.
            bool setMarketOrder = (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType == 1);

            bool isLmtOrder = (rgCloseType.SelectedIndex == 0);
            double lmtPrice = (double)seClosePrice.Value;
            // Closing a long sells at the lower limit, and closing a short buys at the upper
            // limit. If no cached quote exists, the order still goes out as a limit at the typed
            // close price.
            if (!isLmtOrder && setMarketOrder)
            {
                isLmtOrder = true;
                // 平仓转市价单
                var closeIns = PresenterHelper.FindFutureCacheMarket(targetPosition.SecurityID);
                if (closeIns != null)
                {
                    if (isTgtLong)
                    {
                        lmtPrice = closeIns.LowerLmtPrice;
                    }
                    else
                    {
                        lmtPrice = closeIns.UpperLmtPrice;
                    }
                }
            }

            // 平仓
            ClosePosition((int)seVolume.Value, isLmtOrder, lmtPrice);

            // 开仓
            bool isOpenLmt = (rgOpenType.SelectedIndex == 0);
            double openLmtPrice = (double)seOpenPrice.Value;
            // Mirrors the close side: a long open buys at the upper limit and a short open sells
            // at the lower limit, with the typed price kept when no quote is cached.
            if (!isOpenLmt && setMarketOrder)
            {
                isOpenLmt = true;
                // 开仓转市价单
                var openIns = PresenterHelper.FindFutureCacheMarket(tgtSec.SecurityId);
                if (openIns != null)
                {
                    if (isTgtLong)
                    {
                        openLmtPrice = openIns.UpperLmtPrice;
                    }
                    else
                    {
                        openLmtPrice = openIns.LowerLmtPrice;
                    }
                }
            }
            // The third argument is true here and false in every ClosePosition call. The volume is
            // the same spin value used for the close, so both legs carry the same lot count.
            PresenterHelper.CtpOrderPlace(tgtSec.SecurityId, isTgtLong, true, (int)seVolume.Value,
                isOpenLmt, openLmtPrice, isShfe, false, '\0', "", "", "", '1', '\0');
        }

        private void ClosePosition(int vol, bool isLmtOrder, double lmtPrice)
        {
            // This sums the volume of this contract's cancellable close-today orders on the
            // opposite side, which already claim part of today's holding. Without it, a second
            // swap could request more close-today volume than remains.
            int shfeTodayHasClose = 0;

            // Only 多头持仓 and 空头持仓 are counted, and any other direction leaves the pending amount at
            // 0. Orders count only on the closing side: sells for a long, buys for a short.
            if (targetPosition.Direction == DirectionType_Position.多头持仓)
            {
                shfeTodayHasClose = PresenterHelper.GetAllCtpOrders()
                    .Where(x => x.Cancellable() && x.IsShfe() && x.InstrumentID == targetPosition.SecurityID && x.OffsetFlag == OffsetFlag_OffsetType.平今仓 && x.Direction == Direction_DirectionType.Direction_Sell)
                    .Sum(x => x.VolumeTotal);
            }
            else if (targetPosition.Direction == DirectionType_Position.空头持仓)
            {
                shfeTodayHasClose = PresenterHelper.GetAllCtpOrders()
                    .Where(x => x.Cancellable() && x.IsShfe() && x.InstrumentID == targetPosition.SecurityID && x.OffsetFlag == OffsetFlag_OffsetType.平今仓 && x.Direction == Direction_DirectionType.Direction_Buy)
                    .Sum(x => x.VolumeTotal);
            }
            // 当前持仓中平今的仓位（非上期所仓位）
            int todayPosition = (int)((targetPosition.TdPosition - shfeTodayHasClose) < 0 ? 0 : (targetPosition.TdPosition - shfeTodayHasClose));
            // preTPos is the available volume not covered by todayPosition. Example: with
            // TdPosition 5, 2 lots pending close-today and AvailablePosition 10, todayPosition is
            // 3 and preTPos is 7. A negative difference for todayPosition is clamped to 0.
            int preTPos = (int)(targetPosition.AvailablePosition - todayPosition);

            // 上期所区分平今（1，平昨： 0）
            if (targetPosition.IsSHFE() && PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.FutureClosePosition_SHFERule == 1)
            {
                // 上期所为平昨平今模式，可能会进行拆单交易
                if (todayPosition > 0)
                {
                    // 有平今仓
                    if (vol <= todayPosition)
                    {
                        // In this mode today's lots go first, and the eighth argument is true for
                        // the todayPosition slice and false for the rest. With todayPosition 3 and
                        // vol 4, the code sends 3 lots with true, then 1 lot with false.
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), true, '\0', "", "", "", '1', '\0');
                    }
                    else
                    {
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, todayPosition, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), true, '\0', "", "", "", '1', '\0');
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol - todayPosition, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), false, '\0', "", "", "", '1', '\0');
                    }
                }
                else
                {
                    // 无平今仓
                    if (vol <= preTPos)
                    {
                        // This call runs only when vol fits in preTPos; a larger vol places no
                        // close order at all.
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), false, '\0', "", "", "", '1', '\0');
                    }
                }
            }
            else
            {
                // 除上期所的其他开平规则，拆分下单
                if (preTPos > 0)
                {
                    // Outside that mode older lots go first. With preTPos 7 and vol 8, the code
                    // sends 7 lots with the eighth argument false, then 1 with true.
                    if (vol <= preTPos)
                    {
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), false, '\0', "", "", "", '1', '\0');
                    }
                    else
                    {
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, preTPos, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), false, '\0', "", "", "", '1', '\0');
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol - preTPos, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), true, '\0', "", "", "", '1', '\0');
                    }
                }
                else
                {
                    if (vol <= todayPosition)
                    {
                        // This call runs only when vol fits in todayPosition; otherwise no close
                        // order is sent.
                        PresenterHelper.CtpOrderPlace(targetPosition.SecurityID, !targetPosition.IsLong(), false, vol, isLmtOrder, lmtPrice, targetPosition.IsSHFE(), true, '\0', "", "", "", '1', '\0');
                    }
                }
            }
        }
    }
}
