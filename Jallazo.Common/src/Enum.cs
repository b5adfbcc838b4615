/*
 * Gives the shared numeric codes for workflow events, order function kinds, task run states and
 * server response outcomes. The event enum numbers its responses 0 to 42, and many of those
 * numbers carry long lists of alias names that compile to exactly the same value. Once a value is
 * stored, compared or cast, an alias cannot be told apart from its base member. Order function
 * kinds pair their numbers with labels through FieldDescription attributes, and several kinds
 * share a label. Task state and response status take some values from declaration order, so member
 * order there is part of their meaning.
 */
using Jallazo.Common.Utility;
 
namespace Jallazo.Common
{    
    /* 业务流程的事件类型 */
    public enum AppWorkingFlowEventType
    {
        //品种表切换品种表
        RspInitApp = 0,        
        //5.3.4.1 登录账号响应
        RspLogin = 1,
        //5.3.4.2 撤撤策略响应
        RspManageJallazo = 2,
        /// <summary>
        /// From here through Datagram every name is an alias equal to 2, the value of
        /// RspManageJallazo. A switch cannot give two of these names separate case labels, because
        /// the compiler rejects duplicate case values. ToString on 2 may yield any of these names,
        /// so never branch on the text of an event name.
        /// </summary>
        Trading = RspManageJallazo,
        AppManage = RspManageJallazo,
        Jallazo_ExitApp = RspManageJallazo,
        /// <summary>
        /// None is 2, not 0. A zero-initialized field, like default(AppWorkingFlowEventType), is
        /// RspInitApp. A test such as value == None is true for every event raised as
        /// RspManageJallazo, Trading, AppManage or any other name in this group.
        /// </summary>
        None = RspManageJallazo,
        Business_OperationResult = RspManageJallazo,
        Datagram = RspManageJallazo,
        //5.3.4.3 现货篮子操作响应
        SpotBasketOprtRsp = 3,
        //5.3.4.4 算法合约操作响应
        SkInstrumentOprtRsp = 4,
        //5.3.4.5 波段捞金组合操作响应
        SkCombOrderOprtRsp = 5,
        //5.3.4.6 算法费率参数操作回报
        SkFeeParamOprtRsp = 6,
        //5.3.4.7 查询策略持仓
        QueryPositionRsp = 7,
        /// <summary>
        /// Each name from here through _6_RspPosition equals 7. Enum.Parse on any of these strings
        /// returns the same value as QueryPositionRsp. Code that handles 7 receives events raised
        /// under every one of these names and cannot tell which name the sender used.
        /// </summary>
        ApiForPositionFill = QueryPositionRsp,
        PosReceived = QueryPositionRsp,
        Api_Query_Other = QueryPositionRsp,
        QueryPositionCallBack = QueryPositionRsp,
        AppEvent_API_PositionResponse = QueryPositionRsp,
        RspQryPosition = QueryPositionRsp,
        Other_FlowDataComing = QueryPositionRsp,
        PositionResponse = QueryPositionRsp,
        QueryPositionsHandle = QueryPositionRsp,
        WMWorkEvent_Work_QueryPosition = QueryPositionRsp,
        MANAGE_QUERY = QueryPositionRsp,
        PositionAccepted = QueryPositionRsp,
        AppObjChange = QueryPositionRsp,
        EvtManageQueryPositionResponse = QueryPositionRsp,
        RefreshPositionStockEvent = QueryPositionRsp,
        HoldInfoGot = QueryPositionRsp,
        RSP_QRY_POSITION = QueryPositionRsp,
        StockQryPosition = QueryPositionRsp,
        App4HubPosition = QueryPositionRsp,
        ManagePosition = QueryPositionRsp,
        NoticeUI_QueryPosition = QueryPositionRsp,
        RtnFutureDataQry = QueryPositionRsp,
        TraderPosition = QueryPositionRsp,
        /// <summary>
        /// Digits inside a name are not its value. _6_RspPosition is 7, _7_RspAsset is 8,
        /// _9_OnStateNotify is 11 and _10_OnQueryTraderData is 12; each takes its value from the
        /// member it is assigned from.
        /// </summary>
        _6_RspPosition = QueryPositionRsp,
        //5.3.4.8 查询账户资金
        QueryTradingAccountRsp = 8,
        /// <summary>
        /// Every alias from here through _7_RspAsset equals 8. For example, casting the number 8
        /// back to this enum gives a value that compares equal to GTP_ALL_ASSETPOS,
        /// RtnFutureAssetQry and QueryTradingAccountRsp alike.
        /// </summary>
        ApiForAccount = QueryTradingAccountRsp,
        AssetReceived = QueryTradingAccountRsp,
        Api_Query_Asset = QueryTradingAccountRsp,
        MANAGE_QUERY_ACCOUNT = QueryTradingAccountRsp,
        QueryTradingAccountCallBack = QueryTradingAccountRsp,
        AppEvent_StockAssetUpdate = QueryTradingAccountRsp,
        RspQryTradingAccount = QueryTradingAccountRsp,
        AssetAccepted = QueryTradingAccountRsp,
        RSP_QRY_ASSET = QueryTradingAccountRsp,
        StockQryAccount = QueryTradingAccountRsp,
        App4HubAsset = QueryTradingAccountRsp,
        AssetResponse = QueryTradingAccountRsp,
        GTP_ALL_ASSETPOS = QueryTradingAccountRsp,
        GetOptionTradingAccount = QueryTradingAccountRsp,
        NoticeUI_QueryTradingAccount = QueryTradingAccountRsp,
        QryTradingAccount = QueryTradingAccountRsp,
        QueryResponseHandle = QueryTradingAccountRsp,
        QueryRzrqAsset = QueryTradingAccountRsp,
        ResponseQuery = QueryTradingAccountRsp,
        RtnFutureAssetQry = QueryTradingAccountRsp,
        TraderAccount = QueryTradingAccountRsp,
        _7_RspAsset = QueryTradingAccountRsp,
        //5.3.4.9 排队次序查询
        QueryQueueOrder = 9,
        //5.3.4.10 报单错误回报
        ErrRspOrderPlace = 10,
        //5.3.4.51 登录账号响应
        RspManageLogin = 11,
        /// <summary>
        /// All aliases from here through 登录状态变更报告 equal 11. Names that read like errors, logging or
        /// link loss sit in this group too. Whatever consumes 11 must therefore treat all of them
        /// as one event kind.
        /// </summary>
        AppEvent_API_Login_Response = RspManageLogin,
        RspLoginResponse = RspManageLogin,
        ApiLoginCallBack = RspManageLogin,
        Api_Other = RspManageLogin,
        eResponseApiLogin = RspManageLogin,
        AccountLoginResponse = RspManageLogin,
        AppAcctLogin = RspManageLogin,
        Login = RspManageLogin,
        LoginResponseHandle = RspManageLogin,
        ResponseMessage = RspManageLogin,
        ManageConnectionResponse = RspManageLogin,
        ServerApplicationLogin = RspManageLogin,
        App4Hub = RspManageLogin,
        ResponseLogin = RspManageLogin,
        _9_OnStateNotify = RspManageLogin,
        AppLogin = RspManageLogin,
        Login_NSightLoginResponse = RspManageLogin,
        ApiConnectionNotice = RspManageLogin,
        ManageLoginResponse = RspManageLogin,
        ReflushManageLoginProgress = RspManageLogin,
        SendOnMessage = RspManageLogin,
        MANAGE_LOGIN = RspManageLogin,
        OnReceivedApiData = RspManageLogin,
        /// <summary>
        /// Common_Error is 11, the login response value. A comparison against Common_Error also
        /// matches every login response and every other name in this group.
        /// </summary>
        Common_Error = RspManageLogin,
        APILogin = RspManageLogin,
        AccountManageEvent = RspManageLogin,
        EventIncomingAppResponse = RspManageLogin,
        LOGGING = RspManageLogin,
        ResponseStatusSync = RspManageLogin,
        AppLoginApiProcess = RspManageLogin,
        LoginResult = RspManageLogin,
        ManageLogin = RspManageLogin,
        NoticeUI_LoginEnd = RspManageLogin,
        StCreditLoginResponse = RspManageLogin,
        TraderLoginEvent = RspManageLogin,
        ALIVE_RESP_SKYWAY_DISCONNECT = RspManageLogin,
        APP_WORKFLOW_EVT_SKLOGIN = RspManageLogin,
        /// <summary>
        /// Chinese identifiers such as Api登录各项异常状态 are ordinary C# names and behave exactly like
        /// the ASCII aliases; this one is 11, as is the disconnect-style AppEventId_DiconnectOccur
        /// below it.
        /// </summary>
        Api登录各项异常状态 = RspManageLogin,
        AppEventId_DiconnectOccur = RspManageLogin,
        AppWorkingFlowEventType_ManageApiLogin = RspManageLogin,
        ET_SYSLoginStatus = RspManageLogin,
        EvLogin = RspManageLogin,
        EvtStockLoginStatus = RspManageLogin,
        LoadHqLinkState = RspManageLogin,
        Login_RSP_Event = RspManageLogin,
        QA_LINKEDEX = RspManageLogin,
        STS_LOGIN = RspManageLogin,
        SkywayStatusChanged = RspManageLogin,
        StAccount = RspManageLogin,
        VE_RspSK_LogSysLogin = RspManageLogin,
        登录状态变更报告 = RspManageLogin,
        //5.3.4.52 生成交易指令日志响应
        RspManageTrade = 12,
        /// <summary>
        /// Aliases from here through trade_order_respond equal 12. General-sounding names such as
        /// Done, UiCallback and GUI_NOTIFY_EVENT therefore mean the trade response value and
        /// nothing else.
        /// </summary>
        MANAGE_CREDIT_TRADE = RspManageTrade,
        Api_Command_Other = RspManageTrade,
        QueryTradeCallBack = RspManageTrade,
        TradeHistoryResponse = RspManageTrade,
        TradeResponseHandle = RspManageTrade,
        AppKeyRtn_TradeOrderReceived = RspManageTrade,
        AppEvent_API_TradeResponse = RspManageTrade,
        RspTradeResponse = RspManageTrade,
        DoNoticeMessage = RspManageTrade,
        StockQryOrder = RspManageTrade,
        WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT = RspManageTrade,
        ApiForOrder = RspManageTrade,
        TradeReceived = RspManageTrade,
        App4Tool = RspManageTrade,
        RtnTradeFlowExcution = RspManageTrade,
        _10_OnQueryTraderData = RspManageTrade,
        OptionOrderReport = RspManageTrade,
        RSP_ORDER_INFO = RspManageTrade,
        /// <summary>
        /// Done is 12, so testing an event for Done is the same test as testing for RspManageTrade
        /// or DoNoticeMessage.
        /// </summary>
        Done = RspManageTrade,
        TraderResponse = RspManageTrade,
        NoticeUI_RspOrderInsert = RspManageTrade,
        Skyway = RspManageTrade,
        ServerTradeReceived = RspManageTrade,
        RSP_SK_TRADE = RspManageTrade,
        AppOrderStatus = RspManageTrade,
        DealedRequestMap = RspManageTrade,
        DoSpecialTrustQueue = RspManageTrade,
        GUI_NOTIFY_EVENT = RspManageTrade,
        ManageTradeEvent = RspManageTrade,
        RSP_SK_ORDER = RspManageTrade,
        RepairDataErr = RspManageTrade,
        ReportOrderEvent = RspManageTrade,
        RespStatus = RspManageTrade,
        RestfulApexData = RspManageTrade,
        UiCallback = RspManageTrade,
        WF_JALLAZO_TOTAST = RspManageTrade,
        trade_order_respond = RspManageTrade,
        //5.3.4.53 报价交易子策略S03响应
        RspManageSkS03 = 13,
        /// <summary>
        /// Aliases from here through QuantS03InstrValueUpdated are 13. The neighbouring
        /// RtnManageSkS03Basis, which is 14, has no aliases, so only that exact name produces 14.
        /// </summary>
        AppManageSkS03 = RspManageSkS03,
        QuantS03OperationResponse = RspManageSkS03,
        StCreditServerS3Message = RspManageSkS03,
        ALIVE_RESP_SKYWAY_S03_OPRT = RspManageSkS03,
        AppEventId_S03Operation = RspManageSkS03,
        AppWorkingFlowEventType_RspS03 = RspManageSkS03,
        ManageSkS03 = RspManageSkS03,
        ManageSkS03Response = RspManageSkS03,
        ResponseCahedTripleTraderS3 = RspManageSkS03,
        S3管理回报 = RspManageSkS03,
        SKAPI_WORKFLOW_EVT_S03 = RspManageSkS03,
        SK策略3Entry = RspManageSkS03,
        AppNtfSkS03 = RspManageSkS03,
        Evt_ModularSk_RtnS03Instrument = RspManageSkS03,
        QuantS03InstrValueUpdated = RspManageSkS03,
        //5.3.4.54 报价交易子策略S03相关计算结果
        RtnManageSkS03Basis = 14,
        //5.3.4.55 API行情订阅
        RspManageApiMarketSubscription = 15,
        /// <summary>
        /// These four names are 15. MarketData and IOPVReceivedEvent therefore share the
        /// subscription response value; this enum has no separate number for market data itself.
        /// </summary>
        MarketData = RspManageApiMarketSubscription,
        ApiForAssetCash = RspManageApiMarketSubscription,
        IOPVReceivedEvent = RspManageApiMarketSubscription,
        QueryMinETFCalculation = RspManageApiMarketSubscription,
        //5.3.4.57 波段捞金响应
        RspManageSkS01 = 16,
        /// <summary>
        /// Aliases through StCreditServerRelS1Message are 16. AppManageSkS0x is 16 as well, so
        /// despite its generic-looking name it selects only this one value.
        /// </summary>
        BasketS01OperationResponse = RspManageSkS01,
        ManageSkS01Response = RspManageSkS01,
        StCreditServerMessage = RspManageSkS01,
        ALIVE_RESP_SKYWAY_S01_OPRT = RspManageSkS01,
        AppEventId_ManageSwS01 = RspManageSkS01,
        AppWorkingFlowEventType_RspS01 = RspManageSkS01,
        ManageSkS01 = RspManageSkS01,
        ManageSkS01V2Response = RspManageSkS01,
        ResponseSkyWayQDollar = RspManageSkS01,
        S1管理回报 = RspManageSkS01,
        SKAPI_WORKFLOW_EVT_S01 = RspManageSkS01,
        SK策略1Entry = RspManageSkS01,
        AppManageSkS0x = RspManageSkS01,
        AppManageSkS01 = RspManageSkS01,
        BasketS01StatusReceived = RspManageSkS01,
        RefreshStockMetaDataEvent = RspManageSkS01,
        StockA_Data_Coming = RspManageSkS01,
        WMWorkEvent_Work_GeneralManageTask = RspManageSkS01,
        Evt_ModularSk_RtnS1Profit = RspManageSkS01,
        StCreditServerRelS1Message = RspManageSkS01,
        //5.3.4.58 波段捞金相关计算结果
        RtnManageSkS01Basis = 17,
        //5.3.4.59 平衡多空资金响应
        RspManageSkS06 = 18,
        /// <summary>
        /// This group is 18, and the value comes from group membership, not from the name.
        /// QuantS01OperationResponse is listed here and so is 18, while the S01 group above is 16.
        /// </summary>
        QA_RSPS06 = RspManageSkS06,
        QuantS01OperationResponse = RspManageSkS06,
        S06 = RspManageSkS06,
        ResponseSkyWayMarginDollar = RspManageSkS06,
        ALIVE_RESP_SKYWAY_S06_OPRT = RspManageSkS06,
        AppEventId_ManageSwS06 = RspManageSkS06,
        AppWorkingFlowEventType_RspS06 = RspManageSkS06,
        ManageSkS06 = RspManageSkS06,
        ManageSkS06V2Response = RspManageSkS06,
        S6管理回报 = RspManageSkS06,
        SKAPI_WORKFLOW_EVT_S06 = RspManageSkS06,
        SK策略6Entry = RspManageSkS06,
        RefreshFutureMetaDataEvent = RspManageSkS06,
        StockA_Prod_Data_Coming = RspManageSkS06,
        WMWorkEvent_Other_QueryTask = RspManageSkS06,
        //5.3.4.60 算法合约相关深度行情
        RtnAppInstrument = 19,
        /// <summary>
        /// Aliases through SecurityInfoPushed equal 19. The bare name Response belongs to this
        /// group, so Response means 19 and not a generic response.
        /// EventID19_ResponseManageInstrument is one of the few names whose digits match its value.
        /// </summary>
        EventID19_ResponseManageInstrument = RtnAppInstrument,
        Response = RtnAppInstrument,
        AppEvent_Instrument_Update = RtnAppInstrument,
        AppInstrumentResult_Returned = RtnAppInstrument,
        OnRspInstrument = RtnAppInstrument,
        QueryInstrumentReturn = RtnAppInstrument,
        RspGetInstrumentResponse = RtnAppInstrument,
        StockA_ETF_File_Data_Coming = RtnAppInstrument,
        WMWorkEvent_Work_GeneralManageTask_WithClear = RtnAppInstrument,
        MANAGE_INSTRUMENT = RtnAppInstrument,
        RefreshInstrumentMetaDataEvent = RtnAppInstrument,
        App4HubInstrument = RtnAppInstrument,
        OptionInstrumentInfo = RtnAppInstrument,
        ReqQueryInstrumentHandle = RtnAppInstrument,
        RtnDataBaseQry = RtnAppInstrument,
        InstrumentDataReceived = RtnAppInstrument,
        QryOptionInstrumentResponse = RtnAppInstrument,
        RspGetTORATradingInstrument = RtnAppInstrument,
        SecurityInfoPushed = RtnAppInstrument,
        //5.3.4.61 波段捞金子策略S02算法回报
        RspManageSkS02 = 20,
        /// <summary>
        /// Aliases through WMWorkEvent_Work_ManageSK2Task are 20. SK策略4Entry is among them and so
        /// is 20, not 22, which is the value of RspManageSkS04.
        /// </summary>
        AppManageSkS02 = RspManageSkS02,
        QuantS02OperationResponse = RspManageSkS02,
        StCreditServerS2Message = RspManageSkS02,
        ALIVE_RESP_SKYWAY_S02_OPRT = RspManageSkS02,
        AppEventId_SwS02OperationOnAssetPool = RspManageSkS02,
        AppWorkingFlowEventType_RspS02 = RspManageSkS02,
        ManageSkS02 = RspManageSkS02,
        ManageSkS02Response = RspManageSkS02,
        ResponseCahedMultiTrader = RspManageSkS02,
        S2管理回报 = RspManageSkS02,
        SKAPI_WORKFLOW_EVT_S02 = RspManageSkS02,
        SK策略4Entry = RspManageSkS02,
        AppNtfSkS02 = RspManageSkS02,
        Evt_ModularSk_RtnS02Instrument = RspManageSkS02,
        QuantS02InstruReceived = RspManageSkS02,
        RefreshS2MetaDataEvent = RspManageSkS02,
        StockHK_Data_Coming = RspManageSkS02,
        WMWorkEvent_Work_ManageSK2Task = RspManageSkS02,
        //5.3.4.62 波段捞金子策略S02相关计算结果
        RtnManageSkS02Basis = 21,
        //5.3.4.63 WTI做空子策略S04算法回报
        RspManageSkS04 = 22,
        /// <summary>
        /// Aliases through StockHK_Prod_Data_Coming are 22. The short name RSP is in this group, so
        /// RSP always stands for 22.
        /// </summary>
        AppManageSkS04 = RspManageSkS04,
        QuantS04OperationResponse = RspManageSkS04,
        StCreditServerS4Message = RspManageSkS04,
        ResponseSkyWayStockDollar = RspManageSkS04,
        ApiDeleteS04StrategyResponse = RspManageSkS04,
        AppEventId_ManageSwS04 = RspManageSkS04,
        AppWorkingFlowEventType_RspS04 = RspManageSkS04,
        ManageSkS04 = RspManageSkS04,
        ManageSkS04V2Response = RspManageSkS04,
        S4管理回报 = RspManageSkS04,
        SKAPI_WORKFLOW_EVT_S04 = RspManageSkS04,
        SK算法交易Entry = RspManageSkS04,
        ALIVE_RESP_SKYWAY_S04_OPRT_BASKET = RspManageSkS04,
        APP_WORKING_FLOW_QRY_COMMON_ORDER = RspManageSkS04,
        Communication_Sk = RspManageSkS04,
        EVT_manage_s04basket = RspManageSkS04,
        Event_S04_Spot = RspManageSkS04,
        ManageSbTFQResultEvent = RspManageSkS04,
        RETURN_COMBORDER_FROM_SK = RspManageSkS04,
        RSP = RspManageSkS04,
        RefreshS4MetaDataEvent = RspManageSkS04,
        SKRISKEventTPOVOrder = RspManageSkS04,
        StockHK_Prod_Data_Coming = RspManageSkS04,
        //5.3.4.65 子账户响应
        RspManageAccount = 23,
        /// <summary>
        /// These names, including the password-change ones, are all 23. Password changes and
        /// sub-account responses therefore arrive as one value.
        /// </summary>
        App4HubAccount = RspManageAccount,
        RtnBusinessHandle = RspManageAccount,
        AccountChangePassword_Return = RspManageAccount,
        Api_Modify_Password = RspManageAccount,
        AppEvent_API_AccountResponse = RspManageAccount,
        ChangePasswordHandle = RspManageAccount,
        CreditOrderPasswordUpdated = RspManageAccount,
        MANAGE_ACCOUNT = RspManageAccount,
        PasswordModifyResponse = RspManageAccount,
        RspSetAccountResponse = RspManageAccount,
        _21_ResponseManageAccountStatus = RspManageAccount,
        //5.4.4.66 G篮子响应
        RspManageGBasket = 24,
        /// <summary>
        /// Aliases through WF_EVENT_SK_GBASKET_UPDATED are 24. The plain-sounding GBK and U57 are
        /// included and equal 24.
        /// </summary>
        SavingGBasketResponseEvent = RspManageGBasket,
        DelGBasketInPMAll = RspManageGBasket,
        EventSkSFQryStockBasket = RspManageGBasket,
        ManageSpotGBasket = RspManageGBasket,
        QuantGOperationResponse = RspManageGBasket,
        APPFLOW_EV_CLIENT_RESPONSE_EVENT = RspManageGBasket,
        APP_EVENT_RT_OPRT_GBASKET = RspManageGBasket,
        GBASKET_CHANGED = RspManageGBasket,
        GBK = RspManageGBasket,
        GBasketResult = RspManageGBasket,
        ManageGBasketEvent = RspManageGBasket,
        OprtGBasket = RspManageGBasket,
        RefreshGBasketEvent = RspManageGBasket,
        ResponseSkyWayPublicBasket = RspManageGBasket,
        RspStManageGBasket = RspManageGBasket,
        ToraCombOrderEvent = RspManageGBasket,
        Tora_G_Basket_Load = RspManageGBasket,
        U57 = RspManageGBasket,
        UPD_GBASKET = RspManageGBasket,
        WF_EVENT_SK_GBASKET_UPDATED = RspManageGBasket,
        //5.4.4.67 存取款响应
        RspManageDeposite = 25,
        /// <summary>
        /// Aliases here are 25. _23_RspTransfer is 25 and _21_ResponseManageAccountStatus above is
        /// 23, so again the digit in the name is not the value.
        /// </summary>
        _23_RspTransfer = RspManageDeposite,
        App4HubBank = RspManageDeposite,
        RtnDeposite = RspManageDeposite,
        AppEvent_API_StockDepositeResponse = RspManageDeposite,
        DepositeFlowQueryEvent = RspManageDeposite,
        Query_Account_Balance = RspManageDeposite,
        RspDeposite = RspManageDeposite,
        MANAGE_DEPOSITE = RspManageDeposite,
        BankAccountFundReturn = RspManageDeposite,
        DepositeResponse = RspManageDeposite,
        DepositeResponseHandle = RspManageDeposite,
        ApiForDeposite = RspManageDeposite,
        DepositeReceived = RspManageDeposite,
        //5.4.4.68 策略响应
        RspManageSkS05 = 26,
        /// <summary>
        /// Aliases from here through kSK_APPFLOW_SK05_STRATEGY, the largest group, all equal 26.
        /// Several names here mention other strategy numbers: s17, SK_S13, MTManageS13 and
        /// EvtS02TwapOrderStatus are all 26, because each value comes from RspManageSkS05 on the
        /// right-hand side.
        /// </summary>
        QuantS05AlgoServOperationResponse = RspManageSkS05,
        WF_EVENT_S05_RESPONSE = RspManageSkS05,
        Evt_ModularSk_RspS5Operation = RspManageSkS05,
        s17 = RspManageSkS05,
        ManageS05TWAPOrder = RspManageSkS05,
        OnTraderOrderUpdate = RspManageSkS05,
        CS_S17SKTP = RspManageSkS05,
        Evt_StCrediServerAPI_ManageSkS05BackResponse = RspManageSkS05,
        OnSK_ManageS17S05Event = RspManageSkS05,
        SK_S13 = RspManageSkS05,
        SketOpt05ManageEvent = RspManageSkS05,
        StStrategy = RspManageSkS05,
        EventSK_S22_OPRTORDER = RspManageSkS05,
        MTManageS13 = RspManageSkS05,
        S05Rsp = RspManageSkS05,
        eRspRegApiS13TPOVOrderEvent = RspManageSkS05,
        SK_S13_VWAPTool = RspManageSkS05,
        RSP_SK_S05_TRADE = RspManageSkS05,
        SK05ResponseStatusAsync = RspManageSkS05,
        S13OptTPOVOrderEvent = RspManageSkS05,
        Event_StServerS05Response = RspManageSkS05,
        SK_CREDIT_SDK_OPERATE_TWAP_ORDER_EVENT = RspManageSkS05,
        TWAPOrder = RspManageSkS05,
        VE_RspSK_S24_Operate = RspManageSkS05,
        QA_RSPS05 = RspManageSkS05,
        EventSkS05QryCommand = RspManageSkS05,
        ManageSpotS05WithholdRight = RspManageSkS05,
        SkS05 = RspManageSkS05,
        DoCombineOrderRtnEvent = RspManageSkS05,
        ET_SK_S05_MOM_InsertResponse = RspManageSkS05,
        Eve_UpdateSKCondOrder = RspManageSkS05,
        EvtS02TwapOrderStatus = RspManageSkS05,
        MANAGE_SK_S05_RESPONSE = RspManageSkS05,
        ManageQfiiCommand = RspManageSkS05,
        ManageQfiiFlow = RspManageSkS05,
        ManageSkS05Order = RspManageSkS05,
        ManageSkywayQfii = RspManageSkS05,
        OperateQfOrderEventHandle = RspManageSkS05,
        OrderUpdate = RspManageSkS05,
        RESPONSE_QFII_COMMAND = RspManageSkS05,
        RESP_SK_S05ORDER = RspManageSkS05,
        ResponseSkyWayAlgoTrader = RspManageSkS05,
        SK_COMM_PROT = RspManageSkS05,
        SkS05_QFIICommand_WaitSend = RspManageSkS05,
        StSKOrderS223Result = RspManageSkS05,
        WORKFLOW_EVENT_QFII_MANAGE_S05_RSP = RspManageSkS05,
        kSK_APPFLOW_SK05_STRATEGY = RspManageSkS05,
        //5.4.4.69 策略响应
        RspManageSkS07 = 27,
        /// <summary>
        /// Aliases through eRspRegApiS14VWAPOrderEvent equal 27. SK_S14, MTManageS14, s18 and
        /// SketOpt06ManageEvent are all 27 here, and none of them is 33, the value of
        /// RspManageSkS14.
        /// </summary>
        QuantS027OperationResponse = RspManageSkS07,
        Event_StServerS07Response = RspManageSkS07,
        SK_S14_ArbTrade = RspManageSkS07,
        EventSK_S23_OPRTORDER = RspManageSkS07,
        SK_STOCK_SDK_OPERATE_TAKE_PROFIT_OPEN_VOLUME_CLOSE_ORDER_EVENT = RspManageSkS07,
        SKS07 = RspManageSkS07,
        ComAlgorithm = RspManageSkS07,
        Evt_StCrediServerAPI_ManageSkS07BackResponse = RspManageSkS07,
        MTManageS14 = RspManageSkS07,
        S07Rsp = RspManageSkS07,
        SK_S14 = RspManageSkS07,
        SketOpt06ManageEvent = RspManageSkS07,
        QA_RSPS07 = RspManageSkS07,
        eRspRegApiS14TPOVOrderEvent = RspManageSkS07,
        OnSharePositionOrderUpdate = RspManageSkS07,
        s18 = RspManageSkS07,
        EventSkS07QryVWAPOrder = RspManageSkS07,
        CE_SE07_TPOV = RspManageSkS07,
        OnSK_ManageS18S07Event = RspManageSkS07,
        ManageS07VWAPOrder = RspManageSkS07,
        ManageSpotS07TPOVStock = RspManageSkS07,
        TWAPOrder_Credit = RspManageSkS07,
        VE_RspSK_S25_Operate = RspManageSkS07,
        QryOrderDeep = RspManageSkS07,
        DeepOrderFeature = RspManageSkS07,
        ManageDeepOrderResponse = RspManageSkS07,
        AWFE_DEEP_ORDER = RspManageSkS07,
        ManageAlgorithmicTradeOrder = RspManageSkS07,
        AUTO_EVENT__CREDIT_COMBORDER_CALLBACK = RspManageSkS07,
        AWFE_JALLAZO_COMBORDER_TTA = RspManageSkS07,
        BatchStrategyOperated = RspManageSkS07,
        CombOrder = RspManageSkS07,
        Event_MANAGE_SK_S07 = RspManageSkS07,
        ManageSK_S07_Rep = RspManageSkS07,
        ManageSkS07 = RspManageSkS07,
        OPT_COMBORDER_RESULT_PT = RspManageSkS07,
        ORDER_OPERATION = RspManageSkS07,
        SK_S14_ArbTradeWindow = RspManageSkS07,
        SK_STOCK_SDK_OPERATE_VWAP_ORDER_EVENT = RspManageSkS07,
        XtraSendS07CombOrder = RspManageSkS07,
        eRspRegApiS14VWAPOrderEvent = RspManageSkS07,
        //5.4.4.70 策略响应
        RspManageSkS09 = 28,
        /// <summary>
        /// Aliases through UPD_STOCKCONDORD equal 28. The matching credit names in the next group
        /// equal 29, so the stock and credit sides of the condition order responses are two
        /// separate values.
        /// </summary>
        ManageSpotS09ConditionTrade = RspManageSkS09,
        StockCondOrderOprt = RspManageSkS09,
        EventSkS09QryCondOrder = RspManageSkS09,
        S09OperationResponse = RspManageSkS09,
        APPFLOW_EV_CLIENT_S09_RESPONSE_EVENT = RspManageSkS09,
        APP_EVENT_RT_OPRT_SKS09_STOCK_COND_ORDER = RspManageSkS09,
        ResponseSkyWayStrategyTrader = RspManageSkS09,
        RetSkS09OpCondOrder = RspManageSkS09,
        S09 = RspManageSkS09,
        SkRspStkCondOrderData = RspManageSkS09,
        SkS09Event = RspManageSkS09,
        StockCondOrdersResult = RspManageSkS09,
        UPD_STOCKCONDORD = RspManageSkS09,
        //5.4.4.71 策略响应
        RspManageSkS10 = 29,  
        CreditCondOrderOprt = RspManageSkS10,
        ManageCreditS10ConditionTrade = RspManageSkS10,
        EventSkS10QryCondOrder = RspManageSkS10,
        S10OperationResponse = RspManageSkS10,
        APPFLOW_EV_CLIENT_S10_RESPONSE_EVENT = RspManageSkS10,
        APP_EVENT_RT_OPRT_SKS10_STOCK_COND_ORDER = RspManageSkS10,
        CreditCondOrdersResult = RspManageSkS10,
        ResponseSkyWayMarginStrategyTrader = RspManageSkS10,
        RetSkS10OpCondOrder = RspManageSkS10,
        S10 = RspManageSkS10,
        SkRspCrtCondOrderData = RspManageSkS10,
        SkS10Event = RspManageSkS10,
        UPD_CREDITCONDORD = RspManageSkS10,
        //5.4.4.72 策略响应
        RspManageSkS11 = 30,
        /// <summary>
        /// Aliases through UpdateSkS11 are 30. The next group, for the credit side, is 31,
        /// mirroring the 28 and 29 pair above.
        /// </summary>
        StockPosManOprt = RspManageSkS11,
        EventSkS11QryPosMan = RspManageSkS11,
        ManageSpotS11PositionMan = RspManageSkS11,
        S11OperationResponse = RspManageSkS11,
        APPFLOW_EV_CLIENT_S11_RESPONSE_EVENT = RspManageSkS11,
        APP_EVENT_RT_OPRT_SKS11_STOCK_PosMan = RspManageSkS11,
        JallazoManageSkPosManData = RspManageSkS11,
        MTManageS11 = RspManageSkS11,
        ResponseSkyWayPostionMan = RspManageSkS11,
        RetSkS11OpPosManOrder = RspManageSkS11,
        S11 = RspManageSkS11,
        S11Rsp = RspManageSkS11,
        STRATEGY_POS_MAN_FORWARD = RspManageSkS11,
        SkS11Event = RspManageSkS11,
        StockPosManEvent = RspManageSkS11,
        StockPosManResult = RspManageSkS11,
        UpdateSkS11 = RspManageSkS11,
        //5.4.4.73 策略响应
        RspManageSkS12 = 31,
        CreditPosManOprt = RspManageSkS12,
        MTManageS12 = RspManageSkS12,
        S12Rsp = RspManageSkS12,
        S12OperationResponse = RspManageSkS12,
        AccessCreditSkS12BackEvent = RspManageSkS12,
        CLOUD_CREDIT_SKPROXY_S12 = RspManageSkS12,
        CREDIT_POS_MAN_ORDER = RspManageSkS12,
        CreditPosManEvent = RspManageSkS12,
        OperatePositionManageOrder = RspManageSkS12,
        RSP_OperateCreditPosMan = RspManageSkS12,
        ResponseSkyWayMarginPostionMan = RspManageSkS12,
        STRATEGY_CR_POS_MAN_FORWARD = RspManageSkS12,
        SkS12DashboardOperateCreditPosManResponse = RspManageSkS12,
        StockS12_POSMAN_Update = RspManageSkS12,
        eRtnRegApiS12PosManEvent = RspManageSkS12,
        eveManageSkS12 = RspManageSkS12,
        //5.4.4.74 策略响应
        RspManageSkS13 = 32,
        //5.4.4.75 策略响应
        RspManageSkS14 = 33,
        //5.4.4.76 策略响应
        RspManageSkS15 = 34,
        /// <summary>
        /// RspManageSkS13 (32) and RspManageSkS14 (33) above have no aliases, so only those exact
        /// names yield 32 and 33. Aliases from here through WORKFLOW_EVENT_GT_MANAGE_S19_RSP are
        /// 34, including s19 and S08Rsp.
        /// </summary>
        OnSK_ManageS15GridTradeEvent = RspManageSkS15,
        CS_S15GridTrade = RspManageSkS15,
        /// <summary>
        /// Evt_StCrediServerAPI_ManageSkS11BackResponse is 34, not 30; the S11 in its name has no
        /// bearing on its value.
        /// </summary>
        Evt_StCrediServerAPI_ManageSkS11BackResponse = RspManageSkS15,
        GridTrade = RspManageSkS15,
        ManageS15GridTrade = RspManageSkS15,
        OnGridTradeOrderUpdate = RspManageSkS15,
        S15SketOpt07ManageEvent = RspManageSkS15,
        SK_S15 = RspManageSkS15,
        SK_S15_GridTrade_Info = RspManageSkS15,
        eRtnRegApiS15GridTradeEvent = RspManageSkS15,
        s19 = RspManageSkS15,
        RSP_SK_S15_TRADE = RspManageSkS15,
        ResponseStatusAsync = RspManageSkS15,
        S08Rsp = RspManageSkS15,
        AccessStockSkS15BackEvent = RspManageSkS15,
        CLOUD_GTSKPROXY_S15 = RspManageSkS15,
        GRID_TRADE_ORDER = RspManageSkS15,
        GTStockGridTradeStrategy = RspManageSkS15,
        RSP_SkS15GTStockGridTrade = RspManageSkS15,
        StockSkS15GTStockGridTradeOrders = RspManageSkS15,
        ET_SK_S15_MOM_InsertResponse = RspManageSkS15,
        EvtS15RtnUpdateGridTrade = RspManageSkS15,
        MTManageS15 = RspManageSkS15,
        ManageGTSkywayOrder = RspManageSkS15,
        QA_RSPS15 = RspManageSkS15,
        STRATEGY_GT_STK_FORWARD = RspManageSkS15,
        SkS15 = RspManageSkS15,
        SkS15GridTradeManageEvent = RspManageSkS15,
        WORKFLOW_EVENT_GT_MANAGE_S19_RSP = RspManageSkS15,
        //5.4.4.77 策略响应
        RspManageSkS16 = 35,
        /// <summary>
        /// Aliases through WORKFLOW_EVENT_GT_MANAGE_S16_RSP equal 35.
        /// Evt_StCrediServerAPI_ManageSkS12BackResponse and s20 are among them.
        /// </summary>
        CS_S16GridTrade = RspManageSkS16,
        OnSK_ManageS16GridTradeEvent = RspManageSkS16,
        Evt_StCrediServerAPI_ManageSkS12BackResponse = RspManageSkS16,
        ManageS16GridTrade = RspManageSkS16,
        OnColoVolumeTradeOrderUpdate = RspManageSkS16,
        S16SketOpt07ManageEvent = RspManageSkS16,
        SK_S16 = RspManageSkS16,
        SK_S16_ArbTradeInterval_Info = RspManageSkS16,
        StockAgent = RspManageSkS16,
        eRtnRegApiS16GridTradeEvent = RspManageSkS16,
        s20 = RspManageSkS16,
        AccessCreditSkS16BackEvent = RspManageSkS16,
        CLOUD_GTSKPROXY_S16 = RspManageSkS16,
        CREDIT_GRID_TRADE_ORDER = RspManageSkS16,
        CreditGTStockGridTradeStrategy = RspManageSkS16,
        CreditSkS16GTStockGridTradeOrders = RspManageSkS16,
        ManageGTCreditOrder = RspManageSkS16,
        QA_RSPS16 = RspManageSkS16,
        RSP_SkS16GTStockGridTrade = RspManageSkS16,
        SkS16 = RspManageSkS16,
        WORKFLOW_EVENT_GT_MANAGE_S16_RSP = RspManageSkS16,
        //5.4.4.78 用户定义
        RspMangeUserDef = 36,
        /// <summary>
        /// These four names all equal 36.
        /// </summary>
        SK_STOCK_SDK_USR_DEFINE_MSG_OPERATE_EVENT = RspMangeUserDef,
        UserDefineMsg = RspMangeUserDef,
        EvnetSkUDFresponse = RspMangeUserDef,
        VE_RspSK_AQuery = RspMangeUserDef,
        //5.3.4.79 直连－子层信息响应
        RspQryToraCounter = 37,
        //5.3.4.80 日志上传响应
        RspManageLog = 38,
        /// <summary>
        /// Aliases through WORKINGFLOW_TRADE_MANAGE_LOG_EVENT are 38. Error-sounding names such as
        /// Api_Error_Other, TraceErrorLog and AppEvent_API_ErrorTrade, and even
        /// UpdateStockWorkingStatus, share this log upload value.
        /// </summary>
        MarketManageLogUpdated = RspManageLog,
        rspErroTradeLogNotifyEvent = RspManageLog,
        LogResponse = RspManageLog,
        LogResponseHandle = RspManageLog,
        Api_Error_Other = RspManageLog,
        TraceErrorLog = RspManageLog,
        App4HubRZ = RspManageLog,
        AppEvent_API_ErrorTrade = RspManageLog,
        RspPositionLog = RspManageLog,
        RtnTradeFlowLogExcution = RspManageLog,
        SaveErrorTradeLog = RspManageLog,
        WRITE_LOG = RspManageLog,
        JallazoWriteLog = RspManageLog,
        LogAppEvent = RspManageLog,
        Log_ListenTradeRightLog = RspManageLog,
        SystemLogsEvent = RspManageLog,
        UpdateStockWorkingStatus = RspManageLog,
        WORKINGFLOW_TRADE_MANAGE_LOG_EVENT = RspManageLog,
        //5.3.4.82 策略响应
        RspManageSkS21 = 39,
        /// <summary>
        /// Aliases through WORKFLOW_EVENT_GT_MANAGE_S21_RSP are 39. S07T_ReqResult is among them
        /// and so is 39, not 27. Values 37, 41 and 42 have no aliases at all.
        /// </summary>
        CreditS21 = RspManageSkS21,
        EvTPOVOrderOperate = RspManageSkS21,
        S07T_ReqResult = RspManageSkS21,
        STS_S21 = RspManageSkS21,
        VE_RspSK_S21_Operate = RspManageSkS21,
        AutoReturn = RspManageSkS21,
        FlowEventManageSkAPIResponse = RspManageSkS21,
        FeatureOperate = RspManageSkS21,
        RtnWorkingFlowEvent = RspManageSkS21,
        ManageSKS21 = RspManageSkS21,
        ManageSkyway = RspManageSkS21,
        ManageStockRzFlow = RspManageSkS21,
        PostOneAutoDebtOrderEventHandle = RspManageSkS21,
        QA_RSP21 = RspManageSkS21,
        SK_STKNODE_AUTODEBT = RspManageSkS21,
        STOCK_OPERATE_AUTODEBT = RspManageSkS21,
        SkS21 = RspManageSkS21,
        SkS21_StockAutoDebt_WaitSend = RspManageSkS21,
        WORKFLOW_EVENT_GT_MANAGE_S21_RSP = RspManageSkS21,
        // 5.3.4.83 显示交易柜台错误信息
        RspManageSKErroMsg = 40,
        /// <summary>
        /// Aliases here equal 40. This is separate from Common_Error, which is 11, and from
        /// Api_Error_Other, which is 38, so each error-like name has to be matched against its own
        /// number.
        /// </summary>
        CreditErrMsg = RspManageSKErroMsg,
        EroMsgPush = RspManageSKErroMsg,
        EvSKErrMsg = RspManageSKErroMsg,
        FlowEventManageSkEroMsgAPIResponse = RspManageSKErroMsg,
        RtnNotifyTradeErrMsg = RspManageSKErroMsg,
        SK_ErrMsg_Event = RspManageSKErroMsg,
        STS_RTN_RSP_MSG = RspManageSKErroMsg,
        VE_RtnSKMsg = RspManageSKErroMsg,
        // 5.3.4.84 市场默认板块查询响应
        RspManageCQCMarketSector = 41,
        // 5.3.4.89  客户端排队委托响应
        RspMangeQueueOrder = 42,
    }
    /// <summary>
    /// 策略功能
    /// </summary>
    public enum AppOrderFuncType
    {           
        /// <summary>
        /// Every member here has an explicit number, and the numbers do not follow declaration
        /// order, so a member's position says nothing about its value. Reordering members is
        /// harmless, but changing a number changes what that member means wherever the number is
        /// stored or exchanged. AOFT_Other carries an empty label, so any text built from it comes
        /// out blank.
        /// </summary>
        [FieldDescription("")]
        AOFT_Other = 0, // 其他
        /// <summary>
        /// The string in each FieldDescription is the label tied to the member below it, while the
        /// number after the equals sign is the value. Editing a label changes only the attached
        /// text, but editing a number changes meaning.
        /// </summary>
        [FieldDescription("证券交易")]
        AOFT_Normal = 1, //普通交易以及程序化交易
        [FieldDescription("火流星")]
        AOFT_HLX = 2, //火流星
        [FieldDescription("ETF套利")]
        AOFT_ETFArbitrage = 3, // ETF套利 
        [FieldDescription("波段捞金")]        
        AOFT_BDLJ = 4, //波段捞金
        [FieldDescription("ETF申赎")]
        AOFT_ETFPurRed = 5, //ETF申赎
        [FieldDescription("条件单")]
        AOFT_Cond = 6, //条件单
        [FieldDescription("止损单")]
        AOFT_CondStopLoss = 7, //止损单
        [FieldDescription("止盈单")]
        AOFT_CondStopProfit = 8, //止盈单
        [FieldDescription("定时委托")]
        AOFT_CondPrepay = 9, //定时委托
        [FieldDescription("价格条件")]
        AOFT_StockPriceCond = 10, //价格条件
        /// <summary>
        /// This label matches AOFT_BDLJ's, so two distinct values show the same text. A label alone
        /// cannot tell you which member produced it.
        /// </summary>
        [FieldDescription("波段捞金")]
        AOFT_BoDuanLaoJin = 11, //波段捞金
        [FieldDescription("行权")]
        AOFT_OptionExercise = 12, //行权
        [FieldDescription("备兑锁定")]
        AOFT_OptionLock = 13, //备兑锁定
        [FieldDescription("组合策略")]
        AOFT_OptionComb = 14,//组合策略
        [FieldDescription("组合条件单")]
        AOFT_CombCond = 15,//组合条件单
        [FieldDescription("预埋单")]
        AOFT_Local_Ymd = 16, //预埋单
        [FieldDescription("基金认购")]
        AOFT_ChangNeiRenGou = 17, //场内基金认购
        [FieldDescription("LOF申赎")]
        AOFT_LOF_PurRed = 18, //LOF申赎
        /// <summary>
        /// The stock and credit variants share this label. Likewise, many of the S-numbered
        /// algorithm members below reuse "TWAP算法", "POV算法", "VWAP算法" or "ICE算法", so a label cannot
        /// be turned back into a single member.
        /// </summary>
        [FieldDescription("网格交易")]
        AOFT_GridTrade_Stock = 19,//网格交易
        [FieldDescription("网格交易")]
        AOFT_GridTrade_Credit = 20,//网格交易
        /// <summary>
        /// AOFT_SK ends the run from 0 to 21. No member here uses 22 through 48; the next member
        /// jumps to 53.
        /// </summary>
        [FieldDescription("算法")]
        AOFT_SK = 21, //算法
        /// <summary>
        /// The S05, S07 and later algorithm groups take numbers from scattered ranges (roughly 49
        /// to 122). Check both this enum and the new number before adding a member, so an existing
        /// value is not reused by accident.
        /// </summary>
        [FieldDescription("POV算法")]
        AOFT_S05TPOV=53,//POV算法
        /// <summary>
        /// Values in the S05 and S07 rows run 106, 107, 110, then 97, 98, 99, 111, 108, 109.
        /// Declaration order here is not numeric order, so sort by value, not by position, when
        /// checking which numbers are taken.
        /// </summary>
        [FieldDescription("TWAPPOV算法")]
        AOFT_S05TWAPPOV=106,//TWAPPOV算法
        [FieldDescription("TWAP+算法")]
        AOFT_S05TWAPPLUS=107,//TWAP+算法
        [FieldDescription("VWAP+算法")]
        AOFT_S05VWAPPLUS=110, // VWAPPLUS算法
        /// <summary>
        /// AOFT_S07TPOV has the same POV label as AOFT_S05TPOV, but their numbers are 97 and 53.
        /// Only the number identifies which variant an order used.
        /// </summary>
        [FieldDescription("POV算法")]
        AOFT_S07TPOV= 97, // POV算法
        [FieldDescription("TWAP算法")]
        AOFT_S07TWAP= 98, // TWAP算法
        [FieldDescription("VWAP算法")]
        AOFT_S07VWAP= 99, // VWAP算法
        [FieldDescription("TPOVVA算法")]
        AOFT_S07TPOVVA= 111, // TPOVVA算法
        [FieldDescription("TWAP+算法")]
        AOFT_S07TWAPPLUS= 108, // TWAPPLUS算法
        [FieldDescription("VWAP+算法")]
        AOFT_S07VWAPPLUS= 109, // VWAPPLUS算法
        /// <summary>
        /// AOFT_S09Cond and AOFT_S10Cond are 112 and 113. They share the 条件单 label with AOFT_Cond
        /// (6) and with AOFT_S32Cond and AOFT_S33Cond below, so five distinct numbers sit behind
        /// one label.
        /// </summary>
        [FieldDescription("条件单")]        
        AOFT_S09Cond=112, // 条件单
        [FieldDescription("条件单")]
        AOFT_S10Cond=113, // 条件单
        /// <summary>
        /// The label says 定时单 while the trailing comment says 仓位管理; the label is the text that
        /// shows on screen.
        /// </summary>
        [FieldDescription("定时单")]
        AOFT_S11PosMan = 114, // 仓位管理
        [FieldDescription("定时单")]
        AOFT_S12PosMan=115, // 仓位管理
        [FieldDescription("TWAP算法")]
        AOFT_S13TWAP=116, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S13TPOV = 117, // POV
        /// <summary>
        /// AOFT_S13ICE is 122 and is declared between 117 and 118. 122 is the highest value among
        /// the S-numbered algorithm members, and AOFT_MyAsset continues from 123.
        /// </summary>
        [FieldDescription("ICE算法")]
        AOFT_S13ICE = 122, //S13改进算法
        [FieldDescription("VWAP算法")]
        AOFT_S13VWAP=118, // VWAP
        /// <summary>
        /// AOFT_S17VWAP is 70, even though it sits among the S13 and S14 members numbered 116 to
        /// 121. The other S17 members are 68, 69 and 71.
        /// </summary>
        [FieldDescription("VWAP算法")]
        AOFT_S17VWAP = 70, // VWAP
        [FieldDescription("TWAP算法")]
        AOFT_S14TWAP = 119, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S14TPOV = 120,// POV
        [FieldDescription("VWAP算法")]
        AOFT_S14VWAP=121,// VWAP        
        [FieldDescription("VWAP算法")]
        AOFT_S18VWAP = 74, // VWAP
        /// <summary>
        /// AOFT_S14ICE is 65, while the other S14 members are 119, 120 and 121, so an S14 order can
        /// carry a value from either range.
        /// </summary>
        [FieldDescription("ICE算法")]
        AOFT_S14ICE = 65, // S14ICE
        [FieldDescription("TWAP算法")]
        AOFT_S17TWAP = 68, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S17TPOV = 69, // POV
        [FieldDescription("ICE算法")]
        AOFT_S17ICE = 71, //S17改进算法
        [FieldDescription("TWAP算法")]
        AOFT_S18TWAP = 72, // TWAP
        [FieldDescription("POV算法")]        
        AOFT_S18TPOV = 73, // POV

