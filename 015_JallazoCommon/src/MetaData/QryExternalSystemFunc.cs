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

        // 同一值的其他名称 (WorkingFlow4 所用)
        CondOrderLimit = QryToraStockCondOrderLimit,
        CreditCondOrderLimitQry = QrySkCreditCondOrderLimit,
        CreditRapidCondOrderLimitQry = QrySkCreditRapidCondOrderLimit,
        QryCreditCombOrderLimit = QrySkCreditCombCondOrder,
        QryCreditCondOrderLimit = QrySkCreditCondOrderLimit,
        QryCreditRapidCondOrderLimit = QrySkCreditRapidCondOrderLimit,
        QryCreditStockCondOrder = QrySkCreditCombCondOrder,
        QryCreditStockCondOrderAndLimit = QrySkCreditCondOrderLimit,
        QryStockCombOrderLimit = QrySkStockCombCondOrder,
        QryStockCondOrder = QrySkStockCombCondOrder,
        QryStockCondOrderAndLimit = QrySkStockCondOrderLimit,
        QryStockCondOrderLimit = QrySkStockCondOrderLimit,
        QryStockRapidCondOrderLimit = QrySkStockRapidCondOrderLimit,
        SecQryCondOrderLimit = QrySkStockCondOrderLimit,
        StockCondOrderLimitQry = QrySkStockCondOrderLimit,
        StockRapidCondOrderLimitQry = QrySkStockRapidCondOrderLimit,
        ToraQryConOrderLimit = QryToraStockCondOrderLimit,
        ToraQryCreditOrderLimit = QryToraCreditCondOrderLimit,
        QRY_EXTERNAL_S09_MARKET = QrySkStockCondOrderLimit,
        QRY_EXTERNAL_S09_SIGNAL = QrySkStockCombCondOrder,
        QRY_EXTERNAL_S10_MARKET = QrySkCreditCondOrderLimit,
        QRY_EXTERNAL_S10_SIGNAL = QrySkCreditCombCondOrder
    }
}
