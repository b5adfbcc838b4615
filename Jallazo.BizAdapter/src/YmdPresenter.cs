/*
 * Connects one stock-account view to the stock trade, position and asset models and to
 * AppProxyHandler responses, in the same way as the credit presenter. Orders and trades reach the
 * view only when their security's ProductId is not '6' or 'c'; orders must also pass IsShow. A
 * max-volume response can be recalculated from available funds, and for securities where IsHKStock
 * is true the prices are scaled by Global.MidPointRateHK. The ymd order list is saved to and
 * loaded from a per-investor JSON file, and Dispose removes every subscription the constructor
 * adds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    public class YmdPresenter : IDisposable
    {
        IYMDView<YmdPresenter> vw_ymd;
        TradeUpdateModel model_trade;
        PositionModel model_position;
        XtraMyAssetModel model_asset;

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

        private void Model_asset_OnMvpToraAssetUpdated(AppAssetData data)
        {
            AsyncLoadAssets();
        }

        private void Model_position_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            AsyncLoadPositions();
        }

        /// <summary>
        /// A trade whose security is not found is kept, because only a found security with a
        /// matching ProductId is filtered out.
        /// </summary>
        private void Model_trade_evtToraTradeUpdated(AppCommonFillData data)
        {
            //过滤基金杠杆成交
            var security = PresenterHelper.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
            bool isZjhg_funds = security != null && (security.ProductId == '6' || security.ProductId == 'c');

            if (!isZjhg_funds)
            {
                vw_ymd.UpdateTrade(data);
            }
        }

        /// <summary>
        /// IsShow is checked first, so hidden orders never trigger a security lookup.
        /// </summary>
        private void Model_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (!data.IsShow()) return;
            //过滤基金杠杆委托
            var security = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            bool isZjhg_funds = security != null && (security.ProductId == '6' || security.ProductId == 'c');
            if (!isZjhg_funds)
            {
                vw_ymd.UpdateOrder(data);
            }
        }

        /// <summary>
        /// Only Flow_TORAMaxOrderVol is handled; other flow types that arrive through the shared
        /// response stream are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspreq = rsp as ManageTradeResponse;
            switch (rspreq.WorkingFlowType)
            {
                case Jallazo.Common.AppWorkingFlowType.Flow_TORAMaxOrderVol:
                        {
                            // Recalculation needs the private setting Stock.BuyVolumeType to be 1,
                            // price type '2' and direction '0'; otherwise the server's volume goes
                            // to the view as sent.
                            if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1 && rspreq.maxOrderFiledData != null
                                && rspreq.maxOrderFiledData.OrderPriceType == '2' && rspreq.maxOrderFiledData.Direction == '0')
                            {
                                AppInstrumentData deal = PresenterHelper.FindSecurity(rspreq.maxOrderFiledData.SecurityID + "." + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)rspreq.maxOrderFiledData.ExchangeID));
                                if (deal != null && deal.MaxLimitOrderBuyVolume == rspreq.maxOrderFiledData.MaxVolume)
                                {
                                    // Example: MaxVolume 1000 at LimitPrice 10 gives px 11000; for
                                    // a security where IsHKStock is true with a rate of 0.9, px
                                    // becomes 9900.
                                    double px = rspreq.maxOrderFiledData.MaxVolume * rspreq.maxOrderFiledData.LimitPrice * 1.1;
                                   
                                    // A rate of zero skips the scaling, so px and limitPrice stay
                                    // unscaled rather than becoming zero.
                                    if(deal.IsHKStock() && Global.MidPointRateHK != 0)
                                    {
                                        px *= Global.MidPointRateHK;
                                    }
                                    bool bFind = false;
                                    double currentAvail = model_asset.GetToraCurrentAssetAvailable(out bFind);
                                    if (bFind)
                                    {
                                        if (currentAvail > px)
                                        {
                                            // The price passed to CalcMaxOrderVolume gets the same
                                            // rate scaling as px, so the funds check and the
                                            // volume calculation use the same units; in the
                                            // example above it is 10 * 0.9 = 9.
                                            double limitPrice = rspreq.maxOrderFiledData.LimitPrice;
                                            if (deal.IsHKStock() && Global.MidPointRateHK != 0)
                                            {
                                                limitPrice *= Global.MidPointRateHK;
                                            }
                                            int maxvol = PresenterHelper.CalcMaxOrderVolume(deal, currentAvail, limitPrice);
                                            if (maxvol > 0)
                                            {
                                                // Only a positive result replaces the server figure,
                                                // and it is written into the response object that
                                                // the view then receives.
                                                rspreq.maxOrderFiledData.MaxVolume = maxvol;
                                            }
                                        }
                                    }
                                }
                            }
                            
                            vw_ymd.UpdateMaxOrderVolume(rspreq.maxOrderFiledData);  
                        }
                    break;
            }
        }

        /// <summary>
        /// The model list, the filtering and UpdateOrders all run on a thread-pool thread; a null
        /// list skips the view update.
        /// </summary>
        public async void AsyncLoadOrders()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> list = model_trade.GetToraOrders(true);
                if (list == null) return;
                List<AppToraOrderData> filterList = new List<AppToraOrderData>();
                foreach (var item in list)
                {
                    if (!item.IsShow()) continue;
                    //过滤基金杠杆委托
                    var security = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                    bool isZjhg_funds = security != null && (security.ProductId == '6' || security.ProductId == 'c');
                    if (!isZjhg_funds)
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
                // Only fills whose AssetClassName equals this literal string are kept, before the
                // ProductId filter runs.
                List<AppCommonFillData> list = model_trade.GetInitTradeData(true).Where(x=>x.AssetClassName=="股票").ToList();
                if (list == null) return;
                List<AppCommonFillData> filterList = new List<AppCommonFillData>();
                foreach(var item in list)
                {
                    //过滤基金杠杆成交
                    var security = PresenterHelper.FindSecurity(item.SecurityId + "." + item.ExchangeIdStr);
                    bool isZjhg_funds = security != null && (security.ProductId == '6' || security.ProductId == 'c');
                    if (!isZjhg_funds)
                    {
                        filterList.Add(item);
                    }                    
                }
                vw_ymd.UpdateTrades(filterList);
            });
        }

        /// <summary>
        /// Runs synchronously despite its name, so when called from the position event it runs on
        /// that event's thread.
        /// </summary>
        public void AsyncLoadPositions()
        {
            List<AppCommonPositionData> list = model_position.GetToraPositions(true);
            vw_ymd.UpdatePositions(list);
        }

        /// <summary>
        /// The asset event's data argument is ignored; the full list is always re-read with
        /// GetAllToraAsset.
        /// </summary>
        public void AsyncLoadAssets()
        {
            List<AppAssetData> list = model_asset.GetAllToraAsset(true);
            vw_ymd.UpdateAssets(list);
        }

        #region loading local data
        /// <summary>
        /// A missing file, an empty file or a null deserialization result leaves the view's ymd
        /// list as it was.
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
                            List<AppStockYmdOrderData> list = JsonHelper.DeserializeAppData<List<AppStockYmdOrderData>>(content);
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
        /// The file is always fully overwritten with the serialized list, so only the latest list
        /// is kept.
        /// </summary>
        public void DumpLocalYmd(List<AppStockYmdOrderData> data)
        {
            string path = GetYmdPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, System.Text.Encoding.UTF8))
            {
                string jsonStr = JsonHelper.SerializeAppData<List<AppStockYmdOrderData>>(data);
                file.Write(jsonStr);
            }
        }

        /// <summary>
        /// The file is keyed by the logged-in stock investor ID with prefix "s_", for example
        /// nativ/ymd/s_123.json; the relative folder is created on demand.
        /// </summary>
        private string GetYmdPath()
        {
            if (!Directory.Exists("nativ/ymd/"))
            {
                Directory.CreateDirectory("nativ/ymd/");
            }
            return "nativ/ymd/s_" + Global.LoginedStockInvestorID + ".json";
        }
        #endregion

        public AppAssetData FindAssetByInverstorId(string inverstorId,string serverId)
        {
            return model_asset.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData, string serverID)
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
            // Defaults to the logged-in stock investor, and this must happen before the
            // shareholder lookup, which reads the resulting InvestorID.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field_max_order.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                // The shareholder is looked up for AppAssetType.Toraline; the exchange value is
                // cast through int to ToraExchangeType.
                field_max_order.ShareholderID = Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.Toraline, field_max_order.InvestorID, (ToraExchangeType)(int)field_max_order.ExchangeID);
            }
            field_max_order.TimeCondition = orderData.TimeCondition;
            field_max_order.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.Flow_TORAMaxOrderVol);
            req.ToraMaxOrder = field_max_order;
            
            // When serverID is empty, nodeId keeps whatever value the ManageOrderRequest
            // constructor gave it.
            if(!string.IsNullOrEmpty(serverID))
            {
                req.nodeId = serverID;
            }

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Unsubscribing from the AppProxyHandler singleton stops it from holding this presenter
        /// and forwarding max-volume responses to a view that may already be gone.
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
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
