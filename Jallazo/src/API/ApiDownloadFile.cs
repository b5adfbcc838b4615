using Jallazo.Common;
using System.Runtime.InteropServices;


namespace Jallazo.API
{
    #region /// DL_Callbacks [Download] 文件回调方法 ------
    /// <summary>
    /// Download处理Api 文件 回调方法.
    /// </summary>
    struct DL_Callbacks
    {
        /// <summary>
        /// [股票]证券文件[返回结果文件名]
        /// </summary>
        public ApiDownloadEventDlg.DL_Stock_RspQrySecurity cbStock_RspQrySecurity;
        /// <summary>
        /// [股票]ETF申赎清单[返回结果文件名]
        /// </summary>
        public ApiDownloadEventDlg.DL_Stock_RspQryETFFile cbStock_RspQryETFFile;
        /// <summary>
        /// [股票]ETF篮子查询应答[返回结果文件名]
        /// </summary>
        public ApiDownloadEventDlg.DL_Stock_RspQryETFBasket cbStock_RspQryETFBasket;
        /// <summary>
        /// [CTP]合约信息[返回结果文件名]
        /// </summary>
        public ApiDownloadEventDlg.DL_CTP_RspQryInstrument cbCTP_RspQryInstrument;
        /// <summary>
        /// [融资融券]证券文件[返回结果文件名]返回股票信息
        /// </summary>
        public ApiDownloadEventDlg.DL_Credit_RspQrySecurity cbCredit_RspQrySecurity;
    }
    #endregion

    /// <summary>
    /// 服务器请求信息存放在此结构体中.
    /// </summary>
    struct RspInfo
    {
        /// <summary>
        /// 是否成功标志0表示成功非0表示失败.
        /// </summary>
        public byte bSuccess;

        /// <summary>
        /// 请求得到文件的位置.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string sFilePath;
    }
}

// End Of File
