/*
 * Query key for convertible-bond information: a one-byte exchange code and a security ID of at
 * most 30 characters in its 31-byte buffer.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 查询可转债信息
    /// </summary>
    public struct CTORATstpQryConversionBondInfoField
    {
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
    }
}
