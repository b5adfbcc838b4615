/*
 * Refreshes the stock order form's order and trade grids and runs its position-closing and
 * max-volume actions. doUpdateOrdersToGuiV2 rebuilds the full order list and the cancellable
 * "live" list from one presenter snapshot, keeping the focused rows and checkbox ticks. It also
 * counts orders that carry an OrderSysID for each exchange. Trade pushes go into tradeMapSrc
 * through UpdateToraTrade(data), which only raises isTradeChange; the polling loop
 * UpdateToraTrade() sees the flag once a second and has GetstrategyTrades rebuild the trade grid
 * through the form's invoker. Position and trade grid buttons lead to DoClosePositionAutomatically
 * or to the replace form, and closing may split a large volume into several order inserts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common4;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;


namespace Jallazo.Stock
{
    /* 股票普通下单  */
    public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm
                        , IStockOrderView<StockOrderPresenter>
    {
        /// <summary>
        /// Rebuilds both order grids from a fresh snapshot. Counts are computed on every order, but
        /// rows appear only for orders passing IsShow. The live grid takes only the shown orders
        /// that are also Cancellable.
        /// </summary>
        private void doUpdateOrdersToGuiV2()
        {
            // Per-exchange counters for SSE, SZSE and HK, passed to DoRefreshOrderCount. Orders on
            // any other exchange are not counted.
            int ntTotal = 0;
            int szTotal = 0;
            int bgTotal = 0;
            // ToArray copies the presenter's sequence once, so the loop below works on a fixed
            // array even if the presenter's collection changes meanwhile.
            AppToraOrderData[] orders = presenter.LoadOrders().ToArray();
            int liveOrderCount = 0;
            int srcLiveOrderCount = 0;

            // Locks are taken in a fixed order: the full-order source first, then the live source
            // inside it. Code that takes both in the opposite order could deadlock against this
            // method.
            lock (appToraOrderDataBindingSource)
            {
                int selIdx = -1;
                string selNo = "";

                AppToraOrderData selOrder = null;
                // The "as" cast requires DataSource to already be a List<AppToraOrderData>.
                // Otherwise bindings is null and the Clear calls below throw.
                List<AppToraOrderData> bindings = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                lock (appLiveToraOrderDataBindingSource)
                {
                    List<AppToraOrderData> bindings_live = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
                    // An empty snapshot empties both grids and returns before DoRefreshOrderCount,
                    // so the count display is not touched on this path.
                    if (orders.Length == 0)
                    {
                        bindings.Clear();
                        this.gridViewOrder.RefreshData();
                        bindings_live.Clear();
                        this.gridViewLiveOrder.RefreshData();
                        return;
                    }
                    if(orders.Length==0 && bindings.Count <=0 && bindings_live.Count <= 0)
                    {
                        DoRefreshOrderCount(ntTotal, szTotal, bgTotal);
                        return;
                    }
                    
                    selNo = "";//id
                    // The focused row object is read before the lists are cleared, because the
                    // grid cannot report it once its data source is emptied. GetRow yields null
                    // when no valid row is focused.
                    selOrder = (AppToraOrderData)this.gridViewOrder.GetRow(this.gridViewOrder.FocusedRowHandle);
                    if (selOrder != null)
                    {
                        selNo = selOrder.PrimaryKey;
                    }

                    #region liveorder
                    // The focused live row is kept only to match by PrimaryKey later, since the
                    // rebuilt list holds the new snapshot objects.
                    AppToraOrderData selLiveOrder = (AppToraOrderData)this.gridViewLiveOrder.GetRow(this.gridViewLiveOrder.FocusedRowHandle);

                    bindings.Clear();

                    // Live-row count before the rebuild; it is compared with the new count to
                    // detect rows that dropped out.
                    srcLiveOrderCount = bindings_live.Count;
                    // Maps PrimaryKey to the checkbox state IsSelected so ticks survive the
                    // rebuild. The indexer assignment lets a duplicate key overwrite instead of
                    // throwing.
                    var dict = new Dictionary<string, bool>();
                    bindings_live.ForEach(x =>
                    {
                        dict[x.PrimaryKey] = x.IsSelected;
                    });

                    bindings_live.Clear();

                    int maxCount = orders.Length;
                    for (int index = 0; index < maxCount; ++index)
                    {
                        AppToraOrderData order = orders[index];
                        if (order.IsShow())
                        {
                            bindings.Add(order);

                            if (order.Cancellable())
                            {
                                if (selLiveOrder != null &&
                                    order.PrimaryKey == selLiveOrder.PrimaryKey)
                                {
                                    // The index the order is about to get in the live list, which
                                    // is the count before Add. If two cancellable orders came
                                    // before it, selIdx is 2.
                                    selIdx = bindings_live.Count;
                                }

                                bool res;
                                if (dict.TryGetValue(order.PrimaryKey,out res))
                                {
                                    // Only orders already present before the rebuild get their
                                    // tick restored; new orders keep the IsSelected they arrived
                                    // with.
                                    order.IsSelected = res;
                                }

                                bindings_live.Add(order);
                            }
                        }
                        // Exchange counting sits outside the IsShow check, so hidden orders with
                        // an OrderSysID are still counted.
                        if (!string.IsNullOrEmpty(order.OrderSysID))
                        {

                            switch ((TTORATstpExchangeIDType)order.ExchangeID)
                            {
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                    ntTotal++;
                                    break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                    szTotal++;
                                    break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_HK:
                                    bgTotal++;
                                    break;
                            }
                        }
                    }

                    liveOrderCount = bindings_live.Count;
                    #endregion

                    DoRefreshOrderCount(ntTotal, szTotal, bgTotal);

                    this.gridViewLiveOrder.RefreshData();

                    // GetRowHandle turns the data-source index into a grid row handle, so the
                    // right row is selected even when the view is sorted.
                    int handle = this.gridViewLiveOrder.GetRowHandle(selIdx);
                    this.gridViewLiveOrder.SelectRow(handle);

                    // When the live list shrank and the select-all checkbox has a gray fore
                    // colour, DoChangeOrderCKEStatus is called to bring the checkbox state back in
                    // line with the remaining rows.
                    if (srcLiveOrderCount > liveOrderCount)
                    {
                        //丢了选择项
                        if (ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                        {
                            DoChangeOrderCKEStatus();
                        }
                    }
                }

                // The full-order grid is refreshed only after the live lock is released.
                this.gridViewOrder.RefreshData();

                if (selOrder != null)
                {
                    lock (appLiveToraOrderDataBindingSource)
                    {
                        if (selNo != null)
                        {
                            // Looks up the saved PrimaryKey in the colOrderID column. int.MinValue
                            // is DevExpress's invalid row handle, returned when no row matches,
                            // for example when the order is no longer shown.
                            int hnd = this.gridViewOrder.LocateByValue("colOrderID", selNo);
                            if (hnd != int.MinValue)
                            {
                                this.gridViewOrder.FocusedRowHandle = hnd;
                                this.gridViewOrder.SelectRow(hnd);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Background polling loop that runs until isDisposedThread is set. However many trades
        /// arrive in a second, the trade grid is rebuilt at most once per pass.
        /// </summary>
        private void UpdateToraTrade()
        {
            while (!isDisposedThread)
            {
                if (isTradeChange)
                {
                    MethodInvoker methodInvoker = new MethodInvoker(delegate
                    {
                        this.GetstrategyTrades();
                    });
                    // The rebuild is handed to XtraGridHelper.UpdateGuiByInvoker with the form, so
                    // the grid is touched through the form's invoker rather than directly from
                    // this loop.
                    XtraGridHelper.UpdateGuiByInvoker(this, methodInvoker);
                    isTradeChange = false;
                }
                // The one-second sleep sets the longest delay between a trade push and its
                // appearance in the grid.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Rebuilds the trade grid from every fill in tradeMapSrc and keeps the focused fill
        /// selected. Any exception is logged rather than thrown, so one bad refresh does not break
        /// the polling loop.
        /// </summary>
        void GetstrategyTrades()
        {
            try {
                int selIdx = -1;
                lock (appCommonFillDataBindingSource)
                {
                    if (appCommonFillDataBindingSource.DataSource == null)
                    {
                        // First use creates the backing list, with an initial capacity of 100.
                        appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);
                    }
                    List<AppCommonFillData> bindings = (List<AppCommonFillData>)appCommonFillDataBindingSource.DataSource;
                    // Snapshot of the current fills. If there are none, the grid is emptied and
                    // the method returns.
                    AppCommonFillData[] srcFills = tradeMapSrc.Values.ToArray();
                    if (srcFills.Length == 0)
                    {
                        bindings.Clear();
                        this.gridViewTrade.RefreshData();
                        return;
                    }

                    // The focused fill is captured before Clear and matched again by PrimaryKey
                    // after the rebuild.
                    AppCommonFillData selFill = (AppCommonFillData)this.gridViewTrade.GetRow(this.gridViewTrade.FocusedRowHandle);
                    bindings.Clear();
                    int maxCount = srcFills.Length;
                    for (int index = 0; index < maxCount; ++index)
                    {
                        AppCommonFillData fill = srcFills[index];
                        bindings.Add(fill);

                        if (selFill != null && fill.PrimaryKey == selFill.PrimaryKey)
                        {
                            // Every fill is added, so index equals its position in bindings. If
                            // several fills share a PrimaryKey, the last one wins.
                            selIdx = index;
                        }
                    }
                }
                // Refresh and reselection run after the lock is released, but still inside the try
                // block.
                this.gridViewTrade.RefreshData();

                int handle = this.gridViewTrade.GetRowHandle(selIdx);
                this.gridViewTrade.SelectRow(handle);
            }
            catch (Exception ex){
                TraceHelper.Default.Error("现货，计算成交展示：" + ex.Message);
            }
        }


        /// <summary>
        /// Push entry point for a trade. Keying by PmKey makes a repeated fill replace its earlier
        /// entry, and the method does no UI work; the polling loop shows the change within about a
        /// second.
        /// </summary>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            tradeMapSrc[data.PmKey] = data;
            isTradeChange = true;
        }

        /// <summary>
        /// Hides the form instead of closing it, and records the hidden state in formDispType.
        /// </summary>
        protected virtual void hideFormBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            formDispType = FormDisplayType.Hide;
        }

        /// <summary>
        /// BeginInvoke queues the delegate on the UI thread and returns at once without waiting.
        /// </summary>
        void UpdatePriceLabel(double priceV,double priceM)
        {
            this.BeginInvoke(new EventHandler((object a,EventArgs b)=>{
                if (IsLimitPriceType)
                {
                }
                else
                {
                }            
            }));
        }

        /// <summary>
        /// Sets the maximum order volume shown in the input view. For a buy it issues
        /// QueryMaxOrderVolume, and the reply is applied later by UpdateMaxOrderVolume. For other
        /// directions the maximum is the available quantity of the matching position in the
        /// position grid.
        /// </summary>
        void UpdateVolumeTip(bool isCheckVolume = false)
        {
            // Without a monitored security there is nothing to look up.
            if (this.monitorSecurity == null)
            {
                return;
            }
            if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                QueryMaxOrderVolume();
                return;
            }
           
            // Empty investor or shareholder IDs fall back to the logged-in stock account and its
            // shareholder for the security's exchange and serverID.
            string invid = stockOrderInputVw.InvestorID;
            string shareid = stockOrderInputVw.ShareholderID;
            if (string.IsNullOrEmpty(invid))
            {
                invid = LoginAccountManager.Default.GetStockAccount(AppAssetType.Stock);
            }
            if (string.IsNullOrEmpty(shareid))
            {
                shareid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, 
                                                        invid, (ToraExchangeType)monitorSecurity.exchangeId, serverID);
            }
            List<AppCommonPositionData> bindings = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            // Matches on security, exchange, investor, shareholder and server. The first matching
            // row wins.
            var position = bindings.Find(x => x.SecurityID == monitorSecurity.SecurityId
			                                && x.ExchangeIdStr == monitorSecurity.ExchangeId
			                                && x.InvestorID == invid
			                                && x.ShareHolderID == shareid
                                            && x.ServerId == serverID);

            // With EnableApexSys, the result is replaced by a looser match on security and
            // exchange only, ignoring the account and server fields.
            if (presenter.EnableApexSys)
            {
                position = bindings.Find(x => x.SecurityID == monitorSecurity.SecurityId
                                            && x.ExchangeIdStr == monitorSecurity.ExchangeId);
            }

            // A matched position is remembered in monitorPosition, and its AvailablePosition
            // becomes the sell maximum.
            if (position != null)
            {
                monitorPosition = position;

                stockOrderInputVw.UpdateMaxVolume(position.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                 
                return;
            }
            // With no matching position, monitorPosition is cleared and the sell maximum becomes
            // 0.
            monitorPosition = null;
            stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }


        /// <summary>
        /// Toggles the order-data panel and resizes the form to match. In a Normal window with a
        /// 500-wide panel, a 1300-wide form shrinks to 800 on hide and returns to 1300 on show. A
        /// maximized window keeps its width on hide and is set to 1300 on show.
        /// </summary>
        void reqZoomBtn_Click(object sender, EventArgs e)
        {
            if (this.mPanelOrderDataPartHidden)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width += this.mPanelOrderDataPartWidthBeforeHidden;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    this.Width = 1300;
                }
                this.panelOrderDataPart.Show();
                this.mPanelOrderDataPartHidden = false;
                this.lblZoom.Text = "<<";
            }
            else
            {
                this.panelOrderDataPart.Hide();
                this.mPanelOrderDataPartHidden = true;
                // The panel width is saved at hide time so that showing it again adds back exactly
                // that amount.
                this.mPanelOrderDataPartWidthBeforeHidden = this.panelOrderDataPart.Width;
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width -= this.mPanelOrderDataPartWidthBeforeHidden;
                }
                this.lblZoom.Text = ">>";
            }
        }

        /// <summary>
        /// Handles the action buttons in the position grid. Each button's Tag must box an int or
        /// the unboxing cast throws. Tag 0 sends the selected position in a cross-DLL message, Tag
        /// 1 closes the position, and any other value does nothing.
        /// </summary>
        void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCommonPositionData position
                = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition,appCommonPositionDataBindingSource);

            if (position != null)
            {
                switch ((int)e.Button.Tag)
                {
                    case 0:
                        var ntfy = new NtfyStockBoDuanFormMsg(CrossDllMessageType.StockBoDuanFormPanel);
                        ntfy.mPosition = position;
                        CrossDllMessageHandler.Instance.SendMessage(ntfy);
                        break;
                    case 1:
                        DoClosePositionAutomatically(position);
                        break;
                    default:
                        break;
                }
            }
        }

        #region CloseCount 一键平仓列表

        /// <summary>
        /// Handles the action buttons in the trade grid. Tag 0 opens the replace form for the
        /// selected fill, and Tag 1 offers a reverse order for it.
        /// </summary>
        private void gridTradeActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCommonFillData curData
                = XtraGridHelper.GetSelectedData<AppCommonFillData>(gridViewTrade,appCommonFillDataBindingSource);

            if (curData != null)
            {
                switch ((int)e.Button.Tag)
                {
                    case 0:
                        {
                            AppAssetData asset = presenter.LoadAssetBuyInverstorId(curData.InvestorId,curData.ServerId);

                            // A missing asset record blocks the action unless Global.LoginApexSys
                            // is set, in which case the form opens with a null asset.
                            if (asset == null && Global.LoginApexSys == false)
                            {
                                ShowErrMsg("未找到对应客户资金");
                                return;
                            }

                            var ctrl = new Framework.CommonPart.XtraToraReplaceForm(curData, asset,"");
                            ctrl.ShowDialog();
                            break;
                        }
                    case 1:
                        {
                            char newDirection;
                            string newDirStr;
                            // '\0' is the "no reverse" result from CalcReverseDirection, used for
                            // LOF purchase and for any unmapped direction.
                            CalcReverseDirection(curData.Direction, out newDirection, out newDirStr);
                            if (newDirection == '\0')
                            {
                                ShowErrMsg("无效委托方向.");
                                return;
                            }
                            // Nothing is sent unless the user confirms. The prompt shows the new
                            // direction, the security, the fill amount and the fill price.
                            if (System.Windows.Forms.MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？",
                               newDirStr, curData.SecurityId, curData.SecurityName, curData.FillAmount, curData.FillPrice),
                               "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                // The reverse order is a new AppCommonFillData built from the
                                // fill, with only Direction changed before it is passed to the
                                // replace form.
                                AppCommonFillData order = new AppCommonFillData(curData);
                                order.Direction = newDirection;

                                AppAssetData asset = presenter.LoadAssetBuyInverstorId(curData.InvestorId,curData.ServerId);
                                if (asset == null && Global.LoginApexSys == false)
                                {
                                    ShowErrMsg("未找到对应客户资金");
                                    return;
                                }

                                var ctrl = new Framework.CommonPart.XtraToraReplaceForm(order,asset,true, "");
                                ctrl.ShowDialog();
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        #endregion


        /// <summary>
        /// Closes every position in the position grid. The optional confirmation depends on
        /// AllCloseConfim, and each position is then closed with showTip false so there is no
        /// per-position prompt. ToArray snapshots the list first, so grid updates during the loop
        /// do not disturb it.
        /// </summary>
        [Obsolete]
        private void btn_CloseAllPosition_Click(object sender, EventArgs e)
        {
            var ret = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                ret = System.Windows.Forms.MessageBox.Show(sb.ToString(), "确认全部平仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (ret == DialogResult.Yes)
            {
                AppCommonPositionData[] list = (this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>).ToArray();
                foreach (AppCommonPositionData position in list)
                {
                    DoClosePositionAutomatically(position, false);
                }
            }
        }

        /// <summary>
        /// Maps a direction to its opposite plus a display label: buy and sell swap, ETF purchase
        /// and redemption swap, and repurchase and reverse repurchase swap. LOF purchase and any
        /// other value leave '\0' and an empty label.
        /// </summary>
        void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection)
            {
                case TORATstpDirectionTypeExt.TORA_TSTP_D_Buy:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_Sell;
                    newDirStr = "卖出";
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_Sell:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_Buy;
                    newDirStr = "买入";
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_ETFPurchase:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_ETFRedemption;
                    newDirStr = "赎回";
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_ETFRedemption:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_ETFPurchase;
                    newDirStr = "申购";
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_LOFPurchase:
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_ReverseRepurchase:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_Repurchase;
                    newDirStr = "正回购";
                    break;
                case TORATstpDirectionTypeExt.TORA_TSTP_D_Repurchase:
                    newDirection = TORATstpDirectionTypeExt.TORA_TSTP_D_ReverseRepurchase;
                    newDirStr = "逆回购";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each branch, including the fallback, returns the sell direction, so the result is sell
        /// for every security.
        /// </summary>
        char CalcClosePositionDirection(AppInstrumentData security)
        {
            if (security.IsProductStock())
            {
                return TORATstpDirectionTypeExt.TORA_TSTP_D_Sell;
            }
            if (security.IsEtf())
            {
                return TORATstpDirectionTypeExt.TORA_TSTP_D_Sell;
            }
            if (security.IsBond())
            {
                return TORATstpDirectionTypeExt.TORA_TSTP_D_Sell;
            }
            return TORATstpDirectionTypeExt.TORA_TSTP_D_Sell;
        }

        /// <summary>
        /// Sends orders to sell a position's AvailablePosition. Securities that allow market orders
        /// and are not HK take the market path at a limit-price bound. All other securities take a
        /// limit path at the opposite price from orderCheckPresenter. Either path may split the
        /// volume into several inserts when StockCD_Sell.IsRun is on.
        /// </summary>
        void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            AppInstrumentData security = presenter.FindSecurity(pPosition.DispPrmKey);
            if (security == null)
            {
                ShowErrMsg("无效合约");
                return;
            }

            // HK positions always take the limit path, even when the security allows market
            // orders.
            bool isHK = pPosition.IsHKStock();

            char closeDirection = CalcClosePositionDirection(security);

            if (security.AllowMarketOrder() && !isHK)
            {
                // The prompt appears only when the caller asks for it and HoldingCloseConfim is
                // on; passing showTip false suppresses it whatever the setting is.
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }
                ApiStockTimeConditionType type;
                DialogResult res;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(string.Format("市价平仓"));
                    sb.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    res = System.Windows.Forms.MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                else
                {
                    res = DialogResult.Yes;
                }
                if (res == DialogResult.Yes)
                {
                    // Because the close direction is sell, the price is the lower limit price from
                    // market data. Without market data it falls back to the position's CurPrice.
                    AppMarketData market = presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                    double virtPrice = 0;
                        if (market != null)
                        {
                            if (closeDirection == TORATstpDirectionTypeExt.TORA_TSTP_D_Sell)
                            {
                                virtPrice = market.LowerLmtPrice;
                            }
                            else
                            {
                                virtPrice = market.UpperLmtPrice;
                            }
                        }
                        else
                        {
                            virtPrice = pPosition.CurPrice;
                        }

                    // The time condition for the market order comes from orderCheckPresenter for
                    // this security.
                    type = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(security);

                    #region 拆单

                    // Per-order cap: when CDVolume is 1 and StandVolume is 0 or more, the cap is
                    // the smaller of StandVolume and MaxMarketOrderSellVolume; otherwise it is
                    // MaxMarketOrderSellVolume. With StandVolume 50000 and a maximum of 100000,
                    // the cap is 50000, so a 120000 position is split. A negative StandVolume
                    // leaves the cap at 0, which disables splitting.
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        int thisStepDefVol = 0;
                        int marketOrderSellVolume = security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                thisStepDefVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume
                                                > marketOrderSellVolume ? marketOrderSellVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            thisStepDefVol = marketOrderSellVolume;
                        }
                        if (pPosition.AvailablePosition > thisStepDefVol && thisStepDefVol > 0)
                        {
                            bool isCancelOrder = true;
                            List<SetOrderInfo> list = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // Dialog mode lets the user edit or cancel the split. On cancel or
                                // a null list, control falls through to the return below, so no
                                // order is placed at all.
                                Jallazo.Framework.CommonPart
                                .SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition,
                                    security, false, false, virtPrice, AppAssetType.Stock,
                                     out isCancelOrder, out list, false, false);

                                if (!isCancelOrder && list != null)
                                {
                                    for (int index = 0; index < list.Count; ++index)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                                            security, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                                                            MonitorPriceType.TORA_MON_PriceType_Five, type,
                                                            ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                                                            list[index].OrderVolume, list[index].price, pPosition.ServerId,
                                                            "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID,this.CrossDayOrderGtdDate);
                                        // A 10 ms pause between consecutive inserts, which blocks
                                        // the calling UI thread for the length of the loop.
                                        Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Non-dialog mode generates the split directly. A null list places
                                // nothing and still returns.
                                list = Jallazo.Framework.CommonPart
                                .SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition,
                                    security, AppAssetType.Stock, false, false, virtPrice);
                                if (list != null)
                                {
                                    for (int index = 0; index < list.Count; ++index)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                                        security, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                                                        MonitorPriceType.TORA_MON_PriceType_Five, type,
                                                        ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                                                        list[index].OrderVolume, list[index].price, pPosition.ServerId,
                                                        "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, this.CrossDayOrderGtdDate);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }

                    #endregion

                    // Unsplit case: a single sell order for the full available quantity at
                    // virtPrice.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                        security, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                        MonitorPriceType.TORA_MON_PriceType_Five, type,
                        ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                        pPosition.AvailablePosition, virtPrice, pPosition.ServerId,
                         "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, this.CrossDayOrderGtdDate);
                }
            }
            else
            {
                // The limit path needs market data for its price, so the close stops with an error
                // when there is none.
                AppMarketData market = presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                if (market == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }
                double virtPrice = orderCheckPresenter.GetOppositePrice(market, isHK);
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }
                DialogResult res;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sb.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    res = System.Windows.Forms.MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                else
                {
                    res = DialogResult.Yes;
                }
                if(res== DialogResult.Yes)
                {
                    //lmt
                    //拆单检查
                     #region 拆单

                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        int thisStepDefVol = 0;
                        // isLimit is fixed to true here, so the cap always comes from
                        // MaxLimitOrderSellVolume.
                        bool isLimit = true;
                        int morderSellVolume = isLimit ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                thisStepDefVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume
                                            > morderSellVolume ? morderSellVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            thisStepDefVol = morderSellVolume;
                        }
                        if (pPosition.AvailablePosition > thisStepDefVol && thisStepDefVol > 0)
                        {
                            bool isCancelOrder = true;
                            List<SetOrderInfo> list = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // The splitter receives BidPrice1, but each slice below uses only
                                // OrderVolume from the list; every slice is sent at virtPrice as a
                                // today-limit order.
                                Jallazo.Framework.CommonPart
                               .SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition,
                                   security, true, false, market.BidPrice1, AppAssetType.Stock,
                                    out isCancelOrder, out list, false, false);

                                if (!isCancelOrder && list != null)
                                {
                                    for (int index = 0; index < list.Count; ++index)
                                    {
                                        // This overload identifies the security by SecurityID and
                                        // ExchangeIdStr, not by the security object used on the
                                        // market path.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                        pPosition.SecurityID, pPosition.ExchangeIdStr, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                                       MonitorPriceType.TORA_MON_PriceType_Limit, ApiStockTimeConditionType.TORA_TSTP_OPT_TODAY_LIMIT,
                                        ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                                        list[index].OrderVolume, virtPrice, pPosition.ServerId,
                                        "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, this.CrossDayOrderGtdDate);
                                        Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                //非弹窗模式
                                list = Jallazo.Framework.CommonPart
                                 .SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition,
                                    security, AppAssetType.Stock, isLimit, false, market.BidPrice1);
                                if (list != null)
                                {
                                    for (int index = 0; index < list.Count; ++index)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                    pPosition.SecurityID, pPosition.ExchangeIdStr, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                                   MonitorPriceType.TORA_MON_PriceType_Limit, ApiStockTimeConditionType.TORA_TSTP_OPT_TODAY_LIMIT,
                                    ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                                    list[index].OrderVolume, virtPrice, pPosition.ServerId,
                                    "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, this.CrossDayOrderGtdDate);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }

                    #endregion

                    // Unsplit case: a single today-limit sell order for the full available
                    // quantity at the opposite price.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, Jallazo.Common.ApiToraDirectionType.TORA_TSTP_D_Sell,
                       MonitorPriceType.TORA_MON_PriceType_Limit, ApiStockTimeConditionType.TORA_TSTP_OPT_TODAY_LIMIT,
                        ApiStockVolumeConditionType.TORA_TSTP_OPT_AnyVolume,
                        pPosition.AvailablePosition, virtPrice, pPosition.ServerId,
                        "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, this.CrossDayOrderGtdDate);


                }
            }
        }

        /// <summary>
        /// 更新最大委托量Handler
        /// </summary>
        /// <param name="data"></param>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // The reply is applied only when IsEquals matches it to lastMaxOrderFiledData. Replies
            // that do not match the last recorded request are ignored, and a match sets the
            // buy-side maximum.
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                stockOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
            }
        }
    }
}
