using Jallazo.Common;

namespace Jallazo.API
{
    #region /// ApiStockCallbacks类. -----------
    //===============================================================================================//
    //                                                                                               //
    //  ApiStockCallbacks类.                                                                         //
    /// <summary>
    /// 股票接口Api的回调句柄管理类.
    /// </summary>
    struct ApiStockCallbacks
    {
        ////========================================================================////
        //                           委托函数类型                                         //
        ////========================================================================////
        #region --- 行情接口 ---

        #region // 前置机

        #region __[TypeCallback] 行情前置
        /// <summary>
        /// 当客户端与行情前置建立通信连接时（还未登录前），该方法被调用。
        /// </summary>
        public ApiStockEventDef.StockMD_OnFrontConnected fMFrontConnected;
        /// <summary>
        /// 当客户端与行情前置通信连接断开时，该方法被调用。
        /// </summary>
        public ApiStockEventDef.StockMD_OnFrontDisconnected fMFrontDisConnected;
        /// <summary>
        /// 客户端进入错误通知.
        /// </summary>
        public ApiStockEventDef.StockMD_OnRspError fMRspError;
        #endregion
        #region __[TypeRsp] 行情响应

        /// <summary>
        /// 登录应答.
        /// </summary>
        public ApiStockEventDef.StockMD_OnRspUserLogin fMRspUserLogin;
        /// <summary>
        /// 登出应答.
        /// </summary>
        public ApiStockEventDef.StockMD_OnRspUserLogout fMRspUserLogout;
        /// <summary>
        /// 订阅行情应答.
        /// </summary>
        public ApiStockEventDef.StockMD_OnRspSubMarketData fMRspSubMarketData;
        #endregion

        #region __[TypeRtn] 行情回报.

        /// <summary>
        /// 深度行情通知.
        /// </summary>
        public ApiStockEventDef.StockMD_OnRtnDepthMarketData fMRtnDepthMarketData;
        #endregion

        #endregion

        #endregion




        #region --- 交易接口 ---
        #region // 前置机
        #region __[TypeCallback] 交易前置
        /// <summary>
        /// 当客户端与交易前置建立通信连接时（还未登录前），该方法被调用。
        /// </summary>
        public ApiStockEventDef.StockTrader_OnFrontConnected fTFrontConnected;
        /// <summary>
        /// 当客户端与交易前置通信连接断开时，该方法被调用。
        /// </summary>
        public ApiStockEventDef.StockTrader_OnFrontDisconnected fTFrontDisConnected;
        /// <summary>
        /// 错误通知.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspError fTRspErr;
        #endregion
        #endregion

        #region // 查询类函数
        #region __[TypeRsp] 交易响应
        #region ___[功能][基础信息类]
        /// <summary>
        /// 登录应答.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspUserLogin fTRspUserLogin;
        /// <summary>
        /// 登出应答.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspUserLogout fTRspUserLogout;
        /// <summary>
        /// 证券信息查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQrySecurity fTRspQrySecurity;


        /// <summary>
        /// ETF申赎清单查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryETFFile fTRspQryETFFile;
        /// <summary>
        /// ETF篮子查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryETFBasket fTRspQryETFBasket;
        /// <summary>
        /// IPO额度信息查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryIPOQuota fTRspQryIPOQuota;
        /// <summary>
        /// IPO号码查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryIPONumberResult fTRspQryIPONumberResult;
        /// <summary>
        /// 配号查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryIPOMatchNumberResult fTRspQryIPOMatchNumberResult;

        #endregion

        #region ___[功能][登录密码类]
        /// <summary>
        /// 修改密码响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspUserPasswordUpdate fTRspUserPasswordUpdate;
        #endregion

        #region ___[功能][查询类]
        /// <summary>
        /// 资金划转结果查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspInquiryBankAccountFund fTRspInquiryBankAccountFund;
        /// <summary>
        /// 资金明细查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryFundTransferDetail fTRspQryFundTransferDetail;

        /// <summary>
        /// 历史委托查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspInquiryHistoryOrder fTRspInquiryHistoryOrder;
        /// <summary>
        /// 历史成交查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspInquiryHistoryTrade fTRspInquiryHistoryTrade;


        #endregion

        #region ___[功能][交易类]
        /// <summary>
        /// 资金划转响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspTransferFund fTRspTransferFund;
        /// <summary>
        /// 委托响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspOrderInsert fTRspOrderInsert;
        /// <summary>
        /// 撤单响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspOrderAction fTRspOrderAction;
        /// <summary>
        /// 条件单插入响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspCondOrderInsert fRspCondOrderInsert;
        /// <summary>
        /// 条件单撤销响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspCondOrderAction fRspCondOrderAction;
        /// <summary>
        /// 请求查询可用外部资金响应
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspInquiryJZFund fRspInquiryJZFund;
        /// <summary>
        /// 请求查询客户信息响应
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryInvestor fRspQryInvestor;
        /// <summary>
        /// 请求查询理财账号信息响应
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryRationalInfo fRspQryRationalInfo;
        /// <summary>
        /// 最大委托量查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspInquiryMaxOrderVolume fRspQryMaxOrderInfo;
        /// <summary>
        /// 可转债信息查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryConversionBondInfo fRspQryConversionBond;
        /// <summary>
        /// 债券回售信息查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryBondPutbackInfo fRspQryBondPutbackInfo;

        /// <summary>
        /// 查询委托响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryOrder fRspQryOrder;
        /// <summary>
        /// 查询成交响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryTrade fRspQryTrade;
        /// <summary>
        /// 查询条件单查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryCondOrder fRspQryCondOrder;
        #endregion

        #region ___[功能][账户信息类]
        /// <summary>
        /// 资金账户查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryTradingAccount fTRspQryTradingAccount;
        /// <summary>
        /// 持仓查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryPosition fTRspQryPosition;
        /// <summary>
        /// 股东账户查询响应.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryShareholderAccount fTRspQryShareholderAccount;
        #endregion

        #endregion

        #region __[TypeErrRtn] 错误回报.
        /// <summary>
        /// 委托错误回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnErrRtnOrderInsert fTErrRtnOrderInsert;
        /// <summary>
        /// 撤单错误回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnErrRtnOrderAction fTErrRtnOrderAction;
        /// <summary>
        /// 资金划转错误回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnErrRtnTransferFund fTErrRtnTransferFund;
        /// <summary>
        /// 条件单插入错误回报
        /// </summary>
        public ApiStockEventDef.StockTrader_OnErrRtnCondOrderInsert fErrRtnCondOrderInsert;
        /// <summary>
        /// 条件单撤销错误回报
        /// </summary>
        public ApiStockEventDef.StockTrader_OnErrRtnCondOrderAction fErrRtnCondOrderAction;

        #endregion
        #region __[TypeRtn] 功能回报.
        /// <summary>
        /// 委托回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRtnOrder fTRtnOrder;
        /// <summary>
        /// 成交回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRtnTrade fTRtnTrade;
        /// <summary>
        /// 资金划转回报.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRtnTransferFund fTRtnTransferFund;
        /// <summary>
        /// 条件单触发回报
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRtnCondOrder fRtnCondOrder;
        #endregion

        #region __[TypeRsp] 条件委托限额响应.
        /// <summary>
        /// 指定客户条件委托最大委托量.
        /// </summary>
        public ApiStockEventDef.StockTrader_OnRspQryInvestorCondOrderLimitParam fTRspQryInvestorCondOrderLimitParamt;
        #endregion
        #endregion
        #endregion
    }

    #endregion	/// ApiStockCallbacks类. -----------
}
