/*
 * Collects the second-condition codes for credit conditional orders. Null is a char while SK_MR
 * and SK_FR are TTORATstpCreditContingentConditionType values, so matching a char field against
 * SK_MR needs a cast, which gives 0x62.
 */
using Jallazo.Common;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 信用条件单的附加/第二触发条件: 无 ('\0'), 联动主体 'b', 联动客体 'c' (S10CondOrderData.cContingentCondition2)
    /// </summary>
    public static class ToraCredit_ContingentConditionType
    {
        public const char Null = '\0';
        public const TTORATstpCreditContingentConditionType SK_MR = TTORATstpCreditContingentConditionType.TORA_TSTP_CREDIT_CC2_CondTouch;
        public const TTORATstpCreditContingentConditionType SK_FR = TTORATstpCreditContingentConditionType.TORA_TSTP_CREDIT_CC2_CondTouched;
    }
}
