/*
 * Bank transfer-serial query values kept as plain managed strings with no marshalling sizes, so
 * this type does not bound their length.
 */
namespace Jallazo.Common.structs
{
    /// <summary>同 FTDC_TraderApi.CThostFtdcQryTransferSerialField 的字段</summary>
    public struct CThostFtdcQryTransferSerialField
    {
        public string BrokerID;
        public string AccountID;
        public string BankID;
        public string CurrencyID;
    }
}
