using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 执行宣告操作
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPExerciseActionField
    {
        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        /// <summary>
        /// 会员编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;
        /// <summary>
        /// 交易用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        /// <summary>
        /// 被撤销执行宣告本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelExerciseLocalID;
        /// <summary>
        /// 操作用户前置编号
        /// </summary>
        public Int32 ActionFrontID;
        /// <summary>
        /// 操作用户会话编号
        /// </summary>
        public Int32 ActionSessionID;
        /// <summary>
        /// 执行宣告引用
        /// </summary>
        public Int32 ExerciseActionRef;
        /// <summary>
        /// 执行宣告本地编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string ExerciseLocalID;//   TORATstpSPOrderLocalIDType
        /// <summary>
        /// 执行宣告编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExerciseSysID;       //TORATstpSPOrderSysIDType
        /// <summary>
        /// 前置编号
        /// </summary>
        public Int32 FrontID;
        /// <summary>
        /// 会话编号
        /// </summary>
        public Int32 SessionID;
        /// <summary>
        /// 执行宣告引用
        /// </summary>
        public Int32 ExerciseRef;
        /// <summary>
        /// 资金账户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        /// <summary>
        /// 报单单元代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        /// <summary>
        /// 市场代码
        /// </summary>
        public TTORATstpSPMarketIDType MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        /// <summary>
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;  //  TORATstpSPInstrumentIDType
        /// <summary>
        /// 执行宣告操作标志
        /// </summary>
        public TTORATstpSPOrderActionFlagType ExerciseActionFlag;
        /// <summary>
        /// 撤单状态
        /// </summary>
        public TTORATstpSPCancelOrderStatusType CancelOrderStatus;
        /// <summary>
        /// 已撤部分执行宣告数量
        /// </summary>
        public System.Int32 VolumeCanceled;
        /// <summary>
        /// 状态信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;
        /// <summary>
        /// 错误ID
        /// </summary>
        public System.Int32 ErrorID;
        //系统信息：申报用户标识
        /// <summary>
        /// 申报用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;
        /// <summary>
        /// 申报日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        /// <summary>
        /// 申报时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        /// <summary>
        /// 申报毫秒数
        /// </summary>
        public System.Int32 InsertMillisec;
        /// <summary>
        /// 光线代理系统内部IP地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        /// <summary>
        /// macAddress
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        //系统信息：请求标识
        /// <summary>
        /// 请求ID
        /// </summary>
        public System.Int32 RequestID;
        /// <summary>
        /// B码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        /// <summary>
        /// S码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;
        /// <summary>
        /// I码
        /// </summary>
        public Int32 IInfo;
        /// <summary>
        /// 操作方式
        /// </summary>
        public TTORATstpSPOperwayType Operway;
        /// <summary>
        /// 终端硬盘序列号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        /// <summary>
        /// 移动终端手机号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;
        /// <summary>
        /// 外网IP
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        /// <summary>
        /// 外网PORT
        /// </summary>
        public Int32 OuterPort;

    };
}
