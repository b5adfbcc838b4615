/*
 * Keeps the ETF basket grid's per-row IsSelected flags and a set of filter check boxes in step
 * with each other. Cke_CRStatus_MouseUp handles a click on a cash-replacement-status box, and
 * Cke_CRMarket_MouseUp handles a click on a market or ISTPLimit box. Each rewrites IsSelected on
 * items of EtfBasketOrderSrc, rebinds bsETFBasket and restores the grid's scroll position from
 * topRowIndex. When zdcbPresenter is set, each then calls Cke_MouseUpMange, which recounts the
 * matching rows and sets every box to checked, unchecked or a gray partial state. The two groups
 * of boxes have opposite senses: a checked market box clears selection, while a checked status box
 * sets it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jallazo.BizAdapter.Mvp;
using System.Drawing;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 基金申赎
    /// </summary>
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
    {
        /// <summary>
        /// Recomputes one filter box from the current rows. It picks the rows in the box's
        /// category, counts how many are selected and unselected, then sets Checked and ForeColor
        /// so the box mirrors them, with gray meaning a mix. The box's MouseUp handler is detached
        /// for the rewrite and attached again afterwards, so the handler ends up subscribed, and a
        /// single earlier subscription is not doubled. Example: 5 matching rows with 3 selected
        /// gives the gray partial state. With all 5 selected, the box gets its "all selected"
        /// state.
        /// </summary>
        private void Cke_MouseUpMange(CheckEdit cke)
        {
            

            var tagKey = cke.Name;
            // The case is chosen by the control's Name string, so a box whose Name is not listed
            // falls to default and is left unchanged.
            switch (tagKey)
            {
                case "ceLowerLmtDntBuy":
                    {
                        // This box is paired with Cke_MouseUp rather than with the two handlers
                        // below, and the same handler is attached again after the block.
                        ceLowerLmtDntBuy.MouseUp -= Cke_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        // This case has no fallback to bsETFBasket. When the grid reports no rows,
                        // nothing is counted and all three counters stay zero.
                        var rowCount = gridViewETFBasket.RowCount;
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {

                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);

                            // Only rows whose CurrentDirection is Buy belong to this box. Rows
                            // with any other direction affect none of the counts.
                            if (data.CurrentDirection == ApiToraDirectionType.Buy)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        // Mixed selection sets the box checked and gray. Neither test below can
                        // also match here, because each of them needs one of the two counts to be
                        // zero.
                        if (selectShow > 0 && unselectShow > 0)
                        {
                            ceLowerLmtDntBuy.Checked = true;
                            ceLowerLmtDntBuy.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        // All Buy rows are selected, so the box is unchecked. This box, like the
                        // market boxes, treats checked as meaning its rows are deselected.
                        if (selectShow == allShow)
                        {
                            ceLowerLmtDntBuy.Checked = false;
                            ceLowerLmtDntBuy.Properties.Appearance.ForeColor = Color.White;
                        }

                        // With no Buy rows, allShow, selectShow and unselectShow are all zero, so
                        // this test and the one above both match. This test runs last, so the box
                        // ends checked and white.
                        if (unselectShow == allShow)
                        {
                            ceLowerLmtDntBuy.Checked = true;
                            ceLowerLmtDntBuy.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    // Re-attaching sits outside the inner block but inside the case, so it runs on
                    // every path through this case.
                    ceLowerLmtDntBuy.MouseUp += Cke_MouseUp;
                    break;
                case "ceUpperLmtDntSell":

                    // This name is recognised but does no work: the box is neither recounted nor
                    // touched, and its handler is not detached.
                    break;

                case "ck_DISSH":
                    {
                        ck_DISSH.MouseUp -= Cke_CRMarket_MouseUp;
                        // Starts as an empty list and is replaced only in the fallback path below.
                        // When the grid does report rows, every row comes from GetRow.
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        // The grid reports no rows before it has laid out its data. In that case
                        // the counts come from the whole bound list. Any bsETFBasket.DataSource
                        // other than a List<AppEtfArbActionMemberData> (none while no basket is
                        // loaded) makes the as-cast null and counts no row.
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        // Each index is read from the grid view first. Only when the view returns
                        // nothing for it is the bound list used instead.
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                // In the fallback path the view has no row at index i, so the item
                                // at the same position of the bound list stands in for it.
                                data = ListEtfBasketData[i];
                            }
                            // Membership here is decided by ExchangeID alone. The row's selection
                            // filters play no part in which rows are counted.
                            if (data.ExchangeID == MarketType.ShanghaiSE)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        // Same three-way mapping as the Buy box: a mix gives checked and gray, all
                        // selected gives unchecked, and all unselected gives checked.
                        if (selectShow > 0 && unselectShow > 0)
                        {
                            ck_DISSH.Checked = true;
                            ck_DISSH.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            ck_DISSH.Checked = false;
                            ck_DISSH.Properties.Appearance.ForeColor = Color.White;
                        }

                        // With no Shanghai rows, both equality tests match and this one wins, so
                        // the box ends checked and white.
                        if (unselectShow == allShow)
                        {
                            ck_DISSH.Checked = true;
                            ck_DISSH.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    ck_DISSH.MouseUp += Cke_CRMarket_MouseUp;
                    break;
                case "ck_DISSZ":
                    {
                        // Shenzhen counterpart of ck_DISSH. It detaches and reattaches the shared
                        // market handler, falls back to the bound list, and applies the same
                        // mapping to rows whose ExchangeID is ShenzhenSZ.
                        ck_DISSZ.MouseUp -= Cke_CRMarket_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }

                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            // Only Shenzhen rows count. An empty set leaves the box checked and
                            // white, as for Shanghai.
                            if (data.ExchangeID == MarketType.ShenzhenSZ)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            ck_DISSZ.Checked = true;
                            ck_DISSZ.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            ck_DISSZ.Checked = false;
                            ck_DISSZ.Properties.Appearance.ForeColor = Color.White;
                        }

                        if (unselectShow == allShow)
                        {
                            ck_DISSZ.Checked = true;
                            ck_DISSZ.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    ck_DISSZ.MouseUp += Cke_CRMarket_MouseUp;
                    break;
                case "cke_CR_Forbidden":
                    {
                        // The status boxes use the reverse sense of the market boxes. All matching
                        // rows selected gives checked, and all unselected gives unchecked.
                        cke_CR_Forbidden.MouseUp -= Cke_CRStatus_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            // Rows are grouped by ETFCurrenceReplaceStatus. Each row falls into at
                            // most one of the five status boxes.
                            if (data.ETFCurrenceReplaceStatus == NdmETFCurrenceReplaceStatus.Forbidden)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            cke_CR_Forbidden.Checked = true;
                            cke_CR_Forbidden.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            // Every Forbidden row is selected, so the box shows checked and white.
                            cke_CR_Forbidden.Checked = true;
                            cke_CR_Forbidden.Properties.Appearance.ForeColor = Color.White;
                        }

                        // With no Forbidden rows, both equality tests match and this later one
                        // wins, leaving the box unchecked and white.
                        if (unselectShow == allShow)
                        {
                            cke_CR_Forbidden.Checked = false;
                            cke_CR_Forbidden.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    cke_CR_Forbidden.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "cke_CR_Allow":
                    {
                        // Same counting and reversed mapping as cke_CR_Forbidden, applied to rows
                        // whose status is Allow.
                        cke_CR_Allow.MouseUp -= Cke_CRStatus_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            if (data.ETFCurrenceReplaceStatus == NdmETFCurrenceReplaceStatus.Allow)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            cke_CR_Allow.Checked = true;
                            cke_CR_Allow.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            cke_CR_Allow.Checked = true;
                            cke_CR_Allow.Properties.Appearance.ForeColor = Color.White;
                        }

                        // All Allow rows unselected, or no Allow rows at all, leaves the box
                        // unchecked and white.
                        if (unselectShow == allShow)
                        {
                            cke_CR_Allow.Checked = false;
                            cke_CR_Allow.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    cke_CR_Allow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "cke_CR_Force":
                    {
                        // Same counting and reversed mapping, applied to rows whose status is
                        // Force.
                        cke_CR_Force.MouseUp -= Cke_CRStatus_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            if (data.ETFCurrenceReplaceStatus == NdmETFCurrenceReplaceStatus.Force)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            cke_CR_Force.Checked = true;
                            cke_CR_Force.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            cke_CR_Force.Checked = true;
                            cke_CR_Force.Properties.Appearance.ForeColor = Color.White;
                        }

                        if (unselectShow == allShow)
                        {
                            cke_CR_Force.Checked = false;
                            cke_CR_Force.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    cke_CR_Force.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "cke_CR_CBAllow":
                    {
                        // Same counting and reversed mapping, applied to rows whose status is
                        // CashBetweenAllow.
                        cke_CR_CBAllow.MouseUp -= Cke_CRStatus_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            if (data.ETFCurrenceReplaceStatus == NdmETFCurrenceReplaceStatus.CashBetweenAllow)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            cke_CR_CBAllow.Checked = true;
                            cke_CR_CBAllow.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            cke_CR_CBAllow.Checked = true;
                            cke_CR_CBAllow.Properties.Appearance.ForeColor = Color.White;
                        }

                        if (unselectShow == allShow)
                        {
                            cke_CR_CBAllow.Checked = false;
                            cke_CR_CBAllow.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    cke_CR_CBAllow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "cke_CR_CBForce":
                    {
                        // Same counting and reversed mapping, applied to rows whose status is
                        // CashBetweenForce.
                        cke_CR_CBForce.MouseUp -= Cke_CRStatus_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }
                            if (data.ETFCurrenceReplaceStatus == NdmETFCurrenceReplaceStatus.CashBetweenForce)
                            {
                                allShow++;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }

                        }

                        if (selectShow > 0 && unselectShow > 0)
                        {
                            cke_CR_CBForce.Checked = true;
                            cke_CR_CBForce.Properties.Appearance.ForeColor = Color.Gray;
                        }

                        if (selectShow == allShow)
                        {
                            cke_CR_CBForce.Checked = true;
                            cke_CR_CBForce.Properties.Appearance.ForeColor = Color.White;
                        }

                        if (unselectShow == allShow)
                        {
                            cke_CR_CBForce.Checked = false;
                            cke_CR_CBForce.Properties.Appearance.ForeColor = Color.White;
                        }
                    }

                    cke_CR_CBForce.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ck_DISTP":
                    {
                        // The category is every row whose security, found through
                        // PresenterHelper.FindSecurity, makes ISTPLimit return true. This box has
                        // the market-box sense, where checked means those rows are deselected.
                        ck_DISTP.MouseUp -= Cke_CRMarket_MouseUp;
                        var ListEtfBasketData = new List<AppEtfArbActionMemberData>();
                        var rowCount = gridViewETFBasket.RowCount;
                        if (rowCount <= 0)
                        {
                            ListEtfBasketData = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                            rowCount = ListEtfBasketData?.Count ?? 0;
                        }
                        var allShow = 0;
                        var selectShow = 0;
                        var unselectShow = 0;
                        var isTP = false;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                            if (data == null)
                            {
                                data = ListEtfBasketData[i];
                            }

                            // The lookup key joins SecurityID and ExchangeStr with a dot. A row
                            // whose key finds no security counts as outside the category.
                            var ss = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeStr);
                            var istp = false;
                            if (ss != null)
                            {
                                istp = this.ISTPLimit(ss);
                            }
                            if (istp)
                            {
                                allShow++;
                                // isTP records that at least one row matched. It is equivalent to
                                // allShow being greater than zero after the loop.
                                isTP = true;
                                if (data.IsSelected)
                                {
                                    selectShow++;
                                }
                                else
                                {
                                    unselectShow++;
                                }
                            }


                        }

                        // With no matching row the box is left exactly as it was. The market
                        // boxes, by contrast, switch to checked on an empty set.
                        if (isTP)
                        {
                            if (selectShow > 0 && unselectShow > 0)
                            {
                                ck_DISTP.Checked = true;
                                ck_DISTP.Properties.Appearance.ForeColor = Color.Gray;

                            }

                            if (selectShow == allShow)
                            {
                                ck_DISTP.Checked = false;
                                ck_DISTP.Properties.Appearance.ForeColor = Color.White;

                            }

                            if (unselectShow == allShow)
                            {
                                ck_DISTP.Checked = true;
                                ck_DISTP.Properties.Appearance.ForeColor = Color.White;
                            }
                        }
                    }

                    ck_DISTP.MouseUp += Cke_CRMarket_MouseUp;
                    break;
                default:
                    break;
            }
        }


        private void Cke_CR_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handler for the cash-replacement-status boxes. It re-derives every basket row's
        /// selection from those boxes, redraws the grid, then re-syncs the filter boxes from the
        /// new selection.
        /// </summary>
        private void Cke_CRStatus_MouseUp(object sender, MouseEventArgs e)
        {
            // Passing ignore as true makes each row's selection depend only on the status box for
            // its ETFCurrenceReplaceStatus, without the market boxes. Rows with a status outside
            // the five cases become unselected. A null EtfBasketOrderSrc skips this step, but the
            // rebinding below still runs.
            EtfBasketOrderSrc?.ForEach(co => co.IsSelected= this.isCashReplaceChecked(co,true));
            // Reassigning DataSource and calling ResetBindings(false) makes the grid reread the
            // changed IsSelected values. The false argument tells the binding source that only
            // values changed, not the schema.
            bsETFBasket.DataSource = EtfBasketOrderSrc;
            bsETFBasket.ResetBindings(false);
            // Puts the grid back at the first visible row recorded in topRowIndex after the
            // rebind.
            gridViewETFBasket.TopRowIndex = topRowIndex;

            // Boxes are recounted only after the rows have been rewritten, so each box reflects
            // the new selection. ck_DISTP and ceLowerLmtDntBuy are not recomputed on this path.
            if (this.zdcbPresenter!=null) {
                Cke_MouseUpMange(ck_DISSH );
                Cke_MouseUpMange(ck_DISSZ );
            Cke_MouseUpMange(cke_CR_Allow );
            Cke_MouseUpMange(cke_CR_CBAllow );
            Cke_MouseUpMange(cke_CR_CBForce );
            Cke_MouseUpMange(cke_CR_Forbidden );
            Cke_MouseUpMange(cke_CR_Force );
            }
            
        }

        /// <summary>
        /// Handler for the market boxes ck_DISSH, ck_DISSZ and ck_DISTP. It changes selection only
        /// for rows in the clicked box's category and leaves every other row as it was.
        /// </summary>
        private void Cke_CRMarket_MouseUp(object sender, MouseEventArgs e)
        {
            EtfBasketOrderSrc?.ForEach(co =>
            {

                // Both box states are read inside the lambda for each row. Only the one that
                // matches the sender is used.
                bool SecurityIDEqual_USZGBString = ck_DISSH.Checked;
                bool SecurityIDEqual_USHGBString = ck_DISSZ.Checked;

                // A sender that is not a CheckEdit, or whose Name is none of the three, changes no
                // row. The grid is still rebound and the boxes still re-synced.
                var ddSender = sender as CheckEdit;
                if (ddSender != null)
                {

                    if (ddSender.Name == "ck_DISSH")
                    {
                        if (co.ExchangeID == MarketType.ShanghaiSE)
                        {
                            // A checked ck_DISSH deselects every Shanghai row, and an unchecked
                            // one selects them all, whatever their status box says.
                            co.IsSelected = !SecurityIDEqual_USZGBString;
                        }
                    }
                    else if (ddSender.Name == "ck_DISSZ")
                    {
                        if (co.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            // Same rule for Shenzhen rows, driven by ck_DISSZ.
                            co.IsSelected = !SecurityIDEqual_USHGBString;
                        }
                    }
                    else if (ddSender.Name == "ck_DISTP")
                    {
                        // Rows whose security cannot be found are left unchanged.
                        var ss = PresenterHelper.FindSecurity(co.SecurityID + "." + co.ExchangeStr);
                        if (ss != null)
                        {

                            // With the box unchecked, rows for which ISTPLimit holds become
                            // selected; with it checked, they become deselected. Rows for which
                            // ISTPLimit is false keep their current selection.
                            if (ck_DISTP.Checked == false)
                            {
                                if (this.ISTPLimit(ss))
                                {
                                    co.IsSelected = true;
                                }
                            }
                            else if (this.ISTPLimit(ss))
                            {
                                co.IsSelected = false;
                            }
                        }
                    }
                }
            });

            bsETFBasket.DataSource = EtfBasketOrderSrc;
            bsETFBasket.ResetBindings(false);
            gridViewETFBasket.TopRowIndex = this.topRowIndex;

            // Recomputes all eight boxes, including ck_DISTP, which the status handler does not
            // touch.
            if (this.zdcbPresenter != null)
            {
                Cke_MouseUpMange(cke_CR_Allow);
                Cke_MouseUpMange(cke_CR_CBAllow);
                Cke_MouseUpMange(cke_CR_CBForce);
                Cke_MouseUpMange(cke_CR_Forbidden);
                Cke_MouseUpMange(cke_CR_Force);
                Cke_MouseUpMange(ck_DISSH);
                Cke_MouseUpMange(ck_DISSZ);
                Cke_MouseUpMange(ck_DISTP);
            }
        }

        /// <summary>
        /// Decides whether a row should be selected from the box states. With ignore true it
        /// returns only the state of the status box for the row's ETFCurrenceReplaceStatus. With
        /// ignore false, a checked status box gives true unless the row's market box is also
        /// checked. An unchecked status box, or a status outside the five cases, gives false.
        /// Example: a CashBetweenAllow row on Shenzhen with cke_CR_CBAllow checked gives true, and
        /// gives false once ck_DISSZ is checked too.
        /// </summary>
        private bool isCashReplaceChecked(AppEtfArbActionMemberData data,bool ignore = false) {
            // All box states are read once at the start, so every branch works from the same
            // snapshot.
            var Forbidden_checked = cke_CR_Forbidden.Checked;
            var Allow_checked = cke_CR_Allow.Checked;
            var Force_checked = cke_CR_Force.Checked;
            var CBAllow_checked = cke_CR_CBAllow.Checked;
            var CBForce_checked = cke_CR_CBForce.Checked;

            // SecurityIDEqual_USZGBString holds ck_DISSH and SecurityIDEqual_USHGBString holds
            // ck_DISSZ. These are the two market vetoes applied below.
            bool SecurityIDEqual_USZGBString = ck_DISSH.Checked;
            bool SecurityIDEqual_USHGBString = ck_DISSZ.Checked;

            switch (data.ETFCurrenceReplaceStatus)
            {
                case NdmETFCurrenceReplaceStatus.Forbidden:

                    if (Forbidden_checked || ignore)
                    {
                        // ignore skips the market vetoes. The outer test admits ignore even when
                        // the box is unchecked, so in that case this returns false.
                        if (ignore)
                        {
                            return Forbidden_checked;
                        }

                        // A checked Shanghai box vetoes Shanghai rows even when their status box
                        // is checked.
                        if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
                        {
                            return false;
                        }

                        if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            return false;
                        }

                        return true;
                    }

                    // Reached only when the status box is unchecked and ignore is false. Control
                    // then falls to the tail below.
                    break;
                case NdmETFCurrenceReplaceStatus.Allow:

                    // Same pattern for Allow: ignore returns the box state directly, otherwise a
                    // checked box is overridden by the row's market box.
                    if (Allow_checked || ignore)
                    {
                        if (ignore)
                        {
                            return Allow_checked;
                        }

                        if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
                        {
                            return false;
                        }

                        if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            return false;
                        }

                        return true;
                    }

                    break;
                case NdmETFCurrenceReplaceStatus.Force:

                    // Same pattern for Force.
                    if (Force_checked || ignore)
                    {
                        if (ignore)
                        {
                            return Force_checked;
                        }

                        if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
                        {
                            return false;
                        }

                        if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            return false;
                        }

                        return true;
                    }

                    break;
                case NdmETFCurrenceReplaceStatus.CashBetweenAllow:

                    // Same pattern for CashBetweenAllow.
                    if (CBAllow_checked || ignore)
                    {
                        if (ignore)
                        {
                            return CBAllow_checked;
                        }

                        if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
                        {
                            return false;
                        }

                        if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            return false;
                        }

                        return true;
                    }

                    break;
                case NdmETFCurrenceReplaceStatus.CashBetweenForce :

                    // Same pattern for CashBetweenForce.
                    if (CBForce_checked || ignore)
                    {
                        if (ignore)
                        {
                            return CBForce_checked;
                        }

                        if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
                        {
                            return false;
                        }

                        if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
                        {
                            return false;
                        }

                        return true;
                    }

                    break;
            }



            // Every path through this tail returns false. The market tests here do not change the
            // result.
            if (SecurityIDEqual_USZGBString && data.ExchangeID == MarketType.ShanghaiSE)
            {
                return false;
            }

            if (SecurityIDEqual_USHGBString && data.ExchangeID == MarketType.ShenzhenSZ)
            {
                return false;
            }

            return false;

        }

        /// <summary>
        /// Returns the state of the status box for the row's ETFCurrenceReplaceStatus and ignores
        /// the market boxes. The result therefore matches isCashReplaceChecked called with ignore
        /// true.
        /// </summary>
        private bool InitCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false) {

            var Forbidden_checked = cke_CR_Forbidden.Checked;
            var Allow_checked = cke_CR_Allow.Checked;
            var Force_checked = cke_CR_Force.Checked;
            var CBAllow_checked = cke_CR_CBAllow.Checked;
            var CBForce_checked = cke_CR_CBForce.Checked;
           
            // Each of the five statuses maps to exactly one box.
            switch (data.ETFCurrenceReplaceStatus)
            {
                case NdmETFCurrenceReplaceStatus.Forbidden:

                    if (Forbidden_checked)
                    {
                        return true;
                    }

                    return false;
                case NdmETFCurrenceReplaceStatus.Allow:

                    if (Allow_checked)
                    {
                        return true;
                    }
                    return false;
                case NdmETFCurrenceReplaceStatus.Force:

                    if (Force_checked)
                    {
                        return true;
                    }
                    return false;
                case NdmETFCurrenceReplaceStatus.CashBetweenAllow:

                    if (CBAllow_checked)
                    {
                        return true;
                    }
                    return false;
                case NdmETFCurrenceReplaceStatus.CashBetweenForce:

                    if (CBForce_checked)
                    {
                        return true;
                    }
                    return false;
            }

            // Any status outside the five handled cases gives false.
            return false;
        }
        

    }

}
