/*
 * Implements the credit-account trading form's sell submission, start-up loading, background
 * refresh loops and saving of window bounds and grid layouts. On load, the form restores its saved
 * bounds and layouts, creates the presenter, fills the security cache and runs RunLoad to fill
 * every binding source. It then starts five background loops. The loops share flags with the rest
 * of the form: isDisposedThread stops all of them, while isOrderChange, isTradeChange and
 * isCreditPositionChanged each trigger one grid refresh and are cleared after each pass. On
 * dispose, the form sets the stop flag, disposes the presenter and writes bounds and layouts back
 * to the settings.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Checks the request, builds a confirmation text and, once confirmed, sends either one
        /// order or several split orders through OrderInsertTemplatePresenter. Passing
        /// isConfimTrade as true skips both the confirmation dialog and the big-order splitting
        /// step.
        /// </summary>
        private void SellOrderInput(StockOrderInputSubmitPara para, bool isConfimTrade = false)
        {
            AppCreditSecurityData security = null;
            // If the cast fails, the error is logged and security stays null, so the check below
            // ends the method without showing any message.
            try
            {
                security = (AppCreditSecurityData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (security == null) return;
            // Orders with the Position direction skip both the no-position prompt and the
            // available-volume limit below.
            bool isRepayMoneyTransfer = para.DirectionType == Jallazo.Common4.TTORATstpDirectionType.Position;

            // When no position is held for the security, the user must answer Yes to go on. Any
            // other answer aborts the order.
            if (mInterestedPosition == null && !isRepayMoneyTransfer && System.Windows.Forms.MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            int sellVolume = para.Volume;
            if (sellVolume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            // This check runs only when a position is known. For example, with 300 shares
            // available, a sell of 500 shows an error and stops.
            if (mInterestedPosition != null && sellVolume > mInterestedPosition.AvailablePosition && !isRepayMoneyTransfer)
            {
                ShowErrMsg("委托量超过可卖量");
                return;
            }

            Double sellPrice = para.Price;
            if (sellPrice <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }
            String priceTypeCode = para.PriceType;
            // Looks up the price, time and volume conditions for the chosen price-type code. A
            // null result aborts here without a message.
            CreditOrderPriceTypeCombination msgData = GetUsingCombination(priceTypeCode);
            if (msgData == null)
            {
                return;
            }

            // The text carries markup tags for MessageBoxFrm. Only limit-price orders show the
            // price; other price types show just the quantity.
            StringBuilder msg = new StringBuilder();

            msg.AppendLine(security.SecurityName + "(" + security.SecurityID + ")<br>");
            msg.AppendLine(priceTypeCode + "<br>");
            if (msgData.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                msg.AppendLine(string.Format("价格：<color=green><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", sellPrice, sellVolume));
            }
            else
            {
                msg.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", sellVolume));
            }

            msg.AppendLine("方向：" + para.DirectionType.GetEnumFieldDescription() + "<br>");

            System.Windows.Forms.DialogResult ret = System.Windows.Forms.DialogResult.Yes;
            // The dialog appears only when the OrderConfim setting is on and isConfimTrade is
            // false. Otherwise ret keeps its Yes value and the order goes ahead.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm msgFrm = new MessageBoxFrm("确定下单吗？", msg.ToString());
                ret = msgFrm.ShowDialog();
            }

            if (ret == System.Windows.Forms.DialogResult.Yes)
            {
                // The price check runs after confirmation and applies only to limit orders. A
                // false result stops the order.
                if (msgData.SOPT_OrderPriceType == MonitorPriceType.LimitPrice && CheckOrderPrice(security, sellPrice, false) == false)
                {
                    return;
                }

                // Big-order splitting applies only when the CreditCD_Sell setting is running and
                // the call is not a pre-confirmed trade.
                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun && !isConfimTrade)
                {
                    int standVolume = 0;
                    bool isLimit = msgData.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
                    // Reads the per-order maximum from the cached security list. If the security
                    // is not in the cache, the maximum becomes 0, and the order is then never
                    // split.
                    AppCreditSecurityData appStockSecurity = mCreditSecuritySrc.Find(x => x.SecurityID == security.SecurityID && x.ExchangeID == security.ExchangeID);

                    int exchangeMaxQty = appStockSecurity == null ? 0 : (isLimit ? appStockSecurity.MaxLimitOrderSellVolume : appStockSecurity.MaxMarketOrderSellVolume);

                    // With CDVolume set to 1, the configured StandVolume is used but capped at the
                    // exchange maximum. For example, a StandVolume of 50000 with a maximum of
                    // 100000 gives 50000, while 200000 gives 100000. Any other CDVolume value uses
                    // the exchange maximum directly.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                        {
                            standVolume = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > exchangeMaxQty ? exchangeMaxQty : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        if (appStockSecurity != null)
                        {
                            standVolume = exchangeMaxQty;
                        }
                    }

                    // The order splits only when it exceeds a positive threshold. For example,
                    // 250000 shares against a threshold of 100000 splits, while a threshold of 0
                    // falls through to the single order at the end. A positive threshold requires
                    // a positive exchange maximum, so appStockSecurity is non-null inside this
                    // block.
                    if (sellVolume > standVolume && standVolume > 0)
                    {
                        bool isAbandon = true;
                        List<SetOrderInfo> listOrder = new List<SetOrderInfo>();
                        // With IsShow on, the user reviews the split in a dialog. If the user
                        // abandons it or no list comes back, the return below runs with no order
                        // sent.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                        {
                            SplitApartBigOrderUty.Show(appStockSecurity.SecurityName, sellVolume, appStockSecurity, isLimit, false, sellPrice, AppAssetType.Credit, out isAbandon, out listOrder, false, isRepayMoneyTransfer);
                            if (!isAbandon && listOrder != null)
                            {
                                for (int i = 0; i < listOrder.Count; i++)
                                {
                                    // Each child order carries its own volume and price from the
                                    // split list. Every other field matches the single-order call
                                    // at the end.
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(
                                        security.SecurityID,
                                        security.ExchangeIDStr,
                                        (ApiCreditDirectionType)(ushort)para.DirectionType,
                                        msgData.SOPT_OrderPriceType,
                                        msgData.SOPT_TimeConditionType,
                                        msgData.SOPT_VolumeConditionType,
                                        listOrder[i].OrderVolume,
                                        listOrder[i].price,
                                        String.Empty,
                                        -1,
                                        0,
                                        para.InvestorID,
                                        para.ShareholderID,
                                        "",
                                        (char)para.CreditQuotaType);

                                    // Waits 10 ms between consecutive submissions.
                                    System.Threading.Thread.Sleep(10);
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Without the dialog, the split list is generated directly and sent
                            // with the same parameters.
                            listOrder = SplitApartBigOrderUty.GenOrderList(appStockSecurity.SecurityName, sellVolume, appStockSecurity, AppAssetType.Credit, isLimit, false, sellPrice);
                            if (listOrder != null)
                            {
                                for (int i = 0; i < listOrder.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(
                                       security.SecurityID,
                                       security.ExchangeIDStr,
                                       (ApiCreditDirectionType)(ushort)para.DirectionType,
                                       msgData.SOPT_OrderPriceType,
                                       msgData.SOPT_TimeConditionType,
                                       msgData.SOPT_VolumeConditionType,
                                       listOrder[i].OrderVolume,
                                       listOrder[i].price,
                                       String.Empty,
                                       -1,
                                       0,
                                       para.InvestorID,
                                       para.ShareholderID,
                                       "",
                                       (char)para.CreditQuotaType);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        // Returning here in every split case keeps the single full-volume order
                        // below from also being sent.
                        return;
                    }
                }

                // Sends the full volume as one order. This path runs when splitting is off, the
                // threshold is 0, or the volume is within the threshold.
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(
                    security.SecurityID,
                    security.ExchangeIDStr,
                    (ApiCreditDirectionType)(ushort)para.DirectionType,
                    msgData.SOPT_OrderPriceType,
                    msgData.SOPT_TimeConditionType,
                    msgData.SOPT_VolumeConditionType,
                    sellVolume,
                    sellPrice,
                    String.Empty,
                    -1,
                    0,
                    para.InvestorID,
                    para.ShareholderID,
                    "",
                    (char)para.CreditQuotaType);
            }
        }
        /// <summary>
        /// Setting isDisposedThread makes each background loop exit at its next check, which
        /// happens within its sleep interval (1 to 10 seconds).
        /// </summary>
        private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;

            if (presenter != null)
            {
                presenter.Dispose();
            }

            saveCurrentSize();
        }

        private void saveCurrentSize()
        {
            // Stores the bounds as "x;y;width;height", the format restoreLastSize splits and
            // parses.
            PrivateSettingConfigManager.PrivateSetting.Credit.TradeFormLastSize = this.Location.X.ToString() + ";" + this.Location.Y.ToString() + ";" + this.Bounds.Width.ToString() + ";" + this.Bounds.Height.ToString();
            PrivateSettingConfigManager.SaveCfgToDrive();

            // Pairs each grid view with its layout file. This list must match the one in
            // restoreLastSize, or a saved layout will not be loaded back onto the same grid.
            var itemList = new List<Tuple<GridView, string>>() 
                                {
                                     Tuple.Create(gridViewLiveOrder,"layout\\crtLiveOrder.xml"),
                                     Tuple.Create(gridViewOrder,"layout\\crtOrder.xml"),
                                     Tuple.Create(gridViewTrade,"layout\\crtTrade.xml") ,
                                     Tuple.Create(gridViewPosition, "layout\\crtPosition.xml") ,
                                     Tuple.Create(gridViewAssest, "layout\\crtAsset.xml") ,
                                     Tuple.Create(gridViewCrtBrokerSecurity,"layout\\crtBrokerSecurity.xml"),
                                     Tuple.Create(gridViewCrtPostQuota,"layout\\crtPostQuota.xml"),
                                     Tuple.Create(gridViewCrtRepayTransfer,"layout\\crtRepayTransfer.xml")
                                };

            itemList.ForEach(x =>
            {
                Framework.AppGuiLayoutHandler.DumpGridViewLayout(x.Item1, x.Item2);
            });
        }

        private void restoreLastSize()
        {
            // Centering is the default. It is replaced only when the saved bounds pass the
            // working-area check below.
            this.StartPosition = FormStartPosition.CenterScreen;
            string savedLast = PrivateSettingConfigManager.PrivateSetting.Credit.TradeFormLastSize;
            if (!string.IsNullOrEmpty(savedLast))
            {
                string[] tmpString = savedLast.Split(';');
                // Only a value with exactly four parts is used. Any part that fails to parse
                // becomes 0.
                if (tmpString.Length == 4)
                {
                    int x, y, w, h;

                    int.TryParse(tmpString[0], out x);
                    int.TryParse(tmpString[1], out y);
                    int.TryParse(tmpString[2], out w);
                    int.TryParse(tmpString[3], out h);

                    // Uses the working area of the screen containing point (0,0). For example,
                    // with a 1920x1040 area at 0,0, "100;50;1200;800" is applied. "0;50;1200;800"
                    // is not, because x must be greater than the area's X.
                    Rectangle rr = Screen.GetWorkingArea(new Point(0, 0));

                    if (rr.Width > 0 && rr.Height > 0 && x > rr.X && x < rr.Width && y > rr.Y && y < rr.Height && w <= rr.Width && h < rr.Height)
                    {
                        this.Bounds = new Rectangle(x, y, w, h);
                    }
                }
            }

            var itemList = new List<Tuple<GridView, string>>() 
                                {
                                     Tuple.Create(gridViewLiveOrder,"layout\\crtLiveOrder.xml"),
                                     Tuple.Create(gridViewOrder,"layout\\crtOrder.xml"),
                                     Tuple.Create(gridViewTrade,"layout\\crtTrade.xml") ,
                                     Tuple.Create(gridViewPosition, "layout\\crtPosition.xml") ,
                                     Tuple.Create(gridViewAssest, "layout\\crtAsset.xml") ,
                                     Tuple.Create(gridViewCrtBrokerSecurity,"layout\\crtBrokerSecurity.xml"),
                                     Tuple.Create(gridViewCrtPostQuota,"layout\\crtPostQuota.xml"),
                                     Tuple.Create(gridViewCrtRepayTransfer,"layout\\crtRepayTransfer.xml")
                                };

            // Grid layouts are loaded even when the saved bounds were rejected or missing.
            itemList.ForEach(x =>
            {
                Framework.AppGuiLayoutHandler.LoadGridViewLayout(x.Item1, x.Item2);
            });
        }

        private void XtraStockOrderForm_Load(object sender, EventArgs e)
        {
            // Bounds and layouts are restored before the grids receive any data.
            restoreLastSize();

            // The presenter must exist before ReloadCreditSecurity and RunLoad, since both load
            // through it.
            presenter = new CreditOrderPresenter(this);

            creditOrderInputVw.Init(AppAssetType.Credit);
            creditOrderInputVw.EnableInstLock();

            // The title shows the input view's investor ID, or the logged-in credit user ID when
            // that is empty.
            string invid = creditOrderInputVw.InvestorID;
            if (string.IsNullOrEmpty(invid))
            {
                this.Text = "两融账户：" + Jallazo.Common.Global.LoginedCreditUserId;
            }
            else
            {
                this.Text = "两融账户：" + invid;
            }

            ReloadCreditSecurity();
            InitCostPriceType();

            RunLoad();

            // The five loops run as background threads, so they do not keep the process alive.
            // They are started only after RunLoad has filled the binding sources they refresh.
            updateOrderThread = new Thread(updateCreditOrder);
            updateOrderThread.IsBackground = true;
            updateOrderThread.Start();

            updateOrderActCountThread = new Thread(updateCreditOrderActCount);
            updateOrderActCountThread.IsBackground = true;
            updateOrderActCountThread.Start();

            updateTradeThread = new Thread(updateCreditTrade);
            updateTradeThread.IsBackground = true;
            updateTradeThread.Start();

            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            updateCreditPostionThread = new Thread(this.UpdateCreditPosition);
            updateCreditPostionThread.IsBackground = true;
            updateCreditPostionThread.Start();
            refSmartBuyGui();

            this.ChangeAssetDisplay();
        }

        /// <summary>
        /// Reloads all account data: rates, broker securities, quotas, transfers, assets, orders
        /// and trades. It also fills the status-bar totals. Positions are requested asynchronously
        /// and later shown by the position loop.
        /// </summary>
        private void RunLoad()
        {
            setupAssetDisplay();

            // setupAssetDisplay still runs without a presenter, but every data load below is
            // skipped.
            if (presenter == null)
            {
                return;
            }

            //1. 载入融资融券利率
            presenter.LoadCreditInterestRate();

            //2. 载入经纪商委托标的证券
            presenter.LoadCreditBrokerSecurity();

            //3. 载入融资融券头寸额度
            presenter.LoadCreditPositionQuota();

            //4. 重置当日直接还款
            this.bsCrtRepayTransfer.DataSource = null;
            presenter.LoadCreditTransfer();


            presenter.GetSXED();//设置授信额度


            //5. 下面载入TradeData与PositionData对象
            assestDataSrc.Clear();
            // The caches are cleared first, so a reload does not merge stale entries with new
            // ones.
            mCreditTradeMapSrc.Clear();
            assestRealTimeInfoDataSrc.Clear();

            this.appCreditAssestDataBingSource.DataSource = null;
            // Fresh lists are bound here because the order, trade and position code later casts
            // DataSource back to List and edits it in place.
            this.appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            this.appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);

            // Asset rows are keyed by InvestorID. A later row for the same investor replaces an
            // earlier one, and null rows are skipped.
            List<AppCreditRealTimeCreditInfoData> retCrtAssest = presenter.LoadCreditRealTimeCreditInfoData();
            if (retCrtAssest != null)
            {
                foreach (var asset in retCrtAssest)
                {
                    if (asset == null) continue;

                    if (assestRealTimeInfoDataSrc.ContainsKey(asset.InvestorID))
                    {
                        assestRealTimeInfoDataSrc[asset.InvestorID] = asset;
                    }
                    else
                    {
                        assestRealTimeInfoDataSrc.Add(asset.InvestorID, asset);
                    }
                }
            }

            double totSValue = 0;
            double totAsset = 0;

            double useableMny = 0;
            double frozenMny = 0;
            double usefulCrtMny = 0;
            double crtBuyDebt = 0;
            double crtSellDebt = 0;

            // Sums every investor's figures for the status bar. For example, two accounts with
            // market values of 30000 and 10000 give a total market value of 40000.
            foreach (AppCreditRealTimeCreditInfoData assetData in assestRealTimeInfoDataSrc.Values.ToArray())
            {
                totSValue += assetData.StockMarketValue;
                totAsset += assetData.TotalAsset;

                useableMny += assetData.UsefulMoney;
                frozenMny += assetData.FrozenCash;

                usefulCrtMny += assetData.UsefulMargin;
                crtBuyDebt += assetData.CreditBuyDebt;
                crtSellDebt += assetData.CreditSellDebt;
            }

            bsiTotAsset.Caption = string.Format("总资产:{0:N2}", totAsset);
            bsiTotValue.Caption = string.Format("总市值:{0:N2}", totSValue);
            // The position rate is shown only when total assets are positive, which avoids
            // dividing by zero. For example, 40000 against 100000 shows 0.4 as a percentage.
            if (totAsset > 0)
            {
                bsiPositionRate.Caption = string.Format("仓位:{0:P}", totSValue / totAsset);
            }
            bsiUsefulMoney.Caption = string.Format("可用:{0:N2}", useableMny);
            bsiFrozenMny.Caption = string.Format("冻结:{0:N2}", frozenMny);
            bsiUsefulCrtMoney.Caption = string.Format("可用保证金:{0:N2}", usefulCrtMny);
            bsiCrtBuyDebt.Caption = string.Format("融资负债:{0:N2}", crtBuyDebt);
            bsiCrtSellDebt.Caption = string.Format("融券负债:{0:N2}", crtSellDebt);

            this.appCreditAssestDataBingSource.DataSource = assestRealTimeInfoDataSrc.Values.ToList();

            presenter.AsycLoadCreditPositions();

            // The order list is merged by PrimaryKey into the full order list and the live order
            // list. Only the four directions listed in the comment below are kept.
            var retOrder = presenter.LoadCreditOrders();
            if (retOrder != null)
            {
                int locnt = 0;
                int shcnt = 0;
                int szcnt = 0;

                var mainData = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                var newData = appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;

                for (int i = 0; i < retOrder.Count; i++)
                {
                    var item = new AppCreditOrderData(retOrder[i]);

                    if (item.Direction != (char)Jallazo.Common4.TTORATstpDirectionType.CreditBuying//买卖,还款划转,直接还款，直接划转
                        && item.Direction != (char)Jallazo.Common4.TTORATstpDirectionType.CreditSelling
                        && item.Direction != (char)Jallazo.Common4.TTORATstpDirectionType.MoneyRePayment
                        && item.Direction != (char)Jallazo.Common4.TTORATstpDirectionType.Position)
                        continue;

                    // A reloaded order replaces any entry with the same PrimaryKey, so duplicates
                    // in the result keep only the last one.
                    var find = mainData.Find(x => x.PrimaryKey == item.PrimaryKey);
                    if (find != null)
                    {
                        mainData.Remove(find);
                    }
                    mainData.Add(item);

                    // Only orders with an OrderSysID are counted, grouped by exchange ID. The
                    // three totals go to doRefreshOrderCount.
                    if (!string.IsNullOrEmpty(item.OrderSysID))
                    {
                        switch ((TTORATstpExchangeIDType)item.ExchangeID)
                        {
                            case TTORATstpExchangeIDType.TSTP_EI_Unkown:
                                locnt++;
                                break;
                            case TTORATstpExchangeIDType.TSTP_EI_SSE:
                                shcnt++;
                                break;
                            case TTORATstpExchangeIDType.TSTP_EI_SZSE:
                                szcnt++;
                                break;
                        }
                    }

                    // The live list holds only orders where Cancellable() is true. An existing
                    // entry whose reloaded state is not cancellable is removed.
                    var oldOrder = newData.Find(x => x.PrimaryKey == item.PrimaryKey);
                    if (oldOrder != null)
                    {
                        newData.Remove(oldOrder);
                    }
                    if (item.Cancellable())
                    {
                        newData.Add(item);
                    }
                }
               
                doRefreshOrderCount(locnt, shcnt, szcnt);
                gridViewOrder.RefreshData();
                gridViewLiveOrder.RefreshData();
            }

            var retTrade = presenter.LoadCreditTrades();
            if (retTrade != null)
            {
                retTrade.ForEach(x =>
                {
                    if (x.Direction == (char)Jallazo.Common4.TTORATstpDirectionType.CreditBuying//买卖,还款划转,直接还款，直接划转
                        || x.Direction == (char)Jallazo.Common4.TTORATstpDirectionType.CreditSelling
                        || x.Direction == (char)Jallazo.Common4.TTORATstpDirectionType.MoneyRePayment
                        || x.Direction == (char)Jallazo.Common4.TTORATstpDirectionType.Position)
                    {
                        // Trades are keyed by PrmKey, so a repeated key keeps the last trade.
                        // doUpdateCrtTrade then copies the map into the grid.
                        this.mCreditTradeMapSrc[x.PrmKey] = x;
                    }
                });
                this.doUpdateCrtTrade();
            }

            var retBrkSec = presenter.GetCreditBrokerSecurities();
            if (retBrkSec != null && creditOrderInputVw != null)
            {
                creditOrderInputVw.InitCreditBrokerSecurities(retBrkSec);
            }

            // The investor-ID columns are shown only when ContinsMoreShareHolder returns true for
            // the credit account.
            bool isMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            colLiveInverstorId.Visible = isMoreShareHolder;
            colInverstroId.Visible = isMoreShareHolder;
            colTradeInverstorId.Visible = isMoreShareHolder;
            colTradeInverstroId.Visible = isMoreShareHolder;
        }

        /// <summary>
        /// Calls doRefreshOrderActCount every 10 seconds until the form is disposed.
        /// </summary>
        private void updateCreditOrderActCount()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                doRefreshOrderActCount();

                Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Checks once a second. A refresh is forced while the order-count label shows the syncing
        /// text. The flag is cleared after every pass, whether or not a refresh ran.
        /// </summary>
        private void updateCreditOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (this.ct_lbl_orderCount.Text.Contains("委托数据正在同步中..."))
                {
                    isOrderChange = true;
                }
                
                if (isOrderChange)
                {
                    // RefreshOrderGrids is handed to XtraGridHelper.UpdateGuiByInvoker as a
                    // MethodInvoker together with this form.
                    MethodInvoker method = new MethodInvoker(RefreshOrderGrids);

                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }

                isOrderChange = false;

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Same pattern as the order loop: when isTradeChange is set, doUpdateCrtTrade runs through
        /// the invoker helper, and the flag is cleared each second.
        /// </summary>
        private void updateCreditTrade()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (isTradeChange)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        doUpdateCrtTrade();
                    });

                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }

                isTradeChange = false;

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Rebuilds the bound trade list from mCreditTradeMapSrc while holding a lock on the
        /// binding source, then re-selects the previously focused trade by PrmKey.
        /// </summary>
        private void doUpdateCrtTrade()
        {
            int focuesID = -1;
            lock (this.appCreditTradeDataBindingSource)
            {
                if (appCreditTradeDataBindingSource.DataSource == null)
                {
                    // Creates a list when none is bound, so the cast below always has a List to
                    // fill.
                    appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(100);
                }

                var originalList = (List<AppCreditTradeData>)appCreditTradeDataBindingSource.DataSource;

                var curDataList = this.mCreditTradeMapSrc.Values.ToArray();
                // An empty map clears the grid and returns early, without trying to restore a
                // selection.
                if (curDataList.Length == 0)
                {
                    originalList.Clear();

                    gridViewTrade.RefreshData();

                    return;
                }

                // The focused trade is read before the list is cleared, so its PrmKey can be
                // matched against the rebuilt rows.
                var currData = (AppCreditTradeData)gridViewTrade.GetRow(gridViewTrade.FocusedRowHandle);

                originalList.Clear();
                int xx = curDataList.Length;
                for (int i = 0; i < xx; i++)
                {
                    var item = curDataList[i];
                    originalList.Add(item);

                    if (currData != null && item.PrmKey == currData.PrmKey)
                    {
                        focuesID = i;
                    }
                }
            }

            gridViewTrade.RefreshData();
            // focuesID is the new list index of the focused trade, or -1 when it is no longer
            // present. GetRowHandle converts it to a grid row handle for selection.
            var gridHandle = gridViewTrade.GetRowHandle(focuesID);
            gridViewTrade.SelectRow(gridHandle);
        }

        /// <summary>
        /// Every 3 seconds, when isCreditPositionChanged is set, reloads positions through the
        /// invoker helper. It then refreshes the grid, restores the focused row and updates the
        /// volume tip.
        /// </summary>
        private void UpdateCreditPosition()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (isCreditPositionChanged)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        var data = presenter.LoadCreditPositions();
                        int dsID = -1;

                        //1.更新持仓列表
                        int postionCnt = doUpdatePosition(data, out dsID);
                        gridViewPosition.RefreshData();

                        int gridHandle = gridViewPosition.GetRowHandle(dsID);
                        gridViewPosition.SelectRow(gridHandle);

                        //卖出提示
                        UpdateVolumeTip();

                        // The first nonzero count sets the baseline without calling
                        // DoChangeCKEStatus. For example, counts of 3 and then 4 call it once,
                        // when the count changes from 3 to 4.
                        if (befPostionCnt == 0)
                            befPostionCnt = postionCnt;
                        if (postionCnt != befPostionCnt)
                        {
                            this.DoChangeCKEStatus();
                            befPostionCnt = postionCnt;
                        }
                    });

                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                    // The flag is cleared right after the refresh is handed off, so a change that
                    // arrives in between triggers a refresh on the next cycle.
                    isCreditPositionChanged = false;
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Filters the reloaded positions and copies them into the bound list. Selection checkboxes
        /// are kept by PrimaryKey, and new rows get is_position_AllSelected. Returns the number of
        /// rows kept.
        /// </summary>
        private int doUpdatePosition(List<AppCreditPositionData> data, out int dsID)
        {
            dsID = -1;

            var srcData = this.appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;

            // When both the new and the bound lists are empty, nothing is changed and 0 is
            // returned.
            if (data.Count <= 0 && srcData.Count <= 0)
            {
                return 0;
            }
            //更新的时候把原来的数据保存了
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>(srcData.Count);
            // Saves each row's selection state before the bound list is replaced.
            srcData.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);

            var focusData = (AppCreditPositionData)gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle);

            var tmpData = data.ToArray();
            // Walks backwards so that RemoveAt(i) never shifts an element that has not yet been
            // visited. tmpData is a snapshot, so x stays aligned with data[i].
            for (int i = tmpData.Length - 1; i >= 0; i--)
            {
                var x = tmpData[i];

                //股票的数量都是0时，删除
                if (x.IsCurrZeroPositionType() || x.CurrentPosition > 0 || x.CreditBuyPos > 0 || x.CreditSellPos > 0)
                {
                    bool sltStat = false;

                    if (t_slts.TryGetValue(x.PrimaryKey, out sltStat))
                    {
                        x.IsSelected = sltStat;
                    }
                    else
                    {
                        x.IsSelected = is_position_AllSelected;
                    }
                }
                else
                {
                    // A dropped row also has its profit-calculation config removed, using its
                    // DispPrmKey.
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Credit, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }

                if (focusData != null && x.PrimaryKey == focusData.PrimaryKey)
                {
                    dsID = i;
                }
            }

            // The bound list is refilled in place rather than replaced, so the binding source
            // keeps the same list object.
            srcData.Clear();
            srcData.AddRange(data);

            t_slts = null;
            return srcData.Count;
        }

        /// <summary>
        /// Every 3 seconds, under securityLocker, pushes cached market data for the currently
        /// selected security. This is skipped while auto-update is stopped or no security is
        /// selected.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                lock (securityLocker)
                {
                    if (isStopAutoUpdtMarket == false && mInterestedSecurity != null)
                    {
                        AppMarketData msgData = PresenterHelper.FindCacheMarket(mInterestedSecurity.SecurityID, mInterestedSecurity.ExchangeIDStr);
                        UpdateMarket(msgData);
                    }
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Loads securities only when the cache is empty, so repeated calls do not add duplicates.
        /// Types 'p' and 'U' and HK securities are excluded, and the filtered list is passed to the
        /// input view.
        /// </summary>
        private void ReloadCreditSecurity()
        {
            if (mCreditSecuritySrc.Count <= 0)
            {
                var retSecurity = presenter.LoadCreditSecurities();
                if (retSecurity != null)
                {
                    retSecurity.ForEach(x =>
                    {
                        if (x.SecurityType != 'p' && x.SecurityType != 'U' && x.IsHK == false)
                        {
                            this.mCreditSecuritySrc.Add(x);
                        }
                    });

                    creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
                }
            }
        }

        /// <summary>
        /// The cancel button acts on the row selected in the live-order grid and passes it to
        /// DoCancelOrder.
        /// </summary>
        private void repositoryItemCancleOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditOrderData _data = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, appLiveCreditOrderDataBindingSource);
            DoCancelOrder(_data);
        }
    }
}
