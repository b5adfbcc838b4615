/*
 * Holds one field-selection map per exported data table, grouped into stock, credit and futures
 * tables as the trailing comments label them. The class has no constructor or logic, so every map
 * is null until something assigns it.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Declares 25 maps: 7 stock tables, 11 credit tables and 7 futures tables.
    /// </summary>
    public class AppExportFieldData
    {
        /// <summary>
        /// Null on a new instance, like every map here, so callers must assign it or check for null
        /// before reading a key.
        /// </summary>
        public Dictionary<string, bool> StockOrderDic { get; set; }           // 股票委托
        public Dictionary<string, bool> StockTradeDic { get; set; }           // 股票成交
        public Dictionary<string, bool> StockAssetDic { get; set; }           // 股票资金
        public Dictionary<string, bool> StockPositionDic { get; set; }        // 股票持仓
        public Dictionary<string, bool> StockDepositeDic { get; set; }        // 股票可转金额
        public Dictionary<string, bool> StockTradePoolDic { get; set; }       // 股票交易池
        public Dictionary<string, bool> StockRealTimeProfitDic { get; set; }       // 股票实时收益
        /// <summary>
        /// Credit tables repeat the stock set and add debt, repayment, security-pool and quota
        /// maps.
        /// </summary>
        public Dictionary<string, bool> CreditOrderDic { get; set; }          // 信用委托
        public Dictionary<string, bool> CreditTradeDic { get; set; }          // 信用成交
        public Dictionary<string, bool> CreditAssetDic { get; set; }          // 信用资金
        public Dictionary<string, bool> CreditPositionDic { get; set; }       // 信用持仓
        public Dictionary<string, bool> CreditDepositeDic { get; set; }          // 信用可转金额
        public Dictionary<string, bool> CreditDebtDic { get; set; }          // 信用负债 
        public Dictionary<string, bool> CreditRepaymentDic { get; set; }          // 信用还款
        public Dictionary<string, bool> CreditTradePoolDic { get; set; }       // 信用交易池
        public Dictionary<string, bool> CreditRealTimeProfitDic { get; set; }       // 信用实时收益
        public Dictionary<string, bool> CreditBrokerSecuriyDic { get; set; }         // 信用券池
        public Dictionary<string, bool> CreditPostQuotaDic { get; set; }         // 信用信用额度
        /// <summary>
        /// Futures have no trade-pool or real-time-profit map, but add margin-rate and
        /// commission-rate maps.
        /// </summary>
        public Dictionary<string, bool> FutureOrderDic { get; set; }          // 期货委托
        public Dictionary<string, bool> FutureTradeDic { get; set; }          // 期货成交
        public Dictionary<string, bool> FutureAssetDic { get; set; }          // 期货资金
        public Dictionary<string, bool> FuturePositionDic { get; set; }       // 期货持仓
        public Dictionary<string, bool> FutureDepositeDic { get; set; }          // 期货可转金额
        public Dictionary<string, bool> FutureMarginRateDic { get; set; }          // 期货保证金费率
        public Dictionary<string, bool> FutureCommRateDic { get; set; }          // 期货手续费费率
    }
}
