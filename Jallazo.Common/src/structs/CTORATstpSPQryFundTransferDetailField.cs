using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询出入金流水字段
    public struct CTORATstpSPQryFundTransferDetailField
    {
        /// 资金账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;//[21];
        /// 币种
        public TTORATstpSPCurrencyIDType CurrencyID;
        /// 出入金方向
        public TTORATstpSPTransferDirectionType TransferDirection;
        /// 下级代理编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//[11];
    };
}
