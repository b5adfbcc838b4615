/*
 * Manages the target-position grid and turns it, together with the base-position list, into a list
 * of rebalancing rows and a one-row basket summary. Securities are added from a lookup, and rows
 * are deleted by their IsSelected flag or cleared all at once. UpdateRunPositionChlids compares
 * each selected target item with the selected base item of the same PrmKey and builds
 * RunPotionChildData rows, with volumes and prices supplied by the presenter. Those rows replace
 * the contents of the list behind bsRunPositionChild and carry over quotes, manual ticks and
 * edited volumes from the rows they replace. UpdateRunPositionBasket then reads the ExeSelected
 * rows and their PredictMoney from that same list, so it only reflects the latest child update.
 * Both update methods expect the binding sources' DataSource to hold lists, not the item types set
 * by the grid initialisers.
 */
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using MetaInstrumentData = Jallazo.Common.MetaData.AppInstrumentData;
using DataCell = Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace Jallazo.Stock.SmartMovePosition
{
    /// <summary>
    /// 一篮子智能调仓界面
    /// </summary>
    public partial class SmartMovePositionFrm : XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>
    {

        #region [PART Event Handler]

        /// <summary>
        /// 选择股票的时操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LueSecuritys_OnButtonClicked(object sender, EditorButton e)
        {
            // Only an editor button whose Tag is 2 adds the lookup's current security; a click on
            // any other button does nothing.
            if (2 == (int)e.Tag)
            {
                MetaInstrumentData security = lueSecuritys.SelectedData as MetaInstrumentData;

                // When the lookup has no instrument selected there is nothing to add.
                if (security == null)
                {
                    return;
                }

                List<DataCell.GBasketItemData> list = bsTargetPosition.DataSource as List<DataCell.GBasketItemData>;
                // Duplicates are detected by PrmKey. An existing security is not added twice; the
                // user is told and focus moves to the existing row instead.
                DataCell.GBasketItemData isExistItem = list.Find(x => x.PrmKey == security.PrmKey);
                if (isExistItem != null)
                {
                    MessageBox.Show(security.LkDisplayMember + "已存在");
                    FocusTargetPositionColumn(isExistItem.PrmKey);
                    return;
                }

                // A new row starts at 100 units, and its execute volume is scaled by Multiple,
                // e.g. Multiple 3 gives 300. It uses the default buy percentage and price type.
                DataCell.GBasketItemData item = new DataCell.GBasketItemData()
                {
                    StockID = security.SecurityId,
                    ExchangeID = security.ExchangeId,
                    SecurityName = security.SecurityName,
                    Volume = 100,
                    ExecuteVolume = 100 * Multiple,
                    CalcPercent = defaultBuyCalcPer,
                    CalcPriceType = defaultBuyPriceType
                };

                // The presenter fills in the calculated price before the row joins the list, so
                // the grid shows it on the first refresh.
                presenter.UptCalcPrice(item);

                list.Add(item);
                gridViewTargetPosition.RefreshData();
                // The new item is last in the list, so this focuses that row on the column at
                // index 3 and opens its editor for immediate typing.
                gridViewTargetPosition.FocusedRowHandle = list.Count - 1;
                gridViewTargetPosition.FocusedColumn = gridViewTargetPosition.Columns[3];
                gridViewTargetPosition.ShowEditor();
            }
        }

        /// <summary>
        /// Replaces the security lookup's data with the given instruments.
        /// </summary>
        public void UpdateSecurity(List<MetaInstrumentData> list)
        {
            lueSecuritys.InitDataSource(list);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Deletion acts on rows whose IsSelected flag is set, not on the grid's own row
            // selection.
            List<GBasketItemData> delItems = GetSelectedBasketItem();

            if (delItems.Count <= 0)
            {
                MessageBox.Show("请选择需要删除的股票");
                return;
            }

            if (MessageBox.Show($"确定删除选中的{delItems.Count}只股票吗？", "删除提示",
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                List<GBasketItemData> targetPositionList = bsTargetPosition.DataSource as List<GBasketItemData>;
                // Items are removed from the underlying list by reference, and the grid only shows
                // the change after RefreshData.
                delItems.ForEach(x =>
                {
                    targetPositionList.Remove(x);
                });

                gridViewTargetPosition.RefreshData();
            }
        }

        /// <summary>
        /// Walks row handles 0 to RowCount-1 and maps each to its data-source index, so sorting in
        /// the view still resolves the right list item.
        /// </summary>
        private List<GBasketItemData> GetSelectedBasketItem()
        {
            List<GBasketItemData> delItems = new List<GBasketItemData>();
            for (int i = 0; i < gridViewTargetPosition.RowCount; i++)
            {
                int dataSourceIndex = gridViewTargetPosition.GetDataSourceRowIndex(i);
                GBasketItemData item = bsTargetPosition[dataSourceIndex] as GBasketItemData;
                if (item != null && item.IsSelected)
                {
                    delItems.Add(item);
                }
            }

            return delItems;
        }

        private void FocusTargetPositionColumn(string key)
        {
            for (int i = 0; i < gridViewTargetPosition.RowCount; i++)
            {
                // The loop index is used directly as the row handle when reading each row's
                // PrmKey.
                if ((this.gridViewTargetPosition.GetRow(i) as GBasketItemData).PrmKey == key)
                {
                    // Focus first hops to a neighbouring row and then back. Assigning the handle
                    // the row already has would change nothing, so the hop makes the second
                    // assignment a real focus change. Example: i = 0 focuses 1 then 0; i = 4
                    // focuses 3 then 4.
                    gridViewTargetPosition.FocusedRowHandle = i == 0 ? i + 1 : i - 1;
                    gridViewTargetPosition.FocusedRowHandle = i;
                    return;
                }
            }
        }

        #endregion

        private void SeMoney_ValueChanged(object sender, EventArgs e)
        {
            // A change to the money amount triggers a recalculation with the argument true.
            ReCalcRunPosition(true);
        }

        private void CeContainSellMoney_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling whether sell proceeds count toward the money pool triggers the same
            // recalculation as a money change.
            ReCalcRunPosition(true);
        }

        #region [PART Handler]

        private void BtnClearBasket_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否清除所有目标仓位记录？", "清除提示",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After confirmation this empties the target list and blanks the basket name, so
                // no basket name stays attached to an empty list.
                bsTargetPosition.Clear();
                gridViewTargetPosition.RefreshData();
                cbeBasket.Text = string.Empty;
            }
        }


        private void GridViewTargetPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only data rows, whose GetRow returns a GBasketItemData, get gold text, and only in
            // the ExecuteVolume column.
            if (gridViewTargetPosition.GetRow(e.RowHandle) is GBasketItemData
                && "ExecuteVolume".Equals(e.Column.FieldName))
            {
                e.Appearance.ForeColor = Color.Gold;
            }
        }

        #endregion

        #region [PART 补篮调仓股票列表]

        /// <summary>
        /// 初始化补篮调仓股票列表电格
        /// </summary>
        private void InitRunPositionBasketGrid()
        {
            // Columns are built in code from tuples of field name, caption and format string. An
            // empty format keeps the default display, N2 shows two decimals, and P2 shows a
            // fraction as a percent, e.g. 0.85 as 85.00%.
            bsRunPositionBasket = new BindingSource();
            bsRunPositionBasket.DataSource = typeof(RunPositionBasketData);
            gridRunBasket.DataSource = bsRunPositionBasket;
            gridViewRunBasket.Columns.Clear();
            var posInfos = new[]
            {
                Tuple.Create("BasketName", "篮子名称", ""),
                Tuple.Create("WeightVolume", "篮子份数", ""),
                Tuple.Create("Money", "原资金池", "N2"),
                Tuple.Create("NewMoney", "新资金池", "N2"),
                Tuple.Create("MyPositon", "我的持仓", ""),
                Tuple.Create("DsppredictMoney", "预估成交金额", ""),
                Tuple.Create("PredictBuyMoney", "预估买入金额", "N2"),
                Tuple.Create("PredictSellMoney", "预估卖出金额", "N2"),
                Tuple.Create("PredictMoneyDiff", "资金差额", "N2"),
                Tuple.Create("UtilizationRate", "利用率", "P2"),
            };

            GridColumn[] gcs = new GridColumn[posInfos.Length];
            for (int i = 0; i < posInfos.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridViewRunBasket.Columns.Add(gcs[i]);
                // Every column of the basket summary is read-only.
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].Visible = true;
                gcs[i].FieldName = posInfos[i].Item1;
                gcs[i].Caption = posInfos[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(posInfos[i].Item3))
                {
                    gcs[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gcs[i].DisplayFormat.FormatString = posInfos[i].Item3;
                }
            }
        }

        #endregion

        #region [PART 补篮/调仓清单]   

        /// <summary>
        /// 初始化补篮调仓聚合
        /// </summary>
        private void InitRunPositionChildGrid()
        {
            bsRunPositionChild = new BindingSource();
            // Builds the child grid the same way as the basket summary grid, plus per-column
            // editors that decide which cells can be edited.
            bsRunPositionChild.DataSource = typeof(RunPotionChildData);
            gridRunChild.DataSource = bsRunPositionChild;
            gridViewRunChilds.Columns.Clear();
            var posInfos = new[]
            {
                Tuple.Create("ExeSelected"," ",""),
                Tuple.Create("SecurityID","代码",""),
                Tuple.Create("SecurityName","名称",""),
                Tuple.Create("DspDirection","方向",""),
                Tuple.Create("TargetVolume","目标数量",""),
                Tuple.Create("BaseVolume","当前持仓",""),
                Tuple.Create("ExeVolume","调仓数量",""),
                Tuple.Create("BuyExcuteVolume","买入执行数量",""),
                Tuple.Create("SellExcuteVolume","卖出执行数量",""),
                Tuple.Create("CalcPrice","折算价格",""),
                Tuple.Create("LastPrice","最新价","f3"),
                Tuple.Create("PriceUpDownPercent","涨跌幅","P2"),
                Tuple.Create("PredictMoney","预估金额","N2"),
                Tuple.Create("PotionStatusStr","状态","")
            };

            GridColumn[] gcs = new GridColumn[posInfos.Length];
            for (int i = 0; i < posInfos.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridViewRunChilds.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].FieldName = posInfos[i].Item1;
                gcs[i].Caption = posInfos[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(posInfos[i].Item3))
                {
                    gcs[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gcs[i].DisplayFormat.FormatString = posInfos[i].Item3;
                }

                // Only the ExeSelected check box and the buy and sell execute volumes are
                // editable. The volume spinners take whole numbers from 1 upward in steps of 100.
                switch (gcs[i].FieldName)
                {
                    case "ExeSelected":
                        gcs[i].Width = 20;
                        gcs[i].OptionsColumn.AllowEdit = true;
                        RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
                        // The handler hangs on the repository item, so every in-place check box in
                        // the column raises it.
                        checkEdit.CheckedChanged += RepositoryExeSelected_CheckedChanged;
                        gcs[i].ColumnEdit = checkEdit;
                        break;
                    case "BuyExcuteVolume":
                    case "SellExcuteVolume":
                        gcs[i].OptionsColumn.AllowEdit = true;
                        gcs[i].ColumnEdit = new RepositoryItemSpinEdit()
                        {
                            BorderStyle = BorderStyles.Simple,
                            IsFloatValue = false,
                            Increment = 100,
                            MinValue = 1,
                            MaxValue = int.MaxValue,
                        };
                        break;
                    default:
                        gcs[i].OptionsColumn.AllowEdit = false;
                        break;
                }
            }
        }

        private void RepositoryExeSelected_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = sender as CheckEdit;
            // The sender is the in-place editor, not the row, so the row is read from the focused
            // row handle.
            RunPotionChildData item = this.gridViewRunChilds.GetRow(gridViewRunChilds.FocusedRowHandle) as RunPotionChildData;
            // Rows with Ignore status cannot be ticked. The handler is unhooked while Checked is
            // reset to false, so the reset does not re-enter this method.
            if (chk.Checked && item.PotionStatus == RunPositionStatus.Ignore)
            {
                MessageBox.Show("当前持仓与目标数量相同，请调整目标数量");
                chk.CheckedChanged -= RepositoryExeSelected_CheckedChanged;
                chk.Checked = false;
                chk.CheckedChanged += RepositoryExeSelected_CheckedChanged;
                return;
            }
            // Marking the row as manually chosen makes the next rebuild keep this tick instead of
            // reapplying the option check boxes.
            item.IsManualSelected = true;
            item.ExeSelected = chk.Checked;
        }

        private void GridViewBasePosition_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// 创建第二层补篮调仓子列表
        /// </summary>
        private void UpdateRunPositionChlids(bool isForceUpdate = false)
        {
            // Works in two passes over the bound lists: selected target items first, then selected
            // base items with no selected target. The results go into a temporary list before they
            // are merged into the bound child list.
            List<GBasketItemData> basePositionList = bsBasePosition.DataSource as List<GBasketItemData>;

            List<GBasketItemData> targetPositionList = bsTargetPosition.DataSource as List<GBasketItemData>; //修改标的仓位篮子
            List<RunPotionChildData> runPositionTemp = new List<RunPotionChildData>();
            //预算标的篮子需求数量
            for (int i = 0; i < targetPositionList.Count; i++)
            {
                var targetItem = targetPositionList[i];

                if (targetItem.IsSelected)
                {
                    RunPotionChildData runPosition = new RunPotionChildData()
                    {
                        SecurityID = targetItem.StockID,
                        ExchangeID = targetItem.ExchangeID,
                        SecurityName = targetItem.SecurityName
                    };

                    //预算需要补仓的数量，如果是减仓则为负
                    int prefix = 0;
                    int prefix_bPosition = 0;
                    int prefix_tPosition = 0;
                    // A base item counts as held only when it exists with the same PrmKey and is
                    // selected; otherwise the holding is treated as zero.
                    GBasketItemData basePositionItem = basePositionList.Find(x =>
                        x != null && x.PrmKey == targetItem.PrmKey);

                    if (basePositionItem != null && basePositionItem.IsSelected)
                    {
                        prefix_bPosition = basePositionItem.ExecuteVolume;
                    }

                    prefix_tPosition = targetItem.ExecuteVolume;

                    // The signed difference sets direction and volume. Example: target 500 and
                    // base 200 give 300, direction '0', buy 300; target 100 and base 300 give
                    // -200, direction '1', sell 200.
                    prefix = prefix_tPosition - prefix_bPosition;

                    runPosition.exeVolume = Math.Abs(prefix);
                    runPosition.Money = targetItem.Money;
                    runPosition.Direction = prefix > 0 ? '0' : '1';

                    if (prefix >= 0)
                    {
                        // The presenter converts the absolute volume into BuyExcuteVolume or
                        // SellExcuteVolume using the small-order handling type of that side.
                        presenter.CalcExecuteVolume(runPosition, runPosition.exeVolume, SmallOrderHndType_Buy);
                    }
                    else
                    {
                        presenter.CalcExecuteVolume(runPosition, runPosition.exeVolume, SmallOrderHndType_Sell);
                    }

                    // The row is Ignore when the presenter leaves both volumes at zero. Otherwise
                    // a buy is Add if something was already held and New if not, and a sell is Sub
                    // if the target stays above zero and Clear if it is zero, e.g. target 0 with
                    // base 300 gives Clear.
                    if (runPosition.BuyExcuteVolume == 0 && runPosition.SellExcuteVolume == 0)
                    {
                        runPosition.PotionStatus = RunPositionStatus.Ignore;
                    }
                    else if (prefix > 0)
                    {
                        runPosition.PotionStatus = prefix_bPosition > 0 ? RunPositionStatus.Add : RunPositionStatus.New;
                    }
                    else
                    {
                        runPosition.PotionStatus = prefix_tPosition > 0 ? RunPositionStatus.Sub : RunPositionStatus.Clear;
                    }

                    // Buys are priced from the target item and sells from the base item, with 0
                    // when the chosen item is null.
                    runPosition.CalcPrice = (runPosition.Direction == '0' ? targetItem?.CalcPrice : basePositionItem?.CalcPrice) ?? 0;
                    // TargetVolume is text so that the second pass can show "未知" for holdings that
                    // have no target.
                    runPosition.TargetVolume = (targetItem?.ExecuteVolume ?? 0).ToString();
                    runPosition.BaseVolume = basePositionItem?.ExecuteVolume ?? 0;
                    runPositionTemp.Add(runPosition);
                }
            }

            //预算标的中未涵盖的股票需求数量
            for (int j = 0; j < basePositionList.Count; j++)
            {
                // This pass covers selected holdings with no selected target row. Each one becomes
                // a sell of the whole held execute volume.
                var baseItem = basePositionList[j];

                if (baseItem.IsSelected)
                {
                    RunPotionChildData runPosition = new RunPotionChildData()
                    {
                        SecurityID = baseItem.StockID,
                        ExchangeID = baseItem.ExchangeID,
                        SecurityName = baseItem.SecurityName,
                        BaseVolume = baseItem.ExecuteVolume
                    };

                    GBasketItemData targetItem = targetPositionList.Find(x => x.PrmKey == baseItem.PrmKey);
                    if (targetItem == null || !targetItem.IsSelected)
                    {
                        runPosition.Direction = '1';
                        runPosition.CalcPrice = baseItem.CalcPrice;
                        runPosition.exeVolume = baseItem.ExecuteVolume;
                        presenter.CalcExecuteVolume(runPosition, runPosition.exeVolume, SmallOrderHndType_Sell);
                        // The row becomes ClearFalse only when the presenter produces a sell
                        // volume. If the clear-without-target option is off, it is forced to
                        // Ignore and shows "未知" as its target.
                        runPosition.PotionStatus = runPosition.SellExcuteVolume > 0 ? RunPositionStatus.ClearFalse : RunPositionStatus.Ignore;
                        if (!ceClearNoTarget.Checked)
                        {
                            runPosition.TargetVolume = "未知";
                            runPosition.PotionStatus = RunPositionStatus.Ignore;
                        }
                        else
                        {
                            runPosition.TargetVolume = "0";
                        }
                        runPositionTemp.Add(runPosition);
                        // The row is already in the list by reference, so zeroing Money here still
                        // changes the stored row.
                        runPosition.Money = 0;
                    }
                }
            }

            // Default ticks come from the option check boxes first; the merge below can then
            // override them with earlier manual choices.
            UpdateRunPositionSelection(runPositionTemp);

            //计算操作
            int newPositonCount = 0;
            int addPositonCount = 0;
            int subPositonCount = 0;
            int clearPositonCount = 0;
            int ignoreCount = 0;

            // The bound list serves as a lookup of the previous rows. It is later cleared and
            // refilled in place, so the grid stays bound to the same list object.
            List<RunPotionChildData> runPositions = bsRunPositionChild.DataSource as List<RunPotionChildData>;

            runPositionTemp.ForEach(x =>
            {
                // Rows are matched to the previous list by SecurityIdKey. Only matched rows
                // inherit quotes and manual selection; every row is counted in the statistics.
                RunPotionChildData target = runPositions.Find(t => t?.SecurityIdKey == x.SecurityIdKey);
                if (target != null)
                {
                    x.LastPrice = target.LastPrice;
                    x.PriceUpDownPercent = target.PriceUpDownPercent;
                    x.OpenPrice = target.OpenPrice;
                    x.PreClosePrice = target.PreClosePrice;
                    if (target.IsManualSelected)
                    {
                        x.IsManualSelected = target.IsManualSelected;
                        x.ExeSelected = target.ExeSelected;
                    }
                    // Without a forced update, the previous direction and execute volumes win, so
                    // volumes the user typed into the spinners survive a rebuild; a forced update
                    // keeps the new values.
                    if (!isForceUpdate)
                    {
                        x.BuyExcuteVolume = target.BuyExcuteVolume;
                        x.SellExcuteVolume = target.SellExcuteVolume;
                        x.Direction = target.Direction;
                    }

                    // The estimated amount uses the previous row's price and x's current volumes.
                    // Example: price 10.5 × 300 = 3150.
                    if (x.Direction == '0')
                    {
                        // PredictMoney is only set for rows that match a previous row; a new
                        // security keeps its initial amount until a later rebuild finds a match.
                        x.PredictMoney = target.LastPrice * x.BuyExcuteVolume;
                    }
                    else if (x.Direction == '1')
                    {
                        x.PredictMoney = target.LastPrice * x.SellExcuteVolume;
                    }
                }

                // Every row is counted, and ClearFalse rows are counted together with Clear rows.
                switch (x.PotionStatus)
                {
                    case RunPositionStatus.New:
                        newPositonCount++;
                        break;
                    case RunPositionStatus.Add:
                        addPositonCount++;
                        break;
                    case RunPositionStatus.Sub:
                        subPositonCount++;
                        break;
                    case RunPositionStatus.Clear:
                    case RunPositionStatus.ClearFalse:
                        clearPositonCount++;
                        break;
                    case RunPositionStatus.Ignore:
                        ignoreCount++;
                        break;
                }
            });
            runPositions.Clear();
            runPositions.AddRange(runPositionTemp);

            // BeginInvoke posts the label update and grid refresh to the form's message queue, so
            // they run after the current handler returns. The label text uses color tags for each
            // count.
            BeginInvoke(new Action(() =>
            {
                this.lcStatistics.Text = $"<color=#D43C40>新仓:{newPositonCount}</color> | <color=#FC9D9A>补仓:{addPositonCount}</color> | " +
                                         $"<color=#90EE90>减仓:{subPositonCount}</color> | <color=#2EAA69>清仓:{clearPositonCount}</color> | 忽略:{ignoreCount}";
                this.gridViewRunChilds.RefreshData();
            }));
        }

        /// <summary>
        /// 计算独立篮子
        /// </summary>
        public double UpdateRunPositionBasket()
        {
            // Returns the utilization rate it stores on the summary row. An empty child list
            // empties the summary and returns 0.
            List<GBasketItemData> targetPositionList = bsTargetPosition.DataSource as List<GBasketItemData>; //修改标的仓位篮子
            List<RunPotionChildData> runPositions = bsRunPositionChild.DataSource as List<RunPotionChildData>;
            List<RunPositionBasketData> runPositionBaskets = bsRunPositionBasket.DataSource as List<RunPositionBasketData>;

            if (runPositions.Count <= 0)
            {
                runPositionBaskets.Clear();
                return 0;
            }

            string basketName = string.Empty;
            int multiple = 0;
            // If any target row is selected, the summary is named after the current basket and
            // weighted by Multiple; otherwise it uses the base position name with weight 1.
            if (targetPositionList.Any(x => x.IsSelected))
            {
                basketName = curBasketName;
                multiple = Multiple;
            }
            else
            {
                basketName = basePositionName;
                multiple = 1;
            }

            // A row with the same name is reused; otherwise the list is cleared before a new row
            // is added, so the summary never holds more than one row.
            RunPositionBasketData posTemp = runPositionBaskets.Find(x => x.BasketName == basketName);
            if (posTemp == null)
            {
                runPositionBaskets.Clear();
                posTemp = new RunPositionBasketData();
                posTemp.targetBasket = new GBasketData(basketName);
                runPositionBaskets.Add(posTemp);
            }

            posTemp.WeightVolume = multiple;
            // The basket items are rebuilt from ticked rows only, each carrying the execute volume
            // for its direction.
            posTemp.targetBasket.BasketItems.Clear();

            double buyMoney = 0;
            double sellMoney = 0;
            for (int i = 0; i < runPositions.Count; i++)
            {
                RunPotionChildData item = runPositions[i];
                if (item.ExeSelected)
                {
                    GBasketItemData basketItem = new GBasketItemData()
                    {
                        StockID = item.SecurityID,
                        ExchangeID = item.ExchangeID
                    };

                    if (item.Direction == '0')
                    {
                        basketItem.Volume = item.BuyExcuteVolume;
                    }
                    else if (item.Direction == '1')
                    {
                        basketItem.Volume = item.SellExcuteVolume;
                    }

                    posTemp.targetBasket.BasketItems.Add(basketItem);

                    // Rows without cached market data still go into the basket but add nothing to
                    // the buy and sell totals.
                    if (PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeID, true) != null)
                    {
                        if (item.Direction == '0')
                        {
                            buyMoney += item.PredictMoney;
                        }
                        else if (item.Direction == '1')
                        {
                            sellMoney += item.PredictMoney;
                        }
                    }
                }
            }

            posTemp.PredictBuyMoney = buyMoney;
            posTemp.PredictSellMoney = sellMoney;
            posTemp.predictMoney = buyMoney + sellMoney;
            posTemp.predictBuyMoney = buyMoney;
            posTemp.predictSellMoney = sellMoney;

            posTemp.Money = Money;
            // When sell proceeds are included, the field sellMoney, not the local total, is added
            // to the pool.
            posTemp.NewMoney = ceContainSellMoney.Checked ? this.sellMoney + Money : Money;
            posTemp.MyPositon = basePositionName;
            posTemp.PositonPercent = BasePercent;
            // The difference is computed from Money, not NewMoney: money plus estimated sells
            // minus estimated buys.
            posTemp.PredictMoneyDiff = Money + sellMoney - buyMoney;
            double rate = 0;

            // A zero pool gives a rate of 0 instead of a division by zero.
            if (posTemp.NewMoney == 0)
            {
                rate = 0;
            }
            else
            {
                // Example: NewMoney 100000, buys 80000, sells 0 give a difference of 20000 and a
                // rate of 0.8. Buys of 120000 give a rate of 1.2, since only negative rates are
                // clamped.
                rate = 1 - posTemp.PredictMoneyDiff / posTemp.NewMoney;
            }

            if (rate < 0)
            {
                rate = 0;
            }

            posTemp.UtilizationRate = rate;
            return rate;
        }

        /// <summary>
        /// Maps each row's status to its default tick. ClearFalse needs both the clear option and
        /// the clear-without-target option, and a status not listed keeps its current ExeSelected.
        /// </summary>
        private void UpdateRunPositionSelection(List<RunPotionChildData> runPositions)
        {
            for (int i = 0; i < runPositions.Count; i++)
            {
                RunPotionChildData item = runPositions[i];
                switch (item.PotionStatus)
                {
                    case RunPositionStatus.Ignore:
                        item.ExeSelected = false;
                        break;
                    case RunPositionStatus.New:
                        item.ExeSelected = this.ceNewPosition.Checked;
                        break;
                    case RunPositionStatus.Add:
                        item.ExeSelected = this.ceAddPosition.Checked;
                        break;
                    case RunPositionStatus.Sub:
                        item.ExeSelected = this.ceSubPosition.Checked;
                        break;
                    case RunPositionStatus.Clear:
                        item.ExeSelected = this.ceClearPosition.Checked;
                        break;
                    case RunPositionStatus.ClearFalse:
                        item.ExeSelected = this.ceClearPosition.Checked && this.ceClearNoTarget.Checked;
                        break;
                }
            }
        }
        #endregion

    }
}
