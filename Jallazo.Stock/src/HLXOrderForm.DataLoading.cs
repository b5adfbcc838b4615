/*
 * Loads and refreshes the order control's grids for positions, orders, live orders, trades and
 * conditional orders, styles their cells, and reacts to permission callbacks and account logout.
 * Loading starts in HLXTradeLoad. It creates the presenter once, wires callbacks and timers, and
 * then calls InitData. InitData fills dictionaries keyed by primary key (orderMapSrc,
 * liveorderMapSrc, tradeMapSrc, condOrderSrc) and points each binding source at a fresh list of
 * their values. ExplainConditonalOrder and ExplainConditonalTrader merge conditional-order orders
 * and fills into those same dictionaries. HLXRightEventCallBack keeps the ZTBRight and DTBRight
 * flags per investor in hlxMapStrc and queues the UI work with BeginInvoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm : XtraUserControl, IStockHLXOrderView<TradeFastPresenter>
    {
        /// <summary>
        /// Colours cells of gridView1 only while the private ShowAssetOrderInDifferentColor setting
        /// is on. Otherwise the grid's default appearance is left untouched. Each branch returns
        /// after styling its own column, so at most one rule applies to a cell.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor)
                return;
            if(e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }

            if(e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }

            if(e.Column.FieldName == "DirectionStr")
            {
                // The bold font is set before the row lookup, so the direction cell is bold even
                // when no row object is found.
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);

                // The row object is cast straight to AppToraOrderData, so this handler assumes the
                // view is bound to that type. A row that is neither a buy nor a sell keeps the
                // bold font but its colour is left unchanged.
                var vRowData = gridView1.GetRow(e.RowHandle);
                if(vRowData == null)
                    return;

                var vOrderData = (AppToraOrderData)vRowData;
                if(vOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if(vOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
            }
        }

        /// <summary>
        /// Same rules as GridView1_RowCellStyle, but for gridViewOrder. It is gated by the separate
        /// ShowUnfilledOrderInDifferentColor setting, so the two grids can be switched on or off
        /// independently.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(!PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor)
                return;
            if(e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }

            if(e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }

            if(e.Column.FieldName == "DirectionStr")
            {

                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);

                var vRowData = gridViewOrder.GetRow(e.RowHandle);
                if(vRowData == null)
                    return;

                var vOrderData = (AppToraOrderData)vRowData;
                if(vOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if(vOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
            }
        }

        /// <summary>
        /// Cached bold font and the base font it was built from. Both are owned by GetBoldCellFont
        /// and are rebuilt together.
        /// </summary>
        private Font boldCellFont;
        private Font boldCellFontBase;

        /// <summary>
        /// Returns a bold copy of baseFont. The copy is rebuilt only when there is no cache yet or
        /// when Font.Equals reports a different base (family, size, style, unit and so on), so
        /// painting many direction cells does not create a Font per cell.
        /// </summary>
        private Font GetBoldCellFont(Font baseFont)
        {
            if (boldCellFont == null || !Equals(boldCellFontBase, baseFont))
            {
                boldCellFontBase = baseFont;
                boldCellFont = new Font(baseFont, FontStyle.Bold);
            }
            return boldCellFont;
        }

        private void LayoutControlGroup4_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // Fills the group's content rectangle with the grid background colour. Setting Handled
            // stops the layout control from drawing its own background over it.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void lblGuozhai_Click(object sender, EventArgs e)
        {
            // Opens another form only indirectly, by posting a cross-DLL message. Whatever handles
            // NtfyOrderForm decides what is shown.
            NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            // Asks for the deposit form in Transfer mode and passes along the current asset
            // snapshot from PresenterHelper.GetAssetData(false).
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeForm);
            msg.mDepositeType = DepositeType.Transfer;
            msg.mAsset = PresenterHelper.GetAssetData(false);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void LblChange_Click(object sender, EventArgs e)
        {
            // Sends a bare cross-DLL message with no payload to announce the conditional-order
            // change request.
            var msg = new CrossDllMessage(CrossDllMessageType.NtfyChnageCondOrder);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // Process.Start with a path built from the configured download server path lets the
            // shell open the guide document with its default handler.
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/bolide.pdf");
        }

        /// <summary>
        /// Reacts only when the logged-out account is a STOCK account. Logouts of other asset types
        /// leave this control alone.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if(e.LogoutedAccountType == AppAssetType.STOCK)
            {
                // Disposing the grid data source is marshalled through updateGuiByInvoke because
                // the logout event may be raised off the UI thread. ClosePage is called directly
                // afterwards, outside that delegate.
                MethodInvoker vMtdInv = new MethodInvoker(() =>
                {
                    DisposeGuiDataSource();
                });
                updateGuiByInvoke(vMtdInv);
                LayoutManager.ClosePage("普通", "火流星(证券)");
            }
        }

        /// <summary>
        /// Entry point for loading the control. The presenter and its hlxCallBackEvent subscription
        /// are created only on the first call, so later calls reuse the same presenter.
        /// </summary>
        private void HLXTradeLoad(object sender, EventArgs e)
        {
            if(presenter == null)
            {
                presenter = new TradeFastPresenter(this);
                presenter.hlxCallBackEvent += new HLXCallBackDelegate(HLXRightEventCallBack);
            }
            // Creates the embedded market control for a fixed index code and docks it to fill the
            // right-hand panel of splitContainer1.
            HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControlV2("000001.SH", "上证指数");
            this.splitContainer1.Panel2.Controls.Add(HLXUserControl);
            HLXUserControl.Dock = DockStyle.Fill;
            
            ReLoadSecurity();
            // Subscribes ReloadInstrumentData to instrument updates before InitData runs, so later
            // instrument changes reach this control.
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            InitData();
            SetColor(1);
            // DoUpdateZDTBSource runs on its own background thread. IsBackground means this thread
            // will not keep the process alive on exit.
            new Thread(DoUpdateZDTBSource) { IsBackground = true }.Start();

            // The handler is attached before InitGui is called so that
            // CondOrderMlgCtrl_OnInitGuiCalled runs during that call and builds the
            // conditional-order columns.
            condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
            condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            condOrderMlgCtrl.StartTimer();

            // The 500 ms UI timer is created only once. condOrderChanged is set just after, so the
            // first grid refresh does not wait for a data change.
            if(uptCondOrderTimer == null)
            {
                uptCondOrderTimer = new System.Windows.Forms.Timer();
                uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
                uptCondOrderTimer.Interval = 500;
                uptCondOrderTimer.Enabled = true;
            }
            condOrderChanged = true;
			
            ChangeAssetDisplay();
        }

        /// <summary>
        /// Rebuilds every grid source from the presenter. If the presenter does not exist yet, it
        /// defers to HLXTradeLoad, which creates the presenter and calls back here. When the window
        /// handle is not created yet, it returns without loading anything.
        /// </summary>
        private void InitData()
        {
            if(this.presenter == null)
            {
                if(this.IsHandleCreated)
                {
                    HLXTradeLoad(null, null);
                }
                return;
            }
            setupAssetDisplay();

            // The ZDTB permission query runs on the thread pool. Its result comes back through
            // HLXRightEventCallBack, not through this method.
            Task.Run(new Action(presenter.GetZDTBRight));

            presenter.AsyncGetOfflineStatus();

            // Each binding source is set to null before its dictionary is refilled. When the
            // presenter returns null, the grid therefore stays empty instead of showing stale
            // rows.
            stockPositionSrc.Clear();
            appCommonPositionDataBindingSource.DataSource = null;
            var vPosList = presenter.LoadPosition();
            if(vPosList != null)
            {
                foreach(var item in vPosList)
                {
                    // Only positions with a quantity above zero are shown. Closed or zero
                    // positions are dropped.
                    if(item.Position > 0)
                    {
                        stockPositionSrc.Add(item);
                    }
                }
                appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
            }

            liveorderMapSrc.Clear();
            orderMapSrc.Clear();
            appToraOrderHLXBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;
            condOrderSrc.Clear();
            var vOrderList = presenter.LoadOrders();
            if(vOrderList != null)
            {
                foreach(var item in vOrderList)
                {
                    // Only orders whose SInfo contains "HLX" enter the order grid. Of those, only
                    // the ones for which Cancellable() is true also go into liveorderMapSrc, so
                    // the live-order grid is a subset of the order grid keyed by the same PrmKey.
                    if(item.SInfo == null || !item.SInfo.Contains("HLX"))
                        continue;
                    orderMapSrc[item.PrmKey] = item;
                    if(item.Cancellable())
                    {
                        liveorderMapSrc[item.PrmKey] = item;
                    }
                }

                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
            }

            tradeMapSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
            var vTradeList = presenter.LoadTrades();
            if(vTradeList != null)
            {
                foreach(var pTrade in vTradeList)
                {
                    // A trade is kept only when its OrderSysId matches an order already in
                    // orderMapSrc, so fills of orders filtered out above are not shown. The search
                    // is linear over the orders for every trade.
                    var vOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
                    if(vOrder != null)
                    {
                        tradeMapSrc[pTrade.PmKey] = pTrade;
                    }
                }

                appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            }

            // ResetBindings(false) tells the bound grids to reread their lists. Each list is a
            // fresh ToList snapshot, so changes to the dictionaries would not show up otherwise.
            appCommonPositionDataBindingSource.ResetBindings(false);
            appToraOrderHLXBindingSource.ResetBindings(false);
            appToraOrderDataBindingSource.ResetBindings(false);
            appCommonFillDataBindingSource.ResetBindings(false);

			condOrderSrc.Clear();
            List<AppConditionalOrderData> vConditionalOrderList = presenter.GetSkCondOrders();
			List<AppConditionalOrderData> vToraOrderList = presenter.GetToraCondOrders();
            // Two presenter lists are merged by PrmKey. The second ForEach runs later, so when a
            // key is in both lists the entry from GetToraCondOrders wins.
            vConditionalOrderList.ForEach(x => { condOrderSrc[x.PrmKey] = x; });
			vToraOrderList.ForEach(x => { condOrderSrc[x.PrmKey] = x; });

			if(vOrderList != null)
			{
				// Conditional-order orders are merged before trades. This way
				// ExplainConditonalTrader can find the orders that ExplainConditonalOrder has just
				// added to orderMapSrc.
				vOrderList.ForEach(x => { this.ExplainConditonalOrder(x); });
			}

			if(vTradeList != null)
			{
				vTradeList.ForEach(x => { this.ExplainConditonalTrader(x); });
			}
            condOrderChanged = true;
		}

        /// <summary>
        /// Builds the conditional-order grid columns when the multi-level grid initialises. The
        /// data columns are read-only and right-aligned, and are defined by pairs of field name and
        /// caption. The grid then gets one editable action column whose cell editor is picked per
        /// row.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            e.gridView1.InitAppGridViewGUI();
            var columns = new[]
            {
                new Tuple<string, string>("ServerId", "节点号"),
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("ShareholderID", "股东代码"),
                new Tuple<string, string>("SecurityID", "代码"),
                new Tuple<string, string>("SecurityName", "名称"),
                new Tuple<string, string>("ExchangeID", "市场"),
                new Tuple<string, string>("Direction", "方向"),
                new Tuple<string, string>("Volume", "委托数量"),
                new Tuple<string, string>("PriceStr", "委托价"),
                new Tuple<string, string>("PriceType", "委托类型"),
                new Tuple<string, string>("CondType", "触发条件"),
                new Tuple<string, string>("LivingTime", "生效时间"),
                new Tuple<string, string>("CondStatus", "触发状态"),
                new Tuple<string, string>("CondCase", "条件单"),
            };

            // The existing columns are cleared first, so repeated initialisation does not
            // duplicate them. condOrderColumns is reallocated to match the tuple list.
            e.gridView1.Columns.Clear();
            condOrderColumns = new GridColumn[columns.Length];
            for(int i = 0; i < columns.Length; ++i)
            {
                condOrderColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[i]);
                condOrderColumns[i].Visible = true;
                condOrderColumns[i].OptionsColumn.AllowEdit = false;
                condOrderColumns[i].FieldName = columns[i].Item1;
                condOrderColumns[i].Caption = columns[i].Item2;
                condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            e.gridView1.CustomRowCellEdit += GridViewCondOrder_CustomRowCellEdit;

            condOrderCancelCol = new GridColumn();
            e.gridView1.Columns.Add(condOrderCancelCol);
            condOrderCancelCol.Visible = true;
            // AllowEdit must stay true on the action column. Otherwise the button editor would not
            // receive clicks.
            condOrderCancelCol.OptionsColumn.AllowEdit = true;
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The editor shows one button and no text box (HideTextEditor). Its ButtonClick event
            // starts the cancel.
            condOrderCancelBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            condOrderCancelBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(condOrderCancelBtnEdt);
            condOrderCancelCol.ColumnEdit = condOrderCancelBtnEdt;
            condOrderCancelBtnEdt.AutoHeight = false;

            var knownEdit = new DevExpress.XtraEditors.Controls.EditorButton
            {
                Caption = @"撤单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = (object)0
            };
            knownEdit.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            
            condOrderCancelBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { knownEdit });
            condOrderCancelBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            condOrderCancelBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;

            // The clone keeps the same button layout with the button hidden.
            // GridViewCondOrder_CustomRowCellEdit gives it to rows that should no longer offer
            // cancellation.
            condOrderCancelBtnEndEdt = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)condOrderCancelBtnEdt.Clone();
            condOrderCancelBtnEndEdt.Buttons[0].Visible = false;
        }

        /// <summary>
        /// Adds a trade to the trade grid only when its order is already in orderMapSrc. A missing
        /// security name is filled in by looking up "SecurityId.ExchangeIdStr". The trade then
        /// replaces any earlier entry with the same PmKey, and the grid is rebound.
        /// </summary>
        private void ExplainConditonalTrader(AppCommonFillData pTrade)
        {
            var vOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
            if(vOrder == null)
            {
                return;
            }

            if(String.IsNullOrEmpty(pTrade.SecurityName))
            {
                var vPrd = PresenterHelper.FindSecurity(pTrade.SecurityId + "." + pTrade.ExchangeIdStr);
                if(vPrd != null)
                {
                    pTrade.SecurityName = vPrd.SecurityName;
                }
            }

            tradeMapSrc[pTrade.PmKey] = pTrade;
            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Merges one order into the grids when its SInfo starts with "sk.p" or "sk.6". Other
        /// orders are ignored. Two SInfo layouts are handled: a '|'-separated one keyed by the
        /// order's own PrmKey, and a '.'-separated one whose third segment is a key in
        /// condOrderSrc.
        /// </summary>
        private void ExplainConditonalOrder(AppToraOrderData pOrder)
        {
            if(String.IsNullOrEmpty(pOrder.SInfo))
                return;
            if(!pOrder.SInfo.StartsWith("sk.p") && !pOrder.SInfo.StartsWith("sk.6"))
                return;
            if(pOrder.SInfo.Contains('|'))
            {
                var vSplitInfo = pOrder.SInfo.Split('|');
                if(vSplitInfo.Length >= 2)
                {
                    // char.TryParse succeeds only for a one-character field. For example, "sk.p|1"
                    // gives vSplitInfo[1] == "1", which passes, while "sk.p|12" fails and leaves
                    // vType as '\0', so the order is skipped.
                    char.TryParse(vSplitInfo[1], out var vType);
                    if(vType == '1')
                    {
                        if(String.IsNullOrEmpty(pOrder.SecurityName))
                        {
                            var vPrd = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                            if(vPrd != null)
                            {
                                pOrder.SecurityName = vPrd.SecurityName;
                            }
                        }
                        orderMapSrc[pOrder.PrmKey] = pOrder;
                        appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                        appToraOrderDataBindingSource.ResetBindings(false);

                        // The conditional-order row is updated only when condOrderSrc already
                        // holds this PrmKey. Its Trade text becomes the traded volume, and
                        // EroStatus takes the status message when either error flag is set.
                        if(condOrderSrc.ContainsKey(pOrder.PrmKey))
                        {
                            condOrderSrc[pOrder.PrmKey].Trade = pOrder.VolumeTraded.ToString();
                            if(pOrder.isErroOrder || pOrder.IsErrorOccured)
                            {
                                condOrderSrc[pOrder.PrmKey].EroStatus = pOrder.StatusMsg;
                            }
                            condOrderChanged = true;
                        }
                        // liveorderMapSrc tracks current cancellability. An order that is no
                        // longer cancellable is removed, so it leaves the live grid.
                        if(pOrder.Cancellable())
                        {
                            liveorderMapSrc[pOrder.PrmKey] = pOrder;
                        }
                        else
                        {
                            liveorderMapSrc.Remove(pOrder.PrmKey);
                        }
                        appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                        appToraOrderHLXBindingSource.ResetBindings(false);
                    }
                }
            }
            else
            {
                // Without '|', SInfo is split on '.'. For example, "sk.p.ABC" gives vSplit[2] ==
                // "ABC", and the order is merged only if condOrderSrc contains "ABC". Orders with
                // fewer than three segments are skipped.
                var vSplit = pOrder.SInfo.Split('.');
                if(vSplit.Length >= 3)
                {
                    if(condOrderSrc.ContainsKey(vSplit[2]))
                    {
                        if(String.IsNullOrEmpty(pOrder.SecurityName))
                        {
                            var vPrd = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                            if(vPrd != null)
                            {
                                pOrder.SecurityName = vPrd.SecurityName;
                            }
                        }
                        orderMapSrc[pOrder.PrmKey] = pOrder;
                        appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                        appToraOrderDataBindingSource.ResetBindings(false);
                        condOrderSrc[vSplit[2]].Trade = pOrder.VolumeTraded.ToString();
                        if(pOrder.isErroOrder || pOrder.IsErrorOccured)
                        {
                            condOrderSrc[vSplit[2]].EroStatus = pOrder.StatusMsg;
                        }
                        if(pOrder.Cancellable())
                        {
                            liveorderMapSrc[pOrder.PrmKey] = pOrder;
                        }
                        else
                        {
                            liveorderMapSrc.Remove(pOrder.PrmKey);
                        }
                        appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                        appToraOrderHLXBindingSource.ResetBindings(false);
                        condOrderChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the action-cell editor per row. ShouldRemove rows get the hidden-button clone
        /// and the others get the clickable cancel button. Any exception, such as a row that is
        /// missing or of another type, is swallowed and leaves the cell's default editor.
        /// </summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if(e.Column == condOrderCancelCol)
            {
                try
                {
                    AppConditionalOrderData vOrdData = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(e.RowHandle);
                    if(vOrdData.ShouldRemove())
                    {
                        e.RepositoryItem = condOrderCancelBtnEndEdt;
                    }
                    else
                    {
                        e.RepositoryItem = condOrderCancelBtnEdt;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Cancels the conditional order in the first selected row, so it depends on the clicked
        /// row being selected. An empty selection throws, and the catch logs the failure.
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var vIndex = condOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                AppConditionalOrderData vOrd = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(vIndex);
                if(vOrd == null)
                {
                    ShowMsgBox("无效的条件单.");
                    return;
                }

                // When a child conditional order exists, the child and the parent are each
                // cancelled only if CanBeCancel() is true, child first. Without a child, the
                // parent is cancelled with no CanBeCancel check.
                if(vOrd.childCondintialOrderData != null)
                {
                    if(vOrd.childCondintialOrderData.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(vOrd.childCondintialOrderData);
                    }
                    if(vOrd.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(vOrd);
                    }
                }
                else
                {
                    presenter.CancelConditionalOrder(vOrd);
                }
            }
            catch
            {
                TraceHelper.Default.Error("条件单撤单异常");
            }
		}

        /// <summary>
        /// Shows a message box through updateGuiByInvoke, so it can be called from non-UI threads
        /// such as presenter callbacks.
        /// </summary>
        public void ShowMsgBox(String msg)
        {
			MethodInvoker vMtdInv = new MethodInvoker(() => MessageBox.Show(msg));
            updateGuiByInvoke(vMtdInv);
		}

        /// <summary>
        /// Removes the tab page for key on the UI thread, if one exists, and drops it from
        /// userPageDic. DelQStockSrcByPrmkey is called even when the key had no page. Nothing is
        /// done once the control is disposed.
        /// </summary>
        private void CloseStockPage(string key, string stockId)
        {
            if (this.IsDisposed)
            {
                return;
            }
            MethodInvoker vMtdInv = new MethodInvoker(() =>
            {
                if (userPageDic.ContainsKey(key))
                {
                    userTabControl.Pages.Remove(userPageDic[key]);
                    userPageDic.Remove(key);
                }
                presenter.DelQStockSrcByPrmkey(key);
            });
            updateGuiByInvoke(vMtdInv);
        }

        /// <summary>
        /// Handles permission callbacks from the presenter. Calls with CallStatus false are ignored
        /// entirely. The UI work is queued with BeginInvoke, so this method can run off the UI
        /// thread.
        /// </summary>
        private void HLXRightEventCallBack(HLXFastTradeCallBack callBackR)
        {
            if(!callBackR.CallStatus)
            {
                return;
            }
            int vType = callBackR.EventType;
            // EventType 0 carries both flags at once. It sets ZTBRight and DTBRight, refreshes the
            // action columns and replaces the investor's entry in hlxMapStrc. The switch below
            // then falls to default for 0.
            if(callBackR.EventType == 0)
            {
                ZTBRight = callBackR.ZTBStatus;
                DTBRight = callBackR.DTBStatus;

                var vMessageB = new StringBuilder();
                if(!ZTBRight)
                {
                    vMessageB.Append("涨停板权限未开通,");
                }
                if(!DTBRight)
                {
                    vMessageB.Append("跌停板权限未开通，");
                }

                this.BeginInvoke(new EventHandler(delegate
                {
                    // Counts the granted flags. With both granted (2), the ZTB action column is
                    // hidden and the DTB one shown. With one granted, both are shown. With none,
                    // only the ZTB one is shown. For example, ZTBRight true and DTBRight false
                    // gives 1, so both columns are visible, and because not both are granted, tab
                    // page index 3 is selected.
                    var vCount = (ZTBRight ? 1 : 0) + (DTBRight ? 1 : 0);
                    if(vCount == 2)
                    {
                        colZTBcolumnAction.Visible = false;
                        colDTBcolumnAction.Visible = true;
                    }
                    else if(vCount == 1)
                    {
                        colZTBcolumnAction.Visible = true;
                        colDTBcolumnAction.Visible = true;
                    }
                    else
                    {
                        colZTBcolumnAction.Visible = true;
                        colDTBcolumnAction.Visible = false;
                    }

                    if(!(ZTBRight && DTBRight))
                    {
                        xtraTabControl1.SelectedTabPageIndex = 3;
                    }
                }));

                var vHlxData = new APPHLXData();
                vHlxData.InverstroId = callBackR.InverstorId;
                vHlxData.ZTBRight = callBackR.ZTBStatus;
                vHlxData.DTBRight = callBackR.DTBStatus;
                hlxMapStrc[vHlxData.InverstroId] = vHlxData;
            }

            // Events 1 and 4 update ZTBRight, 2 and 5 update DTBRight, and 3 updates both. The
            // per-investor entry is changed only if hlxMapStrc already holds that investor, so an
            // event arriving before event 0 changes just the form-level flags.
            switch(vType)
            {
                case 1:
                    ZTBRight = callBackR.ZTBStatus;
                    if(hlxMapStrc.ContainsKey(callBackR.InverstorId))
                        hlxMapStrc[callBackR.InverstorId].ZTBRight = this.ZTBRight;
                    break;

                case 2:
                    DTBRight = callBackR.DTBStatus;
                    if(hlxMapStrc.ContainsKey(callBackR.InverstorId))
                        hlxMapStrc[callBackR.InverstorId].DTBRight = this.DTBRight;
                    break;

                case 3:
                    ZTBRight = callBackR.ZTBStatus;
                    DTBRight = callBackR.DTBStatus;
                    if(hlxMapStrc.ContainsKey(callBackR.InverstorId))
                    {
                        hlxMapStrc[callBackR.InverstorId].ZTBRight = this.ZTBRight;
                        hlxMapStrc[callBackR.InverstorId].DTBRight = this.DTBRight;
                    }
                    break;

                case 4:
                    ZTBRight = callBackR.ZTBStatus;
                    if(hlxMapStrc.ContainsKey(callBackR.InverstorId))
                        hlxMapStrc[callBackR.InverstorId].ZTBRight = this.ZTBRight;
                    break;

                case 5:
                    DTBRight = callBackR.DTBStatus;
                    if(hlxMapStrc.ContainsKey(callBackR.InverstorId))
                        hlxMapStrc[callBackR.InverstorId].DTBRight = this.DTBRight;
                    break;

                default:

                    break;
            }

            // Only events 1, 2 and 3 refresh the action columns and tab selection. Events 4 and 5
            // change the flags without touching the columns.
            if(callBackR.EventType == 3 || callBackR.EventType == 1 || callBackR.EventType == 2)
            {
                this.BeginInvoke(new EventHandler(delegate
                {
                    var vCount = (ZTBRight ? 1 : 0) + (DTBRight ? 1 : 0);
                    if(vCount == 2)
                    {
                        colZTBcolumnAction.Visible = false;
                        colDTBcolumnAction.Visible = true;
                    }
                    else if(vCount == 1)
                    {
                        colZTBcolumnAction.Visible = true;
                        colDTBcolumnAction.Visible = true;
                    }
                    else
                    {
                        colZTBcolumnAction.Visible = true;
                        colDTBcolumnAction.Visible = false;
                    }

                    if(!(ZTBRight && DTBRight))
                    {
                        xtraTabControl1.SelectedTabPageIndex = 3;
                    }
                }));
            }

            ShowMessage(callBackR);

            // Rebinds the permission grid to a fresh list of hlxMapStrc values on the UI thread
            // after every accepted callback, whatever its type.
            this.BeginInvoke(new EventHandler(delegate
            {
                appHLXRightBindingSource.DataSource = hlxMapStrc.Values.ToList();
                appHLXRightBindingSource.ResetBindings(false);
            }));
        }
    }
}
