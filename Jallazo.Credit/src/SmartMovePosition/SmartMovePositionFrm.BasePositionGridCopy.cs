/*
 * Keeps the smart-move form's base-position grid and related grids in step with trading mode, live
 * prices, held credit positions and row selection. A mode checkbox toggles columns and layout
 * items between volume mode and money-weight mode, then clears the child basket and recomputes.
 * UptPrice is a blocking loop that, once a second, copies cached market prices into the child,
 * base and target lists, asks the presenter to reprice conversion rows, recomputes, and hands grid
 * refreshes to the UI thread with BeginInvoke. UpdateBasePositions reconciles the bound base list,
 * and for holding-based baskets the target list, with the current credit positions. The select-all
 * and invert checkboxes detach each other's handlers so that their cross-updates do not re-enter.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.DataStructure;
using Jallazo.Framework.Logging;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        /// <summary>
        /// 切换模式
        /// </summary>
        private void CeMoveByVolume_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches switch the same fixed column indexes, so they must stay mirror images.
            // Volume mode shows the multiple field, hides the money fields and sets target column
            // 3's caption to 数量 (quantity).
            if (ceMoveByVolume.Checked)
            {
                gridViewTargetPosition.Columns[3].Caption = "数量";
                lciMultiple.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciContainSellMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciContainSellMoneyTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                //调仓篮子
                //透视子列表
                gridViewRunBasket.Columns[1].Visible = true;
                // Placing column 1 at column 0's visible index plus one makes it the second
                // visible column. For example, if column 0 is at index 0, column 1 goes to index
                // 1.
                gridViewRunBasket.Columns[1].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                // Columns 2, 3, 8 and 9 of the run basket are the money-mode counterparts, so they
                // are hidden here and shown again in the else branch.
                gridViewRunBasket.Columns[2].Visible = false;
                gridViewRunBasket.Columns[3].Visible = false;
                gridViewRunBasket.Columns[8].Visible = false;
                gridViewRunBasket.Columns[9].Visible = false;

                //主列表
                gridViewTargetPosition.Columns[4].Visible = false;
                // Target columns 4 to 7 are shown only in money-weight mode.
                gridViewTargetPosition.Columns[5].Visible = false;
                gridViewTargetPosition.Columns[6].Visible = false;
                gridViewTargetPosition.Columns[7].Visible = false;

                //其他
                lciModifyPer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciModifyPerTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // In the base grid, indexes 6 to 9 are CalcPriceType, CalcPercent, CalcPrice and
                // CalcAmount, following the column table in InitBasePositionGrid. Reordering that
                // table changes which columns this code hides.
                gridViewBasePosition.Columns[6].Visible = false;
                gridViewBasePosition.Columns[7].Visible = false;
                gridViewBasePosition.Columns[8].Visible = false;
                gridViewBasePosition.Columns[9].Visible = false;
                gridViewRunChilds.Columns[9].Visible = false;
            }
            else
            {
                // Money-weight mode renames target column 3 to 资金权重 (capital weight) and shows the
                // money and sell-money layout items in place of the multiple.
                gridViewTargetPosition.Columns[3].Caption = "资金权重";
                lciMultiple.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciContainSellMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciContainSellMoneyTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                //调仓篮子
                //透视子列表
                gridViewRunBasket.Columns[1].Visible = false;
                gridViewRunBasket.Columns[2].Visible = true;
                // Each column that is shown again takes the visible index of the column before it
                // plus one, so the group comes back together in table order. Columns 2 and 3 land
                // directly after column 0.
                gridViewRunBasket.Columns[2].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                gridViewRunBasket.Columns[3].Visible = true;
                gridViewRunBasket.Columns[3].VisibleIndex = gridViewRunBasket.Columns[2].VisibleIndex + 1;
                gridViewRunBasket.Columns[8].Visible = true;
                gridViewRunBasket.Columns[8].VisibleIndex = gridViewRunBasket.Columns[7].VisibleIndex + 1;
                gridViewRunBasket.Columns[9].Visible = true;
                gridViewRunBasket.Columns[9].VisibleIndex = gridViewRunBasket.Columns[8].VisibleIndex + 1;
                //主列表
                gridViewTargetPosition.Columns[4].Visible = true;
                // The same chaining puts target columns 4 to 7 directly after column 3. If column
                // 3 sits at visible index 3, they take indexes 4, 5, 6 and 7.
                gridViewTargetPosition.Columns[4].VisibleIndex = gridViewTargetPosition.Columns[3].VisibleIndex + 1;
                gridViewTargetPosition.Columns[5].Visible = true;
                gridViewTargetPosition.Columns[5].VisibleIndex = gridViewTargetPosition.Columns[4].VisibleIndex + 1;
                gridViewTargetPosition.Columns[6].Visible = true;
                gridViewTargetPosition.Columns[6].VisibleIndex = gridViewTargetPosition.Columns[5].VisibleIndex + 1;
                gridViewTargetPosition.Columns[7].Visible = true;
                gridViewTargetPosition.Columns[7].VisibleIndex = gridViewTargetPosition.Columns[6].VisibleIndex + 1;
                //其他
                lciModifyPer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciModifyPerTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                gridViewBasePosition.Columns[6].Visible = true;
                // The chaining starts from column 5 (Money). If Money is at visible index 5, the
                // conversion columns 6 to 9 take indexes 6, 7, 8 and 9.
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
            // Child rows built under the previous mode are dropped first. Conversion prices are
            // then refreshed and the run position is recomputed with argument true.
            bsRunPositionChild.Clear();
            UpdateCalcPrice();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// 刷新价格
        /// </summary>
        private void UptPrice()
        {
            // The loop sleeps on its own thread and only ends once isDisposed is set. It therefore
            // has to run off the UI thread, and every control update inside it goes through
            // BeginInvoke.
            while (!isDisposed)
            {
                try
                {
                    //子篮子
                    List<CreditRunPotionChildData> childPositions = bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
                    // The child list is read from the binding source with an as-cast. A data
                    // source that is not a List of that type makes Count throw, and the outer
                    // catch then ends the pass.
                    for (int i = 0; i < childPositions.Count; i++)
                    {
                        CreditRunPotionChildData record = childPositions[i];
                        // Rows without cached market data keep their previous price, change
                        // percent and predicted money.
                        var mkData = PresenterHelper.FindCacheMarket(record.SecurityID, record.ExchangeID, true);
                        if (mkData != null)
                        {
                            record.LastPrice = mkData.LastPrice;
                            record.PriceUpDownPercent = mkData.PriceUpDownPercent;
                            // Direction '0' uses the buy execute volume and '1' the sell execute
                            // volume. For example, a price of 10.5 with a buy volume of 200 gives
                            // a PredictMoney of 2100. Any other direction leaves PredictMoney
                            // unchanged.
                            if (record.Direction == '0')
                            {
                                record.PredictMoney = mkData.LastPrice * record.BuyExcuteVolume;
                            }
                            else if (record.Direction == '1')
                            {
                                record.PredictMoney = mkData.LastPrice * record.SellExcuteVolume;
                            }
                        }
                    }

                    List<GBasketItemData> baseDatas = bsBasePosition.DataSource as List<GBasketItemData>;
                    for (int i = 0; i < baseDatas.Count; i++)
                    {
                        GBasketItemData record = baseDatas[i];
                        var mkData = PresenterHelper.FindCacheMarket(record.StockID, record.ExchangeID, true);
                        if (mkData != null)
                        {
                            // The price is stored twice: as display text with three decimals and
                            // as a double. For example, 12.3456 becomes "12.346", and with a
                            // volume of 1000 the Money is 12345.6.
                            record.LastPrice = mkData.LastPrice.ToString("f3");
                            record.LastPrice_D = mkData.LastPrice;
                            record.Money = mkData.LastPrice * record.Volume;
                        }

                        // Only rows whose conversion type is one of the three market-based types
                        // (最新, 买一, 卖一) are repriced on each tick. Rows with any other type keep
                        // their conversion price.
                        if (new string[] { "最新", "买一", "卖一" }.Contains(record.CalcPriceType))
                        {
                            presenter.UptCalcPrice(record);
                        }
                    }

                    // Target rows get no market fields here; only their market-based conversion
                    // prices are refreshed.
                    List<GBasketItemData> targetPositions = bsTargetPosition.DataSource as List<GBasketItemData>;
                    for (int i = 0; i < targetPositions.Count; i++)
                    {
                        GBasketItemData record = targetPositions[i];

                        if (new string[] { "最新", "买一", "卖一" }.Contains(record.CalcPriceType))
                        {
                            presenter.UptCalcPrice(record);
                        }
                    }

                    // Recalculation runs after all three lists are updated, so the run position
                    // and run basket work from the prices of this tick.
                    ReCalcRunPosition(false);
                    UpdateRunPositionBasket();

                    // Available funds are read on the worker thread, so the UI callback only
                    // formats the value. Missing asset data is shown as 0.
                    double assetAvailable = PresenterHelper.GetCreditAssetData()?.UsefulMoney ?? 0;

                    // BeginInvoke needs a window handle, so the UI refresh is skipped until the
                    // handle exists. The call is asynchronous, so the loop does not wait for the
                    // repaint.
                    if (IsHandleCreated)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            gridViewBasePosition.RefreshData();
                            gridViewRunBasket.RefreshData();
                            lcAvailableAsset.Text = string.Format("可用资金：{0:N2}  ", assetAvailable);
                        }));
                    }
                }
                catch { }
                // The sleep runs after both successful and failed passes, so a failing pass is
                // retried once a second instead of spinning.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// The sender is the check editor that is active in the focused row, so the focused row's
        /// data item is the one whose IsSelected changes. The header checkboxes are then
        /// synchronised and the run position is recomputed.
        /// </summary>
        private void RepostioryBasePostionEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = sender as CheckEdit;
            GBasketItemData itm = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            itm.IsSelected = ce.Checked;

            DoUpdateBasePostionCKEStatus();
            ReCalcRunPosition(true);
        }

        private void InitBasePositionGrid()
        {
            // The binding source is first typed with GBasketItemData so that columns can bind by
            // field name. UptPrice and UpdateBasePositions read DataSource as a List of
            // GBasketItemData, so a list has to be assigned before they run.
            bsBasePosition = new BindingSource();
            bsBasePosition.DataSource = typeof(GBasketItemData);
            gridBasePosition.DataSource = bsBasePosition;

            gridViewBasePosition.Columns.Clear();
            // Each tuple holds a field name, a caption and a numeric display format, where an
            // empty string means no format. The array order fixes the column indexes used
            // elsewhere: 3 is Volume, whose caption RgBase replaces, and 6 to 9 are the conversion
            // columns that the mode toggle switches.
            var columns = new Tuple<string, string, string>[] {
                Tuple.Create("IsSelected" , " " , ""),
                Tuple.Create("StockID" , "代码" , ""),
                Tuple.Create("SecurityName" , "名称" , ""),
                Tuple.Create("Volume" , "数量" , ""),
                Tuple.Create("LastPrice" , "最新价" , ""),
                Tuple.Create("Money" , "市值" , "N2"),
                Tuple.Create("CalcPriceType" , "折算类型" , ""),
                Tuple.Create("CalcPercent" , "折算幅度(%)" , ""),
                Tuple.Create("CalcPrice" , "折算价格" , ""),
                Tuple.Create("CalcAmount"  , "折算金额" , "N2"),
            };

            GridColumn[] gridColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                gridColumns[i] = new GridColumn();
                gridViewBasePosition.Columns.Add(gridColumns[i]);
                gridColumns[i].Visible = true;
                gridColumns[i].FieldName = columns[i].Item1;
                gridColumns[i].Caption = columns[i].Item2;
                // Every header and cell is right-aligned, including text columns such as the code
                // and the name.
                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                //格式
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    gridColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }
                // Only four fields are editable. Each gets its own repository editor, whose change
                // handler writes to the focused row and asks the presenter to recompute. Every
                // other column is read-only.
                switch (gridColumns[i].FieldName)
                {
                    case "IsSelected":
                        gridColumns[i].Width = 20;
                        gridColumns[i].OptionsColumn.AllowEdit = true;
                        // The CheckedChanged handler on the editor updates selection immediately,
                        // instead of waiting for the grid to post the value when the cell loses
                        // focus.
                        RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
                        repositoryItemCheckEdit.CheckedChanged += RepostioryBasePostionEdit_CheckedChanged;
                        gridColumns[i].ColumnEdit = repositoryItemCheckEdit;
                        break;
                    case "CalcPriceType":
                        gridColumns[i].OptionsColumn.AllowEdit = true;
                        RepositoryItemComboBox repositoryItemComboBox = new RepositoryItemComboBox
                        {
                            BorderStyle = BorderStyles.Simple,
                            TextEditStyle = TextEditStyles.DisableTextEditor
                        };
                        repositoryItemComboBox.Items.AddRange(priceTypes);
                        repositoryItemComboBox.SelectedIndexChanged += RepositoryCalcPriceType_SelectedIndexChanged;
                        gridColumns[i].ColumnEdit = repositoryItemComboBox;
                        break;
                    case "CalcPercent":
                        gridColumns[i].OptionsColumn.AllowEdit = true;
                        RepositoryItemSpinEdit repositoryItemSpinEdit = new RepositoryItemSpinEdit
                        {
                            BorderStyle = BorderStyles.Simple,
                            MinValue = -10,
                            MaxValue = 10
                        };
                        repositoryItemSpinEdit.ValueChanged += RepositoryCalcPercent_ValueChanged;
                        gridColumns[i].ColumnEdit = repositoryItemSpinEdit;
                        break;
                    case "CalcPrice":
                        gridColumns[i].OptionsColumn.AllowEdit = true;
                        RepositoryItemSpinEdit repositoryItemSpinEdit1 = new RepositoryItemSpinEdit
                        {
                            BorderStyle = BorderStyles.Simple,
                            Increment = 0.01M,
                            MinValue = 0,
                            MaxValue = decimal.MaxValue
                        };
                        repositoryItemSpinEdit1.ValueChanged += RepositoryCalcPrice_ValueChanged;
                        gridColumns[i].ColumnEdit = repositoryItemSpinEdit1;
                        break;
                    default:
                        gridColumns[i].OptionsColumn.AllowEdit = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The combo text is written to the focused row, and the presenter then recomputes that
        /// row's conversion price for the new type.
        /// </summary>
        private void RepositoryCalcPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (itm == null)
            {
                return;
            }
            itm.CalcPriceType = (sender as ComboBoxEdit).Text;
            presenter.UptCalcPrice(itm);
        }

        private void RepositoryCalcPrice_ValueChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (itm == null)
            {
                return;
            }
            // This is the reverse of the percent editor: a typed price is stored, and the
            // presenter derives the percent only when FindCreditSecurity finds the row's PrmKey.
            // Otherwise the percent keeps its old value.
            itm.CalcPrice = (double)(sender as SpinEdit).Value;

            var security = PresenterHelper.FindCreditSecurity(itm.PrmKey);

            if (security != null)
            {
                presenter.UptCalcPercent(itm);
            } 

        }

        private void RepositoryCalcPercent_ValueChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if (itm == null)
            {
                return;
            }
            // A changed percent is stored, and the presenter then recomputes the conversion price
            // from it.
            itm.CalcPercent = (double)(sender as SpinEdit).Value;
            presenter.UptCalcPrice(itm);
        }

        private void RgBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column 3 (Volume) in the base grid and column 5 in the child grid both take their
            // caption from basePositionName.
            gridViewBasePosition.Columns[3].Caption = basePositionName;
            gridViewRunChilds.Columns[5].Caption = basePositionName;
            // Setting ceCheckAll to true raises CeCheckAll_CheckedChanged only when the box was
            // unchecked; that handler then selects every row. The positions are rebuilt
            // afterwards.
            ceCheckAll.Checked = true;

            UpdateBasePositions();
            ReCalcRunPosition(true);
        }

        private void UpdateBasePositions()
        {
            // Base and target changes are tracked separately, so that only the list that actually
            // changed is replaced in its binding.
            bool blnBasePositionChanged = false;
            bool blnCurPositionChanged = false;
            AppCreditPositionData[] creditPositions = PresenterHelper.GetSmartCreditPositions();
            var basePositions = bsBasePosition.DataSource as List<GBasketItemData>;
            // The work is done on copies, so the bound lists change at most once, at the end. The
            // untouched basePositions list also supplies earlier settings for rows that are
            // created again.
            var tempBasePositions = new List<GBasketItemData>(basePositions);
            List<GBasketItemData> tempCurPositions = null;

            List<GBasketItemData> curPositions = null;

            // The target list is reconciled as well only when the current basket is 当前持仓 or 可用持仓,
            // because those baskets are built from holdings.
            if (new string[] { "当前持仓", "可用持仓" }.Contains(curBasketName))
            {
                curPositions = bsTargetPosition.DataSource as List<GBasketItemData>;
                if (curPositions != null)
                {
                    tempCurPositions = new List<GBasketItemData>(curPositions);
                }
            }

            // The loop runs backwards so that RemoveAt does not skip the next row. A row survives
            // only if a credit position matches its investor, shareholder, exchange and security.
            for (int i = tempBasePositions.Count - 1; i >= 0; i--)
            {
                GBasketItemData position = tempBasePositions[i];
                var creditpos = creditPositions.FirstOrDefault(x => x.InvestorID == position.InvestorId && x.ShareholderID == position.ShareHolderId
                          && x.ExchangeIDStr == position.ExchangeID && x.SecurityID == position.StockID);
                if (creditpos == null)
                {
                    tempBasePositions.RemoveAt(i);
                    blnBasePositionChanged = true;
                }
            }

            for (int i = 0; i < creditPositions.Length; i++)
            {
                AppCreditPositionData creditpos = creditPositions[i];
                int volume = 0;
                // Radio index 0 takes the current position; any other index takes the available
                // position.
                if (rgBase.SelectedIndex == 0)
                {
                    volume = creditpos.CurrentPosition;
                }
                else
                {
                    volume = creditpos.AvailablePosition;
                }

                // Existing rows are matched by PrmKey against the position's DispPrmKey, not by
                // the four fields used in the removal pass.
                GBasketItemData pos = tempBasePositions.Find(x => x.PrmKey == creditpos.DispPrmKey);
                //已存在
                if (pos != null)
                {
                    // A positive volume overwrites Volume and resets ExecuteVolume to the full
                    // volume. Only a volume that differs marks the base list as changed. A zero or
                    // negative volume removes the row.
                    if (volume > 0)
                    {
                        if (pos.Volume != volume)
                        {
                            blnBasePositionChanged = true;
                        }
                        pos.Volume = volume;
                        pos.ExecuteVolume = volume;
                    }
                    else
                    {
                        tempBasePositions.Remove(pos);
                        blnBasePositionChanged = true;
                    }
                }
                else
                {
                    // A new row starts with the default sell percent and price type. If the bound
                    // list still holds a row with the same key, its selection, percent and type
                    // are carried over.
                    if (volume > 0)
                    {
                        GBasketItemData newPos = new GBasketItemData
                        {
                            StockID = creditpos.SecurityID,
                            ExchangeID = creditpos.ExchangeIDStr,
                            SecurityName = creditpos.SecurityName,
                            Volume = volume,
                            CalcPercent = defaultSellCalcPer,
                            CalcPriceType = defaultSellPriceType
                        };

                        //需要保留之前的设置
                        var oldpos = basePositions.Find(x => x != null && x.PrmKey == creditpos.DispPrmKey);
                        if (oldpos != null)
                        {
                            newPos.IsSelected = oldpos.IsSelected;
                            newPos.CalcPercent = oldpos.CalcPercent;
                            newPos.CalcPriceType = oldpos.CalcPriceType;
                        }

                        // The order of steps is: conversion price, then execute volume from
                        // BasePercent, then market price and money if a quote is cached.
                        presenter.UptCalcPrice(newPos); //计算一下折算价格
                        presenter.CalcExecuteVolume(newPos, BasePercent);
                        var mkData = PresenterHelper.FindCacheMarket(newPos.StockID, newPos.ExchangeID, true);
                        if (mkData != null)
                        {
                            newPos.LastPrice = mkData.LastPrice.ToString("f3");
                            newPos.Money = mkData.LastPrice * newPos.Volume;
                        }

                        tempBasePositions.Add(newPos);
                        blnBasePositionChanged = true;
                    }
                }

                // The same credit position is checked against the target list only when that list
                // has rows. The volume depends on which holding basket is active, not on the radio
                // group.
                if (curPositions != null && curPositions.Count > 0)
                {
                    if ("当前持仓".Equals(curBasketName))
                    {
                        volume = creditpos.CurrentPosition;
                    }
                    else
                    {
                        volume = creditpos.AvailablePosition;
                    }
                    var curpos = tempCurPositions.Find(x => x != null && x.PrmKey == creditpos.DispPrmKey);
                    //已存在
                    if (curpos != null)
                    {
                        if (volume > 0)
                        {
                            // An existing target row takes the new volume only when its CheckFlag
                            // is non-zero; with CheckFlag 0 the stored volume is kept. Reaching
                            // zero volume removes the row.
                            if (curpos.Volume != volume && curpos.CheckFlag != 0)
                            {
                                blnCurPositionChanged = true;
                                curpos.Volume = volume;
                            }
                        }
                        else
                        {
                            tempCurPositions.Remove(curpos);
                            blnCurPositionChanged = true;
                        }
                    }
                    else
                    {
                        if (volume > 0)
                        {
                            // Holdings missing from the target list are added with the default buy
                            // percent and price type, and their conversion price is computed at
                            // once.
                            GBasketItemData newPos = new GBasketItemData
                            {
                                StockID = creditpos.SecurityID,
                                ExchangeID = creditpos.ExchangeIDStr,
                                SecurityName = creditpos.SecurityName,
                                Volume = volume,
                                CalcPercent = defaultBuyCalcPer,
                                CalcPriceType = defaultBuyPriceType
                            };
                            presenter.UptCalcPrice(newPos); //计算一下折算价格
                            tempCurPositions.Add(newPos);
                            blnCurPositionChanged = true;
                        }
                    }
                }
            }


            if (blnBasePositionChanged || blnCurPositionChanged)
            {
                if (blnBasePositionChanged)
                {
                    basePositions.Clear();
                    basePositions.AddRange(tempBasePositions);
                }

                if (blnCurPositionChanged)
                {
                    curPositions.Clear();
                    curPositions.AddRange(tempCurPositions);
                }

                UpdatePositionBasket();
            }
        }

        private void DoUpdateBasePostionCKEStatus()
        {
            // An empty or missing list leaves both header checkboxes as they are.
            List<GBasketItemData> basePositions = bsBasePosition.DataSource as List<GBasketItemData>;
            if (basePositions != null && basePositions.Count > 0)
            {
                int selectCounts = 0;
                int cancelRowCounts = 0;
                int rowCounts = 0;
                for (int i = 0; i < basePositions.Count; i++)
                {
                    if (basePositions[i].IsSelected)
                    {
                        selectCounts++;
                    }
                    else
                    {
                        cancelRowCounts++;
                    }
                    rowCounts++;
                }
                // Both handlers are detached while the boxes are set, so that this sync does not
                // start select-all or invert.
                ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
                //全选或反选状态不一致
                if (selectCounts > 0 && cancelRowCounts > 0)
                {
                    ceCheckAll.Checked = true;
                    ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                }

                //全选
                if (selectCounts == rowCounts)
                {
                    ceCheckAll.Checked = true;
                    ceCheckOther.Checked = false;
                    ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }

                //全部取消
                if (cancelRowCounts == rowCounts)
                {
                    ceCheckAll.Checked = false;
                    ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            }
        }

        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            // Invert acts only when it is turned on. Select-all is unchecked silently first, so
            // its handler does not reselect every row before the flip.
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }
                var rows = gridViewBasePosition.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    GBasketItemData itm = (GBasketItemData)gridViewBasePosition.GetRow(i);
                    // Each row handle from 0 to RowCount - 1 has its selection flipped. For
                    // example, selections of true, false, true become false, true, false.
                    itm.IsSelected = !itm.IsSelected;
                }
                gridViewBasePosition.RefreshData();

                ReCalcRunPosition(true);
            }

            // The sync runs in both cases and may clear ceCheckOther, for example when the flip
            // selects every row.
            DoUpdateBasePostionCKEStatus();
        }

        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing invert raises CeCheckOther_CheckedChanged with Checked false when it was
            // on; in that state the handler only syncs the header state.
            ceCheckOther.Checked = false;
            var rows = gridViewBasePosition.RowCount;
            for (int i = 0; i < rows; i++)
            {
                GBasketItemData itm = (GBasketItemData)gridViewBasePosition.GetRow(i);
                // Every row handle takes the select-all state. Afterwards the run position is
                // recomputed and the header colours are synced.
                itm.IsSelected = ceCheckAll.Checked;
            }
            gridViewBasePosition.RefreshData();

            ReCalcRunPosition(true);

            DoUpdateBasePostionCKEStatus();
        }
    }
}
