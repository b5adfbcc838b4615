/*
 * Turns application trading requests into calls on one of two trade handlers. The requests are
 * single and batch orders, cancels, maximum volume queries, and MOM grid, TWAP, TWAP+ and POV
 * algorithmic orders. LoginTrader sets the broker type, builds a fresh server handler, binds the
 * callback table to it and asks the MOM server to open a session, so it has to run before any
 * routed call. The order, cancel and query methods convert exchange, direction and price type from
 * the input fields into the codes the handlers take, then pick a handler call by broker type and
 * direction code. The two algorithmic methods fill blank IDs from login state, draw a sequence ID,
 * raise an application event and forward the order to the server handler, while ExitTraderApi
 * closes the session and clears the handler and the global login flag.
 */
namespace Jallazo.WorkingFlow4.API.Apex
{
    using Jallazo.Cache.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using Jallazo.Common4;
    using Jallazo.WorkingFlow4.API.downloaddll;
    using Jallazo.WorkingFlow4.API.stserver;
    using System;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Routes each call by MomBrokderType: 6 goes to apextradeHandler over the MOM server, and 7
    /// goes to tradeHandler. The type is 0 until LoginTrader runs. In that state, order, cancel and
    /// query calls match neither branch and do nothing.
    /// </summary>
    internal class ApexApiAdapter : IDisposable
    {
        /// <summary>
        /// Built once in the constructor from the download handler passed in. Neither LoginTrader
        /// nor ExitTraderApi replaces it, so it lives as long as the adapter.
        /// </summary>
        private MtpNodeTraderManager traderManager;
        /// <summary>
        /// Handler used when the broker type is 7. InitApi creates it during construction, and
        /// LoginTrader under 7 builds a new one only if it is null. ExitTraderApi under 7 sets it
        /// to null. The batch order method reads shareholder codes from it under every broker type,
        /// not just 7.
        /// </summary>
        private ApexTraderHandler tradeHandler;
        /// <summary>
        /// Handler used when the broker type is 6, and the owner of every method bound into
        /// skCallbacks. It stays null until the first LoginTrader, and each login replaces it with
        /// a new instance. ExitTraderApi under 6 sets it back to null. Both algorithmic order
        /// methods call it without checking the broker type, so they need a type 6 login to have
        /// run.
        /// </summary>
        private ApexStTraderHandler apextradeHandler;

        /// <summary>
        /// Callback table handed to the server. InitCallBack replaces it with a new instance on
        /// each login, and InitStServer reads it when sending the init request. The two calls share
        /// the table only through this field, which is why InitCallBack has to run first.
        /// </summary>
        ApexStServerCallbacks skCallbacks;

        /// <summary>
        /// 0 before any login. LoginTrader sets it, and every routing method reads it.
        /// </summary>
        private int MomBrokderType = 0;


        private AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.Product;
        private bool timeLoginedFlag = true;

        /// <summary>
        /// tradeHandler is created here through InitApi, so it exists before any login.
        /// apextradeHandler is created only by LoginTrader.
        /// </summary>
        public ApexApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
            // The download handler goes only to the trader manager; neither trade handler is given
            // it.
            this.traderManager = new MtpNodeTraderManager(mApiDlHandler);
            this.InitApi();
        }

