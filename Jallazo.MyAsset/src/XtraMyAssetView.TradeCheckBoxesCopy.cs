/*
 * Keeps the group check boxes of three grids (trade, combined order and credit trade) in step with
 * the selection flag on each row of the list bound to that grid. Each group check box handler
 * copies its Checked value onto every row in its group, which is a buy or sell direction or an
 * exchange code. It then refreshes the grid and calls a status routine. That routine recounts the
 * selection per group and resets every check box on that panel. A fully selected group shows
 * checked in its group colour, a partly selected group shows checked in gray, and an empty
 * selection shows unchecked.
 */
using CefSharp;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Cefsharp;
using Jallazo.SharedControls.Common;
using Jallazo.SharedControls.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        #region 交易账户回报联动
        /// <summary>
        /// Recomputes the five trade-panel boxes from each row's IsSelected flag. Passing null
        /// makes it read the list currently bound to appToraTradeDataBindingSource, so a caller
        /// with no list at hand can still refresh the boxes.
        /// </summary>
        private void DoChangeTradeCKEStatus(List<AppCommonFillData> childItms)
        {
            if (childItms == null)
            {
                childItms = appToraTradeDataBindingSource.DataSource as List<AppCommonFillData>;
            }

            // A missing or empty list returns before any handler is detached, so nothing is left
            // unhooked and the boxes keep their current state.
            if (childItms == null || childItms.Count <= 0)
            {
                return;
            }

            // Each Checked assignment below raises CheckedChanged. Detaching first stops the
            // recount from running the group handlers while it writes the boxes.
            ckeBuy.CheckedChanged -= new EventHandler(CkeBuy_CheckedChanged);
            ckeSell.CheckedChanged -= new EventHandler(CkeSell_CheckedChanged);
            ckeSH.CheckedChanged -= new EventHandler(CkeSH_CheckedChanged);
            ckeSZ.CheckedChanged -= new EventHandler(CkeSZ_CheckedChanged);
            ckeBJ.CheckedChanged -= new EventHandler(CkeBJ_CheckedChanged);

            var buyCount = 0;
            var buySelCount = 0;

            var sellCount = 0;
            var sellSelCount = 0;

            var shCount = 0;
            var shCheckedCount = 0;

            var szCount = 0;
            var szSelCount = 0;

            var bjCount = 0;
            var bjCheckSelCount = 0;

            // Each row is tallied twice, once by direction and once by exchange. A selected buy
            // row on exchange '1' raises both buySelCount and shCheckedCount. A row whose
            // Direction is neither '0' nor '1' is left out of the direction tallies, and one whose
            // ExchangeId is not '1', '2' or '4' is left out of the exchange tallies.
            for (int i = 0; i < childItms.Count; i++)
            {
                if (childItms[i].Direction == '0')
                {
                    buyCount++;
                    if (childItms[i].IsSelected == true)
                    {
                        buySelCount++;
                    }
                }

                if (childItms[i].Direction == '1')
                {
                    sellCount++;
                    if (childItms[i].IsSelected == true)
                    {
                        sellSelCount++;
                    }
                }

                switch (childItms[i].ExchangeId)
                {
                    case '1':
                        {
                            shCount++;
                            if (childItms[i].IsSelected == true)
                            {
                                shCheckedCount++;
                            }

                            break;
                        }
                    case '2':
                        {
                            szCount++;
                            if (childItms[i].IsSelected == true)
                            {
                                szSelCount++;
                            }
                            break;
                        }
                    case '4':
                        {
                            bjCount++;
                            if (childItms[i].IsSelected == true)
                            {
                                bjCheckSelCount++;
                            }

                            break;
                        }
                }

            }

            //买入状态
            if (buyCount > 0)
            {
                // Each group has three cases. With 3 buy rows and 3 selected, the box is checked
                // in the market-up colour. With 2 of 3 selected, it is checked but gray. With 0 of
                // 3, it is unchecked. The last else-if always holds when reached, because a
                // selected count is never negative.
                if (buyCount == buySelCount)
                {
                    ckeBuy.Checked = true;
                    (ckeBuy.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buySelCount > 0)
                {
                    //未完全选中时（Checked=true和颜色为灰的搭配==》会呈现为灰色的底和白色的对勾）
                    ckeBuy.Checked = true;
                    (ckeBuy.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (buySelCount <= 0)
                {
                    ckeBuy.Checked = false;
                    (ckeBuy.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                // With no buy rows at all, only Checked is cleared, and ForeColor keeps whatever
                // colour the last recount set.
                ckeBuy.Checked = false;
            }

            //卖出状态
            if (sellCount > 0)
            {
                // Sell follows the same three cases as buy, but uses the market-down colour for
                // the full and empty states.
                if (sellCount == sellSelCount)
                {
                    ckeSell.Checked = true;
                    (ckeSell.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellSelCount > 0)
                {
                    ckeSell.Checked = true;
                    (ckeSell.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (sellSelCount <= 0)
                {
                    ckeSell.Checked = false;
                    (ckeSell.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeSell.Checked = false;
            }

            //上海状态
            if (shCount > 0)
            {
                // The exchange groups use gold where the direction groups use the market colours,
                // and gray still marks a partial selection.
                if (shCount == shCheckedCount)
                {
                    ckeSH.Checked = true;
                    (ckeSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (shCheckedCount > 0)
                {
                    ckeSH.Checked = true;
                    (ckeSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (shCheckedCount <= 0)
                {
                    ckeSH.Checked = false;
                    (ckeSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeSH.Checked = false;
            }

            //深圳状态
            if (szCount > 0)
            {
                if (szCount == szSelCount)
                {
                    ckeSZ.Checked = true;
                    (ckeSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (szSelCount > 0)
                {
                    ckeSZ.Checked = true;
                    (ckeSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (szSelCount <= 0)
                {
                    ckeSZ.Checked = false;
                    (ckeSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeSZ.Checked = false;
            }

            //北交所状态
            if (bjCount > 0)
            {
                if (bjCount == bjCheckSelCount)
                {
                    ckeBJ.Checked = true;
                    (ckeBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (bjCheckSelCount > 0)
                {
                    ckeBJ.Checked = true;
                    (ckeBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (bjCheckSelCount <= 0)
                {
                    ckeBJ.Checked = false;
                    (ckeBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeBJ.Checked = false;
            }

            // Re-attaching with a new delegate matches the removal above, because delegates with
            // the same target and method compare equal. Each -= must pair with exactly one +=
            // here, or a click would run the handler twice or not at all.
            ckeBuy.CheckedChanged += new EventHandler(CkeBuy_CheckedChanged);
            ckeSell.CheckedChanged += new EventHandler(CkeSell_CheckedChanged);
            ckeSH.CheckedChanged += new EventHandler(CkeSH_CheckedChanged);
            ckeSZ.CheckedChanged += new EventHandler(CkeSZ_CheckedChanged);
            ckeBJ.CheckedChanged += new EventHandler(CkeBJ_CheckedChanged);
        }
        #endregion


        private void DoChangeOrderCKEStatus(List<AppToraOrderData> childItms)
        {
        }

        /// <summary>
        /// Writes the box's new value into IsSecected on every combined-order row with iDirection
        /// '0' and leaves other rows as they are. Clicking a gray box, which is partly selected but
        /// still checked, unchecks it and so clears the whole buy group.
        /// </summary>
        private void CkeToraSOrderBuy_CheckedChanged(object sender, EventArgs e)
        {
            // Only a null DataSource is guarded. The list is taken with an as-cast, so the bound
            // source must be a List<S05CombOrderData>.
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                var itmList = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                itmList.ForEach(x =>
                {
                    if (x.iDirection == '0')
                    {
                        x.IsSecected = ckeToraSOrderBuy.Checked;
                    }
            });

                // The rows are edited in place on the bound list rather than through the grid, so
                // RefreshData is what makes the view redraw the changed flags.
                gridViewStkCombOrder.RefreshData();

                // Recounting after the write lets the other boxes follow. Checking Buy can turn
                // the SH, SZ or BJ box full or partial, and the Buy box itself is reset from the
                // counts.
                DoChangeSOrderCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Works like the buy handler, but for rows with iDirection '1'.
        /// </summary>
        private void CkeToraSOrderSell_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                var itmList = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
           
                itmList.ForEach(x =>
                {
                    if (x.iDirection == '1')
                    {
                        x.IsSecected = ckeToraSOrderSell.Checked;
                    }
                });

                gridViewStkCombOrder.RefreshData();

                DoChangeSOrderCKEStatus(itmList);
            }
        }

        /// <summary>
        /// The exchange boxes select rows by iExchangeID instead of by direction. This one covers
        /// rows with '4', which DoChangeSOrderCKEStatus counts as the BJ group.
        /// </summary>
        private void CkeToraSOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                var itmList = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                itmList.ForEach(x =>
                {
                    if (x.iExchangeID == '4')
                    {
                        x.IsSecected = ckeToraSOrderBJ.Checked;
                    }
                });

                gridViewStkCombOrder.RefreshData();

                DoChangeSOrderCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Covers rows with iExchangeID '2', the SZ group of the recount.
        /// </summary>
        private void CkeToraSOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                var itmList = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                itmList.ForEach(x =>
                {
                    if (x.iExchangeID == '2')
                    {
                        x.IsSecected = ckeToraSOrderSZ.Checked;
                    }
                });

                gridViewStkCombOrder.RefreshData();

                DoChangeSOrderCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Covers rows with iExchangeID '1', the SH group of the recount.
        /// </summary>
        private void CkeToraSOrderSH_CheckedChanged(object sender, EventArgs e)
        {
            if (stkCombOrderDataBindingSource.DataSource != null)
            {
                var itmList = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                itmList.ForEach(x =>
                {
                    if (x.iExchangeID == '1')
                    {
                        x.IsSecected = ckeToraSOrderSH.Checked;
                    }
                });

                gridViewStkCombOrder.RefreshData();

                DoChangeSOrderCKEStatus(itmList);
            }
        }

        /// <summary>
        /// 改变组合单类型复选状态状态
        /// </summary>
        private void DoChangeSOrderCKEStatus(List<S05CombOrderData> childItms)
        {
            // Runs the same recount as DoChangeTradeCKEStatus on the combined-order list. It reads
            // iDirection, iExchangeID and IsSecected and drives the ckeToraSOrder boxes. A null
            // argument falls back to the list bound to stkCombOrderDataBindingSource.
            if (childItms == null)
            {
                childItms = stkCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
            }

            // With nothing to count, it returns with the handlers still attached and the boxes
            // unchanged.
            if (childItms == null || childItms.Count <= 0)
            {
                return;
            }

            // Detached so that the Checked writes below do not run the five handlers above. Those
            // handlers would rewrite whole groups of rows and call back into this method.
            ckeToraSOrderBuy.CheckedChanged -= new EventHandler(CkeToraSOrderBuy_CheckedChanged);
            ckeToraSOrderSell.CheckedChanged -= new EventHandler(CkeToraSOrderSell_CheckedChanged);
            ckeToraSOrderSH.CheckedChanged -= new EventHandler(CkeToraSOrderSH_CheckedChanged);
            ckeToraSOrderSZ.CheckedChanged -= new EventHandler(CkeToraSOrderSZ_CheckedChanged);
            ckeToraSOrderBJ.CheckedChanged -= new EventHandler(CkeToraSOrderBJ_CheckedChanged);

            var buyCount = 0;
            var buySelCount = 0;

            var sellCount = 0;
            var sellSelCount = 0;

            var shCount = 0;
            var shCheckedCount = 0;

            var szCount = 0;
            var szSelCount = 0;

            var bjCount = 0;
            var bjCheckSelCount = 0;

            // Example: take three rows, (buy, '1', selected), (buy, '2', not selected) and (sell,
            // '1', selected). They give buy 2/1, sell 1/1, SH 2/2, SZ 1/0 and BJ 0/0. Buy ends
            // checked and gray, Sell checked in the down colour, SH checked in gold, SZ unchecked
            // in gold, and BJ unchecked.
            for (int i = 0; i < childItms.Count; i++)
            {
                if (childItms[i].iDirection == '0')
                {
                    buyCount++;
                    if (childItms[i].IsSecected == true)
                    {
                        buySelCount++;
                    }
                }

                if (childItms[i].iDirection == '1')
                {
                    sellCount++;
                    if (childItms[i].IsSecected == true)
                    {
                        sellSelCount++;
                    }
                }

                switch (childItms[i].iExchangeID)
                {
                    case '1':
                        {
                            shCount++;
                            if (childItms[i].IsSecected == true)
                            {
                                shCheckedCount++;
                            }

                            break;
                        }
                    case '2':
                        {
                            szCount++;
                            if (childItms[i].IsSecected == true)
                            {
                                szSelCount++;
                            }
                            break;
                        }
                    case '4':
                        {
                            bjCount++;
                            if (childItms[i].IsSecected == true)
                            {
                                bjCheckSelCount++;
                            }

                            break;
                        }
                }

            }

            //买入状态
            if (buyCount > 0)
            {
                // A partial selection is shown as Checked plus a gray ForeColor, not as an
                // indeterminate state. Any code that reads Checked therefore sees true for both
                // full and partial groups.
                if (buyCount == buySelCount)
                {
                    ckeToraSOrderBuy.Checked = true;
                    (ckeToraSOrderBuy.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buySelCount > 0)
                {
                    //未完全选中时（Checked=true和颜色为灰的搭配==》会呈现为灰色的底和白色的对勾）
                    ckeToraSOrderBuy.Checked = true;
                    (ckeToraSOrderBuy.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (buySelCount <= 0)
                {
                    ckeToraSOrderBuy.Checked = false;
                    (ckeToraSOrderBuy.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                // A group with no rows is only unchecked; its colour is left untouched.
                ckeToraSOrderBuy.Checked = false;
            }

            //卖出状态
            if (sellCount > 0)
            {
                // Sell uses the market-down colour for its full and empty states.
                if (sellCount == sellSelCount)
                {
                    ckeToraSOrderSell.Checked = true;
                    (ckeToraSOrderSell.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellSelCount > 0)
                {
                    ckeToraSOrderSell.Checked = true;
                    (ckeToraSOrderSell.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (sellSelCount <= 0)
                {
                    ckeToraSOrderSell.Checked = false;
                    (ckeToraSOrderSell.Properties as RepositoryItem).Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeToraSOrderSell.Checked = false;
            }

            //上海状态
            if (shCount > 0)
            {
                // The exchange groups SH, SZ and BJ show gold when full or empty, and gray when
                // partial.
                if (shCount == shCheckedCount)
                {
                    ckeToraSOrderSH.Checked = true;
                    (ckeToraSOrderSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (shCheckedCount > 0)
                {
                    ckeToraSOrderSH.Checked = true;
                    (ckeToraSOrderSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (shCheckedCount <= 0)
                {
                    ckeToraSOrderSH.Checked = false;
                    (ckeToraSOrderSH.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeToraSOrderSH.Checked = false;
            }

            //深圳状态
            if (szCount > 0)
            {
                if (szCount == szSelCount)
                {
                    ckeToraSOrderSZ.Checked = true;
                    (ckeToraSOrderSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (szSelCount > 0)
                {
                    ckeToraSOrderSZ.Checked = true;
                    (ckeToraSOrderSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (szSelCount <= 0)
                {
                    ckeToraSOrderSZ.Checked = false;
                    (ckeToraSOrderSZ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeToraSOrderSZ.Checked = false;
            }

            //北交所状态
            if (bjCount > 0)
            {
                if (bjCount == bjCheckSelCount)
                {
                    ckeToraSOrderBJ.Checked = true;
                    (ckeToraSOrderBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
                else if (bjCheckSelCount > 0)
                {
                    ckeToraSOrderBJ.Checked = true;
                    (ckeToraSOrderBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gray;
                }
                else if (bjCheckSelCount <= 0)
                {
                    ckeToraSOrderBJ.Checked = false;
                    (ckeToraSOrderBJ.Properties as RepositoryItem).Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeToraSOrderBJ.Checked = false;
            }

            // These re-attach the same five handlers removed at the top. They run only on the path
            // that got past the empty-list return.
            ckeToraSOrderBuy.CheckedChanged += new EventHandler(CkeToraSOrderBuy_CheckedChanged);
            ckeToraSOrderSell.CheckedChanged += new EventHandler(CkeToraSOrderSell_CheckedChanged);
            ckeToraSOrderSH.CheckedChanged += new EventHandler(CkeToraSOrderSH_CheckedChanged);
            ckeToraSOrderSZ.CheckedChanged += new EventHandler(CkeToraSOrderSZ_CheckedChanged);
            ckeToraSOrderBJ.CheckedChanged += new EventHandler(CkeToraSOrderBJ_CheckedChanged);
        }

        /// <summary>
        /// The credit-trade counterpart of the combined-order handlers. It sets IsSelected on rows
        /// with Direction '0', refreshes gridViewCreditTrade, and passes the edited list to
        /// DoChangeCreditTradeCKEStatus for the recount.
        /// </summary>
        private void CkeCreditTradeBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.Direction == '0')
                    {
                        x.IsSelected = ckeCreditTradeBuy.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// The credit panel has more direction groups than the other panels. This box drives the
        /// rows whose Direction is 'i'.
        /// </summary>
        private void CkeCreditTradeCreditBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.Direction == 'i')
                    {
                        x.IsSelected = ckeCreditTradeCreditBuy.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Drives the credit rows whose Direction is '1', mirroring the buy handler above.
        /// </summary>
        private void CkeCreditTradeSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.Direction == '1')
                    {
                        x.IsSelected = ckeCreditTradeSell.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Drives the credit rows whose Direction is 'j'. As with the other handlers, only that
        /// group's flags change before the recount.
        /// </summary>
        private void CkeCreditTradeCreditSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.Direction == 'j')
                    {
                        x.IsSelected = ckeCreditTradeCreditSell.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Selects credit rows by ExchangeID '4', matching the exchange code that the other panels
        /// count as BJ.
        /// </summary>
        private void CkeCreditTradeBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.ExchangeID == '4')
                    {
                        x.IsSelected = ckeCreditTradeBJ.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Selects credit rows by ExchangeID '2', the code counted as SZ elsewhere in this view.
        /// </summary>
        private void CkeCreditTradeSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.ExchangeID == '2')
                    {
                        x.IsSelected = ckeCreditTradeSZ.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }

        /// <summary>
        /// Selects credit rows by ExchangeID '1', the code counted as SH elsewhere in this view.
        /// </summary>
        private void CkeCreditTradeSH_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditTradeDataBindingSource.DataSource != null)
            {
                var itmList = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
                itmList.ForEach(x =>
                {
                    if (x.ExchangeID == '1')
                    {
                        x.IsSelected = ckeCreditTradeSH.Checked;
                    }
                });

                gridViewCreditTrade.RefreshData();

                DoChangeCreditTradeCKEStatus(itmList);
            }
        }
    }
}
