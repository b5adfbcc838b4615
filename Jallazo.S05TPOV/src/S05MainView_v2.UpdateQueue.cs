/*
 * Keeps the stock algorithm view's in-memory order, fill and combination-order caches up to date,
 * and sets up its grids and buttons. Producers push S05CombTaskOrderData items into ProxyQueue.
 * RunQueue, on a background thread started by InitGui, drains that queue in batches and sorts each
 * item into mCombOrderSrc, mToraOrderSrc, mToraLiveOrderSrc or mToraTradeSrc by FuncType, then
 * raises change flags such as isComberChanged. RunLoad clears those caches, starts the other
 * refresh threads once, discards queued items and asks the presenter to reload.
 * DisposeGuiDataSource empties everything again. The RowCellStyle handlers colour grid cells only
 * when the matching private setting is switched on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework;

using System.Xml.Serialization;
using DevExpress.Utils;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Endless consumer loop for ProxyQueue, run on DoQueueThd. Each pass either discards the
        /// queue, when stopProxyQueue is set, or handles up to 500 items. It then sleeps 10 ms, so
        /// a backlog of 1200 items takes three passes. The thread has no exit condition of its own
        /// and ends only because it is a background thread.
        /// </summary>
        private void RunQueue()
        {
            // Waits one second before the first pass.
            Thread.Sleep(1000);
            while (true)
            {
                // Discard mode: only the items counted when the drain begins are dequeued, and the
                // flag is then cleared. Anything enqueued during the drain stays queued for the
                // next normal pass.
                if (stopProxyQueue == true)
                {
                    if (ProxyQueue.IsEmpty == false)
                    {
                        for (int i = 0, n = ProxyQueue.Count; i < n; i++)
                        {
                            S05CombTaskOrderData rt;
                            ProxyQueue.TryDequeue(out rt);
                        }
                    }
                    stopProxyQueue = false;
                }
                else
                {
                    try
                    {
                        if (ProxyQueue.IsEmpty == false)
                        {
                            // At most 500 items per pass, so one pass never holds the loop for too
                            // long. A failed TryDequeue just uses up one of the 500 slots.
                            for (int i = 0; i < 500; i++)
                            {
                                S05CombTaskOrderData rt;
                                if (ProxyQueue.TryDequeue(out rt))
                                {


                                    // FuncType 1 carries a combination order snapshot in
                                    // comOrderData. The item is either a deletion or an
                                    // insert/update keyed by szCombOrderID.
                                    if (rt.FuncType == 1)
                                    {
                                        if (rt.OptType == SKOperationType.DeleteCombOrder)
                                        {
                                            S05CombOrderData delComber;
                                            // A deleted order that is not in the dictionary is
                                            // ignored by TryRemove. mInterestedOrder then moves to
                                            // whichever entry the dictionary lists first, or null
                                            // when none are left.
                                            mCombOrderSrc.TryRemove(rt.comOrderData.szCombOrderID, out delComber);
                                            if (mCombOrderSrc.Values.Count > 0)
                                            {
                                                mInterestedOrder = mCombOrderSrc.Values.ToList()[0];
                                            }
                                            else
                                            {
                                                mInterestedOrder = null;
                                            }
                                        }
                                        else
                                        {
                                            // Fills in a missing security name from the
                                            // presenter's instrument lookup. If nothing is found
                                            // the name stays empty.
                                            if (string.IsNullOrEmpty(rt.comOrderData.SecurityName))
                                            {
                                                AppInstrumentData instrumentData = presenter.FindSecurity(rt.comOrderData.szSecurityID, rt.comOrderData.ExchangeID);

                                                if (instrumentData != null)
                                                {
                                                    rt.comOrderData.SecurityName = instrumentData.SecurityName;
                                                }
                                            }

                                            // Attaches the cached market data for the security to
                                            // the order. Whatever the lookup returns, including
                                            // null, is stored as it stands.
                                            AppMarketData appMarketData =PresenterHelper.FindCacheMarket(rt.comOrderData.szSecurityID, rt.comOrderData.ExchangeID, true);
                                            
                                            rt.comOrderData.MarketData = appMarketData;

                                            // For a known order the incoming snapshot takes over
                                            // the stored trade volume, turnover, average price and
                                            // selection state. Totals built up from fills under
                                            // FuncType 3 therefore survive every snapshot update
                                            // instead of being reset.
                                            if (mCombOrderSrc.ContainsKey(rt.comOrderData.szCombOrderID))
                                            {
                                                double avgPrice = mCombOrderSrc[rt.comOrderData.szCombOrderID].TradeAvgPrice;
                                                double tra = mCombOrderSrc[rt.comOrderData.szCombOrderID].TradeTurnover;
                                                int it = mCombOrderSrc[rt.comOrderData.szCombOrderID].sum_trade_vol;
                                                bool isSe = mCombOrderSrc[rt.comOrderData.szCombOrderID].IsSecected;
                                                rt.comOrderData.TradeAvgPrice = avgPrice;
                                                rt.comOrderData.TradeTurnover = tra;
                                                rt.comOrderData.sum_trade_vol = it;
                                                rt.comOrderData.IsSecected = isSe;

                                            }
                                            else
                                            {
                                                // First sighting of this order: ckeUpdate is raised,
                                                // and the selection follows the current select-all
                                                // state.
                                                ckeUpdate = true;
                                                rt.comOrderData.IsSecected = is_skOrder_AllSelected;
                                            }
                                            mCombOrderSrc[rt.comOrderData.szCombOrderID] = rt.comOrderData;

                                            // Records each distinct, non-empty basket name once,
                                            // and keeps the basket-to-order link through
                                            // AdSZBaskertToComberId.
                                            if (!basketNameList.Contains(rt.comOrderData.szBasket) && !string.IsNullOrEmpty(rt.comOrderData.szBasket))
                                            {
                                                basketNameList.Add(rt.comOrderData.szBasket);
                                            }
                                            AdSZBaskertToComberId(rt.comOrderData.szBasket, rt.comOrderData.szCombOrderID);



                                        }
                                        // Raised for both deletes and updates, so the combination
                                        // order display is marked changed either way.
                                        isComberChanged = true;
                                    }
                                    else if (rt.FuncType == 2)
                                    {
                                        // FuncType 2 is a single stock order. It is cached by
                                        // PrmKey, and a later update with the same key replaces
                                        // the earlier one.
                                        AppToraOrderData toraOrder = rt.toraOrderData;
                                        if (string.IsNullOrEmpty(toraOrder.SecurityName))
                                        {
                                            // This branch uses the symbol form
                                            // "SecurityID.ExchangeIDStr", e.g. "600000.SH" style,
                                            // with PresenterHelper rather than the presenter.
                                            AppInstrumentData instrumentData = PresenterHelper.FindSecurity(toraOrder.SecurityID + "." + toraOrder.ExchangeIDStr);
                                            if (instrumentData != null)
                                            {
                                                toraOrder.SecurityName = instrumentData.SecurityName;
                                            }
                                        }

                                        mToraOrderSrc[toraOrder.PrmKey] = toraOrder;//update the itme's values

                                          //update live list

                                        if (toraOrder.Cancellable())
                                        {
                                            // While the order select checkbox is unchecked,
                                            // incoming live orders arrive unselected. When it is
                                            // checked, the order keeps whatever IsSelected value
                                            // it came with.
                                            if (!ckeOrderSlt.Checked) {
                                                toraOrder.IsSelected = false;
                                            }  
                                            
                                            mToraLiveOrderSrc[toraOrder.PrmKey] = toraOrder;
                                        }else {
                                          
                                            mToraLiveOrderSrc.Remove(toraOrder.PrmKey);
                                        }

                                        // Every stock order update, live or not, is also passed to
                                        // UpdateStkErroOrder.
                                        UpdateStkErroOrder(toraOrder);

                                        isOrderChanged = true;
                                    }
                                    else if (rt.FuncType == 3)
                                    {
                                        // FuncType 3 is a fill. It is always cached by PmKey
                                        // first, even when it cannot yet be matched to a
                                        // combination order.
                                        AppCommonFillData fill = rt.fillData;
                                        if (string.IsNullOrEmpty(fill.SecurityName))
                                        {
                                            AppInstrumentData instrumentData = presenter.FindSecurity(fill.SecurityId, fill.ExchangeIdStr);
                                            if (instrumentData != null)
                                            {
                                                fill.SecurityName = instrumentData.SecurityName;
                                            }
                                        }

                                        mToraTradeSrc[fill.PmKey] = fill;

                                        isTradeChanged = true;
                                        string combId=fill.SkCombOrderId;
                                        // A fill with no combination order id is only a plain
                                        // trade. The continue skips the aggregation below and
                                        // moves to the next item in this batch.
                                        if(string.IsNullOrEmpty(combId)){
                                            continue;
                                        }
                                        // The fill is added into the parent order's running volume
                                        // and turnover, and the average price is recomputed.
                                        // Example: 200 shares for 2000 plus a fill of 300 for 3030
                                        // gives 500 and 5030, so 10.06. Rounding uses the price
                                        // tick plus one digit, so a tick of 2 rounds to 3 decimals
                                        // and keeps 10.06.
                                        if(mCombOrderSrc.ContainsKey(combId)){
                                            S05CombOrderData combOrder=mCombOrderSrc[combId];
                                            combOrder.sum_trade_vol+=fill.FillAmount;
                                            combOrder.TradeTurnover+=fill.TradeMoney;
                                            // Guards the division: while the summed volume is not
                                            // positive, the average price and the change flag are
                                            // left alone.
                                            if(combOrder.sum_trade_vol>0){
                                                string symbolId=combOrder.szSecurityID+"."+combOrder.ExchangeID;
                                                int tick=presenter.GetPriceTick(symbolId)+1;
                                                combOrder.TradeAvgPrice=Math.Round(combOrder.TradeTurnover/ ((double) combOrder.sum_trade_vol),tick);
                                                isComberChanged = true;
                                            }
                                        }else {
                                         
                                            // The parent order is not cached yet, so the fill is
                                            // wrapped again as FuncType 3 and re-queued. It is
                                            // retried later, by which time the order may have
                                            // arrived. It is cached again on each retry under the
                                            // same key.
                                            S05CombTaskOrderData ministack=new S05CombTaskOrderData(fill, 3);
                                            ProxyQueue.Enqueue(ministack);
                                        }
                                        
                                        
                                    }
                                    else if (rt.FuncType == 4)
                                    {
                                        // FuncType 4 carries an algorithm event. seqenceId is the
                                        // key for create and run results, while the other event
                                        // types match on target.szCombOrderID.
                                        S05CombOrderEventArgs evt = rt.comberEvt;
                                        if (evt.OptType == SKOperationType.CreateComberOrder)
                                        {

                                          
                                            if (string.IsNullOrEmpty(evt.target.SecurityName))
                                            {
                                                AppInstrumentData instrumentData = presenter.FindSecurity(evt.target.szSecurityID, evt.target.ExchangeID);
                                                if (instrumentData != null)
                                                {
                                                    evt.target.SecurityName = instrumentData.SecurityName;
                                                }
                                            }

                                            // The first created order with a target calls
                                            // UpdateCreateMarketDllUserControl, once per view,
                                            // because initUserCl is never cleared here.
                                            if (initUserCl==false&&evt.target != null)
                                            {
                                                UpdateCreateMarketDllUserControl(evt.target);
                                                this.initUserCl=true;
                                            }
                                            evt.target.IsSecected = is_skOrder_AllSelected;
                                            // New combination orders are stored under the event's
                                            // sequence id as text, and their selection follows the
                                            // select-all state.
                                            mCombOrderSrc[evt.seqenceId.ToString()] = evt.target;
                                            isComberChanged = true;
                                        }
                                        else if (evt.OptType == SKOperationType.ActionSuanFa)
                                        {
                                            // Run result for an algorithm order: an empty message
                                            // removes the order from the cache, and a non-empty
                                            // message is stored as its error text. Unknown ids
                                            // change nothing, but the change flag is still raised.
                                            string combId=evt.seqenceId.ToString();
                                                 if(mCombOrderSrc.ContainsKey(combId)){
                                                    if(string.IsNullOrEmpty(evt.message))
                                                    {
                                                        S05CombOrderData rmv;
                                                        mCombOrderSrc.TryRemove(combId,out rmv);
                                                    }else {
                                                        mCombOrderSrc[combId].suanfaErroRst=evt.message;
                                                    }
                                                   
                                                }

                                            isComberChanged = true;

                                        }
                                        else
                                        {
                                            // Any other event type only records a non-empty error
                                            // message on an order already in the cache. Events
                                            // without a message or without a known target are
                                            // dropped.
                                            if (!string.IsNullOrEmpty(evt.message))
                                            {
                                                if (evt.target != null && !string.IsNullOrEmpty(evt.target.szCombOrderID))
                                                {
                                                    if (mCombOrderSrc.ContainsKey(evt.target.szCombOrderID))
                                                    {
                                                        mCombOrderSrc[evt.target.szCombOrderID].suanfaErroRst = evt.message;
                                                        isComberChanged = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                Thread.Sleep(10);
            }
        }
       
       

        /// <summary>
        /// Reloads the whole view. The binding sources are reset, the refresh threads are started
        /// if this is the first load, the caches are cleared, stale queued items are discarded, and
        /// the presenter then loads combination orders, stock orders and trades in that order. The
        /// caches are emptied before the loads so that the reloaded data is not merged with the
        /// previous session.
        /// </summary>
        private void RunLoad()
        {
           
            setupAssetDisplay();
            isDisposedThread = false;

            appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(100);
            appToraLiveeOrderDataBindingSource.DataSource = new List<AppToraOrderData>(100);
            appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);
            appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);

            // Each refresh thread is created only while its field is null, so repeated loads reuse
            // the threads already running.
            if (tdcomborder == null)
            {
                tdcomborder = new Thread(UpdateUpdateCombOrder);
                tdcomborder.IsBackground = true;
                tdcomborder.Start();
            }
            if (tdorder == null)
            {
                tdorder = new Thread(UpdateStkOrder);
                tdorder.IsBackground = true;
                tdorder.Start();
            }
            if (tdposition == null)
            {
                tdposition = new Thread(updatePosition);
                tdposition.IsBackground = true;
                tdposition.Start();
            }
            curAsset = null;
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            mToraTradeSrc.Clear();
            // Empties the combination order grid and restarts its timer, which
            // DisposeGuiDataSource stops.
            mlgrid_CombOrder.ClearGui();
            mlgrid_CombOrder.StartTimer();

            // The lock only excludes other code that locks ProxyQueue as well. The outer while
            // repeats until the queue reports empty, so items that arrive during the drain are
            // discarded too.
            lock (ProxyQueue)
            {
                while (ProxyQueue.IsEmpty == false)
                {
                    for (int i = 0; i < ProxyQueue.Count; i++)
                    {
                        S05CombTaskOrderData rt;
                        ProxyQueue.TryDequeue(out rt);
                    }
                }
            }
            
            //加载数据
            presenter.LoadS5CombOrders();

            presenter.LoadS5StkOrders();

            presenter.LoadS5StkTrades();

            // Marks positions as changed so they are rebuilt after the reload.
            isPositionChange = true;
            // The account or shareholder columns of all four grids are shown only when the login
            // manager reports more than one stock shareholder account. Otherwise all of them are
            // hidden.
            bool isShouldShowShareHolderId= LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            colLiveOrderAccountID.Visible=isShouldShowShareHolderId;
            colS5OrderAccountID.Visible = isShouldShowShareHolderId;
            colS05TradeAccountID.Visible = isShouldShowShareHolderId;
            colPositionInvestor.Visible = isShouldShowShareHolderId;
        }

        ///<inheritdoc cref="IViewDisposeGuiDataSource.DisposeGuiDataSource()" />
        public void DisposeGuiDataSource()
        {
            // Every cache, basket index and binding source is emptied, the grid timer is stopped
            // and the presenter helper's combination ids are cleared. The background threads are
            // left running, and RunLoad brings the view back.
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            mToraTradeSrc.Clear();
            basketNameList.Clear();
            CombOrderForSZBasket.Clear();
            toraTradeSrc.Clear();
            mlgrid_CombOrder.ClearGui();
            mlgrid_CombOrder.StopTimer();
            appToraOrderDataBindingSource.DataSource =new List<AppToraOrderData>(100);
            appToraLiveeOrderDataBindingSource.DataSource = new List<AppToraOrderData>(100);
            appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);
            appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);
            bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            lv_Message.Items.Clear();
            PresenterHelper.ClearCombOrderID();
        }

        /// <summary>
        /// One-time styling and wiring of the grids, buttons and editors. The last step starts the
        /// queue consumer thread.
        /// </summary>
        private void InitGui()
        {
            // Right-aligns every column of the five grid views before applying the shared grid
            // style. The two columns set to centre below override this alignment for the action
            // columns.
            foreach (DevExpress.XtraGrid.Views.Grid.GridView gView in new DevExpress.XtraGrid.Views.Grid.GridView[] {
                gridViewS5Order,gridViewS5Trade,
                gridLiveOrderView,gridViewPosition,gridViewStockTradePool
             })
            {
                
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gView.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                
                gView.InitAppGridViewGUI();
            }
          
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            col_action_livOrder.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_action_livOrder.AppearanceCell.TextOptions.HAlignment=HorzAlignment.Center;

            lv_Message.BackColor = AppConstantString.AppGridBackColor;
            this.BackColor = AppConstantString.AppGridBackColor;
            s5StkOrderPage.BackColor=AppConstantString.AppGridBackColor;
            s5StkTradePage.BackColor=AppConstantString.AppGridBackColor;
            tabNavigationPage1.BackColor= AppConstantString.AppGridBackColor;
            splitMain.InitAppSplitPanelGUI();

            btn_Load.BackColor = AppConstantString.AppGridBackColor;
            // Shared style for all toolbar buttons. The assignments that follow run after this
            // loop, so their individual colours take the place of the shared back colour.
            foreach (SimpleButton btn in new SimpleButton[]{
                btn_Iceberg,btn_TWAP,btn_VWAP,
            btn_POV,RunSuanFaBtn,StopSuanFaBtn,
            DelSuanFaBtn,btn_ALL,btn_Load,btn_TWAPAdd,btn_Modity,btnCancle,btnQueue,btn_Refsh
                }) {
                btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn.ForeColor = Color.White;
                btn.Appearance.Options.UseBackColor = true;
            }
            btn_Modity.Appearance.BackColor = Color.DarkSlateBlue;
            DelSuanFaBtn.Appearance.BackColor= AppConstantString.AppGridMarketUpForeColor;
            RunSuanFaBtn.Appearance.BackColor= AppConstantString.AppGridMarketDownForeColor;
            StopSuanFaBtn.Appearance.BackColor= Color.Gray;
            btn_ALL.Appearance.BackColor= Color.Red;
            // Two copies of the row action editor: one shows the first two buttons, the
            // cancel-only one shows just the first. Each needs at least three buttons, since
            // indexes 0 to 2 are used.
            mLiveOrderActionCloneEditor=(RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();
            mLiveOrderActionCloneEditor.Buttons[0].Visible=true;
            mLiveOrderActionCloneEditor.Buttons[1].Visible=true;
            mLiveOrderActionCloneEditor.Buttons[2].Visible=false;

            //mLiveOrderActionCloneEditorCancel去掉的按钮；
            mLiveOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();
            mLiveOrderActionCloneEditorCancel.Buttons[0].Visible=true;
            mLiveOrderActionCloneEditorCancel.Buttons[1].Visible=false;
            mLiveOrderActionCloneEditorCancel.Buttons[2].Visible=false;

            btnQueue.MouseClick += BtnQueue_MouseClick;

            btnCancle.MouseClick += BtnCancle_MouseClick;
            btn_Refsh.MouseClick += Btn_Refsh_MouseClick;
                     
            InitStockTradePoolGrid();


            // Starts the order and fill grids on empty lists. RunLoad replaces them again later.
            appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(100);
            appToraLiveeOrderDataBindingSource.DataSource = new List<AppToraOrderData>(100);
            appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);

            repositoryItemButtonEdit1.BorderStyle = BorderStyles.NoBorder;
            repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;

            repositoryItemButtonEdit1.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            repositoryItemButtonEdit1.Buttons[0].Appearance.ForeColor = Color.White;


            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            btnCancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCancle.ForeColor = Color.White;
           
            // RsDT1 is a read-only integer spin editor that cannot take focus, used only for
            // showing values. RsDT2 is the editable integer version with a Delete button, and its
            // mouse and value-change handlers are attached here.
            RsDT1 = new RepositoryItemSpinEdit();
            RsDT1.AutoHeight = false;
            RsDT1.BorderStyle = BorderStyles.Default;
            RsDT1.ButtonsStyle = BorderStyles.Default;
            RsDT1.IsFloatValue = false;
            RsDT1.Mask.EditMask = "N00";
            RsDT1.AllowFocused = false;
            RsDT1.ReadOnly = true;
            RsDT2 = new RepositoryItemSpinEdit();
            RsDT2.AutoHeight = false;
            RsDT2.BorderStyle = BorderStyles.Simple;
            RsDT2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Delete)});
            RsDT2.ButtonsStyle = BorderStyles.Simple;
            RsDT2.IsFloatValue = false;
            RsDT2.Mask.EditMask = "N00";
            RsDT2.AllowFocused = true;
            RsDT2.MouseDown += RsDT2_MouseDown;
            RsDT2.MouseLeave += RsDT2_MouseLeave;
            RsDT2.EditValueChanging += RsDT2_EditValueChanging;
            RsDT2.EditValueChanged += RsDT2_EditValueChanged;

           
            layoutControlGroup6.CustomDrawBackground += LayoutControlGroup_CustomDrawBackground;
            lc_mt_asset5.Click += lcYZZZ_Click;
            lc_mt_asset6.Click += lblGuozhai_Click;
            // A double click on a live order row may cancel that order, as handled in
            // GridControl1_MouseDoubleClick.
            gridLiveOrder.MouseDoubleClick += GridControl1_MouseDoubleClick;
            gridLiveOrderView.RowCellStyle += GridLiveOrderView_RowCellStyle;
            gridViewS5Order.RowCellStyle+=GridViewS5Order_RowCellStyle;
            gridViewS5Trade.RowCellStyle += GridViewS5Trade_RowCellStyle;
            gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            this.tabNavigationPage1.PageVisible = false;
            // The queue consumer is created once per view, even if InitGui runs again.
            if (DoQueueThd == null)
            {
                DoQueueThd = new Thread(RunQueue);
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }
        }

        /// <summary>
        /// Cancels the live order that was double-clicked. Clicks outside a data row, or on a row
        /// that is not an AppToraOrderData, do nothing.
        /// </summary>
        private void GridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitinfo=gridLiveOrderView.CalcHitInfo(e.Location);
            if(hitinfo==null||hitinfo.InDataRow==false){
                return ;
            }
            var hitOrder=gridLiveOrderView.GetRow(hitinfo.RowHandle) as AppToraOrderData;
            if(hitOrder!=null){
                // The answer defaults to Yes, so with the confirmation setting off the cancel goes
                // ahead without a prompt. With it on, a dialog showing the security name and the
                // order's total volume asks for confirmation.
                DialogResult ret = DialogResult.Yes;
                if(PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim){
                    ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单？",hitOrder.SecurityName,hitOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if(ret == DialogResult.Yes){
                    // Cancellable is checked again after the dialog. If the order's state no
                    // longer allows cancelling, a message is shown instead.
                    if(hitOrder.Cancellable()){
                        DoCancelOrder(hitOrder);
                    }else{
                        MessageBox.Show("该委托当前状态不允许撤单");
                    }
                }
            }
        }

        /// <summary>
        /// Colours position grid cells when the position colour setting is on. Profit columns use
        /// the up colour for positive values and the down colour for negative ones, and zero keeps
        /// the default colour.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor){
                return;
            }
            if(e.Column.FieldName=="SecurityName"||e.Column.FieldName=="MarketValue"){
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }else if(e.Column.FieldName == "Position"){
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }else if(e.Column.FieldName=="FloatingProfit" ||e.Column.FieldName=="ProfitRatio"){
                
                    // A row handle with no data object, such as a grid's special row, is left
                    // unstyled.
                    var dataRow=gridViewPosition.GetRow(e.RowHandle);
                    if(dataRow==null){
                        return;
                    }
                    var positionData=(AppCommonPositionData)dataRow;
                    if(positionData.FloatingProfit>0){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                         return;
                    }else if(positionData.FloatingProfit<0){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                         return;
                    }
                
            }else if(e.Column.FieldName=="AssetCurDayProfit"){
                
                    var dataRow=gridViewPosition.GetRow(e.RowHandle);
                    if(dataRow==null){
                        return;
                    }
                    var positionData=(AppCommonPositionData)dataRow;
                    if(positionData.AssetCurDayProfit>0){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                         return;
                    }else if(positionData.AssetCurDayProfit<0){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                         return;
                    }
                
            }
        }

        /// <summary>
        /// Colours trade grid cells when the trade colour setting is on. The direction column is
        /// bold, shown in the up colour for buys and the down colour for every other fill.
        /// </summary>
        private void GridViewS5Trade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor){
                return;
            }
            if(e.Column.FieldName=="SecurityName"){
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }else if(e.Column.FieldName == "FillAmount"){
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }else if(e.Column.FieldName=="DirectionStr"){
                e.Appearance.Font = new Font(e.Appearance.Font,FontStyle.Bold);
                var dataRow=gridViewS5Trade.GetRow(e.RowHandle);
                    if(dataRow==null){
                        return;
                    }
                    var order=(AppCommonFillData)dataRow;
                    if(order.IsBuy()){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }else{
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                
            }
        }

        /// <summary>
        /// Colours order grid cells when the order colour setting is on. The direction column is
        /// bold, buy and sell orders get the up and down colours, and an order that is neither
        /// keeps its default colour.
        /// </summary>
        private void GridViewS5Order_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor){
                return;
            }
            if(e.Column.FieldName=="SecurityName"){
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }else if(e.Column.FieldName == "VolumeTotalOriginal"){
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }else if(e.Column.FieldName=="DirectionStr"){
                e.Appearance.Font = new Font(e.Appearance.Font,FontStyle.Bold);
                var dataRow=gridViewS5Order.GetRow(e.RowHandle);
                    if(dataRow==null){
                        return;
                    }
                    var order=(AppToraOrderData)dataRow;
                    if(order.IsABuyOrder()){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }else if(order.IsASellOrder()){
                         e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                
            }
        }
    }
}
