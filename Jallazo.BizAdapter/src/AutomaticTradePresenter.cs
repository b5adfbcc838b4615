/*
 * Gathers the data behind several automatic-trade panels (new-share subscription, convertible
 * bonds, rationed funds, Beijing-exchange accounts and conditional orders) and records a status
 * code per panel in a six-slot array. GetXinguShengouVisable runs a slot's loader only while that
 * slot is still -1. Each synchronous loader fills its cached list, sets its slot and calls
 * UpdateAutomaticvsInfo, which counts completions and broadcasts an AutomaticUpdate cross-DLL
 * message on the third one. Getters hand out the cached lists, and ShenGouXinGu submits a
 * subscription order. The constructor subscribes to the proxy's RspManageJallazo event and Dispose
 * detaches it.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    public class AutomaticTradePresenter
    {

        /// <summary>
        /// Read by GetIpoAllQuota; the calls on it need it to be non-null.
        /// </summary>
        Cache.Mvp.XtraMyAssetModel mAssetModel;
        /// <summary>
        /// Read by LoadIPOOrders and GetToraRationOrderList; the calls on it need it to be
        /// non-null.
        /// </summary>
        TradeUpdateModel mTradeModel;
        private Jallazo.Cache.Mvp.MvpInstrumentModel securityModel = new Jallazo.Cache.Mvp.MvpInstrumentModel();
        private Cache.Mvp.PositionModel positionModel = new Cache.Mvp.PositionModel();

        public event TodayXinguDataHandle xinguUpdateEvent;
        public event UpdateAutomaticvsIndex UpdateAutomaticvsIndexEvent;
        public event UpdateToraOrder UpdateToraOrderEvent;
        public event UpdateToraOrder UpdateRatesToraOrderEvent;

        /// <summary>
        /// Slot map: 0 new shares, 1 convertible bonds, 2 rationed funds, 3 Beijing-exchange
        /// accounts, 4 conditional orders, 5 has no loader and stays -1. GetAutoMatinIndex returns
        /// this array itself, so callers see later changes.
        /// </summary>
        private int[] AutomatiocVisable = new int[] { -1, -1, -1, -1, -1, -1 };//-1无数据，0无权限，1有数据，2无数据且刷新过
        /// <summary>
        /// Counts UpdateAutomaticvsInfo calls and is never reset, so it equals 3 at most once for
        /// each instance.
        /// </summary>
        private int automaticIndex = 0;

        //缓存用数据源
        //新股
        List<TodayXinGuData> mTmpTodayXinGuSrc = new List<TodayXinGuData>();
        //可转债
        List<AppConversionBondInfoField> mConversionBondInflSrc = new List<AppConversionBondInfoField>();
        S15Model s15modle;

        //实销基金
        List<AppToraRationalInfoData> mToraRationalInfoSrc = new List<AppToraRationalInfoData>();

        //北交所账户
        List<TodayXinGuData> mTmpTodayBSEXinguSrc= new List<TodayXinGuData>();

        /// <summary>
        /// 条件单
        /// </summary>
        private SUserDefMsgModel suerDefModel = new SUserDefMsgModel();
        public AutomaticTradePresenter()
        {
            // The singleton proxy keeps this presenter reachable through the handler until Dispose
            // removes it.
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
        }
        /// <summary>
        /// 新股认购内页初始数据
        /// </summary>
        public void InitData()
        {
            GetXinguShengou();
        }

        private void GetXinguShengou()
        {
            // Of these four slots, only 2 and 3 call UpdateAutomaticvsInfo. The third count that
            // the notification needs must come from another loader, such as InitTodayXinGuData or
            // LoadConversionBonds.
            GetXinguShengouVisable(0);
            GetXinguShengouVisable(2);
            GetXinguShengouVisable(3);
            GetXinguShengouVisable(4);
        }

        public int GetXinguShengouVisable(int index)
        {          
            // Slots that a loader has set to 0 or 1 are never loaded again. Slot 0 (GetMyIPOOrder
            // never sets it) and slot 4 (with no cached orders) stay -1, so they re-request on
            // every call. An index outside 0..5 throws.
            if (AutomatiocVisable[index] == -1)
            {
                switch (index)
                {
                    case 0:
                        GetMyIPOOrder();
                        break;
                    case 1://暂时与manage合并
                        LoadConversionBonds();
                        break;
                    case 2:
                        InitAvailableRats();
                        break;
                    case 3:
                        InitBSEIPOData();
                        break;
                    case 4:
                        InitConditionData();
                        break;
                    case 5://暂时与manage合并
                        break;
                    default:
                        break;
                }
            }

            // For loaders that only send a request, the value returned here can still be -1.
            return AutomatiocVisable[index];
        }

        /// <summary>
        /// Reads the status without starting any load.
        /// </summary>
        public int GetXinguShengouVS(int index)
        {
            return AutomatiocVisable[index];
        }

        //查询我的IPO订单
        public void GetMyIPOOrder()
        {
            // With no logged-in phone number, an empty response carrying the same flow type is
            // built and sent straight to the handler, so this path ends in the same place as a
            // server reply.
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                var tmpRsp = new ManageJallazoResponse();
                tmpRsp.wfType = AppWorkingFlowType.QryIPOAppointmentOrder;
                Instance_RspManageJallazo(tmpRsp);
            }
            else
            {
                var para = new SmartIPOPara();
                para.phone = Global.LoginedMobileNo;
                para.token = new Cache.Mvp.XtraLoginModel().JallazoToken;
                para.investorID = Global.LoginedStockInvestorID;
                var req = new ManageJallazoRequest(AppWorkingFlowType.QryIPOAppointmentOrder);
                req.smartIPOPara = para;
                AppProxyHandler.Instance.ManageJallazo(req);
            }

        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            // The cast assumes every response on this event is a ManageJallazoResponse. Any other
            // type throws here.
            var ss = (ManageJallazoResponse)rsp;
            // Neither known flow type changes a slot here, and neither does the default case.
            switch (ss.wfType)
            {
                case AppWorkingFlowType.QryIPOAppointmentOrder:
                    break;
                case AppWorkingFlowType.SubscribeNewGroup:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 初始化新股数据
        /// </summary>
        public void InitTodayXinGuData()
        {
            string value=ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);
            // A null or empty HTTP reply marks slot 0 as 0.
            if(string.IsNullOrEmpty(value))
            {
                AutomatiocVisable[0] = 0;
            }
            else
            {           
                var ss = JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(value);
                // If parsing gives no items, slot 0 is left as it was, for example still -1.
                if (ss != null &&ss.data != null && ss.data.Count>0)               
                {
                    // Sets AssetClassFlag 0 on every item (the stock case) before caching.
                    UpdateAssetClass(ss.data, true, 0);
                    // Appends rather than replaces, so a second successful call caches the rows
                    // twice.
                    mTmpTodayXinGuSrc.AddRange(ss.data);
                    AutomatiocVisable[0] = 1;
                }
            }

            // Counts toward the notification whether or not data arrived.
            UpdateAutomaticvsInfo();
        }

        /// <summary>
        /// 加载北交所的账户
        /// </summary>
        public void InitBSEIPOData()
        {
            List<TodayXinGuData> temp = new List<TodayXinGuData>();
            if (Global.todayBSEXGList!=null)
            {
                List<StockShareHolderItem> tmpHdList = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.Stock);
                // Yields one row per (listing, shareholder on exchange '4') pair. For example, 2
                // listings and 3 such shareholders give 6 rows; with no such shareholder the
                // result is 0 rows and slot 3 becomes 0.
                foreach (TodayXinGuData tod in Global.todayBSEXGList.Values)
                {
                    foreach (StockShareHolderItem item in tmpHdList)
                    {
                        if (item.ExchangeID == '4')
                        {
                            // Each row comes from tod.Clone() and is then stamped with this
                            // shareholder's investor and shareholder IDs.
                            TodayXinGuData tmp = tod.Clone();
                            tmp.InverstorId = item.InvestorID;
                            tmp.ShareHolderId = item.ShareholderID;
                            temp.Add(tmp);
                        }
                    }
                }
            }
            if (temp.Count > 0)
            {
                AutomatiocVisable[3] = 1;
            }
            else
            {
                AutomatiocVisable[3] = 0;
            }
            // Replaces the cache, so reloading does not duplicate rows.
            mTmpTodayBSEXinguSrc = temp;
            UpdateAutomaticvsInfo();
        }

        public void InitConditionData()
        {
            var suerData = suerDefModel.GetCurSkCondOrders();
            // Only cached orders set slot 4. Otherwise the slot is left unchanged and the load
            // request below is still sent.
            if (suerData != null && suerData.Count > 0)
            {
                AutomatiocVisable[4] = 1;
            }

            // Asks for the stored user-defined message under the key "skcondition".
            var req = new ManageSKUserDefRequest(AppWorkingFlowType.SKCondOrderrLoad);
            req.UserMsgFld = new Common.structs.stUserDefineMsg();
            req.UserMsgFld.szKey = "skcondition";

            AppProxyHandler.Instance.ManageSkUserDefMsg(req);
        }
        
        public List<TodayXinGuData> GetBSEIPOData()
        {
            return mTmpTodayBSEXinguSrc;
        }

        /// <summary>
        /// Wraps each current conditional order in an AppConditionalOrderData.
        /// </summary>
        private void SuerDefModel_SkStockCondOrderChanged(object sender, Common.Mvp.SKUserDefMsgModelEventArgs e)
        {
            var suerData = suerDefModel.GetCurSkCondOrders();

            if (suerData != null)
            {
                List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
                if (suerData != null && suerData.Count > 0)
                {
                    suerData.ForEach(x =>
                    {
                        AppConditionalOrderData tmp = new AppConditionalOrderData(x);                      
                        rst.Add(tmp);
                    });
                }
            }
        }

        /// <summary>
        /// Routes by direction: '4', the value ShenGouXinGu sends, goes to UpdateToraOrderEvent.
        /// 'f', the direction GetToraRationOrderList filters on, goes to UpdateRatesToraOrderEvent.
        /// Any other direction raises nothing.
        /// </summary>
        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.Direction == '4')
            {
                if(UpdateToraOrderEvent!=null)
                    UpdateToraOrderEvent(data);
            }
            if(data.Direction== 'f')
            {
                if (UpdateRatesToraOrderEvent != null)
                    UpdateRatesToraOrderEvent(data);
            }
        }

        public List<TodayXinGuData> GetTodayXinGuData()
        {
            return mTmpTodayXinGuSrc;
        }

        public List<AppIpoQuotaData> GetIpoAllQuota()
        {
            var rst = mAssetModel.GetIpoAllQuota(false);
            return rst;
        }

        /// <summary>
        /// isStock =true是股票否则是基金
        /// </summary>
        private void UpdateAssetClass(object data, bool isStock, int ipoType)
        {
            // ipoType picks the element type: 0 TodayXinGuData, 1 FutureXinGuData, 2
            // UnListedXinGuData, 3 ListedXinGuData. If data is not a list of that type, the
            // as-cast gives null and the foreach throws. Only type 0 is used by this class.
            switch (ipoType)
            {
                case 0:
                    {
                        var val = data as List<TodayXinGuData>;
                        foreach (var itm in val)
                        {
                            if (isStock)
                                itm.AssetClassFlag = 0;
                            else
                                itm.AssetClassFlag = 1;
                        }
                    }
                    break;
                case 1:
                    {
                        var val = data as List<FutureXinGuData>;
                        foreach (var itm in val)
                        {
                            if (isStock)
                                itm.AssetClassFlag = 0;
                            else
                                itm.AssetClassFlag = 1;
                        }
                    }
                    break;
                case 2:
                    {
                        var val = data as List<UnListedXinGuData>;
                        foreach (var itm in val)
                        {
                            if (isStock)
                                itm.AssetClassFlag = 0;
                            else
                                itm.AssetClassFlag = 1;
                        }
                    }
                    break;
                case 3:
                    {
                        var val = data as List<ListedXinGuData>;
                        foreach (var itm in val)
                        {
                            if (isStock)
                                itm.AssetClassFlag = 0;
                            else
                                itm.AssetClassFlag = 1;
                        }
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 获取IPO委托（买入委托，不含北交所）
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> LoadIPOOrders()
        {
            // Excludes exchange '4', the same code InitBSEIPOData uses to pick Beijing-exchange
            // shareholders.
            var mTmpToraOrderSrc = mTradeModel.GetToraOrdersByDirection('4').FindAll(x => x.ExchangeID != '4');//买入委托

            return mTmpToraOrderSrc;
        }

        private string IsMyOrder(string pKey)
        {
            // Linear search on a "purchaseId.exchangeId" key that returns the matching listing's
            // name or null. It copies the dictionary values on each call and throws if
            // Global.todayBSEXGList is null.
            var param = Global.todayBSEXGList.Values.ToList().Find(x => x.purchaseId + "." + x.exchangeId == pKey);
            if (param != null)
                return param.name;
            else
                return null;
        }

        private bool MatchMyOrder(AppToraOrderData order)
        {
            // The key is built as "SecurityID.ExchangeIDStr" and must match IsMyOrder's format.
            // The order's SecurityName is overwritten only on a match.
            string name = IsMyOrder(order.SecurityID + "." + order.ExchangeIDStr);
            if (name == null)
                return false;
            order.SecurityName = name;
            return true;
        }

        /// <summary>
        /// 可转债
        /// </summary>
        public void LoadConversionBonds()
        {
            //开始查表
            var rst = securityModel.GetConversionBond();
            // Name fill: a found security supplies its name only when the bond has none. A bond
            // whose security is not found always gets its SecurityID as its name.
            foreach (var itm in rst)
            {
                var sec = securityModel.FindSecurity(itm.SecurityID + "." + itm.ExchangeID.GetEnumFieldDescription<Jallazo.Common4.TTORATstpExchangeIDType>());
                if (sec != null)
                {
                    if (string.IsNullOrEmpty(itm.SecurityName))
                    {
                        if (sec != null)
                            itm.SecurityName = sec.SecurityName;
                        else
                            itm.SecurityName = itm.SecurityID;
                    }
                }
                else {
                    itm.SecurityName = itm.SecurityID;
                }
            }

            if (rst != null && rst.Count > 0)
            {
                List<AppConversionBondInfoField> rstData = new List<AppConversionBondInfoField>();

                // Keeps only bonds the user holds. For example, with bonds A and B and positions
                // A=10, B=0, the result is [A] and slot 1 becomes 1.
                var mTmpPositionSrc = GetAllPostion();
                foreach (var itm in mTmpPositionSrc)
                {
                    if (itm.Position > 0)//出持仓大于0的
                    {
                        var tmpData = rst.Find(x => x.SecurityID == itm.SecurityID && x.ExchangeID == itm.ExchangeId);
                        if (tmpData != null)
                        {
                            rstData.Add(tmpData);
                        }
                    }
                }

                if (rstData.Count > 0)
                {
                    AutomatiocVisable[1] = 1;
                    // The cache is replaced only when the result is non-empty. When it is empty,
                    // the previous list stays while slot 1 reads 0.
                    mConversionBondInflSrc = rstData;
                }
                else
                {
                    AutomatiocVisable[1] = 0;
                }
            }
            else
            {
                AutomatiocVisable[1] = 0;
            }

            UpdateAutomaticvsInfo();
        }

        public List<AppConversionBondInfoField> GetConversionBonds()
        {
            return mConversionBondInflSrc;
        }

        List<AppCommonPositionData> GetAllPostion()
        {
            // Passes true to GetToraPositions.
            return positionModel.GetToraPositions(true);
        }

        private void InitAvailableRats()
        {
            List<AppToraRationalInfoData> temp = new List<AppToraRationalInfoData>();
            var tmpData = securityModel.GetToraRationalInfo();
            if (tmpData != null && tmpData.Length > 0)
            {
                foreach (var item in tmpData)
                {
                    // Uses the first matching position's AvailablePosition as both the available
                    // amount and the default order volume. For example, 500 gives OrderVolume 500
                    // and the item is kept; 0 leaves it out.
                    var positions = positionModel.FindPositions(item.SecurityID, item.ExchangeIDStr);
                    if (positions != null && positions.Count > 0)
                    {
                        item.InvestorAvailable = positions[0].AvailablePosition;//今日拥有
                        item.OrderVolume = item.InvestorAvailable;
                        item.OrderFlag = true;
                        if (item.InvestorAvailable > 0)
                        {
                            temp.Add(item);
                        }
                    }
                }
            }

            if (temp.Count > 0)
            {
                // As with the bonds, an empty result keeps the old cache and sets the slot to 0.
                mToraRationalInfoSrc = temp;
                AutomatiocVisable[2] = 1;
            }
            else
            {
                AutomatiocVisable[2] = 0;
            }
            UpdateAutomaticvsInfo();
        }

        public List<AppToraRationalInfoData> GetAvailableRats()
        {
            return mToraRationalInfoSrc;
        }

        public List<AppToraOrderData> GetToraRationOrderList()
        {
            var mTmpToraOrderSrc = mTradeModel.GetToraOrdersByDirection('f');
            return mTmpToraOrderSrc;
        }

        /// <summary>
        /// isCredit:是否是信用账户
        /// </summary>     
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, string inversorId, string shareHolderId, bool isCredit = false)
        {
            // Both branches build the same order fields with direction '4'. The credit path sends
            // a CreditOrderInsert request through OrderInsertRequest, and the normal path calls
            // RequestOrderInsert with the IPOOrderInsert flow.
            ManageOrderRequest request = null;
            if (isCredit)
            {
                request = new ManageOrderRequest(AppWorkingFlowType.CreditOrderInsert);
                request.mCreditOrderToPlc = new Common.structs.CTORATstpInputOrderField
                {
                    SecurityID = pSecurityId,
                    ExchangeID = pExchangeId,
                    VolumeTotalOriginal = pVolume,
                    LimitPrice = pPrice,
                    Direction = '4',
                    OrderPriceType = '2',
                    Operway = '3',
                    VolumeCondition = '1',
                    InvestorID = inversorId,
                    ShareholderID = shareHolderId
                };
            }
            else
            {
                Common.structs.CTORATstpInputOrderField orderIpoField = new Common.structs.CTORATstpInputOrderField
                {
                    SecurityID = pSecurityId,
                    ExchangeID = pExchangeId,
                    VolumeTotalOriginal = pVolume,
                    LimitPrice = pPrice,
                    Direction = '4',
                    OrderPriceType = '2',
                    Operway = '3',
                    VolumeCondition = '1',
                    InvestorID = inversorId,
                    ShareholderID = shareHolderId
                };

                Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderIpoField, AppWorkingFlowType.IPOOrderInsert, null);
            }

            // request stays null on the normal path, so this guard prevents a second submission.
            if (request != null)
                Mvp.OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);

        }

        /// <summary>
        /// 第三次更新且至少有一个有数据时通知刷新
        /// </summary>
        private void UpdateAutomaticvsInfo()
        {
            // Example: slots 2 and 3 report first, making the count 2, so nothing is sent. A third
            // report sends the message if any slot is 1. If no slot is 1 at count 3, later calls
            // never send it.
            automaticIndex++;
            if (automaticIndex == 3 && AutomatiocVisable.Contains(1))
            {
                CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.AutomaticUpdate);
                CrossDllMessageHandler.Instance.SendMessage(message);
            }
        }

        /// <summary>
        /// 获取新股认购数据状态
        /// </summary>
        /// <returns></returns>
        public int[] GetAutoMatinIndex()
        {
            // Returns the live array, so writes by a caller change this presenter's state.
            return AutomatiocVisable;
        }

        public void Dispose()
        {
            // Removes only the handler added in the constructor.
            AppProxyHandler.Instance.RspManageJallazo -= Instance_RspManageJallazo;
        }

    }
}
