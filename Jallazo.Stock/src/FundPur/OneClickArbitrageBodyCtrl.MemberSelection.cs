/*
 * Keeps the selection of ETF basket members in step with a row of filter check boxes, and colors
 * the basket grid's cells. Each mouse-up handler rewrites IsSelected on the members of the shared
 * etfBasketSrc list and rebinds that list through bsETFBasket. It then restores the grid's scroll
 * position from the topRowIndex field and, when zdcbPresenter is set, calls Cke_MouseUpMange for
 * the eight filter boxes. Cke_MouseUpMange works the other way: it counts the selected and
 * unselected members of one box's group and sets that box's Checked and ForeColor from those
 * counts. A group is an exchange, a cash-replacement status, or instruments whose status flags
 * mark them halted or buy-restricted. As a result each box ends checked, unchecked, or checked in
 * gray for a mixed group.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {

        

        #region GRID行 - 样式
        /// <summary>
        /// Picks a fore color per cell by matching the column's Caption text, so renaming a caption
        /// silently stops its styling. Columns not named here keep the grid's default appearance.
        /// </summary>
        private void GridViewETFBasket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.Caption == "涨幅" || e.Column.Caption == "现价")
            {
                // The row drawn by this handle is read back from the view and cast to the member
                // type. Its priceIncrese sign alone decides the color of both the change and the
                // price cells, so a price cell follows the change, not its own value.
                double pv = (((GridView)sender).GetRow(e.RowHandle) as AppEtfArbActionMemberData).priceIncrese;
                if (pv > 0)
                {
                    e.Appearance.ForeColor = (AppConstantString.AppGridMarketUpForeColor);
                }
                else if (pv < 0)
                {
                    e.Appearance.ForeColor = (AppConstantString.AppGridMarketDownForeColor);
                }
                else
                {
                    // A change of exactly zero, including a member that has not traded yet if
                    // priceIncrese stays 0, is drawn white.
                    e.Appearance.ForeColor = (System.Drawing.Color.White);
                }
            }
            else if (e.Column.Caption == "名称")
            {
                // Name and weight-quantity cells get fixed colors whatever the row's values are.
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.Caption == "权重数量")
            {
                e.Appearance.ForeColor = (AppConstantString.AppSkToolButtonBackColor);
            }
        }


        /// <summary>
        /// Select-all: copies the select-all box's current Checked state onto every member, then
        /// refreshes the grid and all filter boxes so they show the new uniform selection. For
        /// example, with the box checked, all members become selected. The exchange boxes then show
        /// unchecked and white, and each replacement-status box that has members shows checked.
        /// </summary>
        private void CeSelectAll_MouseUp(object sender, MouseEventArgs e)
        {
            // With a null etfBasketSrc no member changes, and the next line binds null, which
            // leaves the grid with no rows.
            etfBasketSrc?.ForEach((x) => x.IsSelected = ceSelectAll.Checked);
            bsETFBasket.DataSource = etfBasketSrc;
            // Passing false tells the BindingSource that only values changed, not the schema, so
            // the grid re-reads each member's IsSelected without rebuilding its columns.
            bsETFBasket.ResetBindings(false);

            // Rebinding can move the grid's scroll position, so the first visible row is put back
            // from topRowIndex, which this code only reads.
            gridViewETFBasket.TopRowIndex = topRowIndex;


            // Without a presenter the boxes keep whatever look they had. Each call below reads
            // only the member rows and writes only its own box, so their order does not change the
            // outcome.
            if ((zdcbPresenter != null))
            {
                this.Cke_MouseUpMange(ceIgnoreSH);
                this.Cke_MouseUpMange(ceIgnoreSZ);
                this.Cke_MouseUpMange(ceIgnoreTP);

                this.Cke_MouseUpMange(ceCRAllow);
                this.Cke_MouseUpMange(ceCRForbidden);
                this.Cke_MouseUpMange(ceCRForce);
                this.Cke_MouseUpMange(ceCRCBAllow);
                this.Cke_MouseUpMange(ceCRCBForce);

            }
        }

        /// <summary>
        /// Replacement-status boxes: every member's IsSelected is recomputed from scratch by
        /// isCashReplaceChecked with ignore set. A member is selected exactly when the box for its
        /// status ('0' to '4') is checked, and members with any other status are deselected.
        /// Example: only the forbidden box checked gives status '0' selected, statuses '1' to '4'
        /// deselected, and an unknown status deselected. The exchange boxes play no part on this
        /// path.
        /// </summary>
        private void Cke_CRStatus_MouseUp(object sender, MouseEventArgs e)
        {
            // Unlike the exchange handler this overwrites all members, so earlier exchange or
            // limit choices are lost here.
            etfBasketSrc?.ForEach((x) => x.IsSelected = isCashReplaceChecked(x, true));
            bsETFBasket.DataSource = etfBasketSrc;
            bsETFBasket.ResetBindings(false);


            gridViewETFBasket.TopRowIndex = topRowIndex;

            if ((zdcbPresenter != null))
            {
                this.Cke_MouseUpMange(ceIgnoreSH);
                this.Cke_MouseUpMange(ceIgnoreSZ);
                this.Cke_MouseUpMange(ceIgnoreTP);

                this.Cke_MouseUpMange(ceCRAllow);
                this.Cke_MouseUpMange(ceCRForbidden);
                this.Cke_MouseUpMange(ceCRForce);
                this.Cke_MouseUpMange(ceCRCBAllow);
                this.Cke_MouseUpMange(ceCRCBForce);

            }
        }

        /// <summary>
        /// Exchange and limit boxes: the sender's Name picks one rule, and only members in that
        /// box's group change. Every other member keeps its current IsSelected. Checking a box
        /// deselects its group and unchecking selects it, which is why each box reads as an exclude
        /// filter.
        /// </summary>
        private void Ce_CR_MouseUp(object sender, MouseEventArgs e)
        {
            etfBasketSrc?.ForEach((x) =>
            {
                // Both exchange states are read once per member. They do not change during the
                // loop, so every member sees the same values.
                var shSelcted = ceIgnoreSH.Checked;
                var szSelcted = ceIgnoreSZ.Checked;

                // The sender is cast directly, so a sender of another type throws here. A null
                // sender leaves every member unchanged.
                var ce = (CheckEdit)sender;
                if (ce != null)
                {
                    // Matching is by the control's Name string, so the designer Names must stay
                    // exactly "ceIgnoreSH", "ceIgnoreSZ" and "ceIgnoreTP". A different name falls
                    // through and changes nothing.
                    if (ce.Name == "ceIgnoreSH")
                    {
                        // 上证
                        if (x.ExchangeID == '1')
                        {
                            // Example: the SH box is now checked, so shSelcted is true and every
                            // member with ExchangeID '1' becomes unselected. Members of other
                            // exchanges are untouched.
                            x.IsSelected = !shSelcted;
                        }
                    }
                    else if (ce.Name == "ceIgnoreSZ")
                    {
                        // 深证
                        if (x.ExchangeID == '2')
                        {
                            x.IsSelected = !szSelcted;
                        }
                    }
                    else if (ce.Name == "ceIgnoreTP")
                    {
                        //证券
                        var InstruData = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
                        if (InstruData != null)
                        {
                            // Only members that ISTPLimit flags change, selected when the box is
                            // unchecked and unselected when it is checked. Members that are
                            // tradable keep their selection in both cases.
                            if (!ceIgnoreTP.Checked)
                            {
                                //取消性:显示被限制不可买的
                                if (this.ISTPLimit(InstruData))
                                {
                                    x.IsSelected = true;
                                    // This return leaves only the lambda for this member; ForEach
                                    // continues with the next one.
                                    return;
                                }
                            }
                            else
                            {
                                //勾选性:隐藏被限制不可买的
                                if (this.ISTPLimit(InstruData))
                                {
                                    x.IsSelected = false;
                                    return;
                                }
                            }
                        }
                    }
                }



            });
            // Same rebind, scroll restore and box refresh as the other handlers, so the box that
            // was clicked is also redrawn from the new counts.
            bsETFBasket.DataSource = etfBasketSrc;
            bsETFBasket.ResetBindings(false);
            

            gridViewETFBasket.TopRowIndex = topRowIndex;

            if ((zdcbPresenter != null))
            {
                this.Cke_MouseUpMange(ceIgnoreSH);
                this.Cke_MouseUpMange(ceIgnoreSZ);
                this.Cke_MouseUpMange(ceIgnoreTP);

                this.Cke_MouseUpMange(ceCRAllow);
                this.Cke_MouseUpMange(ceCRForbidden);
                this.Cke_MouseUpMange(ceCRForce);
                this.Cke_MouseUpMange(ceCRCBAllow);
                this.Cke_MouseUpMange(ceCRCBForce);


            }
        }

        /// <summary>
        /// 交易暂停|限制买入证券行
        /// </summary>
        public bool ISTPLimit(AppInstrumentData InstruData)
        {
            // A null instrument counts as not limited. Status is tested as bit flags: example
            // Status 65 has bit 1 set and returns true at the first test, Status 64 returns true
            // at the second, and Status 2 returns false.
            if (InstruData != null)
            {
                if ((InstruData.Status & 1) > 0)
                {
                    //交易暂停=1
                    return true;
                }
                if ((InstruData.Status & 64) > 0)
                {
                    //限制买入证券==64
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Redraws one box from the members of its group. It counts how many are selected and
        /// unselected, then runs three checks in order where a later match overrides an earlier
        /// one. The box's mouse-up handler is removed first and added back at the end. That pair
        /// leaves the subscription count as it was when the handler was attached, and attaches it
        /// once when it was not.
        /// </summary>
        private void Cke_MouseUpMange(CheckEdit cke)
        {
            switch (cke.Name)
            {
                case "ceIgnoreSH":// 上证
                    this.ceIgnoreSH.MouseUp -= Ce_CR_MouseUp;
                    List<AppEtfArbActionMemberData> ceIgnoreSHsourent = new List<AppEtfArbActionMemberData>();
                    // When the view reports rows, members are read through the view by row handle,
                    // so its order and any filter apply. Only when it reports none are they read
                    // from the bound list by index. Any other source (none while no basket is
                    // loaded) casts to null and counts no member.
                    int ceIgnoreSHCount = this.gridViewETFBasket.RowCount;
                    if (ceIgnoreSHCount <= 0)
                    {
                        ceIgnoreSHsourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceIgnoreSHCount = ceIgnoreSHsourent?.Count ?? 0;
                    }
                    int exchangeID1Rows = 0;
                    int selctedExchangeID1Rows = 0;
                    int unSelctedExchangeID1Rows = 0;
                    for (int i = 0; i < ceIgnoreSHCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceIgnoreSHsourent[i];
                        }
                        // Only members listed on exchange '1' are counted; all others are skipped
                        // and do not affect this box.
                        if (row.ExchangeID == '1')
                        {
                            exchangeID1Rows = exchangeID1Rows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedExchangeID1Rows = selctedExchangeID1Rows + 1;
                            }
                            else
                            {
                                unSelctedExchangeID1Rows = unSelctedExchangeID1Rows + 1;
                            }
                        }
                    }
                    // Example: five SH members, two selected and three not, is a mixed group, so
                    // the box is checked and gray. Neither later check matches, because neither
                    // count equals five.
                    if ((selctedExchangeID1Rows > 0 && unSelctedExchangeID1Rows > 0))
                    {
                        ceIgnoreSH.Checked = true;
                        ceIgnoreSH.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    // All selected leaves the exclude box unchecked; none selected, at the next
                    // check, leaves it checked. An SH group with no members meets both checks and
                    // the last wins, so it ends checked and white.
                    if (selctedExchangeID1Rows == exchangeID1Rows)
                    {
                        ceIgnoreSH.Checked = false;
                        ceIgnoreSH.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedExchangeID1Rows == exchangeID1Rows)
                    {
                        ceIgnoreSH.Checked = true;
                        ceIgnoreSH.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    // Adding the handler back restores the box's click behaviour after its Checked
                    // value has been set.
                    this.ceIgnoreSH.MouseUp += Ce_CR_MouseUp;
                    break;
                // Same counting and three-way rule as the SH box, applied to members on exchange
                // '2'.
                case "ceIgnoreSZ":// 深证
                    this.ceIgnoreSZ.MouseUp -= Ce_CR_MouseUp;
                    List<AppEtfArbActionMemberData> ceIgnoreSZsourent = new List<AppEtfArbActionMemberData>();
                    int ceIgnoreSZCount = this.gridViewETFBasket.RowCount;
                    if (ceIgnoreSZCount <= 0)
                    {
                        ceIgnoreSZsourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceIgnoreSZCount = ceIgnoreSZsourent?.Count ?? 0;
                    }
                    int exchangeID2Rows = 0;
                    int selctedExchangeID2Rows = 0;
                    int unSelctedExchangeID2Rows = 0;
                    for (int i = 0; i < ceIgnoreSZCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceIgnoreSZsourent[i];
                        }
                        if (row.ExchangeID == '2')
                        {
                            exchangeID2Rows = exchangeID2Rows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedExchangeID2Rows = selctedExchangeID2Rows + 1;
                            }
                            else
                            {
                                unSelctedExchangeID2Rows = unSelctedExchangeID2Rows + 1;
                            }
                        }
                    }
                    // Example: four SZ members, all unselected, skip the first two checks and
                    // match the third, giving checked and white.
                    if ((selctedExchangeID2Rows > 0 && unSelctedExchangeID2Rows > 0))
                    {
                        ceIgnoreSZ.Checked = true;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    if (selctedExchangeID2Rows == exchangeID2Rows)
                    {
                        ceIgnoreSZ.Checked = false;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedExchangeID2Rows == exchangeID2Rows)
                    {
                        ceIgnoreSZ.Checked = true;
                        ceIgnoreSZ.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceIgnoreSZ.MouseUp += Ce_CR_MouseUp;
                    break;
                case "ceCRForbidden":// ETFCurrenceReplaceForbidden=0
                    this.ceCRForbidden.MouseUp -= Cke_CRStatus_MouseUp;
                    List<AppEtfArbActionMemberData> ceCRForbiddensourent = new List<AppEtfArbActionMemberData>();
                    int ceCRForbiddenCount = this.gridViewETFBasket.RowCount;
                    if (ceCRForbiddenCount <= 0)
                    {
                        ceCRForbiddensourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceCRForbiddenCount = ceCRForbiddensourent?.Count ?? 0;
                    }
                    int forbiddenRows = 0;
                    int selctedForbiddenRows = 0;
                    int unSelctedForbiddenRows = 0;
                    for (int i = 0; i < ceCRForbiddenCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceCRForbiddensourent[i];
                        }
                        // The group is members whose ETFCurrenceReplaceStatus is the character
                        // '0'. Other statuses belong to the boxes below.
                        if (row.ETFCurrenceReplaceStatus == '0')
                        {
                            forbiddenRows = forbiddenRows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedForbiddenRows = selctedForbiddenRows + 1;
                            }
                            else
                            {
                                unSelctedForbiddenRows = unSelctedForbiddenRows + 1;
                            }
                        }
                    }
                    // Example: three forbidden members with one selected is mixed, so the box is
                    // checked and gray.
                    if ((selctedForbiddenRows > 0 && unSelctedForbiddenRows > 0))
                    {
                        ceCRForbidden.Checked = true;
                        ceCRForbidden.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    // Same polarity as the other replacement-status boxes: all selected means
                    // checked and none selected means unchecked. An empty forbidden group ends
                    // unchecked and white.
                    if (selctedForbiddenRows == forbiddenRows)
                    {
                        ceCRForbidden.Checked = true;
                        ceCRForbidden.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedForbiddenRows == forbiddenRows)
                    {
                        ceCRForbidden.Checked = false;
                        ceCRForbidden.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceCRForbidden.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRAllow":// ETFCurrenceReplaceAllow=1
                    this.ceCRAllow.MouseUp -= Cke_CRStatus_MouseUp;
                    List<AppEtfArbActionMemberData> ceCRAllowsourent = new List<AppEtfArbActionMemberData>();
                    int ceCRAllowCount = this.gridViewETFBasket.RowCount;
                    if (ceCRAllowCount <= 0)
                    {
                        ceCRAllowsourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceCRAllowCount = ceCRAllowsourent?.Count ?? 0;
                    }
                    int allowRows = 0;
                    int selctedAllowRows = 0;
                    int unSelctedAllowRows = 0;
                    for (int i = 0; i < ceCRAllowCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceCRAllowsourent[i];
                        }
                        // The group is members whose ETFCurrenceReplaceStatus is the character
                        // '1'.
                        if (row.ETFCurrenceReplaceStatus == '1')
                        {
                            allowRows = allowRows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedAllowRows = selctedAllowRows + 1;
                            }
                            else
                            {
                                unSelctedAllowRows = unSelctedAllowRows + 1;
                            }
                        }
                    }
                    if ((selctedAllowRows > 0 && unSelctedAllowRows > 0))
                    {
                        ceCRAllow.Checked = true;
                        ceCRAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    // For this box the polarity is the reverse of the exchange boxes. All
                    // selected means checked and none selected means unchecked. An empty group
                    // therefore ends unchecked and white.
                    if (selctedAllowRows == allowRows)
                    {
                        ceCRAllow.Checked = true;
                        ceCRAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedAllowRows == allowRows)
                    {
                        ceCRAllow.Checked = false;
                        ceCRAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceCRAllow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRForce":// ETFCurrenceReplaceForce=2
                    this.ceCRForce.MouseUp -= Cke_CRStatus_MouseUp;
                    List<AppEtfArbActionMemberData> ceCRForcesourent = new List<AppEtfArbActionMemberData>();
                    int ceCRForceCount = this.gridViewETFBasket.RowCount;
                    if (ceCRForceCount <= 0)
                    {
                        ceCRForcesourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceCRForceCount = ceCRForcesourent?.Count ?? 0;
                    }
                    int forceRows = 0;
                    int selctedForceRows = 0;
                    int unSelctedForceRows = 0;
                    for (int i = 0; i < ceCRForceCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceCRForcesourent[i];
                        }
                        // The group is members whose ETFCurrenceReplaceStatus is the character
                        // '2'.
                        if (row.ETFCurrenceReplaceStatus == '2')
                        {
                            forceRows = forceRows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedForceRows = selctedForceRows + 1;
                            }
                            else
                            {
                                unSelctedForceRows = unSelctedForceRows + 1;
                            }
                        }
                    }
                    // Mixed is checked and gray, all selected is checked, none selected is
                    // unchecked, and an empty group ends unchecked and white. Example: two force
                    // members, both selected, gives checked and white.
                    if ((selctedForceRows > 0 && unSelctedForceRows > 0))
                    {
                        ceCRForce.Checked = true;
                        ceCRForce.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    if (selctedForceRows == forceRows)
                    {
                        ceCRForce.Checked = true;
                        ceCRForce.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedForceRows == forceRows)
                    {
                        ceCRForce.Checked = false;
                        ceCRForce.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceCRForce.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRCBAllow":// ETFCurrenceReplaceCBAllow=3
                    this.ceCRCBAllow.MouseUp -= Cke_CRStatus_MouseUp;
                    List<AppEtfArbActionMemberData> ceCRCBAllowsourent = new List<AppEtfArbActionMemberData>();
                    int ceCRCBAllowCount = this.gridViewETFBasket.RowCount;
                    if (ceCRCBAllowCount <= 0)
                    {
                        ceCRCBAllowsourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceCRCBAllowCount = ceCRCBAllowsourent?.Count ?? 0;
                    }
                    int cbAllowRows = 0;
                    int selctedCBAllowRows = 0;
                    int unSelctedCBAllowRows = 0;
                    for (int i = 0; i < ceCRCBAllowCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceCRCBAllowsourent[i];
                        }
                        // The group is members whose ETFCurrenceReplaceStatus is the character
                        // '3'. The three-way rule below matches the force box.
                        if (row.ETFCurrenceReplaceStatus == '3')
                        {
                            cbAllowRows = cbAllowRows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedCBAllowRows = selctedCBAllowRows + 1;
                            }
                            else
                            {
                                unSelctedCBAllowRows = unSelctedCBAllowRows + 1;
                            }
                        }
                    }
                    if ((selctedCBAllowRows > 0 && unSelctedCBAllowRows > 0))
                    {
                        ceCRCBAllow.Checked = true;
                        ceCRCBAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    if (selctedCBAllowRows == cbAllowRows)
                    {
                        ceCRCBAllow.Checked = true;
                        ceCRCBAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedCBAllowRows == cbAllowRows)
                    {
                        ceCRCBAllow.Checked = false;
                        ceCRCBAllow.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceCRCBAllow.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceCRCBForce":// ETFCurrenceReplaceCBForce=4
                    this.ceCRCBForce.MouseUp -= Cke_CRStatus_MouseUp;
                    List<AppEtfArbActionMemberData> ceCRCBForcesourent = new List<AppEtfArbActionMemberData>();
                    int ceCRCBForceCount = this.gridViewETFBasket.RowCount;
                    if (ceCRCBForceCount <= 0)
                    {
                        ceCRCBForcesourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceCRCBForceCount = ceCRCBForcesourent?.Count ?? 0;
                    }
                    int cbForceRows = 0;
                    int selctedCBForceRows = 0;
                    int unSelctedCBForceRows = 0;
                    for (int i = 0; i < ceCRCBForceCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceCRCBForcesourent[i];
                        }
                        // The group is members whose ETFCurrenceReplaceStatus is the character
                        // '4'. The three-way rule below matches the force box.
                        if (row.ETFCurrenceReplaceStatus == '4')
                        {
                            cbForceRows = cbForceRows + 1;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                selctedCBForceRows = selctedCBForceRows + 1;
                            }
                            else
                            {
                                unSelctedCBForceRows = unSelctedCBForceRows + 1;
                            }
                        }
                    }
                    if ((selctedCBForceRows > 0 && unSelctedCBForceRows > 0))
                    {
                        ceCRCBForce.Checked = true;
                        ceCRCBForce.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                    }
                    if (selctedCBForceRows == cbForceRows)
                    {
                        ceCRCBForce.Checked = true;
                        ceCRCBForce.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    if (unSelctedCBForceRows == cbForceRows)
                    {
                        ceCRCBForce.Checked = false;
                        ceCRCBForce.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                    }
                    this.ceCRCBForce.MouseUp += Cke_CRStatus_MouseUp;
                    break;
                case "ceIgnoreTP":// 限制交易证券行的标志
                    this.ceIgnoreTP.MouseUp -= Ce_CR_MouseUp;
                    List<AppEtfArbActionMemberData> ceIgnoreTPsourent = new List<AppEtfArbActionMemberData>();
                    int ceIgnoreTPCount = this.gridViewETFBasket.RowCount;
                    if (ceIgnoreTPCount <= 0)
                    {
                        ceIgnoreTPsourent = this.bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
                        ceIgnoreTPCount = ceIgnoreTPsourent?.Count ?? 0;
                    }
                    int ceIgnoreTPRows = 0;
                    int ceIgnoreTPSelctedRows = 0;
                    int ceIgnoreTPunSelctedRows = 0;
                    // Records whether any member is limited at all, so the box can be left
                    // untouched when none is.
                    bool hasLimit = false;
                    for (int i = 0; i < ceIgnoreTPCount; i++)
                    {
                        AppEtfArbActionMemberData row = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                        if (row == null)
                        {
                            row = ceIgnoreTPsourent[i];
                        }
                        // Each member's instrument is looked up with the same key as in
                        // Ce_CR_MouseUp. A member whose instrument is not found counts as not
                        // limited and is skipped.
                        var InstruData = PresenterHelper.FindSecurity(row.SecurityID + "." + row.ExchangeStr);

                        bool tmpLimit = false;
                        if (InstruData != null)
                        {
                            tmpLimit = this.ISTPLimit(InstruData);
                        }
                        if (tmpLimit)
                        {
                            ceIgnoreTPRows = ceIgnoreTPRows + 1;
                            hasLimit = true;
                            var isCrChecked = row.IsSelected;
                            if (row.IsSelected)
                            {
                                ceIgnoreTPSelctedRows = ceIgnoreTPSelctedRows + 1;
                            }
                            else
                            {
                                ceIgnoreTPunSelctedRows = ceIgnoreTPunSelctedRows + 1;
                            }
                        }
                    }
                    // Unlike the other boxes, an empty group changes nothing: with no limited
                    // member the box keeps its previous Checked and color.
                    if (hasLimit)
                    {
                        if ((ceIgnoreTPSelctedRows > 0 && ceIgnoreTPunSelctedRows > 0))
                        {
                            ceIgnoreTP.Checked = true;
                            ceIgnoreTP.Properties.Appearance.ForeColor = (System.Drawing.Color.Gray);
                        }
                        // Same polarity as the exchange boxes: all limited members selected means
                        // unchecked, and none selected means checked.
                        if (ceIgnoreTPSelctedRows == ceIgnoreTPRows)
                        {
                            ceIgnoreTP.Checked = false;
                            ceIgnoreTP.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                        }
                        if (ceIgnoreTPunSelctedRows == ceIgnoreTPRows)
                        {
                            ceIgnoreTP.Checked = true;
                            ceIgnoreTP.Properties.Appearance.ForeColor = (System.Drawing.Color.White);
                        }
                    }
                    this.ceIgnoreTP.MouseUp += Ce_CR_MouseUp;
                    break;
                // A box name not listed above changes nothing, including its handlers.
                default:

                    break;
            }
        }

        /// <summary>
        /// With ignore set, returns only whether the box for the member's status ('0' to '4') is
        /// checked, and false for any other status. Without ignore, it returns true only when that
        /// status box is checked and the member is not on an excluded exchange (SH box checked with
        /// '1', SZ box checked with '2'). Example: status '1', allow box checked, ExchangeID '2'
        /// gives false when the SZ box is checked and true when it is not.
        /// </summary>
        private bool isCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            var forbidden = this.ceCRForbidden.Checked;
            var allow = this.ceCRAllow.Checked;
            var force = this.ceCRForce.Checked;
            var cb_allow = this.ceCRCBAllow.Checked;
            var cb_force = this.ceCRCBForce.Checked;

            var sh = this.ceIgnoreSH.Checked;
            var sz = this.ceIgnoreSZ.Checked;

            switch (data.ETFCurrenceReplaceStatus)
            {
                case '0':
                    // When neither the status box is checked nor ignore is set, control breaks out
                    // of the switch and ends at false below.
                    if ((forbidden || ignore))
                    {
                        if (ignore)
                        {
                            return forbidden;
                        }
                        if (sh && data.ExchangeID == '1')
                        {
                            return false;
                        }
                        if (sz && data.ExchangeID == '2')
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
                case '1':
                    if ((allow || ignore))
                    {
                        if (ignore)
                        {
                            return allow;
                        }
                        if (sh && data.ExchangeID == '1')
                        {
                            return false;
                        }
                        if (sz && data.ExchangeID == '2')
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
                case '2':
                    if ((force || ignore))
                    {
                        if (ignore)
                        {
                            return force;
                        }
                        if (sh && data.ExchangeID == '1')
                        {
                            return false;
                        }
                        if (sz && data.ExchangeID == '2')
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
                case '3':
                    if ((cb_allow || ignore))
                    {
                        if (ignore)
                        {
                            return cb_allow;
                        }
                        if (sh && data.ExchangeID == '1')
                        {
                            return false;
                        }
                        if (sz && data.ExchangeID == '2')
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
                case '4':
                    if ((cb_force || ignore))
                    {
                        if (ignore)
                        {
                            return cb_force;
                        }
                        if (sh && data.ExchangeID == '1')
                        {
                            return false;
                        }
                        if (sz && data.ExchangeID == '2')
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
                // An unknown status is never selected by this method, whichever exchange boxes are
                // checked.
                default:
                    if (sh && data.ExchangeID == '1')
                    {
                        return false;
                    }
                    if (sz && data.ExchangeID == '2')
                    {
                        return false;
                    }
                    return false;
            }
            // Every path from here returns false, so a member whose status box is unchecked is
            // unselected whatever its exchange.
            if (sh && data.ExchangeID == '1')
            {
                return false;
            }
            if (sz)
            {
                switch (data.ExchangeID)
                {
                    case '2':
                        return false;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike isCashReplaceChecked, this starts from the status box's state and lets an unknown
        /// status count as selected. The exchange exclusions then override both. Example: status
        /// '9' on ExchangeID '1' gives true when the SH box is unchecked and false when it is
        /// checked.
        /// </summary>
        private bool IsCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            var forbidden = this.ceCRForbidden.Checked;
            var allow = this.ceCRAllow.Checked;
            var force = this.ceCRForce.Checked;
            var cb_allow = this.ceCRCBAllow.Checked;
            var cb_force = this.ceCRCBForce.Checked;


            var sh = this.ceIgnoreSH.Checked;
            var sz = this.ceIgnoreSZ.Checked;

            var result = false;
            // Statuses '0' to '4' take their own box's Checked value, and anything else starts as
            // true.
            switch (data.ETFCurrenceReplaceStatus)
            {
                case '0':
                    if ((forbidden))
                    {
                        result = true;
                    }
                    break;
                case '1':
                    if ((allow))
                    {
                        result = true;
                    }
                    break;
                case '2':
                    if ((force))
                    {
                        result = true;
                    }
                    break;
                case '3':
                    if ((cb_allow))
                    {
                        result = true;
                    }
                    break;
                case '4':
                    if ((cb_force))
                    {
                        result = true;
                    }
                    break;
                default:
                    result = true;
                    break;
            }
            // These exclusions are applied after the switch, so they override a checked status
            // box. Example: status '0' with the forbidden box checked on ExchangeID '1' ends false
            // once the SH box is checked.
            if (sh && data.ExchangeID == '1')
            {
                result = false;
            }
            if (sz && data.ExchangeID == '2')
            {
                result = false;
            }
            return result;
        }
        #endregion
    }
}
