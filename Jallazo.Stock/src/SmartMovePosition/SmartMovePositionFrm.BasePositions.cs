/*
 * Keeps the base-position grid of the move-position form in line with the chosen sizing mode,
 * market prices and current holdings, and feeds every change into the run-position recalculation.
 * The mode handler shows or hides indexed columns in four grids and layout items, then rebuilds
 * the run children. UptPrice runs a one-second background loop that applies cached quotes on the
 * UI thread. Cell editors write the edited value into the focused GBasketItemData row and call the
 * presenter to derive the linked conversion price or percent. UpdateBasePositions reconciles the
 * bound base list, and sometimes the target list, against the investor's holdings, then refills
 * the lists in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.SmartMovePosition
{
    /// <summary>
    ///     一键调仓计算窗体
    /// </summary>
    public partial class SmartMovePositionFrm : XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>
    {
        /// <summary>
        ///     根据对策略方式进行设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeMoveByVolume_CheckedChanged(object sender, EventArgs e)
        {
            // Volume mode relabels target column 3 as a quantity and swaps the money inputs for
            // the multiple input. It shows run-basket column 1 and hides the money columns:
            // run-basket 2, 3, 8 and 9, target 4 to 7, and base 6 to 9. Base 6 to 9 are the four
            // conversion columns built in InitBasePositionGrid.
            if (this.ceMoveByVolume.Checked)
            {
                gridViewTargetPosition.Columns[3].Caption = "数量";
                lciMultiple.Visibility = LayoutVisibility.Always;
                lciMoney.Visibility = LayoutVisibility.Never;
                lciContainSellMoney.Visibility = LayoutVisibility.Never;
                lciContainSellMoneyTips.Visibility = LayoutVisibility.Never;

                gridViewRunBasket.Columns[1].Visible = true;
                // The re-shown column is placed right after column 0; without a VisibleIndex it
                // would be appended at the far right of the grid.
                gridViewRunBasket.Columns[1].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                gridViewRunBasket.Columns[2].Visible = false;
                gridViewRunBasket.Columns[3].Visible = false;
                gridViewRunBasket.Columns[8].Visible = false;
                gridViewRunBasket.Columns[9].Visible = false;

                gridViewTargetPosition.Columns[4].Visible = false;
                gridViewTargetPosition.Columns[5].Visible = false;
                gridViewTargetPosition.Columns[6].Visible = false;
                gridViewTargetPosition.Columns[7].Visible = false;

                lciModifyPer.Visibility = LayoutVisibility.Never;
                lciModifyPerTip.Visibility = LayoutVisibility.Never;

                gridViewBasePosition.Columns[6].Visible = false;
                gridViewBasePosition.Columns[7].Visible = false;
                gridViewBasePosition.Columns[8].Visible = false;
                gridViewBasePosition.Columns[9].Visible = false;

                gridViewRunChilds.Columns[9].Visible = false;
            }
            else
            {
                // Money-weight mode reverses the volume-mode settings. Each re-shown column takes
                // its predecessor's VisibleIndex plus one, so they must be shown in ascending
                // order; for example target 5 lands after 4 only because 4 was placed first.
                gridViewTargetPosition.Columns[3].Caption = "资金权重";
                lciMultiple.Visibility = LayoutVisibility.Never;
                lciMoney.Visibility = LayoutVisibility.Always;
                lciContainSellMoney.Visibility = LayoutVisibility.Always;
                lciContainSellMoneyTips.Visibility = LayoutVisibility.Always;

                gridViewRunBasket.Columns[1].Visible = false;
                gridViewRunBasket.Columns[2].Visible = true;
                gridViewRunBasket.Columns[2].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                gridViewRunBasket.Columns[3].Visible = true;
                gridViewRunBasket.Columns[3].VisibleIndex = gridViewRunBasket.Columns[2].VisibleIndex + 1;

                gridViewRunBasket.Columns[8].Visible = true;
                gridViewRunBasket.Columns[8].VisibleIndex = gridViewRunBasket.Columns[7].VisibleIndex + 1;
                gridViewRunBasket.Columns[9].Visible = true;
                gridViewRunBasket.Columns[9].VisibleIndex = gridViewRunBasket.Columns[8].VisibleIndex + 1;

                gridViewTargetPosition.Columns[4].Visible = true;
                gridViewTargetPosition.Columns[4].VisibleIndex = gridViewTargetPosition.Columns[3].VisibleIndex + 1;
                gridViewTargetPosition.Columns[5].Visible = true;
                gridViewTargetPosition.Columns[5].VisibleIndex = gridViewTargetPosition.Columns[4].VisibleIndex + 1;

                gridViewTargetPosition.Columns[6].Visible = true;
                gridViewTargetPosition.Columns[6].VisibleIndex = gridViewTargetPosition.Columns[5].VisibleIndex + 1;
                gridViewTargetPosition.Columns[7].Visible = true;
                gridViewTargetPosition.Columns[7].VisibleIndex = gridViewTargetPosition.Columns[6].VisibleIndex + 1;

                lciModifyPer.Visibility = LayoutVisibility.Always;
                lciModifyPerTip.Visibility = LayoutVisibility.Always;

                gridViewBasePosition.Columns[6].Visible = true;
                gridViewBasePosition.Columns[6].VisibleIndex = gridViewBasePosition.Columns[5].VisibleIndex + 1;
                gridViewBasePosition.Columns[7].Visible = true;
                gridViewBasePosition.Columns[7].VisibleIndex = gridViewBasePosition.Columns[6].VisibleIndex + 1;
                gridViewBasePosition.Columns[8].Visible = true;
                gridViewBasePosition.Columns[8].VisibleIndex = gridViewBasePosition.Columns[7].VisibleIndex + 1;
                gridViewBasePosition.Columns[9].Visible = true;
                gridViewBasePosition.Columns[9].VisibleIndex = gridViewBasePosition.Columns[8].VisibleIndex + 1;

                gridViewRunChilds.Columns[9].Visible = true;
                gridViewRunChilds.Columns[9].VisibleIndex = gridViewBasePosition.Columns[8].VisibleIndex + 1;
            }
            // Run children computed under the previous mode are dropped first, then conversion
            // prices and run positions are recomputed for the new mode.
            bsRunPositionChild.Clear();
            UpdateCalcPrice();
            ReCalcRunPosition(true);
        }

        /// <summary>
        ///     价格刷新线程
        /// </summary>
        private void UptPrice()
        {
            // Runs on a background thread until isDisposed is set. Each pass refreshes prices and
            // recomputes the run orders on the UI thread through Invoke, then marshals the grid
            // refresh and label update through BeginInvoke. Any exception in a pass is swallowed, so one bad
            // quote or a not-yet-bound list skips that pass and the loop retries a second later.
            while (!isDisposed)
            {
                try
                {
                    // The data sources are read on the UI thread, so they are not replaced or
                    // edited meanwhile. A null list (not yet bound) throws here and is caught below,
                    // which skips the whole pass.
                    Invoke(new Action(() =>
                    {
                    // PredictMoney uses the buy execute volume for direction '0' and the sell
                    // execute volume for direction '1'; for example, last price 10.5 and a buy
                    // volume of 200 give 2100. Any other direction, or a security without a cached
                    // quote, keeps its previous values.
                    var positions = bsRunPositionChild.DataSource as List<RunPotionChildData>;
                    for (var i = 0; i < positions.Count; i++)
                    {
                        var pos = positions[i];
                        var acpm = PresenterHelper.FindCacheMarket(pos.SecurityID, pos.ExchangeID, true);
                        if (acpm != null)
                        {
                            pos.LastPrice = acpm.LastPrice;
                            pos.PriceUpDownPercent = acpm.PriceUpDownPercent;
                            if (pos.Direction == '0')
                            {
                                pos.PredictMoney = acpm.LastPrice * pos.BuyExcuteVolume;
                            }
                            else if (pos.Direction == '1')
                            {
                                pos.PredictMoney = acpm.LastPrice * pos.SellExcuteVolume;
                            }
                        }
                    }

                    // The base price is stored twice, as three-decimal text for display and as a
                    // double, while Money uses the unrounded quote. For example, 12.3456 shows as
                    // "12.346", and with a volume of 300 Money is 3703.68.
                    var basePositions = bsBasePosition.DataSource as List<GBasketItemData>;
                    for (var i = 0; i < basePositions.Count; i++)
                    {
                        var pos = basePositions[i];
                        var acpm = PresenterHelper.FindCacheMarket(pos.StockID, pos.ExchangeID, true);
                        if (acpm != null)
                        {
                            pos.LastPrice = acpm.LastPrice.ToString("f3");
                            pos.LastPrice_D = acpm.LastPrice;
                            pos.Money = acpm.LastPrice * pos.Volume;
                        }
                        // Only the latest, bid-one and ask-one conversion types follow the market,
                        // so only those rows get their conversion price refreshed each pass. Rows
                        // with other types keep the user's fixed values.
                        if (new[] { "最新", "买一", "卖一" }.Contains(pos.CalcPriceType))
                        {
                            presenter.UptCalcPrice(pos);
                        }
                    }

                    // Target rows get no last price here; the loop only refreshes their conversion
                    // price for the same three market-driven types.
                    var targetPositions = bsTargetPosition.DataSource as List<GBasketItemData>;
                    for (var i = 0; i < targetPositions.Count; i++)
                    {
                        var pos = targetPositions[i];
                        if (new[] { "最新", "买一", "卖一" }.Contains(pos.CalcPriceType))
                        {
                            presenter.UptCalcPrice(pos);
                        }
                    }

                    // Recalculation runs after all three lists are updated, so it sees this pass's
                    // prices. It passes false, whereas the user-triggered handlers in this file
                    // pass true.
                    ReCalcRunPosition(false);
                    UpdateRunPositionBasket();
                    }));

                    // The asset query runs on the background thread after Invoke has returned; a
                    // null result is shown as 0.
                    double availableAsset = PresenterHelper.GetAssetData(false)?.AssetAvailable ?? 0;

                    // BeginInvoke needs a window handle, so the grid and label update is skipped
                    // until the handle exists. It is queued without blocking the loop.
                    if (IsHandleCreated)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            gridViewBasePosition.RefreshData();
                            gridViewRunBasket.RefreshData();
                            lcAvailableAsset.Text = string.Format("可用资金：{0:N2}  ", availableAsset);
                        }));
                    }
                }
                catch
                {
                }
                // The sleep sits outside the try, so a failed pass still waits one second before
                // the next attempt.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        ///     测算底仓，选择控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepostioryBasePostionEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The focused row is taken as the row whose checkbox was clicked. Its new state is
            // stored before the select-all status and the run positions are recomputed from it.
            var ce = sender as CheckEdit;
            var row = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            row.IsSelected = ce.Checked;
            DoUpdateBasePostionCKEStatus();
            ReCalcRunPosition(true);
        }

        /// <summary>
        ///     初始化底仓信息列表
        /// </summary>
        private void InitBasePositionGrid()
        {
            // A type as DataSource gives the grid an empty list of GBasketItemData before data is
            // loaded. Existing columns are cleared so that the loop below defines every column.
            bsBasePosition = new BindingSource();
            bsBasePosition.DataSource = typeof(GBasketItemData);
            gridBasePosition.DataSource = bsBasePosition;
            gridViewBasePosition.Columns.Clear();

            // Each tuple holds the field name, the caption and a numeric format; an empty format
            // keeps the default display. The array order fixes the column indexes used elsewhere:
            // 3 is Volume, renamed in RgBase_SelectedIndexChanged, and 6 to 9 are the conversion
            // columns toggled by the mode handler.
            Tuple<string, string, string>[] cols =
            {
                new Tuple<string,string,string>("IsSelected"," ",""),
                new Tuple<string,string,string>("StockID","代码",""),
                new Tuple<string,string,string>("SecurityName","名称",""),
                new Tuple<string,string,string>("Volume","数量",""),
                new Tuple<string,string,string>("LastPrice","最新价",""),
                new Tuple<string,string,string>("Money","市值","N2"),
                new Tuple<string,string,string>("CalcPriceType","折算类型",""),
                new Tuple<string,string,string>("CalcPercent","折算幅度(%)",""),
                new Tuple<string,string,string>("CalcPrice","折算价格",""),
                new Tuple<string,string,string>("CalcAmount","折算金额","N2")
            };
            var gcs = new GridColumn[cols.Length];
            for (var i = 0; i < cols.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridViewBasePosition.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].FieldName = cols[i].Item1;
                gcs[i].Caption = cols[i].Item2;
                // Headers and cells of every column are right-aligned, numeric or not.
                gcs[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcs[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    gcs[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gcs[i].DisplayFormat.FormatString = cols[i].Item3;
                }
                // Only the selection, price-type, percent and price columns are editable, and each
                // gets its own repository editor wired to a handler below. Every other column is
                // read-only.
                switch (gcs[i].FieldName)
                {
                    case "IsSelected":
                        gcs[i].Width = 20;
                        gcs[i].OptionsColumn.AllowEdit = true;
                        var checkEdit = new RepositoryItemCheckEdit();
                        checkEdit.CheckedChanged += RepostioryBasePostionEdit_CheckedChanged;
                        gcs[i].ColumnEdit = checkEdit;
                        break;
                    case "CalcPriceType":
                        gcs[i].OptionsColumn.AllowEdit = true;
                        var repositoryCombo = new RepositoryItemComboBox
                        {
                            BorderStyle = BorderStyles.Simple,
                            TextEditStyle = TextEditStyles.DisableTextEditor
                        };
                        repositoryCombo.Items.AddRange(priceTypes);
                        repositoryCombo.SelectedIndexChanged += RepositoryCalcPriceType_SelectedIndexChanged;
                        gcs[i].ColumnEdit = repositoryCombo;
                        break;
                    // The conversion percent is limited to the range -10 to 10.
                    case "CalcPercent":
                        gcs[i].OptionsColumn.AllowEdit = true;
                        var rspCalcPercent = new RepositoryItemSpinEdit
                        {
                            BorderStyle = BorderStyles.Simple,
                            MinValue = new decimal(-10),
                            MaxValue = new decimal(10)
                        };
                        rspCalcPercent.ValueChanged += RepositoryCalcPercent_ValueChanged;
                        gcs[i].ColumnEdit = rspCalcPercent;
                        break;
                    case "CalcPrice":
                        gcs[i].OptionsColumn.AllowEdit = true;
                        // The conversion price steps by 0.01 and cannot go below zero.
                        var rspCalcPrice = new RepositoryItemSpinEdit
                        {
                            BorderStyle = BorderStyles.Simple,
                            Increment = new decimal(0.01),
                            MinValue = 0,
                            MaxValue = decimal.MaxValue,
                        };
                        rspCalcPrice.ValueChanged += RepositoryCalcPrice_ValueChanged;
                        gcs[i].ColumnEdit = rspCalcPrice;
                        break;
                    default:
                        gcs[i].OptionsColumn.AllowEdit = false;
                        break;

                }
            }
        }

        /// <summary>
        ///     价格类型选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryCalcPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's current text is written into the focused row by this handler, and the
            // presenter then recomputes the conversion price from the new type.
            var pos = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (pos != null)
            {
                pos.CalcPriceType = ((ComboBoxEdit)sender).Text;
                presenter.UptCalcPrice(pos);
            }
        }

        /// <summary>
        ///     折算价改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryCalcPrice_ValueChanged(object sender, EventArgs e)
        {
            var item = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                // Editing the price updates the percent in turn, the reverse of the percent
                // handler below. The percent is only recomputed when the security key resolves;
                // otherwise only the new price is stored.
                item.CalcPrice = (double)((SpinEdit)sender).Value;
                if (PresenterHelper.FindSecurity(item.PrmKey) != null)
                {
                    presenter.UptCalcPercent(item);
                }
            }
        }

        /// <summary>
        ///     折算幅度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryCalcPercent_ValueChanged(object sender, EventArgs e)
        {
            var item = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                // Editing the percent makes the presenter derive a new conversion price for the
                // row.
                item.CalcPercent = (double)((SpinEdit)sender).Value;
                presenter.UptCalcPrice(item);
            }
        }

        /// <summary>
        ///     底仓选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Volume caption and run-child column 5 follow basePositionName. Checking
            // select-all runs its handler only if the box was unchecked, and that selects every
            // current row before the rows are rebuilt for the new base choice.
            gridViewBasePosition.Columns[3].Caption = basePositionName;
            gridViewRunChilds.Columns[5].Caption = basePositionName;
            ceCheckAll.Checked = true;
            UpdateBasePositions();
            ReCalcRunPosition(true);
        }

        /// <summary>
        ///     更新底仓
        /// </summary>
        private void UpdateBasePositions()
        {
            // isChanged tracks the base list and isChanged2 the target list. Work is done on a
            // copy, so the bound base list is touched at most once, at the end, while the original
            // list stays available to carry over user settings.
            var isChanged = false;
            var isChanged2 = false;
            var basketPositions = bsBasePosition.DataSource as List<GBasketItemData>;
            var basketPositions2 = new List<GBasketItemData>(basketPositions);
            List<GBasketItemData> newPositions = null;
            List<GBasketItemData> changedPositions = null;
            // The target list is synced only when the current basket is one of the two
            // holdings-derived baskets. newPositions is the working copy of that list.
            if (new[] { "当前持仓", "可用持仓" }.Contains(curBasketName))
            {
                changedPositions = bsTargetPosition.DataSource as List<GBasketItemData>;
                if (changedPositions != null)
                {
                    newPositions = new List<GBasketItemData>(changedPositions);
                }
            }
            var availablePositions = PresenterHelper.GetSmartStockPositions(TgtInvestor);
            // Iterates backwards so RemoveAt does not skip the next row. A row is dropped when no
            // holding matches its investor, shareholder, exchange and security.
            for (var i = basketPositions2.Count - 1; i >= 0; i--)
            {
                var position = basketPositions2[i];
                if (availablePositions.FirstOrDefault(x => x.InvestorID == position.InvestorId && x.ShareHolderID == position.ShareHolderId && x.ExchangeIdStr == position.ExchangeID && x.SecurityID == position.StockID) == null)
                {
                    basketPositions2.RemoveAt(i);
                    isChanged = true;
                }
            }
            for (var i = 0; i < availablePositions.Length; i++)
            {
                var position = availablePositions[i];
                var volume = 0;
                // Radio index 0 sizes rows by total position; any other index uses the available
                // position.
                if (rgBase.SelectedIndex == 0)
                {
                    volume = position.Position;
                }
                else
                {
                    volume = position.AvailablePosition;
                }
                // Rows are matched by PrmKey against the holding's DispPrmKey. A matched row with
                // positive volume takes that volume as both Volume and ExecuteVolume; a matched
                // row with zero volume is removed, so a holding that drops from 500 to 0
                // disappears from the list.
                var pvm = basketPositions2.Find(x => x.PrmKey == position.DispPrmKey);
                if (pvm != null)
                {
                    if (volume > 0)
                    {
                        if (pvm.Volume != volume)
                        {
                            isChanged = true;
                        }
                        pvm.Volume = volume;
                        pvm.ExecuteVolume = volume;
                    }
                    else
                    {
                        basketPositions2.Remove(pvm);
                        isChanged = true;
                    }
                }
                else if (volume > 0)
                {
                    // A new row starts with the default sell conversion settings. If the original
                    // bound list has a row with the same key, that row's selection, percent and
                    // price type are carried over. Unlike matched rows, its execute volume comes
                    // from CalcExecuteVolume with BasePercent.
                    var item = new GBasketItemData
                    {
                        StockID = position.SecurityID,
                        ExchangeID = position.ExchangeIdStr,
                        SecurityName = position.SecurityName,
                        Volume = volume,
                        CalcPercent = defaultSellCalcPer,
                        CalcPriceType = defaultSellPriceType
                    };
                    var pm = basketPositions.Find(x => x != null && x.PrmKey == position.DispPrmKey);
                    if (pm != null)
                    {
                        item.IsSelected = pm.IsSelected;
                        item.CalcPercent = pm.CalcPercent;
                        item.CalcPriceType = pm.CalcPriceType;
                    }
                    presenter.UptCalcPrice(item);
                    presenter.CalcExecuteVolume(item, BasePercent);
                    var acpm = PresenterHelper.FindCacheMarket(item.StockID, item.ExchangeID, true);
                    if (acpm != null)
                    {
                        item.LastPrice = acpm.LastPrice.ToString("f3");
                        item.Money = acpm.LastPrice * item.Volume;
                    }
                    basketPositions2.Add(item);
                    isChanged = true;
                }

                // For the target list the volume choice follows the basket name rather than the
                // radio group. An existing target row takes the new volume only when it differs
                // and its CheckFlag is nonzero; zero volume removes it. New target rows use the
                // default buy settings.
                if (changedPositions != null && changedPositions.Count > 0)
                {
                    if ("当前持仓".Equals(curBasketName))
                    {
                        volume = position.Position;
                    }
                    else
                    {
                        volume = position.AvailablePosition;
                    }
                    var targetPvm = newPositions.Find(x => x != null && x.PrmKey == position.DispPrmKey);
                    if (targetPvm != null)
                    {
                        if (volume > 0)
                        {
                            if (targetPvm.Volume != volume && targetPvm.CheckFlag != 0)
                            {
                                isChanged2 = true;
                                targetPvm.Volume = volume;
                            }
                        }
                        else
                        {
                            newPositions.Remove(targetPvm);
                            isChanged2 = true;
                        }
                    }
                    else if (volume > 0)
                    {
                        var item = new GBasketItemData
                        {
                            StockID = position.SecurityID,
                            ExchangeID = position.ExchangeIdStr,
                            SecurityName = position.SecurityName,
                            Volume = volume,
                            CalcPercent = defaultBuyCalcPer,
                            CalcPriceType = defaultBuyPriceType
                        };
                        presenter.UptCalcPrice(item);
                        newPositions.Add(item);
                        isChanged2 = true;
                    }
                }
            }
            // Changed lists are cleared and refilled in place rather than replaced, so the binding
            // sources keep the same list objects. UpdatePositionBasket runs only when either list
            // changed.
            if (isChanged || isChanged2)
            {
                if (isChanged)
                {
                    basketPositions.Clear();
                    basketPositions.AddRange(basketPositions2);
                }
                if (isChanged2)
                {
                    changedPositions.Clear();
                    changedPositions.AddRange(newPositions);
                }
                UpdatePositionBasket();
            }
        }

        /// <summary>
        ///     全选复选框状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            // Inverting the selection first unchecks select-all with its handler detached;
            // otherwise that handler would overwrite every row's selection. Each row is then
            // flipped, so selected A and B with unselected C leaves only C selected. Unchecking
            // this box only refreshes the checkbox status.
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }
                var cnt = gridViewBasePosition.RowCount;
                for (var i = 0; i < cnt; i++)
                {
                    var pm = (GBasketItemData)gridViewBasePosition.GetRow(i);
                    pm.IsSelected = !pm.IsSelected;
                }
                gridViewBasePosition.RefreshData();
                ReCalcRunPosition(true);
            }
            DoUpdateBasePostionCKEStatus();
        }

        /// <summary>
        ///     选择框状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the invert box runs its handler, which only updates the checkbox status
            // when unchecked. Every row then takes the select-all state.
            ceCheckOther.Checked = false;
            var cnt = gridViewBasePosition.RowCount;
            for (var i = 0; i < cnt; i++)
            {
                var pm = (GBasketItemData)gridViewBasePosition.GetRow(i);
                pm.IsSelected = ceCheckAll.Checked;
            }
            gridViewBasePosition.RefreshData();
            DoUpdateBasePostionCKEStatus();
            ReCalcRunPosition(true);
        }

        /// <summary>
        ///     测算比例改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeBasePercent_ValueChanged(object sender, EventArgs e)
        {
            // Changing the base percent recomputes every base row's execute volume through the
            // presenter. It only refreshes the grid and does not recalculate the run positions.
            var positions = bsBasePosition.DataSource as List<GBasketItemData>;
            for (var i = 0; i < positions.Count; i++)
            {
                var pos = positions[i];
                presenter.CalcExecuteVolume(pos, BasePercent);
            }

            gridViewBasePosition.RefreshData();
        }

        /// <summary>
        ///     目标持仓单元格值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewTargetPosition_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any edited target cell triggers a full run-position recalculation.
            ReCalcRunPosition(true);
        }

        /// <summary>
        ///     设置底仓列表单元格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewBasePosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the Volume column of data rows gets the highlight colour.
            if (gridViewBasePosition.GetRow(e.RowHandle) is GBasketItemData && e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }


        /// <summary>
        ///     移仓调整控件选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepostioryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the base checkbox handler for the target grid: the focused target row takes
            // the checkbox state, then the target select-all status and the run positions are
            // recomputed.
            var chkEt = sender as CheckEdit;
            var et = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            et.IsSelected = chkEt.Checked;
            DoUpdateTargetPostionCKEStatus();
            ReCalcRunPosition(true);
        }
    }
}
