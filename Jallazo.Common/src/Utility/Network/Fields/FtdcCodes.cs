/*
 * Numeric codes for FTDC messages: transaction codes identify whole replies and pushes, field IDs
 * identify the fields inside them, and the subtype marks the last packet of a query reply. Each
 * value must equal what the server sends, so none may be renumbered.
 */
namespace Jallazo.Common.Utility.Network.Fields
{
    /// <summary>
    /// FTDC报文的交易代码。应答码取请求码(MsgFun中的请求: 登录12288, 订阅17409, 退订17411,
    /// K线20481/20482, 分时20484)的下一个编号。
    /// </summary>
    public enum FtdcTransacionCode
    {
        CODE_RSP_USER_LOGIN = 12289,    //登录应答
        CODE_RSP_SUBMDSET = 17410,      //订阅应答
        CODE_RSP_UnSUBMDSET = 17412,    //退订应答
        /// <summary>
        /// The two pushes have no request of their own and continue the sequence after the
        /// unsubscribe reply 17412.
        /// </summary>
        CODE_UPDATE_MARKETDATA = 17413, //全量行情推送
        CODE_SUBSET_MARKETDATA = 17414, //增量行情推送
        CODE_RSP_QRY_KDATA = 20483,     //K线查询应答
        CODE_RSP_QRYTIMELINE = 20485,   //分时查询应答
    }

    /// <summary>
    /// FTDC报文中各域的编号。合约域与请求同为9281; K线、分时应答域与其交易代码相同。
    /// </summary>
    public enum FtdcFieldIDCode
    {
        FieldID_RspInfo = 3,                   //响应信息
        FieldID_UserLogin = 4099,              //登录应答
        FieldID_InstruIDs = 9281,              //合约代码
        FieldID_Depth = 9282,                  //深度行情
        /// <summary>
        /// 9283 to 9292 each carry one slice of an incremental quote, from update time through the
        /// average price.
        /// </summary>
        FieldID_MarketDataUpdateTime = 9283,   //增量: 更新时间
        FieldID_MarketDataPreClose = 9284,     //增量: 昨收等基础数据
        FieldID_MarketDataStatic = 9285,       //增量: 静态数据
        FieldID_MarketDataLastTrade = 9286,    //增量: 最新成交
        FieldID_MarketData1Bid1Ask = 9287,     //增量: 买一卖一
        FieldID_MarketDataBid2Bid3 = 9288,     //增量: 买二买三
        FieldID_MarketDataAsk2Ask3 = 9289,     //增量: 卖二卖三
        FieldID_MarketDataBid4Bid5 = 9290,     //增量: 买四买五
        FieldID_MarketDataAsk4Ask5 = 9291,     //增量: 卖四卖五
        FieldID_MarketDataAverage = 9292,      //增量: 均价
        FieldID_QryKData = 20483,              //K线数据
        FieldID_QryTimeLine = 20485,           //分时数据
    }

    /// <summary>
    /// 查询应答的结束标志, 与报文头的chain比较: 单包(S)或末包(L)即为最后一包。
    /// </summary>
    public enum FtdcSubscribeSubType
    {
        /// <summary>
        /// Stored as code points, 'S' = 83 and 'L' = 76, so the chain value must be compared as a
        /// char or cast to this enum.
        /// </summary>
        SUBTYPE_DaySingleFinished = 'S',
        SUBTYPE_HistorySingleFinished = 'L',
    }
}