        /// <summary>
        /// For S17, S18, S22 and S23 the values follow TWAP, POV, VWAP, ICE in four consecutive
        /// numbers: 68 to 71, 72 to 75, 79 to 82 and 83 to 86. This holds even where VWAP is
        /// declared after ICE.
        /// </summary>
        [FieldDescription("ICE算法")]
        AOFT_S18ICE = 75,// S18算法新策略
        [FieldDescription("TWAP算法")]
        AOFT_S22TWAP = 79, // TWAP  
        [FieldDescription("POV算法")]
        AOFT_S22TPOV = 80, // POV
        [FieldDescription("ICE算法")]
        AOFT_S22ICE = 82,// S22算法新策略
        [FieldDescription("VWAP算法")]
        AOFT_S22VWAP = 81, // VWAP
        [FieldDescription("TWAP算法")]        
        AOFT_S23TWAP=83, // TWAP
        [FieldDescription("POV算法")]
        AOFT_S23TPOV=84,// POV
        [FieldDescription("ICE算法")]
        AOFT_S23ICE = 86,// S23算法
        [FieldDescription("VWAP算法")]
        AOFT_S23VWAP=85, // VWAP
        /// <summary>
        /// AOFT_S24TWAPAdd (87) and AOFT_S25TWAPAdd (88) share the TWAP+算法 label with
        /// AOFT_S05TWAPPLUS (107) and AOFT_S07TWAPPLUS (108), so four numbers show the same label.
        /// </summary>
        [FieldDescription("TWAP+算法")]
        AOFT_S24TWAPAdd=87,
        [FieldDescription("TWAP+算法")]
        AOFT_S25TWAPAdd=88,
        /// <summary>
        /// The four 定时单 members are 114, 115, 89 and 90. The suffix 2 in AOFT_S26PosMan2 and
        /// AOFT_S27PosMan2 is part of the name only.
        /// </summary>
        [FieldDescription("定时单")]
        AOFT_S26PosMan2=89, // 仓位管理        
        [FieldDescription("定时单")]
        AOFT_S27PosMan2=90, // 仓位管理        

