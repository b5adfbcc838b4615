using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    //查询行权预约字段
    public struct CTORATstpSPQryExerciseAppointmentField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID; // char[13];
        /// 交易单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;  //char[17];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;   // TTORATstpSPExchangeIDType;
        /// 行权日期
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ExerciseDay;  //char[9];
        /// 席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID; //   char[11];
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID; //   char[11];
        /// 资金账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;  //  char[21];
        /// 行权合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;  //char[31];
    };

}
