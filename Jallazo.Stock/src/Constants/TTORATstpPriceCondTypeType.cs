/*
 * Base prices for a condition price, each stored as a char code with its caption in
 * FieldDescription. After '9' the codes continue as letters: 'A' is buy five, and 'B' and 'C' are
 * the limit-up and limit-down prices.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Stock
{
    /// <summary>
    /// 条件价格的基准价 (旧版条件单录入的下拉框)
    /// </summary>
    public enum TTORATstpPriceCondTypeType
    {
        [FieldDescription("最新价")] LASTPRICE = '0',
        [FieldDescription("卖一价")] SELL_1 = '1',
        [FieldDescription("卖二价")] SELL_2 = '2',
        [FieldDescription("卖三价")] SELL_3 = '3',
        [FieldDescription("卖四价")] SELL_4 = '4',
        [FieldDescription("卖五价")] SELL_5 = '5',
        [FieldDescription("买一价")] BUY_1 = '6',
        [FieldDescription("买二价")] BUY_2 = '7',
        [FieldDescription("买三价")] BUY_3 = '8',
        [FieldDescription("买四价")] BUY_4 = '9',
        [FieldDescription("买五价")] BUY_5 = 'A',
        [FieldDescription("涨停价")] MARKET_UP = 'B',
        [FieldDescription("跌停价")] MARKET_DOWN = 'C',
    }
}
