/*
 * Handles batch cancelling of live orders, per-cell colouring of the futures, credit and stock
 * grids, the credit refresh buttons, and bulk selection toggles on stock trade rows. Each
 * RowCellStyle handler runs for every cell the grid paints. It returns at once when its category's
 * ShowAsset…InDifferentColor setting is off. Otherwise fixed columns get fixed colours, and
 * direction or profit columns get the up or down colour from the row object behind the cell. The
 * cancel handler collects qualifying rows, asks for confirmation when configured, then checks each
 * row again before DoCancelOrder sends it. The checkbox handlers rewrite IsSelected on the list
 * behind appToraTradeDataBindingSource, refresh gridViewStkTrade and pass that list on to
 * DoChangeTradeCKEStatus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Cancels every live order the user ticked. Rows are read by index 0 to RowCount-1 from
        /// gridViewLiveOrder and cast to AppToraOrderData, so the cast assumes each row is that
        /// type.
        /// </summary>
        private void Sb_ToraLiveOrderCancel_MouseClick(object sender, MouseEventArgs e)
        {
            var selectOrderList = new List<AppToraOrderData>();
            int rowCount = gridViewLiveOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                
                // An order qualifies only when all three tests pass: it reports Cancellable, its
                // IsSelected tick is set, and IsSTKNodeLogined is true for its ServerId. Example:
                // three ticked orders, one of them on a node that is not logged in, give a list of
                // two, and the dialog shows 2.
                if (order.Cancellable() && order.IsSelected && this.IsSTKNodeLogined(order.ServerId))
                {
                    selectOrderList.Add(order);
                }
            }
            // With no qualifying order, the user gets a message box and no cancel request is sent.
            if (!(selectOrderList.Count > 0))
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            // True when at least one collected order answers IsSKOrderFuncType. It only picks the
            // longer confirmation text and does not change which orders are cancelled.
            bool isCancelAlgoOrder = selectOrderList.Find((AppToraOrderData x) => x.IsSKOrderFuncType()) != null;
            // Starts as Yes so that, when the CancleAllConfim setting is off, the cancels go out
            // without any prompt.
            var dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                if (isCancelAlgoOrder)
                {
                    // The number inserted into the text is selectOrderList.Count, the count of
                    // orders collected above.
                    dr = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", selectOrderList.Count),
                    "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                else
                {
                    dr = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗？", selectOrderList.Count),
                    "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            
            // Any answer other than Yes, including closing the dialog, cancels nothing.
            if (dr == DialogResult.Yes)
            {
                for (int i = 0; i < selectOrderList.Count; i++)
                {
                    AppToraOrderData order = selectOrderList[i];
                    // The three tests are read again from the live order objects at this point,
                    // because their state may have changed while the modal dialog was open. Orders
                    // that no longer pass are skipped quietly.
                    if (order.Cancellable() && order.IsSelected && this.IsSTKNodeLogined(order.ServerId))
                    {
                        // One cancel request goes out per order; there is no combined batch
                        // request.
                        DoCancelOrder(order);
                    }
                }
            }
        }
        /// <summary>
        /// Ignores null and re-tests Cancellable itself, so a caller that skipped the check still
        /// cannot send a cancel for an order that reports it cannot be cancelled. Requests then go
        /// through OrderInsertTemplatePresenter.Default.RequestOrderCancelV2.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(pOrder);
            }
        }
        /// <summary>
        /// Credit counterpart of DoCancelOrder with the same null and Cancellable guards. The
        /// request goes through PresenterHelper.CreditOrderCancelV2.
        /// </summary>
        private void DoCancelCreditOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                return;
            }
            if (pOrder.Cancellable())
            {
                PresenterHelper.CreditOrderCancelV2(pOrder);
            }
        }
        /// <summary>
        /// Colours the futures trade grid when Future.ShowAssetTradeInDifferentColor is on.
        /// SecurityId gets the name colour and FillAmount the tool-button colour. DirectionStr is
        /// coloured from IsBuy, and any fill that is not a buy takes the down colour. Every other
        /// column keeps its default appearance.
        /// </summary>
        private void GridViewFutTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityId")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // GetRow returns null for a handle with no data object behind it, such as a group
                // row. Those cells keep the default colour.
                object listObj = gridViewFutTrade.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                // The cast assumes every data row in this grid is an AppCommonFillData.
                var data = (AppCommonFillData)listObj;
                if (data.IsBuy())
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
        /// Futures order grid, gated by Future.ShowAssetOrderInDifferentColor. It uses InstrumentID
        /// and VolumeTotalOriginal as the fixed-colour columns. DirectionStr is coloured from
        /// IsABuyOrder, with every non-buy order in the down colour.
        /// </summary>
        private void GridViewFutOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object listObj = gridViewFutOrder.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCtpOrderData)listObj;
                if (data.IsABuyOrder())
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
        /// Futures position grid, gated by Future.ShowAssetPositionInDifferentColor. SecurityID and
        /// UseMargin share the name colour, and DispPosition gets the tool-button colour. The
        /// profit columns take a colour from the sign of a numeric field, and a value of exactly
        /// zero leaves the default colour.
        /// </summary>
        private void GridViewFutPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID" ||
                e.Column.FieldName == "UseMargin")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "DispPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "FloatingProfit" ||
                e.Column.FieldName == "FloatingProfitPercentStr")
            {
                // Both FloatingProfit and FloatingProfitPercentStr are coloured by the numeric
                // FloatingProfit. Example: FloatingProfit = -12.5 paints both cells in the down
                // colour, whatever the percent string holds.
                object listObj = gridViewFutPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                return;
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // AssetCurDayProfit is coloured by its own sign and does not depend on
                // FloatingProfit.
                object listObj = gridViewFutPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Credit trade grid, gated by Credit.ShowAssetTradeInDifferentColor. SecurityName gets the
        /// name colour and Volume the tool-button colour. DirectionStr is also drawn bold, and its
        /// colour comes from IsBuy: buy takes the up colour, anything else the down colour.
        /// </summary>
        private void GridViewCreditTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is set before the null-row check, so DirectionStr cells without a
                // data object are still bold. A new Font is built from the cell's current font on
                // each paint.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object listObj = gridViewCreditTrade.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditTradeData)listObj;
                if (data.IsBuy())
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
        /// Credit order grid, gated by Credit.ShowAssetOrderInDifferentColor. Unlike the trade
        /// handlers, DirectionStr has three outcomes. Buy takes the up colour, sell takes the down
        /// colour, and an order that is neither keeps the default colour.
        /// </summary>
        private void GridViewCreditOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object listObj = gridViewCreditOrder.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditOrderData)listObj;
                if (data.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Credit position grid, gated by Credit.ShowAssetPositionInDifferentColor. SecurityName
        /// and MarketValue share the name colour, and AvailablePosition gets the tool-button
        /// colour.
        /// </summary>
        private void GridViewCreditPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName" ||
                e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "FloatingProfit" ||
                e.Column.FieldName == "ProfitRatio")
            {
                // FloatingProfit and ProfitRatio are both coloured by the sign of FloatingProfit.
                // Zero leaves the default colour.
                object listObj = gridViewCreditPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditPositionData)listObj;
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                return;
            }
            else if (e.Column.FieldName == "DailyProfit")
            {
                // DailyProfit, AssetCurDayProfit and DailyProfitRatio are each coloured by the
                // sign of their own field. Example: DailyProfit = 3 but DailyProfitRatio = 0 gives
                // an up-coloured DailyProfit cell next to a default-coloured ratio cell.
                object listObj = gridViewCreditPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditPositionData)listObj;
                if (data.DailyProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.DailyProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object listObj = gridViewCreditPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditPositionData)listObj;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "DailyProfitRatio")
            {
                object listObj = gridViewCreditPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCreditPositionData)listObj;
                if (data.DailyProfitRatio > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.DailyProfitRatio < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Stock trade grid, gated by Stock.ShowAssetTradeInDifferentColor. It uses the same column
        /// rules as the credit trade grid, including the bold DirectionStr, but its rows are
        /// AppCommonFillData.
        /// </summary>
        private void GridViewStkTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // Bold is applied before the null-row check, the same as in the credit trade
                // handler.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object listObj = gridViewStkTrade.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonFillData)listObj;
                if (data.IsBuy())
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
        /// Stock order grid, gated by Stock.ShowAssetOrderInDifferentColor, with rows cast to
        /// AppToraOrderData. Buy takes the up colour, sell takes the down colour, and other
        /// directions keep the default.
        /// </summary>
        private void GridViewStkOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object listObj = gridViewStkOrder.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppToraOrderData)listObj;
                if (data.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Stock position grid, gated by Stock.ShowAssetPositionInDifferentColor. It uses the same
        /// column-to-field rules as the credit position grid, but its rows are
        /// AppCommonPositionData.
        /// </summary>
        private void GridViewStkPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName" ||
                e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            else if (e.Column.FieldName == "FloatingProfit" ||
                e.Column.FieldName == "ProfitRatio")
            {
                // ProfitRatio follows the sign of FloatingProfit, not a ratio field of its own.
                object listObj = gridViewStkPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                return;
            }
            else if (e.Column.FieldName == "DailyProfit")
            {
                object listObj = gridViewStkPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.DailyProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.DailyProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object listObj = gridViewStkPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "DailyProfitRatio")
            {
                object listObj = gridViewStkPosition.GetRow(e.RowHandle);
                if (listObj == null)
                {
                    return;
                }
                var data = (AppCommonPositionData)listObj;
                if (data.DailyProfitRatio > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.DailyProfitRatio < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        private void StockTradeUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void StockOrderUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Each credit refresh button sends its presenter query only while Global.CQCCreditLogind
        /// is true. Otherwise the click does nothing and gives no message.
        /// </summary>
        private void CreditOrderUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCOrders();
            }
        }
        private void CreditTradeUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCTrades();
            }
        }
        private void CreditTransferUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCTransfers();
            }
        }
        /// <summary>
        /// The repayment button's refresh calls QryCreditCQCFundTransferDetail.
        /// </summary>
        private void CreditRepaymentUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCFundTransferDetail();
            }
        }
        /// <summary>
        /// Sets IsSelected to ckeBuy.Checked on rows whose Direction is '0' and leaves every other
        /// row as it was. The code assumes DataSource holds a List&lt;AppCommonFillData&gt;.
        /// </summary>
        private void CkeBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appToraTradeDataBindingSource.DataSource != null)
            {
                var appCommonFillDataList = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                appCommonFillDataList.ForEach((x) =>
                {
                    if (x.Direction == '0')
                    {
                        x.IsSelected = ckeBuy.Checked;
                    }
                });
                // RefreshData makes the grid re-read the changed IsSelected values so the row
                // check marks update. DoChangeTradeCKEStatus then gets the same, already updated
                // list.
                gridViewStkTrade.RefreshData();
                DoChangeTradeCKEStatus(appCommonFillDataList);
            }
        }
        /// <summary>
        /// Same as CkeBuy_CheckedChanged, but it targets rows whose Direction is '1' and follows
        /// ckeSell.
        /// </summary>
        private void CkeSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appToraTradeDataBindingSource.DataSource != null)
            {
                var appCommonFillDataList = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                appCommonFillDataList.ForEach((x) =>
                {
                    if (x.Direction == '1')
                    {
                        x.IsSelected = ckeSell.Checked;
                    }
                });
                gridViewStkTrade.RefreshData();
                DoChangeTradeCKEStatus(appCommonFillDataList);
            }
        }
        /// <summary>
        /// Targets rows whose ExchangeId is '4' and follows ckeBJ. A row can belong to both a
        /// direction set and an exchange set, so it keeps whichever checkbox changed last. Example:
        /// tick ckeBuy and then untick ckeSH, and buy rows with ExchangeId '1' end up unselected
        /// while buy rows on other exchanges stay selected.
        /// </summary>
        private void CkeBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (appToraTradeDataBindingSource.DataSource != null)
            {
                var appCommonFillDataList = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                appCommonFillDataList.ForEach((x) =>
                {
                    if (x.ExchangeId == '4')
                    {
                        x.IsSelected = ckeBJ.Checked;
                    }
                });
                gridViewStkTrade.RefreshData();
                DoChangeTradeCKEStatus(appCommonFillDataList);
            }
        }
        /// <summary>
        /// Targets rows whose ExchangeId is '2' and follows ckeSZ. Otherwise it works like the
        /// other toggles.
        /// </summary>
        private void CkeSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (appToraTradeDataBindingSource.DataSource != null)
            {
                var appCommonFillDataList = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                appCommonFillDataList.ForEach((x) =>
                {
                    if (x.ExchangeId == '2')
                    {
                        x.IsSelected = ckeSZ.Checked;
                    }
                });
                gridViewStkTrade.RefreshData();
                DoChangeTradeCKEStatus(appCommonFillDataList);
            }
        }
        /// <summary>
        /// Targets rows whose ExchangeId is '1' and follows ckeSH. Otherwise it works like the
        /// other toggles.
        /// </summary>
        private void CkeSH_CheckedChanged(object sender, EventArgs e)
        {
            if (appToraTradeDataBindingSource.DataSource != null)
            {
                var appCommonFillDataList = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                appCommonFillDataList.ForEach((x) =>
                {
                    if (x.ExchangeId == '1')
                    {
                        x.IsSelected = ckeSH.Checked;
                    }
                });
                gridViewStkTrade.RefreshData();
                DoChangeTradeCKEStatus(appCommonFillDataList);
            }
        }
    }
}
