/*
 * Handles the button, grid and menu events of the basket trading control. The live order grid's
 * per-row buttons cancel, replace, or cancel and refill an order near market price. The bulk
 * buttons apply cancel or market refill to every cancellable row. Loading a basket runs on a
 * worker task: it reads the file, checks the records, asks the user through marshalled dialogs,
 * fills in account and instrument data, then saves the basket and refreshes the grids. The focus,
 * scroll and click handlers record grid positions in fields that the rest of the class uses when
 * it rebuilds the grids.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Handles the buttons embedded in a live order row, telling them apart by the int stored
        /// in each button's Tag: 0 cancels, 1 replaces and 2 cancels then refills at a market-like
        /// price. Any other Tag value does nothing, and a Tag that is not a boxed int makes the
        /// cast throw.
        /// </summary>
        private void repositoryItemCancleOrder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // If no order row is focused there is nothing to act on, so the click is ignored.
            AppToraOrderData selectedData = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewLiveOrder, appLiveToraOrderDataBindingSource);
            if (selectedData == null)
            {
                return;
            }
            int clickType = (int)e.Button.Tag;
            switch (clickType)
            {
                case 0:
                    {
                        // Defaults to Yes so that the cancel goes straight through when the user
                        // has turned off cancel confirmation.
                        DialogResult dialogResult = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            dialogResult = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", selectedData.SecurityName, selectedData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }
                        if (dialogResult == DialogResult.Yes)
                        {
                            DoCancelOrder(selectedData);
                        }
                        break;
                    }
                // Passes false as the second argument of DoReplaceOrder.
                case 1:
                    DoReplaceOrder(selectedData, false);
                    break;
                // Follows the same pricing and routing as TradeByMarketPrice, but asks first when
                // trade confirmation is on, and stops without a message when the instrument cannot
                // be found.
                case 2:
                    {
                        DialogResult dialogResult = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            dialogResult = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        if (dialogResult != DialogResult.Yes)
                        {
                            break;
                        }
                        // The refill uses the order's remaining VolumeTotal, not its original
                        // volume.
                        int volumeTotal = selectedData.VolumeTotal;
                        AppInstrumentData sec = presenter.FindSecurity(selectedData.SecurityID + "." + selectedData.ExchangeIDStr);
                        if (sec == null)
                        {
                            break;
                        }
                        // The starting price is the limit price: upper for direction '0', lower
                        // for any other. It stays 0 when there is no market snapshot.
                        double price = 0.0;
                        AppMarketData market = null;
                        market = presenter.GetMarketDataByInst(selectedData.SecurityID, selectedData.ExchangeIDStr);
                        if (market != null)
                        {
                            if (selectedData.Direction == '0')
                            {
                                price = market.UpperLmtPrice;
                            }
                            else
                            {
                                price = market.LowerLmtPrice;
                            }
                        }
                        // For an instrument that does not allow market orders, the refill is sent
                        // as a MarketPrice type with a protective price taken from the order book.
                        if (!sec.AllowMarketOrder())
                        {
                            if (market != null)
                            {
                                // The configured level is zero based, so adding 1 maps settings
                                // 0..4 to book levels 1..5. For example, a setting of 2 picks
                                // BidPrice3 for direction '1' and AskPrice3 otherwise; any other
                                // setting uses LastPrice.
                                switch (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderDirectFill_MarketOrderType_ZQ + 1)
                                {
                                    case 1:
                                        if (selectedData.Direction == '1')
                                        {
                                            price = market.BidPrice1;
                                        }
                                        else
                                        {
                                            price = market.AskPrice1;
                                        }
                                        break;
                                    case 2:
                                        if (selectedData.Direction == '1')
                                        {
                                            price = market.BidPrice2;
                                        }
                                        else
                                        {
                                            price = market.AskPrice2;
                                        }
                                        break;
                                    case 3:
                                        if (selectedData.Direction == '1')
                                        {
                                            price = market.BidPrice3;
                                        }
                                        else
                                        {
                                            price = market.AskPrice3;
                                        }
                                        break;
                                    case 4:
                                        if (selectedData.Direction == '1')
                                        {
                                            price = market.BidPrice4;
                                        }
                                        else
                                        {
                                            price = market.AskPrice4;
                                        }
                                        break;
                                    case 5:
                                        if (selectedData.Direction == '1')
                                        {
                                            price = market.BidPrice5;
                                        }
                                        else
                                        {
                                            price = market.AskPrice5;
                                        }
                                        break;
                                    default:
                                        price = market.LastPrice;
                                        break;
                                }
                                // An empty book level gives a price of 0 or less, so the price
                                // falls back to the limit price for the direction: lower for '1',
                                // upper otherwise.
                                if (price <= 0.0)
                                {
                                    if (selectedData.Direction == '1')
                                    {
                                        price = market.LowerLmtPrice;
                                    }
                                    else
                                    {
                                        price = market.UpperLmtPrice;
                                    }
                                }
                            }
                            OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectedData, sec, (ApiToraDirectionType)selectedData.Direction, MonitorPriceType.MarketPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volumeTotal, price);
                        }
                        else
                        {
                            // Only product ids 1 and 2 have a market order route here; any other
                            // id shows an error box and sends nothing.
                            int produccId = sec.GetProductId();
                            if (produccId == 1 || produccId == 2)
                            {
                                // For a GFD direct fill, SZSE instruments go through the
                                // five-level limit reinsert and others through an Otc GFD
                                // reinsert. A non-GFD setting sends an Otc IOC order.
                                if (CheckDirectFillMarketOrderType(produccId) == ApiStockTimeConditionType.GFD)
                                {
                                    if (sec.IsSZSE)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(selectedData, sec, (ApiToraDirectionType)selectedData.Direction, volumeTotal, price);
                                        break;
                                    }
                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectedData, sec, (ApiToraDirectionType)selectedData.Direction, MonitorPriceType.Otc, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volumeTotal, price);
                                    break;
                                }
                                OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectedData, sec, (ApiToraDirectionType)selectedData.Direction, MonitorPriceType.Otc, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, volumeTotal, price);
                            }
                            else
                            {
                                MessageBox.Show("发生错误.");
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Creates the presenter the first time the control becomes visible after loading. The
        /// presenter null check makes this setup run once only.
        /// </summary>
        private void BasketTradeControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!base.Visible || !ControlLoaded || presenter != null)
            {
                return;
            }
            // The presenter must exist and have loaded its data before the stored records are
            // cleaned and the basket content is bound.
            presenter = new BasketTradePresenter(this);
            presenter.LoadData();
            RemoverRecorData();
            LoadBasketContent();
            stopProxyQueue = false;
            // LoadIniData runs on the thread pool, so it must not touch controls directly.
            Task.Run(delegate
            {
                LoadIniData();
            });
        }

        /// <summary>
        /// The order type is matched by its exact display text. Only the plain and pre-entrusted
        /// types show layoutControlItem4 and the ordinary price types, with the Apex list used when
        /// logged into that system. Every other type hides the item and offers the algorithm price
        /// types.
        /// </summary>
        private void cbeBasketOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeBasketOrderType.Text == "0-普通委托" || cbeBasketOrderType.Text == "5-预埋单")
            {
                layoutControlItem4.Visibility = LayoutVisibility.Always;
                if (Global.LoginApexSys)
                {
                    InitComboxBoxContent(cbePriceType, priceTypesApex);
                }
                else
                {
                    InitComboxBoxContent(cbePriceType, priceTypes);
                }
            }
            else
            {
                layoutControlItem4.Visibility = LayoutVisibility.Never;
                InitComboxBoxContent(cbePriceType, priceSuanfaTypes);
            }
        }

        /// <summary>
        /// Does the same as Btn_LoadBasket_Click: after a confirmed file dialog, the basket is
        /// loaded on a worker task so the UI stays responsive.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                Task.Run(delegate
                {
                    UserMarketLoad();
                });
            }
        }

        private void Btn_LoadBasket_Click(object sender, EventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                Task.Run(delegate
                {
                    UserMarketLoad();
                });
            }
        }

        /// <summary>
        /// Refills every cancellable order in the live order grid at market-like price after an
        /// optional confirmation. RowCount covers only the rows the view currently shows.
        /// </summary>
        private void Btn_TradeAll_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
            {
                dialogResult = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            int rowCount = gridViewLiveOrder.RowCount;
            if (rowCount <= 0)
            {
                return;
            }
            for (int i = 0; i < rowCount; i++)
            {
                AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                if (order.Cancellable())
                {
                    TradeByMarketPrice(order);
                }
            }
        }

        /// <summary>
        /// Cancels every cancellable order currently shown in the live order grid. Confirmation is
        /// asked only when the cancel-all setting requires it.
        /// </summary>
        private void Btn_CancleAll_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                dialogResult = MessageBox.Show("确认撤销选中的委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            int rowCount = gridViewLiveOrder.RowCount;
            if (rowCount <= 0)
            {
                return;
            }
            for (int i = 0; i < rowCount; i++)
            {
                AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                if (order.Cancellable())
                {
                    DoCancelOrder(order);
                }
            }
        }

        /// <summary>
        /// Cancels and refills one order using the same price choice as button case 2, without
        /// asking. When the instrument is not found, it only writes a trace error.
        /// </summary>
        private void TradeByMarketPrice(AppToraOrderData pOrder)
        {
            int volumeTotal = pOrder.VolumeTotal;
            AppInstrumentData sec = presenter.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (sec != null)
            {
                // Starts at the direction's limit price: upper for '0', lower otherwise. It
                // remains 0 if no market snapshot exists.
                double price = 0.0;
                AppMarketData market = null;
                market = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                if (market != null)
                {
                    if (pOrder.Direction == '0')
                    {
                        price = market.UpperLmtPrice;
                    }
                    else
                    {
                        price = market.LowerLmtPrice;
                    }
                }
                // When market orders are not allowed, the price comes from the configured book
                // level instead. The order is sent as a MarketPrice GFD reinsert and the method
                // returns.
                if (!sec.AllowMarketOrder())
                {
                    if (market != null)
                    {
                        // Settings 0..4 select book levels 1..5, bid for direction '1' and ask
                        // otherwise. Any other value uses the last price.
                        switch (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderDirectFill_MarketOrderType_ZQ + 1)
                        {
                            case 1:
                                if (pOrder.Direction == '1')
                                {
                                    price = market.BidPrice1;
                                }
                                else
                                {
                                    price = market.AskPrice1;
                                }
                                break;
                            case 2:
                                if (pOrder.Direction == '1')
                                {
                                    price = market.BidPrice2;
                                }
                                else
                                {
                                    price = market.AskPrice2;
                                }
                                break;
                            case 3:
                                if (pOrder.Direction == '1')
                                {
                                    price = market.BidPrice3;
                                }
                                else
                                {
                                    price = market.AskPrice3;
                                }
                                break;
                            case 4:
                                if (pOrder.Direction == '1')
                                {
                                    price = market.BidPrice4;
                                }
                                else
                                {
                                    price = market.AskPrice4;
                                }
                                break;
                            case 5:
                                if (pOrder.Direction == '1')
                                {
                                    price = market.BidPrice5;
                                }
                                else
                                {
                                    price = market.AskPrice5;
                                }
                                break;
                            default:
                                price = market.LastPrice;
                                break;
                        }
                        // A non-positive book price means that level is empty, so the limit price
                        // for the direction is used instead.
                        if (price <= 0.0)
                        {
                            if (pOrder.Direction == '1')
                            {
                                price = market.LowerLmtPrice;
                            }
                            else
                            {
                                price = market.UpperLmtPrice;
                            }
                        }
                    }
                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(pOrder, sec, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.MarketPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volumeTotal, price);
                    return;
                }
                // Only product ids 1 and 2 can be refilled here. Any other id produces an error
                // message box.
                int produccId = sec.GetProductId();
                if (produccId == 1 || produccId == 2)
                {
                    // When CheckDirectFillMarketOrderType returns GFD, SZSE instruments use the
                    // five-level limit request and others an Otc GFD request. Otherwise an Otc IOC
                    // order is sent.
                    if (CheckDirectFillMarketOrderType(produccId) == ApiStockTimeConditionType.GFD)
                    {
                        if (sec.IsSZSE)
                        {
                            OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(pOrder, sec, (ApiToraDirectionType)pOrder.Direction, volumeTotal, price);
                        }
                        else
                        {
                            OrderInsertTemplatePresenter.Default.RequestOrderReInsert(pOrder, sec, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.Otc, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volumeTotal, price);
                        }
                    }
                    else
                    {
                        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(pOrder, sec, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.Otc, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV, volumeTotal, price);
                    }
                }
                else
                {
                    MessageBox.Show("发生错误.");
                }
            }
            else
            {
                TraceHelper.Default.Error("一键交易 - " + pOrder.SecurityID + ":未找到对应行情信息");
            }
        }

        /// <summary>
        /// Runs on a worker task, so most dialogs are shown through Invoke and their results are
        /// read after Invoke returns. A load is abandoned at the first failed check or at a No
        /// answer.
        /// </summary>
        private void UserMarketLoad()
        {
            string fileName = BasketFileReader.FileName;
            // The basket name is the selected file's name without its last extension. For example,
            // "a.b.csv" gives "a.b".
            int i = BasketFileReader.SafeFileName.LastIndexOf('.');
            string basketName = BasketFileReader.SafeFileName.Substring(0, i);
            string erroMsg = "";
            bool priceChanged;
            List<ErrorLoadFileLog> errorLogs;
            // Besides the record, the loader reports an error message, a per-line error log and
            // whether prices were changed. These outputs decide the prompts that follow.
            BasketTradeRecordData recordData = UserGMarketManage.DefaultGMarket.LoadBasketData(fileName, basketName, out erroMsg, out errorLogs, out priceChanged);
            if (recordData == null)
            {
                // With no record, an error message takes priority; a non-empty error log is shown
                // only when there is no message.
                Invoke((EventHandler)delegate
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                    else if (errorLogs.Count > 0)
                    {
                        new ErrorLoadFileLogForm(errorLogs, recordData?.ChildOrderRecords.Count ?? 0, errorLogs.Count).ShowDialog();
                    }
                });
                return;
            }

            // A basket must be all weight policy or contain no weight policy at all. Any mix is
            // rejected.
            if ((recordData.ChildOrderRecords.Find((BasketChildOrderRecordData x) => x.PolicyType == BasketTradePolicyType.Weight) != null) && 
                (recordData.ChildOrderRecords.Find((BasketChildOrderRecordData x) => x.PolicyType != BasketTradePolicyType.Weight) != null))
            {
                MessageBox.Show("装载类型为权重时，应所有都为权重，请返回修改");
                return;
            }

            // Records are grouped by SecurityIdKey, and any key with two or more records is a
            // duplicate. Only the first duplicate is named in the message.
            List<string> sameSecids = (from x in recordData.ChildOrderRecords
                                       group x by x.SecurityIdKey into x
                                       where x.Count() > 1
                                       select x.Key).ToList();
            if (sameSecids != null && sameSecids.Count > 0)
            {
                MessageBox.Show("存在相同的股票" + sameSecids[0] + ",请返回修改");
                return;
            }

            // When some lines failed, the error log form decides whether to continue, and only a
            // Yes result proceeds.
            if (errorLogs.Count > 0)
            {
                DialogResult ret = DialogResult.Yes;
                Invoke((Action)delegate
                {
                    ret = new ErrorLoadFileLogForm(errorLogs, recordData?.ChildOrderRecords.Count ?? 0, errorLogs.Count).ShowDialog();
                });
                if (ret != DialogResult.Yes)
                {
                    return;
                }
            }
            else
            {
                if (recordData.ChildOrderRecords != null)
                {
                    // A record that has an investor but no shareholder is rejected when that
                    // investor has more than one shareholder on the exchange, since the
                    // shareholder cannot be chosen automatically.
                    if (recordData.ChildOrderRecords.Find((BasketChildOrderRecordData x) => !string.IsNullOrEmpty(x.investorID) && string.IsNullOrEmpty(x.shareholderID) && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockAsset, x.GetExchangeId(), x.investorID)) != null)
                    {
                        Invoke((Action)delegate
                        {
                            MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        });
                        return;
                    }
                    // A record with neither id is checked against the logged-in stock user. Such
                    // records are later assigned to that user.
                    if (recordData.ChildOrderRecords.Find((BasketChildOrderRecordData x) => string.IsNullOrEmpty(x.investorID) && string.IsNullOrEmpty(x.shareholderID) && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockAsset, x.GetExchangeId(), Global.LoginedStockUserId)) != null)
                    {
                        Invoke((Action)delegate
                        {
                            MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        });
                        return;
                    }
                }

                Invoke((Action)delegate
                {
                    MessageBox.Show($"{Path.GetFileName(fileName)}已全部装载{recordData.ChildOrderRecords.Count}条");
                });
            }
            // Counts the algorithm records that PresenterHelper flags for frequent cancels and
            // keeps the first one's id and name for the warning text.
            int cnt = 0;
            string secKey = "";
            foreach (BasketChildOrderRecordData itm in recordData.ChildOrderRecords)
            {
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(itm.childStragetSetting, itm.Direction))
                {
                    if (string.IsNullOrEmpty(secKey))
                    {
                        secKey = itm.SecurityID + "." + itm.SecurityName;
                    }
                    cnt++;
                }
            }

            DialogResult result = DialogResult.Yes;
            if (cnt > 0)
            {
                Invoke((Action)delegate
                {
                    result = MessageBox.Show($"{secKey}等共计{cnt}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                });
            }
            // Only an explicit No stops the load. When no record is flagged, result stays Yes.
            if (result == DialogResult.No)
            {
                return;
            }

            recordData.allToraInstrumentData = allToraInstrumentData;
            if (recordData.ChildOrderRecords != null)
            {
                bool cntrs05warning = false;
                foreach (BasketChildOrderRecordData itm in recordData.ChildOrderRecords)
                {
                    // Every record and its original policy order are bound to the current stock
                    // node id.
                    recordData.ServerId = MtpNodeManger.Dft.CurSTKNodeId;
                    if (itm.orgPolicyOrder != null)
                    {
                        itm.orgPolicyOrder.szNode = MtpNodeManger.Dft.CurSTKNodeId;
                    }
                    if (string.IsNullOrEmpty(itm.SecurityName))
                    {
                        itm.SecurityName = presenter.GetStockName(itm.SecurityID, itm.ExchangeID);
                    }
                    // Fills a missing shareholder from the investor's account on the record's
                    // exchange. It is left empty when the lookup returns nothing.
                    if (!string.IsNullOrEmpty(itm.investorID) && string.IsNullOrEmpty(itm.shareholderID))
                    {
                        string shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAsset, itm.investorID, (ToraExchangeType)itm.GetExchangeId());
                        if (!string.IsNullOrEmpty(shareHolder))
                        {
                            itm.shareholderID = shareHolder;
                        }
                    }
                    // Records with no account at all are assigned to the logged-in stock user and
                    // that user's shareholder on the exchange.
                    if (string.IsNullOrEmpty(itm.investorID) && string.IsNullOrEmpty(itm.shareholderID))
                    {
                        itm.investorID = Global.LoginedStockUserId;
                        string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAsset, itm.investorID, (ToraExchangeType)itm.GetExchangeId());
                        if (!string.IsNullOrEmpty(stockShareholder))
                        {
                            itm.shareholderID = stockShareholder;
                        }
                    }
                    AppInstrumentData sec = presenter.FindSecurity(itm.SecurityID + "." + itm.ExchangeID);
                    if (sec != null)
                    {
                        itm.InstruData = sec;
                        // Any record whose cached market data has NeedWarnRisk raises a single
                        // combined risk prompt after the loop.
                        AppMarketData tempMd = PresenterHelper.FindCacheMarket(sec.SecurityId, sec.ExchangeId, true);
                        if (tempMd != null && tempMd.NeedWarnRisk)
                        {
                            cntrs05warning = true;
                        }
                        // Pre-entrusted orders on IsSHKC instruments take the limit price as the
                        // execution price: upper for direction '0', lower otherwise.
                        if (itm.priceTypeEnum == MonitorPriceType.PreEntrust && sec.IsSHKC)
                        {
                            itm.exePrice = ((itm.Direction == '0') ? sec.UpperLimitPrice : sec.LowerLimitPrice);
                        }
                    }
                }
                if (cntrs05warning)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("特殊风险：加载列表中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                    sb.AppendLine("是否继续该委托？");
                    if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            // The basket is stored under its BasketRecordID after CaclcTwapAddRound has run on it.
            presenter.CaclcTwapAddRound(recordData);
            basketTradeRecordSrc[recordData.BasketRecordID] = recordData;
            // Volumes are recalculated by policy only when every record has a positive execution
            // price. A single record with a price of 0 or less skips both the instrument
            // assignment and CalcVolumeByPolicy.
            if (recordData.ChildOrderRecords.Find((BasketChildOrderRecordData x) => x.exePrice <= 0.0) == null)
            {
                recordData.ChildOrderRecords.ForEach(delegate (BasketChildOrderRecordData x)
                {
                    AppInstrumentData appInstrumentData = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeID);
                    if (appInstrumentData != null)
                    {
                        x.AssignInstrmnetData(appInstrumentData);
                    }
                });
                recordData.CalcVolumeByPolicy();
            }
            recordData.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            // ForEach runs over a copy made by ToList, so changes to ChildOrderRecords during the
            // loop do not disturb the iteration.
            recordData.ChildOrderRecords.ToList().ForEach(delegate (BasketChildOrderRecordData x)
            {
                x.PostionVolume = presenter.CalculateHuanQuanKeYongVol(x.SecurityID + "." + x.ExchangeID);
                // New intelligent records with a positive volume and a parent basket get child
                // orders from GenChildOrderRecordV2. Algorithm records that need the split
                // reminder use GenChildOrderRecordV3.
                if (x.ExcuteVolume > 0 && x.ExetradeMethodType == TradeMethodType.Intelligent && x.ExeStatus.Equals("新建") && x.parentBasket != null)
                {
                    x.parentBasket.GenChildOrderRecordV2(x);
                }
                if (x.ExcuteVolume > 0 && x.IsSuanfaOrder() && NeedRemindSplitComberOrder(x))
                {
                    x.parentBasket.GenChildOrderRecordV3(x);
                }
            });
            presenter.SaveData(basketTradeRecordSrc);
            mInterestedBasket = recordData;
            // Focus moves to the last basket that has child records. For example, three such
            // baskets give row index 2.
            parentBasketFocusRowIndex = basketTradeRecordSrc.Values.ToList().FindAll((BasketTradeRecordData x) => x.ChildOrderRecords.Count > 0).Count - 1;
            UpdateBarketDataSource();
            // When the loader changed prices, the user may apply the stage settings to every
            // record. The change and the grid refresh run later on the UI thread through
            // BeginInvoke.
            if (priceChanged)
            {
                Invoke((Action)delegate
                {
                    result = MessageBox.Show("是否批量修改成分股交易参数？", "修改提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                });
                if (result == DialogResult.Yes)
                {
                    BeginInvoke((EventHandler)delegate
                    {
                        ChangeStageSetting(recordData, true);
                        UpdateUpdateChdBarketDataSourceImditly(recordData);
                        UpdateBarketDataSource();
                    });
                }
            }
        }

        /// <summary>
        /// Reuses the format form until it has been closed and disposed, then creates a new one.
        /// </summary>
        private void lbl_Down_Click(object sender, EventArgs e)
        {
            if (formatFrm == null || formatFrm.IsDisposed)
            {
                formatFrm = new DataFormatForm(1, AppAssetType.StockAsset);
            }
            formatFrm.ShowDialog();
        }

        /// <summary>
        /// Remembers the clicked child row and allows the child grid to take changes. A mouse wheel
        /// scroll clears both again.
        /// </summary>
        private void GridViewChdBasket_Click(object sender, EventArgs e)
        {
            livingOrderFocusRowIndex = multiLevelGridControl.gridView1.FocusedRowHandle;
            CHDChangedAllowed = true;
        }

        private void GridViewChdBasket_MouseWheel(object sender, MouseEventArgs e)
        {
            CHDChangedAllowed = false;
            livingOrderFocusRowIndex = -1;
        }

        /// <summary>
        /// Hides the tooltip whenever the mouse is not over a data cell. Negative row handles or a
        /// missing column mean there is no cell under the pointer.
        /// </summary>
        private void BasketTS_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hit = multiLevelGridControl.gridView1.CalcHitInfo(e.ControlMousePosition);
            if (hit.RowHandle < 0 || hit.Column == null)
            {
                BasketTS.HideHint();
            }
        }

        private void gridViewChdBasket_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Records the basket focus only when both the new and the previous handle are data rows,
        /// so moves to or from negative handles leave the saved index unchanged.
        /// </summary>
        private void gridViewBasket_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0 && e.PrevFocusedRowHandle >= 0)
            {
                parentBasketFocusRowIndex = e.FocusedRowHandle;
            }
        }

        /// <summary>
        /// Tracks the child grid's scroll position so it can be restored after the grid is rebuilt.
        /// </summary>
        private void gridViewChdBasket_TopRowChanged(object sender, EventArgs e)
        {
            if (CHDTOPViewIndex != multiLevelGridControl.gridView1.TopRowIndex)
            {
                CHDTOPViewIndex = multiLevelGridControl.gridView1.TopRowIndex;
            }
        }

        private void gridViewBasket_TopRowChanged(object sender, EventArgs e)
        {
            parentBasketTOPViewIndex = gridViewBasket.TopRowIndex;
        }

        /// <summary>
        /// Opens the basket trade help non-modally, so each click creates another window.
        /// </summary>
        private void labelControl1_Click_1(object sender, EventArgs e)
        {
            APPHelpForm appHelpForm = new APPHelpForm(APPHelpType.BasketTradeTip);
            appHelpForm.Show();
        }
    }
}
