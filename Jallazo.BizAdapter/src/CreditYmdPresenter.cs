/*
 * Connects one credit-account view to trade, position and asset models, and to the shared
 * AppProxyHandler response stream. Model events and the bulk Async* loaders push data into the
 * view. Orders and trades pass the view only when their Direction is one of three characters.
 * Max-volume queries go out through QueryOrderMaxVolume and return through
 * Instance_RtnManageTrade, which may recalculate the volume from available funds before showing
 * it. The ymd order list is saved and reloaded as JSON in a per-investor file, and Dispose must be
 * called to drop every subscription the constructor adds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    public class CreditYmdPresenter:IDisposable
    {
        private ICreditYMDView<CreditYmdPresenter> vw_ymd;
        TradeUpdateModel model_trade;
        PositionModel model_position;
        XtraMyAssetModel model_asset;

        /// <summary>
        /// The constructor creates its own model instances and subscribes to their events and to
        /// the AppProxyHandler singleton, so the presenter receives updates from here until Dispose
        /// runs.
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
            model_position.OnMvpCreditOrderFundDetailUpdate += Model_position_OnMvpCreditOrderFundDetailUpdate;
            AppProxyHandler.Instance.RtnManageTrade += (Instance_RtnManageTrade);
        }

        /// <summary>
        /// The event argument is ignored; the current list is always re-read from the model, and a
        /// null list leaves the view unchanged.
        /// </summary>
        private void Model_position_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            List<AppCreditOrderFundDetailData> list = model_position.GetCreditOrderFundDetail();
            if(list!=null)
            {
                vw_ymd?.UpdateCreditOrderFundDetail(list);
            }
        }

        private void Model_asset_OnMvpCreditRealTimeInfoUpdated()
        {
            AsyncLoadAssets();
        }

        private void Model_position_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            AsyncLoadPositions();
        }

        /// <summary>
        /// Live trades use the same Direction filter as AsyncLoadTrades, so incremental updates and
        /// full reloads show the same subset.
        /// </summary>
        private void Model_trade_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (!IsYmdOrder(data.Direction)) return;
            vw_ymd.UpdateTrade(data);
        }

        private void Model_trade_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (!IsYmdOrder(data.Direction)) return;
            vw_ymd.UpdateOrder(data);
        }
        
        /// <summary>
        /// This is the single Direction filter for credit orders and trades; any character other
        /// than these three excludes the record.
        /// </summary>
        private bool IsYmdOrder(char direction)
        {
            if (direction == '0' || direction == '1' || direction=='i')
                return true;
            return false;
        }

        /// <summary>
        /// Receives responses for every flow routed through AppProxyHandler; only
        /// Flow_CreditMaxOrderVol is handled here, and every other flow type is ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspreq = rsp as ManageTradeResponse;
            switch (rspreq.WorkingFlowType)
            {
                case AppWorkingFlowType.Flow_CreditMaxOrderVol:
                    {
                        // The volume is recalculated only when the private setting BuyVolumeType
                        // is 1 and the response has price type '2' and direction '0'; every other
                        // response goes to the view as the server sent it.
                        if(PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType ==1 && rspreq.maxCreditOrderFiledData != null
                            && rspreq.maxCreditOrderFiledData.OrderPriceType =='2' && rspreq.maxCreditOrderFiledData.Direction=='0')
                        {
                            // The security key is the SecurityID, a dot, and the description text
                            // of the exchange enum value.
                            AppCreditSecurityData deal = PresenterHelper.FindCreditSecurity(rspreq.maxCreditOrderFiledData.SecurityID + "."
                                + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)rspreq.maxCreditOrderFiledData.ExchangeID));
                            // The server figure is replaced only when it equals the security's
                            // MaxLimitOrderBuyVolume cap.
                            if (deal != null && deal.MaxLimitOrderBuyVolume == rspreq.maxCreditOrderFiledData.MaxVolume)
                            {
                                // Example: MaxVolume 1000 at LimitPrice 10 gives px = 1000 * 10 *
                                // 1.1 = 11000; with 50000 available, the volume is recomputed from
                                // 50000 and the price.
                                double px = rspreq.maxCreditOrderFiledData.MaxVolume * rspreq.maxCreditOrderFiledData.LimitPrice * 1.1;
                                bool bFind;
                                double currentAvail = model_asset.GetCreditCurrentAssetAvailable(out bFind);
                                if (bFind)
                                {
                                    if (currentAvail > px)
                                    {
                                        int maxvol = PresenterHelper.CalcMaxOrderVolume(deal, currentAvail, rspreq.maxCreditOrderFiledData.LimitPrice);
                                        if (maxvol > 0)
                                        {
                                            // This changes the response object in place, and the
                                            // view then receives that same object.
                                            rspreq.maxCreditOrderFiledData.MaxVolume = maxvol;
                                        }
                                    }
                                }
                            }
                        }                       
                        vw_ymd.UpdateMaxOrderVolume(rspreq.maxCreditOrderFiledData);
                        break;
                    }
            }
        }

        /// <summary>
        /// The filtering and the call to UpdateOrders run on a thread-pool thread, not on the
        /// caller's thread. A null list from the model skips the view update entirely.
        /// </summary>
        public async void AsyncLoadOrders()
        {
            await Task.Run(() =>
            {
                List<AppCreditOrderData> list = model_trade.GetCreditOrders(true);
                if (list == null) return;
                List<AppCreditOrderData> filterList = new List<AppCreditOrderData>();
                foreach (var item in list)
                {
                    if (!IsYmdOrder(item.Direction)) continue;
                    filterList.Add(item);
                }
                vw_ymd.UpdateOrders(filterList);
            });
        }

        public async void AsyncLoadTrades()
        {
            await Task.Run(() =>
            {
                List<AppCreditTradeData> list = model_trade.GetCreditTrades(true);
                if (list == null) return;
                List<AppCreditTradeData> filterList = new List<AppCreditTradeData>();
                foreach (var item in list)
                {
                    if (!IsYmdOrder(item.Direction)) continue;
                    filterList.Add(item);
                }
                vw_ymd.UpdateTrades(filterList);
            });
        }

        /// <summary>
        /// Despite its name, this runs synchronously on the calling thread, which is the model
        /// event thread when called from the position handler.
        /// </summary>
        public void AsyncLoadPositions()
        {
            List<AppCreditPositionData> list = model_position.GetCreditPositions(true);
            vw_ymd.UpdatePositions(list);
        }

        /// <summary>
        /// The asset source depends on Global.CQCCreditLogind: CQC real-time credit info when it is
        /// set, the regular credit real-time info otherwise.
        /// </summary>
        public void AsyncLoadAssets()
        {
            if (Global.CQCCreditLogind)
            {
                this.vw_ymd.UpdateAssets(this.model_asset.GetCQCRealTimeCreditInfo(true));
            }
            else
            {
                this.vw_ymd.UpdateAssets(this.model_asset.GetCreditRealTimeInfo(true));
            }
        }

        public AppCreditTradingAccountData FindAssetByInverstorId(string inverstorId, string serverId)
        {
            return model_asset.GetCreditAssetByInvestorIDServerID(inverstorId, serverId);
        }
        
        #region loading local data
        /// <summary>
        /// Reads the file saved by DumpLocalYmd. A missing file, an empty file or a null
        /// deserialization result leaves the view untouched.
        /// </summary>
        public void LoadLocalYmd()
        {
            string filepath = GetYmdPath();
            if (File.Exists(filepath))
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.UTF8))
                    {
                        string content = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(content))
                        {
                            List<AppCreditYmdOrderData> list = JsonHelper.DeserializeAppData<List<AppCreditYmdOrderData>>(content);
                            if (list != null)
                            {
                                vw_ymd.UpdateYmdOrders(list);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the whole file on each call (the writer is opened with append set to false),
        /// so the file always holds only the latest list.
        /// </summary>
        public void DumpLocalYmd(List<AppCreditYmdOrderData> data)
        {
            string path = GetYmdPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, System.Text.Encoding.UTF8))
            {
                string jsonStr = JsonHelper.SerializeAppData<List<AppCreditYmdOrderData>>(data);
                file.Write(jsonStr);
            }
        }

        /// <summary>
        /// The path is relative, so it resolves against the process working directory. The "c_"
        /// prefix separates credit files from the "s_" stock files that YmdPresenter writes to the
        /// same folder; for example, investor ID 123 maps to nativ/ymd/c_123.json.
        /// </summary>
        private string GetYmdPath()
        {
            if (!Directory.Exists("nativ/ymd/"))
            {
                Directory.CreateDirectory("nativ/ymd/");
            }
            return "nativ/ymd/c_" + Global.LoginedCreditInvestorID + ".json";
        }
        #endregion
        
        /// <summary>
        /// Sends the request without waiting; the answer comes back asynchronously through
        /// Instance_RtnManageTrade.
        /// </summary>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData, string serverId)
        {
            CTORATstpReqInquiryMaxOrderVolumeField field_max_order;
            field_max_order = new CTORATstpReqInquiryMaxOrderVolumeField();
            field_max_order.ExchangeID = orderData.ExchangeID;
            field_max_order.SecurityID = orderData.SecurityID;
            field_max_order.Direction = orderData.Direction;
            field_max_order.OrderPriceType = orderData.OrderPriceType;
            field_max_order.LimitPrice = orderData.LimitPrice;
            field_max_order.InvestorID = orderData.InvestorID;
            field_max_order.ShareholderID = orderData.ShareholderID;
            // The investor default must be applied before the shareholder lookup below, because
            // that lookup reads field_max_order.InvestorID.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field_max_order.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                // The exchange ID is cast through int to ToraExchangeType, so the two enums must
                // share numeric values.
                field_max_order.ShareholderID = Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, field_max_order.InvestorID, (ToraExchangeType)(int)field_max_order.ExchangeID);
            }
            field_max_order.TimeCondition = orderData.TimeCondition;
            field_max_order.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.Flow_CreditMaxOrderVol);
            req.CreditMaxOrder = field_max_order;
            // Unlike the stock presenter, nodeId is assigned here even when serverId is null or
            // empty.
            req.nodeId = serverId;
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Removing the AppProxyHandler subscription matters most: the singleton's event keeps a
        /// reference to this presenter, so without it the presenter would stay alive and keep
        /// pushing responses to the view.
        /// </summary>
        public void Dispose()
        {
            model_trade.evtCreditOrderUpdated -= Model_trade_evtCreditOrderUpdated;
            model_trade.evtCreditTradeUpdated -= Model_trade_evtCreditTradeUpdated;
            model_position.OnMvpCreditPositionUpdated -= Model_position_OnMvpCreditPositionUpdated;
            model_asset.OnMvpCreditRealTimeInfoUpdated -= Model_asset_OnMvpCreditRealTimeInfoUpdated;
            model_position.OnMvpCreditOrderFundDetailUpdate -= Model_position_OnMvpCreditOrderFundDetailUpdate;
            model_trade.Dispose();
            model_position.Dispose();
            model_asset.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= (Instance_RtnManageTrade);
        }

        /// <summary>
        /// Sends a bare Flow_START_SIMU request with no other fields set.
        /// </summary>
        public void Start_simu()
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.Flow_START_SIMU);           
            AppProxyHandler.Instance.ManageOrder(req);
        }

        #region 信用有问必答功能支持

        /// <summary>
        /// Asks for every fund detail record (IsQryAll). The list reaches the view only when the
        /// position model raises OnMvpCreditOrderFundDetailUpdate.
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            var req = new ManageQueryPositionRequest(AppWorkingFlowType.Flow_QueryCreditOrderFundDetail);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Builds the URL from the configured SXED_Url and the logged-in credit investor ID, and
        /// passes 5000 to the request helper.
        /// </summary>
        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                string url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                string response = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(response))
                {
                    XinGuJsonData<SXEDGetItem> res = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(response);
                    // Only a response whose message is exactly "SUCCESS" updates the view; an
                    // empty response or any other message is dropped without notice.
                    if (res != null && res.message == "SUCCESS")
                    {
                        vw_ymd?.UpdateSXED(res.data);
                    }
                }
            });
        }
        #endregion
    }
}
