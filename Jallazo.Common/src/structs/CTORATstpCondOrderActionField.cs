using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 条件单撤单操作
    /// </summary>
    public struct CTORATstpCondOrderActionField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// 前置机编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 撤单报单引用
        /// </summary>
        public int CondOrderRef;

        /// <summary>
        /// 委托编号
        /// </summary>
        public int CondOrderID;

        /// <summary>
        /// 操作标志
        /// </summary>
        public char ActionFlag;

        /// <summary>
        /// [v3.0.0.7]委托方式
        /// </summary>
        public char Operway;

        /// <summary>
        /// [v3.0.0.7]撤单引用，由客户自行设置。撤单的时候，必须保证其在一次会话中的唯一性。
        /// </summary>
        public int CondOrderActionRef;

        /// <summary>
        /// [v3.0.0.7]被撤条件单编号
        /// </summary>
        public int CancelCondOrderID;

        /// <summary>
        /// 保留的无效字段
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;

        /// <summary>
        /// 保留的无效字段
        /// </summary>
        public int IInfo;

        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID;

        /// <summary>
        /// 操作用户所属前置机编号
        /// </summary>
        public int ActionFrontID;

        /// <summary>
        /// 操作用户所属会话编号
        /// </summary>
        public int ActionSessionID;

        /// <summary>
        /// 部门代码
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;

        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;

        /// <summary>
        /// 交易单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;

        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// <summary>
        /// 操作用户代码
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string ActionUser;
        /// <summary>
        /// 操作日期
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ActionDate;
        /// <summary>
        /// 操作时间
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ActionTime;
        /// <summary>
        /// IP地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddress;
        /// <summary>
        /// Mac地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
    }
}
