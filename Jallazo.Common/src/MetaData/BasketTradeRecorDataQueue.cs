/*
 * Wraps one basket-trade event for a queue: most constructors store a single payload (an order, an
 * algorithm order or a fill) and stamp a type code so a reader knows which field is filled; the
 * other payload fields stay null.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public class BasketTradeRecorDataQueue
    {
        public BasketTradeRecorDataQueue(AppToraOrderData order)
        {
            this.BasketTradeRecordType = 1;
            this.toraOrder = order;
        }
        public BasketTradeRecorDataQueue(S05CombOrderData order)
        {
            this.BasketTradeRecordType = 2;
            this.combOrder = order;
        }
        /// <summary>
        /// The caller picks the type code here, unlike the fixed codes 1, 2, 4 and 5 set by the
        /// other payload constructors.
        /// </summary>
        public BasketTradeRecorDataQueue(AppToraOrderData order,int type)
        {
            this.BasketTradeRecordType = type;
            this.toraOrder = order;
        }
        public BasketTradeRecorDataQueue(AppToraOrderData order, int type,DateTime time)
        {
            this.BasketTradeRecordType = type;
            this.toraOrder = order;
            this.innsertTime = time;
        }
        public BasketTradeRecorDataQueue(AppCommonFillData order)
        {
            this.BasketTradeRecordType = 4;
            this.tradeData = order;
        }

        /// <summary>
        /// Type 5 pairs an algorithm order with an error text kept in EroMsg.
        /// </summary>
        public BasketTradeRecorDataQueue(S05CombOrderData order,string err)
        {
            this.BasketTradeRecordType = 5;
            this.combOrder = order;
            this.EroMsg = err;
        }
        public BasketTradeRecorDataQueue(int type)
        {
            this.BasketTradeRecordType = type;
        }
        /// <summary>
        /// Stays DateTime.MaxValue unless the constructor that takes a time sets it.
        /// </summary>
        public DateTime innsertTime = DateTime.MaxValue;

        //类型 1：报单 2：算法
        public int BasketTradeRecordType;
        public AppToraOrderData toraOrder;
        public S05CombOrderData combOrder;
        public AppCommonFillData tradeData;

        public string EroMsg;
    }
}