        //网格交易
        [FieldDescription("网格交易")]
        GT_S15=66,
        /// <summary>
        /// Grid members use a GT_ prefix instead of AOFT_, with values 66, 67, 76 and 77. Together
        /// with AOFT_GridTrade_Stock (19) and AOFT_GridTrade_Credit (20), six numbers carry the
        /// 网格交易 label.
        /// </summary>
        [FieldDescription("网格交易")]
        GT_S16=67,
        [FieldDescription("网格交易")]
        GT_S19=76,
        [FieldDescription("网格交易")]
        GT_S20=77,
        
        //自动融资融券
        [FieldDescription("定时逆回购")]
        AOFT_S21AutoDebt=78, // 定时逆回购
        /// <summary>
        /// The three 定时逆回购 members are 78, 52 and 57, which bear no relation to their declaration
        /// order. AutoDebt, SendAutoDebtOrder and CRTAutoRepo further down are separate numbers
        /// again.
        /// </summary>
        [FieldDescription("定时逆回购")]
        AOFT_S28AutoDebt=52, // 定时逆回购
        [FieldDescription("定时逆回购")]
        AOFT_S29AutoDebt=57, // 定时逆回购

        //客户端排队交易
        [FieldDescription("VWAP算法")]
        AOFT_S30VWAP=50,
        /// <summary>
        /// AOFT_S30TWAP is 49, the lowest value above the 0 to 21 block. In both the S30 and S31
        /// pairs the TWAP member is declared second but carries the smaller number.
        /// </summary>
        [FieldDescription("TWAP算法")]
        AOFT_S30TWAP=49,
        [FieldDescription("VWAP算法")]
        AOFT_S31VWAP=53,
        [FieldDescription("TWAP算法")]
        AOFT_S31TWAP=51,
        [FieldDescription("条件单")]
        AOFT_S32Cond=54,
        [FieldDescription("条件单")]
        AOFT_S33Cond=55,
        
