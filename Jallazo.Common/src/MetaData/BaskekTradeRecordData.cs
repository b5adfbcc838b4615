using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    //篮子交易 成交列表：每个篮子一行，买卖笔数、金额、浮动盈亏、费用 (the basket trade grid's master rows)
    public class BaskekTradeRecordData
    {
        public string BasketId { get; set; }
        public string NodeId { get; set; }
        public string UserId { get; set; }
        public string BasketName { get; set; }

        public List<AppCommonFillData> TradeList { get; set; }

        public double BuyFee { get; set; }
        public double SellFee { get; set; }
        public double BuyProfit { get; set; }
        public double SellProfit { get; set; }

        /// <summary>
        /// A trade already listed (same key) is replaced, any other is added.
        /// </summary>
        public void AssignTradeData(AppCommonFillData trade)
        {
            int index = TradeList.FindIndex(x => x.PrimaryKey == trade.PrimaryKey);
            if (index >= 0)
                TradeList[index] = trade;
            else
                TradeList.Add(trade);
        }

        // Direction '0' is buy, every other direction sell (as the fee and profit totals count them).
        public int BuyTradeCnt => TradeList.Count(x => x.Direction == '0');
        public int SellTradeCnt => TradeList.Count(x => x.Direction != '0');
        public string BuyMoneyStr => TradeList.Where(x => x.Direction == '0').Sum(x => x.TradeMoney).ToString("N2");
        public string SellMoneyStr => TradeList.Where(x => x.Direction != '0').Sum(x => x.TradeMoney).ToString("N2");
        public string BuyProfitStr => BuyProfit.ToString("N2");
        public string SellProfitStr => SellProfit.ToString("N2");
        public string BuyFeeStr => BuyFee.ToString("N2");
        public string SellFeeStr => SellFee.ToString("N2");
    }
}
