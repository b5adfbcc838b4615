/*
 * Char codes '0' to '4' for an ETF member's cash-substitution flag: forbidden, allowed, forced,
 * and two cash-between variants.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// ETF 成分股现金替代标志 (AppEtfBasketData.ETFCurrenceReplaceStatus 的取值, 同 TTORATstpETFCurrenceReplaceStatusType)
    /// </summary>
    public static class NdmETFCurrenceReplaceStatus
    {
        public const char Forbidden = '0';
        public const char Allow = '1';
        public const char Force = '2';
        public const char CashBetweenAllow = '3';
        public const char CashBetweenForce = '4';
    }
}
