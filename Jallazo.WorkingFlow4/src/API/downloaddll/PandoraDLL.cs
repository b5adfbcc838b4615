/*
 * Declares the sequential-layout structs exchanged with a native download library: a table of
 * delegate callbacks and a response record carrying a success flag and a fixed-size ANSI file
 * path.
 */
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.downloaddll
{
    /// <summary>
    /// Sequential layout keeps declaration order, so reordering or inserting fields shifts every
    /// later callback pointer the native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct DL_Callbacks
    {
        public ApiDownloadEventDlg.DL_Stock_RspQrySecurity cbStock_RspQrySecurity;
        public ApiDownloadEventDlg.DL_Stock_RspQryETFFile cbStock_RspQryETFFile;
        public ApiDownloadEventDlg.DL_Stock_RspQryETFBasket cbStock_RspQryETFBasket;
        public ApiDownloadEventDlg.DL_CTP_RspQryInstrument cbCTP_RspQryInstrument;
        public ApiDownloadEventDlg.DL_Credit_RspQrySecurity cbCredit_RspQrySecurity;
        public ApiDownloadEventDlg.DL_Credit_RspQryBrokerCreditSecurity cbCredit_RspQryBrokerCreditSecurity;
        public ApiDownloadEventDlg.DL_Stock_RspStockETFBasketDiff cbStock_RspStockETFBasketDiff;
        public ApiDownloadEventDlg.DL_Option_RspQrySecurity cbOption_RspQrySecurity;

    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    struct RspInfo
    {
        public byte bSuccess; // 接口调用是否成功
        /// <summary>
        /// ByValTStr embeds a 256-byte inline buffer, holding at most 255 characters plus the
        /// terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string sFilePath; // 文件保存路径
    };
}
