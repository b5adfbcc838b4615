/*
 * Fills a credit account's asset panel and shows or hides a node-number column across this
 * control's grids. ShowAssetDetail writes twelve figures from one real-time credit record into
 * labels that the caller passes in, and captions the panel either per server node or as a total.
 * One of those figures comes from the item that UpdateSXED stores in mCrtSXEDItem, so that label
 * stays unchanged until UpdateSXED has supplied an item whose total parses as a number.
 * SetNodeColumnVisible maps string keys to grid views and toggles each view's column captioned
 * "节点号". Dispose releases the designer component container before the base control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Labels are filled by position: 1 and 2 take total and net assets, 3 the scaled SXED
        /// total, 4 the daily profit, 5 and 6 the stock market value and its share of total assets,
        /// and 7 to 12 the remaining cash, margin and debt fields. Every amount except label 3 uses
        /// the "N2" two-decimal grouped format. The same method serves per-node and total panels,
        /// chosen by showNodeID.
        /// </summary>
        private void ShowAssetDetail(AppCreditRealTimeCreditInfoData pAsset, double dailyProfit, LayoutControlItem layoutControlItem, LabelControl lcAsset1, LabelControl lcAsset2, LabelControl lcAsset3, LabelControl lcAsset4, LabelControl lcAsset5, LabelControl lcAsset6, LabelControl lcAsset7, LabelControl lcAsset8, LabelControl lcAsset9, LabelControl lcAsset10, LabelControl lcAsset11, LabelControl lcAsset12, bool showNodeID = true)
        {
            if (showNodeID)
            {
                // The caption is rewritten only when it lacks the "节点资产" suffix. Once set, it
                // keeps the server id from that first call even if a later record carries another
                // ServerId.
                if (!layoutControlItem.Text.Contains("节点资产"))
                {
                    layoutControlItem.Text = pAsset.ServerId + "节点资产";
                }
            }
            else
            {
                // Comparing first skips a redundant text assignment on each refresh.
                if (layoutControlItem.Text != "总资产")
                {
                    layoutControlItem.Text = "总资产";
                }
            }

            lcAsset1.Text = pAsset.TotalAsset.ToString("N2");
            lcAsset2.Text = pAsset.NetAsset.ToString("N2");
            // If no item has been stored yet, or its total string does not parse as a double,
            // lcAsset3 keeps whatever text it had.
            if (mCrtSXEDItem != null && double.TryParse(mCrtSXEDItem?.GetSXEDTotalStr(), out double t))
            {
                // The parsed total is multiplied by 10000 and printed with default formatting, so
                // "1.5" becomes 15000.
                lcAsset3.Text = (t * 10000).ToString();
            }
            lcAsset4.Text = dailyProfit.ToString("N2");
            // A profit of exactly zero sets no colour, so the label keeps the colour from the
            // previous call.
            if (dailyProfit > 0)
                lcAsset4.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            else if (dailyProfit < 0)
            {
                lcAsset4.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            lcAsset5.Text = pAsset.StockMarketValue.ToString("N2");

            // Guards the division. With TotalAsset 1000 and StockMarketValue 250, the ratio 0.25
            // is shown as a percentage such as 25.00%, while zero total assets shows the fixed
            // "0.00%".
            if (pAsset.TotalAsset != 0)
            {
                lcAsset6.Text = (pAsset.StockMarketValue / pAsset.TotalAsset).ToString("P");
            }
            else
            {
                lcAsset6.Text = "0.00%";
            }

            lcAsset7.Text = pAsset.UsefulMoney.ToString("N2");
            lcAsset8.Text = pAsset.UsefulMargin.ToString("N2");
            lcAsset9.Text = pAsset.FrozenCash.ToString("N2");
            lcAsset10.Text = pAsset.FetchLimit.ToString("N2");
            lcAsset11.Text = pAsset.CreditBuyDebt.ToString("N2");
            lcAsset12.Text = pAsset.CreditSellDebt.ToString("N2");
        }

        /// <summary>
        /// Null is ignored so a previously stored item survives. The stored item is only read on
        /// the next ShowAssetDetail call; the labels are not refreshed here.
        /// </summary>
        public void UpdateSXED(SXEDGetItem data)
        {
            if (data == null) return;

            mCrtSXEDItem = data;
        }

        /// <summary>
        /// 隐藏节点，就指定服务器使用
        /// </summary>
        public void SetNodeColumnVisible(List<string> grids, bool visible)
        {
            // Keys that match no case are skipped. Each grid looks up its column by caption and
            // does nothing if the column is absent.
            foreach (string s in grids)
            {
                switch (s)
                {
                    case "LivingOrder":
                        GridColumn gridColumn = livingOrderDisplayControl.gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn == null) break;
                        if (visible)
                        {
                            // An already visible column is left where it is, so repeated calls
                            // don't move it.
                            if (gridColumn.Visible) break;
                            gridColumn.Visible = true;

                            GridColumn operationColumn = livingOrderDisplayControl.gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "操作");
                            if (operationColumn != null && operationColumn.Visible)
                            {
                                // Taking the operation column's index inserts the node column just
                                // before it, which shifts the operation column one place right.
                                gridColumn.VisibleIndex = operationColumn.VisibleIndex;
                            }
                            else
                            {
                                // Without a visible operation column, the node column goes second
                                // to last among the visible columns, counted after it has been
                                // made visible.
                                gridColumn.VisibleIndex = livingOrderDisplayControl.gridViewLivingOrder.VisibleColumns.Count - 2;
                            }
                        }
                        else
                        {
                            gridColumn.Visible = false;
                        }
                        break;
                    case "Order":
                        GridColumn gridColumn1 = gridViewOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn1 == null) break;
                        if (visible)
                        {
                            if (gridColumn1.Visible) break;
                            gridColumn1.Visible = true;
                            // Count is read after making the column visible, so Count - 1 places
                            // it last.
                            gridColumn1.VisibleIndex = gridViewOrder.VisibleColumns.Count - 1;
                        }
                        else
                        {
                            gridColumn1.Visible = false;
                        }
                        break;
                    case "Trade":
                        GridColumn gridColumn2 = gridViewTrade.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn2 == null) break;
                        if (visible)
                        {
                            if (gridColumn2.Visible) break;
                            gridColumn2.Visible = true;
                            gridColumn2.VisibleIndex = gridViewTrade.VisibleColumns.Count - 1;
                        }
                        else
                        {
                            gridColumn2.Visible = false;
                        }
                        break;
                    case "Position":
                        GridColumn gridColumn3 = gridViewPosition.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn3 == null) break;
                        if (visible)
                        {
                            if (gridColumn3.Visible) break;
                            gridColumn3.Visible = true;
                            GridColumn operationColumn = gridViewPosition.Columns.FirstOrDefault(m => m.Caption == "操作");
                            // When the position grid has no operation column, the node column is
                            // still shown, at whatever index the grid gives it.
                            if (operationColumn == null) break;
                            gridColumn3.VisibleIndex = operationColumn.VisibleIndex;
                        }
                        else
                        {
                            gridColumn3.Visible = false;
                        }
                        break;
                    case "TradePool":
                        GridColumn gridColumn4 = gridViewCreditTradePool.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn4 == null) break;
                        if (visible)
                        {
                            if (gridColumn4.Visible) break;
                            gridColumn4.Visible = true;
                            gridColumn4.VisibleIndex = gridViewCreditTradePool.VisibleColumns.Count - 1;
                        }
                        else
                        {
                            gridColumn4.Visible = false;
                        }
                        break;
                    case "BasketOrder":
                        // Basket grids have two levels, so both the master view gridView1 and the
                        // detail view gridView2 are toggled. Neither gets an explicit index, and a
                        // missing column in one view does not stop the other from being toggled.
                        GridColumn gridColumn5 = multiLevelGridControl.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn5 != null)
                        {
                            if (visible)
                            {
                                gridColumn5.Visible = true;
                            }
                            else
                            {
                                gridColumn5.Visible = false;
                            }
                        }

                        GridColumn gridColumn5_1 = multiLevelGridControl.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn5_1 == null) break;
                        if (visible)
                        {
                            gridColumn5_1.Visible = true;
                        }
                        else
                        {
                            gridColumn5_1.Visible = false;
                        }
                        break;
                    case "BasketTrade":
                        GridColumn gridColumn6 = multiLevelGridControl1.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn6 != null)
                        {
                            if (visible)
                            {
                                gridColumn6.Visible = true;
                            }
                            else
                            {
                                gridColumn6.Visible = false;
                            }
                        }

                        GridColumn gridColumn6_1 = multiLevelGridControl1.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (gridColumn6_1 != null)
                        {
                            if (visible)
                            {
                                gridColumn6_1.Visible = true;
                            }
                            else
                            {
                                gridColumn6_1.Visible = false;
                            }
                        }
                        break;

                }

            }
        }

        #region Dispose 函数

        /// <summary>
        /// Designer-created components are disposed only on explicit disposal, not from a
        /// finalizer, before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
