/*
 * Gives CreditTradeForm three distinct integer values, 0 to 2, for telling its order-action
 * buttons apart by Tag.
 */
namespace Jallazo.Credit
{
    public partial class CreditTradeForm
    {
        /// <summary>
        /// 当前委托操作列按钮的Tag: 撤单、改单、成交(撤单后市价重报)
        /// </summary>
        private const int ACTION_LO_CANCEL = 0;
        private const int ACTION_LO_REPLACE = 1;
        private const int ACTION_LO_TRADE = 2;
    }
}
