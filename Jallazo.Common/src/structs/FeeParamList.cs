namespace Jallazo.Common.structs
{
    // 费用参数.
    public struct FeeParamList
    {
        // 上海股票交易费用.(交易所手续费)

        public double SSE_STKFEE_COMMI;

        // 上海股票交易费用印花税.

        public double SSE_STKFEE_STAMP;

        // 上海股票交易费用征收过户费

        public double SSE_STKFEE_TRSFR;

        // 上海股票交易费用最小手续费.

        public double SSE_STKFEE_MINHDL;

        // 深圳股票交易费用.(交易所手续费)

        public double SZSE_STKFEE_COMMI;

        // 深圳股票交易费用印花税.

        public double SZSE_STKFEE_STAMP;

        // 深圳股票交易费用最小手续费.

        public double SZSE_STKFEE_MINHDL;

        // 股指期货交易费用（平今）.

        public double CFFEX_FTUFEE_HANDLE;
    }
}
