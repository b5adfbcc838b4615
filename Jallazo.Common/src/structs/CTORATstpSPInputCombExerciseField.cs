using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 执行宣告录入
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPInputCombExerciseField
    {
        //InvestorID: C:'13'; 资金账户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        //CallSecurityID: C:'31'; 看涨期权合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CallSecurityID;
        //PutSecurityID: C:'31'; 看跌期权合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string PutSecurityID;
        //CombExerciseRef: IntConvertCHANGZHI64; 组合执行室告引用
        public System.Int32 CombExerciseRef;
        //Volume: IntConvertCHANGZHI64; 数量
        public System.Int32 Volume;
        //BusinessUnitID: C:'17'; 报单单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        //ExchangeID: CHANGZHI; 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;
        //ShareholderID: C:'11'; 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        //AccountID: C:'21'; 资金账户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        //InnerIPAddress: C:'16'; 光线代理系统内部IP地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        //MacAddress: C:'21'; macAddress
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        //CombExerciseSysID: C:'21'; 报单编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombExerciseSysID;
        //TerminalInfo: C:'256'; 终端信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;

        //BInfo: C:'33'; B码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        //SInfo: C:'9'; S码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;
        //IInfo: IntConvertCHANGZHI64; I码
        public Int32 IInfo;
        //Operway: CHANGZHI; 操作方式
        public TTORATstpSPOperwayType Operway;
        //HDSerial: C:'33'; 终端硬盘序列号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        //OuterIPAddress: C:'16'; 外网IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        //OuterPort: IntConvertCHANGZHI64; 外网PORT
        public Int32 OuterPort;  

    };
}
