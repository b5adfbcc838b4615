/*
 * Loads several candidate lists for automatic trading and records in AutomatiocVisable, slot by
 * slot, whether each list has data: -1 means not loaded yet, 0 means empty and 1 means present.
 * The lists are today's subscriptions, per-account copies of Global.todayBSEXGList, held
 * convertible bonds, rationed bonds with available position, and conditional orders. Most loaders
 * end in UpdateAutomaticvsInfo, which counts completions and sends a single UpdateAutomativsInfo
 * cross-DLL message on the third completion if any slot holds 1. The constructor subscribes to
 * AppProxyHandler's RspManageJallazo, and Dispose removes that handler. Orders are sent through
 * OrderInsertTemplatePresenter.Default, and the Get methods return the stored lists themselves.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Cache.Proxy;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Mvp;

namespace Jallazo.BizAdapter
{
    /// <summary>
    ///     账户表现层接口实现
    /// </summary>
    public class AutomaticTradePresenter
    {
        // 资产数据更新事件  
        public event TodayXinguDataHandle xinguUpdateEvent;

        public event UpdateAutomaticvsIndex UpdateAutomaticvsIndexEvent;

        public event UpdateToraOrder UpdateToraOrderEvent;

        public event UpdateToraOrder UpdateRatesToraOrderEvent;

        private XtraMyAssetModel mAssetModel; //资产对象
        private TradeUpdateModel mTradeModel; //交易对象

        private List<TodayXinGuData> mTmpTodayXinGuSrc = new List<TodayXinGuData>(); // 当前新股申购列表

        private List<AppConversionBondInfoField> mConversionBondInflSrc =
            new List<AppConversionBondInfoField>(); // 可转债列表

        private List<AppToraRationalInfoData> mToraRationalInfoSrc =
            new List<AppToraRationalInfoData>(); // 可配债列表

        private List<TodayXinGuData> mTmpTodayBSEXinguSrc = new List<TodayXinGuData>(); // 当前北交所申购列表
        private MvpInstrumentModel securityModel = new MvpInstrumentModel();
        private PositionModel positionModel = new PositionModel();
        private S15Model s15modle;

        private SUserDefMsgModel suerDefModel = new SUserDefMsgModel();

        public AutomaticTradePresenter()
        {
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
        }

        public void InitData()
        {
            GetXinguShengou();
        }

        /// <summary>
        /// Slot meanings are 0 today's subscriptions, 1 convertible bonds, 2 rationed bonds, 3 BSE
        /// rows and 4 conditional orders; slot 5 has no loader.
        /// </summary>
        private int[] AutomatiocVisable = {-1, -1, -1, -1, -1, -1};
        /// <summary>
        /// Counts calls to UpdateAutomaticvsInfo. The counter only increases, so it equals 3 only
        /// once per instance.
        /// </summary>
        private int automaticIndex = 0;

        /// <summary>
        /// Slot 1 is left out here and is loaded only by GetXinguShengouVisable(1) or
        /// LoadConversionBonds. On a first call, only the loaders for slots 2 and 3 call
        /// UpdateAutomaticvsInfo, so the counter ends at 2 and the next completed load, such as
        /// LoadConversionBonds, reaches the third call.
        /// </summary>
        private void GetXinguShengou()
        {
            GetXinguShengouVisable(0);
            GetXinguShengouVisable(2);
            GetXinguShengouVisable(3);
            GetXinguShengouVisable(4);
        }

        /// <summary>
        /// Runs a slot's loader only while the slot is still -1, then returns the flag. Loaders
        /// that finish synchronously have set the flag by then, while slot 0 is set only by
        /// InitTodayXinGuData.
        /// </summary>
        public int GetXinguShengouVisable(int index)
        {
            if (AutomatiocVisable[index] == -1)
            {
                switch (index)
                {
                    case 0:
                        GetMyIPOOrder();
                        break;
                    case 1:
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
                    case 5:
                        break;
                }
            }

            return AutomatiocVisable[index];
        }

        /// <summary>
        /// Reads the flag without triggering any load.
        /// </summary>
        public int GetXinguShengouVS(int index)
        {
            return AutomatiocVisable[index];
        }

        /// <summary>
        /// Without a logged-in mobile number, a response of the same workflow type is built locally
        /// and passed synchronously to the response handler. Otherwise, a request carrying the
        /// phone, token and investor ID goes out through AppProxyHandler.
        /// </summary>
        public void GetMyIPOOrder()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                var rsp = new ManageJallazoResponse();
                rsp.wfType = AppWorkingFlowType.QryIpoAppointment_SKY;
                Instance_RspManageJallazo(rsp);
            }
            else
            {
                SmartIPOPara para = new SmartIPOPara();
                para.phone = Global.LoginedMobileNo;
                para.token = new XtraLoginModel().JallazoToken;
                para.investorID = Global.LoginedStockInvestorID;
                var req = new ManageJallazoRequest(AppWorkingFlowType.QryIpoAppointment_SKY);
                req.smartIPOPara = para;
                AppProxyHandler.Instance.ManageJallazo(req);
            }
        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            // Assumes every response on this event is a ManageJallazoResponse; any other type
            // throws InvalidCastException.
            ManageJallazoResponse rsp1 = (ManageJallazoResponse) rsp;
            switch (rsp1.wfType)
            {
                case AppWorkingFlowType.QryIpoAppointment_SKY:
                    if (rsp1.ipoAppointment_Order != null && !rsp1.ipoAppointment_Order.deleted)
                    {
                    }
                    else
                    {
                    }

                    break;
                case AppWorkingFlowType.IpoAppointment_sky:
                    break;
            }
        }


        /* 获取新股申购  今日新股申购信息 */
        public void InitTodayXinGuData()
        {
            // The helper is called with 5000 as its timeout argument. An empty or null reply sets
            // slot 0 to 0, while a reply with no rows leaves slot 0 unchanged.
            string today = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);

            if (!string.IsNullOrEmpty(today))
            {
                var xinGu = JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(today);

                if (xinGu != null && xinGu.data != null && xinGu.data.Count > 0)
                {
                    // Rows are marked AssetClassFlag 0 and appended to the stored list, so each
                    // call adds the rows it receives.
                    UpdateAssetClass(xinGu.data, true, 0);
                    mTmpTodayXinGuSrc.AddRange(xinGu.data);
                    AutomatiocVisable[0] = 1;
                }
            }
            else
            {
                AutomatiocVisable[0] = 0;
            }

            UpdateAutomaticvsInfo();
        }

        /* 获取新股申购  今日新股申购信息 */
        public void InitBSEIPOData()
        {
            // Builds one row for each pair of a BSE listing and a shareholder account with
            // ExchangeID '4'. Each clone gets that account's investor and shareholder IDs, so 2
            // listings and 3 such accounts give 6 rows. The stored list is replaced on each call.
            var tmpList = new List<TodayXinGuData>();
            if (Global.todayBSEXGList != null)
            {
                List<StockShareHolderItem> shareHolderItems =
                    LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.Stock);
                foreach (var item in Global.todayBSEXGList.Values)
                {
                    foreach (var StHur in shareHolderItems)
                    {
                        if (StHur.ExchangeID == '4')
                        {
                            var newItm = item.Clone();
                            newItm.InverstorId = StHur.InvestorID;
                            newItm.ShareHolderId = StHur.ShareholderID;
                            tmpList.Add(newItm);
                        }
                    }
                }
            }

            if (tmpList.Count > 0)
            {
                AutomatiocVisable[3] = 1;
            }
            else
            {
                AutomatiocVisable[3] = 0;
            }

            mTmpTodayBSEXinguSrc = tmpList;

            UpdateAutomaticvsInfo();
        }

        public void InitConditionData()
        {
            // Slot 4 is only raised to 1 here and is not set to 0 anywhere, and no
            // UpdateAutomaticvsInfo call follows. The QryS25 request for key "skcondition" is sent
            // on every call.
            var src = suerDefModel.GetCurSkCondOrders();
            if (src != null && src.Count > 0)
            {
                AutomatiocVisable[4] = 1;
            }

            ManageSKUserDefRequest customReq = new ManageSKUserDefRequest(AppWorkingFlowType.QryS25)
            {
                UserMsgFld = new stUserDefineMsg {szKey = "skcondition"}
            };
            AppProxyHandler.Instance.ManageSkUserDefMsg(customReq);
        }

        public List<TodayXinGuData> GetBSEIPOData()
        {
            return mTmpTodayBSEXinguSrc;
        }

        private void SuerDefModel_SkStockCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            var src = suerDefModel.GetCurSkCondOrders();
            if (src != null)
            {
                List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
                if (src != null && src.Count > 0)
                {
                    src.ForEach(x =>
                    {
                        AppConditionalOrderData data = new AppConditionalOrderData(x);
                        rst.Add(data);
                    });
                }
            }
        }

        /// <summary>
        /// Routes order updates by Direction: '4' raises UpdateToraOrderEvent and 'f' raises
        /// UpdateRatesToraOrderEvent. Other directions raise nothing.
        /// </summary>
        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.Direction == '4')
            {
                this.UpdateToraOrderEvent?.Invoke(data);
            }

            if (data.Direction == 'f')
            {
                this.UpdateRatesToraOrderEvent?.Invoke(data);
            }
        }

        /* 获取当前新股申购 */
        public List<TodayXinGuData> GetTodayXinGuData()
        {
            return mTmpTodayXinGuSrc;
        }


        // 获取所有项目信息
        public List<AppIpoQuotaData> GetIpoAllQuota()
        {
            var allQuotaDatas = mAssetModel.GetIpoAllQuota(false);
            return allQuotaDatas;
        }

        /// <summary>
        /// ipoType picks the element type that the object is cast to: 0 today, 1 future, 2 unlisted
        /// and 3 listed rows. Each row gets AssetClassFlag 0 when isStock is true, else 1. A list
        /// of another type makes the as cast return null, and the loop then throws
        /// NullReferenceException.
        /// </summary>
        private void UpdateAssetClass(object data, bool isStock, int ipoType)
        {
            switch (ipoType)
            {
                case 0:
                    List<TodayXinGuData> today = data as List<TodayXinGuData>;
                    foreach (var e in today)
                    {
                        if (isStock) e.AssetClassFlag = 0;
                        else e.AssetClassFlag = 1;
                    }

                    break;
                case 1:
                    List<FutureXinGuData> future = data as List<FutureXinGuData>;
                    foreach (var e in future)
                    {
                        if (isStock) e.AssetClassFlag = 0;
                        else e.AssetClassFlag = 1;
                    }

                    break;
                case 2:
                    List<UnListedXinGuData> unlisted = data as List<UnListedXinGuData>;
                    foreach (var e in unlisted)
                    {
                        if (isStock) e.AssetClassFlag = 0;
                        else e.AssetClassFlag = 1;
                    }

                    break;
                case 3:
                    List<ListedXinGuData> market = data as List<ListedXinGuData>;
                    foreach (var e in market)
                    {
                        if (isStock) e.AssetClassFlag = 0;
                        else e.AssetClassFlag = 1;
                    }

                    break;
            }
        }

        /* 过滤并载入认购单 */
        public List<AppToraOrderData> LoadIPOOrders()
        {
            // Takes the Direction '4' orders and drops those with ExchangeID '4', the same
            // exchange code that InitBSEIPOData keeps.
            var rst = mTradeModel.GetToraOrdersByDirection('4')
                .FindAll(x => x.ExchangeID != '4');
            return rst;
        }

        /// <summary>
        /// Looks up a BSE listing by the key "purchaseId.exchangeId" and returns its name, or null
        /// when none matches.
        /// </summary>
        private string IsMyOrder(string pKey)
        {
            TodayXinGuData xintGuData =
                Global.todayBSEXGList.Values.ToList()
                    .Find(x => x.purchaseId + "." + x.exchangeId == pKey);
            if (xintGuData != null)
                return xintGuData.name;
            else
                return null;
        }

        // 加载可转债
        public void LoadConversionBonds()
        {
            // Unnamed bonds take their name from the security table, keyed "SecurityID.<exchange
            // description>". A bond with no match is named after its own ID, and a bond that
            // already has a name and is found in the table keeps it.
            var data = securityModel.GetConversionBond();
            foreach (var eee in data)
            {
                var itm = securityModel.FindSecurity(eee.SecurityID + "." +
                                                     DescriptionHelper.GetEnumFieldDescription(
                                                         (ToraExchangeType) eee.ExchangeID));
                if (itm != null)
                {
                    if (string.IsNullOrEmpty(eee.SecurityName))
                    {
                        if (itm != null) eee.SecurityName = itm.SecurityName;
                        else eee.SecurityName = eee.SecurityID;
                    }
                }
                else
                {
                    eee.SecurityName = eee.SecurityID;
                }
            }

            if (data != null && data.Count > 0)
            {
                List<AppConversionBondInfoField> posList = new List<AppConversionBondInfoField>();
                // Keeps only bonds whose SecurityID and ExchangeID match a position with Position
                // > 0. When none remain, slot 1 becomes 0, but mConversionBondInflSrc keeps
                // whatever it held before.
                var primePos = GetAllPostion();
                foreach (var itm in primePos)
                {
                    if (itm.Position > 0)
                    {
                        var item = data.Find(x => x.SecurityID == itm.SecurityID && x.ExchangeID == itm.ExchangeId);
                        if (item != null)
                        {
                            posList.Add(item);
                        }
                    }
                }

                if (posList.Count > 0)
                {
                    AutomatiocVisable[1] = 1;
                    mConversionBondInflSrc = posList;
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


        /* 获取所有可转债列表 */
        public List<AppConversionBondInfoField> GetConversionBonds()
        {
            return mConversionBondInflSrc;
        }


        /* 获取头寸 */
        private List<AppCommonPositionData> GetAllPostion()
        {
            List<AppCommonPositionData> tmpPosList = positionModel.GetToraPositions(true);
            return tmpPosList;
        }


        // 加载可配债
        private void InitAvailableRats()
        {
            List<AppToraRationalInfoData> posList = new List<AppToraRationalInfoData>();
            AppToraRationalInfoData[] data = securityModel.GetToraRationalInfo();
            if (data != null && data.Length != 0)
            {
                foreach (var itm in data)
                {
                    // The first matching position supplies AvailablePosition, which also becomes
                    // the default OrderVolume. Bonds with no position or zero available are
                    // dropped, and an empty result sets slot 2 to 0 and keeps the previous list.
                    var pos = positionModel.FindPositions(itm.SecurityID, itm.ExchangeIDStr);
                    if (pos != null && pos.Count > 0)
                    {
                        itm.InvestorAvailable = pos[0].AvailablePosition;
                        itm.OrderVolume = itm.InvestorAvailable;
                        itm.OrderFlag = true;
                        if (itm.InvestorAvailable > 0)
                        {
                            posList.Add(itm);
                        }
                    }
                }
            }

            if (posList.Count > 0)
            {
                mToraRationalInfoSrc = posList;
                AutomatiocVisable[2] = 1;
            }
            else
            {
                AutomatiocVisable[2] = 0;
            }

            UpdateAutomaticvsInfo();
        }


        /* 获取可配债列表 */
        public List<AppToraRationalInfoData> GetAvailableRats()
        {
            return mToraRationalInfoSrc;
        }

        /* 获取列表 */
        public List<AppToraOrderData> GetToraRationOrderList()
        {
            var rst = mTradeModel.GetToraOrdersByDirection('f');

            return rst;
        }

        // 申购新股
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, string inversorId,
            string shareHolderId, bool isCredit = false)
        {
            // Both branches build the same order fields. A credit order is wrapped in a
            // RequestCreditOrderInsert_TORA request and sent through OrderInsertRequest; otherwise
            // the field goes to RequestOrderInsert with RequestOrderInsert_TORA.
            ManageOrderRequest creditRequest = null;
            if (isCredit)
            {
                creditRequest = new ManageOrderRequest(AppWorkingFlowType.RequestCreditOrderInsert_TORA)
                {
                    mCreditOrderToPlc = new CTORATstpInputOrderField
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
                        ShareholderID = shareHolderId,
                    }
                };
            }
            else
            {
                var omsg = new CTORATstpInputOrderField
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
                    ShareholderID = shareHolderId,
                };
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(omsg,
                    AppWorkingFlowType.RequestOrderInsert_TORA);
            }

            if (creditRequest != null) OrderInsertTemplatePresenter.Default.OrderInsertRequest(creditRequest);
        }

        private void UpdateAutomaticvsInfo()
        {
            // The message goes out only on the third call and only if some slot is 1. If no slot
            // is 1 at that moment, later calls never send it.
            automaticIndex++;
            if (automaticIndex == 3 && AutomatiocVisable.Contains(1))
            {
                var updateMsg = new CrossDllMessage(CrossDllMessageType.UpdateAutomativsInfo);
                CrossDllMessageHandler.Instance.SendMessage(updateMsg);
            }
        }

        /// <summary>
        /// Returns the live array, so callers see later flag changes, and writes through it change
        /// this presenter's flags.
        /// </summary>
        public int[] GetAutoMatinIndex()
        {
            return AutomatiocVisable;
        }


        public void Dispose()
        {
            // Removes the handler added in the constructor; until then AppProxyHandler.Instance
            // keeps a reference to this presenter through its event.
            AppProxyHandler.Instance.RspManageJallazo -= Instance_RspManageJallazo;
        }
    }
}
