/*
 * Event handlers for the asset view: a label that collapses or expands two layout items, cancel
 * buttons and per-row editor selection on the stock and credit live-order grids, and one-click
 * closing of the positions checked in the stock and credit position grids. The close buttons
 * gather checked rows, optionally confirm once, then send each position to a per-position routine.
 * That routine picks a market-order path or an opposite-price limit path, optionally splits large
 * volumes into chunks through SplitApartBigOrderUty, and submits through
 * OrderInsertTemplatePresenter.Default. Confirmations, split sizes and price levels all come from
 * PrivateSettingConfigManager.PrivateSetting. The isOneClick…Done flags, together with the
 * disabled button, block a second close run while one is in progress.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    using DevExpress.Data;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.MetaData;
    using Jallazo.Framework;
    using Jallazo.Framework.CommonPart;
    using System.Collections.Generic;
    using System.Threading;
    using Jallazo.Common4;

    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region 消息响应


        private void labelControl5_Click(object sender, EventArgs e)
        {

            // The Tag string records the state: "0" means the two items are shown and "<<" is
            // displayed, "1" means they are hidden and ">>" is displayed; each click flips to the
            // other state.
            if (this.labelControl5.Tag.ToString().Equals("0"))
            {
                // Both layout items are hidden together with one chained assignment, so they
                // always share the same visibility.
                layoutControlItem2.Visibility = this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.labelControl5.Tag = "1";
                this.labelControl5.Text = ">>";
            }
            else
            {
                this.layoutControlItem2.Visibility = this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControl5.Tag = "0";
                this.labelControl5.Text = "<<";
            }

        }

        private void trsfContentTabPanel_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void gridLiveOrderActionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reads the focused order from the grid through its binding source; when nothing is
            // selected the result is null and the click does nothing.
            AppToraOrderData data = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewLiveOrder, this.appLiveToraOrderDataBindingSource);
            if (data != null)
            {

                // Defaults to Yes so that, with cancel confirmation turned off in the stock
                // settings, the cancel goes ahead without any dialog.
                DialogResult ret = DialogResult.Yes;
                // Strategy-type orders get a confirmation text with an extra warning that
                // cancelling may affect the running strategy; other orders get the plain question.
                bool isSx = data.IsSKOrderFuncType();
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                {
                    if (isSx)
                    {
                        // The prompt shows the security name and VolumeTotal of the order.
                        ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", data.SecurityName, data.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", data.SecurityName, data.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                    }
                }
                if (ret == DialogResult.Yes)
                {
                    // Runs only when the user confirmed or no confirmation was asked for.
                    DoCancelOrder(data);
                }
            }
        }

        private void gridViewLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor; every other column keeps its default
            // editor.
            if (e.Column != colLiveOrderAction)
            {
                return;
            }
            try
            {
                var data = (AppToraOrderData)gridViewLiveOrder.GetRow(e.RowHandle);
                if (data != null)
                {
                    // The stock grid passes "1" with the order's ServerId; a non-null result
                    // selects the cancel-capable editor for this row.
                    var curResp = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("1", data.ServerId);
                    if (curResp != null)
                    {
                        e.RepositoryItem = mLiveOrderActionCloneEditorCancel;
                        return;
                    }
                }
            }
            catch
            {
                // Any exception during the lookup or the row cast falls back to the plain action
                // editor rather than breaking grid painting.
                e.RepositoryItem = mLiveOrderActionCloneEditor;
                return;
            }
            // Reached when the row is null or the lookup returns null, giving the same plain
            // editor as the exception case.
            e.RepositoryItem = mLiveOrderActionCloneEditor;
        }

        #region 融资融券

        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the stock cancel button, but it reads the credit live-order grid and
            // checks Credit.CancleConfim instead of Stock.CancleConfim.
            AppCreditOrderData data = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridCreditLiveOrder, appLiveCreditOrderDataBindingSource);
            if (data != null)
            {
                DialogResult ret = DialogResult.Yes;
                bool isSx = data.IsSKOrderFuncType();
                if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                {
                    if (isSx)
                    {
                        // The credit prompt shows VolumeUnsettled, not VolumeTotal as the stock
                        // prompt does.
                        ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", data.SecurityName, data.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", data.SecurityName, data.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                    }
                }
                if (ret == DialogResult.Yes)
                {
                    DoCancelCreditOrder(data);
                }
            }
        }

        /// <summary>
        /// Mirrors the stock handler for the credit grid: column colCancelAction, node key "2", and
        /// the credit pair of editors.
        /// </summary>
        private void gridCreditLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != colCancelAction)
            {
                return;
            }
            try
            {
                var data = (AppCreditOrderData)gridCreditLiveOrder.GetRow(e.RowHandle);
                if (data != null)
                {
                    // A non-null result for key "2" and the order's ServerId selects the
                    // cancel-capable credit editor.
                    var curResp = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("2", data.ServerId);
                    if (curResp != null)
                    {
                        e.RepositoryItem = mLiveCreditOrderActionCloneEditorCancel;
                        return;
                    }

                }
            }
            catch 
            {
                e.RepositoryItem = mLiveCreditOrderActionCloneEditor;
                return;
            }
            e.RepositoryItem = mLiveCreditOrderActionCloneEditor;
        }

        #endregion 融资融券

        #region  持仓界面删除的一键操作

        #region 现货
        private void Sb_ToraHoldingSell_MouseClick(object sender, MouseEventArgs e)
        {
            //一键平持仓
            if (!isOneClickClosePositionsDone)
            {
                // A run is still in progress, so this click is rejected with a message and nothing
                // is sent.
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            //先选出选中的 （ 已经排除无可平仓的情况， IsSelected 就能保证能下到平仓单）

            List<AppCommonPositionData> curCheckedPostion = new List<AppCommonPositionData>();
            // Rows are read by data row handle from 0 to DataRowCount - 1 of the view.
            int rrcnt = gridViewStkPosition.DataRowCount;
            for (int m = 0; m < rrcnt; ++m)
            {
                AppCommonPositionData ls = (AppCommonPositionData)gridViewStkPosition.GetRow(m);
                // Only rows whose IsSelected flag is set are collected; row order follows the
                // view's current sorting and filtering.
                if (ls.IsSelected) curCheckedPostion.Add(ls);
            }

            // With nothing checked the flag is never cleared, so the user can click again straight
            // away.
            if (curCheckedPostion.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }



            // The flag is cleared and the button disabled before the confirmation dialog, so a
            // second click cannot start another run while this one waits or sends orders.
            isOneClickClosePositionsDone = false;
            this.sb_ToraHoldingSell.Enabled = false;
            var ret = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                // The displayed opposite-price level is the setting plus one; for example a
                // setting of 0 shows level 1 in the text.
                sb.AppendLine(string.Format("· 不支持市价类型委托的证券将以(对手价{0})指令申报限价委托", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                sb.AppendLine(string.Format("· 共计{0}只股票", curCheckedPostion.Count));
                // One dialog covers the whole batch; when AllCloseConfim is off, ret stays Yes and
                // closing starts at once.
                ret = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (ret == DialogResult.Yes)
            {
                for (int i = 0; i < curCheckedPostion.Count; ++i)
                {
                    var data = curCheckedPostion[i];
                    // showTip is false, so no per-position dialog appears during a batch;
                    // positions are handled one by one in list order.
                    DoClosePositionAutomatically(data, false);
                    // Pauses about one millisecond on the calling thread between positions; the
                    // credit loop has no such pause.
                    Thread.Sleep(1);
                }
            }
            // The flag and button are restored whether the user confirmed or declined.
            isOneClickClosePositionsDone = true;
            this.sb_ToraHoldingSell.Enabled = true;

        }


        /// <summary>
        /// 计算该证券平仓的方向
        /// </summary>
        private char CalcClosePositionDirection(AppInstrumentData security)
        {
            // Every branch, including the fallback, returns '1', so closing always uses the same
            // direction for any security type.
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

        private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            // The security is looked up by DispPrmKey; if it is not found the position is skipped
            // silently with no order and no message.
            var instrumentData = PresenterHelper.FindSecurity(pPosition.DispPrmKey);
            if (instrumentData == null)
            {
                return;
            }

            // IsHKStock routes the position to the limit-order path even when the security allows
            // market orders.
            var isShangZheng = pPosition.IsHKStock();
            char direction = CalcClosePositionDirection(instrumentData);

            // Market path: used when the security allows market orders and the IsHKStock check is
            // false; otherwise the else branch sends an opposite-price limit order.
            if (instrumentData.AllowMarketOrder() && !isShangZheng)
            {
                if (showTip)
                {
                    // A per-position dialog appears only when the caller asked for one and
                    // HoldingCloseConfim is on; the one-click loop always passes false.
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }

                DialogResult ret;
                if (showTip)
                {
                    var sb = new System.Text.StringBuilder();

                    sb.AppendLine("市价平仓");
                    sb.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    ret = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    ret = DialogResult.Yes;
                }
                if (ret == DialogResult.Yes)
                {

                    // The market order still carries a price: with market data it takes a limit
                    // price for the direction, otherwise the position's CurPrice.
                    var lastPrice = this.presenter.GetMarketDataByInst(instrumentData.SecurityId, instrumentData.ExchangeId);
                    double orderPrice = 0;
                    if (lastPrice != null)
                    {
                        // Since CalcClosePositionDirection always returns '1', this branch picks
                        // LowerLmtPrice whenever market data exists.
                        if (direction == '1')
                        {
                            orderPrice = lastPrice.LowerLmtPrice;
                        }
                        else
                        {
                            orderPrice = lastPrice.UpperLmtPrice;
                        }
                    }
                    else
                    {
                        orderPrice = pPosition.CurPrice;
                    }
                    // The market order type is chosen per security by the order-check presenter
                    // and reused for every chunk.
                    var marketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(instrumentData);
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        int standardVolume = 0;

                        // The split cap for market sells is the security's
                        // MaxMarketOrderSellVolume.
                        int maxSplitOrderNum = instrumentData.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                // With CDVolume 1, the chunk size is StandVolume capped at the
                                // security maximum; for example StandVolume 5000 with a cap of
                                // 1000000 gives 5000, while a negative StandVolume leaves 0 and
                                // disables splitting.
                                standardVolume = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxSplitOrderNum ? maxSplitOrderNum : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            // With any other CDVolume the chunk size is simply the security's
                            // maximum market sell volume.
                            standardVolume = maxSplitOrderNum;
                        }

                        // Splitting happens only for a positive chunk size smaller than the
                        // available volume; for example 12000 available with size 5000 splits,
                        // while 5000 available or size 0 falls through to one full order.
                        if (pPosition.AvailablePosition > standardVolume && standardVolume > 0)
                        {
                            bool isCancelled = true;
                            List<SetOrderInfo> orderLists = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // Shows the split dialog; the user can edit or cancel the chunk
                                // list, and isCancelled reports a cancel.
                                SplitApartBigOrderUty.Show(instrumentData.SecurityName, pPosition.AvailablePosition, instrumentData, false, false, orderPrice, AppAssetType.Stock, out isCancelled, out orderLists);

                                if (!isCancelled && orderLists != null)
                                {
                                    for (int i = 0; i < orderLists.Count; i++)
                                    {
                                        // Each chunk is sent as a five-level market sell with its
                                        // own volume and price from the list, pausing 10 ms
                                        // between requests.
                                        var newOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(instrumentData, ApiToraDirectionType.Sell, MonitorPriceType.FiveLevelPrice, marketOrderType, ApiStockVolumeConditionType.Any, orderLists[i].OrderVolume, orderLists[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        Thread.Sleep(10);
                                    }
                                }

                            }
                            else
                            {
                                // Without the dialog the chunk list is generated directly from the
                                // same inputs.
                                orderLists = SplitApartBigOrderUty.GenOrderList(instrumentData.SecurityName, pPosition.AvailablePosition, instrumentData, AppAssetType.Stock, false, false, orderPrice);
                                if (orderLists != null)
                                {
                                    for (int i = 0; i < orderLists.Count; i++)
                                    {
                                        var newOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(instrumentData, ApiToraDirectionType.Sell, MonitorPriceType.FiveLevelPrice, marketOrderType, ApiStockVolumeConditionType.Any, orderLists[i].OrderVolume, orderLists[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        Thread.Sleep(10);
                                    }
                                }

                            }

                            // Returns after any split attempt, even a cancelled one, so the
                            // full-volume order below is never sent in that case.
                            return;

                        }
                    }
                    // Unsplit case: one market sell of the whole AvailablePosition at orderPrice.
                    var CurOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(instrumentData, ApiToraDirectionType.Sell, MonitorPriceType.FiveLevelPrice, marketOrderType, ApiStockVolumeConditionType.Any, pPosition.AvailablePosition, orderPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                }
            }
            else
            {
                //对手价
                var curInstrumentMarketData = this.presenter.GetMarketDataByInst(instrumentData.SecurityId, instrumentData.ExchangeId);
                if (curInstrumentMarketData == null)
                {
                    // Without market data for the security no limit price can be formed, so the
                    // position is skipped silently.
                    return;
                }
                // The limit price is the opposite price from the order-check presenter, which also
                // receives the IsHKStock result.
                var orderPrice = orderCheckPresenter.GetOppositePrice(curInstrumentMarketData, isShangZheng);


                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }

                DialogResult ret;
                if (showTip)
                {
                    var sb = new System.Text.StringBuilder();

                    // The tip names the configured opposite-price level, shown as the setting plus
                    // one.
                    sb.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sb.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    ret = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    ret = DialogResult.Yes;
                }
                if (ret == DialogResult.Yes)
                {
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        int standardVolume = 0;

                        bool isLimitOrder = true; //限价
                        // isLimitOrder is always true here, so the split cap is
                        // MaxLimitOrderSellVolume; the rest of the chunk-size rules match the
                        // market path.
                        int maxSplitOrderNum = isLimitOrder ? instrumentData.MaxLimitOrderSellVolume : instrumentData.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                standardVolume = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxSplitOrderNum ? maxSplitOrderNum : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            standardVolume = maxSplitOrderNum;
                        }

                        if (pPosition.AvailablePosition > standardVolume && standardVolume > 0)
                        {
                            bool isCancelled = true;
                            List<SetOrderInfo> orderLists = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                // The split is computed with BidPrice1 as its reference price,
                                // while the orders below are placed at orderPrice.
                                SplitApartBigOrderUty.Show(instrumentData.SecurityName, pPosition.AvailablePosition, instrumentData, isLimitOrder, false, curInstrumentMarketData.BidPrice1, AppAssetType.Stock, out isCancelled, out orderLists);

                                if (!isCancelled && orderLists != null)
                                {
                                    for (int i = 0; i < orderLists.Count; i++)
                                    {
                                        // Each chunk uses its volume from the list but the shared
                                        // opposite price, sent as a limit order with the CURRENT
                                        // time condition and the computed direction.
                                        var newOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)direction, (MonitorPriceType)QSEnumPriceType.LimitPrice, ApiStockTimeConditionType.CURRENT, ApiStockVolumeConditionType.Any, orderLists[i].OrderVolume, orderPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        Thread.Sleep(10);
                                    }
                                }

                            }
                            else
                            {
                                orderLists = SplitApartBigOrderUty.GenOrderList(instrumentData.SecurityName, pPosition.AvailablePosition, instrumentData, AppAssetType.Stock, isLimitOrder, false, curInstrumentMarketData.BidPrice1);
                                if (orderLists != null)
                                {
                                    for (int i = 0; i < orderLists.Count; i++)
                                    {
                                        var newOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)direction, (MonitorPriceType)QSEnumPriceType.LimitPrice, ApiStockTimeConditionType.CURRENT, ApiStockVolumeConditionType.Any, orderLists[i].OrderVolume, orderPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        Thread.Sleep(10);
                                    }
                                }

                            }

                            // As in the market path, this return skips the single full-volume
                            // order even when the split dialog was cancelled.
                            return;

                        }
                    }
                    // Unsplit case: one limit order for the whole AvailablePosition at the
                    // opposite price.
                    var CurOrderRet = OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)direction, (MonitorPriceType)QSEnumPriceType.LimitPrice, ApiStockTimeConditionType.CURRENT, ApiStockVolumeConditionType.Any, pPosition.AvailablePosition, orderPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                }
            }

        }




        #endregion

        #region 信用
        /// <summary>
        /// Credit version of the stock one-click close, guarded by its own flag and button so stock
        /// and credit runs do not block each other.
        /// </summary>
        private void Sb_CreditHoldingSell_MouseClick(object sender, MouseEventArgs e)
        {
            //一键平持仓
            if (!isOneClickCreditClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            //先选出选中的 （ 已经排除无可平仓的情况， IsSelected 就能保证能下到平仓单）

            List<AppCreditPositionData> curCheckedPostion = new List<AppCreditPositionData>();
            int rrcnt = gridViewCreditPosition.DataRowCount;
            for (int m = 0; m < rrcnt; ++m)
            {
                // Rows are read by data row handle from 0 to DataRowCount minus 1, the same way as
                // the stock grid.
                AppCreditPositionData ls = (AppCreditPositionData)gridViewCreditPosition.GetRow(m);
                if (ls.IsSelected) curCheckedPostion.Add(ls);
            }

            if (curCheckedPostion.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }



            isOneClickCreditClosePositionsDone = false;
            this.sb_CreditHoldingSell.Enabled = false;
            var ret = DialogResult.Yes;
            // Uses Credit.AllCloseConfim and the credit trade settings for the level shown in the
            // summary.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                sb.AppendLine(string.Format("· 不支持市价类型委托的证券将以(对手价{0})指令申报限价委托", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                sb.AppendLine(string.Format("· 共计{0}只股票", curCheckedPostion.Count));
                ret = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (ret == DialogResult.Yes)
            {
                for (int i = 0; i < curCheckedPostion.Count; ++i)
                {
                    var data = curCheckedPostion[i];
                    // Each checked position goes to the credit close routine with showTip false,
                    // with no pause between positions.
                    DoCloseCreditPositionAutomatically(data, false);
                }
            }
            // The flag and button are restored after the loop, whether or not the batch was
            // confirmed.
            isOneClickCreditClosePositionsDone = true;
            this.sb_CreditHoldingSell.Enabled = true;

        }


        #region 融资融券

        /// <summary>
        /// 计算该证券平仓的方向
        /// </summary>
        private char CalcClosePositionDirection(AppCreditSecurityData security)
        {
            // Credit overload of the direction helper; every branch returns '1', as in the stock
            // version.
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

        #endregion

        #endregion 信用
        #endregion  持仓界面删除的一键操作




        #endregion 消息响应





    }
}
