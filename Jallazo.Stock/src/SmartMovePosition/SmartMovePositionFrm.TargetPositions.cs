/*
 * Drives the adjusted-position grid of the smart position-moving form, where the user builds a
 * target basket and sees how much of each stock will be traded. Target rows come from a stored
 * basket chosen in cbeBasket (looked up in mGBasketSrc by curBasketName), from the two baskets
 * built out of current positions, or from an imported file; each load sets default price settings,
 * asks the presenter for prices and then recalculates on a worker thread. Grid editors copy each
 * edit into the focused GBasketItemData and have the presenter recompute the linked price or
 * percent. UpdateTargetExecuteVolume turns the selected rows into order volumes, either by scaling
 * volumes by Multiple or by splitting a money budget, which can include the value of base rows
 * being sold, in proportion to volume. The select-all and invert checkboxes are kept in step with
 * the rows' IsSelected flags by detaching their handlers while they are set from code.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework.CommonPart;
using CrossDllMessage = Jallazo.Common.CrossDllMessage;

namespace Jallazo.Stock.SmartMovePosition
{
    /// <summary>
	/// 智能调仓窗口
	/// </summary>
	public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>
	{
        #region 初始Grid
        /// <summary>
        /// 初始化调整后持仓Grid
        /// </summary>
        private void InitTargetPositionGrid()
        {
            // Typing the binding source by GBasketItemData lets the grid bind before any rows
            // exist; loaders later swap DataSource for a List<GBasketItemData>, which is the type
            // other methods cast it back to.
            bsTargetPosition = new BindingSource();
            bsTargetPosition.DataSource = typeof(GBasketItemData);
            this.gridTargetPosition.DataSource = this.bsTargetPosition;

            // Clearing first means a second call rebuilds the columns instead of adding
            // duplicates.
            this.gridViewTargetPosition.Columns.Clear();

            // Each tuple is field name, caption and numeric display format; an empty format keeps
            // the default text, so only Money is shown with N2 (two decimals with group
            // separators).
            var schema = new[]
            {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("StockID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("Volume", "数量", ""),
                Tuple.Create("Money", "可用资金", "N2"),
                Tuple.Create("CalcPriceType", "折算类型", ""),
                Tuple.Create("CalcPercent", "折算幅度(%)", ""),
                Tuple.Create("CalcPrice", "折算价格", ""),
                Tuple.Create("ExecuteVolume", "目标数量", "")
            };

            GridColumn[] gridCols = new GridColumn[schema.Length];

            for (int i = 0; i < schema.Length; i++)
            {
                gridCols[i] = new GridColumn();
                this.gridViewTargetPosition.Columns.Add(gridCols[i]);

                gridCols[i].Visible = true;

                gridCols[i].FieldName = schema[i].Item1;
                gridCols[i].Caption = schema[i].Item2;

                // Every header and cell is right-aligned, text columns included.
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;


                if (!String.IsNullOrEmpty(schema[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = schema[i].Item3;
                }

                // Only the five cases below get an in-place editor and AllowEdit; every other
                // column falls to the default branch and is read-only.
                switch (gridCols[i].FieldName)
                {
                    case "IsSelected":
                        gridCols[i].Width = 20;
                        gridCols[i].OptionsColumn.AllowEdit = true;
                        // The check editor's CheckedChanged goes to RepostioryEdit_CheckedChanged,
                        // so toggling a row reaches that handler as well as the bound IsSelected
                        // field.
                        RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
                        repositoryItemCheckEdit.CheckedChanged += RepostioryEdit_CheckedChanged;
                        gridCols[i].ColumnEdit = repositoryItemCheckEdit;
                        break;
                    case "Volume":
                        gridCols[i].OptionsColumn.AllowEdit = true;
                        // This spin edits Volume: whole numbers only, stepping by 100, clamped to
                        // 0 through 10,000,000; its change handler only resets CheckFlag.
                        RepositoryItemSpinEdit repositoryExecuteVolume = new RepositoryItemSpinEdit()
                        {
                            BorderStyle = BorderStyles.Simple,
                            IsFloatValue = false,
                            Increment = 100,
                            MinValue = 0,
                            MaxValue = 10000000,
                        };
                        repositoryExecuteVolume.ValueChanged += RepositoryExecuteVolume_ValueChanged;
                        gridCols[i].ColumnEdit = repositoryExecuteVolume;
                        break;
                    case nameof(GBasketItemData.CalcPriceType):
                        gridCols[i].OptionsColumn.AllowEdit = true;
                        // HideTextEditor means the user can only pick one of the priceTypes
                        // entries, not type free text; picking one makes the presenter recompute
                        // CalcPrice.
                        var cbePriceTypeItem = new RepositoryItemComboBox()
                        {
                            BorderStyle = BorderStyles.Simple,
                            TextEditStyle = TextEditStyles.HideTextEditor,
                        };
                        cbePriceTypeItem.Items.AddRange(priceTypes);
                        cbePriceTypeItem.SelectedIndexChanged += RepositoryTarCalcPriceType_SelectedIndexChanged;
                        gridCols[i].ColumnEdit = cbePriceTypeItem;
                        break;
                    case nameof(GBasketItemData.CalcPercent):
                        gridCols[i].OptionsColumn.AllowEdit = true;
                        // Percent editor limited to -10 through 10; a change makes the presenter
                        // recompute CalcPrice from it.
                        var spin = new RepositoryItemSpinEdit()
                        {
                            BorderStyle = BorderStyles.Simple,
                            MinValue = -10,
                            MaxValue = 10,
                        };
                        spin.ValueChanged += RepositoryTarCalcPercent_ValueChanged;
                        gridCols[i].ColumnEdit = spin;
                        break;
                    case nameof(GBasketItemData.CalcPrice):
                        gridCols[i].OptionsColumn.AllowEdit = true;
                        // Price editor steps by 0.01 and has no practical upper bound; a change
                        // makes the presenter back-calculate CalcPercent.
                        var slippage = new RepositoryItemSpinEdit()
                        {
                            BorderStyle = BorderStyles.Simple,
                            Increment = 1/100m,
                            MinValue = 0,
                            MaxValue = decimal.MaxValue,
                        };
                        slippage.ValueChanged += RepositoryTarCalcPrice_ValueChanged;
                        gridCols[i].ColumnEdit = slippage;
                        break;
                    default:
                        // ExecuteVolume lands here, so it is only set by code such as
                        // UpdateTargetExecuteVolume or the import path.
                        gridCols[i].OptionsColumn.AllowEdit = false;
                        break;
                }

            }

        }

        /// <summary>
        /// The editor handlers share one pattern: take the focused row, copy the editor's current
        /// value into it straight away and let the presenter derive the dependent field from the
        /// updated item.
        /// </summary>
        private void RepositoryTarCalcPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                // The sender is the in-place ComboBoxEdit, whose Text is the price type just
                // chosen.
                item.CalcPriceType = (sender as ComboBoxEdit).Text;
                presenter.UptCalcPrice(item);
            }
        }

        /// <summary>
        /// Editing the price back-calculates the percent, but only when PrmKey resolves to a known
        /// security; otherwise the new price is kept and CalcPercent is left as it was.
        /// </summary>
        private void RepositoryTarCalcPrice_ValueChanged(object sender, EventArgs e)
        {
            var item = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                // SpinEdit.Value is decimal; the row stores double.
                item.CalcPrice = (double)(sender as SpinEdit).Value;
                if (PresenterHelper.FindSecurity(item.PrmKey) != null)
                {
                    presenter.UptCalcPercent(item);
                }
            }
        }

        /// <summary>
        /// Editing the percent recomputes the price through the presenter, the reverse of the price
        /// handler above.
        /// </summary>
        private void RepositoryTarCalcPercent_ValueChanged(object sender, EventArgs e)
        {
            var item = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                item.CalcPercent = (double)(sender as SpinEdit).Value;
                presenter.UptCalcPrice(item);
            }
        }

        /// <summary>
        /// A manual volume edit only resets CheckFlag to 0; SeMultiple_ValueChanged sets it to 1
        /// for every row.
        /// </summary>
        private void RepositoryExecuteVolume_ValueChanged(object sender, EventArgs e)
        {
            var item = gridViewTargetPosition.GetRow(gridViewTargetPosition.FocusedRowHandle) as GBasketItemData;
            if (item != null)
            {
                item.CheckFlag = 0;
            }
        }

        /// <summary>
        /// Enter and Leave form a pair: the name on focus is remembered so Leave can tell whether
        /// the user moved to a different basket.
        /// </summary>
        private void CbeBasket_Enter(object sender, EventArgs e)
        {
            beforeEnterBasketName = curBasketName;
        }

        private void CbeBasket_Leave(object sender, EventArgs e)
        {
            // Only a real change to a known basket triggers the held-position check; leaving with
            // the same name or an unknown name does nothing.
            if (curBasketName != beforeEnterBasketName && mGBasketSrc.ContainsKey(curBasketName))
            {
                GBasketData selected = GetSelectedGBasket().Clone();
                CheckPosition(selected.BasketItems);
            }
        }

        private void CbeBasket_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also fires for partly typed text, so loading happens only once the text
            // matches a key in mGBasketSrc.
            curBasketName = this.cbeBasket.Text;
            if (mGBasketSrc.ContainsKey(curBasketName))
            {
                // Rows are taken from Clone rather than the stored entry before their percent,
                // price type and price are overwritten with the buy defaults.
                GBasketData selected = GetSelectedGBasket().Clone();
                selected.BasketItems.ForEach(x =>
                {
                    x.CalcPercent = defaultBuyCalcPer;
                    x.CalcPriceType = defaultBuyPriceType;
                    presenter.UptCalcPrice(x);
                });
                // Rebinding replaces every target row; earlier edits and selections are dropped.
                bsTargetPosition.DataSource = selected.BasketItems;
                // If this flips the box, CeTargetCheckAll_CheckedChanged selects every row and
                // recalculates; DoUpdateTargetPostionCKEStatus below then matches the box to the
                // rows' flags.
                ceTargetCheckAll.Checked = true;
                // isLoading is cleared at the end, so base positions are refreshed only on the
                // first basket load.
                if (isLoading)
                {
                    UpdateBasePositions();
                }
                bsRunPositionChild.Clear();
                // After a 600 ms delay, prices and run positions are recalculated on a thread-pool
                // thread, so this handler returns before that work starts.
                Task.Run(async () =>
                {
                    await Task.Delay(600);
                    UpdateCalcPrice();
                    ReCalcRunPosition(true);
                });
                DoUpdateTargetPostionCKEStatus();
                isLoading = false;
            }
        }

        /// <summary>
        /// 调整后的买卖金额
        /// </summary>
        private void UpdateTargetExecuteVolume()
        {
            // Both lists are read back from the binding sources; this method expects each
            // DataSource to be a List<GBasketItemData>.
            var baseLst = bsBasePosition.DataSource as List<GBasketItemData>;
            var targetLst = bsTargetPosition.DataSource as List<GBasketItemData>;
            // Volume mode: each row's target is its volume times Multiple; for example Volume 300
            // with Multiple 2 gives ExecuteVolume 600. The selection flags are not consulted here.
            if (ceMoveByVolume.Checked)
            {
                // 数量平移
                targetLst.ForEach(x=>
                {
                    x.ExecuteVolume = x.Volume * Multiple;
                });  
            }
            else
            {
                double sum = 0;
                // countV is the total volume of selected target rows and works as the weight
                // denominator in money mode; for example selected volumes 100 and 300 give 400.
                int countV = targetLst.FindAll(x => x.IsSelected).Sum(x => x.Volume);
                //已持有并调仓的股票价值和
                foreach (var targetItem in targetLst)
                {
                    if (targetItem.IsSelected)
                    {
                        var baseItem = baseLst.Find(x => x != null && x.PrmKey == targetItem.PrmKey);
                        if (baseItem != null && baseItem.IsSelected)
                        {
                            sum += baseItem.ExecuteVolume * baseItem.CalcPrice;
                        }
                    }
                }

                // Second pass, only with ceClearNoTarget checked: add selected base rows that have
                // no selected target row, so their full value joins the sum as well.
                foreach (var baseItem in baseLst)
                {
                    if (baseItem.IsSelected && ceClearNoTarget.Checked)
                    {
                        var targetItem = targetLst.Find(x => x != null && x.PrmKey == baseItem.PrmKey);
                        if (targetItem == null || !targetItem.IsSelected)
                        {
                            sum += baseItem.ExecuteVolume * baseItem.CalcPrice;
                        }
                    }
                }

                // sellMoney keeps the sum whether or not it is added to the budget below.
                this.sellMoney = sum;

                var money = this.Money;
                // With ceContainSellMoney checked the budget is available Money plus that sum;
                // otherwise only Money is split.
                if (ceContainSellMoney.Checked)
                {
                    money += sum;
                }

                for (int i = 0; i < targetLst.Count; i++)
                {
                    var targetItem = targetLst[i];
                    // Each row is reset to 0 first, so unselected rows end with zero volume and
                    // zero money.
                    targetItem.ExecuteVolume = 0;
                    if (!targetItem.IsSelected)
                    {
                        targetItem.Money = 0;
                        
                        continue;
                    }

                    if(countV != 0)
                    {
                        // Money is shared in proportion to volume; a budget of 100,000 with countV
                        // 400 gives 250 per unit, so the row with volume 300 gets 75,000.
                        targetItem.Money = money / countV * targetItem.Volume;
                    }
                    else
                    {
                        targetItem.Money = 0;
                    }
                    //可以买的数量
                    var actVolume = 0d;
                    // Both divisors are checked, so a zero total volume or zero CalcPrice leaves
                    // the row at 0 shares instead of dividing by zero.
                    if (countV!=0 && targetItem.CalcPrice != 0)
                    {
                        actVolume = money / countV * targetItem.Volume / targetItem.CalcPrice;
                    }
                    int orderUnit = presenter.GetOrderUnit(targetItem.StockID, targetItem.ExchangeID);
                    // The share count is truncated and then rounded down to a whole order unit;
                    // 75,000 at 12.34 is 6,077.8, truncated to 6,077 and, with a unit of 100, cut
                    // to 6,000. GetOrderUnit must return a nonzero unit for this integer division.
                    int vol = ((int)actVolume) / orderUnit * orderUnit;
                    targetItem.ExecuteVolume = vol;
                }
            }
            // The grid refresh is posted to the UI thread with BeginInvoke and runs after this
            // method returns.
            BeginInvoke(new Action(() =>
            {
                 this.gridViewTargetPosition.RefreshData();
            }));
        }

        public void UpdateGBasketData(List<GBasketData> baskets)
        {
            // The dictionary is rebuilt from clones keyed by BasketName; with duplicate names the
            // later basket wins. Clearing also drops the two position baskets, so
            // UpdatePositionBasket has to run again for them to remain selectable.
            mGBasketSrc.Clear();
            foreach (var spls in baskets.ToArray())
            {
                GBasketData clone = spls.Clone();
                mGBasketSrc[clone.BasketName] = clone;
            }
            BeginInvoke(new EventHandler((a, b) =>
            {
                cbeBasket.Properties.BeginUpdate();
                cbeBasket.Properties.Items.Clear();
                // The combo lists the stored basket names first, then any user marker keys; marker
                // keys are not in mGBasketSrc, so selecting one does not load rows through
                // CbeBasket_TextChanged.
                cbeBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());

                var markerKeys = presenter.GetAllUserMarkerKey();
                if(markerKeys != null && markerKeys.Count > 0)
                {
                    cbeBasket.Properties.Items.AddRange(markerKeys);
                }
                cbeBasket.Properties.EndUpdate();
                // The first entry is picked automatically only when no basket is current yet,
                // which fires TextChanged and loads it.
                if (String.IsNullOrEmpty(curBasketName) && cbeBasket.Properties.Items.Count > 0)
                {
                    cbeBasket.SelectedIndex = 0;
                }
            }));
        }

        public void UpdatePositionBasket()
        {
            string currBasketName = "当前持仓", unUsedBasketName = "可用持仓";
            // Both position baskets are removed first, so when no position data comes back they
            // stay absent instead of stale.
            mGBasketSrc.Remove(currBasketName);
            mGBasketSrc.Remove(unUsedBasketName);
            var datas = PresenterHelper.GetSmartStockPositions(TgtInvestor);
           
            if (datas != null)
            {
                GBasketData currBasket = new GBasketData(currBasketName);
                GBasketData unUsedBasket = new GBasketData(unUsedBasketName);
               
                foreach (var m in datas)
                {
                    // Each position gives two items, built with ToBasketItem(false) and
                    // ToBasketItem(true); each goes into its basket only when its Volume is
                    // positive, so a stock can appear in one basket and not the other.
                    GBasketItemData item = m.ToBasketItem(false);
                    if (item.Volume > 0)
                    {
                        currBasket.BasketItems.Add(item);
                    }
                    var unUsedItem = m.ToBasketItem(true);
                    if (unUsedItem.Volume > 0)
                    {
                        unUsedBasket.BasketItems.Add(unUsedItem);
                    }
                }
                mGBasketSrc[unUsedBasketName] = unUsedBasket;
                mGBasketSrc[currBasketName] = currBasket;
            }

        }

        #endregion

        private void BtnManageBasket_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Only the guid sent with the request is compared with the reply's guid below.
            Guid guid = default(Guid);

            CrossDllMessage.HandleCrossDllMessage rspSltBasket = null;
            // The handler is declared first and assigned after so the lambda can unsubscribe
            // itself; it reloads baskets only when the reply's guid matches, yet unsubscribes on
            // the first RspImportGBasket reply whether or not it matches.
            rspSltBasket = new CrossDllMessage.HandleCrossDllMessage((CrossDllMessage.CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.RspImportGBasket)
                {
                    if ((rstMsg as CrossDllMessage.NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            // Subscribing before SendMessage means a reply raised during the send is still caught.
            CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            var rspMsg = new CrossDllMessage.NtfyImportGBasketMsg(CrossDllMessageType.NtfyImportGBasket, guid);
            CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(rspMsg);
        }

		private void BtnImport_Click(object sender, EventArgs e)
		{

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // UserMarketLoad immediately posts its work back to the UI thread, so this task
                // only defers the load until after the click handler returns.
                Task.Run(() =>
                    {
                        UserMarketLoad();
                    });
            }
        }

        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                List<ErrorLoadFileLog> errorLogs;

                string path = this.openFileDialog1.FileName;
                var fileName = this.openFileDialog1.SafeFileName;
                string errMessage;
                // containsInvestor is true only when the login has more than one stock investor,
                // and is passed on to the file parser.
                bool containsInvestor = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true).Count > 1;
                // 因为没弄自选股的导入界面，这里直接手动指定了第二种格式
                UserGMarket gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(path, fileName, out errMessage, out errorLogs, true, containsInvestor, true, 2);
                // A null result stops here, with or without a message.
                if (gdata == null)
                {
                    MessageBox.Show("读取格式有误：" + errMessage);
                    return;
                }
                // Rows that failed to parse are listed with the loaded and failed counts; the
                // import goes on only if the user answers Yes.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() =>
                    {
                        var form = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count);
                        ret = form.ShowDialog();
                    }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    // Invoke is called from code already on the UI thread, so the message box runs
                    // synchronously before the import continues.
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(path), gdata.GList.Count));
                    }));
                }

                List<UserGMarketData> clones = UserGMarketManage.CloneList(gdata);
                List<GBasketItemData> importItems = new List<GBasketItemData>();
                clones.ForEach(x =>
                {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityId;
                    item.ExchangeID = x.ExchangeId;
                    item.Volume = x.Volume;
                    // The cast truncates, so Volume 150 with a Multiple of 1.5 gives 225, and any
                    // fraction is dropped.
                    item.ExecuteVolume = (int)(x.Volume * Multiple);
                    // The security is looked up by "code.exchange"; when it is not found the name
                    // falls back to the stock code.
                    AppInstrumentData nsecu = PresenterHelper.FindSecurity(x.SecurityId + "." + x.ExchangeId);
                    if (nsecu != null)
                    {
                        item.SecurityName = nsecu.SecurityName;
                    }
                    else
                    {
                        item.SecurityName = item.StockID;
                    }
                    item.CalcPercent = defaultBuyCalcPer;
                    item.CalcPriceType = defaultBuyPriceType;
                    presenter.UptCalcPrice(item);
                    importItems.Add(item);
                });
                // The held-position check runs before binding, and its answer sets
                // ceClearNoTarget.
                CheckPosition(importItems);
                bsTargetPosition.DataSource = importItems;
                ceTargetCheckAll.Checked = true;
                // Setting the text fires CbeBasket_TextChanged; if a stored basket has the same
                // name as the file, that basket replaces the imported rows just bound.
                cbeBasket.Text = fileName;
                TraceHelper.Default.Info("智能调仓导入文件路径：" + path);
                Task.Run(async () =>
                {
                    await Task.Delay(600);
                    UpdateCalcPrice();
                    ReCalcRunPosition(true);
                });
            }));
        }

        /// <summary>
        /// Only held positions (Position &gt; 0) are checked; the first one whose key is missing
        /// from items prompts once and sets ceClearNoTarget from the answer, and break prevents a
        /// second prompt. If every holding is covered the checkbox is left as it was.
        /// </summary>
        private void CheckPosition(List<GBasketItemData> items)
        {
            var positions = PresenterHelper.GetStockPositions(TgtInvestor);
            for (int i = 0; i < positions.Length; i++)
            {
                if (positions[i].Position > 0)//持仓
                {
                    bool exists = items.Any(x => x.PrmKey == positions[i].DispPrmKey);
                    if (!exists)
                    {
                        DialogResult ret = MessageBox.Show("部分持仓没有对应的目标仓位，是否要卖出？", "提示", MessageBoxButtons.YesNo);
                        this.ceClearNoTarget.Checked = ret == DialogResult.Yes;
                        break;
                    }
                }
            }
        }

        private void LblDown_Click(object sender, EventArgs e)
        {
            // The format form shown depends on volume mode: a volume layout when ceMoveByVolume is
            // checked, an amount layout otherwise.
            DataFormatForm df = new DataFormatForm(ceMoveByVolume.Checked ? DataFormatType.PositionVolToGMarket : DataFormatType.PositionAmountToGMarket, AppAssetType.Stock);
            df.ShowDialog();
        }

        private GBasketData GetSelectedGBasket()
        {
            GBasketData selected;
            // TryGetValue leaves selected null for an unknown name, so callers check ContainsKey
            // before calling Clone on the result.
            this.mGBasketSrc.TryGetValue(curBasketName, out selected);
            return selected;
        }

        #region 全选反选
        private void CeTargetCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is inverted when the box is being unchecked; only the status sync below
            // runs.
            if (this.ceTargetCheckOther.Checked)
            {
                if (this.ceTargetCheckAll.Checked)
                {
                    // Check-all is cleared with its handler detached, or that handler would reset
                    // every row before the inversion.
                    this.ceTargetCheckAll.CheckedChanged -= new EventHandler(this.CeTargetCheckAll_CheckedChanged);
                    this.ceTargetCheckAll.Checked = false;
                    this.ceTargetCheckAll.CheckedChanged += new EventHandler(this.CeTargetCheckAll_CheckedChanged);
                }

                int rowCount = this.gridViewTargetPosition.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    // GetRow works on row handles, so rows are taken in the grid's current order
                    // and filtered-out rows are not touched.
                    GBasketItemData basketDataItem = (GBasketItemData)((object)this.gridViewTargetPosition.GetRow(i));
                    basketDataItem.IsSelected = !basketDataItem.IsSelected;
                }

                this.gridViewTargetPosition.RefreshData();
                ReCalcRunPosition(true);
            }
            DoUpdateTargetPostionCKEStatus();
        }

        private void CeTargetCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing invert fires its handler, which in the unchecked state only syncs the
            // checkbox status.
            this.ceTargetCheckOther.Checked = false;

            int rowCount = this.gridViewTargetPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                GBasketItemData basketDataItem = (GBasketItemData)((object)this.gridViewTargetPosition.GetRow(i));
                // Every row gets the check-all state, whether the box was just checked or
                // unchecked.
                basketDataItem.IsSelected = this.ceTargetCheckAll.Checked;
            }

            this.gridViewTargetPosition.RefreshData();
            DoUpdateTargetPostionCKEStatus();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// A tri-state look is built from two boxes: a mixed selection shows check-all checked in
        /// gray, all selected or none selected shows it in gold. Handlers are detached while the
        /// boxes are set so this sync does not trigger a reselection or recalculation; an empty or
        /// unbound list leaves the boxes unchanged.
        /// </summary>
        private void DoUpdateTargetPostionCKEStatus()
        {
            List<GBasketItemData> list = bsTargetPosition.DataSource as List<GBasketItemData>;
            if (list != null && list.Count > 0)
            {
                int totalCount = 0;
                int selectCount = 0;
                int noSelectCount = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].IsSelected)
                    {
                        selectCount++;
                    }
                    else
                    {
                        noSelectCount++;
                    }
                    totalCount++;
                }

                this.ceTargetCheckAll.CheckedChanged -= new EventHandler(this.CeTargetCheckAll_CheckedChanged);
                this.ceTargetCheckOther.CheckedChanged -= new EventHandler(this.CeTargetCheckOther_CheckedChanged);
                if (selectCount > 0 && noSelectCount > 0)
                {
                    this.ceTargetCheckAll.Checked = true;
                    this.ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                }
                // When all rows are selected this also unchecks invert, the only case here that
                // resets it.
                if (selectCount == totalCount)
                {
                    this.ceTargetCheckAll.Checked = true;
                    this.ceTargetCheckOther.Checked = false;
                    this.ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                if (noSelectCount == totalCount)
                {
                    this.ceTargetCheckAll.Checked = false;
                    this.ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                this.ceTargetCheckAll.CheckedChanged += new EventHandler(this.CeTargetCheckAll_CheckedChanged);
                this.ceTargetCheckOther.CheckedChanged += new EventHandler(this.CeTargetCheckOther_CheckedChanged);
            }
        }

        /// <summary>
        /// Same status sync as above, applied to the base-position grid and its ceCheckAll and
        /// ceCheckOther boxes.
        /// </summary>
        private void DoUpdateBasePostionCKEStatus()
        {
            List<GBasketItemData> list = this.bsBasePosition.DataSource as List<GBasketItemData>;
            if (list != null && list.Count > 0)
            {
                int totalCount = 0;
                int selectCount = 0;
                int noSelectCount = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].IsSelected)
                    {
                        selectCount++;
                    }
                    else
                    {
                        noSelectCount++;
                    }
                    totalCount++;
                }

                this.ceCheckAll.CheckedChanged -= new EventHandler(this.CeCheckAll_CheckedChanged);
                this.ceCheckOther.CheckedChanged -= new EventHandler(this.CeCheckOther_CheckedChanged);
                if (selectCount > 0 && noSelectCount > 0)
                {
                    this.ceCheckAll.Checked = true;
                    this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                }
                if (selectCount == totalCount)
                {
                    this.ceCheckAll.Checked = true;
                    this.ceCheckOther.Checked = false;
                    this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                if (noSelectCount == totalCount)
                {
                    this.ceCheckAll.Checked = false;
                    this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                this.ceCheckAll.CheckedChanged += new EventHandler(this.CeCheckAll_CheckedChanged);
                this.ceCheckOther.CheckedChanged += new EventHandler(this.CeCheckOther_CheckedChanged);
            }
        }
        private void SeMultiple_ValueChanged(object sender, EventArgs e)
        {
            // 修改倍数之后，不需要连同价格一起重新计算的
            List<GBasketItemData> targetLst = bsTargetPosition.DataSource as List<GBasketItemData>;
            // Before any basket is loaded there is no target list, so a multiplier change does
            // nothing.
            if (targetLst == null)
            {
                return;
            }
            for(int i=0; i < targetLst.Count; i++)
            {
                // Every row gets CheckFlag 1, the opposite of the 0 that a manual volume edit
                // sets.
                targetLst[i].CheckFlag = 1;
            }
            this.gridViewTargetPosition.RefreshData();
            ReCalcRunPosition(true);
        }
        #endregion
    }
}
