/*
 * Drives the target-position side of a position-moving form: it builds the editable target grid,
 * loads target rows from stored baskets, position snapshots or an imported file, and turns
 * selected target rows into ExecuteVolume values rounded to order units. Baskets are gathered in
 * mGBasketSrc by UpdateGBasketData and UpdatePositionBasket, picked through the basket combo's
 * TextChanged handler, cloned and bound to bsTargetPosition, and priced by presenter calls that
 * set CalcPrice or CalcPercent. UpdateTargetExecuteVolume then combines those rows with the base
 * rows in bsBasePosition to split money across targets. The "all" and "invert" check editors and
 * each row's IsSelected flag are kept consistent by handlers that detach one another while they
 * assign values. Loading paths wait 600 ms on a pool thread before recalculating, and grid
 * refreshes go back through BeginInvoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using System.IO;

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        /// <summary>
        /// Recomputes every base row's ExecuteVolume through the presenter using the current
        /// BasePercent, then refreshes the base grid so the new values show. The base binding
        /// source must hold a List&lt;GBasketItemData&gt; at this point.
        /// </summary>
        private void SeBasePercent_ValueChanged(object sender, EventArgs e)
        {
            var data = bsBasePosition.DataSource as List<GBasketItemData>;
            for (int i = 0; i < data.Count; i++)
            {
                var item = data[i];
                presenter.CalcExecuteVolume(item, BasePercent);
            }
            gridViewBasePosition.RefreshData();
        }

        /// <summary>
        /// Any committed edit in the target grid leads to a full recalculation of the run
        /// positions.
        /// </summary>
        private void GridViewTargetPosition_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReCalcRunPosition(true);
        }


        /// <summary>
        /// Only cells in the Volume column of rows bound to GBasketItemData get the highlight
        /// colour; every other cell keeps the default appearance.
        /// </summary>
        private void GridViewBasePosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var item = gridViewBasePosition.GetRow(e.RowHandle);
            if (item is GBasketItemData a && e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Applies the check state to the focused row's item directly rather than waiting for the
        /// grid to post the value, so the header check editors and the recalculation see it at
        /// once. This relies on the clicked row being the focused row.
        /// </summary>
        private void RepostioryEdit_CheckedChanged(object sender, EventArgs e)
        {
            var ce = sender as CheckEdit;
            var basketItem = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            basketItem.IsSelected = ce.Checked;
            DoUpdateTargetPostionCKEStatus();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// Rebuilds the target grid's columns from scratch on a fresh BindingSource typed to
        /// GBasketItemData, so the columns exist before any basket list is bound.
        /// </summary>
        private void InitTargetPositionGrid()
        {
            bsTargetPosition = new BindingSource();
            bsTargetPosition.DataSource = typeof(GBasketItemData);
            gridTargetPosition.DataSource = bsTargetPosition;
            gridViewTargetPosition.Columns.Clear();

            // Each tuple is field name, header caption and numeric display format. Only Money has
            // a format, N2, which shows two decimals.
            var fieldList = new[]
            {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("StockID", "代码", ""),
                Tuple.Create("SecurityName", "名称",""),
                Tuple.Create("Volume", "数量", ""),
                Tuple.Create("Money", "可用资金", "N2"),
                Tuple.Create("CalcPriceType", "折算类型",""),
                Tuple.Create("CalcPercent", "折算幅度(%)",""),
                Tuple.Create("CalcPrice", "折算价格",""),
                Tuple.Create("ExecuteVolume", "目标数量","")
            };

            DevExpress.XtraGrid.Columns.GridColumn[] col = new DevExpress.XtraGrid.Columns.GridColumn[fieldList.Length];

            for (int i = 0; i < fieldList.Length; i++)
            {
                col[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewTargetPosition.Columns.Add(col[i]);
                col[i].Visible = true;
                col[i].FieldName = fieldList[i].Item1;
                col[i].Caption = fieldList[i].Item2;
                col[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // An empty format string leaves the column on its default display.
                if (!string.IsNullOrEmpty(fieldList[i].Item3))
                {
                    col[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col[i].DisplayFormat.FormatString = fieldList[i].Item3;
                }
                // Only IsSelected, Volume, CalcPriceType, CalcPercent and CalcPrice get in-cell
                // editors; every other field, including the computed Money and ExecuteVolume,
                // falls to the default branch and is read-only.
                switch (col[i].FieldName)
                {
                    case "IsSelected":
                        {
                            col[i].Width = 20;
                            col[i].OptionsColumn.AllowEdit = true;
                            var repostitoryEdit = new RepositoryItemCheckEdit();
                            repostitoryEdit.CheckedChanged += RepostioryEdit_CheckedChanged;
                            col[i].ColumnEdit = repostitoryEdit;
                            break;
                        }
                    case "Volume":
                        {
                            col[i].OptionsColumn.AllowEdit = true;
                            // Volume edits are whole numbers stepped by 100 within 0 to
                            // 10,000,000; a change also clears the row's CheckFlag through
                            // RepositoryExecuteVolume_ValueChanged.
                            var repo = new RepositoryItemSpinEdit()
                            {
                                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                                IsFloatValue = false,
                                Increment = 100,
                                MinValue = 0,
                                MaxValue = 10000000
                            };
                            repo.ValueChanged += RepositoryExecuteVolume_ValueChanged;
                            col[i].ColumnEdit = repo;
                            break;
                        }
                    case "CalcPriceType":
                        {
                            col[i].OptionsColumn.AllowEdit = true;
                            // Typing is disabled, so CalcPriceType can only take one of the
                            // entries in priceTypes.
                            var repo = new RepositoryItemComboBox()
                            {
                                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
                            };
                            repo.Items.AddRange(priceTypes);
                            repo.SelectedIndexChanged += RepositoryTarCalcPriceType_SelectedIndexChanged;
                            col[i].ColumnEdit = repo;
                            break;
                        }
                    case "CalcPercent":
                        {
                            col[i].OptionsColumn.AllowEdit = true;
                            // The conversion percent is limited to the range -10 to 10.
                            var repo = new RepositoryItemSpinEdit()
                            {
                                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                                MinValue = -10,
                                MaxValue = 10
                            };
                            repo.ValueChanged += RepositoryTarCalcPercent_ValueChanged;
                            col[i].ColumnEdit = repo;
                        }
                        break;
                    case "CalcPrice":
                        {
                            col[i].OptionsColumn.AllowEdit = true;
                            // Price steps by 0.01 and cannot go below 0.
                            var repo = new RepositoryItemSpinEdit()
                            {
                                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                                Increment = 0.01m,
                                MinValue = 0,
                                MaxValue = decimal.MaxValue
                            };
                            repo.ValueChanged += RepositoryTarCalcPrice_ValueChanged;
                            col[i].ColumnEdit = repo;
                        }
                        break;
                    default:
                        col[i].OptionsColumn.AllowEdit = false;
                        break;
                }
            }
        }


        /// <summary>
        /// Stores the chosen price type on the focused row and has the presenter recompute
        /// CalcPrice from it. Rows that are not GBasketItemData are ignored.
        /// </summary>
        private void RepositoryTarCalcPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var targetItem = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (targetItem != null)
            {
                targetItem.CalcPriceType = (sender as ComboBoxEdit).Text;
                presenter.UptCalcPrice(targetItem);
            }
        }


        /// <summary>
        /// The reverse of the percent handler: a manually typed price is stored as a double, and
        /// the presenter back-computes CalcPercent only when a credit security is found for the
        /// row's PrmKey. Otherwise the price stays as typed and the percent is left unchanged.
        /// </summary>
        private void RepositoryTarCalcPrice_ValueChanged(object sender, EventArgs e)
        {
            var targetItem = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (targetItem != null)
            {
                targetItem.CalcPrice = (double)(sender as SpinEdit).Value;
                var security = PresenterHelper.FindCreditSecurity(targetItem.PrmKey);
                if (security != null)
                {
                    presenter.UptCalcPercent(targetItem);
                }
            }
        }

        /// <summary>
        /// A new percent is stored on the focused row and the presenter derives CalcPrice from it.
        /// </summary>
        private void RepositoryTarCalcPercent_ValueChanged(object sender, EventArgs e)
        {
            var targetItem = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (targetItem != null)
            {
                targetItem.CalcPercent = (double)(sender as SpinEdit).Value;
                presenter.UptCalcPrice(targetItem);
            }
        }

        /// <summary>
        /// Only resets CheckFlag to 0; the new Volume itself reaches the row through normal grid
        /// binding.
        /// </summary>
        private void RepositoryExecuteVolume_ValueChanged(object sender, EventArgs e)
        {
            var targetItem = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (targetItem != null)
            {
                targetItem.CheckFlag = 0;
            }
        }

        /// <summary>
        /// Records the basket name on entry so that Leave can tell whether the user actually
        /// switched baskets.
        /// </summary>
        private void CbeBasket_Enter(object sender, EventArgs e)
        {
            beforeEnterBasketName = curBasketName;
        }

        /// <summary>
        /// Runs the uncovered-holdings check only when the name really changed and names a known
        /// basket. CheckPosition may prompt the user and set ceClearNoTarget. It works on a clone,
        /// so the stored basket is not touched.
        /// </summary>
        private void CbeBasket_Leave(object sender, EventArgs e)
        {
            if (curBasketName != beforeEnterBasketName)
            {
                if (mGBasketSrc.ContainsKey(curBasketName))
                {
                    var newGBasket = GetSelectedGBasket().Clone();
                    CheckPosition(newGBasket.BasketItems);
                }
            }
        }

        /// <summary>
        /// Loads the typed or selected basket when its name is a key in mGBasketSrc. The basket is
        /// cloned first, so applying the default buy percent, price type and computed prices does
        /// not alter the stored copy.
        /// </summary>
        private void CbeBasket_TextChanged(object sender, EventArgs e)
        {
            curBasketName = cbeBasket.Text;
            if (mGBasketSrc.ContainsKey(curBasketName))
            {
                var selGBaket = GetSelectedGBasket().Clone();
                selGBaket.BasketItems.ForEach(x =>
                {
                    x.CalcPercent = defaultBuyCalcPer;
                    x.CalcPriceType = defaultBuyPriceType;
                    presenter.UptCalcPrice(x);

                }
                );
                bsTargetPosition.DataSource = selGBaket.BasketItems;
                // If the editor was unchecked this raises CeTargetCheckAll_CheckedChanged, which
                // selects every row and recalculates; if it was already checked, nothing is
                // raised.
                ceTargetCheckAll.Checked = true;
                // isLoading is true only until the first basket loads, because it is cleared at
                // the end of this branch, so the base positions are refreshed from here just once.
                if (isLoading)
                {
                    UpdateBasePositions();
                }

                // Clears the run rows from the previous basket until the delayed recalculation
                // rebuilds them.
                bsRunPositionChild.Clear();

                // The handler returns at once; after 600 ms a pool thread refreshes prices and
                // recalculates the run positions.
                Task.Run(async () =>
                {
                    await Task.Delay(600);
                    UpdateCalcPrice();
                    ReCalcRunPosition(true);
                });
                // Resyncs the "all" and "invert" editors with the new rows' IsSelected flags.
                DoUpdateTargetPostionCKEStatus();
                isLoading = false;
            }
        }

        /// <summary>
        /// Two modes. By volume, each target gets Volume × Multiple. By money, the available money
        /// is split across selected targets in proportion to Volume and converted to shares.
        /// Example: Money 100000 and freeMoney 20000 with ceContainSellMoney checked gives
        /// totalMoney 120000; selected volumes 300 and 100 give allVolume 400; the 300 row gets
        /// Money 120000/400×300 = 90000, and at CalcPrice 13 that is 6923.07 shares, rounded down
        /// with an order unit of 100 to 6900.
        /// </summary>
        private void UpdateTargetExecuteVolume()
        {
            var baseData = bsBasePosition.DataSource as List<GBasketItemData>;
            var targetData = bsTargetPosition.DataSource as List<GBasketItemData>;
            if (ceMoveByVolume.Checked)
            {
                targetData?.ForEach(new Action<GBasketItemData>(x =>
                {
                    x.ExecuteVolume = x.Volume * Multiple;
                }));
            }
            else
            {
                if (targetData == null)
                    return;

                // freeMoney estimates sale proceeds as ExecuteVolume × CalcPrice of base rows:
                // selected base rows whose target is also selected, plus, when ceClearNoTarget is
                // checked, selected base rows with no selected target. allVolume counts only
                // selected targets.
                double freeMoney = 0;
                int allVolume = targetData.FindAll(x => x.IsSelected).Sum(x => x.Volume);

                for (int i = 0; i < targetData.Count; i++)
                {
                    var targetItem = targetData[i];
                    if (targetItem.IsSelected)
                    {
                        var baseItem = baseData.Find(x => x != null && x.PrmKey == targetItem.PrmKey);
                        if (baseItem != null && baseItem.IsSelected)
                        {
                            freeMoney += baseItem.ExecuteVolume * baseItem.CalcPrice;
                        }
                    }
                }
                for (int i = 0; i < baseData.Count; i++)
                {
                    var baseItem = baseData[i];
                    if (baseItem.IsSelected && ceClearNoTarget.Checked)
                    {
                        var targetItem = targetData.Find(x => x != null && x.PrmKey == baseItem.PrmKey);
                        if (targetItem == null || !targetItem.IsSelected)
                        {
                            freeMoney += baseItem.ExecuteVolume * baseItem.CalcPrice;
                        }
                    }
                }
                // The estimate is kept in sellMoney whether or not it is added to the money being
                // distributed.
                sellMoney = freeMoney;

                double totalMoney = Money;
                if (ceContainSellMoney.Checked)
                {
                    totalMoney += freeMoney;
                }

                // Every row starts at ExecuteVolume 0, so unselected rows end at zero volume and
                // zero money.
                for (int i = 0; i < targetData.Count; i++)
                {
                    var targetItem = targetData[i];
                    targetItem.ExecuteVolume = 0;
                    if (!targetItem.IsSelected)
                    {
                        targetItem.Money = 0;
                        continue;
                    }
                    // A zero allVolume (no selected volume) sets Money to 0 instead of dividing
                    // double money by zero, which would give Infinity or NaN.
                    if (allVolume != 0)
                    {
                        targetItem.Money = (totalMoney / allVolume) * targetItem.Volume;
                    }
                    else
                    {
                        targetItem.Money = 0;
                    }

                    double targetVolume = 0;
                    // A zero price or zero total volume leaves targetVolume at 0, so the row's
                    // ExecuteVolume stays 0.
                    if (allVolume != 0 && targetItem.CalcPrice != 0)
                    {
                        targetVolume = ((totalMoney / allVolume) * targetItem.Volume) / targetItem.CalcPrice;
                    }
                    var orderUnit = presenter.GetOrderUnit(targetItem.StockID, targetItem.ExchangeID);
                    // Truncates to int and then integer division drops any partial lot, so execVol
                    // is always a whole multiple of the order unit, rounded down.
                    int execVol = ((int)targetVolume / orderUnit) * orderUnit;
                    targetItem.ExecuteVolume = execVol;
                }
            }
            // The refresh is posted to the UI thread, so callers on any thread can use this
            // method.
            BeginInvoke((Action)(() =>
            {
                gridViewTargetPosition.RefreshData();
            }));
        }

        /// <summary>
        /// Rebuilds mGBasketSrc: it is cleared, filled with the common credit basket sources, and
        /// then clones of the given baskets are added, replacing any entry with the same name.
        /// Iterating a ToArray snapshot keeps the loop independent of later changes to the caller's
        /// list.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> baskets)
        {
            mGBasketSrc.Clear();
            CommonPresenter.Default.UpdateCreditBasketSrc(mGBasketSrc, false);
            foreach (GBasketData gbasket in baskets.ToArray())
            {
                var tmp = gbasket.Clone();
                mGBasketSrc[tmp.BasketName] = tmp;
            }
            // Combo items are reloaded on the UI thread and the previous basket is selected again
            // if it is found. Both not found (-1) and index 0 select the first item. A selection
            // that changes the text loads that basket through CbeBasket_TextChanged.
            this.BeginInvoke((EventHandler)(delegate
            {
                cbeBasket.Properties.BeginUpdate();
                cbeBasket.Properties.Items.Clear();
                cbeBasket.Properties.Items.AddRange(mGBasketSrc.Keys);
                cbeBasket.Properties.EndUpdate();
                int index = cbeBasket.Properties.Items.IndexOf(curBasketName);
                cbeBasket.SelectedIndex = index > 0 ? index : 0;
            }));
        }

        /// <summary>
        /// Replaces the two position baskets, "当前持仓" and "可用持仓", built from the credit positions of
        /// CurrentNodeID with ToBasketItem(false) and ToBasketItem(true). Items with zero volume
        /// are skipped. When no positions come back, both keys are only removed.
        /// </summary>
        public void UpdatePositionBasket()
        {
            string fullPosKey = "当前持仓";
            string avlPositionKey = "可用持仓";
            mGBasketSrc.Remove(fullPosKey);
            mGBasketSrc.Remove(avlPositionKey);
            var creditPositions = PresenterHelper.GetSmartCreditPositions(CurrentNodeID);
            if (creditPositions != null)
            {
                var allBasket = new GBasketData(fullPosKey);
                var avlBasket = new GBasketData(avlPositionKey);
                foreach (var item in creditPositions)
                {
                    var positionItem = item.ToBasketItem(false);
                    if (positionItem.Volume > 0)
                    {
                        allBasket.BasketItems.Add(positionItem);
                    }
                    var avlPositionItem = item.ToBasketItem(true);
                    if (avlPositionItem.Volume > 0)
                    {
                        avlBasket.BasketItems.Add(avlPositionItem);
                    }
                }
                mGBasketSrc[avlPositionKey] = avlBasket;
                mGBasketSrc[fullPosKey] = allBasket;
            }
        }

        /// <summary>
        /// Asks for confirmation before requesting a new local basket.
        /// </summary>
        private void BtnManageBasket_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            var guid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            // One-shot reply handler: it removes itself on the first reply of the add-basket type
            // and reloads baskets only if the reply's guid matches the request's. It is subscribed
            // before SendMessage so a reply cannot arrive before anyone listens.
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.MsgRspGrpData_Frm_CoreEx_AddCreditGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var req_msg = new NtfyImportGBasketMsg(CrossDllMessageType.MsgReq_Frm_CoreEx_AddCreditGBasket, guid)
            {
                mAssetType = AppAssetType.Credit
            };
            CrossDllMessageHandler.Instance.SendMessage(req_msg);
        }



        /// <summary>
        /// The file is read on a pool thread, but UserMarketLoad posts its work back to the UI
        /// thread.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Task.Run(() =>
                {
                    UserMarketLoad(CurrentNodeID);
                });
            }
        }

        /// <summary>
        /// All loading runs on the UI thread through BeginInvoke, using the dialog's path and short
        /// file name. isSymbol is true when more than one credit investor is logged in.
        /// </summary>
        private void UserMarketLoad(string serverId)
        {
            BeginInvoke((EventHandler)(delegate
            {
                List<ErrorLoadFileLog> errorLogs;
                string fileName = this.openFileDialog1.FileName;
                string name = this.openFileDialog1.SafeFileName;
                var isSymbol = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true).Count > 1;

                string msg;
                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, name, out msg, out errorLogs, true, isSymbol, false,
                    2, serverId);

                // A null result means the file could not be parsed; the parser's message is shown
                // and loading stops.
                if (gdata == null)
                {
                    MessageBox.Show("读取格式有误：" + msg);
                    return;
                }
                // When some lines failed, the error-log form decides, and only a Yes result
                // continues with the rows that did load.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));

                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    // Rejects the file if a row has neither an investor nor a shareholder ID and
                    // the logged-in credit user has several shareholders on that row's exchange,
                    // since the account to use would be ambiguous.
                    var item = gdata.GList.Find(x => string.IsNullOrEmpty(x.InverstroId) && string.IsNullOrEmpty(x.ShareHolderId)
                         && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit, EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeId),
                          Global.LoginedCreditUserId));
                    if (item != null)
                    {
                        Invoke(new Action(() =>
                        {
                            MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }));
                        return;
                    }
                    // Same rule for rows that name an investor but no shareholder, checked against
                    // that investor.
                    var itemInvestror = gdata.GList.Find(x =>
                        !string.IsNullOrEmpty(x.InverstroId) && string.IsNullOrEmpty(x.ShareHolderId)
                             && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit, EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeId), x.InverstroId));
                    if (itemInvestror != null)
                    {
                        Invoke(new Action(() =>
                        {
                            MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }));
                        return;
                    }
                    Invoke(new Action(() =>
                    {
                        MessageBox.Show($"{Path.GetFileName(fileName)}已全部装载{gdata.GList.Count}条");
                    }));
                }
                var data = UserGMarketManage.CloneList(gdata);

                List<GBasketItemData> importItems = new List<GBasketItemData>();
                // Each loaded line becomes a target row: ExecuteVolume starts at Volume ×
                // Multiple, the name is looked up by the "SecurityId.ExchangeId" key and falls
                // back to StockID, and pricing starts from the default buy percent and price type.
                data.ForEach(x =>
                {
                    var targetItem = new GBasketItemData();
                    targetItem.StockID = x.SecurityId;
                    targetItem.ExchangeID = x.ExchangeId;
                    targetItem.Volume = x.Volume;
                    targetItem.ExecuteVolume = x.Volume * Multiple;
                    var creditSecurityData = PresenterHelper.FindCreditSecurity(x.SecurityId + "." + x.ExchangeId);
                    if (creditSecurityData is var security && security != null)
                    {
                        targetItem.SecurityName = security.SecurityName;
                    }
                    else
                    {
                        targetItem.SecurityName = targetItem.StockID;
                    }
                    targetItem.CalcPercent = defaultBuyCalcPer;
                    targetItem.CalcPriceType = defaultBuyPriceType;
                    presenter.UptCalcPrice(targetItem);
                    importItems.Add(targetItem);
                });
                // Checks for uncovered holdings before binding, so ceClearNoTarget is set before
                // any recalculation.
                CheckPosition(importItems);
                bsTargetPosition.DataSource = importItems;
                // Shows the file name in the combo; if a stored basket has that name, TextChanged
                // replaces these rows with that basket.
                cbeBasket.Text = name;

                TraceHelper.Default.Info($"智能调仓导入文件路径：{fileName}");
                // Same delayed price refresh and recalculation as for basket selection.
                Task.Run(async () =>
                {
                    await Task.Delay(600);
                    UpdateCalcPrice();
                    ReCalcRunPosition(true);
                });

            }));
        }

        /// <summary>
        /// Scans the credit positions and stops at the first holding with CurrentPosition &gt; 0
        /// whose DispPrmKey matches no item's PrmKey. It asks once whether to sell such holdings
        /// and sets ceClearNoTarget to the answer. If every holding is covered, ceClearNoTarget is
        /// left as it was.
        /// </summary>
        private void CheckPosition(List<GBasketItemData> items)
        {
            var info = PresenterHelper.GetCreditPositions();

            for (int i = 0; i < info.Length; i++)
            {
                if (info[i].CurrentPosition > 0)
                {
                    if (!items.Any(x => x.PrmKey == info[i].DispPrmKey))
                    {
                        var res = MessageBox.Show("部分持仓没有对应的目标仓位，是否要卖出？", "提示",
                            MessageBoxButtons.YesNo);
                        ceClearNoTarget.Checked = res == DialogResult.Yes;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the file-format form for volume mode or money mode, following ceMoveByVolume.
        /// </summary>
        private void LblDown_Click(object sender, EventArgs e)
        {
            var frm = new DataFormatForm(ceMoveByVolume.Checked ? TableType.SmartMovePositionByVolume : TableType.SmartMovePositionByMoney, AppAssetType.Normal);
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns null when curBasketName is not a key; callers check ContainsKey first.
        /// </summary>
        GBasketData GetSelectedGBasket()
        {
            mGBasketSrc.TryGetValue(curBasketName, out GBasketData gbasket);
            return gbasket;
        }

        /// <summary>
        /// Checking "invert" clears "all" with its handler detached, because that handler would
        /// uncheck "invert" again and overwrite every row's selection. It then flips each grid
        /// row's IsSelected and recalculates. Unchecking "invert" only resyncs the editors.
        /// </summary>
        private void CeTargetCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if (ceTargetCheckOther.Checked)
            {
                if (ceTargetCheckAll.Checked)
                {
                    ceTargetCheckAll.CheckedChanged -= CeTargetCheckAll_CheckedChanged;
                    ceTargetCheckAll.Checked = false;
                    ceTargetCheckAll.CheckedChanged += CeTargetCheckAll_CheckedChanged;
                }
                int rowCount = gridViewTargetPosition.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var item = (GBasketItemData)gridViewTargetPosition.GetRow(i);
                    item.IsSelected = !item.IsSelected;
                }
                gridViewTargetPosition.RefreshData();
                ReCalcRunPosition(true);
            }
            DoUpdateTargetPostionCKEStatus();
        }

        /// <summary>
        /// Clears "invert" first; its own handler does only the resync when unchecked. Then every
        /// grid row is set to the "all" state and the run positions are recalculated.
        /// </summary>
        private void CeTargetCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            ceTargetCheckOther.Checked = false;
            int rowCount = gridViewTargetPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var item = (GBasketItemData)gridViewTargetPosition.GetRow(i);
                item.IsSelected = ceTargetCheckAll.Checked;
            }
            gridViewTargetPosition.RefreshData();
            DoUpdateTargetPostionCKEStatus();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// Mirrors row selection on the two header editors, with both handlers detached so the
        /// assignments don't rerun selection loops. Mixed selection gives "all" checked in gray;
        /// all selected gives "all" checked in gold and "invert" cleared; none selected gives "all"
        /// unchecked in gold. Example: 3 rows with 2 selected falls into the mixed case. An empty
        /// or missing list changes nothing.
        /// </summary>
        void DoUpdateTargetPostionCKEStatus()
        {
            var targetPositions = bsTargetPosition.DataSource as List<GBasketItemData>;
            if (targetPositions != null && targetPositions.Count > 0)
            {
                int all = 0;
                int selectedCnt = 0;
                int otherCnt = 0;
                for (int i = 0; i < targetPositions.Count; i++)
                {
                    if (targetPositions[i].IsSelected)
                        selectedCnt++;
                    else
                        otherCnt++;

                    all++;
                }
                ceTargetCheckAll.CheckedChanged -= CeTargetCheckAll_CheckedChanged;
                ceTargetCheckOther.CheckedChanged -= CeTargetCheckOther_CheckedChanged;
                if (selectedCnt > 0 && otherCnt > 0)
                {
                    ceTargetCheckAll.Checked = true;
                    ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                }

                if (selectedCnt == all)
                {
                    ceTargetCheckAll.Checked = true;
                    ceTargetCheckOther.Checked = false;
                    ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }

                if (otherCnt == all)
                {
                    ceTargetCheckAll.Checked = false;
                    ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                ceTargetCheckAll.CheckedChanged += CeTargetCheckAll_CheckedChanged;
                ceTargetCheckOther.CheckedChanged += CeTargetCheckOther_CheckedChanged;
            }
        }
    }
}
