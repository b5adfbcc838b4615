/*
 * Defines the shared code tables that the trading modules pass between them: message numbers,
 * order and condition codes, price and transfer codes, window and status codes, and a callback
 * delegate that receives an AppResponse. The types hold no state and no logic, so what each member
 * means to other code is only its underlying number, which is what it becomes when cast to int,
 * stored or compared. Many enums give one value several names through aliases, and an alias may
 * point to a member declared further down, since the compiler folds each alias into its target's
 * constant. Several enums are built from character literals, so a code equals that character's
 * numeric value, and their extra states begin at 0x100, above every character code used.
 * FieldDescription attributes attach display text to single fields, so an alias carries a label
 * only when it repeats the attribute itself.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// Callback signature for code that receives an asynchronous RequestResponse.AppResponse.
    /// </summary>
    public delegate void DlgHandleResponse(RequestResponse.AppResponse rsp);

    /// <summary>完成通知包的目的
    /// </summary>
    public enum CrossDllMessageType
    {
        /// <summary>
        /// cmdt_none is 0, so default(CrossDllMessageType) and any zero-filled field read as this
        /// member. NULL, INVALID, InValid and NONE further down are aliases of it. All five names
        /// compare equal. A switch can use only one of them as a case label, because C# rejects two
        /// case labels with the same constant value.
        /// </summary>
        cmdt_none = 0,
        /// <summary>
        /// Values 1 to 79 are each written out, so moving or regrouping these lines changes no
        /// number. Only editing a literal changes what a receiver of the message gets.
        /// </summary>
        cmdt_test = 1,

        //调用SoftSetting
        cmdt_Setting = 2,

        //调用期货显示窗口
        cmdt_Future_ShowForm = 3,

        //期货窗口切换合约
        cmdt_Future_SetupInst = 4,

        //期货窗口切换合约
        cmdt_Future_SwitchInst = 5,

        //隐藏期货下单窗口
        cmdt_Future_HideForm = 6,

        //关闭期货下单窗口
        cmdt_Future_CloseForm = 7,

        //期货开仓下单窗口
        cmdt_Future_ShowJSDForm = 8,

        //期货条件单下单窗口
        cmdt_Future_ShowTJDForm = 9,

        //期货网格交易窗口
        cmdt_Future_ShowBelsaRioForm = 10,

        //期货篮子交易窗口
        cmdt_Future_ShowBasketTrade = 11,

        //调用证券显示窗口
        cmdt_Stock_ShowForm = 12,

        //证券窗口切换证券代码
        cmdt_Stock_SetupSecurity = 13,

        //证券窗口切换证券代码
        cmdt_Stock_SwitchSecurity = 14,

        //隐藏证券下单窗口
        cmdt_Stock_HideForm = 15,

        //关闭证券下单窗口
        cmdt_Stock_CloseForm = 16,

        //新股申购/转债申购窗口
        cmdt_Stock_IPOForm = 17,

        //国债逆回购窗口
        cmdt_Stock_GuoZhaiForm = 18,

        //证券网格交易窗口
        cmdt_Stock_BelsaRioForm = 19,

        //证券算法交易窗口
        cmdt_Stock_SuanfaShowForm = 20,

        //证券回购交易窗口
        cmdt_Stock_RepurchaseShowForm = 21,

        //证券套利交易窗口
        cmdt_Stock_ArgShowForm = 22,

        //期货保证金查询/出入金
        cmdt_Asset_FutureDeposite = 23,

        //期货-两融间交易划转出入金
        cmdt_Asset_FutureCrossDeposite = 24,

        //证券保证金查询/出入金
        cmdt_Asset_StockDeposite = 25,

        //证券-两融间交易划转出入金
        cmdt_Asset_StockCrossDeposite = 26,

        //证券-波段捞金
        cmdt_Stock_BoDuanLaoJin = 27,

        //证券-仓位管理
        cmdt_Stock_PositionManagement = 28,

        //证券-火流星
        cmdt_Stock_ShowHLX = 29,

        //证券-切换火流星
        cmdt_Stock_ChangeHLX = 30,

        //行情-ETF套利
        cmdt_Stock_ShowETFArbitrage = 31,

        //证券-显示下单篮子交易
        cmdt_Stock_ShowBasketTrade = 32,

        //证券-运行下单篮子交易
        cmdt_Stock_RunBasketTrade = 33,

        //证券-增加下单篮子交易
        cmdt_Stock_AddBasketTrade = 34,

        //证券-执行条件/定时下单
        cmdt_Stock_QueueOrder = 35,

        //证券-执行条件/定时下单（消息通知）
        cmdt_Stock_QueueSendMsg = 36,

        /// <summary>
        /// Takes 37, between the stock queue notice at 36 and the credit block that starts at 38.
        /// Shifting 38 and everything after it up by one to make room would change every credit,
        /// basket and option number below. A new neighbour therefore needs a fresh number rather
        /// than a renumbered range.
        /// </summary>
        cmdt_Stock_QueueSendMsg2 = 37,

        //调用两融显示窗口
        cmdt_Credit_ShowForm = 38,

        //两融窗口切换证券代码
        cmdt_Credit_SetupSecurity = 39,

        //两融窗口切换证券代码
        cmdt_Credit_SwitchSecurity = 40,

        //隐藏两融下单窗口
        cmdt_Credit_HideForm = 41,

        //关闭两融下单窗口
        cmdt_Credit_CloseForm = 42,

        //两融-波段捞金
        cmdt_Credit_BoDuanLaoJin = 43,

        //两融保证金查询/出入金
        cmdt_Credit_StockDeposite = 44,

        //两融新股申购窗口
        cmdt_Credit_IPOForm = 45,

        //两融债务划转
        cmdt_Credit_MarginTrade = 46,

        //两融债务划转-还款
        cmdt_Credit_MarginTrade_RepayMoney = 47,

        //两融债务划转-还券
        cmdt_Credit_MarginTrade_RepaySecurity = 48,

        //两融-仓位管理
        cmdt_Credit_PositionManagement = 49,

        //两融算法交易窗口
        cmdt_Credit_SuanfaShowForm = 50,

        //两融套利交易窗口
        cmdt_Credit_ArgShowForm = 51,

        //两融交易窗口
        cmdt_Credit_ShowTradeForm = 52,

        //两融-合约展期
        cmdt_Credit_ShowDebtExtend = 53,

        //两融-授信额度
        cmdt_Credit_ShowSXEDForm = 54,

        //两融-显示下单篮子交易
        cmdt_Credit_ShowBasketTrade = 55,

        //两融-运行下单篮子交易
        cmdt_Credit_RunBasketTrade = 56,

        //两融-执行条件/定时下单
        cmdt_Credit_QueueOrder = 57,

        //两融-执行条件/定时下单（消息通知）
        cmdt_Credit_QueueSendMsg = 58,

        //两融-显示火流星
        cmdt_Credit_ShowHLX = 59,

        //选择下单篮子
        cmdt_GBasket_SelectBasket = 60,

        //选择下单篮子结果
        cmdt_GBasket_SelectBasketResult = 61,

        //管理下单篮子
        cmdt_GBasket_ManageBasket = 62,

        //管理下单篮子结果
        cmdt_GBasket_ManageBasketResult = 63,

        //保存自选篮子
        Cmdt_GBasket_UserOption = 64,

        //保存自选篮子结果
        Cmdt_GBasket_UserOptionResult = 65,

        //保存自选篮子
        Cmdt_GBasket_UserOption_Mo = 66,

        //保存自选篮子结果
        Cmdt_GBasket_UserOptionResult_Mo = 67,

        //管理下单篮子
        cmdt_GBasket_Future_ManageBasket = 68,

        //管理下单篮子结果
        cmdt_GBasket_Future_ManageBasketResult = 69,

        //跨进程通知行情更新
        Cmdt_MarketMsgUpdated = 70,

        //调用期权显示窗口
        cmdt_Option_ShowForm = 71,

        //隐藏期权下单窗口
        cmdt_Option_HideForm = 72,

        //关闭期权下单窗口
        cmdt_Option_CloseForm = 73,

        //期权保证金查询/出入金
        cmdt_Option_StockDeposite = 74,

        //弹出期权行权窗口
        cmdt_Option_ShowExerciseForm = 75,

        //弹出期权锁定窗口
        cmdt_Option_ShowLockForm = 76,

        //弹出期权组合窗口
        cmdt_Option_ShowCombForm = 77,

        //切换期权合约
        cmdt_Option_SetupInst = 78,

        //期权执行条件/定时下期权单
        cmdt_Option_QueueOrder = 79,

        /// <summary>
        /// From here each member takes the previous value plus one. cmdt_Account_Login is 81, and
        /// so on, up to cmdt_ShowWarning at 108.
        /// </summary>
        cmdt_login = 80,

        /// <summary>
        /// Inserting or reordering any member between cmdt_login and cmdt_StLogin shifts every
        /// later implicit value and breaks senders and receivers built against the old numbering.
        /// </summary>
        cmdt_Account_Login,

        /// <summary>
        /// Implicitly 82. LoginStock and CMDT_STOCK_LOGIN further down are aliases of it, and
        /// OpenStockLogin aliases LoginStock. All four names move together if the implicit count
        /// above them ever shifts.
        /// </summary>
        cmdt_Stock_Login,

        /// <summary>
        /// Implicitly 83. The count goes on one per member whether or not a blank line or note
        /// separates them.
        /// </summary>
        cmdt_Credit_Login,

        cmdt_DecryptFrm,

        cmdt_Option_SHowXJBForm,

        cmdt_AutomaticTradeForm,

        cmdt_AutomaticTradeForm_Credit,

        cmdt_AutomaticIpoForm,

        cmdt_Stock_AutoRationalShowForm,

        cmdt_Stock_AutoDebtShowForm,

        cmdt_Automatic_ShowTradeForm,

        /// <summary>
        /// Implicitly 92. The lines from here to cmdt_ModyPassWord have no blank lines between them
        /// but still count one per member, so cmdt_News is 95 and cmdt_ModyPassWord is 100.
        /// </summary>
        cmdt_Spread_ShowLibraForm,
        /// <summary>
        /// Implicitly 93. BelsaRioInitParm and UpdateSkTradeEx, declared among the aliases at the
        /// end, both resolve to 93. A receiver therefore cannot tell which of the three names a
        /// sender used.
        /// </summary>
        cmdt_BelsaRio_InitParm,
        cmdt_CrtBelsaRio_InitParm,
        cmdt_News,
        cmdt_MyAsset,
        cmdt_HisInfoQry,
        cmdt_CurDateInfoQry,
        cmdt_AssetAnalysis,
        cmdt_ModyPassWord,

        /// <summary>
        /// Implicitly 101. cmdt_Goto_Arbitrage is 102, cmdt_MobileLogin 103, cmdt_AutoIpo 104,
        /// cmdt_AutoCRTIpo 105 and cmdt_SysLogin 106.
        /// </summary>
        cmdt_Goto_Ymd,//调出异得盟
        cmdt_Goto_Arbitrage,//调出套利页面
        cmdt_MobileLogin,//跳出手机号登录页面
        cmdt_AutoIpo,
        cmdt_AutoCRTIpo,
        cmdt_SysLogin,//消息弹窗

        /// <summary>
        /// Implicitly 107. The pinned cmdt_StLogin = 109 stays correct only while there are exactly
        /// 29 members from cmdt_login through cmdt_ShowWarning, which run 80 to 108.
        /// </summary>
        cmdt_Credit_SXED,//两融授信额度

        /// <summary>
        /// Implicitly 108, which is exactly one below cmdt_StLogin.
        /// </summary>
        cmdt_ShowWarning, //弹出预警窗口
        /// <summary>
        /// Pinned to 109, which equals the next implicit value. A member added above this line
        /// without renumbering would collide with 109.
        /// </summary>
        cmdt_StLogin = 109, //登录股交中心
        /// <summary>
        /// Explicit numbers resume at 124, so no member has a value from 110 to 123. Casting such
        /// an int to CrossDllMessageType still succeeds, because C# enums accept any value of their
        /// underlying type. Enum.IsDefined then returns false and ToString gives the digits instead
        /// of a name.
        /// </summary>
        NtfyImportGBasket = 124,
        /// <summary>
        /// From here each line stands for one step of a running count. An alias line takes no
        /// number of its own, so 125, 126 and 127 have no member. StockMsg names
        /// CMDT_OPEN_ORDER_WINDOW, declared far below, and the compiler resolves it to 213.
        /// </summary>
        StockMsg = CMDT_OPEN_ORDER_WINDOW,
        /// <summary>
        /// CreditMsg and CMDT_CRT_SHOW_ORDERFORM both resolve to NTF_ORDER_FORM_CRDT_CHNG_TAB, 301.
        /// ShowCreditForm, RspCRTCreditDebt and RspCRTOrder later resolve there too. A handler
        /// switching on the value sees one case, and two of these names used as separate case
        /// labels in one switch do not compile.
        /// </summary>
        CreditMsg = NTF_ORDER_FORM_CRDT_CHNG_TAB,
        CMDT_CRT_SHOW_ORDERFORM = NTF_ORDER_FORM_CRDT_CHNG_TAB,
        ReqImportGBasket = 128,
        NtfyOrderForm = 129,
        /// <summary>
        /// CreditConditionMsg is 313, the value of CrossDllMessageType_NTF_FromOtherPageCrdt.
        /// CrdtTrade, TO_ORDER_TYPE and MD_ID_CREDIT_OPERATE_BELSARIO_RET (through CrdtTrade) carry
        /// the same 313.
        /// </summary>
        CreditConditionMsg = CrossDllMessageType_NTF_FromOtherPageCrdt,
        /// <summary>
        /// Resolves to Stock_ImportedGBasketSingle, 436, one of the two basket values with dozens
        /// of names. NtfyImportGBasketRsp reaches it in two steps through this member.
        /// Enum.ToString on a value with several names may return any one of them, so logged text
        /// for 436 need not match the name used in code.
        /// </summary>
        NODIFY_IMPORT_GBASKET = Stock_ImportedGBasketSingle,
        /// <summary>
        /// CMDT_STOCK_YINZHENG and NtfyDeposite both resolve to DepositeFormStock, 407. Most of the
        /// stock deposit names in this enum share that value.
        /// </summary>
        CMDT_STOCK_YINZHENG = DepositeFormStock,
        /// <summary>
        /// Resolves in two steps. DepositeFormCredit, declared near the end, is itself
        /// Credit_System_Deposite, so this member is 409. Renumbering Credit_System_Deposite moves
        /// this name and every other name built on DepositeFormCredit.
        /// </summary>
        NTF_DEPOSITE_FORM_BUILD = DepositeFormCredit,
        NtfyDeposite = DepositeFormStock,
        /// <summary>
        /// ConditionStatergyMsg is CMD_SHOW_SK, 229. MD_ID_OPERATE_BELSARIO and
        /// CM_SHOW_SUB_MOVEPOSITION share it, and so do UpdateSkPosMan and ShowTabStockMovePostion,
        /// each by way of one of those two.
        /// </summary>
        ConditionStatergyMsg = CMD_SHOW_SK,
        /// <summary>
        /// AssetMoilerMsg is GotoMyAsset (411) and CurMoilerMsg is GotoMyAssetCurrentday (413).
        /// HisMoilerMsg below is 412. cmdt_MyAsset in the implicit block is 96, a separate value,
        /// so a check for one does not match the other.
        /// </summary>
        AssetMoilerMsg = GotoMyAsset,
        CurMoilerMsg = GotoMyAssetCurrentday,
        PasswordModifyMobileMsg = ChangePassword,
        EICreditDeposity = DepositeFormCredit,
        NTFY_INIT_DEPOSITE_FORM = DepositeFormStock,
        NTFY_INIT_DEPOSITE_FORM_CREDIT = DepositeFormCredit,
        RspImportGBasket = Stock_ImportedGBasketSingle,
        MTP_NotifyImportGBasket = Stock_ImportedGBasketSingle,
        MTP_ImportGBasket = Stock_GBasketSingle,
        /// <summary>
        /// ImportGBasket is 145, ImportedGBasket is 434, ReqImportGBasket 128 and RspImportGBasket
        /// 436. Names that differ by a letter or a prefix carry unrelated numbers here, so the
        /// exact spelling decides the value.
        /// </summary>
        ImportGBasket = 145,
        NtfyDepositeFormMsg = 146,
        HisMoilerMsg = GotoMyAssetHistory,
        FrameworkMessage = 148,
        FrameworkVirtualAccountLink = 149,
        /// <summary>
        /// These four switch and dock names take 217, 216, 305 and 304 from members declared lower
        /// down. None adds a number of its own, so 150 to 153 stay unused.
        /// </summary>
        SWITCH_STOCK_POSITION_VIEW_MSG_TYPE = CMDT_MKT_CHANGED,
        CHANGE_DOCK_CONTENT_TO_TRADE = CMDT_OPEN_ORDER_WINDOW_MARK,
        SWITCH_CREDIT_POSITION_VIEW_MSG_TYPE = NTF_TRANSTOSTOCK_FORM_CRDT_BUILD,
        CHANGE_STOCK_DOCK_CONTENT_TO_TRADE = NTF_ORDER_FORM_CRDT_BUILD,
        Across = 154,
        RspSTKOrder = 155,
        /// <summary>
        /// CMDT_SHOW_LOGIN is cmdt_login, 80, which sits in the implicit block. ReqStkLogin,
        /// FromHomeGoToLogin and Login also resolve to 80, so a shift in that block moves all of
        /// them.
        /// </summary>
        CMDT_SHOW_LOGIN = cmdt_login,
        /// <summary>
        /// CMDT_SHOW_CTP is NtfyOrderFormShow, 273. FutruesMsg and RspFUTOrder also resolve to 273.
        /// </summary>
        CMDT_SHOW_CTP = NtfyOrderFormShow,
        REQ_IMPORT_GBASKET = Stock_GBasketSingle,
        /// <summary>
        /// NtfyDepositeForm is 159, and ShowBalanceWnd aliases it. ntfyDepositeForm further down
        /// differs only in the first letter's case and is 348. C# names are case-sensitive, so the
        /// two are distinct members with different values.
        /// </summary>
        NtfyDepositeForm = 159,
        MESSAGE_DEPOSITE = DepositeFormOptn,
        NtfyBasketTradeFromMsg = 161,
        /// <summary>
        /// ShowQueueOrder is CrossDllMessageType_NTF_ORDER_QUEUE, 321, the same number as
        /// QUEUE_ORDER near the end.
        /// </summary>
        ShowQueueOrder = CrossDllMessageType_NTF_ORDER_QUEUE,
        DebtRepaymentClick = CrossDllMessageType_NTF_FromSuggestRepayMoney,
        NtfyDepositeChangeForm = 164,
        AssetAnalysisMobileMsg = GotoMyAssetForRistStk,
        DerivedOrderSingleMoilerMsg = 166,
        FutruesMsg = NtfyOrderFormShow,
        AppOptionMsg = MESSAGE_SHOW_OPTION_TRADE,
        OptionDeposity = DepositeFormOptn,
        /// <summary>
        /// Explicit 170 to 172. The stock names carry a suffix and the credit name does not, but
        /// each has its own number.
        /// </summary>
        StockOrder_ClearValue_QB = 170,
        StockOrder_ClearValue_F8 = 171,
        CreditOrder_ClearValue = 172,
        /// <summary>
        /// NULL here is an ordinary member name, not the C# null literal. CrossDllMessageType.NULL
        /// is 0, the same as cmdt_none.
        /// </summary>
        NULL = cmdt_none,
        NTF_INIT_DEPOSIT_FORM_OPTION = DepositeFormOptn,
        CMDT_SHOW_S05_ALGO_MONITOR = 175,
        CMDT_NTFY_ORDERFORM = CMDT_OPEN_ORDER_WINDOW_MARK,
        MD_ID_OPERATE_BELSARIO = CMD_SHOW_SK,
        INVALID = cmdt_none,
        Market_OpenOrderForm = 179,
        /// <summary>
        /// Identifiers made of Chinese characters are legal C# names. This one is 409 through
        /// DepositeFormCredit. The two names after it hold fresh numbers, 181 and 182.
        /// </summary>
        NTFY_CREDIT_FRM_乙方占券 = DepositeFormCredit,
        NTFY_CREDIT_FRM_专项借入 = 181,
        NTFY_CREDIT_FRM_专项归还 = 182,
        Apply_Queue_App = 183,
        CMD_CombServer_ImportGBasketFinished = Stock_ImportedGBasketSingle,
        CMD_S07_ImportGIIToCombServer = Stock_GBasketSingle,
        SltImpFromUserBaskS07 = Stock_GBasketSingle,
        /// <summary>
        /// EnmXDString_NtfyImportGBasketRsp is 440 and EnmXDString_NtfyImportGBasket is 439, the
        /// option CSV values. The similar NtfyImportGBasket without the prefix is 124.
        /// </summary>
        EnmXDString_NtfyImportGBasketRsp = Option_ImportedCsvByV2Suanfa,
        EnmXDString_NtfyImportGBasket = Option_CsvByV2Suanfa,
        HandleRspTargetGBasket = Stock_ImportedGBasketSingle,
        CREDIT_BASKETS_IMPORT_SINGLE = Stock_ImportedGBasketSingle,
        CREDIT_BASKETS_IMPORT_AND_EDIT_LNK = Stock_GBasketSingle,
        SelectGBasket = Stock_GBasketSingle,
        AutoInitData = 193,
        BondTradeList_Message = 194,
        CmdImportGBasket = Stock_GBasketSingle,
        AA_CmdtShow = 196,
        NotifyFormShowOrderForm = 197,
        GDSHOW_Notify_DepositeForm = DepositeFormCredit,
        SmartMovePosition = 199,
        NtfySelectGBasketMsg = Stock_GBasketSingle,
        CD_NTF_LOADED_SELECTED_GBASKET = Stock_ImportedGBasketSingle,
        CD_NTF_IMPORT_SELECTED_GBASKET = Stock_GBasketSingle,
        JumpToGT = CMD_BELSARIO,
        RspImportToLocalBasket = Stock_ImportedGBasketSingle,
        ReqImportToLocalBasket = Stock_GBasketSingle,
        NtfyChnageCondOrder = 206,
        StockCondOrderNew = 207,
        ntfy_show_five_yield_bonds_window = 208,
        OpenDepositeAddIn = 209,
        CrossDllMessage_ToraTrade_QueuePrint = 210,
        CDSwitchTradeType2Earlier = 211,
        /// <summary>
        /// Resolves to CrossDllMessageType_NTF_BASKET_TRADE, 319, the same number as TO_LZ_FORM
        /// among the trailing aliases.
        /// </summary>
        CRT_BASKET_LOAD_NTFY_BASKET_TRADE_FORM_MSG = CrossDllMessageType_NTF_BASKET_TRADE,
        /// <summary>
        /// CMDT_OPEN_ORDER_WINDOW is 213. StockMsg, CMDT_SHOW_ORDERFORM and SendRefreshReq alias
        /// it. Enum members are compile-time constants, so if this number changes, an assembly
        /// compiled against the old one keeps the old value until it is rebuilt.
        /// </summary>
        CMDT_OPEN_ORDER_WINDOW = 213,
        CMDT_CLOSE_ORDER_WINDOW = 214,
        CMDT_CLOSE_ORDER_WINDOWACTUAL = 215,
        /// <summary>
        /// 216 is the target of CHANGE_DOCK_CONTENT_TO_TRADE, CMDT_NTFY_ORDERFORM,
        /// NTFY_SwitchToStkOrderFrm, NTFY_ORDERFORM and Market_OpenStkOrderFrom.
        /// NtfyNewSTKPurchaseOrder reaches it through CMDT_NTFY_ORDERFORM.
        /// </summary>
        CMDT_OPEN_ORDER_WINDOW_MARK = 216,
        CMDT_MKT_CHANGED = 217,
        CMD_CURRENTBOND = 218,
        CMD_CHICANG_FORM = 219,
        CMDT_STOCK_XINGU = 220,
        CMDT_GUOZHAI_FORM = 221,
        CMDT_STOCK_ACCOUNTLOGIN = 222,
        CMDT_STOCK_CASHMANAGE = 223,
        /// <summary>
        /// CMD_BELSARIO is 224, and JumpToGT aliases it. It is distinct from cmdt_BelsaRio_InitParm
        /// (93) and from the basket parameter message BasketRealBelsaRioParm (289).
        /// </summary>
        CMD_BELSARIO = 224,
        CMDT_ZiNengDaXin = 225,
        CMDT_AUTOTRADE = 226,
        CMDT_PGPZ = 227,
        CMD_SUANFA = 228,
        CMD_SHOW_SK = 229,
        CMDT_STOCK_GUOZHAI = 230,
        MSG_AUTO_DEBT = 231,
        CMDT_HLX = 232,
        CMDT_CHANGE_HLX = 233,
        CMDT_HedgeF = 234,
        CMDT_Basket = 235,
        CMDT_CreateBasket = 236,
        CMDT_OPEN_ORDER_QUEUE = 237,
        CMDT_StockMobileLogin = 238,
        CMDT_OpenStockYMDD = 239,
        CMDT_STOCK_CXZIJIN = 240,
        CMDT_Arbitrage = ARBITRAGE_DK, // 股票菜单"期现套利"发出, 套利模块按 ARBITRAGE_DK 打开套利页面
        MSG_SEND_FormStockBoDuan = CMD_CURRENTBOND,
        DoOpenStockGuiZhai = CMDT_STOCK_GUOZHAI,
        ShowDepositeForm = DepositeFormStock,
        CM_SHOW_SUB_MOVEPOSITION = CMD_SHOW_SK,
        /// <summary>
        /// EmailAutoQueryModifyEvent is CMDT_OPEN_ORDER_QUEUE, 237. QueueOrderMsg aliases it,
        /// OpenStockMbqOrderDetailView names 237 directly, and ShowStockOrderQueue goes through
        /// that view name. All four compare equal.
        /// </summary>
        EmailAutoQueryModifyEvent = CMDT_OPEN_ORDER_QUEUE,
        CM_JINRONG_RETURN = 247,
        CM_SHOW_DEPOSITE_FORM = DepositeFormStock,
        MdlQuotationShowEx = 249,
        NtfyStockBoDuanForm = CMD_CHICANG_FORM,
        GotoPositionManagementRequest = 251,
        NTFY_IMPORT_GBASKET = Stock_ImportedGBasketSingle,
        OnAccountQueryOver = 253,
        LoginStockOk = 254,
        MessageNotifyOrderFormByCall = 255,
        MessageNotifyDepositeForm = DepositeFormStock,
        MessageStsAppEnbleQueue = 257,
        IMPORTGBASKETDATARSP = Stock_ImportedGBasketSingle,
        IMPORTGBASKETDATA = Stock_GBasketSingle,
        IMPORTUSERGMARKETDATARSP = Option_ImportedCsvByV2Suanfa,
        IMPORTUSERGMARKETDATA = Option_CsvByV2Suanfa,
        CrossDllMessageType_NotifyImportGBasket = Stock_ImportedGBasketSingle,
        ImportGBasket_Req = Stock_GBasketSingle,
        /// <summary>
        /// ARBITRAGE is 264 and ARBITRAGE_DK is 265. CMDT_Arbitrage resolves to 265, and
        /// cmdt_Goto_Arbitrage in the implicit block is 102.
        /// </summary>
        ARBITRAGE = 264,
        ARBITRAGE_DK = 265,
        MESSAGE_OPTION_TRADE_NTFY = 266,
        MESSAGE_SHOW_OPTION_TRADE = 267,
        MESSAGE_OPTION_EXERCISE = 268,
        MESSAGE_OPTION_LOCK = 269,
        MESSAGE_OPTION_COMB = 270,
        MESSAGE_OPTION_ORDERFORM = 271,
        MESSAGE_OPTION_QUEUE_ORDER = 272,
        NtfyOrderFormShow = 273,
        NtfyOrderFormHide = 274,
        NtfyOrderFormDestroy = 275,
        NtfyOrderFormSelectedMarketData = 276,
        NtfyOrderFormUnderlyingMarketData = 277,
        ShowLibraForm = 278,
        ShowJieSuanDanForm = 279,
        ShowConditionalForm = 280,
        ShowGridTradeForm = 281,
        ShowBasketTradeForm = 282,
        /// <summary>
        /// ShowYinQi is BondOrder, 406. FutruesDeposity, NTFY_INIT_DEPOSITE_FORM_CTP,
        /// NTFY_INIT_DEPOSITE_FORM_COUNTER and Future_System_Deposite share it.
        /// NtfyCppWithDrawDepositeForm reaches it through NTFY_INIT_DEPOSITE_FORM_CTP.
        /// </summary>
        ShowYinQi = BondOrder,
        ShowTransferForm = 284,
        HandleStkIPOAutoTrade = 285,
        HandleCrtIPOAutoTrade = 286,
        AutomaticUpdate = 287,
        MAIN_BasketTradeMsg = 288,
        BasketRealBelsaRioParm = 289,
        /// <summary>
        /// BasketCreditTradeFromNty is MAIN_BasketTradeMsg, 288. NtfyBasketTradeFromForm reaches it
        /// through this name and MVP_NTFY_BASKET_RECORD_REPLACE names 288 directly. That leaves 290
        /// without a member.
        /// </summary>
        BasketCreditTradeFromNty = MAIN_BasketTradeMsg,
        AUV3_SOCKET_STATUS_CHANGED = 291,
        MdlToraOrderErrorMessage = 292,
        MdlOptionOrderErrorMessage = 293,
        CreateGBasketMessageType = Stock_ImportedGBasketSingle,
        CrossDll_ReqImportGBasketMsg = Stock_GBasketSingle,
        GDSHOW_Notify_DepositeFormCancelHZ = 296,
        GDSHOW_Notify_DepositeFormCancelHQ = 297,
        OpenMoveForm = 298,
        NtfyNormal2StockFormLogin = 299,
        ShowSelectQueueOrderForm = 300,
        /// <summary>
        /// 301 is shared by CreditMsg, CMDT_CRT_SHOW_ORDERFORM, ShowCreditForm and, through
        /// CMDT_CRT_SHOW_ORDERFORM, RspCRTCreditDebt and RspCRTOrder.
        /// </summary>
        NTF_ORDER_FORM_CRDT_CHNG_TAB = 301,
        CLOSED_CREDIT_FORM = 302,
        CloseCreditForm = 303,
        NTF_ORDER_FORM_CRDT_BUILD = 304,
        NTF_TRANSTOSTOCK_FORM_CRDT_BUILD = 305,
        CRDT_STOCK_BDLJ_FROM = 306,
        CRDT_NEWSTOCK_FORM = 307,
        EN_TO_T0_BUY_PAGE = 308,
        /// <summary>
        /// 309 to 321 run without a gap. The trailing aliases from SMALL_ORDER_REQUEST to
        /// QUEUE_ORDER map onto them one to one in the same order, so SMALL_ORDER_REQUEST is 309
        /// and TO_GW is 320.
        /// </summary>
        CrossDllMessageType_JumpToCreditTradeForm = 309,
        CrossDllMessageType_NTF_FromSuggestRepayMoney = 310,
        CrossDllMessageType_NTF_FromSuggestRepaySecurity = 311,
        CrossDllMessageType_NTF_FromAlgoTrade = 312,
        CrossDllMessageType_NTF_FromOtherPageCrdt = 313,
        CrossDllMessageType_NTF_CrdtSecetityTab = 314,
        CrossDllMessageType_NTF_CrdtHYZQ = 315,
        /// <summary>
        /// 316 is also NtfyCRTSXEDForm, ShowCreditLimit, eicreditamountmsg and JUMP_TO_SXED_MODIFY,
        /// and UserRealStatusSelfQuery reaches it through ShowCreditLimit. cmdt_Credit_ShowSXEDForm
        /// (54), cmdt_Credit_SXED (107) and NTFY_SHOW_SXED_FORM (337) are different numbers.
        /// </summary>
        CrossDllMessageType_NTF_CrdtSXED = 316,
        CrossDllMessageType_NTF_SecrutyBasketTrade = 317,
        CrossDllMessageType_NTF_YMD_VIEW = 318,
        CrossDllMessageType_NTF_BASKET_TRADE = 319,
        CrossDllMessageType_NTF_GOTO_BELSARIO = 320,
        CrossDllMessageType_NTF_ORDER_QUEUE = 321,
        ACCOUNT_MANAGE = 322,
        /// <summary>
        /// HuoLiuXing is 323, and EICreditCjd and TRADE_CJ alias it. HUOLIUXING, differing only in
        /// case, is a separate member with 330.
        /// </summary>
        HuoLiuXing = 323,
        QianDaiZi = 324,
        QUERY_MONEY = 325,
        QUERY_AVALIBLE_EXPORT_CUNDAN = 326,
        CREDIT_SHOW_MENU = 327,
        JUMP_XT_QUERY_POS = 328,
        SHOW_trade_window = 329,
        HUOLIUXING = 330,
        NtfyCreditDebtBuyForm = 331,
        NtfyCreditDebtSellForm = 332,
        NtfyCreditTransferForm = DepositeFormCredit,
        /// <summary>
        /// LoginStock is cmdt_Stock_Login, 82, a value set by counting in the implicit block. Any
        /// insertion above cmdt_Stock_Login moves this alias and OpenStockLogin with it.
        /// </summary>
        LoginStock = cmdt_Stock_Login,
        SHOW_MARGIN_BUY_FORM = 335,
        SHOW_MARGIN_SELL_FORM = 336,
        NTFY_SHOW_SXED_FORM = 337,
        NtfyRepayBuySecurDebtForm = CrossDllMessageType_NTF_FromSuggestRepayMoney,
        NtfyRepaySaleSecurDebtForm = CrossDllMessageType_NTF_FromSuggestRepaySecurity,
        NtfyCRTSXEDForm = CrossDllMessageType_NTF_CrdtSXED,
        CDMT_NtfyStockYjlFormShow = EN_TO_T0_BUY_PAGE,
        NOTIFY_UNIVERSAL_FORM = 342,
        NOTIFY_ORDER_QUERY_FORM = 343,
        NOTIFY_FUNDTRANSFER_FORM = DepositeFormCredit,
        ShowCreditLimit = CrossDllMessageType_NTF_CrdtSXED,
        PositionDepositeClick = DepositeFormCredit,
        NtfyDepositeFirstQueryForm = DepositeFormCredit,
        ntfyDepositeForm = 348,
        OpenStockMbqOrderDetailView = CMDT_OPEN_ORDER_QUEUE,
        OpenedOptionPanel1 = 350,
        DEPOSITE = DepositeFormOptn,
        CRDM_NTFY_REPO_FORM = 352,
        CRDM_NTFY_DEPOSITE_FORM = DepositeFormStock,
        FromHomeGoToLogin = cmdt_login,
        ShowMyAsset = GotoMyAsset,
        ShowMenuQueryTodayIpo = 356,
        NtfyDepositeForm_ShowJRRLAtProtectTip = 357,
        NtfyDepositeForm_ShowJRRLDepositeTip = 358,
        NtfyDepositeForm_ShowDepositeTip = 359,
        NtfyAutoDebtForm_AutoDebt_RequestErrorProcess = 360,
        NtfyDepositeForm_ShowJRRLRongziTip = 361,
        NtfyOrderForm_Show = 362,
        NtfyOrderForm_ShowIPO = 363,
        NtfyOrderForm_ShowPreSignVertifyTrade = 364,
        RpMsg = CMDT_STOCK_GUOZHAI,
        NtfyAutoDebt = MSG_AUTO_DEBT,
        XjbMsg = 367,
        AlgoCjd = CMDT_HLX,
        AlgoDSD = 369,
        AlgoOty = 370,
        ConnectionPlanMsg = CMD_SUANFA,
        BasketMsg = CMDT_Basket,
        BatchMsg = BatchStkOrderForm,
        MarginMsg = CrossDllMessageType_NTF_CrdtSecetityTab,
        eicontractmsg = CrossDllMessageType_NTF_CrdtHYZQ,
        eicreditamountmsg = CrossDllMessageType_NTF_CrdtSXED,
        EICreditBasketMsg = CrossDllMessageType_NTF_SecrutyBasketTrade,
        EICreditOrderPlanMsg = CrossDllMessageType_NTF_FromAlgoTrade,
        EICreditCjd = HuoLiuXing,
        EICreditBatchMsg = BatchCrtOrderForm,
        SettlementInformationMsg = ShowJieSuanDanForm,
        FutruesDeposity = BondOrder,
        QuantOptimizeSolution = ShowLibraForm,
        FutruesConditionMsg = ShowConditionalForm,
        TripleFreqGridTool = ShowGridTradeForm,
        FuturesBasketOrderMsg = ShowBasketTradeForm,
        OptionExerciseMsg = MESSAGE_OPTION_EXERCISE,
        OptionLockMsg = MESSAGE_OPTION_LOCK,
        OptionStrategyMsg = MESSAGE_OPTION_COMB,
        NTFY_SwitchToStkOrderFrm = CMDT_OPEN_ORDER_WINDOW_MARK,
        NTFY_SwitchToCtpOrderFrm = NtfyOrderFormSelectedMarketData,
        NTFY_SwitchToCreditOrderFrm = NTF_ORDER_FORM_CRDT_BUILD,
        NTFY_KChartSetting = 393,
        NTFY_WebBrowser_ShowUrl = 394,
        NTFY_SET_QTInfo = 395,
        NTFY_SET_CreditQTInfo = 396,
        NTFY_SetStockHlxMsg = 397,
        NTFY_SetStockHlx2Msg = 398,
        NTFY_SetStockHlx3Msg = 399,
        OptionOrder_ClearValue = 400,
        ShowConfig = 401,
        ShowNews = 402,
        ChangePassword = 403,
        K_Update = 404,
        HandleDecrypttLogRequest = 405,
        /// <summary>
        /// BondOrder is 406 and is the value behind the futures deposit names, despite its own
        /// name. Renumbering it moves all of them.
        /// </summary>
        BondOrder = 406,
        /// <summary>
        /// DepositeFormStock, 407, has the most deposit aliases: NtfyDeposite, ShowDepositeForm,
        /// CM_SHOW_DEPOSITE_FORM, MessageNotifyDepositeForm, Stock_System_Deposite and others.
        /// NtfyStockCaptialDialog and Deposite reach it in two steps.
        /// </summary>
        DepositeFormStock = 407,
        DepositeFormAcrosTransf = 408,
        /// <summary>
        /// Credit_System_Deposite is 409. DepositeFormCredit, declared near the end, points here,
        /// and about a dozen credit names point at DepositeFormCredit, so this one literal fixes
        /// all of them.
        /// </summary>
        Credit_System_Deposite = 409,
        /// <summary>
        /// DepositeFormOptn, 410, sits behind MESSAGE_DEPOSITE, OptionDeposity, DEPOSITE,
        /// Opt_System_Deposite and NTF_INIT_DEPOSIT_FORM_OPTION. N_CloseOrderMainForm and
        /// NtfyOptionAssetOrderForm reach it in two steps.
        /// </summary>
        DepositeFormOptn = 410,
        GotoMyAsset = 411,
        GotoMyAssetHistory = 412,
        GotoMyAssetCurrentday = 413,
        GotoMyAssetForRistStk = 414,
        BatchStkOrderForm = 415,
        BatchCrtOrderForm = 416,
        NTFY_SHOW_XJB_DEPOSIT_VIEW = 417,
        NTFY_INIT_DEPOSITE_FORM_CTP = BondOrder,
        CMDT_SHOW_REPURCHASE = CMDT_STOCK_GUOZHAI,
        CMDT_SHOW_CRT_COMBORDER = 420,
        CMDT_SHOW_ORDERFORM = CMDT_OPEN_ORDER_WINDOW,
        QUOTE_OPERATOR_CURPAGE_STK_ZTZY = 422,
        QUOTE_OPERATOR_CURPAGE_STK_DOORZI = 423,
        QUOTE_OPERATOR_CURPAGE_CRT_ZTZY = 424,
        QUOTE_OPERATOR_CURPAGE_CRT_DOORZI = 425,
        CrdtTrade = CrossDllMessageType_NTF_FromOtherPageCrdt,
        CC_CrtRepayTransfer = 427,
        CC_PosManOrderTrade = 428,
        CC_StkViewActivated = 429,
        SHOW_TRADE_CENTER_GUI_QUICK = 430,
        ModifiedTimeCondOrder = 431,
        ViewXJB = 432,
        ManageGBasket = 433,
        ImportedGBasket = 434,
        /// <summary>
        /// Stock_GBasketSingle is 435 and Stock_ImportedGBasketSingle is 436. Each is the endpoint
        /// of dozens of request and response names, some through two-step chains such as
        /// NtyImportBasket, which goes through REQ_IMPORT_GBASKET.
        /// </summary>
        Stock_GBasketSingle = 435,
        Stock_ImportedGBasketSingle = 436,
        Future_GBasketSingleV1 = 437,
        Future_ImportedGBasketSingleV1 = 438,
        Option_CsvByV2Suanfa = 439,
        Option_ImportedCsvByV2Suanfa = 440,
        Option_CsvByV1Suanfa = 441,
        Option_ImportedCsvByV1Suanfa = 442,
        /// <summary>
        /// InValid is a third zero name beside INVALID and NULL. It differs from INVALID only in
        /// case, yet both are cmdt_none.
        /// </summary>
        InValid = cmdt_none,
        InvestAccountMsg = 444,
        NTFY_ORDERFORM = CMDT_OPEN_ORDER_WINDOW_MARK,
        Market_OpenStkOrderFrom = CMDT_OPEN_ORDER_WINDOW_MARK,
        Market_OpenOrderFormDlg = 447,
        NTFY_S01_BASKET_IMPORT = ImportedGBasket,
        NTFY_S01_GET_SELECTED_BASKET = ManageGBasket,
        RepImportGBasket = ImportedGBasket,
        /// <summary>
        /// OpenSpreadForm = 451 is the last fresh number. Every member after it is an alias, so the
        /// highest value in CrossDllMessageType is 451. A number above 451 keeps the running-count
        /// layout of this block intact.
        /// </summary>
        OpenSpreadForm = 451,
        // names the code also uses for the members above
        NONE = cmdt_none,
        /// <summary>
        /// Login is cmdt_login, 80, so Login, CMDT_SHOW_LOGIN, ReqStkLogin and FromHomeGoToLogin
        /// are four names for one value.
        /// </summary>
        Login = cmdt_login,
        CMDT_STOCK_LOGIN = cmdt_Stock_Login,
        BelsaRioInitParm = cmdt_BelsaRio_InitParm,
        UpdateSkTradeEx = cmdt_BelsaRio_InitParm,
        NITIFY_JUST_MGR_GBASKET = Stock_GBasketSingle,
        CommondCode_EI_ALGORITHM_STANDREQ = Stock_ImportedGBasketSingle,
        MsgReq_Frm_CoreEx_AddCreditGBasket = Stock_GBasketSingle,
        NtfyImportCheck = Stock_ImportedGBasketSingle,
        NtfyImportGBasketMsg = Stock_ImportedGBasketSingle,
        mRspNtfyImportGBasket = Stock_ImportedGBasketSingle,
        /// <summary>
        /// Both resolve through CMDT_CRT_SHOW_ORDERFORM to NTF_ORDER_FORM_CRDT_CHNG_TAB, 301.
        /// </summary>
        RspCRTCreditDebt = CMDT_CRT_SHOW_ORDERFORM,
        RspCRTOrder = CMDT_CRT_SHOW_ORDERFORM,
        CommondCode_EI_ALGORITHM_CALLSTAND = Stock_GBasketSingle,
        RequestImportGBasket = Stock_GBasketSingle,
        em_ImportGBasketRspMsg = Stock_GBasketSingle,
        CreditInputForm = NtfyOrderForm,
        /// <summary>
        /// Resolves in two steps, through NODIFY_IMPORT_GBASKET to Stock_ImportedGBasketSingle,
        /// 436.
        /// </summary>
        NtfyImportGBasketRsp = NODIFY_IMPORT_GBASKET,
        ShowDepositeForm_InCredit = NTF_DEPOSITE_FORM_BUILD,
        NtfyStockCaptialDialog = NTFY_INIT_DEPOSITE_FORM,
        NtfyCreditAssetOrderForm = NTFY_INIT_DEPOSITE_FORM_CREDIT,
        MsgRspGrpData_Frm_CoreEx_AddCreditGBasket = RspImportGBasket,
        em_ImportGBasketRprtMsg = RspImportGBasket,
        RspUINavBasket = MTP_NotifyImportGBasket,
        NtfyUINavBasket = MTP_ImportGBasket,
        CrossDllMessageType_SltBasket = Stock_GBasketSingle,
        UI_NtfyImportGBasketMsg = Stock_ImportedGBasketSingle,
        NTFY_INIT_DEPOSITE_FORM_COUNTER = BondOrder,
        /// <summary>
        /// DepositeFormAcrosTransfERROR is Across, 154. DepositeFormAcrosTransf is 408, so despite
        /// the shared prefix the two do not compare equal. Stock_Across below is the name that
        /// equals 408.
        /// </summary>
        DepositeFormAcrosTransfERROR = Across,
        SendRefreshReq = CMDT_OPEN_ORDER_WINDOW,
        /// <summary>
        /// SetTradeNode is RspSTKOrder, 155.
        /// </summary>
        SetTradeNode = RspSTKOrder,
        ReqStkLogin = CMDT_SHOW_LOGIN,
        RspFUTOrder = CMDT_SHOW_CTP,
        NtyImportBasket = REQ_IMPORT_GBASKET,
        ReqImportGbasket = REQ_IMPORT_GBASKET,
        ShowBasketOption = REQ_IMPORT_GBASKET,
        /// <summary>
        /// ShowBalanceWnd is NtfyDepositeForm, 159. It is not the lower-case ntfyDepositeForm, 348.
        /// </summary>
        ShowBalanceWnd = NtfyDepositeForm,
        NTF_BASKET_TRADE = NtfyBasketTradeFromMsg,
        STBTR = NtfyBasketTradeFromMsg,
        NtfyOptionAssetOrderForm = NTF_INIT_DEPOSIT_FORM_OPTION,
        ReqSTKCombOrder = CMDT_SHOW_S05_ALGO_MONITOR,
        NtfyNewSTKPurchaseOrder = CMDT_NTFY_ORDERFORM,
        UpdateSkPosMan = MD_ID_OPERATE_BELSARIO,
        NTF_IMPORT_GBASKET = HandleRspTargetGBasket,
        NtfyImportGBasketDone = CREDIT_BASKETS_IMPORT_SINGLE,
        ReqT2ImportGBasket = CREDIT_BASKETS_IMPORT_AND_EDIT_LNK,
        mReqNtfyImportGBasket = SelectGBasket,
        UpdateStockView = BondTradeList_Message,
        NtfyBasketImport = Stock_GBasketSingle,
        ShowDialog = AA_CmdtShow,
        NotifyDeposite_FormShow = DepositeFormStock,
        reqNtfyImpotGBasket = NtfySelectGBasketMsg,
        NtfyImportBasket = CD_NTF_LOADED_SELECTED_GBASKET,
        NtfyImportGBaskets = CD_NTF_LOADED_SELECTED_GBASKET,
        DoImportBasket = CD_NTF_IMPORT_SELECTED_GBASKET,
        NtfyQrySelectableGBaskets = CD_NTF_IMPORT_SELECTED_GBASKET,
        ntfy_show_deposite_window = DepositeFormStock,
        /// <summary>
        /// ShowMainWindow and ntfy_start_qoq are both CrossDllMessage_ToraTrade_QueuePrint, 210.
        /// OpenOPERATE_CRD_PUSTPOST_GUIDE_KIND and ShowFavorite are both 211.
        /// </summary>
        ShowMainWindow = CrossDllMessage_ToraTrade_QueuePrint,
        ntfy_start_qoq = CrossDllMessage_ToraTrade_QueuePrint,
        OpenOPERATE_CRD_PUSTPOST_GUIDE_KIND = CDSwitchTradeType2Earlier,
        ShowFavorite = CDSwitchTradeType2Earlier,
        SMARTMOVEPOSITION_CREATE_BASKET = CMDT_CreateBasket,
        StockBoDuanFormPanel = MSG_SEND_FormStockBoDuan,
        ShowTabStockMovePostion = CM_SHOW_SUB_MOVEPOSITION,
        QueueOrderMsg = EmailAutoQueryModifyEvent,
        /// <summary>
        /// 指令交易动态库 is MdlQuotationShowEx, 249.
        /// </summary>
        指令交易动态库 = MdlQuotationShowEx,
        NtfyStockBoDuanFormState = EN_TO_T0_BUY_PAGE,
        OpenPositionWindow = GotoPositionManagementRequest,
        RequestMergeStorageAll = GotoPositionManagementRequest,
        NtfyImportGbasket = NTFY_IMPORT_GBASKET,
        SelectBasketClosed = NTFY_IMPORT_GBASKET,
        QryTodayCredit = OnAccountQueryOver,
        /// <summary>
        /// RecOrder is LoginStockOk, 254, and QryTodayCredit above is OnAccountQueryOver, 253.
        /// </summary>
        RecOrder = LoginStockOk,
        NTFY_ORDER_FORM_DEFAULT = MessageNotifyOrderFormByCall,
        NotifyDepositeForm = MessageNotifyDepositeForm,
        QueueOrderByPriceLevel = MessageStsAppEnbleQueue,
        MSG5_UPDT_GET_BASKET_DATA = IMPORTGBASKETDATARSP,
        MSG5_UPDT_TO_GET_BASKET_DATA = IMPORTGBASKETDATA,
        MSG5_UPDT_GET_BASKET_DATA_CSV = IMPORTUSERGMARKETDATARSP,
        MSG5_UPDT_GET_BASKET_DATA_TO_CSV = IMPORTUSERGMARKETDATA,
        ImportGBasketDone = CrossDllMessageType_NotifyImportGBasket,
        UI_UserNtfyImportBasketMsg = ImportGBasket_Req,
        RefreshIPO = HandleStkIPOAutoTrade,
        RefreshCrdIPO = HandleCrtIPOAutoTrade,
        UpdateAutomativsInfo = AutomaticUpdate,
        MVP_NTFY_BASKET_RECORD_REPLACE = MAIN_BasketTradeMsg,
        OpenBelsaRio = BasketRealBelsaRioParm,
        NtfyBasketTradeFromForm = BasketCreditTradeFromNty,
        Report_Queue = MdlToraOrderErrorMessage,
        Report_CreditQueue = MdlOptionOrderErrorMessage,
        CrossDll_NtfyImportGBasketMsg = CreateGBasketMessageType,
        ImportGBasketMessageType = Stock_GBasketSingle,
        ShowCreditForm = NTF_ORDER_FORM_CRDT_CHNG_TAB,
        HideCreditForm = CLOSED_CREDIT_FORM,
        /// <summary>
        /// ShowCreditForm, HideCreditForm and QUIT_APPLICATION resolve to 301, 302 and 303.
        /// Whatever their wording, they compare equal only to those three credit-form numbers.
        /// </summary>
        QUIT_APPLICATION = CloseCreditForm,
        ShowStockOrderForm = NTF_ORDER_FORM_CRDT_BUILD,
        SetFocus2WeiTuoJiaGe = NTF_TRANSTOSTOCK_FORM_CRDT_BUILD,
        ShowBDLJ = CRDT_STOCK_BDLJ_FROM,
        ShowStockXinGuShenGou = CRDT_NEWSTOCK_FORM,
        RZQueryPos = EN_TO_T0_BUY_PAGE,
        /// <summary>
        /// These thirteen names alias 309 to 321 in order, from
        /// CrossDllMessageType_JumpToCreditTradeForm to CrossDllMessageType_NTF_ORDER_QUEUE.
        /// </summary>
        SMALL_ORDER_REQUEST = CrossDllMessageType_JumpToCreditTradeForm,
        FOCUS_CMDT_ORDER_INPUT = CrossDllMessageType_NTF_FromSuggestRepayMoney,
        FOCUS_CMDT_MONEY_OR_ENTRUST_INPUT = CrossDllMessageType_NTF_FromSuggestRepaySecurity,
        ShowAlgoTrdForm = CrossDllMessageType_NTF_FromAlgoTrade,
        TO_ORDER_TYPE = CrossDllMessageType_NTF_FromOtherPageCrdt,
        JUMP_TO_CREDIT_CMDT = CrossDllMessageType_NTF_CrdtSecetityTab,
        JUMP_TO_DEBT_EXTEND = CrossDllMessageType_NTF_CrdtHYZQ,
        JUMP_TO_SXED_MODIFY = CrossDllMessageType_NTF_CrdtSXED,
        JUMP_TO_LZ = CrossDllMessageType_NTF_SecrutyBasketTrade,
        TO_ASSET_FORM = CrossDllMessageType_NTF_YMD_VIEW,
        TO_LZ_FORM = CrossDllMessageType_NTF_BASKET_TRADE,
        TO_GW = CrossDllMessageType_NTF_GOTO_BELSARIO,
        QUEUE_ORDER = CrossDllMessageType_NTF_ORDER_QUEUE,
        CrossDllMessageType_LOGIN_YUNHQ = ACCOUNT_MANAGE,
        TRADE_CJ = HuoLiuXing,
        OpenDebtBuyAddIn = NtfyCreditDebtBuyForm,
        OpenDebtSellAddIn = NtfyCreditDebtSellForm,
        OpenStockLogin = LoginStock,
        CrossDllMessageType_Credit_Position = CDMT_NtfyStockYjlFormShow,
        NtfyTQYL = NOTIFY_UNIVERSAL_FORM,
        NtfyWTBHZ = NOTIFY_ORDER_QUERY_FORM,
        UserRealStatusSelfQuery = ShowCreditLimit,
        ShowStockOrderQueue = OpenStockMbqOrderDetailView,
        StockOrderQueue = MESSAGE_OPTION_QUEUE_ORDER,
        /// <summary>
        /// N_CloseOrderMainForm is DEPOSITE, which is DepositeFormOptn, so its value is 410.
        /// </summary>
        N_CloseOrderMainForm = DEPOSITE,
        KCReverseRepoMsg = CRDM_NTFY_REPO_FORM,
        /// <summary>
        /// Deposite is CRDM_NTFY_DEPOSITE_FORM, which is DepositeFormStock, 407.
        /// </summary>
        Deposite = CRDM_NTFY_DEPOSITE_FORM,
        /// <summary>
        /// The five system deposit names map onto 406 to 410 in order: futures through BondOrder,
        /// stock, stock across, credit through Credit_System_Deposite, and option.
        /// </summary>
        Future_System_Deposite = BondOrder,
        Stock_System_Deposite = DepositeFormStock,
        Stock_Across = DepositeFormAcrosTransf,
        DepositeFormCredit = Credit_System_Deposite,
        Opt_System_Deposite = DepositeFormOptn,
        /// <summary>
        /// MyAsset_View, MyAsset_QryHistoryInfo, MyAsset_QryCurrentInfo and
        /// MyAsset_PositionAnalysis are 411 to 414, the GotoMyAsset values.
        /// </summary>
        MyAsset_View = GotoMyAsset,
        MyAsset_QryHistoryInfo = GotoMyAssetHistory,
        MyAsset_QryCurrentInfo = GotoMyAssetCurrentday,
        MyAsset_PositionAnalysis = GotoMyAssetForRistStk,
        NtfyXjbMainForm = NTFY_SHOW_XJB_DEPOSIT_VIEW,
        NtfyCppWithDrawDepositeForm = NTFY_INIT_DEPOSITE_FORM_CTP,
        STKRepurchaseItem = CMDT_SHOW_REPURCHASE,
        CreditGroupOrder = CMDT_SHOW_CRT_COMBORDER,
        /// <summary>
        /// The four eSpTrade and eCrdtTrade names alias 422 to 425 in order.
        /// </summary>
        eSpTradeSetCurSOrderNode = QUOTE_OPERATOR_CURPAGE_STK_ZTZY,
        eSpTradeFcSetCurSOrderNode = QUOTE_OPERATOR_CURPAGE_STK_DOORZI,
        eCrdtTradeSetCurSOrderNode = QUOTE_OPERATOR_CURPAGE_CRT_ZTZY,
        eCrdtTradeFcSetCurSOrderNode = QUOTE_OPERATOR_CURPAGE_CRT_DOORZI,
        MD_ID_CREDIT_OPERATE_BELSARIO_RET = CrdtTrade,
        SKTransferOrderEntry = CC_CrtRepayTransfer,
        SKDetail = CC_PosManOrderTrade,
        SKConditionStockBasketOrderEntry = CC_StkViewActivated,
        /// <summary>
        /// SHOW_TRADE_CENTER_GUI is ModifiedTimeCondOrder, 431. SHOW_TRADE_CENTER_GUI_QUICK is 430,
        /// so the two names carry different values.
        /// </summary>
        SHOW_TRADE_CENTER_GUI = ModifiedTimeCondOrder,
    }

    /// <summary>
    /// 委托类型
    /// </summary>
    public enum AutoTradeOrderType
    {
        /// <summary>
        /// Values 0 to 2. default(AutoTradeOrderType) is Normal, so an unset field reads as 普通委托.
        /// </summary>
        [FieldDescription("普通委托")]
        Normal = 0,
        [FieldDescription("策略委托")]
        Strategy = 1,
        [FieldDescription("算法委托")]
        SuanFa = 2,
    }

    /// <summary>
    /// 自动交易类型
    /// </summary>
    public enum AutoTradeType
    {
        /// <summary>
        /// 期权行权
        /// </summary> 
        [FieldDescription("期权行权")]
        OptionExercise = 0,

        /// <summary>
        /// 网格交易
        /// </summary>
        [FieldDescription("网格交易")]
        BelsaRio = 1,

        /// <summary>
        /// IPO打新
        /// </summary>
        [FieldDescription("智能打新")]
        IPO = 2,

        /// <summary>
        /// 理性买入
        /// </summary>
        [FieldDescription("配股配债")]
        Rational = 3,

        /// <summary>
        ///条件单
        /// </summary>
        [FieldDescription("条件单")]
        AutoDebt = 4,
        /// <summary>
        /// Implicitly 5, not 0. default(AutoTradeType) is OptionExercise, so an unset field reads
        /// as option exercise rather than None.
        /// </summary>
        None,
        /// <summary>
        /// Implicitly 6. It shares the "网格交易" label with BelsaRio, so a lookup from label back to
        /// value cannot tell the two apart.
        /// </summary>
        [FieldDescription("网格交易")]
        BelsaRioCredit,

        /// <summary>
        /// Implicitly 7, SDCRTIPO is 8 and BasketTrade is 9. Keep new members after BasketTrade.
        /// </summary>
        [FieldDescription("股票IPO申购")]
        SDIPO,

        /// <summary>
        /// Implicitly 8. Its label and SDIPO's differ only in the first two characters.
        /// </summary>
        [FieldDescription("两融IPO申购")]
        SDCRTIPO,

        /// <summary>
        /// Implicitly 9. BeiDianTeHuiTrade right after it is an explicit 10, which holds only while
        /// the implicit members keep their count.
        /// </summary>
        [FieldDescription("篮子交易")]
        BasketTrade,
        /// <summary>
        /// Explicit numbers resume at 10. An implicit member inserted above without renumbering
        /// would also be 10, which the compiler accepts silently, and BeiDianTeHuiTrade and its
        /// alias OptionOneAcount would then share that value.
        /// </summary>
        BeiDianTeHuiTrade = 10,
        Basket = 11,
        /// <summary>
        /// CreditGTade is 12 and GTade is 13, with the aliases CreditGridTrade and StockGridTrade.
        /// These are not BelsaRio (1) or BelsaRioCredit (6), so a grid check must name the right
        /// one.
        /// </summary>
        CreditGTade = 12,
        GTade = 13,
        MtAccount = 14,
        /// <summary>
        /// BaseModle is 15 and is also named CustomTrade. MtAccount (14) is also named 智能算法.
        /// </summary>
        BaseModle = 15,
        JRRLProtect = 16,
        JRRLDeposite = 17,
        Deposite = 18,
        JRRLRongzi = 19,
        OrderNew = 20,
        AutoTrade_Basket = 21,
        CreditNormalHS = 22,
        Auto_ETFPur = 23,
        /// <summary>
        /// Identifiers mixing Chinese characters, Latin letters and underscores are legal C# names.
        /// 跨式交易_ETF is 24 and LOF_申赎 below is 27.
        /// </summary>
        跨式交易_ETF = 24,
        Stock = 25,
        FundHedge = 26,
        LOF_申赎 = 27,
        AUTO_IN = 28,
        OneClickArbitrage = 29,
        CustomerArbitrage = 30,
        AT_StockCondOrder = 31,
        STOCK_TRADE = 32,
        AT_Ymd = 33,
        STKYMD = 34,
        StockArbitrage = 35,
        /// <summary>
        /// The message names run from 36 to 45 and are separate from the trading types. IPOMsg is
        /// 38, AutoIPOMsg 43 and CreditNewIPOMsg 45, while IPO is 2 and SDIPO 7.
        /// </summary>
        OptionMsg = 36,
        IPOConvertibleMsg = 37,
        IPOMsg = 38,
        StkIPOMsg = 39,
        CrdIPOMsg = 40,
        OptionExpired = 41,
        AllotmentMsg = 42,
        AutoIPOMsg = 43,
        NewIPOMsg = 44,
        CreditNewIPOMsg = 45,
        NetTrade = 46,
        CreditYmd = 47,
        CREDIT = 48,
        Strategy = 49,
        信服AI = 50,
        MtOrder = 51,
        BinfoOrder = 52,
        AutoTradeType_Stock = 53,
        RapidTrading = 54,
        JK = 55,
        /// <summary>
        /// 56 is the highest value. Only the members up to BasketTrade carry FieldDescription
        /// labels, so reading the attribute on 10 and upward finds none.
        /// </summary>
        PreSignVertifyTrade = 56,
        // names the code also uses for the members above
        OptionOneAcount = BeiDianTeHuiTrade,
        CreditGridTrade = CreditGTade,
        StockGridTrade = GTade,
        /// <summary>
        /// These aliases carry no attribute, so a label read through any of them comes back empty
        /// even where the target has one.
        /// </summary>
        智能算法 = MtAccount,
        CustomTrade = BaseModle,
    }

    /// <summary>
    /// 仓位单方向
    /// </summary>
    public enum BasketPostionExcuteType
    {
        /// <summary>
        /// Order_ByVolume is 0, so default(BasketPostionExcuteType) reads as 执行仓位. Volume and
        /// PostionExcuteTypeMV below are the same 0 and repeat that label.
        /// </summary>
        [FieldDescription("执行仓位")]
        Order_ByVolume = 0,
        [FieldDescription("目标仓位")]
        Order_ByPostion = 1,
        // states the other parts use that no member above stands for
        成交比例 = 2,
        实际成交比例 = 3,
        UserSetVolume = 4,
        指定 = 5,
        /// <summary>
        /// 组合委托 is Order_ByVolume, 0. It sits where 6 would go in the running count, so no member
        /// has 6. Unlike Volume it carries no label.
        /// </summary>
        组合委托 = Order_ByVolume,
        AllVolExcute = 7,
        hend = 8,
        swap = 9,
        BAT_TradeOpen = 10,
        Range = 11,
        Reference = 12,
        PostionExcuteTypeMI = 13,
        /// <summary>
        /// BASKET_POSTION_NONE is 14, not 0. A field left at its default reads as Order_ByVolume,
        /// not as this member.
        /// </summary>
        BASKET_POSTION_NONE = 14,
        CancelOrder = 15,
        DirectionsVolIsMarket = 16,
        持仓委托 = 17,
        篮子委托 = 18,
        // names the other parts use for the members above
        [FieldDescription("执行仓位")] Volume = Order_ByVolume,
        [FieldDescription("执行仓位")] PostionExcuteTypeMV = Order_ByVolume,
        /// <summary>
        /// TARGETVOLUME is Order_ByPostion, 1, and repeats the 目标仓位 label.
        /// </summary>
        [FieldDescription("目标仓位")] TARGETVOLUME = Order_ByPostion,
    }

    /// <summary>
    /// 篮子智能要根据单独标的智能调整下单类型
    /// </summary>
    public enum BasketSmartType
    {
        /// <summary>
        /// None, FirstBuy, FirstCreditBuy and NoneSetting are implicitly 0 to 3.
        /// default(BasketSmartType) is None, and the lower-case none at the end is also 0.
        /// </summary>
        None,
        FirstBuy,
        FirstCreditBuy,
        NoneSetting,
        /// <summary>
        /// CommonCredit = 4 equals the next implicit value after NoneSetting (3). ExcuteNormalOrder
        /// at the end is an alias of it.
        /// </summary>
        CommonCredit = 4,
        NormalSell = 5,
        SmartBuySell = 6,
        Normal = 7,
        UnifiedTrade = 8,
        ExcuteCreditMarketOrder = 9,
        /// <summary>
        /// BUY (10) and Buy (17) differ only in case and are distinct values. SELL is 11, and no
        /// member named Sell exists in this enum.
        /// </summary>
        BUY = 10,
        SELL = 11,
        Hide = 12,
        ShowAll = 13,
        SmartBasketV1 = 14,
        SmartV2 = 15,
        UnableSmart = 16,
        Buy = 17,
        Supply_Sell = 18,
        Strategy = 19,
        OneStarSB = 20,
        TwoStarSB = 21,
        /// <summary>
        /// These two names differ by transposed letters and hold 22 and 23. Code that reads one
        /// does not match the other.
        /// </summary>
        StBalanceAssetsBasketSmartBuy = 22,
        StBalnaceAssetBasketSmartBuy = 23,
        BuyPlusMoneyOfCredit = 24,
        CoverSmartTrading = 25,
        PosSmartTrading = 26,
        // names the code also uses for the members above
        none = None,
        ExcuteNormalOrder = CommonCredit,
        /// <summary>
        /// ExcuteMarketOrder is NormalSell, 5. ExcuteCreditMarketOrder is its own value, 9.
        /// </summary>
        ExcuteMarketOrder = NormalSell,
    }

    /// <summary>
    /// 篮子交易策略
    /// </summary>
    public enum BasketTradePolicyType
    {
        /// <summary>
        /// The first value is 1, and no member has 0. default(BasketTradePolicyType) therefore
        /// matches no name, and ToString on it prints 0.
        /// </summary>
        [FieldDescription("篮子资金权重")]
        ByBasketMoneyWeight = 1,
        /// <summary>
        /// Each alias repeats 篮子资金权重, so reading the attribute through any of these names gives the
        /// same text as ByBasketMoneyWeight. All of them are 1.
        /// </summary>
        [FieldDescription("篮子资金权重")]Weight = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]BASE_WEIGHT_MONEY = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]BY_WEIGHT_MONEY = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]WeightMoney = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]BasketWeightMoney = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]FundWeighted = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]PolicyByWeight = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]RatioRelWeightPolicy = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]StockWeightAdd = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]WeightFix = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]Weighted = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]Weights = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]bySigleWeight = ByBasketMoneyWeight,
        [FieldDescription("篮子资金权重")]比例权重方式 = ByBasketMoneyWeight,

        /// <summary>
        /// ByBasketPlaceVolume is 2. BY_PORTION, BasketInitiative and Proportion below are aliases
        /// with the same label.
        /// </summary>
        [FieldDescription("篮子委托份数")]
        ByBasketPlaceVolume = 2,
        [FieldDescription("篮子委托份数")]BY_PORTION = ByBasketPlaceVolume,
        [FieldDescription("篮子委托份数")]BasketInitiative = ByBasketPlaceVolume,
        [FieldDescription("篮子委托份数")]Proportion = ByBasketPlaceVolume,

        /// <summary>
        /// ByBasketPlaceMoney is 3 and has no aliases.
        /// </summary>
        [FieldDescription("篮子委托金额")]
        ByBasketPlaceMoney = 3,

        [FieldDescription("每股委托金额")]
        ByPlaceMoney = 4,
        [FieldDescription("每股委托金额")]FixAmount = ByPlaceMoney,
        [FieldDescription("每股委托金额")]BASE_FIXED_MONEY = ByPlaceMoney,
        [FieldDescription("每股委托金额")]CONSTANT_MONEY = ByPlaceMoney,
        [FieldDescription("每股委托金额")]BySameAmount = ByPlaceMoney,
        [FieldDescription("每股委托金额")]PrivateFIX_MONEY = ByPlaceMoney,
        [FieldDescription("每股委托金额")]VolumeByFixMoney = ByPlaceMoney,

        /// <summary>
        /// ByPlaceVolumePercent is 5 and has no aliases.
        /// </summary>
        [FieldDescription("委托数量比例")]
        ByPlaceVolumePercent = 5,

        /// <summary>
        /// ByPlaceVolume is 6. BASE_FIXED_Count and CONSTANT_QUANTITY repeat its label. 固定数量方式
        /// further down is also 6 but carries no label.
        /// </summary>
        [FieldDescription("每股委托数量")]
        ByPlaceVolume = 6,
        [FieldDescription("每股委托数量")]BASE_FIXED_Count = ByPlaceVolume,
        [FieldDescription("每股委托数量")]CONSTANT_QUANTITY = ByPlaceVolume,

        /// <summary>
        /// ByPositionPercent is 7, the value with the most aliases in this enum. Each labelled
        /// alias reads back as 当前持仓比例.
        /// </summary>
        [FieldDescription("当前持仓比例")]
        ByPositionPercent = 7,
        [FieldDescription("当前持仓比例")]BasketPostion = ByPositionPercent,
        [FieldDescription("当前持仓比例")]Equal = ByPositionPercent,
        [FieldDescription("当前持仓比例")]BKTRADE_POLICY_TOTALPERCENT = ByPositionPercent,
        [FieldDescription("当前持仓比例")]Basket_RatioOfCash = ByPositionPercent,
        [FieldDescription("当前持仓比例")]ClosePositionRatioCollect = ByPositionPercent,
        [FieldDescription("当前持仓比例")]ExistingPositionBySecidity = ByPositionPercent,
        [FieldDescription("当前持仓比例")]SellRatioByPosition = ByPositionPercent,
        [FieldDescription("当前持仓比例")]StockPositionBasket = ByPositionPercent,
        [FieldDescription("当前持仓比例")]持仓比例单边方式 = ByPositionPercent,
        [FieldDescription("当前持仓比例")]BTPolicyStockPositionConst = ByPositionPercent,
        [FieldDescription("当前持仓比例")]BY_POSITION_RATIO = ByPositionPercent,
        [FieldDescription("当前持仓比例")]InitialPosition = ByPositionPercent,
        [FieldDescription("当前持仓比例")]O_SaleStockPositionPolicy = ByPositionPercent,
        [FieldDescription("当前持仓比例")]PositionRatio = ByPositionPercent,
        [FieldDescription("当前持仓比例")]PositionReduce = ByPositionPercent,
        [FieldDescription("当前持仓比例")]RatioRelHoldPositionPolicy = ByPositionPercent,
        [FieldDescription("当前持仓比例")]StockPositionRatio = ByPositionPercent,
        [FieldDescription("当前持仓比例")]StockPostion = ByPositionPercent,
        [FieldDescription("当前持仓比例")]btpByTargetPosition = ByPositionPercent,

        /// <summary>
        /// ByUsefulPositionPercent is 8. 持仓比例双边方式 further down aliases it, while 持仓比例单边方式 is 7.
        /// </summary>
        [FieldDescription("可用持仓比例")]
        ByUsefulPositionPercent = 8,

        /// <summary>
        /// Defent is 9, labelled 自定义, with ByTgMoney and UserDefineAmount as aliases.
        /// BASE_SELFDEFINED (117) and 手动输入方式 (118) are separate values without labels.
        /// </summary>
        [FieldDescription("自定义")]
        Defent = 9,
        [FieldDescription("自定义")]ByTgMoney = Defent,
        [FieldDescription("自定义")]UserDefineAmount = Defent,
        /// <summary>
        /// From 10 on, the members carry no FieldDescription. Only values 1 to 9 have display text.
        /// </summary>
        NetAssetRatioDiff = 10,
        SendOnceIOC = 11,
        BalanceAsset = 12,
        /// <summary>
        /// BASE_FIXED_COUNT is 13. BASE_FIXED_Count, differing only in case, is 6.
        /// </summary>
        BASE_FIXED_COUNT = 13,
        Uniform = 14,
        BK_NONE = 15,
        BK_COMPLETE = 16,
        CaoPanYunHeBing = 17,
        TotalProfitRatioDiff = 18,
        LongMarketValueRatioDiff = 19,
        ByFixVolume = 20,
        RateBasket = 21,
        BKTRADE_POLICY_PERCENT = 22,
        BY_VOLUME = 23,
        BY_AMOUNT = 24,
        BASE_HOLDING = 25,
        BASE_PERCENT_MONEY = 26,
        BY_QUANTITY = 27,
        BY_RATE = 28,
        固定金额方式 = 29,
        /// <summary>
        /// These two aliases take the places of 30 and 31 in the running count, so neither number
        /// has a member. The next fresh value is CreditTrade = 32.
        /// </summary>
        固定数量方式 = ByPlaceVolume,
        持仓比例双边方式 = ByUsefulPositionPercent,
        CreditTrade = 32,
        /// <summary>
        /// Normal is 33, and TRADE_POLICY_TYPE_常规策略 at the end aliases it.
        /// </summary>
        Normal = 33,
        ExistingPositionByCondition = 34,
        BuyRatioByPosition = 35,
        SimpleBask = 36,
        BTWAP = 37,
        LOCN = 38,
        RatioAdd = 39,
        Adapt = 40,
        pushOReRv = 41,
        byNo = 42,
        Limit = 43,
        FixedCopies = 44,
        ShareFix = 45,
        CreditFix = 46,
        RegardMultipleOfCombHands = 47,
        AchieveAmount = 48,
        El = 49,
        Es = 50,
        AutomationClose = 51,
        ManualLong = 52,
        AllStocksOneShot = 53,
        AllStocksPartFinished = 54,
        BTPolicyUserRequire = 55,
        BTPolicyConstPivot = 56,
        BTPolicyCapitalRatio = 57,
        BTPolicyDollarBalance = 58,
        BTPolicyStockPositionCapitalRatio = 59,
        BTPolicyStockPositionDollarBalance = 60,
        DaysTwap = 61,
        DaysToraPov = 62,
        VolBalance = 63,
        AmountBalance = 64,
        RadioBalance = 65,
        NetWorth = 66,
        ThreeTimes_CHD = 67,
        Const_Volume = 68,
        Percent_Left = 69,
        Percent_Original = 70,
        TradeEqualFund = 71,
        TradeByExpectValue = 72,
        TradeHolding = 73,
        TradeBasketHolding = 74,
        BK_SIMILAR = 75,
        BK_ANY = 76,
        KeyongOnly = 77,
        TgtPolicyType_Suanfa = 78,
        ToraOrderPostion = 79,
        Fix = 80,
        WeightVolume = 81,
        WeightMoneyRatio = 82,
        RatioRelVolume2ndPolicy = 83,
        FixVolumePolicy = 84,
        VolumePolicy = 85,
        RatioRelGbasketPolicy = 86,
        PrivateWISHARE = 87,
        PrivateWISHARE1 = 88,
        PrivateWISHARE2 = 89,
        PrivateFIX_VOLUME = 90,
        PrivateMyPosion = 91,
        PrivateMyPosionLight = 92,
        PrivateMyPosionClear = 93,
        OrderByMarketValueTime = 94,
        AmountPercentageOrderByVolume = 95,
        OrderPlaceVolume = 96,
        OrderPlaceQuantity = 97,
        均等金额买入 = 98,
        委托股数买入 = 99,
        健全赎回 = 100,
        平市或轧平 = 101,
        PercentOrder = 102,
        ShareOrder = 103,
        BuySellPart = 104,
        AllSell = 105,
        CLEAR_POSITION = 106,
        ICE = 107,
        TPOV = 108,
        Share = 109,
        /// <summary>
        /// Volume is 110, Vol 114, BY_VOLUME 23 and btpByVolume 121. Similar names here never imply
        /// the same value.
        /// </summary>
        Volume = 110,
        Ratio = 111,
        Ratio_lowest = 112,
        BasketCount = 113,
        Vol = 114,
        RatioAlive = 115,
        RatioReal = 116,
        BASE_SELFDEFINED = 117,
        手动输入方式 = 118,
        资金权重方式 = 119,
        CTPTrade = 120,
        btpByVolume = 121,
        btpByTargetAmount = 122,
        btpByPositionChangeRate = 123,
        Increase = 124,
        KeepSame = 125,
        PercentOfFiled = 126,
        PercentOfCurrent = 127,
        BySingleMoney = 128,
        EqualAmount = 129,
        PolicyBySelCopy = 130,
        PolicyByMoney = 131,
        Nothing = 132,
        ByMoney = 133,
        byAmountMoney = 134,
        EntrustedAmount = 135,
        AmountFix = 136,
        All = 137,
        Value = 138,
        Need = 139,
        TargetSpend = 140,
        MaxMoney = 141,
        Percent = 142,
        NewVolume = 143,
        TenThousandYuanRMB = 144,
        TenThousandYuanHKD = 145,
        AdjustPosition = 146,
        EstimatedResidualCashDiff = 147,
        StockPositionWeightMoney = 148,
        BasteksumAmt = 149,
        BasteksumVol = 150,
        StockHoldingPositionWeightMoney = 151,
        FramePositionWeightMoney = 152,
        DirectionReverse = 153,
        NetAmount = 154,
        WeightRatio = 155,
        NoEffect = 156,
        VolumeByRatio = 157,
        VolumeByFixVolume = 158,
        VolumeByFixVolume2 = 159,
        VolumeByRedeem = 160,
        VolumeByCreate = 161,
        ManualShort = 162,
        Arbitrage = 163,
        Swap = 164,
        SingleTraceOrder = 165,
        MultiTraceOrder = 166,
        FollowPrice = 167,
        BKTRADE_POLICY_BK_VOL = 168,
        BKTRADE_POLICY_VOL = 169,
        Basket_AmtOfBasket = 170,
        /// <summary>
        /// Basket_AverageMethod = 171 is the highest value. The aliases below add none.
        /// </summary>
        Basket_AverageMethod = 171,
        // names the code also uses for the members above
        UserInitiative = NetAssetRatioDiff,
        /// <summary>
        /// LOCNDefer is SendOnceIOC, 11, not LOCN (38).
        /// </summary>
        LOCNDefer = SendOnceIOC,
        ToraPostion = BalanceAsset,
        AutomationOpen = Uniform,
        ProRataRedeemOrder = BK_NONE,
        DaysVwap = BK_COMPLETE,
        TgtPolicyType_SpecificStock = CaoPanYunHeBing,
        CTPConditionReccordFree = CaoPanYunHeBing,
        UserPostion = TotalProfitRatioDiff,
        TradeLiveSetBalance = LongMarketValueRatioDiff,
        Basket_RatioOfTotal = BKTRADE_POLICY_PERCENT,
        OrderPlaceRatioCollect = BKTRADE_POLICY_PERCENT,
        /// <summary>
        /// TWAP is BY_VOLUME (23) and VWAP is BY_AMOUNT (24). SplitTWAP is BTWAP (37), DaysTwap is
        /// 61 and DaysVwap is BK_COMPLETE (16).
        /// </summary>
        TWAP = BY_VOLUME,
        VWAP = BY_AMOUNT,
        /// <summary>
        /// ENTRUSTED_PAUSED is CreditTrade, 32.
        /// </summary>
        ENTRUSTED_PAUSED = CreditTrade,
        TRADE_POLICY_TYPE_常规策略 = Normal,
        SkTradeWithSuanFaForm = SimpleBask,
        SplitTWAP = BTWAP,
        /// <summary>
        /// StockCount is RegardMultipleOfCombHands (47), SpecialMoney is AchieveAmount (48), and
        /// FollowMarket and FollowIndex are El (49) and Es (50).
        /// </summary>
        StockCount = RegardMultipleOfCombHands,
        SpecialMoney = AchieveAmount,
        FollowMarket = El,
        FollowIndex = Es,
    }

    /// <summary>
    /// 篮子交易记录类型
    /// </summary>
    public enum BasketTradeRecordDataStatus
    {
        /// <summary>
        /// 新建
        /// </summary>
        [FieldDescription("新建")]
        New,

        /// <summary>
        /// 执行
        /// </summary>
        [FieldDescription("执行")]
        Execute,

        /// <summary>
        /// 结束
        /// </summary>
        [FieldDescription("结束")]
        End,
        /// <summary>
        /// New, Execute and End are implicitly 0 to 2, so tradeStatus_WaitRun = 3 follows directly.
        /// An insertion among the first three would collide with it.
        /// </summary>
        tradeStatus_WaitRun = 3,
        HasBeenInsert = 4,
        /// <summary>
        /// ONTEST is 5, the highest status.
        /// </summary>
        ONTEST = 5,
        // names the code also uses for the members above
        [FieldDescription("新建")]Created = New,
        /// <summary>
        /// Seven further names for New, all 0 and all labelled 新建. A default status reads as New
        /// under every one of them.
        /// </summary>
        [FieldDescription("新建")]INIT = New,
        [FieldDescription("新建")]DataInitialized = New,
        [FieldDescription("新建")]新建 = New,
        [FieldDescription("新建")]BTRDS_Created = New,
        [FieldDescription("新建")]Initialized = New,
        [FieldDescription("新建")]NEW = New,
        /// <summary>
        /// Start is Execute, 1.
        /// </summary>
        [FieldDescription("执行")]Start = Execute,
    }


    /// <summary>CTP下单投保标志.
    /// 注：投机=49，保值=51
    /// </summary>
    public enum CTPHedgeFlag
    {
        /// <summary>投机
        /// </summary>
        Speculative = 0x31,

        /// <summary>保值
        /// </summary>
        Hedging = 0x33,
    }

    /// <summary>
    /// Implicit values from None = 0 up to TransferSecurity = 25. Inserting a member renumbers
    /// everything after it.
    /// </summary>
    public enum CmdtShowType
    {
        /// <summary>
        /// default(CmdtShowType) is None, 0. The member named Default at the end is CMDT_SHOW, 34,
        /// and CMDT_SHOW_DEFAULT is 52. A "default" lookup by name gets one of those two, not 0.
        /// </summary>
        None = 0,
        Order,
        Trade,
        Postion,
        PosMan,
        BelsaRio,
        TJDTrade,
        CombCond,
        BondConvert,
        BondPutback,
        Rationed,

        IPO,
        IPOBJ,
        SmartIPO,

        CreditBuy,
        CreditSell,
        BuyDebit,
        SellDebit,
        ChangeNei_Subscribe,

        ETFPurRed,

        LOFPurRed,

        CNYPurRed,
        BelsaRioInput,
        SmartMovePosition,
        CreditRepay,
        TransferSecurity,
        /// <summary>
        /// BUY is CMDT_SHOW_DEFAULT, 52, and takes the place of 26, so no member has 26. Buy,
        /// differing in case, is 121.
        /// </summary>
        BUY = CMDT_SHOW_DEFAULT,
        drift = 27,
        CommonStk = 28,
        StkBond = 29,
        StkOption = 30,
        StkETF = 31,
        StkFund = 32,
        StkFundSZ = 33,
        CMDT_SHOW = 34,
        StockOrder = 35,
        StockCancelOrder = 36,
        /// <summary>
        /// Bond and CvtBond are both CMDT_SHOW_BOND1, 54. PutBond and ReturnBond are
        /// CMDT_SHOW_BOND2, 55. These slots leave 37 and 42 unused.
        /// </summary>
        Bond = CMDT_SHOW_BOND1,
        BatchColtTransfer = 38,
        ReoissueOrder = 39,
        RepairOrder = 40,
        CvtBond = CMDT_SHOW_BOND1,
        PutBond = CMDT_SHOW_BOND2,
        Allot = CMDT_SHOW_PGPZ,
        /// <summary>
        /// TJD and TC_CONDITION_ORDER are CMD_TIAO_JIAN_DAN, 63. TJDTrade (6) and TiaoJianDan (89)
        /// are separate values.
        /// </summary>
        TJD = CMD_TIAO_JIAN_DAN,
        ZHTJD = CMD_COMB_COND,
        /// <summary>
        /// WG names CMD_BelsaRio, which is declared near the end as BelsaRio, so WG is 5. GW and
        /// ST_SK_SHOW_ORDER_KEY are also 5, not CMDT_SHOW_BelsaRioSTOCK (66).
        /// </summary>
        WG = CMD_BelsaRio,
        /// <summary>
        /// ZHDC, 神行太保_StockMove and SmartMove are all CMD_SHOW_SmartMove, 67. SmartMovePosition in
        /// the implicit block is 23.
        /// </summary>
        ZHDC = CMD_SHOW_SmartMove,
        StkCreditOpen = 48,
        StkCreditClose = 49,
        PriceMonitoring = 50,
        BasketBase = 51,
        CMDT_SHOW_DEFAULT = 52,
        CMDT_SHOW_ORDERINPUTLINK = 53,
        CMDT_SHOW_BOND1 = 54,
        CMDT_SHOW_BOND2 = 55,
        /// <summary>
        /// CMDT_SHOW_XINGU is IPO, 11, and Subscribing reaches 11 through it. It takes the place of
        /// 56, so 56 has no member. XinGu is a separate 84.
        /// </summary>
        CMDT_SHOW_XINGU = IPO,
        CMDT_SHOW_XINZHAI = 57,
        CMDT_SHOW_ZIDONGDAXIN = 58,
        CMDT_SHOW_PGPZ = 59,
        CMDT_SHOW_ETF = 60,
        CMDT_SHOW_LOF = 61,
        CMDT_SHOW_CNY = 62,
        CMD_TIAO_JIAN_DAN = 63,
        CMD_COMB_COND = 64,
        /// <summary>
        /// CMD_POS_MAN is 65 and is also named TC_DEFINE_CONDITION_ORDER, prework and
        /// ST_SK_SHOW_POSMAN_KEY. PosMan in the implicit block is 4.
        /// </summary>
        CMD_POS_MAN = 65,
        CMDT_SHOW_BelsaRioSTOCK = 66,
        CMD_SHOW_SmartMove = 67,
        AllEntrusts = 68,
        Normal = 69,
        orderManagePage = 70,
        assetInfoPage = 71,
        /// <summary>
        /// An alias of 67, taking the place of 72, so 72 has no member.
        /// </summary>
        神行太保_StockMove = CMD_SHOW_SmartMove,
        Td_Grid = 73,
        Long = 74,
        Sale = 75,
        Lock = 76,
        HelpHold = 77,
        HelpTradBoard = 78,
        CreditArbitrage = 79,
        MagementBacket = 80,
        StockPositionSub = 81,
        StockTransaction = 82,
        Putback = 83,
        XinGu = 84,
        PGPZ = 85,
        RZRQ = 86,
        SXEDBGTZ = 87,
        HYZQ = 88,
        TiaoJianDan = 89,
        DingShiDan = 90,
        Query = 91,
        Summary = 92,
        ReturnBond = CMDT_SHOW_BOND2,
        Subscribing = CMDT_SHOW_XINGU,
        Allocation = CMDT_SHOW_PGPZ,
        RODebt = 96,
        RepairRODebt = 97,
        RO_DEBT_TO_MONEY = 98,
        TC_CONDITION_ORDER = CMD_TIAO_JIAN_DAN,
        CombConditionOrder = CMD_COMB_COND,
        TC_DEFINE_CONDITION_ORDER = CMD_POS_MAN,
        GW = CMD_BelsaRio,
        SmartMove = CMD_SHOW_SmartMove,
        /// <summary>
        /// The numbers inside these names are not their values. Type_12 is 104 and Type_14 is 108,
        /// while Type_17 further down is Trade, 2.
        /// </summary>
        Type_12_CreditHelper_to_CreditTradeEntrustPage = 104,
        Type_26_CreditHelper_to_CreditTradeRpySetus1Page = 105,
        Type_27_CreditHelper_to_CreditTradeRpySetus2Page = 106,
        Type_13_CreditHelper_to_CreditTradeDirectRepayMoneyPage = 107,
        Type_14_CreditHelper_to_CreditTradeDirectRepaySecurityPage = 108,
        CST_Credit_BuyMoney = 109,
        CST_Credit_SellSecurity = 110,
        CST_Credit_SellMoney = 111,
        CST_Credit_BuySecurity = 112,
        CST_Credit_RepayMoney = 113,
        CST_Credit_RepaySecurity = 114,
        Req = 115,
        CashTool = 116,
        CrtBuyOpen = 117,
        CrtSellOpen = 118,
        Sell = 119,
        Exit = 120,
        Buy = 121,
        /// <summary>
        /// FundSub is CMDT_SHOW_LOF_IPO, 156, the one fresh number defined among the trailing
        /// aliases. ETFTransaction and LOFTransaction are 60 and 61.
        /// </summary>
        FundSub = CMDT_SHOW_LOF_IPO,
        ETFTransaction = CMDT_SHOW_ETF,
        LOFTransaction = CMDT_SHOW_LOF,
        BJFX = CMDT_SHOW_XINZHAI,
        AutoIpo = CMDT_SHOW_ZIDONGDAXIN,
        XykBuy = 127,
        XykSell = 128,
        credit_ref = 129,
        credit_trans = 130,
        prework = CMD_POS_MAN,
        CreditClosing = 132,
        CreditStrayDebitsInterest = 133,
        CreditFundsTransfer = 134,
        /// <summary>
        /// All seven credit form names are Order, 1. A handler cannot tell buy, sell, repay and
        /// register apart by this value alone.
        /// </summary>
        CMDT_SHOW_ORDER_FORM_CREDIT_PAYBACK = Order,
        CMDT_SHOW_CRT_BUY_FORM = Order,
        CMDT_SHOW_CRT_SELL_FORM = Order,
        CMDT_SHOW_CRT_REPAY_FORM = Order,
        CMDT_SHOW_CRT_REGIST_FORM = Order,
        CMDT_SHOW_CRT_DIRECTREPAY_FORM = Order,
        CMDT_SHOW_CRT_DIRECTPAYBACK_FORM = Order,
        CMDT_SHOW_CRT_CREDITCOSTS_MONEY = 142,
        CMDT_SHOW_CRT_CREDITCOSTS_SEC = 143,
        CMDT_SHOW_CRT_CREDITCOSTS_HUIKUAN = 144,
        MMgrCommandType = 145,
        CC_CreditTransferRepay = 146,
        SKDetail = 147,
        Stock = 148,
        Stk_CreRepay = 149,
        Stk_CreSafttoBuy = 150,
        Stk_CreBooBuySell = 151,
        Stk_InPos = 152,
        Stk_Cancel = 153,
        CouldOverlay = 154,
        CurWindowAside = 155,
        // names the code also uses for the members above
        CMDT_SHOW_LIVE_ORDER = Order,
        CMDT_SHOW_ORDERROW = Order,
        Directive_SetCurSOrderNode = Order,
        OrderFormCreate = Order,
        ST_SK_SHOW_ORDER_KEY = CMD_BelsaRio,
        StockOrderSub = Order,
        CC_CombCondOrderSTKTrans = Order,
        CC_PosManOrderSKTrans = Order,
        CreditTransferEntryOrder = Order,
        DealTheOrder = Order,
        HelpLvOrderBoard = Order,
        OrderFormClose = Order,
        /// <summary>
        /// OrderFormOpen is Postion (3), while OrderFormClose just above is Order (1).
        /// </summary>
        OrderFormOpen = Postion,
        SKConditionStockBasketOrderEntry = Order,
        fastMktOrder = Order,
        orderInputPage = Order,
        CMDT_SHOW_TRADE = Trade,
        CSHOW_TRADEINPUT = Trade,
        BondTradeMonitor = Trade,
        GroupTrade_Window = Trade,
        Stk_TradeIn = Trade,
        Stk_TradeOut = Trade,
        /// <summary>
        /// Type_17_CreditHelper_to_CreditTradeRpyMoneyPage is Trade, 2, and Stk_TradeIn and
        /// Stk_TradeOut share that value.
        /// </summary>
        Type_17_CreditHelper_to_CreditTradeRpyMoneyPage = Trade,
        Position = Postion,
        CMDT_SHOW_LIVE_POSITION = Postion,
        CMDT_SHOW_POSITIONROW = Postion,
        StkPosition = Postion,
        StockPosition = Postion,
        CreditSmartMovePosition = Postion,
        StockMovePosition = Postion,
        XtraSameSellMovePositionForm = Postion,
        ST_SK_SHOW_POSMAN_KEY = CMD_POS_MAN,
        BelsaRioCommandType = BelsaRio,
        /// <summary>
        /// CMD_BelsaRio is BelsaRio, 5, and 网格交易界面 below is the same. Aliases earlier in the enum
        /// that name CMD_BelsaRio resolve to 5 as well.
        /// </summary>
        CMD_BelsaRio = BelsaRio,
        网格交易界面 = BelsaRio,
        /// <summary>
        /// 156 directly follows CurWindowAside (155). The next fresh value must be 157 or above to
        /// avoid it.
        /// </summary>
        CMDT_SHOW_LOF_IPO = 156,
        /// <summary>
        /// Default is CMDT_SHOW, 34. It is not the enum's default value, which is None (0).
        /// </summary>
        Default = CMDT_SHOW,
    }

    /// <summary>
    /// Values are character codes, so (char)value is the status character, for example
    /// COST_Finished gives '2'. No member is 0, so default(CombCondOrderStatusType) matches
    /// nothing.
    /// </summary>
    public enum CombCondOrderStatusType
    {
        /// <summary>
        /// 创建.
        /// </summary>
        [FieldDescription("创建")]
        COST_Create = 'P',

        /// <summary>
        /// Shares the "运行" label with COST_NotTouched, so both show the same text in the UI.
        /// </summary>
        [FieldDescription("运行")]
        COST_Initial = '#',

        /// <summary>
        /// 运行.
        /// </summary>
        [FieldDescription("运行")]
        COST_NotTouched = '0',

        /// <summary>
        /// 触发.
        /// </summary>
        [FieldDescription("触发")]
        COST_Touched = '1',

        /// <summary>
        /// 结束.
        /// </summary>
        [FieldDescription("结束")]
        COST_Finished = '2',

        /// <summary>
        /// 撤销.
        /// </summary>
        [FieldDescription("撤销")]
        COST_Cancel = '3',

        /// <summary>
        /// 触发失败.
        /// </summary>
        [FieldDescription("触发失败")]
        COST_Failed = '4',

        /// <summary>
        /// 已删除.
        /// </summary>
        [FieldDescription("已删除")]
        COST_Deleted = '5',
        // names the other parts use for the members above
        [FieldDescription("触发")] Trigger = COST_Touched,
        /// <summary>
        /// Trigger, Triggered and COS_TRRIGED all equal COST_Touched ('1') and repeat its 触发 label.
        /// Finished equals COST_Finished ('2').
        /// </summary>
        [FieldDescription("触发")] Triggered = COST_Touched,
        [FieldDescription("触发")] COS_TRRIGED = COST_Touched,
        [FieldDescription("结束")] Finished = COST_Finished,
    }

    /// <summary>
    /// 条件类型
    /// </summary>
    public enum CombCond_CondType
    {
        /// <summary>
        /// 最新价
        /// </summary>
        [FieldDescription("最新价")]
        A1 = '0',
        /// <summary>
        /// 涨跌幅
        /// </summary>
        [FieldDescription("涨跌幅")]
        A2 = '1',
        /// <summary>
        /// 成交量
        /// </summary>
        [FieldDescription("成交量")]
        A3 = '2',
        /// <summary>
        /// 成交额
        /// </summary>
        [FieldDescription("成交额")]
        A4 = '3',
        /// <summary>
        /// 换手率
        /// </summary>
        [FieldDescription("换手率")]
        A5 = '4',
        /// <summary>
        /// 振幅
        /// </summary>
        [FieldDescription("振幅")]
        A6 = '5',
        /// <summary>
        /// 主力净流入
        /// </summary>
        [FieldDescription("主力净流入")]
        A7 = '9',
        /// <summary>
        /// MA
        /// </summary>
        [FieldDescription("MA")]
        B1 = '6',
        /// <summary>
        /// MACD均线
        /// </summary>
        [FieldDescription("MACD")]
        B2 = '7',
        /// <summary>
        /// KDJ
        /// </summary>
        [FieldDescription("KDJ")]
        B3 = '8'

    }

    /// <summary>
    /// MA指标均线位置条件
    /// </summary>
    public enum CombCond_MACond
    {
        /// <summary>
        /// 上穿均线
        /// </summary>
        [FieldDescription("上穿均线")]
        Cross = '0',
        /// <summary>
        /// 下破均线
        /// </summary>
        [FieldDescription("下破均线")]
        Break = '1'
    }

    /// <summary>
    /// 均线级别
    /// </summary>
    public enum CombCond_MALevel
    {
        /// <summary>
        /// 5日均线
        /// </summary>
        [FieldDescription("MA5")]
        FiveDays = '0',

        /// <summary>
        /// 10日均线
        /// </summary>
        [FieldDescription("MA10")]
        TenDays = '1',

        /// <summary>
        /// 20日均线
        /// </summary>
        [FieldDescription("MA20")]
        TwentyDays = '2',

        /// <summary>
        /// 30日均线
        /// </summary>
        [FieldDescription("MA30")]
        ThirtyDays = '3',

        /// <summary>
        /// 180日均线
        /// </summary>
        [FieldDescription("MA180")]
        ThreeQuarters = '4'
    }

    /// <summary>
    /// Comparison direction for a real-time condition, carried as the character '0' or '1'.
    /// </summary>
    public enum CombCond_RealTimeCond
    {
        /// <summary>
        /// 大于
        /// </summary>
        [FieldDescription(">")]
        Greater = '0',

        /// <summary>
        /// 小于
        /// </summary>
        [FieldDescription("<")]
        Less = '1',
    }

    /// <summary>
    /// The codes are not sequential: 60 minutes is '3' while 15 and 30 minutes are '6' and '7'.
    /// They also differ from CombCond_IndexLevel, where '3' is the daily bar. Never cast between
    /// the two enums.
    /// </summary>
    public enum CombCond_RealTimeCondPeriod
    {
        /// <summary>
        /// 实时
        /// </summary>
        [FieldDescription("实时")]
        RealTime = '0',

        /// <summary>
        /// 1分钟
        /// </summary>
        [FieldDescription("1分钟")]
        OneMinute = '1',

        /// <summary>
        /// 5分钟
        /// </summary>
        [FieldDescription("5分钟")]
        FiveMinutes = '2',

        /// <summary>
        /// 15分钟
        /// </summary>
        [FieldDescription("15分钟")]
        FifteenMinutes = '6',

        /// <summary>
        /// 30分钟
        /// </summary>
        [FieldDescription("30分钟")]
        ThirtyMinutes = '7',

        /// <summary>
        /// 60分钟
        /// </summary>
        [FieldDescription("60分钟")]
        OneHour = '3',
    }

    /// <summary>
    /// 以指标均线级别
    /// </summary>
    public enum CombCond_IndexLevel
    {
        /// <summary>
        /// 1分钟
        /// </summary>
        [FieldDescription("1分钟")]
        OneMinute = '0',

        /// <summary>
        /// 5分钟
        /// </summary>
        [FieldDescription("5分钟")]
        FiveMinutes = '1',

        /// <summary>
        /// 15分钟
        /// </summary>
        [FieldDescription("15分钟")]
        FifteenMinutes = '6',

        /// <summary>
        /// 30分钟
        /// </summary>
        [FieldDescription("30分钟")]
        ThirtyMinutes = '7',

        /// <summary>
        /// 60分钟
        /// </summary>
        [FieldDescription("60分钟")]
        OneHour = '2',

        /// <summary>
        /// 日K
        /// </summary>
        [FieldDescription("日K")]
        Day = '3',

        /// <summary>
        /// 周K
        /// </summary>
        [FieldDescription("周K")]
        Week = '4',

        /// <summary>
        /// 月K
        /// </summary>
        [FieldDescription("月K")]
        Month = '5'
    }

    /// <summary>
    /// 指标均线位置
    /// </summary>
    public enum CombCond_IndexLocation
    {
        /// <summary>
        /// 任意区域
        /// </summary>
        [FieldDescription("任意")]
        Any = '0',

        /// <summary>
        /// 0轴上方
        /// </summary>
        [FieldDescription("0轴上方")]
        AboveAxis0 = '1',
        /// <summary>
        /// 0轴下方
        /// </summary>
        [FieldDescription("0轴下方")]
        BelowAxis0 = '2'
    }

    /// <summary>
    /// 指标
    /// </summary>
    public enum CombCond_IndexCond
    {
        /// <summary>
        /// 金叉
        /// </summary>
        [FieldDescription("金叉")]
        GoldFork = '0',
        /// <summary>
        /// 死叉
        /// </summary>
        [FieldDescription("死叉")]
        DeadFork = '1'
    }

    /// <summary>
    /// 组合条件逻辑计算方式, And: 且, Or: 或
    /// </summary>
    public enum CombCond_LogicType
    {
        /// <summary>
        /// 起始
        /// </summary>
        None = 0,

        /// <summary>
        /// 且
        /// </summary>
        [FieldDescription("且")]
        And = 1,

        /// <summary>
        /// 或
        /// </summary>
        [FieldDescription("或")]
        Or = 2
    }

    /// <summary>
    /// 触发基准价类型
    /// </summary>
    public enum CondBasePriceType
    {
        /// <summary>
        /// 指定价格
        /// </summary>
        [FieldDescription("指定价格")]
        LimitPrice = '0',
        /// <summary>
        /// All of these equal LimitPrice ('0') and read back as 指定价格, including names such as
        /// LastPrice and CondBasePriceType_NewPrice.
        /// </summary>
        [FieldDescription("指定价格")]Price = LimitPrice,
        [FieldDescription("指定价格")]AbsolutePrice = LimitPrice,
        [FieldDescription("指定价格")]CondBasePriceType_NewPrice = LimitPrice,
        [FieldDescription("指定价格")]LastPrice = LimitPrice,
        [FieldDescription("指定价格")]BasePriceAmount = LimitPrice,
        [FieldDescription("指定价格")]Custom = LimitPrice,
        [FieldDescription("指定价格")]CondBasePriceType_Price = LimitPrice,
        [FieldDescription("指定价格")]InputPrice = LimitPrice,
        [FieldDescription("指定价格")]PriceType_Trigger = LimitPrice,
        [FieldDescription("指定价格")]CbFixPrice = LimitPrice,
        [FieldDescription("指定价格")]CondPriceType_Last = LimitPrice,
        [FieldDescription("指定价格")]ctPrice = LimitPrice,
        [FieldDescription("指定价格")]PRICE = LimitPrice,
        [FieldDescription("指定价格")]绝对价格 = LimitPrice,
        /// <summary>
        /// 指定幅度
        /// </summary>
        [FieldDescription("指定幅度")]
        Increase = '1',
        /// <summary>
        /// Every alias here equals Increase ('1'), including Fall, LastCloseFall and UpPercent. A
        /// direction implied by a name is not carried in the value.
        /// </summary>
        [FieldDescription("指定幅度")]CbRaiseRate = Increase,
        [FieldDescription("指定幅度")]Change = Increase,
        [FieldDescription("指定幅度")]PriceUpDownPercent = Increase,
        [FieldDescription("指定幅度")]UpDownPercent = Increase,
        [FieldDescription("指定幅度")]ctSpreadPercent = Increase,
        [FieldDescription("指定幅度")]BP_Dynamic = Increase,
        [FieldDescription("指定幅度")]CondBasePriceType_PriceUpDownPercent = Increase,
        [FieldDescription("指定幅度")]DynamicChangePrice = Increase,
        [FieldDescription("指定幅度")]Fall = Increase,
        [FieldDescription("指定幅度")]HasTradedPrice = Increase,
        [FieldDescription("指定幅度")]CondBasePriceType_UpDownPercent = Increase,
        [FieldDescription("指定幅度")]涨跌幅 = Increase,
        [FieldDescription("指定幅度")]CondBasePriceType_NewSpread3 = Increase,
        [FieldDescription("指定幅度")]CsChange = Increase,
        [FieldDescription("指定幅度")]LastCloseFall = Increase,
        [FieldDescription("指定幅度")]UpPercent = Increase,
        [FieldDescription("指定幅度")]eBasePriceChange = Increase,

        /// <summary>
        /// 摊薄成本价
        /// </summary>
        [FieldDescription("摊薄成本价")]
        PositionCost = '2',
        /// <summary>
        /// These equal PositionCost ('2'). cbpPostionCost further down is a separate 65, and
        /// BuyCost ('3') has no aliases.
        /// </summary>
        [FieldDescription("摊薄成本价")]CostPrice = PositionCost,
        [FieldDescription("摊薄成本价")]BaseCostPriceRate = PositionCost,
        [FieldDescription("摊薄成本价")]CondPriceType_CostRatioRise = PositionCost,
        [FieldDescription("摊薄成本价")]CsCostCoverRatio = PositionCost,
        [FieldDescription("摊薄成本价")]cbpHoldingCost = PositionCost,
        [FieldDescription("摊薄成本价")]CurrentHoldingCost = PositionCost,

        /// <summary>
        /// 开仓成本价
        /// </summary>
        [FieldDescription("开仓成本价")]
        BuyCost = '3',

        /// <summary>
        /// 指定Tick
        /// </summary>
        [FieldDescription("指定Tick")]
        Tick = '4',
        /// <summary>
        /// These equal Tick ('4'). MinusTick (55), AskPriceTick (108) and CbFixTicks (109) are
        /// separate values.
        /// </summary>
        [FieldDescription("指定Tick")]PriceTickNum = Tick,
        [FieldDescription("指定Tick")]BasePriceTick = Tick,
        [FieldDescription("指定Tick")]PlusTick = Tick,
        [FieldDescription("指定Tick")]TickChange = Tick,
        [FieldDescription("指定Tick")]BidPriceTick = Tick,
        [FieldDescription("指定Tick")]ctReboundTick = Tick,
        /// <summary>
        /// '4' converts to 52, so GetEnumFieldDescription at 53 directly follows Tick. A new
        /// character member '5' would also be 53 and share a value with it without any compiler
        /// error.
        /// </summary>
        GetEnumFieldDescription = 53,
        BasePriceValue = 54,
        MinusTick = 55,
        OpenPrice = 56,
        PreClosePrice = 57,
        CondPriceType_PosCostRatioRise = 58,
        FixedPrice = 59,
        CsCostCoverYelidRatio = 60,
        KLAskPrice = 61,
        KLBidPrice = 62,
        StaticPrice = 63,
        cbpReferencePrice = 64,
        cbpPostionCost = 65,
        AvgPriceType = 66,
        CBP = 67,
        OPP = 68,
        PCP = 69,
        FCP = 70,
        DifPrice = 71,
        YZP = 72,
        MarketPrice = 73,
        BasePriceRate = 74,
        CondBasePriceTypeBidPrice = 75,
        CondBasePriceTypeAskPrice = 76,
        CBPT_NO = 77,
        TriggerEntrust = 78,
        TriggerReboundSale = 79,
        BP_Fixed = 80,
        BP_SpecifyPoint = 81,
        OpenedPrice = 82,
        PreclosePrice = 83,
        CsPrice = 84,
        自定义价格 = 85,
        自定义百分比 = 86,
        Fixed = 87,
        ReferencePrice = 88,
        AverageCost = 89,
        OpenPriceType = 90,
        ClosePriceType = 91,
        AbslutePriceType = 92,
        FloatRate = 93,
        BreakevenPrice = 94,
        RateFloat = 95,
        OriginalPrice = 96,
        CurrentPrice = 97,
        HoldingPrice = 98,
        LastCloseRaise = 99,
        PriceFloatUp = 100,
        PriceFloatDown = 101,
        /// <summary>
        /// 指定价格 here is a separate value, 102, with no attribute. It is not LimitPrice, whose label
        /// has the same text.
        /// </summary>
        指定价格 = 102,
        相对昨收价格 = 103,
        相对持仓成本价格 = 104,
        相对持仓开仓价格 = 105,
        HoldCostPrice = 106,
        EstimatedPrice = 107,
        AskPriceTick = 108,
        CbFixTicks = 109,
        CondBasePriceType_BreakEvenPrice = 110,
        CondBasePriceType_ExpectProfitPercent = 111,
        IncreasedPrice = 112,
        IncreasedPercent = 113,
        CondBasePriceType_NewSpread = 114,
        ClosePriceRate = 115,
        BuyPrice = 116,
        SellPrice = 117,
        /// <summary>
        /// None is 118. No member has 0, so default(CondBasePriceType) matches no name.
        /// </summary>
        None = 118,
        MarketRatio = 119,
        CostRatio = 120,
        OpenCost = 121,
        DownPercent = 122,
        // names the code also uses for the members above
        Linkage = KLAskPrice,
        /// <summary>
        /// MovingStop and Linkage are KLAskPrice (61). TrackingStop and SinkPrice are KLBidPrice
        /// (62). VolumeDelay is StaticPrice (63).
        /// </summary>
        MovingStop = KLAskPrice,
        SinkPrice = KLBidPrice,
        TrackingStop = KLBidPrice,
        VolumeDelay = StaticPrice,
        /// <summary>
        /// CondBasePriceType_NewSpread2 is BasePriceRate (74), CondBasePriceType_NewSpread is 114
        /// and CondBasePriceType_NewSpread3 is Increase ('1'), so the three spread names hold three
        /// different values.
        /// </summary>
        CondBasePriceType_NewSpread2 = BasePriceRate,
    }

    /// <summary>自设条件单类型
    /// </summary>
    public enum CondOrderFunc
    {
        /// <summary>
        /// Character code '0'. HLX is '1'.
        /// </summary>
        [FieldDescription("条件单")]
        Common = '0',

        /// <summary>
        /// HLX is the character '1' and Common is '0'. Both carry labels, while the states after
        /// them do not.
        /// </summary>
        [FieldDescription("火流星")]
        HLX = '1',
        // states the other parts use that no member above stands for
        Search = 0x100,
        /// <summary>
        /// The extra states start at 0x100, above both character codes. No member has 0, so
        /// default(CondOrderFunc) matches no name.
        /// </summary>
        Running = 0x101,
        COF_OpenAndClose = 0x102,
        /// <summary>
        /// CREATE (0x103) and Create (0x104) differ only in case and are separate values.
        /// </summary>
        CREATE = 0x103,
        Create = 0x104,
        StockQuickTrade = 0x105,
        StockOrder = 0x106,
        FuncStockProfitLoss = 0x107,
        Interval = 0x108,
        TrgPrice = 0x109,
        BasketTrg = 0x10a,
        Add = 0x10b,
        SignalControl = 0x10c,
        cofBuySell = 0x10d,
        AllFunction = 0x10e,
        Limit = 0x10f,
        Modify = 0x110,
        InsertAndRun = 0x111,
        直接下单 = 0x112,
        Trg_Simple_sell = 0x113,
        BtnLimitUpSell = 0x114,
        条件买入 = 0x115,
        BorrowingOrderOpenShortR2Q = 0x116,
        CoveredRedeem = 0x117,
        CoveredSubscribe = 0x118,
        ETFBaskKSell = 0x119,
        ETFBaskTSell = 0x11a,
        /// <summary>
        /// 0x11b is the highest value. A new state would take 0x11c.
        /// </summary>
        LimitUpDownFast = 0x11b,
    }

    /// <summary>
    /// 条件单服务器
    /// </summary>
    public enum CondOrderService
    {
        /// <summary>
        /// -1 means no server is chosen, so 0 is a real service (Tora) rather than "unset".
        /// </summary>
        None = -1,
        /// <summary>
        /// 快速柜台
        /// </summary>
        [FieldDescription("快速柜台")]
        Tora = 0,

        /// <summary>
        /// 极星后台
        /// </summary>
        [FieldDescription("极星后台")]
        SK = 1,

        /// <summary>
        /// 极星快速后台
        /// </summary>
        [FieldDescription("极星快速后台")]
        SK_Fast = 2,
        // states the other parts use that no member above stands for
        Local = 3,
        /// <summary>
        /// Explicit values from 3 to 71 carry no labels. Only Tora, SK and SK_Fast have display
        /// text, and their aliases below repeat it.
        /// </summary>
        SkRestFull = 4,
        SkRestFullV2 = 5,
        SkCloud = 6,
        SkV2Cloud = 7,
        CondServerSKPlugin = 8,
        CondServerSKPluginV2 = 9,
        StargateStub = 10,
        OM_PROXY = 11,
        SKBask = 12,
        NodeCCO = 13,
        Cloud = 14,
        COS_XTAPI = 15,
        JXHD = 16,
        COS_FASTBACKGROUND = 17,
        Login = 18,
        Skyoption = 19,
        XTP = 20,
        ONLY_QUICK_CONDITION = 21,
        CondServerBasic = 22,
        CloudService = 23,
        SkSyn = 24,
        FGHT = 25,
        RZY = 26,
        Internal = 27,
        /// <summary>
        /// SkyUnion is 29 and Stock is 30, with COS_XTFAST at 32, so no member has 28 or 31.
        /// </summary>
        SkyUnion = 29,
        Stock = 30,
        COS_XTFAST = 32,
        JxCond = 33,
        FastBossServer = 34,
        Server = 35,
        TNormal = 36,
        TrustedServiceProvider1 = 37,
        TrustedServiceProvider2 = 38,
        MingXiJiaoYi = 39,
        PlatCond = 40,
        PlatQuickCond = 41,
        SK_STRATEGY = 42,
        上交所 = 43,
        AlwaysValid = 44,
        CRDV2CondAuditing = 45,
        CRTCondAuditing = 46,
        ChiCang = 47,
        SkDirect = 48,
        Skp = 49,
        Pb = 50,
        Pbq = 51,
        QuickCondOrderService = 52,
        BackCondOrderService = 53,
        ZXSK = 54,
        SKZY = 55,
        COS_Credit = 56,
        BorderCache = 57,
        BorderNight = 58,
        DCO = 59,
        Self = 60,
        SG = 61,
        ExecuteAtSkiline2 = 62,
        ExecuteAtSkiline = 63,
        KJGT = 64,
        策略服务 = 65,
        Aggregate = 66,
        KzCond = 67,
        QdCond = 68,
        QMaster = 69,
        BossServer = 70,
        /// <summary>
        /// Normal is 71. Normal_V2 among the aliases is SK_Fast (2), so the two names are unrelated
        /// values.
        /// </summary>
        Normal = 71,
        // names the other parts use for the members above
        UnKnown = None,
        /// <summary>
        /// UnKnown, NONE, NOT_LOGIN and No are all -1. Enum.GetValues orders values by unsigned
        /// magnitude, so -1 comes after every other value in its result.
        /// </summary>
        NONE = None,
        NOT_LOGIN = None,
        No = None,
        /// <summary>
        /// These ten aliases equal Tora (0). Because default(CondOrderService) is 0, an unset field
        /// matches every one of these names and shows 快速柜台.
        /// </summary>
        [FieldDescription("快速柜台")] 快速柜台服务 = Tora,
        [FieldDescription("快速柜台")] COS_TORACOUNTER = Tora,
        [FieldDescription("快速柜台")] CCO = Tora,
        [FieldDescription("快速柜台")] GTTNode = Tora,
        [FieldDescription("快速柜台")] LocalProvider = Tora,
        [FieldDescription("快速柜台")] TSystem = Tora,
        [FieldDescription("快速柜台")] CDS_ToraNative = Tora,
        [FieldDescription("快速柜台")] COS_FASTCOUNTER = Tora,
        [FieldDescription("快速柜台")] Kuaisu = Tora,
        [FieldDescription("快速柜台")] KSGT = Tora,
        /// <summary>
        /// These aliases equal SK (1) and read back as 极星后台.
        /// </summary>
        [FieldDescription("极星后台")] SK后台委托 = SK,
        [FieldDescription("极星后台")] CDS_SK = SK,
        [FieldDescription("极星后台")] OrderService_V1 = SK,
        [FieldDescription("极星后台")] SKAPI = SK,
        [FieldDescription("极星后台")] KXGT = SK,
        [FieldDescription("极星后台")] KuaisuBackEnd = SK,
        [FieldDescription("极星后台")] Sk = SK,
        [FieldDescription("极星后台")] SkOld = SK,
        [FieldDescription("极星后台")] Sky = SK,
        [FieldDescription("极星后台")] SkCond = SK,
        [FieldDescription("极星后台")] SKYWAY_V1 = SK,
        /// <summary>
        /// These aliases equal SK_Fast (2), including Normal_V2 and SkQuickCondOrderService, while
        /// QuickCondOrderService is a separate 52.
        /// </summary>
        [FieldDescription("极星快速后台")] SKV2 = SK_Fast,
        [FieldDescription("极星快速后台")] JXHT = SK_Fast,
        [FieldDescription("极星快速后台")] OrderService_V2 = SK_Fast,
        [FieldDescription("极星快速后台")] SkV2 = SK_Fast,
        [FieldDescription("极星快速后台")] COS_SKFAST = SK_Fast,
        [FieldDescription("极星快速后台")] 快速条件后台服务 = SK_Fast,
        [FieldDescription("极星快速后台")] SKYWAY_V2 = SK_Fast,
        [FieldDescription("极星快速后台")] Normal_V2 = SK_Fast,
        [FieldDescription("极星快速后台")] SkQuickCondOrderService = SK_Fast,
        /// <summary>
        /// These seven names equal Local (3) and carry no attribute, so reading a label through
        /// them returns none.
        /// </summary>
        LocalPath = Local,
        本地条件单 = Local,
        LOCAL_SERVICE = Local,
        本地监控 = Local,
        LocalCondAuditing = Local,
        LocalService = Local,
        ExecuteAtLocal = Local,
    }

    /// <summary>
    /// 条件单类型
    /// </summary>
    public enum CondOrderType
    {
        /// <summary>
        /// 条件单
        /// </summary>
        [FieldDescription("条件单")]
        CondOrder = 0,
        /// <summary>
        /// These aliases equal CondOrder (0), so default(CondOrderType) reads as 条件单 under all of
        /// them. CondNone (30) and None (47) are not 0.
        /// </summary>
        [FieldDescription("条件单")]CondOrderConvertible = CondOrder,
        [FieldDescription("条件单")]CondOpenPositionOrder = CondOrder,
        [FieldDescription("条件单")]Conditional = CondOrder,
        [FieldDescription("条件单")]CondOrderType_OptionDelivery = CondOrder,
        [FieldDescription("条件单")]CondOrderWave = CondOrder,
        [FieldDescription("条件单")]CondSpotTrade = CondOrder,
        [FieldDescription("条件单")]CondWalk = CondOrder,
        /// <summary>
        /// 盈亏单
        /// </summary>
        [FieldDescription("止盈止损")]
        StopProfitLoss = 1,
        /// <summary>
        /// These aliases equal StopProfitLoss (1). StopProfitLossTrigger (15) is separate, and
        /// StopProfitLossByStrategy at the end is PushFrame (17).
        /// </summary>
        [FieldDescription("止盈止损")]LimitStopTrigger = StopProfitLoss,
        [FieldDescription("止盈止损")]Profit = StopProfitLoss,
        [FieldDescription("止盈止损")]CondOrderStopProfitLoss = StopProfitLoss,
        [FieldDescription("止盈止损")]FinancingCond = StopProfitLoss,
        [FieldDescription("止盈止损")]LOSSPROFIT = StopProfitLoss,
        /// <summary>
        /// Open is StopProfitLoss, 1. OpenType is a separate 19.
        /// </summary>
        [FieldDescription("止盈止损")]Open = StopProfitLoss,
        [FieldDescription("止盈止损")]Profit_Loss = StopProfitLoss,
        [FieldDescription("止盈止损")]CondOrderStopProfit = StopProfitLoss,
        [FieldDescription("止盈止损")]STOP = StopProfitLoss,
        /// <summary>
        /// 价格条件
        /// </summary>
        [FieldDescription("价格条件")]
        PriceCond = 2,
        /// <summary>
        /// PRICE and Price differ only in case but are both PriceCond (2) here.
        /// </summary>
        [FieldDescription("价格条件")]PRICE = PriceCond,
        [FieldDescription("价格条件")]Price = PriceCond,
        [FieldDescription("价格条件")]BasePriceTrigger = PriceCond,
        [FieldDescription("价格条件")]CondPriceTriggered = PriceCond,
        [FieldDescription("价格条件")]FundCond = PriceCond,
        [FieldDescription("价格条件")]价格手动触发 = PriceCond,
        [FieldDescription("价格条件")]COT_SinglePrice = PriceCond,
        [FieldDescription("价格条件")]CondOrderPriceTrigger = PriceCond,
        /// <summary>
        /// 时间条件
        /// </summary>
        [FieldDescription("时间条件")]
        TimeCond = 3,
        /// <summary>
        /// T0交易
        /// </summary>
        [FieldDescription("T0交易")]
        T0Trade = 4,
        /// <summary>
        /// 打板条件
        /// </summary>
        [FieldDescription("打板条件")]
        LimitCond = 5,
        /// <summary>
        /// These equal LimitCond (5), including NoLimit and Unlimited, so those names also test
        /// true for the limit-board condition.
        /// </summary>
        [FieldDescription("打板条件")]COT_SingleLimit = LimitCond,
        [FieldDescription("打板条件")]CondOrderLimitTrigger = LimitCond,
        [FieldDescription("打板条件")]BasketLimitUpDown = LimitCond,
        [FieldDescription("打板条件")]LIMIT = LimitCond,
        [FieldDescription("打板条件")]NoLimit = LimitCond,
        [FieldDescription("打板条件")]Unlimited = LimitCond,
        [FieldDescription("打板条件")]打板条件 = LimitCond,
        /// <summary>
        /// From 6 on, values have no labels. Stoploss and MarketDataCycle at the end are aliases of
        /// 卖出 (6), and Multileg and MarketData are aliases of 买入 (10).
        /// </summary>
        卖出 = 6,
        BackWard = 7,
        Basket = 8,
        区间交易 = 9,
        买入 = 10,
        CrossCond = 11,
        KEEPPRICE = 12,
        Other = 13,
        Shift = 14,
        StopProfitLossTrigger = 15,
        CROSS = 16,
        PushFrame = 17,
        Combo = 18,
        OpenType = 19,
        CLearType = 20,
        CondOrderStandard = 21,
        Single = 22,
        Simple = 23,
        GridWave = 24,
        WideWave = 25,
        OptionRisk = 26,
        RepurchaseBond = 27,
        CondClosePositionOrder = 28,
        CondSwingTrade = 29,
        /// <summary>
        /// CondNone is 30 and None is 47. Neither is the default, which is CondOrder (0).
        /// </summary>
        CondNone = 30,
        限价撤买 = 31,
        InstrumentPosition = 32,
        CrossBorderFollow = 33,
        Stop = 34,
        AUTO_DEBT = 35,
        WAVE = 36,
        COT_Single = 37,
        COT_SingleSP = 38,
        ContingentOrder = 39,
        Monitor_Trade_Basic = 40,
        Simple_Common = 41,
        Offer = 42,
        Entrust = 43,
        MultiType = 44,
        BackhandType = 45,
        Normal = 46,
        None = 47,
        AccumulateInvestment = 48,
        COT_Spot = 49,
        CondOrderType_OptionRealisation = 50,
        Revert = 51,
        MCS = 52,
        AIP = 53,
        Dynamic = 54,
        RiskCond = 55,
        // names the code also uses for the members above
        MarketDataCycle = 卖出,
        /// <summary>
        /// Stoploss equals 卖出 (6), not StopProfitLoss (1). Close equals BackWard (7).
        /// </summary>
        Stoploss = 卖出,
        Close = BackWard,
        CrossTrigger = 区间交易,
        Skyrocket = 区间交易,
        MarketData = 买入,
        Multileg = 买入,
        MultiLevelCond = CrossCond,
        Optimizing = CrossCond,
        StockBasket = Shift,
        /// <summary>
        /// CondOrderCross and CrossCancelTrigger equal CROSS (16). CrossCond is 11 and is also
        /// named MultiLevelCond and Optimizing.
        /// </summary>
        CondOrderCross = CROSS,
        CrossCancelTrigger = CROSS,
        StopProfitLossByStrategy = PushFrame,
    }

    /// <summary>
    /// 条件单触发单类型
    /// </summary>
    public enum CondTriggerType
    {
        /// <summary>
        /// Codes are grouped by hundreds: 20xx price, time and volume; 21xx stop-profit and
        /// stop-loss; 22xx T0; 2301 wave; 2401 timed repo; 25xx limit-board. 0 means no trigger.
        /// </summary>
        None = 0,
        /// <summary>
        /// Unknown, UnKnown and Invalid equal None (0), as does default(CondTriggerType).
        /// </summary>
        Unknown = None,
        UnKnown = None,
        Invalid = None,

        //价格条件条件单类型
        /// <summary>
        /// 价格触发
        /// </summary>
        [FieldDescription("价格触发")]
        PriceTrigger = 2001,
        /// <summary>
        /// These aliases equal PriceTrigger (2001) and read back as 价格触发. PriceCondTrigger (2629)
        /// and PriceCond_Exceed (2899) are separate values.
        /// </summary>
        [FieldDescription("价格触发")]PriceCondType = PriceTrigger,
        [FieldDescription("价格触发")]CondTrigger_Price = PriceTrigger,
        [FieldDescription("价格触发")]Cond_Price = PriceTrigger,
        [FieldDescription("价格触发")]PriceCond = PriceTrigger,
        [FieldDescription("价格触发")]PriceCondition = PriceTrigger,

        //时间条件条件单类型
        /// <summary>
        /// 时间触发
        /// </summary>
        [FieldDescription("时间触发")]
        TimeTrigger = 2002,
        /// <summary>
        /// CondTriggerImmediately equals TimeTrigger (2002) despite its name, as do the Chinese
        /// names 定时委托 and 定时触发.
        /// </summary>
        [FieldDescription("时间触发")]CondTriggerImmediately = TimeTrigger,
        [FieldDescription("时间触发")]CtTimer = TimeTrigger,
        [FieldDescription("时间触发")]定时委托 = TimeTrigger,
        [FieldDescription("时间触发")]定时触发 = TimeTrigger,
        [FieldDescription("时间触发")]Cond_Time = TimeTrigger,
        [FieldDescription("时间触发")]DelayTime = TimeTrigger,
        [FieldDescription("时间触发")]Time = TimeTrigger,
        [FieldDescription("时间触发")]CondTrigger_Time = TimeTrigger,
        [FieldDescription("时间触发")]TRG_TIME = TimeTrigger,
        [FieldDescription("时间触发")]TimeCond_Users = TimeTrigger,
        [FieldDescription("时间触发")]TimeCondition = TimeTrigger,
        [FieldDescription("时间触发")]Timing = TimeTrigger,

        /// <summary>
        /// 数量触发
        /// </summary>
        [FieldDescription("数量触发")]
        VolumeTrigger = 2003,
        [FieldDescription("数量触发")]VolumeCond = VolumeTrigger,
        [FieldDescription("数量触发")]CTT_VOL = VolumeTrigger,
        [FieldDescription("数量触发")]VOL_COND = VolumeTrigger,

        /// <summary>
        /// 止盈单
        /// </summary>
        [FieldDescription("止盈单")]
        StopProfit = 2101,
        [FieldDescription("止盈单")]CondCase_StopProfit = StopProfit,
        [FieldDescription("止盈单")]CondStopProfit = StopProfit,
        [FieldDescription("止盈单")]ProfitTrigger = StopProfit,
        [FieldDescription("止盈单")]TP = StopProfit,

        /// <summary>
        /// 止损单
        /// </summary>
        [FieldDescription("止损单")]
        StopLoss = 2102,
        [FieldDescription("止损单")]CondCase_StopLoss = StopLoss,
        [FieldDescription("止损单")]CondStopLoss = StopLoss,
        [FieldDescription("止损单")]LossTrigger = StopLoss,

        /// <summary>
        /// 动态止盈单
        /// </summary>
        [FieldDescription("动态止盈单")]
        DynamicStopProfit = 2103,
        [FieldDescription("动态止盈单")]DTP = DynamicStopProfit,

        //T0交易条件单类型
        /// <summary>
        /// 上穿
        /// </summary>
        [FieldDescription("上穿")]
        CrossTrans = 2201,
        [FieldDescription("上穿")]CondTrigger_CrossPrice = CrossTrans,
        [FieldDescription("上穿")]上穿 = CrossTrans,
        [FieldDescription("上穿")]最新价上穿 = CrossTrans,

        /// <summary>
        /// 下破
        /// </summary>
        [FieldDescription("下破")]
        BrokenTrans = 2202,
        [FieldDescription("下破")]价格下破 = BrokenTrans,
        [FieldDescription("下破")]BrokenDown = BrokenTrans,
        [FieldDescription("下破")]下破 = BrokenTrans,
        [FieldDescription("下破")]最新价下破 = BrokenTrans,

        /// <summary>
        /// 反弹
        /// </summary>
        [FieldDescription("反弹")]
        ReboundBuy = 2203,
        [FieldDescription("反弹")]ReturnBack = ReboundBuy,
        [FieldDescription("反弹")]反弹 = ReboundBuy,
        [FieldDescription("反弹")]CondTrigger_ReboundPrice = ReboundBuy,
        [FieldDescription("反弹")]PriceRebound = ReboundBuy,
        [FieldDescription("反弹")]Rebound = ReboundBuy,

        /// <summary>
        /// 回落
        /// </summary>
        [FieldDescription("回落")]
        ReboundSell = 2204,
        [FieldDescription("回落")]Backfill = ReboundSell,
        [FieldDescription("回落")]回落 = ReboundSell,
        [FieldDescription("回落")]ReboundSale = ReboundSell,
        /// <summary>
        /// 冲高回落
        /// </summary>
        [FieldDescription("冲高回落")]
        FallAfterRise = 2205,
        [FieldDescription("冲高回落")]冲高回落 = FallAfterRise,
        /// <summary>
        /// 止跌回升
        /// </summary>
        [FieldDescription("止跌回升")]
        RiseAfterFall = 2206,
        [FieldDescription("止跌回升")]止跌回升 = RiseAfterFall,
        /// <summary>
        /// 波段捞金
        /// </summary>
        [FieldDescription("波段捞金")]
        Wave = 2301,
        [FieldDescription("波段捞金")]CTT_Wave = Wave,
        [FieldDescription("波段捞金")]WaveCondOrder = Wave,
        [FieldDescription("波段捞金")]BDLJ = Wave,
        [FieldDescription("波段捞金")]BO_DUAN_JIE_JIN = Wave,
        [FieldDescription("波段捞金")]波段捞金 = Wave,

        //请求类型
        /// <summary>
        /// 定时逆回购
        /// </summary>
        [FieldDescription("定时逆回购")]
        AutoDebt = 2401,
        [FieldDescription("定时逆回购")]CTT_SKAutoDebt = AutoDebt,

        /// <summary>
        /// 翘板买入
        /// </summary>
        [FieldDescription("翘板买入")]
        LimitDownBuy = 2501,
        [FieldDescription("翘板买入")]QBMR = LimitDownBuy,

        /// <summary>
        /// 破板卖出
        /// </summary>
        [FieldDescription("破板卖出")]
        LimitUpSell = 2502,
        [FieldDescription("破板卖出")]POBAN = LimitUpSell,

        /// <summary>
        /// 跌停卖出
        /// </summary>
        [FieldDescription("跌停卖出")]
        LimitDownSell = 2503,
        [FieldDescription("跌停卖出")]DTSC = LimitDownSell,

        /// <summary>
        /// 翘板撤单
        /// </summary>
        [FieldDescription("翘板撤单")]
        LimitDownCancelSell = 2504,

        /// <summary>
        /// 翘板融资买入
        /// </summary>
        [FieldDescription("翘板融资买入")]
        LimitDownCreditBuy = 2505,
        [FieldDescription("翘板融资买入")]QBRZMR = LimitDownCreditBuy,

        //委托状态条件单类型
        /// <summary>
        /// 成交条件
        /// </summary>
        [FieldDescription("成交条件")]
        CondTransaction = 2601,
        [FieldDescription("成交条件")]CTT_MasterOrderHadTraded = CondTransaction,

        /// <summary>
        /// 撤单条件
        /// </summary>
        [FieldDescription("撤单条件")]
        CondCancel = 2602,
        [FieldDescription("撤单条件")]CondCase_ReversePrice = CondCancel,
        [FieldDescription("撤单条件")]CondTrigger_Limit_QueVol_Cancel = CondCancel,
        [FieldDescription("撤单条件")]CTT_MasterOrderCancel = CondCancel,

        /// <summary>
        /// 主辅条件全部满足
        /// </summary>
        [FieldDescription("全部条件")]
        CondAll = 2603,

        /// <summary>
        /// 废单条件
        /// </summary>
        [FieldDescription("废单条件")]
        CondScrapping = 2604,
        /// <summary>
        /// From JumpSell at 2605 the values rise one by one up to 2961. The hundreds digit means
        /// nothing from here on: ClosePositionTrigger is 2700 and PriceCond_ExceedDown is 2900,
        /// both in the same run.
        /// </summary>
        JumpSell = 2605,
        JumpBuy = 2606,
        DownBreakThenReboundTrigger = 2607,
        触及涨停价排单数量触发 = 2608,
        当日一字跌停排单数量触发 = 2609,
        当日一字涨停排单数量触发 = 2610,
        达到平盘价 = 2611,
        DynRiseMultiTick = 2612,
        ReboundPriceTrigger = 2613,
        卖五大于等于X = 2614,
        BidJumpBuy = 2615,
        AskJumpSell = 2616,
        CondLastPriceQueOrder = 2617,
        CondLimitCancelSpreadPercent = 2618,
        DynFallMultiTick = 2619,
        OrderAdditionalBuy = 2620,
        OrderAdditionalSell = 2621,
        OrderSellOnLine = 2622,
        触及跌停价排单数量触发 = 2623,
        卖五小于等于X = 2624,
        买五小于等于X = 2625,
        下跌反弹Tick = 2626,
        上涨回落Tick = 2627,
        CTT_BuyCancelSealDanTingLow_and_Prev = 2628,
        PriceCondTrigger = 2629,
        CondTrigger_ContinueTime = 2630,
        ObtainHighest = 2631,
        TimePeriod = 2632,
        PriceCrossRange = 2633,
        PriceCrossBack = 2634,
        PriceBackRange = 2635,
        LimitDynamicSell = 2636,
        SkPriceCrossBackDownToSomeDegree = 2637,
        SkPriceCrossBackUpSomeDegree = 2638,
        FixedTimeBuy = 2639,
        TargetProfitCancelOrder = 2640,
        SkFixedTimeBuy = 2641,
        CreditPriceDownBuy = 2642,
        CreditPriceUpSell = 2643,
        OrderLockMarketValue = 2644,
        OrderLockFixedRatio = 2645,
        OrderLockFixedRatioUIDCash = 2646,
        OrderLockFixedRatioBuy = 2647,
        StockLPrice = 2648,
        StockLPrice1 = 2649,
        StockPrice = 2650,
        SINGLE_ORDER = 2651,
        CondOpenBuy = 2652,
        CondOpenSell = 2653,
        Chase = 2654,
        AutoReduceRisk = 2655,
        /// <summary>
        /// Cross is 2656, PriceCross 2789 and CrossBelow 2936, while CrossTrans (上穿) is 2201.
        /// Similar names in this run never share a value unless an alias says so.
        /// </summary>
        Cross = 2656,
        时间价差系数拉升 = 2657,
        时间价差系数打压 = 2658,
        LastPriceFallBackRate = 2659,
        CtPriceStopLoss = 2660,
        CtPriceTakeProfitRet = 2661,
        CtPriceStopLossRet = 2662,
        上涨顺延百分比监控 = 2663,
        下跌顺延百分比监控 = 2664,
        CtPriceStopLossRetNo = 2665,
        CtPriceTakeProfitRetNo = 2666,
        ReboundToGoLow = 2667,
        PositionProfitLoss = 2668,
        PositionProfitLossLimit = 2669,
        PostionProfitLoss = 2670,
        PostionProfitLossTrailing = 2671,
        LegRatio = 2672,
        NetMarginRatio = 2673,
        PositionRatio = 2674,
        PriceUpDown = 2675,
        DynRiseSecFallMulPercent = 2676,
        BACK_FALL_TRIGGER = 2677,
        PositionStopLoss = 2678,
        PositionStopProfit = 2679,
        ProfitPullBack = 2680,
        UpstopBuy = 2681,
        DownstopBuy = 2682,
        UpStopAfterMarketBuy = 2683,
        DownStopAfterMarketBuy = 2684,
        UpStopAfterMarketSell = 2685,
        DownStopAfterMarketSell = 2686,
        CTT_SKCalcPrice = 2687,
        CTT_SKCalcPriceTrigSwForward = 2688,
        CTT_LIMIT_DOWN_OPEN = 2689,
        CTT_BOUND_BREAK = 2690,
        CTT_F_PRICE = 2691,
        CTT_F_PRICE_REL = 2692,
        InstantaneousUp = 2693,
        TreatedPuppyImmediatelyUp = 2694,
        PlateAmountOrder = 2695,
        DieTingStopLoss = 2696,
        PriceBreakUp = 2697,
        Stop = 2698,
        NewPrice = 2699,
        ClosePositionTrigger = 2700,
        TriggeringPriceTrigger = 2701,
        ReboundTick = 2702,
        DownBreakTrigger = 2703,
        PriceMa5Cross = 2704,
        DownBreak1MTrigger = 2705,
        DurationLowerLimit = 2706,
        PreLmtWithdrawTrigger = 2707,
        CtPriceCondTrgPriceRevNo = 2708,
        CtPriceStopLossTick = 2709,
        CtPriceTakeProfitTick = 2710,
        CondTriggerSpreadPercent = 2711,
        CondLimitTransactionSpreadPercent = 2712,
        CondBrokenUpSpreadPercent = 2713,
        CondBrokenUpSpreadPercentTrans = 2714,
        CondBrokenUpSpreadPercentCancel = 2715,
        CondTriggerSpreadPercentTrans = 2716,
        CondTriggerSpreadPercentCancel = 2717,
        CondTriggerSpreadPercentVolumeLast = 2718,
        CondTriggerSpreadPercentVolumeLastHaveX = 2719,
        CondTriggerSpreadPercentVolumeLimitReverse = 2720,
        CrossingDownUpUp = 2721,
        CrossingCrossingUp = 2722,
        CrossingCrossingCrossing = 2723,
        CrossingCrossingDown = 2724,
        CondCase_Volume = 2725,
        BuyAtDownLimitPrice = 2726,
        PriceSimple = 2727,
        StopLimitBuy = 2728,
        StopLimitSell = 2729,
        StopLimitCancel = 2730,
        LimitDynamicBuy = 2731,
        SkPriceCrossRange = 2732,
        SkPriceCrossBack = 2733,
        PriceUpBuy = 2734,
        VolumeBuy = 2735,
        PriceUpSell = 2736,
        AskPriceUpSell = 2737,
        SkPriceUpBuy = 2738,
        SkAskPriceUpBuy = 2739,
        SkPriceMatchBuy = 2740,
        SkVolumeBuy = 2741,
        CreditPriceDownSell = 2742,
        CreditPriceUpFallSell = 2743,
        CreditPriceUpDownSell = 2744,
        CreditPriceDownUpSell = 2745,
        SkComposite = 2746,
        OrderLockFixedRatioUIDStack = 2747,
        OrderSellEachTriggData = 2748,
        OrderBuyEachTriggData = 2749,
        OrderSellMarketByCond = 2750,
        OrderBuyMarketByCond = 2751,
        OrderSellOnPriceCond = 2752,
        OrderStaggeredSell = 2753,
        CondTriggerTypePriceDownUp = 2754,
        CondTriggerTypePriceUpDown = 2755,
        CondTriggerTypePriceDown = 2756,
        CondTriggerTypePriceUp = 2757,
        CondTriggerTypeLimitPriceUp = 2758,
        CondTriggerTypeLimitPriceDown = 2759,
        ZBreakUPlate = 2760,
        CommonUpward = 2761,
        CondCycleStopProfitOrder = 2762,
        CondCycleStopProfitMarketOrder = 2763,
        CondStopProfitMarketOrder = 2764,
        CondStopLossMarketOrder = 2765,
        CondSwingTradeBuy = 2766,
        BasePrice = 2767,
        /// <summary>
        /// StopProfitLoss here is 2768. CondCase_StopProfitLoss is 2920, StopProfitLossType 2940,
        /// and CondOrderType.StopProfitLoss is 1, so they convert between enums only by name, not
        /// by cast.
        /// </summary>
        StopProfitLoss = 2768,
        QueSemaphore = 2769,
        QueHalt = 2770,
        GrabCover = 2771,
        AntiJitter = 2772,
        DailyDelivery = 2773,
        EqualRise = 2774,
        EqualFall = 2775,
        VerticalFall = 2776,
        VerticalRise = 2777,
        Price = 2778,
        BelowFirst = 2779,
        AboveFirst = 2780,
        最新价下破上穿 = 2781,
        最新价上穿下破 = 2782,
        SL_MainPrice = 2783,
        SL_CntrRatio = 2784,
        SL_StockPriceRatio = 2785,
        LastPrice = 2786,
        DynamicBid = 2787,
        DynamicOffer = 2788,
        PriceCross = 2789,
        STOP_DOWN_TRIGGER = 2790,
        STOP_UP_TRIGGER = 2791,
        STOCK_DOWN_TRIGGER = 2792,
        STOCK_UP_TRIGGER = 2793,
        STOCK_DOWN_VOL_TRIGGER = 2794,
        STOCK_FANDOWN_VOL_TRIGGER = 2795,
        STOCK_BURST_VOL_TRIGGER = 2796,
        Large = 2797,
        Small = 2798,
        Equal = 2799,
        StopProfitOpBuyHighFollow = 2800,
        StopProfitOpBuyLowFollow = 2801,
        StopProfitOpSellHighFollow = 2802,
        StopProfitOpSellLowFollow = 2803,
        StopProfitOpBuy = 2804,
        StopLossOpBuy = 2805,
        StopProfitOpSell = 2806,
        StopLossOpSell = 2807,
        StopCond = 2808,
        /// <summary>
        /// LimitCond is 2809 and LimitCondType 2941. CondOrderType.LimitCond is 5.
        /// </summary>
        LimitCond = 2809,
        CTT_BuyCancelSealDanTingLow_and_Later = 2810,
        CTT_OPEN = 2811,
        CTT_Bond_Yield_Percent = 2812,
        ATTrigger = 2813,
        上穿买入 = 2814,
        下破买入 = 2815,
        PriceUpDown_SELL = 2816,
        PriceDownUpper = 2817,
        PriceUpperUp_SELL = 2818,
        VOLUME_STOP = 2819,
        接近涨停_排队数量_到指定值触发 = 2820,
        CREDIT_BUY_BACK = 2821,
        涨停卖出_排队数量_到指定值触发 = 2822,
        跌停卖出_排队数量_到指定值触发 = 2823,
        Float = 2824,
        TGTYPE11 = 2825,
        TGTYPE13 = 2826,
        Monitor_Break_Limit_Up = 2827,
        IsPriceFromDown = 2828,
        Trd_Simple_sellontouch = 2829,
        委托 = 2830,
        CTLimitBuy = 2831,
        CTLimitCreditBuy = 2832,
        CTLimitSell = 2833,
        CTStopLossLimit = 2834,
        CTStopLossCancel = 2835,
        TriggerPriceGT = 2836,
        TriggerPriceLT = 2837,
        TriggerKLine30Buy = 2838,
        TriggerKLine30Sell = 2839,
        ProfitPriceTrigger = 2840,
        LossPriceTrigger = 2841,
        ClosePositionLimitPriceTrigger = 2842,
        CreditLoanAmountTrigger = 2843,
        CreditLoanAmountPriceTrigger = 2844,
        CreditLoanRateTrigger = 2845,
        CreditLoanRatePriceTrigger = 2846,
        CreditLoanRateFieldTrigger = 2847,
        BackWardStopProfit = 2848,
        BackWardStopLoss = 2849,
        /// <summary>
        /// TWAP here is 2850, while DataFormateType.TWAP is 4 and BasketTradePolicyType.TWAP is 23.
        /// </summary>
        TWAP = 2850,
        CloseStopProfit = 2851,
        CloseStopLoss = 2852,
        BrokenUp = 2853,
        BoardBroken = 2854,
        BoardBlastSeal = 2855,
        TRG_PRICE_GTE = 2856,
        TRG_PRICE_LTE = 2857,
        TRG_REBOUND_GE = 2858,
        TRG_SELLONECNT_GTE = 2859,
        TRG_SELLONECNT_LTE = 2860,
        TRG_BUYONECNT_GTE = 2861,
        TRG_BUYONECNT_LTE = 2862,
        TRG_LASTPRICE_ONECNT = 2863,
        TRG_PRICE_VOLUME_GTE = 2864,
        TRG_PRICE_VOLUME_LTE = 2865,
        TRG_PRICE_TICK_GTE = 2866,
        TRG_PRICE_TICK_LTE = 2867,
        TRG_PRICE_TICKOFFTIME_GTE = 2868,
        TRG_PRICE_TICKOFFTIME_LTE = 2869,
        TransGreaterEq = 2870,
        TransGreater = 2871,
        TransLessEq = 2872,
        InsQueBuyGreater = 2873,
        InsQueBuyGreaterEq = 2874,
        InsQueSellLess = 2875,
        InsQueSellLessEq = 2876,
        BreadDecline = 2877,
        LeadDealAmtGreaterEq = 2878,
        LeadDealAmtLessEq = 2879,
        TwapFitVol = 2880,
        TwapLeadDealAmt = 2881,
        WavedTwapFitVol = 2882,
        WavedTwapLeadDealAmt = 2883,
        CtOpenPriceCross = 2884,
        CtDynamicPriceTakeProfit = 2885,
        CtDynamicPriceStopLoss = 2886,
        CondTriggerSpreadPercentVolume = 2887,
        CondBrokenUpLimitTransactionSpreadPercent = 2888,
        CondBrokenUpLimitCancelSpreadPercent = 2889,
        ImmediateConditional = 2890,
        PriceCond_VolumeUpgrade = 2891,
        PriceCond_VolumeRestore = 2892,
        PriceCond_ExceedVolumeExceed = 2893,
        PriceCond_ContinueVolumeExceed = 2894,
        PriceCond_ConreachVolumeUpgrade = 2895,
        StockChgCond_OverBuyPrice = 2896,
        StockChgCond_OverSellPrice = 2897,
        StockChgCond_Any = 2898,
        PriceCond_Exceed = 2899,
        PriceCond_ExceedDown = 2900,
        PostCrossTimeTurnoverTrigger = 2901,
        PostCrossVolumeTRIGGER = 2902,
        PostReboundTimeTurnoverTrigger = 2903,
        PostReboundVolumeTrigger = 2904,
        PostFallingTimeTurnoverTrigger = 2905,
        TimeTriggerSpot = 2906,
        PriceTriggerSpot = 2907,
        CrossingMonitorSpot = 2908,
        CrossingUpDown = 2909,
        CrossingDownUp = 2910,
        CondTrigger_StopLossOrTakeProfit = 2911,
        CondTrigger_TrackStop = 2912,
        CondTrigger_TrackingProfitLoss = 2913,
        CondTrigger_Limit_Cancel = 2914,
        CondTrigger_Limit_QueVol = 2915,
        CondTrigger_Limit_DealVol = 2916,
        CondTrigger_LastDealPrice = 2917,
        CondTrigger_DynamicPrice = 2918,
        CondTrigger_ReboundTick = 2919,
        CondCase_StopProfitLoss = 2920,
        CondCase_Criss = 2921,
        CondCase_Rebound = 2922,
        CondCase_Dynamic = 2923,
        CondCase_SpotPrice = 2924,
        CondCase_FuturePrice = 2925,
        CondCase_SpotFixPrice = 2926,
        CondCase_FutureFixPrice = 2927,
        CondCase_SpotMAPrice = 2928,
        CondCase_FutureMAPrice = 2929,
        LimitDownSell3 = 2930,
        BuyAtDownLimitPriceWithHave = 2931,
        SellAtDownLimitPrice = 2932,
        GreaterOrEqual = 2933,
        LimitCompareLessOrEqual = 2934,
        LessOrEqual = 2935,
        CrossBelow = 2936,
        OrderProfitRate = 2937,
        DynFallMultiPercent = 2938,
        DynRiseMultiPercent = 2939,
        StopProfitLossType = 2940,
        LimitCondType = 2941,
        CounterpartyWithdrawalsSupportingFund = 2942,
        CreditFundExcess = 2943,
        FundConcentrationWarning = 2944,
        BuyPairing = 2945,
        BuyPairingUnsuccessful = 2946,
        ConcentrationWarning = 2947,
        CurrentMTM = 2948,
        TheAmountOfRoundedArrivalsIsInsufficient = 2949,
        MarainCall = 2950,
        CounterpartyFinancingUnitPrice = 2951,
        CounterpartyFinancingTotal = 2952,
        FinancingBuyPairing = 2953,
        FinancingBuyPairingUnsuccessful = 2954,
        SellPairing = 2955,
        PriceTimeRange = 2956,
        SkPriceCrossBackUp = 2957,
        SkPriceCrossBackDown = 2958,
        OrderGreaterTriggSellMarketByCond = 2959,
        IfOnceTriggerThenCond = 2960,
        CondTriggerTypeMkSwitch = 2961,
        // TORA 条件单触发类型 (ModifySingleCondSettingForm) that no member above stands for
        TORA_TSTP_CTP_BracketPrice = 2962,
        TORA_TSTP_CTP_MaxBidPrice = 2963,
        TORA_TSTP_CTP_MinAskPrice = 2964,
        TORA_TSTP_CTP_OverRiseLast_High = 2965,
        TORA_TSTP_CTP_OvertumbleLast_Low = 2966,
        TORA_TSTP_CTP_TriceLast_Decline = 2967,
        TORA_TSTP_CTP_TriceLast_Growth = 2968,
        // 信用条件单 (Credit ConditionalInputCtrlV2) 比较的触发类型
        [FieldDescription("闭环卖出")]
        TrueSale = 2969,
        [FieldDescription("涨跌幅10%")]
        Pct10 = 2970,
        [FieldDescription("涨跌幅2%")]
        Pct2 = 2971,
        [FieldDescription("涨跌幅5%")]
        Pct5 = 2972,
        [FieldDescription("单笔均价")]
        SingleAveragePrice = 2973,
        [FieldDescription("5分钟VWAP")]
        FiveMinutesVWAP = 2974,
        [FieldDescription("昨日VWAP")]
        PreDayVWAP = 2975,
        [FieldDescription("当日VWAP")]
        DayVWAP = 2976,
        [FieldDescription("昨日同时段VWAP")]
        PreDayVWAP_SameTime = 2977,
        [FieldDescription("昨日开盘30分钟VWAP")]
        PreDayStart30MinVWAP = 2978,
        [FieldDescription("股票一字跌停")]
        STOCK_CLOSED_LIMIT = 2979,
        [FieldDescription("股票卖出止盈")]
        STOCK_SELL_STOP_PRO = 2980,
        [FieldDescription("股票卖出止损")]
        STOCK_SELL_STOP_LOSS = 2981,
        [FieldDescription("股票跌停买入")]
        STOCK_BUY_OPEN_DOWN = 2982,
        /// <summary>
        /// CREDIT_CLOSED_LIMIT equals TrueSale (2969) but carries no attribute. Reading a label
        /// through this name returns none, while TrueSale gives 闭环卖出.
        /// </summary>
        CREDIT_CLOSED_LIMIT = TrueSale,
        // names the code also uses for the members above
        DownToCrossPriceAndThenReboundPrice = DownBreakThenReboundTrigger,
        /// <summary>
        /// DownToCrossPriceAndThenReboundPrice, 价格下破上穿反弹回落 and TORA_TSTP_CTP_TriceLast_Low all
        /// equal DownBreakThenReboundTrigger (2607).
        /// </summary>
        价格下破上穿反弹回落 = DownBreakThenReboundTrigger,
        /// <summary>
        /// These pairs equal 2608, 2609 and 2610. The pairing does not follow the wording:
        /// LowerLimit equals the 一字涨停 member (2610).
        /// </summary>
        DailyUpperLimit = 触及涨停价排单数量触发,
        UpLmtTrigger = 触及涨停价排单数量触发,
        DailyLowerLimit = 当日一字跌停排单数量触发,
        DownLmtWithdrawTrigger = 当日一字跌停排单数量触发,
        DownLmtTrigger = 当日一字涨停排单数量触发,
        LowerLimit = 当日一字涨停排单数量触发,
        CtPriceTrack = 达到平盘价,
        UpToCrossPriceAndThenDropBackPrice = ReboundPriceTrigger,
        价格上穿下破回落反弹 = ReboundPriceTrigger,
        CondTriggerSpreadPercentVolumeLastReverse = 卖五大于等于X,
        CtPriceCondTrgPriceOwnNo = 卖五大于等于X,
        CtOpenInterestDecline = CondLastPriceQueOrder,
        买五大于等于X = CondLastPriceQueOrder,
        排队下单 = CondLastPriceQueOrder,
        CtPriceCondTrgPriceIndNo = 卖五小于等于X,
        CtPriceCondTrgPriceRatNo = 买五小于等于X,
        /// <summary>
        /// CTT_LIMIT_UP_OPEN is 2628. TORA_TSTP_CTP_LimitUp_Open reaches 2628 through it in two
        /// steps.
        /// </summary>
        CTT_LIMIT_UP_OPEN = CTT_BuyCancelSealDanTingLow_and_Prev,
        CondOpenBasketBuy = Chase,
        OTOCO = Chase,
        Ma5Cross = LastPriceFallBackRate,
        自定义 = LastPriceFallBackRate,
        固定价 = CtPriceStopLoss,
        快速拉升 = CtPriceTakeProfitRet,
        快速跌破 = CtPriceStopLossRet,
        盘口Bid1大于等于Ask1 = CtPriceStopLossRetNo,
        盘口Bid1小于等于Ask1 = CtPriceTakeProfitRetNo,
        STOP_TRIGGER = DynRiseSecFallMulPercent,
        TriggerRicoShock = DynRiseSecFallMulPercent,
        DynFallSecRiseMulPercent = BACK_FALL_TRIGGER,
        TriggerRicoShortShock = BACK_FALL_TRIGGER,
        /// <summary>
        /// Equals CTT_LIMIT_DOWN_OPEN (2689). TORA_TSTP_CTP_LimitDown_Open resolves to the same
        /// value.
        /// </summary>
        CTT_SellCancelSealDanTingHigh_and_Prev = CTT_LIMIT_DOWN_OPEN,
        ZhangTingStopProfit = PlateAmountOrder,
        LimitPriceAmountOrder = DieTingStopLoss,
        PriceOrder = PriceBreakUp,
        TRG_REBOUND_LE = ReboundTick,
        DownToCrossPrice = DownBreakTrigger,
        UpBreak1MTrigger = PriceMa5Cross,
        PriceMa20Cross = DownBreak1MTrigger,
        UpLmtWithdrawTrigger = DurationLowerLimit,
        UpperLimit = PreLmtWithdrawTrigger,
        PriceCond_ExceedRebound = CrossingDownUpUp,
        PriceCond_ExceedSuplus = CrossingCrossingUp,
        PriceCond_ExceedCallback = CrossingCrossingCrossing,
        PriceCond_ExceedFall = CrossingCrossingDown,
        CondTrigger_Limit_QueVol_Close = CondCase_Volume,
        TORA_TSTP_CTP_TriceLast_Low = DownBreakThenReboundTrigger,
        TORA_TSTP_CTP_TriceLast_High = ReboundPriceTrigger,
        /// <summary>
        /// TORA_TSTP_CTP_LimitUp_BidVolume is 2608 and TORA_TSTP_CTP_LimitDown_AskVolume is 2623.
        /// </summary>
        TORA_TSTP_CTP_LimitUp_BidVolume = 触及涨停价排单数量触发,
        TORA_TSTP_CTP_LimitDown_AskVolume = 触及跌停价排单数量触发,
        TORA_TSTP_CTP_LimitUp_Open = CTT_LIMIT_UP_OPEN,
        TORA_TSTP_CTP_LimitDown_Open = CTT_LIMIT_DOWN_OPEN,
    }

    /// <summary>
    /// 开关
    /// </summary>
    public enum ConfigSwitch
    {
        /// <summary>
        /// 关
        /// </summary>
        [FieldDescription("关")]
        OFF = '0',
        /// <summary>
        /// 开
        /// </summary>
        [FieldDescription("开")]
        ON = '1',
    }

    /// <summary>
    /// 交易报文类型定义
    /// </summary>
    public enum DataFormateType
    {
        /// <summary>
        /// Values 0 to 11 are explicit. The members from TJD onward are implicit and run 12 to 32.
        /// </summary>
        Normal = 0,      //通过交易指令下
        /// <summary>
        /// Values 1 to 11 are explicit, so these lines can be regrouped freely. The aliases at the
        /// end, such as NormalYMDData, resolve to the same numbers.
        /// </summary>
        NormalYMD = 1,   //通过异得猛下单
        NormalQZ = 2,    //通过券种列表下单

        /// <summary>
        /// NormalAsset is 3. NormalAssetData at the end is the same value.
        /// </summary>
        NormalAsset = 3, //主资金账号/子资金账号间划转

        /// <summary>
        /// TWAP is 4. TWAPData and TimeCond at the end alias it, so TimeCond compares equal to
        /// TWAP, not to a condition-order code.
        /// </summary>
        TWAP = 4,        //分段交易
        TWAPWudang = 5,  //分段五挡
        TWAPAdd = 6,     //主动性分段交易
        TWAPAddWudang = 7,  //主动性分段五档

        VWAP = 8,
        VWAPWudang = 9,

        TPOV = 10,

        /// <summary>
        /// ICE is 11, aliased by Iceberg, ICEBERGData and TimeMarkat. Everything from TJD onward
        /// depends on this being the last explicit member before the implicit run.
        /// </summary>
        ICE = 11,        //冰山交易

        /// <summary>
        /// Implicitly 12. Adding or reordering members between here and CTPNormal shifts their
        /// numbers and can make TargetPositionBasketByMoney (32) run into the explicit 33.
        /// </summary>
        TJD,        //条件交易
        /// <summary>
        /// These values come only from counting. BDLJ is 18 because it is the seventh implicit
        /// member after ICE (11), with TJD taking 12 first.
        /// </summary>
        ZYD,        //止盈单
        ZSD,        //止损单
        DZYD,       //动态止盈单

        YMD,        //异得猛条件单
        GJTJD,      //股交条件单
        BDLJ,       //波段捞金

        CWGLNormal,
        CWGLOpenQuo,
        ZXCW,
        MBCW,

        /// <summary>
        /// BelsaRio is 23, BelsaRio_NM_stock 24 and BelsaRio_NM 25, with CombCond at 26. The
        /// aliases GridTrade, GridTradeCash and GridTradeNodit follow the same order.
        /// </summary>
        BelsaRio,    //网格交易
        BelsaRio_NM_stock,
        BelsaRio_NM,

        CombCond,

        /// <summary>
        /// StandNormal, StandSuanfa and Stand are 27, 28 and 29. Stand is also named StandBasket
        /// and NormalData_Stand.
        /// </summary>
        StandNormal,  //标准化交易接口普通委托
        StandSuanfa,  //标准化交易接口算法委托
        Stand,        //标准化（根据订单类型发送普通 算法）

        CreditTradeBasket,//标准化（两融篮子）
        TargetPositionBasketByVol,//标准化（目标仓位篮子）
        TargetPositionBasketByMoney,//标准化（目标仓位篮子）

        /// <summary>
        /// Pinned to 33, which equals the next implicit value after TargetPositionBasketByMoney
        /// (32). It stays consistent only while the implicit block keeps its count.
        /// </summary>
        CTPNormal = 33,//CTP标准化

        /// <summary>
        /// CondBasket is 34 and PostTransfer 35, each with two aliases at the end.
        /// </summary>
        CondBasket = 34, //通用条件单
        PostTransfer = 35, //持仓下达
        /// <summary>
        /// QBMR here is 36, while CondTriggerType.QBMR is 2501. The two share a name and a label
        /// but not a value, so they can only be matched by name or label, never by cast.
        /// </summary>
        [FieldDescription("翘板买入")]
        QBMR = 36, //翘板普通买入
        [FieldDescription("翘板融资买入")]
        QBRZMR = 37, //翘板融资买入
        [FieldDescription("破板卖出")]
        PBMC = 38, //破板普通卖出
        [FieldDescription("跌停卖出")]
        DTMC = 39,  //跌停卖出

        /// <summary>
        /// DEEPORDER is 40, aliased by CSFTWAP and DeepOrderData. DeepOrderT0Data (41) is aliased
        /// by CSFT0.
        /// </summary>
        DEEPORDER = 40, //智能交易
        // states the other parts use that no member above stands for
        DeepOrderT0Data = 41,
        /// <summary>
        /// ProgramTrade is 42, and the DataFormte_ templates run 43 to 79 without a gap. None of
        /// them has an alias.
        /// </summary>
        ProgramTrade = 42,
        DataFormte_CommonTemplte = 43,
        DataFormte_CommonMultiValueTemplate = 44,
        DataFormte_CommonWeightTemplate = 45,
        DataFormte_OrdinaryLimitEntrustTemplate = 46,
        DataFormte_OrdinaryMarketEntrustTemplate = 47,
        DataFormte_OrdinaryMarketWeigthTemplate = 48,
        DataFormte_OrdinaryLimitWeigthTemplate = 49,
        DataFormte_TwapLimitTemplate = 50,
        DataFormte_HistoryTemplate = 51,
        DataFormte_OrdinaryMarketWeigthTemplate2 = 52,
        DataFormte_OrdinaryLimitWeigthTemplate2 = 53,
        DataFormte_IcebergWeightTemplate = 54,
        DataFormte_ConditionalTemplate = 55,
        DataFormte_ConditionalTemplate_price = 56,
        DataFormte_conditionalTemplate_remainVol = 57,
        DataFormte_ConditionalTemplate_dynamicPrice = 58,
        DataFormte_ConditionalTemplate_orderPrice = 59,
        DataFormte_ConditionalTemplate_action = 60,
        DataFormte_conditionalTemplate_timming = 61,
        DataFormte_ConditionalTemplate_sell = 62,
        DataFormte_ConditionalTemplate_buy = 63,
        DataFormte_ConditionalTemplate_blockSell = 64,
        DataFormte_ConditionalTemplate_blockSellLocf = 65,
        DataFormte_AnytimeTemplate = 66,
        DataFormte_AlgorithmTemplate = 67,
        DataFormte_NormalGridControlfTemplate = 68,
        DataFormte_IocebergGridControlfTemplate = 69,
        DataFormte_NormalGridControlfTemplate_ForVwac = 70,
        DataFormte_ConditionalPanellTemplate = 71,
        DataFormte_MarginFormatTemplate = 72,
        DataFormte_ChangePositionTemplate = 73,
        DataFormte_ChangePositionbyMoneyTemplate = 74,
        DataFormte_CommonBasketTemplate = 75,
        DataFormte_ConditionalBasketTemplate = 76,
        DataFormte_WtransTemplate = 77,
        DataFormte_FiveLevelEntryTemplate = 78,
        DataFormte_CommonBasketTwapTemplate = 79,
        // names the other parts use for the members above
        NormalData = Normal,
        NormalYMDData = NormalYMD,
        NormalQZData = NormalQZ,
        NormalAssetData = NormalAsset,
        TWAPData = TWAP,
        LimitTWAPData = TWAPWudang,
        TWAPAFDData = TWAPAdd,
        LimitTWAPAFDData = TWAPAddWudang,
        VWAPData = VWAP,
        LimitVWAPData = VWAPWudang,
        POV = TPOV,
        POVData = TPOV,
        Iceberg = ICE,
        ICEBERGData = ICE,
        /// <summary>
        /// These eight aliases map onto 4 to 11 in order. Despite their wording, each compares
        /// equal to a TWAP, VWAP, TPOV or ICE code, for example LimitMarkat to TPOV (10).
        /// </summary>
        TimeCond = TWAP,
        LimitCond = TWAPWudang,
        IndexTimeCond = TWAPAdd,
        IndexLimitCond = TWAPAddWudang,
        TimeBenchVolume = VWAP,
        LimitBenchVolume = VWAPWudang,
        LimitMarkat = TPOV,
        TimeMarkat = ICE,
        ConditionOrder = TJD,
        TJDData = TJD,
        TakeProfitedOrder = ZYD,
        ZYDData = ZYD,
        StopLossOrder = ZSD,
        ZSDData = ZSD,
        AdvanceTakeProfitedOrder = DZYD,
        DZYDArg = DZYD,
        TimingOrder = YMD,
        YMDData = YMD,
        PriceCondition = GJTJD,
        GJTJDData = GJTJD,
        BirdieHunter = BDLJ,
        BDLJData = BDLJ,
        Posit = CWGLNormal,
        CWGLData = CWGLNormal,
        Timer = CWGLOpenQuo,
        CWGLOpenQuoData = CWGLOpenQuo,
        TradeCMD = ZXCW,
        ZXCWData = ZXCW,
        MBCWData = MBCW,
        GridTrade = BelsaRio,
        BelsaRioData_v2 = BelsaRio,
        GridTradeCash = BelsaRio_NM_stock,
        BelsaRioData_v3_stock = BelsaRio_NM_stock,
        GridTradeNodit = BelsaRio_NM,
        BelsaRioData_v3 = BelsaRio_NM,
        TwoLavel = CombCond,
        CombCondData = CombCond,
        NormalStandData = StandNormal,
        NormalSuanfaData = StandSuanfa,
        StandBasket = Stand,
        NormalData_Stand = Stand,
        Margin = CreditTradeBasket,
        CreditTradeBasketData = CreditTradeBasket,
        PosiByNum = TargetPositionBasketByVol,
        TargetPositionBasketData = TargetPositionBasketByVol,
        PosiByMoney = TargetPositionBasketByMoney,
        TargetPositionBasketData2 = TargetPositionBasketByMoney,
        /// <summary>
        /// CTP and NormalStandData_CTP equal CTPNormal, 33, the pinned value that ends the implicit
        /// run.
        /// </summary>
        CTP = CTPNormal,
        NormalStandData_CTP = CTPNormal,
        CondionBasket = CondBasket,
        CondBasketDataCTP = CondBasket,
        NodeBasket = PostTransfer,
        PostTransferData = PostTransfer,
        /// <summary>
        /// Each pair repeats the label of its target, so SplitOrder reads back as 翘板买入 (36) and
        /// TimerMulitAsk as 跌停卖出 (39).
        /// </summary>
        [FieldDescription("翘板买入")] SplitOrder = QBMR,
        [FieldDescription("翘板买入")] LimitConData = QBMR,
        [FieldDescription("翘板融资买入")] Pack = QBRZMR,
        [FieldDescription("翘板融资买入")] ConditionalData = QBRZMR,
        [FieldDescription("破板卖出")] Holdback = PBMC,
        [FieldDescription("破板卖出")] ConditionalData1 = PBMC,
        [FieldDescription("跌停卖出")] TimerMulitAsk = DTMC,
        [FieldDescription("跌停卖出")] ConditionalData2 = DTMC,
        CSFTWAP = DEEPORDER,
        DeepOrderData = DEEPORDER,
        /// <summary>
        /// CSFT0 is DeepOrderT0Data, 41, the only alias that points into the extra states.
        /// </summary>
        CSFT0 = DeepOrderT0Data,
    }


    /// <summary>
    /// Implicit values 0 to 11 in declaration order. Stored or transmitted statuses depend on this
    /// order, so append new members only at the end.
    /// </summary>
    public enum DeepOrderChildStatuseType
    {
        /// <summary>
        /// 未报
        /// </summary>
        [FieldDescription("未报")]
        WB,
        /// <summary>
        /// 正报⽌
        /// </summary>
        [FieldDescription("正报⽌")]
        ZB,
        /// <summary>
        /// 已报
        /// </summary>
        [FieldDescription("已报")]
        YB,
        /// <summary>
        /// 部成
        /// </summary>
        [FieldDescription("部成")]
        BC,
        /// <summary>
        /// 已成
        /// </summary>
        [FieldDescription("已成")]
        YC,
        /// <summary>
        /// 待撤单
        /// </summary>
        [FieldDescription("待撤单")]
        DCD,
        /// <summary>
        /// 已撤
        /// </summary>
        [FieldDescription("已撤")]
        YCD,
        /// <summary>
        /// 部成待撤
        /// </summary>
        [FieldDescription("部成待撤")]
        BCDC,
        /// <summary>
        /// 部成部撤
        /// </summary>
        [FieldDescription("部成部撤")]
        BCBC,
        /// <summary>
        /// 交易所废单
        /// </summary>
        [FieldDescription("交易所废单")]
        FD,
        /// <summary>
        /// 柜台废单
        /// </summary>
        [FieldDescription("柜台废单")]
        GTFD,
        /// <summary>
        /// --
        /// </summary>
        [FieldDescription("--")]
        WZ
    }

    /// <summary>
    /// Implicit values 0 to 8. ByPositionPercent (6) is labelled "下达中". FailedEro (8) shares the
    /// "失败" label with Failed (3).
    /// </summary>
    public enum DeepOrderStatuseType
    {
        /// <summary>
        /// 已创建
        /// </summary>
        [FieldDescription("已创建")]
        Create,
        /// <summary>
        /// 正在停⽌
        /// </summary>
        [FieldDescription("正在停⽌")]
        Stoping,
        /// <summary>
        /// 已停⽌
        /// </summary>
        [FieldDescription("已停⽌")]
        Stoped,
        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        Failed,
        /// <summary>
        /// 过期
        /// </summary>
        [FieldDescription("过期")]
        TimeFaild,
        /// <summary>
        /// 已完成
        /// </summary>
        [FieldDescription("已完成")]
        Finshed,
        /// <summary>
        /// 下达中
        /// </summary>
        [FieldDescription("下达中")]
        ByPositionPercent,
        /// <summary>
        /// --
        /// </summary>
        [FieldDescription("--")]
        Init,
        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        FailedEro
    }

    /// <summary>
    /// Values 0 to 11 are explicit for each direction.
    /// </summary>
    public enum DepositeAcrossEnum
    {
        /// <summary>
        /// 证券转两融
        /// </summary>
        [FieldDescription("证券转两融")]
        StockToCredit = 0,
        /// <summary>
        /// 两融转证券
        /// </summary>
        [FieldDescription("两融转证券")]
        CreditToStock = 1,
        /// <summary>
        ///  证券转期货
        /// </summary>
        [FieldDescription("证券转期货")]
        StockToFuture = 2,
        /// <summary>
        /// 期货转证券
        /// </summary>
        [FieldDescription("期货转证券")]
        FutureToStock = 3,
        /// <summary>
        /// 两融转期货
        /// </summary>
        [FieldDescription("两融转期货")]
        CreditToFuture = 4,
        /// <summary>
        /// 期货转两融
        /// </summary>
        [FieldDescription("期货转两融")]
        FutureToCredit = 5,
        /// <summary>
        /// 期货转期权
        /// </summary>
        [FieldDescription("期货转期权")]
        FutureToOption = 6,
        /// <summary>
        /// 现货转期权
        /// </summary>
        [FieldDescription("现货转期权")]
        StockToOption = 7,
        /// <summary>
        /// 两融转期权
        /// </summary>
        [FieldDescription("两融转期权")]
        CreditToOption = 8,
        /// <summary>
        /// 期权转期货
        /// </summary>
        [FieldDescription("期权转期货")]
        OptionToFuture = 9,
        /// <summary>
        /// 期权转现货
        /// </summary>
        [FieldDescription("期权转现货")]
        OptionToStock = 10,
        /// <summary>
        /// 期权转两融
        /// </summary>
        [FieldDescription("期权转两融")]
        OptionToCredit = 11,
        /// <summary>
        /// Implicitly 12, so default(DepositeAcrossEnum) is StockToCredit, not None.
        /// </summary>
        None,
        // states the other parts use that no member above stands for
        A_JYS_DB_YB_IN = 13,
        /// <summary>
        /// The extra states run 13 to 30 without a gap, straight after None (12). None of them
        /// carries a label.
        /// </summary>
        A_JYS_DB_YB_OUT = 14,
        C_JYS_YB_TK_IN = 15,
        C_JYS_SL_TK_IN = 16,
        C_JYS_SL_TK_OUT = 17,
        D_JYS_SL_LCB_OUT = 18,
        /// <summary>
        /// Long Chinese identifiers are ordinary C# names. These six take 19 to 24.
        /// </summary>
        柜台和通利主账户向合作行提取资金成功 = 19,
        二级账户证券交易资金转出现金三方托管账户指定合作行提取资金 = 20,
        二级账户证券资金余额向合作行转入现金三方托管专用存管账户 = 21,
        柜台和通利定期账户转存入本行保证金存款账户 = 22,
        柜台主账户资金存入定期账户 = 23,
        证券账户主账户向指定合作行提取资金2 = 24,
        /// <summary>
        /// 期货转理财 through 理财转两融 are 25 to 30. Unlike the directions 0 to 11, they have no
        /// FieldDescription.
        /// </summary>
        期货转理财 = 25,
        理财转期货 = 26,
        证券转理财 = 27,
        理财转证券 = 28,
        两融转理财 = 29,
        理财转两融 = 30,
        // names the other parts use for the members above
        [FieldDescription("证券转两融")] ZhengQuanZhuanRongZi = StockToCredit,
        /// <summary>
        /// Each alias repeats the label of its target. ToraToCredit, 证券转两融 and the others all equal
        /// StockToCredit (0), which is also what a default field holds.
        /// </summary>
        [FieldDescription("证券转两融")] ToraToCredit = StockToCredit,
        [FieldDescription("证券转两融")] ToraTradeToCredTrade = StockToCredit,
        [FieldDescription("证券转两融")] 证券转两融 = StockToCredit,
        [FieldDescription("证券转两融")] XJTrdAcct2XJCrdtAcct = StockToCredit,
        [FieldDescription("证券转两融")] ThsLoan = StockToCredit,
        [FieldDescription("证券转两融")] StockToCreditFenliu = StockToCredit,
        [FieldDescription("两融转证券")] ZhengCHengZhengJuan = CreditToStock,
        [FieldDescription("两融转证券")] CreditToTora = CreditToStock,
        [FieldDescription("两融转证券")] CreditTradeToToraTrade = CreditToStock,
        [FieldDescription("两融转证券")] 两融转证券 = CreditToStock,
        [FieldDescription("两融转证券")] XJCrdtAcct2XJTrdAcct = CreditToStock,
        [FieldDescription("两融转证券")] LoanThs = CreditToStock,
        [FieldDescription("两融转证券")] CreditFenliuToStock = CreditToStock,
        [FieldDescription("证券转期货")] ZhengQuanZhuanQiHuo = StockToFuture,
        [FieldDescription("证券转期货")] ToraToCtp = StockToFuture,
        [FieldDescription("证券转期货")] ToraTradeToCtpEmtpyTrade = StockToFuture,
        [FieldDescription("证券转期货")] 证券转期货 = StockToFuture,
        [FieldDescription("证券转期货")] XJTrdAcct2QH = StockToFuture,
        [FieldDescription("证券转期货")] ThsFutures = StockToFuture,
        [FieldDescription("证券转期货")] StockToFuturee = StockToFuture,
        [FieldDescription("期货转证券")] CtpToTora = FutureToStock,
        [FieldDescription("期货转证券")] QiHuoZhuanZhengQuan = FutureToStock,
        [FieldDescription("期货转证券")] CtpEmtpyTradeToToraTrade = FutureToStock,
        [FieldDescription("期货转证券")] 期货转证券 = FutureToStock,
        [FieldDescription("期货转证券")] QH2XJTrdAcct = FutureToStock,
        [FieldDescription("期货转证券")] FuturesThs = FutureToStock,
        [FieldDescription("期货转证券")] 期货股票 = FutureToStock,
        [FieldDescription("两融转期货")] LiangRongZhuanQiHuo = CreditToFuture,
        [FieldDescription("两融转期货")] CreditToCtp = CreditToFuture,
        [FieldDescription("两融转期货")] CreditTradeToCtpEmtpyTrade = CreditToFuture,
        [FieldDescription("两融转期货")] 两融转期货 = CreditToFuture,
        [FieldDescription("两融转期货")] XJCrdtAcct2QH = CreditToFuture,
        [FieldDescription("两融转期货")] LoanFutures = CreditToFuture,
        [FieldDescription("两融转期货")] CreditFenliuToFuturee = CreditToFuture,
        [FieldDescription("期货转两融")] CtpToCredit = FutureToCredit,
        [FieldDescription("期货转两融")] QiHuoZhuanLiangRong = FutureToCredit,
        [FieldDescription("期货转两融")] CtpEmtpyTradeToCreditTrade = FutureToCredit,
        [FieldDescription("期货转两融")] 期货转两融 = FutureToCredit,
        [FieldDescription("期货转两融")] QH2XJCrdtAcct = FutureToCredit,
        [FieldDescription("期货转两融")] FuturesLoan = FutureToCredit,
        [FieldDescription("期货转两融")] FutureToCreditFenliu = FutureToCredit,
        [FieldDescription("期货转期权")] QiHuoZhuanQiQuan = FutureToOption,
        [FieldDescription("期货转期权")] CtpToOption = FutureToOption,
        [FieldDescription("期货转期权")] CtpEmtpyTradeToOptionTrade = FutureToOption,
        [FieldDescription("期货转期权")] QH2OP = FutureToOption,
        [FieldDescription("期货转期权")] FuturesOption = FutureToOption,
        [FieldDescription("现货转期权")] ZhengQuanZhuanQiQuan = StockToOption,
        [FieldDescription("现货转期权")] ToraToOption = StockToOption,
        [FieldDescription("现货转期权")] ToraTradeToOptionTrade = StockToOption,
        [FieldDescription("现货转期权")] XJTrdAcct2OP = StockToOption,
        [FieldDescription("现货转期权")] ThsOption = StockToOption,
        [FieldDescription("两融转期权")] LiangRongZhuanQiQuan = CreditToOption,
        [FieldDescription("两融转期权")] CreditTradeToOptionTrade = CreditToOption,
        [FieldDescription("两融转期权")] XJCrdtAcct2OP = CreditToOption,
        [FieldDescription("两融转期权")] LoanOption = CreditToOption,
        [FieldDescription("两融转期权")] CerditFenliuToOption = CreditToOption,
        [FieldDescription("期权转期货")] QiQuanZhuanQiHuo = OptionToFuture,
        [FieldDescription("期权转期货")] OptionToCtp = OptionToFuture,
        [FieldDescription("期权转期货")] OPTTradeToCtpEmtpyTrade = OptionToFuture,
        [FieldDescription("期权转期货")] OP2QH = OptionToFuture,
        [FieldDescription("期权转期货")] OptionFutures = OptionToFuture,
        [FieldDescription("期权转现货")] QiQuanZhuanZhengQuan = OptionToStock,
        [FieldDescription("期权转现货")] OptionToTora = OptionToStock,
        [FieldDescription("期权转现货")] OPTTradeToToraTrade = OptionToStock,
        [FieldDescription("期权转现货")] OP2XJTrdAcct = OptionToStock,
        [FieldDescription("期权转现货")] OptionThs = OptionToStock,
        [FieldDescription("期权转两融")] QiQuanZhuanLiangRong = OptionToCredit,
        [FieldDescription("期权转两融")] OPTTradeToCreditTrade = OptionToCredit,
        [FieldDescription("期权转两融")] OP2XJCrdtAcct = OptionToCredit,
        [FieldDescription("期权转两融")] OptionLoan = OptionToCredit,
        [FieldDescription("期权转两融")] OptionToCerditFenliu = OptionToCredit,
        /// <summary>
        /// Unknown equals None, 12. It is not the default value, which is StockToCredit (0).
        /// </summary>
        Unknown = None,
    }

    /// <summary>
    /// 出入金类型
    /// </summary>
    public enum DepositeType
    {
        /// <summary>
        /// Implicitly 0 to 19 in declaration order, confirmed by NoonType = 20 right after
        /// CreditTransferPosition. There is no none member, so default(DepositeType) is StkToBnk.
        /// An insertion here would make CreditTransferPosition 20 and collide with NoonType.
        /// </summary>
        StkToBnk,//证券转银行
        BnkToStk,//银行转证券
        FutToBnk,//期货转银行
        BnkToFut,//银行转期货
        StkToFut,//证券转期货
        FutToStk,//期货转证券

        AbossToTora,//异得盟转快速
        ToraToAboss,//快速转异得盟

        AbossToCredit,//异得盟转融资融券
        CreditToAboss,//融资融券转异得盟

        CreditToBank, //融资融券转银行
        BankToCredit, //银行转融资融券

        OptionToBank, //期权转银行
        BankToOption, //银行转期权

        AbossToOption, //异得盟转期权
        OptionToAboss, //期权转异得盟

        /// <summary>
        /// StockAcrsNode is 16 and CreditAcrsNode 17. GTDiaoBo, DB, StockReallocation, Cross_Out
        /// and the other aliases below point at one of these two.
        /// </summary>
        StockAcrsNode, //证券间资金划转
        CreditAcrsNode, //融资融券间资金划转

        StockTransferPosition,  //证券标准化积分划转
        CreditTransferPosition, //融资融券标准化积分划转
        // states the other parts use that no member above stands for
        NoonType = 20,
        /// <summary>
        /// Explicit values from 20 to 51 have no aliases of their own except BankDepositeView,
        /// which NotifyDeposite names.
        /// </summary>
        OutFundIn = 21,
        OutStockIn = 22,
        OutFundStock = 23,
        OutBank = 24,
        OutStockFund = 25,
        OutMandateStock = 26,
        Other = 27,
        BankDepositeView = 28,
        CtrCreditTransfer = 29,
        One = 30,
        OptionToTransferOutForm = 31,
        INL = 32,
        TradingAccount = 33,
        DT_SO_BACK = 34,
        JYCXJ = 35,
        Stock = 36,
        Transfer = 37,
        RZ_ZC = 38,
        CreditBuyCrossDebtSell = 39,
        NCG = 40,
        OptionStockDeposite = 41,
        BranchCashDeposite = 42,
        QHOtherServiceId = 43,
        DepositeStock = 44,
        DepositeFundDetail = 45,
        乙方占券 = 46,
        OTC = 47,
        StkOpt_Dep_YZ = 48,
        BiDirecTransfer = 49,
        RequestAbossType = 50,
        FutureReallocation = 51,
        // names the other parts use for the members above
        Stock2Bank = StkToBnk,
        /// <summary>
        /// Withdraw, StockWithdraw, STK2BNK and DEPOSITE_WITHDROW_STOCK all equal StkToBnk, 0.
        /// </summary>
        Withdraw = StkToBnk,
        STK2BNK = StkToBnk,
        StockWithdraw = StkToBnk,
        DEPOSITE_WITHDROW_STOCK = StkToBnk,
        Bank2Stock = BnkToStk,
        YZZZDepositeClick = BnkToStk,
        Deposite = BnkToStk,
        YinZhengZhuanZhang = BnkToStk,
        ZQYZZZ = BnkToStk,
        YZ = BnkToStk,
        BNK2STK = BnkToStk,
        Dep_YZ_Stk = BnkToStk,
        BankDeposit = BnkToStk,
        /// <summary>
        /// DEPOSITE_WITHDROW is BnkToStk (1), while DEPOSITE_WITHDROW_STOCK above is StkToBnk (0).
        /// In_Out is also 1.
        /// </summary>
        DEPOSITE_WITHDROW = BnkToStk,
        In_Out = BnkToStk,
        Future2Bank = FutToBnk,
        FUT2BNK = FutToBnk,
        FutureWithdraw = FutToBnk,
        DEPOSITE_FUTURE_OUT = FutToBnk,
        Bank2Future = BnkToFut,
        DT_BTOF = BnkToFut,
        Yinqi = BnkToFut,
        BNK2FUT = BnkToFut,
        CtpBankFurtureCross = BnkToFut,
        DEPOSITE_CTP = BnkToFut,
        Futures = BnkToFut,
        Aboss2Tora = AbossToTora,
        DEPOSITE_INNER = AbossToTora,
        DP_Inner_Transfee = AbossToTora,
        SO_Inner_Transfer = AbossToTora,
        ZJNZ = AbossToTora,
        Dep_Sys_Stk = AbossToTora,
        CounterDepositeTransfer = AbossToTora,
        DEPOSITE_COUNTER = AbossToTora,
        DEPOSITE_COUNTER_STOCK = AbossToTora,
        Internal_Out = AbossToTora,
        Tora2Aboss = ToraToAboss,
        Aboss2Credit = AbossToCredit,
        Dep_Sys_Crt = AbossToCredit,
        EICredit_Internal_Out = AbossToCredit,
        Credit2Aboss = CreditToAboss,
        Credit2Bank = CreditToBank,
        Bank2Credit = BankToCredit,
        CreditBankTransfer = BankToCredit,
        Credit_IO = BankToCredit,
        Dep_YZ_Crt = BankToCredit,
        BankDepositeCreditStock = BankToCredit,
        EICredit_In_Out = BankToCredit,
        Option2Bank = OptionToBank,
        DEPOSITE_OPTION_OUT = OptionToBank,
        Bank2Option = BankToOption,
        Dep_YZ_Opt = BankToOption,
        BankDepositeOption = BankToOption,
        Option = BankToOption,
        Aboss2Option = AbossToOption,
        InterOptionAssetTransfer = AbossToOption,
        DEPOSITE_OPTION_COUNTER = AbossToOption,
        Option_Internal_Out = AbossToOption,
        Option2Aboss = OptionToAboss,
        GTDiaoBo = StockAcrsNode,
        EN_ZiJinDiaoBo = StockAcrsNode,
        DB = StockAcrsNode,
        StkAcrsNode = StockAcrsNode,
        InterAssetTransfer = StockAcrsNode,
        Cpp = StockAcrsNode,
        StockReallocation = StockAcrsNode,
        AcrossReallocation = StockAcrsNode,
        Cross_Out = StockAcrsNode,
        CrtAcrsNode = CreditAcrsNode,
        InterCreditAssetTransfer = CreditAcrsNode,
        EICredit_Cross_Out = CreditAcrsNode,
        DP_Inner_Transfer_Position = StockTransferPosition,
        EN_ChiCangDiaoBo = StockTransferPosition,
        StkTransferPosition = StockTransferPosition,
        TransferStkPosition = StockTransferPosition,
        DEPOSITE_POSITION = StockTransferPosition,
        DEPOSITE_POSITION_STOCK = StockTransferPosition,
        Cross_Pos_Out = StockTransferPosition,
        CrtTransferPosition = CreditTransferPosition,
        TransferCreditStkPosition = CreditTransferPosition,
        EICredit_Cross_Pos_Out = CreditTransferPosition,
        /// <summary>
        /// NotifyDeposite is BankDepositeView, 28.
        /// </summary>
        NotifyDeposite = BankDepositeView,
        // the asset module's deposit messages (YZ slot: bank transfer, GT slot: counter transfer)
        Stk_Withdraw = BnkToStk,
        /// <summary>
        /// Stk_Withdraw just above is BnkToStk (1), not StkToBnk (0) like Withdraw. Stk_Deposite is
        /// AbossToTora (6). The credit and option pairs follow the same pattern: Credit_Withdraw is
        /// 11 and Credit_Deposite 8, Optn_Withdraw is 13 and Optn_Deposite 14.
        /// </summary>
        Stk_Deposite = AbossToTora,
        Stk_AcrsTrustNode = StockAcrsNode,
        Stk_TransferPosition = StockTransferPosition,
        Credit_Withdraw = BankToCredit,
        Credit_Deposite = AbossToCredit,
        Crt_AcrsTrustNode = CreditAcrsNode,
        Crt_TransferPosition = CreditTransferPosition,
        Optn_Withdraw = BankToOption,
        Optn_Deposite = AbossToOption,
    }

    /// <summary>
    /// 窗体状态类型
    /// </summary>
    public enum FormDisplayType
    {
        /// <summary>
        /// Explicit 0 to 3. None is implicitly 4, so the default value is Initialized.
        /// </summary>
        Initialized = 0,
        /// <summary>
        /// Shown, Hidden and Closed are 1 to 3. Opening (5) through owner (26) are explicit.
        /// </summary>
        Shown = 1,
        Hidden = 2,
        Closed = 3,
        /// <summary>
        /// None is implicitly 4. NotSetup, UnDefine, UNKNOW, none and Unknown at the end all equal
        /// 4, not 0.
        /// </summary>
        None,
        // states the other parts use that no member above stands for
        Opening = 5,
        /// <summary>
        /// FromStockMainForm is 6. Normal, which comes after owner, is 27.
        /// </summary>
        FromStockMainForm = 6,
        Float = 7,
        Auto = 8,
        DLGControlHost = 9,
        TYPE_STOCK_TRADE = 10,
        Dockform = 11,
        DT_UPDOWNSTOCK = 12,
        System = 13,
        NoPartDock = 14,
        MainFormPage = 15,
        ContentContainer = 16,
        Modal = 17,
        CreditTrade = 18,
        RELOGIN = 19,
        TabPageHost3 = 20,
        OrderType = 21,
        QuickQuery = 22,
        Single = 23,
        Current = 24,
        SubDisplay = 25,
        owner = 26,
        // the stock order window's layout (全展示) before it is first shown, apart from formVisible
        Normal = 27,
        // names the other parts use for the members above
        Inited = Initialized,
        /// <summary>
        /// ShowByUser, formVisible, Show and normal all equal Shown (1).
        /// </summary>
        ShowByUser = Shown,
        formVisible = Shown,
        Show = Shown,
        /// <summary>
        /// normal is Shown (1), while Normal, differing only in case, is 27. The two compare
        /// unequal.
        /// </summary>
        normal = Shown,
        NORMAL_E = Shown,
        Hide = Hidden,
        /// <summary>
        /// Mininized is Hidden (2). Close and ControlDispose below are Closed (3).
        /// </summary>
        Mininized = Hidden,
        hidden = Hidden,
        Close = Closed,
        ControlDispose = Closed,
        NotSetup = None,
        UnDefine = None,
        UNKNOW = None,
        none = None,
        Unknown = None,
    }

    /// <summary>
    /// 网格交易操作类型
    /// </summary>
    public enum BelsaRioOption
    {
        /// <summary>
        /// Create through Upt are implicitly 0 to 5, so Commit = 6 continues the count.
        /// default(BelsaRioOption) is Create.
        /// </summary>
        Create,
        Run,
        Stop,
        End,
        Del,
        Upt,
        // states the other parts use that no member above stands for
        Commit = 6,
        /// <summary>
        /// OneKeyCommit is 7, and the explicit states run to ReSubmit (20).
        /// </summary>
        OneKeyCommit = 7,
        Rollback = 8,
        OneKeyRollback = 9,
        CancelAutoRun = 10,
        AutoRefresh = 11,
        TidalDelegate = 12,
        GT_Day = 13,
        GTSecurities = 14,
        Pass = 15,
        Go = 16,
        Reqry = 17,
        Look = 18,
        Submit = 19,
        ReSubmit = 20,
        // names the other parts use for the members above
        BcAdd = Create,
        生成 = Create,
        NewAutoDebt = Create,
        /// <summary>
        /// These all equal Run (1), including CancelSuspend and Continue, so resuming and starting
        /// share one code.
        /// </summary>
        AutoRun = Run,
        CancelSuspend = Run,
        Continue = Run,
        OprtStart = Run,
        运行 = Run,
        GTTO_start = Run,
        RunAutoDebt = Run,
        OpEnable = Run,
        /// <summary>
        /// Suspend, 暂停, OpDisable and the other names here equal Stop (2).
        /// </summary>
        Suspend = Stop,
        OprtSuspend = Stop,
        暂停 = Stop,
        StopAutoDebt = Stop,
        GTTO_stop = Stop,
        OpDisable = Stop,
        /// <summary>
        /// Cancel, BcCancel, CANCEL_GT_ORDER and OpCancel equal End (3). CancelAutoRun is a
        /// separate 10.
        /// </summary>
        Cancel = End,
        BcCancel = End,
        终止 = End,
        CANCEL_GT_ORDER = End,
        OpCancel = End,
        Delete = Del,
        BcDel = Del,
        删除 = Del,
        DeleteAutoDebt = Del,
        GTTO_del = Del,
        OpDelete = Del,
        BcEdit = Upt,
        修改 = Upt,
        ChangePrice = Upt,
        UpdateAutoDebt = Upt,
        GTTO_change = Upt,
        OpModify = Upt,
        Modify = Upt,
    }

    /// <summary>
    /// 网格状态
    /// </summary>
    public enum BelsaRioStatus
    {
        /// <summary>
        /// 新建
        /// </summary>
        [FieldDescription("新建")]
        INIT = 'I',
        /// <summary>
        /// Ready equals INIT ('I'). No member has 0, so default(BelsaRioStatus) matches no name.
        /// </summary>
        [FieldDescription("新建")]Ready = INIT,
        /// <summary>
        /// 运行
        /// </summary>
        [FieldDescription("运行")]
        RUN = 'R',
        /// <summary>
        /// GTEFFECTIVE and GTT_Having equal RUN ('R'), and gtsSuspended below equals STOP ('S').
        /// </summary>
        [FieldDescription("运行")]GTEFFECTIVE = RUN,
        [FieldDescription("运行")]GTT_Having = RUN,
        /// <summary>
        /// 暂停
        /// </summary>
        [FieldDescription("暂停")]
        STOP = 'S',
        [FieldDescription("暂停")]gtsSuspended = STOP,
        /// <summary>
        /// 终止
        /// </summary>
        [FieldDescription("终止")]
        END = 'E',

        /// <summary>
        /// 待发送
        /// </summary>
        [FieldDescription("待发送")]
        Send = 'D',

        /// <summary>
        /// 失败
        /// </summary>
        [FieldDescription("失败")]
        Faild = 'F',
        /// <summary>
        /// 84 is written as a number while the states above are letters. Since a char literal
        /// converts to its code, a new letter member must not have code 84.
        /// </summary>
        已成交 = 84,
    }

    /// <summary>
    /// 网格触发模式
    /// </summary>
    public enum BelsaRioTriggerType
    {
        /// <summary>
        /// 成交触发
        /// </summary>
        [FieldDescription("成交触发")]
        Trade = 'a',

        /// <summary>
        /// 到价触发
        /// </summary>
        [FieldDescription("到价触发")]
        Price = 'b'
    }

    /// <summary>
    /// 网格交易类型
    /// </summary>
    public enum BelsaRioType
    {
        /// <summary>
        /// 普通网格
        /// </summary>
        [FieldDescription("普通网格")]
        Noral = 0,
        /// <summary>
        /// These aliases equal Noral (0), which is also default(BelsaRioType), so an unset type
        /// reads as 普通网格.
        /// </summary>
        [FieldDescription("普通网格")]Normal = Noral,
        [FieldDescription("普通网格")]普通网格交易 = Noral,
        [FieldDescription("普通网格")]SupportMoneyReverse = Noral,
        [FieldDescription("普通网格")]普通网格 = Noral,
        [FieldDescription("普通网格")]BelsaRioTypeNormal = Noral,
        [FieldDescription("普通网格")]NORMAL = Noral,

        /// <summary>
        /// 排单网格
        /// </summary>
        [FieldDescription("排单网格")]
        Paidan = 1,
        /// <summary>
        /// These aliases equal Paidan (1). The name BelsaRio within this enum means 1, the 排单网格
        /// type.
        /// </summary>
        [FieldDescription("排单网格")]GTT_Mount = Paidan,
        [FieldDescription("排单网格")]PD = Paidan,
        [FieldDescription("排单网格")]盘口跟单 = Paidan,
        [FieldDescription("排单网格")]BelsaRio = Paidan,
        [FieldDescription("排单网格")]BaseOnLimitPirce = Paidan,
        [FieldDescription("排单网格")]NGTSglPaidanTrade = Paidan,
        [FieldDescription("排单网格")]Order = Paidan,
        [FieldDescription("排单网格")]SinglePaiDan = Paidan,
        [FieldDescription("排单网格")]Time = Paidan,
        [FieldDescription("排单网格")]排单网格 = Paidan,

        /// <summary>
        /// Covers both types, for example as a filter. It is not a grid type of its own.
        /// </summary>
        All = 2,
        /// <summary>
        /// 不限 equals All (2). Grid is 3.
        /// </summary>
        不限 = All,
        Grid = 3,
        /// <summary>
        /// GT equals Noral (0) and takes the place of 4, so no member has 4. PairTrade is 5.
        /// </summary>
        GT = Noral,
        PairTrade = 5,
        S16 = 6,
        FutrGT = 7,
        Iceberg = 8,
        ConsignSell = 9,
        GridPulan = 10,
        Basket = 11,
        WT = 12,
        Stock = 13,
        Commodity = 14,
        ETFGT = 15,
        SecurityBasket = 16,
        Security = 17,
        股票篮子交易 = 18,
        Trend_GT = 19,
        GT_Btach_buy = 20,
        SaleCredit = 21,
        自由篮子交易 = 22,
        eTW锁定价格 = 23,
        GTT_Both = 24,
        // names the code also uses for the members above
        BaseOnPrice = Grid,
        ConditionalBuySell = Grid,
        Price = Grid,
        /// <summary>
        /// GTT_Parm and 网格交易 name GT, which is itself Noral, so both resolve to 0 in two steps.
        /// </summary>
        GTT_Parm = GT,
        网格交易 = GT,
        Task = PairTrade,
        StkGT = S16,
        S20 = FutrGT,
        MarketBuySell = Iceberg,
    }

    /// <summary>
    /// 系统全局配置，管控权限控制策略类型
    /// </summary>
    public enum GlobalSetting_TradeRightType
    {
        /// <summary>
        /// 全部允许
        /// </summary>
        AllowAll,
        /// <summary>
        /// 全部禁止
        /// </summary>
        ForbidAll,
        /// <summary>
        /// 部分禁止
        /// </summary>
        ForbidPart,
        /// <summary>
        /// 部分允许
        /// </summary>
        AllowPart
    }

    /// <summary>火流星交易类型
    /// </summary>
    public enum HLXTradeType
    {
        /// <summary>
        /// 专题版
        /// </summary>
        ZT = 0,
        /// <summary>
        /// ZTCJ, ZTB, LimitUpYes and ZTBNorTrade equal ZT (0), the default value.
        /// </summary>
        ZTCJ = ZT,
        ZTB = ZT,
        LimitUpYes = ZT,
        ZTBNorTrade = ZT,

        /// <summary>
        /// 低头版
        /// </summary>
        DT = 1,
        DTB = DT,
        DTBNorTrade = DT,
        LimitDownYes = DT,

        /// <summary>
        /// 2 means no type, while default(HLXTradeType) is ZT.
        /// </summary>
        None = 2,
        /// <summary>
        /// NullType, NorTrade and Normal all equal None (2).
        /// </summary>
        NullType = None,
        NorTrade = None,
        Normal = None,
        /// <summary>
        /// Sale through BuyToken are 3 to 8.
        /// </summary>
        Sale = 3,
        ZR = 4,
        HLX = 5,
        PreSalel = 6,
        XJCJ = 7,
        BuyToken = 8,
    }

    /// <summary>监控价格类型
    /// </summary>
    public enum MonitorPriceType
    {
        /// <summary>
        /// 任意价
        /// </summary>
        [FieldDescription("任意价")]
        AnyPrice = '1',
        /// <summary>
        /// 限价
        /// </summary>
        [FieldDescription("限价")]
        LimitPrice = '2',
        /// <summary>
        /// 最优价
        /// </summary>
        [FieldDescription("对手方最优价")]
        ZuiYouJia = '3',
        /// <summary>
        /// 盘后定价
        /// </summary>
        [FieldDescription("盘后定价")]
        PHFixPrice = '4',
        /// <summary>
        /// 五档价
        /// </summary>
        [FieldDescription("五档转撤销")]
        WuDangJia = '5',
        /// <summary>
        /// 本方最优价
        /// </summary>
        [FieldDescription("本方最优价")]
        HomeBestPrice = '6',
        /// <summary>
        /// 排队价
        /// </summary>
        [FieldDescription("排队价")]
        QueuePrice = '7',
        /// <summary>
        /// 对手价
        /// </summary>
        [FieldDescription("对手价")]
        RivalPrice = '8',
        /// <summary>
        /// 市价
        /// </summary>
        [FieldDescription("市价")]
        MarketPrice = '9',
        /// <summary>
        /// 五档转撤销
        /// </summary>
        [FieldDescription("五档转撤销")]
        WudangjiaToCancle = ':',

        /// <summary>
        /// 五档转限价
        /// </summary>
        [FieldDescription("五档转限价")]
        WudangjiaToLmtPrice = ';',

        /// <summary>
        /// 立即成交转撤销
        /// </summary>
        [FieldDescription("立即成交转撤销")]
        ComAnyPrc = '<',

        /// <summary>
        /// 全额成交转撤销
        /// </summary>
        [FieldDescription("全额成交转撤销")]
        ComFullAnyPrc = '=',

        /// <summary>
        /// 买一价
        /// </summary>
        [FieldDescription("买一价")]
        BidPrice1 = '>',
        /// <summary>
        /// 买二价
        /// </summary>
        [FieldDescription("买二价")]
        BidPrice2 = '?',
        /// <summary>
        /// 买三价
        /// </summary>
        [FieldDescription("买三价")]
        BidPrice3 = '@',
        /// <summary>
        /// 买四价
        /// </summary>
        [FieldDescription("买四价")]
        BidPrice4 = 'A',
        /// <summary>
        /// 买五价
        /// </summary>
        [FieldDescription("买五价")]
        BidPrice5 = 'B',

        /// <summary>
        /// 卖一价
        /// </summary>
        [FieldDescription("卖一价")]
        AskPrice1 = 'C',
        /// <summary>
        /// 卖二价
        /// </summary>
        [FieldDescription("卖二价")]
        AskPrice2 = 'D',
        /// <summary>
        /// 卖三价
        /// </summary>
        [FieldDescription("卖三价")]
        AskPrice3 = 'E',
        /// <summary>
        /// 卖四价
        /// </summary>
        [FieldDescription("卖四价")]
        AskPrice4 = 'F',
        /// <summary>
        /// 卖五价
        /// </summary>
        [FieldDescription("卖五价")]
        AskPrice5 = 'G',

        /// <summary>
        /// 昨收
        /// </summary>
        [FieldDescription("昨收")]
        PreClosePrice = 'H',

        /// <summary>
        /// 开盘价
        /// </summary>
        [FieldDescription("开盘价")]
        TodayOpenPrice = 'I',

        /// <summary>
        /// 最新价 简单，昨收，开盘，最新，涨停，跌停
        /// </summary>
        [FieldDescription("最新价")]
        LastPrice = 'J',

        /// <summary>
        /// 涨停
        /// </summary>
        [FieldDescription("涨停价")]
        UpperLimitPrice = 'K',

        /// <summary>
        /// 跌停
        /// </summary>
        [FieldDescription("跌停价")]
        LowerLimitPrice = 'L',

        /// <summary>
        /// 自定义
        /// </summary>
        [FieldDescription("自定义")]
        CustomPrice = 'M',

        /// <summary>
        /// 对手价1
        /// </summary>
        [FieldDescription("对手价1")]
        RivalPrice1 = 'N',
        /// <summary>
        /// 对手价2
        /// </summary>
        [FieldDescription("对手价2")]
        RivalPrice2 = 'O',
        /// <summary>
        /// 对手价3
        /// </summary>
        [FieldDescription("对手价3")]
        RivalPrice3 = 'P',
        /// <summary>
        /// 对手价4
        /// </summary>
        [FieldDescription("对手价4")]
        RivalPrice4 = 'Q',
        /// <summary>
        /// 对手价5
        /// </summary>
        [FieldDescription("对手价5")]
        RivalPrice5 = 'R',
        /// <summary>
        /// 30003指定类型的限价
        /// </summary>
        [FieldDescription("限价")]
        WithPrice = 'S',
        /// <summary>
        /// 忽略监控价格
        /// </summary>
        [FieldDescription("NA")]
        Ignore = 'T',
        /// <summary>
        /// 自定义价格
        /// </summary>
        [FieldDescription("自定义")]
        UserPrice = 'U',
        /// <summary>
        /// 'V' is the last code in use.
        /// </summary>
        [FieldDescription("市价")]
        CTPWudangjiaToCancle = 'V',
        // states the other parts use that no member above stands for
        StockOneTrans = 0x100,
        /// <summary>
        /// The extra states start at 0x100 (256), above every character code used, from '1' through
        /// 'V'. No member has 0, so default(MonitorPriceType) matches no name.
        /// </summary>
        REVERSE_OPTION = 0x101,
        FiveSame = 0x102,
        MultiGear = 0x103,
        StockAll = 0x104,
        NEW_OPTION = 0x105,
        Otc = 0x106,
        First = 0x107,
        RoundLot = 0x108,
        UP_OPTION = 0x109,
        DOWN_OPTION = 0x10a,
        CloseSignalPrice = 0x10b,
        合理价格_调仓用 = 0x10c,
        明盘价 = 0x10d,
        WopPriceType = 0x10e,
        Vwap = 0x10f,
        HuangJinGePrice = 0x110,
        XiaoDanPrice = 0x111,
        FengLangPrice = 0x112,
        GuoLongPrice = 0x113,
        NextXJPrice = 0x114,
        NextDFPrice = 0x115,
        NextSRVwap = 0x116,
        NextGJPrice = 0x117,
        abUp = 0x118,
        ThreeUp = 0x119,
        ThreeDown = 0x11a,
        MPT_DEb = 0x11b,
        MPT_US = 0x11c,
        MPT_US_DEP = 0x11d,
        MPT_DEP_US = 0x11e,
        laterAsync = 0x11f,
        opBuild = 0x120,
        BASE_PRICE = 0x121,
        BY_POSITION = 0x122,
        BY_PRICE = 0x123,
        BY_DELTA_AFTER_FILTER = 0x124,
        BY_OLD_ABS_PRICE = 0x125,
        C = 0x126,
        Hold = 0x127,
        BetterPrice = 0x128,
        DiscretionPeg = 0x129,
        PriceFloatUp = 0x12a,
        PriceFloatDown = 0x12b,
        刚定价手 = 0x12c,
        LevelAPrice = 0x12d,
        MidPrice = 0x12e,
        /// <summary>
        /// TargetPrice is the only extra state with a label.
        /// </summary>
        [FieldDescription("目标价")]
        TargetPrice = 0x12f,
        MarkPrice = 0x130,
        PreEntrust = 0x131,
        StopStopProfit = 0x132,
        PriceType_5B = 0x133,
        AggressValue = 0x134,
        SHKCPriceType = 0x135,
        PriceYes = 0x136,
        PriceNo = 0x137,
        UpOrDown = 0x138,
        DynamicCov = 0x139,
        ToporTWAP = 0x13a,
        PointCov = 0x13b,
        ULikeCov = 0x13c,
        ACCOUNTPRICE = 0x13d,
        AVERAGEPRICE = 0x13e,
        COSTPRICE = 0x13f,
        OptBP_Neg3 = 0x140,
        OptBP_Neg5 = 0x141,
        CLOSE_PRICE = 0x142,
        PriceType_QuickClose = 0x143,
        SweepPrice = 0x144,
        AlgoPrice = 0x145,
        MonPrcFar_3 = 0x146,
        MpHigh = 0x147,
        MpLow = 0x148,
        MyPriceWhenNotMatch = 0x149,
        CPP_NE = 0x14a,
        MP_NE = 0x14b,
        BLP_S_NE = 0x14c,
        BLP_O_NE = 0x14d,
        ChangeFirst = 0x14e,
        // names the other parts use for the members above
        [FieldDescription("限价")] Limit = LimitPrice,
        /// <summary>
        /// These aliases equal LimitPrice ('2') and show 限价. WithPrice ('S') also shows 限价, so the
        /// text alone cannot tell the two apart.
        /// </summary>
        [FieldDescription("限价")] TORA_TSTP_OPT_LimitPrice = LimitPrice,
        [FieldDescription("限价")] XianJia = LimitPrice,
        [FieldDescription("限价")] OPT_LIMIT_PRICE = LimitPrice,
        [FieldDescription("限价")] MpNamed = LimitPrice,
        [FieldDescription("限价")] Enum_LimitPrice = LimitPrice,
        [FieldDescription("限价")] SELF_MONITOR_FIX = LimitPrice,
        [FieldDescription("限价")] 限价 = LimitPrice,
        [FieldDescription("限价")] Limitpr = LimitPrice,
        [FieldDescription("限价")] LimtCondImmediatelyDone = LimitPrice,
        [FieldDescription("限价")] MPT_LimitPrice = LimitPrice,
        [FieldDescription("限价")] MONITOR_PRICE_TYPE_PRICE = LimitPrice,
        [FieldDescription("限价")] ScsaTable_OrderType_Limit = LimitPrice,
        [FieldDescription("限价")] FixPrice = LimitPrice,
        [FieldDescription("限价")] mptLimitPrice = LimitPrice,
        [FieldDescription("限价")] TORA_MON_PriceType_Limit = LimitPrice,
        [FieldDescription("限价")] MonitorPriceLimit = LimitPrice,
        [FieldDescription("限价")] Fixed_100 = LimitPrice,
        [FieldDescription("限价")] LIMITPRICE = LimitPrice,
        [FieldDescription("限价")] MONITOR_PL = LimitPrice,
        [FieldDescription("限价")] limit = LimitPrice,
        [FieldDescription("限价")] limit_self = LimitPrice,
        [FieldDescription("限价")] LIMIT_PRICE = LimitPrice,
        [FieldDescription("限价")] LimitedPrice = LimitPrice,
        [FieldDescription("限价")] TOP_LimitPriceType = LimitPrice,
        [FieldDescription("限价")] LimitTrigger = LimitPrice,
        [FieldDescription("限价")] Fxied = LimitPrice,
        [FieldDescription("限价")] Plain = LimitPrice,
        [FieldDescription("限价")] MonitorPriceTypeFixedPrice = LimitPrice,
        [FieldDescription("限价")] ShortOption = LimitPrice,
        [FieldDescription("限价")] HuRemainWithdrawLimit = LimitPrice,
        /// <summary>
        /// 指定价格 here equals LimitPrice. In CondBasePriceType the same identifier is a separate 102.
        /// </summary>
        [FieldDescription("限价")] 指定价格 = LimitPrice,
        [FieldDescription("限价")] SpecificPrice = LimitPrice,
        [FieldDescription("限价")] LimitPriceMinusTick = LimitPrice,
        [FieldDescription("限价")] MPT_LIMIT_PRICE = LimitPrice,
        [FieldDescription("限价")] MonitorPriceType_SpecifyPrice = LimitPrice,
        [FieldDescription("限价")] LimitPriceType = LimitPrice,
        [FieldDescription("限价")] OrderTypeStockLimit = LimitPrice,
        [FieldDescription("限价")] EnumToraPriceLimitPrice = LimitPrice,
        [FieldDescription("限价")] SOPT_LimitPrice = LimitPrice,
        [FieldDescription("限价")] Fixed_Tick = LimitPrice,
        [FieldDescription("限价")] GuDingJia = LimitPrice,
        [FieldDescription("限价")] FixedPrice = LimitPrice,
        [FieldDescription("限价")] MONITOR_PRICE_TYPE_1_XJ = LimitPrice,
        [FieldDescription("限价")] OrderTypeLimit = LimitPrice,
        [FieldDescription("限价")] LimitOrder = LimitPrice,
        [FieldDescription("限价")] goalVolumeBaseLimit = LimitPrice,
        [FieldDescription("限价")] targetVolumeBaseLimit = LimitPrice,
        [FieldDescription("限价")] OrderType_Limit_RisingMin = LimitPrice,
        [FieldDescription("限价")] OrderType_Limit_DropMin = LimitPrice,
        [FieldDescription("限价")] MpLimited = LimitPrice,
        [FieldDescription("限价")] PP = LimitPrice,
        [FieldDescription("限价")] pirceFixed = LimitPrice,
        [FieldDescription("限价")] BySomePrice = LimitPrice,
        [FieldDescription("限价")] GivePrice = LimitPrice,
        /// <summary>
        /// These aliases equal ZuiYouJia ('3') and show 对手方最优价.
        /// </summary>
        [FieldDescription("对手方最优价")] BestPrice = ZuiYouJia,
        [FieldDescription("对手方最优价")] 对手方最优 = ZuiYouJia,
        [FieldDescription("对手方最优价")] OPP = ZuiYouJia,
        [FieldDescription("对手方最优价")] optimal = ZuiYouJia,
        [FieldDescription("对手方最优价")] SELF_MONITOR_THE_OTHER_PARTY_OPTIMAL = ZuiYouJia,
        [FieldDescription("对手方最优价")] BestAgainst = ZuiYouJia,
        [FieldDescription("对手方最优价")] freeOpp = ZuiYouJia,
        [FieldDescription("对手方最优价")] STK_MS = ZuiYouJia,
        [FieldDescription("对手方最优价")] BestOpponent = ZuiYouJia,
        [FieldDescription("对手方最优价")] MpOppBest = ZuiYouJia,
        [FieldDescription("对手方最优价")] BestLimitPrice_O = ZuiYouJia,
        [FieldDescription("盘后定价")] 盘后定价 = PHFixPrice,
        /// <summary>
        /// WuDangJia ('5') and WudangjiaToCancle (':') share the label 五档转撤销, so every alias of
        /// either shows that same text.
        /// </summary>
        [FieldDescription("五档转撤销")] OPT_5_TO_5 = WuDangJia,
        [FieldDescription("五档转撤销")] Five_FAK = WuDangJia,
        [FieldDescription("五档转撤销")] WuDangJiaZuiYou = WuDangJia,
        [FieldDescription("五档转撤销")] 最优五档 = WuDangJia,
        [FieldDescription("五档转撤销")] BidMultiLevel5 = WuDangJia,
        [FieldDescription("五档转撤销")] AskMultiLevel5 = WuDangJia,
        [FieldDescription("五档转撤销")] FiveLevelPrice = WuDangJia,
        [FieldDescription("五档转撤销")] opFiveLevel = WuDangJia,
        [FieldDescription("五档转撤销")] mptFiveLevelPrice = WuDangJia,
        [FieldDescription("五档转撤销")] TORA_MON_PriceType_Five = WuDangJia,
        [FieldDescription("五档转撤销")] TOP_FiveLevelPriceType = WuDangJia,
        [FieldDescription("五档转撤销")] FiveTick = WuDangJia,
        [FieldDescription("五档转撤销")] FiveUp = WuDangJia,
        [FieldDescription("五档转撤销")] FiveDown = WuDangJia,
        [FieldDescription("五档转撤销")] MonitorPriceTypeOptimalFive = WuDangJia,
        [FieldDescription("五档转撤销")] BestFive = WuDangJia,
        [FieldDescription("五档转撤销")] MPT_MarketPriceBestFiveLevel = WuDangJia,
        [FieldDescription("五档转撤销")] 最优五档即时成交_超价 = WuDangJia,
        [FieldDescription("五档转撤销")] 最优五档即时成交 = WuDangJia,
        [FieldDescription("五档转撤销")] BestFiveLevelsOfSame = WuDangJia,
        [FieldDescription("本方最优价")] 本方最优 = HomeBestPrice,
        [FieldDescription("本方最优价")] SamesidePriceType = HomeBestPrice,
        [FieldDescription("本方最优价")] OSP = HomeBestPrice,
        [FieldDescription("本方最优价")] optbenify = HomeBestPrice,
        [FieldDescription("本方最优价")] SELF_MONITOR_SAME_PARTY_OPTIMAL = HomeBestPrice,
        [FieldDescription("本方最优价")] Maker = HomeBestPrice,
        [FieldDescription("本方最优价")] OrderType_Selfprice = HomeBestPrice,
        [FieldDescription("本方最优价")] BestSame = HomeBestPrice,
        [FieldDescription("本方最优价")] freeOwn = HomeBestPrice,
        [FieldDescription("本方最优价")] STK_MB = HomeBestPrice,
        [FieldDescription("本方最优价")] MyPrice = HomeBestPrice,
        [FieldDescription("本方最优价")] BenFangJia0 = HomeBestPrice,
        [FieldDescription("本方最优价")] 本方最优_超价 = HomeBestPrice,
        [FieldDescription("本方最优价")] MpSelfBest = HomeBestPrice,
        [FieldDescription("本方最优价")] MpSelfPrice = HomeBestPrice,
        [FieldDescription("本方最优价")] BestLimitPrice_S = HomeBestPrice,
        [FieldDescription("排队价")] struQueue1 = QueuePrice,
        [FieldDescription("排队价")] struQueue2 = QueuePrice,
        [FieldDescription("排队价")] struQueue3 = QueuePrice,
        [FieldDescription("排队价")] struQueue4 = QueuePrice,
        [FieldDescription("排队价")] struQueue5 = QueuePrice,
        [FieldDescription("排队价")] struEndQueue1 = QueuePrice,
        [FieldDescription("排队价")] SELF_MONITOR_FIFO = QueuePrice,
        /// <summary>
        /// These aliases equal RivalPrice ('8'). RivalPrice1 to RivalPrice5 ('N' to 'R') are
        /// separate codes with their own labels.
        /// </summary>
        [FieldDescription("对手价")] MonitorOpponentPrice = RivalPrice,
        [FieldDescription("对手价")] 对手价 = RivalPrice,
        [FieldDescription("对手价")] OpponentPriceType = RivalPrice,
        [FieldDescription("对手价")] ConvertToOpponentPrice = RivalPrice,
        [FieldDescription("对手价")] OpponentPrice = RivalPrice,
        [FieldDescription("对手价")] MONITOR_PRICE_TYPE_OPPO = RivalPrice,
        [FieldDescription("对手价")] optcounter = RivalPrice,
        [FieldDescription("对手价")] Taker = RivalPrice,
        [FieldDescription("对手价")] OrderType_Oppoprice = RivalPrice,
        [FieldDescription("对手价")] CounterPartyPriceWhenNotMatch = RivalPrice,
        [FieldDescription("对手价")] TheirPrice = RivalPrice,
        [FieldDescription("对手价")] CounterPrice = RivalPrice,
        [FieldDescription("对手价")] ECounterPrice = RivalPrice,
        [FieldDescription("对手价")] DuiShouJia0 = RivalPrice,
        [FieldDescription("对手价")] 对手价_超价 = RivalPrice,
        [FieldDescription("对手价")] ByType53_XiaBenOpponBest = RivalPrice,
        [FieldDescription("对手价")] MONITOR_CP = RivalPrice,
        [FieldDescription("对手价")] OppositePrice = RivalPrice,
        [FieldDescription("对手价")] SELF_MONITOR_COUNTER_PARTY = RivalPrice,
        [FieldDescription("对手价")] MpOppPrice = RivalPrice,
        [FieldDescription("对手价")] ShenzhenTransStock_OnRivalsPrice = RivalPrice,
        [FieldDescription("对手价")] ByOppoPrice = RivalPrice,
        /// <summary>
        /// These aliases equal MarketPrice ('9') and show 市价. CTPWudangjiaToCancle ('V') shows the
        /// same text.
        /// </summary>
        [FieldDescription("市价")] StockMarketCancel = MarketPrice,
        [FieldDescription("市价")] Market = MarketPrice,
        [FieldDescription("市价")] MarketClosePlusCancel = MarketPrice,
        [FieldDescription("市价")] SELF_MONITOR_MARKET_ORDER = MarketPrice,
        [FieldDescription("市价")] MarketPrice_AnyPrice = MarketPrice,
        [FieldDescription("市价")] TORA_TSTP_OPT_AnyPrice = MarketPrice,
        [FieldDescription("市价")] MonitorPriceMktPrice = MarketPrice,
        [FieldDescription("市价")] MarketOrder = MarketPrice,
        [FieldDescription("市价")] MonitorPriceMkt = MarketPrice,
        [FieldDescription("市价")] PriceType_MarketPrice = MarketPrice,
        [FieldDescription("市价")] MONITOR_PRICE_MARKET = MarketPrice,
        [FieldDescription("市价")] MonitorPriceTypeMarketPrice = MarketPrice,
        [FieldDescription("市价")] SELF_MONITOR_MARKET_LIMIT_ORDER = MarketPrice,
        [FieldDescription("市价")] OrderTypeStockMarketA = MarketPrice,
        [FieldDescription("市价")] OrderTypeStockMarketB = MarketPrice,
        [FieldDescription("市价")] MarketTrigger = MarketPrice,
        [FieldDescription("市价")] EMarketPrice = MarketPrice,
        [FieldDescription("市价")] DirectFillMarketOrder = MarketPrice,
        [FieldDescription("市价")] SeatMarketPrice = MarketPrice,
        [FieldDescription("市价")] execute = MarketPrice,
        [FieldDescription("市价")] SELF_MONITOR_MARKET_LIMIT_UP = MarketPrice,
        [FieldDescription("市价")] SELF_MONITOR_MARKET_LIMIT_DOWN = MarketPrice,
        [FieldDescription("市价")] SELF_MONITOR_FILL_AND_MARKET_ORDER = MarketPrice,
        [FieldDescription("市价")] NoLimitPrice = MarketPrice,
        [FieldDescription("市价")] HuRemainWithdrawMarket = MarketPrice,
        /// <summary>
        /// These aliases equal WudangjiaToCancle (':') and repeat 五档转撤销.
        /// </summary>
        [FieldDescription("五档转撤销")] StockFiveCancel = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] FiveLevelCancelled = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] FiveLevelCancel = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] 限价或最优五档剩撤 = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] SELF_MONITOR_MARKET_TO_CANCEL = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] FiveLevelMatchCancel = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] BestFiveLevelsOfTransaction = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] orAfExe = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] STK_C5 = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] 最优五档即时成交剩余撤销 = WudangjiaToCancle,
        [FieldDescription("五档转撤销")] 市价_五档即成剩撤 = WudangjiaToCancle,
        [FieldDescription("五档转限价")] FiveReverse = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] optimaltolimit = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] FiveLevelMatchLimitPrice = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] MpFakerToLimit = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] BestFiveLevelsToLimit = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] orLfExe = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] STK_CL5 = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] 即时成交剩余转限价 = WudangjiaToLmtPrice,
        [FieldDescription("五档转限价")] 最优五档即时成交剩余转限价 = WudangjiaToLmtPrice,
        [FieldDescription("立即成交转撤销")] MpFaker = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] OrderType_Limit_IOC = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] TP_BasketPriceTypeEnum_FAK = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] 立即成交 = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] MPT_ImmediatelM_RmainCancelO = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] SELF_MONITOR_FILL_AND_KILL_ORDER = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] OrderType_Limit_FAK = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] MpFillImmediately = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] DealContinueRevoke = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] orImE = ComAnyPrc,
        [FieldDescription("立即成交转撤销")] freeBestRest = ComAnyPrc,
        [FieldDescription("全额成交转撤销")] Five_FOK = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] 全额成交_即时成交剩余撤销_超价 = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] 全额成交_即时成交剩余撤销_ = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] aon = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] EnAllTradeToCancel = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] FillTradeToCancel = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] OrderType_Limit_FOK = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] MpFillOrKill = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] CompleteRevoke = ComFullAnyPrc,
        [FieldDescription("全额成交转撤销")] orFoK = ComFullAnyPrc,
        /// <summary>
        /// These aliases equal BidPrice1 ('&gt;'). BidPrice2 to BidPrice5 follow in '?', '@', 'A'
        /// and 'B'.
        /// </summary>
        [FieldDescription("买一价")] 买一价 = BidPrice1,
        [FieldDescription("买一价")] BidPrice = BidPrice1,
        [FieldDescription("买一价")] Bid = BidPrice1,
        [FieldDescription("买一价")] BUY_OPTION = BidPrice1,
        [FieldDescription("买一价")] Bid1 = BidPrice1,
        [FieldDescription("买一价")] CustomBid = BidPrice1,
        [FieldDescription("买一价")] 叫买价 = BidPrice1,
        [FieldDescription("买一价")] 昨买价 = BidPrice1,
        [FieldDescription("买一价")] 今买价 = BidPrice1,
        [FieldDescription("买一价")] Mkt_BuyPrice1 = BidPrice1,
        [FieldDescription("买一价")] MonitorPriceType_Buy = BidPrice1,
        [FieldDescription("买一价")] BuyPrice1 = BidPrice1,
        [FieldDescription("买一价")] BuyActive = BidPrice1,
        [FieldDescription("买一价")] BuyCnar = BidPrice1,
        [FieldDescription("买一价")] BuyDepCnar = BidPrice1,
        [FieldDescription("买一价")] MPT_BUY_PRICE = BidPrice1,
        [FieldDescription("买一价")] MPT_BUY_BEST_FIVE_PRICE = BidPrice1,
        [FieldDescription("买一价")] MPT_1TK_BUY = BidPrice1,
        [FieldDescription("买一价")] BASE_PRICE_BUY_1_ADD_STEP_FLOAT_PRICE = BidPrice1,
        [FieldDescription("买一价")] ShcBuyPrice = BidPrice1,
        [FieldDescription("买一价")] FollowBuyStoppedLoss = BidPrice1,
        [FieldDescription("买一价")] Custom_Buy_Minus = BidPrice1,
        [FieldDescription("买一价")] CurrBuy = BidPrice1,
        [FieldDescription("买一价")] TargetBuyPriceType = BidPrice1,
        [FieldDescription("买一价")] OptBP = BidPrice1,
        [FieldDescription("买一价")] BuyPrice = BidPrice1,
        [FieldDescription("买一价")] Mpt_CHAR_B = BidPrice1,
        [FieldDescription("买一价")] buy1 = BidPrice1,
        [FieldDescription("买一价")] SELF_MONITOR_BUY1 = BidPrice1,
        [FieldDescription("买一价")] ProPriceBuyCardStyle = BidPrice1,
        [FieldDescription("买一价")] MpBid1 = BidPrice1,
        [FieldDescription("买一价")] CloseBuyOneValuationPrice = BidPrice1,
        [FieldDescription("买一价")] freeBd1 = BidPrice1,
        [FieldDescription("买一价")] STK_BB1 = BidPrice1,
        [FieldDescription("买一价")] STK_BUYP = BidPrice1,
        [FieldDescription("买一价")] ByMyBid = BidPrice1,
        [FieldDescription("买一价")] BuyTrd = BidPrice1,
        [FieldDescription("买一价")] BuyP1 = BidPrice1,
        [FieldDescription("买二价")] Mkt_BuyPrice2 = BidPrice2,
        [FieldDescription("买二价")] 买二价 = BidPrice2,
        [FieldDescription("买二价")] BuyPrice2 = BidPrice2,
        [FieldDescription("买二价")] Bid2 = BidPrice2,
        [FieldDescription("买二价")] buy2 = BidPrice2,
        [FieldDescription("买二价")] SELF_MONITOR_BUY2 = BidPrice2,
        [FieldDescription("买二价")] MpBid2 = BidPrice2,
        [FieldDescription("买二价")] CloseBuyTwoValuationPrice = BidPrice2,
        [FieldDescription("买二价")] freeBd2 = BidPrice2,
        [FieldDescription("买二价")] STK_BB2 = BidPrice2,
        [FieldDescription("买二价")] BuyP2 = BidPrice2,
        [FieldDescription("买三价")] Mkt_BuyPrice3 = BidPrice3,
        [FieldDescription("买三价")] 买三价 = BidPrice3,
        [FieldDescription("买三价")] BuyPrice3 = BidPrice3,
        [FieldDescription("买三价")] BASE_PRICE_BUY_1_FLOAT3_PRICE = BidPrice3,
        [FieldDescription("买三价")] Bid3 = BidPrice3,
        [FieldDescription("买三价")] buy3 = BidPrice3,
        [FieldDescription("买三价")] SELF_MONITOR_BUY3 = BidPrice3,
        [FieldDescription("买三价")] MpBid3 = BidPrice3,
        [FieldDescription("买三价")] CloseBuyThreeValuationPrice = BidPrice3,
        [FieldDescription("买三价")] freeBd3 = BidPrice3,
        [FieldDescription("买三价")] STK_BB3 = BidPrice3,
        [FieldDescription("买三价")] BuyP3 = BidPrice3,
        [FieldDescription("买四价")] Mkt_BuyPrice4 = BidPrice4,
        [FieldDescription("买四价")] 买四价 = BidPrice4,
        [FieldDescription("买四价")] BuyPrice4 = BidPrice4,
        [FieldDescription("买四价")] Bid4 = BidPrice4,
        [FieldDescription("买四价")] buy4 = BidPrice4,
        [FieldDescription("买四价")] SELF_MONITOR_BUY4 = BidPrice4,
        [FieldDescription("买四价")] MpBid4 = BidPrice4,
        [FieldDescription("买四价")] CloseBuyFourValuationPrice = BidPrice4,
        [FieldDescription("买四价")] freeBd4 = BidPrice4,
        [FieldDescription("买四价")] STK_BB4 = BidPrice4,
        [FieldDescription("买四价")] BuyP4 = BidPrice4,
        [FieldDescription("买五价")] Bid5 = BidPrice5,
        [FieldDescription("买五价")] Mkt_BuyPrice5 = BidPrice5,
        [FieldDescription("买五价")] BuyPrice5 = BidPrice5,
        [FieldDescription("买五价")] Bid_Price5_Trusteeship = BidPrice5,
        [FieldDescription("买五价")] Bid_Price5 = BidPrice5,
        [FieldDescription("买五价")] buy5 = BidPrice5,
        [FieldDescription("买五价")] SELF_MONITOR_BUY5 = BidPrice5,
        [FieldDescription("买五价")] MpBid5 = BidPrice5,
        [FieldDescription("买五价")] CloseBuyFiveValuationPrice = BidPrice5,
        [FieldDescription("买五价")] freeBd5 = BidPrice5,
        [FieldDescription("买五价")] STK_BB5 = BidPrice5,
        [FieldDescription("买五价")] BuyP5 = BidPrice5,
        /// <summary>
        /// These aliases equal AskPrice1 ('C'), with AskPrice2 to AskPrice5 at 'D' to 'G'.
        /// </summary>
        [FieldDescription("卖一价")] 卖一价 = AskPrice1,
        [FieldDescription("卖一价")] AskPrice = AskPrice1,
        [FieldDescription("卖一价")] Ask = AskPrice1,
        [FieldDescription("卖一价")] SALE_OPTION = AskPrice1,
        [FieldDescription("卖一价")] SellPrice1 = AskPrice1,
        [FieldDescription("卖一价")] 今卖价 = AskPrice1,
        [FieldDescription("卖一价")] 叫卖价 = AskPrice1,
        [FieldDescription("卖一价")] 昨卖价 = AskPrice1,
        [FieldDescription("卖一价")] Mkt_SellPrice1 = AskPrice1,
        [FieldDescription("卖一价")] TORA_TSTP_OPT_SellingPrice = AskPrice1,
        [FieldDescription("卖一价")] Ask1 = AskPrice1,
        [FieldDescription("卖一价")] SellPrice = AskPrice1,
        [FieldDescription("卖一价")] SellOneOne = AskPrice1,
        [FieldDescription("卖一价")] SellCnar = AskPrice1,
        [FieldDescription("卖一价")] SellDepCnar = AskPrice1,
        [FieldDescription("卖一价")] MPT_SELL_PRICE = AskPrice1,
        [FieldDescription("卖一价")] MPT_SELL_BEST_FIVE_PRICE = AskPrice1,
        [FieldDescription("卖一价")] MPT_1TK_SELL = AskPrice1,
        [FieldDescription("卖一价")] BASE_PRICE_SELL_1_SUB_STEP_FLOAT_PRICE = AskPrice1,
        [FieldDescription("卖一价")] FollowSellStoppedLoss = AskPrice1,
        [FieldDescription("卖一价")] MonitorPriceType_Sell = AskPrice1,
        [FieldDescription("卖一价")] Custom_Sell_Plus = AskPrice1,
        [FieldDescription("卖一价")] CurrSell = AskPrice1,
        [FieldDescription("卖一价")] TargetSellPriceType = AskPrice1,
        [FieldDescription("卖一价")] OptSP = AskPrice1,
        [FieldDescription("卖一价")] Sell_1 = AskPrice1,
        [FieldDescription("卖一价")] Mpt_CHAR_S = AskPrice1,
        [FieldDescription("卖一价")] PriceType_AskPrice_Latest = AskPrice1,
        [FieldDescription("卖一价")] PriceType_AskPrice1 = AskPrice1,
        [FieldDescription("卖一价")] sell1 = AskPrice1,
        [FieldDescription("卖一价")] SELF_MONITOR_SALE1 = AskPrice1,
        [FieldDescription("卖一价")] MpOffer1 = AskPrice1,
        [FieldDescription("卖一价")] CloseSellOneValuationPrice = AskPrice1,
        [FieldDescription("卖一价")] freeAd1 = AskPrice1,
        [FieldDescription("卖一价")] STK_BS1 = AskPrice1,
        [FieldDescription("卖一价")] STK_SELLP = AskPrice1,
        [FieldDescription("卖一价")] ByMyAsk = AskPrice1,
        [FieldDescription("卖一价")] SellTrd = AskPrice1,
        [FieldDescription("卖一价")] SaleP1 = AskPrice1,
        [FieldDescription("卖二价")] Mkt_SellPrice2 = AskPrice2,
        [FieldDescription("卖二价")] 卖二价 = AskPrice2,
        [FieldDescription("卖二价")] SellPrice2 = AskPrice2,
        [FieldDescription("卖二价")] Ask2 = AskPrice2,
        [FieldDescription("卖二价")] Sell_2 = AskPrice2,
        [FieldDescription("卖二价")] PriceType_AskPrice2 = AskPrice2,
        [FieldDescription("卖二价")] sell2 = AskPrice2,
        [FieldDescription("卖二价")] SELF_MONITOR_SALE2 = AskPrice2,
        [FieldDescription("卖二价")] MpOffer2 = AskPrice2,
        [FieldDescription("卖二价")] CloseSellTwoValuationPrice = AskPrice2,
        [FieldDescription("卖二价")] freeAd2 = AskPrice2,
        [FieldDescription("卖二价")] STK_BS2 = AskPrice2,
        [FieldDescription("卖二价")] SaleP2 = AskPrice2,
        [FieldDescription("卖三价")] Mkt_SellPrice3 = AskPrice3,
        [FieldDescription("卖三价")] 卖三价 = AskPrice3,
        [FieldDescription("卖三价")] SellPrice3 = AskPrice3,
        [FieldDescription("卖三价")] Ask3 = AskPrice3,
        [FieldDescription("卖三价")] Sell_3 = AskPrice3,
        [FieldDescription("卖三价")] PriceType_AskPrice3 = AskPrice3,
        [FieldDescription("卖三价")] sell3 = AskPrice3,
        [FieldDescription("卖三价")] SELF_MONITOR_SALE3 = AskPrice3,
        [FieldDescription("卖三价")] MpOffer3 = AskPrice3,
        [FieldDescription("卖三价")] CloseSellThreeValuationPrice = AskPrice3,
        [FieldDescription("卖三价")] freeAd3 = AskPrice3,
        [FieldDescription("卖三价")] STK_BS3 = AskPrice3,
        [FieldDescription("卖三价")] SaleP3 = AskPrice3,
        [FieldDescription("卖四价")] Mkt_SellPrice4 = AskPrice4,
        [FieldDescription("卖四价")] 卖四价 = AskPrice4,
        [FieldDescription("卖四价")] SellPrice4 = AskPrice4,
        [FieldDescription("卖四价")] Ask4 = AskPrice4,
        [FieldDescription("卖四价")] Sell_4 = AskPrice4,
        [FieldDescription("卖四价")] PriceType_AskPrice4 = AskPrice4,
        [FieldDescription("卖四价")] sell4 = AskPrice4,
        [FieldDescription("卖四价")] SELF_MONITOR_SALE4 = AskPrice4,
        [FieldDescription("卖四价")] MpOffer4 = AskPrice4,
        [FieldDescription("卖四价")] CloseSellFourValuationPrice = AskPrice4,
        [FieldDescription("卖四价")] freeAd4 = AskPrice4,
        [FieldDescription("卖四价")] STK_BS4 = AskPrice4,
        [FieldDescription("卖四价")] SaleP4 = AskPrice4,
        [FieldDescription("卖四价")] BASE_PRICE_SELL_1_FLOAT4_PRICE = AskPrice4,
        [FieldDescription("卖五价")] Mkt_SellPrice5 = AskPrice5,
        [FieldDescription("卖五价")] SellPrice5 = AskPrice5,
        [FieldDescription("卖五价")] Ask5 = AskPrice5,
        [FieldDescription("卖五价")] Sell_5 = AskPrice5,
        [FieldDescription("卖五价")] PriceType_AskPrice5 = AskPrice5,
        [FieldDescription("卖五价")] sell5 = AskPrice5,
        [FieldDescription("卖五价")] SELF_MONITOR_SALE5 = AskPrice5,
        [FieldDescription("卖五价")] MpOffer5 = AskPrice5,
        [FieldDescription("卖五价")] CloseSellFiveValuationPrice = AskPrice5,
        [FieldDescription("卖五价")] freeAd5 = AskPrice5,
        [FieldDescription("卖五价")] STK_BS5 = AskPrice5,
        [FieldDescription("卖五价")] SaleP5 = AskPrice5,
        [FieldDescription("昨收")] 昨收价 = PreClosePrice,
        [FieldDescription("昨收")] 前收价 = PreClosePrice,
        [FieldDescription("昨收")] PreClsPrice = PreClosePrice,
        [FieldDescription("昨收")] ExTimelyClosePrice = PreClosePrice,
        [FieldDescription("昨收")] 昨收盘 = PreClosePrice,
        [FieldDescription("开盘价")] Mkt_OpenPrice_AnyPrice = TodayOpenPrice,
        [FieldDescription("最新价")] 最新价 = LastPrice,
        [FieldDescription("最新价")] MpLast = LastPrice,
        [FieldDescription("最新价")] TheLastPriceType = LastPrice,
        [FieldDescription("最新价")] FillPrice = LastPrice,
        [FieldDescription("最新价")] MonitorPriceLast = LastPrice,
        [FieldDescription("最新价")] SELF_MONITOR_LASTPRICE = LastPrice,
        [FieldDescription("最新价")] CurrentPrice = LastPrice,
        [FieldDescription("最新价")] freeLastPirce = LastPrice,
        [FieldDescription("最新价")] Mkt_LastPrice_AnyPrice = LastPrice,
        [FieldDescription("最新价")] 当前价 = LastPrice,
        [FieldDescription("最新价")] 最新加二档 = LastPrice,
        [FieldDescription("最新价")] Last = LastPrice,
        [FieldDescription("最新价")] MPT_NEW_PRICE = LastPrice,
        [FieldDescription("最新价")] struLastPrice = LastPrice,
        [FieldDescription("最新价")] MonitorPriceType_Last = LastPrice,
        [FieldDescription("最新价")] OptLP = LastPrice,
        [FieldDescription("最新价")] NowPrice = LastPrice,
        [FieldDescription("最新价")] ZuiXinJia = LastPrice,
        [FieldDescription("最新价")] 最新价_超价 = LastPrice,
        [FieldDescription("最新价")] SELF_MONITOR_CTP_LASTPRICE = LastPrice,
        [FieldDescription("最新价")] OrderType_NewPrice = LastPrice,
        [FieldDescription("最新价")] STK_NEWP = LastPrice,
        [FieldDescription("最新价")] LatestPrice = LastPrice,
        [FieldDescription("最新价")] BY_LAST_PRICE = LastPrice,
        [FieldDescription("涨停价")] MonitorUpperLimit = UpperLimitPrice,
        [FieldDescription("涨停价")] UpperLmtPrice = UpperLimitPrice,
        [FieldDescription("涨停价")] UpperLimit = UpperLimitPrice,
        [FieldDescription("涨停价")] 涨停价 = UpperLimitPrice,
        [FieldDescription("涨停价")] ToraTstpMpUpperLimitPrice = UpperLimitPrice,
        [FieldDescription("涨停价")] UpLimit = UpperLimitPrice,
        [FieldDescription("涨停价")] LimitUp = UpperLimitPrice,
        [FieldDescription("涨停价")] BidUpLmt = UpperLimitPrice,
        [FieldDescription("涨停价")] upperlimit = UpperLimitPrice,
        [FieldDescription("涨停价")] RiseLimitValue = UpperLimitPrice,
        [FieldDescription("涨停价")] LimitUpper = UpperLimitPrice,
        [FieldDescription("涨停价")] freeUp = UpperLimitPrice,
        [FieldDescription("涨停价")] HalfUpLimit = UpperLimitPrice,
        [FieldDescription("涨停价")] UpLmtPrice = UpperLimitPrice,
        [FieldDescription("涨停价")] 对手涨停 = UpperLimitPrice,
        [FieldDescription("涨停价")] UPPER_LIMIT = UpperLimitPrice,
        [FieldDescription("跌停价")] LowerLmtPrice = LowerLimitPrice,
        [FieldDescription("跌停价")] LowerLimit = LowerLimitPrice,
        [FieldDescription("跌停价")] 跌停价 = LowerLimitPrice,
        [FieldDescription("跌停价")] MPT_ZDT = LowerLimitPrice,
        [FieldDescription("跌停价")] LimitDown = LowerLimitPrice,
        [FieldDescription("跌停价")] DownLimit = LowerLimitPrice,
        [FieldDescription("跌停价")] lowerlimit = LowerLimitPrice,
        [FieldDescription("跌停价")] FallLimitValue = LowerLimitPrice,
        [FieldDescription("跌停价")] LimitLow = LowerLimitPrice,
        [FieldDescription("跌停价")] freeDown = LowerLimitPrice,
        [FieldDescription("跌停价")] DwnLimit = LowerLimitPrice,
        [FieldDescription("跌停价")] DownLmtPrice = LowerLimitPrice,
        [FieldDescription("跌停价")] 对手跌停 = LowerLimitPrice,
        /// <summary>
        /// These aliases equal CustomPrice ('M'). UserPrice ('U') shows the same 自定义 label.
        /// </summary>
        [FieldDescription("自定义")] Custom = CustomPrice,
        [FieldDescription("自定义")] CustomizePrice = CustomPrice,
        [FieldDescription("自定义")] Customer = CustomPrice,
        [FieldDescription("自定义")] CustomPriceStrategy = CustomPrice,
        [FieldDescription("自定义")] free = CustomPrice,
        [FieldDescription("自定义")] STK_DEF = CustomPrice,
        [FieldDescription("自定义")] CustomMarket = CustomPrice,
        [FieldDescription("自定义")] UserPriceType = CustomPrice,
        [FieldDescription("自定义")] CstDef = CustomPrice,
        [FieldDescription("自定义")] PriceType_Custom = CustomPrice,
        [FieldDescription("自定义")] freeAmount = CustomPrice,
        [FieldDescription("自定义")] STK_CC = CustomPrice,
        [FieldDescription("自定义")] STK_AC = CustomPrice,
        [FieldDescription("对手价1")] CounterSidePrice1 = RivalPrice1,
        [FieldDescription("对手价1")] 对方一档 = RivalPrice1,
        [FieldDescription("对手价2")] 对方二档 = RivalPrice2,
        [FieldDescription("对手价2")] 二档 = RivalPrice2,
        [FieldDescription("对手价3")] 对方三档 = RivalPrice3,
        [FieldDescription("对手价4")] 对方四档 = RivalPrice4,
        /// <summary>
        /// These aliases equal Ignore ('T') and show NA, including Unknown and NONE.
        /// </summary>
        [FieldDescription("NA")] Unknow = Ignore,
        [FieldDescription("NA")] ExcuteDefult = Ignore,
        [FieldDescription("NA")] NotChange = Ignore,
        [FieldDescription("NA")] NoUse = Ignore,
        [FieldDescription("NA")] Unknown = Ignore,
        [FieldDescription("NA")] NONE = Ignore,
        [FieldDescription("NA")] NoSpecify = Ignore,
        [FieldDescription("NA")] OptNone = Ignore,
        [FieldDescription("NA")] MONITOR_PRICE_UNKNOWN = Ignore,
        [FieldDescription("NA")] pending = Ignore,
        [FieldDescription("NA")] UseDefault = Ignore,
        [FieldDescription("NA")] NoPriceType = Ignore,
        [FieldDescription("NA")] SetPMonitorPriceTypeNO = Ignore,
        [FieldDescription("NA")] 无 = Ignore,
        /// <summary>
        /// The aliases from here to 最高价 carry no attribute, so a label read through them returns
        /// none.
        /// </summary>
        VolumeWeight = Vwap,
        中间价 = MidPrice,
        Midline = MidPrice,
        AskBidMid = MidPrice,
        OptMP = MidPrice,
        Average_Way1 = AVERAGEPRICE,
        MyAvgPriceType = AVERAGEPRICE,
        MpClose = CLOSE_PRICE,
        CloseValuationPrice = CLOSE_PRICE,
        SettleP = CLOSE_PRICE,
        收盘价 = CLOSE_PRICE,
        AlgorithmPrice = AlgoPrice,
        最高价 = MpHigh,
        // 折价套利的篮子价格列表用的名字
        [FieldDescription("买一价")] BID1 = BidPrice1,
        /// <summary>
        /// These list names repeat their targets' labels. BID1 to BID5 equal BidPrice1 to
        /// BidPrice5, and ASK1 to ASK5 equal AskPrice1 to AskPrice5.
        /// </summary>
        [FieldDescription("买二价")] BID2 = BidPrice2,
        [FieldDescription("买三价")] BID3 = BidPrice3,
        [FieldDescription("买四价")] BID4 = BidPrice4,
        [FieldDescription("买五价")] BID5 = BidPrice5,
        [FieldDescription("最新价")] LAST = LastPrice,
        [FieldDescription("卖一价")] ASK1 = AskPrice1,
        [FieldDescription("卖二价")] ASK2 = AskPrice2,
        [FieldDescription("卖三价")] ASK3 = AskPrice3,
        [FieldDescription("卖四价")] ASK4 = AskPrice4,
        [FieldDescription("卖五价")] ASK5 = AskPrice5,
        [FieldDescription("涨停价")] UPPER_LMT = UpperLimitPrice,
        [FieldDescription("跌停价")] LOWER_LMT = LowerLimitPrice,
    }

    /// <summary>
    /// 期权行权窗口打开方式
    /// </summary>
    public enum OptionInputOrderModel
    {
        /// <summary>
        /// 普通行权方式（单笔行权，TendEditMode=0）
        /// </summary>
        OIOM_Regular,
        /// <summary>
        /// 干净的行权 (批量行权，TendEditMode=1）
        /// </summary>
        OIOM_Clean,
        /// <summary>
        ///  一键操作6股4期、4股4期、6股1期、6股无期、4股ETF（TendEditMode=1）
        /// </summary>
        OIOM_ThreeButton,
        // states the other parts use that no member above stands for
        Buy = 0x100,
        // names the other parts use for the members above
        Regular = OIOM_Regular,
        /// <summary>
        /// Regular, SECURITY_MODEL and Default equal OIOM_Regular (0), which is also
        /// default(OptionInputOrderModel).
        /// </summary>
        SECURITY_MODEL = OIOM_Regular,
        Default = OIOM_Regular,
        Clean = OIOM_Clean,
        ThreeButton = OIOM_ThreeButton,
    }

    /// <summary>
    /// Normal = 0 and OpenQuotation is implicitly 1.
    /// </summary>
    public enum PosManType
    {
        /// <summary>
        /// Normal is 0, the default, and PMT_MARKET aliases it.
        /// </summary>
        [FieldDescription("普通")]
        Normal = 0,
        [FieldDescription("开盘")]
        OpenQuotation,
        PriceRange = 2,
        Once = 3,
        Automatic = 4,
        /// <summary>
        /// PMT_MARKET and PMT_LIMITPRICE take the places of 5 and 6, so neither number has a
        /// member. Time is 7.
        /// </summary>
        PMT_MARKET = Normal,
        PMT_LIMITPRICE = PriceRange,
        Time = 7,
        // names the code also uses for the members above
        [FieldDescription("开盘")]Open = OpenQuotation,
    }

    /// <summary>
    /// 查询委托或成交完成标志类型
    /// </summary>
    public struct QryTodayOrderAndTradeFlag
    {
        /// <summary>
        /// All flags start false. Each becomes true when its query has finished, so a check for
        /// completion needs every field.
        /// </summary>
        public bool order;
        public bool trade;
        /// <summary>
        /// The type is a struct, so a copy carries its own flags. Setting a field on a copy taken
        /// from a property or a collection leaves the original unchanged.
        /// </summary>
        public bool cqc_order;
        public bool cqc_trade;
    }

    /// <summary>
    /// 排队单类型
    /// </summary>
    public enum QueueOrderType
    {
        /// <summary>
        /// Values 0 to 3. default(QueueOrderType) is Order.
        /// </summary>
        Order = 0,
        HLX = 1,
        JX = 2,
        GT = 3,
        // states the other parts use that no member above stands for
        SecureOrder = 4,
        ALL = 5,
        ConditionOrder = 6,
        E5DerivativeOrder = 7,
        SKAPI = 8,
        SKModel = 9,
        Stock = 10,
        /// <summary>
        /// ZTRW is 12 and Stock is 10, so no member has 11.
        /// </summary>
        ZTRW = 12,
        QueueBidOnly = 13,
        SKOrders = 14,
        Credit_Queue = 15,
        // names the other parts use for the members above
        HlxOrder = HLX,
        /// <summary>
        /// CreditHLXOrderQue equals HLX (1).
        /// </summary>
        CreditHLXOrderQue = HLX,
        // the stock order window's 委托详情 asks for its pending (cancellable) orders: the detail window's SecureOrder
        Pending = SecureOrder,
        /// <summary>
        /// QueueCreditBelsaRio equals GT (3).
        /// </summary>
        QueueCreditBelsaRio = GT,
    }

    /// <summary>
    /// 融券回购
    /// </summary>
    public enum RQRQ_HYXQ
    {
        /// <summary>
        /// The member names count from one, the values from 0, and neither matches the label. For
        /// example, three is 2 and is labelled "14". Casting gives 0 to 4, so the labelled number
        /// can only be obtained from the attribute text.
        /// </summary>
        [FieldDescription("3")]
        one,
        [FieldDescription("7")]
        two,
        [FieldDescription("14")]
        three,
        [FieldDescription("28")]
       four,
        [FieldDescription("182")]
        five
    }

    /// <summary>
    /// 融资融券
    /// </summary>
    public enum RZRQ_QC
    {
        /// <summary>
        /// 华夏
        /// </summary>
        [FieldDescription("华夏")]
        HX,
        /// <summary>
        /// 华泰柏瑞
        /// </summary>
        [FieldDescription("华泰柏瑞")]
        HTBR,
        /// <summary>
        /// 易方达
        /// </summary>
        [FieldDescription("易方达")]
        YFD,
        /// <summary>
        /// 南方
        /// </summary>
        [FieldDescription("南方")]
        NF
    }

    /// <summary>
    /// 融资融券
    /// </summary>
    public enum RZRQ_SQZT
    {
        /// <summary>
        /// 可修改
        /// </summary>
        [FieldDescription("可修改")]
        one,
        /// <summary>
        /// 分配中
        /// </summary>
        [FieldDescription("分配中")]
        two,
        /// <summary>
        /// 待分配
        /// </summary>
        [FieldDescription("待分配")]
        three,
        /// <summary>
        /// 已签约
        /// </summary>
        [FieldDescription("已签约")]
        four
    }
    /// <summary>
    /// Implicit values 0 and 1.
    /// </summary>
    public enum ReOrderType
    {
        /// <summary>
        /// Order is 0 and JX is 1 here, while QueueOrderType.JX is 2. The two enums share names but
        /// cannot be cast into each other.
        /// </summary>
        Order,
        JX
    }
    /// <summary>
    /// Implicit values 0 to 5. NoTarget and ClearPositon both show "清仓", so the label does not
    /// identify which one applies.
    /// </summary>
    public enum RunPositionStatus
    {
        /// <summary>
        /// 清仓
        /// </summary>
        [FieldDescription("清仓")]
        NoTarget,
        /// <summary>
        /// 忽略
        /// </summary>
        [FieldDescription("忽略")]
        BaseEqualsTarget,
        /// <summary>
        /// 新仓
        /// </summary>
        [FieldDescription("新仓")]
        NewPositon,
        /// <summary>
        /// 补仓
        /// </summary>
        [FieldDescription("补仓")]
        AddPositon,
        /// <summary>
        /// 减仓
        /// </summary>
        [FieldDescription("减仓")]
        SubPositon,
        /// <summary>
        /// 平仓
        /// </summary>
        [FieldDescription("清仓")]
        ClearPositon,
        // states the other parts use that no member above stands for
        ClearFalse = 6,
        /// <summary>
        /// None is 7. default(RunPositionStatus) is NoTarget, labelled 清仓, so an unset status shows
        /// 清仓 rather than nothing.
        /// </summary>
        None = 7,
        // names the other parts use for the members above
        [FieldDescription("忽略")] Ignore = BaseEqualsTarget,
        [FieldDescription("忽略")] DirectionEquals = BaseEqualsTarget,
        [FieldDescription("新仓")] New = NewPositon,
        [FieldDescription("新仓")] NewPosition = NewPositon,
        [FieldDescription("补仓")] Add = AddPositon,
        [FieldDescription("补仓")] AddPosition = AddPositon,
        [FieldDescription("减仓")] Sub = SubPositon,
        [FieldDescription("减仓")] SubPosition = SubPositon,
        /// <summary>
        /// Clear and ClearPosition equal ClearPositon (5), not NoTarget (0), although both show 清仓.
        /// </summary>
        [FieldDescription("清仓")] Clear = ClearPositon,
        [FieldDescription("清仓")] ClearPosition = ClearPositon,
    }
    /// <summary>
    /// Declared out of code order: '3', then '1', then '2'. Compare by value.
    /// </summary>
    public enum S02OrderDirection
    {
        /// <summary>
        /// 顺势单
        /// </summary>
        S02OrderDirection_ShunShi = '3',
        /// <summary>
        /// 逆势开
        /// </summary>
        S02OrderDirection_YanShi_Open = '1',
        /// <summary>
        /// 逆势平
        /// </summary>
        S02OrderDirection_YanShi_Close = '2'
    }
    /// <summary>
    /// 委托类型
    /// </summary>
    public enum S02OrderType
    {
        /// <summary>
        /// Character codes '1' and '2'. default(S02OrderType) matches neither.
        /// </summary>
        S02OrderType_YiJia = '1',
        /// <summary>
        /// YiJiaTaoLi equals S02OrderType_YiJia ('1') and ZheJiaTaoLi equals S02OrderType_ZheJia
        /// ('2').
        /// </summary>
        YiJiaTaoLi = S02OrderType_YiJia,
        S02OrderType_ZheJia = '2',
        ZheJiaTaoLi = S02OrderType_ZheJia,
    }
}
