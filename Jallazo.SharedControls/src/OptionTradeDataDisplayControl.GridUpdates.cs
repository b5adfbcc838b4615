/*
 * Builds the position and asset grids of the option trade-data control, takes in order, trade,
 * position, asset and combination-order data, and turns grid clicks into events for the host.
 * Incoming data enters through UpdateDataSource, which routes by page type and skips hidden pages.
 * The handlers rebuild the backing collections and set the matching update-needed flag; apart from
 * the living-order refresh they do not repaint any grid. Position rows carry a Selected flag that
 * is shared by the row checkboxes, the select-all and invert boxes, is_post_AllSelected and the
 * close-all button. InitPositionGrid must run before any position data or InitCostPriceType,
 * because it creates bsPosition and positionColumns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;

using Jallazo.SharedControls;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Creates the position grid's columns from a table and can add a per-row close button.
        /// Each tuple holds the bound field name, the header caption and an optional numeric format
        /// string. Column indexes follow the table order, so InitCostPriceType's use of index 10
        /// (CostPriceStr) and the checkbox setup on index 0 (Selected) both depend on that order.
        /// </summary>
        private void InitPositionGrid()
        {
            tnp_position.BackColor = AppConstantString.AppGridBackColor;
            btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;


            // These two handlers are detached and reattached around every change
            // DoOrderChangeCKEStatus and CeUntiSelectAll_CheckedChanged make in code, so that
            // setting Checked does not rewrite every row.
            ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;

            
            // The list is created here and later cleared and refilled in place by
            // DoHandleStockPositionDataSource, so the grid stays bound to the same list object;
            // 1000 is only its starting capacity.
            bsPosition = new BindingSource();
            bsPosition.DataSource = new List<AppOptionPositionData>(1000);

            this.gridControlPosition.DataSource = bsPosition;
            this.gridControlPosition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridControlPosition_MouseDoubleClick);

            var caps = new Tuple<string, string, string>[]
            {
                new Tuple<string, string, string>("Selected", " ",""),
                new Tuple<string, string, string>("InvestorID","客户号",""),
                new Tuple<string, string, string>("ShareholderID","股东代码",""),
                new Tuple<string, string, string>("SecurityID","代码",""),
                new Tuple<string, string, string>("SecurityName","名称",""),
                new Tuple<string, string, string>("OptionsTypeTx","合约类型",""),
                new Tuple<string, string, string>("DirectionID","持仓方向",""),
                new Tuple<string, string, string>("HedgeFlagTypeTx","持仓类型",""),
                new Tuple<string, string, string>("Position","当前持仓",""),
                new Tuple<string, string, string>("UsefulPosition","可用持仓",""),
                new Tuple<string, string, string>("CostPriceStr","成本价",""),
                new Tuple<string, string, string>("LastPrice","最新价","f4"),
                new Tuple<string, string, string>("MarketValueTx","权益","f4"),
                new Tuple<string, string, string>("SingleProfitTx","估算浮动盈亏",""),
                new Tuple<string, string, string>("MarginTx","保证金",""),
                new Tuple<string, string, string>("ServerId","节点号",""),
            };

            this.gridViewPosition.Columns.Clear();
            this.positionColumns = new GridColumn[caps.Length];
            for (int i = 0; i < caps.Length; i++)
            {
                this.positionColumns[i] = new GridColumn();
                this.gridViewPosition.Columns.Add(this.positionColumns[i]);

                this.positionColumns[i].Visible = true;
                this.positionColumns[i].OptionsColumn.AllowEdit = false;
                this.positionColumns[i].FieldName = caps[i].Item1;

                this.positionColumns[i].Caption = caps[i].Item2;
                // An empty format leaves the column's default display; "f4" shows four decimal
                // places, so a last price of 0.1 shows as 0.1000.
                if (!string.IsNullOrEmpty(caps[i].Item3))
                {
                    this.positionColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    this.positionColumns[i].DisplayFormat.FormatString = caps[i].Item3;
                }

                this.positionColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.positionColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // The Selected column is the only editable one among these columns; it uses a checkbox
            // editor and is shown only when EnablePositionSelectionColumn is set.
            this.positionColumns[0].OptionsColumn.AllowEdit = true;
            this.positionColumns[0].Visible = this.EnablePositionSelectionColumn;
            var cb = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.positionColumns[0].ColumnEdit = cb;
            // The handler flips the row's Selected flag itself instead of reading the editor
            // value.
            cb.CheckedChanged += new EventHandler(this.RepositoryItemCheckEdit_CheckedChanged);

            gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewPosition.OptionsSelection.MultiSelect = true;

			gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;

			// If EnablePositionActionColumn is off, the method ends here, so positionActionCol and
			// positionActionEditor are never created.
			if (!this.EnablePositionActionColumn)
                return;
            //添加操作列
            this.positionActionCol = new GridColumn();
            this.gridViewPosition.Columns.Add(this.positionActionCol);
            this.positionActionCol.Visible = true;
            this.positionActionCol.OptionsColumn.AllowEdit = true;
            this.positionActionCol.Caption = "操作";
            this.positionActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.positionActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;


            // A button-only editor: its text box is hidden below, so each cell in the action
            // column shows just the close button.
            this.positionActionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(positionActionEditor);
            this.positionActionCol.ColumnEdit = positionActionEditor;



            this.positionActionEditor.AutoHeight = false;
            // Tag 0 is passed on unchanged as the tag of OptionTradeDataActionClickEventArgs when
            // the button is pressed.
            var button = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "平仓",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
                ToolTip = "以市价或者对手价立即卖出",
            };
            // The normal back colour is set again below to green, and that later value is the one
            // that applies; the market-down colour is kept only for the hover state.
            button.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons.AddRange(new[] { button });
            this.positionActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.positionActionEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PositionActionEditor_ButtonClick);

            this.positionActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.positionActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.positionActionEditor.Buttons[0].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
        }

        /// <summary>
        /// Called when a row's Selected checkbox is toggled. It reads the focused row, because that
        /// is the row whose checkbox is being edited, inverts its flag and then recomputes the two
        /// header checkboxes.
        /// </summary>
        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            var row = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle) as AppOptionPositionData;
            if (row != null)
            {

                row.Selected = !row.Selected;
                this.DoOrderChangeCKEStatus();
            }
        }

        //获取是否全选
        private void DoOrderChangeCKEStatus()
        {
            int allCount = this.gridViewPosition.RowCount;
            if (allCount <= 0)
                return;
            // Handlers are detached so that setting Checked below does not run
            // CeSelectAll_CheckedChanged, which would overwrite every row's flag.
            this.ceSelectAll.CheckedChanged -= this.CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged -= this.CeUntiSelectAll_CheckedChanged;
            int allHorderCount = 0;
            int canUseCount = 0, unableToUseCount = 0, choseUpCount = 0;
            for (int i = 0; i < allCount; i++)
            {
                AppOptionPositionData askData = (AppOptionPositionData)this.gridViewPosition.GetRow(i);
                allHorderCount += 1;
                if (askData.Selected)
                    choseUpCount += 1;
                else
                    unableToUseCount += 1;
            }

            // A mixed state (for example 3 rows with 1 selected) leaves select-all checked but
            // grey and clears is_post_AllSelected. Because RowCount is above zero here, this case
            // and the two below cannot both apply.
            if (choseUpCount > 0 && unableToUseCount > 0)
            {
                this.ceSelectAll.Checked = true;
                this.ceSelectAll.Properties.Appearance.ForeColor = Color.Gray;
                this.is_post_AllSelected = false;
            }

            // All rows selected: select-all is checked in gold and is_post_AllSelected becomes
            // true, so newly arriving positions start selected.
            if (choseUpCount == allHorderCount)
            {
                this.ceSelectAll.Checked = true;
                this.ceUntiSelectAll.Checked = false;
                this.ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                this.is_post_AllSelected = true;
            }
            // No rows selected: select-all is cleared in gold and new positions start unselected.
            if (unableToUseCount == allHorderCount)
            {
                this.ceSelectAll.Checked = false;
                this.ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                this.is_post_AllSelected = false;
            }

            ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;
        }
        /// <summary>
        /// Raises the same event as a double-click on a position, using the first selected row and
        /// the Sell tag. Any exception is caught and discarded.
        /// </summary>
        private void GridControlPosition_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var selRows = this.gridViewPosition.GetSelectedRows();
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }

                int rowNo = selRows[0];
                AppOptionPositionData data = (AppOptionPositionData)this.gridViewPosition.GetRow(rowNo);
                OptionChosePositionRowEventArgs e1 = new OptionChosePositionRowEventArgs() { data = data, tag = (int)BuySellFuncType.Sell };
                OnPositionRowDoubleClicked?.Invoke(this, e1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The invert box acts only when it becomes checked. It flips every row's flag, so [true,
        /// false, false] becomes [false, true, true]. Unchecking it only recomputes the header
        /// state.
        /// </summary>
        private void CeUntiSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ceUntiSelectAll.Checked)
            {
                if (this.ceSelectAll.Checked)
                {
                    // Select-all is cleared with its handler detached; otherwise its handler would
                    // set every row to false before the inversion runs.
                    this.ceSelectAll.CheckedChanged -= this.CeSelectAll_CheckedChanged;
                    this.ceSelectAll.Checked = false;
                    this.ceSelectAll.CheckedChanged += this.CeSelectAll_CheckedChanged;
                }

                var stRows = this.bsPosition.DataSource as List<AppOptionPositionData>;
                for (int i = stRows.Count - 1; i >= 0; i--)
                {
                    var item = stRows[i];
                    item.Selected = !item.Selected;
                }

                // Rows are changed in the backing list, so the flag marks the position grid as
                // stale.
                this.isPositionUpdateNeeded = true;
            }

            this.DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Sets every row in the backing list to the new select-all value. The invert box is
        /// cleared in both branches, and because its handler is still attached that clear runs
        /// CeUntiSelectAll_CheckedChanged, which only recomputes the header state while the box is
        /// unchecked.
        /// </summary>
        private void CeSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool value = true;

            if (this.ceSelectAll.Checked)
            {
                this.ceUntiSelectAll.Checked = false;
                value = true;
            }
            else
            {
                this.ceUntiSelectAll.Checked = false;
                value = false;
            }

            var stRows = this.bsPosition.DataSource as List<AppOptionPositionData>;
            for (int i = stRows.Count - 1; i >= 0; i--)
            {
                var item = stRows[i];
                item.Selected = value;
            }

            this.isPositionUpdateNeeded = true;

            // Recomputes from the view rows, so the header colour and is_post_AllSelected follow
            // the rows just written.
            this.DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Passes the first selected order to the host through OnPositionRowDoubleClicked with the
        /// Order tag. The same event is used for positions and trades, and the tag tells them
        /// apart. Any exception is caught and discarded.
        /// </summary>
        private void GridControlOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var selRows = this.gridViewOrder.GetSelectedRows();
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }

                int rowNo = selRows[0];
                AppOptionOrderData data = (AppOptionOrderData)this.gridViewOrder.GetRow(rowNo);
                OptionChosePositionRowEventArgs e1 = new OptionChosePositionRowEventArgs() { data = data, tag = (int)BuySellFuncType.Order };
                OnPositionRowDoubleClicked?.Invoke(this, e1);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same pattern for the trade grid, with the Trade tag and an AppOptionTradeData payload.
        /// </summary>
        private void GridControlTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var selRows = this.gridViewTrade.GetSelectedRows();
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }

                int rowNo = selRows[0];
                AppOptionTradeData data = (AppOptionTradeData)this.gridViewTrade.GetRow(rowNo);
                OptionChosePositionRowEventArgs e1 = new OptionChosePositionRowEventArgs() { data = data, tag = (int)BuySellFuncType.Trade };
                OnPositionRowDoubleClicked?.Invoke(this, e1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Double-clicking a position sends its first selected row with the Sell tag, which is the
        /// same event raised by GridControlPosition_MouseClick.
        /// </summary>
        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var selRows = this.gridViewPosition.GetSelectedRows();
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }

                int rowNo = selRows[0];
                AppOptionPositionData data = (AppOptionPositionData)this.gridViewPosition.GetRow(rowNo);
                OptionChosePositionRowEventArgs e1 = new OptionChosePositionRowEventArgs() { data = data, tag = (int)BuySellFuncType.Sell };
                OnPositionRowDoubleClicked?.Invoke(this, e1);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Handles the row close button. It returns when no row is selected, even though it reads
        /// the focused row; the button's Tag (0) becomes the event's action tag.
        /// </summary>
        private void PositionActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var selRows = this.gridViewPosition.GetSelectedRows();
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }

                int rowNo = this.gridViewPosition.FocusedRowHandle;
                AppOptionPositionData data = (AppOptionPositionData)this.gridViewPosition.GetRow(rowNo);
                // The action is applied to the focused row, which is the row whose button was
                // pressed.
                OptionTradeDataActionClickEventArgs e1 = new OptionTradeDataActionClickEventArgs() { tag = (int)e.Button.Tag, pageType = TradeDataDisplayPageType.Position, data = data };
                OnTradeDataActionClicked?.Invoke(this, e1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the asset grid from the same kind of field, caption and format table as the
        /// position grid. Every numeric column uses "N2", which shows two decimals with group
        /// separators, so 1234567.8 shows as 1,234,567.80.
        /// </summary>
        private void InitAssetGrid()
        {
            tnp_asset.BackColor = AppConstantString.AppGridBackColor;
            bsAsset = new BindingSource();
            // Setting the BindingSource to a Type gives the grid the columns of
            // AppOptionTradingAccountData but no rows.
            bsAsset.DataSource = typeof(AppOptionTradingAccountData);
            this.gridControlAsset.DataSource = bsAsset;

            var caps = new Tuple<string, string, string>[]
            {
                new Tuple<string, string, string>("AccountID","资金账号",""),
                 new Tuple<string, string, string>("PreDeposit","上日结存","N2"),
               new Tuple<string, string, string>("TotAsset","总资产","N2"),
                new Tuple<string, string, string>("TotMarketValue","总市值","N2"),
                new Tuple<string, string, string>("CurrMargin","保证金","N2"),
                new Tuple<string, string, string>("UsefulMoney","可用资金","N2"),
                new Tuple<string, string, string>("FetchLimit","可取资金","N2"),
                new Tuple<string, string, string>("FrozenMargin","冻结保证金","N2"),
                new Tuple<string, string, string>("FrozenCash","冻结资金","N2")
            };

            this.gridViewAsset.Columns.Clear();
            this.assetColumns = new GridColumn[caps.Length];
            for (int i = 0; i < caps.Length; i++)
            {
                this.assetColumns[i] = new GridColumn();
                this.gridViewAsset.Columns.Add(this.assetColumns[i]);

                this.assetColumns[i].Visible = true;
                this.assetColumns[i].OptionsColumn.AllowEdit = false;
                this.assetColumns[i].FieldName = caps[i].Item1;

                assetColumns[i].Caption = caps[i].Item2;
                if (!string.IsNullOrEmpty(caps[i].Item3))
                {
                    this.assetColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    this.assetColumns[i].DisplayFormat.FormatString = caps[i].Item3;
                }

                this.assetColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.assetColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewAsset.OptionsSelection.MultiSelect = true;
        }

        #region interface function
        /// <summary>
        /// The only public entry for incoming data. A null para does nothing. Otherwise para is
        /// cast to the list or single item that pageType implies, and the call returns early when
        /// that tab page is hidden, so data for a hidden page is dropped rather than queued. Any
        /// exception, including a cast that fails because para is of another type, is caught and
        /// discarded.
        /// </summary>
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
            {
                if (para == null)
                {
                    return;
                }
                try
                {


                    switch (pageType)
                    {
                        case TradeDataDisplayPageType.Order:
                            if (this.tnp_order.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStockOrdersDataSource((List<AppOptionOrderData>)para);
                            break;
                        case TradeDataDisplayPageType.SingleOrder:
                            if (this.tnp_order.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStockOrderDataSource((AppOptionOrderData)para);

                            break;
                        case TradeDataDisplayPageType.LivingOrder:
                            if (this.tnp_livingOrder.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleLivingOrderDataSource((AppOptionOrderData)para);
                            break;
                        case TradeDataDisplayPageType.Trade:
                            if (this.tnp_trade.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStockTradesDataSource((List<AppOptionTradeData>)para);
                            break;
                        case TradeDataDisplayPageType.SingleTrade:
                            if (this.tnp_trade.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStockTradeDataSource((AppOptionTradeData)para);
                            break;
                        case TradeDataDisplayPageType.Position:
                            if (this.tnp_position.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStockPositionDataSource((List<AppOptionPositionData>)para);
                            break;
                        // Asset updates have no page-visibility check, so they are always applied.
                        case TradeDataDisplayPageType.Asset:
                            DoHandleStockAssetDataSrouce((List<AppOptionTradingAccountData>)para);
                            break;
                        case TradeDataDisplayPageType.CombOrder:
                     
                            if (this.tnp_Arg.PageVisible == false)
                            {
                            return;
                            }
                            DoHandleStocComberOrderDataSrouce((List<AppOptionCombOrderData>)para);
                            break;
                    }
                }
                catch (Exception)
                {

                }
            }
        #endregion
        /// <summary>
        /// Replaces the whole order set keyed by PrimaryKey. Items are written from last to first,
        /// so when two items share a key the one nearer the front of the list is written last and
        /// stays. The living-order view is refreshed at once only while its page is visible.
        /// </summary>
        private void DoHandleStockOrdersDataSource(List<AppOptionOrderData> para)
        {
            stockOrderSrc.Clear();
            var ary = para.ToArray();
            for (int i = ary.Length - 1; i >= 0; i--)
            {
                var item = ary[i];
                stockOrderSrc[item.PrimaryKey] = item;
            }

            if (this.tnp_livingOrder.PageVisible)
            {
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }
            this.isOrderUpdateNeeded = true;
        }
        /// <summary>
        /// A single order is inserted or replaced by PrimaryKey without clearing the others.
        /// </summary>
        private void DoHandleStockOrderDataSource(AppOptionOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            if (this.tnp_livingOrder.PageVisible)
            {
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }
            isOrderUpdateNeeded = true;
        }

        /// <summary>
        /// Updates the shared order store and refreshes the living-order view at once. Unlike the
        /// other order handlers it does not set isOrderUpdateNeeded.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppOptionOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
        }

        /// <summary>
        /// Replaces the whole trade set by PrimaryKey. As with orders, the front-most item wins
        /// when keys repeat, and only the flag is set here.
        /// </summary>
        private void DoHandleStockTradesDataSource(List<AppOptionTradeData> para)
        {
            stockTradeSrc.Clear();
            var ary = para.ToArray();
            for (int i = ary.Length - 1; i >= 0; i--)
            {
                var item = ary[i];
                stockTradeSrc[item.PrimaryKey] = item;
            }
            isTradeUpdateNeeded = true;
        }

        private void DoHandleStockTradeDataSource(AppOptionTradeData para)
        {
            stockTradeSrc[para.PrimaryKey] = para;
            isTradeUpdateNeeded = true;
        }

        /// <summary>
        /// Replaces the position rows in place under a lock on bsPosition. An empty list clears the
        /// grid. Otherwise each row keeps the Selected flag of the existing row with the same
        /// PrimaryKey, or takes is_post_AllSelected if it is new. Rows with Position 0 or less are
        /// removed unless the Position0Displayed setting is on. para itself is changed and then
        /// copied into the bound list, so the caller's list loses the removed rows.
        /// </summary>
        private void DoHandleStockPositionDataSource(List<AppOptionPositionData> para)
        {
            lock (this.bsPosition)
            {
                var stRows = this.bsPosition.DataSource as List<AppOptionPositionData>;
                if (para.Count == 0)
                {
                    stRows.Clear();
                }
                else
                {
                    var ary = para.ToArray();
                    // Walking backwards keeps RemoveAt(i) aligned with ary[i], because a removal
                    // only shifts items that were already handled. Example with the setting off:
                    // for [P(2), Q(0)], Q is removed at i=1 and P is still at index 0 for i=0.
                    for (int i = ary.Length - 1; i >= 0; i--)
                    {
                        var item = ary[i];

                        if (PrivateSettingConfigManager.PrivateSetting.Option.Position0Displayed || item.Position > 0)
                        {
                            var _item = stRows.Find(s => s.PrimaryKey == item.PrimaryKey);
                            if (_item != null)
                            {
                                item.Selected = _item.Selected;
                            }
                            else
                            {
                                item.Selected = is_post_AllSelected;
                            }
                        }
                        else
                        {
                            item.Selected = is_post_AllSelected;
                            para.RemoveAt(i);
                        }

                        // This check is separate from the display filter, so every row at zero or
                        // below raises the cost event with optionIndex 1 and a null sender,
                        // whether or not it is shown.
                        if (item.Position <= 0)
                        {
                            var argSolo = new PostionCostChangedClickEventArgs()
                            {
                                type = AppAssetType.Option,
                                prmKey = item.DspPrmKey,
                                optionIndex = 1
                            };
                            PostionCostChangedClicked?.Invoke(null, argSolo);
                        }
                    }
                    stRows.Clear();
                    stRows.AddRange(para);
                }


                // befPostionCnt takes the current count only while it is still zero, so it records
                // the first non-zero row count; curPostionCnt always holds the latest count.
                curPostionCnt = stRows.Count;

                if (befPostionCnt == 0)
                {
                    befPostionCnt = curPostionCnt;
                }
                doRefreshOPTPostionCount(stRows.ToArray());
                this.isPositionUpdateNeeded = true;
            }
        }

        /// <summary>
        /// Rebuilds the asset list by adding from last to first, so its order is the reverse of
        /// para: [a, b, c] becomes [c, b, a].
        /// </summary>
        private void DoHandleStockAssetDataSrouce(List<AppOptionTradingAccountData> para)
        {
            stockAssetSrc.Clear();
            var ary = para.ToArray();
            for (int i = ary.Length - 1; i >= 0; i--)
            {
                var item = ary[i];
                stockAssetSrc.Add(item);
            }
            this.isAssetUpdateNeeded = true;
        }
        /// <summary>
        /// Rebuilds the combination-order list the same way, also in reverse order, and marks it
        /// stale.
        /// </summary>
        private void DoHandleStocComberOrderDataSrouce(List<AppOptionCombOrderData> para)
        {
            combOrderSrc.Clear();
            var ary = para.ToArray();
            for (int i = ary.Length - 1; i >= 0; i--)
            {
                var item = ary[i];
                combOrderSrc.Add(item);
            }
            this.isCombOrderNeeded = true;
        }
        public List<AppOptionOrderData> GetLiveOrderData()
        {
            return LivingOrders;
        }
        /// <summary>
        /// Collects the Selected rows the view shows, by row handle from 0 to RowCount-1, and
        /// raises the close-all event. The event is raised even when nothing is selected, with an
        /// empty list.
        /// </summary>
        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            OptionCloseAllPositionEventArgs e1 = new OptionCloseAllPositionEventArgs();
            e1.data = new List<AppOptionPositionData>();
            int count = this.gridViewPosition.RowCount;
            for (int i = 0; i < count; i++)
            {
                AppOptionPositionData aod = (AppOptionPositionData)this.gridViewPosition.GetRow(i);
                if (aod.Selected)
                {
                    e1.data.Add(aod);
                }
            }
            OnCloseAllPositionClicked?.Invoke(this, e1);
        }
        /// <summary>
        /// Creates the cost-price editor that InitCostPriceType attaches to column 10, so it must
        /// run before that method.
        /// </summary>
        public void InitCostSpinEdit()
        {
            constTypeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            constTypeSpinEdit.AutoHeight = false;
            // With the decimal(int[]) layout (low, mid, high, flags), three -1 words give the
            // largest 96-bit value at scale 0, which is decimal.MaxValue. Setting the sign bit in
            // the flags word below gives decimal.MinValue.
            constTypeSpinEdit.MaxValue = new decimal(new int[] { -1, -1, -1, 0 });
            constTypeSpinEdit.MinValue = new decimal(new int[] { -1, -1, -1, -2147483648 });
            constTypeSpinEdit.Name = "repositoryItemSpinEdit1";
            constTypeSpinEdit.IsFloatValue = true;
            constTypeSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // Flags 131072 is 2 shifted left 16 bits, which is a scale of 2, so the increment is 1
            // / 100 = 0.01.
            constTypeSpinEdit.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            constTypeSpinEdit.EditValueChanged += ConstTypeSpinEdit_EditValueChanged;
        }
        private void ConstTypeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place SpinEdit editor, not the repository item. The edited row
            // is the focused row, the one whose cell holds the editor.
            DevExpress.XtraEditors.SpinEdit spin = (DevExpress.XtraEditors.SpinEdit)sender;
            // Text that does not parse as a double is ignored. A parsed value is sent with
            // optionIndex 0, while DoHandleStockPositionDataSource sends optionIndex 1 for rows at
            // zero.
            if (double.TryParse(spin.EditValue?.ToString(), out var costm) == true)
            {
                try
                {
                    var selRows = this.gridViewPosition.GetSelectedRows();
                    if (selRows == null || selRows.Length == 0)
                    {
                        return;
                    }

                    int rowNo = this.gridViewPosition.FocusedRowHandle;
                    var data = (AppOptionPositionData)this.gridViewPosition.GetRow(rowNo);
                    if (data != null)
                    {
                        var argSolo = new PostionCostChangedClickEventArgs()
                        {
                            type = AppAssetType.Option,
                            prmKey = data.DspPrmKey,
                            Costprice = costm,
                            optionIndex = 0
                        };
                        PostionCostChangedClicked?.Invoke(this, argSolo);
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Makes the cost-price column (index 10) editable with the spin editor only when the
        /// option profit setting exists and its CostType is Manual. In every other case the column
        /// is read-only with no custom editor.
        /// </summary>
        public void InitCostPriceType()
        {
            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option == null)
            {
                this.positionColumns[10].OptionsColumn.AllowEdit = false;
                this.positionColumns[10].ColumnEdit = null;
                return;
            }
            if(PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option.CostType== (int)AppTradeProfitCalcType.Manual)
            {
                this.positionColumns[10].OptionsColumn.AllowEdit = true;

                this.positionColumns[10].ColumnEdit = constTypeSpinEdit;
            }
            else
            {
                this.positionColumns[10].OptionsColumn.AllowEdit = false;
                this.positionColumns[10].ColumnEdit = null;
            }
        }
        /// <summary>
        /// Sends a cross-module message of type N_CloseOrderMainForm that carries the
        /// OptionToTransferOutForm deposit type.
        /// </summary>
        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            var command = new NtfyDepositeFormMsg(CrossDllMessageType.N_CloseOrderMainForm);
            command.mDepositeType = DepositeType.OptionToTransferOutForm;
            CrossDllMessageHandler.Instance.SendMessage(command);
        }

        /// <summary>
        /// Updates the cancel-count label through BeginInvoke, so it can be called from any thread
        /// and returns before the label changes. A null value shows zeros. Otherwise the value must
        /// be a List&lt;int&gt; with at least two entries: index 0 is shown after 沪, index 1 after
        /// 深, and the total is the sum of all entries. For example, [3, 5] gives a total of 8, with
        /// each count padded to four characters.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            MethodInvoker dele = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    this.ct_lbl_orderActionCount.Text = $"{ "撤单数" } {0}：沪 {0}    深 {0}";
                    return;
                }
                else
                {
                    var count = (List<int>)data;
                    var all = count.Sum();
                    this.ct_lbl_orderActionCount.Text = $"{ "撤单数" } {all}：沪 {count[0].ToString().PadRight(4)} 深 {count[1].ToString().PadRight(4)}";
                }
            });
            BeginInvoke(dele);
        }

        /// <summary>
        /// Asks the host for fresh cancel counts by raising OnQryOrderActCountClicked with a null
        /// sender and null arguments.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            OnQryOrderActCountClicked?.Invoke(null, null);
        }
    }
}
