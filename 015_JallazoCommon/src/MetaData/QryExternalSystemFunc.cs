namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Values count from 0 in declaration order, so inserting a member renumbers the later ones.
    /// </summary>
    public enum QryExternalSystemFunc
    {
        QrySkStockCondOrderLimit,
        QrySkCreditCondOrderLimit,
        QryToraStockCondOrderLimit,
        QryToraCreditCondOrderLimit,
        QrySkStockCombCondOrder,
        QrySkCreditCombCondOrder,
        QrySkStockRapidCondOrderLimit,
        QrySkCreditRapidCondOrderLimit,
    }
}
