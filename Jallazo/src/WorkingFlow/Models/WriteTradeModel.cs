/*
 * Forwards each kind of trading record to the MvpTradeCache fetched by name from AppCacheFactory,
 * one method per record type. Kinds include orders, fills, conditional orders, credit transfers,
 * debt extensions, option orders, trades, exercises, locks and combined orders. Only the Tora
 * order and Tora trade writes carry an isLast flag; the others hand over a single record.
 * Arguments reach the cache unchanged.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow.Models
{
    class WriteTradeModel : IWriteTradeModel
    {
        private MvpTradeCache cache;
        public WriteTradeModel()
        {
            // If the factory returns no MvpTradeCache, the as-cast leaves cache null and every
            // write throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpTradeCache") as MvpTradeCache;
        }

        /// <summary>
        /// 写入CTP报单数据
        /// </summary>
        public void WriteCtpOrder(AppCtpOrderData data)
        {
            cache.WriteCtpOrder(data);
        }

        /// <summary>
        /// 写入Tora报单数据
        /// </summary>
        public void WriteToraOrder(AppToraOrderData data, bool isLast)
        {
            // isLast goes to the cache as given, so the caller marks the final order of a batch.
            cache.WriteToraOrder(data, isLast);
        }

        /// <summary>
        /// 写入CTP成交数据
        /// </summary>
        public void WriteCtpTrade(AppCommonFillData data)
        {
            cache.WriteCtpTrade(data);
        }

        /// <summary>
        /// 写入Tora成交数据
        /// </summary>
        public void WriteToraTrade(AppCommonFillData data, bool isLast)
        {
            // As with Tora orders, isLast passes through for the cache to see where a batch of
            // fills ends.
            cache.WriteToraTrade(data, isLast);
        }

        /// <summary>
        /// 写入天威映射请求数据
        /// </summary>
        public void WriteSkywayRequestMap(RequestMap data)
        {
            // The request map record goes to the cache unchanged, with no batch flag.
            cache.WriteSkywayRequestMap(data);
        }

        /// <summary>
        /// 写入SK条件委托数据
        /// </summary>
        public void WriteToraCondOrder(AppToraCondOrderData data) 
        {
            cache.WriteToraCondOrder(data);
        }

        /// <summary>
        /// 写入SK信用结果
        /// </summary>
        public void WriteCreditOrder(AppCreditOrderData data)
        {
            cache.WriteCreditOrder(data);
        }

        /// <summary>
        /// 写入SK信用成交
        /// </summary>
        public void WriteCreditTrade(AppCreditTradeData data)
        {
            cache.WriteCreditTrade(data);
        }
        /// <summary>
        /// 写入SK信用条件单结果
        /// </summary>
        public void WriteCreditCondTrade(AppCreditCondOrderData data)
        {
            cache.WriteCreditCondTrade(data);
        }

        /// <summary>
        /// 写入信用账户直接还款划转数据
        /// </summary>
        public void WriteCreditTransfer(AppCreditTransferData data)
        {
            cache.WriteCreditTransfer(data);
        }

        /// <summary>
        /// 写入信用账户展期合约数据
        /// </summary>
        public void WriteCreditDebtExtend(AppCreditDebtExtendData data)
        {
            cache.WriteCreditDebtExtend(data);
        }

        /// <summary>
        /// 写入Option报单结果
        /// </summary>
        public void WriteOptionOrder(AppOptionOrderData data)
        {
            cache.WriteOptionOrder(data);
        }

        /// <summary>
        /// 写入Option成交数据
        /// </summary>
        public void WriteOptionTrade(AppOptionTradeData data)
        {
            cache.WriteOptionTrade(data);
        }
    
        /// <summary>
        /// Exercise, lock and combined-order writes follow the same single-record forwarding as the
        /// other option methods.
        /// </summary>
        public void WriteOptionExercise(AppOptionExerciseData data)
        {
            cache.WriteOptionExercise(data);
        }

        public void WriteOptionLock(AppOptionLockData data)
        {
            cache.WriteOptionLock(data);
        }

        public void WriteOptionCombOrder(AppOptionCombOrderData data)
        {
            cache.WriteOptionCombOrder(data);
        }
}
}
