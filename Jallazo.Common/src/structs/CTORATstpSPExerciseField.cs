using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 执行宣告录入
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPExerciseField
    {
        //TradingDay: C:'9'; 交易日   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        //ExchangeID: C:'9'; 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;
        //InstrumentID: C:'31'; 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        //FrontID: IntConvertCHANGZHI64; 前置编号
        public System.Int32 FrontID;
        //SessionID: IntConvertCHANGZHI64; 会话编号
        public System.Int32 SessionID;
        //ExerciseRef: IntConvertCHANGZHI64; 执行宣告引用
        public System.Int32 ExerciseRef;
        //ExerciseSysID: C:'21'; 执行宣告编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExerciseSysID;        //TTORATstpSPOrderSysIDType
        //PbuID: C:'11'; 交易用户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        //ExerciseLocalID: C:'13'; 执行宣告本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string ExerciseLocalID;
        //ExerciseType: C:'1'; 执行类型
        public TTORATstpSPExerciseTypeType ExerciseType;
        //InvestorID: C:'13'; 资金账户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        //BusinessUnitID: C:'17'; 报单单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        //Volume: IntConvertCHANGZHI64; 数量
        public System.Int32 Volume;
        //VolumeCanceled: IntConvertCHANGZHI64; 已撤单数量
        public System.Int32 VolumeCanceled;
        //MarketID: CHANGZHI; 市场代码
        public TTORATstpSPMarketIDType MarketID;
        //ShareholderID: C:'11'; 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        //ShareholderIDType: C:'1'; 股东代码类型
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;
        //DepartmentID: C:'11'; 营业部代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        //AccountID: C:'21'; 资金账户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        //CurrencyID: CHANGZHI; 币种代码
        public TTORATstpSPCurrencyIDType CurrencyID;
        //ExerciseStatus: CHANGZHI; 执行宣告状态
        public TTORATstpSPExerciseStatusType ExerciseStatus;
        //ExerciseOperateStatus: CHANGZHI; 执行宣告操作状态
        public TTORATstpSPOrderOperateStatusType ExerciseOperateStatus;
        //StatusMsg: C:'121'; 状态信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;
        //ErrorID: IntConvertCHANGZHI64; 错误ID
        public System.Int32 ErrorID;
        //BranchID: C:'11'; 会员编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;
        //InsertUserID: C:'16'; 申报用户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;
        ///<summary>申报日期</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        //InsertTime: C:'9'; 申报时间
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        //InsertMillisec: IntConvertCHANGZHI64; 申报毫秒数
        public System.Int32 InsertMillisec;
        //AcceptTime: C:'9'; 订单接受时间
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string AcceptTime;
        //CancelTime: C:'9'; 撤单时间
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;
        //CancelUserID: C:'16'; 撤单用户代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUserID;
        //StockPositionExerciseSerial: IntConvertCHANGZHI64; 持仓执行编号
        public System.Int32 StockPositionExerciseSerial;
        //StockPositionSerial: IntConvertCHANGZHI64; 持仓记录编号
        public System.Int32 StockPositionSerial;
        //光线代理系统内部IP地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        //macAddress
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        //系统信息：请求标识
        public System.Int32 RequestID;
        /// <summary>终端信息</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;
        //系统信息：记录数
        public System.Int32 RecordNumber;
        //B码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        //S码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;
        //I码
        public Int32 IInfo;
        //操作方式
        public TTORATstpSPOperwayType Operway;
        //终端硬盘序列号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        //移动终端手机号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;
        //外网IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        //外网PORT
        public Int32 OuterPort;

    };
}
