/*
 * Styles and wires up a basket order form with several algorithm tabs, and keeps basket rows in
 * step with what the user edits. InitGui styles the grid and the editors, binds an empty list of
 * S05CombOrderData, and hooks up every event handler. The volume cell editor uses three handlers
 * and two fields: EditValueChangingVol holds the value before an edit, EditValueChangedVol holds
 * the value after it, and the mouse-leave handler compares them before it commits the volume to
 * the first selected row. Two check boxes select all rows or invert the selection, the
 * position-type radio group recalculates every selected row, and the grid events colour the
 * direction cells and number the row indicators. Every handler that touches rows reads the binding
 * source's DataSource as a List<S05CombOrderData>.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{

    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region 初始化设置
        /// <summary>
        /// Runs the app-wide form styling first, then right-aligns the basket grid columns, then
        /// applies the shared grid styling, and then subscribes handlers and sets default combo
        /// selections. Handlers are attached here, so controls whose values are set later in this
        /// method may raise those handlers while it is still running.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            // Right-aligns both the header and the cells of each basket grid column, so numbers
            // such as volumes line up on their last digit.
            foreach (GridColumn item in gridViewGBasketItem.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(this.gridViewGBasketItem);
            // GridViewGBasketItem_CustomRowCellEdit colours the direction column by the row's
            // iDirection.
            gridViewGBasketItem.CustomRowCellEdit += GridViewGBasketItem_CustomRowCellEdit;
            // The grid starts out bound to an empty list with room for 100 rows. Later handlers
            // cast DataSource to List<S05CombOrderData>, so any data source assigned here later
            // must stay that exact list type.
            this.gBasketItemDataBindingSource.DataSource = new List<S05CombOrderData>(100);
            // The volume editor's three handlers work as a set: Changing records the value before
            // the edit, Changed records the value after it, and MouseLeave commits the new value
            // only if the two differ.
            this.repositoryItemTextEdit2.MouseLeave += RepositoryItemTextEdit2_Leave;
            this.repositoryItemTextEdit2.EditValueChanging += RepositoryItemTextEdit2_EditValueChanging;
            this.repositoryItemTextEdit2.EditValueChanged += RepositoryItemTextEdit2_EditValueChanged;
            this.cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            this.rg_Direction.BackColor = AppConstantString.AppGridBackColor;
            this.rgPositionType.BackColor = AppConstantString.AppGridBackColor;
            ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;//控件背景色 与gridview一致
            this.rgPositionType.SelectedIndexChanged += RgPositionType_SelectedIndexChanged;
            this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;//控件背景色 与gridview一致
            this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;//控件背景色 与gridview一致
            this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;//控件背景色 与gridview一致
            this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
            this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            this.rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            this.rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbVwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            // Action buttons get the tool-button colour with white text. The editors above and
            // below get the grid background colour.
            PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVOrderBtn.ForeColor = Color.White;
            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = Color.White;
            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = Color.White;
            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = Color.White;
            cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;
            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = Color.White;
            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = Color.White;
            btn_TwapAddBasketSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TwapAddBasketSport.ForeColor = Color.White;
            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = Color.White;
            btn_TPOVCanle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCanle.ForeColor = Color.White;
            btn_TWAPCanle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TWAPCanle.ForeColor = Color.White;
            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = Color.White;
            btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_ManageSport.ForeColor = Color.White;
            btn_BasketSport2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSport2.ForeColor = Color.White;
            btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Import.ForeColor = Color.White;
            btn_BasketSportVWAP.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSportVWAP.ForeColor = Color.White;
            cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICEOrderBtn.ForeColor = Color.White;
            this.paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICECancleOrder.ForeColor = Color.White;
            this.paceICESportMange.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICESportMange.ForeColor = Color.White;
            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Each interval combo, on TWAP, TWAP add and VWAP, has its own selection handler.
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;
            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;
            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;


            // Default choices: the first volume type for TWAP and VWAP, the first ICE volume type,
            // and the second ICE price type.
            cbVolumeType.SelectedIndex = 0;
            cbVWAPVolumeType.SelectedIndex = 0;
            cbICEPriceType.SelectedIndex = 1;
            cbICEVolumeType.SelectedIndex = 0;

            // Each of the check edits listed here shares the single handler
            // CheckEdit1_CheckedChanged, so a new check edit of this kind needs its own
            // subscription line here.
            this.checkEdit1.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit2.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit3.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit4.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit5.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit6.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit7.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit8.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit9.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit10.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit11.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit12.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit13.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit14.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit15.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit16.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit17.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit18.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit19.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit20.CheckedChanged += CheckEdit1_CheckedChanged;

            this.checkEdit21.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit22.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit23.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit24.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit25.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit26.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit27.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit28.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit29.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit30.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit31.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit32.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit33.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit38.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit39.CheckedChanged += CheckEdit1_CheckedChanged;
            this.checkEdit34.CheckedChanged += CheckEdit1_CheckedChanged;


            // Changing the algorithm tab switches the active algorithm and the grid's min/max
            // volume columns.
            this.sfTabPanel.SelectedPageIndexChanged += SfTabPanel_SelectedPageIndexChanged;
            InitiInterTimeSpainEdit();
            // The TWAP, TWAP add and VWAP price-type combos are filled from the same
            // suanfaPriceType content.
            InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
            InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            // DoRadioEditShow runs once each for arguments 1, 2 and 3, after all the handlers
            // above are wired.
            DoRadioEditShow(1);
            DoRadioEditShow(2);
            DoRadioEditShow(3);

        }
        #endregion
        #region 窗体事件
        /// <summary>
        /// doSwitchSuanfa runs before DoSwichGridViewMinAndMaxVolumeFiledName on each tab change.
        /// </summary>
        private void SfTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            doSwitchSuanfa();
            DoSwichGridViewMinAndMaxVolumeFiledName();
        }
        /// <summary>
        /// 变动后：记录新值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemTextEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Removes thousands separators before parsing: "1,200" becomes 1200. If TryParse
            // fails, val is left at 0, so text that is not a number is recorded as 0.
            var str = ((TextEdit)sender).Text;
            if (str.Contains(','))
            {
                str = str.Replace(",", "");
            }
            int val;
            int.TryParse(str, out val);
            this.EditValueChangedVol = val;

        }
        /// <summary>
        /// 增加前：设置一个初值传出去
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemTextEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Parses the editor text in the same way as the Changed handler, so the two recorded
            // values can be compared directly. Unparseable text is recorded as 0.
            var str = ((TextEdit)sender).Text;
            if (str.Contains(','))
            {
                str = str.Replace(",", "");
            }
            int val;
            int.TryParse(str, out val);
            this.EditValueChangingVol = val;
        }
        /// <summary>
        /// iMin 变动后告知iMax
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemTextEdit2_Leave(object sender, EventArgs e)
        {
            // Subscribed to MouseLeave, not to losing focus. It does nothing unless the current
            // text parses as an int. Example: editing 100 to 200 records Changing 100 and Changed
            // 200; on leave they differ, so 200 is written to the first selected row.
            var str = ((TextEdit)sender).Text;
            if (str.Contains(','))
            {
                str = str.Replace(",", "");
            }
            int val;
            if (int.TryParse(str, out val))
            {
                // If the two recorded volumes are equal, no row is updated and the grid is not
                // refreshed, but both fields are still reset below.
                if (this.EditValueChangingVol != this.EditValueChangedVol)
                {
                    // Only the first selected row, rows[0], receives the typed volume, even when
                    // several rows are selected.
                    int[] rows = gridViewGBasketItem.GetSelectedRows();

                    if (rows != null && rows.Length > 0)
                    {
                        var obj = gridViewGBasketItem.GetRow(rows[0]);
                        if (obj != null)
                        {
                            var rc = (S05CombOrderData)obj;
                            rc.iInputVolume = val;
                            // The direction is recalculated from the new volume before the
                            // dependent min/max and interval values are worked out.
                            this.calcAutoDirByVolume(rc);
                            var selectPageIndex = this.sfTabPanel.SelectedPageIndex;

                            // On tab index 2 the user is asked to confirm on every committed edit.
                            // Only a Yes answer replaces the row's iMinVolume and iMaxVolume with
                            // the values from CalcAutoTWAPAddMinAndMaxVol, using the row's
                            // TwapAddAutoVolIndex.
                            if (selectPageIndex == 2 && this.AutoCalcVolConfimed() == DialogResult.Yes)
                            {
                                CalcAutoTWAPAddMinAndMaxVol(rc, rc.TwapAddAutoVolIndex, out var iMin, out var iMax, true);
                                rc.iMaxVolume = iMax;
                                rc.iMinVolume = iMin;
                            }

                            // On tab indexes 1 to 3, a row whose iInterTimeType is 1 gets its
                            // iInterTime recalculated from its code, start and end times and
                            // iTarget. Rows with any other iInterTimeType keep their current
                            // interval.
                            if (selectPageIndex == 1 || selectPageIndex == 2 || selectPageIndex == 3)
                            {
                                if (rc.iInterTimeType == 1)
                                {
                                    // The code string joins the security and exchange IDs with a
                                    // dot: security 600000 and exchange SH give "600000.SH".
                                    string szCode = $"{rc.szSecurityID}.{rc.ExchangeID}";
                                    var priceType = (S05OrderPriceType)rc.PriceType;
                                    bool isNeedCHByPriceType = true;
                                    // The two cancel-remainder price types pass false as the last
                                    // argument of CalcateInterTime. Every other price type passes
                                    // true.
                                    if (priceType == S05OrderPriceType.五档成交撤余单  || priceType == S05OrderPriceType.最优成交撤余单)
                                    {
                                        isNeedCHByPriceType = false;
                                    }

                                    var iInterTime = CalcateInterTime(szCode, rc.szStartTime_D, rc.szEndTime_D, rc.iTarget, isNeedCHByPriceType);
                                    rc.iInterTime = iInterTime;
                                }
                            }
                        }
                    }
                    // The refresh runs whenever the recorded values differed, even if no row was
                    // selected.
                    this.gridViewGBasketItem.RefreshData();
                }
                // Both fields are reset to 0 after a parsed leave, so they compare equal and a
                // later mouse leave with no new edit changes nothing.
                this.EditValueChangedVol = 0;
                this.EditValueChangingVol = 0;
            }
        }
        /// <summary>
        /// Only the direction column is handled. Its cell fore colour is set on the column's
        /// AppearanceCell, chosen from the iDirection char of the row being edited.
        /// </summary>
        private void GridViewGBasketItem_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gr_Dirtction)
            {
                var obj = this.gridViewGBasketItem.GetRow(e.RowHandle);
                if (obj != null)
                {
                    var rst = (S05CombOrderData)obj;
                    // The character '0' takes the up colour, '1' takes the down colour, and any
                    // other value is shown in white.
                    if (rst.iDirection == '0')
                    {
                        e.Column.AppearanceCell.ForeColor = AppConstantString.MarketGrid_HTML_UpColor;
                    }
                    else if (rst.iDirection == '1')
                    {
                        e.Column.AppearanceCell.ForeColor = AppConstantString.MarketGrid_HTML_DownColor;
                    }
                    else
                    {
                        e.Column.AppearanceCell.ForeColor = Color.White;
                    }
                }
            }


        }
        /// <summary>
        /// 一键全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches uncheck the invert box. If it was checked, unchecking it raises
            // CeUntiSlt_CheckedChanged, which skips the flip because the box is now unchecked but
            // still calls DoChangeCKEStatus.
            if (this.gBasketItemDataBindingSource.DataSource != null)
            {
                var exeSelected = true;
                if (this.ceSltAll.Checked)
                {
                    this.ceUntiSlt.Checked = false;
                    exeSelected = true;
                }
                else
                {
                        this.ceUntiSlt.Checked = false;
                        exeSelected = false;
                }

                // Checked sets every row's bSelected to true and unchecked sets every row's
                // bSelected to false, so unchecking select-all clears every row, including rows
                // the user picked one by one.
                var chk = ((CheckEdit)sender).Checked;
                (this.gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ForEach(x =>
                {
                    x.bSelected = exeSelected;
                });
                this.gridViewGBasketItem.RefreshData();
            }
            // DoChangeCKEStatus runs even when no data source is bound.
            this.DoChangeCKEStatus();
        }
        /// <summary>
        /// 一键反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the invert box becomes checked. Unchecking it leaves the rows
            // unchanged apart from the status call below.
            if (this.gBasketItemDataBindingSource.DataSource != null && this.ceUntiSlt.Checked == true)
            {
                if (this.ceSltAll.Checked == true)
                {
                    // The select-all handler is detached while that box is cleared. Otherwise its
                    // unchecked branch would set every row to false before the flip, and every row
                    // would end up selected.
                    this.ceSltAll.CheckedChanged -= this.CeSltAll_CheckedChanged;
                    this.ceSltAll.Checked = false;
                    this.ceSltAll.CheckedChanged += this.CeSltAll_CheckedChanged;
                }
                (this.gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ForEach(x =>
                {
                    x.bSelected = !x.bSelected;
                });
                this.gridViewGBasketItem.RefreshData();
            }
            this.DoChangeCKEStatus();
        }

        /// <summary>
        /// Index 0 shows the direction layout item and pushes the current direction text into the
        /// rows with ChangeComborderData: "卖出" when the direction group's index is 1, "买入"
        /// otherwise. Index 1 hides the direction item. Any other index changes neither.
        /// </summary>
        private void RgPositionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((RadioGroup)sender).SelectedIndex)
            {
                case 0:
                    this.lci_direction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.ChangeComborderData(2, this.rg_Direction.SelectedIndex == 1 ? "卖出" : "买入", false);
                    break;
                case 1:
                    this.lci_direction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

            }
            // The default No means that on tabs other than index 2 only the direction is
            // recalculated. On index 2 the user is asked once, and that answer applies to all
            // selected rows.
            var rst = DialogResult.No;
            var selectPageIndex = this.sfTabPanel.SelectedPageIndex;
            if (selectPageIndex == 2)
            {
                rst = this.AutoCalcVolConfimed();
            }

            if (this.gBasketItemDataBindingSource.DataSource != null)
            {
                (this.gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ForEach(x =>
                {
                    // Unselected rows are left unchanged.
                    if (x.bSelected)
                    {
                        this.calcAutoDirByVolume(x);
                        if (rst == DialogResult.Yes)
                        {
                            CalcAutoTWAPAddMinAndMaxVol(x, x.TwapAddAutoVolIndex, out var iMin, out var iMax,true);
                            x.iMaxVolume = iMax;
                            x.iMinVolume = iMin;
                        }
                    }

                });
                this.gridViewGBasketItem.RefreshData();
            }
        }
        /// <summary>
        /// Right-aligns the indicator text. Data rows get 1-based numbers, so handle 0 shows "1".
        /// </summary>
        private void GridViewGBasketItem_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }
        /// <summary>
        /// 该价格类型是否需要显示大小单类型
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        private Boolean RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.所选篮子报收盘价)
            {
                return false;
            }
            else if (priceType == S05OrderPriceType.五档成交撤余单 || priceType == S05OrderPriceType.五档成交转限价留余单 || priceType == S05OrderPriceType.最优成交撤余单)
            {
                return false;
            }
            return true;
        }
        #endregion

    }
}
