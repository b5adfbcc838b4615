/*
 * Wraps one entry for a basket trade record queue: an order in toraOrder, a fill in tradeData, or
 * neither, tagged by the integer BasketTradeRecordType. The constructor taking a basket id fixes
 * the type at 1 and the fill constructor fixes it at 2, while the others take it from the caller;
 * innsertTime stays DateTime.MaxValue unless a time is passed.
 */
using System;

namespace Jallazo.Common.MetaData
{
	public class BasketCTPTradeRecorDataQueue
	{
		public int BasketTradeRecordType;
		public AppCtpOrderData toraOrder;
		public AppCommonFillData tradeData;
		public string EroMsg;
		public DateTime innsertTime = DateTime.MaxValue;
		public string basketId="";
		public BasketCTPTradeRecorDataQueue(AppCtpOrderData order,string iD)
		{
			BasketTradeRecordType = 1;
			toraOrder = order;
			basketId = iD;
		}

		public BasketCTPTradeRecorDataQueue(AppCtpOrderData order,int type)
		{
			BasketTradeRecordType = type;
			toraOrder = order;
		}

		public BasketCTPTradeRecorDataQueue(AppCtpOrderData order, int type,DateTime time)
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

		public BasketCTPTradeRecorDataQueue(int type)
		{
			BasketTradeRecordType = type;
		}

	}

}
