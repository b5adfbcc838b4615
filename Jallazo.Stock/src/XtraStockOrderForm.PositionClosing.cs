/*
 * Handles the action buttons on the position and trade grids, closes positions by sending sell
 * orders, applies max-order-volume updates, and cancels selected live orders, all as part of the
 * stock order form. Position buttons either send a cross-DLL message carrying the selected
 * position or call DoClosePositionAutomatically. That method takes one of two paths. Securities
 * that allow market orders and are not HK stocks are sold at market with a five-level price type.
 * All others get GFD limit orders at the opposite price from current market data. Either path can
 * split a large volume into several child orders when the StockCD_Sell settings enable it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm , IStockOrderView<StockOrderPresenter>,IViewDisposeGuiDataSource
    {
        #region AutoClosePosition

        /// <summary>
        /// Row-button handler for the position grid; it does nothing when no position row is
        /// selected, and the clicked button is identified by its integer Tag.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pPosition = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition, this.appCommonPositionDataBindingSource);
            if (pPosition != null)
            {
                int tag = (int)e.Button.Tag;
                switch (tag)
                {
                    // Tag 0 only hands the selected position to another module through
                    // CrossDllMessageHandler; nothing is ordered here.
                    case 0:
                        {
                            var ntfyMsg = new NtfyStockBoDuanFormMsg(CrossDllMessageType.MSG_SEND_FormStockBoDuan);
                            ntfyMsg.mPosition = pPosition;
                            CrossDllMessageHandler.Instance.SendMessage(ntfyMsg);
                        }
                        break;
                    // Tag 1 closes with the confirmation dialog allowed, since showTip keeps its
                    // default of true.
                    case 1:
                        {
                            DoClosePositionAutomatically(pPosition);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Row-button handler for the trade grid; Tag 0 opens the replace form on the trade as it
        /// is, and Tag 1 opens it on a reversed-direction order.
        /// </summary>
        private void gridTradeActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var trade = XtraGridHelper.GetSelectedData<AppCommonFillData>(gridViewTrade, this.appCommonFillDataBindingSource);
            if (trade != null)
            {
                int tag = (int)e.Button.Tag;
                switch (tag)
                {
                    case 0: //买入
                        {
                            var assetOrg = presenter.LoadAssetBuyInverstorId(trade.InvestorId, trade.ServerId);
                            // A missing asset record is only fatal when not logged in to the Apex
                            // system; with Global.LoginApexSys set, the form is opened with a null
                            // assetOrg.
                            if (assetOrg == null && !Global.LoginApexSys)
                            {
                                ShowErrMsg("未找到对应客户资金");
                                return;
                            }
                            var frm = new XtraToraReplaceForm(trade, assetOrg, "");
                            frm.ShowDialog();
                        }
                        break;
                    case 1: //反向
                        {
                            char newDirection;
                            string newDirStr;
                            // For example, a trade with Direction '0' yields '1' and "卖出"; an
                            // unmapped direction leaves '\0', which is rejected just below.
                            CalcReverseDirection(trade.Direction, out newDirection, out newDirStr);
                            if (newDirection == '\0')
                            {
                                ShowErrMsg("无效委托方向.");
                                return;
                            }

                            if (MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？", newDirStr, trade.SecurityId, trade.SecurityName, trade.FillAmount, trade.FillPrice), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // Asset lookup happens only after the user confirms, so cancelling
                                // the prompt makes no presenter call.
                                var assetOrg = presenter.LoadAssetBuyInverstorId(trade.InvestorId, trade.ServerId);
                                if (assetOrg == null && !Global.LoginApexSys)
                                {
                                    ShowErrMsg("未找到对应客户资金");
                                    return;
                                }
                                // A new AppCommonFillData is built from the trade, and only that
                                // new object gets the reversed Direction, not the selected grid
                                // row.
                                var newTrade = new AppCommonFillData(trade);
                                newTrade.Direction = newDirection;
                                // The extra true argument is the only difference from the buy-side
                                // form construction above.
                                var frm = new XtraToraReplaceForm(newTrade, assetOrg, true, "");
                                frm.ShowDialog();
                            }
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Closes every position in the grid's data source without per-position prompts; the single
        /// optional confirmation is controlled by AllCloseConfim.
        /// </summary>
        [Obsolete]
        private void btn_CloseAllPosition_Click(object sender, EventArgs e)
        {
            var result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                var sb = new StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                result = MessageBox.Show(sb.ToString(), "确认全部平仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (result == DialogResult.Yes)
            {
                // The data source list is turned into an array first, so the loop walks a fixed
                // snapshot of the positions.
                var rows = (appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>).ToArray();
                foreach (var row in rows)
                {
                    // showTip is false, so no HoldingCloseConfim dialog appears for each row.
                    DoClosePositionAutomatically(row, false);
                }
            }
        }

        /// <summary>
        /// Maps a direction code to its opposite and a display label: buy and sell swap, subscribe
        /// and redeem swap, and the two repo codes '5' and '6' swap. Any other code leaves
        /// newDirection as '\0' and newDirStr empty, which callers must check.
        /// </summary>
        private void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection)
            {
                case '0':
                    newDirection = '1';
                    newDirStr = "卖出";
                    break;
                case '1':
                    newDirection = '0';
                    newDirStr = "买入";
                    break;
                case '2':
                    newDirection = '3';
                    newDirStr = "赎回";
                    break;
                case '3':
                    newDirection = '2';
                    newDirStr = "申购";
                    break;
                case '5':
                    newDirection = '6';
                    newDirStr = "逆回购";
                    break;
                case '6':
                    newDirection = '5';
                    newDirStr = "正回购";
                    break;
            }

        }

        /// <summary>
        /// Every branch returns '1', so the security type checks do not change the result. The
        /// value is compared with '1' to choose the limit-price bound and is cast to
        /// ApiToraDirectionType for limit orders.
        /// </summary>
        private char CalcClosePositionDirection(AppInstrumentData security)
        {
            if (security.IsProductStock())
            {
                return '1';
            }
            else if (security.IsEtf())
            {
                return '1';
            }
            else if (security.IsBond())
            {
                return '1';
            }
            return '1';
        }

        /// <summary>
        /// Sends the close order or orders for one position at its full AvailablePosition. With
        /// showTip true, the HoldingCloseConfim setting decides whether a confirmation is shown;
        /// with showTip false, no dialog appears. An unknown security ends the method with an error
        /// message before any order is built.
        /// </summary>
        private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            var security = presenter.FindSecurity(pPosition.DispPrmKey);
            if (security == null)
            {
                ShowErrMsg("无效合约");
                return;
            }

            bool isHK = pPosition.IsHKStock();
            char closeDirection = CalcClosePositionDirection(security);
            //是否支持市价单
            if (security.AllowMarketOrder() && !isHK)
            {
                // The caller's request for a tip can only be narrowed by the setting, never turned
                // on by it.
                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;

                ApiStockTimeConditionType timeCondition;
                DialogResult result;
                if (showTip)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("市价平仓");
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    result = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    result = DialogResult.Yes;
                }
                if (result == DialogResult.Yes)
                {
                    //行情
                    var curMarket = presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                    double curOrderPrice = 0;
                    if (curMarket != null)
                    {
                        // The price sent with the market order is a bound from market data: the
                        // lower limit price when the close direction is '1', otherwise the upper
                        // limit price.
                        if (closeDirection == '1')
                        {
                            curOrderPrice = curMarket.LowerLmtPrice;
                        }
                        else
                        {
                            curOrderPrice = curMarket.UpperLmtPrice;
                        }
                    }
                    else
                    {
                        // Without market data, the position's current price is used instead, so
                        // the order still goes out.
                        curOrderPrice = pPosition.CurPrice;//行情为空则用最新价
                    }

                    // The time condition for the market order comes from the order-check presenter
                    // based on the security; the limit path always uses GFD instead.
                    timeCondition = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(security);
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        //计算是否拆单
                        int cdVolBaseValue = 0;
                        // Split threshold. If CDVolume is 1, it is StandVolume capped at the
                        // instrument's market sell maximum, or 0 when StandVolume is negative;
                        // otherwise it is the instrument maximum. Example: StandVolume 5000 and
                        // max 10000 give 5000, so a 12000-share position is split, while 4000
                        // shares go out as one order.
                        int instVolBaseValue = security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                cdVolBaseValue = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > instVolBaseValue ? instVolBaseValue : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            cdVolBaseValue = instVolBaseValue;
                        }
                        // A threshold of 0 disables splitting even when StockCD_Sell.IsRun is set.
                        if (pPosition.AvailablePosition > cdVolBaseValue && cdVolBaseValue > 0)
                        {
                            //需要拆单
                            bool bDefault = true;
                            List<SetOrderInfo> orderList = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // With IsShow set, the split dialog returns bDefault and the child
                                // list. Orders are sent only when bDefault is false and the list
                                // is not null.
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, false, false, curOrderPrice, AppAssetType.Stock, out bDefault, out orderList);
                                if (!bDefault && orderList != null)
                                {
                                    for (int i = 0; i < orderList.Count; i++)
                                    {
                                        // Each child order keeps the parent's sell side, time
                                        // condition and account fields. Only the volume and price
                                        // come from the split entry.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(security, ApiToraDirectionType.Sell, MonitorPriceType.mptFiveLevelPrice, timeCondition, ApiStockVolumeConditionType.AnyVolume,
                                            orderList[i].OrderVolume, orderList[i].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);

                                        //留出下单时间
                                        Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Without the dialog, GenOrderList builds the child orders
                                // directly from the available volume and the chosen price.
                                orderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, false, false, curOrderPrice);
                                if (orderList != null)
                                {
                                    for (int i = 0; i < orderList.Count; i++)
                                    {
                                        // Each Thread.Sleep(10) runs on the caller's thread, so
                                        // five child orders add about 50 ms before the handler
                                        // returns.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(security, ApiToraDirectionType.Sell, MonitorPriceType.mptFiveLevelPrice, timeCondition, ApiStockVolumeConditionType.AnyVolume,
                                            orderList[i].OrderVolume, orderList[i].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);

                                        //留出下单时间
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            // Once splitting is decided, the method ends here in every case. The
                            // single full-volume order below is sent only when no split applies,
                            // even if the dialog path sent nothing.
                            return;
                        }
                    }

                    // Unsplit market close: one Sell order for the whole available position, at
                    // the price computed above.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(security, ApiToraDirectionType.Sell, MonitorPriceType.mptFiveLevelPrice, timeCondition, ApiStockVolumeConditionType.AnyVolume,
                        pPosition.AvailablePosition, curOrderPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);

                }
            }
            else
            {
                // The limit path cannot run without market data, because the order price is
                // derived from it.
                var curMarket = presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                if (curMarket == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }
                // The limit price is the opposite-side price picked by the order-check presenter,
                // which also receives the HK flag.
                double curOrderPrice = orderCheckPresenter.GetOppositePrice(curMarket, isHK);

                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;

                DialogResult result;
                if (showTip)
                {
                    var sb = new StringBuilder();
                    // The dialog title shows the HoldingPositionDirectClose_MarketOrderType_ZQ
                    // setting plus one, next to the opposite-price label.
                    sb.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    result = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    result = DialogResult.Yes;
                }
                if (result == DialogResult.Yes)
                {
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        //计算是否拆单

                        int cdVolBaseValue = 0;
                        // isLimitMarket is always true here, so the split threshold starts from
                        // MaxLimitOrderSellVolume; the threshold rules match the market path.
                        bool isLimitMarket = true;
                        int instVolBaseValue = isLimitMarket ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                cdVolBaseValue = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > instVolBaseValue ? instVolBaseValue : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            cdVolBaseValue = instVolBaseValue;
                        }
                        if (pPosition.AvailablePosition > cdVolBaseValue && cdVolBaseValue > 0)
                        {
                            //需要拆单
                            bool bDefault = true;
                            List<SetOrderInfo> orderList = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // The split tool is given BidPrice1, but every child order below
                                // is sent at curOrderPrice with the full limit-order parameters.
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, isLimitMarket, false, curMarket.BidPrice1, AppAssetType.Stock, out bDefault, out orderList);
                                if (!bDefault && orderList != null)
                                {
                                    for (int i = 0; i < orderList.Count; i++)
                                    {
                                        // Child limit orders use the overload that takes security
                                        // ID and exchange string. The side is cast from
                                        // closeDirection, with GFD timing and lot type UN.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection,
                                            MonitorPriceType.mptLimitPrice,
                                            ApiStockTimeConditionType.GFD,
                                            ApiStockVolumeConditionType.AnyVolume, orderList[i].OrderVolume, curOrderPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.UN);

                                        //留出下单时间
                                        Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                orderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, isLimitMarket, false, curMarket.BidPrice1);
                                if (orderList != null)
                                {
                                    for (int i = 0; i < orderList.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection,
                                            MonitorPriceType.mptLimitPrice,
                                            ApiStockTimeConditionType.GFD,
                                            ApiStockVolumeConditionType.AnyVolume, orderList[i].OrderVolume, curOrderPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.UN);

                                        //留出下单时间
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            // As on the market path, the method returns here whenever splitting
                            // applies, whether or not child orders were sent.
                            return;
                        }
                    }
                    // Unsplit limit close: one GFD order for the full available position at the
                    // opposite price.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection,
                                                                         MonitorPriceType.mptLimitPrice,
                                                                         ApiStockTimeConditionType.GFD,
                                                                         ApiStockVolumeConditionType.AnyVolume, pPosition.AvailablePosition, curOrderPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.UN);
                }
            }

        }


        #region 最大报单数量

        //最大报单数量
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // The update is applied only when the incoming data matches lastMaxOrderFiledData
            // through IsEquals. A null or non-matching response leaves the input view unchanged.
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                // The received maximum is always pushed as the buy-direction limit in the order
                // input view.
                stockOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.Buy);

            }
        }

        #endregion

        #region 撤单操作
        /// <summary>
        /// Cancels the live orders that are ticked in the grid. The confirmation is shown only when
        /// the CancleAllConfim setting is on.
        /// </summary>
        private void btn_AllCancle_Click(object sender, EventArgs e)
        {
            var result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
                result = MessageBox.Show("确认全部撤单吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                var sellOrders = new List<AppToraOrderData>(100);
                {
                    // RowCount and GetRow read the grid view's rows, so only orders currently
                    // shown in the view are candidates.
                    var rowCount = this.gridViewLiveOrder.RowCount;
                    for (int i = 0; i < rowCount; i++)
                    {
                        var order = this.gridViewLiveOrder.GetRow(i) as AppToraOrderData;
                        if (order.IsSelected)
                        {
                            // Every ticked order is collected whatever its side; the list's
                            // capacity of 100 is only an initial size.
                            sellOrders.Add(order);
                        }
                    }
                }

                // Selected rows are all gathered before any cancel is sent, so DoCancelOrder never
                // runs while the view's rows are being read.
                for (int i = 0; i < sellOrders.Count; i++)
                {
                    var o = sellOrders[i];
                    // Ticked orders that report themselves as not Cancellable are skipped without
                    // any message.
                    if (o.Cancellable())
                    {
                        DoCancelOrder(o);
                    }
                }
            }
        }

        #endregion
    }
}
