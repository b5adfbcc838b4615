/*
 * Handles the basket trade control's UI-side updates: five exclusion checkboxes set a flag on
 * every bound basket record, a header click reorders child-order columns from saved settings, and
 * incoming orders, combination orders, fills, positions and assets are folded into shared
 * dictionaries. The dictionary basketTradeRecordSrc, keyed by BasketRecordID, is the common store.
 * CreateBasketExternal, the DoAppend methods and UpdateBTRStrategyOrder write to it, and
 * UpdateCondOrder reads from it. Most public Update methods only store data, enqueue a
 * BasketTradeRecorDataQueue item on ProxyQueue, or raise a dirty flag such as isAssetChange or
 * isPositionChange, rather than touching controls. UpdateGBaksetSrc moves grid reloading onto the
 * UI thread.
 */
#region using

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Jallazo.Common.MetaData.BasketTradeRecordData;

#endregion

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// 篮子新增除外筛选条件控制
        /// </summary>
        private void Cke_ZTNoTrade_CheckedChanged(object sender, EventArgs e)
        {

            // Detach this shared handler from all five checkboxes first, because writing
            // what.Checked below would otherwise raise CheckedChanged and re-enter this method.
            cke_ZTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_DTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_STNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_TPNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_KRNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;

            // The sender is one of the five checkboxes, and its Tag string from "0" to "4" selects
            // which per-basket flag gets the checkbox state.
            var what = (CheckEdit)sender;
            bool status = what.Checked;

            // With nothing bound, only the grid refresh and the re-attachment at the end run.
            if (appBasketDataBingdingSource.DataSource != null)//改变公告栏所有勾选情况
            {
                // The bound source is expected to be a List<BasketTradeRecordData>, so the flag
                // writes below change the same record objects the grid displays.
                var src = appBasketDataBingdingSource.DataSource as List<BasketTradeRecordData>;
                var selceted = what.Tag.ToString();
                switch (selceted)
                {
                    // Tag "0" writes ZTLimitFlag on every basket, then has each child order re-run
                    // SetSelceted so the children are evaluated against the new flag.
                    case ("0"):
                        src.ForEach(x => x.ZTLimitFlag = status);
                        src.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCont = src.Count;
                        var allSelCount = src.FindAll(x => x.ZTLimitFlag).Count;
                        var allUnSelCount = src.FindAll(x => !x.ZTLimitFlag).Count;

                        // Gold marks a uniform list, where every basket has the flag set or every
                        // basket has it cleared. For example, 4 baskets all set gives allSelCount
                        // 4 == allCont 4. Any mixed count forces the box checked and turns it
                        // gray.
                        if (allCont == allSelCount || allCont == allUnSelCount)
                        {
                            what.Properties.Appearance.ForeColor = Color.Gold;
                        }
                        else
                        {
                            what.Checked = true;
                            what.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    // Tag "1" repeats the same pattern for DTLimitFlag.
                    case ("1"):
                        src.ForEach(x => x.DTLimitFlag = status);
                        src.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCont_dt = src.Count;
                        var allSelCount_dt = src.FindAll(x => x.DTLimitFlag).Count;
                        var allUnSelCount_dt = src.FindAll(x => !x.DTLimitFlag).Count;

                        if (allCont_dt == allSelCount_dt || allCont_dt == allUnSelCount_dt)
                        {
                            what.Properties.Appearance.ForeColor = Color.Gold;
                        }
                        else
                        {
                            what.Checked = true;
                            what.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    // Tag "2" repeats the same pattern for STLimitFlag.
                    case ("2"):
                        src.ForEach(x => x.STLimitFlag = status);
                        src.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCont_st = src.Count;
                        var allSelCount_st = src.FindAll(x => x.STLimitFlag).Count;
                        var allUnSelCount_st = src.FindAll(x => !x.STLimitFlag).Count;

                        if (allCont_st == allSelCount_st || allCont_st == allUnSelCount_st)
                        {
                            what.Properties.Appearance.ForeColor = Color.Gold;
                        }
                        else
                        {
                            what.Checked = true;
                            what.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;
                    // Tag "3" repeats the same pattern for TPLimitFlag.
                    case ("3"):
                        src.ForEach(x => x.TPLimitFlag = status);
                        src.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCont_tp = src.Count;
                        var allSelCount_tp = src.FindAll(x => x.TPLimitFlag).Count;
                        var allUnSelCount_tp = src.FindAll(x => !x.TPLimitFlag).Count;

                        if (allCont_tp == allSelCount_tp || allCont_tp == allUnSelCount_tp)
                        {
                            what.Properties.Appearance.ForeColor = Color.Gold;
                        }
                        else
                        {
                            what.Checked = true;
                            what.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;

                    // Tag "4" sets ExtendDayFlag. Unlike the other four tags, it does not re-run
                    // SetSelceted on child orders.
                    case ("4"):
                        src.ForEach(x => x.ExtendDayFlag = status);

                        var allCont_kr = src.Count;
                        var allSelCount_kr = src.FindAll(x => x.ExtendDayFlag).Count;
                        var allUnSelCount_kr = src.FindAll(x => !x.ExtendDayFlag).Count;

                        if (allCont_kr == allSelCount_kr || allCont_kr == allUnSelCount_kr)
                        {
                            what.Properties.Appearance.ForeColor = Color.Gold;
                        }
                        else
                        {
                            what.Checked = true;
                            what.Properties.Appearance.ForeColor = Color.Gray;
                        }
                        break;

                }
            }

            // Refresh the view and reset the bindings so the changed flags show. The argument
            // false tells the binding source that only values changed, not the schema.
            this.gridViewBasket.RefreshData();
            appBasketDataBingdingSource.ResetBindings(false);

            // Re-attach the handler to all five checkboxes, matching the detach at the top.
            cke_ZTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_DTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_STNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_TPNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_KRNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;

        }

        /// <summary>
        /// BeginInvoke posts LoadBasketContent to the control's UI thread and returns without
        /// waiting, so this can be called from a worker thread once the control's handle exists.
        /// </summary>
        public void UpdateGBaksetSrc()
        {
            BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                LoadBasketContent();
            }));
        }

        /// <summary>
        /// 表头左键点击弹出设置
        /// </summary>
        private void GridViewETFBasket_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click that lands in the column header panel of gridView1, on a column
            // captioned "...", opens the member-info settings dialog. The column layout is rebuilt
            // only if the dialog returns OK.
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo = multiLevelGridControl.gridView1.CalcHitInfo(new Point(e.X, e.Y));

                if (hitInfo.InColumnPanel && hitInfo.Column != null)
                {
                    var te = hitInfo.Column.Caption;
                    if ("...".Equals(te))
                    {
                        var form = new BasketMemberInfoSetForm();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            RefreshBasketMemberInfo();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Lays out the child-order columns in a fixed order: the selection column at index 0, then
        /// each visible configured column in basketChildColumns order, then "...", progress and
        /// action. For example, if 2 child columns are configured visible, the indexes are
        /// selection 0, columns 1 and 2, "..." 3, progress 4, action 5. stopChildGuiBasketCord
        /// stays true until the layout is done.
        /// </summary>
        private void RefreshBasketMemberInfo()
        {
            stopChildGuiBasketCord = true;
            var orderIndex = 0;
            basketChdSelColumn.VisibleIndex = basketChdSelColumn.AbsoluteIndex = orderIndex++;

            for (int i = 0; i < basketChildColumns.Length; i++)
            {
                var column = basketChildColumns[i];
                // The caption "执行价格" has a fallback lookup key of "价格". That key is used only when
                // the settings have no entry under the full caption.
                var key = column.Caption;
                if (key.Equals("执行价格"))
                {
                    key = "价格";
                }

                // A column with no settings entry under either key keeps its current Visible state
                // and index. A hidden column gets no index, so later columns close the gap.
                if (PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities.ContainsKey(column.Caption))
                {
                    column.Visible = PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities[column.Caption].Visible;
                    if (column.Visible)
                    {
                        column.VisibleIndex = column.AbsoluteIndex = orderIndex++;
                    }
                }
                else if (key.Equals("价格") && PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities.ContainsKey(key))
                {
                    column.Visible = PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities[key].Visible;
                    if (column.Visible)
                    {
                        column.VisibleIndex = column.AbsoluteIndex = orderIndex++;
                    }
                }
            }

            var colSet = this.multiLevelGridControl.gridView1.Columns.ToList().Find(x => x.Caption == "...");
            if (colSet != null)
            {
                colSet.VisibleIndex = colSet.AbsoluteIndex = orderIndex++;
            }
            this.basketChildTradeProgressColumn.VisibleIndex = basketChildTradeProgressColumn.AbsoluteIndex = orderIndex++;
            this.basketChildTradeActionColumn.VisibleIndex = basketChildTradeActionColumn.AbsoluteIndex = orderIndex++;

            this.multiLevelGridControl.gridView1.Focus();
            stopChildGuiBasketCord = false;
        }

        /// <summary>
        /// 外部创建篮子
        /// </summary>
        public void CreateBasketExternal(BasketTradeRecordData recordData)
        {
            // A null record is ignored with no side effects.
            if (recordData == null)
            {
                return;
            }
            //设置合约缓存对象
            recordData.allToraInstrumentData = allToraInstrumentData;
            if (recordData.ChildOrderRecords != null)
            {
                foreach (var childOrder in recordData.ChildOrderRecords)
                {
                    // This ServerId is overwritten later in the method by CurSTKNode.nodeId.
                    recordData.ServerId = MtpNodeManger.Dft.CurSTKNodeId;
                    if (childOrder.orgPolicyOrder != null)
                    {
                        childOrder.orgPolicyOrder.szNode = MtpNodeManger.Dft.CurSTKNodeId;
                    }
                    //获取中文合约名称
                    if (string.IsNullOrEmpty(childOrder.SecurityName))
                    {
                        // Missing security names are filled from the presenter, using the security
                        // ID and exchange ID.
                        childOrder.SecurityName = presenter.GetStockName(childOrder.SecurityID, childOrder.ExchangeID);
                    }
                    //创建子订单对象时为childOrder.InstruData 赋值
                    var _SecurityInfo = presenter.FindSecurity(childOrder.SecurityID + "." + childOrder.ExchangeID);
                    // Instrument data is attached only when the presenter finds the
                    // "SecurityID.ExchangeID" key. Otherwise the child keeps its existing
                    // InstruData and price.
                    if (_SecurityInfo != null)
                    {
                        childOrder.InstruData = _SecurityInfo;
                        //5a 5a创建篮子的时候 存缓存行情里面没有这里会添加  然后再获取现价的时候就会取到这里设置的数据 正常行情推送之后会更新
                        var mk = PresenterHelper.FindCacheMarket(_SecurityInfo.SecurityId, _SecurityInfo.ExchangeId, true);
                        //5B.科创价格设置为涨跌停板
                        if (childOrder.priceTypeEnum == MonitorPriceType.PriceType_5B)
                        {
                            // For price type 5B on an instrument with IsSHKC, exePrice becomes the
                            // upper limit price when Direction is '0' and the lower limit price
                            // otherwise.
                            if (_SecurityInfo.IsSHKC)
                            {
                                childOrder.exePrice = childOrder.Direction == '0' ? _SecurityInfo.UpperLimitPrice : _SecurityInfo.LowerLimitPrice;
                            }
                        }
                    }
                }
            }

            // Indexer assignment stores the record, replacing any existing basket with the same
            // BasketRecordID.
            this.basketTradeRecordSrc[recordData.BasketRecordID] = recordData;
            //如果是通过篮子sdk创建，那么仓压数值已经发送意味着发生交易日子单已经被收盘子单金额计算过。需要在此处加以区分
            var existed0Price = recordData.ChildOrderRecords?.Find(x => x.exePrice <= 0);
            // Volumes are recalculated only when a child list exists and no child has exePrice <=
            // 0. Before recalculating, each child whose security is found gets its instrument data
            // through AssignInstrmnetData. A single zero-priced child skips the whole
            // recalculation.
            if (existed0Price == null && recordData.ChildOrderRecords != null)
            {
                recordData.ChildOrderRecords.ForEach(x =>
                {
                    var _SecurityInfo = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeID);
                    if (_SecurityInfo != null)
                    {
                        x.AssignInstrmnetData(_SecurityInfo);
                    }
                });
                recordData.CalcVolumeByPolicy();
            }


            recordData.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;//2019 0705 注直接创建的使用minTrade的NODEID
            // ToList iterates over a copy, so GenChildOrderRecordV2/V3 can change
            // ChildOrderRecords without breaking this loop.
            var subs = recordData.ChildOrderRecords?.ToList();
            subs?.ForEach(x =>
            {
                // Each child's PostionVolume is refreshed from the presenter's
                // CalculateHuanQuanKeYongVol for its security key.
                var _holdSecurityInfo = presenter.CalculateHuanQuanKeYongVol(x.SecurityID + "." + x.ExchangeID);
                x.PostionVolume = _holdSecurityInfo;
                // GenChildOrderRecordV2 runs only for a child that has a positive volume,
                // TradeMethodType.Off, status "新建" and a non-null parentBasket.
                if (x.ExcuteVolume > 0)
                {
                    if (x.ExetradeMethodType == TradeMethodType.Off)
                    {
                        if (x.ExeStatus.Equals("新建"))
                        {
                            if (x.parentBasket != null)
                            {
                                x.parentBasket.GenChildOrderRecordV2(x);
                            }
                        }
                    }
                }

                // For algorithm orders with positive volume that NeedRemindSplitComberOrder
                // approves, GenChildOrderRecordV3 is called on parentBasket.
                if (x.ExcuteVolume > 0 && x.IsSuanfaOrder() && NeedRemindSplitComberOrder(x))
                {
                    x.parentBasket.GenChildOrderRecordV3(x);
                }
            });
            // Saves the whole dictionary and makes the new record the basket of interest. The
            // focus row index becomes the number of baskets with children minus one; for example,
            // 3 such baskets gives row 2.
            this.presenter.SaveData(basketTradeRecordSrc);
            this.mInterestedBasket = recordData;
            parentBasketFocusRowIndex = basketTradeRecordSrc.Values.ToList().FindAll(x => x.ChildOrderRecords?.Count > 0).Count - 1;
            UpdateBarketDataSource();
        }

        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // Updates are looked up by orderData.SZInfo. An order whose key matches no known
            // basket is ignored and leaves isOrderStatusUpdated unchanged.
            if (basketTradeRecordSrc.TryGetValue(orderData.SZInfo, out BasketTradeRecordData basket))
            {
                basket.UpdateChildOrderStatus(orderData);
                this.isOrderStatusUpdated = true;
            }
        }

        /// <summary>
        /// The first order of each unknown basket creates its record, because DoAppendOrder adds
        /// BasketSInfo as the key. Later orders in the list for the same basket then fail the
        /// ContainsKey check and are skipped.
        /// </summary>
        private void DoAppendInitOrder(List<AppToraOrderData> dataLst)
        {
            int sz = dataLst.Count;
            for (int i = 0; i < sz; i++)
            {
                var key = dataLst[i].BasketSInfo;
                if (!basketTradeRecordSrc.ContainsKey(key))
                {
                    DoAppendOrder(dataLst[i]);
                }
            }
        }

        private void DoAppendOrder(AppToraOrderData data)
        {
            if (!data.SInfo.Contains("|"))
            {   //非篮子类不处理
                return;
            }

            // The characters after the first four of BasketSInfo are parsed as the id, so "BTR.12"
            // gives 12. If parsing fails or the id is not positive, no record is built, but
            // UpdateBarketDataSource still runs.
            int.TryParse(data.BasketSInfo.Substring(4), out int basketId);
            if (basketId > 0)
            {
                // A basket is rebuilt from a single order with fixed defaults: market price,
                // TradeMethodType.Off and the specific-stock policy. The order's InsertTime with
                // colons removed becomes the target basket name, so "09:30:15" gives "093015".
                var basketSrc = new BasketTradeRecordData();
                basketSrc.basketRecordID = basketId;
                basketSrc.BasketRecordID = data.BasketSInfo;
                basketSrc.directionType = (ApiToraDirectionType)data.Direction;
                basketSrc.priceType = MonitorPriceType.PriceType_MarketPrice;
                basketSrc.tradeMethodType = TradeMethodType.Off;
                basketSrc.tradePolicyType = BasketTradePolicyType.TgtPolicyType_SpecificStock;
                string tableTime = data.InsertTime.Replace(":", "");
                basketSrc.targetBasket = new GBasketData(tableTime);
                basketSrc.allToraInstrumentData = presenter.GetWholeInstruments();  //设置合约缓存对象
                // Dictionary.Add throws on an existing key. DoAppendInitOrder checks ContainsKey
                // before it calls this method.
                basketTradeRecordSrc.Add(basketSrc.BasketRecordID, basketSrc);
                //更新子委托单状态
                basketSrc.UpdateChildOrderStatus(data);

                // BasketOrderList gets an entry the first time a basket is seen. An order with an
                // OrderSysID already in that list is removed and re-added, so each id appears once
                // and holds the latest data.
                if (!BasketOrderList.ContainsKey(basketSrc.BasketRecordID))
                {
                    BaskekOrderRecordData brd = new BaskekOrderRecordData();
                    brd.BasketId = basketSrc.BasketRecordID;
                    brd.BasketName = basketSrc.BasketName;
                    brd.NodeId = data.ServerId;
                    brd.UserId = data.InvestorID;
                    brd.OrderList = new List<AppToraOrderData>();
                    BasketOrderList.Add(brd.BasketId, brd);
                }
                var ddl = BasketOrderList[basketSrc.BasketRecordID].OrderList.Find(x => x.OrderSysID == data.OrderSysID);
                if (ddl != null)
                {
                    BasketOrderList[basketSrc.BasketRecordID].OrderList.Remove(ddl);
                }
                BasketOrderList[basketSrc.BasketRecordID].OrderList.Add(data);
                // The basket's DspProcess is copied to the order-list entry, and
                // BasketOrderListChanged is raised for whatever consumes that list.
                BasketOrderList[basketSrc.BasketRecordID].DspProcess = basketSrc.DspProcess;

                this.BasketOrderListChanged = true;
            }
            UpdateBarketDataSource();
        }

        private void DoAppendInitOrder(List<S05CombOrderData> dataLst)
        {
            int sz = dataLst.Count;
            for (int i = 0; i < sz; i++)
            {
                // The key "BTR." + iCommand has the same form as the BasketRecordID that
                // DoAppendOrder builds for combination orders, so baskets already known are
                // skipped.
                var key = "BTR." + dataLst[i].iCommand.ToString();
                if (!basketTradeRecordSrc.ContainsKey(key))
                {
                    DoAppendOrder(dataLst[i]);
                }
            }
        }

        private void DoAppendUnKnownOrder()
        {
        }

        /// <summary>
        /// Builds a basket from a combination order, using iCommand as the id, szBasket as the
        /// target basket and TradeMethodType.On. An id &lt;= 0 is ignored. Unlike the order
        /// overload, this one does not touch BasketOrderList or call UpdateBarketDataSource.
        /// </summary>
        private void DoAppendOrder(S05CombOrderData data)
        {
            int basketId = data.iCommand;
            if (basketId > 0)
            {
                var basketSrc = new BasketTradeRecordData();
                basketSrc.basketRecordID = basketId;
                basketSrc.BasketRecordID = "BTR." + basketId.ToString();
                basketSrc.directionType = (ApiToraDirectionType)data.iDirection;
                basketSrc.priceType = MonitorPriceType.PriceType_MarketPrice;
                basketSrc.tradeMethodType = TradeMethodType.On;
                basketSrc.tradePolicyType = BasketTradePolicyType.TgtPolicyType_SpecificStock;
                basketSrc.targetBasket = new GBasketData(data.szBasket);
                basketSrc.allToraInstrumentData = presenter.GetWholeInstruments();  //设置合约缓存对象
                basketTradeRecordSrc.Add(basketSrc.BasketRecordID, basketSrc);
                //更新子委托单状态
                basketSrc.UpdateChildOrderStatus(data);
            }
        }

        public void UpdateBTRStockEroOrder(AppToraOrderData data)
        {
            try
            {
                // Only SInfo values starting with "BTR" are queued, tagged with the
                // ExeRecordBtrError page type. Any exception in this method is swallowed.
                if (data.SInfo.StartsWith("BTR"))
                {
                    var basketKey = data.BasketSInfo;
                    var dataBtrQueue = new BasketTradeRecorDataQueue(data, (int)TradeDataDisplayPageType.ExeRecordBtrError);
                    this.ProxyQueue.Enqueue(dataBtrQueue);
                }
            }
            catch (Exception)
            {
            }
        }

        public void UpdateBTRStockOrder(AppToraOrderData data)
        {
            try
            {
                // For BTR orders, the OrderSysID is recorded once in MyOrderKeyLst, the order is
                // queued, and it is pushed to the SentCurrentStock page, with
                // isLivingOrderStatusUpdated raised.
                if (data.SInfo.StartsWith("BTR"))
                {
                    var basketKey = data.BasketSInfo;
                    if (!MyOrderKeyLst.Contains(data.OrderSysID))
                    {
                        MyOrderKeyLst.Add(data.OrderSysID);
                    }
                    var dataBtrQueue = new BasketTradeRecorDataQueue(data);
                    this.ProxyQueue.Enqueue(dataBtrQueue);
                    this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.SentCurrentStock);
                    this.isLivingOrderStatusUpdated = true;
                }
                // For the algorithm prefixes, the method returns when SkStrategyType is not in
                // suanType. Only an SInfo that splits into exactly four dot-separated parts, such
                // as "sk.a.b.c", is queued with the SentCurrentStrategy type.
                if (data.SInfo.StartsWith("sk") || data.SInfo.StartsWith("mm.2") || data.SInfo.StartsWith("mm.3") || data.SInfo.StartsWith("mm.4"))  //算法单子
                {
                    var stockOptStg_SplitArr = data.SInfo.Split('.');
                    if (!suanType.Contains(data.SkStrategyType))
                    {
                        return;
                    }
                    if (stockOptStg_SplitArr.Length == 4)
                    {
                        if (!MyOrderKeyLst.Contains(data.OrderSysID))
                        {
                            MyOrderKeyLst.Add(data.OrderSysID);
                        }
                        var dataBtrQueue = new BasketTradeRecorDataQueue(data, (int)TradeDataDisplayPageType.SentCurrentStrategy);
                        this.ProxyQueue.Enqueue(dataBtrQueue);
                        this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.SentCurrentStock);
                        this.isLivingOrderStatusUpdated = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void UpdateBTRStockTrade(AppCommonFillData data)
        {
            // Every fill is queued. A fill is shown on the trade page only when its OrderSysId was
            // recorded in MyOrderKeyLst by UpdateBTRStockOrder.
            var dataBtrQueue = new BasketTradeRecorDataQueue(data);
            this.ProxyQueue.Enqueue(dataBtrQueue);
            if (MyOrderKeyLst.Contains(data.OrderSysId))
            {
                this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.SentCurrentTrade);
            }
        }

        /// <summary>
        /// 1. add order
        /// 2. update insert result
        /// 3. update order strategy accroding to cord code
        /// 4. update order trade volume
        /// </summary>
        /// <param name="data"></param>
        public void UpdateBTRStrategyOrder(BasketTradeRecordData data)
        {
            // A record is added only when its BasketRecordID is new. An existing entry with the
            // same id is not replaced and does not trigger a refresh.
            if (!basketTradeRecordSrc.ContainsKey(data.BasketRecordID))
            {
                basketTradeRecordSrc.Add(data.BasketRecordID,data);
                UpdateBarketDataSource();
            }
        }

        /// <summary>
        /// 1. add order
        /// 2. update insert result
        /// 3. update order strategy accroding to cord code
        /// 4. update order trade volume
        /// </summary>
        /// <param name="data"></param>
        public void UpdateBTRStrategyOrder(S05CombOrderData data)
        {
            // Combination orders with iCommand 0 or an empty szBasket are dropped. Failures while
            // queueing are logged, not rethrown.
            if (data.iCommand == 0 || string.IsNullOrEmpty(data.szBasket))
            {
                return;
            }
            try
            {
                var dataBtrQueue = new BasketTradeRecorDataQueue(data);
                this.ProxyQueue.Enqueue(dataBtrQueue);
            }
            catch (Exception err)
            {
                TraceHelper.Default.Info("现货，添加篮子出错:" + err.ToString());
            }
        }

        public void UpdateBTRStrategyOrder(S05CombOrderData data, string errMsg)
        {
            // This error overload checks only iCommand, so an empty szBasket still gets queued
            // with its message.
            if (data.iCommand == 0)
            {
                return;
            }
            var dataBtrQueue = new BasketTradeRecorDataQueue(data, errMsg);
            this.ProxyQueue.Enqueue(dataBtrQueue);
        }

        public void UpdateStockPostion()
        {
            if (presenter == null)
            {
                return;
            }
            // The first call passes true unless the policy is KeyongOnly. Under the Suanfa policy,
            // its result is replaced by GenStockPositionBasketV2.
            var positionBasket = presenter.GenStockPositionBasket(this.TgtOrderPolicyType != BasketTradePolicyType.KeyongOnly, TgtInvestor);
            if (this.TgtOrderPolicyType == BasketTradePolicyType.TgtPolicyType_Suanfa)
            {
                positionBasket = presenter.GenStockPositionBasketV2(TgtInvestor);
            }

            if (positionBasket != null)
            {
                // The position basket is stored by BasketName and replaces any earlier one.
                // isPositionChange is raised even when no basket was produced.
                if (this.basketSrc.ContainsKey(positionBasket.BasketName))
                {
                    this.basketSrc[positionBasket.BasketName] = positionBasket;
                }
                else
                {
                    this.basketSrc.Add(positionBasket.BasketName, positionBasket);
                }
            }
            this.isPositionChange = true;
        }

        public void updateBTRStrategyTotalFree()
        {
        }

        public void ShowError(string errMsg)
        {
            // Only a message that splits on '|' into exactly two parts, order key then gateway
            // order id, gets past this check.
            string[] szInfoSplitLst = errMsg.Split('|');
            if (szInfoSplitLst.Length == 2)
            {
                var gtwOrderId = szInfoSplitLst[1];
                var orderKey = szInfoSplitLst[0];
                foreach (var item in this.basketTradeRecordSrc)
                {
                }
            }
        }

        private void lblBasket_Click(object sender, EventArgs e)
        {
            // Process.Start opens the guide PDF from the configured server path, using the shell's
            // default handler.
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/basket.pdf");
        }

        private void lciCalcVolume_Click(object sender, EventArgs e)
        { 
            // Opens the calculation-settings dialog modally and ignores its result.
            var form = new SMPModifyCalcPerFrm(false, true);
            form.ShowDialog();
        }

        private void tradeDisplayCtrl_Load(object sender, EventArgs e)
        {

        }

        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            // True while layoutControlItem102 is currently always visible.
            var tag = layoutControlItem102.Visibility == LayoutVisibility.Always;
            ChangeAssetDisplay(tag, false);
        }

        /// <summary>
        /// A null asset is ignored. Assets are stored by PrimaryKey, so a later update for the same
        /// key replaces the earlier one, and isAssetChange is raised without touching any labels.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
            if (pAsset == null)
            {
                return;
            }
            this.assestDataSrc[pAsset.PrimaryKey] = pAsset;
            this.isAssetChange = true;
        }

        private void UpdateAsset()
        {
            var assetSrcLst = assestDataSrc.Values.ToList();
            double assetTotal = 0;
            double assetMargin = 0;
            double positionProfit = 0;
            double assetWithdrawable = 0;
            double assetAvailable = 0;
            double frozenCash = 0;
            double frozenCommion = 0;
            double asset_new = 0;
            // Find returns the first asset whose InvestorID equals TgtInvestor. If none matches,
            // every label shows 0.00.
            var subsAsset = assetSrcLst.Find(y => y.InvestorID == TgtInvestor);
            if (subsAsset != null)
            {
                assetTotal += subsAsset.AssetTotal;
                assetMargin += subsAsset.AssetMargin;
                positionProfit += subsAsset.PositionProfit;
                assetWithdrawable += subsAsset.AssetWithdrawable;
                assetAvailable += subsAsset.AssetAvailable;
                frozenCash += subsAsset.FrozenCash;
                frozenCommion += subsAsset.FrozenCommion;
                // The new-asset value subtracts the prior-day and movement terms from the total.
                // For example, 1000 - 200 - 700 - 0 - 50 + 10 gives 60.
                asset_new += subsAsset.AssetTotal - subsAsset.PreDeposit - subsAsset.LastMarketValue - subsAsset.PreUnDeliveredMoney - subsAsset.Deposit + subsAsset.Withdraw;
            }

            lc_mt_asset101.Text = assetTotal.ToString("N2");
            lc_mt_asset102.Text = asset_new.ToString("N2");
            lc_mt_asset103.Text = assetMargin.ToString("N2");
            lc_mt_asset105.Text = assetWithdrawable.ToString("N2");
            lc_mt_asset106.Text = assetAvailable.ToString("N2");
            lc_mt_asset107.Text = frozenCash.ToString("N2");

            // The margin ratio is computed only when the total is positive, which avoids dividing
            // by zero. For example, 250 / 1000 gives 0.25, formatted as a percentage. Otherwise
            // lc_mt_asset104 keeps its previous text.
            if (assetTotal > 0)
            {
                double ratio = assetMargin / assetTotal;
                lc_mt_asset104.Text = ratio.ToString("P");
            }

            // A positive value takes the up colour and a negative one the down colour. Exactly
            // zero leaves the label's previous colour.
            if (asset_new > 0)
            {
                lc_mt_asset102.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }
            else if (asset_new < 0)
            {
                lc_mt_asset102.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }
    }
}