        /// <summary>
        /// Replaces tradeHandler with a new instance whether or not one already exists. Because it
        /// is public, a caller can also use it to give tradeHandler a value again after
        /// ExitTraderApi under type 7 has set it to null.
        /// </summary>
        public void InitApi()
        {
            this.tradeHandler = new ApexTraderHandler();
        }
        /// <summary>
        /// Creates a new apextradeHandler, binds the server callbacks to it and starts the server
        /// init, in that order.
        /// </summary>
        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para, int BrokderType, SkywayServerAddressData skServer = null)
        {
            // Whatever the caller passes, the type is set to 6 here. Every login therefore takes
            // the MOM server branch, and MomBrokderType becomes 6 for all later routing.
            BrokderType = 6;
            this.MomBrokderType = BrokderType;
            if (BrokderType == 6)
            {
                // Any earlier handler is dropped before the new one is built. Until InitCallBack
                // below runs, skCallbacks still holds delegates bound to that earlier handler
                // object, and those delegates keep it reachable.
                if (this.apextradeHandler != null)
                {
                    this.apextradeHandler = null;
                }
                // A new handler is built on every type 6 login, even when one already exists, so
                // no state from an earlier session carries over in this object. PrepareLoginStock
                // gets the login parameters and the broker type before the callbacks are bound and
                // before the init request is sent.
                this.apextradeHandler = new ApexStTraderHandler();
                this.apextradeHandler.PrepareLoginStock(para, BrokderType);
                // Order matters. The callback table binds methods of the handler created just
                // above, and InitStServer passes that table to the server. So the handler comes
                // first, then the table, then the connection.
                InitCallBack();
                // The server user ID is the trade account with a "k" prefix; for example, account
                // "12345" gives "k12345".
                InitStServer(AppLoginEnvironment.Product, skServer, "k" + para.tradeAccount);
            }
            else if (BrokderType == 7)
            {
                // Unlike the type 6 path, an existing tradeHandler is kept and reused here. A new
                // one is built only when an earlier exit under type 7 has left the field null.
                // Login then receives the same parameters and broker type that PrepareLoginStock
                // gets in the other branch.
                if (this.tradeHandler == null)
                {
                    this.tradeHandler = new ApexTraderHandler();
                }
                this.tradeHandler.Login(para, BrokderType);
            }
        }
        /// <summary>
        /// Builds the callback table for a type 6 session. It must run after apextradeHandler has
        /// been replaced, because every handler entry is bound to methods of the instance held at
        /// that moment. The POV entries near the end use += where the rest use =. Since the table
        /// is created anew on each call, those handlers are added once per login and do not pile up
        /// across logins.
        /// </summary>
        private void InitCallBack()
        {
            // A new table is built on every login, so handlers bound to an earlier
            // apextradeHandler are not carried over.
            skCallbacks = new ApexStServerCallbacks();
            // Connect and disconnect notices are bound to the handler created by this login, so
            // they report on the session that InitStServer is about to open.
            skCallbacks.cbOnConnected = this.apextradeHandler.OnSkywayConnected;
            skCallbacks.cbOnDisconnected = this.apextradeHandler.OnSkywayDisConnected;

            // The reply to the ReqSK_Init request that InitStServer sends is bound here, on the
            // same handler as the connect and disconnect notices.
            skCallbacks.cbRspSK_Init = this.apextradeHandler.OnRspSK_Init;
            // Only the connection, init and MOM entries get handlers. Every other entry is set to
            // null here, so this adapter binds no handler for those modules.
            skCallbacks.cbRspSK_LoginAll = null;
            // Login, logout and forced logout replies for the separate asset channels stay
            // unbound. Under this adapter, login is answered through the MOM trade login entry
            // further down.
            skCallbacks.cbRspSK_LogoutAll = null;
            skCallbacks.cbRspSK_LoginFuture = null;
            skCallbacks.cbRspSK_LoginStock = null;
            skCallbacks.cbRspSK_LoginMargin = null;
            skCallbacks.cbRspSK_ForceLogout = null;
            skCallbacks.cbRspSK_GetRequestID = null;

            skCallbacks.cbRspSK_IsStockInit = null;
            skCallbacks.cbRspSK_IsFutureInit = null;
            skCallbacks.cbRspSK_IsMarginInit = null;

            // Every entry from here through the Deep entries is cleared by name, one line each. An
            // entry that ApexStServerCallbacks has but this list does not mention keeps whatever
            // value a new table starts with. A newly added module therefore needs its own line
            // here to be set either way.
            skCallbacks.cbRspSK_G_AddSpotBasket = null;
            skCallbacks.cbRspSK_G_DelSpotBasket = null;
            skCallbacks.cbRspSK_G_UptSpotBasket = null;
            skCallbacks.cbRspSK_G_QrySpotBasket = null;
            /////股票母策略回调函数[以下函数均不允许由此模块直接回调给应用程序]
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = null;
            skCallbacks.cbRspSK_S01_QrySpotBasket = null;
            skCallbacks.cbRspSK_S01_AddSpotBasket = null;
            skCallbacks.cbRspSK_S01_DelSpotBasket = null;
            skCallbacks.cbRspSK_S01_UptSpotBasket = null;
            skCallbacks.cbRspSK_S01_QryInstrument = null;
            skCallbacks.cbRspSK_S01_AddInstrument = null;
            skCallbacks.cbRspSK_S01_DelInstrument = null;
            skCallbacks.cbRspSK_S01_UptInstrument = null;
            skCallbacks.cbRspSK_S01_AddCombOrder = null;
            skCallbacks.cbRspSK_S01_DelCombOrder = null;
            skCallbacks.cbRspSK_S01_UptCombOrder = null;
            skCallbacks.cbRspSK_S01_RunCombOrder = null;
            skCallbacks.cbRspSK_S01_StopCombOrder = null;
            skCallbacks.cbRspSK_S01_ManualCombOrder = null;
            skCallbacks.cbRspSK_S01_AddFeeParam = null;
            skCallbacks.cbRspSK_S01_UptFeeParam = null;
            skCallbacks.cbRspSK_S01_DelFeeParam = null;
            skCallbacks.cbRspSK_S01_QryFeeParam = null;
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = null;

            /////股票下单下行回调函数
            skCallbacks.cbOnRtnStockOrder = null;

            /////期货下单下行回调函数
            skCallbacks.cbOnRtnFutureOrder = null;

            /////两融下单下行回调函数
            skCallbacks.cbRtnSK_OnRtnMarginOrder = null;

            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = null;
            ///S03-单腿单向算法TPOVVA-策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S03_AddInstrument = null;
            skCallbacks.cbRspSK_S03_DelInstrument = null;
            skCallbacks.cbRspSK_S03_QryInstrument = null;

            /////算法下单处理
            skCallbacks.cbRspSK_S03_AddCombOrder = null;
            skCallbacks.cbRspSK_S03_DelCombOrder = null;
            skCallbacks.cbRspSK_S03_QryCombOrder = null;
            skCallbacks.cbRspSK_S03_RunCombOrder = null;
            skCallbacks.cbRspSK_S03_StopCombOrder = null;
            skCallbacks.cbRspSK_S03_ManualCombOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = null;
            ///S02-双腿本地术TPOVSP策略模块：
            ///内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S02_AddInstrument = null;
            skCallbacks.cbRspSK_S02_DelInstrument = null;
            skCallbacks.cbRspSK_S02_ManualCombOrder = null;
            skCallbacks.cbRspSK_S02_QryInstrument = null;
            skCallbacks.cbRspSK_S02_QryCombOrder = null;
            skCallbacks.cbRspSK_S02_UptInstrument = null;
            /////股票算法回调函数[以下函数均不允许由此模块直接回调给应用程序]
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = null;

            ////S04-巨浪TWAP/POV-策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S04_AddSpotBasket = null;
            skCallbacks.cbRspSK_S04_DelSpotBasket = null;
            skCallbacks.cbRspSK_S04_UptSpotBasket = null;
            skCallbacks.cbRspSK_S04_QrySpotBasket = null;
            skCallbacks.cbRspSK_S04_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S04_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S04_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S04_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S04_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S04_StopTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S04_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S04_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S04_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S04_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S04_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S04_StopTPOVOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = null;
            ///S05-巨浪TWAP/POV-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理

            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = null;

            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = null;

            skCallbacks.cbRspSK_S05_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S05_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S05_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S05_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S05_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S05_StopTPOVOrder = null;

            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = null;
            //SK_S17-TWAP L1版

            skCallbacks.cbRspSK_S05_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = null;
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = null;

            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = null;
            //SK_S19-VWAP+L1版
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = null;
            //SK_S20-VWAP L1版
            skCallbacks.cbRspSK_S05_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S05_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S05_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S05_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S05_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = null;

            ///S06-结构化产品算法TSIF-策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S06_AddSpotBasket = null;
            skCallbacks.cbRspSK_S06_DelSpotBasket = null;
            skCallbacks.cbRspSK_S06_UptSpotBasket = null;
            skCallbacks.cbRspSK_S06_QrySpotBasket = null;
            skCallbacks.cbRspSK_S06_AddInstrument = null;
            skCallbacks.cbRspSK_S06_DelInstrument = null;
            skCallbacks.cbRspSK_S06_UptInstrument = null;
            skCallbacks.cbRspSK_S06_QryInstrument = null;
            skCallbacks.cbRspSK_S06_AddCombOrder = null;
            skCallbacks.cbRspSK_S06_UptCombOrder = null;
            skCallbacks.cbRspSK_S06_DelCombOrder = null;
            skCallbacks.cbRspSK_S06_QryCombOrder = null;
            skCallbacks.cbRspSK_S06_RunCombOrder = null;
            skCallbacks.cbRspSK_S06_StopCombOrder = null;
            skCallbacks.cbRspSK_S06_ManualCombOrder = null;
            skCallbacks.cbRspSK_S06_AddFeeParam = null;
            skCallbacks.cbRspSK_S06_DelFeeParam = null;
            skCallbacks.cbRspSK_S06_UptFeeParam = null;
            skCallbacks.cbRspSK_S06_QryFeeParam = null;


            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S06_RTNOrderStatus = null;

            ///S07-结构化产品算法TSIFVA-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理

            skCallbacks.cbRspSK_S07_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S07_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S07_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S07_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S07_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S07_StopTPOVOrder = null;

            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = null;

            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = null;

            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = null;

            ///S07-巨浪TWAP/POV-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理
            //SK_S17-TWAP L1版
            skCallbacks.cbRspSK_S07_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S07_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S07_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S07_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S07_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = null;


            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = null;
            //SK_S18-TWAP+L1版
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = null;

            //SK_S20-VWAP L1版
            skCallbacks.cbRspSK_S07_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S07_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S07_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S07_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S07_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = null;
            //SK_S19-VWAP+L1版
            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = null;

            ///S09-条件单算法COND-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理
            skCallbacks.cbRspSK_S09_AddCondOrder = null;
            skCallbacks.cbRspSK_S09_UptCondOrder = null;
            skCallbacks.cbRspSK_S09_CancelCondOrder = null;
            skCallbacks.cbRspSK_S09_DelCondOrder = null;
            skCallbacks.cbRspSK_S09_QryCondOrder = null;
            skCallbacks.cbRspSK_S09_QryCondOrderLimit = null;
            skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = null;
            ///S10-条件单算法COND-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理
            skCallbacks.cbRspSK_S10_AddCondOrder = null;
            skCallbacks.cbRspSK_S10_UptCondOrder = null;
            skCallbacks.cbRspSK_S10_CancelCondOrder = null;
            skCallbacks.cbRspSK_S10_DelCondOrder = null;
            skCallbacks.cbRspSK_S10_QryCondOrder = null;
            skCallbacks.cbRspSK_S10_QryCondOrderLimit = null;
            skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = null;


            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = null;

            ///S11-仓位管理算法POSMAN-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理
            skCallbacks.cbRspSK_S11_AddPosMan = null;
            skCallbacks.cbRspSK_S11_UptPosMan = null;
            skCallbacks.cbRspSK_S11_RunPosMan = null;
            skCallbacks.cbRspSK_S11_StopPosMan = null;
            skCallbacks.cbRspSK_S11_DelPosMan = null;
            skCallbacks.cbRspSK_S11_QryPosMan = null;
            skCallbacks.cbRspSK_S11_AddAndRunPosMan = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S11_RTNPosManStatus = null;
            ///S12-仓位管理算法POSMAN-策略模块：内部仅支持SetMsgCallback2接口
            ///算法下单处理
            skCallbacks.cbRspSK_S12_AddPosMan = null;
            skCallbacks.cbRspSK_S12_UptPosMan = null;
            skCallbacks.cbRspSK_S12_RunPosMan = null;
            skCallbacks.cbRspSK_S12_StopPosMan = null;
            skCallbacks.cbRspSK_S12_DelPosMan = null;
            skCallbacks.cbRspSK_S12_QryPosMan = null;
            skCallbacks.cbRspSK_S12_AddAndRunPosMan = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S12_RTNPosManStatus = null;
            ///S13-股票算法TWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S13_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S13_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S13_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S13_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S13_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S13_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S13_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = null;
            ///S13-股票算法TPOV-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S13_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S13_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S13_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S13_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S13_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S13_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S13_EndTPOVOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = null;
            ///S13-股票算法VWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S13_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S13_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S13_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S13_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S13_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S13_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S13_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = null;
            ///S13-股票算法ICE-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S13_AddICEOrder = null;
            skCallbacks.cbRspSK_S13_UptICEOrder = null;
            skCallbacks.cbRspSK_S13_DelICEOrder = null;
            skCallbacks.cbRspSK_S13_QryICEOrder = null;
            skCallbacks.cbRspSK_S13_RunICEOrder = null;
            skCallbacks.cbRspSK_S13_StopICEOrder = null;
            skCallbacks.cbRspSK_S13_EndICEOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = null;
            ///S14- 股票算法TWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S14_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S14_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S14_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S14_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S14_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S14_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S14_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = null;
            ///S14-股票算法TPOV-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S14_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S14_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S14_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S14_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S14_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S14_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S14_EndTPOVOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = null;
            ///S14-股票算法VWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S14_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S14_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S14_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S14_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S14_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S14_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S14_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = null;
            ///S14-股票算法ICE-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S14_AddICEOrder = null;
            skCallbacks.cbRspSK_S14_UptICEOrder = null;
            skCallbacks.cbRspSK_S14_DelICEOrder = null;
            skCallbacks.cbRspSK_S14_QryICEOrder = null;
            skCallbacks.cbRspSK_S14_RunICEOrder = null;
            skCallbacks.cbRspSK_S14_StopICEOrder = null;
            skCallbacks.cbRspSK_S14_EndICEOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = null;
            ///S15-网格交易算法GridTrade-策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S15_AddGridTrade = null;
            skCallbacks.cbRspSK_S15_UptGridTrade = null;
            skCallbacks.cbRspSK_S15_DelGridTrade = null;
            skCallbacks.cbRspSK_S15_QryGridTrade = null;
            skCallbacks.cbRspSK_S15_RunGridTrade = null;
            skCallbacks.cbRspSK_S15_StopGridTrade = null;
            skCallbacks.cbRspSK_S15_EndGridTrade = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S15_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = null;
            ///S16-两市ETF网格交易--策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S16_AddGridTrade = null;
            skCallbacks.cbRspSK_S16_UptGridTrade = null;
            skCallbacks.cbRspSK_S16_DelGridTrade = null;
            skCallbacks.cbRspSK_S16_QryGridTrade = null;
            skCallbacks.cbRspSK_S16_RunGridTrade = null;
            skCallbacks.cbRspSK_S16_StopGridTrade = null;
            skCallbacks.cbRspSK_S16_EndGridTrade = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S16_AddAndRunGridTrade = null;

            skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = null;
            ///S17-股票算法TWAP L1版
            skCallbacks.cbRspSK_S17_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S17_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S17_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S17_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S17_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S17_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S17_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = null;
            ///S18-股票算法TWAP+ L1版
            skCallbacks.cbRspSK_S18_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S18_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S18_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S18_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S18_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S18_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S18_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = null;
            ///S17-股票算法VWAP L1版
            skCallbacks.cbRspSK_S17_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S17_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S17_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S17_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S17_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S17_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S17_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = null;
            ///S18-股票算法VWAP+ L1版
            skCallbacks.cbRspSK_S18_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S18_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S18_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S18_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S18_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S18_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S18_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = null;
            ///S19-两市ETF网格交易--策略模块：内部仅支持SetMsgCallback1接口
            skCallbacks.cbRspSK_S19_AddGridTrade = null;
            skCallbacks.cbRspSK_S19_UptGridTrade = null;
            skCallbacks.cbRspSK_S19_DelGridTrade = null;
            skCallbacks.cbRspSK_S19_QryGridTrade = null;
            skCallbacks.cbRspSK_S19_RunGridTrade = null;
            skCallbacks.cbRspSK_S19_StopGridTrade = null;
            skCallbacks.cbRspSK_S19_EndGridTrade = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S19_AddAndRunGridTrade = null;

            skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = null;
            ///S20-ETF网格交易算法VWAP L1版
            skCallbacks.cbRspSK_S20_AddGridTrade = null;
            skCallbacks.cbRspSK_S20_UptGridTrade = null;
            skCallbacks.cbRspSK_S20_DelGridTrade = null;
            skCallbacks.cbRspSK_S20_QryGridTrade = null;
            skCallbacks.cbRspSK_S20_RunGridTrade = null;
            skCallbacks.cbRspSK_S20_StopGridTrade = null;
            skCallbacks.cbRspSK_S20_EndGridTrade = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S20_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = null;
            ///S21-ETF套利算法AutoDebt-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S21_AddAutoDebt = null;
            skCallbacks.cbRspSK_S21_UptAutoDebt = null;
            skCallbacks.cbRspSK_S21_DelAutoDebt = null;
            skCallbacks.cbRspSK_S21_QryAutoDebt = null;
            skCallbacks.cbRspSK_S21_RunAutoDebt = null;
            skCallbacks.cbRspSK_S21_EndAutoDebt = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = null;
            ///S22--深市TWAP算法
            skCallbacks.cbRspSK_S22_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S22_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S22_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S22_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S22_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S22_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S22_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = null;
            ///S22--深市TPOV算法
            skCallbacks.cbRspSK_S22_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S22_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S22_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S22_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S22_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S22_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S22_EndTPOVOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = null;
            skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = null;
            ///S22--深市VWAP算法
            skCallbacks.cbRspSK_S22_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S22_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S22_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S22_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S22_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S22_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S22_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = null;
            ///S22--深市ICE算法
            skCallbacks.cbRspSK_S22_AddICEOrder = null;
            skCallbacks.cbRspSK_S22_UptICEOrder = null;
            skCallbacks.cbRspSK_S22_DelICEOrder = null;
            skCallbacks.cbRspSK_S22_QryICEOrder = null;
            skCallbacks.cbRspSK_S22_RunICEOrder = null;
            skCallbacks.cbRspSK_S22_StopICEOrder = null;
            skCallbacks.cbRspSK_S22_EndICEOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S22_AddAndRunICEOrder = null;
            skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = null;
            ///S23--沪市TWAP算法
            skCallbacks.cbRspSK_S23_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S23_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S23_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S23_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S23_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S23_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S23_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = null;
            ///S23--沪市TPOV算法
            skCallbacks.cbRspSK_S23_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S23_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S23_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S23_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S23_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S23_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S23_EndTPOVOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = null;
            skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = null;
            ///S23--沪市VWAP算法
            skCallbacks.cbRspSK_S23_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S23_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S23_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S23_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S23_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S23_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S23_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = null;
            ///S23--沪市ICE算法
            skCallbacks.cbRspSK_S23_AddICEOrder = null;
            skCallbacks.cbRspSK_S23_UptICEOrder = null;
            skCallbacks.cbRspSK_S23_DelICEOrder = null;
            skCallbacks.cbRspSK_S23_QryICEOrder = null;
            skCallbacks.cbRspSK_S23_RunICEOrder = null;
            skCallbacks.cbRspSK_S23_StopICEOrder = null;
            skCallbacks.cbRspSK_S23_EndICEOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S23_AddAndRunICEOrder = null;
            skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = null;
            ///S24- TWAP/POV-L2版 本地化算法动态子单 本地动态调整
            skCallbacks.cbRspSK_S24_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S24_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S24_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S24_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S24_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S24_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S24_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = null;
            ///S25-TWAP/POV-L2版 TWAP算法子单
            skCallbacks.cbRspSK_S25_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S25_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S25_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S25_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S25_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S25_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S25_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = null;
            ///S26-股票算法POSMAN-策略模块：内部仅支持SetMsgCallback1/2接口
            skCallbacks.cbRspSK_S26_AddPosMan = null;
            skCallbacks.cbRspSK_S26_UptPosMan = null;
            skCallbacks.cbRspSK_S26_RunPosMan = null;
            skCallbacks.cbRspSK_S26_StopPosMan = null;
            skCallbacks.cbRspSK_S26_DelPosMan = null;
            skCallbacks.cbRspSK_S26_QryPosMan = null;
            skCallbacks.cbRspSK_S26_AddAndRunPosMan = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S26_RTNPosManStatus = null;
            ///S27-股票算法POSMAN-策略模块：内部仅支持SetMsgCallback1/2接口
            skCallbacks.cbRspSK_S27_AddPosMan = null;
            skCallbacks.cbRspSK_S27_UptPosMan = null;
            skCallbacks.cbRspSK_S27_RunPosMan = null;
            skCallbacks.cbRspSK_S27_StopPosMan = null;
            skCallbacks.cbRspSK_S27_DelPosMan = null;
            skCallbacks.cbRspSK_S27_QryPosMan = null;
            skCallbacks.cbRspSK_S27_AddAndRunPosMan = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S27_RTNPosManStatus = null;
            ///S28-股票算法AutoDebt-策略模块：内部仅支持SetMsgCallback1/2接口
            skCallbacks.cbRspSK_S28_AddAutoDebt = null;
            skCallbacks.cbRspSK_S28_UptAutoDebt = null;
            skCallbacks.cbRspSK_S28_DelAutoDebt = null;
            skCallbacks.cbRspSK_S28_QryAutoDebt = null;
            skCallbacks.cbRspSK_S28_RunAutoDebt = null;
            skCallbacks.cbRspSK_S28_EndAutoDebt = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = null;
            ///S29-股票算法AutoDebt-策略模块：内部仅支持SetMsgCallback1/2接口
            skCallbacks.cbRspSK_S29_AddAutoDebt = null;
            skCallbacks.cbRspSK_S29_UptAutoDebt = null;
            skCallbacks.cbRspSK_S29_DelAutoDebt = null;
            skCallbacks.cbRspSK_S29_QryAutoDebt = null;
            skCallbacks.cbRspSK_S29_RunAutoDebt = null;
            skCallbacks.cbRspSK_S29_EndAutoDebt = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = null;
            ///S30-股票算法TWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S30_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S30_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S30_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S30_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S30_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S30_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S30_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = null;
            ///S30-股票算法VWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S30_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S30_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S30_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S30_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S30_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S30_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S30_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = null;
            ///S31-单腿单向算法L2 TWAP/VWAP-L2固有算法股票融资融券
            skCallbacks.cbRspSK_S31_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S31_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S31_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S31_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S31_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S31_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S31_EndTWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = null;
            ///S31-股票算法VWAP-策略模块：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S31_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S31_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S31_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S31_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S31_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S31_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S31_EndVWAPOrder = null;
            ///算法下单下行回调函数
            skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = null;
            ///S32-条件单算法COND-融资融券算法：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S32_AddCondOrder = null;
            skCallbacks.cbRspSK_S32_UptCondOrder = null;
            skCallbacks.cbRspSK_S32_CancelCondOrder = null;
            skCallbacks.cbRspSK_S32_DelCondOrder = null;
            skCallbacks.cbRspSK_S32_QryCondOrder = null;
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = null;
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = null;
            ///S33-条件单算法COND-融资融券算法：内部仅支持SetMsgCallback2接口
            skCallbacks.cbRspSK_S33_AddCondOrder = null;
            skCallbacks.cbRspSK_S33_UptCondOrder = null;
            skCallbacks.cbRspSK_S33_CancelCondOrder = null;
            skCallbacks.cbRspSK_S33_DelCondOrder = null;
            skCallbacks.cbRspSK_S33_QryCondOrder = null;
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = null;
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = null;
            ///算法下单下行回调函数
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = null;
            ///股票算法策略指令
            skCallbacks.cbRspSK_ACCT_AddCommand = null;
            skCallbacks.cbRspSK_ACCT_UptCommand = null;
            skCallbacks.cbRspSK_ACCT_DelCommand = null;
            skCallbacks.cbRspSK_ACCT_QryCommand = null;
            skCallbacks.cbRspSK_AddUserDefineMsg = null;
            skCallbacks.cbRspSK_UptUserDefineMsg = null;
            skCallbacks.cbRspSK_DelUserDefineMsg = null;
            skCallbacks.cbRspSK_QryUserDefineMsg = null;
            skCallbacks.cbRtnSK_RtnErrMsg = null;
            skCallbacks.cbRspSK_LogSysLogin = null;
            skCallbacks.cbRspSK_StockSubMarket = null;

            ///股票算法策略Deep-MasterOrderParam
            skCallbacks.cbRspSK_Deep_M_InsertOrder = null;
            skCallbacks.cbRspSK_Deep_M_OperateOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryChildOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryPermission = null;
            skCallbacks.cbRspSK_Deep_M_QryPerformanceTZero = null;
            skCallbacks.cbRspSK_Deep_M_QryPerformanceTwap = null;
            skCallbacks.cbRspSK_Deep_M_QryParentOrderFinalVerified = null;
            skCallbacks.cbRspSK_Deep_M_ParentOrderModify = null;
            /////股票算法策略Deep-SubOrderParam
            skCallbacks.cbRspSK_Deep_S_InsertOrder = null;
            skCallbacks.cbRspSK_Deep_S_OperateOrder = null;
            skCallbacks.cbRspSK_Deep_S_QryOrder = null;
            skCallbacks.cbRspSK_Deep_S_QryChildOrder = null;
            skCallbacks.cbRspSK_Deep_S_QryPermission = null;
            skCallbacks.cbRspSK_Deep_S_QryPerformanceTZero = null;
            skCallbacks.cbRspSK_Deep_S_QryPerformanceTwap = null;
            skCallbacks.cbRspSK_Deep_S_QryParentOrderFinalVerified = null;
            skCallbacks.cbRspSK_Deep_S_ParentOrderModify = null;
            ///添加MOM回调
            skCallbacks.cbRspSK_MOM_TradeLoginEx = apextradeHandler.RspSK_MOM_TradeLoginEx;
            // From here on, each MOM entry is bound to the handler method whose name is the entry
            // name without its cb or cbs prefix. Supporting a new MOM reply therefore needs both
            // an entry in the table and a matching method on ApexStTraderHandler. Login, query,
            // order entry, withdrawal, ETF, LOF and new stock replies all land on the handler
            // created by this login.
            skCallbacks.cbRspSK_MOM_QueryCusNodeinfo = apextradeHandler.RspSK_MOM_QueryCusNodeinfo;
            skCallbacks.cbRspSK_MOM_QueryAccInfoEx = apextradeHandler.RspSK_MOM_QueryAccInfoEx;
            skCallbacks.cbRspSK_MOM_QueryPositionsEx = apextradeHandler.RspSK_MOM_QueryPositionsEx;
            skCallbacks.cbRspSK_MOM_QueryFundInfoEx = apextradeHandler.RspSK_MOM_QueryFundInfoEx;
            skCallbacks.cbRspSK_MOM_QueryOrdersEx = apextradeHandler.RspSK_MOM_QueryOrdersEx;
            skCallbacks.cbRspSK_MOM_QueryMatchsEx = apextradeHandler.RspSK_MOM_QueryMatchsEx;
            skCallbacks.cbRspSK_MOM_TradableQtyEx = apextradeHandler.RspSK_MOM_TradableQtyEx;
            skCallbacks.cbRspSK_MOM_QueryALLETFXXEx = apextradeHandler.RspSK_MOM_QueryALLETFXXEx;
            skCallbacks.cbRspSK_MOM_QueryETFShareEx = apextradeHandler.RspSK_MOM_QueryETFShareEx;
            skCallbacks.cbRspSK_MOM_OrderEntrustEx_ASync = apextradeHandler.RspSK_MOM_OrderEntrustEx_ASync;
            skCallbacks.cbRspSK_MOM_ETFEntrustEx_ASync = apextradeHandler.RspSK_MOM_ETFEntrustEx_ASync;
            skCallbacks.cbRspSK_MOM_OrderWithdrawEx_ASync = apextradeHandler.RspSK_MOM_OrderWithdrawEx_ASync;
            skCallbacks.cbRspSK_MOM_ETFWithdrawEx_ASync = apextradeHandler.RspSK_MOM_ETFWithdrawEx_ASync;
            skCallbacks.cbsRspSK_MOM_FXYWEx_ASync = apextradeHandler.RspSK_MOM_FXYWEx_ASync;
            skCallbacks.cbsRspSK_MOM_FXYWWithdrawEx_ASync = apextradeHandler.RspSK_MOM_FXYWWithdrawEx_ASync;
            skCallbacks.cbsRspSK_MOM_QueryNewStockInfo = apextradeHandler.RspSK_MOM_QueryNewStockInfo;
            skCallbacks.cbsRspSK_MOM_FXYWTradableQtyEx = apextradeHandler.RspSK_MOM_FXYWTradableQtyEx;
            skCallbacks.cbRspSK_MOM_LofEx_ASync = apextradeHandler.RspSK_MOM_LofEx_ASync;
            skCallbacks.cbRspSK_MOM_LofWithdrawEx_ASync = apextradeHandler.RspSK_MOM_LofWithdrawEx_ASync;
            skCallbacks.cbRspSK_MOM_LofTradableQtyEx = apextradeHandler.RspSK_MOM_LofTradableQtyEx;
            skCallbacks.cbRspSK_MOM_QueryPSQYEx = apextradeHandler.RspSK_MOM_QueryPSQYEx;
            // Replies to setting the function and message callbacks are bound to the same handler
            // as the query and order replies above.
            skCallbacks.cbRspSK_MOM_RtnSetFuncCallback = apextradeHandler.RspSK_MOM_RtnSetFuncCallback;
            skCallbacks.cbRspSK_MOM_RtnSetMsgCallback = apextradeHandler.RspSK_MOM_RtnSetMsgCallback;
            /////MOM子策略[初始化相关]
            skCallbacks.cbRspSK_MOMALGO_InitUser = apextradeHandler.RspSK_MOMALGO_InitUser;
            ///MOM-GridTrade-S01
            skCallbacks.cbRspSK_MOMALGO_S01_AddGridTrade = apextradeHandler.RspSK_MOMALGO_S01_AddGridTrade;
            // The grid entries (S01) include the status push RTNGridTradeStatus next to the
            // request replies. They are bound on the same handler that MOMALGO_S01_HandleGridTrade
            // forwards grid orders to.
            skCallbacks.cbRspSK_MOMALGO_S01_UptGridTrade = apextradeHandler.RspSK_MOMALGO_S01_UptGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_DelGridTrade = apextradeHandler.RspSK_MOMALGO_S01_DelGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_QryGridTrade = apextradeHandler.RspSK_MOMALGO_S01_QryGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_RunGridTrade = apextradeHandler.RspSK_MOMALGO_S01_RunGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_StopGridTrade = apextradeHandler.RspSK_MOMALGO_S01_StopGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_EndGridTrade = apextradeHandler.RspSK_MOMALGO_S01_EndGridTrade;
            skCallbacks.cbRspSK_MOMALGO_S01_AddAndRunGridTrade = apextradeHandler.RspSK_MOMALGO_S01_AddAndRunGridTrade;
            skCallbacks.cbRtnSK_MOMALGO_S01_RTNGridTradeStatus = apextradeHandler.RtnSK_MOMALGO_S01_RTNGridTradeStatus;
            ///MOM-Twap-S02
            skCallbacks.cbRspSK_MOMALGO_S02_AddTwap = apextradeHandler.RspSK_MOMALGO_S02_AddTwap;
            // TWAP and TWAP+ each get their own add, update, delete, query, run, stop, end,
            // add-and-run and status entries. They are bound on the same handler that
            // MOMALGO_S02_HandleTwap forwards those orders to.
            skCallbacks.cbRspSK_MOMALGO_S02_UptTwap = apextradeHandler.RspSK_MOMALGO_S02_UptTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_DelTwap = apextradeHandler.RspSK_MOMALGO_S02_DelTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_QryTwap = apextradeHandler.RspSK_MOMALGO_S02_QryTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_RunTwap = apextradeHandler.RspSK_MOMALGO_S02_RunTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_StopTwap = apextradeHandler.RspSK_MOMALGO_S02_StopTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_EndTwap = apextradeHandler.RspSK_MOMALGO_S02_EndTwap;
            skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTwap = apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTwap;
            skCallbacks.cbRtnSK_MOMALGO_S02_RTNTwapStatus = apextradeHandler.RtnSK_MOMALGO_S02_RTNTwapStatus;
            skCallbacks.cbRspSK_MOMALGO_S02_AddTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_AddTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_UptTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_UptTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_DelTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_DelTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_QryTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_QryTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_RunTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_RunTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_StopTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_StopTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_EndTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_EndTwapPlus;
            skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTwapPlus = apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTwapPlus;
            skCallbacks.cbRtnSK_MOMALGO_S02_RTNTwapPlusStatus = apextradeHandler.RtnSK_MOMALGO_S02_RTNTwapPlusStatus;
            ///MOM-POV-S02
            skCallbacks.cbRspSK_MOMALGO_S02_AddTpov += apextradeHandler.RspSK_MOMALGO_S02_AddTpov;
            // These POV entries are added with += onto the table created at the top of this
            // method. That table is replaced on every login, so each login binds each POV handler
            // exactly once.
            skCallbacks.cbRspSK_MOMALGO_S02_UptTpov += apextradeHandler.RspSK_MOMALGO_S02_UptTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_DelTpov += apextradeHandler.RspSK_MOMALGO_S02_DelTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_QryTpov += apextradeHandler.RspSK_MOMALGO_S02_QryTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_RunTpov += apextradeHandler.RspSK_MOMALGO_S02_RunTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_StopTpov += apextradeHandler.RspSK_MOMALGO_S02_StopTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_EndTpov += apextradeHandler.RspSK_MOMALGO_S02_EndTpov;
            skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTpov += apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTpov;
            skCallbacks.cbRtnSK_MOMALGO_S02_RTNTpovStatus += apextradeHandler.RtnSK_MOMALGO_S02_RTNTpovStatus;
        }
        /// <summary>
        /// Sends the MOM server init request for userID. It takes the MOM address, the MOM send
        /// port and the query receive port from skServer, and passes them with the character 'M'
        /// and the callback table. It reads apextradeHandler.NeedInit first, so it throws
        /// NullReferenceException if called before any type 6 login or after ExitTraderApi has
        /// cleared the handler.
        /// </summary>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // The init request is sent only while the handler reports NeedInit; otherwise nothing
            // is sent. skServer is dereferenced in this branch, so it must not be null when an
            // init is due, even though LoginTrader lets it default to null.
            if (apextradeHandler.NeedInit)
            {
                // The table built by InitCallBack is handed to the server here, so InitCallBack
                // must have run for the current apextradeHandler before this call.
                int iRet = StApexServerUtility.ReqSK_Init(skServer.SkywayMOMAddress, skServer.SkywayMOMSendPort, skServer.SkywayQryRecvPort,
                   userID, 'M', skCallbacks);

                // A zero return only means the init request was sent. The outcome of the
                // connection arrives later through cbOnConnected and cbRspSK_Init. The result is
                // logged and not returned, so callers cannot see a failure here.
                string resultMsg = iRet == 0 ? "发送MOM后台初始化连接成功" : "发送MOM后台初始化连接失败";
                TraceHelper.Default.Info(resultMsg);
            }
        }




        /// <summary>
        /// Closes the session for whichever broker type the last login set. Under type 0, before
        /// any login, neither branch matches: nothing happens and the global login flag is left as
        /// it is.
        /// </summary>
        public void ExitTraderApi()
        {
            // Teardown for 6 ends the server session and drops the handler. It then tells the
            // application the login has failed with a connection-lost message, so the login status
            // shown follows this event. MomBrokderType stays 6 while apextradeHandler is null, so
            // LoginTrader must run again before any order, cancel or query.
            if (this.MomBrokderType == 6)
            {
                // After the exit request the handler field is set to null. skCallbacks still holds
                // delegates bound to that handler object, which keep it reachable until the next
                // login rebuilds the table.
                StApexServerUtility.ReqSK_Exit();
                this.apextradeHandler = null;
                // The global login flag is cleared in both branches, so code reading
                // Global.LoginApexSys sees the adapter as logged out after an exit from either
                // type.
                Global.LoginApexSys = false;
                // The event is tagged with the APEX login flow, a Failed status and the MOM login
                // type, and is sent through AppProxyHandler as a login status event.
                ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.WF_LoginAPEX);
                resp.ResponseStatus = AppResponseStatus.Failed;
                resp.ResponseMessage = "MOM-交易服务器连接已中断";
                resp.apiLoginType = ApiLoginType.RT_MOM;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ET_SYSLoginStatus, resp);
            }
            else if (this.MomBrokderType == 7)
            {
                // For 7 no status event is sent; only the login flag is cleared. tradeHandler
                // stays null until something creates it again, and the constructor does not run
                // again.
                this.tradeHandler.ExitTraderApi();
                this.tradeHandler = null;
                Global.LoginApexSys = false;
            }
        }

        /// <summary>
        /// Sends one order built from fld. The exchange, direction and price type are converted
        /// first under every broker type. Under type 0 the conversion still happens but no handler
        /// is called.
        /// </summary>
        public void ToraOrderInsert(CTORATstpInputOrderField fld, long requestID)
        {

            // Exchange and price type are converted from the input field to the codes the handlers
            // take. The price type depends on exchange, price type and volume condition together.
            string ExchangeID = DescriptionHelper.GetEnumFieldDescription((APEXTradeMarketType)fld.ExchangeID);
            // The exchange code is the description text of the APEXTradeMarketType member that
            // fld.ExchangeID casts to. The "BJ" test below and every handler call therefore see
            // that text, not the raw number.
            string SecurityID = fld.SecurityID;
            // GetTradeTypeIndex gives the numeric trade type code that the branches below compare
            // with 29, 30, 4, 42 and 43. Code 4 is rewritten to 41, 1 or 14 before it is passed
            // on; other codes go through as they are.
            int Direction = DescriptionApexHelper.GetTradeTypeIndex(fld.Direction);
            int VolumeTotalOriginal = fld.VolumeTotalOriginal;
            double LimitPrice = fld.LimitPrice;
            int OrderPriceType = DescriptionApexHelper.GetPriceTypeIndex(fld.ExchangeID,fld.OrderPriceType, fld.VolumeCondition);
            // The request ID starts as the decimal text of requestID; for example, 1001 gives
            // "1001".
            string requestId_s = requestID.ToString();
            // A non-empty SInfo replaces the numeric request ID as the text passed on. The
            // tradeHandler calls under 7 parse it back with long.Parse, which throws
            // FormatException unless it is a whole number in the long range.
            if (!string. IsNullOrEmpty(fld.SInfo))
            {
                // The override happens before the direction test. So when SInfo is "stkcnrg", that
                // same text also becomes the request ID handed to FundOrderInsert. Example:
                // requestID 1001 with SInfo "2002" sends "2002", and with empty SInfo it sends
                // "1001".
                requestId_s = fld.SInfo;
            }

            // Under 6 every call goes to apextradeHandler, with the request ID as text.
            if (this.MomBrokderType == 6)
            {
                // Direction is the code from GetTradeTypeIndex. Codes 29 and 30, code 4, and codes
                // 42 and 43 go to dedicated handler calls; any other code goes to the plain order
                // insert.
                if (Direction == 29 || Direction == 30)
                {
                    //ETF申赎
                    this.apextradeHandler.ETFOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s);
                }
                else if(Direction == 4)
                {
                    // Code 4 is never forwarded as is. It becomes 41 when SInfo is "stkcnrg";
                    // otherwise it becomes 1 when ExchangeID is "BJ" and 14 for any other
                    // exchange.
                    if(fld.SInfo == "stkcnrg")
                    {
                        // Example: trade type code 4 with SInfo "stkcnrg" reaches FundOrderInsert
                        // as code 41, with the request ID text "stkcnrg" and IInfo passed through
                        // unchanged.
                        Direction = 41;
                        this.apextradeHandler.FundOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s,fld.IInfo);
                    }
                    else
                    {
                        // ExchangeID is the description text of the market enum, so this test
                        // depends on that description reading exactly "BJ".
                        if (ExchangeID=="BJ")
                        {
                            Direction = 1;
                        }
                        else
                        {
                            Direction = 14;
                        }
                        // IInfo goes unchanged to the IPO call, as it does to the fund and plain
                        // order calls; the ETF call takes no IInfo. Example: code 4 on exchange
                        // text "BJ" arrives here as code 1, and on exchange text "SH" as code 14.
                        this.apextradeHandler.IPOOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                    }

                }
                else if(Direction==42|| Direction == 43)
                {
                    //债券申赎
                    this.apextradeHandler.FundOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                }
                else
                {
                    // Any trade type code other than 4, 29, 30, 42 and 43 is passed here
                    // unchanged, together with the converted price type and IInfo.
                    this.apextradeHandler.OrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                }
            }
            else if(this.MomBrokderType == 7)
            {
                // Under 7 the ETF and plain order calls go to tradeHandler, which takes the
                // request ID as a long.
                if (Direction == 29 || Direction == 30)
                {
                    //ETF申赎
                    this.tradeHandler.ETFOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, long.Parse(requestId_s));
                }
                else if (Direction == 4)
                {
                    // The type 7 branch repeats the type 6 rules for codes 4, 42 and 43, and these
                    // calls go to apextradeHandler with the request ID as text. Only the ETF and
                    // plain order calls in this branch use tradeHandler.
                    if (fld.SInfo == "stkcnrg")
                    {
                        Direction = 41;
                        this.apextradeHandler.FundOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                    }
                    else
                    {
                        if (ExchangeID == "BJ")
                        {
                            Direction = 1;
                        }
                        else
                        {
                            Direction = 14;
                        }
                        this.apextradeHandler.IPOOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                    }

                }
                else if (Direction == 42 || Direction == 43)
                {
                    //债券申赎
                    this.apextradeHandler.FundOrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, requestId_s, fld.IInfo);
                }
                else
                {
                    // tradeHandler takes the request ID as a long. Example: requestID 1001 with
                    // empty SInfo passes 1001, and SInfo "77" passes 77. SInfo "abc" makes
                    // long.Parse throw before any handler call is made.
                    this.tradeHandler.OrderInsert(ExchangeID, SecurityID, Direction, VolumeTotalOriginal, LimitPrice, OrderPriceType, long.Parse(requestId_s));
                }
            }
       }
        /// <summary>
        /// Builds a batch vector with one row per field. Each field is converted the same way as in
        /// the single order method: exchange description text, trade type code from
        /// GetTradeTypeIndex and price type code from GetPriceTypeIndex.
        /// </summary>
        public void ToraOrderInsert(List<CTORATstpInputOrderField> fldList, long requestID)
        {

            // A new, empty vector is created on each call, so rows from separate calls never share
            // a vector.
            ITPDKWrapper.BatchOrderInfoVector PVec = new ITPDKWrapper.BatchOrderInfoVector();

            // A null list leaves the vector empty.
            if (fldList != null)
            {
                // Rows are added in list order, so row positions in the vector follow the
                // positions in fldList. An empty list gives an empty vector, just like a null one.
                for (int icnt = 0; icnt < fldList.Count; icnt++)
                {
                    CTORATstpInputOrderField fld = fldList[icnt];

                    ITPDKWrapper.BatchOrderInfo tRow = new ITPDKWrapper.BatchOrderInfo();
                    // Each row repeats the per-field conversion, so fields on different exchanges
                    // in one list get their own exchange text and their own shareholder code
                    // below.
                    string ExchangeID = DescriptionHelper.GetEnumFieldDescription((APEXTradeMarketType)fld.ExchangeID);
                    string SecurityID = fld.SecurityID;
                    int Direction = DescriptionApexHelper.GetTradeTypeIndex(fld.Direction);
                    int VolumeTotalOriginal = fld.VolumeTotalOriginal;
                    double LimitPrice = fld.LimitPrice;
                    int OrderPriceType = DescriptionApexHelper.GetPriceTypeIndex(fld.ExchangeID,fld.OrderPriceType, fld.VolumeCondition);
                    long requestId_s = requestID;
                    // long.TryParse sets requestId_s to 0 when SInfo is not a whole number, so the
                    // requestID passed in is not kept in that case.
                    if (!string.IsNullOrEmpty(fld.SInfo))
                    {
                        long.TryParse(fld.SInfo,out requestId_s);
                    }
                    // The row takes the converted exchange text, security code, trade type code,
                    // quantity, limit price and price type code, in the same forms that the single
                    // order handler calls receive.
                    tRow.Jys = ExchangeID;
                    tRow.Zqdm = SecurityID;
                    tRow.Jylb = Direction;
                    tRow.Wtsl = VolumeTotalOriginal;
                    tRow.Wtjg = LimitPrice;
                    tRow.Ddlx = OrderPriceType;
                    // GetGDH is called on tradeHandler whatever the broker type, so tradeHandler
                    // must not be null. It is null only after ExitTraderApi under type 7.
                    tRow.Gdh = this.tradeHandler.GetGDH(ExchangeID);
                    PVec.Add(tRow);

                }
            }
        }

        /// <summary>
        /// Cancels one order by exchange and numeric system ID. The caller's flag picks between the
        /// ETF withdrawal and the ordinary cancel, and the broker type picks the handler. Under
        /// type 0 nothing is sent.
        /// </summary>
        public void ToraOrderCancle(CTORATstpInputOrderActionField fld, bool isETFCancle)
        {
            string ExchangeID = DescriptionHelper.GetEnumFieldDescription((APEXTradeMarketType)fld.ExchangeID);
            string OrderSysID = fld.OrderSysID;
            // Example: OrderSysID "000123" parses to 123, so leading zeros are not kept. A null or
            // empty OrderSysID fails to parse and leaves 0.
            long OrderSysID_d = 0;
            // A system ID that is not a whole number leaves OrderSysID_d at 0, and that 0 is
            // passed on as the order to cancel.
            long.TryParse(OrderSysID, out OrderSysID_d);

            if (this.MomBrokderType == 6)
            {
                // ETF orders are withdrawn through a separate call, so the caller must state which
                // kind of order it is cancelling.
                if (isETFCancle)
                {
                    this.apextradeHandler.ETFOrderCancle(ExchangeID, OrderSysID_d);
                }
                else
                {
                    this.apextradeHandler.ToraOrderCancle(ExchangeID, OrderSysID_d);
                }
            }else if (this.MomBrokderType ==7)
            {
                // Under type 7 the same flag picks between the two tradeHandler calls. They
                // receive the same exchange text and parsed ID as the type 6 calls.
                if (isETFCancle)
                {
                    this.tradeHandler.ETFOrderCancle(ExchangeID, OrderSysID_d);
                }
                else
                {
                    this.tradeHandler.ToraOrderCancle(ExchangeID, OrderSysID_d);
                }
            }
        }

        /// <summary>
        /// Asks the handler for the largest orderable volume for the converted exchange, security,
        /// trade type, price and price type. The method is void, so no result comes back to the
        /// caller from here.
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField fld)
        {

            // The same conversions as in the order methods are applied, so the query uses the same
            // exchange text and codes the handler receives when the order is placed.
            string ExchangeID = DescriptionHelper.GetEnumFieldDescription((APEXTradeMarketType)fld.ExchangeID);
                string SecurityID = fld.SecurityID;
                // No quantity is taken from fld, unlike in the order methods; the handler gets
                // direction, price and price type codes plus the wrapped request. Under type 0 the
                // wrapper is still built but no query is sent.
                int Direction = DescriptionApexHelper.GetTradeTypeIndex(fld.Direction);
                double  LimitPrice = fld.LimitPrice;
                int OrderPriceType = DescriptionApexHelper.GetPriceTypeIndex(fld.ExchangeID,fld.OrderPriceType, fld.VolumeCondition);
            // The original request is wrapped and passed along with the converted values, so the
            // handler receives the input field as well.
            APPToraMaxOrderFiledData fldAPP = new APPToraMaxOrderFiledData(fld);
            if (this.MomBrokderType == 6)
            {
                this.apextradeHandler.ToraQueryMaxOrderVolume(ExchangeID, SecurityID, Direction, LimitPrice, OrderPriceType, fldAPP);
            }
            else if (this.MomBrokderType == 7)
            {
                this.tradeHandler.ToraQueryMaxOrderVolume(ExchangeID, SecurityID, Direction, LimitPrice, OrderPriceType, fldAPP);
            }
        }

        /// <summary>
        /// Releases nothing; the server session is ended only by ExitTraderApi.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Fills in missing IDs on the grid order, tells the application, then sends the order to
        /// the MOM server under one sequence ID.
        /// </summary>
        public void MOMALGO_S01_HandleGridTrade(stGridTrade orderData, SKOperationType operationType)
        {
            // The shareholder code is looked up for the logged-in stock investor and the order's
            // exchange. It is used only when the order carries none.
            string strShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);//交易使用的股东代码
            // Example: if the asset registered under server ID "1" has AccountId "A1", an order
            // with a blank szAccountID is sent with "A1". If there is no such asset, it is sent
            // with the empty string.
            string accountidM = "";
            XtraMyAssetModel xtraMyAssetModel = new XtraMyAssetModel();
            // Only the asset registered under server ID "1" supplies the default account. If none
            // is found, the default account ID is the empty string.
            AppAssetData curAssetData11 = xtraMyAssetModel.GetToraAssetByServerID("1");
            if (curAssetData11 != null)
            {
                accountidM = curAssetData11.AccountId;
            }

            // Each blank field is filled from the login state; values already set by the caller
            // are kept.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                // The shareholder code above was looked up for Global.LoginedStockInvestorID, not
                // for the order's own investor ID. So an order that arrives with its own investor
                // ID but no shareholder code gets the logged-in investor's shareholder code.
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                // Here the user ID default comes from Global.LoginedStockUserIdAll, a separate
                // login value. The TWAP method below instead defaults UserID to the investor ID.
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = accountidM;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = strShareholder;
            }

            // One sequence ID ties the application record to the server request. It is taken once
            // and passed to both the event and the handler call, so replies can be matched to the
            // record.
            int seqenceId = SequenceManager.Instance.NextSkId;
            // CurSTKNode must be set before any algorithmic order is sent, since its node ID is
            // read unconditionally.
            orderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;

            // The event record is built from the filled orderData and stamped with the same
            // sequence ID and cStatus 'D'. It is tagged with the WF_Algo_S15_R flow type and sent
            // as the S15 MOM insert response event.
            ManageSkS15Response resp = new ManageSkS15Response(AppWorkingFlowType.WF_Algo_S15_R);
            resp.OprtSequenceId = seqenceId;
            resp.mOrderData = new BelsaRioRecordData(orderData);
            resp.mOrderData.SeqId = seqenceId;
            // The status is set on the event record only; orderData itself is not given a status
            // here before it goes to the handler.
            resp.mOrderData.cStatus = 'D';

            resp.OprtType = operationType;
            resp.OprtSuccess = true;
            // The application is told of the operation before the request goes out. OprtSuccess is
            // true here regardless of how the server later answers.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ET_SK_S15_MOM_InsertResponse, resp);

            // By this call orderData has its blank IDs filled and its node set, so the server
            // request carries the same IDs as the record in the event. The sequence ID goes as a
            // separate argument. The handler is not null-checked here, so a type 6 login must have
            // run.
            this.apextradeHandler.MOMALGO_S01_HandleGridTrade(orderData,  operationType,seqenceId);

        }

        /// <summary>
        /// Same flow as the grid order, for TWAP, TWAP+ and POV orders. Queries are announced to
        /// the application but not sent to the server.
        /// </summary>
        public void MOMALGO_S02_HandleTwap(S05CombOrderData mCombOrderToOprt, SKOperationType sKOperationType)
        {
            // investorID holds the value as passed in, before the default from Global is applied
            // below. The asset lookup uses this value; the UserID default and the shareholder
            // lookup use the defaulted one.
            string investorID = mCombOrderToOprt.InvestorID;
            string accountid = ""; //投资者账户ID
            XtraMyAssetModel xtraMyAssetModel = new XtraMyAssetModel();
            // Example: an order with a blank InvestorID is looked up with that blank ID. If no
            // asset matches, AccountID defaults to the empty string, even though InvestorID is
            // then filled from Global.LoginedStockInvestorID.
            AppAssetData curAssetData11 = xtraMyAssetModel.GetToraAssetByInvestorIDServerID(investorID, "1");
            if (curAssetData11 != null)
            {
                accountid = curAssetData11.AccountId;
            }

            if (string.IsNullOrEmpty(mCombOrderToOprt.InvestorID))
            {
                mCombOrderToOprt.InvestorID = Global.LoginedStockInvestorID;
            }
            // investorID is read again after the default, so from here on it holds the defaulted
            // value used for UserID and for the shareholder lookup.
            investorID = mCombOrderToOprt.InvestorID;
            // UserID defaults to the investor ID, not to a separate user ID.
            if (string.IsNullOrEmpty(mCombOrderToOprt.UserID))
            {
                // Example: with InvestorID and UserID both blank and logged-in investor "INV1",
                // both fields become "INV1".
                mCombOrderToOprt.UserID = investorID;
            }
            if (string.IsNullOrEmpty(mCombOrderToOprt.AccountID))
            {
                mCombOrderToOprt.AccountID = accountid;
            }
           
            if (string.IsNullOrEmpty(mCombOrderToOprt.ShareHolderID))
            {
                // The shareholder code is looked up for the defaulted investor ID and the
                // order's exchange, and only when the order has none.
                string shareHolderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)mCombOrderToOprt.iExchangeID);
                mCombOrderToOprt.ShareHolderID = shareHolderID;
            }
            int seqenceId = SequenceManager.Instance.NextSkId;
            // A run keeps the sequence ID that an earlier operation stored on the order, so the
            // application and the server see one ID for both steps. NextSkId has already been
            // taken above, and that value is dropped in this case. Any other operation, or a run
            // on an order whose seqenceId is zero or less, uses the new ID.
            if (sKOperationType == SKOperationType.RunOperate && mCombOrderToOprt.seqenceId > 0)
            {
                // Example: an add draws NextSkId 40 and stores it on the order. A later RunOperate
                // on that order draws 41, drops it, and reports and sends 40 again. A RunOperate
                // on an order that was never stored here, with seqenceId 0, uses the fresh ID.
                seqenceId = mCombOrderToOprt.seqenceId;
            }

            // The node ID is set on every call, so an order run again after the current stock node
            // changes carries the new node ID.
            mCombOrderToOprt.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            // The chosen sequence ID is stored on the order, so a later run of the same order can
            // reuse it.
            mCombOrderToOprt.seqenceId = seqenceId;

            // mOrderData is the order object itself, not a new record as in the grid method. The
            // event receiver and the handler call below therefore get the same instance.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.WF_Algo_S05_R)
            {
                OprtSequenceId = seqenceId,
                mOrderData = mCombOrderToOprt,
                OprtType = sKOperationType,
                OprtSuccess = true
            };

            // The S05 MOM insert response event is raised before the operation type or the
            // algorithm name is checked.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ET_SK_S05_MOM_InsertResponse, resp);

            // Queries stop here. The application has already been told of them, but nothing goes
            // to the server.
            if (sKOperationType == SKOperationType.QueryOperate)
            {
                return;
            }
            // The algorithm name is compared exactly and case-sensitively. Any other name,
            // including null, sends nothing to the server, although the event above has already
            // been raised with OprtSuccess true.
            if (mCombOrderToOprt.SuanFaMing == "TWAP")
            {
                // Each recognised name selects its own handler method, and all three get the same
                // order object, operation type and sequence ID chosen above.
                this.apextradeHandler.MOMALGO_S02_HandleTwap(mCombOrderToOprt, sKOperationType, seqenceId);
            }
            else if (mCombOrderToOprt.SuanFaMing == "TWAP+")
            {
                // The text "TWAP+" is routed to MOMALGO_S02_HandleTwapAdd, with the same arguments
                // as the TWAP call.
                this.apextradeHandler.MOMALGO_S02_HandleTwapAdd(mCombOrderToOprt, sKOperationType, seqenceId);
            }
            else if (mCombOrderToOprt.SuanFaMing == "POV")
            {
                // POV orders go to MOMALGO_S02_HandlePOV on the same handler that InitCallBack
                // bound the POV reply entries to.
                this.apextradeHandler.MOMALGO_S02_HandlePOV(mCombOrderToOprt, sKOperationType, seqenceId);
            }
        }
    }
}
