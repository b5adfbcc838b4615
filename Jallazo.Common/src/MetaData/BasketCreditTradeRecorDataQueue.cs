/*
 * Carries one basket credit-trade event through a queue. It holds exactly one payload, chosen by
 * the constructor, plus an int code saying which: 1 order, 2 combined order, 4 trade, 5 combined
 * order with error text, or any code a caller passes along with an order.
 */
using System;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 在队列中传递订单信息的中转结构
    /// </summary>
    public class BasketCreditTradeRecorDataQueue
    {
        /// <summary>
        /// 构造函数,用来定义交易记录内部信息,用来向界面传递交易记录信息
        /// </summary>
        /// <param name="Data"></param>
        public BasketCreditTradeRecorDataQueue(S05CombOrderData Data)
        {
            //接收服务器推送的子委托信息
            combOrder = Data;
            BasketTradeRecordType = 2;
        }


        public BasketCreditTradeRecorDataQueue(AppCreditTradeData Data)
        {
            //接收服务器推送的成交信息
            tradeData = Data;
            BasketTradeRecordType = 4;
        }

        public BasketCreditTradeRecorDataQueue(AppCreditOrderData Data)
        {
            //接收服务器推送的子委托信息
            toraOrder = Data;
            BasketTradeRecordType = 1;
        }
        public BasketCreditTradeRecorDataQueue(AppCreditOrderData order, int type)
        {
            BasketTradeRecordType = type;
            toraOrder = order;
        }

        public BasketCreditTradeRecorDataQueue(AppCreditOrderData order, int type, DateTime time)
        {
            BasketTradeRecordType = type;
            toraOrder = order;
            // Only this overload sets innsertTime; every other one leaves it at DateTime.MaxValue.
            innsertTime = time;
        }

        public BasketCreditTradeRecorDataQueue(S05CombOrderData order, String err)
        {
            BasketTradeRecordType = 5;
            combOrder = order;
            EroMsg = err;
        }

        /// <summary>
        /// Readers must check this code before touching a payload, because the fields the chosen
        /// constructor did not set stay null.
        /// </summary>
        public int BasketTradeRecordType;


        public AppCreditOrderData toraOrder;

        public AppCreditTradeData tradeData;
        public S05CombOrderData combOrder;

        public String EroMsg;

        ///<summary>
        ///插入时间
        ///</summary>
        public DateTime innsertTime = DateTime.MaxValue;
    }
}
