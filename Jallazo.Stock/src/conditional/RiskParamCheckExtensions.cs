/*
 * Both extension methods build the order field by calling the matching CreateField or
 * CreateSkField overload with false. The result is therefore the same for every riskCheckFlag
 * value.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 条件单页按风控检查方式生成报单域 (普通账户). 报单域中没有风控检查的字段, 方式不带入.
    /// </summary>
    public static class RiskParamCheckExtensions
    {
        public static CTORATstpInputCondOrderField CreateField(this AppConditionalOrderData condOrder, RiskParamCheckType riskCheckFlag)
        {
            return condOrder.CreateField(false);
        }

        public static stCondOrder2 CreateSkField(this AppConditionalOrderData condOrder, RiskParamCheckType riskCheckFlag)
        {
            return condOrder.CreateSkField(false);
        }
    }
}
