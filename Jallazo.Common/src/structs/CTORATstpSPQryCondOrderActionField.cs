using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    //查询条件单操作记录字段
    public struct CTORATstpSPQryCondOrderActionField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;     //   char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;     //   TTORATstpSPExchangeIDType;
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;     //  char[11];
        /// 业务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;    // char[33];
        /// 保留字符串参数
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;   //    char[9];
        /// 保留整型参数
        public Int32 IInfo;    //  int;
    };

}
