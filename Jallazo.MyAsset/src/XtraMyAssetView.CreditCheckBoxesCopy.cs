/*
 * Keeps the category checkboxes above the credit trade, credit order and combined credit order
 * grids in step with the per-row selection flags in their binding-source lists. A checkbox handler
 * sets the flag on every row whose direction or exchange matches the box, refreshes the grid, and
 * then calls a DoChange…CKEStatus method. That method recounts each category over the whole list
 * and rewrites every box: checked in the category color when all its rows are selected, checked in
 * gray when only some are, and unchecked when none are. While it writes the boxes, it detaches
 * their CheckedChanged handlers so those writes do not re-enter the handlers.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Log;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.Msg;
using Jallazo.Common.UsrBtn;
using Jallazo.Common.Usr;
using Jallazo.Framework;
using Jallazo.Common.Util;
using Jallazo.Common.SubscribedList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using Jallazo.SharedControls.UserControl.ButtonSwitch;
using Jallazo.SharedControls.UserControl.Button;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Columns;
using Jallazo.Common.DataCollect;
using Jallazo.Common.DataCollect.FundData;
using System.Media;
using DevExpress.XtraBars;
using System.Drawing.Drawing2D;
using Jallazo.Common.DataCollect.AppData;
using Jallazo.SharedControls.UserControl.Form;


namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// 根据所有cld的值，改变委托方向的复选框状态
        /// </summary>
        /// <param name="childItms"></param>
        private void DoChangeCreditTradeCKEStatus(List<AppCreditTradeData> childItms)
        {
            // A null argument means the caller has no list at hand, so the list currently bound to
            // the trade grid is used instead; a data source of any other type also ends up null
            // here.
            if (childItms == null)
            {
                childItms = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
            }

            // With no rows there is nothing to count, so the boxes keep whatever state they had.
            // The return comes before the handlers are detached, so no early exit can leave them
            // unsubscribed.
            if (childItms == null || childItms.Count <= 0)
                return;
            #region 解除事件
            // Setting Checked from code raises CheckedChanged. If these handlers stayed attached,
            // every box written below would run its own handler and push the box's value back onto
            // the rows, which would wipe out a partial selection. Removing a delegate that is not
            // subscribed does nothing, and the matching += block at the end restores each
            // subscription.
            ckeCreditTradeBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeBuy_CheckedChanged);
            ckeCreditTradeSell.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeSell_CheckedChanged);
            ckeCreditTradeCreditBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeCreditBuy_CheckedChanged);
            ckeCreditTradeCreditSell.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeCreditSell_CheckedChanged);
            ckeCreditTradeSH.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeSH_CheckedChanged);
            ckeCreditTradeSZ.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeSZ_CheckedChanged);
            ckeCreditTradeBJ.CheckedChanged -= new System.EventHandler(this.CkeCreditTradeBJ_CheckedChanged);
            #endregion

            // Each category has two counts: the number of rows in it and the number of those rows
            // that are selected. The comparison of the two decides between the all, some and none
            // states further down.
            int buyFund = 0;//所有买方向的基金
            int buyFundSel = 0;//选中的买方向的基金
            int sellFund = 0;//卖方向的基金
            int sellFundSel = 0;//选中的卖方向的基金
            int creditBuyFund = 0;//所有信用买的基金
            int creditBuyFundSel = 0;//选中的信用买的基金
            int creditSellFund = 0;//信用卖的基金
            int creditSellFundSel = 0;//选中的信用卖的基金
            int shFund = 0;//所有的上海的基金
            int shFundSel = 0;//选中的上海的基金
            int szFund = 0;//所有的深圳的基金
            int szFundSel = 0;//选中的深圳的基金
            int bjFund = 0;//所有的北京的的基金
            int bjFundSel = 0;//选中北京的基金
            // Every row is tested against the four direction values and, separately, against the
            // exchange switch. A single row therefore counts toward one direction category and one
            // exchange category at the same time. Because of this, direction boxes and exchange
            // boxes are computed independently from the same rows.
            for (int i = 0; i < childItms.Count; i++)
            {
                // These are separate if statements rather than else-if. Since Direction holds a
                // single char, a row can only add to the counters of the one direction value it
                // equals. A row whose Direction matches none of the four values adds to no
                // direction counter.
                if (childItms[i].Direction == (char)EnumTradeDirection.Buy)
                {
                    buyFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        buyFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.Sell)
                {
                    sellFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        sellFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.CreditBuy)
                {
                    creditBuyFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        creditBuyFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.CreditSell)
                {
                    creditSellFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        creditSellFundSel += 1;
                    }
                }

                // Only the SH, SZ and BJ values of EnumExchangeID are counted. A row with any
                // other ExchangeID falls through the switch and has no effect on the exchange
                // boxes.
                switch (childItms[i].ExchangeID)
                {
                    case ((char)EnumExchangeID.SH):
                        shFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            shFundSel += 1;
                        }
                        break;
                    case ((char)EnumExchangeID.SZ):
                        szFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            szFundSel += 1;
                        }
                        break;
                    case ((char)EnumExchangeID.BJ):
                        bjFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            bjFundSel += 1;
                        }
                        break;
                }
            }

            // Tri-state rule, traced for buy. With 4 buy rows and 4 selected, the box is checked
            // in the up color. With 4 rows and 1 selected, it is checked but gray, which marks a
            // partial selection. With 4 rows and 0 selected, it is unchecked in the up color. A
            // count can never go below zero, so the final else-if is in effect a plain else.
            if (buyFund > 0)
            {
                if (buyFund == buyFundSel)
                {
                    ckeCreditTradeBuy.Checked = true;
                    ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buyFundSel > 0)
                {
                    // Gray is the only visual difference between "some" and "all". In both cases
                    // Checked is true, so the next click on the box unchecks it and clears the
                    // whole category.
                    ckeCreditTradeBuy.Checked = true;
                    ckeCreditTradeBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (buyFundSel <= 0)
                {
                    // Restoring the category color here matters because a previous partial state
                    // may have left the box gray.
                    ckeCreditTradeBuy.Checked = false;
                    ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                // When the list has no buy rows, the box is only unchecked and its ForeColor is
                // left as it was, so it may still be gray from an earlier recount.
                ckeCreditTradeBuy.Checked = false;
            }

            // Sell follows the same three-way rule as buy but uses the down color constant for its
            // non-partial states.
            if (sellFund > 0)
            {
                if (sellFund == sellFundSel)
                {
                    ckeCreditTradeSell.Checked = true;
                    ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellFundSel > 0)
                {
                    ckeCreditTradeSell.Checked = true;
                    ckeCreditTradeSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (sellFundSel <= 0)
                {
                    ckeCreditTradeSell.Checked = false;
                    ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCreditTradeSell.Checked = false;
            }

            // Credit buy shares the up color with buy, and credit sell shares the down color with
            // sell. Only the direction value being counted differs.
            if (creditBuyFund > 0)
            {
                if (creditBuyFund == creditBuyFundSel)
                {
                    ckeCreditTradeCreditBuy.Checked = true;
                    ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (creditBuyFundSel > 0)
                {
                    ckeCreditTradeCreditBuy.Checked = true;
                    ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditBuyFundSel <= 0)
                {
                    ckeCreditTradeCreditBuy.Checked = false;
                    ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCreditTradeCreditBuy.Checked = false;
            }

            // Same rule for credit sell: all selected gives the down color, some gives gray, none
            // gives unchecked in the down color.
            if (creditSellFund > 0)
            {
                if (creditSellFund == creditSellFundSel)
                {
                    ckeCreditTradeCreditSell.Checked = true;
                    ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (creditSellFundSel > 0)
                {
                    ckeCreditTradeCreditSell.Checked = true;
                    ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditSellFundSel <= 0)
                {
                    ckeCreditTradeCreditSell.Checked = false;
                    ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCreditTradeCreditSell.Checked = false;
            }

            // The exchange boxes use Gold where the direction boxes use the market colors. The
            // all, some and none logic is otherwise identical.
            if (shFund > 0)
            {
                if (shFund == shFundSel)
                {
                    ckeCreditTradeSH.Checked = true;
                    ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (shFundSel > 0)
                {
                    ckeCreditTradeSH.Checked = true;
                    ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (shFundSel <= 0)
                {
                    ckeCreditTradeSH.Checked = false;
                    ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCreditTradeSH.Checked = false;
            }

            // The SZ box is decided from szFund and szFundSel alone, so selections changed through
            // a direction box can turn it gray.
            if (szFund > 0)
            {
                if (szFund == szFundSel)
                {
                    ckeCreditTradeSZ.Checked = true;
                    ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (szFundSel > 0)
                {
                    ckeCreditTradeSZ.Checked = true;
                    ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (szFundSel <= 0)
                {
                    ckeCreditTradeSZ.Checked = false;
                    ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCreditTradeSZ.Checked = false;
            }

            // BJ repeats the exchange rule; as with the other boxes, an empty category leaves the
            // color untouched.
            if (bjFund > 0)
            {
                if (bjFund == bjFundSel)
                {
                    ckeCreditTradeBJ.Checked = true;
                    ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (bjFundSel > 0)
                {
                    ckeCreditTradeBJ.Checked = true;
                    ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (bjFundSel <= 0)
                {
                    ckeCreditTradeBJ.Checked = false;
                    ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCreditTradeBJ.Checked = false;
            }

            #region 重新绑定事件
            // The handlers are re-attached only after all seven boxes have been written, so none
            // of the writes above triggered them.
            ckeCreditTradeBuy.CheckedChanged += new System.EventHandler(this.CkeCreditTradeBuy_CheckedChanged);
            ckeCreditTradeSell.CheckedChanged += new System.EventHandler(this.CkeCreditTradeSell_CheckedChanged);
            ckeCreditTradeCreditBuy.CheckedChanged += new System.EventHandler(this.CkeCreditTradeCreditBuy_CheckedChanged);
            ckeCreditTradeCreditSell.CheckedChanged += new System.EventHandler(this.CkeCreditTradeCreditSell_CheckedChanged);
            ckeCreditTradeSH.CheckedChanged += new System.EventHandler(this.CkeCreditTradeSH_CheckedChanged);
            ckeCreditTradeSZ.CheckedChanged += new System.EventHandler(this.CkeCreditTradeSZ_CheckedChanged);
            ckeCreditTradeBJ.CheckedChanged += new System.EventHandler(this.CkeCreditTradeBJ_CheckedChanged);
            #endregion
        }

        /// <summary>
        /// The buy box's new state is copied onto every buy row in the order list; rows with other
        /// directions keep their flags. For example, clicking a gray (partial) buy box makes
        /// Checked false, so every buy row is deselected. The recount then finds 0 selected and
        /// leaves the box unchecked in the up color.
        /// </summary>
        private void CkeCreditOrderBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                // The binding source's list is edited in place, so the grid rows and the later
                // recount both see the new flags.
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.Direction == (char)EnumTradeDirection.Buy)
                    {
                        x.IsSelected = ckeCreditOrderBuy.Checked;
                    }
                }
                );
                // The rows' IsSelected values were changed behind the grid's back, so the view
                // must re-read the data to show the new selection.
                gridViewCreditOrder.RefreshData();
                // Changing buy rows also changes the counts of the exchange categories they belong
                // to. For example, SH can go from checked gold to checked gray. The recount
                // therefore rewrites every box, including the one just clicked, and does so with
                // the handlers detached so it does not loop back here.
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Same pattern as the buy handler, but it only touches rows whose Direction equals
        /// CreditBuy.
        /// </summary>
        private void CkeCreditOrderCreditBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.Direction == (char)EnumTradeDirection.CreditBuy)
                    {
                        x.IsSelected = ckeCreditOrderCreditBuy.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the sell box's state to sell rows only, then refreshes the grid and recounts all
        /// boxes.
        /// </summary>
        private void CkeCreditOrderSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.Direction == (char)EnumTradeDirection.Sell)
                    {
                        x.IsSelected = ckeCreditOrderSell.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the credit sell box's state to credit sell rows; the recount then brings the
        /// exchange boxes up to date.
        /// </summary>
        private void CkeCreditOrderCreditSell_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.Direction == (char)EnumTradeDirection.CreditSell)
                    {
                        x.IsSelected = ckeCreditOrderCreditSell.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Exchange handlers select by ExchangeID instead of Direction. Checking BJ therefore
        /// selects BJ rows of every direction, which can turn direction boxes from unchecked to
        /// checked gray.
        /// </summary>
        private void CkeCreditOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.ExchangeID == (char)EnumExchangeID.BJ)
                    {
                        x.IsSelected = ckeCreditOrderBJ.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the SZ box's state to rows with the SZ exchange value, then refreshes the grid
        /// and recounts.
        /// </summary>
        private void CkeCreditOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.ExchangeID == (char)EnumExchangeID.SZ)
                    {
                        x.IsSelected = ckeCreditOrderSZ.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the SH box's state to rows with the SH exchange value. Rows on other exchanges
        /// keep their flags.
        /// </summary>
        private void CkeCreditOrderSH_CheckedChanged(object sender, EventArgs e)
        {
            if (appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> datas = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                datas.ForEach(x =>
                {
                    if (x.ExchangeID == (char)EnumExchangeID.SH)
                    {
                        x.IsSelected = ckeCreditOrderSH.Checked;
                    }
                }
                );
                gridViewCreditOrder.RefreshData();
                DoChangeCreditOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// 根据所有cld的值，改变委托方向的复选框状态
        /// </summary>
        /// <param name="childItms"></param>
        private void DoChangeCreditOrderCKEStatus(List<AppCreditOrderData> childItms)
        {
            // Falls back to the list bound to the order grid when the caller passes null. The
            // handlers above always pass that same list.
            if (childItms == null)
            {
                childItms = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            }

            // An empty or missing list exits before the handlers are detached, so the order boxes
            // keep their previous state and their subscriptions.
            if (childItms == null || childItms.Count <= 0)
                return;
            #region 解除事件
            // Detaching is what stops the writes below from re-entering the handlers above. For
            // example, if a partial buy selection set ckeCreditOrderBuy.Checked to true with the
            // handler attached, CkeCreditOrderBuy_CheckedChanged would run and select every buy
            // row.
            ckeCreditOrderBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderBuy_CheckedChanged);
            ckeCreditOrderSell.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderSell_CheckedChanged);
            ckeCreditOrderCreditBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderCreditBuy_CheckedChanged);
            ckeCreditOrderCreditSell.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderCreditSell_CheckedChanged);
            ckeCreditOrderSH.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderSH_CheckedChanged);
            ckeCreditOrderSZ.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderSZ_CheckedChanged);
            ckeCreditOrderBJ.CheckedChanged -= new System.EventHandler(this.CkeCreditOrderBJ_CheckedChanged);
            #endregion

            // Same counter pairs as the trade version, filled from AppCreditOrderData rows.
            int buyFund = 0;//所有买方向的基金
            int buyFundSel = 0;//选中的买方向的基金
            int sellFund = 0;//卖方向的基金
            int sellFundSel = 0;//选中的卖方向的基金
            int creditBuyFund = 0;//所有信用买的基金
            int creditBuyFundSel = 0;//选中的信用买的基金
            int creditSellFund = 0;//信用卖的基金
            int creditSellFundSel = 0;//选中的信用卖的基金
            int shFund = 0;//所有的上海的基金
            int shFundSel = 0;//选中的上海的基金
            int szFund = 0;//所有的深圳的基金
            int szFundSel = 0;//选中的深圳的基金
            int bjFund = 0;//所有的北京的的基金
            int bjFundSel = 0;//选中北京的基金
            // Each row adds to at most one direction counter pair and, independently, to at most
            // one exchange counter pair.
            for (int i = 0; i < childItms.Count; i++)
            {
                if (childItms[i].Direction == (char)EnumTradeDirection.Buy)
                {
                    buyFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        buyFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.Sell)
                {
                    sellFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        sellFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.CreditBuy)
                {
                    creditBuyFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        creditBuyFundSel += 1;
                    }
                }

                if (childItms[i].Direction == (char)EnumTradeDirection.CreditSell)
                {
                    creditSellFund += 1;
                    if (childItms[i].IsSelected)
                    {
                        creditSellFundSel += 1;
                    }
                }

                // Exchange values other than SH, SZ and BJ are skipped, so those rows never affect
                // an exchange box.
                switch (childItms[i].ExchangeID)
                {
                    case ((char)EnumExchangeID.SH):
                        shFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            shFundSel += 1;
                        }
                        break;
                    case ((char)EnumExchangeID.SZ):
                        szFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            szFundSel += 1;
                        }
                        break;
                    case ((char)EnumExchangeID.BJ):
                        bjFund += 1;
                        if (childItms[i].IsSelected)
                        {
                            bjFundSel += 1;
                        }
                        break;
                }
            }

            // Example: with 3 buy orders of which 2 are selected, buyFund is 3 and buyFundSel is
            // 2. They are not equal and the selected count is above 0, so the box is checked in
            // gray.
            if (buyFund > 0)
            {
                if (buyFund == buyFundSel)
                {
                    ckeCreditOrderBuy.Checked = true;
                    ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buyFundSel > 0)
                {
                    ckeCreditOrderBuy.Checked = true;
                    ckeCreditOrderBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (buyFundSel <= 0)
                {
                    ckeCreditOrderBuy.Checked = false;
                    ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCreditOrderBuy.Checked = false;
            }

            // The sell-side boxes use the down color for their full and empty states and gray for
            // a partial selection.
            if (sellFund > 0)
            {
                if (sellFund == sellFundSel)
                {
                    ckeCreditOrderSell.Checked = true;
                    ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellFundSel > 0)
                {
                    ckeCreditOrderSell.Checked = true;
                    ckeCreditOrderSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (sellFundSel <= 0)
                {
                    ckeCreditOrderSell.Checked = false;
                    ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCreditOrderSell.Checked = false;
            }

            // Credit buy mirrors buy: checked in the up color when every credit buy order is
            // selected.
            if (creditBuyFund > 0)
            {
                if (creditBuyFund == creditBuyFundSel)
                {
                    ckeCreditOrderCreditBuy.Checked = true;
                    ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (creditBuyFundSel > 0)
                {
                    ckeCreditOrderCreditBuy.Checked = true;
                    ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditBuyFundSel <= 0)
                {
                    ckeCreditOrderCreditBuy.Checked = false;
                    ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCreditOrderCreditBuy.Checked = false;
            }

            // Credit sell mirrors sell: when it has no rows, the box is unchecked and its color is
            // not reset.
            if (creditSellFund > 0)
            {
                if (creditSellFund == creditSellFundSel)
                {
                    ckeCreditOrderCreditSell.Checked = true;
                    ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (creditSellFundSel > 0)
                {
                    ckeCreditOrderCreditSell.Checked = true;
                    ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditSellFundSel <= 0)
                {
                    ckeCreditOrderCreditSell.Checked = false;
                    ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCreditOrderCreditSell.Checked = false;
            }

            // The exchange boxes use Gold for their full and empty states, and gray when only part
            // of that exchange's orders is selected.
            if (shFund > 0)
            {
                if (shFund == shFundSel)
                {
                    ckeCreditOrderSH.Checked = true;
                    ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (shFundSel > 0)
                {
                    ckeCreditOrderSH.Checked = true;
                    ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (shFundSel <= 0)
                {
                    ckeCreditOrderSH.Checked = false;
                    ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCreditOrderSH.Checked = false;
            }

            if (szFund > 0)
            {
                if (szFund == szFundSel)
                {
                    ckeCreditOrderSZ.Checked = true;
                    ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (szFundSel > 0)
                {
                    ckeCreditOrderSZ.Checked = true;
                    ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (szFundSel <= 0)
                {
                    ckeCreditOrderSZ.Checked = false;
                    ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCreditOrderSZ.Checked = false;
            }

            // The BJ box is decided last, but the order does not matter because no handler is
            // attached while these assignments run.
            if (bjFund > 0)
            {
                if (bjFund == bjFundSel)
                {
                    ckeCreditOrderBJ.Checked = true;
                    ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (bjFundSel > 0)
                {
                    ckeCreditOrderBJ.Checked = true;
                    ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (bjFundSel <= 0)
                {
                    ckeCreditOrderBJ.Checked = false;
                    ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                // Unchecking with no BJ rows keeps a stale gray possible, as for the other boxes.
                ckeCreditOrderBJ.Checked = false;
            }
            #region 重新绑定事件
            // Re-attaching one handler per box restores the single subscription that was removed
            // at the top.
            ckeCreditOrderBuy.CheckedChanged += new System.EventHandler(this.CkeCreditOrderBuy_CheckedChanged);
            ckeCreditOrderSell.CheckedChanged += new System.EventHandler(this.CkeCreditOrderSell_CheckedChanged);
            ckeCreditOrderCreditBuy.CheckedChanged += new System.EventHandler(this.CkeCreditOrderCreditBuy_CheckedChanged);
            ckeCreditOrderCreditSell.CheckedChanged += new System.EventHandler(this.CkeCreditOrderCreditSell_CheckedChanged);
            ckeCreditOrderSH.CheckedChanged += new System.EventHandler(this.CkeCreditOrderSH_CheckedChanged);
            ckeCreditOrderSZ.CheckedChanged += new System.EventHandler(this.CkeCreditOrderSZ_CheckedChanged);
            ckeCreditOrderBJ.CheckedChanged += new System.EventHandler(this.CkeCreditOrderBJ_CheckedChanged);
            #endregion
        }

        /// <summary>
        /// Does for the combined credit order grid what the order-grid handlers do. The rows are
        /// S05CombOrderData, which carry the direction in iDirection and the selection flag in
        /// IsSecected.
        /// </summary>
        private void CkeCreditSOrderBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {
                // The list is taken from crtCombOrderDataBindingSource and edited in place, so
                // gridViewCrtCombOrder sees the new flags after RefreshData.
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iDirection == (char)EnumTradeDirection.Buy)
                    {
                        // The box's current Checked value is copied onto every matching row, so
                        // one click sets all buy rows to the same state.
                        x.IsSecected = ckeCreditSOrderBuy.Checked;
                    }
                }
                );
                // The grid must re-read its rows before the recount, or it keeps showing the old
                // selection.
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Sets IsSecected on the combined order rows whose iDirection equals CreditBuy, then
        /// refreshes and recounts.
        /// </summary>
        private void CkeCreditSOrderCreditBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iDirection == (char)EnumTradeDirection.CreditBuy)
                    {
                        x.IsSecected = ckeCreditSOrderCreditBuy.Checked;
                    }
                }
                );
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the sell box's state to combined order rows with the Sell direction only.
        /// </summary>
        private void CkeCreditSOrderSell_CheckedChanged(object sender, EventArgs e)
        {
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iDirection == (char)EnumTradeDirection.Sell)
                    {
                        x.IsSecected = ckeCreditSOrderSell.Checked;
                    }
                }
                );
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the credit sell box's state to combined order rows with the CreditSell direction
        /// only.
        /// </summary>
        private void CkeCreditSOrderCreditSell_CheckedChanged(object sender, EventArgs e)
        {
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iDirection == (char)EnumTradeDirection.CreditSell)
                    {
                        x.IsSecected = ckeCreditSOrderCreditSell.Checked;
                    }
                }
                );
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Selects by iExchangeID rather than iDirection. Combined order rows on the BJ exchange
        /// take the box's state whatever their direction.
        /// </summary>
        private void CkeCreditSOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iExchangeID == (char)EnumExchangeID.BJ)
                    {
                        x.IsSecected = ckeCreditSOrderBJ.Checked;
                    }
                }
                );
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }

        /// <summary>
        /// Applies the SZ box's state to combined order rows whose iExchangeID is the SZ value,
        /// then refreshes the grid and recounts.
        /// </summary>
        private void CkeCreditSOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> datas = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                datas.ForEach(x =>
                {
                    if (x.iExchangeID == (char)EnumExchangeID.SZ)
                    {
                        x.IsSecected = ckeCreditSOrderSZ.Checked;
                    }
                }
                );
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(datas);
            }
        }
    }
}
