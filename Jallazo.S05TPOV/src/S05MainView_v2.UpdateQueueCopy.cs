/*
 * Turns queued order, fill and order-event updates into in-memory collections behind the view's
 * grids, and sets up and reloads that view. InitGui styles the grids, buttons and editors,
 * attaches the event handlers and starts DoQueueThd, which runs RunQueue. RunQueue dequeues
 * S05CombTaskOrderData items and dispatches on FuncType: combined-order updates, stock-order
 * updates, fills and combined-order events. It writes each into keyed collections and raises
 * change flags. RunLoad starts three further worker threads once, clears the collections, empties
 * ProxyQueue and asks the presenter to reload combined orders, stock orders and trades.
 * DisposeGuiDataSource clears the same state when the grid data is released.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraSplashScreen;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.BizLogger;
using Jallazo.Common.CrossDllMessage;

using System.Threading;
using System.Collections.Concurrent;
using System.Linq;
using Jallazo.BizAdapter.Logic;
using System.Drawing;

using Jallazo.Framework;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Runtime.CompilerServices;
using Google.Protobuf.Collections;
namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// Loops forever on DoQueueThd. Each pass either discards a snapshot of the queue, when
        /// stopProxyQueue is set, or applies up to 500 items, then sleeps 10 ms. Throughput is
        /// therefore about 500 items per pass. The collections written here (mCombOrderSrc,
        /// mToraOrderSrc, mToraLiveOrderSrc, mToraTradeSrc, basketNameList) are the same ones
        /// RunLoad and DisposeGuiDataSource clear.
        /// </summary>
        private void RunQueue()
        {
            // One-off delay before the first pass. Later passes only wait the 10 ms at the bottom
            // of the loop.
            Thread.Sleep(1000);
            while (true)
            {
                // Discard mode. The count is read once, so only items present at that moment are
                // dropped, and anything enqueued during the drain waits for the next normal pass.
                // The flag is then cleared, so each request discards one snapshot.
                if (stopProxyQueue)
                {

                    if (!ProxyQueue.IsEmpty)
                    {
                        for (int cnt = 0, total = ProxyQueue.Count; cnt < total; cnt++)
                        {
                            S05CombTaskOrderData data;
                            ProxyQueue.TryDequeue(out data);
                        }
                    }
                    stopProxyQueue = false;
                }
                else
                {
                    // An exception ends the current pass. The item being handled has already been
                    // dequeued and isn't put back, while items still queued are picked up on the
                    // next pass after the sleep.
                    try
                    {
                        if (!ProxyQueue.IsEmpty)
                        {
                            // At most 500 dequeue attempts per pass. A failed TryDequeue, because
                            // the queue ran empty, still uses up one of the 500 slots.
                            for (int cnt = 0; cnt < 500; cnt++)
                            {
                                S05CombTaskOrderData data;
                                if (ProxyQueue.TryDequeue(out data))
                                {
                                    if (data.FuncType == 1) // comb order status changed
                                    {
                                        // A delete removes the entry by szCombOrderID.
                                        // mInterestedOrder is then re-pointed at the first
                                        // remaining value in the collection's enumeration order,
                                        // or set to null when nothing is left.
                                        if (data.OptType == SKOperationType.OP_DELETE)
                                        {
                                            mCombOrderSrc.Remove(data.comOrderData.szCombOrderID);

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
                                            // A missing security name is filled from the presenter
                                            // lookup. When the lookup returns null the name stays
                                            // empty and the lookup runs again on the next update
                                            // for this order.
                                            if (string.IsNullOrEmpty(data.comOrderData.SecurityName))
                                            {
                                                AppInstrumentData instData =
                                                    this.presenter.FindSecurity(data.comOrderData.szSecurityID, data.comOrderData.ExchangeID);
                                                if (instData != null)
                                                    data.comOrderData.SecurityName = instData.SecurityName;
                                            }

                                            // Market data is re-attached on every non-delete
                                            // update, so the stored order carries the cached quote
                                            // current when the update was applied. A null result
                                            // is stored as is.
                                            AppMarketData mketData =
                                                PresenterHelper.FindCacheMarket(data.comOrderData.szSecurityID, data.comOrderData.ExchangeID, true);
                                            data.comOrderData.MarketData = mketData;

                                            // The incoming snapshot replaces the stored entry
                                            // wholesale. The fill totals built up from FuncType 3
                                            // items and the row's selection flag are therefore
                                            // copied from the old entry first. Without this, every
                                            // status change would reset volume, turnover and
                                            // average price to whatever the snapshot carries.
                                            if (mCombOrderSrc.ContainsKey(data.comOrderData.szCombOrderID))
                                            {
                                                double orgTradeAvgPrice = mCombOrderSrc[data.comOrderData.szCombOrderID].TradeAvgPrice;
                                                double orgTradeTunrover = mCombOrderSrc[data.comOrderData.szCombOrderID].TradeTurnover;
                                                int orgFilledVolume = mCombOrderSrc[data.comOrderData.szCombOrderID].sum_trade_vol;
                                                bool orgIsSltStatus = mCombOrderSrc[data.comOrderData.szCombOrderID].IsSecected;

                                                data.comOrderData.TradeAvgPrice = orgTradeAvgPrice;
                                                data.comOrderData.TradeTurnover = orgTradeTunrover;
                                                data.comOrderData.sum_trade_vol = orgFilledVolume;
                                                data.comOrderData.IsSecected = orgIsSltStatus;
                                            }
                                            else
                                            {
                                                // First sighting of this combined order. ckeUpdate
                                                // is raised and the row starts with the current
                                                // select-all state.
                                                ckeUpdate = true;
                                                data.comOrderData.IsSecected = is_skOrder_AllSelected;
                                            }
                                            mCombOrderSrc[data.comOrderData.szCombOrderID] = data.comOrderData;
                                            // basketNameList receives each non-empty basket name
                                            // once.
                                            if (!basketNameList.Contains(data.comOrderData.szBasket) && !string.IsNullOrEmpty(data.comOrderData.szBasket))
                                            {
                                                basketNameList.Add(data.comOrderData.szBasket);
                                            }
                                            // The basket-to-order pairing is recorded on every
                                            // non-delete update, including when szBasket is empty.
                                            AdSZBaskertToComberId(data.comOrderData.szBasket, data.comOrderData.szCombOrderID);
                                        }

                                        // Raised for deletes and updates alike.
                                        this.isComberChanged = true;
                                    }
                                    else if (data.FuncType == 2) // sk order status changed
                                    {
                                        // The stock order is stored by PrmKey, overwriting any
                                        // earlier state of the same order in mToraOrderSrc.
                                        AppToraOrderData toraOrderData = data.toraOrderData;
                                        if (string.IsNullOrEmpty(toraOrderData.SecurityName))
                                        {
                                            // The lookup key joins SecurityID and ExchangeIDStr
                                            // with a dot, e.g. SecurityID "A1" and ExchangeIDStr
                                            // "X" give "A1.X".
                                            AppInstrumentData instData =
                                                PresenterHelper.FindSecurity(toraOrderData.SecurityID + "." + toraOrderData.ExchangeIDStr);
                                            if (instData != null)
                                                toraOrderData.SecurityName = instData.SecurityName;
                                        }

                                        mToraOrderSrc[toraOrderData.PrmKey] = toraOrderData;

                                        // Orders that can still be cancelled are mirrored into
                                        // mToraLiveOrderSrc under the same key. Once an order is
                                        // no longer cancellable it is removed, so the live
                                        // collection reflects each order's latest update.
                                        if (toraOrderData.Cancellable())
                                        {
                                            // History can't be sellected
                                            if (!this.ckeOrderSlt.Checked)
                                                toraOrderData.IsSelected = false;

                                            mToraLiveOrderSrc[toraOrderData.PrmKey] = toraOrderData;
                                        }
                                        else
                                        {
                                            mToraLiveOrderSrc.Remove(toraOrderData.PrmKey);
                                        }

                                        // UpdateStkErroOrder receives every stock-order update,
                                        // whether the order is live or not.
                                        UpdateStkErroOrder(toraOrderData);
                                        this.isOrderChanged = true;
                                    }
                                    else if (data.FuncType == 3) // sk order trade received
                                    {
                                        // The fill is recorded in mToraTradeSrc by PmKey. Its
                                        // volume and money are then added to the owning combined
                                        // order's running totals.
                                        AppCommonFillData fillData = data.fillData;
                                        if (string.IsNullOrEmpty(fillData.SecurityName))
                                        {
                                            AppInstrumentData instData =
                                                this.presenter.FindSecurity(fillData.SecurityId, fillData.ExchangeIdStr);
                                            if (instData != null)
                                                fillData.SecurityName = instData.SecurityName;
                                        }

                                        mToraTradeSrc[fillData.PmKey] = fillData;

                                        //with skorder combine calcutate the data

                                        this.isTradeChanged = true;
                                        #region 
                                        string szOrderID = fillData.SkCombOrderId;
                                        // Fills without a combined-order id are recorded only as
                                        // trades. continue moves to the next of the pass's dequeue
                                        // slots.
                                        if (string.IsNullOrEmpty(szOrderID))
                                        {
                                            continue;
                                        }
                                        if (mCombOrderSrc.ContainsKey(szOrderID))
                                        {
                                            S05CombOrderData targetData =
                                                mCombOrderSrc[szOrderID];
                                            // Worked example: fills of 300 for 3,075 and 700 for
                                            // 7,175 give sum_trade_vol 1,000 and TradeTurnover
                                            // 10,250. TradeAvgPrice is then 10.25, rounded to
                                            // GetPriceTick's result plus one decimals, e.g. three
                                            // decimals when it returns 2.
                                            targetData.sum_trade_vol += fillData.FillAmount;
                                            targetData.TradeTurnover += fillData.TradeMoney;

                                            // Skips the division while the accumulated volume is
                                            // zero or negative, leaving TradeAvgPrice at its
                                            // previous value.
                                            if (targetData.sum_trade_vol > 0)
                                            {
                                                string szKey = targetData.szSecurityID + "." + targetData.ExchangeID;
                                                int priceDecimal = this.presenter.GetPriceTick(szKey) + 1;
                                                targetData.TradeAvgPrice =
                                                    Math.Round(
                                                        targetData.TradeTurnover / targetData.sum_trade_vol,
                                                         priceDecimal);

                                                this.isComberChanged = true;
                                            }
                                        }
                                        else
                                        {
                                            // The owning combined order isn't in mCombOrderSrc
                                            // yet. The fill is wrapped in a new FuncType 3 item
                                            // and put at the tail of the queue, to be retried when
                                            // it is dequeued again. mToraTradeSrc has already been
                                            // written, so the retry rewrites the same trade entry
                                            // before adding to the totals.
                                            S05CombTaskOrderData s05CombTaskData = new S05CombTaskOrderData(fillData, 3);
                                            ProxyQueue.Enqueue(s05CombTaskData);
                                        }
                                        #endregion
                                    }
                                    else if (data.FuncType == 4) // comborder event
                                    {
                                        S05CombOrderEventArgs evt = data.comberEvt;
                                        // Creation stores the order keyed by the event's seqenceId
                                        // as a string, not by szCombOrderID, and gives it the
                                        // current select-all state.
                                        if (evt.OptType == SKOperationType.OP_CREATE)
                                        {
                                            if (string.IsNullOrEmpty(evt.target.SecurityName))
                                            {
                                                AppInstrumentData instData
                                                   = this.presenter.FindSecurity(evt.target.szSecurityID, evt.target.ExchangeID);
                                                if (instData != null)
                                                    evt.target.SecurityName = instData.SecurityName;
                                            }

                                            //第一次创建comborder的时候初始化UserContrl 只创建一次
                                            if (!initUserCl && evt.target != null)
                                            {
                                                // Neither RunLoad nor DisposeGuiDataSource resets
                                                // initUserCl.
                                                UpdateCreateMarketDllUserControl(evt.target);
                                                initUserCl = true;
                                            }

                                            evt.target.IsSecected = is_skOrder_AllSelected;
                                            mCombOrderSrc[evt.seqenceId.ToString()] = evt.target;
                                            this.isComberChanged = true;
                                        }

                                        else if (evt.OptType == SKOperationType.OP_ERROR) //record the error message
                                        {
                                            // Error events are also keyed by seqenceId. An empty
                                            // message removes the order and a non-empty one is
                                            // stored in suanfaErroRst. isComberChanged is raised
                                            // even when the id isn't found.
                                            string combOrderId = evt.seqenceId.ToString();
                                            if (mCombOrderSrc.ContainsKey(combOrderId))
                                            {
                                                if (string.IsNullOrEmpty(evt.message))
                                                {
                                                    mCombOrderSrc.Remove(combOrderId); //remove comborder the fill vol is 0
                                                }
                                                else
                                                {
                                                    mCombOrderSrc[combOrderId].suanfaErroRst = evt.message;
                                                }
                                            } this.isComberChanged = true;
                                        }
                                        else if (!string.IsNullOrEmpty(evt.message))
                                        {
                                            // Any other operation type matters only when it
                                            // carries a message. The message is attached to the
                                            // order found by the target's szCombOrderID, and the
                                            // flag is raised only if that order exists.
                                            if (evt.target != null && !string.IsNullOrEmpty(evt.target.szCombOrderID)
                                                && mCombOrderSrc.ContainsKey(evt.target.szCombOrderID))
                                            {
                                                mCombOrderSrc[evt.target.szCombOrderID].suanfaErroRst = evt.message;
                                                this.isComberChanged = true;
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
                // Runs after both the discard branch and the normal branch, including after a
                // swallowed exception.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Reloads the view's data. Worker threads start once, the collections and grid are
        /// cleared, the grid timer starts and the asset is loaded. The queue is then emptied before
        /// the presenter loads history, so updates queued against the previous state aren't applied
        /// to the cleared collections.
        /// </summary>
        private void RunLoad() {
            // Runs first, before the binding sources are replaced and the collections cleared.
            this.setupAssetDisplay();

            this.isDisposedThread = false;
            // Empty lists replace whatever the binding sources held, with initial capacity 100, or
            // 1000 for positions.
            this.appToraOrderDataBindingSource.DataSource =
                new List<AppToraOrderData>(100);
            this.appToraLiveeOrderDataBindingSource.DataSource =
               new List<AppToraOrderData>(100);
            this.appCommonFillDataBindingSource.DataSource =
               new List<AppCommonFillData>(100);
            this.appCommonPositionDataBindingSource.DataSource =
              new List<AppCommonPositionData>(1000); /////stock position infomation
            // Each worker thread is created only while its field is null, so repeated reloads
            // reuse the running threads. As background threads they don't keep the process alive
            // on exit.
            if (tdcomborder == null)
            {
                tdcomborder = new Thread(new ThreadStart(this.UpdateUpdateCombOrder));
                tdcomborder.IsBackground = true;
                tdcomborder.Start();
            }
            if (tdorder == null)
            {
                tdorder = new Thread(new ThreadStart(this.UpdateStkOrder));
                tdorder.IsBackground = true;
                tdorder.Start();
            }
            if (tdposition == null)
            {
                tdposition = new Thread(new ThreadStart(this.updatePosition));
                tdposition.IsBackground = true;
                tdposition.Start();
            }

            // curAsset is null from here until LoadAsset returns.
            this.curAsset = null;
            this.mCombOrderSrc.Clear();
            this.mToraOrderSrc.Clear();
            this.mToraLiveOrderSrc.Clear();
            this.mToraTradeSrc.Clear();
            this.mlgrid_CombOrder.ClearGui();

            // Pairs with StopTimer in DisposeGuiDataSource.
            this.mlgrid_CombOrder.StartTimer();

            // load order & trade history
            AppAssetData data = this.presenter.LoadAsset();
            this.curAsset = data;
            // Drain trace with 4 items: the inner loop re-reads Count each step (cnt 0 of 4, cnt 1
            // of 3, then cnt 2 is not below 2), so it stops after two dequeues. The outer while
            // repeats until the queue is empty. RunQueue dequeues without taking this lock.
            lock (ProxyQueue)
            {
                while (!ProxyQueue.IsEmpty)
                {
                    for (int cnt = 0; cnt < ProxyQueue.Count; cnt++)
                    {
                        S05CombTaskOrderData s05;
                        ProxyQueue.TryDequeue(out s05);
                    }
                }
            }

            // Combined orders are loaded before stock orders and trades. RunQueue re-queues any
            // fill whose combined order isn't yet in mCombOrderSrc.
            this.presenter.LoadS5CombOrders();
            this.presenter.LoadS5StkOrders();
            this.presenter.LoadS5StkTrades();

            // Raises the position flag after the reload. The other change flags are raised by
            // RunQueue as items arrive.
            this.isPositionChange = true;

            // The result for stock assets decides the visibility of all four columns together.
            bool bHasMoreSh = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.STK);
            this.gridColumn4.Visible = bHasMoreSh;
            this.colSecurityNameOrder.Visible = bHasMoreSh;
            this.colTradeSecurityName.Visible = bHasMoreSh;
            this.colPositionInvestor.Visible = bHasMoreSh;
        }

        /// <summary>
        /// Releases the view's data. It clears the keyed collections, basket bookkeeping,
        /// toraTradeSrc and the message list, stops the grid timer started in RunLoad, and swaps
        /// empty lists into the binding sources. The worker threads and DoQueueThd are left
        /// running, and initUserCl keeps its value.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            this.mCombOrderSrc.Clear();
            this.mToraOrderSrc.Clear();
            this.mToraLiveOrderSrc.Clear();
            this.mToraTradeSrc.Clear();

            basketNameList.Clear();
            CombOrderForSZBasket.Clear();
            toraTradeSrc.Clear();
            this.mlgrid_CombOrder.ClearGui();

            this.mlgrid_CombOrder.StopTimer();

            this.appToraOrderDataBindingSource.DataSource =
               new List<AppToraOrderData>(100);
            this.appToraLiveeOrderDataBindingSource.DataSource =
               new List<AppToraOrderData>(100);
            this.appCommonFillDataBindingSource.DataSource =
               new List<AppCommonFillData>(100);
            this.appCommonPositionDataBindingSource.DataSource =
              new List<AppCommonPositionData>(1000);

            // The stock trade pool source is reset here but not in RunLoad.
            this.bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);

            this.lv_Message.Items.Clear();

            // Also clears the combined-order ids held by PresenterHelper.
            PresenterHelper.ClearCombOrderID();
        }
        /// <summary>
        /// One-time view setup: grid, panel, button and editor appearance, event wiring, and
        /// finally the start of DoQueueThd. Handlers are attached with +=, so each call adds
        /// another subscription.
        /// </summary>
        private void InitGui()
        {
            // appearance

            DevExpress.XtraGrid.Views.Grid.GridView[] grids =
               new DevExpress.XtraGrid.Views.Grid.GridView[]{this.gridViewS5Order,
                this.gridViewS5Trade,
                this.gridLiveOrderView,
                this.gridViewPosition,this.gridViewStockTradePool};

            // Every column of the five grids is right-aligned first. Two columns are re-centred
            // afterwards, so this loop must stay before those lines or it would undo the centring.
            foreach (DevExpress.XtraGrid.Views.Grid.GridView gridView in grids)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }

                // Runs after the column alignment, per grid.
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            this.gridColumn3.AppearanceHeader.TextOptions.
                HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.
                HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_action_livOrder.AppearanceHeader.TextOptions.
                HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_action_livOrder.AppearanceCell.TextOptions.
                HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.lv_Message.BackColor = AppConstantString.AppGridBackColor;

            this.BackColor = AppConstantString.AppGridBackColor;
            this.s5StkOrderPage.BackColor = AppConstantString.AppGridBackColor;
            this.s5StkTradePage.BackColor = AppConstantString.AppGridBackColor;
            this.tabNavigationPage1.BackColor = AppConstantString.AppGridBackColor;


            XtraGridHelper.InitAppSplitPanelGUI(this.splitMain);
            this.btn_Load.BackColor = AppConstantString.AppGridBackColor;
            // Every listed button gets the tool colour and white text. UseBackColor must be true
            // for Appearance.BackColor to take effect. Five of them are recoloured right after, so
            // those lines must stay below this loop.
            SimpleButton[] buttonArr = new SimpleButton[] {
                     this.btn_Iceberg,this.btn_TWAP,this.btn_VWAP ,this.btn_POV,
                      this.RunSuanFaBtn,this.StopSuanFaBtn,this.DelSuanFaBtn,this.btn_ALL,
                     this.btn_Load,this.btn_TWAPAdd,this.btn_Modity,this.btnCancle,this.btnQueue, this.btn_Refsh};
            foreach (SimpleButton button in buttonArr)
            {
                button.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                button.ForeColor = Color.White;
                button.Appearance.Options.UseBackColor = true;
            }
            this.btn_Modity.Appearance.BackColor = Color.DarkSlateBlue;
            this.DelSuanFaBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.RunSuanFaBtn.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.StopSuanFaBtn.Appearance.BackColor = Color.Gray;
            this.btn_ALL.Appearance.BackColor = Color.Red;

            // Two editors cloned from repositoryItemButtonEdit1. One shows buttons 0 and 1, the
            // other only button 0. Both index buttons 0 to 2, so the source editor needs at least
            // three buttons.
            this.mLiveOrderActionCloneEditor = (RepositoryItemButtonEdit)this.repositoryItemButtonEdit1.Clone();
            this.mLiveOrderActionCloneEditor.Buttons[0].Visible = true;
            this.mLiveOrderActionCloneEditor.Buttons[1].Visible = true;
            this.mLiveOrderActionCloneEditor.Buttons[2].Visible = false;

            this.mLiveOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)this.repositoryItemButtonEdit1.Clone();
            this.mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = true;
            this.mLiveOrderActionCloneEditorCancel.Buttons[1].Visible = false;
            this.mLiveOrderActionCloneEditorCancel.Buttons[2].Visible = false;

            btnQueue.MouseClick += BtnQueue_MouseClick;
            btnCancle.MouseClick += BtnCancle_MouseClick;
            btn_Refsh.MouseClick += Btn_Refsh_MouseClick;

            this.InitStockTradePoolGrid();

            // The position binding source isn't set here. RunLoad and DisposeGuiDataSource set it.
            this.appToraOrderDataBindingSource.DataSource =
                new List<AppToraOrderData>(100);
            this.appToraLiveeOrderDataBindingSource.DataSource =
               new List<AppToraOrderData>(100);
            this.appCommonFillDataBindingSource.DataSource =
               new List<AppCommonFillData>(100);

            //主界面表格
            repositoryItemButtonEdit1.BorderStyle =
             BorderStyles.NoBorder;
            repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;
            // Only button 0 of repositoryItemButtonEdit1 gets the gray, white-text and hover
            // colours.
            repositoryItemButtonEdit1.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            repositoryItemButtonEdit1.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btnCancle.ForeColor = Color.White;

            #region twap的编辑控件
            // Integer-only spin editor: IsFloatValue is false and mask N00 shows no decimals. It
            // can be neither focused nor edited.
            QuantityReadOnlyEditor = new RepositoryItemSpinEdit();
            QuantityReadOnlyEditor.AutoHeight = false;
            QuantityReadOnlyEditor.BorderStyle = BorderStyles.Default;
            QuantityReadOnlyEditor.ButtonsStyle = BorderStyles.Default;
            QuantityReadOnlyEditor.IsFloatValue = false;
            QuantityReadOnlyEditor.Mask.EditMask = "N00";
            QuantityReadOnlyEditor.AllowFocused = false;
            QuantityReadOnlyEditor.ReadOnly = true;

            // Editable counterpart with the same integer mask. It adds a Plus button, allows
            // focus, and attaches the RsDT2 mouse and value-change handlers.
            QuantityEditor = new RepositoryItemSpinEdit();
            QuantityEditor.AutoHeight = false;
            QuantityEditor.BorderStyle = BorderStyles.Simple;
            QuantityEditor.Buttons.AddRange(new EditorButton[]{
                new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            QuantityEditor.ButtonsStyle = BorderStyles.Simple;
            QuantityEditor.IsFloatValue = false;
            
            QuantityEditor.Mask.EditMask = "N00";
            QuantityEditor.AllowFocused = true;

            QuantityEditor.MouseDown += RsDT2_MouseDown;
            QuantityEditor.MouseLeave += RsDT2_MouseLeave;

            QuantityEditor.EditValueChanging += RsDT2_EditValueChanging;
            QuantityEditor.EditValueChanged += RsDT2_EditValueChanged;

            #endregion


            // Background painting for layoutControlGroup6 goes through
            // LayoutControlGroup_CustomDrawBackground.
            this.layoutControlGroup6.CustomDrawBackground +=
                this.LayoutControlGroup_CustomDrawBackground;

            // 证券逻辑
            lc_mt_asset5.Click += lcYZZZ_Click;
            lc_mt_asset6.Click += lblGuozhai_Click;


            // Each grid gets its own colouring handler, and each handler is gated by a separate
            // private setting.
            this.gridLiveOrderView.RowCellStyle +=
                this.GridLiveOrderView_RowCellStyle;
            this.gridViewS5Order.RowCellStyle +=
                this.GridViewS5Order_RowCellStyle;
            this.gridViewS5Trade.RowCellStyle +=
                this.GridViewS5Trade_RowCellStyle;
            this.gridViewPosition.RowCellStyle +=
                this.GridViewPosition_RowCellStyle;

            // Started last, after all handlers are wired. It is created only while DoQueueThd is
            // null, so only one queue thread exists per control.
            if (DoQueueThd == null)
            {
                DoQueueThd = new Thread(new ThreadStart(this.RunQueue));
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }
        }


        /// <summary>
        /// Colours position cells only while ShowAssetPositionInDifferentColor is on.
        /// FloatingProfit/ProfitRatio and AssetCurDayProfit take the up colour above zero and the
        /// down colour below zero, and keep the default at exactly zero. A null row leaves the
        /// style untouched.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.
                   ShowAssetPositionInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == "Position")
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                object obj = this.gridViewPosition.GetRow(e.RowHandle);

                if (obj == null)
                    return;
                AppCommonPositionData order = (AppCommonPositionData)obj;
                if (order.FloatingProfit > 0)
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (order.FloatingProfit < 0)
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object obj = this.gridViewPosition.GetRow(e.RowHandle);

                if (obj == null)
                    return;
                AppCommonPositionData order = (AppCommonPositionData)obj;
                if (order.AssetCurDayProfit > 0)
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (order.AssetCurDayProfit < 0)
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }
        /// <summary>
        /// Colours trade cells only while ShowAssetTradeInDifferentColor is on. The direction
        /// column is bolded before the row lookup, so it stays bold even when the row is null. Buys
        /// get the up colour and every other fill gets the down colour.
        /// </summary>
        private void GridViewS5Trade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.
                   ShowAssetTradeInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == "FillAmount")
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                object obj = this.gridViewS5Trade.GetRow(e.RowHandle);

                if (obj == null)
                    return;
                if (((AppCommonFillData)obj).IsBuy())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }
        /// <summary>
        /// Gated by ShowAssetOrderInDifferentColor. Unlike the trade handler, an order that is
        /// neither a buy nor a sell keeps the default direction colour.
        /// </summary>
        private void GridViewS5Order_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.
                   ShowAssetOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == "VolumeTotalOriginal")
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                object obj = this.gridViewS5Order.GetRow(e.RowHandle);

                if (obj == null)
                    return;
                AppToraOrderData order = (AppToraOrderData)obj;
                if (order.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (order.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }
        /// <summary>
        /// Same rules as GridViewS5Order_RowCellStyle, applied to the live-order grid and gated by
        /// ShowUnfilledOrderInDifferentColor.
        /// </summary>
        private void GridLiveOrderView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.
                  ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == "VolumeTotalOriginal")
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                object obj = this.gridLiveOrderView.GetRow(e.RowHandle);

                if (obj == null)
                    return;
                AppToraOrderData order = (AppToraOrderData)obj;
                if (order.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (order.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        /// <summary>
        /// Fills the group's content rectangle with AppGridBackColor. Setting Handled to true
        /// suppresses the default background drawing.
        /// </summary>
        private void LayoutControlGroup_CustomDrawBackground(
            object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        /// <summary>
        /// Clicking lc_mt_asset6 only sends an NTFY_ORDER_FORM_DEFAULT message through
        /// CrossDllMessageHandler. The view itself changes nothing.
        /// </summary>
        private void lblGuozhai_Click(object sender, EventArgs e)
        {
            NtfyOrderFormMsg orderMsg = new NtfyOrderFormMsg(CrossDllMessageType.NTFY_ORDER_FORM_DEFAULT);
            CrossDllMessageHandler.Instance.SendMessage(orderMsg);
        }
    }
}
