/*
 * Record of an investor ID, two single-char codes and a security ID, marshaled in declaration
 * order.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Both chars sit between the 16- and 31-character buffers, so moving either one shifts every
    /// later field's native offset.
    /// </summary>
    public struct CTORATstpQryInvestorBusinessScaleConcentrationParamField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 投资者风险等级标识
        /// </summary>
        public char InvestorRiskScaleIndicator;
        /// <summary>
        /// 证券类型
        /// </summary>
        public char SecurityType;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    }
}
