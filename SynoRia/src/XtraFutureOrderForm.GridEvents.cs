/*
 * Sets up and drives the grid side of a futures order window. InitGUI styles four grid views and
 * their action-button editors, wires up cell-style, filter, click and price events, and gives the
 * binding sources empty lists. The RowCellStyle handlers color cells by column, but only when the
 * matching private setting is on; the trade grid swaps in a cloned, color-mirrored button editor
 * for fills that are not buys. Double-clicks and market-book price clicks pass the selected order,
 * position or price to whichever key-order model UseThreeKeyOrderModel selects. Cancel and replace
 * requests check for a null selection and the order's state before calling the presenter helper or
 * opening a replace dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace SynoRia
{
    public partial class XtraFutureOrderForm : DevExpress.XtraEditors.XtraForm,IFutureOrderView<FutureOrderPresenter>
    {
        /// <summary>
        /// Applies form-wide styling, then per-grid styling, then attaches event handlers with +=.
        /// Calling it a second time would attach every handler twice, so it is meant to run once.
        /// </summary>
        private void InitGUI()
        {
            XtraGridHelper.InitAppFormGUI(this);
            // These four views get the same column alignment and helper styling; a grid view left
            // out of this array gets neither.
            DevExpress.XtraGrid.Views.Grid.GridView[] gridViews = { gridViewOrder, gridViewTrade, gridViewPosition, gridViewLiveOrder };
            foreach (DevExpress.XtraGrid.Views.Grid.GridView curV in gridViews)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in curV.Columns)
                {
                    // Centers every header and cell. The two action column headers are set to far
                    // alignment after this loop, so that later step must stay after it.
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                XtraGridHelper.InitAppGridViewGUI(curV);
            }
            // Runs after the loop above, so it overrides the centered header alignment for these
            // two action columns only.
            this.colPositionAction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLiveOrderAction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tnp_Asset.BackColor = AppConstantString.AppGridBackColor;
            this.panelBody.BackColor = AppConstantString.AppGridBackColor;
            this.pnl_PagePosition.BackColor = AppConstantString.AppGridBackColor;
            this.btn_CloseAllPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_CloseAllPosition.ForeColor = System.Drawing.Color.White;
            this.btnCancleAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnFillAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Fill-all goes through BtnFillAll_MouseClick, which guards against a repeat click
            // with isOneClickTradeDone; cancel-all goes straight to DoCancleAllLivingOrder.
            this.btnCancleAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnCancleAll_MouseClick);
            this.btnFillAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnFillAll_MouseClick);

            //交易买卖表格设定
            this.pnl_FutureTrade.BackColor = AppConstantString.AppGridBackColor;
            this.pnl_FutureOrder.BackColor = AppConstantString.AppGridBackColor;
            this.gridPositionActionButtonEdit.Buttons[0].Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            // These assignments come after the ones a few lines up, so the cancel-all button ends
            // up gray and the fill-all button ends up gold.
            this.btnCancleAll.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btnFillAll.Appearance.BackColor = Color.Gold;

            //表格操作按钮初始化
            this.gridTradeActionButtonEdit.BorderStyle = BorderStyles.NoBorder;
            this.gridTradeActionButtonEdit.ButtonsStyle = BorderStyles.HotFlat;
            this.gridTradeActionButtonEdit.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.gridTradeActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.gridTradeActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.gridTradeActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridTradeActionButtonEdit.Buttons[1].Appearance.BackColor = Color.Green;
            this.gridTradeActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.gridTradeActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.gridTradeActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            // Cloned after the original's border and button style are set, so the clone keeps
            // those and only the button colors are swapped. Button 1 takes the up/red look and
            // button 0 the green look. GridViewTrade_CustomRowCellEdit assigns this clone to
            // non-buy fill rows.
            edit_clone_trade = this.gridTradeActionButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            edit_clone_trade.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            edit_clone_trade.Buttons[1].Appearance.ForeColor = Color.White;
            edit_clone_trade.Buttons[1].AppearanceHovered.BackColor = Color.Red;
            edit_clone_trade.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            edit_clone_trade.Buttons[0].Appearance.BackColor = Color.Green;
            edit_clone_trade.Buttons[0].Appearance.ForeColor = Color.White;
            edit_clone_trade.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            edit_clone_trade.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            // This event lets each trade row choose between the original editor and
            // edit_clone_trade.
            this.gridViewTrade.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(GridViewTrade_CustomRowCellEdit);
            this.gridPositionActionButtonEdit.BorderStyle = BorderStyles.NoBorder;
            this.gridPositionActionButtonEdit.ButtonsStyle = BorderStyles.HotFlat;
            this.gridPositionActionButtonEdit.Buttons[0].Appearance.BackColor = Color.Green;
            this.gridPositionActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.gridPositionActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.gridPositionActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridPositionActionButtonEdit.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.gridPositionActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.gridPositionActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = Color.Red;
            this.gridPositionActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            // The live-order editor has three buttons. repositoryItemCancleOrder_ButtonClick
            // dispatches on each button's Tag value (0 cancel, 1 replace, 2 fill), not on its
            // position in this list.
            this.gridLiveOrderActionButtonEdit.BorderStyle = BorderStyles.NoBorder;
            this.gridLiveOrderActionButtonEdit.ButtonsStyle = BorderStyles.HotFlat;
            this.gridLiveOrderActionButtonEdit.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            this.gridLiveOrderActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
            this.gridLiveOrderActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.gridLiveOrderActionButtonEdit.Buttons[2].Appearance.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            this.gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
            this.gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
            this.gridLiveOrderActionButtonEdit.Buttons[2].AppearanceHovered.ForeColor = Color.White;
            // Each handler checks its own private setting on every call, so changing a setting
            // changes the colors the next time the cells are styled, without rewiring anything.
            this.gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            this.lblZoom.ForeColor = Color.White;
            this.lblZoom.MouseClick += new MouseEventHandler(this.reqZoomBtn_Click);
            this.lblZoom.MouseEnter += LblZoom_MouseEnter;
            this.lblZoom.MouseLeave += LblZoom_MouseLeave;
            // A price clicked in the market book is sent through UpdataInputPrice to whichever
            // order-entry model is active.
            this.marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            marketBook.DisableRefreshFront();
            this.ck_CloseAll.CheckedChanged += Ck_CloseAll_CheckedChanged;
            this.ck_ClosePart.CheckedChanged += Ck_ClosePart_CheckedChanged;
            this.ck_Sel_All.CheckedChanged += Ck_Sel_All_CheckedChanged;
            this.ck_Sel_FX.CheckedChanged += Ck_Sel_FX_CheckedChanged;
            // A filter change alters which rows are visible, so the related check-box status logic
            // runs again for the position and live-order grids.
            this.gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;
            this.gridViewLiveOrder.ColumnFilterChanged += GridViewLiveOrder_ColumnFilterChanged;


            // The lists start empty so that code casting DataSource to a List gets a list rather
            // than null. The capacity of 100 is only an initial size, not a limit on rows.
            appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(100);
            appCtpOrderDataBindingSource.DataSource = new List<AppCtpOrderData>(100);
            appLiveCtpOrderDataBindingSource.DataSource = new List<AppCtpOrderData>(100);

            //topmost按钮
            this.TopMost = false;
            // The Tag string holds the toggle state. Starting at "normal" with TopMost false means
            // the first click pins the window; image 0 is shown unpinned and image 1 pinned.
            this.barButtonItem1.Tag = "normal";
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[0];
            this.barButtonItem1.ItemClick += BarButtonItem1_ItemClick;
        }

        /// <summary>
        /// When the setting is off, cells keep their default look. Otherwise name and margin
        /// columns get the name color, the position column the button color, and the profit columns
        /// are colored by sign. For example, FloatingProfit 12.5 gives the up color, -3 the down
        /// color, and 0 leaves the default.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityID" || e.Column.FieldName == "UseMargin")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "DispPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "FloatingProfitPercentStr")
            {
                // GetRow yields null for handles with no data object behind them; such cells keep
                // the default style.
                object row = this.gridViewPosition.GetRow(e.RowHandle);
                if (row == null) return;
                AppCommonPositionData pos = row as AppCommonPositionData;
                if (pos.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (pos.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // Uses the same sign rule as the floating-profit columns, but reads
                // AssetCurDayProfit. A zero value leaves the default color.
                object row = this.gridViewPosition.GetRow(e.RowHandle);
                if (row == null) return;
                AppCommonPositionData pos = row as AppCommonPositionData;
                if (pos.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (pos.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Unlike the position grid there is no neutral case: any fill where IsBuy() is false,
        /// including one with an unset direction, gets the down color.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityId")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // Reads the row through the view by handle, so the color follows the row shown in
                // the grid even after sorting.
                object row = this.gridViewTrade.GetRow(e.RowHandle);
                if (row == null) return;
                AppCommonFillData trade = row as AppCommonFillData;
                if (trade.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Same column rules as the live-order handler, but bound to gridViewOrder and gated by its
        /// own setting, so the two grids can be colored independently.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridViewOrder.GetRow(e.RowHandle);
                if (row == null) return;
                AppCtpOrderData order = row as AppCtpOrderData;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Colors the unfilled-order grid. Instrument and volume columns get fixed colors, and
        /// direction is colored by IsABuyOrder().
        /// </summary>
        private void GridViewLiveOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridViewLiveOrder.GetRow(e.RowHandle);
                if (row == null) return;
                AppCtpOrderData order = row as AppCtpOrderData;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Flips between pinned and unpinned. A null Tag is handled like "topmost", so it resets to
        /// the unpinned state; any other string leaves everything unchanged.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object btnTag = this.barButtonItem1.Tag;
            if (btnTag == null || (String)btnTag == "topmost")
            {
                this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[0];
                this.barButtonItem1.Tag = "normal";
                this.barButtonItem1.Caption = "置顶";
                this.TopMost = false;
            }
            else if ((String)btnTag == "normal")
            {
                this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[1];
                this.barButtonItem1.Tag = "topmost";
                this.barButtonItem1.Caption = "取消置顶";
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Only the trade action column is touched. The row handle is mapped to a source index
        /// because sorting and filtering make handles differ from list positions; for example,
        /// handle 0 in a sorted grid may be source index 5.
        /// </summary>
        private void GridViewTrade_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.colTradeAction)
                return;
            int rowIdx = this.gridViewTrade.GetDataSourceRowIndex(e.RowHandle);
            List<AppCommonFillData> bs = appCommonFillDataBindingSource.DataSource as List<AppCommonFillData>;
            // A negative index (a handle with no source row) or a data source that is not a
            // List<AppCommonFillData> leaves the default editor, the buy styling.
            if (rowIdx >= 0 && bs != null)
            {
                AppCommonFillData fill = bs[rowIdx];
                // Only non-buy fills switch to the mirrored clone. Buy fills fall through and keep
                // the editor assigned to the column.
                if (!fill.IsBuy())
                {
                    e.RepositoryItem = edit_clone_trade;
                }
            }
        }

        private void GridViewLiveOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoOrderChangeCKEStatus();
        }

        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeCKEStatus();
        }
        /// <summary>
        /// The event argument is the clicked price as a double.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            this.UpdataInputPrice(e);
        }
        /// <summary>
        /// The active model is chosen by UseThreeKeyOrderModel. If that model is null the price is
        /// dropped silently rather than sent to the other model.
        /// </summary>
        private void UpdataInputPrice(double price)
        {
            if (UseThreeKeyOrderModel)
            {
                if (mThreeKeyOrderModel != null)
                    mThreeKeyOrderModel.UpdatePrice(price);
            }
            else
            {
                if (mTraditionalKeyOrderModel != null)
                    mTraditionalKeyOrderModel.UpdatePrice(price);
            }
        }

        /// <summary>
        /// isOneClickTradeDone is false only while DoFillAllLivingOrder runs. A click that arrives
        /// during that call gets the wait message instead of starting a second fill-all.
        /// </summary>
        private void BtnFillAll_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isOneClickTradeDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            isOneClickTradeDone = false;
            DoFillAllLivingOrder();
            isOneClickTradeDone = true;
        }


        private void BtnCancleAll_MouseClick(object sender, MouseEventArgs e)
        {
            DoCancleAllLivingOrder();
        }

        /// <summary>
        /// Replaces the three list sources with new empty lists rather than clearing the old ones,
        /// then clears futureTradeSrc. Grids bound to these sources then show no rows.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(100);
            appCtpOrderDataBindingSource.DataSource = new List<AppCtpOrderData>(100);
            appLiveCtpOrderDataBindingSource.DataSource = new List<AppCtpOrderData>(100);
            futureTradeSrc.Clear();
        }

        /// <summary>
        /// Acts on the first selected row only. The handle is mapped to a source index so the right
        /// order is read from the binding source even when the grid is sorted or filtered.
        /// </summary>
        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.gridViewLiveOrder.SelectedRowsCount > 0)
            {
                int rowHandle = this.gridViewLiveOrder.GetSelectedRows()[0];
                int curRowIdx = this.gridViewLiveOrder.GetDataSourceRowIndex(rowHandle);
                if (curRowIdx >= 0)
                {
                    // The as-cast yields null for anything that is not an AppCtpOrderData; the
                    // null check below then skips the model update.
                    AppCtpOrderData curOrder = appLiveCtpOrderDataBindingSource[curRowIdx] as AppCtpOrderData;
                    if (curOrder != null)
                    {
                        if (UseThreeKeyOrderModel)
                        {
                            mThreeKeyOrderModel.UpdateLiverOrder(curOrder);
                        }
                        else
                        {
                            mTraditionalKeyOrderModel.UpdateLiverOrder(curOrder);
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Loads the first selected position into the active order model, then refreshes the market
        /// display for that position's instrument.
        /// </summary>
        private void GridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.gridViewPosition.SelectedRowsCount > 0)
            {
                int rowHandle = this.gridViewPosition.GetSelectedRows()[0];
                int curRowIdx = this.gridViewPosition.GetDataSourceRowIndex(rowHandle);
                if (curRowIdx >= 0)
                {
                    AppCommonPositionData curAssetPos = appCommonPositionDataBindingSource[curRowIdx] as AppCommonPositionData;
                    if (curAssetPos != null)
                    {
                        if (UseThreeKeyOrderModel)
                        {
                            mThreeKeyOrderModel.UpdateMonitorPosition(curAssetPos);
                        }
                        else
                        {
                            mTraditionalKeyOrderModel.UpdateMonitorPosition(curAssetPos);
                        }
                    }
                    // Looks up market data by the position's SecurityID through the presenter and
                    // passes it to UpdateMarket, so the market view follows the double-clicked
                    // position.
                    AppMarketData md = this.presenter.GetMarketDataByInst(curAssetPos.SecurityID);
                    UpdateMarket(md);
                }
            }
        }

        /// <summary>
        /// Handles the action buttons in the live-order grid. The selected order comes from the
        /// grid through the helper, and nothing happens if there is none. Each button's Tag must be
        /// a boxed int, because it is unboxed directly.
        /// </summary>
        private void repositoryItemCancleOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCtpOrderData selOrder = XtraGridHelper.GetSelectedData<AppCtpOrderData>(this.gridViewLiveOrder, appLiveCtpOrderDataBindingSource);
            if (selOrder != null)
            {
                int execType = (int)e.Button.Tag;
                switch (execType)
                {
                    case 0: //撤单
                        // Defaults to Yes so the cancel goes ahead without a prompt when
                        // CancleConfim is off. With it on, the prompt shows the instrument and
                        // VolumeTotal.
                        DialogResult cancleRes = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Future.CancleConfim)
                        {
                            cancleRes = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", selOrder.InstrumentID, selOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }
                        if (cancleRes == DialogResult.Yes)
                        {
                            DoCancelOrder(selOrder);
                        }
                        break;
                    // Tag values other than 0, 1 and 2 match no case, and the click does nothing.
                    case 1:
                        DoReplaceOrder(selOrder);
                        break;
                    case 2:
                        DoFillSingleLivingOrder(selOrder);
                        break;
                }


            }
        }

        /// <summary>
        /// Acts on the selection in the order grid (gridViewOrder), not the live-order grid. An
        /// empty selection reaches DoReplaceOrder as null, which shows the error message.
        /// </summary>
        public void OnOrderAction_ReplaceCommand()
        {
            AppCtpOrderData selOrder = XtraGridHelper.GetSelectedData<AppCtpOrderData>(this.gridViewOrder, appCtpOrderDataBindingSource);
            DoReplaceOrder(selOrder);
        }

        /// <summary>
        /// Same selection source as the replace command. The null and state checks happen inside
        /// DoCancelOrder.
        /// </summary>
        public void OnOrderAction_CancelCommand()
        {
            AppCtpOrderData selOrder = XtraGridHelper.GetSelectedData<AppCtpOrderData>(this.gridViewOrder, appCtpOrderDataBindingSource);
            DoCancelOrder(selOrder);
        }

        /// <summary>
        /// A null order gives a "select an order first" message. Otherwise the order's own
        /// Cancellable() check decides between sending the cancel through PresenterHelper and
        /// showing a state error.
        /// </summary>
        private void DoCancelOrder(AppCtpOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                PresenterHelper.CtpOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        /// <summary>
        /// After the null check, opens the replace dialog for the order with the current asset.
        /// ShowDialog blocks until the user closes it.
        /// </summary>
        private void DoReplaceOrder(AppCtpOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            XtraCtpReplaceForm dlg = new XtraCtpReplaceForm(pOrder, this.curAsset, false, null, 0);
            dlg.ShowDialog();
        }
    }
}
