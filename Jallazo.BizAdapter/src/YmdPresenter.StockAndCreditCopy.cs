/*
 * Two presenters, one for stock and one for credit accounts, each connect a view to its own trade,
 * position and asset models. The constructor subscribes to model events and to the shared
 * AppProxyHandler.Instance reply event, and Dispose removes those subscriptions. Model events push
 * single orders or fills to the view, while the load methods pull whole lists. Stock items are
 * dropped when their security's ProductId is '6' or 'c', and credit items are kept only for
 * directions '0', '1' or 'i'. Max-volume queries leave as requests and their replies return
 * through the reply event, where the volume may be raised; local order lists are saved as JSON per
 * trade account.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Stock-account presenter. It creates its three models itself and releases them in Dispose, so
    /// one instance owns them for its whole life.
    /// </summary>
    public class YmdPresenter:IDisposable
    {
        /*
         * View
         */
        IYMDView<YmdPresenter> vw_ymd;
        /*
         * Model
         */
        TradeUpdateModel model_trade;
        PositionModel model_position;
        XtraMyAssetModel model_asset;

        /// <summary>
        /// Subscriptions made here are undone only in Dispose. Because AppProxyHandler.Instance is
        /// shared, a presenter that is never disposed keeps receiving max-volume replies.
        /// </summary>
        public YmdPresenter(IYMDView<YmdPresenter> view)
        {
            vw_ymd = view;
            model_trade = new TradeUpdateModel();
            model_position = new PositionModel();
            model_asset = new XtraMyAssetModel();
            model_trade.evtToraOrderUpdated += Model_trade_evtToraOrderUpdated;
            model_trade.evtToraTradeUpdated += Model_trade_evtToraTradeUpdated;
            model_position.OnMvpToraPositionUpdated += Model_position_OnMvpToraPositionUpdated;
            model_asset.OnMvpToraAssetUpdated += Model_asset_OnMvpToraAssetUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// Any asset notification reloads the full asset list instead of applying a single change.
        /// </summary>
        void Model_asset_OnMvpToraAssetUpdated()
        {
            AsyncLoadAssets();
        }

        /// <summary>
        /// Every position notification reloads and pushes the full position list.
        /// </summary>
        void Model_position_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            AsyncLoadPositions();
        }

        /// <summary>
        /// The lookup key is the security id, a dot, then the exchange string, so id "X" on
        /// exchange "Y" gives "X.Y". A fill whose security is not found is still shown; only a
        /// found ProductId of '6' or 'c' hides it.
        /// </summary>
        void Model_trade_evtToraTradeUpdated(AppCommonFillData data)
        {
            var archive = PresenterHelper.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
            var bIsFutures = (archive != null && (archive.ProductId == '6' || archive.ProductId == 'c'));
            if (!bIsFutures)
            {
                vw_ymd.UpdateTrade(data);
            }
        }

        /// <summary>
        /// Orders failing IsShow are dropped before the lookup, and then the same ProductId filter
        /// as for fills applies.
        /// </summary>
        void Model_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (!data.IsShow()) return;

            var archive = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            var bIsFutures = (archive != null && (archive.ProductId == '6' || archive.ProductId == 'c'));
            if (!bIsFutures)
            {
                vw_ymd.UpdateOrder(data);
            }
        }

        /// <summary>
        /// Handles only the GetStockMaxOrderVolume flow; other flows fall through the switch
        /// untouched. The cast expects every reply on this event to be a ManageTradeResponse.
        /// </summary>
        void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.GetStockMaxOrderVolume:
                    // When BuyVolumeType is not 1, the view receives nothing for this flow, not
                    // even the unadjusted reply.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1)
                    {
                        AppToraMaxOrderStockRelatedData maxOrderFiledData = response.maxOrderFiledData;
                        // Only a reply with OrderPriceType '2' and Direction '0' is considered for
                        // adjustment; any other reply goes to the view unchanged.
                        if (maxOrderFiledData != null && maxOrderFiledData.OrderPriceType == '2' && maxOrderFiledData.Direction == '0')
                        {
                            AppInstrumentData data = PresenterHelper.FindSecurity(response.maxOrderFiledData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription(((TTORATstpExchangeIDType)response.maxOrderFiledData.ExchangeID)));
                            // Adjustment applies only when the reported volume equals the
                            // security's MaxLimitOrderBuyVolume, meaning the reply sits exactly at
                            // that per-security limit.
                            if (data != null && data.MaxLimitOrderBuyVolume == response.maxOrderFiledData.MaxVolume)
                            {
                                // The threshold is the order value plus ten percent: 1000 shares
                                // at 10.0 give 1000 * 10.0 * 1.1 = 11000.
                                double f = response.maxOrderFiledData.MaxVolume * response.maxOrderFiledData.LimitPrice * 1.1;
                                // For HK stocks the threshold is scaled by MidPointRateHK. A rate
                                // of zero leaves it unscaled rather than zeroing it.
                                if (data.IsHKStock() && Global.MidPointRateHK != 0)
                                {
                                    f *= Global.MidPointRateHK;
                                }
                                bool bTotalOk = false;
                                // If the asset model cannot report available funds, bTotalOk stays
                                // false and the reply keeps its volume.
                                var currentTotalValueAvailable = model_asset.GetToraCurrentAssetAvailable(out bTotalOk);
                                if (bTotalOk)
                                {
                                    // Funds must strictly exceed the threshold: with 11000 needed,
                                    // 11000 available is not enough, but 11000.01 is.
                                    if (currentTotalValueAvailable > f)
                                    {
                                        var orderPrice = response.maxOrderFiledData.LimitPrice;
                                        // The price is scaled by the same rate as the threshold
                                        // above, under the same condition.
                                        if (data.IsHKStock() && Global.MidPointRateHK != 0)
                                        {
                                            orderPrice *= Global.MidPointRateHK;
                                        }
                                        // A non-positive result is ignored, so the reply's volume
                                        // is never set to zero or below here.
                                        int maxVol = PresenterHelper.CalcMaxOrderVolume(data, currentTotalValueAvailable, orderPrice);
                                        if (maxVol > 0)
                                        {
                                            response.maxOrderFiledData.MaxVolume = maxVol;
                                        }
                                    }
                                }
                            }
                        }
                        // Sent whether or not the volume was changed, and even when
                        // maxOrderFiledData is null.
                        vw_ymd.UpdateMaxOrderVolume(response.maxOrderFiledData);
                    }
                    break;
            }

        }

        /// <summary>
        /// Async void, so the caller continues at once and cannot await completion. Filtering and
        /// the UpdateOrders call both run on a thread-pool thread.
        /// </summary>
        public async void AsyncLoadOrders()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> list = model_trade.GetToraOrders();
                // A null list leaves the view's order list as it was.
                if (list == null)
                    return;
                var filterList = new List<AppToraOrderData>();
                foreach (var item in list)
                {
                    if (!item.IsShow())
                        continue;

                    var archive = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                    var bIsFutures = (archive != null && (archive.ProductId == '6' || archive.ProductId == 'c'));
                    if (!bIsFutures)
                    {
                        filterList.Add(item);
                    }
                }
                vw_ymd.UpdateOrders(filterList);
            });
        }

        public async void AsyncLoadTrades()
        {
            await Task.Run(() =>
            {
                // Only fills whose AssetClassName equals the fixed literal are kept; the ProductId
                // filter below then runs on them.
                List<AppCommonFillData> list = model_trade.GetInitTradeData().Where(x => x.AssetClassName == "股票").ToList();
                if (list == null)
                    return;

                var filterList = new List<AppCommonFillData>();
                foreach (var item in list)
                {
                    var archive = PresenterHelper.FindSecurity(item.SecurityId + "." + item.ExchangeIdStr);
                    var bIsFutures = (archive != null && (archive.ProductId == '6' || archive.ProductId == 'c'));
                    if (!bIsFutures)
                    {
                        filterList.Add(item);
                    }
                }
                vw_ymd.UpdateTrades(filterList);
            });
        }

        /// <summary>
        /// Despite the name, this runs synchronously on the caller's thread and passes the list on
        /// unfiltered.
        /// </summary>
        public void AsyncLoadPositions()
        {
            List<AppCommonPositionData> list = model_position.GetToraPositions();
            vw_ymd.UpdatePositions(list);
        }

        /// <summary>
        /// Also synchronous; the full asset list goes to the view exactly as the model returns it.
        /// </summary>
        public void AsyncLoadAssets()
        {
            List<AppAssetData> list = model_asset.GetAllToraAsset();
            vw_ymd.UpdateAssets(list);
        }

        /// <summary>
        /// A missing file, empty content or a null deserialization result all leave the view's
        /// saved orders unchanged.
        /// </summary>
        public void LoadLocalYmd()
        {
            string path = getYmdPath();
            if (File.Exists(path))
            {
                using (FileStream stream = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                    {
                        string s = sr.ReadToEnd();
                        if (!String.IsNullOrEmpty(s))
                        {
                            var obj = JsonHelper.DeserializeAppData<List<AppStockYmdOrderData>>(s);
                            if (obj != null)
                            {
                                vw_ymd.UpdateYmdOrders(obj);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The writer opens with append set to false, so each call replaces the file's content with
        /// the serialized list.
        /// </summary>
        public void DumpLocalYmd(List<AppStockYmdOrderData> data)
        {
            string path = getYmdPath();
            if (!File.Exists(path))
            {
                // Creates an empty file when absent; the handle is closed at once so that the
                // writer below can open the path.
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var json = JsonHelper.SerializeAppData<List<AppStockYmdOrderData>>(data);
                sw.Write(json);
            }
        }

        /// <summary>
        /// Builds the per-account file path and, as a side effect, creates the ymd folder when it
        /// is missing.
        /// </summary>
        private string getYmdPath()
        {
            if (!Directory.Exists(Global.NATIVEDATAPATH + "ymd\\"))
            {
                Directory.CreateDirectory(Global.NATIVEDATAPATH + "ymd\\");
            }

            // Because the left operand is already a string, the chars are appended as text:
            // account "A1" gives NATIVEDATAPATH + "ymd\s_A1.json". The name follows the current
            // stock node, so a node change switches to a different file.
            return Global.NATIVEDATAPATH + "ymd\\" + 's' + '_' + MtpNodeManger.Dft.CurSTKNode.tradeAccount + ".json";
        }

        /// <summary>
        /// Substring match: returns the first asset whose AccountId contains the id, or null when
        /// none does.
        /// </summary>
        public AppAssetData FindAssetByInverstorId(string inverstorId)
        {
            return model_asset.GetAllToraAsset().Find(x => x.AccountId.Contains(inverstorId));
        }

        /// <summary>
        /// Copies the caller's fields into a query, fills in the investor and shareholder ids when
        /// they are absent, and sends it. The answer is not returned here; this presenter handles
        /// max-volume replies in Instance_RtnManageTrade.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField order = new CTORATstpReqInquiryMaxOrderVolumeField();
            order.ExchangeID = orderData.ExchangeID;
            order.SecurityID = orderData.SecurityID;
            order.Direction = orderData.Direction;
            order.OrderPriceType = orderData.OrderPriceType;
            order.LimitPrice = orderData.LimitPrice;
            order.InvestorID = orderData.InvestorID;
            order.ShareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                order.InvestorID = Global.LoginedStockInvestorID;
            }
            // Runs after the investor default, so the shareholder lookup uses the resolved
            // investor id.
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                order.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, order.InvestorID, (ToraExchangeType)order.ExchangeID);
            }
            order.TimeCondition = orderData.TimeCondition;
            order.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.RequestToraStkMaxQty);
            request.ToraMaxOrder = order;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Handlers are removed before the models are disposed, so model events no longer reach
        /// this presenter during or after disposal.
        /// </summary>
        public void Dispose()
        {
            model_trade.evtToraOrderUpdated -= Model_trade_evtToraOrderUpdated;
            model_trade.evtToraTradeUpdated -= Model_trade_evtToraTradeUpdated;
            model_position.OnMvpToraPositionUpdated -= Model_position_OnMvpToraPositionUpdated;
            model_asset.OnMvpToraAssetUpdated -= Model_asset_OnMvpToraAssetUpdated;
            model_trade.Dispose();
            model_position.Dispose();
            model_asset.Dispose();
            // Removing the shared reply handler stops max-volume replies from reaching this
            // presenter's view.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }

    /// <summary>
    /// Credit-account counterpart of YmdPresenter, with the same structure. Items are filtered by
    /// direction instead of by ProductId, and assets come from one of two sources.
    /// </summary>
    public class CreditYmdPresenter:IDisposable
    {
        /*
         * View
         */
        ICreditYMDView<CreditYmdPresenter> vw_ymd;
        /*
         * Model
         */
        TradeUpdateModel model_trade;
        PositionModel model_position;
        XtraMyAssetModel model_asset;

        /// <summary>
        /// Subscribes to the credit events of the same model types; Dispose must undo these
        /// subscriptions.
        /// </summary>
        public CreditYmdPresenter(ICreditYMDView<CreditYmdPresenter> view)
        {
            vw_ymd = view;
            model_trade = new TradeUpdateModel();
            model_position = new PositionModel();
            model_asset = new XtraMyAssetModel();
            model_trade.evtCreditOrderUpdated += Model_trade_evtCreditOrderUpdated;
            model_trade.evtCreditTradeUpdated += Model_trade_evtCreditTradeUpdated;
            model_position.OnMvpCreditPositionUpdated += Model_position_OnMvpCreditPositionUpdated;
            model_asset.OnMvpCreditRealTimeInfoUpdated += Model_asset_OnMvpCreditRealTimeInfoUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        void Model_asset_OnMvpCreditRealTimeInfoUpdated()
        {
            AsyncLoadAssets();
        }

        void Model_position_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            AsyncLoadPositions();
        }

        /// <summary>
        /// A fill is forwarded only when isYmdOrder accepts its direction; no security lookup is
        /// made.
        /// </summary>
        void Model_trade_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (!isYmdOrder(data.Direction))
                return;

            vw_ymd.UpdateTrade(data);
        }

        void Model_trade_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (!isYmdOrder(data.Direction))
                return;

            vw_ymd.UpdateOrder(data);
        }

        /// <summary>
        /// True for '0', '1' and 'i' only, so 'i' passes and '2' is rejected.
        /// </summary>
        bool isYmdOrder(char direction)
        {
            if (direction == '0' || direction == '1' || direction == 'i')
                return true;
            else
                return false;
        }

        /// <summary>
        /// Makes the same adjustment as the stock presenter, but gated by the Credit setting, using
        /// credit funds and without HK scaling.
        /// </summary>
        void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.GetCreditMaxOrderVolume:
                    if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == 1)
                    {
                        if (response.maxCreditOrderFiledData != null &&
                            response.maxCreditOrderFiledData.OrderPriceType == '2' &&
                            response.maxCreditOrderFiledData.Direction == '0')
                        {
                            // Looked up among credit securities, with the key built from the
                            // security id, a dot and the exchange description.
                            AppCreditSecurityData data =
                                PresenterHelper.FindCreditSecurity(response.maxCreditOrderFiledData.SecurityID + "." +
                                                                   DescriptionHelper.GetEnumFieldDescription(
                                                                       ((TTORATstpExchangeIDType)
                                                                        response.maxCreditOrderFiledData.ExchangeID)));
                            if (data != null &&
                                data.MaxLimitOrderBuyVolume == response.maxCreditOrderFiledData.MaxVolume)
                            {
                                // The threshold is again volume times price plus ten percent: 500
                                // at 20.0 gives 11000.
                                double f = response.maxCreditOrderFiledData.MaxVolume *
                                           response.maxCreditOrderFiledData.LimitPrice * 1.1;
                                bool bTotalValueAvailableOk = false;
                                var currentTotalValueAvailable =
                                    model_asset.GetCreditCurrentAssetAvailable(out bTotalValueAvailableOk);
                                if (bTotalValueAvailableOk)
                                {
                                    if (currentTotalValueAvailable > f)
                                    {
                                        // Uses the limit price unscaled; a non-positive result
                                        // keeps the original volume.
                                        int maxVol = PresenterHelper.CalcMaxOrderVolume(data,
                                            currentTotalValueAvailable,
                                            response.maxCreditOrderFiledData.LimitPrice);
                                        if (maxVol > 0)
                                        {
                                            response.maxCreditOrderFiledData.MaxVolume = maxVol;
                                        }
                                    }
                                }
                            }
                        }
                        // Forwarded whenever the Credit setting is 1, adjusted or not.
                        vw_ymd.UpdateMaxOrderVolume(response.maxCreditOrderFiledData);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same thread-pool pattern as the stock loader, but filtering only by direction.
        /// </summary>
        public async void AsyncLoadOrders()
        {
            await Task.Run(() =>
            {
                List<AppCreditOrderData> list = model_trade.GetCreditOrders();
                if (list == null)
                    return;

                var filterList = new List<AppCreditOrderData>();
                foreach (var item in list)
                {
                    if (!isYmdOrder(item.Direction))
                        continue;

                    filterList.Add(item);
                }
                vw_ymd.UpdateOrders(filterList);
            });
        }

        /// <summary>
        /// Unlike the stock trade loader, there is no asset-class filter here; direction is the
        /// only test.
        /// </summary>
        public async void AsyncLoadTrades()
        {
            await Task.Run(() =>
            {
                List<AppCreditTradeData> list = model_trade.GetCreditTrades();
                if (list == null)
                    return;

                var filterList = new List<AppCreditTradeData>();
                foreach (var item in list)
                {
                    if (!isYmdOrder(item.Direction))
                        continue;
                    filterList.Add(item);
                }
                vw_ymd.UpdateTrades(filterList);
            });

        }

        public void AsyncLoadPositions()
        {
            List<AppCreditPositionData> list = model_position.GetCreditPositions();
            vw_ymd.UpdatePositions(list);
        }

        /// <summary>
        /// The source is chosen on each call from Global.CQCCreditLogind, so the view shows
        /// whichever source that flag selects at that moment.
        /// </summary>
        public void AsyncLoadAssets()
        {
            if (Global.CQCCreditLogind)
            {
                vw_ymd.UpdateAssets(model_asset.GetCQCRealTimeCreditInfo());

            }
            else
            {
                vw_ymd.UpdateAssets(model_asset.GetCreditRealTimeInfo());

                
            }

        }

        /// <summary>
        /// Substring match on AccountID over all credit assets; returns the first hit, or null.
        /// </summary>
        public AppCreditTradingAccountData FindAssetByInverstorId(string inverstorId)
        {
            return model_asset.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        /// <summary>
        /// Follows the same read rules as the stock version, but deserializes credit order entries
        /// from the credit file.
        /// </summary>
        public void LoadLocalYmd()
        {
            string path = getYmdPath();
            if (File.Exists(path))
            {
                using (FileStream stream = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                    {
                        string s = sr.ReadToEnd();
                        if (!String.IsNullOrEmpty(s))
                        {
                            var obj = JsonHelper.DeserializeAppData<List<AppCreditYmdOrderData>>(s);
                            if (obj != null)
                            {
                                vw_ymd.UpdateYmdOrders(obj);
                            }
                        }
                    }
                }
            }
        }

        public void DumpLocalYmd(List<AppCreditYmdOrderData> data)
        {
            string path = getYmdPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var json = JsonHelper.SerializeAppData<List<AppCreditYmdOrderData>>(data);
                sw.Write(json);
            }
        }

        /// <summary>
        /// Credit files use the 'c' prefix and the current credit node's account, so their names
        /// always differ from the stock presenter's 's' files in the shared ymd folder.
        /// </summary>
        private string getYmdPath()
        {
            if (!Directory.Exists(Global.NATIVEDATAPATH + "ymd\\"))
            {
                Directory.CreateDirectory(Global.NATIVEDATAPATH + "ymd\\");
            }

            return Global.NATIVEDATAPATH + "ymd\\" + 'c' + '_' + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json";
        }

        /// <summary>
        /// Mirrors the stock query, but defaults to the logged-in credit investor, looks up the
        /// shareholder as Credit and sends a credit max-quantity request.
        /// </summary>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField order = new CTORATstpReqInquiryMaxOrderVolumeField();
            order.ExchangeID = orderData.ExchangeID;
            order.SecurityID = orderData.SecurityID;
            order.Direction = orderData.Direction;
            order.OrderPriceType = orderData.OrderPriceType;
            order.LimitPrice = orderData.LimitPrice;
            order.InvestorID = orderData.InvestorID;
            order.ShareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                order.InvestorID = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                order.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,
                    order.InvestorID, (ToraExchangeType)order.ExchangeID);
            }
            order.TimeCondition = orderData.TimeCondition;
            order.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.RequestToraCrdMaxQty);
            request.CreditMaxOrder = order;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Same teardown order as the stock presenter: handlers are removed first, then the models
        /// are disposed, then the shared reply handler is removed.
        /// </summary>
        public void Dispose()
        {
            model_trade.evtCreditOrderUpdated -= Model_trade_evtCreditOrderUpdated;
            model_trade.evtCreditTradeUpdated -= Model_trade_evtCreditTradeUpdated;
            model_position.OnMvpCreditPositionUpdated -= Model_position_OnMvpCreditPositionUpdated;
            model_asset.OnMvpCreditRealTimeInfoUpdated -= Model_asset_OnMvpCreditRealTimeInfoUpdated;
            model_trade.Dispose();
            model_position.Dispose();
            model_asset.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }

        /// <summary>
        /// Sends a bare request of type Start with no order attached.
        /// </summary>
        public void start_simu()
        {
            ManageOrderRequest request_order = new ManageOrderRequest(AppWorkingFlowType.Start);
            AppProxyHandler.Instance.ManageOrder(request_order);
        }
    }
}
