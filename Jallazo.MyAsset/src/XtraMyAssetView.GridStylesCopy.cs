/*
 * Handles events for the asset view. One set of check boxes above the stock trade grid selects or
 * clears fill rows in bulk, by exchange or by direction. Refresh buttons ask the presenter to
 * re-query credit orders, trades, transfers and repayment details once the credit login flag is
 * set. RowCellStyle handlers color cells in the stock, credit and futures grids for orders,
 * positions and trades. The check box handlers all change the IsSelected flags of the one list
 * behind appToraTradeDataBindingSource, in place, before redrawing the grid. Each style handler
 * first checks a PrivateSetting flag for its market, then picks a color from AppConstantString by
 * the column's field name, and reads the row object only for direction or profit columns.
 */
namespace Jallazo.MyAsset
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.MetaData;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, Jallazo.Common.Mvp.IView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Sets IsSelected on each fill row whose ExchangeId is '4' to this check box's state and
        /// leaves all other rows alone, so each check box only touches its own subset of rows.
        /// </summary>
        private void CkeBJ_CheckedChanged(object sender, EventArgs e)
        {
            // With no data bound yet there are no rows to mark, so the handler does nothing.
            if (this.appToraTradeDataBindingSource.DataSource != null)
            {
                // The rows are changed directly in the list the grid is bound to, so the grid
                // shows the new flags after RefreshData without any rebinding.
                List<AppCommonFillData> source = this.appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                source.ForEach(x => { if (x.ExchangeId == '4') { x.IsSelected = this.ckeBJ.Checked; } });
                // Redraws the grid so the changed IsSelected values appear in the selection
                // column.
                this.gridViewStkTrade.RefreshData();
                // Runs only after every matching row has been updated, so it always receives the
                // list with the new flags.
                this.DoChangeTradeCKEStatus(source);
            }
        }

        /// <summary>
        /// Does the same as the exchange check boxes but matches Direction '0'. A row can match
        /// both a direction box and an exchange box, and whichever handler ran last sets its flag.
        /// For example, ticking ckeBuy and then unticking ckeSZ leaves a row with Direction '0' and
        /// ExchangeId '2' unselected.
        /// </summary>
        private void CkeBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appToraTradeDataBindingSource.DataSource != null)
            {
                List<AppCommonFillData> source = this.appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                source.ForEach(x => { if (x.Direction == '0') { x.IsSelected = this.ckeBuy.Checked; } });
                this.gridViewStkTrade.RefreshData();
                this.DoChangeTradeCKEStatus(source);
            }
        }

        /// <summary>
        /// Selects or clears the rows whose Direction is '1'. Rows with any other direction value
        /// are never touched by either direction box.
        /// </summary>
        private void CkeSell_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appToraTradeDataBindingSource.DataSource != null)
            {
                List<AppCommonFillData> source = this.appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                source.ForEach(x => { if (x.Direction == '1') { x.IsSelected = this.ckeSell.Checked; } });
                this.gridViewStkTrade.RefreshData();
                this.DoChangeTradeCKEStatus(source);
            }
        }

        /// <summary>
        /// Selects or clears the rows whose ExchangeId is '1', following the same steps as the
        /// other exchange boxes.
        /// </summary>
        private void CkeSH_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appToraTradeDataBindingSource.DataSource != null)
            {
                List<AppCommonFillData> source = this.appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                source.ForEach(x => { if (x.ExchangeId == '1') { x.IsSelected = this.ckeSH.Checked; } });
                this.gridViewStkTrade.RefreshData();
                this.DoChangeTradeCKEStatus(source);
            }
        }

        /// <summary>
        /// Selects or clears the rows whose ExchangeId is '2', following the same steps as the
        /// other exchange boxes.
        /// </summary>
        private void CkeSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appToraTradeDataBindingSource.DataSource != null)
            {
                List<AppCommonFillData> source = this.appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
                source.ForEach(x => { if (x.ExchangeId == '2') { x.IsSelected = this.ckeSZ.Checked; } });
                this.gridViewStkTrade.RefreshData();
                this.DoChangeTradeCKEStatus(source);
            }
        }

        /// <summary>
        /// Re-queries credit orders through the presenter, but only once Global.CQCCreditLogind is
        /// true. A click before the credit login sends no query and gives no feedback.
        /// </summary>
        private void CreditOrderUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCOrders();
            }
        }

        /// <summary>
        /// Re-queries the credit fund transfer details under the same credit login condition as the
        /// other credit refresh buttons.
        /// </summary>
        private void CreditRepaymentUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCFundTransferDetail();
            }
        }

        /// <summary>
        /// Re-queries credit trades, but only when the credit login flag is set.
        /// </summary>
        private void CreditTradeUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCTrades();
            }
        }

        /// <summary>
        /// Re-queries credit transfers, but only when the credit login flag is set.
        /// </summary>
        private void CreditTransferUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (Global.CQCCreditLogind)
            {
                this.presenter.QryCreditCQCTransfers();
            }
        }

        /// <summary>
        /// Returns quietly for a null order or one whose Cancellable() is false. Otherwise the
        /// cancel request goes through PresenterHelper.CreditOrderCancelV2 rather than through this
        /// view's presenter.
        /// </summary>
        private void DoCancelCreditOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
            }
            else if (pOrder.Cancellable())
            {
                PresenterHelper.CreditOrderCancelV2(pOrder);
            }
        }

        /// <summary>
        /// Styles the credit order grid. When the Credit ShowAssetOrderInDifferentColor setting is
        /// off, no cell is changed and the grid keeps its default look. Otherwise the name column
        /// gets the name color, the original volume gets the tool-button color, and the direction
        /// cell is colored by the order side.
        /// </summary>
        private void GridViewCreditOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("VolumeTotalOriginal"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // When the handle gives no row object, the direction cell keeps its default color
                // and no cast is tried.
                object row = this.gridViewCreditOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCreditOrderData data = (AppCreditOrderData) row;
                    // An order for which neither IsABuyOrder nor IsASellOrder returns true keeps
                    // the default color. The trade grids behave differently: there, any row that
                    // is not a buy gets the down color.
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
        }

        /// <summary>
        /// Styles the credit position grid when the Credit position color setting is on.
        /// MarketValue shares the name color with SecurityName, and AvailablePosition gets the
        /// tool-button color. Each profit column is colored by the sign of its numeric value, and a
        /// value of exactly zero keeps the default color.
        /// </summary>
        private void GridViewCreditPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
            }
            else if ((e.Column.FieldName == "SecurityName") || e.Column.FieldName.Equals("MarketValue"))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("AvailablePosition"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName.Equals("FloatingProfit") || e.Column.FieldName.Equals("ProfitRatio"))
            {
                // FloatingProfit and ProfitRatio both take their sign from FloatingProfit, so the
                // two cells always show the same color. For example, a FloatingProfit of -12.5
                // gives both cells the down color, and 0.0 leaves both unchanged.
                object row = this.gridViewCreditPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCreditPositionData data = (AppCreditPositionData) row;
                    if (data.FloatingProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.FloatingProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
            else if (e.Column.FieldName.Equals("DailyProfit"))
            {
                // DailyProfit is colored by its own sign, independent of FloatingProfit, so a row
                // can be up for the day but down overall.
                object row = this.gridViewCreditPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCreditPositionData data = (AppCreditPositionData) row;
                    if (data.DailyProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.DailyProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
            else if (e.Column.FieldName.Equals("AssetCurDayProfit"))
            {
                // AssetCurDayProfit is colored by its own sign, with the same rule that zero keeps
                // the default color.
                object row = this.gridViewCreditPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCreditPositionData data = (AppCreditPositionData) row;
                    if (data.AssetCurDayProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.AssetCurDayProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Styles the credit trade grid when the Credit trade color setting is on. The name and
        /// Volume columns get fixed colors. The direction cell is bold, and it is colored up for a
        /// buy and down for every other trade.
        /// </summary>
        private void GridViewCreditTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("Volume"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is set before the row lookup, so the direction cell is bold even
                // when no row object is found.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = this.gridViewCreditTrade.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCreditTradeData data = (AppCreditTradeData) row;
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
        }

        /// <summary>
        /// Styles the futures order grid when the Future order color setting is on. The key column
        /// here is InstrumentID, not a security name. The direction cell is not bold, and any order
        /// that is not IsABuyOrder gets the down color.
        /// </summary>
        private void GridViewFutOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("VolumeTotalOriginal"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridViewFutOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCtpOrderData data = (AppCtpOrderData) row;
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
        }

        /// <summary>
        /// Styles the futures position grid when the Future position color setting is on.
        /// SecurityID and UseMargin get the name color and DispPosition gets the tool-button color.
        /// Unlike the stock and credit position grids, there is no DailyProfit branch.
        /// </summary>
        private void GridViewFutPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor)
            {
            }
            else if ((e.Column.FieldName.Equals("SecurityID") || e.Column.FieldName.Equals("UseMargin")))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("DispPosition"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName.Equals("FloatingProfit") || e.Column.FieldName.Equals("FloatingProfitPercentStr"))
            {
                // The FloatingProfitPercentStr cell follows the sign of the numeric
                // FloatingProfit, so the text column and the number column always show the same
                // color.
                object row = this.gridViewFutPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonPositionData data = (AppCommonPositionData) row;
                    if (data.FloatingProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.FloatingProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
            else if (e.Column.FieldName.Equals("AssetCurDayProfit"))
            {
                // AssetCurDayProfit is colored by its own sign, and zero keeps the default color.
                object row = this.gridViewFutPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonPositionData data = (AppCommonPositionData) row;
                    if (data.AssetCurDayProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.AssetCurDayProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Styles the futures trade grid when the Future trade color setting is on. It matches the
        /// field names SecurityId and FillAmount exactly as written. The direction cell is not
        /// bold, and any fill that is not IsBuy gets the down color.
        /// </summary>
        private void GridViewFutTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "SecurityId")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("FillAmount"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridViewFutTrade.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonFillData data = (AppCommonFillData) row;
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
        }

        /// <summary>
        /// Styles the stock order grid when the Stock order color setting is on. The direction cell
        /// is bold whether or not its row can be read. An order that is neither buy nor sell keeps
        /// the default color.
        /// </summary>
        private void GridViewStkOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("VolumeTotalOriginal"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // Builds a bold copy of the current font on every call, just before the row
                // lookup, so the direction cell is bold even when its row is null.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = this.gridViewStkOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppToraOrderData data = (AppToraOrderData) row;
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
        }

        /// <summary>
        /// Styles the stock position grid when the Stock position color setting is on. It uses the
        /// same column rules as the credit position grid, except that the quantity column is
        /// Position instead of AvailablePosition. The row is cast to AppCommonPositionData.
        /// </summary>
        private void GridViewStkPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor)
            {
            }
            else if ((e.Column.FieldName == "SecurityName") || e.Column.FieldName.Equals("MarketValue"))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("Position"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName.Equals("FloatingProfit") || e.Column.FieldName.Equals("ProfitRatio"))
            {
                // ProfitRatio takes its color from the sign of FloatingProfit, so both cells
                // change color together.
                object row = this.gridViewStkPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonPositionData data = (AppCommonPositionData) row;
                    if (data.FloatingProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.FloatingProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
            else if (e.Column.FieldName.Equals("DailyProfit"))
            {
                // DailyProfit is colored by its own sign, and a zero value keeps the default
                // color.
                object row = this.gridViewStkPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonPositionData data = (AppCommonPositionData) row;
                    if (data.DailyProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.DailyProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
            else if (e.Column.FieldName.Equals("AssetCurDayProfit"))
            {
                // AssetCurDayProfit is colored by its own sign, and a zero value keeps the default
                // color.
                object row = this.gridViewStkPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonPositionData data = (AppCommonPositionData) row;
                    if (data.AssetCurDayProfit > 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (data.AssetCurDayProfit < 0.0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Styles the stock trade grid, which is bound to the same AppCommonFillData rows that the
        /// check box handlers select. The direction cell is bold, and it is colored up for a buy
        /// and down otherwise.
        /// </summary>
        private void GridViewStkTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
            {
            }
            else if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName.Equals("FillAmount"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is applied before the row lookup, so it holds even when GetRow
                // returns null.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = this.gridViewStkTrade.GetRow(e.RowHandle);
                if (row == null)
                {
                }
                else
                {
                    AppCommonFillData data = (AppCommonFillData) row;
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
        }

        private void StockOrderUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void StockTradeUpdateBtn_MouseClick(object sender, MouseEventArgs e)
        {
        }
    }
}
