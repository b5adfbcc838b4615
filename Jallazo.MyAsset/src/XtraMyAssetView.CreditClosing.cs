/*
 * Handles position and order actions in the asset view's grids. A credit-position action button
 * either opens a batch sell form or calls DoCloseCreditPositionAutomatically, which may ask for
 * confirmation and then sends one sell order or a split series through
 * OrderInsertTemplatePresenter.Default. The other handlers choose per-row cell editors by node
 * lookup, colour live-order and debt cells, toggle three layout items from label clicks, re-insert
 * an order's remaining volume, and drive select-all or invert on live stock orders. Several steps
 * read PrivateSettingConfigManager.PrivateSetting, so the same click can behave differently
 * depending on the user's settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Skins;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.Framework.CommonPart;

//交易对象类
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;

using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using System.Threading;
using DevExpress.XtraCharts;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region 对手价平仓

        /// <summary>
        /// 自动平仓
        /// </summary>
        /// <param name="pPosition"></param>
        /// <param name="showTip"></param>
        private void DoCloseCreditPositionAutomatically(AppCreditPositionData pPosition, bool showTip = true)
        {
            // The security is looked up by the position's DispPrmKey. With no match the method
            // returns before any prompt or order.
            AppCreditSecurityData lSecurity = PresenterHelper.FindCreditSecurity(pPosition.DispPrmKey);
            if (lSecurity == null) return;

            // The direction is computed once here, but only the limit-price branch passes it to
            // its order requests. The market branch always sends
            // ApiCreditDirectionType.THOST_FTDC_D_Sell.
            char lDirection = CalcClosePositionDirection(lSecurity);

            // Securities that accept market orders get a market sell. All others get a limit order
            // at the opposite price taken from the live quote.
            if (lSecurity.AllowMarketOrder())
            {
                //应用配置     
                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;

                // showTip stays true only when the caller asked for it and HoldingCloseConfim is
                // also set. Because the default result is Yes, skipping the prompt sends the order
                // straight away.
                DialogResult lResult = DialogResult.Yes;
                if (showTip)
                {
                    // The prompt lists the action, then name(code), then the full available
                    // volume. A split is not known yet at this point, so the prompt shows the
                    // total.
                    StringBuilder lBuilder = new StringBuilder();
                    lBuilder.AppendLine("市价平仓");
                    lBuilder.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    lBuilder.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));

                    // Only a Yes answer continues. No leaves the method without sending anything.
                    lResult = MessageBox.Show(lBuilder.ToString(), "确认下单吗？",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (lResult == DialogResult.Yes)
                {
                    // The reference price is the quote's lower limit price. If no quote is found,
                    // it falls back to the position's LastPrice.
                    AppMarketData lMarketData = presenter.GetMarketDataByInst(lSecurity.SecurityID, lSecurity.ExchangeIDStr);
                    double lPrice = 0;
                    if (lMarketData != null)
                    {
                        lPrice = lMarketData.LowerLmtPrice;
                    }
                    else
                    {
                        lPrice = pPosition.LastPrice;
                    }

                    // orderCheckPresenter picks the time condition used by every market order this
                    // branch sends, both split and single.
                    ApiStockTimeConditionType lMarketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition_Credit(lSecurity);

                    //1. 拆单功能
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                    {
                        int lMaxOrder = 0;
                        // In the market branch the per-order cap is the security's
                        // MaxMarketOrderSellVolume.
                        int lMaxOrderVolume = lSecurity.MaxMarketOrderSellVolume;
                        // When CDVolume is 1, the user's StandVolume is used, clamped to the cap.
                        // For example, StandVolume 5000 with cap 10000 gives 5000, and 20000 gives
                        // 10000. A negative StandVolume leaves 0. Any other CDVolume uses the cap
                        // itself.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                        {
                            if (!(PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume < 0))
                            {
                                lMaxOrder = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > lMaxOrderVolume ? lMaxOrderVolume : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            lMaxOrder = lMaxOrderVolume;
                        }

                        if (pPosition.AvailablePosition > lMaxOrder && lMaxOrder > 0)
                        {
                            // Both are out parameters of the helpers below, so these initial
                            // values are always overwritten when a helper runs.
                            bool lFlag = true;
                            List<SetOrderInfo> OrderInfolist = new List<SetOrderInfo>();
                            // IsShow chooses between the interactive split dialog (Show) and
                            // silent list generation (GenOrderList).
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                            {
                                SplitApartBigOrderUty.Show(lSecurity.SecurityName, pPosition.AvailablePosition, lSecurity, false, false, lPrice, AppAssetType.Credit, out lFlag, out OrderInfolist);
                                if (!lFlag && OrderInfolist != null)
                                {
                                    for (int i = 0; i < OrderInfolist.Count; i++)
                                    {
                                        // Each child order takes its own volume and price from the
                                        // list entry. Account, server and shareholder come from
                                        // the position.
                                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(lSecurity, ApiCreditDirectionType.THOST_FTDC_D_Sell, MonitorPriceType.Market, lMarketOrderType, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, OrderInfolist[i].OrderVolume, OrderInfolist[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);//按顺序依次下单
                                        // The 10 ms pause between requests keeps them in list
                                        // order. When called from the grid button, it blocks the
                                        // UI thread for 10 ms per child order.
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            else
                            {
                                // The silent path has no confirmation flag. A null list is the
                                // only case that skips sending.
                                OrderInfolist = SplitApartBigOrderUty.GenOrderList(lSecurity.SecurityName, pPosition.AvailablePosition, lSecurity, AppAssetType.Credit, false, false, lPrice);
                                if (OrderInfolist != null)
                                {
                                    for (int i = 0; i < OrderInfolist.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(lSecurity, ApiCreditDirectionType.THOST_FTDC_D_Sell, MonitorPriceType.Market, lMarketOrderType, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, OrderInfolist[i].OrderVolume, OrderInfolist[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);//按顺序依次下单
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }

                    // This is the unsplit case: one market sell for the whole AvailablePosition at
                    // the reference price.
                    OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(lSecurity, ApiCreditDirectionType.THOST_FTDC_D_Sell, MonitorPriceType.Market, lMarketOrderType, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, pPosition.AvailablePosition, lPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                }
            }
            else
            {
                // The limit branch needs a live quote. Without one it returns before prompting,
                // unlike the market branch, which falls back to LastPrice.
                AppMarketData lMarketData = presenter.GetMarketDataByInst(lSecurity.SecurityID, lSecurity.ExchangeIDStr);
                if (lMarketData == null) return;

                // Every order in this branch, split or not, is sent at this single opposite price.
                double lPrice = orderCheckPresenter.GetOppositePrice_Credit(lMarketData);

                //应用配置     
                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;

                DialogResult lResult = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder lBuilder = new StringBuilder();
                    // The label shows the HoldingPositionDirectClose_MarketOrderType_ZQ setting
                    // plus one. For example, a setting of 0 shows 对手价1平仓.
                    lBuilder.AppendLine("对手价" + (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1) + "平仓");
                    lBuilder.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    // Unlike the market prompt, this one also shows the price the order will use.
                    lBuilder.AppendLine(string.Format("价格：{0}, 数量：{1}股", lPrice, pPosition.AvailablePosition));

                    lResult = MessageBox.Show(lBuilder.ToString(), "确认下单吗？",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (lResult == DialogResult.Yes)
                {
                    //1. 拆单功能
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                    {
                        int lMaxOrder = 0;
                        // lIsLimitOrder is fixed to true, so the cap is MaxLimitOrderSellVolume
                        // and the split helpers get true for their limit-order argument.
                        bool lIsLimitOrder = true;
                        int lMaxOrderVolume = lIsLimitOrder ? lSecurity.MaxLimitOrderSellVolume : lSecurity.MaxMarketOrderSellVolume;
                        // This clamping works the same way as in the market branch, but against
                        // the limit-order cap.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                        {
                            if (!(PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume < 0))
                            {
                                lMaxOrder = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > lMaxOrderVolume ? lMaxOrderVolume : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            lMaxOrder = lMaxOrderVolume;
                        }

                        if (pPosition.AvailablePosition > lMaxOrder && lMaxOrder > 0)
                        {
                            bool lFlag = true;
                            List<SetOrderInfo> OrderInfolist = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                            {
                                // The split helpers here receive BidPrice1 as their price
                                // argument. The child orders below ignore the list's prices and
                                // use lPrice.
                                SplitApartBigOrderUty.Show(lSecurity.SecurityName, pPosition.AvailablePosition, lSecurity, lIsLimitOrder, false, lMarketData.BidPrice1, AppAssetType.Credit, out lFlag, out OrderInfolist);
                                if (!lFlag && OrderInfolist != null)
                                {
                                    for (int i = 0; i < OrderInfolist.Count; i++)
                                    {
                                        // Each child order is a GFD limit order in the computed
                                        // direction, with the list entry's volume and the common
                                        // opposite price.
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)lDirection, MonitorPriceType.Limit, ApiStockTimeConditionType.THOST_FTDC_TC_GFD, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, OrderInfolist[i].OrderVolume, lPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);//按顺序依次下单
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            else
                            {
                                // This is the silent variant of the limit-order split. Only a null
                                // list skips sending.
                                OrderInfolist = SplitApartBigOrderUty.GenOrderList(lSecurity.SecurityName, pPosition.AvailablePosition, lSecurity, AppAssetType.Credit, lIsLimitOrder, false, lMarketData.BidPrice1);
                                if (OrderInfolist != null)
                                {
                                    for (int i = 0; i < OrderInfolist.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)lDirection, MonitorPriceType.Limit, ApiStockTimeConditionType.THOST_FTDC_TC_GFD, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, OrderInfolist[i].OrderVolume, lPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);//按顺序依次下单
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }

                    // This is the unsplit limit case: one GFD order for the whole available volume
                    // at the opposite price.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)lDirection, MonitorPriceType.Limit, ApiStockTimeConditionType.THOST_FTDC_TC_GFD, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, pPosition.AvailablePosition, lPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                }
            }

        }

        /// <summary>
        /// Chooses the cell editor per row in the stock position grid. Only gridColumn126 and
        /// colStkPositionIsSelected are handled; other columns keep their default editor.
        /// </summary>
        private void gridViewStkPosition_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gridColumn126)
            {
                try
                {
                    // The cast throws for a row of another type. The catch below then falls back
                    // to the plain editor.
                    AppCommonPositionData lPosition = (AppCommonPositionData)this.gridViewStkPosition.GetRow(e.RowHandle);

                    if (lPosition != null)
                    {
                        // The lookup uses node id "1" and the row's ServerId. A non-null result
                        // picks the Sell variant of the action editor.
                        StandardAuthResponse_MarketItem_SelectedMarketItem lNode = MtpNodeManger
                                                                              .Dft
                                                                              .DoCntnsMarketItemByNodeId("1", lPosition.ServerId);
                        if (lNode != null)
                        {
                            e.RepositoryItem = this.mToraHoldingActionCloneEditorSell;
                        }
                        else
                        {
                            e.RepositoryItem = this.mToraHoldingActionCloneEditor;
                        }
                    }
                    else
                    {
                        // A null row, for example from a handle with no data, gets the plain
                        // action editor.
                        e.RepositoryItem = this.mToraHoldingActionCloneEditor;
                    }
                }
                catch
                {
                    // Any exception from the cast or the lookup also lands on the plain action
                    // editor, so the cell always gets an editor.
                    e.RepositoryItem = this.mToraHoldingActionCloneEditor;
                }
            }
            else if (e.Column == colStkPositionIsSelected)
            {
                // The selection column uses the same lookup. A match gets
                // mToraPositionSelectedEditor, and every other outcome gets the Null variant.
                try
                {
                    AppCommonPositionData lPosition = (AppCommonPositionData)this.gridViewStkPosition.GetRow(e.RowHandle);

                    if (lPosition != null)
                    {
                        StandardAuthResponse_MarketItem_SelectedMarketItem lNode = MtpNodeManger
                                                                              .Dft
                                                                              .DoCntnsMarketItemByNodeId("1", lPosition.ServerId);
                        if (lNode != null)
                        {
                            e.RepositoryItem = this.mToraPositionSelectedEditor;
                        }
                        else
                        {
                            e.RepositoryItem = this.mToraPositionSelectedEditorNull;
                        }
                    }
                    else
                    {
                        e.RepositoryItem = this.mToraPositionSelectedEditorNull;

                    }
                }
                catch
                {
                    e.RepositoryItem = this.mToraPositionSelectedEditorNull;

                }
            }
        }

        private void TorarepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the grid's currently selected position, not on the row whose button was
            // pressed. If nothing is selected, the click is ignored.
            AppCommonPositionData lPosition = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewStkPosition, appToraPositionDataBindingSource);

            if (lPosition == null) return;

            object lTag = e.Button.Tag;
            // Only integer tags are handled. Tag 0 opens the batch form and tag 1 starts an
            // automatic close; any other tag does nothing.
            if (lTag is int)
            {
                switch ((int)lTag)
                {
                    case 0:
                        {
                            BatchStockOrderForm lBatchOrderForm = new BatchStockOrderForm();
                            lBatchOrderForm.StartPosition = FormStartPosition.CenterScreen;
                            // The form is shown first and then given the position as its sell
                            // target.
                            lBatchOrderForm.Show();
                            lBatchOrderForm.SetSellPosition(lPosition);

                        }
                        break;
                    case 1:
                        // The stock position is passed to DoClosePositionAutomatically.
                        DoClosePositionAutomatically(lPosition);
                        break;
                };
            }
        }

        /// <summary>
        /// This is the credit-grid counterpart of the stock handler, using node id "2" and the
        /// credit editors. Any failure falls back to the plain or Null editor.
        /// </summary>
        private void gridViewCreditPosition_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gridColumn127)
            {
                try
                {
                    AppCreditPositionData lPosition = (AppCreditPositionData)this.gridViewCreditPosition.GetRow(e.RowHandle);

                    if (lPosition != null)
                    {
                        // Node id "2" with the row's ServerId decides whether the Sell variant of
                        // the credit action editor is used.
                        StandardAuthResponse_MarketItem_SelectedMarketItem lNode = MtpNodeManger
                                                                              .Dft
                                                                              .DoCntnsMarketItemByNodeId("2", lPosition.ServerId);
                        if (lNode != null)
                        {
                            e.RepositoryItem = this.mCreditHoldingActionCloneEditorSell;
                        }
                        else
                        {
                            e.RepositoryItem = this.mCreditHoldingActionCloneEditor;
                        }
                    }
                    else
                    {
                        e.RepositoryItem = this.mCreditHoldingActionCloneEditor;
                    }
                }
                catch
                {
                    e.RepositoryItem = this.mCreditHoldingActionCloneEditor;
                }
            }
            else if (e.Column == colCRTPositionIsSelected)
            {
                // The credit selection column gets mCreditPositionSelectedEditor only on a lookup
                // match. Null rows, no match and exceptions all get the Null variant.
                try
                {
                    AppCreditPositionData lPosition = (AppCreditPositionData)this.gridViewCreditPosition.GetRow(e.RowHandle);

                    if (lPosition != null)
                    {
                        StandardAuthResponse_MarketItem_SelectedMarketItem lNode = MtpNodeManger
                                                                              .Dft
                                                                              .DoCntnsMarketItemByNodeId("2", lPosition.ServerId);
                        if (lNode != null)
                        {
                            e.RepositoryItem = this.mCreditPositionSelectedEditor;
                        }
                        else
                        {
                            e.RepositoryItem = this.mCreditPositionSelectedEditorNull;
                        }
                    }
                    else
                    {
                        e.RepositoryItem = this.mCreditPositionSelectedEditorNull;
                    }
                }
                catch
                {
                    e.RepositoryItem = this.mCreditPositionSelectedEditorNull;
                }
            }
        }

        private void CreditrepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The target is the selected credit position, read through
            // appCreditPositionDataBindingSource.
            AppCreditPositionData lPosition = XtraGridHelper.GetSelectedData<AppCreditPositionData>(gridViewCreditPosition, appCreditPositionDataBindingSource);

            if (lPosition == null) return;

            object lTag = e.Button.Tag;
            if (lTag is int)
            {
                switch ((int)lTag)
                {
                    case 0:
                        {

                            //信用账户卖出
                            BatchCreditOrderForm lBatchOrderForm = new BatchCreditOrderForm();
                            lBatchOrderForm.StartPosition = FormStartPosition.CenterScreen;
                            lBatchOrderForm.Show();
                            // The batch credit form is shown before it receives the position to
                            // sell.
                            lBatchOrderForm.SetSellPosition(lPosition);

                        }
                        break;
                    case 1:
                        //证券账户现券平仓
                        DoCloseCreditPositionAutomatically(lPosition);
                        break;
                };
            }
        }
        #endregion



        /// <summary>
        /// Clears the three labels' text so only the arrow image shows, and sets each to image 2.
        /// The click handlers use image 2 for the state where the panel is visible.
        /// </summary>
        private void InitLablearrow()
        {

            labelControl6.Text = "";
            labelControl6.ImageOptions.Image = this.imgs_topmost.Images[2];

            labelControl7.Text = "";
            labelControl7.ImageOptions.Image = this.imgs_topmost.Images[2];

            labelControl8.Text = "";
            labelControl8.ImageOptions.Image = this.imgs_topmost.Images[2];
        }

        /// <summary>
        /// The Tag must already hold "0" or "1", because a null Tag makes ToString throw. "0" means
        /// layoutControlItem42 is visible; a click hides it, stores "1" and shows image 3.
        /// </summary>
        private void labelControl6_Click(object sender, EventArgs e)
        {
            if (labelControl6.Tag.ToString() == "0")
            {
                layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl6.Tag = "1";
                labelControl6.ImageOptions.Image = this.imgs_topmost.Images[3];
            }
            else
            {
                // A second click restores Always visibility, stores "0" and shows image 2 again.
                labelControl6.Tag = "0";
                layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl6.ImageOptions.Image = this.imgs_topmost.Images[2];
            }
        }

        /// <summary>
        /// Works like labelControl6 but toggles layoutControlItem6. Its Tag must likewise be set
        /// before the first click.
        /// </summary>
        private void labelControl7_Click(object sender, EventArgs e)
        {
            if (labelControl7.Tag.ToString() == "0")
            {
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl7.Tag = "1";
                labelControl7.ImageOptions.Image = this.imgs_topmost.Images[3];
            }
            else
            {
                labelControl7.Tag = "0";
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl7.ImageOptions.Image = this.imgs_topmost.Images[2];
            }
        }

        /// <summary>
        /// Works like labelControl6 but toggles layoutControlItem2.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            if (labelControl8.Tag.ToString() == "0")
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl8.Tag = "1";
                labelControl8.ImageOptions.Image = this.imgs_topmost.Images[3];
            }
            else
            {
                labelControl8.Tag = "0";
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl8.ImageOptions.Image = this.imgs_topmost.Images[2];
            }
        }



        /// <summary>
        /// When the stock ShowAssetOrderInDifferentColor setting is off, every cell keeps its
        /// default look. Otherwise only three columns, matched by FieldName, are restyled.
        /// </summary>
        private void gridViewLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //0.用户设置值
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor == false)
            {
                return;
            }

            //1. 2016-08-24 优化表格的显示效果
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


                // Bold is applied before the row is read, so the direction cell is bold even when
                // the row is null. A new Font is created on every styling call.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold); //设置字体样式（加粗）
                //获得行数据
                object lValue = gridViewLiveOrder.GetRow(e.RowHandle);

                if (lValue == null) return;

                // The direct cast assumes every row in this view is an AppToraOrderData.
                AppToraOrderData lOrderData = ((AppToraOrderData)lValue);

                // Buy orders get the up colour and sell orders the down colour. An order that is
                // neither keeps the default foreground.
                if (lOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (lOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        /// <summary>
        /// Does the same for credit live orders, but is gated by the Credit setting and does not
        /// make the direction text bold.
        /// </summary>
        private void gridCreditLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //0.用户设置值
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor == false)
            {
                return;
            }

            //1. 2016-08-24 优化表格的显示效果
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

                //获得行数据
                object lValue = gridViewCreditLiveOrder.GetRow(e.RowHandle);

                if (lValue == null) return;

                // The direct cast assumes every row in this view is an AppCreditOrderData.
                AppCreditOrderData lOrderData = ((AppCreditOrderData)lValue);

                if (lOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (lOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Styles the credit debt grid using UnpaidVolume and CreditDebtTypeStr. The buy/sell
        /// colours come from the debt row's IsABuyOrder and IsASellOrder.
        /// </summary>
        private void gridViewCreditDebt_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //0.用户设置值
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor == false)
            {
                return;
            }

            //1. 2016-08-24 优化表格的显示效果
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

                //获得行数据
                object lValue = gridViewCreditDebt.GetRow(e.RowHandle);

                if (lValue == null) return;

                AppCreditCreditDebtData lOrderData = ((AppCreditCreditDebtData)lValue);

                if (lOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (lOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Re-inserts an existing order for its unfilled volume, VolumeTotal, using a market order
        /// where allowed and an opposite-price limit order otherwise.
        /// </summary>
        private void TradeByMarketPrice(AppToraOrderData pOrder)
        {

            //1. 报单冲挂张数为委托未成交剩余张数
            int lOrderVol = pOrder.VolumeTotal;
            //2. 获取股票信息
            AppInstrumentData lInst = presenter.FindSecurity(pOrder.SecurityID, pOrder.ExchangeIDStr);

            if (lInst == null)
            {
                // A missing instrument is only logged. Nothing is sent and the user sees no
                // message.
                TraceHelper.Default.Error("市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息");
                return;
            }

            // lPrice stays 0 in either branch when no market data is found, and the request is
            // still sent with that price.
            double lPrice = 0;
            AppMarketData lMarektData = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);

            //3. 市价委托使用涨跌停价格
            if (lInst.AllowMarketOrder())
            {

                if (lMarektData != null)
                {
                    // Direction '0' uses the upper limit price and every other direction the
                    // lower. For example, with limits 11.00 and 9.00, direction '0' re-inserts at
                    // 11.00.
                    if (pOrder.Direction == '0') lPrice = lMarektData.UpperLmtPrice;
                    else lPrice = lMarektData.LowerLmtPrice;
                }
                // The market time condition comes from orderCheckPresenter's trade variant, not
                // the credit-position variant used above.
                ApiStockTimeConditionType lMarketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade(lInst);
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, lInst, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.Market, lMarketOrderType, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, lOrderVol, lPrice, "");
            }
            else
            {
                if (lMarektData != null)
                {
                    // The opposite price depends on the order's direction, and the limit re-insert
                    // is always GFD.
                    lPrice = orderCheckPresenter.GetOppositePriceWithDirection(lMarektData, pOrder.Direction);
                }
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, lInst, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.Limit, ApiStockTimeConditionType.THOST_FTDC_TC_GFD, ApiStockVolumeConditionType.THOST_FTDC_VC_AV, lOrderVol, lPrice, "");
            }

        }

        private void repositoryItemCheckEdit7_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to a row check box recomputes the state through
            // DoChangeSTKOrderCKEStatus.
            DoChangeSTKOrderCKEStatus();
        }


        private void ck_STK_Sel_All_CheckedChanged(object sender, EventArgs e)
        {
            bool lSelect = true;
            if (ck_STK_Sel_All.Checked)
            {
                // Select-all always clears invert. If invert was checked, its handler runs with
                // Checked false and changes no rows.
                ck_STK_Sel_FX.Checked = false;
                lSelect = true;
            }
            else
            {
                ck_STK_Sel_FX.Checked = false;
                lSelect = false;
            }
            // Indexes 0 to RowCount-1 are used as row handles, so only rows currently in the view
            // are marked.
            int lRowCount = gridViewLiveOrder.RowCount;

            for (int i = 0; i < lRowCount; i++)
            {
                AppToraOrderData lOrderData = (AppToraOrderData)this.gridViewLiveOrder.GetRow(i);

                lOrderData.IsSelected = lSelect;
            }
            // RefreshData redraws the check cells after IsSelected was changed directly on the row
            // objects.
            gridViewLiveOrder.RefreshData();

            DoChangeSTKOrderCKEStatus();
        }

        private void ck_STK_Sel_FX_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_STK_Sel_FX.Checked)
            {
                //反选
                if (ck_STK_Sel_All.Checked)
                {
                    // The select-all handler is unhooked while it is unchecked. Otherwise it would
                    // clear every row's selection before the invert runs. It is rehooked straight
                    // after.
                    ck_STK_Sel_All.CheckedChanged -= ck_STK_Sel_All_CheckedChanged;
                    ck_STK_Sel_All.Checked = false;
                    ck_STK_Sel_All.CheckedChanged += ck_STK_Sel_All_CheckedChanged;
                }

                int lRowCount = gridViewLiveOrder.RowCount;

                for (int i = 0; i < lRowCount; i++)
                {
                    AppToraOrderData lOrderData = (AppToraOrderData)this.gridViewLiveOrder.GetRow(i);

                    // Each visible row flips its flag. For example, if 3 of 5 rows were selected,
                    // the other 2 become selected.
                    lOrderData.IsSelected = !lOrderData.IsSelected;
                }

                gridViewLiveOrder.RefreshData();
            }

            // Runs in both states. Unchecking invert changes no rows but still recomputes the
            // status.
            DoChangeSTKOrderCKEStatus();
        }

    }

}
