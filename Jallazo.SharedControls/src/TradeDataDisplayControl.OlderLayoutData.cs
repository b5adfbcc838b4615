/*
 * Routes incoming trading data into this control's order, trade, position and asset stores and
 * grids, and manages its extra tab pages and the asset detail panel. UpdateDataSource is the entry
 * point: it switches on the page type, checks which tab pages are visible, and dispatches to
 * DoHandle* helpers. Those helpers replace or upsert entries in stockOrderSrc and stockTradeSrc by
 * PrimaryKey, refill the lists bound to bsPosition and bsAsset, and set isXxxUpdateNeeded flags
 * rather than rebinding grids. The custom, trade pool and basket cases, and the
 * RefreshOrdersAtOnce and RefreshTradesAtOnce methods, rebind on the UI thread through
 * BeginInvoke. Button and checkbox handlers raise events carrying selected positions or switch
 * codes, and the asset panel's visibility is saved to and restored from the user config helper.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Sends a deposit-form notification with deposit type One through the cross-DLL message
        /// handler; nothing in this control changes.
        /// </summary>
        private void LcYZZZ_Click(object sender, EventArgs e)
        {
            CrossDllMessageHandler.Instance.SendMessage(new NtfyDepositeFormMsg(CrossDllMessageType.Deposite) { mDepositeType = DepositeType.One });
        }

        /// <summary>
        /// Shows the custom tab and binds a BindingSource whose DataSource is the Type itself, so
        /// the grid gets that type's columns before any rows exist; subscribers to
        /// OnInitCustomGridCalled then receive the binding source, grid and view to configure
        /// further. Later Custom updates in UpdateDataSource replace bsCustom.DataSource with real
        /// rows.
        /// </summary>
        public void InitCustomGrid(Type pType, string caption)
        {
            tnp_custom.Caption = caption;
            tnp_custom.PageVisible = true;
            // A new BindingSource is created on every call, replacing any earlier one held in
            // bsCustom.
            bsCustom = new BindingSource();
            bsCustom.DataSource = pType;
            gridControlCustom.DataSource = bsCustom;
            InitGridEventArgs args = new InitGridEventArgs()
            {
                bs = bsCustom,
                gridControl = gridControlCustom,
                gridView = gridViewCustom,
            };
            OnInitCustomGridCalled?.Invoke(this, args);
        }


        public void InitUserDiy(string text, UserControl userControl)
        {
            tnp_userdiy.Caption = text;
            tnp_userdiy.PageVisible = true;
            // Clearing first makes repeated calls replace the hosted user control instead of
            // stacking several on the same page.
            tnp_userdiy.Controls.Clear();
            tnp_userdiy.Controls.Add(userControl);
        }

        /// <summary>
        /// Unlike InitUserDiy, this creates a new page on every call, so two calls with the same
        /// caption give two pages and InvisibleUserDiy will then hide only the first of them.
        /// </summary>
        public void AddUserDiy(string text, UserControl userControl)
        {
            var page = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            lyt_TabPane.Controls.Add(page);
            lyt_TabPane.Pages.Add(page);
            page.Caption = text;
            page.PageVisible = true;
            page.Controls.Clear();
            page.Controls.Add(userControl);
        }

        public void InvisibleUserDiy(string text)
        {
            // Matches on the exact caption and takes the first page found; when no caption
            // matches, nothing happens.
            var page = lyt_TabPane.Pages.FirstOrDefault(m => m.Caption == text);
            if (page != null)
            {
                page.PageVisible = false;
            }

        }

        /// <summary>
        /// Only an empty investorID falls back to the logged-in stock investor; null is passed
        /// through as is. The cast requires bsPosition.DataSource to be a List, and Find returns
        /// null when no row matches all three keys.
        /// </summary>
        public AppCommonPositionData GetPosition(string investorID, string securityID, string exchangeID)
        {
            if (investorID == "") investorID = Global.LoginedStockInvestorID;
            List<AppCommonPositionData> position_list = (List<AppCommonPositionData>)bsPosition.DataSource;
            return position_list.Find(x => x.InvestorID == investorID && x.SecurityID == securityID && x.ExchangeIdStr == exchangeID);
        }
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            // A null payload is ignored. Any exception inside the switch, including a cast failure
            // when para's runtime type does not match pageType, is swallowed by the empty catch,
            // so that update is simply dropped.
            if (para == null) return;
            try
            {
                switch (pageType)
                {
                    case TradeDataDisplayPageType.Order:
                        // The order and basket handlers both clear and refill the same
                        // stockOrderSrc, so when both pages are visible the store is rebuilt twice
                        // from the same list.
                        if (tnp_order.PageVisible || tnp_ETF.PageVisible)
                            DoHandleStockOrdersDataSource((List<AppToraOrderData>)para);
                        if (tnp_Basketorder.PageVisible)
                            DoHandleStocBasketkOrdersDataSource((List<AppToraOrderData>)para);
                        break;
                    case TradeDataDisplayPageType.SingleOrder:
                        if (tnp_order.PageVisible || tnp_ETF.PageVisible)
                            DoHandleStockOrderDataSource((AppToraOrderData)para);
                        if (tnp_Basketorder.PageVisible)
                            DoHandleStockBasketOrderDataSource((AppToraOrderData)para);
                        break;
                    case TradeDataDisplayPageType.LivingOrder:
                        // The payload is cast to a single AppToraOrderData, which selects the
                        // private single-order overload rather than the public list overload.
                        if (tnp_livingOrder.PageVisible)
                            DoHandleLivingOrderDataSource((AppToraOrderData)para);
                        break;
                    case TradeDataDisplayPageType.Trade:
                        if (tnp_trade.PageVisible)
                            DoHandleStockTradesDataSource((List<AppCommonFillData>)para);
                        if (tnp_BasketTrade.PageVisible)
                            DoHandleStockBasketTradesDataSource((List<AppCommonFillData>)para);
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        if (tnp_trade.PageVisible)
                            DoHandleStockTradeDataSource((AppCommonFillData)para);
                        if (tnp_BasketTrade.PageVisible)
                            DoHandleStockBasketTradeDataSource((AppCommonFillData)para);
                        break;
                    case TradeDataDisplayPageType.Position:
                        if (tnp_position.PageVisible)
                            DoHandleStockPositionDataSource((List<AppCommonPositionData>)para);
                        break;
                    case TradeDataDisplayPageType.Asset:
                        // Assets are applied with no page visibility check, unlike the other
                        // cases.
                        DoHandleStockAssetDataSrouce((List<AppAssetData>)para);
                        break;
                    case TradeDataDisplayPageType.Custom:
                        if (tnp_custom.PageVisible && para != null)
                        {
                            // Binding sources and grid views belong to the control's thread, so
                            // the update is queued with BeginInvoke; UpdateDataSource returns
                            // before the grid actually changes.
                            MethodInvoker act = new MethodInvoker(() =>
                            {
                                bsCustom.DataSource = para;
                                gridViewCustom.RefreshData();
                            });
                            BeginInvoke(act);
                        }
                        break;
                    case TradeDataDisplayPageType.TradePool:
                        if (tnp_TradePoll.PageVisible && para != null)
                        {
                            MethodInvoker act = new MethodInvoker(() =>
                            {
                                bsStockTradePool.DataSource = para;
                                gridViewStockTradePool.RefreshData();
                            });
                            BeginInvoke(act);
                        }
                        break;
                    case TradeDataDisplayPageType.BasketOrder:
                        if(tnp_Basketorder.PageVisible && para!=null)
                        {
                            MethodInvoker act = new MethodInvoker(() =>
                            {
                                // Hands the raw payload to the basket grid control with the -1, -1
                                // arguments as given.
                                multiLevelGridControl.UpdateDataSource(para, -1, -1);
                            });
                            BeginInvoke(act);
                        }
                        break;
                    case TradeDataDisplayPageType.BasketTrade:
                        if (tnp_BasketTrade.PageVisible && para != null)
                        {
                            MethodInvoker act = new MethodInvoker(() =>
                            {
                                multiLevelGridControl1.UpdateDataSource(para, -1, -1);
                            });
                            BeginInvoke(act);
                        }
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 一次性更新股票数据
        /// </summary>
        /// <param name="para"></param>
        public void RefreshOrdersAtOnce(List<AppToraOrderData> para)
        {
            // Runs entirely on the UI thread. The store is cleared and refilled keyed by
            // PrimaryKey, so duplicate keys keep the last item; the one-item and many-item
            // branches store the same result, and an empty list leaves the store empty. para must
            // not be null.
            MethodInvoker act = new MethodInvoker(() =>
            {
                stockOrderSrc.Clear();
                if (para.Count == 1)
                {
                    var item = para.First();
                    stockOrderSrc[item.PrimaryKey] = item;
                }
                else if (para.Count > 1)
                {
                    para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
                }

                if (tnp_livingOrder.PageVisible)
                {
                    // The living-order page receives AllOrders after the store has been rebuilt,
                    // so it sees the same orders that are about to be bound.
                    livingOrderDisplayControl.UpdateDataSource(AllOrders);
                }

                // Binds a fresh snapshot of the store's values, and ResetBindings(false) tells the
                // grid that the list changed but the schema did not.
                bsOrder.DataSource = stockOrderSrc.Values.ToList();
                bsOrder.ResetBindings(false);
            });
            BeginInvoke(act);
        }

        /// <summary>
        /// 一次性刷新成交数据
        /// </summary>
        public void RefreshTradesAtOnce(List<AppCommonFillData> para)
        {
            // Same rebuild-and-rebind sequence as RefreshOrdersAtOnce, applied to trades, with no
            // living-order step.
            MethodInvoker act = new MethodInvoker(() =>
            {
                stockTradeSrc.Clear();
                if (para.Count == 1)
                {
                    var item = para.First();
                    stockTradeSrc[item.PrimaryKey] = item;
                }
                else if (para.Count > 1)
                {
                    para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);
                }

                bsTrade.DataSource = stockTradeSrc.Values.ToList();
                bsTrade.ResetBindings(false);
            });
            BeginInvoke(act);
        }

        /// <summary>
        /// Replaces the whole order store, refreshes the living-order page if it is shown, and
        /// flags both the order and ETF views for update.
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
        /// Basket variant: the same full replacement, but without the living-order refresh or any
        /// update flags.
        /// </summary>
        private void DoHandleStocBasketkOrdersDataSource(List<AppToraOrderData> para)
        {
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
            
        }
        /// <summary>
        /// Passes the list straight to the living-order control, and only while its page is
        /// visible; stockOrderSrc is left untouched.
        /// </summary>
        public void DoHandleLivingOrderDataSource(List<AppToraOrderData> para)
        {
            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(para);
            }
        }
        /// <summary>
        /// Upserts one order: an existing PrimaryKey is overwritten and a new key is added, then
        /// the same refresh and flags as the list version apply.
        /// </summary>
        private void DoHandleStockOrderDataSource(AppToraOrderData para)
        {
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
        /// Upserts into the shared order store and pushes AllOrders without checking visibility;
        /// the caller in UpdateDataSource performs that check.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppToraOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
        }

        /// <summary>
        /// Full replacement of the trade store, flagging the trade view for update.
        /// </summary>
        private void DoHandleStockTradesDataSource(List<AppCommonFillData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);
            isTradeUpdateNeeded = true;
        }
        private void DoHandleStockBasketTradesDataSource(List<AppCommonFillData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrimaryKey] = x);
        }
        /// <summary>
        /// Single fill upsert by PrimaryKey; the basket variant below does the same without setting
        /// the flag.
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
        private void DoHandleStockPositionDataSource(List<AppCommonPositionData> para)
        {
            // Locking on bsPosition serializes concurrent position updates that pass through this
            // method.
            lock (bsPosition)
            {
                var pData = bsPosition.DataSource as List<AppCommonPositionData>;
                // An empty payload clears every existing position row.
                if (para.Count == 0)
                {
                    pData.Clear();
                }
                else
                {
                    var pLast = pData.ToArray();
                    Dictionary<string, bool> kv = new Dictionary<string, bool>();
                    // Records each previous row's checkbox state by PrimaryKey so that selection
                    // survives the refresh. Because the loop runs backwards, when a key appears
                    // more than once, the earliest row's value wins.
                    for (int i = pLast.Length - 1; i >= 0; i--)
                    {
                        var item = pLast[i];
                        kv[item.PrimaryKey] = item.IsSelected;
                    }


                    var posData = para.ToArray();
                    // Walks backwards so that para.RemoveAt(i) never shifts an index that has not
                    // been visited yet. The posData snapshot keeps the same indexes as para for
                    // this reason. Rows are kept when they are the current zero-position type or
                    // have a positive position. For example, given previous rows A (selected) and
                    // new rows A at 100, B at 0 (not the zero type) and C at 50: A stays selected,
                    // C takes is_position_AllSelected, and B is removed from para.
                    for (int i = posData.Length - 1; i >= 0; i--)
                    {
                        var item = posData[i];
                        if (item.IsCurrZeroPositionType() || item.Position > 0)
                        {
                            bool iskv;
                            if (kv.TryGetValue(item.PrimaryKey, out iskv))
                            {
                                item.IsSelected = iskv;
                            }
                            else
                            {
                                item.IsSelected = is_position_AllSelected;
                            }
                        }
                        else
                        {
                            // This removes rows from the caller's own list, so the caller sees the
                            // filtered list after the call.
                            para.RemoveAt(i);
                        }
                    }
                    // Refills the same list instance that bsPosition is bound to, rather than
                    // assigning a new DataSource.
                    pData.Clear();
                    pData.AddRange(para);
                }
                isPositionUpdateNeeded = true;
            }
        }
        private void DoHandleStockAssetDataSrouce(List<AppAssetData> para)
        {
            // Refills the list already bound to bsAsset in place, then flags the asset view for
            // update.
            var pData = (List<AppAssetData>)bsAsset.DataSource;
            pData.Clear();
            pData.AddRange(para);
            isAssetUpdateNeeded = true;
        }

        public List<AppToraOrderData> GetLiveOrderData()
        {
            return this.LivingOrders;
        }

        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            CloseAllPositionEventArgs args = new CloseAllPositionEventArgs();
            args.data = new List<AppCommonPositionData>();
            // Scans row indexes 0 through RowCount-1 of the position view and collects only the
            // rows with IsSelected set. The event is raised even when nothing is selected, with an
            // empty list.
            int rows = gridViewPosition.RowCount;
            for (int i = 0; i < rows; i++)
            {
                AppCommonPositionData pos = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (pos.IsSelected) args.data.Add(pos);
            }
            OnCloseAllPositionClicked?.Invoke(this, args);
        }

        /// <summary>
        /// 添加头寸
        /// </summary>
        private void BtnAddPosition_Click(object sender, EventArgs e)
        {
            OnAddPositionBtnClicked?.Invoke(this, e);
        }

        public void SetAddPositionBtnVisible(bool visible)
        {
            // When logged in to the Apex system, the add-position button stays hidden whatever
            // value the caller passes.
            if (Global.LoginApexSys)
            {
                visible = false;
            }
            lciAddPosition.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void UseAllOrderAndTradeCheck(bool isUse, string functionName)
        {
            // Only shows the items; calling with false leaves any earlier visibility unchanged.
            // functionName is inserted into both tooltip texts.
            if (isUse)
            {
                lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcOrderTip.ToolTip = "勾选显示所有委托，不勾选则统计" + functionName + "相关委托";
                lcTradeTip.ToolTip = "勾选显示所有成交，不勾选则统计" + functionName + "相关成交";
            }
        }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The order checkbox reports 0 when checked and 1 when unchecked; the trade checkbox
            // below uses 2 and 3.
            int switchStatus = checkEdit1.Checked ? 0 : 1;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, switchStatus);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            int switchStatus = checkEdit2.Checked ? 2 : 3;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, switchStatus);
        }

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // layoutControlItem15 stands for the whole asset detail group: if it is currently
            // shown, vsb is true and the group is hidden.
            bool vsb = this.layoutControlItem15.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ChangeAssetDisplay(vsb, true);
        }

        /// <summary>
        /// When vsb is true, all six detail items are hidden and image 0 is set; when false, they
        /// are shown with image 1. When isSave is true, the opposite of vsb is stored as
        /// IsShowAssetDetail for the logged-in stock user.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            DevExpress.XtraLayout.LayoutControlItem[] items =
            {
                layoutControlItem15,
                layoutControlItem16,
                layoutControlItem17,
                layoutControlItem18,
                layoutControlItem19,
                layoutControlItem20
            };

            foreach (var item in items)
            {
                if (vsb)
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }


            if (isSave)
            {
                var uc = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.StockAsset, Global.LoginedStockUserIdAll);
                uc.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(uc);
            }
        }

        /// <summary>
        /// Restores the saved detail visibility without saving it back; IsShowAssetDetail true
        /// becomes vsb false, which shows the items.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var uc = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.StockAsset, Global.LoginedStockUserIdAll);

            ChangeAssetDisplay(!uc.IsShowAssetDetail, false);
        }

        private void multiLevelGridControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when managed resources are being
            // released, then lets the base class finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