        //还款还券
        [FieldDescription("还款还券")]        
        AOFT_CreditRepay=56,

        //我的资产页面下单
        [FieldDescription("我的资产")]
        AOFT_MyAsset=123,
        /// <summary>
        /// From AutoDebt on, members have no FieldDescription at all, unlike AOFT_Other, whose
        /// label is explicitly empty, so a lookup of the attribute finds nothing for them. Their
        /// values run without gaps from 124 to 153, continuing from AOFT_MyAsset at 123.
        /// </summary>
        AutoDebt = 124,
        OptionOrder = 125,
        OptionQueryOrder = 126,
        OptionComb = 127,
        SK_GLTRADE = 128,
        /// <summary>
        /// Chinese identifiers are valid C# names. 模型下单 is simply 129, and it and the next two
        /// members work like any other member.
        /// </summary>
        模型下单 = 129,
        快速下单 = 130,
        程式单化 = 131,
        SendCondGTOrder = 132,
        SendCondCrdGTOrder = 133,
        SendAutoDebtOrder = 134,
        GTrade = 135,
        CRTGTrade = 136,
        CRTAutoRepo = 137,
        StockGTAction = 138,
        SK_GLTRADE2 = 139,
        CreditPosition = 140,
        CreditOrderCqc = 141,
        OrderInsertS16 = 142,
        S21 = 143,
        S22 = 144,
        S23 = 145,
        HsSmOrder = 146,
        HsSmZqOrder = 147,
        HsSmCredit = 148,
        S17MchartOrder = 149,
        BelsaRioOrder = 150,
        NetTradeInverstAccount = 151,
        CoveredWarrantActivation = 152,
        CoveredWarrantExercise = 153,
        // names the code also uses for the members above
        SkAutoDebtOrder = AutoDebt,
        StockGTRequest = SK_GLTRADE,
    }
   
