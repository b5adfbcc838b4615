/*
 * Part of the S05MainView_v2 user control. It sizes per-order volumes for automatic TWAP
 * additions, keeps the live-order grid's row selection in step with its select-all and invert
 * checkboxes, and launches replace or reverse orders from a selected fill. Historical fills are
 * grouped per security, exchange and direction into a pool grid. UpdateToraOrderFundDetail
 * refreshes the order cache and fund details on a pool thread, loads trades, hands them to
 * CalcTrayPool and copies the pool into the grid's list through Invoke. Filter checkboxes set
 * presenter flags and rebuild the order, live-order and trade lists together with the dictionaries
 * keyed by their primary keys, which the selection handlers also write through.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Linq;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Picks a min/max volume per child order for an automatic TWAP addition by
        /// gData.TwapAddAutoVolIndex. Index 0 runs the rounds-based estimate below and may fall
        /// back to the V2 method, 1 uses CalcCHDTWAPAddMinAndMaxVol, 2 uses
        /// CalcCHDTWAPAddMinAndMaxVolV2, and any other index returns the 100/200 defaults.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // Defaults that survive when the index matches no case, and in case 0 when the
            // instrument is not found and the fallback does not run.
            minVol = 100;
            maxVol = 200;
            switch (gData.TwapAddAutoVolIndex)
            {
                default:
                    return;
                case 0:
                    // The lookup key is security ID and exchange ID joined by a dot. A null result
                    // skips the whole estimate and leaves leftRounds at 0.
                    AppInstrumentData targetInst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);

                    var leftSeconds = gData.iTarget;
                    int leftRounds = 0;

                    if (targetInst != null)
                    {
                        // The instrument's minimum order volume becomes the floor, with twice that
                        // as the ceiling, before the per-round estimate can raise them.
                        int minOrderNum = PresenterHelper.CalcMinOrderVolumeForMinTrade(targetInst);
                        minVol = minOrderNum;
                        maxVol = 2 * minOrderNum;


                        IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                        // Start and end times must be six-digit HHmmss strings; ParseExact throws
                        // a FormatException otherwise, and nothing in this method catches it.
                        DateTime leftStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                        DateTime leftEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);

                        leftRounds = PresenterHelper.CalculateLeftRounds(targetInst, leftStart, leftEnd, gData.iInterTime);

                        if (leftSeconds > 0 && leftRounds > 0)
                        {
                            // leftSeconds / leftRounds is integer division before the 1.5 factor,
                            // and the cast truncates to whole OrderBuyUnit lots. Example: iTarget
                            // 10000, 20 rounds, unit 100: 10000/20 = 500, ×1.5 = 750, /100 = 7.5
                            // truncated to 7, giving 700.
                            int maxvolCalc = (int)(leftSeconds / leftRounds * 1.5 / targetInst.OrderBuyUnit) * targetInst.OrderBuyUnit;
                            if (maxvolCalc < targetInst.MinLimitOrderBuyVolume)
                            {
                                maxvolCalc = targetInst.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, maxvolCalc);

                            // Min is half the chosen max, truncated to whole lots: with max 700
                            // and unit 100, 350/100 = 3.5 becomes 3, so 300. Before the clamp
                            // below, neither bound is under MinLimitOrderBuyVolume or the
                            // minOrderNum-based values set above.
                            int minVolCalc = (int)(maxVol*0.5 / targetInst.OrderBuyUnit) * targetInst.OrderBuyUnit;
                            if (minVolCalc < targetInst.MinLimitOrderBuyVolume)
                            {
                                minVolCalc = targetInst.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minVolCalc);
                        }

                        // Neither bound may exceed iTarget, so a zero or negative target forces
                        // both down to that value.
                        if (minVol > leftSeconds)
                        {
                            minVol = leftSeconds;
                        }

                        if (maxVol > leftSeconds)
                        {
                            maxVol = leftSeconds;
                        }
                    }

                    //按轮次平均不够合适张幅，使用CHD张幅
                    if ((leftRounds / 3.0) * ((minVol + maxVol) / 2) > leftSeconds)
                    {
                        // Reached when a third of the rounds, each at the integer average of min
                        // and max, would already exceed iTarget. With 20 rounds and 300/700 the
                        // product is 6.67 × 500 ≈ 3333, below 10000, so the estimate stands. With
                        // leftRounds 0 the product is 0, so this runs only for a negative target.
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    }

                    break;
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
            }
        }

        /// <summary>
        /// Splits iTarget evenly across the remaining rounds, rounds each share up to a whole
        /// OrderBuyUnit lot, and derives max from that share. With no instrument or no rounds the
        /// 100/200 defaults survive, only clamped to iTarget.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int defaultMinVolume = 100;
            minVol = defaultMinVolume;
            maxVol = 2 * defaultMinVolume;

            AppInstrumentData targetInst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            DateTime leftStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
            DateTime leftEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);

            // A missing instrument yields zero rounds, which skips the per-round block below, so
            // targetInst is dereferenced there only when it was found.
            int leftRounds = targetInst == null ? 0 : PresenterHelper.CalculateLeftRounds(targetInst, leftStart, leftEnd, gData.iInterTime);
            var leftSeconds = gData.iTarget;

            if (leftSeconds > 0 && leftRounds > 0)
            {
                // Integer floor of the per-round share to whole lots, raised by one lot when the
                // exact quotient leaves a remainder. Example: iTarget 1050, 4 rounds, unit 100:
                // 1050/4 = 262 floors to 200, 262.5 % 100 = 62.5 > 0, so 300.
                var minvolTemp = (leftSeconds / leftRounds) / targetInst.OrderBuyUnit * targetInst.OrderBuyUnit;
                if (((double)leftSeconds / leftRounds) % targetInst.OrderBuyUnit > 0)
                {
                    minvolTemp = minvolTemp + targetInst.OrderBuyUnit;
                }
                if (minvolTemp < targetInst.MinLimitOrderBuyVolume)
                {
                    minvolTemp = targetInst.MinLimitOrderBuyVolume;
                }
                minVol = minvolTemp;
                // If min times rounds still falls short of iTarget, that share becomes the max and
                // the min drops to MinLimitOrderBuyVolume. Otherwise the max is twice the min,
                // e.g. 300 × 4 = 1200 ≥ 1050 gives 300/600.
                if(minVol * leftRounds<leftSeconds)
                {
                    maxVol = minVol;
                    minVol = targetInst.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
                
            }

            // Same clamp as the other methods: both bounds end at most iTarget.
            if (minVol > leftSeconds)
            {
                minVol = leftSeconds;
            }

            if (maxVol > leftSeconds)
            {
                maxVol = leftSeconds;
            }
        }

        /// <summary>
        /// Same rounds-based estimate as case 0 of CalcAutoTWAPAddMinAndMaxVol, without the V2
        /// fallback. When the instrument is not found, the 100/200 defaults are returned without
        /// clamping to iTarget.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int defaultMinVolume = 100;
            minVol = defaultMinVolume;
            maxVol = 2 * defaultMinVolume;

            AppInstrumentData targetInst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            if (targetInst != null)
            {
                int minOrderNum = PresenterHelper.CalcMinOrderVolumeForMinTrade(targetInst);
                minVol = minOrderNum;
                maxVol = 2 * minOrderNum;


                IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                DateTime leftStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                DateTime leftEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);

                int leftRounds = PresenterHelper.CalculateLeftRounds(targetInst, leftStart, leftEnd, gData.iInterTime);
                var leftSeconds = gData.iTarget;

                if (leftSeconds > 0 && leftRounds > 0)
                {
                    // Max is 1.5 times the integer per-round share, truncated to whole lots and
                    // floored at MinLimitOrderBuyVolume and at twice the minimum order volume. Min
                    // is half of that max, truncated and floored the same way.
                    int maxvolCalc = (int)(leftSeconds / leftRounds * 1.5 / targetInst.OrderBuyUnit) * targetInst.OrderBuyUnit;
                    if (maxvolCalc < targetInst.MinLimitOrderBuyVolume)
                    {
                        maxvolCalc = targetInst.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, maxvolCalc);

                    int minVolCalc = (int)(maxVol * 0.5 / targetInst.OrderBuyUnit) * targetInst.OrderBuyUnit;
                    if (minVolCalc < targetInst.MinLimitOrderBuyVolume)
                    {
                        minVolCalc = targetInst.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, minVolCalc);
                }

                // Clamps both bounds to iTarget; this runs only inside the instrument-found
                // branch.
                if (minVol > leftSeconds)
                {
                    minVol = leftSeconds;
                }

                if (maxVol > leftSeconds)
                {
                    maxVol = leftSeconds;
                }
            }
        }

        /// <summary>
        /// Reads nothing from the passed positions; it only sets isPositionChange to true.
        /// </summary>
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            isPositionChange = true;
        }

        private void lblSize_Click(object sender, EventArgs e)
        {
            // Collapsing to Panel1 is always allowed. Expanding back to both panels is refused
            // while mInterestedOrder is null, and the label stays unchanged.
            if (splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                lblSize.Text = "<<";
                splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                if (mInterestedOrder == null)
                {
                    return;
                }
                lblSize.Text = ">>";
                splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }        

        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Flips IsSelected on the row GetSelectedData returns and copies it to the
            // mToraLiveOrderSrc entry with the same PrmKey. When checkEdit1_CheckedChanged built
            // the lists, both are the same object. The select-all checkbox is then re-derived.
            AppToraOrderData pOrder = gridLiveOrderView.GetSelectedData<AppToraOrderData>(appToraLiveeOrderDataBindingSource);
            if (pOrder != null)
            {
                bool isSelectd = !pOrder.IsSelected;
                pOrder.IsSelected = isSelectd;
                if (mToraLiveOrderSrc.ContainsKey(pOrder.PrmKey))
                {
                    mToraLiveOrderSrc[pOrder.PrmKey].IsSelected = isSelectd;
                }
                DoChangeLiveOrderCKEStatus();
            }
        }

        /// <summary>
        /// Derives the select-all checkbox from every visible row's IsSelected and records "part",
        /// "all" or "none" in liveOrder_SelectedType. With no rows it returns before touching
        /// anything.
        /// </summary>
        private void DoChangeLiveOrderCKEStatus()
        {
            int nRowcount = gridLiveOrderView.RowCount;
            if (nRowcount <= 0) return;

            // Both handlers are detached while Checked is set, so these assignments do not re-run
            // the select-all or invert logic and recurse back here. They are reattached at the
            // end.
            ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
            ckeOrderUSlt.CheckedChanged -= ckeOrderUSlt_CheckedChanged;

            int allCount = 0;
            int selectedCount = 0;
            int nSelecedCount = 0;
            for (int i = 0; i < nRowcount; i++)
            {
                object row = gridLiveOrderView.GetRow(i);
                if (row != null)
                {
                    AppToraOrderData gData = (AppToraOrderData)row;
                    allCount++;
                    if (gData.IsSelected)
                    {
                        selectedCount++;
                    }
                    else
                    {
                        nSelecedCount++;
                    }
                }
            }

            //全选、全不选按钮的状态显示
            if (selectedCount > 0 && nSelecedCount > 0)
            {//部分选择
                // Partial selection keeps the box checked but gray; full or empty selection uses
                // gold.
                ckeOrderSlt.Checked = true;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            // The tests run in order and a later match overrides an earlier one. If every fetched
            // row was null, allCount is 0, both equality tests pass, and the state ends as "none".
            if (selectedCount == allCount)
            {//全选
                ckeOrderSlt.Checked = true;
                // Only the full-selection case also clears the invert checkbox.
                ckeOrderUSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (nSelecedCount == allCount)
            {//全不选
                ckeOrderSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }
            ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
            ckeOrderUSlt.CheckedChanged += ckeOrderUSlt_CheckedChanged;
        }

        private void ckeOrderSlt_CheckedChanged(object sender, EventArgs e)
        {
            //全选
            bool IsSelected = true;
            // Checking selects every visible row and unchecking clears them. In both branches the
            // invert box is unchecked first; if it was checked, its handler fires but only
            // re-derives state, since its Checked is now false.
            if (ckeOrderSlt.Checked)
            {
                ckeOrderUSlt.Checked = false;   
                IsSelected = true;
            }
            else
            {
                ckeOrderUSlt.Checked = false;                                 
                IsSelected = false;
            }

            int rowCount = gridLiveOrderView.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // Writes through both the grid row and the mToraLiveOrderSrc entry with the same
                // key. Only rows counted by RowCount, the ones visible after filtering, are
                // touched.
                AppToraOrderData row = (AppToraOrderData)gridLiveOrderView.GetRow(i);
                if (mToraLiveOrderSrc.ContainsKey(row.PrmKey))
                {
                    mToraLiveOrderSrc[row.PrmKey].IsSelected = IsSelected;
                }
                row.IsSelected = IsSelected;
            }

            gridLiveOrderView.RefreshData();

            DoChangeLiveOrderCKEStatus();
        }

        /// <summary>
        /// Checking the invert box toggles IsSelected on every visible row. Unchecking it changes
        /// no rows and only recomputes the checkbox state.
        /// </summary>
        private void ckeOrderUSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (ckeOrderUSlt.Checked)
            {
                if (ckeOrderSlt.Checked)
                {
                    // The select-all handler is detached while it is cleared. Otherwise its
                    // unchecked branch would deselect every row and uncheck this box before the
                    // inversion runs.
                    ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
                    ckeOrderSlt.Checked = false;
                    ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
                }
                int rowcout = gridLiveOrderView.RowCount;
                //反选,IsSelected取反
                for (int i = 0; i < rowcout; i++)
                {
                    AppToraOrderData row = (AppToraOrderData)gridLiveOrderView.GetRow(i);
                    bool IsSelected = !row.IsSelected;
                    if (mToraLiveOrderSrc.ContainsKey(row.PrmKey))
                    {
                        mToraLiveOrderSrc[row.PrmKey].IsSelected = IsSelected;
                    }
                    row.IsSelected = IsSelected;
                        
                }
                gridLiveOrderView.RefreshData();
            }
            DoChangeLiveOrderCKEStatus();
        }

        /// <summary>
        /// Filtering changes which rows RowCount covers, so the select-all state is recomputed for
        /// the new visible set.
        /// </summary>
        private void gridLiveOrderView_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeLiveOrderCKEStatus();
        }

        /// <summary>
        /// 正向、反向委托
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tag 0 on the pressed button opens the replace form for the selected fill, and Tag 1
            // builds a reverse order after confirmation. Other tags and an empty selection do
            // nothing.
            AppCommonFillData pTrade = gridViewS5Trade.GetSelectedData<AppCommonFillData>(appCommonFillDataBindingSource);
            if (pTrade != null)
            {
                int bType = (int)e.Button.Tag;
                if (bType == 0)
                {
                    // The investor's asset record is required; without it an error is shown and no
                    // form opens.
                    AppAssetData mGlobalFundCached = presenter.LoadAssetBuyInverstorId(pTrade.InvestorId);
                    if (mGlobalFundCached == null)
                    {
                        ShowErrMsg("未找到对应客户资金");
                        return;
                    }
                    var orderInfo = "";

                    // Passes along the SInfo of the first cached order whose OrderSysID matches
                    // the fill; with no match an empty string is passed.
                    var inorder = mToraOrderSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
                    if (inorder != null)
                    {
                        orderInfo = inorder.SInfo;
                    }

                    XtraToraReplaceForm pFujin = new XtraToraReplaceForm(pTrade, mGlobalFundCached, orderInfo);
                    pFujin.ShowDialog();
                    return;
                }
                else if (bType == 1)
                {//反向委托
                    char dirv = '\0';
                    string dirt = "";
                    // Only directions '0' and '1' map to an opposite. Anything else leaves '\0',
                    // which is rejected here.
                    CalcReverseDirection(pTrade.Direction, out dirv, out dirt);
                    if (dirv == '\0')
                    {
                        ShowErrMsg("无效委托方向.");
                        return;
                    }

                    if (MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？", dirt, pTrade.SecurityId, pTrade.SecurityName, pTrade.FillAmount, pTrade.FillPrice), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        AppAssetData mGlobalFundCached = presenter.LoadAssetBuyInverstorId(pTrade.InvestorId);
                        if (mGlobalFundCached == null)
                        {
                            ShowErrMsg("未找到对应客户资金");
                            return;
                        }
                        string orderInfo = "";
                        var inorder = mToraOrderSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
                        if (inorder != null)
                        {
                            orderInfo = inorder.SInfo;
                        }
                        // The form gets a new AppCommonFillData built from the fill with Direction
                        // overridden, plus the true flag that the replace path does not pass.
                        XtraToraReplaceForm pFujin = new XtraToraReplaceForm(new AppCommonFillData(pTrade) { Direction = dirv },mGlobalFundCached, true, orderInfo);
                        pFujin.ShowDialog();
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Maps '0' to '1' labeled 卖出 and '1' to '0' labeled 买入. Any other input returns '\0' and
        /// an empty label.
        /// </summary>
        private void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection)
            {
                case '0':
                    newDirection = '1';
                    newDirStr = "卖出";
                    break;
                case '1':
                    newDirection = '0';
                    newDirStr = "买入";
                    break;
            }
        }

        #region 历史交易查询
        private void InitStockTradePoolGrid()
        {
            // The capacity of 1000 only presizes the backing list; it does not cap the row count.
            bsStockTradePool = new BindingSource();
            bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);//一千条
            gridStockTradePool.DataSource = bsStockTradePool;
            gridViewStockTradePool.Columns.Clear();
            // Each tuple is field name, caption and display format. Field names must match
            // properties of AppLiShiStockTradeDataItem for the column to bind. A non-empty format
            // such as f2 makes the column numeric with two decimals.
            var columns = new[]{
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("PriceAvg", "成交均价", "f2"),
                Tuple.Create("volume", "成交总数量", ""),
                Tuple.Create("turnover", "成交总金额", "f2"),
                Tuple.Create("TradeCount","成交次数",""),
                Tuple.Create("Fee","费用","f2"),
                Tuple.Create("HighestPrice","最高价格",""),
                Tuple.Create("LowestPrice","最低价格",""),
                Tuple.Create("LastPrice","当前价格",""),

            };
            var nCol = columns.Length;

            var colDef = new DevExpress.XtraGrid.Columns.GridColumn[nCol];
            for (int i = 0; i < nCol; i++)
            {
                colDef[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockTradePool.Columns.Add(colDef[i]);
                colDef[i].Visible = true;
                colDef[i].OptionsColumn.AllowEdit = false;
                colDef[i].FieldName = columns[i].Item1;
                colDef[i].Caption = columns[i].Item2;
                // Every column is read-only and right-aligned in both header and cells.
                colDef[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                colDef[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    colDef[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    colDef[i].DisplayFormat.FormatString = columns[i].Item3;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Disables the refresh button before querying. When not logged in,
        /// UpdateToraOrderFundDetail(null) is called directly, and its finally block re-enables the
        /// button. The query is issued only when today's cqc_trade or trade flag is set; otherwise
        /// a message reports syncing.
        /// </summary>
        private void reloadForCurPage()
        {
            btn_Refsh.Enabled = false;
            if(!Global.StockTdLogined())
            {
                UpdateToraOrderFundDetail(null);
                return;
            }

            if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
            {
                presenter.QryStockOrderFundDetail();
            }
            else
            {
                MessageBox.Show("当日数据同步中...");
            }
        }

        /// <summary>
        /// Collapses fills into one pool row per security ID, exchange and direction, summing
        /// volume and turnover, and stores the rows in stockTradePoolSrc. A null or empty input
        /// returns early and leaves the previous pool intact.
        /// </summary>
        public void CalcTrayPool(List<AppLiShiStockTradeDataItem> data)
        {
            if (data == null || data.Count <= 0) return;

            List<AppLiShiStockTradeDataItem> dataTemp = new List<AppLiShiStockTradeDataItem>();
            // Each item goes through CoptyData first, and the accumulation below writes to what it
            // returns.
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));

            stockTradePoolSrc.Clear();
            var dtmp = new Dictionary<string, AppLiShiStockTradeDataItem>();
            // Walks backward, so the first item met for a key, the last in the input, becomes the
            // row that later items add into. Example: two buys of one stock, volume 100 at
            // turnover 1000 and 200 at 2100, give one row with volume 300, turnover 3100 and
            // TradeCount raised twice.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var tradeItm = dataTemp[i];
                var key = tradeItm.securityId + tradeItm.ExchangeStr + tradeItm.entrustTypeName;
                if (dtmp.ContainsKey(key))
                {
                    dtmp[key].volume += tradeItm.volume;
                    dtmp[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // Fee is set only when a key is first seen. It sums TotalFee over every cached
                    // order with the same security, exchange and direction, not just these fills.
                    var orders = toraOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    tradeItm.Fee = 0.0;
                    orders.ForEach(x => tradeItm.Fee += x.TotalFee);
                    dtmp.Add(key, tradeItm);
                }
                dtmp[key].TradeCount++;
                // Last, highest and lowest prices come from cached market data for the key and are
                // rewritten on each fill of that key; without cached data they keep their current
                // values.
                var m3 = PresenterHelper.FindCacheMarket(dtmp[key].securityId, dtmp[key].ExchangeStr, true);
                if (m3 != null)
                {
                    dtmp[key].LastPrice = m3.LastPrice;
                    dtmp[key].HighestPrice = m3.HighestPrice;
                    dtmp[key].LowestPrice = m3.LowestPrice;
                }
            }
            stockTradePoolSrc.AddRange(dtmp.Values.ToList());
            // Average price is turnover divided by volume, rounded to three decimals, after all
            // sums are complete.
            stockTradePoolSrc.ToList().ForEach(x => { x.PriceAvg = Math.Round(x.turnover / x.volume, 3); });
            
        }

        /// <summary>
        /// Held for the whole body of the task in UpdateToraOrderFundDetail, around the
        /// toraOrderSrc and stockTradePoolSrc updates.
        /// </summary>
        private readonly object fundDetailSync = new object();

        /// <summary>
        /// Refreshes the order cache, applies fund details, rebuilds the trade pool and pushes it
        /// to the pool grid. The method returns at once, before that work runs.
        /// </summary>
        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail)
        {
            // The work runs on a pool thread, one run at a time. The grid and the button are
            // touched only through Invoke.
            Task.Run(() =>
            {
                lock (fundDetailSync)
                {
                try
                {
                    MethodInvoker mi = new MethodInvoker(() => { });
                    var allOrders = presenter.LoadAllOrders().ToArray();
                    foreach (var order in allOrders)
                    {
                        // The cache key is FundKey, or PrmKey for orders without an OrderSysID.
                        // New keys get a CurrentDateStockOrderData built from the order, and every
                        // entry is then updated from it.
                        var cacheKey = order.FundKey;
                        if (string.IsNullOrEmpty(order.OrderSysID))
                        {
                            cacheKey = order.PrmKey;
                        }
                        CurrentDateStockOrderData tooSrc;
                        if (!toraOrderSrc.TryGetValue(cacheKey, out tooSrc))
                        {
                            tooSrc = new CurrentDateStockOrderData(order);
                            toraOrderSrc[cacheKey] = tooSrc;
                        }
                        tooSrc.UpdateToraOrder(order);
                    }
                    // Fund details are applied only to orders already cached under their FundKey;
                    // others are skipped. A null list, as passed when not logged in, skips this
                    // step.
                    if (toraOrderFundDetail != null)
                    {
                        foreach (var fundDetail in toraOrderFundDetail.ToArray())
                        {
                            CurrentDateStockOrderData toraSrc;
                            if (toraOrderSrc.TryGetValue(fundDetail.FundKey, out toraSrc))
                            {
                                toraSrc.UpdateOrderFundDetail(fundDetail);
                            }
                        }
                    }
                    var mTradeDic = new Dictionary<string, AppLiShiStockTradeDataItem>();
                    // The checkEdit3 state is inverted into the LoadTrades_v2 argument. Fills are
                    // deduplicated by PmKey, the last one winning, before aggregation.
                    var allTrades = presenter.LoadTrades_v2(!checkEdit3.Checked).ToArray();
                    int TradeSrc = allTrades.Length;
                    if (TradeSrc <= 0)
                    {
                        // With no fills the pool is cleared here, since CalcTrayPool returns early
                        // on empty input and would keep the old rows.
                        stockTradePoolSrc.Clear();
                    }
                    else
                    {
                        for (int i = 0; i < TradeSrc; i++)
                        {
                            AppCommonFillData pTrade = allTrades[i];                            
                            mTradeDic[pTrade.PmKey] = new AppLiShiStockTradeDataItem(pTrade);
                        }
                        CalcTrayPool(mTradeDic.Values.ToList());
                    }


                    // The grid's bound list is refilled on the UI thread from stockTradePoolSrc
                    // and the view refreshed. Invoke blocks this task until that is done.
                    mi = new MethodInvoker(() =>
                    {
                        var src = (List<AppLiShiStockTradeDataItem>)bsStockTradePool.DataSource;
                        src.Clear();
                        src.AddRange(stockTradePoolSrc);
                        gridViewStockTradePool.RefreshData();
                    });
                    Invoke(mi);
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed, and the finally block still runs.
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    // The refresh button is re-enabled on every run, after a failure as well.
                    MethodInvoker mi = new MethodInvoker(() =>
                            {
                                btn_Refsh.Enabled = true;
                            });
                    this.Invoke(mi);
                }
                }
            });
        }

        private void lblContent_Click(object sender, EventArgs e)
        {
            // Opens the ALGO guide PDF under the configured DownloadDll_ServerPath through
            // Process.Start.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ALGO.pdf");
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The inverted checkbox state is stored in Is_showSFOrdersOnly before LoadOrders is
            // called.
            presenter.Is_showSFOrdersOnly = !checkEdit1.Checked;
            //订单
            var dataSrcList = (List<AppToraOrderData>)appToraOrderDataBindingSource.DataSource;
            dataSrcList.Clear();

            //活动订单
            var liveDataSrcList = (List<AppToraOrderData>)appToraLiveeOrderDataBindingSource.DataSource;
            liveDataSrcList.Clear();

            // Both lists and both dictionaries are emptied and refilled from one load. Each order
            // object sits in the full list and mToraOrderSrc, and cancellable ones also in the
            // live list and mToraLiveOrderSrc. A repeated PrmKey adds two rows but keeps only the
            // last dictionary entry.
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            var allOrders = presenter.LoadOrders().ToArray();
            for (int i = 0, iMax = allOrders.Length; i < iMax; i++)
            {
                var order = allOrders[i];
                dataSrcList.Add(order);
                mToraOrderSrc[order.PrmKey] = order;
                if (order.Cancellable())
                {
                    liveDataSrcList.Add(order);
                    mToraLiveOrderSrc[order.PrmKey] = order;
                }
            }
            gridViewS5Order.RefreshData();
            gridLiveOrderView.RefreshData();
            // The select-all checkbox is re-derived because the live rows changed.
            DoChangeLiveOrderCKEStatus();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rebuild for fills: the flag takes the inverted checkbox, then the list and
            // mToraTradeSrc, keyed by PrimaryKey, are refilled from LoadTrades.
            presenter.Is_showSFTradesOnly = !checkEdit2.Checked;
            var dataSrcList = (List<AppCommonFillData>)appCommonFillDataBindingSource.DataSource;
            dataSrcList.Clear();
            mToraTradeSrc.Clear();
            var allOrders = presenter.LoadTrades().ToArray();
            for (int i = 0, iMax = allOrders.Length; i < iMax; i++)
            {
                var trade = allOrders[i];
                dataSrcList.Add(trade);
                mToraTradeSrc[trade.PrimaryKey] = trade;
            }
            gridViewS5Trade.RefreshData();
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other filters, this one reruns the full refresh, whose LoadTrades_v2 call
            // reads checkEdit3.
            reloadForCurPage();
        }

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            //如果此时是隐藏信息,那么点击，需要显示
            bool isShow = this.layoutControlItem30.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? true : false;
            // isShow is true while the asset items are visible, and ChangeAssetDisplay hides them
            // on true, so each click flips the display and saves the choice.
            ChangeAssetDisplay(isShow, true);
        }

        /// <summary>
        /// vsb true hides the six asset items and shows image 0 on the toggle; false shows them
        /// with image 1. When isSave is set, the user config stores the opposite of vsb as
        /// IsShowAssetDetail.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            var items = new DevExpress.XtraLayout.LayoutControlItem[] {
                this.layoutControlItem30, this.layoutControlItem31, this.layoutControlItem32,
                this.layoutControlItem33, this.layoutControlItem34,this.layoutControlItem35
            };
            foreach (var item in items)
            {
                if (vsb)
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[0];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[1];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            if (isSave)
            {
                var userConfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Tora, Global.LoginedStockUserIdAll);
                userConfig.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(userConfig);
            }
        }

        /// <summary>
        /// Restores the saved choice without saving again; the inverted IsShowAssetDetail is passed
        /// as vsb.
        /// </summary>
        void ChangeAssetDisplay()
        {
            var userConfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Tora, Global.LoginedStockUserIdAll);
            this.ChangeAssetDisplay(!userConfig.IsShowAssetDetail, false);
        }

        /// <summary>
        /// Disposes the designer's components container when disposing explicitly, then lets the
        /// base control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
