using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 组合报单操作
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPInputCombOrderActionField
    {
        //InvestorID: C:'13'; 资金账户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        //CombOrderActionRef: IntConvertCHANGZHI64; 组合报单操作引用
        public System.Int32 CombOrderActionRef;
        //CombOrderRef: IntConvertCHANGZHI64; 组合报单引用
        public System.Int32 CombOrderRef;
        //FrontID: IntConvertCHANGZHI64; 前置编号
        public System.Int32 FrontID;
        //SessionID: IntConvertCHANGZHI64; 会话编号
        public System.Int32 SessionID;
        //ExchangeID: CHANGZHI; 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;
        //CombOrderSysID: C:'21'; 报单编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombOrderSysID;
        //CombOrderActionFlag: CHANGZHI; 操作标志
        public TTORATstpSPOrderActionFlagType CombOrderActionFlag;
        //SecurityID: C:'31'; 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        //InnerIPAddress: C:'16'; 光线代理系统内部IP地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        //MacAddress: C:'21'; macAddress
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        //CancelCombOrderLocalID: C:'13'; 被撤组合报单本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelCombOrderLocalID;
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
