using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 执行申请
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPExerciseAppointmentField
    {

        #region 资金相关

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
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;


        /// <summary>
        /// 交易日 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ExerciseDay;

        #endregion

        #region 用户相关

        /// <summary>
        /// 交易用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;


        #endregion

        #region 执行相关


        /// <summary>
        /// 资金账户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;

        /// <summary>
        /// 币种代码
        /// </summary>
        public TTORATstpSPCurrencyIDType CurrencyID;

        /// <summary>
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 期权类型
        /// </summary>
        public TTORATstpSPOptionsTypeType OptionsType;
        /// <summary>
        /// 每手期权代表的标的合约数量
        /// </summary>
        public int OptionUnit;
        /// <summary>
        /// 标的结算合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String UnderlyingSecurityID;



        /// <summary>
        /// 行权数量
        /// </summary>
        public int ExerciseVolume;

        /// <summary>
        /// 行权价格
        /// </summary>
        public double ExercisePrice;

        /// <summary>
        /// 行权方向
        /// </summary>
        public TTORATstpSPExerciseDirectionType ExerciseDirection;

        /// <summary>
        /// 备兑标识
        /// </summary>
        public TTORATstpSPCoverFlagType CoverFlag;
        #endregion
    };
}
