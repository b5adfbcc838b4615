/*
 * Enumerates the pages of a trade data display as fourteen distinct values, LivingOrder 0 through
 * BasketTrade 13 in declaration order. Every member after BasketTrade is an alias set equal to one
 * of those fourteen, so many names compare equal and convert to the same integer.
 */
using System.Drawing.Drawing2D;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Since aliases share values, ToString on an aliased value can print any one of its names, so
    /// only the value identifies a page; Enum.Parse accepts each alias, so parsing "Orders" yields
    /// Order, value 1.
    /// </summary>
    public enum TradeDataDisplayPageType
    {
        /// <summary>
        /// 当前委托
        /// </summary>
        LivingOrder,
        /// <summary>
        /// 委托查询
        /// </summary>
        Order,
        /// <summary>
        /// 成交查询
        /// </summary>
        Trade,
        /// <summary>
        /// 持仓
        /// </summary>
        Position,
        /// <summary>
        /// 资产
        /// </summary>
        Asset,
        /// <summary>
        /// ETF
        /// </summary>
        ETF,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom,
        /// <summary>
        /// 个性化页签
        /// </summary>
        UserDiy,
        /// <summary>
        /// 单元委托
        /// </summary>
        SingleOrder,
        /// <summary>
        /// 单元成交
        /// </summary>
        SingleTrade,
        /// <summary>
        /// 组合委托
        /// </summary>
        CombOrder,
        /// <summary>
        /// 成交池
        /// </summary>
        TradePool,
        /// <summary>
        /// 篮子委托
        /// </summary>
        BasketOrder,
        /// <summary>
        /// 篮子成交
        /// </summary>
        BasketTrade,
        // Names the modules use for these pages (aliases: same values).
        Live_Order = LivingOrder, Live_Orders = LivingOrder, Living = LivingOrder, LivingOrderPage = LivingOrder, PAGE_LIVING_ORDER = LivingOrder, DataPageLivingOrder = LivingOrder,
        /// <summary>
        /// One more name for value 0, so TradeOrder_Queue == LivingOrder is true.
        /// </summary>
        TradeOrder_Queue = LivingOrder,
        /// <summary>
        /// Names for Order, value 1; a switch allows one case label per value, so Order and Orders
        /// cannot both be cases in it.
        /// </summary>
        Orders = Order, OrderPage = Order, AllOrder = Order, AllOrders = Order, OrdersStock = Order, AllOrdersStock = Order,
        StockOrder = Order, CreditOrderView = Order, ORDER = Order, UserOrder = Order, OrderDataDisplayPage = Order, OrderRealtimeStockTor = Order,
        DataSourceTora = Order, TDDPT_Order = Order, 委托 = Order, TradeOrder = Order, OrderDetailsPage = Order, Combin = Order,
        OrdDataFilter = Order, All = Order, SECOND_PAGE = Order,
        /// <summary>
        /// Names for Trade, value 2; casting the integer 2 to this enum equals each of them.
        /// </summary>
        Trades = Trade, AllTrade = Trade, AllTrades = Trade, StockTrade = Trade, TardesStock = Trade, AllTradesStock = Trade,
        TradePage = Trade, TRADE = Trade, StockTradeReal = Trade, TradeRealtimeStockTor = Trade, NewTrade = Trade, Live_Trades = Trade,
        TradeDataDisplayPage = Trade, DataSourceSK = Trade, TradeOrder_Transaction = Trade, skTrade = Trade, SentCurrentTrade = Trade, OrderFillPage = Trade,
        OrderDetailsFillPage = Trade, WxOrder = Trade, DataPageTrade = Trade, THIRD_PAGE = Trade,
        /// <summary>
        /// Names for Position, value 3; Enum.GetNames still lists each of these separately.
        /// </summary>
        Positions = Position, PositionPage = Position, Postion = Position, POSITION = Position, UserPosition = Position, PositionStock = Position,
        PositionStockTor = Position, StockPosition = Position, PosDataFilter = Position, PositionManangement = Position, FOURTH_PAGE = Position,
        /// <summary>
        /// Names for Asset, value 4; as dictionary keys they all hit the same entry.
        /// </summary>
        Assets = Asset, ASSET = Asset, AssetPage = Asset, AssetsPage = Asset, AssetStockTor = Asset, StockAssets = Asset,
        UserAsset = Asset, Capital = Asset, Fund = Asset, CASH = Asset, CreditV2 = Asset,
        /// <summary>
        /// Names for ETF, value 5; C# allows identifiers in Chinese characters, as used here.
        /// </summary>
        ETF_INST = ETF, ETF_Baskets = ETF, ETF_Basket_Datas = ETF, T日ETF交易 = ETF, ETF申赎状态 = ETF, ETF成分股委托状态 = ETF,
        成分股 = ETF, ETFConstituentStocks = ETF, StockFundPur = ETF,
        /// <summary>
        /// Names for Custom, value 6.
        /// </summary>
        Customized = Custom, CUSTOM = Custom, CUSTOM_ORDER = Custom, DataPageCustom = Custom, DiyData = Custom, HGTBonusList = Custom,
        HGTCnyTradeData = Custom, OneClickArbitrage = Custom, 成功单 = Custom,
        /// <summary>
        /// Names for UserDiy, value 7.
        /// </summary>
        DataPageOtherInfo = UserDiy, ActionLog = UserDiy, HedgeHistory = UserDiy, 循环策略状态 = UserDiy, 逐单策略状态 = UserDiy, Index = UserDiy,
        HistoryTrade = UserDiy, OrderAction = UserDiy, TDDPT_Option = UserDiy, Cond = UserDiy, PAGE_STOCK_CONDITIONAL = UserDiy, BOND_CONVERT = UserDiy,
        MarketOrder = UserDiy,
        /// <summary>
        /// Names for SingleOrder, value 8.
        /// </summary>
        Single_Order = SingleOrder, NewOrder = SingleOrder, UpdateOrder = SingleOrder, UpdatedLOFOrder = SingleOrder, OrderAdd = SingleOrder, ORDER_ADD = SingleOrder,
        UniqueOrder = SingleOrder, skOrder = SingleOrder, 券商委托 = SingleOrder, SentCurrentStock = SingleOrder, StockCondition = SingleOrder,
        /// <summary>
        /// Names for SingleTrade, value 9.
        /// </summary>
        Single_Trade = SingleTrade, Login = SingleTrade, 券商委托管理 = SingleTrade,
        /// <summary>
        /// Names for CombOrder, value 10.
        /// </summary>
        Position_Combine = CombOrder, Portfolio = CombOrder, SpecialPortfolio = CombOrder,
        /// <summary>
        /// Names for TradePool, value 11.
        /// </summary>
        TodayWx = TradePool, CreditGroupByOrderView = TradePool,
        /// <summary>
        /// Names for BasketOrder, value 12.
        /// </summary>
        basketOrder = BasketOrder, BasketCreditOrder = BasketOrder, BasketUnsentOrder = BasketOrder, ExeRecordBtrError = BasketOrder, SentCurrentStrategy = BasketOrder,
        /// <summary>
        /// Names for BasketTrade, value 13, the highest; Enum.IsDefined is false for any cast
        /// integer below 0 or above 13.
        /// </summary>
        basketTrade = BasketTrade, BasketCreditTrade = BasketTrade, CreditBasketTradeView = BasketTrade, Tora = BasketTrade,
    }
}
