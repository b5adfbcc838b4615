/*
 * Handles a margin-trading form's order entry, startup loading, background refresh and order
 * cancellation. SellOrderInput checks a ticket, may ask for confirmation, and sends one order, or
 * several smaller ones when splitting is on, through OrderInsertTemplatePresenter. The Load
 * handler restores window and grid layouts, has the presenter fill the binding sources in RunLoad,
 * and then starts background loops. Those loops poll change flags such as isOrderChange,
 * isTradeChange and isCreditPositionChanged, and hand grid rebuilds to the UI thread through
 * UpdateGuiByInvoker. Setting isDisposedThread in the Disposed handler makes every loop exit at
 * its next check.
 */
#define TRACE
#define DEBUG

#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;

using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;

using Jallazo.Common.MetaData;
using Google.Protobuf;
using Jallazo.Common4;
using System.Reflection;

using System.IO;
using Jallazo.Framework.CommonPart;
#endregion

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        #region 交易事件处理

        /// <summary>
        /// Checks a sell-side ticket and submits it; isConfimTrade set to true skips both the
        /// confirmation dialog and the large-order splitting. Each failed check shows a message or
        /// returns silently, and no order is sent.
        /// </summary>
        private void SellOrderInput(StockOrderInputSubmitPara para, bool isConfimTrade = false)
        {
            AppCreditSecurityData tg = null;
            try
            {
                tg = para.Security as AppCreditSecurityData;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            // When para.Security is not an AppCreditSecurityData, the as cast gives null and the
            // method ends with no message.
            if (tg == null)
            {
                return;
            }
            // The OUT direction skips both position checks below: the no-position prompt and the
            // available-quantity limit.
            bool isOut = para.DirectionType == TTORATstpDirectionType.OUT;

            // With no position selected, the user must answer Yes to go on; any other answer drops
            // the order.
            if (this.mInterestedPosition == null && !isOut)
            {
                if (System.Windows.Forms.MessageBox.Show("检测到该股票没有持仓，是否继续执行?",
                    "警告", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            int volume = para.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            // Only applies when a position is known. For example, with AvailablePosition 300, a
            // volume of 500 is rejected.
            if (this.mInterestedPosition != null && volume > mInterestedPosition.AvailablePosition && !isOut)
            {
                ShowErrMsg("委托量超过可卖量");
                return;
            }

            double price = para.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            // serverID names the node that is passed to every insert request below, so an empty
            // value blocks submission.
            if (string.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }
            string newPriceType = para.PriceType;

            // Resolves the price-type text into the order price type, time condition and volume
            // condition used by every request below. A null result ends the method here with no
            // message.
            var usingCombination = GetUsingCombination(newPriceType);
            if (usingCombination == null)
            {
                return;
            }

            //在价格上方显示委托信息
            StringBuilder sb = new StringBuilder();
            // Builds the confirmation body with line-break, color and size tags. Price appears
            // only for limit orders because other price types send no meaningful price.
            sb.AppendLine(tg.SecurityName + "(" + tg.SecurityID + ")<br>");
            sb.AppendLine(newPriceType + "<br>");
            if (usingCombination.SOPT_OrderPriceType == MonitorPriceType.LIMITPRICE)
            {
                sb.AppendLine(string.Format("价格：<color=green><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                sb.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            sb.AppendLine("方向：" + DescriptionHelper.GetEnumFieldDescription(para.DirectionType) + "<br>");

            DialogResult result = DialogResult.Yes;
            // The dialog appears only when the Credit.OrderConfim setting is on; otherwise result
            // stays Yes and the order goes ahead.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm frm = new MessageBoxFrm("确定下单吗？", sb.ToString());
                result = frm.ShowDialog();
            }

            if (result == DialogResult.Yes)
            {
                // The price-range check runs only for limit orders; a failure returns after the
                // user has already confirmed.
                if (usingCombination.SOPT_OrderPriceType == MonitorPriceType.LIMITPRICE)
                {
                    if (!CheckOrderPrice(tg, price, false))
                        return;
                }

                // Splitting of large sell orders. avgVolume is the largest quantity allowed per
                // order, and it stays 0 (no split) unless set below.
                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun && !isConfimTrade)
                {
                    int avgVolume = 0;
                    bool isLimit = usingCombination.SOPT_OrderPriceType == MonitorPriceType.LIMITPRICE;
                    var security = mCreditSecuritySrc.Find(x => x.SecurityID == tg.SecurityID && x.ExchangeID == tg.ExchangeID);
                    // The per-order cap comes from the security's limit-order or market-order
                    // maximum. A security missing from mCreditSecuritySrc gives 0, which turns
                    // splitting off.
                    int maxValue = security == null ? 0 : (isLimit ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume);
                    // CDVolume 1 uses the configured standard volume, capped at maxValue:
                    // StandVolume 500 with maxValue 1000 gives 500, and StandVolume 2000 gives
                    // 1000. Any other mode uses maxValue directly.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                        {
                            avgVolume = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > maxValue ?
                            maxValue : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        if (security != null)
                        {
                            avgVolume = maxValue;
                        }
                    }
                    // Splitting happens only when the ticket is larger than the cap, e.g. volume
                    // 1200 against avgVolume 500. An avgVolume of 0 sends the single order at the
                    // end instead.
                    if (volume > avgVolume && avgVolume > 0)
                    {
                        bool isCanSelOrder = true;
                        List<SetOrderInfo> lstOrders = new List<SetOrderInfo>();

                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                        {
                            // Lets the user review the split. The dialog returns isCanSelOrder and
                            // the list of child orders through out parameters.
                            SplitApartBigOrderUty.Show(security.SecurityName, volume, security, isLimit, false,  price, AppAssetType.AssetCredit, out isCanSelOrder, out lstOrders, false, isOut);
                            // Child orders are sent only when the dialog returns isCanSelOrder
                            // false with a list. In every other case the return after this block
                            // ends the method and nothing is sent.
                            if (!isCanSelOrder && lstOrders != null) //如果继续就拆分成两个委托
                            {
                                for (int i = 0; i < lstOrders.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                tg.SecurityID, tg.ExchangeIDStr, (ApiCreditDirectionType)(short)para.DirectionType,
                                usingCombination.SOPT_OrderPriceType, usingCombination.SOPT_TimeConditionType, usingCombination.SOPT_VolumeConditionType,
                                lstOrders[i].OrderVolume, lstOrders[i].price, serverID, "", -1, 0, para.InvestorID, para.ShareholderID, "", (char)(byte)para.CreditQuotaType);
                                    // Waits 10 ms between successive child requests, so they go
                                    // out one at a time in list order.
                                    Thread.Sleep(10);
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Without the dialog, the split list is generated directly, and each
                            // entry carries its own volume and price.
                            lstOrders = SplitApartBigOrderUty.GenOrderList(security.SecurityName, volume, security,
                                AppAssetType.AssetCredit, isLimit, false, price);

                            if (lstOrders != null) //如果继续就拆分成两个委托
                            {

                                for (int i = 0; i < lstOrders.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                            tg.SecurityID, tg.ExchangeIDStr, (ApiCreditDirectionType)(short)para.DirectionType,
                                            usingCombination.SOPT_OrderPriceType, usingCombination.SOPT_TimeConditionType, usingCombination.SOPT_VolumeConditionType,
                                            lstOrders[i].OrderVolume, lstOrders[i].price, serverID, "", -1, 0, para.InvestorID, para.ShareholderID, "", (char)(byte)para.CreditQuotaType);
                                    Thread.Sleep(10);
                                }
                            }
                        }

                        // Once the split path is taken, this return keeps the full-size single
                        // order below from also being sent.
                        return;
                    }
                }

                // Single-order path, used when there is no split setting, when isConfimTrade is
                // set, or when the volume does not exceed the cap.
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                    tg.SecurityID, tg.ExchangeIDStr, (ApiCreditDirectionType)(short)para.DirectionType,
                                    usingCombination.SOPT_OrderPriceType, usingCombination.SOPT_TimeConditionType, usingCombination.SOPT_VolumeConditionType,
                                    volume, price, serverID, "", -1, 0, para.InvestorID, para.ShareholderID, "",(char)(byte)para.CreditQuotaType);
            }
        }
        #endregion
        #region Borads Event
        /// <summary>
        /// Stop flag for the background loops started in the Load handler. Each loop tests it once
        /// per pass and ends when it is true.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// Stops the polling loops, disposes the presenter, and then saves the window geometry and
        /// grid layouts.
        /// </summary>
        private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            if (presenter != null)
            {
                presenter.Dispose();
            }
            this.SaveCurrentSize();
        }

        private void SaveCurrentSize()
        {
            // Stored as "X;Y;Width;Height", for example "100;50;1280;720". RestoreLastSize
            // requires exactly these four parts.
            PrivateSettingConfigManager.PrivateSetting.Credit.TradeFormLastSize = this.Location.X.ToString() + ";"
                                                           + this.Location.Y.ToString() + ";"
                                                           + this.Bounds.Width.ToString() + ";"
                                                           + this.Bounds.Height.ToString();
            PrivateSettingConfigManager.SaveCfgToDrive();
            // These grid/file pairs must match the list in RestoreLastSize, or a grid's layout
            // would be saved but never restored, or the other way round.
            List<Tuple<GridView, string>> listGV = new List<Tuple<GridView, string>>
            {
                Tuple.Create(gridViewLiveOrder, @"layout\crtLiveOrder.xml"),
                Tuple.Create(gridViewOrder, @"layout\crtOrder.xml"),
                Tuple.Create(gridViewTrade, @"layout\crtTrade.xml"),
                Tuple.Create(gridViewPosition, @"layout\crtPosition.xml"),
                Tuple.Create(gridViewAssest, @"layout\crtAsset.xml"),
                Tuple.Create(gridViewCrtBrokerSecurity, @"layout\crtBrokerSecurity.xml"),
                Tuple.Create(gridViewCrtPostQuota, @"layout\crtPostQuota.xml"),
                Tuple.Create(gridViewCrtRepayTransfer, @"layout\crtRepayTransfer.xml"),
            };
            listGV.ForEach(x => AppGuiLayoutHandler.DumpGridViewLayout(x.Item1, x.Item2));
        }

        private void RestoreLastSize()
        {
            // Centering is the fallback whenever the saved bounds are missing, malformed or fail
            // the screen check below.
            this.StartPosition = FormStartPosition.CenterScreen;
            String strLastSize = PrivateSettingConfigManager.PrivateSetting.Credit.TradeFormLastSize;

            if (!String.IsNullOrEmpty(strLastSize))
            {
                string[] strr = strLastSize.Split(';');
                if (strr.Length == 4)
                {
                    Int32 leftValue = 0;
                    Int32.TryParse(strr[0], out leftValue);
                    Int32 topValue = 0;
                    Int32.TryParse(strr[1], out topValue);
                    Int32 widthSize = 0;
                    Int32.TryParse(strr[2], out widthSize);
                    Int32 heigthSize = 0;
                    Int32.TryParse(strr[3], out heigthSize);

                    // Uses the working area of the screen that contains the point (0,0).
                    Rectangle screenBounds = Screen.GetWorkingArea(new Point());
                    // Every edge test is strict except width. For a 1920x1040 area at (0,0),
                    // "100;50;1280;720" is applied. A left value of 0, which is also what a failed
                    // TryParse leaves, fails leftValue > X, so the form stays centered.
                    if (screenBounds.Width > 0 && screenBounds.Height > 0 &&
                            leftValue > screenBounds.X && leftValue < screenBounds.Width
                            && topValue > screenBounds.Y && topValue < screenBounds.Height
                            && widthSize <= screenBounds.Width && heigthSize < screenBounds.Height)
                    {

                        this.Bounds = new System.Drawing.Rectangle(leftValue, topValue, widthSize, heigthSize);
                    }
                }
            }
            List<Tuple<GridView, string>> listGV = new List<Tuple<GridView, string>>
            {
                Tuple.Create(gridViewLiveOrder, @"layout\crtLiveOrder.xml"),
                Tuple.Create(gridViewOrder, @"layout\crtOrder.xml"),
                Tuple.Create(gridViewTrade, @"layout\crtTrade.xml"),
                Tuple.Create(gridViewPosition, @"layout\crtPosition.xml"),
                Tuple.Create(gridViewAssest, @"layout\crtAsset.xml"),
                Tuple.Create(gridViewCrtBrokerSecurity, @"layout\crtBrokerSecurity.xml"),
                Tuple.Create(gridViewCrtPostQuota, @"layout\crtPostQuota.xml"),
                Tuple.Create(gridViewCrtRepayTransfer, @"layout\crtRepayTransfer.xml"),
            };
            // Layouts load after the bounds are set and before any data is bound in the Load
            // handler.
            listGV.ForEach(x => AppGuiLayoutHandler.LoadGridViewLayout(x.Item1, x.Item2));
        }
        
        private void XtraStockOrderForm_Load(object sender, EventArgs e)
        {
            // Order matters here: the presenter must exist before ReloadCreditSecurity and RunLoad
            // call it, and the threads start only after the initial data is in the binding
            // sources.
            RestoreLastSize();

            //初始化委托交易面板控件

            presenter = new CreditOrderPresenter(this);
            this.creditOrderInputVw.Init(AppAssetType.AssetCredit);

            
            this.creditOrderInputVw.EnableInstLock();

            this.UpdateNodeSource();

            this.SetNodeEditVisibility();

            this.SetNodeImage();

            this.SetNodeColVisible();

            //设置标题栏
            string HolderID = this.creditOrderInputVw.InvestorID;
            // The title shows the input view's investor ID and falls back to the logged-in credit
            // user ID when that is empty.
            if (string.IsNullOrEmpty(HolderID))
            {
                this.Text = "两融账户：" + Common.Global.LoginedCreditUserId;
            }
            else
            {
                this.Text = "两融账户：" + HolderID;
            }

            // Fills mCreditSecuritySrc, which SellOrderInput later searches for per-order split
            // limits.
            this.ReloadCreditSecurity();

            //成本价类型
            InitCostPriceType();

            this.RunLoad();

            //启动工作线程
            this.updateOrderThread = new Thread(UpdateCreditOrder);
            // Background threads do not keep the process alive. Each loop still ends on its own
            // through isDisposedThread.
            this.updateOrderThread.IsBackground = true;
            this.updateOrderThread.Start();

            this.updateOrderActCountThread = new Thread(UpdateCreditOrderActCount);
            this.updateOrderActCountThread.IsBackground = true;
            this.updateOrderActCountThread.Start();

            this.updateTradeThread = new Thread(UpdateCreditTrade);
            this.updateTradeThread.IsBackground = true;
            this.updateTradeThread.Start();

            this.uptMarketThd = new Thread(UpdateMarket);
            this.uptMarketThd.IsBackground = true;
            this.uptMarketThd.Start();

            this.updateCreditPostionThread = new Thread(UpdateCreditPosition);
            this.updateCreditPostionThread.IsBackground = true;
            this.updateCreditPostionThread.Start();

            //下单窗口最后选择的智能模板
            RefSmartBuyGui();
            ChangeAssetDisplay();
        }

        /// <summary>
        /// Reloads all reference data and rebuilds the asset, order, trade and position sources
        /// from scratch. Without a presenter, only the asset display is set up.
        /// </summary>
        private void RunLoad()
        {
            //初始化资产显示
            this.SetupAssetDisplay();

            if (this.presenter == null)
            {
                return;
            }

            // 加载客户维保线
            this.presenter.LoadCreditInterestRate();

            //加载标的证券
            this.presenter.LoadCreditBrokerSecurity();

            //加载岗位融资额度
            this.presenter.LoadCreditPositionQuota();

            //加载待还划转
            this.bsCrtRepayTransfer.DataSource = null;
            this.presenter.LoadCreditTransfer();
            this.presenter.GetSXED();
            //初始化数据源
            assestDataSrc.Clear();
            mCreditTradeMapSrc.Clear();
            this.assestRealTimeInfoDataSrc.Clear();

            this.appCreditAssestDataBingSource.DataSource = null;

            // Fresh lists with room for 1000 items replace any earlier data. The rest of the code
            // casts DataSource back to List, so each source must stay a List.
            this.appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            this.appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            //加载持仓数据
            List<AppCreditRealTimeCreditInfoData> lstRealTimeInfo = presenter.LoadCreditRealTimeCreditInfoData(true);
            // Real-time credit info is keyed by PrmKey, and a later item with the same key
            // replaces the earlier one.
            if (lstRealTimeInfo != null)
            {
                foreach (var item in lstRealTimeInfo)
                {
                    if (item != null)
                    {
                        if (this.assestRealTimeInfoDataSrc.ContainsKey(item.PrmKey))
                        {
                            this.assestRealTimeInfoDataSrc[item.PrmKey] = item;
                        }
                        else
                        {
                            this.assestRealTimeInfoDataSrc.Add(item.PrmKey, item);
                        }
                    }
                }
            }
            this.appCreditAssestDataBingSource.DataSource = this.assestRealTimeInfoDataSrc.Values.ToList();

            presenter.AsycLoadCreditPositions();

            //加载委托数据
            var configData = presenter.LoadCreditOrders(true);
            if (configData != null)
            {
                int selcount = 0;
                int selLimitCount = 0;
                int selMarketCount = 0;
                var liveOrderData = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                var liveOrderData2 = this.appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                // Each order is wrapped in an AppCreditOrderData and merged into both the
                // all-orders list and the live-orders list.
                for (int i = 0; i < configData.Count; i++)
                {
                    AppCreditOrderData curDis = new AppCreditOrderData(configData[i]);
                    // Only buy, sell, credit buy and credit sell orders are shown; the same filter
                    // is applied to trades below.
                    if (curDis.Direction == TTORATstpDirectionTypeString.BUY
                        || curDis.Direction == TTORATstpDirectionTypeString.SELL
                        || curDis.Direction == TTORATstpDirectionTypeString.CREDITBUY
                        || curDis.Direction == TTORATstpDirectionTypeString.CREDITSELL)
                    {

                        // Removing an entry with the same PrimaryKey before adding keeps one row
                        // per order.
                        var curDis2 = liveOrderData.Find(x => x.PrimaryKey == curDis.PrimaryKey);
                        if (curDis2 != null) { liveOrderData.Remove(curDis2); }
                        liveOrderData.Add(curDis);
                        // Only orders that already have an exchange system ID are counted, per
                        // exchange: SSE into selcount, SZSE into selLimitCount and BSE into
                        // selMarketCount.
                        if (!String.IsNullOrEmpty(curDis.OrderSysID))
                        {
                            if (curDis.ExchangeID == (char)TTORATstpExchangeIDType.SSE)
                            {
                                selcount++;
                            }
                            else if (curDis.ExchangeID == (char)TTORATstpExchangeIDType.SZSE)
                            {
                                selLimitCount++;
                            }
                            else if (curDis.ExchangeID == (char)TTORATstpExchangeIDType.BSE)
                            {
                                selMarketCount++;
                            }
                        }
                        var curDis3 = liveOrderData2.Find(x => x.PrimaryKey == curDis.PrimaryKey);
                        if (curDis3 != null) { liveOrderData2.Remove(curDis3); }

                        // The live grid keeps only orders that can still be cancelled, so an order
                        // that is no longer cancellable drops out of it.
                        if (curDis.Cancellable())
                        {
                            liveOrderData2.Add(curDis);
                        }
                    }
                }
                // The three per-exchange counts go to DoRefreshOrderCount in the same order they
                // were tallied.
                this.DoRefreshOrderCount(selcount, selLimitCount, selMarketCount);

                this.gridViewOrder.RefreshData();
                this.gridViewLiveOrder.RefreshData();
            }
            //加载成交数据
            var configDataTrade = presenter.LoadCreditTrades(true);
            if (configDataTrade != null)
            {
                configDataTrade.ForEach(x =>
                {
                    if (x.Direction == TTORATstpDirectionTypeString.BUY
                        || x.Direction == TTORATstpDirectionTypeString.SELL
                        || x.Direction == TTORATstpDirectionTypeString.CREDITBUY
                        || x.Direction == TTORATstpDirectionTypeString.CREDITSELL)
                    {
                        // Assigning through the indexer keeps the last trade for each PrmKey.
                        // DoUpdateCrtTrade then copies the map into the grid list.
                        this.mCreditTradeMapSrc[x.PrmKey] = x;
                    }
                });
                DoUpdateCrtTrade();
            }

            var creditBrokerSecuritys = presenter.GetCreditBrokerSecurities();
            if (creditBrokerSecuritys != null && creditOrderInputVw != null)
            {
                creditOrderInputVw.InitCreditBrokerSecurities(creditBrokerSecuritys);
            }
            // The investor ID columns in all four grids are shown only when ContinsMoreShareHolder
            // reports true for the credit account.
            var continsMore = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.AssetCredit);
            colLiveInverstorId.Visible = continsMore;
            colInverstroId.Visible = continsMore;
            colTradeInverstorId.Visible = continsMore;
            colPositionInverstorId.Visible = continsMore;
        }
        /// <summary>
        /// Refreshes the order action count every 10 seconds, with no change flag.
        /// </summary>
        private void UpdateCreditOrderActCount()
        {
            while (true)
            {
                if (isDisposedThread) { break; }
                this.DoRefreshOrderActCount();
                Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Every second, sends OnRspQryCreditOrder to the UI thread when an order change was
        /// flagged. While the count label still shows the syncing text, it refreshes every pass.
        /// </summary>
        private void UpdateCreditOrder()
        {
            while (true)
            {
                if (isDisposedThread) { break; }
                if (this.ct_lbl_orderCount.Text.Contains("委托数据正在同步中..."))
                {
                    this.isOrderChange = true;
                }
                if (this.isOrderChange)
                {
                    MethodInvoker refreshOrder = new MethodInvoker(OnRspQryCreditOrder);
                    this.UpdateGuiByInvoker(refreshOrder);
                }

                // The flag is cleared after the call to UpdateGuiByInvoker, so one flagged change
                // causes one refresh.
                this.isOrderChange = false;
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Same one-second pattern as the order loop, driven by isTradeChange and rebuilding the
        /// trade grid.
        /// </summary>
        private void UpdateCreditTrade()
        {
            while (true)
            {
                if (isDisposedThread) { break; }
                if (this.isTradeChange)
                {
                    MethodInvoker refreshOrder = new MethodInvoker(() =>
                    {
                        this.DoUpdateCrtTrade();
                    });
                    this.UpdateGuiByInvoker(refreshOrder);
                }

                this.isTradeChange = false;
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Rebuilds the trade grid list from mCreditTradeMapSrc and keeps the focused trade
        /// selected by its PrmKey.
        /// </summary>
        private void DoUpdateCrtTrade()
        {
            int defSelectIndex = -1;

            // Locking the binding source serializes rebuilds of the trade list that is bound to
            // the grid.
            lock (this.appCreditTradeDataBindingSource)
            {
                if (this.appCreditTradeDataBindingSource.DataSource == null)
                {
                    this.appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(100);
                }
                var lstUse = (List<AppCreditTradeData>)this.appCreditTradeDataBindingSource.DataSource;
                // A snapshot array lets the loop below run over a fixed set while the map may
                // change.
                var srcArray = this.mCreditTradeMapSrc.Values.ToArray();
                if (srcArray.Length == 0)
                {
                    lstUse.Clear();
                    this.gridViewTrade.RefreshData();
                    return;
                }

                // The focused row is read before the list is cleared, because after Clear the
                // focused handle no longer points at it.
                var curSelectOne = (AppCreditTradeData)this.gridViewTrade.GetRow(this.gridViewTrade.FocusedRowHandle);
                lstUse.Clear();
                var arrCount = srcArray.Length;
                for (int i = 0; i < arrCount; i++)
                {
                    var curOne = srcArray[i];

                    lstUse.Add(curOne);

                    if (curSelectOne != null && curOne.PrmKey == curSelectOne.PrmKey)
                    {
                        defSelectIndex = i;
                    }
                }
            }

            this.gridViewTrade.RefreshData();

            // defSelectIndex is a data-source index, and GetRowHandle turns it into the grid's row
            // handle. It stays -1 when the earlier selection is gone.
            int rowDx = this.gridViewTrade.GetRowHandle(defSelectIndex);
            this.gridViewTrade.SelectRow(rowDx);
        }
        /// <summary>
        /// Every 3 seconds, when isCreditPositionChanged is set, reloads positions on the UI
        /// thread, rebuilds the grid, keeps the selection and updates the volume tip.
        /// </summary>
        private void UpdateCreditPosition()
        {
            while (true)
            {
                if (isDisposedThread) { break; }
                if (isCreditPositionChanged)
                {
                    MethodInvoker refreshOrder = new MethodInvoker(() =>
                    {
                        var dataPosUse = presenter.LoadCreditPositions(true);
                        int defSelectIndex = -1;
                        int nCurCnt = DoUpdatePosition(dataPosUse, out defSelectIndex);

                        this.gridViewPosition.RefreshData();

                        var rowDx = this.gridViewPosition.GetRowHandle(defSelectIndex);
                        this.gridViewPosition.SelectRow(rowDx);

                        UpdateVolumeTip();

                        // befPostionCnt 0 means no baseline yet, so the first count only sets it.
                        // For example, 5 becomes the baseline, and a later count of 6 calls
                        // DoChangeCKEStatus and moves the baseline to 6.
                        if (befPostionCnt == 0)
                            befPostionCnt = nCurCnt;

              
                        if (nCurCnt != befPostionCnt)//仓位变化
                        {
                            this.DoChangeCKEStatus();
                            befPostionCnt = nCurCnt;
                        }
                    });
                    this.UpdateGuiByInvoker(refreshOrder);
                    this.isCreditPositionChanged = false;
                }
                Thread.Sleep(3000);
            }
        }
        
        /// <summary>
        /// Filters the reloaded positions, carries each row's IsSelected over by PrimaryKey, and
        /// replaces the bound list. Returns the new row count, and dsID gives the focused row's
        /// index in the incoming list, or -1.
        /// </summary>
        private int DoUpdatePosition(List<AppCreditPositionData> data, out int dsID)
        {
            dsID = -1;
            var lstSrc = this.appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            int dataCnt = data.Count;
            // When both the incoming list and the bound list are empty, there is nothing to
            // rebuild and the count is 0.
            if (dataCnt <= 0 && lstSrc.Count <= 0)
                return 0;

            // Selection flags are saved per PrimaryKey before the bound list is cleared, so
            // checkboxes survive the reload.
            Dictionary<string, bool>  t_slts = new Dictionary<string, bool>(lstSrc.Count);
            lstSrc.ForEach(x => 
            {
                t_slts[x.PrimaryKey] = x.IsSelected;
            });
           
            var curSelectOne = (AppCreditPositionData)this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle);

            var srcLs = data.ToArray();
            int arrCount = srcLs.Length;
            // Walking backward means RemoveAt(i) only shifts entries that have already been
            // visited, so data[i] and srcLs[i] stay the same row.
            for (int i = arrCount - 1; i >= 0; i--)
            {
                var curRowFull = srcLs[i];
                
                // A row is kept if it is a zero-position type or holds any current, credit-buy or
                // credit-sell quantity.
                if (curRowFull.IsCurrZeroPositionType() || curRowFull.CurrentPosition > 0 || curRowFull.CreditBuyPos > 0 || curRowFull.CreditSellPos > 0)
                {
                    bool tmpSlt;
                    if (t_slts.TryGetValue(curRowFull.PrimaryKey, out tmpSlt))
                    {
                        curRowFull.IsSelected = tmpSlt;
                    }
                    else
                    {
                        // Rows that were not in the earlier list take the current select-all
                        // state.
                        curRowFull.IsSelected = this.is_position_AllSelected;
                    }
                }
                else
                {
                    // A dropped row is also removed from the position profit calculator under its
                    // DispPrmKey.
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.AssetCredit, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }
                if (curSelectOne != null && curRowFull.PrimaryKey == curSelectOne.PrimaryKey)
                {
                    dsID = i;
                }
            }
            lstSrc.Clear();
            lstSrc.AddRange(data);
            t_slts = null;
            return lstSrc.Count;
        }

        /// <summary>
        /// Every 3 seconds, unless auto-update is stopped or no security is selected, pushes the
        /// cached market data for that security into UpdateMarket.
        /// </summary>
        private void UpdateMarket()
        {
            while (true)
            {
                if (isDisposedThread) { break; }
                // securityLocker is held while the selected security is read and used, so it
                // cannot change halfway through one update.
                lock (securityLocker)
                {
                    if (!this.isStopAutoUpdtMarket && this.mInterestedSecurity != null)
                    {
                        var lastMarketData = PresenterHelper.FindCacheMarket(
                            this.mInterestedSecurity.SecurityID, this.mInterestedSecurity.ExchangeIDStr, true);

                        this.UpdateMarket(lastMarketData);
                    }
                }

                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Loads the credit securities only once; a list that is not empty is left as it is.
        /// </summary>
        private void ReloadCreditSecurity()
        {
            if (this.mCreditSecuritySrc.Count <= 0)
            {
                var creditSecuritys = presenter.LoadCreditSecurities();
                if (creditSecuritys != null)
                {
                    creditSecuritys.ForEach(x =>
                    {

                        // Entries whose SecurityType is 'p' or 'U', or whose IsHK is true, are
                        // left out. Such a security then has no split limit in SellOrderInput.
                        if (x.SecurityType != 'p' && x.SecurityType != 'U' && x.IsHK != true)
                        {
                            this.mCreditSecuritySrc.Add(x);
                        }
                    });
                    this.creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
                }
            }


        }
        #endregion
        #region GUI 处理
        /// <summary>
        /// Grid button actions work on the selected row of the live-orders grid, while the command
        /// methods below use the all-orders grid.
        /// </summary>
        private void RepositoryItemCancleOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditOrderData order = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, this.appLiveCreditOrderDataBindingSource);
            DoCancelOrder(order);
        }

        private void RepositoryItemReplaceOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditOrderData order = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, this.appLiveCreditOrderDataBindingSource);
            DoReplaceOrder(order);

        }

        public void OnOrderAction_CancelCommand()
        {
            AppCreditOrderData order = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewOrder, appCreditOrderDataBindingSource);
            this.DoCancelOrder(order);
        }

        public void OnOrderAction_ReplaceCommand()
        {
            AppCreditOrderData order = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewOrder, appCreditOrderDataBindingSource);
            this.DoReplaceOrder(order);
        }

        /// <summary>
        /// Cancels only when an order is selected and reports itself cancellable; otherwise the
        /// user gets a message.
        /// </summary>
        private void DoCancelOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            if (pOrder.Cancellable())
            {
                PresenterHelper.CreditOrderCancel(pOrder);
                return;
            }

            ShowErrMsg("该委托当前状态不允许撤单");

        }


        #endregion


    }
}
