/*
 * Keeps the selection state of an ETF basket grid in step with a set of group checkboxes, and
 * colours some of the grid's cells. The click handlers for select-all, the exchange and suspension
 * boxes, and the replacement-status boxes set each member's IsSelected in the etfBasketSrc list.
 * Each handler then rebinds bsETFBasket and restores the scroll row from topRowIndex. Once
 * zdcbPresenter is set, it also calls Cke_MouseUpMange for every group box. That method counts the
 * selected and unselected members of one group and sets the box's Checked state and text colour,
 * with gray marking a partly selected group. Exchange groups are keyed by ExchangeID, replacement
 * groups by ETFCurrenceReplaceStatus, and the suspension group by a security lookup passed to
 * ISTPLimit.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        #region 涨幅通用样式
        /// <summary>
        /// Colours cells by column caption, so renaming a column caption in the designer silently
        /// drops its styling.
        /// </summary>
        private void GridViewETFBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // RowCellStyle is raised for each cell as it is painted, so this row lookup runs once
            // for every visible cell in these two columns, not once per row.
            if (e.Column.Caption == "涨幅"|| e.Column.Caption == "现价")
            {
                // Assumes every row is an AppEtfArbActionMemberData; any other row object would
                // make data null and throw on the next line.
                var data = (sender as GridView).GetRow(e.RowHandle) as AppEtfArbActionMemberData;
                // For example, a row whose change is -1.2 gets the down colour on both its price
                // cell and its change cell, even though the price itself is positive; the price
                // colour follows the sign of the change, not of the price.
                double priceIncrease = data.priceIncrese;
                // A positive change uses the up colour, a negative one the down colour, and
                // exactly zero is shown white. The same rule colours both the price and change
                // columns.
                if (priceIncrease > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (priceIncrease < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
            }

            // These are separate if blocks rather than else-if, but the captions differ, so only
            // one of them can match a given cell.
            if (e.Column.Caption == "名称" )
            {
                // The name column always takes one fixed colour that does not depend on the row's
                // data, so no row lookup is needed here.
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }

            if (e.Column.Caption == "权重数量")
            {
                // Weight-quantity cells use as their text colour the constant that the class also
                // uses for a tool button's background.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }
        #endregion

        /// <summary>
        /// 全选状态改变,表格数据一并改变
        /// </summary>
        private void CeSelectAll_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the select-all state to every member, then refreshes each group checkbox so
            // they agree with the new selection.
            etfBasketSrc?.ForEach(x => x.IsSelected = ceSelectAll.Checked);
            // If etfBasketSrc is null, the ForEach above is skipped and the binding source is
            // given null, which leaves the grid with no rows.
            bsETFBasket.DataSource = etfBasketSrc;
            // ResetBindings(false) repaints the rows without a metadata reset. Restoring
            // TopRowIndex afterwards keeps the scroll position the refresh would otherwise lose.
            bsETFBasket.ResetBindings(false);
            // topRowIndex is only read here, so it must already hold the row the user was looking
            // at before the click.
            gridViewETFBasket.TopRowIndex = topRowIndex;
            // Group checkboxes are only resynchronised once the presenter exists.
            if (zdcbPresenter != null)
            {
                // For each non-empty group, select-all checked leaves every member selected. The
                // exchange and suspension boxes then end cleared and the replacement-status boxes
                // end checked, all in white. ceSelectAll itself is not recomputed.
                Cke_MouseUpMange(ceIgnoreSH);
                // These calls are independent: each one reads only member selections and writes
                // only its own box, so their order does not affect the final box states.
                Cke_MouseUpMange(ceIgnoreSZ);
                Cke_MouseUpMange(ceIgnoreTP);
                Cke_MouseUpMange(ceCRAllow);
                Cke_MouseUpMange(ceCRForbidden);
                Cke_MouseUpMange(ceCRForce);
                Cke_MouseUpMange(ceCRCBAllow);
                Cke_MouseUpMange(ceCRCBForce);
            }
        }
        /// <summary>
        /// 汇市场和替代状态的复选框状态改变，表格数据一并改变
        /// </summary>
        private void Cke_CRStatus_MouseUp(object sender, MouseEventArgs e)
        {
            // Passing true makes each member's selection equal to the checkbox of its replacement
            // status alone, without the exchange filters. Members with a status other than '0' to
            // '4' become unselected.
            etfBasketSrc?.ForEach(x => x.IsSelected = isCashReplaceChecked(x, true));
            // Example: with allow checked and force unchecked, every allow member becomes selected
            // and every force member unselected, whatever their earlier selection and whichever
            // exchange they are on.
            bsETFBasket.DataSource = etfBasketSrc;
            // The same rebind-then-restore sequence as the select-all handler; the scroll position
            // has to be restored after ResetBindings, not before it.
            bsETFBasket.ResetBindings(false);
            gridViewETFBasket.TopRowIndex = topRowIndex;
            // The recount can leave an exchange box gray. For example, if Shanghai members have
            // mixed replacement statuses, a status click selects only some of them.
            if (zdcbPresenter != null)
            {
                Cke_MouseUpMange(ceIgnoreSH);
                Cke_MouseUpMange(ceIgnoreSZ);
                Cke_MouseUpMange(ceIgnoreTP);
                Cke_MouseUpMange(ceCRAllow);
                Cke_MouseUpMange(ceCRForbidden);
                Cke_MouseUpMange(ceCRForce);
                Cke_MouseUpMange(ceCRCBAllow);
                Cke_MouseUpMange(ceCRCBForce);
            }
        }
        /// <summary>
        /// 替代状态的复选框状态改变
        /// </summary>
        private void Ce_CR_MouseUp(object sender, MouseEventArgs e)
        {
            // Every member is visited. The branch taken depends on the Name of the box that raised
            // the event, so a box with any other name changes no member but still causes the
            // rebind and recount below.
            etfBasketSrc?.ForEach(x =>
            {
                bool sh = ceIgnoreSH.Checked;
                bool sz = ceIgnoreSZ.Checked;
                // The cast and name test run for every member inside the loop; only the branch
                // matching the clicked box changes anything.
                CheckEdit ce = (CheckEdit)sender;

                // A null sender passes through the direct cast above as null, and this test then
                // skips all changes for that member.
                if (ce != null)
                {
                    // These comparisons use the controls' designer Name strings, so renaming a
                    // control in the designer stops its branch from matching.
                    if (ce.Name == "ceIgnoreSH")
                    {
                        // Only Shanghai members are touched; members of other exchanges keep their
                        // current selection.
                        if (x.ExchangeID == '1')
                        {
                            // Example: checking the Shanghai ignore box makes sh true, so every
                            // member with ExchangeID '1' becomes unselected. Unchecking it
                            // reselects them all, which overrides any earlier per-row choices.
                            x.IsSelected = !sh;
                        }
                    }
                    else if (ce.Name == "ceIgnoreSZ")
                    {
                        if (x.ExchangeID == '2')
                        {
                            // The same rule as the Shanghai branch, applied to members with
                            // ExchangeID '2' and the Shenzhen box.
                            x.IsSelected = !sz;
                        }
                    }
                    else if (ce.Name == "ceIgnoreTP")
                    {
                        // Only suspended or closed members change: unchecking the box selects them
                        // and checking it deselects them. Members not found by the lookup are left
                        // unchanged.
                        AppInstrumentData instruData = PresenterHelper.FindSecurity(x.SecurityID + '.' + x.ExchangeStr);
                        if (instruData != null)
                        {
                            if (!ceIgnoreTP.Checked)
                            {
                                if (ISTPLimit(instruData))
                                {
                                    x.IsSelected = true;
                                }
                            }
                            else
                            {
                                if (ISTPLimit(instruData))
                                {
                                    x.IsSelected = false;
                                }
                            }
                        }
                    }
                }

            });
            // The rebind and scroll restore happen once, after the loop, so the grid refreshes
            // once for the whole batch rather than once per member.
            bsETFBasket.DataSource = etfBasketSrc;
            bsETFBasket.ResetBindings(false);
            gridViewETFBasket.TopRowIndex = topRowIndex;

            // After an exchange or suspension click, the replacement-status boxes are recomputed
            // too, because members they count may have changed selection.
            if (zdcbPresenter != null)
            {
                Cke_MouseUpMange(ceIgnoreSH);
                Cke_MouseUpMange(ceIgnoreSZ);
                Cke_MouseUpMange(ceIgnoreTP);
                Cke_MouseUpMange(ceCRAllow);
                Cke_MouseUpMange(ceCRForbidden);
                Cke_MouseUpMange(ceCRForce);
                Cke_MouseUpMange(ceCRCBAllow);
                Cke_MouseUpMange(ceCRCBForce);
            }
        }
        /// <summary>
        /// 停牌
        /// </summary>
        public bool ISTPLimit(AppInstrumentData InstruData)
        {
            if (InstruData != null)
            {
                // Status is a bit set, so either the Suspend or the Closed flag alone counts. A
                // null instrument counts as tradable.
                if ((InstruData.Status & (int)InstrumentState.Suspend) > 0)
                {
                    return true;
                }
                else if ((InstruData.Status & (int)InstrumentState.Closed) > 0)
                {
                    // Reached only when the Suspend flag is clear. Both branches return true, so
                    // testing Closed first would give the same results.
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Recomputes the Checked state and text colour of one group checkbox from the selection of
        /// the members in that group. The switch uses the control's Name, so only the eight names
        /// below are handled and any other box is left alone. Each case detaches the box's click
        /// handler, counts, sets the box, then reattaches the handler, so a handler attached once
        /// before the call is attached once after it.
        /// </summary>
        private void Cke_MouseUpMange(CheckEdit cke)
        {
            switch (cke.Name)
            {
                case "ceIgnoreSH":
                    //上证禁售+所有禁售复选框状态管理
                    ceIgnoreSH.MouseUp -= Ce_CR_MouseUp;
                    // When the view has rows, only the view's rows are counted; this list is
                    // filled from the binding source only when the view reports zero rows. Each
                    // case below repeats this same counting pattern for one group.
                    List<AppEtfArbActionMemberData> etfBasketSrcSH = new List<AppEtfArbActionMemberData>();
                    int rowcountSH = gridViewETFBasket.RowCount;
                    // RowCount reflects what the grid currently shows, so with a filter applied
                    // only visible rows are counted and hidden members do not influence the
                    // checkbox state.
                    if (rowcountSH <= 0)
                    {
                        etfBasketSrcSH = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        // If the binding source holds anything other than a List of members, the
                        // as-cast gives null and the count becomes zero. The loop then does not
                        // run and all three counters stay zero.
                        rowcountSH = etfBasketSrcSH?.Count ?? 0;
                    }
                    // should counts the members in the group, and checked plus unchecked always
                    // adds up to it, because every counted member goes to exactly one of the two.
                    int shouldBeckeckedCountSHBeckeck = 0;
                    int checkedCountSHBeckeck = 0;
                    int unCheckedCountSHBeckeck = 0;
                    for (int i = 0; i < rowcountSH; i++)
                    {
                        // GetRow returns null for handles the view cannot resolve; the fallback
                        // indexes the source list, which is only populated when RowCount was zero.
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcSH[i] as AppEtfArbActionMemberData;
                        }
                        // Only members with ExchangeID '1' are counted; members of other exchanges
                        // have no effect on this box.
                        if (info.ExchangeID == '1')
                        {
                            shouldBeckeckedCountSHBeckeck += 1;
                            if (info.IsSelected)
                            {
                                checkedCountSHBeckeck += 1;
                            }
                            else
                            {
                                unCheckedCountSHBeckeck += 1;
                            }
                        }
                    }

                    // The three tests run in order and later ones win. If the group is empty, all
                    // counts are zero, so both equality tests pass and the last one sets the box
                    // checked in white.
                    if (checkedCountSHBeckeck > 0 && unCheckedCountSHBeckeck > 0)
                    {
                        // A partial selection is shown as checked with gray text, since the box
                        // has no third state here. For SH, checked means "ignore Shanghai", so
                        // partial leans to ignore.
                        ceIgnoreSH.Checked = true;
                        // Example: 4 Shanghai members with 1 selected gives checked 1, unchecked 3
                        // and should 4. Neither equality below holds, so the gray checked state
                        // stands.
                        ceIgnoreSH.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    // Every Shanghai member selected means nothing is ignored, so the ignore box
                    // is cleared. Example: 3 members, 3 selected gives checked=3, should=3.
                    if (checkedCountSHBeckeck == shouldBeckeckedCountSHBeckeck)
                    {
                        ceIgnoreSH.Checked = false;
                        // Both full cases set white again, so a box left gray by an earlier
                        // partial state goes back to normal once its group is fully selected or
                        // fully unselected.
                        ceIgnoreSH.Properties.Appearance.ForeColor = Color.White;
                    }
                    // No Shanghai member selected means the whole exchange is ignored, so the
                    // ignore box is set.
                    if (unCheckedCountSHBeckeck == shouldBeckeckedCountSHBeckeck)
                    {
                        ceIgnoreSH.Checked = true;
                        ceIgnoreSH.Properties.Appearance.ForeColor = Color.White;
                    }
                    // Reattached only after Checked and the colour are final, so the box's own
                    // click handler is subscribed again in its usual form.
                    ceIgnoreSH.MouseUp += Ce_CR_MouseUp;
                    break;
                case "ceIgnoreSZ":
                    //深证禁售+所有禁售复选框状态管理
                    ceIgnoreSZ.MouseUp -= Ce_CR_MouseUp;
                    // The Shenzhen case repeats the Shanghai logic for ExchangeID '2'. Cleared
                    // means every member is selected, checked means none is, and gray checked
                    // means a mix.
                    List<AppEtfArbActionMemberData> etfBasketSrcSZ = new List<AppEtfArbActionMemberData>();
                    int rowcountSZ = gridViewETFBasket.RowCount;
                    if (rowcountSZ <= 0)
                    {
                        etfBasketSrcSZ = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        // The same zero-row fallback as the Shanghai case; a null or other-typed
                        // data source gives a count of zero.
                        rowcountSZ = etfBasketSrcSZ?.Count ?? 0;
                    }
                    int shouldBeckeckedCountSZBeckeck = 0;
                    int checkedCountSZBeckeck = 0;
                    int unCheckedCountSZBeckeck = 0;
                    for (int i = 0; i < rowcountSZ; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcSZ[i] as AppEtfArbActionMemberData;
                        }
                        if (info.ExchangeID == '2')
                        {
                            shouldBeckeckedCountSZBeckeck += 1;
                            if (info.IsSelected)
                            {
                                checkedCountSZBeckeck += 1;
                            }
                            else
                            {
                                unCheckedCountSZBeckeck += 1;
                            }
                        }
                    }

                    // Example: 2 Shenzhen members, both unselected, gives unchecked 2, which
                    // equals should 2, so the last test below leaves the box checked and white.
                    if (checkedCountSZBeckeck > 0 && unCheckedCountSZBeckeck > 0)
                    {
                        ceIgnoreSZ.Checked = true;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    if (checkedCountSZBeckeck == shouldBeckeckedCountSZBeckeck)
                    {
                        ceIgnoreSZ.Checked = false;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = Color.White;
                    }
                    if (unCheckedCountSZBeckeck == shouldBeckeckedCountSZBeckeck)
                    {
                        ceIgnoreSZ.Checked = true;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = Color.White;
                    }
                    ceIgnoreSZ.MouseUp += Ce_CR_MouseUp;
                    break;
                case "ceCRForbidden":
                    //所有禁售+所有禁售复选框状态管理
                    ceCRForbidden.MouseUp -= Cke_CRStatus_MouseUp;
                    // The forbidden group is the members whose ETFCurrenceReplaceStatus is '0'.
                    // Unlike the exchange boxes, this box is checked when its group is fully
                    // selected and cleared when none is selected.
                    List<AppEtfArbActionMemberData> etfBasketSrcCRForbidden = new List<AppEtfArbActionMemberData>();
                    int rowcountCRForbidden = gridViewETFBasket.RowCount;
                    if (rowcountCRForbidden <= 0)
                    {
                        etfBasketSrcCRForbidden = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountCRForbidden = etfBasketSrcCRForbidden?.Count ?? 0;
                    }
                    int shouldBeckeckedCountForbidden = 0;
                    int checkedCountForbidden = 0;
                    int unCheckedCountForbidden = 0;
                    for (int i = 0; i < rowcountCRForbidden; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcCRForbidden[i] as AppEtfArbActionMemberData;
                        }
                        // Exchange plays no part here; a forbidden member on either exchange
                        // counts toward this box.
                        if (info.ETFCurrenceReplaceStatus == '0')
                        {
                            shouldBeckeckedCountForbidden += 1;
                            if (info.IsSelected)
                            {
                                checkedCountForbidden += 1;
                            }
                            else
                            {
                                unCheckedCountForbidden += 1;
                            }
                        }
                    }

                    if (checkedCountForbidden > 0 && unCheckedCountForbidden > 0)
                    {
                        ceCRForbidden.Checked = true;
                        ceCRForbidden.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    if (checkedCountForbidden == shouldBeckeckedCountForbidden)
                    {
                        ceCRForbidden.Checked = true;
                        ceCRForbidden.Properties.Appearance.ForeColor = Color.White;
                    }
                    // With an empty forbidden group, both equality tests pass and this last one
                    // wins, so the box ends cleared. That is the opposite of an empty exchange
                    // group, which ends checked.
                    if (unCheckedCountForbidden == shouldBeckeckedCountForbidden)
                    {
                        ceCRForbidden.Checked = false;
                        ceCRForbidden.Properties.Appearance.ForeColor = Color.White;
                    }
                    // Replacement-status boxes get Cke_CRStatus_MouseUp back, while the exchange
                    // and suspension boxes get Ce_CR_MouseUp, so each box keeps the handler for
                    // its kind.
                    ceCRForbidden.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRAllow":
                    //允许替代+所有允许替代复选框状态管理
                    ceCRAllow.MouseUp -= Cke_CRStatus_MouseUp;
                    // The allow group is the members with replacement status '1'.
                    List<AppEtfArbActionMemberData> etfBasketSrcCRAllow = new List<AppEtfArbActionMemberData>();
                    int rowcountCRAllow = gridViewETFBasket.RowCount;
                    if (rowcountCRAllow <= 0)
                    {
                        etfBasketSrcCRAllow = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountCRAllow = etfBasketSrcCRAllow?.Count ?? 0;
                    }
                    int shouldBeckeckedCountAllow = 0;
                    int checkedCountAllow = 0;
                    int unCheckedCountAllow = 0;
                    for (int i = 0; i < rowcountCRAllow; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcCRAllow[i] as AppEtfArbActionMemberData;
                        }
                        if (info.ETFCurrenceReplaceStatus == '1')
                        {
                            shouldBeckeckedCountAllow += 1;
                            if (info.IsSelected)
                            {
                                checkedCountAllow += 1;
                            }
                            else
                            {
                                unCheckedCountAllow += 1;
                            }
                        }
                    }
                    // Example: 5 allow members with 2 selected gives gray checked; with 5
                    // selected, checked in white; with 0 selected, cleared in white.
                    if (checkedCountAllow > 0 && unCheckedCountAllow > 0)
                    {
                        ceCRAllow.Checked = true;
                        ceCRAllow.Properties.Appearance.ForeColor = Color.Gray;
                    }

                    // For the allow group, the box is checked when all members are selected and
                    // cleared when none are, so it mirrors selection directly. The force and CB
                    // cases follow the same direction.
                    if (checkedCountAllow == shouldBeckeckedCountAllow)
                    {
                        ceCRAllow.Checked = true;
                        ceCRAllow.Properties.Appearance.ForeColor = Color.White;
                    }
                    // With an empty group, both tests pass and this last one wins, so an empty
                    // allow group always ends unchecked.
                    if (unCheckedCountAllow == shouldBeckeckedCountAllow)
                    {
                        ceCRAllow.Checked = false;
                        ceCRAllow.Properties.Appearance.ForeColor = Color.White;
                    }
                    ceCRAllow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRForce":
                    //强制替代+所有强制替代复选框状态管理
                    ceCRForce.MouseUp -= Cke_CRStatus_MouseUp;
                    // The force group is the members with replacement status '2', handled by the
                    // same three tests as the allow group.
                    List<AppEtfArbActionMemberData> etfBasketSrcCRForce = new List<AppEtfArbActionMemberData>();
                    int rowcountCRForce = gridViewETFBasket.RowCount;
                    if (rowcountCRForce <= 0)
                    {
                        etfBasketSrcCRForce = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountCRForce = etfBasketSrcCRForce?.Count ?? 0;
                    }
                    int shouldBeckeckedCountForce = 0;
                    int checkedCountForce = 0;
                    int unCheckedCountForce = 0;
                    for (int i = 0; i < rowcountCRForce; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcCRForce[i] as AppEtfArbActionMemberData;
                        }
                        if (info.ETFCurrenceReplaceStatus == '2')
                        {
                            shouldBeckeckedCountForce += 1;
                            if (info.IsSelected)
                            {
                                checkedCountForce += 1;
                            }
                            else
                            {
                                unCheckedCountForce += 1;
                            }
                        }
                    }
                    if (checkedCountForce > 0 && unCheckedCountForce > 0)
                    {
                        ceCRForce.Checked = true;
                        ceCRForce.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    // When every force member is selected, the box is checked, which overrides a
                    // gray state set just above only if the group has no unselected member.
                    if (checkedCountForce == shouldBeckeckedCountForce)
                    {
                        ceCRForce.Checked = true;
                        ceCRForce.Properties.Appearance.ForeColor = Color.White;
                    }
                    if (unCheckedCountForce == shouldBeckeckedCountForce)
                    {
                        ceCRForce.Checked = false;
                        ceCRForce.Properties.Appearance.ForeColor = Color.White;
                    }
                    ceCRForce.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRCBAllow":
                    //可退补允许+所有可退补允许复选框状态管理
                    ceCRCBAllow.MouseUp -= Cke_CRStatus_MouseUp;
                    // The CB allow group is the members with replacement status '3'.
                    List<AppEtfArbActionMemberData> etfBasketSrcCRCBAllow = new List<AppEtfArbActionMemberData>();
                    int rowcountCRCBAllow = gridViewETFBasket.RowCount;
                    if (rowcountCRCBAllow <= 0)
                    {
                        etfBasketSrcCRCBAllow = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountCRCBAllow = etfBasketSrcCRCBAllow?.Count ?? 0;
                    }
                    int shouldBeckeckedCountCBAllow = 0;
                    int checkedCountCBAllow = 0;
                    int unCheckedCountCBAllow = 0;
                    for (int i = 0; i < rowcountCRCBAllow; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcCRCBAllow[i] as AppEtfArbActionMemberData;
                        }
                        if (info.ETFCurrenceReplaceStatus == '3')
                        {
                            shouldBeckeckedCountCBAllow += 1;
                            if (info.IsSelected)
                            {
                                checkedCountCBAllow += 1;
                            }
                            else
                            {
                                unCheckedCountCBAllow += 1;
                            }
                        }
                    }
                    if (checkedCountCBAllow > 0 && unCheckedCountCBAllow > 0)
                    {
                        ceCRCBAllow.Checked = true;
                        ceCRCBAllow.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    if (checkedCountCBAllow == shouldBeckeckedCountCBAllow)
                    {
                        ceCRCBAllow.Checked = true;
                        ceCRCBAllow.Properties.Appearance.ForeColor = Color.White;
                    }
                    if (unCheckedCountCBAllow == shouldBeckeckedCountCBAllow)
                    {
                        ceCRCBAllow.Checked = false;
                        ceCRCBAllow.Properties.Appearance.ForeColor = Color.White;
                    }
                    ceCRCBAllow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRCBForce":
                    //可退补强制+所有可退补强制复选框状态管理
                    ceCRCBForce.MouseUp -= Cke_CRStatus_MouseUp;
                    // The CB force group is the members with replacement status '4'. A member
                    // whose status falls outside '0' to '4' is counted by none of the
                    // replacement-status boxes.
                    List<AppEtfArbActionMemberData> etfBasketSrcCRCBForce = new List<AppEtfArbActionMemberData>();
                    int rowcountCRCBForce = gridViewETFBasket.RowCount;
                    if (rowcountCRCBForce <= 0)
                    {
                        etfBasketSrcCRCBForce = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountCRCBForce = etfBasketSrcCRCBForce?.Count ?? 0;
                    }
                    int shouldBeckeckedCountCBForce = 0;
                    int checkedCountCBForce = 0;
                    int unCheckedCountCBForce = 0;
                    for (int i = 0; i < rowcountCRCBForce; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                            info = etfBasketSrcCRCBForce[i] as AppEtfArbActionMemberData;
                        }
                        if (info.ETFCurrenceReplaceStatus == '4')
                        {
                            shouldBeckeckedCountCBForce += 1;
                            if (info.IsSelected)
                            {
                                checkedCountCBForce += 1;
                            }
                            else
                            {
                                unCheckedCountCBForce += 1;
                            }
                        }
                    }

                    if (checkedCountCBForce > 0 && unCheckedCountCBForce > 0)
                    {
                        ceCRCBForce.Checked = true;
                        ceCRCBForce.Properties.Appearance.ForeColor = Color.Gray;
                    }
                    if (checkedCountCBForce == shouldBeckeckedCountCBForce)
                    {
                        ceCRCBForce.Checked = true;
                        ceCRCBForce.Properties.Appearance.ForeColor = Color.White;
                    }
                    if (unCheckedCountCBForce == shouldBeckeckedCountCBForce)
                    {
                        ceCRCBForce.Checked = false;
                        ceCRCBForce.Properties.Appearance.ForeColor = Color.White;
                    }
                    ceCRCBForce.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceIgnoreTP":
                    //停牌禁售+所有禁售复选框状态管理
                    ceIgnoreTP.MouseUp -= Ce_CR_MouseUp;
                    List<AppEtfArbActionMemberData> etfBasketSrcIgnoreTP = new List<AppEtfArbActionMemberData>();
                    int rowcountIgnoreTP = gridViewETFBasket.RowCount;
                    // The same count fallback as above. Suspension status comes from a security
                    // lookup rather than from a field on the row.
                    if (rowcountIgnoreTP <= 0)
                    {
                        etfBasketSrcIgnoreTP = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        rowcountIgnoreTP = etfBasketSrcIgnoreTP?.Count ?? 0;
                    }
                    int shouldBeckeckedCountIgnoreTP = 0;
                    int checkedCountIgnoreTP = 0;
                    int unCheckedCountIgnoreTP = 0;
                    // Records whether any suspended or closed member was found, and gates every
                    // update of the box below.
                    bool TPLimitExist = false;
                    for (int i = 0; i < rowcountIgnoreTP; i++)
                    {
                        var info = ((BaseView)gridViewETFBasket).GetRow(i) as AppEtfArbActionMemberData;
                        if (info == null)
                        {
                           info = etfBasketSrcIgnoreTP[i] as AppEtfArbActionMemberData;
                        }
                        // The lookup key is SecurityID, a dot, then ExchangeStr. Members the
                        // lookup does not find are treated as not suspended.
                        AppInstrumentData instruData = PresenterHelper.FindSecurity(info.SecurityID + '.' + info.ExchangeStr);
                        bool ISTPLimitVal = false;
                        if (instruData != null)
                        {
                            // Membership in this group comes from the lookup result at each
                            // recount rather than from a field on the row, so it can change
                            // without any edit to the member itself.
                            ISTPLimitVal = ISTPLimit(instruData);
                        }
                        if (ISTPLimitVal)
                        {
                            shouldBeckeckedCountIgnoreTP += 1;
                            TPLimitExist = true;
                            if (info.IsSelected)
                            {
                                checkedCountIgnoreTP += 1;
                            }
                            else
                            {
                                unCheckedCountIgnoreTP += 1;
                            }
                        }

                    }
                    // When no member is suspended or closed, the box keeps whatever state it had,
                    // unlike the other groups, which reset on empty.
                    if (TPLimitExist)
                    {
                        // The tests follow the exchange boxes' direction: cleared when every
                        // suspended or closed member is selected, checked when none is, and gray
                        // checked for a mix.
                        if (checkedCountIgnoreTP > 0 && unCheckedCountIgnoreTP > 0)
                        {
                            ceIgnoreTP.Checked = true;
                            ceIgnoreTP.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        if (checkedCountIgnoreTP == shouldBeckeckedCountIgnoreTP)
                        {
                            ceIgnoreTP.Checked = false;
                            ceIgnoreTP.Properties.Appearance.ForeColor = Color.White;
                        }
                        // Because TPLimitExist guarantees should is at least one, the two equality
                        // tests cannot both pass here, unlike the empty case in the other groups.
                        if (unCheckedCountIgnoreTP == shouldBeckeckedCountIgnoreTP)
                        {
                            ceIgnoreTP.Checked = true;
                            ceIgnoreTP.Properties.Appearance.ForeColor = Color.White;
                        }
                    }
                    ceIgnoreTP.MouseUp += Ce_CR_MouseUp;
                    break;
            }
        }

        /// <summary>
        /// When ignore is true, the result is just the checkbox for the member's replacement
        /// status. Otherwise a matching checkbox selects the member unless its exchange is ignored.
        /// </summary>
        private bool isCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            // All seven box states are read once on entry, so each call judges the member against
            // the boxes as they stand at that moment.
            bool forbidden = ceCRForbidden.Checked;
            bool allow = ceCRAllow.Checked;
            bool force = ceCRForce.Checked;
            bool crCBAllow = ceCRCBAllow.Checked;
            bool crCBForce = ceCRCBForce.Checked;
            bool ignoreSH = ceIgnoreSH.Checked;
            bool ignoreSZ = ceIgnoreSZ.Checked;
            Char CheckVal = data.ETFCurrenceReplaceStatus;
            switch (CheckVal)
            {
                case '0':
                    // The same pattern repeats for statuses '1' to '4', each bound to its own
                    // checkbox.
                    if (forbidden || ignore)
                    {
                        // With ignore true, the exchange boxes are never consulted, so the result
                        // is the forbidden box state alone, whichever exchange the member is on.
                        if (ignore) return forbidden;
                        else
                        {
                            // Shanghai is tested before Shenzhen. A member has one ExchangeID, so
                            // at most one of the two tests can match.
                            if (ignoreSH && data.ExchangeID == '1')
                            {
                                return false;
                            }
                            else if (ignoreSZ && data.ExchangeID == '2')
                            {
                                return false;
                            }
                            else
                            {
                                // Example: status '0', forbidden checked, ExchangeID '2' and the
                                // Shenzhen ignore box cleared reach this line and return true.
                                return true;
                            }
                        }
                    }
                    // Reached only when ignore is false and the forbidden box is cleared; control
                    // then falls to the tail, which returns false.
                    break;
                case '1':
                    if (allow || ignore)
                    {
                        if (ignore) return allow;
                        else
                        {
                            // The same exchange filtering as the forbidden case: an ignored
                            // exchange turns a selected status into false.
                            if (ignoreSH && data.ExchangeID == '1')
                            {
                                return false;
                            }
                            else if (ignoreSZ && data.ExchangeID == '2')
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    break;
                case '2':
                    if (force || ignore)
                    {
                        if (ignore) return force;
                        else
                        {
                            // Example: a force member on Shanghai with force checked and the
                            // Shanghai ignore box checked returns false here.
                            if (ignoreSH && data.ExchangeID == '1')
                            {
                                return false;
                            }
                            else if (ignoreSZ && data.ExchangeID == '2')
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    break;
                case '3':
                    if (crCBAllow || ignore)
                    {
                        if (ignore) return crCBAllow;
                        else
                        {
                            // Applies the same filtering, under the CB allow box, to members with
                            // status '3'.
                            if (ignoreSH && data.ExchangeID == '1')
                            {
                                return false;
                            }
                            else if (ignoreSZ && data.ExchangeID == '2')
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    break;
                case '4':
                    if (crCBForce || ignore)
                    {
                        if (ignore) return crCBForce;
                        else
                        {
                            // Applies the same filtering, under the CB force box, to members with
                            // status '4'.
                            if (ignoreSH && data.ExchangeID == '1')
                            {
                                return false;
                            }
                            else if (ignoreSZ && data.ExchangeID == '2')
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    break;
            }
            // Any path that reaches here returns false, including an unknown status or an
            // unchecked group.
            if (ignoreSH && data.ExchangeID == '1')
            {
                return false;
            }
            else if (ignoreSZ && data.ExchangeID == '2')
            {
                return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike isCashReplaceChecked, an unknown replacement status counts as selected here, and
        /// the exchange filters are always applied afterwards.
        /// </summary>
        private bool IsCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            bool forbidden = ceCRForbidden.Checked;
            bool allow = ceCRAllow.Checked;
            bool force = ceCRForce.Checked;
            bool crCBAllow = ceCRCBAllow.Checked;
            bool crCBForce = ceCRCBForce.Checked;
            bool ignoreSH = ceIgnoreSH.Checked;
            bool ignoreSZ = ceIgnoreSZ.Checked;
            // Starts as false, so a known status whose box is cleared leaves the member
            // unselected.
            bool ReturnVal = false;
            Char CheckVal = data.ETFCurrenceReplaceStatus;
            switch (CheckVal)
            {
                // Unlike the lower-case variant, each case only records its box state and never
                // returns early, so the exchange filters below always run.
                case '0':
                    if (forbidden)
                    {
                        ReturnVal = true;
                    }
                    break;
                case '1':
                    if (allow)
                    {
                        ReturnVal = true;
                    }
                    break;
                case '2':
                    if (force)
                    {
                        ReturnVal = true;
                    }
                    break;
                case '3':
                    if (crCBAllow)
                    {
                        ReturnVal = true;
                    }
                    break;
                case '4':
                    if (crCBForce)
                    {
                        ReturnVal = true;
                    }
                    break;
                default:
                    {
                        // Any status character other than '0' to '4' lands here and yields true,
                        // so only the exchange filters below can still turn it false.
                        ReturnVal = true;
                        break;
                    }
            }
            // The exchange filters override the status result. For example, a forced-replacement
            // Shanghai member with ignore SH checked returns false.
            if (ignoreSH && data.ExchangeID == '1')
            {
                ReturnVal = false;
            }

            // This is a separate if rather than else-if, so both filters run, but a member has one
            // ExchangeID, so at most one of them applies.
            if (ignoreSZ && data.ExchangeID == '2')
            {
                ReturnVal = false;
            }
            return ReturnVal;
        }
    }
}
