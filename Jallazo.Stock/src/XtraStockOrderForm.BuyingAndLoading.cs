/*
 * Handles the stock trading form's buying, cancelling, resending and one-click market-price
 * trading, together with its load and dispose lifecycle. BuyOrderInput validates a buy request,
 * asks for confirmation, and then sends the order through OrderInsertTemplatePresenter.Default,
 * either as one order or as several split orders. On load, the form restores its saved size and
 * grid layouts, fills the grid data sources from the presenter, and then starts background loops.
 * Those loops poll the isDisposedThread flag every second, and the Disposed handler sets it so
 * they stop. When the form closes, SaveCurrentSize writes the form bounds and grid layouts in the
 * same "x;y;width;height" format and to the same layout files that RestoreLastSize reads.
 */
#region using clauses

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common4;

#endregion

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// 委托录入
        /// </summary>
        protected virtual void BuyOrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
            // Stays null if the cast below throws, so a request whose Security is not an
            // AppInstrumentData is logged and dropped by the null check.
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error($"股票交易:合约转换失败");
            }
            if (security == null)
                return;

            // A missing shareholder only triggers a warning that the user can dismiss, and the
            // warning is skipped entirely when Global.LoginApexSys is set.
            if (!PresenterHelper.CheckShareholder(AppAssetType.Stock, e.InvestorID, e.ShareholderID, security.exchangeId) && !Global.LoginApexSys)
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            int volume = e.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            // serverID is form state passed to every insert request below, so without it no order
            // can be routed.
            if (string.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }

            // WarnRETTsRisk returning false means the user declined, so the order stops here.
            if (!WarnRETTsRisk(security))
            {
                return;
            }

            string typeDesc = e.PriceType;
            // Maps the price-type text to its combination of price, time-condition,
            // volume-condition and lot types, and every request below takes its order types from
            // this combination.
            StockOrderPriceTypeCombination plengthCombination = GetUsingCombination(typeDesc);
            if (plengthCombination == null)
            {
                return;
            }

            TTORATstpLotTypeType lotType = plengthCombination.SOPT_LotType;

            // Example: with OrderBuyUnit 100 and a volume of 50 on a cash-buy lot, the user is
            // offered an odd-lot order instead; answering Yes changes both the lot type sent and
            // the text shown in the confirmation.
            if (security.IsSZHK && volume < security.OrderBuyUnit && lotType == TTORATstpLotTypeType.TORA_TSTP_LOT_CashBuy)
            {
                if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    lotType = TTORATstpLotTypeType.TORA_TSTP_LOT_LotOdd;
                    typeDesc = "连续交易零股报单";
                }
            }

            // The confirmation text carries inline size, color and break tags, and it shows the
            // price only for limit orders because other price types do not use it.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine($"{security.SecurityName}({security.SecurityId})<br>");
            sb.AppendLine(typeDesc + "<br>");
            if (plengthCombination.SOPT_OrderPriceType == MonitorPriceType.MPT_LimitPrice)
            {
                sb.AppendLine($"价格：<color=red><size=+6>{price}</size></color>;数量：<color=blue><size=+6>{volume}</size></color>股<br>");
            }
            else
            {
                sb.AppendLine($"数量：<color=blue><size=+6>{volume}</size></color>股<br>");
            }
            sb.AppendLine("方向：买入<br>");

            // Defaults to Yes so that the order goes out directly when confirmation is turned off
            // or noConfimSubmit is set.
            var rt = DialogResult.Yes;

            if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim && !noConfimSubmit)
            {
                MessageBoxFrm msgbdbox = new MessageBoxFrm("确定下单吗？", sb.ToString());
                rt = msgbdbox.ShowDialog();
            }
            if (rt == DialogResult.Yes)
            {
                // The last-price comparison runs only for limit orders and after confirmation, so
                // the user can still back out at this point.
                if (plengthCombination.SOPT_OrderPriceType == MonitorPriceType.MPT_LimitPrice)
                {
                    if (!CheckOrderPrice(security, price, true))
                    {
                        return;
                    }
                }

                // Splitting applies only when the buy-splitting setting is on and the call is not
                // a no-confirm submit; otherwise the single request at the end is sent.
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsRun && !noConfimSubmit)
                {
                    int volCountPerOrder = 0;

                    var stockCDInfo = stockInstSrc.Find(x => x.SecurityId == security.SecurityId && x.ExchangeId == security.ExchangeId);

                    bool isLimit = plengthCombination.SOPT_OrderPriceType == MonitorPriceType.MPT_LimitPrice;
                    // Per-order cap taken from the cached instrument's limit or market buy
                    // maximum; it is 0 when the instrument is not found in stockInstSrc.
                    int maxSZVolCanOrder = stockCDInfo == null ? 0 : (isLimit ? stockCDInfo.MaxLimitOrderBuyVolume : stockCDInfo.MaxMarketOrderBuyVolume);

                    // With CDVolume 1 the configured StandVolume is clamped to the cap. Example:
                    // StandVolume 4000 with cap 3000 gives 3000, and StandVolume 1000 gives 1000.
                    // Any other mode uses the cap itself.
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume >= 0)
                        {
                            volCountPerOrder = PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume > maxSZVolCanOrder ? maxSZVolCanOrder : PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        if (stockCDInfo != null)
                            volCountPerOrder = maxSZVolCanOrder;
                    }

                    // Example: volume 5000 with volCountPerOrder 1000 splits the order. A zero
                    // limit disables splitting, and since a missing stockCDInfo always yields 0,
                    // stockCDInfo is non-null inside this block.
                    if (volume > volCountPerOrder && volCountPerOrder > 0)
                    {
                        bool isSplitCheck = true;
                        List<SetOrderInfo> splitOrderInfos = new List<SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsShow)
                        {
                            // Shows the splitting dialog. Orders go out only when isSplitCheck
                            // comes back false with a list; otherwise control falls to the return
                            // after this block and nothing is sent.
                            SplitApartBigOrderUty.Show(stockCDInfo.SecurityName, volume, stockCDInfo, isLimit, true, price, AppAssetType.Stock, out isSplitCheck, out splitOrderInfos, false, false);
                            if (!isSplitCheck && splitOrderInfos != null)
                            {
                                for (int i = 0; i < splitOrderInfos.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                                                                security.SecurityId, security.ExchangeId,
                                                                                ApiToraDirectionType.TORA_TSTP_D_Buy,
                                                                                plengthCombination.SOPT_OrderPriceType,
                                                                                plengthCombination.SOPT_TimeConditionType,
                                                                                plengthCombination.SOPT_VolumeConditionType,
                                                                                splitOrderInfos[i].OrderVolume,
                                                                                splitOrderInfos[i].price,
                                                                                serverID,
                                                                                "",
                                                                                -1, 0,
                                                                                e.InvestorID,
                                                                                e.ShareholderID,
                                                                                e.CrsDate,
                                                                                lotType);
                                    // Waits 10 ms between split requests, which spaces out the
                                    // inserts and blocks the calling thread for the whole loop.
                                    Thread.Sleep(10);
                                }

                                return;
                            }
                        }
                        else
                        {
                            // Without the dialog, the split list is generated directly from the
                            // same volume, price and cap inputs.
                            splitOrderInfos = SplitApartBigOrderUty.GenOrderList(stockCDInfo.SecurityName, volume, stockCDInfo, AppAssetType.Stock, isLimit, true, price);
                            if (splitOrderInfos != null)
                            {
                                for (int i = 0; i < splitOrderInfos.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                                                                security.SecurityId, security.ExchangeId,
                                                                                ApiToraDirectionType.TORA_TSTP_D_Buy,
                                                                                plengthCombination.SOPT_OrderPriceType,
                                                                                plengthCombination.SOPT_TimeConditionType,
                                                                                plengthCombination.SOPT_VolumeConditionType,
                                                                                splitOrderInfos[i].OrderVolume,
                                                                                splitOrderInfos[i].price,
                                                                                serverID,
                                                                                "",
                                                                                -1, 0,
                                                                                e.InvestorID,
                                                                                e.ShareholderID,
                                                                                e.CrsDate,
                                                                                lotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Returns after any split path, including one where the user cancelled, so
                        // the unsplit order below is never sent as well.
                        return;
                    }
                }
                // Sends the whole volume as one buy order when splitting is off, not needed, or
                // skipped.
                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                                                                                security.SecurityId, security.ExchangeId,
                                                                                ApiToraDirectionType.TORA_TSTP_D_Buy,
                                                                                plengthCombination.SOPT_OrderPriceType,
                                                                                plengthCombination.SOPT_TimeConditionType,
                                                                                plengthCombination.SOPT_VolumeConditionType,
                                                                                volume,
                                                                                price,
                                                                                serverID,
                                                                                "",
                                                                                -1, 0,
                                                                                e.InvestorID,
                                                                                e.ShareholderID,
                                                                                e.CrsDate,
                                                                                lotType);
            }
        }

        /// <summary>
        /// Returns true (continue) unless the price check setting equals '1' and the user answers
        /// No to the warning. Missing market data also allows the order.
        /// </summary>
        private bool CheckOrderPrice(AppInstrumentData security, double price, bool isBuy)
        {
            if (PrivateSettingConfigManager.PrivateSetting.StockConfig.OrderPriceCheck != '1')
            {
                return true;
            }
            var mk = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (mk != null)
            {
                DialogResult rst = DialogResult.Yes;
                // Example: a buy at 10.50 when the last price is 10.20 asks for confirmation,
                // while a buy at 10.00 passes silently; sells are checked the other way round.
                if (isBuy && price > mk.LastPrice)
                {
                    rst = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < mk.LastPrice)
                {
                    rst = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                return rst == DialogResult.Yes;
            }
            return true;
        }

        private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
        {
            // Set first so the background loops stop at their next one-second check.
            isDisposedThread = true;
            if (presenter != null)
            {
                presenter.Dispose();
            }
            // Called on every dispose so that the next RestoreLastSize finds the current bounds.
            SaveCurrentSize();
        }

        private void SaveCurrentSize()
        {
            // Stored as "x;y;width;height", the exact four-part format that RestoreLastSize splits
            // and parses.
            PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize = this.Location.X.ToString() + ";"
                                                                            + this.Location.Y.ToString() + ";"
                                                                            + this.Bounds.Width.ToString() + ";"
                                                                            + this.Bounds.Height.ToString();
            PrivateSettingConfigManager.SaveCfgToDrive();


            // Each grid view is paired with its layout file; these pairs must match the ones in
            // RestoreLastSize, or a layout would be saved and restored from different files.
            var dts = new List<Tuple<DevExpress.XtraGrid.Views.Grid.GridView, string>>()                  {
                           Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
                           Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
                           Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
                           Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
                           Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")};
            dts.ForEach(x => AppGuiLayoutHandler.DumpGridViewLayout(x.Item1, x.Item2));
        }

        private void RestoreLastSize()
        {
            // Centering applies whenever the saved bounds are missing or rejected below.
            this.StartPosition = FormStartPosition.CenterScreen;
            string tmpStr = PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize;
            if (!string.IsNullOrEmpty(tmpStr))
            {
                var list = tmpStr.Split(';');
                if (list.Length == 4)
                {
                    // A part that fails to parse becomes 0. Because x and y must be strictly
                    // greater than the working area's origin, a zero coordinate is rejected when
                    // that area starts at 0.
                    int.TryParse(list[0], out int x);
                    int.TryParse(list[1], out int y);
                    int.TryParse(list[2], out int width);
                    int.TryParse(list[3], out int height);

                    // Saved bounds are tested against the working area of the screen that contains
                    // point (0,0). Example: "100;200;800;600" on a 1920x1040 area is accepted.
                    var rt = Screen.GetWorkingArea(new Point(0, 0));
                    if (rt.Width > 0
                        && rt.Height > 0
                        && x > rt.X
                        && x < rt.Width
                        && y > rt.Y
                        && y < rt.Height
                        && width <= rt.Width
                        && height < rt.Height)
                    {
                        this.Bounds = new Rectangle(x, y, width, height);
                    }
                }
            }
            var dts = new List<Tuple<DevExpress.XtraGrid.Views.Grid.GridView, string>>()                  {
                           Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
                           Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
                           Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
                           Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
                           Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")};
            dts.ForEach(x => AppGuiLayoutHandler.LoadGridViewLayout(x.Item1, x.Item2));
        }

        private void XtraStockOrderForm_Load(object sender, EventArgs e)
        {
            // Runs before the presenter exists because it only touches bounds and grid layouts.
            RestoreLastSize();

            // The presenter must be created before RunLoad, which returns early and loads nothing
            // while presenter is null.
            presenter = new StockOrderPresenter(this);
            stockOrderInputVw.Init(AppAssetType.Stock);
            stockOrderInputVw.EnableInstLock();

            UpdateNodeSource();
            SetNodeEditVisibility();
            SetNodeImage();
            SetNodeColVisible();

            if (string.IsNullOrEmpty(stockOrderInputVw.InvestorID))
            {
                Text = "普通账户：" + Global.LoginedStockUserId;
            }
            else
            {
                Text = "普通账户：" + stockOrderInputVw.InvestorID;
            }
            InitCostPriceType();
            ReLoadSecurity();

            // Data sources are filled before the threads start, so the loops read lists that
            // RunLoad has already created.
            RunLoad();
            updateOrderThread = new Thread(new ThreadStart(UpdateToraOrder));
            updateOrderThread.IsBackground = true;
            updateOrderThread.Start();

            updateOrderActThread = new Thread(new ThreadStart(UpdateToraOrderAct));
            updateOrderActThread.IsBackground = true;
            updateOrderActThread.Start();

            updateTradeThread = new Thread(new ThreadStart(UpdateToraTrade));
            updateTradeThread.IsBackground = true;
            updateTradeThread.Start();

            uptMarketThd = new Thread(UpdateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            updateAssetThread = new Thread(UpdateAssetData);
            updateAssetThread.IsBackground = true;
            updateAssetThread.Start();

            updatePositionThread = new Thread(UpdatePosition);
            updatePositionThread.IsBackground = true;
            updatePositionThread.Start();
        }

        private void UpdatePosition()
        {
            while (true)
            {
                // Exits once the Disposed handler sets isDisposedThread, which ends this
                // background thread.
                if (isDisposedThread)
                    break;

                // Reloads positions only when isPositionChange is set and clears the flag after
                // handing the work to UpdateGuiByInvoker.
                if (this.isPositionChange)
                {
                    MethodInvoker mi = () =>
                    {
                        var tmp = presenter.LoadPosition();

                        int dsID = -1;
                        // Rebuilds the bound list in place, then refreshes the grid and selects
                        // the row at the index returned for the previously focused position.
                        var localCnt = DoUpdatePosition(tmp, out dsID);
                        gridViewPosition.RefreshData();
                        int rowHandle = this.gridViewPosition.GetRowHandle(dsID);
                        gridViewPosition.SelectRow(rowHandle);
                        UpdateVolumeTip(false);

                        // The first nonzero count becomes the baseline without calling
                        // DoChangeCKEStatus. Example: counts 0→3 only set the baseline, while a
                        // later 3→4 calls DoChangeCKEStatus and stores 4.
                        if (befPostionCnt == 0)
                        {
                            befPostionCnt = localCnt;
                        }

                        if (localCnt != befPostionCnt)
                        {
                            DoChangeCKEStatus();
                            befPostionCnt = localCnt;
                        }
                    };
                    this.UpdateGuiByInvoker(mi);

                    isPositionChange = false;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Replaces the bound position list's contents with the rows in data that are either
        /// zero-position types or have Position &gt; 0, and returns the new count. Existing
        /// IsSelected flags are kept by PrimaryKey, and new rows take is_position_AllSelected. It
        /// assumes the binding source already holds a List&lt;AppCommonPositionData&gt;, as RunLoad
        /// sets up.
        /// </summary>
        private int DoUpdatePosition(List<AppCommonPositionData> data ,out int dsID)
        {
            dsID = -1;
            var tmp = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            // With nothing new and nothing bound, there is nothing to rebuild.
            if (data.Count <= 0 && tmp.Count <= 0)
                return 0;

            var t_slts = new Dictionary<string, bool>(tmp.Count);
            tmp.ForEach((x) => t_slts[x.PrimaryKey] = x.IsSelected);

            var cur = (AppCommonPositionData)gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle);
            // The loop runs backwards over a copy so that RemoveAt on data does not shift entries
            // that have not been visited yet; list and data agree at every index still to be
            // visited.
            var list = data.ToArray();
            for (int i = list.Length - 1; i >= 0; i--)
            {
                var x = list[i];
                if (x.IsCurrZeroPositionType() || x.Position > 0)
                {
                    bool slt;
                    if (t_slts.TryGetValue(x.PrimaryKey, out slt))
                    {
                        x.IsSelected = slt;
                    }
                    else
                    {
                        x.IsSelected = this.is_position_AllSelected;
                    }
                }
                else
                {
                    // A dropped position also has its profit-calculation config removed under its
                    // DispPrmKey.
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Stock, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }

                // dsID receives the loop index at which the focused row's PrimaryKey is seen, and
                // stays -1 when no row was focused or no key matches.
                if (cur != null && x.PrimaryKey == cur.PrimaryKey)
                {
                    dsID = i;
                }
            }

            // The list is cleared and refilled rather than replaced, so the binding source keeps
            // the same list object.
            tmp.Clear();
            tmp.AddRange(data);
            t_slts = null;
            return tmp.Count;
        }

        private void UpdateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                    break;

                // securityLocker is held while monitorSecurity is read and its quote pushed, so
                // any code taking the same lock cannot change it between the null check and the
                // use.
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket && monitorSecurity != null)
                    {
                        // Fetches the cached quote for the monitored instrument each second unless
                        // automatic updates are stopped.
                        var da = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId, true);
                        UpdateMarket(da);
                    }
                }
                Thread.Sleep(1000);
            }
        }


        private void RunLoad()
        {
            SetupAssetDisplay();
            if (presenter == null)
            {
                return;
            }

            // Every data source is reset to a fresh list before loading, so a repeated RunLoad
            // does not add rows twice.
            assestDataSrc.Clear();
            tradeMapSrc.Clear();
            appToraAssestDataBingSource.DataSource = null;
            appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);
            appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
            appLiveToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
            appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(1000);

            var ls = presenter.LoadAllAsset();
            if (ls != null)
            {
                // Keyed by PrimaryKey, so duplicate asset keys keep the last record.
                ls.ForEach(x => assestDataSrc[x.PrimaryKey] = x);
                appToraAssestDataBingSource.DataSource = assestDataSrc.Values.ToList();
            }

            var dt = presenter.LoadPosition();
            if (dt != null)
            {
                var stockPositionSrc = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
                dt.ForEach(x =>
                {
                    // Applies the same visibility rule as DoUpdatePosition: zero-position types or
                    // a positive position.
                    if (x.IsCurrZeroPositionType() || x.Position > 0)
                    {
                        stockPositionSrc.Add(x);
                    }
                });
            }

            DoUpdateOrdersToGui();

            var da = presenter.LoadTrades();
            if (da != null)
            {
                da.ForEach(x =>
                {
                    // Only trades whose IsShow() returns true are kept, keyed by PmKey, before
                    // strategy trades are gathered.
                    if (x.IsShow())
                        tradeMapSrc[x.PmKey] = x;
                });
                GetstrategyTrades();
            }
        }

        private void UpdateSecurityLookupSource()
        {
            MethodInvoker mi = () =>
            {
                // The buy direction shows only the securities that FilterBuySecurityList allows
                // for the current node; other directions get the full list.
                IList<AppInstrumentData> tmpInstSrc = this.stockInstSrc;
                if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.TORA_TSTP_D_Buy)
                {
                    var nd = stockOrderInputVw?.CurrentNodeID;
                    tmpInstSrc = Jallazo.Common.Utility.JxBizRuleHelper.FilterBuySecurityList(this.stockInstSrc, nd);
                }
                stockOrderInputVw.UpdateSecuritySrc(tmpInstSrc);
            };
            // BeginInvoke posts the update to the thread that owns the form's handle and returns
            // without waiting for it.
            base.BeginInvoke(mi);
        }

        [Obsolete]
        private void btn_OneClickTrade_Click(object sender, EventArgs e)
        {
            return;
        }

        private void btn_OneCile_Part_Click(object sender, EventArgs e)
        {
            // isOneClickTradeDone acts as a re-entry guard; the flag and the button are restored
            // only after all selected orders have been processed.
            if (!isOneClickTradeDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            //多选，选中的部分一起特定处理
            var lstOrdPart = new List<AppToraOrderData>();
            int countPart = this.gridViewLiveOrder.RowCount;

            for (int i = 0; i < countPart; i++)
            {
                var row = (AppToraOrderData)this.gridViewLiveOrder.GetRow(i);
                bool isSh = false, isSZ = false, isKcb = false;
                // If the security is not found, the market flags stay false, so only the
                // order-level conditions decide whether the row is taken.
                AppInstrumentData security = PresenterHelper.FindSecurity(row.SecurityID + "." + row.ExchangeIDStr);
                if (security != null)
                {
                    isSh = security.IsSHHK;
                    isSZ = security.IsSZHK;
                    isKcb = security.ProductId == '6' || security.ProductId == 'c';
                }
                //科创板不要，沪市不要，市价成交及市价委托的不要，套利委托不要
                if (row.OrderPriceType != '4' && row.TimeCondition != '4' && !isSh && !isSZ && !isKcb && !row.SInfo.StartsWith("wave") && row.Cancellable() && row.IsSelected && !row.IsSKOrderFuncType() && !row.SInfo.StartsWith("HLX"))
                {
                    lstOrdPart.Add(row);
                }
            }
            // Returning here happens before the guard is set, so an empty selection leaves the
            // button enabled.
            if (lstOrdPart.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            isOneClickTradeDone = false;
            btn_OneClickPartTrade.Enabled = false;

            var rt = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
            {
                rt = MessageBox.Show($"共计{lstOrdPart.Count}只股票,确认所选委托(不包括策略交易委托)全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (rt == DialogResult.Yes)
            {
                for (int i = 0; i < lstOrdPart.Count; i++)
                {
                    var row = lstOrdPart[i];
                    //过滤套利委托
                    //过滤策略委托
                    if (row.Cancellable() && row.IsSelected && !row.IsSKOrderFuncType() && !row.SInfo.StartsWith("HLX"))
                    {
                        TradeByMarketPrice(row);
                    }
                }
            }

            isOneClickTradeDone = true;
            btn_OneClickPartTrade.Enabled = true;

        }

        /// <summary>
        /// Resends an order's remaining VolumeTotal at a market-like price. Securities that allow
        /// market orders get a best-five-level market order; those that only support
        /// limit-to-market get a limit order at the opposite price; any others are logged and
        /// skipped.
        /// </summary>
        private void TradeByMarketPrice(AppToraOrderData pOrder)
        {
            var ord_vol = pOrder.VolumeTotal;
            var security = presenter.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (security == null)
            {
                TraceHelper.Default.Error($"市价成交 - {pOrder.SecurityID}:未找到对应合约信息");
                return;
            }
            // Remains 0 when no market data is available, and the request is still sent with that
            // price.
            double prc = 0;
            var mk = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
            if (security.AllowMarketOrder())
            {
                if (mk != null)
                {
                    // Direction '0' takes the upper limit price and any other direction the lower
                    // limit price.
                    if (pOrder.Direction == '0')
                        prc = mk.UpperLmtPrice;
                    else
                        prc = mk.LowerLmtPrice;
                }
                // The time condition for the market order comes from a per-security lookup instead
                // of a fixed value.
                var restyp = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade(security);
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, security, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.MPT_MarketPriceBestFiveLevel, restyp, ApiStockVolumeConditionType.COMMON, ord_vol, prc, "common");
            }
            else if (security.SupportLmtToMark())
            {
                if (mk != null)
                {
                    // The price comes from the opposite side of the quote for the order's
                    // direction.
                    prc = orderCheckPresenter.GetOppositePriceWithDirection(mk, pOrder.Direction);
                }
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, security, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.MPT_LimitPrice, ApiStockTimeConditionType.COMMON, ApiStockVolumeConditionType.COMMON, ord_vol, prc, "common");
            }
            else
            {
                TraceHelper.Default.Error($"{security.SecurityId}合约默认工具中未找到特殊处理类型");
                return;
            }
        }

        /// <summary>
        /// 委托撤单
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            // This check runs before the null check, so it can stop the cancel even when no order
            // is selected.
            if (!isTradeDataStillProcessingAndContinue())
                return;

            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            // Only orders whose Cancellable() returns true are sent for cancellation; the others
            // get an error message.
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// 委托重发
        /// </summary>
        private void DoReplaceOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            // The asset record is looked up by the order's investor and server, and the resend
            // dialog needs it.
            var assetData = presenter.LoadAssetBuyInverstorId(pOrder.InvestorID, pOrder.ServerId);
            if (assetData == null)
            {
                ShowErrMsg("未找到对应客户资金");
                return;
            }
            var frm = new XtraToraReplaceForm(pOrder, assetData, ToraReOrderType.Stock);
            // Modal, so this handler returns only after the resend form closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// 展示错误消息
        /// </summary>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// 展示交易结果简短提示
        /// </summary>
        public void ShowToast(string msg)
        {
            // A null message counts as success; otherwise any message containing "失败" counts as a
            // failure.
            bool isSuccess = true;
            if (msg != null)
            {
                isSuccess = !msg.Contains("失败");
            }

            if (isSuccess)
            {
                // A toast appears only when the matching success or failure setting is on and the
                // form is hosted as DLGControlHost.
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success && formDispType == FormDisplayType.DLGControlHost)
                {
                    // Posted with BeginInvoke so the toast is shown on the form's thread,
                    // positioned using the form's bounds.
                    base.BeginInvoke((EventHandler)((a, b) =>
                    {
                        Toast.Show(msg, this.Bounds);
                    }));
                }
            }
            else
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed && formDispType == FormDisplayType.DLGControlHost)
                {
                    base.BeginInvoke((EventHandler)((a, b) =>
                    {
                        Toast.Show(msg, this.Bounds);
                    }));
                }
            }
        }
    }
}
