/*
 * Bank account-registration query values kept as plain managed strings; without MarshalAs sizes
 * they are unbounded and would marshal as pointers.
 */
namespace Jallazo.Common.structs
{
    /// <summary>同 FTDC_TraderApi.CThostFtdcQryAccountregisterField 的字段</summary>
    public struct CThostFtdcQryAccountregisterField
    {
        public string BrokerID;
        public string AccountID;
        public string BankID;
        public string BankBranchID;
        public string CurrencyID;
    }
}