    /* 订单的执行状态 */
    public enum AppTaskState
    {
        /// <summary>
        /// No values are given here, so these members are 0, 1 and 2 by declaration order.
        /// Inserting or reordering members shifts every later value, and that breaks any stored or
        /// compared numbers. ats_Stoped is 0, so it is also what default(AppTaskState) returns.
        /// </summary>
        ats_Stoped,
        ats_Running,
        /// <summary>
        /// ats_Stop is 2 and ats_Stoped is 0. Despite the near-identical spelling they are
        /// different values, so a test for one never matches the other.
        /// </summary>
        ats_Stop,
    }

    /* 服务器返回响应请求的状态 */
    public enum AppResponseStatus
    {
        /// <summary>
        /// These members take their values implicitly, with OK = 0, Rejected = 1 and Error = 2. An
        /// unset field of this type therefore reads as OK. Keep the order fixed, or give the
        /// members explicit values before changing anything here.
        /// </summary>
        OK,             // 成功响应
        Rejected,       // 被拒绝响应
        Error,           // 错误响应
        // states the other parts use that no member above stands for
        InProgress = 3,
        /// <summary>
        /// None is 4 and differs from every other value here, so a status becomes None only when
        /// code assigns it explicitly.
        /// </summary>
        None = 4,
        // names the other parts use for the members above
        Success = OK,
        Succeed = OK,
        RspSucceeded = OK,
        AppResp_Success = OK,
        AppSuccess = OK,
        SUCCESS = OK,
        apRS_OK = OK,
        RSP_SUCCESS = OK,
        APPSTATUS_SUCCESS = OK,
        Successful = OK,
        Ok = OK,
        Approved = OK,
        normal = OK,
        Succeeded = OK,
        Sucessed = OK,
        SR_Succeeded = OK,
        AppAccepted = OK,
        Stock_Market_LoginSuccess = OK,
        ResponseSucceed = OK,
        成功 = OK,
        IsSuccess = OK,
        OperationSucceeded = OK,
        Accepted = OK,
        RSP_STAT_OK = OK,
        LastSuccess = OK,
        rspResponseSucc = OK,
        /// <summary>
        /// AppRejected is the only extra name for 1. Every other name in these alias lists maps to
        /// 0, 2 or 3.
        /// </summary>
        AppRejected = Rejected,
        /// <summary>
        /// From Failure through APPSTATUS_FAILED every name is 2. Link and session names such as
        /// CLOSED, UnsuccessReconnect and 交易所连接断开 are included, so a status of 2 alone cannot say
        /// whether a request failed or a connection dropped.
        /// </summary>
        Failure = Error,
        Failed = Error,
        ERROR = Error,
        FAIL = Error,
        RspFailed = Error,
        AppResp_Failed = Error,
        apRS_Failed = Error,
        AppFail = Error,
        Fail = Error,
        BizError = Error,
        /// <summary>
        /// Exception here is an enum member equal to 2. Written as AppResponseStatus.Exception it
        /// means that value, not the System.Exception type.
        /// </summary>
        Exception = Error,
        SR_Failed = Error,
        ManageFailed = Error,
        UnsuccessReconnect = Error,
        /// <summary>
        /// Stock_Market_Logout is 2, while Stock_Market_LoginSuccess above is 0, so the two market
        /// session names land on opposite outcomes.
        /// </summary>
        Stock_Market_Logout = Error,
        ResponseFailed = Error,
        RequestError = Error,
        AppResponseStatus_Error = Error,
        CLOSED = Error,
        ResponseErrorType_PluginError = Error,
        交易所连接断开 = Error,
        RSP_FAILURE = Error,
        eFailed = Error,
        RSP_STAT_ERR = Error,
        Erro = Error,
        APPSTATUS_FAILED = Error,
        /// <summary>
        /// NEXT and Requested are both 3, the same value as InProgress, and are the only extra
        /// names for it.
        /// </summary>
        NEXT = InProgress,
        Requested = InProgress,
    }
}
