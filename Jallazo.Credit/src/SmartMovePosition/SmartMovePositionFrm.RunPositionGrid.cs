/*
 * Builds and maintains the grids of a position-rebalancing form: a target list of securities, a
 * list of rebalancing rows derived from target and base positions, and a one-row basket summary.
 * Editor events change the target list (add, delete, clear) or request a forced recalculation
 * through ReCalcRunPosition(true). UpdateRunPositionChlids compares the selected target and base
 * items and rebuilds the rebalancing rows. It keeps quotes, manual ticks and, unless forced,
 * edited volumes from the previous rows. UpdateRunPositionBasket then sums the ticked rows into
 * the basket row and returns its utilization rate. All four grids share state only through their
 * binding sources, bsTargetPosition, bsBasePosition, bsRunPositionChild and bsRunPositionBasket.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        #region UpdateSecurity
        /// <summary>
        /// When the multiple changes, every target row gets CheckFlag set to 1 and a forced
        /// recalculation follows, so volumes edited in the rebalancing grid are overwritten.
        /// </summary>
        private void SeMultiple_ValueChanged(object sender, EventArgs e)
        {
            // Nothing happens unless the target binding source holds a List<GBasketItemData>.
            var lst = this.bsTargetPosition.DataSource as List<GBasketItemData>;
            if (lst == null)
            {
                return;
            }
            for(int i = 0; i < lst.Count; i++)
            {
                lst[i].CheckFlag = 1;
            }
            this.gridViewTargetPosition.RefreshData();
            this.ReCalcRunPosition(true);
        }


        /// <summary>
        /// 添加证券到篮子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LueSecuritys_OnButtonClicked(object sender, EditorButton e)
        {
            // Only the lookup button whose Tag is 2 adds a security; other buttons are ignored
            // here.
            if (2 == (int)e.Tag)
            {
                var security = lueSecuritys.SelectedData as AppCreditSecurityData;
                if (security != null)
                {
                    var lst = this.bsTargetPosition.DataSource as List<GBasketItemData>;
                    // Duplicates are detected by PrmKey; a repeated security is not added, and its
                    // existing row is focused instead.
                    var exist = lst.Find(x => x.PrmKey == security.PrmKey);
                    if (null != exist)
                    {
                        MessageBox.Show(security.LkDisplayMember + "已存在");
                        this.FocusTargetPositionColumn(exist.PrmKey);
                        return;
                    }
                    // A new row starts with one lot of 100 shares, and its ExecuteVolume is scaled
                    // by the multiple, e.g. Multiple 3 gives 300. Its price settings come from the
                    // form's default buy values.
                    var data = new GBasketItemData()
                    {
                        StockID = security.SecurityID,
                        ExchangeID = security.ExchangeIDStr,
                        SecurityName = security.SecurityName,
                        Volume = 100,
                        ExecuteVolume = 100 * Multiple,
                        CalcPercent = this.defaultBuyCalcPer,
                        CalcPriceType = this.defaultBuyPriceType,
                    };

                    // The presenter fills in the calculation price before the row reaches the
                    // list, so the grid never shows the row without it.
                    this.presenter.UptCalcPrice(data);
                    lst.Add(data);
                    this.gridViewTargetPosition.RefreshData();
                    // The new row is always the last list item, so focus goes to index Count - 1
                    // and the editor opens on the fourth column for immediate input.
                    this.gridViewTargetPosition.FocusedRowHandle = lst.Count - 1;
                    this.gridViewTargetPosition.FocusedColumn = this.gridViewTargetPosition.Columns[3];
                    this.gridViewTargetPosition.ShowEditor();
                }
            }
        }

        #endregion UpdateSecurity

        /// <summary>
        /// Fills the security lookup that LueSecuritys_OnButtonClicked reads from.
        /// </summary>
        public void UpdateSecurity(List<AppCreditSecurityData> list)
        {
            this.lueSecuritys.InitDataSource(list);
        }

        /// <summary>
        /// 清除当前勾选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Only ticked rows (IsSelected) are deleted, and the user must confirm the count
            // first.
            var lst = this.GetSelectedBasketItem();
            if (lst.Count > 0)
            {
                if (MessageBox.Show($"确定删除选中的{lst.Count}只股票吗？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var src = this.bsTargetPosition.DataSource as List<GBasketItemData>;
                    // Removal works on the underlying list, so the view must be refreshed
                    // afterwards.
                    lst.ForEach(x => src.Remove(x));
                    this.gridViewTargetPosition.RefreshData();
                }
            }
            else
            {
                MessageBox.Show("请选择需要删除的股票");
            }
        }

        /// <summary>
        /// Collects the ticked target rows in the grid view's current order.
        /// </summary>
        private List<GBasketItemData> GetSelectedBasketItem()
        {
            List<GBasketItemData> ret = new List<GBasketItemData>();
            // Each view row handle is mapped to its data source index, so sorting in the view does
            // not pick the wrong item.
            for (int i = 0; i < this.gridViewTargetPosition.RowCount; i++)
            {
                var datasourceindex = gridViewTargetPosition.GetDataSourceRowIndex(i);
                var data = this.bsTargetPosition[datasourceindex] as GBasketItemData;
                if (null != data && data.IsSelected)
                {
                    ret.Add(data);
                }
            }
            return ret;
        }

        /// <summary>
        /// Moves the grid focus to the target row whose PrmKey matches; it does nothing when no row
        /// matches.
        /// </summary>
        private void FocusTargetPositionColumn(string key)
        {
            for (int i = 0; i < this.gridViewTargetPosition.RowCount; i++)
            {
                if ((this.gridViewTargetPosition.GetRow(i) as GBasketItemData).PrmKey == key)
                {
                    // Focus goes first to a neighbouring handle (i - 1, or 1 when i is 0), then to
                    // the match, so the final assignment is a real change of focus even when the
                    // matching row was already focused.
                    this.gridViewTargetPosition.FocusedRowHandle = i > 0 ? i - 1 : i + 1;
                    this.gridViewTargetPosition.FocusedRowHandle = i;
                    break;
                }
            }
        }

        /// <summary>
        /// A new money amount changes the basket figures, so volumes are recalculated by force.
        /// </summary>
        private void SeMoney_ValueChanged(object sender, EventArgs e)
        {
            this.ReCalcRunPosition(true);
        }

        /// <summary>
        /// Toggling whether sell proceeds count as money also forces a recalculation, because
        /// NewMoney in UpdateRunPositionBasket depends on it.
        /// </summary>
        private void CeContainSellMoney_CheckedChanged(object sender, EventArgs e)
        {
            this.ReCalcRunPosition(true);
        }

        /// <summary>
        /// After the user confirms, every target row is removed and the basket name box is emptied.
        /// No recalculation is triggered here.
        /// </summary>
        private void BtnClearBasket_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否清除所有目标仓位记录？", "清除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.bsTargetPosition.Clear();
                this.gridViewTargetPosition.RefreshData();
                this.cbeBasket.Text = string.Empty;
            }
        }

        /// <summary>
        /// ExecuteVolume cells of target rows are drawn in gold so the scaled volume stands out
        /// from the base Volume.
        /// </summary>
        private void GridViewTargetPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (this.gridViewTargetPosition.GetRow(e.RowHandle) is GBasketItemData &&
                "ExecuteVolume".Equals(e.Column.FieldName))
            {
                e.Appearance.ForeColor = Color.Gold;
            }
        }
        #region InitRunPostionBasketGrid
        /// <summary>
        /// Binds the basket summary grid to a new BindingSource typed to
        /// CreditRunPositionBasketData and builds its columns in code. All of these columns are
        /// read-only.
        /// </summary>
        private void InitRunPositionBasketGrid()
        {
            this.bsRunPositionBasket = new BindingSource();
            this.bsRunPositionBasket.DataSource = typeof(CreditRunPositionBasketData);

            this.gridRunBasket.DataSource = this.bsRunPositionBasket;
            this.gridViewRunBasket.Columns.Clear();

            // Each tuple is (field name, caption, display format); an empty format leaves the cell
            // unformatted. N2 shows two decimals, and P2 shows a percentage, e.g. 0.75 as 75.00%.
            var columns = new Tuple<string, string, string>[]
            {
               Tuple.Create("BasketName","篮子名称",""),
               Tuple.Create("WeightVolume","篮子份数","" ),
               Tuple.Create("Money","原资金池","N2" ),
               Tuple.Create("NewMoney","新资金池","N2"),
               Tuple.Create("MyPositon","我的持仓",""),
               Tuple.Create("DsppredictMoney","预估成交金额",""),
               Tuple.Create("PredictBuyMoney","预估买入金额","N2"),
               Tuple.Create("PredictSellMoney","预估卖出金额","N2"),
               Tuple.Create("PredictMoneyDiff","资金差额","N2"),
               Tuple.Create("UtilizationRate","利用率", "P2")
            };

            var grdColByFieldName = new GridColumn[columns.Length];

            for (int i = 0; i < columns.Length; i++)
            {
                grdColByFieldName[i] = new GridColumn();
                this.gridViewRunBasket.Columns.Add(grdColByFieldName[i]);
                grdColByFieldName[i].OptionsColumn.AllowEdit = false;
                grdColByFieldName[i].Visible = true;
                grdColByFieldName[i].FieldName = columns[i].Item1;
                grdColByFieldName[i].Caption = columns[i].Item2;
                grdColByFieldName[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grdColByFieldName[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // A format string is applied only together with the Numeric format type, so it has
                // effect only on numeric fields.
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    grdColByFieldName[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdColByFieldName[i].DisplayFormat.FormatString = columns[i].Item3;
                }
            }
        }
        #endregion InitRunPostionBasketGrid

        /// <summary>
        /// Builds the rebalancing rows grid the same way as the basket grid, except that the
        /// selection column and the buy and sell volume columns can be edited.
        /// </summary>
        private void InitRunPositionChildGrid()
        {
            this.bsRunPositionChild = new BindingSource();
            this.bsRunPositionChild.DataSource = typeof(CreditRunPotionChildData);

            this.gridRunChild.DataSource = this.bsRunPositionChild;
            this.gridViewRunChilds.Columns.Clear();

            var columns = new Tuple<string, string, string>[]
               {
               Tuple.Create("ExeSelected"," ",""),
               Tuple.Create("SecurityID","代码",""),
               Tuple.Create("SecurityName","名称",""),
               Tuple.Create("DspDirection","方向",""),
               Tuple.Create("TargetVolume","目标数量",""),
               Tuple.Create("BaseVolume","当前持仓",""),
               Tuple.Create("ExeVolume","调仓数量",""),
               Tuple.Create("BuyExcuteVolume","买入数量",""),
               Tuple.Create("SellExcuteVolume","卖出数量",""),
                Tuple.Create("CalcPrice","折算价格",""),
               Tuple.Create("LastPrice","最新价","f3"),
               Tuple.Create("PriceUpDownPercent","涨跌幅","P2"),
               Tuple.Create("PredictMoney","预估金额","N2"),
               Tuple.Create("PotionStatusStr","状态",""),
            };

            var grdColByFieldName = new GridColumn[columns.Length];

            for (int i = 0; i < columns.Length; i++)
            {
                grdColByFieldName[i] = new GridColumn();
                this.gridViewRunChilds.Columns.Add(grdColByFieldName[i]);
                grdColByFieldName[i].Visible = true;
                grdColByFieldName[i].FieldName = columns[i].Item1;
                grdColByFieldName[i].Caption = columns[i].Item2;
                grdColByFieldName[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                grdColByFieldName[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    grdColByFieldName[i].DisplayFormat.FormatType = FormatType.Numeric;
                    grdColByFieldName[i].DisplayFormat.FormatString = columns[i].Item3;
                }

                // AllowEdit is set per field after the shared setup: only the selection tick and
                // the two volume columns can be edited.
                switch (grdColByFieldName[i].FieldName)
                {
                    case "ExeSelected":
                        grdColByFieldName[i].Width = 20;
                        grdColByFieldName[i].OptionsColumn.AllowEdit = true;
                        // The checkbox has its own CheckedChanged handler, so rows that cannot be
                        // executed are rejected as soon as the user ticks them.
                        var check = new RepositoryItemCheckEdit();
                        check.CheckedChanged += this.RepositoryExeSelected_CheckedChanged;
                        grdColByFieldName[i].ColumnEdit = check;
                        break;
                    case "BuyExcuteVolume":
                    case "SellExcuteVolume":
                        grdColByFieldName[i].OptionsColumn.AllowEdit = true;
                        // Volume edits are whole numbers that step by 100 shares, with a minimum
                        // of 1.
                        grdColByFieldName[i].ColumnEdit = new RepositoryItemSpinEdit()
                        {
                            BorderStyle = BorderStyles.Simple,
                            IsFloatValue = false,
                            Increment = 100,
                            MinValue = 1,
                            MaxValue = int.MaxValue,
                        };
                        break;
                    default:
                        grdColByFieldName[i].OptionsColumn.AllowEdit = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles a tick change in the rebalancing grid and applies it to the focused row.
        /// </summary>
        private void RepositoryExeSelected_CheckedChanged(object sender, EventArgs e)
        {
            var check = sender as CheckEdit;
            // The row is taken from the focused handle, which is the row whose checkbox was
            // clicked.
            var obj = this.gridViewRunChilds.GetRow(this.gridViewRunChilds.FocusedRowHandle) as CreditRunPotionChildData;
            if (check.Checked)
            {
                if (obj.PotionStatus == RunPositionStatus.DirectionEquals)
                {
                    MessageBox.Show("当前持仓与目标数量相同，请调整目标数量");
                    // The handler is detached while the box is unticked, because setting Checked
                    // inside its own CheckedChanged would call this method again.
                    check.CheckedChanged -= this.RepositoryExeSelected_CheckedChanged;
                    check.Checked = false;
                    check.CheckedChanged += this.RepositoryExeSelected_CheckedChanged;
                    return;
                }
            }
            // IsManualSelected makes UpdateRunPositionChlids keep this tick over the default
            // selection on later recalculations.
            obj.IsManualSelected = true;
            obj.ExeSelected = check.Checked;
        }

        private void GridViewBasePosition_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the rebalancing rows from the selected target and base items. With
        /// isForceUpdate false, a security seen before keeps its previous buy and sell volumes and
        /// direction. With it true, the volumes computed here replace them.
        /// </summary>
        private void UpdateRunPositionChlids(bool isForceUpdate = false)
        {
            var lstBase = this.bsBasePosition.DataSource as List<GBasketItemData>;
            var lstTarget = this.bsTargetPosition.DataSource as List<GBasketItemData>;

            if (null == lstBase || null == lstTarget)
                return;
            // The previous rows are kept so that quotes and user choices can be copied onto the
            // new rows.
            var runPositionTemp = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;

            // The new rows are built in a separate list and copied into the bound list at the end,
            // so the binding source keeps the same list object.
            var runPosition = new List<CreditRunPotionChildData>();

            for (int i = 0; i < lstTarget.Count; i++)
            {
                var targetItem = lstTarget[i];
                if (targetItem.IsSelected)
                {
                    var child = new CreditRunPotionChildData()
                    {
                         SecurityID = targetItem.StockID,
                         ExchangeID = targetItem.ExchangeID,
                         SecurityName = targetItem.SecurityName,
                    };
                    int diffVolume = 0;
                    int basevolume = 0;
                    int executeVolume = 0;

                    GBasketItemData basketItem;
                    // The base volume counts only when the same PrmKey exists in the base list and
                    // is ticked; otherwise the whole target volume is treated as a purchase.
                    basketItem = lstBase.Find(x => x != null && x.PrmKey == targetItem.PrmKey);
                    if (basketItem != null && basketItem.IsSelected)
                    {
                        basevolume = basketItem.ExecuteVolume;
                    }
                    executeVolume = targetItem.ExecuteVolume;
                    // Worked cases: target 500 against base 300 gives 200 to buy (status Add).
                    // Target 200 against base 300 gives 100 to sell (Sub), and target 0 against
                    // base 300 gives 300 to sell (Clear). Target 500 with no base gives 500 to buy
                    // (New).
                    diffVolume = executeVolume - basevolume;
                    child.exeVolume = Math.Abs(diffVolume);
                    child.Money = targetItem.Money;
                    // Direction '0' marks a buy and '1' a sell.
                    child.Direction = diffVolume > 0 ? '0' : '1';
                    // The presenter splits exeVolume into BuyExcuteVolume and SellExcuteVolume,
                    // using the small-order handling type for the side.
                    if (diffVolume >= 0)
                    {
                        this.presenter.CalcExecuteVolume(child, child.exeVolume, this.SmallOrderHndType_Buy);
                    }
                    else
                    {
                        this.presenter.CalcExecuteVolume(child, child.exeVolume, this.SmallOrderHndType_Sell);
                    }

                    // When the presenter leaves both volumes at zero, the row needs no trade and
                    // is marked DirectionEquals, which later keeps it unticked.
                    if (child.BuyExcuteVolume == 0 && child.SellExcuteVolume == 0)
                    {
                        child.PotionStatus = RunPositionStatus.DirectionEquals;
                    }
                    else
                    {
                        // Add, New, Sub and Clear are told apart by whether a position already
                        // exists before the trade or remains after it.
                        if (diffVolume > 0)
                        {
                            child.PotionStatus = basevolume > 0 ? RunPositionStatus.Add : RunPositionStatus.New;
                        }
                        else
                        {
                            child.PotionStatus = executeVolume > 0 ? RunPositionStatus.Sub : RunPositionStatus.Clear;
                        }
                    }
                    // Buys are priced from the target row and sells from the base row; 0 is used
                    // when the base row is missing.
                    child.CalcPrice = child.Direction == '0' ? targetItem?.CalcPrice ?? 0 : basketItem?.CalcPrice ?? 0;
                    child.TargetVolume = $"{targetItem?.ExecuteVolume ?? 0}";
                    // BaseVolume shows the base row's volume whenever one exists, even when an
                    // unticked base row was left out of the difference.
                    child.BaseVolume = basketItem?.ExecuteVolume ?? 0;
                    runPosition.Add(child);
                }
            }

            // Second pass: ticked base holdings with no ticked target row become full sells of the
            // base volume.
            for (int i = 0; i < lstBase.Count; i++)
            {
                var baseItem = lstBase[i];
                if (baseItem.IsSelected)
                {
                    var child = new CreditRunPotionChildData()
                    {
                        SecurityID = baseItem.StockID,
                        ExchangeID = baseItem.ExchangeID,
                        SecurityName = baseItem.SecurityName,
                        BaseVolume = baseItem.ExecuteVolume,
                    };
                    var targetItem = lstTarget.Find(x => x.PrmKey == baseItem.PrmKey);
                    // Securities present in both lists were already handled in the first pass, so
                    // this check stops them from appearing twice.
                    if (null == targetItem || !targetItem.IsSelected)
                    {
                        child.Direction = '1';
                        child.CalcPrice = baseItem.CalcPrice;
                        child.exeVolume = baseItem.ExecuteVolume;
                        this.presenter.CalcExecuteVolume(child, child.exeVolume, this.SmallOrderHndType_Sell);
                        // None marks a sellable holding that is absent from the target;
                        // DirectionEquals marks one the presenter gives no sell volume.
                        child.PotionStatus = child.SellExcuteVolume > 0 ? RunPositionStatus.None : RunPositionStatus.DirectionEquals;
                        // With the clear-without-target option off, the row is still listed, but
                        // its target is shown as unknown and it is forced to DirectionEquals, so
                        // it is ignored.
                        if (!this.ceClearNoTarget.Checked)
                        {
                            child.TargetVolume = "未知";
                            child.PotionStatus = RunPositionStatus.DirectionEquals;
                        }
                        else
                            child.TargetVolume = "0";
                        runPosition.Add(child);
                        // Money is reset after the row is added; this is the same object, so the
                        // stored row sees the zero.
                        child.Money = 0;
                    }
                }
            }

            // Default ticks come from the status checkboxes first; manual ticks from the previous
            // rows are applied after this, so they win.
            this.UpdateRunPositionSelection(runPosition);
            int newPositonCount = 0;
            int addPositonCount = 0;
            int subPositonCount = 0;
            int clearPositonCount = 0;
            int ignoreCount = 0;
            runPosition.ForEach(x =>
            {
                // Old and new rows are matched by SecurityIdKey; t?. skips null entries in the
                // previous list.
                var old = runPositionTemp.Find(t => t?.SecurityIdKey == x.SecurityIdKey);
                if (null != old)
                {
                    x.LastPrice = old.LastPrice;
                    x.PriceUpDownPercent = old.PriceUpDownPercent;
                    x.OpenPrice = old.OpenPrice;
                    x.PreClosePrice = old.PreClosePrice;
                    // Only a tick set by hand is carried over; other rows keep the default from
                    // UpdateRunPositionSelection.
                    if (old.IsManualSelected)
                    {
                        x.IsManualSelected = old.IsManualSelected;

                        x.ExeSelected = old.ExeSelected;
                    }
                    // Without a forced update, volumes the user typed into the grid survive the
                    // rebuild, together with the direction they belong to.
                    if (!isForceUpdate)
                    {
                        x.BuyExcuteVolume = old.BuyExcuteVolume;
                        x.SellExcuteVolume = old.SellExcuteVolume;
                        x.Direction = old.Direction;
                    }

                    // The estimate uses the last price and the row's current volumes. For example,
                    // 10.5 × 200 gives 2100. Rows with no previous entry get no PredictMoney and
                    // no quote fields.
                    if (x.Direction == '0')
                    {
                        x.PredictMoney = x.LastPrice * x.BuyExcuteVolume;
                    }
                    else if (x.Direction == '1')
                    {
                        x.PredictMoney = x.LastPrice * x.SellExcuteVolume;
                    }
                }
                // Every row is counted. Clear and None both count towards the 清仓 figure.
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
                    case RunPositionStatus.None:
                        clearPositonCount++;
                        break;
                    case RunPositionStatus.DirectionEquals:
                        ignoreCount++;
                        break;
                }
            });
            // The bound list is refilled in place, so the grid picks up the new rows on
            // RefreshData.
            runPositionTemp.Clear();
            runPositionTemp.AddRange(runPosition);

            // BeginInvoke posts the label and grid refresh to the form's UI thread; they run after
            // this method returns, using the counts captured here.
            this.BeginInvoke(new Action(() =>
            {
                this.lcStatistics.Text = $"<color=#D43C40>新仓:{newPositonCount}</color> | <color=#FC9D9A>补仓:{addPositonCount}</color> | <color=#90EE90>减仓:{subPositonCount}</color> | <color=#2EAA69>清仓:{clearPositonCount}</color> | 忽略:{ignoreCount}";
                this.gridViewRunChilds.RefreshData();
            }));

        }
        /// <summary>
        /// Sums the ticked rebalancing rows into the single basket summary row and returns its
        /// utilization rate.
        /// </summary>
        public double UpdateRunPositionBasket()
        {
            var lstTarget = this.bsTargetPosition.DataSource as List<GBasketItemData>;
            var runPositionChilds = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
            var runPositionBaskets = this.bsRunPositionBasket.DataSource as List<CreditRunPositionBasketData>;

            // With no rebalancing rows, the summary is emptied and the rate is 0.
            if (runPositionChilds.Count <= 0)
            {
                runPositionBaskets.Clear();
                return 0;
            }

            string basketName = string.Empty;
            int weightVolume = 0;

            // If any target row is ticked, the summary uses the current basket name and the
            // multiple; otherwise it uses the base position name with a weight of 1.
            if (lstTarget.Any(x => x.IsSelected))
            {
                basketName = this.curBasketName;
                weightVolume = this.Multiple;
            }
            else
            {
                basketName = this.basePositionName;
                weightVolume = 1;
            }

            // A summary row with the same name is reused. Otherwise the list is cleared and one
            // new row is created, so there is never more than one summary row.
            var basket = runPositionBaskets.Find(x => x.BasketName == basketName);
            if (basket == null)
            {
                runPositionBaskets.Clear();
                basket = new CreditRunPositionBasketData(this.CurrentNodeID)
                {
                    targetBasket = new GBasketData(basketName),
                };
                runPositionBaskets.Add(basket);
            }
            basket.WeightVolume = weightVolume;
            // The basket's items are rebuilt from scratch from rows with ExeSelected set. Each
            // item takes the buy or the sell volume that matches its direction.
            basket.targetBasket.BasketItems.Clear();
            double predictBuyMoney = 0;
            double predictSellMoney = 0;
            for (int i = 0; i < runPositionChilds.Count; i++)
            {
                var child = runPositionChilds[i];
                if (child.ExeSelected)
                {
                    var item = new GBasketItemData()
                    {
                        StockID = child.SecurityID,
                        ExchangeID = child.ExchangeID,
                    };
                    if (child.Direction == '0')
                    {
                        item.Volume = child.BuyExcuteVolume;
                    }
                    else if (child.Direction == '1')
                    {
                        item.Volume = child.SellExcuteVolume;
                    }
                    basket.targetBasket.BasketItems.Add(item);

                    // A row's estimated money is added only when cached market data exists for the
                    // security; its basket item is added either way.
                    var mk = PresenterHelper.FindCacheMarket(child.SecurityID, child.ExchangeID, true);
                    if (mk != null)
                    {
                        if (child.Direction == '0')
                        {
                            predictBuyMoney += child.PredictMoney;
                        }
                        else if (child.Direction == '1')
                        {
                            predictSellMoney += child.PredictMoney;
                        }
                    }
                }
            }
            basket.PredictBuyMoney = predictBuyMoney;
            basket.PredictSellMoney = predictSellMoney;
            basket.predictMoney = predictBuyMoney + predictSellMoney;
            basket.predictBuyMoney = predictBuyMoney;
            basket.predictSellMoney = predictSellMoney;
            basket.Money = this.Money;
            basket.NewMoney = this.ceContainSellMoney.Checked ? this.sellMoney + this.Money : this.Money;
            basket.MyPositon = this.basePositionName;
            basket.PositonPercent = this.BasePercent;
            // The money difference is the starting money plus sell proceeds minus purchases. For
            // example, 100000 + 20000 - 90000 = 30000.
            basket.PredictMoneyDiff = this.Money + predictSellMoney - predictBuyMoney;
            double UtilizationRate = 0;
            if (basket.NewMoney == 0)
            {
                UtilizationRate = 0;
            }
            else
            {
                // Continuing the example, with sell proceeds of 20000 included, NewMoney is
                // 120000, so the rate is 1 - 30000 / 120000 = 0.75. Without them it is 1 - 30000 /
                // 100000 = 0.70.
                UtilizationRate = 1 - (basket.PredictMoneyDiff / basket.NewMoney);
            }
            // Only the lower bound is clamped; purchases larger than the available money make the
            // difference negative and the rate above 1.
            if (UtilizationRate < 0)
            {
                UtilizationRate = 0;
            }
            basket.UtilizationRate = UtilizationRate;
            return UtilizationRate;
        }

        /// <summary>
        /// Sets each row's default tick from its status and the status checkboxes on the form.
        /// DirectionEquals rows are always unticked.
        /// </summary>
        private void UpdateRunPositionSelection(List<CreditRunPotionChildData> runPositions)
        {
            for (int child_idx = 0; child_idx < runPositions.Count; child_idx++)
            {
                var child = runPositions[child_idx];
                switch (child.PotionStatus)
                {
                    case RunPositionStatus.DirectionEquals:
                        child.ExeSelected = false;
                        break;
                    case RunPositionStatus.New:
                        child.ExeSelected = this.ceNewPosition.Checked;
                        break;
                    case RunPositionStatus.Add:
                        child.ExeSelected = this.ceAddPosition.Checked;
                        break;
                    case RunPositionStatus.Sub:
                        child.ExeSelected = this.ceSubPosition.Checked;
                        break;
                    case RunPositionStatus.Clear:
                        child.ExeSelected = this.ceClearPosition.Checked;
                        break;
                    // A holding that is absent from the target is ticked only when both the clear
                    // option and the clear-without-target option are on.
                    case RunPositionStatus.None:
                        child.ExeSelected = this.ceClearPosition.Checked && this.ceClearNoTarget.Checked;
                        break;
                }
            }
        }
    }
}
