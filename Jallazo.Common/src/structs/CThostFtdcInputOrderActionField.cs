/*
 * Futures order-action values kept as plain managed fields. With no MarshalAs sizes, the strings
 * are unbounded here and would marshal as pointers, so this type applies no native length limit.
 */
namespace Jallazo.Common.structs
{
    /// <summary>同 FTDC_TraderApi.CThostFtdcInputOrderActionField 的字段</summary>
    public struct CThostFtdcInputOrderActionField
    {
        public string BrokerID;
        public string InvestorID;
        public int OrderActionRef;
        public string OrderRef;
        public int RequestID;
        public int FrontID;
        public int SessionID;
        public string ExchangeID;
        public string OrderSysID;
        public char ActionFlag;
        public double LimitPrice;
        public int VolumeChange;
        public string UserID;
        public string InstrumentID;
        public string InvestUnitID;
        public string IPAddress;
        public string MacAddress;
    }
}
