/*
 * Wraps one entry for a basket trade-record queue, carrying either an order (AppCtpOrderData) or a
 * fill (AppCommonFillData) tagged by BasketTradeRecordType. The order-plus-id constructor fixes
 * the tag at 1 and the fill constructor fixes it at 2, while the other constructors take the tag
 * from the caller.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public class BasketCTPTradeRecorDataQueue
    {
        /// <summary>
        /// Only the field matching the chosen constructor is set and the other stays null;
        /// innsertTime stays DateTime.MaxValue unless the three-argument order constructor supplies
        /// a time.
        /// </summary>
        public int BasketTradeRecordType;
        public AppCtpOrderData toraOrder;
        public AppCommonFillData tradeData;
        public string EroMsg;
        /// <summary>
        /// 明细下单的时间，便于明细实时弹窗显示
        /// </summary>
        public DateTime innsertTime = DateTime.MaxValue;

        public string basketId = "";
        public BasketCTPTradeRecorDataQueue(AppCtpOrderData order, string iD)
        {
            BasketTradeRecordType = 1;
            toraOrder = order;
            basketId = iD;
        }
        public BasketCTPTradeRecorDataQueue(AppCtpOrderData order, int type)
        {
            BasketTradeRecordType = type;
            toraOrder = order;
        }

        public BasketCTPTradeRecorDataQueue(AppCtpOrderData order, int type, DateTime time)
        {
            BasketTradeRecordType = type;
            toraOrder = order;
            innsertTime = time;
        }

        public BasketCTPTradeRecorDataQueue(AppCommonFillData order)
        {
            BasketTradeRecordType = 2;
            tradeData = order;
        }
        /// <summary>
        /// Carries only a type, with neither an order nor a fill attached.
        /// </summary>
        public BasketCTPTradeRecorDataQueue(int type)
        {
            BasketTradeRecordType = type;
        }
    }
}
