/*
 * Builds a futures order-entry panel: the user picks a contract in a searchable popup, sets volume
 * and price, toggles buy or sell and open or close, then places a limit order through the
 * presenter. A contract can also be chosen from a market record, a live order or a position; every
 * route sets the same state (monitorInstrument, monitorPosition, monitorMarket) and queues the
 * same UI refreshes of price tick, price and quote. On submit, BtnPlaceOrder_MouseClick checks
 * input and holdings, may ask for confirmation, warns about the price against the last price, may
 * split the volume, and passes each piece to DoOrderPlace, which divides SHFE closes between
 * today's and earlier lots. Controls are wired during Load, and most UI writes from public methods
 * go through BeginInvoke.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    public partial class TranditionalKeyOrderModel : UserControl
    {
        /// <summary>
        /// Presenter that sends orders, supplies market data by instrument and is told which
        /// instrument to monitor.
        /// </summary>
        private FutureOrderPresenter mPresenter;
        /// <summary>
        /// Parent view; used here only to show validation error messages.
        /// </summary>
        private IFutureOrderView<FutureOrderPresenter> mParentView;
        private readonly List<AppInstrumentData> futureInstSrc;
        /// <summary>
        /// Instrument the order is placed on; null until a contract is chosen, and the submit
        /// handler refuses to place an order while it is null.
        /// </summary>
        private AppInstrumentData monitorInstrument;
        /// <summary>
        /// Position used for closes; set to null on most contract changes, looked up again on each
        /// close submission, then read by DoOrderPlace for SHFE splitting.
        /// </summary>
        private AppCommonPositionData monitorPosition;
        /// <summary>
        /// Latest quote, stored by UpdateMarket; the limit-price click handlers read their limit
        /// prices from it.
        /// </summary>
        private AppMarketData monitorMarket;
        /// <summary>
        /// 0 means buy and 1 means sell; set by the buy and sell buttons, read by
        /// DoUpdateCheckButtons and the submit handler.
        /// </summary>
        private int buySellIndex = 0;
        /// <summary>
        /// 0 is open, 1 close-today, 2 close, set by the three buttons; the submit handler treats
        /// any non-zero value as a close.
        /// </summary>
        private int openCloseIndex = 0;
        /// <summary>
        /// Contract resolved by the lookup or a setup call; onLookUpSecurityConfirmed copies it
        /// into monitorInstrument.
        /// </summary>
        private AppInstrumentData LKFutureSecurity;
        private Color mBuyColor = AppConstantString.AppGridMarketUpForeColor;
        private Color mSellColor = AppConstantString.AppGridMarketDownForeColor;
        /// <summary>
        /// One colour for all three open/close buttons, used as fill when checked and as border
        /// when unchecked.
        /// </summary>
        private Color mOpenCloseColor = ColorTranslator.FromHtml("#7395ff");

        /// <summary>
        /// Popup host for the lookup view; attached to pceCTPSecurity during Load.
        /// </summary>
        PopupContainerControl pupLkUp = new PopupContainerControl();
        CTPSecurityLookUpVw securityLkUpVw = new CTPSecurityLookUpVw();

        /// <summary>
        /// Raised with the new instrument after a contract is confirmed through the lookup path.
        /// </summary>
        public event EventHandler<AppInstrumentData> SecurityUpdated;
        public TranditionalKeyOrderModel(FutureOrderPresenter pPresenter, IFutureOrderView<FutureOrderPresenter> pView)
        {
            // Designer setup must run first so the spin editors exist before their colours and key
            // handlers are set.
            InitializeComponent();

            this.speVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spePrice.BackColor = AppConstantString.AppGridBackColor;

            mPresenter = pPresenter;
            mParentView = pView;
            futureInstSrc = new List<AppInstrumentData>();

            this.speVolume.KeyDown += TabEnter_KeyDown;
            this.spePrice.KeyDown += TabEnter_KeyDown;

            // Popup wiring and button handlers are deferred to Load.
            this.Load += TranditionalKeyOrderModel_Load;
        }

        #region 事件绑定

        /// <summary>
        /// Sets the price to the quote's lower limit; does nothing before a quote has arrived.
        /// </summary>
        private void LblLowerPrice_MouseClick(object sender, MouseEventArgs e)
        {
            if (monitorMarket != null)
            {
                spePrice.Value = (decimal)monitorMarket.LowerLmtPrice;
            }
        }

        /// <summary>
        /// Sets the price to the quote's upper limit; does nothing before a quote has arrived.
        /// </summary>
        private void LblUpperPrice_MouseClick(object sender, MouseEventArgs e)
        {
            if (monitorMarket != null)
            {
                spePrice.Value = (decimal)monitorMarket.UpperLmtPrice;
            }
        }

        /// <summary>
        /// Validates and submits. Example: buy with close-today selected gives isBuy true and
        /// openFlag false, so the position with Direction '3' is looked up and its
        /// AvailablePosition caps the volume.
        /// </summary>
        private void BtnPlaceOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (monitorInstrument == null)
            {
                mParentView.ShowErrMsg("无效合约");
                return;
            }

            // The cast truncates the spin value; the editor itself is set to an integer mask with
            // a minimum of 1.
            int iVolume = (int)speVolume.Value;
            if (iVolume <= 0)
            {
                mParentView.ShowErrMsg("无效手数");
                return;
            }

            // UpdateMarket leaves the price at 0 when there is no quote, so this blocks orders
            // until a price is entered or arrives.
            double price = (double)spePrice.Value;
            if (price <= 0)
            {
                mParentView.ShowErrMsg("无效的价格");
                return;
            }

            bool isBuy = false;
            bool openFlag = false;

            // Both index fields start at 0, so a fresh panel means buy and open.
            if (buySellIndex == 0)
            {
                isBuy = true;
            }

            // openCloseIndex 1 and 2 both leave openFlag false, so the close-today and close
            // choices take the same path from here on.
            if (openCloseIndex == 0)
            {
                openFlag = true;
            }

            // Buying to close uses the Direction '3' position and selling to close the Direction
            // '2' one, matched on security and exchange; when opening, monitorPosition keeps its
            // previous value.
            if (isBuy && !openFlag)
            {
                monitorPosition = PresenterHelper.GetCtpPositions()?
                    .Find(x => x.SecurityID == monitorInstrument.SecurityId && x.ExchangeIdStr == monitorInstrument.ExchangeId && x.Direction == '3');
            }
            else if (!isBuy && !openFlag)
            {
                monitorPosition = PresenterHelper.GetCtpPositions()?
                   .Find(x => x.SecurityID == monitorInstrument.SecurityId && x.ExchangeIdStr == monitorInstrument.ExchangeId && x.Direction == '2');
            }

            // The null-conditional also yields null here when GetCtpPositions returns null.
            if (!openFlag && monitorPosition == null)
            {
                mParentView.ShowErrMsg("无可用持仓");
                return;
            }

            // When closing, the position is non-null at this point because the check above
            // returned otherwise.
            if (!openFlag && iVolume > monitorPosition.AvailablePosition)
            {
                mParentView.ShowErrMsg("平仓手数大于可用手数");
                return;
            }

            // The summary carries inline tags for line breaks, colour and size, and AppendLine
            // also adds a newline after each part.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(monitorInstrument.SecurityName + "(" + monitorInstrument.SecurityId + ")<br>");
            sb.AppendLine("限价<br>");
            sb.AppendLine(String.Format("价格：<color=red><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>手<br>", price, iVolume));
            sb.AppendLine("方向：" + GetOrderFlag(isBuy, openFlag) + "<br>");
            // Defaults to Yes so the order proceeds without a dialog when confirmation is turned
            // off in the settings.
            var result = DialogResult.Yes;
            //如果确认下单为true，则弹出窗口确认，否则默认为yes下单
            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim)
            {
                MessageBoxFrm frmConfirm = new MessageBoxFrm("确定下单吗？", sb.ToString());
                result = frmConfirm.ShowDialog();
            }
            if (result == DialogResult.Yes)
            {
                //乌龙指检查
                if (!CheckOrderPrice(monitorInstrument, price, isBuy))
                {
                    // The user declined the price warning; nothing is sent.
                    return;
                }
                //分单下单
                int depart = 0;
                //逐笔委托的数量最大值
                if (isBuy && PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.IsRun)
                {
                    // Piece size for split buys: maxVolume is the contract's maximum buy volume
                    // per limit order. With CDVolume 1 the configured StandVolume is used but
                    // clipped to that maximum, so StandVolume 50 with a maximum of 20 gives depart
                    // 20. A negative StandVolume leaves depart at 0, which turns splitting off.
                    int maxVolume = monitorInstrument.MaxLimitOrderBuyVolume;
                    //是使用合约单笔下单最大值
                    if (PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.CDVolume == 1)
                    {//使用设置值
                        if (PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.StandVolume >= 0)
                        {
                            depart = PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.StandVolume > maxVolume ? maxVolume : PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        depart = maxVolume;
                    }

                }
                else if (!isBuy && PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.IsRun)
                {
                    // Same sizing for sells, based on the contract's maximum sell volume.
                    int maxVolume = monitorInstrument.MaxLimitOrderSellVolume;
                    //是使用合约单笔下单最大值
                    if (PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.CDVolume == 1)
                    {//使用设置值
                        if (PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.StandVolume >= 0)
                        {
                            depart = PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.StandVolume > maxVolume ? maxVolume : PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        depart = maxVolume;
                    }
                }
                // Splits only when the volume exceeds a positive piece size, e.g. 45 lots with
                // depart 20; depart 0 means one order for the full volume.
                if (iVolume > depart && depart > 0)
                {
                    // cancel starts true, so if the dialog returns no usable list, no order is
                    // sent.
                    bool cancel = true;
                    List<SetOrderInfo> orderDepart = new List<SetOrderInfo>();
                    if ((isBuy && PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy.IsShow) || (!isBuy && PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell.IsShow))
                    {
                        // With IsShow on, a dialog lets the user review the pieces and returns the
                        // cancel choice and the list through out parameters.
                        StraStockOrderVolumeSetUty.Show(monitorInstrument.SecurityName, iVolume, monitorInstrument, true, isBuy, price, out cancel, out orderDepart);
                        if (!cancel && orderDepart != null)
                        {
                            // Each piece is sent with its own volume and price; the thread then
                            // sleeps 10 ms between submissions, which also holds the UI for that
                            // time.
                            for (int i = 0; i < orderDepart.Count; i++)
                            {
                                //下单开关
                                DoOrderPlace(openFlag, isBuy, orderDepart[i].OrderVolume, orderDepart[i].price);
                                System.Threading.Thread.Sleep(10);
                            }
                            // When cancelled or given a null list, control skips this block and
                            // the method ends without sending anything.
                            return;
                        }
                    }
                    else
                    {
                        // Without the dialog, the split list is computed directly from the same
                        // arguments.
                        orderDepart = StraStockOrderVolumeSetUty.GetOrderList(monitorInstrument.SecurityName, iVolume, monitorInstrument, true, isBuy, price);
                        if (orderDepart != null)
                        {
                            for (int i = 0; i < orderDepart.Count; i++)
                            {
                                //下单开关
                                DoOrderPlace(openFlag, isBuy, orderDepart[i].OrderVolume, orderDepart[i].price);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                    }
                }
                else
                {
                    // No split: one order with the entered volume and price.
                    DoOrderPlace(openFlag, isBuy, iVolume, price);
                }
            }
        }

        /// <summary>
        /// Returns true when the check setting is not '1' or no cached quote exists; returns false
        /// only when the user answers No. Example: a buy at 101 with last price 100 prompts, a buy
        /// at 99 does not, and a price equal to the last price never prompts.
        /// </summary>
        private bool CheckOrderPrice(AppInstrumentData security, double price, bool isBuy)
        {
            if (PrivateSettingConfigManager.PrivateSetting.FutureConfig.OrderPriceCheck != '1')
            {
                return true;
            }
            // Quote is looked up by SecurityId alone.
            var futureQuote = PresenterHelper.FindFutureCacheMarket(security.SecurityId);
            if (futureQuote != null)
            {
                var dlrst = DialogResult.Yes;
                if (isBuy && price > futureQuote.LastPrice)
                {
                    dlrst = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < futureQuote.LastPrice)
                {
                    dlrst = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                return dlrst == DialogResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Queues the price change onto the UI thread, so it can be called from other threads and
        /// takes effect later.
        /// </summary>
        public void UpdatePrice(double price)
        {
            this.BeginInvoke(new Action(
                    () =>
                    {
                        spePrice.Value = (decimal)price;
                    }
                ));
        }

        /// <summary>
        /// Opens and non-SHFE closes go out as one order on the chosen side. SHFE closes ignore
        /// mBuy: the side is the opposite of the position's long flag, and, per the local comments,
        /// the last argument true means close today and false means close earlier lots.
        /// </summary>
        private void DoOrderPlace(bool mOpen, bool mBuy, int vol, double lmtPrice)
        {
            // Reads monitorPosition, which the submit handler has already looked up and checked
            // for every close.
            if (!mOpen && monitorInstrument.IsShfe())
            {
                int orderVolume = 0;
                // Pending close-today orders (OffsetFlag '3') of this contract on the side that
                // closes this position are taken off today's lots. A position with Direction '2'
                // counts pending Direction '1' orders, and one with '3' counts Direction '0'.
                if (monitorPosition.Direction == '2')
                {
                    orderVolume = PresenterHelper.GetAllCtpOrders().Where(x => x.Cancellable() && x.IsShfe() && x.InstrumentID == monitorInstrument.SecurityId && x.OffsetFlag == '3' && x.Direction == '1').Sum(x => x.VolumeTotal);
                }
                else if (monitorPosition.Direction == '3')
                {
                    orderVolume = PresenterHelper.GetAllCtpOrders().Where(x => x.Cancellable() && x.IsShfe() && x.InstrumentID == monitorInstrument.SecurityId && x.OffsetFlag == '3' && x.Direction == '0').Sum(x => x.VolumeTotal);
                }
                // Example: TdPosition 5 with 2 lots in pending close-today orders leaves 3 today's
                // lots; with AvailablePosition 8, qd_Yestoday is 5. Clamping at 0 keeps pending
                // orders beyond today's lots from raising the yesterday count.
                int qd_TodayAvailable = monitorPosition.TdPosition - orderVolume;
                if (qd_TodayAvailable < 0)
                {
                    qd_TodayAvailable = 0;
                }
                int qd_Yestoday = monitorPosition.AvailablePosition - qd_TodayAvailable;

                // Passed as the fifth argument of every SHFE close, the same true value the
                // non-SHFE branch passes.
                bool orderType = true;
                // Setting 1 closes today's lots first; any other value closes earlier lots first.
                // With 3 today's lots, 5 earlier lots and vol 4, today-first sends 3 close-today
                // plus 1 close-earlier, while yesterday-first sends all 4 as close-earlier.
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future.FutureClosePosition_SHFERule == 1)
                {//优先平今 [平今，平昨，平今，平昨]
                    if (qd_TodayAvailable > 0)//有今
                    {
                        if (vol <= qd_TodayAvailable)//全部平今
                        {
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, vol, orderType, lmtPrice, monitorInstrument.IsShfe(), true);
                        }
                        else//平今平昨
                        {
                            //先平今
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, (qd_TodayAvailable), orderType, lmtPrice, monitorInstrument.IsShfe(), true);
                            //平昨
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, (vol - (qd_TodayAvailable)), orderType, lmtPrice, monitorInstrument.IsShfe(), false);
                        }
                    }
                    else//无今
                    {
                        // With no today's lots and vol above qd_Yestoday, no order is sent and no
                        // message is shown.
                        if (vol <= qd_Yestoday)//全部平昨
                        {
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, vol, orderType, lmtPrice, monitorInstrument.IsShfe(), false);
                        }
                    }

                }
                else
                {//优先平昨 [平昨，平今，平昨，平今]
                    // Mirror of the branch above, starting from earlier lots.
                    if (qd_Yestoday > 0)
                    {//有昨
                        if (vol <= qd_Yestoday)
                        {//全部平昨
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, vol, orderType, lmtPrice, monitorInstrument.IsShfe(), false);
                        }
                        else//平昨平今
                        {
                            //先平昨
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, (qd_Yestoday), orderType, lmtPrice, monitorInstrument.IsShfe(), false);
                            //平今
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, (vol - (qd_Yestoday)), orderType, lmtPrice, monitorInstrument.IsShfe(), true);
                        }
                    }
                    else//无昨
                    {
                        // With no earlier lots and vol above today's lots, nothing is sent.
                        if (vol <= qd_TodayAvailable)//全部平今
                        {
                            mPresenter.OrderPlace(monitorInstrument.SecurityId, !monitorPosition.IsLong(), mOpen, vol, orderType, lmtPrice, monitorInstrument.IsShfe(), true);
                        }
                    }
                }
            }
            else
            {
                // Single order on the chosen side with the last argument false.
                mPresenter.OrderPlace(monitorInstrument.SecurityId, mBuy, mOpen, vol, true, lmtPrice, monitorInstrument.IsShfe(), false);
            }
        }

        /// <summary>
        /// SendKeys injects a Tab, so Enter moves focus to the next control in tab order.
        /// </summary>
        private void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Direction label for the confirmation text: buy-open, buy-close, sell-open or sell-close.
        /// </summary>
        public string GetOrderFlag(bool isBuy, bool isOpen)
        {
            if (isBuy)
            {
                return isOpen ? "买开" : "买平";
            }
            else
            {
                return isOpen ? "卖开" : "卖平";
            }
        }

        #endregion

        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            onLookUpSecurityConfirmed();
        }

        /// <summary>
        /// Switches the monitored contract to LKFutureSecurity, or does nothing when it is null.
        /// The queue order matters: the tick and mask are queued before the price values so the
        /// value shows with the new precision, and UpdatePriceInput's last price lands before
        /// UpdateMarket, which fills the price only while it is still 0.
        /// </summary>
        private void onLookUpSecurityConfirmed()
        {
            if (LKFutureSecurity != null)
            {
                // Clearing the position keeps a previous contract's holding from being used; the
                // submit handler looks it up again.
                monitorPosition = null;
                var security = LKFutureSecurity;
                monitorInstrument = security;
                //获取行情
                UpdatePriceTick();
                var market = mPresenter.GetMarketDataByInst(security.SecurityId);
                UpdatePriceInput(market);
                UpdateMarket(market);
                mPresenter.SetupMonitorInst(monitorInstrument);

                SecurityUpdated?.Invoke(this, security);
            }
        }

        /// <summary>
        /// Stores the quote on the UI thread. A null quote clears monitorMarket and zeroes the
        /// price, which blocks submission; an existing non-zero price is kept, so later quotes do
        /// not overwrite the user's input.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            this.BeginInvoke(new EventHandler(
                   (object sender, EventArgs e) =>
                   {
                       if (pMarket == null)
                       {
                           monitorMarket = null;
                           spePrice.Value = 0;
                           return;
                       }
                       monitorMarket = pMarket;
                       if (spePrice.Value == 0)
                       {
                           spePrice.Value = (decimal)pMarket.LastPrice;
                       }
                   }
                ));
        }

        /// <summary>
        /// Uses pPrice when positive and re-enables the price editor; otherwise uses the quote's
        /// last price. A null quote leaves the price unchanged.
        /// </summary>
        private void UpdatePriceInput(AppMarketData pMarket, double pPrice = 0.0)
        {
            if (pMarket == null)
            {
                return;
            }

            this.BeginInvoke(new EventHandler(
                   (object sender, EventArgs e) =>
                   {
                       if (pPrice > 0.0)
                       {
                           spePrice.Enabled = true;
                           spePrice.Value = (decimal)pPrice;
                       }
                       else
                       {
                           spePrice.Value = (decimal)pMarket.LastPrice;
                       }
                   }
                ));
        }

        /// <summary>
        /// Sets the spin increment to the tick and, for ticks below 1, derives decimal places from
        /// the tick's string form: 0.2 gives "0.2", length 3, so "f1"; 0.05 gives "f2". Ticks of 1
        /// or more keep the current mask.
        /// </summary>
        private void UpdatePriceTick()
        {
            this.BeginInvoke(new EventHandler(
                   (object sender, EventArgs e) =>
                   {
                       // Reads the field when the queued call runs, so it uses whichever
                       // instrument is current at that moment.
                       if (monitorInstrument == null) return;
                       var priceTick = monitorInstrument.PriceTick;
                       spePrice.Properties.Increment = priceTick;
                       if (priceTick < 1)
                       {
                           var priceTick1 = priceTick.ToString();
                           if (priceTick1.IndexOf('.') >= 0)
                           {
                               spePrice.Properties.EditMask = String.Format("f{0}", priceTick1.Length - 2);
                               spePrice.Properties.DisplayFormat.FormatString = String.Format("f{0}", priceTick1.Length - 2);
                           }
                       }
                   }
                ));
        }

        #region 按钮设置
        /// <summary>
        /// 采用按钮
        /// </summary>
        private void DoUpdateCheckButtons()
        {
            // The checked side button is filled and the other outlined; the place-order button
            // takes the current side's colour.
            switch (buySellIndex)
            {
                case 0:
                    DoUpdateBuySellCheckButtonGui(btn_ChkBuy, true, true);
                    DoUpdateBuySellCheckButtonGui(btn_ChkSell, false, false);
                    DoUpdatePlaceOrderButtonGui(btn_PlaceOrder, true);

                    break;
                case 1:
                    DoUpdateBuySellCheckButtonGui(btn_ChkBuy, false, true);
                    DoUpdateBuySellCheckButtonGui(btn_ChkSell, true, false);
                    DoUpdatePlaceOrderButtonGui(btn_PlaceOrder, false);
                    break;
            }
            // Exactly one of the three open/close buttons is filled, for indexes 0 to 2.
            switch (openCloseIndex)
            {
                case 0:
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkOpen, true);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkCloseToday, false);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkClose, false);
                    break;
                case 1:
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkOpen, false);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkCloseToday, true);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkClose, false);

                    break;
                case 2:
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkOpen, false);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkCloseToday, false);
                    DoUpdateOpenCloseCheckButtonGui(btn_ChkClose, true);
                    break;
            }
        }

        /// <summary>
        /// The place-order button is always filled, coloured by side.
        /// </summary>
        private void DoUpdatePlaceOrderButtonGui(Button btn, bool bBuy)
        {
            if (bBuy)
            {
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = mBuyColor;
                btn.ForeColor = Color.White;
            }
            else
            {
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = mSellColor;
                btn.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Re-finds the tracked position by PrmKey in the new list; it becomes null if missing or
        /// if Position is 0. Does nothing while no position is tracked.
        /// </summary>
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            if (monitorPosition != null)
            {
                monitorPosition = pPositionColl.Find(x => x.PrmKey == monitorPosition.PrmKey && x.Position > 0);
            }
        }

        /// <summary>
        /// Checked buttons get their side's fill with no border; unchecked ones become transparent
        /// with a 1-pixel border in the side colour. Text is white in both states.
        /// </summary>
        private void DoUpdateBuySellCheckButtonGui(Button btn, bool bChecked, bool bBuy)
        {
            if (bChecked)
            {
                if (bBuy)
                {
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = mBuyColor;
                    btn.ForeColor = Color.White;
                }
                else
                {
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = mSellColor;
                    btn.ForeColor = Color.White;
                }
            }
            else
            {
                if (bBuy)
                {
                    btn.FlatAppearance.BorderSize = 1;
                    btn.FlatAppearance.BorderColor = mBuyColor;
                    btn.BackColor = System.Drawing.Color.Transparent;
                    btn.ForeColor = Color.White;
                }
                else
                {
                    btn.FlatAppearance.BorderSize = 1;
                    btn.FlatAppearance.BorderColor = mSellColor;
                    btn.BackColor = System.Drawing.Color.Transparent;
                    btn.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Same checked/unchecked scheme as the buy/sell buttons, using the shared open/close
        /// colour.
        /// </summary>
        private void DoUpdateOpenCloseCheckButtonGui(Button btn, bool bChecked)
        {
            if (bChecked)
            {

                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = mOpenCloseColor;
                btn.ForeColor = Color.White;
            }
            else
            {
                btn.FlatAppearance.BorderSize = 1;
                btn.FlatAppearance.BorderColor = mOpenCloseColor;
                btn.BackColor = Color.Transparent;
                btn.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Selecting a mode only repaints; the index is read at the next submit.
        /// </summary>
        private void Chkbtn_close_MouseClick(object sender, MouseEventArgs e)
        {
            openCloseIndex = 2;
            DoUpdateCheckButtons();
        }

        private void Chkbtn_closetoday_MouseClick(object sender, MouseEventArgs e)
        {
            openCloseIndex = 1;
            DoUpdateCheckButtons();
        }

        private void Chkbtn_open_MouseClick(object sender, MouseEventArgs e)
        {
            openCloseIndex = 0;
            DoUpdateCheckButtons();
        }

        /// <summary>
        /// Sizes the popup to the editor's width and 300 pixels tall, replacing the designer size.
        /// The lookup view's data is loaded, its selection event wired and it is docked into the
        /// popup; InitGui then attaches the button handlers and paints the initial buy/open state,
        /// once per Load.
        /// </summary>
        private void TranditionalKeyOrderModel_Load(object sender, EventArgs e)
        {
            pceCTPSecurity.Properties.PopupFormSize = new Size(pceCTPSecurity.Width, 300);

            this.pceCTPSecurity.BackColor = AppConstantString.AppGridBackColor;
            this.pupLkUp.Appearance.BackColor = AppConstantString.AppGridBackColor;

            securityLkUpVw.IniData();
            securityLkUpVw.OnCTPSecuritySelected += SecurityLkUpVw_OnCTPSecuritySelected;
            pceCTPSecurity.KeyUp += PceCTPSecurity_KeyUp;

            pupLkUp.Controls.Add(securityLkUpVw);
            securityLkUpVw.Dock = DockStyle.Fill;

            pceCTPSecurity.Properties.PopupControl = pupLkUp;
            InitGui();
        }

        /// <summary>
        /// Enter confirms the lookup's current row; any other key reruns the search with the editor
        /// text, opens the popup and gives focus back so typing continues.
        /// </summary>
        private void PceCTPSecurity_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setUpCTPSecurity();
            }
            else
            {
                securityLkUpVw.DoSearch(pceCTPSecurity.Text);
                pceCTPSecurity.ShowPopup();
                pceCTPSecurity.Focus();
            }
        }

        private void SecurityLkUpVw_OnCTPSecuritySelected(object sender, EventArgs e)
        {
            setUpCTPSecurity();
        }

        /// <summary>
        /// Resolves the contract by the key instrumentId.exchangeId. If nothing matches, the
        /// monitored contract stays as it was, but the editor still shows the instrumentId and the
        /// popup closes.
        /// </summary>
        private void setUpCTPSecurity()
        {
            AppInstrumentData security = PresenterHelper.FindFutureSecurity(securityLkUpVw.CTPSecurityData.instrumentId + "." + securityLkUpVw.CTPSecurityData.exchangeId);
            if (security != null)
            {
                LKFutureSecurity = security;
                onLookUpSecurityConfirmed();
            }
            pceCTPSecurity.Text = securityLkUpVw.CTPSecurityData.instrumentId;
            pceCTPSecurity.ClosePopup();
        }

        private void InitGui()
        {
            btn_ChkBuy.MouseClick += Chkbtn_buy_MouseClick;
            btn_ChkSell.MouseClick += Chkbtn_sell_MouseClick;
            btn_ChkOpen.MouseClick += Chkbtn_open_MouseClick;
            btn_ChkCloseToday.MouseClick += Chkbtn_closetoday_MouseClick;
            btn_ChkClose.MouseClick += Chkbtn_close_MouseClick;
            btn_PlaceOrder.MouseClick += BtnPlaceOrder_MouseClick;

            DoUpdateCheckButtons();
        }

        private void Chkbtn_sell_MouseClick(object sender, MouseEventArgs e)
        {
            buySellIndex = 1;
            DoUpdateCheckButtons();
        }

        private void Chkbtn_buy_MouseClick(object sender, MouseEventArgs e)
        {
            buySellIndex = 0;
            DoUpdateCheckButtons();
        }
        #endregion

        /// <summary>
        /// Selects a contract from a market record; a positive pPrice prefills the price, otherwise
        /// the given market's last price is used. Unlike the lookup path it does not raise
        /// SecurityUpdated, and it sets the editor text directly rather than through BeginInvoke.
        /// </summary>
        public void SetupFutureInstrument(AppMarketData pMarket, double pPrice = 0.0)
        {
            // pMarket is dereferenced, so it must not be null; its PrmKey serves as the lookup
            // key.
            var security = PresenterHelper.FindFutureSecurity(pMarket.PrmKey);
            if (security != null)
            {
                LKFutureSecurity = security;
                pceCTPSecurity.Text = security.SecurityId;
                monitorInstrument = security;
                UpdatePriceTick();
                monitorPosition = null;
                var market = mPresenter.GetMarketDataByInst(monitorInstrument.SecurityId);
                UpdatePriceInput(pMarket, pPrice);
                UpdateMarket(market);
                mPresenter.SetupMonitorInst(security);
            }
        }

        /// <summary>
        /// Queues the volume change onto the UI thread.
        /// </summary>
        private void UpdatePostionVolume(int volume)
        {
            this.BeginInvoke(new EventHandler(
                   (object sender, EventArgs e) =>
                   {
                       speVolume.Value = volume;
                   }
                ));
        }

        /// <summary>
        /// Selects the order's contract, prefills volume with its VolumeTotal and price with the
        /// last price. Unlike the other setup paths, monitorPosition is not reset here.
        /// </summary>
        public void UpdateLiverOrder(AppCtpOrderData pOrder)
        {
            var security = PresenterHelper.FindFutureSecurity(pOrder.InstrumentID + "." + pOrder.ExchangeID);
            if (security != null)
            {
                LKFutureSecurity = security;
                pceCTPSecurity.Text = security.SecurityId;
                monitorInstrument = security;
                UpdatePriceTick();
                UpdatePostionVolume(pOrder.VolumeTotal);
                var market = mPresenter.GetMarketDataByInst(security.SecurityId);
                UpdatePriceInput(market);
                UpdateMarket(market);
                mPresenter.SetupMonitorInst(monitorInstrument);
            }
        }

        /// <summary>
        /// Tracks the given position and prefills volume with its AvailablePosition; the position
        /// is stored even when its contract cannot be resolved.
        /// </summary>
        public void UpdateMonitorPosition(AppCommonPositionData pPosition)
        {
            monitorPosition = pPosition;
            var security = PresenterHelper.FindFutureSecurity(pPosition.SecurityID + "." + pPosition.ExchangeIdStr);
            if (security != null)
            {
                LKFutureSecurity = security;
                pceCTPSecurity.Text = security.SecurityId;
                monitorInstrument = security;
                UpdatePriceTick();
                UpdatePostionVolume(pPosition.AvailablePosition);
                var market = mPresenter.GetMarketDataByInst(security.SecurityId);
                UpdatePriceInput(market);
                UpdateMarket(market);
                mPresenter.SetupMonitorInst(monitorInstrument); ;
            }
        }

        /// <summary>
        /// Reloads the lookup's data on the UI thread.
        /// </summary>
        public void ReloadInstruments()
        {
            this.BeginInvoke(new EventHandler(
                     (object sender, EventArgs e) =>
                     {
                         securityLkUpVw.IniData();
                     }));
        }
    }
}
