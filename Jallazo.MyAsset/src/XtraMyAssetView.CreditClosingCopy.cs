/*
 * Closes credit positions from the holding grid and handles display events for the asset view. A
 * row's action button calls DoCloseCreditPositionAutomatically, or DoClosePositionAutomatically
 * for the stock grid. The close method either sends a market-type sell or a sell at the opposite
 * price, depending on the security. It can ask for confirmation first, and it splits large volumes
 * into child orders when the CreditCD_Sell settings enable it. The CustomRowCellEdit handlers
 * choose which button editor each position row shows, and the label click handlers collapse or
 * expand layout items, keeping the state in each label's Tag. The RowCellStyle handlers colour
 * order and debt cells when a global setting is on.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common.Controls;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Jallazo.MyAsset
{
    /// <summary>
    /// XtraMyAssetView
    /// </summary>
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region InternalEventHandlers

        /// <summary>
        /// Sells the available volume of a credit position. With showTip true, the global
        /// HoldingCloseConfim setting decides whether a confirmation dialog appears. With showTip
        /// false, the setting is never read and no dialog is shown.
        /// </summary>
        private void DoCloseCreditPositionAutomatically(AppCreditPositionData pPosition, bool showTip = true)
        {
            // The security is found by DispPrmKey. When it is not found, the method returns
            // silently, with no order and no message.
            AppCreditSecurityData pInst = PresenterHelper.FindCreditSecurity(pPosition.DispPrmKey);
            if (pInst == null)
            {
                return;
            }

            // The direction is computed up front but is only used by the non-market branch below,
            // where it is cast to ApiCreditDirectionType. The market branch always sends
            // CreditFundTypeSell.
            char dir = this.CalcClosePositionDirection(pInst);

            // Securities that allow market orders take this branch and get a market-type sell. All
            // others take the else branch and get a sell at the opposite price, which requires
            // live market data.
            if (pInst.AllowMarketOrder())
            {
                // The confirmation stays on only if the caller asked for it and the user setting
                // is enabled.
                if (showTip)
                    showTip = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.HoldingCloseConfim;
                // The result defaults to Yes, so that when no dialog is shown the order proceeds.
                DialogResult r = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("市价平仓");
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));

                    // Any answer other than Yes ends the method without sending anything.
                    r = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (r == DialogResult.Yes)
                {
                    // The reference price is the lower limit price from market data. When no quote
                    // is available it falls back to the position's LastPrice, so with no quote and
                    // a last price of 10.5 the price is 10.5.
                    AppMarketData pMarketData = this.presenter.GetMarketDataByInst(pInst.SecurityID, pInst.ExchangeIDStr);
                    double price = 0;
                    if (pMarketData != null)
                    {
                        price = pMarketData.LowerLmtPrice;
                    }
                    else
                    {
                        price = pPosition.LastPrice;
                    }
                    int prodid = pInst.GetProductId();
                    // The time condition for the market order is chosen per security by
                    // orderCheckPresenter and is used for every order sent from this branch.
                    ApiStockTimeConditionType btyp = this.orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition_Credit(pInst);

                    // Order splitting is considered only when CreditCD_Sell.IsRun is set.
                    // Otherwise the whole available volume goes out as one order below.
                    if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsRun)
                    {
                        int normVolume = 0;
                        int maxMarketOrderSellVolume = pInst.MaxMarketOrderSellVolume;

                        // With CDVolume equal to 1, the split size is StandVolume capped at
                        // MaxMarketOrderSellVolume. For example, StandVolume 5000 with a cap of
                        // 3000 gives 3000, and StandVolume 2000 gives 2000. A negative StandVolume
                        // leaves 0. Any other CDVolume uses the cap itself.
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.CDVolume == 1)
                        {
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume >= 0)
                            {
                                normVolume = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume > maxMarketOrderSellVolume ? maxMarketOrderSellVolume : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            normVolume = maxMarketOrderSellVolume;
                        }

                        // Splitting happens only when the available volume exceeds a positive
                        // split size. For example, 10000 available with a size of 3000 splits,
                        // while 2500 available, or a size of 0, falls through to a single order.
                        if (pPosition.AvailablePosition > normVolume && normVolume > 0)
                        {
                            bool cancel = true;
                            List<SetOrderInfo> oiLst = new List<SetOrderInfo>();
                            // With IsShow set, a dialog lets the user review or cancel the child
                            // orders. Otherwise GenOrderList builds the list without asking.
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsShow)
                            {
                                SplitApartBigOrderUty.Show(pInst.SecurityName, pPosition.AvailablePosition, pInst,
                                    false, false, price, AppAssetType.CreditAsset, out cancel, out oiLst);
                                // A cancelled dialog sends nothing, and the return below still
                                // stops the unsplit order from being sent.
                                if (!cancel)
                                {
                                    if (oiLst != null)
                                    {
                                        for (int k = 0; k < oiLst.Count; k++)
                                        {
                                            // Each child order uses its own volume and price from
                                            // the list, with the same time condition and account
                                            // fields as the single order.
                                            OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(pInst, ApiCreditDirectionType.CreditFundTypeSell,
                                                        MonitorPriceType.MonitorPriceLast, btyp, ApiStockVolumeConditionType.AnyVol,
                                                        oiLst[k].OrderVolume, oiLst[k].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                            // A 10 ms pause follows each child order. This blocks
                                            // the calling thread for about 10 ms per item.
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The same split parameters as the dialog path are used, but
                                // nothing here can cancel. A null list sends nothing.
                                oiLst = Jallazo.Framework.CommonPart.SplitApartBigOrderUty.GenOrderList(pInst.SecurityName, pPosition.AvailablePosition, pInst, 
                                    AppAssetType.CreditAsset, false, false, price);
                                if (oiLst != null)
                                {
                                    for (int k = 0; k < oiLst.Count; k++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(pInst, ApiCreditDirectionType.CreditFundTypeSell,
                                                    MonitorPriceType.MonitorPriceLast, btyp, ApiStockVolumeConditionType.AnyVol,
                                                    oiLst[k].OrderVolume, oiLst[k].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            // This return is required after splitting. Without it, the full
                            // available volume would also be sent as one order below.
                            return;
                        }
                    }

                    //监控价
                    OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(pInst, ApiCreditDirectionType.CreditFundTypeSell,
                        MonitorPriceType.MonitorPriceLast, btyp, ApiStockVolumeConditionType.AnyVol,
                        pPosition.AvailablePosition, price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                }
            }

            else
            {
                // The opposite-price path needs a quote. Without market data it returns silently,
                // before any confirmation dialog.
                AppMarketData pMarketData = this.presenter.GetMarketDataByInst(pInst.SecurityID, pInst.ExchangeIDStr);
                if (pMarketData == null)
                {
                    return;
                }
                // The order price comes from GetOppositePrice_Credit using the current quote. The
                // same price is used for the single order and for every child order.
                double price = this.orderCheckPresenter.GetOppositePrice_Credit(pMarketData);

                // The confirmation rule is the same as in the market branch: only when the caller
                // asked for it and HoldingCloseConfim is enabled.
                if (showTip)
                    showTip = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.HoldingCloseConfim;
                DialogResult r = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    // The first line shows the configured
                    // HoldingPositionDirectClose_MarketOrderType_ZQ value incremented by one,
                    // followed by the security, price and volume.
                    sb.AppendLine(string.Format("对手价{0}平仓", ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("价格：{0}, 数量：{1}股", price, pPosition.AvailablePosition));

                    r = MessageBox.Show(sb.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                // Only Yes sends orders. The default of Yes covers the case where no dialog was
                // shown.
                if (r == DialogResult.Yes)
                {
                    if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsRun)
                    {
                        int normVolume = 0;
                        bool isLimit = true;
                        // isLimit is fixed to true, so the split size is capped by
                        // MaxLimitOrderSellVolume, and the split helpers are told the order is a
                        // limit order.
                        int maxMarketOrderSellVolume = isLimit ? pInst.MaxLimitOrderSellVolume : pInst.MaxMarketOrderSellVolume;

                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.CDVolume == 1)
                        {
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume >= 0)
                            {
                                // The split size is StandVolume capped at the limit-order maximum,
                                // following the same rule as the market branch.
                                normVolume = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume > maxMarketOrderSellVolume ? maxMarketOrderSellVolume : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            normVolume = maxMarketOrderSellVolume;
                        }

                        // As before, splitting needs a positive split size that is below the
                        // available volume.
                        if (pPosition.AvailablePosition > normVolume && normVolume > 0)
                        {
                            bool cancel = true;
                            List<SetOrderInfo> oiLst = new List<SetOrderInfo>();
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsShow)
                            {
                                // The split helpers receive BidPrice1 as their reference price.
                                // The orders sent below still use the opposite price rather than
                                // each item's price.
                                SplitApartBigOrderUty.Show(pInst.SecurityName, pPosition.AvailablePosition, pInst,
                                    isLimit, false, pMarketData.BidPrice1, AppAssetType.CreditAsset, out cancel, out oiLst);
                                if (!cancel)
                                {
                                    if (oiLst != null)
                                    {
                                        for (int k = 0; k < oiLst.Count; k++)
                                        {
                                            // Each child order takes its volume from the list and
                                            // is sent with the direction computed earlier and the
                                            // GFD time condition.
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)dir,
                            MonitorPriceType.MonitorPriceMkt,
                            ApiStockTimeConditionType.ApiST_GFD, ApiStockVolumeConditionType.AnyVol,
                            oiLst[k].OrderVolume, price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This is the silent split path for the limit case. A null list
                                // sends nothing.
                                oiLst = Jallazo.Framework.CommonPart.SplitApartBigOrderUty.GenOrderList(pInst.SecurityName, pPosition.AvailablePosition, pInst,
                                    AppAssetType.CreditAsset, isLimit, false, pMarketData.BidPrice1);
                                if (oiLst != null)
                                {
                                    for (int k = 0; k < oiLst.Count; k++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)dir,
                            MonitorPriceType.MonitorPriceMkt,
                            ApiStockTimeConditionType.ApiST_GFD, ApiStockVolumeConditionType.AnyVol,
                            oiLst[k].OrderVolume, price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            // This return prevents the full volume from also being sent after the
                            // child orders.
                            return;
                        }
                    }

                    // A single order sells the whole available volume at the opposite price.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)dir,
                        MonitorPriceType.MonitorPriceMkt,
                        ApiStockTimeConditionType.ApiST_GFD, ApiStockVolumeConditionType.AnyVol,
                        pPosition.AvailablePosition, price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                }
            }
        }

        /// <summary>
        /// Chooses the editor for the action column gridColumn126 row by row. When MtpNodeManger
        /// finds an item for node "1" and the row's ServerId, the Sell editor is used. Otherwise,
        /// including a null row or any exception, the default editor is used.
        /// </summary>
        private void gridViewStkPosition_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Other columns keep whatever editor the grid assigned.
            if (e.Column != this.gridColumn126)
            {
                return;
            }

            try
            {
                AppCommonPositionData pData = (AppCommonPositionData)this.gridViewStkPosition.GetRow(e.RowHandle);
                if (pData != null)
                {
                    var node = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("1", pData.ServerId);
                    if (node != null)
                    {
                        e.RepositoryItem = mToraHoldingActionCloneEditorSell;
                        return;
                    }
                }
            }
            catch
            {
                // Any failure, such as a row that is not AppCommonPositionData, falls back to the
                // default editor instead of propagating out of the grid event.
                e.RepositoryItem = mToraHoldingActionCloneEditor;
                return;
            }
            e.RepositoryItem = mToraHoldingActionCloneEditor;
        }

        private void TorarepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on the grid's selected row through the binding source. The row whose button was
            // pressed is not used directly, and a null selection does nothing.
            AppCommonPositionData pPosition = this.gridViewStkPosition.GetSelectedData<AppCommonPositionData>(appToraPositionDataBindingSource);

            if (pPosition != null)
            {
                this.DoClosePositionAutomatically(pPosition);
            }
        }

        /// <summary>
        /// This mirrors the stock handler for gridColumn127, using node "2" and the credit editors.
        /// </summary>
        private void gridViewCreditPosition_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.gridColumn127)
            {
                return;
            }

            try
            {
                AppCreditPositionData pData = (AppCreditPositionData)this.gridViewCreditPosition.GetRow(e.RowHandle);
                if (pData != null)
                {
                    var node = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("2", pData.ServerId);
                    if (node != null)
                    {
                        e.RepositoryItem = mCreditHoldingActionCloneEditorSell;
                        return;
                    }
                }
            }
            catch
            {
                // Any exception, such as a failed cast, falls back to the default credit editor.
                e.RepositoryItem = mCreditHoldingActionCloneEditor;
                return;
            }
            e.RepositoryItem = mCreditHoldingActionCloneEditor;
        }

        private void CreditrepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selected credit row is closed with the default showTip, so the confirmation
            // depends on the user setting.
            AppCreditPositionData pPosition = this.gridViewCreditPosition.GetSelectedData<AppCreditPositionData>(appCreditPositionDataBindingSource);

            if (pPosition != null)
            {
                this.DoCloseCreditPositionAutomatically(pPosition);
            }
        }
        #endregion
        #region EventHandlers

        /// <summary>
        /// Clears the text of the three toggle labels and shows image index 2. The click handlers
        /// pair that image with the expanded state, Tag "0".
        /// </summary>
        private void InitLablearrow()
        {
            this.labelControl6.Text = "";
            this.labelControl6.ImageOptions.Image = imgs_topmost.Images[2];

            this.labelControl7.Text = "";
             this.labelControl7.ImageOptions.Image = imgs_topmost.Images[2];

            this.labelControl8.Text = "";
            this.labelControl8.ImageOptions.Image = imgs_topmost.Images[2];
        }

        /// <summary>
        /// Toggles layoutControlItem42. Tag "0" hides the item and sets Tag "1" with image 3. Any
        /// other Tag shows the item and restores Tag "0" with image 2. Tag must be non-null because
        /// ToString is called on it.
        /// </summary>
        private void labelControl6_Click(object sender, EventArgs e)
        {
                 if (this.labelControl6.Tag.ToString() == "0")
                            {
                                this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.labelControl6.Tag = "1";
                                this.labelControl6.ImageOptions.Image = imgs_topmost.Images[3];
                            }
                            else
                            {
                                this.labelControl6.Tag = "0";
                                this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.labelControl6.ImageOptions.Image = imgs_topmost.Images[2];
                            }
        }
 
        /// <summary>
        /// This is the same toggle as the handler above, applied to layoutControlItem6 with
        /// labelControl7's Tag.
        /// </summary>
        private void labelControl7_Click(object sender, EventArgs e)
        {
            if (this.labelControl7.Tag.ToString() == "0")
            {
                this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.labelControl7.Tag = "1";
                this.labelControl7.ImageOptions.Image = imgs_topmost.Images[3];
            }
            else
            {
                this.labelControl7.Tag = "0";
                this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControl7.ImageOptions.Image = imgs_topmost.Images[2];
            }
        }

        /// <summary>
        /// This is the same toggle applied to layoutControlItem2 with labelControl8's Tag.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            if (this.labelControl8.Tag.ToString() == "0")
            {
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.labelControl8.Tag = "1";
                this.labelControl8.ImageOptions.Image = imgs_topmost.Images[3];
            }
            else
            {
                this.labelControl8.Tag = "0";
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControl8.ImageOptions.Image = imgs_topmost.Images[2];
            }
        }

        /// <summary>
        /// Colours live stock order cells only when Stock.ShowAssetOrderInDifferentColor is on. The
        /// name and original-volume columns get fixed colours, and the direction column is bold and
        /// coloured up or down.
        /// </summary>
        private void gridViewLiveOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.ShowAssetOrderInDifferentColor)
                return;

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // A new bold Font object is created each time a direction cell is styled.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = this.gridViewLiveOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                // The cast assumes every row is AppToraOrderData, and a different row type throws.
                // An order that is neither a buy nor a sell keeps the default colour.
                AppToraOrderData order = (AppToraOrderData)row;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (order.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Styles the credit live order grid in the same way, gated by the Credit setting, but
        /// without the bold direction font.
        /// </summary>
        private void gridCreditLiveOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAssetOrderInDifferentColor)
                return;

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridCreditLiveOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                // Rows must be AppCreditOrderData. The buy and sell checks decide the up or down
                // colour, and any other order is left unchanged.
                AppCreditOrderData order = (AppCreditOrderData)row;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (order.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Colours credit debt cells, gated by the Credit setting. UnpaidVolume takes the volume
        /// colour, and CreditDebtTypeStr is coloured by the debt row's buy or sell check.
        /// </summary>
        private void gridViewCreditDebt_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAssetOrderInDifferentColor)
                return;

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "UnpaidVolume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "CreditDebtTypeStr")
            {
                object row = this.gridViewCreditDebt.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                // Rows are cast to AppCreditCreditDebtData, and its IsABuyOrder and IsASellOrder
                // checks choose the colour.
                AppCreditCreditDebtData order = (AppCreditCreditDebtData)row;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (order.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        #endregion

        #region Dispose members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
