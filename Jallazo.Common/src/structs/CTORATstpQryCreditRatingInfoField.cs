/*
 * Single-field record: CreditRating is marshaled inline in 11 characters, so only 10 characters
 * plus the null fit.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryCreditRatingInfoField
    {
        /// <summary>
        /// 信用评级标识
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string CreditRating;
    }
}
