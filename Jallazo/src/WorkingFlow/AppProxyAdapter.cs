/*
 * Routes application requests, each passed in as an AppRequest, to the trading back ends. Each
 * entry point casts the request to its concrete type and branches on WorkingFlowType. It then
 * calls the APIManager or one of five adapters: future, stock, credit, option, or the composite
 * Skyway adapter that the constructor binds to the future and stock adapters. Results that are
 * produced here go out through AppProxyHandler.Instance.SendEvent on the Trading, Login or Skyway
 * channel; many operations are only forwarded and report back through the adapters. The
 * ManageJallazoStart request must run before trading use, because it initialises the API modules
 * and loads base data. Teardown is split across Dispose, DisposeTask and the ManageJallazoEnd
 * request.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.API;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow
{
    /// <summary>
    /// Stateless apart from the readonly collaborators built in the constructor. Workflow types
    /// that no branch matches are ignored with no response, so a caller waiting for an event gets
    /// nothing for them.
    /// </summary>
    class AppProxyAdapter : AppProxy, IDisposable
    {
        /// <summary>
        /// Built over the shared download handler. It serves startup base-data queries, platform
        /// login, user info, account loading and account saving. It is released by the
        /// ManageJallazoEnd request, not by Dispose.
        /// </summary>
        readonly APIManager apiManager;
        /// <summary>
        /// Carries futures login, queries, orders, bank transfers and password changes. It is also
        /// bound into the Skyway adapter, so it is shared with it.
        /// </summary>
        readonly FutureApiAdapter mFutureApiAdapter;
        /// <summary>
        /// Carries stock login, queries, plain, wave, basket and conditional orders, and fund
        /// transfers. It is also bound into the Skyway adapter.
        /// </summary>
        readonly StockApiAdapter mStockApiAdapter;
        /// <summary>
        /// Carries credit login, queued queries, order entry, conditional orders, debt extension
        /// and fund transfer. It is not bound into the Skyway adapter in the constructor.
        /// </summary>
        readonly CreditApiAdapter mCreditApiAdapter;
        /// <summary>
        /// Target of every Sk, S0x and G-basket request, of the composite logins and of logout-all.
        /// It holds the future and stock adapters after construction, so it must outlive them in
        /// use.
        /// </summary>
        readonly SkywayApiAdapter mSkApiAdapter;
        /// <summary>
        /// Built with no constructor arguments, unlike the other asset adapters, and handles option
        /// login, orders and market subscription.
        /// </summary>
        readonly OptionApiAdapter optionApiAdapter;
        /// <summary>
        /// One instance shared by apiManager and the future, stock and credit adapters. It is
        /// released only in DisposeTask, so Dispose alone leaves it alive.
        /// </summary>
        readonly ApiDownloadHandler mApiDlHandler;
        /// <summary>
        /// Loads the base-data config, then local or downloaded base data, pushes it to the cache
        /// and starts monitoring. The startup branch of ManageJallazo calls these in that order.
        /// </summary>
        readonly Models.BaseDataDownloader baseDataDownloader;

        /// <summary>
        /// Construction order matters: the download handler and Skyway adapter are created first
        /// because later constructors take them as arguments, and binding happens last, once the
        /// adapters being bound exist.
        /// </summary>
        public AppProxyAdapter()
            : base()
        {
            baseDataDownloader = new Models.BaseDataDownloader();

            // Created before apiManager and the asset adapters, which all receive this same
            // instance.
            mApiDlHandler = new ApiDownloadHandler();
            mSkApiAdapter = new SkywayApiAdapter();

            //参数配置服务
            apiManager = new APIManager(mApiDlHandler);

            //API类自身管理器
            mFutureApiAdapter = new FutureApiAdapter(mApiDlHandler,mSkApiAdapter);
            // The stock adapter gets both the download handler and the Skyway adapter, the credit
            // adapter only the handler, and the option adapter neither.
            mStockApiAdapter = new StockApiAdapter(mApiDlHandler, mSkApiAdapter);
            mCreditApiAdapter = new CreditApiAdapter(mApiDlHandler);
            optionApiAdapter = new OptionApiAdapter();

            //绑定操盘相关的API类
            mSkApiAdapter.BindFutureApiAdapter(mFutureApiAdapter);
            // Only the future and stock adapters are bound here; credit and option requests from
            // the Skyway side must reach their adapters another way.
            mSkApiAdapter.BindStockApiAdapter(mStockApiAdapter);
        }

        /// <summary>
        /// Releases the adapters and the downloader but not mApiDlHandler or apiManager. The
        /// handler is released by DisposeTask, and apiManager is released by the ManageJallazoEnd
        /// request.
        /// </summary>
        public void Dispose()
        {
            // The downloader goes first and the asset adapters next, and the Skyway adapter goes
            // last, after both adapters that were bound into it.
            baseDataDownloader.Dispose();
            mFutureApiAdapter.Dispose();
            mStockApiAdapter.Dispose();
            mCreditApiAdapter.Dispose();
            optionApiAdapter.Dispose();
            mSkApiAdapter.Dispose();
        }

        /// <summary>
        /// 清理.NET相关资源，以免导致Dispose时候卡死
        /// 后续可以考虑清理未托管资源
        /// </summary>
        public void DisposeTask()
        {
            // Both disposals are started on the thread-pool task factory, so the downloader and
            // the shared download handler are released concurrently rather than one after the
            // other.
            System.Threading.Tasks.Task[] tasks = new System.Threading.Tasks.Task[2] { 
                System.Threading.Tasks.Task.Factory.StartNew(() => baseDataDownloader.Dispose()),
                System.Threading.Tasks.Task.Factory.StartNew(() => mApiDlHandler.Dispose())};

            // Blocks the caller until both tasks finish; if either disposal throws, Task.WaitAll
            // rethrows it wrapped in an AggregateException.
            System.Threading.Tasks.Task.WaitAll(tasks);
        }

        #region 星曜相关的功能处理

        /// <summary>
        /// Startup and shutdown, plus the user's self-selected securities list. All results are
        /// sent on the Trading event channel as ManageJallazoResponse. The cast result is used
        /// without a null check, so req must be a ManageJallazoRequest.
        /// </summary>
        public override void ManageJallazo(AppRequest req)
        { 
            ManageJallazoRequest request = req as ManageJallazoRequest;
            // The start branch reuses one response object for every progress step. InitCompleted
            // stays false on progress steps and becomes true only on the terminal event, which
            // carries Failed on an early exit or Succeed after the final step.
            if (request.WorkingFlowType == AppWorkingFlowType.ManageJallazoStart)
            {
                // Its wfType is set once here and again before the final event, while status,
                // message and InitCompleted are overwritten between sends.
                ManageJallazoResponse response = new ManageJallazoResponse();
                response.wfType = AppWorkingFlowType.ManageJallazoStart;

                // The app config is read before anything else in the start sequence, ahead of
                // tracing, base-data queries and enum loading.
                JsonHelper.ReadAppConfig();

                response.ResponseStatus = AppResponseStatus.Succeed;
                response.ResponseMessage = "L";
                response.InitCompleted = false;
                // The first progress event goes out right after the config read, before any data
                // loading starts.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);

                // Tracing starts after the first event and before the APIManager base-data query
                // that follows.
                TraceHelper.Default.Init();

                //apiManager初始化
                apiManager.Dl_QryBaseData();

                //加载码表
                if(EnumTranslateHelper.Instance.LoadEnumData()==true)
                {
                    // The success event is sent after LoadEnumData has already returned, so it
                    // reports a load that has finished, not one in progress.
                    response.ResponseStatus = AppResponseStatus.Succeed;
                    response.ResponseMessage = "正在加载码表数据"; 
                    response.InitCompleted = false;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
                else
                {
                    // On enum load failure the method sends a terminal Failed event and returns
                    // before apiManager.InitApi. No API module or handler has been initialised,
                    // and no base data has been loaded.
                    response.ResponseStatus = AppResponseStatus.Failed;
                    response.ResponseMessage = "初始化异常，加载码表数据时出错，程序即将退出.";
                    response.InitCompleted = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                    return;
                }

                //初始化各个API模块
                apiManager.InitApi();
                // The handlers start after apiManager.InitApi, in this order: future, stock,
                // credit, option, and Skyway last, after both adapters bound into it.
                mFutureApiAdapter.InitHandler();
                mStockApiAdapter.InitToraHandler();
                mCreditApiAdapter.InitCreditHandler();
                optionApiAdapter.InitOptionHandler();
                mSkApiAdapter.InitSkywayHandler();

                //加载基础数据配置
                if (baseDataDownloader.LoadSwBaseDataCfg() == true)
                {
                    // The base-data config is loaded only after every handler has been
                    // initialised.
                    response.ResponseStatus = AppResponseStatus.Succeed;
                    response.ResponseMessage = "正在加载基础数据配置";
                    response.InitCompleted = false;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
                else
                {
                    // Unlike the enum failure, this early return comes after all handlers were
                    // initialised, and they are not torn down here.
                    response.ResponseStatus = AppResponseStatus.Failed;
                    response.ResponseMessage = "初始化异常，加载基础数据配置时出错，程序即将退出.";
                    response.InitCompleted = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                    return;
                }

                #region 加载本地和在线基础数据
                /*********************************************
                 * 先肯定加载本地文件，再后台准备开启最新数据下载
                 * 然后通知客服端加载本地JSON数据字典的合约基础资料
                 * 然后根据下载的情况判断是否加载官方的基础资料
                 * 
                 * 目的为了让客服端最简快的时间初始化
                 * 
                 * ********************************************/
                //先判断是否需要下载
                if (baseDataDownloader.NeedUpdate() == true)
                {
                    // When an update is needed, the download is tried directly and the local
                    // LoadBaseData is not called on this path.
                    response.ResponseStatus = AppResponseStatus.Succeed;
                    response.ResponseMessage = "基础数据需要更新，正在下载";
                    response.InitCompleted = false;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);

                    // A false download result sends no event and does not return. For example,
                    // NeedUpdate true and a failed download go straight on to the cache update and
                    // end with a Succeed "initialisation complete" event.
                    if (baseDataDownloader.DownloadFromNet() == true)
                    {
                        response.ResponseStatus = AppResponseStatus.Succeed;
                        response.ResponseMessage = "网络基础数据下载已完成";
                        response.InitCompleted = false;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                    }
                }
                else //否则加载本地基础数据
                {
                    // With no update needed, local data is tried first and the network is the
                    // fallback. Local success sends no event. Local failure followed by download
                    // success sends the completion message. Both failing sends nothing and the
                    // sequence still carries on.
                    if (baseDataDownloader.LoadBaseData() == false)
                    {
                        //如果本地加载失败，则进行网络下载基础数据，下载十分钟不成功则退出
                        if (baseDataDownloader.DownloadFromNet() == true)
                        {
                            // This message is the same as the one in the update branch, so
                            // listeners cannot tell which path led to the download.
                            response.ResponseStatus = AppResponseStatus.Succeed;
                            response.ResponseMessage = "网络基础数据下载已完成";
                            response.InitCompleted = false;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                        }
                    }
                }
                #endregion

                #region 更新数据到内存中
                //按照上面的流程加载后，就可以把内存的基础资料数据更新了
                baseDataDownloader.UpdateBasedataToCache();

                //启动后台服务对基础数据的监控
                baseDataDownloader.StartMonitoring();

                //加载贯分率数据
                XmlConfigUtility.Default.LoadGridXmlConfig();
                #endregion

                // wfType is set again here even though it was set at the start. The final
                // "initialisation complete" event always carries ManageJallazoStart with
                // InitCompleted = true.
                response.ResponseStatus = AppResponseStatus.Succeed;
                response.wfType = AppWorkingFlowType.ManageJallazoStart;
                response.InitCompleted = true;
                response.ResponseMessage = "初始化完成";
                // Base data has by now been pushed to the cache, monitoring has started and the
                // grid XML config is loaded. This is the only Succeed event in the start path that
                // has InitCompleted set to true.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ManageJallazoEnd)
            {
                // apiManager is released before the end response is sent, so listeners see
                // ManageJallazoEnd only after it has been disposed.
                apiManager.Dispose();
                ManageJallazoResponse response = new ManageJallazoResponse();
                response.ResponseStatus = AppResponseStatus.Succeed;
                response.wfType = AppWorkingFlowType.ManageJallazoEnd;
                // This branch releases only apiManager. The adapters, downloader and download
                // handler are left for Dispose and DisposeTask.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
            }
            else if (request.WorkingFlowType == (AppWorkingFlowType)eAppWfRequest.eQryUdSecurity)
            { 
                // The logged-in user id is passed as its string form. The returned list goes into
                // the response as-is, and this branch reports Succeed whatever the list holds.
                List<JallazoApiUdSecurityData> udSecurityColl = APIJallazoUtility.LoadUdSecurity(Global.LoginedUserId.ToString());
                ManageJallazoResponse response = new ManageJallazoResponse();
                // eAppWfRequest values are cast into AppWorkingFlowType, so the response carries
                // the same numeric code the request came in with.
                response.wfType = (AppWorkingFlowType)eAppWfRequest.eQryUdSecurity;
                response.udSecurityColl = udSecurityColl;
                response.ResponseStatus = AppResponseStatus.Succeed;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
            }
            else if (request.WorkingFlowType == (AppWorkingFlowType)eAppWfRequest.eAddUdSecurity)
            {
                ManageJallazoResponse response = new ManageJallazoResponse();
                response.wfType = (AppWorkingFlowType)eAppWfRequest.eAddUdSecurity;

                // The current user id is written onto the request's own item before any check, so
                // even a non-positive id ends up on the item that is echoed back.
                request.udSecurityToOprt.userId = Global.LoginedUserId;
                // A one-item list is built because AddUdSecurity and the response collection both
                // take a list.
                List<JallazoApiUdSecurityData> udSecurityList = new List<JallazoApiUdSecurityData>();
                udSecurityList.Add(request.udSecurityToOprt);

                // For example, with LoginedUserId 0 the server call is skipped and the response is
                // Succeed with the one-item list.
                if (Global.LoginedUserId <= 0)//如果账户id非法则返回成功，添加自选股界面会重新保存基础资料
                {
                    response.ResponseStatus = AppResponseStatus.Succeed;
                    response.udSecurityColl = udSecurityList;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
                else
                {
                    // On success the same one-item list is echoed. On failure udSecurityColl is
                    // left unset and only the failure message is filled.
                    if (APIJallazoUtility.AddUdSecurity(udSecurityList) == true)
                    {
                        response.ResponseStatus = AppResponseStatus.Succeed;
                        response.udSecurityColl = udSecurityList;
                    }
                    else
                    {
                        response.ResponseStatus = AppResponseStatus.Failed;
                        response.ResponseMessage = "添加自选股到服务器时失败";
                    }
               
                    // This send covers both server outcomes; the non-positive-id branch sent its
                    // own response above.
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
            }
            else if (request.WorkingFlowType == (AppWorkingFlowType)eAppWfRequest.eRemUdSecurity)
            {
                ManageJallazoResponse response = new ManageJallazoResponse();
                response.wfType = (AppWorkingFlowType)eAppWfRequest.eRemUdSecurity;
                // Unlike add, remove does not stamp the user id onto the item. The id is passed to
                // RemUdSecurity separately, together with the udSecurityRmvAll flag.
                if (Global.LoginedUserId <= 0)
                {
                    response.ResponseStatus = AppResponseStatus.Succeed;
                    // The removed item is echoed in a fresh one-item list without any server call.
                    response.udSecurityColl = new List<JallazoApiUdSecurityData>() { request.udSecurityToOprt };
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
                else
                {
                    // The result of RemUdSecurity alone picks Succeed or Failed; udSecurityRmvAll
                    // is passed through unchanged.
                    if (APIJallazoUtility.RemUdSecurity(Global.LoginedUserId, request.udSecurityToOprt, request.udSecurityRmvAll) == true)
                    {
                        response.ResponseStatus = AppResponseStatus.Succeed;
                        response.udSecurityColl = new List<JallazoApiUdSecurityData>() { request.udSecurityToOprt };
                    }
                    else
                    {
                        response.ResponseStatus = AppResponseStatus.Failed;
                        response.ResponseMessage = "删除自选股时失败";
                    }

                    // This send covers both outcomes of the server call, as in the add branch.
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Trading, response);
                }
            }
        }
        #endregion

        #region 金融方程式相关处理类

        /// <summary>
        /// Sends add, update or delete to the Skyway adapter with false as the third argument in
        /// all three cases; ManageSkS01 passes its bDelAll flag on update instead. No response is
        /// sent from here.
        /// </summary>
        public override void ManageSKSpotBasket(AppRequest req)
        {
            ManageSKSpotBasketRequest request = req as ManageSKSpotBasketRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkSpotBasket)
            {
                mSkApiAdapter.SKOperateSpotBasket(request.BasketDataToOprt, SKOperationType.eAdd, false);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkSpotBasket)
            {
                mSkApiAdapter.SKOperateSpotBasket(request.BasketDataToOprt, SKOperationType.eUpd, false);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkSpotBasket)
            {
                mSkApiAdapter.SKOperateSpotBasket(request.BasketDataToOprt, SKOperationType.eDel, false);
            }

        }

        /// <summary>
        /// The AddSkStrategy, UpdSkStrategy and DelSkStrategy workflow types map to instrument
        /// operations on SInstrumentToOprt.
        /// </summary>
        public override void ManageSKInstrument(AppRequest req)
        {
            ManageSkInstrumentRequest request = req as ManageSkInstrumentRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkStrategy)
            {
                mSkApiAdapter.SkOperateInstrument(request.SInstrumentToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkStrategy)
            {
                mSkApiAdapter.SkOperateInstrument(request.SInstrumentToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkStrategy)
            {
                mSkApiAdapter.SkOperateInstrument(request.SInstrumentToOprt, SKOperationType.eDel);
            }
        }

        /// <summary>
        /// Every branch passes the order's S01OrderId next to the whole order, and only the
        /// operation code differs across the six cases.
        /// </summary>
        public override void ManageSkCombOrder(AppRequest req)
        {
            ManageSkCombOrderRequest request = req as ManageSkCombOrderRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.eResume);
            }
            else if(request.WorkingFlowType == AppWorkingFlowType.ReleaseSkCombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.OrderToOprt.S01OrderId, request.OrderToOprt, SKOperationType.eRelease);
            }
        }

        /// <summary>
        /// Maps three workflow types onto the fee-parameter operation codes; any other type is
        /// ignored.
        /// </summary>
        public override void ManageSkFeeParam(AppRequest req)
        {
            ManageSkFeeParamRequest request = req as ManageSkFeeParamRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkFeeParam)
            {
                mSkApiAdapter.SkOperateFeeParam(request.FeeParamToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkFeeParam)
            {
                mSkApiAdapter.SkOperateFeeParam(request.FeeParamToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkFeeParam)
            {
                mSkApiAdapter.SkOperateFeeParam(request.FeeParamToOprt, SKOperationType.eDel);
            }
        }
        #endregion

        #region 主线程处理各个API的异步请求的响应类

        /// <summary>
        /// Positions take one of two paths. The CTP and Tora positions run an immediate manual
        /// query by function code, while the other types go through QueueQuery with the asset type,
        /// the workflow type itself and an optional per-query argument.
        /// </summary>
        public override void ManageQueryPosition(AppRequest req)
        {
            ManageQueryPositionRequest request = req as ManageQueryPositionRequest;

            switch (request.WorkingFlowType)
            {
                //CTP
                case AppWorkingFlowType.CTPQryPosition:
                    mFutureApiAdapter.CtpManualDllQuery(eFutureQueryFun.eQuerPosition);
                    break;
                case AppWorkingFlowType.ToraQryPosition:
                    mStockApiAdapter.ToraManualDllQuery(eStockQueryFun.eQuerPosition);
                    break;
                case AppWorkingFlowType.CrtQryPosition:
                    // No extra argument is needed, so null is queued; the workflow type alone
                    // tells the credit adapter which query to run.
                    mCreditApiAdapter.QueueQuery(AppAssetType.eAssetCredit, request.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.CrtDebtUnPosition:
                    // Unlike the plain credit position query, this one carries the quota id from
                    // the request.
                    mCreditApiAdapter.QueueQuery(AppAssetType.eAssetCredit, request.WorkingFlowType, request.m_CreditPositionQuotaID);
                    break;
                case AppWorkingFlowType.CTPQrySettlementInfo:
                    // The settlement query is queued with the trading day taken from the request.
                    mFutureApiAdapter.QueueQuery(AppAssetType.eAssetFuture, request.WorkingFlowType, request.m_CtpSettlementTradingDay);
                    break;
                case AppWorkingFlowType.ToraQryHistoryOrder:
                    mStockApiAdapter.QueueQuery(AppAssetType.eAssetStock, request.WorkingFlowType, request.qryHstyOrderFld);
                    break;
                case AppWorkingFlowType.ToraQryHistoryTrade:
                    mStockApiAdapter.QueueQuery(AppAssetType.eAssetStock, request.WorkingFlowType, request.qryHstyTradeFld);
                    break;
                case AppWorkingFlowType.ToraQryHistoryCashFlow:
                    mStockApiAdapter.QueueQuery(AppAssetType.eAssetStock, request.WorkingFlowType, request.qryHstyTradeFld);
                    break;
                case AppWorkingFlowType.ToraQryHistoryPosition:
                    // The historical position query takes no filter, unlike the history order and
                    // trade queries above it.
                    mStockApiAdapter.QueueQuery(AppAssetType.eAssetStock, request.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.CrtQryHistoryPosition:
                    mCreditApiAdapter.QueueQuery(AppAssetType.eAssetCredit, request.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.CrtQryUncomeStockPosition:
                    // The credit unincoming-stock position query carries its own field from the
                    // request.
                    mCreditApiAdapter.QueueQuery(AppAssetType.eAssetCredit, request.WorkingFlowType,request.qryCrtStockPositionFld);
                    break;           
                default:
                    break;
            }
        }

        /// <summary>
        /// CTP and Tora trading accounts use manual queries. The credit account queries go through
        /// the credit queue, and unmatched types do nothing.
        /// </summary>
        public override void ManageQueryTradingAccount(AppRequest req)
        {
            ManageQryTradingAccountRequest request = req as ManageQryTradingAccountRequest;
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.CTPQryTradingAccount:
                    mFutureApiAdapter.CtpManualDllQuery(eFutureQueryFun.eQuerTradingAccount);
                    break;
                case AppWorkingFlowType.ToraQryTradingAccount:
                    mStockApiAdapter.ToraManualDllQuery(eStockQueryFun.eQuerTradingAccount);
                    break;
                case AppWorkingFlowType.ToraQryIPONumberResult:
                    // The IPO queries pass a default-constructed field, so this method sets no
                    // filter on them.
                    mStockApiAdapter.ToraQryIPONumberResult(new CTORATstpQryIPONumberResultField());
                    break;
                //新股匹配结果查询
                case AppWorkingFlowType.ToraQryIPOMatchNumberResult:
                    mStockApiAdapter.ToraQryIPOMatchNumberResult(new CTORATstpQryIPOMatchNumberResultField());
                    break;       

                // The two credit types share one call, and the workflow type is forwarded so the
                // adapter can tell them apart.
                case AppWorkingFlowType.CrtQryCreditAccount:
                case AppWorkingFlowType.CrtQryTradingAccount:
                    mCreditApiAdapter.QueueQuery(AppAssetType.eAssetCredit, request.WorkingFlowType, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Most order paths fill constant fields through StructBuilder; where that yields a
        /// nullable with no value, the method returns with no event. When IsSkStrategyOrder is set,
        /// a PopSkRequestMap response goes out on the Skyway channel with the request id, so the
        /// Skyway side can match later callbacks.
        /// </summary>
        public override void ManageOrder(AppRequest req)
        {
            ManageOrderRequest request = req as ManageOrderRequest;
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.CTPOrderInput:
                    // The insert call returns an int, and anything above -1 counts as accepted.
                    // For example, a return of 17 sends nRequestID "17"; a return of -1 sends
                    // nothing. Here the map is sent after the insert, while the Tora paths send it
                    // before.
                    int nCtpOrderInsert = mFutureApiAdapter.CtpOrderInsert(StructBuilder.FillConstantValues(request.CtpOrderToPlc));
                    if (nCtpOrderInsert > -1)
                    {
                        if (request.IsSkStrategyOrder == true)
                        {
                            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.PopSkRequestMap);
                            request.skRequestMap.nRequestID = nCtpOrderInsert.ToString();
                            response.requestMap = request.skRequestMap;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Skyway, response);
                        }
                    }
                    break;
                case AppWorkingFlowType.ToraOrderInput:
                    // The id given to the Skyway side comes from the RequestID inside the filled
                    // struct, not from the insert call's result.
                    CTORATstpInputOrderField? struToraIptOrder = StructBuilder.FillConstantValues(request.ToraOrderToPlc);
                    if (!struToraIptOrder.HasValue)
                        return;

                    if (request.IsSkStrategyOrder == true)
                    {
                        ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.PopSkRequestMap);
                        request.skRequestMap.nRequestID = struToraIptOrder.Value.RequestID.ToString();
                        response.requestMap = request.skRequestMap;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Skyway, response);
                    }

                    // The insert happens after the Skyway map is sent, and its outcome is not
                    // checked here.
                    mStockApiAdapter.ToraOrderInsert(struToraIptOrder.Value);
                    break;
                case AppWorkingFlowType.ToraOrderInputBasket:
                    // A failed fill for any item returns from the whole method. For example, with
                    // three items where the second fails, the first has already been inserted and
                    // the second and third are never sent.
                    foreach (CTORATstpInputOrderField item in request.toraBasketOrderInputs)
                    {
                        CTORATstpInputOrderField? struTorraOrderIptBakset = StructBuilder.FillConstantValues(item);
                        if (!struTorraOrderIptBakset.HasValue)
                            return;

                        //SK发出的订单需要马上返给SK订单编号
                        if (request.IsSkStrategyOrder == true)
                        {
                            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.PopSkRequestMap);
                            // Each item's RequestID is written onto the request's skRequestMap and
                            // a map event is sent per item, before that item's insert.
                            request.skRequestMap.nRequestID = struTorraOrderIptBakset.Value.RequestID.ToString();
                            response.requestMap = request.skRequestMap;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Skyway, response);
                        }
                        mStockApiAdapter.ToraOrderInsert(struTorraOrderIptBakset.Value);
                    }
                    break;
                case AppWorkingFlowType.CreditOrderInput:
                    // The Skyway request map and the strategy flag are handed to
                    // CreditOrderInsert, so any map event for this path comes from the credit
                    // adapter.
                    CTORATstpCreditInputOrderField? struCreditIptOrder = StructBuilder.FillConstantValues(request.mCreditOrderToPlc);
                    if (!struCreditIptOrder.HasValue)
                        return;

                    mCreditApiAdapter.CreditOrderInsert(struCreditIptOrder.Value, request.skRequestMap, request.IsSkStrategyOrder);
                    break;
                case AppWorkingFlowType.CreditOrderInputWave:
                    // The wave insert returns an id, and only that value becomes nRequestID; a
                    // result of -1 ends the method with no event.
                    CTORATstpCreditInputOrderField? struCreditIptOrderq = StructBuilder.FillConstantValues(request.mCreditOrderToPlc);
                    if (!struCreditIptOrderq.HasValue)
                        return;

                    int nCreditOrderWave = mCreditApiAdapter.CreditOrderInsertWave(struCreditIptOrderq.Value);
                    if (nCreditOrderWave == -1)
                        return;

                    //SK发出的订单需要马上返给SK订单编号
                    if (request.IsSkStrategyOrder == true)
                    {
                        ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.PopSkRequestMap);
                        request.skRequestMap.nRequestID = nCreditOrderWave.ToString();
                        response.requestMap = request.skRequestMap;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Skyway, response);
                    }       
                    break;
                case AppWorkingFlowType.CTPOrderAction:
                    // Cancel requests are filled and passed straight on, with no nullable check
                    // and no Skyway map event.
                    mFutureApiAdapter.CtpOrderAction(StructBuilder.FillConstantValues(request.CtpOrderAction));
                    break;
                //报单撤单，isSkStrategyOrder始终为不是SK触发
                case AppWorkingFlowType.ToraOrderAction:
                    mStockApiAdapter.ToraOrderAction(StructBuilder.FillConstantValues(request.ToraOrderAction));
                    break;
                case AppWorkingFlowType.CreditOrderAction:
                    mCreditApiAdapter.CreditOrderAction(StructBuilder.FillConstantValues(request.mCreditOrderAction));
                    break;
                //报单撤单
                case AppWorkingFlowType.ToraCondOrderInput:
                    // Conditional orders, both stock and credit, send no Skyway map event,
                    // whatever the IsSkStrategyOrder flag says.
                    CTORATstpInputCondOrderField? struToraCondIptOrder = StructBuilder.FillConstantValues(request.ToraCondOrderToPlc);
                    if (!struToraCondIptOrder.HasValue)
                        return;

                    mStockApiAdapter.ToraCondOrderInsert(struToraCondIptOrder.Value);
                    break;
                case AppWorkingFlowType.ToraCondOrderAction:
                    mStockApiAdapter.ToraCondOrderAction(StructBuilder.FillConstantValues(request.ToraCondOrderAction));
                    break;
                case AppWorkingFlowType.CreditCondOrderInput:
                    CTORATstpCreditInputCondOrderField? struCreditCondIptOrder = StructBuilder.FillConstantValues(request.mCreditCondOrderToPlc);
                    if (!struCreditCondIptOrder.HasValue)
                        return;

                    mCreditApiAdapter.CreditCondOrderInsert(struCreditCondIptOrder.Value);
                    break;
                case AppWorkingFlowType.CreditCondOrderAction:
                    mCreditApiAdapter.CreditCondOrderAction(StructBuilder.FillConstantValues(request.mCreditCondOrderAction));
                    break;
                //信用转融
                case AppWorkingFlowType.CreditTransferInput:

                    CTORATstpCreditInputCreditTransferField? struCreditTransferIpt = StructBuilder.FillConstantValues(request.mCreditTransfer);
                    mCreditApiAdapter.CreditTransferSecurity(struCreditTransferIpt.Value);
                    break;
                //信用展期
                case AppWorkingFlowType.CreditExtend:

                    // Before submission the request's own extension record takes the next credit
                    // order reference as its ApplySerial, so each call uses up one sequence value.
                    request.mCreditDebtExtendIpt.ApplySerial = SequenceManager.Instance.NextCreditOrderRef;
                    mCreditApiAdapter.CreditDebtExtendInput(request.mCreditDebtExtendIpt);
                    break;
                case AppWorkingFlowType.CreditExtendCanle:
                    mCreditApiAdapter.CreditDebtExtendCancel(request.mCreditDebtExtendCancel);
                    break;
                case AppWorkingFlowType.ToraOrderInputWave:
                    // This path is the same as ToraOrderInput except that it fills the struct with
                    // FillConstantValuesWave.
                    CTORATstpInputOrderField? struToraOrderWave = StructBuilder.FillConstantValuesWave(request.ToraOrderToPlc);
                    if (!struToraOrderWave.HasValue)
                        return;
                    if (request.IsSkStrategyOrder == true)
                    {
                         ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.PopSkRequestMap);
                         request.skRequestMap.nRequestID = struToraOrderWave.Value.RequestID.ToString();
                        response.requestMap = request.skRequestMap;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Skyway, response);
                    }

                    mStockApiAdapter.ToraOrderInsert(struToraOrderWave.Value);
                    break;
                case AppWorkingFlowType.ToraQueryMaxOrderVolume:
                    // The max-volume queries are forwarded as received, with no constant filling.
                    mStockApiAdapter.ToraQueryMaxOrderVolume(request.ToraMaxOrder);
                    break;
                //信用查询融券专用头寸最大可委托量
                case AppWorkingFlowType.CreditQueryMaxOrderVolume:
                    mCreditApiAdapter.CreditQueryMaxOrderVolume(request.CreditMaxOrder);
                    break;
               case AppWorkingFlowType.OptionOrderInput:
                    // The option order and cancel fields are passed through unfilled to the option
                    // adapter.
                    optionApiAdapter.OrderInsert(request.OptionOrderField);
                    break;
               case AppWorkingFlowType.OptionOrderAction:
                    optionApiAdapter.OrderAction(request.OptionOrderActionField);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This is the only entry point here that null-checks its cast, so a wrong request type is
        /// a silent no-op. Most cases call a helper below. Several are explicit no-ops: workspace
        /// load and save, the upload and download types, password modification, eCrtLogout and
        /// eReqXJStockDll.
        /// </summary>
        public override void ManageLogin(AppRequest req)
        {
            ManageLoginRequest request = req as ManageLoginRequest;
            if (request != null)
            {
                switch (request.WorkingFlowType)
                {
                    case AppWorkingFlowType.LoginReqAuthKey:
                        ManageLoginReqAuthKey(request);
                        break;
                    case AppWorkingFlowType.LoginReqLoginJallazo:
                        ManageLoginReqLoginJallazo(request);
                        break;
                    case AppWorkingFlowType.LoginZdReqLoginJallazo:
                        ManageLoginZDReqLoginJallazo(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoadWorkSpace:
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqSaveWorkSpace:
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqInitSkyway:
                        ManageLoginReqInitSkyway(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginSkyway:
                        ManageLoginReqLoginSkyway(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginSkFuture:
                        ManageLoginReqLoginSkFuture(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginSkStock:
                        ManageLoginReqLoginSkStock(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginCtpMd:
                        ManageLoginReqLoginCtpMd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginCtpTd:
                        ManageLoginReqLoginCtpTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginToraMd:
                        ManageLoginReqLoginToraMd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqZDCtpTd:
                        ManageLoginReLoginZDCtpTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginToraTd:
                        ManageLoginReqLoginToraTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqZDToraTd:
                        ManageLoginReqLoginZDToraTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginOptionToraMd:
                        ManageLoginReqLoginOptionToraMd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginOptionToraTd:
                        ManageLoginReqLoginOptionToraTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eQryInitData:
                        ManageLoginReqLoginQryInitData(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eLogoutAll:
                        // Logout-all and exit both go only to the Skyway adapter.
                        mSkApiAdapter.SwLogoutAll();
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eLogoutAllExit:
                        mSkApiAdapter.SwExit();
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eCtpTdLogout:
                        // The trading-only logouts build an empty logout struct and let
                        // FillConstantValues supply its fields.
                        mFutureApiAdapter.CTPLogout(StructBuilder.FillConstantValues(new CThostFtdcUserLogoutField()));
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eToraTdLogout:
                        mStockApiAdapter.ToraLogout(StructBuilder.FillConstantValues(new CTORATstpUserLogoutField()));
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eCtpLogout:   
                        // The asset adapter exits first, and only then is the Skyway session for
                        // that asset logged out; the Tora and credit logouts below follow the same
                        // order.
                        mFutureApiAdapter.CtpExit();
                        mSkApiAdapter.SkLogoutByAsset(AppAssetType.eAssetFuture);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eToraLogout:
                        mStockApiAdapter.ToraExit();
                        mSkApiAdapter.SkLogoutByAsset(AppAssetType.eAssetStock);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eCrtLogout:
                        
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqXJFutureDll:
                        mFutureApiAdapter.CtpInitDllQuery(1, 1, 15);
                        break; 
                    case (AppWorkingFlowType)eAppWfRequest.eReqXJStockDll:
                        break;
                    case AppWorkingFlowType.LoginCredit:
                        ManageLoginCreditTrader(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eLoginZCredit:
                        ManageLoginReqLoginZCreditTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eLoginCredit:
                        ManageLoginSkCredit(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eLogoutCredit:
                        mCreditApiAdapter.Credit_Exit();
                        mSkApiAdapter.SkLogoutByAsset(AppAssetType.eAssetCredit);
                        break;
                    case AppWorkingFlowType.LoginReqSaveAccount:
                        ManageSaveAccount(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eAccessToken:
                        ManageAccessToken(request);
                        break;
                    // All three log request types share one helper; the system id inside the
                    // request payload tells them apart.
                    case (AppWorkingFlowType)eAppWfRequest.eReqLogCtpLog:
                        ManageLogSysLogin(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLogLoginLog:
                        ManageLogSysLogin(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLogStockLog:
                        ManageLogSysLogin(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginZDSkStock:
                        ManageLoginReqLoginZDSkStock(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginZDSkCredit:
                        ManageLoginReqLoginZDSkCredit(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReLoginZDSkCtpTd:
                        ManageLoginReLoginZDSkCtpTd(request);
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginXJStockMd:
                        mStockApiAdapter.ToraMdExit();
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqLoginXJFutureMd:
                        mFutureApiAdapter.CtpMdExit();
                        break;
                    case AppWorkingFlowType.LoginReqUploadTencentSubmmit:
                        break;
                    case AppWorkingFlowType.LoginqinReqUploadTencentSubmmit:
                        break;
                    case AppWorkingFlowType.LoginReqDownLoadTencent:
                        break;
                    case AppWorkingFlowType.LoginReqDownLoadFutureTencent:
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.ReqModStockTencent:
                        break;
                    case (AppWorkingFlowType)eAppWfRequest.eReqModStockPassword:
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// The auth parameters are forwarded unchanged, and no response event is sent from this
        /// method.
        /// </summary>
        private void ManageAccessToken(ManageLoginRequest request)
        { 
            StandardAuthUtility.SAAccessToken(request.standardAuthRequestPara);
        }

        /// <summary>
        /// The payload layout is read by position: [0] and [4] must parse as ints, and [1] and [3]
        /// are strings, while [2] is not read. The mobile number and auth key come from the
        /// request's own fields. A null payload returns with no event.
        /// </summary>
        public void ManageSaveAccount(ManageLoginRequest request)
        {
            object[] reqLoginData = request.reqLoginAppData;
            if (reqLoginData == null)
                return;

            try
            {
                string sMsg;
                // For example, [0] "12" parses to 12. A non-numeric value, a short array or an
                // exception from ReSaveAccounts lands in the empty catch, and then no response is
                // sent.
                apiManager.ReSaveAccounts(int.Parse(reqLoginData[0].ToString()), reqLoginData[1].ToString(), request.reqMobileNo,
                    reqLoginData[3].ToString(), int.Parse(reqLoginData[4].ToString()), request.reqAuthKey, out sMsg);

                ManageLoginResponse response = new ManageLoginResponse(request.WorkingFlowType);
                // ReSaveAccounts reports failure only through sMsg: null or empty means success,
                // and anything else becomes the failure message.
                if (string.IsNullOrEmpty(sMsg))
                {
                    response.ResponseStatus = AppResponseStatus.Succeed;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failed;
                    response.ResponseMessage = sMsg;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The payload is [0] account, [1] password, [2] API info. The direct string casts throw if
        /// an element is some other type, while a null element passes through as null.
        /// </summary>
        private void ManageLoginSkCredit(ManageLoginRequest request)
        {
            object[] obj = request.reqLoginAppData;
            string cAccountID = (string)obj[0];
            string cPass = (string)obj[1];
            string cApiInfo = (string)obj[2];

            CTORATstpCreditReqUserLoginField loginField = new CTORATstpCreditReqUserLoginField();
            loginField.LogInAccount = cAccountID;
            // Account type '0' and Lang "CFSC" are fixed here. The terminal info is gathered for
            // the credit asset type.
            loginField.LogInAccountType = '0';
            loginField.Password = cPass;
            loginField.Lang = "CFSC";
            loginField.UserProductInfo = "YOUR_USER_PRODUCT_INFO";
            loginField.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.eAssetCredit);

            mSkApiAdapter.SkLoginCredit(loginField, cApiInfo);
        }

        /// <summary>
        /// Login data comes from one of two places. With no node parameters, the payload gives the
        /// address object, account and password. With a node, an eToraCreditTD address is built
        /// from its name and trade front, together with its account and password.
        /// </summary>
        private void ManageLoginCreditTrader(ManageLoginRequest request)
        {
            if (request.loginParaByNode == null)
            {
                // The 'as' cast gives a null address when payload element [0] is not an
                // APIServerAddressData, and that null is passed on to Credit_Login.
                APIServerAddressData apiAddress = ((object[])request.reqLoginAppData)[0] as APIServerAddressData;
                string accountId = (string)((object[])request.reqLoginAppData)[1];
                string pass = (string)((object[])request.reqLoginAppData)[2];
                mCreditApiAdapter.Credit_Login(apiAddress, accountId, pass, false,"");
            }
            else
            {
                APIServerAddressData apiAddress = new APIServerAddressData() { TraderAPIType = APIType.eToraCreditTD, ServerName = request.loginParaByNode.nodeName, ServerTdAddress = request.loginParaByNode.tradeFront };
                mCreditApiAdapter.Credit_Login(apiAddress, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false, "");
            }
        }

        /// <summary>
        /// Success is judged only by whether sMsg comes back null or empty; the Login event carries
        /// the request's own workflow type.
        /// </summary>
        public void ManageLoginReqAuthKey(ManageLoginRequest request)
        {
            string sMsg;
            apiManager.ReqAuthKey(request.reqMobileNo, out sMsg);

            ManageLoginResponse response = new ManageLoginResponse(request.WorkingFlowType);
            if (string.IsNullOrEmpty(sMsg))
            {
                response.ResponseStatus = AppResponseStatus.Succeed;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = sMsg;
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
        }

        /// <summary>
        /// The login chain runs ReqLogin for a token, then ReqLoadUserInfo, and, for a positive
        /// user id, ReqLoadAccounts. A failed ReqLogin sends a Failed event with its message. The
        /// N-sight account load then starts in the background whatever the outcome.
        /// </summary>
        public void ManageLoginReqLoginJallazo(ManageLoginRequest request)
        {

            string sToken, sMsg;
            sToken = apiManager.ReqLogin(request.reqMobileNo,request.reqAuthKey, out sMsg);

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.LoginReqLoginJallazo);
            if (string.IsNullOrEmpty(sMsg))
            {
                int userId = apiManager.ReqLoadUserInfo(request.reqMobileNo, sToken, out sMsg);
                if (userId > 0)
                {
                    // The response is marked Succeed after this call without checking the message
                    // it returns.
                    List<JallazoApiAccountData> apiAccounts = apiManager.ReqLoadAccounts(request.reqMobileNo, sToken, out sMsg);

                    response.ResponseStatus = AppResponseStatus.Succeed;
                    response.reqMobileNo = request.reqMobileNo;
                    response.JallazoToken = sToken;
                    response.JallazoUserId = userId;
                    response.ApiAccounts = apiAccounts;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
                }
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = sMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }

            // The background load starts after any login event from this method has already been
            // sent, so its LoginReqLoadNSightAcnt event follows it. The task is not awaited.
            System.Threading.Tasks.Task.Factory.StartNew(DoLoadNSightAccount,request.reqMobileNo);
        }

        /// <summary>
        /// 在线加载N视界绑定的账户，该处理放到新线程中进行处理
        /// </summary>
        /// <param name="para"></param>
        void DoLoadNSightAccount(object para)
        {
            // This runs on a thread-pool thread, and its state argument is the mobile number
            // passed by the caller.
            string mobileNo = (string)para;
            NSightAccountData nsAccount = apiManager.ReqLoadNSightAccount(mobileNo);

            ManageLoginResponse nsAcntResponse = new ManageLoginResponse(AppWorkingFlowType.LoginReqLoadNSightAcnt);
            // A null result from ReqLoadNSightAccount is reported as Failed with a fixed message.
            // Anything else is reported as Succeed, carrying the account.
            if (nsAccount == null)
            {
                nsAcntResponse.ResponseStatus = AppResponseStatus.Failed;
                nsAcntResponse.ResponseMessage = "未能加载N视界绑定账户";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, nsAcntResponse);
            }
            else
            {
                nsAcntResponse.ResponseStatus = AppResponseStatus.Succeed;
                nsAcntResponse.NsAccount = nsAccount;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, nsAcntResponse);
            }
        }

        /// <summary>
        /// Unlike the full login, this path skips ReqLogin and treats the request's auth key as the
        /// token, going straight to user info. A non-positive user id sends Failed with the message
        /// from ReqLoadUserInfo.
        /// </summary>
        public void ManageLoginZDReqLoginJallazo(ManageLoginRequest request)
        {
            string mobileNo = request.reqMobileNo;
            string sToken = request.reqAuthKey;

            string sMsg = "";
            ManageLoginResponse response = new ManageLoginResponse(request.WorkingFlowType);

            int userId = apiManager.ReqLoadUserInfo(mobileNo, sToken, out sMsg);
            if (userId > 0)
            {
                List<JallazoApiAccountData> apiAccounts = apiManager.ReqLoadAccounts(mobileNo, sToken, out sMsg);

                response.ResponseStatus = AppResponseStatus.Succeed;
                response.reqMobileNo = mobileNo;
                response.JallazoToken = sToken;
                response.JallazoUserId = userId;
                response.ApiAccounts = apiAccounts;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = sMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }

            // As in the full login, the N-sight account load is started after the Login event has
            // gone out.
            System.Threading.Tasks.Task.Factory.StartNew(DoLoadNSightAccount, request.reqMobileNo);
        }
        
        /// <summary>
        /// The environment picks the address set: eSimulate uses the Skyway address and ports with
        /// 'S', eProductive uses the SkPrd address and ports with 'W'. Any other environment value
        /// initialises nothing.
        /// </summary>
        public void ManageLoginReqInitSkyway(ManageLoginRequest request)
        {
            SkywayServerAddressData skServerInfo = request.swServer;

            if (request.appLoginEnv == AppLoginEnvironment.eSimulate)
            {
                mSkApiAdapter.SkywayInit(skServerInfo.SkywayServerAddress, skServerInfo.SkywaySendPort,
                    skServerInfo.SkywayRecvPort, Global.SwUserID, 'S');
            }
            else if (request.appLoginEnv == AppLoginEnvironment.eProductive)
            {
                mSkApiAdapter.SkywayInit(skServerInfo.SkPrdServerAddress, skServerInfo.SkPrdSendPort,
                    skServerInfo.SkPrdRecvPort, Global.SwUserID, 'W');
            }
        }

        /// <summary>
        /// The payload is [0] stock account, [1] stock password, [2] future user, [3] future
        /// password. The stock account type is '1', where the SK stock and credit logins use '0'.
        /// The broker id comes from the global setting.
        /// </summary>
        public void ManageLoginReqLoginSkyway(ManageLoginRequest request)
        {
            stLoginFields loginFields = new stLoginFields();

            object[] obj = request.reqLoginAppData;

            loginFields.stock_LogInAccount = (string)obj[0];
            loginFields.stock_LogInAccountType = '1';
            loginFields.stock_Password = (string)obj[1];

            loginFields.future_BrokerID = Global.VelsaToBrokerId;
            loginFields.future_UserID = (string)obj[2];
            loginFields.future_Password = (string)obj[3];

            mSkApiAdapter.SkywayLogin(loginFields);
        }

        /// <summary>
        /// The payload needs at least five elements. Elements [0] to [2] are required strings,
        /// while [3] product info and [4] auth code may be null and then stay as empty strings. For
        /// example, [3] null sends an empty UserProductInfo.
        /// </summary>
        public void ManageLoginReqLoginSkFuture(ManageLoginRequest request)
        {
            object[] reqLoginData = request.reqLoginAppData;
            string cUserId = (string)reqLoginData[0];
            string cPass = (string)reqLoginData[1];
            string cApiInfo = (string)reqLoginData[2];
            string cUserProductInfo = "";
            string cAuthCode = "";

            if (reqLoginData[3] != null)
                cUserProductInfo = (string)reqLoginData[3];

            if (reqLoginData[4] != null)
                cAuthCode = (string)reqLoginData[4];

            CThostFtdcReqUserLoginField loginField = new CThostFtdcReqUserLoginField();
            loginField.BrokerID = Global.VelsaToBrokerId;
            loginField.UserID = cUserId;
            loginField.Password = cPass;

            CThostFtdcReqAuthenticateField authField = new CThostFtdcReqAuthenticateField();
            authField.AuthCode = cAuthCode;
            authField.UserProductInfo = cUserProductInfo;

            mSkApiAdapter.SkLoginFuture(loginField,authField, cApiInfo);
        }

        /// <summary>
        /// The payload is [0] account, [1] password, [2] API info. The terminal info is gathered
        /// for the stock asset type, and the fixed fields match the SK credit login.
        /// </summary>
        public void ManageLoginReqLoginSkStock(ManageLoginRequest request)
        {
            object[] reqLoginData = request.reqLoginAppData;
            string cAccountID = (string)reqLoginData[0];
            string cPass = (string)reqLoginData[1];
            string cApiInfo = (string)reqLoginData[2];

            CTORATstpReqUserLoginField loginField = new CTORATstpReqUserLoginField();
            loginField.LogInAccount = cAccountID;
            loginField.LogInAccountType = '0';
            loginField.Password = cPass;
            loginField.Lang = "CFSC";
            loginField.UserProductInfo = "YOUR_USER_PRODUCT_INFO";
            loginField.InterfaceProductInfo = "YOUR_USER_PRODUCT_INFO";
            loginField.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.eAssetStock);
            mSkApiAdapter.SkLoginStock(loginField, cApiInfo);
        }

        /// <summary>
        /// A market-data login: only the MD address is set, the account and password are empty, and
        /// the true flag marks it as market data.
        /// </summary>
        public void ManageLoginReqLoginCtpMd(ManageLoginRequest request)
        {
            string mdAddress = (string)((object[])request.reqLoginAppData)[0];
            APIServerAddressData apiAddress = new APIServerAddressData() { ServerMDAddress = mdAddress };
            //暂忽略CTP交易账户相关信息为空

            mFutureApiAdapter.CtpLogin(apiAddress, "", "", true);
        }
        
        /// <summary>
        /// With no node parameters the payload gives the address, account and password. With a
        /// node, an eCTP address is built that also carries the node's auth code and product info.
        /// </summary>
        public void ManageLoginReqLoginCtpTd(ManageLoginRequest request)
        {
            if (request.loginParaByNode == null)
            {
                APIServerAddressData apiAddress = ((object[])request.reqLoginAppData)[0] as APIServerAddressData;
                string accountId = (string)((object[])request.reqLoginAppData)[1];
                string pass = (string)((object[])request.reqLoginAppData)[2];
                mFutureApiAdapter.CtpLogin(apiAddress, accountId, pass, false);
            }
            else
            {
                APIServerAddressData apiAddress = new APIServerAddressData() { TraderAPIType = APIType.eCTP, ServerName = request.loginParaByNode.nodeName, ServerTdAddress = request.loginParaByNode.tradeFront, FutureAuthCode = request.loginParaByNode.futureAuthCode, FutuerProductInfo = request.loginParaByNode.futureProductInfo };
                mFutureApiAdapter.CtpLogin(apiAddress, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false);
            }
        }

        /// <summary>
        /// A market-data login with only the MD address set, empty credentials and an empty last
        /// argument.
        /// </summary>
        public void ManageLoginReqLoginToraMd(ManageLoginRequest request)
        {
            string mdAddress = (string)((object[])request.reqLoginAppData)[0];
            APIServerAddressData apiAddress = new APIServerAddressData() { ServerMDAddress = mdAddress };
            //暂忽略交易账户相关信息为空
            mStockApiAdapter.ToraLogin(apiAddress, "", "", true, "");
        }

        /// <summary>
        /// As in the CTP trading login, except the node address is eTORA and also carries the
        /// derivative trade front.
        /// </summary>
        public void ManageLoginReqLoginToraTd(ManageLoginRequest request)
        {
            if (request.loginParaByNode == null)
            {
                APIServerAddressData apiAddress = ((object[])request.reqLoginAppData)[0] as APIServerAddressData;
                string accountId = (string)((object[])request.reqLoginAppData)[1];
                string pass = (string)((object[])request.reqLoginAppData)[2];
                mStockApiAdapter.ToraLogin(apiAddress, accountId, pass, false, "");
            }
            else
            {
                APIServerAddressData apiAddress = new APIServerAddressData() { TraderAPIType = APIType.eTORA, ServerName = request.loginParaByNode.nodeName, ServerTdAddress = request.loginParaByNode.tradeFront, ServerDeriveTdAddress = request.loginParaByNode.deriveTradeFront };
                mStockApiAdapter.ToraLogin(apiAddress, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false, "");
            }
        }

        /// <summary>
        /// The re-login helpers from here to the option logins ignore their request argument and
        /// only tell the matching adapter to re-login.
        /// </summary>
        public void ManageLoginReLoginZDCtpTd(ManageLoginRequest request)
        {
            mFutureApiAdapter.CtpUserReqReLogin();
        }

        public void ManageLoginReqLoginZDToraTd(ManageLoginRequest request)
        {
                mStockApiAdapter.ToraUserReqReLogin();      
        }

        public void ManageLoginReqLoginZCreditTd(ManageLoginRequest request)
        {
            mCreditApiAdapter.CreditUserReqReLogin();
        }

        public void ManageLoginReqLoginZDSkStock(ManageLoginRequest request)
        {
            mStockApiAdapter.ToraUserReqReLoginSK();
        }

        public void ManageLoginReqLoginZDSkCredit(ManageLoginRequest request)
        {
            mCreditApiAdapter.CreditUserReqReLoginSK();
        }

        public void ManageLoginReLoginZDSkCtpTd(ManageLoginRequest request)
        {
            mFutureApiAdapter.CtpUserReqReLoginSK();
        }

        /// <summary>
        /// Option market-data login, built like the Tora one but through the option adapter.
        /// </summary>
        public void ManageLoginReqLoginOptionToraMd(ManageLoginRequest request)
        {
            string mdAddress = (string)((object[])request.reqLoginAppData)[0];
            APIServerAddressData apiAddress = new APIServerAddressData() { ServerMDAddress = mdAddress };
            optionApiAdapter.OptionLogin(apiAddress, "", "", true);
        }

        /// <summary>
        /// The node path builds an eTORAOption address that includes the derivative trade front.
        /// </summary>
        public void ManageLoginReqLoginOptionToraTd(ManageLoginRequest request)
        {
            if (request.loginParaByNode == null)
            {
                APIServerAddressData apiAddress = ((object[])request.reqLoginAppData)[0] as APIServerAddressData;
                string accountId = (string)((object[])request.reqLoginAppData)[1];
                string pass = (string)((object[])request.reqLoginAppData)[2];
                optionApiAdapter.OptionLogin(apiAddress, accountId, pass, false);
            }
            else
            {
                APIServerAddressData apiAddress = new APIServerAddressData() { TraderAPIType = APIType.eTORAOption, ServerName = request.loginParaByNode.nodeName, ServerTdAddress = request.loginParaByNode.tradeFront, ServerDeriveTdAddress = request.loginParaByNode.deriveTradeFront };
                optionApiAdapter.OptionLogin(apiAddress, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false);
            }
        }

        /// <summary>
        /// Dispatches the initial-data queries by apiLoginType. The composite stock and credit
        /// trading types also query conditional and position-management orders, three calls each,
        /// and unmatched types query nothing.
        /// </summary>
        public void ManageLoginReqLoginQryInitData(ManageLoginRequest request)
        {
            if (request.apiLoginType == ApiLoginType.eCTP)
            {
                mFutureApiAdapter.CtpQryInitData();
            }
            else if (request.apiLoginType == ApiLoginType.eTora)
            {
                mStockApiAdapter.ToraQryInitData();
            }
            //信用登录请求查询
            else if (request.apiLoginType == ApiLoginType.eCredit)
            {
                mCreditApiAdapter.QryBaseData();
            }
            //期权API
            else if (request.apiLoginType == ApiLoginType.eOption)
            {
                optionApiAdapter.OptionQryIniData();
            }
            //合成行情API将分散为具体的交易API处理初始化
            else if (request.apiLoginType == ApiLoginType.eSwFutureMd)
                mSkApiAdapter.SkFutureStockQryInitData();
            else if (request.apiLoginType == ApiLoginType.eSwStockMd)
                mSkApiAdapter.SkFutureCreditQryBaseData();

            //合成交易API初始化数据查询
            else if (request.apiLoginType == ApiLoginType.eSwFutureTd)
            {
                mSkApiAdapter.SkQryInitDataFuture();
            }
            else if (request.apiLoginType == ApiLoginType.eSwStockTd)
            {
                // The three calls for the composite stock session run in order: base data, then
                // conditional orders, then position-management orders.
                mSkApiAdapter.SkQryInitDataStock();
                mSkApiAdapter.SkQryStockCondOrders();
                mSkApiAdapter.SkQryStockPosManOrders();
            }
            //合成软件盘中对信用用户的支持
            else if (request.apiLoginType == ApiLoginType.eSwCreditTd)
            {
                // The credit counterpart issues the same three-call sequence on the credit side.
                mSkApiAdapter.SkQryBaseDataCredit();
                mSkApiAdapter.SkQryCreditCondOrders();
                mSkApiAdapter.SkQryCreditPosManOrders();
            }
        }
        #endregion

        #region S03相关处理

        /// <summary>
        /// The two Dc branches call their own Skyway methods, which take no operation code; the
        /// others map onto the S03 instrument and combined-order operations.
        /// </summary>
        public override void ManageSkS03(AppRequest req)
        {
            ManageSkS03Request request = req as ManageSkS03Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS03Inst)
            {
                mSkApiAdapter.SkS03OperateInstrument(request.S3InstToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS03Inst)
            {
                mSkApiAdapter.SkS03OperateInstrument(request.S3InstToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcAddSkS03Inst)
            {
                mSkApiAdapter.DcAddSkS03Inst(request.S3InstToOprt);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcDelSkS03Inst)
            {
                mSkApiAdapter.DcDelSkS03Inst(request.S3InstToOprt);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS03CombOrder)
            {
                mSkApiAdapter.SkS03OperateCombOrder(request.S3OrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS03CombOrder)
            {
                mSkApiAdapter.SkS03OperateCombOrder(request.S3OrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS03CombOrder)
            {
                mSkApiAdapter.SkS03OperateCombOrder(request.S3OrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS03CombOrder)
            {
                mSkApiAdapter.SkS03OperateCombOrder(request.S3OrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ReleaseSkS03CombOrder)
            {
                mSkApiAdapter.SkS03OperateCombOrder(request.S3OrderToOprt, SKOperationType.eRelease);
            }

        }
        #endregion

        /// <summary>
        /// The futures list goes as an array with its count. The stock and option maps get one
        /// subscribe call per char key with that key's codes: for example {'1': [a, b], '2': [c]}
        /// makes two calls, and an empty map makes none.
        /// </summary>
        public override void ManageApiMarketSubscription(AppRequest req)
        {
            ManageApiMarketSubscriptionRequest request = req as ManageApiMarketSubscriptionRequest;

            if (request.WorkingFlowType == AppWorkingFlowType.ApiFtrMktSubscription)
            {
                mFutureApiAdapter.CTPSubscribeMarket(request.SubFutureList.ToArray(), request.SubFutureList.Count);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ApiStockMktSubscription)
            {
                foreach (KeyValuePair<char, List<string>> m in request.SubStockMap)
                {
                    mStockApiAdapter.ToraSubscribeMarket(m.Value.ToArray(), m.Key);
                }
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ApiOptionMktSubscription)
            {
                foreach (KeyValuePair<char, List<string>> m in request.SubOptionMap)
                {
                    optionApiAdapter.SubscribeMarket(m.Value.ToArray(), m.Key);
                }
            }
        }

        /// <summary>
        /// Basket add always passes false as the last argument, while basket update passes the
        /// request's bDelAll. The Dc delete branch needs only the instrument id, and the Dc add
        /// branch also takes the basket and future multiplier.
        /// </summary>
        public override void ManageSkS01(AppRequest req)
        {
            ManageSkS01Request request = req as ManageSkS01Request;

            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS01Inst)
            {
                mSkApiAdapter.SkOperateInstrument(request.s1InstToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS01Inst)
            {
                mSkApiAdapter.SkOperateInstrument(request.s1InstToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS01SpotBasket)
            {
                mSkApiAdapter.SKOperateSpotBasket(request.s1SpotBasketToOprt, SKOperationType.eAdd, false);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS01SpotBasket)
            {
                mSkApiAdapter.SKOperateSpotBasket(request.s1SpotBasketToOprt, SKOperationType.eUpd, request.bDelAll);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcAddSkS01Inst)
            {
                mSkApiAdapter.DCAddSkInstrument(request.s1InstToOprt, request.s1SpotBasketToOprt, request.S1FutureMult);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcDelSkS01Inst)
            {
                mSkApiAdapter.DCDeleteSkInstrument(request.s1InstToOprt.S01InstrumentId);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS01CombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS01CombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS01CombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS01CombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ReleaseSkS01CombOrder)
            {
                mSkApiAdapter.SkOperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eRelease);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS01FeeParam)
            {
                mSkApiAdapter.SkOperateFeeParam(request.s1FeeData, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS01FeeParam)
            {
                mSkApiAdapter.SkOperateFeeParam(request.s1FeeData, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcUptSkS01FeeParam)
            {
                mSkApiAdapter.DcUptSkFee(request.s1FeeData);
            }
        }

        /// <summary>
        /// The two Dc branches send the ETF basket collection and ETF with the instrument.
        /// Fund-order deletion is sent as the eRelease operation.
        /// </summary>
        public override void ManageSkS02(AppRequest req)
        {
            ManageSkS02Request request = req as ManageSkS02Request;

            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS02Inst)
            {
                mSkApiAdapter.SkS02OperateInstrument(request.S2InstToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS02Inst)
            {
                mSkApiAdapter.SkS02OperateInstrument(request.S2InstToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcAddSkS02Inst)
            {
                mSkApiAdapter.DcOprtS02Inst(request.S2InstToOprt, request.S2EtfBasketColl, request.S2Etf, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcUptSkS02Inst)
            {
                mSkApiAdapter.DcOprtS02Inst(request.S2InstToOprt, request.S2EtfBasketColl, request.S2Etf, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS02FundOrder)
            {
                mSkApiAdapter.SkS02OperateOrder(request.S2OrderToOprt, SKOperationType.eRelease);
            }


        }

        /// <summary>
        /// Every branch checks IsTWAP on the order and sends the same operation code to either the
        /// TWAP or the TPOV method. So the TPOV-named workflow types also carry TWAP orders.
        /// </summary>
        public override void ManageSkS04(AppRequest req)
        {
            ManageSkS04Request request = req as ManageSkS04Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS04Basket)
            {
                mSkApiAdapter.SkS04OperateBasket(request.BasketToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS04Basket)
            {
                mSkApiAdapter.SkS04OperateBasket(request.BasketToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS04TPOVOrder)
            {
                if (request.CmbOrderToOprt.IsTWAP())
                    mSkApiAdapter.SkS04OperateTWAPOrder(request.CmbOrderToOprt, SKOperationType.eAdd);
                else
                    mSkApiAdapter.SkS04OperateTPOVOrder(request.CmbOrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS04TPOVOrder)
            {
                if (request.CmbOrderToOprt.IsTWAP())
                    mSkApiAdapter.SkS04OperateTWAPOrder(request.CmbOrderToOprt, SKOperationType.eUpd);
                else
                    mSkApiAdapter.SkS04OperateTPOVOrder(request.CmbOrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS04TPOVOrder)
            {
                if (request.CmbOrderToOprt.IsTWAP())
                    mSkApiAdapter.SkS04OperateTWAPOrder(request.CmbOrderToOprt, SKOperationType.ePause);
                else
                    mSkApiAdapter.SkS04OperateTPOVOrder(request.CmbOrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS04TPOVOrder)
            {
                if (request.CmbOrderToOprt.IsTWAP())
                    mSkApiAdapter.SkS04OperateTWAPOrder(request.CmbOrderToOprt, SKOperationType.eResume);
                else
                    mSkApiAdapter.SkS04OperateTPOVOrder(request.CmbOrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS04TPOVOrder)
            {
                if (request.CmbOrderToOprt.IsTWAP())
                    mSkApiAdapter.SkS04OperateTWAPOrder(request.CmbOrderToOprt, SKOperationType.eDel);
                else
                     mSkApiAdapter.SkS04OperateTPOVOrder(request.CmbOrderToOprt, SKOperationType.eDel);
             }
        }

        /// <summary>
        /// Only the CTP password struct gets the broker id; the Tora and credit structs carry just
        /// the user and the two passwords.
        /// </summary>
        public override void ManageAccount(AppRequest req)
        {
            ManageAccountRequest request = req as ManageAccountRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.CtpChgPwd)
            {
                CThostFtdcUserPasswordUpdateField struField = new CThostFtdcUserPasswordUpdateField();
                struField.BrokerID = Global.VelsaToBrokerId;
                struField.UserID = request.sAccountId;
                struField.OldPassword = request.sOldPass;
                struField.NewPassword = request.sNewPass;

                mFutureApiAdapter.CtpPassUpdate(struField);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ToraChgPwd)
            {
                CTORATstpUserPasswordUpdateField struField = new CTORATstpUserPasswordUpdateField();
                struField.UserID = request.sAccountId;
                struField.OldPassword = request.sOldPass;
                struField.NewPassword = request.sNewPass;

                mStockApiAdapter.ToraPasswordUpdate(struField);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.CrtChgPwd)
            {
                CTORATstpCreditUserPasswordUpdateField struField = new CTORATstpCreditUserPasswordUpdateField();
                struField.UserID = request.sAccountId;
                struField.OldPassword = request.sOldPass;
                struField.NewPassword = request.sNewPass;

                mCreditApiAdapter.CreditPasswordUpdate(struField);
            }
        }

        /// <summary>
        /// Most futures and stock requests are filled by StructBuilder first. The credit cases and
        /// the JZ fund queries are forwarded as received. Paired case labels share one call, so the
        /// transfer direction must be carried inside the request field. Types that no case matches
        /// are ignored.
        /// </summary>
        public override void ManageDeposite(AppRequest req)
        {
            ManageDepositeRequest request = req as ManageDepositeRequest;
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.FtrQryTransferBankSerial:
                    CThostFtdcQryTransferSerialField? _Ctp_NQryBnkTransferStr = new CThostFtdcQryTransferSerialField?(StructBuilder.FillConstantValues(request.CtpQryTransferSerialField));
                    if (!_Ctp_NQryBnkTransferStr.HasValue)
                        return;
                    mFutureApiAdapter.CtpQryTransferSerial(_Ctp_NQryBnkTransferStr.Value);
                    break;
                case AppWorkingFlowType.StkQryTransferBankSerial:
                    CTORATstpQryFundTransferDetailField? _Tra_NQryBnkTransferStr = new CTORATstpQryFundTransferDetailField?(StructBuilder.FillConstantValues(request.ToraQryFundTransferDetailField));
                    if (!_Tra_NQryBnkTransferStr.HasValue)
                        return;
                    mStockApiAdapter.ToraQryFundTransferDetail(_Tra_NQryBnkTransferStr.Value);
                    break;
                case AppWorkingFlowType.CrdQryTransferBankSerial:
                    // The credit bank-serial query reuses the request's
                    // ToraQryFundTransferDetailField, the same field as the stock case, but routes
                    // it to the credit adapter.
                    CTORATstpQryFundTransferDetailField? _Crt_NQryBnkTransferStr = new CTORATstpQryFundTransferDetailField?(StructBuilder.FillConstantValues(request.ToraQryFundTransferDetailField));
                    if (!_Crt_NQryBnkTransferStr.HasValue)
                        return;
                    mCreditApiAdapter.CreditQryFundTransferDetail(_Crt_NQryBnkTransferStr.Value);
                    break;
                case AppWorkingFlowType.FtrFundTrsfrBnkToFtr:
                    CThostFtdcReqTransferField? _Ctp_NTransfBnkByFutureStr = new CThostFtdcReqTransferField?(StructBuilder.FillConstantValues(request.CtpReqTransferField));
                    if (!_Ctp_NTransfBnkByFutureStr.HasValue)
                        return;
                    mFutureApiAdapter.CtpFromBankToFutureByFuture(_Ctp_NTransfBnkByFutureStr.Value);
                    break;
                case AppWorkingFlowType.FtrFundTrsfrFtrToBnk:
                    CThostFtdcReqTransferField? _Ctp_NFutrTransfBankByFutureStr = new CThostFtdcReqTransferField?(StructBuilder.FillConstantValues(request.CtpReqTransferField));
                    if (!_Ctp_NFutrTransfBankByFutureStr.HasValue)
                        return;
                    mFutureApiAdapter.CtpFromFutureToBankByFuture(_Ctp_NFutrTransfBankByFutureStr.Value);
                    break;
                case AppWorkingFlowType.StkFundTrsfrBnkToStk:
                case AppWorkingFlowType.StkFundTrsfrStkToBnk:
                    // Both stock transfer directions fill the same field and make the same
                    // ToraTransferFund call.
                    CTORATstpInputTransferFundField? _Tra_TransfFundStr = new CTORATstpInputTransferFundField?(StructBuilder.FillConstantValues(request.ToraInputTransferFundField));
                    if (!_Tra_TransfFundStr.HasValue)
                        return;
                    mStockApiAdapter.ToraTransferFund(_Tra_TransfFundStr.Value);
                    break;
                case AppWorkingFlowType.CrdFundTrsfrBnkToStk:
                case AppWorkingFlowType.CrdFundTrsfrStkToBnk:
                    // The credit transfer is also reached through the separate CrdFundTrsfr case
                    // at the end of the switch.
                    mCreditApiAdapter.TransferFund(request.mCreditTransferFund);
                    break;
                case AppWorkingFlowType.FtrQryBankAccount:
                    CThostFtdcReqQueryAccountField? _Ctp_NQueryBnkAcntStr = new CThostFtdcReqQueryAccountField?(StructBuilder.FillConstantValues(request.CtpReqQueryAccountField));
                    if (!_Ctp_NQueryBnkAcntStr.HasValue)
                        return;
                    mFutureApiAdapter.CtpQueryBankAccountMoneyByFuture(_Ctp_NQueryBnkAcntStr.Value);
                    break;
                case AppWorkingFlowType.StkQryBankAccount:
                    CTORATstpReqInquiryBankAccountFundField? _Tra_NQueryBnkAcntStr = new CTORATstpReqInquiryBankAccountFundField?(StructBuilder.FillConstantValues(request.ToraReqInquiryBankAccountFundField));
                    if (!_Tra_NQueryBnkAcntStr.HasValue)
                        return;
                    mStockApiAdapter.ToraInquiryBankAccountFund(_Tra_NQueryBnkAcntStr.Value);
                    break;
                case AppWorkingFlowType.CrdQryBankAccount:
                    mCreditApiAdapter.CreditInquiryBankAccountFund(request.CreditReqInquiryBankAccountFundField);
                    break;
                case AppWorkingFlowType.FtrQryBankDictionary:
                    CThostFtdcQryAccountregisterField? _Ctp_NQryAcntregisterStr = new CThostFtdcQryAccountregisterField?(StructBuilder.FillConstantValues(request.CtpQryAccountregisterField));
                    if (!_Ctp_NQryAcntregisterStr.HasValue)
                        return;
                    mFutureApiAdapter.CtpQryAccountregister(_Ctp_NQryAcntregisterStr.Value);
                    break;
                case AppWorkingFlowType.StkInQueryJZFund:
                    mStockApiAdapter.QryToraReqInquiryJZFund(request.ToraInquiryJZFund);
                    break;
                case AppWorkingFlowType.CrdInQueryJZFund:
                    mCreditApiAdapter.QryToraReqInquiryJZFund(request.CreditInquiryJZFund);
                    break;
                //信用转账
                case AppWorkingFlowType.CrdFundTrsfr:
                    mCreditApiAdapter.TransferFund(request.mCreditTransferFund);
                    break;
            }
        }
        /// <summary>
        /// The three volume-query types all call SKS05QryVolume with the same order and no workflow
        /// type, so that call cannot tell which of the three was asked for.
        /// </summary>
        public override void ManageSkS05(AppRequest req)
        {
            ManageSkS05Request request = req as ManageSkS05Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS05CombOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS05CombOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eUpd);
            }
            //仅用于TSS
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS05CombOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS05CombOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ReleaseSkS05CombOrder)
            {
                // Release is sent as eReleaseTss and fund-order deletion as eUpdCmd, not as their
                // plainer operation codes.
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eReleaseTss);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS05FundOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eUpdCmd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS05CombOrder)
            {
                mSkApiAdapter.SKS05OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.QrySkS05TradeVolume)
            {
                mSkApiAdapter.SKS05QryVolume(request.mCombOrderToOprt);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.QrySkS05TradeRemainVolume)
            {
                mSkApiAdapter.SKS05QryVolume(request.mCombOrderToOprt);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.QrySkS05MinOrderVolume)
            {
                mSkApiAdapter.SKS05QryVolume(request.mCombOrderToOprt);
            }

            else if (request.WorkingFlowType == AppWorkingFlowType.AddCmdInSkS05TwapOrder)
            {
                // The command operations act on mQFOrderToOprt rather than the combined order,
                // with a different operation code for each of the three workflow types.
                mSkApiAdapter.OperateCommand(request.mQFOrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelCmdInSkS05TwapOrder)
            {
                mSkApiAdapter.OperateCommand(request.mQFOrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdCmdInSkS05TwapOrder)
            {
                mSkApiAdapter.OperateCommand(request.mQFOrderToOprt, SKOperationType.eUpdCmd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS05TwapVolume)
            {
                // A null TWAP volume is skipped silently, with no call and no event.
                if (request.mTWAPOrderVolume != null)
                {
                    mSkApiAdapter.SKSO5UpdateTwapVolume(request.mTWAPOrderVolume);
                }
            }


          
        }
        /// <summary>
        /// Follows the same workflow layout as ManageSkS01, but sends to the S06 Skyway methods. It
        /// reads the same s1-prefixed request fields and S01InstrumentId.
        /// </summary>
        public override void ManageSkS06(AppRequest req)
        {
            ManageSkS06Request request = req as ManageSkS06Request;
            //工作空间指数合成相关
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS06Inst)
            {
                mSkApiAdapter.S06OperateInstrument(request.s1InstToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS06Inst)
            {
                mSkApiAdapter.S06OperateInstrument(request.s1InstToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS06SpotBasket)
            {
                mSkApiAdapter.S06OperateSpotBasket(request.s1SpotBasketToOprt, SKOperationType.eAdd, false);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS06SpotBasket)
            {
                mSkApiAdapter.S06OperateSpotBasket(request.s1SpotBasketToOprt, SKOperationType.eUpd, request.bDelAll);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcAddSkS06Inst)
            {
                mSkApiAdapter.DCAddS06Instrument(request.s1InstToOprt, request.s1SpotBasketToOprt, request.S1FutureMult);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcDelSkS06Inst)
            {
                mSkApiAdapter.DCDeleteS06Instrument(request.s1InstToOprt.S01InstrumentId);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS06CombOrder)
            {
                mSkApiAdapter.S06OperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS06CombOrder)
            {
                mSkApiAdapter.S06OperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS06CombOrder)
            {
                mSkApiAdapter.S06OperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS06CombOrder)
            {
                mSkApiAdapter.S06OperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ReleaseSkS06CombOrder)
            {
                mSkApiAdapter.S06OperateCombOrder(request.s1OrderToOprt.S01OrderId, request.s1OrderToOprt, SKOperationType.eRelease);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.AddSkS06FeeParam)
            {
                mSkApiAdapter.S06OperateFeeParam(request.s1FeeData, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS06FeeParam)
            {
                mSkApiAdapter.S06OperateFeeParam(request.s1FeeData, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DcUptSkS06FeeParam)
            {
                mSkApiAdapter.DcUptS06Fee(request.s1FeeData);
            }
        }
        /// <summary>
        /// Follows ManageSkS05 for combined orders and volume queries, but sends to the S07
        /// methods. It has no minimum-volume query and no command handling.
        /// </summary>
        public override void ManageSkS07(AppRequest req)
        {
            ManageSkS07Request request = req as ManageSkS07Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eUpd);
            }
            //仅用于TSS
            else if (request.WorkingFlowType == AppWorkingFlowType.PauseSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ReleaseSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eReleaseTss);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS07FundOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eUpdCmd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS07CombOrder)
            {
                mSkApiAdapter.S07OperateCombOrder(request.mCombOrderToOprt, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.QrySkS07TradeVolume)
            {
                mSkApiAdapter.S07QryVolume(request.mCombOrderToOprt);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.QrySkS07TradeRemainVolume)
            {
                mSkApiAdapter.S07QryVolume(request.mCombOrderToOprt);
            }
        }

        /// <summary>
        /// Deletion is sent as the eUpd operation together with the request's isDelAll flag, while
        /// add always passes false.
        /// </summary>
        public override void ManageGBasket(AppRequest req)
        {
            ManageGBasketRequest request = req as ManageGBasketRequest;
            if (request.WorkingFlowType == AppWorkingFlowType.AddGBasket)
            {
                mSkApiAdapter.OperateGBasket(request.mTargetBasket, SKOperationType.eAdd, false);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelGBasket)
            {
                mSkApiAdapter.OperateGBasket(request.mTargetBasket, SKOperationType.eUpd, request.isDelAll);
            }
        }

        /// <summary>
        /// Deletion is sent as eUpdCmd, and DeleteFail as its own eDelFail code.
        /// </summary>
        public override void ManageSkS09(AppRequest req)
        {
            ManageSKS09Request request = req as ManageSKS09Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS09StockCondOrders)
            {
                mSkApiAdapter.SkS09OperateStockCondOrders(request.CondOrderFld, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS09StockCondOrders)
            {
                mSkApiAdapter.SkS09OperateStockCondOrders(request.CondOrderFld, SKOperationType.eUpd);
            }
                
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS09StockCondOrders)
            {
                mSkApiAdapter.SkS09OperateStockCondOrders(request.CondOrderFld, SKOperationType.eUpdCmd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DeleteFailSkS09StockCondOrders)
            {
                mSkApiAdapter.SkS09OperateStockCondOrders(request.CondOrderFld, SKOperationType.eDelFail);
            }

        }
        /// <summary>
        /// The credit counterpart of ManageSkS09, with the same mapping of workflow types to
        /// operation codes.
        /// </summary>
        public override void ManageSkS10(AppRequest req)
        {
            ManageSKS10Request request = req as ManageSKS10Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS10CreditCondOrders)
            {
                mSkApiAdapter.SkS10OperateCreditCondOrders(request.CondOrderFld, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdSkS10CreditCondOrders)
                {
                    mSkApiAdapter.SkS10OperateCreditCondOrders(request.CondOrderFld, SKOperationType.eUpd);
                }
            
            else if (request.WorkingFlowType == AppWorkingFlowType.DelSkS10CreditCondOrders)
            {
                mSkApiAdapter.SkS10OperateCreditCondOrders(request.CondOrderFld, SKOperationType.eUpdCmd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DeleteFailSkS10CreditCondOrders)
                {
                    mSkApiAdapter.SkS10OperateCreditCondOrders(request.CondOrderFld, SKOperationType.eDelFail);
                }
            
        }

        /// <summary>
        /// Forwards PosManFld with the operation code chosen by each branch; types that match no
        /// branch are ignored.
        /// </summary>
        public override void ManageSkS11(AppRequest req)
        {
            ManageSKS11Request request = req as ManageSKS11Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelFailSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UptFailSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeFailSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdFailSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DeleteFailSkS11StockPosManOrders)
            {
                mSkApiAdapter.SkS11OperateStockPosManOrders(request.PosManFld, SKOperationType.eUpdCmd);
            }
               
        
        }
        /// <summary>
        /// The credit counterpart of ManageSkS11, with the same operation code for each matching
        /// workflow type.
        /// </summary>
        public override void ManageSkS12(AppRequest req)
        {
            ManageSKS12Request request = req as ManageSKS12Request;
            if (request.WorkingFlowType == AppWorkingFlowType.AddSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.eAdd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DelFailSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.eDel);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UptFailSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.ePause);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.ResumeFailSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.eUpd);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.UpdFailSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.eResume);
            }
            else if (request.WorkingFlowType == AppWorkingFlowType.DeleteFailSkS12CreditPosManOrders)
            {
                mSkApiAdapter.SkS12OperateCreditPosManOrders(request.PosManFld, SKOperationType.eUpdCmd);
            }
        }

        /// <summary>
        /// The payload is [0] key string, [1] system id and [2] node string. The system id is
        /// unboxed with a char cast, so it must be a boxed char; a boxed string or int throws
        /// InvalidCastException.
        /// </summary>
        public void ManageLogSysLogin(ManageLoginRequest request)
        {
            object[] reqLoginData = request.reqLoginAppData;

            string sysKey = (string)reqLoginData[0];
            char sysId = (char)reqLoginData[1];
            string sysNode = (string)reqLoginData[2];

            stLogSysLogin logSysLogin = new stLogSysLogin();
            logSysLogin.cSys = sysId;
            logSysLogin.szKey = sysKey;
            // The value is the terminal login info followed by the node tag. For example, node
            // "N1" appends "LoginNode=N1;" to the text that GetLoginInfo returns.
            logSysLogin.szValue = TerminalInfoManager.Default.GetLoginInfo()+"LoginNode=" + sysNode+";";
            mSkApiAdapter.SkLogStockLoginInfo(logSysLogin);
        }
      
    }
}
