/*
 * Keeps the tick boxes above three row lists (trade fills, combination orders and credit trades)
 * in step with each row's selection flag. A click on a box runs its CheckedChanged handler. The
 * handler sets the flag on every row whose direction or exchange code matches the box, refreshes
 * the grid and passes the same list to a status method. The status methods count the matching rows
 * and the selected rows for each box, then set the box to checked, checked in grey, or unchecked.
 * They detach their group's five handlers while setting the boxes and reattach them at the end, so
 * a box set from code does not start another round of row updates. The lists are read from each
 * binding source's DataSource and changed in place, so the grids and these methods share the same
 * row objects.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

#endregion  

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Rebuilds the five trade tick boxes from the IsSelected flags of the trade rows. Passing
        /// null reads the rows from appToraTradeDataBindingSource. A null or empty list leaves
        /// every box and its handler as it is.
        /// </summary>
        private void DoChangeTradeCKEStatus(List<AppCommonFillData> childItms = null)
        {
            // The as cast gives null when DataSource is null or is not a List<AppCommonFillData>.
            // That null then fails the guard below, so the call changes nothing.
            if (childItms == null)
            {
                childItms = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
            }
            // The Count check also keeps the handlers untouched for an empty list. Detaching and
            // reattaching happen only inside this branch.
            if ((childItms != null) && childItms.Count > 0)
            {
                // Everything below sets the boxes from code. While the handlers are attached, any
                // Checked assignment that changes the value runs that box's own handler, as if the
                // user had clicked it. Detach all five handlers before any box is set.
                ckeBuy.CheckedChanged -= CkeBuy_CheckedChanged;
                ckeSell.CheckedChanged -= CkeSell_CheckedChanged;
                ckeSH.CheckedChanged -= CkeSH_CheckedChanged;
                ckeSZ.CheckedChanged -= CkeSZ_CheckedChanged;
                ckeBJ.CheckedChanged -= CkeBJ_CheckedChanged;

                // Each box has a pair of counters: rows in its group and selected rows in that
                // group. The box's state depends only on how the two compare, so both start at
                // zero on every call.
                int buyCount = 0;
                int buyCkedCount = 0;
                int sellCount = 0;
                int sellCkedCount = 0;

                int shCount = 0;
                int shCkedCount = 0;
                int szCount = 0;
                int szCkedCount = 0;
                int bjCount = 0;
                int bjCkedCount = 0;

                // One pass counts each row twice, once by direction and once by exchange. A row
                // with any other direction or exchange code is counted in neither group and never
                // affects a box.
                for (int i = 0; i < childItms.Count; i++)
                {
                    // Direction is tested with two separate ifs. A char can equal at most one of
                    // '0' and '1', so a row adds to at most one of the buy and sell pairs.
                    if (childItms[i].Direction == '0')
                    {
                        buyCount++;
                        if (childItms[i].IsSelected)
                        {
                            buyCkedCount++;
                        }
                    }
                    if (childItms[i].Direction == '1')
                    {
                        sellCount++;
                        if (childItms[i].IsSelected)
                        {
                            sellCkedCount++;
                        }
                    }
                    // Exchange codes '1', '2' and '4' feed the SH, SZ and BJ boxes.
                    switch (childItms[i].ExchangeId)
                    {
                        case '1':
                            shCount++;
                            if (childItms[i].IsSelected)
                            {
                                shCkedCount++;
                            }
                            break;
                        case '2':
                            szCount++;
                            if (childItms[i].IsSelected)
                            {
                                szCkedCount++;
                            }
                            break;
                        case '4':
                            bjCount++;
                            if (childItms[i].IsSelected)
                            {
                                bjCkedCount++;
                            }
                            break;
                    }
                }

                // Comparing the two buy counters gives three outcomes: all selected, some
                // selected, or none selected. Only "all" and "none" use the up colour.
                if (buyCount>0)
                {
                    if (buyCount == buyCkedCount)
                    {
                        ckeBuy.Checked = true;
                        ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (buyCkedCount>0)
                    {
                        // Partial selection keeps the box checked and only greys its text.
                        // Example: with 3 buy rows, 1 selected gives Checked = true in grey, 3 of
                        // 3 gives Checked = true in the up colour, and 0 of 3 gives Checked =
                        // false in the up colour.
                        ckeBuy.Checked = true;
                        ckeBuy.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(buyCkedCount > 0))
                    {
                        ckeBuy.Checked = false;
                        ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                }
                else
                {
                    // With no buy rows the box is cleared, but its colour is left as the last call
                    // set it, so it can stay grey.
                    ckeBuy.Checked = false;
                }

                // The sell box follows the same three-way rule as buy, with the down colour in
                // place of the up colour. For example, 2 sell rows with 0 selected give Checked =
                // false in the down colour.
                if (sellCount>0)
                {
                    if (sellCount == sellCkedCount)
                    {
                        ckeSell.Checked = true;
                        ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else if (sellCkedCount>0)
                    {
                        ckeSell.Checked = true;
                        ckeSell.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(sellCkedCount>0))
                    {
                        ckeSell.Checked = false;
                        ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
                else
                {
                    ckeSell.Checked = false;
                }

                // The exchange boxes use Gold where the direction boxes use the market colours,
                // and Gray for a partly selected group. For example, 4 SH rows with 4 selected
                // give Checked = true in Gold.
                if (shCount>0)
                {
                    if (shCount == shCkedCount)
                    {
                        ckeSH.Checked = true;
                        ckeSH.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (shCkedCount>0)
                    {
                        ckeSH.Checked = true;
                        ckeSH.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(shCkedCount > 0))
                    {
                        ckeSH.Checked = false;
                        ckeSH.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeSH.Checked = false;
                }

                // A row with exchange code '2' was counted here and also in the buy or sell pair,
                // so one row can affect two boxes.
                if (szCount > 0)
                {
                    if (szCount == szCkedCount)
                    {
                        ckeSZ.Checked = true;
                        ckeSZ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (szCkedCount > 0)
                    {
                        ckeSZ.Checked = true;
                        ckeSZ.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(szCkedCount > 0))
                    {
                        ckeSZ.Checked = false;
                        ckeSZ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeSZ.Checked = false;
                }

                // The BJ pair counts only rows whose ExchangeId is '4'. With no such rows the box
                // is cleared and keeps its last colour.
                if (bjCount > 0)
                {
                    if (bjCount == bjCkedCount)
                    {
                        ckeBJ.Checked = true;
                        ckeBJ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (bjCkedCount > 0)
                    {
                        ckeBJ.Checked = true;
                        ckeBJ.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(bjCkedCount > 0))
                    {
                        ckeBJ.Checked = false;
                        ckeBJ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeBJ.Checked = false;
                }

                // Reattach only after every box is set, so the next user click is handled again.
                // The detach and reattach both sit inside the same non-empty branch, so each
                // handler is added back exactly once.
                ckeBuy.CheckedChanged += CkeBuy_CheckedChanged;
                ckeSell.CheckedChanged += CkeSell_CheckedChanged;
                ckeSH.CheckedChanged += CkeSH_CheckedChanged;
                ckeSZ.CheckedChanged += CkeSZ_CheckedChanged;
                ckeBJ.CheckedChanged += CkeBJ_CheckedChanged;
            }
        }

        private void DoChangeOrderCKEStatus(List<AppToraOrderData> childItms = null)
        {
        }

        /// <summary>
        /// Applies the box to every row with direction '0' and leaves other rows' selection alone.
        /// It then rebuilds all five boxes, because changing buy rows can also change the state of
        /// the exchange boxes.
        /// </summary>
        private void CkeToraSOrderBuy_CheckedChanged(object sender, EventArgs e)
        {
            // The DataSource null check is the only guard. The cast expects the binding source to
            // hold a List<S05CombOrderData>, and the loop changes the rows of that same list in
            // place.
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                // Each matching row takes the box's new Checked value, which is already flipped by
                // the click. For example, 4 buy rows with 2 selected show the box checked in grey.
                // A click makes Checked false, all 4 rows are cleared, and the recount leaves the
                // box unchecked in the up colour. A second click selects all 4.
                childItms.ForEach(x =>
                {
                    if (x.iDirection == '0')
                    {
                        x.IsSecected = ckeToraSOrderBuy.Checked;
                    }
                });
                // The list is changed in place, not through the grid, so RefreshData is needed for
                // the grid to show the new IsSecected values.
                gridViewStkCombOrder.RefreshData();
                // The recount also decides this box's own final state and colour. A click that
                // leaves its group partly selected still ends with the box checked in grey.
                DoChangeSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Same flow as the buy handler for rows with iDirection '1'. Rows with any other direction
        /// keep their IsSecected value.
        /// </summary>
        private void CkeToraSOrderSell_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                // Both the mutation and the recount use this list, so DoChangeSOrderCKEStatus does
                // not read the binding source again.
                List<S05CombOrderData> childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iDirection == '1')
                    {
                        x.IsSecected = ckeToraSOrderSell.Checked;
                    }
                });
                gridViewStkCombOrder.RefreshData();
                DoChangeSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Exchange code '4' rows follow this box. Rows with other exchange codes keep their
        /// selection.
        /// </summary>
        private void CkeToraSOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '4')
                    {
                        x.IsSecected = ckeToraSOrderBJ.Checked;
                    }
                });
                // Exchange boxes select by iExchangeID whatever the direction, so one click here
                // can move both the buy and sell boxes into or out of grey.
                gridViewStkCombOrder.RefreshData();
                DoChangeSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Same flow as the BJ handler for iExchangeID '2'. Because every direction is touched,
        /// this click can change the buy and sell boxes as well as this one.
        /// </summary>
        private void CkeToraSOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '2')
                    {
                        x.IsSecected = ckeToraSOrderSZ.Checked;
                    }
                });
                gridViewStkCombOrder.RefreshData();
                DoChangeSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Same flow for iExchangeID '1'. The recount afterwards may show this box in grey again if
        /// the click did not cover all SH rows.
        /// </summary>
        private void CkeToraSOrderSH_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '1')
                    {
                        x.IsSecected = ckeToraSOrderSH.Checked;
                    }
                });
                gridViewStkCombOrder.RefreshData();
                DoChangeSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Same rule as DoChangeTradeCKEStatus, applied to the combination-order rows and their
        /// IsSecected flag. Null falls back to stkCombOrderDataBindingSource, and an empty list
        /// changes nothing.
        /// </summary>
        private void DoChangeSOrderCKEStatus(List<S05CombOrderData> childItms = null)
        {
            // Passing null makes the method read the list itself. The as cast gives null for a
            // null or differently typed DataSource, and the guard below then skips all work.
            if (childItms == null)
            {
                childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
            }
            if ((childItms != null) && childItms.Count > 0)
            {
                // While these handlers are attached, a change to Checked here would run the
                // matching handler. For example, ckeToraSOrderBuy going from false to true for a
                // partly selected buy group would run CkeToraSOrderBuy_CheckedChanged. That
                // selects every buy row and calls this method again.
                ckeToraSOrderBuy.CheckedChanged -= CkeToraSOrderBuy_CheckedChanged;
                // A handler can remove itself while it is running. Raising an event calls the
                // delegate list as it was at that moment, so the click handler that called this
                // method still finishes its own work.
                ckeToraSOrderSell.CheckedChanged -= CkeToraSOrderSell_CheckedChanged;
                ckeToraSOrderSH.CheckedChanged -= CkeToraSOrderSH_CheckedChanged;
                ckeToraSOrderSZ.CheckedChanged -= CkeToraSOrderSZ_CheckedChanged;
                ckeToraSOrderBJ.CheckedChanged -= CkeToraSOrderBJ_CheckedChanged;

                // Counters are local and reset on every call, so the box states come from the rows
                // alone and never from earlier box values.
                int buyCount = 0;
                int buyCkedCount = 0;
                int sellCount = 0;
                int sellCkedCount = 0;

                int shCount = 0;
                int shCkedCount = 0;
                int szCount = 0;
                int szCkedCount = 0;
                int bjCount = 0;
                int bjCkedCount = 0;

                // A row whose iExchangeID is not '1', '2' or '4' is counted only by direction. A
                // row whose iDirection is neither '0' nor '1' is counted only by exchange.
                for (int i = 0; i < childItms.Count; i++)
                {
                    if (childItms[i].iDirection == '0')
                    {
                        buyCount++;
                        if (childItms[i].IsSecected)
                        {
                            buyCkedCount++;
                        }
                    }
                    if (childItms[i].iDirection == '1')
                    {
                        sellCount++;
                        if (childItms[i].IsSecected)
                        {
                            sellCkedCount++;
                        }
                    }
                    // Exchange codes other than the three cases fall through the switch with no
                    // counter changed.
                    switch (childItms[i].iExchangeID)
                    {
                        case '1':
                            shCount++;
                            if (childItms[i].IsSecected)
                            {
                                shCkedCount++;
                            }
                            break;
                        case '2':
                            szCount++;
                            if (childItms[i].IsSecected)
                            {
                                szCkedCount++;
                            }
                            break;
                        case '4':
                            bjCount++;
                            if (childItms[i].IsSecected)
                            {
                                bjCkedCount++;
                            }
                            break;
                    }
                }

                // For example, 3 buy rows with 3 selected give Checked = true in the up colour.
                // With 1 of 3 selected, the box is also checked but its text turns grey.
                if (buyCount > 0)
                {
                    if (buyCount == buyCkedCount)
                    {
                        ckeToraSOrderBuy.Checked = true;
                        ckeToraSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (buyCkedCount > 0)
                    {
                        ckeToraSOrderBuy.Checked = true;
                        ckeToraSOrderBuy.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(buyCkedCount > 0))
                    {
                        ckeToraSOrderBuy.Checked = false;
                        ckeToraSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                }
                else
                {
                    // With no buy rows the box is cleared, but its colour stays as the last call
                    // set it, so grey can remain visible on an empty group.
                    ckeToraSOrderBuy.Checked = false;
                }

                // The sell box mirrors buy and uses the down colour for both the full and the
                // empty state.
                if (sellCount > 0)
                {
                    if (sellCount == sellCkedCount)
                    {
                        ckeToraSOrderSell.Checked = true;
                        ckeToraSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else if (sellCkedCount > 0)
                    {
                        ckeToraSOrderSell.Checked = true;
                        ckeToraSOrderSell.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(sellCkedCount > 0))
                    {
                        ckeToraSOrderSell.Checked = false;
                        ckeToraSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
                else
                {
                    ckeToraSOrderSell.Checked = false;
                }

                // For example, 2 SH rows with 1 selected give Checked = true in Gray. Selecting
                // the second row elsewhere and calling this method again gives Gold.
                if (shCount > 0)
                {
                    if (shCount == shCkedCount)
                    {
                        ckeToraSOrderSH.Checked = true;
                        ckeToraSOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (shCkedCount > 0)
                    {
                        ckeToraSOrderSH.Checked = true;
                        ckeToraSOrderSH.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(shCkedCount > 0))
                    {
                        ckeToraSOrderSH.Checked = false;
                        ckeToraSOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeToraSOrderSH.Checked = false;
                }

                // The SZ box follows the same rule as SH for rows with iExchangeID '2'.
                if (szCount > 0)
                {
                    if (szCount == szCkedCount)
                    {
                        ckeToraSOrderSZ.Checked = true;
                        ckeToraSOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (szCkedCount > 0)
                    {
                        ckeToraSOrderSZ.Checked = true;
                        ckeToraSOrderSZ.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(szCkedCount > 0))
                    {
                        ckeToraSOrderSZ.Checked = false;
                        ckeToraSOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeToraSOrderSZ.Checked = false;
                }

                // The BJ box follows the same rule for rows with iExchangeID '4'.
                if (bjCount > 0)
                {
                    if (bjCount == bjCkedCount)
                    {
                        ckeToraSOrderBJ.Checked = true;
                        ckeToraSOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else if (bjCkedCount > 0)
                    {
                        ckeToraSOrderBJ.Checked = true;
                        ckeToraSOrderBJ.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    else if (!(bjCkedCount > 0))
                    {
                        ckeToraSOrderBJ.Checked = false;
                        ckeToraSOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                }
                else
                {
                    ckeToraSOrderBJ.Checked = false;
                }

                // From here on, a user click again reaches the matching handler, which updates the
                // rows and calls this method. That closes the loop between boxes and rows.
                ckeToraSOrderBuy.CheckedChanged += CkeToraSOrderBuy_CheckedChanged;
                ckeToraSOrderSell.CheckedChanged += CkeToraSOrderSell_CheckedChanged;
                ckeToraSOrderSH.CheckedChanged += CkeToraSOrderSH_CheckedChanged;
                ckeToraSOrderSZ.CheckedChanged += CkeToraSOrderSZ_CheckedChanged;
                ckeToraSOrderBJ.CheckedChanged += CkeToraSOrderBJ_CheckedChanged;
            }
        }

        /// <summary>
        /// Credit-trade rows carry direction '0' and '1' for the plain buy and sell boxes and 'i'
        /// and 'j' for the credit buy and sell boxes. Each handler changes only rows with its own
        /// code.
        /// </summary>
        private void CkeCreditTradeBuy_CheckedChanged(object sender, EventArgs e)
        {
            // Same click flow for the credit-trade grid. The cast expects a
            // List<AppCreditTradeData>, whose rows are changed in place.
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                // Only rows with direction '0' take the box's new state. Rows with '1', 'i' or 'j'
                // keep their IsSelected value.
                childItms.ForEach(x =>
                {
                    if (x.Direction == '0')
                    {
                        x.IsSelected = ckeCreditTradeBuy.Checked;
                    }
                });
                // RefreshData makes the grid show the in-place changes. The same list then goes to
                // DoChangeCreditTradeCKEStatus.
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Only rows with direction 'i' follow this box. Rows with '0' keep their selection even
        /// though both are buys.
        /// </summary>
        private void CkeCreditTradeCreditBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.Direction == 'i')
                    {
                        x.IsSelected = ckeCreditTradeCreditBuy.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Rows with direction '1' follow this box. Rows with 'j' are left as they are, even though
        /// both are sells.
        /// </summary>
        private void CkeCreditTradeSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.Direction == '1')
                    {
                        x.IsSelected = ckeCreditTradeSell.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Only 'j' rows change, so after this click the plain sell box keeps whatever state its
        /// own rows give it.
        /// </summary>
        private void CkeCreditTradeCreditSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.Direction == 'j')
                    {
                        x.IsSelected = ckeCreditTradeCreditSell.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Selects by ExchangeID across all four direction codes, so it can change the state of
        /// every direction box at once.
        /// </summary>
        private void CkeCreditTradeBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '4')
                    {
                        x.IsSelected = ckeCreditTradeBJ.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Rows with ExchangeID '2' follow this box whatever their direction. A click here can
        /// therefore change all four direction boxes after the recount.
        /// </summary>
        private void CkeCreditTradeSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '2')
                    {
                        x.IsSelected = ckeCreditTradeSZ.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Rows with ExchangeID '1' follow this box. The grid refresh and the recount use the same
        /// list that was just changed.
        /// </summary>
        private void CkeCreditTradeSH_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                List<AppCreditTradeData> childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '1')
                    {
                        x.IsSelected = ckeCreditTradeSH.Checked;
                    }
                });
                gridViewCreditTrade.RefreshData();
                DoChangeCreditTradeCKEStatus(childItms);
            }
        }

    }
}
