/*
 * Routes incoming credit-account data into the control's in-memory stores and grids, and handles
 * the related panel and button actions. UpdateDataSource picks a handler by page type. Order and
 * trade handlers replace or upsert entries in stockOrderSrc or stockTradeSrc, keyed by primary
 * key. Position and asset handlers refill the lists behind bsPosition and bsAsset, and these
 * handlers raise isOrderUpdateNeeded-style flags instead of rebinding the grids.
 * RefreshOrdersAtOnce, RefreshTradesAtOnce and the trade-pool and basket cases instead post their
 * work to the UI thread with BeginInvoke. The rest toggles and persists the per-node asset detail
 * rows, maps labels to nodes, and raises events for selected positions and checkbox changes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.Utils.Extensions;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 专门显示数据的控件
    /// </summary>
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region 外部接口
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            if (para == null)
                return;
            try
            {
                //这里不再批量BeginInvoke了，因为这个函数会在同一个线程运行才对
                switch (pageType)
                {
                    // When both the order page and the basket order page are visible, both
                    // handlers clear and refill the same stockOrderSrc from the same list, so the
                    // result is the same as one refill.
                    case TradeDataDisplayPageType.Order:
                        if (tnp_order.PageVisible)
                            DoHandleStockOrdersDataSource((List<AppCreditOrderData>)para);
                        if (tnp_BasketOrder.PageVisible)
                            DoHandleStockBasketOrdersDataSource((List<AppCreditOrderData>)para);
                        break;
                    // Single items are upserted by key rather than replacing the whole store, so
                    // earlier orders stay in place.
                    case TradeDataDisplayPageType.SingleOrder:
                        if (tnp_order.PageVisible)
                            DoHandleStockOrderDataSource((AppCreditOrderData)para);
                        if (tnp_BasketOrder.PageVisible)
                            DoHandleStockBasketOrderDataSource((AppCreditOrderData)para);
                        break;
                    // Updates the shared order store and pushes AllOrders to the living-order
                    // control, without setting the order update flag.
                    case TradeDataDisplayPageType.LivingOrder:
                        if (tnp_livingOrder.PageVisible)
                            DoHandleLivingOrderDataSource((AppCreditOrderData)para);
                        break;
                    case TradeDataDisplayPageType.Trade:
                        if (tnp_trade.PageVisible)
                            DoHandleStockTradesDataSource((List<AppCreditTradeData>)para);
                        if (tnp_BasketTrade.PageVisible)
                            DoHandleStockBasketTradesDataSource((List<AppCreditTradeData>)para);
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        if (tnp_trade.PageVisible)
                            DoHandleStockTradeDataSource((AppCreditTradeData)para);
                        if (tnp_BasketTrade.PageVisible)
                            DoHandleStockBasketTradeDataSource((AppCreditTradeData)para);
                        break;
                    case TradeDataDisplayPageType.Position:
                        if (tnp_position.PageVisible)
                            DoHandleStockPositionDataSource((List<AppCreditPositionData>)para);
                        break;
                    case TradeDataDisplayPageType.Asset:
                        // Runs whatever pages are visible, unlike the other cases.
                        DoHandleStockAssetDataSrouce((List<AppCreditRealTimeCreditInfoData>)para);
                        break;
                    case TradeDataDisplayPageType.TradePool:
                        if (tnp_TradePoll.PageVisible && para != null)
                        {
                            // The list is bound directly as the trade pool DataSource on the UI
                            // thread; BeginInvoke returns before the delegate runs, so the grid
                            // shows para as it is at that later moment.
                            MethodInvoker dg = delegate { bsCreditTradePool.DataSource = para; gridViewCreditTradePool.RefreshData(); };
                            BeginInvoke(dg);
                        }
                        break;
                    case TradeDataDisplayPageType.BasketOrder:
                        if (tnp_BasketOrder.PageVisible && para != null)
                        {
                            // para goes unchanged to the multi-level grid on the UI thread.
                            MethodInvoker dg = delegate { multiLevelGridControl.UpdateDataSource(para, -1, -1); };
                            BeginInvoke(dg);
                        }
                        break;
                    case TradeDataDisplayPageType.BasketTrade:
                        if (tnp_BasketTrade.PageVisible && para != null)
                        {
                            MethodInvoker dg = delegate { multiLevelGridControl1.UpdateDataSource(para, -1, -1); };
                            BeginInvoke(dg);
                        }
                        break;
                }
            }
            catch (Exception _)
            {
            }
        }
        /// <summary>
        /// Invoke is synchronous, so a background caller blocks until the UI thread has re-enabled
        /// the refresh button.
        /// </summary>
        public void ReLoadBtnResfhStatus()
        {
            MethodInvoker dg = delegate { this.btn_Refsh.Enabled = true; };
            this.Invoke(dg);
        }
        /// <summary>
        /// Unlike DoHandleStockOrdersDataSource, rebinds bsOrder at once instead of only raising a
        /// flag. The whole rebuild runs inside the posted delegate, so the store is only touched on
        /// the UI thread, after this method has returned.
        /// </summary>
        public void RefreshOrdersAtOnce(List<AppCreditOrderData> para)
        {
            MethodInvoker dg = delegate
            {
                stockOrderSrc.Clear();
                // A later item with the same PrimaryKey overwrites an earlier one: keys A, B, A
                // give two rows, holding B and the second A.
                para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
                if (tnp_livingOrder.PageVisible)
                    livingOrderDisplayControl.UpdateDataSource(AllOrders);
                // ToList binds a snapshot of the dictionary values, so later upserts into
                // stockOrderSrc do not show until the next rebind.
                bsOrder.DataSource = stockOrderSrc.Values.ToList();
                // false tells the grid that only the rows changed, not the property schema, so it
                // rereads the list without rebuilding its columns.
                bsOrder.ResetBindings(false);
            };
            this.BeginInvoke(dg);
        }

        /// <summary>
        /// Same rebuild-and-rebind as RefreshOrdersAtOnce, for trades keyed by PrmKey, with no
        /// living-order step.
        /// </summary>
        public void RefreshTradesAtOnce(List<AppCreditTradeData> para)
        {
            MethodInvoker dg = delegate
            {
                stockTradeSrc.Clear();
                para.ForEach(x => stockTradeSrc[x.PrmKey] = x);
                bsTrade.DataSource = stockTradeSrc.Values.ToList();
                bsTrade.ResetBindings(false);
            };
            this.BeginInvoke(dg);
        }

        #endregion 外部接口

        #region 处理实时委托回报，对数据源进行最新更改

        /// <summary>
        /// 当前餐未撤委托弄个
        /// </summary>
        /// <param name="para"></param>
        private void DoHandleStockOrdersDataSource(List<AppCreditOrderData> para)
        {
            // Clearing first means any order missing from para disappears from the store, so para
            // must be the complete current set.
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
            // The living-order control is refreshed after the refill, so it sees the new set
            // rather than the old one.
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            // bsOrder is not rebound here; only the flag records that the order grid is out of
            // date.
            isOrderUpdateNeeded = true;
        }

        /// <summary>
        /// Refills the same order store as the normal page, but sets no flag and does not touch the
        /// living-order control.
        /// </summary>
        private void DoHandleStockBasketOrdersDataSource(List<AppCreditOrderData> para)
        {
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
        }

        /// <summary>
        /// Existing key is replaced and a new key is added; nothing is ever removed by a single
        /// update.
        /// </summary>
        private void DoHandleStockOrderDataSource(AppCreditOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            isOrderUpdateNeeded = true;
        }

        private void DoHandleStockBasketOrderDataSource(AppCreditOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
        }

        /// <summary>
        /// No visibility check here; UpdateDataSource checks tnp_livingOrder before calling.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppCreditOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
        }

        /// <summary>
        /// Full replacement of trades, keyed by PrmKey, then flag the trade grid as stale.
        /// </summary>
        private void DoHandleStockTradesDataSource(List<AppCreditTradeData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrmKey] = x);
            isTradeUpdateNeeded = true;
        }

        /// <summary>
        /// Basket counterpart: same refill of stockTradeSrc without raising the flag.
        /// </summary>
        private void DoHandleStockBasketTradesDataSource(List<AppCreditTradeData> para)
        {
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrmKey] = x);
        }

        /// <summary>
        /// Upsert of one trade; existing entries with other keys are kept.
        /// </summary>
        private void DoHandleStockTradeDataSource(AppCreditTradeData para)
        {
            stockTradeSrc[para.PrmKey] = para;
            isTradeUpdateNeeded = true;
        }

        private void DoHandleStockBasketTradeDataSource(AppCreditTradeData para)
        {
            stockTradeSrc[para.PrmKey] = para;
        }

        /// <summary>
        /// Rebuilds the position rows while keeping each row's checkbox state. Old IsSelected
        /// values are saved by PrimaryKey. New rows that are kept get the saved value, or
        /// is_post_AllSelected when the key is new, and rows that fail the keep test are dropped.
        /// </summary>
        private void DoHandleStockPositionDataSource(List<AppCreditPositionData> para)
        {
            // The binding source's own list is edited in place, so bsPosition keeps pointing at
            // the same list object.
            var datasrc = this.bsPosition.DataSource as List<AppCreditPositionData>;
            // An empty update clears every position row.
            if (para.Count == 0)
            {
                datasrc.Clear();
            }
            else
            {
                var oldRows = datasrc.ToArray();
                Dictionary<string, bool> dsChecked = new Dictionary<string, bool>();
                // With duplicate keys among old rows, index 0 is written last, so the earliest
                // row's selection wins.
                for (int i = oldRows.Length - 1; i >= 0; i--)
                {
                    var item = oldRows[i];
                    dsChecked[item.PrimaryKey] = item.IsSelected;
                }
                var newRows = para.ToArray();
                // Walking backwards lets para.RemoveAt(i) use the same index as newRows: for
                // [A(5), B(0), C(3)] with B not a zero-position type, i=2 keeps C, i=1 removes B
                // giving [A, C], and i=0 keeps A at an index still unchanged.
                for (int i = newRows.Length - 1; i >= 0; i--)
                {
                    var item = newRows[i];
                    // A row is kept when it is a zero-position type or still holds a positive
                    // current position.
                    if (item.IsCurrZeroPositionType() || item.CurrentPosition > 0)
                    {
                        bool old_item;
                        if (dsChecked.TryGetValue(item.PrimaryKey, out old_item))
                        {
                            item.IsSelected = old_item;
                        }
                        else
                        {
                            //全部勾选标志开启
                            item.IsSelected = is_post_AllSelected;
                        }
                    }
                    else
                    {
                        // This removes from the caller's own list, so para is changed for the
                        // caller too.
                        para.RemoveAt(i);
                    }
                }
                // The filtered para replaces the old contents as a whole, in para's order.
                datasrc.Clear();
                datasrc.AddRange(para);
            }
            isPositionUpdateNeeded = true;
        }

        /// <summary>
        /// Replaces all asset rows with para and flags the asset panel; the cast requires bsAsset
        /// to already hold a List&lt;AppCreditRealTimeCreditInfoData&gt;.
        /// </summary>
        private void DoHandleStockAssetDataSrouce(List<AppCreditRealTimeCreditInfoData> para)
        {
            var datasrc = (List<AppCreditRealTimeCreditInfoData>)this.bsAsset.DataSource;
            datasrc.Clear();
            datasrc.AddRange(para);
            isAssetUpdateNeeded = true;
        }
        #endregion 处理实时委托回报，对数据源进行最新更改

        public List<AppCreditOrderData> GetLiveOrderData()
        {
            return LivingOrders;
        }

        /// <summary>
        /// 平掉选中的所有持仓
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            // Collects checked rows in grid order, using row handles 0 to RowCount-1, and raises
            // the event even when none are checked, passing an empty list.
            CreditCloseAllPositionEventArgs args = new CreditCloseAllPositionEventArgs();
            args.data = new List<AppCreditPositionData>();
            var nums = gridViewPosition.RowCount;
            for (var i = 0; i < nums; i++)
            {
                var item = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (item.IsSelected)
                {
                    args.data.Add(item);
                }
            }
            OnCloseAllPositionClicked?.Invoke(this, args);
        }

        public void SetFlashBack(bool flag)
        {
            // The flag is stored here and passed to the living-order control so both follow the
            // same setting.
            DisFlashBack = flag;
            this.livingOrderDisplayControl.SetFlashBack(flag);
        }

        public void SetOrderByBelsaRioRund(bool flag)
        {
            BelsaRioRundDescending = flag;
        }

        /// <summary>
        /// 设置条件单按钮显示
        /// </summary>
        /// <param name="visible">表示按钮是否需要显示</param>
        /// <param name="isBuy">是否回调为买</param>
        public void SetCondOrderBtnVisible(bool visible, bool isBuy)
        {
            // All is used only to visit the buttons; the lambda always returns true so every
            // button is reached. Tags 2 and 3 are the condition buttons: a buy shows tag 3, a sell
            // shows tag 2, and the other condition button and every other button get the opposite
            // of visible. Example: visible=true, isBuy=true leaves only tag 3 shown;
            // visible=false, isBuy=true hides tag 3 and shows the rest.
            positionActionEditor.Buttons.All(x =>
            {
                // Tag is unboxed as int, so every button in positionActionEditor must carry an int
                // Tag or the cast throws.
                if (new int[] { 2, 3 }.Contains((int)x.Tag))
                {
                    if (isBuy)
                    {
                        if (new int[] { 3 }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;
                            // The buy button takes the market-up colour with a red hover; the sell
                            // branch below mirrors it with green and the market-down colour.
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
                        if (new int[] { 2 }.Contains((int)x.Tag))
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
                return true;
            });
        }

        /// <summary>
        /// Only ever shows the checkboxes and tips; passing false leaves the current visibility
        /// unchanged.
        /// </summary>
        public void UseAllOrderAndTradeCheck(bool isUse, string functionName)
        {
            if (isUse)
            {
                this.lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcOrderTip.ToolTip = $"勾选显示所有委托，不勾选则统计{functionName}相关委托";
                this.lcTradeTip.ToolTip = $"勾选显示所有成交，不勾选则统计{functionName}相关成交";
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes share one event, with a code for each state: checkEdit1 sends 0 when
            // checked and 1 when unchecked, and checkEdit2 sends 2 and 3.
            int is_use = checkEdit1.Checked ? 0 : 1;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, is_use);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            int is_use = checkEdit2.Checked ? 2 : 3;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, is_use);
        }

        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            // Maps the clicked label to node slot 1–5 and reads that slot's first detail item
            // (x04) as the current state. An unmatched name leaves tag 0, so no rows change but
            // the saved preference is still written as shown.
            var lb = sender as LabelControl;
            if (lb is not null)
            {
                bool currentVisible = false;
                int tag = 0;
                switch (lb.Name)
                {
                    case "lcHideAsset113":
                        currentVisible = this.layoutControlItem104.Visibility == LayoutVisibility.Always;
                        tag = 1;
                        break;
                    case "lcHideAsset213":
                        currentVisible = this.layoutControlItem204.Visibility == LayoutVisibility.Always;
                        tag = 2;
                        break;
                    case "lcHideAsset313":
                        currentVisible = this.layoutControlItem304.Visibility == LayoutVisibility.Always;
                        tag = 3;
                        break;
                    case "lcHideAsset413":
                        currentVisible = this.layoutControlItem404.Visibility == LayoutVisibility.Always;
                        tag = 4;
                        break;
                    case "lcHideAsset513":
                        currentVisible = this.layoutControlItem504.Visibility == LayoutVisibility.Always;
                        tag = 5;
                        break;
                    default:
                        break;
                }
                ChangeAssetDisplay(currentVisible, true, tag);
            }
        }

        /// <summary>
        /// Flips one node's detail rows x04–x12: currentVisible true hides them and uses image 0,
        /// false shows them and uses image 1.
        /// </summary>
        public void ChangeAssetDisplay(bool currentVisible, bool isSave, int tag = 0)
        {
            switch (tag)
            {
                case 1:
                    this.lcHideAsset113.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem104, layoutControlItem105, layoutControlItem106, layoutControlItem107, layoutControlItem108, layoutControlItem109, layoutControlItem110, layoutControlItem111, layoutControlItem112 }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    });
                    break;
                case 2:
                    this.lcHideAsset213.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem204, layoutControlItem205, layoutControlItem206, layoutControlItem207, layoutControlItem208, layoutControlItem209, layoutControlItem210, layoutControlItem211, layoutControlItem212 }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    });
                    break;
                case 3:
                    this.lcHideAsset313.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem304, layoutControlItem305, layoutControlItem306, layoutControlItem307, layoutControlItem308, layoutControlItem309, layoutControlItem310, layoutControlItem311, layoutControlItem312 }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    });
                    break;
                case 4:
                    this.lcHideAsset413.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem404, layoutControlItem405, layoutControlItem406, layoutControlItem407, layoutControlItem408, layoutControlItem409, layoutControlItem410, layoutControlItem411, layoutControlItem412 }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    });
                    break;
                case 5:
                    this.lcHideAsset513.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem504, layoutControlItem505, layoutControlItem506, layoutControlItem507, layoutControlItem508, layoutControlItem509, layoutControlItem510, layoutControlItem511, layoutControlItem512 }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    });
                    break;
                default:
                    break;
            }
            // A single IsShowAssetDetail is saved for the user, so toggling any one node sets the
            // preference that ChangeAssetDisplay() later applies to every node.
            if (isSave)
            {
                // The config is looked up per credit asset type and the logged-in credit user id.
                var uconfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Credit, Global.LoginedCreditUserIdAll);
                uconfig.IsShowAssetDetail = !currentVisible;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(uconfig);
            }
        }

        /// <summary>
        /// Applies the saved preference on load. Passing !IsShowAssetDetail as currentVisible makes
        /// the toggle land on the stored state: true gives currentVisible=false, so the rows are
        /// set to Always. isSave is false so the config is not rewritten.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var uconfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Credit, Global.LoginedCreditUserIdAll);
            if (Global.IsCRTMultiNode)
            {
                // Slots are numbered 1 to CrtNodes.Count; a count above 5 reaches the default case
                // for the extra slots, which changes nothing.
                var nums = MtpNodeManger.Dft.CrtNodes.Count;
                for (var i = 1; i < nums + 1; i++)
                {
                    ChangeAssetDisplay(!uconfig.IsShowAssetDetail, false, i);
                }
            }
            else
            {
                ChangeAssetDisplay(!uconfig.IsShowAssetDetail, false, 1);
            }
        }

        private void LcSXED_Click(object sender, EventArgs e)
        {
            // The message carries only its type; the receiver decides how to act on it.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.ntfyDepositeForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 根据label的名字获取对应的StkOnumberCode
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private string GetServerIDByClickedLabel(object sender)
        {
            // labelControl110–510 map to zero-based indexes 0–4 in CrtNodes. An unknown label, a
            // sender that is not a LabelControl, or a null node all give an empty string.
            var lb = sender as LabelControl;
            if (lb is not null)
            {
                var idx = -1;
                switch (lb.Name)
                {
                    case "labelControl110":
                        idx = 0;
                        break;
                    case "labelControl210":
                        idx = 1;
                        break;
                    case "labelControl310":
                        idx = 2;
                        break;
                    case "labelControl410":
                        idx = 3;
                        break;
                    case "labelControl510":
                        idx = 4;
                        break;
                    default:
                        break;
                }
                if (idx == -1)
                {
                    return "";
                }
                var node = MtpNodeManger.Dft.CrtNodes[idx];
                if (node is not null)
                {
                    return node.nodeId;
                }
            }
            return "";
        }

        #region 初始化数据
        /// <summary>
        /// Resets every node panel to its initial state: the first caption of each of the five
        /// panels becomes 总资产 ("total assets"), assigned only when it differs.
        /// </summary>
        private void InitAssetLabel()
        {
            if (layoutControlItem101.Text != "总资产")
            {
                layoutControlItem101.Text = "总资产";
            }
            if (layoutControlItem201.Text != "总资产")
            {
                layoutControlItem201.Text = "总资产";
            }
            if (layoutControlItem301.Text != "总资产")
            {
                layoutControlItem301.Text = "总资产";
            }
            if (layoutControlItem401.Text != "总资产")
            {
                layoutControlItem401.Text = "总资产";
            }
            if (layoutControlItem501.Text != "总资产")
            {
                layoutControlItem501.Text = "总资产";
            }

            // The chained assignment evaluates right to left, so all 60 value labels (12 for each
            // of the five panels) get "NA" until real data arrives.
            this.labelControl101.Text 
                =this.labelControl102.Text
                =this.labelControl103.Text
                =this.labelControl104.Text
                =this.labelControl105.Text
                =this.labelControl106.Text
                =this.labelControl107.Text
                =this.labelControl108.Text
                =this.labelControl109.Text 
                =this.labelControl110.Text
                =this.labelControl111.Text
                =this.labelControl112.Text
                =this.labelControl201.Text
                =this.labelControl202.Text
                =this.labelControl203.Text
                =this.labelControl204.Text
                =this.labelControl205.Text 
                =this.labelControl206.Text
                =this.labelControl207.Text
                =this.labelControl208.Text
                =this.labelControl209.Text
                =this.labelControl210.Text
                =this.labelControl211.Text
                =this.labelControl212.Text
                =this.labelControl301.Text
                =this.labelControl302.Text
                =this.labelControl303.Text
                =this.labelControl304.Text
                =this.labelControl305.Text
                =this.labelControl306.Text
                =this.labelControl307.Text
                =this.labelControl308.Text
                =this.labelControl309.Text
                =this.labelControl310.Text
                =this.labelControl311.Text
                =this.labelControl312.Text
                =this.labelControl401.Text
                =this.labelControl402.Text
                =this.labelControl403.Text
                =this.labelControl404.Text
                =this.labelControl405.Text
                =this.labelControl406.Text
                =this.labelControl407.Text
                =this.labelControl408.Text
                =this.labelControl409.Text
                =this.labelControl410.Text
                =this.labelControl411.Text
                =this.labelControl412.Text
                =this.labelControl501.Text
                =this.labelControl502.Text
                =this.labelControl503.Text
                =this.labelControl504.Text
                =this.labelControl505.Text
                =this.labelControl506.Text
                =this.labelControl507.Text
                =this.labelControl508.Text
                =this.labelControl509.Text
                =this.labelControl510.Text
                =this.labelControl511.Text
                =this.labelControl512.Text = "NA";
        }
        #endregion
    }
}
