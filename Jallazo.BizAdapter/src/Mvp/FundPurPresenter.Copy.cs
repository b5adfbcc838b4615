/*
 * Serves a fund purchase view in a mode set by the public flags IsForLOF, IsForIPO and IsForCNY.
 * Each loading method (GetLOFTradeData, GetLOFIPOTradeData, GetETFTradeData) runs on a worker
 * thread and replaces tradeModel with a new TradeUpdateModel. It then pushes filtered orders,
 * positions and assets to the view and subscribes to the live order, position and asset events
 * that keep the view current. GetCNYFIncomes sends one income query for each instrument of the two
 * repurchase security types. It gathers the asynchronous replies until every query has finished
 * and then passes the results to a caller's handler. Dispose removes the subscriptions and
 * disposes the asset and instrument models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class FundPurPresenter : IDisposable
    {
        /// <summary>
        /// Read by TradeModel_evtToraOrderUpdated on each live order update. Callers set them to
        /// choose which orders reach the view.
        /// </summary>
        public bool IsForLOF = false;
        public bool IsForIPO = false;
        public bool IsForCNY = false;//现金增值
        protected IFundPurView<FundPurPresenter> fundPurView = null;
        /// <summary>
        /// Stays null until one of the Get...TradeData methods creates it. Dispose checks for that.
        /// </summary>
        protected TradeUpdateModel tradeModel = null;
        protected PositionModel positionModel = new PositionModel();
        protected MvpInstrumentModel securityModel = new MvpInstrumentModel();
        protected XtraMyAssetModel assetModel = new XtraMyAssetModel();
        public FundPurPresenter(IFundPurView<FundPurPresenter> pView)
        {
            fundPurView = pView;
        }
        public async void GetLOFSecurityList()
        {

            await Task.Run(() =>
            {
                List<AppInstrumentData> instrumentList = securityModel.GetToraInstruments();
                if (instrumentList != null)
                {
                    // Filters with the instrument's own IsStdLOF test, not with the four-type
                    // isLof check that GetLOFList uses.
                    List<AppInstrumentData> lofList = instrumentList.Where(x => x.IsStdLOF()).ToList();

                    fundPurView.InitSecurityList(lofList);
                }
            });
        }
        public List<AppInstrumentData> GetLOFList()
        {
            List<AppInstrumentData> instrumentList = securityModel.GetToraInstruments();
            if(instrumentList != null)
            {
                // Returns null when the model returns null, and an empty list when no instrument
                // matches.
                List<AppInstrumentData> lofList = instrumentList.Where(x => isLof(x)).ToList();
                return lofList;
            }
            else
                return null;
        }
        /// <summary>
        /// Four TORA security types count as LOF here: STD_LOF, STD_FJ, STD_FA and STD_LOF_SEHK.
        /// </summary>
        private bool isLof(AppInstrumentData x)
        {
            return x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_STD_LOF
                    || x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_STD_FJ
                    || x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_STD_FA
                    || x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_STD_LOF_SEHK;
        }
        /// <summary>
        /// Returns the instruments of either repurchase type, as isTradableCurrence decides; null
        /// passes through as in GetLOFList.
        /// </summary>
        public List<AppInstrumentData> GetCNYList()
        {
            List<AppInstrumentData> insturmentList= securityModel.GetToraInstruments();
            if (insturmentList != null)
            {
                List<AppInstrumentData> lofList = insturmentList.Where(x => isTradableCurrence(x)).ToList();
                return lofList;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns at once. The handler is called later, with a null sender, on whichever thread
        /// raises RspManageQueryPosition, once every query has finished.
        /// </summary>
        public void GetCNYFIncomes(EventHandler<List<AppCQCMoneyMarketDailyFIncomField>> handler)
        {
           
            // 100 is only the starting capacity; the list grows to hold every matching instrument.
            List<AppInstrumentData> cnyList = new List<AppInstrumentData>(100);
            List<AppInstrumentData> instrumentList = securityModel.GetToraInstruments();
            if (instrumentList != null)
            {
                cnyList.AddRange(instrumentList.Where(x => isTradableCurrence(x)));
            }
            // Holds one entry per tradeCode. When several replies share a code, the one with the
            // later annDate is kept.
            Dictionary<string, AppCQCMoneyMarketDailyFIncomField> fincomeRsts = new Dictionary<string, AppCQCMoneyMarketDailyFIncomField>();
            // Counts the finished queries. A query counts as finished on a reply that has
            // IsPageLast or IsTotalLast set.
            int qryDoneCnt = 0;//查询标准货币型基金的数量
            DlgHandleResponse dlgHandle = null;
            // Declared before it is assigned so the lambda can refer to itself when it
            // unsubscribes.
            dlgHandle =  response =>
            {
                // Replies are cast to ManageQueryPositionResponse. Replies of other flow types on
                // the shared event are skipped by the check below.
                ManageQueryPositionResponse rsp = (ManageQueryPositionResponse)response;
                if (rsp.WorkingFlowType == AppWorkingFlowType.MONEYFUNDINCOME)
                {
                    if (rsp.ResponseStatus == AppResponseStatus.AppSuccess && rsp.moneyDailyFIncome != null)
                    {
                        AppCQCMoneyMarketDailyFIncomField field;
                        // On a miss, TryGetValue leaves field null, so the first reply for a code
                        // is stored as it is.
                        fincomeRsts.TryGetValue(rsp.moneyDailyFIncome.tradeCode, out field);
                        if (field == null)
                        {
                            field = rsp.moneyDailyFIncome;
                        }
                        else
                        {
                            //日期谁大 听谁的
                            field = whoIsLatter(field, rsp.moneyDailyFIncome);
                        }
                        fincomeRsts[rsp.moneyDailyFIncome.tradeCode] = field;
                    }
                    // Counting happens even for failed or empty replies, so one failed query does
                    // not stop completion. For example, with 3 funds the handler fires on the
                    // third finished query. With an empty cnyList no query is sent, so the handler
                    // is never called.
                    if (rsp.IsPageLast || rsp.IsTotalLast)
                    {
                        qryDoneCnt++;
                        if (qryDoneCnt >= cnyList.Count)
                        {
                            // Unsubscribes before the handler is invoked, so later replies are not
                            // counted again.
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                            handler?.Invoke(null, fincomeRsts.Values.ToList());
                        }
                    }
                }
            };
            // Subscribes before any request is sent, so an early reply is not missed.
            AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            cnyList.ForEach(x =>
            {
                var rsp = new ManageQueryPositionRequest(AppWorkingFlowType.MONEYFUNDINCOME);
                rsp.Money_Trade_Code = x.SecurityId;
                AppProxyHandler.Instance.ManageQueryPosition(rsp);
            });
        }
        private AppCQCMoneyMarketDailyFIncomField whoIsLatter (AppCQCMoneyMarketDailyFIncomField m1, AppCQCMoneyMarketDailyFIncomField m2)
        {
            // On equal dates the stored entry m1 is kept.
            return m1.annDate.CompareTo(m2.annDate) >= 0 ? m1 : m2;
        }
        /// <summary>
        /// The two repurchase security types are the instruments this presenter treats as the cash
        /// (IsForCNY) product.
        /// </summary>
        private bool isTradableCurrence(AppInstrumentData x)
        {
            return x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAREREPURCHASE
                    || x.ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHARESREPURCHASE;
        }
        public List<IPOInfoData> GetIPOList()
        {
            return positionModel.GetIPOInfoDatas_Stock();
        }
        /// <summary>
        /// Loads LOF data. Orders with direction '0' or '1' are kept only when their instrument is
        /// found and passes isLof. Their SecurityName is written onto the order objects.
        /// </summary>
        public async void GetLOFTradeData()
        {
            await Task.Run(() =>
            {
                 // Replaces tradeModel on every call. The order subscription below attaches to
                 // this new instance.
                 tradeModel = new TradeUpdateModel();
                List<AppToraOrderData> tradeList = tradeModel.GetToraOrders();
                List<AppToraOrderData> lofOrders = tradeList.Where(x =>
                   {
                       if (x.Direction == '0' || x.Direction == '1')
                       {
                           AppInstrumentData secu = securityModel.FindSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                           if (secu == null)
                               return false;
                           if (!isLof(secu))
                               return false;
                           x.SecurityName = secu.SecurityName;
                           return true;
                       }
                       else
                           return false;
                   }).ToList();

                // The snapshot reaches the view before the live order subscription starts.
                fundPurView.UpdateLOFOrders(lofOrders);
                tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
                List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
                fundPurView.UpdatePositions(positions);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

                // Positions and assets follow the same steps: read the snapshot, push it to the
                // view, then subscribe to updates.
                List<AppAssetData> assets = assetModel.GetAllToraAsset(true);
                fundPurView.UpdateAssets(assets);
                assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            });
        }
        /// <summary>
        /// Loads IPO subscription data. Every order with direction '4' is kept, and its name falls
        /// back to SecurityID when the instrument is not found.
        /// </summary>
        public async void GetLOFIPOTradeData()
        {
            await Task.Run(() =>
            {
                tradeModel = new TradeUpdateModel();
                List<AppToraOrderData> tradeList = tradeModel.GetToraOrders();
                List<AppToraOrderData> lofOrders = tradeList.Where(x =>
                {
                    if (x.Direction == '4')
                    {
                        AppInstrumentData secu = securityModel.FindSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (secu == null)
                        {
                            x.SecurityName = x.SecurityID;
                        }
                        else
                        {
                            x.SecurityName = secu.SecurityName;
                        }
                        return true;
                    }
                    else
                        return false;
                }).ToList();

                fundPurView.UpdateLOFOrders(lofOrders);
                tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
                List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
                fundPurView.UpdatePositions(positions);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

                List<AppAssetData> assets = assetModel.GetAllToraAsset(true);
                fundPurView.UpdateAssets(assets);
                assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            });
        }

        /// <summary>
        /// Re-reads the full asset list on each update instead of applying a change.
        /// </summary>
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            List <AppAssetData> assets= assetModel.GetAllToraAsset(true);
            fundPurView.UpdateAssets(assets);
        }

        /// <summary>
        /// Sends the whole ETF instrument list to the view, which InitSecurityList shares with the
        /// LOF list.
        /// </summary>
        public async void GetETFSecurityList()
        {
            await Task.Run(() =>
            {
                List<AppEtfInstrumentData> instrumentList = securityModel.GetEtfInstruments();
                if (instrumentList != null)
                {
                    fundPurView.InitSecurityList(instrumentList);
                }
            });
        }
        
        public async void GetETFTradeData()
        {
            await Task.Run(() =>
            {
                // Every call replaces tradeModel here, just as the LOF loaders do.
                tradeModel = new TradeUpdateModel();
                List<AppToraOrderData> tradeList = tradeModel.GetToraOrders();

                List<AppToraOrderData> etfOrders = tradeList.Where(x =>
                {
                    // ETF orders are those with direction '2' or '3' whose ETF instrument
                    // PresenterHelper finds. They are named with ETFSecurityName.
                    if (x.Direction == '2' || x.Direction == '3')
                    {
                        AppEtfInstrumentData secu = PresenterHelper.FindSecurityForETF(x.SecurityID, x.ExchangeIDStr);
                        if (secu == null)
                            return false;
                        x.SecurityName = secu.ETFSecurityName;
                        return true;
                    }
                    else
                        return false;
                }).ToList();

                fundPurView.UpdateETFOrders(etfOrders);

                // Basket orders are kept whenever SInfo contains "etfbasket", even when their
                // instrument is not found, in which case the name is left unchanged.
                List<AppToraOrderData> basketOrders = tradeList.Where(x =>
                {
                    if (x.SInfo.Contains("etfbasket"))
                    {
                        AppInstrumentData secu = securityModel.FindSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (secu != null)
                        {
                            x.SecurityName = secu.SecurityName;
                        }
                        return true;
                    }
                    else
                        return false;
                }).ToList();

                fundPurView.UpdateETFBasketOrders(basketOrders);

                // Fills are fetched only for the basket orders just selected.
                List<AppCommonFillData> basketTrades = GetBasketTrades(basketOrders);
                fundPurView.UpdateETFBasketTrades(basketTrades);
                tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
                List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
                fundPurView.UpdatePositions(positions);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
                List<AppAssetData> assets = assetModel.GetAllToraAsset(true);
                fundPurView.UpdateAssets(assets);
                assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;

            });
        }

        /// <summary>
        /// Null in gives null out. Otherwise the fills are limited to the asset class "股票" that
        /// belong to one of the given orders, found by linear search on OrderSysID.
        /// </summary>
        private List<AppCommonFillData> GetBasketTrades(List<AppToraOrderData> para)
        {
            if (para == null)
                return null;

            List<AppCommonFillData> tradeList = tradeModel.GetInitTradeData(true);
            return tradeList.Where(x => x.AssetClassName == "股票" 
            && (para.FindIndex(y=>x.OrderSysId==y.OrderSysID) >= 0) ).ToList();
        }

        /// <summary>
        /// Single-order form of the method above. It re-reads every initial fill and keeps those of
        /// this order.
        /// </summary>
        private List<AppCommonFillData> GetBasketTrades(AppToraOrderData para)
        {
            List<AppCommonFillData> tradeList = tradeModel.GetInitTradeData(true);
            return tradeList.Where(x => x.AssetClassName == "股票" && para.OrderSysID == x.OrderSysId).ToList();
        }
        /// <summary>
        /// The flag parameter is ignored. Each event re-reads and pushes every position.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
            fundPurView.UpdatePositions(positions);
        }
        /// <summary>
        /// The IPO and CNY blocks run independently of each other. A return in the CNY block ends
        /// the whole handler. The final if/else sends every order to the LOF branch when IsForLOF
        /// is set, and to the ETF branch otherwise, even in IPO or CNY mode. For example, with only
        /// IsForIPO set, a direction '2' order still reaches UpdateETFOrder.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (IsForIPO)
            {
                if (data.Direction == '4') 
                {
                    fundPurView.UpdateLOFOrder(data);
                }
                
            }
            if (IsForCNY)
            {
                if (data.Direction == '0' || data.Direction == '1')
                {
                    // A return here leaves the handler, so the LOF and ETF checks below are
                    // skipped for this order.
                    AppInstrumentData secu = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (secu == null)
                        return;
                    if (!isTradableCurrence(secu))
                        return;
                    data.SecurityName = secu.SecurityName;
                    fundPurView.UpdateLOFOrder(data);
                }
            }
            if (IsForLOF)
            {
                // Live LOF updates take directions '0' and '1', the same ones the LOF screen sends
                // and GetLOFTradeData lists.
                if (data.Direction == '0' || data.Direction == '1')
                {
                    AppInstrumentData secu = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (secu == null)
                        return;
                    if (!isLof(secu))
                        return;
                    data.SecurityName = secu.SecurityName;
                    fundPurView.UpdateLOFOrder(data);
                }
               
            }
            else
            {
                if (data.Direction == '2' || data.Direction == '3')
                {
                    // Unlike the snapshot in GetETFTradeData, the order is forwarded even when no
                    // ETF instrument is found. It then keeps its existing name.
                    AppEtfInstrumentData secu = PresenterHelper.FindSecurityForETF(data.SecurityID, data.ExchangeIDStr);
                    if (secu != null)
                        data.SecurityName = secu.ETFSecurityName;

                    fundPurView.UpdateETFOrder(data);
                }
                if (data.SInfo.Contains("etfbasket"))
                {
                    AppInstrumentData secu = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (secu != null)
                    {
                        data.SecurityName = secu.SecurityName;
                    }

                    fundPurView.UpdateETFBasketOrders(new List<AppToraOrderData>() { data });
                    // Fills are re-read only when the order's Traded check holds, so an untraded
                    // basket order updates just its order row.
                    if (data.Traded())
                    {
                        List<AppCommonFillData> basketTrades = GetBasketTrades(data);
                        fundPurView.UpdateETFBasketTrades(basketTrades);
                    } 
                }
            }
        }
        public void Dispose()
        {
            // The trade and position handlers are removed only when tradeModel exists, which means
            // a loading method has run.
            if (fundPurView != null && tradeModel != null && positionModel != null)
            {
                tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
                positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            }
            // Removing a handler that was never added has no effect, so this runs even when no
            // loading method subscribed it.
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();
            securityModel.Dispose();
        }
        
    }
}
