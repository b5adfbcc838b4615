namespace Jallazo.Common.structs
{
    //查询交易所字段
    public struct CTORATstpSPQryExchangeField
    {
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;    //  TTORATstpSPExchangeIDType;
    };

}
