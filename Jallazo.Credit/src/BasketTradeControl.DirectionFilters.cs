/*
 * Partial of the basket credit trade control that keeps its check boxes and grid selections in
 * step. A tooltip handler looks up the hovered child order and builds a text summary of its
 * algorithm parameters. Direction and exchange check boxes set ExeSelected on the matching child
 * orders, refresh the grid and then call UpdateUpdateChdBarketDataSourceImditly. The basket select
 * and invert boxes, and the limit check boxes, work the other way round: they recount record flags
 * and repaint each box as checked, unchecked or mixed (checked but gray). Each repaint detaches
 * the box's CheckedChanged handler first, so setting Checked from code doesn't start another bulk
 * update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        #region 视图初始化和事件
        private void BasketTS_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Hit-tests the mouse position so that the tooltip only ever describes a real data row
            // under a column.
            GridHitInfo hi = multiLevelGridControl.gridView1.CalcHitInfo(e.ControlMousePosition);
            if (hi.RowHandle < 0 || hi.Column == null)
            {
                BasketTS.HideHint();
            }
            else
            {
                // Turns the visual row handle into a bsData index, because sorting or grouping can
                // make the two differ; a negative index means there is no data row, so no tooltip
                // is set.
                var curHandle = multiLevelGridControl.gridView1.GetDataSourceRowIndex(hi.RowHandle);
                if (curHandle < 0)
                {
                    return;
                }
                try
                {
                    // Only child orders linked to a policy order have algorithm parameters; for
                    // any other row e.Info is left unset.
                    var chdOrder = (multiLevelGridControl.bsData[curHandle] as BasketCreditChildOrderRecordData);
                    if (chdOrder != null && chdOrder.orgPolicyOrder != null)
                    {
                        var at = chdOrder.GetCurrentOrderData();
                        string drt = "";
                        // Price float text: a dFloatRatio of 1.015 gives (1.015 - 1) * 100 = 1.5,
                        // shown as "1.5%". A ratio of 0 is shown as "NA" instead. A nonzero
                        // iPriceTick overrides both, so 5 gives "[5]Tick".
                        string bjf = Math.Round((at.dFloatRatio - 1) * 100, 3).ToString() + "%";
                        if (at.dFloatRatio == 0)
                        {
                            bjf = "NA";
                        }
                        if (at.iPriceTick != 0)
                        {
                            bjf = string.Format("[{0}]Tick", at.iPriceTick);
                        }
                        string perrNumber;
                        // An iErrorNumber of -1 shows the unlimited text; any other value shows
                        // that count, so 3 gives "3次".
                        if (at.iErrorNumber != -1)
                        {
                            perrNumber = at.iErrorNumber + "次";
                        }
                        else
                        {
                            perrNumber = "不限制";
                        }

                        string errNumber = "限制错误次数:" + perrNumber;
                        // Each algorithm name has its own parameter layout, and only TWAP and VWAP
                        // add the error-count text. An unknown name leaves drt empty, so the
                        // tooltip still appears but with an empty body.
                        switch (at.SuanFaMing)
                        {
                            case "POV":
                                drt = string.Format("策略编号:{0},算法:{1},参数:触发深度{2},执行比例(%):{3},下单间隔{4}", at.szCombOrderID, at.SuanFaMing, at.Idepth, at.DRatio, at.iInterTime);
                                break;
                            case "TWAP":
                                drt = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔:{4},价格类型:{5},成交量类型:{6},价格浮动:{7},{8}", at.szCombOrderID, at.SuanFaMing, at.szStartTime, at.szEndTime, at.iInterTime, at.PriceTypeStr, at.PriorityStr, bjf, errNumber);
                                break;
                            case "VWAP":
                                drt = string.Format("策略编号:{0},算法:{1},参数:样本开始日期{2},样本结束日期:{3},开始时间{4},结束时间:{5},下单间隔{6},价格类型:{7},成交量类型:{8},价格浮动:{9},{10}", at.szCombOrderID, at.SuanFaMing, at.szStartDate, at.szEndDate, at.szStartTime, at.szEndTime, at.iInterTime, at.PriceTypeStr, at.PriorityStr, bjf, errNumber);
                                break;
                            case "TWAPPLUS":
                                drt = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔{4},浮动比例:{5}", at.szCombOrderID, at.SuanFaMing, at.szStartTime, at.szEndTime, at.iInterTime, at.dFloatRatio);
                                break;
                            case "VWAPPLUS":
                                drt = string.Format("策略编号:{0},算法:{1},参数:开始日期{2},结束日期:{3},开始时间{4},结束时间:{5},下单间隔{6}", at.szCombOrderID, at.SuanFaMing, at.szStartDate, at.szEndDate, at.szStartTime, at.szEndTime, at.iInterTime);
                                break;
                            case "Iceberg":
                                string autoNumber = "自动撤单类型:";
                                // Iceberg cancel mode: an iInterTime of 0 means market-driven
                                // cancels, and any other value means time-driven cancels with that
                                // value as the cancel time.
                                if (at.iInterTime == 0)
                                {
                                    autoNumber += "行情驱动";
                                }
                                else
                                {
                                    autoNumber += string.Format("时间驱动,撤单时间为:{0}", at.iInterTime);
                                }
                                string timeNumber = "委托数量类型:";
                                // Equal minimum and maximum volumes mean a fixed order size.
                                // Otherwise both bounds are shown as a custom range, so 100 and
                                // 500 give a minimum of 100 and a maximum of 500.
                                if (at.iMaxVolume == at.iMinVolume)
                                {
                                    timeNumber += string.Format("固定数量，委托数量为{0}", at.iMinVolume);
                                }
                                else
                                {
                                    timeNumber += string.Format("自定义数量，最小委托数量为{0},最大委托数量为{1}", at.iMinVolume, at.iMaxVolume);
                                }
                                drt = "策略编号:" + at.szCombOrderID + ",算法:" + at.SuanFaMing +
                                    ",参数:开始时间" + at.szStartTime + ",结束时间:" + at.szEndTime + "," + autoNumber + ",价格类型:" +
                                    at.PriceTypeStr + ",发单类型:" + at.SendTypeStr + "," + timeNumber + ",价格浮动:" + bjf;
                                break;
                            default:
                                break;
                        }
                        // Any exception thrown while reading the order or building the text is
                        // swallowed by the empty catch, so the row simply gets no tooltip.
                        e.Info = new DevExpress.Utils.ToolTipControlInfo("", drt, "策略信息");
                    }
                }
                catch { }
            }
        }

        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {

            // Page 0 shows layoutControlItem14 and every other page hides it. layoutControlItem13
            // is hidden in both branches.
            if (tabPane1.SelectedPageIndex == 0)
            {
                layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void GridViewChdBasket_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling clears the remembered focus row (-1) and sets CHDChangedAllowed to false.
            // A click on the grid sets both again.
            CHDChangedAllowed = false;
            livingCHDOrderFocusRowIndex = -1;
        }

        private void GridViewChdBasket_Click(object sender, EventArgs e)
        {
            // Stores the grid's focused row handle, a visual handle and not a data source index,
            // together with the permission flag.
            this.livingCHDOrderFocusRowIndex = multiLevelGridControl.gridView1.FocusedRowHandle;
            CHDChangedAllowed = true;
        }

        private void gridViewChdBasket_TopRowChanged(object sender, EventArgs e)
        {
            // Caches the grid's top visible row index, writing it only when it has changed.
            if (CHDTOPViewIndex != multiLevelGridControl.gridView1.TopRowIndex)
            {
                CHDTOPViewIndex = multiLevelGridControl.gridView1.TopRowIndex;
            }
        }

        /// <summary>
        /// 根据选择方向全选
        /// </summary>
        private void CkeBuy_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows whose direction is 买入 get ExeSelected set to the box's state, and all
            // other rows keep theirs. Unticking the box therefore deselects only these rows. The
            // refresh call afterwards runs even when there is no data source.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
                .ForEach(x => { if (x.GetDirectionType() == ApiCreditDirectionType.买入) x.ExeSelected = this.ckeBuy.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        private void CkeCreditBuy_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the 买入 box, but it matches rows whose direction is 融资买入.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
                .ForEach(x => { if (x.GetDirectionType() == ApiCreditDirectionType.融资买入) x.ExeSelected = this.ckeCreditBuy.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// 根据选择方向全选
        /// </summary>
        private void CkeSell_CheckedChanged(object sender, EventArgs e)
        {
            // Matches rows whose direction is 卖出 and copies the box state into their ExeSelected,
            // leaving other rows unchanged.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
                .ForEach(x => { if (x.GetDirectionType() == ApiCreditDirectionType.卖出) x.ExeSelected = this.ckeSell.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }
        private void CkeCreditSell_CheckedChanged(object sender, EventArgs e)
        {
            // Matches rows whose direction is 融券卖出 and copies the box state into their
            // ExeSelected, leaving other rows unchanged.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
                .ForEach(x => { if (x.GetDirectionType() == ApiCreditDirectionType.融券卖出) x.ExeSelected = this.ckeCreditSell.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// 根据选择交易所全选
        /// </summary>
        private void CkeBJ_CheckedChanged(object sender, EventArgs e)
        {
            // Matches rows by exchange id character '4' and leaves rows with other ids unchanged.
            // A row matched both by this box and by a direction box keeps whichever box changed
            // last.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
               .ForEach(x => { if (x.GetExchangeId() == '4') x.ExeSelected = this.ckeBJ.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// 根据选择交易所全选
        /// </summary>
        private void CkeSZ_CheckedChanged(object sender, EventArgs e)
        {
            // Matches rows whose exchange id character is '2' and copies the box state into their
            // ExeSelected.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
              .ForEach(x => { if (x.GetExchangeId() == '2') x.ExeSelected = this.ckeSZ.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// 根据选择交易所全选
        /// </summary>
        private void CkeSH_CheckedChanged(object sender, EventArgs e)
        {
            // Matches rows whose exchange id character is '1' and copies the box state into their
            // ExeSelected.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>)
              .ForEach(x => { if (x.GetExchangeId() == '1') x.ExeSelected = this.ckeSH.Checked; });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        private void ResertCKEStatus()
        {
        }

        /// <summary>
        /// 更改涨跌停的状态
        /// </summary>
        private void DoChangeBasketZDTCKEStatus(BasketCreditTradeRecordData recordData, int ztCnt, int dtCnt)
        {
            // A limit flag is cleared only when it is set and its count is positive. A count of 0
            // or less leaves the flag alone, and nothing here ever sets a flag.
            if (recordData.ZTLimitFlag)
            {
                if (ztCnt > 0)
                {
                    // The edit's handler is detached around the write, so
                    // BasketTradeZTEdit_CheckedChanged doesn't run while the flag is being
                    // cleared.
                    basketTradeZTEdit.CheckedChanged -= BasketTradeZTEdit_CheckedChanged;
                    recordData.ZTLimitFlag = false;
                    basketTradeZTEdit.CheckedChanged += BasketTradeZTEdit_CheckedChanged;
                }
            }
            if (recordData.DTLimitFlag)
            {
                if (dtCnt > 0)
                {
                    // Same guard for the other flag: BasketTradeDTEdit_CheckedChanged is detached
                    // while DTLimitFlag is cleared.
                    basketTradeDTEdit.CheckedChanged -= BasketTradeDTEdit_CheckedChanged;
                    recordData.DTLimitFlag = false;
                    basketTradeDTEdit.CheckedChanged += BasketTradeDTEdit_CheckedChanged;
                }
            }
        }

        private void UpdateBarketCeStatus()
        {
            // Counts are taken from basketTradeRecordSrc, not from the grid's binding source that
            // the select handlers change. Each record counts either as selected or as unselected,
            // so cSlCnt + cUSlCnt always equals cTotalCnt.
            BasketCreditTradeRecordData[] totalArr = basketTradeRecordSrc.Values.ToArray();
            int cTotalCnt = 0;
            int cSlCnt = 0;
            int cUSlCnt = 0;
            for (int i = 0; i < totalArr.Length; i++)
            {
                if (totalArr[i].ExeSelected)
                    cSlCnt++;
                if (!totalArr[i].ExeSelected)
                    cUSlCnt++;
                cTotalCnt++;
            }

            // Both handlers are detached so that setting Checked here doesn't run the bulk select
            // or invert logic on every record again.
            this.ce_BasketSlt.CheckedChanged -= this.Ce_BasketSlt_CheckedChanged;
            this.ce_BasketUSlt.CheckedChanged -= this.Ce_BasketUSlt_CheckedChanged;
            // Mixed case, such as 3 records with 2 selected: the select box is shown checked but
            // gray.
            if (cSlCnt > 0 && cUSlCnt > 0)
            {
                this.ce_BasketSlt.Checked = true;
                this.ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gray;

            }
            // With no records, cSlCnt, cUSlCnt and cTotalCnt are all 0, so this block and the next
            // both run. The result is an unchecked select box, an unchecked invert box and a gold
            // color.
            if (cSlCnt == cTotalCnt)
            {
                this.ce_BasketSlt.Checked = true;
                this.ce_BasketUSlt.Checked = false;
                this.ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
            }
            // None selected: the select box is unchecked and gold. The invert box is left as it
            // was.
            if (cUSlCnt == cTotalCnt)
            {

                this.ce_BasketSlt.Checked = false;
                this.ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
            }

            this.ce_BasketSlt.CheckedChanged += this.Ce_BasketSlt_CheckedChanged;
            this.ce_BasketUSlt.CheckedChanged += this.Ce_BasketUSlt_CheckedChanged;
        }

        private void Ce_BasketUSlt_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the invert box does anything, and unticking it just recounts. The
            // select box is unchecked with its handler detached, so that unchecking it doesn't
            // deselect every record.
            if (this.ce_BasketUSlt.Checked)
            {
                if (this.ce_BasketSlt.Checked)
                {
                    this.ce_BasketSlt.CheckedChanged -= this.Ce_BasketSlt_CheckedChanged;
                    this.ce_BasketSlt.Checked = false;
                    this.ce_BasketSlt.CheckedChanged += this.Ce_BasketSlt_CheckedChanged;
                }
                // Flips each record on its own: if A is selected and B is not, afterwards B is
                // selected and A is not.
                if (appCreditBasketDataBingdingSource.DataSource != null)
                {
                    (appCreditBasketDataBingdingSource.DataSource as List<BasketCreditTradeRecordData>).
                        ForEach(x => { x.ExeSelected = !x.ExeSelected; });
                    gridViewBasket.RefreshData();
                }
            }
            UpdateBarketCeStatus();
        }

        private void Ce_BasketSlt_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the color from the gray mixed state. If the box ends up mixed,
            // UpdateBarketCeStatus paints it gray again at the end.
            this.ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
            this.ce_BasketSlt.Text = "全选";
            bool isExecSlt = true;
            if (this.ce_BasketSlt.Checked)
            {
                // The invert box is unchecked without detaching its handler. That handler only
                // acts when its box is checked, so here it just recounts.
                this.ce_BasketUSlt.Checked = false;
                isExecSlt = true;
            }
            else
            {
                this.ce_BasketUSlt.Checked = false;
                isExecSlt = false;
            }
            // Every record gets the same ExeSelected value, all selected or none, unlike the
            // direction filters that touch a subset.
            if (appCreditBasketDataBingdingSource.DataSource != null)
            {
                (appCreditBasketDataBingdingSource.DataSource as List<BasketCreditTradeRecordData>).ForEach(x => { x.ExeSelected = isExecSlt; });
                gridViewBasket.RefreshData();
            }
            UpdateBarketCeStatus();
        }

        private void Cke_Trade_CheckChangeResertStatus(string tag)
        {
            // All five boxes lose the same handler, Cke_ZTNoTrade_CheckedChanged, while their
            // Checked values are set in code, and regain it at the end, even when there is no data
            // source.
            this.cke_ZTNoTrade.CheckedChanged -= this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_DTNoTrade.CheckedChanged -= this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_STNoTrade.CheckedChanged -= this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_TPNoTrade.CheckedChanged -= this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_KRNoTrade.CheckedChanged -= this.Cke_ZTNoTrade_CheckedChanged;

            if (appCreditBasketDataBingdingSource.DataSource != null)
            {
                List<BasketCreditTradeRecordData> recordList = appCreditBasketDataBingdingSource.DataSource as List<BasketCreditTradeRecordData>;
                // The tag chooses which record flag to count: "0" ZTLimitFlag, "1" DTLimitFlag,
                // "2" STLimitFlag, "3" TPLimitFlag, "4" ExtendDayFlag. Any other tag changes
                // nothing.
                switch (tag)
                {
                    case "0":
                        int ztTotalCount = recordList.Count;
                        int ztChekedCount = recordList.FindAll(x => x.ZTLimitFlag == true).Count;
                        int ztNoCkedCount = recordList.FindAll(x => x.ZTLimitFlag == false).Count;
                        // All records flagged gives a gold checked box, and none flagged gives a
                        // gold unchecked box. With 4 records and 1 flagged, 4 equals neither 1 nor
                        // 3, so the box is checked and gray.
                        if (ztTotalCount == ztChekedCount || ztTotalCount == ztNoCkedCount)
                        {
                            this.cke_ZTNoTrade.Properties.Appearance.ForeColor = Color.Gold;
                            // The Count > 0 test means an empty list, where both counts equal the
                            // total of 0, shows an unchecked box.
                            this.cke_ZTNoTrade.Checked = ztTotalCount == ztChekedCount && ztTotalCount > 0;
                        }
                        else
                        {
                            this.cke_ZTNoTrade.Checked = true;
                            this.cke_ZTNoTrade.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    case "1":
                        int dtTotalCount = recordList.Count;
                        int dtChekedCount = recordList.FindAll(x => x.DTLimitFlag == true).Count;
                        int dtNoCkedCount = recordList.FindAll(x => x.DTLimitFlag == false).Count;
                        // Same rule for DTLimitFlag: all or none gives gold, and a mix gives
                        // checked gray.
                        if (dtTotalCount == dtChekedCount || dtTotalCount == dtNoCkedCount)
                        {
                            this.cke_DTNoTrade.Properties.Appearance.ForeColor = Color.Gold;
                            this.cke_DTNoTrade.Checked = dtTotalCount == dtChekedCount && dtTotalCount > 0;
                        }
                        else
                        {
                            this.cke_DTNoTrade.Checked = true;
                            this.cke_DTNoTrade.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    case "2":
                        int stTotalCount = recordList.Count;
                        int stChekedCount = recordList.FindAll(x => x.STLimitFlag == true).Count;
                        int stNoCkedCount = recordList.FindAll(x => x.STLimitFlag == false).Count;
                        // Same rule for STLimitFlag, with an empty list shown as unchecked.
                        if (stTotalCount == stChekedCount || stTotalCount == stNoCkedCount)
                        {
                            this.cke_STNoTrade.Properties.Appearance.ForeColor = Color.Gold;
                            this.cke_STNoTrade.Checked = stTotalCount == stChekedCount && stTotalCount > 0;
                        }
                        else
                        {
                            this.cke_STNoTrade.Checked = true;
                            this.cke_STNoTrade.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    case "3":
                        int tpTotalCount = recordList.Count;
                        int tpChekedCount = recordList.FindAll(x => x.TPLimitFlag == true).Count;
                        int tpNoCkedCount = recordList.FindAll(x => x.TPLimitFlag == false).Count;
                        // Same rule for TPLimitFlag.
                        if (tpTotalCount == tpChekedCount || tpTotalCount == tpNoCkedCount)
                        {
                            this.cke_TPNoTrade.Properties.Appearance.ForeColor = Color.Gold;
                            this.cke_TPNoTrade.Checked = tpTotalCount == tpChekedCount && tpTotalCount > 0;
                        }
                        else
                        {
                            this.cke_TPNoTrade.Checked = true;
                            this.cke_TPNoTrade.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    case "4":
                        int keTotalCount = recordList.Count;
                        int keChekedCount = recordList.FindAll(x => x.ExtendDayFlag == true).Count;
                        int keNoCkedCount = recordList.FindAll(x => x.ExtendDayFlag == false).Count;
                        // Same rule for ExtendDayFlag, shown on cke_KRNoTrade.
                        if (keTotalCount == keChekedCount || keTotalCount == keNoCkedCount)
                        {
                            this.cke_KRNoTrade.Properties.Appearance.ForeColor = Color.Gold;
                            this.cke_KRNoTrade.Checked = keTotalCount == keChekedCount && keTotalCount > 0;
                        }
                        else
                        {
                            this.cke_KRNoTrade.Checked = true;
                            this.cke_KRNoTrade.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    default:
                        break;
                }

            }
            // Handlers are reattached in the same order on all five boxes, so later user clicks
            // fire Cke_ZTNoTrade_CheckedChanged again.
            this.cke_ZTNoTrade.CheckedChanged += this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_DTNoTrade.CheckedChanged += this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_STNoTrade.CheckedChanged += this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_TPNoTrade.CheckedChanged += this.Cke_ZTNoTrade_CheckedChanged;
            this.cke_KRNoTrade.CheckedChanged += this.Cke_ZTNoTrade_CheckedChanged;
        }
        #endregion
    }
}
