using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    //两融篮子交易 成交列表：每个篮子一行，买卖笔数、金额、浮动盈亏、费用 (credit counterpart of BaskekTradeRecordData)
    public class BaskekCreditTradeRecordData
    {
        public string BasketId { get; set; }
        public string NodeId { get; set; }
        public string UserId { get; set; }
        public string BasketName { get; set; }

        public List<AppCreditTradeData> TradeList { get; set; }

        public double BuyFee { get; set; }
        public double SellFee { get; set; }
        public double BuyProfit { get; set; }
        public double SellProfit { get; set; }

        /// <summary>
        /// A trade already listed (same key) is replaced, any other is added.
        /// </summary>
        public void AssignTradeData(AppCreditTradeData trade)
        {
            int index = TradeList.FindIndex(x => x.PrmKey == trade.PrmKey);
            if (index >= 0)
                TradeList[index] = trade;
            else
                TradeList.Add(trade);
        }

        // Direction '0' or 'i' (融资买入) is buy, every other direction sell, as the fee and profit totals count them.
        private static bool IsBuy(AppCreditTradeData x) => x.Direction == '0' || x.Direction == 'i';
        public int BuyTradeCnt => TradeList.Count(IsBuy);
        public int SellTradeCnt => TradeList.Count(x => !IsBuy(x));
        public string BuyMoneyStr => TradeList.Where(IsBuy).Sum(x => x.Price * x.Volume).ToString("N2");
        public string SellMoneyStr => TradeList.Where(x => !IsBuy(x)).Sum(x => x.Price * x.Volume).ToString("N2");
        public string BuyProfitStr => BuyProfit.ToString("N2");
        public string SellProfitStr => SellProfit.ToString("N2");
        public string BuyFeeStr => BuyFee.ToString("N2");
        public string SellFeeStr => SellFee.ToString("N2");
    }
}
