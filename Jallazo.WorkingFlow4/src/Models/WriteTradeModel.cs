/*
 * Sends order, trade, conditional-order, transfer, debt-extension and option records to the trade
 * cache, which is looked up once by key in the constructor. Each method forwards its record to a
 * cache method and returns nothing. The CQC variants and the Tora order and trade methods carry a
 * last flag, while most others take a single record.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteTradeModel : Common.Mvp.IWriteTradeModel
    {
        private MvpTradeCache cache = null;
        public WriteTradeModel()
        {
            // If the factory result is null or not this cache type, the field stays null and every
            // write throws.
            cache = AppCacheFactory.GetCacheInstance("MvpTradeCache") as MvpTradeCache;
        }

        /// <summary>
        /// Ctp orders and trades take no last flag, unlike the Tora writes below.
        /// </summary>
        public void WriteCtpOrder(AppCtpOrderData data)
        {
            cache.WriteCtpOrder(data);
        }
        public void WriteToraOrder(AppToraOrderData data, bool isLast)
        {
            cache.WriteToraOrder(data, isLast);
        }
        public void WriteToraEroOrder(AppToraOrderData data, bool isLast)
        {
            cache.WriteToraEroOrder(data, true);
        }
        public void WriteToraCQCOrder(AppToraOrderData data, bool isLast)
        {
            cache.WriteToraCQCOrder(data, isLast);
        }

        public void WriteCtpTrade(AppCommonFillData data)
        {
            cache.WriteCtpTrade(data);
        }
        public void WriteToraTrade(AppCommonFillData data, bool isLast)
        {
            cache.WriteToraTrade(data, isLast);
        }

        public void WriteToraCQCTrade(AppCommonFillData data, bool isLast)
        {
            cache.WriteToraCQCTrade(data, isLast);
        }

        /// <summary>
        /// Takes a RequestMap instead of an order or trade record; it is forwarded unchanged.
        /// </summary>
        public void WriteSkywayRequestMap(Common.structs.RequestMap data)
        {
            cache.WriteSkywayRequestMap(data);
        }

        public void WriteToraCondOrder(AppToraCondOrderData data)
        {
            cache.WriteToraCondOrder(data);
        }

        public void WriteCreditOrder(AppCreditOrderData data)
        {
            cache.WriteCreditOrder(data);
        }

        public void WriteCreditEroOrder(AppCreditOrderData data)
        {
            cache.WriteCreditEroOrder(data);
        }

        public void WriteCreditCondOrder(AppCreditCondOrderData data)
        {
            cache.WriteCreditCondTrade(data);
        }

        public void WriteCreditCQCOrder(AppCreditOrderData data, bool isLast)
        {
            cache.WriteCreditCQCOrder(data, isLast);
        }

        public void WriteCreditTrade(AppCreditTradeData data)
        {
            cache.WriteCreditTrade(data);
        }

        public void WriteCreditCQCTrade(AppCreditTradeData data, bool isLast)
        {
            cache.WriteCreditCQCTrade(data, isLast);
        }

        public void WriteCreditCondTrade(AppCreditCondOrderData data)
        {
            cache.WriteCreditCondTrade(data);
        }

        /// <summary>
        /// Transfer records go one at a time; the CQC transfer variant also has no last flag.
        /// </summary>
        public void WriteCreditTransfer(AppCreditTransferData data)
        {
            cache.WriteCreditTransfer(data);
        }

        public void WriteCreditCQCTransfer(AppCreditTransferData data)
        {
            cache.WriteCreditCQCTransfer(data);
        }

        /// <summary>
        /// Debt-extension records are forwarded singly, without a flag.
        /// </summary>
        public void WriteCreditDebtExtend(AppCreditDebtExtendData data)
        {
            cache.WriteCreditDebtExtend(data);
        }

        /// <summary>
        /// Option orders, trades, exercises, locks and combination orders are written one record
        /// per call; only the CQC option methods carry isLast.
        /// </summary>
        public void WriteOptionOrder(AppOptionOrderData data)
        {
            cache.WriteOptionOrder(data);
        }

        public void WriteOptionCQCOrder(AppOptionOrderData data, bool isLast)
        {
            cache.WriteOptionCQCOrder(data, isLast);
        }

        public void WriteOptionTrade(AppOptionTradeData data)
        {
            cache.WriteOptionTrade(data);
        }

        public void WriteOptionCQCTrade(AppOptionTradeData data, bool isLast)
        {
            cache.WriteOptionCQCTrade(data, isLast);
        }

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
