/*
 * Drives the trade display's position and asset grids and routes incoming trading data to the
 * order, trade, position, asset, custom, trade-pool and basket pages. UpdateDataSource dispatches
 * by page type and skips pages that are hidden, except the asset page. Order and trade data are
 * merged into the keyed dictionaries stockOrderSrc and stockTradeSrc, and the matching update
 * flags are set. Custom, trade-pool and basket data are bound on the UI thread through
 * BeginInvoke. Position rows are replaced under a lock on bsPosition, keeping each row's check
 * state by primary key. The per-row check column and the select-all box stay in step through
 * DoChangeCKEStatus, while row actions, double-clicks and the add-portfolio button reach
 * subscribers through events.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {

        /// <summary>
        /// Colors position cells by column, but only when the global stock setting asks for it;
        /// otherwise every cell keeps its default appearance. Name and market value get one fixed
        /// color and Position another. Profit columns use the up color when the value is positive
        /// and the down color when it is negative, and a zero value keeps the default.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!((GlobalSettingConfig)(PrivateSettingConfigManager.PrivateSetting)).Stock.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Position")  //持仓
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")//浮动盈亏
            {
                // GetRow gives null when the handle has no row object, and then the cell is left
                // uncolored.
                object cd = gridViewPosition.GetRow(e.RowHandle);
                if (cd == null)
                {
                    return;
                }
                // Both FloatingProfit and ProfitRatio are colored by the sign of FloatingProfit.
                // For example, FloatingProfit -12.5 paints both cells in the down color, whatever
                // the ratio shows.
                var postiion = (AppCommonPositionData)cd;
                if (postiion.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (postiion.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }

            else if (e.Column.FieldName == "AssetCurDayProfit")//当日盈亏
            {
                object cd = gridViewPosition.GetRow(e.RowHandle);
                if (cd == null)
                {
                    return;
                }
                // Same rule as above, driven by AssetCurDayProfit: 0 keeps the default color, and
                // 3.2 gives the up color.
                var postiion = (AppCommonPositionData)cd;
                if (postiion.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (postiion.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }


        }

        /// <summary>
        /// Flips IsSelected on the focused row instead of reading the editor's value, so it relies
        /// on the clicked check editor belonging to the focused row. After that, the select-all box
        /// is brought in line with the new counts.
        /// </summary>
        private void ColumSelectedCheckedit_CheckedChanged(object sender, EventArgs e)
        {
            AppCommonPositionData selectdata = gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle) as AppCommonPositionData;
            if (selectdata != null)
            {
                selectdata.IsSelected = !selectdata.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Counts selected and unselected rows across the whole bsPosition list and sets
        /// cke_AllSelect to one of three looks: checked gray for a mix, checked gold for all, and
        /// unchecked gold for none. It also updates is_position_AllSelected, which decides the
        /// check state of rows that are new in the next position update.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // The handler is detached while Checked is set here, because
            // Cke_AllSelect_CheckedChanged would otherwise fire and overwrite every row's
            // selection with the box's state. It is attached again at the end.
            cke_AllSelect.CheckedChanged -= Cke_AllSelect_CheckedChanged;
            int total = 0;
            int totalselected = 0;
            int totalunselected = 0;
            // Requires bsPosition.DataSource to be a List<AppCommonPositionData>, as
            // DoHandleStockPositionDataSource also assumes.
            List<AppCommonPositionData> positiondata = bsPosition.DataSource as List<AppCommonPositionData>;
            for (int i = 0; i < positiondata.Count; i++)
            {
                total++;
                if (positiondata[i].IsSelected)
                {
                    totalselected++;
                }
                else
                {
                    totalunselected++;
                }
            }
            // With no rows, the box and is_position_AllSelected are left as they were.
            if (total > 0)
            {
                // Mixed case, for example 3 rows with 1 selected: total 3, selected 1 and
                // unselected 2, so the box is checked but drawn gray and the all-selected flag is
                // false.
                if (totalselected > 0 && totalunselected > 0)
                {
                    cke_AllSelect.Checked = true;
                    cke_AllSelect.Properties.Appearance.ForeColor = Color.Gray;
                    is_position_AllSelected = false;
                }
                // Every row is selected, so new rows that arrive later start selected too, through
                // is_position_AllSelected.
                if (totalselected == total)
                {
                    cke_AllSelect.Checked = true;
                    cke_AllSelect.Properties.Appearance.ForeColor = Color.Gold;
                    is_position_AllSelected = true;
                }
                if (totalunselected == total)
                {
                    cke_AllSelect.Checked = false;
                    cke_AllSelect.Properties.Appearance.ForeColor = Color.Gold;
                    is_position_AllSelected = false;
                }
            }


            cke_AllSelect.CheckedChanged += Cke_AllSelect_CheckedChanged;
        }

        /// <summary>
        /// Copies the box's state onto every row the grid view holds, refreshes the grid so the
        /// check column repaints, and then recomputes the box. Because every row now matches, the
        /// recompute lands in the all or the none branch and sets the color to gold.
        /// </summary>
        private void Cke_AllSelect_CheckedChanged(object sender, EventArgs e)
        {
            bool checkflag = cke_AllSelect.Checked;
            int rowcount = gridViewPosition.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                AppCommonPositionData data = (AppCommonPositionData)gridViewPosition.GetRow(i);
                data.IsSelected = checkflag;
            }
            gridViewPosition.RefreshData();
            DoChangeCKEStatus();

        }

        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a double-click inside a data row acts; headers, the footer and empty space give
            // InDataRow false and nothing is raised.
            GridHitInfo info = gridViewPosition.CalcHitInfo(e.Location);
            if (info != null && info.InDataRow)
            {
                var rowNumb = info.RowHandle;
                AppCommonPositionData position = (AppCommonPositionData)gridViewPosition.GetRow(rowNumb);

                // The double-click uses the fixed Tag 1001 in place of a button tag, and it passes
                // the grid as sender, whereas the button path passes this control.
                StockPositionActionEventArgs arg = new StockPositionActionEventArgs()
                {
                    Tag = 1001,
                    data = position
                };

                OnStockPositionActionClicked?.Invoke(sender, arg);
            }
        }

        /// <summary>
        /// Gathers every row with IsSelected set, in grid row order, and raises
        /// OnAddPortfolioPositionClicked. The event is raised even when the list is empty.
        /// </summary>
        private void Sbtn_add_portfolio_MouseClick(object sender, MouseEventArgs e)
        {
            CloseAllPositionEventArgs closeallArg = new CloseAllPositionEventArgs();
            closeallArg.data = new List<AppCommonPositionData>();
            int rowcount = gridViewPosition.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                AppCommonPositionData data = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (data.IsSelected)
                {
                    closeallArg.data.Add(data);
                }
               
            }
            OnAddPortfolioPositionClicked?.Invoke(this, closeallArg);
        }

        public void SetPositionActionColVisible(bool visible)
        {
            positionActionCol.Visible = visible;
        }

        /// <summary>
        /// Sets the visibility and colors of the action buttons by their tags. With isBuy,
        /// CondOrder and SmartOrder get `visible` and the up-color styling, while LimitPrice gets
        /// the opposite. Without it, CondOrder and LimitPrice get `visible` with green styling,
        /// while SmartOrder gets the opposite. Every button with another tag also gets the
        /// opposite. Example: visible true and isBuy false show CondOrder and LimitPrice and hide
        /// all the rest.
        /// </summary>
        public void SetCondOrderBtnVisible(bool visible,bool isBuy)
        {
            positionActionEditor.Buttons.All(x =>
            {
                // (int)x.Tag unboxes the tag, so each button must carry a boxed int Tag or the
                // cast throws.
                if (new int[] { (int)AppConstantString.StockPositionActionButtonTag.CondOrder, 
                (int)AppConstantString.StockPositionActionButtonTag.LimitPrice,
                (int)AppConstantString.StockPositionActionButtonTag.SmartOrder}.Contains((int)x.Tag))
                {
                    if (isBuy)
                    {
                        if (new int[] { (int)AppConstantString.StockPositionActionButtonTag.CondOrder ,
                        (int)AppConstantString.StockPositionActionButtonTag.SmartOrder}.Contains((int)x.Tag))
                        {
                            x.Visible = visible;
                            x.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            x.Appearance.ForeColor = Color.White;
                            x.AppearanceHovered.BackColor = Color.Red;
                            x.AppearanceHovered.ForeColor = Color.White;

                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }
                    else
                    {
                        if (new int[] { (int)AppConstantString.StockPositionActionButtonTag.CondOrder ,
                        (int)AppConstantString.StockPositionActionButtonTag.LimitPrice }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;
                            x.Appearance.BackColor = Color.Green;
                            x.Appearance.ForeColor = Color.White;
                            x.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            x.AppearanceHovered.ForeColor = Color.White;
                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }


                }
                else
                {
                    x.Visible = !visible;
                }
                // All is used only to visit every button; returning true keeps it from stopping
                // early.
                return true;
            });
        }

        public void ChangePageCaption(string caption)
        {
            // The page is picked by index, so this renames whichever page is second in the pane
            // and throws if there are fewer than two pages.
            lyt_TabPane.Pages[1].Caption = caption;
        }

        private void PositionActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var data = default(AppCommonPositionData);
                
                // The focused row, whose button was pressed, is used. With no selection, data stays
                // null and the event is still raised with it.
                int[] selectedRows = gridViewPosition.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int selectedRow = gridViewPosition.FocusedRowHandle;
                    data = (AppCommonPositionData)gridViewPosition.GetRow(selectedRow);
                }
                // The action tag comes from the pressed button's Tag, unboxed to int.
                StockPositionActionEventArgs arg = new StockPositionActionEventArgs()
                {
                    Tag = (int)e.Button.Tag,
                    data = data
                };

                OnStockPositionActionClicked?.Invoke(this, arg);
            }
            catch (Exception ex)
            {
                // Any exception from the casts or from a subscriber is shown in a message box and
                // logged, and does not reach the grid.
                MessageBox.Show("平仓出错");
                TraceHelper.Default.Error("平仓出错:" + ex);
            }
        }

        /// <summary>
        /// Binds the asset grid to an empty List&lt;AppAssetData&gt; that
        /// DoHandleStockAssetDataSrouce later refills in place. This must therefore run before any
        /// asset update, because that method casts DataSource back to the list.
        /// </summary>
        private void InitAssetGrid()
        {
            tnp_asset.BackColor = AppConstantString.AppGridBackColor;
            bsAsset = new BindingSource();
            bsAsset.DataSource = new List<AppAssetData>();
            gridControlAsset.DataSource = bsAsset;


            //账户 上日结存 总资产 总市值 当日盈亏 可用 可取 冻结资金
            Tuple<string, string, string>[] colVisibleSet = new Tuple<string, string, string>[8]
            {
                new Tuple<string, string,string>("AccountId", "资金账号",""),
                new Tuple<string, string,string>("PreDeposit", "上日结存","N2"),
                new Tuple<string, string,string>("AssetTotal", "总资产","N2"),
                new Tuple<string, string,string>("AssetMargin", "总市值","N2"),
                new Tuple<string, string,string>("PositionProfit", "当日盈亏","N2"),
                new Tuple<string, string,string>("AssetAvailable", "可用资金","N2"),
                new Tuple<string, string,string>("AssetWithdrawable", "可取资金","N2"),
                new Tuple<string, string,string>("FrozenCash", "冻结资金","N2"),
            };

            // Removes any existing columns and then builds one read-only column per tuple, holding
            // the field name, the caption and the display format. An empty format leaves the
            // column as plain text. With "N2" a value of 12345.678 shows as 12,345.68, with
            // separators that follow the current culture.
            gridViewAsset.Columns.Clear();
            // assetColumns keeps the created columns in the same order as the tuple table.
            assetColumns = new GridColumn[colVisibleSet.Length];
            for (int i = 0; i < colVisibleSet.Length; i++)
            {
                assetColumns[i] = new GridColumn();
                gridViewAsset.Columns.Add(assetColumns[i]);
                assetColumns[i].Visible = true;
                assetColumns[i].OptionsColumn.AllowEdit = false;
                assetColumns[i].FieldName = colVisibleSet[i].Item1;
                assetColumns[i].Caption = colVisibleSet[i].Item2;
                if (!String.IsNullOrEmpty(colVisibleSet[i].Item3))
                {
                    assetColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    assetColumns[i].DisplayFormat.FormatString = colVisibleSet[i].Item3;
                }

                //设置列显示对齐
                assetColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                assetColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if ("节点号" == assetColumns[i].Caption && !Show_ServerID_Column)
                {
                    assetColumns[i].Visible = false;
                }

            }

            // The focus is drawn around the whole row, and several asset rows can be selected at
            // once.
            gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridViewAsset.OptionsSelection.MultiSelect = true;
        }

        private void LblGuozhai_Click(object sender, EventArgs e)
        {
            // Sends a cross-DLL request for the repo form, carrying the server ID that belongs to
            // the clicked label.
            NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.CRDM_NTFY_REPO_FORM);
            msg.Data = GetServerIDByClickedLabel(sender);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void LcYZZZ_Click(object sender, EventArgs e)
        {
            var serverId = GetServerIDByClickedLabel(sender);
            // The deposit-form request carries the server ID, the INL deposit type and the asset
            // data looked up for that server ID.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.CRDM_NTFY_DEPOSITE_FORM)
            {
                Data = serverId,
                mDepositeType = DepositeType.INL,
                mAsset = PresenterHelper.GetAssetDataByServerID(false, serverId)
            };

            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        public void InitCustomGrid(Type pType, string caption)
        {
            tnp_custom.Caption = caption;
            tnp_custom.PageVisible = true;
            bsCustom = new BindingSource();
            // A BindingSource given a Type exposes an empty list of that type, so the grid gets
            // the type's schema before any rows exist. UpdateDataSource with the Custom type later
            // swaps in the real data.
            bsCustom.DataSource = pType;
            gridControlCustom.DataSource = bsCustom;


            InitGridEventArgs initGridEventArgs = new InitGridEventArgs()
            {
                bs = bsCustom,
                gridControl = gridControlCustom,
                gridView = gridViewCustom
            };


            // Subscribers receive the binding source, the grid control and the view, so they can
            // set up columns after the binding is in place.
            OnInitCustomGridCalled?.Invoke(this, initGridEventArgs);


        }
        /// <summary>
        /// Reuses the single tnp_userdiy page, and any control it held before is replaced.
        /// </summary>
        public void InitUserDiy(String text, UserControl userControl)
        {
            tnp_userdiy.Caption = text;
            tnp_userdiy.PageVisible = true;

            this.tnp_userdiy.Controls.Clear();
            this.tnp_userdiy.Controls.Add(userControl);
        }

        /// <summary>
        /// Creates a new page on each call, so calling twice with the same text gives two pages
        /// with the same caption.
        /// </summary>
        public void AddUserDiy(String text, UserControl userControl)
        {
            TabNavigationPage page = new TabNavigationPage();
            this.lyt_TabPane.Controls.Add(page);
            this.lyt_TabPane.Pages.Add(page);
            page.Caption = text;
            page.PageVisible = true;

            page.Controls.Clear();
            page.Controls.Add(userControl);
        }

        public void InvisibleUserDiy(string text)
        {
            // Only the first page whose caption matches is hidden; if none matches, nothing
            // changes.
            var page = lyt_TabPane.Pages.FirstOrDefault(m => m.Caption == text);
            if (page != null)
            {
                page.PageVisible = false;
            }
        }

        public AppCommonPositionData GetPosition(string investorID, string securityID, string exchangeID)
        {
            // Only an empty string is replaced with the logged-in stock investor; a null
            // investorID stays null and is compared as null.
            if (investorID=="")
            {
                investorID = Global.LoginedStockInvestorID;
            }
            // Returns the first row that matches all three keys, or null when no row matches.
            return ((List<AppCommonPositionData>)bsPosition.DataSource).Find(x =>
            {
                return x.InvestorID == investorID && x.SecurityID == securityID && x.ExchangeIdStr == exchangeID;
            });

        }
        /// <summary>
        /// para must match pageType: a list for Order, Trade, Position and Asset, and a single
        /// object for SingleOrder, LivingOrder and SingleTrade, or the cast throws inside the try.
        /// Order and trade data only update the dictionaries and flags on the calling thread, while
        /// custom, trade-pool and basket data are bound later on the UI thread.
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
                        // When the order and basket pages are both visible, the same list fills
                        // stockOrderSrc twice, and the second fill gives the same content.
                        if (tnp_order.PageVisible || tnp_ETF.PageVisible)
                        {
                            DoHandleStockOrdersDataSource((List<AppToraOrderData>)para);
                        }
                        if (tnp_Basketorder.PageVisible)
                        {
                            DoHandleStocBasketkOrdersDataSource((List<AppToraOrderData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleOrder:
                        if (tnp_order.PageVisible || tnp_ETF.PageVisible)
                        {
                            DoHandleStockOrderDataSource((AppToraOrderData)para);
                        }
                        if (tnp_Basketorder.PageVisible)
                        {
                            DoHandleStockBasketOrderDataSource((AppToraOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.LivingOrder:
                        if (tnp_livingOrder.PageVisible)
                        {
                            DoHandleLivingOrderDataSource((AppToraOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Trade:
                        if (tnp_trade.PageVisible)
                        {
                            DoHandleStockTradesDataSource((List<AppCommonFillData>)para);
                        }
                        if (tnp_BasketTrade.PageVisible)
                        {
                            DoHandleStockBasketTradesDataSource((List<AppCommonFillData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        if (tnp_trade.PageVisible)
                        {
                            DoHandleStockTradeDataSource((AppCommonFillData)para);
                        }
                        if (tnp_BasketTrade.PageVisible)
                        {
                            DoHandleStockBasketTradeDataSource((AppCommonFillData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Position:
                        if (tnp_position.PageVisible)
                        {
                            DoHandleStockPositionDataSource((List<AppCommonPositionData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Asset:
                        // Asset data is applied whether or not its page is visible.
                        DoHandleStockAssetDataSrouce((List<AppAssetData>)para);
                        break;
                    case TradeDataDisplayPageType.Custom:

                        if (tnp_custom.PageVisible && para != null)
                        {
                            // para is captured and assigned later on the UI thread, so the binding
                            // happens after this method has returned.
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                bsCustom.DataSource = para;

                                gridViewCustom.RefreshData();
                            });
                            this.BeginInvoke(action);
                        }

                        break;
                    case TradeDataDisplayPageType.TradePool:
                        if (tnp_TradePoll.PageVisible && para != null)
                        {
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                bsStockTradePool.DataSource = para;

                                gridViewStockTradePool.RefreshData();
                            });
                            this.BeginInvoke(action);
                        }

                        break;

                    case TradeDataDisplayPageType.BasketOrder:
                        if (tnp_Basketorder.PageVisible && para != null)
                        {
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                multiLevelGridControl.UpdateDataSource(para, -1, -1);
                            });
                            this.BeginInvoke(action);
                        }
                        break;
                    case TradeDataDisplayPageType.BasketTrade:
                        if (tnp_BasketTrade.PageVisible && para != null)
                        {
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                multiLevelGridControl1.UpdateDataSource(para, -1, -1);
                            });
                            this.BeginInvoke(action);
                        }
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Unlike the Order path of UpdateDataSource, which only sets flags, this rebuilds the
        /// dictionary and rebinds bsOrder straight away on the UI thread. Duplicate primary keys
        /// keep the last item: keys A, B, A give two entries, with the second A.
        /// </summary>
        public void RefreshOrdersAtOnce(List<AppToraOrderData> para)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                stockOrderSrc.Clear();
                para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
                if (tnp_livingOrder.PageVisible)
                {
                    livingOrderDisplayControl.UpdateDataSource(AllOrders);
                }

                // The grid is bound to a new list built from the dictionary values.
                // ResetBindings(false) makes the bound grid reread the items without treating the
                // schema as changed.
                bsOrder.DataSource = stockOrderSrc.Values.ToList();

                bsOrder.ResetBindings(false);
            });

            BeginInvoke(action);
        }

        /// <summary>
        /// Same immediate rebuild and rebind as RefreshOrdersAtOnce, applied to trades.
        /// </summary>
        public void RefreshTradesAtOnce(List<AppCommonFillData> para)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                stockTradeSrc.Clear();
                para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);

                bsTrade.DataSource = stockTradeSrc.Values.ToList();
                bsTrade.ResetBindings(false);
            });

            BeginInvoke(action);
        }


        /// <summary>
        /// Replaces every order with the new list, passes AllOrders to the living-order control
        /// when that page is visible, and marks both the order and the ETF views as needing an
        /// update.
        /// </summary>
        private void DoHandleStockOrdersDataSource(List<AppToraOrderData> para)
        {
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);

            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }

            isOrderUpdateNeeded = true;
            isOrderETFUpdateNeeded = true;
        }

        /// <summary>
        /// The basket variant only refills the dictionary and sets no update flag.
        /// </summary>
        private void DoHandleStocBasketkOrdersDataSource(List<AppToraOrderData> para)
        {
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
        }
        /// <summary>
        /// Passes the given list straight to the living-order control, and does so only while its
        /// page is visible.
        /// </summary>
        public  void DoHandleLivingOrderDataSource(List<AppToraOrderData> para)
        {
            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(para);
            }
        }

        private void DoHandleStockOrderDataSource(AppToraOrderData para)
        {

            // An upsert by primary key: a new key adds the order, and an existing key replaces the
            // stored one.
            stockOrderSrc[para.PrimaryKey] = para;
            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }
            isOrderUpdateNeeded = true;
            isOrderETFUpdateNeeded = true;
        }

        private void DoHandleStockBasketOrderDataSource(AppToraOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
        }

        /// <summary>
        /// There is no visibility check here, because UpdateDataSource already checks
        /// tnp_livingOrder before calling.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppToraOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
        }

        /// <summary>
        /// Replaces every trade, keyed by primary key, and marks the trade view for an update.
        /// </summary>
        private void DoHandleStockTradesDataSource(List<AppCommonFillData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);
            isTradeUpdateNeeded = true;
        }

        /// <summary>
        /// The basket variant refills the same dictionary without setting the update flag.
        /// </summary>
        private void DoHandleStockBasketTradesDataSource(List<AppCommonFillData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);
        }

        /// <summary>
        /// An upsert of one trade by primary key, followed by marking the trade view.
        /// </summary>
        private void DoHandleStockTradeDataSource(AppCommonFillData para)
        {
            stockTradeSrc[para.PrimaryKey] = para;
            isTradeUpdateNeeded = true;
        }


        private void DoHandleStockBasketTradeDataSource(AppCommonFillData para)
        {
            stockTradeSrc[para.PrimaryKey] = para;
        }

        /// <summary>
        /// Replaces the position rows in place inside the bound list, so the grid keeps the same
        /// list object, and runs under a lock on bsPosition. The caller's list is also changed:
        /// rows are removed from it and their IsSelected is set.
        /// </summary>
        private void DoHandleStockPositionDataSource(List<AppCommonPositionData> para)
        {
            lock (bsPosition)
            {
                var gridPosition = bsPosition.DataSource as List<AppCommonPositionData>;

                // An empty update clears every row, and no selection state is carried forward.
                if (para.Count == 0)
                {
                    gridPosition.Clear();
                }
                else
                {
                    var tempPosition = gridPosition.ToArray();
                    var tempPos_IsSele = new Dictionary<string, bool>();
                    // Snapshots each current row's check state by primary key. Because the walk
                    // goes backwards, a duplicated key ends with the value of its earliest row.
                    for (int i = tempPosition.Length - 1; i >= 0; i--)
                    {
                        var item = tempPosition[i];
                        tempPos_IsSele[item.PrimaryKey] = item.IsSelected;
                    }
                    var tempPara = para.ToArray();
                    // Walking backwards lets RemoveAt(i) drop rows without shifting the indices
                    // still to be visited.
                    for (int i = tempPara.Length - 1; i >= 0; i--)
                    {
                        var item = tempPara[i];
                        // A row is kept when it holds a positive Position or is of the current
                        // zero-position type. Example: grid row X is checked, and the update
                        // brings X with 100, Y with 200 and Z with 0 that is not a zero-position
                        // type. X stays checked, Y takes is_position_AllSelected and Z is removed.
                        if (item.IsCurrZeroPositionType() || item.Position > 0)
                        {
                            bool temp_isselected;
                            if (tempPos_IsSele.TryGetValue(item.PrimaryKey, out temp_isselected))
                            {
                                item.IsSelected = temp_isselected;
                            }
                            else
                            {
                                item.IsSelected = is_position_AllSelected;
                            }
                           
                        }
                        else
                        {
                            para.RemoveAt(i);
                        }
                    }

                    // Clear plus AddRange keeps the bound list object and changes only its
                    // contents.
                    gridPosition.Clear();
                    gridPosition.AddRange(para);
                }
                isPositionUpdateNeeded = true;
            }
        }

        /// <summary>
        /// Refills the asset list in place, which requires that InitAssetGrid has already created
        /// it, and then marks the asset view for an update.
        /// </summary>
        private void DoHandleStockAssetDataSrouce(List<AppAssetData> para )
        {
            var getListSource = bsAsset.DataSource as List<AppAssetData>;
            getListSource.Clear();
            getListSource.AddRange(para);

            isAssetUpdateNeeded = true;
        }

        public List<AppToraOrderData> GetLiveOrderData()
        {
           return LivingOrders;
        }


    }
}
