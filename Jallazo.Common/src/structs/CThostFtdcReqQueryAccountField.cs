/*
 * Bank-side account query request kept as plain managed fields. There are no MarshalAs sizes, so
 * its strings are unbounded here and would marshal as pointers rather than inline buffers.
 */
namespace Jallazo.Common.structs
{
    /// <summary>同 FTDC_TraderApi.CThostFtdcReqQueryAccountField 的字段</summary>
    public struct CThostFtdcReqQueryAccountField
    {
        public string TradeCode;
        public string BankID;
        public string BankBranchID;
        public string BrokerID;
        public string BrokerBranchID;
        public string TradeDate;
        public string TradeTime;
        public string BankSerial;
        public string TradingDay;
        public int PlateSerial;
        /// <summary>
        /// LastFragment and the other char fields, such as IdCardType, CustType and the password
        /// flags, each hold one code character rather than a string.
        /// </summary>
        public char LastFragment;
        public int SessionID;
        public string CustomerName;
        public char IdCardType;
        public string IdentifiedCardNo;
        public char CustType;
        public string BankAccount;
        public string BankPassWord;
        public string AccountID;
        public string Password;
        public int FutureSerial;
        public int InstallID;
        public string UserID;
        public char VerifyCertNoFlag;
        public string CurrencyID;
        public string Digest;
        public char BankAccType;
        public string DeviceID;
        public char BankSecuAccType;
        public string BrokerIDByBank;
        public string BankSecuAcc;
        public char BankPwdFlag;
        public char SecuPwdFlag;
        public string OperNo;
        public int RequestID;
        public int TID;
        public string LongCustomerName;
    }
}
