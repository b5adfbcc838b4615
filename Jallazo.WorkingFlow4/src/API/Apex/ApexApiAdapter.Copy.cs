/*
 * Routes stock trading calls to one of two handlers according to the mode LoginTrader records.
 * Mode 6 drives ApexStTraderHandler through the MOM server, whose replies return through the
 * callback table that InitCallBack builds and InitStServer registers. Mode 7 drives
 * ApexTraderHandler directly. Insert, cancel, tradable-volume query and exit all branch on that
 * recorded mode, so LoginTrader must run first. The grid and TWAP/TWAP+/POV entry points fill
 * empty identity fields from login data, stamp a sequence ID and node, report the operation to the
 * UI, then hand it to the MOM handler.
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

    /// <summary>
    /// Insert, cancel, volume query and exit pick a handler from MomBrokderType alone. The grid and
    /// TWAP entry points always use apextradeHandler, whatever the mode.
    /// </summary>
    internal class ApexApiAdapter : IDisposable
    {
        private MtpNodeTraderManager traderManager;
        /// <summary>
        /// Direct-mode handler. It is created by InitApi during construction, set to null by a
        /// mode-7 exit and recreated by the next mode-7 login.
        /// </summary>
        private ApexTraderHandler tradeHandler;
        /// <summary>
        /// Server-mode handler. It is null until the first mode-6 login, replaced on each such
        /// login and set to null by a mode-6 exit, so the grid and TWAP methods need a mode-6 login
        /// before use.
        /// </summary>
        private ApexStTraderHandler apextradeHandler;
        /// <summary>
        /// Callback table handed to ReqSK_Init. Keeping it in a field keeps every bound delegate
        /// referenced for as long as the adapter holds this table.
        /// </summary>
        private ApexStServerCallbacks skCallbacks;
        /// <summary>
        /// Stays 0 until LoginTrader sets it. ExitTraderApi leaves it at its last value.
        /// </summary>
        private int MomBrokderType;
        private AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.Standard;
        private bool timeLoginedFlag = true;

        /// <summary>
        /// Builds the trader manager from the download handler, then the direct-mode handler, so
        /// tradeHandler exists from construction on.
        /// </summary>
        public ApexApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
            this.traderManager = new MtpNodeTraderManager(mApiDlHandler);
            this.InitApi();
        }

        /// <summary>
        /// Replaces tradeHandler unconditionally, so calling it after a login discards the
        /// logged-in instance, unlike the mode-7 login branch, which keeps an existing one.
        /// </summary>
        public void InitApi()
        {
            this.tradeHandler = new ApexTraderHandler();
        }

        /// <summary>
        /// 登录股票
        /// </summary>
        /// <param name="para"></param>
        /// <param name="BrokderType">6 股票服务器  7 股票柜台直连   ps: serverType  9 IP服务器 -->  &para.ServerIp；serverType   8    URL（可以替换URLPORT） --> URLHead&para.URL:URLPort</param>
        /// <param name="skServer"></param>
        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para, int BrokderType, SkywayServerAddressData skServer = null)
        {
            //股票后台服务器：6；股票直连柜台：7
            BrokderType = 6;
            // The branch taken by every later order, cancel and sizing call depends on this value,
            // so it must be set before any of them runs. Only 6 and 7 are handled; any other value
            // makes those calls do nothing.
            this.MomBrokderType = BrokderType;
            if (BrokderType == 6)
            {
                if (apextradeHandler != null)
                {
                    apextradeHandler = null;
                }
                // A fresh handler is built on every login of this kind. InitCallBack binds its
                // delegates to this instance, so it must exist before InitCallBack runs.
                apextradeHandler = new ApexStTraderHandler();
                // Login data is handed to the handler before the callbacks are wired and the
                // server is initialised, so responses that come back during init find it ready.
                this.apextradeHandler.PrepareLoginStock(para, BrokderType);
                // The callback table must be rebuilt after the new handler exists. Otherwise the
                // delegates would still point at the previous handler's methods.
                InitCallBack();
                // The user ID passed to the server is the trade account with a "k" prefix, so
                // account "1001" is sent as "k1001".
                InitStServer(AppLoginEnvironment.Standard, skServer, "k" + para.tradeAccount);
            }
            else if (BrokderType == 7)
            {
                // On this path the handler is created only when missing, so a second login reuses
                // the existing instance.
                if (tradeHandler == null)
                {
                    // The handler is non-null from construction, so this runs only after a mode-7
                    // exit has cleared it.
                    tradeHandler = new ApexTraderHandler();
                }
                // Login returns nothing here, so this adapter keeps no login result of its own for
                // this mode.
                this.tradeHandler.Login(para, BrokderType);
            }
        }

        /// <summary>
        /// Builds a fresh callback table for the server. Only the connection, init and MOM/MOMALGO
        /// entries are bound to the current stock handler; every other entry is left null, so those
        /// server messages get no handler here.
        /// </summary>
        void InitCallBack()
        {
            // A new table is created each time, so no delegate from an earlier handler is carried
            // over.
            skCallbacks = new ApexStServerCallbacks();
            // The connect, disconnect and init delegates come first. The server reports these
            // before any trading response.
            this.skCallbacks.cbOnConnected = new ApexStServerDef.RtnSK_OnConnected(this.apextradeHandler.OnSkywayConnected);
            // Disconnect is wired to the same handler as connect, so both connection changes reach
            // the instance created by the current login.
            this.skCallbacks.cbOnDisconnected = new ApexStServerDef.RtnSK_OnDisconnected(this.apextradeHandler.OnSkywayDisConnected);
            // Init reply entry of the same table that InitStServer passes to ReqSK_Init.
            this.skCallbacks.cbRspSK_Init = new ApexStServerDef.RspSK_INIT(this.apextradeHandler.OnRspSK_Init);
            // The generic login, logout, force-logout and init-state entries are left unbound.
            // Within this table, login progress reaches the handler only through the init entry
            // above and the MOM TradeLoginEx entry further down.
            this.skCallbacks.cbRspSK_LoginAll = null;
            this.skCallbacks.cbRspSK_LogoutAll = null;
            this.skCallbacks.cbRspSK_LoginFuture = null;
            this.skCallbacks.cbRspSK_LoginStock = null;
            this.skCallbacks.cbRspSK_LoginMargin = null;
            this.skCallbacks.cbRspSK_ForceLogout = null;
            this.skCallbacks.cbRspSK_GetRequestID = null;
            this.skCallbacks.cbRspSK_IsStockInit = null;
            this.skCallbacks.cbRspSK_IsFutureInit = null;
            this.skCallbacks.cbRspSK_IsMarginInit = null;
            // From here the basket, instrument, combination-order and fee entries, and every
            // numbered series after them, stay null.
            this.skCallbacks.cbRspSK_G_AddSpotBasket = null;
            this.skCallbacks.cbRspSK_G_DelSpotBasket = null;
            this.skCallbacks.cbRspSK_G_UptSpotBasket = null;
            this.skCallbacks.cbRspSK_G_QrySpotBasket = null;
            this.skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = null;
            this.skCallbacks.cbRtnSK_S01_RTNOrderStatus = null;
            this.skCallbacks.cbRspSK_S01_QrySpotBasket = null;
            this.skCallbacks.cbRspSK_S01_AddSpotBasket = null;
            this.skCallbacks.cbRspSK_S01_DelSpotBasket = null;
            this.skCallbacks.cbRspSK_S01_UptSpotBasket = null;
            this.skCallbacks.cbRspSK_S01_QryInstrument = null;
            this.skCallbacks.cbRspSK_S01_AddInstrument = null;
            this.skCallbacks.cbRspSK_S01_DelInstrument = null;
            this.skCallbacks.cbRspSK_S01_UptInstrument = null;
            this.skCallbacks.cbRspSK_S01_AddCombOrder = null;
            this.skCallbacks.cbRspSK_S01_DelCombOrder = null;
            this.skCallbacks.cbRspSK_S01_UptCombOrder = null;
            this.skCallbacks.cbRspSK_S01_RunCombOrder = null;
            this.skCallbacks.cbRspSK_S01_StopCombOrder = null;
            this.skCallbacks.cbRspSK_S01_ManualCombOrder = null;
            this.skCallbacks.cbRspSK_S01_AddFeeParam = null;
            this.skCallbacks.cbRspSK_S01_UptFeeParam = null;
            this.skCallbacks.cbRspSK_S01_DelFeeParam = null;
            this.skCallbacks.cbRspSK_S01_QryFeeParam = null;
            this.skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = null;
            // Plain stock, future and margin order returns are unbound as well. Order replies for
            // this mode come through the MOM asynchronous entrust and withdraw entries bound
            // below.
            this.skCallbacks.cbOnRtnStockOrder = null;
            this.skCallbacks.cbOnRtnFutureOrder = null;
            this.skCallbacks.cbRtnSK_OnRtnMarginOrder = null;
            this.skCallbacks.cbRtnSK_S01_OnRtnRequestMap = null;
            this.skCallbacks.cbRspSK_S03_AddInstrument = null;
            this.skCallbacks.cbRspSK_S03_DelInstrument = null;
            this.skCallbacks.cbRspSK_S03_QryInstrument = null;
            this.skCallbacks.cbRspSK_S03_AddCombOrder = null;
            this.skCallbacks.cbRspSK_S03_DelCombOrder = null;
            this.skCallbacks.cbRspSK_S03_QryCombOrder = null;
            this.skCallbacks.cbRspSK_S03_RunCombOrder = null;
            this.skCallbacks.cbRspSK_S03_StopCombOrder = null;
            this.skCallbacks.cbRspSK_S03_ManualCombOrder = null;
            this.skCallbacks.cbRtnSK_S03_RTNOrderStatus = null;
            this.skCallbacks.cbRspSK_S02_AddInstrument = null;
            this.skCallbacks.cbRspSK_S02_DelInstrument = null;
            this.skCallbacks.cbRspSK_S02_ManualCombOrder = null;
            this.skCallbacks.cbRspSK_S02_QryInstrument = null;
            this.skCallbacks.cbRspSK_S02_QryCombOrder = null;
            this.skCallbacks.cbRspSK_S02_UptInstrument = null;
            this.skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = null;
            this.skCallbacks.cbRtnSK_S02_RTNOrderStatus = null;
            this.skCallbacks.cbRspSK_S04_AddSpotBasket = null;
            this.skCallbacks.cbRspSK_S04_DelSpotBasket = null;
            this.skCallbacks.cbRspSK_S04_UptSpotBasket = null;
            this.skCallbacks.cbRspSK_S04_QrySpotBasket = null;
            this.skCallbacks.cbRspSK_S04_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S04_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S04_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S04_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S04_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S04_StopTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S04_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S04_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S04_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S04_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S04_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S04_StopTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddTWAPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_UptTWAPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_DelTWAPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_QryTWAPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_RunTWAPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_StopTWAPOVOrder = null;
            this.skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S05_StopTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = null;
            this.skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = null;
            this.skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = null;
            this.skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = null;
            this.skCallbacks.cbRspSK_S05_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = null;
            this.skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S06_AddSpotBasket = null;
            this.skCallbacks.cbRspSK_S06_DelSpotBasket = null;
            this.skCallbacks.cbRspSK_S06_UptSpotBasket = null;
            this.skCallbacks.cbRspSK_S06_QrySpotBasket = null;
            this.skCallbacks.cbRspSK_S06_AddInstrument = null;
            this.skCallbacks.cbRspSK_S06_DelInstrument = null;
            this.skCallbacks.cbRspSK_S06_UptInstrument = null;
            this.skCallbacks.cbRspSK_S06_QryInstrument = null;
            this.skCallbacks.cbRspSK_S06_AddCombOrder = null;
            this.skCallbacks.cbRspSK_S06_UptCombOrder = null;
            this.skCallbacks.cbRspSK_S06_DelCombOrder = null;
            this.skCallbacks.cbRspSK_S06_QryCombOrder = null;
            this.skCallbacks.cbRspSK_S06_RunCombOrder = null;
            this.skCallbacks.cbRspSK_S06_StopCombOrder = null;
            this.skCallbacks.cbRspSK_S06_ManualCombOrder = null;
            this.skCallbacks.cbRspSK_S06_AddFeeParam = null;
            this.skCallbacks.cbRspSK_S06_DelFeeParam = null;
            this.skCallbacks.cbRspSK_S06_UptFeeParam = null;
            this.skCallbacks.cbRspSK_S06_QryFeeParam = null;
            this.skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = null;
            this.skCallbacks.cbRtnSK_S06_RTNOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S07_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S07_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S07_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S07_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S07_StopTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_AddTPOVVAOrder = null;
            this.skCallbacks.cbRspSK_S07_UptTPOVVAOrder = null;
            this.skCallbacks.cbRspSK_S07_DelTPOVVAOrder = null;
            this.skCallbacks.cbRspSK_S07_QryTPOVVAOrder = null;
            this.skCallbacks.cbRspSK_S07_RunTPOVVAOrder = null;
            this.skCallbacks.cbRspSK_S07_StopTPOVVAOrder = null;
            this.skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = null;
            this.skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = null;
            this.skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = null;
            this.skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = null;
            this.skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = null;
            this.skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = null;
            this.skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = null;
            // The conditional-order series S09 and S10 are unbound, so their replies have no
            // receiver in this table.
            this.skCallbacks.cbRspSK_S09_AddCondOrder = null;
            this.skCallbacks.cbRspSK_S09_UptCondOrder = null;
            this.skCallbacks.cbRspSK_S09_CancelCondOrder = null;
            this.skCallbacks.cbRspSK_S09_DelCondOrder = null;
            this.skCallbacks.cbRspSK_S09_QryCondOrder = null;
            this.skCallbacks.cbRspSK_S09_QryCondOrderLimit = null;
            this.skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = null;
            this.skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = null;
            this.skCallbacks.cbRspSK_S10_AddCondOrder = null;
            this.skCallbacks.cbRspSK_S10_UptCondOrder = null;
            this.skCallbacks.cbRspSK_S10_CancelCondOrder = null;
            this.skCallbacks.cbRspSK_S10_DelCondOrder = null;
            this.skCallbacks.cbRspSK_S10_QryCondOrder = null;
            this.skCallbacks.cbRspSK_S10_QryCondOrderLimit = null;
            this.skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = null;
            this.skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = null;
            this.skCallbacks.cbRspSK_S11_AddPosMan = null;
            this.skCallbacks.cbRspSK_S11_UptPosMan = null;
            this.skCallbacks.cbRspSK_S11_RunPosMan = null;
            this.skCallbacks.cbRspSK_S11_StopPosMan = null;
            this.skCallbacks.cbRspSK_S11_DelPosMan = null;
            this.skCallbacks.cbRspSK_S11_QryPosMan = null;
            this.skCallbacks.cbRspSK_S11_AddAndRunPosMan = null;
            this.skCallbacks.cbRtnSK_S11_RTNPosManStatus = null;
            this.skCallbacks.cbRspSK_S12_AddPosMan = null;
            this.skCallbacks.cbRspSK_S12_UptPosMan = null;
            this.skCallbacks.cbRspSK_S12_RunPosMan = null;
            this.skCallbacks.cbRspSK_S12_StopPosMan = null;
            this.skCallbacks.cbRspSK_S12_DelPosMan = null;
            this.skCallbacks.cbRspSK_S12_QryPosMan = null;
            this.skCallbacks.cbRspSK_S12_AddAndRunPosMan = null;
            this.skCallbacks.cbRtnSK_S12_RTNPosManStatus = null;
            this.skCallbacks.cbRspSK_S13_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_EndTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S13_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_StopTPOVOrder = null;
            this.skCallbacks.cbRspSK_S13_EndTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S13_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S13_EndVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S13_AddICEOrder = null;
            this.skCallbacks.cbRspSK_S13_UptICEOrder = null;
            this.skCallbacks.cbRspSK_S13_DelICEOrder = null;
            this.skCallbacks.cbRspSK_S13_QryICEOrder = null;
            this.skCallbacks.cbRspSK_S13_RunICEOrder = null;
            this.skCallbacks.cbRspSK_S13_StopICEOrder = null;
            this.skCallbacks.cbRspSK_S13_EndICEOrder = null;
            this.skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = null;
            this.skCallbacks.cbRspSK_S14_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_EndTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S14_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_StopTPOVOrder = null;
            this.skCallbacks.cbRspSK_S14_EndTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S14_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S14_EndVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S14_AddICEOrder = null;
            this.skCallbacks.cbRspSK_S14_UptICEOrder = null;
            this.skCallbacks.cbRspSK_S14_DelICEOrder = null;
            this.skCallbacks.cbRspSK_S14_QryICEOrder = null;
            this.skCallbacks.cbRspSK_S14_RunICEOrder = null;
            this.skCallbacks.cbRspSK_S14_StopICEOrder = null;
            this.skCallbacks.cbRspSK_S14_EndICEOrder = null;
            this.skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = null;
            this.skCallbacks.cbRspSK_S15_AddGridTrade = null;
            this.skCallbacks.cbRspSK_S15_UptGridTrade = null;
            this.skCallbacks.cbRspSK_S15_DelGridTrade = null;
            this.skCallbacks.cbRspSK_S15_QryGridTrade = null;
            this.skCallbacks.cbRspSK_S15_RunGridTrade = null;
            this.skCallbacks.cbRspSK_S15_StopGridTrade = null;
            this.skCallbacks.cbRspSK_S15_EndGridTrade = null;
            this.skCallbacks.cbRspSK_S15_AddAndRunGridTrade = null;
            this.skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = null;
            this.skCallbacks.cbRspSK_S16_AddGridTrade = null;
            this.skCallbacks.cbRspSK_S16_UptGridTrade = null;
            this.skCallbacks.cbRspSK_S16_DelGridTrade = null;
            this.skCallbacks.cbRspSK_S16_QryGridTrade = null;
            this.skCallbacks.cbRspSK_S16_RunGridTrade = null;
            this.skCallbacks.cbRspSK_S16_StopGridTrade = null;
            this.skCallbacks.cbRspSK_S16_EndGridTrade = null;
            this.skCallbacks.cbRspSK_S16_AddAndRunGridTrade = null;
            this.skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = null;
            this.skCallbacks.cbRspSK_S17_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_EndTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S18_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_EndTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S17_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S17_EndVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S18_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S18_EndVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S19_AddGridTrade = null;
            this.skCallbacks.cbRspSK_S19_UptGridTrade = null;
            this.skCallbacks.cbRspSK_S19_DelGridTrade = null;
            this.skCallbacks.cbRspSK_S19_QryGridTrade = null;
            this.skCallbacks.cbRspSK_S19_RunGridTrade = null;
            this.skCallbacks.cbRspSK_S19_StopGridTrade = null;
            this.skCallbacks.cbRspSK_S19_EndGridTrade = null;
            this.skCallbacks.cbRspSK_S19_AddAndRunGridTrade = null;
            this.skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = null;
            this.skCallbacks.cbRspSK_S20_AddGridTrade = null;
            this.skCallbacks.cbRspSK_S20_UptGridTrade = null;
            this.skCallbacks.cbRspSK_S20_DelGridTrade = null;
            this.skCallbacks.cbRspSK_S20_QryGridTrade = null;
            this.skCallbacks.cbRspSK_S20_RunGridTrade = null;
            this.skCallbacks.cbRspSK_S20_StopGridTrade = null;
            this.skCallbacks.cbRspSK_S20_EndGridTrade = null;
            this.skCallbacks.cbRspSK_S20_AddAndRunGridTrade = null;
            this.skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = null;
            this.skCallbacks.cbRspSK_S21_AddAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_UptAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_DelAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_QryAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_RunAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_EndAutoDebt = null;
            this.skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = null;
            this.skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = null;
            this.skCallbacks.cbRspSK_S22_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S22_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_StopTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_EndTPOVOrder = null;
            this.skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S22_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_EndVWAPOrder = null;
            this.skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S22_AddICEOrder = null;
            this.skCallbacks.cbRspSK_S22_UptICEOrder = null;
            this.skCallbacks.cbRspSK_S22_DelICEOrder = null;
            this.skCallbacks.cbRspSK_S22_QryICEOrder = null;
            this.skCallbacks.cbRspSK_S22_RunICEOrder = null;
            this.skCallbacks.cbRspSK_S22_StopICEOrder = null;
            this.skCallbacks.cbRspSK_S22_EndICEOrder = null;
            this.skCallbacks.cbRspSK_S22_AddAndRunICEOrder = null;
            this.skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = null;
            this.skCallbacks.cbRspSK_S23_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S23_AddTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_UptTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_DelTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_QryTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_RunTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_StopTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_EndTPOVOrder = null;
            this.skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = null;
            this.skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = null;
            this.skCallbacks.cbRspSK_S23_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_EndVWAPOrder = null;
            this.skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S23_AddICEOrder = null;
            this.skCallbacks.cbRspSK_S23_UptICEOrder = null;
            this.skCallbacks.cbRspSK_S23_DelICEOrder = null;
            this.skCallbacks.cbRspSK_S23_QryICEOrder = null;
            this.skCallbacks.cbRspSK_S23_RunICEOrder = null;
            this.skCallbacks.cbRspSK_S23_StopICEOrder = null;
            this.skCallbacks.cbRspSK_S23_EndICEOrder = null;
            this.skCallbacks.cbRspSK_S23_AddAndRunICEOrder = null;
            this.skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = null;
            this.skCallbacks.cbRspSK_S24_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S25_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S26_AddPosMan = null;
            this.skCallbacks.cbRspSK_S26_UptPosMan = null;
            this.skCallbacks.cbRspSK_S26_RunPosMan = null;
            this.skCallbacks.cbRspSK_S26_StopPosMan = null;
            this.skCallbacks.cbRspSK_S26_DelPosMan = null;
            this.skCallbacks.cbRspSK_S26_QryPosMan = null;
            this.skCallbacks.cbRspSK_S26_AddAndRunPosMan = null;
            this.skCallbacks.cbRtnSK_S26_RTNPosManStatus = null;
            this.skCallbacks.cbRspSK_S27_AddPosMan = null;
            this.skCallbacks.cbRspSK_S27_UptPosMan = null;
            this.skCallbacks.cbRspSK_S27_RunPosMan = null;
            this.skCallbacks.cbRspSK_S27_StopPosMan = null;
            this.skCallbacks.cbRspSK_S27_DelPosMan = null;
            this.skCallbacks.cbRspSK_S27_QryPosMan = null;
            this.skCallbacks.cbRspSK_S27_AddAndRunPosMan = null;
            this.skCallbacks.cbRtnSK_S27_RTNPosManStatus = null;
            this.skCallbacks.cbRspSK_S28_AddAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_UptAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_DelAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_QryAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_RunAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_EndAutoDebt = null;
            this.skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = null;
            this.skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = null;
            this.skCallbacks.cbRspSK_S29_AddAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_UptAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_DelAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_QryAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_RunAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_EndAutoDebt = null;
            this.skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = null;
            this.skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = null;
            this.skCallbacks.cbRspSK_S30_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S30_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_EndVWAPOrder = null;
            this.skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S31_AddTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_UptTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_DelTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_QryTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_RunTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_StopTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_EndTWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = null;
            this.skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S31_AddVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_UptVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_DelVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_QryVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_RunVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_StopVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_EndVWAPOrder = null;
            this.skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = null;
            this.skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = null;
            this.skCallbacks.cbRspSK_S32_AddCondOrder = null;
            this.skCallbacks.cbRspSK_S32_UptCondOrder = null;
            this.skCallbacks.cbRspSK_S32_CancelCondOrder = null;
            this.skCallbacks.cbRspSK_S32_DelCondOrder = null;
            this.skCallbacks.cbRspSK_S32_QryCondOrder = null;
            this.skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = null;
            this.skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = null;
            this.skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = null;
            this.skCallbacks.cbRspSK_S33_AddCondOrder = null;
            this.skCallbacks.cbRspSK_S33_UptCondOrder = null;
            this.skCallbacks.cbRspSK_S33_CancelCondOrder = null;
            this.skCallbacks.cbRspSK_S33_DelCondOrder = null;
            this.skCallbacks.cbRspSK_S33_QryCondOrder = null;
            this.skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = null;
            this.skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = null;
            this.skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = null;
            // Account command and user-defined message entries stay null too.
            this.skCallbacks.cbRspSK_ACCT_AddCommand = null;
            this.skCallbacks.cbRspSK_ACCT_UptCommand = null;
            this.skCallbacks.cbRspSK_ACCT_DelCommand = null;
            this.skCallbacks.cbRspSK_ACCT_QryCommand = null;
            this.skCallbacks.cbRspSK_AddUserDefineMsg = null;
            this.skCallbacks.cbRspSK_UptUserDefineMsg = null;
            this.skCallbacks.cbRspSK_DelUserDefineMsg = null;
            this.skCallbacks.cbRspSK_QryUserDefineMsg = null;
            // Server error messages and log-system login replies are unbound, so they cause no
            // call into the handler.
            this.skCallbacks.cbRtnSK_RtnErrMsg = null;
            this.skCallbacks.cbRspSK_LogSysLogin = null;
            this.skCallbacks.cbRspSK_StockSubMarket = null;
            this.skCallbacks.cbRspSK_Deep_InsertOrder = null;
            this.skCallbacks.cbRspSK_Deep_CancelOrder = null;
            this.skCallbacks.cbRspSK_Deep_QryOrder = null;
            this.skCallbacks.cbRspSK_Deep_QryChildOrder = null;
            // From here on, the MOM trading responses are routed to the stock handler: login,
            // queries, entrusts, withdrawals, ETF, LOF and new-stock business.
            this.skCallbacks.cbRspSK_MOM_TradeLoginEx = new ApexStServerDef.RspSK_MOM_TradeLoginEx(this.apextradeHandler.RspSK_MOM_TradeLoginEx);
            // The node query reply shares the handler with the trade login reply above it, so both
            // land on the instance built by the same login.
            this.skCallbacks.cbRspSK_MOM_QueryCusNodeinfo = new ApexStServerDef.RspSK_MOM_QueryCusNodeinfo(this.apextradeHandler.RspSK_MOM_QueryCusNodeinfo);
            this.skCallbacks.cbRspSK_MOM_QueryAccInfoEx = new ApexStServerDef.RspSK_MOM_QueryAccInfoEx(this.apextradeHandler.RspSK_MOM_QueryAccInfoEx);
            this.skCallbacks.cbRspSK_MOM_QueryPositionsEx = new ApexStServerDef.RspSK_MOM_QueryPositionsEx(this.apextradeHandler.RspSK_MOM_QueryPositionsEx);
            this.skCallbacks.cbRspSK_MOM_QueryFundInfoEx = new ApexStServerDef.RspSK_MOM_QueryFundInfoEx(this.apextradeHandler.RspSK_MOM_QueryFundInfoEx);
            this.skCallbacks.cbRspSK_MOM_QueryOrdersEx = new ApexStServerDef.RspSK_MOM_QueryOrdersEx(this.apextradeHandler.RspSK_MOM_QueryOrdersEx);
            this.skCallbacks.cbRspSK_MOM_QueryMatchsEx = new ApexStServerDef.RspSK_MOM_QueryMatchsEx(this.apextradeHandler.RspSK_MOM_QueryMatchsEx);
            this.skCallbacks.cbRspSK_MOM_TradableQtyEx = new ApexStServerDef.RspSK_MOM_TradableQtyEx(this.apextradeHandler.RspSK_MOM_TradableQtyEx);
            // ETF list and share query replies go to the same handler as the ETF entrust and
            // withdraw replies below.
            this.skCallbacks.cbRspSK_MOM_QueryALLETFXXEx = new ApexStServerDef.RspSK_MOM_QueryALLETFXXEx(this.apextradeHandler.RspSK_MOM_QueryALLETFXXEx);
            this.skCallbacks.cbRspSK_MOM_QueryETFShareEx = new ApexStServerDef.RspSK_MOM_QueryETFShareEx(this.apextradeHandler.RspSK_MOM_QueryETFShareEx);
            // The order and withdrawal entries are the asynchronous replies to the inserts and
            // cancels sent through the handler below.
            this.skCallbacks.cbRspSK_MOM_OrderEntrustEx_ASync = new ApexStServerDef.RspSK_MOM_OrderEntrustEx_ASync(this.apextradeHandler.RspSK_MOM_OrderEntrustEx_ASync);
            this.skCallbacks.cbRspSK_MOM_ETFEntrustEx_ASync = new ApexStServerDef.RspSK_MOM_ETFEntrustEx_ASync(this.apextradeHandler.RspSK_MOM_ETFEntrustEx_ASync);
            this.skCallbacks.cbRspSK_MOM_OrderWithdrawEx_ASync = new ApexStServerDef.RspSK_MOM_OrderWithdrawEx_ASync(this.apextradeHandler.RspSK_MOM_OrderWithdrawEx_ASync);
            this.skCallbacks.cbRspSK_MOM_ETFWithdrawEx_ASync = new ApexStServerDef.RspSK_MOM_ETFWithdrawEx_ASync(this.apextradeHandler.RspSK_MOM_ETFWithdrawEx_ASync);
            // The entries from here through cbsRspSK_MOM_FXYWTradableQtyEx are named with a cbs
            // prefix instead of cb, so the table fields must be matched exactly as written.
            this.skCallbacks.cbsRspSK_MOM_FXYWEx_ASync = new ApexStServerDef.RspSK_MOM_FXYWEx_ASync(this.apextradeHandler.RspSK_MOM_FXYWEx_ASync);
            this.skCallbacks.cbsRspSK_MOM_FXYWWithdrawEx_ASync = new ApexStServerDef.RspSK_MOM_FXYWWithdrawEx_ASync(this.apextradeHandler.RspSK_MOM_FXYWWithdrawEx_ASync);
            this.skCallbacks.cbsRspSK_MOM_QueryNewStockInfo = new ApexStServerDef.RspSK_MOM_QueryNewStockInfo(this.apextradeHandler.RspSK_MOM_QueryNewStockInfo);
            this.skCallbacks.cbsRspSK_MOM_FXYWTradableQtyEx = new ApexStServerDef.RspSK_MOM_FXYWTradableQtyEx(this.apextradeHandler.RspSK_MOM_FXYWTradableQtyEx);
            // LOF entrust, withdraw and tradable-quantity replies are bound like the ETF ones,
            // each to the handler method of the same name.
            this.skCallbacks.cbRspSK_MOM_LofEx_ASync = new ApexStServerDef.RspSK_MOM_LofEx_ASync(this.apextradeHandler.RspSK_MOM_LofEx_ASync);
            this.skCallbacks.cbRspSK_MOM_LofWithdrawEx_ASync = new ApexStServerDef.RspSK_MOM_LofWithdrawEx_ASync(this.apextradeHandler.RspSK_MOM_LofWithdrawEx_ASync);
            this.skCallbacks.cbRspSK_MOM_LofTradableQtyEx = new ApexStServerDef.RspSK_MOM_LofTradableQtyEx(this.apextradeHandler.RspSK_MOM_LofTradableQtyEx);
            this.skCallbacks.cbRspSK_MOM_QueryPSQYEx = new ApexStServerDef.RspSK_MOM_QueryPSQYEx(this.apextradeHandler.RspSK_MOM_QueryPSQYEx);
            // The replies to setting function and message callbacks are also bound to the handler,
            // so it receives those confirmations too.
            this.skCallbacks.cbRspSK_MOM_RtnSetFuncCallback = new ApexStServerDef.RspSK_MOM_RtnSetFuncCallback(this.apextradeHandler.RspSK_MOM_RtnSetFuncCallback);
            this.skCallbacks.cbRspSK_MOM_RtnSetMsgCallback = new ApexStServerDef.RspSK_MOM_RtnSetMsgCallback(this.apextradeHandler.RspSK_MOM_RtnSetMsgCallback);
            // MOMALGO responses for user init and the grid, TWAP, TWAP+ and TPOV algorithms go to
            // the same handler. They answer the MOMALGO_S01/S02 calls made further down.
            this.skCallbacks.cbRspSK_MOMALGO_InitUser = new ApexStServerDef.RspSK_MOMALGO_InitUser(this.apextradeHandler.RspSK_MOMALGO_InitUser);
            // Grid trade responses. They answer MOMALGO_S01_HandleGridTrade.
            this.skCallbacks.cbRspSK_MOMALGO_S01_AddGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_AddGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_AddGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_UptGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_UptGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_UptGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_DelGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_DelGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_DelGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_QryGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_QryGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_QryGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_RunGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_RunGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_RunGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_StopGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_StopGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_StopGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_EndGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_EndGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_EndGridTrade);
            this.skCallbacks.cbRspSK_MOMALGO_S01_AddAndRunGridTrade = new ApexStServerDef.RspSK_MOMALGO_S01_AddAndRunGridTrade(this.apextradeHandler.RspSK_MOMALGO_S01_AddAndRunGridTrade);
            // The grid status push is bound together with the request replies, so status changes
            // after a run also reach this handler.
            this.skCallbacks.cbRtnSK_MOMALGO_S01_RTNGridTradeStatus = new ApexStServerDef.RtnSK_MOMALGO_S01_RTNGridTradeStatus(this.apextradeHandler.RtnSK_MOMALGO_S01_RTNGridTradeStatus);
            // TWAP responses. They answer the "TWAP" branch of MOMALGO_S02_HandleTwap.
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddTwap = new ApexStServerDef.RspSK_MOMALGO_S02_AddTwap(this.apextradeHandler.RspSK_MOMALGO_S02_AddTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_UptTwap = new ApexStServerDef.RspSK_MOMALGO_S02_UptTwap(this.apextradeHandler.RspSK_MOMALGO_S02_UptTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_DelTwap = new ApexStServerDef.RspSK_MOMALGO_S02_DelTwap(this.apextradeHandler.RspSK_MOMALGO_S02_DelTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_QryTwap = new ApexStServerDef.RspSK_MOMALGO_S02_QryTwap(this.apextradeHandler.RspSK_MOMALGO_S02_QryTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_RunTwap = new ApexStServerDef.RspSK_MOMALGO_S02_RunTwap(this.apextradeHandler.RspSK_MOMALGO_S02_RunTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_StopTwap = new ApexStServerDef.RspSK_MOMALGO_S02_StopTwap(this.apextradeHandler.RspSK_MOMALGO_S02_StopTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_EndTwap = new ApexStServerDef.RspSK_MOMALGO_S02_EndTwap(this.apextradeHandler.RspSK_MOMALGO_S02_EndTwap);
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTwap = new ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwap(this.apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTwap);
            // Status pushes for TWAP orders arrive on this entry, separately from the request
            // replies above.
            this.skCallbacks.cbRtnSK_MOMALGO_S02_RTNTwapStatus = new ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapStatus(this.apextradeHandler.RtnSK_MOMALGO_S02_RTNTwapStatus);
            // TWAP+ responses. They answer the "TWAP+" branch of MOMALGO_S02_HandleTwap.
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_AddTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_AddTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_UptTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_UptTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_UptTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_DelTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_DelTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_DelTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_QryTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_QryTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_QryTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_RunTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_RunTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_RunTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_StopTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_StopTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_StopTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_EndTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_EndTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_EndTwapPlus);
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTwapPlus = new ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwapPlus(this.apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTwapPlus);
            // TWAP+ status pushes use their own entry, so TWAP and TWAP+ status never share a
            // delegate.
            this.skCallbacks.cbRtnSK_MOMALGO_S02_RTNTwapPlusStatus = new ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapPlusStatus(this.apextradeHandler.RtnSK_MOMALGO_S02_RTNTwapPlusStatus);
            // These TPOV entries are combined with "+=" rather than assigned. They start empty
            // only because the table was just created above.
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddTpov += new ApexStServerDef.RspSK_MOMALGO_S02_AddTpov(this.apextradeHandler.RspSK_MOMALGO_S02_AddTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_UptTpov += new ApexStServerDef.RspSK_MOMALGO_S02_UptTpov(this.apextradeHandler.RspSK_MOMALGO_S02_UptTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_DelTpov += new ApexStServerDef.RspSK_MOMALGO_S02_DelTpov(this.apextradeHandler.RspSK_MOMALGO_S02_DelTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_QryTpov += new ApexStServerDef.RspSK_MOMALGO_S02_QryTpov(this.apextradeHandler.RspSK_MOMALGO_S02_QryTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_RunTpov += new ApexStServerDef.RspSK_MOMALGO_S02_RunTpov(this.apextradeHandler.RspSK_MOMALGO_S02_RunTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_StopTpov += new ApexStServerDef.RspSK_MOMALGO_S02_StopTpov(this.apextradeHandler.RspSK_MOMALGO_S02_StopTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_EndTpov += new ApexStServerDef.RspSK_MOMALGO_S02_EndTpov(this.apextradeHandler.RspSK_MOMALGO_S02_EndTpov);
            this.skCallbacks.cbRspSK_MOMALGO_S02_AddAndRunTpov += new ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTpov(this.apextradeHandler.RspSK_MOMALGO_S02_AddAndRunTpov);
            // Last entry. The table is complete here but takes effect only when InitStServer
            // passes it to ReqSK_Init.
            this.skCallbacks.cbRtnSK_MOMALGO_S02_RTNTpovStatus += new ApexStServerDef.RtnSK_MOMALGO_S02_RTNTpovStatus(this.apextradeHandler.RtnSK_MOMALGO_S02_RTNTpovStatus);
        }

        /// <summary>
        /// Sends the init request to the MOM server only when the stock handler reports that it
        /// needs it. Repeated calls after init therefore send nothing.
        /// </summary>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // apextradeHandler must already be set, which LoginTrader does before calling this.
            // skServer must also be non-null when init is needed, because its address and ports
            // are read directly.
            if (apextradeHandler.NeedInit)
            {

                // A return value of 0 counts as success and anything else as failure. The result
                // is only logged here, and the login outcome arrives later through the callbacks.
                string str = StApexServerUtility.ReqSK_Init(skServer.SkywayMOMAddress, skServer.SkywayMOMSendPort, skServer.SkywayQryRecvPort, userID, 'M', skCallbacks) == 0 ? "发送MOM后台初始化连接成功" : "发送MOM后台初始化连接失败";
                // Only the outcome of sending the request is logged, and the returned code is not
                // kept.
                Jallazo.Common.Utility.TraceHelper.Default.Info(str);
            }
        }

        /// <summary>
        /// 退出API
        /// </summary>
        public void ExitTraderApi()
        {
            // Exit follows the same mode chosen at login. Before any login, MomBrokderType is 0
            // and neither branch runs.
            if(MomBrokderType == 6)
            {
                // The server is released before the handler reference is dropped and the login
                // flag is cleared.
                StApexServerUtility.ReqSK_Exit();
                // MomBrokderType still reads 6 after this, so mode-6 insert, cancel, query and
                // algorithm calls need a new LoginTrader before they can run.
                apextradeHandler = null;
                // The global login flag is cleared by an exit in either mode.
                Global.LoginApexSys = false;

                // An error-status login event is raised so the UI shows that the MOM trading
                // connection has ended.
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.DoApexMomTradeExit);
                response.ResponseStatus = AppResponseStatus.RequestError;
                response.ResponseMessage = "MOM-交易服务器连接已中断";
                // The login type tags the event as the MOM stock login, so listeners can tell it
                // apart from other events sharing EvtStockLoginStatus.
                response.apiLoginType = ApiLoginType.MomToraStockLogin;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtStockLoginStatus, response);
            }
            else if(MomBrokderType == 7)
            {
                // Needs tradeHandler to be non-null. It is dropped afterwards, so the next login
                // in this mode creates a new one.
                this.tradeHandler.ExitTraderApi();
                tradeHandler = null;
                // Unlike mode 6, no status event is raised on this path.
                Global.LoginApexSys = false;
            }
        }

        /// <summary>
        /// Routes a single order to the handler for the current mode, based on the trade type index
        /// derived from Direction.
        /// </summary>
        public void ToraOrderInsert(CTORATstpInputOrderField fld, long requestID)
        {
            // The exchange description drives two later decisions: the IPO type index and the
            // exchange value passed to every handler.
            string exchanegeTypeStr = fld.ExchangeID.GetDescription();
            string securityID = fld.SecurityID;
            // Routing depends on this index. The values 4, 29, 30, 42 and 43 select special entry
            // points, and every other value goes to the ordinary insert.
            int orderTypeIndex = fld.Direction.GetTradeTypeIndex();
            int volumn = fld.VolumeTotalOriginal;
            double price = fld.LimitPrice;
            // The price type index is derived from three inputs: the exchange, the order's price
            // type and its volume condition.
            int priceType = fld.ExchangeID.GetPriceTypeIndex(fld.OrderPriceType, fld.VolumeCondition);
            // The client info defaults to the request ID as text. A non-empty SInfo replaces it.
            string info = requestID.ToString();
            if (!string.IsNullOrEmpty(fld.SInfo))
            {
                info = fld.SInfo;
            }
            // In mode 6, info is passed as text, and IInfo is passed as a second tag on every path
            // except the ETF insert, which takes no IInfo.
            if(MomBrokderType == 6)
            {     
                // These index values are routed to the ETF entry point instead of the ordinary
                // order.
                if (orderTypeIndex == 29 || orderTypeIndex == 30)
                {
                    this.apextradeHandler.ETFOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info);
                }
                else if(orderTypeIndex == 4)
                {
                    // In this branch the SInfo tag selects a fund-style insert with a replaced
                    // type index. Any other SInfo leads to an IPO insert.
                    if(fld.SInfo == "stkcnrg")
                    {
                        orderTypeIndex = 41;
                        // IInfo is passed unchanged, and only the type index is rewritten.
                        this.apextradeHandler.FundOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                    }
                    else
                    {
                        // For IPO subscriptions the type index sent depends only on whether the
                        // exchange description is "BJ".
                        if (exchanegeTypeStr == "BJ")
                        {
                            orderTypeIndex = 1;
                        }
                        else
                        {
                            orderTypeIndex = 14;
                        }
                        // orderTypeIndex is a local, so the rewritten index applies to this call
                        // only and fld itself is not changed.
                        this.apextradeHandler.IPOOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                    }                   
                }
                else if (orderTypeIndex == 42 || orderTypeIndex == 43)
                {
                    // Indexes 42 and 43 keep their value and go to the fund insert as they are,
                    // unlike 4, which is rewritten to 41 first.
                    this.apextradeHandler.FundOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                }
                else
                {
                    // Every index not matched above ends here unchanged.
                    this.apextradeHandler.OrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                }
            }
            else if(MomBrokderType == 7)
            {
                // The mode-7 ETF insert takes no IInfo and needs info as a number.
                if (orderTypeIndex == 29 || orderTypeIndex == 30)
                {
                    // This handler takes the info as a long, so a non-numeric SInfo makes
                    // long.Parse throw a FormatException here.
                    this.tradeHandler.ETFOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, long.Parse(info));
                }
                else if (orderTypeIndex == 4)
                {
                    if (fld.SInfo == "stkcnrg")
                    {
                        orderTypeIndex = 41;
                        this.apextradeHandler.FundOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                    }
                    else
                    {
                        if (exchanegeTypeStr == "BJ")
                        {
                            orderTypeIndex = 1;
                        }
                        else
                        {
                            orderTypeIndex = 14;
                        }
                        this.apextradeHandler.IPOOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                    }
                }
                else if (orderTypeIndex == 42 || orderTypeIndex == 43)
                {
                    this.apextradeHandler.FundOrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, info, fld.IInfo);
                }
                else
                {
                    // The same parse applies here. The default info is requestID as text, which
                    // always parses.
                    this.tradeHandler.OrderInsert(exchanegeTypeStr, securityID, orderTypeIndex, volumn, price, priceType, long.Parse(info));
                }
            }
        }

        //股票批量下单
        public void ToraOrderInsert(List<CTORATstpInputOrderField> fldList, long requestID)
        {
            ITPDKWrapper.BatchOrderInfoVector ApexOrderList = new ITPDKWrapper.BatchOrderInfoVector();

            // A null list leaves the vector empty.
            if (fldList != null)
            {
                for (int i = 0; i < fldList.Count; i++)
                {
                    CTORATstpInputOrderField fld = fldList[i];
                    // Each input order gets its own entry, filled from the same derived values as
                    // the single-order path plus a shareholder code.
                    ITPDKWrapper.BatchOrderInfo ApexOrder = new ITPDKWrapper.BatchOrderInfo();
                    var exchanegeTypeStr = fld.ExchangeID.GetDescription();
                    var securityID = fld.SecurityID;
                    int orderTypeIndex = fld.Direction.GetTradeTypeIndex();
                    int volumn = fld.VolumeTotalOriginal;
                    double price = fld.LimitPrice;
                    int priceType = fld.ExchangeID.GetPriceTypeIndex(fld.OrderPriceType, fld.VolumeCondition);
                    var info = requestID;
                    if (!string.IsNullOrEmpty(fld.SInfo))
                    {
                        // If SInfo is not a valid long, TryParse sets info to 0 rather than
                        // keeping requestID.
                        long.TryParse(fld.SInfo, out info);
                    }
                    ApexOrder.Jys = exchanegeTypeStr;
                    ApexOrder.Zqdm = securityID;
                    ApexOrder.Jylb = orderTypeIndex;
                    ApexOrder.Wtsl = volumn;
                    ApexOrder.Wtjg = price;
                    ApexOrder.Ddlx = priceType;
                    // The shareholder code is looked up per exchange through tradeHandler, so that
                    // handler must exist when this runs.
                    ApexOrder.Gdh = this.tradeHandler.GetGDH(exchanegeTypeStr);
                    ApexOrderList.Add(ApexOrder);
                }
            }
        }

        /// <summary>
        /// OrderSysID is parsed as the contract number. A missing or non-numeric ID becomes 0 and
        /// is still sent.
        /// </summary>
        public void ToraOrderCancle(CTORATstpInputOrderActionField fld, bool isETFCancle)
        {
            string exchanegeTypeStr = fld.ExchangeID.GetDescription();
            string orderIndex = fld.OrderSysID;
            long contactNum = 0;
            // For example, OrderSysID "12345" gives 12345, while "" or "A1" gives 0.
            long.TryParse(orderIndex, out contactNum);
            // Only the mode and the ETF flag choose the entry point. Exchange and contract number
            // are passed the same way to all four.
            if (MomBrokderType == 6)
            {
                // ETF orders must be withdrawn through the ETF entry point, and the caller decides
                // which one applies.
                if (isETFCancle)
                {
                    this.apextradeHandler.ETFOrderCancle(exchanegeTypeStr, contactNum);
                }
                else
                {
                    this.apextradeHandler.ToraOrderCancle(exchanegeTypeStr, contactNum);
                }
            }
            else if (MomBrokderType == 7)
            {
                if (isETFCancle)
                {
                    this.tradeHandler.ETFOrderCancle(exchanegeTypeStr, contactNum);
                }
                else
                {
                    this.tradeHandler.ToraOrderCancle(exchanegeTypeStr,contactNum);
                }
            }
        }

        /// <summary>
        /// Asks the current mode's handler for the maximum tradable volume. The original request is
        /// wrapped in data so the reply can be matched to it.
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField fld)
        {
            string exchanegeTypeStr = fld.ExchangeID.GetDescription();
            string securityID = fld.SecurityID;
            // No volume is taken from fld, and only exchange, security, direction index, price and
            // price type are passed to the handler.
            int orderTypeIndex = fld.Direction.GetTradeTypeIndex();
            double price = fld.LimitPrice;
            int priceType = fld.ExchangeID.GetPriceTypeIndex(fld.OrderPriceType, fld.VolumeCondition);
            APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData(fld);
            if(MomBrokderType == 6)
            {
                this.apextradeHandler.ToraQueryMaxOrderVolume(exchanegeTypeStr, securityID, orderTypeIndex, price, priceType, data);
            }
            else if(MomBrokderType == 7)
            {
                this.tradeHandler.ToraQueryMaxOrderVolume(exchanegeTypeStr, securityID, orderTypeIndex, price, priceType, data);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Grid orders always go to apextradeHandler whatever the mode, and each call takes a fresh
        /// sequence ID, updates included, unlike MOMALGO_S02_HandleTwap.
        /// </summary>
        public void MOMALGO_S01_HandleGridTrade(stGridTrade orderData, SKOperationType operationType)
        {
            // The shareholder is looked up for the logged-in investor on the order's exchange, and
            // is used only if the order has none.
            var shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.open_account_type_stk, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string accountid = "";
            // An empty string is used as the account when no asset data is available.
            AppAssetData assetData = new XtraMyAssetModel().GetToraAsset();
            if (assetData != null)
            {
                accountid = assetData.AccountId;
            }

            // Each identity field is filled only when empty, so values already set by the caller
            // are kept.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountid;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholder;
            //本地操作序号需要唯一（本地生成，客户代码允许重复）
            var seqId = SequenceManager.Instance.NextSkId;
            //组装
            orderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            //发送到UI层
            var resp = new ManageSkS15Response(AppWorkingFlowType.GridTradeOperate);
            // The UI is told first, with status 'D' and success set, before the strategy request
            // is sent. The real outcome arrives later through the MOMALGO_S01 callbacks.
            resp.OprtSequenceId = seqId;
            // The record is built after the identity fields and node are filled, so the UI sees
            // the same investor, user, account, shareholder and node values that are sent.
            resp.mOrderData = new BelsaRioRecordData(orderData);
            // The same sequence ID goes on both the record and the response, so the UI record and
            // the response share one ID.
            resp.mOrderData.SeqId = seqId;
            resp.mOrderData.cStatus = 'D';
            // The operation type is passed through unchanged, and the response is otherwise the
            // same for every operation.
            resp.OprtType = operationType;
            resp.OprtSuccess = true;
            // apextradeHandler is used right after this event, so it must be non-null, which needs
            // a mode-6 login.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtS15RtnUpdateGridTrade, resp);
            //处理策略
            apextradeHandler.MOMALGO_S01_HandleGridTrade(orderData, operationType, seqId);
        }

        /// <summary>
        /// Sends a TWAP, TWAP+ or POV operation. The algorithm is chosen by SuanFaMing, and the UI
        /// is notified before anything is sent.
        /// </summary>
        public void MOMALGO_S02_HandleTwap(S05CombOrderData mCombOrderToOprt, SKOperationType sKOperationType)
        {
            // An empty investor ID is filled from the login before it is read, so asset, user
            // and shareholder lookups use the filled value.
            if (string.IsNullOrEmpty(mCombOrderToOprt.InvestorID))
                mCombOrderToOprt.InvestorID = Global.LoginedStockInvestorID;
            var invertorId = mCombOrderToOprt.InvestorID;
            string accountid = "";
            // Unlike the grid path, the asset is looked up for this order's investor rather than
            // the logged-in default, and a missing asset leaves the account empty.
            AppAssetData assetData = new XtraMyAssetModel().GetToraAssetByInverstroID(invertorId);
            if (assetData != null)
            {
                accountid = assetData.AccountId;
            }
            // An empty UserID is filled with the (filled) investor ID.
            if (string.IsNullOrEmpty(mCombOrderToOprt.UserID))
                mCombOrderToOprt.UserID = invertorId;
            // A UserID or AccountID set by the caller is kept, and only empty ones are filled.
            if (string.IsNullOrEmpty(mCombOrderToOprt.AccountID))
                mCombOrderToOprt.AccountID = accountid;
            // The shareholder lookup runs only when the field is empty, and it uses the order's
            // exchange.
            if (string.IsNullOrEmpty(mCombOrderToOprt.ShareHolderID))
            {
                //如果空的话，单独去获取；如果没有则管控掉
                var shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.open_account_type_stk, invertorId, (ToraExchangeType)mCombOrderToOprt.iExchangeID);
                // The lookup result is stored as returned.
                mCombOrderToOprt.ShareHolderID = shareholder;
            }
            //服务端里有相同的seqenceID,如果有，就是同一份数据
            var seqId = SequenceManager.Instance.NextSkId;
            // An update reuses the order's existing sequence ID so the server treats it as the
            // same record. A new ID is taken only for other operations or when none has been
            // assigned yet. For example, updating an order with seqenceId 57 sends 57 again.
            if (sKOperationType == SKOperationType.Update && mCombOrderToOprt.seqenceId > 0)
                seqId = mCombOrderToOprt.seqenceId;
            //组装
            mCombOrderToOprt.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            // The chosen ID is written back so later updates of this order find it.
            mCombOrderToOprt.seqenceId = seqId;
            //发送到UI层

            var resp = new ManageSkS05Response(AppWorkingFlowType.DoS02TwapOrder);
            // OprtSequenceId equals the ID written back to the order, whether it was reused or
            // newly taken.
            resp.OprtSequenceId = seqId;
            // The order is passed after all fills and the sequence ID have been applied.
            resp.mOrderData = mCombOrderToOprt;
            resp.OprtType = sKOperationType;
            resp.OprtSuccess = true;
            // The UI is told of success before any algorithm request is sent. For an algorithm
            // name other than TWAP, TWAP+ or POV, no request follows at all.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtS02TwapOrderStatus, resp);

            // A query only updates the UI, and no algorithm request is sent.
            if (sKOperationType == SKOperationType.Qry)
                return;

            //处理算法
            if (mCombOrderToOprt.SuanFaMing == "TWAP")
                apextradeHandler.MOMALGO_S02_HandleTwap(mCombOrderToOprt, sKOperationType, seqId);
            else if (mCombOrderToOprt.SuanFaMing == "TWAP+")
                apextradeHandler.MOMALGO_S02_HandleTwapAdd(mCombOrderToOprt, sKOperationType, seqId);
            else if (mCombOrderToOprt.SuanFaMing == "POV")
                apextradeHandler.MOMALGO_S02_HandlePOV(mCombOrderToOprt, sKOperationType, seqId);
        }
    }
}
